namespace PriviZo.Functions.Photos
{
    public partial class ImageListGuidListView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
