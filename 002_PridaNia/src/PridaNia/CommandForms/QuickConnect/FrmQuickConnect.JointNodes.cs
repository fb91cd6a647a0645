/*
 * Builds tree nodes for the assembly joints and constraints that link parts chosen in the form.
 * AddJointNodes walks every joint of the assembly in assemblyDocument, keeps those with acceptable
 * health, two loaded unsuppressed occurrences, and an occurrence pair matching the occurrences
 * stored in the Tag of firstTreeView and definitionTree. AddJointNode turns each kept joint into a
 * labelled node. AddWorkFeatureConstraintNodes filters constraints the same way, matching a work
 * plane, axis or point and its occurrence, and passes each match to AddConstraintNode.
 */
using Inventor;
using CommonTools;
using System.Diagnostics.Metrics;
using System.Windows.Forms;
using DrawingColor = System.Drawing.Color;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : Syncfusion.WinForms.Controls.SfForm
    {
        private void AddJointNodes(TreeNode nodeSonstiges)
        {
            foreach (AssemblyJoint assemblyJoint in assemblyDocument.ComponentDefinition.Joints)
            {
                // Only up-to-date, redundant and newly added joints pass; a null health status
                // also passes.
                if (assemblyJoint?.HealthStatus is null or HealthStatusEnum.kUpToDateHealth or HealthStatusEnum.kRedundantHealth or HealthStatusEnum.kNewlyAddedHealth)
                {
                    if (assemblyJoint.OccurrenceOne != null && assemblyJoint.OccurrenceTwo is not null)
                    {
                        if (!(assemblyJoint.OccurrenceOne.Suppressed || assemblyJoint.OccurrenceTwo.Suppressed))
                        {
                            if (assemblyJoint.OccurrenceOne.ReferencedFileDescriptor.DocumentFound == true && assemblyJoint.OccurrenceTwo.ReferencedFileDescriptor.DocumentFound == true)
                            {
                                // If either tree's Tag holds no ComponentOccurrence, no joint node
                                // is added.
                                if (firstTreeView.Tag is ComponentOccurrence occPone && definitionTree.Tag is ComponentOccurrence occPtwo)
                                {
                                    // Occurrences are compared by Name in both orders, so a joint
                                    // from A to B and one from B to A both match the selected
                                    // pair.
                                    if ((assemblyJoint.OccurrenceOne.Name == occPone.Name && assemblyJoint.OccurrenceTwo.Name == occPtwo.Name) || (assemblyJoint.OccurrenceTwo.Name == occPone.Name && assemblyJoint.OccurrenceOne.Name == occPtwo.Name))
                                    {
                                        AddJointNode(assemblyJoint, nodeSonstiges);
                                    }

                                }
                            }

                        }
                    }
                }
            }
        }

        private void AddJointNode(AssemblyJoint assemblyJoint, TreeNode parentNode)
        {
            // The label is the translated joint word in brackets followed by the joint name.
            string text = "[" + IT2023Translate.Translator.Translate("GLOBAL.joint", 12017, "", "") + "] " + assemblyJoint.Name;

            // If Gap is not a Parameter, the label gets no gap suffix; an expression of "5" adds "
            // - 5mm".
            Inventor.Parameter gap = assemblyJoint.Definition.Gap as Inventor.Parameter;
            if (gap is not null)
            {
                text += " - " + gap.Expression + "mm";
            }


            // The joint name is the node key, and image index 8 serves as both the normal and the
            // selected image.
            TreeNode tr_Node = parentNode.Nodes.Add(assemblyJoint.Name, text, 8, 8);

            if (!assemblyJoint.Suppressed)
            {
                tr_Node.SelectedImageIndex = tr_Node.ImageIndex;
                if (assemblyJoint.Suppressed == false)
                { tr_Node.ForeColor = DrawingColor.DarkBlue; }
            }
            else
            {
                // Suppressed joints are drawn grey and struck through; the font comes from
                // tr_Node.TreeView, so parentNode must already belong to a TreeView.
                tr_Node.ForeColor = DrawingColor.DarkGray;
                tr_Node.NodeFont = new System.Drawing.Font(tr_Node.TreeView.Font, System.Drawing.FontStyle.Strikeout);
            }
            // The Tag keeps the joint so later handlers can reach it from the node.
            tr_Node.Tag = assemblyJoint;

        }

        private void AddWorkFeatureConstraintNodes(TreeNode nodeWorkFeature, ComponentOccurrenceProxy occP, dynamic workFeature)
        {
            // Any workFeature that is not a work plane, axis or point makes this method throw
            // before any constraint is read.
            if (!(workFeature is Inventor.WorkPlane) && !(workFeature is Inventor.WorkAxis) && !(workFeature is Inventor.WorkPoint))
            {
                throw new Exception("Error: Matching Failed, Null");
            }

            foreach (AssemblyConstraint constraint in assemblyDocument.ComponentDefinition.Constraints)
            {
                // Unlike joints, constraints with inconsistent health are also accepted.
                if (constraint?.HealthStatus is null or HealthStatusEnum.kUpToDateHealth or HealthStatusEnum.kRedundantHealth or HealthStatusEnum.kNewlyAddedHealth or HealthStatusEnum.kInconsistentHealth)
                {
                    // An exception while reading one constraint skips only that constraint; the
                    // loop goes on.
                    try
                    {
                        if (constraint.OccurrenceOne != null && constraint.OccurrenceTwo is not null)
                        {
                            if (!(constraint.OccurrenceOne.Suppressed || constraint.OccurrenceTwo.Suppressed))
                            {
                                if (constraint.OccurrenceOne.ReferencedFileDescriptor.DocumentFound == true && constraint.OccurrenceTwo.ReferencedFileDescriptor.DocumentFound == true)
                                {
                                    // Side one matches when its entity is a work feature with the
                                    // same name and its affected occurrence has occP's name.
                                    var ComparrissonOne = (constraint.EntityOne is Inventor.WorkPlane || constraint.EntityOne is Inventor.WorkAxis || constraint.EntityOne is Inventor.WorkPoint) && ((dynamic)constraint.EntityOne).Name == workFeature.Name;

                                    if (ComparrissonOne && constraint.AffectedOccurrenceOne.Name == occP.Name)
                                    {
                                        AddConstraintNode(constraint, nodeWorkFeature);
                                    }
                                    else
                                    {
                                        // Side two is checked only when side one fails, so a
                                        // constraint is added at most once.
                                        var ComparrissonTwo = (constraint.EntityTwo is Inventor.WorkPlane || constraint.EntityTwo is Inventor.WorkAxis || constraint.EntityTwo is Inventor.WorkPoint) && ((dynamic)constraint.EntityTwo).Name == workFeature.Name;

                                        if (ComparrissonTwo && constraint.AffectedOccurrenceTwo.Name == occP.Name)
                                        {
                                            AddConstraintNode(constraint, nodeWorkFeature);
                                        }
                                    }

                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }
    }
}
