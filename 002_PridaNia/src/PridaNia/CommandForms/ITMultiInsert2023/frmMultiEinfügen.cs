/*
 * Provides the window of a multi-insert command for an Inventor assembly, and this part sets up
 * its state, window chrome and start-up. Fields hold the Inventor application, command
 * definitions, transaction objects, three client-graphics libraries, highlight sets and lists of
 * edges, constraints and occurrences used while inserting. Title-bar mouse handlers drag the
 * borderless window, hover handlers recolour buttons, DrawTab paints the tabs, and a toggle
 * collapses or expands the layout and saves that state. OnFormShown runs once the form is visible:
 * it installs a global Escape hook, clears leftover client graphics, creates the graphics
 * libraries and restores saved options. Assigning SelectedOccurrence tags or untags the occurrence
 * through an occurrence property.
 */
#pragma warning disable 1591
using Inventor;
using PridaNia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;

namespace PridaNia.CommandForms.ITMultiInsert2023;

public partial class frmMultiEinfügen : Form
{
    /// <summary>
    /// Global hook set up in OnFormShown so Escape closes the form through HandleEscapeKey.
    /// </summary>
    private Utilities.GlobalKeyboardHook keyboardHook;

    private readonly Dictionary<double, double> sizeRanges;

    private readonly Inventor.Application inventorApp;

    private readonly ControlDefinition newPartCommand;

    private readonly ControlDefinition placeCommand;

    private ApplicationEvents appEvents;

    private UserInputEvents userInputEvents;

    private CommonTools.MeasureTool measureTool;

    /// <summary>
    /// The three client-graphics libraries are null until OnFormShown creates them, each with its
    /// own highlight colour.
    /// </summary>
    private CommonTools.ClientGraphicsLibrary componentGraphics;

    private CommonTools.ClientGraphicsLibrary insertGraphics;

    private CommonTools.ClientGraphicsLibrary graphics;

    private const bool isDebug = false;

    private readonly TransactionManager transactionManager;

    private readonly Transaction transaction;

    private int insertStep = 0;

    private readonly ControlDefinition undoCommand;

    private readonly ControlDefinition redoCommand;

    private AssemblyComponentDefinition activeEditAsmCompDef;

    public CommonTools.cSelect? customSelect;

    private ComponentOccurrence? activeOccurrence;

    private int newOccurrenceCount;

    private List<ObjectCollection>? collectionList;

    private List<EdgeProxy>? edgeProxies;

    private List<InsertConstraint>? insertConstraints;

    private List<AssemblyJoint>? assemblyJoints;

    private Dictionary<double, ObjectCollection>? collectionByValue;

    private HighlightSet? highlightSet;

    private HighlightSet? greenHighlight;

    private List<ComponentOccurrence>? constrainedOccurrences;

    private System.Windows.Forms.Timer blinkTimer;

    private EdgeProxy? pickedEdge;

    private EdgeProxy? previousEdge;

    private ComponentOccurrence? selectedOccurrence;

    /// <summary>
    /// Fresh GUID string written into the selected occurrence's property by the SelectedOccurrence
    /// setter; a new one is made on every non-null assignment.
    /// </summary>
    private string matchPropertyValue;

    private ComponentOccurrence? pendingOccurrence;

    private List<ComponentOccurrence>? highlightedOccurrences;

    private ComponentOccurrence? lastOccurrence;

    private List<ComponentOccurrence>? collectedOccurrences;

    private string jointNameSuffix;

    /// <summary>
    /// Filled by OnFormShown from a stored configuration value; stays false when that value is
    /// missing or does not parse as a boolean.
    /// </summary>
    private bool persistedFlag;

    private bool isBusy;

    /// <summary>
    /// The two heights OnExpandToggleClick switches layoutTable between: collapsedHeight when it
    /// expands, collapsedHeight2 when it collapses.
    /// </summary>
    private int collapsedHeight;

    private int collapsedHeight2;

