/*
 * Shows a borderless Inventor dialog that renames work planes, fillets, chamfers, holes and
 * threads of the active part, or of the part edited in place inside an assembly, with names built
 * from their geometry and dimensions. The constructor translates the texts and makes Inventor's
 * main window the owner. On load, InitializeWindow places the window and wires the drag, hover and
 * close handlers, KonfigLesen restores the checkboxes from the project configuration, and the load
 * handler may close the form at once when the part has iLogic rules or is an iPart factory. The OK
 * button runs BauteilelementeUmbenennen. That method asks GetFeatures for the feature collection
 * and hands each matching feature to a per-type renamer inside one Inventor transaction. It then
 * writes the settings back and closes the form; the window position is saved on close.
 */
using Syncfusion.Windows.Forms;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using A = Inventor;

namespace PridaNia.CommandForms.Browsernamen
{
    public partial class FrmBrowsernamenIPT : Form
    {
        /// <summary>
        /// Inventor application passed in by the caller; it supplies the active documents, the
        /// transaction manager, unit formatting and the main-window handle used as owner.
        /// </summary>
        private readonly A.Application iApp;
        /// <summary>
        /// Unit formatter of the document that was active when the form was built; every renamer
        /// formats lengths and angles through it. FormClosing releases it and sets it to null.
        /// </summary>
        private A.UnitsOfMeasure iUOM;
        /// <summary>
        /// Section key under which every setting of this dialog is read from and written to
        /// FendaDor.Configuration.
        /// </summary>
        private const string Projekt = ":BrowsernamenIPT:";
        /// <summary>
        /// Shared out-buffer for every Configuration.ReadLine call; each read overwrites it before
        /// its value is used.
        /// </summary>
        string _Line;
        /// <summary>
        /// Created in InitializeWindow and used both as the form's back colour, which shows through
        /// the 4-pixel padding as a border, and to draw the separator line on the bottom panel.
        /// </summary>
        private Pen _BorderPen;
        /// <summary>
        /// When true, WndProc turns the 5-pixel edge zones into resize handles; the load handler
        /// passes false, so resizing stays off for this dialog.
        /// </summary>
        private bool _Sizeable;
        /// <summary>
        /// Standard Win32 hit-test message and the hit-test result codes that tell Windows which
        /// window edge or corner lies under the mouse.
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
        /// Drag state: set on mouse-down over the title area, cleared on mouse-up, and read by
        /// DragArea_MouseMove to decide whether to move the form.
        /// </summary>
        private bool _MouseDown;
        /// <summary>
        /// Mouse position at mouse-down, in the coordinates of the control that was pressed;
        /// DragArea_MouseMove measures the form's movement against it.
        /// </summary>
        private Point _LastMousePosition;

        /// <summary>
        /// Requires an open document, since the units come from ActiveDocument. The units are
        /// fetched before InitializeComponent, and the translated texts are set after it so they
        /// replace the designer texts.
        /// </summary>
        public FrmBrowsernamenIPT(A.Application oApp)
        {
            this.iApp = oApp;
            this.iUOM = this.iApp.ActiveDocument.UnitsOfMeasure;
            this.InitializeComponent();
            // Each call passes a fallback text and a numeric text id to the translator; the
            // results replace the designer's captions, so what the user sees comes from here and
            // not from the designer file.
            this.cb_Masseinheit.Text = IT2023Translate.Translator.Translate("Schnitt", 10500);
            this.cb_Bauteilfenster.Text = IT2023Translate.Translator.Translate("Formelement", 10501);
            this.cb_Schnitt.Text = IT2023Translate.Translator.Translate("Mit iLogic Regeln", 10502);
            this.cb_Formelement.Text = IT2023Translate.Translator.Translate("Aktualisieren", 10503);
            this.cb_Iflogic.Text = IT2023Translate.Translator.Translate("Nur wenn sichtbar", 10504);
            this.cb_Bohrung.Text = IT2023Translate.Translator.Translate("Gewinde", 10505);
            this.cb_Browsernamen.Text = IT2023Translate.Translator.Translate("Bauteilnummer als Trenner", 10506);
            this.cb_OnlyVisibleWorkDresign.Text = IT2023Translate.Translator.Translate("Benennungen vor dem Trenner", 10507);
            this.Variable.Text = IT2023Translate.Translator.Translate("Zeichen davor: ", 10508);
            this.lbl_Überschrift.Text = IT2023Translate.Translator.Translate("Browsernamen in IPT/IAM", 10511);
            Image imgHelpSymbol;
            string strErrMsg;
            // If the help icon cannot be loaded, the button keeps the image the designer gave it
            // and the error text is ignored.
            if (RibbonButtonManager.TryLoadIcon("Hilfe", out imgHelpSymbol, out strErrMsg, uint.MaxValue))
            {
                this.btnHilfeHauptfenster.Image = imgHelpSymbol;
            }
            // Reading this.Handle creates the window handle now. Setting GWL_HWNDPARENT makes
            // Inventor's main frame the owner window, so the dialog stays above Inventor and is
            // minimised with it.
            CommonLib.User32DllHelper.SetWindowLongPtr64(this.Handle, CommonLib.User32DllHelper.GWLParameter.GWL_HWNDPARENT, (IntPtr)this.iApp.MainFrameHWND);
        }

        // Wird beim Laden des Fensters aufgerufen. Bindet die Ereignisse und setzt die letzte Fensterposition.
        private void InitializeWindow(Point lastLocation, Size formMinSize, bool sizeable)
        {
            // Only the header panel and the title label act as drag areas; clicks on the other
            // controls never move the window.
            this._Sizeable = sizeable;
            this.pnl_Oberbereich.MouseDown += new MouseEventHandler(this.DragArea_MouseDown);
            this.pnl_Oberbereich.MouseMove += new MouseEventHandler(this.DragArea_MouseMove);
            this.pnl_Oberbereich.MouseUp += new MouseEventHandler(this.DragArea_MouseUp);
            this.lbl_Überschrift.MouseDown += new MouseEventHandler(this.DragArea_MouseDown);
            this.lbl_Überschrift.MouseMove += new MouseEventHandler(this.DragArea_MouseMove);
            this.lbl_Überschrift.MouseUp += new MouseEventHandler(this.DragArea_MouseUp);
            // These handlers are attached here and not in the designer, so the close, minimise and
            // link behaviour exists only after InitializeWindow has run from the load handler.
            this.btnExit.MouseEnter += new EventHandler(this.BtnExit_MouseEnter);
            this.btnExit.MouseLeave += new EventHandler(this.BtnExit_MouseLeave);
            this.btnExit.Click += new EventHandler(this.BtnExit_Click);
            this.btnHilfe.MouseEnter += new EventHandler(this.BtnHilfe_MouseEnter);
            this.btnHilfe.MouseLeave += new EventHandler(this.BtnHilfe_MouseLeave);
            // The "?" button in the header is wired to minimise the window, not to open help.
            this.btnHilfe.Click += new EventHandler(this.Minimieren_Click);
            this.lv_DokumentName.Click += new EventHandler(this.lv_DokumentName_Click);
            // The 4-pixel padding leaves a strip of the form's own back colour around the docked
            // panels; setting BackColor to the pen colour turns that strip into a blue frame.
            this.Padding = new Padding(4);
            this._BorderPen = new Pen(Color.FromArgb(8, 82, 161), 1f);
            this.BackColor = this._BorderPen.Color;
            this.pnl_Bodebereich.Paint += new PaintEventHandler(this.PnlBodebereich_Paint);
            // Checks that the saved top-left corner lies in the working area of some connected
            // screen, so a position saved on a monitor that is no longer attached is not restored
            // off screen.
            bool onScreen = false;
            foreach (Screen current in Screen.AllScreens)
            {
                if (current.WorkingArea.Contains(lastLocation))
                {
                    onScreen = true;
                    break;
                }
            }

            // Fallback position: 100 pixels right of and below the top-left corner of Inventor's
            // main window.
            if (!onScreen)
                lastLocation = new Point(this.iApp.Left + 100, this.iApp.Top + 100);
            this.Location = lastLocation;
            // MinimumSize is only set for a resizable window; the load handler passes false, so
            // the 500x350 value is not applied.
            if (sizeable) this.MinimumSize = formMinSize;
        }

