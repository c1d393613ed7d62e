namespace PriviZo.Functions.Photos
{
    using System.Windows.Forms;

    /// <summary>
    /// Raised by an ndImageButton when a press is released on it.
    /// </summary>
    public delegate void MouseClickHandler(object sender, MouseEventArgs e);
}
