/*
 * A WinForms timer checks every 50 ms for open modal forms and hands each new one, once, to answer
 * on that form's own thread through BeginInvoke. answer tells the dialogs apart by private fields
 * read by reflection: a message box has msgbox_text, a folder browser has an owner that is a
 * FolderBrowserDialog, and any other modal form is treated as the activation dialog. Tests set
 * Button, Folder and ProductKey before the action that opens a dialog, and WaitUntil pumps
 * messages while they wait. Test parallelization is off for the whole assembly, since open forms
 * and dialogs are shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NSFConverter.Tests
{
    /// <summary>
    /// Answers the modal dialogs that the program opens, on whatever thread, as a user would:
    /// message boxes (their title and text are kept), the folder browser and the activation dialog.
    /// Reads Mono's own dialog forms.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Add returns false for a form already handed over, so a dialog that stays open across
        /// ticks is answered only once.
        /// </summary>
        private readonly HashSet<Form> m_Seen = new HashSet<Form>();
        /// <summary>
        /// Locked because answer runs on the thread of whichever form it answers, which need not be
        /// the thread reading Messages.
        /// </summary>
        private readonly List<string> m_Messages = new List<string>();

        public string Button = "OK";      // clicked in a message box
        public string Folder;             // chosen in a folder browser
        public string ProductKey;         // typed into the activation dialog; null cancels it

        public DialogAnswerer()
        {
            m_Timer.Interval = 50;
            m_Timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // BeginInvoke queues the answer on the form's own thread, where its modal loop
                    // will run it, so dialogs opened on other threads are answered too.
                    if (form.Modal && m_Seen.Add(form))
                        form.BeginInvoke(new Action(() => answer(form)));
                }
            };
            m_Timer.Start();
        }

        /// <summary>"title: text" of each message box shown so far</summary>
        public string[] Messages
        {
            get { lock (m_Messages) return m_Messages.ToArray(); }
        }

        public void WaitUntil(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                // Fails after 60 seconds, listing the messages shown so far, which tells which
                // dialog got in the way.
                Assert.True(DateTime.Now < deadline, "timed out; messages: " + string.Join(" | ", Messages));
                // DoEvents lets the timer tick and queued answers run when the waiting thread owns
                // the forms.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void answer(Form form)
        {
            object text = field(form, "msgbox_text");
            CommonDialog dialog = field(form, "owner") as CommonDialog;
            List<Control> controls = all(form).ToList();
            if (text != null)
            {
                lock (m_Messages) m_Messages.Add(form.Text + ": " + text);
                // When no button has the wanted text, as in an OK-only box while Button is "No",
                // the first button is clicked instead.
                Button button = controls.OfType<Button>().FirstOrDefault(b => b.Text == Button) ?? controls.OfType<Button>().First();
                button.PerformClick();
            }
            else if (dialog is FolderBrowserDialog)
            {
                ((FolderBrowserDialog)dialog).SelectedPath = Folder;
                // Setting DialogResult closes the modal folder browser with OK, after SelectedPath
                // holds the chosen folder.
                form.DialogResult = DialogResult.OK;
            }
            else if (ProductKey == null)
            {
                // Cancelling the activation dialog shows no message box, which the activation test
                // relies on.
                form.CancelButton.PerformClick();
            }
            else
            {
                // The first text box found, depth first, takes the key.
                controls.OfType<TextBox>().First().Text = ProductKey;
                form.AcceptButton.PerformClick();
            }
        }

        private static object field(object target, string name)
        {
            // Walks the base types because GetField with NonPublic does not return private fields
            // declared in a base class; null when no type in the chain has the field.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (info != null)
                    return info.GetValue(target);
            }
            return null;
        }

        private static IEnumerable<Control> all(Control parent)
        {
            // Depth first, each control before its own children.
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in all(control))
                    yield return child;
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}
