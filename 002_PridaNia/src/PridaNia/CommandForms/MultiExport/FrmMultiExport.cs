/*
 * Sets up the non-client behaviour of a partial WinForms dialog that is owned by an Inventor main
 * window. The constructor sends all Trace output to a log file under %LOCALAPPDATA%, builds the
 * controls, replaces their captions and tooltips with Translator results, makes the Inventor frame
 * the owner window and places the form at the active view's corner. It also wires a hand-drawn
 * title bar. Mouse handlers on that bar share isDragging and dragOrigin to move the form. WndProc
 * turns a 5-pixel edge band into resize borders, and OnGroupBoxPaint draws an icon in place of the
 * group box captions cleared here.
 */
using CommonLib;
using CommonTools;
using PridaNia.Properties;
using FendaDor;
using IT2023Translate;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static CommonLib.User32DllHelper;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.MultiExport;

public partial class FrmMultiExport : Form
{
	/// <summary>
	/// Stored only after the form has been positioned from the same App object, so the constructor
	/// reads the argument, not this field.
	/// </summary>
	private readonly Inventor.Application InventorApp;
    private Inventor.AssemblyDocument assemblyDocument;
    private string exportFilePath;
    private DataTable exportTable;
    private int FirstColumnIndex = 3;
    private const string ConfigFileName = "MultiExport.cfg";
    private bool hasChanges = false;
    private bool isBusy = false;
    private bool isLoadingSettings = false;
    /// <summary>
    /// Kept in a field so the listener writing the log file stays reachable for as long as the form
    /// exists.
    /// </summary>
    private TextWriterTraceListener traceListener;

    /// <summary>
    /// Window message number of WM_NCHITTEST; the eight HitTest values below are the standard Win32
    /// codes returned for the left, right, top and bottom edges and the four corners.
    /// </summary>
    private const int NcHitTestMessage = 132;
    private const int HitTestLeft = 10;
    private const int HitTestRight = 11;
    private const int HitTestTop = 12;
    private const int HitTestTopLeft = 13;
    private const int HitTestTopRight = 14;
    private const int HitTestBottom = 15;
    private const int HitTestBottomLeft = 16;
    private const int HitTestBottomRight = 17;

    /// <summary>
    /// True between a MouseDown and the matching MouseUp on the title bar panel or title label.
    /// </summary>
    private bool isDragging;
    /// <summary>
    /// Cursor position at MouseDown, in the coordinates of whichever control raised it.
    /// </summary>
    private Point dragOrigin;
    private bool exportConfirmed;
    private int DocumentCount;
    private string lastPresetName = "";
    private bool IsCancelled;

