/*
 * Rebuilds the form's two constraint trees: the left one for the occurrence in firstTreeView.Tag
 * and the right one for the occurrence in definitionTree.Tag. For each side, BuildOccurrenceTree
 * fills the tree and returns the side's work geometry and user coordinate systems, which are then
 * added as nodes under the root. Assembly constraints whose health status passes the filter are
 * hung under the coordinate-system node whose plane they use. Passing constraints not found deeper
 * in that tree go into an extra attached-constraints node together with joints. The extra node is
 * added only when it has children.
 */
using Inventor;
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : SfForm
    {
        /// <summary>
        /// Skips the rebuild while isSyncing is set; otherwise both trees are rebuilt in full, left
        /// then right.
        /// </summary>
        private void RefreshConstraintTrees()
        {
            if (isSyncing)
            {
                return;
            }
            // Each tag may hold a proxy or a native occurrence. A proxy is unwrapped to its
            // NativeObject, and any other value leaves that side's occurrence null.
            object a = firstTreeView.Tag;
            object b = definitionTree.Tag;
            ComponentOccurrence componentOccurrence = null;
            if (a is ComponentOccurrenceProxy)
            {
                componentOccurrence = (a as ComponentOccurrenceProxy).NativeObject;
            }
            else
            {
                ComponentOccurrence componentOccurrence2 = a as ComponentOccurrence;
                if (componentOccurrence2 != null)
                {
                    componentOccurrence = componentOccurrence2;
                }
            }
            ComponentOccurrence componentOccurrence3 = null;
            if (b is ComponentOccurrenceProxy)
            {
                componentOccurrence3 = (b as ComponentOccurrenceProxy).NativeObject;
            }
            else
            {
                ComponentOccurrence componentOccurrence4 = b as ComponentOccurrence;
                if (componentOccurrence4 != null)
                {
                    componentOccurrence3 = componentOccurrence4;
                }
                else if (componentOccurrence.Constraints.Count == 1 && componentOccurrence.Constraints[1] is InsertConstraint insertConstraint)
                {
                    // When the right tag holds no occurrence and the left occurrence has exactly
                    // one constraint, an insert constraint (Inventor collections index from 1),
                    // the right side takes the partner occurrence. For example, if the left
                    // occurrence is OccurrenceTwo, then OccurrenceOne is chosen.
                    componentOccurrence3 = ((insertConstraint.OccurrenceOne != componentOccurrence) ? insertConstraint.OccurrenceOne : insertConstraint.OccurrenceTwo);
                    // The inferred partner is stored in the tag, so later refreshes take the
                    // direct branch above.
                    definitionTree.Tag = componentOccurrence3;
                }
            }
            // The cancel button's tag can carry a string array for AddFilteredWorkGeometryNodes;
            // without it an empty array is passed.
            string[] array = Array.Empty<string>();
            if (cancelButton.Tag is string[] value)
            {
                array = value;
            }
            // BuildOccurrenceTree must run first: its outputs feed the next three calls, and they
            // all add under Nodes[0].
            BuildOccurrenceTree(firstTreeView, firstLabel, leftPinCheckBox, componentOccurrence, out var workPlanes, out var workAxes, out var workPoints, out var userCoordinateSystems);
            AddWorkGeometryNodes(firstTreeView.Nodes[0], workPlanes, workAxes, workPoints);
            AddFilteredWorkGeometryNodes(firstTreeView.Nodes[0], workPlanes, workAxes, workPoints, array);
            AddCoordinateSystemNodes(firstTreeView.Nodes[0], componentOccurrence, userCoordinateSystems);
            // Places constraints whose entity on the left occurrence is a plane of one of its user
            // coordinate systems.
            foreach (AssemblyConstraint item3 in assemblyDocument.ComponentDefinition.Constraints)
            {
                if (item3 != null)
                {
                    // Only constraints whose HealthStatus equals one of these four values go on;
                    // all others are skipped. A null entry bypasses this check.
                    if ((int)item3.HealthStatus != 11778 && (int)item3.HealthStatus != 11787 && (int)item3.HealthStatus != 11784 && (int)item3.HealthStatus != 11786)
                    {
                        continue;
                    }
                }
                // Any exception while reading a constraint is swallowed, so that constraint is
                // simply not placed here.
                try
                {
                    object obj = null;
                    // Takes the entity on the left occurrence's side. OccurrenceOne is tested
                    // first, so a constraint with the occurrence on both sides uses EntityOne.
                    if (item3.AffectedOccurrenceOne == componentOccurrence)
                    {
                        obj = item3.EntityOne;
                    }
                    else if (item3.AffectedOccurrenceTwo == componentOccurrence)
                    {
                        obj = item3.EntityTwo;
                    }
                    // A work plane matches a coordinate system when its name equals that system's
                    // XY, XZ or YZ plane name. The constraint goes under the first root child
                    // whose text is that system's name.
                    if (obj is WorkPlane { Name: var text })
                    {
                        foreach (UserCoordinateSystem item4 in userCoordinateSystems)
                        {
                            if (!(text == item4.XYPlane.Name) && !(text == item4.XZPlane.Name) && !(text == item4.YZPlane.Name))
                            {
                                continue;
                            }
                            foreach (TreeNode item5 in firstTreeView.Nodes[0].Nodes)
                            {
                                if (item5.Text == item4.Name)
                                {
                                    AddConstraintNode(item3, item5);
                                    break;
                                }
                            }
                            // Stops after the first matching coordinate system, even when no node
                            // carried its name.
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
            // Node for constraints not already placed in the left tree, using image index 3 for
            // both states.
            TreeNode treeNode = new TreeNode(IT2023Translate.Translator.Translate("QuickConnect_AttachedConstraintsLabel", 12011, "", ""), 3, 3);
            foreach (AssemblyConstraint item6 in assemblyDocument.ComponentDefinition.Constraints)
            {
                if (item6 != null)
                {
                    if ((int)item6.HealthStatus != 11778 && (int)item6.HealthStatus != 11787 && (int)item6.HealthStatus != 11784 && (int)item6.HealthStatus != 11786)
                    {
                        continue;
                    }
                }
                // Looks for a node whose text is the constraint's name, two and three levels below
                // the root (children and grandchildren of each root child). Only constraints not
                // found there go into the attached node.
                bool flag = false;
                foreach (TreeNode node2 in firstTreeView.Nodes[0].Nodes)
                {
                    foreach (TreeNode node3 in node2.Nodes)
                    {
                        if (node3.Text == item6.Name)
                        {
                            flag = true;
                            break;
                        }
                        foreach (TreeNode node4 in node3.Nodes)
                        {
                            if (node4.Text == item6.Name)
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (flag)
                        {
                            break;
                        }
                    }
                    if (flag)
                    {
                        break;
                    }
                }
                if (!flag)
                {
                    AddConstraintNode(item6, treeNode);
                }
            }
            // Joints share the attached node. The node is added to the tree only if it ended up
            // with children, so an empty group never shows.
            AddJointNodes(treeNode);
            if (treeNode.Nodes.Count > 0)
            {
                firstTreeView.Nodes[0].Nodes.Add(treeNode);
            }
            // Repeats every left-side step for the right occurrence in definitionTree, using the
            // same string-array filter.
            BuildOccurrenceTree(definitionTree, rightTitleLabel, pinCheckBox, componentOccurrence3, out var workPlanes2, out var workAxes2, out var workPoints2, out var userCoordinateSystems2);
            AddWorkGeometryNodes(definitionTree.Nodes[0], workPlanes2, workAxes2, workPoints2);
            AddFilteredWorkGeometryNodes(definitionTree.Nodes[0], workPlanes2, workAxes2, workPoints2, array);
            AddCoordinateSystemNodes(definitionTree.Nodes[0], componentOccurrence3, userCoordinateSystems2);
            // Same plane-to-coordinate-system placement as on the left, matched against the right
            // occurrence's entities.
            foreach (AssemblyConstraint item8 in assemblyDocument.ComponentDefinition.Constraints)
            {
                if (item8 != null)
                {
                    // Same four-value health filter as in the other passes.
                    if ((int)item8.HealthStatus != 11778 && (int)item8.HealthStatus != 11787 && (int)item8.HealthStatus != 11784 && (int)item8.HealthStatus != 11786)
                    {
                        continue;
                    }
                }
                try
                {
                    object obj2 = null;
                    if (item8.AffectedOccurrenceOne == componentOccurrence3)
                    {
                        obj2 = item8.EntityOne;
                    }
                    else if (item8.AffectedOccurrenceTwo == componentOccurrence3)
                    {
                        obj2 = item8.EntityTwo;
                    }
                    if (obj2 is WorkPlane { Name: var text2 })
                    {
                        foreach (UserCoordinateSystem item9 in userCoordinateSystems2)
                        {
                            if (!(text2 == item9.XYPlane.Name) && !(text2 == item9.XZPlane.Name) && !(text2 == item9.YZPlane.Name))
                            {
                                continue;
                            }
                            foreach (TreeNode item10 in definitionTree.Nodes[0].Nodes)
                            {
                                if (item10.Text == item9.Name)
                                {
                                    AddConstraintNode(item8, item10);
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
            // A fresh node is needed because the previous one may already belong to the left tree.
            treeNode = new TreeNode(IT2023Translate.Translator.Translate("QuickConnect_AttachedConstraintsLabel", 12011, "", ""), 3, 3);
            foreach (AssemblyConstraint item11 in assemblyDocument.ComponentDefinition.Constraints)
            {
                if (item11 != null)
                {
                    if ((int)item11.HealthStatus != 11778 && (int)item11.HealthStatus != 11787 && (int)item11.HealthStatus != 11784 && (int)item11.HealthStatus != 11786)
                    {
                        continue;
                    }
                }
                // Same name search as the left side, over the right tree's levels.
                bool flag2 = false;
                foreach (TreeNode node5 in definitionTree.Nodes[0].Nodes)
                {
                    foreach (TreeNode node6 in node5.Nodes)
                    {
                        if (node6.Text == item11.Name)
                        {
                            flag2 = true;
                            break;
                        }
                        foreach (TreeNode node7 in node6.Nodes)
                        {
                            if (node7.Text == item11.Name)
                            {
                                flag2 = true;
                                break;
                            }
                        }
                        if (flag2)
                        {
                            break;
                        }
                    }
                    if (flag2)
                    {
                        break;
                    }
                }
                if (!flag2)
                {
                    AddConstraintNode(item11, treeNode);
                }
            }
            // Same rule as the left side: joints added, and the node is attached only when
            // non-empty.
            AddJointNodes(treeNode);
            if (treeNode.Nodes.Count > 0)
            {
                definitionTree.Nodes[0].Nodes.Add(treeNode);
            }
            // Both roots are expanded fully and selection is cleared, so no node starts selected.
            // Focus then moves to the apply button.
            firstTreeView.Nodes[0].ExpandAll();
            definitionTree.Nodes[0].ExpandAll();
            firstTreeView.SelectedNode = null;
            definitionTree.SelectedNode = null;
            applyButton.Focus();
        }
    }
}
