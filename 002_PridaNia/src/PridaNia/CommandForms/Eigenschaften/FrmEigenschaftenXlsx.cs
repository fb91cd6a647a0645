/*
 * Runs a properties export/import dialog for Excel inside Inventor, with a custom header and
 * hand-made window moving and resizing. The main constructor stores the Inventor application and
 * document and keeps only the part of the file name before its first "§". It then fills every
 * caption through Translator, makes Inventor's main frame the window's owner, and wires the header
 * and button handlers. It also installs a keyboard hook on Return that calls HandleEnterKey.
 * WndProc turns a 5-pixel band at the client edges into resize hit-test codes, the header mouse
 * handlers move the form, and OnSplitterPaint draws grip dots on the splitter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using CommonTools;
using IT2023Translate;
using FendaDor;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Eigenschaften
{
    public partial class FrmEigenschaftenXlsx : Form
    {
        #region Constructors

        /// <summary>
        /// Builds only the designed controls: InventorApp, InventorDocument and fileName stay
        /// unset, and no captions, handlers or keyboard hook are set up.
        /// </summary>
        public FrmEigenschaftenXlsx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor prepares a usable dialog, because everything after
        /// InitializeComponent depends on the Inventor application it receives.
        /// </summary>
        public FrmEigenschaftenXlsx(Inventor.Application inventorApp,
            Inventor.Document docVerwenden, string fullFileNameNEU = "")
        {
            InitializeComponent();
            // convey variables
            InventorApp = inventorApp;
            InventorDocument = docVerwenden;
            fileName = fullFileNameNEU;

            if (fullFileNameNEU != string.Empty)
            {
                // RemoveEmptyEntries drops empty pieces, so "C:\a.xlsx§Sheet" gives "C:\a.xlsx",
                // and a leading "§" is skipped before the first piece is taken.
                var spath = fileName.Split("§".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                fileName = spath[0];
            }

            // Each caption passes a source text, either literal or from StringTable.hvk, together
            // with its own number to Translator.Translate.
            this.labelNine.Text = Translator.Translate("Eigenschaften", 11101);
            this.labelTen.Text = Translator.Translate(StringTable.hvk(112151), 11102);
            this.labelEleven.Text = Translator.Translate(StringTable.hvk(116448), 11103);
            this.labelThirteen.Text = Translator.Translate(StringTable.hvk(109682), 11104);
            this.labelFourteen.Text = Translator.Translate(StringTable.hvk(109611), 11105);
            this.labelSecondary.Text = Translator.Translate(StringTable.hvk(116353), 11107);
            this.labelQuaternary.Text = Translator.Translate(StringTable.hvk(116303), 11109);
            this.labelFifteen.Text = Translator.Translate(StringTable.hvk(109658), 11110);
            this.labelTertiary.Text = Translator.Translate(StringTable.hvk(109679), 11111);
            this.labelPrimary.Text = Translator.Translate(StringTable.hvk(109808), 11112);
            this.checkBoxOption.Text = Translator.Translate(StringTable.hvk(109701), 11113);
            this.buttonPrimary.Text = Translator.Translate(StringTable.hvk(121221), 11114);
            this.labelTwelve.Text = Translator.Translate(StringTable.hvk(121225), 11115);
            this.inIdwRadioButton.Text = Translator.Translate(StringTable.hvk(109725), 11116);
            this.drawingViewRadio.Text = Translator.Translate(StringTable.hvk(109745), 11117);

            labelSeventeen.Text =
                Translator.Translate("Anzahl ausgewählter Bedingungen:", 11135);
            labelTitle.Text =
                Translator.Translate("Eigenschaften-Export-Import für Excel", 11126);

            // Appends to the title set by InitializeComponent instead of replacing it, adding a
            // translated project suffix built from the active project.
            this.Text += StringTable.hvk(119214) + IT2023Translate.Translator.Translate("mit IPJ:", 5000, FendaDor.ProjectManager.ActiveProject);

            // keep the dialog owned by the Inventor main window
            User32DllHelper.SetWindowLongPtr64(this.Handle, User32DllHelper.GWLParameter.GWL_HWNDPARENT, (IntPtr)InventorApp.MainFrameHWND);

            this.AutoScaleMode = AutoScaleMode.Dpi;

            // The header panel and the title label share the same three handlers, so a drag can
            // start on either; each handler reads coordinates relative to the control that got the
            // press.
            this.panelHeader.MouseDown += OnHeaderMouseDown;
            this.panelHeader.MouseMove += OnHeaderMouseMove;
            this.panelHeader.MouseUp += OnHeaderMouseUp;

            this.labelTitle.MouseDown += OnHeaderMouseDown;
            this.labelTitle.MouseMove += OnHeaderMouseMove;
            this.labelTitle.MouseUp += OnHeaderMouseUp;

            buttonClose.MouseEnter += OnCloseButtonMouseEnter;
            buttonClose.MouseLeave += OnCloseButtonMouseLeave;
            buttonClose.Click += OnCloseClick;

            buttonStart.MouseEnter += OnStartButtonMouseEnter;
            buttonStart.MouseLeave += OnStartButtonMouseLeave;
            // The start button is wired to minimize the form, not to start an operation.
            buttonStart.Click += OnMinimizeClick;
            linkHelp.Click += OnHelpLinkClick;

            // formcolors
            this.Padding = new Padding(4);
            // The 4-pixel Padding keeps the laid-out children off the form edge, so a band of this
            // blue can show around them as a frame.
            this.BackColor = Color.FromArgb(8, 82, 161);

            // The hook is created, given Return as its only hooked key and wired to HandleEnterKey
            // on KeyUp before hook() installs it; events are then enabled through Activated.
            keyboardHook = new Utilities.GlobalKeyboardHook();
            keyboardHook.HookedKeys.Add(Keys.Return);
            this.keyboardHook.KeyUp += new System.Windows.Forms.KeyEventHandler(HandleEnterKey);
            this.keyboardHook.hook();
            keyboardHook.Activated = true;
        }

        #endregion

        #region Window

        /// <summary>
        /// base.WndProc runs first so the default result stays for interior points and is only
        /// overridden at the edges.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WmNcHitTest)
            {
                // For WM_NCHITTEST, LParam packs screen coordinates with X in the low word and Y
                // in the high word. The short casts keep negative positions on monitors left of or
                // above the primary one, so LParam 0x00C80064 gives (100, 200).
                Point localPoint = new Point(
                    (short)((int)m.LParam.ToInt64() & 0xFFFF),
                    (short)((int)m.LParam.ToInt64() >> 16 & 0xFFFF));
                localPoint = this.PointToClient(localPoint);

                // Corners are tested before the plain edges. With a 400x300 client area, the point
                // (398, 2) has X >= 395 and Y <= 5 and gets HitTopRight, while (200, 150) keeps
                // the base result.
                if (localPoint.X <= 5)
                {
                    if (localPoint.Y <= 5)
                    {
                        m.Result = (IntPtr)HitTopLeft;
                    }
                    else if (localPoint.Y >= ClientSize.Height - 5)
                    {
                        m.Result = (IntPtr)HitBottomLeft;
                    }
                    else
                    {
                        m.Result = (IntPtr)HitLeft;
                    }
                }
                else if (localPoint.X >= ClientSize.Width - 5)
                {
                    if (localPoint.Y <= 5)
                    {
                        m.Result = (IntPtr)HitTopRight;
                    }
                    else if (localPoint.Y >= ClientSize.Height - 5)
                    {
                        m.Result = (IntPtr)HitBottomRight;
                    }
                    else
                    {
                        m.Result = (IntPtr)HitRight;
                    }
                }
                else if (localPoint.Y <= 5)
                {
                    m.Result = (IntPtr)HitTop;
                }
                else if (localPoint.Y >= ClientSize.Height - 5)
                {
                    m.Result = (IntPtr)HitBottom;
                }
            }
        }

        /// <summary>
        /// Stores the press point in the pressed control's coordinates, which the move handler uses
        /// as the fixed grab offset.
        /// </summary>
        private void OnHeaderMouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            dragStartPoint = e.Location;
        }

        private void OnHeaderMouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // The control moves with the form, so e.Location minus the grab point is the
                // pointer's offset since the last step. For example, a press at (30,10) and a move
                // to (35,12) shift the form by (5,2). Update repaints at once so the window
                // doesn't trail behind.
                this.Location = new Point(this.Location.X - dragStartPoint.X + e.X,
                                          this.Location.Y - dragStartPoint.Y + e.Y);
                this.Update();
            }
        }

        private void OnHeaderMouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops later moves without a pressed button from moving the form.
            isDragging = false;
        }

        private void OnStartButtonMouseEnter(object sender, EventArgs e)
        {
            buttonStart.BackColor = SystemColors.GradientActiveCaption;
            buttonStart.ForeColor = Color.DarkRed;
        }

        private void OnStartButtonMouseLeave(object sender, EventArgs e)
        {
            buttonStart.BackColor = SystemColors.Control;
            buttonStart.ForeColor = SystemColors.ControlText;
        }

        private void OnMinimizeClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void OnCloseButtonMouseEnter(object sender, EventArgs e)
        {
            buttonClose.ForeColor = Color.White;
            buttonClose.BackColor = Color.DarkRed;
        }

        private void OnCloseButtonMouseLeave(object sender, EventArgs e)
        {
            buttonClose.ForeColor = SystemColors.ControlText;
            buttonClose.BackColor = SystemColors.Control;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnHelpLinkClick(object sender, EventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("325252");
        }

        private void OnSplitterPaint(object sender, PaintEventArgs e)
        {
            // Each dot's point is the top-left of a 4x4 ellipse, and the side dots lie 10 pixels
            // from the middle one along the splitter.
            SplitContainer container = sender as SplitContainer;
            Point[] dots = new Point[3];
            int width = container.Width;
            int height = container.Height;
            int distance = container.SplitterDistance;
            int splitterWidth = container.SplitterWidth;

            if (container.Orientation == Orientation.Horizontal)
            {
                // In horizontal orientation the splitter is a horizontal bar. With width 400,
                // SplitterDistance 150 and SplitterWidth 6, the middle dot sits at (200,153) and
                // the others at x 190 and 210.
                dots[0] = new Point(width / 2, distance + splitterWidth / 2);
                dots[1] = new Point(dots[0].X - 10, dots[0].Y);
                dots[2] = new Point(dots[0].X + 10, dots[0].Y);
            }
            else
            {
                // In vertical orientation the same three dots are laid out down the splitter,
                // centred at half the container height.
                dots[0] = new Point(distance + splitterWidth / 2, height / 2);
                dots[1] = new Point(dots[0].X, dots[0].Y - 10);
                dots[2] = new Point(dots[0].X, dots[0].Y + 10);
            }

            foreach (Point dot in dots)
            {
                e.Graphics.FillEllipse(SystemBrushes.ActiveCaption, new Rectangle(dot, new Size(4, 4)));
            }
        }

        private void OnSplitContainerRefresh(object sender, EventArgs e)
        {
            // Repaints the whole split container, so dots drawn at an earlier splitter position
            // are painted over.
            this.splitContainer.Refresh();
        }

        #endregion

        #region Fields
        /// <summary>
        /// Its MainFrameHWND becomes the dialog's owner window in the constructor.
        /// </summary>
        private readonly Inventor.Application InventorApp;
        private List<DataTable> SheetTables;
        private DataTable PropertyTable;
        private Control.ControlCollection formControls;
        /// <summary>
        /// Holds only the part before the first "§" of the name passed to the constructor.
        /// </summary>
        private readonly string fileName;
        private bool isFirstShow = true;
        private Inventor.Document InventorDocument;
        private bool isSyncing;
        private bool isDirty;
        private bool isLoaded;
        private int pendingCount;
        private bool isHighlighted;
        private bool isCompact;
        private double dpiScale;
        /// <summary>
        /// Installed in the constructor and reports Return key releases to HandleEnterKey.
        /// </summary>
        private Utilities.GlobalKeyboardHook keyboardHook;

        #region DragableWindow
        /// <summary>
        /// Windows hit-test message and result codes: the HitX values are the standard codes for
        /// the left, right, top and bottom edges and the four corners that WndProc returns.
        /// </summary>
        private const int WmNcHitTest = 0x0084;
        private const int HitLeft = 10;
        private const int HitRight = 11;
        private const int HitTop = 12;
        private const int HitTopLeft = 13;
        private const int HitTopRight = 14;
        private const int HitBottom = 15;
        private const int HitBottomLeft = 16;
        private const int HitBottomRight = 17;
        #endregion

        /// <summary>
        /// Set by a press on the header or title and cleared on release; the move handler only
        /// moves the form while it is set.
        /// </summary>
        private bool isDragging;
        private Point dragStartPoint;
        private bool hasErrors;
        #endregion

        #region Controls
        private IContainer components;
        private CheckBoxAdv checkBoxOption;
        private TextBoxExt textBoxPrimary;
        private Label labelPrimary;
        private SfButton buttonPrimary;
        private TextBoxExt textBoxSecondary;
        private Label labelSecondary;
        private ComboBox comboBoxPrimary;
        private Label labelTertiary;
        private TextBoxExt textBoxTertiary;
        private Label labelQuaternary;
        private PictureBox pictureBoxLogo;
        private TextBoxExt textBoxFive;
        private TextBoxExt textBoxSix;
        private TextBoxExt textBoxSeven;
        private TextBoxExt textBoxEight;
        private TextBoxExt textBoxNine;
        private Label labelNine;
        private Label labelTen;
        private Label labelEleven;
        private Label labelTwelve;
        private Label labelThirteen;
        private Panel panelOptions;
        private RadioButton inIdwRadioButton;
        private RadioButton drawingViewRadio;
        private Label labelFourteen;
        private SfButton buttonSecondary;
        private SfButton buttonTertiary;
        private TextBoxExt subjectTextBox;
        private ToolTip toolTip;
        private PictureBox pictureBoxIcon;
        private SplitContainer splitContainer;
        private ComboBox comboBoxSecondary;
        private Label labelFifteen;
        private Panel panelHeader;
        private Label labelSixteen;
        /// <summary>
        /// Turns light blue with dark red text on hover, and clicking it minimizes the form.
        /// </summary>
        private SfButton buttonStart;
        /// <summary>
        /// Turns dark red with white text on hover, and clicking it closes the form.
        /// </summary>
        private SfButton buttonClose;
        private Label labelTitle;
        private LinkLabel linkHelp;
        private SfButton buttonFifteen;
        private TableLayoutPanel tableLayoutMain;
        private PictureBox pictureBoxTwo;
        private TableLayoutPanel tableLayoutSecondary;
        private FlowLayoutPanel flowLayoutButtons;
        private PictureBox pictureBoxThree;
        /// <summary>
        /// Its caption is the translated "Anzahl ausgewählter Bedingungen:" text set in the
        /// constructor.
        /// </summary>
        private Label labelSeventeen;
        #endregion
    }
}
