/*
 * Edits the Inventor ribbon and quick access layout in a dialog with two grids. The left grid,
 * dgvCommands, lists commands with a quick access checkbox. The right grid, dgvRibbon, holds
 * ribbon entries and is filtered by the environment, tab and group combo boxes. On load the
 * current layout is read through RibbonCustomizer and compared with the last used CUI file, and
 * the user picks which one to use. ImportRow turns internal names into display names for editing,
 * and ExportRow turns them back before SaveCustomUi writes a CUI file. Each edit sets hasChanges,
 * and while chkApplyLive is checked the edit is also applied at once to the running ribbon through
 * Inventor's command controls.
 */
using PridaNia.CommandForms.BenutzeroberflAnpassen;
using PridaNia.Commands;
using FendaDor;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PridaNia.CommandForms
{
    /// <summary>
    /// The handlers share their state through the two DataTables bound to the grids.
    /// dgvRibbon.DataSource holds every ribbon row for all environments, and the combo boxes only
    /// change its DefaultView.RowFilter. Grid row indexes therefore count rows of the filtered
    /// view, and table positions have to be looked up again with Rows.IndexOf before rows are
    /// inserted or moved.
    /// </summary>
    public class frmBenOberflAnpassen : SfForm
    {
        /// <summary>
        /// Used for the owner window handle, the active theme and documents, the user interface
        /// manager, and the tab and panel name lookups in ImportRow and ExportRow.
        /// </summary>
        private Inventor.Application inventorApp;
        /// <summary>
        /// Maps the text of a grid key cell to its button image. LoadButtonDefinitions fills it on
        /// load, and LoadCui replaces it. UpdateImages copies the images into the unbound image
        /// columns of both grids.
        /// </summary>
        private Dictionary<string, Image> buttonImages;
        /// <summary>
        /// Set by every edit handler. It is cleared only when LoadCui rebuilds the grids from a
        /// file, or when SaveCustomUi reports success in SaveCui. FormClosing checks it to ask
        /// about unsaved changes.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True between DragEnter and the end of a drop or a DragLeave. TargetGrid_Paint draws the
        /// drop line only while it is set.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// View index of the dgvRibbon row where a reorder drag started, or -1 when the press was
        /// below the rows. TargetGrid_DragDrop reads it to tell a reorder from a new insert.
        /// </summary>
        private int dragRowIndex;
        /// <summary>
        /// View index of the row under the cursor at drop time, with -1 below the last row. It
        /// stays in the field because SelectDropRow runs later through BeginInvoke and selects that
        /// row.
        /// </summary>
        private int dropRowIndex;
        /// <summary>
        /// InitDragDrop sets this to dgvCommands. Drags that start here create new ribbon rows on
        /// drop.
        /// </summary>
        private DataGridView sourceGrid;
        /// <summary>
        /// InitDragDrop sets this to dgvRibbon. This grid starts reorder drags, accepts drops and
        /// paints the drop indicator line.
        /// </summary>
        private DataGridView targetGrid;
        private IContainer components;
        private DataGridView dgvCommands;
        private TableLayoutPanel tlpMain;
        private ComboBox cboEnvironment;
        private ComboBox cboTab;
        private ComboBox cboGroup;
        private Label lblEnvironment;
        private Label lblTab;
        private Label lblGroup;
        private Label lblCuiFile;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnMoveUp;
        private FlowLayoutPanel flpMove;
        private Button btnMoveDown;
        private DataGridView dgvRibbon;
        private FlowLayoutPanel flpButtons;
        private SfButton btnCancel;
        private SfButton btnSave;
        private TextBox txtCuiFile;
        private Button btnBrowse;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkApplyLive;
        private Label lblMove;
        private SfButton btnManageGroups;
        private LinkLabel lnkHelp;
        private SfButton btnManageTabs;

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern nint SetWindowLong(nint hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// -8 is the Win32 SetWindowLong index for a window's owner handle.
        /// </summary>
        public static readonly int GWL_HWNDPARENT = -8;

        private char separatorChar = '\x001F';
        /// <summary>
        /// The 5 pixel line TargetGrid_Paint draws to mark where a dropped row will go.
        /// </summary>
        private Pen dropLinePen = new Pen(Color.SteelBlue, 5.0f);
        private Brush backgroundBrush = new SolidBrush(SystemColors.Window);
        /// <summary>
        /// View row under the cursor during a drag, with -1 when the cursor is below the rows or no
        /// drag is running. DragOver updates it, and DragLeave, ResetDropIndicator and
        /// SelectDropRow set it back to -1.
        /// </summary>
        private int dropIndicatorIndex = -1;

        /// <summary>
        /// Takes the running Inventor application. It builds the controls, sets Inventor's main
        /// window as owner and restores the saved window bounds. Grid data is loaded later, in the
        /// Load handler.
        /// </summary>
        public frmBenOberflAnpassen(Inventor.Application application)
        {
            inventorApp = application;
            InitializeComponent();
            // GWL_HWNDPARENT sets Inventor's main window as the owner, so this dialog stays above
            // it (through the shared helper, which does it with Windows Forms).
            CommonLib.User32DllHelper.SetWindowLongPtr64(Handle, CommonLib.User32DllHelper.GWLParameter.GWL_HWNDPARENT, inventorApp.MainFrameHWND);
            // A saved position is used only when it is non-empty and both coordinates are
            // positive. Otherwise the form keeps StartPosition CenterParent from
            // InitializeComponent. For example, a saved point of (0, 120) is ignored.
            if (PridaNia.Properties.Settings.Default.BenutzerOberfl_LetztePos.IsEmpty == false)
            {
                if ((PridaNia.Properties.Settings.Default.BenutzerOberfl_LetztePos.X > 0) && (PridaNia.Properties.Settings.Default.BenutzerOberfl_LetztePos.Y > 0))
                {
                    Location = PridaNia.Properties.Settings.Default.BenutzerOberfl_LetztePos;
                }
            }
            // The saved size is applied only when width and height are both above zero, so a
            // default Size.Empty setting leaves the designer size of 800 x 450 client pixels.
            if (PridaNia.Properties.Settings.Default.BenutzerOberfl_LetzteSize.Width > 0 && PridaNia.Properties.Settings.Default.BenutzerOberfl_LetzteSize.Height > 0)
            {
                Size = PridaNia.Properties.Settings.Default.BenutzerOberfl_LetzteSize;
            }
        }

        /// <summary>
        /// Prepares a value for a quoted literal in a DataTable filter expression, as used by
        /// Select and RowFilter, by doubling single quotes. For example, O'Brien becomes O''Brien,
        /// so the quote does not end the literal. Convert.ToString turns a null object into an
        /// empty string.
        /// </summary>
        private static string EscapeFilterValue(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }

        /// <summary>
        /// Builds both grids at startup. It picks the ribbon layout from the live ribbon or the CUI
        /// file, converts names to display form, builds the reduced command list, sets up the
        /// columns, and then selects the environment that matches the active document.
        /// </summary>
        private void frmBenOberflAnpassen_Load(object sender, EventArgs e)
        {
            DataTable commandTable;

            // The path box shows the stored path only if that file still exists.
            // RibbonCustomizer.Initialize below still gets the stored setting as it is.
            if (File.Exists(PridaNia.Properties.Settings.Default.CUI_zuletzt_verwendet))
            {
                txtCuiFile.Text = PridaNia.Properties.Settings.Default.CUI_zuletzt_verwendet;
            }
            else
            {
                txtCuiFile.Text = string.Empty;
            }

            // RibbonCustomizer gets the application and the stored CUI path before any of its load
            // calls below run.
            RibbonCustomizer.Initialize(inventorApp, PridaNia.Properties.Settings.Default.CUI_zuletzt_verwendet);

            RibbonCustomizer.LoadButtonDefinitions(out commandTable, out buttonImages);

            DataTable ribbonTable;
            DataTable cuiRibbonTable = null;
            DataTable currentRibbonTable;
            DataTable cuiCommandTable;
            List<(String, string)> quickAccess = new List<(String, string)>();
            List<(String, string)> cuiQuickAccess = new List<(String, string)>();
            List<(String, string)> currentQuickAccess = new List<(String, string)>();
            // cuiRibbonTable stays null when no CUI file exists, and the check at the next branch
            // then takes the live layout without asking.
            if (RibbonCustomizer.CuiFileExists)
            {
                RibbonCustomizer.LoadCustomUi(out cuiCommandTable, out cuiQuickAccess, out cuiRibbonTable);
            }
            RibbonCustomizer.ReadRibbonLayout(out currentQuickAccess, out currentRibbonTable);
            DataTable exportedTable;
            if (cuiRibbonTable == null)
            {
                ribbonTable = currentRibbonTable;
                quickAccess = currentQuickAccess;
            }
            else
            {
                exportedTable = currentRibbonTable.Copy();
                ConvertRows(exportedTable, SyncDirection.Export);
                // The source dialog appears only when the live layout and the file layout differ.
                // Choice 1 takes the file layout: it first removes the custom controls from the
                // live ribbon and then applies the file layout, so the ribbon matches the grid.
                // Any other choice keeps the live layout, clears the path box and the stored path,
                // and saves the settings.
                if (!RibbonCustomizer.AreLayoutsEqual(currentRibbonTable, cuiRibbonTable))
                {
                    using (frmCuiQuelle sourceDialog = new frmCuiQuelle(txtCuiFile.Text))
                    {
                        sourceDialog.ShowDialog(this);
                        if (sourceDialog.Auswahl == 1)
                        {
                            ribbonTable = cuiRibbonTable;
                            quickAccess = cuiQuickAccess;
                            RibbonCustomizer.RemoveCustomControls();
                            RibbonButtonManager.ApplyRibbonLayout(cuiQuickAccess, cuiRibbonTable);
                        }
                        else
                        {
                            ribbonTable = currentRibbonTable;
                            quickAccess = currentQuickAccess;
                            txtCuiFile.Text = "";
                            PridaNia.Properties.Settings.Default.CUI_zuletzt_verwendet = "";
                            PridaNia.Properties.Settings.Default.Save();
                        }
                    }
                }
                else
                {
                    ribbonTable = currentRibbonTable;
                    quickAccess = currentQuickAccess;
                }
            }
            // Both tables get display names before binding, because the combo boxes, row filters
            // and new rows all work with display names.
            ConvertRows(ribbonTable, SyncDirection.Import);
            ConvertRows(commandTable, SyncDirection.Import);
            DataTable displayTable;
            // The command grid is bound to this reduced four-column table, and the last column is
            // the quick access flag. The full command table stays in dgvCommands.Tag.
            displayTable = new DataTable();
            displayTable.Columns.Add(StringTable.hvk(57715), typeof(string));
            displayTable.Columns.Add(StringTable.hvk(57974), typeof(string));
            displayTable.Columns.Add(StringTable.hvk(58192), typeof(string));
            displayTable.Columns.Add(StringTable.hvk(58223), typeof(bool));
            foreach (DataRow row in commandTable.Rows)
            {
                var category = row[StringTable.hvk(57974)].ToString();
                var group = row[StringTable.hvk(58192)].ToString();
                // Before a command is added, the Any check compares it against the rows already in
                // the display table, and a match skips it.
                if (displayTable.AsEnumerable().Any(r => r.Field<string>(StringTable.hvk(58256)) == category && r.Field<string>(StringTable.hvk(58164)) == group))
                    continue;
                DataRow newRow = displayTable.NewRow();
                newRow[StringTable.hvk(57715)] = row[StringTable.hvk(57715)];
                newRow[StringTable.hvk(57974)] = row[StringTable.hvk(57974)];
                newRow[StringTable.hvk(58192)] = row[StringTable.hvk(58192)];
                // The environment cell holds a display name after ImportRow, so it is turned back
                // into the enum name that the quick access tuples store in Item1.
                var environmentName = EnvironmentNames.FromDisplayName((string)row[StringTable.hvk(58192)]).ToString();
                var match = quickAccess.FirstOrDefault(t =>
                    t.Item1 == environmentName &&
                    t.Item2 == (string)row[StringTable.hvk(58573)]);
                // The tuples are value types, so FirstOrDefault returns (null, null) when nothing
                // matches. The flag is true only when a real entry matched. For example, no match
                // gives false, and a match gives true.
                newRow[StringTable.hvk(58223)] = match.Item1 != null || match.Item2 != null;
                displayTable.Rows.Add(newRow);
            }
            displayTable.DefaultView.Sort = StringTable.hvk(58219);
            this.dgvCommands.DataSource = displayTable;
            this.dgvCommands.Tag = commandTable;
            // The image column is unbound and added after binding. DisplayIndex 0 puts it first
            // and it is 22 pixels wide. UpdateImages fills its cells.
            int commandImageIndex = this.dgvCommands.Columns.Add(new DataGridViewImageColumn());
            if (this.dgvCommands.Columns[commandImageIndex] is DataGridViewImageColumn commandImageColumn)
            {
                commandImageColumn.Name = StringTable.hvk(58113);
                commandImageColumn.Width = 22;
                commandImageColumn.DisplayIndex = 0;
            }
            // All columns are made unsortable, and then only one column is given automatic
            // sorting. Unbound image cells do not follow their rows when the bound view is
            // re-sorted, so the Sorted handler refills them.
            foreach (DataGridViewColumn column in this.dgvCommands.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgvCommands.Columns[StringTable.hvk(57715)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgvCommands.Sorted += new EventHandler(dgvCommands_Sorted);
            dgvCommands.Columns[StringTable.hvk(57974)].Visible = false;
            dgvCommands.Columns[StringTable.hvk(57715)].ReadOnly = true;
            dgvCommands.Columns[StringTable.hvk(58192)].ReadOnly = true;
            dgvCommands.Columns[StringTable.hvk(58223)].ToolTipText = StringTable.hvk(58143);
            // The ribbon table keeps all environments. cboEnvironment_SelectedIndexChanged narrows
            // what is shown through DefaultView.RowFilter.
            dgvRibbon.DataSource = ribbonTable;
            int ribbonImageIndex = this.dgvRibbon.Columns.Add(new DataGridViewImageColumn());
            if (this.dgvRibbon.Columns[ribbonImageIndex] is DataGridViewImageColumn ribbonImageColumn)
            {
                ribbonImageColumn.Name = StringTable.hvk(58113);
                ribbonImageColumn.Width = 22;
                ribbonImageColumn.DisplayIndex = 0;
            }
            foreach (DataGridViewColumn column in dgvRibbon.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgvRibbon.Columns[StringTable.hvk(57974)].Visible = false;
            dgvRibbon.Columns[StringTable.hvk(58192)].Visible = false;
            dgvRibbon.Columns[StringTable.hvk(58192)].ReadOnly = true;
            dgvRibbon.Columns[StringTable.hvk(58434)].ReadOnly = true;
            dgvRibbon.Columns[StringTable.hvk(65528)].ReadOnly = true;
            dgvCommands.Columns[StringTable.hvk(58113)].HeaderText = StringTable.hvk(58558);
            dgvRibbon.Columns[StringTable.hvk(58113)].HeaderText = StringTable.hvk(58558);
            dgvRibbon.Columns[StringTable.hvk(58602)].HeaderText = StringTable.hvk(58579);
            dgvRibbon.Columns[StringTable.hvk(58173)].HeaderText = StringTable.hvk(58579);
            dgvRibbon.Columns[StringTable.hvk(65424)].HeaderText = StringTable.hvk(2191);
            dgvRibbon.Columns[StringTable.hvk(2454)].ToolTipText = StringTable.hvk(2482);
            dgvRibbon.Columns[StringTable.hvk(58602)].ToolTipText = StringTable.hvk(58498);
            dgvRibbon.Columns[StringTable.hvk(58173)].ToolTipText = StringTable.hvk(2731);
            dgvRibbon.Columns[StringTable.hvk(58192)].ToolTipText = StringTable.hvk(2695);
            dgvRibbon.Columns[StringTable.hvk(65528)].ToolTipText = StringTable.hvk(2406);
            dgvRibbon.Columns[StringTable.hvk(65424)].ToolTipText = StringTable.hvk(2545);
            // The five environments are added in a fixed order, and the branches below rely on it:
            // 0 no document, 1 part, 2 assembly, 3 drawing, 4 presentation. Setting SelectedIndex
            // raises cboEnvironment_SelectedIndexChanged, which applies the filters and fills the
            // tab list. Any other active document type leaves nothing selected.
            cboEnvironment.Items.Add(EnvironmentNames.ToLocalizedName(PridaNia.Commands.Environment.ZeroDoc.ToString()));
            cboEnvironment.Items.Add(EnvironmentNames.ToLocalizedName(PridaNia.Commands.Environment.Part.ToString()));
            cboEnvironment.Items.Add(EnvironmentNames.ToLocalizedName(PridaNia.Commands.Environment.Assembly.ToString()));
            cboEnvironment.Items.Add(EnvironmentNames.ToLocalizedName(PridaNia.Commands.Environment.Drawing.ToString()));
            cboEnvironment.Items.Add(EnvironmentNames.ToLocalizedName(PridaNia.Commands.Environment.Presentation.ToString()));
            if (inventorApp.ActiveDocument == null)
            {
                cboEnvironment.SelectedIndex = 0;
            }
            else if (inventorApp.ActiveDocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                cboEnvironment.SelectedIndex = 1;
            }
            else if (inventorApp.ActiveDocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                cboEnvironment.SelectedIndex = 2;
            }
            else if (inventorApp.ActiveDocumentType == Inventor.DocumentTypeEnum.kDrawingDocumentObject)
            {
                cboEnvironment.SelectedIndex = 3;
            }
            else if (inventorApp.ActiveDocumentType == Inventor.DocumentTypeEnum.kPresentationDocumentObject)
            {
                cboEnvironment.SelectedIndex = 4;
            }
            // Drag and drop is wired last, after both grids are bound and their columns are set
            // up.
            InitDragDrop(this.dgvCommands, dgvRibbon);
        }
        private void dgvCommands_Sorted(object sender, EventArgs e)
        {
            UpdateImages();
        }
        /// <summary>
        /// Sets the image cell of every visible row in both grids from buttonImages, keyed by the
        /// text of the key cell. Rows whose key has no image keep their current cell value. When
        /// the active Inventor theme name equals the compared string table entry, both image
        /// columns get a dark background of RGB 59, 68, 83.
        /// </summary>
        private void UpdateImages()
        {
            foreach (DataGridViewRow gridRow in dgvCommands.Rows)
            {
                var imageKey = gridRow.Cells[StringTable.hvk(4037)].Value.ToString();
                if (buttonImages.ContainsKey(imageKey))
                {
                    gridRow.Cells[StringTable.hvk(4547)].Value = buttonImages[imageKey];
                }
            }
            foreach (DataGridViewRow gridRow in dgvRibbon.Rows)
            {
                var imageKey = gridRow.Cells[StringTable.hvk(4037)].Value.ToString();
                if (buttonImages.ContainsKey(imageKey))
                {
                    gridRow.Cells[StringTable.hvk(4547)].Value = buttonImages[imageKey];
                }
            }
            if (inventorApp.ThemeManager.ActiveTheme.Name == StringTable.hvk(4565))
            {
                dgvCommands.Columns[StringTable.hvk(4547)].DefaultCellStyle.BackColor = Color.FromArgb(59, 68, 83);
                dgvRibbon.Columns[StringTable.hvk(4547)].DefaultCellStyle.BackColor = Color.FromArgb(59, 68, 83);
            }
        }
        /// <summary>
        /// A CUI file is loaded only when the dialog returns OK. The dialog is disposed by hand
        /// after use.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Title = StringTable.hvk(4461);
            openDialog.Filter = StringTable.hvk(4483);
            openDialog.InitialDirectory = FendaDor.Configuration.ConfigurationPathLocalized;
            if (openDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtCuiFile.Text = openDialog.FileName;
                LoadCui(txtCuiFile.Text);
            }
            openDialog.Dispose();
        }
        /// <summary>
        /// Pressing Enter in the path box loads the typed path, but only if that file exists. Other
        /// keys and missing files do nothing.
        /// </summary>
        private void txtCuiFile_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (File.Exists(txtCuiFile.Text))
                {
                    LoadCui(txtCuiFile.Text);
                }
            }
        }
        /// <summary>
        /// Switches to another CUI file. It removes the custom controls from the live ribbon,
        /// applies the file's quick access and ribbon layout, reloads the command definitions and
        /// images, and rebinds both grids. It then re-runs the environment handler and clears
        /// hasChanges, because the grids now match the file.
        /// </summary>
        private void LoadCui(string cui)
        {
            RibbonCustomizer.CuiFilePath = cui;
            DataTable cuiCommandTable;
            List<(String, string)> quickAccess;
            DataTable ribbonTable;
            DataTable commandTable;
            RibbonCustomizer.RemoveCustomControls();
            RibbonCustomizer.LoadCustomUi(out cuiCommandTable, out quickAccess, out ribbonTable);
            RibbonButtonManager.ApplyRibbonLayout(quickAccess, ribbonTable);
            RibbonCustomizer.LoadButtonDefinitions(out commandTable, out buttonImages);
            DataTable displayTable = new DataTable();
            displayTable.Columns.Add(StringTable.hvk(4681), typeof(string));
            displayTable.Columns.Add(StringTable.hvk(4742), typeof(string));
            displayTable.Columns.Add(StringTable.hvk(4414), typeof(string));
            displayTable.Columns.Add(StringTable.hvk(14618), typeof(bool));
            foreach (DataRow row in commandTable.Rows)
            {
                var keyName = row[StringTable.hvk(4742)].ToString();
                var keyPath = row[StringTable.hvk(4414)].ToString();
                if (displayTable.AsEnumerable().Any(r => r.Field<string>(StringTable.hvk(58352)) == keyName && r.Field<string>(StringTable.hvk(58246)) == keyPath))
                    continue;
                DataRow newRow = displayTable.NewRow();
                newRow[StringTable.hvk(4681)] = row[StringTable.hvk(4681)];
                newRow[StringTable.hvk(4742)] = row[StringTable.hvk(4742)];
                newRow[StringTable.hvk(4414)] = row[StringTable.hvk(4414)];
                // Quick access membership is a tuple match with the two row values in this order.
                // For example, a row gives true only if a tuple with exactly those two strings, in
                // the same positions, is in the list read from the file.
                if (quickAccess.Contains(($"{row[StringTable.hvk(4414)]}", $"{row[StringTable.hvk(4742)]}")) == true)
                {
                    newRow[StringTable.hvk(14618)] = true;
                }
                else
                {
                    newRow[StringTable.hvk(14618)] = false;
                }
                displayTable.Rows.Add(newRow);
            }
            displayTable.DefaultView.Sort = StringTable.hvk(14626);
            // Here the display table is converted after it is built, so the flags and the
            // duplicate check above still work with the file's names.
            ConvertRows(displayTable, SyncDirection.Import);
            dgvCommands.DataSource = displayTable;
            dgvCommands.Tag = commandTable;
            ConvertRows(ribbonTable, SyncDirection.Import);
            dgvRibbon.DataSource = ribbonTable;
            UpdateImages();
            // The handler is called directly because the environment selection has not changed, so
            // no event would fire. This re-applies the filters to the new tables and rebuilds the
            // tab list.
            cboEnvironment_SelectedIndexChanged(cboEnvironment, EventArgs.Empty);
            // BeginInvoke runs SelectFirstTab after the current handlers have returned. It resets
            // the tab combo to entry 0, the environment-only view.
            base.BeginInvoke(new Action(SelectFirstTab));
            hasChanges = false;
        }
        /// <summary>
        /// Groups belong to one tab, so this needs a specific tab. Index 0 of cboTab is the entry
        /// for all tabs.
        /// </summary>
        private void btnManageGroups_Click(object sender, EventArgs e)
        {
            if (cboTab.SelectedIndex == 0)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(14979), this.Text);
                return;
            }
            // The group dialog gets the current group combo items as strings, including the entry
            // at index 0.
            using (frmGruppenVerwalten frm = new frmGruppenVerwalten(cboGroup.Items.Cast<object>().Select(item => item.ToString()).ToArray()))
            {
                if (DialogResult.OK == frm.ShowDialog(this))
                {
                    // The dialog's changes are applied to the unfiltered ribbon table in this
                    // order: renames, deletions, additions, reordering. The filter for each step
                    // combines the selected environment, the selected tab and the group name, all
                    // escaped.
                    DataTable dgv = (DataTable)dgvRibbon.DataSource;

                    // Umbenennen
                    foreach (var renamed in frm.UmbenannteGruppen)
                    {
                        var selectAry = dgv.Select(StringTable.hvk(14919) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(14934) + EscapeFilterValue(cboTab.SelectedItem) + StringTable.hvk(14962) + EscapeFilterValue(renamed.Key) + StringTable.hvk(14861));
                        for (int i = 0; i < selectAry.Length; i++)
                        {
                            var dr = selectAry[i];
                            dr[StringTable.hvk(14863)] = renamed.Value;
                        }
                    }

                    // Löschen
                    foreach (var deleted in frm.GelöschteGruppen)
                    {
                        var selectAry = dgv.Select(StringTable.hvk(14919) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(14934) + EscapeFilterValue(cboTab.SelectedItem) + StringTable.hvk(14962) + EscapeFilterValue(deleted) + StringTable.hvk(14861));
                        for (int i = 0; i < selectAry.Length; i++)
                        {
                            var dr = selectAry[i];
                            dgv.Rows.Remove(dr);
                        }
                    }

                    // Hinzufügen
                    foreach (var g in frm.HinzugefügteGruppen)
                    {
                        // A group is added only if the environment and tab have no row for it yet.
                        // Since groups exist only through rows, the new group gets a placeholder
                        // row. Its command text comes from the translator, and its internal name
                        // comes from CommandDefinition.BuildInternalName.
                        if (dgv.Select(StringTable.hvk(14919) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(14934) + EscapeFilterValue(cboTab.SelectedItem) + StringTable.hvk(14962) + EscapeFilterValue(g) + StringTable.hvk(14861)).Count() == 0)
                        {
                            var s = IT2023Translate.Translator.Translate(StringTable.hvk(14878), 3235, "", "");
                            var row = dgv.NewRow();
                            row[StringTable.hvk(14899)] = true;
                            row[StringTable.hvk(15300)] = s;
                            row[StringTable.hvk(15304)] = false;
                            row[StringTable.hvk(15327)] = false;
                            row[StringTable.hvk(15337)] = true;
                            row[StringTable.hvk(13548)] = cboTab.SelectedItem.ToString();
                            row[StringTable.hvk(13402)] = CommandDefinition.BuildInternalName(s);
                            row[StringTable.hvk(14863)] = g;
                            row[StringTable.hvk(13439)] = cboEnvironment.SelectedItem.ToString();
                            dgv.Rows.Add(row);
                        }
                    }

                    // Reihenfolge
                    if (frm.ReihenfolgeGeändert == true)
                    {
                        // The table is copied first so that the grouped rows keep their values
                        // after the originals are removed. Groups without rows get no entry in
                        // groupedRows.
                        var groupedRows = new Dictionary<string, DataRow[]>();
                        var originalData = dgv.Copy();

                        foreach (var group in frm.NeueReihenfolge)
                        {
                            var rows = originalData.Select(StringTable.hvk(14919) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(14934) + EscapeFilterValue(cboTab.SelectedItem) + StringTable.hvk(14962) + EscapeFilterValue(group) + StringTable.hvk(14861));
                            if (rows.Length > 0)
                            {
                                groupedRows.Add(group, rows);
                            }
                        }

                        // Every row of the listed groups is removed, and then the copies are
                        // appended group by group in the new order. For example, the order B, A
                        // puts all of B's rows and then all of A's rows after the remaining rows
                        // of the table.
                        foreach (var g in frm.NeueReihenfolge)
                        {
                            var rows = dgv.Select(StringTable.hvk(14919) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(14934) + EscapeFilterValue(cboTab.SelectedItem) + StringTable.hvk(14962) + EscapeFilterValue(g) + StringTable.hvk(14861));
                            for (int i = 0; i < rows.Length; i++)
                            {
                                var dr = rows[i];
                                dgv.Rows.Remove(dr);
                            }
                        }

                        // Sortierte Daten ins dgv einfügen
                        foreach (var g in frm.NeueReihenfolge)
                        {
                            var rows = groupedRows[g];
                            for (int i = 0; i < rows.Length; i++)
                            {
                                var dr = rows[i];
                                var newRow = dgv.NewRow();
                                // A row from the copied table cannot be added to dgv, so its
                                // values are copied into a new row of dgv.
                                newRow.ItemArray = dr.ItemArray;
                                dgv.Rows.Add(newRow);
                            }
                        }
                    }
                    // The edited table is written through the save button, which shows the save
                    // dialog. The file named in txtCuiFile is then loaded again, so the live
                    // ribbon and both grids are rebuilt from it.
                    btnSave.PerformClick();
                    LoadCui(txtCuiFile.Text);
                }
            }
        }
        /// <summary>
        /// Applies the tab dialog's renames, deletions and additions to the ribbon rows of the
        /// selected environment. It then saves and reloads the same way as group management.
        /// </summary>
        private void btnManageTabs_Click(object sender, EventArgs e)
        {
            using (frmRegisterkartenVerwalten frm = new frmRegisterkartenVerwalten(cboTab.Items.Cast<object>().Select(item => item.ToString()).ToArray()))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    DataTable dgv = (DataTable)dgvRibbon.DataSource;
                    // Umbenennen
                    foreach (var renamed in frm.UmbenannteRegisterkarten)
                    {
                        var selectAry = dgv.Select(StringTable.hvk(13691) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(20466) + EscapeFilterValue(renamed.Key) + StringTable.hvk(20399));
                        for (int i = 0; i < selectAry.Length; i++)
                        {
                            var dr = selectAry[i];
                            dr[StringTable.hvk(20240)] = renamed.Value;
                        }
                    }
                    // Löschen
                    foreach (var deleted in frm.GelöschteRegisterkarten)
                    {
                        var selectAry = dgv.Select(StringTable.hvk(13691) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(20466) + EscapeFilterValue(deleted) + StringTable.hvk(20399));
                        for (int i = 0; i < selectAry.Length; i++)
                        {
                            var dr = selectAry[i];
                            dgv.Rows.Remove(dr);
                        }
                    }
                    // Hinzufügen
                    foreach (var r in frm.HinzugefügteRegisterkarten)
                    {
                        // Each added tab comes as "tab|command". Only entries with exactly two
                        // parts are used, trimmed. For example, "Tools | Cmd1" gives the tab
                        // "Tools" and the command "Cmd1". "Tools" alone or "a|b|c" are skipped.
                        var s = r.Split('|');
                        if (s.Length == 2)
                        {
                            string registerName = s[0].Trim();
                            string commandName = s[1].Trim();
                            // As with groups, a new tab is created only if the environment has no
                            // row for it yet. The tab is given one placeholder row whose text
                            // comes from the translator.
                            if (dgv.Select(StringTable.hvk(13691) + EscapeFilterValue(cboEnvironment.SelectedItem) + StringTable.hvk(20466) + EscapeFilterValue(registerName) + StringTable.hvk(20399)).Length == 0)
                            {
                                var t = IT2023Translate.Translator.Translate(StringTable.hvk(16627), 3235, "", "");
                                var row = dgv.NewRow();
                                row[StringTable.hvk(16633)] = commandName;
                                row[StringTable.hvk(20240)] = registerName;
                                row[StringTable.hvk(16525)] = t;
                                row[StringTable.hvk(16542)] = CommandDefinition.BuildInternalName(t);
                                row[StringTable.hvk(16556)] = false;
                                row[StringTable.hvk(16400)] = true;
                                row[StringTable.hvk(16428)] = cboEnvironment.SelectedItem.ToString();
                                row[StringTable.hvk(16835)] = false;
                                row[StringTable.hvk(22927)] = true;
                                dgv.Rows.Add(row);
                            }
                        }
                    }
                    btnSave.PerformClick();
                    LoadCui(txtCuiFile.Text);
                }
            }
        }
        /// <summary>
        /// Filters both grids to the chosen environment and activates a matching document. It then
        /// rebuilds the tab list with a fixed first entry followed by the distinct tab names of
        /// that environment. With exactly one real tab, that tab is selected (index 1). With
        /// several, the first entry is selected (index 0).
        /// </summary>
        private void cboEnvironment_SelectedIndexChanged(object sender, EventArgs e)
        {
            var commandTable = (DataTable)dgvCommands.DataSource;
            if (cboEnvironment.SelectedIndex > -1)
            {
                DataTable ribbonTable = (DataTable)dgvRibbon.DataSource;
                var environmentName = cboEnvironment.SelectedItem.ToString();
                commandTable.DefaultView.RowFilter = StringTable.hvk(20772) + EscapeFilterValue(environmentName) + StringTable.hvk(20779);
                ribbonTable.DefaultView.RowFilter = StringTable.hvk(20772) + EscapeFilterValue(environmentName) + StringTable.hvk(20779);
                var environment = EnvironmentNames.FromDisplayName(environmentName);
                ActivateEnvironmentDocument(environment);
                cboTab.Items.Clear();
                cboTab.Items.Add(StringTable.hvk(20789));
                cboTab.Items.AddRange(ribbonTable.AsEnumerable().Where(row => row[StringTable.hvk(58255)].ToString() == environmentName).Select(row => row[StringTable.hvk(58307)].ToString()).Distinct().ToArray());
                if (cboTab.Items.Count > 1)
                {
                    cboTab.Enabled = true;
                    cboTab.SelectedIndex = cboTab.Items.Count == 2 ? 1 : 0;
                }
            }
            UpdateImages();
        }
        /// <summary>
        /// Makes the chosen environment the active one in Inventor, so that live edits reach its
        /// ribbon. The environment without a document needs zero visible documents. The other
        /// environments activate the first visible document of the matching type. If this fails, a
        /// message appears and live mode is switched off.
        /// </summary>
        private void ActivateEnvironmentDocument(PridaNia.Commands.Environment env)
        {
            bool documentFound = false;
            Inventor.DocumentTypeEnum documentType = Inventor.DocumentTypeEnum.kNoDocument;
            if (env == PridaNia.Commands.Environment.ZeroDoc)
            {
                documentFound = inventorApp.Documents.VisibleDocuments.Count == 0;
                if (documentFound == false)
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(20793) + cboEnvironment.SelectedItem + StringTable.hvk(28276) + StringTable.hvk(28482), this.Text);
                    chkApplyLive.Checked = false;
                }
            }
            else
            {
                if (env == PridaNia.Commands.Environment.Part) documentType = Inventor.DocumentTypeEnum.kPartDocumentObject;
                else if (env == PridaNia.Commands.Environment.Assembly) documentType = Inventor.DocumentTypeEnum.kAssemblyDocumentObject;
                else if (env == PridaNia.Commands.Environment.Drawing) documentType = Inventor.DocumentTypeEnum.kDrawingDocumentObject;
                else if (env == PridaNia.Commands.Environment.Presentation) documentType = Inventor.DocumentTypeEnum.kPresentationDocumentObject;

                foreach (Inventor.Document doc in inventorApp.Documents.VisibleDocuments)
                {
                    if (doc.DocumentType == documentType)
                    {
                        doc.Activate();
                        documentFound = true;
                        break;
                    }
                }

                if (documentFound == false)
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(28530) + cboEnvironment.SelectedItem + StringTable.hvk(25585) + StringTable.hvk(28482), this.Text);
                    chkApplyLive.Checked = false;
                }
            }
        }
        /// <summary>
        /// A specific tab filters the ribbon grid to environment and tab, activates that tab in
        /// Inventor and fills the group list in the same way as the tab list: one real group is
        /// selected directly, several leave index 0. Index 0 or no environment filters by
        /// environment only and disables the group combo.
        /// </summary>
        private void cboTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable ribbonTable = (DataTable)dgvRibbon.DataSource;
            if (cboEnvironment.SelectedIndex > -1 && cboTab.SelectedIndex > 0)
            {
                ribbonTable.DefaultView.RowFilter = StringTable.hvk(32287) + EscapeFilterValue(cboEnvironment.SelectedItem.ToString()) + StringTable.hvk(32721) + EscapeFilterValue(cboTab.SelectedItem.ToString()) + StringTable.hvk(32766);
                PridaNia.Commands.Environment env = EnvironmentNames.FromDisplayName(cboEnvironment.SelectedItem.ToString());
                Inventor.RibbonTab ribbonTab = RibbonTabLookup.FindTabByDisplayName(inventorApp, env, cboTab.SelectedItem.ToString());

                // A missing or hidden tab cannot be activated, so live mode is switched off instead.
                if (ribbonTab == null || ribbonTab.Visible == false)
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(30579) + cboTab.SelectedItem + StringTable.hvk(30479), this.Text);
                    chkApplyLive.Checked = false;
                }
                else
                {
                    ribbonTab.Active = true;
                }
                cboGroup.Items.Clear();
                cboGroup.Items.Add(StringTable.hvk(100587));
                cboGroup.Items.AddRange(ribbonTable.AsEnumerable().Where(row => row[StringTable.hvk(87224)].ToString() == cboEnvironment.SelectedItem.ToString() && row[StringTable.hvk(87117)].ToString() == cboTab.SelectedItem.ToString()).Select(row => row[StringTable.hvk(58349)].ToString()).Distinct().ToArray());
                if (cboGroup.Items.Count > 1)
                {
                    cboGroup.Enabled = true;
                    cboGroup.SelectedIndex = cboGroup.Items.Count == 2 ? 1 : 0;
                }
            }
            else
            {
                cboGroup.Enabled = false;
                ribbonTable.DefaultView.RowFilter = StringTable.hvk(32287) + EscapeFilterValue(cboEnvironment.SelectedItem.ToString()) + StringTable.hvk(32766);
            }
            UpdateImages();
        }
        /// <summary>
        /// A specific group adds the group to the environment and tab filter. Group index 0 filters
        /// by environment and tab only. Both ways refill the image cells afterwards.
        /// </summary>
        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ribbonTable = (DataTable)dgvRibbon.DataSource;
            if (cboEnvironment.SelectedIndex > -1 && cboTab.SelectedIndex > 0 && cboGroup.SelectedIndex > 0)
            {
                ribbonTable.DefaultView.RowFilter = StringTable.hvk(101087) + EscapeFilterValue(cboEnvironment.SelectedItem.ToString()) + StringTable.hvk(101006) + StringTable.hvk(98390) + EscapeFilterValue(cboTab.SelectedItem.ToString()) + StringTable.hvk(101006) + StringTable.hvk(98419) + EscapeFilterValue(cboGroup.SelectedItem.ToString()) + StringTable.hvk(98318);
            }
            else
            {
                ribbonTable.DefaultView.RowFilter = StringTable.hvk(101087) + EscapeFilterValue(cboEnvironment.SelectedItem.ToString()) + StringTable.hvk(101006) + StringTable.hvk(98390) + EscapeFilterValue(cboTab.SelectedItem.ToString()) + StringTable.hvk(98318);
            }
            UpdateImages();
        }
        /// <summary>
        /// dgvCommands can only start drags. dgvRibbon starts reorder drags and also accepts drops
        /// and paints the drop line. Double buffering on the target avoids flicker from the
        /// Invalidate calls during a drag.
        /// </summary>
        private void InitDragDrop(DataGridView dgvSource, DataGridView dgvTarget)
        {
            sourceGrid = dgvSource;
            targetGrid = dgvTarget;

            sourceGrid.MouseDown += new MouseEventHandler(SourceGrid_MouseDown);

            targetGrid.AllowDrop = true;
            targetGrid.MouseDown += new MouseEventHandler(TargetGrid_MouseDown);
            targetGrid.DragEnter += new DragEventHandler(TargetGrid_DragEnter);
            targetGrid.DragOver += new DragEventHandler(TargetGrid_DragOver);
            targetGrid.DragDrop += new DragEventHandler(TargetGrid_DragDrop);
            targetGrid.Paint += new PaintEventHandler(TargetGrid_Paint);
            targetGrid.DragLeave += new EventHandler(TargetGrid_DragLeave);
            BufferExtension.DoubleBuffered(targetGrid, true);
        }
        /// <summary>
        /// A drag starts only from a row header (ColumnIndex -1) on an actual row. Presses on cells
        /// return at once, so normal editing and checkbox clicks still work.
        /// </summary>
        private void SourceGrid_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitInfo = sourceGrid.HitTest(e.X, e.Y);
            if (hitInfo.ColumnIndex != -1)
            {
                return;
            }
            int rowIndex = hitInfo.RowIndex;

            if (sourceGrid.HitTest(e.X, e.Y).RowIndex != -1)
            {
                DragDropEffects dropEffect = sourceGrid
                    .DoDragDrop(sourceGrid.Rows[rowIndex], DragDropEffects.Move);
            }
        }
        /// <summary>
        /// The same rule applies to the ribbon grid. The start row is kept in dragRowIndex so that
        /// TargetGrid_DragDrop can tell a reorder from an insert.
        /// </summary>
        private void TargetGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (targetGrid.HitTest(e.X, e.Y).ColumnIndex != -1)
            {
                return;
            }
            dragRowIndex = targetGrid.HitTest(e.X, e.Y).RowIndex;
            if (dragRowIndex != -1)
            {
                DragDropEffects dropEffect = targetGrid
                    .DoDragDrop(targetGrid.Rows[dragRowIndex], DragDropEffects.Move);
            }
        }
        private void TargetGrid_DragEnter(object sender, DragEventArgs e)
        {
            isDragging = true;
        }
        /// <summary>
        /// Drag coordinates are screen coordinates, so they are converted before the hit test. The
        /// grid is repainted only when the row under the cursor changes. The Move effect is set on
        /// every call, which keeps the drop allowed.
        /// </summary>
        private void TargetGrid_DragOver(object sender, DragEventArgs e)
        {
            Point clientPoint = targetGrid.PointToClient(new Point(e.X, e.Y));
            int rowIndex = targetGrid.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (rowIndex != dropIndicatorIndex)
            {
                dropIndicatorIndex = rowIndex;
                e.Effect = DragDropEffects.Move;
                targetGrid.Invalidate();
            }
            else
            {
                e.Effect = DragDropEffects.Move;
            }
        }
        /// <summary>
        /// Handles a drop on dgvRibbon. A row from dgvCommands is inserted as a new ribbon row, and
        /// a row from dgvRibbon itself is moved. Both need a specific tab and group, because new
        /// and moved rows take their place in that group.
        /// </summary>
        private void TargetGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (cboTab.SelectedIndex < 1 || cboGroup.SelectedIndex < 1)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(98788), this.Text);
                isDragging = false;
                // The reset is posted through BeginInvoke, so it runs after the drag-drop
                // operation has finished.
                base.BeginInvoke(new Action(ResetDropIndicator));
                return;
            }
            Point clientPoint = targetGrid.PointToClient(new Point(e.X, e.Y));

            dropRowIndex = targetGrid.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                DataGridViewRow draggedRow = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));

                if (draggedRow != null && draggedRow.DataGridView == sourceGrid)
                {
                    // Element aus der Quelltabelle: neue Zeile in der Zieltabelle
                    DataTable targetTable = (DataTable)targetGrid.DataSource;
                    DataRow row = ((DataRowView)draggedRow.DataBoundItem).Row;
                    // Index bestimmen
                    int ribbonIndex = dropRowIndex;
                    int index = dropRowIndex;
                    if (index == -1)
                    {
                        if (targetGrid.Rows.Count > 0)
                        {
                            index = -2;
                            ribbonIndex = -2;
                        }
                        else
                        {
                            index = 0;
                            ribbonIndex = 0;
                        }
                    }

                    var ursprungsZielTabelle = (DataTable)dgvRibbon.DataSource;
                    var nmbr = 0;
                    // The grid shows a filtered view, so the view index is mapped to the target
                    // row's position in the full table. For example, view row 2 may be table row
                    // 17, and the new row is then inserted at 17, just before it. An append uses
                    // the full row count.
                    if (index > -1) // -1 wird ans Ende gehängt
                    {
                        if (targetGrid.Rows.Count > 0)
                        {
                            DataRow targetRow = ((DataRowView)targetGrid.Rows[index].DataBoundItem).Row;
                            nmbr = ursprungsZielTabelle.Rows.IndexOf(targetRow); // bereinigt durch Filter
                        }
                        else
                        {
                            nmbr = ursprungsZielTabelle.Rows.Count;
                        }
                    }
                    else
                    {
                        nmbr = ursprungsZielTabelle.Rows.Count;
                    }

                    // The new row takes three values from the dragged command row. Tab and group
                    // come from the combo boxes, and the other flags get fixed starting values.
                    DataRow newRow = targetTable.NewRow();
                    newRow[StringTable.hvk(98729)] = true;
                    newRow[StringTable.hvk(98748)] = row[StringTable.hvk(98748)];
                    newRow[StringTable.hvk(98687)] = row[StringTable.hvk(98687)];
                    newRow[StringTable.hvk(98599)] = false;
                    newRow[StringTable.hvk(98614)] = false;
                    newRow[StringTable.hvk(98947)] = row[StringTable.hvk(98947)];
                    newRow[StringTable.hvk(99000)] = cboTab.SelectedItem.ToString();
                    newRow[StringTable.hvk(98898)] = cboGroup.SelectedItem.ToString();
                    newRow[StringTable.hvk(98905)] = false;

                    // The live button is added before the row is inserted, so AddRibbonButton
                    // searches for its anchor among the grid rows that are already there.
                    if (chkApplyLive.Checked == true)
                    {
                        AddRibbonButton(null, newRow, ribbonIndex);
                    }
                    targetTable.Rows.InsertAt(newRow, nmbr);
                    hasChanges = true;
                }
                else
                {
                    // Reorder only when both indexes are valid and the drop would change the
                    // order. The line is drawn at the top of the drop row, so dropping on the row
                    // right below the dragged one is the same place. For example, dragging row 2
                    // onto row 3 does nothing.
                    if ((dragRowIndex >= 0 && dropRowIndex >= 0) &&
                        (dragRowIndex != dropRowIndex && dragRowIndex + 1 != dropRowIndex))
                    {
                        // tausche zeile im Ziel
                        int clickedRowIndex = dropRowIndex;
                        // The dragged row is removed first, so a move downwards shifts the target
                        // up by one. Trace with an unfiltered view: drag 1, drop 4. The drop index
                        // becomes 3, view row 3 is table row 3, and nmbr is 3. After row 1 is
                        // removed, the old row 4 sits at 3, so the insert at 3 puts the row
                        // between the old rows 3 and 4.
                        if (dragRowIndex < dropRowIndex)
                        {
                            dropRowIndex = dropRowIndex - 1;
                        }
                        DataTable targetTable = (DataTable)targetGrid.DataSource;
                        DataRow dtClicked = ((DataRowView)targetGrid.Rows[dragRowIndex].DataBoundItem).Row;
                        var zI = dropRowIndex;
                        DataTable ribbonTable = (DataTable)dgvRibbon.DataSource;
                        DataRow targetRow = ((DataRowView)targetGrid.Rows[zI].DataBoundItem).Row;
                        var nmbr = ribbonTable.Rows.IndexOf(targetRow);
                        // In live mode the existing ribbon control is deleted and added again,
                        // anchored by the drop index before the adjustment.
                        if (chkApplyLive.Checked == true)
                        {
                            var cui = RibbonCustomizer.GetRowControl(dtClicked);
                            cui.Delete();
                            AddRibbonButton(null, dtClicked, clickedRowIndex);
                        }
                        DataRow movedRow = targetTable.NewRow();
                        movedRow.ItemArray = dtClicked.ItemArray;
                        targetTable.Rows.Remove(dtClicked);
                        targetTable.Rows.InsertAt(movedRow, nmbr);
                        hasChanges = true;
                    }
                }
            }
            // SelectDropRow is posted, so it selects the drop row after the drag-drop operation
            // has completed. It runs only when a real row was under the cursor.
            UpdateImages();
            if (dropRowIndex > -1)
            {
                base.BeginInvoke(new Action(SelectDropRow));
            }
            isDragging = false;
        }
        /// <summary>
        /// Draws the drop line only during a drag. Over a row it is drawn at the row's top edge.
        /// Below the rows it is drawn at the last row's bottom edge, and the loop runs once for i =
        /// Count - 1. In an empty grid it is drawn 5 pixels from the top across the full width.
        /// </summary>
        private void TargetGrid_Paint(object sender, PaintEventArgs e)
        {
            if (isDragging == false)
            {
                return;
            }
            if ((dropIndicatorIndex >= 0) && (dropIndicatorIndex < targetGrid.Rows.Count))
            {
                Rectangle rowRect = targetGrid.GetRowDisplayRectangle(dropIndicatorIndex, true);
                int lineY = rowRect.Top;

                e.Graphics.DrawLine(dropLinePen, rowRect.Left, lineY, rowRect.Right, lineY);
            }
            else if ((dropIndicatorIndex == -1) && (targetGrid.Rows.Count > 0))
            {
                for (int i = targetGrid.Rows.Count - 1; i >= (targetGrid.Rows.Count - 1); i--)
                {
                    Rectangle rowRect = targetGrid.GetRowDisplayRectangle(i, true);
                    int lineY = rowRect.Bottom;
                    e.Graphics.DrawLine(dropLinePen, rowRect.Left, lineY, rowRect.Right, lineY);
                }
            }
            else if ((dropIndicatorIndex == -1) && (targetGrid.Rows.Count == 0))
            {
                int lineY = 5;
                e.Graphics.DrawLine(dropLinePen, 0, lineY, targetGrid.Width, lineY);
            }
        }
        /// <summary>
        /// Leaving the grid ends the indicator, and the grid is repainted to erase the line.
        /// </summary>
        private void TargetGrid_DragLeave(object sender, EventArgs e)
        {
            isDragging = false;
            dropIndicatorIndex = -1;
            targetGrid.Invalidate();
        }
        /// <summary>
        /// The dirty event fires on the first checkbox click before the value is committed. Any
        /// dirty cell sets hasChanges. In live mode CommitEdit writes the value into the DataRow so
        /// that the flag can be read. The quick access bar changes only when the row's environment
        /// is the active ribbon: true adds the command's button, and false deletes the first
        /// control with that internal name.
        /// </summary>
        private void dgvCommands_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvCommands.IsCurrentCellDirty == false) return;
            hasChanges = true;
            if (chkApplyLive.Checked == false) return;
            dgvCommands.CommitEdit(DataGridViewDataErrorContexts.Commit);
            DataRow commandRow = ((DataRowView)dgvCommands.CurrentRow.DataBoundItem).Row;
            var commandName = (string)commandRow[StringTable.hvk(99227)];
            var environmentName = (string)commandRow[StringTable.hvk(99254)];
            var inQuickAccess = (bool)commandRow[StringTable.hvk(105792)];
            var ribbonName = EnvironmentNames.ToEnumName(environmentName);
            if (inventorApp.UserInterfaceManager.ActiveEnvironment.Ribbon.InternalName != ribbonName) return;
            Inventor.Ribbon ribbon = inventorApp.UserInterfaceManager.Ribbons[ribbonName];
            if (inQuickAccess == true)
            {
                var command = RibbonCustomizer.FindCommand(commandName);
                ribbon.QuickAccessControls.AddButton(command.Button, false, true, "", false);
            }
            else
            {
                foreach (Inventor.CommandControl commandControl in ribbon.QuickAccessControls)
                {
                    if (commandControl.InternalName == commandName)
                    {
                        commandControl.Delete();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Ends a pending cell edit when the pointer leaves the grid, so the value reaches the
        /// DataRow.
        /// </summary>
        private void dgvCommands_MouseLeave(object sender, EventArgs e)
        {
            dgvCommands.EndEdit();
        }
        /// <summary>
        /// Applies one committed cell change to the live ribbon panel that matches the row's
        /// environment, tab and group. It returns when live mode is off, the ribbon is not active,
        /// or the tab or panel cannot be found. Every exception from the live update is caught and
        /// dropped, so the grid edit stays even when the ribbon call fails.
        /// </summary>
        private void dgvRibbon_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvRibbon.IsCurrentCellDirty == false) return;
            hasChanges = true;
            if (chkApplyLive.Checked == false) return;
            dgvRibbon.CommitEdit(DataGridViewDataErrorContexts.Commit);
            try
            {
                DataRow ribbonRow = ((DataRowView)dgvRibbon.CurrentRow.DataBoundItem).Row;
                var ribbonName = EnvironmentNames.ToEnumName((string)ribbonRow[StringTable.hvk(106215)]);
                if (inventorApp.UserInterfaceManager.ActiveEnvironment.Ribbon.InternalName != ribbonName) return;

                if (RibbonTabLookup.FindTabByDisplayName(inventorApp, EnvironmentNames.ParseEnvironment(ribbonName), (string)ribbonRow[StringTable.hvk(106216)]) == null) return;

                Inventor.RibbonPanel panel = RibbonPanelLookup.FindPanelByDisplayName(inventorApp, EnvironmentNames.ParseEnvironment(ribbonName), (string)ribbonRow[StringTable.hvk(106216)], (string)ribbonRow[StringTable.hvk(106129)]);
                if (panel == null) return;
                Inventor.CommandControls controls = panel.CommandControls;
                var commandName = (string)ribbonRow[StringTable.hvk(103839)];
                Inventor.CommandControl commandControl = null;
                // Finds the control in the panel whose internal name equals the row's command
                // cell. It stays null when the command is not on the panel yet.
                foreach (Inventor.CommandControl control in controls)
                {
                    if (control.InternalName == commandName)
                    {
                        commandControl = control;
                        break;
                    }
                }

                if ((bool)ribbonRow[StringTable.hvk(110076)] == true)//checked
                {
                    if (commandControl != null)
                    {
                        var columnName = dgvRibbon.CurrentCell.OwningColumn.Name;
                        // The first column adds a separator with true as the second argument.
                        // Clearing it deletes the control just before the command. Inventor
                        // collections start at index 1, so the loop starts at 2 and i - 1 is
                        // always valid. A control with no ControlDefinition is taken to be a
                        // separator.
                        if (columnName == StringTable.hvk(109957))
                        {
                            // Trenner vor dem Befehl
                            if ((bool)ribbonRow[StringTable.hvk(109957)] == true)
                            {
                                controls.AddSeparator(commandControl.InternalName, true);
                            }
                            else
                            {
                                for (int i = 2; i <= controls.Count; i++)
                                {
                                    if (controls[i].InternalName == commandControl.InternalName)
                                    {
                                        if (controls[i - 1].ControlDefinition == null)
                                        {
                                            controls[i - 1].Delete();
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        else if (columnName == StringTable.hvk(109985))
                        {
                            // The second column uses false for AddSeparator. Clearing it deletes
                            // the control just after the command, and the loop stops at Count - 1
                            // so that i + 1 stays inside the collection.
                            if ((bool)ribbonRow[StringTable.hvk(109985)] == true)
                            {
                                controls.AddSeparator(commandControl.InternalName, false);
                            }
                            else
                            {
                                for (int i = 1; i < controls.Count; i++)
                                {
                                    if (controls[i].InternalName == commandControl.InternalName)
                                    {
                                        if (controls[i + 1].ControlDefinition == null)
                                        {
                                            controls[i + 1].Delete();
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        else if (columnName == StringTable.hvk(109906))
                        {
                            commandControl.UseLargeIcon = (bool)ribbonRow[StringTable.hvk(109906)];
                        }
                    }
                    else
                    {
                        // A newly checked command that is not on the panel is added next to a
                        // neighbour grid row. Row 0 goes before the command of row 1, and any
                        // other row goes after the command of the row above it. The large icon
                        // flag is taken from the row.
                        if (dgvRibbon.CurrentCell.OwningColumn.Name == StringTable.hvk(110076))//checkBox
                        {
                            DataGridViewRow checkIndex = dgvRibbon.CurrentRow;
                            int index = checkIndex.Index;
                            CommandDefinition command = RibbonCustomizer.FindCommand((string)ribbonRow[StringTable.hvk(103839)]);
                            bool insertBefore = false;
                            string targetControl;
                            if (index == 0)
                            {
                                targetControl = dgvRibbon.Rows[1].Cells[StringTable.hvk(103839)].Value.ToString();
                                insertBefore = true;
                            }
                            else
                            {
                                targetControl = dgvRibbon.Rows[index - 1].Cells[StringTable.hvk(103839)].Value.ToString();
                                insertBefore = false;
                            }
                            controls.AddButton(command.Button, (bool)ribbonRow[StringTable.hvk(109906)], true, targetControl, insertBefore);
                        }
                    }
                }
                else // unchecked
                {
                    if (commandControl != null)
                    {
                        if ((bool)ribbonRow[StringTable.hvk(110076)] == false)//checkBox
                        {
                            // Unchecking is refused for the control named by the compared string
                            // table entry. A message appears and the cell goes back to true. Every
                            // other control is deleted from the panel.
                            if (commandControl.InternalName == StringTable.hvk(109925))
                            {
                                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(109839), this.Text);
                                dgvRibbon.CurrentCell.Value = true;
                                return;
                            }
                            else
                            {
                                foreach (Inventor.CommandControl control in controls)
                                {
                                    if (control.InternalName == commandControl.InternalName)
                                    {
                                        control.Delete();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        private void dgvRibbon_MouseLeave(object sender, EventArgs e)
        {
            dgvRibbon.EndEdit();
        }
        /// <summary>
        /// Adds each selected command to the selected tab and group. Both must be specific entries,
        /// not index 0. A command that already has a row for the same command, tab and group is not
        /// added, and a message is shown for it. The loop then goes on with the next selected row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvCommands.SelectedRows.Count > 0)
            {
                if (cboTab.SelectedIndex > 0 && cboGroup.SelectedIndex > 0)
                {
                    foreach (DataGridViewRow selectedRow in dgvCommands.SelectedRows)
                    {
                        DataRow commandRow = ((DataRowView)selectedRow.DataBoundItem).Row;
                        DataTable ribbonTable = (DataTable)dgvRibbon.DataSource;
                        if (ribbonTable != null)
                        {
                            string filter = StringTable.hvk(110591) + EscapeFilterValue(commandRow[StringTable.hvk(111886)]) + StringTable.hvk(111879) + StringTable.hvk(125358) + EscapeFilterValue(cboTab.SelectedItem) + StringTable.hvk(111879) + StringTable.hvk(125438) + EscapeFilterValue(cboGroup.SelectedItem) + StringTable.hvk(111877);
                            if (ribbonTable.Select(filter).Length == 0)
                            {
                                DataRow newRow = ribbonTable.NewRow();
                                newRow[StringTable.hvk(130893)] = true;
                                newRow[StringTable.hvk(125655)] = commandRow[StringTable.hvk(125655)];
                                newRow[StringTable.hvk(111886)] = commandRow[StringTable.hvk(111886)];
                                newRow[StringTable.hvk(125276)] = false;
                                newRow[StringTable.hvk(125370)] = false;
                                newRow[StringTable.hvk(125688)] = commandRow[StringTable.hvk(125688)];
                                newRow[StringTable.hvk(125832)] = cboTab.SelectedItem.ToString();
                                newRow[StringTable.hvk(130961)] = cboGroup.SelectedItem.ToString();
                                newRow[StringTable.hvk(125283)] = false;
                                // In live mode the button is anchored at the selected ribbon row's
                                // view index, or at 0 when no ribbon row is selected. The live add
                                // happens before the table insert, as in drag and drop.
                                if (chkApplyLive.Checked)
                                {
                                    if (dgvRibbon.SelectedRows.Count > 0)
                                    {
                                        AddRibbonButton(null, newRow, dgvRibbon.SelectedRows[0].Index);
                                    }
                                    else
                                    {
                                        AddRibbonButton(null, newRow, 0);
                                    }
                                }
                                // The row goes in at the selected row's table position, or at 0
                                // when nothing is selected.
                                int insertIndex = 0;
                                if (dgvRibbon.SelectedRows.Count > 0)
                                {
                                    insertIndex = ribbonTable.Rows.IndexOf(((DataRowView)dgvRibbon.SelectedRows[0].DataBoundItem).Row);
                                }
                                ribbonTable.Rows.InsertAt(newRow, insertIndex);
                                hasChanges = true;
                                UpdateImages();
                                continue;
                            }
                            Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(130902), this.Text);
                        }
                    }
                }
                else
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(130937), this.Text);
                }
            }
        }
        /// <summary>
        /// Removes the selected ribbon rows. Rows whose compared cell equals the protected value
        /// are kept and a message is shown. In live mode the matching ribbon control is deleted
        /// before the row leaves the table.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvRibbon.SelectedRows.Count > 0)
            {
                DataTable ribbonTable = (DataTable)dgvRibbon.DataSource;
                foreach (DataGridViewRow selectedRow in dgvRibbon.SelectedRows)
                {
                    DataRow ribbonRow = ((DataRowView)selectedRow.DataBoundItem).Row;
                    if ((string)ribbonRow[StringTable.hvk(127149)] == StringTable.hvk(127155))
                    {
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(127050), this.Text);
                    }
                    else
                    {
                        if (chkApplyLive.Checked)
                        {
                            RibbonCustomizer.GetRowControl(ribbonRow).Delete();
                        }
                        ribbonTable.Rows.Remove(ribbonRow);
                        hasChanges = true;
                    }
                }
            }
            else
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(126994), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Moves the selected row one step down. Nothing happens on the last row. A specific tab
        /// and group are needed, otherwise a message is shown.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            if (dgvRibbon.SelectedRows.Count > 0)
            {
                if (dgvRibbon.SelectedRows[0].Index < dgvRibbon.RowCount - 1)
                {
                    if (cboTab.SelectedIndex > 0 && cboGroup.SelectedIndex > 0)
                    {
                        MoveSelectedRow(1);
                        hasChanges = true;
                        return;
                    }
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(127368), this.Text);
                }
            }
        }
        /// <summary>
        /// Moves the selected row one step up. Nothing happens on row 0. A specific tab and group
        /// are needed, otherwise a message is shown.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            if (dgvRibbon.SelectedRows.Count > 0)
            {
                if (dgvRibbon.SelectedRows[0].Index > 0)
                {
                    if (cboTab.SelectedIndex > 0 && cboGroup.SelectedIndex > 0)
                    {
                        MoveSelectedRow(-1);
                        hasChanges = true;
                        return;
                    }
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(67474), this.Text);
                }
            }
        }
        /// <summary>
        /// Swaps the selected row with its neighbour in the filtered view by reinserting a copy at
        /// the neighbour's table position. Up: view 3 (table 10) to view 2 (table 7) puts the row
        /// at 7, before the old 7. Down: view 2 (table 7) to view 3 (table 10). Once row 7 is
        /// removed, the old 10 sits at 9, so the insert at 10 lands after it.
        /// </summary>
        private void MoveSelectedRow(int increment)
        {
            DataRow selectedRow = ((DataRowView)dgvRibbon.SelectedRows[0].DataBoundItem).Row;
            int newIndex = dgvRibbon.SelectedRows[0].Index + increment;
            DataTable ribbonTable = (DataTable)dgvRibbon.DataSource;
            DataRow targetRow = ((DataRowView)dgvRibbon.Rows[newIndex].DataBoundItem).Row;
            int tableIndex = ribbonTable.Rows.IndexOf(targetRow);
            if (chkApplyLive.Checked)
            {
                RibbonCustomizer.GetRowControl(selectedRow).Delete();
                AddRibbonButton(null, selectedRow, newIndex);
            }
            DataRow newRow = ribbonTable.NewRow();
            newRow.ItemArray = selectedRow.ItemArray;
            ribbonTable.Rows.Remove(selectedRow);
            ribbonTable.Rows.InsertAt(newRow, tableIndex);
            // AcceptChanges clears the row states. The same grid index is then selected again, so
            // repeated clicks keep moving the same row.
            ribbonTable.AcceptChanges();
            dgvRibbon.ClearSelection();
            dgvRibbon.Rows[newIndex].Selected = true;
            UpdateImages();
        }
        /// <summary>
        /// Adds the row's command as a button to the live ribbon. The controls come from the row
        /// when none are passed. Index -2 skips the anchor search, which appends the button. Index
        /// 0 anchors before the command of grid row 0. Any other index walks upward to the nearest
        /// earlier grid row in the same group and anchors after it. An anchor that is not found in
        /// the controls falls back to appending. Returns false when any call throws.
        /// </summary>
        private bool AddRibbonButton(Inventor.CommandControls commandControls, DataRow dtRow, int insertDgvRowIndex)
        {
            try
            {
                if (commandControls == null)
                {
                    commandControls = RibbonCustomizer.GetRowControls(dtRow);
                }
                string targetControl = "";
                bool insertBefore = false;
                string group = (string)dtRow[StringTable.hvk(78308)];
                if (insertDgvRowIndex != -2)
                {
                    if (dgvRibbon.Rows.Count > 0)
                    {
                        if (insertDgvRowIndex == 0)
                        {
                            targetControl = (string)dgvRibbon.Rows[0].Cells[StringTable.hvk(78307)].Value;
                            insertBefore = true;
                        }
                        else
                        {
                            for (int i = insertDgvRowIndex - 1; i > -1; i--)
                            {
                                if ((string)dgvRibbon.Rows[i].Cells[StringTable.hvk(78308)].Value == group)
                                {
                                    targetControl = (string)dgvRibbon.Rows[i].Cells[StringTable.hvk(78307)].Value;
                                    insertBefore = false;
                                    break;
                                }
                            }
                        }
                    }
                    bool targetFound = false;
                    if (targetControl != "")
                    {
                        foreach (Inventor.CommandControl control in commandControls)
                        {
                            if (control.InternalName == targetControl)
                            {
                                targetFound = true;
                                break;
                            }
                        }
                    }
                    if (targetFound == false)
                    {
                        targetControl = "";
                        insertBefore = false;
                    }
                }
                CommandDefinition command = RibbonCustomizer.FindCommand((string)dtRow[StringTable.hvk(78307)]);
                commandControls.AddButton(command.Button, (bool)dtRow[StringTable.hvk(78247)], true, targetControl, insertBefore);
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// When live mode is turned on, it is turned off again with a message if Inventor's state
        /// does not fit the selected environment. That is the case for the no-document environment
        /// while documents are visible, or when the active document type differs from the chosen
        /// type. Turning it off does nothing.
        /// </summary>
        private void chkApplyLive_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkApplyLive.Checked)
            {
                string environmentName = cboEnvironment.SelectedItem.ToString();
                PridaNia.Commands.Environment environment = EnvironmentNames.FromDisplayName(environmentName);
                if (inventorApp.UserInterfaceManager.ActiveEnvironment.Ribbon.InternalName != environmentName)
                {
                    if (environment == PridaNia.Commands.Environment.ZeroDoc && inventorApp.Documents.VisibleDocuments.Count > 0)
                    {
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(78250) + cboEnvironment.SelectedItem + StringTable.hvk(78178), this.Text);
                        chkApplyLive.Checked = false;
                        return;
                    }
                    if ((environment == PridaNia.Commands.Environment.Part && inventorApp.ActiveDocumentType != Inventor.DocumentTypeEnum.kPartDocumentObject)
                        || (environment == PridaNia.Commands.Environment.Assembly && inventorApp.ActiveDocumentType != Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
                        || (environment == PridaNia.Commands.Environment.Drawing && inventorApp.ActiveDocumentType != Inventor.DocumentTypeEnum.kDrawingDocumentObject)
                        || (environment == PridaNia.Commands.Environment.Presentation && inventorApp.ActiveDocumentType != Inventor.DocumentTypeEnum.kPresentationDocumentObject))
                    {
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(78510) + environmentName + StringTable.hvk(78432), this.Text);
                        chkApplyLive.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// The save dialog starts in the configuration folder with the current file name filled in.
        /// The path box is updated and SaveCui runs only when the dialog returns OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = StringTable.hvk(78725);
            saveDialog.Filter = StringTable.hvk(84354);
            saveDialog.InitialDirectory = FendaDor.Configuration.ConfigurationPathLocalized;
            saveDialog.FileName = Path.GetFileName(txtCuiFile.Text);
            if (saveDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtCuiFile.Text = saveDialog.FileName;
                SaveCui();
            }
            saveDialog.Dispose();
        }
        /// <summary>
        /// Builds the two tables that SaveCustomUi writes. The quick access rows are the displayed
        /// commands whose flag is true. CopyToDataTable throws on an empty sequence, so an empty
        /// Clone is used when no command is flagged. The ribbon table is copied, so the export
        /// conversion does not change the display names in the bound grid.
        /// </summary>
        private void SaveCui()
        {
            DataTable commandTable = dgvCommands.DataSource as DataTable;
            var quickAccessRows = commandTable.AsEnumerable().Where(r => (bool)r[StringTable.hvk(58356)]);
            DataTable quickAccessTable = quickAccessRows.Any() ? quickAccessRows.CopyToDataTable() : commandTable.Clone();
            DataTable ribbonTable = (dgvRibbon.DataSource as DataTable).Copy();
            ConvertRows(quickAccessTable, SyncDirection.Export);
            ConvertRows(ribbonTable, SyncDirection.Export);
            if (RibbonCustomizer.SaveCustomUi(txtCuiFile.Text, quickAccessTable, ribbonTable))
            {
                hasChanges = false;
            }
        }
        /// <summary>
        /// Close goes through FormClosing, so unsaved changes are still asked about.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The help target from the string table is started through the shell, so the program
        /// associated with it opens it.
        /// </summary>
        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(new ProcessStartInfo() { FileName = StringTable.hvk(84294), UseShellExecute = true });
        }
        /// <summary>
        /// Yes saves through the save button and keeps the form open if hasChanges is still set,
        /// for example when the save dialog was cancelled. No closes, and Cancel keeps the form
        /// open. The path, position and size are stored even when closing is cancelled.
        /// </summary>
        private void frmBenOberflAnpassen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hasChanges)
            {
                DialogResult result = Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, StringTable.hvk(84334), StringTable.hvk(84805), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    btnSave.PerformClick();
                    e.Cancel = hasChanges;
                }
                else if (result == DialogResult.No)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            PridaNia.Properties.Settings.Default.CUI_zuletzt_verwendet = txtCuiFile.Text;
            PridaNia.Properties.Settings.Default.BenutzerOberfl_LetztePos = Location;
            PridaNia.Properties.Settings.Default.BenutzerOberfl_LetzteSize = Size;
            PridaNia.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Applies ImportRow or ExportRow to each row in place. Other direction values change
        /// nothing.
        /// </summary>
        private void ConvertRows(DataTable dt, SyncDirection richtung)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (richtung == SyncDirection.Import)
                {
                    ImportRow(row);
                }
                else if (richtung == SyncDirection.Export)
                {
                    ExportRow(row);
                }
            }
        }
        /// <summary>
        /// Changes a row from internal to display form. The environment cell becomes its localized
        /// name, and a row whose environment parses to None is left unchanged. Tab and panel are
        /// converted only when the table has no column with the checked key. The panel lookup gets
        /// the original internal tab name, which is read before the tab cell is overwritten.
        /// </summary>
        public void ImportRow(DataRow row)
        {
            string environmentName = row[StringTable.hvk(84831)].ToString();
            PridaNia.Commands.Environment environment = EnvironmentNames.ParseEnvironment(environmentName);
            if (environment == PridaNia.Commands.Environment.None)
            {
                return;
            }
            row[StringTable.hvk(84831)] = EnvironmentNames.ToLocalizedName(environmentName);
            if (!row.Table.Columns.Contains(StringTable.hvk(84832)))
            {
                string tabName = row[StringTable.hvk(84844)].ToString();
                row[StringTable.hvk(84844)] = RibbonTabLookup.GetRibbonTabDisplayName(inventorApp, environment, tabName);
                string panelName = row[StringTable.hvk(84850)].ToString();
                row[StringTable.hvk(84850)] = RibbonPanelLookup.GetRibbonPanelDisplayName(inventorApp, environment, tabName, panelName);
            }
        }
        /// <summary>
        /// Does the reverse of ImportRow before saving. The environment display name becomes the
        /// enum name, skipping None and the enum default. The tab becomes its internal name without
        /// prefix, and the panel is looked up with the rewritten tab cell, then stripped of its
        /// prefix.
        /// </summary>
        public void ExportRow(DataRow row)
        {
            PridaNia.Commands.Environment environment = EnvironmentNames.FromDisplayName(row[StringTable.hvk(84743)].ToString());
            if (environment != PridaNia.Commands.Environment.None && environment != default)
            {
                row[StringTable.hvk(84743)] = environment.ToString();
                if (!row.Table.Columns.Contains(StringTable.hvk(85223)))
                {
                    string tabName = row[StringTable.hvk(85120)].ToString();
                    string internalTabName = RibbonTabLookup.GetRibbonTabInternalName(inventorApp, environment, tabName);
                    row[StringTable.hvk(85120)] = RibbonButtonManager.StripTabPrefix(internalTabName);
                    string panelName = row[StringTable.hvk(85149)].ToString();
                    string internalPanelName = RibbonPanelLookup.GetRibbonPanelInternalName(inventorApp, environment, (string)row[StringTable.hvk(85120)], panelName);
                    row[StringTable.hvk(85149)] = RibbonButtonManager.StripPanelPrefix(internalTabName, internalPanelName);
                }
            }
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the designer layout: a table with 7 columns and 8 rows holding the path row, the
        /// three combo boxes, both grids and the bottom buttons. chkApplyLive starts checked, so
        /// live mode is on when the dialog opens. flpMove is hidden, so the move buttons are not
        /// shown. btnCancel is the CancelButton, so Escape also goes through Close and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvCommands = new DataGridView();
            this.tlpMain = new TableLayoutPanel();
            this.cboEnvironment = new ComboBox();
            this.lblEnvironment = new Label();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.lblGroup = new Label();
            this.cboGroup = new ComboBox();
            this.dgvRibbon = new DataGridView();
            this.lblTab = new Label();
            this.cboTab = new ComboBox();
            this.flpButtons = new FlowLayoutPanel();
            this.btnCancel = new SfButton();
            this.btnSave = new SfButton();
            this.lblCuiFile = new Label();
            this.txtCuiFile = new TextBox();
            this.btnBrowse = new Button();
            this.btnManageGroups = new SfButton();
            this.flpMove = new FlowLayoutPanel();
            this.lblMove = new Label();
            this.btnMoveUp = new Button();
            this.btnMoveDown = new Button();
            this.chkApplyLive = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lnkHelp = new LinkLabel();
            this.btnManageTabs = new SfButton();
            ((ISupportInitialize)this.dgvCommands).BeginInit();
            this.tlpMain.SuspendLayout();
            ((ISupportInitialize)this.dgvRibbon).BeginInit();
            this.flpButtons.SuspendLayout();
            this.flpMove.SuspendLayout();
            ((ISupportInitialize)this.chkApplyLive).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCommands
            // 
            this.dgvCommands.AllowUserToAddRows = false;
            this.dgvCommands.AllowUserToDeleteRows = false;
            this.dgvCommands.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCommands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCommands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpMain.SetColumnSpan(this.dgvCommands, 2);
            this.dgvCommands.Location = new Point(3, 117);
            this.dgvCommands.MultiSelect = false;
            this.dgvCommands.Name = StringTable.hvk(86717);
            this.dgvCommands.RowHeadersWidth = 21;
            this.tlpMain.SetRowSpan(this.dgvCommands, 3);
            this.dgvCommands.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommands.Size = new Size(270, 285);
            this.dgvCommands.TabIndex = 0;
            this.dgvCommands.CurrentCellDirtyStateChanged += new EventHandler(this.dgvCommands_CurrentCellDirtyStateChanged);
            this.dgvCommands.MouseLeave += new EventHandler(this.dgvCommands_MouseLeave);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 7;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle());
            this.tlpMain.Controls.Add(this.cboEnvironment, 0, 3);
            this.tlpMain.Controls.Add(this.lblEnvironment, 0, 2);
            this.tlpMain.Controls.Add(this.dgvCommands, 0, 4);
            this.tlpMain.Controls.Add(this.btnAdd, 2, 4);
            this.tlpMain.Controls.Add(this.btnRemove, 2, 5);
            this.tlpMain.Controls.Add(this.lblGroup, 5, 2);
            this.tlpMain.Controls.Add(this.cboGroup, 5, 3);
            this.tlpMain.Controls.Add(this.dgvRibbon, 3, 4);
            this.tlpMain.Controls.Add(this.lblTab, 3, 2);
            this.tlpMain.Controls.Add(this.cboTab, 3, 3);
            this.tlpMain.Controls.Add(this.flpButtons, 3, 7);
            this.tlpMain.Controls.Add(this.lblCuiFile, 0, 0);
            this.tlpMain.Controls.Add(this.txtCuiFile, 0, 1);
            this.tlpMain.Controls.Add(this.btnBrowse, 6, 1);
            this.tlpMain.Controls.Add(this.btnManageGroups, 6, 3);
            this.tlpMain.Controls.Add(this.flpMove, 6, 6);
            this.tlpMain.Controls.Add(this.chkApplyLive, 3, 6);
            this.tlpMain.Controls.Add(this.lnkHelp, 0, 7);
            this.tlpMain.Controls.Add(this.btnManageTabs, 4, 3);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(2, 2);
            this.tlpMain.Name = StringTable.hvk(86964);
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.Size = new Size(796, 439);
            this.tlpMain.TabIndex = 1;
            // 
            // cboEnvironment
            // 
            this.cboEnvironment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpMain.SetColumnSpan(this.cboEnvironment, 2);
            this.cboEnvironment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEnvironment.FormattingEnabled = true;
            this.cboEnvironment.Location = new Point(3, 87);
            this.cboEnvironment.Name = StringTable.hvk(86915);
            this.cboEnvironment.Size = new Size(270, 23);
            this.cboEnvironment.TabIndex = 2;
            this.cboEnvironment.SelectedIndexChanged += new EventHandler(this.cboEnvironment_SelectedIndexChanged);
            // 
            // lblEnvironment
            // 
            this.lblEnvironment.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lblEnvironment, 2);
            this.lblEnvironment.Font = new Font(StringTable.hvk(85011), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvironment.ForeColor = Color.SteelBlue;
            this.lblEnvironment.Location = new Point(3, 60);
            this.lblEnvironment.Margin = new Padding(3, 9, 3, 3);
            this.lblEnvironment.Name = StringTable.hvk(85445);
            this.lblEnvironment.Size = new Size(88, 21);
            this.lblEnvironment.TabIndex = 3;
            this.lblEnvironment.Text = StringTable.hvk(85452);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new Point(282, 216);
            this.btnAdd.Margin = new Padding(6, 3, 6, 3);
            this.btnAdd.Name = StringTable.hvk(85353);
            this.btnAdd.Size = new Size(33, 25);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = StringTable.hvk(86690);
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = AnchorStyles.Top;
            this.btnRemove.AutoSize = true;
            this.btnRemove.Location = new Point(282, 247);
            this.btnRemove.Margin = new Padding(6, 3, 6, 3);
            this.btnRemove.Name = StringTable.hvk(86701);
            this.btnRemove.Size = new Size(33, 25);
            this.btnRemove.TabIndex = 5;
            this.btnRemove.Text = StringTable.hvk(86706);
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Font = new Font(StringTable.hvk(85011), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.ForeColor = Color.SteelBlue;
            this.lblGroup.Location = new Point(561, 60);
            this.lblGroup.Margin = new Padding(3, 9, 3, 3);
            this.lblGroup.Name = StringTable.hvk(87037);
            this.lblGroup.Size = new Size(62, 21);
            this.lblGroup.TabIndex = 3;
            this.lblGroup.Text = StringTable.hvk(86916);
            // 
            // cboGroup
            // 
            this.cboGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroup.Enabled = false;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Location = new Point(561, 87);
            this.cboGroup.Name = StringTable.hvk(86738);
            this.cboGroup.Size = new Size(201, 23);
            this.cboGroup.TabIndex = 2;
            this.cboGroup.SelectedIndexChanged += new EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // dgvRibbon
            // 
            this.dgvRibbon.AllowUserToAddRows = false;
            this.dgvRibbon.AllowUserToDeleteRows = false;
            this.dgvRibbon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvRibbon.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRibbon.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpMain.SetColumnSpan(this.dgvRibbon, 4);
            this.dgvRibbon.Location = new Point(324, 117);
            this.dgvRibbon.MultiSelect = false;
            this.dgvRibbon.Name = StringTable.hvk(86756);
            this.dgvRibbon.RowHeadersWidth = 21;
            this.tlpMain.SetRowSpan(this.dgvRibbon, 2);
            this.dgvRibbon.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRibbon.Size = new Size(469, 254);
            this.dgvRibbon.TabIndex = 8;
            this.dgvRibbon.CurrentCellDirtyStateChanged += new EventHandler(this.dgvRibbon_CurrentCellDirtyStateChanged);
            this.dgvRibbon.MouseLeave += new EventHandler(this.dgvRibbon_MouseLeave);
            // 
            // lblTab
            // 
            this.lblTab.AutoSize = true;
            this.lblTab.Font = new Font(StringTable.hvk(85011), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTab.ForeColor = Color.SteelBlue;
            this.lblTab.Location = new Point(324, 60);
            this.lblTab.Margin = new Padding(3, 9, 3, 3);
            this.lblTab.Name = StringTable.hvk(86762);
            this.lblTab.Size = new Size(102, 21);
            this.lblTab.TabIndex = 3;
            this.lblTab.Text = StringTable.hvk(86988);
            // 
            // cboTab
            // 
            this.cboTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboTab.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTab.Enabled = false;
            this.cboTab.FormattingEnabled = true;
            this.cboTab.Location = new Point(324, 87);
            this.cboTab.Name = StringTable.hvk(87019);
            this.cboTab.Size = new Size(201, 23);
            this.cboTab.TabIndex = 2;
            this.cboTab.SelectedIndexChanged += new EventHandler(this.cboTab_SelectedIndexChanged);
            // 
            // flpButtons
            // 
            this.flpButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flpButtons.AutoSize = true;
            this.flpButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpMain.SetColumnSpan(this.flpButtons, 4);
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Location = new Point(321, 405);
            this.flpButtons.Margin = new Padding(0);
            this.flpButtons.Name = StringTable.hvk(85308);
            this.flpButtons.Size = new Size(475, 34);
            this.flpButtons.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font(StringTable.hvk(85709), 9F);
            this.btnCancel.Location = new Point(376, 3);
            this.btnCancel.Name = StringTable.hvk(85743);
            this.btnCancel.Size = new Size(96, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = StringTable.hvk(86595);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font(StringTable.hvk(85709), 9F);
            this.btnSave.Location = new Point(274, 3);
            this.btnSave.Name = StringTable.hvk(86603);
            this.btnSave.Size = new Size(96, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = StringTable.hvk(86616);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblCuiFile
            // 
            this.lblCuiFile.Anchor = AnchorStyles.Left;
            this.lblCuiFile.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lblCuiFile, 2);
            this.lblCuiFile.Location = new Point(3, 6);
            this.lblCuiFile.Margin = new Padding(3, 6, 3, 0);
            this.lblCuiFile.Name = StringTable.hvk(85375);
            this.lblCuiFile.Size = new Size(217, 15);
            this.lblCuiFile.TabIndex = 0;
            this.lblCuiFile.Text = StringTable.hvk(85254);
            // 
            // txtCuiFile
            // 
            this.txtCuiFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpMain.SetColumnSpan(this.txtCuiFile, 6);
            this.txtCuiFile.Location = new Point(3, 25);
            this.txtCuiFile.Margin = new Padding(3, 4, 0, 3);
            this.txtCuiFile.Name = StringTable.hvk(85292);
            this.txtCuiFile.Size = new Size(762, 23);
            this.txtCuiFile.TabIndex = 1;
            this.txtCuiFile.KeyUp += new KeyEventHandler(this.txtCuiFile_KeyUp);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(765, 24);
            this.btnBrowse.Margin = new Padding(0, 3, 0, 0);
            this.btnBrowse.Name = StringTable.hvk(86854);
            this.btnBrowse.Size = new Size(28, 25);
            this.btnBrowse.TabIndex = 9;
            this.btnBrowse.Text = StringTable.hvk(86871);
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // btnManageGroups
            // 
            this.btnManageGroups.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnManageGroups.Font = new Font(StringTable.hvk(85709), 9F);
            this.btnManageGroups.Location = new Point(768, 87);
            this.btnManageGroups.Name = StringTable.hvk(86883);
            this.btnManageGroups.Size = new Size(24, 24);
            this.btnManageGroups.Style.Image = PridaNia.Properties.Resources.Schraubenschlüssel16;
            this.btnManageGroups.TabIndex = 11;
            this.btnManageGroups.Click += new EventHandler(this.btnManageGroups_Click);
            // 
            // flpMove
            // 
            this.flpMove.Controls.Add(this.lblMove);
            this.flpMove.Controls.Add(this.btnMoveUp);
            this.flpMove.Controls.Add(this.btnMoveDown);
            this.flpMove.Location = new Point(765, 374);
            this.flpMove.Margin = new Padding(0);
            this.flpMove.Name = StringTable.hvk(86800);
            this.flpMove.Size = new Size(28, 31);
            this.flpMove.TabIndex = 7;
            this.flpMove.Visible = false;
            // 
            // lblMove
            // 
            this.lblMove.Anchor = AnchorStyles.Left;
            this.lblMove.AutoSize = true;
            this.lblMove.Location = new Point(3, 0);
            this.lblMove.Name = StringTable.hvk(86846);
            this.lblMove.Size = new Size(22, 75);
            this.lblMove.TabIndex = 7;
            this.lblMove.Text = StringTable.hvk(86933);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.AutoSize = true;
            this.btnMoveUp.Location = new Point(3, 78);
            this.btnMoveUp.Name = StringTable.hvk(86939);
            this.btnMoveUp.Size = new Size(36, 25);
            this.btnMoveUp.TabIndex = 6;
            this.btnMoveUp.Text = StringTable.hvk(86946);
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.AutoSize = true;
            this.btnMoveDown.Location = new Point(3, 109);
            this.btnMoveDown.Name = StringTable.hvk(86958);
            this.btnMoveDown.Size = new Size(32, 25);
            this.btnMoveDown.TabIndex = 6;
            this.btnMoveDown.Text = StringTable.hvk(86546);
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new EventHandler(this.btnMoveDown_Click);
            // 
            // chkApplyLive
            // 
            this.chkApplyLive.AccessibilityEnabled = true;
            this.chkApplyLive.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkApplyLive.AutoSize = true;
            this.chkApplyLive.BeforeTouchSize = new Size(124, 20);
            this.chkApplyLive.Checked = true;
            this.chkApplyLive.CheckState = CheckState.Checked;
            this.chkApplyLive.Location = new Point(321, 385);
            this.chkApplyLive.Margin = new Padding(0);
            this.chkApplyLive.Name = StringTable.hvk(86570);
            this.chkApplyLive.Size = new Size(124, 20);
            this.chkApplyLive.TabIndex = 10;
            this.chkApplyLive.Text = StringTable.hvk(86769);
            this.chkApplyLive.CheckStateChanged += new EventHandler(this.chkApplyLive_CheckStateChanged);
            // 
            // lnkHelp
            // 
            this.lnkHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.Location = new Point(3, 424);
            this.lnkHelp.Name = StringTable.hvk(86669);
            this.lnkHelp.Size = new Size(98, 15);
            this.lnkHelp.TabIndex = 12;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = StringTable.hvk(86672);
            this.lnkHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // btnManageTabs
            // 
            this.btnManageTabs.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnManageTabs.Font = new Font(StringTable.hvk(85709), 9F);
            this.btnManageTabs.Location = new Point(531, 87);
            this.btnManageTabs.Name = StringTable.hvk(86626);
            this.btnManageTabs.Size = new Size(24, 24);
            this.btnManageTabs.Style.Image = PridaNia.Properties.Resources.Schraubenschlüssel16;
            this.btnManageTabs.TabIndex = 11;
            this.btnManageTabs.Click += new EventHandler(this.btnManageTabs_Click);
            // 
            // frmBenOberflAnpassen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.tlpMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.hvk(86533);
            this.Padding = new Padding(2, 2, 2, 9);
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = StringTable.hvk(85654);
            this.ThemeName = "";
            this.FormClosing += new FormClosingEventHandler(this.frmBenOberflAnpassen_FormClosing);
            this.Load += new EventHandler(this.frmBenOberflAnpassen_Load);
            ((ISupportInitialize)this.dgvCommands).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((ISupportInitialize)this.dgvRibbon).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.flpMove.ResumeLayout(false);
            this.flpMove.PerformLayout();
            ((ISupportInitialize)this.chkApplyLive).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Index 0 is the entry for all tabs. Selecting it raises cboTab_SelectedIndexChanged,
        /// which filters by environment only and disables the group combo.
        /// </summary>
        private void SelectFirstTab()
        {
            cboTab.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs after a rejected drop. It clears the selection and the indicator and repaints to
        /// remove the line.
        /// </summary>
        private void ResetDropIndicator()
        {
            targetGrid.ClearSelection();
            dropIndicatorIndex = -1;
            targetGrid.Invalidate();
        }
        /// <summary>
        /// Runs after a successful drop. It removes the indicator and selects the row at
        /// dropRowIndex, making its first cell the current cell so that the grid shows the dropped
        /// row.
        /// </summary>
        private void SelectDropRow()
        {
            targetGrid.ClearSelection();
            dropIndicatorIndex = -1;
            targetGrid.Invalidate();
            targetGrid.Rows[dropRowIndex].Selected = true;
            targetGrid.CurrentCell = targetGrid.Rows[dropRowIndex].Cells[0];
        }
        /// <summary>
        /// Import turns internal names into display names for editing. Export turns them back for
        /// saving.
        /// </summary>
        private enum SyncDirection
        {
            Import = 0,
            Export = 1,
        }
    }
}
