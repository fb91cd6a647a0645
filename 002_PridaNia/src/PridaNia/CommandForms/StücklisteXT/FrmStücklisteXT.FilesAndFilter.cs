/*
 * Event handlers for the parts list form: an unattended autorun, owner-drawn tabs, a collapsible
 * details panel, file dialogs, an output path built from a template, and row filtering of the
 * parts grid. Several handlers trigger ColumnRemoveButton's click handler with PerformClick so the
 * grid is rebuilt. Most of them then call ShowSaveEnabled to refresh the save state.
 * UpdateOutputFileName writes the resolved output path into NumbersLabel, and OpenOutputLocation
 * reads it back from there. ApplyGridFilter takes an expression from FilterGrid, swaps in
 * placeholder values from sourceGrid, and sets RowFilter and Sort on the view of BomGrid's table.
 */
using CommonTools;
using Extensions;
using PridaNia.Properties;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT;

public partial class FrmStücklisteXT : SfForm
{
    /// <summary>
    /// Runs only when AutorunConfig is non-empty. A matching entry is selected, the grid is rebuilt
    /// and exported, and the form closes. A missing entry or an empty grid shows an error instead
    /// and leaves the form open.
    /// </summary>
    private void CheckComponentSelection(object sender, EventArgs e)
    {
        if (AutorunConfig.Length > 0)
        {
            if (ComponentComboBox.Items.Contains(AutorunConfig))
            {
                ComponentComboBox.SelectedItem = AutorunConfig;
                // Pumps pending messages so the handlers raised by the selection change finish
                // before the simulated click starts.
                System.Windows.Forms.Application.DoEvents();
                ColumnRemoveButton.PerformClick();
                System.Windows.Forms.Application.DoEvents();
                // Checks the rebuilt grid before exporting, so an empty list is never exported and
                // the form stays open with an error.
                if (BomGrid.Rows.Count <= 0)
                {
                    MessageBoxAdv.Show(this, StringTable.hvk(12562), Text + StringTable.hvk(14166), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ExportButton.PerformClick();
                Close();
                return;
            }
            MessageBoxAdv.Show(this, StringTable.hvk(14202) + AutorunConfig + StringTable.hvk(18658), Text + StringTable.hvk(14166), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Owner-draws each tab header. The selected tab gets a window-colored background, bold text
    /// and an underline. Other tabs get control-colored background and regular text, all centered
    /// horizontally.
    /// </summary>
    private void DrawTabItem(object sender, DrawItemEventArgs e)
    {
        Color activeTabTextColor = Color.FromArgb(8, 82, 161);
        Color inactiveTabTextColor = Color.FromArgb(45, 107, 174);
        SolidBrush inactiveTabTextBrush = new SolidBrush(inactiveTabTextColor);
        SolidBrush activeTabTextBrush = new SolidBrush(activeTabTextColor);
        Pen p = new Pen(activeTabTextBrush, 3.0F);

        TabControl _tabControl = (TabControl)sender;
        Size fontSize = TextRenderer.MeasureText(MainTabs.TabPages[e.Index].Text, _tabControl.Font);
        int close = fontSize.Height;
        // Get the real bounds for the tab rectangle.
        Rectangle tabTextArea = e.Bounds;
        // A negative vertical inflate shrinks the box to the text height, centered in the tab.
        // Example: bounds 24 high and text 16 high gives (16-24)/2 = -4, so 4 pixels come off the
        // top and bottom. The width loses 2 pixels on each side.
        tabTextArea.Inflate(-2, (close - e.Bounds.Height) / 2);
        // Grown 2 pixels on every side and used only as the fill area for unselected tabs, so
        // their background covers the tab edges.
        Rectangle closeButton = e.Bounds;
        closeButton.Inflate(2, 2);
        if (e.Index == _tabControl.SelectedIndex)
        {
            e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
            e.Graphics.DrawString(MainTabs.TabPages[e.Index].Text, new Font(MainTabs.Font, FontStyle.Bold), activeTabTextBrush, tabTextArea, new StringFormat { Alignment = StringAlignment.Center });
            // Unterstreichung des aktiven Reiters
            e.Graphics.DrawLine(p, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 2, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 2);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), closeButton);
            e.Graphics.DrawString(MainTabs.TabPages[e.Index].Text, MainTabs.Font, inactiveTabTextBrush, tabTextArea, new StringFormat { Alignment = StringAlignment.Center });
        }
        p.Dispose();
    }

    /// <summary>
    /// The button's caption doubles as the panel state. Comparing it with one string-table text
    /// decides whether to expand or collapse, and the caption is swapped to match.
    /// </summary>
    private void ToggleDetailsPanel(object sender, EventArgs e)
    {
        if (ToggleDetailsButton.Text == StringTable.hvk(18705))
        {
            DetailSplitContainer.Panel2Collapsed = false;
            ToggleDetailsButton.Text = StringTable.hvk(18734);
            return;
        }
        DetailSplitContainer.Panel2Collapsed = true;
        ToggleDetailsButton.Text = StringTable.hvk(18705);
    }

    private void BrowseInputFile(object sender, EventArgs e)
    {
        using OpenFileDialog dlg = new OpenFileDialog {
            Title = StringTable.hvk(19154),
            Filter = StringTable.hvk(19183),
            Multiselect = false
        };
        // If deriving a folder from the current text throws, the dialog falls back to restoring
        // its own last directory.
        try
        {
            dlg.InitialDirectory = Path.GetDirectoryName(InputPathBox.Text);
        }
        catch
        {
            dlg.RestoreDirectory = true;
        }
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            InputPathBox.Text = dlg.FileName;
        }
    }

    /// <summary>
    /// NumbersLabel holds the output path from UpdateOutputFileName. A missing folder is created
    /// first, and if creation fails a message appears and nothing is opened.
    /// </summary>
    private void OpenOutputLocation(object sender, EventArgs e)
    {
        string folder = Path.GetDirectoryName(NumbersLabel.Text);
        if (!Directory.Exists(folder))
        {
            try
            {
                Directory.CreateDirectory(folder);
            }
            catch
            {
                MessageBoxAdv.Show(this, StringTable.hvk(19851) + folder, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        // If the file already exists, an external program from the string table is started with
        // the path formatted into its arguments. Otherwise only the folder is opened through the
        // shell.
        if (File.Exists(NumbersLabel.Text))
        {
            string args = string.Format(StringTable.hvk(19784), NumbersLabel.Text);
            Process.Start(new ProcessStartInfo {
                FileName = StringTable.hvk(19824),
                Arguments = args,
                UseShellExecute = true
            });
            return;
        }
        if (Directory.Exists(folder))
        {
            Process.Start(new ProcessStartInfo(folder) {
                UseShellExecute = true
            });
        }
    }

    /// <summary>
    /// Prefills the save dialog from the resolved path template. The initial folder is the
    /// template's own folder, then the last saved target folder, then the dialog's restored
    /// directory.
    /// </summary>
    private void BrowseOutputFile(object sender, EventArgs e)
    {
        using SaveFileDialog dlg = new SaveFileDialog {
            Title = StringTable.hvk(20161),
            Filter = StringTable.hvk(20194)
        };
        // Vorgabepfad der Exceldatei festlegen
        if (!string.IsNullOrEmpty(SourcePathBox.Text))
        {
            try
            {
                // Applies the same context rule as UpdateOutputFileName: the selected filter name
                // is passed only while filtering is on, so both derive the same name.
                string kontext = FilterCheckBox.Checked && ContextComboBox.SelectedItem != null ? ContextComboBox.SelectedItem.ToString() : string.Empty;
                string pfad = Extensions.StringExtensions.MakeValidPath(Umgebungsvariable.Auflösen(SourcePathBox.Text, InventorApp, (Inventor.Document)InventorApp.ActiveDocument, kontext), '_');
                dlg.FileName = Path.GetFileName(pfad);
                string ordner = Path.GetDirectoryName(SourcePathBox.Text);
                if (Directory.Exists(ordner))
                {
                    dlg.InitialDirectory = ordner;
                }
                else if (Directory.Exists(Settings.Default.StuecklXT_LetzterStücklistenzielpfad)) // Ist der Verzeichnispfad noch vorhanden?
                {
                    dlg.InitialDirectory = Settings.Default.StuecklXT_LetzterStücklistenzielpfad;
                }
                else
                {
                    dlg.RestoreDirectory = true;
                }
            }
            catch
            {
            }
        }
        // On confirmation the chosen path is stored, the output name is recomputed, and both the
        // file and its folder are saved to settings.
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            SourcePathBox.Text = dlg.FileName;
            UpdateOutputFileName();
            Settings.Default.StuecklXT_XlsZieldatei = dlg.FileName;
            Settings.Default.Save();
            Settings.Default.StuecklXT_LetzterStücklistenzielpfad = Path.GetDirectoryName(SourcePathBox.Text);
            Settings.Default.Save();
        }
    }

    private void RefreshPreview(object sender, EventArgs e)
    {
        PreviewPicture.Enabled = true;
        System.Windows.Forms.Application.DoEvents();
        ShowSaveEnabled();
    }

    /// <summary>
    /// Enter and leaving the box both recompute the output name. Only Enter also refreshes the save
    /// state.
    /// </summary>
    private void OnPathKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            UpdateOutputFileName();
            ShowSaveEnabled();
        }
    }

    private void OnPathLeave(object sender, EventArgs e)
    {
        UpdateOutputFileName();
    }

    /// <summary>
    /// Resolves the template against the Inventor application and active document, and replaces
    /// invalid path characters with '_'. The extension is then swapped for the string-table one.
    /// Empty text leaves NumbersLabel unchanged.
    /// </summary>
    private void UpdateOutputFileName()
    {
        if (!string.IsNullOrEmpty(SourcePathBox.Text))
        {
            string kontext = FilterCheckBox.Checked && ContextComboBox.SelectedItem != null ? ContextComboBox.SelectedItem.ToString() : string.Empty;
            string fileName = Extensions.StringExtensions.MakeValidPath(Umgebungsvariable.Auflösen(SourcePathBox.Text, InventorApp, (Inventor.Document)InventorApp.ActiveDocument, kontext), '_');
            NumbersLabel.Text = Path.ChangeExtension(fileName, StringTable.hvk(20156));
        }
    }

    private void OnModeChanged(object sender, EventArgs e)
    {
        // FirstLevelOnlyCheck is enabled only while the mode equals one particular string-table
        // entry.
        if (ModeComboBox.SelectedItem.ToString() == StringTable.hvk(18019))
        {
            FirstLevelOnlyCheck.Enabled = true;
        }
        else
        {
            FirstLevelOnlyCheck.Enabled = false;
        }
        ShowSaveEnabled();
    }

    private void OnOverrideChanged(object sender, EventArgs e)
    {
        ApplyButton.Enabled = !FirstLevelOnlyCheck.Checked;
        ShowSaveEnabled();
    }

    private void OnRefreshMouseUp(object sender, MouseEventArgs e)
    {
        ShowSaveEnabled();
    }

    private void OnTargetCheckChanged(object sender, EventArgs e)
    {
        ShowSaveEnabled();
        BomFilterComboBox.Enabled = HeaderRowCheck.Checked;
        ColumnRemoveButton.PerformClick();
    }

    private void OnCreateMouseClick(object sender, MouseEventArgs e)
    {
        ShowSaveEnabled();
        ColumnRemoveButton.PerformClick();
    }

    private void SyncSourceSelection(object sender, EventArgs e)
    {
        // The two combo boxes are kept in step by position, not by item text.
        BomFilterComboBox.SelectedIndex = ConfigSelectCombo.SelectedIndex;
        ShowSaveEnabled();
    }

    /// <summary>
    /// Does nothing until IsLoaded is set. This keeps setup-time changes from filtering a grid that
    /// is not ready.
    /// </summary>
    private void OnFilterChanged(object sender, EventArgs e)
    {
        if (!IsLoaded)
        {
            return;
        }
        if (FilterCheckBox.Checked)
        {
            ContextComboBox.Enabled = true;
            if (ContextComboBox.Items.Count > 0)
            {
                if (ContextComboBox.SelectedIndex != -1)
                {
                    ApplyGridFilter(false, false);
                }
                else
                {
                    // With no selection, the first entry is selected instead of filtering here.
                    // Setting the index raises the combo's selection-change event.
                    ContextComboBox.SelectedIndex = 0;
                }
            }
        }
        else
        {
            ApplyGridFilter(true, false);
            ContextComboBox.Enabled = false;
        }
        ShowSaveEnabled();
    }

    private void OnFilterMouseUp(object sender, MouseEventArgs e)
    {
        ShowSaveEnabled();
    }

    /// <summary>
    /// A selection of -1 clears the filter; any other selection applies it.
    /// </summary>
    private void OnFilterSelectionChanged(object sender, EventArgs e)
    {
        if (ContextComboBox.SelectedIndex > -1)
        {
            ApplyGridFilter(false, false);
        }
        else
        {
            ApplyGridFilter(true, false);
        }
        ShowSaveEnabled();
    }

    /// <summary>
    /// With filterLöschen set, or when the checks below fail, filter and sort stay empty. Empty
    /// values clear the view's RowFilter and Sort, so all rows show in stored order.
    /// </summary>
    private void ApplyGridFilter(bool filterLöschen, bool fillImageColumns = false)
    {
        string filter = string.Empty;
        string sort = string.Empty;
        string ausdruck = string.Empty;
        string ersatz = default;

        // The index must also be below FilterGrid's row count minus one, which excludes the grid's
        // last row.
        if (FilterCheckBox.Checked && ContextComboBox.SelectedIndex > -1 && ContextComboBox.SelectedIndex < FilterGrid.Rows.Count - 1 && !filterLöschen)
        {
            // Commits any pending cell edit so the expression read next is the current one.
            FilterGrid.EndEdit();
            ausdruck = ((DataRowView)FilterGrid.Rows[ContextComboBox.SelectedIndex].DataBoundItem).Row[1] as string;
            // The second column of the selected filter row holds the expression, which is split
            // into a row filter and a sort string.
            ParseFilterExpression(ausdruck, out filter, out sort);
            foreach (DataRow row in ((DataTable)sourceGrid.DataSource).Rows)
            {
                if (row[StringTable.hvk(17951)] is DBNull || row[StringTable.hvk(18370)] is DBNull)
                {
                    continue;
                }
                string platzhalter = (string)row[StringTable.hvk(17951)];
                platzhalter = platzhalter.Replace(StringTable.hvk(24151), "").Replace(StringTable.hvk(28261), "");
                ersatz = (string)row[StringTable.hvk(18370)];
                if (!string.IsNullOrWhiteSpace(platzhalter) && !string.IsNullOrWhiteSpace(ersatz))
                {
                    // The placeholder is matched in upper case in the filter but as written in the
                    // sort string. Example: placeholder Name replaces NAME in the filter and Name
                    // in the sort.
                    filter = filter.Replace(platzhalter.ToUpper(), ersatz);
                    sort = sort.Replace(platzhalter, ersatz);
                }
            }
        }

        try
        {
            DataTable table = BomGrid.DataSource as DataTable;
            if (table != null)
            {
                table.DefaultView.RowFilter = filter;
                table.DefaultView.Sort = sort;
                if (fillImageColumns)
                {
                    RenderImageColumns();
                }
                // A cleared filter lets users sort by clicking column headers again. An active
                // filter blocks header sorting so the view's own Sort stays in effect.
                if (filterLöschen)
                {
                    foreach (DataGridViewColumn column in BomGrid.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.Automatic;
                    }
                }
                else
                {
                    foreach (DataGridViewColumn column in BomGrid.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                // An empty result after filtering warns and names the selected filter entry.
                if (BomGrid.Rows.Count == 0)
                {
                    MessageBoxAdv.Show(this, StringTable.hvk(25485) + ContextComboBox.SelectedItem.ToString() + StringTable.hvk(25513), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        catch (Exception ex)
        {
            // Messages starting with a string-table prefix are shown as a warning with the prefix
            // removed. Any other error shows the expression that failed.
            if (ex.Message.StartsWith(StringTable.hvk(25470)))
            {
                MessageBoxAdv.Show(this, StringTable.hvk(25393) + ex.Message.Replace(StringTable.hvk(25470), "") + StringTable.hvk(30896), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBoxAdv.Show(this, StringTable.hvk(30771) + ausdruck, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Mirrors ComponentSelectCombo's position into ColumnTableCombo, then rebuilds the grid
    /// through ColumnRemoveButton before refreshing the save state.
    /// </summary>
    private void SyncSecondarySelection(object sender, EventArgs e)
    {
        ColumnTableCombo.SelectedIndex = ComponentSelectCombo.SelectedIndex;
        ColumnRemoveButton.PerformClick();
        ShowSaveEnabled();
    }
}
