/*
 * Shows the viewer in a window with three solid red pictures and fills the thumbnail strip from
 * GuidListLoaded, as the example does. Each of the viewer's three events is logged as a string.
 * Toolbar presses are simulated by invoking protected mouse handlers through reflection. Expected
 * zoom rates are computed from the area above the toolbar, and drawn positions are checked against
 * pixels of a DrawToBitmap capture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriviZo.Functions.Photos;
using Xunit;

// The viewer in a window, given three pictures and filling its strip as the example does.
public class ImageViewControlTests : IDisposable
{
    readonly Form window = new Form { ClientSize = new Size(900, 700) };
    readonly ImageViewControl viewer = new ImageViewControl { Dock = DockStyle.Fill };
    /// <summary>
    /// The three shapes are wide, smaller than the area, and tall.
    /// </summary>
    readonly Image[] pictures = { Picture(400, 200), Picture(100, 50), Picture(300, 600) };
    readonly List<string> log = new List<string>();

    public ImageViewControlTests()
    {
        viewer.CurrViewImageList.AddRange(pictures);
        viewer.GuidListLoaded += () =>
        {
            foreach (Image picture in viewer.CurrViewImageList)
            {
                viewer.GetListView().LargeImageList.Images.Add(picture);
                viewer.GetListView().Items.Add("", viewer.GetListView().Items.Count);
            }
        };
        viewer.SelectedIndexChanged += (s, e) => log.Add("selected " + viewer.CurrSelImageIndex);
        viewer.DeleteImageListByIndex += () => log.Add("delete " + viewer.CurrSelImageIndex);
        viewer.ImageEditCurrView += (size, rotate) => log.Add("edit " + size.Width + "x" + size.Height + " " + rotate);
        window.Controls.Add(viewer);
        window.Show();
        // Each test starts on the first picture, fitted, as the example does on Shown.
        viewer.CurrSelImageIndex = 0;
        viewer.ImageFitSize(window, null);
    }

    public void Dispose() => window.Dispose();

    static Image Picture(int width, int height)
    {
        var picture = new Bitmap(width, height);
        using (Graphics g = Graphics.FromImage(picture))
            g.Clear(Color.Red);
        return picture;
    }

    ToolBarComponent Toolbar => viewer.Controls.OfType<ToolBarComponent>().Single();

    Rectangle Area => new Rectangle(0, 0, viewer.ClientSize.Width, Toolbar.Top);

    /// <summary>
    /// The fit rate is the smaller of the width and height ratios, capped at 1. A 300x600 picture
    /// in a 900x500 area gives min(1, min(3, 0.83)) = 0.83.
    /// </summary>
    float FitRate(Image picture) => Math.Min(1f, Math.Min(Area.Width / (float) picture.Width, Area.Height / (float) picture.Height));

    /// <summary>
    /// Calls a protected Control handler directly with a left-button, single-click event at the
    /// given point, so no real mouse input is needed.
    /// </summary>
    static void Mouse(Control control, string method, Point at) =>
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });

    static Point Centre(Rectangle r) => new Point(r.X + r.Width / 2, r.Y + r.Height / 2);

    /// <summary>
    /// Presses at one button's centre and releases at another's, or at the same button's. Each
    /// button's Location is a rectangle in toolbar coordinates.
    /// </summary>
    void Press(ndImageButton down, ndImageButton up = null)
    {
        Mouse(Toolbar, "OnMouseDown", Centre(down.Location));
        Mouse(Toolbar, "OnMouseUp", Centre((up ?? down).Location));
    }

    [Fact]
    public void APressReleasedOnAToolbarButtonRunsItAndOneReleasedElsewhereDoesNot()
    {
        Press(viewer.imgButtonNext);
        Assert.Equal(1, viewer.CurrSelImageIndex);
        // Pressing Next and releasing on Prev runs neither, so the index stays 1.
        Press(viewer.imgButtonNext, viewer.imgButtonPrev);
        Assert.Equal(1, viewer.CurrSelImageIndex);
    }

    [Fact]
    public void FitShowsTheWholePictureCentredAndNeverAboveFullSize()
    {
        Assert.Same(pictures[0], viewer.Picture);
        Assert.Equal(FitRate(pictures[0]), viewer.Rate);
        Bitmap shot = Shot();
        // This is the picture's left edge when centred, with the drawn width truncated to an int.
        // With an area 900 wide at rate 1, it is (900 - 400) / 2 = 250, so pixel 252 is red and
        // pixel 248 is not.
        int left = (Area.Width - (int) (400 * viewer.Rate)) / 2;
        Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(left + 2, Area.Height / 2).ToArgb());
        Assert.NotEqual(Color.Red.ToArgb(), shot.GetPixel(left - 2, Area.Height / 2).ToArgb());
        Press(viewer.imgButtonNext);
        // The 100x50 picture fits without enlarging. A zoom followed by a fit returns it to 1.
        Assert.Equal(1f, viewer.Rate);
        Press(viewer.imgButtonZoomIn);
        Press(viewer.imgButtonSuitSize);
        Assert.Equal(1f, viewer.Rate);
    }

    Bitmap Shot()
    {
        var shot = new Bitmap(viewer.Width, viewer.Height);
        viewer.DrawToBitmap(shot, new Rectangle(Point.Empty, viewer.Size));
        return shot;
    }

    [Fact]
    public void ZoomStepsByTheIncrementWithinItsBoundsAndRealSizeIsOne()
    {
        float fit = viewer.Rate;
        Press(viewer.imgButtonZoomIn);
        // Exact float equality assumes the viewer adds this same constant once.
        Assert.Equal(fit + ImageViewControl.RateIncrement, viewer.Rate);
        Press(viewer.imgButtonRealSize);
        Assert.Equal(1f, viewer.Rate);
        // A hundred presses in either direction are enough to reach the bound.
        for (int i = 0; i < 100; i++)
            Press(viewer.imgButtonZoomIn);
        Assert.Equal(ImageViewControl.MaxRate, viewer.Rate);
        for (int i = 0; i < 100; i++)
            Press(viewer.imgButtonZoomOut);
        Assert.Equal(ImageViewControl.MinRate, viewer.Rate);
    }

    [Fact]
    public void NextAndPreviousMoveTheThumbnailAndStopAtTheEnds()
    {
        // Prev on the first picture and Next on the last change nothing and log nothing, so only
        // three selections are logged.
        Press(viewer.imgButtonPrev);
        Press(viewer.imgButtonNext);
        Press(viewer.imgButtonNext);
        Press(viewer.imgButtonNext);
        Assert.Same(pictures[2], viewer.Picture);
        Assert.Equal(new[] { 2 }, viewer.GetListView().SelectedIndices.Cast<int>());
        Press(viewer.imgButtonPrev);
        Assert.Same(pictures[1], viewer.Picture);
        Assert.Equal(new[] { "selected 1", "selected 2", "selected 1" }, log);
    }

    [Fact]
    public void AThumbnailClickShowsItsPicture()
    {
        // Selecting a thumbnail directly, without any toolbar press, shows and fits that picture.
        viewer.GetListView().Items[2].Selected = true;
        Assert.Same(pictures[2], viewer.Picture);
        Assert.Equal(FitRate(pictures[2]), viewer.Rate);
        Assert.Equal(new[] { "selected 2" }, log);
    }

    [Fact]
    public void TurnsAreFittedAndEditTellsHowFarThePictureWasTurnedSinceShown()
    {
        // Turning right replaces the 400x200 list entry with a 200x400 picture. Edit reports the
        // turn since the picture was shown: one right turn is Rotate90, and two further left turns
        // give 90 - 180 = -90, which is Rotate270. A new picture starts again at None.
        Press(viewer.imgButtonRotateRight);
        Assert.Equal(new Size(200, 400), viewer.Picture.Size);
        Assert.Same(viewer.Picture, viewer.CurrViewImageList[0]);
        Assert.Equal(FitRate(viewer.Picture), viewer.Rate);
        Press(viewer.imgButtonEdit);
        Press(viewer.imgButtonRotateLeft);
        Press(viewer.imgButtonRotateLeft);
        Press(viewer.imgButtonEdit);
        Press(viewer.imgButtonNext);
        Press(viewer.imgButtonEdit);
        Assert.Equal(new[] { "edit 200x400 Rotate90", "edit 200x400 Rotate270", "selected 1", "edit 100x50 None" }, log);
    }

    [Fact]
    public void DeleteTellsTheHostFirstThenShowsThePictureNowInPlaceOrTheOneBefore()
    {
        // Delete on index 1 logs first and then shows pictures[2], which now sits at 1. Deleting
        // the last entry falls back to the one before, and deleting the only one leaves -1 and
        // empty lists.
        Press(viewer.imgButtonNext);
        Press(viewer.imgButtonDel);
        Assert.Same(pictures[2], viewer.Picture);
        Press(viewer.imgButtonDel);
        Assert.Same(pictures[0], viewer.Picture);
        Press(viewer.imgButtonDel);
        Assert.Null(viewer.Picture);
        Assert.Empty(viewer.CurrViewImageList);
        Assert.Empty(viewer.GetListView().Items);
        Assert.Equal(new[] { "selected 1", "delete 1", "selected 1", "delete 1", "selected 0", "delete 0", "selected -1" }, log);
    }

    [Fact]
    public void SaveAsWritesTheFormatOfTheChosenExtensionAndCancelWritesNothing()
    {
        // A unique name in the temp folder avoids clashes. The .bmp extension should yield a BMP
        // file.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
        // A cancel before the save and another after the file is deleted must each leave no file.
        SaveAs(null);
        SaveAs(file);
        using (Image saved = Image.FromFile(file))
            Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp.Guid, saved.RawFormat.Guid);
        File.Delete(file);
        SaveAs(null);
        Assert.False(File.Exists(file));
    }

    // Answers the save dialog once it is open: types the file name and saves, or cancels.
    void SaveAs(string file)
    {
        // Press blocks while the save dialog is modal. This Windows Forms timer still ticks on the
        // UI thread inside the dialog's message loop, polling every 200 ms until a modal form is
        // open.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null)
                return;
            timer.Stop();
            if (file == null)
            {
                dialog.Close();
                return;
            }
            // The file name goes into the dialog's editable combo box.
            All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        };
        timer.Start();
        Press(viewer.imgButtonSaveAs);
        timer.Dispose();
    }

    /// <summary>
    /// Flattens a control and all its descendants, depth first.
    /// </summary>
    static IEnumerable<Control> All(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    [Fact]
    public void ExitClosesTheWindow()
    {
        Press(viewer.imgButtonExit);
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void APressOnThePictureDragsItAndOneBesideItDoesNot()
    {
        // Dragging from the picture's centre 300 pixels right shifts its left edge by 300. A later
        // press at (5, 5), beside the picture, drags nothing, so the edge stays put.
        Point middle = Centre(Area);
        Mouse(viewer, "OnMouseDown", middle);
        Mouse(viewer, "OnMouseMove", new Point(middle.X + 300, middle.Y));
        Mouse(viewer, "OnMouseUp", new Point(middle.X + 300, middle.Y));
        int left = (Area.Width - (int) (400 * viewer.Rate)) / 2 + 300;
        Assert.Equal(Color.Red.ToArgb(), Shot().GetPixel(left + 2, middle.Y).ToArgb());
        Assert.NotEqual(Color.Red.ToArgb(), Shot().GetPixel(left - 2, middle.Y).ToArgb());
        Mouse(viewer, "OnMouseDown", new Point(5, 5));
        Mouse(viewer, "OnMouseMove", new Point(100, 5));
        Assert.Equal(Color.Red.ToArgb(), Shot().GetPixel(left + 2, middle.Y).ToArgb());
    }

    [Fact]
    public void WithNoPictureEveryButtonDoesNothing()
    {
        // With -1 and a fit there is no picture. Every button, Save As included, must then do
        // nothing: the rate, list and window stay unchanged and no event is logged.
        viewer.CurrSelImageIndex = -1;
        viewer.ImageFitSize(window, null);
        float rate = viewer.Rate;
        foreach (ndImageButton button in Toolbar.ImageButtonList)
            Press(button);
        Assert.Null(viewer.Picture);
        Assert.Equal((rate, 3, false), (viewer.Rate, viewer.CurrViewImageList.Count, window.IsDisposed));
        Assert.Empty(log);
    }
}