    private IContainer components;
    private DataGridView exportGrid;
    private SfButton buildListButton;
    private SfButton ButtonTwo;
    private SfButton exportButton;
    private LinkLabel helpLink;
    private Label ImageLabelOne;
    private GroupBox GroupBoxOne;
    private GroupBox GroupBoxTwo;
    private TableLayoutPanel LayoutPanelOne;
    private CheckBoxAdv CheckBoxOne;
    private CheckBoxAdv CheckBoxTwo;
    private CheckBoxAdv CheckBoxThree;
    private CheckBoxAdv CheckBoxFour;
    private CheckBoxAdv CheckBoxFive;
    private CheckBoxAdv CheckBoxSix;
    private GroupBox GroupBoxThree;
    private TableLayoutPanel LayoutPanelTwo;
    private CheckBoxAdv CheckBoxSeven;
    private CheckBoxAdv CheckBoxEight;
    private CheckBoxAdv CheckBoxNine;
    private CheckBoxAdv CheckBoxTen;
    private CheckBoxAdv CheckBoxEleven;
    private CheckBoxAdv CheckBoxTwelve;
    private CheckBoxAdv CheckBoxThirteen;
    private CheckBoxAdv CheckBoxFourteen;
    private GroupBox GroupBoxFour;
    private TableLayoutPanel LayoutPanelThree;
    private CheckBoxAdv CheckBoxFifteen;
    private CheckBoxAdv CheckBoxSixteen;
    private CheckBoxAdv CheckBoxSeventeen;
    private CheckBoxAdv CheckBoxEighteen;
    private CheckBoxAdv CheckBoxNineteen;
    private CheckBoxAdv CheckBoxTwenty;
    private CheckBoxAdv CheckBoxTwentyOne;
    private CheckBoxAdv CheckBoxTwentyTwo;
    private CheckBoxAdv CheckBoxTwentyThree;
    private Label ImageLabelTwo;
    private TextBoxExt ContentTextBox;
    private CheckBoxAdv CheckBoxTwentyFour;
    private PictureBox PictureOne;
    private Label LabelOne;
    private TextBoxExt PropertyNameTextBox;
    private CheckBoxAdv CheckBoxTwentyFive;
    private SfButton ButtonFour;
    private Panel PanelOne;
    private TableLayoutPanel LayoutPanelFour;
    private Panel PanelTwo;
    private System.Windows.Forms.ToolTip toolTip;
    private GroupBox GroupBoxFive;
    private TableLayoutPanel LayoutPanelFive;
    private CheckBoxAdv CheckBoxTwentySix;
    private CheckBoxAdv CheckBoxTwentySeven;
    private CheckBoxAdv CheckBoxTwentyEight;
    private CheckBoxAdv CheckBoxTwentyNine;
    private CheckBoxAdv CheckBoxThirty;
    private CheckBoxAdv CheckBoxThirtyOne;
    private CheckBoxAdv CheckBoxThirtyTwo;
    private CheckBoxAdv CheckBoxThirtyThree;
    private SfButton settingsButton;
    private Panel PanelThree;
    private Panel PanelFour;
    private Panel titleBarPanel;
    private SfButton minimizeButton;
    private SfButton closeButton;
    private Label titleLabel;
    private TextBoxExt TextBoxThree;
    private GroupBox GroupBoxSix;
    private TableLayoutPanel LayoutPanelSix;
    private CheckBoxAdv CheckBoxThirtyFour;
    private CheckBoxAdv CheckBoxThirtyFive;
    private CheckBoxAdv CheckBoxThirtySix;
    private Panel PanelFive;
    private Panel PanelSix;
    private Panel PanelSeven;
    private Panel PanelEight;
    private CheckBoxAdv CheckBoxThirtySeven;
    private Label LabelThree;
    private CheckBoxAdv CheckBoxThirtyEight;
    private CheckBoxAdv CheckBoxThirtyNine;
    private PictureBox PictureTwo;
    private Label LabelFour;
    private TextBoxExt FilterTextBox;
    private Label LabelFive;
    private PictureBox PictureThree;
    private CheckBoxAdv CheckBoxForty;
    private PictureBox PictureFour;
    private CheckBoxAdv CheckBoxFortyOne;
    private PictureBox PictureFive;
    private CheckBoxAdv CheckBoxFortyTwo;
    private SfButton ButtonSix;
    private ComboBox presetCombo;
    private SfButton ButtonSeven;
    private Panel PanelNine;
    private SfButton ButtonEight;
    private TextBoxExt TextBoxFive;
    private Label LabelSix;
    private Label LabelSeven;
    private PictureBox PictureSix;
    private PictureBox PictureSeven;
    private PictureBox PictureEight;
    private PictureBox PictureNine;
    private Panel PanelTen;
    private ComboBox SecondComboBox;
    private Label LabelEight;
    private CheckBoxAdv CheckBoxFortyThree;
    private CheckBoxAdv CheckBoxFortyFour;
    private CheckBoxAdv CheckBoxFortyFive;
    private PictureBox PictureTen;
    private CheckBoxAdv CheckBoxFortySix;
    private CheckBoxAdv CheckBoxFortySeven;
    private CheckBoxAdv CheckBoxFortyEight;
    private SfButton ButtonNine;
    private PictureBox PictureEleven;
    private RadioButtonAdv RadioButtonOne;
    private RadioButtonAdv FirstRadio;
    private SfButton ButtonTen;
    private RadioButtonAdv RadioButtonThree;
    private RadioButtonAdv BomStructureRadio;
    private RadioButtonAdv RadioButtonFive;
    private RadioButtonAdv RadioButtonSix;
    private CheckBoxAdv AllLevelsCheck;
    private FlowLayoutPanel FlowPanelOne;
    private FlowLayoutPanel FlowPanelTwo;
    private FlowLayoutPanel FlowPanelThree;
    private RadioButtonAdv RadioButtonSeven;
    private RadioButtonAdv RadioButtonEight;
    private FlowLayoutPanel FlowPanelFour;
    private FlowLayoutPanel FlowPanelFive;
    private ToggleButton OptionOneToggle;
    private FlowLayoutPanel FlowPanelSix;
    private Label LabelNine;
    private ToggleButton OptionTwoToggle;
    private Label LabelTen;
    private RadioButtonAdv RadioButtonNine;
    private RadioButtonAdv RadioButtonTen;

