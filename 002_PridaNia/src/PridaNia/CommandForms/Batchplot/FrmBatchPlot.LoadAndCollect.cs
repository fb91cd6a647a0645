/*
 * Fills the batch plot form from stored settings and collects the drawings to plot into FileTable.
 * LoadSettings places the window, restores the paper-size mappings and options, attaches to
 * Inventor or starts it, builds the tree grid columns and, for an assembly, fills the BOM view and
 * sort filter choices. CollectDrawings then gathers drawings from an optional folder scan, the
 * active document and either all referenced documents or the rows of the chosen BOM view, sorts
 * them by the DesktopName column and hands the table to PopulateFileTree. CountBomRows supplies
 * the row count that sizes the progress bar. The grid column names set up in LoadSettings are
 * looked up by name in CollectDrawings, so both must agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls.AdvancedDataGridView;
using Inventor;
using IT2023Translate;
using PridaNia.Properties;
using FendaDor;
using Syncfusion.Windows.Forms.Tools;

namespace PridaNia.CommandForms.Batchplot
{
	public partial class FrmBatchPlot : Form
	{
		private void LoadSettings(object sender, EventArgs e)
		{
			// The saved position is used only if some screen's working area contains it; otherwise
			// the form opens 100 pixels right of and below the Inventor window.
			System.Drawing.Point location = Settings.Default.BatchPlot_LetztePos;
			bool flag = false;
			foreach (Screen screen in Screen.AllScreens)
			{
				if (screen.WorkingArea.Contains(location))
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				location = new System.Drawing.Point(InventorApp.Left + 100, InventorApp.Top + 100);
			}
			base.Location = location;
			fileTreeGrid.Nodes.Clear();
			// The translated text becomes the last choice of every paper-size box, after the five
			// ISO sizes.
			string emptySize = Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 608", 10436, "", "");
			comboBoxFormatA0.Items.Clear();
			comboBoxFormatA1.Items.Clear();
			comboBoxFormatA2.Items.Clear();
			comboBoxFormatA3.Items.Clear();
			comboBoxFormatA4.Items.Clear();
			comboBoxFormatA0.Items.AddRange(new object[]
			{
				"ISO A0",
				"ISO A1",
				"ISO A2",
				"ISO A3",
				"ISO A4",
				emptySize
			});
			comboBoxFormatA1.Items.AddRange(new object[]
			{
				"ISO A0",
				"ISO A1",
				"ISO A2",
				"ISO A3",
				"ISO A4",
				emptySize
			});
			comboBoxFormatA2.Items.AddRange(new object[]
			{
				"ISO A0",
				"ISO A1",
				"ISO A2",
				"ISO A3",
				"ISO A4",
				emptySize
			});
			comboBoxFormatA3.Items.AddRange(new object[]
			{
				"ISO A0",
				"ISO A1",
				"ISO A2",
				"ISO A3",
				"ISO A4",
				emptySize
			});
			comboBoxFormatA4.Items.AddRange(new object[]
			{
				"ISO A0",
				"ISO A1",
				"ISO A2",
				"ISO A3",
				"ISO A4",
				emptySize
			});
			// A stored mapping is selected by its text; with nothing stored the defaults run in
			// reverse, so A0 selects index 4 ("ISO A4"), A1 "ISO A3", and so on down to A4
			// selecting "ISO A0".
			if (Settings.Default.BatchPlot_A0.Length != 0)
			{
				comboBoxFormatA0.SelectedItem = Settings.Default.BatchPlot_A0;
			}
			else
			{
				comboBoxFormatA0.SelectedIndex = 4;
			}
			if (Settings.Default.BatchPlot_A1.Length != 0)
			{
				comboBoxFormatA1.SelectedItem = Settings.Default.BatchPlot_A1;
			}
			else
			{
				comboBoxFormatA1.SelectedIndex = 3;
			}
			if (Settings.Default.BatchPlot_A2.Length != 0)
			{
				comboBoxFormatA2.SelectedItem = Settings.Default.BatchPlot_A2;
			}
			else
			{
				comboBoxFormatA2.SelectedIndex = 2;
			}
			if (Settings.Default.BatchPlot_A3.Length != 0)
			{
				comboBoxFormatA3.SelectedItem = Settings.Default.BatchPlot_A3;
			}
			else
			{
				comboBoxFormatA3.SelectedIndex = 1;
			}
			if (Settings.Default.BatchPlot_A4.Length != 0)
			{
				comboBoxFormatA4.SelectedItem = Settings.Default.BatchPlot_A4;
			}
			else
			{
				comboBoxFormatA4.SelectedIndex = 0;
			}
			string s;
			// bool.TryParse leaves the value false when the stored text is missing or not a
			// boolean, so the box then starts unchecked.
			Configuration.ReadLine("TextDruckmanSettings", "KumulierterDruck", out s);
			bool cumulative;
			bool.TryParse(s, out cumulative);
			PlotMarkCheckBox.Checked = cumulative;
			string text;
			Configuration.ReadLine("CommonItSettings", "Sonderzeichenersetzung", out text);
			// An empty stored value falls back to "-_".
			if (text.Length > 0)
			{
				fileNameBox.Text = text;
			}
			else
			{
				fileNameBox.Text = "-_";
			}
			Settings.Default.BatchPlot_PfadZumScannen = scanPathBox.Text;
			ScheduleCheckBox.Checked = Settings.Default.BatchPlot_StartzeitVerwenden;
			// A failure while formatting the stored start time is ignored and the box keeps its
			// text.
			try
			{
				startTimeBox.Text = Settings.Default.BatchPlot_Startzeit.ToShortTimeString();
			}
			catch
			{
			}
			// An Inventor instance already running is reused first; only when none can be obtained
			// is a new one created below.
			if (InventorApp == null)
			{
				try
				{
					InventorApp = (Marshal2.GetActiveObject("Inventor.Application") as Inventor.Application);
				}
				catch
				{
				}
			}
			if (InventorApp == null)
			{
				// The form is shown before the wait dialog so the dialog has an owner. The new
				// instance is polled every 100 ms until it reports Ready, and IsBatchRunning is
				// set only on this path.
				Show();
				FrmBitteWarten frmBitteWarten = new FrmBitteWarten();
				frmBitteWarten.Show(this);
				frmBitteWarten.TopMost = true;
				System.Type inventorType = System.Type.GetTypeFromProgID("Inventor.Application");
				InventorApp = (Activator.CreateInstance(inventorType) as Inventor.Application);
				do
				{
					Thread.Sleep(100);
				}
				while (!InventorApp.Ready);
				IsBatchRunning = true;
				frmBitteWarten.Close();
			}
			InventorApp.Visible = true;
			// The column names given here ("Name", "Exclude", "DesktopName", "Itemnumber", "Size")
			// are the keys other code uses to reach them, for example "DesktopName" in
			// CollectDrawings.
			TreeGridColumn treeGridColumn = new TreeGridColumn();
			treeGridColumn.DefaultNodeImage = null;
			treeGridColumn.HeaderText = Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 675", 10437, "", "");
			treeGridColumn.Name = "Name";
			treeGridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			treeGridColumn.Width = 200;
			treeGridColumn.ReadOnly = true;
			this.fileTreeGrid.Columns.Add(treeGridColumn);
			treeGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
			dataGridViewCheckBoxColumn.Width = 50;
			dataGridViewCheckBoxColumn.HeaderText = Translator.Translate("Exclude", 10438, "", "");
			dataGridViewCheckBoxColumn.Name = "Exclude";
			dataGridViewCheckBoxColumn.ReadOnly = false;
			dataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.fileTreeGrid.Columns.Add(dataGridViewCheckBoxColumn);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.Width = 100;
			dataGridViewTextBoxColumn.HeaderText = Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 694", 10439, "", "");
			dataGridViewTextBoxColumn.Name = "DesktopName";
			dataGridViewTextBoxColumn.ReadOnly = true;
			dataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.fileTreeGrid.Columns.Add(dataGridViewTextBoxColumn);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.Width = 100;
			dataGridViewTextBoxColumn2.HeaderText = "Itemnumber";
			dataGridViewTextBoxColumn2.Name = "Itemnumber";
			dataGridViewTextBoxColumn2.Visible = false;
			this.fileTreeGrid.Columns.Add(dataGridViewTextBoxColumn2);
			DataGridViewComboBoxColumn dataGridViewComboBoxColumn = new DataGridViewComboBoxColumn();
			// The Size column offers the entries of DefaultPlotValues.
			dataGridViewComboBoxColumn.Items.AddRange(DefaultPlotValues);
			dataGridViewComboBoxColumn.Name = "Size";
			dataGridViewComboBoxColumn.HeaderText = Translator.Translate("Size", 10440, "", "");
			dataGridViewComboBoxColumn.Width = 90;
			this.fileTreeGrid.Columns.Add(dataGridViewComboBoxColumn);
			// When FileTable already holds rows, the tree is built from them and the BOM and
			// filter setup below is skipped.
			if (this.FileTable.Rows.Count > 0)
			{
				this.PopulateFileTree();
				return;
			}
			// Paper-size mapping is only available when the active document is an assembly.
			this.groupBoxFormat.Enabled = (InventorApp.ActiveDocumentType == DocumentTypeEnum.kAssemblyDocumentObject);
			if (InventorApp.ActiveDocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
			{
				BOM bom = ((AssemblyDocument)InventorApp.ActiveDocument).ComponentDefinition.BOM;
				this.bomStructureComboBox.Items.Clear();
				// The loop starts at the second BOM view, so the first view in the collection is
				// never offered.
				for (int i = 2; i <= bom.BOMViews.Count; i++)
				{
					BOMView bomview = bom.BOMViews[i];
					this.bomStructureComboBox.Items.Add(bomview.Name);
				}
				if (this.bomStructureComboBox.Items.Count > 0)
				{
					this.bomStructureComboBox.SelectedIndex = 0;
					// The first view is selected by default and replaced by the saved one only
					// when that name is still offered.
					if (!string.IsNullOrEmpty(Settings.Default.BatchPlot_LetzteStueckliStruktur) && this.bomStructureComboBox.Items.Contains(Settings.Default.BatchPlot_LetzteStueckliStruktur))
					{
						this.bomStructureComboBox.SelectedItem = Settings.Default.BatchPlot_LetzteStueckliStruktur;
					}
					// For the view named by translation 10408 the checkbox mirrors the BOM setting
					// inverted: checked means all levels, unchecked means first level only.
					if (this.bomStructureComboBox.SelectedItem.ToString() == Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1051", 10408, "", ""))
					{
						this.bomSortCheckBox.Checked = !bom.StructuredViewFirstLevelOnly;
					}
					this.comboBoxFileType.Enabled = true;
					this.comboBoxFileType.Items.Clear();
					// The two translated entries always come first, so index 0 is the first of
					// them.
					this.comboBoxFileType.Items.Add(Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1076", 10441, "", ""));
					this.comboBoxFileType.Items.Add(Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1081", 10442, "", ""));
					this.comboBoxFileType.SelectedIndex = 0;
					if (!string.IsNullOrEmpty(Settings.Default.BatchPlot_Sortierfilterliste))
					{
						// Saved filters are split on ';' with empty parts dropped and appended
						// only if not already listed; the last-used filter is reselected when
						// present, else index 0.
						string[] array = Settings.Default.BatchPlot_Sortierfilterliste.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						if (array.Length != 0)
						{
							foreach (string text2 in array)
							{
								if (!this.comboBoxFileType.Items.Contains(text2))
								{
									this.comboBoxFileType.Items.Add(text2);
								}
							}
							if (this.comboBoxFileType.Items.Contains(Settings.Default.BatchPlot_LetzterSortierfilter))
							{
								this.comboBoxFileType.SelectedItem = Settings.Default.BatchPlot_LetzterSortierfilter;
							}
							else
							{
								this.comboBoxFileType.SelectedIndex = 0;
							}
						}
					}
				}
			}
		}

		private void CollectDrawings(object sender, EventArgs e)
		{
			try
			{
				if (this.FileTable.Rows.Count > 0)
				{
					// Yes clears the current table before collecting, No keeps its rows and adds
					// to them, Cancel stops without change.
					DialogResult dialogResult = MessageBox.Show(this, Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 969", 10443, "", "") + "\n\n" + Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 975", 10444, "", ""), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.Cancel)
					{
						return;
					}
					if (dialogResult == DialogResult.Yes)
					{
						this.FileTable.Rows.Clear();
					}
				}
				// The dictionary stays null unless a folder scan fills it through the ref
				// argument; it is passed on as is to addMappedDrawings.
				Dictionary<string, List<string>> liste_DruckmappenSammelname = null;
				if (this.radioButtonScanFolder.Checked)
				{
					if (Directory.Exists(this.scanPathBox.Text))
					{
						DrawingTools.IdwsScannen(this.InventorApp, (int)base.Handle, this.scanPathBox.Text, ref liste_DruckmappenSammelname);
					}
					else
					{
						MessageBox.Show(this, "Target directory " + this.scanPathBox.Text + " doesn't exist!", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				this.fileTreeGrid.Nodes.Clear();
				// A name that ends in "_u" or "_l" in any case has four characters removed, not
				// two, so the two characters before the suffix are dropped as well. A text shorter
				// than four characters would throw, and the catch below would report the error.
				if (this.fileNameBox.Text.ToUpper().EndsWith("_U") || this.fileNameBox.Text.ToUpper().EndsWith("_L"))
				{
					this.fileNameBox.Text = this.fileNameBox.Text.Substring(0, this.fileNameBox.Text.Length - 4);
				}
				// A sorted table (ToTable below) has lost its key: the file name becomes the primary
				// key again, as in the constructor. Adding the same file name twice from the scan
				// and the referenced documents then raises a constraint error instead of creating
				// a duplicate row; the BOM walk checks the key first.
				if (this.FileTable.PrimaryKey.Length == 0)
				{
					this.FileTable.PrimaryKey = new DataColumn[]
					{
						this.FileTable.Columns["Filename"]
					};
				}
				// The active document's own drawings are added before any referenced documents or
				// BOM rows.
				this.addMappedDrawings(liste_DruckmappenSammelname, this.InventorApp.ActiveDocument);
				if (this.bomStructureComboBox.SelectedItem == null)
				{
					// With no BOM view chosen, the user confirms a walk over every referenced
					// document instead.
					if (MessageBox.Show(this, Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1017", 10445, "", "") + "\n\n" + Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1023", 10446, "", ""), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
					{
						return;
					}
					this.progressBar.Minimum = 1;
					// With no BOM view selected, the progress range is the count of all referenced
					// documents plus one, since the value starts at the minimum of 1.
					this.progressBar.Maximum = this.InventorApp.ActiveDocument.AllReferencedDocuments.Count + 1;
					this.progressBar.Value = 1;
					this.progressBar.Step = 1;
					this.statusLabel.Text = Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1063", 10447, "", "");
					foreach (object obj in this.InventorApp.ActiveDocument.AllReferencedDocuments)
					{
						Document document = (Document)obj;
						this.addMappedDrawings(liste_DruckmappenSammelname, document);
						this.progressBar.PerformStep();
						// DoEvents lets the progress bar repaint and the form respond during the
						// walk.
						System.Windows.Forms.Application.DoEvents();
					}
				}
				else
				{
					BOM bom = ((AssemblyDocument)this.InventorApp.ActiveDocument).ComponentDefinition.BOM;
					BOMView bomview;
					if (this.bomStructureComboBox.SelectedItem.ToString() == Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 981", 10409, "", ""))
					{
						// The view is enabled before it is fetched by its translated name, since
						// in the Inventor API a BOM view is listed in BOMViews only once it is
						// enabled.
						bom.PartsOnlyViewEnabled = true;
						bomview = bom.BOMViews[Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 981", 10409, "", "")];
					}
					else
					{
						// First-level-only is the inverse of the checkbox, matching how
						// LoadSettings set the checkbox from the BOM.
						bom.StructuredViewFirstLevelOnly = !this.bomSortCheckBox.Checked;
						bom.StructuredViewEnabled = true;
						bomview = bom.BOMViews[Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1002", 10408, "", "")];
					}
					int num = 0;
					// The counted rows become the progress maximum so each collected row can
					// advance the bar by one step.
					this.CountBomRows(bomview.BOMRows, ref num);
					this.progressBar.Minimum = 1;
					this.progressBar.Maximum = num;
					this.progressBar.Value = 1;
					this.progressBar.Step = 1;
					this.statusLabel.Text = Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1063", 10447, "", "");
					if (this.bomStructureComboBox.SelectedItem.ToString() == Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 981", 10409, "", ""))
					{
						if (bom.PartsOnlyViewNumberingScheme == NumberingSchemeEnum.kNumericNumbering)
						{
							this.collectBomRows(bomview.BOMRows, this.FileTable, this.comboBoxFileType.SelectedItem.ToString());
						}
						else
						{
							this.collectBomRows(bomview.BOMRows, this.FileTable, this.comboBoxFileType.SelectedItem.ToString());
						}
					}
					else
					{
						this.collectBomRows(bomview.BOMRows, this.FileTable, this.comboBoxFileType.SelectedItem.ToString());
					}
					int num2;
					if (this.comboBoxFileType.SelectedItem == null)
					{
						num2 = 1;
					}
					else
					{
						num2 = 0;
					}
					if (num2 == 0)
					{
						// The DesktopName column header takes the name of the chosen file type.
						this.fileTreeGrid.Columns["DesktopName"].HeaderText = this.comboBoxFileType.SelectedItem.ToString();
						// Only for the first translated file type are the numbers padded before
						// sorting so text order matches numeric order; any other type is sorted on
						// its plain text below.
						if (this.comboBoxFileType.SelectedItem.ToString() == Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1070", 10441, "", ""))
						{
							if (this.bomStructureComboBox.SelectedItem.ToString() == Translator.Translate("MelleVo.Commands.Batchplot.FrmBatchPlot.cs:line 1002", 10408, "", ""))
							{
								int val = 1;
								foreach (object obj2 in this.FileTable.Rows)
								{
									DataRow dataRow = (DataRow)obj2;
									// The largest number of delimiter-separated segments over all
									// rows decides how many segments every row is padded to.
									val = Math.Max(val, ((string)dataRow["DesktopName"]).Split(bom.StructuredViewDelimiter[0], StringSplitOptions.None).Length);
								}
								foreach (object obj3 in this.FileTable.Rows)
								{
									DataRow dataRow2 = (DataRow)obj3;
									string[] array = ((string)dataRow2["DesktopName"]).Split(bom.StructuredViewDelimiter[0], StringSplitOptions.None);
									string text = "";
									// Each numeric segment becomes five digits followed by the
									// delimiter, non-numeric segments are left out, and missing
									// segments are filled with "00000". With '.' as delimiter and
									// three segments, "1.2" becomes "00001.00002.00000.".
									foreach (string s in array)
									{
										int num3;
										if (int.TryParse(s, out num3))
										{
											text = text + num3.ToString("00000") + bom.StructuredViewDelimiter[0];
										}
									}
									for (int j = array.Length; j < val; j++)
									{
										text = text + "00000" + bom.StructuredViewDelimiter[0];
									}
									dataRow2["DesktopName"] = text;
								}
							}
							else
							{
								foreach (object obj4 in this.FileTable.Rows)
								{
									DataRow dataRow3 = (DataRow)obj4;
									string text3 = (string)dataRow3["DesktopName"];
									string text4;
									// Numeric parts-only numbers are zero-padded on the left to
									// four characters ("7" becomes "0007"); other schemes are
									// padded on the right with spaces.
									if (bom.PartsOnlyViewNumberingScheme == NumberingSchemeEnum.kNumericNumbering)
									{
										text4 = text3.PadLeft(4, '0');
									}
									else
									{
										text4 = text3.PadRight(4, ' ');
									}
									dataRow3["DesktopName"] = text4;
								}
							}
							// Sorting is done through the default view and copied into a new
							// table, so FileTable afterwards holds the rows in sorted order.
							this.FileTable.DefaultView.Sort = "DesktopName" + (this.ascendingRadio.Checked ? " ASC" : " DESC");
							this.FileTable = this.FileTable.DefaultView.ToTable();
							// Leading zeros of each segment are turned into spaces, and the
							// delimiter starts a new segment. "00001.00002.00000." becomes "    1.
							// 2.     ." and "0007" becomes "   7", keeping the width the sort
							// used.
							foreach (object obj5 in this.FileTable.Rows)
							{
								DataRow dataRow4 = (DataRow)obj5;
								string text5 = "";
								bool flag = false;
								string text6 = (string)dataRow4["DesktopName"];
								int i = 0;
								while (i < text6.Length)
								{
									char c = text6[i];
									if (c != '0')
									{
										flag = true;
									}
									if (flag)
									{
										text5 += c;
									}
									else
									{
										text5 += " ";
									}
									if (c == bom.StructuredViewDelimiter[0])
									{
										flag = false;
									}
									i++;
								}
								dataRow4["DesktopName"] = text5;
							}
						}
						else
						{
							this.FileTable.DefaultView.Sort = "DesktopName" + (this.ascendingRadio.Checked ? " ASC" : " DESC");
							this.FileTable = this.FileTable.DefaultView.ToTable();
						}
					}
				}
				// The tree is built only when something was collected.
				if (this.FileTable.Rows.Count > 0)
				{
					this.PopulateFileTree();
				}
			}
			catch (Exception ex)
			{
				// Any failure in the collection is shown as a message and ends the method, leaving
				// FileTable with whatever rows were already added.
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Walks the BOM rows depth first and counts a row only when it has component definitions
		/// and the first of them is not virtual; child rows are counted through the same ref
		/// counter, so a parent and each of its real children all add one.
		/// </summary>
		private void CountBomRows(BOMRowsEnumerator bOMRows, ref int bomRowCount)
		{
			foreach (object obj in bOMRows)
			{
				BOMRow bomrow = (BOMRow)obj;
				if (bomrow.ComponentDefinitions != null && !(bomrow.ComponentDefinitions[1] is VirtualComponentDefinition))
				{
					bomRowCount++;
				}
				if (bomrow.ChildRows != null)
				{
					this.CountBomRows(bomrow.ChildRows, ref bomRowCount);
				}
			}
		}
	}
}
