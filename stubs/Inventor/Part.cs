// Stand-in for the CAD host's API: part component definitions, features, bodies, faces, edges, work features, sketches, plain geometry.
namespace Inventor
{
public class PartComponentDefinition : ComponentDefinition { }
public class SheetMetalComponentDefinition : PartComponentDefinition { }
public class FlatPattern { }
public class FlatBendResult { }
public class PartFeature { }
public class PartFeatures { }
public class HoleFeature : PartFeature { }
public class HoleFeatureProxy : HoleFeature { }
public class HoleFeatures { }
public class HoleTapInfo { }
public class TaperedThreadInfo { }
public class ThreadFeature : PartFeature { }
public class FilletFeature : PartFeature { }
public class ChamferFeature : PartFeature { }
public class RectangularPatternFeature : PartFeature { }
public class RectangularPatternFeatures { }
public class CircularPatternFeature : PartFeature { }
public class CircularPatternFeatures { }
public class MirrorFeature : PartFeature { }
public class MirrorFeatures { }
public class EmbossFeature : PartFeature { }
public class PunchToolFeature : PartFeature { }
public class SketchDrivenPatternFeature : PartFeature { }
public class FeaturePatternElement { }
public class FeatureDimension { }
public class FeatureDimensions { }
public class Features { }
public class PlaneAndOffsetWorkPlaneDef { }
public class LinePlaneAndAngleWorkPlaneDef { }
public class NormalToCurveWorkPlaneDef { }
public class DistanceExtent { }
public class ToExtent { }
public class ThroughAllExtent { }
public class SketchHolePlacementDefinition { }
public class Tolerance { }
public class SurfaceBody { }
public class SurfaceBodyProxy : SurfaceBody { }
public class Face { }
public class FaceProxy : Face { }
public class Faces { }
public class Edge { }
public class EdgeProxy : Edge { }
public class EdgeLoop { }
public class WorkPoint { }
public class WorkPointProxy : WorkPoint { }
public class WorkPoints { }
public class WorkPlane { }
public class WorkPlaneProxy : WorkPlane { }
public class WorkPlanes { }
public class WorkAxis { }
public class WorkAxisProxy : WorkAxis { }
public class WorkAxes { }
public class UserCoordinateSystem { }
public class UserCoordinateSystemProxy : UserCoordinateSystem { }
public class UserCoordinateSystems { }
public class Sketch { }
public class PlanarSketch : Sketch { }
public class SketchPoint { }
public class SketchPointProxy : SketchPoint { }
public class SketchLine { }
public class SketchImage { }
public class Plane { }
public class Cylinder { }
public class Cone { }
public class Line { }
public class LineSegment { }
public class Circle { }
public class Arc3d { }
public class CurveEvaluator { }
public class Box { }
public class Box2d { }
public class OrientedBox { }
}