        // Zeichnet eine Linie am oberen Rand des unteren Bereichs
        private void PnlBodebereich_Paint(object sender, PaintEventArgs e)
        {
            // With the 1-pixel pen, num = 1/2 = 0 in integer division, so the line runs from (0,0)
            // to (Width,0) along the very top of the bottom panel. A 4-pixel pen would give num =
            // 2 and a line from (4,2) to (Width-4,2).
            int num;
            Panel panel = (Panel)sender;
            Point[] array;
            num = (int)this._BorderPen.Width / 2;
            array = new Point[2];
            array[0] = new Point(2 * num, num);
            array[1] = new Point(((Control)panel).Width - 2 * num, num);
            e.Graphics.DrawLines(this._BorderPen, array);
        }

        // Ermöglicht das Ändern der Fenstergröße an den Rändern des rahmenlosen Fensters
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base procedure runs first and sets its own hit-test result; the code below only
            // overwrites that result for points within 5 pixels of an edge, so the rest of the
            // window behaves normally.
            base.WndProc(ref m);
            if (this._Sizeable && m.Msg == WM_NCHITTEST)
            {
                // The low 16 bits of LParam are the screen X and the next 16 bits the screen Y;
                // the point is then converted to client coordinates. For a 500x350 client area, a
                // point at client (497,2) falls in the right zone (>= 495) and the top zone (<= 5)
                // and gets HTTOPRIGHT.
                Point point = new Point((int)m.LParam.ToInt64() & 65535, (int)m.LParam.ToInt64() >> 16 & 65535);
                point = this.PointToClient(point);
                Size clientSize = this.ClientSize;
                if (point.X <= 5)
                {
                    // Corners are tested before the plain edges, so a point within 5 pixels of two
                    // edges resizes diagonally.
                    if (point.Y <= 5)
                        m.Result = (IntPtr)HTTOPLEFT;
                    else if (point.Y >= clientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    else
                        m.Result = (IntPtr)HTLEFT;
                }
                else if (point.X >= clientSize.Width - 5)
                {
                    if (point.Y <= 5)
                        m.Result = (IntPtr)HTTOPRIGHT;
                    else if (point.Y >= clientSize.Height - 5)
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    else
                        m.Result = (IntPtr)HTRIGHT;
                }
                else if (point.Y <= 5)
                {
                    m.Result = (IntPtr)HTTOP;
                }
                else if (point.Y >= clientSize.Height - 5)
                {
                    m.Result = (IntPtr)HTBOTTOM;
                }
            }
        }

