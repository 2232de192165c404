using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using VR160.Properties;

namespace VR160
{
    /// <summary>
    /// メモリ編集ウインドウ (MDI子)。
    /// 13タブのグリッドに Current_Bean を表示し、GetItem で書き戻す。
    /// </summary>
    public partial class frm_Channel : Form
    {
        #region 列の種類 (CommonTool.ColCaption の番号)
        private const int COL_FREQ = 1;
        private const int COL_MODE = 2;
        private const int COL_STEP = 3;
        private const int COL_TONE = 4;
        private const int COL_CTCSS = 5;
        private const int COL_DCS = 6;
        private const int COL_USERCTCSS = 7;
        private const int COL_NAME = 8;
        private const int COL_NAMEON = 9;
        private const int COL_SKIP = 10;
        private const int COL_BELL = 11;
        private const int COL_CLEAR = 12;
        private const int COL_COMMENT = 13;
        private const int COL_ATT = 14;
        private const int COL_FREQ2 = 18;
        private const int COL_STATION = 19;
        private const int COL_AREA = 20;
        private const int COL_BASEFREQ = 21;
        private const int COL_MOVEFREQ = 22;
        private const int COL_PRIORITY = 26;
        #endregion

        /// <summary>
        /// Columns of each grid, in GetWrkGrid's tab order. The frequency is the first data column
        /// (GetColStart), and the memory, skip and PMS grids share one layout after it, so a row
        /// pastes between them.
        /// </summary>
        private static readonly int[][] COLUMNS = {
            new int[] { COL_PRIORITY, COL_FREQ, COL_MODE, COL_STEP, COL_TONE, COL_CTCSS, COL_DCS, COL_USERCTCSS, COL_NAME, COL_NAMEON, COL_SKIP, COL_BELL, COL_ATT, COL_COMMENT, COL_CLEAR },
            new int[] { COL_FREQ, COL_MODE, COL_STEP, COL_TONE, COL_CTCSS, COL_DCS, COL_USERCTCSS, COL_NAME, COL_NAMEON, COL_SKIP, COL_BELL, COL_ATT, COL_COMMENT, COL_CLEAR },
            new int[] { COL_FREQ, COL_MODE, COL_STEP, COL_TONE, COL_CTCSS, COL_DCS, COL_USERCTCSS, COL_NAME, COL_NAMEON, COL_SKIP, COL_BELL, COL_ATT, COL_COMMENT, COL_CLEAR },
            new int[] { COL_FREQ, COL_MODE, COL_STEP, COL_TONE, COL_CTCSS, COL_DCS, COL_USERCTCSS, COL_BELL, COL_ATT, COL_COMMENT },
            new int[] { COL_FREQ, COL_NAME, COL_NAMEON, COL_SKIP, COL_COMMENT },
            new int[] { COL_FREQ, COL_TONE, COL_USERCTCSS, COL_SKIP, COL_COMMENT },
            new int[] { COL_FREQ, COL_FREQ2, COL_SKIP, COL_COMMENT },
            new int[] { COL_FREQ, COL_STATION, COL_AREA, COL_COMMENT },
            new int[] { COL_FREQ, COL_TONE, COL_CTCSS, COL_DCS, COL_SKIP, COL_COMMENT },
            new int[] { COL_FREQ, COL_SKIP, COL_COMMENT },
            new int[] { COL_FREQ, COL_SKIP, COL_COMMENT },
            new int[] { COL_BASEFREQ, COL_MOVEFREQ, COL_SKIP, COL_COMMENT },
            new int[] { COL_FREQ, COL_SKIP, COL_COMMENT },
        };

        /// <summary>固定周波数表 (タブ5～13)。メモリ・スキップ・PMS・VFOは null</summary>
        private static readonly string[][] FIXED_FREQS = {
            null, null, null, null,
            CommonTool.TV_FREQS, CommonTool.JR_FREQS, CommonTool.VHF_FREQS1, CommonTool.RADIO_FREQS, CommonTool.SPECIAL_FREQS,
            CommonTool.WIREMASK1_FREQS, CommonTool.WIREMASK2_FREQS, CommonTool.KYUKYU_BASEFREQS, CommonTool.SHOUBOU_FREQS
        };

