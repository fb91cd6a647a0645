using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ITPlatzhalterEingabe
{
    /// <summary>
    /// Small editor for path patterns: the text of a field or grid cell is edited in a box that
    /// shows its placeholders in colour ("$(Name)" for properties and variables, "%NAME%" for
    /// environment variables) and lists them below. OK writes the text back, Cancel leaves it.
    /// </summary>
    public class PathHighlightEditor : Form
    {
        /// <summary>
        /// The placeholders the path patterns use: $(…) and %…%.
        /// </summary>
        private static readonly Regex Platzhalter = new Regex(@"\$\([^()]*\)|%[^%\s]+%");

        private readonly RichTextBox txtMuster;
        private readonly ListBox lstPlatzhalter;
        private bool färbt;

        private PathHighlightEditor(string text)
        {
            Text = "Platzhalter";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(520, 190);

            txtMuster = new RichTextBox { Dock = DockStyle.Top, Height = 60, Multiline = false, DetectUrls = false, Text = text ?? string.Empty };
            lstPlatzhalter = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            var btnAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            pnlButtons.Controls.Add(btnAbbrechen);
            pnlButtons.Controls.Add(btnOk);
            Controls.Add(lstPlatzhalter);
            Controls.Add(pnlButtons);
            Controls.Add(txtMuster);
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;

            txtMuster.TextChanged += (sender, e) => Hervorheben();
            Hervorheben();
        }

        /// <summary>
        /// The edited text.
        /// </summary>
        public string Muster => txtMuster.Text;

        /// <summary>
        /// Edits the text of the control (a text box) in the editor below it.
        /// </summary>
        public static void ShowForControl(Control control)
        {
            string text = Bearbeiten(control.Text, control, control.RectangleToScreen(control.ClientRectangle));
            if (text != null)
                control.Text = text;
        }

        /// <summary>
        /// Edits the value of the grid cell in the editor below the cell; an open cell editor is
        /// given the new text too, so ending the edit keeps it.
        /// </summary>
        public static void ShowForCell(DataGridView grid, int row, int col)
        {
            DataGridViewCell cell = grid[col, row];
            Rectangle bounds = grid.RectangleToScreen(grid.GetCellDisplayRectangle(col, row, false));
            string text = Bearbeiten(grid.EditingControl?.Text ?? cell.Value?.ToString(), grid, bounds);
            if (text == null)
                return;
            if (grid.EditingControl != null)
                grid.EditingControl.Text = text;
            cell.Value = text;
        }

        private static string Bearbeiten(string text, Control owner, Rectangle bounds)
        {
            using var editor = new PathHighlightEditor(text);
            editor.Location = new Point(bounds.Left, bounds.Bottom);
            if (editor.ShowDialog(owner.FindForm()) != DialogResult.OK)
                return null;
            return editor.Muster;
        }

        /// <summary>
        /// Colours the placeholders and lists them, keeping the caret where it is.
        /// </summary>
        private void Hervorheben()
        {
            if (färbt)
                return;
            färbt = true;
            int start = txtMuster.SelectionStart;
            int länge = txtMuster.SelectionLength;
            txtMuster.SelectAll();
            txtMuster.SelectionColor = txtMuster.ForeColor;
            txtMuster.SelectionBackColor = txtMuster.BackColor;
            lstPlatzhalter.Items.Clear();
            foreach (Match match in Platzhalter.Matches(txtMuster.Text))
            {
                txtMuster.Select(match.Index, match.Length);
                txtMuster.SelectionColor = Color.DarkBlue;
                txtMuster.SelectionBackColor = Color.LightSkyBlue;
                lstPlatzhalter.Items.Add(match.Value);
            }
            txtMuster.Select(start, länge);
            färbt = false;
        }
    }
}
