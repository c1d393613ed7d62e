namespace PriviZo.Functions.Photos
{
    using System.Windows.Forms;

    /// <summary>
    /// The form of the photos part that a PhotoFormPreparative belongs to.
    /// </summary>
    public class PhotosForm : Form
    {
    }
}
