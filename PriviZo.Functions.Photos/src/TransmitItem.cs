/*
 * A user control showing one transfer: a file name label, a preview picture, a progress bar and a
 * cancel button. A click on the row or on the label, picture or progress bar raises Button1Click
 * and then the standard Click, while the cancel button raises only CancelClick.
 */
namespace PriviZo.Functions.Photos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TransmitItem : UserControl
    {
        private Image m_Image;
        private long m_TotalTransfersSize;
        private IContainer components = null;
        private Label lblFileName;
        private PictureBox pboxFileImage;

        [Category("ndEvents")]
        public event EventHandler CancelClick;

        [Category("ndEvents")]
        public event EventHandler Button1Click;

        /// <summary>
        /// InitializeComponent must run first, because it creates lblFileName and pboxFileImage,
        /// which are assigned just after.
        /// </summary>
        public TransmitItem(string fileName, Image image)
        {
            this.InitializeComponent();
            this.lblFileName.Text = fileName;
            this.m_Image = image;
            this.pboxFileImage.Image = image;
        }

        /// <summary>
        /// Write-only; it changes only the cancel button's caption, not its behaviour.
        /// </summary>
        public string btnText
        {
            set => 
                this.btnCancel.Text = value;
        }

        public Image Image =>
            this.m_Image;

        /// <summary>
        /// Reads ProgressUp's current Value widened to long, so it reflects whatever the progress
        /// bar was last set to.
        /// </summary>
        public long TotalTransfersSize =>
            this.ProgressUp.Value;

        /// <summary>
        /// Raises Button1Click before Click, so Button1Click subscribers always run before Click
        /// subscribers for the same press.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            this.OnButton1Click(e);
            base.OnClick(e);
        }

        /// <summary>
        /// A click on the row itself goes to Item_Click, whose base.OnClick raises Click without
        /// coming back here.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            this.Item_Click(this, e);
        }

        protected virtual void OnButton1Click(EventArgs e)
        {
            this.Button1Click?.Invoke(this, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CancelClick?.Invoke(this, e);
        }

        /// <summary>
        /// The label, picture and progress handlers do the same as Item_Click. A click anywhere
        /// over the row therefore gives both events, with this control as sender.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            this.OnButton1Click(e);
            base.OnClick(e);
        }

        private void Picture_Click(object sender, EventArgs e)
        {
            this.OnButton1Click(e);
            base.OnClick(e);
        }

        private void Progress_Click(object sender, EventArgs e)
        {
            this.OnButton1Click(e);
            base.OnClick(e);
        }
    }
}
