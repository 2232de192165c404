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
            // Mono prints text in points whatever the page unit, so the page is drawn in points:
            // the margins (1/100 inch) and the grid's widths (pixels, taken as 1/100 inch) scale by 0.72.
            g.PageUnit = GraphicsUnit.Point;
            const float POINT = 0.72f;
            RectangleF area = new RectangleF(e.MarginBounds.X * POINT, e.MarginBounds.Y * POINT, e.MarginBounds.Width * POINT, e.MarginBounds.Height * POINT);
            Font font = wrkGrid.Font;
            float rowHeight = font.GetHeight(g) + 6;
            float headerWidth = wrkGrid.RowHeadersWidth * POINT;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in wrkGrid.Columns)
            {
                if (col.Visible) columns.Add(col);
            }
            // The columns that fit beside the row numbers, at least one.
            int lastCol = Current_Col;
            float width = headerWidth + columns[lastCol].Width * POINT;
            while (lastCol + 1 < columns.Count && width + columns[lastCol + 1].Width * POINT <= area.Width)
            {
                lastCol++;
                width += columns[lastCol].Width * POINT;
            }
            int rows = Math.Max(1, (int)(area.Height / rowHeight) - 1);
            int endRow = Math.Min(EndRow, Current_Row + rows);

            for (int r = Current_Row - 1; r < endRow; r++)
            {
                float y = area.Top + (r - Current_Row + 1) * rowHeight;
                float x = area.Left;
                DrawCell(g, font, (r < Current_Row) ? "" : Convert.ToString(wrkGrid.Rows[r].HeaderCell.Value), x, y, headerWidth, rowHeight);
                x += headerWidth;
                for (int c = Current_Col; c <= lastCol; c++)
                {
                    string text = columns[c].HeaderText;
                    if (r >= Current_Row)
                    {
                        object value = wrkGrid[columns[c].Index, r].Value;
                        text = (value is bool) ? ((bool)value ? "ON" : "") : Convert.ToString(value);
                    }
                    DrawCell(g, font, text, x, y, columns[c].Width * POINT, rowHeight);
                    x += columns[c].Width * POINT;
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

        /// <summary>
        /// 枠と文字。Mono の印刷は矩形やクリップの中の文字を描かないので、文字は枠の幅に切って位置で描く
        /// </summary>
        private static void DrawCell(Graphics g, Font font, string text, float x, float y, float width, float height)
        {
            g.DrawRectangle(Pens.Black, x, y, width, height);
            while (0 < text.Length && width - 4 < g.MeasureString(text, font).Width)
            {
                text = text.Substring(0, text.Length - 1);
            }
            g.DrawString(text, font, Brushes.Black, x + 2, y + (height - font.GetHeight(g)) / 2);
        }
    }
}
