/*
 * Lets the user edit the settings used when a drawing is opened, as a ConfigurationBaseControl
 * page with options for hole colours, a plot table file, IDW naming, title-block files, sheet
 * background, custom sheet formats and a path pattern. The constructor builds the layout through
 * InitializeComponent, swaps the label texts for translations and keeps the Inventor application
 * for the file dialogs and for template reading. When the page becomes visible, or the user picks
 * a background template, LoadTemplateDefinitions opens that drawing in Inventor and fills the
 * border and title-block combo boxes from it; VisibleChanged then reselects the entries stored in
 * the configuration file. Check-state handlers enable dependent inputs, and Validating gathers
 * translated error messages in ErrorText.
 */
using CommonTools;
using CommonTools.CustomControls;
using Inventor;
using FendaDor.Properties;
using MLOG;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IT2023Translate;
using System.Runtime.CompilerServices;
using Syncfusion.WinForms.Controls;

namespace FendaDor.UserControls
{
	public class BeimOeffnen : ConfigurationBaseControl
	{
		/// <summary>
		/// Inventor session passed to the constructor; the file dialogs read the active design
		/// project's paths from it and LoadTemplateDefinitions opens, lists and closes documents
		/// through it.
		/// </summary>
		private readonly Inventor.Application inventorApplication;
		/// <summary>
		/// Container created by InitializeComponent and disposed in Dispose; it is null until
		/// InitializeComponent has run.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CommonTools.CustomControls.LabelH1 lblH1Allgemein;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkErweitert;
		private CommonTools.CustomControls.LabelH1 lblH1Bohrungen;
		private System.Windows.Forms.FlowLayoutPanel fpnlBohrungsFarben;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkBohrungsFarben;
		private Syncfusion.WinForms.Controls.SfButton btnBohrungsFarbenVerwalten;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkBohrungOption;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkPlotTableConfigFile;
		private Syncfusion.Windows.Forms.Tools.ButtonEdit btnPlotTableConfigFile;
		private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnPlotTableConfigFileChild;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPlotTableConfigFile;
		private System.Windows.Forms.TableLayoutPanel tlpPlotTableConfigFile;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIdwNameWieErstansicht;
		private System.Windows.Forms.PictureBox picIdwNameWieErstansicht;
		private System.Windows.Forms.TableLayoutPanel tlpIdwName;
		private System.Windows.Forms.Label lblIdwNameHinweis;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIdwOption2;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIdwOption1;
		private CommonTools.CustomControls.LabelH1 lblH1Titelblatt;
		private System.Windows.Forms.TableLayoutPanel tlpTitelblatt;
		private Syncfusion.Windows.Forms.Tools.ButtonEdit btnTitelblattInventorKonfiguration;
		private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnTitelblattInventorKonfigurationChild;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTitelblattInventorKonfiguration;
		private Syncfusion.Windows.Forms.Tools.ButtonEdit btnTitelblattZeichnungsblattsetup;
		private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnTitelblattZeichnungsblattsetupChild;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTitelblattZeichnungsblattsetup;
		private Syncfusion.Windows.Forms.Tools.ButtonEdit btnTitelblattZeichnungsvorlage;
		private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnTitelblattZeichnungsvorlageChild;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTitelblattZeichnungsvorlage;
		private System.Windows.Forms.Label lblBohrungBeschriebIni;
		private System.Windows.Forms.Label lblTitelblattSetupFile;
		private System.Windows.Forms.Label lblTitelblattTemplateFile;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoHiddenLines;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoBlattIsoMitAnsichtenMitSchnitten;
		private CommonTools.CustomControls.LabelH1 lblBlatthintergrund;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoMitExterneVorlage;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoOhneExterneVorlage;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoHintergrundErzeugen;
		private System.Windows.Forms.Label lblHintergrundVorlage;
		private System.Windows.Forms.TableLayoutPanel tlpHintergrundVorlage;
		private Syncfusion.Windows.Forms.Tools.ButtonEdit btnHintergrundVorlage;
		private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnHintergrundVorlageChild;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtHintergrundVorlage;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoHalbformat;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv rdoFormatschablone;
		private CommonTools.CustomControls.LabelH1 lblHintergrundRahmenformat;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtHintergrundRahmenformat;
		private System.Windows.Forms.Panel pnlSonderformat;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSonderformatName;
		private System.Windows.Forms.Label lblSonderformatBezeichnung;
		private System.Windows.Forms.FlowLayoutPanel fpnlSonderformatSchablone;
		private System.Windows.Forms.Label lblSchablone;
		/// <summary>
		/// Receives the title-block definition names of the background template; Validating
		/// requires a selection here when the external-template option is checked.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxZeichnungsblattformatListe;
		private System.Windows.Forms.TableLayoutPanel tblSonderformat;
		private System.Windows.Forms.ComboBox cbxRandSchriftfeldZeichnungsblattsetup;
		private System.Windows.Forms.ComboBox cbxLinkerRandZeichnungsblattsetup;
		private System.Windows.Forms.ComboBox cbxInnererRandZeichnungsblattsetup;
		private System.Windows.Forms.ComboBox cbxAeussererRandZeichnungsblattsetup;
		private System.Windows.Forms.Label lblFormateAnsehenH1;
		private System.Windows.Forms.Label lblkcmRandUnten1;
		private System.Windows.Forms.Label lblkcmRandRechts1;
		private System.Windows.Forms.Label lblkcmRandUnten;
		private System.Windows.Forms.Label lblkcmRandRechts;
		private System.Windows.Forms.Label lblkcmRandOben;
		private System.Windows.Forms.Label lblFormateAnsehenH2;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRandOben;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRandRechts;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRandUnten;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRandLinks;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRahmenformatBezeichnung;
		/// <summary>
		/// One of the five combo boxes that LoadTemplateDefinitions fills with the same list of
		/// border definition names; the stored choice for this box is the "Control6" entry.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxBlattformatSchablone;
		private CommonTools.CustomControls.LabelH1 lblH1Blattformate;
		private System.Windows.Forms.Label lblAnzeigeIdwDaten;
		/// <summary>
		/// Master switch for the page. It starts in the Active state, and its handler enables or
		/// disables every direct child control except itself and the path row.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.ToggleButton tglAktivieren;
		private System.Windows.Forms.Label lblSonderformatName;
		private System.Windows.Forms.Label lblRahmenformate;
		/// <summary>
		/// Holds a single character because InitializeComponent sets MaxLength to 1; the
		/// constructor puts "x" back if it is empty.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSonderformatBuchstabe;
		private CommonTools.CustomControls.LabelH1 lblH1Pfadvorgabe;
		private System.Windows.Forms.PictureBox picPfadvorgabeHilfe;
		private System.Windows.Forms.Label lblPfadvorgabe;
		/// <summary>
		/// Path pattern field. A click opens the placeholder editor, and the constructor fills in
		/// "&lt;Pfad&gt;" when the text is empty.
		/// </summary>
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPfadvorgabe;
		/// <summary>
		/// Stays enabled while the toggle is off, so the path pattern can still be edited on a
		/// deactivated page.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlpPfadvorgabe;
		private System.Windows.Forms.FlowLayoutPanel fpnlErweitert;
		private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkErweitertUnteroption;

		/// <summary>
		/// Returns the name of the calling member, which C# fills in through CallerMemberName when
		/// the caller passes no argument. An explicit argument, null included, is returned
		/// unchanged.
		/// </summary>
		public static string GetActualAsyncMethodName([CallerMemberName] string name = null)
		{
			return name;
		}

		/// <summary>
		/// InitializeComponent must run first, since every control field below stays null until it
		/// has created them.
		/// </summary>
		public BeimOeffnen(Inventor.Application app)
		{
			this.InitializeComponent();
			// Same help page that BeimOeffnen_HelpRequested opens.
			this.HelpLink = "https://help.example/inventor-plugin/Inventor_Benutzerhandbuch/INV502/de-DE/index.html?context=BEIM_OEFFNEN";
			// Each label's designer text is replaced by the Translator result for its key and
			// number, so the text shown at run time comes from the translation source and not from
			// the designer values.
			this.lblFormateAnsehenH1.Text = Translator.Translate("25259BD9-997C-48B1-A691-0718BBBFFE0E", 1600, "", "");
			this.lblkcmRandUnten1.Text = Translator.Translate("60475C3E-3B54-485A-B8EB-B00E7BD00C5F", 1601, "", "");
			this.lblkcmRandRechts1.Text = Translator.Translate("5A566986-4DDB-484B-AEA2-767A405A1554", 1602, "", "");
			this.lblkcmRandUnten.Text = Translator.Translate("DDAC1C93-5DD9-4CA4-BF11-1211740B1AC0", 1603, "", "");
			this.lblkcmRandRechts.Text = Translator.Translate("KEY_1604", 1604, "", "");
			this.lblkcmRandOben.Text = Translator.Translate("D08D57DC-9F72-4EE5-B1B0-AAC7BD9C03FA", 1605, "", "");
			this.lblFormateAnsehenH2.Text = Translator.Translate("52810D53-7840-46B6-87A3-E6F39D791567", 1606, "", "");
			this.lblAnzeigeIdwDaten.Text = Translator.Translate("DFB22836-79B3-4377-8E62-B3FE03CB18C0", 1607, "", "");
			this.lblH1Blattformate.HeaderText = Translator.Translate("DB8D2544-0232-4AD4-9F34-A9D3BBF541F7", 1608, "", "");
			this.lblSonderformatBezeichnung.Text = Translator.Translate("A230F128-68B6-4754-8702-C367541743BA", 1609, "", "");
			this.lblSchablone.Text = Translator.Translate("8B871FCD-88C7-49D6-A07F-1FB2E8033ED5", 1610, "", "");
			this.lblHintergrundRahmenformat.HeaderText = Translator.Translate("A50119DB-6357-48F1-892F-27038063F348", 1611, "", "");
			this.rdoFormatschablone.Text = Translator.Translate("7D4C54F3-AE05-4677-9D2E-BC30BC83CC66", 1612, "", "");
			this.rdoHalbformat.Text = Translator.Translate("KEY_1613", 1613, "", "");
			this.lblHintergrundVorlage.Text = Translator.Translate("75B2952E-574D-4924-8E33-143D76F90CE7", 1614, "", "");
			this.rdoHintergrundErzeugen.Text = Translator.Translate("729ED47E-D065-44D8-999F-03797F5C2006", 1615, "", "");
			this.rdoOhneExterneVorlage.Text = Translator.Translate("2B458E76-378E-43E2-9812-2E4F953E481A", 1616, "", "");
			this.rdoMitExterneVorlage.Text = Translator.Translate("2C6326BD-4B9B-41B9-AF9F-22391359E752", 1617, "", "");
			this.lblBlatthintergrund.HeaderText = Translator.Translate("4784DD25-0311-4218-B43C-87057085D41B", 1618, "", "");
			this.rdoBlattIsoMitAnsichtenMitSchnitten.Text = Translator.Translate("29F50550-10C5-47A2-8018-21127F9DB4E9", 1619, "", "");
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.Text = Translator.Translate("A7F21723-06D3-4D55-AD63-497AA795A0F3", 1620, "", "");
			this.rdoHiddenLines.Text = Translator.Translate("82F46A30-A5AF-4E2D-8FC6-67048D8F4B3A", 1621, "", "");
			this.lblBohrungBeschriebIni.Text = Translator.Translate("F000CBF3-5015-41FF-B3EB-49BDB5315928", 1622, "", "");
			this.lblTitelblattSetupFile.Text = Translator.Translate("E5965092-E7C7-4FED-A9B7-B578480F0C84", 1623, "", "");
			this.lblTitelblattTemplateFile.Text = Translator.Translate("36986EF9-5722-4433-982B-EE3E7DF13F0A", 1624, "", "");
			this.lblH1Titelblatt.HeaderText = Translator.Translate("FA39A00E-0E8E-4285-B0AB-A8F1763F2708", 1625, "", "");
			this.lblIdwNameHinweis.Text = Translator.Translate("107CB5FC-B2DA-4971-A1F5-BB9C52DE55B8", 1626, "", "");
			this.chkIdwNameWieErstansicht.Text = Translator.Translate("9E690C49-4F59-4467-BB55-E9650DAF1929", 1627, "", "");
			this.chkIdwOption2.Text = Translator.Translate("A71BFB9E-E6F6-41F3-82C9-4D6EE59CCC5D", 1628, "", "");
			this.chkIdwOption1.Text = Translator.Translate("3FEB57E4-A4A3-4CF3-BC9F-99FE249400E7", 1629, "", "");
			this.chkPlotTableConfigFile.Text = Translator.Translate("04075DE0-0ECB-4612-8ABF-81698A875DF9", 1630, "", "");
			this.chkBohrungOption.Text = Translator.Translate("1A797EB7-B471-474D-835B-87EB601D0267", 1631, "", "");
			this.chkBohrungsFarben.Text = Translator.Translate("43F82F6D-D4A6-4465-8F7E-6B2E94517CF9", 1632, "", "");
			this.lblH1Bohrungen.HeaderText = Translator.Translate("C14291ED-086E-420A-B87A-6F024B423555", 1633, "", "");
			this.chkErweitert.Text = Translator.Translate("FEBEB2AB-A403-4A2D-9C7B-8E9570189B7F", 1634, "", "");
			this.chkErweitertUnteroption.Text = Translator.Translate("0D176F67-ACD1-42AE-BF69-03C099948A19", 1635, "", "");
			this.lblH1Allgemein.HeaderText = Translator.Translate("3BCB2273-12A5-446C-8F7C-BA287E8AC7C8", 1636, "", "");
			this.lblSonderformatName.Text = Translator.Translate("KEY_1650", 1650, "", "");
			this.lblRahmenformate.Text = Translator.Translate("KEY_1205", 1205, "", "");
			// InitializeComponent already sets "x". This check only takes effect if the text is
			// empty at this point, and it keeps the one-character field from starting blank.
			if (string.IsNullOrEmpty(this.txtSonderformatBuchstabe.Text))
			{
				this.txtSonderformatBuchstabe.Text = "x";
			}
			this.lblH1Pfadvorgabe.HeaderText = Translator.Translate("KEY_1661", 1661, "", "");
			this.lblPfadvorgabe.Text = Translator.Translate("KEY_1662", 1662, "", "");
			// Same fallback for the path pattern. Unlike the check above, it compares with
			// string.Empty, so a null text would not be replaced here.
			if (this.txtPfadvorgabe.Text == string.Empty)
			{
				this.txtPfadvorgabe.Text = "<Pfad>";
			}
			// The click handler is attached here and not in InitializeComponent, so it is active
			// only on instances built through this constructor.
			this.txtPfadvorgabe.Click += this.txtPfadvorgabe_Click;
			// Stored last. Every use of this field is in an event handler, and none can fire
			// before the constructor returns.
			this.inventorApplication = app;
		}

