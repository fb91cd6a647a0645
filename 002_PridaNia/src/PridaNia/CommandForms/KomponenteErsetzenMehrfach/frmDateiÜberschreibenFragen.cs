/*
 * Asks whether an existing target file should be overwritten or kept, as a small modal dialog. The
 * caller sets Datei, shows the form, and on an OK result reads Überschreiben and
 * EntscheidungMerken. A Cancel result ends the whole run.
 */
using System.Windows.Forms;
using IT2023Translate;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    /// <summary>
    /// Asks whether an existing target file (Datei) is overwritten by the copy or kept. OK with
    /// Überschreiben true or false; Cancel stops the whole run. With EntscheidungMerken the
    /// answer holds for the further files of the run.
    /// </summary>
    public class frmDateiÜberschreibenFragen : Form
    {
        private readonly Label lblFrage;
        private readonly CheckBox chkEntscheidungMerken;
        private readonly Button btnÜberschreiben;
        private readonly Button btnBeibehalten;
        private readonly Button btnAbbrechen;

        /// <summary>
        /// Both answer buttons close with DialogResult.OK, so the caller can tell them apart only
        /// through Überschreiben. Their Click handlers set it before ShowDialog returns.
        /// </summary>
        public frmDateiÜberschreibenFragen()
        {
            lblFrage = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 12), MaximumSize = new System.Drawing.Size(460, 0) };
            chkEntscheidungMerken = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 76), Text = Translator.Translate("Entscheidung für alle weiteren Dateien merken") };
            btnÜberschreiben = new Button { AutoSize = true, Location = new System.Drawing.Point(150, 108), Text = Translator.Translate("Überschreiben"), DialogResult = DialogResult.OK };
            btnBeibehalten = new Button { AutoSize = true, Location = new System.Drawing.Point(260, 108), Text = Translator.Translate("Beibehalten"), DialogResult = DialogResult.OK };
            btnAbbrechen = new Button { AutoSize = true, Location = new System.Drawing.Point(370, 108), Text = Translator.Translate("Abbrechen"), DialogResult = DialogResult.Cancel };
            btnÜberschreiben.Click += (s, e) => Überschreiben = true;
            btnBeibehalten.Click += (s, e) => Überschreiben = false;
            Controls.AddRange(new Control[] { lblFrage, chkEntscheidungMerken, btnÜberschreiben, btnBeibehalten, btnAbbrechen });
            // Enter picks Beibehalten, so the default answer keeps the existing file. Escape picks
            // Abbrechen and so returns Cancel.
            AcceptButton = btnBeibehalten;
            CancelButton = btnAbbrechen;
            ClientSize = new System.Drawing.Size(484, 146);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Translator.Translate("Datei vorhanden");
        }

        /// <summary>The existing target file the question is about.</summary>
        public string Datei
        {
            get => datei;
            // The label is rebuilt on every set, so Datei must be set before the dialog is shown.
            // The width limit of 460 makes long paths wrap instead of widening the form.
            set
            {
                datei = value;
                lblFrage.Text = Translator.Translate("Die Datei ist bereits vorhanden:") + System.Environment.NewLine + value;
            }
        }
        private string datei;

        /// <summary>
        /// Starts false and changes only through the two answer buttons. A reused instance keeps
        /// the last clicked answer.
        /// </summary>
        public bool Überschreiben { get; private set; }

        /// <summary>
        /// Read live from the check box. It says only whether the answer should be reused, not
        /// which answer was given.
        /// </summary>
        public bool EntscheidungMerken => chkEntscheidungMerken.Checked;
    }
}
