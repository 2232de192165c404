namespace VR160
{
    partial class frm_Printer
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.udn_Start = new System.Windows.Forms.NumericUpDown();
            this.udn_End = new System.Windows.Forms.NumericUpDown();
            this.cbx_Printer = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.udn_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_End)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(225, 14);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 3;
            this.btn_Ok.Text = "Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(225, 40);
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
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "開始行";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "終了行";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "プリンタ";
            // 
            // udn_Start
            // 
            this.udn_Start.Location = new System.Drawing.Point(85, 17);
            this.udn_Start.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udn_Start.Name = "udn_Start";
            this.udn_Start.Size = new System.Drawing.Size(80, 19);
            this.udn_Start.TabIndex = 0;
            this.udn_Start.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // udn_End
            // 
            this.udn_End.Location = new System.Drawing.Point(85, 43);
            this.udn_End.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udn_End.Name = "udn_End";
            this.udn_End.Size = new System.Drawing.Size(80, 19);
            this.udn_End.TabIndex = 1;
            this.udn_End.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbx_Printer
            // 
            this.cbx_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Printer.FormattingEnabled = true;
            this.cbx_Printer.Location = new System.Drawing.Point(85, 68);
            this.cbx_Printer.Name = "cbx_Printer";
            this.cbx_Printer.Size = new System.Drawing.Size(215, 20);
            this.cbx_Printer.TabIndex = 2;
            // 
            // frm_Printer
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(316, 102);
            this.Controls.Add(this.cbx_Printer);
            this.Controls.Add(this.udn_End);
            this.Controls.Add(this.udn_Start);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Printer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷範囲";
            ((System.ComponentModel.ISupportInitialize)(this.udn_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udn_End)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown udn_Start;
        private System.Windows.Forms.NumericUpDown udn_End;
        private System.Windows.Forms.ComboBox cbx_Printer;
    }
}
