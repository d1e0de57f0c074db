using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WMS.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes, dialogs) that the code under test opens: while it is
    /// alive, a timer on the test's thread closes each new modal form with the given answer and keeps
    /// its caption and text, so a test can assert on what the user was told.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 30 };
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        public readonly List<string> Shown = new List<string>();

        /// <summary>
        /// Answer for each modal window, by order of appearance; the last one repeats.
        /// </summary>
        public Dialogs(params DialogResult[] answers)
        {
            var queue = new Queue<DialogResult>(answers.Length == 0 ? new[] { DialogResult.OK } : answers);
            var last = queue.Last();
            foreach (Form f in Application.OpenForms) _seen.Add(f);
            _timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (_seen.Contains(f) || !f.Visible || !f.Modal) continue;
                    _seen.Add(f);
                    Shown.Add(f.Text + ": " + string.Join(" ", Texts(f)));
                    var answer = queue.Count > 0 ? queue.Dequeue() : last;
                    if (OnShown != null) OnShown(f);
                    f.DialogResult = answer;
                }
            };
            _timer.Start();
        }

        /// <summary>
        /// Called with each modal window before it is answered, to fill it in as a user would.
        /// </summary>
        public Action<Form> OnShown { get; set; }

        private static IEnumerable<string> Texts(Control c)
        {
            // Mono's message box paints its text itself, from a private field.
            var field = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (field != null) yield return (string)field.GetValue(c);
            foreach (Control child in c.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (var t in Texts(child)) yield return t;
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
