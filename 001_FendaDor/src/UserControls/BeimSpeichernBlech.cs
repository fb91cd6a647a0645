/*
 * Settings page for how sheet-metal parts are handled on save. The constructor builds the
 * controls, sets translated captions and shows an active or inactive status from the stored
 * "BeimSpeichernBlech"/"Aktiv" value. The "Ausnahmen" checkbox enables or disables the exceptions
 * grid and its extra checkbox. Enabling or disabling the grid swaps its cell style and background.
 * Row validation fills the inherited ErrorText and Error members, and button handlers open file,
 * folder, help and dimension dialogs that write their results back into the path boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    /// <summary>
    /// Einstellungen für's Blech beim Speichern
    /// </summary>
    public class BeimSpeichernBlech : ConfigurationBaseControl
    {
        /// <summary>
        /// Holds the grid's DefaultCellStyle object as it stands after InitializeComponent, so
        /// DGVAusnahmen_EnabledChanged can restore it after StyleInaktiv has been applied.
        /// </summary>
        private readonly DataGridViewCellStyle StyleAktiv;
        /// <summary>
        /// Style used while the grid is disabled; only its BackColor is set, to the control-grey
        /// system colour.
        /// </summary>
        private readonly DataGridViewCellStyle StyleInaktiv;

        /// <summary>
        /// InitializeComponent must run first, because every later line reads or changes controls
        /// it creates.
        /// </summary>
        public BeimSpeichernBlech()
        {
            InitializeComponent();

            // Inside a constructor the reflected method name is ".ctor", so that is the value
            // stored here.
            UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            HelpLink = Helper.Hilfelink.Abwicklung;

            // Must come after InitializeComponent and before the Enabled assignment at the end of
            // the constructor, so the enabled look is captured before any swap can happen.
            StyleAktiv = DGVAusnahmen.DefaultCellStyle;
            StyleInaktiv = new DataGridViewCellStyle { BackColor = SystemColors.Control };

            DGVAusnahmen.RowValidating += DGVAusnahmen_RowValidating;

            // Bezugsflaechen / Abwicklungsposition
            CbxBezugsflaechenbenennen.Text = IT2023Translate.Translator.Translate("#1800", 1800);
            CbxUrsprungspositionAutomatisch.Text = IT2023Translate.Translator.Translate("#1801", 1801);
            CbxAusnahmenZusatz.Text = IT2023Translate.Translator.Translate("#1802", 1802);

            LblAbwicklung.HeaderText = IT2023Translate.Translator.Translate("#1838", 1803);
            CbxAusnahmen.Text = IT2023Translate.Translator.Translate("#424", 1804);

            LblLampe.Text = IT2023Translate.Translator.Translate("#1806", 1805);
            CbxUrsprungsposition.Text = IT2023Translate.Translator.Translate("#1807", 1806);

            // Code
            CbxCodeErgaenzen.Text = IT2023Translate.Translator.Translate("#1798", 1807);
            LblCode.HeaderText = IT2023Translate.Translator.Translate("#1799", 1808);

            LblErgaenzen.Text = IT2023Translate.Translator.Translate("#1810", 1809);
            CbxErgaenzenStueckzahl.Text = IT2023Translate.Translator.Translate("#1811", 1810);

            // Baugruppenstruktur
            CbxUnterdruecken.Text = IT2023Translate.Translator.Translate("#1804", 1811);
            LblAusnahmen.HeaderText = IT2023Translate.Translator.Translate("#1805", 1812);

            LblBeihol.Text = IT2023Translate.Translator.Translate("#1803", 1813);
            CbxBeiholErgaenzen.Text = IT2023Translate.Translator.Translate("#1814", 1814);

            // Ordner
            CbxDxfOrdnerErstellen.Text = IT2023Translate.Translator.Translate("#1812", 1815);
            CbxIdwOrdnerErstellen.Text = IT2023Translate.Translator.Translate("#1817", 1816);

            CbxOberflaechenBenennen.Text = IT2023Translate.Translator.Translate("#1846", 1817);
            LblOberflaechenBenennen.Text = IT2023Translate.Translator.Translate("#1847", 1818);

            // Templates
            LblPfadTemplate.Text = IT2023Translate.Translator.Translate("#1809", 1819);
            LblDateiersteller.Text = IT2023Translate.Translator.Translate("#1816", 1820);

            LblKaufteile.Text = IT2023Translate.Translator.Translate("#1813", 1821);
            LblStatusHinweis.Text = IT2023Translate.Translator.Translate("#1818", 1822);

            LblStatus.Text = IT2023Translate.Translator.Translate("#1850", 1823);
            LblUeberschrift.HeaderText = IT2023Translate.Translator.Translate("#1808", 1824);

            // If the setting is missing or not "true"/"false", nothing changes: LblStatus keeps
            // the caption set above, and PbxSpeichern keeps the green image set in
            // InitializeComponent.
            if (Configuration.ReadLine("BeimSpeichernBlech", "Aktiv", out string str))
            {
                if (bool.TryParse(str, out bool b))
                {
                    if (b) { LblStatus.Text = IT2023Translate.Translator.Translate("#1850", 1850); LblStatus.ForeColor = Color.DarkGreen; PbxSpeichern.Image = Properties.Resources.Speichern_Gruen32; }
                    else { LblStatus.Text = IT2023Translate.Translator.Translate("#1851", 1851); LblStatus.ForeColor = Color.Red; PbxSpeichern.Image = Properties.Resources.Speichern_Rot32; }
                }
            }

            // CheckStateChanged fires only on a change, so the initial checkbox state is copied
            // here by hand. Setting DGVAusnahmen.Enabled also raises EnabledChanged, which applies
            // the matching style.
            CbxAusnahmenZusatz.Enabled = CbxAusnahmen.Checked;
            DGVAusnahmen.Enabled = CbxAusnahmen.Checked;

            // Platzhalter-Editor für die Pfadfelder
            TbxOrdner.TextBox.Click += (sender, e) => ITPlatzhalterEingabe.PathHighlightEditor.ShowForControl((Control)sender);
            TbxPfadDateierstellung.TextBox.Click += (sender, e) => ITPlatzhalterEingabe.PathHighlightEditor.ShowForControl((Control)sender);
        }

        private void BeimSpeichernBlech_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejects an active exception row whose description is blank. Example: Aktiv true and
        /// Bezeichnung "  " sets ErrorText from the Name cell, so Error becomes false. If Aktiv is
        /// false or null, or Bezeichnung is null, ErrorText stays empty and Error becomes true. The
        /// event never sets e.Cancel, so the row can still be left; the result is reported only
        /// through Error and ErrorText.
        /// </summary>
        private void DGVAusnahmen_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            ErrorText = string.Empty;

            // Indices of -1 mean no real row or cell; ErrorText then stays empty and the row
            // counts as valid.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridViewRow row = DGVAusnahmen.Rows[e.RowIndex];
                if (row.Cells["Aktiv"].Value != null && (bool)row.Cells["Aktiv"].Value)
                {
                    if (row.Cells["Bezeichnung"].Value != null && string.IsNullOrWhiteSpace((string)row.Cells["Bezeichnung"].Value))
                    {
                        ErrorText = IT2023Translate.Translator.Translate("#1832", 1832, (string)row.Cells["Name"].Value);
                    }
                }
            }

            // Error is true when no message was set, i.e. the row passed.
            Error = ErrorText.Length == 0;
        }

        private void BtnAbmasse_Click(object sender, EventArgs e)
        {
            // Opens the dimension dialog modally, with this control as owner, passing "Blech" and
            // the unfold icon.
            new FrmAbmasseKonfigurieren("Blech", Properties.Resources.Abwicklung32).ShowDialog(this);
        }

        private void TbtPfadDateierstellung_Click(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp("Platzhalter");
        }

        /// <summary>
        /// Only one file may be chosen; if the dialog is cancelled, the template path text is left
        /// unchanged.
        /// </summary>
        private void TbtPfadTemplateAbwicklung_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = IT2023Translate.Translator.Translate("#1833", 1833),
                Multiselect = false
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TbxPfadTemplateText.Text = dialog.FileName;
            }
        }

        private void TbtOrdner_Click(object sender, EventArgs e)
        {
            // Acts only when the sender is a child button inside a ButtonEdit, and uses that
            // ButtonEdit's text box. Any other sender does nothing.
            if (sender is Syncfusion.Windows.Forms.Tools.ButtonEditChildButton button
                && button.Parent is Syncfusion.Windows.Forms.Tools.ButtonEdit edit)
            {
                // The browser starts at the path already in the text box, and its text field lets
                // the user type a path.
                Syncfusion.Windows.Forms.FolderBrowser browser = new Syncfusion.Windows.Forms.FolderBrowser
                {
                    StartLocation = Syncfusion.Windows.Forms.FolderBrowserFolder.MyComputer,
                    Style = Syncfusion.Windows.Forms.FolderBrowserStyles.NewDialogStyle | Syncfusion.Windows.Forms.FolderBrowserStyles.ShowTextBox,
                    SelectLocation = edit.TextBox.Text
                };
                // On cancel the folder text keeps its old value.
                if (browser.ShowDialog(this) == DialogResult.OK)
                {
                    edit.TextBox.Text = browser.DirectoryPath;
                }
            }
        }

        /// <summary>
        /// Keeps the extra checkbox and the grid tied to the main exceptions checkbox; the
        /// constructor performs the same sync once at start-up.
        /// </summary>
        private void CbxAusnahmen_CheckStateChanged(object sender, EventArgs e)
        {
            CbxAusnahmenZusatz.Enabled = CbxAusnahmen.Checked;
            DGVAusnahmen.Enabled = CbxAusnahmen.Checked;
        }

        /// <summary>
        /// Raised by the constructor's sync and by every later toggle. It switches between the
        /// captured active style and the grey inactive style, and sets the grid background to
        /// match.
        /// </summary>
        private void DGVAusnahmen_EnabledChanged(object sender, EventArgs e)
        {
            DGVAusnahmen.DefaultCellStyle = DGVAusnahmen.Enabled ? StyleAktiv : StyleInaktiv;
            DGVAusnahmen.BackgroundColor = DGVAusnahmen.Enabled ? SystemColors.Window : SystemColors.Control;
        }

        /// <summary>
        /// Commits any open cell edit when the pointer leaves the grid, so a typed value is already
        /// in the cell when it is read or validated.
        /// </summary>
        private void DGVAusnahmen_MouseLeave(object sender, EventArgs e)
        {
            DGVAusnahmen.EndEdit();
        }

        /// <summary>
        /// F1 or the help button opens the help topic for this page.
        /// </summary>
        private void BeimSpeichernBlech_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp("BeimSpeichernBlech");
        }

        /// <summary>
        /// Disposes the designer's components container, if it exists, before the base class cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The BeginInit and SuspendLayout calls at the top pair with the
        /// EndInit and ResumeLayout calls at the bottom, so layout and initialisation run once,
        /// after all properties are set. The captions set here are replaced by the translated texts
        /// in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            LblStatus = new Label();
            LblStatusHinweis = new Label();
            CbxUrsprungsposition = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            CbxOberflaechenBenennen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            CbxCodeErgaenzen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            CbxErgaenzenStueckzahl = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            LblErgaenzen = new Label();
            CbxUnterdruecken = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            LblBeihol = new Label();
            CbxBeiholErgaenzen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            CbxDxfOrdnerErstellen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            PanelOberflaechen = new FlowLayoutPanel();
            BtnAbmasse = new Syncfusion.WinForms.Controls.SfButton();
            PbxBlech = new PictureBox();
            LblPfadTemplate = new Label();
            TbxPfadTemplateAbwicklung = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            TbtPfadTemplateAbwicklung = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            TbxPfadTemplateText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            LblDateiersteller = new Label();
            TbxPfadDateierstellung = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            TbtPfadDateierstellung = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            TbxDateierstellungText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            LblOberflaechenBenennen = new Label();
            CbxIdwOrdnerErstellen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            TbxOrdner = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            TbtOrdner = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            TbxOrdnerText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            CbxBezugsflaechenbenennen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            PanelBezugsflaechen = new FlowLayoutPanel();
            CbxUrsprungspositionAutomatisch = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            PbxLampe = new PictureBox();
            LblLampe = new Label();
            CbxAusnahmen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            CbxAusnahmenZusatz = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            LblKaufteile = new Label();
            DGVAusnahmen = new DataGridView();
            PnlContainer = new Panel();
            TpglOptionen = new TableLayoutPanel();
            LblKlammer = new Label();
            LblAbwicklung = new CommonTools.CustomControls.LabelH2();
            LblCode = new CommonTools.CustomControls.LabelH2();
            LblAusnahmen = new CommonTools.CustomControls.LabelH2();
            LblUeberschrift = new CommonTools.CustomControls.LabelH1();
            PbxSpeichern = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)CbxUrsprungsposition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxOberflaechenBenennen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxCodeErgaenzen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxErgaenzenStueckzahl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxUnterdruecken).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxBeiholErgaenzen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxDxfOrdnerErstellen).BeginInit();
            PanelOberflaechen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PbxBlech).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TbxPfadTemplateAbwicklung).BeginInit();
            TbxPfadTemplateAbwicklung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbxPfadTemplateText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TbxPfadDateierstellung).BeginInit();
            TbxPfadDateierstellung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbxDateierstellungText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxIdwOrdnerErstellen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TbxOrdner).BeginInit();
            TbxOrdner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbxOrdnerText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxBezugsflaechenbenennen).BeginInit();
            PanelBezugsflaechen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CbxUrsprungspositionAutomatisch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbxLampe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxAusnahmen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxAusnahmenZusatz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGVAusnahmen).BeginInit();
            PnlContainer.SuspendLayout();
            TpglOptionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PbxSpeichern).BeginInit();
            SuspendLayout();
            // 
            // LblStatus
            // 
            LblStatus.AutoSize = true;
            LblStatus.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblStatus.Location = new Point(83, 52);
            LblStatus.Margin = new Padding(3);
            LblStatus.Name = "LblStatus";
            LblStatus.Size = new Size(293, 15);
            LblStatus.TabIndex = 1;
            LblStatus.Text = "Blech speichert Abwicklungen INaktiv";
            // 
            // LblStatusHinweis
            // 
            LblStatusHinweis.AutoSize = true;
            LblStatusHinweis.Location = new Point(82, 73);
            LblStatusHinweis.Margin = new Padding(3);
            LblStatusHinweis.Name = "LblStatusHinweis";
            LblStatusHinweis.Size = new Size(176, 13);
            LblStatusHinweis.TabIndex = 2;
            LblStatusHinweis.Text = "Einstellungen beim Speichern";
            // 
            // CbxUrsprungsposition
            // 
            CbxUrsprungsposition.AccessibilityEnabled = true;
            CbxUrsprungsposition.AutoSize = true;
            CbxUrsprungsposition.BeforeTouchSize = new Size(233, 19);
            CbxUrsprungsposition.Location = new Point(28, 44);
            CbxUrsprungsposition.Name = "CbxUrsprungsposition";
            CbxUrsprungsposition.Size = new Size(233, 19);
            CbxUrsprungsposition.TabIndex = 4;
            CbxUrsprungsposition.Text = "Abwicklungsposition setzen auf absolute XY-Koordinaten";
            // 
            // CbxOberflaechenBenennen
            // 
            CbxOberflaechenBenennen.AccessibilityEnabled = true;
            CbxOberflaechenBenennen.AutoSize = true;
            CbxOberflaechenBenennen.BeforeTouchSize = new Size(303, 19);
            CbxOberflaechenBenennen.Location = new Point(3, 6);
            CbxOberflaechenBenennen.Margin = new Padding(3, 6, 3, 3);
            CbxOberflaechenBenennen.Name = "CbxOberflaechenBenennen";
            CbxOberflaechenBenennen.Size = new Size(303, 19);
            CbxOberflaechenBenennen.TabIndex = 0;
            CbxOberflaechenBenennen.Text = "Oberflächen benennen";
            // 
            // CbxCodeErgaenzen
            // 
            CbxCodeErgaenzen.AccessibilityEnabled = true;
            CbxCodeErgaenzen.AutoSize = true;
            CbxCodeErgaenzen.BeforeTouchSize = new Size(428, 19);
            CbxCodeErgaenzen.Location = new Point(28, 105);
            CbxCodeErgaenzen.Name = "CbxCodeErgaenzen";
            CbxCodeErgaenzen.Size = new Size(428, 19);
            CbxCodeErgaenzen.TabIndex = 6;
            CbxCodeErgaenzen.Text = "Formularcode um Oberflächenzusatztext bzw. Stückzahl und Materialbezeichnung ergänzen:";
            // 
            // CbxErgaenzenStueckzahl
            // 
            CbxErgaenzenStueckzahl.AccessibilityEnabled = true;
            CbxErgaenzenStueckzahl.Anchor = AnchorStyles.Left;
            CbxErgaenzenStueckzahl.AutoSize = true;
            CbxErgaenzenStueckzahl.BeforeTouchSize = new Size(40, 19);
            CbxErgaenzenStueckzahl.Location = new Point(159, 3);
            CbxErgaenzenStueckzahl.Margin = new Padding(3, 3, 6, 3);
            CbxErgaenzenStueckzahl.Name = "CbxErgaenzenStueckzahl";
            CbxErgaenzenStueckzahl.Size = new Size(40, 19);
            CbxErgaenzenStueckzahl.TabIndex = 1;
            CbxErgaenzenStueckzahl.Text = "Stückzahl";
            // 
            // LblErgaenzen
            // 
            LblErgaenzen.Anchor = AnchorStyles.Left;
            LblErgaenzen.AutoSize = true;
            LblErgaenzen.Location = new Point(0, 6);
            LblErgaenzen.Margin = new Padding(0);
            LblErgaenzen.Name = "LblErgaenzen";
            LblErgaenzen.Size = new Size(156, 13);
            LblErgaenzen.TabIndex = 0;
            LblErgaenzen.Text = "Ergänzen:";
            // 
            // CbxUnterdruecken
            // 
            CbxUnterdruecken.AccessibilityEnabled = true;
            CbxUnterdruecken.AutoSize = true;
            CbxUnterdruecken.BeforeTouchSize = new Size(46, 19);
            CbxUnterdruecken.Location = new Point(208, 3);
            CbxUnterdruecken.Margin = new Padding(3, 3, 6, 3);
            CbxUnterdruecken.Name = "CbxUnterdruecken";
            CbxUnterdruecken.Size = new Size(46, 19);
            CbxUnterdruecken.TabIndex = 2;
            CbxUnterdruecken.Text = "Unterdrücken";
            // 
            // LblBeihol
            // 
            LblBeihol.Anchor = AnchorStyles.Left;
            LblBeihol.AutoSize = true;
            LblBeihol.Location = new Point(0, 31);
            LblBeihol.Margin = new Padding(0);
            LblBeihol.Name = "LblBeihol";
            LblBeihol.Size = new Size(156, 13);
            LblBeihol.TabIndex = 1;
            LblBeihol.Text = "BeiHol:";
            // 
            // CbxBeiholErgaenzen
            // 
            CbxBeiholErgaenzen.AccessibilityEnabled = true;
            CbxBeiholErgaenzen.Anchor = AnchorStyles.Left;
            CbxBeiholErgaenzen.AutoSize = true;
            CbxBeiholErgaenzen.BeforeTouchSize = new Size(39, 19);
            CbxBeiholErgaenzen.Location = new Point(159, 28);
            CbxBeiholErgaenzen.Margin = new Padding(3, 3, 6, 3);
            CbxBeiholErgaenzen.Name = "CbxBeiholErgaenzen";
            CbxBeiholErgaenzen.Size = new Size(39, 19);
            CbxBeiholErgaenzen.TabIndex = 2;
            CbxBeiholErgaenzen.Text = "Ergänzen";
            // 
            // CbxDxfOrdnerErstellen
            // 
            CbxDxfOrdnerErstellen.AccessibilityEnabled = true;
            CbxDxfOrdnerErstellen.Anchor = AnchorStyles.Left;
            CbxDxfOrdnerErstellen.AutoSize = true;
            CbxDxfOrdnerErstellen.BeforeTouchSize = new Size(149, 19);
            CbxDxfOrdnerErstellen.Location = new Point(286, 15);
            CbxDxfOrdnerErstellen.Margin = new Padding(0);
            CbxDxfOrdnerErstellen.Name = "CbxDxfOrdnerErstellen";
            TpglOptionen.SetRowSpan(CbxDxfOrdnerErstellen, 2);
            CbxDxfOrdnerErstellen.Size = new Size(149, 19);
            CbxDxfOrdnerErstellen.TabIndex = 0;
            CbxDxfOrdnerErstellen.Text = "Ordner erstellen";
            // 
            // PanelOberflaechen
            // 
            PanelOberflaechen.Controls.Add(CbxOberflaechenBenennen);
            PanelOberflaechen.Controls.Add(BtnAbmasse);
            PanelOberflaechen.Location = new Point(25, 67);
            PanelOberflaechen.Name = "PanelOberflaechen";
            PanelOberflaechen.Size = new Size(487, 33);
            PanelOberflaechen.TabIndex = 5;
            // 
            // BtnAbmasse
            // 
            BtnAbmasse.AccessibleName = "Abmaße konfigurieren";
            BtnAbmasse.Font = new Font("Segoe UI", 9F);
            BtnAbmasse.Location = new Point(312, 3);
            BtnAbmasse.Name = "BtnAbmasse";
            BtnAbmasse.Size = new Size(28, 28);
            BtnAbmasse.Style.Image = Properties.Resources.Schraubenschlüssel16;
            BtnAbmasse.TabIndex = 1;
            BtnAbmasse.Click += BtnAbmasse_Click;
            // 
            // PbxBlech
            // 
            PbxBlech.Image = Properties.Resources.Blech32;
            PbxBlech.Location = new Point(6, 14);
            PbxBlech.Name = "PbxBlech";
            PbxBlech.Size = new Size(32, 32);
            PbxBlech.SizeMode = PictureBoxSizeMode.AutoSize;
            PbxBlech.TabIndex = 18;
            PbxBlech.TabStop = false;
            // 
            // LblPfadTemplate
            // 
            LblPfadTemplate.AutoSize = true;
            LblPfadTemplate.Location = new Point(27, 189);
            LblPfadTemplate.Name = "LblPfadTemplate";
            LblPfadTemplate.Size = new Size(312, 13);
            LblPfadTemplate.TabIndex = 9;
            LblPfadTemplate.Text = "Template (Pfad):";
            // 
            // TbxPfadTemplateAbwicklung
            // 
            TbxPfadTemplateAbwicklung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TbxPfadTemplateAbwicklung.BeforeTouchSize = new Size(481, 23);
            TbxPfadTemplateAbwicklung.Buttons.Add(TbtPfadTemplateAbwicklung);
            TbxPfadTemplateAbwicklung.Controls.Add(TbtPfadTemplateAbwicklung);
            TbxPfadTemplateAbwicklung.Controls.Add(TbxPfadTemplateText);
            TbxPfadTemplateAbwicklung.Location = new Point(31, 208);
            TbxPfadTemplateAbwicklung.Name = "TbxPfadTemplateAbwicklung";
            TbxPfadTemplateAbwicklung.Size = new Size(481, 23);
            TbxPfadTemplateAbwicklung.TabIndex = 29;
            TbxPfadTemplateAbwicklung.TextBox = TbxPfadTemplateText;
            // 
            // TbtPfadTemplateAbwicklung
            // 
            TbtPfadTemplateAbwicklung.BackColor = SystemColors.ButtonFace;
            TbtPfadTemplateAbwicklung.BeforeTouchSize = new Size(26, 19);
            TbtPfadTemplateAbwicklung.Image = null;
            TbtPfadTemplateAbwicklung.Name = "TbtPfadTemplateAbwicklung";
            TbtPfadTemplateAbwicklung.PreferredWidth = 26;
            TbtPfadTemplateAbwicklung.TabIndex = 1;
            TbtPfadTemplateAbwicklung.Text = "…";
            TbtPfadTemplateAbwicklung.ThemeName = "Metro";
            TbtPfadTemplateAbwicklung.Click += TbtPfadTemplateAbwicklung_Click;
            // 
            // TbxPfadTemplateText
            // 
            TbxPfadTemplateText.BeforeTouchSize = new Size(449, 22);
            TbxPfadTemplateText.BorderStyle = BorderStyle.None;
            TbxPfadTemplateText.Location = new Point(3, 4);
            TbxPfadTemplateText.Name = "TbxPfadTemplateText";
            TbxPfadTemplateText.Size = new Size(449, 15);
            TbxPfadTemplateText.TabIndex = 0;
            TbxPfadTemplateText.Text = "TbxPfadTemplateAbwicklung";
            // 
            // LblDateiersteller
            // 
            LblDateiersteller.AutoSize = true;
            LblDateiersteller.Location = new Point(28, 242);
            LblDateiersteller.Margin = new Padding(3, 4, 3, 4);
            LblDateiersteller.Name = "LblDateiersteller";
            LblDateiersteller.Size = new Size(129, 13);
            LblDateiersteller.TabIndex = 10;
            LblDateiersteller.Text = "Dateiname:";
            // 
            // TbxPfadDateierstellung
            // 
            TbxPfadDateierstellung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TbxPfadDateierstellung.BeforeTouchSize = new Size(481, 28);
            TbxPfadDateierstellung.Buttons.Add(TbtPfadDateierstellung);
            TbxPfadDateierstellung.Controls.Add(TbtPfadDateierstellung);
            TbxPfadDateierstellung.Controls.Add(TbxDateierstellungText);
            TbxPfadDateierstellung.Location = new Point(31, 262);
            TbxPfadDateierstellung.Name = "TbxPfadDateierstellung";
            TbxPfadDateierstellung.Size = new Size(481, 28);
            TbxPfadDateierstellung.TabIndex = 11;
            TbxPfadDateierstellung.TextBox = TbxDateierstellungText;
            // 
            // TbtPfadDateierstellung
            // 
            TbtPfadDateierstellung.BackColor = SystemColors.ControlLight;
            TbtPfadDateierstellung.BeforeTouchSize = new Size(26, 24);
            TbtPfadDateierstellung.Image = Properties.Resources.info;
            TbtPfadDateierstellung.Name = "TbtPfadDateierstellung";
            TbtPfadDateierstellung.PreferredWidth = 26;
            TbtPfadDateierstellung.TabIndex = 0;
            TbtPfadDateierstellung.Text = "…";
            TbtPfadDateierstellung.ThemeName = "Metro";
            TbtPfadDateierstellung.Click += TbtPfadDateierstellung_Click;
            // 
            // TbxDateierstellungText
            // 
            TbxDateierstellungText.BeforeTouchSize = new Size(449, 22);
            TbxDateierstellungText.Location = new Point(3, 3);
            TbxDateierstellungText.Name = "TbxDateierstellungText";
            TbxDateierstellungText.Size = new Size(449, 22);
            TbxDateierstellungText.TabIndex = 0;
            TbxDateierstellungText.Text = "⁜KEINE⁜";
            // 
            // LblOberflaechenBenennen
            // 
            LblOberflaechenBenennen.AutoSize = true;
            LblOberflaechenBenennen.Location = new Point(28, 297);
            LblOberflaechenBenennen.Name = "LblOberflaechenBenennen";
            LblOberflaechenBenennen.Size = new Size(247, 13);
            LblOberflaechenBenennen.TabIndex = 12;
            LblOberflaechenBenennen.Text = "Oberflächen:";
            // 
            // CbxIdwOrdnerErstellen
            // 
            CbxIdwOrdnerErstellen.AccessibilityEnabled = true;
            CbxIdwOrdnerErstellen.BeforeTouchSize = new Size(481, 19);
            CbxIdwOrdnerErstellen.Location = new Point(31, 317);
            CbxIdwOrdnerErstellen.Name = "CbxIdwOrdnerErstellen";
            CbxIdwOrdnerErstellen.Padding = new Padding(0, 0, 2, 0);
            CbxIdwOrdnerErstellen.Size = new Size(481, 19);
            CbxIdwOrdnerErstellen.TabIndex = 13;
            CbxIdwOrdnerErstellen.Text = "Ordner erstellen:";
            // 
            // TbxOrdner
            // 
            TbxOrdner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TbxOrdner.BeforeTouchSize = new Size(481, 28);
            TbxOrdner.Buttons.Add(TbtOrdner);
            TbxOrdner.Controls.Add(TbtOrdner);
            TbxOrdner.Controls.Add(TbxOrdnerText);
            TbxOrdner.Location = new Point(32, 342);
            TbxOrdner.Name = "TbxOrdner";
            TbxOrdner.Size = new Size(481, 28);
            TbxOrdner.TabIndex = 14;
            TbxOrdner.TextBox = TbxOrdnerText;
            // 
            // TbtOrdner
            // 
            TbtOrdner.BackColor = SystemColors.ButtonFace;
            TbtOrdner.BeforeTouchSize = new Size(26, 24);
            TbtOrdner.Image = null;
            TbtOrdner.Name = "TbtOrdner";
            TbtOrdner.PreferredWidth = 26;
            TbtOrdner.TabIndex = 0;
            TbtOrdner.Text = "…";
            TbtOrdner.ThemeName = "Metro";
            TbtOrdner.Click += TbtOrdner_Click;
            // 
            // TbxOrdnerText
            // 
            TbxOrdnerText.BeforeTouchSize = new Size(449, 22);
            TbxOrdnerText.Location = new Point(3, 3);
            TbxOrdnerText.Name = "TbxOrdnerText";
            TbxOrdnerText.Size = new Size(449, 22);
            TbxOrdnerText.TabIndex = 0;
            TbxOrdnerText.Text = "⁜KEINE⁜";
            // 
            // CbxBezugsflaechenbenennen
            // 
            CbxBezugsflaechenbenennen.AccessibilityEnabled = true;
            CbxBezugsflaechenbenennen.AutoSize = true;
            CbxBezugsflaechenbenennen.BeforeTouchSize = new Size(104, 19);
            CbxBezugsflaechenbenennen.Location = new Point(3, 3);
            CbxBezugsflaechenbenennen.Name = "CbxBezugsflaechenbenennen";
            CbxBezugsflaechenbenennen.Size = new Size(104, 19);
            CbxBezugsflaechenbenennen.TabIndex = 0;
            CbxBezugsflaechenbenennen.Text = "Bezugsflächen in Blechabwicklungen benennen";
            // 
            // PanelBezugsflaechen
            // 
            PanelBezugsflaechen.BackColor = SystemColors.Window;
            PanelBezugsflaechen.Controls.Add(CbxBezugsflaechenbenennen);
            PanelBezugsflaechen.Controls.Add(CbxUrsprungspositionAutomatisch);
            PanelBezugsflaechen.Location = new Point(26, 421);
            PanelBezugsflaechen.Name = "PanelBezugsflaechen";
            PanelBezugsflaechen.Size = new Size(487, 27);
            PanelBezugsflaechen.TabIndex = 17;
            // 
            // CbxUrsprungspositionAutomatisch
            // 
            CbxUrsprungspositionAutomatisch.AccessibilityEnabled = true;
            CbxUrsprungspositionAutomatisch.AutoSize = true;
            CbxUrsprungspositionAutomatisch.BeforeTouchSize = new Size(139, 19);
            CbxUrsprungspositionAutomatisch.Location = new Point(113, 3);
            CbxUrsprungspositionAutomatisch.Margin = new Padding(3, 3, 6, 3);
            CbxUrsprungspositionAutomatisch.Name = "CbxUrsprungspositionAutomatisch";
            CbxUrsprungspositionAutomatisch.Size = new Size(139, 19);
            CbxUrsprungspositionAutomatisch.TabIndex = 1;
            CbxUrsprungspositionAutomatisch.Text = "Position automatisch setzen";
            // 
            // PbxLampe
            // 
            PbxLampe.Image = Properties.Resources.lampe;
            PbxLampe.Location = new Point(29, 447);
            PbxLampe.Name = "PbxLampe";
            PbxLampe.Size = new Size(32, 32);
            PbxLampe.SizeMode = PictureBoxSizeMode.AutoSize;
            PbxLampe.TabIndex = 36;
            PbxLampe.TabStop = false;
            // 
            // LblLampe
            // 
            LblLampe.AutoSize = true;
            LblLampe.Location = new Point(67, 451);
            LblLampe.Name = "LblLampe";
            LblLampe.Size = new Size(298, 26);
            LblLampe.TabIndex = 18;
            LblLampe.Text = "Hinweis";
            // 
            // CbxAusnahmen
            // 
            CbxAusnahmen.AccessibilityEnabled = true;
            CbxAusnahmen.AutoSize = true;
            CbxAusnahmen.BeforeTouchSize = new Size(464, 19);
            CbxAusnahmen.Location = new Point(29, 527);
            CbxAusnahmen.Name = "CbxAusnahmen";
            CbxAusnahmen.Size = new Size(464, 19);
            CbxAusnahmen.TabIndex = 37;
            CbxAusnahmen.Text = "Ausnahmen berücksichtigen";
            CbxAusnahmen.CheckStateChanged += CbxAusnahmen_CheckStateChanged;
            // 
            // CbxAusnahmenZusatz
            // 
            CbxAusnahmenZusatz.AccessibilityEnabled = true;
            CbxAusnahmenZusatz.AutoSize = true;
            CbxAusnahmenZusatz.BeforeTouchSize = new Size(273, 19);
            CbxAusnahmenZusatz.Location = new Point(29, 552);
            CbxAusnahmenZusatz.Name = "CbxAusnahmenZusatz";
            CbxAusnahmenZusatz.Size = new Size(273, 19);
            CbxAusnahmenZusatz.TabIndex = 37;
            CbxAusnahmenZusatz.Text = "Ausnahmen ergänzen";
            // 
            // LblKaufteile
            // 
            LblKaufteile.AutoSize = true;
            LblKaufteile.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblKaufteile.Location = new Point(36, 670);
            LblKaufteile.Margin = new Padding(3, 4, 3, 4);
            LblKaufteile.Name = "LblKaufteile";
            LblKaufteile.Size = new Size(82, 20);
            LblKaufteile.TabIndex = 38;
            LblKaufteile.Text = "Veredelung";
            // 
            // DGVAusnahmen
            // 
            DGVAusnahmen.AllowUserToAddRows = false;
            DGVAusnahmen.AllowUserToDeleteRows = false;
            DGVAusnahmen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGVAusnahmen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            DGVAusnahmen.BackgroundColor = SystemColors.Window;
            DGVAusnahmen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVAusnahmen.Location = new Point(39, 697);
            DGVAusnahmen.MultiSelect = false;
            DGVAusnahmen.Name = "DGVAusnahmen";
            DGVAusnahmen.RowHeadersWidth = 21;
            DGVAusnahmen.Size = new Size(481, 275);
            DGVAusnahmen.TabIndex = 39;
            DGVAusnahmen.EnabledChanged += DGVAusnahmen_EnabledChanged;
            DGVAusnahmen.MouseLeave += DGVAusnahmen_MouseLeave;
            // 
            // PnlContainer
            // 
            PnlContainer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            PnlContainer.Controls.Add(TpglOptionen);
            PnlContainer.Controls.Add(PbxLampe);
            PnlContainer.Controls.Add(CbxAusnahmenZusatz);
            PnlContainer.Controls.Add(LblAbwicklung);
            PnlContainer.Controls.Add(CbxAusnahmen);
            PnlContainer.Controls.Add(LblLampe);
            PnlContainer.Controls.Add(CbxUrsprungsposition);
            PnlContainer.Controls.Add(CbxCodeErgaenzen);
            PnlContainer.Controls.Add(LblCode);
            PnlContainer.Controls.Add(LblAusnahmen);
            PnlContainer.Controls.Add(CbxIdwOrdnerErstellen);
            PnlContainer.Controls.Add(PanelOberflaechen);
            PnlContainer.Controls.Add(LblOberflaechenBenennen);
            PnlContainer.Controls.Add(LblPfadTemplate);
            PnlContainer.Controls.Add(LblDateiersteller);
            PnlContainer.Controls.Add(TbxPfadTemplateAbwicklung);
            PnlContainer.Controls.Add(TbxPfadDateierstellung);
            PnlContainer.Controls.Add(TbxOrdner);
            PnlContainer.Controls.Add(PanelBezugsflaechen);
            PnlContainer.Location = new Point(10, 92);
            PnlContainer.Name = "PnlContainer";
            PnlContainer.Size = new Size(522, 576);
            PnlContainer.TabIndex = 40;
            // 
            // TpglOptionen
            // 
            TpglOptionen.ColumnCount = 5;
            TpglOptionen.ColumnStyles.Add(new ColumnStyle());
            TpglOptionen.ColumnStyles.Add(new ColumnStyle());
            TpglOptionen.ColumnStyles.Add(new ColumnStyle());
            TpglOptionen.ColumnStyles.Add(new ColumnStyle());
            TpglOptionen.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TpglOptionen.Controls.Add(CbxDxfOrdnerErstellen, 4, 0);
            TpglOptionen.Controls.Add(CbxBeiholErgaenzen, 1, 1);
            TpglOptionen.Controls.Add(CbxUnterdruecken, 2, 0);
            TpglOptionen.Controls.Add(CbxErgaenzenStueckzahl, 1, 0);
            TpglOptionen.Controls.Add(LblErgaenzen, 0, 0);
            TpglOptionen.Controls.Add(LblBeihol, 0, 1);
            TpglOptionen.Controls.Add(LblKlammer, 3, 0);
            TpglOptionen.Location = new Point(31, 127);
            TpglOptionen.Name = "TpglOptionen";
            TpglOptionen.RowCount = 2;
            TpglOptionen.RowStyles.Add(new RowStyle());
            TpglOptionen.RowStyles.Add(new RowStyle());
            TpglOptionen.Size = new Size(488, 49);
            TpglOptionen.TabIndex = 38;
            // 
            // LblKlammer
            // 
            LblKlammer.Anchor = AnchorStyles.Left;
            LblKlammer.AutoSize = true;
            LblKlammer.Font = new Font("Microsoft Sans Serif", 22F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblKlammer.Location = new Point(260, 0);
            LblKlammer.Margin = new Padding(0, 0, 0, 9);
            LblKlammer.Name = "LblKlammer";
            TpglOptionen.SetRowSpan(LblKlammer, 2);
            LblKlammer.Size = new Size(26, 41);
            LblKlammer.TabIndex = 3;
            LblKlammer.Text = "}";
            LblKlammer.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblAbwicklung
            // 
            LblAbwicklung.AutoSize = true;
            LblAbwicklung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LblAbwicklung.HeaderText = "Blechteile (als … ja was?)";
            LblAbwicklung.Image = Properties.Resources.Abwicklung16;
            LblAbwicklung.Location = new Point(3, 3);
            LblAbwicklung.Margin = new Padding(4, 3, 4, 3);
            LblAbwicklung.Name = "LblAbwicklung";
            LblAbwicklung.Size = new Size(129, 35);
            LblAbwicklung.TabIndex = 3;
            // 
            // LblCode
            // 
            LblCode.AutoSize = true;
            LblCode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LblCode.HeaderText = "Code";
            LblCode.Image = Properties.Resources.Eigenschaften16;
            LblCode.Location = new Point(4, 482);
            LblCode.Margin = new Padding(4, 3, 4, 3);
            LblCode.Name = "LblCode";
            LblCode.Size = new Size(383, 35);
            LblCode.TabIndex = 15;
            // 
            // LblAusnahmen
            // 
            LblAusnahmen.AutoSize = true;
            LblAusnahmen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LblAusnahmen.HeaderText = "Ausnahmen";
            LblAusnahmen.Image = Properties.Resources.Blech16;
            LblAusnahmen.Location = new Point(1, 376);
            LblAusnahmen.Margin = new Padding(4, 3, 4, 3);
            LblAusnahmen.Name = "LblAusnahmen";
            LblAusnahmen.Size = new Size(175, 35);
            LblAusnahmen.TabIndex = 15;
            // 
            // LblUeberschrift
            // 
            LblUeberschrift.AutoSize = true;
            LblUeberschrift.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LblUeberschrift.HeaderText = "Blech";
            LblUeberschrift.Image = null;
            LblUeberschrift.Location = new Point(41, 3);
            LblUeberschrift.Margin = new Padding(4, 3, 4, 3);
            LblUeberschrift.Name = "LblUeberschrift";
            LblUeberschrift.Size = new Size(93, 43);
            LblUeberschrift.TabIndex = 0;
            // 
            // PbxSpeichern
            // 
            PbxSpeichern.Image = Properties.Resources.Speichern_Gruen32;
            PbxSpeichern.Location = new Point(45, 52);
            PbxSpeichern.Name = "PbxSpeichern";
            PbxSpeichern.Size = new Size(32, 32);
            PbxSpeichern.SizeMode = PictureBoxSizeMode.AutoSize;
            PbxSpeichern.TabIndex = 96;
            PbxSpeichern.TabStop = false;
            // 
            // BeimSpeichernBlech
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Window;
            Controls.Add(PbxSpeichern);
            Controls.Add(PnlContainer);
            Controls.Add(DGVAusnahmen);
            Controls.Add(LblKaufteile);
            Controls.Add(LblStatusHinweis);
            Controls.Add(LblStatus);
            Controls.Add(LblUeberschrift);
            Controls.Add(PbxBlech);
            Font = new Font("Trebuchet MS", 8.25F);
            Name = "BeimSpeichernBlech";
            Size = new Size(552, 975);
            Load += BeimSpeichernBlech_Load;
            HelpRequested += BeimSpeichernBlech_HelpRequested;
            ((System.ComponentModel.ISupportInitialize)CbxUrsprungsposition).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxOberflaechenBenennen).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxCodeErgaenzen).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxErgaenzenStueckzahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxUnterdruecken).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxBeiholErgaenzen).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxDxfOrdnerErstellen).EndInit();
            PanelOberflaechen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PbxBlech).EndInit();
            ((System.ComponentModel.ISupportInitialize)TbxPfadTemplateAbwicklung).EndInit();
            TbxPfadTemplateAbwicklung.ResumeLayout(false);
            TbxPfadTemplateAbwicklung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbxPfadTemplateText).EndInit();
            ((System.ComponentModel.ISupportInitialize)TbxPfadDateierstellung).EndInit();
            TbxPfadDateierstellung.ResumeLayout(false);
            TbxPfadDateierstellung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbxDateierstellungText).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxIdwOrdnerErstellen).EndInit();
            ((System.ComponentModel.ISupportInitialize)TbxOrdner).EndInit();
            TbxOrdner.ResumeLayout(false);
            TbxOrdner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbxOrdnerText).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxBezugsflaechenbenennen).EndInit();
            PanelBezugsflaechen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CbxUrsprungspositionAutomatisch).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbxLampe).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxAusnahmen).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxAusnahmenZusatz).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGVAusnahmen).EndInit();
            PnlContainer.ResumeLayout(false);
            PnlContainer.PerformLayout();
            TpglOptionen.ResumeLayout(false);
            TpglOptionen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PbxSpeichern).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox PbxBlech;
        private CommonTools.CustomControls.LabelH1 LblUeberschrift;
        private Label LblStatus;
        private Label LblStatusHinweis;
        private CommonTools.CustomControls.LabelH2 LblAbwicklung;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxUrsprungsposition;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxOberflaechenBenennen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxCodeErgaenzen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxErgaenzenStueckzahl;
        private Label LblErgaenzen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxUnterdruecken;
        private Label LblBeihol;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxBeiholErgaenzen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxDxfOrdnerErstellen;
        private FlowLayoutPanel PanelOberflaechen;
        private Syncfusion.WinForms.Controls.SfButton BtnAbmasse;
        private Label LblPfadTemplate;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit TbxPfadTemplateAbwicklung;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton TbtPfadTemplateAbwicklung;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TbxPfadTemplateText;
        private Label LblDateiersteller;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit TbxPfadDateierstellung;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton TbtPfadDateierstellung;
        private Label LblOberflaechenBenennen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxIdwOrdnerErstellen;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit TbxOrdner;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton TbtOrdner;
        private CommonTools.CustomControls.LabelH2 LblAusnahmen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxBezugsflaechenbenennen;
        private FlowLayoutPanel PanelBezugsflaechen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxUrsprungspositionAutomatisch;
        private PictureBox PbxLampe;
        private Label LblLampe;
        private CommonTools.CustomControls.LabelH2 LblCode;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxAusnahmen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CbxAusnahmenZusatz;
        private Label LblKaufteile;
        /// <summary>
        /// The grid's columns are not defined in InitializeComponent. The validator reads cells
        /// named "Aktiv", "Bezeichnung" and "Name", so those columns must exist before rows are
        /// validated.
        /// </summary>
        private DataGridView DGVAusnahmen;
        private Panel PnlContainer;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TbxOrdnerText;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TbxDateierstellungText;
        private PictureBox PbxSpeichern;
        private TableLayoutPanel TpglOptionen;
        private Label LblKlammer;
    }
}
