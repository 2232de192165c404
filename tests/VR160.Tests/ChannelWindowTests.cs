/*
 * Checks that frm_Channel, built from a MemoryBean, shows the bean in its grids, and that GetItem
 * writes the grids back into Current_Bean with only the edited fields changed. Frequency typing is
 * driven through the grid's editing path, and MessageBoxes.Answer captures the refusals as
 * "title|text" strings. Other checks cover calling the protected editing hook with no control,
 * copying a row with ChangeRow, and undoing per grid with UndoSet and Undo. OpenedBean and Type
 * are shared with the CommTests and FileAndCsvTests classes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VR160.Tests
{
    /// <summary>
    /// The channel window as frm_Parent uses it: built from a bean, edited in its grids, read
    /// back with GetItem.
    /// </summary>
    public class ChannelWindowTests
    {
        /// <summary>A bean read from a memory image, as Open does it.</summary>
        internal static MemoryBean OpenedBean()
        {
            // Gets the sample bean through its memory image, as SetMemoryData writes it and
            // GetMemoryData reads it, so the bean holds what an image file carries.
            MemoryBean bean = new MemoryBean();
            new DataConvert(bean).GetMemoryData(new DataConvert(MemoryImageTests.SampleBean()).SetMemoryData());
            // Sets values in the special, Jr and VFO tabs so those grids have something to check;
            // 3 and 27 are indices into CommonTool.CTCSSS and USER_CTCSSS, as the later asserts
            // show.
            bean.MemoryChDir.Special_Dir[4].ShowText = "特定";
            bean.SpecialCh.Special_Ch[4].Tone_Freq = 3;
            bean.JrSquelch.Jr_Ch[18].Pr_Frq = 27;
            bean.MemoryChDir.Vfo_Dir[6].ShowText = "VHF";
            return bean;
        }

        [Fact]
        public void GridsShowTheBeanAndGetItemGivesItBack()
        {
            MemoryBean bean = OpenedBean();
            // A copy goes to the form so the untouched original can be compared with Current_Bean
            // after GetItem.
            using (frm_Channel form = new frm_Channel(bean.Copy()))
            {
                Assert.Equal(900, form.dgv_Popular.RowCount);
                Assert.Equal("433.125", form.dgv_Popular[1, 5].Value);
                Assert.Equal("AM", form.dgv_Popular[2, 5].Value);
                Assert.Equal("１２", form.dgv_Popular[8, 5].Value);
                Assert.Equal("SKIP", form.dgv_Popular[10, 5].Value);
                // A channel with no frequency shows an empty string, not a zero frequency.
                Assert.Equal("", form.dgv_Popular[1, 1].Value);
                Assert.Equal("118.000", form.dgv_Skip[0, 2].Value);
                Assert.Equal("ONLY", form.dgv_Skip[9, 2].Value);
                Assert.Equal("1240.000", form.dgv_Pms[0, 99].Value);
                Assert.Equal("146.000", form.dgv_Vfo[0, 6].Value);
                Assert.Equal("VHF", form.dgv_Vfo[9, 6].Value);
                Assert.Equal("ＴＶ", form.dgv_Tv[1, 61].Value);
                // The Jr grid shows the USER_CTCSSS entry at index Pr_Frq 27, and the special grid
                // shows the CTCSSS entry at index Tone_Freq 3.
                Assert.Equal(CommonTool.USER_CTCSSS[27], form.dgv_Jr[2, 18].Value);
                Assert.Equal(CommonTool.CTCSSS[3], form.dgv_Special[2, 4].Value);
                Assert.Equal("特定", form.dgv_Special[5, 4].Value);
                Assert.Equal(CommonTool.RADIO_NAMES[272], form.dgv_Radio[1, 272].Value);
                Assert.Equal(CommonTool.KYUKYU_MOVEFREQS[19], form.dgv_Kyukyu[1, 19].Value);

                form.GetItem();
                // Compare returns false when the beans match, as it is used throughout these
                // tests, so an unedited GetItem changes nothing.
                Assert.False(bean.Compare(form.Current_Bean));

                // An edit in a grid reaches the bean, and only there.
                form.dgv_Popular[2, 5].Value = "WFM-R";
                form.dgv_Tv[4, 0].Value = "コメント";
                form.dgv_Popular[0, 5].Value = true;
                form.GetItem();
                VFOMEMORYCH_FORMAT ch = form.Current_Bean.MemoryCh.Memory_Ch[5];
                // "WFM-R" is stored as Mode 2, and the check box in column 0 becomes Memory_Pref
                // 1.
                Assert.Equal(2, ch.Mode);
                Assert.Equal(1, ch.RadioIc_Rx);
                Assert.Equal("コメント", form.Current_Bean.MemoryChDir.Tv_Dir[0].ShowText);
                Assert.Equal(1, form.Current_Bean.MemoryChDir.Mr_Dir[5].Memory_Pref);
                // Putting back exactly the prior values (AM is Mode 1) makes the beans match
                // again, which proves the three edits touched no other field.
                ch.Mode = 1;
                ch.RadioIc_Rx = 0;
                form.Current_Bean.MemoryChDir.Tv_Dir[0].ShowText = "";
                form.Current_Bean.MemoryChDir.Mr_Dir[5].Memory_Pref = 0;
                Assert.False(bean.Compare(form.Current_Bean));
            }
        }
    
        /// <summary>Types into a cell as a user does and leaves it.</summary>
        internal static void Type(DataGridView grid, int col, int row, string text)
        {
            // Going through BeginEdit, the editing control and EndEdit runs the grid's end-of-edit
            // path, where the frequency checks below raise their message boxes.
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void FrequencyEntryIsCheckedAgainstItsBand()
        {
            using (frm_Channel form = new frm_Channel())
            {
                // The form is shown so that the grids can open an editing control.
                form.Show();
                GridVR160 grid = form.dgv_Popular;
                string error1 = Properties.Resources.msg_FreqTitle + "|" + Properties.Resources.msg_FreqError1;
                string error2 = Properties.Resources.msg_FreqTitle + "|" + Properties.Resources.msg_FreqError2;

                // 1300.5 lies in no band and gets the first error; 145.6731 is in band but on no
                // usable step and gets the second; each refusal leaves the cell empty.
                Assert.Equal(new[] { error1 }, MessageBoxes.Answer(() => Type(grid, 1, 3, "1300.5")));
                Assert.Equal("", grid[1, 3].Value);
                Assert.Equal(new[] { error2 }, MessageBoxes.Answer(() => Type(grid, 1, 3, "145.6731")));
                Assert.Equal("", grid[1, 3].Value);
                // VFO rows take only their own band.
                Assert.Equal(new[] { error1 }, MessageBoxes.Answer(() => Type(form.dgv_Vfo, 0, 0, "145.000")));

                Assert.Empty(MessageBoxes.Answer(() => Type(grid, 1, 3, "145.675")));
                Assert.Empty(MessageBoxes.Answer(() => Type(grid, 1, 4, "433.0125")));
                Assert.Equal("145.675", grid[1, 3].Value);
                // The step column is derived from the frequency: 145.675 gets 5.0 KHz, while
                // 433.0125 is no multiple of 5 kHz but is a multiple of 12.5 kHz.
                Assert.Equal("5.0 KHz", grid[3, 3].Value);
                Assert.Equal("12.5 KHz", grid[3, 4].Value);
                form.GetItem();

                VFOMEMORYCH_FORMAT ch = form.Current_Bean.MemoryCh.Memory_Ch[3];
                // The frequency is stored one decimal digit per field: 145.675 gives 1, 4, 5, 6,
                // 7, 5 from the 100 MHz digit down to the 1 kHz digit.
                Assert.Equal(new[] { 1, 4, 5, 6, 7, 5 }, new[] { ch.Rx_Freq_100M, ch.Rx_Freq_10M, ch.Rx_Freq_1M, ch.Rx_Freq_100K, ch.Rx_Freq_10K, ch.Rx_Freq_1K });
                Assert.Equal(1, form.Current_Bean.MemoryChDir.Mr_Dir[3].Memory_Write);
                // 433.0125 has a digit below the 1 kHz field; the test expects Getfreq to give
                // back the full value to four places and RefFreq_Rx to be set to 1.
                Assert.Equal(433.0125, CommonTool.Getfreq(form.Current_Bean.MemoryCh.Memory_Ch[4]), 4);
                Assert.Equal(1, form.Current_Bean.MemoryCh.Memory_Ch[4].RefFreq_Rx);
            }
        }
    
        [Fact]
        public void EditingControlShowingWithoutAControlDoesNotThrow()
        {
            // Mono's grid raises it so when a combo cell is double-clicked.
            using (frm_Channel form = new frm_Channel())
            {
                form.Show();
                GridVR160 grid = form.dgv_Popular;
                // Column 2 is the mode combo; the call passes if it throws nothing.
                grid.CurrentCell = grid[2, 2];
                typeof(DataGridView).GetMethod("OnEditingControlShowing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewEditingControlShowingEventArgs(null, new DataGridViewCellStyle()) });
            }
        }

        [Fact]
        public void ChangeRowCopiesAChannelAndUndoRestoresEachGrid()
        {
            using (frm_Channel form = new frm_Channel(OpenedBean()))
            {
                GridVR160 grid = form.dgv_Popular;
                // The snapshot is taken before ChangeRow copies row 5 over row 1, so Undo can
                // restore row 1 as empty.
                form.UndoSet(grid);
                form.ChangeRow(grid, grid.Rows[1], grid.Rows[5]);
                Assert.Equal("433.125", grid[1, 1].Value);
                Assert.Equal("１２", grid[8, 1].Value);
                form.GetItem();
                VFOMEMORYCH_FORMAT ch = form.Current_Bean.MemoryCh.Memory_Ch[1];
                Assert.Equal(433.125, CommonTool.Getfreq(ch), 4);
                // The copy carries the name in Ans, the tone index 12 and Memory_Write, not only
                // the grid text.
                Assert.Equal("１２", ConvertTool.GetString(ch.Ans));
                Assert.Equal(12, ch.Tone_Freq);
                Assert.Equal(1, form.Current_Bean.MemoryChDir.Mr_Dir[1].Memory_Write);

                form.UndoSet(form.dgv_Skip);
                form.dgv_Skip[0, 2].Value = "";
                // The memory grid's snapshot comes back, not the later one of the skip grid.
                form.Undo(grid);
                Assert.Equal("", grid[1, 1].Value);
                // Undo of the memory grid leaves the skip grid's edit in place, and the skip
                // grid's snapshot stays on UndoGrid until its own Undo.
                Assert.Equal("", form.dgv_Skip[0, 2].Value);
                Assert.Single(form.UndoGrid);
                form.Undo(form.dgv_Skip);
                Assert.Equal("118.000", form.dgv_Skip[0, 2].Value);
                Assert.Empty(form.UndoGrid);
            }
        }
    }
}
