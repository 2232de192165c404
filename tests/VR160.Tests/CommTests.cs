/*
 * Runs Receive and Send end to end: each test instance gets its own temporary folder and a socat
 * pair of linked ptys, "pc" and "radio", and the Comport setting points at "pc". radio.py is
 * started on the "radio" end with a header, a mode ("send" or "receive"), an image file and an
 * optional flag, and its standard output is read for its verdicts. RunStart and RunRefused drive
 * the modal frm_CommStart and the frm_Comm it opens through callbacks to MessageBoxes.Run, which
 * choose by form type and by a step counter. Dispose restores the setting, stops socat and removes
 * the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VR160.Tests
{
    /// <summary>
    /// Receive and Send through frm_CommStart and frm_Comm against the stand-in radio (stubs/radio.py)
    /// on a socat pty pair. The test process runs with stubs/ptyshim.so preloaded (.ci/run), so
    /// SerialPort opens the pty.
    /// </summary>
    public class CommTests : IDisposable
    {
        /// <summary>
        /// The stubs folder is found relative to the folder that holds the test binaries.
        /// </summary>
        private static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own pty links.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "vr160-comm-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        /// <summary>
        /// Comport is an application-wide setting, so its old value is kept here for Dispose.
        /// </summary>
        private readonly string savedPort = Properties.Settings.Default.Comport;

        public CommTests()
        {
            Directory.CreateDirectory(dir);
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Pc + " pty,raw,echo=0,link=" + Radio);
            // Waits at most 50 × 100 ms = 5 s for both links to appear, then goes on whether they
            // exist or not.
            for (int i = 0; i < 50 && !(File.Exists(Pc) && File.Exists(Radio)); i++) Thread.Sleep(100);
            Properties.Settings.Default.Comport = Pc;
        }

        public void Dispose()
        {
            Properties.Settings.Default.Comport = savedPort;
            // socat may already be gone, because one test kills it on purpose.
            if (!socat.HasExited) socat.Kill();
            Directory.Delete(dir, true);
        }

        private string Pc { get { return Path.Combine(dir, "pc"); } }
        private string Radio { get { return Path.Combine(dir, "radio"); } }

        private Process StartRadio(string header, string mode, string file, string extra = "")
        {
            ProcessStartInfo info = new ProcessStartInfo("python3", string.Join(" ", Path.Combine(Stubs, "radio.py"), Radio, header, mode, file, extra));
            // Redirecting standard output requires UseShellExecute to be false; the tests read
            // "checksum ok" and "NACK" from it.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        /// <summary>
        /// Presses OK in the start dialog and calls shown while frm_Comm shows; once frm_Comm shows
        /// what refuses the transfer, answers it with answer (the Cancel button or a message box),
        /// then cancels the start dialog.
        /// </summary>
        private static string RunRefused(frm_CommStart start, Action shown, Func<Form, bool> answer)
        {
            // step 0 presses OK and becomes 1; at step 1 answer is tried on every form; once it
            // accepts one, step 2 makes the next frm_CommStart visit press Cancel.
            int step = 0;
            string seen = null;
            MessageBoxes.Run(() => start.ShowDialog(), form =>
            {
                if (form is frm_CommStart && step != 1)
                {
                    // Clicked from the dialog's own loop: OK opens frm_Comm, whose dialog the
                    // timer must still reach.
                    Button button = SetModeTests.Find<Button>(form, (step++ == 0) ? "btn_Ok" : "btn_Cancel");
                    form.BeginInvoke((Action)button.PerformClick);
                    return true;
                }
                if (form is frm_Comm) shown();
                // answer is also offered frm_CommStart while step is 1, which the lost-radio test
                // relies on.
                if (step == 1 && answer(form))
                {
                    // For frm_Comm, "label2" is reported; for any other form, its caption is
                    // reported.
                    seen = (form is frm_Comm) ? "label2" : form.Text;
                    step = 2;
                    return true;
                }
                return false;
            });
            return seen;
        }

        /// <summary>
        /// Runs the start dialog as the Comm menu does, pressing OK and calling shown while frm_Comm
        /// shows; returns its result.
        /// </summary>
        private static DialogResult RunStart(frm_CommStart start, Action shown = null)
        {
            DialogResult result = DialogResult.None;
            bool pressed = false;
            MessageBoxes.Run(() => result = start.ShowDialog(), form =>
            {
                if (form is frm_Comm && shown != null) shown();
                // pressed makes OK be clicked only once; later visits to the start dialog are left
                // alone.
                if (!(form is frm_CommStart) || pressed) return false;
                // Clicked from the dialog's own loop, so the timer still reaches frm_Comm.
                pressed = true;
                form.BeginInvoke((Action)SetModeTests.Find<Button>(form, "btn_Ok").PerformClick);
                return true;
            });
            return result;
        }

        private string ImageFile(MemoryBean bean)
        {
            string path = Path.Combine(dir, "image.bin");
            File.WriteAllBytes(path, new DataConvert(bean).SetMemoryData().ToArray());
            return path;
        }

        [Fact]
        public void ReceivedImageBecomesTheBeanItWasMadeFrom()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            Process radio = null;
            frm_CommStart start = new frm_CommStart(0, new MemoryBean());
            // Mode 0 receives. The radio starts the first time frm_Comm shows, so the PC is
            // already listening; ?? keeps it to one process, since shown is called again while
            // frm_Comm stays open.
            Assert.Equal(DialogResult.OK, RunStart(start, () => radio = radio ?? StartRadio(Properties.Resources.ComHeader, "send", ImageFile(bean))));
            Assert.True(radio.WaitForExit(5000));
            Assert.False(bean.MemoryCh.Compare(start.Return_Bean.MemoryCh));
            Assert.False(bean.SetMode.Compare(start.Return_Bean.SetMode));
            // Beyond the two parts compared above, the whole re-encoded image must match byte for
            // byte.
            Assert.Equal(new DataConvert(bean).SetMemoryData(), new DataConvert(start.Return_Bean).SetMemoryData());
        }

        [Fact]
        public void SentImageIsTheWindowsMemory()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            string received = Path.Combine(dir, "received.bin");
            // Mode 1 sends, so the receiving radio is started before the dialog and gets up to 15
            // s to check the checksum and write the file.
            Process radio = StartRadio(Properties.Resources.ComHeader, "receive", received);
            Assert.Equal(DialogResult.OK, RunStart(new frm_CommStart(1, bean)));
            Assert.True(radio.WaitForExit(15000));
            Assert.Contains("checksum ok", radio.StandardOutput.ReadToEnd());
            Assert.Equal(new DataConvert(bean).SetMemoryData(), File.ReadAllBytes(received).ToList());
        }

        [Fact]
        public void ASendThatLosesTheRadioEndsAsCancelled()
        {
            Process radio = StartRadio(Properties.Resources.ComHeader, "receive", Path.Combine(dir, "received.bin"));
            frm_CommStart start = new frm_CommStart(1, ChannelWindowTests.OpenedBean());
            string seen = RunRefused(start, () =>
            {
                // The cable is pulled once the image is on its way, so every later write fails.
                ProgressBar progress = SetModeTests.Find<ProgressBar>(Application.OpenForms.OfType<frm_Comm>().First(), "pgb_Comm");
                // The progress bar only moves once data is flowing, so socat is killed
                // mid-transfer.
                if (0 < progress.Value && !socat.HasExited) socat.Kill();
            }, form => form is frm_CommStart && !Application.OpenForms.OfType<frm_Comm>().Any());
            if (!radio.HasExited) radio.Kill();
            Assert.Equal(start.Text, seen);
        }

        [Fact]
        public void AWrongHeaderIsAnsweredWithNackAndTheDialogWaits()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            Process radio = null;
            string heard = null;
            frm_CommStart start = new frm_CommStart(0, bean);
            // Only the first two characters of the header are replaced by "00", so the header is
            // wrong from its very start.
            string seen = RunRefused(start, () => radio = radio ?? StartRadio("00" + Properties.Resources.ComHeader.Substring(2), "send", ImageFile(bean)), form =>
            {
                if (!(form is frm_Comm) || !SetModeTests.Find<Label>(form, "label2").Visible) return false;
                // frm_Comm shows label2 before it writes the NACK: the radio's first answer line.
                heard = radio.StandardOutput.ReadLine();
                SetModeTests.Find<Button>(form, "btn_Cancel").PerformClick();
                return true;
            });
            radio.Kill();
            Assert.Equal("label2", seen);
            Assert.Equal("NACK", heard);
            // A refused receive leaves Return_Bean as the same bean object that was passed in.
            Assert.Same(bean, start.Return_Bean);
        }

        [Fact]
        public void AWrongChecksumIsRefused()
        {
            MemoryBean bean = ChannelWindowTests.OpenedBean();
            Process radio = null;
            frm_CommStart start = new frm_CommStart(0, bean);
            string text = null;
            RunRefused(start, () => radio = radio ?? StartRadio(Properties.Resources.ComHeader, "send", ImageFile(bean), "--bad-sum"), form =>
            {
                // The box is matched by type name, and its text is read from a private field,
                // because the test cannot reach either any other way.
                if (form.GetType().Name != "MessageBoxForm") return false;
                text = (string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                form.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.True(radio.WaitForExit(5000));
            Assert.Equal("チェックサムエラーです。", text);
            Assert.Same(bean, start.Return_Bean);
        }
    }
}
