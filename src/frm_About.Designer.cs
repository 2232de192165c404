namespace VR160
{
    partial class frm_About
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Close = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_Copy = new System.Windows.Forms.Label();
            this.lbl_Corp = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.llbl_Support = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Close.Location = new System.Drawing.Point(146, 176);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoEllipsis = true;
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(108, 20);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(35, 12);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "label1";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Location = new System.Drawing.Point(148, 40);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(71, 12);
            this.lbl_Version.TabIndex = 1;
            this.lbl_Version.Text = "Ver No 1.000";
            // 
            // lbl_Copy
            // 
            this.lbl_Copy.AutoSize = true;
            this.lbl_Copy.Location = new System.Drawing.Point(82, 60);
            this.lbl_Copy.Name = "lbl_Copy";
            this.lbl_Copy.Size = new System.Drawing.Size(209, 12);
            this.lbl_Copy.TabIndex = 1;
            this.lbl_Copy.Text = "Copyright© 2009(2010) Sample Radio Works";
            // 
            // lbl_Corp
            // 
            this.lbl_Corp.AutoSize = true;
            this.lbl_Corp.Location = new System.Drawing.Point(117, 99);
            this.lbl_Corp.Name = "lbl_Corp";
            this.lbl_Corp.Size = new System.Drawing.Size(133, 12);
            this.lbl_Corp.TabIndex = 1;
            this.lbl_Corp.Text = "Sample Radio Works CO.,LTD";
            // 
            // lbl_Address
            // 
            this.lbl_Address.AutoSize = true;
            this.lbl_Address.Location = new System.Drawing.Point(68, 119);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(231, 12);
            this.lbl_Address.TabIndex = 1;
            this.lbl_Address.Text = "1-2-3 Example Street Sample City";
            // 
            // llbl_Support
            // 
            this.llbl_Support.AutoSize = true;
            this.llbl_Support.Location = new System.Drawing.Point(89, 139);
            this.llbl_Support.Name = "llbl_Support";
            this.llbl_Support.Size = new System.Drawing.Size(188, 12);
            this.llbl_Support.TabIndex = 2;
            this.llbl_Support.TabStop = true;
            this.llbl_Support.Text = "http://www.radioworks.example/jp/index.html";
            this.llbl_Support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_Support_LinkClicked);
            // 
            // frm_About
            // 
            this.AcceptButton = this.btn_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 223);
            this.ControlBox = false;
            this.Controls.Add(this.llbl_Support);
            this.Controls.Add(this.lbl_Address);
            this.Controls.Add(this.lbl_Corp);
            this.Controls.Add(this.lbl_Copy);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_Copy;
        private System.Windows.Forms.Label lbl_Corp;
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.LinkLabel llbl_Support;
    }
}
