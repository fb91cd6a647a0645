/*
 * Code-behind for a settings page with four jobs. The constructor fills every caption through
 * Translator. Load and VisibleChanged restore defaults and refresh a status image. Check-change
 * handlers enable the controls that depend on a box or radio choice. A group of handlers works on
 * the TxtNummerung field: KeyDown and TextChanged keep it to letters and digits, KeyUp and Load
 * colour PcbxLicenseInfo from NumGenClient.CheckId, and BtnVergeben1_Click runs several checks
 * before asking NumGenClient.NextNum for a number. The red ForeColor that TextChanged sets on bad
 * input is shared state, and it stops BtnVergeben1_Click early.
 */
using CommonTools;
using CommonTools.CustomControls;
using InvHelperLib;
using FendaDor.Properties;
using IT2023Translate;
using MLOG.Properties;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace FendaDor.UserControls
{
    public partial class BeimSpeichern : ConfigurationBaseControl
    {
        /// <summary>
        /// Every caption comes from Translator by numeric id, so the designer leaves all texts
        /// empty and this constructor must run after InitializeComponent.
        /// </summary>
        public BeimSpeichern()
        {
            InitializeComponent();
            // Inside a constructor, GetCurrentMethod returns the constructor itself, so the name
            // stored here is ".ctor", not the class name.
            UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            HelpLink = "";
            LblSLBlechAusAbmGruppenVcDatei.Text = Translator.Translate("", 1700, "", "");
            LblBlechAusAbmGruppenVcDatei.Text = Translator.Translate("", 1701, "", "");
            LblNummerung.Text = Translator.Translate("", 1762, "", "");
            LblNeueLizenzDatei.Text = Translator.Translate("", 1763, "", "");
            BtnVergeben.Text = Translator.Translate("", 1764, "", "");
            ChkLizenzOption3.Text = Translator.Translate("", 1702, "", "");
            ChkMitAus.Text = Translator.Translate("", 1703, "", "");
            LblHeaderLizenz.HeaderText = Translator.Translate("", 1704, "", "");
            ChkZeichnungFormat1.Text = Translator.Translate("", 1705, "", "");
            ChkZeichnungFormat2.Text = Translator.Translate("", 1706, "", "");
            ChkZeichnungFormat3.Text = Translator.Translate("", 1707, "", "");
            ChkZeichnungFormat4.Text = Translator.Translate("", 1708, "", "");
            ChkZeichnungFormat5.Text = Translator.Translate("", 1709, "", "");
            ChkZeichnungOption.Text = Translator.Translate("", 1710, "", "");
            ChkZeichnungUnteroption1.Text = Translator.Translate("", 1711, "", "");
            ChkZeichnungUnteroption2.Text = Translator.Translate("", 1712, "", "");
            LblZeichnungFormate.Text = Translator.Translate("", 1713, "", "");
            ChkZeichnungEinstellung3.Text = Translator.Translate("", 1714, "", "");
            ChkZeichnungEinstellung2.Text = Translator.Translate("", 1715, "", "");
            ChkZeichnungEinstellung1.Text = Translator.Translate("", 1716, "", "");
            LblHeaderZeichnung.HeaderText = Translator.Translate("", 1717, "", "");
            ChkBaugruppeHinweis.Text = Translator.Translate("", 1718, "", "");
            LblBaugruppeFormate.Text = Translator.Translate("", 1719, "", "");
            ChkBaugruppeFormat1.Text = Translator.Translate("", 1720, "", "");
            ChkBaugruppeFormat2.Text = Translator.Translate("", 1721, "", "");
            ChkBaugruppeFormat3.Text = Translator.Translate("", 1722, "", "");
            LblBKRechnung.Text = Translator.Translate("", 1723, "", "");
            ChkCalcOGKZNeu.Text = Translator.Translate("", 1724, "", "");
            ChkAbmWerkzeuge.Text = Translator.Translate("", 1725, "", "");
            ChkBaugruppeAktiv.Text = Translator.Translate("", 1726, "", "");
            ChkBohrungsFarben.Text = Translator.Translate("", 1727, "", "");
            ChkBauteilZusatz.Text = Translator.Translate("", 1728, "", "");
            LblBauteilFormate.Text = Translator.Translate("", 1729, "", "");
            ChkBauteilFormat1.Text = Translator.Translate("", 1730, "", "");
            ChkBauteilFormat2.Text = Translator.Translate("", 1731, "", "");
            ChkBauteilFormat3.Text = Translator.Translate("", 1732, "", "");
            ChkBauteilFormat4.Text = Translator.Translate("", 1733, "", "");
            ChkBauteilFormat5.Text = Translator.Translate("", 1734, "", "");
            LblMachLaserSchneidparameter.Text = Translator.Translate("", 1735, "", "");
            ChkMachLaserSchneidparameter.Text = Translator.Translate("", 1736, "", "");
            ChkAbmasse.Text = Translator.Translate("", 1737, "", "");
            ChkBauteilAktiv.Text = Translator.Translate("", 1738, "", "");
            LblHeaderBaugruppe.HeaderText = Translator.Translate("", 1739, "", "");
            LblHeaderBauteil.HeaderText = Translator.Translate("", 1740, "", "");
            LblMindestMaterialdicke.Text = Translator.Translate("", 1741, "", "");
            LblMindestMaterialdickeEinheit.Text = Translator.Translate("", 1742, "", "");
            ChkMindestMaterialdicke.Text = Translator.Translate("", 1743, "", "");
            RbnBohrungenLinienMitSymbol.Text = Translator.Translate("", 1744, "", "");
            RbnBohrungLiniendurchmesserAuswerten.Text = Translator.Translate("", 1745, "", "");
            RbnBohrungLiniendurchmesserFest.Text = Translator.Translate("", 1746, "", "");
            RbnBohrungenSymbole.Text = Translator.Translate("", 1747, "", "");
            ChkBauteilOption.Text = Translator.Translate("", 1748, "", "");
            LblEinheiten.Text = Translator.Translate("", 1749, "", "");
            ChkUnsichtbar.Text = Translator.Translate("", 1750, "", "");
            LblHeaderEinheiten.HeaderText = Translator.Translate("", 1751, "", "");
            ChkSpeichernOption.Text = Translator.Translate("", 1752, "", "");
            LblHeaderSpeichern.HeaderText = Translator.Translate("", 1753, "", "");
            LblHeaderAllgemein.HeaderText = Translator.Translate("", 1755, "", "");
        }

        /// <summary>
        /// Runs once when the control is first loaded and sets the starting state that the later
        /// event handlers build on.
        /// </summary>
        private void BeimSpeichern_Load(object? sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen; Math.Max turns that into 0, the first of
            // the four unit entries, and leaves an existing selection unchanged.
            CbxEinheiten.SelectedIndex = Math.Max(0, CbxEinheiten.SelectedIndex);
            // The empty check comes first, so CheckId is never called with an empty string; either
            // branch sets the indicator, so it always matches the current text.
            if (!String.IsNullOrEmpty(TxtNummerung.Text) && NumGenClient.CheckId(TxtNummerung.Text))
            {
                PcbxLicenseInfo.Image = Resources.Grüne_Kugel;
            }
            else
            {
                PcbxLicenseInfo.Image = Resources.Rote_Kugel;
            }
        }

        /// <summary>
        /// Aktivieren bzw. deaktivieren der Gruppe bevor die Gruppe angezeigt wurde.
        /// </summary>
        private void BeimSpeichern_VisibleChanged(object? sender, EventArgs e)
        {
            // The work is done only when the control becomes visible; hiding it changes nothing.
            if (Visible)
            {
                // A value below 0.001, for example 0 after loading empty settings, is reset to 10,
                // the same starting value the designer gives this one-decimal field.
                if ((double)NudMindestMaterialdicke.Value<0.001)
                {
                    NudMindestMaterialdicke.Value = 10;
                }
                //Gruppe Blechausrichtungen aktivieren
                BedBlechAusAbmGruppenVcDatei.Enabled = ChkMitAus.Checked;
                // Repeats ChkMitAus_CheckedChanged, so the two file pickers match the checkbox
                // every time the page is shown.
                BedSLBlechAusAbmGruppenVcDatei.Enabled = ChkMitAus.Checked;
            }
        }

        /// <summary>
        /// Any change of the toggle state re-applies the enabled state to the whole control tree.
        /// </summary>
        private void ToggleBtnHWS_ToggleStateChanged(object? sender, ToggleStateChangedEventArgs e)
        {
            ActivateControlAndSubcontrols(Controls);
        }

        /// <summary>
        /// Alle untergeordneten Controls aktivieren bzw. deaktivieren.
        /// </summary>
        /// <param name="controls">Controls</param>
        void ActivateControlAndSubcontrols(Control.ControlCollection controls)
        {
            // Only leaf controls get Enabled set; containers are walked into but keep their own
            // state. Every leaf gets the toggle's state, regardless of the dependent states set by
            // the other handlers.
            foreach (Control control in controls)
            {
                // The toggle itself is skipped, so it can always be switched back. PnlMachBearb
                // and everything inside it are skipped as well and never follow the toggle.
                if (control == ToggleBtnHWS || control == PnlMachBearb)
                    continue;
                if (control.Controls != null && control.Controls.Count > 0)
                {
                    ActivateControlAndSubcontrols(control.Controls);
                }
                else
                {
                    control.Enabled = ToggleBtnHWS.ToggleState == ToggleButtonState.Active;
                }
            }
        }

        /// <summary>
        /// Despite its prefix, this sender is a checkbox. It enables or disables the two
        /// line-diameter radio buttons.
        /// </summary>
        private void RbnBohrungenLinienMitSymbol_CheckedChanged(object? sender, EventArgs e)
        {
            RbnBohrungLiniendurchmesserAuswerten.Enabled = RbnBohrungenLinienMitSymbol.Checked;
            RbnBohrungLiniendurchmesserFest.Enabled = RbnBohrungenLinienMitSymbol.Checked;

            // When the box is checked and none of the three radio buttons is selected, the
            // "evaluate" option becomes the default. A selection that already exists is kept.
            if (RbnBohrungenLinienMitSymbol.Checked && RbnBohrungLiniendurchmesserAuswerten.Checked == false && RbnBohrungLiniendurchmesserFest.Checked == false && RbnBohrungenSymbole.Checked == false)
            {
                RbnBohrungLiniendurchmesserAuswerten.Checked = true;
            }
        }

        /// <summary>
        /// The parameter text box can be edited only while its checkbox is checked.
        /// </summary>
        private void ChkMachLaserSchneidparameter_CheckedChanged(object? sender, EventArgs e)
        {
            TxtMachLaserSchneidparameter.Enabled = ChkMachLaserSchneidparameter.Checked;
            if (ChkMachLaserSchneidparameter.Checked)
            {
                // Only an empty box is pre-filled, so text the user typed earlier survives
                // unchecking and re-checking; the ?? "" keeps Text from becoming null.
                if (TxtMachLaserSchneidparameter.TextLength == 0)
                {
                    TxtMachLaserSchneidparameter.Text = Translator.Translate("Formel", 1756, "", "") ?? "";
                }
            }
        }

        /// <summary>
        /// Opens the dimensions dialog modally for licence type IPAR with the part icon.
        /// BtnAbmWerkzeugeKonfigurieren_Click opens the same form with IAMill and the assembly
        /// icon.
        /// </summary>
        private void BtnAbmasseKonfigurieren_Click(object? sender, EventArgs e)
        {
            new FrmAbmasseKonfigurieren(licTypes.IPAR, Resources.IPT32).ShowDialog(this);
        }

        private void BtnAbmBohrungenVerwaltenFarben_Click(object sender, EventArgs e)
        {
            new FrmBohrungsFavFarbenVerwalten().ShowDialog(this);
        }

        private void BtnAbmWerkzeugeKonfigurieren_Click(object sender, EventArgs e)
        {
            new FrmAbmasseKonfigurieren(licTypes.IAMill, Resources.IAM32).ShowDialog(this);
        }

        /// <summary>
        /// Works like ChkMachLaserSchneidparameter_CheckedChanged and uses the same translation id
        /// 1756, but passes Messages.default_dat as the first argument.
        /// </summary>
        private void ChkCalcOGKZNeu_CheckedChanged(object? sender, EventArgs e)
        {
            TxtBKRechnung.Enabled = ChkCalcOGKZNeu.Checked;
            if (ChkCalcOGKZNeu.Checked)
            {
                if (TxtBKRechnung.TextLength == 0)
                {
                    TxtBKRechnung.Text = Translator.Translate(Messages.default_dat, 1756, "", "") ?? "";
                }
            }
        }

        /// <summary>
        /// The two sub-options can be used only while the main drawing option is checked; their
        /// Checked values are left as they are.
        /// </summary>
        private void ChkZeichnungOption_CheckedChanged(object? sender, EventArgs e)
        {
            ChkZeichnungUnteroption1.Enabled = ChkZeichnungOption.Checked;
            ChkZeichnungUnteroption2.Enabled = ChkZeichnungOption.Checked;
        }

        private void ChkMitAus_CheckedChanged(object? sender, EventArgs e)
        {
            BedBlechAusAbmGruppenVcDatei.Enabled = ChkMitAus.Checked;
            BedSLBlechAusAbmGruppenVcDatei.Enabled = ChkMitAus.Checked;
        }

        /// <summary>
        /// A Cancel result leaves the previous path in the box; only OK copies FileName in.
        /// </summary>
        void BtnBlechAusrichtungKonfigurieren_Click(object? sender, EventArgs e)
        {
            OpenFileDialog ofdDateiauswahl = new OpenFileDialog();
            ofdDateiauswahl.Title = Translator.Translate("Blech: Blechausrichtungen Abmasse VC-Datei auswählen...", 1757, "", "") ?? "";
            ofdDateiauswahl.Filter = Translator.Translate("VC-Dateien (*.dat)|*.dat|Alle Dateien (*.*)|*.*", 1758, "", "") ?? "";

            if (ofdDateiauswahl.ShowDialog() == DialogResult.OK)
            {
                (TxtBlechAusAbmGruppenVcDatei.Text) = ofdDateiauswahl.FileName;
            }
        }

        void BtnSLBlechAusrichtungKonfigurieren_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdDateiauswahl = new OpenFileDialog();
            ofdDateiauswahl.Title = Translator.Translate("SchweißteileBlech: Blechausrichtungen Abmasse VC-Datei auswählen...", 1759, "", "");
            ofdDateiauswahl.Filter = Translator.Translate("VC-Dateien (*.dat)|*.dat|Alle Dateien (*.*)|*.*", 1760, "", "");


            if (ofdDateiauswahl.ShowDialog() == DialogResult.OK)
            {
                (TxtSLBlechAusAbmGruppenVcDatei.Text) = ofdDateiauswahl.FileName;
            }
        }

        /// <summary>
        /// The designer wires this handler to RbnServer.CheckChanged. While server mode is checked,
        /// the manual numbering field, the id box and the assign button are disabled. This matches
        /// the designer defaults, where RbnServer is checked and all three start disabled.
        /// </summary>
        private void BtnAktivieren_Click(object? sender, EventArgs e)
        {
            TxtNummerung.Enabled = !RbnServer.Checked;
            NudVergabeId.Enabled = !RbnServer.Checked;
            BtnVergeben.Enabled = !RbnServer.Checked;
        }

        /// <summary>
        /// The designer wires this handler to the checkbox's CheckedChanged, so the warning appears
        /// only when the box becomes checked, not when it is cleared.
        /// </summary>
        private void BtnAktualisieren_Click(object sender, EventArgs e)
        {
            if (UDNeueLizenzDateiVorhanden.Checked)
            {
                MessageBoxAdv.Show(this, "Die Datei " + TxtNummerung.Text +
                    " wird nicht automatisch aktualisiert, bitte an den Administrator wenden.", "Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The checks run in this order: red text (set by TxtNummerung_TextChanged on a bad
        /// character), an optional confirmation, empty text, then the letter count.
        /// </summary>
        private void BtnVergeben1_Click(object? sender, EventArgs e)
        {
            string Zeichen;
            int ZeichenCount = 0;

            if (TxtNummerung.ForeColor.Equals(Color.Red))
            {
                return;
            }

            //Versuch eine Artikelnummer zu vergeben wenn die Eindeutigkeit required ist
            if (UDNeueLizenzDateiVorhanden.Checked)
            {
                // Cancel aborts. OK goes on to the remaining checks, so a confirmed request can
                // still be rejected below.
                if (MessageBoxAdv.Show(this, "Die Datei " + TxtNummerung.Text + " ist nicht vorhanden. Es wird nun versucht auf dem Netzlaufwerk eine Datei mit diesem Namen zu erstellen. Durch Klicken auf OK bestätigen Sie die Vergabe der Datei.\r\nEs findet anschließend KEINE Prüfung auf Eindeutigkeit statt!",
                "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (string.IsNullOrEmpty(TxtNummerung.Text))
            {
                MessageBox.Show("Die Datei kann nicht vergeben werden da kein Dateiname angegeben wurde.");
                return;
            }

            // Counts letters only, digits are ignored: "AB12CD" has 4 letters and passes, "AB123"
            // has 2 and is rejected.
            for (int i = 0; i < TxtNummerung.Text.Length; i++)
            {
                Zeichen = TxtNummerung.Text[i].ToString();
                if (char.IsLetter(Zeichen[0]))
                {
                    ZeichenCount++;
                }
            }

            if (ZeichenCount < 4)
            {
                MessageBox.Show("Der Dateiname ist nicht ausreichend, es müssen mindestens 4 Buchstaben vorhanden sein um eine Eindeutigkeit der Datei zu gewährleisten.");
                return;
            }

            int num;
            try
            {
                // NextNum receives a text that describes the request and the id typed into
                // NudVergabeId.
                num = NumGenClient.NextNum("Versuch, die Datei '" + TxtNummerung.Text + "' zu vergeben. Dies hat die ID_NR \n" + NudVergabeId.Text);
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is caught and shown as a warning; any other
                // exception leaves this handler.
                MessageBoxAdv.Show(this, ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The message shows one more than the value returned, so a return of 41 is displayed
            // as 42.
            MessageBoxAdv.Show(this, "Die letzte verwendete ID_NR ist: " + (num + 1), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void TxtNummerung_KeyDown(object? sender, KeyEventArgs e)
        {
            // Enter, Backspace, Delete and the two arrow keys always pass, so the text can still
            // be edited and confirmed.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                return;
            // Any other key is mapped to a character and suppressed unless that character is a
            // letter or digit; the space key (KeyValue 32) becomes ' ' and is blocked.
            if (!char.IsLetterOrDigit(Zeichen(e)))
                e.SuppressKeyPress = true;
        }

        private void TxtNummerung_KeyUp(object? sender, KeyEventArgs e)
        {
            // Only Enter triggers the check, using the same rule as BeimSpeichern_Load.
            if (e.KeyCode == Keys.Enter)
            {
                if (!String.IsNullOrEmpty(TxtNummerung.Text) && NumGenClient.CheckId(TxtNummerung.Text))
                {
                    PcbxLicenseInfo.Image = Resources.Grüne_Kugel;
                }
                else
                {
                    PcbxLicenseInfo.Image = Resources.Rote_Kugel;
                }
            }
        }

        private void TxtNummerung_TextChanged(object? sender, EventArgs e)
        {
            // The colour is reset on every change, so BtnVergeben1_Click is blocked only while the
            // current text holds a bad character.
            TxtNummerung.ForeColor = SystemColors.WindowText;
            string Name = TxtNummerung.Text;
            int i = 0;

            // This scan catches text that never passes the KeyDown filter, such as pasted text. It
            // stops at the first bad character: for "AB-1" it stops at index 2, shows the message
            // once and turns the text red.
            while (i < Name.Length)
            {
                if (!char.IsLetterOrDigit(Name[i]))
                {
                    MessageBox.Show("Ungültige Zeichen! Es dürfen nur Buchstaben und Ziffern verwendet werden.");
                    (TxtNummerung.ForeColor) = Color.Red;
                    return;
                }
                i = i + 1;
            }
        }

        /// <summary>
        /// Umwandeln des KeyDown Events in eigentliches Zeichen
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private char Zeichen(KeyEventArgs e)
        {
            // KeyValue is the virtual-key code; for letter keys it equals the upper-case character
            // code.
            Int32 CharKey = e.KeyValue;
            // With Shift held the code is returned unchanged, so Shift+A (65) gives 'A'.
            if (e.Shift)
            {
                return (char)CharKey;
            }
            else
            {
                // Without Shift, letter codes 65 to 90 are shifted by 32 to lower case, for
                // example 65 becomes 97 ('a'). The case makes no difference to the letter-or-digit
                // test in TxtNummerung_KeyDown.
                if (CharKey >= 65 && CharKey <= 90)
                {
                    return (char)(CharKey + 32);
                }
                else
                {
                    // Keys outside the letter range are cast directly, so the digit keys 48 to 57
                    // become '0' to '9'.
                    return (char)CharKey;
                }
            }
        }

        private void BeimSpeichern_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on this control opens a fixed help topic path.
            ITHelpManager.OpenHelp("Konfig#Grundeinstellungen#Beim Starten und Speichern der Lizenz");
        }
    }
}
