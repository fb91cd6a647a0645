/*
 * Lets the user edit a list of wildcard name filters, three display switches and six colours whose
 * alpha channel is set through paired spinners, all backed by the application settings. The caller
 * fills WorkFeatureNames and shows the form; Load copies the names and stored settings into the
 * controls, substitutes built-in colours for empty ones, and only then wires the spinners. While
 * the dialog is open, each spinner rewrites the alpha of its matching colour button, so the
 * buttons' BackColor values carry both hue and transparency. The OK handler writes those colours
 * and the switches back to the settings, saves them and replaces WorkFeatureNames with the edited
 * lines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;
using IT2023Translate;
using FendaDor;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmEditUserWorkFeature : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Input and output of the dialog: Load copies it into the text box, and it is replaced by
        /// the text box lines only when OK is clicked, so after a cancel it still holds what the
        /// caller passed in.
        /// </summary>
        public string[] WorkFeatureNames;

        public FrmEditUserWorkFeature()
        {
            // InitializeComponent must run first, because the translation step writes into the
            // controls it creates.
            InitializeComponent();
            HandleLanguageChanged();
        }

        private void HandleLanguageChanged()
        {
            ITDefaultForm.ListControlTexts(Controls, 12030, null, false);
            // Each call below passes the German designer text and a numeric key to the translator
            // and overwrites the caption with the result.
            lblTexteIntro.Text = Translator.Translate(
                "Jede Zeile eine Namensfilterung. Maskierungsregel: ? - für genau ein beliebiges Zeichen; * - für beliebige Anzahl beliebiger Zeichen.",
                12030, "", ""
            );
            lblTransparenz1.Text = Translator.Translate("Farben -", 12035, "", "");
            lblTransparenz2.Text = Translator.Translate("Benutzer", 12037, "", "");
            lblTransparenz3.Text = Translator.Translate("Bezugs", 12034, "", "");
            lblTransparenz4.Text = Translator.Translate("Konstr.", 12036, "", "");
            lblTransparenz5.Text = Translator.Translate("Skizzen", 12033, "", "");
            lblTransparenz6.Text = Translator.Translate("Messpktn", 12032, "", "");
            btnCancel.Text = Translator.Translate("Abbrechen", 12039, "", "");
            btnClear.Text = Translator.Translate("Text definieren", 12038, "", "");
            chbxUserElementeFiltern.Text = Translator.Translate("Benutzerelemente filtern", 12031, "", "");
            chbxFreiheitsgradeAnzeigen.Text = Translator.Translate("Freiheitsgrade anzeigen", 12040, "", "");
        }

        private void LoadUsingScalar(object sender, EventArgs e)
        {
            rchtbxNames.Lines = WorkFeatureNames;
            // Checking the filter box here raises CheckedChanged only if the stored value is true,
            // and that event is what unlocks the text box.
            chbxUserElementeFiltern.Checked = Properties.Settings.Default.QuickConnect_BenutzerelmenteFiltern;
            chbxAlleElementeAus.Checked = Properties.Settings.Default.QuickConnect_AlleElementeAus;
            chbxFreiheitsgradeAnzeigen.Checked = Properties.Settings.Default.QuickConnect_FreiheitsgradeAnzeigen;
            // The spinner value comes from the stored colour's alpha, e.g. alpha 76 gives 76/255 ≈
            // 0.298; an empty setting has alpha 0 and so lands on the spinner's Minimum.
            nudTransparenzFarbe1.Value = ValueImportFarbe(nudTransparenzFarbe1, Properties.Settings.Default.QuickConnect_Farbe1);

            // An empty stored colour is replaced by a built-in default with its own alpha; the
            // spinner value set just above is not applied to it.
            if (Properties.Settings.Default.QuickConnect_Farbe1.IsEmpty)
            {
                btnFarbe1.BackColor = Color.FromArgb(76, 255, 0, 0);
            }
            else
            {
                btnFarbe1.BackColor = Properties.Settings.Default.QuickConnect_Farbe1;
            }

            nudTransparenzFarbe2.Value = ValueImportFarbe(nudTransparenzFarbe2, Properties.Settings.Default.QuickConnect_Farbe2);

            if (Properties.Settings.Default.QuickConnect_Farbe2.IsEmpty)
            {
                btnFarbe2.BackColor = Color.FromArgb(76, 0, 255, 0);
            }
            else
            {
                btnFarbe2.BackColor = Properties.Settings.Default.QuickConnect_Farbe2;
            }

            nudTransparenzFarbe3.Value = ValueImportFarbe(nudTransparenzFarbe3, Properties.Settings.Default.QuickConnect_Farbe3);

            if (Properties.Settings.Default.QuickConnect_Farbe3.IsEmpty)
            {
                btnFarbe3.BackColor = Color.FromArgb(76, 0, 0, 255);
            }
            else
            {
                btnFarbe3.BackColor = Properties.Settings.Default.QuickConnect_Farbe3;
            }

            nudTransparenzFarbe4.Value = ValueImportFarbe(nudTransparenzFarbe4, Properties.Settings.Default.QuickConnect_Farbe4);

            if (Properties.Settings.Default.QuickConnect_Farbe4.IsEmpty)
            {
                btnFarbe4.BackColor = Color.FromArgb(229, 255, 255, 0);
            }
            else
            {
                btnFarbe4.BackColor = Properties.Settings.Default.QuickConnect_Farbe4;
            }
            
            nudTransparenzFarbe5.Value = ValueImportFarbe(nudTransparenzFarbe5, Properties.Settings.Default.QuickConnect_Farbe5);

            if (Properties.Settings.Default.QuickConnect_Farbe5.IsEmpty)
            {
                btnFarbe5.BackColor = Color.FromArgb(25, 192, 255, 192);
            }
            else
            {
                btnFarbe5.BackColor = Properties.Settings.Default.QuickConnect_Farbe5;
            }

            nudTransparenzFarbe6.Value = ValueImportFarbe(nudTransparenzFarbe6, Properties.Settings.Default.QuickConnect_Farbe6);

            if (Properties.Settings.Default.QuickConnect_Farbe6.IsEmpty)
            {
                btnFarbe6.BackColor = Color.FromArgb(25, 255, 192, 255);
            }
            else
            {
                btnFarbe6.BackColor = Properties.Settings.Default.QuickConnect_Farbe6;
            }

            // Subscribing only after all values are loaded means the Value assignments above do
            // not run NudValueChanged while the buttons still hold their designer colours.
            nudTransparenzFarbe1.ValueChanged += NudValueChanged;
            nudTransparenzFarbe2.ValueChanged += NudValueChanged;
            nudTransparenzFarbe3.ValueChanged += NudValueChanged;
            nudTransparenzFarbe4.ValueChanged += NudValueChanged;
            nudTransparenzFarbe5.ValueChanged += NudValueChanged;
            nudTransparenzFarbe6.ValueChanged += NudValueChanged;
        }

        private static decimal ValueImportFarbe(NumericUpDown nudTransparenz, Color farbe)
        {
            // Converts the 0–255 alpha to a fraction and clamps it into the spinner's range so the
            // Value assignment cannot throw; alpha 255 gives 1.0, which Math.Min reduces to
            // Maximum whenever Maximum is below 1.
            return Math.Min(Math.Max((decimal) (farbe.A / 255d), nudTransparenz.Minimum), nudTransparenz.Maximum);
        }

        private static Color ValueExportFarbe(NumericUpDown nudTransparenz, Color farbe)
        {
            // Inverse of ValueImportFarbe: the fraction is scaled back to 0–255 and truncated, so
            // 0.5 gives 127.5 and then alpha 127; red, green and blue are kept from the given
            // colour.
            return Color.FromArgb(
                (int) (nudTransparenz.Value * 255),
                (int) farbe.R,
                (int) farbe.G,
                (int) farbe.B
            );
        }

        private void HandleOkClick(object sender, EventArgs e)
        {
            // The spinners are not stored separately, because their values already live in the
            // alpha of each button colour saved below.
            Properties.Settings.Default.QuickConnect_BenutzerelmenteFiltern = chbxUserElementeFiltern.Checked;
            Properties.Settings.Default.QuickConnect_AlleElementeAus = chbxAlleElementeAus.Checked;
            Properties.Settings.Default.QuickConnect_FreiheitsgradeAnzeigen = chbxFreiheitsgradeAnzeigen.Checked;
            Properties.Settings.Default.QuickConnect_Farbe4 = btnFarbe4.BackColor;
            Properties.Settings.Default.QuickConnect_Farbe2 = btnFarbe2.BackColor;
            Properties.Settings.Default.QuickConnect_Farbe3 = btnFarbe3.BackColor;
            Properties.Settings.Default.QuickConnect_Farbe6 = btnFarbe6.BackColor;
            Properties.Settings.Default.QuickConnect_Farbe1 = btnFarbe1.BackColor;
            Properties.Settings.Default.QuickConnect_Farbe5 = btnFarbe5.BackColor;
            // Save persists the user settings; without it the changes would last only for this
            // process.
            Properties.Settings.Default.Save();

            WorkFeatureNames = rchtbxNames.Lines;

            // Setting DialogResult tells a ShowDialog caller that WorkFeatureNames and the
            // settings were updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            // Nothing is written back; btnCancel also carries DialogResult.Cancel from the
            // designer and is the form's CancelButton, so pressing Escape ends here too.
            Close();
        }

        /// <summary>
        /// Gibt das Textfeld der Namensfilter frei oder sperrt es, je nach Zustand des Kontrollkästchens chbxUserElementeFiltern "Benutzerelemente filtern".
        /// </summary>
        /// <param name="sender">Kontrollkästchen-Steuerelement chbxUserElementeFiltern.</param>
        /// <param name="e">Ereignisargument.</param>        
        private void ButtonNameFilteringOnCheckChanged(object sender, EventArgs e)
        {
            // Unchecking only locks and greys the box; the typed filter lines stay and are still
            // returned on OK.
            if (chbxUserElementeFiltern.Checked)
            {
                rchtbxNames.BackColor = Color.White;
                rchtbxNames.ReadOnly = false;
            }
            else
            {
                rchtbxNames.BackColor = Color.WhiteSmoke;
                rchtbxNames.ReadOnly = true;
            }
        }

        /// <summary>
        /// Zeigt einen Dialog zum Einstellen einer benutzerdefinierten Farbe.
        /// </summary>
        /// <param name="sender">Schaltfläche btnFarbe1 bis btnFarbe6, deren Hintergrundfarbe eingestellt wird.</param>
        /// <param name="e">Ereignisargument.</param>        
        private void DisplayColorDialog(object sender, EventArgs e)
        {
            // All six colour buttons share this handler; senders that are not a Button are
            // ignored.
            if (sender is Button btnFarbe)
            {
                using (var conDlgColor = new ColorDialog())
                {
                    // The dialog starts on the current colour of the clicked button.
                    conDlgColor.Color = btnFarbe.BackColor;

                    if (DialogResult.OK == conDlgColor.ShowDialog())
                    {
                        // The picked colour comes back opaque, so the button's existing alpha is
                        // reapplied to keep the transparency set by its spinner.
                        btnFarbe.BackColor = Color.FromArgb(btnFarbe.BackColor.A, conDlgColor.Color);
                    }
                }
            }
        }

        /// <summary>
        /// Überträgt die eingestellte Transparenz auf die Hintergrundfarbe der zugehörigen Schaltfläche.
        /// </summary>
        /// <param name="sender">Drehfeld nudTransparenzFarbe1 bis nudTransparenzFarbe6.</param>
        /// <param name="e">Ereignisargument.</param>        
        private void NudValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown nudTransparenz)
            {
                // Pairs spinner and button by the last character of the name: nudTransparenzFarbe3
                // ends in 3 and maps to btnFarbe3, which works only for single-digit suffixes.
                var bttTarget = $"btnFarbe{nudTransparenz.Name.Last()}";

                // ContainsKey looks up by control Name among tblMain's direct children, where the
                // six colour buttons are placed; an unmatched name is skipped.
                if (tblMain.Controls.ContainsKey(bttTarget))
                {
                    // Replaces only the alpha of the button colour and leaves the hue chosen in
                    // the colour dialog.
                    tblMain.Controls[bttTarget].BackColor = ValueExportFarbe(nudTransparenz, tblMain.Controls[bttTarget].BackColor);
                }
            }
        }
    }
}
