/*
 * Converts between the form's controls and a Gesamtkonfiguration object, writes the form's state
 * to the application settings when it closes, and holds smaller helpers for the grids, the
 * progress bar and BOM row counting. BuildConfiguration reads the controls into a new
 * Gesamtkonfiguration and returns null after showing a message if required selections are missing.
 * ApplyConfiguration does the reverse, with IsLoaded false while the controls are being written.
 * SaveSettingsOnClose first copies control values into Settings.Default and saves them. It then
 * rebuilds the configuration selected in ComponentComboBox with BuildConfiguration, replaces it in
 * the list held in that combo box's Tag, and exports the whole list.
 */
using PridaNia.Properties;
using Syncfusion.Windows.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
    public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Builds a Gesamtkonfiguration named after the argument from the current control values;
        /// each missing required value adds a resource message to duplicates instead of stopping,
        /// so one dialog can report every problem.
        /// </summary>
        private Gesamtkonfiguration BuildConfiguration(string name)
        {
            List<string> duplicates = new List<string>();
            Gesamtkonfiguration gesamtkonfiguration = new Gesamtkonfiguration();
            gesamtkonfiguration.Name = name;
            // The template path is only checked and stored when the template option is on;
            // otherwise PositionDerXlsxVorlage keeps its default.
            if ((bool)OpenExistingCheck.Checked)
            {
                if ((bool)System.IO.File.Exists((string)((Control)InputPathBox).Text))
                {
                    gesamtkonfiguration.PositionDerXlsxVorlage = (string)((Control)InputPathBox).Text;
                }
                else
                {
                    duplicates.Add(Resources.strFileNotExisits);
                }
            }
            // Stored even when the file check above failed, but in that case the method returns
            // null anyway.
            gesamtkonfiguration.VorlageVerwenden = (bool)OpenExistingCheck.Checked;
            // A SelectedIndex of -1 means nothing is chosen, which counts as an error for this and
            // the other required combo boxes below.
            if ((int)ModeComboBox.SelectedIndex > -1)
            {
                gesamtkonfiguration.Stücklistenstruktur = ModeComboBox.SelectedItem.ToString();
            }
            else
            {
                duplicates.Add(Resources.strNoCheckboxChecked);
            }
            gesamtkonfiguration.ZielDerStückliste = (string)((Control)SourcePathBox).Text;
            if ((int)ConfigSelectCombo.SelectedIndex > -1)
            {
                gesamtkonfiguration.KonfigTabellenkopf = ConfigSelectCombo.SelectedItem.ToString();
            }
            else
            {
                duplicates.Add(Resources.strNoHeaderSelected);
            }
            gesamtkonfiguration.TabellenkopfVerwenden = (bool)HeaderRowCheck.Checked;
            gesamtkonfiguration.ExemplarzeilenZusammenfassen = (bool)MergeInstancesCheck.Checked;
            if ((int)ComponentSelectCombo.SelectedIndex > -1)
            {
                gesamtkonfiguration.KonfigTabellenspalten = ComponentSelectCombo.SelectedItem.ToString();
            }
            else
            {
                duplicates.Add(Resources.strNoColumnConfigSelected);
            }
            // A missing filter configuration is only an error when the filter check box is ticked;
            // with the box clear, an empty selection is accepted and KonfigFilter stays unset.
            if ((int)ContextComboBox.SelectedIndex > -1)
            {
                gesamtkonfiguration.KonfigFilter = ContextComboBox.SelectedItem.ToString();
            }
            else
            {
                if ((bool)FilterCheckBox.Checked)
                {
                    duplicates.Add(Resources.strNoFilterSelected);
                }
            }
            gesamtkonfiguration.FilterAnwenden = (bool)FilterCheckBox.Checked;
            gesamtkonfiguration.ExportXlsx = (bool)ExcelExportCheck.Checked;
            gesamtkonfiguration.ExportCsv = (bool)CsvExportCheck.Checked;
            gesamtkonfiguration.CsvTrennzeichenSystem = (bool)LayoutRadioA.Checked;
            gesamtkonfiguration.CsvErsteZeileSpaltentitel = (bool)CsvTitleRowCheck.Checked;
            gesamtkonfiguration.CsvTextInAnführungszeichen = (bool)ExtraOptionCheck.Checked;
            gesamtkonfiguration.MiniaturansichtXlsxGrößeVorgeben = (bool)FixedColumnWidthCheck.Checked;
            if ((int)ColumnWidthComboBox.SelectedIndex > -1)
            {
                gesamtkonfiguration.MiniaturansichtXlsxGröße = ColumnWidthComboBox.SelectedItem.ToString();
            }
            else
            {
                duplicates.Add(Resources.strNoThumbnailSize);
            }
            gesamtkonfiguration.CsvErsteZeileBaugruppenProps = (bool)CsvFirstRowCheck.Checked;
            if ((int)PreviewSizeCombo.SelectedIndex > -1)
            {
                gesamtkonfiguration.MiniaturansichtVorschauGröße = PreviewSizeCombo.SelectedItem.ToString();
            }
            else
            {
                duplicates.Add(Resources.strNoPreviewSize);
            }
            // The two QR settings are stored as item indices, not item text, and
            // ApplyConfiguration restores them by index, so the order of items in these combo
            // boxes must stay stable.
            gesamtkonfiguration.QRCodeErrorLevel = (int)ImageSizeComboBox.SelectedIndex;
            gesamtkonfiguration.QRCodeVersion = (int)ImageFormatComboBox.SelectedIndex;
            gesamtkonfiguration.QRCodeInhalt = ((Control)QrContentTextBox).Text;
            gesamtkonfiguration.WeitereSeitenDatenBis = OtherPagesDataToInput.Value;
            gesamtkonfiguration.SeitenumbruchVerwenden = (bool)PageBreakCheck.Checked;
            gesamtkonfiguration.ErsteSeiteDatenBis = FirstPageBreakUpDown.Value;
            gesamtkonfiguration.WeitereSeitenUmbruchNach = OtherPagesBreakInput.Value;
            gesamtkonfiguration.ErsteSeiteUmbruchNach = FirstPageBreakInput.Value;
            gesamtkonfiguration.SpaltenüberschriftenAmAnfangWeitererSeiten = (bool)RepeatBlockCheck.Checked;
            // Example: with no ModeComboBox and no PreviewSizeCombo selection, the message is the
            // header text followed by both messages joined with strNewlineDash. Callers get null
            // and must check for it, as SaveSettingsOnClose does.
            if (duplicates.Count != 0)
            {
                MessageBoxAdv.Show(this, Resources.strInvalidNotSavedErrorLines + string.Join(Resources.strNewlineDash, duplicates), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            return gesamtkonfiguration;
        }

        /// <summary>
        /// Writes a stored configuration back into the controls; a null argument leaves the form
        /// unchanged.
        /// </summary>
        private void ApplyConfiguration(Gesamtkonfiguration gk)
        {
            int num = default(int);
            if (gk != null)
            {
                // IsLoaded stays false until every control below has been set and is raised again
                // only at the end.
                IsLoaded = false;
                // If the template file no longer exists, the path box keeps its current text and
                // the template option is switched off rather than pointing at a missing file.
                if (File.Exists(gk.PositionDerXlsxVorlage))
                {
                    ((Control)InputPathBox).Text = gk.PositionDerXlsxVorlage;
                    OpenExistingCheck.Checked = gk.VorlageVerwenden;
                }
                else
                {
                    OpenExistingCheck.Checked = false;
                }
                ((Control)SourcePathBox).Text = gk.ZielDerStückliste;
                ((ListControl)ModeComboBox).SelectedIndex = ModeComboBox.FindStringExact(gk.Stücklistenstruktur);
                MergeInstancesCheck.Checked = gk.ExemplarzeilenZusammenfassen;
                ((ListControl)ConfigSelectCombo).SelectedIndex = ConfigSelectCombo.FindStringExact(gk.KonfigTabellenkopf);
                // The header option is only restored when the named header configuration was
                // found; otherwise it is forced off.
                if ((int)ConfigSelectCombo.SelectedIndex > -1)
                {
                    HeaderRowCheck.Checked = gk.TabellenkopfVerwenden;
                }
                else
                {
                    HeaderRowCheck.Checked = false;
                }
                ((ListControl)ComponentSelectCombo).SelectedIndex = ComponentSelectCombo.FindStringExact(gk.KonfigTabellenspalten);
                // num starts at 0 and only gets a meaningful value here, the index of the stored
                // filter name or -1.
                num = ContextComboBox.FindStringExact(gk.KonfigFilter);
                if ((int)ContextComboBox.SelectedIndex != num)
                {
                    ((ListControl)ContextComboBox).SelectedIndex = num;
                }
                // As with the header above, the filter option is restored only when the stored
                // filter name was found, and forced off otherwise.
                if ((int)ContextComboBox.SelectedIndex > -1)
                {
                    FilterCheckBox.Checked = gk.FilterAnwenden;
                }
                else
                {
                    FilterCheckBox.Checked = false;
                }
                ExcelExportCheck.Checked = gk.ExportXlsx;
                CsvExportCheck.Checked = gk.ExportCsv;
                CsvTitleRowCheck.Checked = gk.CsvErsteZeileSpaltentitel;
                ExtraOptionCheck.Checked = gk.CsvTextInAnführungszeichen;
                LayoutRadioA.Checked = gk.CsvTrennzeichenSystem;
                CsvFirstRowCheck.Checked = gk.CsvErsteZeileBaugruppenProps;
                FixedColumnWidthCheck.Checked = gk.MiniaturansichtXlsxGrößeVorgeben;
                ((ListControl)ColumnWidthComboBox).SelectedIndex = ColumnWidthComboBox.FindStringExact(gk.MiniaturansichtXlsxGröße);
                ((ListControl)PreviewSizeCombo).SelectedIndex = PreviewSizeCombo.FindStringExact(gk.MiniaturansichtVorschauGröße);
                ((ListControl)ImageSizeComboBox).SelectedIndex = gk.QRCodeErrorLevel;
                ((ListControl)ImageFormatComboBox).SelectedIndex = gk.QRCodeVersion;
                ((Control)QrContentTextBox).Text = gk.QRCodeInhalt;
                PageBreakCheck.Checked = gk.SeitenumbruchVerwenden;
                FirstPageBreakUpDown.Value = gk.ErsteSeiteDatenBis;
                FirstPageBreakInput.Value = gk.ErsteSeiteUmbruchNach;
                OtherPagesDataToInput.Value = gk.WeitereSeitenDatenBis;
                OtherPagesBreakInput.Value = gk.WeitereSeitenUmbruchNach;
                RepeatBlockCheck.Checked = gk.SpaltenüberschriftenAmAnfangWeitererSeiten;
                IsLoaded = true;
            }
        }

        /// <summary>
        /// Close raises FormClosing, so closing through this handler goes the same way as closing
        /// the window directly.
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Detaches CommitDetailEdit before anything else. When AutorunConfig is non-empty it
        /// returns without saving any settings or configuration; otherwise it saves settings, then
        /// updates the stored configuration list.
        /// </summary>
        private void SaveSettingsOnClose(object sender, FormClosingEventArgs e)
        {
            sourceGrid.CurrentCellDirtyStateChanged -= CommitDetailEdit;
            if (AutorunConfig.Length > 0)
            {
                return;
            }
            try
            {
                // Values guarded by a selection check are only written when something is selected,
                // so the previous setting survives an empty selection.
                if ((int)ComponentComboBox.SelectedIndex > -1)
                {
                    Settings.Default.StuecklXT_LetzteGesamtkonfig = ComponentComboBox.SelectedItem.ToString();
                }
                Settings.Default.StuecklXT_XlsZieldatei = ((Control)SourcePathBox).Text;
                if (ModeComboBox.SelectedItem != null)
                {
                    Settings.Default.StuecklXT_Stücklistenstruktur = ModeComboBox.SelectedItem.ToString();
                }
                Settings.Default.StuecklXT_NurErsteEbene = (bool)FirstLevelOnlyCheck.Checked;
                Settings.Default.StuecklXT_ExemplarZeilenZusammenfassen = (bool)MergeInstancesCheck.Checked;
                Settings.Default.StuecklXT_VorlageVerwenden = (bool)OpenExistingCheck.Checked;
                Settings.Default.StuecklXT_Vorlagedatei = ((Control)InputPathBox).Text;
                Settings.Default.StuecklXT_TabellkopfVerwenden = (bool)HeaderRowCheck.Checked;
                Settings.Default.StuecklXT_ZeilenfilterVerwenden = (bool)FilterCheckBox.Checked;
                if ((int)ContextComboBox.SelectedIndex > -1)
                {
                    Settings.Default.StuecklXT_ZeilenfilterAusgewählt = ContextComboBox.SelectedItem.ToString();
                }
                Settings.Default.StuecklXT_GesamteBaugruppeInEineStückliste = (bool)AllAssemblyRadio.Checked;
                Settings.Default.StuecklXT_XLSschreiben = (bool)ExcelExportCheck.Checked;
                Settings.Default.StuecklXT_CSVschreiben = (bool)CsvExportCheck.Checked;
                // Moving the current cell ends any edit in progress in that grid, so values still
                // being typed reach the grid before the tables are saved below.
                if (BomTableGrid.Rows.Count > 1)
                {
                    BomTableGrid.CurrentCell = BomTableGrid.Rows[0].Cells[0];
                }
                if (sourceGrid.Rows.Count > 1)
                {
                    sourceGrid.CurrentCell = sourceGrid.Rows[0].Cells[0];
                }
                if (FilterGrid.Rows.Count > 1)
                {
                    FilterGrid.CurrentCell = FilterGrid.Rows[0].Cells[0];
                }
                // If nothing is selected in this or the other two configuration combo boxes,
                // ToString fails and the catch below asks the user what to do.
                string selectedItem = BomFilterComboBox.SelectedItem.ToString();
                // The grid's layout is saved under the selected configuration name, and the same
                // name is remembered as the last header configuration.
                LayoutTableStore.SaveLayout(selectedItem);
                Settings.Default.StuecklXT_KonfigTabellenkopf = selectedItem;
                Settings.Default.StuecklXT_Startzeile = StartRowInput.Value;
                Settings.Default.StuecklXT_AnzahlLeerzeilen = EmptyRowsInput.Value;
                Settings.Default.StuecklXT_SpaltentitelSchreiben = (bool)AdjustRowHeightCheck.Checked;
                Settings.Default.StuecklXT_ZahlenAlsText = (bool)NumberFormatCheck.Checked;
                Settings.Default.StuecklXT_SpalteAlsTypText = (bool)TextFormatRadio.Checked;
                string selectedItem2 = ColumnTableCombo.SelectedItem.ToString();
                SettingsTableStore.SaveSettings(selectedItem2);
                Settings.Default.StuecklXT_KonfigTabellenspalten = selectedItem2;
                string selectedItem3 = FilterConfigCombo.SelectedItem.ToString();
                ConfigTables.SaveTable(selectedItem3);
                Settings.Default.StuecklXT_KonfigZeilenfilter = selectedItem3;
                // Column widths are stored as comma-separated text, one list per grid; for
                // example, three columns of width 100, 80 and 250 become "100,80,250". The list is
                // cleared between grids and reused.
                List<string> list = new List<string>();
                foreach (DataGridViewColumn dataGridViewColumn in BomTableGrid.Columns)
                {
                    list.Add(dataGridViewColumn.Width.ToString());
                }
                Settings.Default.StuecklXT_SpaltenbreitenTabellenkopf = string.Join(",", list);
                list.Clear();
                foreach (DataGridViewColumn dataGridViewColumn2 in sourceGrid.Columns)
                {
                    list.Add(dataGridViewColumn2.Width.ToString());
                }
                Settings.Default.StuecklXT_SpaltenbreitenTabellenspalten = string.Join(",", list);
                list.Clear();
                foreach (DataGridViewColumn dataGridViewColumn3 in FilterGrid.Columns)
                {
                    list.Add(dataGridViewColumn3.Width.ToString());
                }
                Settings.Default.StuecklXT_SpaltenbreitenZeilenfilter = string.Join(",", list);
                if ((int)ConfigSelectCombo.SelectedIndex > -1)
                {
                    Settings.Default.StuecklXT_LetzterTabellenkopf = ConfigSelectCombo.SelectedItem.ToString();
                }
                if ((int)ComponentSelectCombo.SelectedIndex > -1)
                {
                    Settings.Default.StuecklXT_LetzteSpaltenkonfig = ComponentSelectCombo.SelectedItem.ToString();
                }
                Settings.Default.StuecklXT_CsvErsteZeileSpaltenTitel = (bool)CsvTitleRowCheck.Checked;
                Settings.Default.StuecklXT_ErsteZeileCsvAssm = (bool)CsvFirstRowCheck.Checked;
                Settings.Default.StuecklXT_XlsxBildspalteGrößeVorgeben = (bool)FixedColumnWidthCheck.Checked;
                // Convert.ToInt32 turns a null selection into 0 and throws on text that is not a
                // number, which the catch below handles.
                Settings.Default.StuecklXT_MinituransichtXlsxGröße = Convert.ToInt32(ColumnWidthComboBox.SelectedItem);
                Settings.Default.StuecklXT_MinituransichtVorschauGröße = Convert.ToInt32(PreviewSizeCombo.SelectedItem);
                Settings.Default.StuecklXT_QRCodeVersion = ImageFormatComboBox.SelectedIndex;
                Settings.Default.StuecklXT_QRCodeErrorLevel = ImageSizeComboBox.SelectedIndex;
                Settings.Default.StuecklXT_QRCodeInhalt = ((Control)QrContentTextBox).Text;
                Settings.Default.StuecklXT_QRPadding = ImageScaleUpDown.Value;
                Settings.Default.StuecklXT_SeitenumbruchVerwenden = (bool)PageBreakCheck.Checked;
                Settings.Default.StuecklXT_ErsteSeiteDatenBis = FirstPageBreakUpDown.Value;
                Settings.Default.StuecklXT_ErsteSeiteUmbruchNach = FirstPageBreakInput.Value;
                Settings.Default.StuecklXT_WeitereSeitenDatenBis = OtherPagesDataToInput.Value;
                Settings.Default.StuecklXT_WeitereSeitenUmbruchNach = OtherPagesBreakInput.Value;
                Settings.Default.StuecklXT_SpaltenüberschriftenAmAnfangWeitererSeiten = (bool)RepeatBlockCheck.Checked;
                // Only the position and height of the window are stored, not its width.
                Settings.Default.StuecklXT_windowTop = base.Top;
                Settings.Default.StuecklXT_windowLeft = base.Left;
                Settings.Default.StuecklXT_windowHeight = base.Height;
                Settings.Default.StuecklXT_Splitterdistance = DetailSplitContainer.SplitterDistance;
                // Stored as true when the right-hand panel is visible, i.e. the inverse of
                // Panel2Collapsed.
                Settings.Default.StuecklXT_RechteHälfteAuf = !DetailSplitContainer.Panel2Collapsed;
                // Nothing set above is persisted until this call; an exception earlier in the
                // block skips it entirely.
                Settings.Default.Save();
            }
            catch (Exception)
            {
                // No is the default button, so pressing Enter cancels the close and keeps the form
                // open; Yes lets it close without the settings saved.
                if (MessageBoxAdv.Show(this, Resources.strErrorOccured, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            // Runs whether or not the settings block failed, and also when the user has just
            // cancelled the close.
            int selectedIndex2 = ((ListControl)ComponentComboBox).SelectedIndex;
            if (selectedIndex2 > -1)
            {
                // Nothing is updated unless the combo box's Tag holds the list of configurations.
                if (((Control)ComponentComboBox).Tag is List<Gesamtkonfiguration> list2)
                {
                    // BuildConfiguration shows its own message and returns null when required
                    // choices are missing; in that case the stored list is neither changed nor
                    // exported.
                    Gesamtkonfiguration gesamtkonfiguration = BuildConfiguration(ComponentComboBox.SelectedItem.ToString());
                    if (gesamtkonfiguration != null)
                    {
                        // The position in the list is found again with IsSelectedConfig instead of
                        // reusing the combo box index.
                        selectedIndex2 = list2.FindIndex(IsSelectedConfig);
                        list2[selectedIndex2] = gesamtkonfiguration;
                        string text = Gesamtkonfigurationen.Export(list2);
                        // Export returns the text "True" on success; any other text is shown as
                        // the error, together with ConfigPaths.ReportFilePath.
                        if (text != true.ToString())
                        {
                            MessageBoxAdv.Show(this, string.Format(Resources.strConfigSaveError, ConfigPaths.ReportFilePath, text), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a start column, then writes consecutive column letters into the column-text
        /// cell of each selected row whose title cell is true. After each write, the letter is
        /// converted to an index, increased by one and converted back. Rows whose title cell is
        /// false are skipped without using up a letter.
        /// </summary>
        private void FillColumnLetters(object sender, EventArgs e)
        {
            frmStartSpalte frmStartSpalte = new frmStartSpalte();
            try
            {
                if (DialogResult.OK == frmStartSpalte.ShowDialog(this))
                {
                    string text = frmStartSpalte.StartSpalte;
                    // With several whole rows selected, SelectedRows is walked from its last entry
                    // to its first, and that order decides which row gets which letter.
                    if (sourceGrid.SelectedRows.Count > 1)
                    {
                        for (int num = sourceGrid.SelectedRows.Count - 1; num > -1; num--)
                        {
                            DataGridViewRow dataGridViewRow = sourceGrid.SelectedRows[num];
                            if (!dataGridViewRow.IsNewRow && (bool)dataGridViewRow.Cells[Resources.strColumnNameTitleCommon].Value)
                            {
                                dataGridViewRow.Cells[Resources.strColumnNameColumnText].Value = text;
                                text = CommonLib.XlsxIO.ColumnIndexToColumnLetter(CommonLib.XlsxIO.ColumnLetterToColumnIndex(text) + 1);
                            }
                        }
                        // Returning here keeps the selected-cells branch from also running on the
                        // same selection.
                        return;
                    }
                    // Otherwise only selected cells in the column-text column count. With a single
                    // row or cell selected, neither branch writes anything.
                    if (sourceGrid.SelectedCells.Count > 1)
                    {
                        for (int num3 = sourceGrid.SelectedCells.Count - 1; num3 > -1; num3--)
                        {
                            DataGridViewCell dataGridViewCell = sourceGrid.SelectedCells[num3];
                            if (sourceGrid.Columns[dataGridViewCell.ColumnIndex].Name == Resources.strColumnNameColumnText)
                            {
                                DataGridViewRow dataGridViewRow = sourceGrid.Rows[dataGridViewCell.RowIndex];
                                if (!dataGridViewRow.IsNewRow && (bool)dataGridViewRow.Cells[Resources.strColumnNameTitleCommon].Value)
                                {
                                    dataGridViewRow.Cells[Resources.strColumnNameColumnText].Value = text;
                                    text = CommonLib.XlsxIO.ColumnIndexToColumnLetter(CommonLib.XlsxIO.ColumnLetterToColumnIndex(text) + 1);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // The dialog is disposed even if filling the cells throws.
                if (frmStartSpalte != null)
                {
                    ((IDisposable)frmStartSpalte).Dispose();
                }
            }
        }

        /// <summary>
        /// The text and string format options can only be chosen while the number format option is
        /// ticked.
        /// </summary>
        private void UpdateTextOptionsState(object sender, EventArgs e)
        {
            ((Control)TextFormatRadio).Enabled = (bool)NumberFormatCheck.Checked;
            ((Control)StringFormatRadio).Enabled = (bool)NumberFormatCheck.Checked;
        }

        /// <summary>
        /// Sets IsClosing, closes the progress bar if there is one, and clears the reference, so a
        /// second call finds nothing left to close.
        /// </summary>
        private void CloseProgressBar()
        {
            IsClosing = true;
            Inventor.ProgressBar progressBar = ProgressIndicator;
            if (progressBar != null)
            {
                progressBar.Close();
            }
            ProgressIndicator = null;
        }

        /// <summary>
        /// Counts BOM rows depth first by recursing into each row's children, adding to the
        /// caller's counter through ref. For example, two top rows where the first has three
        /// childless children gives 5. A row is counted before its children are read, so if reading
        /// its ChildRows throws, the exception is swallowed, the row still counts and its children
        /// are left out.
        /// </summary>
        private void CountBomRows(Inventor.BOMRowsEnumerator bOMRows, ref int rows)
        {
            foreach (Inventor.BOMRow bOMRow in bOMRows)
            {
                try
                {
                    rows++;
                    if (bOMRow.ChildRows != null && bOMRow.ChildRows.Count > 0)
                    {
                        CountBomRows(bOMRow.ChildRows, ref rows);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
