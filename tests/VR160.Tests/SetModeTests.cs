/*
 * Tests frm_SetMode and frm_BankNameLink directly, each on a bean from
 * ChannelWindowTests.OpenedBean. frm_SetMode works on copies exposed as EditBean, EditCh and
 * EditBeep and leaves the passed bean as it was. frm_BankNameLink's OK, in contrast, writes names
 * and links into the bean itself. Find is also used by ParentTests to reach controls by name.
 */
using System.Windows.Forms;
using Xunit;

namespace VR160.Tests
{
    public class SetModeTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; an unknown name throws
            // because the returned array is empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OkGivesASetModeThatDiffersOnlyWhereEditedAndSurvivesTheImage()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            using (frm_SetMode form = new frm_SetMode(bean))
            {
                form.Show();
                // Show loads the bean's values into the controls, so Apo reads 3 and the band-skip
                // box for band 12 is checked.
                Assert.Equal(3, Find<NumericUpDown>(form, "Apo").Value);
                Assert.True(Find<CheckBox>(form, "VfoBandSkip12").Checked);
                Assert.Equal(65535, Find<NumericUpDown>(form, "ShoubouMemoryCh_No").Maximum);
                Find<NumericUpDown>(form, "Apo").Value = 7;
                Find<CheckBox>(form, "Stereo").Checked = true;
                Find<CheckBox>(form, "VfoBandSkip3").Checked = true;
                Find<TextBox>(form, "txt_Message").Text = "ＡＢＣ";
                Find<NumericUpDown>(form, "udn_DcsRv").Value = 1;
                Find<Button>(form, "btn_Ok").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Starting from a copy of the untouched SetMode and applying only the edits means
                // that Compare returning false proves OK changed nothing else.
                SET_MODE expected = bean.SetMode.Copy();
                expected.Apo = 7;
                expected.Stereo = 1;
                expected.VfoBandSkip[3] = 1;
                ConvertTool.SetString(expected.OpnMessage_Chr, "ＡＢＣ");
                Assert.False(expected.Compare(form.EditBean));
                // Apo is still 3, which shows the dialog edited a copy; the DCS reverse value went
                // to EditCh instead of SetMode.
                Assert.Equal(3, bean.SetMode.Apo);
                Assert.Equal(1, form.EditCh.Dcs_Rv);
                Assert.False(bean.BeepUser.Compare(form.EditBeep));

                MemoryBean edited = new MemoryBean();
                edited.SetMode = form.EditBean;
                MemoryBean read = new MemoryBean();
                // A bean holding only the edited SetMode must come back unchanged after being
                // written to an image and read again.
                new DataConvert(read).GetMemoryData(new DataConvert(edited).SetMemoryData());
                Assert.False(form.EditBean.Compare(read.SetMode));
            }
        }

        [Fact]
        public void ABadPasswordIsRefusedAndTheDialogStaysOpen()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            using (frm_SetMode form = new frm_SetMode(bean))
            {
                form.Show();
                Assert.True(Find<CheckBox>(form, "chk_Pswd").Checked);
                Assert.Equal("1234", Find<TextBox>(form, "txt_Pswd").Text);
                // A password with a non-digit raises one error box, and DialogResult stays None,
                // so the form remains open.
                Find<TextBox>(form, "txt_Pswd").Text = "12a";
                Assert.Equal(new[] { Properties.Resources.title_PassError + "|" + Properties.Resources.msg_PassError },
                             MessageBoxes.Answer(() => Find<Button>(form, "btn_Ok").PerformClick()));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.True(form.Visible);

                Find<TextBox>(form, "txt_Pswd").Text = "4321";
                Assert.Empty(MessageBoxes.Answer(() => Find<Button>(form, "btn_Ok").PerformClick()));
                // The digits are stored one per element, while the passed bean keeps 1,2,3,4.
                Assert.Equal(new[] { 4, 3, 2, 1 }, form.EditBean.Pswd);
                Assert.Equal(new[] { 1, 2, 3, 4 }, bean.SetMode.Pswd);
            }
        }

        [Fact]
        public void BankNamesKeepOnlyWhatTheRadioShowsAndOkStoresThemWithTheLinks()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            using (frm_BankNameLink form = new frm_BankNameLink(bean))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgv_BankLink");
                Assert.Equal("ＡＩＲ", grid[0, 3].Value);
                grid.CurrentCell = grid[0, 0];
                // Moving the current cell commits the edit, which drops the half-width x and keeps
                // the full-width letters.
                grid.EditingControl.Text = "ＡxＢ";
                grid.CurrentCell = grid[0, 1];
                Assert.Equal("ＡＢ", grid[0, 0].Value);
                grid[1, 0].Value = true;
                Find<Button>(form, "btn_Ok").PerformClick();

                Assert.Equal("ＡＢ", ConvertTool.GetString(bean.TvMemoryAN.BankName_An[0].AN));
                // OK writes the new name and link 0 into the bean itself, and link 23 is still set
                // beside it.
                Assert.Equal(1, bean.SetMode.BankLink_Set[0]);
                Assert.Equal(1, bean.SetMode.BankLink_Set[23]);
            }
        }
    }
}