    private bool isBusy2;

    /// <summary>
    /// True only between a mouse-down and mouse-up on the title bar; while set, mouse moves drag
    /// the form.
    /// </summary>
    private bool dragActive;

    /// <summary>
    /// Cursor position at mouse-down, relative to the control, kept as the fixed grab offset during
    /// the drag.
    /// </summary>
    private Point dragStartPoint;

    private bool inputChanged;

    private bool applyingChanges;

    private IContainer components;

    private Panel headerPanel;

    private System.Windows.Forms.TextBox nameTextBox;

    private Panel footerPanel;

    private System.Windows.Forms.Label titleLabel;

    private Syncfusion.WinForms.Controls.SfButton cancelButton;

    private Syncfusion.WinForms.Controls.SfButton closeButton;

    private System.Windows.Forms.Label statusLabel;

    private TabControl tabControl;

    private TabPage edgeTab;

    private System.Windows.Forms.Label countLabel;

    private System.Windows.Forms.Label spacingLabel;

    private NumericUpDown countInput;

    private PictureBox standardIcon;

    private RadioButton edgePickRadio;

    private System.Windows.Forms.Label standardHint;

    private PictureBox offsetIcon;

    private System.Windows.Forms.Label offsetHint;

    private RadioButton circlePickRadio;

    private CheckBox flipCheckBox;

    private TabPage constraintTab;

    private NumericUpDown offsetInput;

    private System.Windows.Forms.Label offsetUnitLabel;

    private System.Windows.Forms.Label offsetLabel;

    private System.Windows.Forms.Label offsetDetailLabel;

    private System.Windows.Forms.Label offsetNoteLabel;

    private PictureBox iconBox;

    private Syncfusion.WinForms.Controls.SfButton nextButton;

    private Syncfusion.WinForms.Controls.SfButton applyButton;

    private RadioButton activateRadio;

    private TabPage tabCorner;

    private NumericUpDown cornerInput;

    private System.Windows.Forms.Label thirdHeader;

    private System.Windows.Forms.Label thirdDescription;

    private System.Windows.Forms.Label thirdDistanceLabel;

    private System.Windows.Forms.Label thirdUnitLabel;

    private System.Windows.Forms.Label thirdNoteLabel;

    private CheckBox thirdCheck;

    private Syncfusion.WinForms.Controls.SfButton resetButton;

    private Syncfusion.WinForms.Controls.SfButton applyButton2;

    private RadioButton modeRadioFour;

    private System.Windows.Forms.Label thirdHint;

    private System.Windows.Forms.Label thirdSubHint;

    private CheckBox allOccurrencesCheck;

    private RadioButton occurrenceRadio;

    private CheckBox jointCheck;

    private System.Windows.Forms.Label folderLabel;

    private ComboBox folderCombo;

    private Syncfusion.WinForms.Controls.SfButton folderBrowseButton;

    private CheckBox useBrowserFolderCheck;

    private RadioButton folderOption;

    private Panel folderPanel;

    private RadioButton folderAltOptionA;

    private RadioButton alignedModeRadio;

    private CheckBox appendNameCheck;

    private RadioButton folderOptionC;

    private Syncfusion.WinForms.Controls.SfButton actionButton;

    private Syncfusion.WinForms.Controls.SfButton confirmButton;

    private TableLayoutPanel layoutTable;

    private FlowLayoutPanel topFlow;

    private FlowLayoutPanel bottomFlow;

    private TableLayoutPanel leftLayout;

    private TableLayoutPanel rightLayout;

    private TableLayoutPanel footerLayout;

    private FlowLayoutPanel optionFlowA;

    private FlowLayoutPanel optionFlowB;

    private FlowLayoutPanel optionFlowC;

    private Syncfusion.WinForms.Controls.SfButton okButton;

    private Syncfusion.WinForms.Controls.SfButton applyButton3;

    private ToolTip toolTip;

