/*
 * A configuration tile where the user names a printer setup, picks an installed printer, one of
 * its paper sizes and one of three fixed formats. The entered name is built into the Name of the
 * tile and of its input controls, so each tile's settings carry that name as a prefix. The
 * constructor sets up texts and naming, Load fills the printer list in the background and restores
 * selections kept in Tag, and picking a printer fills the paper sizes and raises Loaded. The
 * isPlaceholder flag is shared by the name box's focus, text and validation handlers.
 */
using CommonTools.CustomControls;

using IT2023Translate;

using System.Drawing;

using System.Windows.Forms;

using Syncfusion.Windows.Forms.Tools;

using System.ComponentModel;
using System.Drawing.Printing;

namespace FendaDor.UserControls;

/// <summary>
/// Kachel zur Festlegung eines Druckers mit Papierformat und Format.
/// Die Namen der Steuerelemente werden aus dem übergebenen Format bzw. dem eingegebenen Druckernamen gebildet.
/// </summary>
public class DruckerKachelBenDef : ConfigurationBaseControl
{
    /// <summary>
    /// Built from the format with every "*" removed, e.g. "A*" gives "DruckerA"; the constructor
    /// then overwrites base.Name with "Drucker" plus the unmodified format when the format is
    /// non-empty.
    /// </summary>
    private string druckerName;

    /// <summary>
    /// Set in Load from the tile's grandparent control.
    /// </summary>
    private ConfigurationBaseControl? parentControl;

    private readonly IContainer? components;

    private CheckBoxAdv chbx_Standard;
    private CheckBoxAdv rbtn_DeliveryNote;
    private CheckBoxAdv rbtn_doRequest;
    private TableLayoutPanel p_anzahl;
    private Label lbl_Drucker;
    private ComboBox cmbxFormat;
    private Label lbl_Format;
    private Label lbl_Papierformat;
    private ComboBox cmbxDrucker;
    private ComboBox cmbx_Papierformat;
    private LabelH2 txbOnPrinter;
    private TextBoxExt btnChecker;
    private Label lbl_varianz;
    private Label lbl_selDelete;
    public Button BTN_Delete;
    private Label lbl_durchNachdruck;
    private TableLayoutPanel p_Nachdruck;
    private Label lbl_Nachdruck;
    private NumericUpDownExt nudNacSTL;
    private NumericUpDownExt nudVorschuback;
    private Label lblNachdruck;

    public event EventHandler? DeleteClick;

    public event EventHandler? Loaded;

    /// <summary>
    /// True while the name box still shows the gray italic hint text; cleared on the box's first
    /// focus or when the constructor receives a non-empty format.
    /// </summary>
    private bool isPlaceholder = true;

