/*
 * Hosts a borderless, resizable dialog inside Inventor for editing iProperties across documents.
 * The constructor localizes texts and restores option check states from settings. It also passes
 * Inventor's main frame handle to SetWindowLongPtr64 and wires the custom title bar's drag,
 * minimize, close and help handlers. WndProc turns a 5-pixel margin along the edges into resize
 * zones. onFormLoad restores the saved position, fills dialogLabels for CollectProperties and
 * BuildPropertyPanels, and walks the active document's references into documentCombo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using CommonTools;
using CommonTools.CustomControls;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using TabControlAdv = Syncfusion.Windows.Forms.Tools.TabControlAdv;
using MessageBoxAdv = Syncfusion.Windows.Forms.MessageBoxAdv;

namespace PridaNia.CommandForms.iPropManager;

public partial class frmIpropManager : Form
{
    /// <summary>
    /// onFormLoad dereferences this, so the form must be created through the constructor that takes
    /// the application.
    /// </summary>
    private readonly Inventor.Application inventorApp;

    /// <summary>
    /// Equals the 13 slots allocated to each dialogLabels row and the 13 slots the row loops
    /// iterate over.
    /// </summary>
    private const int columnCount = 13;

    private const string errorPrefix = "[E] ";

    /// <summary>
    /// Read by the loops in CollectProperties, which return as soon as it is true.
    /// </summary>
    private bool CloseRequested;

    /// <summary>
    /// NCHITTEST Parameter
    /// </summary>
    private const int wmNcHitTest = 0x0084;

    /// <summary>
    /// Standard Win32 hit-test codes that WndProc returns so Windows treats the form margin as a
    /// sizing border: left, right, top, top-left, top-right, bottom, bottom-left and bottom-right.
    /// </summary>
    private const int hitLeft = 10;
    private const int hitRight = 11;
    private const int hitTop = 12;
    private const int hitTopLeft = 13;
    private const int hitTopRight = 14;
    private const int hitBottom = 15;
    private const int hitBottomLeft = 16;
    private const int hitBottomRight = 17;

    /// <summary>
    /// Drag state for the title-bar handlers. dragOrigin is the press point relative to the control
    /// that was pressed.
    /// </summary>
    private bool isDragging;
    private Point dragOrigin;

    private bool isClosing;
    private DateTime CopiedDate;
    private DateTime ClipboardDate;

    private DateTimePicker DatePicker;

    private IContainer ComponentContainer;
    private TabControlAdv tabControl;
    private TabPageAdv tabPageOverview;
    private TabPageAdv tabPageProject;
    private TabPageAdv tabPageStatus;
    private TabPageAdv tabPagePhysical;
    private ComboBox documentCombo;
    private SfButton actionButton;
    private RadioButtonAdv radioAllDocuments;
    private RadioButtonAdv radioSingleDocument;
    private CheckBoxAdv checkBoxOption;
    private ComboBox PropertyCombo;
    private TextBoxExt NewValueTextBox;
    private TextBoxExt searchTextBox;
    private SfButton replaceButton;
    private ComboBox compareCombo;
    private Label labelPrimary;
    private Label labelSecondary;
    private Label labelDocument;
    private ToolTip toolTip;
    private SfButton browseButton2;
    private ComboBox choiceCombo;
    private DateTimePicker datePicker;
    private ComboBox SourceDocumentCombo;
    private DateTimePicker EffectiveDatePicker;
    private ContextMenuStrip? contextMenu;
    private ToolStripMenuItem menuItemFirst;
    private ToolStripMenuItem menuItemSecond;
    private Label statusLabel;
    private Panel panelLeft;
    private SfButton RunButton;
    private PictureBox pictureLogo;
    private TabPageAdv tabPageHelp;
    private PictureBox pictureIcon;
    private SfButton buttonApply;
    private SfButton buttonReset;
    private Panel panelDragArea;
    private Label labelDragHint;
    private SfButton buttonMinimize;
    private SfButton buttonClose;
    private Label titleLabel;
    private LinkLabel linkHelp;
    private Panel panelFooter;
    private SfButton buttonAbort;
    private SfButton buttonOk;
    private CheckBoxAdv EditLibraryCheck;
    private TableLayoutPanel ControlPanel;
    private TableLayoutPanel layoutDetails;
    private Label labelStatus;
    private Panel panelLower;
    private Panel panelUpper;
    private FlowLayoutPanel flowButtons;
    private Syncfusion.Windows.Forms.Tools.ProgressBarAdv progressBar;
    private CheckBoxAdv IgnoreCaseCheck;
    private LabelH1 headerOverview;
    private LabelH1 headerProject;
    private LabelH1 headerPhysical;
    private TabPageAdv tabPageHidden;
    private RadioButtonAdv manualSelectionRadio;

    /// <summary>
    /// 0 Übersicht<br/>
    /// 1 Project<br/>
    /// 2 Stati ("TabStatus")<br/>
    /// 4 Physikalisch
    /// </summary>
    private readonly string[][] dialogLabels = new string[5][];

    /// <summary>
    /// Default row pitch. The application constructor recomputes it as the action button height
    /// times 1.2, rounded; for example, a 23-pixel button gives (int)(27.6 + 0.5) = 28.
    /// </summary>
    private int rowHeight = 28;

    /// <summary>
    /// Keyed by internal property name, by Material, or by UCF_ plus an occurrence property name.
    /// Each group holds one item per contributing document or occurrence.
    /// </summary>
    private Dictionary<string, PropertyGroup> propertyGroups = [];

    /// <summary>
    /// Only builds the controls: inventorApp stays null, and no localization or handler wiring is
    /// done.
    /// </summary>
    public frmIpropManager()
    {
        InitializeComponent();
    }

    public frmIpropManager(Inventor.Application oApp)
    {
        InitializeComponent();
        // The hidden tab page is taken out of the tab control before anything is shown.
        tabControl.TabPages.Remove(tabPageHidden);
        rowHeight = (int)(actionButton.Height * 1.2 + 0.5);

        headerPhysical.HeaderText = IT2023Translate.Translator.Translate(StringTable.hvk(113486), 11200);
        EditLibraryCheck.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113412), 11202);
        buttonApply.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113323), 11203);
        buttonReset.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113258), 11204);
        buttonOk.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113575), 11205);
        checkBoxOption.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113576), 11206);
        radioAllDocuments.Text = IT2023Translate.Translator.Translate(StringTable.hvk(101397), 11207);
        radioSingleDocument.Text = IT2023Translate.Translator.Translate(StringTable.hvk(101854), 11208);
        labelDocument.Text = IT2023Translate.Translator.Translate(StringTable.hvk(101875), 11209);
        browseButton2.Text = IT2023Translate.Translator.Translate(StringTable.hvk(99160), 11210);
        replaceButton.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113179), 11211);
        labelStatus.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113628), 11212);
        headerProject.HeaderText = IT2023Translate.Translator.Translate(StringTable.hvk(99175), 11213);
        labelPrimary.Text = IT2023Translate.Translator.Translate(StringTable.hvk(99080), 11214);
        labelSecondary.Text = IT2023Translate.Translator.Translate(StringTable.hvk(106206), 11215);
        headerOverview.HeaderText = IT2023Translate.Translator.Translate(StringTable.hvk(107273), 11216);
        titleLabel.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113651), 11217);
        actionButton.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113564), 11218);

        inventorApp = oApp;
        // The two check states are restored from user settings.
        IgnoreCaseCheck.Checked = PridaNia.Properties.Settings.Default.IpropManager_IgnoreCase;
        EditLibraryCheck.Checked = PridaNia.Properties.Settings.Default.IpropManager_BibliotheksteileBearbeiten;
        // Reading Handle creates the window handle at this point. Inventor's main frame handle is
        // then written under GWLParameter.Parent.
        User32DllHelper.SetWindowLongPtr64(Handle, User32DllHelper.GWLParameter.Parent, oApp.MainFrameHWND);
        this.AutoScaleMode = AutoScaleMode.Dpi;

        // panelDragArea and titleLabel share the same three handlers, so pressing on either one
        // can move the window.
        panelDragArea.MouseDown += handleDragStart;
        panelDragArea.MouseMove += handleDragMove;
        panelDragArea.MouseUp += handleDragEnd;
        titleLabel.MouseDown += handleDragStart;
        titleLabel.MouseMove += handleDragMove;
        titleLabel.MouseUp += handleDragEnd;

        buttonClose.MouseEnter += onCloseHoverEnter;
        buttonClose.MouseLeave += onCloseHoverLeave;
        buttonClose.Click += onCloseClick;

        buttonMinimize.MouseEnter += onMinimizeHoverEnter;
        buttonMinimize.MouseLeave += onMinimizeHoverLeave;
        buttonMinimize.Click += onMinimizeClick;

        linkHelp.Click += onHelpClick;

        // The 4-pixel padding keeps docked children off the form edge, so the blue back colour
        // shows as a frame around them.
        this.Padding = new Padding(4);
        this.BackColor = Color.FromArgb(8, 82, 161);
    }

    /// <summary>
    /// The base handler runs first, and its result stands unless the cursor is within 5 pixels of
    /// an edge. Corners are checked before plain edges; for example, a client size of 500 by 800
    /// and a client point (498, 3) give X &gt;= 495 and Y &lt;= 5, so the result is hitTopRight.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        if (m.Msg == wmNcHitTest)
        {
            // LParam packs screen X in its low and Y in its high 16 bits. Casting each to short
            // keeps the negative coordinates of monitors placed left of or above the primary one.
            var clientPoint = new Point((short)((int)m.LParam.ToInt64() & 0xFFFF), (short)((int)m.LParam.ToInt64() >> 16 & 0xFFFF));
            clientPoint = PointToClient(clientPoint);
            if (clientPoint.X <= 5)
            {
                if (clientPoint.Y <= 5)
                {
                    m.Result = (IntPtr)hitTopLeft;
                    return;
                }
                if (clientPoint.Y >= (ClientSize.Height - 5))
                {
                    m.Result = (IntPtr)hitBottomLeft;
                    return;
                }
                m.Result = (IntPtr)hitLeft;
                return;
            }
            if (clientPoint.X >= (ClientSize.Width - 5))
            {
                if (clientPoint.Y <= 5)
                {
                    m.Result = (IntPtr)hitTopRight;
                    return;
                }
                if (clientPoint.Y >= (ClientSize.Height - 5))
                {
                    m.Result = (IntPtr)hitBottomRight;
                    return;
                }
                m.Result = (IntPtr)hitRight;
                return;
            }
            if (clientPoint.Y <= 5)
            {
                m.Result = (IntPtr)hitTop;
                return;
            }
            if (clientPoint.Y >= (ClientSize.Height - 5))
            {
                m.Result = (IntPtr)hitBottom;
            }
        }
    }

    #region For Draggable Moddle No Border Applications

    private void handleDragStart(object sender, MouseEventArgs e)
    {
        isDragging = true;
        dragOrigin = e.Location;
    }

    private void handleDragMove(object sender, MouseEventArgs e)
    {
        if (isDragging)
        {
            // Moving Location by the cursor's offset from dragOrigin keeps the pressed point under
            // the cursor, and Update repaints at once. This relies on the pressed control
            // receiving MouseMove while the button is held.
            Location = new Point(Location.X - dragOrigin.X + e.X, Location.Y - dragOrigin.Y + e.Y);
            Update();
        }
    }

    private void handleDragEnd(object sender, MouseEventArgs e)
    {
        isDragging = false;
    }

    #endregion

    private void onMinimizeHoverEnter(object sender, EventArgs e)
    {
        buttonMinimize.BackColor = SystemColors.GradientActiveCaption;
        buttonMinimize.ForeColor = Color.DarkRed;
    }
    private void onMinimizeHoverLeave(object sender, EventArgs e)
    {
        buttonMinimize.BackColor = SystemColors.Control;
        buttonMinimize.ForeColor = SystemColors.ControlText;
    }
    private void onMinimizeClick(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Minimized;
    }

    private void onCloseHoverEnter(object sender, EventArgs e)
    {
        buttonClose.ForeColor = Color.White;
        buttonClose.BackColor = Color.DarkRed;
    }

    private void onCloseHoverLeave(object sender, EventArgs e)
    {
        buttonClose.ForeColor = SystemColors.ControlText;
        buttonClose.BackColor = SystemColors.Control;
    }

    private void onCloseClick(object sender, EventArgs e)
    {
        Close();
    }
    private void onHelpClick(object sender, EventArgs e)
    {
        ITHelpManager.OpenHelp("iProperty_Manager");
    }

    /// <summary>
    /// Methode wenn die Form das erste mal geladen wird
    /// </summary>
    private void onFormLoad(object sender, EventArgs e)
    {
        // Restores the last saved position. If no screen's working area contains the top-left
        // corner, the form is placed 100 pixels right of and below Inventor's window instead.
        Location = PridaNia.Properties.Settings.Default.IpropManager_LetztePos;

        var foundScreen = false;
        foreach (var screen in Screen.AllScreens)
        {
            var workingArea = screen.WorkingArea;
            if (workingArea.Contains(Location)) 
            {
                foundScreen = true;
                break;
            }
        }

        if (foundScreen is false)
        {
            Location = new Point(inventorApp.Left + 100, inventorApp.Top + 100);
        }

        MinimumSize = new Size(500, 800);
        Inventor.Document doc = inventorApp.ActiveDocument;
        // An active document with an empty file name has not been saved, so the dialog shows a
        // notice and closes instead of loading.
        if (String.IsNullOrEmpty(doc.FullFileName))
        {
            MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(113778), 11220), titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
            return;
        }

        // All five rows get 13 slots, but only the assigned slots hold labels: tab 0 slots 0 to 7,
        // tab 1 slots 0 to 12, tab 2 slots 0 to 7, and tab 4 slot 0 from TabPhysical[3]. Row 3
        // stays all null, because its tab is filled from user-defined groups.
        dialogLabels[0] = new string[13];
        dialogLabels[1] = new string[13];
        dialogLabels[2] = new string[13];
        dialogLabels[3] = new string[13];
        dialogLabels[4] = new string[13];
        dialogLabels[0][0] = PropertiesIO.TabÜbersicht[0].DialogLabel;
        dialogLabels[0][1] = PropertiesIO.TabÜbersicht[1].DialogLabel;
        dialogLabels[0][2] = PropertiesIO.TabÜbersicht[2].DialogLabel;
        dialogLabels[0][3] = PropertiesIO.TabÜbersicht[3].DialogLabel;
        dialogLabels[0][4] = PropertiesIO.TabÜbersicht[4].DialogLabel;
        dialogLabels[0][5] = PropertiesIO.TabÜbersicht[5].DialogLabel;
        dialogLabels[0][6] = PropertiesIO.TabÜbersicht[6].DialogLabel;
        dialogLabels[0][7] = PropertiesIO.TabÜbersicht[7].DialogLabel;
        dialogLabels[1][0] = PropertiesIO.TabProjekt[0].DialogLabel;
        dialogLabels[1][1] = PropertiesIO.TabProjekt[1].DialogLabel;
        dialogLabels[1][2] = PropertiesIO.TabProjekt[2].DialogLabel;
        dialogLabels[1][3] = PropertiesIO.TabProjekt[3].DialogLabel;
        dialogLabels[1][4] = PropertiesIO.TabProjekt[4].DialogLabel;
        dialogLabels[1][5] = PropertiesIO.TabProjekt[5].DialogLabel;
        dialogLabels[1][6] = PropertiesIO.TabProjekt[6].DialogLabel;
        dialogLabels[1][7] = PropertiesIO.TabProjekt[7].DialogLabel;
        dialogLabels[1][8] = PropertiesIO.TabProjekt[8].DialogLabel;
        dialogLabels[1][9] = PropertiesIO.TabProjekt[9].DialogLabel;
        dialogLabels[1][10] = PropertiesIO.TabProjekt[10].DialogLabel;
        dialogLabels[1][11] = PropertiesIO.TabProjekt[11].DialogLabel;
        dialogLabels[1][12] = PropertiesIO.TabProjekt[12].DialogLabel;
        dialogLabels[2][0] = PropertiesIO.TabStatus[0].DialogLabel;
        dialogLabels[2][1] = PropertiesIO.TabStatus[1].DialogLabel;
        dialogLabels[2][2] = PropertiesIO.TabStatus[2].DialogLabel;
        dialogLabels[2][3] = PropertiesIO.TabStatus[3].DialogLabel;
        dialogLabels[2][4] = PropertiesIO.TabStatus[4].DialogLabel;
        dialogLabels[2][5] = PropertiesIO.TabStatus[5].DialogLabel;
        dialogLabels[2][6] = PropertiesIO.TabStatus[6].DialogLabel;
        dialogLabels[2][7] = PropertiesIO.TabStatus[7].DialogLabel;
        dialogLabels[4][0] = PropertiesIO.TabPhysical[3].DialogLabel;

        progressBar.Minimum = 0;
        // Maximum is the open document count minus one. fillDocumentList stops incrementing at
        // Maximum, so repeated visits in a deep tree cannot push Value past it.
        progressBar.Maximum = inventorApp.Documents.Count - 1;
        progressBar.Step = 1;
        progressBar.Value = 0;
        progressBar.Visible = true;

        statusLabel.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113974), 11221);
        documentCombo.Items.Clear();
        // The active document is listed first, by its FullDocumentName.
        documentCombo.Items.Add(((Inventor.Document)inventorApp.ActiveDocument).FullDocumentName);

        var einDocHatModelStates = false;
        // The recursive walk sets the flag when any newly listed reference has model states.
        fillDocumentList(inventorApp.ActiveDocument, ref einDocHatModelStates);
        progressBar.Visible = false;

        // DropDownWidth grows to the widest entry plus the vertical scrollbar width, so long paths
        // fit in the open list.
        for (int i = 0; i < documentCombo.Items.Count; i++)
        {
            documentCombo.DropDownWidth = Math.Max(documentCombo.DropDownWidth, TextRenderer.MeasureText(documentCombo.Items[i].ToString(), documentCombo.Font).Width + SystemInformation.VerticalScrollBarWidth);
        }

        // At most one model-state notice is shown: one kind when any listed reference has model
        // states, otherwise another when only the active document has them.
        if (einDocHatModelStates)
        {
            MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IP2023UI13_Messagebox5" , 11266)
                + Environment.NewLine + IT2023Translate.Translator.Translate("IP2023UI13_Messagebox6" , 11267), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            if (ModelStatesTools.HasModellStates(doc))
            {
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IP2023UI13_Messagebox7" , 11268)
                + Environment.NewLine + IT2023Translate.Translator.Translate("IP2023UI13_Messagebox6" , 11267), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        // FindStringExact returns -1 when no entry equals the file name, which leaves the combo
        // with no selection.
        documentCombo.SelectedIndex = documentCombo.FindStringExact(doc.FullFileName);
    }

    /// <summary>
    /// Walks the reference tree depth-first. Every visited reference advances the progress bar, up
    /// to its maximum, and pumps messages so the UI stays responsive during long loads.
    /// </summary>
    private void fillDocumentList(Inventor.Document parentDoc, ref bool einDocHatModelStates)
    {
        foreach (Inventor.Document refDoc in parentDoc.ReferencedDocuments)
        {
            if (progressBar.Value < progressBar.Maximum) progressBar.Value += 1;
            System.Windows.Forms.Application.DoEvents();
            // Exceptions from these checks are ignored, and the walk still descends into that
            // reference afterwards.
            try
            {
                // continue also skips the recursive call below. Null references, references
                // without a file name and those for which DateiHatSchreibschutz returns true are
                // therefore not descended into.
                if (refDoc == null) continue;
                if (refDoc.FullFileName == null) continue;
                if (DateiHatSchreibschutz(refDoc.FullFileName)) continue;
                // A reference that is already listed is not added again but is still walked, so a
                // shared subassembly is traversed once for each parent that references it.
                if (documentCombo.FindStringExact(refDoc.FullFileName) == -1)
                {
                    documentCombo.Items.Add(refDoc.FullDocumentName);
                    if (ModelStatesTools.HasModellStates(refDoc))
                    {
                        einDocHatModelStates = true;
                    }
                }
            }
            catch
            {
            }
            fillDocumentList(refDoc, ref einDocHatModelStates);
        }
    }

    /// <summary>
    /// Shows statusLabel only while the progress bar is visible.
    /// </summary>
    private void syncStatusVisibility(object sender, EventArgs e)
    {
        statusLabel.Visible = progressBar.Visible;
    }
}