    private CheckBox tangentCheckBox;

    private RadioButton alignRadio;

    private FlowLayoutPanel tipFlow;

    private CheckBox autoNameCheck;

    private PictureBox tipIcon;

    private System.Windows.Forms.Label tipLabel;

    private CheckBox extraCheckB;

    private FlowLayoutPanel extraFlow;

    private Syncfusion.WinForms.Controls.SfButton extraButtonA;

    private Syncfusion.WinForms.Controls.SfButton extraButtonB;

    private CheckBox checkOne;

    private CheckBox checkTwo;

    private Syncfusion.WinForms.Controls.SfButton browseButton;

    private FlowLayoutPanel browseFlow;

    private CheckBox checkThree;

    private PictureBox browseIcon;

    private Syncfusion.WinForms.Controls.SfButton enterButton;

    private FlowLayoutPanel helpFlow;

    private System.Windows.Forms.Label maxDiameterLabel;

    private NumericUpDown maxDiameterInput;

    private System.Windows.Forms.Label maxDiameterUnit;

    private FlowLayoutPanel leftFlow;

    private Syncfusion.WinForms.Controls.SfButton maxButton;

    private PictureBox maxIcon;

    private Panel highlightPanel;

    private ComboBox maxCombo;

    private FlowLayoutPanel maxOptionFlow;

    private Syncfusion.WinForms.Controls.SfButton resetButton2;

    private Syncfusion.WinForms.Controls.SfButton confirmButton2;

    // Mono has no user32.dll: both go through CommonLib.User32DllHelper (Windows Forms).
    internal static nint SetForegroundWindow(nint hWnd) => CommonLib.User32DllHelper.SetForegroundWindow(hWnd) ? hWnd : 0;

    /// <summary>
    /// Turns the helper's bool into a handle: hWnd on success, 0 on failure, the same mapping as
    /// SetForegroundWindow.
    /// </summary>
    internal static nint SetFocus(nint hWnd) => CommonLib.User32DllHelper.SetFocus(hWnd) ? hWnd : 0;

    /// <summary>
    /// Set by OnFormShown from the active edit document, so it is only meaningful after the form
    /// has been shown.
    /// </summary>
    public AssemblyComponentDefinition ActiveEditAsmCompDef
    {
        get
        {
            return activeEditAsmCompDef;
        }
        set
        {
            activeEditAsmCompDef = value;
        }
    }

