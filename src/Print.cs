using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VR160
{
    /// <summary>
    /// グリッド印刷の1ページ。行は Current_Row から endRow の前まで、列は Current_Col から。
    /// 幅に入らない列は次のページに続け、全列を印刷してから次の行に進む
    /// </summary>
    class Print
    {
        /// <summary>次のページの最初の行 (0から)</summary>
        public int Current_Row;
        /// <summary>次のページの最初の列 (表示列の番号)</summary>
        public int Current_Col;
        private int EndRow;

        public Print(int currentRow, int endRow, int currentCol)
        {
            Current_Row = currentRow;
            EndRow = endRow;
            Current_Col = currentCol;
        }

        /// <summary>
        /// 1ページを描く: 行番号、見出し、行。e.HasMorePages を設定する
        /// </summary>
        public void DoPrint(GridVR160 wrkGrid, object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            Font font = wrkGrid.Font;
            int rowHeight = (int)font.GetHeight(g) + 6;
            int headerWidth = wrkGrid.RowHeadersWidth;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in wrkGrid.Columns)
            {
                if (col.Visible) columns.Add(col);
            }
            // The columns that fit beside the row numbers, at least one.
            int lastCol = Current_Col;
            int width = headerWidth + columns[lastCol].Width;
            while (lastCol + 1 < columns.Count && width + columns[lastCol + 1].Width <= area.Width)
            {
                lastCol++;
                width += columns[lastCol].Width;
            }
            int rows = Math.Max(1, area.Height / rowHeight - 1);
            int endRow = Math.Min(EndRow, Current_Row + rows);

            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.NoWrap;
            for (int r = Current_Row - 1; r < endRow; r++)
            {
                int y = area.Top + (r - Current_Row + 1) * rowHeight;
                int x = area.Left;
                DrawCell(g, font, format, (r < Current_Row) ? "" : Convert.ToString(wrkGrid.Rows[r].HeaderCell.Value), x, y, headerWidth, rowHeight);
                x += headerWidth;
                for (int c = Current_Col; c <= lastCol; c++)
                {
                    string text = columns[c].HeaderText;
                    if (r >= Current_Row)
                    {
                        object value = wrkGrid[columns[c].Index, r].Value;
                        text = (value is bool) ? ((bool)value ? "ON" : "") : Convert.ToString(value);
                    }
                    DrawCell(g, font, format, text, x, y, columns[c].Width, rowHeight);
                    x += columns[c].Width;
                }
            }

            // Next page: the rest of the columns for these rows, else the next rows from the first column.
            if (lastCol + 1 < columns.Count)
            {
                Current_Col = lastCol + 1;
            }
            else
            {
                Current_Col = 0;
                Current_Row = endRow;
            }
            e.HasMorePages = Current_Row < EndRow;
        }

        private static void DrawCell(Graphics g, Font font, StringFormat format, string text, int x, int y, int width, int height)
        {
            g.DrawRectangle(Pens.Black, x, y, width, height);
            g.DrawString(text, font, Brushes.Black, new RectangleF(x + 2, y, width - 4, height), format);
        }
    }
}
