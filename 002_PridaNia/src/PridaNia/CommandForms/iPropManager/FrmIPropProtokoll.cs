/*
 * A dialog lists per-document property rows built from the Ersetzungszeilen strings, which the
 * caller sets before showing it. When Ersetzen is true, rows get checkboxes and a new-value
 * column. On OK the checked states go into Ersetzungsliste, and the rows are rewritten into
 * Ersetzungszeilen, which the caller reads after closing. Rows flagged "False" are painted salmon.
 * The context menu opens a row's document in Inventor or selects its occurrences in the active
 * assembly, and the rows can round-trip through an xlsx sheet with the same three column headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using PridaNia.Properties;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using IT2023Translate;

namespace PridaNia.CommandForms.iPropManager;

public class FrmIPropProtokoll : SfForm
{
	private readonly Inventor.Application inventorApp;

	/// <summary>
	/// Marks rows whose flag field is "False"; Load also paints the legend box with it, and
	/// OnContextMenuOpening compares a row's colour against it to decide whether marking is
	/// offered.
	/// </summary>
	private readonly Color falseRowColor = Color.Salmon;

	private readonly ListViewColumnSorter columnSorter;

	/// <summary>
	/// Passed to the summary translation in Load together with the row count.
	/// </summary>
	private readonly string title;

	/// <summary>
	/// Input before the form is shown; after OK in replace mode it is replaced by one
	/// "path;value;new value;" string per list row.
	/// </summary>
	public List<string> Ersetzungszeilen;

	/// <summary>
	/// Filled by OnOkClick with one checked state per list row in replace mode, left empty
	/// otherwise; null until OK is clicked.
	/// </summary>
	public List<bool> Ersetzungsliste;

	/// <summary>
	/// Read by Load to choose replace or view-only mode, so it must be set before the form is
	/// shown.
	/// </summary>
	public bool Ersetzen;

	private IContainer components;

	private ListView replacementListView;

	private ColumnHeader rootColumn;

	private ColumnHeader classColumn;

	private ColumnHeader newClassColumn;

	private TextBoxExt summaryTextBox;

	private SfButton btnExportiertesDokument;

	private SfButton btnOk;

	private SfButton btnCancel;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem openMenuItem;

	private PictureBox hintPictureBox;

	private TextBoxExt hintTextBox;

	private TextBoxExt legendTextBox;

	private Label legendLabel;

	private ToolStripMenuItem markMenuItem;

	private SfButton btnImportiertesDokument;

	private TableLayoutPanel tableLayoutPanel;

	private FlowLayoutPanel flowLayoutPanel;

	public FrmIPropProtokoll(Inventor.Application oApp, int parentHandle, string _titel)
	{
		// The translated texts set below overwrite the defaults assigned in InitializeComponent.
		InitializeComponent();
		inventorApp = oApp;
		rootColumn.Text = Translator.Translate("WURZEL", 11284, "", "");
		classColumn.Text = Translator.Translate("KLASSENNAME", 11285, "", "");
		newClassColumn.Text = Translator.Translate("NEUE KLASSE", 11286, "", "");
		openMenuItem.Text = Translator.Translate("Anzeigen", 11287, "", "");
		btnOk.Text = Translator.Translate("&Uebernehmen", 10401, "", "");
		btnCancel.Text = Translator.Translate("Schliessen", 11290, "", "");
		hintTextBox.Text = Translator.Translate("Aenderungen in folgendem Bauteilen sind nur möglich wenn die Datenqualität S11H und die Aktualität RT vorliegt.", 11281, "", "") + Environment.NewLine + Translator.Translate("Der IDN-Status darf auch nichts anderes als Projektiert sein.", 11282, "", "") + Environment.NewLine + Translator.Translate("Sonst müssen Änderungen manuell im Bauteil vorgenommen werden.", 11283, "", "");
		legendLabel.Text = Translator.Translate("Nur für den Inventorexport geeignet!", 11289, "", "");
		this.Text = Translator.Translate("Iproperties-Manager", 11280, "", "");
		markMenuItem.Text = Translator.Translate("Zum Zielsystem übergeben", 11288, "", "");
		// Setting GWLP_HWNDPARENT makes the passed window the owner of this form, so it stays in
		// front of that window.
		User32DllHelper.SetWindowLongPtr64(Handle, User32DllHelper.GWLParameter.GWLP_HWNDPARENT, parentHandle);
		columnSorter = new ListViewColumnSorter();
		replacementListView.ListViewItemSorter = columnSorter;
		title = _titel;
	}

	private void FrmIPropProtokoll_Load(object sender, EventArgs e)
	{
		// In view-only mode, OnOkClick returns only an empty Ersetzungsliste and leaves
		// Ersetzungszeilen as passed in.
		if (!Ersetzen)
		{
			btnCancel.Visible = false;
			btnOk.Text = Translator.Translate("OK", 10605, "", "");
			replacementListView.CheckBoxes = false;
		}
		// The form cannot be resized smaller than its size at load.
		this.MinimumSize = new Size(base.Width, base.Height);
		// Ersetzungszeilen must not be null here; the count includes entries that the loop below
		// drops.
		summaryTextBox.Text = Translator.Translate("Die folgenden Eigenschaften sind in {0} Bauteil(en) ungleich.", 11291, title, Ersetzungszeilen.Count.ToString());
		legendTextBox.BackColor = falseRowColor;
		// Each entry is split on the "#&" the manager's preview writes between its fields. One field
		// adds a plain item; four fields (path, current value, new value, flag) add a full row; any
		// other count is dropped, so the list can be shorter than Ersetzungszeilen.
		foreach (string Ersetzungszeile in Ersetzungszeilen)
		{
			string[] array = Ersetzungszeile.Split(new[] { "#&" }, StringSplitOptions.None);
			ListViewItem listViewItem = new ListViewItem(array[0]);
			if (array.Length == 1)
			{
				replacementListView.Items.Add(listViewItem);
				continue;
			}
			if (array.Length == 4)
			{
				ListViewItem listViewItem2 = new ListViewItem(array[0]);
				listViewItem2.SubItems.Add(array[1]);
				// Without replace mode, the row holds only path and current value, so the third
				// column stays blank.
				if (Ersetzen)
				{
					// Any flag other than exactly "False" counts as checked, e.g. "True" or "1".
					listViewItem2.Checked = array[3] != "False";
					string text = array[2];
					if (text.Length == 0)
					{
						// An empty new value becomes five spaces, so OnOkClick writes "path;value;
						// ;" instead of an empty field.
						text = "     ";
					}
					listViewItem2.SubItems.Add(text);
				}
				// The salmon colour is applied in both modes.
				if (array[3] == "False")
				{
					listViewItem2.BackColor = falseRowColor;
				}
				replacementListView.Items.Add(listViewItem2);
			}
		}
	}

	/// <summary>
	/// Builds one string column per list column, named by its current header text, which
	/// ImportProtocol later checks. Cells beyond a row's sub-items stay empty; for example, a
	/// view-only row with two sub-items leaves the third column blank.
	/// </summary>
	private void ExportProtocol(object sender, EventArgs e)
	{
		using SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Title = Translator.Translate("Protokoll exportieren als", 11292, "", "");
		saveFileDialog.DefaultExt = "xlsx";
		saveFileDialog.Filter = "Excel 2007 oder neuer Dateien (*.xlsx)|*.xlsx";
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		int count = replacementListView.Columns.Count;
		DataTable dataTable = new DataTable(Translator.Translate("iPropertiesÄnderungen im Vaultprojekt", 11293, "", ""));
		for (int i = 0; i < count; i++)
		{
			dataTable.Columns.Add(replacementListView.Columns[i].Text, typeof(string));
		}
		int num = 0;
		while (num < replacementListView.Items.Count)
		{
			DataRow dataRow = dataTable.NewRow();
			for (int j = 0; j < count; j++)
			{
				if (replacementListView.Items[num].SubItems.Count > j)
				{
					dataRow[j] = replacementListView.Items[num].SubItems[j].Text;
				}
			}
			dataTable.Rows.Add(dataRow);
			num++;
		}
		XlsxIO.ExportDataTable(dataTable, saveFileDialog.FileName, false, 1, 1);
	}

	/// <summary>
	/// The sheet's headers must equal the headers as translated now, so a sheet exported under
	/// another language is refused. All four checks show the same message and change nothing.
	/// </summary>
	private void ImportProtocol(object sender, EventArgs e)
	{
		using OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = "xlsx Files|*.xlsx";
		openFileDialog.Multiselect = false;
		openFileDialog.Title = Translator.Translate("Protokoll öffnen und übernehmen", 11294, "", "");
		if (openFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		DataTable dataTable = XlsxIO.ImportXlsx(openFileDialog.FileName, 1);
		dataTable.TableName = Translator.Translate("iPropertiesÄnderungen im Vaultprojekt", 11293, "", "");
		if (dataTable.Columns.Count != 3)
		{
			MessageBoxAdv.Show(Translator.Translate("XLSX zum Import nicht geeignet", 11295, "", ""), "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else if (dataTable.Columns[0].ColumnName != Translator.Translate("WURZEL", 11284, "", ""))
		{
			MessageBoxAdv.Show(Translator.Translate("XLSX zum Import nicht geeignet", 11295, "", ""), "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else if (dataTable.Columns[1].ColumnName != Translator.Translate("KLASSENNAME", 11285, "", ""))
		{
			MessageBoxAdv.Show(Translator.Translate("XLSX zum Import nicht geeignet", 11295, "", ""), "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else if (dataTable.Columns[2].ColumnName != Translator.Translate("NEUE KLASSE", 11286, "", ""))
		{
			MessageBoxAdv.Show(Translator.Translate("XLSX zum Import nicht geeignet", 11295, "", ""), "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else
		{
			// Rows are matched to the sheet by position, not by path. List rows beyond the sheet
			// keep their values; extra sheet rows are ignored. A cell that is not a string makes
			// the cast throw.
			for (int i = 0; i < replacementListView.Items.Count && i < dataTable.Rows.Count; i++)
			{
				ListViewItem listViewItem = replacementListView.Items[i];
				// These three sub-items exist only in Ersetzen mode. Missing cells, such as the
				// third one in view-only mode, are skipped.
				for (int j = 0; j < 3; j++)
				{
					if (listViewItem.SubItems.Count > j)
					{
						// Sub-item 0 is the document path, so importing can change which file
						// OpenSelectedDocument and MarkSelectedOccurrences look up.
						listViewItem.SubItems[j].Text = (string)dataTable.Rows[i][j];
					}
				}
			}
		}
	}

	private void OnCancelClick(object sender, EventArgs e)
	{
		// Cancel leaves Ersetzungsliste and Ersetzungszeilen as they were.
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	/// <summary>
	/// Example: a row "A.ipt", "X", "Y" becomes "A.ipt;X;Y;", and a plain one-field row becomes
	/// "A.ipt;;;". One string and one flag are written per list row, in the list's current order.
	/// </summary>
	private void OnOkClick(object sender, EventArgs e)
	{
		Ersetzungsliste = new List<bool>();
		if (Ersetzen)
		{
			Ersetzungszeilen = new List<string>();
			foreach (ListViewItem item in replacementListView.Items)
			{
				Ersetzungsliste.Add(item.Checked);
				Ersetzungszeilen.Add(item.SubItems[0].Text + ";" + (item.SubItems.Count > 1 ? item.SubItems[1].Text : "") + ";" + (item.SubItems.Count > 2 ? item.SubItems[2].Text : "") + ";");
			}
		}
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void FrmIPropProtokoll_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	private void OnContextMenuOpening(object sender, CancelEventArgs e)
	{
		// The highlight entry stays only if three things hold: version major above 14, a project
		// of the Vault-lite type, and a first selected row that is salmon. The item is put back
		// first on every opening and removed again when a condition fails.
		if (!contextMenu.Items.Contains(markMenuItem))
		{
			contextMenu.Items.Add(markMenuItem);
		}
		// With a major version of 14 or lower, marking is never offered.
		if (inventorApp.SoftwareVersion.Major > 14)
		{
			if (inventorApp.DesignProjectManager.ActiveDesignProject.ProjectType != Inventor.DesignProjectTypeEnum.kVCPLiteProjectType)
			{
				contextMenu.Items.Remove(markMenuItem);
			}
			if (replacementListView.SelectedItems.Count == 0 || replacementListView.SelectedItems[0].BackColor != falseRowColor)
			{
				contextMenu.Items.Remove(markMenuItem);
			}
		}
		else
		{
			contextMenu.Items.Remove(markMenuItem);
		}
	}

	/// <summary>
	/// The first column is used as the full document name; the visibility flag comes from the
	/// form's Visible state.
	/// </summary>
	private void OpenSelectedDocument(object sender, EventArgs e)
	{
		if (replacementListView.SelectedItems.Count > 0)
		{
			string fullDocumentName = replacementListView.SelectedItems[0].Text;
			inventorApp.Documents.Open(fullDocumentName, base.Visible);
		}
	}

	/// <summary>
	/// For each selected row, looks up the open document by name and takes the first occurrence in
	/// the active assembly that references it (Inventor collections start at 1, hence index 1). An
	/// exception, such as an active document that is not an assembly, is swallowed. That case, and
	/// finding no occurrence at all, end at the failure message.
	/// </summary>
	private void MarkSelectedOccurrences(object sender, EventArgs e)
	{
		try
		{
			Inventor.SelectSet selectSet = ((Inventor.Document)inventorApp.ActiveDocument).SelectSet;
			selectSet.Clear();
			Inventor.ObjectCollection objectCollection = inventorApp.TransientObjects.CreateObjectCollection();
			foreach (ListViewItem selectedItem in replacementListView.SelectedItems)
			{
				string text = selectedItem.Text;
				Inventor.Document document = inventorApp.Documents.get_ItemByName(text);
				Inventor.ComponentOccurrencesEnumerator componentOccurrencesEnumerator = ((Inventor.AssemblyDocument)inventorApp.ActiveDocument).ComponentDefinition.Occurrences.get_AllReferencedOccurrences(document);
				if (componentOccurrencesEnumerator.Count > 0)
				{
					objectCollection.Add(componentOccurrencesEnumerator[1]);
				}
			}
			if (objectCollection.Count > 0)
			{
				selectSet.SelectMultiple(objectCollection);
				// The collected occurrences are selected before this command runs, so the command
				// acts on them.
				inventorApp.CommandManager.ControlDefinitions["AppShowSelectBrowserCmd"].Execute();
				// All selected rows are reset, including those for which no occurrence was found.
				// Rows whose file DateiHatSchreibschutz reports as write-protected keep their
				// salmon colour.
				foreach (ListViewItem listViewItem in replacementListView.SelectedItems)
				{
					if (frmIpropManager.DateiHatSchreibschutz(listViewItem.Text))
					{
						continue;
					}
					listViewItem.BackColor = SystemColors.Window;
					listViewItem.Font = Control.DefaultFont;
					if (replacementListView.CheckBoxes)
					{
						listViewItem.Checked = true;
					}
				}
				selectSet.Clear();
				return;
			}
		}
		catch
		{
		}
		MessageBoxAdv.Show(this, Translator.Translate("Die Bauteile konnten nicht markiert werden.", 11296, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	/// <summary>
	/// Clicking the current sort column flips its order, e.g. ascending to descending. Clicking
	/// another column makes it the sort key in ascending order.
	/// </summary>
	private void OnColumnClick(object sender, ColumnClickEventArgs e)
	{
		if (e.Column == columnSorter.SortColumn)
		{
			if (columnSorter.Order == SortOrder.Ascending)
			{
				columnSorter.Order = SortOrder.Descending;
				replacementListView.SetSortIcon(e.Column, SortOrder.Descending);
			}
			else
			{
				columnSorter.Order = SortOrder.Ascending;
				replacementListView.SetSortIcon(e.Column, SortOrder.Ascending);
			}
		}
		else
		{
			columnSorter.SortColumn = e.Column;
			columnSorter.Order = SortOrder.Ascending;
		}
		replacementListView.Sort();
	}

	protected override void Dispose(bool disposing)
	{
		// components owns the context menu, so it is disposed here.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The table has five columns and four rows. Column 2 and row 1 take the remaining space, so
	/// resizing widens the hint area and grows the list. The wiring done here connects the load,
	/// closing, button, header-click and context-menu handlers above.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmIPropProtokoll));
		replacementListView = new ListView();
		rootColumn = new ColumnHeader();
		classColumn = new ColumnHeader();
		newClassColumn = new ColumnHeader();
		contextMenu = new ContextMenuStrip(components);
		openMenuItem = new ToolStripMenuItem();
		markMenuItem = new ToolStripMenuItem();
		summaryTextBox = new TextBoxExt();
		btnExportiertesDokument = new SfButton();
		btnOk = new SfButton();
		btnCancel = new SfButton();
		hintPictureBox = new PictureBox();
		hintTextBox = new TextBoxExt();
		legendTextBox = new TextBoxExt();
		legendLabel = new Label();
		btnImportiertesDokument = new SfButton();
		tableLayoutPanel = new TableLayoutPanel();
		flowLayoutPanel = new FlowLayoutPanel();
		contextMenu.SuspendLayout();
		((ISupportInitialize)summaryTextBox).BeginInit();
		((ISupportInitialize)hintPictureBox).BeginInit();
		((ISupportInitialize)hintTextBox).BeginInit();
		((ISupportInitialize)legendTextBox).BeginInit();
		tableLayoutPanel.SuspendLayout();
		flowLayoutPanel.SuspendLayout();
		SuspendLayout();
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += OnCancelClick;
		hintPictureBox.Image = Resources.lampe;
		hintPictureBox.Location = new Point(3, 261);
		hintPictureBox.Name = "pictureBox1";
		hintPictureBox.Size = new Size(32, 32);
		hintPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
		hintPictureBox.TabIndex = 7;
		hintPictureBox.TabStop = false;
		replacementListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		replacementListView.CheckBoxes = true;
		replacementListView.Columns.AddRange(new ColumnHeader[3] { rootColumn, classColumn, newClassColumn });
		tableLayoutPanel.SetColumnSpan(replacementListView, 5);
		replacementListView.ContextMenuStrip = contextMenu;
		replacementListView.FullRowSelect = true;
		replacementListView.GridLines = true;
		replacementListView.Location = new Point(3, 53);
		replacementListView.Margin = new Padding(3, 3, 3, 9);
		replacementListView.Name = "lvi";
		replacementListView.Size = new Size(593, 196);
		replacementListView.TabIndex = 2;
		replacementListView.UseCompatibleStateImageBehavior = false;
		replacementListView.View = System.Windows.Forms.View.Details;
		replacementListView.ColumnClick += OnColumnClick;
		rootColumn.Text = "Root";
		rootColumn.Width = 367;
		classColumn.Text = "Klasse";
		classColumn.Width = 79;
		newClassColumn.Text = "neue Klasse";
		newClassColumn.Width = 80;
		summaryTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		summaryTextBox.BeforeTouchSize = new Size(367, 42);
		summaryTextBox.Location = new Point(3, 3);
		summaryTextBox.Name = "textBoxExt2";
		summaryTextBox.ReadOnly = true;
		summaryTextBox.Size = new Size(409, 22);
		summaryTextBox.TabIndex = 3;
		tableLayoutPanel.SetColumnSpan(summaryTextBox, 3);
		btnExportiertesDokument.AccessibleName = "Button";
		btnExportiertesDokument.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnExportiertesDokument.Font = new Font("Calibri", 9f);
		btnExportiertesDokument.ImageSize = new Size(32, 32);
		btnExportiertesDokument.Location = new Point(137, 3);
		btnExportiertesDokument.Name = "btnExportiertesDokument";
		btnExportiertesDokument.Size = new Size(38, 38);
		btnExportiertesDokument.Style.Image = Resources.NachExcel;
		btnExportiertesDokument.TabIndex = 4;
		btnExportiertesDokument.UseVisualStyleBackColor = true;
		btnExportiertesDokument.Click += ExportProtocol;
		btnOk.AccessibleName = "Button";
		btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnOk.AutoSize = true;
		btnOk.Font = new Font("Calibri", 9f);
		btnOk.Location = new Point(510, 309);
		btnOk.Name = "btnOk";
		btnOk.Padding = new Padding(7, 0, 7, 0);
		btnOk.Size = new Size(86, 28);
		btnOk.TabIndex = 5;
		btnOk.Text = "&Übernehmen";
		btnOk.UseVisualStyleBackColor = true;
		btnOk.Click += OnOkClick;
		btnCancel.AccessibleName = "Button";
		btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnCancel.AutoSize = true;
		btnCancel.DialogResult = DialogResult.Cancel;
		btnCancel.Font = new Font("Calibri", 9f);
		btnCancel.Location = new Point(418, 309);
		btnCancel.Name = "btnCancel";
		btnCancel.Padding = new Padding(7, 0, 7, 0);
		btnCancel.Size = new Size(86, 28);
		btnCancel.TabIndex = 6;
		btnCancel.Text = "Schliessen";
		btnImportiertesDokument.AccessibleName = "Button";
		btnImportiertesDokument.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnImportiertesDokument.Font = new Font("Calibri", 9f);
		btnImportiertesDokument.ImageSize = new Size(32, 32);
		btnImportiertesDokument.Location = new Point(93, 3);
		btnImportiertesDokument.Name = "btnImportiertesDokument";
		btnImportiertesDokument.Size = new Size(38, 38);
		btnImportiertesDokument.Style.Image = Resources.VonExcel;
		btnImportiertesDokument.TabIndex = 11;
		btnImportiertesDokument.UseVisualStyleBackColor = true;
		btnImportiertesDokument.Click += ImportProtocol;
		tableLayoutPanel.ColumnCount = 5;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.Controls.Add(hintTextBox, 1, 2);
		tableLayoutPanel.Controls.Add(hintPictureBox, 0, 2);
		tableLayoutPanel.Controls.Add(flowLayoutPanel, 3, 0);
		tableLayoutPanel.Controls.Add(legendTextBox, 0, 3);
		tableLayoutPanel.Controls.Add(legendLabel, 1, 3);
		tableLayoutPanel.Controls.Add(replacementListView, 0, 1);
		tableLayoutPanel.Controls.Add(btnCancel, 3, 3);
		tableLayoutPanel.Controls.Add(btnOk, 4, 3);
		tableLayoutPanel.Controls.Add(summaryTextBox, 0, 0);
		tableLayoutPanel.Dock = DockStyle.Fill;
		tableLayoutPanel.Location = new Point(9, 9);
		tableLayoutPanel.Name = "tableLayoutPanel1";
		tableLayoutPanel.RowCount = 4;
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.Size = new Size(599, 340);
		tableLayoutPanel.TabIndex = 12;
		hintTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		hintTextBox.BackColor = SystemColors.Window;
		hintTextBox.BeforeTouchSize = new Size(367, 42);
		hintTextBox.BorderStyle = BorderStyle.None;
		hintTextBox.Location = new Point(45, 261);
		hintTextBox.Multiline = true;
		hintTextBox.Name = "textBoxExt5";
		hintTextBox.ReadOnly = true;
		tableLayoutPanel.SetColumnSpan(hintTextBox, 2);
		hintTextBox.Size = new Size(367, 42);
		hintTextBox.TabIndex = 11;
		hintTextBox.Text = "Aenderungen in folgendem Bauteilen sind nur möglich wenn die Datenqualität S11H und die Aktualität RT vorliegt. Der IDN-Status darf auch nichts anderes als Projektiert sein. Sonst müssen Änderungen manuell im Bauteil vorgenommen werden.";
		flowLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		tableLayoutPanel.SetColumnSpan(flowLayoutPanel, 2);
		flowLayoutPanel.AutoSize = true;
		flowLayoutPanel.Controls.Add(btnExportiertesDokument);
		flowLayoutPanel.Controls.Add(btnImportiertesDokument);
		flowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
		flowLayoutPanel.Location = new Point(418, 3);
		flowLayoutPanel.Name = "flowLayoutPanel1";
		flowLayoutPanel.Size = new Size(178, 44);
		flowLayoutPanel.TabIndex = 13;
		legendTextBox.BackColor = Color.Salmon;
		legendTextBox.BeforeTouchSize = new Size(367, 42);
		legendTextBox.BorderStyle = BorderStyle.None;
		legendTextBox.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
		legendTextBox.Location = new Point(3, 309);
		legendTextBox.Multiline = true;
		legendTextBox.Name = "textBoxExt1";
		legendTextBox.ReadOnly = true;
		legendTextBox.Size = new Size(36, 21);
		legendTextBox.TabIndex = 11;
		legendTextBox.Text = "          ";
		legendLabel.AutoSize = true;
		tableLayoutPanel.SetColumnSpan(legendLabel, 2);
		legendLabel.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
		legendLabel.Location = new Point(45, 309);
		legendLabel.Margin = new Padding(3);
		legendLabel.Name = "label1";
		legendLabel.Size = new Size(233, 17);
		legendLabel.TabIndex = 12;
		legendLabel.Text = "Nur für den Inventorexport geeignet!";
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.AutoScaleDimensions = new SizeF(96f, 96f);
		this.CancelButton = btnCancel;
		this.ClientSize = new Size(617, 358);
		this.Controls.Add(tableLayoutPanel);
		this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FrmIPropProtokoll";
		this.Padding = new Padding(9);
		this.SizeGripStyle = SizeGripStyle.Show;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
		this.Text = "Iproperties-Manager";
		this.FormClosing += FrmIPropProtokoll_FormClosing;
		this.Load += FrmIPropProtokoll_Load;
		contextMenu.Items.AddRange(new ToolStripItem[2] { openMenuItem, markMenuItem });
		contextMenu.Name = "contextMenuStrip1";
		contextMenu.Size = new Size(204, 48);
		contextMenu.Opening += OnContextMenuOpening;
		openMenuItem.Name = "ÖffnenToolStripMenuItem";
		openMenuItem.Size = new Size(203, 22);
		openMenuItem.Text = "&Öffnen";
		openMenuItem.Click += OpenSelectedDocument;
		markMenuItem.Name = "MarkierenToolStripMenuItem";
		markMenuItem.Size = new Size(203, 22);
		markMenuItem.Text = "Marki&eren";
		markMenuItem.Click += MarkSelectedOccurrences;
		this.ResumeLayout(false);
		((ISupportInitialize)summaryTextBox).EndInit();
		((ISupportInitialize)hintPictureBox).EndInit();
		((ISupportInitialize)hintTextBox).EndInit();
		((ISupportInitialize)legendTextBox).EndInit();
		tableLayoutPanel.ResumeLayout(false);
		tableLayoutPanel.PerformLayout();
		contextMenu.ResumeLayout(false);
		flowLayoutPanel.ResumeLayout(false);
	}
}
