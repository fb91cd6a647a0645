// Stand-in for the CAD host's API: assembly component definitions, occurrences, constraints, joints, BOM.
namespace Inventor
{
public class ComponentDefinition { }
public class AssemblyComponentDefinition : ComponentDefinition { }
public class WeldmentComponentDefinition : AssemblyComponentDefinition { }
public class VirtualComponentDefinition : ComponentDefinition { }
public class ComponentOccurrence { }
public class ComponentOccurrenceProxy : ComponentOccurrence { }
public class ComponentOccurrencesEnumerator { }
public class AssemblyConstraint { }
public class AssemblyConstraints { }
public class AssemblyConstraintsEnumerator { }
public class MateConstraint : AssemblyConstraint { }
public class FlushConstraint : AssemblyConstraint { }
public class AngleConstraint : AssemblyConstraint { }
public class InsertConstraint : AssemblyConstraint { }
public class TangentConstraint : AssemblyConstraint { }
public class SymmetryConstraint : AssemblyConstraint { }
public class TransitionalConstraint : AssemblyConstraint { }
public class RotateRotateConstraint : AssemblyConstraint { }
public class RotateTranslateConstraint : AssemblyConstraint { }
public class TranslateTranslateConstraint : AssemblyConstraint { }
public class AssemblyJoint { }
public class AssemblyJointDefinition { }
public class AssemblyEvents { }
public class BOM { }
public class BOMView { }
public class BOMRow { }
public class BOMRowsEnumerator { }
public class ShrinkwrapDefinition { }
public class InterferenceResult { }
public class InterferenceResults { }
public class MassProperties { }
}
