// Stand-in for the CAD host's API: transient objects and transient geometry (NameValueMap, ObjectCollection,
// Color, Point, Point2d, Vector, Matrix ...), and the plain collection every host collection here is built on
// (indexed from 1 and by name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace Inventor
{
public class HostCollection<T> : IEnumerable<T>
{
    internal readonly List<T> List = new List<T>();
    internal HostCollection() { }
    internal HostCollection(IEnumerable<T> items) { List.AddRange(items); }
    public int Count => List.Count;
    [System.Runtime.CompilerServices.IndexerName("ItemAt")] public T this[object index] => get_Item(index);
    public virtual T get_Item(object index)
    {
        if (index is Enum) index = index.ToString();
        if (index is string s) return List.FirstOrDefault(x => Keys(x).Contains(s)) ?? throw new ArgumentException("No item named " + s);
        int i = Convert.ToInt32(index);
        if (i < 1 || i > List.Count) throw new ArgumentException("Index out of range: " + i);
        return List[i - 1];
    }
    public bool get_NameIsUsed(string name) => List.Any(x => Keys(x).Contains(name));
    public IndexedProperty<string, bool> NameIsUsed => new IndexedProperty<string, bool>(get_NameIsUsed);
    internal static IEnumerable<string> Keys(T x)
    {
        foreach (var n in new[] { "Name", "InternalName", "DisplayName", "FullFileName", "FullDocumentName", "ClientId" })
            if (x?.GetType().GetProperty(n)?.GetValue(x) is string v) yield return v;
    }
    internal T Add(T item) { List.Add(item); return item; }
    public IEnumerator<T> GetEnumerator() => List.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
}
public sealed class IndexedProperty<TKey, TValue>
{
    readonly Func<TKey, TValue> get;
    internal IndexedProperty(Func<TKey, TValue> get) { this.get = get; }
    public TValue this[TKey key] => get(key);
}
public class ObjectCollection : HostCollection<object>
{
    internal ObjectCollection() { }
    internal ObjectCollection(IEnumerable<object> items) : base(items) { }
    public new void Add(object item) => List.Add(item);
    public void Clear() => List.Clear();
    public bool Contains(object item) => List.Contains(item);
    public void Remove(int index) => List.RemoveAt(index - 1);
    public void RemoveByObject(object item) => List.Remove(item);
}
public class ObjectsEnumerator : HostCollection<object>
{
    internal ObjectsEnumerator(IEnumerable<object> items) : base(items) { }
}
public class NameValueMap : IEnumerable
{
    internal readonly List<KeyValuePair<string, object>> Items = new List<KeyValuePair<string, object>>();
    public int Count => Items.Count;
    public void Add(string name, object value) => Items.Add(new KeyValuePair<string, object>(name, value));
    public object get_Value(string name) => Items.FirstOrDefault(i => i.Key == name).Value;
    public void set_Value(string name, object value) { Remove(name); Add(name, value); }
    public IndexedProperty<string, object> Value => new IndexedProperty<string, object>(get_Value);
    public object get_Item(object index) => index is string s ? get_Value(s) : Items[Convert.ToInt32(index) - 1].Value;
    [System.Runtime.CompilerServices.IndexerName("ItemAt")] public object this[object index] => get_Item(index);
    public string get_Name(int index) => Items[index - 1].Key;
    public void Remove(object index) { if (index is string s) Items.RemoveAll(i => i.Key == s); else Items.RemoveAt(Convert.ToInt32(index) - 1); }
    public void Clear() => Items.Clear();
    public IEnumerator GetEnumerator() => Items.Select(i => i.Value).GetEnumerator();
}
public class TransientObjects
{
    public Color CreateColor(byte Red, byte Green, byte Blue, double Opacity = 1) => new Color { Red = Red, Green = Green, Blue = Blue, Opacity = Opacity };
    public NameValueMap CreateNameValueMap() => new NameValueMap();
    public ObjectCollection CreateObjectCollection(object ObjectsEnumerator = null) => new ObjectCollection(ObjectsEnumerator as IEnumerable<object> ?? Enumerable.Empty<object>());
    public DataMedium CreateDataMedium() => new DataMedium();
    public TranslationContext CreateTranslationContext() => new TranslationContext();
}
public class Color
{
    public byte Red { get; set; }
    public byte Green { get; set; }
    public byte Blue { get; set; }
    public double Opacity { get; set; } = 1;
    public ColorSourceTypeEnum ColorSourceType { get; set; } = ColorSourceTypeEnum.kOverrideColor;
    public void SetColor(byte Red, byte Green, byte Blue) { this.Red = Red; this.Green = Green; this.Blue = Blue; }
}
public class Point
{
    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }
    public Point Copy() => new Point { X = X, Y = Y, Z = Z };
    public double DistanceTo(Point p) => Math.Sqrt((p.X - X) * (p.X - X) + (p.Y - Y) * (p.Y - Y) + (p.Z - Z) * (p.Z - Z));
    public Vector VectorTo(Point p) => new Vector { X = p.X - X, Y = p.Y - Y, Z = p.Z - Z };
    public void TranslateBy(Vector v) { X += v.X; Y += v.Y; Z += v.Z; }
    /// <summary>
    /// Only the matrix's translation is added here, since this stub's Matrix stores nothing else;
    /// the host's TransformBy applies the full transformation, rotation included.
    /// </summary>
    public void TransformBy(Matrix m) { var t = m.Translation; X += t.X; Y += t.Y; Z += t.Z; }
}
public class Point2d
{
    public double X { get; set; }
    public double Y { get; set; }
    public Point2d Copy() => new Point2d { X = X, Y = Y };
    public double DistanceTo(Point2d p) => Math.Sqrt((p.X - X) * (p.X - X) + (p.Y - Y) * (p.Y - Y));
    public void TranslateBy(Vector2d v) { X += v.X; Y += v.Y; }
}
public class Vector2d
{
    public double X { get; set; }
    public double Y { get; set; }
}
public class Vector
{
    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }
    public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);
    public Vector Copy() => new Vector { X = X, Y = Y, Z = Z };
    public void AddVector(Vector v) { X += v.X; Y += v.Y; Z += v.Z; }
    public void ScaleBy(double f) { X *= f; Y *= f; Z *= f; }
    public void Normalize() { var l = Length; if (l > 0) ScaleBy(1 / l); }
    public UnitVector AsUnitVector() { var v = Copy(); v.Normalize(); return new UnitVector { X = v.X, Y = v.Y, Z = v.Z }; }
    public double DotProduct(Vector v) => X * v.X + Y * v.Y + Z * v.Z;
}
public class UnitVector
{
    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; } = 1;
    public Vector AsVector() => new Vector { X = X, Y = Y, Z = Z };
}
/// <summary>
/// Matrix holds only a translation vector in this stub, unlike the host's 4x4 matrix, so any
/// rotation or scale is lost.
/// </summary>
public class Matrix
{
    public Vector Translation { get; set; } = new Vector();
    public Matrix Copy() => new Matrix { Translation = Translation.Copy() };
    /// <summary>
    /// ResetRotation is ignored here; with no rotation stored, only the translation is replaced, as
    /// a copy of v.
    /// </summary>
    public void SetTranslation(Vector v, bool ResetRotation = false) => Translation = v.Copy();
    public void SetToIdentity() => Translation = new Vector();
}
public class TransientGeometry
{
    public Point CreatePoint(double XCoord = 0, double YCoord = 0, double ZCoord = 0) => new Point { X = XCoord, Y = YCoord, Z = ZCoord };
    public Point2d CreatePoint2d(double XCoord = 0, double YCoord = 0) => new Point2d { X = XCoord, Y = YCoord };
    public Vector CreateVector(double XCoord = 0, double YCoord = 0, double ZCoord = 0) => new Vector { X = XCoord, Y = YCoord, Z = ZCoord };
    public Vector2d CreateVector2d(double XCoord = 0, double YCoord = 0) => new Vector2d { X = XCoord, Y = YCoord };
    public UnitVector CreateUnitVector(double XCoord = 0, double YCoord = 0, double ZCoord = 1) => new Vector { X = XCoord, Y = YCoord, Z = ZCoord }.AsUnitVector();
    public Matrix CreateMatrix() => new Matrix();
    public Line CreateLine(Point RootPoint, Vector Direction) => new Line { RootPoint = RootPoint, Direction = Direction.AsUnitVector() };
}
public class HighlightSet
{
    internal readonly List<object> Items = new List<object>();
    public Color Color { get; set; }
    public int Count => Items.Count;
    public void AddItem(object Item) => Items.Add(Item);
    public void Clear() => Items.Clear();
    public void Delete() => Items.Clear();
    public void Remove(object Item) => Items.Remove(Item);
}
public class SelectSet : HostCollection<object>
{
    public void Clear() => List.Clear();
    public void Select(object Entity) { if (!List.Contains(Entity)) List.Add(Entity); }
    public void SelectMultiple(ObjectCollection Entities) { foreach (var e in Entities) Select(e); }
    public void Remove(object Entity) => List.Remove(Entity);
}
}
