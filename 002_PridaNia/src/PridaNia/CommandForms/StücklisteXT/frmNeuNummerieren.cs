/*
 * A modal dialog, built in code, that asks for a start value and an increment. Both values are
 * clamped into the spinners' ranges when the dialog opens. When no rows were selected, "all rows"
 * is forced. After ShowDialog the caller reads Startwert, Inkrement and AlleZeilenNeuNummerieren.
 */
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
    /// <summary>
    /// Asks for start value and increment of a renumbering and, when rows are selected, whether only
    /// those or all rows are renumbered.
    /// </summary>
    public class frmNeuNummerieren : Form
    {
        /// <summary>
        /// The start value is allowed from 0 to 1,000,000, and the increment from 1 to 100,000, so
        /// it is never zero.
        /// </summary>
        private readonly NumericUpDown nudStart = new NumericUpDown { Minimum = 0, Maximum = 1000000 };
        private readonly NumericUpDown nudInkrement = new NumericUpDown { Minimum = 1, Maximum = 100000 };
        private readonly RadioButton rbMarkierte = new RadioButton { Text = "Markierte Zeilen", AutoSize = true };
        private readonly RadioButton rbAlle = new RadioButton { Text = "Alle Zeilen", AutoSize = true };

        public frmNeuNummerieren(bool zeilenMarkiert, int startwert, int inkrement)
        {
            ZeilenMarkiert = zeilenMarkiert;
            Text = "Neu nummerieren";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(260, 150);
            // Setting Value outside Minimum..Maximum would throw, so the value is clamped first;
            // -5 gives 0, and an increment of 0 gives 1.
            nudStart.Value = Math.Max(nudStart.Minimum, Math.Min(nudStart.Maximum, startwert));
            nudInkrement.Value = Math.Max(nudInkrement.Minimum, Math.Min(nudInkrement.Maximum, inkrement));
            nudStart.SetBounds(120, 10, 120, 23);
            nudInkrement.SetBounds(120, 40, 120, 23);
            rbMarkierte.Location = new System.Drawing.Point(10, 72);
            rbAlle.Location = new System.Drawing.Point(130, 72);
            // Without selected rows every row is renumbered.
            rbMarkierte.Enabled = zeilenMarkiert;
            rbMarkierte.Checked = zeilenMarkiert;
            rbAlle.Checked = !zeilenMarkiert;
            // Their DialogResult closes the dialog with OK or Cancel without a click handler.
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(94, 115, 75, 25);
            btnAbbrechen.SetBounds(175, 115, 75, 25);
            Controls.AddRange(new Control[] {
                new Label { Text = "Startwert:", AutoSize = true, Location = new System.Drawing.Point(10, 14) }, nudStart,
                new Label { Text = "Inkrement:", AutoSize = true, Location = new System.Drawing.Point(10, 44) }, nudInkrement,
                rbMarkierte, rbAlle, btnOK, btnAbbrechen });
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
        }

        /// <summary>
        /// The values lie within the spinner ranges, so the cast from decimal fits into int.
        /// </summary>
        public int Startwert => (int)nudStart.Value;

        public int Inkrement => (int)nudInkrement.Value;

        /// <summary>
        /// Whether rows were selected when the dialog was opened.
        /// </summary>
        public bool ZeilenMarkiert { get; }

        /// <summary>
        /// Always true when no rows were selected, because the other option is then disabled and
        /// unchecked.
        /// </summary>
        public bool AlleZeilenNeuNummerieren => rbAlle.Checked;
    }
}
