/*
 * Drives frm_Parent the way a user would. Start shows the form and pumps events, Window fills the
 * grid of the child opened at start with rows from a channel window built on
 * ChannelWindowTests.OpenedBean, and Click fires menu items by name. Each test then issues edit,
 * search or setting commands and checks the grid or the bean. Tick lets the parent's menu timer
 * enable commands such as Undo and Find Next between steps. Dialogs that a command raises are
 * answered through MessageBoxes, which polls for them while the click runs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VR160.Tests
{
    /// <summary>
    /// Commands run from frm_Parent's menus on the window it opens at start, as Program starts it.
    /// </summary>
    public class ParentTests
    {
        private static frm_Parent Start()
        {
            frm_Parent parent = new frm_Parent();
            parent.Show();
            // Pumps the queued messages once so the window opened at start is in place before a
            // test looks for it.
            Application.DoEvents();
            return parent;
        }

        private static void Click(frm_Parent parent, string name)
        {
            // Only the items one level under each top menu are searched; every item with the given
            // name is clicked, and a name found nowhere does nothing.
            foreach (ToolStripMenuItem menu in parent.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (item.Name == name) item.PerformClick();
                }
            }
        }

        /// <summary>The blank window at start, opened as a memory read from a file.</summary>
        private static frm_Channel Window(frm_Parent parent)
        {
            frm_Channel window = (frm_Channel)parent.ActiveMdiChild;
            // Rows are matched by index, so the started window's grid needs at least as many rows
            // as the source grid; only the cell values are copied.
            new frm_Channel(ChannelWindowTests.OpenedBean()).dgv_Popular.Rows.Cast<DataGridViewRow>().ToList()
                .ForEach(row => window.dgv_Popular.Rows[row.Index].SetValues(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()));
            return window;
        }

        /// <summary>The visible cells: the hidden clear mark stays on the row a command emptied.</summary>
        private static object[][] Cells(DataGridView grid)
        {
            // Hidden cells are skipped because a command may leave a clear mark there, which would
            // make an undone grid look different.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => c.Value).ToArray()).ToArray();
        }

        /// <summary>Lets the menu timer (500 ms) enable what the last command made possible.</summary>
        private static void Tick()
        {
            // 700 ms of pumping with 20 ms sleeps outlasts at least one 500 ms timer tick.
            System.DateTime end = System.DateTime.Now.AddMilliseconds(700);
            while (System.DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void InsertThenDeleteLeavesTheGridAsBeforeAndUndoTakesEachBack()
        {
            using (frm_Parent parent = Start())
            {
                frm_Channel window = Window(parent);
                GridVR160 grid = window.dgv_Popular;
                object[][] before = Cells(grid);
                // Inserting at row 0 shifts every row down by one, so 145.675 moves from row 0 to
                // row 1 and 433.125 from row 5 to row 6.
                grid.CurrentCell = grid[1, 0];
                Click(parent, "mitm_Insert");
                Assert.Equal("", grid[1, 0].Value);
                Assert.Equal("145.675", grid[1, 1].Value);
                Assert.Equal("433.125", grid[1, 6].Value);
                grid.ClearSelection();
                grid.CurrentCell = grid[1, 0];
                // Deleting the inserted blank row shifts the rows back, so the visible cells match
                // the starting grid.
                Click(parent, "mitm_Delete");
                Assert.Equal(before, Cells(grid));

                Tick();
                // The first Undo reverses the delete, which puts 433.125 back at row 6; the second
                // Undo reverses the insert.
                Click(parent, "mitm_Undo");
                Assert.Equal("433.125", grid[1, 6].Value);
                Click(parent, "mitm_Undo");
                Assert.Equal(before, Cells(grid));
            }
        }

        [Fact]
        public void DeleteTakesOutEachSelectedRowAndCutIsUndoneToo()
        {
            using (frm_Parent parent = Start())
            {
                frm_Channel window = Window(parent);
                GridVR160 grid = window.dgv_Popular;
                // Copying row 0 into the last row puts 145.675 at both ends of the grid.
                grid.Rows[899].SetValues(grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                object[][] before = Cells(grid);
                System.Func<string[]> frequencies = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value as string).Where(v => !string.IsNullOrEmpty(v)).ToArray();
                grid.CurrentCell = grid[1, 2];
                grid.ClearSelection();
                // Row 2, which holds the current cell, is selected together with rows 5 and 899,
                // so all three go and only row 0's 145.675 is left.
                foreach (int row in new[] { 899, 5, 2 }) grid.Rows[row].Selected = true;
                Click(parent, "mitm_Delete");
                Assert.Equal(new[] { "145.675" }, frequencies());
                Tick();
                Click(parent, "mitm_Undo");
                Assert.Equal(before, Cells(grid));

                grid.CurrentCell = grid[1, 5];
                grid.ClearSelection();
                Tick();
                // With no selection, Cut takes just the current row 5, which leaves both 145.675
                // rows.
                Click(parent, "mitm_Cut");
                Assert.Equal(new[] { "145.675", "145.675" }, frequencies());
                Tick();
                Click(parent, "mitm_Undo");
                Assert.Equal(before, Cells(grid));
            }
        }

        [Fact]
        public void FindThenFindNextWalksTheHitsAndGoToMovesTheRow()
        {
            using (frm_Parent parent = Start())
            {
                frm_Channel window = Window(parent);
                GridVR160 grid = window.dgv_Popular;
                grid.CurrentCell = grid[1, 0];
                MessageBoxes.Answer<frm_Find>(() => Click(parent, "mitm_Find"), find =>
                {
                    // The search for "5" starts at the current row, which already matches, so the
                    // cursor stays on row 0.
                    SetModeTests.Find<TextBox>(find, "txt_FindValue").Text = "5";
                    SetModeTests.Find<Button>(find, "btn_Ok").PerformClick();
                });
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Tick();
                Click(parent, "mitm_FindNext");
                Assert.Equal(5, grid.CurrentCell.RowIndex);
                // The next search raises exactly one message box and leaves the cursor on row 5.
                Assert.Single(MessageBoxes.Answer(() => Click(parent, "mitm_FindNext")));
                Assert.Equal(5, grid.CurrentCell.RowIndex);

                MessageBoxes.Answer<frm_GoChannel>(() => Click(parent, "mitm_Goto"), go =>
                {
                    SetModeTests.Find<NumericUpDown>(go, "udn_Channel").Value = 120;
                    SetModeTests.Find<Button>(go, "btn_Ok").PerformClick();
                });
                // Channel numbers are 1-based, so channel 120 is row 119.
                Assert.Equal(119, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void SetModeOkReachesTheBeanAndGivesDcsReverseToEveryMemoryChannel()
        {
            using (frm_Parent parent = Start())
            {
                frm_Channel window = (frm_Channel)parent.ActiveMdiChild;
                MessageBoxes.Answer<frm_SetMode>(() => Click(parent, "mitm_Setting"), setMode =>
                {
                    SetModeTests.Find<NumericUpDown>(setMode, "Apo").Value = 2;
                    SetModeTests.Find<NumericUpDown>(setMode, "udn_DcsRv").Value = 1;
                    SetModeTests.Find<NumericUpDown>(setMode, "udn_SpVol").Value = 20;
                    SetModeTests.Find<Button>(setMode, "btn_Ok").PerformClick();
                });
                Assert.Equal(2, window.Current_Bean.SetMode.Apo);
                // The speaker volume lands in the operating area rather than in SetMode, and the
                // DCS reverse value is copied into each memory channel.
                Assert.Equal(20, window.Current_Bean.OprArea.Common.Sp_Vol);
                Assert.All(window.Current_Bean.MemoryCh.Memory_Ch, ch => Assert.Equal(1, ch.Dcs_Rv));

                MessageBoxes.Answer<frm_SetMode>(() => Click(parent, "mitm_Setting"), setMode =>
                {
                    SetModeTests.Find<NumericUpDown>(setMode, "Apo").Value = 9;
                    // Cancel discards the edited 9, so Apo keeps the 2 set by OK above.
                    SetModeTests.Find<Button>(setMode, "btn_Cancel").PerformClick();
                });
                Assert.Equal(2, window.Current_Bean.SetMode.Apo);
            }
        }
    }
}
