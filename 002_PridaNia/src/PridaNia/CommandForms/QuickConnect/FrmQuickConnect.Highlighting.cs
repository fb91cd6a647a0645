/*
 * Shows Inventor assembly objects from two tree views as coloured highlight sets and keeps the
 * document's select set matched to the tree selections. HighlightHoveredNode checks the mouse
 * position and passes the node under it to ApplyNodeHighlight. ApplyNodeHighlight then calls
 * FillHighlightSet, which first calls InitializeHighlights to load six colours from settings and
 * to create or clear the left and right sets. Each after-select handler refreshes the Inventor
 * select set and rebuilds the shared selection fields (single or multiple constraints and joints)
 * that other parts of the form read. DrawTreeNode paints each node's text with selection colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using PridaNia.Properties;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : SfForm
    {
        /// <summary>
        /// Adds a child node whose key and text are both the constraint's name and whose image
        /// index is 7, drawn in red bold. The parent must already belong to a TreeView, because the
        /// bold font is built from val.TreeView.Font.
        /// </summary>
        private void AddConstraintNode(TreeNode parentNode, AssemblyConstraint sickConstraint)
        {
            var val = parentNode.Nodes.Add(sickConstraint.Name, sickConstraint.Name, 7, 7);
            val.ForeColor = System.Drawing.Color.Red;
            val.NodeFont = new Font(val.TreeView.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Runs for the assembly document's change event. It only acts after the change and while
        /// isInitialized is false. If the event arrives off the UI thread, the refresh is
        /// marshalled to it with Invoke.
        /// </summary>
        private void OnDocumentChanged(_AssemblyDocument DocumentObject, object Relationship, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == EventTimingEnum.kAfter && !isInitialized)
            {
                if (base.InvokeRequired)
                {
                    Invoke(new Action(RefreshTrees));
                }
                else
                {
                    RefreshConstraintTrees();
                }
            }
            // Reports the event as not handled so that Inventor goes on with its own processing.
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// Works from the screen-coordinate MousePosition rather than mouse-event arguments, so it
        /// only needs a sender and EventArgs.
        /// </summary>
        private void HighlightHoveredNode(object sender, EventArgs e)
        {
            var mousePosition = MousePosition;
            // All four checks are needed, because the code below dereferences both trees and their
            // parents.
            if (firstTreeView == null)
            {
                return;
            }
            if (definitionTree == null)
            {
                return;
            }
            if (firstTreeView.Parent == null)
            {
                return;
            }
            if (definitionTree.Parent == null)
            {
                return;
            }
            // Bounds are in the parent's client coordinates, so the screen point is converted into
            // each parent's space before the Contains tests.
            var pt = firstTreeView.Parent.PointToClient(mousePosition);
            var point = definitionTree.Parent.PointToClient(mousePosition);
            var rectangle = firstTreeView.Bounds;
            if (rectangle.Contains(pt))
            {
                // GetNodeAt needs the tree's own client coordinates, so the point is converted a
                // second time.
                var position = firstTreeView.PointToClient(mousePosition);
                var nodeAt = firstTreeView.GetNodeAt(position.X, position.Y);
                // Does nothing while the mouse stays on the same node, and never paints the hover
                // colour over the selected node.
                if (nodeAt != null && !ReferenceEquals(nodeAt, hoveredNode) && !ReferenceEquals(nodeAt, firstTreeView.SelectedNode))
                {
                    if (hoveredNode != null)
                    {
                        // Restores the previous hover node to the left tree's background colour,
                        // whichever tree that node was in.
                        hoveredNode.BackColor = firstTreeView.BackColor;
                    }
                    nodeAt.BackColor = SystemColors.Control;
                    ApplyNodeHighlight(nodeAt);
                    hoveredNode = nodeAt;
                }
            }
            else
            {
                rectangle = definitionTree.Bounds;
                if (rectangle.Contains(point))
                {
                    var position = definitionTree.PointToClient(mousePosition);
                    var nodeAt2 = definitionTree.GetNodeAt(position.X, position.Y);
                    if (nodeAt2 != null && !ReferenceEquals(nodeAt2, hoveredNode) && !ReferenceEquals(nodeAt2, definitionTree.SelectedNode))
                    {
                        if (hoveredNode != null)
                        {
                            hoveredNode.BackColor = firstTreeView.BackColor;
                        }
                        nodeAt2.BackColor = SystemColors.Control;
                        ApplyNodeHighlight(nodeAt2);
                        hoveredNode = nodeAt2;
                    }
                }
                else
                {
                    // With the mouse outside both trees, the left and right highlight sets are
                    // emptied so nothing stays lit in the model.
                    HighlightSet highlightSet = highlightSetLeft;
                    if (highlightSet != null)
                    {
                        highlightSet.Clear();
                    }
                    var highlightSet2 = highlightSetRight;
                    if (highlightSet2 != null)
                    {
                        highlightSet2.Clear();
                    }
                }
            }
            // Selection colours are applied again on every call. Restoring a hover node's
            // BackColor above may have overwritten the colours of a node that is now selected.
            if (firstTreeView.SelectedNode != null)
            {
                firstTreeView.SelectedNode.ForeColor = SystemColors.HighlightText;
                firstTreeView.SelectedNode.BackColor = SystemColors.Highlight;
            }
            if (definitionTree.SelectedNode != null)
            {
                definitionTree.SelectedNode.ForeColor = SystemColors.HighlightText;
                definitionTree.SelectedNode.BackColor = SystemColors.Highlight;
            }
        }

        /// <summary>
        /// Nodes with an image index below 3, or equal to 9, are highlighted through their own Tag,
        /// in the left or right set by tree. Other nodes are handled only when they are first among
        /// their siblings and the tree has a Tag. In that case the tree's Tag itself goes into
        /// highlightSetLeftRoot or highlightSetFour.
        /// </summary>
        private void ApplyNodeHighlight(TreeNode node)
        {
            if (node.ImageIndex < 3 || node.ImageIndex == 9)
            {
                // A geometry node without a Tag has nothing to highlight.
                if (node.Tag == null)
                {
                    return;
                }
                if (ReferenceEquals(node.TreeView, firstTreeView))
                {
                    FillHighlightSet(node.Tag, node.TreeView.Tag, highlightSetLeft);
                }
                else if (ReferenceEquals(node.TreeView, definitionTree))
                {
                    FillHighlightSet(node.Tag, node.TreeView.Tag, highlightSetRight);
                }
                return;
            }
            if (node.Index == 0 && node.TreeView.Tag != null)
            {
                if (ReferenceEquals(node.TreeView, firstTreeView))
                {
                    FillHighlightSet(node.TreeView.Tag, node.TreeView.Tag, highlightSetLeftRoot);
                    return;
                }
                if (ReferenceEquals(node.TreeView, definitionTree))
                {
                    FillHighlightSet(node.TreeView.Tag, node.TreeView.Tag, highlightSetFour);
                }
            }
        }

        /// <summary>
        /// Called before every fill. The colour list is filled only once, and its order matters:
        /// FillHighlightSet picks by index 0 to 5.
        /// </summary>
        private void InitializeHighlights()
        {
            if (highlightColors.Count == 0)
            {
                highlightColors.Add(ToInventorColor(Settings.Default.QuickConnect_Farbe1));
                highlightColors.Add(ToInventorColor(Settings.Default.QuickConnect_Farbe2));
                highlightColors.Add(ToInventorColor(Settings.Default.QuickConnect_Farbe3));
                highlightColors.Add(ToInventorColor(Settings.Default.QuickConnect_Farbe4));
                highlightColors.Add(ToInventorColor(Settings.Default.QuickConnect_Farbe5));
                highlightColors.Add(ToInventorColor(Settings.Default.QuickConnect_Farbe6));
            }
            // Both sets are created on the active document the first time. After that they are
            // cleared, so filling any set also wipes the left and right highlights shown before.
            if (highlightSetLeft == null)
            {
                highlightSetLeft = ((_Document)inventorApp.ActiveDocument).CreateHighlightSet();
            }
            else
            {
                highlightSetLeft.Clear();
            }
            if (highlightSetRight == null)
            {
                highlightSetRight = ((_Document)inventorApp.ActiveDocument).CreateHighlightSet();
                // A set that was just created is empty, so there is nothing to clear.
                return;
            }
            highlightSetRight.Clear();
        }

        /// <summary>
        /// Clears the target set and gives it a colour chosen from the type of nodeTag and, for
        /// planes and axes, from the upper-cased name prefix. It then adds one item. If
        /// highlightSet is null, for example highlightSetLeftRoot or highlightSetFour when they
        /// have not been assigned, nothing happens after InitializeHighlights.
        /// </summary>
        private void FillHighlightSet(object nodeTag, object treeViewTag, HighlightSet highlightSet)
        {
            InitializeHighlights();
            if (highlightSet == null)
            {
                return;
            }
            try
            {
                highlightSet.Clear();
                if (nodeTag is WorkPlane workPlane)
                {
                    // The three StringTable prefixes map to colours 0, 1 and 2, and any other name
                    // gets colour 3. The checks run in order, so the first matching prefix wins.
                    if (workPlane.Name.ToUpper().StartsWith(StringTable.hvk(17333)))
                    {
                        highlightSet.Color = highlightColors[0];
                    }
                    else if (workPlane.Name.ToUpper().StartsWith(StringTable.hvk(17216)))
                    {
                        highlightSet.Color = highlightColors[1];
                    }
                    else if (workPlane.Name.ToUpper().StartsWith(StringTable.hvk(21275)))
                    {
                        highlightSet.Color = highlightColors[2];
                    }
                    else
                    {
                        highlightSet.Color = highlightColors[3];
                    }
                    // The highlighted object is whatever ResolveGeometryProxy returns for the node
                    // tag in the context of the tree's tag, not the raw tag.
                    highlightSet.AddItem(ResolveGeometryProxy(nodeTag, treeViewTag));
                }
                else if (nodeTag is WorkAxis workAxis)
                {
                    if (workAxis.Name.ToUpper().StartsWith(StringTable.hvk(21286)))
                    {
                        highlightSet.Color = highlightColors[0];
                    }
                    else if (workAxis.Name.ToUpper().StartsWith(StringTable.hvk(21280)))
                    {
                        highlightSet.Color = highlightColors[1];
                    }
                    else if (workAxis.Name.ToUpper().StartsWith(StringTable.hvk(21282)))
                    {
                        highlightSet.Color = highlightColors[2];
                    }
                    else
                    {
                        highlightSet.Color = highlightColors[3];
                    }
                    highlightSet.AddItem(ResolveGeometryProxy(nodeTag, treeViewTag));
                }
                else if (nodeTag is WorkPoint)
                {
                    // Work points and user coordinate systems always use the first colour,
                    // whatever their name.
                    highlightSet.Color = highlightColors[0];
                    highlightSet.AddItem(ResolveGeometryProxy(nodeTag, treeViewTag));
                }
                else if (nodeTag is UserCoordinateSystem)
                {
                    highlightSet.Color = highlightColors[0];
                    highlightSet.AddItem(ResolveGeometryProxy(nodeTag, treeViewTag));
                }
                else if (nodeTag is ComponentOccurrence componentOccurrence)
                {
                    // Occurrences use colour 4 when the tree tag passed in is the left tree's Tag,
                    // and colour 5 otherwise. The occurrence itself is added, with no proxy
                    // resolution.
                    if (ReferenceEquals(treeViewTag, firstTreeView.Tag))
                    {
                        highlightSet.Color = highlightColors[4];
                    }
                    else
                    {
                        highlightSet.Color = highlightColors[5];
                    }
                    highlightSet.AddItem(componentOccurrence);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the red, green and blue bytes across unchanged and scales alpha to an opacity
        /// from 0 to 1. For example, A = 255 gives 1.0 and A = 128 gives about 0.502.
        /// </summary>
        private static Inventor.Color ToInventorColor(System.Drawing.Color argb)
        {
            return inventorApp.TransientObjects.CreateColor(argb.R, argb.G, argb.B, argb.A / 255.0);
        }

        /// <summary>
        /// Clears the left highlight set, then rebuilds the document's select set and the shared
        /// selection fields from the left tree.
        /// </summary>
        private void OnLeftTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            HighlightSet highlightSet = highlightSetLeft;
            if (highlightSet != null)
            {
                highlightSet.Clear();
            }
            try
            {
                // isAutoSelectEnabled works once: it is reset here, and only this tree's node goes
                // into the select set. Otherwise the selected nodes of both trees are selected
                // together.
                if (isAutoSelectEnabled)
                {
                    ((_Document)inventorApp.ActiveDocument).SelectSet.Clear();
                    isAutoSelectEnabled = false;
                    if (firstTreeView.SelectedNode != null && firstTreeView.SelectedNode.Tag != null)
                    {
                        ((_Document)inventorApp.ActiveDocument).SelectSet.Select(ResolveGeometryProxy(firstTreeView.SelectedNode.Tag, firstTreeView.Tag));
                    }
                }
                else
                {
                    ((_Document)inventorApp.ActiveDocument).SelectSet.Clear();
                    if (firstTreeView.SelectedNode != null && firstTreeView.SelectedNode.Tag != null)
                    {
                        ((_Document)inventorApp.ActiveDocument).SelectSet.Select(ResolveGeometryProxy(firstTreeView.SelectedNode.Tag, firstTreeView.Tag));
                    }
                    if (definitionTree.SelectedNode != null && definitionTree.SelectedNode.Tag != null)
                    {
                        ((_Document)inventorApp.ActiveDocument).SelectSet.Select(ResolveGeometryProxy(definitionTree.SelectedNode.Tag, definitionTree.Tag));
                    }
                }
                // All selection fields are reset first, so that a selection of zero nodes leaves
                // them empty and nothing stale survives from the other tree.
                selectedConstraint2 = null;
                selectedConstraints.Clear();
                selectedJoint = null;
                selectedJoints.Clear();
                selectedTreeNode = null;
                // A single node fills selectedConstraint2 or selectedJoint together with
                // selectedTreeNode. Several nodes fill only the lists, and non-constraint,
                // non-joint tags are skipped. The button image is refreshed only in the
                // single-node case.
                if (firstTreeView.SelectedNodes.Count == 1)
                {
                    if (firstTreeView.SelectedNode.Tag is AssemblyConstraint assemblyConstraint)
                    {
                        selectedConstraint2 = assemblyConstraint;
                        selectedTreeNode = firstTreeView.SelectedNode;
                    }
                    else if (firstTreeView.SelectedNode.Tag is AssemblyJoint assemblyJoint)
                    {
                        selectedJoint = assemblyJoint;
                        selectedTreeNode = firstTreeView.SelectedNode;
                    }
                    UpdateUcsButtonImage();
                }
                else if (firstTreeView.SelectedNodes.Count > 1)
                {
                    foreach (TreeNode selectedNode in firstTreeView.SelectedNodes)
                    {
                        if (selectedNode.Tag is AssemblyConstraint item)
                        {
                            selectedConstraints.Add(item);
                        }
                        else if (selectedNode.Tag is AssemblyJoint item2)
                        {
                            selectedJoints.Add(item2);
                        }
                    }
                }
            }
            catch
            {
                selectedConstraint2 = null;
                selectedConstraints.Clear();
                selectedJoint = null;
                selectedJoints.Clear();
                selectedTreeNode = null;
            }
        }

        /// <summary>
        /// Does the same work as the left handler, but for definitionTree, and clears the right
        /// highlight set. In the non-automatic case, the select set still gets both trees' selected
        /// nodes.
        /// </summary>
        private void OnRightTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            HighlightSet highlightSet = highlightSetRight;
            if (highlightSet != null)
            {
                highlightSet.Clear();
            }
            try
            {
                if (isAutoSelectEnabled)
                {
                    ((_Document)inventorApp.ActiveDocument).SelectSet.Clear();
                    isAutoSelectEnabled = false;
                    if (definitionTree.SelectedNode != null && definitionTree.SelectedNode.Tag != null)
                    {
                        ((_Document)inventorApp.ActiveDocument).SelectSet.Select(ResolveGeometryProxy(definitionTree.SelectedNode.Tag, definitionTree.Tag));
                    }
                }
                else
                {
                    ((_Document)inventorApp.ActiveDocument).SelectSet.Clear();
                    if (firstTreeView.SelectedNode != null && firstTreeView.SelectedNode.Tag != null)
                    {
                        ((_Document)inventorApp.ActiveDocument).SelectSet.Select(ResolveGeometryProxy(firstTreeView.SelectedNode.Tag, firstTreeView.Tag));
                    }
                    if (definitionTree.SelectedNode != null && definitionTree.SelectedNode.Tag != null)
                    {
                        ((_Document)inventorApp.ActiveDocument).SelectSet.Select(ResolveGeometryProxy(definitionTree.SelectedNode.Tag, definitionTree.Tag));
                    }
                }
                selectedConstraint2 = null;
                selectedConstraints.Clear();
                selectedJoint = null;
                selectedJoints.Clear();
                selectedTreeNode = null;
                if (definitionTree.SelectedNodes.Count == 1)
                {
                    if (definitionTree.SelectedNode.Tag is AssemblyConstraint assemblyConstraint)
                    {
                        selectedConstraint2 = assemblyConstraint;
                        selectedTreeNode = definitionTree.SelectedNode;
                    }
                    else if (definitionTree.SelectedNode.Tag is AssemblyJoint assemblyJoint)
                    {
                        selectedJoint = assemblyJoint;
                        selectedTreeNode = definitionTree.SelectedNode;
                    }
                    UpdateUcsButtonImage();
                }
                else if (definitionTree.SelectedNodes.Count > 1)
                {
                    foreach (TreeNode selectedNode in definitionTree.SelectedNodes)
                    {
                        if (selectedNode.Tag is AssemblyConstraint item)
                        {
                            selectedConstraints.Add(item);
                        }
                        else if (selectedNode.Tag is AssemblyJoint item2)
                        {
                            selectedJoints.Add(item2);
                        }
                    }
                }
            }
            catch
            {
                selectedConstraint2 = null;
                selectedConstraints.Clear();
                selectedJoint = null;
                selectedJoints.Clear();
                selectedTreeNode = null;
            }
        }

        /// <summary>
        /// Shows the ConnectUCS image only when both trees' selected nodes carry a
        /// UserCoordinateSystemProxy. Any other combination, including no selection in either tree,
        /// shows Resources.Abhäng_groß.
        /// </summary>
        private void UpdateUcsButtonImage()
        {
            if (firstTreeView.SelectedNode is { Tag: UserCoordinateSystemProxy } && definitionTree.SelectedNode is { Tag: UserCoordinateSystemProxy })
            {
                applyButton.Image = Resources.ConnectUCS;
            }
            else
            {
                applyButton.Image = Resources.Abhäng_groß;
            }
        }

        /// <summary>
        /// Owner-draw handler that fills the node's bounds and draws its text in either selection
        /// colours or window colours. It uses the node's own font when set, else the tree's font.
        /// </summary>
        private void DrawTreeNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            var selected = (e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected;
            var font = e.Node.NodeFont ?? e.Node.TreeView.Font;
            var bounds = e.Bounds;
            if (font.Bold)
            {
                // Bold text is wider than the bounds measured for the regular font, so the width
                // is grown by 7% and rounded. For example, 100 gives (int)(107 + 0.5) = 107, so
                // the last characters are not clipped.
                bounds.Width = (int)(bounds.Width * 1.07 + 0.5);
            }
            if (selected)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, bounds);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, font, bounds, SystemColors.HighlightText, TextFormatFlags.Default);
            }
            else
            {
                e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, font, bounds, SystemColors.WindowText, TextFormatFlags.Default);
            }
        }
    }
}
