namespace VR160
{
    partial class frm_SetMode
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flp_Flags = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flp_Values = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flp_Channels = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flp_Vfo = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgv_Beep = new System.Windows.Forms.DataGridView();
            this.txt_Message = new System.Windows.Forms.TextBox();
            this.chk_Pswd = new System.Windows.Forms.CheckBox();
            this.txt_Pswd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.udn_SpVol = new System.Windows.Forms.NumericUpDown();
            this.udn_HpVol = new System.Windows.Forms.NumericUpDown();
            this.udn_DcsRv = new System.Windows.Forms.NumericUpDown();
            this.colBeep1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimer1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeep2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimer2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeep3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimer3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Beep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_SpVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_HpVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_DcsRv)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(536, 436);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.Text = "Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(617, 436);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(684, 420);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flp_Flags);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(676, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "フラグ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flp_Flags
            // 
            this.flp_Flags.AutoScroll = true;
            this.flp_Flags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Flags.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_Flags.Name = "flp_Flags";
            this.flp_Flags.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flp_Values);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(676, 394);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "値";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flp_Values
            // 
            this.flp_Values.AutoScroll = true;
            this.flp_Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Values.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_Values.Name = "flp_Values";
            this.flp_Values.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flp_Channels);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(676, 394);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "開始チャンネル";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flp_Channels
            // 
            this.flp_Channels.AutoScroll = true;
            this.flp_Channels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Channels.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_Channels.Name = "flp_Channels";
            this.flp_Channels.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flp_Vfo);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(676, 394);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "VFOバンドスキップ・拡張メニュー";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flp_Vfo
            // 
            this.flp_Vfo.AutoScroll = true;
            this.flp_Vfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Vfo.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_Vfo.Name = "flp_Vfo";
            this.flp_Vfo.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgv_Beep);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(676, 394);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "ビープ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.txt_Message);
            this.tabPage6.Controls.Add(this.chk_Pswd);
            this.tabPage6.Controls.Add(this.txt_Pswd);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.label2);
            this.tabPage6.Controls.Add(this.label3);
            this.tabPage6.Controls.Add(this.label4);
            this.tabPage6.Controls.Add(this.udn_SpVol);
            this.tabPage6.Controls.Add(this.udn_HpVol);
            this.tabPage6.Controls.Add(this.udn_DcsRv);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(676, 394);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "その他";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dgv_Beep
            // 
            this.dgv_Beep.AllowUserToAddRows = false;
            this.dgv_Beep.AllowUserToDeleteRows = false;
            this.dgv_Beep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBeep1,
            this.colTimer1,
            this.colBeep2,
            this.colTimer2,
            this.colBeep3,
            this.colTimer3});
            this.dgv_Beep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Beep.Name = "dgv_Beep";
            this.dgv_Beep.RowHeadersWidth = 50;
            this.dgv_Beep.TabIndex = 0;
            this.dgv_Beep.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Beep_CellValidating);
            // 
            // colBeep1
            // 
            this.colBeep1.HeaderText = "USER1 ビープ";
            this.colBeep1.Name = "colBeep1";
            this.colBeep1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTimer1
            // 
            this.colTimer1.HeaderText = "USER1 タイマー";
            this.colTimer1.Name = "colTimer1";
            this.colTimer1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBeep2
            // 
            this.colBeep2.HeaderText = "USER2 ビープ";
            this.colBeep2.Name = "colBeep2";
            this.colBeep2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTimer2
            // 
            this.colTimer2.HeaderText = "USER2 タイマー";
            this.colTimer2.Name = "colTimer2";
            this.colTimer2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBeep3
            // 
            this.colBeep3.HeaderText = "USER3 ビープ";
            this.colBeep3.Name = "colBeep3";
            this.colBeep3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTimer3
            // 
            this.colTimer3.HeaderText = "USER3 タイマー";
            this.colTimer3.Name = "colTimer3";
            this.colTimer3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_Message
            // 
            this.txt_Message.Location = new System.Drawing.Point(150, 16);
            this.txt_Message.MaxLength = 6;
            this.txt_Message.Name = "txt_Message";
            this.txt_Message.Size = new System.Drawing.Size(100, 19);
            this.txt_Message.TabIndex = 0;
            // 
            // chk_Pswd
            // 
            this.chk_Pswd.Location = new System.Drawing.Point(17, 43);
            this.chk_Pswd.Name = "chk_Pswd";
            this.chk_Pswd.Size = new System.Drawing.Size(130, 20);
            this.chk_Pswd.TabIndex = 1;
            this.chk_Pswd.Text = "パスワード (数字4桁)";
            // 
            // txt_Pswd
            // 
            this.txt_Pswd.Location = new System.Drawing.Point(150, 43);
            this.txt_Pswd.MaxLength = 4;
            this.txt_Pswd.Name = "txt_Pswd";
            this.txt_Pswd.Size = new System.Drawing.Size(60, 19);
            this.txt_Pswd.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Text = "オープニングメッセージ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 97);
            this.label2.Name = "label2";
            this.label2.Text = "SPボリューム";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 123);
            this.label3.Name = "label3";
            this.label3.Text = "HPボリューム";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 149);
            this.label4.Name = "label4";
            this.label4.Text = "DCS反転";
            // 
            // udn_SpVol
            // 
            this.udn_SpVol.Location = new System.Drawing.Point(150, 95);
            this.udn_SpVol.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.udn_SpVol.Name = "udn_SpVol";
            this.udn_SpVol.Size = new System.Drawing.Size(60, 19);
            this.udn_SpVol.TabIndex = 3;
            // 
            // udn_HpVol
            // 
            this.udn_HpVol.Location = new System.Drawing.Point(150, 121);
            this.udn_HpVol.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.udn_HpVol.Name = "udn_HpVol";
            this.udn_HpVol.Size = new System.Drawing.Size(60, 19);
            this.udn_HpVol.TabIndex = 4;
            // 
            // udn_DcsRv
            // 
            this.udn_DcsRv.Location = new System.Drawing.Point(150, 147);
            this.udn_DcsRv.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.udn_DcsRv.Name = "udn_DcsRv";
            this.udn_DcsRv.Size = new System.Drawing.Size(60, 19);
            this.udn_DcsRv.TabIndex = 5;
            // 
            // frm_SetMode
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(700, 467);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SetMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "セットモード";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Beep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_SpVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_HpVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_DcsRv)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flp_Flags;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.FlowLayoutPanel flp_Values;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.FlowLayoutPanel flp_Channels;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flp_Vfo;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dgv_Beep;
        private System.Windows.Forms.TextBox txt_Message;
        private System.Windows.Forms.CheckBox chk_Pswd;
        private System.Windows.Forms.TextBox txt_Pswd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown udn_SpVol;
        private System.Windows.Forms.NumericUpDown udn_HpVol;
        private System.Windows.Forms.NumericUpDown udn_DcsRv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeep1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeep2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimer2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeep3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimer3;
    }
}
