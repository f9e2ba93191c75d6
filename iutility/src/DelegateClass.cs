/*
 * Updates Windows Forms controls from any thread. When a public method is called off the control's
 * thread, it checks InvokeRequired, calls itself again through Control.Invoke with a private
 * delegate of the same shape, and returns. The body therefore runs only on the thread that owns
 * the control, and Invoke blocks the caller until that rerun finishes. AddNewTextToControl chooses
 * its action by the control's exact type, while the other methods set Enabled, Visible and Text on
 * any control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iutility
{
    class DelegateClass
    {
        private delegate void AddTextDelegate(Control ctrl, string displayString);
        private delegate void EnableCtrlAndTextDelegate(Control ctrl, bool enableOrNot, string displayString);
        private delegate void EnableCtrlDelegate(Control ctrl, bool enableOrNot);
        private delegate void VisibleCtrlDelegate(Control ctrl, bool visibleOrNot, string displayString);

        /// <summary>
        /// Shows DisplayString in a way that fits the control: text for the plain types, an integer
        /// for a progress bar (it must fall within the bar's range), a new selected line for a list
        /// box and a colored, time-stamped line for a rich text box. An empty string does nothing.
        /// The type test uses GetType equality, so a subclass of any listed type matches no branch
        /// and is only refreshed.
        /// </summary>
        public void AddNewTextToControl(Control Ctrl, string DisplayString)
        {
            if (DisplayString == "")
            {
                return;
            }

            if (Ctrl.InvokeRequired)  // Needed for cross thread calls
            {
                Ctrl.Invoke(new AddTextDelegate(AddNewTextToControl), new object[] { Ctrl, DisplayString });
                return;
            }

            Type ctrlType = Ctrl.GetType();

            if (ctrlType == typeof(Label))
            {
                ((Label)Ctrl).Text = DisplayString;
            }
            else if (ctrlType == typeof(TextBox))
            {
                ((TextBox)Ctrl).Text = DisplayString;
            }
            else if (ctrlType == typeof(CheckBox))
            {
                ((CheckBox)Ctrl).Text = DisplayString;
            }
            else if (ctrlType == typeof(GroupBox))
            {
                ((GroupBox)Ctrl).Text = DisplayString;
            }
            else if (ctrlType == typeof(Button))
            {
                ((Button)Ctrl).Text = DisplayString;
            }
            else if (ctrlType == typeof(ProgressBar))
            {
                ((ProgressBar)Ctrl).Value = Convert.ToInt32(DisplayString);
            }
            else if (ctrlType == typeof(ListBox))
            {
                ListBox listBox = (ListBox)Ctrl;
                listBox.Items.Add(DisplayString);
                // Selecting the newly added last item makes the list box scroll to show it.
                listBox.SelectedIndex = listBox.Items.Count - 1;
            }
            else if (ctrlType == typeof(RichTextBox))
            {
                RichTextBox richTextBox = (RichTextBox)Ctrl;
                string lowerText = DisplayString.ToLower();

                // The caret goes to the end first, so a click or selection in the box cannot move
                // or replace what is logged.
                richTextBox.Select(richTextBox.TextLength, 0);

                // Red is tested first, so a line containing both "error" and "succeeded" is red.
                // The tests also match inside words: "Cannot open" contains "not" and is red,
                // "Export succeeded" is green and "Loaded 3 items" is black.
                if (lowerText.Contains("error")
                    || lowerText.Contains("not")
                    || lowerText.Contains("doesn't")
                    || lowerText.Contains("exception"))
                {
                    richTextBox.SelectionColor = Color.Red;
                }
                else if (lowerText.Contains("warning")
                    || lowerText.Contains("succeeded"))
                {
                    richTextBox.SelectionColor = Color.Green;
                }
                else
                {
                    richTextBox.SelectionColor = Color.Black;
                }

                // Each entry starts on a new line with a time stamp in the current culture, for
                // example "05-Mar-2024 02:07:09 PM - text". Replacing the empty selection at the
                // end adds the text in the color set just above.
                richTextBox.SelectedText = Environment.NewLine + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " - " + DisplayString;
                richTextBox.ScrollToCaret();
                richTextBox.Refresh();
            }

            Ctrl.Refresh();
        }

        public void EnableControl(Control Ctrl, bool EnableOrNot)
        {
            if (Ctrl.InvokeRequired)
            {
                Ctrl.Invoke(new EnableCtrlDelegate(EnableControl), new object[] { Ctrl, EnableOrNot });
                return;
            }

            Ctrl.Enabled = EnableOrNot;
            Ctrl.Refresh();
        }

        /// <summary>
        /// Text is set through the base Control property, so this works for any control type.
        /// </summary>
        public void EnableControlAndText(Control Ctrl, bool EnableOrNot, string DispStr)
        {
            if (Ctrl.InvokeRequired)
            {
                Ctrl.Invoke(new EnableCtrlAndTextDelegate(EnableControlAndText), new object[] { Ctrl, EnableOrNot, DispStr });
                return;
            }

            Ctrl.Enabled = EnableOrNot;
            Ctrl.Text = DispStr;
            Ctrl.Refresh();
        }

        /// <summary>
        /// The EnableOrNot argument sets Visible here, and the control's Text is replaced in the
        /// same call.
        /// </summary>
        public void VisibleControl(Control Ctrl, bool EnableOrNot, string DisplayString)
        {
            if (Ctrl.InvokeRequired)
            {
                Ctrl.Invoke(new VisibleCtrlDelegate(VisibleControl), new object[] { Ctrl, EnableOrNot, DisplayString });
                return;
            }

            Ctrl.Visible = EnableOrNot;
            Ctrl.Text = DisplayString;
            Ctrl.Refresh();
        }
    }
}
