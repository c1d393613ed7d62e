namespace PriviZo.Functions.Photos
{
    public partial class ToolBarComponent
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            base.DoubleBuffered = true;
        }
    }
}
