// Stand-in for the CAD host's API: part and sheet-metal component definitions, features as plain data (holes,
// threads, fillets, chamfers, patterns, mirror, emboss, punch), bodies, faces, edges, work features, coordinate
// systems, sketches and their entities, and plain geometry (stored numbers, nothing is computed from solids).
using System;
using System.Collections.Generic;
using System.Linq;
namespace Inventor
{
public class PartComponentDefinition : ComponentDefinition
{
    internal PartComponentDefinition(Document doc) : base(doc) { Features = new PartFeatures(doc); Parameters = new Parameters(doc); }
    public override ObjectTypeEnum Type => ObjectTypeEnum.kPartComponentDefinitionObject;
    public Material Material { get; set; } = new Material { Name = "Default" };
    public bool IsSheetMetal => this is SheetMetalComponentDefinition;
}
public class SheetMetalComponentDefinition : PartComponentDefinition
{
    internal SheetMetalComponentDefinition(Document doc) : base(doc) { Thickness = Parameters.Make("Thickness", "1 mm", "mm"); }
    public override ObjectTypeEnum Type => ObjectTypeEnum.kSheetMetalComponentDefinitionObject;
    public Parameter Thickness { get; }
    public HostCollection<object> Bends { get; } = new HostCollection<object>();
    public FlatPattern FlatPattern { get; internal set; }
    public bool HasFlatPattern => FlatPattern != null;
    /// <summary>
    /// Only attaches an empty FlatPattern with zero length and width and no bend results, unlike
    /// Inventor, which unfolds the sheet-metal body into a real flat pattern.
    /// </summary>
    public void Unfold() { if (FlatPattern == null) FlatPattern = new FlatPattern(); }
}
public class FlatPattern
{
    public HostCollection<FlatBendResult> FlatBendResults { get; } = new HostCollection<FlatBendResult>();
    public HostCollection<SurfaceBody> SurfaceBodies { get; } = new HostCollection<SurfaceBody> { };
    public Face TopFace { get; set; } = new Face();
    public Face BottomFace { get; set; } = new Face();
    public double Length { get; set; }
    public double Width { get; set; }
    public PunchRepresentationTypeEnum PunchRepresentationType { get; set; }
    /// <summary>
    /// Edit and ExitEdit do nothing in this stub, while Inventor enters and leaves the flat pattern
    /// editing environment.
    /// </summary>
    public void Edit() { }
    public void ExitEdit() { }
}
public class FlatBendResult
{
    public bool IsDirectionUp { get; set; } = true;
    public bool IsOnBottomFace { get; set; }
    public double Angle { get; set; } = Math.PI / 2;
    public double InnerRadius { get; set; }
}
public class Features : HostCollection<PartFeature>
{
    internal readonly Document Doc;
    internal Features(Document doc) { Doc = doc; }
    internal T Add<T>(T f, string baseName) where T : PartFeature
    {
        int n = 1; while (List.Any(x => x.Name == baseName + n)) n++;
        f.Name = f.Name ?? baseName + n; f.Owner = this; List.Add(f); Doc.Dirty = true;
        Doc.App.ModelingEvents.FireNew(Doc, f);
        return f;
    }
    public HoleFeatures HoleFeatures => new HoleFeatures(this);
    public FeatureCollection<ThreadFeature> ThreadFeatures => new FeatureCollection<ThreadFeature>(this);
    public FeatureCollection<FilletFeature> FilletFeatures => new FeatureCollection<FilletFeature>(this);
    public FeatureCollection<ChamferFeature> ChamferFeatures => new FeatureCollection<ChamferFeature>(this);
    public RectangularPatternFeatures RectangularPatternFeatures => new RectangularPatternFeatures(this);
    public CircularPatternFeatures CircularPatternFeatures => new CircularPatternFeatures(this);
    public MirrorFeatures MirrorFeatures => new MirrorFeatures(this);
    public FeatureCollection<SketchDrivenPatternFeature> SketchDrivenPatternFeatures => new FeatureCollection<SketchDrivenPatternFeature>(this);
    public FeatureCollection<EmbossFeature> EmbossFeatures => new FeatureCollection<EmbossFeature>(this);
    public FeatureCollection<PunchToolFeature> PunchToolFeatures => new FeatureCollection<PunchToolFeature>(this);
}
public class PartFeatures : Features { internal PartFeatures(Document doc) : base(doc) { } }
public class FeatureCollection<T> : HostCollection<T> where T : PartFeature
{
    internal readonly Features All;
    internal FeatureCollection(Features all) : base(all.List.OfType<T>()) { All = all; }
    public Application Application => All.Doc.App;
}
public class RectangularPatternFeatures : FeatureCollection<RectangularPatternFeature> { internal RectangularPatternFeatures(Features all) : base(all) { } }
public class CircularPatternFeatures : FeatureCollection<CircularPatternFeature> { internal CircularPatternFeatures(Features all) : base(all) { } }
public class MirrorFeatures : FeatureCollection<MirrorFeature> { internal MirrorFeatures(Features all) : base(all) { } }
public class HoleFeatures : FeatureCollection<HoleFeature>
{
    internal HoleFeatures(Features all) : base(all) { }
    /// <summary>
    /// FaceOrWorkPlane is ignored here, so no placement face or plane is stored; Inventor uses it
    /// to place the hole centers.
    /// </summary>
    public SketchHolePlacementDefinition CreateSketchPlacementDefinition(ObjectCollection HoleCenters, object FaceOrWorkPlane = null) => new SketchHolePlacementDefinition { HoleCenters = HoleCenters };
    HoleFeature New(object placement, object diameter)
    {
        var h = new HoleFeature(); h.HoleDiameter = Persistence.Param(All.Doc, diameter);
        if (placement is SketchHolePlacementDefinition s) h.HoleCenterPoints = s.HoleCenters;
        return h;
    }
    public HoleFeature AddDrilledByDistanceExtent(object PlacementDefinition, object HoleDiameter, object Distance, PartFeatureExtentDirectionEnum ExtentDirection, bool FlatBottom = false, object BottomTipAngle = null) { var h = New(PlacementDefinition, HoleDiameter); h.FlatBottom = FlatBottom; h.SetDistanceExtent(Distance, ExtentDirection, FlatBottom, BottomTipAngle); return All.Add(h, "Bohrung"); }
    public HoleFeature AddDrilledByThroughAllExtent(object PlacementDefinition, object HoleDiameter, PartFeatureExtentDirectionEnum ExtentDirection) { var h = New(PlacementDefinition, HoleDiameter); h.SetThroughAllExtent(ExtentDirection); return All.Add(h, "Bohrung"); }
    public HoleTapInfo CreateTapInfo(bool RightHanded, string ThreadType, string ThreadDesignation, string Class, bool FullTapDepth, object ThreadDepth = null) => new HoleTapInfo { RightHanded = RightHanded, ThreadType = ThreadType, ThreadDesignation = ThreadDesignation, Class = Class, FullTapDepth = FullTapDepth, ThreadDepth = Persistence.Param(All.Doc, ThreadDepth ?? 0) };
    public TaperedThreadInfo CreateTaperedTapInfo(bool RightHanded, string ThreadType, string ThreadDesignation) => new TaperedThreadInfo { RightHanded = RightHanded, ThreadType = ThreadType, ThreadDesignation = ThreadDesignation };
}
public class SketchHolePlacementDefinition { public ObjectCollection HoleCenters { get; set; } = new ObjectCollection(); }
public class PartFeature
{
    internal Features Owner;
    public string Name { get; set; }
    public bool Suppressed { get; set; }
    public HealthStatusEnum HealthStatus { get; set; } = HealthStatusEnum.kUpToDateHealth;
    public PartComponentDefinition Parent => (Owner?.Doc as PartDocument)?.ComponentDefinition;
    public Application Application => Owner?.Doc.App;
    public Faces Faces { get; } = new Faces();
    public FeatureDimensions FeatureDimensions { get; } = new FeatureDimensions();
    public Box RangeBox { get; set; } = new Box();
    Asset appearance; public Asset Appearance { get => appearance; set { appearance = value; AppearanceSourceType = AppearanceSourceTypeEnum.kOverrideAppearance; } }
    public AppearanceSourceTypeEnum AppearanceSourceType { get; set; } = AppearanceSourceTypeEnum.kBodyAppearance;
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public ObjectCollection ParentFeatures { get; } = new ObjectCollection();
    public HostCollection<FeaturePatternElement> PatternElements { get; } = new HostCollection<FeaturePatternElement>();
    public HostCollection<SurfaceBody> SurfaceBodies { get; } = new HostCollection<SurfaceBody>();
    /// <summary>
    /// The three Retain flags are ignored and only the feature itself is removed, unlike Inventor,
    /// which also deletes consumed sketches and dependent features, sketches or work features
    /// unless the matching flag is set.
    /// </summary>
    public void Delete(bool RetainConsumedSketches = false, bool RetainDependentFeaturesAndSketches = false, bool RetainDependentWorkFeatures = false) { Owner?.List.Remove(this); if (Owner != null) Owner.Doc.Dirty = true; }
}
public class HoleFeature : PartFeature
{
    public HoleTypeEnum HoleType { get; set; }
    public bool Tapped { get; set; }
    public bool FlatBottom { get; set; }
    public object TapInfo { get; set; }
    public Parameter HoleDiameter { get; set; } = Persistence.Param(null, 0.5);
    public Parameter CBoreDiameter { get; set; }
    public Parameter CBoreDepth { get; set; }
    public Parameter CSinkDiameter { get; set; }
    public Parameter CSinkAngle { get; set; }
    public Parameter SpotFaceDiameter { get; set; }
    public Parameter SpotFaceDepth { get; set; }
    public Parameter BottomTipAngle { get; set; }
    public PartFeatureExtentEnum ExtentType { get; set; } = PartFeatureExtentEnum.kThroughAllExtent;
    public object Extent { get; set; } = new ThroughAllExtent();
    public ObjectCollection HoleCenterPoints { get; set; } = new ObjectCollection();
    public Faces EndFaces { get; } = new Faces();
    public object PlacementDefinition { get; set; }
    Document D => Owner?.Doc;
    public void SetDrilled() { HoleType = HoleTypeEnum.kDrilledHole; CBoreDiameter = CBoreDepth = CSinkDiameter = CSinkAngle = SpotFaceDiameter = SpotFaceDepth = null; }
    public void SetCBore(object CBoreDiameter, object CBoreDepth) { SetDrilled(); HoleType = HoleTypeEnum.kCounterBoreHole; this.CBoreDiameter = Persistence.Param(D, CBoreDiameter); this.CBoreDepth = Persistence.Param(D, CBoreDepth); }
    public void SetCSink(object CSinkDiameter, object CSinkAngle) { SetDrilled(); HoleType = HoleTypeEnum.kCountersinkHole; this.CSinkDiameter = Persistence.Param(D, CSinkDiameter); this.CSinkAngle = Persistence.Param(D, CSinkAngle, "deg"); }
    public void SetSpotFace(object SpotFaceDiameter, object SpotFaceDepth) { SetDrilled(); HoleType = HoleTypeEnum.kSpotFaceHole; this.SpotFaceDiameter = Persistence.Param(D, SpotFaceDiameter); this.SpotFaceDepth = Persistence.Param(D, SpotFaceDepth); }
    public void SetDistanceExtent(object Distance, PartFeatureExtentDirectionEnum ExtentDirection, bool FlatBottom = false, object BottomTipAngle = null) { ExtentType = PartFeatureExtentEnum.kDistanceExtent; Extent = new DistanceExtent { Distance = Persistence.Param(D, Distance), Direction = ExtentDirection }; this.FlatBottom = FlatBottom; this.BottomTipAngle = BottomTipAngle == null ? null : Persistence.Param(D, BottomTipAngle, "deg"); }
    public void SetThroughAllExtent(PartFeatureExtentDirectionEnum ExtentDirection) { ExtentType = PartFeatureExtentEnum.kThroughAllExtent; Extent = new ThroughAllExtent { Direction = ExtentDirection }; }
}
public class HoleFeatureProxy : HoleFeature { public ComponentOccurrence ContainingOccurrence { get; internal set; } public HoleFeature NativeObject { get; internal set; } }
public class ThreadInfoBase
{
    public bool RightHanded { get; set; } = true;
    public string ThreadType { get; set; } = "";
    public string ThreadDesignation { get; set; } = "";
    public string ThreadTypeIdentifier { get; set; } = "";
    public string CustomThreadDesignation { get; set; } = "";
    public bool Metric { get; set; } = true;
}
public class HoleTapInfo : ThreadInfoBase
{
    public string Class { get; set; } = "";
    public string NominalSize { get; set; } = "";
    public bool FullTapDepth { get; set; } = true;
    public Parameter ThreadDepth { get; set; }
    public object TapDrillDiameter { get; set; } = 0.0;
    public object MinorDiameterMin { get; set; } = 0.0;
    public object MinorDiameterMax { get; set; } = 0.0;
}
public class TaperedThreadInfo : ThreadInfoBase { }
public class ThreadFeature : PartFeature
{
    public bool FullDepth { get; set; } = true;
    public Parameter ThreadDepth { get; set; } = Persistence.Param(null, 0);
    public ThreadInfoBase ThreadInfo { get; set; } = new HoleTapInfo();
}
public class FilletFeature : PartFeature { }
public class ChamferFeature : PartFeature { public ChamferDefinitionTypeEnum DefinitionType { get; set; } }
public class RectangularPatternFeature : PartFeature { }
public class CircularPatternFeature : PartFeature { }
public class MirrorFeature : PartFeature
{
    public MirrorFeatureDefinition Definition { get; } = new MirrorFeatureDefinition();
    public bool MirrorOfBody { get; set; }
}
public class MirrorFeatureDefinition { public bool RemoveOriginal { get; set; } public ObjectCollection ParentFeatures { get; } = new ObjectCollection(); }
public class SketchDrivenPatternFeature : PartFeature { public MirrorFeatureDefinition Definition { get; } = new MirrorFeatureDefinition(); }
public class EmbossFeature : PartFeature { }
public class PunchToolFeature : PartFeature { public ObjectCollection PunchCenterPoints { get; } = new ObjectCollection(); }
public class FeaturePatternElement { public bool Suppressed { get; set; } public int Index { get; set; } }
public class FeatureDimensions : HostCollection<FeatureDimension> { }
public class FeatureDimension { public Parameter Parameter { get; set; } }
public class DistanceExtent { public PartFeatureExtentDirectionEnum Direction { get; set; } public Parameter Distance { get; set; } }
public class ThroughAllExtent { public PartFeatureExtentDirectionEnum Direction { get; set; } }
public class ToExtent { public object ToEntity { get; set; } }
public class Tolerance
{
    public ToleranceTypeEnum ToleranceType { get; private set; } = ToleranceTypeEnum.kDefaultTolerance;
    public object Upper { get; private set; } = 0.0;
    public object Lower { get; private set; } = 0.0;
    public string HoleTolerance { get; private set; } = "";
    public string ShaftTolerance { get; private set; } = "";
    public int Precision { get; set; } = 2;
    void Set(ToleranceTypeEnum t, object up = null, object low = null) { ToleranceType = t; Upper = Convert.ToDouble(up ?? 0.0); Lower = Convert.ToDouble(low ?? 0.0); HoleTolerance = ShaftTolerance = ""; }
    public void SetToDefault() => Set(ToleranceTypeEnum.kDefaultTolerance);
    public void SetToBasic() => Set(ToleranceTypeEnum.kBasicTolerance);
    public void SetToReference() => Set(ToleranceTypeEnum.kReferenceTolerance);
    public void SetToMax() => Set(ToleranceTypeEnum.kMaxTolerance);
    public void SetToMin() => Set(ToleranceTypeEnum.kMinTolerance);
    public void SetToSymmetric(object Value) => Set(ToleranceTypeEnum.kSymmetricTolerance, Value, Value);
    public void SetToDeviation(object Upper, object Lower) => Set(ToleranceTypeEnum.kDeviationTolerance, Upper, Lower);
    public void SetToLimits(ToleranceTypeEnum Type, object Upper, object Lower) => Set(Type, Upper, Lower);
    public void SetToFits(ToleranceTypeEnum Type, string HoleTolerance, string ShaftTolerance) { Set(Type); this.HoleTolerance = HoleTolerance ?? ""; this.ShaftTolerance = ShaftTolerance ?? ""; }
}
public class SurfaceBody
{
    public string Name { get; set; } = "Solid1";
    public object Parent { get; internal set; }
    public Faces Faces { get; } = new Faces();
    public Edges Edges { get; } = new Edges();
    public Box RangeBox { get; set; } = new Box();
    /// <summary>
    /// Gives the same box as RangeBox in this stub, while Inventor computes a separate, tighter box
    /// from the exact geometry.
    /// </summary>
    public Box PreciseRangeBox => RangeBox;
    /// <summary>
    /// Always returns 0 in this stub, whatever the tolerance, unlike Inventor, which computes the
    /// body's volume from its solid geometry.
    /// </summary>
    public double Volume(double Tolerance = 0) => 0;
    public bool Visible { get; set; } = true;
}
public class SurfaceBodyProxy : SurfaceBody { public ComponentOccurrence ContainingOccurrence { get; internal set; } public SurfaceBody NativeObject { get; internal set; } }
public class Faces : HostCollection<Face> { internal Faces() { } internal Faces(IEnumerable<Face> f) : base(f) { } }
public class Edges : HostCollection<Edge> { internal Edges() { } internal Edges(IEnumerable<Edge> e) : base(e) { } }
public class Face
{
    public SurfaceBody Parent { get; internal set; }
    public object Geometry { get; set; } = new Plane();
    /// <summary>
    /// Every geometry that is not a Cylinder or Cone reports as a plane here, while Inventor also
    /// reports spheres, tori, spline surfaces and other surface types.
    /// </summary>
    public SurfaceTypeEnum SurfaceType => Geometry is Cylinder ? SurfaceTypeEnum.kCylinderSurface : Geometry is Cone ? SurfaceTypeEnum.kConeSurface : SurfaceTypeEnum.kPlaneSurface;
    public Edges Edges { get; } = new Edges();
    public HostCollection<EdgeLoop> EdgeLoops { get; } = new HostCollection<EdgeLoop>();
    Asset appearance; public Asset Appearance { get => appearance; set { appearance = value; AppearanceSourceType = AppearanceSourceTypeEnum.kOverrideAppearance; } }
    public AppearanceSourceTypeEnum AppearanceSourceType { get; set; } = AppearanceSourceTypeEnum.kBodyAppearance;
    /// <summary>
    /// Each call returns a fresh evaluator with zero area and an empty range box, not values
    /// computed from the face as in Inventor.
    /// </summary>
    public SurfaceEvaluator Evaluator => new SurfaceEvaluator();
    public Point PointOnFace { get; set; } = new Point();
    public ObjectCollection ThreadInfos { get; set; }
    public int TransientKey { get; set; }
    public PartFeature CreatedByFeature { get; set; }
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    public bool IsParamReversed { get; set; }
}
public class FaceProxy : Face
{
    public ComponentOccurrence ContainingOccurrence { get; internal set; }
    public Face NativeObject { get; internal set; }
    public new HostCollection<EdgeProxy> Edges => new HostCollection<EdgeProxy>(NativeObject?.Edges.Select(e => (EdgeProxy)Persistence.MakeProxy(e, ContainingOccurrence)) ?? Enumerable.Empty<EdgeProxy>());
}
public class SurfaceEvaluator { public Box RangeBox { get; set; } = new Box(); public double Area { get; set; } }
public class EdgeLoop { public Edges Edges { get; } = new Edges(); public bool IsOuterEdgeLoop { get; set; } = true; }
public class Edge
{
    public object Parent { get; internal set; }
    public object Geometry { get; set; } = new LineSegment();
    public CurveTypeEnum GeometryType => Geometry is Circle ? CurveTypeEnum.kCircleCurve : Geometry is Arc3d ? CurveTypeEnum.kCircularArcCurve : Geometry is LineSegment || Geometry is Line ? CurveTypeEnum.kLineSegmentCurve : CurveTypeEnum.kUnknownCurve;
    public CurveTypeEnum CurveType => GeometryType;
    /// <summary>
    /// Returns an evaluator that ignores this edge's geometry, unlike Inventor, whose evaluator
    /// works on the actual curve.
    /// </summary>
    public CurveEvaluator Evaluator => new CurveEvaluator();
    public Vertex StartVertex { get; set; } = new Vertex();
    public Vertex StopVertex { get; set; } = new Vertex();
    public int TransientKey { get; set; }
    public Faces Faces { get; } = new Faces();
    /// <summary>
    /// Holds only this edge, while Inventor returns the whole chain of edges that meet it
    /// tangentially.
    /// </summary>
    public Edges TangentiallyConnectedEdges => new Edges(new[] { this });
}
public class EdgeProxy : Edge
{
    public ComponentOccurrence ContainingOccurrence { get; internal set; }
    public Edge NativeObject { get; internal set; }
    /// <summary>
    /// Likewise holds only this proxy rather than the tangent chain Inventor would return.
    /// </summary>
    public new HostCollection<EdgeProxy> TangentiallyConnectedEdges => new HostCollection<EdgeProxy>(new[] { this });
}
public class Vertex { public Point Point { get; set; } = new Point(); }
public class CurveEvaluator
{
    /// <summary>
    /// The parameter range is fixed at 0 to 1 and length is just the parameter difference, so a
    /// parameter span of 0.2 to 0.7 gives length 0.5 for any curve; Inventor returns the curve's
    /// own parameter range and its true arc length.
    /// </summary>
    public void GetParamExtents(out double MinParam, out double MaxParam) { MinParam = 0; MaxParam = 1; }
    public void GetLengthAtParam(double FromParam, double ToParam, out double Length) => Length = Math.Abs(ToParam - FromParam);
}
public class Plane { public Point RootPoint { get; set; } = new Point(); public UnitVector Normal { get; set; } = new UnitVector(); }
public class Cylinder { public Point BasePoint { get; set; } = new Point(); public UnitVector AxisVector { get; set; } = new UnitVector(); public double Radius { get; set; } }
public class Cone { public Point BasePoint { get; set; } = new Point(); public UnitVector AxisVector { get; set; } = new UnitVector(); public double Radius { get; set; } public double HalfAngle { get; set; } }
public class Line
{
    public Point RootPoint { get; set; } = new Point();
    public UnitVector Direction { get; set; } = new UnitVector();
    public bool get_IsColinearTo(Line Line, double Tolerance = 1e-6) { var a = Direction.AsVector(); var b = Line.Direction.AsVector(); var d = RootPoint.VectorTo(Line.RootPoint); double Cross(Vector u, Vector v) => Math.Sqrt(Math.Pow(u.Y * v.Z - u.Z * v.Y, 2) + Math.Pow(u.Z * v.X - u.X * v.Z, 2) + Math.Pow(u.X * v.Y - u.Y * v.X, 2)); return Cross(a, b) < Tolerance && Cross(a, d) < Tolerance; }
}
public class LineSegment { public Point StartPoint { get; set; } = new Point(); public Point EndPoint { get; set; } = new Point(); public UnitVector Direction => StartPoint.VectorTo(EndPoint).AsUnitVector(); }
public class Circle { public Point Center { get; set; } = new Point(); public UnitVector Normal { get; set; } = new UnitVector(); public double Radius { get; set; } }
public class Arc3d { public Point Center { get; set; } = new Point(); public UnitVector Normal { get; set; } = new UnitVector(); public double Radius { get; set; } public double StartAngle { get; set; } public double SweepAngle { get; set; } }
public class Box
{
    public Point MinPoint { get; set; } = new Point();
    public Point MaxPoint { get; set; } = new Point();
    public Box Copy() => new Box { MinPoint = MinPoint.Copy(), MaxPoint = MaxPoint.Copy() };
    public bool IsDisjoint(Box Box) => Box.MinPoint.X > MaxPoint.X || Box.MaxPoint.X < MinPoint.X || Box.MinPoint.Y > MaxPoint.Y || Box.MaxPoint.Y < MinPoint.Y || Box.MinPoint.Z > MaxPoint.Z || Box.MaxPoint.Z < MinPoint.Z;
}
public class Box2d { public Point2d MinPoint { get; set; } = new Point2d(); public Point2d MaxPoint { get; set; } = new Point2d(); }
public class OrientedBox
{
    public Point CornerPoint { get; set; } = new Point();
    public Vector DirectionOne { get; set; } = new Vector();
    public Vector DirectionTwo { get; set; } = new Vector();
    public Vector DirectionThree { get; set; } = new Vector();
}
public class WorkPlane
{
    public string Name { get; set; }
    public object Definition { get; set; }
    public WorkPlaneDefinitionEnum DefinitionType { get; set; } = WorkPlaneDefinitionEnum.kFixedWorkPlane;
    public HealthStatusEnum HealthStatus { get; set; } = HealthStatusEnum.kUpToDateHealth;
    public bool Visible { get; set; } = true;
    public Plane Plane { get; set; } = new Plane();
    public bool AutoResize { get; set; }
    public object Parent { get; internal set; }
}
public class WorkPlaneProxy : WorkPlane { public ComponentOccurrence ContainingOccurrence { get; internal set; } public WorkPlane NativeObject { get; internal set; } }
public class WorkAxis
{
    public string Name { get; set; }
    public bool Visible { get; set; } = true;
    public Line Line { get; set; } = new Line();
    public bool AutoResize { get; set; }
    public object Parent { get; internal set; }
}
public class WorkAxisProxy : WorkAxis { public ComponentOccurrence ContainingOccurrence { get; internal set; } public WorkAxis NativeObject { get; internal set; } }
public class WorkPoint
{
    public string Name { get; set; }
    public bool Visible { get; set; } = true;
    public Point Point { get; set; } = new Point();
    public object Parent { get; internal set; }
}
public class WorkPointProxy : WorkPoint { public ComponentOccurrence ContainingOccurrence { get; internal set; } public WorkPoint NativeObject { get; internal set; } }
public class WorkPlanes : HostCollection<WorkPlane> { internal WorkPlanes() { foreach (var n in new[] { "YZ Plane", "XZ Plane", "XY Plane" }) List.Add(new WorkPlane { Name = n }); } public object Parent { get; internal set; } }
public class WorkAxes : HostCollection<WorkAxis> { internal WorkAxes() { foreach (var n in new[] { "X Axis", "Y Axis", "Z Axis" }) List.Add(new WorkAxis { Name = n }); } public object Parent { get; internal set; } }
public class WorkPoints : HostCollection<WorkPoint> { internal WorkPoints() { List.Add(new WorkPoint { Name = "Center Point" }); } public object Parent { get; internal set; } }
public class PlaneAndOffsetWorkPlaneDef { public object Plane { get; set; } public object Offset { get; set; } }
public class LinePlaneAndAngleWorkPlaneDef { public object Line { get; set; } public object Plane { get; set; } public object Angle { get; set; } }
public class NormalToCurveWorkPlaneDef { public object CurveEntity { get; set; } public object Point { get; set; } }
public class UserCoordinateSystem
{
    public string Name { get; set; }
    public WorkPlane XYPlane { get; set; } = new WorkPlane { Name = "XY Plane" };
    public WorkPlane XZPlane { get; set; } = new WorkPlane { Name = "XZ Plane" };
    public WorkPlane YZPlane { get; set; } = new WorkPlane { Name = "YZ Plane" };
    public Matrix Transformation { get; set; } = new Matrix();
}
public class UserCoordinateSystemProxy : UserCoordinateSystem { public ComponentOccurrence ContainingOccurrence { get; internal set; } public UserCoordinateSystem NativeObject { get; internal set; } }
public class UserCoordinateSystems : HostCollection<UserCoordinateSystem> { }
public class PlanarSketches : HostCollection<PlanarSketch>
{
    /// <summary>
    /// UseFaceEdges is ignored and no edges are projected into the new sketch, unlike Inventor when
    /// that flag is true; the planar entity is kept only as Parent.
    /// </summary>
    public PlanarSketch Add(object PlanarEntity, bool UseFaceEdges = false) { var s = new PlanarSketch { Name = "Sketch" + (List.Count + 1), Parent = PlanarEntity }; List.Add(s); return s; }
}
public class Sketch
{
    public Sketch() { SketchPoints = new SketchPoints(this); SketchLines = new SketchLines(this); SketchArcs = new SketchArcs(this); TextBoxes = new TextBoxes(this); SketchImages = new SketchImages(this); }
    public string Name { get; set; }
    public object Parent { get; internal set; }
    public bool Visible { get; set; } = true;
    public SketchPoints SketchPoints { get; }
    public SketchLines SketchLines { get; }
    public SketchArcs SketchArcs { get; }
    public HostCollection<SketchCircle> SketchCircles { get; } = new HostCollection<SketchCircle>();
    public TextBoxes TextBoxes { get; }
    public SketchImages SketchImages { get; }
    public AttributeSets AttributeSets { get; } = new AttributeSets();
    internal bool InEdit;
    internal Action Deleted;
    public void Edit() => InEdit = true;
    public void ExitEdit() => InEdit = false;
    public void Delete() => Deleted?.Invoke();
    internal void Remove(SketchEntity e) { SketchPoints.List.Remove(e as SketchPoint); SketchLines.List.Remove(e as SketchLine); SketchArcs.List.Remove(e as SketchArc); SketchCircles.List.Remove(e as SketchCircle); TextBoxes.List.Remove(e as TextBox); SketchImages.List.Remove(e as SketchImage); }
}
/// <summary>
/// Both conversions copy X and Y and drop or zero Z, ignoring the sketch plane, whereas Inventor
/// maps through the sketch's own plane and orientation.
/// </summary>
public class PlanarSketch : Sketch { public Point SketchToModelSpace(Point2d Point) => new Point { X = Point.X, Y = Point.Y }; public Point2d ModelToSketchSpace(Point Point) => new Point2d { X = Point.X, Y = Point.Y }; }
public class SketchEntity { public Sketch Parent { get; internal set; } public bool Visible { get; set; } = true; public void Delete() => Parent?.Remove(this); }
public class SketchPoint : SketchEntity
{
    public Point2d Geometry { get; set; } = new Point2d();
    public bool HoleCenter { get; set; }
    public bool InsertionPoint { get; set; }
    public void MoveTo(Point2d Point) => Geometry = Point.Copy();
}
public class SketchPointProxy : SketchPoint { public ComponentOccurrence ContainingOccurrence { get; internal set; } public SketchPoint NativeObject { get; internal set; } }
public class SketchLine : SketchEntity
{
    public SketchPoint StartSketchPoint { get; set; }
    public SketchPoint EndSketchPoint { get; set; }
    public double Length => StartSketchPoint.Geometry.DistanceTo(EndSketchPoint.Geometry);
    public LineTypeEnum LineType { get; set; } = LineTypeEnum.kDefaultLineType;
    public double LineWeight { get; set; }
    public bool SketchOnly { get; set; }
    public bool Construction { get; set; }
    public Box2d RangeBox => new Box2d { MinPoint = new Point2d { X = Math.Min(StartSketchPoint.Geometry.X, EndSketchPoint.Geometry.X), Y = Math.Min(StartSketchPoint.Geometry.Y, EndSketchPoint.Geometry.Y) }, MaxPoint = new Point2d { X = Math.Max(StartSketchPoint.Geometry.X, EndSketchPoint.Geometry.X), Y = Math.Max(StartSketchPoint.Geometry.Y, EndSketchPoint.Geometry.Y) } };
}
public class SketchArc : SketchEntity { public SketchPoint CenterSketchPoint { get; set; } public SketchPoint StartSketchPoint { get; set; } public SketchPoint EndSketchPoint { get; set; } public double Radius { get; set; } }
public class SketchCircle : SketchEntity { public SketchPoint CenterSketchPoint { get; set; } public double Radius { get; set; } }
public class SketchImage : SketchEntity
{
    public string Name { get; set; }
    public string FullFileName { get; set; }
    public Point2d Position { get; set; } = new Point2d();
    public double Width { get; set; } = 1;
    public double Height { get; set; } = 1;
    public double Rotation { get; set; }
}
public class TextBox : SketchEntity
{
    public Application Application => Application.Current;
    public string Text { get; set; } = "";
    public string FormattedText { get => formatted ?? Text; set => formatted = value; }
    string formatted;
    public Point2d Origin { get; set; } = new Point2d();
    public double Rotation { get; set; }
    public double Width { get; set; } = 1;
    public double Height { get; set; } = 0.35;
    public HorizontalTextAlignmentEnum HorizontalJustification { get; set; } = HorizontalTextAlignmentEnum.kAlignTextLeft;
    public VerticalTextAlignmentEnum VerticalJustification { get; set; } = VerticalTextAlignmentEnum.kAlignTextBottom;
    public TextStyle Style { get; set; }
    public Color Color { get; set; }
    public Box2d RangeBox => new Box2d { MinPoint = Origin.Copy(), MaxPoint = new Point2d { X = Origin.X + Width, Y = Origin.Y + Height } };
}
public class SketchEntities<T> : HostCollection<T> where T : SketchEntity
{
    internal readonly Sketch Sketch;
    internal SketchEntities(Sketch sketch) { Sketch = sketch; }
    internal T Put(T e) { e.Parent = Sketch; List.Add(e); return e; }
}
public class SketchPoints : SketchEntities<SketchPoint> { internal SketchPoints(Sketch s) : base(s) { } public SketchPoint Add(Point2d Point, bool HoleCenter = false) => Put(new SketchPoint { Geometry = Point.Copy(), HoleCenter = HoleCenter }); }
public class SketchLines : SketchEntities<SketchLine>
{
    internal SketchLines(Sketch s) : base(s) { }
    SketchPoint P(object o) => o as SketchPoint ?? Sketch.SketchPoints.Add((Point2d)o);
    public SketchLine AddByTwoPoints(object StartPoint, object EndPoint) => Put(new SketchLine { StartSketchPoint = P(StartPoint), EndSketchPoint = P(EndPoint) });
}
public class SketchArcs : SketchEntities<SketchArc>
{
    internal SketchArcs(Sketch s) : base(s) { }
    SketchPoint P(object o) => o as SketchPoint ?? Sketch.SketchPoints.Add((Point2d)o);
    /// <summary>
    /// CounterClockwise is ignored here, while Inventor uses it to choose which way the arc runs
    /// from start to end; the radius is the center-to-start distance.
    /// </summary>
    public SketchArc AddByCenterStartEndPoint(object CenterPoint, object StartPoint, object EndPoint, bool CounterClockwise = true) { var c = P(CenterPoint); var s = P(StartPoint); return Put(new SketchArc { CenterSketchPoint = c, StartSketchPoint = s, EndSketchPoint = P(EndPoint), Radius = c.Geometry.DistanceTo(s.Geometry) }); }
    /// <summary>
    /// The middle point is stored as the center and Radius stays 0 in this stub, whereas Inventor
    /// computes the center and radius of the arc through the three points.
    /// </summary>
    public SketchArc AddByThreePoints(object StartPoint, object PointOnArc, object EndPoint) => Put(new SketchArc { StartSketchPoint = P(StartPoint), CenterSketchPoint = P(PointOnArc), EndSketchPoint = P(EndPoint) });
}
public class TextBoxes : SketchEntities<TextBox>
{
    internal TextBoxes(Sketch s) : base(s) { }
    /// <summary>
    /// Width and height keep their defaults of 1 and 0.35 instead of being fitted to the text as
    /// Inventor does, and the formatted string is stored unparsed as plain Text.
    /// </summary>
    public TextBox AddFitted(Point2d Position, string FormattedText, object Style = null) => Put(new TextBox { Origin = Position.Copy(), Text = FormattedText, Style = Style as TextStyle });
    public TextBox AddByRectangle(Point2d Corner, Point2d OppositeCorner, string FormattedText, object Style = null) => Put(new TextBox { Origin = Corner.Copy(), Width = Math.Abs(OppositeCorner.X - Corner.X), Height = Math.Abs(OppositeCorner.Y - Corner.Y), Text = FormattedText, Style = Style as TextStyle });
}
public class SketchImages : SketchEntities<SketchImage>
{
    internal SketchImages(Sketch s) : base(s) { }
    /// <summary>
    /// LinkToFile is ignored and the image keeps a fixed 1 by 1 size, while Inventor links or
    /// embeds the file depending on that flag.
    /// </summary>
    public SketchImage Add(string FullFileName, Point2d Position, bool LinkToFile = false) => Put(new SketchImage { FullFileName = FullFileName, Name = System.IO.Path.GetFileName(FullFileName), Position = Position.Copy() });
}
}
