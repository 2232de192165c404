namespace VR160 {
    partial class frm_Parent {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Parent));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.men_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_New = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_History1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_History2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_History3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_History4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Find = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_FindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Goto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_AddFreq = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Sort = new System.Windows.Forms.ToolStripMenuItem();
            this.men_Comm = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_GetData = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_SendData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_ComportSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.men_Set = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_Bank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_ToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_StatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.men_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Cascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Tile = new System.Windows.Forms.ToolStripMenuItem();
            this.men_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mitm_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mitm_About = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.prt_Doc = new System.Drawing.Printing.PrintDocument();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.sbtn_New = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Open = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sbtn_Copy = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Cut = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Paste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.sbtn_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sbtn_Moveup = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Movedown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.sbtn_Find = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Sort = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sbtn_Up = new System.Windows.Forms.ToolStripButton();
            this.sbtn_Down = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.sbtn_Help = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.pdlg_Print = new System.Windows.Forms.PrintDialog();
            this.tim_Event = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_File,
            this.men_Edit,
            this.men_Comm,
            this.men_Set,
            this.men_Windows,
            this.men_Help});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.men_Windows;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1012, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // men_File
            // 
            this.men_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitm_New,
            this.mitm_Open,
            this.mitm_Close,
            this.toolStripSeparator3,
            this.mitm_Save,
            this.mitm_SaveAs,
            this.toolStripSeparator4,
            this.mitm_Import,
            this.mitm_Export,
            this.toolStripSeparator5,
            this.mitm_Print,
            this.toolStripMenuItem1,
            this.mitm_History1,
            this.mitm_History2,
            this.mitm_History3,
            this.mitm_History4,
            this.toolStripMenuItem2,
            this.mitm_Exit});
            this.men_File.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.men_File.Name = "men_File";
            this.men_File.Size = new System.Drawing.Size(36, 20);
            this.men_File.Text = "&File";
            // 
            // mitm_New
            // 
            this.mitm_New.AccessibleDescription = "Create a new document";
            this.mitm_New.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_New.Name = "mitm_New";
            this.mitm_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mitm_New.Size = new System.Drawing.Size(134, 22);
            this.mitm_New.Text = "&New";
            this.mitm_New.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // mitm_Open
            // 
            this.mitm_Open.AccessibleDescription = "Open an existing document";
            this.mitm_Open.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Open.Name = "mitm_Open";
            this.mitm_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mitm_Open.Size = new System.Drawing.Size(134, 22);
            this.mitm_Open.Text = "&Open";
            this.mitm_Open.Click += new System.EventHandler(this.OpenFile);
            // 
            // mitm_Close
            // 
            this.mitm_Close.AccessibleDescription = "Close the active document";
            this.mitm_Close.Name = "mitm_Close";
            this.mitm_Close.Size = new System.Drawing.Size(134, 22);
            this.mitm_Close.Text = "&Close";
            this.mitm_Close.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(131, 6);
            // 
            // mitm_Save
            // 
            this.mitm_Save.AccessibleDescription = "Save the active document";
            this.mitm_Save.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Save.Name = "mitm_Save";
            this.mitm_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mitm_Save.Size = new System.Drawing.Size(134, 22);
            this.mitm_Save.Text = "&Save";
            this.mitm_Save.Click += new System.EventHandler(this.sbtn_Save_Click);
            // 
            // mitm_SaveAs
            // 
            this.mitm_SaveAs.AccessibleDescription = "Save the active document with a new name";
            this.mitm_SaveAs.Name = "mitm_SaveAs";
            this.mitm_SaveAs.Size = new System.Drawing.Size(134, 22);
            this.mitm_SaveAs.Text = "Save &As...";
            this.mitm_SaveAs.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(131, 6);
            // 
            // mitm_Import
            // 
            this.mitm_Import.Name = "mitm_Import";
            this.mitm_Import.Size = new System.Drawing.Size(134, 22);
            this.mitm_Import.Text = "&Import...";
            this.mitm_Import.Click += new System.EventHandler(this.mitm_Import_Click);
            // 
            // mitm_Export
            // 
            this.mitm_Export.Name = "mitm_Export";
            this.mitm_Export.Size = new System.Drawing.Size(134, 22);
            this.mitm_Export.Text = "&Eeport...";
            this.mitm_Export.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(131, 6);
            // 
            // mitm_Print
            // 
            this.mitm_Print.AccessibleDescription = "Print the active document";
            this.mitm_Print.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Print.Name = "mitm_Print";
            this.mitm_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mitm_Print.Size = new System.Drawing.Size(134, 22);
            this.mitm_Print.Text = "&Print";
            this.mitm_Print.Click += new System.EventHandler(this.DoPrint);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 6);
            // 
            // mitm_History1
            // 
            this.mitm_History1.Name = "mitm_History1";
            this.mitm_History1.Size = new System.Drawing.Size(134, 22);
            this.mitm_History1.Text = "History1";
            this.mitm_History1.Click += new System.EventHandler(this.history_Open);
            // 
            // mitm_History2
            // 
            this.mitm_History2.Name = "mitm_History2";
            this.mitm_History2.Size = new System.Drawing.Size(134, 22);
            this.mitm_History2.Text = "History2";
            this.mitm_History2.Click += new System.EventHandler(this.history_Open);
            // 
            // mitm_History3
            // 
            this.mitm_History3.Name = "mitm_History3";
            this.mitm_History3.Size = new System.Drawing.Size(134, 22);
            this.mitm_History3.Text = "History3";
            this.mitm_History3.Click += new System.EventHandler(this.history_Open);
            // 
            // mitm_History4
            // 
            this.mitm_History4.Name = "mitm_History4";
            this.mitm_History4.Size = new System.Drawing.Size(134, 22);
            this.mitm_History4.Text = "History4";
            this.mitm_History4.Click += new System.EventHandler(this.history_Open);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(131, 6);
            // 
            // mitm_Exit
            // 
            this.mitm_Exit.AccessibleDescription = "Quit the application, prompts to save documents";
            this.mitm_Exit.Name = "mitm_Exit";
            this.mitm_Exit.Size = new System.Drawing.Size(134, 22);
            this.mitm_Exit.Text = "E&xit";
            this.mitm_Exit.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // men_Edit
            // 
            this.men_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitm_Undo,
            this.toolStripSeparator6,
            this.mitm_Cut,
            this.mitm_Copy,
            this.mitm_Paste,
            this.toolStripSeparator7,
            this.mitm_Find,
            this.mitm_FindNext,
            this.mitm_Goto,
            this.toolStripMenuItem3,
            this.mitm_Insert,
            this.mitm_Delete,
            this.mitm_Clear,
            this.mitm_MoveUp,
            this.mitm_MoveDown,
            this.toolStripMenuItem4,
            this.mitm_AddFreq,
            this.mitm_Sort});
            this.men_Edit.Name = "men_Edit";
            this.men_Edit.Size = new System.Drawing.Size(37, 20);
            this.men_Edit.Text = "&Edit";
            // 
            // mitm_Undo
            // 
            this.mitm_Undo.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Undo.Name = "mitm_Undo";
            this.mitm_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mitm_Undo.Size = new System.Drawing.Size(206, 22);
            this.mitm_Undo.Text = "&Undo";
            this.mitm_Undo.Click += new System.EventHandler(this.mitm_Undo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(203, 6);
            // 
            // mitm_Cut
            // 
            this.mitm_Cut.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Cut.Name = "mitm_Cut";
            this.mitm_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mitm_Cut.Size = new System.Drawing.Size(206, 22);
            this.mitm_Cut.Text = "Cu&t";
            this.mitm_Cut.Click += new System.EventHandler(this.RowCut);
            // 
            // mitm_Copy
            // 
            this.mitm_Copy.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Copy.Name = "mitm_Copy";
            this.mitm_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mitm_Copy.Size = new System.Drawing.Size(206, 22);
            this.mitm_Copy.Text = "&Copy";
            this.mitm_Copy.Click += new System.EventHandler(this.RowCopy);
            // 
            // mitm_Paste
            // 
            this.mitm_Paste.Enabled = false;
            this.mitm_Paste.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Paste.Name = "mitm_Paste";
            this.mitm_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mitm_Paste.Size = new System.Drawing.Size(206, 22);
            this.mitm_Paste.Text = "&Paste";
            this.mitm_Paste.Click += new System.EventHandler(this.Paste_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(203, 6);
            // 
            // mitm_Find
            // 
            this.mitm_Find.ImageTransparentColor = System.Drawing.Color.Black;
            this.mitm_Find.Name = "mitm_Find";
            this.mitm_Find.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mitm_Find.Size = new System.Drawing.Size(206, 22);
            this.mitm_Find.Text = "&Find";
            this.mitm_Find.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // mitm_FindNext
            // 
            this.mitm_FindNext.Name = "mitm_FindNext";
            this.mitm_FindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mitm_FindNext.Size = new System.Drawing.Size(206, 22);
            this.mitm_FindNext.Text = "Find Next";
            this.mitm_FindNext.Click += new System.EventHandler(this.mitm_FindNext_Click);
            // 
            // mitm_Goto
            // 
            this.mitm_Goto.Name = "mitm_Goto";
            this.mitm_Goto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mitm_Goto.Size = new System.Drawing.Size(206, 22);
            this.mitm_Goto.Text = "&Goto Channel";
            this.mitm_Goto.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(203, 6);
            // 
            // mitm_Insert
            // 
            this.mitm_Insert.Name = "mitm_Insert";
            this.mitm_Insert.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.mitm_Insert.Size = new System.Drawing.Size(206, 22);
            this.mitm_Insert.Text = "&Insert Channnel";
            this.mitm_Insert.Click += new System.EventHandler(this.mitm_Insert_Click);
            // 
            // mitm_Delete
            // 
            this.mitm_Delete.Name = "mitm_Delete";
            this.mitm_Delete.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.mitm_Delete.Size = new System.Drawing.Size(206, 22);
            this.mitm_Delete.Text = "&Delete Channnel";
            this.mitm_Delete.Click += new System.EventHandler(this.mitm_Delete_Click);
            // 
            // mitm_Clear
            // 
            this.mitm_Clear.Name = "mitm_Clear";
            this.mitm_Clear.Size = new System.Drawing.Size(206, 22);
            this.mitm_Clear.Text = "Clear Channel";
            this.mitm_Clear.Click += new System.EventHandler(this.mitm_Clear_Click);
            // 
            // mitm_MoveUp
            // 
            this.mitm_MoveUp.Name = "mitm_MoveUp";
            this.mitm_MoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.mitm_MoveUp.Size = new System.Drawing.Size(206, 22);
            this.mitm_MoveUp.Text = "Move Up";
            this.mitm_MoveUp.Click += new System.EventHandler(this.MoveUp_Click);
            // 
            // mitm_MoveDown
            // 
            this.mitm_MoveDown.Name = "mitm_MoveDown";
            this.mitm_MoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mitm_MoveDown.Size = new System.Drawing.Size(206, 22);
            this.mitm_MoveDown.Text = "Move Down";
            this.mitm_MoveDown.Click += new System.EventHandler(this.MoveDown_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(203, 6);
            // 
            // mitm_AddFreq
            // 
            this.mitm_AddFreq.Name = "mitm_AddFreq";
            this.mitm_AddFreq.Size = new System.Drawing.Size(206, 22);
            this.mitm_AddFreq.Text = "Add Frequency Range...";
            this.mitm_AddFreq.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // mitm_Sort
            // 
            this.mitm_Sort.Name = "mitm_Sort";
            this.mitm_Sort.Size = new System.Drawing.Size(206, 22);
            this.mitm_Sort.Text = "Sort";
            this.mitm_Sort.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // men_Comm
            // 
            this.men_Comm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitm_GetData,
            this.mitm_SendData,
            this.toolStripMenuItem5,
            this.mitm_ComportSetup});
            this.men_Comm.Name = "men_Comm";
            this.men_Comm.Size = new System.Drawing.Size(101, 20);
            this.men_Comm.Text = "Communications";
            // 
            // mitm_GetData
            // 
            this.mitm_GetData.Name = "mitm_GetData";
            this.mitm_GetData.Size = new System.Drawing.Size(195, 22);
            this.mitm_GetData.Text = "Get Data From Radio...";
            this.mitm_GetData.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // mitm_SendData
            // 
            this.mitm_SendData.Name = "mitm_SendData";
            this.mitm_SendData.Size = new System.Drawing.Size(195, 22);
            this.mitm_SendData.Text = "Send Data From Radiio...";
            this.mitm_SendData.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(192, 6);
            // 
            // mitm_ComportSetup
            // 
            this.mitm_ComportSetup.Name = "mitm_ComportSetup";
            this.mitm_ComportSetup.Size = new System.Drawing.Size(195, 22);
            this.mitm_ComportSetup.Text = "Comport Setup...";
            this.mitm_ComportSetup.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // men_Set
            // 
            this.men_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitm_Setting,
            this.toolStripMenuItem6,
            this.mitm_Bank,
            this.toolStripMenuItem7,
            this.mitm_ToolBar,
            this.mitm_StatusBar});
            this.men_Set.Name = "men_Set";
            this.men_Set.Size = new System.Drawing.Size(59, 20);
            this.men_Set.Text = "&Settings";
            // 
            // mitm_Setting
            // 
            this.mitm_Setting.Name = "mitm_Setting";
            this.mitm_Setting.Size = new System.Drawing.Size(203, 22);
            this.mitm_Setting.Text = "Radio Menu Setting...";
            this.mitm_Setting.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(200, 6);
            // 
            // mitm_Bank
            // 
            this.mitm_Bank.Name = "mitm_Bank";
            this.mitm_Bank.Size = new System.Drawing.Size(203, 22);
            this.mitm_Bank.Text = "Bank Names and Linking...";
            this.mitm_Bank.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(200, 6);
            // 
            // mitm_ToolBar
            // 
            this.mitm_ToolBar.Checked = true;
            this.mitm_ToolBar.CheckOnClick = true;
            this.mitm_ToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mitm_ToolBar.Name = "mitm_ToolBar";
            this.mitm_ToolBar.Size = new System.Drawing.Size(203, 22);
            this.mitm_ToolBar.Text = "&Toolbar";
            this.mitm_ToolBar.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // mitm_StatusBar
            // 
            this.mitm_StatusBar.Checked = true;
            this.mitm_StatusBar.CheckOnClick = true;
            this.mitm_StatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mitm_StatusBar.Name = "mitm_StatusBar";
            this.mitm_StatusBar.Size = new System.Drawing.Size(203, 22);
            this.mitm_StatusBar.Text = "&Status Bar";
            this.mitm_StatusBar.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // men_Windows
            // 
            this.men_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitm_Cascade,
            this.mitm_Tile});
            this.men_Windows.Name = "men_Windows";
            this.men_Windows.Size = new System.Drawing.Size(55, 20);
            this.men_Windows.Text = "&Window";
            // 
            // mitm_Cascade
            // 
            this.mitm_Cascade.Name = "mitm_Cascade";
            this.mitm_Cascade.Size = new System.Drawing.Size(114, 22);
            this.mitm_Cascade.Text = "&Cascade";
            this.mitm_Cascade.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // mitm_Tile
            // 
            this.mitm_Tile.Name = "mitm_Tile";
            this.mitm_Tile.Size = new System.Drawing.Size(114, 22);
            this.mitm_Tile.Text = "&Tile";
            this.mitm_Tile.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // men_Help
            // 
            this.men_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitm_Help,
            this.toolStripMenuItem9,
            this.mitm_About});
            this.men_Help.Name = "men_Help";
            this.men_Help.Size = new System.Drawing.Size(40, 20);
            this.men_Help.Text = "&Help";
            // 
            // mitm_Help
            // 
            this.mitm_Help.Name = "mitm_Help";
            this.mitm_Help.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.mitm_Help.Size = new System.Drawing.Size(142, 22);
            this.mitm_Help.Text = "&Help...";
            this.mitm_Help.Click += new System.EventHandler(this.HelpItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(139, 6);
            // 
            // mitm_About
            // 
            this.mitm_About.Name = "mitm_About";
            this.mitm_About.Size = new System.Drawing.Size(142, 22);
            this.mitm_About.Text = "&About...";
            this.mitm_About.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip.Location = new System.Drawing.Point(0, 715);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1012, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(985, 17);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.Text = "Ready";
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(4, 17);
            // 
            // prt_Doc
            // 
            this.prt_Doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbtn_New,
            this.sbtn_Open,
            this.sbtn_Save,
            this.toolStripSeparator2,
            this.sbtn_Copy,
            this.sbtn_Cut,
            this.sbtn_Paste,
            this.toolStripSeparator9,
            this.sbtn_Print,
            this.toolStripSeparator1,
            this.sbtn_Moveup,
            this.sbtn_Movedown,
            this.toolStripSeparator10,
            this.sbtn_Find,
            this.sbtn_Sort,
            this.toolStripSeparator8,
            this.sbtn_Up,
            this.sbtn_Down,
            this.toolStripSeparator11,
            this.sbtn_Help,
            this.toolStripSeparator12});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1012, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // sbtn_New
            // 
            this.sbtn_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_New.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_New.Image")));
            this.sbtn_New.ImageTransparentColor = System.Drawing.Color.Black;
            this.sbtn_New.Name = "sbtn_New";
            this.sbtn_New.Size = new System.Drawing.Size(23, 22);
            this.sbtn_New.Text = "新規作成";
            this.sbtn_New.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // sbtn_Open
            // 
            this.sbtn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Open.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Open.Image")));
            this.sbtn_Open.ImageTransparentColor = System.Drawing.Color.Black;
            this.sbtn_Open.Name = "sbtn_Open";
            this.sbtn_Open.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Open.Text = "開く";
            this.sbtn_Open.Click += new System.EventHandler(this.OpenFile);
            // 
            // sbtn_Save
            // 
            this.sbtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Save.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Save.Image")));
            this.sbtn_Save.ImageTransparentColor = System.Drawing.Color.Black;
            this.sbtn_Save.Name = "sbtn_Save";
            this.sbtn_Save.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Save.Text = "上書き保存";
            this.sbtn_Save.Click += new System.EventHandler(this.sbtn_Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // sbtn_Copy
            // 
            this.sbtn_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Copy.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Copy.Image")));
            this.sbtn_Copy.ImageTransparentColor = System.Drawing.Color.White;
            this.sbtn_Copy.Name = "sbtn_Copy";
            this.sbtn_Copy.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Copy.Text = "コピー";
            this.sbtn_Copy.Click += new System.EventHandler(this.RowCopy);
            // 
            // sbtn_Cut
            // 
            this.sbtn_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Cut.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Cut.Image")));
            this.sbtn_Cut.ImageTransparentColor = System.Drawing.Color.Silver;
            this.sbtn_Cut.Name = "sbtn_Cut";
            this.sbtn_Cut.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Cut.Text = "切り取り";
            this.sbtn_Cut.Click += new System.EventHandler(this.RowCut);
            // 
            // sbtn_Paste
            // 
            this.sbtn_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Paste.Enabled = false;
            this.sbtn_Paste.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Paste.Image")));
            this.sbtn_Paste.ImageTransparentColor = System.Drawing.Color.Black;
            this.sbtn_Paste.Name = "sbtn_Paste";
            this.sbtn_Paste.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Paste.Text = "貼り付け";
            this.sbtn_Paste.Click += new System.EventHandler(this.Paste_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // sbtn_Print
            // 
            this.sbtn_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Print.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Print.Image")));
            this.sbtn_Print.ImageTransparentColor = System.Drawing.Color.Black;
            this.sbtn_Print.Name = "sbtn_Print";
            this.sbtn_Print.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Print.Text = "印刷";
            this.sbtn_Print.Click += new System.EventHandler(this.DoPrint);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // sbtn_Moveup
            // 
            this.sbtn_Moveup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Moveup.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Moveup.Image")));
            this.sbtn_Moveup.ImageTransparentColor = System.Drawing.Color.White;
            this.sbtn_Moveup.Name = "sbtn_Moveup";
            this.sbtn_Moveup.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Moveup.Text = "上へ移動";
            this.sbtn_Moveup.Click += new System.EventHandler(this.MoveUp_Click);
            // 
            // sbtn_Movedown
            // 
            this.sbtn_Movedown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Movedown.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Movedown.Image")));
            this.sbtn_Movedown.ImageTransparentColor = System.Drawing.Color.White;
            this.sbtn_Movedown.Name = "sbtn_Movedown";
            this.sbtn_Movedown.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Movedown.Text = "下へ移動";
            this.sbtn_Movedown.Click += new System.EventHandler(this.MoveDown_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // sbtn_Find
            // 
            this.sbtn_Find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Find.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Find.Image")));
            this.sbtn_Find.ImageTransparentColor = System.Drawing.Color.Red;
            this.sbtn_Find.Name = "sbtn_Find";
            this.sbtn_Find.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Find.Text = "検索";
            this.sbtn_Find.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // sbtn_Sort
            // 
            this.sbtn_Sort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Sort.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Sort.Image")));
            this.sbtn_Sort.ImageTransparentColor = System.Drawing.Color.Red;
            this.sbtn_Sort.Name = "sbtn_Sort";
            this.sbtn_Sort.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Sort.Text = "ソート";
            this.sbtn_Sort.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // sbtn_Up
            // 
            this.sbtn_Up.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Up.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Up.Image")));
            this.sbtn_Up.ImageTransparentColor = System.Drawing.Color.Silver;
            this.sbtn_Up.Name = "sbtn_Up";
            this.sbtn_Up.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Up.Text = "toolStripButton2";
            this.sbtn_Up.ToolTipText = "データ送信";
            this.sbtn_Up.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // sbtn_Down
            // 
            this.sbtn_Down.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Down.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Down.Image")));
            this.sbtn_Down.ImageTransparentColor = System.Drawing.Color.Silver;
            this.sbtn_Down.Name = "sbtn_Down";
            this.sbtn_Down.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Down.Text = "toolStripButton1";
            this.sbtn_Down.ToolTipText = "データ取得";
            this.sbtn_Down.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // sbtn_Help
            // 
            this.sbtn_Help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtn_Help.Image = ((System.Drawing.Image)(resources.GetObject("sbtn_Help.Image")));
            this.sbtn_Help.ImageTransparentColor = System.Drawing.Color.Black;
            this.sbtn_Help.Name = "sbtn_Help";
            this.sbtn_Help.Size = new System.Drawing.Size(23, 22);
            this.sbtn_Help.Text = "ヘルプ";
            this.sbtn_Help.Click += new System.EventHandler(this.HelpItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Size = new System.Drawing.Size(1012, 666);
            // 
            // pdlg_Print
            // 
            this.pdlg_Print.Document = this.prt_Doc;
            this.pdlg_Print.UseEXDialog = true;
            // 
            // tim_Event
            // 
            this.tim_Event.Enabled = true;
            this.tim_Event.Interval = 500;
            this.tim_Event.Tick += new System.EventHandler(this.tim_Event_Tick);
            // 
            // frm_Parent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 737);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frm_Parent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.frm_Parent_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem mitm_About;
        private System.Windows.Forms.ToolStripMenuItem mitm_Tile;
        private System.Windows.Forms.ToolStripMenuItem men_File;
        private System.Windows.Forms.ToolStripMenuItem mitm_New;
        private System.Windows.Forms.ToolStripMenuItem mitm_Open;
        private System.Windows.Forms.ToolStripMenuItem mitm_Save;
        private System.Windows.Forms.ToolStripMenuItem mitm_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem mitm_Print;
        private System.Windows.Forms.ToolStripMenuItem mitm_Exit;
        private System.Windows.Forms.ToolStripMenuItem men_Edit;
        private System.Windows.Forms.ToolStripMenuItem mitm_Undo;
        private System.Windows.Forms.ToolStripMenuItem mitm_Cut;
        private System.Windows.Forms.ToolStripMenuItem mitm_Copy;
        private System.Windows.Forms.ToolStripMenuItem mitm_Paste;
        private System.Windows.Forms.ToolStripMenuItem mitm_FindNext;
        private System.Windows.Forms.ToolStripMenuItem men_Set;
        private System.Windows.Forms.ToolStripMenuItem mitm_ToolBar;
        private System.Windows.Forms.ToolStripMenuItem mitm_StatusBar;
        private System.Windows.Forms.ToolStripMenuItem men_Windows;
        private System.Windows.Forms.ToolStripMenuItem mitm_Cascade;
        private System.Windows.Forms.ToolStripMenuItem men_Help;
        private System.Windows.Forms.ToolStripMenuItem mitm_Help;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem mitm_Close;
        private System.Windows.Forms.ToolStripMenuItem mitm_Import;
        private System.Windows.Forms.ToolStripMenuItem mitm_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mitm_Goto;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mitm_Insert;
        private System.Windows.Forms.ToolStripMenuItem mitm_Delete;
        private System.Windows.Forms.ToolStripMenuItem mitm_Clear;
        private System.Windows.Forms.ToolStripMenuItem mitm_MoveUp;
        private System.Windows.Forms.ToolStripMenuItem mitm_MoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mitm_AddFreq;
        private System.Windows.Forms.ToolStripMenuItem mitm_Sort;
        private System.Windows.Forms.ToolStripMenuItem men_Comm;
        private System.Windows.Forms.ToolStripMenuItem mitm_GetData;
        private System.Windows.Forms.ToolStripMenuItem mitm_SendData;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mitm_ComportSetup;
        private System.Windows.Forms.ToolStripMenuItem mitm_Setting;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mitm_Bank;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Drawing.Printing.PrintDocument prt_Doc;
        private System.Windows.Forms.ToolStripMenuItem mitm_Find;
        private System.Windows.Forms.ToolStripMenuItem mitm_History1;
        private System.Windows.Forms.ToolStripMenuItem mitm_History2;
        private System.Windows.Forms.ToolStripMenuItem mitm_History3;
        private System.Windows.Forms.ToolStripMenuItem mitm_History4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton sbtn_New;
        private System.Windows.Forms.ToolStripButton sbtn_Open;
        private System.Windows.Forms.ToolStripButton sbtn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton sbtn_Copy;
        private System.Windows.Forms.ToolStripButton sbtn_Cut;
        private System.Windows.Forms.ToolStripButton sbtn_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton sbtn_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton sbtn_Moveup;
        private System.Windows.Forms.ToolStripButton sbtn_Movedown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton sbtn_Find;
        private System.Windows.Forms.ToolStripButton sbtn_Sort;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton sbtn_Help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.PrintDialog pdlg_Print;
        private System.Windows.Forms.ToolStripButton sbtn_Down;
        private System.Windows.Forms.ToolStripButton sbtn_Up;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Timer tim_Event;
    }
}
