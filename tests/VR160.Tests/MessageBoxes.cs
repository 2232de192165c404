using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms runs one UI at a time, and the message boxes are found among all open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VR160.Tests
{
    /// <summary>
    /// Answers the modal dialogs that an action shows, as a user would, so a test can run a command
    /// that asks something. Mono's MessageBox is a modal form too.
    /// </summary>
    internal static class MessageBoxes
    {
        /// <summary>Answers each message box and returns "caption|text" of each.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Run(action, form =>
            {
                if (form.GetType().Name != "MessageBoxForm") return false;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(form.Text + "|" + text.GetValue(form));
                form.DialogResult = answer;
                return true;
            });
            return texts;
        }

        /// <summary>Hands the first dialog of type T to answer, which fills it in and closes it.</summary>
        public static void Answer<T>(Action action, Action<T> answer) where T : Form
        {
            Run(action, form =>
            {
                if (!(form is T)) return false;
                answer((T)form);
                return true;
            });
        }

        /// <summary>Offers each open dialog to handle, which returns true when it answered one.</summary>
        public static void Run(Action action, Func<Form, bool> handle)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && form.Modal && handle(form)) break;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
