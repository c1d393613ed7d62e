/*
 * Shows one picture from CurrViewImageList at a time, scaled by rate and drawn at imgLocation,
 * with a thumbnail strip for picking and a toolbar whose buttons are wired in the constructor.
 * Every way of changing the picture, whether toolbar, thumbnail click, delete, rotation or resize,
 * ends in ShowImage or InitParameter, which call SetRateFitSize to load the picture at
 * CurrSelImageIndex into m_Image, fit it and centre it. Zoom and drag change only rate and
 * imgLocation, and OnPaint draws m_Image into PictureBounds built from those two. Rotation and
 * deletion change the list itself and tell the host through events. While m_Image is null, every
 * toolbar action except Fit does nothing.
 */
namespace PriviZo.Functions.Photos
{
    using PCSuite.DTO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    /// A viewer that shows one large image at a zoom factor, with a thumbnail strip and a button
    /// toolbar.
    /// </summary>
    public partial class ImageViewControl : UserControl
    {
        private int count;
        private Point lastPoint;
        private Point LocProMousePoint;
        private int oldValue;
        /// <summary>
        /// Top-left corner of the drawn picture in client coordinates; CenterPicture sets it and a
        /// drag shifts it, and it goes negative when the zoomed picture is larger than the picture
        /// area.
        /// </summary>
        private Point imgLocation = new Point(0, 0);
        /// <summary>
        /// The zoom factor, where 1 means original size.
        /// </summary>
        private float rate = 1f;
        private int tFlag;
        private bool isRunEdit;
        /// <summary>
        /// True only between a press inside the picture and the next mouse-up; OnMouseMove pans
        /// only while it is set.
        /// </summary>
        private bool currMouseDown;
        /// <summary>
        /// How far the viewer has turned the picture since it was shown.
        /// </summary>
        private DynamicRotate mDynamicRotate;
        /// <summary>
        /// Toolbar order comes from the order of the AddImageButton calls in the constructor, not
        /// from the order of these fields.
        /// </summary>
        public ndImageButton imgButtonPrev = new ndImageButton();
        public ndImageButton imgButtonNext = new ndImageButton();
        public ndImageButton imgButtonRotateRight = new ndImageButton();
        public ndImageButton imgButtonRotateLeft = new ndImageButton();
        public ndImageButton imgButtonDel = new ndImageButton();
        public ndImageButton imgButtonSuitSize = new ndImageButton();
        public ndImageButton imgButtonRealSize = new ndImageButton();
        public ndImageButton imgButtonEdit = new ndImageButton();
        public ndImageButton imgButtonZoomIn = new ndImageButton();
        public ndImageButton imgButtonZoomOut = new ndImageButton();
        public ndImageButton imgButtonSaveAs = new ndImageButton();
        public ndImageButton imgButtonExit = new ndImageButton();
        private List<int> m_ImageIndexList;
        private List<string> m_ImageInfoList;
        private List<Image> m_ImageViewList;
        /// <summary>
        /// -1 means no image is selected.
        /// </summary>
        private int m_CurrSelImageIndex = -1;
        /// <summary>
        /// The pictures the viewer pages through, indexed by CurrSelImageIndex; RotatePicture
        /// writes turned copies back into it and DeleteCurrImage removes entries, so it is changed
        /// in place.
        /// </summary>
        private List<Image> m_CurrViewImageList;
        /// <summary>
        /// The picture on screen, or null when none is shown; it is normally the same object as
        /// CurrViewImageList[CurrSelImageIndex], and SetRateFitSize resets the rotation counter
        /// whenever it becomes a different object.
        /// </summary>
        private Image m_Image;
        private int rech;
        private bool isBusyRestart;
        private int mCurTopIndex;
        private bool mIsAblumLoaded;
        private BackgroundWorker mBackgroundWorker;
        private System.Timers.Timer mTimer;
        private IContainer components;
        private ToolBarComponent tBarImageOper;
        private System.Windows.Forms.Timer timerTool;
        private ImageListGuidListView lsvImageGuideView;
        private System.Windows.Forms.Timer hideTime;
        private object OBJhide = new object();
        private System.Windows.Forms.Timer VisibleTime;
        private object objvis = new object();
        private ImageList mImagelistAlbum;
        /// <summary>
        /// Thumbnail size of 64 by 64 pixels.
        /// </summary>
        public Size ImageSize = new Size(64, 64);
        private object imgAddOBJ = new object();
        private const int WM_VSCROLL = 0x115;
        private const int SB_TOP = 6;
        private const int LVM_SETICONSPACING = 0x1035;
        /// <summary>
        /// Zoom bounds and step: with a step of 0.5, zooming in from 1 gives 1.5 and then 2.0.
        /// </summary>
        public const float MinRate = 0.2f;
        public const float MaxRate = 50f;
        public const float RateIncrement = 0.5f;
        private const int defaultRate = 2;
        private const int minSelectedWidth = 10;
        private const int minSelectedHeight = 10;
        private const int MAX_SCALE_PERCENT = 100;