        /// <summary>
        /// Stores where the press happened inside the pressed control; this point stays fixed
        /// relative to the form while dragging.
        /// </summary>
        private void DragArea_MouseDown(object sender, MouseEventArgs e)
        {
            this._MouseDown = true;
            this._LastMousePosition = e.Location;
        }
        private void DragArea_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._MouseDown)
            {
                // e.X and e.Y are measured in the control that moves together with the form, so
                // the difference to the stored press point is exactly how far the mouse has moved
                // since the last step. For a press at (10,5) and a move to (14,8), the form moves
                // 4 right and 3 down, and the press point then sits under the cursor again.
                base.Location = new Point(base.Location.X - this._LastMousePosition.X + e.X, base.Location.Y - this._LastMousePosition.Y + e.Y);
                // Repaints at once so the window follows the mouse without waiting for queued
                // paint messages.
                base.Update();
            }
        }
        private void DragArea_MouseUp(object sender, MouseEventArgs e)
        {
            this._MouseDown = false;
        }

        // Wird aufgerufen, wenn sich die Maus über dem Button befindet bzw. ihn verlässt.
        private void BtnHilfe_MouseEnter(object sender, EventArgs e)
        {
            // Hover colours for the header buttons; the MouseLeave handlers restore the system
            // control colours.
            this.btnHilfe.BackColor = SystemColors.GradientActiveCaption;
            this.btnHilfe.ForeColor = Color.DarkRed;
        }
        private void BtnHilfe_MouseLeave(object sender, EventArgs e)
        {
            this.btnHilfe.BackColor = SystemColors.Control;
            this.btnHilfe.ForeColor = SystemColors.ControlText;
        }
        private void Minimieren_Click(object sender, EventArgs e)
        {
            // Minimising affects only this form; because Inventor's main frame is set as owner,
            // the form is restored together with Inventor.
            this.WindowState = FormWindowState.Minimized;
        }
        private void BtnExit_MouseEnter(object sender, EventArgs e)
        {
            this.btnExit.ForeColor = Color.White;
            this.btnExit.BackColor = Color.DarkRed;
        }
        private void BtnExit_MouseLeave(object sender, EventArgs e)
        {
            this.btnExit.ForeColor = SystemColors.ControlText;
            this.btnExit.BackColor = SystemColors.Control;
        }

        // Schliessen(X) und Hilfe-Link
        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosing, which releases the units object and saves the position; no
            // settings are written here.
            this.Close();
        }
        private void lv_DokumentName_Click(object sender, EventArgs e)
        {
            // Opens the help page with the same id as the help buttons.
            CommonTools.ITHelpManager.OpenHelp("10410");
        }

        // Wird aufgerufen wenn das Fenster neu geöffnet wird
        private void FrmBrowsernamen_Load(object sender, EventArgs e)
        {
            // The window setup must run before KonfigLesen, and KonfigLesen must run before the
            // checks below, because they depend on the checkbox state and on the Tag it loads.
            this.InitializeWindow(Properties.Settings.Default.BrowsernamenIPT_LetztePos, new Size(500, 350), false);
            this.KonfigLesen();
            // Part document: the form closes itself only if the blocking option is checked and the
            // part has iLogic rules or is an iPart factory; in every other case it stays open.
            if (this.iApp.ActiveDocumentType == A.DocumentTypeEnum.kPartDocumentObject)
            {
                A.PartComponentDefinition partComponentDefinition = ((A.PartDocument)this.iApp.ActiveDocument).ComponentDefinition;
                // An unchecked blocking option lets the dialog open whatever the document
                // contains.
                if (!this.cb_Masseinheit.Checked)
                {
                    return;
                }
                if (!CommonTools.ILogicTools.DocumentHasIlogicRules((A.Document)this.iApp.ActiveDocument) && !partComponentDefinition.IsiPartFactory)
                {
                    return;
                }
                // Tag holds the boolean read from the "ok_Trenner" entry; the hint is shown only
                // if that entry was read as true. A missing entry leaves Tag null, so the form
                // closes without a message.
                if (this.cb_Masseinheit.Tag is bool showHint && showHint)
                {
                    MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Dokument enthält iLogic Regeln.", 10512), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Closing from inside Load still raises FormClosing, so the position is saved and
                // the units object released before the dialog is ever used.
                base.Close();
                return;
            }
            // Assembly document: only an occurrence being edited in place whose definition is a
            // part is checked; with nothing edited in place, or with a sub-assembly edited, the
            // form stays open.
            if (this.iApp.ActiveDocumentType == A.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                A.AssemblyComponentDefinition assemblyComponentDefinition = ((A.AssemblyDocument)this.iApp.ActiveDocument).ComponentDefinition;
                if (assemblyComponentDefinition.ActiveOccurrence == null)
                {
                    return;
                }
                A.ComponentOccurrence activeOccurrence = assemblyComponentDefinition.ActiveOccurrence;
                if (activeOccurrence.DefinitionDocumentType != A.DocumentTypeEnum.kPartDocumentObject)
                {
                    return;
                }
                // The rule check is made on the occurrence's own part document, not on the
                // assembly.
                A.PartComponentDefinition occurrenceDefinition = (A.PartComponentDefinition)activeOccurrence.Definition;
                if (!this.cb_Masseinheit.Checked)
                {
                    return;
                }
                if (!CommonTools.ILogicTools.DocumentHasIlogicRules((A.Document)occurrenceDefinition.Document) && !occurrenceDefinition.IsiPartFactory)
                {
                    return;
                }
                if (this.cb_Masseinheit.Tag is bool showOccurrenceHint && showOccurrenceHint)
                {
                    MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Dokument enthält iLogic Regeln.", 10512), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                base.Close();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // All work, the saving of settings and the closing of the form happen in this call.
            this.BauteilelementeUmbenennen();
        }

        #region KonfigLesen
        /// <summary>
        /// Liest die aktuellen Einstellungen ein
        /// </summary>

        public void KonfigLesen()
        {
            // The translated project label for the active project is appended to the current
            // title, so each call adds another suffix.
            this.Text = this.Text + ":  " + IT2023Translate.Translator.Translate("Projekt", 5000, FendaDor.ProjectManager.ActiveProject, "");
            // Every setting gets its default before its try block; if the read or the conversion
            // throws, for example because the entry is missing or not "True"/"False", that default
            // remains.
            this.cb_Masseinheit.Checked = true;
            try
            {
                // The entry "ok_Bauteilfenster" sets whether the blocking option is on; the user
                // cannot change it here.
                FendaDor.Configuration.ReadLine(Projekt, "ok_Bauteilfenster", out this._Line);
                this.cb_Masseinheit.Checked = Convert.ToBoolean(this._Line);
                FendaDor.Configuration.ReadLine(Projekt, "ok_Trenner", out this._Line);
                // The boolean from "ok_Trenner" is stored in the Tag. The load handler and
                // BauteilelementeUmbenennen use it to decide whether to show the iLogic hint or
                // the confirmation prompt.
                this.cb_Masseinheit.Tag = Convert.ToBoolean(this._Line);
                // The checkbox is disabled only if both entries were read and converted without an
                // exception; otherwise it stays enabled.
                this.cb_Masseinheit.Enabled = false;
            }
            catch
            {
            }

            // cb_Bauteilfenster, which turns on hole renaming, is stored under "ok_iLogic"; the
            // same key is used when writing, so the pairing holds in both directions.
            this.cb_Bauteilfenster.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_iLogic", out this._Line);
                this.cb_Bauteilfenster.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // cb_Iflogic, which turns on tolerance text in hole names, is read from "ok_Hole" but
            // is not among the entries written back at the end of a run.
            this.cb_Iflogic.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_Hole", out this._Line);
                this.cb_Iflogic.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // cb_Formelement turns on chamfer renaming and is stored under "ok_Sections".
            this.cb_Formelement.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_Sections", out this._Line);
                this.cb_Formelement.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // cb_Schnitt turns on fillet renaming and is stored under "ok_Chamfers".
            this.cb_Schnitt.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_Chamfers", out this._Line);
                this.cb_Schnitt.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // cb_Bohrung turns on thread renaming and is stored under "ok_Fillets".
            this.cb_Bohrung.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_Fillets", out this._Line);
                this.cb_Bohrung.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // cb_Browsernamen turns on resetting the document's display name and is stored under
            // "ok_OnlySheetmetal".
            this.cb_Browsernamen.Checked = false;
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_OnlySheetmetal", out this._Line);
                this.cb_Browsernamen.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // This option has no reset before its try block; on a failed read it keeps the
            // designer value, or its state from an earlier call.
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "ok_OnlyVisibleWorkDresign", out this._Line);
                this.cb_OnlyVisibleWorkDresign.Checked = Convert.ToBoolean(this._Line);
            }
            catch
            {
            }

            // The saved separator is shown in tb_Variable; tb_Trenner is not filled.
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "tb_Trenner", out this._Line);
                this.tb_Variable.Text = this._Line;
            }
            catch
            {
            }
        }
        #endregion

        #region BauteilelementeUmbenennen
        /// <summary>
        /// Die Hauptroutine zum umbenennen von Features. Hier wird geprüft was für welche benannt werden sollen und die Unterroutinen und Methoden aufgerufen.
        /// Außerdem wird eine Einstellungsdatei dabei geschrieben.
        /// </summary>

        public void BauteilelementeUmbenennen()
        {
            // The checks before any change: a prompt appears only when the edited document has
            // iLogic rules, and pressing Cancel leaves the document and the settings untouched and
            // keeps the form open.
            if (CommonTools.ILogicTools.DocumentHasIlogicRules((A.Document)this.iApp.ActiveEditDocument))
            {
                A.PartDocument partDocument = this.iApp.ActiveEditDocument as A.PartDocument;
                if (partDocument != null)
                {
                    // Inside this branch the rule check has already passed, so nachfragen is
                    // always true here; only a Tag of false turns the prompt off, while a null Tag
                    // (entry not read) still shows it.
                    bool nachfragen = CommonTools.ILogicTools.DocumentHasIlogicRules((A.Document)this.iApp.ActiveEditDocument) || partDocument.ComponentDefinition.IsiPartFactory;
                    object tag = this.cb_Masseinheit.Tag;
                    if (nachfragen && tag is bool && !(bool)tag)
                    {
                        nachfragen = false;
                    }
                    // Cancelling here returns before the transaction starts, so nothing is
                    // renamed.
                    if (nachfragen && MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Dateiname ändern?", 10513), "IT-Tools", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                else
                {
                    A.AssemblyDocument assemblyDocument = this.iApp.ActiveEditDocument as A.AssemblyDocument;
                    // For an assembly the prompt needs a Tag of true, so a missing "ok_Trenner"
                    // entry skips it; this differs from the part branch, where a missing entry
                    // still shows the prompt.
                    if (assemblyDocument != null
                        && (CommonTools.ILogicTools.DocumentHasIlogicRules((A.Document)this.iApp.ActiveEditDocument) || assemblyDocument.ComponentDefinition.IsiAssemblyFactory)
                        && this.cb_Masseinheit.Tag is bool showHint && showHint
                        && MessageBoxAdv.Show(IT2023Translate.Translator.Translate("Dateiname ändern?", 10513), "IT-Tools", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            if (this.cb_Browsernamen.Checked)
            {
                // Setting DisplayName to an empty string resets the name shown in the browser for
                // the top-level document; this happens before the transaction starts.
                this.iApp.ActiveDocument.DisplayName = "";
            }
            // The separator comes from the configuration, so a run uses the value saved by the
            // previous run; the text currently in tb_Variable is only saved at the end of this run
            // and takes effect next time. An empty value means no suffix is kept.
            string text = "";
            try
            {
                FendaDor.Configuration.ReadLine(Projekt, "tb_Trenner", out this._Line);
                text = this._Line;
            }
            catch
            {
            }
            // All renames go into one Inventor transaction, so the whole run can be undone in one
            // step. The transaction is ended after the catch block even if a rename throws.
            A.Transaction transaction = this.iApp.TransactionManager.StartTransaction(this.iApp.ActiveDocument, IT2023Translate.Translator.Translate("Browsernamen", 10511));
            try
            {
                // The work-plane option only works on a part edited directly; when the edited
                // document is an assembly, no work planes are renamed.
                if (this.cb_OnlyVisibleWorkDresign.Checked)
                {
                    A.PartDocument partDocument2 = this.iApp.ActiveEditDocument as A.PartDocument;
                    if (partDocument2 != null)
                    {
                        A.PartComponentDefinition componentDefinition2 = partDocument2.ComponentDefinition;
                        int ucsPlaneCount = 0;
                        // From major version 14 on, each user coordinate system adds three work
                        // planes to the WorkPlanes collection; the loop leaves that many planes at
                        // the end of the collection untouched.
                        if (this.iApp.SoftwareVersion.Major > 13)
                        {
                            ucsPlaneCount = componentDefinition2.UserCoordinateSystems.Count * 3;
                        }
                        // Index 4 skips the three origin planes, which come first in the 1-based
                        // collection. With 10 planes and 1 UCS, ucsPlaneCount = 3 and planes 4 to
                        // 7 are renamed; with only the three origin planes the loop does not run.
                        for (int i = 4; i <= componentDefinition2.WorkPlanes.Count - ucsPlaneCount; i++)
                        {
                            A.WorkPlane oWP = componentDefinition2.WorkPlanes[i];
                            this.WorkplaneUmbenennen(oWP, text);
                        }
                    }
                }
                // GetFeatures fills at most one of the two collections, so for each option only
                // one of the two loops below finds any features.
                this.GetFeatures(out A.PartFeatures oPartFeatures, out A.Features oFeatures);
                // cb_Schnitt selects fillets; each loop passes only the features that cast to the
                // wanted type and ignores the rest.
                if (this.cb_Schnitt.Checked)
                {
                    if (oPartFeatures != null)
                    {
                        foreach (A.PartFeature feature in oPartFeatures)
                        {
                            A.FilletFeature filletFeature = feature as A.FilletFeature;
                            if (filletFeature != null)
                            {
                                this.FilletUmbenennen(filletFeature, text);
                            }
                        }
                    }
                    if (oFeatures != null)
                    {
                        foreach (object feature in oFeatures)
                        {
                            A.FilletFeature filletFeature2 = feature as A.FilletFeature;
                            if (filletFeature2 != null)
                            {
                                this.FilletUmbenennen(filletFeature2, text);
                            }
                        }
                    }
                }
                // cb_Formelement selects chamfers.
                if (this.cb_Formelement.Checked)
                {
                    if (oPartFeatures != null)
                    {
                        foreach (A.PartFeature feature in oPartFeatures)
                        {
                            A.ChamferFeature chamferFeature = feature as A.ChamferFeature;
                            if (chamferFeature != null)
                            {
                                this.ChamferUmbenennen(chamferFeature, text);
                            }
                        }
                    }
                    if (oFeatures != null)
                    {
                        foreach (object feature in oFeatures)
                        {
                            A.ChamferFeature chamferFeature2 = feature as A.ChamferFeature;
                            if (chamferFeature2 != null)
                            {
                                this.ChamferUmbenennen(chamferFeature2, text);
                            }
                        }
                    }
                }
                // cb_Bauteilfenster selects holes.
                if (this.cb_Bauteilfenster.Checked)
                {
                    if (oPartFeatures != null)
                    {
                        foreach (A.PartFeature feature in oPartFeatures)
                        {
                            A.HoleFeature oHole = feature as A.HoleFeature;
                            if (oHole != null)
                            {
                                this.BohrungUmbenennen(oHole, text);
                            }
                        }
                    }
                    if (oFeatures != null)
                    {
                        foreach (object feature in oFeatures)
                        {
                            A.HoleFeature oHole2 = feature as A.HoleFeature;
                            if (oHole2 != null)
                            {
                                this.BohrungUmbenennen(oHole2, text);
                            }
                        }
                    }
                }
                // cb_Bohrung selects threads.
                if (this.cb_Bohrung.Checked)
                {
                    if (oPartFeatures != null)
                    {
                        foreach (A.PartFeature feature in oPartFeatures)
                        {
                            A.ThreadFeature oThread = feature as A.ThreadFeature;
                            if (oThread != null)
                            {
                                this.GewindeUmbenennen(oThread, text);
                            }
                        }
                    }
                    if (oFeatures != null)
                    {
                        foreach (object feature in oFeatures)
                        {
                            A.ThreadFeature oThread2 = feature as A.ThreadFeature;
                            if (oThread2 != null)
                            {
                                this.GewindeUmbenennen(oThread2, text);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions that a renamer does not catch itself stop the remaining feature
                // loops; renames already made stay in the transaction, which is still ended below.
                MessageBoxAdv.Show(this, "Fehler beim Umbenennen der Features: " + ex.Message, "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            transaction.End();
            // Each WriteLine result is OR-ed in, and the file is flushed only if at least one call
            // returned true.
            bool geaendert = false;
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "ok_iLogic", this.cb_Bauteilfenster.Checked.ToString(), true);
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "ok_Sections", this.cb_Formelement.Checked.ToString(), true);
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "ok_Chamfers", this.cb_Schnitt.Checked.ToString(), true);
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "ok_Fillets", this.cb_Bohrung.Checked.ToString(), true);
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "ok_OnlySheetmetal", this.cb_Browsernamen.Checked.ToString(), true);
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "ok_OnlyVisibleWorkDresign", this.cb_OnlyVisibleWorkDresign.Checked.ToString(), true);
            // The separator is saved from tb_Variable, which is where KonfigLesen shows it.
            geaendert |= FendaDor.Configuration.WriteLine(Projekt, "tb_Trenner", this.tb_Variable.Text, true);
            if (geaendert)
            {
                FendaDor.Configuration.FlushToFile();
            }
            // The form closes after every run, including one where errors were reported.
            base.Close();
        }
        #endregion

        #region UmbennenWorkplane
        /// <summary>
        /// Hier werden die einzelnen Workplanes abgearbeitet.
        /// </summary>
        /// <param name="oWP"></param>
        /// <param name="PostfixTrenner"></param>

        private void WorkplaneUmbenennen(A.WorkPlane oWP, string PostfixTrenner)
        {
            // Any exception not caught inside, such as one from the rename loop, ends in the
            // message at the bottom, which shows the feature's current name.
            try
            {
                // Planes that are not up to date are skipped and keep their name.
                if (oWP.HealthStatus != A.HealthStatusEnum.kUpToDateHealth)
                {
                    return;
                }
                string text3 = oWP.Name;
                string text = "";
                // Keeps everything from the first occurrence of the separator to the end as a
                // suffix. With separator "_", the name "Ebene 3_A12" yields the suffix "_A12",
                // which is appended to the new name; a name without the separator gets no suffix.
                if (PostfixTrenner != "")
                {
                    int num = oWP.Name.IndexOf(PostfixTrenner);
                    if (num > -1)
                    {
                        text = oWP.Name.Substring(num);
                    }
                }
                // An exception while reading the definition is swallowed; text3 then keeps the
                // current name or the label already set, and the equality check below decides what
                // happens next.
                try
                {
                    switch (oWP.DefinitionType)
                    {
                        case A.WorkPlaneDefinitionEnum.kPlaneAndOffsetWorkPlane:
                            {
                                A.ModelParameter modelParameter = (A.ModelParameter)((A.PlaneAndOffsetWorkPlaneDef)oWP.Definition).Offset;
                                // The offset parameter's value is formatted in the document's
                                // length units and passed to the translator as a format argument
                                // for the label.
                                string text2 = this.iUOM.GetPreciseStringFromValue((double)modelParameter.Value, this.iUOM.LengthUnits);
                                text3 = IT2023Translate.Translator.Translate("Hilfsebene mit", 10520, text2);
                                break;
                            }
                        case A.WorkPlaneDefinitionEnum.kLinePlaneAndAngleWorkPlane:
                            {
                                // For angle planes the parameter's expression text is used, not
                                // its computed value.
                                A.ModelParameter modelParameter = (A.ModelParameter)((A.LinePlaneAndAngleWorkPlaneDef)oWP.Definition).Angle;
                                text3 = IT2023Translate.Translator.Translate("Hilfsebene mit", 10521, modelParameter.Expression);
                                break;
                            }
                        case A.WorkPlaneDefinitionEnum.kLineAndPointWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Hilfsebene durch Linie und Punkt", 10522);
                            break;
                        case A.WorkPlaneDefinitionEnum.kTwoPlanesWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Mittelebene", 10523);
                            break;
                        case A.WorkPlaneDefinitionEnum.kPlaneAndPointWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Hilfsebene durch Punkt", 10524);
                            break;
                        case A.WorkPlaneDefinitionEnum.kAssemblyWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Hilfsebene am Offset", 10525);
                            break;
                        case A.WorkPlaneDefinitionEnum.kFixedWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Hilfsebene", 10526);
                            break;
                        case A.WorkPlaneDefinitionEnum.kTorusMidPlaneWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Rutebeskrivelse", 10527);
                            break;
                        case A.WorkPlaneDefinitionEnum.kThreePointsWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Suche", 10528);
                            break;
                        case A.WorkPlaneDefinitionEnum.kLineAndTangentWorkPlane:
                            text3 = IT2023Translate.Translator.Translate("Meslinje/punkt", 10529);
                            break;
                        // Normal-to-curve planes get one label when the curve is a work axis and
                        // another for any other curve.
                        case A.WorkPlaneDefinitionEnum.kNormalToCurveWorkPlane:
                            if (((A.NormalToCurveWorkPlaneDef)oWP.Definition).CurveEntity is A.WorkAxis)
                            {
                                text3 = IT2023Translate.Translator.Translate("Sektion på", 10530);
                            }
                            else
                            {
                                text3 = IT2023Translate.Translator.Translate("Vectorsek på", 10531);
                            }
                            break;
                    }
                }
                catch
                {
                }
                // Definition types without a case keep text3 equal to the current name and are
                // left alone; so is a plane whose current name is exactly the computed base text.
                if (text3 == oWP.Name)
                {
                    return;
                }
                int num2 = 1;
                string text6;
                // Tries "Name 1", "Name 2", and so on until a set succeeds and reads back
                // unchanged. A name that is already taken makes the setter throw, which moves the
                // counter on. If the setter also refuses the current name, the loop stops and the
                // message below is shown.
                do
                {
                    // Base text, space, counter, then the kept suffix; for the base "Mittelebene"
                    // with suffix "_A12" the first try is "Mittelebene 1_A12".
                    text6 = text3 + " " + num2.ToString() + text;
                    try
                    {
                        oWP.Name = text6;
                    }
                    catch
                    {
                        num2++;
                        // Assigning the name to itself after a failed set; the loop condition
                        // reads the name back afterwards.
                        oWP.Name = oWP.Name;
                    }
                }
                while (oWP.Name != text6);
            }
            catch
            {
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Feature konnte nicht umbenannt werden. Möglicherweise liegt eine Verschachtelung unter einem unterdrückten Feature vor Feature= {0}", 10540, oWP.Name), "Hilfsebene", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region UmbennenFiilet
        /// <summary>
        /// Hier werden die einzelnen Fillets abgearbeitet.
        /// </summary>
        /// <param name="oFillet"></param>
        /// <param name="PostfixTrenner"></param>

        private void FilletUmbenennen(A.FilletFeature oFillet, string PostfixTrenner)
        {
            try
            {
                // Returns only for a feature that is out of date and also not suppressed;
                // suppressed features are renamed whatever their health.
                if (oFillet.HealthStatus != A.HealthStatusEnum.kUpToDateHealth && !oFillet.Suppressed)
                {
                    return;
                }
                // Same separator rule as for work planes: the text from the first occurrence of
                // the separator to the end is kept as a suffix.
                string text = "";
                if (PostfixTrenner != "")
                {
                    int num = oFillet.Name.IndexOf(PostfixTrenner);
                    if (num > -1)
                    {
                        text = oFillet.Name.Substring(num);
                    }
                }
                string text3 = "";
                int num2 = 0;
                A.FeatureDimensions featureDimensions = null;
                // Reading FeatureDimensions or its Count can throw; either failure leaves num2 at
                // 0, which selects the generic label below.
                try
                {
                    featureDimensions = oFillet.FeatureDimensions;
                }
                catch
                {
                }
                if (featureDimensions != null)
                {
                    try
                    {
                        num2 = featureDimensions.Count;
                    }
                    catch
                    {
                    }
                    if (num2 > 0)
                    {
                        // The first feature dimension is taken as the radius and formatted in
                        // document length units.
                        text3 = this.iUOM.GetPreciseStringFromValue((double)oFillet.FeatureDimensions[1].Parameter.Value, this.iUOM.LengthUnits);
                    }
                }
                int num3 = 1;
                bool flag = false;
                // Unlike the work-plane and hole loops, this loop ends after the first assignment
                // that does not throw; the name is not read back. Each failed assignment moves the
                // counter on, so the first free "Radius… n" is used.
                do
                {
                    try
                    {
                        if (text3.Length > 0)
                        {
                            // The radius text follows the translated label directly, with no space
                            // between them; the counter and suffix follow after a space.
                            oFillet.Name = IT2023Translate.Translator.Translate("Radius", 10550) + text3 + " " + num3.ToString() + text;
                        }
                        else
                        {
                            oFillet.Name = IT2023Translate.Translator.Translate("Formelement", 10551) + " " + num3.ToString() + text;
                        }
                        flag = true;
                    }
                    catch
                    {
                        num3++;
                        oFillet.Name = oFillet.Name;
                    }
                }
                while (!flag);
            }
            catch
            {
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Feature konnte nicht umbenannt werden. Möglicherweise liegt eine Verschachtelung unter einem unterdrückten Feature vor Feature= {0}", 10540, oFillet.Name), "Kante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region UmbennenChamfer
        /// <summary>
        /// Hier werden die einzelnen Fasen abgearbeitet.
        /// </summary>
        /// <param name="oChamfer"></param>
        /// <param name="PostfixTrenner"></param>

        private void ChamferUmbenennen(A.ChamferFeature oChamfer, string PostfixTrenner)
        {
            try
            {
                // Same health rule as for fillets: only out-of-date features that are not
                // suppressed are skipped.
                if (oChamfer.HealthStatus != A.HealthStatusEnum.kUpToDateHealth && !oChamfer.Suppressed)
                {
                    return;
                }
                string text = "";
                if (PostfixTrenner != "")
                {
                    int num = oChamfer.Name.IndexOf(PostfixTrenner);
                    if (num > -1)
                    {
                        text = oChamfer.Name.Substring(num);
                    }
                }
                int num2 = 1;
                bool flag = false;
                // The name depends on the chamfer's definition type. Equal-distance chamfers use
                // one length, distance-and-angle chamfers a length and an angle, and two-distance
                // chamfers two lengths. Any other type returns without renaming.
                if (oChamfer.DefinitionType == A.ChamferTypeEnum.kDistance)
                {
                    // Dimension 1 is read as the distance; every chamfer loop ends on the first
                    // assignment that does not throw, as for fillets.
                    string text2 = this.iUOM.GetPreciseStringFromValue((double)oChamfer.FeatureDimensions[1].Parameter.Value, this.iUOM.LengthUnits);
                    do
                    {
                        try
                        {
                            oChamfer.Name = IT2023Translate.Translator.Translate("C", 10552) + " " + text2 + " " + num2.ToString() + text;
                            flag = true;
                        }
                        catch
                        {
                            num2++;
                            oChamfer.Name = oChamfer.Name;
                        }
                    }
                    while (!flag);
                    return;
                }
                if (oChamfer.DefinitionType == A.ChamferTypeEnum.kDistanceAndAngle)
                {
                    string text3 = this.iUOM.GetPreciseStringFromValue((double)oChamfer.FeatureDimensions[1].Parameter.Value, this.iUOM.LengthUnits);
                    // For distance-and-angle chamfers dimension 2 is the angle and is formatted in
                    // angle units, giving names like "C <distance> x <angle> 1".
                    string text4 = this.iUOM.GetPreciseStringFromValue((double)oChamfer.FeatureDimensions[2].Parameter.Value, this.iUOM.AngleUnits);
                    do
                    {
                        try
                        {
                            oChamfer.Name = IT2023Translate.Translator.Translate("C", 10552) + " " + text3 + " x " + text4 + " " + num2.ToString() + text;
                            flag = true;
                        }
                        catch
                        {
                            num2++;
                            oChamfer.Name = oChamfer.Name;
                        }
                    }
                    while (!flag);
                    return;
                }
                if (oChamfer.DefinitionType != A.ChamferTypeEnum.kTwoDistances)
                {
                    return;
                }
                // For two-distance chamfers both dimensions are lengths, and the prefix "C X" is a
                // fixed text that is not translated.
                string text5 = this.iUOM.GetPreciseStringFromValue((double)oChamfer.FeatureDimensions[1].Parameter.Value, this.iUOM.LengthUnits);
                string text6 = this.iUOM.GetPreciseStringFromValue((double)oChamfer.FeatureDimensions[2].Parameter.Value, this.iUOM.LengthUnits);
                do
                {
                    try
                    {
                        oChamfer.Name = "C X " + text5 + " x " + text6 + " " + num2.ToString() + text;
                        flag = true;
                    }
                    catch
                    {
                        num2++;
                        oChamfer.Name = oChamfer.Name;
                    }
                }
                while (!flag);
            }
            catch
            {
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Feature konnte nicht umbenannt werden. Möglicherweise liegt eine Verschachtelung unter einem unterdrückten Feature vor Feature= {0}", 10540, oChamfer.Name), "Schnittkante", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region UmbennenHoles
        /// <summary>
        /// Hier werden die einzelnen Bohrungen abgearbeitet.
        /// </summary>
        /// <param name="ohole"></param>
        /// <param name="PostfixTrenner"></param>

        // Benennung von Bohrungen und Löchern
        public void BohrungUmbenennen(A.HoleFeature ohole, string PostfixTrenner)
        {
            try
            {
                // Same health rule as for fillets and chamfers.
                if (ohole.HealthStatus != A.HealthStatusEnum.kUpToDateHealth && !ohole.Suppressed)
                {
                    return;
                }
                string text2 = "";
                if (PostfixTrenner != "")
                {
                    int num = ohole.Name.IndexOf(PostfixTrenner);
                    if (num > -1)
                    {
                        text2 = ohole.Name.Substring(num);
                    }
                }
                int num2 = 1;
                // The number of hole centres becomes a "N Stück " prefix when above 1; a single
                // hole gets no prefix.
                int count = ohole.HoleCenterPoints.Count;
                string text3 = "";
                string text4 = "";
                string text5 = "";
                string text6 = "";
                double num3 = 0.0;
                bool flag2 = false;
                // Tapped holes take their name from the thread designation instead of the
                // diameter; flag2 records this for the assembly of the name and for the tip
                // correction.
                if (ohole.Tapped)
                {
                    flag2 = true;
                    // Both casts are tried in turn; if TapInfo is a HoleTapInfo, its designation
                    // replaces any value from the first cast.
                    A.TaperedThreadInfo taperedThreadInfo = ohole.TapInfo as A.TaperedThreadInfo;
                    if (taperedThreadInfo != null)
                    {
                        text5 = taperedThreadInfo.CustomThreadDesignation;
                    }
                    A.HoleTapInfo holeTapInfo = ohole.TapInfo as A.HoleTapInfo;
                    if (holeTapInfo != null)
                    {
                        text5 = holeTapInfo.CustomThreadDesignation;
                        // The tap-drill diameter is kept as a number only for the tip-angle
                        // correction in the ToExtent case.
                        if (holeTapInfo.TapDrillDiameter != null)
                        {
                            num3 = (double)holeTapInfo.TapDrillDiameter;
                        }
                        // A partial thread depth opens a bracket, " (<depth> Tiefe", which is
                        // closed when the name is put together further down.
                        if (!holeTapInfo.FullTapDepth)
                        {
                            string preciseStringFromValue = this.iUOM.GetPreciseStringFromValue((double)holeTapInfo.ThreadDepth.Value, this.iUOM.LengthUnits);
                            text6 = " (" + preciseStringFromValue + " " + IT2023Translate.Translator.Translate("Tiefe", 10553);
                        }
                    }
                }
                string text7 = "";
                string text8 = "";
                string text9 = "";
                string text10 = "";
                string text11;
                // Diameter text in document length units, with the tolerance from ToleranzText
                // appended after a space when that text is not empty; it stays empty when the hole
                // has no diameter parameter.
                if (ohole.HoleDiameter != null)
                {
                    text7 = this.iUOM.GetPreciseStringFromValue((double)ohole.HoleDiameter.Value, this.iUOM.LengthUnits);
                    text11 = this.ToleranzText(ohole.HoleDiameter.Tolerance);
                    text7 += text11 == "" ? "" : " " + text11;
                }
                // Counterbore and spot-face holes add diameter and depth, each with its tolerance;
                // countersink holes add diameter and angle without tolerance; drilled holes add
                // nothing. Other hole types leave text4 empty.
                switch (ohole.HoleType)
                {
                    case A.HoleTypeEnum.kDrilledHole:
                        text4 = "";
                        break;
                    case A.HoleTypeEnum.kCounterBoreHole:
                        {
                            text8 = this.iUOM.GetPreciseStringFromValue((double)ohole.CBoreDiameter.Value, this.iUOM.LengthUnits);
                            text11 = this.ToleranzText(ohole.CBoreDiameter.Tolerance);
                            text8 += text11 == "" ? "" : " " + text11;
                            text10 = this.iUOM.GetPreciseStringFromValue((double)ohole.CBoreDepth.Value, this.iUOM.LengthUnits);
                            text11 = this.ToleranzText(ohole.CBoreDepth.Tolerance);
                            text10 += text11 == "" ? "" : " " + text11;
                            text4 = IT2023Translate.Translator.Translate("Versenkung", 10554) + text8 + " x " + text10 + " " + IT2023Translate.Translator.Translate("Tiefe", 10553) + ")";
                            break;
                        }
                    case A.HoleTypeEnum.kCountersinkHole:
                        {
                            text8 = this.iUOM.GetPreciseStringFromValue((double)ohole.CSinkDiameter.Value, this.iUOM.LengthUnits);
                            text9 = this.iUOM.GetPreciseStringFromValue((double)ohole.CSinkAngle.Value, this.iUOM.AngleUnits);
                            text4 = IT2023Translate.Translator.Translate("Innersenkung", 10555) + text8 + " x " + text9 + ")";
                            break;
                        }
                    case A.HoleTypeEnum.kSpotFaceHole:
                        {
                            text8 = this.iUOM.GetPreciseStringFromValue((double)ohole.SpotFaceDiameter.Value, this.iUOM.LengthUnits);
                            text11 = this.ToleranzText(ohole.SpotFaceDiameter.Tolerance);
                            text8 += text11 == "" ? "" : " " + text11;
                            text10 = this.iUOM.GetPreciseStringFromValue((double)ohole.SpotFaceDepth.Value, this.iUOM.LengthUnits);
                            text11 = this.ToleranzText(ohole.SpotFaceDepth.Tolerance);
                            text10 += text11 == "" ? "" : " " + text11;
                            text4 = IT2023Translate.Translator.Translate("Auflage", 10556) + text8 + " x " + text10 + " " + IT2023Translate.Translator.Translate("Tiefe", 10553) + ")";
                            break;
                        }
                }
                // The depth part depends on the extent: a distance, a target face or plane, or
                // through-all; any other extent type adds no depth text.
                A.PartFeatureExtentEnum extentType = ohole.ExtentType;
                switch (extentType)
                {
                    case A.PartFeatureExtentEnum.kDistanceExtent:
                        {
                            A.DistanceExtent distanceExtent = (A.DistanceExtent)ohole.Extent;
                            text3 = " x " + this.iUOM.GetPreciseStringFromValue((double)distanceExtent.Distance.Value, this.iUOM.LengthUnits);
                            // The depth tolerance is added only for flat-bottomed holes.
                            if (ohole.FlatBottom)
                            {
                                text11 = this.ToleranzText(distanceExtent.Distance.Tolerance);
                                text3 += text11 == "" ? "" : " " + text11;
                            }
                            text3 = text3 + " " + IT2023Translate.Translator.Translate("Tiefe", 10553);
                            break;
                        }
                    case A.PartFeatureExtentEnum.kToExtent:
                        {
                            A.ToExtent toExtent = (A.ToExtent)ohole.Extent;
                            string text28 = "";
                            // The target is named by the feature that created the first target
                            // face or by the work plane; for other target types the name stays
                            // empty.
                            A.Faces faces = toExtent.ToEntity as A.Faces;
                            if (faces != null)
                            {
                                text28 = faces[1].CreatedByFeature.Name;
                            }
                            A.WorkPlane workPlane = toExtent.ToEntity as A.WorkPlane;
                            if (workPlane != null)
                            {
                                text28 = workPlane.Name;
                            }
                            double num15 = 0.0;
                            // The depth is estimated from the hole's bounding box, using only the
                            // first cylindrical face found.
                            foreach (A.Face face in ohole.Faces)
                            {
                                A.Cylinder cylinder = face.Geometry as A.Cylinder;
                                if (cylinder != null)
                                {
                                    A.UnitVector axisVector = cylinder.AxisVector;
                                    double x = axisVector.X;
                                    double y = axisVector.Y;
                                    double z = axisVector.Z;
                                    double minX = ohole.RangeBox.MinPoint.X;
                                    double minY = ohole.RangeBox.MinPoint.Y;
                                    double minZ = ohole.RangeBox.MinPoint.Z;
                                    double maxX = ohole.RangeBox.MaxPoint.X;
                                    double maxY = ohole.RangeBox.MaxPoint.Y;
                                    double maxZ = ohole.RangeBox.MaxPoint.Z;
                                    double num18;
                                    double num19;
                                    double num20;
                                    // The test is true whenever |x+y+z| is below 1.001, for
                                    // example for the axis (0,0,1); then each box extent is
                                    // weighted by the axis component, and for a box spanning 0 to
                                    // 2 in Z the depth is sqrt(0+0+4) = 2. For the axis
                                    // (0.707,0.707,0) the sum is 1.414, and the full box diagonal
                                    // is used instead.
                                    if (Math.Abs(x + y + z) - 1.0 < 0.001)
                                    {
                                        num18 = (maxX - minX) * x;
                                        num19 = (maxY - minY) * y;
                                        num20 = (maxZ - minZ) * z;
                                    }
                                    else
                                    {
                                        num18 = maxX - minX;
                                        num19 = maxY - minY;
                                        num20 = maxZ - minZ;
                                    }
                                    num15 = Math.Sqrt(num18 * num18 + num19 * num19 + num20 * num20);
                                    break;
                                }
                            }
                            // For a pointed bottom the cone tip is subtracted from the box depth:
                            // radius divided by the tangent of half the tip angle. For a diameter
                            // text "10" the code takes 10/10 = 1.0, and with a 118° tip (59° half
                            // angle, in radians as ModelValue) it subtracts 0.5/tan(59°) ≈ 0.300.
                            if (!ohole.FlatBottom && ohole.EndFaces.Count > 0)
                            {
                                try
                                {
                                    A.Parameter bottomTipAngle = ohole.BottomTipAngle;
                                    double num26 = 0.0;
                                    if (flag2)
                                    {
                                        num26 = num3 / 10.0;
                                    }
                                    // A diameter text takes precedence over the tap-drill value;
                                    // only its first space-separated token (the number without the
                                    // tolerance) is parsed, after the decimal separator has been
                                    // adjusted.
                                    if (text7 != "")
                                    {
                                        num26 = Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(text7.Split(' ')[0])) / 10.0;
                                    }
                                    double num27 = bottomTipAngle.ModelValue / 2.0;
                                    num15 -= num26 / 2.0 / Math.Tan(num27);
                                }
                                catch
                                {
                                }
                            }
                            // The depth is rounded to two decimals in internal units before it is
                            // formatted for the name.
                            num15 = Math.Round(num15, 2);
                            string text29 = this.iUOM.GetPreciseStringFromValue(num15, this.iUOM.LengthUnits);
                            text3 = " " + IT2023Translate.Translator.Translate("auf Fläche {0}", 10558, text28) + " in";
                            text3 = text3 + " Tiefe " + text29;
                            break;
                        }
                    default:
                        {
                            if (extentType == A.PartFeatureExtentEnum.kThroughAllExtent)
                            {
                                text3 = " " + IT2023Translate.Translator.Translate("durchgehend", 10557);
                            }
                            break;
                        }
                }
                string text;
                // Name parts in order: count prefix, counterbore/countersink/spot-face part, then
                // either the thread designation with its optional depth bracket or "ø" with the
                // diameter, then the extent part. Four plain holes with diameter text D and
                // distance text T give "4 Stück øD x T Tiefe".
                if (count > 1)
                {
                    text = count.ToString() + " Stück ";
                }
                else
                {
                    text = "";
                }
                if (text4.Length > 0)
                {
                    text += text4;
                }
                if (flag2)
                {
                    // The closing ")" here closes the bracket opened for a partial thread depth.
                    if (text6 != "")
                    {
                        text = text + text5 + text6 + ")" + text3;
                    }
                    else
                    {
                        text = text + text5 + text3;
                    }
                }
                else
                {
                    text = text + "ø" + text7 + text3;
                }
                string text30;
                do
                {
                    // Counter and kept suffix are added as in the other renamers; the loop repeats
                    // until a set succeeds and reads back unchanged.
                    text30 = text + " " + num2.ToString() + text2;
                    try
                    {
                        ohole.Name = text30;
                    }
                    catch
                    {
                        num2++;
                        ohole.Name = ohole.Name;
                    }
                }
                while (ohole.Name != text30);
            }
            catch
            {
                // This message uses its own fallback text but the same text id 10540 as the other
                // renamers.
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Feature {0} konnte nicht in die Zeichnung eingezwickt werden.", 10540, ohole.Name), "Bohrung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region Tolleranzzeiger
        /// <summary>
        /// Gibt den Toleranztext zurück
        /// </summary>
        /// <param name="oTolerance"></param>
        /// <returns></returns>
        private string ToleranzText(A.Tolerance oTolerance)
        {
            // Tolerance text is only produced when cb_Iflogic is checked; otherwise callers get an
            // empty string and add nothing.
            if (!this.cb_Iflogic.Checked)
            {
                return "";
            }
            string text = "";
            string upper;
            string lower;
            // Values are rounded to 4 decimals before formatting. A symmetric tolerance gives "
            // +<upper>", deviation and limit types give "<upper>/<lower>", and fit types join the
            // hole and shaft fit strings. Any other type leaves the text empty.
            switch (oTolerance.ToleranceType)
            {
                case A.ToleranceTypeEnum.kSymmetricTolerance:
                    upper = this.iUOM.GetPreciseStringFromValue(Math.Round((double)oTolerance.Upper, 4), this.iUOM.LengthUnits);
                    text = " +" + upper;
                    break;
                case A.ToleranceTypeEnum.kDeviationTolerance:
                case A.ToleranceTypeEnum.kLimitsStackedTolerance:
                case A.ToleranceTypeEnum.kLimitsLinearTolerance:
                    upper = this.iUOM.GetPreciseStringFromValue(Math.Round((double)oTolerance.Upper, 4), this.iUOM.LengthUnits);
                    lower = this.iUOM.GetPreciseStringFromValue(Math.Round((double)oTolerance.Lower, 4), this.iUOM.LengthUnits);
                    text = upper + "/" + lower;
                    break;
                case A.ToleranceTypeEnum.kLimitsFitsLinearTolerance:
                case A.ToleranceTypeEnum.kLimitsFitsStackedTolerance:
                case A.ToleranceTypeEnum.kLimitsFitsShowSizeTolerance:
                case A.ToleranceTypeEnum.kLimitsFitsShowTolerance:
                    text = oTolerance.HoleTolerance + oTolerance.ShaftTolerance;
                    break;
            }
            // With the option on, the result is always wrapped as " (…) ", even when the text
            // inside is empty, so the callers' empty-string test only catches the unchecked case.
            return " (" + text + ") ";
        }
        #endregion

        #region UmbenennenGewinde
        /// <summary>
        /// Hier werden das Gewinde umbenannt
        /// </summary>
        /// <param name="oThread"></param>
        /// <param name="PostfixTrenner"></param>
        private void GewindeUmbenennen(A.ThreadFeature oThread, string PostfixTrenner)
        {
            try
            {
                // Same health rule as for the other features: out-of-date features that are not
                // suppressed are skipped.
                if (oThread.HealthStatus != A.HealthStatusEnum.kUpToDateHealth && !oThread.Suppressed)
                {
                    return;
                }
                string text = "";
                if (PostfixTrenner != "")
                {
                    int num = oThread.Name.IndexOf(PostfixTrenner);
                    if (num > -1)
                    {
                        text = oThread.Name.Substring(num);
                    }
                }
                // The name starts with the custom thread designation; a partial thread adds " x
                // <depth>", and a full-depth thread stays without a length.
                string text2 = oThread.ThreadInfo.CustomThreadDesignation;
                if (!oThread.FullDepth)
                {
                    text2 = text2 + " x " + this.iUOM.GetPreciseStringFromValue((double)oThread.ThreadDepth.Value, this.iUOM.LengthUnits);
                }
                int num2 = 1;
                string text3;
                do
                {
                    // Counter and suffix as in the hole loop; the loop ends when the assignment
                    // succeeds and reads back.
                    text3 = text2 + " " + num2.ToString() + text;
                    try
                    {
                        oThread.Name = text3;
                    }
                    catch
                    {
                        num2++;
                        oThread.Name = oThread.Name;
                    }
                }
                while (oThread.Name != text3);
            }
            catch
            {
                // The current name is shown in the message, which is unchanged if no assignment
                // succeeded.
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Feature konnte nicht umbenannt werden. Möglicherweise liegt eine Verschachtelung unter einem unterdrückten Feature vor Feature= {0}", 10540, oThread.Name), "Gewinde", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        /// <summary>
        /// Converts a hole centre given as a model Point, a WorkPoint or a SketchPoint into a
        /// model-space point; a sketch point is mapped from its 2D sketch position through its
        /// planar sketch. Any other object gives a new point at the origin.
        /// </summary>
        private A.Point GetHoleCenterPoint(object _HoleCenterPoint)
        {
            A.Point result = this.iApp.TransientGeometry.CreatePoint(0.0, 0.0, 0.0);
            A.Point point = _HoleCenterPoint as A.Point;
            if (point != null)
            {
                result = point;
            }
            A.WorkPoint workPoint = _HoleCenterPoint as A.WorkPoint;
            if (workPoint != null)
            {
                result = workPoint.Point;
            }
            A.SketchPoint sketchPoint = _HoleCenterPoint as A.SketchPoint;
            if (sketchPoint != null)
            {
                A.Point2d geometry = sketchPoint.Geometry;
                A.PlanarSketch planarSketch = (A.PlanarSketch)sketchPoint.Parent;
                result = planarSketch.SketchToModelSpace(geometry);
            }
            return result;
        }

        // Weist oPartFeatures und oFeatures die Features des aktiven Bauteils bzw. der aktiven Baugruppe zu
        private void GetFeatures(out A.PartFeatures oPartFeatures, out A.Features oFeatures)
        {
            // Both outputs start as null, and each path sets at most one of them, so callers must
            // check both.
            oPartFeatures = null;
            oFeatures = null;
            // For a part document the part's own features are returned; this ignores whether a
            // sub-element is being edited.
            if (this.iApp.ActiveDocumentType == A.DocumentTypeEnum.kPartDocumentObject)
            {
                A.PartComponentDefinition partComponentDefinition = ((A.PartDocument)this.iApp.ActiveDocument).ComponentDefinition;
                oPartFeatures = partComponentDefinition.Features;
                return;
            }
            if (this.iApp.ActiveDocumentType != A.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                return;
            }
            A.AssemblyComponentDefinition assemblyComponentDefinition = ((A.AssemblyDocument)this.iApp.ActiveDocument).ComponentDefinition;
            // In an assembly with nothing edited in place, the assembly-level features are
            // returned.
            if (assemblyComponentDefinition.ActiveOccurrence == null)
            {
                oFeatures = assemblyComponentDefinition.Features;
                return;
            }
            A.ComponentOccurrence activeOccurrence = assemblyComponentDefinition.ActiveOccurrence;
            // When a sub-assembly is edited in place, both outputs stay null and no features are
            // renamed.
            if (activeOccurrence.DefinitionDocumentType == A.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                return;
            }
            // When a part occurrence is edited in place, the features of its part definition are
            // returned.
            A.PartComponentDefinition occurrenceDefinition = (A.PartComponentDefinition)activeOccurrence.Definition;
            oPartFeatures = occurrenceDefinition.Features;
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a different help page id than the other help handlers.
            CommonTools.ITHelpManager.OpenHelp("19050");
        }

        private void FrmBrowsernamen_OnCancel(object sender, EventArgs e)
        {
            // This is the handler for the Abbrechen button; the button's DialogResult of Cancel
            // would also end a modal dialog, and Close is called as well.
            this.Close();
        }

        private void FrmBrowsernamen_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btn_Anpassen_Click(object sender, EventArgs e)
        {
            // A read-only profile blocks the configuration dialog with a message and nothing else
            // happens.
            if (FendaDor.Configuration.IsReadOnly)
            {
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Profil ist schreibgeschützt", 10599), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Shows the configuration dialog modally, then rereads the settings so the checkboxes
            // reflect any changes; KonfigLesen also adds another project suffix to the title.
            FendaDor.FrmKonfig frmKonfig = new FendaDor.FrmKonfig(iApp, "");
            frmKonfig.ShowDialog();
            KonfigLesen();
        }

        private void FrmBrowsernamen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the COM units object and clears the field, so the renamers cannot use it
            // after the form starts closing.
            if (this.iUOM != null)
            {
                if (Marshal.IsComObject(this.iUOM)) Marshal.ReleaseComObject(this.iUOM);
                this.iUOM = null;
            }
            // The position is saved on every close, including when the form closes itself during
            // load, and it is what InitializeWindow restores next time.
            Properties.Settings.Default.BrowsernamenIPT_LetztePos = this.Location;
            Properties.Settings.Default.Save();
        }

        private void btnHilfe_Click(object sender, EventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("10410");
        }

        private void FrmBrowsernamen_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            CommonTools.ITHelpManager.OpenHelp("10410");
        }

        private void FrmBrowsernamen_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("10410");
            // Cancelling the event keeps the form out of context-help mode, so the question-mark
            // cursor does not appear, and the cursor is set back to the default.
            e.Cancel = true;
            this.Cursor = Cursors.Default;
        }
    }
}