        /// <summary>編集中のメモリ</summary>
        public MemoryBean Current_Bean;
        /// <summary>保存先のパス (未保存ならウインドウタイトル)</summary>
        public string SAVE_POSITION;
        /// <summary>元に戻す用のグリッドのスナップショット (新しいものが後ろ)</summary>
        public List<KeyValuePair<GridVR160, object[][]>> UndoGrid = new List<KeyValuePair<GridVR160, object[][]>>();
        /// <summary>タブ順のグリッド</summary>
        private GridVR160[] Grids;

        public frm_Channel()
            : this(new MemoryBean())
        {
        }

        public frm_Channel(MemoryBean memoryBean)
        {
            InitializeComponent();
            Current_Bean = memoryBean;
            InitForm();
            ShowData();
        }

        /// <summary>
        /// タブとグリッドの初期化
        /// </summary>
        private void InitForm()
        {
            Grids = new GridVR160[] { dgv_Popular, dgv_Skip, dgv_Pms, dgv_Vfo, dgv_Tv, dgv_Jr, dgv_Vhf, dgv_Radio, dgv_Special, dgv_Wm1, dgv_Wm2, dgv_Kyukyu, dgv_Shoubou };
            string[] captions = { Resources.Tab1, Resources.Tab2, Resources.Tab3, Resources.Tab4, Resources.Tab5, Resources.Tab6, Resources.Tab7,
                                  Resources.Tab8, Resources.Tab9, Resources.Tab10, Resources.Tab11, Resources.Tab12, Resources.Tab13 };
            for (int g = 0; g < Grids.Length; g++)
            {
                tabControl1.TabPages[g].Text = captions[g];
                GridVR160 grid = Grids[g];
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                grid.RowHeadersWidth = (g == 3) ? 120 : 60;
                foreach (int kind in COLUMNS[g])
                {
                    grid.Columns.Add(NewColumn(kind, FIXED_FREQS[g] != null));
                }
                grid.CellValidating += new DataGridViewCellValidatingEventHandler(Grid_CellValidating);
                grid.CellEndEdit += new DataGridViewCellEventHandler(Grid_CellEndEdit);
                grid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(Grid_EditingControlShowing);
            }
        }

        /// <summary>
        /// 列の作成: コンボ・チェック・テキスト
        /// </summary>
        private static DataGridViewColumn NewColumn(int kind, bool fixedTable)
        {
            DataGridViewColumn col;
            string[] items = ComboItems(kind);
            if (items != null)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                combo.Items.AddRange(items);
                combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                col = combo;
            }
            else if (kind == COL_NAMEON || kind == COL_ATT || kind == COL_PRIORITY || kind == COL_CLEAR)
            {
                col = new DataGridViewCheckBoxColumn();
            }
            else
            {
                col = new DataGridViewTextBoxColumn();
            }
            col.HeaderText = CommonTool.ColCaption[kind];
            col.Name = "Column" + kind;
            col.Tag = kind;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.Visible = kind != COL_CLEAR;
            col.Width = (kind == COL_COMMENT) ? 200 : 100;
            // Fixed tables show their frequencies, stations and areas as given.
            col.ReadOnly = (fixedTable && kind == COL_FREQ) || (COL_FREQ2 <= kind && kind <= COL_MOVEFREQ);
            return col;
        }

        /// <summary>
        /// コンボ列の選択肢 (選択位置がメモリの値)
        /// </summary>
        private static string[] ComboItems(int kind)
        {
            switch (kind)
            {
                case COL_MODE: return CommonTool.OPERATING_MODES;
                case COL_STEP: return CommonTool.STEPS;
                case COL_TONE: return CommonTool.TONE_MODES;
                case COL_CTCSS: return CommonTool.CTCSSS;
                case COL_DCS: return CommonTool.DCSS;
                case COL_USERCTCSS: return CommonTool.USER_CTCSSS;
                case COL_SKIP: return CommonTool.SKIPS;
                case COL_BELL: return CommonTool.BELLS;
            }
            return null;
        }

