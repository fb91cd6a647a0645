/*
 * Opens Inventor part, assembly, drawing or project files, either through Inventor's file dialog
 * or by turning a typed number into a full path. Each open button reads the text box. When it is
 * empty, a browse dialog is shown. Otherwise NachMusterAuflösen maps the text to a folder, falling
 * back to a workspace subfolder, and the extension is appended. For parts and assemblies, when
 * model-state prompting is enabled, the FileManager lists the file's model states,
 * frmSofortOeffnenModelStates picks one, and the combined name is opened. The typed text, both
 * checkboxes and the window position are kept in application settings and restored in Load.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Syncfusion.Drawing;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using Inventor;
using FendaDor;
using static FendaDor.NachMusterAuflösen;
using CommonTools;
using Point = System.Drawing.Point;
using File = System.IO.File;

namespace PridaNia.CommandForms
{
	public class frmSofortOeffnen : Form
	{
		/// <summary>
		/// Inventor session given to the constructor. It supplies the file dialogs, the workspace
		/// folder, the FileManager, the document opening calls, the main-frame handle and the
		/// fallback position.
		/// </summary>
		private Inventor.Application m_oApp;
		/// <summary>
		/// True only between MouseDown and MouseUp on the title area, so plain mouse movement over
		/// the title does not move the window.
		/// </summary>
		private bool m_bVerschieben = false;
		/// <summary>
		/// Cursor position at press time, in the coordinates of the control that was pressed.
		/// MouseMove uses it as the anchor for the drag offset.
		/// </summary>
		private Point m_posMaus;

		private System.ComponentModel.IContainer components = null;
		private Syncfusion.WinForms.Controls.SfButton butÖffnenIPT;
		private Syncfusion.WinForms.Controls.SfButton butÖffnenIPA;
		private Syncfusion.WinForms.Controls.SfButton butÖffnenIPJ;
		private Syncfusion.WinForms.Controls.SfButton butÖffnenIDW;
		private Syncfusion.Windows.Forms.Tools.TextBoxExt txtDateiname;
		private Syncfusion.WinForms.Controls.SfButton butSchliessen;
		private System.Windows.Forms.Label labProjekt;
		private System.Windows.Forms.CheckBox checkModellzustandFragen;
		private System.Windows.Forms.CheckBox checkAktualisierungIDWFragen;
		private System.Windows.Forms.Label labInventorSicherheitswarnungen;
		private System.Windows.Forms.Panel panelTitel;
		private System.Windows.Forms.Label labNummer;
		private Syncfusion.WinForms.Controls.SfButton butMinimize;
		private Syncfusion.WinForms.Controls.SfButton butClose;
		private System.Windows.Forms.Label labTitle;
		private System.Windows.Forms.LinkLabel butHilfe;
		private System.Windows.Forms.Panel panelUnten;
		private System.Windows.Forms.Panel panelInhalt;
		private Syncfusion.WinForms.Controls.SfButton butHelpIT;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

		public static readonly int GWL_HWNDPARENT = -8;

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
		public static extern nint SetWindowLong(nint hWnd, int nIndex, int dwNewLong);

		/// <summary>
		/// InitializeComponent must run first, because the translated texts below overwrite the
		/// placeholder texts it assigns to the labels and checkboxes.
		/// </summary>
		public frmSofortOeffnen(Inventor.Application oApp)
		{
			m_oApp = oApp;
			InitializeComponent();

			labTitle.Text = IT2023Translate.Translator.Translate("Datei sofort öffnen", 2225, "");
			labNummer.Text = IT2023Translate.Translator.Translate("Inventar-Nr.:", 2224, "");
			labProjekt.Text = IT2023Translate.Translator.Translate("Projekt: {0}", 2223, FendaDor.ProjectManager.ActiveProject);

			labInventorSicherheitswarnungen.Text = IT2023Translate.Translator.Translate("Inventor-Sicherheitswarnungen deaktivieren", 2220, "");
			checkModellzustandFragen.Text = IT2023Translate.Translator.Translate("Bei dieser ipt, iam oder idw nach Modellzustand fragen", 2222, "");
			checkAktualisierungIDWFragen.Text = IT2023Translate.Translator.Translate("Ansichten und Rahmen in idw nach Aktualisierung fragen", 2221, "");

			// Sets the Inventor main frame as owner so the dialog stays above Inventor and
			// minimizes with it. This needs the window handle, so it must run after
			// InitializeComponent.
			CommonLib.User32DllHelper.SetWindowLongPtr64(this.Handle, CommonLib.User32DllHelper.GWLParameter.GWL_HWNDPARENT, m_oApp.MainFrameHWND);
			this.AutoScaleMode = AutoScaleMode.Dpi;

			// The drag handlers are attached to both the panel and the title label. Mouse events
			// go to the control under the cursor, so a press on the title text alone would
			// otherwise not move the window.
			panelTitel.MouseDown += new MouseEventHandler(AirForm_MouseDown);
			panelTitel.MouseMove += new MouseEventHandler(AirForm_MouseMove);
			panelTitel.MouseUp += new MouseEventHandler(AirForm_MouseUp);
			labTitle.MouseDown += new MouseEventHandler(AirForm_MouseDown);
			labTitle.MouseMove += new MouseEventHandler(AirForm_MouseMove);
			labTitle.MouseUp += new MouseEventHandler(AirForm_MouseUp);
			butClose.MouseEnter += new EventHandler(butClose_MouseEnter);
			butClose.MouseLeave += new EventHandler(butClose_MouseLeave);
			butClose.Click += new EventHandler(butClose_Click);
			butMinimize.MouseEnter += new EventHandler(butMinimize_MouseEnter);
			butMinimize.MouseLeave += new EventHandler(butMinimize_MouseLeave);
			butMinimize.Click += new EventHandler(butMinimize_Click);
			butHilfe.Click += new EventHandler(butHilfe_Click);

			// The form has no border, so these 4 pixels of padding leave the form's blue
			// background visible around the docked panels, forming a coloured frame.
			this.Padding = new Padding(4);
			this.BackColor = System.Drawing.Color.FromArgb(8, 82, 161);
		}

		private void AirForm_MouseDown(object sender, MouseEventArgs e)
		{
			m_bVerschieben = true;
			m_posMaus = e.Location;
		}

		private void AirForm_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bVerschieben)
			{
				// Shifts the form by the distance the cursor has moved since the press, which
				// keeps the grabbed point under the cursor. Example: form at (200,150), pressed at
				// (10,5), mouse now at (25,8) gives a new location of (215,153).
				this.Location = new Point((this.Location.X - m_posMaus.X) + e.X, (this.Location.Y - m_posMaus.Y) + e.Y);
				// Repaints at once so the window follows the cursor during the drag instead of
				// waiting for queued paint messages.
				this.Update();
			}
		}

		private void AirForm_MouseUp(object sender, MouseEventArgs e)
		{
			m_bVerschieben = false;
		}

		private void butMinimize_MouseEnter(object sender, System.EventArgs e)
		{
			butMinimize.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			butMinimize.ForeColor = System.Drawing.Color.DarkRed;
		}

		private void butMinimize_MouseLeave(object sender, System.EventArgs e)
		{
			butMinimize.BackColor = System.Drawing.SystemColors.Control;
			butMinimize.ForeColor = System.Drawing.SystemColors.ControlText;
		}

		private void butMinimize_Click(object sender, System.EventArgs e)
		{
			// The designer disables the standard minimize box, so this title-bar button is the
			// only way to minimize the window.
			this.WindowState = FormWindowState.Minimized;
		}

		private void butClose_MouseEnter(object sender, System.EventArgs e)
		{
			butClose.ForeColor = System.Drawing.Color.White;
			butClose.BackColor = System.Drawing.Color.DarkRed;
		}

		private void butClose_MouseLeave(object sender, System.EventArgs e)
		{
			butClose.ForeColor = System.Drawing.SystemColors.ControlText;
			butClose.BackColor = System.Drawing.SystemColors.Control;
		}

		private void butClose_Click(object sender, System.EventArgs e)
		{
			// Closing raises FormClosing, which stores the position. Unlike butSchliessen_Click,
			// this handler does not store the typed text.
			this.Close();
		}

		private void butHilfe_Click(object sender, System.EventArgs e)
		{
			CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(63642));
		}

		/// <summary>
		/// Restores the last position only if its top-left corner lies in some screen's working
		/// area. Otherwise the window goes 100 pixels right of and below Inventor's top-left
		/// corner. Example: a saved (-3000,200) after a monitor was removed matches no screen, so
		/// with Inventor at (0,0) the form opens at (100,100).
		/// </summary>
		private void frmSofortOeffnen_Load(object sender, System.EventArgs e)
		{
			Point posLetzte = PridaNia.Properties.Settings.Default.SofortOeffnen_LetztePos;

			bool bSichtbar = false;
			Screen[] sbindungScreens = Screen.AllScreens;
			for (int i = 0; i < sbindungScreens.Length; i++)
			{
				Rectangle rectAnsichtsbereich = sbindungScreens[i].WorkingArea;
				if (rectAnsichtsbereich.Contains(posLetzte))
				{
					bSichtbar = true;
					break;
				}
			}
			if (bSichtbar == false)
				posLetzte = new Point(m_oApp.Left + 100, m_oApp.Top + 100);
			this.Location = posLetzte;

			//--- Optionen gemahlen im letzten Lauf
			txtDateiname.Text = PridaNia.Properties.Settings.Default.SofortOeffnen_SofortOeffnenText;

			// If reading the setting throws, model-state prompting defaults to on and the
			// drawing-update prompt to off. Setting Checked fires CheckedChanged whenever the
			// value differs from the designer default of true, and that handler saves the value
			// straight back.
			bool bAbfrageSichtbar = true;
			try
			{
				bAbfrageSichtbar = PridaNia.Properties.Settings.Default.SofortOeffnen_ModellzustandFragen;
			}
			catch 
			{ 
			}
			checkModellzustandFragen.Checked = bAbfrageSichtbar;

			bool bAbfrageIDWSichtbar = false;
			try
			{
				bAbfrageIDWSichtbar = PridaNia.Properties.Settings.Default.SofortOeffnen_AktualisierungIDWFragen;
			}
			catch
			{
			}
			checkAktualisierungIDWFragen.Checked = bAbfrageIDWSichtbar;
		}

		/// <summary>
		/// An empty text box opens the browse dialog, and the chosen file is opened directly with
		/// no model-state prompt. Typed text resolves to &lt;folder&gt;&lt;text&gt;.ipt. Example:
		/// no pattern match with workspace D:\W gives D:\W\Normteile\4711.ipt.
		/// </summary>
		private void butÖffnenIPT_Click(object sender, System.EventArgs e)
		{
			string sDateiname = txtDateiname.Text;
			if (sDateiname == "")
			{
				Inventor.FileDialog fd; //filder Dialogfenster erzeugen, in dem man eine Datei durchsuchen kann
				m_oApp.CreateFileDialog(out fd);
				fd.Filter = IT2023Translate.Translator.Translate("Teile (*.ipt)|*.ipt", 2226, "");
				fd.DialogTitle = IT2023Translate.Translator.Translate("Bauteil öffnen", 2227, "");
				fd.FileName = "";
				fd.InitialDirectory = m_oApp.FileLocations.Workspace;
				try
				{
					// With CancelError set, cancelling the dialog throws, so the catch returns and
					// nothing is opened.
					fd.CancelError = true;
					fd.ShowOpen();
				}
				catch
				{
					return;
				}
				m_oApp.Documents.Open(fd.FileName);
				return;
			}
			string sPfad;
			string sPfadFolder = FendaDor.NachMusterAuflösen.PfadAusMusterLesen(FendaDor.NachMusterAuflösen.KonfigBereich.KonfigurationIPT, sDateiname, out sPfad);
			if (sPfadFolder == "")
			{
				sPfadFolder = m_oApp.FileLocations.Workspace;
				sPfadFolder += @"\Normteile\";
			}
			string sDateinameVoll = sPfadFolder + sDateiname + @".ipt";

			bool bAbfrage = true;
			try
			{
				// Reads the stored setting rather than the checkbox. The two stay in sync because
				// every toggle is saved at once.
				bAbfrage = PridaNia.Properties.Settings.Default.SofortOeffnen_ModellzustandFragen;
			}
			catch
			{
			}
			string sDateinameModellzustand;
			if (bAbfrage)
			{
				// Existence is checked only here, because the FileManager queries need a real
				// file. Without prompting, a missing file ends up in the catch around Open
				// instead.
				if (File.Exists(sDateinameVoll) == false)
				{
					MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei {0} konnte nicht geöffnet werden.", 2228, sDateinameVoll), "Datei öffnen");
					return;
				}
				FileManager vFMan = m_oApp.FileManager;
				// These FileManager calls run only after the existence check above.
				string[] names = vFMan.GetModelStates(sDateinameVoll); //holt alle vorhandenen Modellzustaende der Datei dateiname
				string letzterAktiverZustand = vFMan.GetLastActiveModelState(sDateinameVoll);

				frmSofortOeffnenModelStates frm = new frmSofortOeffnenModelStates(names, letzterAktiverZustand);
				var modellzustand = frm._ShowDialog();

				// Combines the file path and the chosen model state into the one name that
				// Documents.Open accepts.
				sDateinameModellzustand = vFMan.GetFullDocumentName(sDateinameVoll, modellzustand);
			}
			else
				sDateinameModellzustand = sDateinameVoll;

			try
			{
				m_oApp.Documents.Open(sDateinameModellzustand);
			}
			catch
			{
				// The message shows the plain path, not the name that includes the model state.
				MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei {0} konnte nicht geöffnet werden.", 2228, sDateinameVoll), "Datei öffnen");
			}
			return;
		}

		/// <summary>
		/// Differs from the part handler: a browsed assembly also goes through the existence check
		/// and the model-state prompt, because both branches only set sDateinameVoll.
		/// </summary>
		private void butÖffnenIPA_Click(object sender, System.EventArgs e)
		{
			string sDateiname = txtDateiname.Text;
			string sDateinameVoll;
			if (sDateiname == "")
			{
				Inventor.FileDialog fd; //filder Dialogfenster erzeugen, in dem man eine Datei durchsuchen kann
				m_oApp.CreateFileDialog(out fd);
				fd.Filter = IT2023Translate.Translator.Translate("Baugruppen (*.iam)|*.iam", 2229, "");
				fd.DialogTitle = IT2023Translate.Translator.Translate("Baugruppe öffnen", 2230, "");
				fd.FileName = "";
				fd.InitialDirectory = m_oApp.FileLocations.Workspace;
				try
				{
					fd.CancelError = true;
					fd.ShowOpen();
				}
				catch
				{
					return;
				}
				sDateinameVoll = fd.FileName;
			}
			else
			{
				string sPfad;
				string sPfadFolder = FendaDor.NachMusterAuflösen.PfadAusMusterLesen(FendaDor.NachMusterAuflösen.KonfigBereich.KonfigurationIAM, sDateiname, out sPfad);
				if (sPfadFolder == "")
				{
					sPfadFolder = m_oApp.FileLocations.Workspace;
					sPfadFolder += @"\Normteile\";
				}
				sDateinameVoll = sPfadFolder + sDateiname + @".iam";
			}
			if (File.Exists(sDateinameVoll) == false)
			{
				MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei {0} konnte nicht geöffnet werden.", 2228, sDateinameVoll), "Datei öffnen");
				return;
			}

			bool bAbfrage = true;
			try
			{
				bAbfrage = PridaNia.Properties.Settings.Default.SofortOeffnen_ModellzustandFragen;
			}
			catch
			{
			}
			string sDateinameModellzustand;
			if (bAbfrage)
			{
				FileManager vFMan = m_oApp.FileManager;
				string[] names = vFMan.GetModelStates(sDateinameVoll);
				string letzterAktiverZustand = vFMan.GetLastActiveModelState(sDateinameVoll);

				frmSofortOeffnenModelStates frm = new frmSofortOeffnenModelStates(names, letzterAktiverZustand);
				var modellzustand = frm._ShowDialog();

				sDateinameModellzustand = vFMan.GetFullDocumentName(sDateinameVoll, modellzustand);
			}
			else
				sDateinameModellzustand = sDateinameVoll;

			try
			{
				m_oApp.Documents.Open(sDateinameModellzustand);
			}
			catch
			{
				MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei {0} konnte nicht geöffnet werden.", 2228, sDateinameVoll), "Datei öffnen");
			}
			return;
		}

		/// <summary>
		/// Drawings get no model-state prompt and no existence check, so a failed Open is the only
		/// error path. Typed text always gets .idw, and the fallback folder is \Projekte\ rather
		/// than \Normteile\. A browsed .dwg file is opened as chosen.
		/// </summary>
		private void butÖffnenIDW_Click(object sender, System.EventArgs e)
		{
			string sDateiname = txtDateiname.Text;
			if (sDateiname == "")
			{
				Inventor.FileDialog fd; //filder Dialogfenster erzeugen, in dem man eine Datei durchsuchen kann
				m_oApp.CreateFileDialog(out fd);
				fd.Filter = IT2023Translate.Translator.Translate("Zeichnungen (*.idw;*.dwg)|*.idw;*.dwg", 2231, "");
				fd.DialogTitle = IT2023Translate.Translator.Translate("Zeichnungen öffnen", 2232, "");
				fd.FileName = "";
				fd.InitialDirectory = m_oApp.FileLocations.Workspace;
				try
				{
					fd.CancelError = true;
					fd.ShowOpen();
				}
				catch
				{
					return;
				}
				m_oApp.Documents.Open(fd.FileName);
				return;
			}
			string sPfad;
			string sPfadFolder = FendaDor.NachMusterAuflösen.PfadAusMusterLesen(FendaDor.NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Pfad, sDateiname, out sPfad);
			if (sPfadFolder == "")
			{
				sPfadFolder = m_oApp.FileLocations.Workspace;
				sPfadFolder += @"\Projekte\";
			}
			string sDateinameVoll = sPfadFolder + sDateiname + @".idw";

			try
			{
				m_oApp.Documents.Open(sDateinameVoll);
			}
			catch
			{
				MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei {0} konnte nicht geöffnet werden.", 2228, sDateinameVoll), "Zeichnung öffnen");
			}
			return;
		}

		/// <summary>
		/// Resolves a project file from typed text by trying .ipj first and then a second extension
		/// in the same folder. The file is then opened with an options map rather than a plain
		/// Open.
		/// </summary>
		private void butÖffnenIPJ_Click(object sender, System.EventArgs e)
		{
			string sDateiname = txtDateiname.Text;
			string sDateinameVoll;
			if (sDateiname == "")
			{
				Inventor.FileDialog fd; //filder Dialogfenster erzeugen, in dem man eine Datei durchsuchen kann
				m_oApp.CreateFileDialog(out fd);
				fd.Filter = IT2023Translate.Translator.Translate("Teile (*.ipj)|*.ipj", 2233, "");
				fd.DialogTitle = IT2023Translate.Translator.Translate("Projektdatei öffnen", 2233, "");
				fd.FileName = "";
				fd.InitialDirectory = m_oApp.FileLocations.Workspace;
				try
				{
					fd.CancelError = true;
					fd.ShowOpen();
				}
				catch
				{
					return;
				}
				sDateinameVoll = fd.FileName;
			}
			else
			{
				string sPfad;
				// The folder and file name are resolved by two separate patterns. If no file-name
				// pattern matches, the typed text itself is used as the name.
				string sPfadFolder = FendaDor.NachMusterAuflösen.PfadAusMusterLesen(FendaDor.NachMusterAuflösen.KonfigBereich.ProjektDatei, sDateiname, out sPfad);
				if (sPfadFolder == "")
				{
					sPfadFolder = m_oApp.FileLocations.Workspace;
					sPfadFolder += @"\";
				}
				sDateinameVoll = FendaDor.NachMusterAuflösen.DateinameAusMusterLesen(FendaDor.NachMusterAuflösen.KonfigBereich.ProjektDateiName, sDateiname, out sPfad);
				if (sDateinameVoll == "")
					sDateinameVoll = sDateiname;
				sDateinameVoll = sPfadFolder + sDateinameVoll + @".ipj";
				if (File.Exists(sDateinameVoll) == false)
				{
					// ChangeExtension replaces the .ipj just appended, so the folder and base name
					// stay the same for the second attempt.
					sDateinameVoll = System.IO.Path.ChangeExtension(sDateinameVoll, StringTable.hvk(4155));
					if (File.Exists(sDateinameVoll) == false)
					{
						MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei '{0}' konnte nicht gefunden werden.", 2234, sDateinameVoll), "PDM-Projekt öffnen");
						return;
					}
				}
			}

			// Passes Update_BOM_Protocol to OpenWithOptions. When the checkbox is on, Yes means
			// true, No means false, and Cancel aborts without opening. When it is off, false is
			// sent without asking. This reads the checkbox directly, not the setting.
			Inventor.NameValueMap options = m_oApp.TransientObjects.CreateNameValueMap();
			if (checkAktualisierungIDWFragen.Checked)
			{
				var diagResult = MessageBoxAdv.Show(
					IT2023Translate.Translator.Translate("Die Drucklisten und Ihre Druckprotokolle aktualisieren?", 2234, "") + "\n\n"
					+ IT2023Translate.Translator.Translate("Nach 'Ja' kommt eine Abfragedialog. Bitte dort mit 'Nein, alle auflösen' bestätigen.", 2235, ""),
					"PDM-Projekt öffnen",
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly
					);
				if (diagResult == DialogResult.Cancel)
					return;
				options.Add("Update_BOM_Protocol", (diagResult == DialogResult.Yes));
			}
			else
				options.Add("Update_BOM_Protocol", false);
			try
			{
				m_oApp.Documents.OpenWithOptions(sDateinameVoll, options);
			}
			catch
			{
				MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Die Datei {0} konnte nicht geöffnet werden.", 2228, sDateinameVoll), "PDM-Projekt öffnen");
			}
			return;
		}

		/// <summary>
		/// Also runs on Esc, because the designer makes this button the form's CancelButton. The
		/// typed text is saved before Close, so the next Load shows it again.
		/// </summary>
		private void butSchliessen_Click(object sender, EventArgs e)
		{
			PridaNia.Properties.Settings.Default.SofortOeffnen_SofortOeffnenText = txtDateiname.Text;
			PridaNia.Properties.Settings.Default.Save();
			this.Close();
		}

		/// <summary>
		/// Setting Cancel stops the default context-help mode that the help button would otherwise
		/// start, and the cursor is reset to the default.
		/// </summary>
		private void frmSofortOeffnen_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(17252));
			e.Cancel = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Raised by F1. It opens a different help topic from the help button and the link label.
		/// </summary>
		private void frmSofortOeffnen_HilfEvent(object sender, HelpEventArgs hlpevent)
		{
			CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(17272));
		}

		/// <summary>
		/// Saves at once, so the next open click, which reads the setting, follows the new state
		/// even if the dialog is never closed normally.
		/// </summary>
		private void checkModellzustandFragen_CheckedChanged(object sender, EventArgs e)
		{
			PridaNia.Properties.Settings.Default.SofortOeffnen_ModellzustandFragen = checkModellzustandFragen.Checked;
			PridaNia.Properties.Settings.Default.Save();
		}

		private void checkAktualisierungIDWFragen_CheckedChanged(object sender, EventArgs e)
		{
			PridaNia.Properties.Settings.Default.SofortOeffnen_AktualisierungIDWFragen = checkAktualisierungIDWFragen.Checked;
			PridaNia.Properties.Settings.Default.Save();
		}
		private void RingKonfigForm_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Runs on every close path (title button, close button, Esc or an outside close), so the
		/// position is always stored for the next Load.
		/// </summary>
		private void frmSofortOeffnen_FormClosing(object sender, FormClosingEventArgs e)
		{
			PridaNia.Properties.Settings.Default.SofortOeffnen_LetztePos = this.Location;
			PridaNia.Properties.Settings.Default.Save();
		}
		private void butHelpIT_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer's component container before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a borderless form with three docked panels: the title panel at the top, the
		/// button panel at the bottom, and a content panel that fills the rest. The content panel
		/// is added first, and docking lays out later-added controls first, so it gets the space
		/// left between the other two. Its four-column table holds the four open buttons in row 0,
		/// the text box in row 2 spanning two columns, and the label, checkboxes and project label
		/// in rows 3 to 6.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtDateiname = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
			this.butSchliessen = new Syncfusion.WinForms.Controls.SfButton();
			this.labProjekt = new System.Windows.Forms.Label();
			this.checkModellzustandFragen = new System.Windows.Forms.CheckBox();
			this.checkAktualisierungIDWFragen = new System.Windows.Forms.CheckBox();
			this.labInventorSicherheitswarnungen = new System.Windows.Forms.Label();
			this.panelTitel = new System.Windows.Forms.Panel();
			this.labNummer = new System.Windows.Forms.Label();
			this.butMinimize = new Syncfusion.WinForms.Controls.SfButton();
			this.butClose = new Syncfusion.WinForms.Controls.SfButton();
			this.labTitle = new System.Windows.Forms.Label();
			this.butHilfe = new System.Windows.Forms.LinkLabel();
			this.panelUnten = new System.Windows.Forms.Panel();
			this.butHelpIT = new Syncfusion.WinForms.Controls.SfButton();
			this.panelInhalt = new System.Windows.Forms.Panel();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.butÖffnenIDW = new Syncfusion.WinForms.Controls.SfButton();
			this.butÖffnenIPJ = new Syncfusion.WinForms.Controls.SfButton();
			this.butÖffnenIPA = new Syncfusion.WinForms.Controls.SfButton();
			this.butÖffnenIPT = new Syncfusion.WinForms.Controls.SfButton();
			((System.ComponentModel.ISupportInitialize)(this.txtDateiname)).BeginInit();
			this.panelTitel.SuspendLayout();
			this.panelUnten.SuspendLayout();
			this.panelInhalt.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtDateiname
			// 
			this.txtDateiname.BeforeTouchSize = new System.Drawing.Size(164, 22);
			this.tableLayoutPanel.SetColumnSpan(this.txtDateiname, 2);
			this.txtDateiname.Location = new System.Drawing.Point(92, 63);
			this.txtDateiname.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.txtDateiname.Name = StringTable.hvk(20705);
			this.txtDateiname.Size = new System.Drawing.Size(164, 22);
			this.txtDateiname.TabIndex = 4;
			// 
			// butSchliessen
			// 
			this.butSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butSchliessen.Font = new System.Drawing.Font(StringTable.hvk(17611), 9F);
			this.butSchliessen.Location = new System.Drawing.Point(291, 6);
			this.butSchliessen.Name = StringTable.hvk(24899);
			this.butSchliessen.Size = new System.Drawing.Size(75, 28);
			this.butSchliessen.TabIndex = 5;
			this.butSchliessen.Text = StringTable.hvk(24838);
			this.butSchliessen.UseVisualStyleBackColor = true;
			this.butSchliessen.Click += new System.EventHandler(this.butSchliessen_Click);
			// 
			// labProjekt
			// 
			this.labProjekt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labProjekt.AutoSize = true;
			this.tableLayoutPanel.SetColumnSpan(this.labProjekt, 2);
			this.labProjekt.Location = new System.Drawing.Point(3, 201);
			this.labProjekt.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
			this.labProjekt.Name = StringTable.hvk(17760);
			this.labProjekt.Size = new System.Drawing.Size(83, 13);
			this.labProjekt.TabIndex = 6;
			this.labProjekt.Text = StringTable.hvk(18042);
			// 
			// checkModellzustandFragen
			// 
			this.checkModellzustandFragen.AutoSize = true;
			this.checkModellzustandFragen.Checked = true;
			this.checkModellzustandFragen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableLayoutPanel.SetColumnSpan(this.checkModellzustandFragen, 4);
			this.checkModellzustandFragen.Location = new System.Drawing.Point(3, 122);
			this.checkModellzustandFragen.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.checkModellzustandFragen.Name = StringTable.hvk(27249);
			this.checkModellzustandFragen.Size = new System.Drawing.Size(235, 17);
			this.checkModellzustandFragen.TabIndex = 7;
			this.checkModellzustandFragen.Text = StringTable.hvk(28468);
			this.checkModellzustandFragen.UseVisualStyleBackColor = true;
			this.checkModellzustandFragen.CheckedChanged += new System.EventHandler(this.checkModellzustandFragen_CheckedChanged);
			// 
			// checkAktualisierungIDWFragen
			// 
			this.checkAktualisierungIDWFragen.AutoSize = true;
			this.checkAktualisierungIDWFragen.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkAktualisierungIDWFragen.Checked = true;
			this.checkAktualisierungIDWFragen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableLayoutPanel.SetColumnSpan(this.checkAktualisierungIDWFragen, 4);
			this.checkAktualisierungIDWFragen.Location = new System.Drawing.Point(3, 151);
			this.checkAktualisierungIDWFragen.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.checkAktualisierungIDWFragen.Name = StringTable.hvk(17408);
			this.checkAktualisierungIDWFragen.Size = new System.Drawing.Size(327, 17);
			this.checkAktualisierungIDWFragen.TabIndex = 8;
			this.checkAktualisierungIDWFragen.Text = StringTable.hvk(17870);
			this.checkAktualisierungIDWFragen.UseVisualStyleBackColor = true;
			this.checkAktualisierungIDWFragen.CheckedChanged += new System.EventHandler(this.checkAktualisierungIDWFragen_CheckedChanged);
			// 
			// labInventorSicherheitswarnungen
			// 
			this.labInventorSicherheitswarnungen.AutoSize = true;
			this.tableLayoutPanel.SetColumnSpan(this.labInventorSicherheitswarnungen, 2);
			this.labInventorSicherheitswarnungen.Location = new System.Drawing.Point(3, 97);
			this.labInventorSicherheitswarnungen.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.labInventorSicherheitswarnungen.Name = StringTable.hvk(17846);
			this.labInventorSicherheitswarnungen.Size = new System.Drawing.Size(105, 13);
			this.labInventorSicherheitswarnungen.TabIndex = 9;
			this.labInventorSicherheitswarnungen.Text = StringTable.hvk(17732);
			// 
			// panelTitel
			// 
			this.panelTitel.BackColor = System.Drawing.SystemColors.Control;
			this.panelTitel.Controls.Add(this.labNummer);
			this.panelTitel.Controls.Add(this.butMinimize);
			this.panelTitel.Controls.Add(this.butClose);
			this.panelTitel.Controls.Add(this.labTitle);
			this.panelTitel.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTitel.Location = new System.Drawing.Point(0, 0);
			this.panelTitel.Name = StringTable.hvk(17931);
			this.panelTitel.Size = new System.Drawing.Size(369, 69);
			this.panelTitel.TabIndex = 80;
			// 
			// labNummer
			// 
			this.labNummer.AutoSize = true;
			this.labNummer.Location = new System.Drawing.Point(13, 43);
			this.labNummer.Name = StringTable.hvk(17955);
			this.labNummer.Size = new System.Drawing.Size(104, 13);
			this.labNummer.TabIndex = 3;
			this.labNummer.Text = StringTable.hvk(18339);
			// 
			// butMinimize
			// 
			this.butMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butMinimize.Font = new System.Drawing.Font(StringTable.hvk(18260), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butMinimize.Location = new System.Drawing.Point(315, 3);
			this.butMinimize.Name = StringTable.hvk(18294);
			this.butMinimize.Size = new System.Drawing.Size(24, 24);
			this.butMinimize.TabIndex = 1;
			this.butMinimize.Text = StringTable.hvk(18182);
			this.butMinimize.UseVisualStyleBackColor = true;
			// 
			// butClose
			// 
			this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butClose.Font = new System.Drawing.Font(StringTable.hvk(18260), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butClose.Location = new System.Drawing.Point(342, 3);
			this.butClose.Name = StringTable.hvk(24813);
			this.butClose.Size = new System.Drawing.Size(24, 24);
			this.butClose.TabIndex = 2;
			this.butClose.Text = StringTable.hvk(24720);
			this.butClose.UseVisualStyleBackColor = true;
			// 
			// labTitle
			// 
			this.labTitle.AutoSize = true;
			this.labTitle.Font = new System.Drawing.Font(StringTable.hvk(23101), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTitle.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
			this.labTitle.Location = new System.Drawing.Point(3, 9);
			this.labTitle.Name = StringTable.hvk(17982);
			this.labTitle.Size = new System.Drawing.Size(278, 30);
			this.labTitle.TabIndex = 0;
			this.labTitle.Text = StringTable.hvk(18391);
			// 
			// butHilfe
			// 
			this.butHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butHilfe.AutoSize = true;
			this.butHilfe.Location = new System.Drawing.Point(23, 14);
			this.butHilfe.Margin = new System.Windows.Forms.Padding(0);
			this.butHilfe.Name = StringTable.hvk(18308);
			this.butHilfe.Size = new System.Drawing.Size(126, 13);
			this.butHilfe.TabIndex = 32;
			this.butHilfe.TabStop = true;
			this.butHilfe.Text = StringTable.hvk(22931);
			// 
			// panelUnten
			// 
			this.panelUnten.BackColor = System.Drawing.SystemColors.Control;
			this.panelUnten.Controls.Add(this.butHelpIT);
			this.panelUnten.Controls.Add(this.butSchliessen);
			this.panelUnten.Controls.Add(this.butHilfe);
			this.panelUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelUnten.Location = new System.Drawing.Point(0, 295);
			this.panelUnten.Name = StringTable.hvk(22964);
			this.panelUnten.Size = new System.Drawing.Size(369, 45);
			this.panelUnten.TabIndex = 81;
			// 
			// butHelpIT
			// 
			this.butHelpIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butHelpIT.Font = new System.Drawing.Font(StringTable.hvk(17611), 9F);
			this.butHelpIT.Location = new System.Drawing.Point(261, 10);
			this.butHelpIT.Name = StringTable.hvk(17528);
			this.butHelpIT.Size = new System.Drawing.Size(24, 24);
			this.butHelpIT.Style.Image = PridaNia.Properties.Resources.Hilfe16;
			this.butHelpIT.TabIndex = 50;
			this.butHelpIT.UseVisualStyleBackColor = true;
			this.butHelpIT.Click += new System.EventHandler(this.butHelpIT_Click);
			// 
			// panelInhalt
			// 
			this.panelInhalt.BackColor = System.Drawing.SystemColors.Window;
			this.panelInhalt.Controls.Add(this.tableLayoutPanel);
			this.panelInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelInhalt.Location = new System.Drawing.Point(0, 69);
			this.panelInhalt.Name = StringTable.hvk(27242);
			this.panelInhalt.Padding = new System.Windows.Forms.Padding(6);
			this.panelInhalt.Size = new System.Drawing.Size(369, 226);
			this.panelInhalt.TabIndex = 82;
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 4;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel.Controls.Add(this.butÖffnenIDW, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.butÖffnenIPJ, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.butÖffnenIPA, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.butÖffnenIPT, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.labInventorSicherheitswarnungen, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.checkModellzustandFragen, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.checkAktualisierungIDWFragen, 0, 5);
			this.tableLayoutPanel.Controls.Add(this.txtDateiname, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.labProjekt, 0, 6);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Location = new System.Drawing.Point(6, 6);
			this.tableLayoutPanel.Name = StringTable.hvk(22875);
			this.tableLayoutPanel.RowCount = 7;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.Size = new System.Drawing.Size(357, 214);
			this.tableLayoutPanel.TabIndex = 10;
			// 
			// butÖffnenIDW
			// 
			this.butÖffnenIDW.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.butÖffnenIDW.Font = new System.Drawing.Font(StringTable.hvk(17611), 9F);
			this.butÖffnenIDW.ImageSize = new System.Drawing.Size(32, 32);
			this.butÖffnenIDW.Location = new System.Drawing.Point(286, 3);
			this.butÖffnenIDW.Margin = new System.Windows.Forms.Padding(6, 3, 9, 3);
			this.butÖffnenIDW.Name = StringTable.hvk(25256);
			this.butÖffnenIDW.Size = new System.Drawing.Size(48, 48);
			this.butÖffnenIDW.Style.Image = PridaNia.Properties.Resources.IPN32;
			this.butÖffnenIDW.TabIndex = 3;
			this.butÖffnenIDW.UseVisualStyleBackColor = true;
			this.butÖffnenIDW.Click += new System.EventHandler(this.butÖffnenIDW_Click);
			// 
			// butÖffnenIPJ
			// 
			this.butÖffnenIPJ.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.butÖffnenIPJ.Font = new System.Drawing.Font(StringTable.hvk(17611), 9F);
			this.butÖffnenIPJ.ImageSize = new System.Drawing.Size(32, 32);
			this.butÖffnenIPJ.Location = new System.Drawing.Point(197, 3);
			this.butÖffnenIPJ.Margin = new System.Windows.Forms.Padding(6, 3, 9, 3);
			this.butÖffnenIPJ.Name = StringTable.hvk(17637);
			this.butÖffnenIPJ.Size = new System.Drawing.Size(48, 48);
			this.butÖffnenIPJ.Style.Image = PridaNia.Properties.Resources.IDWDWG32;
			this.butÖffnenIPJ.TabIndex = 2;
			this.butÖffnenIPJ.UseVisualStyleBackColor = true;
			this.butÖffnenIPJ.Click += new System.EventHandler(this.butÖffnenIPJ_Click);
			// 
			// butÖffnenIPA
			// 
			this.butÖffnenIPA.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.butÖffnenIPA.Font = new System.Drawing.Font(StringTable.hvk(17611), 9F);
			this.butÖffnenIPA.ImageSize = new System.Drawing.Size(32, 32);
			this.butÖffnenIPA.Location = new System.Drawing.Point(108, 3);
			this.butÖffnenIPA.Margin = new System.Windows.Forms.Padding(6, 3, 9, 3);
			this.butÖffnenIPA.Name = StringTable.hvk(23057);
			this.butÖffnenIPA.Size = new System.Drawing.Size(48, 48);
			this.butÖffnenIPA.Style.Image = PridaNia.Properties.Resources.IAM32;
			this.butÖffnenIPA.TabIndex = 1;
			this.butÖffnenIPA.UseVisualStyleBackColor = true;
			this.butÖffnenIPA.Click += new System.EventHandler(this.butÖffnenIPA_Click);
			// 
			// butÖffnenIPT
			// 
			this.butÖffnenIPT.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.butÖffnenIPT.Font = new System.Drawing.Font(StringTable.hvk(17611), 9F);
			this.butÖffnenIPT.ImageSize = new System.Drawing.Size(32, 32);
			this.butÖffnenIPT.Location = new System.Drawing.Point(19, 3);
			this.butÖffnenIPT.Margin = new System.Windows.Forms.Padding(6, 3, 9, 3);
			this.butÖffnenIPT.Name = StringTable.hvk(24862);
			this.butÖffnenIPT.Size = new System.Drawing.Size(48, 48);
			this.butÖffnenIPT.Style.Image = PridaNia.Properties.Resources.IPT32;
			this.butÖffnenIPT.TabIndex = 0;
			this.butÖffnenIPT.UseVisualStyleBackColor = true;
			this.butÖffnenIPT.Click += new System.EventHandler(this.butÖffnenIPT_Click);
			// 
			// frmSofortOeffnen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.butSchliessen;
			this.ClientSize = new System.Drawing.Size(369, 340);
			this.Controls.Add(this.panelInhalt);
			this.Controls.Add(this.panelUnten);
			this.Controls.Add(this.panelTitel);
			this.Font = new System.Drawing.Font(StringTable.hvk(23101), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(96, 95, 94);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.hvk(22970);
			this.Text = StringTable.hvk(18391);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSofortOeffnen_HelpButtonClicked);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSofortOeffnen_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RingKonfigForm_FormClosed);
			this.Load += new System.EventHandler(this.frmSofortOeffnen_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSofortOeffnen_HilfEvent);
			((System.ComponentModel.ISupportInitialize)(this.txtDateiname)).EndInit();
			this.panelTitel.ResumeLayout(false);
			this.panelTitel.PerformLayout();
			this.panelUnten.ResumeLayout(false);
			this.panelUnten.PerformLayout();
			this.panelInhalt.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
