/*
 * Modal dialog that asks for a start frequency in MHz, a number of channels and a frequency step,
 * and hands them to its caller through public fields. The constructor builds the controls and then
 * caps the channel count at the row limit it is given; the fields stay at their defaults until OK
 * is clicked, when btn_Ok_Click copies the raw text, the count and the step's list position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VR160
{
    public class frm_AddFreq : Form
    {
        #region メンバ変数
        private IContainer components;
        private Button btn_Ok;
        private Button btn_Cancel;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cbx_Step;
        private TextBox txt_Freq;
        private NumericUpDown udn_AddCh;
        private Label label4;
        /// <summary>
        /// These three are set only in btn_Ok_Click, so after Cancel they hold null or 0.
        /// </summary>
        public string Freq;     // スタート周波数
        public int ChCount;     // 追加個数
        public int Step;        // ステップ値
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// リソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cbx_Step = new ComboBox();
            this.txt_Freq = new TextBox();
            this.udn_AddCh = new NumericUpDown();
            this.label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.udn_AddCh)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(25, 106);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 3;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(184, 106);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "スタート 周波数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "チャンネル数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "周波数ステップ";
            // 
            // cbx_Step
            // 
            this.cbx_Step.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_Step.FormattingEnabled = true;
            this.cbx_Step.Items.AddRange(new object[] {
            "5.0 KHz",
            "8.33 KHz",
            "10.0 KHz",
            "12.5 KHz",
            "15.0 KHz",
            "20.0 KHz",
            "25.0 KHz",
            "50.0 KHz",
            "100.0 KHz",
            "9.0 KHz"});
            this.cbx_Step.Location = new System.Drawing.Point(125, 70);
            this.cbx_Step.Name = "cbx_Step";
            this.cbx_Step.Size = new System.Drawing.Size(108, 20);
            this.cbx_Step.TabIndex = 2;
            // 
            // txt_Freq
            // 
            this.txt_Freq.AcceptsTab = true;
            this.txt_Freq.Location = new System.Drawing.Point(125, 16);
            this.txt_Freq.Name = "txt_Freq";
            this.txt_Freq.Size = new System.Drawing.Size(89, 19);
            this.txt_Freq.TabIndex = 0;
            // 
            // udn_AddCh
            // 
            this.udn_AddCh.Location = new System.Drawing.Point(125, 43);
            this.udn_AddCh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udn_AddCh.Name = "udn_AddCh";
            this.udn_AddCh.Size = new System.Drawing.Size(88, 19);
            this.udn_AddCh.TabIndex = 1;
            this.udn_AddCh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udn_AddCh.Enter += new System.EventHandler(this.udn_AddCh_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "MHz";
            // 
            // frm_AddFreq
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(292, 144);
            this.Controls.Add(this.udn_AddCh);
            this.Controls.Add(this.txt_Freq);
            this.Controls.Add(this.cbx_Step);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AddFreq";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "周波数帯追加";
            ((System.ComponentModel.ISupportInitialize)(this.udn_AddCh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion


        /// <summary>
        /// 本ウィンドウを初期化
        /// </summary>
        public frm_AddFreq(int MaxRow)
        {
            // InitForm uses the controls created here, so it must come after InitializeComponent.
            InitializeComponent();
            this.InitForm(MaxRow);

        }

        /// <summary>
        /// ウィンドウ初期化
        /// </summary>
        private void InitForm(int MaxRow )
        {
            this.txt_Freq.Text = "";
            // The count runs from 1, the designer's minimum, up to MaxRow.
            this.udn_AddCh.Maximum = MaxRow;
            this.cbx_Step.SelectedIndex = 0;
            this.txt_Freq.KeyPress += new KeyPressEventHandler(CellVR1600.SetKeyPressFloat);
        }

        /// <summary>
        /// ボタン：OK押下
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

            this.Freq = this.txt_Freq.Text;
            this.ChCount = (int)this.udn_AddCh.Value;
            // Step keeps the list position, not the kHz value, so reordering or inserting list
            // items changes what callers receive; index 9 is the 9.0 KHz entry.
            this.Step = this.cbx_Step.SelectedIndex;

        }

        /// <summary>
        /// 本追加ボックス：チャンネル数フォーカス
        /// </summary>
        private void udn_AddCh_Enter(object sender, EventArgs e)
        {
            // Puts the caret after the last digit with nothing selected: a value of 12 gives
            // Select(2, 0).
            this.udn_AddCh.Select(this.udn_AddCh.Value.ToString().Length, 0);
        }

    }
}
