using Inventor;

namespace CommonTools
{
    public static class ModelStatesTools
    {
        /// <summary>True when a part or assembly has model states besides its primary one.</summary>
        public static bool HasModellStates(Document doc)
        {
            if (doc is PartDocument part) return part.ComponentDefinition.ModelStates.Count > 1;
            if (doc is AssemblyDocument asm) return asm.ComponentDefinition.ModelStates.Count > 1;
            return false;
        }
    }
}
