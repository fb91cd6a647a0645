/*
 * Switches the grounding, selectability, visibility, opacity and constraint state of component
 * occurrences in the active Inventor assembly, with the current selection as the exception: most
 * actions give the occurrences outside the selection one state and the selected ones the opposite
 * state. A button click goes to CheckPreconditions, which prunes the select set, fills the two
 * shared ObjectCollections through SelectConstraint or SelectRekursiv, opens one Inventor
 * transaction and starts the BackgroundWorker. The worker runs SchaltenDerZustände, and the
 * completion handler can delete inconsistent or redundant constraints before it ends the
 * transaction. The expandable lower panel adds synchronous commands that clear and restore
 * flexible flags through an attribute set and switch off adaptivity, plus a transparency slider
 * that snaps to steps of ten. Options, window position and the expanded state are kept in the
 * application settings.
 */
#region Usings

using CommonLib;
using CommonTools;
using Inventor;
using PridaNia.Properties;
using IT2023Translate;
using MLOG;
using Syncfusion.Licensing;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion Usings

namespace PridaNia.CommandForms.ZustandSchalten
{
    /// <summary>
    /// Tool window built on the Syncfusion SfForm. The Inventor application passed to the
    /// constructor is used by every handler that reads or changes the document.
    /// </summary>
    public class FrmZustandSchalten : SfForm
    {
        #region Private Fields
        /// <summary>
        /// Inventor application set by the second constructor. The parameterless constructor leaves
        /// it null, so any handler that touches Inventor needs the other constructor.
        /// </summary>
        private Inventor.Application InvApp;
        /// <summary>
        /// Select set of the active document, taken in CheckPreconditions and read by both
        /// selection methods to decide which occurrences count as selected.
        /// </summary>
        private SelectSet invSelectSet;
        /// <summary>
        /// Selected occurrences or proxies for the current run. CheckPreconditions reuses and
        /// clears it, and the worker and the completion handler read it. It is only reset when no
        /// run is busy.
        /// </summary>
        private ObjectCollection invAusgewählteObjekte;
        /// <summary>
        /// Occurrences or proxies outside the selection, with the same lifetime and reuse rules as
        /// the selected collection.
        /// </summary>
        private ObjectCollection invNichtAusgewählteObjekte;
        /// <summary>
        /// Transaction opened in CheckPreconditions and ended in bwkVorgang_RunWorkerCompleted, so
        /// a worker run and its constraint cleanup form one undo step.
        /// </summary>
        private Transaction invTransZustandsEdit;
        private IContainer components;
        private SfButton btnSperrenNein;
        private SfButton btnAuswählbarJa;
        private SfButton btnAuswählbarNein;
        private SfButton btnSperrenJa;
        private SfButton btnInvsbarNein;
        private SfButton btnInvsbarJa;
        private System.Windows.Forms.ProgressBar pgbVorgang;
        private SfButton btnFlexibelJa;
        private SfButton btnFlexibelNein;
        private Label lblAdaptivität;
        private Label lblPseudoConstraints;
        private SfButton btnPseudoConstraintsBereinigenManuell;
        private SfButton btnPseudoConstraintsErweitert;
        private SfButton btnAdaptivitätAus;
        private Label lblAnzahlWerte;
        private Label lblSperren;
        private Label lblAuswählbar;
        private Label lblInvsbar;
        private Label lblFlexibel;
        private SfButton btnErweitert;
        private Label lblTransparent;
        private SfButton btnTransparentNein;
        private SfButton btnTransparentJa;
        private ToolTip ttpInfo;
        private Label lblTransparenzInProzent;
        private TrackBar tbrTransparenz;
        private PictureBox pbxTransparenz;
        private ImageList imlTransparenz;
        private TableLayoutPanel tblControls;
        private SfButton btnAbbrechen;
        /// <summary>
        /// Worker that runs SchaltenDerZustände off the UI thread. Progress and cancellation are
        /// both turned on in InitializeComponent.
        /// </summary>
        private BackgroundWorker bwkVorgang;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbxAllesAbhängigkeitenLöschen;
        private Label lblPseudoConstraintsErklärung;
        private SfButton btnPseudoConstraintsBereinigen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbxAbhängigkeitenLöschenInkonsitente;
        private Label lblAbhängigkeitenLöschen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbxAbhängigkeitenLöschenRedundante;
        private Label labelErklrung;
        private FlowLayoutPanel flwAbhängigkeitenBearbeiten;
        private System.Windows.Forms.Panel pnlTransparenz;
        private TableLayoutPanel tlpErweitert;
        private FlowLayoutPanel flwPseudoConstraintsBereinigen;
        /// <summary>
        /// Actions passed from the buttons through CheckPreconditions to the worker. The pairs come
        /// in opposites (Ground/Unground, Enable/Disable, Show/Hide, SetOpacity/ResetOpacity,
        /// Suppress/Unsuppress, the two Convert values). DeleteConstraintsAlt follows exactly the
        /// same branches as DeleteConstraints.
        /// </summary>
        private enum StateAction
        {
            Ground = 0,
            Unground = 1,
            Enable = 2,
            Disable = 3,
            Show = 4,
            Hide = 5,
            SetOpacity = 6,
            ResetOpacity = 7,
            SuppressConstraints = 8,
            UnsuppressConstraints = 9,
            DeleteConstraints = 10,
            DeleteConstraintsAlt = 11,
            ConvertToInsertUnlocked = 12,
            ConvertToInsertLocked = 13
        }
        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Creates the form without an Inventor application. Only the designer layout is built; no
        /// translations or settings are applied.
        /// </summary>
        public FrmZustandSchalten()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the application reference, builds the controls, then replaces the designer texts
        /// and tooltips with translated ones and loads the checkbox and slider values from the
        /// settings.
        /// </summary>
        public FrmZustandSchalten(Inventor.Application oApp)
        {
            InvApp = oApp;
            InitializeComponent();

            // Every Translator call passes a lookup key and a numeric entry id. Several controls
            // share one entry: all Ja-style buttons use 12714 and all Nein-style buttons use
            // 12713. The visibility pair is swapped, so btnInvsbarNein shows the Ja text, which
            // matches the designer captions.
            cbxAllesAbhängigkeitenLöschen.Text = Translator.Translate("frmZustandSchalten.cbxRekursiv.Text", 12700, "", "");
            lblTransparenzInProzent.Text = Translator.Translate("frmZustandSchalten.lblTransparenzInProzent.Text", 12703, "", "");

            labelErklrung.Text = Translator.Translate("frmZustandSchalten.lblAbhängigkeitenLöschen.Text", 12704, "", "");
            lblAbhängigkeitenLöschen.Text = Translator.Translate("frmZustandSchalten.cbxAllesAbhängigkeitenLöschen.Text", 12706, "", "");
            cbxAbhängigkeitenLöschenInkonsitente.Text = Translator.Translate("frmZustandSchalten.cbxAbhängigkeitenLöschenInkonsitente.Text",
                                                                             12707, "", "");

            cbxAbhängigkeitenLöschenRedundante.Text = Translator.Translate("frmZustandSchalten.cbxAbhängigkeitenLöschenRedundante.Text", 12708, "", "");
            lblPseudoConstraints.Text = Translator.Translate("frmZustandSchalten.lblPseudoConstraintsErklärung.Text",
                                                             12709, "", "");
            lblAdaptivität.Text = Translator.Translate("frmZustandSchalten.lblPseudoConstraints.Text",
                                                       12710, "", "");

            btnAdaptivitätAus.Text = Translator.Translate("frmZustandSchalten.lblConstraintsEntfernen1.Text", 12711, "", "");
            btnPseudoConstraintsBereinigenManuell.Text = Translator.Translate("frmZustandSchalten.lblConstraintsEntfernen1.Text", 12711, "", "");
            btnPseudoConstraintsErweitert.Text = Translator.Translate("frmZustandSchalten.btnPseudoConstraintsErweitert.Text", 12712, "", "");

            lblSperren.Text = Translator.Translate("frmZustandSchalten.lblAnzahlWerte.Text", 12716, "", "");
            btnTransparentNein.Text = Translator.Translate("frmZustandSchalten.btnConstraintAusgewLoeschen.Text", 12713, "", "");
            lblTransparent.Text = Translator.Translate("frmZustandSchalten.lblTransparenzWert.Text", 12717, "", "");

            btnTransparentJa.Text = Translator.Translate("frmZustandSchalten.btnConstraintAllUnterdrückt.Text", 12714, "", "");
            btnFlexibelNein.Text = Translator.Translate("frmZustandSchalten.btnConstraintAusgewLoeschen.Text", 12713, "", "");
            btnFlexibelJa.Text = Translator.Translate("frmZustandSchalten.btnConstraintAllUnterdrückt.Text", 12714, "", "");

            lblAuswählbar.Text = Translator.Translate("frmZustandSchalten.lblBefehleBauteileBaugruppen.Text", 12718, "", "");
            lblInvsbar.Text = Translator.Translate("frmZustandSchalten.lblAdaptivitätAllesAussereingefroren.Text", 12719, "", "");
            lblFlexibel.Text = Translator.Translate("frmZustandSchalten.lblBefehlBauugruppen.Text", 12720, "", "");

            btnSperrenJa.Text = Translator.Translate("frmZustandSchalten.btnConstraintAllUnterdrückt.Text", 12714, "", "");
            btnSperrenNein.Text = Translator.Translate("frmZustandSchalten.btnConstraintAusgewLoeschen.Text", 12713, "", "");
            btnAuswählbarJa.Text = Translator.Translate("frmZustandSchalten.btnConstraintAllUnterdrückt.Text", 12714, "", "");

            btnInvsbarJa.Text = Translator.Translate("frmZustandSchalten.btnConstraintAusgewLoeschen.Text", 12713, "", "");
            btnInvsbarNein.Text = Translator.Translate("frmZustandSchalten.btnConstraintAllUnterdrückt.Text", 12714, "", "");
            btnAuswählbarNein.Text = Translator.Translate("frmZustandSchalten.btnConstraintAusgewLoeschen.Text", 12713, "", "");

            lblPseudoConstraintsErklärung.Text = Translator.Translate("frmZustandSchalten.lblConstraintsLoeschen.Text", 12721, "", "");
            btnPseudoConstraintsBereinigen.Text = Translator.Translate("frmZustandSchalten.btnPseudoConstraintsBereinigen.Text", 12722, "", "");
            lblAnzahlWerte.Text = Translator.Translate("frmZustandSchalten.lblFortschritt.Text", 12723, "", "");

            btnAbbrechen.Text = Translator.Translate("frmZustandSchalten.btnHelp.Text", 12724, "", "");
            ttpInfo.SetToolTip(btnSperrenJa, Translator.Translate("frmZustandSchalten.btnAuswählbarJa.ToolTip", 12725, "", ""));
            ttpInfo.SetToolTip(btnSperrenNein, Translator.Translate("frmZustandSchalten.btnSperrenJa.ToolTip", 12726, "", ""));

            ttpInfo.SetToolTip(btnAuswählbarJa, Translator.Translate("frmZustandSchalten.btnSperrenNein.ToolTip", 12727, "", ""));
            ttpInfo.SetToolTip(btnAuswählbarNein, Translator.Translate("frmZustandSchalten.btnAuswählbarNein.ToolTip", 12728, "", ""));
            ttpInfo.SetToolTip(btnInvsbarNein, Translator.Translate("frmZustandSchalten.btnInvsbarNein.ToolTip", 12729, "", ""));
            ttpInfo.SetToolTip(btnInvsbarJa, Translator.Translate("frmZustandSchalten.btnFlexibelNein.ToolTip", 12730, "", ""));

            ttpInfo.SetToolTip(btnTransparentJa, Translator.Translate("frmZustandSchalten.btnConstraintVorbPrfngAus.ToolTip", 12731, "", ""));
            ttpInfo.SetToolTip(btnTransparentNein, Translator.Translate("frmZustandSchalten.btnConstraintVorbPrfngAn.ToolTip", 12732, "", ""));
            ttpInfo.SetToolTip(btnFlexibelJa, Translator.Translate("frmZustandSchalten.btnConstraintAllUnterdrückt.ToolTip", 12733, "", ""));
            ttpInfo.SetToolTip(btnFlexibelNein, Translator.Translate("frmZustandSchalten.btnFlexibelJa.ToolTip", 12734, "", ""));

            // One tooltip text is shared by the constraint-deletion label and both of its
            // checkboxes.
            var txtInvsbarInfo = Translator.Translate("frmZustandSchalten.ToolTip.Invisible", 12738, "", "");
            ttpInfo.SetToolTip(lblAbhängigkeitenLöschen, txtInvsbarInfo);
            ttpInfo.SetToolTip(cbxAbhängigkeitenLöschenInkonsitente, txtInvsbarInfo);
            ttpInfo.SetToolTip(cbxAbhängigkeitenLöschenRedundante, txtInvsbarInfo);

            // Restores the three checkboxes before the form is shown.
            // FrmZustandSchalten_FormClosing writes them back.
            cbxAllesAbhängigkeitenLöschen.Checked = Settings.Default.ZustandSchalten_Rekursiv;
            cbxAbhängigkeitenLöschenInkonsitente.Checked = Settings.Default.ZustandSchalten_AbhängLöschenInkonsitente;
            cbxAbhängigkeitenLöschenRedundante.Checked = Settings.Default.ZustandSchalten_AbhängLöschenRedundante;

            // A stored transparency of 0 counts as unset and is replaced by the slider maximum,
            // which is 80. This matters because the TrackBar only accepts 20 to 80, and assigning
            // 0 to Value would throw.
            if (Settings.Default.ZustandSchalten_Transparenz == 0)
            {
                Settings.Default.ZustandSchalten_Transparenz = tbrTransparenz.Maximum;
            }

            // The slider value later becomes the opacity 1 - value/100. For example, 80 gives 0.2.
            tbrTransparenz.Value = Settings.Default.ZustandSchalten_Transparenz;
        }
        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Places the window, restores the collapsed or expanded state, and then makes the Inventor
        /// main frame the owner window through GWLP_HWNDPARENT, so the tool window stays tied to
        /// Inventor's main window.
        /// </summary>
        private void FrmZustandSchalten_Load(object sender, EventArgs e)
        {
            // An empty point (0,0) means no position has been saved yet, so the form aligns with
            // the active view. A position saved exactly at 0,0 is treated the same way.
            if (Settings.Default.ZustandSchalten_LetztePos.IsEmpty)
            {
                // ActiveView can fail, for example when no view is active, so each coordinate
                // falls back separately to the application window.
                try
                {
                    Top = InvApp.ActiveView.Top;
                }
                catch
                {
                    Top = InvApp.Top;
                }

                try
                {
                    Left = InvApp.ActiveView.Left;
                }
                catch
                {
                    Left = InvApp.Left;
                }
            }
            else
            {
                // A saved position is reused only if its top-left corner lies inside the working
                // area of some connected screen. For example, a point on a monitor that is no
                // longer attached fails every Contains check.
                var pos = Settings.Default.ZustandSchalten_LetztePos;

                bool insideScreen = false;

                var i = 0;
                while (i < Screen.AllScreens.Length)
                {
                    var workingArea = Screen.AllScreens[i].WorkingArea;
                    if (workingArea.Contains(pos))
                    {
                        insideScreen = true;
                        break;
                    }
                    i++;
                }

                // Off-screen positions are replaced by a point 100 pixels right of and below the
                // Inventor window's top-left corner.
                if (!insideScreen)
                    pos = new System.Drawing.Point(InvApp.Left + 100, InvApp.Top + 100);

                Location = pos;
            }

            // Both methods also write the flag back to the settings and resize the form to the
            // visible panels.
            if (Settings.Default.ZustandSchalten_IstAufgeklappt)
                Ausklappen();
            else
                Einklappen();

            //Setzen des Inventor-Workindows als Parent:
            User32DllHelper.SetWindowLongPtr64(Handle, User32DllHelper.GWLParameter.GWLP_HWNDPARENT, (nint)InvApp.MainFrameHWND);
        }

