/*
 * A find-and-replace dialog searches and edits a RichTextBox that is passed to its constructor.
 * Button clicks and tab switches lead to FindText, Replace, ReplaceAll and SetTabControlPanel,
 * which all read the text of the find and replace combo boxes and the editor's current selection.
 * Replace only changes text that FindText has already selected, so the usual order is find first,
 * then replace. The find box, direction group and button panel sit on whichever tab is selected.
 * The same file also declares a file-change callback delegate, a FileWatcher class and the
 * Settings and Resources accessor classes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
namespace PriviZo.Functions.FileManager {
    public partial class FindReplace : Form {
    private System.Windows.Forms.TabControl tab_Contain;
    private System.Windows.Forms.TabPage tap_Find;
    private System.Windows.Forms.ComboBox cbo_Find;
    private System.Windows.Forms.TabPage tap_Replace;
    private System.Windows.Forms.ComboBox cbo_Replace;
    private System.Windows.Forms.RadioButton rdb_Up;
    private System.Windows.Forms.RadioButton rdb_Down;
    private System.Windows.Forms.Panel pnl_Control;
    private System.Windows.Forms.Button btn_FindNext;
    private System.Windows.Forms.Button btn_ReplaceOne;
    private System.Windows.Forms.Button btn_ReplaceAll;
    private System.Windows.Forms.GroupBox gpb_Direction;
    private System.Windows.Forms.RichTextBox richTextBox;
    private System.ComponentModel.IContainer components;
    private void btn_ReplaceAll_Click(object sender, System.EventArgs e)
    {
        this.ReplaceAll();
    }
    private void btn_FindNext_Click(object sender, System.EventArgs e)
    {
        this.FindText();
    }
    /// <summary>
    /// Runs on every tab switch, so the shared controls move onto the page that is now visible.
    /// </summary>
    private void tab_Contain_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.SetTabControlPanel();
    }
    private void btn_ReplaceOne_Click(object sender, System.EventArgs e)
    {
        this.Replace();
    }
    /// <summary>
    /// The dialog works on the editor's RichTextBox that is handed in.
    /// </summary>
    public FindReplace(System.Windows.Forms.RichTextBox richTextBox)
    {
        this.InitializeComponent();
        // Assigned after InitializeComponent, so every search and replace works on the caller's
        // editor, not on any control the designer code may have stored in this field.
        this.richTextBox = richTextBox;
        // Called once here because SelectedIndexChanged fires only on a change, so the first tab
        // would otherwise show without the shared controls.
        this.SetTabControlPanel();
    }
    /// <summary>
    /// Selects the next occurrence of the find text from the selection on, downwards or upwards,
    /// case ignored. With an empty find text or no match the selection stays as it was.
    /// </summary>
    private void FindText()
    {
        string text = this.cbo_Find.Text;
        if (text.Length == 0)
            return;
        int index;
        // RichTextBoxFinds.None leaves out MatchCase, which is why the search ignores case.
        if (this.rdb_Down.Checked)
            index = this.richTextBox.Find(text, this.richTextBox.SelectionStart + this.richTextBox.SelectionLength, RichTextBoxFinds.None);
        else
            index = this.richTextBox.Find(text, 0, this.richTextBox.SelectionStart, RichTextBoxFinds.Reverse);
        // Find returns -1 when nothing matches.
        if (index < 0)
            return;
        // The match is selected so that a following Replace sees it as SelectedText.
        this.richTextBox.Select(index, text.Length);
        this.richTextBox.ScrollToCaret();
    }
    /// <summary>
    /// Replaces the selection when it is the find text, then finds the next one.
    /// </summary>
    private void Replace()
    {
        // Compared ignoring case, like the search. If the user moved the selection off a match,
        // nothing is replaced and the call only searches again.
        if (this.cbo_Find.Text.Length > 0 && string.Equals(this.richTextBox.SelectedText, this.cbo_Find.Text, StringComparison.CurrentCultureIgnoreCase))
            this.richTextBox.SelectedText = this.cbo_Replace.Text;
        this.FindText();
    }
    private void ReplaceAll()
    {
        string text = this.cbo_Find.Text;
        if (text.Length == 0)
            return;
        int index = 0;
        // The TextLength check ends the loop once the index reaches the end of the text, before
        // Find is called with a start beyond the content.
        while (index < this.richTextBox.TextLength && (index = this.richTextBox.Find(text, index, RichTextBoxFinds.None)) >= 0)
        {
            this.richTextBox.Select(index, text.Length);
            this.richTextBox.SelectedText = this.cbo_Replace.Text;
            // Jumping past the inserted text stops a replacement that contains the find text from
            // being matched again. For example, replacing "a" with "aa" in "a" gives index 2,
            // which equals TextLength 2, so the loop stops. With an empty replacement the index
            // stays at the match position.
            index += this.cbo_Replace.Text.Length;
        }
    }
    /// <summary>
    /// Moves the controls that both tabs share onto the tab now shown; the replace buttons show
    /// only on the Replace tab.
    /// </summary>
    private void SetTabControlPanel()
    {
        TabPage page = this.tab_Contain.SelectedTab;
        // A control has a single parent, so adding it to this page's Controls removes it from the
        // page it was on before.
        page.Controls.Add(this.cbo_Find);
        page.Controls.Add(this.gpb_Direction);
        page.Controls.Add(this.pnl_Control);
        this.btn_ReplaceOne.Visible = page == this.tap_Replace;
        this.btn_ReplaceAll.Visible = page == this.tap_Replace;
    }
    }

/// <summary>
/// Callback signature that receives a file name and a second string named iPath.
/// </summary>
public delegate void FileChangedCallBack(string fileName, string iPath);

public class FileWatcher
{
	/// <summary>
	/// Static instance field, null at start.
	/// </summary>
	static FileWatcher fileWatcher = null; 
	System.IO.FileSystemWatcher watcher;
	string path = string.Empty;// the watching file's folder
	/// <summary>
	/// Per-file watch records, keyed by string.
	/// </summary>
	Dictionary<string,FileWatchItem> watchDic = null;
	System.Timers.Timer timer = null;
	bool isChanged = false;
	
	/// <summary>
	/// Holds a file path, an iPath string and a callback. The constructor sets all three, and the
	/// write-only properties let them be replaced after creation.
	/// </summary>
	class FileWatchItem
	{
		string fileName = string.Empty;
		string iPath =string.Empty;
		FileChangedCallBack callback = null;
		public FileWatchItem(string filePath,string iPath,FileChangedCallBack callback)
		{
			// The filePath argument is stored as fileName.
			this.fileName = filePath;
			this.iPath = iPath;
			this.callback= callback;
		}

		public string FileName {
			set { fileName = value; }
		}

		public string IPath {
			set { iPath = value; }
		}

		public FileChangedCallBack Callback {
			set { callback = value; }
		}
	}
	
	
}
}

namespace PriviZo.Functions.FileManager.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator"
    , "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Static Settings instance for the shared default settings object.
        /// </summary>
        private static Settings defaultInstance;

        
        /// <summary>
        /// Shared settings object. Values go through ApplicationSettingsBase, which loads and saves
        /// them through the .NET configuration system.
        /// </summary>
        public static Settings Default {get;}

        public Settings() {
        }
        }
}
namespace PriviZo.Functions.FileManager.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        /// <summary>
        /// ResourceManager kept in a static field for the assembly's resources.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null until a culture is assigned through Culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {get;}
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Setting Culture only stores the value in resourceCulture.
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Read-only bitmap properties, one for each image resource.
        /// </summary>
        internal static System.Drawing.Bitmap Back {get;}
        internal static System.Drawing.Bitmap background_black {get;}
        internal static System.Drawing.Bitmap background_empty {get;}
        internal static System.Drawing.Bitmap background_white {get;}
        internal static System.Drawing.Bitmap btn {get;}
        internal static System.Drawing.Bitmap btn_d {get;}
        internal static System.Drawing.Bitmap btn_h {get;}
        internal static System.Drawing.Bitmap Button_Refresh_Small {get;}
        internal static System.Drawing.Bitmap button1 {get;}
        internal static System.Drawing.Bitmap button1_d {get;}
        internal static System.Drawing.Bitmap button1_h {get;}
        internal static System.Drawing.Bitmap Clear {get;}
        internal static System.Drawing.Bitmap Clear_d {get;}
        internal static System.Drawing.Bitmap close {get;}
        internal static System.Drawing.Bitmap close_d {get;}
        internal static System.Drawing.Bitmap close_h {get;}
        internal static System.Drawing.Bitmap f_ButtonBg {get;}
        internal static System.Drawing.Bitmap f_Copy {get;}
        internal static System.Drawing.Bitmap f_Cut {get;}
        internal static System.Drawing.Bitmap f_Favorite {get;}
        internal static System.Drawing.Bitmap f_goto {get;}
        internal static System.Drawing.Bitmap f_NewFolder {get;}
        internal static System.Drawing.Bitmap f_Paste {get;}
        internal static System.Drawing.Bitmap f_Redo {get;}
        internal static System.Drawing.Bitmap f_Refresh {get;}
        internal static System.Drawing.Bitmap f_Remove {get;}
        internal static System.Drawing.Bitmap f_Save {get;}
        internal static System.Drawing.Bitmap f_Search {get;}
        internal static System.Drawing.Bitmap f_Undo {get;}
        internal static System.Drawing.Bitmap f_UpLoad {get;}
        internal static System.Drawing.Bitmap f_View {get;}
        internal static System.Drawing.Bitmap Forward {get;}
        internal static System.Drawing.Bitmap History_More {get;}
        internal static System.Drawing.Bitmap icon_FileManager {get;}
        internal static System.Drawing.Bitmap icon_MyDisk {get;}
        internal static System.Drawing.Bitmap maximize {get;}
        internal static System.Drawing.Bitmap maximize_d {get;}
        internal static System.Drawing.Bitmap maximize_h {get;}
        internal static System.Drawing.Bitmap minimize {get;}
        internal static System.Drawing.Bitmap minimize_d {get;}
        internal static System.Drawing.Bitmap minimize_h {get;}
        internal static System.Drawing.Bitmap normal {get;}
        internal static System.Drawing.Bitmap normal_d {get;}
        internal static System.Drawing.Bitmap normal_h {get;}
        internal static System.Drawing.Bitmap Save_SmallIcon {get;}
        internal static System.Drawing.Bitmap SearchIcon1 {get;}
        internal static System.Drawing.Bitmap showIcon {get;}
        internal static System.Drawing.Bitmap Split_Button {get;}
    }
}
