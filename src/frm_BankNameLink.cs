/*
 * Lets the user edit the 24 bank names and bank-link flags of a MemoryBean in a two-column grid.
 * The constructor keeps the bean's SetMode and TvMemoryAN parts, InitForm builds 24 numbered rows,
 * and ShowData fills them. Names are filled through ConvertTool.GetString and flags as checkboxes.
 * Only the OK button writes back: SetData copies every row into the same two objects, while Cancel
 * closes the dialog without calling anything.
 */
using System;
using System.Windows.Forms;

namespace VR160 {
    /// <summary>
    /// AN領域バンク名称とバンクリンク設定ダイアログ
    /// </summary>
    public partial class frm_BankNameLink : Form {
        /// <summary>
        /// 現在作成途中のセットのメモリBean．
        /// </summary>
        private SET_MODE CurrentBean;

        /// <summary>
        /// AN領域BEAN．
        /// </summary>
        private TVMEMORY_AN CurrentAn;

        /// <summary>
        /// AN領域バンク名称とバンクリンク設定ダイアログのnewです。
        /// </summary>
        /// <param name="memoryBean">The memory bean.</param>
        public frm_BankNameLink(MemoryBean memoryBean) {
            InitializeComponent();
            CurrentBean = memoryBean.SetMode;
            CurrentAn = memoryBean.TvMemoryAN;

            // InitForm must run before ShowData, because ShowData indexes rows that only InitForm
            // adds.
            InitForm();
            ShowData();
        }//end_function

        /// <summary>
        /// 初期化を行います．
        /// </summary>
        private void InitForm() {
            // This row count sets how many entries SetData writes, so BankLink_Set and BankName_An
            // each need at least 24 entries.
            dgv_BankLink.Rows.Add(24);
            int count = 1;
            foreach (DataGridViewRow dgvRow in dgv_BankLink.Rows) {
                dgvRow.HeaderCell.Value = count.ToString();
                count++;
            }//end_for

            dgv_BankLink.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
        }//end_sub

        /// <summary>
        /// バンク名とバンクリンク文字を表示します．
        /// </summary>
        private void ShowData() {
            // The loop follows BankLink_Set, so that array must not be longer than the 24 grid
            // rows.
            for (int i = 0; i < CurrentBean.BankLink_Set.Length; i++) {
                DataGridViewRow dgvRow = dgv_BankLink.Rows[i];

                dgvRow.Cells[0].Value = ConvertTool.GetString(CurrentAn.BankName_An[i].AN);
                // Any nonzero link value shows as checked, and SetData writes a checked box back
                // as 1. A stored 2 therefore becomes 1 after OK, and an unchecked box becomes 0.
                dgvRow.Cells[1].Value = Convert.ToBoolean(CurrentBean.BankLink_Set[i]);
            }//end_for

        }//end_sub

        private void btn_Ok_Click(object sender, EventArgs e) {
            SetData();
        }//end_sub

        /// <summary>
        /// バンク名称とバンクリンク値を設定します．
        /// </summary>
        private void SetData() {
            for (int i = 0; i < dgv_BankLink.RowCount; i++) {
                DataGridViewRow dgvRow = dgv_BankLink.Rows[i];

                ConvertTool.SetString(CurrentAn.BankName_An[i].AN, Convert.ToString(dgvRow.Cells[0].Value));
                CurrentBean.BankLink_Set[i] = Convert.ToInt32(dgvRow.Cells[1].Value);
            }//end_for

        }//end_sub

        private void dgv_Banklink_CellEnter(object sender, DataGridViewCellEventArgs e) {
            GridVR160 dgv = (GridVR160)sender;
            // The IME is switched off first so every column gets plain input. Only column 0, the
            // name column, is then switched to katakana.
            dgv.ImeMode = ImeMode.Disable;
            // カタカナのみ
            if (e.ColumnIndex == 0) { dgv.ImeMode = ImeMode.Katakana; }
        }//end_function

        private void dgv_BankLink_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // The handler reads the grid's current cell rather than the event's indexes, so it
            // works on the cell whose edit just ended.
            DataGridViewCell cell = dgv_BankLink.CurrentCell;
            // バンク名の場合
            if (cell.ColumnIndex == 0) {
                // Name cells are passed through ConvertTool.CutEnableString once the edit is
                // committed.
                cell.Value = ConvertTool.CutEnableString((String)cell.FormattedValue);
            }//end_if
        }//end_sub

        /// <summary>
        /// 横の選択時に即値取得を行います。
        /// </summary>
        private void dgv_BankLink_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            // Committing as soon as a cell turns dirty stores a checkbox click in the cell's Value
            // at once. SetData then sees it even if OK is pressed without leaving the cell.
            dgv_BankLink.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }//end_sub

    }//end_class
}//end_namespace 
