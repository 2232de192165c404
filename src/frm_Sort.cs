/*
 * Modal dialog that lists the grid's column headers twice so the user can pick a first and an
 * optional second sort column, ascending or descending order, and whether all rows or only the
 * selected ones are sorted. InitForm fills both lists from the grid columns starting at the one
 * CommonTool.GetColStart returns, then puts a "None" entry at the top of the second list only.
 * When OK is clicked, btn_Ok_Click copies the choices into the public fields for the caller to
 * read after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VR160
{
    public class frm_Sort : Form
    {

        #region メンバ変数
        public int Sort_Colum1;     // 第1条件ソート列インデックス
        public int Sort_Colum2;     // 第2条件ソート列インデックス(-1:条件なし)
        public bool Sort_Order;     // 並替順序(True:昇順 False:降順)
        public bool Sort_RowKind;   // 行の並び替え種別(True:全行 False:選択行のみ)
        private IContainer components;
        private Button btn_Ok;
        private Button btn_Cancel;
        private Label label1;
        private ComboBox cbx_Sort1;
        private Label label2;
        private ComboBox cbx_Sort2;
        private GroupBox gbx_SortArea;
        private RadioButton rbtn_All;
        private RadioButton rbtn_Select;
        private GroupBox gbx_SortMode;
        private RadioButton rbtn_Koujun;
        private RadioButton rbtn_Shoujun;

        #endregion

        /// <summary>
        /// Form_Sortのコンストラクタ関数
        /// </summary>
        public frm_Sort(GridVR160 wrkGrid)
        {
            InitializeComponent();
            // InitForm reads the combo boxes and radio buttons, so it must run after
            // InitializeComponent creates them.
            this.InitForm(wrkGrid);
        }

        /// <summary>
        /// 本ウィンドウの初期化処理(コンストラクタ関数から呼ばれる)
        /// </summary>
        private void InitForm(GridVR160 wrkGrid)
        {
            int oc;
            string wilter;

            //--------------------------------------------------
            // ソート項目と種別のリストを初期化
            //--------------------------------------------------
            this.cbx_Sort1.Items.Clear();
            this.cbx_Sort2.Items.Clear();

            for (oc = CommonTool.GetColStart(wrkGrid); oc < wrkGrid.ColumnCount; oc++)
            {
                // Each "\n\r" pair in the header text is removed before the text becomes a list
                // entry; only that exact order of the two characters is matched.
                wilter = wrkGrid.Columns[oc].HeaderText.Replace("\n\r","");
                ComboBox[] wrkComboAry = { this.cbx_Sort1, this.cbx_Sort2 };
                foreach (ComboBox wrkCombo in wrkComboAry)
                {
                    wrkCombo.Items.Add(wilter);
                }
            }
            //2段目のその他条件に、条件なしを入れる
            cbx_Sort2.Items.Insert(0,"None");
            cbx_Sort1.SelectedIndex = 0;
            cbx_Sort2.SelectedIndex = 0;

            //選択行がある場合は、選択行のみソートできるようにする
            if (0 < wrkGrid.SelectedRows.Count)
            {
                rbtn_Select.Checked = true;
            }

        }

        /// <summary>
        /// OK押下
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Both column indices count from the column GetColStart returned, so index 0 is that
            // column, not grid column 0.
            this.Sort_Colum1 = this.cbx_Sort1.SelectedIndex;
            // "None" maps to -1 and the first column to 0, the same numbering Sort_Colum1 uses.
            this.Sort_Colum2 = this.cbx_Sort2.SelectedIndex - 1;
            this.Sort_Order = rbtn_Shoujun.Checked;
            this.Sort_RowKind = rbtn_All.Checked;
        }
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
            this.cbx_Sort1 = new ComboBox();
            this.label2 = new Label();
            this.cbx_Sort2 = new ComboBox();
            this.gbx_SortArea = new GroupBox();
            this.rbtn_All = new RadioButton();
            this.rbtn_Select = new RadioButton();
            this.gbx_SortMode = new GroupBox();
            this.rbtn_Koujun = new RadioButton();
            this.rbtn_Shoujun = new RadioButton();
            this.gbx_SortArea.SuspendLayout();
            this.gbx_SortMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_OK
            // 
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(235, 22);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 4;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(235, 60);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "ソート条件";
            // 
            // cbx_Sort1
            // 
            this.cbx_Sort1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_Sort1.FormattingEnabled = true;
            this.cbx_Sort1.Location = new System.Drawing.Point(16, 26);
            this.cbx_Sort1.Name = "cbx_Sort1";
            this.cbx_Sort1.Size = new System.Drawing.Size(184, 20);
            this.cbx_Sort1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "次のソート条件";
            // 
            // cbx_Sort2
            // 
            this.cbx_Sort2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_Sort2.FormattingEnabled = true;
            this.cbx_Sort2.Location = new System.Drawing.Point(16, 64);
            this.cbx_Sort2.Name = "cbx_Sort2";
            this.cbx_Sort2.Size = new System.Drawing.Size(184, 20);
            this.cbx_Sort2.TabIndex = 1;
            // 
            // gbx_SortArea
            // 
            this.gbx_SortArea.Controls.Add(this.rbtn_All);
            this.gbx_SortArea.Controls.Add(this.rbtn_Select);
            this.gbx_SortArea.Location = new System.Drawing.Point(160, 101);
            this.gbx_SortArea.Name = "gbx_SortArea";
            this.gbx_SortArea.Size = new System.Drawing.Size(150, 66);
            this.gbx_SortArea.TabIndex = 3;
            this.gbx_SortArea.TabStop = false;
            this.gbx_SortArea.Text = "ソート範囲";
            // 
            // rbtn_All
            // 
            this.rbtn_All.AutoSize = true;
            this.rbtn_All.Checked = true;
            this.rbtn_All.Location = new System.Drawing.Point(28, 38);
            this.rbtn_All.Name = "rbtn_All";
            this.rbtn_All.Size = new System.Drawing.Size(47, 16);
            this.rbtn_All.TabIndex = 1;
            this.rbtn_All.TabStop = true;
            this.rbtn_All.Text = "全行";
            this.rbtn_All.UseVisualStyleBackColor = true;
            // 
            // rbtn_Select
            // 
            this.rbtn_Select.AutoSize = true;
            this.rbtn_Select.Location = new System.Drawing.Point(28, 16);
            this.rbtn_Select.Name = "rbtn_Select";
            this.rbtn_Select.Size = new System.Drawing.Size(111, 16);
            this.rbtn_Select.TabIndex = 0;
            this.rbtn_Select.Text = "選択したチャンネル";
            this.rbtn_Select.UseVisualStyleBackColor = true;
            // 
            // gbx_SortMode
            // 
            this.gbx_SortMode.Controls.Add(this.rbtn_Koujun);
            this.gbx_SortMode.Controls.Add(this.rbtn_Shoujun);
            this.gbx_SortMode.Location = new System.Drawing.Point(16, 101);
            this.gbx_SortMode.Name = "gbx_SortMode";
            this.gbx_SortMode.Size = new System.Drawing.Size(116, 66);
            this.gbx_SortMode.TabIndex = 2;
            this.gbx_SortMode.TabStop = false;
            this.gbx_SortMode.Text = "ソートモード";
            // 
            // rbtn_Koujun
            // 
            this.rbtn_Koujun.AutoSize = true;
            this.rbtn_Koujun.Location = new System.Drawing.Point(35, 36);
            this.rbtn_Koujun.Name = "rbtn_Koujun";
            this.rbtn_Koujun.Size = new System.Drawing.Size(47, 16);
            this.rbtn_Koujun.TabIndex = 1;
            this.rbtn_Koujun.Text = "降順";
            this.rbtn_Koujun.UseVisualStyleBackColor = true;
            // 
            // rbtn_Shoujun
            // 
            this.rbtn_Shoujun.AutoSize = true;
            this.rbtn_Shoujun.Checked = true;
            this.rbtn_Shoujun.Location = new System.Drawing.Point(35, 14);
            this.rbtn_Shoujun.Name = "rbtn_Shoujun";
            this.rbtn_Shoujun.Size = new System.Drawing.Size(47, 16);
            this.rbtn_Shoujun.TabIndex = 0;
            this.rbtn_Shoujun.TabStop = true;
            this.rbtn_Shoujun.Text = "昇順";
            this.rbtn_Shoujun.UseVisualStyleBackColor = true;
            // 
            // frm_Sort
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(331, 187);
            this.Controls.Add(this.gbx_SortMode);
            this.Controls.Add(this.gbx_SortArea);
            this.Controls.Add(this.cbx_Sort2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbx_Sort1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Sort";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ソート条件";
            this.gbx_SortArea.ResumeLayout(false);
            this.gbx_SortArea.PerformLayout();
            this.gbx_SortMode.ResumeLayout(false);
            this.gbx_SortMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
