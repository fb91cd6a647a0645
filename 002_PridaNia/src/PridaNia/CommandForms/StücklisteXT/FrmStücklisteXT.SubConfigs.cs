/*
 * Handles the configuration part of a parts-list form, which keeps three kinds of named
 * configuration: layout tables, settings tables with column definitions, and filter tables. Each
 * kind has its own store, an edit combo with a grid, and a second combo elsewhere on the form. The
 * add, delete and selection-change handlers are each shared by all three kinds and pick the branch
 * by comparing the sender with specific controls. Adding or deleting a configuration updates both
 * combos for that kind. Changing the selection in an edit combo binds its table to the grid and
 * restores column widths from application settings. WriteColumnHeaders writes column header texts
 * into an Excel worksheet.
 */
using PridaNia.Properties;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Syncfusion.XlsIO;
using System;
using System.Data;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
    public partial class FrmStücklisteXT : SfForm
    {
        /// <summary>
        /// Writes one header cell per shown preview column into the row above zeile. For example,
        /// with zeile 5 the headers go into worksheet row 4. spaltentitelStile carries cell styles
        /// between calls. If it arrives null, this call captures the existing style of each header
        /// cell it writes. If it arrives filled, the call applies those captured styles instead, so
        /// later sheets get the look of the first one.
        /// </summary>
        private void WriteColumnHeaders(DataTable dtVorschau, DataTable dtKonfigTabSpalten, IWorksheet worksheet, int zeile, ref IStyle[]? spaltentitelStile)
        {
            object showValue;
            bool stylesCreated = false;
            // The array is allocated before the checkbox test below. After any call, even one that
            // returns early, the caller's reference is no longer null.
            if (spaltentitelStile == null)
            {
                spaltentitelStile = new IStyle[dtVorschau.Columns.Count];
                stylesCreated = true;
            }
            if (!AdjustRowHeightCheck.Checked)
            {
                return;
            }
            // The style array is indexed by DataTable column, not by worksheet column. Columns
            // skipped by a continue leave their slot unset.
            for (int col = 0; col < dtVorschau.Columns.Count; col++)
            {
                string headerText = StringTable.hvk(78782);
                // A column whose name contains this marker takes its caption from the column
                // configuration. The caption is used only when the filter matches exactly one row;
                // otherwise the default text from the string table stays.
                if (dtVorschau.Columns[col].ColumnName.Contains(StringTable.hvk(79093)))
                {
                    DataRow[] labelRows = dtKonfigTabSpalten.Select(StringTable.hvk(78981));
                    if (labelRows.Length == 1)
                    {
                        headerText = (string)labelRows[0][StringTable.hvk(78966)];
                    }
                }
                else
                {
                    // These three preview columns never get a header cell.
                    if (dtVorschau.Columns[col].ColumnName == StringTable.hvk(78860) || dtVorschau.Columns[col].ColumnName == StringTable.hvk(79303) || dtVorschau.Columns[col].ColumnName == StringTable.hvk(84167))
                    {
                        continue;
                    }
                    // Looks up the configuration row for this column by building a filter
                    // expression around its name. If exactly one row matches and its visibility
                    // field holds boolean false, the column is skipped. A missing row, several
                    // rows, or a non-boolean value all let the column through with its own name as
                    // caption.
                    DataRow[] configRows = dtKonfigTabSpalten.Select(StringTable.hvk(84198) + dtVorschau.Columns[col].ColumnName + StringTable.hvk(84114));
                    if (configRows.Length == 1)
                    {
                        showValue = configRows[0][StringTable.hvk(84124)];
                        if (showValue is bool && !(bool)showValue)
                        {
                            continue;
                        }
                    }
                    headerText = dtVorschau.Columns[col].ColumnName;
                }
                // Only columns carrying extended properties have a known target cell. The third
                // string of the stored tuple is a column letter, converted to the worksheet column
                // index. Columns without extended properties get no header written.
                if (dtVorschau.Columns[col].ExtendedProperties.Count > 0)
                {
                    int columnIndex = CommonLib.XlsxIO.ColumnLetterToColumnIndex((((string, string, string))dtVorschau.Columns[col].ExtendedProperties[StringTable.hvk(90061)]).Item3);
                    worksheet.Range[zeile - 1, columnIndex].Text = headerText;
                    if (stylesCreated)
                    {
                        spaltentitelStile[col] = worksheet.Range[zeile - 1, columnIndex].CellStyle;
                    }
                    else
                    {
                        worksheet.Range[zeile - 1, columnIndex].CellStyle = spaltentitelStile[col];
                    }
                }
            }
        }
        /// <summary>
        /// Shared click handler for the three add buttons. The sender chooses the prompt passed to
        /// the dialog, and any other sender is ignored.
        /// </summary>
        private void OnAddConfigClick(object sender, EventArgs e)
        {
            SfButton sfButton = sender as SfButton;
            string value;
            if (sfButton == AddConfigButton)
            {
                value = StringTable.hvk(89918);
            }
            else if (sfButton == AddComponentConfigButton)
            {
                value = StringTable.hvk(86267);
            }
            else if (sfButton == AddFilterConfigButton)
            {
                value = StringTable.hvk(86189);
            }
            else
            {
                return;
            }
            using (frmNeueKonfig frmNeueKonfig = new frmNeueKonfig(value))
            {
                if (DialogResult.OK != frmNeueKonfig.ShowDialog(this))
                {
                    return;
                }
                // Characters not allowed in file names are replaced with '_' before the name is
                // used. The duplicate check therefore compares the cleaned name, not the raw
                // input.
                string configName = Extensions.StringExtensions.MakeValidFileName(frmNeueKonfig.Input, '_');
                // Each kind is checked only against its own edit combo with an exact string match.
                // A duplicate shows a message and nothing is created.
                if (sfButton == AddConfigButton)
                {
                    if (BomFilterComboBox.FindStringExact(configName) > -1)
                    {
                        MessageBoxAdv.Show(this, StringTable.hvk(90252), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (sfButton == AddComponentConfigButton)
                {
                    if (ColumnTableCombo.FindStringExact(configName) > -1)
                    {
                        MessageBoxAdv.Show(this, StringTable.hvk(90252), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    if (FilterConfigCombo.FindStringExact(configName) > -1)
                    {
                        MessageBoxAdv.Show(this, StringTable.hvk(90252), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Creates the new table, copying the current configuration when the dialog's
                // AktuelleKonfigÜbernehmen is set, and binds it to the grid. The name is then
                // added to both combos of that kind.
                if (sfButton == AddConfigButton)
                {
                    BomTableGrid.DataSource = LayoutTableStore.CreateTableCopy(configName, frmNeueKonfig.AktuelleKonfigÜbernehmen);
                    BomFilterComboBox.AddItemAndSelect(configName);
                    ConfigSelectCombo.AddItemAndResizeControl(configName, true);
                }
                else if (sfButton == AddComponentConfigButton)
                {
                    sourceGrid.DataSource = SettingsTableStore.CreateTableCopy(configName, frmNeueKonfig.AktuelleKonfigÜbernehmen);
                    // The column named by this string is kept in the table but hidden from the
                    // user.
                    sourceGrid.Columns[StringTable.hvk(90303)].Visible = false;
                    ColumnTableCombo.AddItemAndSelect(configName);
                    ComponentSelectCombo.AddItemAndSelect(configName);
                }
                else
                {
                    FilterGrid.DataSource = ConfigTables.DuplicateTable(configName, frmNeueKonfig.AktuelleKonfigÜbernehmen);
                    FilterConfigCombo.AddItemAndSelect(configName);
                    ContextComboBox.AddItemAndResizeControl(configName, true);
                }
            }
        }
        /// <summary>
        /// Shared click handler for deleting the selected configuration of one kind.
        /// ColumnRemoveButton stays disabled while the tables and combos are changed.
        /// </summary>
        private void OnDeleteConfigClick(object sender, EventArgs e)
        {
            SfButton sfButton = sender as SfButton;
            ColumnRemoveButton.Enabled = false;
            string value;
            if (sfButton == DeleteConfigButton)
            {
                // Deletion runs only while more than one entry exists, so each kind keeps at least
                // one configuration. After removal, both combos of that kind select their first
                // entry.
                if (BomFilterComboBox.Items.Count > 1)
                {
                    value = BomFilterComboBox.SelectedItem.ToString();
                    // The store key is the store's prefix, a separator string and the displayed
                    // name.
                    LayoutTableStore.RemoveTable(LayoutTableStore.TablePrefix + StringTable.hvk(97442) + value);
                    BomFilterComboBox.Items.Remove(value);
                    BomFilterComboBox.SelectedIndex = 0;
                    ConfigSelectCombo.Items.Remove(value);
                    ConfigSelectCombo.SelectedIndex = 0;
                }
            }
            else if (sfButton == ColumnTableAddButton)
            {
                if (ColumnTableCombo.Items.Count > 1)
                {
                    value = ColumnTableCombo.SelectedItem.ToString();
                    SettingsTableStore.RemoveTable(SettingsTableStore.TablePrefix + StringTable.hvk(97442) + value);
                    ColumnTableCombo.Items.Remove(value);
                    ColumnTableCombo.SelectedIndex = 0;
                    ComponentSelectCombo.Items.Remove(value);
                    ComponentSelectCombo.SelectedIndex = 0;
                }
            }
            else if (sfButton == DeleteFilterConfigButton)
            {
                if (FilterConfigCombo.Items.Count > 1)
                {
                    value = FilterConfigCombo.SelectedItem.ToString();
                    ConfigTables.RemoveTable(ConfigTables.tablePrefix + StringTable.hvk(97442) + value);
                    FilterConfigCombo.Items.Remove(value);
                    FilterConfigCombo.SelectedIndex = 0;
                    ContextComboBox.Items.Remove(value);
                    ContextComboBox.SelectedIndex = 0;
                }
            }
            ColumnRemoveButton.Enabled = true;
        }
        /// <summary>
        /// Shared selection handler for the three edit combos. It binds the chosen table to its
        /// grid and sets captions and widths.
        /// </summary>
        private void OnConfigSelectionChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Index -1 means nothing is selected, so there is no table to load.
            if (comboBox.SelectedIndex == -1)
            {
                return;
            }
            if (comboBox == BomFilterComboBox)
            {
                // GetOrCreateTable returns a table for any selected name.
                DataTable layoutTable = LayoutTableStore.GetOrCreateTable(LayoutTableStore.TablePrefix + StringTable.hvk(97685) + BomFilterComboBox.SelectedItem);
                BomTableGrid.DataSource = layoutTable;
                BomTableGrid.Columns[StringTable.hvk(97736)].Visible = false;
                DataGridViewColumn column0 = BomTableGrid.Columns[0];
                DataGridViewColumn column1 = BomTableGrid.Columns[1];
                DataGridViewColumn column2 = BomTableGrid.Columns[2];
                column0.HeaderText = column0.Name;
                column1.HeaderText = column1.Name;
                column2.HeaderText = column2.Name;
                // Saved widths are a comma-separated list. They are applied only when their count
                // equals the grid's column count, and only to columns without automatic sizing.
                // For example, "120,80,200" fits a three-column grid. Otherwise the first two
                // columns are sized to their header text plus the width of a vertical scroll bar.
                int[] widths = ParseIntegers(Settings.Default.StuecklXT_SpaltenbreitenTabellenkopf, ',');
                if (widths.Length == BomTableGrid.Columns.Count)
                {
                    for (int i = 0; i < widths.Length; i++)
                    {
                        if (BomTableGrid.Columns[i].AutoSizeMode == DataGridViewAutoSizeColumnMode.None || BomTableGrid.Columns[i].AutoSizeMode == DataGridViewAutoSizeColumnMode.NotSet)
                        {
                            BomTableGrid.Columns[i].Width = widths[i];
                        }
                    }
                }
                else
                {
                    column0.Width = TextRenderer.MeasureText(column0.HeaderText, column0.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                    column1.Width = TextRenderer.MeasureText(column1.HeaderText, column1.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                }
            }
            else if (comboBox == ColumnTableCombo)
            {
                string tableName = SettingsTableStore.TablePrefix + StringTable.hvk(97685) + ColumnTableCombo.SelectedItem;
                // Unbinding and clearing first removes the two custom columns added below and any
                // generated columns from the previous table. Without this they would pile up on
                // every selection change.
                sourceGrid.DataSource = null;
                sourceGrid.Columns.Clear();
                DataTable datatable = SettingsTableStore.GetOrCreateTable(tableName);
                // Older tables may lack this boolean column. It is added on demand and moved to
                // position 2, so it sits at the same position in every settings table.
                if (!datatable.Columns.Contains(StringTable.hvk(97708)))
                {
                    datatable.Columns.Add(StringTable.hvk(97708), typeof(bool));
                }
                datatable.Columns[StringTable.hvk(97708)].SetOrdinal(2);
                sourceGrid.AutoGenerateColumns = true;
                sourceGrid.Columns.Add(CreateLabelColumn(datatable));
                sourceGrid.Columns.Add(CreateUnitColumn());
                sourceGrid.DataSource = datatable;
                sourceGrid.Columns[StringTable.hvk(97736)].Visible = false;
                DataGridViewColumn dataGridViewColumn = sourceGrid.Columns[0];
                DataGridViewColumn dataGridViewColumn2 = sourceGrid.Columns[1];
                DataGridViewColumn dataGridViewColumn3 = sourceGrid.Columns[2];
                DataGridViewColumn dataGridViewColumn4 = sourceGrid.Columns[3];
                DataGridViewColumn dataGridViewColumn5 = sourceGrid.Columns[4];
                dataGridViewColumn.HeaderText = dataGridViewColumn.Name;
                dataGridViewColumn2.HeaderText = dataGridViewColumn2.Name;
                dataGridViewColumn3.HeaderText = dataGridViewColumn3.Name;
                dataGridViewColumn4.HeaderText = dataGridViewColumn4.Name;
                dataGridViewColumn5.HeaderText = dataGridViewColumn5.Name;
                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Same width rule as above, using a separate saved list. The fallback measures
                // only the first four columns; the fifth keeps its current width.
                int[] widths = ParseIntegers(Settings.Default.StuecklXT_SpaltenbreitenTabellenspalten, ',');
                if (widths.Length == sourceGrid.Columns.Count)
                {
                    for (int i = 0; i < widths.Length; i++)
                    {
                        if (sourceGrid.Columns[i].AutoSizeMode == DataGridViewAutoSizeColumnMode.None || sourceGrid.Columns[i].AutoSizeMode == DataGridViewAutoSizeColumnMode.NotSet)
                        {
                            sourceGrid.Columns[i].Width = widths[i];
                        }
                    }
                }
                else
                {
                    dataGridViewColumn.Width = TextRenderer.MeasureText(dataGridViewColumn.HeaderText, dataGridViewColumn.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                    dataGridViewColumn2.Width = TextRenderer.MeasureText(dataGridViewColumn2.HeaderText, dataGridViewColumn2.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                    dataGridViewColumn3.Width = TextRenderer.MeasureText(dataGridViewColumn3.HeaderText, dataGridViewColumn3.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                    dataGridViewColumn4.Width = TextRenderer.MeasureText(dataGridViewColumn4.HeaderText, dataGridViewColumn4.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                }
            }
            else if (comboBox == FilterConfigCombo)
            {
                DataTable filterTable = ConfigTables.SelectTable(ConfigTables.tablePrefix + StringTable.hvk(97685) + FilterConfigCombo.SelectedItem);
                FilterGrid.DataSource = filterTable;
                // Only the first column gets widths from settings. The second fills the remaining
                // grid width.
                DataGridViewColumn nameColumn = FilterGrid.Columns[0];
                DataGridViewColumn valueColumn = FilterGrid.Columns[1];
                nameColumn.HeaderText = nameColumn.Name;
                int[] widths = ParseIntegers(Settings.Default.StuecklXT_SpaltenbreitenZeilenfilter, ',');
                // The column count here still includes any button column left from an earlier
                // selection, because those are removed only further down.
                if (widths.Length == FilterGrid.Columns.Count)
                {
                    nameColumn.Width = widths[0];
                }
                else
                {
                    nameColumn.Width = TextRenderer.MeasureText(nameColumn.HeaderText, nameColumn.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth;
                }
                valueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The button column from an earlier selection is replaced by a new one.
                for (int i = FilterGrid.Columns.Count - 1; i >= 0; i--)
                {
                    if (FilterGrid.Columns[i] is DataGridViewButtonColumn)
                    {
                        FilterGrid.Columns.RemoveAt(i);
                    }
                }
                // A narrow button column without text is shown as the third column through
                // DisplayIndex 2.
                DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
                buttonColumn.Width = 28;
                buttonColumn.Text = "";
                buttonColumn.HeaderText = "";
                buttonColumn.DisplayIndex = 2;
                FilterGrid.Columns.Add(buttonColumn);
                // Each row of the filter table adds the value of one field to ContextComboBox.
                ContextComboBox.DropDownWidth = 100;
                foreach (DataRow row in filterTable.Rows)
                {
                    ContextComboBox.AddItemAndResizeControl(row[StringTable.hvk(97613)], true);
                }
                // The saved filter selection is restored only if it is among the combo's items;
                // otherwise the selection stays as it is.
                if (ContextComboBox.Items.Contains(Settings.Default.StuecklXT_ZeilenfilterAusgewählt))
                {
                    ContextComboBox.SelectedItem = Settings.Default.StuecklXT_ZeilenfilterAusgewählt;
                }
            }
        }
    }
}
