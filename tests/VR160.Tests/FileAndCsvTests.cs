/*
 * Covers the channel window's file jobs against an opened bean. Saving writes an image that Open
 * reads back to an equal bean, and closing asks only after an edit. CSV export and import
 * round-trip a grid, while refused imports report the CSV line at fault and leave the grid as it
 * was. GridAddFreq fills rows at a frequency step from the current row, and SortGrid orders by
 * frequency and then name, over all rows or only the selected ones. MessageBoxes.Answer returns
 * the boxes shown as "title|text" strings, answering with the given result.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VR160.Tests
{
    /// <summary>
    /// The channel window's file jobs: save and open, close with unsaved edits, CSV, add range, sort.
    /// </summary>
    public class FileAndCsvTests
    {
        /// <summary>
        /// Import errors come as the import-error title, a bar, and then the message text.
        /// </summary>
        private static readonly string Error = Properties.Resources.title_ImportError + "|";

        /// <summary>
        /// Reads an image as the Open command does, by feeding the file's bytes to GetMemoryData.
        /// </summary>
        private static MemoryBean Open(string path)
        {
            MemoryBean bean = new MemoryBean();
            new DataConvert(bean).GetMemoryData(File.ReadAllBytes(path).ToList());
            return bean;
        }

        /// <summary>
        /// A value-by-value snapshot of every cell, so xUnit can compare a grid before and after.
        /// </summary>
        private static object[][] Cells(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
        }

        [Fact]
        public void SavedFileOpensToAnEqualBeanWithItsComments()
        {
            string path = Path.GetTempFileName();
            using (frm_Channel form = new frm_Channel(ChannelWindowTests.OpenedBean()))
            {
                // Column 13 holds the comment; the comma checks that comments survive inside the
                // image.
                form.dgv_Popular[13, 5].Value = "メモ,コメント";
                form.dgv_Vfo[9, 12].Value = "UHF";
                form.Save(path);
                // Save puts the file name in the caption and keeps the full path for a later save.
                Assert.Equal(Path.GetFileName(path), form.Text);
                Assert.Equal(path, form.SAVE_POSITION);

                MemoryBean opened = Open(path);
                Assert.False(opened.Compare(form.Current_Bean));
                Assert.Equal("メモ,コメント", opened.MemoryChDir.Mr_Dir[5].ShowText);
                Assert.Equal("特定", opened.MemoryChDir.Special_Dir[4].ShowText);
                // Special_Dir[4] had a comment, but the marine entry with the same index stays
                // empty.
                Assert.Equal("", opened.MemoryChDir.Marine_Dir[4].ShowText);
                Assert.Equal("UHF", opened.MemoryChDir.Vfo_Dir[12].ShowText);
            }
            File.Delete(path);
        }

        [Fact]
        public void ClosingAsksOnlyWhenTheBeanChanged()
        {
            string msg = Properties.Resources.msg_Close;
            frm_Channel form = new frm_Channel(ChannelWindowTests.OpenedBean());
            form.Show();
            form.dgv_Popular[13, 0].Value = "edit";
            // Cancel keeps the edited window open; No closes it without another box.
            List<string> asked = MessageBoxes.Answer(() => form.Close(), DialogResult.Cancel);
            Assert.Single(asked);
            Assert.EndsWith(msg, asked[0]);
            Assert.False(form.IsDisposed);
            MessageBoxes.Answer(() => form.Close(), DialogResult.No);
            Assert.True(form.IsDisposed);

            form = new frm_Channel(ChannelWindowTests.OpenedBean());
            form.Show();
            // With no edit, Close shows no box at all.
            Assert.Empty(MessageBoxes.Answer(() => form.Close()));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ExportThenImportChangesNothing()
        {
            string path = Path.GetTempFileName();
            using (frm_Channel form = new frm_Channel(ChannelWindowTests.OpenedBean()))
            {
                // Quotes and a comma check that the CSV writer and reader escape the comment and
                // unescape it back.
                form.dgv_Popular[13, 5].Value = "\"引用\",";
                foreach (GridVR160 grid in new[] { form.dgv_Popular, form.dgv_Vfo, form.dgv_Special })
                {
                    object[][] before = Cells(grid);
                    form.WriteCsv(grid, path);
                    // The comment column is found by its header and changed after the export, so
                    // only the import can restore it.
                    grid[CommonTool.GetTitleCol(grid, Properties.Resources.Column13), 0].Value = "x";
                    Assert.Empty(MessageBoxes.Answer(() => form.ReadCsv(grid, path)));
                    Assert.Equal(before, Cells(grid));
                }
                MemoryBean bean = form.Current_Bean.Copy();
                form.GetItem();
                // Compare returning true here shows that GetItem did pick up the row-5 comment
                // from the grid.
                Assert.True(bean.Compare(form.Current_Bean));
                Assert.Equal("\"引用\",", form.Current_Bean.MemoryChDir.Mr_Dir[5].ShowText);
            }
            File.Delete(path);
        }

        [Fact]
        public void ImportReportsWhatTheTabRefusesAndChangesNothing()
        {
            string path = Path.GetTempFileName();
            System.Text.Encoding sjis = System.Text.Encoding.GetEncoding("Shift-JIS");
            using (frm_Channel form = new frm_Channel(ChannelWindowTests.OpenedBean()))
            {
                GridVR160 grid = form.dgv_Popular;
                object[][] before = Cells(grid);
                string header = "\"周波数\",\"モード\"\r\n";

                File.WriteAllText(path, header + "145.000,AM\r\n1300.5,AM\r\n", sjis);
                Assert.Equal(new[] { Error + "3" + Properties.Resources.msg_ImportError2 }, MessageBoxes.Answer(() => form.ReadCsv(grid, path)));
                File.WriteAllText(path, header + "145.000,FM\r\n", sjis);
                Assert.Equal(new[] { Error + "2" + Properties.Resources.msg_ImportError2 }, MessageBoxes.Answer(() => form.ReadCsv(grid, path)));
                File.WriteAllText(path, "a,b\r\n1,2\r\n", sjis);
                // Unknown headers and a missing file both give the first import error.
                Assert.Equal(new[] { Error + Properties.Resources.msg_ImportError1 }, MessageBoxes.Answer(() => form.ReadCsv(grid, path)));
                File.Delete(path);
                Assert.Equal(new[] { Error + Properties.Resources.msg_ImportError1 }, MessageBoxes.Answer(() => form.ReadCsv(grid, path)));
                // Each refused import left every cell as it was, so no import is applied in part.
                Assert.Equal(before, Cells(grid));

                File.WriteAllText(path, header + "145.000,AM\r\n,\r\n", sjis);
                Assert.Empty(MessageBoxes.Answer(() => form.ReadCsv(grid, path)));
                // ",", an empty row, empties row 1, while row 5, beyond the file's rows, keeps its
                // frequency.
                Assert.Equal("145.000", grid[1, 0].Value);
                Assert.Equal("", grid[1, 1].Value);
                Assert.Equal("433.125", grid[1, 5].Value);
            }
            File.Delete(path);
        }

        [Fact]
        public void AddRangeFillsRowsFromTheCurrentOne()
        {
            using (frm_Channel form = new frm_Channel())
            {
                form.Show();
                GridVR160 grid = form.dgv_Popular;
                grid.CurrentCell = grid[1, 10];
                // Starting at the current row 10, three rows get 433.000, then 12.5 kHz more for
                // each row; rows 9 and 13 stay empty.
                Assert.Empty(MessageBoxes.Answer(() => form.GridAddFreq(grid, "433.000", 3, 3)));
                Assert.Equal(new object[] { "", "433.000", "433.0125", "433.025", "" }, Enumerable.Range(9, 5).Select(r => grid[1, r].Value));
                Assert.Equal("12.5 KHz", grid[3, 11].Value);
                Assert.Equal("12.5 KHz", grid[3, 12].Value);

                grid.CurrentCell = grid[1, 20];
                Assert.Equal(new[] { Properties.Resources.msg_FreqTitle + "|" + Properties.Resources.msg_FreqError1 },
                             MessageBoxes.Answer(() => form.GridAddFreq(grid, "1300.000", 2, 0)));
                // A start frequency in no band gives one box and writes nothing.
                Assert.Equal("", grid[1, 20].Value);

                form.GetItem();
                Assert.Equal(433.0125, CommonTool.Getfreq(form.Current_Bean.MemoryCh.Memory_Ch[11]), 4);
            }
        }

        [Fact]
        public void SortByFrequencyThenNameOverAllOrSelectedRows()
        {
            using (frm_Channel form = new frm_Channel())
            {
                form.Show();
                GridVR160 grid = form.dgv_Popular;
                string[][] rows = { new[] { "433.000", "Ｃ" }, new[] { "", "" }, new[] { "145.000", "Ｂ" }, new[] { "433.000", "Ａ" }, new[] { "9.000", "Ｄ" } };
                for (int r = 0; r < rows.Length; r++)
                {
                    grid[1, r].Value = rows[r][0];
                    grid[8, r].Value = rows[r][1];
                    // CellFormat gives each row the formatting that a typed frequency would get.
                    form.CellFormat(grid, rows[r][0], 1, r);
                }
                // Columns count from the frequency: 0 is the frequency, 7 the name.
                form.SortGrid(grid, 0, 7, true, true);
                // Empty rows sort last, and the two 433.000 rows are ordered by name, Ａ before Ｃ.
                Assert.Equal(new object[] { "9.000", "145.000", "433.000", "433.000", "", "" }, Enumerable.Range(0, 6).Select(r => grid[1, r].Value));
                Assert.Equal(new object[] { "Ｄ", "Ｂ", "Ａ", "Ｃ" }, Enumerable.Range(0, 4).Select(r => grid[8, r].Value));

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                // With -1 as the second key and only rows 0 and 2 selected, just those two swap
                // (9.000 and 433.000), and rows 1 and 3 keep their places.
                form.SortGrid(grid, 0, -1, false, false);
                Assert.Equal(new object[] { "433.000", "145.000", "9.000", "433.000" }, Enumerable.Range(0, 4).Select(r => grid[1, r].Value));
            }
        }
    }
}