        /// <summary>
        /// 全グリッドに Current_Bean を表示
        /// </summary>
        private void ShowData()
        {
            int[] rowCounts = { Current_Bean.MemoryCh.Memory_Ch.Length, Current_Bean.MemoryCh.ScanSkip_Ch.Length, Current_Bean.MemoryCh.Pms_Ch.Length,
                                Current_Bean.Vfo.Vfo_Format.Length };
            for (int g = 0; g < Grids.Length; g++)
            {
                GridVR160 grid = Grids[g];
                grid.Rows.Clear();
                grid.Rows.Add(g < rowCounts.Length ? rowCounts[g] : FIXED_FREQS[g].Length);
                for (int r = 0; r < grid.RowCount; r++)
                {
                    DataGridViewRow row = grid.Rows[r];
                    row.HeaderCell.Value = (g == 3) ? BandText(r) : (r + 1).ToString();
                    row.SetValues(RowValues(g, r));
                    CellFormat(grid, null, -1, r);
                }
            }
        }

        /// <summary>
        /// VFO行の周波数範囲 (行 r はバンドタイプ r、範囲は VFOStyles[VFORowIndex[r]])
        /// </summary>
        private static string BandText(int r)
        {
            List<VFO_FREQSTYLE> styles = CommonTool.VFOStyles[CommonTool.VFORowIndex[r]];
            return FreqText(styles[0].MinFreq) + "-" + FreqText(styles[styles.Count - 1].MaxFreq);
        }

        #region メモリとグリッドの対応
        /// <summary>
        /// 行のチャネルデータ (無い表は null)
        /// </summary>
        private VFOMEMORYCH_FORMAT Channel(int g, int r)
        {
            switch (g)
            {
                case 0: return Current_Bean.MemoryCh.Memory_Ch[r];
                case 1: return Current_Bean.MemoryCh.ScanSkip_Ch[r];
                case 2: return Current_Bean.MemoryCh.Pms_Ch[r];
                case 3: return Current_Bean.Vfo.Vfo_Format[r];
                case 5: return Current_Bean.JrSquelch.Jr_Ch[r];
                case 8: return Current_Bean.SpecialCh.Special_Ch[r];
            }
            return null;
        }

        /// <summary>
        /// 行のディレクトリ (フラグとコメント)。スキップCHはメモリCHの後の Mr_Dir を使う
        /// </summary>
        private CHMEMORY_DIR Dir(int g, int r)
        {
            MEMORYCH_DIR d = Current_Bean.MemoryChDir;
            CHMEMORY_DIR[][] dirs = { d.Mr_Dir, d.Mr_Dir, d.Pms_Dir, d.Vfo_Dir, d.Tv_Dir, d.Jr_Dir, d.Marine_Dir, d.Radio_Dir,
                                      d.Special_Dir, d.Wireless1_Dir, d.Wireless2_Dir, d.Kyukyu_Dir, d.Shoubou_Dir };
            return dirs[g][(g == 1) ? Current_Bean.MemoryCh.Memory_Ch.Length + r : r];
        }

        /// <summary>
        /// 行に表示する値 (列順)
        /// </summary>
        private object[] RowValues(int g, int r)
        {
            object[] values = new object[COLUMNS[g].Length];
            for (int c = 0; c < values.Length; c++)
            {
                values[c] = GetValue(g, r, COLUMNS[g][c]);
            }
            return values;
        }

