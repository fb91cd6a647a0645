/*
 * Supplies a borderless base form that draws its own frame, title bar and resize edges, places
 * itself on a visible screen, and lists the texts of its controls. The designer file builds a
 * header, a scrolling main panel and a bottom button bar. The constructor wires the header to
 * dragging and the caption buttons to hover colors, minimize and close. WndProc turns the 4-pixel
 * padding rim into resize handles while BorderStyle is Sizeable, and SetLocationAndSize uses the
 * same flag to decide whether a saved size is applied. ListControlTexts walks the control tree
 * depth-first and numbers each distinct caption, using a static dictionary that it resets on each
 * call.
 */
using CommonLib;
using CommonTools;
using CommonTools.CustomControls;
using MLOG;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using r = IT2023Translate.vtFormResources.FrmDruckgrößenassistent;

namespace FendaDor
{
    public partial class ITDefaultForm : Form
    {
        /// <summary>
        /// Shared logger that SetLocationAndSize writes its screen diagnostics to.
        /// </summary>
        Log logger = MLogManager.Initialize();
        /// <summary>
        /// Relative help target; ITDefaultForm_HelpRequested appends it to a fixed prefix, and a
        /// null or empty value turns F1 help off for this form.
        /// </summary>
        public string HelpLink { get; set; }
        /// <summary>
        /// One-pixel pen in the frame color, used for the bottom panel separator and copied into
        /// the form BackColor.
        /// </summary>
        private Pen myPen;
        /// <summary>
        /// Win32 hit-test message and result codes; WndProc returns these so Windows treats the rim
        /// of this borderless form as resize borders.
        /// </summary>
        const int WM_NCHITTEST = 132;
        const int HTLEFT = 10;
        const int HTRIGHT = 11;
        const int HTTOP = 12;
        const int HTTOPLEFT = 13;
        const int HTTOPRIGHT = 14;
        const int HTBOTTOM = 15;
        const int HTBOTTOMLEFT = 16;
        const int HTBOTTOMRIGHT = 17;

        /// <summary>
        /// Browsable(true) shows the property in the designer grid; the value lives only in
        /// labelFormTitle.Text.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Title { get => labelFormTitle.Text; set => labelFormTitle.Text = value; }
        /// <summary>
        /// Reads and writes labelVersion.Text directly, so the designer value stays until a caller
        /// sets it.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string VersionInfo { get => labelVersion.Text; set => labelVersion.Text = value; }

        /// <summary>
        /// Sizeable turns on edge resizing in WndProc and lets SetLocationAndSize apply a saved or
        /// default size; any other value keeps both off.
        /// </summary>
        public BorderStylesEnum BorderStyle = BorderStylesEnum.Sizeable;
        /// <summary>
        /// Drag state for moving the form by its header; dragStart is in the coordinates of the
        /// control that got the mouse-down.
        /// </summary>
        private bool isDragging;
        private Point dragStart;
        /// <summary>
        /// Maps each caption text to the number it was first given; ListControlTexts creates a new
        /// one per call, so numbering and reuse apply within one listing only.
        /// </summary>
        private static Dictionary<string, int> xlsxKeys;

        /// <summary>
        /// Completes the designer setup and wires the custom title bar, hover effects and help,
        /// none of which the designer file connects.
        /// </summary>
        public ITDefaultForm()
        {
            InitializeComponent();
            // Reasserts the DPI scaling from the designer so forms that derive from this one keep
            // it.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Font family name comes from r.bbv(14936), at the same 8.25 pt the designer uses.
            this.Font = new Font(r.bbv(14936), 8.25f, FontStyle.Regular);
            myPen = new Pen(Color.FromArgb(8, 82, 161), 1);
            // The form background shows only through the 4-pixel Padding, so making it the pen
            // color turns that rim into a frame in the same blue as the bottom separator.
            this.BackColor = myPen.Color;
            panelMain.BackColor = SystemColors.Window;

            btnFormClose.MouseEnter += BtnClose_MouseEnter;
            btnFormClose.Click += BtnClose_Click;
            btnFormClose.MouseLeave += BtnClose_MouseLeave;
            // This padding is the rim that WndProc treats as resize border; its 5-pixel hit band
            // covers it.
            this.Padding = new Padding(4);
            btnFormMinimize.Click += BtnMinimize_Click;
            // The header panel and the title label both feed the same drag handlers so the form
            // can be moved from either one.
            panelHeader.MouseDown += HeaderMouseDown;
            panelHeader.MouseMove += HeaderMouseMove;
            linkDeveloper.Click += LinkDeveloper_Click;
            panelHeader.MouseUp += HeaderMouseUp;
            labelFormTitle.MouseDown += HeaderMouseDown;
            labelFormTitle.MouseMove += HeaderMouseMove;
            labelFormTitle.MouseUp += HeaderMouseUp;
            btnFormMinimize.MouseEnter += BtnMinimize_MouseEnter;
            btnFormMinimize.MouseLeave += BtnMinimize_MouseLeave;
            // HelpRequested is raised on F1; the caption help button itself cannot show because
            // the form has no border.
            this.HelpRequested += ITDefaultForm_HelpRequested;
            this.HelpButton = true;


        }

