// Stand-in for the CAD host's API: documents (part, assembly, drawing), their property sets, parameters, attributes, model states and assets.
namespace Inventor
{
public class _Document { }
public class Document : _Document { }
public class PartDocument : Document { }
public class _AssemblyDocument : Document { }
public class AssemblyDocument : _AssemblyDocument { }
public class DrawingDocument : Document { }
public class DocumentEvents { }
public class DocumentDescriptor { }
public class File { }
public class FileDescriptor { }
public class ReferencedFileDescriptor { }
public class PropertySets { }
public class PropertySet { }
public class Property { }
public class Properties { }
public class Parameters { }
public class Parameter { }
public class ModelParameter : Parameter { }
public class ParameterTable { }
public class ParameterTables { }
public class AttributeSets { }
public class AttributeSet { }
public class Attribute { }
public class ModelState { }
public class ModelStates { }
public class ModelStateEvents { }
public class ModelingEvents { }
public class RepresentationsManager { }
public class Asset { }
public class MaterialAsset : Asset { }
public class AssetLibrary { }
public class AssetsEnumerator { }
public class Material { }
public class RenderStyle { }
public class RenderStyles { }
public class LightingStyle { }
public class LightingStyles { }
public class HighlightSet { }
public class SelectSet { }
public class ObjectsEnumerator { }
}
