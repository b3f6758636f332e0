using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives forms as a user does: finds controls by name, lets the message loop run until a
    /// condition holds, and answers the message boxes a step shows.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static bool Pump(Func<bool> until, int timeoutMs = 8000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>
        /// Runs the step, answering each dialog it opens (Yes unless told otherwise); returns the
        /// dialogs' texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action step, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    // Mono's message box draws its text rather than holding it in a label.
                    object message = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(dialog);
                    texts.Add(dialog.Text + ": " + message);
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            step();
            Pump(() => false, 300);
            timer.Dispose();
            return texts;
        }
    }
}
