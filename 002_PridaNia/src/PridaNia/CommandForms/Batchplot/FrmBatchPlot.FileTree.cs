/*
 * Fills a tree grid with the drawing files listed in FileTable, and lets the user tick rows and
 * pick a plot value for them before a batch plot. PopulateFileTree adds one root node. Under it,
 * each drawing that opens gets a node, and each of its sheets gets a child node. Files that are
 * missing or fail to open are listed as read-only error rows. The cell-click, editing-control and
 * combo handlers share currentIndex: a click on column 4 records the row, and the combo handler
 * uses it to copy the chosen value down the tree. ShowPrinterCheckResult reports which of five
 * configured plotters PrintDocument accepts as valid.
 */
using IT2023Translate;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Inventor;
using System.Linq;
using Syncfusion.Windows.Forms;
using CommonTools.CustomControls.AdvancedDataGridView;
using Path = System.IO.Path;

namespace PridaNia.CommandForms.Batchplot
{
    public partial class FrmBatchPlot : Form
    {
        private void PopulateFileTree()
        {
            // Rebuilds the grid and the pending list from scratch, so repeated calls do not stack
            // old nodes. The root node starts ticked and holds the first default plot value.
            // Column 4 keeps the shown value in Value and the last applied value in Tag.
            this.PendingFiles = new List<string>();
            this.fileTreeGrid.Nodes.Clear();
            TreeGridNode treeGridNode = this.fileTreeGrid.Nodes.Add(Translator.Translate("Blätter", 10453, ""));
            treeGridNode.Cells[1].Value = true;
            treeGridNode.Cells[4].Value = this.DefaultPlotValues[0];
            treeGridNode.Cells[4].Tag = this.DefaultPlotValues[0];
            this.progressBar.Minimum = 1;
            this.progressBar.Maximum = this.FileTable.Rows.Count;
            this.progressBar.Value = 1;
            this.progressBar.Step = 1;
            foreach (DataRow dataRow in this.FileTable.Rows)
            {
                try
                {
                    string text = (string)dataRow["FullFileName"];
                    string text2 = this.progressBar.Value.ToString() + " / " + this.progressBar.Maximum.ToString() + ": ";
                    // Number of characters kept from each end of a long path. With prefix "3 / 12:
                    // " (8 characters) it is (55 - 8 + 3) / 2 = 25, giving prefix + first 25 +
                    // "..." + last 25.
                    int num = (55 - text2.Length + 3) / 2;
                    if (text.Length > 55)
                    {
                        this.statusLabel.Text = text2 + text.Substring(0, num) + "..." + text.Substring(text.Length - num);
                    }
                    else
                    {
                        this.statusLabel.Text = text2 + text;
                    }
                    // The status text and step are updated before any skip or failure, so the bar
                    // advances once for every row, including skipped ones.
                    this.progressBar.PerformStep();
                    // DoEvents lets the label and progress bar repaint during the long loop of
                    // document opens.
                    System.Windows.Forms.Application.DoEvents();
                    // Any path containing "TMP-" is skipped silently and appears nowhere in the
                    // grid.
                    if (text.ToUpper().Contains("TMP-"))
                    {
                        continue;
                    }
                    string text3 = Path.GetExtension(text).ToUpper();
                    // Cuts the upper-cased extension to four characters, so ".IDWX" is compared as
                    // ".IDW".
                    if (text3.Length > 4)
                    {
                        text3 = text3.Substring(0, 4);
                    }
                    string[] array = new string[]
                    {
                        ".DWG",
                        ".IPT",
                        ".IDW"
                    };
                    if (!array.Contains(text3))
                    {
                        // An unsupported extension only raises a warning; that file is neither
                        // added to the tree nor listed as pending.
                        MessageBoxAdv.Show(this, Translator.Translate("Der Dateityp der Datei '", 10454, text) + "'" + Environment.NewLine + Environment.NewLine + Translator.Translate("Schließe Vorgang ab", 10455, ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (!System.IO.File.Exists(text))
                    {
                        // A listed but nonexistent file is kept for the red error rows built after
                        // the loop.
                        this.PendingFiles.Add(text);
                    }
                    else
                    {
                        TreeGridNode treeGridNode2 = null;
                        // The drawings (".IDW", ".DWG") are opened here; a part is no drawing and
                        // gets no tree node in this method.
                        if (text3 != ".IPT")
                        {
                            DrawingDocument drawingDocument = null;
                            try
                            {
                                // The option map is passed to OpenWithOptions. The last argument
                                // false opens the document without a window, and SilentOperation
                                // suppresses Inventor dialogs during the open.
                                NameValueMap nameValueMap = this.InventorApp.TransientObjects.CreateNameValueMap();
                                nameValueMap.Add("SecondaryModelDocDefer", true);
                                nameValueMap.Add("RakingErrorInfoDefer", true);
                                this.InventorApp.SilentOperation = true;
                                drawingDocument = (DrawingDocument)this.InventorApp.Documents.OpenWithOptions(text, nameValueMap, false);
                            }
                            catch
                            {
                                // The catch covers both the open and the cast to DrawingDocument.
                                // A file that fails either way becomes a pending error row.
                                // SilentOperation is switched back off on this path as well as
                                // after a successful open.
                                this.PendingFiles.Add(text);
                                this.InventorApp.SilentOperation = false;
                                continue;
                            }
                            this.InventorApp.SilentOperation = false;
                            // The node is created with the full path. Column 0 is then overwritten
                            // with the bare file name, and the full path stays in column 3.
                            treeGridNode2 = treeGridNode.Nodes.Add(drawingDocument.FullFileName);
                            if (drawingDocument.FullFileName.ToUpper().EndsWith("TMP.IDW"))
                            {
                                treeGridNode2.ImageIndex = 1;
                            }
                            else
                            {
                                treeGridNode2.ImageIndex = 2;
                            }
                            // Columns of each file row: 0 file name, 1 tick, 2 the row's
                            // DesktopName, 3 full path, 4 plot value.
                            treeGridNode2.Cells[0].Value = Path.GetFileName(text);
                            treeGridNode2.Cells[1].Value = true;
                            treeGridNode2.Cells[2].Value = dataRow["DesktopName"];
                            treeGridNode2.Cells[3].Value = text;
                            treeGridNode2.Cells[4].Value = this.DefaultPlotValues[0];
                            treeGridNode2.Cells[4].Tag = this.DefaultPlotValues[0];
                            // One child row per sheet, ticked and with the default plot value.
                            // Each row's Tag keeps the Sheet object it was built from.
                            foreach (Sheet sheet in drawingDocument.Sheets)
                            {
                                string text4 = sheet.Name;
                                string text5 = sheet.Size.ToString();
                                // Takes characters 1 and 2 of the enum name as the paper-size
                                // label shown after "DIN ", e.g. "A3".
                                text5 = text5.Substring(1, 2);
                                PageOrientationTypeEnum orientation = sheet.Orientation;
                                string text6;
                                // Maps the sheet orientation to the label text. Default
                                // orientation and any value not matched below both get the
                                // untranslated fallback.
                                if (orientation != PageOrientationTypeEnum.kDefaultPageOrientation)
                                {
                                    if (orientation != PageOrientationTypeEnum.kLandscapePageOrientation)
                                    {
                                        if (orientation != PageOrientationTypeEnum.kPortraitPageOrientation)
                                        {
                                            text6 = "Hochformat";
                                        }
                                        else
                                        {
                                            text6 = Translator.Translate("Querformat (gedreht)", 10459, "");
                                        }
                                    }
                                    else
                                    {
                                        text6 = Translator.Translate("Hochformat (gedreht)", 10458, "");
                                    }
                                }
                                else
                                {
                                    text6 = "Hochformat";
                                }
                                TreeGridNode treeGridNode3 = treeGridNode2.Nodes.Add(text4 + " (DIN " + text5 + ", " + text6 + ")");
                                treeGridNode3.ImageIndex = 0;
                                treeGridNode3.Cells[1].Value = true;
                                treeGridNode3.Cells[2].Value = "";
                                treeGridNode3.Cells[4].Value = this.DefaultPlotValues[0];
                                treeGridNode3.Cells[4].Tag = this.DefaultPlotValues[0];
                                treeGridNode3.Tag = sheet;
                            }
                            // Closes the drawing without saving once its sheets have been read, so
                            // at most one drawing is open here at a time.
                            drawingDocument.Close(false);
                        }
                    }
                }
                catch
                {
                }
            }
            // Pending files are added as top-level nodes beside the root, not under it. They are
            // unticked, read-only, bold, and drawn in the failure and error colours.
            foreach (string text7 in this.PendingFiles)
            {
                TreeGridNode treeGridNode4 = this.fileTreeGrid.Nodes.Add(text7);
                treeGridNode4.Cells[1].Value = false;
                treeGridNode4.ReadOnly = true;
                DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle
                {
                    ForeColor = this.FailedForeColor,
                    Font = new Font(this.fileTreeGrid.Font, FontStyle.Bold),
                    BackColor = this.ErrorColor
                };
                this.fileTreeGrid.Rows[treeGridNode4.RowIndex].DefaultCellStyle = defaultCellStyle;
            }
            try
            {
                // Expands the root and each drawing so every sheet row is visible. The batch can
                // only be run when the root holds at least one drawing. Any exception here is
                // swallowed.
                this.fileTreeGrid.Nodes[0].Expand();
                foreach (TreeGridNode treeGridNode5 in this.fileTreeGrid.Nodes[0].Nodes)
                {
                    treeGridNode5.Expand();
                }
                this.RunButton.Enabled = (this.fileTreeGrid.Nodes[0].Nodes.Count > 0);
                this.statusLabel.Text = "";
                this.progressBar.Value = this.progressBar.Minimum;
            }
            catch
            {
            }
        }

        private void HandleGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reset on every click, so a later combo change only applies after a click on column 4
            // has recorded the row.
            this.currentIndex = -1;
            bool flag = e.ColumnIndex == 1;
            if (flag)
            {
                flag = (e.RowIndex != 0);
                bool flag2 = !flag;
                if (flag2)
                {
                    // A click on the root tick sets every row in the grid, including pending rows,
                    // to the opposite of the root's current value. For example, with the root
                    // ticked, all rows become unticked.
                    bool isChecked = (bool)this.fileTreeGrid.Rows[0].Cells[1].Value;
                    foreach (object obj in ((IEnumerable)this.fileTreeGrid.Rows))
                    {
                        DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
                        dataGridViewRow.Cells[1].Value = !isChecked;
                    }
                }
                else
                {
                    bool flag3 = e.RowIndex > 0;
                    bool flag4 = flag3;
                    if (flag4)
                    {
                        // For any other row, it toggles that node and sets its direct children to
                        // the same new value. Clicking a drawing flips all its sheets; clicking a
                        // sheet flips only that sheet.
                        TreeGridNode nodeForRow = this.fileTreeGrid.GetNodeForRow(this.fileTreeGrid.Rows[e.RowIndex]);
                        bool isChecked = (bool)nodeForRow.Cells[1].Value;
                        nodeForRow.Cells[1].Value = !isChecked;
                        foreach (TreeGridNode treeGridNode in nodeForRow.Nodes)
                        {
                            treeGridNode.Cells[1].Value = !isChecked;
                        }
                    }
                }
            }
            else
            {
                flag = (e.ColumnIndex == 4);
                bool flag5 = flag;
                if (flag5)
                {
                    // Records the clicked row for HandleComboSelectionChanged, then opens the
                    // plot-value editor. A header click (row -1) is stored but opens no editor.
                    this.currentIndex = e.RowIndex;
                    flag = (e.RowIndex > -1);
                    flag5 = flag;
                    if (flag5)
                    {
                        this.fileTreeGrid.BeginEdit(false);
                    }
                }
            }
        }

        private void HandleEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox comboBox = e.Control as ComboBox;
            bool flag = comboBox != null;
            if (flag)
            {
                // Every ComboBox editor the grid shows gets the selection handler attached.
                comboBox.SelectedIndexChanged += this.HandleComboSelectionChanged;
            }
        }

        private void HandleComboSelectionChanged(object sender, EventArgs e)
        {
            bool flag = this.currentIndex > -1;
            if (flag)
            {
                ComboBox comboBox = (ComboBox)sender;
                // The row's Tag holds the value last applied, so only a real change is propagated.
                string b = (string)this.fileTreeGrid.Rows[this.currentIndex].Cells[4].Tag;
                bool flag2 = comboBox.SelectedItem.ToString() != b;
                if (flag2)
                {
                    string text = comboBox.SelectedItem.ToString();
                    bool flag3 = this.currentIndex != 0;
                    bool flag4 = !flag3;
                    if (flag4)
                    {
                        // A change on the root row writes the value and Tag into column 4 of every
                        // row in the grid.
                        foreach (object obj in ((IEnumerable)this.fileTreeGrid.Rows))
                        {
                            DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
                            dataGridViewRow.Cells[4].Value = text;
                            dataGridViewRow.Cells[4].Tag = text;
                        }
                    }
                    else if (this.currentIndex > 0)
                    {
                        // A change on a drawing row copies the value to its sheet rows only. The
                        // edited row's own cell gets the value through the grid's normal editing.
                        TreeGridNode nodeForRow = this.fileTreeGrid.GetNodeForRow(this.fileTreeGrid.Rows[this.currentIndex]);
                        foreach (TreeGridNode treeGridNode in nodeForRow.Nodes)
                        {
                            treeGridNode.Cells[4].Value = text;
                            treeGridNode.Cells[4].Tag = text;
                        }
                    }
                    // Clearing the index makes further selection changes in the same edit do
                    // nothing until column 4 is clicked again.
                    this.currentIndex = -1;
                }
            }
        }

        private void ShowPrinterCheckResult(object sender, EventArgs e)
        {
            string text = Translator.Translate("Für den Plot der Zeichnungen ist leider kein Plotter verfügbar!", 10460, "");
            text += Environment.NewLine;
            // Builds one line per index 0 to 4: a tab, the index, ": name " when a name was read,
            // and an availability marker from IsPrinterValid.
            for (int i = 0; i < 5; i++)
            {
                text = text + Environment.NewLine + "\t" + i.ToString();
                string text2;
                // Reads the printer name for index i from the configuration path ending in
                // DefPlottypMemo plus i, passing "Wert" plus i as the second argument.
                FendaDor.Configuration.ReadLine("AppSettings/AppWertCAD/Bilder/FinishedprintDrawing/DefPlottypMemo" + i.ToString(), string.Format("Wert{0}", i), out text2);
                bool flag = text2.Length > 0;
                if (flag)
                {
                    text = text + ": " + text2 + " ";
                }
                bool flag2 = this.IsPrinterValid(text2);
                bool flag3 = !flag2;
                if (flag3)
                {
                    text += Translator.Translate("(nicht verfügbar)", 10461, "");
                }
                else
                {
                    text += "(verfügbar)";
                }
                text += ".";
            }
            MessageBoxAdv.Show(this, text, Translator.Translate("Fehlendes Standard-Drucktical Layout", 10462, ""), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool IsPrinterValid(string printerName)
        {
            try
            {
                // Asks the print system whether the named printer exists. Any exception while
                // setting or checking the name is reported as not valid.
                PrintDocument printDocument = new PrintDocument();
                printDocument.PrinterSettings.PrinterName = printerName;
                return printDocument.PrinterSettings.IsValid;
            }
            catch
            {
                return false;
            }
        }
    }
}