        /// <summary>
        /// Each state button only picks its StateAction. All gathering, the transaction and the
        /// worker start are handled by CheckPreconditions.
        /// </summary>
        private void btnSperrenJa_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.Ground);
        }

        private void btnSperrenNein_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.Unground);
        }

        private void btnAuswählbarJa_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.Enable);
        }

        private void btnAuswählbarNein_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.Disable);
        }

        /// <summary>
        /// The visibility buttons are named the other way round: the Nein button requests Show and
        /// the Ja button requests Hide.
        /// </summary>
        private void btnInvsbarNein_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.Show);
        }

        private void btnInvsbarJa_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.Hide);
        }

        private void btnTransparentJa_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.SetOpacity);
        }

        private void btnTransparentNein_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.ResetOpacity);
        }

        private void btnFlexibelJa_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.SuppressConstraints);
        }

        private void btnFlexibelNein_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.UnsuppressConstraints);
        }

        /// <summary>
        /// The delete button always sends DeleteConstraints. SchaltenDerZustände treats
        /// DeleteConstraintsAlt identically.
        /// </summary>
        private void btnPseudoConstraintsBereinigen_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.DeleteConstraints);
        }

        /// <summary>
        /// Requests ConvertToInsertUnlocked. In SchaltenDerZustände this locks rotation on insert
        /// constraints outside the selection and unlocks it on selected ones.
        /// </summary>
        private void btnConstraintVorbPrfngAn_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.ConvertToInsertUnlocked);
        }

        /// <summary>
        /// Requests ConvertToInsertLocked, which does the reverse of the handler above: it unlocks
        /// outside the selection and locks inside it.
        /// </summary>
        private void btnConstraintVorbPrfngAus_Click(object sender, EventArgs e)
        {
            CheckPreconditions(StateAction.ConvertToInsertLocked);
        }

        /// <summary>
        /// Prepares and starts one run. It resets the shared collections, strips non-occurrence
        /// items from the select set, sorts the assembly's occurrences into selected and not
        /// selected, picks the transaction name, opens the transaction, sets up the progress bar
        /// and starts the worker. If a run is still busy, the click is ignored entirely.
        /// </summary>
        private void CheckPreconditions(StateAction zstnd)
        {
            // This guard keeps the shared collections and the transaction field from being
            // replaced while the worker or the completion handler still uses them.
            if (!bwkVorgang.IsBusy)
            {
                // The collections are created once through TransientObjects and cleared on later
                // runs, so results from a previous run never carry over.
                if (invAusgewählteObjekte == null)
                {
                    invAusgewählteObjekte = InvApp.TransientObjects.CreateObjectCollection();
                }
                else
                {
                    invAusgewählteObjekte.Clear();
                }

                if (invNichtAusgewählteObjekte == null)
                {
                    invNichtAusgewählteObjekte = InvApp.TransientObjects.CreateObjectCollection();
                }
                else
                {
                    invNichtAusgewählteObjekte.Clear();
                }

                // Reading ActiveDocument here and casting it to AssemblyDocument below means a
                // non-assembly document throws an InvalidCastException out of the click handler.
                invSelectSet = InvApp.ActiveDocument.SelectSet;

                #region Unzulässige Objekte im SelectSet

                // Iterates over a snapshot because items are removed from the live select set
                // inside the loop. This also changes the user's selection in Inventor.
                foreach (var item in invSelectSet.Cast<object>().ToList())
                {
                    // The empty block keeps plain occurrences and occurrence proxies. Everything
                    // else, such as faces or constraints, is removed so that the later dynamic
                    // conversions to ComponentOccurrence see only occurrences.
                    if (IsType(item, ObjectTypeEnum.kComponentOccurrenceObject)
                        || IsType(item, ObjectTypeEnum.kComponentOccurrenceProxyObject))
                    { }
                    else invSelectSet.Remove(item);
                }

                #endregion Unzulässige Objekte im SelectSet

                #region Checks einzelner Methoden
                // Becomes the transaction name shown in Inventor's undo list.
                string lblTexte;
                // Only Ground, the constraint suppression pair, the delete action and the two
                // Convert actions honour the subassembly checkbox. Unground, Enable, Disable,
                // Show, Hide and both opacity actions always look only at the edited assembly's
                // own occurrences.
                switch (zstnd)
                {
                    case StateAction.Enable:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.Enable", 12739, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.Disable:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.Disable", 12740, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.Ground:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.Ground", 12741, "", "");
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            SelectRekursiv(((AssemblyDocument)InvApp.ActiveDocument), invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        else
                        {
                            SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        break;

                    case StateAction.Unground:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.Unground", 12742, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.Show:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.Show", 12743, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.Hide:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.Hide", 12744, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.SetOpacity:
                        lblTexte = IT2023Translate.Translator.Translate("frmBauteilExtraktion.lblupdttransparenz.txt", 12745, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.ResetOpacity:
                        lblTexte = IT2023Translate.Translator.Translate("frmBauteilExtraktion.lblupdttransparenz.txt", 12746, "", "");
                        SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        break;

                    case StateAction.SuppressConstraints:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.SuppressConstraints", 12747, "", "");
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            SelectRekursiv(((AssemblyDocument)InvApp.ActiveDocument), invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        else
                        {
                            SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        break;

                    case StateAction.UnsuppressConstraints:
                        lblTexte = IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.UnsuppressConstraints", 12748, "", "");
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            SelectRekursiv(((AssemblyDocument)InvApp.ActiveDocument), invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        else
                        {
                            SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        break;

                    case StateAction.DeleteConstraints:
                    case StateAction.DeleteConstraintsAlt:
                        lblTexte = IT2023Translate.Translator.Translate("frmBauteilExtraktion.lblupdttransabhaengigkeit.txt", 12749, "", "");
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            SelectRekursiv(((AssemblyDocument)InvApp.ActiveDocument), invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        else
                        {
                            SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        break;

                    case StateAction.ConvertToInsertUnlocked:
                        lblTexte = IT2023Translate.Translator.Translate("frmBauteilExtraktion.lblupdttransabhaengigkeitaktivieren.txt", 12750, "", "");
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            SelectRekursiv(((AssemblyDocument)InvApp.ActiveDocument), invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        else
                        {
                            SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        break;

                    case StateAction.ConvertToInsertLocked:
                        lblTexte = IT2023Translate.Translator.Translate("frmBauteilExtraktion.lblupdttransabhaengigkeitloeschen.txt", 12751, "", "");
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            SelectRekursiv(((AssemblyDocument)InvApp.ActiveDocument), invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        else
                        {
                            SelectConstraint(invAusgewählteObjekte, invNichtAusgewählteObjekte);
                        }
                        break;

                    // Unreachable for the defined enum values, but an undefined value returns here
                    // before any transaction is opened.
                    default:
                        return;
                }
                #endregion Checks einzelner Methoden
                // The transaction is opened after the occurrences are gathered and before the
                // worker starts. Every change the worker and the completion handler make falls
                // into this one undo step.
                invTransZustandsEdit = InvApp.TransactionManager.StartTransaction(InvApp.ActiveDocument, lblTexte);
                #region Umsetzung
                // The order must match the casts in ZustandSchalten. The opacity is 1 minus the
                // slider percentage: a slider value of 80 gives 0.2 and 20 gives 0.8. The last
                // element fills nurInhaltscenterSperren, so the content-center filter is off for
                // runs started here.
                object[] args = new object[]
                              {
                                  zstnd,
                                  invAusgewählteObjekte,
                                  invNichtAusgewählteObjekte,
                                  (1 - ((double)tbrTransparenz.Value) / 100),
                                  false
                              };

                // Cancel is only possible while a run is active. The completion handler disables
                // the button again in its finally block.
                btnAbbrechen.Enabled = true;
                // The worker reports one step per item it handles, so the maximum is the sum of
                // both lists. For example, 3 selected and 7 other occurrences give 10.
                pgbVorgang.Maximum = (invAusgewählteObjekte.Count + invNichtAusgewählteObjekte.Count);
                pgbVorgang.Minimum = 0;
                pgbVorgang.Step = 1;
                pgbVorgang.Value = 0;
                // Puts the bar into state 1 at the start. The completion handler switches it to
                // state 2 if the run was cancelled.
                ModifyProgressBarColor.SetState(pgbVorgang, 1);
                //Startet asynchronen Vorgang
                bwkVorgang.RunWorkerAsync(args);

                #endregion Umsetzung
            }
        }

        /// <summary>
        /// DoWork handler. It unpacks the array built in CheckPreconditions. A true result from
        /// SchaltenDerZustände means it stopped on a cancel request, so setting e.Cancel makes
        /// RunWorkerCompleted see Cancelled.
        /// </summary>
        private void ZustandSchalten(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;

            e.Cancel = SchaltenDerZustände((StateAction)args[0],
                                           (ObjectCollection)args[1],
                                           (ObjectCollection)args[2],
                                           (double)args[3],
                                           (bool)args[4]);
        }

        /// <summary>
        /// Recursive version of SelectConstraint. It walks the occurrences of the given assembly
        /// document and then of every subassembly definition beneath it, and sorts each non-part
        /// occurrence into the selected or not-selected collection.
        /// </summary>
        private void SelectRekursiv(AssemblyDocument assmDoc, ObjectCollection ausgewählte, ObjectCollection nichtAusgewählte)
        {
            // The occurrence being edited in place, taken from the edit document. When it is not
            // null, each occurrence is also wrapped as a proxy in that context.
            ComponentOccurrence containTopAssmOcc = ((AssemblyDocument)InvApp.ActiveEditDocument).ComponentDefinition.ActiveOccurrence;

            foreach (ComponentOccurrence invOcc in assmDoc.ComponentDefinition.Occurrences)
            {
                // Occurrences without file or document descriptors are skipped, and so is their
                // whole subtree.
                if ((invOcc.ReferencedFileDescriptor != null) && (invOcc.ReferencedDocumentDescriptor != null))
                {
                    try
                    {
                        // For an int-based enum, GetHashCode returns the underlying value, so this
                        // compares definition types numerically. Occurrences defined by parts are
                        // skipped, which means only assembly occurrences are collected.
                        if ((int)invOcc.Definition.Type == ObjectTypeEnum.kPartComponentDefinitionObject.GetHashCode())
                        {
                            continue;
                        }

                        //proxy check
                        ComponentOccurrenceProxy proxy = null;
                        if (containTopAssmOcc != null)
                        {
                            containTopAssmOcc.CreateGeometryProxy(invOcc, out object objProxy);
                            proxy = (ComponentOccurrenceProxy)objProxy;
                        }

                        //ausgewählte check
                        bool isAusgewaehlt = false;
                        // Each select-set entry is checked in two ways: first as the same
                        // occurrence, then as a proxy whose NativeObject is this occurrence.
                        foreach (dynamic ausgewaehlt in invSelectSet)
                        {
                            // A dynamic conversion. This works because the select set was already
                            // pruned to occurrences and occurrence proxies.
                            ComponentOccurrence ausgewaehltOcc = ausgewaehlt;
                            if (invOcc.Equals(ausgewaehltOcc))
                            {
                                // A direct match stores the selected object itself, not the proxy
                                // built above.
                                ausgewählte.Add(ausgewaehltOcc);
                                isAusgewaehlt = true;
                                break;
                            }

                            bool isProxy = IsType(ausgewaehlt, ObjectTypeEnum.kComponentOccurrenceProxyObject);
                            if (isProxy)
                            {
                                var matchProx = (ComponentOccurrenceProxy)(ausgewaehlt);
                                // A selected proxy matches when its native object is this
                                // occurrence; the selected proxy itself is stored.
                                if (!invOcc.Equals(matchProx.NativeObject)) continue;
                                ausgewählte.Add(matchProx);
                                isAusgewaehlt = true;
                                break;
                            }
                        }

                        // Anything not matched goes into the not-selected list, preferring the
                        // in-context proxy when one was created.
                        if (!isAusgewaehlt)
                        {
                            if (proxy != null) nichtAusgewählte.Add(proxy);
                            else nichtAusgewählte.Add(invOcc);
                        }

                        //Rekursiv
                        if (cbxAllesAbhängigkeitenLöschen.Checked) // Abhängigkeiten in Unterbaugruppen durchsuchen
                        {
                            // Descends only into assembly-defined occurrences, passing their
                            // definition document. The same two collections keep filling across
                            // all levels.
                            if ((invOcc.DefinitionDocumentType == DocumentTypeEnum.kAssemblyDocumentObject))
                            {
                                SelectRekursiv(((AssemblyDocument)invOcc.Definition.Document), ausgewählte, nichtAusgewählte);
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the direct occurrences of the assembly currently being edited into selected and
        /// not selected, skipping part occurrences. Any occurrence whose inspection throws is left
        /// out of both lists.
        /// </summary>
        private void SelectConstraint(ObjectCollection ausgewählte, ObjectCollection nichtAusgewählte)
        {
            // ActiveOccurrence of the top document. When it is set, in-context proxies are built
            // so that selections made as proxies can be matched.
            ComponentOccurrence containTopAssmOcc = ((AssemblyDocument)InvApp.ActiveDocument).ComponentDefinition.ActiveOccurrence;

            // Iterates the edit document, which can differ from ActiveDocument during in-place
            // editing.
            foreach (ComponentOccurrence invOcc in ((AssemblyDocument)InvApp.ActiveEditDocument).ComponentDefinition.Occurrences)
            {
                try
                {
                    // The same numeric type check as in SelectRekursiv. Occurrences defined by
                    // parts are never collected.
                    if ((int)invOcc.Definition.Type == ObjectTypeEnum.kPartComponentDefinitionObject.GetHashCode())
                    {
                        continue;
                    }

                    //proxy check
                    ComponentOccurrenceProxy proxy = null;
                    if (containTopAssmOcc != null)
                    {
                        containTopAssmOcc.CreateGeometryProxy(invOcc, out object objProxy);
                        proxy = (ComponentOccurrenceProxy)objProxy;
                    }

                    //ausgewählte check
                    bool isAusgewaehlt = false;
                    foreach (dynamic ausgewaehlt in invSelectSet)
                    {
                        ComponentOccurrence ausgewaehltOcc = ausgewaehlt;
                        // A direct match with a selected occurrence stores that occurrence.
                        if (invOcc.Equals(ausgewaehltOcc))
                        {
                            ausgewählte.Add(ausgewaehltOcc);
                            isAusgewaehlt = true;
                            break;
                        }

                        // With a proxy available, a select-set entry equal to the proxy marks the
                        // occurrence as selected and the proxy is stored. Other entries move on to
                        // the next select-set item.
                        if (proxy != null)
                        {
                            if (proxy.Equals(ausgewaehltOcc) == false) continue;
                            ausgewählte.Add(proxy);
                            isAusgewaehlt = true;
                            break;
                        }
                    }

                    // Unmatched occurrences go to the not-selected list, as the proxy when one
                    // exists.
                    if (!isAusgewaehlt)
                    {
                        if (proxy != null) nichtAusgewählte.Add(proxy);
                        else nichtAusgewählte.Add(invOcc);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Compares an Inventor object's late-bound Type property with the given enum value.
        /// </summary>
        private static bool IsType(object obj, ObjectTypeEnum objCast)
        {
            return objCast == GetObjectType(obj);
        }

        /// <summary>
        /// Reads the Type property by name through reflection, which reaches COM objects through
        /// their dispatch interface. An object without such a property makes InvokeMember throw.
        /// </summary>
        private static ObjectTypeEnum GetObjectType(object obj)
        {
            return (ObjectTypeEnum)obj.GetType().InvokeMember(
                "Type",
                System.Reflection.BindingFlags.GetProperty,
                null,
                obj,
                null);
        }

        /// <summary>
        /// Worker body. It first gives every not-selected occurrence the requested state, then
        /// gives the selected ones the opposite state. Cancellation is checked before each item. It
        /// returns true when it stops on a cancel request (earlier changes stay in the transaction)
        /// and false after both passes. Errors on a single occurrence are swallowed.
        /// </summary>
        private bool SchaltenDerZustände(StateAction zstnd
                                        , ObjectCollection ausgewählte
                                        , ObjectCollection nichtAusgewählte
                                        , double opacity
                                        , bool nurInhaltscenterSperren)
        {
            // Grounding is handled apart from the other actions because proxies are unwrapped to
            // their native occurrence before Grounded is read or set.
            if (zstnd == StateAction.Ground || zstnd == StateAction.Unground)
            {
                #region Alle nicht ausgewählten Bauteile fixieren bzw. lösen

                foreach (object item in nichtAusgewählte)
                {
                    // Cancellation takes effect only between items, so the current occurrence
                    // always finishes.
                    if (bwkVorgang.CancellationPending)
                    {
                        return true;
                    }

                    // Entries can be proxies from the selection methods. The grounding state is
                    // changed on the native occurrence.
                    ComponentOccurrence invOcc = null;
                    if (item is ComponentOccurrenceProxy prx)
                    {
                        invOcc = prx.NativeObject;
                    }
                    else if (item is ComponentOccurrence inv)
                    {
                        invOcc = inv;
                    }

                    if (invOcc != null)
                    {
                        try
                        {
                            // Suppressed occurrences are left alone. The continue also skips this
                            // item's ReportProgress, so the bar may stop short of its maximum
                            // until the completion handler fills it.
                            if (invOcc.Suppressed) continue;

                            switch (zstnd)
                            {
                                case StateAction.Ground:
                                    if (invOcc.Grounded != true)       //true Setzen nur wenn noch nicht True
                                    {
                                        invOcc.Grounded = true;
                                    }

                                    break;

                                case StateAction.Unground:
                                    if (invOcc.Grounded) //false Setzen nur wenn noch nicht False
                                    {
                                        invOcc.Grounded = false;
                                    }

                                    break;
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    // The percentage argument is not used. The ProgressChanged handler advances
                    // the bar by one step.
                    bwkVorgang.ReportProgress(0);
                }

                #endregion Alle nicht ausgewählten Bauteile fixieren bzw. lösen
            }
            else
            {
                #region Alle nicht ausgewählten Bauteile

                foreach (object item in nichtAusgewählte)
                {
                    if (bwkVorgang.CancellationPending)
                    {
                        return true;
                    }

                    // The type pattern decides which items are processed. Anything that does not
                    // match falls through to the progress report unchanged.
                    switch (item)
                    {
                        case ComponentOccurrence invOcc:
                        {
                            try
                            {
                                if (invOcc.Suppressed) continue;

                                switch (zstnd)
                                {
                                    case StateAction.Enable:
                                        if (invOcc.Enabled != true) //Enabled Setzen nur wenn noch nicht True
                                        {
                                            invOcc.Enabled = true;
                                        }

                                        break;

                                    case StateAction.Disable:
                                        if (invOcc.Enabled) //Enabled Setzen nur wenn noch nicht False
                                        {
                                            invOcc.Enabled = false;
                                        }

                                        break;

                                    case StateAction.Show:
                                        if (invOcc.Visible != true) //Sichtbarkeit Setzen nur wenn noch nicht True
                                        {
                                            invOcc.Visible = true;
                                        }

                                        break;

                                    case StateAction.Hide:
                                        if (invOcc.Visible) //Sichtbarkeit Setzen nur wenn noch nicht False
                                        {
                                            invOcc.Visible = false;
                                        }

                                        break;

                                    case StateAction.SetOpacity:
                                        // Writes the opacity only when it differs by more than
                                        // 0.01. For example, a current value of 0.2 with a target
                                        // of 0.2 is skipped, while 0.5 is overwritten.
                                        if (Math.Abs(invOcc.OverrideOpacity - opacity) > 0.01)
                                        {
                                            invOcc.OverrideOpacity = opacity;
                                        }

                                        break;

                                    case StateAction.ResetOpacity:
                                        // -1 is the value written to clear the override. Anything
                                        // above -0.01 counts as a set override and is cleared.
                                        if (invOcc.OverrideOpacity > -0.01)
                                        {
                                            invOcc.OverrideOpacity = -1;
                                        }

                                        break;

                                    case StateAction.SuppressConstraints:
                                        // Suppresses every constraint attached to the occurrence
                                        // that is not already suppressed.
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr.Suppressed != true) //Constraint Setzen nur wenn noch aktiv
                                            {
                                                constr.Suppressed = true;
                                            }
                                        }

                                        break;

                                    case StateAction.UnsuppressConstraints:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr.Suppressed != false) //Constraint Setzen nur wenn noch deaktiviert
                                            {
                                                constr.Suppressed = false;
                                            }
                                        }

                                        break;

                                    case StateAction.DeleteConstraints:
                                    case StateAction.DeleteConstraintsAlt:
                                        // Outside the selection, only constraints that are
                                        // currently suppressed are deleted.
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr.Suppressed != false) //nur deaktivierte Constraints löschen
                                            {
                                                constr.Delete();
                                            }
                                        }

                                        break;

                                    // For insert constraints whose rotation lock is off, the
                                    // constraint is rebuilt through ConvertToInsertConstraint2
                                    // with the same entities, axis direction and distance, passing
                                    // true where LockRotation is read back. Because runs from
                                    // CheckPreconditions pass false for the content-center flag,
                                    // the IsInhaltscenter test is not evaluated.
                                    case StateAction.ConvertToInsertUnlocked:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr is InsertConstraint invConstr)
                                            {
                                                if (!nurInhaltscenterSperren || IsInhaltscenter(constr.OccurrenceOne)
                                                                              || IsInhaltscenter(constr.OccurrenceTwo))
                                                {
                                                    if (invConstr.LockRotation != true) //Constraint-Vorbereitung Setzen nur wenn noch nicht True
                                                    {
                                                        invConstr.ConvertToInsertConstraint2(invConstr.EntityOne,
                                                                                             invConstr.EntityTwo,
                                                                                             invConstr.AxesOpposed,
                                                                                             invConstr.Distance.Value,
                                                                                             true,
                                                                                             null,
                                                                                             null);
                                                    }
                                                }
                                            }
                                        }

                                        break;

                                    // The reverse of the case above. Insert constraints with
                                    // rotation locked are rebuilt with false in the lock position.
                                    case StateAction.ConvertToInsertLocked:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr is InsertConstraint invConstr)
                                            {
                                                if (invConstr.LockRotation != false) //Constraint-Vorbereitung Setzen nur wenn noch True
                                                {
                                                    invConstr.ConvertToInsertConstraint2(invConstr.EntityOne,
                                                                                         invConstr.EntityTwo,
                                                                                         invConstr.AxesOpposed,
                                                                                         invConstr.Distance.Value,
                                                                                         false,
                                                                                         null,
                                                                                         null);
                                                }
                                            }
                                        }

                                        break;
                                }
                            }
                            catch (System.Exception)
                            {
                            }

                            // Leaves the pattern switch so the progress report below still runs
                            // for this item.
                            break;
                        }
                    }

                    bwkVorgang.ReportProgress(0);
                }

                #endregion Alle nicht ausgewählten Bauteile
            }

            #region Alle ausgewählten Bauteile

            // Second pass over the selected items, mirroring the first. For example, with Ground
            // on five occurrences of which two are selected, three end up grounded and the two
            // selected ones ungrounded.
            if (zstnd == StateAction.Ground || zstnd == StateAction.Unground)
            {
                foreach (object item in ausgewählte)
                {
                    if (bwkVorgang.CancellationPending)
                    {
                        return true;
                    }

                    ComponentOccurrence invOcc = null;
                    if (item is ComponentOccurrenceProxy prx)
                    {
                        invOcc = prx.NativeObject;
                    }
                    else if (item is ComponentOccurrence inv)
                    {
                        invOcc = inv;
                    }

                    if (invOcc != null)
                    {
                        try
                        {
                            if (invOcc.Suppressed) continue;

                            switch (zstnd)
                            {
                                case StateAction.Ground:
                                    // Ground sets the selected occurrences to not grounded, the
                                    // opposite of the first pass.
                                    if (invOcc.Grounded) //Grounded Setzen nur wenn noch nicht False
                                    {
                                        invOcc.Grounded = false;
                                    }

                                    break;

                                case StateAction.Unground:
                                    if (invOcc.Grounded != true) //Grounded Setzen nur wenn noch nicht True
                                    {
                                        invOcc.Grounded = true;
                                    }

                                    break;
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    bwkVorgang.ReportProgress(0);
                }
            }
            else
            {
                foreach (object item in ausgewählte)
                {
                    if (bwkVorgang.CancellationPending)
                    {
                        return true;
                    }

                    switch (item)
                    {
                        case ComponentOccurrence invOcc:
                        {
                            try
                            {
                                if (invOcc.Suppressed) continue;

                                switch (zstnd)
                                {
                                    // Each case below writes the opposite of the matching
                                    // not-selected case: Enable disables, Show hides, and so on.
                                    case StateAction.Enable:
                                        if (invOcc.Enabled)
                                        {
                                            invOcc.Enabled = false;
                                        }

                                        break;

                                    case StateAction.Disable:
                                        if (invOcc.Enabled != true)
                                        {
                                            invOcc.Enabled = true;
                                        }

                                        break;

                                    case StateAction.Show:
                                        if (invOcc.Visible)
                                        {
                                            invOcc.Visible = false;
                                        }

                                        break;

                                    case StateAction.Hide:
                                        if (invOcc.Visible != true)
                                        {
                                            invOcc.Visible = true;
                                        }

                                        break;

                                    // SetOpacity clears the override on the selected items, while
                                    // the first pass applied the slider opacity to the rest.
                                    case StateAction.SetOpacity:
                                        if (invOcc.OverrideOpacity > -0.01)
                                        {
                                            invOcc.OverrideOpacity = -1;
                                        }

                                        break;

                                    // ResetOpacity applies the slider opacity to the selected
                                    // items, with the same 0.01 tolerance.
                                    case StateAction.ResetOpacity:
                                        if (Math.Abs(invOcc.OverrideOpacity - opacity) > 0.01)
                                        {
                                            invOcc.OverrideOpacity = opacity;
                                        }

                                        break;

                                    // Unsuppresses the selected occurrences' constraints, the
                                    // opposite of the first pass.
                                    case StateAction.SuppressConstraints:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr.Suppressed)
                                            {
                                                constr.Suppressed = false;
                                            }
                                        }

                                        break;

                                    case StateAction.UnsuppressConstraints:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr.Suppressed != true)
                                            {
                                                constr.Suppressed = true;
                                            }
                                        }

                                        break;

                                    // Unlike the other actions, deletion is the same on both
                                    // sides: suppressed constraints of selected occurrences are
                                    // deleted too.
                                    case StateAction.DeleteConstraints:
                                    case StateAction.DeleteConstraintsAlt:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr.Suppressed)
                                            {
                                                constr.Delete();
                                            }
                                        }

                                        break;

                                    case StateAction.ConvertToInsertUnlocked:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            // Here the content-center filter is tested before the
                                            // type check and applies to every constraint. With the
                                            // flag false, the whole condition is false and no
                                            // constraint is skipped.
                                            if (nurInhaltscenterSperren && !IsInhaltscenter(constr.OccurrenceOne)
                                                                        && !IsInhaltscenter(constr.OccurrenceTwo))
                                            {
                                                continue;
                                            }

                                            if (constr is InsertConstraint invConstr)
                                            {
                                                // On the selected side, locked insert constraints
                                                // are rebuilt unlocked.
                                                if (invConstr.LockRotation)
                                                {
                                                    invConstr.ConvertToInsertConstraint2(invConstr.EntityOne,
                                                                                         invConstr.EntityTwo,
                                                                                         invConstr.AxesOpposed,
                                                                                         invConstr.Distance.Value,
                                                                                         false,
                                                                                         null,
                                                                                         null);
                                                }
                                            }
                                        }

                                        break;

                                    case StateAction.ConvertToInsertLocked:
                                        foreach (AssemblyConstraint constr in invOcc.Constraints)
                                        {
                                            if (constr is InsertConstraint invConstr)
                                            {
                                                // ConvertToInsertLocked locks unlocked insert
                                                // constraints on the selected side.
                                                if (invConstr.LockRotation != true)
                                                {
                                                    invConstr.ConvertToInsertConstraint2(invConstr.EntityOne,
                                                                                         invConstr.EntityTwo,
                                                                                         invConstr.AxesOpposed,
                                                                                         invConstr.Distance.Value,
                                                                                         true,
                                                                                         null,
                                                                                         null);
                                                }
                                            }
                                        }

                                        break;
                                }
                            }
                            catch (System.Exception)
                            {
                            }

                            break;
                        }
                    }

                    bwkVorgang.ReportProgress(0);
                }
            }

            #endregion Alle ausgewählten Bauteile

            // Both passes finished without a cancel request.
            return false;
        }

        /// <summary>
        /// Reports whether an occurrence is a content-center part. Non-part occurrences always give
        /// false. A part qualifies either through IsContentMember or through an existing property
        /// set named Content Center File.
        /// </summary>
        private bool IsInhaltscenter(ComponentOccurrence occ)
        {
            if (occ.DefinitionDocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                if (((PartComponentDefinition)occ.Definition).IsContentMember)
                {
                    return true;
                }
                else
                {
                    if (((PartDocument)((PartComponentDefinition)occ.Definition).Document).PropertySets
                        .PropertySetExists("Content Center File", out _))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. It advances by the step of 1 set in
        /// CheckPreconditions and shows value over maximum, for example 4 / 10.
        /// </summary>
        private void bwkVorgang_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbVorgang.PerformStep();
            lblAnzahlWerte.Text = pgbVorgang.Value + @" / " + pgbVorgang.Maximum;
        }

        /// <summary>
        /// Runs on the UI thread after the worker. It marks a cancel on the progress bar, otherwise
        /// fills it, optionally deletes unhealthy constraints, and always closes the transaction.
        /// </summary>
        private void bwkVorgang_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                ModifyProgressBarColor.SetState(pgbVorgang, 2);
            else
            {
                // Fills the bar to cover items that returned without reporting, such as suppressed
                // occurrences.
                pgbVorgang.Value = pgbVorgang.Maximum;
            }

            // The finally block ensures the transaction opened in CheckPreconditions is ended and
            // the cancel button disabled, even if a deletion throws.
            try
            {
            // Runs after cancelled runs too, and goes over both lists. Only items matched by the
            // ComponentOccurrence pattern and not suppressed are checked for constraints with
            // inconsistent health.
            if (cbxAbhängigkeitenLöschenInkonsitente.Checked)
            {
                foreach (object item in invNichtAusgewählteObjekte)
                {
                    if ((item is ComponentOccurrence invOcc))
                    {
                        if (invOcc.Suppressed != true)
                        {
                            foreach (AssemblyConstraint constr in invOcc.Constraints)
                            {
                                if (constr.HealthStatus == HealthStatusEnum.kInconsistentHealth)
                                {
                                    constr.Delete();
                                }
                            }
                        }
                    }
                }

                foreach (object item in invAusgewählteObjekte)
                {
                    if ((item is ComponentOccurrence invOcc))
                    {
                        if (invOcc.Suppressed != true)
                        {
                            foreach (AssemblyConstraint constr in invOcc.Constraints)
                            {
                                if (constr.HealthStatus == HealthStatusEnum.kInconsistentHealth)
                                {
                                    constr.Delete();
                                }
                            }
                        }
                    }
                }
            }

            // The same sweep for constraints marked redundant. When both boxes are ticked, it runs
            // after the inconsistent sweep.
            if (cbxAbhängigkeitenLöschenRedundante.Checked)
            {
                foreach (object item in invNichtAusgewählteObjekte)
                {
                    if ((item is ComponentOccurrence invOcc))
                    {
                        if (invOcc.Suppressed != true)
                        {
                            foreach (AssemblyConstraint constr in invOcc.Constraints)
                            {
                                if (constr.HealthStatus == HealthStatusEnum.kRedundantHealth)
                                {
                                    constr.Delete();
                                }
                            }
                        }
                    }
                }

                foreach (object item in invAusgewählteObjekte)
                {
                    if ((item is ComponentOccurrence invOcc))
                    {
                        if (invOcc.Suppressed != true)
                        {
                            foreach (AssemblyConstraint constr in invOcc.Constraints)
                            {
                                if (constr.HealthStatus == HealthStatusEnum.kRedundantHealth)
                                {
                                    constr.Delete();
                                }
                            }
                        }
                    }
                }
            }

            }
            finally
            {
                btnAbbrechen.Enabled = false;
                // End, not Abort, is called, so changes from a cancelled run are kept as one undo
                // step.
                invTransZustandsEdit.End();
            }
        }

        /// <summary>
        /// Only asks the worker to stop. SchaltenDerZustände sees the request before its next item,
        /// and the completion handler finishes the rest.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            bwkVorgang.CancelAsync();
        }

        /// <summary>
        /// Records every non-suppressed top-level occurrence that has sub-occurrences and is
        /// flexible as a "Normal" attribute holding its name, then clears its Flexible flag.
        /// btnPseudoConstraintsErweitert_Click can later restore the flags from these attributes.
        /// Everything runs synchronously on the UI thread inside one transaction.
        /// </summary>
        private void btnPseudoConstraintsBereinigenManuell_Click(object sender, EventArgs e)
        {
            AttributeSet invAttSet;
            var invDef = ((AssemblyDocument)InvApp.ActiveDocument).ComponentDefinition;
            Transaction invTrans = InvApp.TransactionManager.StartTransaction(InvApp.ActiveDocument, IT2023Translate.Translator.Translate("frmBauteillisteBereinigen.invTrans.AttributesMgmnt", 12752, "", ""));

            //prüfen ob attributset angelegt ist
            if (invDef.AttributeSets.get_NameIsUsed("c_pseudoconstraintsbereinigen"))
            {
                // Old entries are removed so that a new run only holds the current set of names.
                invAttSet = invDef.AttributeSets.get_Item("c_pseudoconstraintsbereinigen");
                // Deletes from the last index down to 1. Going forward would shift the remaining
                // one-based indexes after each delete and skip entries.
                for (var i = invAttSet.Count; i >= 1; i--)
                {
                    invAttSet.get_Item(i).Delete();
                }
            }
            else
            { invAttSet = invDef.AttributeSets.Add("c_pseudoconstraintsbereinigen", false); }

            // Attribute names become Normal1, Normal2 and so on, in the order the occurrences are
            // visited.
            var invSeqIndex = 1;

            pgbVorgang.Maximum = invDef.Occurrences.Count;
            pgbVorgang.Minimum = 0;
            // Step is one tenth of the count, for example 2 for 25 occurrences. The loop sets
            // Value directly, so the step is not used here.
            pgbVorgang.Step = pgbVorgang.Maximum / 10;
            pgbVorgang.Value = 0;

            foreach (ComponentOccurrence invOcc in invDef.Occurrences)
            {
                try
                {
                    if (invOcc.Suppressed) continue;
                    // Only occurrences that contain sub-occurrences are considered, since those
                    // are the assembly occurrences that can be flexible.
                    if (invOcc.SubOccurrences.Count > 0)
                    {
                        if (invOcc.Flexible)
                        {
                            // The name is stored before the flag is cleared, so each recorded name
                            // belongs to an occurrence that was flexible.
                            invAttSet.Add(("Normal" + invSeqIndex), ValueTypeEnum.kStringType, invOcc.Name);
                            invSeqIndex++;
                            invOcc.Flexible = false;
                        }
                    }

                    // Suppressed occurrences skip this increment through the continue. The bar is
                    // filled after the loop.
                    pgbVorgang.Value = (pgbVorgang.Value + 1);
                    lblAnzahlWerte.Text = pgbVorgang.Value + @" / " + pgbVorgang.Maximum;
                }
                catch
                { }
            }

            invTrans.End();
            pgbVorgang.Value = pgbVorgang.Maximum;
        }

        /// <summary>
        /// Reads the "Normal" attributes written by btnPseudoConstraintsBereinigenManuell_Click and
        /// makes each named occurrence flexible again. If the attribute set is missing or empty, it
        /// aborts its transaction and shows a message. The attributes are not removed, so the
        /// restore can be repeated.
        /// </summary>
        private void btnPseudoConstraintsErweitert_Click(object sender, EventArgs e)
        {
            AttributeSet invAttSet;
            var invDef = ((AssemblyDocument)InvApp.ActiveDocument).ComponentDefinition;
            Transaction invTrans = InvApp.TransactionManager.StartTransaction(InvApp.ActiveDocument, IT2023Translate.Translator.Translate("frmBauteillisteBereinigen.invTrans.AttributesSetting", 12753, "", ""));

            //prüfen ob attributset angelegt ist
            if (invDef.AttributeSets.get_NameIsUsed("c_pseudoconstraintsbereinigen"))
            {
                invAttSet = invDef.AttributeSets.get_Item("c_pseudoconstraintsbereinigen");
            }
            else
            {
                // The transaction was opened before the check, so it is aborted to leave no empty
                // undo entry.
                invTrans.Abort();
                MessageBoxAdv.Show(IT2023Translate.Translator.Translate("frmZustandSchalten.msgKeineDaten.Text", 12754, "", ""), "Info");
                return;
            }

            if (invAttSet.Count == 0)
            {
                invTrans.Abort();
                MessageBoxAdv.Show(IT2023Translate.Translator.Translate("frmZustandSchalten.msgKeineDaten.Text", 12754, "", ""), "Info");
                return;
            }

            pgbVorgang.Maximum = invAttSet.Count;
            pgbVorgang.Minimum = 0;
            pgbVorgang.Step = pgbVorgang.Maximum / 10;
            pgbVorgang.Value = 0;

            // Attribute indexes are one-based, so the loop runs from 1 to Count.
            for (var i = 1; i <= invAttSet.Count; i++)
            {
                try
                {
                    var invAttr = invAttSet.get_Item(i);
                    // Only entries whose names start with Normal are applied. Other attributes in
                    // the set still advance the progress bar.
                    if (invAttr.Name.StartsWith("Normal"))
                    {
                        string invName = (string)invAttr.Value;
                        try
                        {
                            // The inner catch lets a renamed or deleted occurrence fail alone, and
                            // the outer loop keeps counting.
                            invDef.Occurrences.get_ItemByName(invName).Flexible = true;
                        }
                        catch
                        { }
                    }

                    pgbVorgang.Value = (pgbVorgang.Value + 1);
                    lblAnzahlWerte.Text = pgbVorgang.Value + @" / " + pgbVorgang.Maximum;
                }
                catch
                { }
            }

            invTrans.End();
            pgbVorgang.Value = pgbVorgang.Maximum;
        }

        /// <summary>
        /// Switches off Adaptive on every non-suppressed top-level occurrence of the active
        /// assembly in one transaction, running synchronously on the UI thread. Failures on single
        /// occurrences are ignored.
        /// </summary>
        private void btnAdaptivitätAus_Click(object sender, EventArgs e)
        {
            var invDef = ((AssemblyDocument)InvApp.ActiveDocument).ComponentDefinition;
            Transaction invTrans = InvApp.TransactionManager.StartTransaction(InvApp.ActiveDocument, IT2023Translate.Translator.Translate("frmZustandSchalten.invTrans.AdaptivitaetAus", 12755, "", ""));

            pgbVorgang.Maximum = invDef.Occurrences.Count;
            pgbVorgang.Minimum = 0;
            pgbVorgang.Step = pgbVorgang.Maximum / 10;
            pgbVorgang.Value = 0;

            foreach (ComponentOccurrence invOcc in invDef.Occurrences)
            {
                try
                {
                    if (invOcc.Suppressed) continue;
                    invOcc.Adaptive = false;

                    pgbVorgang.Value = (pgbVorgang.Value + 1);
                    lblAnzahlWerte.Text = pgbVorgang.Value + @" / " + pgbVorgang.Maximum;
                }
                catch
                { }
            }

            invTrans.End();
            pgbVorgang.Value = pgbVorgang.Maximum;
        }

        /// <summary>
        /// Snaps the slider to steps of ten and shows the matching preview image. The level is the
        /// value rounded to the nearest ten: 34 gives (34+5)/10 = 3, and 36 gives 4.
        /// </summary>
        private void tbrTransparenz_Scroll(object sender, EventArgs e)
        {
            string chImg;
            int i = tbrTransparenz.Value;
            int level = (int)(((double)i + 5) / 10);

            // A value whose last digit is 3 to 7 is moved to the nearest ten and the handler
            // returns without changing the image. For example, 34 becomes 30 and 36 becomes 40.
            if (i % 10 > 2 && i % 10 < 8)
            {
                tbrTransparenz.Value = level * 10;
                return;
            }

            // Values ending in 0 to 2 or 8 to 9 show the image for their rounded level. For
            // example, 48 gives level 5 and the key 50_60_50_65. Keys exist from 20 to 80,
            // matching the slider range.
            chImg = level * 10 + @"_60_50_65";
            pbxTransparenz.Image = imlTransparenz.Images[chImg];
        }

        /// <summary>
        /// The stored flag is the current state, because Einklappen and Ausklappen rewrite it. The
        /// settings are saved right away, so the state survives even without a normal close.
        /// </summary>
        private void btnErweitert_Click(object sender, EventArgs e)
        {
            if (Settings.Default.ZustandSchalten_IstAufgeklappt)
            {
                Einklappen();
            }
            else
            {
                Ausklappen();
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Hides the lower panel and resizes the form to end just below the upper table.
        /// </summary>
        private void Einklappen()
        {
            tlpErweitert.Visible = false;

            btnErweitert.Image = Resources.auf;
            // tblControls.Bottom is in client coordinates. Adding the gap between Height and
            // ClientSize.Height (the frame) and the bottom padding turns it into an outer window
            // height.
            Height = tblControls.Bottom + Height - ClientSize.Height + Padding.Bottom;

            Settings.Default.ZustandSchalten_IstAufgeklappt = false;
        }

        /// <summary>
        /// Shows the lower panel and resizes the form to end just below it, with the same height
        /// calculation as Einklappen.
        /// </summary>
        private void Ausklappen()
        {
            tlpErweitert.Visible = true;

            btnErweitert.Image = Resources.zu;
            Height = tlpErweitert.Bottom + Height - ClientSize.Height + Padding.Bottom;

            Settings.Default.ZustandSchalten_IstAufgeklappt = true;
        }

        private void linkLabelMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp("IMG_000500");
        }

        /// <summary>
        /// Opens the help topic for the title-bar help button. Setting e.Cancel and restoring the
        /// cursor keeps the form out of the question-mark pointer mode.
        /// </summary>
        private void FrmZustandSchalten_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ITHelpManager.OpenHelp("IMG_000480");
            Cursor = Cursors.Default;
            e.Cancel = true;
        }

        /// <summary>
        /// Opens a help topic when help is requested, for example with F1.
        /// </summary>
        private void FrmZustandSchalten_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp("IMG_000463");
        }

        /// <summary>
        /// Stores the options, window position and slider value so the constructor and the Load
        /// handler can restore them next time. The expanded state is already stored by Einklappen
        /// and Ausklappen.
        /// </summary>
        private void FrmZustandSchalten_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.ZustandSchalten_Rekursiv = cbxAllesAbhängigkeitenLöschen.Checked;
            Settings.Default.ZustandSchalten_AbhängLöschenInkonsitente = cbxAbhängigkeitenLöschenInkonsitente.Checked;
            Settings.Default.ZustandSchalten_LetztePos = Location;
            Settings.Default.ZustandSchalten_Transparenz = tbrTransparenz.Value;
            Settings.Default.ZustandSchalten_AbhängLöschenRedundante = cbxAbhängigkeitenLöschenRedundante.Checked;
            Settings.Default.Save();
        }

        #endregion Private Methods

        #region Designer

        /// <summary>
        /// Disposes the designer component container, which owns the tooltip and the image list,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two layout tables, the upper one for the state buttons and progress and the
        /// lower expandable one for options, flexibility, adaptivity and transparency. It wires
        /// each button to its handler and the worker to DoWork, ProgressChanged and
        /// RunWorkerCompleted. The texts set here are replaced by translations in the application
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmZustandSchalten));
            btnSperrenNein = new SfButton();
            btnAuswählbarJa = new SfButton();
            btnAuswählbarNein = new SfButton();
            btnSperrenJa = new SfButton();
            btnInvsbarNein = new SfButton();
            btnInvsbarJa = new SfButton();
            pgbVorgang = new System.Windows.Forms.ProgressBar();
            btnFlexibelJa = new SfButton();
            btnFlexibelNein = new SfButton();
            lblAdaptivität = new Label();
            lblPseudoConstraints = new Label();
            btnPseudoConstraintsBereinigenManuell = new SfButton();
            btnPseudoConstraintsErweitert = new SfButton();
            btnAdaptivitätAus = new SfButton();
            lblAnzahlWerte = new Label();
            lblSperren = new Label();
            lblAuswählbar = new Label();
            lblInvsbar = new Label();
            lblFlexibel = new Label();
            tblControls = new TableLayoutPanel();
            btnTransparentNein = new SfButton();
            lblTransparent = new Label();
            btnTransparentJa = new SfButton();
            lblPseudoConstraintsErklärung = new Label();
            btnPseudoConstraintsBereinigen = new SfButton();
            btnErweitert = new SfButton();
            btnAbbrechen = new SfButton();
            labelErklrung = new Label();
            cbxAllesAbhängigkeitenLöschen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            flwAbhängigkeitenBearbeiten = new FlowLayoutPanel();
            lblAbhängigkeitenLöschen = new Label();
            cbxAbhängigkeitenLöschenInkonsitente = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            cbxAbhängigkeitenLöschenRedundante = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            pnlTransparenz = new System.Windows.Forms.Panel();
            pbxTransparenz = new PictureBox();
            tbrTransparenz = new TrackBar();
            lblTransparenzInProzent = new Label();
            ttpInfo = new ToolTip(components);
            imlTransparenz = new ImageList(components);
            bwkVorgang = new BackgroundWorker();
            tlpErweitert = new TableLayoutPanel();
            flwPseudoConstraintsBereinigen = new FlowLayoutPanel();
            tblControls.SuspendLayout();
            ((ISupportInitialize)cbxAllesAbhängigkeitenLöschen).BeginInit();
            flwAbhängigkeitenBearbeiten.SuspendLayout();
            ((ISupportInitialize)cbxAbhängigkeitenLöschenInkonsitente).BeginInit();
            ((ISupportInitialize)cbxAbhängigkeitenLöschenRedundante).BeginInit();
            pnlTransparenz.SuspendLayout();
            ((ISupportInitialize)pbxTransparenz).BeginInit();
            ((ISupportInitialize)tbrTransparenz).BeginInit();
            tlpErweitert.SuspendLayout();
            flwPseudoConstraintsBereinigen.SuspendLayout();
            SuspendLayout();
            //
            // btnSperrenNein
            //
            btnSperrenNein.AccessibleName = "Button";
            btnSperrenNein.Dock = DockStyle.Left;
            btnSperrenNein.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnSperrenNein.Location = new System.Drawing.Point(55, 43);
            btnSperrenNein.Name = "btnSperrenNein";
            btnSperrenNein.Size = new System.Drawing.Size(28, 37);
            btnSperrenNein.TabIndex = 8;
            btnSperrenNein.Text = "Nein";
            btnSperrenNein.UseVisualStyleBackColor = true;
            btnSperrenNein.Click += new EventHandler(btnSperrenNein_Click);
            //
            // btnAuswählbarJa
            //
            btnAuswählbarJa.AccessibleName = "Button";
            btnAuswählbarJa.Dock = DockStyle.Right;
            btnAuswählbarJa.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnAuswählbarJa.Location = new System.Drawing.Point(125, 43);
            btnAuswählbarJa.Name = "btnAuswählbarJa";
            btnAuswählbarJa.Size = new System.Drawing.Size(28, 37);
            btnAuswählbarJa.TabIndex = 10;
            btnAuswählbarJa.Text = "Ja";
            btnAuswählbarJa.UseVisualStyleBackColor = true;
            btnAuswählbarJa.Click += new EventHandler(btnAuswählbarJa_Click);
            //
            // btnAuswählbarNein
            //
            btnAuswählbarNein.AccessibleName = "Button";
            btnAuswählbarNein.Dock = DockStyle.Left;
            btnAuswählbarNein.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnAuswählbarNein.Location = new System.Drawing.Point(159, 43);
            btnAuswählbarNein.Name = "btnAuswählbarNein";
            btnAuswählbarNein.Size = new System.Drawing.Size(28, 37);
            btnAuswählbarNein.TabIndex = 11;
            btnAuswählbarNein.Text = "Nein";
            btnAuswählbarNein.UseVisualStyleBackColor = true;
            btnAuswählbarNein.Click += new EventHandler(btnAuswählbarNein_Click);
            //
            // btnSperrenJa
            //
            btnSperrenJa.AccessibleName = "Button";
            btnSperrenJa.Dock = DockStyle.Right;
            btnSperrenJa.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnSperrenJa.Location = new System.Drawing.Point(21, 43);
            btnSperrenJa.Name = "btnSperrenJa";
            btnSperrenJa.Size = new System.Drawing.Size(28, 37);
            btnSperrenJa.TabIndex = 7;
            btnSperrenJa.Text = "Ja";
            btnSperrenJa.UseVisualStyleBackColor = true;
            btnSperrenJa.Click += new EventHandler(btnSperrenJa_Click);
            //
            // btnInvsbarNein
            //
            btnInvsbarNein.AccessibleName = "Button";
            btnInvsbarNein.Dock = DockStyle.Right;
            btnInvsbarNein.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnInvsbarNein.Location = new System.Drawing.Point(229, 43);
            btnInvsbarNein.Name = "btnInvsbarNein";
            btnInvsbarNein.Size = new System.Drawing.Size(28, 37);
            btnInvsbarNein.TabIndex = 12;
            btnInvsbarNein.Text = "Ja";
            btnInvsbarNein.UseVisualStyleBackColor = true;
            btnInvsbarNein.Click += new EventHandler(btnInvsbarNein_Click);
            //
            // btnInvsbarJa
            //
            btnInvsbarJa.AccessibleName = "Button";
            btnInvsbarJa.Dock = DockStyle.Left;
            btnInvsbarJa.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnInvsbarJa.Location = new System.Drawing.Point(263, 43);
            btnInvsbarJa.Name = "btnInvsbarJa";
            btnInvsbarJa.Size = new System.Drawing.Size(28, 37);
            btnInvsbarJa.TabIndex = 13;
            btnInvsbarJa.Text = "Nein";
            btnInvsbarJa.UseVisualStyleBackColor = true;
            btnInvsbarJa.Click += new EventHandler(btnInvsbarJa_Click);
            //
            // pgbVorgang
            //
            pgbVorgang.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tblControls.SetColumnSpan(pgbVorgang, 6);
            pgbVorgang.Location = new System.Drawing.Point(3, 86);
            pgbVorgang.Margin = new Padding(3, 3, 6, 3);
            pgbVorgang.Name = "pgbVorgang";
            pgbVorgang.Size = new System.Drawing.Size(303, 15);
            pgbVorgang.TabIndex = 0;
            //
            // btnFlexibelJa
            //
            btnFlexibelJa.AccessibleName = "Button";
            btnFlexibelJa.Dock = DockStyle.Right;
            btnFlexibelJa.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnFlexibelJa.Location = new System.Drawing.Point(437, 43);
            btnFlexibelJa.Name = "btnFlexibelJa";
            btnFlexibelJa.Size = new System.Drawing.Size(28, 37);
            btnFlexibelJa.TabIndex = 16;
            btnFlexibelJa.Text = "Ja";
            btnFlexibelJa.UseVisualStyleBackColor = true;
            btnFlexibelJa.Click += new EventHandler(btnFlexibelJa_Click);
            //
            // btnFlexibelNein
            //
            btnFlexibelNein.AccessibleName = "Button";
            btnFlexibelNein.Dock = DockStyle.Left;
            btnFlexibelNein.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnFlexibelNein.Location = new System.Drawing.Point(471, 43);
            btnFlexibelNein.Name = "btnFlexibelNein";
            btnFlexibelNein.Size = new System.Drawing.Size(28, 37);
            btnFlexibelNein.TabIndex = 17;
            btnFlexibelNein.Text = "Nein";
            btnFlexibelNein.UseVisualStyleBackColor = true;
            btnFlexibelNein.Click += new EventHandler(btnFlexibelNein_Click);
            //
            // lblAdaptivität
            //
            lblAdaptivität.AutoSize = true;
            lblAdaptivität.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblAdaptivität.Location = new System.Drawing.Point(3, 111);
            lblAdaptivität.Margin = new Padding(3, 6, 3, 3);
            lblAdaptivität.Name = "lblAdaptivität";
            lblAdaptivität.Size = new System.Drawing.Size(82, 21);
            lblAdaptivität.TabIndex = 4;
            lblAdaptivität.Text = "Adaptivität";
            //
            // lblPseudoConstraints
            //
            lblPseudoConstraints.AutoSize = true;
            lblPseudoConstraints.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPseudoConstraints.Location = new System.Drawing.Point(3, 58);
            lblPseudoConstraints.Margin = new Padding(3, 6, 3, 3);
            lblPseudoConstraints.Name = "lblPseudoConstraints";
            lblPseudoConstraints.Size = new System.Drawing.Size(74, 21);
            lblPseudoConstraints.TabIndex = 2;
            lblPseudoConstraints.Text = "Flexibilität";
            //
            // btnPseudoConstraintsBereinigenManuell
            //
            btnPseudoConstraintsBereinigenManuell.AccessibleName = "Button";
            btnPseudoConstraintsBereinigenManuell.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnPseudoConstraintsBereinigenManuell.Location = new System.Drawing.Point(3, 0);
            btnPseudoConstraintsBereinigenManuell.Margin = new Padding(3, 0, 3, 0);
            btnPseudoConstraintsBereinigenManuell.Name = "btnPseudoConstraintsBereinigenManuell";
            btnPseudoConstraintsBereinigenManuell.Size = new System.Drawing.Size(72, 23);
            btnPseudoConstraintsBereinigenManuell.TabIndex = 3;
            btnPseudoConstraintsBereinigenManuell.Text = "Ausführen";
            btnPseudoConstraintsBereinigenManuell.UseVisualStyleBackColor = true;
            btnPseudoConstraintsBereinigenManuell.Click += new EventHandler(btnPseudoConstraintsBereinigenManuell_Click);
            //
            // btnPseudoConstraintsErweitert
            //
            btnPseudoConstraintsErweitert.AccessibleName = "Button";
            btnPseudoConstraintsErweitert.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnPseudoConstraintsErweitert.Location = new System.Drawing.Point(81, 0);
            btnPseudoConstraintsErweitert.Margin = new Padding(3, 0, 3, 0);
            btnPseudoConstraintsErweitert.Name = "btnPseudoConstraintsErweitert";
            btnPseudoConstraintsErweitert.Size = new System.Drawing.Size(114, 23);
            btnPseudoConstraintsErweitert.TabIndex = 6;
            btnPseudoConstraintsErweitert.Text = "Wiederherstellen";
            btnPseudoConstraintsErweitert.UseVisualStyleBackColor = true;
            btnPseudoConstraintsErweitert.Click += new EventHandler(btnPseudoConstraintsErweitert_Click);
            //
            // btnAdaptivitätAus
            //
            btnAdaptivitätAus.AccessibleName = "Button";
            btnAdaptivitätAus.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnAdaptivitätAus.Location = new System.Drawing.Point(3, 135);
            btnAdaptivitätAus.Margin = new Padding(3, 0, 3, 0);
            btnAdaptivitätAus.Name = "btnAdaptivitätAus";
            btnAdaptivitätAus.Size = new System.Drawing.Size(72, 23);
            btnAdaptivitätAus.TabIndex = 5;
            btnAdaptivitätAus.Text = "Ausführen";
            btnAdaptivitätAus.UseVisualStyleBackColor = true;
            btnAdaptivitätAus.Click += new EventHandler(btnAdaptivitätAus_Click);
            //
            // lblAnzahlWerte
            //
            lblAnzahlWerte.AutoSize = true;
            tblControls.SetColumnSpan(lblAnzahlWerte, 4);
            lblAnzahlWerte.Location = new System.Drawing.Point(6, 110);
            lblAnzahlWerte.Margin = new Padding(6);
            lblAnzahlWerte.Name = "lblAnzahlWerte";
            lblAnzahlWerte.Size = new System.Drawing.Size(24, 15);
            lblAnzahlWerte.TabIndex = 1;
            lblAnzahlWerte.Text = "0 / 0";
            lblAnzahlWerte.Visible = false;
            //
            // lblSperren
            //
            lblSperren.AutoSize = true;
            lblSperren.BackColor = System.Drawing.SystemColors.Info;
            tblControls.SetColumnSpan(lblSperren, 2);
            lblSperren.Dock = DockStyle.Fill;
            lblSperren.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblSperren.Location = new System.Drawing.Point(3, 0);
            lblSperren.Name = "lblSperren";
            lblSperren.Padding = new Padding(3);
            lblSperren.Size = new System.Drawing.Size(98, 40);
            lblSperren.TabIndex = 0;
            lblSperren.Text = "Fixiert";
            lblSperren.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblAuswählbar
            //
            lblAuswählbar.AutoSize = true;
            lblAuswählbar.BackColor = System.Drawing.SystemColors.Info;
            tblControls.SetColumnSpan(lblAuswählbar, 2);
            lblAuswählbar.Dock = DockStyle.Fill;
            lblAuswählbar.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblAuswählbar.Location = new System.Drawing.Point(107, 0);
            lblAuswählbar.Name = "lblAuswählbar";
            lblAuswählbar.Padding = new Padding(3);
            lblAuswählbar.Size = new System.Drawing.Size(98, 40);
            lblAuswählbar.TabIndex = 1;
            lblAuswählbar.Text = "Auswählbar";
            lblAuswählbar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblInvsbar
            //
            lblInvsbar.AutoSize = true;
            lblInvsbar.BackColor = System.Drawing.SystemColors.Info;
            tblControls.SetColumnSpan(lblInvsbar, 2);
            lblInvsbar.Dock = DockStyle.Fill;
            lblInvsbar.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblInvsbar.Location = new System.Drawing.Point(208, 0);
            lblInvsbar.Margin = new Padding(0);
            lblInvsbar.Name = "lblInvsbar";
            lblInvsbar.Padding = new Padding(3);
            lblInvsbar.Size = new System.Drawing.Size(104, 40);
            lblInvsbar.TabIndex = 2;
            lblInvsbar.Text = "Sichtbar";
            lblInvsbar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblFlexibel
            //
            lblFlexibel.AutoSize = true;
            lblFlexibel.BackColor = System.Drawing.Color.Azure;
            tblControls.SetColumnSpan(lblFlexibel, 2);
            lblFlexibel.Dock = DockStyle.Fill;
            lblFlexibel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFlexibel.Location = new System.Drawing.Point(416, 0);
            lblFlexibel.Margin = new Padding(0);
            lblFlexibel.Name = "lblFlexibel";
            lblFlexibel.Padding = new Padding(3);
            lblFlexibel.Size = new System.Drawing.Size(104, 40);
            lblFlexibel.TabIndex = 4;
            lblFlexibel.Text = "Abhängigkeiten";
            lblFlexibel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tblControls
            //
            tblControls.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tblControls.AutoSize = true;
            tblControls.ColumnCount = 12;
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333335F));
            tblControls.Controls.Add(lblSperren, 0, 0);
            tblControls.Controls.Add(btnTransparentNein, 7, 1);
            tblControls.Controls.Add(lblTransparent, 6, 0);
            tblControls.Controls.Add(btnTransparentJa, 6, 1);
            tblControls.Controls.Add(btnFlexibelNein, 9, 1);
            tblControls.Controls.Add(btnFlexibelJa, 8, 1);
            tblControls.Controls.Add(lblAuswählbar, 2, 0);
            tblControls.Controls.Add(lblInvsbar, 4, 0);
            tblControls.Controls.Add(lblFlexibel, 8, 0);
            tblControls.Controls.Add(btnSperrenJa, 0, 1);
            tblControls.Controls.Add(btnSperrenNein, 1, 1);
            tblControls.Controls.Add(btnAuswählbarJa, 2, 1);
            tblControls.Controls.Add(btnInvsbarJa, 5, 1);
            tblControls.Controls.Add(btnInvsbarNein, 4, 1);
            tblControls.Controls.Add(btnAuswählbarNein, 3, 1);
            tblControls.Controls.Add(lblPseudoConstraintsErklärung, 10, 0);
            tblControls.Controls.Add(btnPseudoConstraintsBereinigen, 10, 1);
            tblControls.Controls.Add(btnErweitert, 0, 4);
            tblControls.Controls.Add(pgbVorgang, 0, 2);
            tblControls.Controls.Add(lblAnzahlWerte, 0, 3);
            tblControls.Controls.Add(btnAbbrechen, 4, 3);
            tblControls.Location = new System.Drawing.Point(10, 10);
            tblControls.Name = "tblControls";
            tblControls.RowCount = 5;
            tblControls.RowStyles.Add(new RowStyle());
            tblControls.RowStyles.Add(new RowStyle());
            tblControls.RowStyles.Add(new RowStyle());
            tblControls.RowStyles.Add(new RowStyle());
            tblControls.RowStyles.Add(new RowStyle());
            tblControls.Size = new System.Drawing.Size(629, 160);
            tblControls.TabIndex = 16;
            //
            // btnTransparentNein
            //
            btnTransparentNein.AccessibleName = "Button";
            btnTransparentNein.Dock = DockStyle.Left;
            btnTransparentNein.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnTransparentNein.Location = new System.Drawing.Point(367, 43);
            btnTransparentNein.Name = "btnTransparentNein";
            btnTransparentNein.Size = new System.Drawing.Size(28, 37);
            btnTransparentNein.TabIndex = 15;
            btnTransparentNein.Text = "Nein";
            btnTransparentNein.UseVisualStyleBackColor = true;
            btnTransparentNein.Click += new EventHandler(btnTransparentNein_Click);
            //
            // lblTransparent
            //
            lblTransparent.AutoSize = true;
            lblTransparent.BackColor = System.Drawing.SystemColors.Info;
            tblControls.SetColumnSpan(lblTransparent, 2);
            lblTransparent.Dock = DockStyle.Fill;
            lblTransparent.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblTransparent.Location = new System.Drawing.Point(312, 0);
            lblTransparent.Margin = new Padding(0);
            lblTransparent.Name = "lblTransparent";
            lblTransparent.Padding = new Padding(3);
            lblTransparent.Size = new System.Drawing.Size(104, 40);
            lblTransparent.TabIndex = 3;
            lblTransparent.Text = "Transparent";
            lblTransparent.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // btnTransparentJa
            //
            btnTransparentJa.AccessibleName = "Button";
            btnTransparentJa.Dock = DockStyle.Right;
            btnTransparentJa.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnTransparentJa.Location = new System.Drawing.Point(333, 43);
            btnTransparentJa.Name = "btnTransparentJa";
            btnTransparentJa.Size = new System.Drawing.Size(28, 37);
            btnTransparentJa.TabIndex = 14;
            btnTransparentJa.Text = "Ja";
            btnTransparentJa.UseVisualStyleBackColor = true;
            btnTransparentJa.Click += new EventHandler(btnTransparentJa_Click);
            //
            // lblPseudoConstraintsErklärung
            //
            lblPseudoConstraintsErklärung.AutoSize = true;
            lblPseudoConstraintsErklärung.BackColor = System.Drawing.Color.Azure;
            tblControls.SetColumnSpan(lblPseudoConstraintsErklärung, 2);
            lblPseudoConstraintsErklärung.Dock = DockStyle.Fill;
            lblPseudoConstraintsErklärung.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            lblPseudoConstraintsErklärung.Location = new System.Drawing.Point(520, 0);
            lblPseudoConstraintsErklärung.Margin = new Padding(0);
            lblPseudoConstraintsErklärung.Name = "lblPseudoConstraintsErklärung";
            lblPseudoConstraintsErklärung.Padding = new Padding(3);
            lblPseudoConstraintsErklärung.Size = new System.Drawing.Size(109, 40);
            lblPseudoConstraintsErklärung.TabIndex = 5;
            lblPseudoConstraintsErklärung.Text = "Unterdrückte Abhängigkeiten";
            lblPseudoConstraintsErklärung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // btnPseudoConstraintsBereinigen
            //
            btnPseudoConstraintsBereinigen.AccessibleName = "Button";
            btnPseudoConstraintsBereinigen.Anchor = AnchorStyles.Top;
            btnPseudoConstraintsBereinigen.AutoSize = true;
            tblControls.SetColumnSpan(btnPseudoConstraintsBereinigen, 2);
            btnPseudoConstraintsBereinigen.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnPseudoConstraintsBereinigen.Location = new System.Drawing.Point(527, 43);
            btnPseudoConstraintsBereinigen.Name = "btnPseudoConstraintsBereinigen";
            btnPseudoConstraintsBereinigen.Padding = new Padding(7, 0, 7, 0);
            btnPseudoConstraintsBereinigen.Size = new System.Drawing.Size(95, 37);
            btnPseudoConstraintsBereinigen.TabIndex = 18;
            btnPseudoConstraintsBereinigen.Text = "Löschen";
            btnPseudoConstraintsBereinigen.UseVisualStyleBackColor = true;
            btnPseudoConstraintsBereinigen.Click += new EventHandler(btnPseudoConstraintsBereinigen_Click);
            //
            // btnErweitert
            //
            btnErweitert.AccessibleName = "Button";
            btnErweitert.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tblControls.SetColumnSpan(btnErweitert, 12);
            btnErweitert.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnErweitert.ImageSize = new System.Drawing.Size(14, 12);
            btnErweitert.Location = new System.Drawing.Point(3, 138);
            btnErweitert.Margin = new Padding(3, 0, 3, 0);
            btnErweitert.Name = "btnErweitert";
            btnErweitert.Size = new System.Drawing.Size(623, 16);
            btnErweitert.Style.Image = Resources.zu;
            btnErweitert.TabIndex = 15;
            btnErweitert.UseVisualStyleBackColor = true;
            btnErweitert.Click += new EventHandler(btnErweitert_Click);
            //
            // btnAbbrechen
            //
            btnAbbrechen.AccessibleName = "Button";
            btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tblControls.SetColumnSpan(btnAbbrechen, 2);
            btnAbbrechen.Enabled = false;
            btnAbbrechen.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnAbbrechen.Location = new System.Drawing.Point(219, 107);
            btnAbbrechen.Margin = new Padding(3, 3, 6, 3);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(87, 23);
            btnAbbrechen.TabIndex = 5;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.UseVisualStyleBackColor = true;
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            //
            // labelErklrung
            //
            labelErklrung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelErklrung.AutoSize = true;
            labelErklrung.Location = new System.Drawing.Point(451, 184);
            labelErklrung.Margin = new Padding(3, 6, 3, 0);
            labelErklrung.Name = "labelErklrung";
            labelErklrung.Size = new System.Drawing.Size(175, 15);
            labelErklrung.TabIndex = 18;
            labelErklrung.Text = "Hinweis";
            labelErklrung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // cbxAllesAbhängigkeitenLöschen
            //
            cbxAllesAbhängigkeitenLöschen.AccessibilityEnabled = true;
            cbxAllesAbhängigkeitenLöschen.AutoSize = true;
            cbxAllesAbhängigkeitenLöschen.BeforeTouchSize = new System.Drawing.Size(409, 20);
            cbxAllesAbhängigkeitenLöschen.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            cbxAllesAbhängigkeitenLöschen.ImageCheckBoxSize = new System.Drawing.Size(19, 19);
            cbxAllesAbhängigkeitenLöschen.Location = new System.Drawing.Point(3, 3);
            cbxAllesAbhängigkeitenLöschen.Name = "cbxAllesAbhängigkeitenLöschen";
            cbxAllesAbhängigkeitenLöschen.Size = new System.Drawing.Size(409, 20);
            cbxAllesAbhängigkeitenLöschen.TabIndex = 2;
            cbxAllesAbhängigkeitenLöschen.Text = "Unterbaugruppen einbeziehen";
            //
            // flwAbhängigkeitenBearbeiten
            //
            flwAbhängigkeitenBearbeiten.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flwAbhängigkeitenBearbeiten.AutoSize = true;
            flwAbhängigkeitenBearbeiten.Controls.Add(lblAbhängigkeitenLöschen);
            flwAbhängigkeitenBearbeiten.Controls.Add(cbxAbhängigkeitenLöschenInkonsitente);
            flwAbhängigkeitenBearbeiten.Controls.Add(cbxAbhängigkeitenLöschenRedundante);
            flwAbhängigkeitenBearbeiten.Location = new System.Drawing.Point(0, 26);
            flwAbhängigkeitenBearbeiten.Margin = new Padding(0);
            flwAbhängigkeitenBearbeiten.Name = "flwAbhängigkeitenBearbeiten";
            flwAbhängigkeitenBearbeiten.Size = new System.Drawing.Size(448, 26);
            flwAbhängigkeitenBearbeiten.TabIndex = 21;
            //
            // lblAbhängigkeitenLöschen
            //
            lblAbhängigkeitenLöschen.AutoSize = true;
            lblAbhängigkeitenLöschen.Location = new System.Drawing.Point(3, 5);
            lblAbhängigkeitenLöschen.Margin = new Padding(3, 5, 3, 0);
            lblAbhängigkeitenLöschen.Name = "lblAbhängigkeitenLöschen";
            lblAbhängigkeitenLöschen.Size = new System.Drawing.Size(138, 15);
            lblAbhängigkeitenLöschen.TabIndex = 17;
            lblAbhängigkeitenLöschen.Text = "Abhängigkeiten löschen:";
            //
            // cbxAbhängigkeitenLöschenInkonsitente
            //
            cbxAbhängigkeitenLöschenInkonsitente.AccessibilityEnabled = true;
            cbxAbhängigkeitenLöschenInkonsitente.AutoSize = true;
            cbxAbhängigkeitenLöschenInkonsitente.BeforeTouchSize = new System.Drawing.Size(93, 20);
            cbxAbhängigkeitenLöschenInkonsitente.ImageCheckBoxSize = new System.Drawing.Size(19, 19);
            cbxAbhängigkeitenLöschenInkonsitente.Location = new System.Drawing.Point(150, 3);
            cbxAbhängigkeitenLöschenInkonsitente.Margin = new Padding(6, 3, 3, 3);
            cbxAbhängigkeitenLöschenInkonsitente.Name = "cbxAbhängigkeitenLöschenInkonsitente";
            cbxAbhängigkeitenLöschenInkonsitente.Size = new System.Drawing.Size(93, 20);
            cbxAbhängigkeitenLöschenInkonsitente.TabIndex = 4;
            cbxAbhängigkeitenLöschenInkonsitente.Text = "Inkonsistente";
            //
            // cbxAbhängigkeitenLöschenRedundante
            //
            cbxAbhängigkeitenLöschenRedundante.AccessibilityEnabled = true;
            cbxAbhängigkeitenLöschenRedundante.AutoSize = true;
            cbxAbhängigkeitenLöschenRedundante.BeforeTouchSize = new System.Drawing.Size(87, 20);
            cbxAbhängigkeitenLöschenRedundante.ImageCheckBoxSize = new System.Drawing.Size(19, 19);
            cbxAbhängigkeitenLöschenRedundante.Location = new System.Drawing.Point(252, 3);
            cbxAbhängigkeitenLöschenRedundante.Margin = new Padding(6, 3, 3, 3);
            cbxAbhängigkeitenLöschenRedundante.Name = "cbxAbhängigkeitenLöschenRedundante";
            cbxAbhängigkeitenLöschenRedundante.Size = new System.Drawing.Size(87, 20);
            cbxAbhängigkeitenLöschenRedundante.TabIndex = 4;
            cbxAbhängigkeitenLöschenRedundante.Text = "Redundante";
            //
            // pnlTransparenz
            //
            pnlTransparenz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlTransparenz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTransparenz.Controls.Add(pbxTransparenz);
            pnlTransparenz.Controls.Add(tbrTransparenz);
            pnlTransparenz.Controls.Add(lblTransparenzInProzent);
            pnlTransparenz.Location = new System.Drawing.Point(448, 0);
            pnlTransparenz.Margin = new Padding(0, 0, 3, 0);
            pnlTransparenz.Name = "pnlTransparenz";
            tlpErweitert.SetRowSpan(pnlTransparenz, 6);
            pnlTransparenz.Size = new System.Drawing.Size(178, 178);
            pnlTransparenz.TabIndex = 22;
            //
            // pbxTransparenz
            //
            pbxTransparenz.Anchor = AnchorStyles.Top;
            pbxTransparenz.Image = (System.Drawing.Image)resources.GetObject("pbxTransparenz.Image");
            pbxTransparenz.Location = new System.Drawing.Point(46, 55);
            pbxTransparenz.Name = "pbxTransparenz";
            pbxTransparenz.Size = new System.Drawing.Size(85, 85);
            pbxTransparenz.SizeMode = PictureBoxSizeMode.AutoSize;
            pbxTransparenz.TabIndex = 15;
            pbxTransparenz.TabStop = false;
            //
            // tbrTransparenz
            //
            tbrTransparenz.Anchor = AnchorStyles.Top;
            tbrTransparenz.LargeChange = 10;
            tbrTransparenz.Location = new System.Drawing.Point(28, 24);
            tbrTransparenz.Maximum = 80;
            tbrTransparenz.Minimum = 20;
            tbrTransparenz.Name = "tbrTransparenz";
            tbrTransparenz.Size = new System.Drawing.Size(121, 45);
            tbrTransparenz.SmallChange = 10;
            tbrTransparenz.TabIndex = 14;
            tbrTransparenz.TickFrequency = 10;
            tbrTransparenz.Value = 80;
            tbrTransparenz.Scroll += new EventHandler(tbrTransparenz_Scroll);
            //
            // lblTransparenzInProzent
            //
            lblTransparenzInProzent.Anchor = AnchorStyles.Top;
            lblTransparenzInProzent.AutoSize = true;
            lblTransparenzInProzent.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblTransparenzInProzent.Location = new System.Drawing.Point(12, 0);
            lblTransparenzInProzent.Name = "lblTransparenzInProzent";
            lblTransparenzInProzent.Size = new System.Drawing.Size(153, 21);
            lblTransparenzInProzent.TabIndex = 11;
            lblTransparenzInProzent.Text = "Transparenz in %";
            //
            // imlTransparenz
            //
            imlTransparenz.ColorDepth = ColorDepth.Depth24Bit;
            imlTransparenz.ImageStream = (ImageListStreamer)resources.GetObject("imlTransparenz.ImageStream");
            imlTransparenz.TransparentColor = System.Drawing.Color.Transparent;
            imlTransparenz.Images.SetKeyName(0, "20_60_50_65");
            imlTransparenz.Images.SetKeyName(1, "30_60_50_65");
            imlTransparenz.Images.SetKeyName(2, "40_60_50_65");
            imlTransparenz.Images.SetKeyName(3, "50_60_50_65");
            imlTransparenz.Images.SetKeyName(4, "60_60_50_65");
            imlTransparenz.Images.SetKeyName(5, "70_60_50_65");
            imlTransparenz.Images.SetKeyName(6, "80_60_50_65");
            //
            // bwkVorgang
            //
            bwkVorgang.WorkerReportsProgress = true;
            bwkVorgang.WorkerSupportsCancellation = true;
            bwkVorgang.DoWork += new DoWorkEventHandler(ZustandSchalten);
            bwkVorgang.ProgressChanged += new ProgressChangedEventHandler(bwkVorgang_ProgressChanged);
            bwkVorgang.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwkVorgang_RunWorkerCompleted);
            //
            // tlpErweitert
            //
            tlpErweitert.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tlpErweitert.ColumnCount = 2;
            tlpErweitert.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 448F));
            tlpErweitert.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 62F));
            tlpErweitert.Controls.Add(cbxAllesAbhängigkeitenLöschen, 0, 0);
            tlpErweitert.Controls.Add(pnlTransparenz, 1, 0);
            tlpErweitert.Controls.Add(labelErklrung, 1, 6);
            tlpErweitert.Controls.Add(flwAbhängigkeitenBearbeiten, 0, 1);
            tlpErweitert.Controls.Add(lblPseudoConstraints, 0, 2);
            tlpErweitert.Controls.Add(flwPseudoConstraintsBereinigen, 0, 3);
            tlpErweitert.Controls.Add(lblAdaptivität, 0, 4);
            tlpErweitert.Controls.Add(btnAdaptivitätAus, 0, 5);
            tlpErweitert.Location = new System.Drawing.Point(10, 173);
            tlpErweitert.Name = "tlpErweitert";
            tlpErweitert.RowCount = 7;
            tlpErweitert.RowStyles.Add(new RowStyle());
            tlpErweitert.RowStyles.Add(new RowStyle());
            tlpErweitert.RowStyles.Add(new RowStyle());
            tlpErweitert.RowStyles.Add(new RowStyle());
            tlpErweitert.RowStyles.Add(new RowStyle());
            tlpErweitert.RowStyles.Add(new RowStyle());
            tlpErweitert.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpErweitert.Size = new System.Drawing.Size(629, 223);
            tlpErweitert.TabIndex = 17;
            //
            // flwPseudoConstraintsBereinigen
            //
            flwPseudoConstraintsBereinigen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flwPseudoConstraintsBereinigen.AutoSize = true;
            flwPseudoConstraintsBereinigen.Controls.Add(btnPseudoConstraintsBereinigenManuell);
            flwPseudoConstraintsBereinigen.Controls.Add(btnPseudoConstraintsErweitert);
            flwPseudoConstraintsBereinigen.Location = new System.Drawing.Point(0, 82);
            flwPseudoConstraintsBereinigen.Margin = new Padding(0);
            flwPseudoConstraintsBereinigen.Name = "flwPseudoConstraintsBereinigen";
            flwPseudoConstraintsBereinigen.Size = new System.Drawing.Size(448, 23);
            flwPseudoConstraintsBereinigen.TabIndex = 22;
            //
            // FrmZustandSchalten
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(649, 406);
            Controls.Add(tlpErweitert);
            Controls.Add(tblControls);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            HelpButton = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmZustandSchalten";
            Padding = new Padding(7);
            Style.BackColor = System.Drawing.SystemColors.Window;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Zustand schalten";
            HelpButtonClicked += new CancelEventHandler(FrmZustandSchalten_HelpButtonClicked);
            FormClosing += new FormClosingEventHandler(FrmZustandSchalten_FormClosing);
            Load += new EventHandler(FrmZustandSchalten_Load);
            HelpRequested += new HelpEventHandler(FrmZustandSchalten_HelpRequested);
            tblControls.ResumeLayout(false);
            tblControls.PerformLayout();
            ((ISupportInitialize)cbxAllesAbhängigkeitenLöschen).EndInit();
            flwAbhängigkeitenBearbeiten.ResumeLayout(false);
            flwAbhängigkeitenBearbeiten.PerformLayout();
            ((ISupportInitialize)cbxAbhängigkeitenLöschenInkonsitente).EndInit();
            ((ISupportInitialize)cbxAbhängigkeitenLöschenRedundante).EndInit();
            pnlTransparenz.ResumeLayout(false);
            pnlTransparenz.PerformLayout();
            ((ISupportInitialize)pbxTransparenz).EndInit();
            ((ISupportInitialize)tbrTransparenz).EndInit();
            tlpErweitert.ResumeLayout(false);
            tlpErweitert.PerformLayout();
            flwPseudoConstraintsBereinigen.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer

    }
}
