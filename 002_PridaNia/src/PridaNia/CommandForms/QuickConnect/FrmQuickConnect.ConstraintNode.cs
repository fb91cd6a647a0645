/*
 * Adds a tree node for an Inventor assembly constraint under a given parent, but only when the
 * constraint joins the two items shown in firstTreeView and definitionTree, as read from their Tag
 * values. A tag that is an AssemblyComponentDefinition stands for the assembly itself. Any other
 * tag is read through dynamic for a Name, which is compared with the constraint's occurrence
 * names. A matching constraint is labelled with its name and, where it is not near zero, its
 * offset expression, then styled by suppression and health. Any exception is swallowed, so the
 * constraint is simply left out.
 */
using System;
using System.Windows.Forms;
using Inventor;
using Syncfusion.WinForms.Controls;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : SfForm
    {
        private void AddConstraintNode(AssemblyConstraint assemblyConstraint, TreeNode parentNode)
        {
            // A null constraint, or one whose health is not one of these four states, adds
            // nothing.
            if (assemblyConstraint is null || assemblyConstraint.HealthStatus != HealthStatusEnum.kUpToDateHealth
                                           && assemblyConstraint.HealthStatus != HealthStatusEnum.kCannotComputeHealth
                                           && assemblyConstraint.HealthStatus != HealthStatusEnum.kDriverLostHealth
                                           && assemblyConstraint.HealthStatus != HealthStatusEnum.kInErrorHealth)
                return;
            try
            {
                object firstTag = firstTreeView.Tag;
                object secondTag = definitionTree.Tag;
                string firstName = string.Empty;
                string secondName = string.Empty;
                // The non-definition tag must expose a Name at runtime; if it does not, the outer
                // catch skips this constraint.
                if (firstTag is not AssemblyComponentDefinition)
                {
                    firstName = (string)((dynamic)firstTag).Name;
                }

                if (secondTag is not AssemblyComponentDefinition)
                {
                    secondName = (string)((dynamic)secondTag).Name;
                }

                ComponentOccurrence firstOccurrence = assemblyConstraint.OccurrenceOne;
                ComponentOccurrence secondOccurrence = assemblyConstraint.OccurrenceTwo;

                var isRelated = false;

                if (firstTag is AssemblyComponentDefinition)
                {
                    // One entity must lie in the definition itself (no occurrence), and the other
                    // tree's name must match either occurrence of the constraint.
                    if ((firstOccurrence == null || secondOccurrence == null)
                        && (firstOccurrence != null && secondName == firstOccurrence.Name
                            || secondOccurrence != null && secondName == secondOccurrence.Name))
                    {
                        isRelated = true;
                    }
                }
                else if (secondTag is AssemblyComponentDefinition)
                {
                    if ((firstOccurrence == null || secondOccurrence == null)
                        && (firstOccurrence != null && firstName == firstOccurrence.Name
                            || secondOccurrence != null && firstName == secondOccurrence.Name))
                    {
                        isRelated = true;
                    }
                }
                else if (firstOccurrence != null && firstOccurrence.Name == firstName
                                                 && secondOccurrence != null && secondOccurrence.Name == secondName
                         || firstOccurrence != null && firstOccurrence.Name == secondName
                                                    && secondOccurrence != null && secondOccurrence.Name == firstName)
                {
                    isRelated = true;
                }

                if (isRelated)
                {
                    var offsetText = string.Empty;
                    try
                    {
                        // Offset is reached through dynamic because not every constraint kind has
                        // one; a missing member throws into the empty catch and leaves offsetText
                        // empty. Magnitudes up to 0.00099 are treated as no offset.
                        if (Math.Abs(((dynamic)assemblyConstraint).Offset.Value) > 0.00099)
                        {
                            offsetText = (string)((dynamic)assemblyConstraint).Offset.Expression;
                        }
                    }
                    catch
                    {
                    }

                    var nodeText = assemblyConstraint.Name;
                    if (offsetText.Length > 0)
                    {
                        // For example, name "Mate:1" with expression "5 mm" gives "Mate:1 (5 mm)".
                        nodeText += $@" ({offsetText})";
                    }

                    // Text doubles as the node key, and image 6 is the default icon for both the
                    // normal and selected states.
                    var constraintNode = parentNode.Nodes.Add(nodeText, nodeText, 6, 6);
                    // Suppression wins over health, so a suppressed constraint keeps image 6
                    // whatever its status.
                    if (assemblyConstraint.Suppressed)
                    {
                        constraintNode.ForeColor = Color.DarkGray;
                        constraintNode.NodeFont = new Font(constraintNode.TreeView.Font, FontStyle.Strikeout);
                    }
                    else if (assemblyConstraint.HealthStatus == HealthStatusEnum.kCannotComputeHealth)
                    {
                        constraintNode.ImageIndex = 5;
                    }
                    else if (assemblyConstraint.HealthStatus != HealthStatusEnum.kUpToDateHealth)
                    {
                        // Only driver-lost and in-error can reach here, given the filter at the
                        // top.
                        constraintNode.ImageIndex = 7;
                    }

                    // Add set the selected image to 6, so it is resynced in case ImageIndex was
                    // changed above.
                    constraintNode.SelectedImageIndex = constraintNode.ImageIndex;
                    constraintNode.Tag = assemblyConstraint;
                }
            }
            catch
            {
            }
        }

    }
}
