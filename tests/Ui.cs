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

        /// <summary>
        /// Shows the dialog with ShowDialog, as the program does, and runs the steps once it is
        /// shown; returns whether it was still open after them (a dialog left open is then closed).
        /// </summary>
        public static bool ShowDialog(Form dialog, Action steps)
        {
            bool open = false;
            Exception failure = null;
            dialog.Shown += (s, e) =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                open = Open(dialog);
                if (open)
                    dialog.Close();
            };
            dialog.ShowDialog();
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return open;
        }

        /// <summary>
        /// Whether a dialog shown with ShowDialog is still open: under Mono, Close() hides it at
        /// once, while a DialogResult ends it once the handler returns.
        /// </summary>
        public static bool Open(Form dialog) => dialog.Visible && dialog.DialogResult == DialogResult.None;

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
        /// Runs the step, answering each dialog it opens (Yes unless told otherwise; the program's
        /// own popups through their OK button, once); returns the dialogs' texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action step, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            var clicked = new HashSet<Form>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    // Mono's message box draws its text rather than holding it in a label.
                    object message = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(dialog);
                    texts.Add(dialog.Text + ": " + message);
                    if (dialog.AcceptButton is TGMTcontrols.DefaultButton ok && clicked.Add(dialog))
                        ok.PerformClick();
                    else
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
