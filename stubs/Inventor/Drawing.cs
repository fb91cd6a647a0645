// Stand-in for the CAD host's API: drawing sheets, views, title blocks, borders, dimensions, notes, symbols, styles, layers.
namespace Inventor
{
public class DrawingView { }
public class Sheet { }
public class Sheets { }
public class DrawingSketch : Sketch { }
public class TitleBlock { }
public class TitleBlockDefinition { }
public class Border { }
public class BorderDefinition { }
public class SketchedSymbol { }
public class SketchedSymbolDefinition { }
public class DrawingDimension { }
public class LinearGeneralDimension : DrawingDimension { }
public class AngularGeneralDimension : DrawingDimension { }
public class OrdinateDimension : DrawingDimension { }
public class OrdinateDimensionSet { }
public class BaselineDimensionSet { }
public class DrawingCurve { }
public class DrawingCurveSegment { }
public class DrawingCurvesEnumerator { }
public class GeneralNote { }
public class GeneralNotes { }
public class TextBox { }
public class TextBoxes { }
public class TextStyle { }
public class TextStylesEnumerator { }
public class Layer { }
public class DrawingStylesManager { }
public class ObjectDefaultsStyle { }
public class SurfaceTextureStyle { }
public class SurfaceTextureSymbol { }
public class SurfaceTextureSymbols { }
public class GeometryIntent { }
}
