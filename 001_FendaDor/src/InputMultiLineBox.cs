/*
 * Builds a resizable multi-line text prompt whose three properties pass straight through to the
 * window title, the label and the text box. OK and Abbrechen close the dialog only through their
 * DialogResult. No AcceptButton is set, so Enter inserts a line break in the box instead of
 * confirming.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FendaDor
{
    /// <summary>
    /// Asks for a text of several lines: Title is the window title, Message the question above
    /// the box, InputText the text (given in, read back after OK).
    /// </summary>
    public class InputMultiLineBox : Form
    {
        private readonly Label lblMessage;
        private readonly TextBox txtInput;

        public InputMultiLineBox()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 260);
            MinimumSize = new Size(300, 200);

            lblMessage = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(6) };
            txtInput = new TextBox { Dock = DockStyle.Fill, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btnAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            pnlButtons.Controls.Add(btnAbbrechen);
            pnlButtons.Controls.Add(btnOk);
            // Order matters for docking: the last control added is docked first, so the Fill text
            // box, added first, takes only the space left by the bottom buttons and the top label.
            Controls.Add(txtInput);
            Controls.Add(pnlButtons);
            Controls.Add(lblMessage);
            CancelButton = btnAbbrechen;
        }

        public string Title
        {
            get => Text;
            set => Text = value;
        }

        public string Message
        {
            get => lblMessage.Text;
            set => lblMessage.Text = value;
        }

        /// <summary>
        /// Can still be read after ShowDialog returns, since a modal form is not disposed when it
        /// closes.
        /// </summary>
        public string InputText
        {
            get => txtInput.Text;
            set => txtInput.Text = value;
        }
    }
}