        public ImageViewControl()
        {
            this.m_ImageIndexList = new List<int>();
            this.m_ImageInfoList = new List<string>();
            this.m_ImageViewList = new List<Image>();
            this.m_CurrViewImageList = new List<Image>();
            this.InitializeComponent();
            // Each call appends one button and ToolBarComponent lays its list out left to right,
            // so the order of these calls fixes both the toolbar order and each button's index.
            this.AddImageButton(this.imgButtonPrev, Properties.Resources.slidectrl_prev, Properties.Resources.slidectrl_prev_d, "Prev", this.SelectPrev);
            this.AddImageButton(this.imgButtonNext, Properties.Resources.slidectrl_right, Properties.Resources.slidectrl_right_d, "Next", this.SelectNext);
            this.AddImageButton(this.imgButtonRotateLeft, Properties.Resources.slidectrl_rotateCCW, Properties.Resources.slidectrl_rotateCCW_d, "Left", this.rotateCCW);
            this.AddImageButton(this.imgButtonRotateRight, Properties.Resources.slidectrl_rotateCW, Properties.Resources.slidectrl_rotateCW_d, "Right", this.rotateCW);
            this.AddImageButton(this.imgButtonSuitSize, Properties.Resources.slidectrl_fit, Properties.Resources.slidectrl_fit_d, "Fit", this.ImageFitSize);
            this.AddImageButton(this.imgButtonRealSize, Properties.Resources.slidectrl_original, Properties.Resources.slidectrl_original_d, "1:1", this.imgButtonRealSize_MouseClick);
            this.AddImageButton(this.imgButtonZoomIn, Properties.Resources.slidectrl_ZoomIn, Properties.Resources.slidectrl_ZoomIn_d, "Zoom in", this.imgButtonZoomIn_OnMouseClick);
            this.AddImageButton(this.imgButtonZoomOut, Properties.Resources.slidectrl_ZoomOut, Properties.Resources.slidectrl_ZoomOut_d, "Zoom out", this.imgButtonZoomOut_OnMouseClick);
            this.AddImageButton(this.imgButtonEdit, Properties.Resources.slidectrl_edit, Properties.Resources.slidectrl_edit_d, "Edit", this.imgButtonEdit_MouseClick);
            this.AddImageButton(this.imgButtonDel, Properties.Resources.slidectrl_trash, Properties.Resources.slidectrl_trash_d, "Delete", this.ImageDelete);
            this.AddImageButton(this.imgButtonSaveAs, Properties.Resources.slidectrl_save, Properties.Resources.slidectrl_save_d, "Save as", this.OtherSave);
            this.AddImageButton(this.imgButtonExit, Properties.Resources.slidectrl_close, Properties.Resources.slidectrl_close_d, "Exit", this.imgButtonExit_MouseClick);
            // Lays the buttons out now that the list is full, since ToolBarComponent computes
            // their positions from the list count.
            this.tBarImageOper.PerformLayout();
        }

        /// <summary>
        /// The down image serves for both hover and press; index is the list count before the add,
        /// so the first button gets 0, the second 1, and so on.
        /// </summary>
        private void AddImageButton(ndImageButton button, Image image, Image downImage, string text, MouseClickHandler click)
        {
            button.ndBackImage = image;
            button.MouseEnterImage = downImage;
            button.MouseDownImage = downImage;
            button.Text = text;
            button.index = this.tBarImageOper.ImageButtonList.Count;
            button.MouseClick += click;
            this.tBarImageOper.ImageButtonList.Add(button);
        }

        [Description("编辑选中图片")]
        public event ImageEditHandler ImageEditCurrView;

        [Description("导航栏Listview初始化完成")]
        public event GuidListLoadedHandler GuidListLoaded;

        [Description("开启图片导航栏图片更新")]
        public event GuidListLoadedHandler GuidListUpdateStar;

        [Description("暂停图片导航栏图片更新")]
        public event GuidListLoadedHandler GuidListUpdatePause;

        [Description("删除指定索引的图片")]
        public event DeleteImageListByIndexHandler DeleteImageListByIndex;

        public event SelectedIndexChangedHandler SelectedIndexChanged;

        public event UpdateListViewItemImageHandler UpdateListViewItemImage;