    public FrmMultiExport(Inventor.Application App)
    {
        // The log folder is created before the listener is built, because TextWriterTraceListener
        // opens its file immediately and needs the folder to exist.
        if (!System.IO.Directory.Exists(System.Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\ISM_Export_Logs")))

        {

            _ = System.IO.Directory.CreateDirectory(System.Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\ISM_Export_Logs"));

        }

        string FileNamePath = System.Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\ISM_Export_Logs");

        // Every instance writes to the same fixed file name, IT_MultiExport.log, in that folder.
        FileNamePath = Path.Combine(FileNamePath, $"IT_MultiExport.log");

        traceListener = new TextWriterTraceListener(FileNamePath);

        // Trace.Listeners is shared by the whole process, so after Clear and Add, Trace output
        // from any code in the process goes only to this file until the collection is changed
        // again.
        Trace.Listeners.Clear();
        Trace.Listeners.Add(traceListener);
        // AutoFlush writes each entry to disk at once, so the log is complete even if the host
        // process ends abruptly.
        Trace.AutoFlush = true;
        // A separator line and a timestamp mark the start of each session in the shared log file.
        Trace.TraceInformation($"------------------------------------------------------------------------------------------------------");
        // The timestamp's format string comes from StringTable.hvk.
        Trace.TraceInformation(DateTime.Now.ToString(StringTable.hvk(12747)));

        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMultiExport));

        // The controls only exist after InitializeComponent, so every caption and tooltip
        // assignment below has to follow this call.
        InitializeComponent();

        // Each caption is replaced by the result of Translator.Translate, called with a
        // StringTable key and a numeric id, which overwrites any text the designer set.
        ButtonTwo.Text = Translator.Translate(StringTable.hvk(12757), 11701, "", "");
        exportButton.Text = Translator.Translate(StringTable.hvk(15485), 11702, "", "");
        ButtonTen.Text = Translator.Translate(StringTable.hvk(15749), 11703, "", "");
        LabelFive.Text = Translator.Translate(StringTable.hvk(15765), 11704, "", "");
        CheckBoxForty.Text = Translator.Translate(StringTable.hvk(12308), 11705, "", "");
        CheckBoxFortyTwo.Text = Translator.Translate(StringTable.hvk(12316), 11706, "", "");
        CheckBoxFortyOne.Text = Translator.Translate(StringTable.hvk(12324), 11707, "", "");
        CheckBoxFortyThree.Text = Translator.Translate(StringTable.hvk(16219), 11708, "", "");
        titleLabel.Text = Translator.Translate(StringTable.hvk(16233), 11712, "", "");
        BomStructureRadio.Text = Translator.Translate(StringTable.hvk(16141), 11713, "", "");
        RadioButtonSix.Text = Translator.Translate(StringTable.hvk(12333), 11714, "", "");
        AllLevelsCheck.Text = Translator.Translate(StringTable.hvk(12338), 11715, "", "");
        RadioButtonFive.Text = Translator.Translate(StringTable.hvk(12742), 11716, "", "");
        RadioButtonThree.Text = Translator.Translate(StringTable.hvk(16028), 11717, "", "");
        LabelFour.Text = Translator.Translate(StringTable.hvk(16043), 11718, "", "");
        buildListButton.Text = Translator.Translate(StringTable.hvk(15983), 11719, "", "");
        RadioButtonEight.Text = Translator.Translate(StringTable.hvk(12417), 11720, "", "");
        RadioButtonSeven.Text = Translator.Translate(StringTable.hvk(12424), 11721, "", "");
        RadioButtonOne.Text = Translator.Translate(StringTable.hvk(12442), 11722, "", "");
        FirstRadio.Text = Translator.Translate(StringTable.hvk(12466), 11723, "", "");
        LabelSeven.Text = Translator.Translate(StringTable.hvk(12371), 11725, "", "");
        CheckBoxFortyEight.Text = Translator.Translate(StringTable.hvk(12400), 11726, "", "");
        CheckBoxFortySeven.Text = Translator.Translate(StringTable.hvk(15558), 11727, "", "");
        LabelEight.Text = Translator.Translate(StringTable.hvk(15587), 11728, "", "");
        CheckBoxTwentyFive.Text = Translator.Translate(StringTable.hvk(15605), 11729, "", "");
        LabelOne.Text = Translator.Translate(StringTable.hvk(15629), 11730, "", "");
        ImageLabelOne.Text = Translator.Translate(StringTable.hvk(15669), 11731, "", "");
        CheckBoxTwentyFour.Text = Translator.Translate(StringTable.hvk(16105), 11732, "", "");
        CheckBoxTwo.Text = Translator.Translate(StringTable.hvk(15515), 11733, "", "");
        ImageLabelTwo.Text = Translator.Translate(StringTable.hvk(15548), 11734, "", "");
        CheckBoxThirtySeven.Text = Translator.Translate(StringTable.hvk(15452), 11735, "", "");
        CheckBoxTwentyThree.Text = Translator.Translate(StringTable.hvk(15769), 11736, "", "");

        // SecondComboBox and PictureNine use the same StringTable key but different ids (11790 and
        // 11795).
        toolTip.SetToolTip(SecondComboBox, Translator.Translate(StringTable.hvk(15803), 11790, "", ""));
        toolTip.SetToolTip(CheckBoxTwo, Translator.Translate(StringTable.hvk(15740), 11791, "", ""));
        toolTip.SetToolTip(PropertyNameTextBox, Translator.Translate(StringTable.hvk(15984), 11792, "", ""));
        toolTip.SetToolTip(presetCombo, Translator.Translate(StringTable.hvk(15920), 11793, "", ""));
        toolTip.SetToolTip(ButtonFour, Translator.Translate(StringTable.hvk(16280), 11794, "", ""));
        toolTip.SetToolTip(PictureNine, Translator.Translate(StringTable.hvk(15803), 11795, "", ""));
        toolTip.SetToolTip(ButtonSeven, Translator.Translate(StringTable.hvk(16181), 11796, "", ""));
        toolTip.SetToolTip(ButtonSix, Translator.Translate(StringTable.hvk(12534), 11797, "", ""));

        // Appends a translated suffix to the designer title, passing
        // FendaDor.ProjectManager.ActiveProject as an argument to Translate.
        Text = Text + " - " + Translator.Translate(StringTable.hvk(12762), 5000, FendaDor.ProjectManager.ActiveProject, "");
        // GWLP_HWNDPARENT sets the owner of a top-level window, not its parent. An owned window
        // stays above its owner and is hidden when the owner is minimized. Reading Handle here
        // also forces the form's window handle to be created.
        _ = SetWindowLongPtr64(Handle, GWLParameter.GWLP_HWNDPARENT, new IntPtr(App.MainFrameHWND));
        // ActiveView can throw, and the catch falls back to the application window's own Top; Left
        // below uses the same fallback.
        try
        {
            Top = App.ActiveView.Top;
        }
        catch
        {
            Top = App.Top;
        }
        try
        {
            Left = App.ActiveView.Left;
        }
        catch
        {
            Left = App.Left;
        }
        InventorApp = App;
        // Clicking the path text box runs OnPathEditorClick instead of only placing the caret.
        ContentTextBox.Click += OnPathEditorClick;

        // Each listed group box has its caption cleared and gets OnGroupBoxPaint, which draws an
        // icon in the header strip where the caption would have appeared.
        GroupBoxFour.Text = "";
        GroupBoxFour.Paint += OnGroupBoxPaint;
        GroupBoxThree.Text = "";
        GroupBoxThree.Paint += OnGroupBoxPaint;
        GroupBoxSix.Text = "";
        GroupBoxSix.Paint += OnGroupBoxPaint;
        GroupBoxFive.Text = "";
        GroupBoxFive.Paint += OnGroupBoxPaint;
        GroupBoxTwo.Text = "";
        GroupBoxTwo.Paint += OnGroupBoxPaint;

        AutoScaleMode = AutoScaleMode.Dpi;
        // The same three handlers go on both the panel and the label, so a drag can start on
        // either.
        titleBarPanel.MouseDown += OnTitleBarMouseDown;
        titleBarPanel.MouseMove += OnTitleBarMouseMove;
        titleBarPanel.MouseUp += OnTitleBarMouseUp;
        titleLabel.MouseDown += OnTitleBarMouseDown;
        titleLabel.MouseMove += OnTitleBarMouseMove;
        titleLabel.MouseUp += OnTitleBarMouseUp;

        // The close and minimize buttons each get an enter/leave pair that sets and restores
        // colours, plus a click handler.
        closeButton.MouseEnter += OnCloseButtonMouseEnter;
        closeButton.MouseLeave += OnCloseButtonMouseLeave;
        closeButton.Click += OnCloseButtonClick;
        minimizeButton.MouseEnter += OnMinimizeButtonMouseEnter;
        minimizeButton.MouseLeave += OnMinimizeButtonMouseLeave;
        minimizeButton.Click += OnMinimizeButtonClick;

        // WM_NCHITTEST goes to the window under the cursor, so where a child control covers the
        // edge, the form never sees it. The 4-pixel padding keeps children off the outer strip so
        // the form can answer resize hit tests there.
        Padding = new Padding(4);
        // The form's own BackColor is what shows in that padded strip.
        BackColor = Color.FromArgb(8, 82, 161);
        new PaintEditControls(this);
    }

    protected override void WndProc(ref Message m)
    {
        // The base result is computed first, so any point outside the edge band keeps what
        // WinForms returned, for example the client area.
        base.WndProc(ref m);
        if (m.Msg == NcHitTestMessage)
        {
            // LParam carries screen coordinates with x in the low 16 bits and y in the high 16
            // bits. The cast to short keeps negative values on monitors left of or above the
            // primary one. Example: 0x00C80064 gives x = 100, y = 200.
            Point cursor = new Point((short)((int)m.LParam.ToInt64() & 0xFFFF), (short)(((int)m.LParam.ToInt64() >> 16) & 0xFFFF));
            cursor = PointToClient(cursor);
            // The left and right columns are tested before top and bottom, so the corners take the
            // corner codes. Example: with ClientSize 800×600, client point (2, 598) has X ≤ 5 and
            // Y ≥ 595, so it returns HitTestBottomLeft.
            if (cursor.X <= 5)
            {
                if (cursor.Y <= 5)
                {
                    m.Result = (IntPtr)HitTestTopLeft;
                }
                else if (cursor.Y >= ClientSize.Height - 5)
                {
                    m.Result = (IntPtr)HitTestBottomLeft;
                }
                else
                {
                    m.Result = (IntPtr)HitTestLeft;
                }
            }
            else if (cursor.X >= ClientSize.Width - 5)
            {
                if (cursor.Y <= 5)
                {
                    m.Result = (IntPtr)HitTestTopRight;
                }
                else if (cursor.Y >= ClientSize.Height - 5)
                {
                    m.Result = (IntPtr)HitTestBottomRight;
                }
                else
                {
                    m.Result = (IntPtr)HitTestRight;
                }
            }
            else if (cursor.Y <= 5)
            {
                m.Result = (IntPtr)HitTestTop;
            }
            else if (cursor.Y >= ClientSize.Height - 5)
            {
                m.Result = (IntPtr)HitTestBottom;
            }
        }
    }

    private void OnTitleBarMouseDown(object? sender, MouseEventArgs e)
    {
        // The start position is stored in the sender's coordinates. OnTitleBarMouseMove uses it as
        // the fixed grab offset.
        isDragging = true;
        dragOrigin = e.Location;
    }

    private void OnTitleBarMouseMove(object? sender, MouseEventArgs e)
    {
        if (isDragging)
        {
            // e.X and e.Y are relative to the control that raised the event. New location = old
            // location - grab offset + current offset, which shifts the window by the mouse delta.
            // The same handlers are wired to titleBarPanel and titleLabel, so the offset is relative
            // to whichever of them got the MouseDown.
            Location = new Point((Location.X - dragOrigin.X) + e.X, (Location.Y - dragOrigin.Y) + e.Y);
            // Update repaints any invalid regions at once, so the form is redrawn during the move
            // rather than after the mouse stops.
            base.Update();
        }
    }

    private void OnTitleBarMouseUp(object? sender, MouseEventArgs e)
    {
        // WinForms captures the mouse on MouseDown, so this MouseUp reaches the same control even
        // if the cursor has left it, and the drag always ends.
        isDragging = false;
    }

    private void OnMinimizeButtonMouseEnter(object? sender, EventArgs e)
    {
        // The hover colours set here are replaced by fixed SystemColors on MouseLeave, not by
        // whatever colour the button had before.
        minimizeButton.BackColor = SystemColors.GradientActiveCaption;
        minimizeButton.ForeColor = Color.DarkRed;
    }

    private void OnMinimizeButtonMouseLeave(object? sender, EventArgs e)
    {
        minimizeButton.BackColor = SystemColors.Control;
        minimizeButton.ForeColor = SystemColors.ControlText;
    }

    private void OnMinimizeButtonClick(object? sender, EventArgs e)
    {
        // Minimizes only this form. With the owner set in the constructor, it is also hidden
        // whenever the Inventor frame is minimized.
        WindowState = FormWindowState.Minimized;
    }

    private void OnCloseButtonMouseEnter(object? sender, EventArgs e)
    {
        // Dark red with white text on hover; MouseLeave resets both to the system control colours.
        closeButton.ForeColor = Color.White;
        closeButton.BackColor = Color.DarkRed;
    }

    private void OnCloseButtonMouseLeave(object? sender, EventArgs e)
    {
        closeButton.ForeColor = SystemColors.ControlText;
        closeButton.BackColor = SystemColors.Control;
    }

    private void OnCloseButtonClick(object? sender, EventArgs e)
    {
        // Close runs the form's normal closing sequence and its closing events.
        Close();
    }

    private void OnHelpButtonClick(object? sender, EventArgs e)
    {
        // Opens the help topic whose key comes from StringTable.hvk.
        ITHelpManager.OpenHelp(StringTable.hvk(12682));
    }

    private void OnGroupBoxPaint(object sender, PaintEventArgs e)
    {
        // The icon is chosen by the sending group box's Name, so renaming a box in the designer
        // removes its icon.
        string text3 = ((GroupBox)sender).Name;
        Image image = null;
        string name = null;
        Graphics graphics = e.Graphics;

        string text4 = text3;
        // The nested comparisons act as a five-way match on Name against StringTable keys. A name
        // matching none of them leaves image and name null, and nothing is drawn.
        if (!(text4 == StringTable.hvk(12721)))
        {
            if (!(text4 == StringTable.hvk(12735)))
            {
                if (!(text4 == StringTable.hvk(12613)))
                {
                    if (!(text4 == StringTable.hvk(12619)))
                    {
                        if (text4 == StringTable.hvk(12626))
                        {
                            image = Resources.IDW16;
                            name = StringTable.hvk(16458);
                        }
                    }
                    else
                    {
                        image = Resources.WELT16;
                        name = StringTable.hvk(12544);
                    }
                }
                else
                {
                    image = Resources.abwicklung;
                    name = StringTable.hvk(12656);
                }
            }
            else
            {
                image = Resources.IAM16;
                name = StringTable.hvk(12654);
            }
        }
        else
        {
            image = Resources.IPT16;
            name = StringTable.hvk(12646);
        }

        // The icon is drawn only when a match set both values. DrawImageUnscaled draws it at its
        // native pixel size at (9, 0), the top-left strip where the cleared caption would have
        // been.
        if (image != null && name != null)
        {
            graphics.DrawImageUnscaled(image, new Point(9, 0));
        }
    }
}
