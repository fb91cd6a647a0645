using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLib;
using CommonTools;
using Syncfusion.Windows.Forms;

namespace PridaNia.CommandForms.Barcode;

/// <summary>
/// Borderless dialog that picks a barcode sketched symbol in the active drawing, shows its stored
/// value or formula, type, size and text height, and replaces it with a regenerated symbol. The
/// static UpdateBarcode refreshes every formula-based barcode of a drawing.
/// </summary>
public class FrmBarcodeEdit : Form
{
    #region variables
    private Inventor.Application _invApp;
    private bool _isDragging;
    private System.Drawing.Point _dragStart;

    private IContainer components = null;

    private CheckBox chkWertAusFormel;
    private Button btnWertAnzeigen;
    private TextBox txtFormel;
    private Button btnCancel;
    private CheckBox chkWertAlsText;
    private Label lblInhaltstext;
    private Label lblBarcodeTyp;
    private GroupBox grpBarcodeOutput;
    private TextBox txtBreite;
    private Label lblBreite;
    private Label lblHoehe;
    private TextBox txtHoehe;
    private Label lblMal;
    private ComboBox cboBarcodeTyp;
    private TextBox txtBarcodeWert;
    private Button btnSet;
    private Button btnPick;
    private Panel pnlContent;
    private Panel pnlButtons;
    private Panel pnlTitle;
    private Label lblHint;
    private Button btnMinimize;
    private Button btnClose;
    private Label lblTitle;
    private LinkLabel lnkOnlineHilfe;
    private Label lblPlatzhalter;
    private Button btnHilfe;
    private TableLayoutPanel tlpContent;
    private FlowLayoutPanel flpButtons;
    private PictureBox picVorschau;
    private FlowLayoutPanel flpTextHoehe;
    private Label lblTextHoehe;
    private TextBox txtTextHoehe;
    #endregion



    /// <summary>
    /// Without an application, Load tries to attach to a running Inventor. If that fails, Shown
    /// closes the form.
    /// </summary>
    public FrmBarcodeEdit()
    {
        InitializeComponent();
    }

    public FrmBarcodeEdit(Inventor.Application _oApp)
    {
        this.InitializeComponent();
        _invApp = _oApp;
        this.chkWertAlsText.Text = IT2023Translate.Translator.Translate("Ändern der bei Platzhalter-Angabe verwendeten Einzel-Tags", 10205);
        this.lblTitle.Text = IT2023Translate.Translator.Translate("Barcode- und QRCode-Platzhalter", 10208);
        this.lblInhaltstext.Text = IT2023Translate.Translator.Translate("Inhaltstext Barcode,", 10206);
        this.lblTitle.Text = IT2023Translate.Translator.Translate("... / Variablen / ;", 10209);
        this.chkWertAusFormel.Text = IT2023Translate.Translator.Translate("Wert aus Formel bilden", 10204);
        this.lblBarcodeTyp.Text = IT2023Translate.Translator.Translate("Barcode-Typ", 10203);
        this.lblBreite.Text = IT2023Translate.Translator.Translate("Breite", 10200);
        this.lblMal.Text = IT2023Translate.Translator.Translate("Höhe", 10202);
        this.lblHoehe.Text = IT2023Translate.Translator.Translate("Linienbreite", 10201);
        this.lblPlatzhalter.Text = IT2023Translate.Translator.Translate("Wert als Text anzeigen", 10207);
    }



    private void FrmBarcodeEdit_Load(object sender, EventArgs e)
    {
        int i;

        // Applied on every Load, so the designer height grows by 5%, e.g. 383 becomes 402.
        this.Height = (int)(1.05 * this.Height);
        this.chkWertAusFormel.Checked = Properties.Settings.Default.Barcode_WertAusFormel;
        this.txtFormel.Text = Properties.Settings.Default.Barcode_Formel;
        // An empty formula shows a grey italic hint instead. TxtFormel_MouseDown clears it only if
        // the text equals this same translation (id 10210), so both places must keep the same
        // text.
        if (this.txtFormel.Text.Length == 0)
        {
            this.txtFormel.Text = IT2023Translate.Translator.Translate("Feld für Platzhalterausdruck - bsp: 5.4 Maße aus p1-p9", 10210);
            this.txtFormel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Italic);
            this.txtFormel.ForeColor = System.Drawing.SystemColors.GrayText;
        }
        this.txtBarcodeWert.Text = Properties.Settings.Default.Barcode_Wert;
        // Combo entries are the ZXing enum names. Stored types and symbol attributes are found
        // with FindStringExact, so they must match those names exactly.
        var iAlleBarcodeTyen = Enum.GetValues<ZXing.BarcodeFormat>();
        for (i = 0; i < iAlleBarcodeTyen.Length; i++)
        {
            ZXing.BarcodeFormat _iType = iAlleBarcodeTyen[i];
            this.cboBarcodeTyp.Items.Add(_iType.ToString());
        }

