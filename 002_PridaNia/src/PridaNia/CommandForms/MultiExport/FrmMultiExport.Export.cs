/*
 * Builds and runs the multi-export list of an assembly and keeps the dialog's options.
 * BuildExportList binds a fresh table to exportGrid and fills it with the assembly and either its
 * BOM rows or its referenced documents. ExportListedFiles walks that bound table, exports each
 * ticked format per row, records failure in RES and may pass the written files to
 * ZipExportedFiles. OnFormClosing stores the options in the settings and line by line in
 * exportFilePath, building each group's line with GroupLine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonTools;
using FendaDor;
using Inventor;
using IT2023Translate;
using ITPlatzhalterEingabe;
using PridaNia.Tools;
using Syncfusion.Windows.Forms.Tools;
using ProgressBar = Inventor.ProgressBar;

namespace PridaNia.CommandForms.MultiExport
{
    public partial class FrmMultiExport : Form
    {
        /// <summary>
        /// Builds the export list: one row per document of the assembly (from its BOM or from its
        /// references) and per drawing found for them, with one tick column per checked export
        /// type (the check boxes' tags), then the document path and the result column RES.
        /// </summary>
        private void BuildExportList(object sender, EventArgs e)
        {
            exportConfirmed = false;
            IsCancelled = false;

            // Column order matters to ExportListedFiles: three text columns, one bool per checked
            // type, then Pfad and RES last. With two types A and B the columns are 0–2 text, 3 A,
            // 4 B, 5 Pfad, 6 RES, and the export loop stops before index 5.
            DataTable dt = new DataTable("MultiExport");
            dt.Columns.Add("Dateityp", typeof(string));
            dt.Columns.Add("Dateiname", typeof(string));
            dt.Columns.Add("Wert", typeof(string));
            foreach (string exportTyp in GetCheckedExportTypes())
            {
                dt.Columns.Add(exportTyp, typeof(bool));
            }
            dt.Columns.Add("Pfad", typeof(string));
            dt.Columns.Add("RES", typeof(bool));
            // Dateiname is the primary key, so DataTable.Rows.Add throws a ConstraintException for
            // a second row with the same file name.
            dt.PrimaryKey = new[] { dt.Columns["Dateiname"] };
            // The grid is bound first: the rows are filled by the grid's column names.
            exportGrid.DataSource = dt;

            // CountReferencedDocuments fills DocumentCount to size the progress bar, plus one for
            // the assembly's own row. The count is set back to 0 before any rows are added.
            DocumentCount = 0;
            CountReferencedDocuments(assemblyDocument);
            ProgressBar invPrgsBar = InventorApp.CreateProgressBar(false, DocumentCount + 1, Text);
            DocumentCount = 0;
            Cursor = Cursors.WaitCursor;
            // The finally block closes the progress bar and restores the cursor even when reading
            // the BOM throws; the exception still propagates.
            try
            {
                AddDocumentRow(dt, (Document)assemblyDocument, invPrgsBar);
                if (BomStructureRadio.Checked)
                {
                    BOM bom = assemblyDocument.ComponentDefinition.BOM;
                    BOMViewTypeEnum ansicht;
                    // The chosen BOM view is enabled first, and then the loop picks the view of
                    // that type from BOMViews. With All levels unchecked, the structured view is
                    // limited to the first level.
                    if (RadioButtonSix.Checked)
                    {
                        bom.StructuredViewEnabled = true;
                        bom.StructuredViewFirstLevelOnly = !AllLevelsCheck.Checked;
                        ansicht = BOMViewTypeEnum.kStructuredBOMViewType;
                    }
                    else
                    {
                        bom.PartsOnlyViewEnabled = true;
                        ansicht = BOMViewTypeEnum.kPartsOnlyBOMViewType;
                    }
                    foreach (BOMView bomView in bom.BOMViews)
                    {
                        if (bomView.ViewType == ansicht)
                        {
                            AddBomRows(assemblyDocument.ComponentDefinition, bomView.BOMRows, dt, invPrgsBar);
                        }
                    }
                }
                else
                {
                    AddReferencedDocuments(assemblyDocument, dt, invPrgsBar);
                }
            }
            finally
            {
                invPrgsBar.Close();
                Cursor = Cursors.Default;
            }
            // Export is enabled only when at least one row was added, even if that row is only the
            // assembly.
            exportButton.Enabled = dt.Rows.Count > 0;
        }

        /// <summary>
        /// Exports every listed document to the formats ticked in its row (the column name is the
        /// format), marks the row in RES (true = something failed), and zips the written files if
        /// chosen.
        /// </summary>
        private void ExportListedFiles(object sender, EventArgs e)
        {
            // Works on the table bound by BuildExportList, so nothing happens before a list has
            // been built.
            DataTable dt = exportGrid.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            List<string> exportierteDateien = new List<string>();
            Cursor = Cursors.WaitCursor;
            foreach (DataRow row in dt.Rows)
            {
                bool fehler = false;
                Document doc = null;
                bool geöffnet = false;
                try
                {
                    string pfad = (string)row["Pfad"];
                    // An already open document, matched case-insensitively by full path, is used
                    // as is and left open. Any other document is opened invisibly, and geöffnet
                    // marks it for closing in the finally block.
                    foreach (Document offen in InventorApp.Documents)
                    {
                        if (string.Equals(offen.FullFileName, pfad, StringComparison.OrdinalIgnoreCase))
                        {
                            doc = offen;
                        }
                    }
                    if (doc == null)
                    {
                        doc = InventorApp.Documents.Open(pfad, false);
                        geöffnet = true;
                    }

                    // Walks only the export-type columns, stopping before the last two (Pfad and
                    // RES).
                    for (int i = FirstColumnIndex; i < dt.Columns.Count - 2; i++)
                    {
                        // A DBNull or false cell fails the bool pattern and is skipped.
                        if (!(row[i] is bool ankreuzt) || !ankreuzt)
                        {
                            continue;
                        }
                        // The column name must parse, ignoring case, as an
                        // ExportTool.Exportformats name. Otherwise the row is marked failed and
                        // the remaining columns still run.
                        if (!Enum.TryParse(dt.Columns[i].ColumnName, true, out ExportTool.Exportformats format))
                        {
                            Trace.TraceError("Kein Exportformat: " + dt.Columns[i].ColumnName + " (" + pfad + ")");
                            fehler = true;
                            continue;
                        }
                        // An empty result marks the row failed. Whatever files Ergebnisdateien
                        // derives from the result are still collected for the zip.
                        string ergebnis = ExportTool.Export(doc, format, "");
                        if (ergebnis.Length == 0)
                        {
                            fehler = true;
                        }
                        exportierteDateien.AddRange(ExportTool.Ergebnisdateien(ergebnis));
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                    fehler = true;
                }
                finally
                {
                    if (geöffnet)
                    {
                        // Closes without saving, and only documents this loop opened itself.
                        doc?.Close(true);
                    }
                }
                // RES true means at least one export of the row failed.
                row["RES"] = fehler;
            }
            Cursor = Cursors.Default;
            ApplyRowColors();

            // Zipping runs only when it is chosen and some file was written.
            if (CheckBoxFortyEight.Checked && exportierteDateien.Count > 0)
            {
                ZipExportedFiles(exportierteDateien);
            }
        }

        /// <summary>
        /// Zips the files to a chosen file (manual target) or to the folder and file name of the
        /// selected zip setting (its second and third column, resolved for the assembly).
        /// </summary>
        private void ZipExportedFiles(List<string> dateien)
        {
            // An empty target means no zip. This happens when the save dialog is cancelled, when
            // combo index 0 is selected, or when no setting has the selected name.
            string zipDatei = "";
            if (CheckBoxFortySeven.Checked)
            {
                using SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "Zip (*.zip)|*.zip", AddExtension = true };
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    zipDatei = saveFileDialog.FileName;
                }
            }
            else if (SecondComboBox.SelectedIndex > 0)
            {
                Configuration.ReadLine("ZipKonfig", "ZipKonfig", out string value);
                DataTable zipKonfig = ConfigurationConverters.Xml2DataTable("ZipKonfig", value);
                // Quotes in the setting name are doubled for the filter, so the name A'B becomes
                // Konfigname='A''B'.
                DataRow[] rows = zipKonfig.Select("Konfigname='" + SecondComboBox.SelectedItem.ToString().Replace("'", "''") + "'");
                if (rows.Length != 0)
                {
                    // Columns 1 and 2 hold folder and file name and are resolved for the assembly.
                    // For folder X and name Y the target is X\Y.zip.
                    string ordner = Umgebungsvariable.Auflösen((string)rows[0][1], InventorApp, (Document)assemblyDocument, "");
                    string name = Umgebungsvariable.Auflösen((string)rows[0][2], InventorApp, (Document)assemblyDocument, "");
                    zipDatei = Path.Combine(ordner, name) + ".zip";
                }
            }
            if (zipDatei.Length == 0)
            {
                return;
            }
            // A target without a folder part skips directory creation.
            string zipOrdner = Path.GetDirectoryName(zipDatei);
            if (!string.IsNullOrEmpty(zipOrdner))
            {
                Directory.CreateDirectory(zipOrdner);
            }
            // Distinct drops paths listed more than once (ordinal string compare). The zip's own
            // name without extension is passed as the last argument.
            ZipTools.CreateFromDirectory(dateien.Distinct().ToArray(), zipDatei, System.IO.Compression.CompressionLevel.Optimal, Path.GetFileNameWithoutExtension(zipDatei));
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnLinkHelpClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnHelpButtonClick(sender, e);
        }

        private void OnSecondHelpClick(object sender, EventArgs e)
        {
            OnHelpButtonClick(sender, e);
        }

        private void OnHelpButtonClick2(object sender, EventArgs e)
        {
            OnHelpButtonClick(sender, e);
        }

        private void OnHelpMenuClick(object sender, EventArgs e)
        {
            OnHelpButtonClick(sender, e);
        }

        /// <summary>
        /// Marking the request handled ends the default F1 processing after the help has been
        /// opened.
        /// </summary>
        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            OnHelpButtonClick(sender, hlpevent);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// The caption's help button opens the help instead of the pointer help mode.
        /// </summary>
        private void OnClosingConfirm(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OnHelpButtonClick(sender, e);
            e.Cancel = true;
        }

        private void OnPathEditorClick(object sender, EventArgs e)
        {
            PathHighlightEditor.ShowForControl((Control)sender);
        }

        /// <summary>
        /// Frames the panel for a new preset name, which lies over the other controls.
        /// </summary>
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, SystemColors.ActiveBorder, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// The manual-target box is usable only while zipping. The config combo is usable only
        /// while zipping without a manual target, e.g. zip on and manual off enables the combo.
        /// </summary>
        private void OnZipExportChanged(object sender, EventArgs e)
        {
            CheckBoxFortySeven.Enabled = CheckBoxFortyEight.Checked;
            SecondComboBox.Enabled = CheckBoxFortyEight.Checked && !CheckBoxFortySeven.Checked;
        }

        private void OnZipTargetManualChanged(object sender, EventArgs e)
        {
            SecondComboBox.Enabled = CheckBoxFortyEight.Checked && !CheckBoxFortySeven.Checked;
        }

        /// <summary>
        /// The wrench opens the settings; the two options taken from them are read again after.
        /// </summary>
        private void OpenSettings(object sender, EventArgs e)
        {
            using (FrmKonfig frmKonfig = new FrmKonfig(InventorApp, ""))
            {
                frmKonfig.ShowDialog(this);
            }
            // isLoadingSettings is true only while the two toggles are set from the configuration.
            // A missing or non-bool value leaves bool.TryParse at false, so its toggle turns
            // Inactive.
            isLoadingSettings = true;
            Configuration.ReadLine("LocalConfigDir", "MultiExportKonfigPfadLokal", out var value);
            bool.TryParse(value, out hasChanges);
            OptionOneToggle.ToggleState = hasChanges ? ToggleButtonState.Active : ToggleButtonState.Inactive;
            Configuration.ReadLine("LocalConfigDir", "MultiExportKonfigPfaddeflt", out value);
            bool.TryParse(value, out isBusy);
            OptionTwoToggle.ToggleState = isBusy ? ToggleButtonState.Active : ToggleButtonState.Inactive;
            isLoadingSettings = false;
        }

        /// <summary>
        /// A changed export option makes the list out of date until it is built again.
        /// </summary>
        private void OnEnableSearchChanged(object sender, EventArgs e)
        {
            MarkChanged(sender, e);
        }

        /// <summary>
        /// Shows or hides the options column beside the list.
        /// </summary>
        private void ToggleDetailsPanel(object sender, EventArgs e)
        {
            PanelOne.Visible = !PanelOne.Visible;
        }

        /// <summary>
        /// The summary box is read-only; Ctrl+A selects its whole text for copying.
        /// </summary>
        private void OnFilterKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                FilterTextBox.SelectAll();
            }
        }

        /// <summary>
        /// All levels apply to the structured list only.
        /// </summary>
        private void OnAllLevelsChanged(object sender, EventArgs e)
        {
            AllLevelsCheck.Enabled = RadioButtonSix.Checked;
        }

        /// <summary>
        /// Stores the window, the options and the checked export types (line by line as
        /// LoadSettingsAndLayout reads them back) and ends the trace log.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.MultiExport_LetztePos = Location;
            Properties.Settings.Default.MultiExport_LetzteSize = Size;
            Properties.Settings.Default.MultiExport_IpropSpalte = PropertyNameTextBox.Text;
            Properties.Settings.Default.MultiExport_IpropSpalteIstSystem = RadioButtonEight.Checked;
            Properties.Settings.Default.MultiExport_Strukturiert = RadioButtonSix.Checked;
            Properties.Settings.Default.MultiExport_AlleEbenen = AllLevelsCheck.Checked;
            Properties.Settings.Default.MultiExport_StücklistenstrukturVerwenden = BomStructureRadio.Checked;
            Properties.Settings.Default.MultiExport_ExportZippen = CheckBoxFortyEight.Checked;
            Properties.Settings.Default.MultiExport_ZipZielManuell = CheckBoxFortySeven.Checked;
            // Without a selected item, the previously stored zip setting name is kept.
            if (SecondComboBox.SelectedItem != null)
            {
                Properties.Settings.Default.LetzteZipKonfig = SecondComboBox.SelectedItem.ToString();
            }
            Properties.Settings.Default.Save();

            try
            {
                // Seventeen lines at fixed positions. Indices 2 and 13 are never set and are
                // written as empty lines, so every other value keeps its line number.
                string[] zeilen = new string[17];
                zeilen[0] = CheckBoxTwentyThree.Checked.ToString();
                zeilen[1] = CheckBoxTwentyFour.Checked.ToString();
                zeilen[3] = GroupLine(GroupBoxFour);
                zeilen[4] = GroupLine(GroupBoxThree);
                zeilen[5] = GroupLine(GroupBoxTwo);
                zeilen[6] = PropertyNameTextBox.Text;
                zeilen[7] = GroupLine(GroupBoxFive);
                zeilen[8] = GroupLine(GroupBoxSix);
                zeilen[9] = CheckBoxForty.Checked.ToString();
                zeilen[10] = CheckBoxFortyTwo.Checked.ToString();
                zeilen[11] = CheckBoxFortyOne.Checked.ToString();
                zeilen[12] = presetCombo.SelectedItem?.ToString() ?? "";
                // Two boxes packed into one line: both checked give "AB", only the second gives
                // "B", none gives "".
                zeilen[14] = (CheckBoxThirtyNine.Checked ? "A" : "") + (CheckBoxThirtyEight.Checked ? "B" : "");
                zeilen[15] = CheckBoxFortyThree.Checked.ToString();
                zeilen[16] = FirstRadio.Checked.ToString();
                // A write failure is only traced, so closing continues.
                System.IO.File.WriteAllLines(exportFilePath, zeilen.Select(z => z ?? ""), Encoding.Default);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }

            // The trace listener is detached last, so errors from the settings write above are
            // still logged.
            Trace.Listeners.Remove(traceListener);
            traceListener.Close();
        }

        /// <summary>
        /// One line of the saved settings for a group: its presets as "&lt;name= tag|bool°…&gt;"
        /// when there are any, else the tags of its checked boxes separated by ';'.
        /// </summary>
        private string GroupLine(GroupBox gp)
        {
            // With presets present, the current group state is first stored into the row of
            // lastPresetName, if the table contains it. Then each preset yields one bracketed
            // entry.
            if (exportTable != null && exportTable.Rows.Count > 0)
            {
                if (exportTable.Rows.Contains(lastPresetName))
                {
                    StoreGroupState(gp, exportTable.Rows.Find(lastPresetName));
                }
                StringBuilder zeile = new StringBuilder();
                foreach (DataRow row in exportTable.Rows)
                {
                    List<string> werte = new List<string>();
                    foreach (DataColumn column in exportTable.Columns)
                    {
                        // Only this group's non-null columns are taken. Preset P1 with
                        // GroupBoxTwo_X = True gives "<P1= GroupBoxTwo_X|True>", with several
                        // values joined by '°'.
                        if (column.ColumnName.StartsWith(gp.Name + "_") && !(row[column] is DBNull))
                        {
                            werte.Add(column.ColumnName + "|" + row[column]);
                        }
                    }
                    zeile.Append("<" + row[0] + "= " + string.Join("°", werte) + ">");
                }
                return zeile.ToString();
            }
            // Without presets, the line is the group's checked types joined by ';', e.g. "A;B".
            return string.Join(";", CollectCheckedTypes(gp));
        }
    }
}
