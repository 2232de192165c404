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
    /// Answers the message boxes that an action shows (Mono's MessageBox is a modal form) and
    /// returns their texts, so a test can run code that refuses input.
    /// </summary>
    internal static class MessageBoxes
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(form.Text + "|" + text.GetValue(form));
                    form.DialogResult = answer;
                    break;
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
            return texts;
        }
    }
}
