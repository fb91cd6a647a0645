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
	private readonly Inventor.Application fpb;

	/// <summary>
	/// This colour marks rows whose flag is "False". It is also used as the text-background of the
	/// legend box.
	/// </summary>
	private readonly Color fpd = Color.Salmon;

	private readonly ListViewColumnSorter fpc;

	private readonly string fpe;

	/// <summary>
	/// Each entry is semicolon-separated: path;current;new;flag. The list is read on load and
	/// rewritten on confirm.
	/// </summary>
	public List<string> Ersetzungszeilen;

	/// <summary>
	/// Holds one check state per list row, in list order. It is filled only when confirming.
	/// </summary>
	public List<bool> Ersetzungsliste;

	public bool Ersetzen;

	private IContainer fpf;

	private ListView fpg;

	private ColumnHeader fph;

	private ColumnHeader fpi;

	private ColumnHeader fpj;

	private TextBoxExt fpk;

	private SfButton fpl;

	private SfButton fpm;

	private SfButton fpn;

	private ContextMenuStrip fpo;

	private ToolStripMenuItem fpp;

	private PictureBox fpq;

	private TextBoxExt fpr;

	private TextBoxExt fps;

	private Label fpt;

	private ToolStripMenuItem fpu;

	private SfButton fpv;

	private TableLayoutPanel fpw;

	private FlowLayoutPanel fpx;

	public FrmIPropProtokoll(Inventor.Application oApp, int parentHandle, string _titel)
	{
		fqi();
		fpb = oApp;
		fph.Text = Translator.Translate("WURZEL", 11284, "", "");
		fpi.Text = Translator.Translate("KLASSENNAME", 11285, "", "");
		fpj.Text = Translator.Translate("NEUE KLASSE", 11286, "", "");
		((ToolStripItem)fpp).Text = Translator.Translate("Anzeigen", 11287, "", "");
		((Control)fpm).Text = Translator.Translate("&Uebernehmen", 10401, "", "");
		((Control)fpn).Text = Translator.Translate("Schliessen", 11290, "", "");
		((Control)fpr).Text = Translator.Translate("Aenderungen in folgendem Bauteilen sind nur möglich wenn die Datenqualität S11H und die Aktualität RT vorliegt.", 11281, "", "") + Environment.NewLine + Translator.Translate("Der IDN-Status darf auch nichts anderes als Projektiert sein.", 11282, "", "") + Environment.NewLine + Translator.Translate("Sonst müssen Änderungen manuell im Bauteil vorgenommen werden.", 11283, "", "");
		((Control)fpt).Text = Translator.Translate("Nur für den Inventorexport geeignet!", 11289, "", "");
		this.Text = Translator.Translate("Iproperties-Manager", 11280, "", "");
		((ToolStripItem)fpu).Text = Translator.Translate("Zum Zielsystem übergeben", 11288, "", "");
		// Sets the owner window to the given parent handle, so the dialog stays above that window.
		User32DllHelper.SetWindowLongPtr64(Handle, User32DllHelper.GWLParameter.GWLP_HWNDPARENT, parentHandle);
		fpc = new ListViewColumnSorter();
		fpg.ListViewItemSorter = fpc;
		fpe = _titel;
	}

	private void fpy(object sender, EventArgs e)
	{
		// Without Ersetzen the dialog is view-only: there is no close button, OK replaces Take
		// over, and there are no checkboxes.
		if (!Ersetzen)
		{
			((Control)fpn).Visible = false;
			((Control)fpm).Text = Translator.Translate("OK", 10605, "", "");
			fpg.CheckBoxes = false;
		}
		// The minimum size is taken from the size at load, so the dialog can only grow beyond its
		// designed layout.
		this.MinimumSize = new Size(base.Width, base.Height);
		((Control)fpk).Text = Translator.Translate("Die folgenden Eigenschaften sind in {0} Bauteil(en) ungleich.", 11291, fpe, Ersetzungszeilen.Count.ToString());
		((Control)fps).BackColor = fpd;
		// Each entry is split on the "#&" the manager's preview writes between its fields. One field
		// adds a plain item; four fields (path, current value, new value, flag) add a full row; any
		// other count is dropped, so the list can be shorter than Ersetzungszeilen.
		foreach (string Ersetzungszeile in Ersetzungszeilen)
		{
			string[] array = Ersetzungszeile.Split(new[] { "#&" }, StringSplitOptions.None);
			ListViewItem listViewItem = new ListViewItem(array[0]);
			if (array.Length == 1)
			{
				fpg.Items.Add(listViewItem);
				continue;
			}
			if (array.Length == 4)
			{
				ListViewItem listViewItem2 = new ListViewItem(array[0]);
				listViewItem2.SubItems.Add(array[1]);
				if (Ersetzen)
				{
					// Only the exact text "False" clears the checkbox. Any other flag text,
					// including empty, leaves the row ticked.
					listViewItem2.Checked = ((!(array[3] == "False")) ? true : false);
					string text = array[2];
					if (text.Length == 0)
					{
						// An empty new value is replaced by spaces so the third cell keeps some
						// width. The spaces are read back as the new value when confirming.
						text = "     ";
					}
					// Without Ersetzen only two cells are added, so items have no third sub-item
					// in that mode.
					listViewItem2.SubItems.Add(text);
				}
				// Rows flagged "False" get the salmon colour. This colour matches the legend box
				// and is what the context menu and the highlight action test for.
				if (array[3] == "False")
				{
					listViewItem2.BackColor = fpd;
				}
				fpg.Items.Add(listViewItem2);
			}
		}
	}

	private void fpz(object sender, EventArgs e)
	{
		using SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Title = Translator.Translate("Protokoll exportieren als", 11292, "", "");
		saveFileDialog.DefaultExt = "xlsx";
		saveFileDialog.Filter = "Excel 2007 oder neuer Dateien (*.xlsx)|*.xlsx";
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		int count = fpg.Columns.Count;
		DataTable dataTable = new DataTable(Translator.Translate("iPropertiesÄnderungen im Vaultprojekt", 11293, "", ""));
		for (int i = 0; i < count; i++)
		{
			dataTable.Columns.Add(fpg.Columns[i].Text, typeof(string));
		}
		int num = 0;
		while (num < fpg.Items.Count)
		{
			DataRow dataRow = dataTable.NewRow();
			for (int j = 0; j < count; j++)
			{
				// Items built from a one-field entry have a single sub-item. Their missing cells
				// stay DBNull in the exported row.
				if (fpg.Items[num].SubItems.Count > j)
				{
					dataRow[j] = fpg.Items[num].SubItems[j].Text;
				}
			}
			dataTable.Rows.Add(dataRow);
			num++;
		}
		XlsxIO.ExportDataTable(dataTable, saveFileDialog.FileName, false, 1, 1);
	}

	private void fqa(object sender, EventArgs e)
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
		// The sheet is accepted only with exactly three columns named like the translated headers.
		// A file exported under another language fails here.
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
			for (int i = 0; i < fpg.Items.Count && i < dataTable.Rows.Count; i++)
			{
				ListViewItem listViewItem = fpg.Items[i];
				// These three sub-items exist only in Ersetzen mode. Missing cells, such as the
				// third one in view-only mode, are skipped.
				for (int j = 0; j < 3; j++)
				{
					if (listViewItem.SubItems.Count > j)
					{
						listViewItem.SubItems[j].Text = (string)dataTable.Rows[i][j];
					}
				}
			}
		}
	}

	private void fqb(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	private void fqc(object sender, EventArgs e)
	{
		// Ersetzungsliste is always rebuilt. Ersetzungszeilen is replaced only in Ersetzen mode;
		// otherwise the caller keeps its input list.
		Ersetzungsliste = new List<bool>();
		if (Ersetzen)
		{
			Ersetzungszeilen = new List<string>();
			foreach (ListViewItem item in fpg.Items)
			{
				Ersetzungsliste.Add(item.Checked);
				// The rebuilt entry keeps a trailing ';', so it splits into four fields with an
				// empty last one. Its position matches the same index in Ersetzungsliste and
				// follows the current sort order of the list.
				Ersetzungszeilen.Add(item.SubItems[0].Text + ";" + (item.SubItems.Count > 1 ? item.SubItems[1].Text : "") + ";" + (item.SubItems.Count > 2 ? item.SubItems[2].Text : "") + ";");
			}
		}
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void fqd(object sender, FormClosingEventArgs e)
	{
	}

	private void fqe(object sender, CancelEventArgs e)
	{
		// The highlight entry stays only if three things hold: version major above 14, a project
		// of the Vault-lite type, and a first selected row that is salmon. The item is put back
		// first on every opening and removed again when a condition fails.
		if (!((ToolStrip)fpo).Items.Contains(fpu))
		{
			((ToolStrip)fpo).Items.Add(fpu);
		}
		if (fpb.SoftwareVersion.Major > 14)
		{
			if (fpb.DesignProjectManager.ActiveDesignProject.ProjectType != Inventor.DesignProjectTypeEnum.kVCPLiteProjectType)
			{
				((ToolStrip)fpo).Items.Remove(fpu);
			}
			// Only the first selected row is checked, even when several rows are selected.
			if (fpg.SelectedItems.Count == 0 || fpg.SelectedItems[0].BackColor != fpd)
			{
				((ToolStrip)fpo).Items.Remove(fpu);
			}
		}
		else
		{
			((ToolStrip)fpo).Items.Remove(fpu);
		}
	}

	private void fqf(object sender, EventArgs e)
	{
		if (fpg.SelectedItems.Count > 0)
		{
			string fullDocumentName = fpg.SelectedItems[0].Text;
			// The first column holds the full document path. The dialog's current visibility
			// decides whether the document opens visibly.
			fpb.Documents.Open(fullDocumentName, base.Visible);
		}
	}

	private void fqg(object sender, EventArgs e)
	{
		try
		{
			// The active document is cast to an assembly further down. Any other document type
			// throws, is swallowed, and ends in the failure message.
			Inventor.SelectSet selectSet = ((Inventor.Document)fpb.ActiveDocument).SelectSet;
			selectSet.Clear();
			Inventor.ObjectCollection objectCollection = fpb.TransientObjects.CreateObjectCollection();
			foreach (ListViewItem selectedItem in fpg.SelectedItems)
			{
				string text = selectedItem.Text;
				Inventor.Document document = fpb.Documents.get_ItemByName(text);
				Inventor.ComponentOccurrencesEnumerator componentOccurrencesEnumerator = ((Inventor.AssemblyDocument)fpb.ActiveDocument).ComponentDefinition.Occurrences.get_AllReferencedOccurrences(document);
				if (componentOccurrencesEnumerator.Count > 0)
				{
					// Only the first referenced occurrence is selected, because the Inventor
					// enumerator is 1-based.
					objectCollection.Add(componentOccurrencesEnumerator[1]);
				}
			}
			// This is reached when nothing was found or an exception occurred. Both cases end in
			// the same failure message.
			if (objectCollection.Count > 0)
			{
				selectSet.SelectMultiple(objectCollection);
				fpb.CommandManager.ControlDefinitions["AppShowSelectBrowserCmd"].Execute();
				foreach (ListViewItem listViewItem in fpg.SelectedItems)
				{
					// Read-only files keep their colour and check state. Only writable files are
					// cleared and ticked.
					if (frmIpropManager.DateiHatSchreibschutz(listViewItem.Text))
					{
						continue;
					}
					listViewItem.BackColor = SystemColors.Window;
					listViewItem.Font = Control.DefaultFont;
					if (fpg.CheckBoxes)
					{
						listViewItem.Checked = true;
					}
				}
				// The selection is cleared again once the browser command has run.
				selectSet.Clear();
				return;
			}
		}
		catch
		{
		}
		MessageBoxAdv.Show(this, Translator.Translate("Die Bauteile konnten nicht markiert werden.", 11296, "", ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	private void fqh(object sender, ColumnClickEventArgs e)
	{
		// Clicking the sorted column again flips the order. Clicking a new column starts ascending
		// without setting an icon.
		if (e.Column == fpc.SortColumn)
		{
			if (fpc.Order == SortOrder.Ascending)
			{
				fpc.Order = SortOrder.Descending;
				fpg.SetSortIcon(e.Column, SortOrder.Descending);
			}
			else
			{
				fpc.Order = SortOrder.Ascending;
				fpg.SetSortIcon(e.Column, SortOrder.Ascending);
			}
		}
		else
		{
			fpc.SortColumn = e.Column;
			fpc.Order = SortOrder.Ascending;
		}
		fpg.Sort();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && fpf != null)
		{
			fpf.Dispose();
		}
		base.Dispose(disposing);
	}

	private void fqi()
	{
		fpf = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmIPropProtokoll));
		fpg = new ListView();
		fph = new ColumnHeader();
		fpi = new ColumnHeader();
		fpj = new ColumnHeader();
		fpo = new ContextMenuStrip(fpf);
		fpp = new ToolStripMenuItem();
		fpu = new ToolStripMenuItem();
		fpk = new TextBoxExt();
		fpl = new SfButton();
		fpm = new SfButton();
		fpn = new SfButton();
		fpq = new PictureBox();
		fpr = new TextBoxExt();
		fps = new TextBoxExt();
		fpt = new Label();
		fpv = new SfButton();
		fpw = new TableLayoutPanel();
		fpx = new FlowLayoutPanel();
		((Control)fpo).SuspendLayout();
		((ISupportInitialize)fpk).BeginInit();
		((ISupportInitialize)fpq).BeginInit();
		((ISupportInitialize)fpr).BeginInit();
		((ISupportInitialize)fps).BeginInit();
		((Control)fpw).SuspendLayout();
		((Control)fpx).SuspendLayout();
		SuspendLayout();
		((ButtonBase)fpn).UseVisualStyleBackColor = true;
		((Control)fpn).Click += fqb;
		fpq.Image = Resources.lampe;
		((Control)fpq).Location = new Point(3, 261);
		((Control)fpq).Name = "pictureBox1";
		((Control)fpq).Size = new Size(32, 32);
		fpq.SizeMode = PictureBoxSizeMode.AutoSize;
		fpq.TabIndex = 7;
		fpq.TabStop = false;
		((Control)fpg).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		fpg.CheckBoxes = true;
		fpg.Columns.AddRange(new ColumnHeader[3] { fph, fpi, fpj });
		fpw.SetColumnSpan(fpg, 5);
		((Control)fpg).ContextMenuStrip = fpo;
		fpg.FullRowSelect = true;
		fpg.GridLines = true;
		((Control)fpg).Location = new Point(3, 53);
		((Control)fpg).Margin = new Padding(3, 3, 3, 9);
		((Control)fpg).Name = "lvi";
		((Control)fpg).Size = new Size(593, 196);
		((Control)fpg).TabIndex = 2;
		fpg.UseCompatibleStateImageBehavior = false;
		fpg.View = System.Windows.Forms.View.Details;
		fpg.ColumnClick += fqh;
		fph.Text = "Root";
		fph.Width = 367;
		fpi.Text = "Klasse";
		fpi.Width = 79;
		fpj.Text = "neue Klasse";
		fpj.Width = 80;
		((Control)fpk).Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		fpk.BeforeTouchSize = new Size(367, 42);
		((Control)fpk).Location = new Point(3, 3);
		((Control)fpk).Name = "textBoxExt2";
		((TextBoxBase)fpk).ReadOnly = true;
		((Control)fpk).Size = new Size(409, 22);
		((Control)fpk).TabIndex = 3;
		fpw.SetColumnSpan(fpk, 3);
		((Control)fpl).AccessibleName = "Button";
		((Control)fpl).Anchor = AnchorStyles.Top | AnchorStyles.Right;
		((Control)fpl).Font = new Font("Calibri", 9f);
		fpl.ImageSize = new Size(32, 32);
		((Control)fpl).Location = new Point(137, 3);
		((Control)fpl).Name = "btnExportiertesDokument";
		((Control)fpl).Size = new Size(38, 38);
		fpl.Style.Image = Resources.NachExcel;
		((Control)fpl).TabIndex = 4;
		((ButtonBase)fpl).UseVisualStyleBackColor = true;
		((Control)fpl).Click += fpz;
		((Control)fpm).AccessibleName = "Button";
		((Control)fpm).Anchor = AnchorStyles.Top | AnchorStyles.Right;
		((Control)fpm).AutoSize = true;
		((Control)fpm).Font = new Font("Calibri", 9f);
		((Control)fpm).Location = new Point(510, 309);
		((Control)fpm).Name = "btnOk";
		fpm.Padding = new Padding(7, 0, 7, 0);
		((Control)fpm).Size = new Size(86, 28);
		((Control)fpm).TabIndex = 5;
		((Control)fpm).Text = "Ã&\u0088bernehmen";
		((ButtonBase)fpm).UseVisualStyleBackColor = true;
		((Control)fpm).Click += fqc;
		((Control)fpn).AccessibleName = "Button";
		((Control)fpn).Anchor = AnchorStyles.Top | AnchorStyles.Right;
		((Control)fpn).AutoSize = true;
		((Button)fpn).DialogResult = DialogResult.Cancel;
		((Control)fpn).Font = new Font("Calibri", 9f);
		((Control)fpn).Location = new Point(418, 309);
		((Control)fpn).Name = "btnCancel";
		fpn.Padding = new Padding(7, 0, 7, 0);
		((Control)fpn).Size = new Size(86, 28);
		((Control)fpn).TabIndex = 6;
		((Control)fpn).Text = "Schliessen";
		((Control)fpv).AccessibleName = "Button";
		((Control)fpv).Anchor = AnchorStyles.Top | AnchorStyles.Right;
		((Control)fpv).Font = new Font("Calibri", 9f);
		fpv.ImageSize = new Size(32, 32);
		((Control)fpv).Location = new Point(93, 3);
		((Control)fpv).Name = "btnImportiertesDokument";
		((Control)fpv).Size = new Size(38, 38);
		fpv.Style.Image = Resources.VonExcel;
		((Control)fpv).TabIndex = 11;
		((ButtonBase)fpv).UseVisualStyleBackColor = true;
		((Control)fpv).Click += fqa;
		fpw.ColumnCount = 5;
		fpw.ColumnStyles.Add(new ColumnStyle());
		fpw.ColumnStyles.Add(new ColumnStyle());
		fpw.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		fpw.ColumnStyles.Add(new ColumnStyle());
		fpw.ColumnStyles.Add(new ColumnStyle());
		fpw.Controls.Add(fpr, 1, 2);
		fpw.Controls.Add(fpq, 0, 2);
		fpw.Controls.Add(fpx, 3, 0);
		fpw.Controls.Add(fps, 0, 3);
		fpw.Controls.Add(fpt, 1, 3);
		fpw.Controls.Add(fpg, 0, 1);
		fpw.Controls.Add(fpn, 3, 3);
		fpw.Controls.Add(fpm, 4, 3);
		fpw.Controls.Add(fpk, 0, 0);
		((Control)fpw).Dock = DockStyle.Fill;
		((Control)fpw).Location = new Point(9, 9);
		((Control)fpw).Name = "tableLayoutPanel1";
		fpw.RowCount = 4;
		fpw.RowStyles.Add(new RowStyle());
		fpw.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		fpw.RowStyles.Add(new RowStyle());
		fpw.RowStyles.Add(new RowStyle());
		((Control)fpw).Size = new Size(599, 340);
		((Control)fpw).TabIndex = 12;
		((Control)fpr).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		((Control)fpr).BackColor = SystemColors.Window;
		fpr.BeforeTouchSize = new Size(367, 42);
		((TextBoxBase)fpr).BorderStyle = BorderStyle.None;
		((Control)fpr).Location = new Point(45, 261);
		((TextBoxBase)fpr).Multiline = true;
		((Control)fpr).Name = "textBoxExt5";
		((TextBoxBase)fpr).ReadOnly = true;
		fpw.SetColumnSpan(fpr, 2);
		((Control)fpr).Size = new Size(367, 42);
		((Control)fpr).TabIndex = 11;
		((Control)fpr).Text = "Aenderungen in folgendem Bauteilen sind nur möglich wenn die Datenqualität S11H und die Aktualität RT vorliegt. Der IDN-Status darf auch nichts anderes als Projektiert sein. Sonst müssen Änderungen manuell im Bauteil vorgenommen werden.";
		((Control)fpx).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		fpw.SetColumnSpan(fpx, 2);
		((Control)fpx).AutoSize = true;
		((Control)fpx).Controls.Add(fpl);
		((Control)fpx).Controls.Add(fpv);
		fpx.FlowDirection = FlowDirection.RightToLeft;
		((Control)fpx).Location = new Point(418, 3);
		((Control)fpx).Name = "flowLayoutPanel1";
		((Control)fpx).Size = new Size(178, 44);
		((Control)fpx).TabIndex = 13;
		((Control)fps).BackColor = Color.Salmon;
		fps.BeforeTouchSize = new Size(367, 42);
		((TextBoxBase)fps).BorderStyle = BorderStyle.None;
		((Control)fps).Font = new Font("Verdana", 9.75f, FontStyle.Bold);
		((Control)fps).Location = new Point(3, 309);
		((TextBoxBase)fps).Multiline = true;
		((Control)fps).Name = "textBoxExt1";
		((TextBoxBase)fps).ReadOnly = true;
		((Control)fps).Size = new Size(36, 21);
		((Control)fps).TabIndex = 11;
		((Control)fps).Text = "          ";
		((Control)fpt).AutoSize = true;
		fpw.SetColumnSpan(fpt, 2);
		((Control)fpt).Font = new Font("Verdana", 9.75f, FontStyle.Bold);
		((Control)fpt).Location = new Point(45, 309);
		((Control)fpt).Margin = new Padding(3);
		((Control)fpt).Name = "label1";
		((Control)fpt).Size = new Size(233, 17);
		((Control)fpt).TabIndex = 12;
		((Control)fpt).Text = "Nur für den Inventorexport geeignet!";
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.AutoScaleDimensions = new SizeF(96f, 96f);
		((SfForm)this).CancelButton = fpn;
		((Form)this).ClientSize = new Size(617, 358);
		((Control)this).Controls.Add(fpw);
		((Control)this).Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((Form)this).Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		((Form)this).MaximizeBox = false;
		((Form)this).MinimizeBox = false;
		((Control)this).Name = "FrmIPropProtokoll";
		((SfForm)this).Padding = new Padding(9);
		((Form)this).SizeGripStyle = SizeGripStyle.Show;
		((Form)this).StartPosition = FormStartPosition.CenterParent;
		((SfForm)this).Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		((SfForm)this).Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
		this.Text = "Iproperties-Manager";
		((Form)this).FormClosing += fqd;
		((Form)this).Load += fpy;
		((ToolStrip)fpo).Items.AddRange(new ToolStripItem[2] { fpp, fpu });
		((Control)fpo).Name = "contextMenuStrip1";
		((Control)fpo).Size = new Size(204, 48);
		((ToolStripDropDown)fpo).Opening += fqe;
		((ToolStripItem)fpp).Name = "ÖffnenToolStripMenuItem";
		((ToolStripItem)fpp).Size = new Size(203, 22);
		((ToolStripItem)fpp).Text = "Ã&\u0096ffnen";
		((ToolStripItem)fpp).Click += fqf;
		((ToolStripItem)fpu).Name = "MarkierenToolStripMenuItem";
		((ToolStripItem)fpu).Size = new Size(203, 22);
		((ToolStripItem)fpu).Text = "Marki&eren";
		((ToolStripItem)fpu).Click += fqg;
		((Control)this).ResumeLayout(false);
		((ISupportInitialize)fpk).EndInit();
		((ISupportInitialize)fpq).EndInit();
		((ISupportInitialize)fpr).EndInit();
		((ISupportInitialize)fps).EndInit();
		((Control)fpw).ResumeLayout(false);
		((Control)fpw).PerformLayout();
		((Control)fpo).ResumeLayout(false);
		((Control)fpx).ResumeLayout(false);
	}
}
