namespace PriviZo.Functions.Photos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TransmitItem
    {
        /// <summary>
        /// Driven by the host as the file's bytes arrive.
        /// </summary>
        public ProgressBar ProgressUp;
        private Button btnCancel;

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
            this.pboxFileImage = new PictureBox();
            this.lblFileName = new Label();
            this.ProgressUp = new ProgressBar();
            this.btnCancel = new Button();
            ((ISupportInitialize) this.pboxFileImage).BeginInit();
            base.SuspendLayout();
            this.pboxFileImage.Location = new Point(4, 4);
            this.pboxFileImage.Name = "pboxFileImage";
            this.pboxFileImage.Size = new Size(32, 32);
            this.pboxFileImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.pboxFileImage.Click += new EventHandler(this.Picture_Click);
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Location = new Point(42, 4);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(140, 32);
            this.lblFileName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFileName.Click += new EventHandler(this.Label_Click);
            this.ProgressUp.Location = new Point(188, 11);
            this.ProgressUp.Name = "ProgressUp";
            this.ProgressUp.Size = new Size(120, 18);
            this.ProgressUp.Click += new EventHandler(this.Progress_Click);
            this.btnCancel.Location = new Point(314, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 24);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.Controls.Add(this.pboxFileImage);
            base.Controls.Add(this.lblFileName);
            base.Controls.Add(this.ProgressUp);
            base.Controls.Add(this.btnCancel);
            base.Name = "TransmitItem";
            base.Size = new Size(390, 40);
            ((ISupportInitialize) this.pboxFileImage).EndInit();
            base.ResumeLayout(false);
        }
    }
}