        /// <summary>
        /// メモリからセルの表示値を取得。メモリ・スキップ・PMSの未書込みCHは空欄
        /// </summary>
        private object GetValue(int g, int r, int kind)
        {
            VFOMEMORYCH_FORMAT ch = Channel(g, r);
            CHMEMORY_DIR dir = Dir(g, r);
            bool blank = g <= 2 && dir.Memory_Write == 0;
            switch (kind)
            {
                case COL_FREQ:
                case COL_BASEFREQ:
                    if (FIXED_FREQS[g] != null) return FIXED_FREQS[g][r];
                    return blank ? "" : FreqText(CommonTool.Getfreq(ch));
                case COL_FREQ2: return CommonTool.VHF_FREQS2[r];
                case COL_STATION: return CommonTool.RADIO_NAMES[r];
                case COL_AREA: return CommonTool.RADIO_AREAS[r];
                case COL_MOVEFREQ: return CommonTool.KYUKYU_MOVEFREQS[r];
                case COL_COMMENT: return dir.ShowText;
                case COL_CLEAR: return false;
                case COL_NAME:
                    if (g == 4) return ConvertTool.GetString(Current_Bean.TvMemoryAN.TvMemory_An[r].AN);
                    return blank ? "" : ConvertTool.GetString(ch.Ans);
                case COL_NAMEON:
                    if (g == 4) return Current_Bean.TvMemoryAN.TvMemory_An[r].OnOff == 1;
                    return !blank && ch.An == 1;
                case COL_ATT: return !blank && ch.Att == 1;
                case COL_PRIORITY: return !blank && dir.Memory_Pref == 1;
                case COL_SKIP: return blank ? null : CommonTool.SKIPS[(dir.memory_Skip == 1) ? 1 : (dir.Memory_Use == 1) ? 2 : 0];
            }
            if (blank) return null;
            switch (kind)
            {
                case COL_MODE:
                    // WFM-R and AM-R are WFM and AM on the radio receiver.
                    int mode = ch.Mode;
                    if (ch.RadioIc_Rx == 1 && ch.Mode == 2) mode = 3;
                    if (ch.RadioIc_Rx == 1 && ch.Mode == 1) mode = 4;
                    return Item(CommonTool.OPERATING_MODES, mode);
                case COL_STEP: return Item(CommonTool.STEPS, ch.Step);
                case COL_TONE: return Item(CommonTool.TONE_MODES, ch.Sql_Type);
                case COL_CTCSS: return Item(CommonTool.CTCSSS, ch.Tone_Freq);
                case COL_DCS: return Item(CommonTool.DCSS, ch.Dcs_Code);
                case COL_USERCTCSS: return Item(CommonTool.USER_CTCSSS, ch.Pr_Frq);
                case COL_BELL: return Item(CommonTool.BELLS, ch.Bell);
            }
            return null;
        }

        private static string Item(string[] items, int index)
        {
            return (0 <= index && index < items.Length) ? items[index] : null;
        }

        /// <summary>
        /// セルの値をメモリに設定 (選択の無いコンボは書かない)
        /// </summary>
        private void SetValue(int g, int r, int kind, object value)
        {
            VFOMEMORYCH_FORMAT ch = Channel(g, r);
            CHMEMORY_DIR dir = Dir(g, r);
            string text = Convert.ToString(value);
            int on = (value is bool && (bool)value) ? 1 : 0;
            string[] items = ComboItems(kind);
            int index = (items != null) ? Array.IndexOf(items, text) : 0;
            if (index < 0) return;
            switch (kind)
            {
                case COL_FREQ:
                    if ("" == text)
                    {
                        dir.Memory_Write = 0;
                        return;
                    }
                    double freq;
                    ParseFreq(text, out freq);
                    // Step is set before the frequency: GetItem writes the columns from the right.
                    CommonTool.SetFreqValue(ch, FreqString(freq), FindBand(g, r, freq));
                    dir.Memory_Write = 1;
                    break;
                case COL_MODE:
                    ch.Mode = (index == 3) ? 2 : (index == 4) ? 1 : index;
                    ch.RadioIc_Rx = (index >= 3) ? 1 : 0;
                    break;
                case COL_STEP: ch.Step = index; break;
                case COL_TONE: ch.Sql_Type = index; break;
                case COL_CTCSS: ch.Tone_Freq = index; break;
                case COL_DCS: ch.Dcs_Code = index; break;
                case COL_USERCTCSS: ch.Pr_Frq = index; break;
                case COL_BELL: ch.Bell = index; break;
                case COL_NAME: ConvertTool.SetString((g == 4) ? Current_Bean.TvMemoryAN.TvMemory_An[r].AN : ch.Ans, ToName(text)); break;
                case COL_NAMEON:
                    if (g == 4) Current_Bean.TvMemoryAN.TvMemory_An[r].OnOff = on;
                    else ch.An = on;
                    break;
                case COL_ATT: ch.Att = on; break;
                case COL_PRIORITY: dir.Memory_Pref = on; break;
                case COL_SKIP:
                    dir.memory_Skip = (index == 1) ? 1 : 0;
                    dir.Memory_Use = (index == 2) ? 1 : 0;
                    break;
                case COL_COMMENT: dir.ShowText = text; break;
            }
        }

