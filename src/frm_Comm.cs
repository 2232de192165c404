/*
 * Runs one serial exchange of a memory image with the device, receiving or sending depending on
 * which constructor is used. Both constructors open the port in initForm and start a timeout
 * timer, and the send constructor also writes the header at once. Incoming bytes reach
 * spt_Comm_DataReceived, which gathers a reply in CHECK_BUFFERS until CHECK_COUNT bytes are there
 * and then calls Header_Check. In receive mode an accepted header switches later bytes into
 * RCV_BUFFERS until RECV_MAX; in send mode an ACK starts SendMemory. Port-thread code reaches the
 * controls through Invoke or BeginInvoke, and CloseForm sets the DialogResult.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VR160 {
    /// <summary>
    /// VR-160設定データの送受信ダイアログ
    /// </summary>
    public partial class frm_Comm : Form {
        /// <summary>
        /// 受信モード．
        /// </summary>
        const int RECV_MODE = 0;

        /// <summary>
        /// 送信モード．
        /// </summary>
        const int SEND_MODE = 1;

        /// <summary>
        /// 受信バイト数最大値
        /// </summary>
        const int RECV_MAX = 32578;
        /// <summary>
        /// 送信バイト数最大値(ヘッダ除く)
        /// </summary>
        const int SEND_MAX = 510;

        /// <summary>
        /// Holds RECV_MODE or SEND_MODE, as set by the constructor. Header_Check, GetCheckSum and
        /// CloseForm branch on it.
        /// </summary>
        private int CALL_MODE;

        /// <summary>
        /// 受信バッファ．
        /// </summary>
        public static List<byte> RCV_BUFFERS;

        /// <summary>
        /// initForm fills this from the ComHeader resource, one byte per hex pair. It is written to
        /// the device in send mode, compared with the device's header in receive mode, and added
        /// into every checksum.
        /// </summary>
        private byte[] HEADERBYTES = new byte[10];
        private byte[] ACKBYTE = { 0x06 };
        private byte[] NACKBYTE = { 0x0F };

        private delegate void AddProgressDeligate();// プログレスデリゲート
        private delegate void CloseFormDelegate(); // Closeデリゲート
        private delegate void VisibleLabelDeligate(Label targetLabel, bool isVisible);// ラベル表示デリゲート
        private delegate void VisibleProgressDeligate();// プログレスデリゲート


        /// <summary>
        /// Stays false while a header reply is gathered into CHECK_BUFFERS. It turns true once a
        /// received header is accepted, and from then on bytes go to RCV_BUFFERS.
        /// </summary>
        private bool isDataAdd;
        /// <summary>
        /// Set by the Cancel button or a failed write. The receive handler, SendMemory and
        /// CloseForm check it and end with DialogResult.Cancel.
        /// </summary>
        private bool isCansel;

        private List<byte> CHECK_BUFFERS;// ヘッダチェック受信バッファ

        /// <summary>
        /// Sets how many bytes must arrive before Header_Check runs: 10 for a received header, 11
        /// in send mode, where index 10 must be the ACK.
        /// </summary>
        private int CHECK_COUNT;                                              // チェック回数
        private System.Timers.Timer Tim_Timeout;

        /// <summary>
        /// VR-160設定データ受信ダイアログクラスのnewです。
        /// </summary>
        public frm_Comm() {
            InitializeComponent();
            initForm();
            this.Text = Properties.Resources.title_DataRcv;// タイトルを初期化します。
            CHECK_COUNT = 10;
            CALL_MODE = RECV_MODE;
            label1.Text = Properties.Resources.comRcvStart;
            pgb_Comm.Visible = false;
            pgb_Comm.Maximum = RECV_MAX;
        }// end_function

        /// <summary>
        /// VR-160設定データ送信ダイアログクラスのnewです。
        /// </summary>
        public frm_Comm(List<byte> sendData) {
            InitializeComponent();
            initForm();
            this.Text = Properties.Resources.title_DataSend;
            CHECK_COUNT = 11;
            CALL_MODE = SEND_MODE;
            label1.Visible = false;
            pgb_Comm.Visible = true;
            pgb_Comm.Maximum = SEND_MAX;
            // SendMemory sends 509 blocks of 64 bytes from this list, so sendData must hold at
            // least 32576 bytes. GetCheckSum sums the whole list.
            RCV_BUFFERS.AddRange(sendData);
            WriteHeader();
        }//end_function

        /// <summary>
        /// 初期化を行います．
        /// </summary>
        private void initForm() {
            // ヘッダーをバイト配列に変換します．
            for (int i = 0; i < HEADERBYTES.Length; i++) {
                // ComHeader needs at least 20 hex characters, two per header byte.
                string temp = Properties.Resources.ComHeader.Substring(i * 2, 2);

                HEADERBYTES[i] = Convert.ToByte(temp, 16);
            }// end_for

            // RCV_BUFFERS is static, so all instances share it. A new list here drops whatever an
            // earlier dialog left in it.
            RCV_BUFFERS = new List<byte>();
            RCV_BUFFERS.Clear();// 受信バッファのクリア
            CHECK_BUFFERS = new List<byte>();// ヘッダチェック用バッファ
            CHECK_BUFFERS.Clear();

            // シリアルポート設定
            spt_Comm.PortName = Properties.Settings.Default.Comport;
            spt_Comm.BaudRate = 19200;              // ボーレート
            spt_Comm.Parity = Parity.None;          // パリティ
            spt_Comm.DataBits = 8;                  // データ長（ビット数）
            spt_Comm.StopBits = StopBits.Two;       // ストップビット長
            spt_Comm.Handshake = Handshake.None;    // フロー制御
            try {
                // If Open throws, the method returns before the timer is created. Tim_Timeout then
                // stays null, which FormClosing allows for, and SendRSC does nothing on the closed
                // port.
                spt_Comm.Open();
            } catch {// シリアルポートオープンエラー
                MessageBox.Show(
                Properties.Resources.msg_ComportError,
                Properties.Resources.msg_ComportTitle,
                MessageBoxButtons.OK
                );
                return;
            }// end_try

            spt_Comm.DiscardInBuffer(); // 受信バッファのクリア
            spt_Comm.DiscardOutBuffer();// 送信バッファのクリア


            // タイマ追加
            Tim_Timeout = new System.Timers.Timer();
            Tim_Timeout.Elapsed += new System.Timers.ElapsedEventHandler(Tim_Timeout_Tick);

            // cnt_Timeout is read as milliseconds. System.Timers.Timer raises Elapsed on a pool
            // thread, which is why Tim_Timeout_Tick uses Invoke.
            Tim_Timeout.Interval = int.Parse(Properties.Resources.cnt_Timeout);
            Tim_Timeout.Enabled = true;
        }// end_function


        private void WriteHeader() {
            SendRSC(HEADERBYTES, 0, HEADERBYTES.Length);
        }// end_sub


        private void SendRSC(byte[] sendData, int offSet, int sendLength) {
            if (!spt_Comm.IsOpen) {
                return;
            }// end_if

            try {
                spt_Comm.Write(sendData, offSet, sendLength);
                // After every write the code waits 70 ms, then discards whatever is in the input
                // buffer by then.
                System.Threading.Thread.Sleep(70);          // データ送信後、70msec待つ
                spt_Comm.DiscardInBuffer();
            } catch (Exception e) {
                // A failed write is logged and ends the transfer as cancelled.
                Console.WriteLine(e.Message);
                isCansel = true;
            }// end_try

        }// end_function

        /// <summary>
        /// 最終ヘッダチェックを行います．
        /// </summary>
        private void Header_Check() {
            bool isSend = true;
            // ヘッダチェック
            VisibleLabelDeligate param = new VisibleLabelDeligate(VisibleLabel);
            // Version チェック。
            if (CALL_MODE == RECV_MODE) {
                for (int i = 0; i < CHECK_COUNT; i++) {
                    // Index 5 is skipped, so the header must match at the other nine of the ten
                    // positions. A reply that differs only at index 5 still passes.
                    if (i == 5 || HEADERBYTES[i] == CHECK_BUFFERS[i]) { // 5は型番号 
                        // do nothing.
                    } else {
                        isSend = false;
                        // On a mismatch the version-error label is shown. NACK is then sent below
                        // and CHECK_BUFFERS is cleared, so the next header is gathered from the
                        // start.
                        label2.Invoke(param, new object[] { label2, true });
                        break;
                    }// end_if
                }// end_for
            } else {
                if (ACKBYTE[0] != CHECK_BUFFERS[10]) {
                    isSend = false;
                }// end_if
            }// end_if

            // 送信or受信処理
            if (isSend) {
                CHECK_BUFFERS.Clear();
                pgb_Comm.Value = 0;
                if (CALL_MODE == SEND_MODE) {
                    SendMemory();
                } else {
                    // The ACK is written directly rather than through SendRSC, so no wait or
                    // discard happens before data bytes start arriving.
                    spt_Comm.Write(ACKBYTE, 0, 1);
                    isDataAdd = true;
                    // 進捗バーの表示．
                    VisibleProgressDeligate ModifyProgressBarColor = new VisibleProgressDeligate(VisibleProgress);
                    this.pgb_Comm.Invoke(ModifyProgressBarColor);
                    label1.Invoke(param, new object[] { label1, false });
                    label2.Invoke(param, new object[] { label2, false });

                    // Clearing the list makes the data start at index 0, which puts the checksum
                    // byte at RECV_MAX - 1 where CloseForm reads it.
                    RCV_BUFFERS.Clear();
                }//end_if
            } else {
                SendRSC(NACKBYTE, 0, 1);
                isDataAdd = false;
                CHECK_BUFFERS.Clear();
            }//end_if

        }//end_sub

        /// <summary>
        /// AN領域のデータを送信を行います．
        /// </summary>
        private void SendMemory() {
            byte[] CheckSum = GetCheckSum();
            AddProgressDeligate param = new AddProgressDeligate(AddProgress);
            CloseFormDelegate paramF = new CloseFormDelegate(CloseForm);
            // メモリ送信する．
            for (int i = 0; i < 509; i++) {
                // Block i covers bytes i*64 to i*64+63, so the 509 blocks send 32576 bytes in all.
                List<byte> csvBytes = RCV_BUFFERS.GetRange(i * 64, 64);
                SendRSC(csvBytes.ToArray(), 0, 64);
                if (isCansel) {
                    this.BeginInvoke(paramF);
                    return;//'------>>
                }
                this.pgb_Comm.Invoke(param);
            }// end_for

            // チェックサムを送信する．
            Thread.Sleep(70);
            SendRSC(CheckSum, 0, 1);

            // Each block adds one step and the checksum adds one more: 509 + 1 = 510 = SEND_MAX,
            // which fills the bar.
            pgb_Comm.Invoke(param);
            this.BeginInvoke(paramF);
        }// end_function

        /// <summary>
        /// チェックサムを取得します．
        /// </summary>
        /// <returns>計算済みのチェックサム</returns>
        private byte[] GetCheckSum() {
            // Receive mode sums indexes 1 to Count - 2, leaving out the first byte and the
            // checksum byte at the end; send mode sums the whole list. The header bytes are then
            // added. Masking with 255 keeps the running sum in one byte, so 250 + 10 gives 4.
            int sum = 0;
            int start = 1;
            int endIndex = RCV_BUFFERS.Count - 1;
            if (CALL_MODE == SEND_MODE) {
                start = 0;
                endIndex = RCV_BUFFERS.Count;
            }// end_if

            for (int sumcount = start; sumcount < endIndex; sumcount++) {
                sum = (sum + RCV_BUFFERS[sumcount]) & 255;
            }
            for (int sumcount = 0; sumcount < HEADERBYTES.Length; sumcount++) {
                sum = (sum + HEADERBYTES[sumcount]) & 255;
            }
            byte[] bSum = { (byte)sum };

            return bSum;
        }//end_function

        /// <summary>
        /// データ受信イベントを行います．
        /// </summary>
        private void spt_Comm_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e) {
            if (!spt_Comm.IsOpen) {
                return;
            }// end_if

            if (isCansel) {
                Comm_EndCheck();
                return;
            }// end_if
            // The timer is paused while a chunk is handled and turned on again at the end, so the
            // timeout counts from the last chunk. The early returns for a full buffer or a cancel
            // leave it off.
            Tim_Timeout.Enabled = false;

            // Reads every byte available right now. A chunk can hold any part of the header or the
            // data.
            byte[] _br = new byte[spt_Comm.BytesToRead];         // 受信バイト数を取得する
            int length = _br.Length;                                                // 受信バイト数取得
            spt_Comm.Read(_br, 0, length);                                      // 受信バッファからデータを取得する

            for (int i = 0; i < length; i++) {
                if (isCansel == true) {
                    Comm_EndCheck();
                    return;
                }// end_if

                if (isDataAdd) {
                    // 受信バイト数を記憶する
                    RCV_BUFFERS.Add(_br[i]);

                    // At 32578 bytes the transfer is complete, and Comm_EndCheck queues CloseForm.
                    if (RECV_MAX <= RCV_BUFFERS.Count) {
                        Comm_EndCheck();                                            // 通信の終了処理を行います。
                        return;
                    }// end_if
                    AddProgressDeligate param = new AddProgressDeligate(AddProgress);
                    this.pgb_Comm.Invoke(param);
                } else {
                    CHECK_BUFFERS.Add(_br[i]);
                }// end_if
            }// end_for

            if (isDataAdd) {
                // Comm_EndCheck closes only when the buffer is full, so after a partial chunk the
                // dialog keeps waiting.
                Comm_EndCheck();                                                // 通信の終了処理を行います。
            } else {
                if (CHECK_COUNT <= CHECK_BUFFERS.Count) {// ヘッダーチェック
                    Header_Check();
                }// end_if
            }// end_if
            Tim_Timeout.Enabled = true;
        }// end_sub

        /// <summary>
        /// 通信の終了チェック処理を行います．
        /// </summary>
        private void Comm_EndCheck() {
            if (isCansel) {
                CloseFormDelegate paramF = new CloseFormDelegate(CloseForm);
                // A cancel closes synchronously with Invoke, while a finished transfer queues
                // CloseForm with BeginInvoke.
                this.Invoke(paramF);                    // クローズ処理.

                return;
            }// end_if

            if (RECV_MAX <= RCV_BUFFERS.Count) {  // 指定されたバイト数だけ受信していたらクローズ
                CloseFormDelegate paramF = new CloseFormDelegate(CloseForm);
                this.BeginInvoke(paramF);               // クローズ処理.
            }// end_if

        }// end_sub

        /// <summary>
        /// ダイアログをクローズを行います．
        /// </summary>
        private void CloseForm() {
            this.DialogResult = DialogResult.OK;
            // チェックサムを検証します

            if (isCansel) {  // 通信停止されていたらキャンセルを返す
                this.DialogResult = DialogResult.Cancel;
            }// end_if

            // Receive mode compares GetCheckSum with the last received byte. A mismatch shows a
            // message and turns the result into Cancel.
            if (CALL_MODE == RECV_MODE && !isCansel) {
                byte[] CheckSum = GetCheckSum();
                // The last byte received.
                if (CheckSum[0] != RCV_BUFFERS[RECV_MAX - 1]) {
                    // チェックサムエラーです。PCから再送してください。
                    MessageBox.Show("チェックサムエラーです。", "通信エラー", MessageBoxButtons.OK);
                    this.DialogResult = DialogResult.Cancel;
                }// end_if

            }// end_if

            this.Close();
        }//end_sub

        /// <summary>
        /// プログレスバーを進めます．
        /// </summary>
        private void AddProgress() {
            pgb_Comm.Value += 1;
        }//end_sub

        /// <summary>
        /// プログレスの表示非表示を行います．
        /// </summary>
        private void VisibleProgress() {
            // This toggles rather than sets, so a second call would hide the bar again.
            // Header_Check calls it once, while the receive bar is still hidden.
            pgb_Comm.Visible = !pgb_Comm.Visible;
        }//end_sub

        /// <summary>
        /// ラベルの表示非表示を行います．
        /// </summary>
        private void VisibleLabel(Label targetLabel, bool isVisible) {
            targetLabel.Visible = isVisible;
        }//end_sub

        private void btn_Cancel_Click(object sender, EventArgs e) {
            // The button's DialogResult closes the modal dialog. The flag stops work already
            // running on the port thread.
            isCansel = true;
        }//end_sub

        private void frm_Comm_FormClosing(object sender, FormClosingEventArgs e) {
            // The discards run only on an open port. An IOException from a removed device is
            // ignored, so Close and the timer disposal still run.
            if (spt_Comm.IsOpen) {
                try {
                    spt_Comm.DiscardOutBuffer();            // 送信バッファのクリア
                    spt_Comm.DiscardInBuffer();
                } catch (System.IO.IOException) {
                    // The device is gone, so there is nothing left to discard.
                }
            }
            spt_Comm.Close();
            if (Tim_Timeout != null) {
                Tim_Timeout.Dispose();
            }
        }//end_sub

        /// <summary>
        /// タイムアウト時の処理です。
        /// </summary>
        private void Tim_Timeout_Tick(object sender, EventArgs e) {
            VisibleLabelDeligate param = new VisibleLabelDeligate(VisibleLabel);

            // Shows the timeout label and stops the timer. The dialog stays open, and any later
            // chunk turns the timer back on.
            lbl_Timeout.Invoke(param, new object[] { lbl_Timeout, true });
            Tim_Timeout.Enabled = false;

        }// end_sub

    }// end_class
}// end_namespace 
