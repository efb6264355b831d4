/*
 * Test helper that opens the pay type form the way the host launches it and wraps finding
 * controls, clicking toolbar items, typing and answering dialogs. Each action pumps messages so
 * the form's handlers run before the test checks anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.ExtPRPayTypeEntry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the screen as the host starts it: through Launch, on a shown form.
    /// </summary>
    public class Screen : IDisposable
    {
        /// <summary>
        /// The cast throws if Launch starts another form type.
        /// </summary>
        public readonly ExtPRPayTypeForm Form = (ExtPRPayTypeForm)new Ice.Lib.App.Launch().Start();

        public Screen()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches nested controls and throws unless exactly one control matches.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Tool(string text)
        {
            Form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        public void Type(string name, string text)
        {
            TextBox box = Get<TextBox>(name);
            box.Focus();
            box.Text = text;
            // Moving focus away lets the box's leave and validation handlers run.
            Get<Button>("btnPayTypeID").Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Lets the next dialog that opens be answered by the step, and returns what it said.
        /// </summary>
        public Func<string> Answer(Action<Form> step)
        {
            string said = null;
            // Polls every 50 ms for a visible form other than the screen. The timer ticks inside a
            // modal dialog's message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                said = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text).Prepend(dialog.Text));
                step(dialog);
            };
            timer.Start();
            // Returns null until a dialog has appeared. After that, it returns the dialog's
            // caption and its controls' texts, joined by spaces.
            return () => said;
        }

        public void Dispose()
        {
            Form.Close();
        }
    }
}
