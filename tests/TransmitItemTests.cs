/*
 * Puts one transfer row in a shown window, logs its three events, and clicks its parts either with
 * PerformClick or by calling the protected OnClick through reflection. The tests check which
 * events fire and in what order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PriviZo.Functions.Photos;
using Xunit;

// A row in a window, as the example lists one for each picture.
public class TransmitItemTests : IDisposable
{
    readonly Form window = new Form();
    readonly TransmitItem row = new TransmitItem("a.jpg", new Bitmap(8, 8));
    readonly List<string> log = new List<string>();

    public TransmitItemTests()
    {
        row.Click += (s, e) => log.Add("Click");
        row.Button1Click += (s, e) => log.Add("Button1Click");
        row.CancelClick += (s, e) => log.Add("CancelClick");
        window.Controls.Add(row);
        window.Show();
    }

    public void Dispose() => window.Dispose();

    /// <summary>
    /// Labels and user controls have no PerformClick, so their protected OnClick is invoked
    /// instead.
    /// </summary>
    static void Click(Control control) =>
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

    [Fact]
    public void CancelRaisesCancelClickOnly()
    {
        ((Button) row.Controls.Find("btnCancel", false)[0]).PerformClick();
        Assert.Equal(new[] { "CancelClick" }, log);
    }

    [Fact]
    public void AClickOnTheLabelOrTheRowRaisesButton1ClickAndClickOnceEach()
    {
        // A click on the label and a click on the row are each expected to log Button1Click
        // followed by Click.
        Click(row.Controls.Find("lblFileName", false)[0]);
        Click(row);
        Assert.Equal(new[] { "Button1Click", "Click", "Button1Click", "Click" }, log);
    }
}
