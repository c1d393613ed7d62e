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

    public partial class ToolBarComponent : Panel
    {
        /// <summary>
        /// Panel that draws and hit-tests a list of ndImageButton items. ImageButtonSize defaults
        /// to 64 by 64 pixels.
        /// </summary>
        private ndImageButton currImageButton;
        private ndImageButton imgButton = new ndImageButton();
        private bool isClick;
        public List<ndImageButton> ImageButtonList = new List<ndImageButton>();
        public Size ImageButtonSize = new Size(0x40, 0x40);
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

        [DllImport("gdi32.dll")]
        private static extern int GetPixel(IntPtr hdc, int nX, int nY);
    }
}