        /// <summary>
        /// Empty callback, kept only so it can be passed as an AsyncCallback.
        /// </summary>
        public void AfterMutilParams(IAsyncResult result)
        {
        }

        [Description("获取当前ListView")]
        public ImageListGuidListView GetListView() => 
            this.lsvImageGuideView;

        private void imgButtonExit_MouseClick(object sender, MouseEventArgs e)
        {
            this.CloseViewForm();
        }

        private void imgButtonZoomIn_OnMouseClick(object sender, EventArgs e)
        {
            this.ZoomIn();
        }

        private void imgButtonZoomOut_OnMouseClick(object sender, EventArgs e)
        {
            this.ZoomOut();
        }

        /// <summary>
        /// Any resize refits and recentres the picture, so a manual zoom or drag is lost.
        /// </summary>
        private void ImageViewControl_SizeChanged(object sender, EventArgs e)
        {
            this.InitParameter();
        }

        /// <summary>
        /// Recomputes the zoom so the image fits the control, then repaints.
        /// </summary>
        public void ImageFitSize(object sender, MouseEventArgs e)
        {
            this.SetRateFitSize();
            base.Invalidate();
        }

        private void ImageDelete(object sender, MouseEventArgs e)
        {
            this.DeleteCurrImage();
        }

        private void lsvImageGuideView_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the drag flag on release, so mouse moves no longer pan the image.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.currMouseDown = false;
        }

        private void OtherSave(object sender, MouseEventArgs e)
        {
            this.OtherSave();
        }

        /// <summary>
        /// Counter-clockwise turn, done as a 270-degree rotation.
        /// </summary>
        private void rotateCCW(object sender, MouseEventArgs e)
        {
            this.Rotate270FlipNone();
        }

        /// <summary>
        /// Clockwise turn, done as a 90-degree rotation.
        /// </summary>
        private void rotateCW(object sender, MouseEventArgs e)
        {
            this.Rotate90FlipNone();
        }

        private void SelectNext(object sender, MouseEventArgs e)
        {
            this.NextImage();
        }

        private void SelectPrev(object sender, MouseEventArgs e)
        {
            this.PreImage();
        }

        private void imgButtonRealSize_MouseClick(object sender, MouseEventArgs e)
        {
            this.SetRate(1f);
        }

        private void imgButtonEdit_MouseClick(object sender, MouseEventArgs e)
        {
            this.EditCurrImage();
        }