        /// <summary>
        /// グリッドの内容を Current_Bean に反映。表示と違うセルだけを書くので、グリッドに無い項目はそのまま
        /// </summary>
        public void GetItem()
        {
            for (int g = 0; g < Grids.Length; g++)
            {
                GridVR160 grid = Grids[g];
                grid.EndEdit();
                int clearCol = ColumnOf(grid, COL_CLEAR);
                for (int r = 0; r < grid.RowCount; r++)
                {
                    DataGridViewRow row = grid.Rows[r];
                    if (-1 < clearCol && true.Equals(row.Cells[clearCol].Value))
                    {
                        // A cleared channel is emptied.
                        Channel(g, r).Init();
                        CHMEMORY_DIR dir = Dir(g, r);
                        dir.Memory_Write = 0;
                        dir.Memory_Use = 0;
                        dir.memory_Skip = 0;
                        dir.Memory_Pref = 0;
                        row.Cells[clearCol].Value = false;
                    }
                    object[] shown = RowValues(g, r);
                    for (int c = shown.Length - 1; c >= 0; c--)
                    {
                        if (Convert.ToString(shown[c]) != Convert.ToString(row.Cells[c].Value))
                        {
                            SetValue(g, r, COLUMNS[g][c], row.Cells[c].Value);
                        }
                    }
                }
            }
        }
        #endregion

        #region 周波数
        private static string FreqText(double freq)
        {
            return freq.ToString("0.000##", CultureInfo.InvariantCulture);
        }

        /// <summary>SetFreqValue の形式 "GMMM.kkk"</summary>
        private static string FreqString(double freq)
        {
            return freq.ToString("0000.000", CultureInfo.InvariantCulture);
        }

