// Stand-in for the CAD host's API: transient objects and transient geometry: NameValueMap, ObjectCollection, Color, Point, Vector, Matrix.
namespace Inventor
{
public class TransientGeometry { }
public class NameValueMap { }
public class ObjectCollection { }
public class Color { }
public class Point { }
public class Point2d { }
public class Vector { }
public class UnitVector { }
public class Matrix { }
}
