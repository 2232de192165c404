/*
 * Runs the MDI main window of the channel editor: it hosts frm_Channel child windows and routes
 * every menu and toolbar command to the active child and to the grid on that child's selected tab,
 * found through GetWorkForm and GetWrkGrid. Row-editing commands (clear, delete, insert, move,
 * paste, sort, add range) first call GridSnapShot, which pushes an undo entry on the child, and
 * only then change cells. Shared state lives in fields: FindInfo carries the last search for Find
 * Next, PasteRow buffers one copied row, and three counters carry the print position from page to
 * page. The half-second tim_Event timer recomputes the status-bar key locks and the enabled or
 * visible state of most commands on each tick. Recent files are kept in four application settings
 * slots and mirrored into the File menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using VR160.Properties;

namespace VR160
{
    public partial class frm_Parent : Form
    {
        /// <summary>
        /// Appended to Resources.New_Child to title untitled windows. It is post-incremented at
        /// each use, so the first window gets 1 and the next gets 2. It is never decremented, so
        /// numbers are not reused when windows close.
        /// </summary>
        private int ChildFormNumber = 1;                                        // 新規ウインドウの連番
        /// <summary>
        /// Print cursor shared by DoPrint and the PrintPage handler. DoPrint seeds it, and each
        /// page writes back the row where the Print helper stopped, so the next page resumes there.
        /// </summary>
        private int CurrentRow;                                                 // 印刷する行
        /// <summary>
        /// Upper row bound for the print job, copied from the print-range dialog. It is not changed
        /// while pages are printed.
        /// </summary>
        private int PrintEndRow;                                                // 印刷した行
        /// <summary>
        /// Column position carried between pages. It is reset to 0 for each new job and updated
        /// from Print.Current_Col after every page.
        /// </summary>
        private int CurrentCol;                                                 // 印刷列
        /// <summary>
        /// Filled by the Find dialog and reused by Find Next. Its Search_Flag, once set, is what
        /// the timer uses to enable mitm_FindNext. Nothing in this class clears it again.
        /// </summary>
        public SearchInfo FindInfo = new SearchInfo();                          // 検索情報
        /// <summary>
        /// One-row clipboard kept inside the application. CopyRow fills BufferRow and ColStartIdx
        /// and sets Paste_Flag. The timer copies Paste_Flag into the Enabled state of both paste
        /// controls.
        /// </summary>
        public PasteInfo PasteRow = new PasteInfo();                            // 行コピー情報
        //--------------------------------------------------------
        // コンストラクタ
        //--------------------------------------------------------
        public frm_Parent()
        {
            // Must come first, because initForm writes texts and attaches handlers to the controls
            // that InitializeComponent creates.
            InitializeComponent();
            initForm();
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void initForm()
        {
            // Replaces the literal menu captions set up at design time with resource strings, so
            // the visible texts come from the resources.
            this.Text = Resources.App_Name;
            men_File.Text = Resources.Menu_File;
            mitm_New.Text = Resources.Menu_New;
            mitm_Open.Text = Resources.Menu_Open;
            mitm_Close.Text = Resources.Menu_Close;
            mitm_Save.Text = Resources.Menu_Save;
            mitm_SaveAs.Text = Resources.Menu_Saveas;
            mitm_Import.Text = Resources.Menu_Import;
            mitm_Export.Text = Resources.Menu_Export;
            mitm_Print.Text = Resources.Menu_Print;
            mitm_Exit.Text = Resources.Menu_Exit;
            //
            men_Edit.Text = Resources.Menu_Edit;
            mitm_Undo.Text = Resources.Menu_Undo;
            mitm_Cut.Text = Resources.Menu_Cut;
            mitm_Copy.Text = Resources.Menu_Copy;
            mitm_Paste.Text = Resources.Menu_Paste;
            mitm_Find.Text = Resources.Menu_Find;
            mitm_FindNext.Text = Resources.Menu_FindNext;
            mitm_Goto.Text = Resources.Menu_Go;
            mitm_Insert.Text = Resources.Menu_ChIns;
            mitm_Delete.Text = Resources.Menu_ChDel;
            mitm_Clear.Text = Resources.Menu_ChClr;
            mitm_MoveUp.Text = Resources.Menu_Up;
            mitm_MoveDown.Text = Resources.Menu_Down;
            mitm_AddFreq.Text = Resources.Menu_Add;
            mitm_Sort.Text = Resources.Menu_Sort;
            //
            men_Comm.Text = Resources.Menu_Comm;
            mitm_GetData.Text = Resources.Menu_Get;
            mitm_SendData.Text = Resources.Menu_Send;
            mitm_ComportSetup.Text = Resources.Menu_Commport;
            //
            men_Set.Text = Resources.Menu_Setting;
            mitm_Setting.Text = Resources.Menu_Setmode;
            mitm_Bank.Text = Resources.Menu_Bank;
            mitm_ToolBar.Text = Resources.Menu_Toolbar;
            mitm_StatusBar.Text = Resources.Menu_Statusbar;
            //
            men_Windows.Text = Resources.Menu_Window;
            mitm_Cascade.Text = Resources.Menu_Cascade;
            mitm_Tile.Text = Resources.Menu_Tile;
            //
            men_Help.Text = Resources.Menu_Help;
            mitm_Help.Text = Resources.Menu_Topics;
            mitm_About.Text = Resources.Menu_About;
            //
            List<ToolStripMenuItem> menus = new List<ToolStripMenuItem>();
            // Only the items in this list, and the buttons in the next one, get the hover handlers
            // that show their description in the status bar. An item left out keeps whatever
            // AccessibleDescription it has, but hovering it shows nothing.
            menus.Add(mitm_New);
            menus.Add(mitm_Open);
            menus.Add(mitm_Close);
            menus.Add(mitm_Save);
            menus.Add(mitm_SaveAs);
            menus.Add(mitm_Print);
            menus.Add(mitm_Exit);
            menus.Add(mitm_Undo);
            menus.Add(mitm_Cut);
            menus.Add(mitm_Copy);
            menus.Add(mitm_Paste);
            menus.Add(mitm_Find);
            menus.Add(mitm_Insert);
            menus.Add(mitm_Delete);
            menus.Add(mitm_MoveUp);
            menus.Add(mitm_MoveDown);
            menus.Add(mitm_Sort);
            menus.Add(mitm_ToolBar);
            menus.Add(mitm_StatusBar);
            menus.Add(mitm_Cascade);
            //
            List<ToolStripButton> buttons = new List<ToolStripButton>();
            // Toolbar counterparts of the menu commands. sbtn_Up, sbtn_Down and sbtn_Help are not
            // in the list, so they get no hover text.
            buttons.Add(sbtn_New);
            buttons.Add(sbtn_Open);
            buttons.Add(sbtn_Save);
            buttons.Add(sbtn_Print);
            buttons.Add(sbtn_Cut);
            buttons.Add(sbtn_Copy);
            buttons.Add(sbtn_Paste);
            buttons.Add(sbtn_Find);
            buttons.Add(sbtn_Moveup);
            buttons.Add(sbtn_Movedown);
            buttons.Add(sbtn_Sort);
            //
            // ツールストリップの読み込み
            //
            mitm_New.AccessibleDescription = Resources.toolStrip_New;
            // A menu item and its toolbar button share one resource string, so both show the same
            // text in the status bar when hovered.
            sbtn_New.AccessibleDescription = Resources.toolStrip_New;
            mitm_Open.AccessibleDescription = Resources.toolStrip_Open;
            sbtn_Open.AccessibleDescription = Resources.toolStrip_Open;

            mitm_Close.AccessibleDescription = Resources.toolStrip_Close;
            mitm_Save.AccessibleDescription = Resources.toolStrip_Save;
            mitm_SaveAs.AccessibleDescription = Resources.toolStrip_Saveas;
            sbtn_Save.AccessibleDescription = Resources.toolStrip_Saveas;
            mitm_Print.AccessibleDescription = Resources.toolStrip_Print;
            sbtn_Print.AccessibleDescription = Resources.toolStrip_Print;
            mitm_Exit.AccessibleDescription = Resources.toolStrip_Exit;
            
            mitm_Undo.AccessibleDescription = Resources.toolStrip_Undo;
            mitm_Cut.AccessibleDescription = Resources.toolStrip_Cut;
            sbtn_Cut.AccessibleDescription = Resources.toolStrip_Cut;
            mitm_Copy.AccessibleDescription = Resources.toolStrip_Copy;
            sbtn_Copy.AccessibleDescription = Resources.toolStrip_Copy;
            mitm_Paste.AccessibleDescription = Resources.toolStrip_Paste;
            sbtn_Paste.AccessibleDescription = Resources.toolStrip_Paste;
            mitm_Find.AccessibleDescription = Resources.toolStrip_Find;
            sbtn_Find.AccessibleDescription = Resources.toolStrip_Find;
            mitm_Insert.AccessibleDescription = Resources.toolStrip_Insert;
            mitm_Delete.AccessibleDescription = Resources.toolStrip_Delete;
            mitm_MoveUp.AccessibleDescription = Resources.toolStrip_Up;
            sbtn_Moveup.AccessibleDescription = Resources.toolStrip_Up;
            mitm_MoveDown.AccessibleDescription = Resources.toolStrip_Down;
            sbtn_Movedown.AccessibleDescription = Resources.toolStrip_Down;
            mitm_Sort.AccessibleDescription = Resources.toolStrip_Sort;
            sbtn_Sort.AccessibleDescription = Resources.toolStrip_Sort;
            mitm_ToolBar.AccessibleDescription = Resources.toolStrip_Toolbar;
            mitm_StatusBar.AccessibleDescription = Resources.toolStrip_Statusbar;
            mitm_Cascade.AccessibleDescription = Resources.toolStrip_Cascade;
            mitm_Tile.AccessibleDescription = Resources.toolStrip_Tile;
            mitm_About.AccessibleDescription = Resources.toolStrip_About;
            //
            // ツールストリップイベント登録 - メニュー
            //
            for (int i = 0; i < menus.Count; i++)
            {
                ToolStripMenuItem mitm = menus[i];
                // MouseEnter shows the item's AccessibleDescription in the main status label.
                // MouseLeave restores "Ready", so the label only reflects the control currently
                // under the pointer.
                mitm.MouseEnter += new System.EventHandler(this.ShowToolStrip);
                mitm.MouseLeave += new System.EventHandler(this.ShowToolStripNone);
            }
            //
            // ツールストリップイベント登録 - ボタン
            //
            for (int i = 0; i < buttons.Count; i++)
            {
                ToolStripButton btn = buttons[i];
                // Same pairing as for the menu items. ShowToolStrip tells buttons from menu items
                // by the sender's type name.
                btn.MouseEnter += new System.EventHandler(this.ShowToolStrip);
                btn.MouseLeave += new System.EventHandler(this.ShowToolStripNone);
            }
            //
            SetMenuHistory();
        }

        //
        private void frm_Parent_Shown(object sender, EventArgs e)
        {
            // Opens one empty, untitled channel window when the main window first appears.
            // Handlers that read ActiveMdiChild therefore have a child to work on from the start.
            frm_Channel childForm = new frm_Channel();
            childForm.MdiParent = this;
            childForm.Text = Resources.New_Child + ChildFormNumber++;
            // For untitled windows SAVE_POSITION holds the title text. For windows opened from
            // disk it holds the full path (see OpenVr160).
            childForm.SAVE_POSITION = childForm.Text;
            childForm.Show();
        }
        //
        // 新規ウインドウの表示
        //
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Stays Cancel unless a dialog below returns something else. Each dialog branch then
            // acts only on OK.
            System.Windows.Forms.DialogResult rtn = System.Windows.Forms.DialogResult.Cancel;
            // 処理コードの取得
            string kindCode = "";
            // The command is identified by the sender's control Name, so menu items and toolbar
            // buttons can share this handler. The sender's type is compared by its simple type
            // name. Any sender that is not a ToolStripMenuItem is cast to ToolStripButton. The
            // branches below are separate ifs, but each checks different names, so one click runs
            // at most one of them.
            if (sender.GetType().Name.Equals("ToolStripMenuItem"))
            {
                ToolStripMenuItem mitm = (ToolStripMenuItem)sender;
                kindCode = mitm.Name;
            }
            else
            {
                ToolStripButton btn = (ToolStripButton)sender;
                kindCode = btn.Name;
            }

            // 新規作成
            if (("mitm_New".Equals(kindCode)) || ("sbtn_New".Equals(kindCode)))
            {
                frm_Channel childForm = new frm_Channel();
                childForm.MdiParent = this;
                childForm.Text = Resources.New_Child + ChildFormNumber++;
                childForm.SAVE_POSITION = childForm.Text;
                childForm.Show();
            }
            // モード設定
            if ("mitm_Setting".Equals(kindCode))
            {
                // Edits the active child's Current_Bean in place. On OK, the set-mode block, the
                // user beep and the speaker and headphone volumes are copied back. A Cancel leaves
                // the bean untouched.
                MemoryBean memorybean = ((frm_Channel)this.ActiveMdiChild).Current_Bean;   // 選択シートの記憶
                frm_SetMode setmode = new frm_SetMode(memorybean);
                rtn = setmode.ShowDialog(this);
                if (rtn == System.Windows.Forms.DialogResult.OK)
                {
                    memorybean.SetMode = setmode.EditBean;
                    memorybean.BeepUser = setmode.EditBeep;
                    memorybean.OprArea.Common.Sp_Vol = setmode.EditCommon.Sp_Vol;
                    memorybean.OprArea.Common.Hp_Vol = setmode.EditCommon.Hp_Vol;
                    //
                    int setbit = setmode.EditCh.Dcs_Rv;
                    // Reads each entry of Memory_Ch and sets its Dcs_Rv to the single value taken
                    // from the dialog's EditCh.
                    for (int g = 0; g < memorybean.MemoryCh.Memory_Ch.Length; g++)
                    {
                        VFOMEMORYCH_FORMAT vfoch = memorybean.MemoryCh.Memory_Ch[g];
                        vfoch.Dcs_Rv = setbit;
                    }
                }
            }
            // バンク設定
            if ("mitm_Bank".Equals(kindCode))
            {
                // The bank dialog receives the bean itself, and its result is not checked here.
                Form banksetup = new frm_BankNameLink(((frm_Channel)this.ActiveMdiChild).Current_Bean);
                banksetup.ShowDialog(this);
            }
            // コムポート設定
            if ("mitm_ComportSetup".Equals(kindCode))
            {
                Form commport = new frm_CommPort();
                commport.ShowDialog(this);
            }
            // 検索
            if (("mitm_Find".Equals(kindCode)) || ("sbtn_Find".Equals(kindCode)))
            {
                // On OK the column header text and search string are stored, and Search_Flag turns
                // Find Next on at the next timer tick. A start row of -1 makes FindRow consider
                // every row from index 0.
                GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
                frm_Find find = new frm_Find(wrkGrid);
                rtn = find.ShowDialog(this);
                if (System.Windows.Forms.DialogResult.OK == rtn)
                {
                    FindInfo.Search_Flag = true;
                    FindInfo.SearchColName = find.ColomName;
                    FindInfo.SearchString = find.SearchString;
                    FindRow(wrkGrid, FindInfo, -1);
                }
            }
            // 指定チャンネルへ移動
            if ("mitm_Goto".Equals(kindCode))
            {
                // MoveIndex is used as a row index. GridRowMove ignores values at or beyond the
                // row count.
                GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
                frm_GoChannel goChannel = new frm_GoChannel(wrkGrid);
                rtn = goChannel.ShowDialog(this);
                if (System.Windows.Forms.DialogResult.OK == rtn)
                {
                    GridRowMove(wrkGrid, goChannel.MoveIndex);
                }
            }
            // 周波数レンジ追加
            if ("mitm_AddFreq".Equals(kindCode))
            {
                GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
                // Counts the rows from the current row to the end, including the current one. For
                // example, with 100 rows and the current row at index 90 the count is 10. The
                // count is passed to the add-range dialog.
                int countRow = wrkGrid.RowCount - wrkGrid.CurrentRow.Index;
                frm_AddFreq addFreq = new frm_AddFreq(countRow);
                rtn = addFreq.ShowDialog(this);
                if (System.Windows.Forms.DialogResult.OK == rtn)
                {
                    frm_Channel wrkForm;
                    // The snapshot is taken only after the dialog returns OK, so a cancelled
                    // dialog leaves no undo entry.
                    this.GetWorkForm(out wrkForm);
                    // スナップショット
                    this.GridSnapShot(wrkGrid);
                    // 周波数レンジ追加
                    wrkForm.GridAddFreq(wrkGrid, addFreq.Freq, addFreq.ChCount, addFreq.Step);
                }
            }
            // ソート
            if (("mitm_Sort".Equals(kindCode)) || ("sbtn_Sort".Equals(kindCode)))
            {
                GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
                frm_Sort sort = new frm_Sort(wrkGrid);
                rtn = sort.ShowDialog(this);
                if (System.Windows.Forms.DialogResult.OK == rtn)
                {
                    frm_Channel wrkForm;
                    this.GetWorkForm(out wrkForm);
                    // スナップショット
                    this.GridSnapShot(wrkGrid);
                    // 選択行が無い場合は現在行を選択
                    if (wrkGrid.SelectedRows.Count == 0)
                    {
                        // Makes sure at least one row is selected when SortGrid runs.
                        wrkGrid.Rows[wrkGrid.CurrentRow.Index].Selected = true;
                    }
                    wrkForm.SortGrid(wrkGrid, sort.Sort_Colum1, sort.Sort_Colum2, sort.Sort_Order, sort.Sort_RowKind);
                }
            }
            // バージョン情報
            if ("mitm_About".Equals(kindCode))
            {
                Form about = new frm_About();
                about.ShowDialog(this);
            }
            // ラジオからデータ取得
            if (("mitm_GetData".Equals(kindCode)) || ("sbtn_Down".Equals(kindCode)))
            {
                // The port check runs before anything else. Mode 0 is passed with the active
                // child's bean, and on OK the returned bean opens in a new untitled window. The
                // current window is left as it is.
                if (!IsComport()) return;
                //
                frm_CommStart commGet = new frm_CommStart(0, ((frm_Channel)this.ActiveMdiChild).Current_Bean);
                rtn = commGet.ShowDialog(this);
                if (System.Windows.Forms.DialogResult.OK == rtn)
                {
                    frm_Channel sendData = new frm_Channel(commGet.Return_Bean);
                    sendData.MdiParent = this;
                    sendData.Text = Resources.New_Child + ChildFormNumber++;
                    sendData.SAVE_POSITION = sendData.Text;
                    sendData.Show();
                }
            }
            // ラジオへデータ送信
            if (("mitm_SendData".Equals(kindCode)) || ("sbtn_Up".Equals(kindCode)))
            {
                // GetItem is called on the active child before its Current_Bean is handed to the
                // dialog with mode 1. The dialog result is not examined.
                if (!IsComport()) return;
                //
                frm_Channel bean = (frm_Channel)this.ActiveMdiChild;
                bean.GetItem();
                frm_CommStart commSend = new frm_CommStart(1, bean.Current_Bean);
                commSend.ShowDialog(this);
            }
        }
        /// <summary>
        /// コムポートチェック
        /// </summary>
        /// <returns></returns>
        private bool IsComport()
        {
            // Only the exact setting value "None" blocks communication. Any other string passes
            // this check.
            if ("None".Equals(Settings.Default.Comport))
            {
                MessageBox.Show(Resources.msg_ComportError, Resources.msg_ComportTitle, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 行移動
        /// </summary>
        /// <param name="wrkGrid">作業グリッド</param>
        /// <param name="rowIndex">行</param>
        private void GridRowMove(DataGridView wrkGrid, int rowIndex)
        {
            // Row indexes at or past Rows.Count are ignored without a message. Setting CurrentCell
            // to column 0 of the row also makes that row the grid's current row.
            if (rowIndex < wrkGrid.Rows.Count)
            {
                wrkGrid.Rows[rowIndex].Selected = true;
                wrkGrid.CurrentCell = wrkGrid[0, rowIndex];
            }
        }
        /// <summary>
        /// 行検索
        /// </summary>
        /// <param name="wrkGrid">作業グリッド</param>
        /// <param name="findInfo">検索情報</param>
        /// <param name="startRow">検索開始行</param>
        private void FindRow(DataGridView wrkGrid, SearchInfo findInfo, int startRow)
        {
            // The column is found by matching SearchColName exactly against each HeaderText, and
            // the first match wins. If no header matches, findColIndex stays -1, no row is
            // searched and the not-found message appears.
            int findColIndex = -1;
            // 列番号の取得
            foreach (DataGridViewColumn column in wrkGrid.Columns)
            {
                if (findInfo.SearchColName.Equals(column.HeaderText))
                {
                    findColIndex = column.Index;
                    break;
                }
            }
            // 行の検索
            if (-1 < findColIndex)
            {
                foreach (DataGridViewRow row in wrkGrid.Rows)
                {
                    // Only rows after startRow are searched. -1 means from the top. FindNext
                    // passes the current row index, so the row of the last hit is skipped and the
                    // search continues below it.
                    if (startRow < row.Index)
                    {
                        DataGridViewCell cell = row.Cells[findColIndex];
                        // The cell's displayed text is compared, not its raw value. Because
                        // check-box cells display "True" or "False", a search for "ON" or "OFF" is
                        // rewritten to those words. The match is a case-sensitive substring test,
                        // so "ON" finds any cell whose text contains "True".
                        string cellVal = cell.FormattedValue.ToString();
                        string findVal = findInfo.SearchString;
                        if ("ON".Equals(findVal))
                        {
                            findVal = "True";
                        }
                        if ("OFF".Equals(findVal))
                        {
                            findVal = "False";
                        }
                        if (-1 < cellVal.IndexOf(findVal))
                        {
                            // Stops at the first hit. Moving CurrentCell there also moves
                            // CurrentRow, which is where the next Find Next starts.
                            wrkGrid.CurrentCell = cell;
                            return;
                        }
                    }
                }
            }
            //
            // 該当なし
            //
            string colName = findInfo.SearchColName.Replace("\n\r", "");
            // Shown when the column is missing or no later row matches. There is no wrap to the
            // top, so Find Next past the last hit ends here. The "\n\r" pairs are removed from the
            // header text only for this message.
            MessageBox.Show(colName + "には、\n" + findInfo.SearchString + "が見つかりませんでした。", "検索", MessageBoxButtons.OK);
        }
        /// <summary>
        /// 再検索
        /// </summary>
        private void FindNext()
        {
            // Repeats the stored search on the active tab's grid, starting after its current row.
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            this.FindRow(wrkGrid, FindInfo, wrkGrid.CurrentRow.Index);
        }
        /// <summary>
        /// アクティブウインドウ
        /// </summary>
        /// <param name="workForm"></param>
        /// <returns></returns>
        private bool GetWorkForm(out frm_Channel workForm)
        {
            // Returns false and sets workForm to null when no child is active. The returned bool
            // is always the same as workForm != null.
            bool rtn = false;
            workForm = null;
            if (this.ActiveMdiChild != null)
            {
                workForm = (frm_Channel)this.ActiveMdiChild;
                rtn = true;
            }
            return rtn;
        }
        /// <summary>
        /// アクティブシート
        /// </summary>
        /// <returns></returns>
        private GridVR160 GetWrkGrid()
        {
            //
            frm_Channel currentForm;
            this.GetWorkForm(out currentForm);
            //
            int selectedIndex = currentForm.tabControl1.SelectedIndex;
            // The order of this array must match the tab order of tabControl1, because
            // SelectedIndex is used directly as the index. Thirteen grids are listed, one per tab.
            GridVR160[] dgvs = {
				currentForm.dgv_Popular,
				currentForm.dgv_Skip,
				currentForm.dgv_Pms,
				currentForm.dgv_Vfo,
				currentForm.dgv_Tv,
				currentForm.dgv_Jr,
				currentForm.dgv_Vhf,
				currentForm.dgv_Radio,
				currentForm.dgv_Special,
				currentForm.dgv_Wm1,
				currentForm.dgv_Wm2,
				currentForm.dgv_Kyukyu,
				currentForm.dgv_Shoubou
			};
            GridVR160 wrkGrid = dgvs[selectedIndex];
            // Ends any cell edit in progress so that callers read the value just typed rather than
            // the value before the edit.
            wrkGrid.EndEdit();
            return wrkGrid;
        }
        
        //--------------------------------------------------------
        // ファイルを開く
        //--------------------------------------------------------
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The file types offered in the dialog come from the resources.
            openFileDialog.Filter = Resources.OpenFilters;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string paxFileName = openFileDialog.FileName;
                // Opening always creates a new child window; an existing window's content is never
                // replaced.
                OpenVr160(paxFileName);   // ※新しく追加して表示
            }
        }
        //--------------------------------------------------------
        // VR160ファイルを開く
        //--------------------------------------------------------
        private void OpenVr160(string fileName)
        {
            // Open windows are compared by file name only, without the folder. If a window with
            // that name exists it is brought to the front and nothing is read, so two files with
            // the same name in different folders cannot both be open.
            string formName = Path.GetFileName(fileName);
            if (this.ExistsOpenFile(formName))
            {
                // 開いているのと同じ名前のファイルは開かせない
                return;
            }
            // 
            MemoryBean bean = new MemoryBean();
            DataConvert convert = new DataConvert(bean);
            // The whole file is read into a byte list, and DataConvert decodes it into the bean
            // that the new window displays.
            convert.GetMemoryData(FileRead(fileName));
            frm_Channel childForm = new frm_Channel(bean);
            childForm.MdiParent = this;
            childForm.Text = formName;
            // Keeps the full path, while the title shows only the file name.
            childForm.SAVE_POSITION = fileName;                             // ファイルパス
            childForm.Show();
        }
        //--------------------------------------------------------
        // 名前を付けて保存
        //--------------------------------------------------------
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_Channel current = (frm_Channel)this.ActiveMdiChild;
            string saveFileName = current.SaveAsFile(Resources.OpenFilters);
            // SaveAsFile returns an empty string when no name was chosen. In that case nothing is
            // saved.
            if (!"".Equals(saveFileName))
            {
                current.Save(saveFileName);
            }
        }
        //--------------------------------------------------------
        // 終了
        //--------------------------------------------------------
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //--------------------------------------------------------
        // ツールバー
        //--------------------------------------------------------
        private void ToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // With CheckOnClick the item's Checked value is already toggled when Click fires, so
            // it holds the new visibility.
            this.toolStrip.Visible = mitm_ToolBar.Checked;
        }
        //--------------------------------------------------------
        // ステータスバー
        //--------------------------------------------------------
        private void StatusBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same toggle rule as the toolbar item, applied to the status bar.
            statusStrip.Visible = mitm_StatusBar.Checked;
        }
        //--------------------------------------------------------
        // カスケード
        //--------------------------------------------------------
        private void CascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        //--------------------------------------------------------
        // タイル
        //--------------------------------------------------------
        private void TileHorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        //--------------------------------------------------------
        // ツールストリップ表示
        //--------------------------------------------------------
        private void ShowToolStrip(object sender, System.EventArgs e)
        {
            string messageString = "";
            // Tells menu items from buttons by type name, the same way ShowNewForm does. The
            // description text fills the status label.
            if (sender.GetType().Name.Equals("ToolStripMenuItem"))
            {
                ToolStripMenuItem mitm = (ToolStripMenuItem)sender;
                messageString = mitm.AccessibleDescription;
            }
            else
            {
                ToolStripButton btn = (ToolStripButton)sender;
                messageString = btn.AccessibleDescription;
            }
            toolStripStatusLabel.Text = messageString;
        }
        //--------------------------------------------------------
        // ツールストリップ表示
        //--------------------------------------------------------
        private void ShowToolStripNone(object sender, System.EventArgs e)
        {
            // Uses a literal, the same word the status label starts with.
            toolStripStatusLabel.Text = "Ready";
        }
        //--------------------------------------------------------
        // キーの押下状態の表示
        //--------------------------------------------------------
        private void KeyState(object sender, System.EventArgs e)
        {
            // CAPS
            toolStripStatusLabel1.Text = "       ";
            // Each indicator is first reset to blanks and then overwritten only when the lock is
            // on. The label therefore never keeps the "on" text after the key is released. The
            // timer calls this every tick.
            if (Control.IsKeyLocked(Keys.CapsLock))
            {
                toolStripStatusLabel1.Text = Resources.caps_On;
            }
            // NUM
            toolStripStatusLabel2.Text = "      ";
            if (Control.IsKeyLocked(Keys.NumLock))
            {
                toolStripStatusLabel2.Text = Resources.num_On;
            }
            // SCRL
            toolStripStatusLabel3.Text = "       ";
            if (Control.IsKeyLocked(Keys.Scroll))
            {
                toolStripStatusLabel3.Text = Resources.scrl_On;
            }
        }
        //--------------------------------------------------------
        // 検索情報の状態検索
        //--------------------------------------------------------
        private void FindNext(object sender, System.EventArgs e)
        {
            // This overload with event-handler parameters is the timer's Find Next refresh. The
            // parameterless FindNext does the actual search.
            this.mitm_FindNext.Enabled = this.FindInfo.Search_Flag;
        }
        //--------------------------------------------------------
        // ペーストの状態
        //--------------------------------------------------------
        private void PasteStatus(object sender, System.EventArgs e)
        {
            // Copies Paste_Flag to both paste controls. menuEnable may override this later in the
            // same tick.
            this.PasteEnable();
        }
        /// <summary>
        /// ペースト有効
        /// </summary>
        private void PasteEnable()
        {
            this.mitm_Paste.Enabled = this.PasteRow.Paste_Flag;
            this.sbtn_Paste.Enabled = this.PasteRow.Paste_Flag;
        }
        //--------------------------------------------------------
        // 上下の状態
        //--------------------------------------------------------
        private void UpDownStatus(object sender, System.EventArgs e)
        {
            this.menuEnable();
        }
        /// <summary>
        /// メニュー有効
        /// </summary>
        private void menuEnable()
        {
            // Row-editing commands are allowed only while the active child shows one of the first
            // three tabs (index 0 to 2 of the GetWrkGrid array). With no active child they stay
            // enabled unless no children exist at all. When enabled, PasteEnable runs last,
            // because the block above has just forced both paste controls on and the buffer flag
            // must decide.
            bool menuEnable = true;
            if (this.ActiveMdiChild != null)
            {
                // ウインドウの情報
                frm_Channel wrkForm = (frm_Channel)this.ActiveMdiChild;
                if (2 < wrkForm.tabControl1.SelectedIndex)
                {
                    menuEnable=false;
                }
            }
            else
            {
                // 全ウインドウ
                if (0 == this.MdiChildren.Length)
                {
                    menuEnable = false;
                }
            }
            //
            this.mitm_MoveUp.Enabled = menuEnable;
            this.mitm_MoveDown.Enabled = menuEnable;
            this.mitm_Cut.Enabled = menuEnable;
            this.mitm_Copy.Enabled = menuEnable;
            this.mitm_Sort.Enabled = menuEnable;
            this.mitm_Clear.Enabled = menuEnable;
            this.mitm_Insert.Enabled = menuEnable;
            this.mitm_Delete.Enabled = menuEnable;
            this.mitm_Paste.Enabled = menuEnable;
            this.mitm_AddFreq.Enabled = menuEnable;
            this.sbtn_Copy.Enabled = menuEnable;
            this.sbtn_Paste.Enabled = menuEnable;
            this.sbtn_Cut.Enabled = menuEnable;
            this.sbtn_Moveup.Enabled = menuEnable;
            this.sbtn_Movedown.Enabled = menuEnable;
            this.sbtn_Sort.Enabled = menuEnable;
            //
            if (menuEnable)
            {
                this.PasteEnable();
            }
        }
        /// <summary>
        /// メニューの表示
        /// </summary>
        private void MenuVisible(object sender, System.EventArgs e)
        {
            // With no child windows, the file commands are disabled and the Edit, Communications,
            // Settings and Window menus are hidden. sbtn_Copy is set here and again in menuEnable,
            // which runs last and so decides its final state.
            bool isVisible = true;

            if (0 == this.MdiChildren.Length)
            {
                isVisible = false;
            }
            this.mitm_Close.Enabled = isVisible;
            this.mitm_Save.Enabled = isVisible;
            this.mitm_SaveAs.Enabled = isVisible;
            this.mitm_Import.Enabled = isVisible;
            this.mitm_Export.Enabled = isVisible;
            this.mitm_Print.Enabled = isVisible;
            this.sbtn_Save.Enabled = isVisible;
            this.sbtn_Copy.Enabled = isVisible;
            this.sbtn_Print.Enabled = isVisible;
            this.sbtn_Find.Enabled = isVisible;
            this.sbtn_Down.Enabled = isVisible;
            this.sbtn_Up.Enabled = isVisible;
            this.men_Edit.Visible = isVisible;
            this.men_Comm.Visible = isVisible;
            this.men_Set.Visible = isVisible;
            this.men_Windows.Visible = isVisible;
            this.menuEnable();
        }
        /// <summary>
        /// アンドゥー
        /// </summary>
        private void UndoVisible(object sender, System.EventArgs e)
        {
            // Undo is enabled only when the active child has snapshots in UndoGrid. With no active
            // child the method returns early and mitm_Undo keeps its previous state.
            frm_Channel workForm;
            this.GetWorkForm(out workForm);
            if (workForm == null) return;
            bool undoEnable = false;
            if (0 < workForm.UndoGrid.Count)
            {
                undoEnable = true;
            }
            this.mitm_Undo.Enabled = undoEnable;
        }
        /// <summary>
        /// ファイルを読み込んでListに変換
        /// </summary>
        /// <param name="openFile"></param>
        /// <returns></returns>
        public static List<byte> FileRead(string openFile)
        {
            // Reads the whole file in one call. Length is cast to int, so the size must fit in an
            // int. File.Open runs before the try, so a missing or locked file throws to the
            // caller. Once the reader exists, Close in finally also closes the underlying stream,
            // even if reading fails.
            List<byte> rtn = new List<byte>();
            BinaryReader bReader;
            bReader = new BinaryReader(File.Open(openFile, FileMode.Open, FileAccess.Read));
            try
            {
                rtn.AddRange(bReader.ReadBytes((int)bReader.BaseStream.Length));
            }
            finally
            {
                bReader.Close();
            }
            return rtn;
        }
        /// <summary>
        /// 再検索
        /// </summary>
        private void mitm_FindNext_Click(object sender, EventArgs e)
        {
            // Find Next menu handler. It runs the stored search from below the current row.
            FindNext();
        }

        private void RowCopy(object sender, EventArgs e)
        {
            // Copies the current row of the active tab's grid into PasteRow. The selection is not
            // used.
            this.CopyRow();
        }

        /// <summary>
        /// Copy must run before the clear. In the other order the buffer would receive the emptied
        /// cells.
        /// </summary>
        private void RowCut(object sender, EventArgs e)
        {
            // CopyRow buffers only the current row. The Clear command then takes the undo snapshot
            // and empties the selected rows, or the current row when none is selected.
            this.CopyRow();
            this.mitm_Clear_Click(sender, e);
        }

        //--------------------------------------------------------
        // 印刷
        //--------------------------------------------------------
        /// <summary>
        /// 印刷
        /// </summary>
        private void DoPrint(object sender, EventArgs e)
        {
            // The range dialog receives the shared PrintDocument and the grid of the active tab.
            // Nothing prints if the dialog is not OK or the start row is greater than the end row.
            frm_Printer printRange = new frm_Printer(prt_Doc, GetWrkGrid());
            if (DialogResult.OK != printRange.ShowDialog()) return;
            if (printRange.P_StartRow > printRange.P_EndRow) return;
            // Stores one less than the dialog's start row. For example, a start row of 1 is stored
            // as 0, and the Print helper works from that position.
            CurrentRow = printRange.P_StartRow - 1;
            PrintEndRow = printRange.P_EndRow;
            CurrentCol = 0;
            // Print raises PrintPage once for each page. The cursor fields carry the position from
            // one page to the next.
            prt_Doc.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // A new Print object is seeded from the cursor for each page. Afterwards its
            // Current_Col and Current_Row are saved, so the next page continues where this one
            // stopped. The grid is looked up again for each page from the tab that is active at
            // that moment.
            Print print = new Print(CurrentRow, PrintEndRow, CurrentCol);
            print.DoPrint(this.GetWrkGrid(), sender, e);
            CurrentCol = print.Current_Col;
            CurrentRow = print.Current_Row;
        }

        //--------------------------------------------------------
        // 上書き保存する
        //--------------------------------------------------------
        /// <summary>
        /// 上書き保存
        /// </summary>
        private void sbtn_Save_Click(object sender, EventArgs e)
        {
            frm_Channel current = (frm_Channel)this.ActiveMdiChild;
            // The active child saves itself. Both the Save menu item and the toolbar button end
            // here.
            current.FileSave();
        }

        /// <summary>
        /// 使いません
        /// </summary>
        /// <param name="fileName"></param>
        private void FileSave(string fileName)
        {
            frm_Channel current = (frm_Channel)this.ActiveMdiChild;
            current.FileSave();
        }

        /// <summary>
        /// 履歴設定
        /// </summary>
        /// <param name="fileName"></param>
        public void SetFileHistory(string fileName)
        {
            // A path already in any of the four slots leaves the history unchanged, without moving
            // it to the top. Otherwise every entry shifts down one place and slot 4 is dropped.
            // For example, slots A,B,C,D plus E give E,A,B,C, while adding B keeps A,B,C,D.
            // Comparison is exact, including letter case. The settings are saved and the menu is
            // rebuilt.
            if (fileName.Equals(global::VR160.Properties.Settings.Default.FileHistory1)) return;
            if (fileName.Equals(global::VR160.Properties.Settings.Default.FileHistory2)) return;
            if (fileName.Equals(global::VR160.Properties.Settings.Default.FileHistory3)) return;
            if (fileName.Equals(global::VR160.Properties.Settings.Default.FileHistory4)) return;

            global::VR160.Properties.Settings.Default.FileHistory4 = global::VR160.Properties.Settings.Default.FileHistory3;
            global::VR160.Properties.Settings.Default.FileHistory3 = global::VR160.Properties.Settings.Default.FileHistory2;
            global::VR160.Properties.Settings.Default.FileHistory2 = global::VR160.Properties.Settings.Default.FileHistory1;
            global::VR160.Properties.Settings.Default.FileHistory1 = fileName;
            global::VR160.Properties.Settings.Default.Save();
            //
            this.SetMenuHistory();
        }
        /// <summary>
        /// 履歴表示
        /// </summary>
        private void SetMenuHistory()
        {
            // All four items and their separator are hidden first. Then each slot whose path is
            // non-empty and still exists on disk is shown, with only the file name as its text. A
            // missing slot leaves a gap: if slot 2 is gone, items 1 and 3 show, and item 3 still
            // opens slot 3 because history_Open maps by item name.
            mitm_History1.Visible = false;
            mitm_History2.Visible = false;
            mitm_History3.Visible = false;
            mitm_History4.Visible = false;
            toolStripMenuItem2.Visible = false;
            string fileName = global::VR160.Properties.Settings.Default.FileHistory1;
            if (!"".Equals(fileName) && System.IO.File.Exists(fileName))
            {
                mitm_History1.Text = System.IO.Path.GetFileName(fileName);
                mitm_History1.Visible = true;
                toolStripMenuItem2.Visible = true;
            }
            fileName = global::VR160.Properties.Settings.Default.FileHistory2;
            if (!"".Equals(fileName) && System.IO.File.Exists(fileName))
            {
                mitm_History2.Text = System.IO.Path.GetFileName(fileName);
                mitm_History2.Visible = true;
                toolStripMenuItem2.Visible = true;
            }
            fileName = global::VR160.Properties.Settings.Default.FileHistory3;
            if (!"".Equals(fileName) && System.IO.File.Exists(fileName))
            {
                mitm_History3.Text = System.IO.Path.GetFileName(fileName);
                mitm_History3.Visible = true;
                toolStripMenuItem2.Visible = true;
            }
            fileName = global::VR160.Properties.Settings.Default.FileHistory4;
            if (!"".Equals(fileName) && System.IO.File.Exists(fileName))
            {
                mitm_History4.Text = System.IO.Path.GetFileName(fileName);
                mitm_History4.Visible = true;
                toolStripMenuItem2.Visible = true;
            }
        }

        /// <summary>
        /// 履歴をタブに開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void history_Open(object sender, EventArgs e)
        {
            ToolStripMenuItem mitm = (ToolStripMenuItem)sender;
            // Slot 1 is the default, and the item's Name selects slots 2 to 4. Any other sender
            // opens slot 1.
            string fileName = global::VR160.Properties.Settings.Default.FileHistory1;
            if ("mitm_History2".Equals(mitm.Name))
            {
                fileName = global::VR160.Properties.Settings.Default.FileHistory2;
            }
            if ("mitm_History3".Equals(mitm.Name))
            {
                fileName = global::VR160.Properties.Settings.Default.FileHistory3;
            }
            if ("mitm_History4".Equals(mitm.Name))
            {
                fileName = global::VR160.Properties.Settings.Default.FileHistory4;
            }
            string formName = Path.GetFileName(fileName);
            if (this.ExistsOpenFile(formName))
            {
                // 開いているのと同じ名前のファイルは開かせない
                return;
            }
            this.OpenVr160(fileName);
        }
        //--------------------------------------------------------
        // 開かれているファイルか
        //--------------------------------------------------------
        private bool ExistsOpenFile(string formName)
        {
            //
            foreach (Form frm in MdiChildren)
            {
                // Every child is assumed to be a frm_Channel. A child whose title equals the file
                // name is activated, and true tells the caller to stop.
                frm_Channel childForm = (frm_Channel)frm;
                if (formName.Equals(childForm.Text))
                {
                    childForm.Activate();
                    return true;            // 開いているのと同じ名前のファイルは開かせない
                }
            }
            return false;
        }
        //--------------------------------------------------------
        // チャンネルクリア
        //--------------------------------------------------------
        private void mitm_Clear_Click(object sender, EventArgs e)
        {
            // Clear and Cut both end here. The snapshot is taken before any cell changes.
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            GridSnapShot(wrkGrid);
            ClearChannel(wrkGrid);
        }
        /// <summary>
        /// チャンネルクリア
        /// </summary>
        private void ClearChannel(GridVR160 wrkGrid)
        {
            // 未選択時は現在行を選択行とする
            int startCol = CommonTool.GetColStart(wrkGrid);
            // If no row is selected, the current row becomes the selection. On the popular grid,
            // IsPriorityChannel may then deselect one row. Each remaining selected row is emptied
            // in place, and no rows are removed.
            if (wrkGrid.SelectedRows.Count == 0)
            {
                wrkGrid.Rows[wrkGrid.CurrentRow.Index].Selected = true;
            }
            // 優先チャンネルの考慮
            this.IsPriorityChannel(wrkGrid);
            // 非表示列番号の取得
            int clearCol = CommonTool.GetTitleCol(wrkGrid, Resources.Column12);
            for (int i = 0; i < wrkGrid.SelectedRows.Count; i++)
            {
                DataGridViewRow row = wrkGrid.SelectedRows[i];
                this.ClearRow(row, startCol, clearCol);
            }
        }
        /// <summary>
        /// 優先チャンネルチェック
        /// </summary>
        private void IsPriorityChannel(GridVR160 wrkGrid)
        {
            // Applies only to the grid named dgv_Popular. The first selected row whose column-0
            // check box displays as true is deselected, and the method returns, so at most one row
            // is spared per call.
            if ("dgv_Popular".Equals(wrkGrid.Name))
            {
                for (int i = 0; i < wrkGrid.SelectedRows.Count; i++)
                {
                    DataGridViewRow row = wrkGrid.SelectedRows[i];
                    if ((bool)row.Cells[0].FormattedValue)
                    {
                        row.Selected = false;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// 行クリア
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="startCol">開始列</param>
        /// <param name="clearCol">非表示列</param>
        private void ClearRow(DataGridViewRow row, int startCol, int clearCol)
        {
            // Resets each cell by its type name: text cells to an empty string, combo cells to
            // null, check boxes to false. Cells of any other type keep their values. Afterwards
            // the column titled Resources.Column12 is set to true; a negative index, meaning no
            // such column, skips that step.
            for (int i = 0; i < row.Cells.Count; i++)
            {
                DataGridViewCell cell = row.Cells[i];
                Type celType = cell.GetType();
                if ("DataGridViewTextBoxCell".Equals(celType.Name))
                {
                    cell.Value = "";
                }
                if ("DataGridViewComboBoxCell".Equals(celType.Name))
                {
                    cell.Value = null;
                }
                if ("DataGridViewCheckBoxCell".Equals(celType.Name))
                {
                    cell.Value = false;
                }
            }
            if (-1 < clearCol)
            {
                row.Cells[clearCol].Value = true;
            }
        }

        /// <summary>
        /// 行削除
        /// </summary>
        private void mitm_Delete_Click(object sender, EventArgs e)
        {
            // Deleting keeps the row count fixed. The rows below each deleted row move up one
            // place and the last row is emptied. For example, rows a,b,c,d,e with 1 and 3 selected
            // end as a,c,e followed by two empty rows.
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            GridSnapShot(wrkGrid);
            // 開始列
            int startCol = CommonTool.GetColStart(wrkGrid);
            // 非表示列番号の取得
            int clearCol = CommonTool.GetTitleCol(wrkGrid, Resources.Column12);
            // 未選択時は現在行を選択行とする
            if (wrkGrid.SelectedRows.Count == 0)
            {
                wrkGrid.Rows[wrkGrid.CurrentRow.Index].Selected = true;
            }
            // 優先チャンネルの考慮
            this.IsPriorityChannel(wrkGrid);
            //
            frm_Channel wrkForm;
            this.GetWorkForm(out wrkForm);
            //
            // From the bottom up, so the rows still to delete have not moved yet.
            for (int i = wrkGrid.RowCount - 1; i >= 0; i--)
            {
                // Only rows with Selected set are processed. A selected last row has nothing below
                // it, so it is just emptied.
                DataGridViewRow selectRow = wrkGrid.Rows[i];
                if (!selectRow.Selected) continue;
                // 選択された行
                if (selectRow.Index + 1 == wrkGrid.RowCount)
                {
                    this.ClearRow(selectRow, startCol, clearCol);
                    continue;
                }
                // Each pass brings the next row's contents up into the current position and
                // empties the row below. When the loop ends, the gap is closed and the bottom row
                // is blank.
                for (int u = selectRow.Index; u < wrkGrid.RowCount - 1; u++)
                {
                    selectRow = wrkGrid.Rows[u];
                    DataGridViewRow row = wrkGrid.Rows[u + 1];
                    wrkForm.ChangeRow(wrkGrid, selectRow, row);
                    this.ClearRow(row, startCol, clearCol);
                }
            }
        }
        //--------------------------------------------------------
        // 上に移動
        //--------------------------------------------------------
        private void MoveUp_Click(object sender, EventArgs e)
        {
            // Shares MoveupCh with the move-down command; true selects the move toward index 0.
            this.MoveupCh(true);
        }
        //--------------------------------------------------------
        // 下に移動
        //--------------------------------------------------------
        private void MoveDown_Click(object sender, EventArgs e)
        {
            this.MoveupCh(false);
        }
        private void MoveupCh(bool isUp)
        {
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            //
            this.GridSnapShot(wrkGrid);
            //
            DataGridViewRow currentRow = wrkGrid.CurrentRow;
            // Commits any pending cell edit so that the swap moves the value just typed.
            wrkGrid.EndEdit();
            wrkGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            int startCol = CommonTool.GetColStart(wrkGrid);
            int startRow = currentRow.Index;
            // Down targets the next row and up the previous one. Up at index 0 returns. Down from
            // the last row gives a target equal to RowCount and returns at the next check. For
            // example, with 10 rows and current index 9, the target is 10.
            int moveTo = startRow + 1;
            if (isUp)
            {
                if (currentRow.Index == 0) return;
                moveTo = startRow - 1;
            }
            if (wrkGrid.RowCount <= moveTo) return;
            // 要素移動
            frm_Channel wrkForm;
            this.GetWorkForm(out wrkForm);
            DataGridViewRow moveRow = wrkGrid.Rows[moveTo];
            // 行の入れ替え
            for (int i = 0; i < currentRow.Cells.Count; i++)
            {
                object value1 = moveRow.Cells[i].Value;
                moveRow.Cells[i].Value = currentRow.Cells[i].Value;
                currentRow.Cells[i].Value = value1;
            }
            // 書式の調整
            wrkForm.CellFormat(wrkGrid, moveRow.Cells[startCol + 1].Value, startCol + 1, moveRow.Index);
            wrkForm.CellFormat(wrkGrid, currentRow.Cells[startCol + 1].Value, startCol + 1, currentRow.Index);
            // 選択行を再設定
            wrkGrid.Rows[moveTo].Selected = true;
            wrkGrid.CurrentCell = wrkGrid[0, moveTo];
        }
        //--------------------------------------------------------
        // アンドゥー
        //--------------------------------------------------------
        private void mitm_Undo_Click(object sender, EventArgs e)
        {
            // Hands the grid to the child, which restores the snapshot taken before the last edit.
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            frm_Channel form;
            this.GetWorkForm(out form);
            form.Undo(wrkGrid);
        }
        //--------------------------------------------------------
        // 行追加
        //--------------------------------------------------------
        private void mitm_Insert_Click(object sender, EventArgs e)
        {
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            //
            this.GridSnapShot(wrkGrid);
            //
            int startRow = wrkGrid.CurrentRow.Index;
            int startCol = CommonTool.GetColStart(wrkGrid);
            int clearCol = CommonTool.GetTitleCol(wrkGrid, Resources.Column12);
            //
            int lastRowIdx = wrkGrid.RowCount - 1;
            //
            if (!"".Equals(Convert.ToString(wrkGrid.Rows[lastRowIdx].Cells[startCol].Value)))
            {
                // Asks for confirmation only when the last row's first data cell holds something.
                // Convert.ToString turns null into "", so a null value counts as empty.
                if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(Resources.msg_ChInsert, Resources.title_ChInsert, MessageBoxButtons.YesNo))
                {
                    return;
                }
            }
            // 要素移動
            frm_Channel wrkForm;
            this.GetWorkForm(out wrkForm);
            //
            for (int i = lastRowIdx; i > startRow; i--)
            {
                DataGridViewRow fromRow = wrkGrid.Rows[i];
                DataGridViewRow toRow = wrkGrid.Rows[i - 1];
                wrkForm.ChangeRow(wrkGrid, fromRow, toRow);
                this.ClearRow(toRow, startCol, clearCol);
            }
        }
        //--------------------------------------------------------
        // 行コピー
        //--------------------------------------------------------
        private void CopyRow()
        {
            // Copies the current row only, not the selection. The row is cloned, then each value
            // is copied one by one into the detached buffer row, so later edits to the grid do not
            // change the buffer. The source grid's start column is recorded so that a paste can
            // line up the columns.
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            DataGridViewRow fromRow = wrkGrid.CurrentRow;
            this.PasteRow.Paste_Flag = true;
            this.PasteRow.BufferRow = (DataGridViewRow)fromRow.Clone();
            for (int i = 0; i < wrkGrid.ColumnCount; i++)
            {
                this.PasteRow.BufferRow.Cells[i].Value = fromRow.Cells[i].Value;
            }

            this.PasteRow.ColStartIdx = CommonTool.GetColStart(wrkGrid);
        }
        //--------------------------------------------------------
        // ペースト
        //--------------------------------------------------------
        private void Paste_Click(object sender, EventArgs e)
        {
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            this.Paste(wrkGrid);
        }
        //--------------------------------------------------------
        // ペースト
        //--------------------------------------------------------
        private void Paste(GridVR160 wrkGrid)
        {
            //
            this.GridSnapShot(wrkGrid);
            //
            DataGridViewRow row = wrkGrid.CurrentRow;
            // Overwrites the current row from the target grid's start column with buffer cells
            // starting at the source grid's start column, one column at a time. For example, with
            // a source start of 2 and a target start of 1, target column 1 gets buffer column 2
            // and column 2 gets buffer column 3. Columns before the start column are left alone.
            int startCol = CommonTool.GetColStart(wrkGrid);
            // 書式調整用
            frm_Channel wrkForm;
            this.GetWorkForm(out wrkForm);
            //
            int cloneCol = this.PasteRow.ColStartIdx;
            DataGridViewRow cloneRow = this.PasteRow.BufferRow;
            for (int i = startCol; i < row.Cells.Count; i++)
            {
                row.Cells[i].Value = cloneRow.Cells[cloneCol].Value;
                cloneCol++;
            }
            // 入力後の書式の調整
            wrkForm.CellFormat(wrkGrid, row.Cells[startCol].Value, startCol, row.Index);
        }
        //--------------------------------------------------------
        // ファイルを閉じる
        //--------------------------------------------------------
        /// <summary>
        /// 閉じる
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseFile();
        }
        /// <summary>
        /// ファイルを閉じる
        /// </summary>
        private void CloseFile()
        {
            frm_Channel current;
            this.GetWorkForm(out current);
            // Closes only the active child. What happens to unsaved data is decided by the child
            // window.
            current.Close();
        }
        //--------------------------------------------------------
        // エクスポート
        //--------------------------------------------------------
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            frm_Channel current;
            this.GetWorkForm(out current);
            // Export, like import below, works on the grid of the active tab. The child window
            // decides the file handling.
            current.OutputCSV(wrkGrid);
        }
        //--------------------------------------------------------
        // インポート
        //--------------------------------------------------------
        private void mitm_Import_Click(object sender, EventArgs e)
        {
            GridVR160 wrkGrid = GetWrkGrid();     // 選択シートの記憶
            frm_Channel current;
            this.GetWorkForm(out current);
            current.ImportFile(wrkGrid);
        }
        //--------------------------------------------------------
        // ヘルプ
        //--------------------------------------------------------
        private void HelpItem_Click(object sender, EventArgs e)
        {
            // Opens the help file named in the resources at its topic view.
            Help.ShowHelp(this, Resources.HelpFile, HelpNavigator.Topic);
        }
        //--------------------------------------------------------
        // スナップショットの記憶
        //--------------------------------------------------------
        private void GridSnapShot(GridVR160 wrkGrid)
        {
            frm_Channel current;
            this.GetWorkForm(out current);
            // The active child stores the grid's state. UndoGrid grows by one entry, which is what
            // enables the Undo command at the next tick.
            current.UndoSet(wrkGrid);
        }

        /// <summary>
        /// Runs every 500 ms. Command states are recomputed here rather than when the underlying
        /// data changes, so a change appears at the next tick. Order matters: PasteStatus runs
        /// first, and UpDownStatus and MenuVisible run later and may override the same controls,
        /// with MenuVisible's final call to menuEnable deciding them.
        /// </summary>
        private void tim_Event_Tick(object sender, EventArgs e)
        {
            this.KeyState(sender, e);
            this.FindNext(sender, e);
            this.PasteStatus(sender, e);
            this.UpDownStatus(sender, e);
            this.MenuVisible(sender, e);
            this.UndoVisible(sender, e);
        }
    }
}
