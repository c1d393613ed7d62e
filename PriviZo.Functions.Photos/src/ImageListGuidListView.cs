/*
 * A ListView that runs the designer setup and then turns on all-in-WM_PAINT double buffering. It
 * also exposes the user32 ShowScrollBar call so code can show or hide the control's scroll bars by
 * window handle.
 */
namespace PriviZo.Functions.Photos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(ListView))]
    public partial class ImageListGuidListView : ListView
    {
        /// <summary>
        /// These are the bar selectors ShowScrollBar takes as iBar: 0 for horizontal, 1 for
        /// vertical.
        /// </summary>
        private const int SB_HORZ = 0;
        private const int SB_VERT = 1;
        private IContainer components;

        public ImageListGuidListView()
        {
            this.InitializeComponent();
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            base.UpdateStyles();
        }

        /// <summary>
        /// A nonzero bShow shows the bar and zero hides it; a nonzero return means the call
        /// succeeded.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowScrollBar(IntPtr hWnd, int iBar, int bShow);
    }
}
