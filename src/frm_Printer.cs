/*
 * Lets the user pick a range of grid rows and a printer before printing. The constructor bounds
 * both spinners by the grid's row count, starts the end spinner at the last row, and preselects
 * the document's current printer. OK copies the range into public fields and the chosen printer
 * name into the PrintDocument passed in.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VR160
{
    /// <summary>
    /// 印刷範囲ダイアログ: 印刷する最初と最後の行 (1から) とプリンタ
    /// </summary>
    public partial class frm_Printer : Form
    {
        /// <summary>
        /// Set only in btn_Ok_Click, so both stay 0 if the dialog is cancelled.
        /// </summary>
        public int P_StartRow;
        public int P_EndRow;
        private PrintDocument Document;

        public frm_Printer(PrintDocument document, GridVR160 wrkGrid)
        {
            InitializeComponent();
            Document = document;
            udn_Start.Maximum = wrkGrid.RowCount;
            udn_End.Maximum = wrkGrid.RowCount;
            udn_End.Value = wrkGrid.RowCount;
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cbx_Printer.Items.Add(printer);
            }
            cbx_Printer.SelectedItem = document.PrinterSettings.PrinterName;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            P_StartRow = (int)udn_Start.Value;
            P_EndRow = (int)udn_End.Value;
            if (cbx_Printer.SelectedItem != null)
            {
                Document.PrinterSettings.PrinterName = (string)cbx_Printer.SelectedItem;
            }
        }
    }
}
