namespace VR160
{
    partial class frm_Find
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
            this.txt_FindValue = new System.Windows.Forms.TextBox();
            this.cbx_Find = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_FindValue = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(222, 25);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(222, 65);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // txt_FindValue
            // 
            this.txt_FindValue.Location = new System.Drawing.Point(19, 82);
            this.txt_FindValue.Name = "txt_FindValue";
            this.txt_FindValue.Size = new System.Drawing.Size(179, 19);
            this.txt_FindValue.TabIndex = 1;
            // 
            // cbx_Find
            // 
            this.cbx_Find.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Find.FormattingEnabled = true;
            this.cbx_Find.Location = new System.Drawing.Point(19, 35);
            this.cbx_Find.Name = "cbx_Find";
            this.cbx_Find.Size = new System.Drawing.Size(197, 20);
            this.cbx_Find.TabIndex = 0;
            this.cbx_Find.SelectedIndexChanged += new System.EventHandler(this.cbx_Find_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "検索列:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "検索値:";
            // 
            // chk_FindValue
            // 
            this.chk_FindValue.AutoSize = true;
            this.chk_FindValue.Location = new System.Drawing.Point(19, 82);
            this.chk_FindValue.Name = "chk_FindValue";
            this.chk_FindValue.Size = new System.Drawing.Size(15, 14);
            this.chk_FindValue.TabIndex = 4;
            this.chk_FindValue.UseVisualStyleBackColor = true;
            this.chk_FindValue.Visible = false;
            // 
            // frm_Find
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(309, 123);
            this.Controls.Add(this.chk_FindValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbx_Find);
            this.Controls.Add(this.txt_FindValue);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Find";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "検索";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TextBox txt_FindValue;
        private System.Windows.Forms.ComboBox cbx_Find;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_FindValue;

        public string ColomName;
        public string SearchString;
    }
}
