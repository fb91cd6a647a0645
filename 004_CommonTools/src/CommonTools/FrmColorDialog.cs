/*
 * Presets the caller writes into the public fields before showing are copied into the controls on
 * load, the swatch button picks a colour through the system colour dialog, and OK copies the
 * controls back into the fields. Cancel skips that copy, so the fields keep their presets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonTools
{
    /// <summary>
    /// Asks for a colour or "by layer". The caller presets isColorSelected with selectedColor or
    /// isColorByLayer; after OK exactly one of the two flags is set. Cancel leaves all as preset.
    /// </summary>
    public class FrmColorDialog : Form
    {
        public bool isColorSelected;
        public bool isColorByLayer;
        public Color selectedColor = Color.Black;

        private readonly RadioButton rbFarbe = new RadioButton { Text = "Farbe", AutoSize = true };
        private readonly RadioButton rbLayer = new RadioButton { Text = "Von Layer", AutoSize = true };
        private readonly Button btnFarbe = new Button { Width = 60, FlatStyle = FlatStyle.Flat };
        private readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button btnAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };

        public FrmColorDialog()
        {
            Text = "Farbe";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;

            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            table.Controls.Add(rbFarbe, 0, 0);
            table.Controls.Add(btnFarbe, 1, 0);
            table.Controls.Add(rbLayer, 0, 1);
            table.Controls.Add(btnOk, 0, 2);
            table.Controls.Add(btnAbbrechen, 1, 2);
            Controls.Add(table);

            // Picking a colour also checks "Farbe", so choosing a colour means colour mode.
            // Cancelling the inner dialog changes nothing.
            btnFarbe.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = btnFarbe.BackColor, FullOpen = true })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        btnFarbe.BackColor = dialog.Color;
                        rbFarbe.Checked = true;
                    }
                }
            };
            // Runs before the form closes with OK. The colour is copied even in layer mode, so
            // selectedColor still holds the last swatch colour.
            btnOk.Click += (s, e) =>
            {
                isColorSelected = rbFarbe.Checked;
                isColorByLayer = !rbFarbe.Checked;
                selectedColor = btnFarbe.BackColor;
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The swatch starts from the caller's colour, so OK without picking returns that
            // colour unchanged.
            btnFarbe.BackColor = selectedColor;
            // When neither flag is preset, as with the defaults, colour mode is chosen. When both
            // are set, colour wins: isColorSelected=true with isColorByLayer=true checks "Farbe".
            rbFarbe.Checked = isColorSelected || !isColorByLayer;
            rbLayer.Checked = !rbFarbe.Checked;
        }
    }
}