        /// <summary>
        /// A click on a thumbnail shows that picture.
        /// </summary>
        private void lsvImageGuideView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index check stops a loop: ShowImage sets CurrSelImageIndex before it selects the
            // thumbnail, so the selection change it causes finds the index already current and
            // goes no further.
            if ((this.lsvImageGuideView.SelectedIndices.Count > 0) && (this.lsvImageGuideView.SelectedIndices[0] != this.CurrSelImageIndex))
            {
                this.ShowImage(this.lsvImageGuideView.SelectedIndices[0]);
            }
        }

        /// <summary>
        /// The strip is ready for the host to fill once the control is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.GuidListLoaded?.Invoke();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.m_Image != null)
            {
                // PictureBounds scales the picture by rate, so the drawn size is the picture's
                // size times rate.
                e.Graphics.DrawImage(this.m_Image, this.PictureBounds);
            }
        }

        /// <summary>
        /// A press on the picture starts a drag; moves then pan the picture until OnMouseUp.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a press inside the drawn picture starts a drag; presses on empty space leave
            // currMouseDown false.
            if ((this.m_Image != null) && this.PictureBounds.Contains(e.Location))
            {
                this.currMouseDown = true;
                this.lastPoint = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.currMouseDown)
            {
                // Moves by the change since the previous event only: from lastPoint (100, 100) to
                // (110, 95) the picture shifts 10 right and 5 up. There is no clamp, so the
                // picture can be dragged out of view.
                this.imgLocation.Offset(e.X - this.lastPoint.X, e.Y - this.lastPoint.Y);
                this.lastPoint = e.Location;
                base.Invalidate();
            }
        }

        /// <summary>
        /// The area above the toolbar and the thumbnail strip.
        /// </summary>
        private Rectangle PictureArea =>
            new Rectangle(0, 0, base.ClientSize.Width, this.tBarImageOper.Top);

        /// <summary>
        /// Reads m_Image's size; every caller reaches this only after checking that m_Image is not
        /// null.
        /// </summary>
        private RectangleF PictureBounds =>
            new RectangleF(this.imgLocation, new SizeF(this.m_Image.Width * this.rate, this.m_Image.Height * this.rate));

        /// <summary>
        /// Shared by resize, rotation and ShowImage to reload the current picture, refit it and
        /// redraw.
        /// </summary>
        private void InitParameter()
        {
            this.SetRateFitSize();
            base.Invalidate();
        }

        /// <summary>
        /// Takes CurrViewImageList[CurrSelImageIndex] as the picture and zooms it so that all of it fits
        /// the picture area, never above MAX_SCALE_PERCENT, centred.
        /// </summary>
        private void SetRateFitSize()
        {
            // An index outside the list, including -1, yields null, so nothing is drawn.
            Image image = ((this.CurrSelImageIndex >= 0) && (this.CurrSelImageIndex < this.m_CurrViewImageList.Count)) ? this.m_CurrViewImageList[this.CurrSelImageIndex] : null;
            // Only a different picture object resets the rotation; RotatePicture stores its turned
            // copy in the list first, so this check keeps its counter.
            if (image != this.m_Image)
            {
                this.m_Image = image;
                this.mDynamicRotate = DynamicRotate.None;
            }
            if (this.m_Image != null)
            {
                Rectangle area = this.PictureArea;
                // Takes the smaller of the width and height ratios so the whole picture fits,
                // capped at 1 so small pictures are never enlarged: an 800 by 600 area with a 1600
                // by 900 picture gives min(0.5, 0.667) = 0.5, while a 400 by 300 picture gives 2,
                // capped to 1.
                this.rate = Math.Min(MAX_SCALE_PERCENT / 100f, Math.Min(area.Width / ((float) this.m_Image.Width), area.Height / ((float) this.m_Image.Height)));
                this.CenterPicture();
            }
        }

        private void CenterPicture()
        {
            Rectangle area = this.PictureArea;
            RectangleF bounds = this.PictureBounds;
            // Splits the spare room evenly, truncated to whole pixels: an 800 by 600 area with
            // bounds of 800 by 450 gives (0, 75). A picture larger than the area gets a negative
            // offset and overflows both sides equally.
            this.imgLocation = new Point(area.X + ((int) (area.Width - bounds.Width) / 2), area.Y + ((int) (area.Height - bounds.Height) / 2));
        }

        private void ZoomIn()
        {
            // Clamped to MaxRate, so repeated clicks stop at 50.
            this.SetRate(Math.Min(MaxRate, this.rate + RateIncrement));
        }

        private void ZoomOut()
        {
            // Clamped to MinRate: from 0.6 a step would give 0.1, so the rate becomes 0.2.
            this.SetRate(Math.Max(MinRate, this.rate - RateIncrement));
        }

        private void SetRate(float rate)
        {
            // Does nothing without a picture; otherwise recentres, which also undoes any drag.
            if (this.m_Image != null)
            {
                this.rate = rate;
                this.CenterPicture();
                base.Invalidate();
            }
        }

        private void NextImage()
        {
            // Stops at the last picture rather than wrapping; PreImage below stops at index 0 the
            // same way.
            if ((this.m_Image != null) && (this.CurrSelImageIndex < (this.m_CurrViewImageList.Count - 1)))
            {
                this.ShowImage(this.CurrSelImageIndex + 1);
            }
        }

        private void PreImage()
        {
            if ((this.m_Image != null) && (this.CurrSelImageIndex > 0))
            {
                this.ShowImage(this.CurrSelImageIndex - 1);
            }
        }

        /// <summary>
        /// Shows the picture at index fitted, selects its thumbnail and raises SelectedIndexChanged.
        /// </summary>
        private void ShowImage(int index)
        {
            // Set first because SetRateFitSize, reached through InitParameter, reads it to pick
            // the picture.
            this.CurrSelImageIndex = index;
            this.InitParameter();
            // A picture beyond the strip's item count is still shown, just without a selected
            // thumbnail; SelectedIndexChanged is raised either way.
            if ((index >= 0) && (index < this.lsvImageGuideView.Items.Count))
            {
                this.lsvImageGuideView.Items[index].Selected = true;
                this.lsvImageGuideView.EnsureVisible(index);
            }
            this.SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Rotate90FlipNone()
        {
            this.RotatePicture(RotateFlipType.Rotate90FlipNone, 1);
        }

        private void Rotate270FlipNone()
        {
            this.RotatePicture(RotateFlipType.Rotate270FlipNone, 3);
        }

        /// <summary>
        /// Puts a turned copy in the picture's place: libgdiplus crashes turning a picture in place
        /// once it has been drawn.
        /// </summary>
        private void RotatePicture(RotateFlipType type, int quarterTurns)
        {
            if (this.m_Image != null)
            {
                this.m_Image = new Bitmap(this.m_Image);
                this.m_Image.RotateFlip(type);
                // Written back before InitParameter so SetRateFitSize finds the same object as
                // m_Image and keeps the rotation count instead of reloading the unturned picture.
                this.m_CurrViewImageList[this.CurrSelImageIndex] = this.m_Image;
                // Counts clockwise quarter turns modulo 4; a counter-clockwise turn adds 3, so
                // from 3 one more such turn gives (3 + 3) % 4 = 2.
                this.mDynamicRotate = (DynamicRotate) ((((int) this.mDynamicRotate) + quarterTurns) % 4);
                // Refits because a quarter turn swaps width and height.
                this.InitParameter();
            }
        }

        private void EditCurrImage()
        {
            if (this.m_Image != null)
            {
                // Passes the size of the turned picture together with the turn count, so the host
                // receives both.
                this.ImageEditCurrView?.Invoke(this.m_Image.Size, this.mDynamicRotate);
            }
        }

        /// <summary>
        /// The host hears of the deletion while CurrSelImageIndex still names the picture; then the
        /// picture and its thumbnail go and the one now at that place is shown.
        /// </summary>
        private void DeleteCurrImage()
        {
            if (this.m_Image != null)
            {
                int index = this.CurrSelImageIndex;
                this.DeleteImageListByIndex?.Invoke();
                this.m_CurrViewImageList.RemoveAt(index);
                // The strip can hold fewer items than the list, so a thumbnail is removed only if
                // one exists at that index.
                if (index < this.lsvImageGuideView.Items.Count)
                {
                    this.lsvImageGuideView.Items.RemoveAt(index);
                }
                // Shows the picture that moved into the gap, or the new last one: deleting index 4
                // of 5 leaves 4 and shows index 3. Deleting the only picture gives Min(0, -1) =
                // -1, which clears m_Image.
                this.ShowImage(Math.Min(index, this.m_CurrViewImageList.Count - 1));
            }
        }

        /// <summary>
        /// Saves the picture in the format of the extension chosen: png, jpg or bmp.
        /// </summary>
        private void OtherSave()
        {
            if (this.m_Image == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    string extension = System.IO.Path.GetExtension(dialog.FileName).ToLowerInvariant();
                    // Picks the format from the typed extension, ignoring case: ".JPG" saves as
                    // JPEG, and any extension other than .jpg or .bmp, including none, saves as
                    // PNG.
                    this.m_Image.Save(dialog.FileName, (extension == ".jpg") ? ImageFormat.Jpeg : ((extension == ".bmp") ? ImageFormat.Bmp : ImageFormat.Png));
                }
            }
        }

        private void CloseViewForm()
        {
            if (this.m_Image != null)
            {
                // Closes the hosting form if there is one; with no picture shown, Exit does
                // nothing.
                base.FindForm()?.Close();
            }
        }

        [DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private void tBarImageOper_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        [Description("等待浏览的ImageList列表")]
        public List<int> ImageIndexList =>
            this.m_ImageIndexList;

        [Description("等待浏览的ImageList列表")]
        public List<string> ImagePathInfoList =>
            this.m_ImageInfoList;

        [Description("等待浏览的IMGE列表")]
        public List<Image> ImageViewList =>
            this.m_ImageViewList;

        /// <summary>
        /// The setter also writes VariableCommon.CurrSelImageIndex, so both values stay the same
        /// only while changes go through this property.
        /// </summary>
        [Description("当前选中的Image索引")]
        public int CurrSelImageIndex
        {
            get => 
                this.m_CurrSelImageIndex;
            set
            {
                this.m_CurrSelImageIndex = value;
                VariableCommon.CurrSelImageIndex = value;
            }
        }

        [Description("等待浏览的IMGE列表")]
        public List<Image> CurrViewImageList
        {
            get => 
                this.m_CurrViewImageList;
            // Replaces the list without refitting; the new list is read on the next ShowImage,
            // InitParameter or resize.
            set => 
                this.m_CurrViewImageList = value;
        }

        [Description("当前查看的大图")]
        public Image Picture =>
            this.m_Image;

        [Description("当前图片缩放比例")]
        public float Rate =>
            this.rate;

        public delegate void DeleteImageListByIndexHandler();

        public delegate void GuidListLoadedHandler();

        /// <summary>
        /// Receives the picture's current size and the quarter turns applied since it was shown.
        /// </summary>
        public delegate void ImageEditHandler(Size size, DynamicRotate dynamic);

        public delegate void SelectedIndexChangedHandler(object sender, EventArgs e);

        public delegate void UpdateListViewItemImageHandler(int imageIndex, string path);
    }
}
