/*
 * Lets the user swap file references of the active Inventor document: one row per referenced file,
 * each pairing the old path with a box for a replacement path. FrmChangeRef_Load builds the rows,
 * BtnNew_Click fills a row's replacement through a file dialog, and BtnReplace_Click checks all
 * rows and then calls ReplaceReference on the matching descriptors, walking into subassemblies
 * when chkRecursive is ticked. Rows are linked only by their controls' Tag index and by the order
 * in which their controls were added to pnlReferences, so the replace and browse handlers depend
 * on that order. The window has no system border, so it moves through its own title bar and
 * resizes through WndProc. Position, size and the recursive flag are saved in application settings
 * on closing and restored on load.
 */
using PridaNia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PridaNia.CommandForms.ReferenzAustauschen
{
    public class FrmChangeRef : Form
    {

        /// <summary>
        /// The host application, used for the owner window, the fallback position, the active
        /// document and the default browse folder.
        /// </summary>
        private readonly Inventor.Application oApp;

        /// <summary>
        /// WM_NCHITTEST asks the form what part of it lies under the cursor. The HT values below
        /// are the replies Windows reads as the edges and corners, and those replies start a resize
        /// drag.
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
        /// True only between a mouse press and release on the title label or panel. While it is
        /// set, mouse moves drag the form.
        /// </summary>
        private bool bMouseDown;

        /// <summary>
        /// The cursor position at the press, in the coordinates of the pressed control; each move
        /// is measured against it.
        /// </summary>
        private System.Drawing.Point ptLastLocation;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnClose;

        private System.Windows.Forms.Button btnReplace;

        private System.Windows.Forms.Panel pnlReferences;

        private System.Windows.Forms.Panel pnlTitle;

        private System.Windows.Forms.Label lblInfo;

        private System.Windows.Forms.Button btnMinimize;

        private System.Windows.Forms.Button btnTitleClose;

        private System.Windows.Forms.Label lblTitle;

        private System.Windows.Forms.LinkLabel lnkHelp;

        private System.Windows.Forms.Panel pnlBottom;

        private System.Windows.Forms.Button btnHelp;

        private System.Windows.Forms.CheckBox chkRecursive;

        private System.Windows.Forms.PictureBox picLamp;

        private System.Windows.Forms.Label lblHint;

        private System.Windows.Forms.TableLayoutPanel tlpBottom;

        private System.Windows.Forms.FlowLayoutPanel flpButtons;

        private System.Windows.Forms.PictureBox picGrip;

        public FrmChangeRef(Inventor.Application _oApp)
        {
            InitializeComponent();
            oApp = _oApp;
            this.BackColor = System.Drawing.Color.FromArgb(8, 82, 161);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Padding = new Padding(4);
            // Makes the Inventor main window the owner of this form through GWL_HWNDPARENT.
            // Reading this.Handle here creates the window handle early so the call has one to work
            // on.
            IntPtr hWnd = (IntPtr)oApp.MainFrameHWND;
            CommonLib.User32DllHelper.SetWindowLongPtr64(this.Handle, CommonLib.User32DllHelper.GWLParameter.GWL_HWNDPARENT, hWnd);
            ((Control)lblTitle).MouseDown += Title_MouseDown;
            ((Control)lblTitle).MouseMove += Title_MouseMove;
            ((Control)lblTitle).MouseUp += Title_MouseUp;
            ((Control)pnlTitle).MouseDown += Title_MouseDown;
            ((Control)pnlTitle).MouseMove += Title_MouseMove;
            ((Control)pnlTitle).MouseUp += Title_MouseUp;
            ((Control)btnMinimize).MouseEnter += BtnMinimize_MouseEnter;
            ((Control)btnMinimize).MouseLeave += BtnMinimize_MouseLeave;
            ((Control)btnTitleClose).MouseEnter += BtnTitleClose_MouseEnter;
            ((Control)btnTitleClose).MouseLeave += BtnTitleClose_MouseLeave;
            ((Control)btnTitleClose).Click += BtnTitleClose_Click;
            ((Control)btnMinimize).Click += BtnMinimize_Click;
            ((Control)lblTitle).Text = IT2023Translate.Translator.Translate("Referenz-Austausch", 12100, "", "");
            ((Control)lblHint).Text = IT2023Translate.Translator.Translate("Ein leeres Feld überspringt die Ersetzung für diese Vorkommensart", 12101, "", "");
            ((Control)lnkHelp).Click += LnkHelp_Click;
            // This value is written back in FrmChangeRef_FormClosing, so the checkbox keeps its
            // state between openings.
            chkRecursive.Checked = Properties.Settings.Default.ReferenzAustauschen_Rekursiv;
            ((Control)chkRecursive).Text = IT2023Translate.Translator.Translate("Unterbaugruppen", 12102, "", "");

        }

        protected override void WndProc(ref Message m)
        {
            // The base call runs first and gives the default answer; it is replaced only when the
            // cursor is within 5 pixels of an edge, so the inner area keeps its normal behaviour.
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST)
            {

                // LParam holds the cursor in screen coordinates, X in the low 16 bits and Y in the
                // high 16 bits, so it is converted to client coordinates before it is tested.
                Point vcPos = new Point((int)m.LParam.ToInt64() & 0xFFFF, ((int)m.LParam.ToInt64() >> 16) & 0xFFFF);
                vcPos = PointToClient(vcPos);
                // Corners are checked before plain edges. With a client size of 640 × 480, the
                // point (2, 300) gives HTLEFT and (638, 478) gives HTBOTTOMRIGHT.
                if (vcPos.Y <= 5)
                {
                    if (vcPos.X <= 5)
                        m.Result = new IntPtr(HTTOPLEFT);
                    else if (vcPos.X >= ClientSize.Width - 5)
                        m.Result = new IntPtr(HTTOPRIGHT);
                    else
                        m.Result = new IntPtr(HTTOP);
                }
                else if (vcPos.Y >= ClientSize.Height - 5)
                {
                    if (vcPos.X <= 5)
                        m.Result = new IntPtr(HTBOTTOMLEFT);
                    else if (vcPos.X >= ClientSize.Width - 5)
                        m.Result = new IntPtr(HTBOTTOMRIGHT);
                    else
                        m.Result = new IntPtr(HTBOTTOM);
                }
                else if (vcPos.X <= 5)
                    m.Result = new IntPtr(HTLEFT);
                else if (vcPos.X >= ClientSize.Width - 5)
                    m.Result = new IntPtr(HTRIGHT);
            }
        }

        /// <summary>
        /// Returns true when strFileName is non-empty after the dialog. A cancelled dialog leaves
        /// the caller's value unchanged, so a caller that passes "" gets false on cancel.
        /// </summary>
        private bool SelectFile(string 
            strInitialDirectory, string strFilter, ref string strFileName)
        {
            System.Windows.Forms.OpenFileDialog OpenFileDialog = new System.Windows.Forms.OpenFileDialog();

            OpenFileDialog.Filter = strFilter;
            OpenFileDialog.InitialDirectory = strInitialDirectory;

            if ((OpenFileDialog.ShowDialog() == DialogResult.OK))
            {
                strFileName = OpenFileDialog.FileName;
            }
            if (strFileName != "")
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// For each reference of oFile, an exact path match is replaced in place. A non-matching
        /// .iam is searched in turn, so matches at any depth below the start file are replaced.
        /// </summary>
        private void ReplaceReferenceRecursive(Inventor.File oFile, string strReferenzAlt, string strReferenzNeu)
        {
            foreach (Inventor.FileDescriptor oDescriptor in oFile.ReferencedFileDescriptors)
            {
                if (oDescriptor.FullFileName == strReferenzAlt)
                {
                    oDescriptor.ReplaceReference(strReferenzNeu);
                }
                else
                     if (oDescriptor.FullFileName.ToUpper().EndsWith(".IAM"))
                {
                    ReplaceReferenceRecursive(oDescriptor.ReferencedFile, strReferenzAlt, strReferenzNeu);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a title panel on top, the scrolling reference panel in the
        /// middle, and a bottom table holding the hint, the checkbox and a right-to-left button
        /// row. FormBorderStyle.None removes the system title bar, so the custom title panel and
        /// WndProc take over its work.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangeRef));
            btnClose = new Button();
            btnReplace = new Button();
            pnlReferences = new Panel();
            pnlTitle = new Panel();
            lblInfo = new Label();
            btnMinimize = new Button();
            btnTitleClose = new Button();
            lblTitle = new Label();
            lnkHelp = new LinkLabel();
            pnlBottom = new Panel();
            tlpBottom = new TableLayoutPanel();
            btnHelp = new Button();
            chkRecursive = new CheckBox();
            picLamp = new PictureBox();
            lblHint = new Label();
            flpButtons = new FlowLayoutPanel();
            picGrip = new PictureBox();
            pnlTitle.SuspendLayout();
            pnlBottom.SuspendLayout();
            tlpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picLamp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGrip).BeginInit();
            flpButtons.SuspendLayout();
            base.SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(334, 4);
            btnClose.Name = "cvn";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 4;
            btnClose.Text = "Schließen";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // btnReplace
            // 
            btnReplace.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnReplace.Location = new System.Drawing.Point(253, 4);
            btnReplace.Name = "cvo";
            btnReplace.Size = new System.Drawing.Size(75, 23);
            btnReplace.TabIndex = 5;
            btnReplace.Text = "Ersetzen";
            btnReplace.UseVisualStyleBackColor = true;
            btnReplace.Click += BtnReplace_Click;
            // 
            // pnlReferences
            // 
            pnlReferences.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlReferences.AutoScroll = true;
            pnlReferences.BackColor = System.Drawing.SystemColors.Window;
            pnlReferences.Location = new System.Drawing.Point(0, 69);
            pnlReferences.Margin = new Padding(0);
            pnlReferences.Name = "cvp";
            pnlReferences.Size = new System.Drawing.Size(640, 334);
            pnlReferences.TabIndex = 65;
            // 
            // pnlTitle
            // 
            pnlTitle.BackColor = System.Drawing.SystemColors.Control;
            pnlTitle.Controls.Add(lblInfo);
            pnlTitle.Controls.Add(btnMinimize);
            pnlTitle.Controls.Add(btnTitleClose);
            pnlTitle.Controls.Add(lblTitle);
            pnlTitle.Controls.Add(lnkHelp);

            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Location = new System.Drawing.Point(0, 0);
            pnlTitle.Name = "cvq";
            pnlTitle.Size = new Size(640, 69);
            pnlTitle.TabIndex = 79;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Location = new System.Drawing.Point(13, 43);
            lblInfo.Name = "cvr";
            lblInfo.Size = new System.Drawing.Size(104, 13);
            lblInfo.TabIndex = 3;
            lblInfo.Text = "UI-Lexikon programmieren für die Hilfe.";
            // 
            // btnMinimize
            // 
            btnMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMinimize.FlatAppearance.BorderSize = 0;
            btnMinimize.FlatStyle = FlatStyle.Flat;
            btnMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMinimize.Location = new System.Drawing.Point(586, 3);
            btnMinimize.Name = "cvs";
            btnMinimize.Size = new System.Drawing.Size(24, 24);
            btnMinimize.TabIndex = 1;
            btnMinimize.Text = "_";
            btnMinimize.UseVisualStyleBackColor = true;
            // 
            // btnTitleClose
            // 
            btnTitleClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnTitleClose.DialogResult = DialogResult.Cancel;
            btnTitleClose.FlatAppearance.BorderSize = 0;
            btnTitleClose.FlatStyle = FlatStyle.Flat;
            btnTitleClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnTitleClose.Location = new System.Drawing.Point(613, 3);
            btnTitleClose.Name = "cvt";
            btnTitleClose.Size = new System.Drawing.Size(24, 24);
            btnTitleClose.TabIndex = 2;
            btnTitleClose.Text = "X";
            btnTitleClose.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            lblTitle.Location = new System.Drawing.Point(3, 9);
            lblTitle.Name = "cvu";
            lblTitle.Size = new System.Drawing.Size(339, 30);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Telneno - Ref-Austausch";
            // 
            // lnkHelp
            // 
            lnkHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lnkHelp.AutoSize = true;
            lnkHelp.Location = new System.Drawing.Point(501, 43);
            lnkHelp.Margin = new Padding(0);
            lnkHelp.Name = "cvv";
            lnkHelp.Size = new System.Drawing.Size(126, 13);
            lnkHelp.TabIndex = 32;
            lnkHelp.TabStop = true;
            lnkHelp.Text = "ggf Hilfs-Dok und Sicherung";
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            pnlBottom.Controls.Add(tlpBottom);

            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 403);
            pnlBottom.Margin = new Padding(0);
            pnlBottom.Name = "cvw";
            pnlBottom.Size = new Size(640, 77);
            pnlBottom.TabIndex = 80;
            // 
            // tlpBottom
            // 
            tlpBottom.ColumnCount = 6;
            tlpBottom.ColumnStyles.Add(new ColumnStyle());
            tlpBottom.ColumnStyles.Add(new ColumnStyle());
            tlpBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpBottom.ColumnStyles.Add(new ColumnStyle());
            tlpBottom.ColumnStyles.Add(new ColumnStyle());
            tlpBottom.ColumnStyles.Add(new ColumnStyle());
            tlpBottom.Controls.Add(picLamp, 0, 0);
            tlpBottom.Controls.Add(lblHint, 1, 0);
            tlpBottom.Controls.Add(flpButtons, 2, 1);
            tlpBottom.Controls.Add(picGrip, 5, 1);
            tlpBottom.Controls.Add(chkRecursive, 3, 0);

            tlpBottom.Dock = DockStyle.Fill;
            tlpBottom.Location = new System.Drawing.Point(0, 0);
            tlpBottom.Name = "cwb";
            tlpBottom.RowCount = 2;
            tlpBottom.RowStyles.Add(new RowStyle());
            tlpBottom.RowStyles.Add(new RowStyle());
            tlpBottom.Size = new Size(640, 77);
            tlpBottom.TabIndex = 70;
            // 
            // btnHelp
            // 
            btnHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnHelp.Image = PridaNia.Properties.Resources.Hilfe16;
            btnHelp.Location = new System.Drawing.Point(223, 3);
            btnHelp.Name = "cvx";
            btnHelp.Size = new System.Drawing.Size(24, 24);
            btnHelp.TabIndex = 66;
            btnHelp.UseVisualStyleBackColor = true;
            btnHelp.Click += BtnHelp_Click;
            // 
            // chkRecursive
            // 
            chkRecursive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkRecursive.AutoSize = true;
            tlpBottom.SetColumnSpan(chkRecursive, 3);
            chkRecursive.Location = new System.Drawing.Point(381, 3);
            chkRecursive.Name = "cvy";
            chkRecursive.Size = new System.Drawing.Size(256, 17);
            chkRecursive.TabIndex = 67;
            chkRecursive.Text = "Baugruppen rekursiv auch außerhalb des Projekts ersetzen";
            chkRecursive.UseVisualStyleBackColor = true;
            // 
            // picLamp
            // 
            picLamp.Image = PridaNia.Properties.Resources.lampe;
            picLamp.Location = new System.Drawing.Point(3, 3);
            picLamp.Name = "cvz";
            picLamp.Size = new System.Drawing.Size(32, 32);
            picLamp.SizeMode = PictureBoxSizeMode.AutoSize;
            picLamp.TabIndex = 68;
            picLamp.TabStop = false;
            // 
            // lblHint
            // 
            lblHint.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            tlpBottom.SetColumnSpan(lblHint, 2);
            lblHint.Location = new System.Drawing.Point(41, 0);
            lblHint.Name = "cwa";
            lblHint.Size = new System.Drawing.Size(334, 38);
            lblHint.TabIndex = 69;
            lblHint.Text = "Ein leeres Feld überspringt die Ersetzung für diese Vorkommensart";
            // 
            // flpButtons
            // 
            flpButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flpButtons.AutoSize = true;
            tlpBottom.SetColumnSpan(flpButtons, 3);
            flpButtons.Controls.Add(btnClose);
            flpButtons.Controls.Add(btnReplace);
            flpButtons.Controls.Add(btnHelp);
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Location = new System.Drawing.Point(211, 41);
            flpButtons.Name = "cwc";
            flpButtons.Size = new System.Drawing.Size(412, 33);
            flpButtons.TabIndex = 70;
            // 
            // picGrip
            // 
            picGrip.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            picGrip.Image = PridaNia.Properties.Resources.FormGrip;
            picGrip.Location = new System.Drawing.Point(629, 66);
            picGrip.Name = "cwd";
            picGrip.Size = new System.Drawing.Size(8, 8);
            picGrip.SizeMode = PictureBoxSizeMode.AutoSize;
            picGrip.TabIndex = 65;
            picGrip.TabStop = false;
            // 
            // FrmChangeRef
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(640, 480);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTitle);
            Controls.Add(pnlReferences);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            HelpButton = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(640, 480);
            Name = "FrmChangeRef";
            SizeGripStyle = SizeGripStyle.Show;
            Text = "FrmChangeRef";
            Load += FrmChangeRef_Load;
            HelpButtonClicked += FrmChangeRef_HelpButtonClicked;
            HelpRequested += FrmChangeRef_HelpRequested;
            Resize += FrmChangeRef_Resize;
            FormClosing += FrmChangeRef_FormClosing;
            FormClosed += FrmChangeRef_FormClosed;
            pnlTitle.ResumeLayout(false);
            pnlTitle.PerformLayout();
            pnlBottom.ResumeLayout(false);
            tlpBottom.ResumeLayout(false);
            tlpBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picLamp).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGrip).EndInit();
            flpButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Shared by lblTitle and pnlTitle; remembers where the drag started.
        /// </summary>
        private void Title_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bMouseDown = true;
            ptLastLocation = e.Location;
        }

        private void Title_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (bMouseDown)
            {
                // The form moves by the cursor's offset from the press point. With the form at
                // (200, 100), a press at (50, 10) and a move to (60, 12), the form goes to (210,
                // 102).
                this.Location = new System.Drawing.Point(this.Location.X - ptLastLocation.X + e.X, this.Location.Y - ptLastLocation.Y + e.Y);
                this.Update();
            }
        }

        private void Title_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bMouseDown = false;
        }

        private void BtnMinimize_MouseEnter(object sender, System.EventArgs e)
        {
            ((Control)btnMinimize).BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            ((Control)btnMinimize).ForeColor = System.Drawing.Color.DarkRed;
        }

        private void BtnMinimize_MouseLeave(object sender, System.EventArgs e)
        {
            ((Control)btnMinimize).BackColor = System.Drawing.SystemColors.Control;
            ((Control)btnMinimize).ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void BtnMinimize_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void BtnTitleClose_MouseEnter(object sender, System.EventArgs e)
        {
            ((Control)btnTitleClose).ForeColor = System.Drawing.Color.White;
            ((Control)btnTitleClose).BackColor = System.Drawing.Color.DarkRed;
        }

        private void BtnTitleClose_MouseLeave(object sender, System.EventArgs e)
        {
            ((Control)btnTitleClose).ForeColor = System.Drawing.SystemColors.ControlText;
            ((Control)btnTitleClose).BackColor = System.Drawing.SystemColors.Control;
        }

        private void BtnTitleClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void LnkHelp_Click(object sender, System.EventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("//html/Evo_Referenz_Mapping_manuell_wechseln.htm");
        }

        private void FrmChangeRef_Load(object sender, System.EventArgs e)
        {
            // The saved position is used only if it lies inside the working area of some screen,
            // so a monitor that has since been removed does not leave the window off screen.
            Point Point = PridaNia.Properties.Settings.Default.ReferenzAustauschen_LetztePos;
            bool bVisible = false;//Prüft ob im einem sichtbaren Monitor
            foreach (Screen oScreen in Screen.AllScreens)
            {
                Rectangle Rectangle = oScreen.WorkingArea;
                if (Rectangle.Contains(Point))
                {
                    bVisible = true;
                    break;

                }
            }

            if (bVisible == false)
            {
                // The fallback sits 100 pixels right of and below the Inventor window's top-left
                // corner.
                Point = new Point(oApp.Left + 100, oApp.Top + 100);
            }

            this.Location = Point;
            this.Size = PridaNia.Properties.Settings.Default.ReferenzAustauschen_LetzteSize;
            // Mono does not raise a smaller size to MinimumSize: the stored "0, 0" of a first
            // start would leave the window 2 pixels wide.
            this.Size = new System.Drawing.Size(Math.Max(Width, MinimumSize.Width), Math.Max(Height, MinimumSize.Height));

            // With no open document there is nothing to list, so the form closes; the return keeps
            // the code below from reading a missing active document.
            if (oApp.Documents.Count == 0)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Bitte öffenen Sie das Projekt oder eine Baugruppe.", 12103, "", ""), ((Control)lblTitle).Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            Inventor.Document oActDoc = oApp.ActiveDocument;
            List<string> List = new List<string>();
            // In an assembly, the rows are the documents behind the selected occurrences, each
            // path only once, even when several occurrences share a file.
            if (oActDoc.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                foreach (object oSelected in oActDoc.SelectSet)
                {
                    Inventor.ComponentOccurrence oOccurrence = oSelected as Inventor.ComponentOccurrence;
                    if (oOccurrence != null)
                    {
                        Inventor.Document oDoc = (Inventor.Document)oOccurrence.Definition.Document;
                        if (!(List.Contains(oDoc.FullFileName)))
                        {
                            List.Add(oDoc.FullFileName);
                        }
                    }
                }
            }
            Inventor.File oFile = oActDoc.File;
            // If nothing usable was selected, or the document is not an assembly, every directly
            // referenced file of the active document with a non-null path becomes a row.
            if ((List.Count == 0))
            {
                foreach (Inventor.FileDescriptor oDescriptor in oFile.ReferencedFileDescriptors)
                {
                    if (!(oDescriptor.FullFileName == null))
                    {
                        List.Add(oDescriptor.FullFileName);
                    }
                }
            }
            int iCount = List.Count;
            Label[] lblOld = new Label[iCount];
            TextBox[] txtOld = new TextBox[iCount];
            Label[] lblNew = new Label[iCount];
            TextBox[] txtNew = new TextBox[iCount];
            Button[] btnNew = new Button[iCount];
            // Each row takes 60 pixels: the old path line at about y = 13 and the new path line at
            // about y = 40 within it.
            int iRowHeight = 60;
            int iRow = 0;
            Control oPanel = pnlReferences;
            // After this clear, the panel holds only the controls added below, which the width
            // loop and the replace handler count on.
            oPanel.Controls.Clear();
            int iLabelWidth = 0;
            int iButtonWidth = 28;
           
            foreach (string strFile in List)
{
                // Every row adds exactly five controls in this order: old label, new label, old
                // box, new box, button. Their tab indices run 5·row to 5·row+4, and the widest
                // label width is tracked for the width pass.
                lblOld[iRow] = new Label
                {
                    AutoSize = true,
                    Location = new System.Drawing.Point(3, 13 + (iRow * iRowHeight)),
                    TabIndex = 5 * iRow,
                    Text = IT2023Translate.Translator.Translate("Ersetze alte Referenz in:", 12104, "", ""),
                    Name = "lblPfad" + Convert.ToString(iRow)
                };
                oPanel.Controls.Add(lblOld[iRow]);
                if (lblOld[iRow].Width > iLabelWidth)
                {
                    iLabelWidth = lblOld[iRow].Width;
                }
                lblNew[iRow] = new System.Windows.Forms.Label()
                {
                    AutoSize = true,
                    Location = new System.Drawing.Point(3, 40 + (iRow * iRowHeight)),
                    TabIndex = 5 * iRow + 1,
                    Text = IT2023Translate.Translator.Translate("auf", 12105, "", ""),
                    Name = "lblNeu" + Convert.ToString(iRow)
                };
                oPanel.Controls.Add(lblNew[iRow]);
                if (lblNew[iRow].Width > iLabelWidth)
                {
                    iLabelWidth = lblNew[iRow].Width;
                }
                // The old path is read-only. Its Tag holds the row number, which BtnNew_Click uses
                // to find the row's boxes.
                txtOld[iRow] =  new TextBox()
                {
                    Location = new System.Drawing.Point(39, 10 + (iRow * iRowHeight)),
                    TabIndex = 5 * iRow + 2,
                    Height = 20,
                    Text = strFile,
                    ReadOnly = true,
                    TextAlign = HorizontalAlignment.Right,
                    Name = "txtAlt" + Convert.ToString(iRow),
                    Tag = iRow,
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                };
                oPanel.Controls.Add(txtOld[iRow]);
                // The empty new path box; leaving it empty later means this row is skipped.
                txtNew[iRow] = new TextBox()
                {
                    Location = new System.Drawing.Point(39, 37 + (iRow * iRowHeight)),
                    TabIndex = 5 * iRow + 3,
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    Height = 20,
                    TextAlign = HorizontalAlignment.Right,
                    Name = "txtNeu" + Convert.ToString(iRow),
                    Tag = iRow
                };
                oPanel.Controls.Add(txtNew[iRow]);
                btnNew[iRow] = new Button()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Right,
                    TabIndex = 5 * iRow + 4,
                    Width = iButtonWidth,
                    Height = 23,
                    Text = "...",
                    Name = "btnNeu" + Convert.ToString(iRow),
                    Tag = iRow
                };
                oPanel.Controls.Add(btnNew[iRow]);
                btnNew[iRow].Click += this.BtnNew_Click;
                iRow++;
            }
            Panel panel = pnlReferences;
            // The text boxes get whatever width is left after the labels, the button and the
            // margins. A 640-pixel panel with a 30-pixel widest label gives 640−9−30−9−28−9−21 =
            // 534.
            int iTextWidth = panel.Width - 9 - iLabelWidth - 9 - iButtonWidth - 9 - 21;
            {

                // This loop covers the panel's 5·iCount controls. Because each row added five, idx
                // / 5 is the row of the control.
                for (int idx = 0; idx < iCount * 5; idx += 1)
{
                    if ((panel.Controls[idx]).Name.StartsWith("txtAlt"))
                    {
                        panel.Controls[idx].Width = iTextWidth;
                    }
                    else if (panel.Controls[idx].Name.StartsWith("txtNeu"))
                    {
                        panel.Controls[idx].Width = iTextWidth;
                    }
                    else if (panel.Controls[idx].Name.StartsWith("btnNeu"))
                    {
                        // The button goes right of the text boxes. With the numbers above, row 1's
                        // button lands at x = 30+9+534+9 = 582 and y = 35+60 = 95.
                        panel.Controls[idx].Location = new Point(iLabelWidth + 9 + iTextWidth + 9, 35 + (idx / 5 * iRowHeight));
                    }
                }
            }
        }

        private void BtnNew_Click(System.Object sender, System.EventArgs e)
        {
            string strFilter;
            TextBox TxtText;
            strFilter = "";
            // Findet textBox mit Index den Knopf Nr. _oButton('s Tag) hat.
            int iIndex = (int)((Button)sender).Tag;
            TxtText = null;
            foreach (Control control in this.pnlReferences.Controls)
            {
                TextBox oTextBox = control as TextBox;
                if (oTextBox != null)
                {
                    object oTag = control.Tag;
                    if (oTag is int)
                    {
                        int iTag = (int)oTag;
                        if (iTag == iIndex)
                        {
                            // The filter comes from the old reference's extension; the chosen
                            // file goes into the new-reference box of the same row.
                            if ((control.Name.Contains("txtAlt")))
                            {
                                TxtText = oTextBox;
                                switch (System.IO.Path.GetExtension((TxtText.Text)).ToLower())
                                {
                                    case ".ipt":
                                        strFilter = IT2023Translate.Translator.Translate("Inventor Bauteil(*.ipt)|*.ipt", 12106, "", "");
                                        break;
                                    case ".iam":
                                        strFilter = IT2023Translate.Translator.Translate("Inventor Baugruppe (*.iam)|*.iam", 12107, "", "");
                                        break;
                                    default:
                                        break;
                                }
                                // Reset here so that the old path box is never used as the target.
                                // Only the new path box of the row can take the chosen file.
                                TxtText = null;
                            }
                            if (control.Name.Contains("txtNeu"))
                            {
                                // The old path box comes before the new one in Controls, so the
                                // filter is already known here. A row whose old path is neither
                                // .ipt nor .iam never gets a target, and no dialog opens.
                                if (strFilter != "")
                                {
                                    TxtText = oTextBox;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (TxtText != null)
            {
                string strFileName = "";
                string iniDir;

                // The browse dialog starts in the saved folder, or in the Inventor workspace when
                // that setting is empty.
                if (Properties.Settings.Default.ReferenzAustauschen_Verzeichnis_alt == "")
                {
                    iniDir = oApp.FileLocations.Workspace;
                }
                else
                {
                    iniDir = Properties.Settings.Default.ReferenzAustauschen_Verzeichnis_alt;
                }
                if (SelectFile(iniDir, strFilter, ref strFileName))
                {
                    TxtText.Text = strFileName;
                    // Resets a red or green colour left from an earlier replace attempt on this
                    // row.
                    TxtText.BackColor = System.Drawing.SystemColors.Window;
                    Properties.Settings.Default.ReferenzAustauschen_Verzeichnis_neu = iniDir;
                    Properties.Settings.Default.Save();
                }
            }
        }

        private void BtnReplace_Click(System.Object sender, System.EventArgs e)
        {
            int iReplaced;
            Control oPanel;
            bool bSkip = false;
            bool bNoError = true;

            iReplaced = 0;
            oPanel = this.pnlReferences;
            // The first pass only checks input. Any non-empty path that names no existing file
            // stops the whole action before a single reference is changed.
            for (int i = 0; i < oPanel.Controls.Count; i += 1)
            {
                if (oPanel.Controls[i].Name.Contains("txtNeu"))
                {
                    //Falsche Eingabe
                    if (oPanel.Controls[i].Text.Length != 0)   //Leere "" Eingaben gelten als Skip
                    {
                        if (System.IO.File.Exists(oPanel.Controls[i].Text) == false)
                        {
                            Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Datei ist nicht gefunden:", 12108, "", "") + "\r\n" + oPanel.Controls[i].Text, ((Control)lblTitle).Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // At least one row is left empty; this makes the question below appear.
                        bSkip = true;
                    }
                }
            }

            // The question is asked only when some row is skipped. Cancel ends the action with
            // nothing changed.
            if (bSkip && Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Sie wollen alle alten Referenzen durch diese neuen Referenzen ersetzen.", 12109, "", "") + "\r\n\r\n" + IT2023Translate.Translator.Translate("Wollen Sie fortfahren?", 12110, "", ""), ((Control)lblTitle).Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Replacements are made on the file behind the active document; the loop below only
            // looks at the references this file lists.
            var oFile = ((Inventor.Document)oApp.ActiveDocument).File;
            // Ersetze alte durch neue Referenzen
            for (int i = 0; i < oPanel.Controls.Count; i += 1)
            {
                if (oPanel.Controls[i].Name.Contains("txtAlt"))
                {
                    string alt = oPanel.Controls[i].Text;
                    // The new path box was added directly after the old one, so index i + 1 is the
                    // new path of the same row.
                    string neu = oPanel.Controls[i + 1].Text;
                    if (neu.Length != 0)   //Leere "" Eingaben gelten als Skip
                    {
                        // Paths that differ only in letter case count as the same file, and the
                        // row is left alone.
                        if ((alt.ToLower() != neu.ToLower()))
                        {
                            try
                            {
                                foreach (Inventor.FileDescriptor oFileDescriptor in oFile.ReferencedFileDescriptors)
                                {
                                    // This match, unlike the check above, is exact and
                                    // case-sensitive against the descriptor's full path.
                                    if ((oFileDescriptor.FullFileName == alt))
                                    {
                                        oFileDescriptor.ReplaceReference(neu);
                                    }
                                    else
                                    {
                                        if (chkRecursive.Checked)
                                        {
                                            if (oFileDescriptor.FullFileName.ToUpper().EndsWith(".IAM"))
                                            {
                                                ReplaceReferenceRecursive(oFileDescriptor.ReferencedFile, alt, neu);
                                            }
                                        }
                                    }
                                }
                                // Green marks a row with no error, and iReplaced counts it even if
                                // no descriptor matched.
                                oPanel.Controls[i + 1].BackColor = System.Drawing.Color.LightGreen;
                                iReplaced += 1;
                            }
                            catch
                            {
                                // Red marks the row that failed. The break stops all later rows,
                                // while the rows before it keep their replacements.
                                oPanel.Controls[i + 1].BackColor = System.Drawing.Color.Red;
                                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Dieser bisherige Verweis kann nicht ersetzt werden:", 12111, alt, ""), ((Control)lblTitle).Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                bNoError = false;
                                break;
                            }
                        }
                    }
                }
            }
            // A summary appears only if at least one row succeeded, and its text depends on
            // whether an error occurred.
            if (iReplaced > 0)
            {
                if (bNoError)
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Das Projekt oder die Baugruppe wurde unverändert gesichert in das ReplIZE Hilfsverzeichnis jedoch ohne die Unterbaugruppen außerhalb des Verzeichnisses.", 12112, "", ""), ((Control)lblTitle).Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Das Projekt oder die Baugruppe wurde unverändert gesichert in das ReplIZE Hilfsverzeichnis.", 12113, "", ""), ((Control)lblTitle).Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            btnClose.Text = IT2023Translate.Translator.Translate("Fenster schließen", 12114, "", "");
            // Replace is turned off after one run, so the dialog has to be reopened to replace
            // again.
            btnReplace.Enabled = false;
            return;
        }

        private void BtnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void LnkHelp_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("//html/Evo_Referenz_Mapping_manuell_wechseln.htm");
        }

        private void FrmChangeRef_Resize(System.Object sender, System.EventArgs e)
        {

        }

        private void FrmChangeRef_HelpRequested(System.Object sender, HelpEventArgs hlpevent)
        {
            CommonTools.ITHelpManager.OpenHelp("//html/Evo_Referenz_Mapping_manuell_wechseln.htm");
        }

        private void FrmChangeRef_HelpButtonClicked(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("//html/Evo_Referenz_Mapping_manuell_wechseln.htm");
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Setting e.Cancel stops the default help-button mode; the help page has already been
            // opened above.
            e.Cancel = true;
        }

        private void BtnHelp_Click(System.Object sender, System.EventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("//html/Evo_Referenz_Mapping_manuell_wechseln.htm");
        }

        private void FrmChangeRef_FormClosed(System.Object sender, FormClosedEventArgs e)
        {

        }

        private void FrmChangeRef_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Stores the state that FrmChangeRef_Load and the constructor read back the next time
            // the form opens.
            PridaNia.Properties.Settings.Default.ReferenzAustauschen_Rekursiv = chkRecursive.Checked;
            PridaNia.Properties.Settings.Default.ReferenzAustauschen_LetztePos = this.Location;
            PridaNia.Properties.Settings.Default.ReferenzAustauschen_LetzteSize = this.Size;
            Properties.Settings.Default.Save();
        }
    }
}