        /// <summary>
        /// Opens help only when HelpLink is set, joining the r.bbv(10508) prefix and HelpLink into
        /// one target.
        /// </summary>
        private void ITDefaultForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (!String.IsNullOrEmpty(this.HelpLink))
            {
                CommonTools.ITHelpManager.OpenHelp(r.bbv(10508) + this.HelpLink);
            }
        }

        /// <summary>
        /// Draws the separator along the top of the bottom panel; with a 1-pixel pen n is
        /// (int)(1/2) = 0, so the line runs from (0,0) to (Width,0).
        /// </summary>
        private void PanelBottom_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            Int32 n;
            Point[] ptl;
            n = (int)(myPen.Width / 2);
            ptl = new Point[2];
            ptl[0] = new Point(2 * n, n);
            ptl[1] = new Point(p.Width - 2 * n, n);
            e.Graphics.DrawLines(myPen, ptl);
        }
        /// <summary>
        /// Puts the form at savedLocation if that point lies in any screen's working area,
        /// otherwise at defaultLocation, and logs every screen with whether it matched. Only the
        /// top-left point is tested, so a form may still extend off screen. Example: with one
        /// 1920×1040 working area at the origin, a saved point of (-5000, 0) fails the test and the
        /// default is used. The size is applied only while BorderStyle is Sizeable, and an empty
        /// SavedSize falls back to defaultSize. MinimumSize is always set to defaultSize.
        /// </summary>
        public void SetLocationAndSize(Point savedLocation, Point defaultLocation, Size SavedSize, Size defaultSize)
        {

            logger.NewLine($"SavedLocation {savedLocation}", false);
            Boolean onScreen = false;
            List<string> al = new List<string>();
            Screen screen;
            Screen[] screens;
            Rectangle bounds;
            Int32 i;
            screens = Screen.AllScreens;

            // Scans every screen rather than stopping at the first match so the log line lists
            // them all.
            for (i = 0; i < screens.Length; i++)
            {
                screen = screens[i];
                bounds = screen.WorkingArea;
                if (bounds.Contains(savedLocation))
                {
                    onScreen = true;
                    al.Add(screen.DeviceName + "; Bounds= " + screen.Bounds.ToString() +
                    $" - Primary: {screen.Primary} - {true}");
                }
                else
                    al.Add(screen.DeviceName + "; Bounds= " + screen.Bounds.ToString() +
                    $" - Primary: {screen.Primary} - {false}");
            }

            if (onScreen == false)
            {
                savedLocation = defaultLocation;
            }
            logger.NewLine(string.Join(" ", al.ToArray()), false);
            logger.NewLine($"SavedLocation {savedLocation}", false);

            // Location is set before Size so the saved position is not moved by the size change.
            Location = savedLocation;

            if (BorderStyle == BorderStylesEnum.Sizeable)
            {
                if (SavedSize.IsEmpty == false)
                {
                    Size = SavedSize;
                }
                else
                {
                    Size = defaultSize;
                }
            }
            logger.NewLine($"Location {this.Size}", false);
            // Set on every call, whatever the border style, so the form can never be resized below
            // its default size.
            MinimumSize = defaultSize;
        }
        /// <summary>
        /// SetLocationAndSize for a dialog shown over Inventor: the fallback position is 100 px
        /// inside the Inventor main window, and minSize is the default and minimum size. A form
        /// that is not sizeable keeps its designed size.
        /// </summary>
        public void PositionForm(Inventor.Application app, Point savedLocation, Size savedSize, Size minSize, bool sizeable)
        {
            // When sizeable is false, the current Size is passed as the saved one so no stored
            // size is brought back; whether any size is applied still depends on the BorderStyle
            // field. Example: a host window at (200,150) gives a fallback of (300,250).
            SetLocationAndSize(savedLocation, new Point(app.Left + 100, app.Top + 100), sizeable ? savedSize : Size, minSize);
        }
        /// <summary>
        /// The base handler runs first, and only WM_NCHITTEST results inside a 5-pixel band along
        /// the client edges are overwritten. Corners are checked before edges, so (3,3) gives
        /// HTTOPLEFT and (3,200) gives HTLEFT, while points farther in keep the base result.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (BorderStyle == BorderStylesEnum.Sizeable)
            {
                base.WndProc(ref m);

                if (m.Msg == WM_NCHITTEST)
                {
                    // LParam packs screen X in the low 16 bits and Y in the high 16 bits; the
                    // casts to short keep coordinates negative on monitors left of or above the
                    // primary one.
                    Point p = new Point((short)(m.LParam.ToInt64() & 0xffff), (short)(m.LParam.ToInt64() >> 16 & 0xffff));
                    p = this.PointToClient(p);
                    if (p.X <= 5)
                        if (p.Y <= 5)
                            m.Result = (IntPtr)HTTOPLEFT;
                        else if (p.Y >= this.ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMLEFT;
                        else
                            m.Result = (IntPtr)HTLEFT;
                    else if (p.X >= this.ClientSize.Width - 5)
                        if (p.Y <= 5)
                            m.Result = (IntPtr)HTTOPRIGHT;
                        else if (p.Y >= this.ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMRIGHT;
                        else
                            m.Result = (IntPtr)HTRIGHT;
                    else
                        if (p.Y <= 5)
                        m.Result = (IntPtr)HTTOP;
                    else if (p.Y >= this.ClientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOM;
                }
            }
            else
                base.WndProc(ref m);
        }
        /// <summary>
        /// Starts a header drag and records where the pointer was pressed inside the control that
        /// raised the event.
        /// </summary>
        private void HeaderMouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            dragStart = e.Location;
        }
        /// <summary>
        /// Moves the form by the pointer's offset from the press point. Example: pressed at (10,10)
        /// and now at (15,12), the form moves by (5,2). Update repaints at once so the window does
        /// not lag behind the pointer.
        /// </summary>
        private void HeaderMouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging == true)
            {
                this.Location = new Point(this.Location.X - dragStart.X + e.X, this.Location.Y - dragStart.Y + e.Y);
                this.Update();
            }
        }
        /// <summary>
        /// Ends the drag; later moves no longer shift the form.
        /// </summary>
        private void HeaderMouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }
        /// <summary>
        /// Hover colors for the minimize glyph; MouseLeave restores the system control colors.
        /// </summary>
        private void BtnMinimize_MouseEnter(object sender, EventArgs e)
        {
            btnFormMinimize.BackColor = SystemColors.GradientActiveCaption;
            btnFormMinimize.ForeColor = Color.DarkRed;
        }
        private void BtnMinimize_MouseLeave(object sender, EventArgs e)
        {
            btnFormMinimize.BackColor = SystemColors.Control;
            btnFormMinimize.ForeColor = SystemColors.ControlText;
        }
        /// <summary>
        /// The form has no caption bar, so this button is the only visible way to minimize it.
        /// </summary>
        private void BtnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Close button hover turns red with white text, and MouseLeave undoes it.
        /// </summary>
        private void BtnClose_MouseEnter(object sender, System.EventArgs e)
        {
            btnFormClose.ForeColor = Color.White;
            btnFormClose.BackColor = Color.DarkRed;
        }
        private void BtnClose_MouseLeave(object sender, System.EventArgs e)
        {
            btnFormClose.ForeColor = SystemColors.ControlText;
            btnFormClose.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// Close ends the form; the designer also gives this button DialogResult Cancel, which a
        /// modal caller receives.
        /// </summary>
        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens a fixed help address through ITHelpManager, independent of HelpLink.
        /// </summary>
        private void LinkDeveloper_Click(object sender, EventArgs e)
        {
            ITHelpManager.OpenHelp("http://help.examplesoftware.example");
        }
        /// <summary>
        /// Builds a text listing of the captions under controls, numbered from startIndex. The
        /// first list gets a header, a blank line and a trailing count line, is joined with the
        /// r.bbv(11705) separator, then r.bbv(11728) follows and then the number/text list joined
        /// the same way. Example: three distinct captions from startIndex 100 are numbered 100, 101
        /// and 102, leaving index at 103, so the count line shows 102.
        /// </summary>
        public static string ListControlTexts(Control.ControlCollection controls, Int32 startIndex, Control ignore = null, Boolean showUndefined = false)
        {
            List<string> xlsx = new List<string>();
            // Reset here because CollectControlTexts uses it to reuse numbers for repeated texts,
            // and a dictionary left from an earlier call would carry old numbers over.
            xlsxKeys = new Dictionary<string, int>();
            int index = startIndex;
            List<string> code = new List<string>();
            CollectControlTexts(controls, ref index, code, xlsx, ignore, false);
            // Sorting reorders only the code lines; the number/text list keeps the order in which
            // the tree was walked.
            if (showUndefined)
                code.Sort();
            code.Insert(0, r.bbv(11625));
            code.Insert(1, "");
            // Any occurrence of the join separator inside an entry is swapped for r.bbv(11691) so
            // no entry splits when the lines are joined.
            for (int i = 0; i < code.Count; i++)
            {
                code[i] = code[i].Replace(r.bbv(11705), r.bbv(11691));
            }
            code.Add($"{r.bbv(11692)}{index - 1}");
            return string.Join(r.bbv(11705), code) + r.bbv(11728) + string.Join(r.bbv(11705), xlsx);
        }
        /// <summary>
        /// Walks the tree depth-first in Controls order, handling a control before its children. A
        /// control is skipped if it is the ignore control (together with its subtree), has no Name,
        /// is one of the excluded types, or has a LabelH1/LabelH2/LabelH3 grandparent; the children
        /// of excluded controls are still visited. Type checks run in a fixed order: SfButton,
        /// ButtonEditChildButton, Label but not LinkLabel, the three header labels via HeaderText,
        /// check boxes, radio buttons and TabPageAdv.
        /// </summary>
        private static void CollectControlTexts(Control.ControlCollection controls, ref Int32 index, List<string> code, List<string> xlsx, Control ignore,
            Boolean showUndefined = false)
        {
            string rs;
            string text;
            foreach (Control control in controls)
            {
                // continue also skips the recursion below, so nothing under the ignore control is
                // listed.
                if (control == ignore) continue;
                if (!String.IsNullOrEmpty(control.Name))
                {
                    if (!(control is System.Windows.Forms.Panel))
                    {
                        if (!(control is System.Windows.Forms.PictureBox))
                        {
                            if (!(control is System.Windows.Forms.TextBox))
                            {
                                if (!(control is Syncfusion.Windows.Forms.Tools.TextBoxExt))
                                {
                                    if (!(control is System.Windows.Forms.FlowLayoutPanel))
                                    {
                                        if (!(control is Syncfusion.Windows.Forms.Tools.ButtonEdit))
                                        {
                                            if (!(control is System.Windows.Forms.DataGridView))
                                            {
                                                if (!(control.Parent.Parent is LabelH1))
                                                {
                                                    if (!(control.Parent.Parent is LabelH2))
                                                    {
                                                        if (!(control.Parent.Parent is LabelH3))
                                                        {
                                                            // Both start empty on every control; the entry below
                                                            // is added only when rs and text are both non-empty,
                                                            // so an empty caption adds nothing.
                                                            text = string.Empty;
                                                            rs = string.Empty;
                                                            var bt = control as Syncfusion.WinForms.Controls.SfButton;
                                                            if (bt != null)
                                                            {
                                                                // A button whose text equals r.bbv(8734) gets a null
                                                                // rs and is left out of the listing.
                                                                if (bt.Text != r.bbv(8734))
                                                                {
                                                                    rs = r.bbv(8737);
                                                                    text = bt.Text;
                                                                }
                                                                else
                                                                    rs = null;
                                                            }
                                                            else
                                                            {
                                                                var bte = control as ButtonEditChildButton;
                                                                if (bte != null)
                                                                {
                                                                    if (bte.Text != r.bbv(8734))
                                                                    {
                                                                        rs = r.bbv(8737);
                                                                        text = bte.Text;
                                                                    }
                                                                    else
                                                                        rs = null;
                                                                }
                                                                else
                                                                {
                                                                    var tl = control as System.Windows.Forms.Label;
                                                                    // LinkLabel derives from Label, so it is excluded
                                                                    // here by name; it is not matched by any later
                                                                    // branch either.
                                                                    if (tl != null && !(control is System.Windows.Forms.LinkLabel))
                                                                    {
                                                                        rs = r.bbv(8737);
                                                                        text = tl.Text;
                                                                    }
                                                                    else
                                                                    {
                                                                        var lbh1 = control as LabelH1;
                                                                        if (lbh1 != null)
                                                                        {
                                                                            // The three header label types write r.bbv(8683) as
                                                                            // their kind and take their caption from HeaderText,
                                                                            // where every other matched type writes r.bbv(8737)
                                                                            // and uses Text.
                                                                            rs = r.bbv(8683);
                                                                            text = lbh1.HeaderText;
                                                                        }
                                                                        else
                                                                        {
                                                                            var lbh2 = control as LabelH2;
                                                                            if (lbh2 != null)
                                                                            {
                                                                                rs = r.bbv(8683);
                                                                                text = lbh2.HeaderText;
                                                                            }
                                                                            else
                                                                            {
                                                                                var lbh3 = control as LabelH3;
                                                                                if (lbh3 != null)
                                                                                {
                                                                                    rs = r.bbv(8683);
                                                                                    text = lbh3.HeaderText;
                                                                                }
                                                                                else
                                                                                {
                                                                                    var cb = control as System.Windows.Forms.CheckBox;
                                                                                    if (cb != null)
                                                                                    {
                                                                                        rs = r.bbv(8737);
                                                                                        text = cb.Text;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        var cba = control as Syncfusion.Windows.Forms.Tools.CheckBoxAdv;
                                                                                        if (cba != null)
                                                                                        {
                                                                                            rs = r.bbv(8737);
                                                                                            text = cba.Text;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            var rb = control as System.Windows.Forms.RadioButton;
                                                                                            if (rb != null)
                                                                                            {
                                                                                                rs = r.bbv(8737);
                                                                                                text = rb.Text;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                var rba = control as Syncfusion.Windows.Forms.Tools.RadioButtonAdv;
                                                                                                if (rba != null)
                                                                                                {
                                                                                                    rs = r.bbv(8737);
                                                                                                    text = rba.Text;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    var tp = control as Syncfusion.Windows.Forms.Tools.TabPageAdv;
                                                                                                    if (tp != null)
                                                                                                    {
                                                                                                        rs = r.bbv(8737);
                                                                                                        text = tp.Text;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Unmatched named controls are written out with
                                                                                                        // their Text only when showUndefined is set.
                                                                                                        if (showUndefined)
                                                                                                            code.Add($"{r.bbv(9729)}{control.Name}{r.bbv(9783)}{control.Text.Replace(r.bbv(9809), r.bbv(7184))}{r.bbv(7227)}");
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }

                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                            }
                                                            if (string.IsNullOrEmpty(rs) == false)
                                                            {
                                                                if (string.IsNullOrEmpty(text) == false)
                                                                {
                                                                    // Keyed on the raw text, before the r.bbv(9809)
                                                                    // replacement, so only identical captions share a
                                                                    // number. A repeat reuses the first number without
                                                                    // moving index, and adds another row with that
                                                                    // number to xlsx.
                                                                    if (xlsxKeys.ContainsKey(text))
                                                                    {
                                                                        code.Add($"{control.Name}{r.bbv(7273)}{rs}{r.bbv(7279)}{text.Replace(r.bbv(9809), r.bbv(7184))}{r.bbv(7325)}{xlsxKeys[text]}{r.bbv(4574)}");
                                                                        xlsx.Add($"{xlsxKeys[text]}{r.bbv(4561)}{text.Replace(r.bbv(9809), r.bbv(7184))}");
                                                                    }
                                                                    else
                                                                    {
                                                                        code.Add($"{control.Name}{r.bbv(7273)}{rs}{r.bbv(7279)}{text.Replace(r.bbv(9809), r.bbv(7184))}{r.bbv(7325)}{index}{r.bbv(4574)}");
                                                                        xlsx.Add($"{index}{r.bbv(4561)}{text.Replace(r.bbv(9809), r.bbv(7184))}");
                                                                        // First sighting of this text: it takes the current
                                                                        // index, is recorded for reuse, and index advances
                                                                        // so the next new text gets the next number.
                                                                        xlsxKeys.Add(text, index);
                                                                        index++;
                                                                    }
                                                                }
                                                            }

                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs for every control not skipped as ignore, including unnamed and excluded
                // ones, so labels inside panels and other containers are reached.
                CollectControlTexts(control.Controls, ref index, code, xlsx, ignore, showUndefined);
            }
        }
    }
}
