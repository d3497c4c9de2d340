// A stand-in for the SpriteLibrary package, which no registry serves here: only the members SSDemo calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SpriteLibrary
{
	public class SpriteEventArgs : EventArgs
	{
	}

	/// <summary>
	/// The field the sprites live on: draws the placed sprites over the box's background and hands
	/// them the box's mouse moves and clicks.
	/// </summary>
	public class SpriteController
	{
		private PictureBox box;
		private List<Sprite> placed = new List<Sprite>();

		public SpriteController(PictureBox box)
		{
			this.box = box;
			box.Paint += (sender, e) => placed.ForEach(sprite => sprite.Draw(e.Graphics));
			box.MouseMove += (sender, e) => placed.ForEach(sprite => sprite.MouseMoved(e.Location));
			box.MouseClick += (sender, e) => placed.ForEach(sprite => sprite.Clicked(e.Location));
		}

		internal void Place(Sprite sprite)
		{
			if (!placed.Contains(sprite))
			{
				placed.Add(sprite);
			}
			Redraw();
		}

		internal void Redraw()
		{
			box.Invalidate();
		}
	}
}
