/*
 * Orders DataGridView rows by comparing the text of a first column and, on a tie, a second column,
 * using a culture-aware comparer. Values in the column whose index equals the start column are
 * parsed to double first, so they compare as numbers; every other column compares as strings. The
 * direction set at construction multiplies the final result, so descending flips both the primary
 * and the tie-break outcome.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VR160
{
    /// <summary>
    /// ソートを制御するクラス
    /// </summary>
    class SortInfo : System.Collections.IComparer
    {
        /// <summary>
        /// +1 for ascending and -1 for descending; any SortOrder other than Descending, including
        /// None, gives +1.
        /// </summary>
        int sortOrder;
        System.Collections.Comparer comparer;
        private int orderCol1;
        /// <summary>
        /// Index of the tie-break column; -1 or lower turns off the second comparison.
        /// </summary>
        private int orderCol2;
        /// <summary>
        /// Only a sort column whose index equals this value gets the double conversion.
        /// </summary>
        private int StartCol;

        /// <summary>
        /// ソートを行うクラスのコンストラクタ
        /// </summary>
        /// <param name="order">昇順or降順</param>
        /// <param name="orderCol1">第一ソート列</param>
        /// <param name="orderCol2">第ニソート列</param>
        /// <param name="startCol">リストの数値列の開始列</param>
        public SortInfo(SortOrder order, int orderCol1, int orderCol2, int startCol)
        {
            this.sortOrder = order == SortOrder.Descending ? -1 : 1;
            this.orderCol1 = orderCol1;
            this.orderCol2 = orderCol2;
            this.StartCol = startCol;
            this.comparer = new System.Collections.Comparer(System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// xとyを比較して大小判定を行う
        /// </summary>
        /// <param name="x">比較される大小</param>
        /// <param name="y">比較する大小</param>
        /// <returns>x＜y…-1、x＝y…0、x＞y…+1</returns>
        public int Compare(object x, object y)
        {
            int value = 0;

            //xをDataGridViewRowクラスにキャストする
            DataGridViewRow cellX = (DataGridViewRow)x;

            //yをDataGridViewRowクラスにキャストする
            DataGridViewRow cellY = (DataGridViewRow)y;

            //xの数値データを取得
            string srcX1 = Convert.ToString(cellX.Cells[this.orderCol1].Value);
            //yの数値データを取得
            string srcY1 = Convert.ToString(cellY.Cells[this.orderCol1].Value);
            // Both sides stay strings unless the column is the numeric one, so the comparer never
            // mixes a string with a double.
            object x1 = srcX1;
            object y1 = srcY1;

            //数値列の場合、doubleにコンバートする
            if (this.orderCol1 == StartCol)
            {
                x1 = this.GetFreqValue(srcX1);
                y1 = this.GetFreqValue(srcY1);
            }

            //比較を行う
            value = this.comparer.Compare(x1, y1);

            //第一列が同じ数値だったら第二列で比較を行う
            if (value == 0 && -1 < this.orderCol2)
            {
                //xの数値データを取得
                string srcX2 = Convert.ToString(cellX.Cells[this.orderCol2].Value);
                //yの数値データを取得
                string srcY2 = Convert.ToString(cellY.Cells[this.orderCol2].Value);
                // Reached only when the first column ties, and uses the same string-or-number rule
                // as the first column.
                object x2 = srcX2;
                object y2 = srcY2;

                //数値列の場合、doubleにコンバートする
                if (this.orderCol2 == StartCol)
                {
                    x2 = this.GetFreqValue(srcX2);
                    y2 = this.GetFreqValue(srcY2);
                }

                //比較を行う
                value = this.comparer.Compare(x2, y2);
            }

            //降順であれば-1をかけ値を反転する
            value *= sortOrder;

            // Example: descending, numeric column, x=1.5 and y=2.0. The comparer gives -1, which
            // times -1 returns 1, so y sorts first.
            return value;
        }

        /// <summary>
        /// 周波数の数値データをdoubleにして返します
        /// </summary>
        /// <param name="freqVal">周波数データ</param>
        /// <returns>変換値</returns>
        private object GetFreqValue(string freqVal)
        {
            double ret;

            // Text that fails to parse becomes 0, including empty cells, since Convert.ToString
            // turns a null value into an empty string. Such rows therefore sort alongside real
            // zeros.
            if (!double.TryParse(freqVal, out ret))
            {
                ret = 0;
            }
            return ret;
        }
    }
}
