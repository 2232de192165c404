/*
 * Fills a combo box with the resource "none" entry and the serial port names found on the machine,
 * then selects the saved port. On OK it writes the selected item back to the application settings
 * and saves them.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using VR160.Properties;

namespace VR160
{
    /// <summary>
    /// COMポート設定ダイアログ。選んだポートを Settings.Default.Comport に保存する
    /// </summary>
    public partial class frm_CommPort : Form
    {
        public frm_CommPort()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// ポート一覧 ("None" = 使わない) と保存済みのポート
        /// </summary>
        private void InitForm()
        {
            cbx_Port.Items.Add(Resources.None);
            cbx_Port.Items.AddRange(SerialPort.GetPortNames());
            string port = Settings.Default.Comport;
            // A saved port that is no longer listed is still added, so it can be selected below
            // rather than lost.
            if (!cbx_Port.Items.Contains(port))
            {
                cbx_Port.Items.Add(port);
            }
            cbx_Port.SelectedItem = port;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Settings.Default.Comport = Convert.ToString(cbx_Port.SelectedItem);
            Settings.Default.Save();
        }
    }
}
