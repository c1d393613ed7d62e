/*
 * Drives the find-and-replace dialog through its named controls against an editor holding "fox one
 * Fox two fox", then checks the editor's text and selection. Each test gets a fresh window, editor
 * and dialog from the constructor, and all are disposed afterwards. Tests run one at a time
 * because each one shows real windows.
 */
using System;
using System.Windows.Forms;
using PriviZo.Functions.FileManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The dialog over an editor window, as the example opens it.
public class FindReplaceTests : IDisposable
{
    readonly Form window = new Form();
    readonly RichTextBox editor = new RichTextBox { Dock = DockStyle.Fill, Text = "fox one Fox two fox" };
    readonly FindReplace dialog;

    public FindReplaceTests()
    {
        window.Controls.Add(editor);
        window.Show();
        // The dialog is created after the editor's window is shown, in the same order the example
        // uses.
        dialog = new FindReplace(editor);
        dialog.Show(window);
    }

    public void Dispose()
    {
        dialog.Dispose();
        window.Dispose();
    }

    /// <summary>
    /// The search includes all children because the controls sit inside tab pages and a panel. An
    /// unknown name throws an IndexOutOfRangeException.
    /// </summary>
    T Get<T>(string name) where T : Control => (T) dialog.Controls.Find(name, true)[0];

    void Press(string button) => Get<Button>(button).PerformClick();

    void OnReplaceTab(string find, string replace)
    {
        // Index 1 is the Replace page.
        Get<TabControl>("tab_Contain").SelectedIndex = 1;
        Get<ComboBox>("cbo_Find").Text = find;
        Get<ComboBox>("cbo_Replace").Text = replace;
    }

    [Fact]
    public void FindNextGoesDownThenUpIgnoringCaseAndStopsAtTheEnds()
    {
        Get<ComboBox>("cbo_Find").Text = "fox";
        // Matches start at 0, 8 (the "Fox" match shows that case is ignored) and 16. The fourth
        // press finds nothing after 16, so the selection stays where it is.
        foreach (int expected in new[] { 0, 8, 16, 16 })
        {
            Press("btn_FindNext");
            Assert.Equal((expected, 3), (editor.SelectionStart, editor.SelectionLength));
        }
        Get<RadioButton>("rdb_Up").Checked = true;
        // Going up from 16 the matches are 8 and then 0. A third press stays at 0.
        foreach (int expected in new[] { 8, 0, 0 })
        {
            Press("btn_FindNext");
            Assert.Equal((expected, 3), (editor.SelectionStart, editor.SelectionLength));
        }
    }

    [Fact]
    public void ReplaceFindsFirstThenReplacesTheSelectionAndFindsTheNext()
    {
        OnReplaceTab("fox", "cat");
        // With no match selected yet, the first press only finds and the text is unchanged. The
        // second press replaces the selected match and then selects the next one.
        Press("btn_ReplaceOne");
        Assert.Equal("fox one Fox two fox", editor.Text);
        Press("btn_ReplaceOne");
        Assert.Equal("cat one Fox two fox", editor.Text);
        Assert.Equal("Fox", editor.SelectedText);
    }

    [Fact]
    public void ReplaceAllReplacesEveryOccurrenceEvenWhenTheReplacementHoldsTheFindText()
    {
        // The replacement contains the find text, so a replace that searched its own output would
        // never end or would produce "foxeses".
        OnReplaceTab("fox", "foxes");
        Press("btn_ReplaceAll");
        Assert.Equal("foxes one foxes two foxes", editor.Text);
    }

    [Fact]
    public void AnEmptyFindTextLeavesTextAndSelectionAsTheyWere()
    {
        OnReplaceTab("", "cat");
        // Characters 4 to 6 are "one". The test expects this selection to survive all three
        // buttons.
        editor.Select(4, 3);
        Press("btn_FindNext");
        Press("btn_ReplaceOne");
        Press("btn_ReplaceAll");
        Assert.Equal(("fox one Fox two fox", 4, 3), (editor.Text, editor.SelectionStart, editor.SelectionLength));
    }

    [Fact]
    public void TheSharedControlsFollowTheTabAndTheReplaceButtonsShowOnlyOnReplace()
    {
        var tabs = Get<TabControl>("tab_Contain");
        // Returning to index 0 checks that the shared controls move back as well as forward.
        foreach (int index in new[] { 0, 1, 0 })
        {
            tabs.SelectedIndex = index;
            Assert.Same(tabs.TabPages[index], Get<ComboBox>("cbo_Find").Parent);
            Assert.Same(tabs.TabPages[index], Get<GroupBox>("gpb_Direction").Parent);
            Assert.Same(tabs.TabPages[index], Get<Panel>("pnl_Control").Parent);
            Assert.Equal(index == 1, Get<Button>("btn_ReplaceOne").Visible);
            Assert.Equal(index == 1, Get<Button>("btn_ReplaceAll").Visible);
        }
    }
}
