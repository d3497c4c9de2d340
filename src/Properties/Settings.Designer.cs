namespace CalvaRio.SSDemo.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("100")]
		public int FormXLoc
		{
			get
			{
				return (int)this["FormXLoc"];
			}
			set
			{
				this["FormXLoc"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("100")]
		public int FormYLoc
		{
			get
			{
				return (int)this["FormYLoc"];
			}
			set
			{
				this["FormYLoc"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("818")]
		public int FormWidth
		{
			get
			{
				return (int)this["FormWidth"];
			}
			set
			{
				this["FormWidth"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("726")]
		public int FormHeight
		{
			get
			{
				return (int)this["FormHeight"];
			}
			set
			{
				this["FormHeight"] = value;
			}
		}
	}
}
