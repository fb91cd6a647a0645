using System.Linq;
using Inventor;
using IT2023Translate;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen
    {
        /// <summary>
        /// Inserts a copy of the selected component at every edge in edgeProxies and holds it
        /// there by an insert constraint between the copy's reference edge and the target edge.
        /// </summary>
        private void InsertAllWithInsertConstraints(bool axesOpposed, double offsetCM)
        {
            foreach (EdgeProxy zielKante in edgeProxies.ToList())
            {
                newOccurrenceCount = 0;
                InsertComponentOccurrence(out ComponentOccurrence newOcc);
                if (newOccurrenceCount < 1) return;
                try
                {
                    Edge kopierteKante = FindEdgeInOccurrence(newOcc, pickedEdge.NativeObject.TransientKey);
                    newOcc.CreateGeometryProxy(kopierteKante, out object obj);
                    InsertConstraint insertConstraint = ActiveEditAsmCompDef.Constraints.AddInsertConstraint((EdgeProxy)obj, zielKante, axesOpposed, offsetCM);
                    insertStep += 1;
                    insertConstraints.Add(insertConstraint);
                    if (appendNameCheck.Checked)
                        AssignUniqueName(insertConstraint, StringTable.hvk(104574) + "- " + jointNameSuffix);
                    else
                        AssignUniqueName(insertConstraint, StringTable.hvk(104574));
                    SelectPlacedOccurrences(newOccurrenceCount);
                }
                catch
                {
                    // A copy that cannot be constrained is removed again, like in AddJointToEdge.
                    applyButton3.PerformClick();
                    return;
                }
            }
        }

        /// <summary>
        /// Inserts a copy of the selected component at every edge in edgeProxies, each held by a
        /// rotational joint (AddJointToEdge).
        /// </summary>
        private void InsertAllWithJoints(bool flipOriginDirection, double offsetCM)
        {
            foreach (EdgeProxy zielKante in edgeProxies.ToList())
            {
                AddJointToEdge(zielKante, flipOriginDirection, offsetCM, InsertMode.Default);
                if (newOccurrenceCount < 1) return;
            }
        }

        /// <summary>Hole pattern with insert constraints: the same placement as InsertAllWithInsertConstraints.</summary>
        private void UpdateCPs(bool axesOpposed, double offsetCM) => InsertAllWithInsertConstraints(axesOpposed, offsetCM);

        /// <summary>Hole pattern with joints: the same placement as InsertAllWithJoints.</summary>
        private void InsertCPs(bool flipOriginDirection, double offsetCM) => InsertAllWithJoints(flipOriginDirection, offsetCM);
    }
}
