// Stand-in for the CAD host's API: drawing documents, sheets, views, title blocks, borders, sketched symbols,
// surface texture symbols, dimensions, notes, drawing curves, styles and layers, and the print managers, whose
// SubmitPrint appends a line to the print record file (Application.PrintRecordFile) instead of printing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Inventor
{
public class DrawingDocument : Document
{
    internal DrawingDocument(Application app) : base(app, DocumentTypeEnum.kDrawingDocumentObject)
    {
        Sheets = new Sheets(this);
        TitleBlockDefinitions.Add(new TitleBlockDefinition(this) { Name = "DIN" });
        BorderDefinitions.Add(new BorderDefinition(this) { Name = "Default Border" });
        Parameters = new Parameters(this);
    }
    public Sheets Sheets { get; }
    Sheet active;
    public Sheet ActiveSheet { get => active != null && Sheets.List.Contains(active) ? active : active = Sheets.List.FirstOrDefault() ?? Sheets.Add(); internal set => active = value; }
    public HostCollection<TitleBlockDefinition> TitleBlockDefinitions { get; } = new HostCollection<TitleBlockDefinition>();
    public HostCollection<BorderDefinition> BorderDefinitions { get; } = new HostCollection<BorderDefinition>();
    public SketchedSymbolDefinitions SketchedSymbolDefinitions => new SketchedSymbolDefinitions(this);
    internal readonly List<SketchedSymbolDefinition> SymbolDefinitions = new List<SketchedSymbolDefinition>();
    public DrawingStylesManager StylesManager { get; } = new DrawingStylesManager();
    public DrawingSettings DrawingSettings { get; } = new DrawingSettings();
    public SheetSettings SheetSettings { get; } = new SheetSettings();
    public Parameters Parameters { get; }
    public bool IsInventorDWG => string.Equals(Path.GetExtension(FullFileName), ".dwg", StringComparison.OrdinalIgnoreCase);
    public new DrawingPrintManager PrintManager => (DrawingPrintManager)base.PrintManager;
    internal override IEnumerable<string> ReferencedFileNames => Sheets.List.SelectMany(s => s.DrawingViews.List).Select(v => v.FileName).Where(f => !string.IsNullOrEmpty(f));
}
public class DrawingSettings { public bool DeferUpdates { get; set; } }
public class SheetSettings { public Color SheetColor { get; set; } = new Color { Red = 255, Green = 255, Blue = 255 }; }
public class Sheets : HostCollection<Sheet>
{
    readonly DrawingDocument doc;
    internal Sheets(DrawingDocument doc) { this.doc = doc; }
    public Sheet Add(DrawingSheetSizeEnum SheetSize = DrawingSheetSizeEnum.kA3DrawingSheetSize, PageOrientationTypeEnum Orientation = PageOrientationTypeEnum.kLandscapePageOrientation, string SheetName = "", double Width = 0, double Height = 0)
    {
        var s = new Sheet(doc) { Size = SheetSize, Orientation = Orientation };
        s.BaseName = string.IsNullOrEmpty(SheetName) ? "Blatt" : SheetName; s.Number = List.Count + 1;
        if (Width > 0) { s.Width = Width; s.Height = Height; }
        List.Add(s); doc.Dirty = true; return s;
    }
}
public class Sheet
{
    internal readonly DrawingDocument Doc;
    internal string BaseName = "Blatt"; internal int Number = 1;
    internal Sheet(DrawingDocument doc) { Doc = doc; DrawingViews = new DrawingViews(this); Sketches = new DrawingSketches(this); SketchedSymbols = new SketchedSymbols(this); SurfaceTextureSymbols = new SurfaceTextureSymbols(this); }
    public string Name { get => BaseName + ":" + Number; set => BaseName = value; }
    public DrawingDocument Parent => Doc;
    public DrawingSheetSizeEnum Size { get; set; }
    public PageOrientationTypeEnum Orientation { get; set; } = PageOrientationTypeEnum.kLandscapePageOrientation;
    double? w, h;
    (double, double) Paper => Size == DrawingSheetSizeEnum.kA0DrawingSheetSize ? (118.9, 84.1) : Size == DrawingSheetSizeEnum.kA1DrawingSheetSize ? (84.1, 59.4) : Size == DrawingSheetSizeEnum.kA2DrawingSheetSize ? (59.4, 42.0) : Size == DrawingSheetSizeEnum.kA4DrawingSheetSize ? (29.7, 21.0) : (42.0, 29.7);
    public double Width { get => w ?? (Orientation == PageOrientationTypeEnum.kPortraitPageOrientation ? Paper.Item2 : Paper.Item1); set => w = value; }
    public double Height { get => h ?? (Orientation == PageOrientationTypeEnum.kPortraitPageOrientation ? Paper.Item1 : Paper.Item2); set => h = value; }
    public bool ExcludeFromCount { get; set; }
    public bool ExcludeFromPrinting { get; set; }
    public TitleBlock TitleBlock { get; internal set; }
    public Border Border { get; internal set; }
    public DrawingViews DrawingViews { get; }
    public DrawingSketches Sketches { get; }
    public SketchedSymbols SketchedSymbols { get; }
    public SurfaceTextureSymbols SurfaceTextureSymbols { get; }
    public DrawingNotes DrawingNotes { get; } = new DrawingNotes();
    public DrawingDimensions DrawingDimensions { get; } = new DrawingDimensions();
    CustomTables customTables; public CustomTables CustomTables => customTables ??= new CustomTables(this);
    public HostCollection<DrawingCurve> DrawingCurves => new HostCollection<DrawingCurve>(DrawingViews.List.SelectMany(v => v.Curves));
    public void Activate() { Doc.ActiveSheet = this; }
    public void Delete(bool RetainDependentViews = false) => Doc.Sheets.List.Remove(this);
    /// <summary>
    /// Does nothing in this stub, whereas Inventor's Sheet.Update brings the sheet and its views up
    /// to date.
    /// </summary>
    public void Update() { }
    /// <summary>
    /// TitleBlockLocation is ignored here, so the title block always keeps the position it is
    /// created with, unlike Inventor, which places it at the given sheet corner.
    /// </summary>
    public TitleBlock AddTitleBlock(object TitleBlockDefinition, object TitleBlockLocation = null, object PromptStrings = null) { TitleBlock = new TitleBlock(this) { Definition = (TitleBlockDefinition)TitleBlockDefinition, Prompts = PromptStrings as string[] }; Doc.Dirty = true; return TitleBlock; }
    /// <summary>
    /// PromptStrings is ignored in this stub, so border prompts are not stored, unlike Inventor.
    /// </summary>
    public Border AddBorder(object BorderDefinition, object PromptStrings = null) { Border = new Border(this) { Definition = (BorderDefinition)BorderDefinition }; Doc.Dirty = true; return Border; }
    /// <summary>
    /// The zone counts are ignored, and the result is the document's first border definition,
    /// unlike Inventor, which builds a default border with the requested number of zones.
    /// </summary>
    public Border AddDefaultBorder(object XHorizontalZoneCount = null, object XVerticalZoneCount = null) => AddBorder(Doc.BorderDefinitions[1]);
    /// <summary>
    /// Only drawing curve segments change layer in this stub; any other object in the collection is
    /// skipped without error, whereas Inventor moves other drawing objects as well.
    /// </summary>
    public void ChangeLayer(ObjectCollection Objects, Layer Layer) { foreach (var o in Objects) if (o is DrawingCurveSegment s) s.Layer = Layer; }
    public GeometryIntent CreateGeometryIntent(object Geometry, object Intent = null) => new GeometryIntent { Geometry = Geometry, Intent = Intent };
}
public class DrawingViews : HostCollection<DrawingView>
{
    readonly Sheet sheet;
    internal DrawingViews(Sheet sheet) { this.sheet = sheet; }
    public DrawingView AddBaseView(object Model, Point2d Position, double Scale, ViewOrientationTypeEnum ViewOrientation, DrawingViewStyleEnum ViewStyle, string ModelViewName = "", object ArbitraryCamera = null, object AdditionalOptions = null)
    {
        var d = Model as Document; if (d != null && string.IsNullOrEmpty(d.FullFileName)) throw new ArgumentException("The model must be saved first");
        var v = new DrawingView(sheet) { FileName = d?.FullFileName, Position = Position.Copy(), Scale = Scale, ViewOrientation = ViewOrientation, ViewStyle = ViewStyle };
        v.Name = "Ansicht" + (sheet.Doc.Sheets.List.Sum(s => s.DrawingViews.Count) + 1); List.Add(v); sheet.Doc.Dirty = true; return v;
    }
    /// <summary>
    /// The new view always gets the front orientation and keeps the given position, whereas
    /// Inventor derives the projected view's orientation from where it is placed relative to the
    /// parent view.
    /// </summary>
    public DrawingView AddProjectedView(DrawingView ParentView, Point2d Position, DrawingViewStyleEnum ViewStyle, object Scale = null) { var v = AddBaseView(ParentView.ReferencedDocumentDescriptor?.ReferencedDocument, Position, Scale == null ? ParentView.Scale : Convert.ToDouble(Scale), ViewOrientationTypeEnum.kFrontViewOrientation, ViewStyle); v.ParentView = ParentView; return v; }
}
public class DrawingView
{
    internal readonly Sheet Sheet;
    internal string FileName;
    internal readonly List<DrawingCurve> Curves = new List<DrawingCurve>();
    internal DrawingView(Sheet sheet) { Sheet = sheet; }
    public string Name { get; set; }
    public Sheet Parent => Sheet;
    public DrawingView ParentView { get; internal set; }
    public double Scale { get; set; } = 1;
    public string ScaleString { get => Scale >= 1 ? Scale + ":1" : "1:" + Math.Round(1 / Scale, 3); set { var p = value.Split(':'); Scale = double.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture) / double.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture); } }
    public Point2d Position { get; set; } = new Point2d();
    public double Width { get; set; } = 10;
    public double Height { get; set; } = 10;
    public double Left => Position.X - Width / 2;
    public double Top => Position.Y + Height / 2;
    public ViewOrientationTypeEnum ViewOrientation { get; set; }
    public DrawingViewStyleEnum ViewStyle { get; set; }
    /// <summary>
    /// Always true in this stub, whereas Inventor reports whether the view needs an update.
    /// </summary>
    public bool UpToDate => true;
    public bool Suppressed { get; set; }
    public string ActiveModelState { get; set; } = "[Primary]";
    public DocumentDescriptor ReferencedDocumentDescriptor => string.IsNullOrEmpty(FileName) ? null : new DocumentDescriptor(Sheet.Doc, Sheet.Doc.App.Documents.Reference(FileName, Sheet.Doc));
    public ReferencedFileDescriptor ReferencedFile => string.IsNullOrEmpty(FileName) ? null : new ReferencedFileDescriptor(Sheet.Doc, ReferencedDocumentDescriptor.ReferencedDocument.FullFileName);
    // A view of an assembly shows (at least) one curve of each of its occurrences.
    void ModelCurves() { if (Curves.Count == 0 && ReferencedDocumentDescriptor?.ReferencedDocument is AssemblyDocument a) Curves.AddRange(a.ComponentDefinition.Occurrences.List.Select(o => new DrawingCurve { Occurrence = o })); }
    public DrawingCurvesEnumerator get_DrawingCurves(object ModelObject = null) { ModelCurves(); return new DrawingCurvesEnumerator(Curves.Where(c => ModelObject == null || c.ModelGeometry == ModelObject || (ModelObject is ComponentOccurrence o && c.Occurrence == o))); }
    public IndexedProperty<object, DrawingCurvesEnumerator> DrawingCurves => new IndexedProperty<object, DrawingCurvesEnumerator>(get_DrawingCurves);
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public void Delete() { Sheet.DrawingViews.List.Remove(this); Sheet.Doc.Dirty = true; }
}
public class DrawingCurvesEnumerator : HostCollection<DrawingCurve> { internal DrawingCurvesEnumerator(IEnumerable<DrawingCurve> c) : base(c) { } }
public class DrawingCurve
{
    public DrawingCurve() { Segments = new HostCollection<DrawingCurveSegment>(new[] { new DrawingCurveSegment { Parent = this } }); }
    public object ModelGeometry { get; set; }
    internal ComponentOccurrence Occurrence;
    public Color Color { get; set; }
    public LineTypeEnum LineType { get; set; } = LineTypeEnum.kDefaultLineType;
    public double LineWeight { get; set; }
    public CurveTypeEnum CurveType { get; set; } = CurveTypeEnum.kLineSegmentCurve;
    public HostCollection<DrawingCurveSegment> Segments { get; }
}
public class DrawingCurveSegment { public DrawingCurve Parent { get; internal set; } public Layer Layer { get; set; } }
public class DrawingSketches : HostCollection<DrawingSketch>
{
    readonly Sheet sheet;
    internal DrawingSketches(Sheet sheet) { this.sheet = sheet; }
    public DrawingSketch Add(object ParentView = null)
    {
        var s = new DrawingSketch { Name = "Skizze" + (List.Count + 1), Parent = ParentView ?? sheet };
        s.Deleted = () => List.Remove(s); List.Add(s); return s;
    }
}
public class DrawingSketch : Sketch { }
public class TitleBlockDefinition
{
    readonly DrawingDocument doc;
    internal TitleBlockDefinition(DrawingDocument doc) { this.doc = doc; }
    public string Name { get; set; }
    public DrawingSketch Sketch { get; } = new DrawingSketch();
    public bool IsReferenced => doc.Sheets.List.Any(s => s.TitleBlock?.Definition == this);
    public TitleBlockDefinition CopyTo(DrawingDocument TargetDocument, bool ReplaceExisting = false)
    {
        var have = TargetDocument.TitleBlockDefinitions.List.FirstOrDefault(d => d.Name == Name);
        if (have != null) { if (!ReplaceExisting) return have; TargetDocument.TitleBlockDefinitions.List.Remove(have); }
        var c = new TitleBlockDefinition(TargetDocument) { Name = Name }; foreach (var t in Sketch.TextBoxes) c.Sketch.TextBoxes.AddFitted(t.Origin, t.Text); TargetDocument.TitleBlockDefinitions.List.Add(c); return c;
    }
    public void Delete() { if (IsReferenced) throw new InvalidOperationException("Title block is in use"); doc.TitleBlockDefinitions.List.Remove(this); }
    public void Edit(out DrawingSketch Sketch) => Sketch = this.Sketch;
    /// <summary>
    /// Does nothing, and SaveChanges is ignored: edits made to the sketch returned by Edit stay in
    /// place even when SaveChanges is false, unlike Inventor, which discards them in that case.
    /// </summary>
    public void ExitEdit(bool SaveChanges = true) { }
}
public class TitleBlock
{
    readonly Sheet sheet;
    internal TitleBlock(Sheet sheet) { this.sheet = sheet; }
    internal string[] Prompts;
    TitleBlockDefinition definition; bool deleted;
    // Like the host, a deleted title block throws on use.
    public TitleBlockDefinition Definition { get => deleted ? throw new InvalidOperationException("The title block was deleted.") : definition; internal set => definition = value; }
    public string Name => Definition?.Name;
    public Sheet Parent => sheet;
    public Point2d Position { get; set; } = new Point2d();
    public string GetResultText(TextBox DefinitionTextBox) { var i = Definition.Sketch.TextBoxes.List.IndexOf(DefinitionTextBox); return Prompts != null && i >= 0 && i < Prompts.Length ? Prompts[i] : DefinitionTextBox.Text; }
    public void SetPromptResultText(TextBox DefinitionTextBox, string Text) { var i = Definition.Sketch.TextBoxes.List.IndexOf(DefinitionTextBox); if (i < 0) return; var p = (Prompts ?? new string[0]).ToList(); while (p.Count <= i) p.Add(""); p[i] = Text; Prompts = p.ToArray(); }
    public void Delete() { sheet.TitleBlock = null; sheet.Doc.Dirty = true; deleted = true; }
}
public class BorderDefinition
{
    readonly DrawingDocument doc;
    internal BorderDefinition(DrawingDocument doc) { this.doc = doc; }
    public string Name { get; set; }
    public DrawingSketch Sketch { get; } = new DrawingSketch();
    public bool IsReferenced => doc.Sheets.List.Any(s => s.Border?.Definition == this);
    public BorderDefinition CopyTo(DrawingDocument TargetDocument, bool ReplaceExisting = false)
    {
        var have = TargetDocument.BorderDefinitions.List.FirstOrDefault(d => d.Name == Name);
        if (have != null) { if (!ReplaceExisting) return have; TargetDocument.BorderDefinitions.List.Remove(have); }
        var c = new BorderDefinition(TargetDocument) { Name = Name }; TargetDocument.BorderDefinitions.List.Add(c); return c;
    }
    public void Delete() { if (IsReferenced) throw new InvalidOperationException("Border is in use"); doc.BorderDefinitions.List.Remove(this); }
}
public class Border
{
    readonly Sheet sheet;
    internal Border(Sheet sheet) { this.sheet = sheet; }
    public BorderDefinition Definition { get; internal set; }
    public string Name => Definition?.Name;
    public Sheet Parent => sheet;
    public void Delete() { sheet.Border = null; sheet.Doc.Dirty = true; }
}
public class SketchedSymbolDefinitions : HostCollection<SketchedSymbolDefinition>
{
    readonly DrawingDocument doc;
    internal SketchedSymbolDefinitions(DrawingDocument doc) : base(doc.SymbolDefinitions) { this.doc = doc; }
    public SketchedSymbolDefinition Add(string Name) { if (doc.SymbolDefinitions.Any(d => d.Name == Name)) throw new ArgumentException("Symbol exists: " + Name); var d = new SketchedSymbolDefinition(doc) { Name = Name }; doc.SymbolDefinitions.Add(d); doc.Dirty = true; return d; }
}
public class SketchedSymbolDefinition
{
    readonly DrawingDocument doc;
    internal SketchedSymbolDefinition(DrawingDocument doc) { this.doc = doc; }
    public string Name { get; set; }
    public DrawingSketch Sketch { get; } = new DrawingSketch();
    public bool IsReferenced => doc.Sheets.List.Any(s => s.SketchedSymbols.List.Any(y => y.Definition == this));
    public void Edit(out DrawingSketch DrawingSketch) { Sketch.Edit(); DrawingSketch = Sketch; }
    public void ExitEdit(bool SaveChanges = true) => Sketch.ExitEdit();
    public void Delete() => doc.SymbolDefinitions.Remove(this);
}
public class SketchedSymbols : HostCollection<SketchedSymbol>
{
    readonly Sheet sheet;
    internal SketchedSymbols(Sheet sheet) { this.sheet = sheet; }
    public SketchedSymbol Add(object SketchedSymbolDefinition, Point2d Position, double Rotation = 0, double Scale = 1, object PromptStrings = null)
    {
        var d = SketchedSymbolDefinition as SketchedSymbolDefinition ?? sheet.Doc.SymbolDefinitions.First(x => x.Name == (string)SketchedSymbolDefinition);
        var s = new SketchedSymbol(sheet) { Definition = d, Position = Position.Copy(), Rotation = Rotation, Scale = Scale, Name = d.Name };
        List.Add(s); sheet.Doc.Dirty = true; return s;
    }
}
public class SketchedSymbol
{
    readonly Sheet sheet;
    internal SketchedSymbol(Sheet sheet) { this.sheet = sheet; }
    public string Name { get; set; }
    public SketchedSymbolDefinition Definition { get; internal set; }
    public Point2d Position { get; set; } = new Point2d();
    public double Rotation { get; set; }
    public double Scale { get; set; } = 1;
    public Sheet Parent => sheet;
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public void Delete() { sheet.SketchedSymbols.List.Remove(this); sheet.Doc.Dirty = true; }
}
public class SurfaceTextureSymbols : HostCollection<SurfaceTextureSymbol>
{
    readonly Sheet sheet;
    internal SurfaceTextureSymbols(Sheet sheet) { this.sheet = sheet; }
    public SurfaceTextureSymbol Add(object Points, object SurfaceTextureType, bool ForceTail = false, bool Majority = false, bool AllAroundSymbol = false, string MaximumRoughness = "", string MinimumRoughness = "", string ProductionMethod = "", string AdditionalProductionMethod = "", string SamplingLength = "", string AdditionalSamplingLength = "", object LayDirection = null, string MachiningAllowance = "", string AdditionalRoughness = "", string SurfaceWaviness = "", SurfaceTextureStyle Style = null, Layer Layer = null)
    {
        var first = (Points as ObjectCollection)?.FirstOrDefault();
        var s = new SurfaceTextureSymbol(sheet) { SurfaceTextureType = SurfaceTextureType, ForceTail = ForceTail, Majority = Majority, AllAroundSymbol = AllAroundSymbol, MaximumRoughness = MaximumRoughness, MinimumRoughness = MinimumRoughness, ProductionMethod = ProductionMethod, AdditionalProductionMethod = AdditionalProductionMethod, SamplingLength = SamplingLength, AdditionalSamplingLength = AdditionalSamplingLength, LayDirection = LayDirection is LayDirectionTypeEnum l ? l : default, MachiningAllowance = MachiningAllowance, AdditionalRoughness = AdditionalRoughness, SurfaceWaviness = SurfaceWaviness, Style = Style ?? sheet.Doc.StylesManager.SurfaceTextureStyles[1], Layer = Layer, Position = ((first as Point2d) ?? (first as GeometryIntent)?.PointOnSheet ?? new Point2d()).Copy() };
        s.Style.InUse = true; List.Add(s); sheet.Doc.Dirty = true; return s;
    }
}
public class SurfaceTextureSymbol
{
    readonly Sheet sheet;
    internal SurfaceTextureSymbol(Sheet sheet) { this.sheet = sheet; }
    public Sheet Parent => sheet;
    public object SurfaceTextureType { get; set; }
    public bool ForceTail { get; set; }
    public bool Majority { get; set; }
    public bool AllAroundSymbol { get; set; }
    public string MaximumRoughness { get; set; } = "";
    public string MinimumRoughness { get; set; } = "";
    public string ProductionMethod { get; set; } = "";
    public string AdditionalProductionMethod { get; set; } = "";
    public string SamplingLength { get; set; } = "";
    public string AdditionalSamplingLength { get; set; } = "";
    public LayDirectionTypeEnum LayDirection { get; set; }
    public string MachiningAllowance { get; set; } = "";
    public string AdditionalRoughness { get; set; } = "";
    public string SurfaceWaviness { get; set; } = "";
    public SurfaceTextureStyle Style { get; set; }
    public Layer Layer { get; set; }
    public Point2d Position { get; set; } = new Point2d();
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public void Delete() { sheet.SurfaceTextureSymbols.List.Remove(this); sheet.Doc.Dirty = true; }
}
public class GeometryIntent
{
    public object Geometry { get; set; }
    public object Intent { get; set; }
    public Point2d PointOnSheet { get; set; } = new Point2d();
}
public class DrawingNotes { public GeneralNotes GeneralNotes { get; } = new GeneralNotes(); }
public class GeneralNotes : HostCollection<GeneralNote>
{
    public GeneralNote AddByRectangle(Point2d Corner, Point2d OppositeCorner, string FormattedText, object TextStyle = null) { var n = new GeneralNote(this) { FormattedText = FormattedText, RangeBox = new Box2d { MinPoint = Corner.Copy(), MaxPoint = OppositeCorner.Copy() }, TextStyle = TextStyle as TextStyle }; List.Add(n); return n; }
    /// <summary>
    /// The note always gets a fixed 5 by 1 box from Position, whatever the length of the text,
    /// whereas Inventor sizes a fitted note to its text.
    /// </summary>
    public GeneralNote AddFitted(Point2d Position, string FormattedText, object TextStyle = null) => AddByRectangle(Position, new Point2d { X = Position.X + 5, Y = Position.Y + 1 }, FormattedText, TextStyle);
}
public class GeneralNote
{
    readonly GeneralNotes owner;
    internal GeneralNote(GeneralNotes owner) { this.owner = owner; }
    public string FormattedText { get; set; }
    public string Text => FormattedText;
    public TextStyle TextStyle { get; set; }
    public Box2d RangeBox { get; set; }
    public void Delete() => owner.List.Remove(this);
}
public class DrawingDimensions : HostCollection<DrawingDimension> { }
public class CustomTables : HostCollection<CustomTable>
{
    readonly Sheet sheet;
    internal CustomTables(Sheet sheet) { this.sheet = sheet; }
    public CustomTable Add(string Title, Point2d PlacementPoint, int NumberOfColumns, int NumberOfRows, object ColumnTitles, object Contents = null, object ColumnWidths = null, object RowHeights = null, object Reserved = null)
    {
        var t = new CustomTable(this) { Title = Title, Position = PlacementPoint.Copy(), ColumnCount = NumberOfColumns, RowCount = NumberOfRows, ColumnTitles = (string[])ColumnTitles, Contents = (string[])Contents ?? new string[NumberOfColumns * NumberOfRows] };
        List.Add(t); sheet.Doc.Dirty = true; return t;
    }
}
public class CustomTable
{
    readonly CustomTables owner;
    internal CustomTable(CustomTables owner) { this.owner = owner; }
    public string Title { get; set; }
    public Point2d Position { get; set; }
    public int ColumnCount { get; internal set; }
    public int RowCount { get; internal set; }
    public string[] ColumnTitles { get; internal set; }
    public string[] Contents { get; internal set; }
    public void Delete() => owner.List.Remove(this);
}
public class DrawingDimension
{
    public DimensionText Text { get; } = new DimensionText();
    public Tolerance Tolerance { get; } = new Tolerance();
    public Layer Layer { get; set; }
    public double ModelValue { get; set; }
    /// <summary>
    /// Does nothing in this stub, so the dimension stays in its collection, whereas Inventor
    /// deletes it from the sheet.
    /// </summary>
    public void Delete() { }
}
public class DimensionText
{
    public string Text { get; set; } = "";
    public string FormattedText { get; set; } = "<DimensionValue/>";
    public Color Color { get; set; }
    public Point2d Origin { get; set; } = new Point2d();
}
public class LinearGeneralDimension : DrawingDimension { public BaselineDimensionSet BaselineDimensionSet { get; set; } }
public class AngularGeneralDimension : DrawingDimension { }
public class OrdinateDimension : DrawingDimension { public OrdinateDimensionSet OrdinateDimensionSet { get; set; } }
public class OrdinateDimensionSet { public HostCollection<OrdinateDimension> Members { get; } = new HostCollection<OrdinateDimension>(); }
public class BaselineDimensionSet { public HostCollection<LinearGeneralDimension> Members { get; } = new HostCollection<LinearGeneralDimension>(); }
public class Style
{
    public string Name { get; set; } = "Default";
    public bool UpToDate { get; set; } = true;
    public bool InUse { get; set; }
    /// <summary>
    /// Only sets UpToDate to true; nothing is read from a style library, whereas Inventor copies
    /// the global definition into the document's style.
    /// </summary>
    public void UpdateFromGlobal() => UpToDate = true;
}
public class TextStyle : Style
{
    public string Font { get; set; } = "Arial";
    public double FontSize { get; set; } = 0.35;
}
public class TextStylesEnumerator : HostCollection<TextStyle> { internal TextStylesEnumerator() { List.Add(new TextStyle()); } }
public class Layer : Style
{
    public Color Color { get; set; } = new Color();
    public LineTypeEnum LineType { get; set; } = LineTypeEnum.kDefaultLineType;
    public double LineWeight { get; set; } = 0.035;
    public bool Visible { get; set; } = true;
    internal HostCollection<Layer> Owner;
    public Layer Copy(string NewName) { var l = new Layer { Name = NewName, Color = Color, LineType = LineType, LineWeight = LineWeight, Owner = Owner }; Owner?.List.Add(l); return l; }
    public void Delete() => Owner?.List.Remove(this);
}
public class DrawingStylesManager
{
    public DrawingStylesManager() { foreach (var n in new[] { "Sichtbar", "Verdeckt", "Mittellinie" }) Layers.List.Add(new Layer { Name = n, Owner = Layers }); }
    public HostCollection<Layer> Layers { get; } = new HostCollection<Layer>();
    public TextStylesEnumerator TextStyles { get; } = new TextStylesEnumerator();
    public HostCollection<ObjectDefaultsStyle> ObjectDefaultsStyles { get; } = new HostCollection<ObjectDefaultsStyle>(new[] { new ObjectDefaultsStyle() });
    public HostCollection<SurfaceTextureStyle> SurfaceTextureStyles { get; } = new HostCollection<SurfaceTextureStyle>(new[] { new SurfaceTextureStyle() });
    public ObjectDefaultsStyle ActiveObjectDefaults => ObjectDefaultsStyles[1];
    public HostCollection<Style> Styles => new HostCollection<Style>(Layers.Cast<Style>().Concat(TextStyles).Concat(ObjectDefaultsStyles).Concat(SurfaceTextureStyles));
}
public class ObjectDefaultsStyle : Style { public ObjectDefaultsStyle() { InUse = true; } public TextStyle SketchTextStyle { get; set; } = new TextStyle(); }
public class SurfaceTextureStyle : Style { public TextStyle TextStyle { get; set; } = new TextStyle(); }
public class PrintManager
{
    internal readonly Document Doc;
    internal PrintManager(Document doc) { Doc = doc; }
    public string Printer { get; set; } = "Default";
    public int NumberOfCopies { get; set; } = 1;
    public PrintOrientationEnum Orientation { get; set; } = PrintOrientationEnum.kLandscapeOrientation;
    public PaperSizeEnum PaperSize { get; set; } = PaperSizeEnum.kPaperSizeDefault;
    public double PaperWidth { get; set; }
    public double PaperHeight { get; set; }
    public PrintScaleModeEnum ScaleMode { get; set; } = PrintScaleModeEnum.kPrintBestFitScale;
    public double Scale { get; set; } = 1;
    public PrintRangeEnum PrintRange { get; set; } = PrintRangeEnum.kPrintAllSheets;
    public bool AllColorsAsBlack { get; set; }
    public bool RemoveLineWeights { get; set; }
    public bool ColorMode { get; set; } = true;
    public void SubmitPrint()
    {
        var sheets = Doc is DrawingDocument d ? (PrintRange == PrintRangeEnum.kPrintCurrentSheet ? new[] { d.ActiveSheet } : d.Sheets.List.ToArray()).Select(s => s.Name) : new[] { Doc.DisplayName };
        System.IO.File.AppendAllText(Doc.App.PrintRecordFile, string.Join("\t", DateTime.Now.ToString("s"), Doc.FullFileName, Printer, PaperSize, Orientation, ScaleMode, NumberOfCopies, PrintRange, string.Join(";", sheets)) + System.Environment.NewLine);
    }
}
public class DrawingPrintManager : PrintManager
{
    internal DrawingPrintManager(Document doc) : base(doc) { }
    /// <summary>
    /// Does nothing, so SubmitPrint still records the full sheet range or only the active sheet,
    /// whereas Inventor limits the print to the given sheets.
    /// </summary>
    public void SetSheetRange(int FromSheet, int ToSheet) { }
}
}