    public DruckerKachelBenDef(string format)
    {
        InitializeComponent();
        lbl_Nachdruck.Text = Translator.Translate("(+/-)", 1540, "", "");
        lbl_varianz.Text = Translator.Translate("Anzahl", 1541, "", "");
        lbl_selDelete.Text = Translator.Translate("var. +/-", 1542, "", "");
        lblNachdruck.Text = Translator.Translate("(+/-)", 1543, "", "");
        lbl_durchNachdruck.Text = Translator.Translate("durch Nachdruck nach ST-Listen", 1544, "", "");
        chbx_Standard.Text = Translator.Translate("als neuen Standard übernehmen", 1545, "", "");
        rbtn_DeliveryNote.Text = Translator.Translate("automatischen Lieferschein erstellen", 1546, "", "");
        rbtn_doRequest.Text = Translator.Translate("Anfrage drucken", 1547, "", "");
        lbl_Drucker.Text = Translator.Translate("Drucker", 1548, "", "");
        lbl_Format.Text = Translator.Translate("Format:", 1549, "", "");
        lbl_Papierformat.Text = Translator.Translate("Papierform.", 1550, "", "");
        txbOnPrinter.HeaderText = Translator.Translate("Drucker", 1551, "", "");

        // With an empty format the tile keeps the Name "Drucker", its designer child names and the
        // placeholder hint.
        druckerName = "Drucker" + format.Replace("*", "");
        base.Name = druckerName;
        if (!string.IsNullOrEmpty(format))
        {
            base.Name = "Drucker" + format;
            btnChecker.Text = format;
            // Copying the header's first child's color and font makes the preset name look like
            // entered text rather than the silver italic hint.
            btnChecker.ForeColor = txbOnPrinter.Controls[0].ForeColor;
            btnChecker.Font = txbOnPrinter.Controls[0].Font;
            cmbxDrucker.Name = "Drucker" + format + "DruckerAuswahl";
            cmbx_Papierformat.Name = "Drucker" + format + "Papierformat";
            rbtn_doRequest.Name = "Drucker" + format + "Anfrage";
            rbtn_DeliveryNote.Name = "Drucker" + format + "Lieferschein";
            chbx_Standard.Name = "Drucker" + format + "Standard";
            cmbxFormat.Name = "Drucker" + format + "Format";
            isPlaceholder = false;
        }
        // The format list is always these three translated entries; Load later selects one by
        // exact text from the combo box's Tag.
        cmbxFormat.Items.Clear();
        cmbxFormat.Items.Add(Translator.Translate("Format1", 1527, "", ""));
        cmbxFormat.Items.Add(Translator.Translate("Format2", 1528, "", ""));
        cmbxFormat.Items.Add(Translator.Translate("Format3", 1529, "", ""));
    }

    private async void DruckerKachelBenDef_Load(object? sender, EventArgs e)
    {
        // The tile must sit two levels below a ConfigurationBaseControl, and its ChangeManager
        // gets DisableContentChanged set before the combo boxes are filled.
        parentControl = Parent.Parent as ConfigurationBaseControl;
        parentControl.ChangeManager.DisableContentChanged = true;
        List<string> list = new List<string>();
        // The printer list is gathered on the thread pool and read only after the await has
        // finished.
        await Task.Run(() =>
        {
            foreach (string item in PrinterSettings.InstalledPrinters)
            {
                list.Add(item);
            }
        });
        // Filling runs on the UI thread; Tag holds the saved display text, and FindStringExact
        // yields -1 when it is absent, leaving nothing selected. Setting the printer index
        // triggers the paper size loading.
        BeginInvoke(new Action(() =>
        {
            cmbxDrucker.Items.AddRange(list.ToArray());
            if (cmbxDrucker.Tag is string val2)
            {
                cmbxDrucker.SelectedIndex = cmbxDrucker.FindStringExact(val2);
            }
            if (cmbxFormat.Tag is string val3)
            {
                cmbxFormat.SelectedIndex = cmbxFormat.FindStringExact(val3);
            }
        }));
    }

    /// <summary>
    /// The first focus removes the hint so the user starts from an empty box.
    /// </summary>
    private void btnChecker_Enter(object? sender, EventArgs e)
    {
        if (isPlaceholder)
        {
            isPlaceholder = false;
            btnChecker.Text = string.Empty;
        }
    }

    /// <summary>
    /// Non-empty text gets the header's normal style; emptied text turns silver italic again while
    /// isPlaceholder stays false, so italic marks an empty name from here on.
    /// </summary>
    private void btnChecker_TextChanged(object? sender, EventArgs e)
    {
        if (isPlaceholder)
        {
            return;
        }
        if (btnChecker.TextLength > 0)
        {
            btnChecker.ForeColor = txbOnPrinter.Controls[0].ForeColor;
            btnChecker.Font = txbOnPrinter.Controls[0].Font;
            return;
        }
        btnChecker.ForeColor = Color.Silver;
        btnChecker.Font = new Font(btnChecker.Font, FontStyle.Italic);
    }

