/*
 * Renames items in the active Inventor assembly from a borderless WinForms dialog that sits over
 * the Inventor main window. It can change document display names, the part-number property,
 * occurrence browser names, and constraint and joint names. The constructor translates captions
 * and restores two checkbox settings. Load positions the window, reads the option states from a
 * configuration file and, when occurrences are selected, offers the selection as the scope. The
 * first OK click opens one Inventor transaction, hands the form and the selected occurrences to
 * BrowserIAMKonfig.Initialize, and starts a BackgroundWorker. DoWork reads its options from
 * BrowserIAMKonfig and reports progress tagged with a ProgressStage value, which ProgressChanged
 * maps onto three progress bars; closing the form cancels the worker, ends the transaction and
 * saves settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using CommonTools;
using Inventor;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using IO = System.IO;

namespace PridaNia.CommandForms.Browsernamen
{
    /// <summary>
    /// The RB_, CB_ and TB_ controls are public fields, so any code holding this form, such as the
    /// object passed to BrowserIAMKonfig.Initialize, can reach them directly.
    /// </summary>
    public class FrmBrowsernamenIAM : Form
    {
        /// <summary>
        /// The Inventor application from the constructor: it supplies the active document and edit
        /// object, the transaction manager, the main frame handle used as owner window, and the
        /// position used when the saved location is off screen.
        /// </summary>
        private Inventor.Application invApp;
        /// <summary>
        /// Filled in ImportKonfig only when the XML read succeeds; otherwise it stays null, and
        /// createExemplarName then uses each custom entry unchanged as the property name.
        /// </summary>
        private DataTable itvarTable;
        /// <summary>
        /// Copied from the constructor argument; when true, RunWorkerCompleted closes the form once
        /// a run ends.
        /// </summary>
        private bool exitAfterWorkFinished;
        /// <summary>
        /// Set first thing in FormClosing so that progress events still queued from the worker no
        /// longer touch controls being torn down.
        /// </summary>
        private bool exitStarted;
        /// <summary>
        /// Created in SetupWindow; its colour is also the form's back colour, which shows through
        /// the 4-pixel padding as a frame, and panelBottom_Paint draws the separator line with it.
        /// </summary>
        private System.Drawing.Pen borderPen;
        /// <summary>
        /// Gates the resize hit-testing in WndProc; Load passes false, so the edges do not resize
        /// the window.
        /// </summary>
        private bool isSizeable;
        /// <summary>
        /// Win32 non-client hit-test message (0x84) and the standard hit-test codes; returning one
        /// of the HT values tells Windows the cursor is on that border, which lets a borderless
        /// form be resized.
        /// </summary>
        private const int WM_NCHITTEST = 132;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// True between MouseDown and MouseUp on the title panel or title label; while it is set,
        /// MouseMove moves the form.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Press position in the client coordinates of the control that was pressed, used as the
        /// anchor for the drag offset.
        /// </summary>
        private System.Drawing.Point dragStart;
        /// <summary>
        /// Started lazily by the first OK click against the active document and ended only in
        /// FormClosing, so every run made in one dialog session falls inside this single
        /// transaction.
        /// </summary>
        private Inventor.Transaction transaction;
        private IContainer components;
        public RadioButtonAdv radioNone;
        public CheckBoxAdv CB_Abhängigkeitsname;
        private SfButton btnCancel;
        public RadioButtonAdv rbNurAktiveBaugruppe;
        public RadioButtonAdv rbAlleBaugruppen;
        /// <summary>
        /// Its DoWork, ProgressChanged and RunWorkerCompleted handlers are attached in
        /// InitializeComponent and detached in FormClosing.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Three bars: assemblies, occurrences (also used for document passes) and constraints;
        /// ProgressChanged alone sets their ranges and values.
        /// </summary>
        private ProgressBarAdv progressBarAssemblies;
        private Label labelAssemblies;
        private Label labelOccurrences;
        private ProgressBarAdv progressBarOccurrences;
        private Label labelConstraints;
        private ProgressBarAdv progressBarConstraints;
        private PictureBox pictureBox;
        public RadioButtonAdv RB_Dateiname;
        public RadioButtonAdv RB_Bauteilnummer;
        public RadioButtonAdv RB_Bezeichnung;
        public RadioButtonAdv RB_BenutzerdefBrowsername;
        public TextBoxExt TB_Trennzeichen;
        public Label label10;
        public Label label_benutzerdef;
        public CheckBoxAdv CB_Bauteilnummer;
        public CheckBoxAdv CB_Displayname;
        public TextBoxExt TB_Präfixtrenner;
        public Label label1;
        public CheckBoxAdv cbVirtuelleKompIgnorieren;
        public Label label64;
        public Label label63;
        public TextBoxExt TB_Trennzeichen_Exemplarzähler;
        public CheckBoxAdv CB_Displayname_wie_konfig;
        public RadioButtonAdv RB_Leeren;
        internal RadioButtonAdv radioCurrentSelection;
        private Panel panelBottom;
        private Panel panelContent;
        private Label labelHeaderConstraints;
        private Label labelHeaderBrowserNames;
        private Label labelHeaderPartNumber;
        private Label labelHeaderDisplayNames;
        private Label labelHeaderScope;
        private LinkLabel linkHelp;
        private Label labelTitle;
        private Button btnClose;
        private Button btnMinimize;
        private Label labelSubtitle;
        private Panel panelTitle;
        private SfButton btnHelp;
        public CheckBoxAdv cbNormteileIgnorieren;
        public SfButton btnOK;
        private TableLayoutPanel tableBrowserNames;
        private FlowLayout flowLayout;
        public CheckBoxAdv CB_Exemplareigenschaften_Vor_Iprops;
        private TableLayoutPanel tableProgress;

        /// <summary>
        /// closeOnRunWorkerComplete lets a caller run the dialog so that it closes itself after a
        /// finished run.
        /// </summary>
        public FrmBrowsernamenIAM(Inventor.Application oApp, bool closeOnRunWorkerComplete = false)
        {
            invApp = oApp;
            exitAfterWorkFinished = closeOnRunWorkerComplete;
            // Must come before the caption assignments below, because the controls are created
            // only here.
            InitializeComponent();
            // Each translated text replaces the placeholder caption set by InitializeComponent;
            // the second argument is the translation id and the last two are placeholder
            // arguments, unused here.
            radioNone.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111683), 11300, "", "");
            RB_Leeren.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111710), 11301, "", "");
            RB_Dateiname.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110183), 11302, "", "");
            label10.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113898), 11303, "", "");
            RB_Bauteilnummer.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110231), 11304, "", "");
            RB_Bezeichnung.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110250), 11305, "", "");
            RB_BenutzerdefBrowsername.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111653), 11306, "", "");
            label_benutzerdef.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111678), 11307, "", "");
            label63.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111868), 11308, "", "");
            label64.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111761), 11309, "", "");
            CB_Displayname.Text = IT2023Translate.Translator.Translate(StringTable.hvk(112069), 11310, "", "");
            CB_Displayname_wie_konfig.Text = IT2023Translate.Translator.Translate(StringTable.hvk(112093), 11311, "", "");
            radioCurrentSelection.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111735), 11312, "", "");
            cbNormteileIgnorieren.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111624), 11313, "", "");
            cbVirtuelleKompIgnorieren.Text = IT2023Translate.Translator.Translate(StringTable.hvk(112001), 11314, "", "");
            rbAlleBaugruppen.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111948), 11315, "", "");
            rbNurAktiveBaugruppe.Text = IT2023Translate.Translator.Translate(StringTable.hvk(109972), 11316, "", "");
            labelHeaderConstraints.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110001), 11317, "", "");
            labelHeaderBrowserNames.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110285), 11318, "", "");
            labelHeaderPartNumber.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110335), 11319, "", "");
            labelHeaderDisplayNames.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113812), 11320, "", "");
            labelConstraints.Text = IT2023Translate.Translator.Translate(StringTable.hvk(113758), 11321, "", "");
            labelOccurrences.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111235), 11322, "", "");
            labelAssemblies.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111152), 11323, "", "");
            labelHeaderScope.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110904), 11324, "", "");
            CB_Abhängigkeitsname.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111319), 11325, "", "");
            CB_Bauteilnummer.Text = IT2023Translate.Translator.Translate(StringTable.hvk(111900), 11326, "", "");
            label1.Text = IT2023Translate.Translator.Translate(StringTable.hvk(118396), 11327, "", "");
            btnOK.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110973), 11328, "", "");
            labelTitle.Text = IT2023Translate.Translator.Translate(StringTable.hvk(110857), 11331, "", "");
            // Reading this.Handle creates the window handle; setting GWL_HWNDPARENT makes the
            // Inventor main frame the owner window, so the dialog stays in front of Inventor and
            // minimizes with it.
            User32DllHelper.SetWindowLongPtr64(this.Handle, User32DllHelper.GWLParameter.GWL_HWNDPARENT, (IntPtr)oApp.MainFrameHWND);
            // These two settings override the designer defaults (both checked) and are the only
            // options persisted in user settings; ImportKonfig never touches them, and FormClosing
            // writes them back.
            cbVirtuelleKompIgnorieren.Checked = Properties.Settings.Default.BrowsernamenIAM_VirtuelleIgnorieren;
            cbNormteileIgnorieren.Checked = Properties.Settings.Default.BrowsernamenIAM_NormteileIgnorieren;
        }

        /// <summary>
        /// Builds the custom window chrome that FormBorderStyle.None requires: title-bar dragging,
        /// close and minimize buttons with hover colours, the help link, a painted frame and the
        /// start location.
        /// </summary>
        private void SetupWindow(System.Drawing.Point lastLocation, System.Drawing.Size formMinSize, bool sizeable)
        {
            isSizeable = sizeable;
            panelTitle.MouseDown += titleBar_MouseDown;
            panelTitle.MouseMove += titleBar_MouseMove;
            panelTitle.MouseUp += titleBar_MouseUp;
            labelTitle.MouseDown += titleBar_MouseDown;
            labelTitle.MouseMove += titleBar_MouseMove;
            labelTitle.MouseUp += titleBar_MouseUp;
            btnClose.MouseEnter += btnClose_MouseEnter;
            btnClose.MouseLeave += btnClose_MouseLeave;
            btnClose.Click += btnClose_Click;
            btnMinimize.MouseEnter += btnMinimize_MouseEnter;
            btnMinimize.MouseLeave += btnMinimize_MouseLeave;
            btnMinimize.Click += btnMinimize_Click;
            linkHelp.Click += linkHelp_Click;
            // Client controls are inset by 4 pixels, so the back colour set next shows around them
            // as the window frame.
            this.Padding = new Padding(4);
            borderPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(8, 82, 161), 1f);
            this.BackColor = borderPen.Color;
            panelBottom.Paint += panelBottom_Paint;

            // A saved location counts as visible only if its top-left point lies inside the
            // working area of some screen.
            System.Drawing.Point location = lastLocation;
            bool isOnScreen = false;
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(location))
                {
                    isOnScreen = true;
                    break;
                }
            }
            // Example: a position saved as (-1500, 40) while only one screen covering
            // (0,0)-(1920,1040) remains puts the form 100 pixels right of and below Inventor's
            // top-left corner instead.
            if (!isOnScreen)
                location = new System.Drawing.Point(invApp.Left + 100, invApp.Top + 100);
            this.Location = location;
            // With sizeable false, as Load passes it, the designer's MinimumSize of 484 x 770
            // stays in force and the 484 x 810 argument is ignored.
            if (sizeable)
                this.MinimumSize = formMinSize;
        }

        /// <summary>
        /// Draws a single horizontal line along the top of the bottom panel, separating the buttons
        /// and progress area from the content.
        /// </summary>
        private void panelBottom_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            // With the 1-pixel pen, (int)1f / 2 is 0, so the line runs from (0, 0) to
            // (panel.Width, 0).
            int offset = (int)borderPen.Width / 2;
            System.Drawing.Point[] points = new System.Drawing.Point[2];
            points[0] = new System.Drawing.Point(2 * offset, offset);
            points[1] = new System.Drawing.Point(panel.Width - 2 * offset, offset);
            e.Graphics.DrawLines(borderPen, points);
        }

        /// <summary>
        /// The default handling runs first; when resizing is enabled, the hit-test result is then
        /// replaced for points within 5 pixels of the client edges.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            if (!isSizeable || m.Msg != WM_NCHITTEST)
                return;

            // LParam packs the screen position of the cursor, with x in the low 16 bits and y in
            // the next 16.
            System.Drawing.Point cursor = new System.Drawing.Point((int)m.LParam.ToInt64() & 0xFFFF, (int)m.LParam.ToInt64() >> 16 & 0xFFFF);
            cursor = this.PointToClient(cursor);
            // Corners are tested before plain edges. Example with a 484 x 824 client area: cursor
            // at (2, 820) gives X <= 5 and Y >= 819, so HTBOTTOMLEFT; (200, 3) gives HTTOP; (200,
            // 400) keeps the default result.
            if (cursor.X <= 5)
            {
                if (cursor.Y <= 5)
                    m.Result = (IntPtr)HTTOPLEFT;
                else if (cursor.Y >= this.ClientSize.Height - 5)
                    m.Result = (IntPtr)HTBOTTOMLEFT;
                else
                    m.Result = (IntPtr)HTLEFT;
            }
            else if (cursor.X >= this.ClientSize.Width - 5)
            {
                if (cursor.Y <= 5)
                    m.Result = (IntPtr)HTTOPRIGHT;
                else if (cursor.Y >= this.ClientSize.Height - 5)
                    m.Result = (IntPtr)HTBOTTOMRIGHT;
                else
                    m.Result = (IntPtr)HTRIGHT;
            }
            else if (cursor.Y <= 5)
                m.Result = (IntPtr)HTTOP;
            else if (cursor.Y >= this.ClientSize.Height - 5)
                m.Result = (IntPtr)HTBOTTOM;
        }

        /// <summary>
        /// Shared by panelTitle and labelTitle; each handler receives coordinates relative to the
        /// control that raised the event.
        /// </summary>
        private void titleBar_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            dragStart = e.Location;
        }

        private void titleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // Moves the form by the distance the cursor has moved from the press point.
                // Example: pressed at (50, 10), now at (60, 15), so the form moves 10 right and 5
                // down; because the control moves with the form, the press point stays under the
                // cursor.
                this.Location = new System.Drawing.Point(this.Location.X - dragStart.X + e.X, this.Location.Y - dragStart.Y + e.Y);
                // Repaints immediately so the window follows the mouse without lagging behind.
                this.Update();
            }
        }

        private void titleBar_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }

        private void btnMinimize_MouseEnter(object sender, EventArgs e)
        {
            btnMinimize.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnMinimize.ForeColor = System.Drawing.Color.DarkRed;
        }

        private void btnMinimize_MouseLeave(object sender, EventArgs e)
        {
            btnMinimize.BackColor = System.Drawing.SystemColors.Control;
            btnMinimize.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Hover colours are set on enter and reset to the system colours on leave, giving the flat
        /// close button a highlight.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.ForeColor = System.Drawing.Color.White;
            btnClose.BackColor = System.Drawing.Color.DarkRed;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            btnClose.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkHelp_Click(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(118666));
        }

        /// <summary>
        /// SetupWindow must run first because it wires the title bar and places the window before
        /// any message box is shown over it.
        /// </summary>
        public void FrmBrowserIAM_Load(object sender, EventArgs e)
        {
            SetupWindow(Properties.Settings.Default.BrowsernamenIAM_LetztePos, new System.Drawing.Size(484, 810), false);
            ImportKonfig();

            // Documents with iLogic rules get a warning: Cancel closes the dialog, while OK
            // continues with the part-number option unchecked and tinted, so that step runs only
            // if the user checks it again.
            if (ILogicTools.DocumentHasIlogicRules((Inventor.Document)invApp.ActiveDocument) == true)
            {
                var result = MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(118614), 10513, "", ""), StringTable.hvk(114829), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    Close();
                    return;
                }
                CB_Bauteilnummer.Checked = false;
                CB_Bauteilnummer.BackColor = System.Drawing.Color.MistyRose;
            }
            // A direct cast, so a non-assembly active document throws an InvalidCastException
            // here.
            Inventor.AssemblyDocument assmDoc = (AssemblyDocument)invApp.ActiveDocument;
            // The active project name is inserted into the translated caption as its placeholder
            // argument.
            this.Text = this.Text + StringTable.hvk(114844) + IT2023Translate.Translator.Translate(StringTable.hvk(121313), 5000, FendaDor.ProjectManager.ActiveProject, "");
            List<ComponentOccurrence> selectedOccurrences = new List<ComponentOccurrence>();
            // Only component occurrences in the select set are counted; other selected objects
            // such as faces or constraints are ignored.
            if (assmDoc.SelectSet.Count > 0)
            {
                foreach (object obj in assmDoc.SelectSet)
                    if (!(obj is ComponentOccurrence))
                        continue;
                    else
                        selectedOccurrences.Add((ComponentOccurrence)obj);
            }
            // With at least one occurrence selected, the selection option is enabled, becomes the
            // checked scope, and its caption shows the count; otherwise it stays disabled as set
            // in the designer.
            if (selectedOccurrences.Count > 0)
            {
                radioCurrentSelection.Enabled = true;
                radioCurrentSelection.Checked = true;
                radioCurrentSelection.Text = IT2023Translate.Translator.Translate(StringTable.hvk(121096), 11332, selectedOccurrences.Count.ToString(), "");
            }
        }

        /// <summary>
        /// Restores the dialog options from a configuration file and builds the preview text and
        /// the property-name mapping table.
        /// </summary>
        public void ImportKonfig()
        {
            string csv;

            string configIniFile = StringTable.hvk(121364);
            // Each flag is cleared first and then read; if the read throws or the text is not a
            // boolean, Convert.ToBoolean fails and the catch leaves the control unchecked.
            // Example: "True" or "true" checks it, while "1" or "yes" throws a FormatException and
            // leaves it cleared.
            CB_Displayname.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121393), out csv);
                CB_Displayname.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            CB_Displayname_wie_konfig.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121811), out csv);
                CB_Displayname_wie_konfig.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            CB_Bauteilnummer.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121855), out csv);
                CB_Bauteilnummer.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            radioNone.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121749), out csv);
                radioNone.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            RB_Leeren.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121764), out csv);
                RB_Leeren.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            RB_Dateiname.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121774), out csv);
                RB_Dateiname.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            RB_Bauteilnummer.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121779), out csv);
                RB_Bauteilnummer.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            RB_Bezeichnung.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121676), out csv);
                RB_Bezeichnung.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            RB_BenutzerdefBrowsername.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121683), out csv);
                RB_BenutzerdefBrowsername.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            CB_Abhängigkeitsname.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121717), out csv);
                CB_Abhängigkeitsname.Checked = Convert.ToBoolean(csv);
            }
            catch
            {
            }

            // Read without a fallback or try block; the value also joins the custom items in the
            // preview built below.
            string trennzeichen;
            FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121603), out trennzeichen);
            TB_Trennzeichen.Text = trennzeichen;

            string prefixdistance;
            FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(122063), out prefixdistance);
            TB_Präfixtrenner.Text = prefixdistance;

            // The three custom items are kept as a string[3] in the radio button's Tag; empty
            // reads give empty entries.
            string[] itvars = { "", "", "" };
            FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121644), out string itvar1);
            FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121619), out string itvar2);
            FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(122092), out string itvar3);
            itvars[0] = itvar1;
            itvars[1] = itvar2;
            itvars[2] = itvar3;
            RB_BenutzerdefBrowsername.Tag = itvars;

            // An empty counter separator falls back to a default string from StringTable.
            string viewdistance;
            FendaDor.Configuration.ReadLine(configIniFile, StringTable.hvk(121986), out viewdistance);
            if (viewdistance.Length == 0)
                viewdistance = StringTable.hvk(121923);
            TB_Trennzeichen_Exemplarzähler.Text = viewdistance;

            // The preview wraps each custom item in the same StringTable string and joins items
            // with the separator; items two and three are added only when non-empty. Example:
            // items "A", "B" and "" with separator "-" and wrapper q give qAq-qBq.
            label_benutzerdef.Tag = StringTable.hvk(121961) + itvars[0] + StringTable.hvk(121961);
            if (itvars[1] != "")
                label_benutzerdef.Tag = label_benutzerdef.Tag + trennzeichen + StringTable.hvk(121961) + itvars[1] + StringTable.hvk(121961);
            if (itvars[2] != "")
                label_benutzerdef.Tag = label_benutzerdef.Tag + trennzeichen + StringTable.hvk(121961) + itvars[2] + StringTable.hvk(121961);

            // The preview is shown only while the custom option is checked;
            // RB_BenutzerdefBrowsername_CheckChanged keeps it in sync afterwards.
            if (RB_BenutzerdefBrowsername.Checked)
                label_benutzerdef.Text = (string)label_benutzerdef.Tag;
            else
                label_benutzerdef.Text = "";

            // Read from a second configuration source; when ReadLine returns false, itvarTable
            // keeps its previous value, null on the first load.
            if (FendaDor.Configuration.ReadLine(StringTable.hvk(119332), StringTable.hvk(119780), out string xml))
                this.itvarTable = FendaDor.ConfigurationConverters.Xml2DataTable(StringTable.hvk(119696), xml);
        }

        /// <summary>
        /// Checking the second display-name option disables the first; unchecking it enables the
        /// first again.
        /// </summary>
        private void CB_Displayname_wie_konfig_CheckedChanged(object sender, EventArgs e) =>
            CB_Displayname.Enabled = CB_Displayname_wie_konfig.Checked == false;

        /// <summary>
        /// The first click starts a run and changes the button caption; later clicks, while the
        /// caption differs from the translated start text, request cancellation instead.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An assembly being edited in place takes priority over the active document; with
            // neither an assembly, the click does nothing.
            if (!(invApp.ActiveEditObject is AssemblyDocument assmDoc))
                if (!(invApp.ActiveDocument is AssemblyDocument activeAssmDoc))
                    return;
                else
                    assmDoc = activeAssmDoc;

            // Opened once and reused for later runs; FormClosing ends it.
            if (this.transaction == null)
                this.transaction = invApp.TransactionManager.StartTransaction(invApp.ActiveDocument, StringTable.hvk(119908));
            try
            {
                // RunWorkerCompleted sets the caption back with translation id 11333, which makes
                // the next click start a run again. In the cancel branch, CancelAsync only raises
                // CancellationPending, which the worker loops poll before each item.
                if (btnOK.Text == IT2023Translate.Translator.Translate(StringTable.hvk(119817), 11333, "", ""))
                {
                    btnOK.Text = StringTable.hvk(119841);

                    List<object> selectedEntities = new List<object>();

                    // Only occurrences from the select set are handed over; any other selected
                    // objects are left out.
                    foreach (object obj in assmDoc.SelectSet)
                        if (!(obj is ComponentOccurrence))
                            continue;
                        else
                            selectedEntities.Add(obj);

                    BrowserIAMKonfig.Initialize(this, selectedEntities);

                    // Calling RunWorkerAsync on a busy worker throws InvalidOperationException, so
                    // a running job is never started twice.
                    if (!this.backgroundWorker.IsBusy)
                        this.backgroundWorker.RunWorkerAsync();
                }
                else
                    if (this.backgroundWorker.IsBusy)
                        this.backgroundWorker.CancelAsync();
            }
            catch { }
        }

        /// <summary>
        /// Chooses one of three scopes, the active assembly only, the assembly with all its
        /// sub-assemblies, or the preselected entities, and stops at the first step that sees a
        /// cancellation request.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The reset reports carry 1 instead of 0 because ProgressChanged ignores a value of 0.
            backgroundWorker.ReportProgress(1, ProgressStage.AssemblyResetBar);
            backgroundWorker.ReportProgress(1, ProgressStage.OccurrenceResetBar);
            backgroundWorker.ReportProgress(1, ProgressStage.ConstraintResetBar);

            // Same choice as btnOK_Click: the in-place edit object if it is an assembly, else the
            // active document.
            AssemblyDocument oAssmDoc;
            if (invApp.ActiveEditObject is AssemblyDocument)
                oAssmDoc = (AssemblyDocument)invApp.ActiveEditObject;
            else
                oAssmDoc = (AssemblyDocument)invApp.ActiveDocument;

            string DocName = "";

            // An assembly that has not been saved has no file on disk, so DocName stays empty and
            // its part number is left unchanged.
            if (IO.File.Exists(oAssmDoc.FullFileName))
                DocName = IO.Path.GetFileNameWithoutExtension(oAssmDoc.FullFileName);

            // Inventor collections are 1-based, so index 3 is the third property set of the top
            // assembly.
            if (BrowserIAMKonfig.BauteilnummerGleichDateiname)
                if (DocName.Length > 0)
                    if (!IsContentOrFactory((ComponentDefinition)oAssmDoc.ComponentDefinition)) //Content Center Dateien und Werkstücke nicht anrühren
                        oAssmDoc.PropertySets[3][StringTable.hvk(120239)].Value = DocName;

            // Assigning an empty display name is attempted for the top assembly; failures are
            // swallowed.
            if (BrowserIAMKonfig.DisplaynameDerKomponenteGleichDateiname)
                try
                {
                    oAssmDoc.DisplayName = "";
                }
                catch { }
            else if (BrowserIAMKonfig.DisplaynameDerKomponenteWieBrowsername)
            {
                // Sets the computed name only when it is non-empty and differs from the current
                // one.
                string DisplayName = DocumentBrowsernamen((Inventor.Document)oAssmDoc);
                try
                {
                    if (DisplayName.Length > 0)
                        if (oAssmDoc.DisplayName != DisplayName)
                            oAssmDoc.DisplayName = DisplayName;
                }
                catch { }
            }

            // Order in the active-only scope: display names of referenced documents, part numbers,
            // occurrence names, then constraint names, so constraint names are built from the
            // occurrence names that were just set. A false return means cancellation and ends the
            // work.
            if (BrowserIAMKonfig.NurAktiveBaugruppe)
            {
                if (!EntwurfsansichtenUmbenennen(oAssmDoc))
                    return;

                if (!BauteilnummernSetzen(oAssmDoc))
                    return;

                // Reports one assembly, so the assemblies bar runs from 1 to 1.
                backgroundWorker.ReportProgress(1, ProgressStage.AssemblyScanSetup);
                if (!ExemplareUmbenennen(oAssmDoc))
                    return;

                backgroundWorker.ReportProgress(1, ProgressStage.AssemblyScanProgress);
                AbhängigkeitenUmbenennen(oAssmDoc.ComponentDefinition);
                return;
            }

            // With neither the selection scope nor the all-assemblies scope set, nothing beyond
            // the top assembly's own part number and display name is changed.
            if (!BrowserIAMKonfig.nurAusgewählteExemplare && !BrowserIAMKonfig.AlleGeöffnetenBaugruppen)
                return;

            List<AssemblyDocument> iamDocuments = new List<AssemblyDocument>();
            // UnterbaugruppenListe collects the top assembly and its sub-assemblies, then every
            // document pass runs over all of them before any occurrence or constraint renaming
            // starts.
            if (BrowserIAMKonfig.AlleGeöffnetenBaugruppen)
            {
                UnterbaugruppenListe(oAssmDoc, iamDocuments);
                int nbr_iamdocs = iamDocuments.Count;
                for (int i1 = 0; i1 < nbr_iamdocs; i1++)
                {
                    if (!EntwurfsansichtenUmbenennen(iamDocuments[i1]))
                        return;

                    if (!BauteilnummernSetzen(iamDocuments[i1]))
                        return;
                }

                // Example: three assemblies set the assemblies bar to 1..3, and each assembly then
                // reports its position 1, 2, 3 before its occurrences and constraints are renamed.
                backgroundWorker.ReportProgress(nbr_iamdocs, ProgressStage.AssemblyScanSetup);
                for (int i1 = 0; i1 < nbr_iamdocs; i1++)
                {
                    backgroundWorker.ReportProgress(i1 + 1, ProgressStage.AssemblyScanProgress);
                    if (!ExemplareUmbenennen(iamDocuments[i1]))
                        return;

                    if (!AbhängigkeitenUmbenennen(iamDocuments[i1].ComponentDefinition))
                        return;
                }
                return;
            }

            // First pass over the preselection: display name and part number of each selected
            // occurrence's document; errors in one step do not block the other.
            foreach (var ographEintrag in BrowserIAMKonfig.Vorauswahl)
            {
                if (this.backgroundWorker.CancellationPending)
                    return;

                if (ographEintrag is ComponentOccurrence compOcc)
                {
                    Inventor.Document oCompDoc = (Inventor.Document)compOcc.Definition.Document;
                    try
                    {
                        if (BrowserIAMKonfig.DisplaynameDerKomponenteGleichDateiname)
                            DisplaynameDerKomponenteLeeren(oCompDoc);
                        else if (BrowserIAMKonfig.DisplaynameDerKomponenteWieBrowsername)
                            ChangeDisplayName(oCompDoc);
                    }
                    catch { }
                    try
                    {
                        if (BrowserIAMKonfig.BauteilnummerGleichDateiname)
                            SetPartNumberToFileName(oCompDoc);
                    }
                    catch { }
                }
            }

            // Second pass renames the selected occurrences, after their documents have been
            // updated.
            foreach (var ographEintrag in BrowserIAMKonfig.Vorauswahl)
            {
                if (this.backgroundWorker.CancellationPending)
                    return;

                if (ographEintrag is ComponentOccurrence compOcc)
                    ExemplarKnotenUmbenennen(compOcc);
            }

            // Last pass renames selected constraints and joints, so their names use the occurrence
            // names set in the previous pass.
            foreach (var ographEintrag in BrowserIAMKonfig.Vorauswahl)
            {
                if (this.backgroundWorker.CancellationPending)
                    return;

                if (ographEintrag is AssemblyConstraint constraint)
                    AbhängigkeitUmbenennen(constraint);
                else if (ographEintrag is AssemblyJoint gelenk)
                    GelenkUmbenennen(gelenk);
            }
        }

        /// <summary>
        /// Returns false only on cancellation; when the option is off it returns true without
        /// reporting progress.
        /// </summary>
        private bool BauteilnummernSetzen(AssemblyDocument assmDoc)
        {
            if (BrowserIAMKonfig.BauteilnummerGleichDateiname)
            {
                // Sets the occurrences bar to 1..count of the directly referenced documents, then
                // reports 1-based positions; a failing document is skipped.
                backgroundWorker.ReportProgress(assmDoc.ReferencedDocuments.Count, ProgressStage.ReferenceCountDocuments);
                int nbr = 0;
                foreach (Inventor.Document oCompDoc in assmDoc.ReferencedDocuments)
                {
                    if (this.backgroundWorker.CancellationPending)
                        return false;

                    backgroundWorker.ReportProgress(++nbr, ProgressStage.DocumentRenameProgress);
                    try
                    {
                        SetPartNumberToFileName(oCompDoc);
                    }
                    catch { }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true at once when neither display-name option is set; otherwise the clear option
        /// wins over the browser-name option for each referenced document.
        /// </summary>
        private bool EntwurfsansichtenUmbenennen(AssemblyDocument assmDoc)
        {
            if (!BrowserIAMKonfig.DisplaynameDerKomponenteGleichDateiname)
                if (!BrowserIAMKonfig.DisplaynameDerKomponenteWieBrowsername)
                    return true;

            int nbr = 0;
            // Example: five referenced documents give a bar of 1..5 and reports 1 to 5, one before
            // each document.
            backgroundWorker.ReportProgress(assmDoc.ReferencedDocuments.Count, ProgressStage.ReferenceCountOccurrences);
            foreach (Inventor.Document oCompDoc in assmDoc.ReferencedDocuments)
            {
                if (this.backgroundWorker.CancellationPending)
                    return false;

                backgroundWorker.ReportProgress(++nbr, ProgressStage.DocumentRenameStep);
                try
                {
                    if (BrowserIAMKonfig.DisplaynameDerKomponenteGleichDateiname)
                        DisplaynameDerKomponenteLeeren(oCompDoc);
                    else if (BrowserIAMKonfig.DisplaynameDerKomponenteWieBrowsername)
                        ChangeDisplayName(oCompDoc);
                }
                catch { }
            }

            return true;
        }

        /// <summary>
        /// Only modifiable documents are touched; turning off DisplayNameOverridden lets Inventor
        /// show its default name again.
        /// </summary>
        private void DisplaynameDerKomponenteLeeren(Inventor.Document document)
        {
            if (document.IsModifiable)
                if (BrowserIAMKonfig.DisplaynameDerKomponenteGleichDateiname)
                    try
                    {
                        if (document.DisplayNameOverridden)
                            document.DisplayNameOverridden = false;
                    }
                    catch { }
        }

        /// <summary>
        /// Read-only documents are skipped, and so are documents that IsContentOrFactory matches.
        /// </summary>
        private void ChangeDisplayName(Inventor.Document document)
        {
            if (!document.IsModifiable)
                return;
            if (IsContentOrFactory(document)) //Content Center Dateien und Werkstücke nicht anrühren
                return;
            string DisplayName = DocumentBrowsernamen(document);

            try
            {
                // An empty computed name never overwrites the current display name, and an equal
                // one is not written again.
                if (DisplayName.Length > 0)
                    if (document.DisplayName != DisplayName)
                        document.DisplayName = DisplayName;
            }
            catch { }
        }

        /// <summary>
        /// Copies the file name without extension into a document property; an unsaved document has
        /// no file name and uses its display name instead, and with both empty nothing changes.
        /// Example: a file named Bracket.ipt gives Bracket.
        /// </summary>
        private void SetPartNumberToFileName(Inventor.Document document)
        {
            var DocName = IO.Path.GetFileNameWithoutExtension(document.FullFileName);
            if (DocName.Length == 0)
            {
                if (document.DisplayName.Length <= 0)
                    return;
                DocName = document.DisplayName;
            }
            if (document.IsModifiable)
                if (!IsContentOrFactory(document)) //Content Center Dateien und Werkstücke nicht anrühren
                {
                    try
                    {
                        PropertySet propertyset = document.PropertySets[3];
                        // Writes only when the value differs, so documents already in line are not
                        // modified; any failure, including a missing property, is swallowed.
                        if ((string)propertyset[StringTable.hvk(125138)].Value != DocName)
                            propertyset[StringTable.hvk(125138)].Value = DocName;
                    }
                    catch { }
                }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns, whether it finished, was cancelled or threw.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (base.IsDisposed || base.Disposing)
                return;

            // Restoring the start caption makes the next OK click start a new run.
            btnOK.Text = IT2023Translate.Translator.Translate(StringTable.hvk(125419), 11333, "", "");

            // Every preselected entry is put back into the active document's select set.
            ObjectCollection objColl = invApp.TransientObjects.CreateObjectCollection();
            foreach (object oEntry in BrowserIAMKonfig.Vorauswahl)
                objColl.Add(oEntry);
            ((Inventor.Document)invApp.ActiveDocument).SelectSet.SelectMultiple(objColl);

            // Only when the constructor was asked to close after the work.
            if (exitAfterWorkFinished)
                this.Close();
        }

        /// <summary>
        /// Depth-first, with each parent added before its children. ReferencedDocuments lists
        /// direct references and nothing removes duplicates; example: Top referencing A and B, both
        /// referencing C, gives Top, A, C, B, C.
        /// </summary>
        private void UnterbaugruppenListe(AssemblyDocument subAssmDoc, List<AssemblyDocument> iamDocuments)
        {
            iamDocuments.Add(subAssmDoc);
            foreach (Inventor.Document oCompDoc in subAssmDoc.ReferencedDocuments)
            {
                if (oCompDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                    this.UnterbaugruppenListe((AssemblyDocument)oCompDoc, iamDocuments);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started the run, so the controls can be
        /// changed here; the UserState tag picks the bar and the action.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // After closing has started or the form is disposed, late events are dropped.
            if (this.exitStarted || (base.IsDisposed || base.Disposing))
                return;

            // A value of 0 is dropped, so a setup report for an empty collection, such as an
            // assembly with no candidate occurrences, leaves the previous range on the bar.
            if (e.ProgressPercentage == 0)
                return;

            // The unboxing cast throws if UserState is null or not a ProgressStage.
            switch ((ProgressStage)e.UserState)
            {
                // Reset cases collapse the bar to an empty 0..0 range.
                case ProgressStage.AssemblyResetBar:
                    this.progressBarAssemblies.Minimum = 0;
                    this.progressBarAssemblies.Maximum = 0;
                    this.progressBarAssemblies.Step = 1;
                    this.progressBarAssemblies.Value = 0;
                    break;

                case ProgressStage.OccurrenceResetBar:
                    this.progressBarOccurrences.Minimum = 0;
                    this.progressBarOccurrences.Maximum = 0;
                    this.progressBarOccurrences.Step = 1;
                    this.progressBarOccurrences.Value = 0;
                    break;

                case ProgressStage.ConstraintResetBar:
                    this.progressBarConstraints.Minimum = 0;
                    this.progressBarConstraints.Maximum = 0;
                    this.progressBarConstraints.Step = 1;
                    this.progressBarConstraints.Value = 0;
                    break;

                // Setup cases set the range to 1..count with the value at 1; progress cases move
                // the value and write the label as caption, separator, value, separator, maximum.
                // Example: value 3 of maximum 10 shows 3 and 10 after the caption.
                case ProgressStage.AssemblyScanSetup:
                    this.progressBarAssemblies.Minimum = 1;
                    this.progressBarAssemblies.Maximum = e.ProgressPercentage;
                    this.progressBarAssemblies.Step = 1;
                    this.progressBarAssemblies.Value = 1;
                    break;

                case ProgressStage.AssemblyScanProgress:
                    this.progressBarAssemblies.Value = e.ProgressPercentage;
                    this.labelAssemblies.Text =
                        IT2023Translate.Translator.Translate(StringTable.hvk(125258), 11334, "", "") + StringTable.hvk(125206) +
                        this.progressBarAssemblies.Value + StringTable.hvk(125694) + this.progressBarAssemblies.Maximum;
                    break;

                case ProgressStage.ReferenceCountOccurrences:
                    this.progressBarOccurrences.Minimum = 1;
                    this.progressBarOccurrences.Maximum = e.ProgressPercentage;
                    this.progressBarOccurrences.Step = 1;
                    this.progressBarOccurrences.Value = 1;
                    break;

                case ProgressStage.DocumentRenameStep:
                    this.progressBarOccurrences.Value = e.ProgressPercentage;
                    this.labelOccurrences.Text =
                        StringTable.hvk(125569) +
                        this.progressBarOccurrences.Value + StringTable.hvk(125694) + this.progressBarOccurrences.Maximum;
                    break;

                case ProgressStage.ReferenceCountDocuments:
                    this.progressBarOccurrences.Minimum = 1;
                    this.progressBarOccurrences.Maximum = e.ProgressPercentage;
                    this.progressBarOccurrences.Step = 1;
                    this.progressBarOccurrences.Value = 1;
                    break;

                case ProgressStage.DocumentRenameProgress:
                    this.progressBarOccurrences.Value = e.ProgressPercentage;
                    this.labelOccurrences.Text =
                        IT2023Translate.Translator.Translate(StringTable.hvk(125621), 308, "", "") + StringTable.hvk(125206) +
                        this.progressBarOccurrences.Value + StringTable.hvk(125694) + this.progressBarOccurrences.Maximum;
                    break;

                case ProgressStage.OccurrenceScanSetup:
                    this.progressBarOccurrences.Minimum = 1;
                    this.progressBarOccurrences.Maximum = e.ProgressPercentage;
                    this.progressBarOccurrences.Step = 1;
                    this.progressBarOccurrences.Value = 1;
                    break;

                case ProgressStage.OccurrenceRenameProgress:
                    this.progressBarOccurrences.Value = e.ProgressPercentage;
                    this.labelOccurrences.Text =
                        IT2023Translate.Translator.Translate(StringTable.hvk(123709), 11335, "", "") + StringTable.hvk(125206) +
                        this.progressBarOccurrences.Value + StringTable.hvk(125694) + this.progressBarOccurrences.Maximum;
                    break;

                case ProgressStage.ConstraintScanSetup:
                    this.progressBarConstraints.Minimum = 1;
                    this.progressBarConstraints.Maximum = e.ProgressPercentage;
                    this.progressBarConstraints.Step = 1;
                    this.progressBarConstraints.Value = 1;
                    break;

                case ProgressStage.ConstraintRenameProgress:
                    this.progressBarConstraints.Value = e.ProgressPercentage;
                    this.labelConstraints.Text =
                        IT2023Translate.Translator.Translate(StringTable.hvk(124117), 11336, "", "") + StringTable.hvk(125206) +
                        this.progressBarConstraints.Value + StringTable.hvk(125694) + this.progressBarConstraints.Maximum;
                    break;

                // Every ProgressStage member has a case, so this is reached only through a value
                // cast from outside the enum.
                default:
                    throw new Exception(StringTable.hvk(124141));
            }
        }

        /// <summary>
        /// Gathers the candidate top-level occurrences of one assembly and renames them; a
        /// read-only assembly is skipped with true so the caller continues, and false means
        /// cancellation.
        /// </summary>
        private bool ExemplareUmbenennen(AssemblyDocument oAssmDoc)
        {
            if (!oAssmDoc.IsModifiable)
                return true;

            AssemblyComponentDefinition assmCompDef = oAssmDoc.ComponentDefinition;
            List<ComponentOccurrence> exemplareZumUmbenennen = new List<ComponentOccurrence>();
            // Occurrences here are the assembly's direct children; sub-assembly contents are
            // reached only through the all-assemblies scope.
            foreach (ComponentOccurrence oCompOcc in assmCompDef.Occurrences)
            {
                if (this.backgroundWorker.CancellationPending)
                    return false;

                try
                {
                    // Skipped: suppressed occurrences, virtual components when that option is set,
                    // and parts whose definition is a content member when that option is set. Any
                    // exception while checking skips only that occurrence.
                    if (oCompOcc.Suppressed)
                        continue;

                    if (oCompOcc.Definition is VirtualComponentDefinition)
                        if (BrowserIAMKonfig.VirtuelleKompIgnorieren)
                            continue;

                    if (oCompOcc.DefinitionDocumentType == DocumentTypeEnum.kPartDocumentObject)
                    {
                        PartDocument partDoc = (PartDocument)oCompOcc.Definition.Document;
                        if (BrowserIAMKonfig.NormteileIgnorieren)
                            if (partDoc.ComponentDefinition.IsContentMember)
                                continue;
                    }

                    exemplareZumUmbenennen.Add(oCompOcc);
                }
                catch { }
            }

            // The count sets the occurrences bar before the renaming loop reports positions from
            // 1.
            backgroundWorker.ReportProgress(exemplareZumUmbenennen.Count, ProgressStage.OccurrenceScanSetup);
            if (!ExemplarKnotenUmbenennen(exemplareZumUmbenennen))
                return false;

            return true;
        }

        /// <summary>
        /// Returns false as soon as a cancellation is seen; a failing occurrence is skipped and the
        /// loop continues.
        /// </summary>
        private bool ExemplarKnotenUmbenennen(List<ComponentOccurrence> exemplareZumUmbenennen)
        {
            int nbr = 0;
            foreach (ComponentOccurrence oCompOcc in exemplareZumUmbenennen)
            {
                if (this.backgroundWorker.CancellationPending)
                    return false;

                nbr++;
                backgroundWorker.ReportProgress(nbr, ProgressStage.OccurrenceRenameProgress);
                try
                {
                    ExemplarKnotenUmbenennen(oCompOcc);
                }
                catch { }
            }

            return true;
        }

        /// <summary>
        /// Builds the new browser name for one occurrence and assigns it; every failure is
        /// swallowed.
        /// </summary>
        public void ExemplarKnotenUmbenennen(ComponentOccurrence oCompOcc)
        {
            try
            {
                Inventor.Document compDoc = (Inventor.Document)oCompOcc.Definition.Document;
                // The name is computed before the no-change check below, so that check does not
                // prevent these property reads.
                string name = createExemplarName(oCompOcc);

                if ((BrowserIAMKonfig.ExemplarnameKeineVeränderung == true))
                    return;

                string newName = "";
                // With the clear option set, newName stays empty and the empty string is assigned.
                if ((BrowserIAMKonfig.ExemplarnameLeeren == false))
                {
                    //Exemplarzähler starten
                    // An occurrence already named "<name>:<integer>" keeps its number.
                    var ownDelimiterPos = oCompOcc.Name.LastIndexOf(':');
                    if (-1 < ownDelimiterPos &&
                        oCompOcc.Name.Substring(0, ownDelimiterPos) == name &&
                        int.TryParse(oCompOcc.Name.Substring(ownDelimiterPos + 1), out int ownIndex))
                        return;
                    // Takes the highest counter among occurrences of the same document in the same
                    // parent whose name is the base name, a colon and an integer; the seed 0 makes
                    // the first one number 1. Example: siblings Bolt:1 and Bolt:3 with base name
                    // Bolt give 3, so the new name ends in 4.
                    var maxEarlierTwinViewIndex =
                        oCompOcc.Parent.Occurrences
                                .AllReferencedOccurrences[compDoc]
                        .Cast<ComponentOccurrence>()
                        .Aggregate(0, (n, co) =>
                        {
                            var delimiterPos = co.Name.LastIndexOf(':');
                            return
                            -1 < delimiterPos &&
                            co.Name.Substring(0, delimiterPos) == name &&
                            int.TryParse(co.Name.Substring(delimiterPos + 1), out int m) ?
                            Math.Max(n, m) :
                            n;
                        });
                    // The counter is joined with a StringTable separator, while the parsing above
                    // splits at a literal colon.
                    newName += name + StringTable.hvk(123964) + (maxEarlierTwinViewIndex + 1).ToString();
                }

                try
                {
                    // Writing only on change avoids touching occurrences that already carry the
                    // right name.
                    if (oCompOcc.Name != newName)
                        oCompOcc.Name = newName;
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Builds the base browser name of an occurrence from the selected naming option, reading
        /// property values through PropertiesIO with the flag that ranks occurrence properties
        /// against document properties.
        /// </summary>
        private string createExemplarName(ComponentOccurrence oCompOcc)
        {
            var docOcc = oCompOcc.Definition.Document as Inventor.Document;
            // The file name without extension is the base; an unsaved document falls back to its
            // display name.
            string name_zw = IO.Path.GetFileNameWithoutExtension(docOcc.FullFileName);
            if (name_zw.Length == 0)
                name_zw = docOcc.DisplayName;

            string creaname = "";
            System.Type type = null;
            string library = null;
            object ip1value = CommonTools.PropertiesIO.GetIpropertyValue(oCompOcc, StringTable.hvk(124324), BrowserIAMKonfig.ExemplarEigschVorDateiEigsch, out type, out library);
            string name_nr = ip1value == null ? string.Empty : ip1value.ToString();

            object ip2value = CommonTools.PropertiesIO.GetIpropertyValue(oCompOcc, StringTable.hvk(130988), BrowserIAMKonfig.ExemplarEigschVorDateiEigsch, out type, out library);
            string name_bz = ip2value == null ? string.Empty : ip2value.ToString();

            // The options are tried in order: file name (only when non-empty, otherwise the next
            // option applies), part number, description, custom list. With none of them set, an
            // empty name is returned.
            if (BrowserIAMKonfig.ExemplarnameDateiname && name_zw.Length > 0)
                creaname = name_zw;
            else if (BrowserIAMKonfig.ExemplarnameBauteilnummer)
                creaname = name_nr;
            else if (BrowserIAMKonfig.ExemplarnameBezeichnung)
                creaname = name_bz;
            else if (BrowserIAMKonfig.ExemplarnameBenutzerDef)
            {
                creaname = "";
                // The custom entries are read in order: three translated keywords insert the part
                // number, file name or description; any other entry is a property name. An empty
                // entry or the translated stop entry ends the list.
                for (int i1 = 0; i1 < BrowserIAMKonfig.BenutzerdefNamen.Length; i1++)
                {
                    if (BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(131007), 1210, "", ""))
                        creaname = creaname + name_nr + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    else if (BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(127475), 1211, "", ""))
                        creaname = creaname + name_zw + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    else if (BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(127316), 1209, "", ""))
                        creaname = creaname + name_bz + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    else
                    {
                        if (string.IsNullOrEmpty(BrowserIAMKonfig.BenutzerdefNamen[i1]) || BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(66680), 1224, "", ""))
                            break;
                        string itv = BrowserIAMKonfig.BenutzerdefNamen[i1];
                        string vallabel = itv;
                        if (itvarTable != null)
                        {
                            // The mapping is used only when exactly one row matches; with zero or
                            // several rows the entry itself is the property name.
                            DataRow[] rows = itvarTable.Select(StringTable.hvk(66569) + itv + StringTable.hvk(73686));
                            if (rows.Length == 1)
                                vallabel = (string)rows[0][StringTable.hvk(73680)];
                        }
                        object ipvalue = CommonTools.PropertiesIO.GetIpropertyValue(oCompOcc, vallabel, BrowserIAMKonfig.ExemplarEigschVorDateiEigsch, out type, out library);
                        // Custom property values that are empty or missing add nothing, not even a
                        // separator.
                        if (ipvalue != null && !string.IsNullOrEmpty(ipvalue.ToString()))
                            creaname = creaname + ipvalue.ToString() + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    }
                }

                // Every added part ends with the separator, and the trailing one is cut off.
                // Example with separator "_": "4711_Steel_" has length 11 and its last "_" at 10 =
                // 11 - 1, so the result is "4711_Steel". An empty result or a lone separator gives
                // i2 <= 0 and returns "".
                int i2 = creaname.LastIndexOf(BrowserIAMKonfig.ExemplarnameTrennzeichen);
                if (i2 == creaname.Length - BrowserIAMKonfig.ExemplarnameTrennzeichen.Length)
                {
                    if (i2 <= 0)
                        return "";
                    creaname = creaname.Substring(0, i2);
                }
            }

            return creaname;
        }

        /// <summary>
        /// Same naming scheme as createExemplarName but for a document: it reads document
        /// properties through the overload without the occurrence flag, and uses custom entries
        /// directly as property names without the itvarTable mapping. ChangeDisplayName and DoWork
        /// use it for display names.
        /// </summary>
        private string DocumentBrowsernamen(Inventor.Document oCompDoc)
        {
            var DocName = IO.Path.GetFileNameWithoutExtension(oCompDoc.FullFileName);
            if (DocName.Length == 0)
                DocName = oCompDoc.DisplayName;

            string creaname = "";
            System.Type type = null;
            string library = null;
            // Missing properties give empty strings, so a selected part number or description that
            // is not set yields an empty name and leaves the display name unchanged.
            object ipvalue1 = CommonTools.PropertiesIO.GetIpropertyValue(oCompDoc, StringTable.hvk(69869), out type, out library);
            string name_nr = ipvalue1 == null ? string.Empty : ipvalue1.ToString();

            object ipvalue2 = CommonTools.PropertiesIO.GetIpropertyValue(oCompDoc, StringTable.hvk(73516), out type, out library);
            string name_bz = ipvalue2 == null ? string.Empty : ipvalue2.ToString();
            if (BrowserIAMKonfig.ExemplarnameDateiname && DocName.Length > 0)
                creaname = DocName;
            else if (BrowserIAMKonfig.ExemplarnameBauteilnummer)
                creaname = name_nr;
            else if (BrowserIAMKonfig.ExemplarnameBezeichnung)
                creaname = name_bz;
            else if (BrowserIAMKonfig.ExemplarnameBenutzerDef)
            {
                creaname = "";
                for (int i1 = 0; i1 < BrowserIAMKonfig.BenutzerdefNamen.Length; i1++)
                {
                    if (BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(69718), 1210, "", ""))
                        creaname = creaname + name_nr + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    else if (BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(69756), 1211, "", ""))
                        creaname = creaname + DocName + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    else if (BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(69646), 1209, "", ""))
                        creaname = creaname + name_bz + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    else
                    {
                        if (string.IsNullOrEmpty(BrowserIAMKonfig.BenutzerdefNamen[i1]) || BrowserIAMKonfig.BenutzerdefNamen[i1] == IT2023Translate.Translator.Translate(StringTable.hvk(69678), 1224, "", ""))
                            break;
                        // Only non-empty values are appended, each followed by the separator that
                        // the trim below removes at the end.
                        object ipvalue = CommonTools.PropertiesIO.GetIpropertyValue(oCompDoc, BrowserIAMKonfig.BenutzerdefNamen[i1], out type, out library);
                        string value = ipvalue == null ? string.Empty : ipvalue.ToString();
                        if (!string.IsNullOrEmpty(value))
                            creaname = creaname + value + BrowserIAMKonfig.ExemplarnameTrennzeichen;
                    }
                }

                int i2 = creaname.LastIndexOf(BrowserIAMKonfig.ExemplarnameTrennzeichen);
                if (i2 == creaname.Length - BrowserIAMKonfig.ExemplarnameTrennzeichen.Length)
                {
                    if (i2 <= 0)
                        return "";
                    creaname = creaname.Substring(0, i2);
                }
            }

            return creaname;
        }

        /// <summary>
        /// Returns false only on cancellation; with the option off it returns true without touching
        /// the bar. Only the Constraints collection is walked here.
        /// </summary>
        private bool AbhängigkeitenUmbenennen(AssemblyComponentDefinition assmCompdef)
        {
            if (BrowserIAMKonfig.AbhängigkeitenUmbenennen)
            {
                backgroundWorker.ReportProgress(assmCompdef.Constraints.Count, ProgressStage.ConstraintScanSetup);
                int nbr = 0;
                // Example: 12 constraints set the constraints bar to 1..12, and each rename is
                // preceded by reports 1 to 12.
                foreach (AssemblyConstraint constraint in assmCompdef.Constraints)
                {
                    if (this.backgroundWorker.CancellationPending)
                        return false;

                    nbr++;
                    backgroundWorker.ReportProgress(nbr, ProgressStage.ConstraintRenameProgress);
                    AbhängigkeitUmbenennen(constraint);
                }
            }
            return true;
        }

        #region Abhängigkeiten+Gelenke

        /// <summary>
        /// Builds the name from both constrained sides, keeps an existing prefix, and appends a
        /// counter.
        /// </summary>
        public void AbhängigkeitUmbenennen(Inventor.AssemblyConstraint constraint)
        {
            try
            {
                // A prefix is kept only when the separator occurs after position 0. Example with
                // separator "#": "Z1#old" gives prefix "Z1", while "#old" or a name without "#"
                // gives no prefix.
                int iStart = constraint.Name.IndexOf(BrowserIAMKonfig.AbhängigkeitenPräfixtrenner);

                string prefix;
                if (iStart > 0)
                    prefix = constraint.Name.Substring(0, iStart);
                else
                    prefix = "";

                string strName1 = "";
                string strName2 = "";
                string strInventorName1 = "";
                string strInventorName2 = "";

                // A side with no occurrence belongs to the assembly itself, so that side uses the
                // assembly's display name.
                if (constraint.OccurrenceOne != null)
                    strName1 = constraint.OccurrenceOne.Name;
                else
                    strName1 = (constraint.Parent.Document as AssemblyDocument).DisplayName;

                if (constraint.OccurrenceTwo != null)
                    strName2 = constraint.OccurrenceTwo.Name;
                else
                    strName2 = (constraint.Parent.Document as AssemblyDocument).DisplayName;

                // Work planes, axes and points get a translated label joined to the owner name;
                // any other geometry uses the owner name alone.
                if (constraint.EntityOne is Inventor.WorkPlane)
                    strInventorName1 = IT2023Translate.Translator.Translate(StringTable.hvk(69973), 11337, "", "") + StringTable.hvk(70368) + strName1;
                else
                    if (constraint.EntityOne is Inventor.WorkAxis)
                    strInventorName1 = IT2023Translate.Translator.Translate(StringTable.hvk(70370), 11338, "", "") + StringTable.hvk(70368) + strName1;
                else
                        if (constraint.EntityOne is Inventor.WorkPoint)
                    strInventorName1 = IT2023Translate.Translator.Translate(StringTable.hvk(70288), 11339, "", "") + StringTable.hvk(70368) + strName1;
                else
                    strInventorName1 = strName1;

                if (constraint.EntityTwo is Inventor.WorkPlane)
                    strInventorName2 = IT2023Translate.Translator.Translate(StringTable.hvk(69973), 11337, "", "") + StringTable.hvk(70368) + strName2;
                else
                    if (constraint.EntityTwo is Inventor.WorkAxis)
                    strInventorName2 = IT2023Translate.Translator.Translate(StringTable.hvk(70370), 11338, "", "") + StringTable.hvk(70368) + strName2;
                else
                        if (constraint.EntityTwo is Inventor.WorkPoint)
                    strInventorName2 = IT2023Translate.Translator.Translate(StringTable.hvk(70288), 11339, "", "") + StringTable.hvk(70368) + strName2;
                else
                    strInventorName2 = strName2;

                // Example: prefix "Z1", separator "#", sides "Bolt:1" and "Plate:1" give Z1# +
                // Bolt:1 + connector + Plate:1 + closing string, then the counter.
                string tName;
                if (iStart > 0)
                    tName = prefix + BrowserIAMKonfig.AbhängigkeitenPräfixtrenner + strInventorName1 + StringTable.hvk(70164) + strInventorName2 + StringTable.hvk(70368);
                else
                    tName = strInventorName1 + StringTable.hvk(70164) + strInventorName2 + StringTable.hvk(70368);

                // Numbering starts at 1 and rises only when setting the name throws while the
                // name is already in use. A failure for any other reason ends the loop.
                int m2 = 1;
                bool success1 = false;
                while (!success1)
                {
                    string newConstraintName = tName + m2.ToString();
                    // A constraint already carrying the current candidate keeps it and nothing is
                    // written.
                    if (constraint.Name == newConstraintName)
                    {
                        success1 = true;
                        break;
                    }

                    try
                    {
                        if (constraint.Name != newConstraintName)
                            constraint.Name = newConstraintName;
                        success1 = true;
                    }
                    catch
                    {
                        // If Parent is not an AssemblyComponentDefinition, the as-cast gives null,
                        // the name check throws, and the outer catch ends the rename.
                        if (!IsRelationshipNameInUse(constraint.Parent as AssemblyComponentDefinition, newConstraintName))
                            break;
                        m2++;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same scheme as AbhängigkeitUmbenennen, with its own StringTable connector and closing
        /// string and no work-geometry labels, since only the occurrence names of both sides are
        /// used.
        /// </summary>
        public void GelenkUmbenennen(Inventor.AssemblyJoint joint)
        {
            try
            {
                int iStart = joint.Name.IndexOf(BrowserIAMKonfig.AbhängigkeitenPräfixtrenner);

                string prefix;
                if (iStart > 0)
                    prefix = joint.Name.Substring(0, iStart);
                else
                    prefix = "";

                string strName1 = "";
                string strName2 = "";

                if (joint.OccurrenceOne != null)
                    strName1 = joint.OccurrenceOne.Name;
                else
                    strName1 = (joint.Parent.Document as AssemblyDocument).DisplayName;

                if (joint.OccurrenceTwo != null)
                    strName2 = joint.OccurrenceTwo.Name;
                else
                    strName2 = (joint.Parent.Document as AssemblyDocument).DisplayName;

                // A joint with a prefix before the separator keeps it; without a prefix, the name
                // is built only from the two sides.
                string tName;
                if (iStart > 0)
                    tName = prefix + BrowserIAMKonfig.AbhängigkeitenPräfixtrenner + strName1 + StringTable.hvk(70890) + strName2 + StringTable.hvk(76762);
                else
                    tName = strName1 + StringTable.hvk(70890) + strName2 + StringTable.hvk(76762);

                int m2 = 1;
                bool success1 = false;
                while (!success1)
                {
                    string newJointName = tName + m2.ToString();
                    if (joint.Name == newJointName)
                    {
                        success1 = true;
                        break;
                    }

                    try
                    {
                        if (joint.Name != newJointName)
                            joint.Name = newJointName;
                        success1 = true;
                    }
                    catch
                    {
                        if (!IsRelationshipNameInUse(joint.Parent as AssemblyComponentDefinition, newJointName))
                            break;
                        m2++;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Both collections are searched, so a clash with either a constraint or a joint moves the
        /// caller to the next counter.
        /// </summary>
        private static bool IsRelationshipNameInUse(AssemblyComponentDefinition compDef, string name)
        {
            foreach (AssemblyConstraint c in compDef.Constraints)
                if (c.Name == name)
                    return true;
            foreach (AssemblyJoint j in compDef.Joints)
                if (j.Name == name)
                    return true;
            return false;
        }

        #endregion

        /// <summary>
        /// Inventor collections are 1-based; a document with four or fewer property sets is never
        /// matched, and otherwise only the fifth set's name prefix is compared.
        /// </summary>
        public bool IsContentOrFactory(Inventor.Document oDoc)
        {
            if (oDoc.PropertySets.Count > 4)
                if (oDoc.PropertySets[5].Name.StartsWith(StringTable.hvk(76952)))
                    return true;
            return false;
        }

        /// <summary>
        /// Only the first attribute set is compared with the two names; a match at another position
        /// is not found.
        /// </summary>
        public bool IsContentOrFactory(Inventor.ComponentDefinition oDef)
        {
            if (oDef.AttributeSets.Count > 0)
            {
                var attributeSet = oDef.AttributeSets[1];
                if (attributeSet.Name == StringTable.hvk(76960))
                    return true;
                if (attributeSet.Name == StringTable.hvk(76866))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Proxies are resolved to their native occurrence; anything that is not an occurrence
        /// returns false, and the definition is checked before its document.
        /// </summary>
        public bool IsContentOrFactory(Object oSelectedComponentOccurrence)
        {
            ComponentOccurrence oCompOcc;
            if (oSelectedComponentOccurrence is ComponentOccurrenceProxy proxyCompOcc)
                oCompOcc = proxyCompOcc.NativeObject;
            else if (oSelectedComponentOccurrence is ComponentOccurrence compOcc)
                oCompOcc = compOcc;
            else
                return false;

            if (IsContentOrFactory(oCompOcc.Definition)) //Content Center-
                return true;
            if (IsContentOrFactory((Inventor.Document)oCompOcc.Definition.Document)) // oder Werkstueck-Dateien nicht anrühren!
                return true;
            return false;
        }

        private void linkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(76882));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RB_BenutzerdefBrowsername_CheckChanged(object sender, EventArgs e)
        {
            if (RB_BenutzerdefBrowsername.Checked)
                label_benutzerdef.Text = (string)label_benutzerdef.Tag;
            else
                label_benutzerdef.Text = "";
        }

        /// <summary>
        /// Cancelling the event stops the form from entering the help-cursor mode and opens help
        /// directly, and the cursor is reset in case it had already changed.
        /// </summary>
        private void FrmBrowsernamenIAM_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(76824));
            e.Cancel = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void FrmBrowsernamenIAM_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(77307));
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(77080));
        }

        /// <summary>
        /// Shuts down the run, closes the transaction and saves settings whether the dialog closes
        /// by button, title bar or after a finished run.
        /// </summary>
        private void FrmBrowsernamenIAM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set before anything else, so progress events already queued are ignored from here
            // on.
            exitStarted = true;
            if (backgroundWorker != null)
            {
                // CancelAsync only requests a stop; detaching the handlers means no progress or
                // completion code runs against this form afterwards.
                if (backgroundWorker?.IsBusy ?? false)
                    backgroundWorker.CancelAsync();
                backgroundWorker.DoWork -= backgroundWorker_DoWork;
                backgroundWorker.ProgressChanged -= backgroundWorker_ProgressChanged;
                backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            }
            try
            {
                // Ends the transaction started by the first OK click; a dialog closed without a
                // run has none, and any error while ending is swallowed.
                if (transaction != null)
                    transaction.End();
            }
            catch { }
            // The two checkboxes and the window position persist through user settings; the other
            // options come from the configuration file on the next load.
            Properties.Settings.Default.BrowsernamenIAM_VirtuelleIgnorieren = cbVirtuelleKompIgnorieren.Checked;
            Properties.Settings.Default.BrowsernamenIAM_NormteileIgnorieren = cbNormteileIgnorieren.Checked;
            Properties.Settings.Default.BrowsernamenIAM_LetztePos = this.Location;
            Properties.Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. The form has no border and uses a custom title panel,
        /// Load, FormClosing and the help events are attached here, and the worker is set to report
        /// progress and support cancellation, without which ReportProgress and CancelAsync would
        /// throw InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBrowsernamenIAM));
            this.radioNone = new RadioButtonAdv();
            this.RB_Dateiname = new RadioButtonAdv();
            this.RB_Bauteilnummer = new RadioButtonAdv();
            this.RB_Bezeichnung = new RadioButtonAdv();
            this.RB_BenutzerdefBrowsername = new RadioButtonAdv();
            this.btnOK = new SfButton();
            this.CB_Abhängigkeitsname = new CheckBoxAdv();
            this.TB_Trennzeichen = new TextBoxExt();
            this.label10 = new Label();
            this.label_benutzerdef = new Label();
            this.CB_Bauteilnummer = new CheckBoxAdv();
            this.CB_Displayname = new CheckBoxAdv();
            this.btnCancel = new SfButton();
            this.TB_Präfixtrenner = new TextBoxExt();
            this.label1 = new Label();
            this.rbNurAktiveBaugruppe = new RadioButtonAdv();
            this.rbAlleBaugruppen = new RadioButtonAdv();
            this.radioCurrentSelection = new RadioButtonAdv();
            this.cbVirtuelleKompIgnorieren = new CheckBoxAdv();
            this.label64 = new Label();
            this.label63 = new Label();
            this.TB_Trennzeichen_Exemplarzähler = new TextBoxExt();
            this.CB_Displayname_wie_konfig = new CheckBoxAdv();
            this.backgroundWorker = new BackgroundWorker();
            this.progressBarAssemblies = new ProgressBarAdv();
            this.labelAssemblies = new Label();
            this.labelOccurrences = new Label();
            this.progressBarOccurrences = new ProgressBarAdv();
            this.labelConstraints = new Label();
            this.progressBarConstraints = new ProgressBarAdv();
            this.RB_Leeren = new RadioButtonAdv();
            this.panelBottom = new Panel();
            this.tableProgress = new TableLayoutPanel();
            this.btnHelp = new SfButton();
            this.panelContent = new Panel();
            this.CB_Exemplareigenschaften_Vor_Iprops = new CheckBoxAdv();
            this.tableBrowserNames = new TableLayoutPanel();
            this.cbNormteileIgnorieren = new CheckBoxAdv();
            this.labelHeaderConstraints = new Label();
            this.labelHeaderBrowserNames = new Label();
            this.labelHeaderPartNumber = new Label();
            this.labelHeaderDisplayNames = new Label();
            this.labelHeaderScope = new Label();
            this.pictureBox = new PictureBox();
            this.linkHelp = new LinkLabel();
            this.labelTitle = new Label();
            this.btnClose = new Button();
            this.btnMinimize = new Button();
            this.labelSubtitle = new Label();
            this.panelTitle = new Panel();
            this.flowLayout = new FlowLayout(this.components);
            ((ISupportInitialize)this.radioNone).BeginInit();
            ((ISupportInitialize)this.RB_Dateiname).BeginInit();
            ((ISupportInitialize)this.RB_Bauteilnummer).BeginInit();
            ((ISupportInitialize)this.RB_Bezeichnung).BeginInit();
            ((ISupportInitialize)this.RB_BenutzerdefBrowsername).BeginInit();
            ((ISupportInitialize)this.CB_Abhängigkeitsname).BeginInit();
            ((ISupportInitialize)this.TB_Trennzeichen).BeginInit();
            ((ISupportInitialize)this.CB_Bauteilnummer).BeginInit();
            ((ISupportInitialize)this.CB_Displayname).BeginInit();
            ((ISupportInitialize)this.TB_Präfixtrenner).BeginInit();
            ((ISupportInitialize)this.rbNurAktiveBaugruppe).BeginInit();
            ((ISupportInitialize)this.rbAlleBaugruppen).BeginInit();
            ((ISupportInitialize)this.radioCurrentSelection).BeginInit();
            ((ISupportInitialize)this.cbVirtuelleKompIgnorieren).BeginInit();
            ((ISupportInitialize)this.TB_Trennzeichen_Exemplarzähler).BeginInit();
            ((ISupportInitialize)this.CB_Displayname_wie_konfig).BeginInit();
            ((ISupportInitialize)this.progressBarAssemblies).BeginInit();
            ((ISupportInitialize)this.progressBarOccurrences).BeginInit();
            ((ISupportInitialize)this.progressBarConstraints).BeginInit();
            ((ISupportInitialize)this.RB_Leeren).BeginInit();
            this.panelBottom.SuspendLayout();
            this.tableProgress.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((ISupportInitialize)this.CB_Exemplareigenschaften_Vor_Iprops).BeginInit();
            this.tableBrowserNames.SuspendLayout();
            ((ISupportInitialize)this.cbNormteileIgnorieren).BeginInit();
            ((ISupportInitialize)this.pictureBox).BeginInit();
            this.panelTitle.SuspendLayout();
            ((ISupportInitialize)this.flowLayout).BeginInit();
            this.SuspendLayout();
            // 
            // radioNone
            // 
            this.radioNone.AccessibilityEnabled = true;
            this.radioNone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radioNone.BeforeTouchSize = new System.Drawing.Size(174, 19);
            this.radioNone.Location = new System.Drawing.Point(0, 0);
            this.radioNone.Margin = new Padding(0);
            this.radioNone.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.radioNone.Name = StringTable.hvk(84725);
            this.radioNone.Size = new System.Drawing.Size(174, 19);
            this.radioNone.TabIndex = 6;
            this.radioNone.Text = StringTable.hvk(84732);
            // 
            // RB_Dateiname
            // 
            this.RB_Dateiname.AccessibilityEnabled = true;
            this.RB_Dateiname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.RB_Dateiname.BeforeTouchSize = new System.Drawing.Size(174, 19);
            this.RB_Dateiname.Location = new System.Drawing.Point(0, 23);
            this.RB_Dateiname.Margin = new Padding(0);
            this.RB_Dateiname.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.RB_Dateiname.Name = StringTable.hvk(84623);
            this.RB_Dateiname.Size = new System.Drawing.Size(174, 19);
            this.RB_Dateiname.TabIndex = 8;
            this.RB_Dateiname.Text = StringTable.hvk(85772);
            // 
            // RB_Bauteilnummer
            // 
            this.RB_Bauteilnummer.AccessibilityEnabled = true;
            this.RB_Bauteilnummer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.RB_Bauteilnummer.BeforeTouchSize = new System.Drawing.Size(153, 19);
            this.RB_Bauteilnummer.Location = new System.Drawing.Point(174, 23);
            this.RB_Bauteilnummer.Margin = new Padding(0);
            this.RB_Bauteilnummer.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.RB_Bauteilnummer.Name = StringTable.hvk(83289);
            this.RB_Bauteilnummer.Size = new System.Drawing.Size(153, 19);
            this.RB_Bauteilnummer.TabIndex = 9;
            this.RB_Bauteilnummer.Text = StringTable.hvk(83306);
            // 
            // RB_Bezeichnung
            // 
            this.RB_Bezeichnung.AccessibilityEnabled = true;
            this.RB_Bezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.RB_Bezeichnung.BeforeTouchSize = new System.Drawing.Size(174, 19);
            this.RB_Bezeichnung.Location = new System.Drawing.Point(0, 46);
            this.RB_Bezeichnung.Margin = new Padding(0);
            this.RB_Bezeichnung.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.RB_Bezeichnung.Name = StringTable.hvk(83320);
            this.RB_Bezeichnung.Size = new System.Drawing.Size(174, 19);
            this.RB_Bezeichnung.TabIndex = 10;
            this.RB_Bezeichnung.Text = StringTable.hvk(83215);
            // 
            // RB_BenutzerdefBrowsername
            // 
            this.RB_BenutzerdefBrowsername.AccessibilityEnabled = true;
            this.RB_BenutzerdefBrowsername.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.RB_BenutzerdefBrowsername.BeforeTouchSize = new System.Drawing.Size(174, 19);
            this.RB_BenutzerdefBrowsername.Location = new System.Drawing.Point(0, 69);
            this.RB_BenutzerdefBrowsername.Margin = new Padding(0);
            this.RB_BenutzerdefBrowsername.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.RB_BenutzerdefBrowsername.Name = StringTable.hvk(83219);
            this.RB_BenutzerdefBrowsername.Size = new System.Drawing.Size(174, 19);
            this.RB_BenutzerdefBrowsername.TabIndex = 11;
            this.RB_BenutzerdefBrowsername.Text = StringTable.hvk(81948);
            this.RB_BenutzerdefBrowsername.CheckChanged += new EventHandler(this.RB_BenutzerdefBrowsername_CheckChanged);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleName = StringTable.hvk(82451);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Font = new System.Drawing.Font(StringTable.hvk(82819), 9f);
            this.btnOK.Location = new System.Drawing.Point(268, 67);
            this.btnOK.Name = StringTable.hvk(82845);
            this.btnOK.Size = new System.Drawing.Size(84, 23);
            this.btnOK.TabIndex = 31;
            this.btnOK.Text = StringTable.hvk(82843);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // CB_Abhängigkeitsname
            // 
            this.CB_Abhängigkeitsname.AccessibilityEnabled = true;
            this.CB_Abhängigkeitsname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CB_Abhängigkeitsname.BeforeTouchSize = new System.Drawing.Size(357, 19);
            this.CB_Abhängigkeitsname.Location = new System.Drawing.Point(13, 599);
            this.CB_Abhängigkeitsname.Name = StringTable.hvk(82857);
            this.CB_Abhängigkeitsname.Size = new System.Drawing.Size(357, 19);
            this.CB_Abhängigkeitsname.TabIndex = 19;
            this.CB_Abhängigkeitsname.Text = StringTable.hvk(82759);
            // 
            // TB_Trennzeichen
            // 
            this.TB_Trennzeichen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TB_Trennzeichen.BeforeTouchSize = new System.Drawing.Size(26, 22);
            this.TB_Trennzeichen.Location = new System.Drawing.Point(327, 69);
            this.TB_Trennzeichen.Margin = new Padding(0);
            this.TB_Trennzeichen.Name = StringTable.hvk(82738);
            this.TB_Trennzeichen.ReadOnly = true;
            this.TB_Trennzeichen.Size = new System.Drawing.Size(30, 22);
            this.TB_Trennzeichen.TabIndex = 14;
            this.TB_Trennzeichen.Text = StringTable.hvk(75367);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(177, 72);
            this.label10.Margin = new Padding(3, 3, 3, 0);
            this.label10.Name = StringTable.hvk(75290);
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = StringTable.hvk(75306);
            // 
            // label_benutzerdef
            // 
            this.label_benutzerdef.AutoSize = true;
            this.tableBrowserNames.SetColumnSpan(this.label_benutzerdef, 3);
            this.label_benutzerdef.Location = new System.Drawing.Point(16, 95);
            this.label_benutzerdef.Margin = new Padding(16, 3, 0, 0);
            this.label_benutzerdef.Name = StringTable.hvk(75723);
            this.label_benutzerdef.Size = new System.Drawing.Size(38, 13);
            this.label_benutzerdef.TabIndex = 12;
            this.label_benutzerdef.Text = StringTable.hvk(75749);
            // 
            // CB_Bauteilnummer
            // 
            this.CB_Bauteilnummer.AccessibilityEnabled = true;
            this.CB_Bauteilnummer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CB_Bauteilnummer.BeforeTouchSize = new System.Drawing.Size(357, 19);
            this.CB_Bauteilnummer.Location = new System.Drawing.Point(13, 295);
            this.CB_Bauteilnummer.Name = StringTable.hvk(75572);
            this.CB_Bauteilnummer.Size = new System.Drawing.Size(357, 19);
            this.CB_Bauteilnummer.TabIndex = 4;
            this.CB_Bauteilnummer.Text = StringTable.hvk(83709);
            // 
            // CB_Displayname
            // 
            this.CB_Displayname.AccessibilityEnabled = true;
            this.CB_Displayname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CB_Displayname.BeforeTouchSize = new System.Drawing.Size(357, 19);
            this.CB_Displayname.Checked = true;
            this.CB_Displayname.CheckState = CheckState.Checked;
            this.CB_Displayname.Location = new System.Drawing.Point(13, 205);
            this.CB_Displayname.Name = StringTable.hvk(83607);
            this.CB_Displayname.Size = new System.Drawing.Size(357, 19);
            this.CB_Displayname.TabIndex = 1;
            this.CB_Displayname.Text = StringTable.hvk(83622);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleName = StringTable.hvk(82451);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(StringTable.hvk(82819), 9f);
            this.btnCancel.Location = new System.Drawing.Point(358, 67);
            this.btnCancel.Name = StringTable.hvk(83536);
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = StringTable.hvk(83557);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // TB_Präfixtrenner
            // 
            this.TB_Präfixtrenner.BeforeTouchSize = new System.Drawing.Size(26, 22);
            this.TB_Präfixtrenner.Location = new System.Drawing.Point(114, 622);
            this.TB_Präfixtrenner.Name = StringTable.hvk(83560);
            this.TB_Präfixtrenner.ReadOnly = true;
            this.TB_Präfixtrenner.Size = new System.Drawing.Size(26, 22);
            this.TB_Präfixtrenner.TabIndex = 21;
            this.TB_Präfixtrenner.Text = StringTable.hvk(75367);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 625);
            this.label1.Name = StringTable.hvk(75749);
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = StringTable.hvk(83138);
            // 
            // rbNurAktiveBaugruppe
            // 
            this.rbNurAktiveBaugruppe.AccessibilityEnabled = true;
            this.rbNurAktiveBaugruppe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rbNurAktiveBaugruppe.BeforeTouchSize = new System.Drawing.Size(358, 19);
            this.rbNurAktiveBaugruppe.Checked = true;
            this.rbNurAktiveBaugruppe.Location = new System.Drawing.Point(12, 67);
            this.rbNurAktiveBaugruppe.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.rbNurAktiveBaugruppe.Name = StringTable.hvk(83154);
            this.rbNurAktiveBaugruppe.Size = new System.Drawing.Size(358, 19);
            this.rbNurAktiveBaugruppe.TabIndex = 1;
            this.rbNurAktiveBaugruppe.Text = StringTable.hvk(83196);
            // 
            // rbAlleBaugruppen
            // 
            this.rbAlleBaugruppen.AccessibilityEnabled = true;
            this.rbAlleBaugruppen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rbAlleBaugruppen.BeforeTouchSize = new System.Drawing.Size(358, 19);
            this.rbAlleBaugruppen.Location = new System.Drawing.Point(12, 90);
            this.rbAlleBaugruppen.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.rbAlleBaugruppen.Name = StringTable.hvk(83081);
            this.rbAlleBaugruppen.Size = new System.Drawing.Size(358, 19);
            this.rbAlleBaugruppen.TabIndex = 2;
            this.rbAlleBaugruppen.TabStop = false;
            this.rbAlleBaugruppen.Text = StringTable.hvk(85782);
            // 
            // radioCurrentSelection
            // 
            this.radioCurrentSelection.AccessibilityEnabled = true;
            this.radioCurrentSelection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.radioCurrentSelection.BeforeTouchSize = new System.Drawing.Size(358, 19);
            this.radioCurrentSelection.Enabled = false;
            this.radioCurrentSelection.Location = new System.Drawing.Point(12, 44);
            this.radioCurrentSelection.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.radioCurrentSelection.Name = StringTable.hvk(85811);
            this.radioCurrentSelection.Size = new System.Drawing.Size(358, 19);
            this.radioCurrentSelection.TabIndex = 0;
            this.radioCurrentSelection.TabStop = false;
            this.radioCurrentSelection.Text = StringTable.hvk(82133);
            // 
            // cbVirtuelleKompIgnorieren
            // 
            this.cbVirtuelleKompIgnorieren.AccessibilityEnabled = true;
            this.cbVirtuelleKompIgnorieren.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbVirtuelleKompIgnorieren.BeforeTouchSize = new System.Drawing.Size(357, 19);
            this.cbVirtuelleKompIgnorieren.Checked = true;
            this.cbVirtuelleKompIgnorieren.CheckState = CheckState.Checked;
            this.cbVirtuelleKompIgnorieren.Location = new System.Drawing.Point(13, 115);
            this.cbVirtuelleKompIgnorieren.Name = StringTable.hvk(81990);
            this.cbVirtuelleKompIgnorieren.Size = new System.Drawing.Size(357, 19);
            this.cbVirtuelleKompIgnorieren.TabIndex = 3;
            this.cbVirtuelleKompIgnorieren.Text = StringTable.hvk(82031);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(13, 513);
            this.label64.Margin = new Padding(3);
            this.label64.Name = StringTable.hvk(80108);
            this.label64.Size = new System.Drawing.Size(243, 13);
            this.label64.TabIndex = 17;
            this.label64.Text = StringTable.hvk(80020);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(13, 488);
            this.label63.Margin = new Padding(3);
            this.label63.Name = StringTable.hvk(79922);
            this.label63.Size = new System.Drawing.Size(154, 13);
            this.label63.TabIndex = 15;
            this.label63.Text = StringTable.hvk(77918);
            // 
            // TB_Trennzeichen_Exemplarzähler
            // 
            this.TB_Trennzeichen_Exemplarzähler.BeforeTouchSize = new System.Drawing.Size(26, 22);
            this.TB_Trennzeichen_Exemplarzähler.Location = new System.Drawing.Point(171, 485);
            this.TB_Trennzeichen_Exemplarzähler.Name = StringTable.hvk(77854);
            this.TB_Trennzeichen_Exemplarzähler.Size = new System.Drawing.Size(26, 22);
            this.TB_Trennzeichen_Exemplarzähler.TabIndex = 16;
            this.TB_Trennzeichen_Exemplarzähler.Text = StringTable.hvk(84269);
            // 
            // CB_Displayname_wie_konfig
            // 
            this.CB_Displayname_wie_konfig.AccessibilityEnabled = true;
            this.CB_Displayname_wie_konfig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CB_Displayname_wie_konfig.BeforeTouchSize = new System.Drawing.Size(357, 19);
            this.CB_Displayname_wie_konfig.Location = new System.Drawing.Point(13, 229);
            this.CB_Displayname_wie_konfig.Name = StringTable.hvk(84271);
            this.CB_Displayname_wie_konfig.Size = new System.Drawing.Size(357, 19);
            this.CB_Displayname_wie_konfig.TabIndex = 2;
            this.CB_Displayname_wie_konfig.Text = StringTable.hvk(84673);
            this.CB_Displayname_wie_konfig.CheckedChanged += new EventHandler(this.CB_Displayname_wie_konfig_CheckedChanged);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // progressBarAssemblies
            // 
            this.progressBarAssemblies.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBarAssemblies.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            this.progressBarAssemblies.BackSegments = false;
            this.progressBarAssemblies.CustomText = null;
            this.progressBarAssemblies.CustomWaitingRender = false;
            this.progressBarAssemblies.ForegroundImage = null;
            this.progressBarAssemblies.Location = new System.Drawing.Point(3, 16);
            this.progressBarAssemblies.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            this.progressBarAssemblies.Name = StringTable.hvk(83098);
            this.progressBarAssemblies.SegmentWidth = 12;
            this.progressBarAssemblies.Size = new System.Drawing.Size(146, 23);
            this.progressBarAssemblies.TabIndex = 24;
            this.progressBarAssemblies.Value = 0;
            this.progressBarAssemblies.WaitingGradientWidth = 400;
            // 
            // labelAssemblies
            // 
            this.labelAssemblies.AutoSize = true;
            this.labelAssemblies.Location = new System.Drawing.Point(3, 0);
            this.labelAssemblies.Name = StringTable.hvk(83120);
            this.labelAssemblies.Size = new System.Drawing.Size(65, 13);
            this.labelAssemblies.TabIndex = 23;
            this.labelAssemblies.Text = StringTable.hvk(83010);
            // 
            // labelOccurrences
            // 
            this.labelOccurrences.AutoSize = true;
            this.labelOccurrences.Location = new System.Drawing.Point(155, 0);
            this.labelOccurrences.Name = StringTable.hvk(83578);
            this.labelOccurrences.Size = new System.Drawing.Size(73, 13);
            this.labelOccurrences.TabIndex = 25;
            this.labelOccurrences.Text = StringTable.hvk(83486);
            // 
            // progressBarOccurrences
            // 
            this.progressBarOccurrences.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBarOccurrences.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            this.progressBarOccurrences.BackSegments = false;
            this.progressBarOccurrences.CustomText = null;
            this.progressBarOccurrences.CustomWaitingRender = false;
            this.progressBarOccurrences.ForegroundImage = null;
            this.progressBarOccurrences.Location = new System.Drawing.Point(155, 16);
            this.progressBarOccurrences.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            this.progressBarOccurrences.Name = StringTable.hvk(83934);
            this.progressBarOccurrences.SegmentWidth = 12;
            this.progressBarOccurrences.Size = new System.Drawing.Size(146, 23);
            this.progressBarOccurrences.TabIndex = 26;
            this.progressBarOccurrences.Value = 0;
            this.progressBarOccurrences.WaitingGradientWidth = 400;
            // 
            // labelConstraints
            // 
            this.labelConstraints.AutoSize = true;
            this.labelConstraints.Location = new System.Drawing.Point(307, 0);
            this.labelConstraints.Name = StringTable.hvk(83956);
            this.labelConstraints.Size = new System.Drawing.Size(90, 13);
            this.labelConstraints.TabIndex = 27;
            this.labelConstraints.Text = StringTable.hvk(83862);
            // 
            // progressBarConstraints
            // 
            this.progressBarConstraints.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBarConstraints.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            this.progressBarConstraints.BackSegments = false;
            this.progressBarConstraints.CustomText = null;
            this.progressBarConstraints.CustomWaitingRender = false;
            this.progressBarConstraints.ForegroundImage = null;
            this.progressBarConstraints.Location = new System.Drawing.Point(307, 16);
            this.progressBarConstraints.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            this.progressBarConstraints.Name = StringTable.hvk(83253);
            this.progressBarConstraints.SegmentWidth = 12;
            this.progressBarConstraints.Size = new System.Drawing.Size(147, 23);
            this.progressBarConstraints.TabIndex = 28;
            this.progressBarConstraints.Value = 0;
            this.progressBarConstraints.WaitingGradientWidth = 400;
            // 
            // RB_Leeren
            // 
            this.RB_Leeren.AccessibilityEnabled = true;
            this.RB_Leeren.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.RB_Leeren.BeforeTouchSize = new System.Drawing.Size(153, 19);
            this.RB_Leeren.Location = new System.Drawing.Point(174, 0);
            this.RB_Leeren.Margin = new Padding(0);
            this.RB_Leeren.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            this.RB_Leeren.Name = StringTable.hvk(83656);
            this.RB_Leeren.Size = new System.Drawing.Size(153, 19);
            this.RB_Leeren.TabIndex = 7;
            this.RB_Leeren.Text = StringTable.hvk(83684);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.SystemColors.Window;
            this.panelBottom.Controls.Add(this.tableProgress);
            this.panelBottom.Controls.Add(this.btnHelp);
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 721);
            this.panelBottom.Name = StringTable.hvk(83878);
            this.panelBottom.Size = new System.Drawing.Size(484, 103);
            this.panelBottom.TabIndex = 79;
            // 
            // tableProgress
            // 
            this.tableProgress.ColumnCount = 3;
            this.tableProgress.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332f));
            this.tableProgress.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332f));
            this.tableProgress.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332f));
            this.tableProgress.Controls.Add(this.labelOccurrences, 1, 0);
            this.tableProgress.Controls.Add(this.labelConstraints, 2, 0);
            this.tableProgress.Controls.Add(this.progressBarAssemblies, 0, 1);
            this.tableProgress.Controls.Add(this.progressBarConstraints, 2, 1);
            this.tableProgress.Controls.Add(this.progressBarOccurrences, 1, 1);
            this.tableProgress.Controls.Add(this.labelAssemblies, 0, 0);
            this.tableProgress.Location = new System.Drawing.Point(13, 12);
            this.tableProgress.Margin = new Padding(6);
            this.tableProgress.Name = StringTable.hvk(83882);
            this.tableProgress.RowCount = 2;
            this.tableProgress.RowStyles.Add(new RowStyle());
            this.tableProgress.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableProgress.Size = new System.Drawing.Size(457, 45);
            this.tableProgress.TabIndex = 51;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleName = StringTable.hvk(82451);
            this.btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnHelp.Font = new System.Drawing.Font(StringTable.hvk(82819), 9f);
            this.btnHelp.Location = new System.Drawing.Point(448, 67);
            this.btnHelp.Name = StringTable.hvk(92719);
            this.btnHelp.Size = new System.Drawing.Size(24, 24);
            this.btnHelp.Style.Image = Properties.Resources.Hilfe16;
            this.btnHelp.TabIndex = 50;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.SystemColors.Window;
            this.panelContent.Controls.Add(this.CB_Exemplareigenschaften_Vor_Iprops);
            this.panelContent.Controls.Add(this.tableBrowserNames);
            this.panelContent.Controls.Add(this.label63);
            this.panelContent.Controls.Add(this.TB_Trennzeichen_Exemplarzähler);
            this.panelContent.Controls.Add(this.label64);
            this.panelContent.Controls.Add(this.CB_Displayname);
            this.panelContent.Controls.Add(this.CB_Displayname_wie_konfig);
            this.panelContent.Controls.Add(this.radioCurrentSelection);
            this.panelContent.Controls.Add(this.cbNormteileIgnorieren);
            this.panelContent.Controls.Add(this.cbVirtuelleKompIgnorieren);
            this.panelContent.Controls.Add(this.rbAlleBaugruppen);
            this.panelContent.Controls.Add(this.rbNurAktiveBaugruppe);
            this.panelContent.Controls.Add(this.labelHeaderConstraints);
            this.panelContent.Controls.Add(this.labelHeaderBrowserNames);
            this.panelContent.Controls.Add(this.labelHeaderPartNumber);
            this.panelContent.Controls.Add(this.labelHeaderDisplayNames);
            this.panelContent.Controls.Add(this.labelHeaderScope);
            this.panelContent.Controls.Add(this.pictureBox);
            this.panelContent.Controls.Add(this.CB_Abhängigkeitsname);
            this.panelContent.Controls.Add(this.TB_Präfixtrenner);
            this.panelContent.Controls.Add(this.CB_Bauteilnummer);
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 69);
            this.panelContent.Name = StringTable.hvk(88082);
            this.panelContent.Size = new System.Drawing.Size(484, 652);
            this.panelContent.TabIndex = 80;
            // 
            // CB_Exemplareigenschaften_Vor_Iprops
            // 
            this.CB_Exemplareigenschaften_Vor_Iprops.AccessibilityEnabled = true;
            this.CB_Exemplareigenschaften_Vor_Iprops.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CB_Exemplareigenschaften_Vor_Iprops.AutoSize = true;
            this.CB_Exemplareigenschaften_Vor_Iprops.BeforeTouchSize = new System.Drawing.Size(334, 19);
            this.CB_Exemplareigenschaften_Vor_Iprops.Checked = true;
            this.CB_Exemplareigenschaften_Vor_Iprops.CheckState = CheckState.Checked;
            this.CB_Exemplareigenschaften_Vor_Iprops.Location = new System.Drawing.Point(15, 535);
            this.CB_Exemplareigenschaften_Vor_Iprops.Name = StringTable.hvk(88097);
            this.CB_Exemplareigenschaften_Vor_Iprops.Size = new System.Drawing.Size(334, 19);
            this.CB_Exemplareigenschaften_Vor_Iprops.TabIndex = 81;
            this.CB_Exemplareigenschaften_Vor_Iprops.Text = StringTable.hvk(88525);
            // 
            // tableBrowserNames
            // 
            this.tableBrowserNames.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableBrowserNames.ColumnCount = 3;
            this.tableBrowserNames.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.21101f));
            this.tableBrowserNames.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.78899f));
            this.tableBrowserNames.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
            this.tableBrowserNames.Controls.Add(this.label10, 1, 3);
            this.tableBrowserNames.Controls.Add(this.TB_Trennzeichen, 2, 3);
            this.tableBrowserNames.Controls.Add(this.RB_Leeren, 1, 0);
            this.tableBrowserNames.Controls.Add(this.RB_Bauteilnummer, 1, 1);
            this.tableBrowserNames.Controls.Add(this.radioNone, 0, 0);
            this.tableBrowserNames.Controls.Add(this.RB_Dateiname, 0, 1);
            this.tableBrowserNames.Controls.Add(this.RB_Bezeichnung, 0, 2);
            this.tableBrowserNames.Controls.Add(this.RB_BenutzerdefBrowsername, 0, 3);
            this.tableBrowserNames.Controls.Add(this.label_benutzerdef, 0, 4);
            this.tableBrowserNames.Location = new System.Drawing.Point(13, 361);
            this.tableBrowserNames.Name = StringTable.hvk(83780);
            this.tableBrowserNames.RowCount = 5;
            this.tableBrowserNames.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.tableBrowserNames.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.tableBrowserNames.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.tableBrowserNames.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.tableBrowserNames.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableBrowserNames.Size = new System.Drawing.Size(357, 118);
            this.tableBrowserNames.TabIndex = 80;
            // 
            // cbNormteileIgnorieren
            // 
            this.cbNormteileIgnorieren.AccessibilityEnabled = true;
            this.cbNormteileIgnorieren.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbNormteileIgnorieren.BeforeTouchSize = new System.Drawing.Size(357, 19);
            this.cbNormteileIgnorieren.Checked = true;
            this.cbNormteileIgnorieren.CheckState = CheckState.Checked;
            this.cbNormteileIgnorieren.Location = new System.Drawing.Point(13, 138);
            this.cbNormteileIgnorieren.Name = StringTable.hvk(83028);
            this.cbNormteileIgnorieren.Size = new System.Drawing.Size(357, 19);
            this.cbNormteileIgnorieren.TabIndex = 3;
            this.cbNormteileIgnorieren.Text = StringTable.hvk(83042);
            // 
            // labelHeaderConstraints
            // 
            this.labelHeaderConstraints.AutoSize = true;
            this.labelHeaderConstraints.Font = new System.Drawing.Font(StringTable.hvk(82949), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelHeaderConstraints.ForeColor = System.Drawing.Color.FromArgb(45, 107, 174);
            this.labelHeaderConstraints.Location = new System.Drawing.Point(13, 565);
            this.labelHeaderConstraints.Margin = new Padding(3, 12, 3, 6);
            this.labelHeaderConstraints.Name = StringTable.hvk(82980);
            this.labelHeaderConstraints.Size = new System.Drawing.Size(296, 25);
            this.labelHeaderConstraints.TabIndex = 78;
            this.labelHeaderConstraints.Text = StringTable.hvk(82979);
            // 
            // labelHeaderBrowserNames
            // 
            this.labelHeaderBrowserNames.AutoSize = true;
            this.labelHeaderBrowserNames.Font = new System.Drawing.Font(StringTable.hvk(82949), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelHeaderBrowserNames.ForeColor = System.Drawing.Color.FromArgb(45, 107, 174);
            this.labelHeaderBrowserNames.Location = new System.Drawing.Point(13, 327);
            this.labelHeaderBrowserNames.Margin = new Padding(3, 12, 3, 6);
            this.labelHeaderBrowserNames.Name = StringTable.hvk(83420);
            this.labelHeaderBrowserNames.Size = new System.Drawing.Size(254, 25);
            this.labelHeaderBrowserNames.TabIndex = 78;
            this.labelHeaderBrowserNames.Text = StringTable.hvk(83436);
            // 
            // labelHeaderPartNumber
            // 
            this.labelHeaderPartNumber.AutoSize = true;
            this.labelHeaderPartNumber.Font = new System.Drawing.Font(StringTable.hvk(82949), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelHeaderPartNumber.ForeColor = System.Drawing.Color.FromArgb(45, 107, 174);
            this.labelHeaderPartNumber.Location = new System.Drawing.Point(13, 261);
            this.labelHeaderPartNumber.Margin = new Padding(3, 12, 3, 6);
            this.labelHeaderPartNumber.Name = StringTable.hvk(83798);
            this.labelHeaderPartNumber.Size = new System.Drawing.Size(212, 25);
            this.labelHeaderPartNumber.TabIndex = 78;
            this.labelHeaderPartNumber.Text = StringTable.hvk(83805);
            // 
            // labelHeaderDisplayNames
            // 
            this.labelHeaderDisplayNames.AutoSize = true;
            this.labelHeaderDisplayNames.Font = new System.Drawing.Font(StringTable.hvk(82949), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelHeaderDisplayNames.ForeColor = System.Drawing.Color.FromArgb(45, 107, 174);
            this.labelHeaderDisplayNames.Location = new System.Drawing.Point(13, 171);
            this.labelHeaderDisplayNames.Margin = new Padding(3, 12, 3, 6);
            this.labelHeaderDisplayNames.Name = StringTable.hvk(83824);
            this.labelHeaderDisplayNames.Size = new System.Drawing.Size(349, 25);
            this.labelHeaderDisplayNames.TabIndex = 78;
            this.labelHeaderDisplayNames.Text = StringTable.hvk(83738);
            // 
            // labelHeaderScope
            // 
            this.labelHeaderScope.AutoSize = true;
            this.labelHeaderScope.Font = new System.Drawing.Font(StringTable.hvk(82949), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelHeaderScope.ForeColor = System.Drawing.Color.FromArgb(45, 107, 174);
            this.labelHeaderScope.Location = new System.Drawing.Point(12, 10);
            this.labelHeaderScope.Margin = new Padding(3, 12, 3, 6);
            this.labelHeaderScope.Name = StringTable.hvk(88264);
            this.labelHeaderScope.Size = new System.Drawing.Size(127, 25);
            this.labelHeaderScope.TabIndex = 78;
            this.labelHeaderScope.Text = StringTable.hvk(88300);
            // 
            // pictureBox
            // 
            this.pictureBox.Image = (System.Drawing.Image)resources.GetObject(StringTable.hvk(88305));
            this.pictureBox.Location = new System.Drawing.Point(376, 12);
            this.pictureBox.Name = StringTable.hvk(83335);
            this.pictureBox.Size = new System.Drawing.Size(96, 130);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 77;
            this.pictureBox.TabStop = false;
            // 
            // linkHelp
            // 
            this.linkHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkHelp.AutoSize = true;
            this.linkHelp.Location = new System.Drawing.Point(346, 43);
            this.linkHelp.Margin = new Padding(0);
            this.linkHelp.Name = StringTable.hvk(83339);
            this.linkHelp.Size = new System.Drawing.Size(126, 13);
            this.linkHelp.TabIndex = 32;
            this.linkHelp.TabStop = true;
            this.linkHelp.Text = StringTable.hvk(83360);
            this.linkHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkHelp_LinkClicked);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font(StringTable.hvk(77475), 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            this.labelTitle.Location = new System.Drawing.Point(3, 9);
            this.labelTitle.Name = StringTable.hvk(83390);
            this.labelTitle.Size = new System.Drawing.Size(272, 30);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = StringTable.hvk(83266);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font(StringTable.hvk(88449), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.Location = new System.Drawing.Point(457, 3);
            this.btnClose.Name = StringTable.hvk(88464);
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = StringTable.hvk(88485);
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatStyle = FlatStyle.Flat;
            this.btnMinimize.Font = new System.Drawing.Font(StringTable.hvk(88449), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMinimize.Location = new System.Drawing.Point(430, 3);
            this.btnMinimize.Name = StringTable.hvk(88488);
            this.btnMinimize.Size = new System.Drawing.Size(24, 24);
            this.btnMinimize.TabIndex = 1;
            this.btnMinimize.Text = StringTable.hvk(88402);
            this.btnMinimize.UseVisualStyleBackColor = true;
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.AutoSize = true;
            this.labelSubtitle.Location = new System.Drawing.Point(13, 43);
            this.labelSubtitle.Name = StringTable.hvk(92781);
            this.labelSubtitle.Size = new System.Drawing.Size(104, 13);
            this.labelSubtitle.TabIndex = 3;
            this.labelSubtitle.Text = StringTable.hvk(92672);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.Control;
            this.panelTitle.Controls.Add(this.labelSubtitle);
            this.panelTitle.Controls.Add(this.btnMinimize);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.linkHelp);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = StringTable.hvk(77446);
            this.panelTitle.Size = new System.Drawing.Size(484, 69);
            this.panelTitle.TabIndex = 78;
            // 
            // FrmBrowsernamenIAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 824);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTitle);
            this.Font = new System.Drawing.Font(StringTable.hvk(77475), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.FromArgb(96, 95, 94);
            this.FormBorderStyle = FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.hvk(77363));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(484, 770);
            this.Name = StringTable.hvk(75451);
            this.Text = StringTable.hvk(75350);
            this.HelpButtonClicked += new CancelEventHandler(this.FrmBrowsernamenIAM_HelpButtonClicked);
            this.FormClosing += new FormClosingEventHandler(this.FrmBrowsernamenIAM_FormClosing);
            this.Load += new EventHandler(this.FrmBrowserIAM_Load);
            this.HelpRequested += new HelpEventHandler(this.FrmBrowsernamenIAM_HelpRequested);
            ((ISupportInitialize)this.radioNone).EndInit();
            ((ISupportInitialize)this.RB_Dateiname).EndInit();
            ((ISupportInitialize)this.RB_Bauteilnummer).EndInit();
            ((ISupportInitialize)this.RB_Bezeichnung).EndInit();
            ((ISupportInitialize)this.RB_BenutzerdefBrowsername).EndInit();
            ((ISupportInitialize)this.CB_Abhängigkeitsname).EndInit();
            ((ISupportInitialize)this.TB_Trennzeichen).EndInit();
            ((ISupportInitialize)this.CB_Bauteilnummer).EndInit();
            ((ISupportInitialize)this.CB_Displayname).EndInit();
            ((ISupportInitialize)this.TB_Präfixtrenner).EndInit();
            ((ISupportInitialize)this.rbNurAktiveBaugruppe).EndInit();
            ((ISupportInitialize)this.rbAlleBaugruppen).EndInit();
            ((ISupportInitialize)this.radioCurrentSelection).EndInit();
            ((ISupportInitialize)this.cbVirtuelleKompIgnorieren).EndInit();
            ((ISupportInitialize)this.TB_Trennzeichen_Exemplarzähler).EndInit();
            ((ISupportInitialize)this.CB_Displayname_wie_konfig).EndInit();
            ((ISupportInitialize)this.progressBarAssemblies).EndInit();
            ((ISupportInitialize)this.progressBarOccurrences).EndInit();
            ((ISupportInitialize)this.progressBarConstraints).EndInit();
            ((ISupportInitialize)this.RB_Leeren).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.tableProgress.ResumeLayout(false);
            this.tableProgress.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((ISupportInitialize)this.CB_Exemplareigenschaften_Vor_Iprops).EndInit();
            this.tableBrowserNames.ResumeLayout(false);
            this.tableBrowserNames.PerformLayout();
            ((ISupportInitialize)this.cbNormteileIgnorieren).EndInit();
            ((ISupportInitialize)this.pictureBox).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((ISupportInitialize)this.flowLayout).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Passed as UserState with each progress report and used by ProgressChanged to choose the
        /// bar and the action; the numeric values are not used as percentages.
        /// </summary>
        private enum ProgressStage : int
        {
            /// <summary>
            /// The ReferenceCount, DocumentRename and Occurrence stages all drive the occurrences
            /// bar: the Count and ScanSetup stages set a range, the others move the value.
            /// </summary>
            ReferenceCountOccurrences = 0,
            DocumentRenameStep = 1,
            ReferenceCountDocuments = 2,
            DocumentRenameProgress = 3,
            /// <summary>
            /// Range and position of the assemblies bar.
            /// </summary>
            AssemblyScanSetup = 4,
            AssemblyScanProgress = 5,
            OccurrenceScanSetup = 6,
            OccurrenceRenameProgress = 7,
            /// <summary>
            /// Range and position of the constraints bar.
            /// </summary>
            ConstraintScanSetup = 8,
            ConstraintRenameProgress = 9,
            /// <summary>
            /// The three reset stages empty one bar each at the start of DoWork.
            /// </summary>
            AssemblyResetBar = 10,
            OccurrenceResetBar = 11,
            ConstraintResetBar = 12,
        }
    }
}
