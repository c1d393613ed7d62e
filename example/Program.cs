// Does the host's part: gives the find-and-replace dialog an editor window, and gives the picture
// viewer a folder's pictures, its thumbnails and a transfer row per picture.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriviZo.Functions.FileManager;
using PriviZo.Functions.Photos;

/// <summary>
/// Runs one of two demo windows, chosen by the command line, on the WinForms message loop.
/// </summary>
static class Program
{
    /// <summary>
    /// Windows Forms and its common dialogs need a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        // Only exactly two arguments with a known first word open a window. For example, "find
        // notes.txt" opens the editor, while a single argument or an unknown verb prints the usage
        // line and returns without a window.
        if (args.Length == 2 && args[0] == "find")
            Application.Run(FindWindow(args[1]));
        else if (args.Length == 2 && args[0] == "photos")
            Application.Run(PhotosWindow(args[1]));
        else
            Console.Error.WriteLine("usage: Example.exe find FILE | photos FOLDER");
    }

    static Form FindWindow(string file)
    {
        var window = new Form { Text = file, Size = new Size(700, 500) };
        // HideSelection is false so that a match the dialog selects stays highlighted while the
        // dialog, not the editor, has focus.
        var editor = new RichTextBox { Dock = DockStyle.Fill, Text = File.ReadAllText(file), HideSelection = false };
        window.Controls.Add(editor);
        // The dialog opens only once the window is shown, and Show(window) makes it a modeless
        // window owned by the editor's window.
        window.Shown += (s, e) => new FindReplace(editor).Show(window);
        return window;
    }

    static Form PhotosWindow(string folder)
    {
        var window = new Form { Text = folder, Size = new Size(1250, 720) };
        var viewer = new ImageViewControl { Dock = DockStyle.Fill };
        var rows = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 410, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        string[] extensions = { ".jpg", ".png", ".bmp", ".gif" };
        // Extensions are lowercased before the lookup, so "a.JPG" is included. Files are sorted by
        // path, which gives the strip and the rows the same stable order.
        foreach (string path in Directory.GetFiles(folder).Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f))
        {
            byte[] bytes = File.ReadAllBytes(path);
            // The image is decoded from an in-memory copy of the bytes, so the file itself is not
            // held open after it has been read.
            Image image = Image.FromStream(new MemoryStream(bytes));
            var row = new TransmitItem(Path.GetFileName(path), image);
            // The bar starts full, at the file's byte count, because the picture is already local.
            // A 52,000-byte file shows 52,000 of 52,000.
            row.ProgressUp.Maximum = bytes.Length;
            row.ProgressUp.Value = bytes.Length;
            // The path list and the image list grow in step, so index i in one names the picture
            // at index i in the other. The strip filler and the delete handler rely on this.
            viewer.ImagePathInfoList.Add(path);
            viewer.CurrViewImageList.Add(image);
            // The index is looked up again at click time, so a delete that has shifted later
            // pictures still selects the right one.
            row.Click += (s, e) => { viewer.CurrSelImageIndex = viewer.ImagePathInfoList.IndexOf(path); viewer.ImageFitSize(row, null); };
            // Cancel removes only the row; the picture stays in the viewer.
            row.CancelClick += (s, e) => rows.Controls.Remove(row);
            rows.Controls.Add(row);
        }
        viewer.GuidListLoaded += () =>
        {
            ListView strip = viewer.GetListView();
            foreach (Image image in viewer.CurrViewImageList)
            {
                strip.LargeImageList.Images.Add(image);
                // The item is added after its image, so Items.Count is both the item's image index
                // and its path index. The first pass uses image 0 and the name of path 0.
                strip.Items.Add(new ListViewItem(Path.GetFileName(viewer.ImagePathInfoList[strip.Items.Count]), strip.Items.Count));
            }
        };
        viewer.SelectedIndexChanged += (s, e) => Console.WriteLine("SelectedIndexChanged: " + viewer.CurrSelImageIndex);
        viewer.DeleteImageListByIndex += () =>
        {
            Console.WriteLine("DeleteImageListByIndex: " + viewer.CurrSelImageIndex + " " + viewer.ImagePathInfoList[viewer.CurrSelImageIndex]);
            // The host removes only the path here, which keeps the path list in step with the
            // viewer's pictures.
            viewer.ImagePathInfoList.RemoveAt(viewer.CurrSelImageIndex);
        };
        viewer.ImageEditCurrView += (size, rotate) => Console.WriteLine("ImageEditCurrView: " + size + " " + rotate);
        window.Controls.Add(viewer);
        window.Controls.Add(rows);
        // An empty folder gives -1, which means no picture, before the first fit.
        window.Shown += (s, e) => { viewer.CurrSelImageIndex = viewer.CurrViewImageList.Count > 0 ? 0 : -1; viewer.ImageFitSize(window, null); };
        return window;
    }
}
