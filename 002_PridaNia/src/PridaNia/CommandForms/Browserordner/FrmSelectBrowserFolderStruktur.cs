/*
 * A dialog that lets the user pick a spreadsheet from a saved file list, choose one of its
 * worksheets and see that sheet's rows as a tree, where each column is one nesting level. Choosing
 * a file imports the workbook into a DataSet kept in cmbTabellenblatt.Tag. Choosing a sheet then
 * rebuilds the tree from that DataSet. Double-clicking a node fills StructureList with the node's
 * path and all its descendant paths and sets DialogResult to OK. The file list lives in
 * modelListFile, and the last file, sheet, size and position are written to application settings
 * on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FendaDor;
using InventorTools;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Browserordner;

public class FrmSelectBrowserFolderStruktur : SfForm
{
    private readonly Inventor.Application inventorApp;
    /// <summary>
    /// Optional target path: when not null, it replaces the parent part of every returned structure
    /// path on double-click.
    /// </summary>
    private string preselectedPath;

    private System.ComponentModel.IContainer components;
    private ComboBox cmbDatei;
    private SfButton btnOpen;
    private SfButton btnModellisteEintrag;
    private TableLayoutPanel tableLayoutPanel;
    private TreeView treeView;
    private ToolTip toolTip;
    private Label lblTabellenblatt;
    private ComboBox cmbTabellenblatt;
    private SfButton btnCommand;

    /// <summary>
    /// Text file with one workbook path per line. It is read on load and rewritten from the combo's
    /// items whenever a file is added.
    /// </summary>
    private readonly string modelListFile = Path.Combine(Configuration.ConfigurationPathLocalized, StringTable.hvk(104001));
    
    /// <summary>
    /// Result of the dialog: the double-clicked node's full path first, then its descendants in
    /// pre-order. It is set only on a double-click.
    /// </summary>
    public List<string> StructureList { get; set; }

    public FrmSelectBrowserFolderStruktur(Inventor.Application inventorApplication, string preselectedPath)
    {
        InitializeComponent();

        // Cancel is the default, so closing the dialog any way other than a node double-click
        // reports Cancel.
        DialogResult = DialogResult.Cancel;
        this.inventorApp = inventorApplication;
        this.preselectedPath = preselectedPath;
    }

    private void FrmSelectBrowserFolderStruktur_Load(object sender, EventArgs e)
    {
        Size size = PridaNia.Properties.Settings.Default.Browserordner_LetzteSize;
        // A size from settings is applied only if the checked stored size is at least MinimumSize
        // in both dimensions.
        if (size.Height >= this.MinimumSize.Height && size.Width >= this.MinimumSize.Width)
        {
            this.Size = PridaNia.Properties.Settings.Default.BrowserordnerStruktur_LetzteSize;
        }

        // StartPosition is Manual, so the position comes only from this call.
        InventorTools.CursorTools.SetLocation(this);

        // Model-Datei-Liste wiederherstellen
        List<string> list = new List<string>();
        try
        {
            if (File.Exists(modelListFile))
            {
                string[] array = File.ReadAllLines(modelListFile);
                for (int i = 0; i < array.Length; i++)
                {
                    string text = array[i];
                    // Only paths whose file still exists are shown; stale entries are dropped from
                    // the combo but stay in the file until it is next rewritten.
                    if (File.Exists(text))
                    {
                        list.Add(text);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            string caption = StringTable.hvk(104061);
            MessageBox.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), ex.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        if (list.Count > 0)
        {
            cmbDatei.Items.AddRange(list.ToArray());
            int val = cmbDatei.FindStringExact(PridaNia.Properties.Settings.Default.Browserordner_LetzteDatei);
            // FindStringExact returns -1 when the last file is not in the list; Math.Max turns
            // that into 0, so the first (sorted) entry is chosen. Setting SelectedIndex starts the
            // chain file import, then sheet selection, then tree build.
            val = Math.Max(val, 0);
            cmbDatei.SelectedIndex = val;
        }
    }

    #region Excel-Browserdatei

    private void cmbDatei_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // A typed path is added without checking that it exists; the import in
            // cmbDatei_SelectedIndexChanged runs only for existing files.
            ModellistHinzufuegen(cmbDatei.Text);

            // Modell in der Liste anwählen
            cmbDatei.SelectedIndex = cmbDatei.FindStringExact(cmbDatei.Text);
        }
    }

    private void cmbDatei_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Re-selecting or typing a missing path leaves the previous sheets and tree unchanged.
        if (cmbDatei.SelectedIndex > -1 && File.Exists(cmbDatei.SelectedItem.ToString()))
        {
            buildComboTab();
        }
    }

    private void buildComboTab()
    {
        // Excel-Tabellen mit Class Discovery (auch ohne Headerzeile) und ohne Leerzeilen bzw. Spalten
        DataSet ds = CommonLib.XlsxIO.ImportXlsx(cmbDatei.SelectedItem.ToString(), false, true);

        // Dataset in Combo ablegen, so kann auf GetchildRows verzichtet werden
        cmbTabellenblatt.Tag = ds;
        // Sheet names are cleared first so that switching files never mixes sheets of two
        // workbooks.
        cmbTabellenblatt.Items.Clear();
        foreach (DataTable dataTable in ds.Tables)
        {
            // Tabellenblätter in Combobox einfügen
            cmbTabellenblatt.Items.Add(dataTable.TableName);
        }

        if (cmbTabellenblatt.Items.Count > 0)
        {
            int val = cmbTabellenblatt.FindStringExact(PridaNia.Properties.Settings.Default.Browserordner_LetztesTabellenBlatt);
            val = Math.Max(val, 0);
            // As with the file list, an unknown last sheet name falls back to index 0, and this
            // assignment raises cmbTabellenblatt_SelectedIndexChanged.
            cmbTabellenblatt.SelectedIndex = val;
        }
    }

    private void cmbTabellenblatt_SelectedIndexChanged(object sender, EventArgs e)
    {
        string pathName;

        // The tree is rebuilt only for a sheet with at least one row and one column; an empty
        // sheet leaves the previous tree in place.
        if (cmbTabellenblatt.SelectedIndex > -1)
        {
            if (cmbTabellenblatt.Tag is DataSet ds)
            {
                string tableName = cmbTabellenblatt.SelectedItem.ToString();

                // Class Discovery ohne Headerzeile, der DataFrame enthält somit keine Columns

                if (ds.Tables[tableName].Rows.Count > 0 && ds.Tables[tableName].Columns.Count > 0)
                {
                    // The top node text is the workbook's file name, two fixed texts and the sheet
                    // name, so every node's FullPath starts with this text.
                    pathName = Path.GetFileName(cmbDatei.SelectedItem.ToString()) + StringTable.hvk(104402) + tableName + StringTable.hvk(107778);
                    PopulateTreeView(treeView, pathName, ds.Tables[tableName]);

                    PridaNia.Properties.Settings.Default.Browserordner_LetztesTabellenBlatt = tableName;
                }
            }
        }
    }

    private void btnOpen_Click(object sender, EventArgs e)
    {
        using var openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = StringTable.hvk(107787);
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            ModellistHinzufuegen(openFileDialog.FileName);

            // Modell in der Liste anwählen
            cmbDatei.SelectedIndex = cmbDatei.FindStringExact(openFileDialog.FileName);
        }
    }

    private void ModellistHinzufuegen(string item)
    {
        // FindStringExact ignores case, so a path that differs from an existing entry only in
        // letter case is not added again and the file is not rewritten.
        if (cmbDatei.FindStringExact(item) == -1)
        {
            cmbDatei.Items.Add(item);
            // auch in der Datei hinzufügen
            try
            {
                // Gib mir alle Einträge der ComboBox als String-Array und schreibe diese in die Datei.
                string[] comboItems = cmbDatei.Items.Cast<string>().Select(item => item.ToString()).ToArray();
                // The whole combo list is written, so the file mirrors the combo's sorted items,
                // including entries removed from or added to the combo earlier.
                File.WriteAllLines(modelListFile, comboItems);
            }
            catch (Exception ex)
            {
                string caption = StringTable.hvk(108117);
                MessageBox.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), ex.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    private void btnModellisteEintrag_Click(object sender, EventArgs e)
    {
        string selectedItem = default;

        if (cmbDatei.Items.Count > 0)
        {
            // With an item selected, only that entry is removed from the combo, and the method
            // returns before the typed text is cleared.
            if (cmbDatei.SelectedItem is not null)
            {
                selectedItem = cmbDatei.SelectedItem.ToString();
                cmbDatei.Items.Remove(selectedItem);
                return;
            }
        }

        // neu ist es auch möglich einen Datei-Pfad direkt in die Combobox zu schreiben
        if (string.IsNullOrWhiteSpace(cmbDatei.Text) == false)
        {
            cmbDatei.Text = string.Empty;
        }
    }


    #endregion

    #region "TreeView"

    /// <summary>
    /// Builds one branch per row. lastNodes maps a column ordinal to the node last placed for that
    /// column and is not reset between rows. An empty cell therefore makes later columns hang under
    /// the node from an earlier row. Example: rows ("A","X") and ("","Y") give top → A → X and A →
    /// Y.
    /// </summary>
    public static void PopulateTreeView(TreeView treeView, string topNodeName, DataTable dataTable)
    {
        // StrukturListe im DataTable enthalten
        
        treeView.Nodes.Clear(); // Clear any existing nodes

        // Add the top node at the beginning
        treeView.Nodes.Add(topNodeName);

        TreeNode selectedNode = null;
        var lastNodes = new Dictionary<int, TreeNode>();

        // Iterate through each row and column in the DataTable
        foreach (DataRow row in dataTable.Rows)
        {
            foreach (DataColumn col in dataTable.Columns)
            {
                var columnText = row[col].ToString().Trim();

                if (String.IsNullOrEmpty(columnText) == false)
                {
                    // Column 0 has no entry at ordinal -1 and always goes under the top node.
                    // GetRootNode is used only when no cell of the previous column has been placed
                    // yet.
                    var rootNode = lastNodes.TryGetValue(col.Ordinal - 1, out var rowParent) ? rowParent : GetRootNode(treeView, col.Ordinal);
                    var nodechildren = rootNode is null ? treeView.Nodes : rootNode.Nodes;
                    // Sibling texts are compared exactly, so equal values in the same column under
                    // the same parent merge into one node.
                    selectedNode = FindChildNode(nodechildren, columnText);
                    if (selectedNode is null)
                    {
                        selectedNode = new TreeNode(columnText);
                        nodechildren.Add(selectedNode);
                    }
                    lastNodes[col.Ordinal] = selectedNode;
                }
            }
        }

        // show full Tree
        treeView.ExpandAll();
    }

    // Helper function to get the parent node based on column index
    private static TreeNode GetRootNode(TreeView treeView, int columnIndex)
    {
        // Looks for a parent for a column whose left neighbour has never had a value. Among all
        // nodes below the top node, it takes the last one in pre-order whose path has columnIndex
        // + 1 backslash-separated parts, and otherwise falls back to the top node.
        List<string> nodePaths;

        // Root node for the first column
        if (columnIndex == 0)
            return treeView.Nodes[0];

        var rootNode = treeView.Nodes[0];
        // Daten der Struktur ermitteln
        nodePaths = new List<string>();
        GetNodePaths(rootNode, nodePaths);

        // Pfade umkehren, um den zuletzt hinzugefügten Pfad zuerst zu prüfen
        nodePaths.Reverse();

        foreach (var nodePath in nodePaths)
        {
            if (nodePath.Split('\\').Length == columnIndex + 1)
            {
                TreeNode newNode = FindTreeNodeByFullPath(treeView.Nodes, nodePath, StringComparison.InvariantCultureIgnoreCase);
                return newNode;
            }
        }

        return rootNode;
    }

    // Rekursive Methode zum Abrufen der Datenliste
    private static void GetNodePaths(TreeNode node, List<string> nodePaths)
    {
        // Adds FullPath values depth-first, parent before children, starting with the children of
        // the given node and not the node itself.
        foreach (TreeNode childNode in node.Nodes)
        {
            // Den Pfad des aktuellen Knotens zur Liste hinzufügen
            nodePaths.Add(childNode.FullPath);

            // Rekursiver Aufruf für die Kindknoten
            GetNodePaths(childNode, nodePaths);
        }
    }

    // Helper function to find a child node with the specified text
    private static TreeNode FindChildNode(TreeNodeCollection nodes, string text)
    {
        foreach (TreeNode node in nodes)
        {
            // Ordinal, case-sensitive comparison, unlike the case-insensitive default of
            // FindTreeNodeByFullPath.
            if (node.Text == text)
                return node;
        }
        return null;
    }


    public static TreeNode FindTreeNodeByFullPath(TreeNodeCollection collection, string fullPath, StringComparison comparison = StringComparison.InvariantCultureIgnoreCase)
    {

        // Suche auf oberster Ebene
        TreeNode foundNode = collection.Cast<TreeNode>().FirstOrDefault(tn => string.Equals(tn.FullPath, fullPath, comparison));

        // Checks the whole current level before descending, then searches each child's subtree in
        // order and returns the first match or null.
        if (foundNode == null)
        {
            // Rekursiv in die Kindknoten suchen
            foreach (TreeNode childNode in collection.Cast<TreeNode>())
            {
                var result = FindTreeNodeByFullPath(childNode.Nodes, fullPath, comparison);
                if (result != null)
                    return result;
            }
        }
        else
        {
            return foundNode;
        }


        // Nichts gefunden
        return null;
    }

    private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
    }

    private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        // Gib mir die vollständige Struktur des gewählten Elements als String im List<> Array
        List<string> structurePathNames = new List<string>();
        structurePathNames.Add(treeView.SelectedNode.FullPath);

        // alle Unterelemente ebenfalls in die Liste aufnehmen
        GetNodePaths(treeView.SelectedNode, structurePathNames);

        // If a root path is defined, replace this root path as processing target for the Output-Path of the Browserfolder-Structure
        if (preselectedPath is not null)
        {
            // Elternpfad des gewählten Elements ermitteln
            var normalizedNodePath = structurePathNames[0];

            // Den letzten Pfadteil entfernen
            if (normalizedNodePath.Contains('\\'))
            {
                // Drops the last segment to get the parent path. A top-level node has no
                // backslash, so its whole path is replaced. Example: selected "Top\A\B" and
                // preselectedPath "X:Y" turn "Top\A\B\C" into "X\Y\B\C".
                normalizedNodePath = normalizedNodePath.Substring(0, normalizedNodePath.LastIndexOf('\\'));
            }

            // Vorgegebenen Pfad normalisieren
            preselectedPath = preselectedPath.Replace(':', '\\');

            // den Elternpfad in allen Strukturpfaden durch den vorgegebenen Pfad ersetzen
            for (int i = 0; i < structurePathNames.Count; i++)
            {
                // string.Replace swaps every occurrence of the parent path in each entry, not only
                // the leading one.
                structurePathNames[i] = structurePathNames[i].Replace(normalizedNodePath, preselectedPath);
            }
        }
        
        // Rückgabewerte bilden
        StructureList = structurePathNames;
        // Setting DialogResult on a modally shown form closes it.
        this.DialogResult = DialogResult.OK;
    }

    #endregion

    #region Dialog

    /// <summary>
    /// Stores the current file and sheet, or empty strings when nothing is selected, together with
    /// size and position, then saves the settings.
    /// </summary>
    private void FrmSelectBrowserFolderStruktur_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (cmbDatei.SelectedIndex > -1)
        {
            PridaNia.Properties.Settings.Default.Browserordner_LetzteDatei = cmbDatei.SelectedItem.ToString();
        }
        else
        {
            PridaNia.Properties.Settings.Default.Browserordner_LetzteDatei = string.Empty;
        }

        if (cmbTabellenblatt.SelectedIndex > -1)
        {
            PridaNia.Properties.Settings.Default.Browserordner_LetztesTabellenBlatt = cmbTabellenblatt.SelectedItem.ToString();
        }
        else
        {
            PridaNia.Properties.Settings.Default.Browserordner_LetztesTabellenBlatt = string.Empty;
        }

        PridaNia.Properties.Settings.Default.BrowserordnerStruktur_LetzteSize = this.Size;
        PridaNia.Properties.Settings.Default.BrowserordnerStruktur_LetztePos = this.Location;
        PridaNia.Properties.Settings.Default.Save();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Excel Celles anzeigen

    private void btnCommand_Click(object sender, EventArgs e)
    {
        if (cmbDatei.SelectedIndex > -1)
        {
            // Opens the workbook with the application the shell associates with it.
            Process.Start(new ProcessStartInfo
            {
                FileName = cmbDatei.SelectedItem.ToString(),
                UseShellExecute = true
            });

            // Forms.Timer für UI-Timer-Kontext
            System.Windows.Forms.Timer checkTimer = new System.Windows.Forms.Timer
            {
                Interval = 500 // Prüfintervall in Millisekunden
            };
            checkTimer.Tick += CheckFile;
            checkTimer.Start();

            // The form stays disabled until CheckFile finds the file unlocked, so the user cannot
            // change file or sheet while it is open elsewhere.
            this.Enabled = false;

            Application.DoEvents();

            // The sleep holds the UI thread for three seconds, so no timer tick runs before then.
            System.Threading.Thread.Sleep(3000);
        }
    }

    private void CheckFile(object sender, EventArgs e)
    {
        // Every 500 ms this checks whether the selected file is still locked. Once it is free, the
        // form is enabled again, the workbook is re-imported so edits appear, and the timer is
        // stopped.
        if (cmbDatei.SelectedIndex > -1)
        {
            // Prüfen ob die Datei noch gelockt, geöffnet ist
            // falls die Datei frei zur Verfügung steht den Timer schließen
            if (FileInfoExt.IsFileLocked(new FileInfo(cmbDatei.SelectedItem.ToString())) == false)
            {
                this.Enabled = true;
                buildComboTab();
                (sender as System.Windows.Forms.Timer)?.Stop();
            }
        }
    }

    #endregion

    #region Designer

    /// <summary>
    /// Four columns, where column 1 takes the spare width, and three rows, where the tree row takes
    /// the spare height. cmbDatei is Sorted, so its indices follow alphabetical order and not the
    /// order in which files were added.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tableLayoutPanel = new TableLayoutPanel();
        btnModellisteEintrag = new SfButton();
        cmbDatei = new ComboBox();
        treeView = new TreeView();
        btnOpen = new SfButton();
        lblTabellenblatt = new Label();
        cmbTabellenblatt = new ComboBox();
        toolTip = new ToolTip(components);
        btnCommand = new SfButton();
        tableLayoutPanel.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        tableLayoutPanel.ColumnCount = 4;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.Controls.Add(btnModellisteEintrag, 3, 0);
        tableLayoutPanel.Controls.Add(cmbDatei, 0, 0);
        tableLayoutPanel.Controls.Add(treeView, 0, 2);
        tableLayoutPanel.Controls.Add(btnOpen, 2, 0);
        tableLayoutPanel.Controls.Add(lblTabellenblatt, 0, 1);
        tableLayoutPanel.Controls.Add(cmbTabellenblatt, 1, 1);
        tableLayoutPanel.Controls.Add(btnCommand, 2, 1);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(2, 2);
        tableLayoutPanel.Name = StringTable.hvk(120268);
        tableLayoutPanel.RowCount = 3;
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.Size = new Size(300, 357);
        tableLayoutPanel.TabIndex = 10;
        // 
        // btnModellisteEintrag
        // 
        btnModellisteEintrag.AccessibleName = StringTable.hvk(120286);
        btnModellisteEintrag.Anchor = AnchorStyles.Left;
        btnModellisteEintrag.AutoSize = true;
        btnModellisteEintrag.Font = new Font(StringTable.hvk(115162), 9F);
        btnModellisteEintrag.ImageSize = new Size(16, 16);
        btnModellisteEintrag.Location = new Point(273, 3);
        btnModellisteEintrag.Name = StringTable.hvk(69446);
        btnModellisteEintrag.Padding = new Padding(7, 0, 7, 0);
        btnModellisteEintrag.Size = new Size(24, 24);
        btnModellisteEintrag.Style.Image = PridaNia.Properties.Resources.Recycle_bin;
        btnModellisteEintrag.TabIndex = 7;
        toolTip.SetToolTip(btnModellisteEintrag, StringTable.hvk(112873));
        btnModellisteEintrag.UseVisualStyleBackColor = true;
        btnModellisteEintrag.Click += btnModellisteEintrag_Click;
        // 
        // cmbDatei
        // 
        cmbDatei.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tableLayoutPanel.SetColumnSpan(cmbDatei, 2);
        cmbDatei.FormattingEnabled = true;
        cmbDatei.Location = new Point(3, 3);
        cmbDatei.Margin = new Padding(3, 3, 0, 3);
        cmbDatei.Name = StringTable.hvk(119806);
        cmbDatei.Size = new Size(237, 23);
        cmbDatei.Sorted = true;
        cmbDatei.TabIndex = 8;
        toolTip.SetToolTip(cmbDatei, StringTable.hvk(112803));
        cmbDatei.SelectedIndexChanged += cmbDatei_SelectedIndexChanged;
        cmbDatei.KeyUp += cmbDatei_KeyUp;
        // 
        // treeView
        // 
        treeView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tableLayoutPanel.SetColumnSpan(treeView, 4);
        treeView.FullRowSelect = true;
        treeView.Location = new Point(3, 63);
        treeView.Name = StringTable.hvk(67194);
        treeView.Size = new Size(294, 291);
        treeView.TabIndex = 10;
        toolTip.SetToolTip(treeView, StringTable.hvk(129269));
        treeView.AfterSelect += treeView_AfterSelect;
        treeView.NodeMouseDoubleClick += treeView_NodeMouseDoubleClick;
        // 
        // btnOpen
        // 
        btnOpen.Anchor = AnchorStyles.Left;
        btnOpen.Font = new Font(StringTable.hvk(69551), 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnOpen.Location = new Point(243, 3);
        btnOpen.Name = StringTable.hvk(65788);
        btnOpen.Padding = new Padding(0, 2, 0, 0);
        btnOpen.Size = new Size(24, 24);
        btnOpen.TabIndex = 9;
        btnOpen.Text = StringTable.hvk(65690);
        toolTip.SetToolTip(btnOpen, StringTable.hvk(65710));
        btnOpen.Click += btnOpen_Click;
        // 
        // lblTabellenblatt
        // 
        lblTabellenblatt.Anchor = AnchorStyles.Left;
        lblTabellenblatt.AutoSize = true;
        lblTabellenblatt.Location = new Point(3, 37);
        lblTabellenblatt.Name = StringTable.hvk(75917);
        lblTabellenblatt.Size = new Size(78, 15);
        lblTabellenblatt.TabIndex = 11;
        lblTabellenblatt.Text = StringTable.hvk(129222);
        // 
        // cmbTabellenblatt
        // 
        cmbTabellenblatt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbTabellenblatt.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbTabellenblatt.FormattingEnabled = true;
        cmbTabellenblatt.Location = new Point(87, 33);
        cmbTabellenblatt.Name = StringTable.hvk(115152);
        cmbTabellenblatt.Size = new Size(150, 23);
        cmbTabellenblatt.TabIndex = 12;
        cmbTabellenblatt.SelectedIndexChanged += cmbTabellenblatt_SelectedIndexChanged;
        // 
        // btnCommand
        // 
        btnCommand.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnCommand.Font = new Font(StringTable.hvk(115162), 9F);
        btnCommand.ImageSize = new Size(16, 16);
        btnCommand.Location = new Point(243, 33);
        btnCommand.Name = StringTable.hvk(120300);
        btnCommand.Size = new Size(24, 24);
        btnCommand.Style.Image = PridaNia.Properties.Resources.Excel;
        btnCommand.TabIndex = 11;
        toolTip.SetToolTip(btnCommand, StringTable.hvk(65595));
        btnCommand.Click += btnCommand_Click;
        // 
        // FrmSelectBrowserFolderStruktur
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Window;
        ClientSize = new Size(304, 361);
        Controls.Add(tableLayoutPanel);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        Margin = new Padding(4, 3, 4, 3);
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(320, 400);
        Name = StringTable.hvk(65642);
        ShowIcon = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.Manual;
        Style.BackColor = SystemColors.Window;
        Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        Text = StringTable.hvk(65558);
        FormClosing += FrmSelectBrowserFolderStruktur_FormClosing;
        Load += FrmSelectBrowserFolderStruktur_Load;
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
