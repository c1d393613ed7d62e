/*
 * Paints a row of owner-drawn buttons and turns mouse input into their clicks. OnLayout gives each
 * button in ImageButtonList a rectangle, OnPaint draws into those rectangles, and the mouse
 * handlers hit-test against them. Two fields carry state between events: currImageButton is the
 * button under the pointer or being pressed, and isClick is true while a press that began on a
 * button is held. A click is raised only on release over the button that was pressed, so
 * ImageButtonList must be filled and laid out before any click can land.
 */
namespace PriviZo.Functions.Photos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Panel that draws and hit-tests a list of ndImageButton items. ImageButtonSize defaults
    /// to 64 by 64 pixels.
    /// </summary>
    public partial class ToolBarComponent : Panel
    {
        private ndImageButton currImageButton;
        private ndImageButton imgButton = new ndImageButton();
        private bool isClick;
        public List<ndImageButton> ImageButtonList = new List<ndImageButton>();
        public Size ImageButtonSize = new Size(64, 64);
        private IContainer components = null;

        public ToolBarComponent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registers with the container so the control is disposed along with it.
        /// </summary>
        public ToolBarComponent(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Lays the buttons out in one row, ImageButtonSize each, centred in the panel.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // With 12 buttons of 64 pixels in an 800-pixel panel, left is (800 - 768) / 2 = 16; a
            // row wider than the panel gets a negative left and spills over both edges.
            int left = (base.Width - (this.ImageButtonList.Count * this.ImageButtonSize.Width)) / 2;
            int top = (base.Height - this.ImageButtonSize.Height) / 2;
            for (int i = 0; i < this.ImageButtonList.Count; i++)
            {
                this.ImageButtonList[i].Location = new Rectangle(new Point(left + (i * this.ImageButtonSize.Width), top), this.ImageButtonSize);
            }
        }

        /// <summary>
        /// Draws each button's image, the pressed or hover one for currImageButton, and its Text over it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ndImageButton button in this.ImageButtonList)
            {
                Image image = button.ndBackImage;
                if (button == this.currImageButton)
                {
                    // Falls back to the normal image when the state image is null.
                    image = (this.isClick ? button.MouseDownImage : button.MouseEnterImage) ?? image;
                }
                if (image != null)
                {
                    e.Graphics.DrawImage(image, button.Location);
                }
                TextRenderer.DrawText(e.Graphics, button.Text, this.Font, button.Location, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>
        /// Returns the first button whose rectangle holds the point, or null over empty space.
        /// </summary>
        private ndImageButton GetImageButton(Point point) => 
            this.ImageButtonList.Find(button => button.Location.Contains(point));

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ndImageButton button = this.GetImageButton(e.Location);
            // While a press is held, the highlight stays on the pressed button even if the pointer
            // leaves it.
            if (!this.isClick && (button != this.currImageButton))
            {
                this.currImageButton = button;
                base.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.currImageButton = this.GetImageButton(e.Location);
            // A press on empty space leaves isClick false, so its release raises nothing.
            this.isClick = this.currImageButton != null;
            base.Invalidate();
        }

        /// <summary>
        /// A press released on the same button raises that button's MouseClick.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ndImageButton button = this.GetImageButton(e.Location);
            // Releasing over another button or over empty space cancels the click.
            bool click = this.isClick && (button == this.currImageButton);
            this.isClick = false;
            this.currImageButton = button;
            base.Invalidate();
            if (click)
            {
                // The button cannot be null here: isClick was set only for a non-null
                // currImageButton, and mouse moves leave that unchanged during a press.
                button.OnMouseClick(e);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.currImageButton = null;
            // Leaving the panel cancels a held press as well as the hover highlight.
            this.isClick = false;
            base.Invalidate();
        }

        [DllImport("gdi32.dll")]
        private static extern int GetPixel(IntPtr hdc, int nX, int nY);
    }
}
