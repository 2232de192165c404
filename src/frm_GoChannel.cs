/*
 * Dialog that picks a 1-based channel number, capped by the grid's row count, and returns it as a
 * 0-based row index in MoveIndex.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VR160
{
    public partial class frm_GoChannel : Form
    {
        public frm_GoChannel(DataGridView wrkGrid)
        {
            InitializeComponent();
            InitForm(wrkGrid);

        }

        private void InitForm(DataGridView wrkGrid)
        {
            udn_Channel.Maximum = wrkGrid.Rows.Count;
            udn_Channel.Value = 1;
        }

        void btn_Ok_Click(object sender, EventArgs e)
        {
            // For example, channel 5 gives MoveIndex 4.
            MoveIndex = (Int32)udn_Channel.Value - 1; 
        }

        private void udn_Channel_Enter(object sender, EventArgs e)
        {
            //カーソルを右端に移動
            NumericUpDown nmup = (NumericUpDown)sender;
            // Places the caret after the last digit.
            nmup.Select(nmup.Value.ToString().Length, 0);
        }
       
    }
}
