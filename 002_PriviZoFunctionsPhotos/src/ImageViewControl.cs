namespace PriviZo.Functions.Photos
{
    using ndTools;
    using ndUtility;
    using PCSuite;
    using PCSuite.DTO;
    using PCSuite.iPhone;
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

    public partial class ImageViewControl : UserControl
    {
        /// <summary>
        /// State for a viewer that shows one large image at a zoom factor, with a thumbnail strip
        /// and a button toolbar.
        /// </summary>
        private int count;
        private Point lastPoint;
        private Point LocProMousePoint;
        private int oldValue;
        private Point imgLoaction = new Point(0, 0);
        /// <summary>
        /// The zoom factor, where 1 means original size.
        /// </summary>
        private float rate = 1f;
        private int tFlag;
        private bool isRunEdit;
        private bool currMouseDown;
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
        private List<Image> m_CurrViewImageList;
        private Image m_Image;
        private int rech;
        private bool isBusyReStar;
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
        private System.Windows.Forms.Timer VisbleTime;
        private object objvis = new object();
        private ImageList mImagelistAlbum;
        /// <summary>
        /// Thumbnail size of 64 by 64 pixels.
        /// </summary>
        public Size ImageSize = new Size(0x40, 0x40);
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
            this.CLoseViewForm();
        }

        private void imgButtonZoomIn_OnMouseClick(object sender, EventArgs e)
        {
            this.ZoomIn();
        }

        private void imgButtonZoomOut_OnMouseClick(object sender, EventArgs e)
        {
            this.ZoomOut();
        }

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

        public delegate void ImageEditHandler(Size size, DynamicRotate dynamic);

        public delegate void SelectedIndexChangedHandler(object sender, EventArgs e);

        public delegate void UpdateListViewItemImageHandler(int imageIndex, string path);
    }
}
