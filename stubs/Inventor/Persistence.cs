// Stand-in for the CAD host's file formats: each document is one plain XML file of this stand-in, one extension
// per document type (.ipt part, .iam assembly, .idw/.dwg drawing, .ipn presentation), written so that a person
// can write one by hand, e.g.
//   <InventorDocument Type="Assembly">
//     <PropertySet Name="Inventor User Defined Properties"><Property Name="Kunde">ACME</Property></PropertySet>
//     <Occurrence Name="Welle:1" File="Welle.ipt" Grounded="true" X="0" Y="0" Z="0" />
//   </InventorDocument>
// Elements: PropertySet/Property (Type="Double|Boolean|DateTime|Int32", default text), Parameter, AttributeSet/
// Attribute, Rule, ModelState, Mass, Material, Feature (Kind="Hole|Thread|Fillet|Chamfer|..." with the feature's
// properties as attributes), WorkPlane/WorkAxis/WorkPoint, Occurrence, Constraint, Joint, BOM/Item, BrowserFolder,
// Sheet (with View, SketchedSymbol, SurfaceTextureSymbol, TitleBlockPrompt, Dimension, CustomTable), TitleBlockDefinition,
// BorderDefinition, SketchedSymbolDefinition, Model (presentation). Unknown elements are ignored.
// Exports (SaveAs/SaveCopyAs to a foreign extension, translator add-ins, DataIO) write a file under the name
// asked: a blank image for image formats, a one-page PDF for .pdf, else a text file naming format and source.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
namespace Inventor
{
internal static class Persistence
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    internal static string Extension(DocumentTypeEnum t) => t == DocumentTypeEnum.kAssemblyDocumentObject ? ".iam" : t == DocumentTypeEnum.kDrawingDocumentObject ? ".idw" : t == DocumentTypeEnum.kPresentationDocumentObject ? ".ipn" : ".ipt";
    internal static string DefaultName(DocumentTypeEnum t) => t == DocumentTypeEnum.kAssemblyDocumentObject ? "Baugruppe" : t == DocumentTypeEnum.kDrawingDocumentObject ? "Zeichnung" : t == DocumentTypeEnum.kPresentationDocumentObject ? "Präsentation" : "Bauteil";
    internal static DocumentTypeEnum TypeOf(string file)
    {
        switch (Path.GetExtension(file ?? "").ToLowerInvariant())
        {
            case ".iam": return DocumentTypeEnum.kAssemblyDocumentObject;
            case ".idw": case ".dwg": return DocumentTypeEnum.kDrawingDocumentObject;
            case ".ipn": return DocumentTypeEnum.kPresentationDocumentObject;
            case ".ipt": return DocumentTypeEnum.kPartDocumentObject;
            default: return DocumentTypeEnum.kUnknownDocumentObject;
        }
    }
    internal static bool IsNative(string file, DocumentTypeEnum t) => TypeOf(file) == t;
    static string TypeName(DocumentTypeEnum t) => t.ToString().Substring(1).Replace("DocumentObject", "");
    static XDocument Read(string file) { try { return XDocument.Load(file); } catch (Exception e) when (e is System.Xml.XmlException || e is IOException) { return null; } }
    internal static string[] ReadModelStates(string file) { var x = Read(file); var names = x?.Root.Elements("ModelState").Select(e => (string)e.Attribute("Name")).ToList() ?? new List<string>(); return new[] { "[Primary]" }.Concat(names.Where(n => n != "[Primary]")).ToArray(); }
    internal static string ReadActiveModelState(string file) => (string)Read(file)?.Root.Elements("ModelState").FirstOrDefault(e => (bool?)e.Attribute("Active") == true)?.Attribute("Name") ?? "[Primary]";

