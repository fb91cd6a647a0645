/*
 * Shows a list of browser folder paths in a resizable tool window and returns the user's choice
 * through SelectedFolder and DialogResult. The constructor fills the grid from the array the
 * caller passes in. If that is null it reads a text file in the localized configuration folder,
 * and if nothing comes from either it uses three built-in entries. Double-clicking an entry
 * selects that one folder and rewrites the file with every grid entry; the OK button selects all
 * entries joined into one string and leaves the file alone. On load the window is placed at the
 * mouse cursor, and on closing its size and position go into user settings.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PridaNia.Properties;
using MLOG;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Browserordner;

public class FrmSelectBrowserFolder : SfForm
{
    /// <summary>
    /// Used only for its main-window handle, which becomes the owner of every error message box.
    /// </summary>
    private readonly Inventor.Application inventorApp;
    /// <summary>
    /// Holds one folder after a double-click, or every grid entry joined by U+001E after Apply; it
    /// stays null if neither happens.
    /// </summary>
    private string selectedFolder;
    private IContainer components;
    private DataGridView dataGridViewBrowserOrdner;
    private DataGridViewTextBoxColumn columnFolder;
    private ToolTip toolTip;
    private TableLayoutPanel tableLayoutPanel;
    private SfButton buttonEdit;
    private SfButton buttonApply;
    /// <summary>
    /// One folder path per line. The constructor reads it, a double-click rewrites it, and the
    /// pencil button opens it for editing.
    /// </summary>
    private string browserFolderFilePath = Path.Combine(FendaDor.Configuration.ConfigurationPathLocalized, "BrowserOrdner.txt");
    private string browserFolderFilePathAlt = Path.Combine(FendaDor.Configuration.ConfigurationPathLocalized, "BrowserOrdner.txt");

    public string SelectedFolder
    {
        get { return selectedFolder; }
        set { selectedFolder = value; }
    }

    public FrmSelectBrowserFolder(Inventor.Application inventorApplication, string[] preSelection = null)
    {
        DataGridViewRow dataGridViewRow = null;
        InitializeComponent();
        inventorApp = inventorApplication;
        try
        {
            // The file is read only when the caller passed null. An empty array skips the file and
            // falls through to the built-in defaults.
            if (preSelection == null && File.Exists(browserFolderFilePath))
            {
                preSelection = File.ReadAllLines(browserFolderFilePath);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Control.FromHandle(new IntPtr(inventorApp.MainFrameHWND)), ex.ToString(), "Error in FrmSelectBrowserFolder:FrmSelectBrowserFolder:if (System.IO.File.Exists(ZielPfadBrowserOrdnerJetzt))", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        if (preSelection == null || preSelection.Length == 0)
        {
            preSelection = new string[3] { "1\\1800\\MA_Ordner", "2\\2800\\MA_Ordner", "3\\3800\\MA_Ordner" };
        }
        string[] array = preSelection;
        foreach (string text in array)
        {
            // No rows have been added yet, so Rows[0] is the grid's empty new-row placeholder.
            // Cloning it gives a fresh row with the grid's single column.
            dataGridViewRow = (DataGridViewRow)((DataGridViewBand)dataGridViewBrowserOrdner.Rows[0]).Clone();
            dataGridViewRow.Cells[0].Value = text;
            dataGridViewBrowserOrdner.Rows.Add(dataGridViewRow);
        }
        this.DialogResult = DialogResult.Cancel;
    }

    private void FrmSelectBrowserFolder_Load(object sender, EventArgs e)
    {
        // An empty size means nothing has been saved yet, so the designer size is kept.
        if (!Settings.Default.Browserordner_LetzteSize.IsEmpty)
        {
            base.Size = Settings.Default.Browserordner_LetzteSize;
        }
        Point point = Cursor.Position;
        Screen screen4 = null;
        Screen[] allScreens = Screen.AllScreens;
        // If several screens contain the cursor, the last match wins. If none does, the window
        // opens exactly at the cursor.
        for (int i = 0; i < allScreens.Length; i++)
        {
            Screen screen = allScreens[i];
            Rectangle bounds = screen.Bounds;
            if (!bounds.Contains(point))
            {
                continue;
            }
            screen4 = screen;
        }
        if (screen4 != null)
        {
            Rectangle workingArea = screen4.WorkingArea;
            int num = 0;
            Rectangle bounds;
            // This only applies when a taskbar sits on the right edge, where the widths differ but
            // the left edges and heights match. Example: bounds are 1920 wide and the working area
            // 1880, so num is 40. With a form 250 wide at cursor X 1800, 1800+250+40 exceeds 1880,
            // so X becomes 1880-250-40=1590.
            if (workingArea.Left == 0)
            {
                bounds = screen4.Bounds;
                if (bounds.Left == 0)
                {
                    int height = workingArea.Height;
                    bounds = screen4.Bounds;
                    if (height == bounds.Height)
                    {
                        int width = workingArea.Width;
                        bounds = screen4.Bounds;
                        if (width != bounds.Width)
                        {
                            bounds = screen4.Bounds;
                            num = bounds.Width - workingArea.Width;
                        }
                    }
                }
            }
            if (point.X + base.Width + num > workingArea.Right)
            {
                point.X = workingArea.Right - base.Width - num;
            }
            int num2 = 0;
            bounds = screen4.Bounds;
            // This is the vertical counterpart for a taskbar at the bottom. Example: bounds are
            // 1080 high and the working area 1040, so num2 is 40.
            if (bounds.Contains(point) && workingArea.Top == 0)
            {
                bounds = screen4.Bounds;
                if (bounds.Top == 0)
                {
                    int width2 = workingArea.Width;
                    bounds = screen4.Bounds;
                    if (width2 == bounds.Width)
                    {
                        int height2 = workingArea.Height;
                        bounds = screen4.Bounds;
                        if (height2 != bounds.Height)
                        {
                            bounds = screen4.Bounds;
                            num2 = bounds.Height - workingArea.Height;
                        }
                    }
                }
            }
            if (screen4 != null && point.Y + base.Height + num2 > workingArea.Bottom)
            {
                bounds = screen4.Bounds;
                // This uses the screen bounds, not the working area. Continuing the example, a
                // 359-high form at cursor Y 900 gives 900+359+40>1040, so Y becomes
                // 1080-359-40=681.
                point.Y = bounds.Bottom - base.Height - num2;
            }
        }
        base.Location = point;
    }

    private void DataGridViewBrowserOrdner_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the header row. A header double-click skips straight to OK and leaves
        // SelectedFolder unchanged.
        if (e.RowIndex > -1)
        {
            DataGridViewRow dataGridViewRow = dataGridViewBrowserOrdner.Rows[e.RowIndex];
            if (dataGridViewRow.IsNewRow)
            {
                return;
            }
            string text = (string)dataGridViewRow.Cells[0].Value;
            if (text == null || text.Trim() == string.Empty)
            {
                return;
            }
            selectedFolder = text;
            // RowCount includes the new-row placeholder, hence the minus one. Each real row is
            // stored at its own index, which keeps the grid order in the file.
            string[] array = new string[dataGridViewBrowserOrdner.RowCount - 1];
            foreach (DataGridViewRow row in dataGridViewBrowserOrdner.Rows)
            {
                if (!row.IsNewRow)
                {
                    array[((DataGridViewBand)row).Index] = (string)row.Cells[0].Value;
                }
            }
            if (array.Length != 0)
            {
                try
                {
                    File.WriteAllLines(browserFolderFilePath, array);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Control.FromHandle(new IntPtr(inventorApp.MainFrameHWND)), ex.ToString(), "Error in FrmSelectBrowserFolder:DataGridViewBrowserOrdner_CellDoubleClick:System.IO.File.WriteAllLines(ZielPfadBrowserOrdnerJetzt, SpeicherWerte);", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        // Setting DialogResult on a form shown modally closes it.
        this.DialogResult = DialogResult.OK;
    }

    private void FrmSelectBrowserFolder_FormClosing(object sender, FormClosingEventArgs e)
    {
        Settings.Default.Browserordner_LetzteSize = base.Size;
        Settings.Default.Browserordner_LetztePos = base.Location;
        Settings.Default.Save();
    }

    private void ButtonEdit_Click(object sender, EventArgs e)
    {
        // Opens the list file in the program associated with it by the shell. The edits only show
        // up the next time this form is constructed, because the grid is not reloaded.
        ProcessStartInfo startInfo = new ProcessStartInfo
        {
            FileName = browserFolderFilePath,
            UseShellExecute = true
        };
        try
        {
            System.Diagnostics.Process.Start(startInfo);
        }
        catch (Exception ex)
        {
            MessageBox.Show(Control.FromHandle(new IntPtr(inventorApp.MainFrameHWND)), ex.ToString(), "Error in FrmSelectBrowserFolder:ButtonEdit_Click", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void ButtonApply_Click(object sender, EventArgs e)
    {
        if (dataGridViewBrowserOrdner.RowCount > 0)
        {
            // A grid that holds only the placeholder gives a zero-length array, so SelectedFolder
            // stays as it was. Empty cells join as empty strings.
            string[] array = new string[dataGridViewBrowserOrdner.RowCount - 1];
            foreach (DataGridViewRow row in dataGridViewBrowserOrdner.Rows)
            {
                if (!row.IsNewRow)
                {
                    array[((DataGridViewBand)row).Index] = (string)row.Cells[0].Value;
                }
            }
            if (array.Length != 0)
            {
                SelectedFolder = string.Join("\u001e", array);
            }
        }
        this.DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components!.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the Apply and Edit buttons sit side by side in the top row, and the grid
    /// spans both columns below them. The grid, button, Load and FormClosing handlers are wired
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        dataGridViewBrowserOrdner = new DataGridView();
        columnFolder = new DataGridViewTextBoxColumn();
        toolTip = new ToolTip(components);
        buttonEdit = new SfButton();
        buttonApply = new SfButton();
        tableLayoutPanel = new TableLayoutPanel();
        ((ISupportInitialize)dataGridViewBrowserOrdner).BeginInit();
        tableLayoutPanel.SuspendLayout();
        SuspendLayout();
        // dataGridViewBrowserOrdner
        dataGridViewBrowserOrdner.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dataGridViewBrowserOrdner.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dataGridViewBrowserOrdner.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewBrowserOrdner.ColumnHeadersVisible = false;
        dataGridViewBrowserOrdner.Columns.AddRange(new DataGridViewColumn[] { columnFolder });
        tableLayoutPanel.SetColumnSpan(dataGridViewBrowserOrdner, 2);
        dataGridViewBrowserOrdner.Location = new Point(0, 28);
        dataGridViewBrowserOrdner.Margin = new Padding(0, 0, 0, 4);
        dataGridViewBrowserOrdner.Name = "dataGridViewBrowserOrdner";
        dataGridViewBrowserOrdner.RowHeadersWidth = 16;
        dataGridViewBrowserOrdner.Size = new Size(230, 323);
        dataGridViewBrowserOrdner.TabIndex = 0;
        toolTip.SetToolTip(dataGridViewBrowserOrdner, "Double-click a folder to select it");
        dataGridViewBrowserOrdner.CellDoubleClick += DataGridViewBrowserOrdner_CellDoubleClick;
        // columnFolder
        columnFolder.HeaderText = "Folder";
        columnFolder.Name = "columnFolder";
        // buttonEdit
        buttonEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonEdit.Font = new Font("Segoe UI", 9f);
        buttonEdit.ImageSize = new Size(16, 16);
        buttonEdit.Location = new Point(199, 0);
        buttonEdit.Margin = new Padding(3, 0, 3, 0);
        buttonEdit.Name = "buttonEdit";
        buttonEdit.Size = new Size(28, 28);
        buttonEdit.Style.Image = Resources.pencil_16;
        buttonEdit.TabIndex = 9;
        toolTip.SetToolTip(buttonEdit, "Edit folder list file");
        buttonEdit.Click += ButtonEdit_Click;
        // buttonApply
        buttonApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonApply.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 2);
        buttonApply.ForeColor = Color.FromArgb(8, 82, 161);
        buttonApply.ImageSize = new Size(16, 16);
        buttonApply.Location = new Point(165, 0);
        buttonApply.Margin = new Padding(3, 0, 3, 0);
        buttonApply.Name = "buttonApply";
        buttonApply.Size = new Size(28, 28);
        buttonApply.Style.ForeColor = Color.FromArgb(8, 82, 161);
        buttonApply.TabIndex = 9;
        buttonApply.Text = "OK";
        buttonApply.TextAlign = ContentAlignment.BottomCenter;
        buttonApply.TextMargin = new Padding(0);
        toolTip.SetToolTip(buttonApply, "Apply all folders");
        buttonApply.Click += ButtonApply_Click;
        // tableLayoutPanel
        tableLayoutPanel.ColumnCount = 2;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.Controls.Add(dataGridViewBrowserOrdner, 0, 1);
        tableLayoutPanel.Controls.Add(buttonEdit, 1, 0);
        tableLayoutPanel.Controls.Add(buttonApply, 0, 0);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(2, 2);
        tableLayoutPanel.Name = "tableLayoutPanel";
        tableLayoutPanel.RowCount = 2;
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tableLayoutPanel.Size = new Size(230, 355);
        tableLayoutPanel.TabIndex = 1;
        // FrmSelectBrowserFolder
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.Window;
        ClientSize = new Size(234, 359);
        Controls.Add(tableLayoutPanel);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        Margin = new Padding(4, 3, 4, 3);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmSelectBrowserFolder";
        ShowIcon = false;
        SizeGripStyle = SizeGripStyle.Hide;
        Style.BackColor = SystemColors.Window;
        Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        this.Text = "Browser folder";
        FormClosing += FrmSelectBrowserFolder_FormClosing;
        Load += FrmSelectBrowserFolder_Load;
        ((ISupportInitialize)dataGridViewBrowserOrdner).EndInit();
        tableLayoutPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
