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
		fpp.Text = Translator.Translate("Anzeigen", 11287, "", "");
		fpm.Text = Translator.Translate("&Uebernehmen", 10401, "", "");
		fpn.Text = Translator.Translate("Schliessen", 11290, "", "");
		fpr.Text = Translator.Translate("Aenderungen in folgendem Bauteilen sind nur möglich wenn die Datenqualität S11H und die Aktualität RT vorliegt.", 11281, "", "") + Environment.NewLine + Translator.Translate("Der IDN-Status darf auch nichts anderes als Projektiert sein.", 11282, "", "") + Environment.NewLine + Translator.Translate("Sonst müssen Änderungen manuell im Bauteil vorgenommen werden.", 11283, "", "");
		fpt.Text = Translator.Translate("Nur für den Inventorexport geeignet!", 11289, "", "");
		this.Text = Translator.Translate("Iproperties-Manager", 11280, "", "");
		fpu.Text = Translator.Translate("Zum Zielsystem übergeben", 11288, "", "");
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
			fpn.Visible = false;
			fpm.Text = Translator.Translate("OK", 10605, "", "");
			fpg.CheckBoxes = false;
		}
		// The minimum size is taken from the size at load, so the dialog can only grow beyond its
		// designed layout.
		this.MinimumSize = new Size(base.Width, base.Height);
		fpk.Text = Translator.Translate("Die folgenden Eigenschaften sind in {0} Bauteil(en) ungleich.", 11291, fpe, Ersetzungszeilen.Count.ToString());
		fps.BackColor = fpd;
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
					listViewItem2.Checked = array[3] != "False";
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
		if (!fpo.Items.Contains(fpu))
		{
			fpo.Items.Add(fpu);
		}
		if (fpb.SoftwareVersion.Major > 14)
		{
			if (fpb.DesignProjectManager.ActiveDesignProject.ProjectType != Inventor.DesignProjectTypeEnum.kVCPLiteProjectType)
			{
				fpo.Items.Remove(fpu);
			}
			// Only the first selected row is checked, even when several rows are selected.
			if (fpg.SelectedItems.Count == 0 || fpg.SelectedItems[0].BackColor != fpd)
			{
				fpo.Items.Remove(fpu);
			}
		}
		else
		{
			fpo.Items.Remove(fpu);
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
		fpo.SuspendLayout();
		((ISupportInitialize)fpk).BeginInit();
		((ISupportInitialize)fpq).BeginInit();
		((ISupportInitialize)fpr).BeginInit();
		((ISupportInitialize)fps).BeginInit();
		fpw.SuspendLayout();
		fpx.SuspendLayout();
		SuspendLayout();
		fpn.UseVisualStyleBackColor = true;
		fpn.Click += fqb;
		fpq.Image = Resources.lampe;
		fpq.Location = new Point(3, 261);
		fpq.Name = "pictureBox1";
		fpq.Size = new Size(32, 32);
		fpq.SizeMode = PictureBoxSizeMode.AutoSize;
		fpq.TabIndex = 7;
		fpq.TabStop = false;
		fpg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		fpg.CheckBoxes = true;
		fpg.Columns.AddRange(new ColumnHeader[3] { fph, fpi, fpj });
		fpw.SetColumnSpan(fpg, 5);
		fpg.ContextMenuStrip = fpo;
		fpg.FullRowSelect = true;
		fpg.GridLines = true;
		fpg.Location = new Point(3, 53);
		fpg.Margin = new Padding(3, 3, 3, 9);
		fpg.Name = "lvi";
		fpg.Size = new Size(593, 196);
		fpg.TabIndex = 2;
		fpg.UseCompatibleStateImageBehavior = false;
		fpg.View = System.Windows.Forms.View.Details;
		fpg.ColumnClick += fqh;
		fph.Text = "Root";
		fph.Width = 367;
		fpi.Text = "Klasse";
		fpi.Width = 79;
		fpj.Text = "neue Klasse";
		fpj.Width = 80;
		fpk.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		fpk.BeforeTouchSize = new Size(367, 42);
		fpk.Location = new Point(3, 3);
		fpk.Name = "textBoxExt2";
		fpk.ReadOnly = true;
		fpk.Size = new Size(409, 22);
		fpk.TabIndex = 3;
		fpw.SetColumnSpan(fpk, 3);
		fpl.AccessibleName = "Button";
		fpl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		fpl.Font = new Font("Calibri", 9f);
		fpl.ImageSize = new Size(32, 32);
		fpl.Location = new Point(137, 3);
		fpl.Name = "btnExportiertesDokument";
		fpl.Size = new Size(38, 38);
		fpl.Style.Image = Resources.NachExcel;
		fpl.TabIndex = 4;
		fpl.UseVisualStyleBackColor = true;
		fpl.Click += fpz;
		fpm.AccessibleName = "Button";
		fpm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		fpm.AutoSize = true;
		fpm.Font = new Font("Calibri", 9f);
		fpm.Location = new Point(510, 309);
		fpm.Name = "btnOk";
		fpm.Padding = new Padding(7, 0, 7, 0);
		fpm.Size = new Size(86, 28);
		fpm.TabIndex = 5;
		fpm.Text = "&Übernehmen";
		fpm.UseVisualStyleBackColor = true;
		fpm.Click += fqc;
		fpn.AccessibleName = "Button";
		fpn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		fpn.AutoSize = true;
		fpn.DialogResult = DialogResult.Cancel;
		fpn.Font = new Font("Calibri", 9f);
		fpn.Location = new Point(418, 309);
		fpn.Name = "btnCancel";
		fpn.Padding = new Padding(7, 0, 7, 0);
		fpn.Size = new Size(86, 28);
		fpn.TabIndex = 6;
		fpn.Text = "Schliessen";
		fpv.AccessibleName = "Button";
		fpv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		fpv.Font = new Font("Calibri", 9f);
		fpv.ImageSize = new Size(32, 32);
		fpv.Location = new Point(93, 3);
		fpv.Name = "btnImportiertesDokument";
		fpv.Size = new Size(38, 38);
		fpv.Style.Image = Resources.VonExcel;
		fpv.TabIndex = 11;
		fpv.UseVisualStyleBackColor = true;
		fpv.Click += fqa;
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
		fpw.Dock = DockStyle.Fill;
		fpw.Location = new Point(9, 9);
		fpw.Name = "tableLayoutPanel1";
		fpw.RowCount = 4;
		fpw.RowStyles.Add(new RowStyle());
		fpw.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		fpw.RowStyles.Add(new RowStyle());
		fpw.RowStyles.Add(new RowStyle());
		fpw.Size = new Size(599, 340);
		fpw.TabIndex = 12;
		fpr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		fpr.BackColor = SystemColors.Window;
		fpr.BeforeTouchSize = new Size(367, 42);
		fpr.BorderStyle = BorderStyle.None;
		fpr.Location = new Point(45, 261);
		fpr.Multiline = true;
		fpr.Name = "textBoxExt5";
		fpr.ReadOnly = true;
		fpw.SetColumnSpan(fpr, 2);
		fpr.Size = new Size(367, 42);
		fpr.TabIndex = 11;
		fpr.Text = "Aenderungen in folgendem Bauteilen sind nur möglich wenn die Datenqualität S11H und die Aktualität RT vorliegt. Der IDN-Status darf auch nichts anderes als Projektiert sein. Sonst müssen Änderungen manuell im Bauteil vorgenommen werden.";
		fpx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		fpw.SetColumnSpan(fpx, 2);
		fpx.AutoSize = true;
		fpx.Controls.Add(fpl);
		fpx.Controls.Add(fpv);
		fpx.FlowDirection = FlowDirection.RightToLeft;
		fpx.Location = new Point(418, 3);
		fpx.Name = "flowLayoutPanel1";
		fpx.Size = new Size(178, 44);
		fpx.TabIndex = 13;
		fps.BackColor = Color.Salmon;
		fps.BeforeTouchSize = new Size(367, 42);
		fps.BorderStyle = BorderStyle.None;
		fps.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
		fps.Location = new Point(3, 309);
		fps.Multiline = true;
		fps.Name = "textBoxExt1";
		fps.ReadOnly = true;
		fps.Size = new Size(36, 21);
		fps.TabIndex = 11;
		fps.Text = "          ";
		fpt.AutoSize = true;
		fpw.SetColumnSpan(fpt, 2);
		fpt.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
		fpt.Location = new Point(45, 309);
		fpt.Margin = new Padding(3);
		fpt.Name = "label1";
		fpt.Size = new Size(233, 17);
		fpt.TabIndex = 12;
		fpt.Text = "Nur für den Inventorexport geeignet!";
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.AutoScaleDimensions = new SizeF(96f, 96f);
		this.CancelButton = fpn;
		this.ClientSize = new Size(617, 358);
		this.Controls.Add(fpw);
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
		this.FormClosing += fqd;
		this.Load += fpy;
		fpo.Items.AddRange(new ToolStripItem[2] { fpp, fpu });
		fpo.Name = "contextMenuStrip1";
		fpo.Size = new Size(204, 48);
		fpo.Opening += fqe;
		fpp.Name = "ÖffnenToolStripMenuItem";
		fpp.Size = new Size(203, 22);
		fpp.Text = "&Öffnen";
		fpp.Click += fqf;
		fpu.Name = "MarkierenToolStripMenuItem";
		fpu.Size = new Size(203, 22);
		fpu.Text = "Marki&eren";
		fpu.Click += fqg;
		this.ResumeLayout(false);
		((ISupportInitialize)fpk).EndInit();
		((ISupportInitialize)fpq).EndInit();
		((ISupportInitialize)fpr).EndInit();
		((ISupportInitialize)fps).EndInit();
		fpw.ResumeLayout(false);
		fpw.PerformLayout();
		fpo.ResumeLayout(false);
		fpx.ResumeLayout(false);
	}
}
