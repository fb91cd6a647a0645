/*
 * Builds a modal one-line prompt from code, with fixed pixel positions in a 384 by 127 client
 * area; the caller sets Title and Message, calls ShowDialog and reads InputText after OK.
 */
using System.Windows.Forms;

namespace LicenceApiClient
{
    /// <summary>
    /// Asks for one line of text: Title is the window caption, Message the prompt above the box.
    /// ShowDialog returns OK or Cancel; InputText holds the text.
    /// </summary>
    public class InputTextBox : Form
    {
        private Label lblMessage;
        private TextBox txtInput;
        private Button btnOK;
        private Button btnCancel;

        public string Title { get => Text; set => Text = value; }
        public string Message { get => lblMessage.Text; set => lblMessage.Text = value; }
        public string InputText { get => txtInput.Text; set => txtInput.Text = value; }

        public InputTextBox()
        {
            // A maximum width of 360 with height 0 makes a long message wrap inside the box's
            // width and grow only downward.
            lblMessage = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 12), MaximumSize = new System.Drawing.Size(360, 0) };
            txtInput = new TextBox { Location = new System.Drawing.Point(12, 60), Width = 360 };
            // Because each button carries a DialogResult, a click closes the modal dialog with
            // that result without any click handler.
            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(216, 92) };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(297, 92) };
            Controls.AddRange(new Control[] { lblMessage, txtInput, btnOK, btnCancel });
            // Enter then acts as OK and Escape as Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(384, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