        private static bool ParseFreq(string text, out double freq)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out freq) && 0 <= freq;
        }

        /// <summary>
        /// 周波数を含むバンド。VFO行は自分のバンドの範囲、それ以外は受信範囲全体から探す
        /// </summary>
        private static VFO_FREQSTYLE FindBand(int g, int r, double freq)
        {
            List<VFO_FREQSTYLE> styles = (g == 3) ? CommonTool.VFOStyles[CommonTool.VFORowIndex[r]] : CommonTool.FreqStyleList;
            foreach (VFO_FREQSTYLE style in styles)
            {
                if (style.MinFreq <= freq && freq <= style.MaxFreq)
                {
                    return style;
                }
            }
            return null;
        }

        /// <summary>
        /// 入力周波数のチェック。正しければ null とステップ、誤りならメッセージを返す
        /// </summary>
        private static string CheckFreq(int g, int r, string text, out double freq, out int step)
        {
            step = 0;
            VFO_FREQSTYLE band = null;
            if (ParseFreq(text, out freq))
            {
                band = FindBand(g, r, freq);
            }
            if (band == null)
            {
                return Resources.msg_FreqError1;
            }
            if (!CommonTool.IsFreqCheck(freq, out step, band))
            {
                return Resources.msg_FreqError2;
            }
            // A frequency off the band's own step grid (145.675 in a 20 kHz band) takes 5 kHz,
            // which IsFreqCheck has just accepted, so it reads back as entered.
            VFOMEMORYCH_FORMAT test = new VFOMEMORYCH_FORMAT();
            test.Step = step;
            CommonTool.SetFreqValue(test, FreqString(freq), band);
            if (0.0000005 < Math.Abs(CommonTool.Getfreq(test) - freq))
            {
                step = 0;
            }
            return null;
        }
        #endregion

        #region セル編集
        private int Kind(DataGridView grid, int col)
        {
            return (0 <= col) ? (int)grid.Columns[col].Tag : 0;
        }

        private static int ColumnOf(DataGridView grid, int kind)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (kind.Equals(col.Tag)) return col.Index;
            }
            return -1;
        }

        /// <summary>名称: 表示できない文字を除いて8文字まで</summary>
        private static string ToName(string text)
        {
            string name = ConvertTool.CutEnableString(text ?? "");
            return (name.Length > 8) ? name.Substring(0, 8) : name;
        }

        /// <summary>
        /// 周波数入力のチェック。受信範囲外・ステップ外は元の値に戻す
        /// </summary>
        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GridVR160 grid = (GridVR160)sender;
            int g = Array.IndexOf(Grids, grid);
            if (3 < g || COL_FREQ != Kind(grid, e.ColumnIndex) || !grid.IsCurrentCellInEditMode) return;
            string text = Convert.ToString(e.FormattedValue).Trim();
            if ("" == text || text == Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value)) return;
            double freq;
            int step;
            string msg = CheckFreq(g, e.RowIndex, text, out freq, out step);
            if (msg != null)
            {
                MessageBox.Show(msg, Resources.msg_FreqTitle, MessageBoxButtons.OK);
                grid.CancelEdit();
                e.Cancel = true;
            }
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            GridVR160 grid = (GridVR160)sender;
            DataGridViewCell cell = grid[e.ColumnIndex, e.RowIndex];
            int kind = Kind(grid, e.ColumnIndex);
            if (COL_FREQ == kind)
            {
                CellFormat(grid, cell.Value, e.ColumnIndex, e.RowIndex);
            }
            if (COL_NAME == kind)
            {
                cell.Value = ToName(Convert.ToString(cell.Value));
            }
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            GridVR160 grid = (GridVR160)sender;
            e.Control.KeyPress -= new KeyPressEventHandler(CellVR1600.SetKeyPressFloat);
            if (COL_FREQ == Kind(grid, grid.CurrentCell.ColumnIndex))
            {
                e.Control.KeyPress += new KeyPressEventHandler(CellVR1600.SetKeyPressFloat);
            }
        }

        /// <summary>
        /// 行の書式を再設定。周波数列の値なら周波数の表記とステップ (空のモードはバンドの既定) を整え、
        /// 周波数の無い行は灰色にする
        /// </summary>
        public void CellFormat(GridVR160 grid, object value, int col, int row)
        {
            int g = Array.IndexOf(Grids, grid);
            DataGridViewRow dgvRow = grid.Rows[row];
            int freqCol = CommonTool.GetColStart(grid);
            double freq;
            int step;
            if (col == freqCol && g <= 3 && null == CheckFreq(g, row, Convert.ToString(value), out freq, out step))
            {
                dgvRow.Cells[freqCol].Value = FreqText(freq);
                dgvRow.Cells[ColumnOf(grid, COL_STEP)].Value = CommonTool.STEPS[step];
                DataGridViewCell mode = dgvRow.Cells[ColumnOf(grid, COL_MODE)];
                if (mode.Value == null)
                {
                    mode.Value = CommonTool.OPERATING_MODES[FindBand(g, row, freq).Mode];
                }
                int clearCol = ColumnOf(grid, COL_CLEAR);
                if (-1 < clearCol) dgvRow.Cells[clearCol].Value = false;
            }
            if (g <= 2)
            {
                dgvRow.DefaultCellStyle.BackColor = ("" == Convert.ToString(dgvRow.Cells[freqCol].Value)) ? Color.Gainsboro : Color.Empty;
            }
        }
        #endregion

        #region 行の操作と元に戻す
        /// <summary>
        /// toRow に fromRow の値を設定
        /// </summary>
        public void ChangeRow(GridVR160 grid, DataGridViewRow toRow, DataGridViewRow fromRow)
        {
            for (int i = 0; i < toRow.Cells.Count; i++)
            {
                toRow.Cells[i].Value = fromRow.Cells[i].Value;
            }
            CellFormat(grid, null, -1, toRow.Index);
        }

        /// <summary>
        /// 編集前のグリッドを記憶
        /// </summary>
        public void UndoSet(GridVR160 grid)
        {
            object[][] values = new object[grid.RowCount][];
            for (int r = 0; r < grid.RowCount; r++)
            {
                values[r] = new object[grid.ColumnCount];
                for (int c = 0; c < grid.ColumnCount; c++)
                {
                    values[r][c] = grid[c, r].Value;
                }
            }
            UndoGrid.Add(new KeyValuePair<GridVR160, object[][]>(grid, values));
        }

        /// <summary>
        /// グリッドを最後に記憶した状態に戻す
        /// </summary>
        public void Undo(GridVR160 grid)
        {
            for (int i = UndoGrid.Count - 1; i >= 0; i--)
            {
                if (UndoGrid[i].Key != grid) continue;
                object[][] values = UndoGrid[i].Value;
                UndoGrid.RemoveAt(i);
                for (int r = 0; r < values.Length; r++)
                {
                    grid.Rows[r].SetValues(values[r]);
                    CellFormat(grid, null, -1, r);
                }
                return;
            }
        }
        #endregion
    }
}