    /// <summary>
    /// Italic means the box is empty or unchanged, so only a real name renames the controls; e.g.
    /// "Büro" gives "DruckerBüro", "DruckerBüroDruckerAuswahl" and so on, replacing earlier names.
    /// </summary>
    private void btnChecker_Leave(object? sender, EventArgs e)
    {
        if (!btnChecker.Font.Italic)
        {
            string name = btnChecker.Text;
            base.Name = "Drucker" + name;
            cmbxDrucker.Name = "Drucker" + name + "DruckerAuswahl";
            cmbx_Papierformat.Name = "Drucker" + name + "Papierformat";
            rbtn_doRequest.Name = "Drucker" + name + "Anfrage";
            rbtn_DeliveryNote.Name = "Drucker" + name + "Lieferschein";
            chbx_Standard.Name = "Drucker" + name + "Standard";
            cmbxFormat.Name = "Drucker" + name + "Format";
        }
    }

    /// <summary>
    /// The paper list is cleared for every selection, and refilled only when the chosen printer is
    /// valid.
    /// </summary>
    private async void cmbxDrucker_SelectedIndexChanged(object? sender, EventArgs e)
    {
        if (cmbxDrucker.SelectedIndex > -1)
        {
            PrinterSettings val = new PrinterSettings();
            val.PrinterName = cmbxDrucker.SelectedItem.ToString();
            cmbx_Papierformat.Items.Clear();
            if (val.IsValid)
            {
                List<string> val2 = new List<string>();
                await Task.Run(() =>
                {
                    foreach (PaperSize item in val.PaperSizes)
                    {
                        // Only sizes whose Kind is a defined enum value are kept; the translated
                        // custom entry and the fixed size names are then appended after them.
                        if (Enum.IsDefined(item.Kind.GetType(), item.Kind))
                        {
                            val2.Add(item.PaperName);
                        }
                    }
                    val2.Add(Translator.Translate("Benutzerdefiniert", 1530, "", ""));
                    val2.Add("A4");
                    val2.Add("A3");
                    val2.Add("A4 (klein)");
                    val2.Add("A5");
                    val2.Add("A6");
                    val2.Add("B4");
                    val2.Add("B5");
                    val2.Add("RA4");
                });
                cmbx_Papierformat.Items.AddRange(val2.ToArray());
                foreach (string item2 in cmbx_Papierformat.Items)
                {
                    // The drop-down grows to the widest entry plus a scroll bar width, and never
                    // shrinks.
                    cmbx_Papierformat.DropDownWidth = Math.Max(cmbx_Papierformat.DropDownWidth, TextRenderer.MeasureText(item2, cmbx_Papierformat.Font).Width + SystemInformation.VerticalScrollBarWidth);
                }
                // Loaded fires only after a valid printer's list has been filled.
                Loaded(this, EventArgs.Empty);
            }
            if (cmbx_Papierformat.Tag is string val3 && cmbx_Papierformat.Items.Count > 0)
            {
                // An unknown saved size falls back to the first entry: FindStringExact returns -1,
                // and Math.Max turns that into 0.
                cmbx_Papierformat.SelectedIndex = Math.Max(0, cmbx_Papierformat.FindStringExact(val3));
            }
        }
    }

    private void cmbx_Papierformat_SelectedIndexChanged(object? sender, EventArgs e)
    {
    }

    /// <summary>
    /// Hovering shows the delete button in white on dark red; MouseLeave restores system colors.
    /// </summary>
    private void BTN_Delete_MouseEnter(object? sender, EventArgs e)
    {
        BTN_Delete.ForeColor = Color.White;
        BTN_Delete.BackColor = Color.DarkRed;
    }

    private void BTN_Delete_MouseLeave(object? sender, EventArgs e)
    {
        BTN_Delete.ForeColor = SystemColors.ControlText;
        BTN_Delete.BackColor = SystemColors.Control;
    }

    /// <summary>
    /// The host does the removal through DeleteClick; the tile itself stays as it is.
    /// </summary>
    private void BTN_Delete_Click(object? sender, EventArgs e)
    {
        DeleteClick(this, EventArgs.Empty);
    }

