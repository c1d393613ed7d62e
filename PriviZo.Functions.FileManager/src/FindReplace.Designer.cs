namespace PriviZo.Functions.FileManager {
    partial class FindReplace {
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
        this.tab_Contain = new System.Windows.Forms.TabControl();
        this.tap_Find = new System.Windows.Forms.TabPage();
        this.cbo_Find = new System.Windows.Forms.ComboBox();
        this.tap_Replace = new System.Windows.Forms.TabPage();
        this.cbo_Replace = new System.Windows.Forms.ComboBox();
        this.gpb_Direction = new System.Windows.Forms.GroupBox();
        this.rdb_Up = new System.Windows.Forms.RadioButton();
        this.rdb_Down = new System.Windows.Forms.RadioButton();
        this.pnl_Control = new System.Windows.Forms.Panel();
        this.btn_FindNext = new System.Windows.Forms.Button();
        this.btn_ReplaceOne = new System.Windows.Forms.Button();
        this.btn_ReplaceAll = new System.Windows.Forms.Button();
        this.tab_Contain.SuspendLayout();
        this.SuspendLayout();
        // 
        // tab_Contain
        // 
        this.tab_Contain.Controls.Add(this.tap_Find);
        this.tab_Contain.Controls.Add(this.tap_Replace);
        this.tab_Contain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tab_Contain.Name = "tab_Contain";
        this.tab_Contain.SelectedIndex = 0;
        this.tab_Contain.SelectedIndexChanged += new System.EventHandler(this.tab_Contain_SelectedIndexChanged);
        // 
        // tap_Find
        // 
        this.tap_Find.Controls.Add(this.cbo_Find);
        this.tap_Find.Controls.Add(this.gpb_Direction);
        this.tap_Find.Controls.Add(this.pnl_Control);
        this.tap_Find.Name = "tap_Find";
        this.tap_Find.Text = "Find";
        // 
        // cbo_Find
        // 
        this.cbo_Find.Location = new System.Drawing.Point(10, 12);
        this.cbo_Find.Name = "cbo_Find";
        this.cbo_Find.Size = new System.Drawing.Size(250, 21);
        // 
        // tap_Replace
        // 
        this.tap_Replace.Controls.Add(this.cbo_Replace);
        this.tap_Replace.Name = "tap_Replace";
        this.tap_Replace.Text = "Replace";
        // 
        // cbo_Replace
        // 
        this.cbo_Replace.Location = new System.Drawing.Point(10, 42);
        this.cbo_Replace.Name = "cbo_Replace";
        this.cbo_Replace.Size = new System.Drawing.Size(250, 21);
        // 
        // gpb_Direction
        // 
        this.gpb_Direction.Controls.Add(this.rdb_Up);
        this.gpb_Direction.Controls.Add(this.rdb_Down);
        this.gpb_Direction.Location = new System.Drawing.Point(10, 72);
        this.gpb_Direction.Name = "gpb_Direction";
        this.gpb_Direction.Size = new System.Drawing.Size(250, 50);
        this.gpb_Direction.Text = "Direction";
        // 
        // rdb_Up
        // 
        this.rdb_Up.Location = new System.Drawing.Point(10, 20);
        this.rdb_Up.Name = "rdb_Up";
        this.rdb_Up.Size = new System.Drawing.Size(70, 20);
        this.rdb_Up.Text = "Up";
        // 
        // rdb_Down
        // 
        this.rdb_Down.Checked = true;
        this.rdb_Down.Location = new System.Drawing.Point(90, 20);
        this.rdb_Down.Name = "rdb_Down";
        this.rdb_Down.Size = new System.Drawing.Size(70, 20);
        this.rdb_Down.Text = "Down";
        // 
        // pnl_Control
        // 
        this.pnl_Control.Controls.Add(this.btn_FindNext);
        this.pnl_Control.Controls.Add(this.btn_ReplaceOne);
        this.pnl_Control.Controls.Add(this.btn_ReplaceAll);
        this.pnl_Control.Location = new System.Drawing.Point(270, 10);
        this.pnl_Control.Name = "pnl_Control";
        this.pnl_Control.Size = new System.Drawing.Size(95, 85);
        // 
        // btn_FindNext
        // 
        this.btn_FindNext.Location = new System.Drawing.Point(0, 0);
        this.btn_FindNext.Name = "btn_FindNext";
        this.btn_FindNext.Size = new System.Drawing.Size(95, 25);
        this.btn_FindNext.Text = "Find next";
        this.btn_FindNext.Click += new System.EventHandler(this.btn_FindNext_Click);
        // 
        // btn_ReplaceOne
        // 
        this.btn_ReplaceOne.Location = new System.Drawing.Point(0, 30);
        this.btn_ReplaceOne.Name = "btn_ReplaceOne";
        this.btn_ReplaceOne.Size = new System.Drawing.Size(95, 25);
        this.btn_ReplaceOne.Text = "Replace";
        this.btn_ReplaceOne.Click += new System.EventHandler(this.btn_ReplaceOne_Click);
        // 
        // btn_ReplaceAll
        // 
        this.btn_ReplaceAll.Location = new System.Drawing.Point(0, 60);
        this.btn_ReplaceAll.Name = "btn_ReplaceAll";
        this.btn_ReplaceAll.Size = new System.Drawing.Size(95, 25);
        this.btn_ReplaceAll.Text = "Replace all";
        this.btn_ReplaceAll.Click += new System.EventHandler(this.btn_ReplaceAll_Click);
        // 
        // FindReplace
        // 
        this.AcceptButton = this.btn_FindNext;
        this.ClientSize = new System.Drawing.Size(385, 160);
        this.Controls.Add(this.tab_Contain);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "FindReplace";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Find and Replace";
        this.tab_Contain.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    }
}
