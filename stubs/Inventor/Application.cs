// Stand-in for the CAD host's API: the application object, its add-ins (translators, the rule add-in),
// events, options, design project, file services, units, transactions and progress bar.
// How to create it: `var app = new Inventor.Application();` (tests, the host window). A host window hands its
// main-window handle to it with `app.MainFrameHWND = (int)form.Handle;` (and may set Left/Top/Width/Height).
// Documents are kept in memory and persisted as XML files of this stand-in (see Persistence.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
namespace Inventor
{
public class Application
{
    public static Application Current { get; private set; }
    public Application()
    {
        Current = this;
        Documents = new Documents(this);
        ApplicationAddIns = new ApplicationAddIns(this);
        CommandManager = new CommandManager(this);
        UserInterfaceManager = new UserInterfaceManager(this);
    }
    public int MainFrameHWND { get; set; }
    public int Left { get; set; }
    public int Top { get; set; }
    public int Width { get; set; } = 1280;
    public int Height { get; set; } = 800;
    public bool Visible { get; set; } = true;
    public bool Ready { get; set; } = true;
    public bool SilentOperation { get; set; }
    public bool ScreenUpdating { get; set; } = true;
    public bool _LibraryDocumentModifiable { get; set; }
    public bool? RulesEnabled { get; set; } = true;
    public string LanguageCode { get; set; } = "de-DE";
    public string LanguageName => LanguageCode;
    public string LoginUserName { get; set; } = System.Environment.UserName;
    public string Caption { get; set; } = "Inventor";
    public string PrintRecordFile { get; set; } = Path.Combine(Path.GetTempPath(), "inventor-print-records.txt");
    public SoftwareVersion SoftwareVersion { get; } = new SoftwareVersion();
    public MeasureTools MeasureTools { get; } = new MeasureTools();
    public ThemeManager ThemeManager { get; } = new ThemeManager();
    public GeneralOptions GeneralOptions { get; } = new GeneralOptions();
    public DrawingOptions DrawingOptions { get; } = new DrawingOptions();
    public FileLocations FileLocations { get; } = new FileLocations();
    public DesignProjectManager DesignProjectManager { get; } = new DesignProjectManager();
    public LanguageTools LanguageTools { get; } = new LanguageTools();
    public FileManager FileManager => new FileManager(this);
    public StylesManager StylesManager { get; } = new StylesManager();
    public Documents Documents { get; }
    public ApplicationAddIns ApplicationAddIns { get; }
    public CommandManager CommandManager { get; }
    public UserInterfaceManager UserInterfaceManager { get; }
    public TransientObjects TransientObjects { get; } = new TransientObjects();
    public TransientGeometry TransientGeometry { get; } = new TransientGeometry();
    public TransientBRep TransientBRep { get; } = new TransientBRep();
    public TransactionManager TransactionManager { get; } = new TransactionManager();
    public ApplicationEvents ApplicationEvents { get; } = new ApplicationEvents();
    public AssemblyEvents AssemblyEvents { get; } = new AssemblyEvents();
    public ModelingEvents ModelingEvents { get; } = new ModelingEvents();
    public FileUIEvents FileUIEvents { get; } = new FileUIEvents();
    public ModelStateEvents ModelStateEvents { get; } = new ModelStateEvents();
    public AssetLibrary ActiveMaterialLibrary { get; set; } = new AssetLibrary { DisplayName = "Inventor Material Library" };
    public AssetLibrary ActiveAppearanceLibrary { get; set; } = new AssetLibrary { DisplayName = "Inventor Appearance Library" };
    Document active;
    public Document ActiveDocument
    {
        get => active != null && Documents.List.Contains(active) ? active : Documents.List.LastOrDefault(d => d.Visible);
        internal set { if (active == value) return; if (active != null) ApplicationEvents.Fire("Deactivate", active, EventTimingEnum.kAfter); active = value; if (value != null) ApplicationEvents.Fire("Activate", value, EventTimingEnum.kAfter); }
    }
    public DocumentTypeEnum ActiveDocumentType => ActiveDocument?.DocumentType ?? DocumentTypeEnum.kNoDocument;
    public Document ActiveEditDocument => ActiveDocument?.EditDocument ?? ActiveDocument;
    public object ActiveEditObject => ActiveDocument?.EditObject ?? ActiveEditDocument;
    public View ActiveView => ActiveDocument?.Views.List.FirstOrDefault() ?? (ActiveDocument == null ? null : ActiveDocument.Views.Add());
    public void CreateFileDialog(out FileDialog Dialog) => Dialog = new FileDialog();
    /// <summary>
    /// The progress bar this stub returns shows nothing and ignores DisplayInStatusBar and
    /// AllowCancel; the host's own progress bar is displayed in the status bar or in a dialog that
    /// can offer cancelling.
    /// </summary>
    public ProgressBar CreateProgressBar(bool DisplayInStatusBar, int NumberOfSteps, string Title, bool AllowCancel = false) => new ProgressBarObject { Message = Title, NumberOfSteps = NumberOfSteps };
    public void Quit() { foreach (var d in Documents.List.ToList()) d.Close(true); ApplicationEvents.Fire("Quit", null, EventTimingEnum.kBefore); }
    // The host raises OnReady once its start is done (Quit above raises OnQuit).
    public void RaiseOnReady() => ApplicationEvents.Fire("Ready", null, EventTimingEnum.kAfter);
}
// What the host requires of an add-in class; the host window creates the class, calls Activate with a site
// that carries the application, and Deactivate when it closes.
public interface ApplicationAddInServer
{
    void Activate(ApplicationAddInSite AddInSiteObject, bool FirstTime);
    void Deactivate();
    void ExecuteCommand(int CommandID);
    object Automation { get; }
}
public class ApplicationAddInSite
{
    public ApplicationAddInSite(Application application) { Application = application; }
    public Application Application { get; }
}
public class SoftwareVersion
{
    public int Major { get; set; } = 29;
    public int Minor { get; set; }
    public string DisplayVersion => Major + 1996 + "." + Minor;
}
public class ThemeManager { public Theme ActiveTheme { get; set; } = new Theme { Name = "LightTheme" }; }
public class Theme { public string Name { get; set; } }
public class GeneralOptions
{
    public string UserName { get; set; } = System.Environment.UserName;
    public bool Show3DIndicator { get; set; } = true;
}
public class DrawingOptions { public DefaultDrawingFileTypeEnum DefaultDrawingFileType { get; set; } }
public class FileLocations
{
    public string Workspace { get; set; } = Directory.GetCurrentDirectory();
    public string TemplatesPath { get; set; } = Directory.GetCurrentDirectory();
}
public class LanguageTools { public string CurrentPrimaryModelStateString { get; set; } = "[Primary]"; }
public class DesignProjectManager { public DesignProject ActiveDesignProject { get; set; } = new DesignProject(); }
public class DesignProject
{
    public string Name { get; set; } = "Default";
    public string FullFileName { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Default.ipj");
    public string WorkspacePath { get; set; } = Directory.GetCurrentDirectory();
    public string TemplatesPath { get; set; } = Directory.GetCurrentDirectory();
    public string ContentCenterPath { get; set; } = "";
    public DesignProjectTypeEnum ProjectType { get; set; } = DesignProjectTypeEnum.kiProjectDesignProject;
    public HostCollection<ProjectPath> LibraryPaths { get; } = new HostCollection<ProjectPath>();
}
public class ProjectPath { public string Name { get; set; } public string Path { get; set; } }
public class StylesManager { public HostCollection<Material> Materials { get; } = new HostCollection<Material>(); }
/// <summary>
/// The body is empty, so the surface body keeps its geometry in this stub; the host's
/// TransientBRep.Transform moves the body by the matrix.
/// </summary>
public class TransientBRep { public void Transform(SurfaceBody Body, Matrix Matrix) { } }
public class FileManager
{
    readonly Application app;
    internal FileManager(Application app) { this.app = app; }
    /// <summary>
    /// Any file ending in ".dwg" counts as an Inventor DWG in this stub; the host tells an Inventor
    /// DWG from a plain AutoCAD DWG by the file's content.
    /// </summary>
    public bool IsInventorDWG(string FullFileName) => string.Equals(Path.GetExtension(FullFileName), ".dwg", StringComparison.OrdinalIgnoreCase);
    /// <summary>
    /// The system of measure, drafting standard and subtype are ignored in this stub, which always
    /// gives "Standard" plus the type's extension in the project's template folder; the host picks
    /// the template by these arguments.
    /// </summary>
    public string GetTemplateFile(DocumentTypeEnum DocumentType, SystemOfMeasureEnum SystemOfMeasure = SystemOfMeasureEnum.kDefaultSystemOfMeasure, DraftingStandardEnum DraftingStandard = DraftingStandardEnum.kDefault_DraftingStandard, object DocumentSubType = null) => Path.Combine(app.DesignProjectManager.ActiveDesignProject.TemplatesPath, "Standard" + Persistence.Extension(DocumentType));
    public string GetFullDocumentName(string FullFileName, object ModelStateName = null) => ModelStateName is string s && s.Length > 0 ? FullFileName + "<" + s + ">" : FullFileName;
    public string[] GetModelStates(string FullFileName) => Persistence.ReadModelStates(FullFileName);
    public string GetLastActiveModelState(string FullFileName) => Persistence.ReadActiveModelState(FullFileName);
}
public class FileDialog
{
    public string DialogTitle { get; set; }
    public string Filter { get; set; }
    public int FilterIndex { get; set; } = 1;
    public string InitialDirectory { get; set; }
    public string FileName { get; set; } = "";
    public bool CancelError { get; set; }
    public bool MultiSelectEnabled { get; set; }
    public bool OptionsEnabled { get; set; }
    public void ShowOpen() => Show(new System.Windows.Forms.OpenFileDialog { Multiselect = MultiSelectEnabled });
    public void ShowSave() => Show(new System.Windows.Forms.SaveFileDialog());
    void Show(System.Windows.Forms.FileDialog d)
    {
        using (d)
        {
            d.Title = DialogTitle; d.InitialDirectory = InitialDirectory; d.FileName = FileName;
            try { d.Filter = Filter; d.FilterIndex = FilterIndex; } catch (ArgumentException) { }
            var ok = d.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            if (!ok && CancelError) throw new OperationCanceledException();
            FileName = ok ? string.Join("|", d.FileNames) : "";
        }
    }
}
public class ProgressBar
{
    public string Message { get; set; }
    public int NumberOfSteps { get; set; }
    public int Step { get; private set; }
    public void UpdateProgress() => Step++;
    /// <summary>
    /// Close does nothing in this stub; in the host it removes the progress bar from the screen.
    /// </summary>
    public void Close() { }
}
public class ProgressBarObject : ProgressBar { }
public class UnitsOfMeasure
{
    public UnitsTypeEnum LengthUnits { get; set; } = UnitsTypeEnum.kMillimeterLengthUnits;
    public UnitsTypeEnum AngleUnits { get; set; } = UnitsTypeEnum.kDegreeAngleUnits;
    public int LengthDisplayPrecision { get; set; } = 3;
    public int AngleDisplayPrecision { get; set; } = 2;
    public string GetPreciseStringFromValue(double Value, object UnitsSpecifier) { var u = Unit(UnitsSpecifier); return (Value / Factor(u)).ToString("0.########", System.Globalization.CultureInfo.InvariantCulture) + (u.Length > 0 ? " " + u : ""); }
    /// <summary>
    /// The display precision properties are ignored in this stub, which prints up to eight
    /// decimals; the host formats the value with the document's display precision.
    /// </summary>
    public string GetStringFromValue(double Value, object UnitsSpecifier) => GetPreciseStringFromValue(Value, UnitsSpecifier);
    /// <summary>
    /// Only a single number with an optional unit is accepted in this stub (e.g. "12,5 mm" gives
    /// 1.25 cm); the host also evaluates arithmetic, functions and parameter names in the
    /// expression.
    /// </summary>
    public double GetValueFromExpression(string Expression, object UnitsSpecifier) => Parse(Expression, Unit(UnitsSpecifier)) ?? throw new ArgumentException("Invalid expression: " + Expression);
    public bool IsExpressionValid(string Expression, object UnitsSpecifier) => Parse(Expression, Unit(UnitsSpecifier)) != null;
    public string GetLocaleCorrectedExpression(string Expression, object UnitsSpecifier) => Expression?.Replace(',', '.');
    public string GetStringFromType(UnitsTypeEnum UnitsType) => Unit(UnitsType);
    internal string Unit(object spec)
    {
        if (spec is string s) return s;
        switch (spec is UnitsTypeEnum e ? e : UnitsTypeEnum.kDefaultDisplayLengthUnits)
        {
            case UnitsTypeEnum.kDefaultDisplayLengthUnits: return Unit(LengthUnits);
            case UnitsTypeEnum.kDefaultDisplayAngleUnits: return Unit(AngleUnits);
            case UnitsTypeEnum.kCentimeterLengthUnits: return "cm";
            case UnitsTypeEnum.kMeterLengthUnits: return "m";
            case UnitsTypeEnum.kInchLengthUnits: return "in";
            case UnitsTypeEnum.kDegreeAngleUnits: return "deg";
            case UnitsTypeEnum.kRadianAngleUnits: return "rad";
            case UnitsTypeEnum.kUnitlessUnits: return "ul";
            default: return "mm";
        }
    }
    internal static double Factor(string unit)
    {
        switch ((unit ?? "").Trim().ToLowerInvariant())
        {
            case "mm": return 0.1;
            case "m": return 100;
            case "in": return 2.54;
            case "deg": case "°": return Math.PI / 180;
            default: return 1;
        }
    }
    internal static double? Parse(string expression, string unit)
    {
        var t = (expression ?? "").Trim().Replace(',', '.');
        var m = System.Text.RegularExpressions.Regex.Match(t, @"^([-+]?[0-9]*\.?[0-9]+(?:[eE][-+]?[0-9]+)?)\s*([a-zA-Z°]*)$");
        if (!m.Success) return null;
        var v = double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        return v * Factor(m.Groups[2].Value.Length > 0 ? m.Groups[2].Value : unit);
    }
}
public class TransactionManager
{
    internal readonly List<Transaction> Done = new List<Transaction>();
    public Transaction StartTransaction(object Document, string DisplayName) => new Transaction { DisplayName = DisplayName, Manager = this };
    /// <summary>
    /// Only the last recorded transaction is dropped from the list in this stub, and the model
    /// keeps its changes; the host's UndoTransaction reverts the changes of that transaction.
    /// </summary>
    public void UndoTransaction() { if (Done.Count > 0) Done.RemoveAt(Done.Count - 1); }
}
public class Transaction
{
    internal TransactionManager Manager;
    public string DisplayName { get; set; }
    public void End() => Manager?.Done.Add(this);
    /// <summary>
    /// Abort does nothing in this stub and is not recorded, so changes made since StartTransaction
    /// stay; in the host, aborting a transaction discards those changes.
    /// </summary>
    public void Abort() { }
}
public class DataMedium
{
    public string FileName { get; set; }
    public string MediumType { get; set; } = "kFileNameMedium";
}
public class TranslationContext { public IOMechanismEnum Type { get; set; } }
public class DataIO
{
    internal Document Owner;
    public void WriteDataToFile(string Format, object FileName) => Persistence.Export(Owner, (string)FileName, Format);
}
public class FileMetadata
{
    public string FullFileName { get; set; }
    public string FileName { get; set; }
    public bool FileNameOverridden { get; set; }
    public string DisplayName { get; set; }
    public bool DisplayNameOverridden { get; set; }
}
public class ApplicationAddIns : HostCollection<ApplicationAddIn>
{
    internal ApplicationAddIns(Application app)
    {
        foreach (var t in new[] { ("{0AC6FD95-2F4D-42CE-8BE0-8AEA580399E4}", "DWF", ".dwf"), ("{0AC6FD96-2F4D-42CE-8BE0-8AEA580399E4}", "PDF", ".pdf"), ("{533E9A98-FC3B-11D4-8E7E-0010B541CD80}", "STL", ".stl"), ("{98FCFA3D-1EAB-456F-BAA7-52ADFE8FFC9B}", "3D PDF", ".pdf") })
            Add(new TranslatorAddIn { ClientId = t.Item1, DisplayName = "Translator: " + t.Item2, Format = t.Item3 });
        var rules = new RuleAutomation(app);
        Add(new ApplicationAddIn { ClientId = "{3bdd8d79-2179-4b11-8a5a-257b1c0263ac}", DisplayName = "iLogic", automation = rules });
        Add(new ApplicationAddIn { ClientId = "{3fce2dd1-b96a-4e32-aee8-71f2a2c497dd}", DisplayName = "iLogic Forms", automation = rules });
    }
    public ApplicationAddIn get_ItemById(string ClientId) => List.FirstOrDefault(a => string.Equals(a.ClientId, ClientId, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("No add-in " + ClientId);
    public IndexedProperty<string, ApplicationAddIn> ItemById => new IndexedProperty<string, ApplicationAddIn>(get_ItemById);
    public ApplicationAddIn Add(ApplicationAddIn addIn) { List.Add(addIn); return addIn; }
}
public class ApplicationAddIn
{
    internal object automation;
    public string ClientId { get; set; }
    public string DisplayName { get; set; }
    public string Description { get; set; }
    public bool Activated { get; private set; } = true;
    public bool LoadAutomatically { get; set; } = true;
    public object Automation => Activated ? automation : null;
    public void Activate() => Activated = true;
    public void Deactivate() => Activated = false;
}
public class TranslatorAddIn : ApplicationAddIn
{
    internal string Format;
    public TranslatorAddIn() { automation = new TranslatorAutomation(this); }
    /// <summary>
    /// The answer is always true in this stub, whatever source, context and options are passed; the
    /// host reports whether the translator has options for that source and context.
    /// </summary>
    public bool get_HasSaveCopyAsOptions(object SourceObject, TranslationContext Context, NameValueMap Options) => true;
    public void SaveCopyAs(object SourceObject, TranslationContext Context, NameValueMap Options, DataMedium TargetData) => Persistence.Export((Document)SourceObject, TargetData.FileName, DisplayName, Options);
    public class TranslatorAutomation
    {
        readonly TranslatorAddIn addIn;
        internal TranslatorAutomation(TranslatorAddIn addIn) { this.addIn = addIn; }
        public void SaveCopyAs(object Document, NameValueMap Options) => Persistence.Export((Document)Document, (string)Options.get_Value("FullDataFilePath"), addIn.DisplayName, Options);
    }
}
// The rule add-in's automation object: rules are kept per document (persisted with it); RunRule carries out
// the plain statements `iProperties.Value("Set", "Name") = value`, `Parameter("Name") = value` and
// `RunExternalRule("Name")` / `RunRule("Name")` line by line and records every run in RunLog.
public class RuleAutomation
{
    readonly Application app;
    internal RuleAutomation(Application app) { this.app = app; }
    public bool Silent { get; set; }
    public bool iLogicRuleManager { get; set; }
    public List<string> RunLog { get; } = new List<string>();
    public IEnumerable<Rule> GetRules(object Document) => ((Document)Document).Rules;
    public IEnumerable<Rule> GetRuleEventSink(object Document) => ((Document)Document).Rules;
    public Rule GetRule(object Document, string RuleName) => ((Document)Document).Rules.FirstOrDefault(r => r.Name == RuleName);
    public Rule AddRule(object Document, string RuleName, string Text) => SetRule(Document, RuleName, Text);
    public Rule SetRule(object Document, string RuleName, string Text)
    {
        var d = (Document)Document; var r = GetRule(d, RuleName);
        if (r == null) d.Rules.Add(r = new Rule { Name = RuleName });
        r.Text = Text; d.Dirty = true; return r;
    }
    public void DeleteRule(object Document, string RuleName) => ((Document)Document).Rules.RemoveAll(r => r.Name == RuleName);
    public void RunRule(object Document, string RuleName) => Run((Document)Document, GetRule(Document, RuleName)?.Text, RuleName);
    public void RunExternalRule(object Document, string RuleName) { var f = Path.Combine(app.FileLocations.Workspace, RuleName.EndsWith(".iLogicVb") ? RuleName : RuleName + ".iLogicVb"); Run((Document)Document, System.IO.File.Exists(f) ? System.IO.File.ReadAllText(f) : null, RuleName); }
    public void RunRuleDirect(object Rule) { var r = (Rule)Rule; Run(app.ActiveDocument, r.Text, r.Name); }
    void Run(Document doc, string text, string name)
    {
        RunLog.Add((doc?.DisplayName ?? "") + ": " + name);
        if (doc == null || text == null || !(app.RulesEnabled ?? true)) return;
        foreach (var line in text.Split('\n').Select(l => l.Trim()))
        {
            var m = System.Text.RegularExpressions.Regex.Match(line, "^iProperties\\.Value\\(\"([^\"]*)\",\\s*\"([^\"]*)\"\\)\\s*=\\s*(.+)$");
            if (m.Success) { doc.SetProperty(m.Groups[1].Value, m.Groups[2].Value, Literal(m.Groups[3].Value)); continue; }
            m = System.Text.RegularExpressions.Regex.Match(line, "^Parameter\\(\"([^\"]*)\"\\)\\s*=\\s*(.+)$");
            if (m.Success) { var p = ((doc as PartDocument)?.ComponentDefinition.Parameters ?? (doc as AssemblyDocument)?.ComponentDefinition.Parameters ?? (doc as DrawingDocument)?.Parameters)?.List.FirstOrDefault(x => x.Name == m.Groups[1].Value); if (p != null) p.Expression = Literal(m.Groups[2].Value).ToString(); continue; }
            m = System.Text.RegularExpressions.Regex.Match(line, "^(RunExternalRule|RunRule)\\(\"([^\"]*)\"\\)");
            if (m.Success) { if (m.Groups[1].Value == "RunRule") RunRule(doc, m.Groups[2].Value); else RunExternalRule(doc, m.Groups[2].Value); }
        }
    }
    static object Literal(string s) { s = s.Trim(); return s.StartsWith("\"") && s.EndsWith("\"") && s.Length > 1 ? s.Substring(1, s.Length - 2) : double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? (object)d : s; }
}
public class Rule
{
    public string Name { get; set; }
    public string Text { get; set; }
    public bool IsActive { get; set; } = true;
}
public delegate void ApplicationEventsSink_OnDocumentEventHandler(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void ApplicationEventsSink_OnOpenDocumentEventHandler(_Document DocumentObject, string FullDocumentName, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void ApplicationEventsSink_OnEditObjectEventHandler(object EditObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void ApplicationEventsSink_OnTimingEventHandler(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class ApplicationEvents
{
    public event ApplicationEventsSink_OnOpenDocumentEventHandler OnOpenDocument;
    public event ApplicationEventsSink_OnDocumentEventHandler OnNewDocument, OnSaveDocument, OnCloseDocument, OnActivateDocument, OnDeactivateDocument, OnDocumentChange;
    public event ApplicationEventsSink_OnEditObjectEventHandler OnActivateEditObject, OnNewEditObject;
    public event ApplicationEventsSink_OnTimingEventHandler OnReady, OnQuit, OnApplicationOptionChange;
    internal bool Fire(string name, _Document d, EventTimingEnum t)
    {
        if (name == "Quit" || name == "Ready") { var h = name == "Quit" ? OnQuit : OnReady; var c = HandlingCodeEnum.kEventNotHandled; h?.Invoke(t, new NameValueMap(), out c); return c != HandlingCodeEnum.kEventCanceled; }
        var e = name == "New" ? OnNewDocument : name == "Save" ? OnSaveDocument : name == "Close" ? OnCloseDocument : name == "Activate" ? OnActivateDocument : name == "Deactivate" ? OnDeactivateDocument : OnDocumentChange;
        var code = HandlingCodeEnum.kEventNotHandled;
        foreach (ApplicationEventsSink_OnDocumentEventHandler x in e?.GetInvocationList() ?? new Delegate[0]) { x(d, t, new NameValueMap(), out var c); if (c != HandlingCodeEnum.kEventNotHandled) code = c; }
        return code != HandlingCodeEnum.kEventCanceled;
    }
    internal bool FireOpen(_Document d, string name, EventTimingEnum t) { var code = HandlingCodeEnum.kEventNotHandled; OnOpenDocument?.Invoke(d, name, t, new NameValueMap(), out code); return code != HandlingCodeEnum.kEventCanceled; }
    internal void FireEdit(object o, EventTimingEnum t) { OnActivateEditObject?.Invoke(o, t, new NameValueMap(), out _); }
}
public delegate void FileUIEventsSink_OnPopulateFileMetadataEventHandler(ObjectsEnumerator FileMetadataObjects, string Formulae, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void FileUIEventsSink_OnFileDialogEventHandler(ref string[] FileTypes, string DefaultFileName, object ParentHWND, out string FileName, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class FileUIEvents
{
    public event FileUIEventsSink_OnPopulateFileMetadataEventHandler OnPopulateFileMetadata;
    internal void FirePopulate(Document d)
    {
        var meta = new FileMetadata { FullFileName = d.FullFileName, FileName = Path.GetFileNameWithoutExtension(d.FullFileName), DisplayName = d.DisplayName };
        var code = HandlingCodeEnum.kEventNotHandled;
        OnPopulateFileMetadata?.Invoke(new ObjectsEnumerator(new object[] { meta }), "", new NameValueMap(), out code);
        if (code == HandlingCodeEnum.kEventHandled && meta.FileNameOverridden && !string.IsNullOrEmpty(meta.FileName)) d.FullFileName = Path.Combine(Path.GetDirectoryName(d.FullFileName) ?? "", meta.FileName + Path.GetExtension(d.FullFileName));
        if (meta.DisplayNameOverridden) d.DisplayName = meta.DisplayName;
    }
}
public class MeasureTools
{
    // Distance in cm between two picked entities that carry a position (points, vertices, work points); 0 otherwise.
    public double GetMinimumDistance(object EntityOne, object EntityTwo) => Position(EntityOne) is Point a && Position(EntityTwo) is Point b ? a.DistanceTo(b) : 0;
    private static Point Position(object e) => e as Point ?? (e as Vertex)?.Point ?? (e as WorkPoint)?.Point;
}
}
