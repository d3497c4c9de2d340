/*
 * Builds new bitmap images with GDI+: outlined rectangles, X marks, straight lines, filled circles
 * or tiles carrying centred text, and a helper that paints one image onto another. Overloads that
 * take a Size unpack it into width and height and forward to the int-based version, setting the
 * pen width for each shape. Every builder returns a fresh Image that the caller owns and should
 * dispose. The text builders start from a given point size and shrink the font in half-point steps
 * until the measured text fits the image.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CalvaRio.SSDemo
{
	internal class RECT
	{
		public static Image Get_Rectangle(Color myColor, Size blocksize)
		{
			int width = blocksize.Width;
			int height = blocksize.Height;
			return Get_Rectangle(myColor, width, height, 7);
		}

		public static Image Get_Rectangle(Color myColor, Size blocksize, int penwidth = 7)
		{
			int width = blocksize.Width;
			int height = blocksize.Height;
			return Get_Rectangle(myColor, width, height, penwidth);
		}

		public static Image Get_Rectangle(Color myColor, int width = 300, int height = 300, int penwidth = 7)
		{
			Image image = new Bitmap(width, height);
			using (Pen pen = new Pen(myColor, penwidth))
			using (Graphics graphics = Graphics.FromImage(image))
			{
				// Inset alignment keeps the whole stroke inside the rectangle, so the border is
				// not half clipped off at the bitmap's edges.
				pen.Alignment = PenAlignment.Inset;
				// DrawRectangle covers width plus one pixels, so subtracting one makes a 300-pixel
				// bitmap's outline span columns 0 to 299.
				graphics.DrawRectangle(pen, new Rectangle(0, 0, width - 1, height - 1));
			}
			return image;
		}

		public static Image Get_X(Color myColor, Size blocksize)
		{
			int width = blocksize.Width;
			int height = blocksize.Height;
			return Get_X(myColor, width, height, 28);
		}

		/// <summary>
		/// Draws the same X as Get_X but with an 8-pixel pen instead of 28, giving thinner strokes.
		/// </summary>
		public static Image Get_X_Dot(Color myColor, Size blocksize)
		{
			int width = blocksize.Width;
			int height = blocksize.Height;
			return Get_X(myColor, width, height, 8);
		}

		public static Image Get_X(Color myColor, int width = 270, int height = 280, int penwidth = 28)
		{
			// The inset comes from the width alone and is used on both axes. For 270 by 280 it is
			// 54, so the strokes run from (54,54) to (216,226) and from (216,54) to (54,226).
			int inset = width / 5;
			Image image = new Bitmap(width, height);
			Pen pen = new Pen(myColor, penwidth);
			pen.StartCap = LineCap.Triangle;
			pen.EndCap = LineCap.Triangle;
			using (pen)
			using (Graphics graphics = Graphics.FromImage(image))
			{
				graphics.DrawLine(pen, new Point(inset, inset), new Point(width - inset, height - inset));
				graphics.DrawLine(pen, new Point(width - inset, inset), new Point(inset, height - inset));
			}
			return image;
		}

		public static Image Get_XYLine(Point X, Point Y)
		{
			return Get_XYLine(new Size(540, 560), X, Y, Color.LightBlue, 28);
		}

		public static Image Get_XYLine(Size block, Point X, Point Y, Color myColor, int penwidth = 28)
		{
			Image image = new Bitmap(block.Width, block.Height);
			using (Pen pen = new Pen(myColor, penwidth))
			using (Graphics graphics = Graphics.FromImage(image))
			{
				pen.StartCap = LineCap.Triangle;
				pen.EndCap = LineCap.Triangle;
				graphics.DrawLine(pen, X, Y);
			}
			return image;
		}

		public static Image Get_Line(int length, Color myColor, int penwidth = 11)
		{
			// An even width is raised to the next odd one, so 10 becomes 11 and the stroke has as
			// many rows above its centre as below.
			if (penwidth % 2 == 0)
			{
				penwidth++;
			}
			// The bitmap is exactly one stroke tall, and flat caps stop the line at x 0 and x
			// length, so the line fills the image.
			Image image = new Bitmap(length, penwidth);
			// For width 11 the line runs along row 5, the centre row.
			Point point = new Point(0, penwidth / 2);
			Point point2 = new Point(length, penwidth / 2);
			using (Pen pen = new Pen(myColor, penwidth))
			using (Graphics graphics = Graphics.FromImage(image))
			{
				pen.StartCap = LineCap.Flat;
				pen.EndCap = LineCap.Flat;
				graphics.DrawLine(pen, point, point2);
				return image;
			}
		}

		/// <summary>
		/// The ellipse fills the whole bitmap, leaving the corners transparent. The text colour is
		/// built as opaque from red, grn and blu, so it is black by default.
		/// </summary>
		public static Image Get_Dot(Color myColor, string text, int width = 60, int height = 60, int fontsize = 20, int red = 0, int grn = 0, int blu = 0)
		{
			Image image = new Bitmap(width, height);
			Graphics graph = Graphics.FromImage(image);
			using (SolidBrush brush = new SolidBrush(myColor))
			{
				graph.FillEllipse(brush, new Rectangle(0, 0, width, height));
			}
			Font font = new Font("Times New Roman", fontsize, FontStyle.Bold);
			// Shrinks the font by half a point until the measured text is no more than 10 pixels
			// wider than the circle, so a slight overhang past the round edge is allowed. Text
			// that never fits is drawn at half a point, the smallest size.
			while (font.Size > 0.5f && image.Size.Width < TextRenderer.MeasureText(text, font).Width - 10)
			{
				Font smaller = new Font(font.FontFamily, font.Size - 0.5f, font.Style);
				font.Dispose();
				font = smaller;
			}
			StringFormat stringFormat = new StringFormat();
			stringFormat.LineAlignment = StringAlignment.Center;
			stringFormat.Alignment = StringAlignment.Center;
			Rectangle layoutRectangle = new Rectangle(0, 0, image.Width, image.Height);
			using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(255, red, grn, blu)))
			{
				graph.DrawString(text, font, brush2, layoutRectangle, stringFormat);
			}
			font.Dispose();
			graph.Dispose();
			return image;
		}

		public static Image Get_Image(Color myColor, string text, Size blocksize, int fontsize = 17, int red = 255, int grn = 255, int blu = 255)
		{
			int width = blocksize.Width;
			int height = blocksize.Height;
			return Get_Image(myColor, text, width, height, fontsize, red, grn, blu, FontStyle.Bold, StringAlignment.Center);
		}

		/// <summary>
		/// Fills the whole tile with the background colour, then draws the text centred vertically
		/// with the given horizontal alignment, in white by default.
		/// </summary>
		public static Image Get_Image(Color myColor, string text, int width = 340, int height = 40, int fontsize = 17, int red = 255, int grn = 255, int blu = 255, FontStyle fontstyle = FontStyle.Bold, StringAlignment horz_alignment = StringAlignment.Center)
		{
			Image image = new Bitmap(width, height);
			Graphics graph = Graphics.FromImage(image);
			using (SolidBrush brush = new SolidBrush(myColor))
			{
				graph.FillRectangle(brush, new Rectangle(0, 0, width, height));
			}
			Font font = new Font("Times New Roman", fontsize, fontstyle);
			// Shrinks the font by half a point until the measured text plus a 4-pixel margin fits
			// within the tile width, or down to half a point, the smallest size.
			while (font.Size > 0.5f && image.Size.Width < TextRenderer.MeasureText(text, font).Width + 4)
			{
				Font smaller = new Font(font.FontFamily, font.Size - 0.5f, font.Style);
				font.Dispose();
				font = smaller;
			}
			StringFormat stringFormat = new StringFormat();
			stringFormat.LineAlignment = StringAlignment.Center;
			stringFormat.Alignment = horz_alignment;
			// With Show, an ampersand is not drawn and underlines the next character, so "&Start"
			// shows Start with the S underlined.
			stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			Rectangle layoutRectangle = new Rectangle(0, 0, image.Width, image.Height);
			using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(255, red, grn, blu)))
			{
				graph.DrawString(text, font, brush2, layoutRectangle, stringFormat);
			}
			font.Dispose();
			graph.Dispose();
			return image;
		}

		public static void drawimageonimage(Image target, Image source, int X, int Y)
		{
			Point point = new Point(X, Y);
			drawimageonimage(target, source, point);
		}

		/// <summary>
		/// Paints the source at its own size with its top-left corner at targetloc, changing target
		/// in place. Anything past target's edges is clipped.
		/// </summary>
		public static void drawimageonimage(Image target, Image source, Point targetloc)
		{
			using (Graphics graphics = Graphics.FromImage(target))
			{
				graphics.DrawImage(source, targetloc.X, targetloc.Y, source.Width, source.Height);
			}
		}
	}
}
