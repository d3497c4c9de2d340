/*
 * Turns a SpriteLibrary Sprite into a clickable text button. The constructor renders two frames
 * from the text and size, builds the sprite at (0,0) with them as animations 0 and 1, and hooks
 * its mouse events. Hovering shows frame 1, leaving restores frame 0, and clicks are forwarded to
 * buttonClickEvent. The sprite only moves when placeButton is called.
 */
using SpriteLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaRio.SSDemo
{
    internal class SpriteButton
    {

        private Sprite buttonSprite { get; set; }
        private string textMessage { get; set; }
        private Size buttonSize { get; set; }
        private int buttonAnimation { get; set; }
        private Point buttonLocation { get; set; }
 
        //delegate and event code to provide an event system for simplicity
        public delegate void button_Click(object sender, SpriteEventArgs e);
        public event button_Click buttonClickEvent;

        public SpriteButton(String text, Size bsize = new Size())
        {
            // A default Size is empty, so omitting bsize, or passing 0x0, gives 192x42.
            if (bsize.IsEmpty) { bsize = new Size(192, 42); }

            textMessage = text;
            buttonAnimation = 0;
            buttonSize = bsize;

            //a dummy location
            buttonLocation = new Point(0, 0);

            buildSprite();
        }

        //a few getters and setters
        public String Text
        {
            get { return textMessage; }
            set
            {
                // The frames are already rendered, so a new value does not change the text shown
                // on the sprite.
                textMessage = value;
            }
        }
        public Int32 Animation
        {
            get { return buttonAnimation; }
            set
            {
                buttonAnimation = value;
            }
        }
        public Point Location
        {
            get { return buttonLocation; }
            set
            {
                // This only stores the point; the sprite moves on the next placeButton call.
                buttonLocation = value;
            }
        }
        //call this to place the button where you want it

        public void placeButton(Point pt = new Point())
        {

            // Point(0,0) counts as empty, so placeButton(new Point(0,0)) keeps the stored Location
            // rather than moving to the origin.
            if (!pt.IsEmpty) { buttonLocation = pt; }

            buttonSprite.PutBaseImageLocation(buttonLocation);

        }

        //make a sprite out of the button
        private void buildSprite()
        {
            // Inner images are 4 pixels smaller, e.g. 188x38 for 192x42, so drawing them at offset
            // 2,2 leaves a 2-pixel border on every side.
            Image outline = RECT.Get_Rectangle(Color.Black, buttonSize.Width - 4, buttonSize.Height - 4, 1);

            Image detailsBlank = RECT.Get_Image(Color.White, "", buttonSize.Width, buttonSize.Height, 17, 255, 255, 255, FontStyle.Bold, StringAlignment.Center);
            Image detailsBlank2 = RECT.Get_Image(Color.White, "", buttonSize.Width, buttonSize.Height, 17, 255, 255, 255, FontStyle.Bold, StringAlignment.Center);

            Image detailsText = RECT.Get_Image(Color.AntiqueWhite, textMessage, buttonSize.Width - 4, buttonSize.Height - 4, 13, 0, 0, 0, FontStyle.Regular, StringAlignment.Center);
            Image detailsText2 = RECT.Get_Image(Color.AliceBlue, textMessage, buttonSize.Width - 4, buttonSize.Height - 4, 13, 0, 0, 0, FontStyle.Regular, StringAlignment.Center);

            // The first argument is the image being drawn on: the outline goes onto each text
            // image, then each text image onto its blank.
            RECT.drawimageonimage(detailsText, outline, 0, 0);
            RECT.drawimageonimage(detailsBlank, detailsText, 2, 2);

            RECT.drawimageonimage(detailsText2, outline, 0, 0);
            RECT.drawimageonimage(detailsBlank2, detailsText2, 2, 2);
            // Only the intermediates are disposed; both blanks stay alive as the sprite's frames.
            outline.Dispose();
            detailsText.Dispose();
            detailsText2.Dispose();

            buttonSprite = new Sprite(new Point(0, 0), Form1.GSC, detailsBlank, detailsBlank.Width, detailsBlank.Height, 1000, 1);
            // This becomes animation index 1, the hover frame the mouse-enter handler selects.
            buttonSprite.AddAnimation(detailsBlank2, detailsBlank2.Width, detailsBlank2.Height);

            //register mouse events with the sprite
            buttonSprite.Click += buttonSprite_Click;
            buttonSprite.MouseEnter += buttonSprite_mouseenter;
            buttonSprite.MouseLeave += buttonSprite_mouseleave;

        }

        private void buttonSprite_mouseenter(object sender, SpriteEventArgs e)
        {
            buttonSprite.ChangeAnimation(1, 0);
        }

        private void buttonSprite_mouseleave(object sender, SpriteEventArgs e)
        {
            buttonSprite.ChangeAnimation(0, 0);
        }

        //we've been clicked send the event down the line
        public void buttonSprite_Click(object sender, SpriteEventArgs e)
        {
            // With no subscribers the event is null. The sender passed on is the sprite, not this
            // SpriteButton.
            if (buttonClickEvent != null)
            {
                buttonClickEvent(sender, e);
            }
        }

    }
}
