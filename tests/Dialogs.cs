using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms crashes when two tests show forms at once, and the wizards keep their names
// in static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garvotia.VisualStudio.Template.Wizard.Tests
{
    static class Dialogs
    {
        /// <summary>
        /// Runs show while a timer plays the user: each name dialog that opens gets the next of names
        /// typed into its text box and its OK button clicked (a null name closes it without OK), and
        /// each message box is closed. Fails when a name is left over or a dialog opens with none
        /// left. Returns the message boxes seen.
        /// </summary>
        public static int Answer(Action show, String textBoxName, String okName, params String[] names)
        {
            Queue<String> left = new Queue<String>(names);
            int messages = 0;
            int unasked = 0;
            bool posted = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    if (posted || Application.OpenForms.Count == 0) return;
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (!top.Visible) return;

                    // The click goes through BeginInvoke: a message box it raises would block the tick.
                    posted = true;
                    top.BeginInvoke((MethodInvoker)delegate
                    {
                        posted = false;
                        Control[] textBox = top.Controls.Find(textBoxName, true);
                        if (textBox.Length == 0)
                        {
                            messages++;
                            top.Close();
                        }
                        else if (left.Count == 0)
                        {
                            unasked++;
                            top.Close();
                        }
                        else if (left.Peek() == null)
                        {
                            left.Dequeue();
                            top.Close();
                        }
                        else
                        {
                            textBox[0].Text = left.Dequeue();
                            ((Button)top.Controls.Find(okName, true)[0]).PerformClick();
                        }
                    });
                };
                timer.Start();
                show();
            }
            Assert.Empty(left);
            Assert.Equal(0, unasked);
            return messages;
        }
    }
}