    /// <summary>
    /// Assigning a non-null occurrence tags it with a new matchPropertyValue; assigning null
    /// removes the tag from the current one. A new non-null value does not untag the previous one,
    /// so assign null first to clear it.
    /// </summary>
    private ComponentOccurrence? SelectedOccurrence
    {
        get
        {
            return selectedOccurrence;
        }
        set
        {
            if (value != null)
            {
                matchPropertyValue = Guid.NewGuid().ToString();
                ComponentOccurrenceProxy? componentOccurrenceProxy = value as ComponentOccurrenceProxy;
                // Proxies are resolved to their native occurrence, so the property is written on
                // the occurrence itself rather than on the assembly-context proxy.
                ComponentOccurrence componentOccurrence = (componentOccurrenceProxy != null) ? componentOccurrenceProxy.NativeObject : value;
                if (componentOccurrence.OccurrencePropertySets != null)
                {
                    // The property may not exist yet on this occurrence; it is then added with the
                    // new value. A failure is swallowed so selection still succeeds.
                    try
                    {
                        // Overwrites the existing property; if reading it throws, the catch below
                        // adds it instead.
                        componentOccurrence.OccurrencePropertySets[StringTable.hvk(18607)].get_Item(StringTable.hvk(16623)).Value = matchPropertyValue;
                    }
                    catch
                    {
                        try
                        {
                            componentOccurrence.OccurrencePropertySets[StringTable.hvk(18607)].Add(matchPropertyValue, StringTable.hvk(16623), Type.Missing);
                        }
                        catch
                        {
                        }
                    }
                }
                // With no property-set collection, property sets are switched on before the
                // property is added; this path has no try/catch, so a failure here propagates to
                // the caller.
                if (componentOccurrence.OccurrencePropertySets == null)
                {
                    if (!componentOccurrence.OccurrencePropertySetsEnabled)
                    {
                        componentOccurrence.OccurrencePropertySetsEnabled = true;
                    }
                    componentOccurrence.OccurrencePropertySets[StringTable.hvk(18607)].Add(matchPropertyValue, StringTable.hvk(16623), Type.Missing);
                }
            }
            else if (selectedOccurrence != null)
            {
                ComponentOccurrenceProxy? componentOccurrenceProxy2 = selectedOccurrence as ComponentOccurrenceProxy;
                ComponentOccurrence componentOccurrence2 = (componentOccurrenceProxy2 != null) ? componentOccurrenceProxy2.NativeObject : selectedOccurrence;
                try
                {
                    if (componentOccurrence2.OccurrencePropertySets != null)
                    {
                        PropertySet propertySet = componentOccurrence2.OccurrencePropertySets[StringTable.hvk(18607)];
                        // Deleting the property can leave the set empty; property sets are then
                        // switched off for the occurrence. Any failure in this cleanup is
                        // swallowed.
                        propertySet.get_Item(StringTable.hvk(16623)).Delete();
                        if (propertySet.Count == 0)
                        {
                            componentOccurrence2.OccurrencePropertySetsEnabled = false;
                        }
                    }
                }
                catch
                {
                }
            }
            // Stored last, so the branch above for null still sees the old occurrence in
            // selectedOccurrence.
            selectedOccurrence = value;
        }
    }

