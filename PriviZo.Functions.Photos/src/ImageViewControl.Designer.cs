namespace PriviZo.Functions.Photos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ImageViewControl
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
            this.components = new Container();
            this.tBarImageOper = new ToolBarComponent(this.components);
            this.lsvImageGuideView = new ImageListGuidListView();
            this.mImagelistAlbum = new ImageList(this.components);
            base.SuspendLayout();
            this.mImagelistAlbum.ColorDepth = ColorDepth.Depth32Bit;
            this.mImagelistAlbum.ImageSize = this.ImageSize;
            this.tBarImageOper.Dock = DockStyle.Bottom;
            this.tBarImageOper.Name = "tBarImageOper";
            this.tBarImageOper.Size = new Size(800, 72);
            this.tBarImageOper.MouseEnter += new EventHandler(this.tBarImageOper_MouseEnter);
            this.lsvImageGuideView.Alignment = ListViewAlignment.Left;
            this.lsvImageGuideView.Dock = DockStyle.Bottom;
            this.lsvImageGuideView.HideSelection = false;
            this.lsvImageGuideView.LargeImageList = this.mImagelistAlbum;
            this.lsvImageGuideView.MultiSelect = false;
            this.lsvImageGuideView.Name = "lsvImageGuideView";
            this.lsvImageGuideView.Size = new Size(800, 110);
            this.lsvImageGuideView.MouseEnter += new EventHandler(this.lsvImageGuideView_MouseEnter);
            this.lsvImageGuideView.SelectedIndexChanged += new EventHandler(this.lsvImageGuideView_SelectedIndexChanged);
            base.Controls.Add(this.tBarImageOper);
            base.Controls.Add(this.lsvImageGuideView);
            base.DoubleBuffered = true;
            base.Name = "ImageViewControl";
            base.Size = new Size(800, 600);
            base.SizeChanged += new EventHandler(this.ImageViewControl_SizeChanged);
            base.ResumeLayout(false);
        }
    }
}
