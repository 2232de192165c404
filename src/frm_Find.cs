/*
 * Dialog that lists a grid's column headers, preselects the current cell's column, and hands back
 * the chosen header and search value through public fields. CellTypeList runs parallel to the
 * combo box items, so each column's type decides whether the text box or the check box supplies
 * the value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VR160
{
    public partial class frm_Find : Form
    {
        /// <summary>
        /// Runtime type name of each grid column, stored at the same index as its header in
        /// cbx_Find.
        /// </summary>
        private List<string> CellTypeList = new List<string>();

        public frm_Find(DataGridView searchGrid)
        {
            InitializeComponent();
            InitForm(searchGrid);

        }

        private void InitForm(DataGridView searchGrid)
        {
            cbx_Find.Items.Clear();
            CellTypeList.Clear();
            for (int i = 0; searchGrid.ColumnCount > i; i++)
            {
                DataGridViewColumn col = searchGrid.Columns[i];
                cbx_Find.Items.Add(col.HeaderText);
                CellTypeList.Add(col.GetType().Name);

            }
            txt_FindValue.Text = "";
            // searchGrid.CurrentCell must be set; changing the index raises SelectedIndexChanged,
            // which shows either the text box or the check box.
            cbx_Find.SelectedIndex = searchGrid.CurrentCell.ColumnIndex;
        }

        // -------------------------------------------------------------
        //            イベント ： [Ok]ボタンを押す
        // -------------------------------------------------------------
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            ColomName = cbx_Find.Text;
            SearchString = txt_FindValue.Text;

            
            // For check box columns the typed text is discarded and the value becomes the string
            // ON or OFF.
            if ("DataGridViewCheckBoxColumn".Equals(CellTypeList[cbx_Find.SelectedIndex]))
            {
                SearchString = "OFF";
                if (chk_FindValue.Checked)
                    SearchString = "ON";
            }

            this.DialogResult = DialogResult.OK;

        }


        // -------------------------------------------------------------
        //            イベント ： 列が変わった時
        // -------------------------------------------------------------
        private void cbx_Find_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean TypeFlag = true;

            if ("DataGridViewCheckBoxColumn".Equals(CellTypeList[cbx_Find.SelectedIndex]))
                TypeFlag = false;

            txt_FindValue.Visible  = TypeFlag;
            chk_FindValue.Visible = !TypeFlag;
        }
    }
}