        this.cboBarcodeTyp.SelectedIndex = this.cboBarcodeTyp.FindStringExact(Properties.Settings.Default.Barcode_Codierung);
        // A stored type that is not in the list falls back to EAN_13.
        if (this.cboBarcodeTyp.SelectedIndex == -1)
        {
            this.cboBarcodeTyp.SelectedIndex = this.cboBarcodeTyp.FindStringExact(ZXing.BarcodeFormat.EAN_13.ToString());
        }
        // Width is at least 26 and height at least 10, the same minima the Enter handlers enforce.
        this.txtBreite.Text = Math.Max(26, Properties.Settings.Default.Barcode_Breite).ToString();
        this.txtTextHoehe.Text = PridaNia.Properties.Settings.Default.Barcode_Texthoehe;
        this.txtHoehe.Text = Math.Max(10, Properties.Settings.Default.Barcode_Höhe).ToString();
        this.chkWertAlsText.Checked = PridaNia.Properties.Settings.Default.Barcode_WertAlsText;
        // If attaching fails, Load returns here. Init, the owner window and the position setup are
        // skipped, and Shown then closes the form because _invApp is still null.
        if (_invApp == null)
            try
            {
                _invApp = Marshal2.GetActiveObject("Inventor.Application") as Inventor.Application;
            }
            catch
            {
                MessageBoxAdv.Show(this, "Inventor muss geöffnet sein", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

        // Must run before any barcode image or symbol definition is built through BarcodeHelper.
        BarcodeHelper.Init(_invApp);
        this.TopMost = true;
        this.txtFormel.Click += delegate(object clickSender, EventArgs clickArgs) { ITPlatzhalterEingabe.PathHighlightEditor.ShowForControl((Control)clickSender); };

        // Makes Inventor's main window the owner of this form, so the dialog stays in front of
        // Inventor without a normal parent.
        CommonLib.User32DllHelper.SetWindowLongPtr64(Handle, CommonLib.User32DllHelper.GWLParameter.GWLP_HWNDPARENT, _invApp.MainFrameHWND);
        #region  Controls ganz normal positionieren
        this.AutoScaleMode = AutoScaleMode.Dpi;
        // With FormBorderStyle None, this colour showing through the 4-pixel padding forms the
        // visible border.
        this.BackColor = System.Drawing.Color.FromArgb(8, 82, 161);
        this.Padding = new Padding(4);
        this.btnMinimize.MouseEnter += new EventHandler(this.BtnMinimize_MouseEnter);
        this.btnMinimize.MouseLeave += new EventHandler(this.BtnMinimize_MouseLeave);
        this.btnMinimize.Click += new EventHandler(this.BtnMinimize_Click);
        this.btnClose.MouseEnter += new EventHandler(this.BtnClose_MouseEnter);
        this.btnClose.MouseLeave += new EventHandler(this.BtnClose_MouseLeave);
        this.btnClose.Click += new EventHandler(this.BtnClose_Click);
        // The form has no system title bar, so dragging is handled on both the title label and its
        // panel.
        this.lblTitle.MouseDown += new MouseEventHandler(this.Title_MouseDown);
        this.lblTitle.MouseMove += new MouseEventHandler(this.Title_MouseMove);
        this.lblTitle.MouseUp += new MouseEventHandler(this.Title_MouseUp);
        this.pnlTitle.MouseDown += new MouseEventHandler(this.Title_MouseDown);
        this.pnlTitle.MouseMove += new MouseEventHandler(this.Title_MouseMove);
        this.pnlTitle.MouseUp += new MouseEventHandler(this.Title_MouseUp);
        this.lnkOnlineHilfe.Click += new EventHandler(this.LnkOnlineHilfe_Click);
        #endregion
        #region setze letzte FormPos

        // Form soll NICHT im Zentrum des Inventor Mainfenster geöffnet werden, sondern da wo es beim letzten Aufruf war.
        bool istImSichtbarKeitsbereichenthalten = false;
        // The last position is reused only if its top-left point lies in some screen's working
        // area. Otherwise the form opens 100 pixels right of and below Inventor's window corner.
        Point sp;
        sp = Properties.Settings.Default.Barcode_LetztePos;
        Rectangle m;
        foreach (Screen s in Screen.AllScreens)
        {
            m = s.WorkingArea;
            if (m.Contains(sp) == true)
            {
                istImSichtbarKeitsbereichenthalten = true;
                break;
            }
        }

        if (istImSichtbarKeitsbereichenthalten == false)
        {
            sp = new Point(_invApp.Left + 100, _invApp.Top + 100);
        }

        Location = sp;
        #endregion
        this.btnMinimize.Visible = false;
        _ = new PaintEditControls(this);
    }

    #region  Fenster verschieben
    private void Title_MouseDown(object sender, MouseEventArgs e)
    {
        _isDragging = true;
        _dragStart = e.Location;
    }

    private void Title_MouseMove(object sender, MouseEventArgs e)
    {
        if (_isDragging)
        {
            // e.Location is relative to the control, so the form moves by the mouse offset from
            // the grab point. Grabbing at (10,5) and moving to (25,8) shifts the form by (15,3).
            this.Location = new Point(this.Location.X - _dragStart.X + e.X, this.Location.Y - _dragStart.Y + e.Y);
            this.Update();
        }
    }

    private void Title_MouseUp(object sender, MouseEventArgs e)
    {
        _isDragging = false;
    }
    #endregion

    #region  Titelleisten-Schaltflächen
    private void BtnMinimize_MouseEnter(object sender, EventArgs e)
    {
        this.btnMinimize.BackColor = SystemColors.GradientActiveCaption;
        this.btnMinimize.ForeColor = Color.DarkRed;
    }

    private void BtnMinimize_MouseLeave(object sender, EventArgs e)
    {
        this.btnMinimize.BackColor = SystemColors.Control;
        this.btnMinimize.ForeColor = SystemColors.ControlText;
    }

    private void BtnMinimize_Click(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Minimized;
    }

    private void BtnClose_MouseEnter(object sender, EventArgs e)
    {
        this.btnClose.ForeColor = Color.White;
        this.btnClose.BackColor = Color.DarkRed;
    }

    private void BtnClose_MouseLeave(object sender, EventArgs e)
    {
        this.btnClose.ForeColor = SystemColors.ControlText;
        this.btnClose.BackColor = SystemColors.Control;
    }

    private void BtnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void LnkOnlineHilfe_Click(object sender, EventArgs e)
    {
        CommonTools.ITHelpManager.OpenHelp(StringTable.hvk(80407));
    }
    #endregion

    #region  Form eingeblendet: Barcode auswählen
    private void FrmBarcodeEdit_Shown(object sender, EventArgs e)
    {
        if (_invApp == null)
        {
            this.Close();
            return;
        }
        this.btnPick.Focus();
        // Lets the form paint before Pick blocks input.
        Application.DoEvents();
        // Picking starts automatically, so the dialog opens straight into selecting a barcode.
        this.btnPick.PerformClick();
    }
    #endregion

    #region auslesen Barcode
    private void BtnPick_Click(object sender, EventArgs e)
    {
        Inventor.View oView = _invApp.ActiveView;
        // Focus goes to the drawing view so the pick receives the clicks there.
        CommonLib.User32DllHelper.SetFocus(oView.HWND);
        Inventor.SketchedSymbol eSketchSymbol = (Inventor.SketchedSymbol)_invApp.CommandManager.Pick(Inventor.SelectionFilterEnum.kDrawingSketchedSymbolFilter, "Barcode wählen");
        // A cancelled pick returns null and keeps the previous pick and field values.
        if (eSketchSymbol != null)
        {
            this.btnPick.Image = Properties.Resources.Pfeilweiss;
            #region Daten aus eSketchSymbol holen
            string s1BarcodeText;
            string s1Formel;
            string s1Typ;
            bool bAlsText;
            string sImageSize;
            float fTextSize;
            // Barcode data is stored as attributes on the symbol definition's sketch.
            BarcodeHelper.AttributeLesen(eSketchSymbol.Definition.Sketch, out s1BarcodeText, out s1Formel, out s1Typ, out bAlsText, out sImageSize, out fTextSize);
            this.txtFormel.Text = s1Formel;
            this.txtBarcodeWert.Text = s1BarcodeText;
            // Formula mode follows from whether a formula is stored.
            this.chkWertAusFormel.Checked = (s1Formel.Length > 0);
            int iTypIndex = cboBarcodeTyp.FindStringExact(s1Typ);
            // An unknown stored type keeps the current combo selection.
            if (iTypIndex >= 0)
                this.cboBarcodeTyp.SelectedIndex = iTypIndex;
            this.chkWertAlsText.Checked = bAlsText;
            string[] sPaced;
            // Size is stored as width and height joined by a separator. Anything other than
            // exactly two parts keeps the current fields.
            sPaced = sImageSize.Split(new[] { StringTable.hvk(90235) }, StringSplitOptions.None);
            if (sPaced.Length == 2)
            {
                this.txtBreite.Text = sPaced[0];
                this.txtHoehe.Text = sPaced[1];
            }
            #endregion
            // BtnSet_Click reads the symbol to replace from this Tag.
            this.btnPick.Tag = eSketchSymbol;
            btnSet.Enabled = true;
        }
    }
    #endregion

    #region  Umschalten der Barcodegenerierung
    private void ChkWertAusFormel_CheckedChanged(object sender, EventArgs e)
    {
        this.txtFormel.Enabled = this.chkWertAusFormel.Checked;
        this.btnWertAnzeigen.Enabled = chkWertAusFormel.Checked;
        // Formula and direct value are exclusive: formula mode disables the value field.
        this.txtBarcodeWert.Enabled = !chkWertAusFormel.Checked;
    }
    #endregion

    #region  Festlegen Eigabe an Formel
    private void TxtFormel_MouseDown(object sender, MouseEventArgs e)
    {
        if (this.txtFormel.Text == IT2023Translate.Translator.Translate("Feld für Platzhalterausdruck - bsp: 5.4 Maße aus p1-p9", 10210))
        {
            this.txtFormel.Font = this.Font;
            this.txtFormel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFormel.Text = "";
        }
    }
    #endregion

    #region  Neuen Wert generieren
    private void BtnWertAnzeigen_Click(object sender, EventArgs e)
    {
        this.txtBarcodeWert.Text = "";
        // An empty result asks whether to put a notice text into the value field instead, and no
        // preview is drawn.
        string s1Wert = CommonTools.Umgebungsvariable.Auflösen(this.txtFormel.Text, _invApp, (Inventor.Document)_invApp.ActiveEditDocument, "");
        if (s1Wert.Length == 0)
        {
            if (MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("Der Inhal: {0}{3}{1} {3}{2}", 10211, this.txtFormel.Text, "") + StringTable.hvk(78499) + IT2023Translate.Translator.Translate(StringTable.hvk(84447), 10212, "", "") + StringTable.hvk(88432) + IT2023Translate.Translator.Translate(StringTable.hvk(88728), 10213, "", ""), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.txtBarcodeWert.Text = IT2023Translate.Translator.Translate("Inhalt wird beim Ausdruck gesetzt!", 10214);
            }
            return;
        }
        this.txtBarcodeWert.Text = s1Wert;
        this.picVorschau.Image = this.KGBarcode();
    }
    #endregion

    #region  Update Vorschaubild
    private void TxtFormel_KeyUp(object sender, KeyEventArgs e)
    {
        // KeyCode ignores modifiers here, while the other fields compare KeyData, so only a plain
        // Enter counts there.
        if (e.KeyCode == Keys.Enter)
        {
            this.picVorschau.Image = KGBarcode();
        }
    }
    #endregion

    #region  Update Vorschaubild
    private void TxtBarcodeWert_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Enter)
        {
            picVorschau.Image = KGBarcode();
        }
    }
    #endregion

    #region  Update Vorschaubild
    private void CboBarcodeTyp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Also fires when Load selects the type, before width and height are filled from settings.
        picVorschau.Image = KGBarcode();
    }
    #endregion

    #region  Eingabe prüfen
    private void TxtBreite_TextChanged(object sender, EventArgs e)
    {
        int iOhneSinn;
        // Only colours the field. Invalid text is kept and passed on as it stands.
        if (int.TryParse(this.txtBreite.Text, out iOhneSinn) == false)
        {
            this.txtBreite.ForeColor = System.Drawing.Color.Red;
        }
        else
        {
            this.txtBreite.ForeColor = this.ForeColor;
        }
    }
    #endregion

    #region  Update Vorschaubild
    private void TxtBreite_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Enter)
        {
            if (int.TryParse(this.txtBreite.Text, out int iOhneSinn))
            {
                // Enter raises the width to at least 26, e.g. "12" becomes "26".
                this.txtBreite.Text = Math.Max(iOhneSinn, 26).ToString();
                picVorschau.Image = KGBarcode();
            }
        }
    }
    #endregion

    #region  Eingabe prüfen
    private void TxtHoehe_TextChanged(object sender, EventArgs e)
    {
        int iOhneSinn;
        if (int.TryParse(this.txtHoehe.Text, out iOhneSinn) == false)
        {
            this.txtHoehe.ForeColor = System.Drawing.Color.Red;
        }
        else
        {
            this.txtHoehe.ForeColor = this.ForeColor;
        }
    }
    #endregion

    #region  Update Vorschaubild
    private void TxtHoehe_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Enter)
        {
            if (int.TryParse(this.txtHoehe.Text, out int iOhneSinn))
            {
                // Enter raises the height to at least 10.
                this.txtHoehe.Text = Math.Max(iOhneSinn, 10).ToString();
                picVorschau.Image = KGBarcode();
            }
        }
    }
    #endregion

    #region  Eingabe prüfen
    private void TxtTextHoehe_TextChanged(object sender, EventArgs e)
    {
        float iOhneSinn;
        if (float.TryParse(this.txtTextHoehe.Text, out iOhneSinn) == false)
        {
            this.txtTextHoehe.ForeColor = System.Drawing.Color.Red;
        }
        else
        {
            this.txtTextHoehe.ForeColor = this.ForeColor;
        }
    }
    #endregion

    #region  Update Vorschaubild
    private void TxtTextHoehe_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Enter)
        {
            if (float.TryParse(this.txtTextHoehe.Text, out float iOhneSinn))
            {
                // Text height is held within 0 to 10, e.g. 12.5 becomes 10 and -1 becomes 0.
                // Parsing uses the current culture's decimal separator.
                iOhneSinn = Math.Max(iOhneSinn, 0.0f);
                iOhneSinn = Math.Min(iOhneSinn, 10f);
                this.txtTextHoehe.Text = iOhneSinn.ToString();
                picVorschau.Image = KGBarcode();
            }
        }
    }
    #endregion
    #region  gebe OBJ-Barcode zurück (benötigt für Dialog)
    /// <summary>
    /// Preview image built from the current fields. BtnSet_Click treats a null result as nothing to
    /// write.
    /// </summary>
    private System.Drawing.Image KGBarcode()
    {
        System.Drawing.Image value = BarcodeHelper.GetBarcodeImage(
            wertAusFormel: this.chkWertAusFormel.Checked,
            formel: this.txtFormel.Text,
            txtData: this.txtBarcodeWert.Text,
            txtBreite: this.txtBreite.Text,
            txtHöhe: this.txtHoehe.Text,
            txtTextH: this.txtTextHoehe.Text,
            codierung: this.cboBarcodeTyp.SelectedItem.ToString(),
            rawDataAnzeigen: this.chkWertAlsText.Checked);
        return value;
    }
    #endregion

    #region  schreibe Sketch

    private void BtnSet_Click(object sender, EventArgs e)
    {
        #region  Fehlerbehandlung
        // All changes go into one transaction so they undo as one step. An exception aborts it.
        Inventor.Transaction eTransactionOut = _invApp.TransactionManager.StartTransaction(_invApp.ActiveDocument, "Barcode: änderung - PRITAZA");
        try
        {
            #region  Änderung
            Inventor.SketchedSymbol eLastBarcode = btnPick.Tag as Inventor.SketchedSymbol;

            // Runs at most once. Each break leaves without changes, and the transaction is still
            // ended.
            while (true)
            {
                if (eLastBarcode == null)
                    break; //ohne begin ende

                System.Drawing.Image barcodeImage = KGBarcode();
                if (barcodeImage == null) break;
                string sType = cboBarcodeTyp.SelectedItem.ToString().Trim();
                string oBarcodeWert;
                string sPlatzhalter;
                if (!this.chkWertAusFormel.Checked)
                {
                    oBarcodeWert = this.txtBarcodeWert.Text.Trim();
                    sPlatzhalter = string.Empty;
                }
                else
                {
                    sPlatzhalter = this.txtFormel.Text.Trim();
                    // In formula mode the value is resolved again now, and the formula is stored
                    // as the placeholder.
                    oBarcodeWert = CommonTools.Umgebungsvariable.Auflösen(sPlatzhalter, _invApp, (Inventor.Document)_invApp.ActiveEditDocument, "");
                }
                bool oTextShow = this.chkWertAlsText.Checked;
                float oHeight;
                // If parsing fails, the height is 0.
                float.TryParse(this.txtTextHoehe.Text, out oHeight);  //Zahl wird bereits in Update auf Bereich ge-prüft.

                Inventor.SketchedSymbolDefinition objSymbDef = BarcodeHelper.CreateOrUpdateSketchedSymbolDef(barcodeImage, sType, oBarcodeWert, sPlatzhalter, oTextShow, oHeight);
                // The position is copied before Delete, because the symbol object is gone
                // afterwards.
                Inventor.Point2d eP = eLastBarcode.Position.Copy();
                eLastBarcode.Delete();
                (_invApp.ActiveDocument as Inventor.DrawingDocument).ActiveSheet.SketchedSymbols.Add(objSymbDef, eP, 0d, 1d);
                break;
            }
            #endregion

            eTransactionOut.End();
        }
        catch (Exception E)
        {
            eTransactionOut.Abort();
            MessageBoxAdv.Show(this, E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
        #region  aktualisiere und Dialog schließen
        // Update and Close also run after an error has been reported.
        _invApp.ActiveDocument.Update();
        while (true)
        {
            this.Close();
            break;
        }
        #endregion
    }
    #endregion


    #region  Aktualisieren aller Barcodes der Zeichnung
    /// <summary>
    /// For each referenced barcode definition with a formula, resolves the formula again. If the
    /// value changed, it builds a new definition and puts it in place of every instance on every
    /// sheet. Each definition uses its own transaction.
    /// </summary>
    public static void UpdateBarcode(Inventor.Application invApp)
    {
        Inventor.DrawingDocument invDoc = ((Inventor.DrawingDocument)invApp.ActiveDocument);
        // The attribute set is the one BarcodeHelper.AttributeSchreiben writes and AttributeLesen reads below.
        System.Collections.IEnumerator barcodes = invDoc.AttributeManager.FindObjects(StringTable.hvk(77886), "ITWeltaZo:Barcode", Type.Missing).GetEnumerator();
        while (barcodes.MoveNext())
        {
            // FindObjects can return other object types carrying the attribute; only definitions
            // are handled.
            if (!(barcodes.Current is Inventor.SketchedSymbolDefinition))
            {
                continue;
            }
            Inventor.Transaction eTransactionOut = invApp.TransactionManager.StartTransaction(invDoc, "Speicheränderung - PRITAZA");
            try
            {
                Inventor.SketchedSymbolDefinition MySketchedSymbolDefinition= (Inventor.SketchedSymbolDefinition)barcodes.Current;
                // Unreferenced definitions are skipped; no sheet shows them.
                if (MySketchedSymbolDefinition.IsReferenced == true)
                {
                    #region Daten aus aktuellem MySketchedSymbolDefinition holen
                    string s1BarcodeText;
                    string s1Formel;
                    string s1Typ;
                    bool bAlsText;
                    string sImageSize;
                    float fTextSize;
                    BarcodeHelper.AttributeLesen(MySketchedSymbolDefinition.Sketch, out s1BarcodeText, out s1Formel, out s1Typ, out bAlsText, out sImageSize, out fTextSize);

                    string[] sPaced;
                    sPaced = sImageSize.Split(new[] { StringTable.hvk(90235) }, StringSplitOptions.None);
                    // A size without exactly two parts is skipped, and its empty transaction is
                    // ended.
                    if (sPaced.Length != 2)
                    {
                        eTransactionOut.End();
                        continue;
                    }
                    #endregion
                    if (s1Formel.Length > 0)
                    {
                        #region  Anzeigeerlaubnis checken
                        // Checked only for documents that have never been saved.
                        if (invDoc.FileSaveCounter == 0)
                        {
                            string[] sError = "Eingabeerlaubnis für Barcode/QRCode - wird vor Form-Stellung und Region mit Sonderzeichen abgefragt".Split('|');
                            for (int i = 0; i < sError.Length; i++)
                            {
                                if (s1Formel.Contains(sError[i]))
                                {
                                    MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), IT2023Translate.Translator.Translate("Anzeige aus Werten von Formel ohne Eingabeerlaubnis!", 12811)
                                        + Environment.NewLine + IT2023Translate.Translator.Translate("Betroffen von folgendem Ausdruck: ", 12812), IT2023Translate.Translator.Translate("Anzeigeerlaubnis für Barcode/QRCode!", 12800), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        #endregion
                        string oBarcodeWert = CommonTools.Umgebungsvariable.Auflösen(s1Formel, invApp, (Inventor.Document)invApp.ActiveEditDocument, "");
                        // An empty value shows a message and returns. Later definitions stay
                        // unprocessed and the final Update is not run.
                        if (oBarcodeWert.Length == 0)
                        {
                            MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle(new IntPtr(invApp.MainFrameHWND)), string.Concat(invDoc.DisplayName, Environment.NewLine, IT2023Translate.Translator.Translate("Symbol: {0}", 10215, MySketchedSymbolDefinition.Name), Environment.NewLine, IT2023Translate.Translator.Translate("Der Inhal der Formel: {0}{1}{2}", 10211, s1Formel), Environment.NewLine, IT2023Translate.Translator.Translate("ergibt einen leeren String!", 10212)), IT2023Translate.Translator.Translate("Barcode Aktualizierung!", 10216), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            eTransactionOut.End();
                            return;
                        }
                        // An unchanged value leaves the definition and its symbols untouched.
                        if (oBarcodeWert != s1BarcodeText)
                        {
                            System.Drawing.Image oChangedBarcodeImage = BarcodeHelper.GetBarcodeImage(
                                wertAusFormel: !string.IsNullOrEmpty(s1Formel),
                                formel: s1Formel,
                                txtData: oBarcodeWert,
                                txtBreite: sPaced[0],
                                txtHöhe: sPaced[1],
                                txtTextH: fTextSize.ToString(),
                                codierung: s1Typ,
                                rawDataAnzeigen: bAlsText);
                            Inventor.SketchedSymbolDefinition barcodeSymbolD = BarcodeHelper.CreateOrUpdateSketchedSymbolDef(oChangedBarcodeImage, s1Typ, oBarcodeWert, s1Formel, wertAlsText: bAlsText, txtSkalierfaktor: fTextSize);

                            #region schreiben von überschriebenen Daten an Barcode mit neuem SketchedSymbolDefinition
                            foreach (Inventor.Sheet eSheet in invDoc.Sheets)
                            {
                                // Symbols are deleted only after the loop, so the collection being
                                // enumerated does not change under it.
                                List<Inventor.SketchedSymbol> eSymbLiDel = new List<Inventor.SketchedSymbol>();
                                foreach (Inventor.SketchedSymbol eS in eSheet.SketchedSymbols)
                                {
                                    if (eS.Definition == MySketchedSymbolDefinition)
                                    {
                                        eSymbLiDel.Add(eS);
                                        // The new instance keeps position and rotation, but its
                                        // scale is set to 1.
                                        eSheet.SketchedSymbols.Add(barcodeSymbolD, eS.Position, eS.Rotation, 1d);
                                    }
                                }
                                foreach(Inventor.SketchedSymbol eDelSymb in eSymbLiDel)
                                {
                                    eDelSymb.Delete();
                                }
                            }
                            #endregion
                        }
                    }
                }
                eTransactionOut.End();
            }
            catch
            {
                // A failure undoes only this definition; the loop goes on with the next.
                eTransactionOut.Abort();
            }
        }
        invApp.ActiveDocument.Update();
    }
    #endregion


    #region  Speichere Neue Barscode-Standards
    /// <summary>
    /// Cancel stores the current fields as defaults for the next opening. Width and height are
    /// stored only when they parse as integers.
    /// </summary>
    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Properties.Settings.Default.Barcode_WertAusFormel = this.chkWertAusFormel.Checked;
        Properties.Settings.Default.Barcode_Formel = this.txtFormel.Text;
        Properties.Settings.Default.Barcode_Wert = this.txtBarcodeWert.Text;
        Properties.Settings.Default.Barcode_Codierung = this.cboBarcodeTyp.SelectedItem.ToString();
        if (int.TryParse(this.txtBreite.Text.Trim(), out int iBreite))
            Properties.Settings.Default.Barcode_Breite = iBreite;
        if (int.TryParse(this.txtHoehe.Text.Trim(), out int iHoehe))
            Properties.Settings.Default.Barcode_Höhe = iHoehe;
        Properties.Settings.Default.Barcode_WertAlsText = this.chkWertAlsText.Checked;
        Properties.Settings.Default.Save();
        this.Close();
    }
    #endregion

    #region  Hilfefenster
    private void FrmBarcodeEdit_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
        CommonTools.ITHelpManager.OpenHelp("ITTranslationsGenerator_Neue_Sprache_anlegen");
    }
    private void FrmBarcodeEdit_HelpButtonClicked(object sender, CancelEventArgs e)
    {
        CommonTools.ITHelpManager.OpenHelp("ITTranslationsGenerator_Einstellungen");
        // Cancel stops the form's help-cursor mode, so the help opens directly.
        e.Cancel = true;
        this.Cursor = Cursors.Default;
    }

    private void BtnHilfe_Click(object sender, EventArgs e)
    {
        CommonTools.ITHelpManager.OpenHelp("ITTranslationsGenerator_Einstellungen");
    }
    #endregion

    #region  Form schließen: Barcode-Position speichern
    private void FrmBarcodeEdit_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Saved on every close, whatever button was used. Load reads it back.
        Properties.Settings.Default.Barcode_LetztePos = this.Location;
        Properties.Settings.Default.Save();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBarcodeEdit));
        this.chkWertAusFormel = new CheckBox();
        this.btnWertAnzeigen = new Button();
        this.txtFormel = new TextBox();
        this.btnCancel = new Button();
        this.chkWertAlsText = new CheckBox();
        this.lblInhaltstext = new Label();
        this.lblBarcodeTyp = new Label();
        this.grpBarcodeOutput = new GroupBox();
        this.txtBreite = new TextBox();
        this.lblBreite = new Label();
        this.lblHoehe = new Label();
        this.txtHoehe = new TextBox();
        this.lblMal = new Label();
        this.cboBarcodeTyp = new ComboBox();
        this.txtBarcodeWert = new TextBox();
        this.btnSet = new Button();
        this.btnPick = new Button();
        this.pnlContent = new Panel();
        this.pnlButtons = new Panel();
        this.pnlTitle = new Panel();
        this.lblHint = new Label();
        this.btnMinimize = new Button();
        this.btnClose = new Button();
        this.lblTitle = new Label();
        this.lnkOnlineHilfe = new LinkLabel();
        this.lblPlatzhalter = new Label();
        this.btnHilfe = new Button();
        this.tlpContent = new TableLayoutPanel();
        this.flpButtons = new FlowLayoutPanel();
        this.picVorschau = new PictureBox();
        this.flpTextHoehe = new FlowLayoutPanel();
        this.lblTextHoehe = new Label();
        this.txtTextHoehe = new TextBox();
        this.grpBarcodeOutput.SuspendLayout();
        this.pnlTitle.SuspendLayout();
        this.pnlButtons.SuspendLayout();
        this.flpButtons.SuspendLayout();
        this.pnlContent.SuspendLayout();
        this.tlpContent.SuspendLayout();
        ((ISupportInitialize)this.picVorschau).BeginInit();
        this.flpTextHoehe.SuspendLayout();
        this.SuspendLayout();
        //
        // chkWertAusFormel
        //
        this.chkWertAusFormel.AutoSize = true;
        this.chkWertAusFormel.Location = new System.Drawing.Point(37, 45);
        this.chkWertAusFormel.Margin = new Padding(3, 9, 3, 3);
        this.chkWertAusFormel.Name = "chkWertAusFormel";
        this.chkWertAusFormel.Size = new System.Drawing.Size(113, 17);
        this.chkWertAusFormel.TabIndex = 2;
        this.chkWertAusFormel.Text = "Wert aus Formel";
        this.chkWertAusFormel.UseVisualStyleBackColor = true;
        this.chkWertAusFormel.CheckedChanged += this.ChkWertAusFormel_CheckedChanged;
        //
        // btnWertAnzeigen
        //
        this.btnWertAnzeigen.Enabled = false;
        this.btnWertAnzeigen.Location = new System.Drawing.Point(37, 96);
        this.btnWertAnzeigen.Name = "btnWertAnzeigen";
        this.btnWertAnzeigen.Size = new System.Drawing.Size(83, 23);
        this.btnWertAnzeigen.TabIndex = 4;
        this.btnWertAnzeigen.Text = "Wert anzeigen";
        this.btnWertAnzeigen.UseVisualStyleBackColor = true;
        this.btnWertAnzeigen.Click += this.BtnWertAnzeigen_Click;
        //
        // txtFormel
        //
        this.tlpContent.SetColumnSpan(this.txtFormel, 2);
        this.txtFormel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
        this.txtFormel.Enabled = false;
        this.txtFormel.Location = new System.Drawing.Point(37, 68);
        this.txtFormel.Name = "txtFormel";
        this.txtFormel.Size = new System.Drawing.Size(322, 22);
        this.txtFormel.TabIndex = 3;
        this.txtFormel.KeyUp += this.TxtFormel_KeyUp;
        this.txtFormel.MouseDown += this.TxtFormel_MouseDown;
        //
        // btnCancel
        //
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(390, 3);
        this.btnCancel.Margin = new Padding(8, 3, 3, 3);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 1;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += this.BtnCancel_Click;
        //
        // chkWertAlsText
        //
        this.chkWertAlsText.AutoSize = true;
        this.chkWertAlsText.Location = new System.Drawing.Point(37, 178);
        this.chkWertAlsText.Name = "chkWertAlsText";
        this.chkWertAlsText.Size = new System.Drawing.Size(145, 17);
        this.chkWertAlsText.TabIndex = 7;
        this.chkWertAlsText.Text = "Wert unter Barcode zeigen";
        this.chkWertAlsText.UseVisualStyleBackColor = true;
        //
        // lblInhaltstext
        //
        this.lblInhaltstext.AutoSize = true;
        this.lblInhaltstext.Location = new System.Drawing.Point(37, 131);
        this.lblInhaltstext.Margin = new Padding(3, 9, 3, 3);
        this.lblInhaltstext.Name = "lblInhaltstext";
        this.lblInhaltstext.Size = new System.Drawing.Size(117, 13);
        this.lblInhaltstext.TabIndex = 5;
        this.lblInhaltstext.Text = "Inhaltstext des Barcode";
        //
        // lblBarcodeTyp
        //
        this.lblBarcodeTyp.AutoSize = true;
        this.lblBarcodeTyp.Location = new System.Drawing.Point(37, 214);
        this.lblBarcodeTyp.Margin = new Padding(3, 9, 3, 3);
        this.lblBarcodeTyp.Name = "lblBarcodeTyp";
        this.lblBarcodeTyp.Size = new System.Drawing.Size(64, 13);
        this.lblBarcodeTyp.TabIndex = 8;
        this.lblBarcodeTyp.Text = "Barcode-Typ";
        //
        // grpBarcodeOutput
        //
        this.grpBarcodeOutput.Anchor = AnchorStyles.Top;
        this.grpBarcodeOutput.Controls.Add(this.txtBreite);
        this.grpBarcodeOutput.Controls.Add(this.lblBreite);
        this.grpBarcodeOutput.Controls.Add(this.lblHoehe);
        this.grpBarcodeOutput.Controls.Add(this.txtHoehe);
        this.grpBarcodeOutput.Controls.Add(this.lblMal);
        this.grpBarcodeOutput.Location = new System.Drawing.Point(371, 9);
        this.grpBarcodeOutput.Margin = new Padding(9,9,9,9);
        this.grpBarcodeOutput.Name = "grpBarcodeOutput";
        this.tlpContent.SetRowSpan(this.grpBarcodeOutput, 4);
        this.grpBarcodeOutput.Size = new System.Drawing.Size(119, 79);
        this.grpBarcodeOutput.TabIndex = 10;
        this.grpBarcodeOutput.TabStop = false;
        this.grpBarcodeOutput.Text = "Barcode-Output";
        //
        // txtBreite
        //
        this.txtBreite.Location = new System.Drawing.Point(9, 42);
        this.txtBreite.Name = "txtBreite";
        this.txtBreite.Size = new System.Drawing.Size(35, 22);
        this.txtBreite.TabIndex = 2;
        this.txtBreite.TextChanged += this.TxtBreite_TextChanged;
        this.txtBreite.KeyUp += this.TxtBreite_KeyUp;
        //
        // lblBreite
        //
        this.lblBreite.AutoSize = true;
        this.lblBreite.Location = new System.Drawing.Point(6, 22);
        this.lblBreite.Margin = new System.Windows.Forms.Padding(3,4,3,4);
        this.lblBreite.Name = "lblBreite";
        this.lblBreite.Size = new System.Drawing.Size(36, 13);
        this.lblBreite.TabIndex = 0;
        this.lblBreite.Text = "Breite";
        //
        // lblHoehe
        //
        this.lblHoehe.AutoSize = true;
        this.lblHoehe.Location = new System.Drawing.Point(75, 22);
        this.lblHoehe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.lblHoehe.Name = "lblHoehe";
        this.lblHoehe.Size = new System.Drawing.Size(35, 13);
        this.lblHoehe.TabIndex = 1;
        this.lblHoehe.Text = "Höhe";
        //
        // txtHoehe
        //
        this.txtHoehe.Location = new System.Drawing.Point(78, 42);
        this.txtHoehe.Name = "txtHoehe";
        this.txtHoehe.Size = new System.Drawing.Size(35, 22);
        this.txtHoehe.TabIndex = 4;
        this.txtHoehe.TextChanged += this.TxtHoehe_TextChanged;
        this.txtHoehe.KeyUp += this.TxtHoehe_KeyUp;
        //
        // lblMal
        //
        this.lblMal.AutoSize = true;
        this.lblMal.Location = new System.Drawing.Point(55, 45);
        this.lblMal.Name = "lblMal";
        this.lblMal.Size = new System.Drawing.Size(12, 13);
        this.lblMal.TabIndex = 3;
        this.lblMal.Text = "x";
        //
        // cboBarcodeTyp
        //
        this.cboBarcodeTyp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
        this.cboBarcodeTyp.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboBarcodeTyp.FormattingEnabled = true;
        this.cboBarcodeTyp.Location = new System.Drawing.Point(37, 233);
        this.cboBarcodeTyp.Name = "cboBarcodeTyp";
        this.cboBarcodeTyp.Size = new System.Drawing.Size(158, 21);
        this.cboBarcodeTyp.TabIndex = 9;
        this.cboBarcodeTyp.SelectedIndexChanged += this.CboBarcodeTyp_SelectedIndexChanged;
        //
        // txtBarcodeWert
        //
        this.txtBarcodeWert.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
        this.tlpContent.SetColumnSpan(this.txtBarcodeWert, 2);
        this.txtBarcodeWert.Location = new System.Drawing.Point(37, 150);
        this.txtBarcodeWert.Name = "txtBarcodeWert";
        this.txtBarcodeWert.Size = new System.Drawing.Size(322, 22);
        this.txtBarcodeWert.TabIndex = 6;
        this.txtBarcodeWert.KeyUp += this.TxtBarcodeWert_KeyUp;
        //
        // btnSet
        //
        this.btnSet.Enabled = false;
        this.btnSet.Location = new System.Drawing.Point(293, 3);
        this.btnSet.Margin = new Padding(8, 3, 3, 3);
        this.btnSet.Name = "btnSet";
        this.btnSet.Size = new System.Drawing.Size(86, 23);
        this.btnSet.TabIndex = 0;
        this.btnSet.Text = "Set";
        this.btnSet.UseVisualStyleBackColor = true;
        this.btnSet.Click += this.BtnSet_Click;
        //
        // btnPick
        //
        this.btnPick.AutoSize = true;
        this.btnPick.Image = Properties.Resources.Pfeilrot;
        this.btnPick.Location = new System.Drawing.Point(3, 3);
        this.btnPick.Name = "btnPick";
        this.btnPick.Size = new System.Drawing.Size(28, 30);
        this.btnPick.TabIndex = 0;
        this.btnPick.UseVisualStyleBackColor = true;
        this.btnPick.Click += this.BtnPick_Click;
        //
        // pnlContent
        //
        this.pnlContent.BackColor = System.Drawing.SystemColors.Window;
        this.pnlContent.Controls.Add(this.tlpContent);
        this.pnlContent.Dock = DockStyle.Fill;
        this.pnlContent.Location = new System.Drawing.Point(0, 69);
        this.pnlContent.Name = "pnlContent";
        this.pnlContent.Padding = new Padding(3);
        this.pnlContent.Size = new System.Drawing.Size(506, 267);
        this.pnlContent.TabIndex = 0;
        //
        // pnlButtons
        //
        this.pnlButtons.BackColor = System.Drawing.SystemColors.Control;
        this.pnlButtons.Controls.Add(this.flpButtons);
        this.pnlButtons.Dock = DockStyle.Bottom;
        this.pnlButtons.Location = new System.Drawing.Point(0, 336);
        this.pnlButtons.Name = "pnlButtons";
        this.pnlButtons.Size = new System.Drawing.Size(506, 47);
        this.pnlButtons.TabIndex = 1;
        //
        // pnlTitle
        //
        this.pnlTitle.BackColor = System.Drawing.SystemColors.Control;
        this.pnlTitle.Controls.Add(this.lblHint);
        this.pnlTitle.Controls.Add(this.btnMinimize);
        this.pnlTitle.Controls.Add(this.btnClose);
        this.pnlTitle.Controls.Add(this.lblTitle);
        this.pnlTitle.Controls.Add(this.lnkOnlineHilfe);
        this.pnlTitle.Dock = DockStyle.Top;
        this.pnlTitle.Location = new System.Drawing.Point(0, 0);
        this.pnlTitle.Name = "pnlTitle";
        this.pnlTitle.Size = new System.Drawing.Size(506, 69);
        this.pnlTitle.TabIndex = 2;
        //
        // lblHint
        //
        this.lblHint.AutoSize = true;
        this.lblHint.Location = new System.Drawing.Point(13, 43);
        this.lblHint.Name = "lblHint";
        this.lblHint.Size = new System.Drawing.Size(104, 13);
        this.lblHint.TabIndex = 2;
        this.lblHint.Text = "Hint/Anzeigevorgabe";
        //
        // btnMinimize
        //
        this.btnMinimize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.btnMinimize.BackColor = SystemColors.Control;
        this.btnMinimize.FlatAppearance.BorderSize = 0;
        this.btnMinimize.FlatStyle = FlatStyle.Flat;
        this.btnMinimize.Font = new System.Drawing.Font("Wingdings", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btnMinimize.Location = new System.Drawing.Point(452, 3);
        this.btnMinimize.Name = "btnMinimize";
        this.btnMinimize.Size = new System.Drawing.Size(24, 24);
        this.btnMinimize.TabIndex = 0;
        this.btnMinimize.Text = "0";
        this.btnMinimize.UseVisualStyleBackColor = false;
        //
        // btnClose
        //
        this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.FlatAppearance.BorderSize = 0;
        this.btnClose.FlatStyle = FlatStyle.Flat;
        this.btnClose.Font = new System.Drawing.Font("Wingdings", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Location = new System.Drawing.Point(479, 3);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(24, 24);
        this.btnClose.TabIndex = 4;
        this.btnClose.Text = "r";
        this.btnClose.UseVisualStyleBackColor = true;
        //
        // lblTitle
        //
        this.lblTitle.AutoSize = true;
        this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.ForeColor = Color.FromArgb(8,82,161);
        this.lblTitle.Location = new System.Drawing.Point(3, 9);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(397, 30);
        this.lblTitle.TabIndex = 1;
        this.lblTitle.Text = "Neue Barcode-Einstellungen";
        //
        // lnkOnlineHilfe
        //
        this.lnkOnlineHilfe.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.lnkOnlineHilfe.AutoSize = true;
        this.lnkOnlineHilfe.Location = new System.Drawing.Point(368, 43);
        this.lnkOnlineHilfe.Name = "lnkOnlineHilfe";
        this.lnkOnlineHilfe.Size = new System.Drawing.Size(126, 13);
        this.lnkOnlineHilfe.TabIndex = 3;
        this.lnkOnlineHilfe.TabStop = true;
        this.lnkOnlineHilfe.Text = "Online Hilfe zum Inputwert";
        //
        // lblPlatzhalter
        //
        this.lblPlatzhalter.Anchor = AnchorStyles.Left;
        this.lblPlatzhalter.AutoSize = true;
        this.lblPlatzhalter.Location = new System.Drawing.Point(37, 11);
        this.lblPlatzhalter.Name = "lblPlatzhalter";
        this.lblPlatzhalter.Size = new System.Drawing.Size(143, 13);
        this.lblPlatzhalter.TabIndex = 1;
        this.lblPlatzhalter.Text = "Barcode- und QRCode-Platzhalter";
        //
        // btnHilfe
        //
        this.btnHilfe.Image = Properties.Resources.Hilfe16;
        this.btnHilfe.Location = new System.Drawing.Point(258, 3);
        this.btnHilfe.Margin = new Padding(8, 3, 3, 3);
        this.btnHilfe.Name = "btnHilfe";
        this.btnHilfe.Size = new System.Drawing.Size(24, 24);
        this.btnHilfe.TabIndex = 50;
        this.btnHilfe.UseVisualStyleBackColor = true;
        this.btnHilfe.Click += this.BtnHilfe_Click;
        //
        // flpButtons
        //
        this.flpButtons.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.flpButtons.Controls.Add(this.btnCancel);
        this.flpButtons.Controls.Add(this.btnSet);
        this.flpButtons.Controls.Add(this.btnHilfe);
        this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
        this.flpButtons.Location = new System.Drawing.Point(26, 3);
        this.flpButtons.Name = "flpButtons";
        this.flpButtons.Size = new System.Drawing.Size(468, 41);
        this.flpButtons.TabIndex = 51;
        //
        // tlpContent
        //
        this.tlpContent.ColumnCount = 4;
        this.tlpContent.ColumnStyles.Add(new ColumnStyle());
        this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tlpContent.ColumnStyles.Add(new ColumnStyle());
        this.tlpContent.Controls.Add(this.lblInhaltstext, 1, 4);
        this.tlpContent.Controls.Add(this.btnWertAnzeigen, 1, 3);
        this.tlpContent.Controls.Add(this.lblBarcodeTyp, 1, 7);
        this.tlpContent.Controls.Add(this.txtFormel, 1, 2);
        this.tlpContent.Controls.Add(this.cboBarcodeTyp, 1, 8);
        this.tlpContent.Controls.Add(this.chkWertAusFormel, 1, 1);
        this.tlpContent.Controls.Add(this.txtBarcodeWert, 1, 5);
        this.tlpContent.Controls.Add(this.btnPick, 0, 0);
        this.tlpContent.Controls.Add(this.grpBarcodeOutput, 3, 0);
        this.tlpContent.Controls.Add(this.flpTextHoehe, 2, 6);
        this.tlpContent.Controls.Add(this.lblPlatzhalter, 1, 0);
        this.tlpContent.Controls.Add(this.chkWertAlsText, 1, 6);
        this.tlpContent.Controls.Add(this.picVorschau, 3, 4);
        this.tlpContent.Dock = DockStyle.Fill;
        this.tlpContent.Location = new System.Drawing.Point(3, 3);
        this.tlpContent.Name = "tlpContent";
        this.tlpContent.RowCount = 9;
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle());
        this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tlpContent.Size = new System.Drawing.Size(500, 261);
        this.tlpContent.TabIndex = 11;
        //
        // picVorschau
        //
        this.picVorschau.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
        this.tlpContent.SetRowSpan(this.picVorschau, 5);
        this.picVorschau.Location = new System.Drawing.Point(371, 131);
        this.picVorschau.Margin = new Padding(9);
        this.picVorschau.Name = "picVorschau";
        this.picVorschau.Size = new System.Drawing.Size(120, 121);
        this.picVorschau.SizeMode = PictureBoxSizeMode.Zoom;
        this.picVorschau.TabIndex = 11;
        this.picVorschau.TabStop = false;
        //
        // flpTextHoehe
        //
        this.flpTextHoehe.Margin = new Padding(0);
        this.flpTextHoehe.Name = "flpTextHoehe";
        this.flpTextHoehe.Size = new System.Drawing.Size(164, 30);
        this.flpTextHoehe.TabIndex = 13;
        this.flpTextHoehe.Controls.Add(this.lblTextHoehe);
        this.flpTextHoehe.Controls.Add(this.txtTextHoehe);
        this.flpTextHoehe.Location = new System.Drawing.Point(198, 175);
        //
        // lblTextHoehe
        //
        this.lblTextHoehe.AutoSize = true;
        this.lblTextHoehe.Location = new System.Drawing.Point(3, 5);
        this.lblTextHoehe.Margin = new Padding(3, 5, 3, 0);
        this.lblTextHoehe.Name = "lblTextHoehe";
        this.lblTextHoehe.Size = new System.Drawing.Size(46, 13);
        this.lblTextHoehe.TabIndex = 0;
        this.lblTextHoehe.Text = "Größe in";
        //
        // txtTextHoehe
        //
        this.txtTextHoehe.Location = new System.Drawing.Point(55, 2);
        this.txtTextHoehe.Margin = new Padding(3, 2, 3, 3);
        this.txtTextHoehe.Name = "txtTextHoehe";
        this.txtTextHoehe.Size = new System.Drawing.Size(35, 22);
        this.txtTextHoehe.TabIndex = 2;
        this.txtTextHoehe.Text = "2";
        this.txtTextHoehe.TextChanged += this.TxtTextHoehe_TextChanged;
        this.txtTextHoehe.KeyUp += this.TxtTextHoehe_KeyUp;
        //
        // FrmBarcodeEdit
        //
        this.AcceptButton = this.btnSet;
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(506, 383);
        this.Controls.Add(this.pnlContent);
        this.Controls.Add(this.pnlButtons);
        this.Controls.Add(this.pnlTitle);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = FormBorderStyle.None;
        this.HelpButton = true;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmBarcodeEdit";
        this.SizeGripStyle = SizeGripStyle.Show;
        this.Text = "Edit Barcode";
        this.HelpButtonClicked += this.FrmBarcodeEdit_HelpButtonClicked;
        this.FormClosing += this.FrmBarcodeEdit_FormClosing;
        this.Load += this.FrmBarcodeEdit_Load;
        this.Shown += this.FrmBarcodeEdit_Shown;
        this.HelpRequested += this.FrmBarcodeEdit_HelpRequested;
        this.grpBarcodeOutput.ResumeLayout(false);
        this.grpBarcodeOutput.PerformLayout();
        this.pnlTitle.ResumeLayout(false);
        this.pnlTitle.PerformLayout();
        this.pnlButtons.ResumeLayout(false);
        this.flpButtons.ResumeLayout(false);
        this.pnlContent.ResumeLayout(false);
        this.tlpContent.ResumeLayout(false);
        this.tlpContent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picVorschau)).EndInit();
        this.flpTextHoehe.ResumeLayout(false);
        this.flpTextHoehe.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