		private void txtPfadvorgabe_Click(object sender, EventArgs e)
		{
			// Opens the placeholder editor for the clicked control, which is always txtPfadvorgabe
			// because only that control is wired to this handler.
			ITPlatzhalterEingabe.PathHighlightEditor.ShowForControl((Control)sender);
		}

		/// <summary>
		/// Runs on every show and hide. Work is done only on a show and only when the background
		/// template path names an existing file; otherwise the combo boxes keep their current items
		/// and selections.
		/// </summary>
		private void BeimOeffnen_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				if (System.IO.File.Exists(this.txtHintergrundVorlage.Text))
				{
					// Change tracking is suppressed so that restoring the saved selections does
					// not count as a user edit. It is switched back on at the end of the block,
					// also when the template cannot be read.
					base.ChangeManager.DisableContentChanged = true;
					try
					{
						// Disabled and given a wait cursor before loading, because
						// LoadTemplateDefinitions restores both in its own finally block.
						base.Enabled = false;
						this.Cursor = Cursors.WaitCursor;
						// Must come before the selections below. FindStringExact searches the
						// items that this call has just put into the boxes.
						this.LoadTemplateDefinitions(this.txtHintergrundVorlage.Text);
						// The six saved names come from keys "Control1" to "Control6" of the
						// configuration file. The first is a title-block name, the others are
						// border names.
						Configuration.ReadLine(Configuration.Configuration_ini, "Control1", out string titleBlock);
						Configuration.ReadLine(Configuration.Configuration_ini, "Control2", out string text);
						Configuration.ReadLine(Configuration.Configuration_ini, "Control3", out string text2);
						Configuration.ReadLine(Configuration.Configuration_ini, "Control4", out string text3);
						Configuration.ReadLine(Configuration.Configuration_ini, "Control5", out string text4);
						Configuration.ReadLine(Configuration.Configuration_ini, "Control6", out string value);
						// FindStringExact returns -1 when the saved name is not in the list, for
						// example when the template no longer holds that definition. The box is
						// then left with no selection, which Validating reports as an error.
						this.cbxZeichnungsblattformatListe.SelectedIndex = this.cbxZeichnungsblattformatListe.FindStringExact(titleBlock);
						this.cbxAeussererRandZeichnungsblattsetup.SelectedIndex = this.cbxAeussererRandZeichnungsblattsetup.FindStringExact(text);
						this.cbxInnererRandZeichnungsblattsetup.SelectedIndex = this.cbxInnererRandZeichnungsblattsetup.FindStringExact(text2);
						this.cbxLinkerRandZeichnungsblattsetup.SelectedIndex = this.cbxLinkerRandZeichnungsblattsetup.FindStringExact(text3);
						this.cbxRandSchriftfeldZeichnungsblattsetup.SelectedIndex = this.cbxRandSchriftfeldZeichnungsblattsetup.FindStringExact(text4);
						this.cbxBlattformatSchablone.SelectedIndex = this.cbxBlattformatSchablone.FindStringExact(value);
					}
					finally
					{
						base.ChangeManager.DisableContentChanged = false;
					}
				}
			}
		}

		/// <summary>
		/// Goes through the direct children of this control only. Nested controls such as the combo
		/// boxes inside pnlSonderformat follow their parent's Enabled state. Example: switching the
		/// toggle to inactive disables pnlSonderformat and lblPfadvorgabe, but tlpPfadvorgabe and
		/// the toggle itself stay enabled, so the page can be switched back on.
		/// </summary>
		private void tglAktivieren_ToggleStateChanged(object sender, ToggleStateChangedEventArgs e)
		{
			foreach (Control control in base.Controls)
			{
				if (control == this.tlpPfadvorgabe)
				{
					control.Enabled = true;
				}
				else if (control == this.tglAktivieren)
				{
					control.Enabled = true;
				}
				else
				{
					// Enabled only when the toggle is Active; any other ToggleButtonState disables
					// the control.
					control.Enabled = (this.tglAktivieren.ToggleState == ToggleButtonState.Active);
				}
			}
		}

		private void chkErweitert_CheckStateChanged(object sender, EventArgs e)
		{
			// The sub-option is usable only while the main option is checked; InitializeComponent
			// also starts it disabled to match an unchecked chkErweitert.
			this.chkErweitertUnteroption.Enabled = this.chkErweitert.Checked;
		}

		/// <summary>
		/// Opens the hole-colour dialog modally and saves its protocol flag under
		/// "BohrungsFavFarbenVerwalten". The flag is read before the dialog opens and written back
		/// afterwards however the dialog was closed.
		/// </summary>
		private void btnBohrungsFarbenVerwalten_Click(object sender, EventArgs e)
		{
			FrmBohrungsFavFarbenVerwalten frmBohrungsFavFarbenVerwalten = new FrmBohrungsFavFarbenVerwalten();
			string value = default(string);
			Configuration.ReadLine(Configuration.Configuration_ini, "BohrungsFavFarbenVerwalten", out value);
			// A missing or non-boolean entry makes TryParse fail and leaves the flag false, so the
			// protocol is off by default.
			bool.TryParse(value, out bool flag);
			frmBohrungsFavFarbenVerwalten.ProtokollZeigen = flag;
			// The colour assignments are imported before ShowDialog, so the dialog opens with the
			// current table.
			frmBohrungsFavFarbenVerwalten.dtFarbzuweisungen = FrmBohrungsFavFarbenVerwalten.FarbzuweisungenImportieren();
			frmBohrungsFavFarbenVerwalten.ShowDialog();
			flag = frmBohrungsFavFarbenVerwalten.ProtokollZeigen;
			Configuration.WriteLine(Configuration.Configuration_ini, "BohrungsFavFarbenVerwalten", flag.ToString(), true);
		}

		private void chkPlotTableConfigFile_CheckStateChanged(object sender, EventArgs e)
		{
			// The file picker row follows the checkbox; Validating checks the file only when the
			// box is checked.
			this.btnPlotTableConfigFile.Enabled = this.chkPlotTableConfigFile.Checked;
		}

		/// <summary>
		/// Starts in the active design project's templates folder; Cancel leaves the current path
		/// unchanged.
		/// </summary>
		private void btnPlotTableConfigFileChild_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Translator.Translate("B2D70A43-2D53-4D80-9A9F-6A6A66A1E110", 1637, "", "");
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = "ibg-Datei (*.ibg)|*.ibg|Alle (*.*)|*.*";
			// This line reads the active project from Inventor each time the dialog opens, so it
			// follows project changes made while the page is loaded.
			openFileDialog.InitialDirectory = inventorApplication.DesignProjectManager.ActiveDesignProject.TemplatesPath;
			OpenFileDialog openFileDialog2 = openFileDialog;
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				txtPlotTableConfigFile.Text = openFileDialog2.FileName;
			}
		}

		/// <summary>
		/// The three title-block pickers share this pattern: they start in the active project's
		/// workspace folder, filter by a translated pattern and write the chosen file into their
		/// own text box.
		/// </summary>
		private void btnTitelblattZeichnungsvorlageChild_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Translator.Translate("00FF516E-43F8-4CF3-822E-A140915DDBD0", 1638, "", "");
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = Translator.Translate("44E9A7EE-95C3-4E97-8DA2-D5025443D782", 1651, "", "");
			openFileDialog.InitialDirectory = inventorApplication.DesignProjectManager.ActiveDesignProject.WorkspacePath;
			OpenFileDialog openFileDialog2 = openFileDialog;
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				txtTitelblattZeichnungsvorlage.Text = openFileDialog2.FileName;
			}
		}

		private void btnTitelblattZeichnungsblattsetupChild_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Translator.Translate("E736E1CA-3654-46BB-9E32-86A8EFCD6904", 1638, "", "");
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = Translator.Translate("F403E2B9-1F8D-4CBC-8AD6-E8EC4EDAAC80", 1652, "", "");
			openFileDialog.InitialDirectory = inventorApplication.DesignProjectManager.ActiveDesignProject.WorkspacePath;
			OpenFileDialog openFileDialog2 = openFileDialog;
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				txtTitelblattZeichnungsblattsetup.Text = openFileDialog2.FileName;
			}
		}

		private void btnTitelblattInventorKonfigurationChild_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Translator.Translate("2CABCA10-602D-4C7E-A5DE-06F2BE2B4EDE", 1638, "", "");
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = Translator.Translate("7B6664FF-7921-4C84-A036-989B3A3331C0", 1653, "", "");
			openFileDialog.InitialDirectory = inventorApplication.DesignProjectManager.ActiveDesignProject.WorkspacePath;
			OpenFileDialog openFileDialog2 = openFileDialog;
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				txtTitelblattInventorKonfiguration.Text = openFileDialog2.FileName;
			}
		}

		/// <summary>
		/// The template button is enabled while either background option is checked. Example:
		/// rdoMitExterneVorlage off and rdoHintergrundErzeugen on gives true. rdoHalbformat's
		/// Enabled state is computed only in this handler.
		/// </summary>
		private void rdoMitExterneVorlage_CheckStateChanged(object sender, EventArgs e)
		{
			this.rdoHalbformat.Enabled = (this.rdoMitExterneVorlage.Checked || this.rdoHintergrundErzeugen.Checked);
			this.btnHintergrundVorlage.Enabled = (this.rdoMitExterneVorlage.Checked || this.rdoHintergrundErzeugen.Checked);
		}

		/// <summary>
		/// Uses the same condition as the handler above, so both background options keep the
		/// template button in step.
		/// </summary>
		private void rdoHintergrundErzeugen_CheckStateChanged(object sender, EventArgs e)
		{
			this.btnHintergrundVorlage.Enabled = (this.rdoMitExterneVorlage.Checked || this.rdoHintergrundErzeugen.Checked);
		}

		/// <summary>
		/// Picks the background template and reloads the combo box lists from it straight away. The
		/// selections from the configuration file are not restored here; that happens only in
		/// VisibleChanged.
		/// </summary>
		private void btnHintergrundVorlageChild_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Translator.Translate("4071AE0C-CD63-40F9-AC43-3BA9F7E19C1B", 1640, "", "");
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = Translator.Translate("5075EA3E-84BD-40AC-8776-935A820F4624", 1641, "", "");
			openFileDialog.InitialDirectory = inventorApplication.DesignProjectManager.ActiveDesignProject.TemplatesPath;
			OpenFileDialog openFileDialog2 = openFileDialog;
			// Starts in the folder of the current template when that folder still exists. For a
			// bare file name GetDirectoryName returns an empty string, Directory.Exists returns
			// false, and the templates path stays.
			if (txtHintergrundVorlage.Text != string.Empty)
			{
				if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(txtHintergrundVorlage.Text)))
				{
					openFileDialog2.InitialDirectory = System.IO.Path.GetDirectoryName(txtHintergrundVorlage.Text);
				}
			}
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				txtHintergrundVorlage.Text = openFileDialog2.FileName;
				// Disabled with a wait cursor while Inventor reads the file;
				// LoadTemplateDefinitions turns both back on.
				base.Enabled = false;
				this.Cursor = Cursors.WaitCursor;
				this.LoadTemplateDefinitions(openFileDialog2.FileName);
			}
		}

		/// <summary>
		/// Reads the template file's border and title-block definition names into the format combo
		/// boxes. Callers disable this control and show the wait cursor first; this method turns
		/// both back on at the end, also when the template cannot be read.
		/// </summary>
		private void LoadTemplateDefinitions(string fullfilename)
		{
			// The current "Configuration_xaml" entry is saved here. It is set to false while the
			// template document is open and written back once the lists are filled or the reading
			// failed. Keep the write-back after the Open call, or the entry stays false afterwards.
			Configuration.ReadLine(Configuration.Configuration_ini, "Configuration_xaml", out string dv);
			Configuration.WriteLine(Configuration.Configuration_ini, "Configuration_xaml", false.ToString(), true);
			// Title-block names go into the first list and border names into the second.
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			// Only a template opened here is closed again, so a template the user already has open
			// stays open.
			bool warOffen = false;
			// A case-insensitive compare of full paths, so "C:\A.idw" and "c:\a.idw" count as the
			// same open document.
			foreach (Document offen in this.inventorApplication.Documents)
				if (string.Equals(offen.FullFileName, fullfilename, StringComparison.OrdinalIgnoreCase)) warOffen = true;
			Document document = null;
			try
			{
				// Opened with the visible flag false. If the file is not a drawing, the cast below
				// throws, and the finally block still closes the file and restores the settings.
				document = this.inventorApplication.Documents.Open(fullfilename, false);
				DrawingDocument drawingDocument = (DrawingDocument)document;
				foreach (TitleBlockDefinition titleBlockDefinition in drawingDocument.TitleBlockDefinitions)
				{
					list.Add(titleBlockDefinition.Name);
				}
				foreach (BorderDefinition borderDefinition in drawingDocument.BorderDefinitions)
				{
					list2.Add(borderDefinition.Name);
				}
				// The boxes are cleared only after both definition lists were read, so a failed
				// read leaves the old items in place. Clearing also drops any selection, which is
				// why VisibleChanged reselects after this call.
				this.cbxZeichnungsblattformatListe.Items.Clear();
				this.cbxZeichnungsblattformatListe.Items.AddRange(list.ToArray());
				this.cbxAeussererRandZeichnungsblattsetup.Items.Clear();
				this.cbxInnererRandZeichnungsblattsetup.Items.Clear();
				this.cbxLinkerRandZeichnungsblattsetup.Items.Clear();
				this.cbxRandSchriftfeldZeichnungsblattsetup.Items.Clear();
				this.cbxBlattformatSchablone.Items.Clear();
				// All five border boxes get the same names, each from its own array copy.
				this.cbxAeussererRandZeichnungsblattsetup.Items.AddRange(list2.ToArray());
				this.cbxInnererRandZeichnungsblattsetup.Items.AddRange(list2.ToArray());
				this.cbxLinkerRandZeichnungsblattsetup.Items.AddRange(list2.ToArray());
				this.cbxRandSchriftfeldZeichnungsblattsetup.Items.AddRange(list2.ToArray());
				this.cbxBlattformatSchablone.Items.AddRange(list2.ToArray());
			}
			finally
			{
				// Closes the template only if it was opened by this call; a document that was
				// already open before stays open.
				if (document != null && !warOffen) document.Close(true);
				Configuration.WriteLine(Configuration.Configuration_ini, "Configuration_xaml", dv, true);
				base.Enabled = true;
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Cancel is always false, so focus is never held; problems are only collected in
		/// ErrorText, with each failed check adding its translated message.
		/// </summary>
		private void BeimOeffnen_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = false;
			base.ErrorText = "";
			// Example: with the plot table box checked, an empty path or a path to a missing file
			// adds the message. With the box unchecked the path is not checked at all.
			if (this.chkPlotTableConfigFile.Checked && (txtPlotTableConfigFile.TextLength == 0 || !System.IO.File.Exists(txtPlotTableConfigFile.Text)))
			{
				base.ErrorText += Translator.Translate("1B305C4A-CCE3-4F0D-8398-0D838BB2314C", 1642, "", "");
			}
			// Checked only when none of the three drawing-sheet options is on. It then fails if
			// all three title-block paths are empty, or if any non-empty path names a missing
			// file. Example: only the template path is filled and it exists, so the check passes;
			// an empty setup path is accepted here.
			if (!this.rdoHiddenLines.Checked && !this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.Checked && !this.rdoBlattIsoMitAnsichtenMitSchnitten.Checked && (txtTitelblattZeichnungsvorlage.TextLength + txtTitelblattZeichnungsblattsetup.TextLength + txtTitelblattInventorKonfiguration.TextLength == 0 || (txtTitelblattZeichnungsvorlage.TextLength > 0 && !System.IO.File.Exists(txtTitelblattZeichnungsvorlage.Text)) || (txtTitelblattZeichnungsblattsetup.TextLength > 0 && !System.IO.File.Exists(txtTitelblattZeichnungsblattsetup.Text)) || (txtTitelblattInventorKonfiguration.TextLength > 0 && !System.IO.File.Exists(txtTitelblattInventorKonfiguration.Text))))
			{
				base.ErrorText += Translator.Translate("E74EC124-4B31-4E29-BF5D-810A12EBCA1F", 1643, "", "");
			}
			// The external-template option needs a custom format name, an existing template file
			// and a selected title block.
			if (this.rdoMitExterneVorlage.Checked)
			{
				if (txtSonderformatName.Text.Length == 0)
				{
					base.ErrorText += Translator.Translate("ED438C59-A5C0-433F-9730-6C6D785BC79B", 1644, "", "");
				}
				if (!System.IO.File.Exists(this.txtHintergrundVorlage.Text))
				{
					base.ErrorText += Translator.Translate("3369E113-4FAF-4F23-92F8-90C415406903", 1645, "", "");
				}
				if (this.cbxZeichnungsblattformatListe.SelectedIndex == -1)
				{
					base.ErrorText += Translator.Translate("4D57C9AC-5AA1-462B-9218-54B7BF3A986B", 1646, "", "");
				}
			}
			// Generating a background needs a selection in all five border boxes. Every message
			// uses the same translation key, with a different third argument for each box.
			if (this.rdoHintergrundErzeugen.Checked)
			{
				if (this.cbxAeussererRandZeichnungsblattsetup.SelectedIndex == -1)
				{
					base.ErrorText += Translator.Translate("CA14E372-1739-4086-8162-CBADA2DD2117", 1647, "am_FormatA4HoF", "");
				}
				if (this.cbxInnererRandZeichnungsblattsetup.SelectedIndex == -1)
				{
					base.ErrorText += Translator.Translate("CA14E372-1739-4086-8162-CBADA2DD2117", 1647, "im_FormatA4HoF", "");
				}
				if (this.cbxLinkerRandZeichnungsblattsetup.SelectedIndex == -1)
				{
					base.ErrorText += Translator.Translate("CA14E372-1739-4086-8162-CBADA2DD2117", 1647, "lm_FormatA4HoF", "");
				}
				if (this.cbxRandSchriftfeldZeichnungsblattsetup.SelectedIndex == -1)
				{
					base.ErrorText += Translator.Translate("CA14E372-1739-4086-8162-CBADA2DD2117", 1647, "rm_FormatA4HoF", "");
				}
				if (this.cbxBlattformatSchablone.SelectedIndex == -1)
				{
					base.ErrorText += Translator.Translate("CA14E372-1739-4086-8162-CBADA2DD2117", 1647, "s_FormatA4Hof", "");
				}
			}
		}

		private void BeimOeffnen_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			ITHelpManager.OpenHelp("https://help.example/inventor-plugin/Inventor_Benutzerhandbuch/INV502/de-DE/index.html?context=BEIM_OEFFNEN");
		}

		private void picPfadvorgabeHilfe_Click(object sender, EventArgs e)
		{
			ITHelpManager.OpenHelp("https://help.example/inventor-plugin/Inventor_Benutzerhandbuch/INV502/de-DE/index.html?context=NORMBEZOGENE_FENSTERGROESSEN_UND_-LAYOUTS");
		}

		/// <summary>
		/// Disposes the designer's component container along with the control; the Inventor
		/// application field is not released here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places all child controls and attaches the event handlers. The toggle's
		/// Active state is set before its ToggleStateChanged handler is attached, so the start
		/// state does not run the enabling loop. The background format text box is created hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ActiveStateCollection activeState = new ActiveStateCollection();
			InactiveStateCollection inactiveState = new InactiveStateCollection();
			SliderCollection slider = new SliderCollection();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BeimOeffnen));
			this.lblH1Allgemein = new CommonTools.CustomControls.LabelH1();
			this.chkErweitert = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.lblH1Bohrungen = new CommonTools.CustomControls.LabelH1();
			this.fpnlBohrungsFarben = new System.Windows.Forms.FlowLayoutPanel();
			this.chkBohrungsFarben = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.btnBohrungsFarbenVerwalten = new Syncfusion.WinForms.Controls.SfButton();
			this.chkBohrungOption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.chkPlotTableConfigFile = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.btnPlotTableConfigFile = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
			this.btnPlotTableConfigFileChild = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
			this.txtPlotTableConfigFile = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.tlpPlotTableConfigFile = new System.Windows.Forms.TableLayoutPanel();
			this.chkIdwNameWieErstansicht = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.lblIdwNameHinweis = new System.Windows.Forms.Label();
			this.tlpIdwName = new System.Windows.Forms.TableLayoutPanel();
			this.picIdwNameWieErstansicht = new System.Windows.Forms.PictureBox();
			this.chkIdwOption2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.chkIdwOption1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.lblH1Titelblatt = new CommonTools.CustomControls.LabelH1();
			this.tlpTitelblatt = new System.Windows.Forms.TableLayoutPanel();
			this.btnTitelblattInventorKonfiguration = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
			this.btnTitelblattInventorKonfigurationChild = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
			this.txtTitelblattInventorKonfiguration = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.btnTitelblattZeichnungsblattsetup = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
			this.btnTitelblattZeichnungsblattsetupChild = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
			this.txtTitelblattZeichnungsblattsetup = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.btnTitelblattZeichnungsvorlage = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
			this.btnTitelblattZeichnungsvorlageChild = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
			this.txtTitelblattZeichnungsvorlage = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.lblBohrungBeschriebIni = new System.Windows.Forms.Label();
			this.lblTitelblattSetupFile = new System.Windows.Forms.Label();
			this.lblTitelblattTemplateFile = new System.Windows.Forms.Label();
			this.rdoHiddenLines = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.rdoBlattIsoMitAnsichtenMitSchnitten = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.lblBlatthintergrund = new CommonTools.CustomControls.LabelH1();
			this.rdoMitExterneVorlage = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.rdoOhneExterneVorlage = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.rdoHintergrundErzeugen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.lblHintergrundVorlage = new System.Windows.Forms.Label();
			this.tlpHintergrundVorlage = new System.Windows.Forms.TableLayoutPanel();
			this.btnHintergrundVorlage = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
			this.btnHintergrundVorlageChild = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
			this.txtHintergrundVorlage = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.rdoHalbformat = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.rdoFormatschablone = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			this.lblHintergrundRahmenformat = new CommonTools.CustomControls.LabelH1();
			this.txtHintergrundRahmenformat = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.pnlSonderformat = new System.Windows.Forms.Panel();
			this.lblRahmenformate = new System.Windows.Forms.Label();
			this.txtSonderformatBuchstabe = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.lblAnzeigeIdwDaten = new System.Windows.Forms.Label();
			this.lblH1Blattformate = new CommonTools.CustomControls.LabelH1();
			this.txtSonderformatName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.lblSonderformatName = new System.Windows.Forms.Label();
			this.tblSonderformat = new System.Windows.Forms.TableLayoutPanel();
			this.cbxRandSchriftfeldZeichnungsblattsetup = new System.Windows.Forms.ComboBox();
			this.cbxLinkerRandZeichnungsblattsetup = new System.Windows.Forms.ComboBox();
			this.cbxInnererRandZeichnungsblattsetup = new System.Windows.Forms.ComboBox();
			this.cbxAeussererRandZeichnungsblattsetup = new System.Windows.Forms.ComboBox();
			this.lblFormateAnsehenH1 = new System.Windows.Forms.Label();
			this.lblkcmRandUnten1 = new System.Windows.Forms.Label();
			this.lblkcmRandRechts1 = new System.Windows.Forms.Label();
			this.lblkcmRandUnten = new System.Windows.Forms.Label();
			this.lblkcmRandRechts = new System.Windows.Forms.Label();
			this.lblkcmRandOben = new System.Windows.Forms.Label();
			this.lblFormateAnsehenH2 = new System.Windows.Forms.Label();
			this.txtRandOben = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.txtRandRechts = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.txtRandUnten = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.txtRandLinks = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.txtRahmenformatBezeichnung = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.cbxBlattformatSchablone = new System.Windows.Forms.ComboBox();
			this.lblSonderformatBezeichnung = new System.Windows.Forms.Label();
			this.fpnlSonderformatSchablone = new System.Windows.Forms.FlowLayoutPanel();
			this.lblSchablone = new System.Windows.Forms.Label();
			this.cbxZeichnungsblattformatListe = new System.Windows.Forms.ComboBox();
			this.tglAktivieren = new Syncfusion.Windows.Forms.Tools.ToggleButton();
			this.lblH1Pfadvorgabe = new CommonTools.CustomControls.LabelH1();
			this.picPfadvorgabeHilfe = new System.Windows.Forms.PictureBox();
			this.lblPfadvorgabe = new System.Windows.Forms.Label();
			this.txtPfadvorgabe = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.tlpPfadvorgabe = new System.Windows.Forms.TableLayoutPanel();
			this.fpnlErweitert = new System.Windows.Forms.FlowLayoutPanel();
			this.chkErweitertUnteroption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
			((System.ComponentModel.ISupportInitialize)(this.chkErweitert)).BeginInit();
			this.fpnlBohrungsFarben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkBohrungsFarben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBohrungOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPlotTableConfigFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPlotTableConfigFile)).BeginInit();
			this.btnPlotTableConfigFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPlotTableConfigFile)).BeginInit();
			this.tlpPlotTableConfigFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIdwNameWieErstansicht)).BeginInit();
			this.tlpIdwName.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIdwNameWieErstansicht)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIdwOption2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIdwOption1)).BeginInit();
			this.tlpTitelblatt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnTitelblattInventorKonfiguration)).BeginInit();
			this.btnTitelblattInventorKonfiguration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTitelblattInventorKonfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnTitelblattZeichnungsblattsetup)).BeginInit();
			this.btnTitelblattZeichnungsblattsetup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTitelblattZeichnungsblattsetup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnTitelblattZeichnungsvorlage)).BeginInit();
			this.btnTitelblattZeichnungsvorlage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTitelblattZeichnungsvorlage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoHiddenLines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoBlattIsoMitAnsichtenMitSchnitten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoMitExterneVorlage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoOhneExterneVorlage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoHintergrundErzeugen)).BeginInit();
			this.tlpHintergrundVorlage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHintergrundVorlage)).BeginInit();
			this.btnHintergrundVorlage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtHintergrundVorlage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoHalbformat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoFormatschablone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHintergrundRahmenformat)).BeginInit();
			this.pnlSonderformat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSonderformatBuchstabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSonderformatName)).BeginInit();
			this.tblSonderformat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRandOben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRandRechts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRandUnten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRandLinks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRahmenformatBezeichnung)).BeginInit();
			this.fpnlSonderformatSchablone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tglAktivieren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPfadvorgabeHilfe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPfadvorgabe)).BeginInit();
			this.tlpPfadvorgabe.SuspendLayout();
			this.fpnlErweitert.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkErweitertUnteroption)).BeginInit();
			this.SuspendLayout();
			this.lblH1Allgemein.AutoSize = true;
			this.lblH1Allgemein.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblH1Allgemein.HeaderText = "Allgemein";
			this.lblH1Allgemein.Image = null;
			this.lblH1Allgemein.Location = new System.Drawing.Point(0, 115);
			this.lblH1Allgemein.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblH1Allgemein.Name = "lblH1Allgemein";
			this.lblH1Allgemein.Size = new System.Drawing.Size(197, 46);
			this.lblH1Allgemein.TabIndex = 3;
			this.chkErweitert.AccessibilityEnabled = true;
			this.chkErweitert.AutoSize = true;
			this.chkErweitert.BeforeTouchSize = new System.Drawing.Size(303, 19);
			this.chkErweitert.Location = new System.Drawing.Point(0, 3);
			this.chkErweitert.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.chkErweitert.Name = "chkErweitert";
			this.chkErweitert.Size = new System.Drawing.Size(303, 19);
			this.chkErweitert.TabIndex = 6;
			this.chkErweitert.Text = "Erweitert";
			this.chkErweitert.CheckStateChanged += this.chkErweitert_CheckStateChanged;
			this.lblH1Bohrungen.AutoSize = true;
			this.lblH1Bohrungen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblH1Bohrungen.HeaderText = "Bohrungen";
			this.lblH1Bohrungen.Image = null;
			this.lblH1Bohrungen.Location = new System.Drawing.Point(-1, 197);
			this.lblH1Bohrungen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblH1Bohrungen.Name = "lblH1Bohrungen";
			this.lblH1Bohrungen.Size = new System.Drawing.Size(114, 46);
			this.lblH1Bohrungen.TabIndex = 5;
			this.fpnlBohrungsFarben.Controls.Add(this.chkBohrungsFarben);
			this.fpnlBohrungsFarben.Controls.Add(this.btnBohrungsFarbenVerwalten);
			this.fpnlBohrungsFarben.Location = new System.Drawing.Point(0, 273);
			this.fpnlBohrungsFarben.Margin = new System.Windows.Forms.Padding(0);
			this.fpnlBohrungsFarben.Name = "fpnlBohrungsFarben";
			this.fpnlBohrungsFarben.Size = new System.Drawing.Size(367, 33);
			this.fpnlBohrungsFarben.TabIndex = 7;
			this.chkBohrungsFarben.AccessibilityEnabled = true;
			this.chkBohrungsFarben.AutoSize = true;
			this.chkBohrungsFarben.BeforeTouchSize = new System.Drawing.Size(126, 19);
			this.chkBohrungsFarben.Location = new System.Drawing.Point(0, 6);
			this.chkBohrungsFarben.Margin = new System.Windows.Forms.Padding(0, 6, 12, 3);
			this.chkBohrungsFarben.Name = "chkBohrungsFarben";
			this.chkBohrungsFarben.Size = new System.Drawing.Size(126, 19);
			this.chkBohrungsFarben.TabIndex = 0;
			this.chkBohrungsFarben.Text = "Bohrungsfarben";
			this.btnBohrungsFarbenVerwalten.AccessibleName = "btnBohrungsFarbenVerwalten";
			this.btnBohrungsFarbenVerwalten.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.btnBohrungsFarbenVerwalten.Location = new System.Drawing.Point(141, 3);
			this.btnBohrungsFarbenVerwalten.Name = "btnBohrungsFarbenVerwalten";
			this.btnBohrungsFarbenVerwalten.Size = new System.Drawing.Size(28, 28);
			this.btnBohrungsFarbenVerwalten.Style.Image = FendaDor.Properties.Resources.Schraubenschlüssel16;
			this.btnBohrungsFarbenVerwalten.TabIndex = 1;
			this.btnBohrungsFarbenVerwalten.Click += this.btnBohrungsFarbenVerwalten_Click;
			this.chkBohrungOption.AccessibilityEnabled = true;
			this.chkBohrungOption.BeforeTouchSize = new System.Drawing.Size(367, 21);
			this.chkBohrungOption.Location = new System.Drawing.Point(0, 310);
			this.chkBohrungOption.Name = "chkBohrungOption";
			this.chkBohrungOption.Size = new System.Drawing.Size(367, 21);
			this.chkBohrungOption.TabIndex = 8;
			this.chkBohrungOption.Text = "Bohrungsoption";
			this.chkPlotTableConfigFile.AccessibilityEnabled = true;
			this.chkPlotTableConfigFile.AutoSize = true;
			this.chkPlotTableConfigFile.BeforeTouchSize = new System.Drawing.Size(219, 19);
			this.chkPlotTableConfigFile.Location = new System.Drawing.Point(0, 6);
			this.chkPlotTableConfigFile.Margin = new System.Windows.Forms.Padding(0, 6, 12, 3);
			this.chkPlotTableConfigFile.Name = "chkPlotTableConfigFile";
			this.chkPlotTableConfigFile.Size = new System.Drawing.Size(219, 19);
			this.chkPlotTableConfigFile.TabIndex = 0;
			this.chkPlotTableConfigFile.Text = "Plottabelle";
			this.chkPlotTableConfigFile.CheckStateChanged += this.chkPlotTableConfigFile_CheckStateChanged;
			this.btnPlotTableConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPlotTableConfigFile.BeforeTouchSize = new System.Drawing.Size(507, 23);
			this.btnPlotTableConfigFile.Buttons.Add(this.btnPlotTableConfigFileChild);
			this.btnPlotTableConfigFile.Controls.Add(this.btnPlotTableConfigFileChild);
			this.btnPlotTableConfigFile.Controls.Add(this.txtPlotTableConfigFile);
			this.btnPlotTableConfigFile.Location = new System.Drawing.Point(234, 3);
			this.btnPlotTableConfigFile.Name = "btnPlotTableConfigFile";
			this.btnPlotTableConfigFile.Size = new System.Drawing.Size(507, 23);
			this.btnPlotTableConfigFile.TabIndex = 1;
			this.btnPlotTableConfigFile.TextBox = this.txtPlotTableConfigFile;
			this.btnPlotTableConfigFileChild.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnPlotTableConfigFileChild.BeforeTouchSize = new System.Drawing.Size(26, 19);
			this.btnPlotTableConfigFileChild.Image = null;
			this.btnPlotTableConfigFileChild.Name = "btnPlotTableConfigFileChild";
			this.btnPlotTableConfigFileChild.PreferredWidth = 26;
			this.btnPlotTableConfigFileChild.TabIndex = 1;
			this.btnPlotTableConfigFileChild.Text = "...";
			this.btnPlotTableConfigFileChild.ThemeName = "Default";
			this.btnPlotTableConfigFileChild.Click += this.btnPlotTableConfigFileChild_Click;
			this.txtPlotTableConfigFile.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtPlotTableConfigFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPlotTableConfigFile.Location = new System.Drawing.Point(3, 4);
			this.txtPlotTableConfigFile.Name = "txtPlotTableConfigFile";
			this.txtPlotTableConfigFile.Size = new System.Drawing.Size(475, 15);
			this.txtPlotTableConfigFile.TabIndex = 0;
			this.tlpPlotTableConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpPlotTableConfigFile.ColumnCount = 2;
			this.tlpPlotTableConfigFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPlotTableConfigFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpPlotTableConfigFile.Controls.Add(this.chkPlotTableConfigFile, 0, 0);
			this.tlpPlotTableConfigFile.Controls.Add(this.btnPlotTableConfigFile, 1, 0);
			this.tlpPlotTableConfigFile.Location = new System.Drawing.Point(0, 337);
			this.tlpPlotTableConfigFile.Name = "tlpPlotTableConfigFile";
			this.tlpPlotTableConfigFile.RowCount = 1;
			this.tlpPlotTableConfigFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPlotTableConfigFile.Size = new System.Drawing.Size(744, 29);
			this.tlpPlotTableConfigFile.TabIndex = 10;
			this.chkIdwNameWieErstansicht.AccessibilityEnabled = true;
			this.chkIdwNameWieErstansicht.AutoSize = true;
			this.chkIdwNameWieErstansicht.BeforeTouchSize = new System.Drawing.Size(416, 19);
			this.chkIdwNameWieErstansicht.Location = new System.Drawing.Point(0, 0);
			this.chkIdwNameWieErstansicht.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.chkIdwNameWieErstansicht.Name = "chkIdwNameWieErstansicht";
			this.chkIdwNameWieErstansicht.Size = new System.Drawing.Size(416, 19);
			this.chkIdwNameWieErstansicht.TabIndex = 0;
			this.chkIdwNameWieErstansicht.Text = "IDW-Name wie Erstansicht";
			this.lblIdwNameHinweis.AutoSize = true;
			this.lblIdwNameHinweis.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblIdwNameHinweis.Location = new System.Drawing.Point(422, 2);
			this.lblIdwNameHinweis.Margin = new System.Windows.Forms.Padding(6, 2, 6, 0);
			this.lblIdwNameHinweis.Name = "lblIdwNameHinweis";
			this.lblIdwNameHinweis.Size = new System.Drawing.Size(42, 14);
			this.lblIdwNameHinweis.TabIndex = 1;
			this.lblIdwNameHinweis.Text = "Hinweis";
			this.tlpIdwName.ColumnCount = 3;
			this.tlpIdwName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpIdwName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpIdwName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpIdwName.Controls.Add(this.picIdwNameWieErstansicht, 2, 0);
			this.tlpIdwName.Controls.Add(this.lblIdwNameHinweis, 1, 0);
			this.tlpIdwName.Controls.Add(this.chkIdwNameWieErstansicht, 0, 0);
			this.tlpIdwName.Controls.Add(this.chkIdwOption2, 0, 2);
			this.tlpIdwName.Controls.Add(this.chkIdwOption1, 0, 1);
			this.tlpIdwName.Location = new System.Drawing.Point(0, 372);
			this.tlpIdwName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tlpIdwName.Name = "tlpIdwName";
			this.tlpIdwName.RowCount = 3;
			this.tlpIdwName.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpIdwName.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpIdwName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpIdwName.Size = new System.Drawing.Size(744, 106);
			this.tlpIdwName.TabIndex = 9;
			this.picIdwNameWieErstansicht.Image = FendaDor.Properties.Resources.IDWNameWieErstansicht;
			this.picIdwNameWieErstansicht.Location = new System.Drawing.Point(473, 3);
			this.picIdwNameWieErstansicht.Name = "picIdwNameWieErstansicht";
			this.tlpIdwName.SetRowSpan(this.picIdwNameWieErstansicht, 3);
			this.picIdwNameWieErstansicht.Size = new System.Drawing.Size(254, 100);
			this.picIdwNameWieErstansicht.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picIdwNameWieErstansicht.TabIndex = 10;
			this.picIdwNameWieErstansicht.TabStop = false;
			this.chkIdwOption2.AccessibilityEnabled = true;
			this.chkIdwOption2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIdwOption2.BeforeTouchSize = new System.Drawing.Size(413, 21);
			this.chkIdwOption2.Location = new System.Drawing.Point(0, 61);
			this.chkIdwOption2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 6);
			this.chkIdwOption2.Name = "chkIdwOption2";
			this.chkIdwOption2.Size = new System.Drawing.Size(413, 21);
			this.chkIdwOption2.TabIndex = 3;
			this.chkIdwOption2.Text = "Option 2";
			this.chkIdwOption1.AccessibilityEnabled = true;
			this.chkIdwOption1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIdwOption1.BeforeTouchSize = new System.Drawing.Size(413, 21);
			this.chkIdwOption1.Location = new System.Drawing.Point(0, 28);
			this.chkIdwOption1.Margin = new System.Windows.Forms.Padding(0, 6, 3, 6);
			this.chkIdwOption1.Name = "chkIdwOption1";
			this.chkIdwOption1.Size = new System.Drawing.Size(413, 21);
			this.chkIdwOption1.TabIndex = 2;
			this.chkIdwOption1.Text = "Option 1";
			this.lblH1Titelblatt.AutoSize = true;
			this.lblH1Titelblatt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblH1Titelblatt.HeaderText = "Titelblatt";
			this.lblH1Titelblatt.Image = null;
			this.lblH1Titelblatt.Location = new System.Drawing.Point(0, 478);
			this.lblH1Titelblatt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblH1Titelblatt.Name = "lblH1Titelblatt";
			this.lblH1Titelblatt.Size = new System.Drawing.Size(127, 46);
			this.lblH1Titelblatt.TabIndex = 11;
			this.tlpTitelblatt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpTitelblatt.ColumnCount = 2;
			this.tlpTitelblatt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpTitelblatt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpTitelblatt.Controls.Add(this.btnTitelblattInventorKonfiguration, 1, 2);
			this.tlpTitelblatt.Controls.Add(this.btnTitelblattZeichnungsblattsetup, 1, 1);
			this.tlpTitelblatt.Controls.Add(this.btnTitelblattZeichnungsvorlage, 1, 0);
			this.tlpTitelblatt.Controls.Add(this.lblBohrungBeschriebIni, 0, 2);
			this.tlpTitelblatt.Controls.Add(this.lblTitelblattSetupFile, 0, 1);
			this.tlpTitelblatt.Controls.Add(this.lblTitelblattTemplateFile, 0, 0);
			this.tlpTitelblatt.Location = new System.Drawing.Point(0, 527);
			this.tlpTitelblatt.Name = "tlpTitelblatt";
			this.tlpTitelblatt.RowCount = 3;
			this.tlpTitelblatt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.tlpTitelblatt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.tlpTitelblatt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.tlpTitelblatt.Size = new System.Drawing.Size(744, 102);
			this.tlpTitelblatt.TabIndex = 12;
			this.btnTitelblattInventorKonfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTitelblattInventorKonfiguration.BeforeTouchSize = new System.Drawing.Size(571, 23);
			this.btnTitelblattInventorKonfiguration.Buttons.Add(this.btnTitelblattInventorKonfigurationChild);
			this.btnTitelblattInventorKonfiguration.Controls.Add(this.btnTitelblattInventorKonfigurationChild);
			this.btnTitelblattInventorKonfiguration.Controls.Add(this.txtTitelblattInventorKonfiguration);
			this.btnTitelblattInventorKonfiguration.Location = new System.Drawing.Point(170, 71);
			this.btnTitelblattInventorKonfiguration.Name = "btnTitelblattInventorKonfiguration";
			this.btnTitelblattInventorKonfiguration.Size = new System.Drawing.Size(571, 23);
			this.btnTitelblattInventorKonfiguration.TabIndex = 5;
			this.btnTitelblattInventorKonfiguration.TextBox = this.txtTitelblattInventorKonfiguration;
			this.btnTitelblattInventorKonfigurationChild.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnTitelblattInventorKonfigurationChild.BeforeTouchSize = new System.Drawing.Size(26, 19);
			this.btnTitelblattInventorKonfigurationChild.Image = null;
			this.btnTitelblattInventorKonfigurationChild.Name = "btnTitelblattInventorKonfigurationChild";
			this.btnTitelblattInventorKonfigurationChild.PreferredWidth = 26;
			this.btnTitelblattInventorKonfigurationChild.TabIndex = 1;
			this.btnTitelblattInventorKonfigurationChild.Text = "...";
			this.btnTitelblattInventorKonfigurationChild.ThemeName = "Default";
			this.btnTitelblattInventorKonfigurationChild.Click += this.btnTitelblattInventorKonfigurationChild_Click;
			this.txtTitelblattInventorKonfiguration.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtTitelblattInventorKonfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTitelblattInventorKonfiguration.Location = new System.Drawing.Point(3, 4);
			this.txtTitelblattInventorKonfiguration.Name = "txtTitelblattInventorKonfiguration";
			this.txtTitelblattInventorKonfiguration.Size = new System.Drawing.Size(539, 15);
			this.txtTitelblattInventorKonfiguration.TabIndex = 0;
			this.btnTitelblattZeichnungsblattsetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTitelblattZeichnungsblattsetup.BeforeTouchSize = new System.Drawing.Size(571, 23);
			this.btnTitelblattZeichnungsblattsetup.Buttons.Add(this.btnTitelblattZeichnungsblattsetupChild);
			this.btnTitelblattZeichnungsblattsetup.Controls.Add(this.btnTitelblattZeichnungsblattsetupChild);
			this.btnTitelblattZeichnungsblattsetup.Controls.Add(this.txtTitelblattZeichnungsblattsetup);
			this.btnTitelblattZeichnungsblattsetup.Location = new System.Drawing.Point(170, 37);
			this.btnTitelblattZeichnungsblattsetup.Name = "btnTitelblattZeichnungsblattsetup";
			this.btnTitelblattZeichnungsblattsetup.Size = new System.Drawing.Size(571, 23);
			this.btnTitelblattZeichnungsblattsetup.TabIndex = 3;
			this.btnTitelblattZeichnungsblattsetup.TextBox = this.txtTitelblattZeichnungsblattsetup;
			this.btnTitelblattZeichnungsblattsetupChild.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnTitelblattZeichnungsblattsetupChild.BeforeTouchSize = new System.Drawing.Size(26, 19);
			this.btnTitelblattZeichnungsblattsetupChild.Image = null;
			this.btnTitelblattZeichnungsblattsetupChild.Name = "btnTitelblattZeichnungsblattsetupChild";
			this.btnTitelblattZeichnungsblattsetupChild.PreferredWidth = 26;
			this.btnTitelblattZeichnungsblattsetupChild.TabIndex = 1;
			this.btnTitelblattZeichnungsblattsetupChild.Text = "...";
			this.btnTitelblattZeichnungsblattsetupChild.ThemeName = "Default";
			this.btnTitelblattZeichnungsblattsetupChild.Click += this.btnTitelblattZeichnungsblattsetupChild_Click;
			this.txtTitelblattZeichnungsblattsetup.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtTitelblattZeichnungsblattsetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTitelblattZeichnungsblattsetup.Location = new System.Drawing.Point(3, 4);
			this.txtTitelblattZeichnungsblattsetup.Name = "txtTitelblattZeichnungsblattsetup";
			this.txtTitelblattZeichnungsblattsetup.Size = new System.Drawing.Size(539, 15);
			this.txtTitelblattZeichnungsblattsetup.TabIndex = 0;
			this.btnTitelblattZeichnungsvorlage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTitelblattZeichnungsvorlage.BeforeTouchSize = new System.Drawing.Size(571, 23);
			this.btnTitelblattZeichnungsvorlage.Buttons.Add(this.btnTitelblattZeichnungsvorlageChild);
			this.btnTitelblattZeichnungsvorlage.Controls.Add(this.btnTitelblattZeichnungsvorlageChild);
			this.btnTitelblattZeichnungsvorlage.Controls.Add(this.txtTitelblattZeichnungsvorlage);
			this.btnTitelblattZeichnungsvorlage.Location = new System.Drawing.Point(170, 3);
			this.btnTitelblattZeichnungsvorlage.Name = "btnTitelblattZeichnungsvorlage";
			this.btnTitelblattZeichnungsvorlage.Size = new System.Drawing.Size(571, 23);
			this.btnTitelblattZeichnungsvorlage.TabIndex = 1;
			this.btnTitelblattZeichnungsvorlage.TextBox = this.txtTitelblattZeichnungsvorlage;
			this.btnTitelblattZeichnungsvorlageChild.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnTitelblattZeichnungsvorlageChild.BeforeTouchSize = new System.Drawing.Size(26, 19);
			this.btnTitelblattZeichnungsvorlageChild.Image = null;
			this.btnTitelblattZeichnungsvorlageChild.Name = "btnTitelblattZeichnungsvorlageChild";
			this.btnTitelblattZeichnungsvorlageChild.PreferredWidth = 26;
			this.btnTitelblattZeichnungsvorlageChild.TabIndex = 1;
			this.btnTitelblattZeichnungsvorlageChild.Text = "...";
			this.btnTitelblattZeichnungsvorlageChild.ThemeName = "Default";
			this.btnTitelblattZeichnungsvorlageChild.Click += this.btnTitelblattZeichnungsvorlageChild_Click;
			this.txtTitelblattZeichnungsvorlage.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtTitelblattZeichnungsvorlage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTitelblattZeichnungsvorlage.Location = new System.Drawing.Point(3, 4);
			this.txtTitelblattZeichnungsvorlage.Name = "txtTitelblattZeichnungsvorlage";
			this.txtTitelblattZeichnungsvorlage.Size = new System.Drawing.Size(539, 15);
			this.txtTitelblattZeichnungsvorlage.TabIndex = 0;
			this.lblBohrungBeschriebIni.AutoSize = true;
			this.lblBohrungBeschriebIni.Location = new System.Drawing.Point(0, 74);
			this.lblBohrungBeschriebIni.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			this.lblBohrungBeschriebIni.Name = "lblBohrungBeschriebIni";
			this.lblBohrungBeschriebIni.Size = new System.Drawing.Size(164, 13);
			this.lblBohrungBeschriebIni.TabIndex = 4;
			this.lblBohrungBeschriebIni.Text = "Inventor-Konfigurationsdatei:";
			this.lblTitelblattSetupFile.AutoSize = true;
			this.lblTitelblattSetupFile.Location = new System.Drawing.Point(0, 40);
			this.lblTitelblattSetupFile.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			this.lblTitelblattSetupFile.Name = "lblTitelblattSetupFile";
			this.lblTitelblattSetupFile.Size = new System.Drawing.Size(131, 13);
			this.lblTitelblattSetupFile.TabIndex = 2;
			this.lblTitelblattSetupFile.Text = "Zeichnungsblattsetupdatei:";
			this.lblTitelblattTemplateFile.AutoSize = true;
			this.lblTitelblattTemplateFile.Location = new System.Drawing.Point(0, 6);
			this.lblTitelblattTemplateFile.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			this.lblTitelblattTemplateFile.Name = "lblTitelblattTemplateFile";
			this.lblTitelblattTemplateFile.Size = new System.Drawing.Size(125, 13);
			this.lblTitelblattTemplateFile.TabIndex = 0;
			this.lblTitelblattTemplateFile.Text = "Zeichnungsvorlage (*.idw):";
			this.rdoHiddenLines.AccessibilityEnabled = true;
			this.rdoHiddenLines.BeforeTouchSize = new System.Drawing.Size(440, 21);
			this.rdoHiddenLines.Location = new System.Drawing.Point(22, 635);
			this.rdoHiddenLines.Name = "rdoHiddenLines";
			this.rdoHiddenLines.Size = new System.Drawing.Size(440, 21);
			this.rdoHiddenLines.TabIndex = 13;
			this.rdoHiddenLines.Text = "Verdeckte Linien in Zeichnungsansichten erzeugen";
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.AccessibilityEnabled = true;
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.BeforeTouchSize = new System.Drawing.Size(381, 21);
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.Location = new System.Drawing.Point(22, 662);
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.Name = "rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen";
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.Size = new System.Drawing.Size(381, 21);
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.TabIndex = 14;
			this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen.Text = "Blatt nach ISO mit Ansichten ohne Schnitte anlegen";
			this.rdoBlattIsoMitAnsichtenMitSchnitten.AccessibilityEnabled = true;
			this.rdoBlattIsoMitAnsichtenMitSchnitten.BeforeTouchSize = new System.Drawing.Size(714, 21);
			this.rdoBlattIsoMitAnsichtenMitSchnitten.Location = new System.Drawing.Point(22, 689);
			this.rdoBlattIsoMitAnsichtenMitSchnitten.Name = "rdoBlattIsoMitAnsichtenMitSchnitten";
			this.rdoBlattIsoMitAnsichtenMitSchnitten.Size = new System.Drawing.Size(714, 21);
			this.rdoBlattIsoMitAnsichtenMitSchnitten.TabIndex = 15;
			this.rdoBlattIsoMitAnsichtenMitSchnitten.Text = "Blatt nach ISO mit Ansichten mit denen Teile im Zusammenbau geschnitten werden können, plus 1 Schnitt";
			this.lblBlatthintergrund.AutoSize = true;
			this.lblBlatthintergrund.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblBlatthintergrund.HeaderText = "Blatthintergrund";
			this.lblBlatthintergrund.Image = null;
			this.lblBlatthintergrund.Location = new System.Drawing.Point(0, 716);
			this.lblBlatthintergrund.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblBlatthintergrund.Name = "lblBlatthintergrund";
			this.lblBlatthintergrund.Size = new System.Drawing.Size(251, 46);
			this.lblBlatthintergrund.TabIndex = 16;
			this.rdoMitExterneVorlage.AccessibilityEnabled = true;
			this.rdoMitExterneVorlage.BeforeTouchSize = new System.Drawing.Size(290, 21);
			this.rdoMitExterneVorlage.Location = new System.Drawing.Point(0, 765);
			this.rdoMitExterneVorlage.Name = "rdoMitExterneVorlage";
			this.rdoMitExterneVorlage.Size = new System.Drawing.Size(290, 21);
			this.rdoMitExterneVorlage.TabIndex = 17;
			this.rdoMitExterneVorlage.Text = "Hintergrund aus Vorlagendatei";
			this.rdoMitExterneVorlage.CheckStateChanged += this.rdoMitExterneVorlage_CheckStateChanged;
			this.rdoOhneExterneVorlage.AccessibilityEnabled = true;
			this.rdoOhneExterneVorlage.BeforeTouchSize = new System.Drawing.Size(440, 21);
			this.rdoOhneExterneVorlage.Location = new System.Drawing.Point(22, 792);
			this.rdoOhneExterneVorlage.Name = "rdoOhneExterneVorlage";
			this.rdoOhneExterneVorlage.Size = new System.Drawing.Size(440, 21);
			this.rdoOhneExterneVorlage.TabIndex = 18;
			this.rdoOhneExterneVorlage.Text = "Hier eingestellten Kriterien: Beschriftung mit Wasserzeichen über Bauteileinschränkungen";
			this.rdoHintergrundErzeugen.AccessibilityEnabled = true;
			this.rdoHintergrundErzeugen.BeforeTouchSize = new System.Drawing.Size(319, 21);
			this.rdoHintergrundErzeugen.Location = new System.Drawing.Point(0, 819);
			this.rdoHintergrundErzeugen.Name = "rdoHintergrundErzeugen";
			this.rdoHintergrundErzeugen.Size = new System.Drawing.Size(319, 21);
			this.rdoHintergrundErzeugen.TabIndex = 19;
			this.rdoHintergrundErzeugen.Text = "Hintergrund erzeugen im Rahmenformat één";
			this.rdoHintergrundErzeugen.CheckStateChanged += this.rdoHintergrundErzeugen_CheckStateChanged;
			this.lblHintergrundVorlage.AutoSize = true;
			this.lblHintergrundVorlage.Location = new System.Drawing.Point(0, 6);
			this.lblHintergrundVorlage.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			this.lblHintergrundVorlage.Name = "lblHintergrundVorlage";
			this.lblHintergrundVorlage.Size = new System.Drawing.Size(133, 13);
			this.lblHintergrundVorlage.TabIndex = 0;
			this.lblHintergrundVorlage.Text = "Name der Vorlagendatei:";
			this.tlpHintergrundVorlage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpHintergrundVorlage.ColumnCount = 2;
			this.tlpHintergrundVorlage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpHintergrundVorlage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpHintergrundVorlage.Controls.Add(this.btnHintergrundVorlage, 1, 0);
			this.tlpHintergrundVorlage.Controls.Add(this.lblHintergrundVorlage, 0, 0);
			this.tlpHintergrundVorlage.Location = new System.Drawing.Point(0, 846);
			this.tlpHintergrundVorlage.Name = "tlpHintergrundVorlage";
			this.tlpHintergrundVorlage.RowCount = 1;
			this.tlpHintergrundVorlage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpHintergrundVorlage.Size = new System.Drawing.Size(744, 29);
			this.tlpHintergrundVorlage.TabIndex = 20;
			this.btnHintergrundVorlage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHintergrundVorlage.BeforeTouchSize = new System.Drawing.Size(602, 23);
			this.btnHintergrundVorlage.Buttons.Add(this.btnHintergrundVorlageChild);
			this.btnHintergrundVorlage.Controls.Add(this.btnHintergrundVorlageChild);
			this.btnHintergrundVorlage.Controls.Add(this.txtHintergrundVorlage);
			this.btnHintergrundVorlage.Location = new System.Drawing.Point(139, 3);
			this.btnHintergrundVorlage.Name = "btnHintergrundVorlage";
			this.btnHintergrundVorlage.Size = new System.Drawing.Size(602, 23);
			this.btnHintergrundVorlage.TabIndex = 1;
			this.btnHintergrundVorlage.TextBox = this.txtHintergrundVorlage;
			this.btnHintergrundVorlageChild.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnHintergrundVorlageChild.BeforeTouchSize = new System.Drawing.Size(26, 19);
			this.btnHintergrundVorlageChild.Image = null;
			this.btnHintergrundVorlageChild.Name = "btnHintergrundVorlageChild";
			this.btnHintergrundVorlageChild.PreferredWidth = 26;
			this.btnHintergrundVorlageChild.TabIndex = 1;
			this.btnHintergrundVorlageChild.Text = "...";
			this.btnHintergrundVorlageChild.ThemeName = "Default";
			this.btnHintergrundVorlageChild.Click += this.btnHintergrundVorlageChild_Click;
			this.txtHintergrundVorlage.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtHintergrundVorlage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHintergrundVorlage.Location = new System.Drawing.Point(3, 4);
			this.txtHintergrundVorlage.Name = "txtHintergrundVorlage";
			this.txtHintergrundVorlage.Size = new System.Drawing.Size(570, 15);
			this.txtHintergrundVorlage.TabIndex = 0;
			this.rdoHalbformat.AccessibilityEnabled = true;
			this.rdoHalbformat.BeforeTouchSize = new System.Drawing.Size(319, 21);
			this.rdoHalbformat.Location = new System.Drawing.Point(0, 881);
			this.rdoHalbformat.Name = "rdoHalbformat";
			this.rdoHalbformat.Size = new System.Drawing.Size(319, 21);
			this.rdoHalbformat.TabIndex = 21;
			this.rdoHalbformat.Text = "Halbformat";
			this.rdoFormatschablone.AccessibilityEnabled = true;
			this.rdoFormatschablone.BeforeTouchSize = new System.Drawing.Size(290, 21);
			this.rdoFormatschablone.Location = new System.Drawing.Point(0, 908);
			this.rdoFormatschablone.Name = "rdoFormatschablone";
			this.rdoFormatschablone.Size = new System.Drawing.Size(290, 21);
			this.rdoFormatschablone.TabIndex = 22;
			this.rdoFormatschablone.Text = "Formatschablone";
			this.lblHintergrundRahmenformat.AutoSize = true;
			this.lblHintergrundRahmenformat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblHintergrundRahmenformat.HeaderText = "Steuerung der Hintergrundformate";
			this.lblHintergrundRahmenformat.Image = null;
			this.lblHintergrundRahmenformat.Location = new System.Drawing.Point(0, 935);
			this.lblHintergrundRahmenformat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblHintergrundRahmenformat.Name = "lblHintergrundRahmenformat";
			this.lblHintergrundRahmenformat.Size = new System.Drawing.Size(95, 46);
			this.lblHintergrundRahmenformat.TabIndex = 23;
			this.txtHintergrundRahmenformat.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtHintergrundRahmenformat.Location = new System.Drawing.Point(161, 956);
			this.txtHintergrundRahmenformat.Name = "txtHintergrundRahmenformat";
			this.txtHintergrundRahmenformat.Size = new System.Drawing.Size(166, 22);
			this.txtHintergrundRahmenformat.TabIndex = 24;
			this.txtHintergrundRahmenformat.Text = "Hier klicken, um .bgf zu bearbeiten";
			this.txtHintergrundRahmenformat.Visible = false;
			this.pnlSonderformat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSonderformat.Controls.Add(this.lblRahmenformate);
			this.pnlSonderformat.Controls.Add(this.txtSonderformatBuchstabe);
			this.pnlSonderformat.Controls.Add(this.lblAnzeigeIdwDaten);
			this.pnlSonderformat.Controls.Add(this.lblH1Blattformate);
			this.pnlSonderformat.Controls.Add(this.txtSonderformatName);
			this.pnlSonderformat.Controls.Add(this.lblSonderformatName);
			this.pnlSonderformat.Controls.Add(this.tblSonderformat);
			this.pnlSonderformat.Controls.Add(this.lblSonderformatBezeichnung);
			this.pnlSonderformat.Controls.Add(this.fpnlSonderformatSchablone);
			this.pnlSonderformat.Location = new System.Drawing.Point(0, 984);
			this.pnlSonderformat.Name = "pnlSonderformat";
			this.pnlSonderformat.Size = new System.Drawing.Size(744, 350);
			this.pnlSonderformat.TabIndex = 25;
			this.lblRahmenformate.AutoSize = true;
			this.lblRahmenformate.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRahmenformate.Location = new System.Drawing.Point(3, 115);
			this.lblRahmenformate.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			this.lblRahmenformate.Name = "lblRahmenformate";
			this.lblRahmenformate.Size = new System.Drawing.Size(78, 13);
			this.lblRahmenformate.TabIndex = 5;
			this.lblRahmenformate.Text = "Rahmenformate";
			this.txtSonderformatBuchstabe.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtSonderformatBuchstabe.Location = new System.Drawing.Point(84, 111);
			this.txtSonderformatBuchstabe.MaxLength = 1;
			this.txtSonderformatBuchstabe.Name = "txtSonderformatBuchstabe";
			this.txtSonderformatBuchstabe.Size = new System.Drawing.Size(27, 22);
			this.txtSonderformatBuchstabe.TabIndex = 6;
			this.txtSonderformatBuchstabe.Text = "x";
			this.lblAnzeigeIdwDaten.AutoSize = true;
			this.lblAnzeigeIdwDaten.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAnzeigeIdwDaten.ForeColor = System.Drawing.Color.Red;
			this.lblAnzeigeIdwDaten.Location = new System.Drawing.Point(597, 4);
			this.lblAnzeigeIdwDaten.Name = "lblAnzeigeIdwDaten";
			this.lblAnzeigeIdwDaten.Size = new System.Drawing.Size(145, 13);
			this.lblAnzeigeIdwDaten.TabIndex = 1;
			this.lblAnzeigeIdwDaten.Text = "pnlSonderformat";
			this.lblAnzeigeIdwDaten.Visible = false;
			this.lblH1Blattformate.AutoSize = true;
			this.lblH1Blattformate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblH1Blattformate.HeaderText = "Blattformate";
			this.lblH1Blattformate.Image = null;
			this.lblH1Blattformate.Location = new System.Drawing.Point(-1, 136);
			this.lblH1Blattformate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblH1Blattformate.Name = "lblH1Blattformate";
			this.lblH1Blattformate.Size = new System.Drawing.Size(168, 46);
			this.lblH1Blattformate.TabIndex = 7;
			this.txtSonderformatName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSonderformatName.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtSonderformatName.Location = new System.Drawing.Point(0, 53);
			this.txtSonderformatName.Name = "txtSonderformatName";
			this.txtSonderformatName.Size = new System.Drawing.Size(741, 22);
			this.txtSonderformatName.TabIndex = 3;
			this.lblSonderformatName.AutoSize = true;
			this.lblSonderformatName.Location = new System.Drawing.Point(0, 78);
			this.lblSonderformatName.Name = "lblSonderformatName";
			this.lblSonderformatName.Size = new System.Drawing.Size(414, 26);
			this.lblSonderformatName.TabIndex = 4;
			this.lblSonderformatName.Text = "Individueller Name für ein benutzerdefiniertes Blattformat";
			this.tblSonderformat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tblSonderformat.ColumnCount = 3;
			this.tblSonderformat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23f));
			this.tblSonderformat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60f));
			this.tblSonderformat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
			this.tblSonderformat.Controls.Add(this.cbxRandSchriftfeldZeichnungsblattsetup, 2, 4);
			this.tblSonderformat.Controls.Add(this.cbxLinkerRandZeichnungsblattsetup, 2, 3);
			this.tblSonderformat.Controls.Add(this.cbxInnererRandZeichnungsblattsetup, 2, 2);
			this.tblSonderformat.Controls.Add(this.cbxAeussererRandZeichnungsblattsetup, 2, 1);
			this.tblSonderformat.Controls.Add(this.lblFormateAnsehenH1, 2, 0);
			this.tblSonderformat.Controls.Add(this.lblkcmRandUnten1, 0, 5);
			this.tblSonderformat.Controls.Add(this.lblkcmRandRechts1, 0, 4);
			this.tblSonderformat.Controls.Add(this.lblkcmRandUnten, 0, 3);
			this.tblSonderformat.Controls.Add(this.lblkcmRandRechts, 0, 2);
			this.tblSonderformat.Controls.Add(this.lblkcmRandOben, 0, 1);
			this.tblSonderformat.Controls.Add(this.lblFormateAnsehenH2, 1, 0);
			this.tblSonderformat.Controls.Add(this.txtRandOben, 1, 1);
			this.tblSonderformat.Controls.Add(this.txtRandRechts, 1, 2);
			this.tblSonderformat.Controls.Add(this.txtRandUnten, 1, 3);
			this.tblSonderformat.Controls.Add(this.txtRandLinks, 1, 4);
			this.tblSonderformat.Controls.Add(this.txtRahmenformatBezeichnung, 1, 5);
			this.tblSonderformat.Controls.Add(this.cbxBlattformatSchablone, 2, 5);
			this.tblSonderformat.Location = new System.Drawing.Point(3, 188);
			this.tblSonderformat.Name = "tblSonderformat";
			this.tblSonderformat.RowCount = 6;
			this.tblSonderformat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15f));
			this.tblSonderformat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17f));
			this.tblSonderformat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17f));
			this.tblSonderformat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17f));
			this.tblSonderformat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17f));
			this.tblSonderformat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17f));
			this.tblSonderformat.Size = new System.Drawing.Size(738, 159);
			this.tblSonderformat.TabIndex = 0;
			this.cbxRandSchriftfeldZeichnungsblattsetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxRandSchriftfeldZeichnungsblattsetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxRandSchriftfeldZeichnungsblattsetup.FormattingEnabled = true;
			this.cbxRandSchriftfeldZeichnungsblattsetup.Location = new System.Drawing.Point(455, 108);
			this.cbxRandSchriftfeldZeichnungsblattsetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbxRandSchriftfeldZeichnungsblattsetup.Name = "cbxRandSchriftfeldZeichnungsblattsetup";
			this.cbxRandSchriftfeldZeichnungsblattsetup.Size = new System.Drawing.Size(280, 21);
			this.cbxRandSchriftfeldZeichnungsblattsetup.TabIndex = 13;
			this.cbxLinkerRandZeichnungsblattsetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxLinkerRandZeichnungsblattsetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLinkerRandZeichnungsblattsetup.FormattingEnabled = true;
			this.cbxLinkerRandZeichnungsblattsetup.Location = new System.Drawing.Point(455, 81);
			this.cbxLinkerRandZeichnungsblattsetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbxLinkerRandZeichnungsblattsetup.Name = "cbxLinkerRandZeichnungsblattsetup";
			this.cbxLinkerRandZeichnungsblattsetup.Size = new System.Drawing.Size(280, 21);
			this.cbxLinkerRandZeichnungsblattsetup.TabIndex = 10;
			this.cbxInnererRandZeichnungsblattsetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxInnererRandZeichnungsblattsetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxInnererRandZeichnungsblattsetup.FormattingEnabled = true;
			this.cbxInnererRandZeichnungsblattsetup.Location = new System.Drawing.Point(455, 54);
			this.cbxInnererRandZeichnungsblattsetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbxInnererRandZeichnungsblattsetup.Name = "cbxInnererRandZeichnungsblattsetup";
			this.cbxInnererRandZeichnungsblattsetup.Size = new System.Drawing.Size(280, 21);
			this.cbxInnererRandZeichnungsblattsetup.TabIndex = 7;
			this.cbxAeussererRandZeichnungsblattsetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxAeussererRandZeichnungsblattsetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxAeussererRandZeichnungsblattsetup.FormattingEnabled = true;
			this.cbxAeussererRandZeichnungsblattsetup.Location = new System.Drawing.Point(455, 27);
			this.cbxAeussererRandZeichnungsblattsetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbxAeussererRandZeichnungsblattsetup.Name = "cbxAeussererRandZeichnungsblattsetup";
			this.cbxAeussererRandZeichnungsblattsetup.Size = new System.Drawing.Size(280, 21);
			this.cbxAeussererRandZeichnungsblattsetup.TabIndex = 4;
			this.lblFormateAnsehenH1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFormateAnsehenH1.AutoSize = true;
			this.lblFormateAnsehenH1.Location = new System.Drawing.Point(455, 4);
			this.lblFormateAnsehenH1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblFormateAnsehenH1.Name = "lblFormateAnsehenH1";
			this.lblFormateAnsehenH1.Size = new System.Drawing.Size(280, 13);
			this.lblFormateAnsehenH1.TabIndex = 1;
			this.lblFormateAnsehenH1.Text = "Rand AEUSSERER (IDW)";
			this.lblFormateAnsehenH1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblkcmRandUnten1.AutoSize = true;
			this.lblkcmRandUnten1.Location = new System.Drawing.Point(0, 135);
			this.lblkcmRandUnten1.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.lblkcmRandUnten1.Name = "lblkcmRandUnten1";
			this.lblkcmRandUnten1.Size = new System.Drawing.Size(20, 13);
			this.lblkcmRandUnten1.TabIndex = 14;
			this.lblkcmRandUnten1.Text = "---";
			this.lblkcmRandRechts1.AutoSize = true;
			this.lblkcmRandRechts1.Location = new System.Drawing.Point(0, 108);
			this.lblkcmRandRechts1.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.lblkcmRandRechts1.Name = "lblkcmRandRechts1";
			this.lblkcmRandRechts1.Size = new System.Drawing.Size(20, 13);
			this.lblkcmRandRechts1.TabIndex = 11;
			this.lblkcmRandRechts1.Text = "---";
			this.lblkcmRandUnten.AutoSize = true;
			this.lblkcmRandUnten.Location = new System.Drawing.Point(0, 81);
			this.lblkcmRandUnten.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.lblkcmRandUnten.Name = "lblkcmRandUnten";
			this.lblkcmRandUnten.Size = new System.Drawing.Size(20, 13);
			this.lblkcmRandUnten.TabIndex = 8;
			this.lblkcmRandUnten.Text = "---";
			this.lblkcmRandRechts.AutoSize = true;
			this.lblkcmRandRechts.Location = new System.Drawing.Point(0, 54);
			this.lblkcmRandRechts.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.lblkcmRandRechts.Name = "lblkcmRandRechts";
			this.lblkcmRandRechts.Size = new System.Drawing.Size(20, 13);
			this.lblkcmRandRechts.TabIndex = 5;
			this.lblkcmRandRechts.Text = "---";
			this.lblkcmRandOben.AutoSize = true;
			this.lblkcmRandOben.Location = new System.Drawing.Point(0, 27);
			this.lblkcmRandOben.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.lblkcmRandOben.Name = "lblkcmRandOben";
			this.lblkcmRandOben.Size = new System.Drawing.Size(20, 13);
			this.lblkcmRandOben.TabIndex = 2;
			this.lblkcmRandOben.Text = "---";
			this.lblFormateAnsehenH2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFormateAnsehenH2.AutoSize = true;
			this.lblFormateAnsehenH2.Location = new System.Drawing.Point(26, 4);
			this.lblFormateAnsehenH2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblFormateAnsehenH2.Name = "lblFormateAnsehenH2";
			this.lblFormateAnsehenH2.Size = new System.Drawing.Size(423, 13);
			this.lblFormateAnsehenH2.TabIndex = 0;
			this.lblFormateAnsehenH2.Text = "Rand OBEN (IDW)";
			this.lblFormateAnsehenH2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.txtRandOben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRandOben.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtRandOben.Location = new System.Drawing.Point(26, 26);
			this.txtRandOben.Name = "txtRandOben";
			this.txtRandOben.Size = new System.Drawing.Size(423, 22);
			this.txtRandOben.TabIndex = 3;
			this.txtRandRechts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRandRechts.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtRandRechts.Location = new System.Drawing.Point(26, 53);
			this.txtRandRechts.Name = "txtRandRechts";
			this.txtRandRechts.Size = new System.Drawing.Size(423, 22);
			this.txtRandRechts.TabIndex = 6;
			this.txtRandUnten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRandUnten.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtRandUnten.Location = new System.Drawing.Point(26, 80);
			this.txtRandUnten.Name = "txtRandUnten";
			this.txtRandUnten.Size = new System.Drawing.Size(423, 22);
			this.txtRandUnten.TabIndex = 9;
			this.txtRandLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRandLinks.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtRandLinks.Location = new System.Drawing.Point(26, 107);
			this.txtRandLinks.Name = "txtRandLinks";
			this.txtRandLinks.Size = new System.Drawing.Size(423, 22);
			this.txtRandLinks.TabIndex = 12;
			this.txtRahmenformatBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRahmenformatBezeichnung.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtRahmenformatBezeichnung.Location = new System.Drawing.Point(26, 134);
			this.txtRahmenformatBezeichnung.Name = "txtRahmenformatBezeichnung";
			this.txtRahmenformatBezeichnung.Size = new System.Drawing.Size(423, 22);
			this.txtRahmenformatBezeichnung.TabIndex = 15;
			this.cbxBlattformatSchablone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxBlattformatSchablone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBlattformatSchablone.FormattingEnabled = true;
			this.cbxBlattformatSchablone.Location = new System.Drawing.Point(455, 135);
			this.cbxBlattformatSchablone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbxBlattformatSchablone.Name = "cbxBlattformatSchablone";
			this.cbxBlattformatSchablone.Size = new System.Drawing.Size(280, 21);
			this.cbxBlattformatSchablone.TabIndex = 16;
			this.lblSonderformatBezeichnung.AutoSize = true;
			this.lblSonderformatBezeichnung.Location = new System.Drawing.Point(0, 33);
			this.lblSonderformatBezeichnung.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
			this.lblSonderformatBezeichnung.Name = "lblSonderformatBezeichnung";
			this.lblSonderformatBezeichnung.Size = new System.Drawing.Size(113, 13);
			this.lblSonderformatBezeichnung.TabIndex = 2;
			this.lblSonderformatBezeichnung.Text = "kcmRandUnten1:";
			this.fpnlSonderformatSchablone.Controls.Add(this.lblSchablone);
			this.fpnlSonderformatSchablone.Controls.Add(this.cbxZeichnungsblattformatListe);
			this.fpnlSonderformatSchablone.Location = new System.Drawing.Point(0, 0);
			this.fpnlSonderformatSchablone.Margin = new System.Windows.Forms.Padding(0);
			this.fpnlSonderformatSchablone.Name = "fpnlSonderformatSchablone";
			this.fpnlSonderformatSchablone.Size = new System.Drawing.Size(403, 27);
			this.fpnlSonderformatSchablone.TabIndex = 0;
			this.lblSchablone.AutoSize = true;
			this.lblSchablone.Location = new System.Drawing.Point(0, 6);
			this.lblSchablone.Margin = new System.Windows.Forms.Padding(0, 6, 3, 4);
			this.lblSchablone.Name = "lblSchablone";
			this.lblSchablone.Size = new System.Drawing.Size(98, 13);
			this.lblSchablone.TabIndex = 0;
			this.lblSchablone.Text = "Beispielschablone";
			this.cbxZeichnungsblattformatListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxZeichnungsblattformatListe.FormattingEnabled = true;
			this.cbxZeichnungsblattformatListe.Location = new System.Drawing.Point(104, 3);
			this.cbxZeichnungsblattformatListe.Name = "cbxZeichnungsblattformatListe";
			this.cbxZeichnungsblattformatListe.Size = new System.Drawing.Size(215, 21);
			this.cbxZeichnungsblattformatListe.TabIndex = 1;
			activeState.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
			activeState.BorderColor = System.Drawing.Color.Green;
			activeState.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			activeState.HoverColor = System.Drawing.Color.Green;
			activeState.Text = "";
			this.tglAktivieren.ActiveState = activeState;
			this.tglAktivieren.DisplayMode = Syncfusion.Windows.Forms.Tools.DisplayType.Text;
			this.tglAktivieren.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.tglAktivieren.ForeColor = System.Drawing.Color.Black;
			inactiveState.BackColor = System.Drawing.Color.White;
			inactiveState.BorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
			inactiveState.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
			inactiveState.HoverColor = System.Drawing.Color.FromArgb(255, 255, 255);
			inactiveState.Text = "";
			this.tglAktivieren.InactiveState = inactiveState;
			this.tglAktivieren.Location = new System.Drawing.Point(22, 160);
			this.tglAktivieren.MinimumSize = new System.Drawing.Size(52, 20);
			this.tglAktivieren.Name = "tglAktivieren";
			this.tglAktivieren.Size = new System.Drawing.Size(52, 32);
			slider.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			slider.BorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
			slider.DisplayMode = Syncfusion.Windows.Forms.Tools.DisplayType.Text;
			slider.HoverColor = System.Drawing.Color.FromArgb(255, 255, 255);
			slider.InactiveBackColor = System.Drawing.Color.FromArgb(150, 150, 150);
			slider.InactiveHoverColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.tglAktivieren.Slider = slider;
			this.tglAktivieren.TabIndex = 4;
			this.tglAktivieren.ThemeName = "Default";
			this.tglAktivieren.ToggleState = Syncfusion.Windows.Forms.Tools.ToggleButtonState.Active;
			this.tglAktivieren.VisualStyle = Syncfusion.Windows.Forms.Tools.ToggleButtonStyle.Office2016;
			this.tglAktivieren.ToggleStateChanged += new Syncfusion.Windows.Forms.Tools.ToggleStateChangedEventHandler(this.tglAktivieren_ToggleStateChanged);
			this.lblH1Pfadvorgabe.AutoSize = true;
			this.lblH1Pfadvorgabe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lblH1Pfadvorgabe.HeaderText = "Pfadvorgabe";
			this.lblH1Pfadvorgabe.Image = null;
			this.lblH1Pfadvorgabe.Location = new System.Drawing.Point(-1, 0);
			this.lblH1Pfadvorgabe.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblH1Pfadvorgabe.Name = "lblH1Pfadvorgabe";
			this.lblH1Pfadvorgabe.Size = new System.Drawing.Size(255, 46);
			this.lblH1Pfadvorgabe.TabIndex = 0;
			this.picPfadvorgabeHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picPfadvorgabeHilfe.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("picPfadvorgabeHilfe.Image")));
			this.picPfadvorgabeHilfe.Location = new System.Drawing.Point(722, 6);
			this.picPfadvorgabeHilfe.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.picPfadvorgabeHilfe.Name = "picPfadvorgabeHilfe";
			this.picPfadvorgabeHilfe.Size = new System.Drawing.Size(16, 16);
			this.picPfadvorgabeHilfe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picPfadvorgabeHilfe.TabIndex = 34;
			this.picPfadvorgabeHilfe.TabStop = false;
			this.picPfadvorgabeHilfe.Click += this.picPfadvorgabeHilfe_Click;
			this.lblPfadvorgabe.AutoSize = true;
			this.lblPfadvorgabe.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPfadvorgabe.Location = new System.Drawing.Point(2, 51);
			this.lblPfadvorgabe.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblPfadvorgabe.Name = "lblPfadvorgabe";
			this.lblPfadvorgabe.Size = new System.Drawing.Size(271, 15);
			this.lblPfadvorgabe.TabIndex = 1;
			this.lblPfadvorgabe.Text = "Pfad";
			this.txtPfadvorgabe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPfadvorgabe.BeforeTouchSize = new System.Drawing.Size(570, 15);
			this.txtPfadvorgabe.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPfadvorgabe.Location = new System.Drawing.Point(3, 3);
			this.txtPfadvorgabe.Name = "txtPfadvorgabe";
			this.txtPfadvorgabe.Size = new System.Drawing.Size(713, 23);
			this.txtPfadvorgabe.TabIndex = 0;
			this.txtPfadvorgabe.Text = "<Pfad>";
			this.tlpPfadvorgabe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpPfadvorgabe.ColumnCount = 2;
			this.tlpPfadvorgabe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpPfadvorgabe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPfadvorgabe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tlpPfadvorgabe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tlpPfadvorgabe.Controls.Add(this.picPfadvorgabeHilfe, 1, 0);
			this.tlpPfadvorgabe.Controls.Add(this.txtPfadvorgabe, 0, 0);
			this.tlpPfadvorgabe.Location = new System.Drawing.Point(2, 73);
			this.tlpPfadvorgabe.Name = "tlpPfadvorgabe";
			this.tlpPfadvorgabe.RowCount = 1;
			this.tlpPfadvorgabe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpPfadvorgabe.Size = new System.Drawing.Size(741, 36);
			this.tlpPfadvorgabe.TabIndex = 2;
			this.fpnlErweitert.Controls.Add(this.chkErweitert);
			this.fpnlErweitert.Controls.Add(this.chkErweitertUnteroption);
			this.fpnlErweitert.Location = new System.Drawing.Point(0, 247);
			this.fpnlErweitert.Margin = new System.Windows.Forms.Padding(0);
			this.fpnlErweitert.Name = "fpnlErweitert";
			this.fpnlErweitert.Size = new System.Drawing.Size(744, 26);
			this.fpnlErweitert.TabIndex = 26;
			this.chkErweitertUnteroption.AccessibilityEnabled = true;
			this.chkErweitertUnteroption.Enabled = false;
			this.chkErweitertUnteroption.Location = new System.Drawing.Point(309, 3);
			this.chkErweitertUnteroption.Name = "chkErweitertUnteroption";
			this.chkErweitertUnteroption.Size = new System.Drawing.Size(150, 21);
			this.chkErweitertUnteroption.TabIndex = 7;
			this.chkErweitertUnteroption.Text = "Unteroption";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.fpnlErweitert);
			this.Controls.Add(this.tglAktivieren);
			this.Controls.Add(this.tlpPfadvorgabe);
			this.Controls.Add(this.lblPfadvorgabe);
			this.Controls.Add(this.pnlSonderformat);
			this.Controls.Add(this.txtHintergrundRahmenformat);
			this.Controls.Add(this.lblHintergrundRahmenformat);
			this.Controls.Add(this.rdoFormatschablone);
			this.Controls.Add(this.rdoHalbformat);
			this.Controls.Add(this.tlpHintergrundVorlage);
			this.Controls.Add(this.rdoHintergrundErzeugen);
			this.Controls.Add(this.rdoOhneExterneVorlage);
			this.Controls.Add(this.rdoMitExterneVorlage);
			this.Controls.Add(this.lblBlatthintergrund);
			this.Controls.Add(this.rdoBlattIsoMitAnsichtenMitSchnitten);
			this.Controls.Add(this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen);
			this.Controls.Add(this.rdoHiddenLines);
			this.Controls.Add(this.tlpTitelblatt);
			this.Controls.Add(this.lblH1Pfadvorgabe);
			this.Controls.Add(this.lblH1Titelblatt);
			this.Controls.Add(this.tlpIdwName);
			this.Controls.Add(this.tlpPlotTableConfigFile);
			this.Controls.Add(this.chkBohrungOption);
			this.Controls.Add(this.fpnlBohrungsFarben);
			this.Controls.Add(this.lblH1Bohrungen);
			this.Controls.Add(this.lblH1Allgemein);
			this.Name = "BeimOeffnen";
			this.Size = new System.Drawing.Size(763, 1362);
			this.VisibleChanged += this.BeimOeffnen_VisibleChanged;
			this.HelpRequested += this.BeimOeffnen_HelpRequested;
			this.Validating += this.BeimOeffnen_Validating;
			((System.ComponentModel.ISupportInitialize)(this.chkErweitert)).EndInit();
			this.fpnlBohrungsFarben.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkBohrungsFarben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBohrungOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPlotTableConfigFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPlotTableConfigFile)).EndInit();
			this.btnPlotTableConfigFile.ResumeLayout(false);
			this.btnPlotTableConfigFile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPlotTableConfigFile)).EndInit();
			this.tlpPlotTableConfigFile.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkIdwNameWieErstansicht)).EndInit();
			this.tlpIdwName.ResumeLayout(false);
			this.tlpIdwName.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIdwNameWieErstansicht)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIdwOption2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIdwOption1)).EndInit();
			this.tlpTitelblatt.ResumeLayout(false);
			this.tlpTitelblatt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnTitelblattInventorKonfiguration)).EndInit();
			this.btnTitelblattInventorKonfiguration.ResumeLayout(false);
			this.btnTitelblattInventorKonfiguration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTitelblattInventorKonfiguration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnTitelblattZeichnungsblattsetup)).EndInit();
			this.btnTitelblattZeichnungsblattsetup.ResumeLayout(false);
			this.btnTitelblattZeichnungsblattsetup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTitelblattZeichnungsblattsetup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnTitelblattZeichnungsvorlage)).EndInit();
			this.btnTitelblattZeichnungsvorlage.ResumeLayout(false);
			this.btnTitelblattZeichnungsvorlage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTitelblattZeichnungsvorlage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoHiddenLines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoBlattIsoMitAnsichtenOhneSchnitteAnlegen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoBlattIsoMitAnsichtenMitSchnitten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoMitExterneVorlage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoOhneExterneVorlage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoHintergrundErzeugen)).EndInit();
			this.tlpHintergrundVorlage.ResumeLayout(false);
			this.tlpHintergrundVorlage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHintergrundVorlage)).EndInit();
			this.btnHintergrundVorlage.ResumeLayout(false);
			this.btnHintergrundVorlage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtHintergrundVorlage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoHalbformat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoFormatschablone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHintergrundRahmenformat)).EndInit();
			this.pnlSonderformat.ResumeLayout(false);
			this.pnlSonderformat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSonderformatBuchstabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSonderformatName)).EndInit();
			this.tblSonderformat.ResumeLayout(false);
			this.tblSonderformat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRandOben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRandRechts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRandUnten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRandLinks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRahmenformatBezeichnung)).EndInit();
			this.fpnlSonderformatSchablone.ResumeLayout(false);
			this.fpnlSonderformatSchablone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tglAktivieren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPfadvorgabeHilfe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPfadvorgabe)).EndInit();
			this.tlpPfadvorgabe.ResumeLayout(false);
			this.tlpPfadvorgabe.PerformLayout();
			this.fpnlErweitert.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkErweitertUnteroption)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
