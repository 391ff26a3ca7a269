using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Accountancey.Tests
{
    /// <summary>
    /// Drives modal windows while an action runs: every 50 ms each visible form that the action
    /// opened is handed to the handler until the handler says it is done with it. PMessage boxes are answered
    /// with the given answer and their texts collected.
    /// </summary>
    public class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public void Run(Action action, Func<Form, bool> handler = null)
        {
            // Windows open before the action are not its windows.
            var done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || done.Contains(form))
                    {
                        continue;
                    }
                    if (form is PMessage)
                    {
                        Messages.Add(form.Controls.OfType<Label>().First().Text);
                        form.DialogResult = Answer;
                        done.Add(form);
                    }
                    else if (handler != null && failure == null)
                    {
                        // The handler runs after this tick returns, so that the windows it opens
                        // are driven too.
                        done.Add(form);
                        form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                if (!handler(form))
                                {
                                    done.Remove(form);
                                }
                            }
                            catch (Exception ex)
                            {
                                failure = ex;
                                form.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
