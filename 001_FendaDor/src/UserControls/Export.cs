/*
 * Builds and runs the export settings page. It has location boxes for part, assembly and drawing
 * files, eleven export rows that each pair an enable check box with a folder box, a source choice
 * (none, folder-based or list-based), image size options and a grid of file name templates.
 * Export_Load fills in defaults and syncs the combo boxes and row enabling while
 * ChangeManager.DisableContentChanged is set. Export_Validating then rejects a source mode whose
 * paths are empty. Each export check box finds its folder box only through names that the setup
 * helpers assign. The static InExportEinschließen, CheckIpropMatch and CheckPathFound read
 * Export.ini settings and decide whether an Inventor document is included in export.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls;
using IT2023Translate;
using ITPlatzhalterEingabe;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace FendaDor.UserControls;

public class Export : ConfigurationBaseControl {
    /// <summary>
    /// Inventor session whose active document is read by image numbering and the test button. Image
    /// numbering checks it and its active document for null before use.
    /// </summary>
    private readonly Inventor.Application application;
    /// <summary>
    /// Re-entrancy guard. While it is true, both source radio handlers return at once, so setting
    /// one radio from the other's handler does not bounce back. Export_Load also sets it while it
    /// fixes up the initial pair.
    /// </summary>
    private bool suppressCheckedSync;
    private IContainer components;
    private LabelH1 headerExportOptions;
    private ButtonEdit editPart;
    private ButtonEditChildButton btnPartInfo;
    private TextBoxExt txtPart;
    private PictureBox picPart;
    private PictureBox picAssembly;
    private ButtonEdit editAssembly;
    private ButtonEditChildButton btnAssemblyInfo;
    private TextBoxExt txtAssembly;
    private ButtonEdit editDrawing;
    private ButtonEditChildButton btnDrawingInfo;
    private TextBoxExt txtDrawing;
    private PictureBox picDrawing;
    private CheckBoxAdv chkDrawingSettings;
    private CheckBoxAdv chkUpdateSettings;
    private FlowLayoutPanel flowOptions;
    private SfButton btnImageNumbering;
    private LabelH1 headerOverview;
    private TableLayoutPanel tblExports;
    private CheckBoxAdv chkExport0;
    private CheckBoxAdv chkExport1;
    private CheckBoxAdv chkExport2;
    private ButtonEdit editExport0;
    private ButtonEditChildButton btnExport0;
    private TextBoxExt txtExport0;
    private ButtonEdit editExport1;
    private ButtonEditChildButton btnExport1;
    private TextBoxExt txtExport1;
    private ButtonEdit editExport2;
    private ButtonEditChildButton btnExport2;
    private TextBoxExt txtExport2;
    /// <summary>
    /// The Tag of this combo box, cboExport3 and cboExport6 may hold the item text to select.
    /// Export_Load resolves that text to an index.
    /// </summary>
    private ComboBox cboExport2;
    /// <summary>
    /// Hidden box. Export_Load copies any text found here into the part, assembly and drawing boxes
    /// and then empties it.
    /// </summary>
    private TextBoxExt txtLegacyPath;
    private CheckBoxAdv chkExport3;
    private ButtonEdit editExport3;
    private ButtonEditChildButton btnExport3;
    private TextBoxExt txtExport3;
    private ComboBox cboExport3;
    private CheckBoxAdv chkExport4;
    private ButtonEdit editExport4;
    private ButtonEditChildButton btnExport4;
    private TextBoxExt txtExport4;
    private CheckBoxAdv chkExport5;
    private ButtonEdit editExport5;
    private ButtonEditChildButton btnExport5;
    private TextBoxExt txtExport5;
    private SfButton btnStlConfig;
    private CheckBoxAdv chkExport6;
    private ButtonEdit editExport6;
    private ButtonEditChildButton btnExport6;
    private TextBoxExt txtExport6;
    private ComboBox cboExport6;
    private CheckBoxAdv chkExport7;
    private ButtonEdit editExport7;
    private ButtonEditChildButton btnExport7;
    private TextBoxExt txtExport7;
    private CheckBoxAdv chkExport8;
    private ButtonEdit editExport8;
    private ButtonEditChildButton btnExport8;
    private TextBoxExt txtExport8;
    private CheckBoxAdv chkExport9;
    private ButtonEdit editExport9;
    private ButtonEditChildButton btnExport9;
    private TextBoxExt txtExport9;

    private CheckBoxAdv chkExport10;
    private ButtonEdit editExport10;
    private ButtonEditChildButton btnExport10;
    private TextBoxExt txtExport10;
    private LabelH1 headerFileType;
    private CheckBoxAdv chkAdditionalFormats;
    private CheckBoxAdv chkAdditionalOption;
    private Label lblSceneDimensions;
    private NumericUpDownExt numImageWidth;
    private Label lblImageHeight;
    private Label lblImageWidth;
    private NumericUpDownExt numImageHeight;
    private Label lblResolution;
    private NumericUpDownExt numResolution;
    private SfButton btnPrintSizeAssistant;
    private TableLayoutPanel tblImageSize;
    private LabelH1 headerAttention;
    private FlowLayoutPanel flowImageHeader;
    private RadioButtonAdv rdoImageHeaderDefault;
    private RadioButtonAdv rdoImageHeaderPlaceholder;
    private CheckBoxAdv chkImageHeaderMessageBox;
    private CheckBoxAdv chkErpFolder;
    private CheckBoxAdv chkLegacyFileName;
    private FlowLayoutPanel flowMaxX;
    private Label lblMaxX;
    private NumericUpDownExt numMaxX;
    private LabelH1 headerFolder;
    private Label lblFileNameTemplates;
    private DataGridView gridExportFolders;
    private DataGridViewTextBoxColumn colExportFile;
    private DataGridViewTextBoxColumn colIProperty;
    private DataGridViewTextBoxColumn colExportFolder;
    /// <summary>
    /// Hidden box that only carries the STL configuration string passed to FrmStlConfig and taken
    /// back from it.
    /// </summary>
    private TextBoxExt txtStlConfig;
    private LabelH1 headerInfo;
    private LabelH2 subHeaderInfo1;
    private Label lblInfo;
    private TextBoxExt txtInfo1c;
    private TextBoxExt txtInfo1b;
    private TextBoxExt txtInfo1a;
    private Label lblInfo1c;
    private Label lblInfo1b;
    private Label lblInfo1a;
    private LabelH2 subHeaderInfo2;
    private TextBoxExt txtInfo2c;
    private TextBoxExt txtInfo2b;
    private TextBoxExt txtInfo2a;
    private Label lblInfo2c;
    private Label lblInfo2b;
    private Label lblInfo2a;
    private CheckBoxAdv chkSkipList;
    private LabelH1 headerSource;
    private TextBoxExt txtListFile;
    private TableLayoutPanel tblListSource;
    private SfButton btnBrowseList;
    private RadioButtonAdv rdoListBased;
    private RadioButtonAdv rdoFolderBased;
    private TextBoxExt txtFolderSource;
    private ComboBox cboFolderMode;
    private TextBoxExt txtFolderTarget;
    private RadioButtonAdv rdoModeFirst;
    private RadioButtonAdv rdoModeSecond;
    private TableLayoutPanel tblFolderSource;
    private FlowLayoutPanel flowMode;
    private RadioButtonAdv rdoModeNone;
    private CheckBoxAdv chkListOption;
    /// <summary>
    /// Hidden at the end of Export_Load. Its handler runs the path and iProperty checks against
    /// fixed sample values.
    /// </summary>
    private Button btnTest;

    /// <summary>
    /// InitializeComponent leaves these captions empty, so the texts assigned here all come from
    /// Translator with their numeric ids.
    /// </summary>
    public Export(Inventor.Application app) {
        InitializeComponent();
        UserControlName = MethodBase.GetCurrentMethod().Name;
        application = app;
        HelpLink = "inventor_konfigurationsdatei_export.html";
        lblFileNameTemplates.Text = Translator.Translate("Dateinamensvorlagen (STL):", 1400, "", "");
        lblMaxX.Text = Translator.Translate("Max. X", 1401, "", "");
        chkLegacyFileName.Text = Translator.Translate("Allgemeiner Dateiname (Legacy)", 1402, "", "");
        chkErpFolder.Text = Translator.Translate("In Ordner. Bei ERP-Nr.: (Auswertungsnummer);", 1403, "", "");
        rdoImageHeaderDefault.Text = Translator.Translate("Standard", 1404, "", "");
        rdoImageHeaderPlaceholder.Text = Translator.Translate("Platzhalterbasiert", 1405, "", "");
        chkImageHeaderMessageBox.Text =
            Translator.Translate("Message Box zur Kontrolle des Bildheaders", 1406, "", "");
        lblImageHeight.Text = Translator.Translate("Höhe:", 1407, "", "");
        lblImageWidth.Text = Translator.Translate("Breite:", 1408, "", "");
        lblResolution.Text = Translator.Translate("Auflösung für PNG etc.:", 1409, "", "");
        lblSceneDimensions.Text =
            Translator.Translate("PNG etc.: Maße im SZENE-Modus der Zeichnung übernehmen", 1410, "", "");
        chkAdditionalOption.Text = Translator.Translate(
            "DXF Biegeteil (X=Breite, Y=Länge; nur hierbei wird momentan die Schriftgröße im TextStyle angepaßt)",
            1411, "", "");
        chkAdditionalFormats.Text = Translator.Translate(
            "Zusätzliche Exportformate im Format 'Name' kopieren. Kann z.B. für ERP-bezogenen Export genutzt werden",
            1412, "", "");
        headerFolder.HeaderText = Translator.Translate("Ordner", 1413, "", "");
        headerAttention.HeaderText = Translator.Translate("Achtung:", 1414, "", "");
        headerFileType.HeaderText = Translator.Translate("Dateityp (Export)", 1415, "", "");
        chkExport0.Text = Translator.Translate("PDF", 1416, "", "");
        chkExport1.Text =
            Translator.Translate(
                "PNG" + Environment.NewLine + "(TIFF      ,BMP         )" + Environment.NewLine +
                "TIF      ,BMP         " + Environment.NewLine + "Details bitte über das i oben einsehen", 1417,
                "", "");
        chkExport2.Text = Translator.Translate("IDW", 1418, "", "");
        chkExport3.Text = Translator.Translate("PDF Fertigung", 1419, "", "");
        chkExport4.Text = Translator.Translate("PDF Käufer", 1420, "", "");
        chkExport5.Text = Translator.Translate("Schaltplan Dokument", 1421, "", "");
        chkExport6.Text = Translator.Translate("UVP Dokument", 1422, "", "");
        chkExport7.Text = Translator.Translate("Format 7", 1423, "", "");
        chkExport8.Text = Translator.Translate("Format 8", 1424, "", "");
        chkExport9.Text = Translator.Translate("IFC", 1425, "", "");
        chkExport10.Text = Translator.Translate("STEP", 1426, "", "");
        headerOverview.HeaderText = Translator.Translate(
            "ÜBERSICHT DER EINZELNEN EXPORTE (SOLLTE EINSTELLUNG EVTL. SOGAR BEREITS ÜBER 'EINSCHLIEßEN' DEAKTIVIERT SEIN, MUSS BEIM EXPORT NICHT VIELES NEU EINGEGEBEN WERDEN)",
            1427, "", "");
        chkUpdateSettings.Text =
            Translator.Translate("Beim Exportieren Einstellungen aktualisieren (ACHTUNG! Immer aktivieren!)", 1428,
                "", "");
        chkSkipList.Text = Translator.Translate("Liste überspringen (nur beim Stapelexport)", 1001428, "", "");
        btnImageNumbering.Text =
            Translator.Translate("Bilddateien (PNG, TIFF) Nummerierungsmanager...", 1429, "", "");
        chkDrawingSettings.Text = Translator.Translate("IDW/DWG Einstellungen bearbeiten", 1430, "", "");
        headerExportOptions.HeaderText = Translator.Translate("EXPORTOptionen", 1431, "", "");
    }

    private void Export_Load(object sender, EventArgs e) {
        // Turns off content-change tracking so filling defaults does not count as a user edit. It
        // also makes gridExportFolders_RowValidating skip its checks. It is set back to false at
        // the end of this method.
        ChangeManager.DisableContentChanged = true;
        // A value in the hidden legacy box overrides all three location boxes once. Clearing it
        // keeps later loads from copying it again.
        if (txtLegacyPath.TextLength > 0) {
            txtPart.Text = txtLegacyPath.Text;
            txtAssembly.Text = txtLegacyPath.Text;
            txtDrawing.Text = txtLegacyPath.Text;
            txtLegacyPath.Text = "";
        }

        // Quoted instruction text placed in any location box that is still empty after the legacy
        // copy.
        var text =
            $"\"{Translator.Translate("eigenen Speicherort festlegen", 1432, "", "")}\" \"{Translator.Translate("Im Unterordner dieser Datei werden die Einstellungen des AGV/deb und Ablageort gespeichert,\r\n  wird die Datei ohne Pfad angegeben erfolgt die Speicherung im Speicherort der ausgewerteten Inventor-Datei", 1433, "", "")}\"";
        if (txtPart.TextLength == 0) {
            txtPart.Text = text;
        }

        if (txtAssembly.TextLength == 0) {
            txtAssembly.Text = text;
        }

        if (txtDrawing.TextLength == 0) {
            txtDrawing.Text = text;
        }

        // An index of -1 means nothing is selected, so the first item becomes the default.
        if (cboFolderMode.SelectedIndex < 0) {
            cboFolderMode.SelectedIndex = 0;
        }

        // Exactly one of the two source radios must end up checked, and folder-based wins when
        // neither is. The guard keeps the CheckChanged handlers from flipping the partner a second
        // time.
        suppressCheckedSync = true;
        if (rdoFolderBased.Checked) {
            rdoListBased.Checked = false;
        }
        else if (rdoListBased.Checked) {
            rdoFolderBased.Checked = false;
        }
        else {
            rdoFolderBased.Checked = true;
            rdoListBased.Checked = false;
        }

        suppressCheckedSync = false;
        // Runs after the radio states are final, because which fields are enabled depends on the
        // checked radio.
        ChangeUpFormat();
        // Each location and export text box opens PathHighlightEditor when clicked.
        txtPart.Click += TextBoxExt_Click;
        txtAssembly.Click += TextBoxExt_Click;
        txtDrawing.Click += TextBoxExt_Click;
        txtExport0.Click += TextBoxExt_Click;
        txtExport1.Click += TextBoxExt_Click;
        txtExport2.Click += TextBoxExt_Click;
        txtExport3.Click += TextBoxExt_Click;
        txtExport4.Click += TextBoxExt_Click;
        txtExport5.Click += TextBoxExt_Click;
        txtExport6.Click += TextBoxExt_Click;
        txtExport7.Click += TextBoxExt_Click;
        txtExport8.Click += TextBoxExt_Click;
        txtExport9.Click += TextBoxExt_Click;
        txtExport10.Click += TextBoxExt_Click;
        // The stored text is matched against the item texts exactly. FindStringExact returns -1
        // when the text is absent, and Math.Max turns that into 0. For example, a Tag that is not
        // in the list selects the first item.
        var text3 = cboExport2.Tag as string;
        if (text3 != null) {
            cboExport2.SelectedIndex = Math.Max(cboExport2.FindStringExact(text3), 0);
        }

        var text4 = cboExport3.Tag as string;
        if (text4 != null) {
            cboExport3.SelectedIndex = Math.Max(cboExport3.FindStringExact(text4), 0);
        }

        var text5 = cboExport6.Tag as string;
        if (text5 != null) {
            cboExport6.SelectedIndex = Math.Max(cboExport6.FindStringExact(text5), 0);
        }

        // cboExport6 always gets a selection, even when its Tag is null.
        cboExport6.SelectedIndex = Math.Max(cboExport6.SelectedIndex, 0);
        // Replays the check box handler for every export row, so each folder box starts enabled
        // only if its row is checked.
        foreach (Control control in tblExports.Controls) {
            if (control is CheckBoxAdv) {
                ExportCheckBox_CheckedChanged(control, null);
            }
        }

        // A new table is created only when no data source was bound before Load. Its string
        // columns are ExportDatei, IProp and ExportOrdner, with translated captions.
        if (gridExportFolders.DataSource == null) {
            var dataTable = new DataTable("ExportSTP");
            dataTable.Columns.Add("ExportDatei", typeof(string)).Caption =
                Translator.Translate("Exportdatei", 1450, "", "");
            dataTable.Columns.Add("IProp", typeof(string)).Caption = Translator.Translate("IProp", 1451, "", "");
            dataTable.Columns.Add("ExportOrdner", typeof(string)).Caption =
                Translator.Translate("Exportordner (Vollständiger Pfad)", 1452, "", "");
            gridExportFolders.DataSource = dataTable;
        }

        ChangeManager.DisableContentChanged = false;
        btnTest.Visible = false;
    }

    private static void TextBoxExt_Click(object sender, EventArgs e) {
        PathHighlightEditor.ShowForControl((Control)sender);
    }

    /// <summary>
    /// Calls CheckPathFound with both file names and both sample values, with and without
    /// subfolders, then calls CheckIpropMatch on the active document. All results are discarded.
    /// </summary>
    private void btnTest_Click(object sender, EventArgs e) {
        var fileName = "Ablageort.ini";
        var fileName2 = "Export.ini";
        var text = "Standard.agv";
        var text2 = "Einzelteile.agv";
        CheckPathFound(fileName, text, false);
        CheckPathFound(fileName, text2, false);
        CheckPathFound(fileName, text, true);
        CheckPathFound(fileName, text2, true);
        CheckPathFound(fileName2, text, false);
        CheckPathFound(fileName2, text2, false);
        CheckPathFound(fileName2, text, true);
        CheckPathFound(fileName2, text2, true);
        var iPropName = "ZBG";
        var iPropName2 = "";
        var wert = "Ja";
        var activeDocument = application.ActiveDocument;
        CheckIpropMatch(activeDocument, iPropName, wert);
        CheckIpropMatch(activeDocument, iPropName2, wert);
    }

    /// <summary>
    /// Returns whether the document is included in export, based on settings in Export.ini. Any
    /// missing or non-boolean flag parses as false.
    /// </summary>
    public static bool InExportEinschließen(Inventor.Document document) {
        var text = "Export.ini";
        Configuration.ReadLine(text, "ExportEinschließen", out var param);
        _ = bool.TryParse(param, out var result);
        // Global switch: when ExportEinschließen is true, every document is included and no other
        // key is read.
        if (result) {
            return true;
        }

        var flag2 = false;
        Configuration.ReadLine(text, "EinschließIProp", out param);
        _ = bool.TryParse(param, out var result2);
        Configuration.ReadLine(text, "EinschließTxt", out param);
        _ = bool.TryParse(param, out var result3);
        // The iProperty rule takes precedence. The text list rule is checked only when
        // EinschließIProp is false.
        if (result2) {
            Configuration.ReadLine(text, "EinschließIPropName", out param);
            var iPropName = param;
            Configuration.ReadLine(text, "EinschließIPropWert", out param);
            var flag3 = CheckIpropMatch(document, iPropName, param);
            Configuration.ReadLine(text, "EinschließIPropModus", out param);
            // An empty mode or "Ja" includes the document on a match, and "Nein" includes it on a
            // mismatch. Any other mode leaves the flag false.
            if (string.IsNullOrEmpty(param) || param == "Ja") {
                flag2 = flag3;
            }
            else if (param == "Nein") {
                flag2 = !flag3;
            }
        }
        else if (result3) {
            Configuration.ReadLine(text, "EinschließenTxtListe", out param);
            var text2 = param;
            Configuration.ReadLine(text, "EinschließenTxtListeSubdirs", out param);
            _ = bool.TryParse(param, out var result4);
            // Each line of the list file is a folder path, and the first line that CheckPathFound
            // accepts sets the flag. A missing list file leaves the flag false.
            if (File.Exists(text2)) {
                foreach (var fileName in File.ReadAllLines(text2)) {
                    if (CheckPathFound(document.FullFileName, fileName, result4)) {
                        flag2 = true;
                        break;
                    }
                }
            }
        }

        Configuration.ReadLine(text, "AusschließIProp", out param);
        _ = bool.TryParse(param, out var result5);
        Configuration.ReadLine(text, "AusschließIPropWert", out param);
        _ = bool.TryParse(param, out var result6);
        // Both extra flags false gives false. Only AusschließIProp true keeps the flag, only
        // AusschließIPropWert true inverts it, and both true gives true. Example: flag true,
        // AusschließIProp false and AusschließIPropWert true returns false.
        flag2 = (result5 && flag2) || (result6 && !flag2);
        return flag2;
    }

    /// <summary>
    /// Searches the document's Design Tracking Properties set for a property named iPropName and
    /// compares it with wert, ignoring case.
    /// </summary>
    public static bool CheckIpropMatch(Inventor.Document document, string iPropName, string wert) {
        foreach (Inventor.Property property in document.PropertySets["Design Tracking Properties"]) {
            if (!(property.Name == iPropName)) {
                continue;
            }

            // A string value decides the result at the first property with that name. Otherwise
            // the property's Expression is compared, and only a match returns at that point. A
            // mismatch lets the loop continue.
            if (property.Value is string value) {
                return string.Equals(value, wert, StringComparison.OrdinalIgnoreCase);
            }

            if (property.Expression.Equals(wert, StringComparison.OrdinalIgnoreCase)) {
                return true;
            }
        }

        // Reached when no property matched by name and value, so an unknown name gives false.
        return false;
    }

    /// <summary>
    /// Without subdirs, the file's own folder must equal path. With subdirs, any depth below path
    /// matches. Example: for "C:\A\B\x.ipt" and path "C:\A\", the direct check compares "C:\A\B"
    /// with "C:\A" and fails, while the subfolder check passes.
    /// </summary>
    public static bool CheckPathFound(string fullFileName, string path, bool subdirs) {
        // Trailing backslashes are trimmed so "C:\A\" and "C:\A" behave alike. The backslash
        // appended below keeps "C:\AB\x.ipt" from matching "C:\A".
        path = path.TrimEnd('\\');
        return !subdirs
            ? string.Equals(Path.GetDirectoryName(fullFileName), path, StringComparison.OrdinalIgnoreCase)
            : fullFileName.StartsWith(path + @"\", StringComparison.OrdinalIgnoreCase);
    }

    private void InfoButton_Click(object sender, EventArgs e) {
        ITHelpManager.OpenHelp("inventor_konfigurationsdatei_export.html");
    }

    /// <summary>
    /// Shared by the "..." button of every export row. It walks from the clicked child button to
    /// its parent ButtonEdit to reach the text box to fill.
    /// </summary>
    private void FolderButton_Click(object sender, EventArgs e) {
        if (sender is ButtonEditChildButton buttonEditChildButton &&
            buttonEditChildButton.Parent is ButtonEdit buttonEdit) {
            var folderBrowser = new FolderBrowser {
                StartLocation = FolderBrowserFolder.MyComputer,
                Style = FolderBrowserStyles.ShowTextBox | FolderBrowserStyles.NewDialogStyle,
                SelectLocation = buttonEdit.TextBox.Text
            };

            // The browser starts at the current text, and the text changes only when the dialog is
            // confirmed with OK.
            if (folderBrowser.ShowDialog(this) == DialogResult.OK) {
                buttonEdit.TextBox.Text = folderBrowser.DirectoryPath;
            }
        }
    }

    private void btnImageNumbering_Click(object sender, EventArgs e) {
        if (application == null || application.ActiveDocument == null) {
            MessageBoxAdv.Show(this, Translator.Translate("Kein Inventordokument aktiv.", 1455, "", ""),
                Translator.Translate("Fehler", 1456, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        var activeDocument = application.ActiveDocument;
        var bilddateiZählerNeu = new FrmBilddateiZählerNeu();
        // The dialog returns key/flag pairs and a number. A null array means the dialog produced
        // nothing, so no index is renumbered.
        bilddateiZählerNeu.ShowDialog(out var array, out var num);
        if (array == null) {
            return;
        }

        // BildindexNeu runs once for each key whose flag is set, and every call uses the same
        // number.
        for (var i = 0; i < array.Length; i++) {
            var keyValuePair = array[i];
            if (keyValuePair.Value) {
                BilddateiZähler.BildindexNeu(activeDocument, keyValuePair.Key, num);
            }
        }
    }

    private void rdoModeFirst_CheckChanged(object sender, EventArgs e) {
        ChangeUpFormat();
    }

    private void rdoModeSecond_CheckChanged(object sender, EventArgs e) {
        ChangeUpFormat();
    }

    /// <summary>
    /// With mode none, every source control is disabled. Otherwise both source radios are enabled,
    /// and each field is enabled only when its own radio is checked.
    /// </summary>
    private void ChangeUpFormat() {
        if (rdoModeNone.Checked) {
            rdoFolderBased.Enabled = false;
            cboFolderMode.Enabled = false;
            chkListOption.Enabled = false;
            txtFolderTarget.Enabled = false;
            txtListFile.Enabled = false;
            txtFolderSource.Enabled = false;
            rdoListBased.Enabled = false;
        }
        else {
            rdoFolderBased.Enabled = true;
            rdoListBased.Enabled = true;
            cboFolderMode.Enabled = rdoFolderBased.Checked;
            txtFolderTarget.Enabled = rdoFolderBased.Checked;
            txtListFile.Enabled = rdoListBased.Checked;
            chkListOption.Enabled = rdoListBased.Checked;
            txtFolderSource.Enabled = rdoFolderBased.Checked;
        }
    }

    private void btnBrowseList_Click(object sender, EventArgs e) {
        var openFileDialog = new OpenFileDialog {
            Filter =
                "TXT File List (*.txt)|*.txt|All Parse Files (*.asm;*.iam;*.ipt;*.ipn;*.ipart;*.iassembly;*.dwg;*.idw)|*.asm;*.iam;*.ipt;*.ipn;*.ipart;*.iassembly;*.dwg;*.idw",
            Title = Translator.Translate("Textdatei oder Inventordatei mit Pfaden wählen", 1453, "", ""),
            CheckFileExists = true,
            CheckPathExists = true,
            Multiselect = false
        };

        try {
            // The dialog opens in the folder of the current list file, but only if that file
            // exists.
            if (File.Exists(txtListFile.Text)) {
                openFileDialog.InitialDirectory = Path.GetDirectoryName(txtListFile.Text);
            }

            if (openFileDialog.ShowDialog(this) == DialogResult.OK) {
                // A chosen file is kept only when the parse dialog closes with OK. Otherwise the
                // box is cleared.
                if (OpenParse(openFileDialog.FileName)) {
                    txtListFile.Text = openFileDialog.FileName;
                    return;
                }

                txtListFile.Clear();
            }
        }
        finally {
            // The finally block releases the dialog on every path, including the early return
            // after a successful parse.
            openFileDialog?.Dispose();
        }
    }

    /// <summary>
    /// Opens the parse dialog for the file modally and reports whether it was closed with OK.
    /// </summary>
    private bool OpenParse(string fileName) {
        var frmParseTxtListe = new frmParseTxtListe(fileName);
        return DialogResult.OK == frmParseTxtListe.ShowDialog(this);
    }

    /// <summary>
    /// Every key release reruns the parse dialog on the current text and clears the box if that
    /// dialog is not closed with OK.
    /// </summary>
    private void txtListFile_KeyUp(object sender, KeyEventArgs e) {
        if (!OpenParse(txtListFile.Text)) {
            txtListFile.Clear();
        }
    }

    /// <summary>
    /// Keeps the list radio and the folder radio opposite. The guard stops the partner's handler,
    /// which then skips its own ChangeUpFormat call.
    /// </summary>
    private void rdoListBased_CheckChanged(object sender, EventArgs e) {
        if (suppressCheckedSync) {
            return;
        }

        suppressCheckedSync = true;
        rdoFolderBased.Checked = !rdoListBased.Checked;
        suppressCheckedSync = false;
        ChangeUpFormat();
    }

    private void rdoFolderBased_CheckChanged(object sender, EventArgs e) {
        if (suppressCheckedSync) {
            return;
        }

        suppressCheckedSync = true;
        rdoListBased.Checked = !rdoFolderBased.Checked;
        suppressCheckedSync = false;
        ChangeUpFormat();
    }

    /// <summary>
    /// Links a row's check box to its folder box by name. For example, "chk_Export3_Enabled" splits
    /// into three parts, and the middle part "Export3" gives the lookup name "ERR_Export3_MFG".
    /// Names with a different number of parts are ignored.
    /// </summary>
    private void ExportCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (sender is CheckBoxAdv checkBoxAdv) {
            var array = checkBoxAdv.Name.ToString().Split('_');
            if (array.Length != 3) {
                return;
            }

            // The search covers children too, so it reaches the text box inside its ButtonEdit.
            // Any result other than exactly one match leaves the row unchanged.
            var array2 = tblExports.Controls.Find("ERR_" + array[1] + "_MFG", true);
            if (array2.Length != 1) {
                return;
            }

            // Enabling the parent ButtonEdit covers both the text box and its folder button.
            if (array2[0].Parent is ButtonEdit buttonEdit) {
                buttonEdit.Enabled = checkBoxAdv.Checked;
            }
        }
    }

    private void btnPrintSizeAssistant_Click(object sender, EventArgs e) {
        var dimensionenassistent = new FrmDruckgrößenassistent();
        // Width and height are copied only when the assistant closes with OK.
        if (DialogResult.OK == dimensionenassistent.ShowDialog(this)) {
            numImageWidth.Value = dimensionenassistent.Bildbreite;
            numImageHeight.Value = dimensionenassistent.Bildhöhe;
        }
    }

    private void rdoImageHeaderPlaceholder_CheckChanged(object sender, EventArgs e) {
        // The message box option applies only to placeholder-based image headers.
        chkImageHeaderMessageBox.Enabled = rdoImageHeaderPlaceholder.Checked;
    }

    /// <summary>
    /// A template row must be either fully filled or fully empty.
    /// </summary>
    private void gridExportFolders_RowValidating(object sender, DataGridViewCellCancelEventArgs e) {
        // Skipped while Export_Load is binding data, so rows loaded from settings are not checked.
        if (ChangeManager.DisableContentChanged) {
            return;
        }

        gridExportFolders.Rows[e.RowIndex].ErrorText = string.Empty;
        e.Cancel = false;
        if (gridExportFolders.Rows[e.RowIndex].IsNewRow) {
            return;
        }

        // Counts the cells that are DBNull, null or empty.
        var num = 0;
        foreach (DataGridViewCell dataGridViewCell in gridExportFolders.Rows[e.RowIndex].Cells) {
            if (dataGridViewCell.Value is DBNull || string.IsNullOrEmpty((string)dataGridViewCell.Value)) {
                num++;
            }
        }

        // A fully empty row passes. For example, with three columns and three empty cells the
        // count equals ColumnCount.
        if (num == gridExportFolders.ColumnCount) {
            return;
        }

        // A partly filled row is rejected at its first empty cell with an error text. For example,
        // one filled cell out of three cancels the row change.
        foreach (DataGridViewCell dataGridViewCell2 in gridExportFolders.Rows[e.RowIndex].Cells) {
            if (dataGridViewCell2.Value is not DBNull && !string.IsNullOrEmpty((string)dataGridViewCell2.Value)) {
                continue;
            }

            e.Cancel = true;
            gridExportFolders.Rows[e.RowIndex].ErrorText =
                Translator.Translate(
                    "Leeren Sie bitte den Datensatz oder geben Sie daüer Werte in alle Spalten ein!", 1457, "", "");
            break;
        }
    }

    private void gridExportFolders_MouseLeave(object sender, EventArgs e) {
        // Commits a pending cell edit when the pointer leaves the grid.
        gridExportFolders.EndEdit();
    }

    private void gridExportFolders_EditingControlShowing(object sender,
        DataGridViewEditingControlShowingEventArgs e) {
        var currentColumnIndex = gridExportFolders.CurrentCell.ColumnIndex;
        // Only cells in columns 1 and 2 whose editor is a TextBox open PathHighlightEditor for the
        // current cell.
        if ((currentColumnIndex == 1 || currentColumnIndex == 2) && e.Control is TextBox) {
            PathHighlightEditor.ShowForCell(gridExportFolders, gridExportFolders.CurrentCell.RowIndex,
                gridExportFolders.CurrentCell.ColumnIndex);
        }
    }

    private void btnStlConfig_Click(object sender, EventArgs e) {
        // The current hidden configuration string is handed to the form, and the text is replaced
        // only when the form closes with OK.
        var stlConfigForm = new FrmStlConfig(txtStlConfig.Text);
        if (DialogResult.OK == stlConfigForm.ShowDialog(this)) {
            txtStlConfig.Text = stlConfigForm.Config;
        }
    }

    private void SubHeader_Load(object sender, EventArgs e) {
    }

    private void Export_HelpRequested(object sender, HelpEventArgs hlpevent) {
        // F1 opens a folder assignment help page, which is not the page used by HelpLink and the
        // info buttons.
        ITHelpManager.OpenHelp("inventor_konfigurationsdatei_folder_assignment.html");
    }

    /// <summary>
    /// Mode none needs no source paths. Each empty required path shows a message and sets Cancel,
    /// which keeps focus on this control.
    /// </summary>
    private void Export_Validating(object sender, CancelEventArgs e) {
        if (rdoModeNone.Checked) {
            return;
        }

        // Source and target are checked separately, so when both are empty two messages appear.
        if (rdoFolderBased.Checked) {
            if (string.IsNullOrEmpty(txtFolderSource.Text)) {
                MessageBoxAdv.Show(this,
                    Translator.Translate(
                        "Eine Exportvariante im Details awählt, jedoch kein Exportordner bzw. Quelle für die Exportdateinamen angegeben!",
                        1458, "", ""),
                    Translator.Translate("Achtung!", 1459, "", ""), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                e.Cancel = true;
            }

            if (string.IsNullOrEmpty(txtFolderTarget.Text)) {
                MessageBoxAdv.Show(this,
                    Translator.Translate(
                        "Eine Exportvariante im Details awählt, jedoch kein Exportordner bzw. Quelle für die Exportdateinamen angegeben!",
                        1460, "", ""),
                    Translator.Translate("Achtung!", 1459, "", ""), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }

        // List-based mode needs a list file path.
        if (rdoListBased.Checked && string.IsNullOrEmpty(txtListFile.Text)) {
            MessageBoxAdv.Show(this,
                Translator.Translate(
                    "Eine Exportvariante im Details awählt, jedoch kein Exportordner bzw. Quelle für die Exportdateinamen angegeben!",
                    1461, "", ""),
                Translator.Translate("Achtung!", 1459, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Information);
            e.Cancel = true;
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates all controls. The helper methods set the names that ExportCheckBox_CheckedChanged
    /// uses to pair rows, so changing those name patterns breaks row enabling. The export table has
    /// eleven rows of 28 pixels, and cboFolderMode offers All-Z and All-D.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        txtStlConfig = new TextBoxExt();
        gridExportFolders = new DataGridView();
        colExportFile = new DataGridViewTextBoxColumn();
        colIProperty = new DataGridViewTextBoxColumn();
        colExportFolder = new DataGridViewTextBoxColumn();
        lblFileNameTemplates = new Label();
        flowMaxX = new FlowLayoutPanel();
        lblMaxX = new Label();
        numMaxX = new NumericUpDownExt();
        chkLegacyFileName = new CheckBoxAdv();
        chkErpFolder = new CheckBoxAdv();
        flowImageHeader = new FlowLayoutPanel();
        rdoImageHeaderDefault = new RadioButtonAdv();
        rdoImageHeaderPlaceholder = new RadioButtonAdv();
        chkImageHeaderMessageBox = new CheckBoxAdv();
        tblImageSize = new TableLayoutPanel();
        numImageHeight = new NumericUpDownExt();
        btnPrintSizeAssistant = new SfButton();
        numImageWidth = new NumericUpDownExt();
        lblImageHeight = new Label();
        lblImageWidth = new Label();
        lblResolution = new Label();
        numResolution = new NumericUpDownExt();
        lblSceneDimensions = new Label();
        chkAdditionalOption = new CheckBoxAdv();
        chkAdditionalFormats = new CheckBoxAdv();
        headerFolder = new LabelH1();
        headerAttention = new LabelH1();
        headerFileType = new LabelH1();
        txtLegacyPath = new TextBoxExt();
        tblExports = new TableLayoutPanel();
        chkExport0 = new CheckBoxAdv();
        chkExport1 = new CheckBoxAdv();
        chkExport2 = new CheckBoxAdv();
        editExport0 = new ButtonEdit();
        btnExport0 = new ButtonEditChildButton();
        txtExport0 = new TextBoxExt();
        editExport1 = new ButtonEdit();
        btnExport1 = new ButtonEditChildButton();
        txtExport1 = new TextBoxExt();
        editExport2 = new ButtonEdit();
        btnExport2 = new ButtonEditChildButton();
        txtExport2 = new TextBoxExt();
        cboExport2 = new ComboBox();
        chkExport3 = new CheckBoxAdv();
        editExport3 = new ButtonEdit();
        btnExport3 = new ButtonEditChildButton();
        txtExport3 = new TextBoxExt();
        cboExport3 = new ComboBox();
        chkExport4 = new CheckBoxAdv();
        editExport4 = new ButtonEdit();
        btnExport4 = new ButtonEditChildButton();
        txtExport4 = new TextBoxExt();
        chkExport5 = new CheckBoxAdv();
        editExport5 = new ButtonEdit();
        btnExport5 = new ButtonEditChildButton();
        txtExport5 = new TextBoxExt();
        btnStlConfig = new SfButton();
        chkExport6 = new CheckBoxAdv();
        editExport6 = new ButtonEdit();
        btnExport6 = new ButtonEditChildButton();
        txtExport6 = new TextBoxExt();
        cboExport6 = new ComboBox();
        chkExport7 = new CheckBoxAdv();
        editExport7 = new ButtonEdit();
        btnExport7 = new ButtonEditChildButton();
        txtExport7 = new TextBoxExt();
        chkExport8 = new CheckBoxAdv();
        editExport8 = new ButtonEdit();
        btnExport8 = new ButtonEditChildButton();
        txtExport8 = new TextBoxExt();
        chkExport9 = new CheckBoxAdv();
        editExport9 = new ButtonEdit();
        btnExport9 = new ButtonEditChildButton();
        txtExport9 = new TextBoxExt();
        chkExport10 = new CheckBoxAdv();
        editExport10 = new ButtonEdit();
        btnExport10 = new ButtonEditChildButton();
        txtExport10 = new TextBoxExt();
        headerOverview = new LabelH1();
        flowOptions = new FlowLayoutPanel();
        chkUpdateSettings = new CheckBoxAdv();
        chkSkipList = new CheckBoxAdv();
        btnImageNumbering = new SfButton();
        chkDrawingSettings = new CheckBoxAdv();
        picDrawing = new PictureBox();
        picAssembly = new PictureBox();
        picPart = new PictureBox();
        editDrawing = new ButtonEdit();
        btnDrawingInfo = new ButtonEditChildButton();
        txtDrawing = new TextBoxExt();
        editAssembly = new ButtonEdit();
        btnAssemblyInfo = new ButtonEditChildButton();
        txtAssembly = new TextBoxExt();
        editPart = new ButtonEdit();
        btnPartInfo = new ButtonEditChildButton();
        txtPart = new TextBoxExt();
        headerExportOptions = new LabelH1();
        headerInfo = new LabelH1();
        subHeaderInfo1 = new LabelH2();
        lblInfo = new Label();
        txtInfo1c = new TextBoxExt();
        txtInfo1b = new TextBoxExt();
        txtInfo1a = new TextBoxExt();
        lblInfo1c = new Label();
        lblInfo1b = new Label();
        lblInfo1a = new Label();
        subHeaderInfo2 = new LabelH2();
        txtInfo2c = new TextBoxExt();
        txtInfo2b = new TextBoxExt();
        txtInfo2a = new TextBoxExt();
        lblInfo2c = new Label();
        lblInfo2b = new Label();
        lblInfo2a = new Label();
        headerSource = new LabelH1();
        txtListFile = new TextBoxExt();
        tblListSource = new TableLayoutPanel();
        btnBrowseList = new SfButton();
        rdoListBased = new RadioButtonAdv();
        chkListOption = new CheckBoxAdv();
        btnTest = new Button();
        rdoFolderBased = new RadioButtonAdv();
        txtFolderSource = new TextBoxExt();
        cboFolderMode = new ComboBox();
        txtFolderTarget = new TextBoxExt();
        rdoModeFirst = new RadioButtonAdv();
        rdoModeSecond = new RadioButtonAdv();
        tblFolderSource = new TableLayoutPanel();
        flowMode = new FlowLayoutPanel();
        rdoModeNone = new RadioButtonAdv();
        ((ISupportInitialize)txtStlConfig).BeginInit();
        ((ISupportInitialize)gridExportFolders).BeginInit();
        flowMaxX.SuspendLayout();
        ((ISupportInitialize)numMaxX).BeginInit();
        ((ISupportInitialize)chkLegacyFileName).BeginInit();
        ((ISupportInitialize)chkErpFolder).BeginInit();
        flowImageHeader.SuspendLayout();
        ((ISupportInitialize)rdoImageHeaderDefault).BeginInit();
        ((ISupportInitialize)rdoImageHeaderPlaceholder).BeginInit();
        ((ISupportInitialize)chkImageHeaderMessageBox).BeginInit();
        tblImageSize.SuspendLayout();
        ((ISupportInitialize)numImageHeight).BeginInit();
        ((ISupportInitialize)numImageWidth).BeginInit();
        ((ISupportInitialize)numResolution).BeginInit();
        ((ISupportInitialize)chkAdditionalOption).BeginInit();
        ((ISupportInitialize)chkAdditionalFormats).BeginInit();
        ((ISupportInitialize)txtLegacyPath).BeginInit();
        tblExports.SuspendLayout();
        ((ISupportInitialize)chkExport0).BeginInit();
        ((ISupportInitialize)chkExport1).BeginInit();
        ((ISupportInitialize)chkExport2).BeginInit();
        ((ISupportInitialize)editExport0).BeginInit();
        editExport0.SuspendLayout();
        ((ISupportInitialize)txtExport0).BeginInit();
        ((ISupportInitialize)editExport1).BeginInit();
        editExport1.SuspendLayout();
        ((ISupportInitialize)txtExport1).BeginInit();
        ((ISupportInitialize)editExport2).BeginInit();
        editExport2.SuspendLayout();
        ((ISupportInitialize)txtExport2).BeginInit();
        ((ISupportInitialize)chkExport3).BeginInit();
        ((ISupportInitialize)editExport3).BeginInit();
        editExport3.SuspendLayout();
        ((ISupportInitialize)txtExport3).BeginInit();
        ((ISupportInitialize)chkExport4).BeginInit();
        ((ISupportInitialize)editExport4).BeginInit();
        editExport4.SuspendLayout();
        ((ISupportInitialize)txtExport4).BeginInit();
        ((ISupportInitialize)chkExport5).BeginInit();
        ((ISupportInitialize)editExport5).BeginInit();
        editExport5.SuspendLayout();
        ((ISupportInitialize)txtExport5).BeginInit();
        ((ISupportInitialize)chkExport6).BeginInit();
        ((ISupportInitialize)editExport6).BeginInit();
        editExport6.SuspendLayout();
        ((ISupportInitialize)txtExport6).BeginInit();
        ((ISupportInitialize)chkExport7).BeginInit();
        ((ISupportInitialize)editExport7).BeginInit();
        editExport7.SuspendLayout();
        ((ISupportInitialize)txtExport7).BeginInit();
        ((ISupportInitialize)chkExport8).BeginInit();
        ((ISupportInitialize)editExport8).BeginInit();
        editExport8.SuspendLayout();
        ((ISupportInitialize)txtExport8).BeginInit();
        ((ISupportInitialize)chkExport9).BeginInit();
        ((ISupportInitialize)editExport9).BeginInit();
        editExport9.SuspendLayout();
        ((ISupportInitialize)txtExport9).BeginInit();
        ((ISupportInitialize)chkExport10).BeginInit();
        ((ISupportInitialize)editExport10).BeginInit();
        editExport10.SuspendLayout();
        ((ISupportInitialize)txtExport10).BeginInit();
        flowOptions.SuspendLayout();
        ((ISupportInitialize)chkUpdateSettings).BeginInit();
        ((ISupportInitialize)chkSkipList).BeginInit();
        ((ISupportInitialize)chkDrawingSettings).BeginInit();
        ((ISupportInitialize)picDrawing).BeginInit();
        ((ISupportInitialize)picAssembly).BeginInit();
        ((ISupportInitialize)picPart).BeginInit();
        ((ISupportInitialize)editDrawing).BeginInit();
        editDrawing.SuspendLayout();
        ((ISupportInitialize)txtDrawing).BeginInit();
        ((ISupportInitialize)editAssembly).BeginInit();
        editAssembly.SuspendLayout();
        ((ISupportInitialize)txtAssembly).BeginInit();
        ((ISupportInitialize)editPart).BeginInit();
        editPart.SuspendLayout();
        ((ISupportInitialize)txtPart).BeginInit();
        ((ISupportInitialize)txtInfo1c).BeginInit();
        ((ISupportInitialize)txtInfo1b).BeginInit();
        ((ISupportInitialize)txtInfo1a).BeginInit();
        ((ISupportInitialize)txtInfo2c).BeginInit();
        ((ISupportInitialize)txtInfo2b).BeginInit();
        ((ISupportInitialize)txtInfo2a).BeginInit();
        ((ISupportInitialize)txtListFile).BeginInit();
        tblListSource.SuspendLayout();
        ((ISupportInitialize)rdoListBased).BeginInit();
        ((ISupportInitialize)chkListOption).BeginInit();
        ((ISupportInitialize)rdoFolderBased).BeginInit();
        ((ISupportInitialize)txtFolderSource).BeginInit();
        ((ISupportInitialize)txtFolderTarget).BeginInit();
        ((ISupportInitialize)rdoModeFirst).BeginInit();
        ((ISupportInitialize)rdoModeSecond).BeginInit();
        tblFolderSource.SuspendLayout();
        flowMode.SuspendLayout();
        ((ISupportInitialize)rdoModeNone).BeginInit();
        SuspendLayout();
        // txtStlConfig
        txtStlConfig.BeforeTouchSize = new Size(179, 22);
        txtStlConfig.Location = new Point(474, 429);
        txtStlConfig.Name = "txtStlConfig";
        txtStlConfig.Size = new Size(100, 22);
        txtStlConfig.TabIndex = 68;
        txtStlConfig.Visible = false;
        // gridExportFolders
        gridExportFolders.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        gridExportFolders.BackgroundColor = SystemColors.Window;
        gridExportFolders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        gridExportFolders.Columns.AddRange(new DataGridViewColumn[] { colExportFile, colIProperty, colExportFolder });
        gridExportFolders.Location = new Point(6, 1213);
        gridExportFolders.Name = "gridExportFolders";
        gridExportFolders.Size = new Size(467, 131);
        gridExportFolders.TabIndex = 23;
        gridExportFolders.EditingControlShowing += gridExportFolders_EditingControlShowing;
        gridExportFolders.RowValidating += gridExportFolders_RowValidating;
        gridExportFolders.MouseLeave += gridExportFolders_MouseLeave;
        // colExportFile
        colExportFile.HeaderText = "";
        colExportFile.Name = "colExportFile";
        colExportFile.Width = 102;
        // colIProperty
        colIProperty.HeaderText = "";
        colIProperty.Name = "colIProperty";
        colIProperty.Width = 89;
        // colExportFolder
        colExportFolder.HeaderText = "";
        colExportFolder.Name = "colExportFolder";
        colExportFolder.Width = 81;
        // lblFileNameTemplates
        lblFileNameTemplates.AutoSize = true;
        lblFileNameTemplates.Location = new Point(4, 1187);
        lblFileNameTemplates.Name = "lblFileNameTemplates";
        lblFileNameTemplates.Size = new Size(337, 13);
        lblFileNameTemplates.TabIndex = 22;
        lblFileNameTemplates.Text = "";
        // flowMaxX
        flowMaxX.Controls.Add(lblMaxX);
        flowMaxX.Controls.Add(numMaxX);
        flowMaxX.Location = new Point(6, 1110);
        flowMaxX.Name = "flowMaxX";
        flowMaxX.Size = new Size(334, 27);
        flowMaxX.TabIndex = 20;
        // lblMaxX
        lblMaxX.AutoSize = true;
        lblMaxX.Location = new Point(0, 6);
        lblMaxX.Margin = new Padding(0, 6, 3, 0);
        lblMaxX.Name = "lblMaxX";
        lblMaxX.Size = new Size(116, 13);
        lblMaxX.TabIndex = 0;
        lblMaxX.Text = "";
        // numMaxX
        numMaxX.BeforeTouchSize = new Size(66, 22);
        numMaxX.Location = new Point(125, 3);
        numMaxX.Margin = new Padding(6, 3, 3, 3);
        numMaxX.Maximum = 1000;
        numMaxX.Minimum = 100;
        numMaxX.Name = "numMaxX";
        numMaxX.Size = new Size(66, 22);
        numMaxX.TabIndex = 1;
        numMaxX.TextAlign = HorizontalAlignment.Right;
        numMaxX.Value = 400;
        // chkLegacyFileName
        chkLegacyFileName.AccessibilityEnabled = true;
        chkLegacyFileName.BeforeTouchSize = new Size(192, 21);
        chkLegacyFileName.Location = new Point(6, 1083);
        chkLegacyFileName.Name = "chkLegacyFileName";
        chkLegacyFileName.Size = new Size(192, 21);
        chkLegacyFileName.TabIndex = 19;
        chkLegacyFileName.Text = "";
        // chkErpFolder
        chkErpFolder.AccessibilityEnabled = true;
        chkErpFolder.BeforeTouchSize = new Size(218, 21);
        chkErpFolder.Location = new Point(6, 1056);
        chkErpFolder.Name = "chkErpFolder";
        chkErpFolder.Size = new Size(218, 21);
        chkErpFolder.TabIndex = 18;
        chkErpFolder.Text = "";
        // flowImageHeader
        flowImageHeader.Controls.Add(rdoImageHeaderDefault);
        flowImageHeader.Controls.Add(rdoImageHeaderPlaceholder);
        flowImageHeader.Controls.Add(chkImageHeaderMessageBox);
        flowImageHeader.Location = new Point(6, 1015);
        flowImageHeader.Name = "flowImageHeader";
        flowImageHeader.Size = new Size(467, 39);
        flowImageHeader.TabIndex = 17;
        // rdoImageHeaderDefault
        rdoImageHeaderDefault.AccessibilityEnabled = true;
        rdoImageHeaderDefault.AutoSize = true;
        rdoImageHeaderDefault.BeforeTouchSize = new Size(112, 19);
        rdoImageHeaderDefault.Checked = true;
        rdoImageHeaderDefault.Location = new Point(0, 3);
        rdoImageHeaderDefault.Margin = new Padding(0, 3, 3, 3);
        rdoImageHeaderDefault.MetroColor = Color.FromArgb(88, 89, 91);
        rdoImageHeaderDefault.Name = "rdoImageHeaderDefault";
        rdoImageHeaderDefault.Size = new Size(112, 19);
        rdoImageHeaderDefault.TabIndex = 0;
        rdoImageHeaderDefault.Text = "";
        // rdoImageHeaderPlaceholder
        rdoImageHeaderPlaceholder.AccessibilityEnabled = true;
        rdoImageHeaderPlaceholder.AutoSize = true;
        rdoImageHeaderPlaceholder.BeforeTouchSize = new Size(75, 19);
        rdoImageHeaderPlaceholder.Location = new Point(121, 3);
        rdoImageHeaderPlaceholder.Margin = new Padding(6, 3, 3, 3);
        rdoImageHeaderPlaceholder.MetroColor = Color.FromArgb(88, 89, 91);
        rdoImageHeaderPlaceholder.Name = "rdoImageHeaderPlaceholder";
        rdoImageHeaderPlaceholder.Size = new Size(75, 19);
        rdoImageHeaderPlaceholder.TabIndex = 0;
        rdoImageHeaderPlaceholder.TabStop = false;
        rdoImageHeaderPlaceholder.Text = "";
        rdoImageHeaderPlaceholder.CheckChanged += rdoImageHeaderPlaceholder_CheckChanged;
        // chkImageHeaderMessageBox
        chkImageHeaderMessageBox.AccessibilityEnabled = true;
        chkImageHeaderMessageBox.BeforeTouchSize = new Size(221, 32);
        chkImageHeaderMessageBox.CheckAlign = ContentAlignment.TopLeft;
        chkImageHeaderMessageBox.Location = new Point(205, 3);
        chkImageHeaderMessageBox.Margin = new Padding(6, 3, 3, 3);
        chkImageHeaderMessageBox.Name = "chkImageHeaderMessageBox";
        chkImageHeaderMessageBox.Size = new Size(221, 32);
        chkImageHeaderMessageBox.TabIndex = 1;
        chkImageHeaderMessageBox.Text = "";
        chkImageHeaderMessageBox.TextContentAlignment = ContentAlignment.TopLeft;
        // tblImageSize
        tblImageSize.ColumnCount = 3;
        tblImageSize.ColumnStyles.Add(new ColumnStyle());
        tblImageSize.ColumnStyles.Add(new ColumnStyle());
        tblImageSize.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 132f));
        tblImageSize.Controls.Add(numImageHeight, 1, 1);
        tblImageSize.Controls.Add(btnPrintSizeAssistant, 2, 0);
        tblImageSize.Controls.Add(numImageWidth, 1, 0);
        tblImageSize.Controls.Add(lblImageHeight, 0, 1);
        tblImageSize.Controls.Add(lblImageWidth, 0, 0);
        tblImageSize.Location = new Point(3, 851);
        tblImageSize.Name = "tblImageSize";
        tblImageSize.RowCount = 2;
        tblImageSize.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        tblImageSize.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        tblImageSize.Size = new Size(257, 55);
        tblImageSize.TabIndex = 12;
        // numImageHeight
        numImageHeight.BeforeTouchSize = new Size(66, 22);
        numImageHeight.Location = new Point(63, 30);
        numImageHeight.Maximum = 8000;
        numImageHeight.Name = "numImageHeight";
        numImageHeight.Size = new Size(66, 22);
        numImageHeight.TabIndex = 54;
        numImageHeight.TextAlign = HorizontalAlignment.Right;
        // btnPrintSizeAssistant
        btnPrintSizeAssistant.AccessibleName = "";
        btnPrintSizeAssistant.Anchor = AnchorStyles.Left;
        btnPrintSizeAssistant.Font = new Font("Segoe UI", 9f);
        btnPrintSizeAssistant.ImageLayout = ImageLayout.Center;
        btnPrintSizeAssistant.ImageSize = new Size(13, 16);
        btnPrintSizeAssistant.Location = new Point(135, 11);
        btnPrintSizeAssistant.Name = "btnPrintSizeAssistant";
        tblImageSize.SetRowSpan(btnPrintSizeAssistant, 2);
        btnPrintSizeAssistant.Size = new Size(32, 32);
        btnPrintSizeAssistant.Style.Image = Properties.Resources.rechner;
        btnPrintSizeAssistant.TabIndex = 58;
        btnPrintSizeAssistant.Click += btnPrintSizeAssistant_Click;
        // numImageWidth
        numImageWidth.BeforeTouchSize = new Size(66, 22);
        numImageWidth.Location = new Point(63, 3);
        numImageWidth.Maximum = 8000;
        numImageWidth.Name = "numImageWidth";
        numImageWidth.Size = new Size(66, 22);
        numImageWidth.TabIndex = 54;
        numImageWidth.TextAlign = HorizontalAlignment.Right;
        // lblImageHeight
        lblImageHeight.AutoSize = true;
        lblImageHeight.Location = new Point(0, 33);
        lblImageHeight.Margin = new Padding(0, 6, 3, 0);
        lblImageHeight.Name = "lblImageHeight";
        lblImageHeight.Size = new Size(54, 13);
        lblImageHeight.TabIndex = 56;
        lblImageHeight.Text = "";
        // lblImageWidth
        lblImageWidth.AutoSize = true;
        lblImageWidth.Location = new Point(0, 6);
        lblImageWidth.Margin = new Padding(0, 6, 3, 0);
        lblImageWidth.Name = "lblImageWidth";
        lblImageWidth.Size = new Size(57, 13);
        lblImageWidth.TabIndex = 55;
        lblImageWidth.Text = "";
        // lblResolution
        lblResolution.AutoSize = true;
        lblResolution.Location = new Point(3, 935);
        lblResolution.Name = "lblResolution";
        lblResolution.Size = new Size(80, 26);
        lblResolution.TabIndex = 14;
        lblResolution.Text = "";
        // numResolution
        numResolution.BeforeTouchSize = new Size(66, 22);
        numResolution.Location = new Point(89, 938);
        numResolution.Maximum = 1000;
        numResolution.Minimum = 100;
        numResolution.Name = "numResolution";
        numResolution.Size = new Size(66, 22);
        numResolution.TabIndex = 15;
        numResolution.TextAlign = HorizontalAlignment.Right;
        numResolution.Value = 300;
        // lblSceneDimensions
        lblSceneDimensions.AutoSize = true;
        lblSceneDimensions.Location = new Point(0, 913);
        lblSceneDimensions.Name = "lblSceneDimensions";
        lblSceneDimensions.Size = new Size(251, 13);
        lblSceneDimensions.TabIndex = 13;
        lblSceneDimensions.Text = "";
        // chkAdditionalOption
        chkAdditionalOption.AccessibilityEnabled = true;
        chkAdditionalOption.BeforeTouchSize = new Size(467, 21);
        chkAdditionalOption.Location = new Point(3, 825);
        chkAdditionalOption.Name = "chkAdditionalOption";
        chkAdditionalOption.Size = new Size(467, 21);
        chkAdditionalOption.TabIndex = 11;
        chkAdditionalOption.Text = "";
        // chkAdditionalFormats
        chkAdditionalFormats.AccessibilityEnabled = true;
        chkAdditionalFormats.BeforeTouchSize = new Size(494, 21);
        chkAdditionalFormats.Location = new Point(3, 798);
        chkAdditionalFormats.Name = "chkAdditionalFormats";
        chkAdditionalFormats.Size = new Size(494, 21);
        chkAdditionalFormats.TabIndex = 10;
        chkAdditionalFormats.Text = "";
        // headerFolder
        headerFolder.AutoSize = true;
        headerFolder.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerFolder.Location = new Point(6, 1141);
        headerFolder.Margin = new Padding(4, 3, 4, 3);
        headerFolder.Name = "headerFolder";
        headerFolder.Size = new Size(233, 46);
        headerFolder.TabIndex = 21;
        // headerAttention
        headerAttention.AutoSize = true;
        headerAttention.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerAttention.Location = new Point(6, 966);
        headerAttention.Margin = new Padding(4, 3, 4, 3);
        headerAttention.Name = "headerAttention";
        headerAttention.Size = new Size(132, 46);
        headerAttention.TabIndex = 16;
        // headerFileType
        headerFileType.AutoSize = true;
        headerFileType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerFileType.Location = new Point(1, 744);
        headerFileType.Margin = new Padding(4, 3, 4, 3);
        headerFileType.Name = "headerFileType";
        headerFileType.Size = new Size(82, 46);
        headerFileType.TabIndex = 9;
        // txtLegacyPath
        txtLegacyPath.BeforeTouchSize = new Size(179, 22);
        txtLegacyPath.Location = new Point(214, 18);
        txtLegacyPath.Name = "txtLegacyPath";
        txtLegacyPath.Size = new Size(194, 22);
        txtLegacyPath.TabIndex = 1;
        txtLegacyPath.Visible = false;
        // tblExports
        tblExports.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tblExports.ColumnCount = 3;
        tblExports.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
        tblExports.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tblExports.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
        tblExports.Controls.Add(chkExport0, 0, 0);
        tblExports.Controls.Add(chkExport1, 0, 1);
        tblExports.Controls.Add(chkExport2, 0, 2);
        tblExports.Controls.Add(editExport0, 1, 0);
        tblExports.Controls.Add(editExport1, 1, 1);
        tblExports.Controls.Add(editExport2, 1, 2);
        tblExports.Controls.Add(cboExport2, 2, 2);
        tblExports.Controls.Add(chkExport3, 0, 3);
        tblExports.Controls.Add(editExport3, 1, 3);
        tblExports.Controls.Add(cboExport3, 2, 3);
        tblExports.Controls.Add(chkExport4, 0, 4);
        tblExports.Controls.Add(editExport4, 1, 4);
        tblExports.Controls.Add(chkExport5, 0, 5);
        tblExports.Controls.Add(editExport5, 1, 5);
        tblExports.Controls.Add(btnStlConfig, 2, 5);
        tblExports.Controls.Add(chkExport6, 0, 6);
        tblExports.Controls.Add(editExport6, 1, 6);
        tblExports.Controls.Add(cboExport6, 2, 6);
        tblExports.Controls.Add(chkExport7, 0, 7);
        tblExports.Controls.Add(editExport7, 1, 7);
        tblExports.Controls.Add(chkExport8, 0, 8);
        tblExports.Controls.Add(editExport8, 1, 8);
        tblExports.Controls.Add(chkExport9, 0, 9);
        tblExports.Controls.Add(editExport9, 1, 9);
        tblExports.Controls.Add(chkExport10, 0, 10);
        tblExports.Controls.Add(editExport10, 1, 10);
        tblExports.Location = new Point(6, 429);
        tblExports.Name = "tblExports";
        tblExports.RowCount = 11;
        for (var row = 0; row < 11; row++) {
            tblExports.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
        }

        tblExports.Size = new Size(470, 309);
        tblExports.TabIndex = 8;
        // export rows
        SetupExportCheckBox(chkExport0, 0, new Point(3, 3), 0);
        SetupExportCheckBox(chkExport1, 1, new Point(3, 31), 1);
        SetupExportCheckBox(chkExport2, 2, new Point(3, 59), 2);
        SetupExportEdit(editExport0, btnExport0, txtExport0, 0, new Point(63, 3), 3, new Size(344, 22));
        SetupExportEdit(editExport1, btnExport1, txtExport1, 1, new Point(63, 31), 4, new Size(344, 22));
        SetupExportEdit(editExport2, btnExport2, txtExport2, 2, new Point(63, 59), 5, new Size(344, 22));
        // cboExport2
        cboExport2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cboExport2.DropDownStyle = ComboBoxStyle.DropDownList;
        cboExport2.FormattingEnabled = true;
        cboExport2.Items.AddRange(new object[] { "", "", "" });
        cboExport2.Location = new Point(413, 59);
        cboExport2.Name = "cboExport2";
        cboExport2.Size = new Size(54, 21);
        cboExport2.TabIndex = 6;
        SetupExportCheckBox(chkExport3, 3, new Point(3, 87), 7);
        SetupExportEdit(editExport3, btnExport3, txtExport3, 3, new Point(63, 87), 8, new Size(344, 22));
        // cboExport3
        cboExport3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cboExport3.DropDownStyle = ComboBoxStyle.DropDownList;
        cboExport3.FormattingEnabled = true;
        cboExport3.Items.AddRange(new object[] { "", "", "" });
        cboExport3.Location = new Point(413, 87);
        cboExport3.Name = "cboExport3";
        cboExport3.Size = new Size(54, 21);
        cboExport3.TabIndex = 9;
        SetupExportCheckBox(chkExport4, 4, new Point(3, 115), 10);
        SetupExportEdit(editExport4, btnExport4, txtExport4, 4, new Point(63, 115), 11, new Size(344, 22));
        SetupExportCheckBox(chkExport5, 5, new Point(3, 143), 12);
        SetupExportEdit(editExport5, btnExport5, txtExport5, 5, new Point(63, 143), 13, new Size(344, 22));
        // btnStlConfig
        btnStlConfig.AccessibleName = "";
        btnStlConfig.Font = new Font("Segoe UI", 9f);
        btnStlConfig.Location = new Point(413, 143);
        btnStlConfig.Name = "btnStlConfig";
        btnStlConfig.Size = new Size(26, 22);
        btnStlConfig.Style.Image = Properties.Resources.Schraubenschlüssel16;
        btnStlConfig.TabIndex = 14;
        btnStlConfig.Click += btnStlConfig_Click;
        SetupExportCheckBox(chkExport6, 6, new Point(3, 171), 15);
        SetupExportEdit(editExport6, btnExport6, txtExport6, 6, new Point(63, 171), 16, new Size(344, 22));
        // cboExport6
        cboExport6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cboExport6.DropDownStyle = ComboBoxStyle.DropDownList;
        cboExport6.FormattingEnabled = true;
        cboExport6.Items.AddRange(new object[] { "", "" });
        cboExport6.Location = new Point(413, 171);
        cboExport6.Name = "cboExport6";
        cboExport6.Size = new Size(54, 21);
        cboExport6.TabIndex = 17;
        SetupExportCheckBox(chkExport7, 7, new Point(3, 199), 18);
        SetupExportEdit(editExport7, btnExport7, txtExport7, 7, new Point(63, 199), 19, new Size(344, 22));
        SetupExportCheckBox(chkExport8, 8, new Point(3, 227), 20);
        SetupExportEdit(editExport8, btnExport8, txtExport8, 8, new Point(63, 227), 21, new Size(344, 22));
        SetupExportCheckBox(chkExport9, 9, new Point(3, 255), 22);
        SetupExportEdit(editExport9, btnExport9, txtExport9, 9, new Point(63, 255), 23, new Size(344, 22));
        SetupExportCheckBox(chkExport10, 10, new Point(3, 283), 24);
        SetupExportEdit(editExport10, btnExport10, txtExport10, 10, new Point(63, 283), 25, new Size(344, 23));
        // headerOverview
        headerOverview.AutoSize = true;
        headerOverview.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerOverview.Location = new Point(3, 378);
        headerOverview.Margin = new Padding(4, 3, 4, 3);
        headerOverview.Name = "headerOverview";
        headerOverview.Size = new Size(104, 46);
        headerOverview.TabIndex = 7;
        // flowOptions
        flowOptions.Controls.Add(chkUpdateSettings);
        flowOptions.Controls.Add(chkSkipList);
        flowOptions.Controls.Add(btnImageNumbering);
        flowOptions.Location = new Point(3, 170);
        flowOptions.Name = "flowOptions";
        flowOptions.Size = new Size(498, 71);
        flowOptions.TabIndex = 6;
        // chkUpdateSettings
        chkUpdateSettings.AccessibilityEnabled = true;
        chkUpdateSettings.AutoSize = true;
        chkUpdateSettings.BeforeTouchSize = new Size(184, 19);
        chkUpdateSettings.Location = new Point(0, 7);
        chkUpdateSettings.Margin = new Padding(0, 7, 3, 0);
        chkUpdateSettings.Name = "chkUpdateSettings";
        chkUpdateSettings.Size = new Size(184, 19);
        chkUpdateSettings.TabIndex = 0;
        chkUpdateSettings.Text = "";
        // chkSkipList
        chkSkipList.AccessibilityEnabled = true;
        chkSkipList.AutoSize = true;
        chkSkipList.BeforeTouchSize = new Size(148, 19);
        chkSkipList.Location = new Point(187, 7);
        chkSkipList.Margin = new Padding(0, 7, 3, 0);
        chkSkipList.Name = "chkSkipList";
        chkSkipList.Size = new Size(148, 19);
        chkSkipList.TabIndex = 1;
        chkSkipList.Text = "";
        // btnImageNumbering
        btnImageNumbering.AccessibleName = "";
        btnImageNumbering.AutoSize = true;
        btnImageNumbering.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        btnImageNumbering.Font = new Font("Segoe UI", 9f);
        btnImageNumbering.Location = new Point(9, 33);
        btnImageNumbering.Margin = new Padding(9, 7, 3, 3);
        btnImageNumbering.Name = "btnImageNumbering";
        btnImageNumbering.Padding = new Padding(7, 0, 3, 0);
        btnImageNumbering.Size = new Size(282, 28);
        btnImageNumbering.TabIndex = 2;
        btnImageNumbering.Text = "";
        btnImageNumbering.Click += btnImageNumbering_Click;
        // chkDrawingSettings
        chkDrawingSettings.AccessibilityEnabled = true;
        chkDrawingSettings.AutoSize = true;
        chkDrawingSettings.BeforeTouchSize = new Size(304, 19);
        chkDrawingSettings.Location = new Point(3, 148);
        chkDrawingSettings.Name = "chkDrawingSettings";
        chkDrawingSettings.Size = new Size(304, 19);
        chkDrawingSettings.TabIndex = 5;
        chkDrawingSettings.Text = "";
        // picDrawing
        picDrawing.Image = Properties.Resources.IDW16;
        picDrawing.Location = new Point(3, 119);
        picDrawing.Name = "picDrawing";
        picDrawing.Size = new Size(16, 16);
        picDrawing.SizeMode = PictureBoxSizeMode.AutoSize;
        picDrawing.TabIndex = 13;
        picDrawing.TabStop = false;
        // picAssembly
        picAssembly.Image = Properties.Resources.IAM16;
        picAssembly.Location = new Point(3, 87);
        picAssembly.Name = "picAssembly";
        picAssembly.Size = new Size(16, 16);
        picAssembly.SizeMode = PictureBoxSizeMode.AutoSize;
        picAssembly.TabIndex = 13;
        picAssembly.TabStop = false;
        // picPart
        picPart.Image = Properties.Resources.IPT16;
        picPart.Location = new Point(3, 55);
        picPart.Name = "picPart";
        picPart.Size = new Size(16, 16);
        picPart.SizeMode = PictureBoxSizeMode.AutoSize;
        picPart.TabIndex = 13;
        picPart.TabStop = false;
        // location rows
        SetupLocationEdit(editDrawing, btnDrawingInfo, txtDrawing, "Drawing", new Point(25, 116), 4);
        SetupLocationEdit(editAssembly, btnAssemblyInfo, txtAssembly, "Assembly", new Point(25, 84), 3);
        SetupLocationEdit(editPart, btnPartInfo, txtPart, "Part", new Point(25, 52), 2);
        // headerExportOptions
        headerExportOptions.AutoSize = true;
        headerExportOptions.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerExportOptions.Location = new Point(3, 3);
        headerExportOptions.Margin = new Padding(4, 3, 4, 3);
        headerExportOptions.Name = "headerExportOptions";
        headerExportOptions.Size = new Size(162, 46);
        headerExportOptions.TabIndex = 0;
        // headerInfo
        headerInfo.AutoSize = true;
        headerInfo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerInfo.Location = new Point(3, 1350);
        headerInfo.Margin = new Padding(4, 3, 4, 3);
        headerInfo.Name = "headerInfo";
        headerInfo.Size = new Size(145, 46);
        headerInfo.TabIndex = 24;
        // subHeaderInfo1
        subHeaderInfo1.AutoSize = true;
        subHeaderInfo1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        subHeaderInfo1.Location = new Point(9, 1415);
        subHeaderInfo1.Margin = new Padding(4, 3, 4, 3);
        subHeaderInfo1.Name = "subHeaderInfo1";
        subHeaderInfo1.Size = new Size(139, 36);
        subHeaderInfo1.TabIndex = 26;
        subHeaderInfo1.Load += SubHeader_Load;
        // lblInfo
        lblInfo.AutoSize = true;
        lblInfo.Location = new Point(12, 1399);
        lblInfo.Name = "lblInfo";
        lblInfo.Size = new Size(212, 13);
        lblInfo.TabIndex = 25;
        lblInfo.Text = "";
        // info text boxes
        SetupInfoTextBox(txtInfo1c, "txtInfo1c", new Point(79, 1514), 32);
        SetupInfoTextBox(txtInfo1b, "txtInfo1b", new Point(79, 1484), 30);
        SetupInfoTextBox(txtInfo1a, "txtInfo1a", new Point(79, 1456), 28);
        // lblInfo1c
        lblInfo1c.AutoSize = true;
        lblInfo1c.Location = new Point(11, 1516);
        lblInfo1c.Name = "lblInfo1c";
        lblInfo1c.Size = new Size(62, 13);
        lblInfo1c.TabIndex = 31;
        lblInfo1c.Text = "";
        // lblInfo1b
        lblInfo1b.AutoSize = true;
        lblInfo1b.Location = new Point(11, 1486);
        lblInfo1b.Name = "lblInfo1b";
        lblInfo1b.Size = new Size(65, 13);
        lblInfo1b.TabIndex = 29;
        lblInfo1b.Text = "";
        // lblInfo1a
        lblInfo1a.AutoSize = true;
        lblInfo1a.Location = new Point(11, 1458);
        lblInfo1a.Name = "lblInfo1a";
        lblInfo1a.Size = new Size(43, 13);
        lblInfo1a.TabIndex = 27;
        lblInfo1a.Text = "";
        // subHeaderInfo2
        subHeaderInfo2.AutoSize = true;
        subHeaderInfo2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        subHeaderInfo2.Location = new Point(9, 1542);
        subHeaderInfo2.Margin = new Padding(4, 3, 4, 3);
        subHeaderInfo2.Name = "subHeaderInfo2";
        subHeaderInfo2.Size = new Size(151, 36);
        subHeaderInfo2.TabIndex = 33;
        subHeaderInfo2.Load += SubHeader_Load;
        SetupInfoTextBox(txtInfo2c, "txtInfo2c", new Point(79, 1641), 39);
        SetupInfoTextBox(txtInfo2b, "txtInfo2b", new Point(79, 1611), 37);
        SetupInfoTextBox(txtInfo2a, "txtInfo2a", new Point(79, 1583), 35);
        // lblInfo2c
        lblInfo2c.AutoSize = true;
        lblInfo2c.Location = new Point(9, 1644);
        lblInfo2c.Name = "lblInfo2c";
        lblInfo2c.Size = new Size(62, 13);
        lblInfo2c.TabIndex = 38;
        lblInfo2c.Text = "";
        // lblInfo2b
        lblInfo2b.AutoSize = true;
        lblInfo2b.Location = new Point(9, 1614);
        lblInfo2b.Name = "lblInfo2b";
        lblInfo2b.Size = new Size(65, 13);
        lblInfo2b.TabIndex = 36;
        lblInfo2b.Text = "";
        // lblInfo2a
        lblInfo2a.AutoSize = true;
        lblInfo2a.Location = new Point(9, 1586);
        lblInfo2a.Name = "lblInfo2a";
        lblInfo2a.Size = new Size(43, 13);
        lblInfo2a.TabIndex = 34;
        lblInfo2a.Text = "";
        // headerSource
        headerSource.AutoSize = true;
        headerSource.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerSource.Location = new Point(3, 237);
        headerSource.Margin = new Padding(4, 3, 4, 3);
        headerSource.Name = "headerSource";
        headerSource.Size = new Size(350, 46);
        headerSource.TabIndex = 0;
        // txtListFile
        txtListFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtListFile.BeforeTouchSize = new Size(179, 22);
        txtListFile.Location = new Point(232, 3);
        txtListFile.Margin = new Padding(3, 3, 0, 3);
        txtListFile.Name = "txtListFile";
        txtListFile.PlaceholderText = "";
        txtListFile.Size = new Size(175, 22);
        txtListFile.TabIndex = 69;
        txtListFile.KeyUp += txtListFile_KeyUp;
        // tblListSource
        tblListSource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tblListSource.ColumnCount = 3;
        tblListSource.ColumnStyles.Add(new ColumnStyle());
        tblListSource.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tblListSource.ColumnStyles.Add(new ColumnStyle());
        tblListSource.Controls.Add(btnBrowseList, 2, 0);
        tblListSource.Controls.Add(rdoListBased, 0, 0);
        tblListSource.Controls.Add(txtListFile, 1, 0);
        tblListSource.Controls.Add(chkListOption, 1, 1);
        tblListSource.Controls.Add(btnTest, 2, 1);
        tblListSource.Location = new Point(12, 349);
        tblListSource.Name = "tblListSource";
        tblListSource.RowCount = 2;
        tblListSource.RowStyles.Add(new RowStyle());
        tblListSource.RowStyles.Add(new RowStyle());
        tblListSource.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tblListSource.Size = new Size(488, 53);
        tblListSource.TabIndex = 70;
        // btnBrowseList
        btnBrowseList.Font = new Font("Segoe UI", 9f);
        btnBrowseList.Location = new Point(407, 2);
        btnBrowseList.Margin = new Padding(0, 2, 3, 3);
        btnBrowseList.Name = "btnBrowseList";
        btnBrowseList.Padding = new Padding(30);
        btnBrowseList.Size = new Size(34, 22);
        btnBrowseList.TabIndex = 70;
        btnBrowseList.Text = "...";
        btnBrowseList.Click += btnBrowseList_Click;
        // rdoListBased
        rdoListBased.AccessibilityEnabled = true;
        rdoListBased.AutoSize = true;
        rdoListBased.BeforeTouchSize = new Size(223, 19);
        rdoListBased.Location = new Point(3, 3);
        rdoListBased.MetroColor = Color.FromArgb(88, 89, 91);
        rdoListBased.Name = "rdoListBased";
        rdoListBased.Size = new Size(223, 19);
        rdoListBased.TabIndex = 71;
        rdoListBased.Text = "";
        rdoListBased.CheckChanged += rdoListBased_CheckChanged;
        // chkListOption
        chkListOption.AccessibilityEnabled = true;
        chkListOption.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        chkListOption.AutoSize = true;
        chkListOption.BeforeTouchSize = new Size(113, 19);
        chkListOption.Location = new Point(291, 28);
        chkListOption.Margin = new Padding(3, 0, 3, 0);
        chkListOption.Name = "chkListOption";
        chkListOption.Size = new Size(113, 19);
        chkListOption.TabIndex = 72;
        chkListOption.Text = "";
        // btnTest
        btnTest.Location = new Point(410, 31);
        btnTest.Name = "btnTest";
        btnTest.Size = new Size(75, 23);
        btnTest.TabIndex = 73;
        btnTest.Text = "";
        btnTest.UseVisualStyleBackColor = true;
        btnTest.Click += btnTest_Click;
        // rdoFolderBased
        rdoFolderBased.AccessibilityEnabled = true;
        rdoFolderBased.AutoSize = true;
        rdoFolderBased.BeforeTouchSize = new Size(66, 19);
        rdoFolderBased.Location = new Point(3, 3);
        rdoFolderBased.MetroColor = Color.FromArgb(88, 89, 91);
        rdoFolderBased.Name = "rdoFolderBased";
        rdoFolderBased.Size = new Size(66, 19);
        rdoFolderBased.TabIndex = 71;
        rdoFolderBased.Text = "";
        rdoFolderBased.CheckChanged += rdoFolderBased_CheckChanged;
        // txtFolderSource
        txtFolderSource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtFolderSource.BeforeTouchSize = new Size(179, 22);
        txtFolderSource.Location = new Point(75, 3);
        txtFolderSource.Name = "txtFolderSource";
        txtFolderSource.PlaceholderText = "";
        txtFolderSource.Size = new Size(178, 22);
        txtFolderSource.TabIndex = 72;
        // cboFolderMode
        cboFolderMode.DropDownStyle = ComboBoxStyle.DropDownList;
        cboFolderMode.FormattingEnabled = true;
        cboFolderMode.Items.AddRange(new object[] { "All-Z", "All-D" });
        cboFolderMode.Location = new Point(259, 3);
        cboFolderMode.Name = "cboFolderMode";
        cboFolderMode.Size = new Size(41, 21);
        cboFolderMode.TabIndex = 74;
        // txtFolderTarget
        txtFolderTarget.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtFolderTarget.BeforeTouchSize = new Size(179, 22);
        txtFolderTarget.Location = new Point(306, 3);
        txtFolderTarget.Name = "txtFolderTarget";
        txtFolderTarget.PlaceholderText = "";
        txtFolderTarget.Size = new Size(179, 22);
        txtFolderTarget.TabIndex = 75;
        // rdoModeFirst
        rdoModeFirst.AccessibilityEnabled = true;
        rdoModeFirst.AutoSize = true;
        rdoModeFirst.BeforeTouchSize = new Size(129, 19);
        rdoModeFirst.Location = new Point(122, 3);
        rdoModeFirst.MetroColor = Color.FromArgb(88, 89, 91);
        rdoModeFirst.Name = "rdoModeFirst";
        rdoModeFirst.Size = new Size(129, 19);
        rdoModeFirst.TabIndex = 74;
        rdoModeFirst.Text = "";
        rdoModeFirst.CheckChanged += rdoModeFirst_CheckChanged;
        // rdoModeSecond
        rdoModeSecond.AccessibilityEnabled = true;
        rdoModeSecond.AutoSize = true;
        rdoModeSecond.BeforeTouchSize = new Size(137, 19);
        rdoModeSecond.Location = new Point(257, 3);
        rdoModeSecond.MetroColor = Color.FromArgb(88, 89, 91);
        rdoModeSecond.Name = "rdoModeSecond";
        rdoModeSecond.Size = new Size(137, 19);
        rdoModeSecond.TabIndex = 74;
        rdoModeSecond.Text = "";
        rdoModeSecond.CheckChanged += rdoModeSecond_CheckChanged;
        // tblFolderSource
        tblFolderSource.ColumnCount = 4;
        tblFolderSource.ColumnStyles.Add(new ColumnStyle());
        tblFolderSource.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tblFolderSource.ColumnStyles.Add(new ColumnStyle());
        tblFolderSource.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tblFolderSource.Controls.Add(txtFolderTarget, 3, 0);
        tblFolderSource.Controls.Add(cboFolderMode, 2, 0);
        tblFolderSource.Controls.Add(txtFolderSource, 1, 0);
        tblFolderSource.Controls.Add(rdoFolderBased, 0, 0);
        tblFolderSource.Location = new Point(12, 319);
        tblFolderSource.Name = "tblFolderSource";
        tblFolderSource.RowCount = 1;
        tblFolderSource.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tblFolderSource.Size = new Size(488, 28);
        tblFolderSource.TabIndex = 75;
        // flowMode
        flowMode.AutoSize = true;
        flowMode.Controls.Add(rdoModeNone);
        flowMode.Controls.Add(rdoModeFirst);
        flowMode.Controls.Add(rdoModeSecond);
        flowMode.Location = new Point(6, 289);
        flowMode.Name = "flowMode";
        flowMode.Size = new Size(397, 25);
        flowMode.TabIndex = 76;
        flowMode.WrapContents = false;
        // rdoModeNone
        rdoModeNone.AccessibilityEnabled = true;
        rdoModeNone.AutoSize = true;
        rdoModeNone.BeforeTouchSize = new Size(113, 19);
        rdoModeNone.Checked = true;
        rdoModeNone.Location = new Point(3, 3);
        rdoModeNone.MetroColor = Color.FromArgb(88, 89, 91);
        rdoModeNone.Name = "rdoModeNone";
        rdoModeNone.Size = new Size(113, 19);
        rdoModeNone.TabIndex = 0;
        rdoModeNone.Text = "";
        // Export
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = SystemColors.Window;
        Controls.Add(headerOverview);
        Controls.Add(flowMode);
        Controls.Add(tblFolderSource);
        Controls.Add(tblListSource);
        Controls.Add(txtInfo2c);
        Controls.Add(txtInfo2b);
        Controls.Add(txtInfo2a);
        Controls.Add(lblInfo2c);
        Controls.Add(lblInfo2b);
        Controls.Add(lblInfo2a);
        Controls.Add(txtInfo1c);
        Controls.Add(txtInfo1b);
        Controls.Add(txtInfo1a);
        Controls.Add(lblInfo1c);
        Controls.Add(lblInfo1b);
        Controls.Add(lblInfo1a);
        Controls.Add(lblInfo);
        Controls.Add(subHeaderInfo2);
        Controls.Add(subHeaderInfo1);
        Controls.Add(txtStlConfig);
        Controls.Add(gridExportFolders);
        Controls.Add(lblFileNameTemplates);
        Controls.Add(flowMaxX);
        Controls.Add(chkLegacyFileName);
        Controls.Add(chkErpFolder);
        Controls.Add(flowImageHeader);
        Controls.Add(tblImageSize);
        Controls.Add(lblResolution);
        Controls.Add(numResolution);
        Controls.Add(lblSceneDimensions);
        Controls.Add(chkAdditionalOption);
        Controls.Add(chkAdditionalFormats);
        Controls.Add(headerInfo);
        Controls.Add(headerFolder);
        Controls.Add(headerAttention);
        Controls.Add(headerFileType);
        Controls.Add(txtLegacyPath);
        Controls.Add(tblExports);
        Controls.Add(flowOptions);
        Controls.Add(chkDrawingSettings);
        Controls.Add(picDrawing);
        Controls.Add(picAssembly);
        Controls.Add(picPart);
        Controls.Add(editDrawing);
        Controls.Add(editAssembly);
        Controls.Add(editPart);
        Controls.Add(headerSource);
        Controls.Add(headerExportOptions);
        Name = "Export";
        Size = new Size(520, 1691);
        Load += Export_Load;
        HelpRequested += Export_HelpRequested;
        Validating += Export_Validating;
        ((ISupportInitialize)txtStlConfig).EndInit();
        ((ISupportInitialize)gridExportFolders).EndInit();
        flowMaxX.ResumeLayout(false);
        flowMaxX.PerformLayout();
        ((ISupportInitialize)numMaxX).EndInit();
        ((ISupportInitialize)chkLegacyFileName).EndInit();
        ((ISupportInitialize)chkErpFolder).EndInit();
        flowImageHeader.ResumeLayout(false);
        ((ISupportInitialize)rdoImageHeaderDefault).EndInit();
        ((ISupportInitialize)rdoImageHeaderPlaceholder).EndInit();
        ((ISupportInitialize)chkImageHeaderMessageBox).EndInit();
        tblImageSize.ResumeLayout(false);
        tblImageSize.PerformLayout();
        ((ISupportInitialize)numImageHeight).EndInit();
        ((ISupportInitialize)numImageWidth).EndInit();
        ((ISupportInitialize)numResolution).EndInit();
        ((ISupportInitialize)chkAdditionalOption).EndInit();
        ((ISupportInitialize)chkAdditionalFormats).EndInit();
        ((ISupportInitialize)txtLegacyPath).EndInit();
        tblExports.ResumeLayout(false);
        ((ISupportInitialize)chkExport0).EndInit();
        ((ISupportInitialize)chkExport1).EndInit();
        ((ISupportInitialize)chkExport2).EndInit();
        EndExportEdit(editExport0, txtExport0);
        EndExportEdit(editExport1, txtExport1);
        EndExportEdit(editExport2, txtExport2);
        ((ISupportInitialize)chkExport3).EndInit();
        EndExportEdit(editExport3, txtExport3);
        ((ISupportInitialize)chkExport4).EndInit();
        EndExportEdit(editExport4, txtExport4);
        ((ISupportInitialize)chkExport5).EndInit();
        EndExportEdit(editExport5, txtExport5);
        ((ISupportInitialize)chkExport6).EndInit();
        EndExportEdit(editExport6, txtExport6);
        ((ISupportInitialize)chkExport7).EndInit();
        EndExportEdit(editExport7, txtExport7);
        ((ISupportInitialize)chkExport8).EndInit();
        EndExportEdit(editExport8, txtExport8);
        ((ISupportInitialize)chkExport9).EndInit();
        EndExportEdit(editExport9, txtExport9);
        ((ISupportInitialize)chkExport10).EndInit();
        EndExportEdit(editExport10, txtExport10);
        flowOptions.ResumeLayout(false);
        flowOptions.PerformLayout();
        ((ISupportInitialize)chkUpdateSettings).EndInit();
        ((ISupportInitialize)chkSkipList).EndInit();
        ((ISupportInitialize)chkDrawingSettings).EndInit();
        ((ISupportInitialize)picDrawing).EndInit();
        ((ISupportInitialize)picAssembly).EndInit();
        ((ISupportInitialize)picPart).EndInit();
        EndExportEdit(editDrawing, txtDrawing);
        EndExportEdit(editAssembly, txtAssembly);
        EndExportEdit(editPart, txtPart);
        ((ISupportInitialize)txtInfo1c).EndInit();
        ((ISupportInitialize)txtInfo1b).EndInit();
        ((ISupportInitialize)txtInfo1a).EndInit();
        ((ISupportInitialize)txtInfo2c).EndInit();
        ((ISupportInitialize)txtInfo2b).EndInit();
        ((ISupportInitialize)txtInfo2a).EndInit();
        ((ISupportInitialize)txtListFile).EndInit();
        tblListSource.ResumeLayout(false);
        tblListSource.PerformLayout();
        ((ISupportInitialize)rdoListBased).EndInit();
        ((ISupportInitialize)chkListOption).EndInit();
        ((ISupportInitialize)rdoFolderBased).EndInit();
        ((ISupportInitialize)txtFolderSource).EndInit();
        ((ISupportInitialize)txtFolderTarget).EndInit();
        ((ISupportInitialize)rdoModeFirst).EndInit();
        ((ISupportInitialize)rdoModeSecond).EndInit();
        tblFolderSource.ResumeLayout(false);
        tblFolderSource.PerformLayout();
        flowMode.ResumeLayout(false);
        ((ISupportInitialize)rdoModeNone).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Configures one export row's enable check box and wires it to ExportCheckBox_CheckedChanged.
    /// </summary>
    private void SetupExportCheckBox(CheckBoxAdv checkBox, int row, Point location, int tabIndex) {
        checkBox.AccessibilityEnabled = true;
        checkBox.BeforeTouchSize = new Size(54, 21);
        checkBox.Location = location;
        // The name pattern "chk_ExportN_Enabled" must split into exactly three parts on '_' for
        // the row link to work.
        checkBox.Name = "chk_Export" + row + "_Enabled";
        checkBox.Size = new Size(54, 21);
        checkBox.TabIndex = tabIndex;
        checkBox.Text = "";
        checkBox.CheckedChanged += ExportCheckBox_CheckedChanged;
    }

    /// <summary>
    /// Assembles one export row editor from a ButtonEdit, a "..." child button that opens the
    /// folder browser, and a borderless text box.
    /// </summary>
    private void SetupExportEdit(ButtonEdit buttonEdit, ButtonEditChildButton childButton, TextBoxExt textBox,
        int row, Point location, int tabIndex, Size size) {
        buttonEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        buttonEdit.BeforeTouchSize = size;
        // The child button is added both to Buttons and to Controls, so it is both a button and a
        // visible child.
        buttonEdit.Buttons.Add(childButton);
        buttonEdit.Controls.Add(childButton);
        buttonEdit.Controls.Add(textBox);
        buttonEdit.Location = location;
        buttonEdit.Name = "editExport" + row;
        buttonEdit.Size = size;
        buttonEdit.TabIndex = tabIndex;
        buttonEdit.TextBox = textBox;
        childButton.BackColor = SystemColors.ControlLight;
        childButton.BeforeTouchSize = new Size(26, 19);
        childButton.Image = null;
        childButton.Name = "btnExport" + row;
        childButton.PreferredWidth = 26;
        childButton.TabIndex = 1;
        childButton.Text = "...";
        childButton.ThemeName = "";
        childButton.Click += FolderButton_Click;
        textBox.BeforeTouchSize = new Size(179, 22);
        textBox.BorderStyle = BorderStyle.None;
        textBox.Location = new Point(3, 4);
        // This name is the lookup key that the row's check box searches for. The parent of the
        // text box found must be the ButtonEdit.
        textBox.Name = "ERR_Export" + row + "_MFG";
        textBox.Size = new Size(312, 15);
        textBox.TabIndex = 0;
    }

    /// <summary>
    /// Configures a part, assembly or drawing location box whose info button opens the export help
    /// page. The key argument forms the control names, such as "txtPart".
    /// </summary>
    private void SetupLocationEdit(ButtonEdit buttonEdit, ButtonEditChildButton childButton, TextBoxExt textBox,
        string key, Point location, int tabIndex) {
        buttonEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        buttonEdit.BeforeTouchSize = new Size(477, 28);
        buttonEdit.Buttons.Add(childButton);
        buttonEdit.Controls.Add(childButton);
        buttonEdit.Controls.Add(textBox);
        buttonEdit.Location = location;
        buttonEdit.Name = "edit" + key;
        buttonEdit.Size = new Size(477, 28);
        buttonEdit.TabIndex = tabIndex;
        buttonEdit.TextBox = textBox;
        childButton.BackColor = SystemColors.ControlLight;
        childButton.BeforeTouchSize = new Size(26, 24);
        childButton.Image = Properties.Resources.info;
        childButton.Name = "btn" + key + "Info";
        childButton.PreferredWidth = 26;
        childButton.TabIndex = 0;
        childButton.Text = "...";
        childButton.ThemeName = "";
        childButton.Click += InfoButton_Click;
        textBox.BeforeTouchSize = new Size(179, 22);
        textBox.Location = new Point(3, 3);
        textBox.Name = "txt" + key;
        textBox.Size = new Size(445, 22);
        textBox.TabIndex = 0;
    }

    /// <summary>
    /// Sets position, name, tab order and anchoring for one info text box.
    /// </summary>
    private static void SetupInfoTextBox(TextBoxExt textBox, string name, Point location, int tabIndex) {
        textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBox.BeforeTouchSize = new Size(179, 22);
        textBox.Location = location;
        textBox.Name = name;
        textBox.Size = new Size(273, 22);
        textBox.TabIndex = tabIndex;
    }

    /// <summary>
    /// Closes what InitializeComponent opened for one ButtonEdit and its text box: it ends
    /// initialisation, resumes layout and runs a layout pass. It serves the export rows and the
    /// location boxes alike.
    /// </summary>
    private static void EndExportEdit(ButtonEdit buttonEdit, TextBoxExt textBox) {
        ((ISupportInitialize)buttonEdit).EndInit();
        buttonEdit.ResumeLayout(false);
        buttonEdit.PerformLayout();
        ((ISupportInitialize)textBox).EndInit();
    }
}
