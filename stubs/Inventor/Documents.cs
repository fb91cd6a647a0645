// Stand-in for the CAD host's API: the documents collection and the documents (part, assembly, presentation;
// the drawing is in Drawing.cs), their property sets, parameters, attribute sets, file references, model states,
// assets and styles. Open/Save/SaveAs/Close raise the application's events and read/write the XML files of
// Persistence.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Inventor
{
/// <summary>
/// Keeps the open documents in one list shared through the application. Add and OpenWithOptions put
/// a document in that list and make it active when it is visible, and Close takes it out. Reference
/// loads or creates an invisible document for a path that another document names. Each document's
/// references come from its overridden ReferencedFileNames and are resolved through Reference, so
/// reading ReferencedDocuments or AllReferencedDocuments can add documents to the open list. Save
/// and SaveAs write through Persistence once the before events let them go ahead.
/// </summary>
public class Documents : HostCollection<Document>
{
    readonly Application app;
    internal Documents(Application app) { this.app = app; }
    public DocumentsEnumerator VisibleDocuments => new DocumentsEnumerator(List.Where(d => d.Visible));
    public Document get_ItemByName(string FullDocumentName) => List.FirstOrDefault(d => Same(d.FullDocumentName, FullDocumentName) || Same(d.FullFileName, FullDocumentName)) ?? throw new ArgumentException("Document not open: " + FullDocumentName);
    public IndexedProperty<string, Document> ItemByName => new IndexedProperty<string, Document>(get_ItemByName);
    internal static bool Same(string a, string b) => !string.IsNullOrEmpty(a) && !string.IsNullOrEmpty(b) && string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase);
    public Document Add(DocumentTypeEnum DocumentType, string TemplateFileName = "", bool CreateVisible = true)
    {
        var d = !string.IsNullOrEmpty(TemplateFileName) && System.IO.File.Exists(TemplateFileName) ? Persistence.Load(app, TemplateFileName) : Document.Create(app, DocumentType);
        d.FullFileName = ""; d.Visible = CreateVisible; d.Dirty = true; d.Number = ++counter;
        List.Add(d);
        app.ApplicationEvents.Fire("New", d, EventTimingEnum.kAfter);
        if (CreateVisible) app.ActiveDocument = d;
        return d;
    }
    int counter;
    public Document Open(string FullDocumentName, bool OpenVisible = true) => OpenWithOptions(FullDocumentName, null, OpenVisible);
    public Document OpenWithOptions(string FullDocumentName, NameValueMap Options, bool OpenVisible = true)
    {
        var file = FullDocumentName; string state = Options?.get_Value("ModelState") as string;
        var lt = file.IndexOf('<'); if (lt > 0 && file.EndsWith(">")) { state = file.Substring(lt + 1, file.Length - lt - 2); file = file.Substring(0, lt); }
        var d = List.FirstOrDefault(x => Same(x.FullFileName, file));
        if (d == null)
        {
            if (!System.IO.File.Exists(file)) throw new FileNotFoundException("Cannot open " + file, file);
            if (!app.ApplicationEvents.FireOpen(null, FullDocumentName, EventTimingEnum.kBefore)) throw new OperationCanceledException();
            d = Persistence.Load(app, file);
            d.Visible = OpenVisible;
            if (!string.IsNullOrEmpty(state)) d.ModelStates?.get_Item(state).Activate();
            List.Add(d);
            d.AllReferencedDocuments.ToList(); // the host loads what the document references with it
            if (OpenVisible) app.ActiveDocument = d;
            app.ApplicationEvents.FireOpen(d, d.FullDocumentName, EventTimingEnum.kAfter);
        }
        else if (OpenVisible) { d.Visible = true; app.ActiveDocument = d; }
        return d;
    }
    internal Document Reference(string file, Document from)
    {
        var full = Path.IsPathRooted(file) || from == null || string.IsNullOrEmpty(from.FullFileName) ? file : Path.GetFullPath(Path.Combine(Path.GetDirectoryName(from.FullFileName), file));
        var d = List.FirstOrDefault(x => Same(x.FullFileName, full));
        if (d != null) return d;
        d = System.IO.File.Exists(full) ? Persistence.Load(app, full) : Document.Create(app, Persistence.TypeOf(full));
        d.FullFileName = full; d.Visible = false; List.Add(d);
        return d;
    }
    public void CloseAll(bool UnreferencedOnly = false) { foreach (var d in List.ToList()) if (!UnreferencedOnly || !d.ReferencingDocuments.Any()) d.Close(true); }
}
public class DocumentsEnumerator : HostCollection<Document> { internal DocumentsEnumerator(IEnumerable<Document> docs) : base(docs) { } }
public class _Document
{
    internal Application App;
    internal int Number;
    internal readonly List<Rule> Rules = new List<Rule>();
    internal Document EditDocument;
    internal object EditObject;
    public DocumentTypeEnum DocumentType { get; internal set; }
    public string FullFileName { get; set; } = "";
    public string FullDocumentName => ModelStates == null || ModelStates.ActiveModelState == ModelStates[1] ? FullFileName : FullFileName + "<" + ModelStateName + ">";
    string displayName;
    public string DisplayName { get => displayName ?? (FullFileName.Length > 0 ? Path.GetFileName(FullFileName) : Persistence.DefaultName(DocumentType) + Number); set { displayName = value; DisplayNameOverridden = true; } }
    public bool DisplayNameOverridden { get; set; }
    public string SubType { get; set; } = "";
    public string InternalName { get; set; } = "{" + Guid.NewGuid().ToString().ToUpper() + "}";
    public string GetCustomPartName { get; set; } = "";
    public string RevisionId { get; set; } = "";
    public bool Dirty { get; set; }
    public bool Visible { get; internal set; } = true;
    public bool IsModifiable { get; set; } = true;
    public bool ReservedForWriteByMe { get; set; } = true;
    public bool Open => App.Documents.List.Contains((Document)this);
    public int FileSaveCounter { get; internal set; }
    public bool HasReferencesMissing => ReferencedFileNames.Any(f => !System.IO.File.Exists(f));
    public Application Parent => App;
    public Application Application => App;
    public PropertySets PropertySets { get; } = new PropertySets();
    public DocumentEvents DocumentEvents { get; } = new DocumentEvents();
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public AttributeManager AttributeManager => new AttributeManager((Document)this);
    public BrowserPanes BrowserPanes { get; }
    public SelectSet SelectSet { get; } = new SelectSet();
    public UnitsOfMeasure UnitsOfMeasure { get; } = new UnitsOfMeasure();
    public Views Views { get; }
    public PrintManager PrintManager { get; }
    public File File => new File((Document)this);
    /// <summary>
    /// Thumbnail is always null in this stub, unlike Inventor, which returns the document's saved
    /// preview picture.
    /// </summary>
    public stdole.IPictureDisp Thumbnail => null;
    public AssetsEnumerator AppearanceAssets { get; } = new AssetsEnumerator();
    public AssetsEnumerator MaterialAssets { get; } = new AssetsEnumerator();
    public Materials Materials { get; } = new Materials();
    public LightingStyles LightingStyles { get; } = new LightingStyles();
    public RenderStyles RenderStyles { get; } = new RenderStyles();
    public TextStylesEnumerator TextStyles { get; } = new TextStylesEnumerator();
    public virtual ModelStates ModelStates => null;
    public string ModelStateName => ModelStates?.ActiveModelState?.Name ?? "";
    internal _Document(Application app, DocumentTypeEnum type)
    {
        App = app; DocumentType = type;
        BrowserPanes = new BrowserPanes((Document)this);
        Views = new Views((Document)this);
        PrintManager = type == DocumentTypeEnum.kDrawingDocumentObject ? new DrawingPrintManager((Document)this) : new PrintManager((Document)this);
        PropertySets.AddStandard();
    }
    internal virtual IEnumerable<string> ReferencedFileNames => Enumerable.Empty<string>();
    public DocumentsEnumerator ReferencedDocuments => new DocumentsEnumerator(ReferencedFileNames.Distinct(StringComparer.OrdinalIgnoreCase).Select(f => App.Documents.Reference(f, (Document)this)));
    public DocumentsEnumerator AllReferencedDocuments { get { var all = new List<Document>(); void Walk(_Document d) { foreach (var r in d.ReferencedDocuments) if (!all.Contains(r)) { all.Add(r); Walk(r); } } Walk(this); return new DocumentsEnumerator(all); } }
    public DocumentsEnumerator ReferencingDocuments => new DocumentsEnumerator(App.Documents.List.Where(d => d != this && d.ReferencedFileNames.Any(f => Documents.Same(f, FullFileName))));
    public HostCollection<DocumentDescriptor> ReferencedDocumentDescriptors => new HostCollection<DocumentDescriptor>(ReferencedDocuments.Select(d => new DocumentDescriptor((Document)this, d)));
    public HighlightSet CreateHighlightSet() => new HighlightSet();
    public void Activate() { Visible = true; App.ActiveDocument = (Document)this; }
    /// <summary>
    /// Update, Update2, Rebuild and Rebuild2 do nothing in this stub, so no model is recomputed,
    /// whereas Inventor recalculates the document when they are called.
    /// </summary>
    public void Update() { }
    public void Update2(bool AcceptErrorsAndContinue = false) { }
    public void Rebuild() { }
    public void Rebuild2(bool AcceptErrorsAndContinue = false) { }
    /// <summary>
    /// ReleaseReference does nothing here, whereas in Inventor it drops the caller's reference so
    /// that a document nothing else uses can be closed.
    /// </summary>
    public void ReleaseReference() { }
    public void Save() => Save2(false);
    public void Save2(bool SaveDependents = true, object DocumentsToSave = null)
    {
        if (string.IsNullOrEmpty(FullFileName)) { FullFileName = Path.Combine(App.FileLocations.Workspace, DisplayName + Persistence.Extension(DocumentType)); App.FileUIEvents.FirePopulate((Document)this); }
        if (!App.ApplicationEvents.Fire("Save", this, EventTimingEnum.kBefore) || !DocumentEvents.Fire("Save", EventTimingEnum.kBefore)) return;
        Persistence.Save((Document)this, FullFileName);
        FileSaveCounter++; Dirty = false;
        App.ApplicationEvents.Fire("Save", this, EventTimingEnum.kAfter); DocumentEvents.Fire("Save", EventTimingEnum.kAfter);
        if (SaveDependents) foreach (var d in AllReferencedDocuments.Where(x => x.Dirty && !string.IsNullOrEmpty(x.FullFileName))) d.Save2(false);
    }
    public void SaveAs(string FileName, bool SaveCopyAs)
    {
        if (!Persistence.IsNative(FileName, DocumentType)) { Persistence.Export((Document)this, FileName, Path.GetExtension(FileName)); return; }
        if (SaveCopyAs) { Persistence.Save((Document)this, FileName); return; }
        FullFileName = Path.GetFullPath(FileName); displayName = null; Save2(false);
    }
    public void Close(bool SkipSave = false)
    {
        if (!Open) return;
        if (!App.ApplicationEvents.Fire("Close", this, EventTimingEnum.kBefore) || !DocumentEvents.Fire("Close", EventTimingEnum.kBefore)) return;
        App.Documents.List.Remove((Document)this);
        App.ApplicationEvents.Fire("Close", this, EventTimingEnum.kAfter);
    }
    internal void SetProperty(string set, string name, object value)
    {
        var s = PropertySets.List.FirstOrDefault(x => x.Name == set || x.DisplayName == set || x.InternalName == set) ?? PropertySets[4];
        var p = s.List.FirstOrDefault(x => x.Name == name);
        if (p == null) s.Add(value, name); else p.Value = value;
    }
}
public class Document : _Document
{
    internal Document(Application app, DocumentTypeEnum type) : base(app, type) { }
    internal static Document Create(Application app, DocumentTypeEnum type)
    {
        switch (type)
        {
            case DocumentTypeEnum.kAssemblyDocumentObject: return new AssemblyDocument(app);
            case DocumentTypeEnum.kDrawingDocumentObject: return new DrawingDocument(app);
            case DocumentTypeEnum.kPresentationDocumentObject: return new PresentationDocument(app);
            default: return new PartDocument(app);
        }
    }
}
public class PartDocument : Document
{
    internal PartDocument(Application app) : base(app, DocumentTypeEnum.kPartDocumentObject) { ComponentDefinition = new PartComponentDefinition(this); }
    public PartComponentDefinition ComponentDefinition { get; internal set; }
    public HostCollection<ComponentDefinition> ComponentDefinitions => new HostCollection<ComponentDefinition>(new[] { ComponentDefinition });
    public override ModelStates ModelStates => ComponentDefinition.ModelStates;
    public Asset ActiveAppearance { get; set; } = new Asset { DisplayName = "Default", Name = "Default" };
    public MaterialAsset ActiveMaterial { get; set; } = new MaterialAsset { DisplayName = "Default", Name = "Default" };
    public AppearanceSourceTypeEnum AppearanceSourceType { get; set; } = AppearanceSourceTypeEnum.kMaterialAppearance;
    public PartComponentDefinition Definition => ComponentDefinition;
}
public class _AssemblyDocument : Document
{
    internal _AssemblyDocument(Application app) : base(app, DocumentTypeEnum.kAssemblyDocumentObject) { ComponentDefinition = new AssemblyComponentDefinition(this); }
    public AssemblyComponentDefinition ComponentDefinition { get; internal set; }
    public HostCollection<ComponentDefinition> ComponentDefinitions => new HostCollection<ComponentDefinition>(new[] { ComponentDefinition });
    public override ModelStates ModelStates => ComponentDefinition.ModelStates;
    public AppearanceSourceTypeEnum AppearanceSourceType { get; set; }
    internal override IEnumerable<string> ReferencedFileNames => ComponentDefinition.Occurrences.List.Select(o => o.FileName);
}
public class AssemblyDocument : _AssemblyDocument { internal AssemblyDocument(Application app) : base(app) { } }
public class PresentationDocument : Document
{
    internal PresentationDocument(Application app) : base(app, DocumentTypeEnum.kPresentationDocumentObject) { }
    internal readonly List<string> Models = new List<string>();
    internal override IEnumerable<string> ReferencedFileNames => Models;
}
public class Views : HostCollection<View>
{
    readonly Document doc;
    internal Views(Document doc) { this.doc = doc; }
    public View Add() => Add(new View(doc));
}
public class File
{
    readonly Document doc;
    internal File(Document doc) { this.doc = doc; }
    public string FullFileName => doc.FullFileName;
    public DocumentsEnumerator AvailableDocuments => new DocumentsEnumerator(new[] { doc });
    public HostCollection<FileDescriptor> ReferencedFileDescriptors => new HostCollection<FileDescriptor>(doc.ReferencedFileNames.Distinct(StringComparer.OrdinalIgnoreCase).Select(f => new FileDescriptor(doc, doc.App.Documents.Reference(f, doc).FullFileName)));
    public HostCollection<File> ReferencingFiles => new HostCollection<File>(doc.ReferencingDocuments.Select(d => d.File));
}
public class FileDescriptor
{
    internal readonly Document Owner;
    internal FileDescriptor(Document owner, string file) { Owner = owner; FullFileName = file; }
    public string FullFileName { get; private set; }
    public bool ReferenceMissing => !System.IO.File.Exists(FullFileName);
    public bool DocumentFound => !ReferenceMissing || Owner.App.Documents.List.Any(d => Documents.Same(d.FullFileName, FullFileName));
    public DocumentTypeEnum DocumentType => Persistence.TypeOf(FullFileName);
    public Document ReferencedDocument => Owner.App.Documents.Reference(FullFileName, Owner);
    public File ReferencedFile => ReferencedDocument.File;
    public Document Parent => Owner;
    public void ReplaceReference(string FullFileName) { Persistence.ReplaceReference(Owner, this.FullFileName, FullFileName); this.FullFileName = FullFileName; }
}
public class ReferencedFileDescriptor : FileDescriptor { internal ReferencedFileDescriptor(Document owner, string file) : base(owner, file) { } }
public class DocumentDescriptor
{
    internal DocumentDescriptor(Document owner, Document doc) { Parent = owner; ReferencedDocument = doc; }
    public Document Parent { get; }
    public Document ReferencedDocument { get; }
    public string FullDocumentName => ReferencedDocument.FullDocumentName;
    public DocumentTypeEnum ReferencedDocumentType => ReferencedDocument.DocumentType;
    /// <summary>
    /// ReferenceSuppressed is always false in this stub, while Inventor reports whether the
    /// reference is actually suppressed.
    /// </summary>
    public bool ReferenceSuppressed => false;
    public bool ReferenceMissing => !System.IO.File.Exists(ReferencedDocument.FullFileName);
    public ReferencedFileDescriptor ReferencedFileDescriptor => new ReferencedFileDescriptor(Parent, ReferencedDocument.FullFileName);
}
public class PropertySets : HostCollection<PropertySet>
{
    internal void AddStandard()
    {
        Standard("Summary Information", "{F29F85E0-4FF9-1068-AB91-08002B27B3D9}", "Title", "Subject", "Author", "Keywords", "Comments", "Last Saved By", "Revision Number", "Thumbnail");
        Standard("Document Summary Information", "{D5CDD502-2E9C-101B-9397-08002B2CF9AE}", "Category", "Manager", "Company");
        // The internal name of this set is its plain name in this stub, whereas Inventor gives
        // Design Tracking Properties a GUID string like the other standard sets.
        Standard("Design Tracking Properties", "Design Tracking Properties", "Creation Time", "Part Number", "Project", "Cost Center", "Checked By", "Date Checked", "Engr Approved By", "Engr Date Approved", "User Status", "Material", "Part Property Revision Id", "Catalog Web Link", "Part Icon", "Description", "Vendor", "Document SubType", "Document SubType Name", "Proxy Refresh Date", "Mfg Approved By", "Mfg Date Approved", "Cost", "Standard", "Design Status", "Designer", "Engineer", "Authority", "Parameterized Template", "Template Row", "External Property Revision Id", "Standard Revision", "Manufacturer", "Standards Organization", "Language", "Defer Updates", "Size Designation", "Categories", "Stock Number", "Weld Material", "Mass", "SurfaceArea", "Volume", "Density", "Valid MassProps", "Flat Pattern Width", "Flat Pattern Length", "Flat Pattern Area", "Sheet Metal Rule", "Last Updated With", "Sheet Metal Width", "Sheet Metal Length", "Sheet Metal Area", "Material Identifier", "Appearance", "Flat Pattern Defer Update");
        Standard("Inventor User Defined Properties", "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}");
        var created = List[2].List.First(p => p.Name == "Creation Time"); created.Value = DateTime.Now;
    }
    PropertySet Standard(string name, string internalName, params string[] props)
    {
        var s = Add(name, (object)internalName); s.Standard = true;
        int id = 2; foreach (var p in props) s.List.Add(new Property(s) { Name = p, PropId = id++, Value = p.Contains("Date") || p.Contains("Time") ? (object)new DateTime(1601, 1, 1) : "" });
        return s;
    }
    public PropertySet Add(string Name, object InternalName = null) { var s = new PropertySet(this) { Name = Name, DisplayName = Name, InternalName = InternalName as string ?? "{" + Guid.NewGuid().ToString().ToUpper() + "}" }; List.Add(s); return s; }
    public bool PropertySetExists(string Name, out PropertySet PropertySet) { PropertySet = List.FirstOrDefault(s => s.Name == Name || s.InternalName == Name || s.DisplayName == Name); return PropertySet != null; }
}
public class PropertySet : HostCollection<Property>
{
    internal readonly PropertySets Owner;
    internal bool Standard;
    internal PropertySet(PropertySets owner) { Owner = owner; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string InternalName { get; set; }
    public PropertySets Parent => Owner;
    public Property Add(object PropValue, string Name = null, object PropId = null)
    {
        if (Name != null && List.Any(p => p.Name == Name)) throw new ArgumentException("Property exists: " + Name);
        var p = new Property(this) { Name = Name ?? "", PropId = PropId is int i ? i : List.Count == 0 ? 2 : List.Max(x => x.PropId) + 1, Value = PropValue };
        List.Add(p); return p;
    }
    public Property get_ItemByPropId(int PropId) => List.FirstOrDefault(p => p.PropId == PropId) ?? throw new ArgumentException("No property id " + PropId);
    public IndexedProperty<int, Property> ItemByPropId => new IndexedProperty<int, Property>(get_ItemByPropId);
    public void SetPropertyValues(ref string[] Names, ref object[] Values) { for (int i = 0; i < Names.Length; i++) { var n = Names[i]; var p = List.FirstOrDefault(x => x.Name == n); if (p == null) Add(Values[i], n); else p.Value = Values[i]; } }
    public void GetPropertyInfo(out int[] PropIds, out string[] Names, out object[] Values) { PropIds = List.Select(p => p.PropId).ToArray(); Names = List.Select(p => p.Name).ToArray(); Values = List.Select(p => p.Value).ToArray(); }
    public void Delete() => Owner.List.Remove(this);
}
public class Property
{
    readonly PropertySet set;
    internal Property(PropertySet set) { this.set = set; }
    public string Name { get; set; }
    public string DisplayName => Name;
    public int PropId { get; set; }
    public object Value { get; set; }
    public string Expression { get => Value is DateTime t ? t.ToShortDateString() : Convert.ToString(Value, System.Globalization.CultureInfo.CurrentCulture); set => Value = value; }
    public PropertySet Parent => set;
    public void Delete() { if (set.Standard) throw new InvalidOperationException("Standard properties cannot be deleted"); set.List.Remove(this); }
}
public class Parameters : HostCollection<Parameter>
{
    internal readonly Document Owner;
    internal Parameters(Document owner) { Owner = owner; }
    public HostCollection<Parameter> ModelParameters => new HostCollection<Parameter>(List.Where(p => p is ModelParameter));
    public UserParameters UserParameters => new UserParameters(this);
    public ParameterTables ParameterTables { get; } = new ParameterTables();
    internal Parameter Make(string name, string expression, string units, bool user = false)
    {
        var p = user ? new Parameter(Owner) : new ModelParameter(Owner);
        p.Name = name; p.Units = units; p.Expression = expression; List.Add(p); return p;
    }
}
public class UserParameters : HostCollection<Parameter>
{
    readonly Parameters all;
    internal UserParameters(Parameters all) : base(all.List.Where(p => !(p is ModelParameter))) { this.all = all; }
    public Parameter AddByExpression(string Name, string Expression, object Units) => all.Make(Name, Expression, Units as string ?? "mm", true);
    public Parameter AddByValue(string Name, object Value, object Units) => all.Make(Name, Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture) + " cm", Units as string ?? "mm", true);
}
public class Parameter
{
    readonly Document owner;
    internal Parameter(Document owner) { this.owner = owner; }
    public string Name { get; set; }
    public string Units { get; set; } = "mm";
    public string Comment { get; set; } = "";
    public bool ExposedAsProperty { get; set; }
    public bool InUse { get; set; } = true;
    string expression = "0";
    public string Expression { get => expression; set { expression = value; var v = UnitsOfMeasure.Parse(value, Units); if (v != null) this.value = v.Value; owner?.App?.ModelingEvents.FireChange(owner, this); } }
    double value;
    public object Value { get => value; set { this.value = Convert.ToDouble(value); expression = owner?.UnitsOfMeasure.GetPreciseStringFromValue(this.value, Units) ?? Convert.ToString(value); owner?.App?.ModelingEvents.FireChange(owner, this); } }
    public double ModelValue => value;
    public Tolerance Tolerance { get; } = new Tolerance();
    public object Parent => owner;
    public ObjectCollection Dependents => new ObjectCollection(Persistence.DependentsOf(this));
    /// <summary>
    /// Delete removes the parameter only when its owner is a part document and does nothing for any
    /// other owner, unlike Inventor, which also deletes user parameters of assemblies.
    /// </summary>
    public void Delete() => (owner as PartDocument)?.ComponentDefinition.Parameters.List.Remove(this);
}
public class ModelParameter : Parameter { internal ModelParameter(Document owner) : base(owner) { } }
public class ParameterTables : HostCollection<ParameterTable> { }
public class ParameterTable
{
    public string FileName { get; set; }
    public bool Linked { get; set; } = true;
}
public class AttributeSets : HostCollection<AttributeSet>
{
    public AttributeSet Add(string AttributeSetName, bool CopyWithOwner = false) { if (get_NameIsUsed(AttributeSetName)) throw new ArgumentException("Attribute set exists: " + AttributeSetName); var s = new AttributeSet(this) { Name = AttributeSetName }; List.Add(s); return s; }
}
public class AttributeSet : HostCollection<Attribute>
{
    internal readonly AttributeSets Owner;
    internal AttributeSet(AttributeSets owner) { Owner = owner; }
    public string Name { get; set; }
    public Attribute Add(string AttributeName, ValueTypeEnum ValueType, object Value) { if (get_NameIsUsed(AttributeName)) throw new ArgumentException("Attribute exists: " + AttributeName); var a = new Attribute(this) { Name = AttributeName, ValueType = ValueType, Value = Value }; List.Add(a); return a; }
    public void Delete() => Owner.List.Remove(this);
}
public class Attribute
{
    readonly AttributeSet set;
    internal Attribute(AttributeSet set) { this.set = set; }
    public string Name { get; set; }
    public ValueTypeEnum ValueType { get; set; }
    public object Value { get; set; }
    public AttributeSet Parent => set;
    public void Delete() => set.List.Remove(this);
}
public class AttributeManager
{
    readonly Document doc;
    internal AttributeManager(Document doc) { this.doc = doc; }
    internal IEnumerable<(object owner, AttributeSet set)> All()
    {
        yield return (doc, null);
        foreach (var (o, sets) in Persistence.AttributeOwners(doc)) foreach (var s in sets) yield return (o, s);
    }
    static bool Like(string pattern, string value) => string.IsNullOrEmpty(pattern) || pattern == "*" || System.Text.RegularExpressions.Regex.IsMatch(value ?? "", "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("\\*", ".*") + "$");
    IEnumerable<(object owner, Attribute a)> Matches(string setName, string attributeName, object value) =>
        All().Where(x => x.set != null && Like(setName, x.set.Name)).SelectMany(x => x.set.List.Select(a => (x.owner, a))).Where(x => Like(attributeName, x.a.Name) && (value == null || Equals(value, x.a.Value)));
    public ObjectCollection FindObjects(string AttributeSetName = "", string AttributeName = "", object AttributeValue = null) => new ObjectCollection(Matches(AttributeSetName, AttributeName, AttributeValue).Select(x => x.owner).Distinct());
    public ObjectCollection FindAttributes(string AttributeSetName = "", string AttributeName = "", object AttributeValue = null) => new ObjectCollection(Matches(AttributeSetName, AttributeName, AttributeValue).Select(x => (object)x.a));
    public ObjectCollection FindAttributeSets(string AttributeSetName = "", string AttributeName = "", object AttributeValue = null) => new ObjectCollection(Matches(AttributeSetName, AttributeName, AttributeValue).Select(x => (object)x.a.Parent).Distinct());
}
public class ModelStates : HostCollection<ModelState>
{
    internal readonly Document Doc;
    internal ModelStates(Document doc) { Doc = doc; List.Add(new ModelState(this) { Name = "[Primary]", ModelStateType = ModelStateTypeEnum.kPrimaryModelStateType }); ActiveModelState = List[0]; }
    public ModelState ActiveModelState { get; internal set; }
    public ModelState Add(string Name = null) { var m = new ModelState(this) { Name = Name ?? "Model State" + List.Count }; List.Add(m); return m; }
    public ModelState AddSubstitute(string Name, string FullFileName = null) { var m = Add(Name); m.ModelStateType = ModelStateTypeEnum.kSubstituteModelStateType; return m; }
    public ModelStateTable ModelStateTable { get; } = new ModelStateTable();
}
/// <summary>
/// HasErrors is always false here, whereas Inventor reports the errors found in the model state
/// table.
/// </summary>
public class ModelStateTable { public bool HasErrors => false; }
public class ModelState
{
    readonly ModelStates owner;
    internal ModelState(ModelStates owner) { this.owner = owner; }
    public string Name { get; set; }
    public ModelStateTypeEnum ModelStateType { get; set; } = ModelStateTypeEnum.kRegularModelStateType;
    // The host raises OnActivateModelState before and after it switches an open document's state (not while it opens one).
    public void Activate() { var d = owner.Doc; if (d.Open) d.App.ModelStateEvents.Fire(d, this, EventTimingEnum.kBefore); owner.ActiveModelState = this; if (d.Open) d.App.ModelStateEvents.Fire(d, this, EventTimingEnum.kAfter); }
    public void Delete() { if (owner.ActiveModelState == this) owner.ActiveModelState = owner.List[0]; owner.List.Remove(this); }
}
public class AssetValue { public string Name { get; set; } }
public class ColorAssetValue : AssetValue { public Color Value { get; set; } }
public class Asset
{
    private readonly Dictionary<string, AssetValue> values = new Dictionary<string, AssetValue>();
    /// <summary>
    /// A value name the asset does not hold gives a new default color value, stored under that
    /// name, in this stub, unlike Inventor, which throws for an unknown name.
    /// </summary>
    public AssetValue this[string Name] => values.TryGetValue(Name, out var v) ? v : values[Name] = new ColorAssetValue { Name = Name, Value = new Color() };
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string CategoryName { get; set; } = "";
    public bool IsUsed { get; set; }
    public bool IsReadOnly { get; set; }
    public AssetTypeEnum AssetType { get; set; } = AssetTypeEnum.kAssetTypeAppearance;
    internal HostCollection<Asset> Owner;
    public Asset CopyTo(object Target, bool ReplaceExisting = false)
    {
        var doc = (Document)Target; var into = this is MaterialAsset ? doc.MaterialAssets : doc.AppearanceAssets;
        var have = into.List.FirstOrDefault(a => a.DisplayName == DisplayName);
        if (have != null) { if (!ReplaceExisting) return have; into.List.Remove(have); }
        var c = this is MaterialAsset ? new MaterialAsset() : new Asset(); c.Name = Name; c.DisplayName = DisplayName; c.CategoryName = CategoryName; c.AssetType = AssetType; c.Owner = into; into.List.Add(c); return c;
    }
    public void Delete() => Owner?.List.Remove(this);
}
public class MaterialAsset : Asset { public MaterialAsset() { AssetType = AssetTypeEnum.kAssetTypeMaterial; } public Asset AppearanceAsset { get; set; } }
public class AssetsEnumerator : HostCollection<Asset>
{
    public Asset Add(AssetTypeEnum AssetType, string AssetName, string DisplayName) { var a = AssetType == AssetTypeEnum.kAssetTypeMaterial ? new MaterialAsset() : new Asset(); a.Name = AssetName; a.DisplayName = DisplayName; a.AssetType = AssetType; a.Owner = this; List.Add(a); return a; }
}
public class AssetLibrary
{
    public string DisplayName { get; set; }
    public string InternalName { get; set; } = "";
    public AssetsEnumerator AppearanceAssets { get; } = new AssetsEnumerator();
    public AssetsEnumerator MaterialAssets { get; } = new AssetsEnumerator();
}
public class Materials : HostCollection<Material>
{
    public Material Add(string Name, double Density) { var m = new Material { Name = Name, Density = Density }; List.Add(m); return m; }
}
public class Material
{
    public string Name { get; set; }
    public double Density { get; set; }
    public double LinearExpansion { get; set; }
    public double PoissonsRatio { get; set; }
    public double SpecificHeat { get; set; }
    public double ThermalConductivity { get; set; }
    public double UltimateTensileStrength { get; set; }
    public double YieldStrength { get; set; }
    public double YoungsModulus { get; set; }
    public RenderStyle RenderStyle { get; set; }
    public bool InUse { get; set; }
    /// <summary>
    /// Delete does nothing in this stub, whereas Inventor removes the material from the document.
    /// </summary>
    public void Delete() { }
}
public class RenderStyle
{
    public string Name { get; set; }
    public bool UpToDate { get; set; } = true;
    public bool InUse { get; set; }
    public void UpdateFromGlobal() => UpToDate = true;
    /// <summary>
    /// Delete does nothing in this stub, whereas Inventor removes the render style.
    /// </summary>
    public void Delete() { }
}
public class RenderStyles : HostCollection<RenderStyle> { }
public class LightingStyle
{
    public string Name { get; set; }
    public bool UpToDate { get; set; } = true;
    public void UpdateFromGlobal() => UpToDate = true;
}
public class LightingStyles : HostCollection<LightingStyle> { }
public class RepresentationsManager
{
    /// <summary>
    /// Both active representations are fixed to Master in this stub, whereas Inventor returns
    /// whichever representation is currently active.
    /// </summary>
    public PositionalRepresentation ActivePositionalRepresentation { get; } = new PositionalRepresentation { Name = "Master", Master = true };
    public LevelOfDetailRepresentation ActiveLevelOfDetailRepresentation { get; } = new LevelOfDetailRepresentation { Name = "Master" };
}
public class PositionalRepresentation { public string Name { get; set; } public bool Master { get; set; } }
public class LevelOfDetailRepresentation { public string Name { get; set; } }
public delegate void ModelStateEventsSink_OnModelStateEventHandler(_Document DocumentObject, ModelState ModelState, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class ModelStateEvents
{
    public event ModelStateEventsSink_OnModelStateEventHandler OnActivateModelState;
    internal void Fire(Document d, ModelState m, EventTimingEnum t) => OnActivateModelState?.Invoke(d, m, t, new NameValueMap(), out _);
}
public delegate void ModelingEventsSink_OnFeatureEventHandler(_Document DocumentObject, PartFeature Feature, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void ModelingEventsSink_OnParameterEventHandler(_Document DocumentObject, Parameter Parameter, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class ModelingEvents
{
    /// <summary>
    /// OnFeatureChange, OnDelete and OnChangeComponentPattern are never raised by this class,
    /// unlike Inventor, which fires them when features change, are deleted or patterns change.
    /// </summary>
    public event ModelingEventsSink_OnFeatureEventHandler OnNewFeature, OnFeatureChange, OnDelete;
    public event ModelingEventsSink_OnParameterEventHandler OnParameterChange, OnChangeComponentPattern;
    internal void FireNew(Document d, PartFeature f) { foreach (var t in new[] { EventTimingEnum.kBefore, EventTimingEnum.kAfter }) OnNewFeature?.Invoke(d, f, t, new NameValueMap(), out _); }
    internal void FireChange(Document d, Parameter p) { foreach (var t in new[] { EventTimingEnum.kBefore, EventTimingEnum.kAfter }) OnParameterChange?.Invoke(d, p, t, new NameValueMap(), out _); }
}
public delegate void DocumentEventsSink_OnEventHandler(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void DocumentEventsSink_OnChangeEventHandler(CommandTypesEnum ReasonsForChange, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class DocumentEvents
{
    /// <summary>
    /// Only OnSave, OnClose and OnChange are raised by this class. OnActivate, OnDeactivate and
    /// OnChangeSelectSet never fire in this stub, though Inventor raises them when the document is
    /// activated, deactivated or its selection changes.
    /// </summary>
    public event DocumentEventsSink_OnEventHandler OnSave, OnClose, OnActivate, OnDeactivate;
    public event DocumentEventsSink_OnChangeEventHandler OnChange;
    public event DocumentEventsSink_OnEventHandler OnChangeSelectSet;
    internal bool Fire(string name, EventTimingEnum t) { var h = name == "Save" ? OnSave : OnClose; var c = HandlingCodeEnum.kEventNotHandled; h?.Invoke(t, new NameValueMap(), out c); return c != HandlingCodeEnum.kEventCanceled; }
    internal void FireChange(CommandTypesEnum reason) { foreach (var t in new[] { EventTimingEnum.kBefore, EventTimingEnum.kAfter }) OnChange?.Invoke(reason, t, new NameValueMap(), out _); }
}
}
