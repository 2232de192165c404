/*
 * Edits one memory image in a window of thirteen tab grids. The constructor fills the grids from
 * Current_Bean through RowValues and GetValue, and GetItem writes back, through SetValue, only the
 * cells that differ, so fields the grids lack are kept. Grids, COLUMNS and FIXED_FREQS share one
 * tab index g, and each column's Tag holds its kind, which is how Kind and ColumnOf find columns.
 * Typed, imported and range-filled frequencies all pass CheckFreq, and CellFormat then normalizes
 * the row. Save and the closing prompt call GetItem first and compare the bean with SAVED_BEAN.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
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
        /// <summary>
        /// Column kinds, used as indexes into CommonTool.ColCaption and stored in each column's
        /// Tag, where Kind and ColumnOf read them back.
        /// </summary>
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

        /// <summary>コメントの最大文字数 (ファイルの長さ欄は2桁、Shift-JISで2バイト/文字)</summary>
        private const int MAX_COMMENT = 49;
        /// <summary>ファイルのコメント種別 (1～13) の順のディレクトリ</summary>
        private CHMEMORY_DIR[][] CommentDirs()
        {
            // Entry k-1 is the directory that Save writes as comment kind k, so this order is the
            // file's and differs from the tab order in Dir; Wx_Dir is saved here though no grid's
            // Dir lookup returns it.
            MEMORYCH_DIR d = Current_Bean.MemoryChDir;
            return new CHMEMORY_DIR[][] { d.Mr_Dir, d.Pms_Dir, d.Tv_Dir, d.Wx_Dir, d.Jr_Dir, d.Marine_Dir, d.Special_Dir, d.Wireless1_Dir,
                                          d.Wireless2_Dir, d.Kyukyu_Dir, d.Shoubou_Dir, d.Vfo_Dir, d.Radio_Dir };
        }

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
        /// <summary>最後に開いた・保存した時のメモリ (閉じる時の変更確認用)</summary>
        private MemoryBean SAVED_BEAN;

        /// <summary>
        /// Opens an empty memory by passing a new MemoryBean to the main constructor.
        /// </summary>
        public frm_Channel()
            : this(new MemoryBean())
        {
        }

        public frm_Channel(MemoryBean memoryBean)
        {
            InitializeComponent();
            Current_Bean = memoryBean;
            // The copy of the bean as given is the baseline the close prompt compares against
            // until the next successful Save.
            SAVED_BEAN = memoryBean.Copy();
            InitForm();
            ShowData();
        }

        /// <summary>
        /// タブとグリッドの初期化
        /// </summary>
        private void InitForm()
        {
            // This order fixes the tab index g used by COLUMNS, FIXED_FREQS, Channel and Dir, so
            // it must match theirs; g 0 to 3 are the memory, skip, PMS and VFO grids that checks
            // such as g <= 2 or g <= 3 single out.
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
                // The VFO grid labels its rows with BandText ranges, so its row header is wider.
                grid.RowHeadersWidth = (g == 3) ? 120 : 60;
                foreach (int kind in COLUMNS[g])
                {
                    // Columns are added in COLUMNS order, so grid column c has kind COLUMNS[g][c];
                    // RowValues and GetItem rely on this match.
                    grid.Columns.Add(NewColumn(kind, FIXED_FREQS[g] != null));
                }
                grid.CellValidating += new DataGridViewCellValidatingEventHandler(Grid_CellValidating);
                grid.CellEndEdit += new DataGridViewCellEventHandler(Grid_CellEndEdit);
                grid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(Grid_EditingControlShowing);
                // Only the memory, skip and PMS grids grey out rows with an empty frequency.
                if (g <= 2)
                {
                    grid.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);
                }
            }
            this.FormClosing += new FormClosingEventHandler(frm_Channel_FormClosing);
        }

        /// <summary>
        /// 列の作成: コンボ・チェック・テキスト
        /// </summary>
        private static DataGridViewColumn NewColumn(int kind, bool fixedTable)
        {
            DataGridViewColumn col;
            // A kind with a choice list becomes a combo whose cell value is the item text; the
            // four flag kinds become check boxes; every other kind, including frequencies, names
            // and comments, is plain text.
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
            // The clear column is hidden, so WriteCsv skips it and ReadCsv never matches it; it
            // only carries the flag that GetItem acts on.
            col.Visible = kind != COL_CLEAR;
            col.Width = (kind == COL_COMMENT) ? 200 : 100;
            // The cast holds because ComboItems and the check-box branch never take COL_COMMENT,
            // so a comment column is always a text column.
            if (kind == COL_COMMENT)
            {
                ((DataGridViewTextBoxColumn)col).MaxInputLength = MAX_COMMENT;
            }
            // Fixed tables show their frequencies, stations and areas as given.
            col.ReadOnly = (fixedTable && kind == COL_FREQ) || (COL_FREQ2 <= kind && kind <= COL_MOVEFREQ);
            return col;
        }

        /// <summary>
        /// コンボ列の選択肢 (選択位置がメモリの値)
        /// </summary>
        private static string[] ComboItems(int kind)
        {
            // The position of the chosen text in the array is the number stored in the channel, so
            // GetValue, Item and SetValue depend on each array's order.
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
            // The first four grids get one row per channel record in the bean; the fixed tables
            // get one row per entry of their frequency table.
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
                    // VFO rows are labelled with their band range, the others with a 1-based
                    // channel number.
                    row.HeaderCell.Value = (g == 3) ? BandText(r) : (r + 1).ToString();
                    row.SetValues(RowValues(g, r));
                }
            }
        }

        /// <summary>
        /// VFO行の周波数範囲 (行 r はバンドタイプ r、範囲は VFOStyles[VFORowIndex[r]])
        /// </summary>
        internal static string BandText(int r)
        {
            // The label spans from the first style's MinFreq to the last style's MaxFreq: for
            // styles 144 to 146 and 430 to 440 it reads "144.000-440.000".
            List<VFO_FREQSTYLE> styles = CommonTool.VFOStyles[CommonTool.VFORowIndex[r]];
            return FreqText(styles[0].MinFreq) + "-" + FreqText(styles[styles.Count - 1].MaxFreq);
        }

        #region メモリとグリッドの対応
        /// <summary>
        /// 行のチャネルデータ (無い表は null)
        /// </summary>
        private VFOMEMORYCH_FORMAT Channel(int g, int r)
        {
            // JR (g 5) and special (g 8) rows have channel records besides grids 0 to 3; the other
            // grids return null, and GetValue and SetValue never touch ch for their columns.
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
            // Skip channels sit in Mr_Dir right after the memory channels: with N memory channels,
            // skip row r uses Mr_Dir[N + r].
            return dirs[g][(g == 1) ? Current_Bean.MemoryCh.Memory_Ch.Length + r : r];
        }

        /// <summary>
        /// 行に表示する値 (列順)
        /// </summary>
        private object[] RowValues(int g, int r)
        {
            VFOMEMORYCH_FORMAT ch = Channel(g, r);
            CHMEMORY_DIR dir = Dir(g, r);
            object[] values = new object[COLUMNS[g].Length];
            for (int c = 0; c < values.Length; c++)
            {
                values[c] = GetValue(g, r, COLUMNS[g][c], ch, dir);
            }
            return values;
        }

        /// <summary>
        /// メモリからセルの表示値を取得 (ch, dir は行のチャネルとディレクトリ)。メモリ・スキップ・PMSの未書込みCHは空欄
        /// </summary>
        private object GetValue(int g, int r, int kind, VFOMEMORYCH_FORMAT ch, CHMEMORY_DIR dir)
        {
            // A memory, skip or PMS row whose directory has Memory_Write 0 is an unused channel:
            // text shows "", combos null and flags false, while its comment still shows.
            bool blank = g <= 2 && dir.Memory_Write == 0;
            switch (kind)
            {
                case COL_FREQ:
                case COL_BASEFREQ:
                    // Fixed tables show their table entry whatever the channel holds; the base
                    // frequency column of g 11 also takes this path.
                    if (FIXED_FREQS[g] != null) return FIXED_FREQS[g][r];
                    return blank ? "" : FreqText(CommonTool.Getfreq(ch));
                case COL_FREQ2: return CommonTool.VHF_FREQS2[r];
                case COL_STATION: return CommonTool.RADIO_NAMES[r];
                case COL_AREA: return CommonTool.RADIO_AREAS[r];
                case COL_MOVEFREQ: return CommonTool.KYUKYU_MOVEFREQS[r];
                case COL_COMMENT: return dir.ShowText;
                case COL_CLEAR: return false;
                case COL_NAME:
                    // The TV grid has no channel record, so its name and name switch come from
                    // TvMemoryAN entry r.
                    if (g == 4) return ConvertTool.GetString(Current_Bean.TvMemoryAN.TvMemory_An[r].AN);
                    return blank ? "" : ConvertTool.GetString(ch.Ans);
                case COL_NAMEON:
                    if (g == 4) return Current_Bean.TvMemoryAN.TvMemory_An[r].OnOff == 1;
                    return !blank && ch.An == 1;
                case COL_ATT: return !blank && ch.Att == 1;
                case COL_PRIORITY: return !blank && dir.Memory_Pref == 1;
                // The two flags map to three choices: memory_Skip 1 gives SKIPS[1], otherwise
                // Memory_Use 1 gives SKIPS[2], otherwise SKIPS[0].
                case COL_SKIP: return blank ? null : CommonTool.SKIPS[(dir.memory_Skip == 1) ? 1 : (dir.Memory_Use == 1) ? 2 : 0];
            }
            // Only channel-record combos remain below, and an unused row shows none of them.
            if (blank) return null;
            switch (kind)
            {
                case COL_MODE:
                    // WFM-R and AM-R are WFM and AM on the radio receiver.
                    int mode = ch.Mode;
                    // Example: Mode 2 with RadioIc_Rx 1 shows item 3 and Mode 1 with RadioIc_Rx 1
                    // shows item 4; any other pair shows item Mode.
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
            // A stored number outside the list gives null, so the combo shows empty instead of
            // throwing.
            return (0 <= index && index < items.Length) ? items[index] : null;
        }

        /// <summary>
        /// セルの値をメモリに設定 (選択の無いコンボは書かない)
        /// </summary>
        private void SetValue(int g, int r, int kind, object value)
        {
            // Reverse of GetValue for one cell; GetItem calls it only for cells that differ from
            // what GetValue would show.
            VFOMEMORYCH_FORMAT ch = Channel(g, r);
            CHMEMORY_DIR dir = Dir(g, r);
            string text = Convert.ToString(value);
            // Only a boxed true counts as on; null or any non-bool value writes 0.
            int on = (value is bool && (bool)value) ? 1 : 0;
            string[] items = ComboItems(kind);
            // For combos the position of the cell text in the list is the value to store; a null
            // cell becomes "" and matches no item, so the method returns without writing.
            // Non-combo kinds use 0 and never stop here.
            int index = (items != null) ? Array.IndexOf(items, text) : 0;
            if (index < 0) return;
            switch (kind)
            {
                case COL_FREQ:
                    // Clearing a frequency only marks the channel unused; the other fields stay in
                    // the record.
                    if ("" == text)
                    {
                        dir.Memory_Write = 0;
                        return;
                    }
                    double freq;
                    // Parsing again gives the number that FreqString formats for SetFreqValue,
                    // e.g. "145.5" becomes "0145.500".
                    ParseFreq(text, out freq);
                    // Step is set before the frequency: GetItem writes the columns from the right.
                    CommonTool.SetFreqValue(ch, FreqString(freq), FindBand(g, r, freq));
                    dir.Memory_Write = 1;
                    break;
                case COL_MODE:
                    // Inverse of GetValue's mapping: item 3 stores Mode 2 and item 4 stores Mode
                    // 1, both with RadioIc_Rx 1; items 0 to 2 store themselves with RadioIc_Rx 0.
                    ch.Mode = (index == 3) ? 2 : (index == 4) ? 1 : index;
                    ch.RadioIc_Rx = (index >= 3) ? 1 : 0;
                    break;
                case COL_STEP: ch.Step = index; break;
                case COL_TONE: ch.Sql_Type = index; break;
                case COL_CTCSS: ch.Tone_Freq = index; break;
                case COL_DCS: ch.Dcs_Code = index; break;
                case COL_USERCTCSS: ch.Pr_Frq = index; break;
                case COL_BELL: ch.Bell = index; break;
                // Names pass through ToName again, so text from any path is filtered and cut to 8
                // characters before it reaches the byte field.
                case COL_NAME: ConvertTool.SetString((g == 4) ? Current_Bean.TvMemoryAN.TvMemory_An[r].AN : ch.Ans, ToName(text)); break;
                case COL_NAMEON:
                    if (g == 4) Current_Bean.TvMemoryAN.TvMemory_An[r].OnOff = on;
                    else ch.An = on;
                    break;
                case COL_ATT: ch.Att = on; break;
                case COL_PRIORITY: dir.Memory_Pref = on; break;
                case COL_SKIP:
                    // Choice 1 sets only the skip flag, choice 2 only the use flag, and choice 0
                    // clears both.
                    dir.memory_Skip = (index == 1) ? 1 : 0;
                    dir.Memory_Use = (index == 2) ? 1 : 0;
                    break;
                // A longer comment, such as a 60-character CSV field, is cut to its first 49
                // characters here.
                case COL_COMMENT: dir.ShowText = (text.Length > MAX_COMMENT) ? text.Substring(0, MAX_COMMENT) : text; break;
            }
        }

        /// <summary>
        /// グリッドの内容を Current_Bean に反映。表示と違うセルだけを書くので、グリッドに無い項目はそのまま
        /// </summary>
        public void GetItem()
        {
            // Every grid is read, not only the visible one, and EndEdit commits a cell still being
            // typed so its text is not lost.
            for (int g = 0; g < Grids.Length; g++)
            {
                GridVR160 grid = Grids[g];
                grid.EndEdit();
                // -1 when the grid has no clear column, which skips the clearing step.
                int clearCol = ColumnOf(grid, COL_CLEAR);
                for (int r = 0; r < grid.RowCount; r++)
                {
                    DataGridViewRow row = grid.Rows[r];
                    // true.Equals tests the flag without casting a null or non-bool cell value.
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
                    // The comparison is against values recomputed from the bean after any
                    // clearing, so only cells that differ from the bean's current state are
                    // written.
                    object[] shown = RowValues(g, r);
                    for (int c = shown.Length - 1; c >= 0; c--)
                    {
                        // Comparing through Convert.ToString treats null and "" alike, so an empty
                        // cell matches an unused channel's blank value.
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
            // At least three and at most five decimals: 145.5 gives "145.500" and 145.00625 gives
            // "145.00625".
            return freq.ToString("0.000##", CultureInfo.InvariantCulture);
        }

        /// <summary>SetFreqValue の形式 "GMMM.kkk"</summary>
        private static string FreqString(double freq)
        {
            // Example: 145.5 gives "0145.500" and 28.3 gives "0028.300".
            return freq.ToString("0000.000", CultureInfo.InvariantCulture);
        }

        private static bool ParseFreq(string text, out double freq)
        {
            // False for text that is not a number or for a negative value.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out freq) && 0 <= freq;
        }

        /// <summary>
        /// 周波数を含むバンド。VFO行は自分のバンドの範囲、それ以外は受信範囲全体から探す
        /// </summary>
        private static VFO_FREQSTYLE FindBand(int g, int r, double freq)
        {
            // A VFO row accepts only frequencies of its own band type; other grids search the
            // whole FreqStyleList, and the first style whose inclusive range holds freq wins.
            List<VFO_FREQSTYLE> styles = (g == 3) ? CommonTool.VFOStyles[CommonTool.VFORowIndex[r]] : CommonTool.FreqStyleList;
            foreach (VFO_FREQSTYLE style in styles)
            {
                if (style.MinFreq <= freq && freq <= style.MaxFreq)
                {
                    return style;
                }
            }
            // No band holds freq; CheckFreq reports this as msg_FreqError1.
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
            // IsFreqCheck both checks freq against the band and gives the step index to use.
            if (!CommonTool.IsFreqCheck(freq, out step, band))
            {
                return Resources.msg_FreqError2;
            }
            // A frequency off the band's own step grid (145.675 in a 20 kHz band) takes 5 kHz,
            // which IsFreqCheck has just accepted, so it reads back as entered.
            if (!OnStep(freq, step, band))
            {
                step = 0;
            }
            return null;
        }

        /// <summary>
        /// ステップ (STEPS の番号) で周波数がそのまま読み戻せるか
        /// </summary>
        private static bool OnStep(double freq, int step, VFO_FREQSTYLE band)
        {
            // A scratch channel keeps the test away from the bean.
            VFOMEMORYCH_FORMAT test = new VFOMEMORYCH_FORMAT();
            test.Step = step;
            CommonTool.SetFreqValue(test, FreqString(freq), band);
            // The tolerance is 0.0000005 MHz, half a hertz, so a read-back of 145.67500000001 for
            // 145.675 still counts as on the step.
            return Math.Abs(CommonTool.Getfreq(test) - freq) < 0.0000005;
        }
        #endregion

        #region セル編集
        private static int Kind(DataGridView grid, int col)
        {
            // -1 (no column) gives 0, which matches no column kind.
            return (0 <= col) ? (int)grid.Columns[col].Tag : 0;
        }

        private static int ColumnOf(DataGridView grid, int kind)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                // Tag holds a boxed int, so kind.Equals compares values; the first match wins.
                if (kind.Equals(col.Tag)) return col.Index;
            }
            return -1;
        }

        /// <summary>名称: 表示できない文字を除いて8文字まで</summary>
        private static string ToName(string text)
        {
            // A null cell becomes "", so empty cells and CSV fields can pass.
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
            // Only typed frequencies on grids 0 to 3 are checked; fixed-table frequencies are
            // read-only, and values set by code are not in edit mode.
            if (3 < g || COL_FREQ != Kind(grid, e.ColumnIndex) || !grid.IsCurrentCellInEditMode) return;
            string text = Convert.ToString(e.FormattedValue).Trim();
            // Empty text is let through, as it marks an unused channel, and unchanged text needs
            // no check.
            if ("" == text || text == Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value)) return;
            double freq;
            int step;
            string msg = CheckFreq(g, e.RowIndex, text, out freq, out step);
            if (msg != null)
            {
                MessageBox.Show(msg, Resources.msg_FreqTitle, MessageBoxButtons.OK);
                // CancelEdit puts the previous value back, and e.Cancel keeps the cell from being
                // left with the rejected text.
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
                // After a frequency edit the whole row is reformatted, which may change its step
                // and fill a new channel's choices.
                CellFormat(grid, cell.Value, e.ColumnIndex, e.RowIndex);
            }
            if (COL_NAME == kind)
            {
                // Names are cut to what ToName allows as soon as editing ends.
                cell.Value = ToName(Convert.ToString(cell.Value));
            }
        }

        /// <summary>
        /// 周波数の無い行 (未使用のチャネル) は灰色
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridVR160 grid = (GridVR160)sender;
            // Formatting runs per cell, so every cell of a row whose frequency column is empty
            // turns grey.
            if ("" == Convert.ToString(grid[CommonTool.GetColStart(grid), e.RowIndex].Value))
            {
                e.CellStyle.BackColor = Color.Gainsboro;
            }
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            GridVR160 grid = (GridVR160)sender;
            if (e.Control == null) return;
            // The editing control can be reused across cells, so the key filter is removed first
            // and added back only for a frequency cell; this also keeps it from being attached
            // twice.
            e.Control.KeyPress -= new KeyPressEventHandler(CellVR1600.SetKeyPressFloat);
            if (COL_FREQ == Kind(grid, grid.CurrentCell.ColumnIndex))
            {
                e.Control.KeyPress += new KeyPressEventHandler(CellVR1600.SetKeyPressFloat);
            }
        }

        /// <summary>
        /// 行の書式を再設定。周波数列の値なら周波数の表記と合わないステップを整え、新しいチャネルの選択を既定にする
        /// </summary>
        public void CellFormat(GridVR160 grid, object value, int col, int row)
        {
            int g = Array.IndexOf(Grids, grid);
            DataGridViewRow dgvRow = grid.Rows[row];
            int freqCol = CommonTool.GetColStart(grid);
            double freq;
            int step;
            // Only a valid frequency in the frequency column of grids 0 to 3 reformats the row;
            // anything else leaves it as it is.
            if (col == freqCol && g <= 3 && null == CheckFreq(g, row, Convert.ToString(value), out freq, out step))
            {
                // The cell gets normalized text, e.g. "145.5" becomes "145.500".
                dgvRow.Cells[freqCol].Value = FreqText(freq);
                // The row keeps its step while the frequency lies on it.
                DataGridViewCell stepCell = dgvRow.Cells[ColumnOf(grid, COL_STEP)];
                // The step cell holds item text, so its position in STEPS is the step; -1 means no
                // step chosen yet.
                int rowStep = Array.IndexOf(CommonTool.STEPS, stepCell.Value);
                if (rowStep < 0 || !OnStep(freq, rowStep, FindBand(g, row, freq)))
                {
                    stepCell.Value = CommonTool.STEPS[step];
                }
                // A row without a mode is a new channel: it takes the band's mode and the first of
                // each other choice, as a new channel holds.
                bool newRow = dgvRow.Cells[ColumnOf(grid, COL_MODE)].Value == null;
                foreach (DataGridViewCell cell in dgvRow.Cells)
                {
                    string[] items = ComboItems(Kind(grid, cell.ColumnIndex));
                    if (newRow && items != null && cell.Value == null)
                    {
                        // Example: a new row gets the band's Mode as its mode item and item 0 of
                        // every other choice list, while cells already set keep their values.
                        cell.Value = items[(items == CommonTool.OPERATING_MODES) ? FindBand(g, row, freq).Mode : 0];
                    }
                }
                int clearCol = ColumnOf(grid, COL_CLEAR);
                // Entering a valid frequency also unsets a pending clear on this row.
                if (-1 < clearCol) dgvRow.Cells[clearCol].Value = false;
            }
        }
        #endregion

        #region 行の操作と元に戻す
        /// <summary>
        /// toRow に fromRow の値を設定
        /// </summary>
        public void ChangeRow(GridVR160 grid, DataGridViewRow toRow, DataGridViewRow fromRow)
        {
            // Copies cell by cell by index, so both rows need the same column count.
            for (int i = 0; i < toRow.Cells.Count; i++)
            {
                toRow.Cells[i].Value = fromRow.Cells[i].Value;
            }
        }

        /// <summary>
        /// 編集前のグリッドを記憶
        /// </summary>
        public void UndoSet(GridVR160 grid)
        {
            object[][] values = new object[grid.RowCount][];
            for (int r = 0; r < grid.RowCount; r++)
            {
                values[r] = RowCells(grid, r);
            }
            // Snapshots from all grids share one list, newest last, and hold cell values, so later
            // edits do not change them.
            UndoGrid.Add(new KeyValuePair<GridVR160, object[][]>(grid, values));
        }

        /// <summary>
        /// グリッドを最後に記憶した状態に戻す
        /// </summary>
        public void Undo(GridVR160 grid)
        {
            // Searches from the newest snapshot for this grid, restores it and drops it, so
            // repeated calls step back in order; with none stored nothing happens.
            for (int i = UndoGrid.Count - 1; i >= 0; i--)
            {
                if (UndoGrid[i].Key != grid) continue;
                object[][] values = UndoGrid[i].Value;
                UndoGrid.RemoveAt(i);
                for (int r = 0; r < values.Length; r++)
                {
                    grid.Rows[r].SetValues(values[r]);
                }
                return;
            }
        }
        #endregion
        #region ファイル
        /// <summary>
        /// 保存先を選ぶ。既存のファイルは上書き確認。キャンセルは ""
        /// </summary>
        public string SaveAsFile(string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = filter;
            // The dialog's own overwrite prompt is off and replaced by the resource message below.
            saveFileDialog.OverwritePrompt = false;
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return "";
            }
            string fileName = saveFileDialog.FileName;
            // Any answer but Yes counts as a cancel and returns "".
            if (File.Exists(fileName) && DialogResult.Yes != MessageBox.Show(Resources.msg_Overwrite, Resources.title_Overwrite, MessageBoxButtons.YesNo))
            {
                return "";
            }
            return fileName;
        }

        /// <summary>
        /// メモリファイルの保存: メモリイメージの後ろにコメント (種別2桁・CH3桁・長さ2桁・Shift-JIS) を付ける。
        /// ウインドウはファイル名になり、最近使ったファイルに加わる
        /// </summary>
        public void Save(string fileName)
        {
            // GetItem runs first so grid edits reach Current_Bean before the image is built.
            GetItem();
            List<byte> data = new DataConvert(Current_Bean).SetMemoryData();
            CHMEMORY_DIR[][] dirs = CommentDirs();
            for (int kind = 1; kind <= dirs.Length; kind++)
            {
                for (int ch = 0; ch < dirs[kind - 1].Length; ch++)
                {
                    string comment = dirs[kind - 1][ch].ShowText;
                    // An empty comment writes no record.
                    if (string.IsNullOrEmpty(comment)) continue;
                    List<byte> text = ByteReturn.toStringList(comment);
                    // Example: a 6-byte comment on channel 5 of comment kind 2 is preceded by
                    // "02", "005" and "06"; the length counts bytes, not characters, and channels
                    // are numbered from 0.
                    data.AddRange(ByteReturn.toStringList(kind.ToString("00") + ch.ToString("000") + text.Count.ToString("00")));
                    data.AddRange(text);
                }
            }
            try
            {
                // On failure the method returns before the title, SAVE_POSITION and SAVED_BEAN
                // change, so the window still counts as unsaved.
                File.WriteAllBytes(fileName, data.ToArray());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.msg_FileWriteError, Resources.title_FileWriteError, MessageBoxButtons.OK);
                return;
            }
            this.Text = Path.GetFileName(fileName);
            SAVE_POSITION = fileName;
            // The saved copy becomes the baseline the close prompt compares with.
            SAVED_BEAN = Current_Bean.Copy();
            frm_Parent parent = this.MdiParent as frm_Parent;
            if (parent != null)
            {
                parent.SetFileHistory(fileName);
            }
        }

        /// <summary>
        /// 上書き保存。まだファイルが無ければ名前を付けて保存
        /// </summary>
        public void FileSave()
        {
            string fileName = SAVE_POSITION;
            // When SAVE_POSITION names no existing file, such as the title of an unsaved window,
            // the save-as dialog picks one; a cancelled dialog returns "" and nothing is saved.
            if (!File.Exists(fileName))
            {
                fileName = SaveAsFile(Resources.OpenFilters);
            }
            if (!"".Equals(fileName))
            {
                Save(fileName);
            }
        }

        /// <summary>
        /// 変更があれば保存するか確認する。キャンセルや保存しなかった時は閉じない
        /// </summary>
        private void frm_Channel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending edits are pulled into the bean first, so a change made just before closing
            // is noticed.
            GetItem();
            // Compare is true when the two differ, so an unchanged window closes without asking.
            if (!SAVED_BEAN.Compare(Current_Bean)) return;
            DialogResult rtn = MessageBox.Show(Resources.msg_Close, this.Text, MessageBoxButtons.YesNoCancel);
            if (rtn == DialogResult.Yes)
            {
                FileSave();
                // A cancelled or failed save leaves SAVED_BEAN different, so the window stays
                // open; answering No lets it close.
                e.Cancel = SAVED_BEAN.Compare(Current_Bean);
            }
            if (rtn == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region CSV
        /// <summary>
        /// 表示中のタブをCSVに出力
        /// </summary>
        public void OutputCSV(GridVR160 grid)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = Resources.CsvFilters;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                WriteCsv(grid, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// 表示列の見出しと値 (チェックは1/0) をShift-JISのCSVで書く
        /// </summary>
        internal void WriteCsv(GridVR160 grid, string fileName)
        {
            grid.EndEdit();
            StringBuilder csv = new StringBuilder();
            // Row -1 writes the header line from the column captions.
            for (int r = -1; r < grid.RowCount; r++)
            {
                List<string> fields = new List<string>();
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (!col.Visible) continue;
                    object value = (r < 0) ? col.HeaderText : grid[col.Index, r].Value;
                    string field = (value is bool) ? ((bool)value ? "1" : "0") : Convert.ToString(value);
                    // Every field is quoted with inner quotes doubled: He said "hi" becomes "He
                    // said ""hi""", and a null cell becomes "".
                    fields.Add("\"" + field.Replace("\"", "\"\"") + "\"");
                }
                csv.Append(string.Join(",", fields.ToArray())).Append("\r\n");
            }
            try
            {
                File.WriteAllText(fileName, csv.ToString(), Encoding.GetEncoding("Shift-JIS"));
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.msg_FileWriteError, Resources.title_FileWriteError, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// CSVを表示中のタブに読み込む
        /// </summary>
        public void ImportFile(GridVR160 grid)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Resources.CsvFilters;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ReadCsv(grid, openFileDialog.FileName);
            }
        }

        /// <summary>
        /// 見出しで列を合わせて先頭行から読む。入力と同じチェックを全行に行い、
        /// 誤りがあれば何も変えずに報告する (読めない・列が無い: msg_ImportError1、値の誤り: 行番号 + msg_ImportError2)
        /// </summary>
        internal void ReadCsv(GridVR160 grid, string fileName)
        {
            int g = Array.IndexOf(Grids, grid);
            List<object[]> rows = new List<object[]>();
            string error = null;
            try
            {
                using (TextFieldParser parser = new TextFieldParser(fileName, Encoding.GetEncoding("Shift-JIS")))
                {
                    parser.SetDelimiters(",");
                    // The first line must be a header; each of its fields is matched to a visible,
                    // editable column with the same caption, so hidden and read-only columns in
                    // the file are ignored.
                    string[] header = parser.ReadFields();
                    int[] cols = new int[header.Length];
                    for (int i = 0; i < header.Length; i++)
                    {
                        cols[i] = -1;
                        foreach (DataGridViewColumn col in grid.Columns)
                        {
                            // If two columns share a caption the last one wins; an unmatched
                            // header keeps -1 and its data is skipped.
                            if (col.Visible && !col.ReadOnly && col.HeaderText == header[i]) cols[i] = col.Index;
                        }
                    }
                    // A header that matches no column is reported as an unreadable file,
                    // msg_ImportError1.
                    if (Array.TrueForAll(cols, c => c < 0))
                    {
                        throw new InvalidDataException();
                    }
                    while (!parser.EndOfData && error == null)
                    {
                        // Read before ReadFields, so the reported number is this record's line.
                        long line = parser.LineNumber;
                        string[] fields = parser.ReadFields();
                        int r = rows.Count;
                        // Records fill grid rows in order from row 0, starting from the row's
                        // current values so columns missing from the file keep them; a record
                        // beyond the last row is an error.
                        object[] values = (r < grid.RowCount) ? RowCells(grid, r) : null;
                        for (int i = 0; values != null && i < fields.Length && i < cols.Length; i++)
                        {
                            // A field past the header's width is ignored, and a short record
                            // leaves the rest of its row unchanged.
                            if (cols[i] >= 0 && !CsvValue(g, r, Kind(grid, cols[i]), fields[i].Trim(), ref values[cols[i]]))
                            {
                                values = null;
                            }
                        }
                        if (values == null)
                        {
                            error = line + Resources.msg_ImportError2;
                        }
                        // The loop stops at the first bad record; its null is added but never
                        // applied.
                        rows.Add(values);
                    }
                }
            }
            catch (Exception)
            {
                // Any read failure, including a malformed field or the header test above, reports
                // msg_ImportError1 and discards every row read.
                error = Resources.msg_ImportError1;
            }
            if (error != null)
            {
                MessageBox.Show(error, Resources.title_ImportError, MessageBoxButtons.OK);
                return;
            }
            int freqCol = CommonTool.GetColStart(grid);
            for (int r = 0; r < rows.Count; r++)
            {
                // Rows change only after every record has passed, so an error leaves the grid
                // exactly as it was.
                grid.Rows[r].SetValues(rows[r]);
                // CellFormat normalizes each imported frequency, sets the step and fills a new
                // channel's choices, as typing would.
                CellFormat(grid, rows[r][freqCol], freqCol, r);
            }
        }

        private static object[] RowCells(GridVR160 grid, int r)
        {
            object[] values = new object[grid.ColumnCount];
            for (int c = 0; c < values.Length; c++)
            {
                values[c] = grid[c, r].Value;
            }
            return values;
        }

        /// <summary>
        /// CSVの値をセルの値 (value: 今の値) に。入力できない値は false
        /// </summary>
        private bool CsvValue(int g, int r, int kind, string field, ref object value)
        {
            // An unchanged frequency skips CheckFreq and keeps its current text.
            if (kind == COL_FREQ && field == Convert.ToString(value)) return true;
            value = field;
            string[] items = ComboItems(kind);
            if (items != null)
            {
                // An empty combo field clears the choice; any other text must match an item
                // exactly.
                value = ("" == field) ? null : field;
                return "" == field || 0 <= Array.IndexOf(items, field);
            }
            switch (kind)
            {
                case COL_NAMEON:
                case COL_ATT:
                case COL_PRIORITY:
                    value = ByteReturn.StrToBool(field);
                    break;
                case COL_NAME:
                    value = ToName(field);
                    break;
                case COL_FREQ:
                    // An empty frequency is allowed only on memory, skip and PMS rows, where it
                    // means an unused channel.
                    if ("" == field && g <= 2) return true;
                    double freq;
                    int step;
                    if (null != CheckFreq(g, r, field, out freq, out step)) return false;
                    // The stored text is normalized, e.g. "145.5" becomes "145.500".
                    value = FreqText(freq);
                    break;
            }
            // Comments and other text are taken as written; a too-long comment is cut only when
            // GetItem stores it.
            return true;
        }
        #endregion

        #region 周波数レンジ追加・ソート
        /// <summary>
        /// 現在行から count 行に freq, freq + step, ... を設定 (step は STEPS の番号)
        /// </summary>
        public void GridAddFreq(GridVR160 grid, string freq, int count, int step)
        {
            int g = Array.IndexOf(Grids, grid);
            // Filling starts at the current row and stops at the grid's last row even if count is
            // larger.
            int start = grid.CurrentRow.Index;
            int freqCol = CommonTool.GetColStart(grid);
            double startFreq;
            int freqStep;
            if (!ParseFreq(freq, out startFreq))
            {
                // Text that does not parse becomes -1, which fails CheckFreq on the first row with
                // msg_FreqError1.
                startFreq = -1;
            }
            // 8.33 kHz is a third of 25 kHz; the others are read off their captions.
            double stepFreq = (1 == step) ? 0.025 / 3 : double.Parse(CommonTool.STEPS[step].Split(' ')[0], CultureInfo.InvariantCulture) / 1000;
            for (int i = 0; i < count && start + i < grid.RowCount; i++)
            {
                double rowFreq;
                // Row i gets start + i × step: start 145.000 with a 12.5 kHz step (0.0125 MHz)
                // gives 145.000, 145.0125 and 145.025. The first row that fails stops the fill
                // with its message and leaves earlier rows filled.
                string msg = CheckFreq(g, start + i, FreqText(startFreq + i * stepFreq), out rowFreq, out freqStep);
                if (msg != null)
                {
                    MessageBox.Show(msg, Resources.msg_FreqTitle, MessageBoxButtons.OK);
                    return;
                }
                CellFormat(grid, FreqText(rowFreq), freqCol, start + i);
                // The chosen step then replaces whatever CellFormat picked, so every filled row
                // carries the step used to build it.
                grid[ColumnOf(grid, COL_STEP), start + i].Value = CommonTool.STEPS[step];
            }
        }

        /// <summary>
        /// 全行または選択行を SortInfo で並べ替える (col1, col2 は GetColStart から数えた列、col2 = -1 は無し)。
        /// 周波数の無い行はチャネルの後ろに残す
        /// </summary>
        public void SortGrid(GridVR160 grid, int col1, int col2, bool ascending, bool allRows)
        {
            int startCol = CommonTool.GetColStart(grid);
            List<int> targets = new List<int>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // targets lists rows in grid order, and those same positions are refilled in that
                // order.
                if (allRows || row.Selected) targets.Add(row.Index);
            }
            List<DataGridViewRow> channels = new List<DataGridViewRow>();
            List<object[]> blanks = new List<object[]>();
            foreach (int r in targets)
            {
                // Rows with an empty frequency column are set aside and go after the sorted
                // channels.
                if ("" == Convert.ToString(grid[startCol, r].Value)) blanks.Add(RowCells(grid, r));
                else channels.Add(grid.Rows[r]);
            }
            DataGridViewRow[] sorted = channels.ToArray();
            // col1 and col2 are offsets from the frequency column and are turned into grid column
            // indexes here.
            SortInfo sortInfo = new SortInfo(ascending ? SortOrder.Ascending : SortOrder.Descending, startCol + col1, (col2 < 0) ? -1 : startCol + col2, startCol);
            Array.Sort(sorted, sortInfo);
            List<object[]> values = new List<object[]>();
            foreach (DataGridViewRow row in sorted)
            {
                // All values are copied out before any row is overwritten, so the rewrite below
                // never reads a row it has already changed.
                values.Add(RowCells(grid, row.Index));
            }
            values.AddRange(blanks);
            for (int i = 0; i < targets.Count; i++)
            {
                // Example: with rows 2, 5 and 7 selected and row 5 empty, the two sorted channels
                // land in rows 2 and 5 and the empty row moves to 7; unselected rows are
                // untouched.
                grid.Rows[targets[i]].SetValues(values[i]);
            }
        }
        #endregion
    }
}

