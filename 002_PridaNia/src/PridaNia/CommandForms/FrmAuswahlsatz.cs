/*
 * Runs a dialog that selects parts of the active Inventor assembly by one chosen criterion. The
 * search button passes each top-level occurrence to PruefeKomponente, and also each occurrence
 * inside sub-assemblies when recursion is enabled and checked. PruefeKomponente adds each hit to
 * the select set, counts it and reveals it in the model browser. For "Name ist gleich",
 * occurrences never match; the assembly's constraints are matched by name instead, and the browser
 * nodes of both constrained occurrences are expanded. The window position and the recursion flag
 * are saved to settings on closing and restored on opening.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

using CommonLib;
using CommonTools;
using IT2023Translate;
using static CommonLib.User32DllHelper;
using static PridaNia.Properties.Settings;


namespace PridaNia.CommandForms
{
	public class FrmAuswahlsatz : SfForm

	{
		/// <summary>
		/// Set only by the constructor that takes the application; the parameterless constructor
		/// leaves it null, and the load and search handlers then fail.
		/// </summary>
		private readonly Inventor.Application inventorApp;
		private IContainer components;
		private TextBoxExt textBox1;
		private SfButton btnSuchen;
		private ComboBox comboBox1;
		private SfButton btnRefresh;
		private LinkLabel linkLabel1;
		private Label lblCount;
		private SfButton btnClose;
		private Label lblVersion;
		private CheckBoxAdv checkBox2;
		private CheckBoxAdv chkRekursiv;
		private ToolTip toolTip1;
		private TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// Parameterless constructor used by the forms designer; it builds the controls only.
		/// </summary>
		public FrmAuswahlsatz()
		{
			InitializeComponent();
		}

		public FrmAuswahlsatz(Inventor.Application App)
		{
			inventorApp = App;

			InitializeComponent();
			// Runs after InitializeComponent, so the translated texts replace the designer
			// defaults.
			chkRekursiv.Text = Translator.Translate("Rekursiv", 10000, "", "");
			checkBox2.Text = Translator.Translate("Wünschenswert", 10002, "", "");
			btnClose.Text = Translator.Translate("Schließen", 10004, "", "");
			btnRefresh.Text = Translator.Translate("Zurücksetzen", 10005, "", "");
			lblCount.Text = Translator.Translate("0 Teilelemente", 10006, "", "");

			btnSuchen.Text = Translator.Translate("Suchen", 10007, "", "");
			Text = Translator.Translate("Erweitert", 10025, "", "");

			string bb = Translator.Translate("Suchmuster :\r\n\r\nLeerzeichen ist Abschluss der Eingabe\r\nWenn Kaufteile (in Iam-eigen) in der Anzeige deaktiviert werden sollen:\r\n>KT-.*K_T 63-2 T_A<\r\noder einfach >K_T 63-2 T_A(K_T)* K_T 72-2 T_I*<\r\nWenn Normteile wie Lochleibung entfernt werden sollen: >*- _N<\r\n\r\nFür Anzeigefragen \r\nWenden Sie sich bitte an: \r\nE-Mail: support@hilfe.example", 10026, "", "");
			// Replaces the untranslated tooltip that InitializeComponent sets on the same text
			// box.
			toolTip1.SetToolTip(textBox1, bb);

			// PruefeKomponente and the other handlers compare the selected item's text with these
			// translated labels, not its index, so each label must use the same text and number as
			// those comparisons.
			comboBox1.Items.Add(Translator.Translate("Name enthält", 10008, "", ""));
			comboBox1.Items.Add(Translator.Translate("Name ist gleich", 10009, "", ""));
			comboBox1.Items.Add(Translator.Translate("Referenziert", 10010, "", ""));
			comboBox1.Items.Add(Translator.Translate("Referenziert_Nicht", 10011, "", ""));
			comboBox1.Items.Add(Translator.Translate("Geerdet", 10012, "", ""));
			comboBox1.Items.Add(Translator.Translate("Geerdet_Nicht", 10013, "", ""));
			comboBox1.Items.Add(Translator.Translate("Sichtbar", 10014, "", ""));
			comboBox1.Items.Add(Translator.Translate("Sichtbar_Nicht", 10015, "", ""));
			comboBox1.Items.Add(Translator.Translate("Aktiviert", 10016, "", ""));
			comboBox1.Items.Add(Translator.Translate("Aktiviert_Nicht", 10017, "", ""));
			comboBox1.Items.Add(Translator.Translate("Wünschenswert", 10018, "", ""));
			comboBox1.Items.Add(Translator.Translate("Adaptiv", 10019, "", ""));
			comboBox1.Items.Add(Translator.Translate("Unterdrückt", 10020, "", ""));
			comboBox1.Items.Add(Translator.Translate("Unterdrückt_Nicht", 10021, "", ""));

			// The handler is already wired, so this raises comboBox1_SelectedIndexChanged, which
			// enables both the text box and the recursion box for "Name enthält".
			comboBox1.SelectedIndex = 0;

			chkRekursiv.Checked = Default.Auswahlssatz_Rekursiv;
		}

		private void FrmAuswahlsatz_Load(object sender, EventArgs e)
		{
			Point location;
			// With no saved position, the dialog aligns with the active view. If reading the view
			// throws, it falls back to the application window.
			if (Default.Auswahlsatz_LetztePos.IsEmpty)
			{
				try
				{
					Top = inventorApp.ActiveView.Top;
				}
				catch
				{
					Top = inventorApp.Top;
				}
				try
				{
					Left = inventorApp.ActiveView.Left;
				}
				catch
				{
					Left = inventorApp.Left;
				}
			}
			else
			{
				location = Default.Auswahlsatz_LetztePos;
				// The saved point is used only if it lies in some screen's working area. Otherwise
				// the dialog opens 100 pixels right of and below the application window's corner.
				bool flag3 = false;
				Screen[] allScreens = Screen.AllScreens;
				for (int i = 0; i < allScreens.Length; i++)
				{
					Rectangle workingArea = allScreens[i].WorkingArea;
					if (workingArea.Contains(location))
					{
						flag3 = true;
						break;
					}
				}
				if (!flag3)
				{
					location = new Point(inventorApp.Left + 100, inventorApp.Top + 100);
				}
				Location = location;
			}
			// Grows the height by 5 percent; for example, 200 becomes 210.
			Height = (int)(Height * 1.05);
			// Makes the Inventor main frame the owner window, so the dialog stays above it.
			SetWindowLongPtr64(Handle, GWLParameter.GWL_HWNDPARENT, (IntPtr)inventorApp.MainFrameHWND);
		}

		private void btnSuchen_Click(object sender, EventArgs e)
		{
			// The cast throws if the active document is not an assembly.
			Inventor.AssemblyComponentDefinition componentDefinition = ((Inventor.AssemblyDocument)inventorApp.ActiveDocument).ComponentDefinition;
			int count = 0;
			foreach (Inventor.ComponentOccurrence componentOccurrence in componentDefinition.Occurrences)
			{
				PruefeKomponente(componentOccurrence, ref count);
				// Descends only when the recursion box is both enabled and checked. It is disabled
				// for "Name ist gleich".
				if (chkRekursiv.Enabled && chkRekursiv.Checked && componentOccurrence.DefinitionDocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
				{
					SucheInUnterbaugruppe(componentOccurrence, ref count);
				}
			}
			if (comboBox1.Text.StartsWith(Translator.Translate("Name ist gleich", 10009, "", "")))
			{
				Inventor.BrowserPane browserPane = null;
				foreach (Inventor.BrowserPane browserPane2 in inventorApp.ActiveDocument.BrowserPanes)
				{
					// Takes the first browser pane whose internal name is one of these two
					// identifiers. The same lookup is repeated in btnRefresh_Click and
					// ZeigeImBrowser.
					if (browserPane2.InternalName == "{CF1F4073-8B1B-4CBF-92CC-CF333D53ADD5}" || browserPane2.InternalName == "{902C3AFF-D72C-4C9D-9EF1-AF1CFCDB8E72}")
					{
						browserPane = browserPane2;
						break;
					}
				}
				string value = textBox1.Text.ToUpper();
				foreach (Inventor.AssemblyConstraint assemblyConstraint in componentDefinition.Constraints)
				{
					// Each constraint whose name matches is selected and counted once, even when
					// neither of its occurrences has a browser node.
					if (SuchmusterPasst(value, assemblyConstraint.Name))
					{
						inventorApp.ActiveDocument.SelectSet.Select(assemblyConstraint);
						Inventor.BrowserNode browserNode = null;
						Inventor.BrowserNode browserNode2 = null;
						// Each lookup and expansion has its own try block, so a failure for one
						// occurrence does not stop the other or the count.
						try
						{
							browserNode = browserPane.GetBrowserNodeFromObject(assemblyConstraint.OccurrenceOne);
						}
						catch
						{
						}
						try
						{
							browserNode2 = browserPane.GetBrowserNodeFromObject(assemblyConstraint.OccurrenceTwo);
						}
						catch
						{
						}
						try
						{
							if (browserNode != null)
							{
								browserNode.Expanded = true;
							}
						}
						catch
						{
						}
						try
						{
							if (browserNode2 != null)
							{
								browserNode2.Expanded = true;
							}
						}
						catch
						{
						}
						count++;
					}
				}
			}
			// The count is passed to the translator as an argument for the message.
			lblCount.Text = Translator.Translate("... Teilelemente gefunden", 10022, count.ToString(), "");
		}

		private void SucheInUnterbaugruppe(Inventor.ComponentOccurrence oCompOcc, ref int zaehler)
		{
			// The caller has already tested this sub-assembly itself; a suppressed one is not
			// entered.
			if (!oCompOcc.Suppressed)
			{
				foreach (Inventor.ComponentOccurrence componentOccurrence in oCompOcc.SubOccurrences)
				{
					PruefeKomponente(componentOccurrence, ref zaehler);
					if (chkRekursiv.Enabled && chkRekursiv.Checked && componentOccurrence.DefinitionDocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
					{
						SucheInUnterbaugruppe(componentOccurrence, ref zaehler);
					}
				}
			}
		}

		private void PruefeKomponente(Inventor.ComponentOccurrence oCompOcc, ref int zaehler)
		{
			// Substitute occurrences are never tested or counted.
			if (oCompOcc.IsSubstituteOccurrence)
			{
				return;
			}
			string text = textBox1.Text;
			string text2 = comboBox1.SelectedItem.ToString();
			bool treffer;
			if (text2 == Translator.Translate("Name enthält", 10008, "", ""))
			{
				// The name test uses exact equality unless the pattern has quotes. For example, a
				// pattern of "Bolt with only a leading quote matches M8Bolt:2.
				treffer = SuchmusterPasst(text, oCompOcc.Name);
			}
			else if (text2 == Translator.Translate("Name ist gleich", 10009, "", ""))
			{
				// Occurrences never match here; for this criterion btnSuchen_Click searches
				// constraint names instead.
				treffer = false;
			}
			else if (text2 == Translator.Translate("Referenziert", 10010, "", ""))
			{
				treffer = oCompOcc.Reference;
			}
			else if (text2 == Translator.Translate("Referenziert_Nicht", 10011, "", ""))
			{
				treffer = !oCompOcc.Reference;
			}
			else if (text2 == Translator.Translate("Geerdet", 10012, "", ""))
			{
				treffer = oCompOcc.Grounded;
			}
			else if (text2 == Translator.Translate("Geerdet_Nicht", 10013, "", ""))
			{
				treffer = !oCompOcc.Grounded;
			}
			else if (text2 == Translator.Translate("Sichtbar", 10014, "", ""))
			{
				treffer = oCompOcc.Visible;
			}
			else if (text2 == Translator.Translate("Sichtbar_Nicht", 10015, "", ""))
			{
				treffer = !oCompOcc.Visible;
			}
			else if (text2 == Translator.Translate("Aktiviert", 10016, "", ""))
			{
				treffer = oCompOcc.Enabled;
			}
			else if (text2 == Translator.Translate("Aktiviert_Nicht", 10017, "", ""))
			{
				treffer = !oCompOcc.Enabled;
			}
			else if (text2 == Translator.Translate("Wünschenswert", 10018, "", ""))
			{
				treffer = oCompOcc.Adaptive;
			}
			else if (text2 == Translator.Translate("Adaptiv", 10019, "", ""))
			{
				treffer = oCompOcc.Adaptive;
			}
			else if (text2 == Translator.Translate("Unterdrückt", 10020, "", ""))
			{
				treffer = oCompOcc.Suppressed;
			}
			else if (text2 == Translator.Translate("Unterdrückt_Nicht", 10021, "", ""))
			{
				treffer = !oCompOcc.Suppressed;
			}
			else
			{
				treffer = false;
			}
			if (treffer)
			{
				// Select adds to the current select set, so hits build up until the reset button
				// clears it.
				inventorApp.ActiveDocument.SelectSet.Select(oCompOcc);
				zaehler++;
				ZeigeImBrowser(oCompOcc);
			}
		}

		/// <summary>
		/// Compares a pattern with a tree name, ignoring case and any part from the last ':' on, so
		/// "Bolt:3" is compared as "Bolt". A leading quote means ends-with, a quote on both ends
		/// means contains, a trailing quote means starts-with, and no quote means equality. A
		/// pattern that is only one quote is compared for equality.
		/// </summary>
		private static bool SuchmusterPasst(string suchmuster, string browsername)
		{
			string text = browsername;
			if (browsername.Contains(":"))
			{
				// Cuts at the last colon only. For example, Bolt:1:3 is compared as Bolt:1.
				text = browsername.Substring(0, browsername.LastIndexOf(':'));
			}
			bool startsWith = suchmuster.StartsWith("\"");
			bool endsWith = suchmuster.EndsWith("\"");
			if (startsWith && !endsWith)
			{
				// Leading quote only, so the check is ends-with. For example, "olt matches Bolt
				// because BOLT ends with OLT.
				return text.ToUpper().EndsWith(suchmuster.Substring(1).ToUpper());
			}
			if (startsWith && endsWith && suchmuster.Length > 1)
			{
				// Strips both quotes. For example, "ol" becomes OL, which Bolt contains.
				return text.ToUpper().Contains(suchmuster.Substring(1, suchmuster.Length - 2).ToUpper());
			}
			if (!startsWith && endsWith)
			{
				// Trailing quote only, so the check is starts-with. For example, Bo" becomes BO,
				// which matches Bolt.
				return text.ToUpper().StartsWith(suchmuster.Substring(0, suchmuster.Length - 1).ToUpper());
			}
			// An empty pattern matches only a name that is empty before its last colon.
			return text.ToUpper() == suchmuster.ToUpper();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			inventorApp.ActiveDocument.SelectSet.Clear();
			lblCount.Text = "";
			// Re-enables the text box even if the current criterion does not use it.
			textBox1.Enabled = true;
			if (checkBox2.Checked)
			{
				Inventor.BrowserPane browserPane = null;
				foreach (Inventor.BrowserPane browserPane2 in inventorApp.ActiveDocument.BrowserPanes)
				{
					if (browserPane2.InternalName == "{CF1F4073-8B1B-4CBF-92CC-CF333D53ADD5}" || browserPane2.InternalName == "{902C3AFF-D72C-4C9D-9EF1-AF1CFCDB8E72}")
					{
						browserPane = browserPane2;
						break;
					}
				}
				// Collapses only the first level of nodes under the pane's top node. Errors on
				// single nodes are ignored.
				foreach (Inventor.BrowserNode browserNode in browserPane.TopNode.BrowserNodes)
				{
					try
					{
						if (browserNode.Expanded)
						{
							browserNode.Expanded = false;
						}
					}
					catch
					{
					}
				}
			}
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the two name criteria read the pattern, so the text box is enabled just for
			// them.
			if (comboBox1.SelectedItem.ToString() == Translator.Translate("Name enthält", 10008, "", "") || comboBox1.SelectedItem.ToString() == Translator.Translate("Name ist gleich", 10009, "", ""))
			{
				textBox1.Enabled = true;
			}
			else
			{
				textBox1.Enabled = false;
			}
			// The constraint search covers only the top-level assembly's constraints, so recursion
			// is switched off for it.
			chkRekursiv.Enabled = (comboBox1.SelectedItem.ToString() != Translator.Translate("Name ist gleich", 10009, "", ""));
		}

		private void ZeigeImBrowser(Inventor.ComponentOccurrence oOcc)
		{
			// Suppressed occurrences are selected and counted but not revealed in the browser.
			if (!oOcc.Suppressed)
			{
				Inventor.BrowserPane browserPane = null;
				foreach (Inventor.BrowserPane browserPane2 in inventorApp.ActiveDocument.BrowserPanes)
				{
					if (browserPane2.InternalName == "{CF1F4073-8B1B-4CBF-92CC-CF333D53ADD5}" || browserPane2.InternalName == "{902C3AFF-D72C-4C9D-9EF1-AF1CFCDB8E72}")
					{
						browserPane = browserPane2;
						break;
					}
				}
				try
				{
					// EnsureVisible expands the parent nodes as needed to bring the node into
					// view. Exceptions are swallowed so the search continues.
					browserPane.GetBrowserNodeFromObject(oOcc).EnsureVisible();
				}
				catch
				{
				}
			}
		}

		private void FrmAuswahlsatz_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			ITHelpManager.OpenHelp("Baugruppe_orgenästete_Teile_und_unterdrückte_Teile_selektieren");
			// Cancelling the event stops the form's built-in help behaviour after the help topic
			// opens.
			e.Cancel = true;
			Cursor = Cursors.Default;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ITHelpManager.OpenHelp("Auswahlsatz");
		}

		private void textBox1_KeyUp(object sender, KeyEventArgs e)
		{
			// Enter starts a search. The same button is also the form's AcceptButton.
			if (e.KeyCode == Keys.Return)
			{
				btnSuchen.PerformClick();
			}
		}

		private void FrmAuswahlsatz_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void FrmAuswahlsatz_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Read back by FrmAuswahlsatz_Load and the constructor the next time the dialog opens.
			Default.Auswahlsatz_LetztePos = Location;
			Default.Auswahlssatz_Rekursiv = chkRekursiv.Checked;
			Default.Save();
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the component container, which holds the tooltip.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a three-column, five-row table whose middle column is a fixed 20 pixels. The
		/// close button sits outside the table and closes the dialog through CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAuswahlsatz));
			textBox1 = new TextBoxExt();
			btnSuchen = new SfButton();
			comboBox1 = new ComboBox();
			btnRefresh = new SfButton();
			linkLabel1 = new LinkLabel();
			lblCount = new Label();
			btnClose = new SfButton();
			lblVersion = new Label();
			checkBox2 = new CheckBoxAdv();
			chkRekursiv = new CheckBoxAdv();
			toolTip1 = new ToolTip(components);
			tableLayoutPanel1 = new TableLayoutPanel();
			((ISupportInitialize)textBox1).BeginInit();
			((ISupportInitialize)checkBox2).BeginInit();
			((ISupportInitialize)chkRekursiv).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			textBox1.BeforeTouchSize = new Size(157, 23);
			textBox1.Location = new Point(186, 3);
			textBox1.Margin = new Padding(3, 3, 3, 12);
			textBox1.Name = "textBox1";
			textBox1.Size = new Size(157, 23);
			textBox1.TabIndex = 1;
			toolTip1.SetToolTip(textBox1, "Suchmuster :\r\n\r\nLeerzeichen ist Abschluss der Eingabe\r\nWenn Kaufteile (in Iam-eigen) in der Anzeige deaktiviert werden sollen:\r\n>KT-.*K_T 63-2 T_A<\r\noder einfach >K_T 63-2 T_A(K_T)* K_T 72-2 T_I*<\r\nWenn Normteile wie Lochleibung entfernt werden sollen: >*- _N<\r\n\r\nFür Anzeigefragen \r\nWenden Sie sich bitte an: \r\nE-Mail: support@hilfe.example");
			textBox1.KeyUp += textBox1_KeyUp;
			btnSuchen.AccessibleName = "Button";
			btnSuchen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			btnSuchen.Font = new Font("Microsoft Sans Serif", 9f);
			btnSuchen.Location = new Point(3, 41);
			btnSuchen.Margin = new Padding(3, 3, 3, 12);
			btnSuchen.Name = "Suchen";
			btnSuchen.Size = new Size(157, 38);
			btnSuchen.TabIndex = 2;
			btnSuchen.Text = "Suchen";
			btnSuchen.UseVisualStyleBackColor = true;
			btnSuchen.Click += btnSuchen_Click;
			comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox1.FormattingEnabled = true;
			comboBox1.Location = new Point(3, 3);
			comboBox1.Margin = new Padding(3, 3, 3, 12);
			comboBox1.Name = "dropdown1";
			comboBox1.Size = new Size(157, 23);
			comboBox1.TabIndex = 4;
			comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
			btnRefresh.AccessibleName = "Button";
			btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			btnRefresh.Font = new Font("Microsoft Sans Serif", 9f);
			btnRefresh.Location = new Point(186, 41);
			btnRefresh.Margin = new Padding(3, 3, 3, 12);
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(157, 38);
			btnRefresh.TabIndex = 6;
			btnRefresh.Text = "Zurücksetzen";
			toolTip1.SetToolTip(btnRefresh, "Auswahl zurücksetzen");
			btnRefresh.UseVisualStyleBackColor = true;
			btnRefresh.Click += btnRefresh_Click;
			linkLabel1.AutoSize = true;
			linkLabel1.Location = new Point(3, 147);
			linkLabel1.Margin = new Padding(3, 5, 3, 3);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new Size(128, 15);
			linkLabel1.TabIndex = 7;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "Anwendungshilfe";
			linkLabel1.LinkClicked += linkLabel1_LinkClicked;
			lblCount.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(lblCount, 3);
			lblCount.Location = new Point(3, 124);
			lblCount.Margin = new Padding(3, 5, 3, 3);
			lblCount.Name = "lblTeileElemente";
			lblCount.Size = new Size(16, 15);
			lblCount.TabIndex = 5;
			lblCount.Text = "...";
			btnClose.AccessibleName = "Button";
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Font = new Font("Microsoft Sans Serif", 9f);
			btnClose.Location = new Point(327, 98);
			btnClose.Name = "Schlie&ttt09en";
			btnClose.Size = new Size(75, 28);
			btnClose.TabIndex = 8;
			btnClose.Text = "Schließen";
			btnClose.UseVisualStyleBackColor = true;
			lblVersion.AutoSize = true;
			lblVersion.ForeColor = SystemColors.AppWorkspace;
			lblVersion.Location = new Point(186, 142);
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new Size(149, 28);
			lblVersion.TabIndex = 9;
			lblVersion.Text = "Version";
			lblVersion.Visible = false;
			checkBox2.AccessibilityEnabled = true;
			checkBox2.AutoSize = true;
			checkBox2.BeforeTouchSize = new Size(107, 20);
			checkBox2.Location = new Point(186, 96);
			checkBox2.Margin = new Padding(3, 5, 3, 3);
			checkBox2.Name = "checkBox2";
			checkBox2.Size = new Size(107, 20);
			checkBox2.TabIndex = 10;
			checkBox2.Text = "Wünschenswert";
			toolTip1.SetToolTip(checkBox2, "Beim Zurücksetzen die Browserknoten zuklappen");
			chkRekursiv.AccessibilityEnabled = true;
			chkRekursiv.AutoSize = true;
			chkRekursiv.BeforeTouchSize = new Size(108, 20);
			chkRekursiv.Location = new Point(3, 96);
			chkRekursiv.Margin = new Padding(3, 5, 3, 3);
			chkRekursiv.Name = "chkRekursiv";
			chkRekursiv.Size = new Size(108, 20);
			chkRekursiv.TabIndex = 62;
			chkRekursiv.Text = "Rekursiv";
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel1.Controls.Add(comboBox1, 0, 0);
			tableLayoutPanel1.Controls.Add(btnSuchen, 0, 1);
			tableLayoutPanel1.Controls.Add(lblVersion, 2, 4);
			tableLayoutPanel1.Controls.Add(checkBox2, 2, 2);
			tableLayoutPanel1.Controls.Add(chkRekursiv, 0, 2);
			tableLayoutPanel1.Controls.Add(lblCount, 0, 3);
			tableLayoutPanel1.Controls.Add(linkLabel1, 0, 4);
			tableLayoutPanel1.Controls.Add(btnRefresh, 2, 1);
			tableLayoutPanel1.Controls.Add(textBox1, 2, 0);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(2, 2);
			tableLayoutPanel1.Name = "TableLayoutPanel1";
			tableLayoutPanel1.RowCount = 5;
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Size = new Size(346, 170);
			tableLayoutPanel1.TabIndex = 63;
			AcceptButton = btnSuchen;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			CancelButton = btnClose;
			ClientSize = new Size(350, 174);
			Controls.Add(tableLayoutPanel1);
			Controls.Add(btnClose);
			Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			HelpButton = true;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmAuswahlsatz";
			Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
			Text = "Orgenästhet selektieren oder unterdrückte Teile";
			HelpButtonClicked += FrmAuswahlsatz_HelpButtonClicked;
			FormClosing += FrmAuswahlsatz_FormClosing;
			FormClosed += FrmAuswahlsatz_FormClosed;
			Load += FrmAuswahlsatz_Load;
			((ISupportInitialize)textBox1).EndInit();
			((ISupportInitialize)checkBox2).EndInit();
			((ISupportInitialize)chkRekursiv).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
