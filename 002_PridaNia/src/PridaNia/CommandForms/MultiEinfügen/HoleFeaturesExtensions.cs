/*
 * Gathers every hole feature into a new transient ObjectCollection built through the owning
 * Inventor application.
 */
using Inventor;

namespace PridaNia.CommandForms.MultiEinfügen
{
    public static class HoleFeaturesExtensions
    {
        public static ObjectCollection ToObjectCollection(this HoleFeatures holeFeatures)
        {
            var col = ((Inventor.Application)holeFeatures.Application).TransientObjects.CreateObjectCollection();

            // With no hole features, the empty collection is returned.
            foreach (object obj in holeFeatures)
            {
                col.Add(obj);
            }

            return col;
        }
    }
}
