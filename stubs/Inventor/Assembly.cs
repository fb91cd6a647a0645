// Stand-in for the CAD host's API: component definitions (common part), assembly component definitions,
// occurrences and their proxies, constraints, joints, assembly events, BOM with views and rows, shrinkwrap,
// interference and mass properties (plain stored numbers).
using System;
using System.Collections.Generic;
using System.Linq;
namespace Inventor
{
/// <summary>
/// Imitates the host's assembly object model in memory. Occurrences, constraints and joints are
/// held in lists on an assembly definition, and most additions mark the owning document dirty and
/// raise assembly events. BOM rows are built by grouping occurrences by their definition. An
/// assembly's mass, volume and area are sums over its occurrences' definitions. Geometry queries
/// such as range boxes, point picking and interference analysis return empty or default results
/// here, where the host computes them from the model.
/// </summary>
public class ComponentDefinition
{
    internal readonly Document Doc;
    internal ComponentDefinition(Document doc) { Doc = doc; ModelStates = new ModelStates(doc); }
    public object Document => Doc;
    public Application Application => Doc.App;
    public virtual ObjectTypeEnum Type => ObjectTypeEnum.kComponentDefinitionObject;
    public virtual string DisplayName => Doc.DisplayName;
    public virtual PropertySets PropertySets => Doc.PropertySets;
    public BOMStructureEnum BOMStructure { get; set; } = BOMStructureEnum.kNormalBOMStructure;
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public Parameters Parameters { get; internal set; }
    public ModelStates ModelStates { get; }
    public MassProperties MassProperties { get; } = new MassProperties();
    public PartFeatures Features { get; internal set; }
    public WorkPlanes WorkPlanes { get; } = new WorkPlanes();
    public WorkAxes WorkAxes { get; } = new WorkAxes();
    public WorkPoints WorkPoints { get; } = new WorkPoints();
    public UserCoordinateSystems UserCoordinateSystems { get; } = new UserCoordinateSystems();
    public HostCollection<SurfaceBody> SurfaceBodies { get; } = new HostCollection<SurfaceBody>();
    public PlanarSketches Sketches { get; } = new PlanarSketches();
    public ClientGraphicsCollection ClientGraphicsCollection { get; } = new ClientGraphicsCollection();
    /// <summary>
    /// Returns a new default box in this stub; the host returns the definition's actual bounding
    /// box.
    /// </summary>
    public Box RangeBox => new Box();
    public OrientedBox OrientedMinimumRangeBox => new OrientedBox();
    public bool IsContentMember { get; set; }
    public bool IsiPartFactory { get; set; }
    public bool IsiPartMember { get; set; }
    public bool IsiAssemblyFactory { get; set; }
    public bool IsiAssemblyMember { get; set; }
    public bool IsModelStateFactory => ModelStates.Count > 1;
    public DataIO DataIO => new DataIO { Owner = Doc };
    public ReferenceComponents ReferenceComponents { get; } = new ReferenceComponents();
}
public class AssemblyComponentDefinition : ComponentDefinition
{
    internal AssemblyComponentDefinition(Document doc) : base(doc) { Occurrences = new ComponentOccurrences(this); Constraints = new AssemblyConstraints(this); Joints = new AssemblyJoints(this); BOM = new BOM(this); Features = new PartFeatures(doc); Parameters = new Parameters(doc); MassProperties.Sum = () => (Occurrences.List.Sum(o => o.Definition?.MassProperties.Mass ?? 0), Occurrences.List.Sum(o => o.Definition?.MassProperties.Volume ?? 0), Occurrences.List.Sum(o => o.Definition?.MassProperties.Area ?? 0)); }
    public override ObjectTypeEnum Type => ObjectTypeEnum.kAssemblyComponentDefinitionObject;
    public ComponentOccurrences Occurrences { get; }
    public AssemblyConstraints Constraints { get; }
    public AssemblyJoints Joints { get; }
    public BOM BOM { get; }
    public ComponentOccurrence ActiveOccurrence { get; internal set; }
    public RepresentationsManager RepresentationsManager { get; } = new RepresentationsManager();
    public GeometryIntent CreateGeometryIntent(object Geometry, object Intent = null) => new GeometryIntent { Geometry = Geometry, Intent = Intent };
    /// <summary>
    /// Ignores every argument and always returns an empty enumerator; the host returns the entities
    /// found near the point.
    /// </summary>
    public ObjectsEnumerator FindUsingPoint(Point Point, ref SelectionFilterEnum[] ObjectTypes, object ProximityTolerance = null, bool VisibleObjectsOnly = true) => new ObjectsEnumerator(Enumerable.Empty<object>());
    /// <summary>
    /// Always returns empty results; the host computes the interferences between the two sets.
    /// </summary>
    public InterferenceResults AnalyzeInterference(ObjectCollection Set1, object Set2 = null) => new InterferenceResults();
    internal AssemblyEvents Events => Doc.App.AssemblyEvents;
}
public class WeldmentComponentDefinition : AssemblyComponentDefinition
{
    internal WeldmentComponentDefinition(Document doc) : base(doc) { }
    public Material WeldBeadMaterial { get; set; } = new Material { Name = "Weld" };
}
public class VirtualComponentDefinition : ComponentDefinition
{
    string name;
    internal VirtualComponentDefinition(Document owner, string name) : base(owner) { this.name = name; virtualSets.AddStandard(); }
    readonly PropertySets virtualSets = new PropertySets();
    public override ObjectTypeEnum Type => ObjectTypeEnum.kVirtualComponentDefinitionObject;
    public override string DisplayName => name;
    public override PropertySets PropertySets => virtualSets;
}
public class ReferenceComponents { public ShrinkwrapComponents ShrinkwrapComponents { get; } = new ShrinkwrapComponents(); }
public class ShrinkwrapComponents : HostCollection<ShrinkwrapDefinition>
{
    public ShrinkwrapDefinition CreateDefinition(string FullDocumentName) => new ShrinkwrapDefinition { FullDocumentName = FullDocumentName };
    /// <summary>
    /// Only stores the definition in the list; the host creates the shrinkwrap part from it.
    /// </summary>
    public ShrinkwrapDefinition Add(ShrinkwrapDefinition Definition) { List.Add(Definition); return Definition; }
}
public class ShrinkwrapDefinition
{
    public string FullDocumentName { get; set; }
    public bool BreakLink { get; set; }
    public bool CreateIndependentBodiesOnFailedBoolean { get; set; }
    public DerivedComponentStyleEnum DeriveStyle { get; set; }
    public EnvelopesReplaceStyleEnum EnvelopesReplaceStyle { get; set; }
    public bool RemoveAllInternalVoids { get; set; }
    public ShrinkwrapRemoveStyleEnum RemoveChamfersStyle { get; set; }
    public double RemoveChamfersDistanceRange { get; set; }
    public ShrinkwrapRemoveStyleEnum RemoveEmbossStyle { get; set; }
    public double RemoveEmbossMaxHeightRange { get; set; }
    public ShrinkwrapRemoveStyleEnum RemoveFilletsStyle { get; set; }
    public double RemoveFilletsRadiusRange { get; set; }
    public ShrinkwrapRemoveStyleEnum RemoveHolesStyle { get; set; }
    public double RemoveHolesDiameterRange { get; set; }
    public bool RemoveInternalParts { get; set; }
    public bool RemovePartsBySize { get; set; }
    public double RemovePartsSize { get; set; }
    public ShrinkwrapRemoveStyleEnum RemovePocketsStyle { get; set; }
    public double RemovePocketsMaxDepthRange { get; set; }
    public double RemovePocketsMaxFaceLoopRange { get; set; }
    public ShrinkwrapRemoveStyleEnum RemoveTunnelsStyle { get; set; }
    public bool UseColorOverrideFromSourceComponent { get; set; }
}
public class ComponentOccurrences : HostCollection<ComponentOccurrence>
{
    internal readonly AssemblyComponentDefinition Owner;
    internal ComponentOccurrences(AssemblyComponentDefinition owner) { Owner = owner; }
    public ComponentOccurrence Add(string FullDocumentName, Matrix Position)
    {
        var doc = Owner.Doc.App.Documents.Reference(FullDocumentName, Owner.Doc);
        var occ = Place(doc.FullFileName, Position);
        Owner.Events.Fire("New", Owner.Doc as _AssemblyDocument, occ);
        return occ;
    }
    public ComponentOccurrence AddByComponentDefinition(ComponentDefinition ComponentDefinition, Matrix Position) => ComponentDefinition is VirtualComponentDefinition v ? AddVirtual(v.DisplayName, Position) : Add(((Document)ComponentDefinition.Document).FullFileName, Position);
    public ComponentOccurrence AddVirtual(string Name, Matrix Position) { var o = Place(null, Position, Name); o.VirtualDefinition = new VirtualComponentDefinition(Owner.Doc, Name); return o; }
    internal ComponentOccurrence Place(string file, Matrix position, string name = null)
    {
        var baseName = name ?? System.IO.Path.GetFileNameWithoutExtension(file);
        int n = 1; while (List.Any(o => o.Name == baseName + ":" + n)) n++;
        var occ = new ComponentOccurrence(Owner) { FileName = file, Name = baseName + ":" + n, Transformation = position?.Copy() ?? new Matrix() };
        List.Add(occ); Owner.Doc.Dirty = true; return occ;
    }
    public ComponentOccurrence get_ItemByName(string Name) => List.FirstOrDefault(o => o.Name == Name) ?? throw new ArgumentException("No occurrence " + Name);
    public IndexedProperty<string, ComponentOccurrence> ItemByName => new IndexedProperty<string, ComponentOccurrence>(get_ItemByName);
    internal IEnumerable<ComponentOccurrence> Leaves(IEnumerable<ComponentOccurrence> occs) => occs.SelectMany(o => o.SubOccurrences.Count > 0 ? Leaves(o.SubOccurrences) : new[] { o });
    internal IEnumerable<ComponentOccurrence> All(IEnumerable<ComponentOccurrence> occs) => occs.SelectMany(o => new[] { o }.Concat(All(o.SubOccurrences)));
    public ComponentOccurrencesEnumerator AllLeafOccurrences => get_AllLeafOccurrences();
    public ComponentOccurrencesEnumerator get_AllLeafOccurrences(object ComponentDefinition = null) => new ComponentOccurrencesEnumerator(Leaves(List).Where(o => ComponentDefinition == null || o.Definition == ComponentDefinition));
    public IndexedProperty<object, ComponentOccurrencesEnumerator> AllReferencedOccurrences => new IndexedProperty<object, ComponentOccurrencesEnumerator>(get_AllReferencedOccurrences);
    public ComponentOccurrencesEnumerator get_AllReferencedOccurrences(object Object) => new ComponentOccurrencesEnumerator(All(List).Where(o => Object is Document d ? o.Definition.Doc == d : Object is ComponentDefinition c ? o.Definition == c : false));
}
public class ComponentOccurrencesEnumerator : HostCollection<ComponentOccurrence> { internal ComponentOccurrencesEnumerator(IEnumerable<ComponentOccurrence> occs) : base(occs) { } }
public class ComponentOccurrence
{
    internal readonly AssemblyComponentDefinition Owner;
    internal string FileName;
    internal VirtualComponentDefinition VirtualDefinition;
    internal ComponentOccurrence(AssemblyComponentDefinition owner) { Owner = owner; OccurrencePropertySets.AddStandard(); }
    public virtual ObjectTypeEnum Type => ObjectTypeEnum.kComponentOccurrenceObject;
    public string Name { get; set; }
    public string _DisplayName => Name;
    public Application Application => Owner.Doc.App;
    public AssemblyComponentDefinition Parent => Owner;
    public virtual ComponentOccurrence ParentOccurrence => null;
    public virtual ComponentOccurrence ContainingOccurrence => null;
    internal Document DefinitionDoc => VirtualDefinition != null ? null : Owner.Doc.App.Documents.Reference(FileName, Owner.Doc);
    public virtual ComponentDefinition Definition => VirtualDefinition ?? (ComponentDefinition)(DefinitionDoc as PartDocument)?.ComponentDefinition ?? (DefinitionDoc as AssemblyDocument)?.ComponentDefinition;
    public ComponentDefinition ContextDefinition => Owner;
    public DocumentTypeEnum DefinitionDocumentType => VirtualDefinition != null ? DocumentTypeEnum.kUnknownDocumentObject : Persistence.TypeOf(FileName);
    public DocumentDescriptor ReferencedDocumentDescriptor => VirtualDefinition != null ? null : new DocumentDescriptor(Owner.Doc, DefinitionDoc);
    public DocumentDescriptor DefinitionReference => ReferencedDocumentDescriptor;
    public ReferencedFileDescriptor ReferencedFileDescriptor => VirtualDefinition != null ? null : new ReferencedFileDescriptor(Owner.Doc, DefinitionDoc.FullFileName);
    public string ActiveModelState { get; set; } = "[Primary]";
    public BOMStructureEnum BOMStructure { get; set; } = BOMStructureEnum.kDefaultBOMStructure;
    public bool Adaptive { get; set; }
    public bool Enabled { get; set; } = true;
    public bool Flexible { get; set; }
    public bool Grounded { get; set; }
    public bool Visible { get; set; } = true;
    public bool Reference { get; set; }
    public bool Suppressed { get; internal set; }
    /// <summary>
    /// Fixed at false in this stub; the host reports whether the occurrence is a substitute or a
    /// pattern element.
    /// </summary>
    public bool IsSubstituteOccurrence => false;
    public bool IsPatternElement => false;
    public bool ShowDegreesOfFreedom { get; set; }
    public double OverrideOpacity { get; set; } = 1;
    public Asset Appearance { get; set; }
    public bool OccurrencePropertySetsEnabled { get; set; }
    public PropertySets OccurrencePropertySets { get; } = new PropertySets();
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public Matrix Transformation { get; set; } = new Matrix();
    /// <summary>
    /// Always a new default box in this stub, unlike the host, which returns the occurrence's
    /// actual extents.
    /// </summary>
    public Box RangeBox => new Box();
    public OrientedBox OrientedMinimumRangeBox => new OrientedBox();
    public HostCollection<SurfaceBody> SurfaceBodies => new HostCollection<SurfaceBody>(Definition?.SurfaceBodies ?? Enumerable.Empty<SurfaceBody>());
    public AssemblyConstraintsEnumerator Constraints => new AssemblyConstraintsEnumerator(Owner.Constraints.List.Where(c => c.OccurrenceOne == this || c.OccurrenceTwo == this));
    public HostCollection<AssemblyJoint> Joints => new HostCollection<AssemblyJoint>(Owner.Joints.List.Where(j => j.OccurrenceOne == this || j.OccurrenceTwo == this));
    readonly Dictionary<ComponentOccurrence, ComponentOccurrenceProxy> proxies = new Dictionary<ComponentOccurrence, ComponentOccurrenceProxy>();
    public ComponentOccurrencesEnumerator SubOccurrences => new ComponentOccurrencesEnumerator(Definition is AssemblyComponentDefinition a ? a.Occurrences.List.Select(Proxy) : Enumerable.Empty<ComponentOccurrence>());
    internal ComponentOccurrenceProxy Proxy(ComponentOccurrence child) { if (!proxies.TryGetValue(child, out var p)) proxies[child] = p = new ComponentOccurrenceProxy(this, child); return p; }
    public void CreateGeometryProxy(object Geometry, out object Result) => Result = Geometry is ComponentOccurrence o && !(o is ComponentOccurrenceProxy) && Definition is AssemblyComponentDefinition ? Proxy(o) : Persistence.MakeProxy(Geometry, this);
    public void Delete() { Owner.Occurrences.List.Remove(this); Owner.Constraints.List.RemoveAll(c => c.OccurrenceOne == this || c.OccurrenceTwo == this); Owner.Doc.Dirty = true; }
    /// <summary>
    /// Sets the flag only and ignores SkipDocumentSave; the host also removes the component from
    /// the model.
    /// </summary>
    public void Suppress(bool SkipDocumentSave = false) => Suppressed = true;
    public void Unsuppress() => Suppressed = false;
    public void Edit() { Owner.Doc.App.ApplicationEvents.FireEdit(DefinitionDoc, EventTimingEnum.kBefore); Owner.Events.FireActivate(Owner.Doc as _AssemblyDocument, this, EventTimingEnum.kBefore); Owner.ActiveOccurrence = this; Owner.Doc.EditDocument = DefinitionDoc; Owner.Doc.EditObject = DefinitionDoc; Owner.Events.FireActivate(Owner.Doc as _AssemblyDocument, this, EventTimingEnum.kAfter); Owner.Doc.App.ApplicationEvents.FireEdit(DefinitionDoc, EventTimingEnum.kAfter); }
    /// <summary>
    /// ExitTo is ignored, so editing always returns to the top-level assembly; the host can also
    /// exit to the parent.
    /// </summary>
    public void ExitEdit(ExitTypeEnum ExitTo = ExitTypeEnum.kExitToParent) { Owner.ActiveOccurrence = null; Owner.Doc.EditDocument = null; Owner.Doc.EditObject = null; }
    public void Replace(string FileName, bool ReplaceAll) { var old = this.FileName; foreach (var o in ReplaceAll ? Owner.Occurrences.List.Where(x => x.FileName == old).ToList() : new List<ComponentOccurrence> { this }) o.FileName = Owner.Doc.App.Documents.Reference(FileName, Owner.Doc).FullFileName; Owner.Doc.Dirty = true; }
    public void SetTransformWithoutConstraints(Matrix Matrix) => Transformation = Matrix.Copy();
    /// <summary>
    /// The host solves the real degrees of freedom. This stub gives 3 translations and 3 rotations
    /// only when the occurrence is ungrounded and has no constraints, and 0 otherwise, with no
    /// direction vectors and an origin point as the centre.
    /// </summary>
    public void GetDegreesOfFreedom(out int TranslationDegreesCount, out ObjectsEnumerator TranslationDegreesVectors, out int RotationDegreesCount, out ObjectsEnumerator RotationDegreesVectors, out Point DOFCenter)
    {
        var free = Grounded || Constraints.Count > 0 ? 0 : 3;
        TranslationDegreesCount = free; RotationDegreesCount = free;
        TranslationDegreesVectors = new ObjectsEnumerator(Enumerable.Empty<object>()); RotationDegreesVectors = new ObjectsEnumerator(Enumerable.Empty<object>()); DOFCenter = new Point();
    }
}
public class ComponentOccurrenceProxy : ComponentOccurrence
{
    readonly ComponentOccurrence parent, native;
    internal ComponentOccurrenceProxy(ComponentOccurrence parent, ComponentOccurrence native) : base(native.Owner) { this.parent = parent; this.native = native; Name = native.Name; FileName = native.FileName; VirtualDefinition = native.VirtualDefinition; }
    public override ObjectTypeEnum Type => ObjectTypeEnum.kComponentOccurrenceProxyObject;
    public ComponentOccurrence NativeObject => native;
    public override ComponentOccurrence ParentOccurrence => parent;
    public override ComponentOccurrence ContainingOccurrence => parent;
}
public class AssemblyConstraints : HostCollection<AssemblyConstraint>
{
    readonly AssemblyComponentDefinition owner;
    internal AssemblyConstraints(AssemblyComponentDefinition owner) { this.owner = owner; }
    internal T Make<T>(T c, string kind, object one, object two) where T : AssemblyConstraint
    {
        c.Owner = owner; c.EntityOne = one; c.EntityTwo = two;
        int n = 1; while (List.Any(x => x.Name == kind + ":" + n)) n++;
        c.Name = kind + ":" + n; List.Add(c); owner.Doc.Dirty = true; Persistence.AddParameters(owner, c);
        owner.Events.FireRelationship(owner.Doc as _AssemblyDocument, c);
        return c;
    }
    public MateConstraint AddMateConstraint(object EntityOne, object EntityTwo, object Offset, object EntityOneInferredType = null, object EntityTwoInferredType = null, object BiasPointOne = null, object BiasPointTwo = null) => Make(new MateConstraint { Offset = Persistence.Param(owner.Doc, Offset) }, "Mate", EntityOne, EntityTwo);
    public FlushConstraint AddFlushConstraint(object EntityOne, object EntityTwo, object Offset, object BiasPointOne = null, object BiasPointTwo = null) => Make(new FlushConstraint { Offset = Persistence.Param(owner.Doc, Offset) }, "Flush", EntityOne, EntityTwo);
    public AngleConstraint AddAngleConstraint(object EntityOne, object EntityTwo, object Angle, object SolutionType = null, object ReferenceVectorEntity = null, object BiasPointOne = null, object BiasPointTwo = null) => Make(new AngleConstraint { Angle = Persistence.Param(owner.Doc, Angle, "deg") }, "Angle", EntityOne, EntityTwo);
    public InsertConstraint AddInsertConstraint(object EntityOne, object EntityTwo, bool AxesOpposed, object Distance, object BiasPointOne = null, object BiasPointTwo = null) => Make(new InsertConstraint { AxesOpposed = AxesOpposed, Distance = Persistence.Param(owner.Doc, Distance) }, "Insert", EntityOne, EntityTwo);
    public InsertConstraint AddInsertConstraint2(object EntityOne, object EntityTwo, bool AxesOpposed, object Distance, bool LockRotation, object BiasPointOne = null, object BiasPointTwo = null) { var c = AddInsertConstraint(EntityOne, EntityTwo, AxesOpposed, Distance); c.LockRotation = LockRotation; return c; }
    /// <summary>
    /// InsideTangency is accepted but not stored.
    /// </summary>
    public TangentConstraint AddTangentConstraint(object EntityOne, object EntityTwo, bool InsideTangency, object Offset, object BiasPointOne = null, object BiasPointTwo = null) => Make(new TangentConstraint { Offset = Persistence.Param(owner.Doc, Offset) }, "Tangent", EntityOne, EntityTwo);
}
public class AssemblyConstraintsEnumerator : HostCollection<AssemblyConstraint> { internal AssemblyConstraintsEnumerator(IEnumerable<AssemblyConstraint> c) : base(c) { } }
public class AssemblyConstraint
{
    internal AssemblyComponentDefinition Owner;
    public string Name { get; set; }
    public virtual ObjectTypeEnum Type => ObjectTypeEnum.kAssemblyConstraintObject;
    public object EntityOne { get; internal set; }
    public object EntityTwo { get; internal set; }
    internal ComponentOccurrence One, Two;
    public ComponentOccurrence OccurrenceOne => One ?? Persistence.OccurrenceOf(EntityOne);
    public ComponentOccurrence OccurrenceTwo => Two ?? Persistence.OccurrenceOf(EntityTwo);
    public ComponentOccurrence AffectedOccurrenceOne => OccurrenceOne;
    public ComponentOccurrence AffectedOccurrenceTwo => OccurrenceTwo;
    public HealthStatusEnum HealthStatus { get; set; } = HealthStatusEnum.kUpToDateHealth;
    public bool Suppressed { get; set; }
    public bool Visible { get; set; } = true;
    public AssemblyComponentDefinition Parent => Owner;
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public Application Application => Owner?.Doc.App;
    public void Delete() { Owner?.Constraints.List.Remove(this); if (Owner != null) Owner.Doc.Dirty = true; }
}
public class MateConstraint : AssemblyConstraint { public Parameter Offset { get; internal set; } }
public class FlushConstraint : AssemblyConstraint { public Parameter Offset { get; internal set; } }
public class AngleConstraint : AssemblyConstraint { public Parameter Angle { get; internal set; } }
public class TangentConstraint : AssemblyConstraint { public Parameter Offset { get; internal set; } }
public class SymmetryConstraint : AssemblyConstraint { }
public class TransitionalConstraint : AssemblyConstraint { }
public class RotateRotateConstraint : AssemblyConstraint { }
public class RotateTranslateConstraint : AssemblyConstraint { }
public class TranslateTranslateConstraint : AssemblyConstraint { }
public class InsertConstraint : AssemblyConstraint
{
    public bool AxesOpposed { get; set; }
    public bool LockRotation { get; set; }
    public Parameter Distance { get; internal set; }
    public void ConvertToInsertConstraint2(object EntityOne, object EntityTwo, bool AxesOpposed, object Distance, bool LockRotation, object BiasPointOne = null, object BiasPointTwo = null) { this.EntityOne = EntityOne; this.EntityTwo = EntityTwo; this.AxesOpposed = AxesOpposed; this.Distance = Persistence.Param(Owner?.Doc, Distance); this.LockRotation = LockRotation; }
}
public class AssemblyJoints : HostCollection<AssemblyJoint>
{
    readonly AssemblyComponentDefinition owner;
    internal AssemblyJoints(AssemblyComponentDefinition owner) { this.owner = owner; }
    public AssemblyJointDefinition CreateAssemblyJointDefinition(AssemblyJointTypeEnum JointType, object OriginOne, object OriginTwo) => new AssemblyJointDefinition { JointType = JointType, OriginOne = OriginOne, OriginTwo = OriginTwo };
    public AssemblyJoint Add(AssemblyJointDefinition JointDefinition)
    {
        int n = 1; while (List.Any(x => x.Name == "Joint:" + n)) n++;
        var j = new AssemblyJoint { Owner = owner, Definition = JointDefinition, Name = "Joint:" + n };
        List.Add(j); owner.Doc.Dirty = true; owner.Events.FireRelationship(owner.Doc as _AssemblyDocument, j); return j;
    }
}
public class AssemblyJoint
{
    internal AssemblyComponentDefinition Owner;
    public string Name { get; set; }
    public AssemblyJointDefinition Definition { get; internal set; }
    public HealthStatusEnum HealthStatus { get; set; } = HealthStatusEnum.kUpToDateHealth;
    public bool Suppressed { get; set; }
    public ComponentOccurrence OccurrenceOne => Persistence.OccurrenceOf((Definition?.OriginOne as GeometryIntent)?.Geometry ?? Definition?.OriginOne);
    public ComponentOccurrence OccurrenceTwo => Persistence.OccurrenceOf((Definition?.OriginTwo as GeometryIntent)?.Geometry ?? Definition?.OriginTwo);
    public AssemblyComponentDefinition Parent => Owner;
    public void Delete() => Owner?.Joints.List.Remove(this);
}
public class AssemblyJointDefinition
{
    public AssemblyJointTypeEnum JointType { get; set; }
    public object OriginOne { get; set; }
    public object OriginTwo { get; set; }
    public object AlignmentOne { get; set; }
    public object AlignmentTwo { get; set; }
    public bool FlipOriginDirection { get; set; }
    public bool FlipAlignmentDirection { get; set; }
    public object Gap { get; set; }
    public bool HasLinearPositionStartLimit { get; set; }
    public bool HasLinearPositionEndLimit { get; set; }
    public object LinearPositionStartLimit { get; set; }
    public object LinearPositionEndLimit { get; set; }
    public double OriginTwoOffset { get; private set; }
    /// <summary>
    /// Direction is ignored, and the offset is kept only as a plain number.
    /// </summary>
    public void SetOriginTwoAsOffset(object Offset, int Direction = 0) => OriginTwoOffset = Convert.ToDouble(Offset);
}
public delegate void AssemblyEventsSink_OnOccurrenceEventHandler(_AssemblyDocument DocumentObject, ComponentOccurrence Occurrence, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public delegate void AssemblyEventsSink_OnRelationshipEventHandler(_AssemblyDocument DocumentObject, object Relationship, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class AssemblyEvents
{
    public event AssemblyEventsSink_OnOccurrenceEventHandler OnNewOccurrence, OnOccurrenceChange, OnActivateOccurrence;
    public event AssemblyEventsSink_OnRelationshipEventHandler OnNewRelationship, OnRelationshipChange;
    internal void Fire(string name, _AssemblyDocument d, ComponentOccurrence o) { foreach (var t in new[] { EventTimingEnum.kBefore, EventTimingEnum.kAfter }) (name == "New" ? OnNewOccurrence : OnOccurrenceChange)?.Invoke(d, o, t, new NameValueMap(), out _); }
    internal void FireActivate(_AssemblyDocument d, ComponentOccurrence o, EventTimingEnum t) => OnActivateOccurrence?.Invoke(d, o, t, new NameValueMap(), out _);
    internal void FireRelationship(_AssemblyDocument d, object r) { foreach (var t in new[] { EventTimingEnum.kBefore, EventTimingEnum.kAfter }) OnNewRelationship?.Invoke(d, r, t, new NameValueMap(), out _); }
}
public class BOM
{
    readonly AssemblyComponentDefinition owner;
    internal BOM(AssemblyComponentDefinition owner) { this.owner = owner; }
    internal readonly Dictionary<string, string> ItemNumbers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public string CustomizationFile { get; private set; }
    /// <summary>
    /// Only records the file name; the host reads the customization from the file.
    /// </summary>
    public void ImportBOMCustomization(string FileName) => CustomizationFile = FileName;
    /// <summary>
    /// Writes an empty file; the host writes the BOM customization to it.
    /// </summary>
    public void ExportBOMCustomization(string FileName) => System.IO.File.WriteAllText(FileName, "");
    public bool StructuredViewEnabled { get; set; } = true;
    public bool StructuredViewFirstLevelOnly { get; set; }
    public bool PartsOnlyViewEnabled { get; set; }
    public string StructuredViewDelimiter { get; set; } = ".";
    public NumberingSchemeEnum PartsOnlyViewNumberingScheme { get; set; } = NumberingSchemeEnum.kNumericNumbering;
    public HostCollection<BOMView> BOMViews => new HostCollection<BOMView>(new[] { new BOMView(this, "Unnamed", BOMViewTypeEnum.kModelDataBOMViewType) }.Concat(StructuredViewEnabled ? new[] { new BOMView(this, "Structured", BOMViewTypeEnum.kStructuredBOMViewType) } : new BOMView[0]).Concat(PartsOnlyViewEnabled ? new[] { new BOMView(this, "Parts Only", BOMViewTypeEnum.kPartsOnlyBOMViewType) } : new BOMView[0]));
    internal static BOMStructureEnum StructureOf(ComponentOccurrence o) => o.BOMStructure != BOMStructureEnum.kDefaultBOMStructure ? o.BOMStructure : o.Definition?.BOMStructure ?? BOMStructureEnum.kNormalBOMStructure;
    internal BOMRowsEnumerator Rows(IEnumerable<ComponentOccurrence> occs, string prefix, bool partsOnly, bool firstLevel)
    {
        IEnumerable<ComponentOccurrence> Expand(IEnumerable<ComponentOccurrence> list) => list.Where(o => !o.Suppressed && StructureOf(o) != BOMStructureEnum.kReferenceBOMStructure).SelectMany(o =>
            StructureOf(o) == BOMStructureEnum.kPhantomBOMStructure || (partsOnly && o.Definition is AssemblyComponentDefinition && StructureOf(o) != BOMStructureEnum.kPurchasedBOMStructure && StructureOf(o) != BOMStructureEnum.kInseparableBOMStructure) ? Expand(o.SubOccurrences) : new[] { o });
        var rows = new List<BOMRow>();
        foreach (var g in Expand(occs).GroupBy(o => o.Definition))
        {
            var key = (g.Key?.Doc?.FullFileName ?? "") + "|" + g.Key?.DisplayName;
            var number = prefix + (rows.Count + 1);
            var row = new BOMRow(this, key, ItemNumbers.TryGetValue(prefix + "|" + key, out var n) ? n : number, prefix) { Occurrences = g.ToList() };
            if (!partsOnly && !firstLevel && g.Key is AssemblyComponentDefinition && StructureOf(g.First()) != BOMStructureEnum.kPurchasedBOMStructure) row.ChildRows = Rows(g.First().SubOccurrences, row.ItemNumber + StructuredViewDelimiter, false, false);
            rows.Add(row);
        }
        return new BOMRowsEnumerator(rows);
    }
    internal IEnumerable<ComponentOccurrence> Top => owner.Occurrences.List;
}
public class BOMView
{
    readonly BOM bom;
    internal BOMView(BOM bom, string name, BOMViewTypeEnum type) { this.bom = bom; Name = name; ViewType = type; }
    public string Name { get; }
    public BOMViewTypeEnum ViewType { get; }
    public BOMRowsEnumerator BOMRows => bom.Rows(bom.Top, "", ViewType == BOMViewTypeEnum.kPartsOnlyBOMViewType, ViewType == BOMViewTypeEnum.kStructuredBOMViewType && bom.StructuredViewFirstLevelOnly);
}
public class BOMRowsEnumerator : HostCollection<BOMRow> { internal BOMRowsEnumerator(IEnumerable<BOMRow> rows) : base(rows) { } }
public class BOMRow
{
    readonly BOM bom; readonly string key, prefix; string number;
    internal List<ComponentOccurrence> Occurrences;
    internal BOMRow(BOM bom, string key, string number, string prefix) { this.bom = bom; this.key = key; this.number = number; this.prefix = prefix; }
    public string ItemNumber { get => number; set { number = value; bom.ItemNumbers[prefix + "|" + key] = value; } }
    public bool ItemNumberLocked { get; set; }
    public int ItemQuantity => Occurrences.Count;
    public string TotalQuantity => Occurrences.Count.ToString();
    public BOMStructureEnum BOMStructure => BOM.StructureOf(Occurrences[0]);
    public BOMRowsEnumerator ChildRows { get; internal set; }
    public HostCollection<ComponentDefinition> ComponentDefinitions => new HostCollection<ComponentDefinition>(new[] { Occurrences[0].Definition });
    public ComponentOccurrencesEnumerator ComponentOccurrences => new ComponentOccurrencesEnumerator(Occurrences);
    public PropertySets OccurrencePropertySets => Occurrences[0].OccurrencePropertySetsEnabled ? Occurrences[0].OccurrencePropertySets : null;
    /// <summary>
    /// Promoted and Merged are fixed at false; the host reports the row's actual state.
    /// </summary>
    public bool Promoted => false;
    public bool Merged => false;
}
public class InterferenceResults : HostCollection<InterferenceResult> { }
public class InterferenceResult
{
    public ComponentOccurrence OccurrenceOne { get; set; }
    public ComponentOccurrence OccurrenceTwo { get; set; }
    public SurfaceBody InterferenceBody { get; set; }
    public double Volume { get; set; }
    public Point Centroid { get; set; } = new Point();
}
public class MassProperties
{
    double mass, volume, area;
    internal Func<(double, double, double)> Sum;
    public bool CacheResultsOnCompute { get; set; }
    public AccuracyEnum Accuracy { get; set; } = AccuracyEnum.kHigh;
    public bool MassOverridden { get; set; }
    public bool VolumeOverridden { get; set; }
    public double Mass { get => MassOverridden || Sum == null ? mass : Sum().Item1; set { mass = value; MassOverridden = true; } }
    public double Volume { get => VolumeOverridden || Sum == null ? volume : Sum().Item2; set { volume = value; VolumeOverridden = true; } }
    public double Area { get => Sum == null ? area : Sum().Item3; set => area = value; }
    /// <summary>
    /// A stored point, not computed from the bodies as it is in the host.
    /// </summary>
    public Point CenterOfMass { get; set; } = new Point();
    internal void Store(double m, double v, double a) { mass = m; volume = v; area = a; }
}
}
