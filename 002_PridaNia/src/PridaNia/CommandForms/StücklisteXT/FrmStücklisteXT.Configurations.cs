/*
 * Builds the BOM preview grid from the column configuration and the active assembly document, and
 * manages the named overall configurations kept as a list in ComponentComboBox.Tag. Each add, save
 * or remove changes that list and writes it out through SaveConfigurations. IsFirstLoad is raised
 * around selection changes made in code so that SwitchConfiguration ignores them. ShowSaveEnabled
 * and DisableSaveButton switch the save button between its blue and grey state to mark settings
 * that differ from the stored ones. The filter tab's handlers keep the preset combo box in step
 * with the filter table, and LoadUnitSettings fills the unit controls from a column row's JSON
 * formatting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.Json;
using System.Windows.Forms;
using PridaNia.CommandForms.StücklisteXT.DataTables;
using PridaNia.Properties;
using Syncfusion.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
    public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Builds the preview table from the active assembly's BOM: one column per row of the column
        /// configuration (name, source, type, Excel column), one table row per BOM row of the chosen
        /// view (structured or parts only), then applies the active row filter.
        /// </summary>
        private void OnColumnRemoveClick(object sender, EventArgs e)
        {
            if (!(InventorApp?.ActiveDocument is Inventor.AssemblyDocument baugruppe) || !(sourceGrid.DataSource is DataTable etb))
                return;
            // Commits a pending cell edit so the rows read below already hold the value just
            // typed.
            sourceGrid.EndEdit();
            // The flags are reset in the finally block, so an early return or an exception cannot
            // leave them set.
            IsInitializing = true;
            IsClosing = false;
            try
            {
                Inventor.BOM bom = baugruppe.ComponentDefinition.BOM;
                // Structured view only when the mode combo shows that one entry; any other
                // selection, or none, gives the parts-only view.
                bool strukturiert = ModeComboBox.SelectedItem?.ToString() == StringTable.hvk(18019);
                Inventor.BOMViewTypeEnum ansicht = strukturiert ? Inventor.BOMViewTypeEnum.kStructuredBOMViewType : Inventor.BOMViewTypeEnum.kPartsOnlyBOMViewType;
                if (strukturiert)
                {
                    // The first-level setting is assigned before the view is enabled, so the
                    // structured view is built with it.
                    bom.StructuredViewFirstLevelOnly = FirstLevelOnlyCheck.Checked;
                    bom.StructuredViewEnabled = true;
                }
                else
                {
                    bom.PartsOnlyViewEnabled = true;
                }
                Inventor.BOMView bomView = null;
                foreach (Inventor.BOMView view in bom.BOMViews)
                {
                    // The loop does not break, so if several views had the chosen type, the last
                    // one would be used.
                    if (view.ViewType == ansicht) bomView = view;
                }
                // Returning here still runs the finally block, which resets the flags.
                if (bomView == null) return;

                // Spalten der Vorschau aus der Spaltenkonfiguration
                DataTable dtVorschau = new DataTable();
                List<string> spaltenNamen = new List<string>();
                List<Type> spaltenTypen = new List<Type>();
                // Both lookups are created anew on each build, so entries from an earlier column
                // configuration cannot survive.
                SpecialColumnProperties = new Dictionary<int, (string iPropName, string ziel, string PropNameText)>();
                CellFormats = new Dictionary<string, (string, CellFormatting)>();
                foreach (DataRow row in etb.Rows)
                {
                    // Deleted rows are skipped because reading their values throws.
                    if (row.RowState == DataRowState.Deleted) continue;
                    string quelle = ReadText(row, StücklisteXTNames.Def_Quelle_Def);
                    string name = ReadText(row, StringTable.hvk(130791));
                    // Rows without a source or a name are skipped, and for a repeated name only
                    // the first row creates the column.
                    if (string.IsNullOrWhiteSpace(quelle) || string.IsNullOrWhiteSpace(name) || dtVorschau.Columns.Contains(name)) continue;
                    string typ = ReadText(row, StücklisteXTNames.Def_Typ_Def);
                    // Only the five number formats give a double column, for example Ganze_Zahl;
                    // any other or missing type gives a string column.
                    Type spaltenTyp = typ == StücklisteXTNames.Ganze_Zahl || typ == StücklisteXTNames.Integer || typ == StücklisteXTNames.Gleitkommazahl || typ == StücklisteXTNames.Gleitpunktzahl || typ == StücklisteXTNames.Gleitfließpunktzahl ? typeof(double) : typeof(string);
                    CellFormatting format = null;
                    string json = ReadText(row, StringTable.Get(195603));
                    if (!string.IsNullOrEmpty(json))
                    {
                        // Malformed JSON leaves format null, and the column is still created with
                        // no formatting.
                        try { format = JsonSerializer.Deserialize<CellFormatting>(json); } catch (JsonException) { }
                    }
                    DataColumn column = dtVorschau.Columns.Add(name, spaltenTyp);
                    // The third part is the row's column-name text, or empty when that column is
                    // missing or DBNull.
                    var eintrag = (name, quelle, ReadText(row, Resources.strColumnNameColumnText) ?? string.Empty);
                    column.ExtendedProperties[StringTable.hvk(67317)] = eintrag;
                    // The key is the ordinal, which counts only added columns; rows A, one without
                    // a source, and B give ordinals 0 and 1.
                    SpecialColumnProperties[column.Ordinal] = eintrag;
                    CellFormats[name] = (quelle, format);
                    spaltenNamen.Add(name);
                    spaltenTypen.Add(spaltenTyp);
                }
                // The error column is always present so that rows can carry a message, and it is
                // hidden in the grid further down.
                if (!dtVorschau.Columns.Contains("Fehler")) dtVorschau.Columns.Add("Fehler", typeof(string));
                spaltenNamen.Add("Fehler");
                spaltenTypen.Add(typeof(string));

                // Built-in properties are looked up through the ids of the property sets.
                CommonTools.PropertiesIO.InitializeIdCache((Inventor.Document)baugruppe);
                int zeilen = 0;
                // The counted rows size the progress bar, and Math.Max keeps its maximum at 1 or
                // more for an empty BOM.
                CountBomRows(bomView.BOMRows, ref zeilen);
                ProgressIndicator = InventorApp.CreateProgressBar(false, Math.Max(zeilen, 1), Text, true);
                // Cleared so that messages from an earlier build do not mix with this one.
                LogBuilder.Clear();
                FillBomPreview(dtVorschau, bomView.BOMRows, spaltenNamen, spaltenTypen);
                CloseProgressBar();

                BomGrid.DataSource = dtVorschau;
                // Helper columns are hidden only when present, since the bound table may lack
                // them.
                foreach (string hilfsspalte in new[] { "ComponentDefinition", "Equals", "Fehler" })
                {
                    if (BomGrid.Columns.Contains(hilfsspalte)) BomGrid.Columns[hilfsspalte].Visible = false;
                }
                // The filter runs after binding, because it acts on the grid's new data.
                if (FilterCheckBox.Checked) ApplyGridFilter(false, false);
                RenderImageColumns();
            }
            finally
            {
                // Also closes the progress bar when the build throws before the call above.
                CloseProgressBar();
                IsClosing = false;
                IsInitializing = false;
            }
        }

        private static string ReadText(DataRow row, string column)
        {
            // Returns null both for a missing column and for DBNull, so callers check with
            // IsNullOrWhiteSpace or IsNullOrEmpty.
            return row.Table.Columns.Contains(column) && !(row[column] is DBNull) ? row[column].ToString() : null;
        }

        /// <summary>
        /// Switches to the selected overall configuration: its saved settings fill the controls.
        /// </summary>
        private void SwitchConfiguration(object sender, EventArgs e)
        {
            // IsFirstLoad skips selection changes made in code, for example the one made in
            // AddConfiguration.
            if (IsFirstLoad || ComponentComboBox.SelectedIndex < 0 || !(ComponentComboBox.Tag is List<Gesamtkonfiguration> liste))
                return;
            ConfigSelection auswahl = new ConfigSelection { TargetName = ComponentComboBox.SelectedItem.ToString() };
            int index = liste.FindIndex(auswahl.MatchesTargetName);
            // When no stored entry matches the name, the controls stay as they are, but the
            // selection is still recorded below.
            if (index > -1)
            {
                ApplyConfiguration(liste[index]);
            }
            SelectedConfigIndex = ComponentComboBox.SelectedIndex;
            LastSelectedItem = ComponentComboBox.SelectedItem.ToString();
            // The controls now match a stored configuration, so there is nothing to save.
            DisableSaveButton();
        }

        private void OnConfigEntered(object sender, EventArgs e)
        {
            // Remembers the current entry so that Escape in OnConfirmKeyDown can return to it.
            LastSelectedItem = ComponentComboBox.SelectedItem?.ToString() ?? ComponentComboBox.Text;
        }

        /// <summary>
        /// Enter takes the typed name as a new overall configuration; Escape restores the selection.
        /// </summary>
        private void OnConfirmKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddConfiguration(sender, e);
            }
            else if (e.KeyCode == Keys.Escape && LastSelectedItem != null)
            {
                // If the remembered name is no longer in the list, FindStringExact gives -1 and
                // the selection is cleared.
                ComponentComboBox.SelectedIndex = ComponentComboBox.FindStringExact(LastSelectedItem);
            }
        }

        /// <summary>
        /// Stores the current settings under the name typed into the combo box as a new overall
        /// configuration and selects it.
        /// </summary>
        private void AddConfiguration(object sender, EventArgs e)
        {
            // An empty result after trimming and MakeValidFileName aborts without a message.
            string name = Extensions.StringExtensions.MakeValidFileName(ComponentComboBox.Text.Trim(), '_');
            if (name.Length == 0) return;
            // FindStringExact ignores case, so "Rohr" is refused when "rohr" exists.
            if (ComponentComboBox.FindStringExact(name) > -1)
            {
                MessageBoxAdv.Show(this, StringTable.hvk(90252), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Gesamtkonfiguration neu = BuildConfiguration(name);
            // A null configuration aborts before the list or the combo box is touched.
            if (neu == null) return;
            // The list is created on first use and kept in the combo box's Tag.
            if (!(ComponentComboBox.Tag is List<Gesamtkonfiguration> liste))
            {
                liste = new List<Gesamtkonfiguration>();
                ComponentComboBox.Tag = liste;
            }
            liste.Add(neu);
            SaveConfigurations(liste);
            // Raised so that SwitchConfiguration ignores the selection below and does not reapply
            // the configuration just built.
            IsFirstLoad = true;
            ComponentComboBox.Items.Add(name);
            ComponentComboBox.SelectedIndex = ComponentComboBox.FindStringExact(name);
            IsFirstLoad = false;
            SelectedConfigIndex = ComponentComboBox.SelectedIndex;
            LastSelectedItem = name;
            DisableSaveButton();
        }

        /// <summary>
        /// Deletes the selected overall configuration; the last one is kept.
        /// </summary>
        private void RemoveConfiguration(object sender, EventArgs e)
        {
            // With fewer than two entries nothing is removed, so one configuration always stays.
            if (ComponentComboBox.SelectedIndex < 0 || ComponentComboBox.Items.Count < 2 || !(ComponentComboBox.Tag is List<Gesamtkonfiguration> liste))
                return;
            string name = ComponentComboBox.SelectedItem.ToString();
            ConfigSelection auswahl = new ConfigSelection { TargetName = name };
            // RemoveAll deletes every entry with that name, not only the first.
            liste.RemoveAll(auswahl.MatchesTargetName);
            SaveConfigurations(liste);
            ComponentComboBox.Items.Remove(name);
            // Index 0 exists, since at least two entries were present before the removal.
            ComponentComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the current settings into the selected overall configuration.
        /// </summary>
        private void SaveCurrentConfig(object sender, EventArgs e)
        {
            if (ComponentComboBox.SelectedIndex < 0 || !(ComponentComboBox.Tag is List<Gesamtkonfiguration> liste))
                return;
            Gesamtkonfiguration konfig = BuildConfiguration(ComponentComboBox.SelectedItem.ToString());
            if (konfig == null) return;
            int index = liste.FindIndex(IsSelectedConfig);
            // Replaces the stored entry, or appends one when none matches.
            if (index > -1) liste[index] = konfig;
            else liste.Add(konfig);
            // The button stays enabled when saving fails, so the user can try again.
            if (SaveConfigurations(liste)) DisableSaveButton();
        }

        private bool SaveConfigurations(List<Gesamtkonfiguration> liste)
        {
            string text = Gesamtkonfigurationen.Export(liste);
            // Export returns "True" on success and otherwise an error text, which the message
            // shows next to the report path.
            if (text == true.ToString()) return true;
            MessageBoxAdv.Show(this, string.Format(Resources.strConfigSaveError, ConfigPaths.ReportFilePath, text), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// A setting was changed by the user: the save button of the overall configuration lights up.
        /// </summary>
        private void ShowSaveEnabled()
        {
            // Ignored while the form is loading, so filling controls in code does not light the
            // button.
            if (IsFirstLoad || !IsLoaded) return;
            ConfigCopyButton.Enabled = true;
            ConfigCopyButton.Style.Image = Resources.Speichern_Blau16;
        }

        private void DisableSaveButton()
        {
            ConfigCopyButton.Enabled = false;
            ConfigCopyButton.Style.Image = Resources.Speichern_Grau16;
        }

        private void OnSaveStateRequested(object sender, EventArgs e)
        {
            // The path box and the run button follow the check box.
            InputPathBox.Enabled = OpenExistingCheck.Checked;
            RunButton.Enabled = OpenExistingCheck.Checked;
            ShowSaveEnabled();
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            ShowSaveEnabled();
        }

        private void OnSaveKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ShowSaveEnabled();
        }

        /// <summary>
        /// Leaving the filter tab commits the edited presets and refreshes the preset list.
        /// </summary>
        private void OnFilterTabLeave(object sender, EventArgs e)
        {
            FilterGrid.EndEdit();
            // Passes null for the event arguments, since FillFilterItems does not read them.
            FillFilterItems(sender, null);
        }

        /// <summary>
        /// The wizard button of a preset row opens the filter wizard on the row's expression.
        /// </summary>
        private void OnFilterCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only button-column cells in data rows react; the header row has index -1.
            if (e.RowIndex < 0 || !(FilterGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            DataGridViewRow row = FilterGrid.Rows[e.RowIndex];
            string name = row.Cells[0].Value as string ?? string.Empty;
            using (frmFilterWizard wizard = new frmFilterWizard(name, row.Cells[1].Value as string ?? string.Empty))
            {
                if (wizard.ShowDialog(this) == DialogResult.OK)
                {
                    // Cell 1 holds the expression; it is written back only when the wizard closes
                    // with OK.
                    row.Cells[1].Value = wizard.CellContent;
                    FilterGrid.EndEdit();
                    ShowSaveEnabled();
                }
            }
        }

        /// <summary>
        /// Lists the preset names of the filter table in the preset selection, keeping the selected one.
        /// </summary>
        private void FillFilterItems(object sender, DataGridViewCellEventArgs e)
        {
            if (!(FilterGrid.DataSource is DataTable filterTable)) return;
            object ausgewählt = ContextComboBox.SelectedItem;
            ContextComboBox.Items.Clear();
            foreach (DataRow row in filterTable.Rows)
            {
                // Skips deleted rows, which throw when read, and blank names.
                if (row.RowState != DataRowState.Deleted && !(row[0] is DBNull) && !string.IsNullOrWhiteSpace(row[0].ToString()))
                    ContextComboBox.AddItemAndResizeControl(row[0].ToString(), true);
            }
            // The former selection is restored only if its name is still present after the refill.
            if (ausgewählt != null && ContextComboBox.Items.Contains(ausgewählt))
                ContextComboBox.SelectedItem = ausgewählt;
        }

        private void PaintWizardCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(FilterGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            Image bild = Resources.Wizard;
            if (bild != null)
            {
                // The icon side is at most 16 and 4 less than the shorter cell side; a 80×22 cell
                // gives 16, drawn at left+32, top+3.
                int seite = Math.Min(16, Math.Min(e.CellBounds.Width, e.CellBounds.Height) - 4);
                e.Graphics.DrawImage(bild, e.CellBounds.Left + (e.CellBounds.Width - seite) / 2, e.CellBounds.Top + (e.CellBounds.Height - seite) / 2, seite, seite);
            }
            // Marks the cell as painted so the default painting does not draw over the icon.
            e.Handled = true;
        }

        /// <summary>
        /// A preset needs a name and an expression.
        /// </summary>
        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Clears the old message first, so a row that is now valid shows no error.
            FilterGrid.Rows[e.RowIndex].ErrorText = string.Empty;
            // A row not yet bound to a DataRowView, such as the new-row placeholder, is not
            // checked.
            if (!(FilterGrid.Rows[e.RowIndex].DataBoundItem is DataRowView view)) return;
            List<string> fehler = new List<string>();
            if (view.Row[0] is DBNull || string.IsNullOrWhiteSpace(view.Row[0].ToString())) fehler.Add("Name fehlt");
            if (view.Row[1] is DBNull || string.IsNullOrWhiteSpace(view.Row[1].ToString())) fehler.Add("Filterausdruck fehlt");
            if (fehler.Count > 0)
            {
                FilterGrid.Rows[e.RowIndex].ErrorText = string.Join(Environment.NewLine, fehler);
                // Cancel keeps the user in the invalid row until both values are filled.
                e.Cancel = true;
            }
        }

        private void OnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Takes the preset's name out of the selection as the row is deleted.
            if (e.Row.Cells[0].Value is string name && ContextComboBox.Items.Contains(name))
                ContextComboBox.Items.Remove(name);
            ShowSaveEnabled();
        }

        private void OnCommitEdit(object sender, EventArgs e)
        {
            // Commits a dirty cell at once, so the bound value changes before the cell loses
            // focus.
            if (FilterGrid.IsCurrentCellDirty) FilterGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Like the header tab's button (OnHeaderSaveClick), the columns and filter tabs' buttons do nothing.
        /// </summary>
        private void OnAddFilterClick(object sender, EventArgs e)
        {
        }

        private void OnConfigLoaded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the unit and decimal settings stored in the selected column row.
        /// </summary>
        private void LoadUnitSettings()
        {
            if (!TryGetSingleSelectedRow(sourceGrid, out DataGridViewRow dgvRow) || !(dgvRow.DataBoundItem is DataRowView view))
                return;
            // The defaults stay in use when the JSON is empty, malformed or gives null.
            CellFormatting cellFormatting = new CellFormatting();
            string json = ReadText(view.Row, StringTable.Get(195603));
            if (!string.IsNullOrEmpty(json))
            {
                try { cellFormatting = JsonSerializer.Deserialize<CellFormatting>(json) ?? cellFormatting; } catch (JsonException) { }
            }
            // Raised while the controls are filled and reset in finally, even if a setter throws.
            HasPendingChanges = true;
            try
            {
                useUnitsRadio.Checked = cellFormatting.UseUnits;
                DecimalPointRadio.Checked = !cellFormatting.UseUnits;
                RowFilterCombo.SelectedIndex = RowFilterCombo.FindStringExact(cellFormatting.Units);
                conversionFactorBox.DoubleValue = cellFormatting.ConversionFactor;
                conversionFactorBox.Enabled = DecimalPointRadio.Checked;
                // A decimal count outside the list clears the selection; with five entries, 3
                // selects index 3 and 7 gives -1.
                ColumnConfigCombo.SelectedIndex = cellFormatting.DecimalPlaces < ColumnConfigCombo.Items.Count ? cellFormatting.DecimalPlaces : -1;
            }
            finally
            {
                HasPendingChanges = false;
            }
        }
    }
}
