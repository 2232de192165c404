namespace VR160
{
    partial class frm_Channel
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv_Popular = new VR160.GridVR160();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_Skip = new VR160.GridVR160();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv_Pms = new VR160.GridVR160();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgv_Vfo = new VR160.GridVR160();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgv_Tv = new VR160.GridVR160();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgv_Jr = new VR160.GridVR160();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dgv_Vhf = new VR160.GridVR160();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dgv_Radio = new VR160.GridVR160();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dgv_Special = new VR160.GridVR160();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dgv_Wm1 = new VR160.GridVR160();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dgv_Wm2 = new VR160.GridVR160();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dgv_Kyukyu = new VR160.GridVR160();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dgv_Shoubou = new VR160.GridVR160();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Popular)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Skip)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Pms)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Vfo)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Tv)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Jr)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Vhf)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Radio)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Special)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Wm1)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Wm2)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Kyukyu)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Shoubou)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 461);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv_Popular);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(776, 435);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv_Popular
            // 
            this.dgv_Popular.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Popular.Location = new System.Drawing.Point(0, 0);
            this.dgv_Popular.Name = "dgv_Popular";
            this.dgv_Popular.Size = new System.Drawing.Size(776, 435);
            this.dgv_Popular.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_Skip);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(776, 435);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_Skip
            // 
            this.dgv_Skip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Skip.Location = new System.Drawing.Point(0, 0);
            this.dgv_Skip.Name = "dgv_Skip";
            this.dgv_Skip.Size = new System.Drawing.Size(776, 435);
            this.dgv_Skip.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv_Pms);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(776, 435);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgv_Pms
            // 
            this.dgv_Pms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Pms.Location = new System.Drawing.Point(0, 0);
            this.dgv_Pms.Name = "dgv_Pms";
            this.dgv_Pms.Size = new System.Drawing.Size(776, 435);
            this.dgv_Pms.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgv_Vfo);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(776, 435);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgv_Vfo
            // 
            this.dgv_Vfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Vfo.Location = new System.Drawing.Point(0, 0);
            this.dgv_Vfo.Name = "dgv_Vfo";
            this.dgv_Vfo.Size = new System.Drawing.Size(776, 435);
            this.dgv_Vfo.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgv_Tv);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(776, 435);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgv_Tv
            // 
            this.dgv_Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Tv.Location = new System.Drawing.Point(0, 0);
            this.dgv_Tv.Name = "dgv_Tv";
            this.dgv_Tv.Size = new System.Drawing.Size(776, 435);
            this.dgv_Tv.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgv_Jr);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(776, 435);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dgv_Jr
            // 
            this.dgv_Jr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Jr.Location = new System.Drawing.Point(0, 0);
            this.dgv_Jr.Name = "dgv_Jr";
            this.dgv_Jr.Size = new System.Drawing.Size(776, 435);
            this.dgv_Jr.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dgv_Vhf);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(776, 435);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dgv_Vhf
            // 
            this.dgv_Vhf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Vhf.Location = new System.Drawing.Point(0, 0);
            this.dgv_Vhf.Name = "dgv_Vhf";
            this.dgv_Vhf.Size = new System.Drawing.Size(776, 435);
            this.dgv_Vhf.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dgv_Radio);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(776, 435);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dgv_Radio
            // 
            this.dgv_Radio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Radio.Location = new System.Drawing.Point(0, 0);
            this.dgv_Radio.Name = "dgv_Radio";
            this.dgv_Radio.Size = new System.Drawing.Size(776, 435);
            this.dgv_Radio.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dgv_Special);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(776, 435);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dgv_Special
            // 
            this.dgv_Special.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Special.Location = new System.Drawing.Point(0, 0);
            this.dgv_Special.Name = "dgv_Special";
            this.dgv_Special.Size = new System.Drawing.Size(776, 435);
            this.dgv_Special.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dgv_Wm1);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(776, 435);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dgv_Wm1
            // 
            this.dgv_Wm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Wm1.Location = new System.Drawing.Point(0, 0);
            this.dgv_Wm1.Name = "dgv_Wm1";
            this.dgv_Wm1.Size = new System.Drawing.Size(776, 435);
            this.dgv_Wm1.TabIndex = 0;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dgv_Wm2);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(776, 435);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dgv_Wm2
            // 
            this.dgv_Wm2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Wm2.Location = new System.Drawing.Point(0, 0);
            this.dgv_Wm2.Name = "dgv_Wm2";
            this.dgv_Wm2.Size = new System.Drawing.Size(776, 435);
            this.dgv_Wm2.TabIndex = 0;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.dgv_Kyukyu);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(776, 435);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // dgv_Kyukyu
            // 
            this.dgv_Kyukyu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Kyukyu.Location = new System.Drawing.Point(0, 0);
            this.dgv_Kyukyu.Name = "dgv_Kyukyu";
            this.dgv_Kyukyu.Size = new System.Drawing.Size(776, 435);
            this.dgv_Kyukyu.TabIndex = 0;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dgv_Shoubou);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(776, 435);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // dgv_Shoubou
            // 
            this.dgv_Shoubou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Shoubou.Location = new System.Drawing.Point(0, 0);
            this.dgv_Shoubou.Name = "dgv_Shoubou";
            this.dgv_Shoubou.Size = new System.Drawing.Size(776, 435);
            this.dgv_Shoubou.TabIndex = 0;
            // 
            // frm_Channel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tabControl1);
            this.Name = "frm_Channel";
            this.Text = "frm_Channel";
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Popular)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Skip)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Pms)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Vfo)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Tv)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Jr)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Vhf)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Radio)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Special)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Wm1)).EndInit();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Wm2)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Kyukyu)).EndInit();
            this.tabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Shoubou)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        public GridVR160 dgv_Popular;
        public GridVR160 dgv_Skip;
        public GridVR160 dgv_Pms;
        public GridVR160 dgv_Vfo;
        public GridVR160 dgv_Tv;
        public GridVR160 dgv_Jr;
        public GridVR160 dgv_Vhf;
        public GridVR160 dgv_Radio;
        public GridVR160 dgv_Special;
        public GridVR160 dgv_Wm1;
        public GridVR160 dgv_Wm2;
        public GridVR160 dgv_Kyukyu;
        public GridVR160 dgv_Shoubou;
    }
}
