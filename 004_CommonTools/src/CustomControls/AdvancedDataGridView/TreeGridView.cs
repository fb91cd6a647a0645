/*
 * Shows a hierarchy of nodes as rows of a DataGridView: each TreeGridNode is itself a grid row,
 * and its children live in a TreeGridNodeCollection whether or not their rows are in the grid.
 * Adding a node, Expand and Collapse call SiteNode and UnSiteNode, which insert or remove rows so
 * the grid holds the top-level nodes and the descendants of expanded, sited nodes. Each row sits
 * below its parent and below its previous siblings' subtrees. TreeGridCell paints the indent, box
 * and image from the node's Level, and a click on the box expands or collapses the node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonTools.CustomControls.AdvancedDataGridView
{
    /// <summary>
    /// A DataGridView that shows its Nodes as an expandable tree: every node is a row, and the
    /// rows of a node's children are in the grid only while the node is expanded. The
    /// TreeGridColumn draws the indent, the plus/minus box and the node image.
    /// </summary>
    public class TreeGridView : DataGridView
    {
        public TreeGridView()
        {
            // A null owner marks this collection as the top level, whose nodes are sited as soon
            // as they are added.
            Nodes = new TreeGridNodeCollection(this, null);
            // Without the new-row placeholder, every row of the grid is a node whose position
            // SiteNode computes.
            AllowUserToAddRows = false;
        }

        /// <summary>The top-level nodes; their rows are always in the grid.</summary>
        public TreeGridNodeCollection Nodes { get; }

        /// <summary>Images for TreeGridNode.ImageIndex.</summary>
        public ImageList ImageList { get; set; }

        /// <summary>
        /// Both overloads give null for a row that is not a TreeGridNode.
        /// </summary>
        public TreeGridNode GetNodeForRow(DataGridViewRow row) => row as TreeGridNode;

        public TreeGridNode GetNodeForRow(int index) => Rows[index] as TreeGridNode;

        /// <summary>Puts the node's row in the grid after its previous sibling's last visible row.</summary>
        internal void SiteNode(TreeGridNode node)
        {
            if (node.IsSited) return;
            node.Grid = this;
            // Cells are created from the grid's current columns only once, for a node that has
            // none yet.
            if (node.Cells.Count == 0) node.CreateCells(this);
            var owner = node.Parent == null ? Nodes : node.Parent.Nodes;
            // Default position is row 0 for a top-level node, or directly below the parent for a
            // child. This needs a sited parent, which Insert and Expand check before calling.
            int index = node.Parent == null ? 0 : node.Parent.Index + 1;
            // The nearest sited previous sibling moves the position past its whole visible
            // subtree. Example: parent at row 3, sibling A at row 4 with two shown children at
            // rows 5 and 6; LastSitedRow of A is row 6, so the node goes to row 7.
            for (int i = owner.IndexOf(node) - 1; i >= 0; i--)
            {
                if (owner[i].IsSited)
                {
                    index = owner[i].LastSitedRow().Index + 1;
                    break;
                }
            }
            Rows.Insert(index, node);
            // Children are sited in list order, each after the one just placed, so an expanded
            // subtree comes back in its stored order.
            if (node.IsExpanded)
                foreach (TreeGridNode child in node.Nodes) SiteNode(child);
        }

        /// <summary>Takes the node's row and those of all its descendants out of the grid.</summary>
        internal void UnSiteNode(TreeGridNode node)
        {
            // Children go first, whether the node is expanded or not, so no descendant row is left
            // behind when a node is removed or collapsed.
            foreach (TreeGridNode child in node.Nodes) UnSiteNode(child);
            if (node.IsSited) Rows.Remove(node);
        }
    }

    /// <summary>A row of a TreeGridView with child nodes of its own.</summary>
    public class TreeGridNode : DataGridViewRow
    {
        /// <summary>
        /// Created lazily by Nodes; HasChildren, Collapse and LastSitedRow read the field directly
        /// and so never create an empty collection.
        /// </summary>
        private TreeGridNodeCollection nodes;
        internal TreeGridView Grid;

        /// <summary>
        /// Grid stays null until the node is inserted into a collection, which sets it.
        /// </summary>
        public TreeGridNode() { }

        internal TreeGridNode(TreeGridView grid) { Grid = grid; }

        public TreeGridNodeCollection Nodes => nodes ??= new TreeGridNodeCollection(Grid, this);

        /// <summary>The parent node; null for a top-level node.</summary>
        public TreeGridNode Parent { get; internal set; }

        /// <summary>
        /// The flag survives while the row is hidden, so a node expanded before it is sited shows
        /// its children as soon as SiteNode places it.
        /// </summary>
        public bool IsExpanded { get; private set; }

        /// <summary>Depth in the tree, 0 for a top-level node.</summary>
        public int Level => Parent == null ? 0 : Parent.Level + 1;

        /// <summary>The row's index in the grid, -1 while a collapsed parent hides it.</summary>
        public int RowIndex => DataGridView == null ? -1 : Index;

        /// <summary>The node's own image; without it ImageIndex selects one from the grid's ImageList.</summary>
        public Image Image { get; set; }

        public int ImageIndex { get; set; } = -1;

        internal bool IsSited => DataGridView != null && Index >= 0;

        internal bool HasChildren => nodes != null && nodes.Count > 0;

        public void Expand()
        {
            // Set before the guard, so expanding a hidden node takes effect once it is sited.
            IsExpanded = true;
            if (Grid == null || !IsSited) return;
            foreach (TreeGridNode child in Nodes) Grid.SiteNode(child);
            // Redraws the node's own row so its box changes from plus to minus.
            Grid.InvalidateRow(Index);
        }

        public void Collapse()
        {
            IsExpanded = false;
            // The children keep their own IsExpanded, so a later Expand restores the deeper levels
            // as they were.
            if (Grid != null && nodes != null)
                foreach (TreeGridNode child in nodes) Grid.UnSiteNode(child);
            if (Grid != null && IsSited) Grid.InvalidateRow(Index);
        }

        /// <summary>
        /// Gives the bottom row of the node's visible subtree by descending into the last sited
        /// child of each expanded level, or the node itself when nothing below it is shown.
        /// </summary>
        internal TreeGridNode LastSitedRow()
        {
            if (IsExpanded && nodes != null)
                for (int i = nodes.Count - 1; i >= 0; i--)
                    if (nodes[i].IsSited) return nodes[i].LastSitedRow();
            return this;
        }

        /// <summary>
        /// Order of choice: the node's own Image, then ImageIndex if it is within the grid's
        /// ImageList, then the column's DefaultNodeImage, else null.
        /// </summary>
        internal Image DisplayImage(TreeGridColumn column)
        {
            if (Image != null) return Image;
            if (ImageIndex >= 0 && Grid?.ImageList != null && ImageIndex < Grid.ImageList.Images.Count)
                return Grid.ImageList.Images[ImageIndex];
            return column?.DefaultNodeImage;
        }
    }

    /// <summary>The child nodes of a node, or the top-level nodes of a TreeGridView.</summary>
    public class TreeGridNodeCollection : IList<TreeGridNode>, IList
    {
        private readonly List<TreeGridNode> list = new List<TreeGridNode>();
        private readonly TreeGridView grid;
        private readonly TreeGridNode owner;

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode owner)
        {
            this.grid = grid;
            this.owner = owner;
        }

        /// <summary>Adds a node whose first cell shows the text.</summary>
        public TreeGridNode Add(string text)
        {
            var node = new TreeGridNode(grid);
            Add(node);
            // The text is set only when the node has cells, which Insert creates only once a grid
            // is known.
            if (node.Cells.Count > 0) node.Cells[0].Value = text;
            return node;
        }

        public void Add(TreeGridNode node) => Insert(list.Count, node);

        public void Insert(int index, TreeGridNode node)
        {
            // Parent and grid are set, and the node is put in the list, before SiteNode runs,
            // because SiteNode finds the previous siblings through owner.IndexOf.
            node.Parent = owner;
            node.Grid = owner?.Grid ?? grid;
            list.Insert(index, node);
            if (node.Grid == null) return;
            if (node.Cells.Count == 0) node.CreateCells(node.Grid);
            // A child of a collapsed but sited parent gets no row; instead the parent's row is
            // redrawn so its plus box appears now that it has children.
            if (owner == null || (owner.IsExpanded && owner.IsSited))
                node.Grid.SiteNode(node);
            else if (owner.IsSited)
                node.Grid.InvalidateRow(owner.Index);
        }

        public bool Remove(TreeGridNode node)
        {
            if (!list.Remove(node)) return false;
            node.Grid?.UnSiteNode(node);
            // The node keeps its Grid reference, so it can be inserted elsewhere in the same grid.
            node.Parent = null;
            return true;
        }

        public void RemoveAt(int index) => Remove(list[index]);

        public void Clear()
        {
            // For the top level, all grid rows are removed at once, descendants included, since
            // every row belongs to this tree.
            if (owner == null && grid != null)
                grid.Rows.Clear();
            else
                foreach (var node in list) node.Grid?.UnSiteNode(node);
            list.Clear();
        }

        /// <summary>
        /// Replacing a node by index is not supported; Remove and Insert keep parent, grid and rows
        /// in step.
        /// </summary>
        public TreeGridNode this[int index] { get => list[index]; set => throw new NotSupportedException(); }

        public int Count => list.Count;

        public bool IsReadOnly => false;

        public int IndexOf(TreeGridNode node) => list.IndexOf(node);

        public bool Contains(TreeGridNode node) => list.Contains(node);

        public void CopyTo(TreeGridNode[] array, int arrayIndex) => list.CopyTo(array, arrayIndex);

        public IEnumerator<TreeGridNode> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();

        object IList.this[int index] { get => list[index]; set => throw new NotSupportedException(); }
        /// <summary>
        /// The returned index is the last position, because Add always appends.
        /// </summary>
        int IList.Add(object value) { Add((TreeGridNode)value); return list.Count - 1; }
        bool IList.Contains(object value) => list.Contains(value as TreeGridNode);
        int IList.IndexOf(object value) => list.IndexOf(value as TreeGridNode);
        void IList.Insert(int index, object value) => Insert(index, (TreeGridNode)value);
        void IList.Remove(object value) => Remove((TreeGridNode)value);
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
    }

    /// <summary>The column that shows the tree: indent, plus/minus box, image, text.</summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn()
        {
            // Every cell the column creates is a TreeGridCell.
            CellTemplate = new TreeGridCell();
        }

        /// <summary>Shown for nodes without Image or ImageIndex.</summary>
        public Image DefaultNodeImage { get; set; }

        public override object Clone()
        {
            var column = (TreeGridColumn)base.Clone();
            // The base Clone copies only the standard column properties, so the new property is
            // carried over here.
            column.DefaultNodeImage = DefaultNodeImage;
            return column;
        }
    }

    /// <summary>The cell of a TreeGridColumn; a click on the box expands or collapses the node.</summary>
    public class TreeGridCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Pixels per tree level; one slot at the node's level holds its plus/minus box.
        /// </summary>
        private const int Indent = 16;
        private const int GlyphSize = 9;

        private int ImageWidth(TreeGridNode node)
            => node?.DisplayImage(OwningColumn as TreeGridColumn) is Image image ? image.Width + 2 : 0;

        /// <summary>
        /// Example: a level 2 node with a 16 px image starts its text at (2 + 1) * 16 + 18 = 66 px.
        /// </summary>
        private int TextLeft(TreeGridNode node) => node == null ? 0 : (node.Level + 1) * Indent + ImageWidth(node);

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            var node = OwningRow as TreeGridNode;
            // A copy is padded, so the cellStyle passed in is left unchanged.
            var style = new DataGridViewCellStyle(cellStyle);
            style.Padding = new Padding(cellStyle.Padding.Left + TextLeft(node), cellStyle.Padding.Top,
                cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            // The base draws background and text first; box and image are drawn after so they lie
            // on top.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                style, advancedBorderStyle, paintParts);
            if (node == null) return;

            int left = cellBounds.Left + node.Level * Indent;
            int middle = cellBounds.Top + cellBounds.Height / 2;
            if (node.HasChildren)
            {
                // For a node at level 0: left = 0, so the box starts at x = 3 and is centred
                // vertically, 8 px square; DrawRectangle adds one pixel, giving the 9 px glyph.
                var box = new Rectangle(left + (Indent - GlyphSize) / 2, middle - GlyphSize / 2, GlyphSize - 1, GlyphSize - 1);
                graphics.FillRectangle(Brushes.White, box);
                graphics.DrawRectangle(Pens.Gray, box);
                graphics.DrawLine(Pens.Black, box.Left + 2, middle, box.Right - 2, middle);
                // The horizontal line alone is the minus; a collapsed node adds the vertical line
                // to form a plus.
                if (!node.IsExpanded)
                    graphics.DrawLine(Pens.Black, box.Left + box.Width / 2, box.Top + 2, box.Left + box.Width / 2, box.Bottom - 2);
            }
            // The image sits in the slot after the box, centred vertically on the row.
            var image = node.DisplayImage(OwningColumn as TreeGridColumn);
            if (image != null)
                graphics.DrawImage(image, left + Indent, middle - image.Height / 2, image.Width, image.Height);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
            var node = OwningRow as TreeGridNode;
            if (node == null || !node.HasChildren) return;
            int left = node.Level * Indent;
            // e.X is relative to the cell, so only the box slot toggles; for a level 1 node that
            // is x from 16 to 31.
            if (e.X < left || e.X >= left + Indent) return;
            if (node.IsExpanded) node.Collapse();
            else node.Expand();
        }
    }
}
