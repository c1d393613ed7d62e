/*
 * A ListView that sets AllPaintingInWmPaint and the double-buffer styles, so painting goes through
 * an off-screen buffer and flicker drops. UpdateStyles then applies those styles to the control.
 */
namespace PriviZo.Functions.Photos
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class DoubleBufferListview : ListView
    {
        public DoubleBufferListview()
        {
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            base.UpdateStyles();
        }
    }
}