    // simple properties (string, bool, numbers, enums, Parameter) of an object, read and written by name
    static IEnumerable<PropertyInfo> Simple(object o) => o.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && p.GetSetMethod(true) != null && p.GetGetMethod() != null && (p.PropertyType == typeof(string) || p.PropertyType == typeof(bool) || p.PropertyType == typeof(int) || p.PropertyType == typeof(double) || p.PropertyType.IsEnum || p.PropertyType == typeof(Parameter) || p.PropertyType == typeof(object) && p.Name != "Parent"));
    static XElement Put(XElement e, object o, params string[] skip)
    {
        foreach (var p in Simple(o).Where(p => !skip.Contains(p.Name)))
        {
            var v = p.GetValue(o);
            if (v is Parameter prm) e.SetAttributeValue(p.Name, prm.Expression);
            else if (v is double d) e.SetAttributeValue(p.Name, d.ToString("R", Inv));
            else if (v is string || v is bool || v is int || v is Enum) e.SetAttributeValue(p.Name, Convert.ToString(v, Inv));
        }
        return e;
    }
    static T Get<T>(XElement e, T o, Document doc)
    {
        foreach (var a in e.Attributes())
        {
            var p = Simple(o).FirstOrDefault(x => x.Name == a.Name.LocalName); if (p == null) continue;
            var t = p.PropertyType; var s = a.Value;
            object v = t == typeof(string) || t == typeof(object) ? s : t == typeof(bool) ? bool.Parse(s) : t == typeof(int) ? int.Parse(s, Inv) : t == typeof(double) ? double.Parse(s, Inv) : t.IsEnum ? Enum.Parse(t, s) : (object)Param(doc, s, p.Name.Contains("Angle") ? "deg" : "mm");
            p.SetValue(o, v);
        }
        return o;
    }
    internal static Parameter Param(Document doc, object value, string units = "mm")
    {
        var p = new ModelParameter(doc) { Units = units };
        if (value is Parameter q) p.Expression = q.Expression; else if (value is string s) p.Expression = s; else p.Value = Convert.ToDouble(value ?? 0.0);
        return p;
    }
    // A constraint's values are model parameters of its assembly, named d0, d1, ... (not saved as Parameter
    // elements: the constraint keeps them).
    internal static void AddParameters(AssemblyComponentDefinition a, AssemblyConstraint c) { foreach (var p in c.GetType().GetProperties().Where(x => x.PropertyType == typeof(Parameter)).Select(x => (Parameter)x.GetValue(c)).Where(x => x != null)) { int n = 0; while (a.Parameters.get_NameIsUsed("d" + n)) n++; p.Name = "d" + n; a.Parameters.List.Add(p); } }
    // The constraints and joints of the parameter's assembly that it drives.
    internal static IEnumerable<object> DependentsOf(Parameter p) => p.Parent is AssemblyDocument a ? a.ComponentDefinition.Constraints.List.Where(c => c.GetType().GetProperties().Any(x => x.PropertyType == typeof(Parameter) && x.GetValue(c) == p)).Cast<object>().Concat(a.ComponentDefinition.Joints.List.Where(j => j.Definition?.Gap == p)) : Enumerable.Empty<object>();
    static string Rel(Document doc, string file) { var dir = Path.GetDirectoryName(doc.FullFileName); return !string.IsNullOrEmpty(dir) && file.StartsWith(dir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) ? file.Substring(dir.Length + 1) : file; }
    static object Value(XElement e)
    {
        var s = e.Value;
        switch ((string)e.Attribute("Type") ?? "String")
        {
            case "Double": return double.Parse(s, Inv);
            case "Int32": return int.Parse(s, Inv);
            case "Boolean": return bool.Parse(s);
            case "DateTime": return DateTime.Parse(s, Inv);
            default: return s;
        }
    }
    static XElement Value(string tag, string name, object v) => new XElement(tag, new XAttribute("Name", name ?? ""), v is string || v == null ? null : new XAttribute("Type", v.GetType().Name), v is DateTime t ? t.ToString("s", Inv) : Convert.ToString(v, Inv));

    internal static void Save(Document doc, string file)
    {
        var root = new XElement("InventorDocument", new XAttribute("Type", TypeName(doc.DocumentType)));
        if (doc.SubType.Length > 0) root.SetAttributeValue("SubType", doc.SubType);
        if (doc.DisplayNameOverridden) root.SetAttributeValue("DisplayName", doc.DisplayName);
        foreach (var s in doc.PropertySets)
        {
            var props = s.List.Where(p => !s.Standard || !(p.Value is string v && v.Length == 0) && !(p.Value is DateTime d && d.Year == 1601)).ToList();
            if (s.Standard && props.Count == 0) continue;
            root.Add(new XElement("PropertySet", new XAttribute("Name", s.Name), new XAttribute("InternalName", s.InternalName), props.Select(p => Value("Property", p.Name, p.Value))));
        }
        var cd = (doc as PartDocument)?.ComponentDefinition ?? (ComponentDefinition)(doc as AssemblyDocument)?.ComponentDefinition;
        var prms = (cd?.Parameters ?? (doc as DrawingDocument)?.Parameters)?.List ?? new List<Parameter>();
        root.Add(prms.Where(p => (p.Name != "Thickness" || !(cd is SheetMetalComponentDefinition)) && !DependentsOf(p).Any()).Select(p => new XElement("Parameter", new XAttribute("Name", p.Name), new XAttribute("Expression", p.Expression), new XAttribute("Units", p.Units), p is ModelParameter ? null : new XAttribute("User", true), p.ExposedAsProperty ? new XAttribute("ExposedAsProperty", true) : null)));
        root.Add(AttributeSetsXml(doc.AttributeSets, null));
        root.Add(doc.Rules.Select(r => new XElement("Rule", new XAttribute("Name", r.Name), r.Text)));
        if (cd != null)
        {
            root.Add(AttributeSetsXml(cd.AttributeSets, "ComponentDefinition"));
            root.Add(cd.ModelStates.List.Skip(1).Select(m => new XElement("ModelState", new XAttribute("Name", m.Name), m == cd.ModelStates.ActiveModelState ? new XAttribute("Active", true) : null)));
            root.Add(Put(new XElement("Definition"), cd, "DisplayName"));
            var mp = cd.MassProperties;
            root.Add(new XElement("Mass", new XAttribute("Mass", mp.Mass.ToString("R", Inv)), new XAttribute("Volume", mp.Volume.ToString("R", Inv)), new XAttribute("Area", mp.Area.ToString("R", Inv)), mp.MassOverridden ? new XAttribute("MassOverridden", true) : null));
            root.Add(cd.WorkPlanes.List.Skip(3).Select(w => Put(new XElement("WorkPlane"), w, "Definition")), cd.WorkAxes.List.Skip(3).Select(w => Put(new XElement("WorkAxis"), w)), cd.WorkPoints.List.Skip(1).Select(w => Put(new XElement("WorkPoint"), w)));
            root.Add(cd.UserCoordinateSystems.List.Select(u => new XElement("UserCoordinateSystem", new XAttribute("Name", u.Name))));
            root.Add(cd.Features.List.Select(f => Put(new XElement("Feature", new XAttribute("Kind", f.GetType().Name.Replace("Feature", ""))), f, "TapInfo", "Extent", "PlacementDefinition")));
        }
        if (doc is PartDocument part)
        {
            root.Add(new XElement("Material", new XAttribute("Name", part.ComponentDefinition.Material.Name), new XAttribute("Density", part.ComponentDefinition.Material.Density.ToString("R", Inv))), new XElement("Appearance", new XAttribute("Name", part.ActiveAppearance.DisplayName)));
            if (part.ComponentDefinition is SheetMetalComponentDefinition sm) root.Add(new XElement("SheetMetal", new XAttribute("Thickness", sm.Thickness.Expression), new XAttribute("FlatPattern", sm.FlatPattern != null)));
        }
        if (doc is AssemblyDocument asm)
        {
            var a = asm.ComponentDefinition;
            foreach (var o in a.Occurrences.List)
            {
                var e = Put(new XElement("Occurrence"), o); var t = o.Transformation.Translation;
                if (o.VirtualDefinition != null) e.SetAttributeValue("Virtual", true); else e.SetAttributeValue("File", Rel(doc, o.FileName));
                e.Add(new XAttribute("X", t.X.ToString("R", Inv)), new XAttribute("Y", t.Y.ToString("R", Inv)), new XAttribute("Z", t.Z.ToString("R", Inv)), AttributeSetsXml(o.AttributeSets, null));
                if (o.OccurrencePropertySetsEnabled) e.Add(new XElement("PropertySet", o.OccurrencePropertySets[4].List.Select(p => Value("Property", p.Name, p.Value))));
                root.Add(e);
            }
            root.Add(a.Constraints.List.Select(c => Put(new XElement("Constraint", new XAttribute("Kind", c.GetType().Name.Replace("Constraint", "")), new XAttribute("One", c.OccurrenceOne?.Name ?? ""), new XAttribute("Two", c.OccurrenceTwo?.Name ?? "")), c)));
            root.Add(a.Joints.List.Select(j => Put(new XElement("Joint", new XAttribute("JointType", j.Definition.JointType), new XAttribute("One", j.OccurrenceOne?.Name ?? ""), new XAttribute("Two", j.OccurrenceTwo?.Name ?? "")), j)));
            root.Add(Put(new XElement("BOM", a.BOM.ItemNumbers.Select(i => new XElement("Item", new XAttribute("Key", i.Key), new XAttribute("Number", i.Value)))), a.BOM));
            root.Add(asm.BrowserPanes[1].TopNode.Folders.Select(f => new XElement("BrowserFolder", new XAttribute("Name", f.Name), new XAttribute("Members", string.Join(";", f.Members.Select(m => NameOf(m.NativeObject)))))));
        }
        if (doc is DrawingDocument dwg)
        {
            root.Add(dwg.TitleBlockDefinitions.List.Select(t => new XElement("TitleBlockDefinition", new XAttribute("Name", t.Name), t.Sketch.TextBoxes.List.Select(b => new XElement("TextBox", b.Text)))));
            root.Add(dwg.BorderDefinitions.List.Select(b => new XElement("BorderDefinition", new XAttribute("Name", b.Name))));
            root.Add(dwg.SymbolDefinitions.Select(s => new XElement("SketchedSymbolDefinition", new XAttribute("Name", s.Name), AttributeSetsXml(s.Sketch.AttributeSets, null))));
            foreach (var s in dwg.Sheets)
            {
                var e = new XElement("Sheet", new XAttribute("Name", s.BaseName), new XAttribute("Size", s.Size), new XAttribute("Orientation", s.Orientation), new XAttribute("Width", s.Width.ToString("R", Inv)), new XAttribute("Height", s.Height.ToString("R", Inv)));
                if (s.TitleBlock != null) e.Add(new XAttribute("TitleBlock", s.TitleBlock.Name), (s.TitleBlock.Prompts ?? new string[0]).Select(p => new XElement("TitleBlockPrompt", p)));
                if (s.Border != null) e.Add(new XAttribute("Border", s.Border.Name));
                if (s == dwg.ActiveSheet) e.Add(new XAttribute("Active", true));
                e.Add(s.DrawingViews.List.Select(v => Put(new XElement("View", new XAttribute("File", v.FileName == null ? "" : Rel(doc, v.FileName)), new XAttribute("X", v.Position.X.ToString("R", Inv)), new XAttribute("Y", v.Position.Y.ToString("R", Inv))), v, "ScaleString")));
                e.Add(s.SketchedSymbols.List.Select(y => Put(new XElement("SketchedSymbol", new XAttribute("Definition", y.Definition.Name), new XAttribute("X", y.Position.X.ToString("R", Inv)), new XAttribute("Y", y.Position.Y.ToString("R", Inv)), AttributeSetsXml(y.AttributeSets, null)), y)));
                e.Add(s.SurfaceTextureSymbols.List.Select(y => Put(new XElement("SurfaceTextureSymbol", new XAttribute("X", y.Position.X.ToString("R", Inv)), new XAttribute("Y", y.Position.Y.ToString("R", Inv)), AttributeSetsXml(y.AttributeSets, null)), y)));
                e.Add(s.DrawingDimensions.List.Select(d => new XElement("Dimension", new XAttribute("ModelValue", d.ModelValue.ToString("R", Inv)), new XAttribute("ToleranceType", d.Tolerance.ToleranceType), new XAttribute("HoleTolerance", d.Tolerance.HoleTolerance), new XAttribute("ShaftTolerance", d.Tolerance.ShaftTolerance))));
                e.Add(s.CustomTables.List.Select(t => new XElement("CustomTable", new XAttribute("Title", t.Title), new XAttribute("X", t.Position.X.ToString("R", Inv)), new XAttribute("Y", t.Position.Y.ToString("R", Inv)), new XAttribute("Columns", t.ColumnCount), t.ColumnTitles.Select(c => new XElement("ColumnTitle", c)), t.Contents.Select(c => new XElement("Cell", c)))));
                root.Add(e);
            }
        }
        if (doc is PresentationDocument ipn) root.Add(ipn.Models.Select(m => new XElement("Model", new XAttribute("File", Rel(doc, m)))));
        var dir = Path.GetDirectoryName(Path.GetFullPath(file)); if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        new XDocument(root).Save(file);
    }
    static IEnumerable<XElement> AttributeSetsXml(AttributeSets sets, string owner) => sets.List.Select(s => new XElement("AttributeSet", new XAttribute("Name", s.Name), owner == null ? null : new XAttribute("Owner", owner), s.List.Select(a => new XElement("Attribute", new XAttribute("Name", a.Name), new XAttribute("ValueType", a.ValueType), a.Value is byte[] b ? Convert.ToBase64String(b) : Convert.ToString(a.Value, Inv)))));
    static void ReadAttributeSets(XElement parent, AttributeSets into, string owner = null)
    {
        foreach (var e in parent.Elements("AttributeSet").Where(x => (string)x.Attribute("Owner") == owner))
        {
            var s = into.get_NameIsUsed((string)e.Attribute("Name")) ? into[(string)e.Attribute("Name")] : into.Add((string)e.Attribute("Name"));
            foreach (var a in e.Elements("Attribute"))
            {
                var t = a.Attribute("ValueType") == null ? ValueTypeEnum.kStringType : (ValueTypeEnum)Enum.Parse(typeof(ValueTypeEnum), (string)a.Attribute("ValueType"));
                object v = t == ValueTypeEnum.kIntegerType ? int.Parse(a.Value, Inv) : t == ValueTypeEnum.kDoubleType ? double.Parse(a.Value, Inv) : t == ValueTypeEnum.kBooleanType ? bool.Parse(a.Value) : t == ValueTypeEnum.kByteArrayType ? Convert.FromBase64String(a.Value) : (object)a.Value;
                s.Add((string)a.Attribute("Name"), t, v);
            }
        }
    }
    internal static Document Load(Application app, string file)
    {
        // Unlike Inventor, which cannot open a missing file or one that is not in its own format,
        // a missing or unreadable file here still gives a document. Read returns null, so the
        // document gets its type from the extension, or becomes a part when the extension is
        // unknown. It then keeps only its path and is returned with no content, and
        // FileSaveCounter stays 0 when the file does not exist.
        var x = Read(file)?.Root;
        var type = x?.Attribute("Type") != null ? (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), "k" + (string)x.Attribute("Type") + "DocumentObject") : TypeOf(file);
        var doc = Document.Create(app, type == DocumentTypeEnum.kUnknownDocumentObject ? DocumentTypeEnum.kPartDocumentObject : type);
        doc.FullFileName = Path.GetFullPath(file);
        if (System.IO.File.Exists(file)) doc.FileSaveCounter = 1;
        if (x == null) return doc;
        doc.SubType = (string)x.Attribute("SubType") ?? "";
        if (x.Attribute("DisplayName") != null) doc.DisplayName = (string)x.Attribute("DisplayName");
        ReadSets(x, doc.PropertySets);
        if (doc is PartDocument p && x.Element("SheetMetal") is XElement sm)
        {
            var smd = new SheetMetalComponentDefinition(doc); smd.Thickness.Expression = (string)sm.Attribute("Thickness") ?? "1 mm";
            if ((bool?)sm.Attribute("FlatPattern") == true) smd.Unfold();
            p.ComponentDefinition = smd;
        }
        var cd = (doc as PartDocument)?.ComponentDefinition ?? (ComponentDefinition)(doc as AssemblyDocument)?.ComponentDefinition;
        var prms = cd?.Parameters ?? (doc as DrawingDocument)?.Parameters;
        foreach (var e in x.Elements("Parameter")) { var prm = prms.Make((string)e.Attribute("Name"), (string)e.Attribute("Expression") ?? "0", (string)e.Attribute("Units") ?? "mm", (bool?)e.Attribute("User") == true); prm.ExposedAsProperty = (bool?)e.Attribute("ExposedAsProperty") == true; }
        ReadAttributeSets(x, doc.AttributeSets);
        foreach (var e in x.Elements("Rule")) doc.Rules.Add(new Rule { Name = (string)e.Attribute("Name"), Text = e.Value });
        if (cd != null)
        {
            ReadAttributeSets(x, cd.AttributeSets, "ComponentDefinition");
            foreach (var e in x.Elements("ModelState")) { var m = cd.ModelStates.Add((string)e.Attribute("Name")); if ((bool?)e.Attribute("Active") == true) m.Activate(); }
            if (x.Element("Definition") is XElement de) Get(de, cd, doc);
            if (x.Element("Mass") is XElement me) { cd.MassProperties.Store((double?)me.Attribute("Mass") ?? 0, (double?)me.Attribute("Volume") ?? 0, (double?)me.Attribute("Area") ?? 0); cd.MassProperties.MassOverridden = (bool?)me.Attribute("MassOverridden") == true; }
            foreach (var e in x.Elements("WorkPlane")) cd.WorkPlanes.List.Add(Get(e, new WorkPlane { Parent = cd }, doc));
            foreach (var e in x.Elements("WorkAxis")) cd.WorkAxes.List.Add(Get(e, new WorkAxis { Parent = cd }, doc));
            foreach (var e in x.Elements("WorkPoint")) cd.WorkPoints.List.Add(Get(e, new WorkPoint { Parent = cd }, doc));
            foreach (var e in x.Elements("UserCoordinateSystem")) cd.UserCoordinateSystems.List.Add(new UserCoordinateSystem { Name = (string)e.Attribute("Name") });
            foreach (var e in x.Elements("Feature"))
            {
                var t = typeof(PartFeature).Assembly.GetType("Inventor." + (string)e.Attribute("Kind") + "Feature") ?? typeof(PartFeature);
                var f = (PartFeature)Activator.CreateInstance(t, true); Get(e, f, doc); f.Owner = cd.Features; cd.Features.List.Add(f);
            }
        }
        if (doc is PartDocument part)
        {
            if (x.Element("Material") is XElement mat) part.ComponentDefinition.Material = new Material { Name = (string)mat.Attribute("Name"), Density = (double?)mat.Attribute("Density") ?? 0 };
            if (x.Element("Appearance") is XElement ap) part.ActiveAppearance = new Asset { Name = (string)ap.Attribute("Name"), DisplayName = (string)ap.Attribute("Name") };
            part.ActiveMaterial = new MaterialAsset { Name = part.ComponentDefinition.Material.Name, DisplayName = part.ComponentDefinition.Material.Name };
        }
        if (doc is AssemblyDocument asm)
        {
            var a = asm.ComponentDefinition;
            foreach (var e in x.Elements("Occurrence"))
            {
                var virt = (bool?)e.Attribute("Virtual") == true; var name = (string)e.Attribute("Name");
                var f = (string)e.Attribute("File") ?? "";
                var full = virt ? null : Path.IsPathRooted(f) ? f : Path.GetFullPath(Path.Combine(Path.GetDirectoryName(doc.FullFileName), f));
                var o = virt ? a.Occurrences.AddVirtual(name.Split(':')[0], null) : a.Occurrences.Place(full, null);
                Get(e, o, doc); o.Transformation.SetTranslation(new Vector { X = (double?)e.Attribute("X") ?? 0, Y = (double?)e.Attribute("Y") ?? 0, Z = (double?)e.Attribute("Z") ?? 0 });
                ReadAttributeSets(e, o.AttributeSets);
                foreach (var pe in e.Elements("PropertySet").Elements("Property")) o.OccurrencePropertySets[4].Add(Value(pe), (string)pe.Attribute("Name"));
            }
            ComponentOccurrence Occ(XElement e, string n) => a.Occurrences.List.FirstOrDefault(o => o.Name == (string)e.Attribute(n));
            foreach (var e in x.Elements("Constraint"))
            {
                var t = typeof(AssemblyConstraint).Assembly.GetType("Inventor." + (string)e.Attribute("Kind") + "Constraint") ?? typeof(MateConstraint);
                var c = (AssemblyConstraint)Activator.CreateInstance(t, true); c.Owner = a; Get(e, c, doc); c.One = Occ(e, "One"); c.Two = Occ(e, "Two"); a.Constraints.List.Add(c); AddParameters(a, c);
            }
            foreach (var e in x.Elements("Joint")) a.Joints.List.Add(Get(e, new AssemblyJoint { Owner = a, Definition = new AssemblyJointDefinition { JointType = (AssemblyJointTypeEnum)Enum.Parse(typeof(AssemblyJointTypeEnum), (string)e.Attribute("JointType")), OriginOne = Occ(e, "One"), OriginTwo = Occ(e, "Two") } }, doc));
            if (x.Element("BOM") is XElement be) { Get(be, a.BOM, doc); foreach (var i in be.Elements("Item")) a.BOM.ItemNumbers[(string)i.Attribute("Key")] = (string)i.Attribute("Number"); }
            var folders = x.Elements("BrowserFolder").Select(e => asm.BrowserPanes[1].AddBrowserFolder((string)e.Attribute("Name"))).ToList();
            foreach (var (e, folder) in x.Elements("BrowserFolder").Zip(folders, (e, f) => (e, f)))
            {
                var members = ((string)e.Attribute("Members") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var m in members) { var o = a.Occurrences.List.FirstOrDefault(q => q.Name == m); var sub = folders.FirstOrDefault(f => f.Name == m && f != folder); if (o != null) folder.Add(asm.BrowserPanes[1].TopNode.Child(o)); else if (sub != null) folder.Add(sub.BrowserNode); }
            }
        }
        if (doc is DrawingDocument dwg)
        {
            if (x.Elements("TitleBlockDefinition").Any()) dwg.TitleBlockDefinitions.List.Clear();
            foreach (var e in x.Elements("TitleBlockDefinition")) { var t = new TitleBlockDefinition(dwg) { Name = (string)e.Attribute("Name") }; foreach (var b in e.Elements("TextBox")) t.Sketch.TextBoxes.AddFitted(new Point2d(), b.Value); dwg.TitleBlockDefinitions.List.Add(t); }
            if (x.Elements("BorderDefinition").Any()) dwg.BorderDefinitions.List.Clear();
            foreach (var e in x.Elements("BorderDefinition")) dwg.BorderDefinitions.List.Add(new BorderDefinition(dwg) { Name = (string)e.Attribute("Name") });
            foreach (var e in x.Elements("SketchedSymbolDefinition")) { var s = new SketchedSymbolDefinition(dwg) { Name = (string)e.Attribute("Name") }; ReadAttributeSets(e, s.Sketch.AttributeSets); dwg.SymbolDefinitions.Add(s); }
            foreach (var e in x.Elements("Sheet"))
            {
                var s = dwg.Sheets.Add(e.Attribute("Size") == null ? DrawingSheetSizeEnum.kA3DrawingSheetSize : (DrawingSheetSizeEnum)Enum.Parse(typeof(DrawingSheetSizeEnum), (string)e.Attribute("Size")), e.Attribute("Orientation") == null ? PageOrientationTypeEnum.kLandscapePageOrientation : (PageOrientationTypeEnum)Enum.Parse(typeof(PageOrientationTypeEnum), (string)e.Attribute("Orientation")), (string)e.Attribute("Name") ?? "");
                if (e.Attribute("Width") != null) { s.Width = (double)e.Attribute("Width"); s.Height = (double)e.Attribute("Height"); }
                if (e.Attribute("TitleBlock") is XAttribute tb) s.AddTitleBlock(dwg.TitleBlockDefinitions.List.FirstOrDefault(t => t.Name == tb.Value) ?? new TitleBlockDefinition(dwg) { Name = tb.Value }, null, e.Elements("TitleBlockPrompt").Select(p => p.Value).ToArray());
                if (e.Attribute("Border") is XAttribute bo) s.AddBorder(dwg.BorderDefinitions.List.FirstOrDefault(t => t.Name == bo.Value) ?? new BorderDefinition(dwg) { Name = bo.Value });
                if ((bool?)e.Attribute("Active") == true) s.Activate();
                foreach (var v in e.Elements("View"))
                {
                    var f = (string)v.Attribute("File") ?? "";
                    var view = new DrawingView(s) { FileName = f.Length == 0 ? null : Path.IsPathRooted(f) ? f : Path.GetFullPath(Path.Combine(Path.GetDirectoryName(doc.FullFileName), f)), Position = new Point2d { X = (double?)v.Attribute("X") ?? 0, Y = (double?)v.Attribute("Y") ?? 0 } };
                    s.DrawingViews.List.Add(Get(v, view, doc));
                }
                foreach (var y in e.Elements("SketchedSymbol"))
                {
                    var def = dwg.SymbolDefinitions.FirstOrDefault(d => d.Name == (string)y.Attribute("Definition")); if (def == null) continue;
                    var sym = s.SketchedSymbols.Add(def, new Point2d { X = (double?)y.Attribute("X") ?? 0, Y = (double?)y.Attribute("Y") ?? 0 }); Get(y, sym, doc); ReadAttributeSets(y, sym.AttributeSets);
                }
                foreach (var d in e.Elements("Dimension")) { var dim = new LinearGeneralDimension(); dim.Text.Text = (string)d.Attribute("Text") ?? ""; dim.Text.FormattedText = (string)d.Attribute("FormattedText") ?? "<DimensionValue/>"; s.DrawingDimensions.List.Add(dim); }
                foreach (var y in e.Elements("SurfaceTextureSymbol")) { var sym = s.SurfaceTextureSymbols.Add(new ObjectCollection(new object[] { new Point2d { X = (double?)y.Attribute("X") ?? 0, Y = (double?)y.Attribute("Y") ?? 0 } }), null); Get(y, sym, doc); ReadAttributeSets(y, sym.AttributeSets); }
                foreach (var y in e.Elements("Dimension")) { var d = new DrawingDimension { ModelValue = (double?)y.Attribute("ModelValue") ?? 0 }; var tt = (string)y.Attribute("ToleranceType"); if (tt != null) d.Tolerance.SetToFits((ToleranceTypeEnum)Enum.Parse(typeof(ToleranceTypeEnum), tt), (string)y.Attribute("HoleTolerance"), (string)y.Attribute("ShaftTolerance")); s.DrawingDimensions.List.Add(d); }
                foreach (var y in e.Elements("CustomTable")) { var cells = y.Elements("Cell").Select(c => c.Value).ToArray(); int cols = (int?)y.Attribute("Columns") ?? 1; s.CustomTables.Add((string)y.Attribute("Title"), new Point2d { X = (double?)y.Attribute("X") ?? 0, Y = (double?)y.Attribute("Y") ?? 0 }, cols, cells.Length / Math.Max(cols, 1), y.Elements("ColumnTitle").Select(c => c.Value).ToArray(), cells); }
            }
        }
        if (doc is PresentationDocument ipn) ipn.Models.AddRange(x.Elements("Model").Select(m => (string)m.Attribute("File")));
        doc.Dirty = false;
        return doc;
    }
    static void ReadSets(XElement x, PropertySets sets)
    {
        foreach (var e in x.Elements("PropertySet"))
        {
            var name = (string)e.Attribute("Name");
            if (!sets.PropertySetExists(name, out var s) && (e.Attribute("InternalName") == null || !sets.PropertySetExists((string)e.Attribute("InternalName"), out s))) s = sets.Add(name, (string)e.Attribute("InternalName"));
            foreach (var p in e.Elements("Property")) { var have = s.List.FirstOrDefault(q => q.Name == (string)p.Attribute("Name")); if (have != null) have.Value = Value(p); else s.Add(Value(p), (string)p.Attribute("Name")); }
        }
    }
    /// <summary>
    /// Any path is taken as the new reference here, with no check that the file exists or descends
    /// from the old one. Inventor's FileDescriptor.ReplaceReference accepts only a file that shares
    /// the original's lineage, such as a copy of it.
    /// </summary>
    internal static void ReplaceReference(Document owner, string from, string to)
    {
        if (owner is AssemblyDocument a) foreach (var o in a.ComponentDefinition.Occurrences.List.Where(o => Documents.Same(o.FileName, from))) o.FileName = Path.GetFullPath(to);
        if (owner is DrawingDocument d) foreach (var v in d.Sheets.List.SelectMany(s => s.DrawingViews.List).Where(v => Documents.Same(v.FileName, from))) v.FileName = Path.GetFullPath(to);
        owner.Dirty = true;
    }
    internal static IEnumerable<(object, AttributeSets)> AttributeOwners(Document doc)
    {
        yield return (doc, doc.AttributeSets);
        var cd = (doc as PartDocument)?.ComponentDefinition ?? (ComponentDefinition)(doc as AssemblyDocument)?.ComponentDefinition;
        if (cd != null) { yield return (cd, cd.AttributeSets); foreach (var f in cd.Features.List) yield return (f, f.AttributeSets); }
        if (doc is AssemblyDocument a) { foreach (var o in a.ComponentDefinition.Occurrences.List) yield return (o, o.AttributeSets); foreach (var c in a.ComponentDefinition.Constraints.List) yield return (c, c.AttributeSets); }
        if (doc is DrawingDocument d)
            foreach (var s in d.Sheets.List)
            {
                foreach (var y in s.SketchedSymbols.List) yield return (y, y.AttributeSets);
                foreach (var y in s.SurfaceTextureSymbols.List) yield return (y, y.AttributeSets);
                foreach (var k in s.Sketches.List) yield return (k, k.AttributeSets);
                foreach (var v in s.DrawingViews.List) yield return (v, v.AttributeSets);
            }
    }
    internal static ComponentOccurrence OccurrenceOf(object entity) => entity as ComponentOccurrence ?? entity?.GetType().GetProperty("ContainingOccurrence")?.GetValue(entity) as ComponentOccurrence;
    /// <summary>
    /// The proxies made here copy the native object's geometry as it is in its own definition and
    /// do not apply the occurrence's transformation. Inventor's proxies report geometry in the
    /// assembly's coordinate space, so positions and directions read from these proxies differ from
    /// Inventor's whenever the occurrence is moved or rotated.
    /// </summary>
    internal static object MakeProxy(object geometry, ComponentOccurrence occ)
    {
        switch (geometry)
        {
            case Face f: return new FaceProxy { ContainingOccurrence = occ, NativeObject = f, Geometry = f.Geometry, Parent = f.Parent };
            case Edge e: return new EdgeProxy { ContainingOccurrence = occ, NativeObject = e, Geometry = e.Geometry, Parent = e.Parent is SurfaceBody body ? MakeProxy(body, occ) : e.Parent, TransientKey = e.TransientKey };
            case WorkPlane w: return new WorkPlaneProxy { ContainingOccurrence = occ, NativeObject = w, Name = w.Name, Definition = w.Definition, Plane = w.Plane };
            case WorkAxis w: return new WorkAxisProxy { ContainingOccurrence = occ, NativeObject = w, Name = w.Name, Line = w.Line };
            case WorkPoint w: return new WorkPointProxy { ContainingOccurrence = occ, NativeObject = w, Name = w.Name, Point = w.Point.Copy() };
            case SketchPoint s: return new SketchPointProxy { ContainingOccurrence = occ, NativeObject = s, Geometry = s.Geometry, HoleCenter = s.HoleCenter, Parent = s.Parent };
            case UserCoordinateSystem u: return new UserCoordinateSystemProxy { ContainingOccurrence = occ, NativeObject = u, Name = u.Name, XYPlane = (WorkPlane)MakeProxy(u.XYPlane, occ), XZPlane = (WorkPlane)MakeProxy(u.XZPlane, occ), YZPlane = (WorkPlane)MakeProxy(u.YZPlane, occ) };
            case SurfaceBody b: return new SurfaceBodyProxy { ContainingOccurrence = occ, NativeObject = b, Name = b.Name, Parent = occ };
            case HoleFeature h: var p = new HoleFeatureProxy { ContainingOccurrence = occ, NativeObject = h, Name = h.Name, HoleType = h.HoleType, HoleDiameter = h.HoleDiameter, Tapped = h.Tapped, TapInfo = h.TapInfo }; p.Owner = h.Owner; return p;
            case AssemblyConstraint c: return c;
            default: return geometry;
        }
    }
    internal static string NameOf(object o) => o is Document d ? d.DisplayName : o is BrowserFolder f ? f.Name : o is Sheet s ? s.Name : (o?.GetType().GetProperty("Name")?.GetValue(o) as string) ?? o?.GetType().Name ?? "";
    internal static IEnumerable<object> ChildrenOf(object o)
    {
        switch (o)
        {
            case AssemblyDocument a: return a.ComponentDefinition.Occurrences.List.Cast<object>().Concat(a.ComponentDefinition.Constraints.List);
            case PartDocument p: return p.ComponentDefinition.WorkPlanes.List.Cast<object>().Concat(p.ComponentDefinition.WorkAxes.List).Concat(p.ComponentDefinition.WorkPoints.List).Concat(p.ComponentDefinition.Features.List);
            case DrawingDocument d: return d.Sheets.List.Cast<object>();
            case Sheet s: return s.DrawingViews.List.Cast<object>().Concat(s.SketchedSymbols.List);
            case DrawingView v: return v.ReferencedDocumentDescriptor?.ReferencedDocument is AssemblyDocument va ? va.ComponentDefinition.Occurrences.List.Cast<object>() : Enumerable.Empty<object>();
            case ComponentOccurrence c: return c.SubOccurrences.List.Cast<object>().Concat(c.Constraints.List);
            default: return Enumerable.Empty<object>();
        }
    }
    internal static void BlankImage(string file, int w, int h, Color back)
    {
        using (var bmp = new System.Drawing.Bitmap(Math.Max(1, w), Math.Max(1, h)))
        {
            using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(back == null ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(back.Red, back.Green, back.Blue));
            var ext = Path.GetExtension(file).ToLowerInvariant();
            var fmt = ext == ".png" ? System.Drawing.Imaging.ImageFormat.Png : ext == ".bmp" ? System.Drawing.Imaging.ImageFormat.Bmp : ext == ".gif" ? System.Drawing.Imaging.ImageFormat.Gif : ext == ".tif" || ext == ".tiff" ? System.Drawing.Imaging.ImageFormat.Tiff : System.Drawing.Imaging.ImageFormat.Jpeg;
            using (var stream = System.IO.File.Create(file)) bmp.Save(stream, fmt);
        }
    }
    internal static void Export(Document doc, string file, string format, NameValueMap options = null)
    {
        if (string.IsNullOrEmpty(file)) throw new ArgumentException("No output file name");
        var dir = Path.GetDirectoryName(Path.GetFullPath(file)); if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        var ext = Path.GetExtension(file).ToLowerInvariant();
        if (new[] { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" }.Contains(ext)) { BlankImage(file, 800, 600, null); return; }
        var lines = new List<string> { "Export " + format + " of " + doc.FullFileName, "Type " + doc.DocumentType, "Document " + doc.DisplayName };
        if (doc is DrawingDocument d) lines.AddRange(d.Sheets.List.Select(s => "Sheet " + s.Name + " " + s.Size + " views " + s.DrawingViews.Count));
        if (doc is AssemblyDocument a) lines.AddRange(a.ComponentDefinition.Occurrences.List.Select(o => "Occurrence " + o.Name + " " + o.FileName));
        foreach (var s in doc.PropertySets) lines.AddRange(s.List.Where(p => !(p.Value is string v && v.Length == 0) && !(p.Value is DateTime t && t.Year == 1601)).Select(p => "Property " + s.Name + "/" + p.Name + " = " + Convert.ToString(p.Value, Inv)));
        if (options != null) lines.AddRange(options.Items.Select(i => "Option " + i.Key + " = " + Convert.ToString(i.Value, Inv)));
        if (ext == ".pdf") { WritePdf(file, lines); return; }
        System.IO.File.WriteAllLines(file, lines);
    }
    static void WritePdf(string file, List<string> lines)
    {
        var text = string.Join(" ", lines.Take(40).Select((l, i) => "BT /F1 9 Tf 40 " + (800 - i * 12) + " Td (" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj ET"));
        var objs = new[] { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>", "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
        var sb = new System.Text.StringBuilder("%PDF-1.4\n"); var offsets = new List<int>();
        for (int i = 0; i < objs.Length; i++) { offsets.Add(sb.Length); sb.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n"); }
        var xref = sb.Length; sb.Append("xref\n0 ").Append(objs.Length + 1).Append("\n0000000000 65535 f \n");
        foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
        sb.Append("trailer\n<< /Size ").Append(objs.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
        System.IO.File.WriteAllText(file, sb.ToString(), System.Text.Encoding.GetEncoding("ISO-8859-1"));
    }
}
}
