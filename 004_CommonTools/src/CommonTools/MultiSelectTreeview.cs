using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonTools
{
    /// <summary>
    /// A TreeView in which Ctrl+click adds a node to or takes it from SelectedNodes; a plain
    /// click or the keyboard selects the one node. SelectedNode stays the node clicked last.
    /// </summary>
    public class MultiSelectTreeview : TreeView
    {
        private readonly List<TreeNode> selectedNodes = new List<TreeNode>();

        public List<TreeNode> SelectedNodes
        {
            get => selectedNodes;
            set
            {
                selectedNodes.Clear();
                if (value != null) selectedNodes.AddRange(value);
                Markieren();
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == 0) selectedNodes.Clear();
            if (e.Node != null && !selectedNodes.Contains(e.Node)) selectedNodes.Add(e.Node);
            Markieren();
            base.OnAfterSelect(e);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            // Ctrl+click on the node that is already SelectedNode raises no AfterSelect, so it is
            // taken out of the selection here.
            if ((ModifierKeys & Keys.Control) != 0 && e.Node == SelectedNode && selectedNodes.Count > 1)
            {
                selectedNodes.Remove(e.Node);
                Markieren();
            }
            base.OnNodeMouseClick(e);
        }

        private void Markieren()
        {
            foreach (TreeNode node in Alle(Nodes))
            {
                bool markiert = selectedNodes.Contains(node);
                node.BackColor = markiert ? SystemColors.Highlight : BackColor;
                node.ForeColor = markiert ? SystemColors.HighlightText : ForeColor;
            }
        }

        private static IEnumerable<TreeNode> Alle(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (var child in Alle(node.Nodes)) yield return child;
            }
        }
    }
}
