/*
 * Tests Form1 without a real mouse or screen. Mouse movements and clicks are raised by calling
 * pbMain's protected handlers through reflection. Colours are read back by rendering pbMain to a
 * bitmap. The tests cover button hover and click, button placement, restoring the window's bounds
 * from settings, and Back/Next paging.
 */
using CalvaRio.SSDemo;
using CalvaRio.SSDemo.Properties;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SSDemo.Tests
{
	public class Form1Tests
	{
		/// <summary>
		/// Raises pbMain's OnMouseMove or OnMouseClick at x, y, as a real mouse does.
		/// </summary>
		private static void Mouse(Form1 form, string name, int x, int y)
		{
			// name must complete a Control method that takes MouseEventArgs, such as "MouseMove"
			// or "MouseClick". Any other name finds no method, and the call then fails.
			typeof(Control).GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.pbMain, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		private static Color Look(Form1 form, int x, int y)
		{
			using (Bitmap shot = new Bitmap(form.pbMain.Width, form.pbMain.Height))
			{
				// DrawToBitmap runs pbMain's Paint handlers, so placed sprites appear in the shot
				// along with the background.
				form.pbMain.DrawToBitmap(shot, new Rectangle(0, 0, shot.Width, shot.Height));
				return shot.GetPixel(x, y);
			}
		}

		[Fact]
		public void ButtonLightsUpWhileHoveredAndRaisesItsClick()
		{
			Form1 form = new Form1();
			SpriteButton button = new SpriteButton("Try");
			int clicks = 0;
			button.buttonClickEvent += (sender, e) => clicks++;
			button.placeButton(new Point(300, 200));

			// 310,210 is 10 pixels inside a button placed at 300,200. Moving onto it should show
			// AliceBlue, and moving away should restore AntiqueWhite.
			Mouse(form, "MouseMove", 310, 210);
			Assert.Equal(Color.AliceBlue.ToArgb(), Look(form, 310, 210).ToArgb());
			Mouse(form, "MouseMove", 100, 100);
			Assert.Equal(Color.AntiqueWhite.ToArgb(), Look(form, 310, 210).ToArgb());
			Mouse(form, "MouseClick", 100, 100);
			Mouse(form, "MouseClick", 310, 210);
			// The click at 100,100 misses the button, so only the second click counts.
			Assert.Equal(1, clicks);
		}

		[Fact]
		public void PlaceButtonWithNoPointKeepsTheStoredLocation()
		{
			Form1 form = new Form1();
			SpriteButton button = new SpriteButton("Try");
			button.Location = new Point(300, 200);
			button.placeButton();
			button.placeButton(new Point(0, 0));
			// The assertions expect the later call with 0,0 to leave the button at the stored
			// 300,200.
			Assert.Equal(Color.AntiqueWhite.ToArgb(), Look(form, 310, 210).ToArgb());
			Assert.NotEqual(Color.AntiqueWhite.ToArgb(), Look(form, 10, 10).ToArgb());
		}

		[Fact]
		public void WindowReopensWhereItWasClosed()
		{
			// Reset clears values left over from earlier runs. Show creates the window so that
			// Close raises FormClosing. Reload makes the next form read the values that Save
			// wrote.
			Settings.Default.Reset();
			Form1 form = new Form1();
			form.Show();
			form.Location = new Point(150, 160);
			form.Size = new Size(700, 600);
			form.Close();
			Settings.Default.Reload();
			Form1 next = new Form1();
			Assert.Equal(new Point(150, 160), next.Location);
			Assert.Equal(new Size(700, 600), next.Size);
		}

		[Fact]
		public void BackAndNextMoveBetweenThePages()
		{
			Form1 form = new Form1();
			Point back = form.btnBack.Location + new Size(10, 10);
			Point next = form.btnNext.Location + new Size(10, 10);
			// Clicks land 10 pixels inside each button. y 110 falls inside the Startup title tile,
			// which is drawn at y 100 and is 80 pixels high.
			Point title = new Point(form.pbMain.Width / 2, 110);
			Mouse(form, "MouseClick", next.X, next.Y);
			Assert.Equal(PAGE.GameBoard, form.currentPage);
			Assert.NotEqual(Color.SteelBlue.ToArgb(), Look(form, title.X, title.Y).ToArgb());
			Mouse(form, "MouseClick", back.X, back.Y);
			Assert.Equal(PAGE.Startup, form.currentPage);
			Assert.Equal(Color.SteelBlue.ToArgb(), Look(form, title.X, title.Y).ToArgb());
			Mouse(form, "MouseClick", back.X, back.Y);
			// A second Back on the first page leaves the page unchanged.
			Assert.Equal(PAGE.Startup, form.currentPage);
		}
	}
}
