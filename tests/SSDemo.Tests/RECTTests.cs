/*
 * Checks the images RECT builds, pixel by pixel. Painted tests whether a pixel was drawn at all.
 * InkRows measures how tall the text is, so two text sizes can be compared. The cases cover the
 * outline frame, the cross, the lines, the text tile, the dot, and pasting one image onto another.
 */
using CalvaRio.SSDemo;
using System;
using System.Drawing;
using Xunit;

namespace SSDemo.Tests
{
	public class RECTTests
	{
		private static bool Painted(Image image, int x, int y)
		{
			// Any non-zero alpha counts as drawn, so only the untouched transparent pixels of a
			// fresh bitmap read as blank.
			return ((Bitmap)image).GetPixel(x, y).A > 0;
		}

		/// <summary>
		/// Counts the rows that hold an opaque pixel near the text colour.
		/// </summary>
		private static int InkRows(Image image, Color text)
		{
			Bitmap bitmap = (Bitmap)image;
			int rows = 0;
			for (int y = 0; y < bitmap.Height; y++)
			{
				for (int x = 0; x < bitmap.Width; x++)
				{
					Color c = bitmap.GetPixel(x, y);
					// The sum of the channel differences must stay below 100. For white text, a
					// pixel of 230,240,250 gives 25 + 15 + 5 = 45 and counts, while fainter
					// anti-aliased edges do not.
					if (c.A == 255 && Math.Abs(c.R - text.R) + Math.Abs(c.G - text.G) + Math.Abs(c.B - text.B) < 100)
					{
						rows++;
						// Stops at the first matching pixel so each row is counted once.
						break;
					}
				}
			}
			return rows;
		}

		[Fact]
		public void DrawsFrameCrossAndLineBetweenTwoPoints()
		{
			Image frame = RECT.Get_Rectangle(Color.Red, 100, 80, 7);
			// A pen 7 pixels wide paints x 2 but not x 10, so the frame is an outline with an
			// empty middle.
			Assert.True(Painted(frame, 0, 0) && Painted(frame, 99, 79) && Painted(frame, 2, 40));
			Assert.False(Painted(frame, 10, 40) || Painted(frame, 50, 40));
			Image cross = RECT.Get_X(Color.Red, 270, 280, 28);
			// 210 = 270 - 60 mirrors 60,60, so both diagonals are checked along with the centre.
			Assert.True(Painted(cross, 135, 140) && Painted(cross, 60, 60) && Painted(cross, 210, 60));
			Assert.False(Painted(cross, 135, 40) || Painted(cross, 10, 10));
			Image line = RECT.Get_XYLine(new Size(100, 100), new Point(10, 90), new Point(90, 10), Color.Red, 4);
			Assert.True(Painted(line, 50, 50));
			// The line from 10,90 to 90,10 passes 50,50 but not 20,20.
			Assert.False(Painted(line, 20, 20));
		}

		[Theory]
		[InlineData(11)]
		[InlineData(10)]
		public void Get_LinePaintsEveryRowOfItsBitmap(int penwidth)
		{
			Image line = RECT.Get_Line(20, Color.Red, penwidth);
			// Both pen widths are expected to give an 11-pixel-high bitmap in which every row is
			// painted at x 10.
			Assert.Equal(11, line.Height);
			for (int y = 0; y < line.Height; y++)
			{
				Assert.True(Painted(line, 10, y), "row " + y);
			}
		}

		[Fact]
		public void DrawsTextTileAndDotWithText()
		{
			Image tile = RECT.Get_Image(Color.Navy, "Go", 100, 40);
			Assert.Equal(Color.Navy.ToArgb(), ((Bitmap)tile).GetPixel(1, 1).ToArgb());
			Assert.True(InkRows(tile, Color.White) > 5);
			Image dot = RECT.Get_Dot(Color.Yellow, "7");
			// The transparent corner shows the dot is round rather than a filled square.
			Assert.False(Painted(dot, 1, 1));
			Assert.Equal(Color.Yellow.ToArgb(), ((Bitmap)dot).GetPixel(3, 30).ToArgb());
			Assert.True(InkRows(dot, Color.Black) > 5);
		}

		[Fact]
		public void TextTooWideForTheTileIsShrunk()
		{
			// More characters in the same tile should give fewer ink rows, meaning a smaller font.
			Assert.True(InkRows(RECT.Get_Image(Color.Navy, "WWWWWWWWWWWW", 120, 40), Color.White) < InkRows(RECT.Get_Image(Color.Navy, "W", 120, 40), Color.White));
			Assert.True(InkRows(RECT.Get_Dot(Color.Yellow, "88888888"), Color.Black) < InkRows(RECT.Get_Dot(Color.Yellow, "8"), Color.Black));
			// A text that fits at no size is drawn at the smallest one.
			Assert.NotNull(RECT.Get_Image(Color.Navy, new string('W', 400), 120, 40));
			Assert.NotNull(RECT.Get_Dot(Color.Yellow, new string('W', 400)));
		}

		[Fact]
		public void PutsOneImageOnAnotherAtThePoint()
		{
			Image target = new Bitmap(50, 50);
			// A 10 by 10 tile at 20,30 covers x 20 to 29 and y 30 to 39, so the pixels at 19, 29
			// and 30 lie just outside it.
			RECT.drawimageonimage(target, RECT.Get_Image(Color.Red, "", 10, 10), 20, 30);
			Assert.True(Painted(target, 20, 30) && Painted(target, 29, 39));
			Assert.False(Painted(target, 19, 30) || Painted(target, 20, 29) || Painted(target, 30, 39));
		}
	}
}
