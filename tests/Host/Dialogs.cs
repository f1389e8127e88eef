using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Abjad4.Tests
{
    /// <summary>
    /// Answers the modal dialogs an action opens, as a user clicks their buttons.
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// Runs the action; each modal dialog it opens gets the next of the given button texts
        /// clicked. Returns the titles of the dialogs answered.
        /// </summary>
        public static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> answered = new List<string>();
            Queue<string> queue = new Queue<string>(buttons);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => queue.Count > 0 && x.Text == queue.Peek());
                    if (b == null)
                        continue;
                    queue.Dequeue();
                    answered.Add(f.Text);
                    b.PerformClick();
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
            return answered;
        }
    }
}
