/*
 * Builds the bill-of-materials export form for a running Inventor session and fills it from saved
 * user settings. Both constructors store the Inventor application and call InitializeForm, which
 * creates the controls, hooks the detail-grid commit handler and styles the title bar. OnFormLoad
 * restores window bounds and makes Inventor's main frame the owner window. It then checks that the
 * active document is an assembly with no missing references and closes the form if not. Next it
 * loads the layout, column and filter configuration tables into combo boxes, restores every stored
 * option and applies the last overall configuration. IsFirstLoad stays true for the whole loading
 * sequence and is cleared only at its end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using PridaNia.CommandForms.StücklisteXT.DataTables;
using FendaDor;
using Syncfusion.Windows.Forms.Tools;
using static CommonLib.User32DllHelper;
using static PridaNia.Properties.Settings;
using DataRow = System.Data.DataRow;
using DataSet = System.Data.DataSet;

namespace PridaNia.CommandForms.StücklisteXT;

/// <summary>
///     Stücklisten-Exportformular für Inventor
/// </summary>
public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm
{
    /// <summary>
    ///     Referenz auf Inventor-Instanz
    /// </summary>
    private Inventor.Application InventorApp;

    /// <summary>
    ///     Zeilenverschiebung im Komponentenraster
    /// </summary>
    private DataGridRowReorderer RowReorderer;

    /// <summary>
    ///     Statusfenster aus Inventor
    /// </summary>
    private Inventor.ProgressBar ProgressIndicator;

    /// <summary>
    ///     Autorun-Konfiguration
    /// </summary>
    private string AutorunConfig;

    private Dictionary<string, (string, CellFormatting)> CellFormats;

    private Dictionary<int, (string iPropName, string ziel, string PropNameText)> SpecialColumnProperties;

    private bool IsInitializing;

    /// <summary>
    ///     Umgebungsvariablen
    /// </summary>
    private readonly CommonTools.Umgebungsvariable EnvironmentVariables = new CommonTools.Umgebungsvariable();

    private StringBuilder LogBuilder = new StringBuilder();

    /// <summary>
    /// Starts true and is set false only by the last statement of OnFormLoad, so it remains true if
    /// the load returns early on an unusable document.
    /// </summary>
    private bool IsFirstLoad = true;

    private Control LastFocusedControl;

    private bool IsUpdating;

    private ComboBox SortCombo;

    private ComboBox FilterCombo;

    private System.Drawing.Point ContextMenuLocation;

    private string LastSelectedItem;

    private bool HasPendingChanges;

    /// <summary>
    /// Holds ComponentComboBox's selected index; OnFormLoad sets it after the overall-configuration
    /// selection is made and sets it again after a matching configuration is applied.
    /// </summary>
    private int SelectedConfigIndex;

    private bool IsLoaded = true;

    private bool IsClosing;

    private IContainer Components;

    private DataGridView BomTableGrid;

    private Label ComponentGridLabel;

    /// <summary>
    /// Detail grid whose CurrentCellDirtyStateChanged goes to CommitDetailEdit and whose rows a
    /// DataGridRowReorderer handles once the form has loaded.
    /// </summary>
    private DataGridView sourceGrid;

    private Label BomGridLabel;

    private Label StartRowLabel;

    private NumericUpDown StartRowInput;

    private Label EmptyRowsLabel;

    private NumericUpDown EmptyRowsInput;

    private Label ColumnWidthLabel;

    private DataGridView FilterGrid;

    private Syncfusion.WinForms.Controls.SfButton AddFilterButton;

    private Syncfusion.WinForms.Controls.SfButton RemoveFilterButton;

    private ComboBox ContextComboBox;

    private CheckBoxAdv FilterCheckBox;

    private Label FilterLabel;

    private Syncfusion.WinForms.Controls.SfButton SaveConfigButton;

    private TextBox SourcePathBox;

    private Label XlsTargetLabel;

    private Label TemplateLabel;

    private TextBox DocumentNameTextBox;

    private Label DocumentNameLabel;

    private DataGridView BomGrid;

    private Syncfusion.WinForms.Controls.SfButton ExportButton;

    private Syncfusion.WinForms.Controls.SfButton ColumnRemoveButton;

    private ComboBox ModeComboBox;

    private Label StructureLabel;

    private CheckBoxAdv FirstLevelOnlyCheck;

    private Label FirstLevelLabel;

    private CheckBoxAdv CsvExportCheck;

    private CheckBoxAdv ExcelExportCheck;

    private Syncfusion.WinForms.Controls.SfButton CloseButton;

    private FlowLayoutPanel ColumnButtonsPanel;

    private TableLayoutPanel MainLayoutPanel;

    private FlowLayoutPanel FilterButtonsPanel;

    private FlowLayoutPanel OutputOptionsPanel;

    private FlowLayoutPanel TypeOptionsPanel;

    private CheckBoxAdv NumberFormatCheck;

    private RadioButtonAdv TextFormatRadio;

    private RadioButtonAdv StringFormatRadio;

    private Label NumbersLabel;

    private PictureBox PreviewPicture;

    private ToolTip HintToolTip;

    private FlowLayoutPanel ConfigRadioPanel;

    private RadioButtonAdv AllAssemblyRadio;

    private RadioButtonAdv SingleLevelRadio;

    private TabControl MainTabs;

    private TabPage GeneralTab;

    private TabPage TablesTab;

    private TableLayoutPanel TablesLayout;

    private Syncfusion.WinForms.Controls.SfButton DeleteConfigButton;

    private Syncfusion.WinForms.Controls.SfButton AddConfigButton;

    /// <summary>
    /// Lists the layout table names with their store prefix removed, or a single "&lt;leer&gt;"
    /// entry when the store has no tables.
    /// </summary>
    private ComboBox BomFilterComboBox;

    private Label HeaderTableLabel;

    private Syncfusion.WinForms.Controls.SfButton HeaderSaveButton;

    private ComboBox ColumnTableCombo;

    private Syncfusion.WinForms.Controls.SfButton AddComponentConfigButton;

    private Syncfusion.WinForms.Controls.SfButton ColumnTableAddButton;

    private ComboBox FilterConfigCombo;

    private Syncfusion.WinForms.Controls.SfButton AddFilterConfigButton;

    private Syncfusion.WinForms.Controls.SfButton DeleteFilterConfigButton;

    private CheckBoxAdv AdjustRowHeightCheck;

    private PictureBox ImagePreview;

    private FlowLayoutPanel PreviewPanel;

    private Label ModelStateLabel;

    private Syncfusion.WinForms.Controls.SfButton SwitchStateButton;

    private Label SwitchStateLabel;

    private FlowLayoutPanel ExportOptionsPanel;

    private CheckBoxAdv ExtraOptionCheck;

    private Label ExtraOptionLabel;

    private RadioButtonAdv LayoutRadioA;

    private RadioButtonAdv LayoutRadioB;

    private CheckBoxAdv MergeInstancesCheck;

    private TabControl SettingsTabs;

    private TabPage PageSetupTab;

    private TabPage PreviewTab;

    private TableLayoutPanel PreviewLayout;

    private TabPage FilterTab;

    private TabPage PageBreakTab;

    private TableLayoutPanel PageBreakLayout;

    private TableLayoutPanel PageSetupLayout;

    private TableLayoutPanel ExtraLayout;

    private CheckBoxAdv CsvFirstRowCheck;

    private Syncfusion.WinForms.Controls.SfButton RunButton;

    private TextBox InputPathBox;

    private Label TemplateNameLabel;

    private Label PathLabel;

    /// <summary>
    /// Receives a copy of BomFilterComboBox's entries during load, so both lists start with the
    /// same names.
    /// </summary>
    private ComboBox ConfigSelectCombo;

    /// <summary>
    /// Receives a copy of ColumnTableCombo's entries during load, including "&lt;leer&gt;" when
    /// that store is empty.
    /// </summary>
    private ComboBox ComponentSelectCombo;

    private SplitContainer DetailSplitContainer;

    private FlowLayoutPanel SplitLeftPanel;

    private FlowLayoutPanel SplitRightPanel;

    private Syncfusion.WinForms.Controls.SfButton ToggleDetailsButton;

    private Label PreviewCaption;

    private CheckBoxAdv FixedColumnWidthCheck;

    private ComboBox ColumnWidthComboBox;

    private PictureBox ThumbnailPicture;

    private Label ThumbnailLabel;

    private CheckBoxAdv CsvTitleRowCheck;

    private CheckBoxAdv HeaderRowCheck;

    private Syncfusion.WinForms.Controls.SfButton FillColumnLettersButton;

    private Label FirstPageDataLabel;

    private NumericUpDownExt FirstPageBreakUpDown;

    private NumericUpDownExt FirstPageBreakInput;

    private Label FirstPageBreakLabel;

    private Label OtherPagesBreakLabel;

    private NumericUpDownExt OtherPagesDataToInput;

    private NumericUpDownExt OtherPagesBreakInput;

    private CheckBoxAdv RepeatBlockCheck;

    private Label PageDataLabel;

    private Label PageBreakCaption;

    private Label HeaderRepeatLabel;

    private Label PaddingLabel;

    private CheckBoxAdv PageBreakCheck;

    private Label QrTextLabel;

    private Label QrVersionLabel;

    private Label QrLevelLabel;

    private Label QrPaddingLabel;

    private Label QrSizeLabel;

    private Label QrCaptionLabel;

    private ComboBox PreviewSizeCombo;

    private PictureBox QrPicture;

    private FlowLayoutPanel QrPanel;

    private LinkLabel HelpLink;

    private Label HelpLinkCaption;

    private FlowLayoutPanel QrOptionsPanel;

    private Syncfusion.WinForms.Controls.SfButton ApplyButton;

    private Label QrVersionCaption;

    /// <summary>
    /// Holds "Autom." at index 0 followed by the numbers 1 to 40, so an item's index equals the
    /// number it shows.
    /// </summary>
    private ComboBox ImageFormatComboBox;

    private Label QrErrorLabel;

    /// <summary>
    /// Holds five entries, "Autom." and four levels; its index comes from the stored QR error
    /// level.
    /// </summary>
    private ComboBox ImageSizeComboBox;

    private Label QrPaddingCaption;

    private Label QrInputLabel;

    private TextBox QrContentTextBox;

    private Syncfusion.WinForms.Controls.SfButton QrContentButton;

    private Label QrContentCaption;

    private Label QrContentHintLabel;

    private TableLayoutPanel QrLayout;

    private ComboBox RowFilterCombo;

    private Label RowFilterLabel;

    private ComboBox ColumnConfigCombo;

    private RadioButtonAdv useUnitsRadio;

    private RadioButtonAdv DecimalPointRadio;

    private DoubleTextBox conversionFactorBox;

    private GroupBox ScaleGroup;

    private Label ScaleLabel;

    private CheckBoxAdv OpenExistingCheck;

    private Label UseTemplateLabel;

    private NumericUpDownExt ImageScaleUpDown;

    private Label QrPaddingHintLabel;

    private Label ScaleUnitLabel;

    private Label ScaleHintLabel;

    /// <summary>
    /// Lists the names of the imported overall configurations in list order; its Tag receives the
    /// imported list when a stored configuration matches.
    /// </summary>
    private ComboBox ComponentComboBox;

    private Syncfusion.WinForms.Controls.SfButton ConfigSaveButton;

    private Syncfusion.WinForms.Controls.SfButton ConfigDeleteButton;

    private Syncfusion.WinForms.Controls.SfButton ConfigCopyButton;

    private FlowLayoutPanel ConfigButtonsPanel;

    private TableLayoutPanel ConfigLayout;

    private GroupBox ConfigGroup;

    private TableLayoutPanel ScaleLayout;

    private ComboBox ScaleCombo;

    private RadioButtonAdv ScaleInchRadio;

    private RadioButtonAdv ScaleMmRadio;

    private DoubleTextBox ScaleValueBox;

    private Label ScaleValueLabel;

    private ComboBox ScaleUnitCombo;

    /// <summary>
    ///     Erstellt ein neues Stücklistenexportformular.
    /// </summary>
    public FrmStücklisteXT()
    {
        // Takes the running Inventor instance from the running-object lookup; the "as" cast leaves
        // the field null when the returned object is not an Inventor.Application.
        InventorApp = CommonTools.Marshal2.GetActiveObject("Inventor.Application") as Inventor.Application;

        InitializeForm();
    }

    /// <summary>
    ///     Erstellt ein neues Stücklistenexportformular für die übergebene Inventor-Instanz
    /// </summary>
    /// <param name="app">Inventor Instanz</param>
    /// <param name="autorunKonfig">Autorun-Konfiguration</param>
    public FrmStücklisteXT(Inventor.Application app, string autorunKonfig = "")
    {
        InventorApp = app;
        InitializeForm();
        // Assigned after InitializeForm, so the autorun setting is not yet available while the
        // controls are being created.
        AutorunConfig = autorunKonfig;
    }

    /// <summary>
    /// Setup shared by both constructors; the controls must exist before the grid event can be
    /// hooked and before the title bar can be styled.
    /// </summary>
    private void InitializeForm()
    {
        InitializeComponent();

        // Placed after InitializeComponent because the grid object only exists once the designer
        // code has run.
        sourceGrid.CurrentCellDirtyStateChanged += CommitDetailEdit;

        var titelleiste = Style.TitleBar;
        titelleiste.Height = 51;
        titelleiste.ForeColor = Color.FromArgb(8, 82, 161);
        titelleiste.Font = new Font(titelleiste.Font.FontFamily, 15.75f, FontStyle.Regular);
        titelleiste.Padding = new Padding(0, 9, 0, 26);
        titelleiste.CloseButtonSize = new Size(46, 32);
        titelleiste.HelpButtonSize = new Size(46, 32);
        // This second Padding assignment replaces the one above, so the title bar ends with 9
        // pixels of top padding and none at the bottom.
        titelleiste.Padding = new Padding(0, 9, 0, 0);

        DisableSaveButton();
    }

    /// <summary>
    ///     Nach dem Laden des Formulars
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        //Fenstergröße laden

        if (PridaNia.Properties.Settings.Default.StuecklXT_windowTop >= 0)
            Top = PridaNia.Properties.Settings.Default.StuecklXT_windowTop;
        // As with Top, each of Left, Height and Width is taken from the settings only when the
        // stored value is zero or more; a negative value keeps the form's current bound.
        if (PridaNia.Properties.Settings.Default.StuecklXT_windowLeft >= 0)
            Left = PridaNia.Properties.Settings.Default.StuecklXT_windowLeft;
        if (PridaNia.Properties.Settings.Default.StuecklXT_windowHeight >= 0)
            Height = PridaNia.Properties.Settings.Default.StuecklXT_windowHeight;
        if (PridaNia.Properties.Settings.Default.StuecklXT_windowWidth >= 0)
            Width = PridaNia.Properties.Settings.Default.StuecklXT_windowWidth;

        // Unlike the window bounds, a splitter distance of zero is also skipped, so only positive
        // stored values are applied.
        if (PridaNia.Properties.Settings.Default.StuecklXT_Splitterdistance > 0)
            DetailSplitContainer.SplitterDistance = PridaNia.Properties.Settings.Default.StuecklXT_Splitterdistance;

        // Making Inventor's main frame the owner window keeps this form in front of Inventor and
        // hides it together with Inventor when Inventor is minimized.
        SetWindowLongPtr64(Handle, GWLParameter.GWL_HWNDPARENT, (nint)InventorApp.MainFrameHWND);

        try
        {
            // The explicit cast throws when the active document is not an assembly. A null active
            // document makes the HasReferencesMissing access throw instead. The catch below
            // handles both cases.
            var baugruppe = (Inventor.AssemblyDocument)InventorApp.ActiveDocument;
            if (!baugruppe.HasReferencesMissing)
            {
                DocumentNameTextBox.Text = baugruppe.FullDocumentName;
                ModelStateLabel.Text = baugruppe.ModelStateName;
                // A model state other than the primary one is flagged by a bold state label and a
                // yellow preview panel.
                if (baugruppe.ModelStateName != InventorApp.LanguageTools.CurrentPrimaryModelStateString)
                {
                    ModelStateLabel.Font = new Font(ModelStateLabel.Font, FontStyle.Bold);
                    PreviewPanel.BackColor = Color.LemonChiffon;
                }
            }
            else
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, "Nicht auflösbare Abhängigkeiten:\nEs wurden einige Dateien nicht gefunden.",
                    Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // SaveSettingsOnClose is removed before Close, so settings are not written back on
                // this path; the non-assembly path below closes without removing it.
                FormClosing -= SaveSettingsOnClose;
                Close();
                // Returning here skips all further loading, and IsFirstLoad keeps its value of
                // true.
                return;
            }
        }
        catch
        {
            Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, "Diese Version des Konfigurators kann nur mit Assemblydateien arbeiten.", Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }

        // Runs before any of the configuration stores below is read.
        ConfigPaths.InitializePaths(FendaDor.Configuration.ConfigurationPathLocalized);

        SourcePathBox.Text = PridaNia.Properties.Settings.Default.StuecklXT_XlsZieldatei;
        // The output file name is only derived when a stored target path exists.
        if (SourcePathBox.Text.Length > 0)
            UpdateOutputFileName();

        OpenExistingCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_VorlageVerwenden;
        InputPathBox.Text = PridaNia.Properties.Settings.Default.StuecklXT_Vorlagedatei;

        HeaderRowCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_TabellkopfVerwenden;
        FilterCheckBox.Checked = PridaNia.Properties.Settings.Default.StuecklXT_ZeilenfilterVerwenden;
        AllAssemblyRadio.Checked = PridaNia.Properties.Settings.Default.StuecklXT_GesamteBaugruppeInEineStückliste;
        if (PridaNia.Properties.Settings.Default.StuecklXT_Stücklistenstruktur.Length > 0)
            ModeComboBox.SelectedItem = PridaNia.Properties.Settings.Default.StuecklXT_Stücklistenstruktur;
        // An empty stored structure, or one whose text is not among the items, leaves the index at
        // -1, so the first entry is selected instead.
        if (ModeComboBox.SelectedIndex == -1) ModeComboBox.SelectedIndex = 0;

        FirstLevelOnlyCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_NurErsteEbene;
        MergeInstancesCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_ExemplarZeilenZusammenfassen;
        ExcelExportCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_XLSschreiben;
        CsvExportCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_CSVschreiben;


        var konfigTabellenkopf = LayoutTableStore.LoadLayoutDataSet();
        // Each dataset table becomes one entry with "prefix_" removed; for a prefix P, the table
        // P_Standard is shown as Standard. Replace removes every occurrence, not only the leading
        // one.
        foreach (DataTable dataTable in konfigTabellenkopf?.Tables)
            BomFilterComboBox.Items.Add(dataTable.TableName.Replace(LayoutTableStore.TablePrefix + "_", ""));

        // Keeps the list non-empty so it always has at least one selectable entry.
        if (BomFilterComboBox.Items.Count == 0) BomFilterComboBox.Items.Add("<leer>");

        // FindStringExact returns -1 when the remembered name no longer exists, which leaves the
        // combo with no selection.
        BomFilterComboBox.SelectedIndex = BomFilterComboBox.FindStringExact(PridaNia.Properties.Settings.Default.StuecklXT_KonfigTabellenkopf);

        object[] itemsD = new object[BomFilterComboBox.Items.Count];
        // The items are copied into an array so that ConfigSelectCombo gets its own entries; later
        // changes to one list do not affect the other.
        BomFilterComboBox.Items.CopyTo(itemsD, 0);

        ConfigSelectCombo.Items.AddRange(itemsD);
        ConfigSelectCombo.SelectedIndex = ConfigSelectCombo.FindStringExact(PridaNia.Properties.Settings.Default.StuecklXT_LetzterTabellenkopf);

        var konfigTabellenspalten = SettingsTableStore.LoadSettingsDataSet();
        foreach (DataTable dataTable in konfigTabellenspalten?.Tables)
            ColumnTableCombo.Items.Add(dataTable.TableName.Replace(SettingsTableStore.TablePrefix + "_", ""));

        // Same placeholder rule as for the layout tables: an empty column store yields one
        // "<leer>" entry.
        if (ColumnTableCombo.Items.Count == 0) ColumnTableCombo.Items.Add("<leer>");

        ColumnTableCombo.SelectedIndex = ColumnTableCombo.FindStringExact(PridaNia.Properties.Settings.Default.StuecklXT_KonfigTabellenspalten);
        object[] itemsG = new object[ColumnTableCombo.Items.Count];
        ColumnTableCombo.Items.CopyTo(itemsG, 0);

        ComponentSelectCombo.Items.AddRange(itemsG);
        AdjustRowHeightCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_SpaltentitelSchreiben;

        StartRowInput.Value = PridaNia.Properties.Settings.Default.StuecklXT_Startzeile;
        EmptyRowsInput.Value = PridaNia.Properties.Settings.Default.StuecklXT_AnzahlLeerzeilen;

        TextFormatRadio.Checked = PridaNia.Properties.Settings.Default.StuecklXT_SpalteAlsTypText;
        StringFormatRadio.Checked = !TextFormatRadio.Checked;
        NumberFormatCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_ZahlenAlsText;

        // The reorderer is attached once the detail grid exists; the selection of the column
        // configuration below follows it.
        RowReorderer = new DataGridRowReorderer(sourceGrid);

        ComponentSelectCombo.SelectedIndex = ComponentSelectCombo.FindStringExact(PridaNia.Properties.Settings.Default.StuecklXT_LetzteSpaltenkonfig);

        var konfigTabellenfilter = ConfigTables.LoadDataSet();
        // The filter store exposes its prefix as tablePrefix; names are shortened the same way as
        // for the other two stores.
        foreach (DataTable dataTable in konfigTabellenfilter?.Tables)
            FilterConfigCombo.Items.Add(dataTable.TableName.Replace(ConfigTables.tablePrefix + "_", ""));

        if (FilterConfigCombo.Items.Count == 0) FilterConfigCombo.Items.Add("<leer>");

        FilterConfigCombo.SelectedIndex = FilterConfigCombo.FindStringExact(PridaNia.Properties.Settings.Default.StuecklXT_KonfigZeilenfilter);

        CsvTitleRowCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_CsvErsteZeileSpaltenTitel;
        CsvFirstRowCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_ErsteZeileCsvAssm;

        FixedColumnWidthCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_XlsxBildspalteGrößeVorgeben;

        // The stored size is converted to text so it can match an item; a size that is not offered
        // falls back to the first entry.
        ColumnWidthComboBox.SelectedItem = PridaNia.Properties.Settings.Default.StuecklXT_MinituransichtXlsxGröße.ToString();
        if (ColumnWidthComboBox.SelectedIndex == -1) ColumnWidthComboBox.SelectedIndex = 0;

        PreviewSizeCombo.SelectedItem =
            PridaNia.Properties.Settings.Default.StuecklXT_MinituransichtVorschauGröße.ToString();
        if (PreviewSizeCombo.SelectedIndex == -1) PreviewSizeCombo.SelectedIndex = 0;

        ImageSizeComboBox.Items.Clear();
        ImageSizeComboBox.Items.AddRange(new object[]
            { "Autom.", "Level Q", "Level H", "Level M", "Level L" });
        // Error levels outside 0 to 3 are written back as 0 before being used as an index. For
        // example, a stored 7 becomes 0 and shows "Autom.", while a stored 2 selects "Level H".
        if (PridaNia.Properties.Settings.Default.StuecklXT_QRCodeErrorLevel < 0
            || PridaNia.Properties.Settings.Default.StuecklXT_QRCodeErrorLevel > 3)
            PridaNia.Properties.Settings.Default.StuecklXT_QRCodeErrorLevel = 0;
        ImageSizeComboBox.SelectedIndex = PridaNia.Properties.Settings.Default.StuecklXT_QRCodeErrorLevel;

        ImageFormatComboBox.Items.Clear();
        ImageFormatComboBox.Items.Add("Autom.");
        for (var i = 1; i < 41; i++) ImageFormatComboBox.Items.Add(i);

        // Versions outside 1 to 40 are reset to 0, so 0 and, for example, 55 both select "Autom.";
        // a stored 7 selects index 7, which shows 7.
        if (PridaNia.Properties.Settings.Default.StuecklXT_QRCodeVersion < 1
            || PridaNia.Properties.Settings.Default.StuecklXT_QRCodeVersion > 40)
            PridaNia.Properties.Settings.Default.StuecklXT_QRCodeVersion = 0;
        ImageFormatComboBox.SelectedIndex = PridaNia.Properties.Settings.Default.StuecklXT_QRCodeVersion;

        PageBreakCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_SeitenumbruchVerwenden;
        RepeatBlockCheck.Checked = PridaNia.Properties.Settings.Default.StuecklXT_SpaltenüberschriftenAmAnfangWeitererSeiten;
        ImageScaleUpDown.Value = PridaNia.Properties.Settings.Default.StuecklXT_QRPadding;
        FirstPageBreakUpDown.Value = PridaNia.Properties.Settings.Default.StuecklXT_ErsteSeiteDatenBis;
        FirstPageBreakInput.Value = PridaNia.Properties.Settings.Default.StuecklXT_ErsteSeiteUmbruchNach;
        OtherPagesDataToInput.Value = PridaNia.Properties.Settings.Default.StuecklXT_WeitereSeitenDatenBis;
        OtherPagesBreakInput.Value = PridaNia.Properties.Settings.Default.StuecklXT_WeitereSeitenUmbruchNach;
        QrContentTextBox.Text = PridaNia.Properties.Settings.Default.StuecklXT_QRCodeInhalt;

        // The imported list is indexed, searched and extended below; its names go into
        // ComponentComboBox in the same order, so combo index and list position match.
        var gesamtkonfigurationen = Gesamtkonfigurationen.Import();

        foreach (var konfig in gesamtkonfigurationen) ComponentComboBox.Items.Add(konfig.Name);

        var letzteGesamtkonfigIndex =
            ComponentComboBox.FindStringExact(PridaNia.Properties.Settings.Default.StuecklXT_LetzteGesamtkonfig);
        // The remembered overall configuration is selected when its name is still present;
        // otherwise a "<leer>" entry is used.
        if (letzteGesamtkonfigIndex > -1)
            ComponentComboBox.SelectedIndex = letzteGesamtkonfigIndex;
        else
        {
            // With no imported configurations the combo holds only "<leer>". Index 0 is then that
            // entry, and a non-null configuration built from it becomes the list's only element,
            // so combo and list indices stay aligned.
            if (!ComponentComboBox.Items.Contains("<leer>"))
            {
                ComponentComboBox.Items.Add("<leer>");
                ComponentComboBox.SelectedIndex = 0;
                var leereKonfig = BuildConfiguration(ComponentComboBox.SelectedItem.ToString());
                if (leereKonfig != null) gesamtkonfigurationen.Add(leereKonfig);
            }
            else
            {
                ComponentComboBox.SelectedIndex = 0;
            }
        }

        SelectedConfigIndex = ComponentComboBox.SelectedIndex;

        // The search only decides whether a configuration is applied. The entry applied is taken
        // at the combo's selected index, which relies on the combo and the list having the same
        // order.
        var namenSuche = gesamtkonfigurationen.FindIndex(MatchesSelectedConfig);
        if (namenSuche > -1)
        {
            ApplyConfiguration(gesamtkonfigurationen[ComponentComboBox.SelectedIndex]);
            // The list is kept in the combo's Tag, and the selected index is read again after
            // ApplyConfiguration has run.
            ComponentComboBox.Tag = gesamtkonfigurationen;
            SelectedConfigIndex = ComponentComboBox.SelectedIndex;
        }

        // The ??= operator creates the click delegate once and caches it in LambdaCache, so every
        // load attaches that same cached instance.
        SourcePathBox.Click += LambdaCache.PathHighlightHandler ??= LambdaCache.Instance.ShowPathHighlight;

        // With OwnerDrawFixed the tab headers are painted by a DrawItem handler rather than by the
        // control itself.
        MainTabs.DrawMode = TabDrawMode.OwnerDrawFixed;

        // The button caption follows the collapsed state of the second split panel as restored at
        // load.
        ToggleDetailsButton.Text = DetailSplitContainer.Panel2Collapsed ? "Seitenkomponenten einblenden" : "Seitenkomponenten ausblenden";

        // Cleared last, after every control has received its stored value.
        IsFirstLoad = false;
    }
}