    private void HandleEscapeKey(object sender, KeyEventArgs e)
    {
        // Only Escape is registered with the hook in OnFormShown, but the key is checked again
        // here before closing.
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void OnTitleBarMouseDown(object sender, MouseEventArgs e)
    {
        dragActive = true;
        dragStartPoint = e.Location;
    }

    private void OnTitleBarMouseMove(object sender, MouseEventArgs e)
    {
        if (dragActive)
        {
            // Shifts the form by how far the cursor moved from its grab point: grabbed at (10,5),
            // cursor now at (25,5) gives Location.X + 15, Location.Y unchanged.
            Location = new Point(Location.X - dragStartPoint.X + e.X, Location.Y - dragStartPoint.Y + e.Y);
            // Repaints at once so the window follows the cursor without waiting for the message
            // queue.
            base.Update();
        }
    }

    private void OnTitleBarMouseUp(object sender, MouseEventArgs e)
    {
        dragActive = false;
    }

    private void OnCancelButtonMouseEnter(object sender, EventArgs e)
    {
        // Hover look for the cancel button; OnCancelButtonMouseLeave puts back the system colours.
        cancelButton.BackColor = SystemColors.GradientActiveCaption;
        cancelButton.ForeColor = Color.DarkRed;
    }

    private void OnCancelButtonMouseLeave(object sender, EventArgs e)
    {
        cancelButton.BackColor = SystemColors.Control;
        cancelButton.ForeColor = SystemColors.ControlText;
    }

    private void OnMinimizeClick(object sender, EventArgs e)
    {
        base.WindowState = FormWindowState.Minimized;
    }

    private void OnCloseButtonMouseEnter(object sender, EventArgs e)
    {
        closeButton.ForeColor = Color.White;
        closeButton.BackColor = Color.DarkRed;
    }

    private void OnCloseButtonMouseLeave(object sender, EventArgs e)
    {
        closeButton.ForeColor = SystemColors.ControlText;
        closeButton.BackColor = SystemColors.Control;
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    private void OnHelpClick(object sender, EventArgs e)
    {
        CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(31767));
    }

    /// <summary>
    /// Owner-draw handler for the tabs: the selected tab gets a window background, a 3-pixel blue
    /// underline and bold text; the others get the control colour and regular text.
    /// </summary>
    private void DrawTab(object sender, DrawItemEventArgs e)
    {
        TabControl drawnTabControl = (TabControl)sender;
        SolidBrush brush = new SolidBrush(Color.FromArgb(45, 107, 174));
        Pen pen = new Pen(brush, 3f);
        Size size = TextRenderer.MeasureText(tabControl.TabPages[e.Index].Text, Font);
        int num = size.Height;
        Rectangle bounds = e.Bounds;
        // Shrinks the text box 4 pixels on each side and sets its height to the text height,
        // centred: a 24-pixel tab with 16-pixel text is inflated by (16-24)/2 = -4 vertically,
        // leaving 16 pixels.
        bounds.Inflate(-4, (num - e.Bounds.Height) / 2);
        Rectangle bounds2 = e.Bounds;
        // Grown by 2 pixels so the unselected fill also covers the tab's border.
        bounds2.Inflate(2, 2);
        if (e.Index == drawnTabControl.SelectedIndex)
        {
            e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
            // Underline sits 2 pixels above the tab's bottom edge and spans its full width.
            e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 2, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 2);
            e.Graphics.DrawString(tabControl.TabPages[e.Index].Text, new Font(Font, FontStyle.Bold), brush, bounds);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), bounds2);
            e.Graphics.DrawString(tabControl.TabPages[e.Index].Text, Font, brush, bounds);
        }
        pen.Dispose();
    }

    private void OnExpandToggleClick(object sender, EventArgs e)
    {
        // The saved MultiEinf_Aufgeklappt setting is the current state: true collapses the layout
        // to collapsedHeight2, false expands it to collapsedHeight; the setting is then flipped.
        if (Settings.Default.MultiEinf_Aufgeklappt)
        {
            layoutTable.Height = collapsedHeight2;
            // Form height is top padding + footer + layout height + nameTextBox height + bottom
            // padding, so it tracks the chosen layout height.
            base.Height = base.Padding.Top + footerPanel.Height + collapsedHeight2 + nameTextBox.Height + base.Padding.Bottom;
            actionButton.Image = Resources.auf;
            Settings.Default.MultiEinf_Aufgeklappt = false;
        }
        else
        {
            layoutTable.Height = collapsedHeight;
            base.Height = base.Padding.Top + footerPanel.Height + collapsedHeight + nameTextBox.Height + base.Padding.Bottom;
            actionButton.Image = Resources.zu;
            Settings.Default.MultiEinf_Aufgeklappt = true;
        }
        // Saved immediately so the next opening of the form restores this state.
        Settings.Default.Save();
    }

    private void OnFormShown(object sender, EventArgs e)
    {
        // Escape is added to the hooked keys and the handler attached before the hook is installed
        // and activated, so the first key press is already handled.
        keyboardHook.HookedKeys.Add(Keys.Escape);
        keyboardHook.KeyDown += HandleEscapeKey;
        keyboardHook.hook();
        keyboardHook.Activated = true;
        // The active edit object is cast to AssemblyDocument; the form can only start while an
        // assembly is being edited, otherwise the cast throws.
        AssemblyDocument assemblyDocument = (AssemblyDocument)inventorApp.ActiveEditObject;
        ActiveEditAsmCompDef = assemblyDocument.ComponentDefinition;
        bool flag = false;
        foreach (ClientGraphics clientGraphics in ActiveEditAsmCompDef.ClientGraphicsCollection)
        {
            // Removes client graphics whose ClientId starts with this prefix, so graphics left by
            // an earlier run do not stay in the view.
            if (clientGraphics.ClientId.StartsWith(StringTable.hvk(32070)))
            {
                clientGraphics.Delete();
                flag = true;
            }
        }
        // The view is refreshed only if something was deleted.
        if (flag)
        {
            inventorApp.ActiveView.Update();
        }
        // Colour arguments are red, green, blue and opacity: this library highlights in blue at
        // 0.25 opacity, the next two in opaque red and opaque dark green (0,128,0).
        componentGraphics = new CommonTools.ClientGraphicsLibrary(inventorApp, StringTable.hvk(29775), false)
        {
            HighlightColor = inventorApp.TransientObjects.CreateColor(0, 0, byte.MaxValue, 0.25)
        };
        insertGraphics = new CommonTools.ClientGraphicsLibrary(inventorApp, StringTable.hvk(101674), false)
        {
            HighlightColor = inventorApp.TransientObjects.CreateColor(byte.MaxValue, 0, 0, 1.0)
        };
        graphics = new CommonTools.ClientGraphicsLibrary(inventorApp, StringTable.hvk(101641), false)
        {
            HighlightColor = inventorApp.TransientObjects.CreateColor(0, 128, 0, 1.0)
        };
        InterferenceHighlighter.Initialize(inventorApp);
        edgeProxies = new List<EdgeProxy>();
        AssemblyDocument assemblyDocument2 = (AssemblyDocument)inventorApp.ActiveDocument;
        // Reads ActiveOccurrence from ActiveDocument, not from the edit object used above, so it
        // reflects the top-level assembly's in-place edit state.
        activeOccurrence = assemblyDocument2.ComponentDefinition.ActiveOccurrence;
        // Combo order: the last chosen folder first, then the top-level folders of the browser
        // pane not already listed, then the six stored folder settings through AddFolderItem.
        folderCombo.Items.Clear();
        if (!string.IsNullOrEmpty(Settings.Default.MultiEinf_NormteilordnerZuletztGewählt))
        {
            folderCombo.Items.Add(Settings.Default.MultiEinf_NormteilordnerZuletztGewählt);
        }
        BrowserPane browserPane = FindBrowserPane();
        // FindBrowserPane may return null; browser folders are then skipped and only the stored
        // names are listed.
        if (browserPane != null)
        {
            foreach (BrowserFolder browserFolder in browserPane.TopNode.BrowserFolders)
            {
                if (!folderCombo.Items.Contains(browserFolder.Name))
                {
                    folderCombo.Items.Add(browserFolder.Name);
                }
            }
        }
        AddFolderItem(Settings.Default.MultiEinf_Normteilordner0);
        AddFolderItem(Settings.Default.MultiEinf_Normteilordner1);
        AddFolderItem(Settings.Default.MultiEinf_Normteilordner2);
        AddFolderItem(Settings.Default.MultiEinf_Normteilordner3);
        AddFolderItem(Settings.Default.MultiEinf_Normteilordner4);
        AddFolderItem(Settings.Default.MultiEinf_Normteilordner5);
        useBrowserFolderCheck.Checked = Settings.Default.MultiEinf_NormteilordnerVerwenden;
        // The last choice is reselected only if it made it into the list; otherwise nothing is
        // selected.
        if (folderCombo.Items.Count > 0 && folderCombo.Items.Contains(Settings.Default.MultiEinf_NormteilordnerZuletztGewählt))
        {
            folderCombo.SelectedItem = Settings.Default.MultiEinf_NormteilordnerZuletztGewählt;
        }
        appendNameCheck.Checked = Settings.Default.MultiEinf_VersatzVerknüpfen;
        // maxDiameterInput throws if the saved MultiEinf_MaxD lies outside its Minimum..Maximum
        // range.
        maxDiameterInput.Value = Settings.Default.MultiEinf_MaxD;
        // Both boxes start unchecked on every opening; they are not restored from settings.
        checkOne.Checked = false;
        checkTwo.Checked = false;
        FendaDor.Configuration.ReadLine(StringTable.hvk(102092), StringTable.hvk(102108), out string value);
        // TryParse leaves persistedFlag false when the value is null, empty or not "true"/"false".
        bool.TryParse(value, out persistedFlag);
    }
}
