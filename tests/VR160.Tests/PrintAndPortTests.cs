/*
 * Checks two features outside grid editing. The first is the paging of the memory grid through
 * Print on a fixed letter-sized page. The second is frm_CommPort storing the chosen serial port in
 * the application settings. The print test loops as a PrintPage handler would, feeding each page's
 * ending row and column into the next Print until HasMorePages is false. The port test saves the
 * real setting and restores it around its change.
 */
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace VR160.Tests
{
    public class PrintAndPortTests
    {
        /// <summary>Prints rows 1-60 of the memory grid on letter pages (100 dpi, 1 inch margins) as frm_Parent's PrintPage does.</summary>
        [Fact]
        public void PagesCarryColumnsAcrossAndThenRowsOn()
        {
            using (frm_Channel form = new frm_Channel(ChannelWindowTests.OpenedBean()))
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                GridVR160 grid = form.dgv_Popular;
                int currentRow = 0, currentCol = 0, pages = 0;
                int[] firstRows = new int[10], firstCols = new int[10];
                PrintPageEventArgs e;
                do
                {
                    // A new event args object is built for each page, with a 650 by 900 margin box
                    // inside an 850 by 1100 page.
                    e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    firstRows[pages] = currentRow;
                    firstCols[pages] = currentCol;
                    // Each page resumes at the row and column where the last one stopped; 60 is
                    // the number of rows to print.
                    Print print = new Print(currentRow, 60, currentCol);
                    print.DoPrint(grid, null, e);
                    currentRow = print.Current_Row;
                    currentCol = print.Current_Col;
                    pages++;
                }
                while (e.HasMorePages && pages < 10);

                // 650 units take the row numbers and five 100-wide columns, so 14 columns need three
                // pages a block of rows, and 60 rows two blocks.
                Assert.Equal(6, pages);
                int second = firstRows[3];
                // Rows per page depend on the measured row height, so only the range of the second
                // block's first row is pinned down.
                Assert.InRange(second, 30, 59);
                Assert.Equal(new[] { 0, 0, 0, second, second, second }, new[] { firstRows[0], firstRows[1], firstRows[2], firstRows[3], firstRows[4], firstRows[5] });
                Assert.Equal(new[] { 0, 5, 10, 0, 5, 10 }, new[] { firstCols[0], firstCols[1], firstCols[2], firstCols[3], firstCols[4], firstCols[5] });
                Assert.Equal(60, currentRow);
            }
        }

        [Fact]
        public void PortDialogSavesTheChosenPort()
        {
            string saved = Properties.Settings.Default.Comport;
            try
            {
                using (frm_CommPort form = new frm_CommPort())
                {
                    form.Show();
                    ComboBox ports = (ComboBox)form.Controls["cbx_Port"];
                    Assert.Equal(saved, ports.SelectedItem);
                    Assert.Contains(Properties.Resources.None, ports.Items.Cast<string>());
                    // The first set is the superset, so every port name the system reports must be
                    // offered.
                    Assert.Subset(new System.Collections.Generic.HashSet<string>(ports.Items.Cast<string>()), new System.Collections.Generic.HashSet<string>(SerialPort.GetPortNames()));
                    ports.Items.Add("/dev/ttyTEST");
                    ports.SelectedItem = "/dev/ttyTEST";
                    ((Button)form.Controls["btn_Ok"]).PerformClick();
                }
                // Reload rereads the stored settings, so the value passes only if OK saved it.
                Properties.Settings.Default.Reload();
                Assert.Equal("/dev/ttyTEST", Properties.Settings.Default.Comport);
            }
            finally
            {
                // Puts back and saves the previous port whatever the outcome.
                Properties.Settings.Default.Comport = saved;
                Properties.Settings.Default.Save();
            }
        }
    }
}