    /// <summary>
    /// Every missing item adds its own message, joined by CRLF; e.g. no printer and no format gives
    /// two lines and false. True only with no messages.
    /// </summary>
    public bool IsCompletlyFilledIn(out string message)
    {
        message = string.Empty;
        List<string> fehler = new List<string>();
        // An empty field and the untouched placeholder text both count as missing here.
        if (btnChecker.TextLength == 0 || isPlaceholder)
        {
            fehler.Add(Translator.Translate("Bitte einen Namen eingeben.", 1552, "", ""));
        }
        if (cmbxDrucker.SelectedIndex == -1)
        {
            fehler.Add(Translator.Translate("Bitte einen Drucker auswählen.", 1553, "", ""));
        }
        if (cmbx_Papierformat.SelectedIndex == -1)
        {
            fehler.Add(Translator.Translate("Bitte ein Papierformat auswählen.", 1554, "", ""));
        }
        if (cmbxFormat.SelectedIndex == -1)
        {
            fehler.Add(Translator.Translate("Bitte ein Format auswählen.", 1555, "", ""));
        }
        message = string.Join("\r\n", fehler);
        return fehler.Count == 0;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: default names like "Drucker_..." are later replaced by the naming in the
    /// constructor and btnChecker_Leave, and the name box starts with the silver italic hint that
    /// matches isPlaceholder being true.
    /// </summary>
    private void InitializeComponent()
    {
        chbx_Standard = new CheckBoxAdv();
        rbtn_DeliveryNote = new CheckBoxAdv();
        rbtn_doRequest = new CheckBoxAdv();
        p_anzahl = new TableLayoutPanel();
        lbl_Drucker = new Label();
        cmbxFormat = new ComboBox();
        lbl_Format = new Label();
        lbl_Papierformat = new Label();
        cmbxDrucker = new ComboBox();
        cmbx_Papierformat = new ComboBox();
        txbOnPrinter = new LabelH2();
        btnChecker = new TextBoxExt();
        lbl_varianz = new Label();
        lbl_selDelete = new Label();
        BTN_Delete = new Button();
        lbl_durchNachdruck = new Label();
        p_Nachdruck = new TableLayoutPanel();
        lbl_Nachdruck = new Label();
        nudNacSTL = new NumericUpDownExt();
        nudVorschuback = new NumericUpDownExt();
        lblNachdruck = new Label();
        ((System.ComponentModel.ISupportInitialize)chbx_Standard).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rbtn_DeliveryNote).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rbtn_doRequest).BeginInit();
        p_anzahl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)btnChecker).BeginInit();
        p_Nachdruck.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)nudNacSTL).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nudVorschuback).BeginInit();
        SuspendLayout();
        BTN_Delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        BTN_Delete.CausesValidation = false;
        BTN_Delete.DialogResult = DialogResult.Cancel;
        BTN_Delete.FlatAppearance.BorderSize = 0;
        BTN_Delete.FlatStyle = FlatStyle.Flat;
        BTN_Delete.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        BTN_Delete.Location = new Point(213, 3);
        BTN_Delete.Margin = new Padding(0);
        BTN_Delete.Name = "Drucker_Delete";
        BTN_Delete.Size = new Size(24, 24);
        BTN_Delete.TabIndex = 8;
        BTN_Delete.Text = "X";
        BTN_Delete.UseVisualStyleBackColor = true;
        BTN_Delete.Click += new System.EventHandler(BTN_Delete_Click);
        BTN_Delete.MouseEnter += new System.EventHandler(BTN_Delete_MouseEnter);
        BTN_Delete.MouseLeave += new System.EventHandler(BTN_Delete_MouseLeave);
        chbx_Standard.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        chbx_Standard.BeforeTouchSize = new System.Drawing.Size(226, 21);
        chbx_Standard.Location = new Point(7, 283);
        chbx_Standard.Name = "Drucker_Standard";
        chbx_Standard.Size = new Size(226, 21);
        chbx_Standard.TabIndex = 7;
        chbx_Standard.Text = "als neuen Standard übernehmen";
        rbtn_DeliveryNote.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        rbtn_DeliveryNote.BeforeTouchSize = new System.Drawing.Size(226, 21);
        rbtn_DeliveryNote.Location = new Point(7, 256);
        rbtn_DeliveryNote.Name = "Drucker_rbtn_doDeliveryNote";
        rbtn_DeliveryNote.Size = new Size(226, 21);
        rbtn_DeliveryNote.TabIndex = 6;
        rbtn_DeliveryNote.Text = "automatischen Lieferschein erstellen";
        rbtn_doRequest.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        rbtn_doRequest.BeforeTouchSize = new System.Drawing.Size(226, 21);
        rbtn_doRequest.Location = new Point(7, 229);
        rbtn_doRequest.Name = "Drucker_rbtn_dorequest";
        rbtn_doRequest.Size = new Size(226, 21);
        rbtn_doRequest.TabIndex = 5;
        rbtn_doRequest.Text = "Anfrage drucken";
        p_anzahl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        p_anzahl.ColumnCount = 2;
        p_anzahl.ColumnStyles.Add(new ColumnStyle());
        p_anzahl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        p_anzahl.Controls.Add(lbl_Drucker, 0, 0);
        p_anzahl.Controls.Add(cmbxFormat, 1, 2);
        p_anzahl.Controls.Add(lbl_Format, 0, 2);
        p_anzahl.Controls.Add(lbl_Papierformat, 0, 1);
        p_anzahl.Controls.Add(cmbxDrucker, 1, 0);
        p_anzahl.Controls.Add(cmbx_Papierformat, 1, 1);
        p_anzahl.Location = new Point(7, 130);
        p_anzahl.Name = "Drucker_p_anzahl";
        p_anzahl.RowCount = 3;
        p_anzahl.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
        p_anzahl.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
        p_anzahl.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
        p_anzahl.Size = new Size(226, 93);
        p_anzahl.TabIndex = 4;
        lbl_Drucker.AutoSize = true;
        lbl_Drucker.Location = new Point(0, 6);
        lbl_Drucker.Margin = new Padding(0, 6, 6, 0);
        lbl_Drucker.Name = "Drucker_lbl_Drucker";
        lbl_Drucker.Size = new Size(47, 13);
        lbl_Drucker.TabIndex = 0;
        lbl_Drucker.Text = "Drucker";
        cmbxFormat.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        cmbxFormat.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbxFormat.FormattingEnabled = true;
        cmbxFormat.Location = new Point(60, 65);
        cmbxFormat.Margin = new Padding(3, 3, 0, 3);
        cmbxFormat.Name = "Drucker_cmbx_Format";
        cmbxFormat.Size = new Size(166, 21);
        cmbxFormat.TabIndex = 5;
        lbl_Format.AutoSize = true;
        lbl_Format.Location = new Point(0, 68);
        lbl_Format.Margin = new Padding(0, 6, 6, 0);
        lbl_Format.Name = "Drucker_lbl_Format";
        lbl_Format.Size = new Size(51, 13);
        lbl_Format.TabIndex = 4;
        lbl_Format.Text = "Format:";
        lbl_Papierformat.AutoSize = true;
        lbl_Papierformat.Location = new Point(0, 37);
        lbl_Papierformat.Margin = new Padding(0, 6, 6, 0);
        lbl_Papierformat.Name = "Drucker_lbl_Papierformat";
        lbl_Papierformat.Size = new Size(39, 13);
        lbl_Papierformat.TabIndex = 2;
        lbl_Papierformat.Text = "Papierform.";
        cmbxDrucker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        cmbxDrucker.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbxDrucker.FormattingEnabled = true;
        cmbxDrucker.Location = new Point(60, 3);
        cmbxDrucker.Margin = new Padding(3, 3, 0, 3);
        cmbxDrucker.Name = "Drucker_cmbx_Drucker";
        cmbxDrucker.Size = new Size(166, 21);
        cmbxDrucker.TabIndex = 1;
        cmbxDrucker.SelectedIndexChanged += new System.EventHandler(cmbxDrucker_SelectedIndexChanged);
        cmbx_Papierformat.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        cmbx_Papierformat.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbx_Papierformat.FormattingEnabled = true;
        cmbx_Papierformat.Location = new Point(60, 34);
        cmbx_Papierformat.Margin = new Padding(3, 3, 0, 3);
        cmbx_Papierformat.Name = "Drucker_cmbx_Papierformat";
        cmbx_Papierformat.Size = new Size(166, 21);
        cmbx_Papierformat.TabIndex = 3;
        cmbx_Papierformat.SelectedIndexChanged += new System.EventHandler(cmbx_Papierformat_SelectedIndexChanged);
        txbOnPrinter.AutoSize = true;
        txbOnPrinter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        txbOnPrinter.HeaderText = "Drucker";
        txbOnPrinter.Image = null;
        txbOnPrinter.Location = new Point(170, 39);
        txbOnPrinter.Name = "Drucker_lbl_DruckerAnzeige";
        txbOnPrinter.Size = new Size(74, 35);
        txbOnPrinter.TabIndex = 2;
        txbOnPrinter.Visible = false;
        btnChecker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        btnChecker.Font = new Font("Segoe UI", 12f, FontStyle.Italic);
        btnChecker.ForeColor = Color.Silver;
        btnChecker.Location = new Point(7, 7);
        btnChecker.Name = "Drucker_txt_DruckerName";
        btnChecker.Size = new Size(167, 29);
        btnChecker.TabIndex = 0;
        btnChecker.Text = "vollständiger Name";
        btnChecker.TextChanged += new System.EventHandler(btnChecker_TextChanged);
        btnChecker.Enter += new System.EventHandler(btnChecker_Enter);
        btnChecker.Leave += new System.EventHandler(btnChecker_Leave);
        lbl_varianz.AutoSize = true;
        lbl_varianz.Location = new Point(3, 6);
        lbl_varianz.Margin = new Padding(3, 6, 6, 0);
        lbl_varianz.Name = "Drucker_lbl_varianz";
        lbl_varianz.Size = new Size(35, 13);
        lbl_varianz.TabIndex = 0;
        lbl_varianz.Text = "Anzahl";
        lbl_selDelete.AutoSize = true;
        lbl_selDelete.Location = new Point(3, 36);
        lbl_selDelete.Margin = new Padding(3, 6, 6, 0);
        lbl_selDelete.Name = "Drucker_lbl_selDelete";
        lbl_selDelete.Size = new Size(36, 13);
        lbl_selDelete.TabIndex = 3;
        lbl_selDelete.Text = "var. +/-";
        lbl_durchNachdruck.AutoSize = true;
        lbl_durchNachdruck.Location = new Point(7, 44);
        lbl_durchNachdruck.Name = "Drucker_lbl_durchNachdruck";
        lbl_durchNachdruck.Size = new Size(167, 13);
        lbl_durchNachdruck.TabIndex = 1;
        lbl_durchNachdruck.Text = "durch Nachdruck nach ST-Listen";
        p_Nachdruck.ColumnCount = 3;
        p_Nachdruck.ColumnStyles.Add(new ColumnStyle());
        p_Nachdruck.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        p_Nachdruck.ColumnStyles.Add(new ColumnStyle());
        p_Nachdruck.Controls.Add(lbl_Nachdruck, 2, 1);
        p_Nachdruck.Controls.Add(nudNacSTL, 1, 1);
        p_Nachdruck.Controls.Add(lbl_varianz, 0, 0);
        p_Nachdruck.Controls.Add(lbl_selDelete, 0, 1);
        p_Nachdruck.Controls.Add(nudVorschuback, 1, 0);
        p_Nachdruck.Controls.Add(lblNachdruck, 2, 0);
        p_Nachdruck.Location = new Point(7, 63);
        p_Nachdruck.Name = "Drucker_p_Nachdruck";
        p_Nachdruck.RowCount = 2;
        p_Nachdruck.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        p_Nachdruck.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        p_Nachdruck.Size = new Size(167, 60);
        p_Nachdruck.TabIndex = 3;
        lbl_Nachdruck.AutoSize = true;
        lbl_Nachdruck.Location = new Point(139, 36);
        lbl_Nachdruck.Margin = new Padding(3, 6, 3, 0);
        lbl_Nachdruck.Name = "Drucker_lbl_selDeleteDE";
        lbl_Nachdruck.Size = new Size(25, 13);
        lbl_Nachdruck.TabIndex = 5;
        lbl_Nachdruck.Text = "(+/-)";
        nudNacSTL.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        nudNacSTL.BeforeTouchSize = new System.Drawing.Size(85, 22);
        nudNacSTL.Location = new Point(48, 33);
        nudNacSTL.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
        nudNacSTL.Minimum = new decimal(new int[4] { 100, 0, 0, 0 });
        nudNacSTL.Name = "Drucker_nud_selDelete";
        nudNacSTL.Size = new Size(85, 22);
        nudNacSTL.TabIndex = 4;
        nudNacSTL.ThousandsSeparator = true;
        nudNacSTL.Value = new decimal(new int[4] { 100, 0, 0, 0 });
        nudVorschuback.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        nudVorschuback.BeforeTouchSize = new System.Drawing.Size(85, 22);
        nudVorschuback.Location = new Point(48, 3);
        nudVorschuback.Maximum = new decimal(new int[4] { 10000, 0, 0, 0 });
        nudVorschuback.Minimum = new decimal(new int[4] { 100, 0, 0, 0 });
        nudVorschuback.Name = "Drucker_nud_varianz";
        nudVorschuback.Size = new Size(85, 22);
        nudVorschuback.TabIndex = 1;
        nudVorschuback.ThousandsSeparator = true;
        nudVorschuback.Value = new decimal(new int[4] { 100, 0, 0, 0 });
        lblNachdruck.AutoSize = true;
        lblNachdruck.Location = new Point(139, 6);
        lblNachdruck.Margin = new Padding(3, 6, 3, 0);
        lblNachdruck.Name = "Drucker_lbl_varianzDE";
        lblNachdruck.Size = new Size(25, 13);
        lblNachdruck.TabIndex = 2;
        lblNachdruck.Text = "(+/-)";
        base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
        base.AutoScaleMode = AutoScaleMode.Dpi;
        base.Controls.Add(p_Nachdruck);
        base.Controls.Add(lbl_durchNachdruck);
        base.Controls.Add(BTN_Delete);
        base.Controls.Add(btnChecker);
        base.Controls.Add(chbx_Standard);
        base.Controls.Add(rbtn_DeliveryNote);
        base.Controls.Add(rbtn_doRequest);
        base.Controls.Add(p_anzahl);
        base.Controls.Add(txbOnPrinter);
        base.Margin = new Padding(6);
        base.Name = "Drucker_Item";
        base.Padding = new Padding(4);
        base.Size = new Size(240, 310);
        base.Load += new System.EventHandler(DruckerKachelBenDef_Load);
        ((System.ComponentModel.ISupportInitialize)chbx_Standard).EndInit();
        ((System.ComponentModel.ISupportInitialize)rbtn_DeliveryNote).EndInit();
        ((System.ComponentModel.ISupportInitialize)rbtn_doRequest).EndInit();
        p_anzahl.ResumeLayout(false);
        p_anzahl.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)btnChecker).EndInit();
        p_Nachdruck.ResumeLayout(false);
        p_Nachdruck.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)nudNacSTL).EndInit();
        ((System.ComponentModel.ISupportInitialize)nudVorschuback).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
