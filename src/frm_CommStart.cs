/*
 * Shows step-by-step instructions for a receive or send transfer, then runs the transfer through
 * frm_Comm when OK is pressed. Mode 0 selects receive; any other value selects send. In send mode,
 * the MemoryBean passed in is converted to a byte list and handed to frm_Comm. In receive mode,
 * frm_Comm opens without data, and after it returns OK a new MemoryBean is built from
 * frm_Comm.RCV_BUFFERS. The caller reads Return_Bean after this dialog closes with OK. Cancel
 * closes it through the form's CancelButton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VR160
{
    public class frm_CommStart : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_Msg1;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_Msg2;
        private System.Windows.Forms.Label lbl_Msg3;
        private System.Windows.Forms.Label lbl_Msg4;
        private System.Windows.Forms.Label lbl_Msg5;

        private const int startMap = 192;
        /// <summary>
        /// 受信モードの設定
        /// </summary>
        private const int RCV_MODE = 0;

        /// <summary>
        /// モード判定フラグ
        /// （受信は0、送信は１）
        /// </summary>
        private int CALL_MODE;

        /// <summary>
        /// Holds the bean passed in. In receive mode it is replaced by newly parsed data only after
        /// a transfer returns OK.
        /// </summary>
        public MemoryBean Return_Bean;

        public frm_CommStart(int mode, MemoryBean memory)
        {
            InitializeComponent();

            //受信モードか送信モードか保存しておく
            this.CALL_MODE = mode;

            //メモリのオブジェクトを保存
            Return_Bean = memory;

            // In receive mode the fifth label is emptied, and the first four labels are spaced 35
            // pixels apart instead of 28.
            if (this.CALL_MODE == RCV_MODE)
            {
                this.lbl_Msg1.Text = Properties.Resources.comRcvMsg_1;
                this.lbl_Msg2.Text = Properties.Resources.comRcvMsg_2;
                this.lbl_Msg3.Text = Properties.Resources.comRcvMsg_3;
                this.lbl_Msg4.Text = Properties.Resources.comRcvMsg_4;
                this.lbl_Msg5.Text = "";
                this.lbl_Msg1.Location = new System.Drawing.Point(64, 19);
                this.lbl_Msg2.Location = new System.Drawing.Point(64, 54);
                this.lbl_Msg3.Location = new System.Drawing.Point(64, 89);
                this.lbl_Msg4.Location = new System.Drawing.Point(64, 124);
                this.lbl_Msg5.Location = new System.Drawing.Point(64, 131);
                this.Text = Properties.Resources.Menu_Get;
            }
            else
            {
                this.lbl_Msg1.Text = Properties.Resources.comSndMsg_1;
                this.lbl_Msg2.Text = Properties.Resources.comSndMsg_2;
                this.lbl_Msg3.Text = Properties.Resources.comSndMsg_3;
                this.lbl_Msg4.Text = Properties.Resources.comSndMsg_4;
                this.lbl_Msg5.Text = Properties.Resources.comSndMsg_5;
                this.lbl_Msg1.Location = new System.Drawing.Point(64, 19);
                this.lbl_Msg2.Location = new System.Drawing.Point(64, 47);
                this.lbl_Msg3.Location = new System.Drawing.Point(64, 75);
                this.lbl_Msg4.Location = new System.Drawing.Point(64, 103);
                this.lbl_Msg5.Location = new System.Drawing.Point(64, 131);
                this.Text = Properties.Resources.Menu_Send;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Form f = null;

            if (this.CALL_MODE == RCV_MODE)
            {
                f = new frm_Comm();
            }
            else
            {
                DataConvert convert = new DataConvert(this.Return_Bean);
                List<byte> list = convert.SetMemoryData();
                f = new frm_Comm(list);
            }

            // ShowDialog blocks until frm_Comm closes. The form is disposed straight after, and
            // received data is read from the static RCV_BUFFERS rather than from the instance.
            DialogResult ret = f.ShowDialog(this);
            f.Dispose();

            // Any result other than OK leaves this dialog open, so the user can try again or
            // cancel.
            if (DialogResult.OK.Equals(ret))
            {
                if (this.CALL_MODE == RCV_MODE)
                {
                    Return_Bean = GetMemorydata(frm_Comm.RCV_BUFFERS);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// メモリ情報を取得し、情報で作成されたメモリビーンを返します
        /// </summary>
        /// <param name="list">メモリ情報を格納したリスト</param>
        /// <returns>メモリビーン</returns>
        private MemoryBean GetMemorydata(List<byte> list)
        {
            //先頭の通信開始を表すコードを消す
            list.RemoveAt(0);

            // The RemoveAt above shortens the caller's list in place, which here is the static
            // frm_Comm.RCV_BUFFERS.
            MemoryBean mb = new MemoryBean();

            DataConvert convert = new DataConvert(mb);
            // Only the first 32576 bytes after the removed lead byte are decoded. A shorter list
            // makes GetRange throw ArgumentException, and any extra bytes are ignored.
            convert.GetMemoryData(list.GetRange(0, 32576));
            return mb;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Msg1 = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Msg2 = new System.Windows.Forms.Label();
            this.lbl_Msg3 = new System.Windows.Forms.Label();
            this.lbl_Msg4 = new System.Windows.Forms.Label();
            this.lbl_Msg5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Msg1
            // 
            this.lbl_Msg1.AutoSize = true;
            this.lbl_Msg1.Location = new System.Drawing.Point(64, 19);
            this.lbl_Msg1.Name = "lbl_Msg1";
            this.lbl_Msg1.Size = new System.Drawing.Size(277, 12);
            this.lbl_Msg1.TabIndex = 0;
            this.lbl_Msg1.Text = "1. Plug the cable securety into the Speaker/Mic jack.";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(84, 161);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(240, 161);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // lbl_Msg2
            // 
            this.lbl_Msg2.AutoSize = true;
            this.lbl_Msg2.Location = new System.Drawing.Point(64, 47);
            this.lbl_Msg2.Name = "lbl_Msg2";
            this.lbl_Msg2.Size = new System.Drawing.Size(283, 12);
            this.lbl_Msg2.TabIndex = 0;
            this.lbl_Msg2.Text = "2. Press and hold the [F/W] while turning the radio on.";
            // 
            // lbl_Msg3
            // 
            this.lbl_Msg3.AutoSize = true;
            this.lbl_Msg3.Location = new System.Drawing.Point(64, 75);
            this.lbl_Msg3.Name = "lbl_Msg3";
            this.lbl_Msg3.Size = new System.Drawing.Size(176, 12);
            this.lbl_Msg3.TabIndex = 0;
            this.lbl_Msg3.Text = "3. Velfy the radio display CLONE.";
            // 
            // lbl_Msg4
            // 
            this.lbl_Msg4.AutoSize = true;
            this.lbl_Msg4.Location = new System.Drawing.Point(64, 103);
            this.lbl_Msg4.Name = "lbl_Msg4";
            this.lbl_Msg4.Size = new System.Drawing.Size(282, 12);
            this.lbl_Msg4.TabIndex = 0;
            this.lbl_Msg4.Text = "4. Press the [V/M] key to start RX mode on the radio.";
            // 
            // lbl_Msg5
            // 
            this.lbl_Msg5.AutoSize = true;
            this.lbl_Msg5.Location = new System.Drawing.Point(64, 131);
            this.lbl_Msg5.Name = "lbl_Msg5";
            this.lbl_Msg5.Size = new System.Drawing.Size(211, 12);
            this.lbl_Msg5.TabIndex = 0;
            this.lbl_Msg5.Text = "5. Click OK to start transfering the data.";
            // 
            // frm_CommStart
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(411, 192);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lbl_Msg5);
            this.Controls.Add(this.lbl_Msg4);
            this.Controls.Add(this.lbl_Msg3);
            this.Controls.Add(this.lbl_Msg2);
            this.Controls.Add(this.lbl_Msg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CommStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
