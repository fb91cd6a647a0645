/*
 * Builds a small fixed-size dialog in code that asks for a configuration name and offers a
 * checkbox for copying the current configuration. OK closes the dialog only when the trimmed name
 * is not empty. Abbrechen closes it through its own DialogResult. The caller reads Input and
 * AktuelleKonfigÜbernehmen after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
    /// <summary>
    /// Asks for the name of a new configuration and whether the current one is copied into it.
    /// </summary>
    public class frmNeueKonfig : Form
    {
        private readonly TextBox txtName = new TextBox();
        private readonly CheckBox chkÜbernehmen = new CheckBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnAbbrechen = new Button();

        public frmNeueKonfig(string konfigurationsart)
        {
            Text = konfigurationsart;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(320, 100);
            Label lblName = new Label { Text = "Name:", AutoSize = true, Location = new System.Drawing.Point(10, 14) };
            txtName.SetBounds(70, 10, 240, 23);
            chkÜbernehmen.Text = "Aktuelle Konfiguration übernehmen";
            chkÜbernehmen.AutoSize = true;
            chkÜbernehmen.Location = new System.Drawing.Point(70, 40);
            btnOK.Text = "OK";
            btnOK.SetBounds(154, 68, 75, 25);
            // btnOK has no DialogResult of its own, so OnOkClick decides whether the dialog
            // closes. Setting one here would close the dialog even on an empty name.
            btnOK.Click += OnOkClick;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.SetBounds(235, 68, 75, 25);
            Controls.AddRange(new Control[] { lblName, txtName, chkÜbernehmen, btnOK, btnAbbrechen });
            // Enter clicks btnOK and so runs the same empty-name check; Escape goes through
            // btnAbbrechen.
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
        }

        /// <summary>
        /// The entered name, trimmed.
        /// </summary>
        public string Input
        {
            // Because of the trim, a name made only of spaces counts as empty, and OnOkClick
            // refuses it.
            get { return txtName.Text.Trim(); }
            set { txtName.Text = value; }
        }

        public bool AktuelleKonfigÜbernehmen
        {
            get { return chkÜbernehmen.Checked; }
            set { chkÜbernehmen.Checked = value; }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Without a name there is nothing to create; the dialog stays open.
            if (Input.Length == 0)
            {
                txtName.Focus();
                return;
            }
            // Assigning DialogResult on a modal form closes it, so this line is the only way OK
            // ends the dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
