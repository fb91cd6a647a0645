/*
 * Defines a multi-replace dialog hosted in Inventor, with its own window-edge resizing, header
 * dragging and button hover colouring. The Inventor constructor stores the application, looks up
 * this command's button definition and fills the option controls with translated texts. WndProc
 * reports resize hit-test codes for a 5-pixel band along the client edges. The header mouse
 * handlers share isDragging and dragStartPoint to move the window. The remaining handlers recolour
 * buttons on hover, minimize or close the form, or open help.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Inventor;
using System.Drawing;
using IOPath = System.IO.Path;
using System.IO;
using System.ComponentModel;
using IT2023Translate;
using Application = Inventor.Application;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using TextBox = System.Windows.Forms.TextBox;
using CommonTools;
using CommonTools.CustomControls.AdvancedDataGridView;
using PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        private readonly Application inventorApp;
        private readonly ButtonDefinition ToolButton;
        private readonly List<ComponentOccurrence> occurrences = new List<ComponentOccurrence>();
        private readonly List<ComponentOccurrenceProxy> ProxiesToReplace = new List<ComponentOccurrenceProxy>();
        AssemblyDocument activeAssembly;
        AssemblyDocument TargetAssembly;
        ComponentOccurrence PlacedOccurrence;
        DataGridViewCellStyle changedCellStyle;
        DataGridViewCellStyle LinkedCellStyle;
        DataGridViewCellStyle DisabledCellStyle;
        DataGridViewCellStyle DimmedCellStyle;
        CellEditorControl cellEditor;
        bool isRefreshing;
        bool IsInitialized = true;
        bool isUpdating = true;
        bool SavedBoolSetting;
        FrmKompErsetzMehrfachRegeleditor ruleEditor;
        System.ComponentModel.IContainer components = null;
        private const int WmNcHitTest = 0x84;// WM_NCHITTEST
        /// <summary>
        /// Win32 hit-test codes that WndProc returns so Windows treats the cursor position as that
        /// edge or corner of a resizable frame.
        /// </summary>
        private const int HtLeft = 10;
        private const int HtRight = 11;
        private const int HtTop = 12;
        private const int HtTopLeft = 13;
        private const int HtTopRight = 14;
        private const int HtBottom = 15;
        private const int HtBottomLeft = 16;
        private const int HtBottomRight = 17;

        /// <summary>
        /// Set by OnHeaderMouseDown and cleared by OnHeaderMouseUp; OnHeaderMouseMove moves the
        /// form only while it is true.
        /// </summary>
        bool isDragging = false;
        /// <summary>
        /// Mouse position inside the header when dragging began; it stays fixed for the whole drag
        /// because the header moves together with the form.
        /// </summary>
        Point dragStartPoint;
        DataGridViewRow currentRow = null;
        string lastComponentName;
        string originalText;
        bool decisionRemembered;
        bool isPreviewShown;
        bool aborted = false;
        string filterPattern = "";

        TreeGridView componentTree;
        ContextMenuStrip ContextMenu;
        ToolStripMenuItem InsertMenuItem;
        ToolStripMenuItem PasteMenuItem;
        Label RuleFileLabel;
        Button applyButton;
        Button secondButton;
        Button ruleEditorButton;
        Button RulesButton;
        CheckBox OverwriteUnaskedCheck;
        CheckBox MarkReplacedCheck;
        RadioButton VisibilityShownRadio;
        RadioButton VisibilityHiddenRadio;
        CheckBox CopyOnlyCheck;
        ToolTip toolTip;
        TextBox filterTextBox;
        CheckBox StandardIconCheckBox;
        Panel DragPanel;
        Button ApplyButton;
        Button ConfirmButton;
        Label HintLabel;
        LinkLabel RuleLinkLabel;
        Label statusMessageLabel;
        Panel leftPanel;
        Panel rightPanel;
        Button helpButton;
        CheckBox PlaceImmediatelyCheck;
        ToolStripMenuItem LockRowMenuItem;
        ToolStripMenuItem UnlockRowMenuItem;
        CheckBox HideStandardPartsCheck;
        CheckBox HideILogicCheck;
        CheckBox DrawingFirstViewCheck;
        Label matchLabel;
        CheckBox LockStandardPartsCheck;
        FlowLayoutPanel filterFlowPanel;
        PictureBox logoBox;
        CheckBox IncludePurchasedCheck;
        CheckBox DisplayNameMatchesFileCheck;
        FlowLayoutPanel optionsFlowPanel;
        TableLayoutPanel gridLayoutPanel;
        FlowLayoutPanel footerFlowPanel;
        TableLayoutPanel mainTableLayout;
        FlowLayoutPanel buttonFlowPanel;

        /// <summary>
        /// Builds only the controls; inventorApp and ToolButton stay null and no translated texts
        /// are applied.
        /// </summary>
        public FrmKomponentenErsetzenMehrere()
        {
            InitializeComponent();
        }

        public FrmKomponentenErsetzenMehrere(Inventor.Application _inventorapp)
        {
            InitializeComponent();
            inventorApp = _inventorapp;
            // The explicit cast throws if the control definition registered under this command's
            // constant is not a ButtonDefinition.
            ButtonDefinition buttonDefinition = (ButtonDefinition)_inventorapp.CommandManager.ControlDefinitions[IT_Const.KomponenteErsetzenMehrfach_Const];



            {
                // The label shows two translations joined directly, with no separator added
                // between them.
                RuleFileLabel.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachEntf, 11517, "", "") + Translator.Translate(IT_Const.AusBauteilListeEntfernen, 11516, "", "");
                HideILogicCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachWandeln, 11514, "", "");
                IncludePurchasedCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachnNurErzPartOwner, 11512, "", "");
                DisplayNameMatchesFileCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachnNurErzRefPartFile, 11506, "", "");
                LockStandardPartsCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachIngnVersAenderung, 11511, "", "");
                VisibilityHiddenRadio.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachNichtSkizzieren, 11501, "", "");

                // ToolButton is readonly, so the constructor is the only place it can be assigned.
                ToolButton = buttonDefinition;
            }
            
            MarkReplacedCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachMerkenPos, 11500, "", "");
            VisibilityShownRadio.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachAuswAbbrMerk, 11502, "", "");
            OverwriteUnaskedCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachAusgKompMerk, 11503, "", "");
            StandardIconCheckBox.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachAsVe, 11504, "", "");
            PlaceImmediatelyCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachWeiVerw, 11508, "", "");
            matchLabel.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachKompVerw, 11509, "", "");
            HideStandardPartsCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachIngnPruefungObKompMitNamenVorhanden, 11510, "", "");
            CopyOnlyCheck.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachNullParamBerueck, 11507, "", "");
            HintLabel.Text = Translator.Translate(IT_Const.FrmKompErsetzMehrfachExportLink, 11515, "", "");
            DrawingFirstViewCheck.Text = Translator.Translate(IT_Const.WeitereUnterdrückt, 11513, "", "");
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so every message gets its default result; the code below
            // only replaces that result for WM_NCHITTEST near an edge.
            base.WndProc(ref m);
            if (m.Msg != WmNcHitTest)
                return;

            // For WM_NCHITTEST the low 16 bits of lParam hold the screen X and the high 16 bits
            // hold Y. Casting each half to short keeps negative coordinates on monitors left of or
            // above the primary one, e.g. 0xFFF60014 gives X = 20 and Y = -10.
            int lParam = (int)m.LParam.ToInt64();
            Point cursor = new Point((short)(lParam & 0xFFFF), (short)((lParam >> 16) & 0xFFFF));
            cursor = PointToClient(cursor);

            // Corners are checked before plain edges, so a point inside both bands counts as a
            // corner. With a width of 400, X = 397 (at least 395) and Y = 2 give HtTopRight.
            // Points more than 5 pixels from every edge keep the base result.
            if (cursor.X <= 5)
            {
                if (cursor.Y <= 5)
                    m.Result = (IntPtr)HtTopLeft;
                else if (cursor.Y >= ClientSize.Height - 5)
                    m.Result = (IntPtr)HtBottomLeft;
                else
                    m.Result = (IntPtr)HtLeft;
            }
            else if (cursor.X >= ClientSize.Width - 5)
            {
                if (cursor.Y <= 5)
                    m.Result = (IntPtr)HtTopRight;
                else if (cursor.Y >= ClientSize.Height - 5)
                    m.Result = (IntPtr)HtBottomRight;
                else
                    m.Result = (IntPtr)HtRight;
            }
            else if (cursor.Y <= 5)
            {
                m.Result = (IntPtr)HtTop;
            }
            else if (cursor.Y >= ClientSize.Height - 5)
            {
                m.Result = (IntPtr)HtBottom;
            }
        }

        private void OnHeaderMouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            // e.Location is relative to the header control that raised the event, not to the
            // screen.
            dragStartPoint = e.Location;
        }

        private void OnHeaderMouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // Shifts the form by how far the mouse has moved from its start point within the
                // header. With a start of (10,5) and the mouse now at (15,8), the form moves 5
                // right and 3 down.
                Location = new Point(Location.X - dragStartPoint.X + e.X, Location.Y - dragStartPoint.Y + e.Y);
                // Repaints at once so the form does not trail behind the cursor during the drag.
                Update();
            }
        }

        private void OnHeaderMouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }

        private void OnCloseButtonEnter(object sender, EventArgs e)
        {
            // Hover highlight on ApplyButton; OnCloseButtonLeave restores the system control
            // colours.
            ApplyButton.BackColor = SystemColors.GradientActiveCaption;
            ApplyButton.ForeColor = Color.DarkRed;
        }

        private void OnCloseButtonLeave(object sender, EventArgs e)
        {
            ApplyButton.BackColor = SystemColors.Control;
            ApplyButton.ForeColor = SystemColors.ControlText;
        }

        private void OnMinimizeClicked(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void OnMinimizeEnter(object sender, EventArgs e)
        {
            // Hover highlight on ConfirmButton, white text on dark red; OnMinimizeLeave puts back
            // the system colours.
            ConfirmButton.ForeColor = Color.White;
            ConfirmButton.BackColor = Color.DarkRed;
        }

        private void OnMinimizeLeave(object sender, EventArgs e)
        {
            ConfirmButton.ForeColor = SystemColors.ControlText;
            ConfirmButton.BackColor = SystemColors.Control;
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            Close();
        }

        private void OnHelpClicked(object sender, EventArgs e)
        {
            // Opens the help entry registered under this command's help constant.
            ITHelpManager.OpenHelp(IT_Const.KomponenteErsetzenMehrfach_Hilfe);
        }
    }


}
