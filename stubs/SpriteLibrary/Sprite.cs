// A stand-in for the SpriteLibrary package, which no registry serves here: only the members SSDemo calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SpriteLibrary
{
	/// <summary>
	/// An image, picked from its animations, that sits at a point of the controller's background.
	/// </summary>
	public class Sprite
	{
		private SpriteController controller;
		private List<Image[]> animations = new List<Image[]>();
		private Image current;
		private Point location;
		private bool mouseOver;

		public event EventHandler<SpriteEventArgs> Click;
		public event EventHandler<SpriteEventArgs> MouseEnter;
		public event EventHandler<SpriteEventArgs> MouseLeave;

		/// <summary>
		/// The first animation is frames images of width x height, read left to right from image at start.
		/// </summary>
		public Sprite(Point start, SpriteController controller, Image image, int width, int height, int duration, int frames)
		{
			this.controller = controller;
			animations.Add(Cut(image, start, width, height, frames));
			current = animations[0][0];
		}

		/// <summary>
		/// Adds an animation of as many width x height images as fit across image.
		/// </summary>
		public void AddAnimation(Image image, int width, int height)
		{
			animations.Add(Cut(image, new Point(0, 0), width, height, image.Width / width));
		}

		private static Image[] Cut(Image image, Point start, int width, int height, int frames)
		{
			Image[] animation = new Image[frames];
			for (int i = 0; i < frames; i++)
			{
				animation[i] = new Bitmap(width, height);
				using (Graphics graphics = Graphics.FromImage(animation[i]))
				{
					graphics.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(start.X + i * width, start.Y, width, height), GraphicsUnit.Pixel);
				}
			}
			return animation;
		}

		public void ChangeAnimation(int animation, int frame)
		{
			current = animations[animation][frame];
			controller.Redraw();
		}

		/// <summary>
		/// Puts the sprite's top-left corner at that pixel of the background image, which is shown unscaled.
		/// </summary>
		public void PutBaseImageLocation(Point p)
		{
			location = p;
			controller.Place(this);
		}

		internal void Draw(Graphics graphics)
		{
			graphics.DrawImage(current, location.X, location.Y, current.Width, current.Height);
		}

		private bool Covers(Point p)
		{
			return new Rectangle(location, current.Size).Contains(p);
		}

		internal void MouseMoved(Point p)
		{
			bool over = Covers(p);
			if (over != mouseOver)
			{
				mouseOver = over;
				(over ? MouseEnter : MouseLeave)?.Invoke(this, new SpriteEventArgs());
			}
		}

		internal void Clicked(Point p)
		{
			if (Covers(p))
			{
				Click?.Invoke(this, new SpriteEventArgs());
			}
		}
	}
}
