/*
 * Restores the window's saved position and size, creates the sprite field on pbMain, and adds Back
 * and Next buttons that step currentPage through PAGE and redraw the page background. GSC is
 * static, so each new Form1 replaces it, and it is set before either button is built. FormClosing
 * writes the position and size back to the user settings.
 */
using CalvaRio.SSDemo.Properties;
using SpriteLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaRio.SSDemo
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The sprite field on pbMain that the SpriteButtons draw on.
		/// </summary>
		public static SpriteController GSC;
		internal PAGE currentPage = PAGE.Startup;
		internal SpriteButton btnBack;
		internal SpriteButton btnNext;

		public Form1()
		{
			InitializeComponent();
			Location = new Point(Settings.Default.FormXLoc, Settings.Default.FormYLoc);
			Size = new Size(Settings.Default.FormWidth, Settings.Default.FormHeight);
			GSC = new SpriteController(pbMain);

			btnBack = new SpriteButton("Back");
			btnBack.buttonClickEvent += (sender, e) => movePage(DEST.LEFT);
			// Both buttons sit 62 pixels above the bottom of pbMain. Next starts 212 pixels left
			// of its right edge, so an 802-pixel-wide box puts it at x 590.
			btnBack.placeButton(new Point(20, pbMain.Height - 62));
			btnNext = new SpriteButton("Next");
			btnNext.buttonClickEvent += (sender, e) => movePage(DEST.RIGHT);
			btnNext.placeButton(new Point(pbMain.Width - 212, pbMain.Height - 62));
			showPage();
		}

		/// <summary>
		/// Shows the neighbouring page in PAGE's order; at either end the page stays as it is.
		/// </summary>
		private void movePage(DEST dest)
		{
			// The step uses the enum's integer value. A result that matches no PAGE member is
			// dropped, so only pages with adjacent values are reachable.
			int page = (int)currentPage + (dest == DEST.LEFT ? -1 : 1);
			if (Enum.IsDefined(typeof(PAGE), page))
			{
				currentPage = (PAGE)page;
				showPage();
			}
		}

		private void showPage()
		{
			Image background = new Bitmap(pbMain.Width, pbMain.Height);
			if (currentPage == PAGE.Startup)
			{
				// Centres the 540-wide title tile: (802 - 540) / 2 = 131 on an 802-pixel box.
				RECT.drawimageonimage(background, RECT.Get_Image(Color.SteelBlue, "SSDemo", 540, 80, 36), (pbMain.Width - 540) / 2, 100);
			}
			else
			{
				RECT.drawimageonimage(background, RECT.Get_Rectangle(Color.SaddleBrown, 540, 560), (pbMain.Width - 540) / 2, 20);
			}
			pbMain.BackgroundImage = background;
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The constructor reads these values back on the next start.
			Settings.Default.FormXLoc = Location.X;
			Settings.Default.FormYLoc = Location.Y;
			Settings.Default.FormWidth = Size.Width;
			Settings.Default.FormHeight = Size.Height;
			Settings.Default.Save();
		}
	}
}
