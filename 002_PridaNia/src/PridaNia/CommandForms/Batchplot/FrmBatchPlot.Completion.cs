/*
 * Holds the batch-plot form's handlers for the background plot run, the end-of-run report,
 * closing, and the option controls. A background worker reports progress through
 * HandlePlotProgress, which steps the progress bar and marks finished rows in the file tree grid.
 * When the run ends, HandlePlotCompleted reports the collected ErrorLog and PendingFiles, stores
 * the run flags in Configuration, and can pack ExportedFiles into a zip archive. Closing the form
 * saves the control values to the application settings. A scheduled start counts TimeUntilStart
 * down on ScheduleTimer ticks and then calls BtnAusführen_Click.
 */
using CommonLib;
using CommonTools;
using CommonTools.CustomControls.AdvancedDataGridView;
using IT2023Translate;
using FendaDor;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Batchplot
{
    public partial class FrmBatchPlot : Form
    {
        /// <summary>
        /// Acts on ProgressPercentage as a message code rather than a percentage. Code 1 steps the
        /// bar and shows a string UserState. Codes 2 and 4 step the bar and highlight a
        /// TreeGridNode. Any other code only sets the status text, and only when UserState is a
        /// string.
        /// </summary>
        private void HandlePlotProgress(object sender, ProgressChangedEventArgs e)
        {
            // The cast expects UserState to be a string for this code.
            if (e.ProgressPercentage == 1)
            {
                progressBar.PerformStep();
                statusLabel.Text = (string)e.UserState;
                return;
            }
            // With code 4 and a UserState that is not a TreeGridNode, the bar has still stepped,
            // but nothing else happens because the else branches are skipped.
            if (e.ProgressPercentage == 4)
            {
                progressBar.PerformStep();
                TreeGridNode treeGridNode = e.UserState as TreeGridNode;
                if (treeGridNode != null)
                {
                    statusLabel.Text = (string)treeGridNode.Cells[0].Value;
                    // Clears the node's second cell, shows the row in bold blue, and scrolls the
                    // grid so the row is the first one visible.
                    treeGridNode.Cells[1].Value = false;
                    DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                    dataGridViewCellStyle.ForeColor = System.Drawing.Color.Blue;
                    // Builds the bold font from the grid's own font, so the highlighted row keeps
                    // the grid's typeface and size.
                    dataGridViewCellStyle.Font = new System.Drawing.Font(fileTreeGrid.Font, System.Drawing.FontStyle.Bold);
                    fileTreeGrid.Rows[treeGridNode.RowIndex].DefaultCellStyle = dataGridViewCellStyle;
                    fileTreeGrid.FirstDisplayedScrollingRowIndex = treeGridNode.RowIndex;
                    return;
                }
            }
            else if (e.ProgressPercentage == 2)
            {
                // Does the same as code 4, except that here the early return also covers a
                // UserState that is not a node.
                progressBar.PerformStep();
                TreeGridNode treeGridNode2 = e.UserState as TreeGridNode;
                if (treeGridNode2 == null)
                {
                    return;
                }
                statusLabel.Text = (string)treeGridNode2.Cells[0].Value;
                treeGridNode2.Cells[1].Value = false;
                DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
                dataGridViewCellStyle3.Font = new System.Drawing.Font(fileTreeGrid.Font, System.Drawing.FontStyle.Bold);
                fileTreeGrid.Rows[treeGridNode2.RowIndex].DefaultCellStyle = dataGridViewCellStyle3;
                fileTreeGrid.FirstDisplayedScrollingRowIndex = treeGridNode2.RowIndex;
                return;
            }
            else
            {
                string text = e.UserState as string;
                if (text != null)
                {
                    statusLabel.Text = text;
                }
            }
        }
        /// <summary>
        /// Runs on the form's thread after the worker finishes. It turns silent mode off before any
        /// dialog is shown, reports the outcome, stores the run flags, and then runs the optional
        /// zip and FrmHerunterfahrenCountDown steps.
        /// </summary>
        private void HandlePlotCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            InventorApp.SilentOperation = false;
            // Files still pending are added to ErrorLog under a translated heading, one per line,
            // so a run that left files unprocessed counts as having errors.
            if (PendingFiles.Count > 0)
            {
                ErrorLog = ErrorLog + Environment.NewLine + Translator.Translate("! ! !491103! ! !", 10478, "", "") + Environment.NewLine;
                foreach (string value in PendingFiles)
                {
                    ErrorLog = ErrorLog + value + Environment.NewLine;
                }
            }
            // Success is reported only when there are no errors and the bar reached its maximum.
            // With no errors and a bar short of maximum, for example after a stop, no result
            // message is shown.
            if (ErrorLog.Length == 0 && progressBar.Value == progressBar.Maximum)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("! ! !491103! ! !", 10479, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (ErrorLog.Length > 0)
                {
                    // With checkBoxOption2 checked, the log goes to a text file chosen by the
                    // user. Otherwise the whole log is passed into a single error message box.
                    if (checkBoxOption2.Checked)
                    {
                        var saveFileDialog = new SaveFileDialog
                        {
                            Title = Translator.Translate("! ! !491103! ! !", 10480, "", ""),
                            InitialDirectory = "",
                            FileName = Translator.Translate("! ! !491103! ! !", 10481, "", "") + ".txt"
                        };
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // The time stamp and heading are prepended to ErrorLog itself, so
                                // the field keeps them after the save. Any failure while writing
                                // or showing the confirmation is swallowed.
                                ErrorLog = DateTime.Now.ToString() + "\r\n" + ErrorLog;
                                ErrorLog = Translator.Translate("! ! !491103! ! !", 10480, "", "") + Environment.NewLine + ErrorLog;
                                File.WriteAllText(saveFileDialog.FileName, ErrorLog);
                                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("! ! !491103! ! !", 10482, saveFileDialog.FileName, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch
                            {
                            }
                        }
                        // Disposes the dialog whether or not the user saved.
                        saveFileDialog.Dispose();
                    }
                    else
                    {
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("! ! !491103! ! !", 10483, ErrorLog, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (progressBar.Value == progressBar.Maximum)
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("! ! !491103! ! !", 10484, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // Writes the cancel, pause and processing flags under the "BatchPlot" section.
            // FlushToFile then persists them, since each WriteLine passes false as its last
            // argument.
            Configuration.WriteLine("BatchPlot", "Eineinhalbgute_Qualitaet", IsCancelRequested.ToString(), false);
            Configuration.WriteLine("BatchPlot", StringTable.hvk(137702), IsPaused.ToString(), false);
            Configuration.WriteLine("BatchPlot", StringTable.hvk(137677), IsProcessing.ToString(), false);
            Configuration.FlushToFile();
            RunButton.Text = Translator.Translate("Auftrag jetzt ausführen", 10401, "", "");
            statusLabel.Text = "";
            // Zipping needs exported files, the zip option, and either manual path selection or a
            // catalogue entry past index 0. An empty target path after the branches below skips
            // the zip step.
            if (ExportedFiles.Count > 0 && checkBoxZip.Checked && (comboBoxZipConfig.SelectedIndex > 0 || checkBoxZipManual.Checked))
            {
                var text = string.Empty;
                if (checkBoxZipManual.Checked)
                {
                    // In manual mode, cancelling the dialog leaves the target path empty, so
                    // nothing is zipped.
                    using var saveFileDialog2 = new SaveFileDialog();
                    saveFileDialog2.Filter = "Zip (*.zip)|*.zip";
                    saveFileDialog2.AddExtension = true;
                    saveFileDialog2.Title = Translator.Translate("! ! !491103! ! !", 11768, "", "");
                    saveFileDialog2.InitialDirectory = "";
                    if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
                    {
                        text = saveFileDialog2.FileName;
                    }
                }
                else
                {
                    // Loads the "pfade" table from ITBatchplot.xml and selects the rows whose
                    // Katalog matches the chosen entry. Single quotes are doubled because
                    // DataTable.Select takes a filter expression with quoted literals.
                    Configuration.ReadLine("ITBatchplot.xml", "pfade", out string str);
                    DataTable value = ConfigurationConverters.Xml2DataTable("pfade", str);
                    var expression = "Katalog='" + comboBoxZipConfig.SelectedItem?.ToString().Replace("'", "''") + "'";
                    var array = value.Select(expression);
                    if (array.Length != 0)
                    {
                        // Only the first matching row is used. Column 1 gives the folder and
                        // column 2 the file name, and both go through Umgebungsvariable.Auflösen.
                        // If they resolve to "D:\Out" and "Job7", the target is "D:\Out\Job7.zip".
                        string text2 = Umgebungsvariable.Auflösen((string)array[0][1], InventorApp, (Inventor.Document)InventorApp.ActiveDocument, "");
                        string text3 = Umgebungsvariable.Auflösen((string)array[0][2], InventorApp, (Inventor.Document)InventorApp.ActiveDocument, "");
                        text = Path.Combine(text2, text3) + ".zip";
                    }
                }
                if (text != string.Empty)
                {
                    FrmBatchPlot frmBatchPlot = this;
                    string s = "! ! !491103! ! !";
                    int key = 11769;
                    var num = ExportedFiles.Count;
                    // The confirmation shows the number of exported files and the target path.
                    // Cancelling it skips the archive.
                    if (System.Windows.Forms.MessageBox.Show(frmBatchPlot, Translator.Translate(s, key, num.ToString(), text), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        var userName = InventorApp.GeneralOptions.UserName;
                        var dialogResult = DialogResult.None;
                        // Each pass creates any missing folder, builds the archive from
                        // ExportedFiles, adds a comment with the user name and time, and copies
                        // the path to the clipboard. On an exception the user gets Abort, Retry or
                        // Ignore, and only Retry repeats the whole attempt.
                        do
                        {
                            try
                            {
                                var directoryName = Path.GetDirectoryName(text);
                                if (!Directory.Exists(directoryName))
                                {
                                    Directory.CreateDirectory(directoryName);
                                }
                                ZipTools.CreateFromDirectory(ExportedFiles.ToArray(), text, System.IO.Compression.CompressionLevel.Optimal, Path.GetFileNameWithoutExtension(text));
                                ZipTools.AddComment(text, Translator.Translate("! ! !491103! ! !", 11770, userName, DateTime.Now.ToString()));
                                Clipboard.SetText(text);
                                dialogResult = System.Windows.Forms.MessageBox.Show(this, Translator.Translate("! ! !491103! ! !", 11777, text, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                dialogResult = System.Windows.Forms.MessageBox.Show(this, Translator.Translate("! ! !491103! ! !", 11771, text, "") + "\n\n" + ex.Message.ToString(), Text, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
                            }
                        }
                        while (dialogResult == DialogResult.Retry);
                    }
                }
            }
            // With checkBoxRotate checked, FrmHerunterfahrenCountDown is shown modally as the last
            // step.
            if (checkBoxRotate.Checked)
            {
                using var frmHerunterfahrenCountDown = new FrmHerunterfahrenCountDown();
                frmHerunterfahrenCountDown.ShowDialog(this);
            }
        }
        private void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Saves the paper-size choices, scan path, schedule settings, filter list, BOM structure,
        /// window position and size, and zip catalogue to the application settings.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            var s = "";
            InventorApp.SilentOperation = false;
            PridaNia.Properties.Settings.Default.BatchPlot_A0 = comboBoxFormatA0.SelectedItem.ToString();
            PridaNia.Properties.Settings.Default.BatchPlot_A1 = comboBoxFormatA1.SelectedItem.ToString();
            PridaNia.Properties.Settings.Default.BatchPlot_A2 = comboBoxFormatA2.SelectedItem.ToString();
            PridaNia.Properties.Settings.Default.BatchPlot_A3 = comboBoxFormatA3.SelectedItem.ToString();
            PridaNia.Properties.Settings.Default.BatchPlot_A4 = comboBoxFormatA4.SelectedItem.ToString();
            PridaNia.Properties.Settings.Default.BatchPlot_PfadZumScannen = scanPathBox.Text;
            PridaNia.Properties.Settings.Default.BatchPlot_StartzeitVerwenden = ScheduleCheckBox.Checked;
            s = "";
            // Joins the non-blank filter items with commas and drops the trailing comma. The items
            // "idw", "" and "dwg" give "idw,dwg", and an empty list gives an empty string.
            foreach (string text in comboBoxFileType.Items)
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    s = s + text + ",";
                }
            }
            s = s.Length > 0 ? s.Substring(0, s.Length - 1) : s;
            PridaNia.Properties.Settings.Default.BatchPlot_Sortierfilterliste = s;
            // The last filter and BOM structure are overwritten only when a usable selection
            // exists, so an empty choice keeps the earlier saved value.
            if (comboBoxFileType.SelectedItem != null && !string.IsNullOrWhiteSpace(comboBoxFileType.SelectedItem.ToString()))
            {
                PridaNia.Properties.Settings.Default.BatchPlot_LetzterSortierfilter = comboBoxFileType.SelectedItem.ToString();
            }
            if (bomStructureComboBox.SelectedItem != null)
            {
                PridaNia.Properties.Settings.Default.BatchPlot_LetzteStueckliStruktur = bomStructureComboBox.SelectedItem.ToString();
            }
            // A start time that does not parse leaves the stored start time unchanged.
            if (DateTime.TryParse(startTimeBox.Text, out DateTime test))
            {
                PridaNia.Properties.Settings.Default.BatchPlot_Startzeit = test;
            }
            PridaNia.Properties.Settings.Default.BatchPlot_LetztePos = base.Location;
            PridaNia.Properties.Settings.Default.BatchPlot_LetzteSize = Size;
            PridaNia.Properties.Settings.Default.LetzteZipKonfig = comboBoxZipConfig.SelectedItem.ToString();
            PridaNia.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Disposes the grid first. The InventorApp instance is quit and released only while a
        /// batch is running, so an instance that is idle stays open.
        /// </summary>
        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            fileTreeGrid.Dispose();
            if (InventorApp != null && IsBatchRunning)
            {
                InventorApp.Quit();
                InventorApp = null;
            }
        }
        private void HandleHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp("! ! !D1378107-D148-47d5-AF4F-C9B99E08D3BC! ! !");
        }
        /// <summary>
        /// Cancels the event after opening the help topic and resets the cursor.
        /// </summary>
        private void HandleHelpCancel(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ITHelpManager.OpenHelp("! ! !D1378107-D148-47d5-AF4F-C9B99E08D3BC! ! !");
            e.Cancel = true;
            Cursor = Cursors.Default;
        }
        private void HandleHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp("! ! !D1378107-D148-47d5-AF4F-C9B99E08D3BC! ! !");
        }
        /// <summary>
        /// Sorting copies is offered only when more than one copy is requested. It is disabled
        /// again for 1 or fewer.
        /// </summary>
        private void HandleRepeatCountChanged(object sender, EventArgs e)
        {
            if (CopiesUpDown.Value > 1M)
            {
                SortCheckBox.Enabled = true;
                return;
            }
            SortCheckBox.Enabled = false;
        }
        /// <summary>
        /// Fields are not zero-padded and days are left out. One hour, five minutes and three
        /// seconds gives "1:5:3 h".
        /// </summary>
        private string FormatRemainingTime()
        {
            return "" + TimeUntilStart.Hours.ToString() + ":" + TimeUntilStart.Minutes.ToString() + ":" + TimeUntilStart.Seconds.ToString() + " h";
        }
        /// <summary>
        /// Checking the box proposes a start one hour from now in the short time format. Unchecking
        /// only disables the box.
        /// </summary>
        private void HandleStartTimeToggled(object sender, EventArgs e)
        {
            startTimeBox.Enabled = ScheduleCheckBox.Checked;
            if (ScheduleCheckBox.Checked)
            {
                startTimeBox.Text = DateTime.Now.AddHours(1.0).ToShortTimeString();
            }
        }
        /// <summary>
        /// Parses with the current short time pattern. Because the text holds only a time, today's
        /// date is used. If parsing fails, the start falls back to one hour from now.
        /// </summary>
        private void HandleStartTimeValidated(object sender, EventArgs e)
        {
            try
            {
                ScheduledStart = DateTime.ParseExact(startTimeBox.Text, DateTimeFormatInfo.CurrentInfo.ShortTimePattern, CultureInfo.InvariantCulture);
            }
            catch
            {
                ScheduledStart = DateTime.Now.AddHours(1.0);
            }
        }
        /// <summary>
        /// On text that does not parse, shows an error naming the bad text and puts back the last
        /// accepted ScheduledStart.
        /// </summary>
        private void HandleStartTimeValidating(object sender, EventArgs e)
        {
            try
            {
                DateTime.ParseExact(startTimeBox.Text, DateTimeFormatInfo.CurrentInfo.ShortTimePattern, CultureInfo.InvariantCulture);
            }
            catch
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate("! ! !491103! ! !", 10485, startTimeBox.Text, ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                startTimeBox.Text = ScheduledStart.ToShortTimeString();
            }
        }
        /// <summary>
        /// Each tick subtracts the timer interval in milliseconds from TimeUntilStart; with an
        /// interval of 1000, one second is removed. Once the remainder drops below zero, the timer
        /// is stopped before the run starts, so the run is not triggered again.
        /// </summary>
        private void HandleCountdownTick(object sender, EventArgs e)
        {
            var t = new TimeSpan(0, 0, 0, 0, ScheduleTimer.Interval);
            TimeUntilStart = TimeUntilStart.Subtract(t);
            RunButton.Text = Translator.Translate("Wird angehalten bis", 10467, "", "") + "" + FormatRemainingTime();
            if (TimeUntilStart.TotalSeconds < 0.0)
            {
                ScheduleTimer.Enabled = false;
                BtnAusführen_Click(null, null);
            }
        }
        private void HandleHelpClick(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp("! ! !5C07761F-74A3-41A0-AFFE-945634F78DC6! ! !");
        }
        private void HandleOpenConfigClick(object sender, EventArgs e)
        {
            using var frmKonfig = new FrmKonfig(InventorApp, "");
            frmKonfig.ShowDialog(this);
        }
        private void HandleOpenPlotMarkClick(object sender, EventArgs e)
        {
            using var frmPlotmarkierung = new FrmPlotmarkierung(InventorApp);
            frmPlotmarkierung.ShowDialog();
        }
        /// <summary>
        /// The BOM sort option is enabled only while the selected structure equals the translated
        /// entry 10408.
        /// </summary>
        private void HandleBomSelectionChanged(object sender, EventArgs e)
        {
            if (bomStructureComboBox.SelectedItem.ToString() == Translator.Translate("! ! !491103! ! !", 10408, "", ""))
            {
                bomSortCheckBox.Enabled = true;
                return;
            }
            bomSortCheckBox.Enabled = false;
        }
        /// <summary>
        /// Adds the typed filter text only when no item matches it exactly, then selects the new
        /// last item. A repeated entry leaves the list and selection unchanged.
        /// </summary>
        private void HandleAddSortFilterClick(object sender, EventArgs e)
        {
            if (!comboBoxFileType.Items.Contains(comboBoxFileType.Text))
            {
                comboBoxFileType.Items.Add(comboBoxFileType.Text);
                comboBoxFileType.SelectedIndex = comboBoxFileType.Items.Count - 1;
            }
        }
        private void HandleRemoveSortFilterClick(object sender, EventArgs e)
        {
            comboBoxFileType.Items.Remove(comboBoxFileType.SelectedItem);
        }
        /// <summary>
        /// Turning zip off disables both the catalogue list and manual mode. Turning it on enables
        /// both.
        /// </summary>
        private void HandleZipEnabledChanged(object sender, EventArgs e)
        {
            comboBoxZipConfig.Enabled = checkBoxZip.Checked;
            checkBoxZipManual.Enabled = checkBoxZip.Checked;
        }
        /// <summary>
        /// Manual path selection and the catalogue list exclude each other, so the list is disabled
        /// while manual mode is checked.
        /// </summary>
        private void HandleZipManualChanged(object sender, EventArgs e)
        {
            comboBoxZipConfig.Enabled = !checkBoxZipManual.Checked;
        }
        private void HandleZipHelpClick(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp("! ! !FB5857FB-5CCC-493E-8E84-43E2EA1D4575! ! !");
        }
        private void HandleNoOpClick(object sender, EventArgs e)
        {
        }
    }
}
