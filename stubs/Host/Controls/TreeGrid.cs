// Stand-in for the ERP host's tree grid (RalberiaControls.TreeGridView; the SoftinControls names
// derive from it): a bound DataGridView whose rows form a tree by an id and a parent-id column.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalberiaControls
{
    /// <summary>
    /// A DataGridView bound to a self-referencing list: each row is a TreeGridNode whose Id is the
    /// row's ValueMember value and whose parent is the row with that id in ParentMember. The
    /// TreeGridColumn shows the level and a +/- box that expands or collapses the node.
    /// </summary>
    public class TreeGridView : DataGridView
    {
        private const int Wciecie = 14;
        private readonly HashSet<object> _zwiniete = new HashSet<object>();
        private Dictionary<object, TreeGridNode> _wgId;
        private Dictionary<object, List<TreeGridNode>> _dzieci;

        public TreeGridView()
        {
            RowTemplate = new TreeGridNode();
        }

        /// <summary>Column of the bound list that holds a row's id.</summary>
        public string ValueMember { get; set; }

        /// <summary>Column of the bound list that holds the id of a row's parent.</summary>
        public string ParentMember { get; set; }

        /// <summary>The top-level nodes.</summary>
        public List<TreeGridNode> Nodes
        {
            get { return AllNodes.Where(n => n.Parent == null).ToList(); }
        }

        /// <summary>The node with the given id among the given nodes and their descendants.</summary>
        public TreeGridNode FindNode(IEnumerable<TreeGridNode> nodes, long id)
        {
            foreach (TreeGridNode n in nodes)
            {
                if (Equals(n.Id, id))
                    return n;
                TreeGridNode found = FindNode(n.Children, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void CollapseAll()
        {
            foreach (TreeGridNode n in AllNodes)
                if (n.Id != null)
                    _zwiniete.Add(n.Id);
            ShowNodes();
        }

        internal IEnumerable<TreeGridNode> AllNodes
        {
            get { return Rows.Cast<DataGridViewRow>().OfType<TreeGridNode>().Where(n => !n.IsNewRow); }
        }

        /// <summary>Indexes the nodes by id and by parent id; rebuilt after the rows change.</summary>
        private void Indeksuj()
        {
            if (_wgId != null)
                return;
            _wgId = new Dictionary<object, TreeGridNode>();
            _dzieci = new Dictionary<object, List<TreeGridNode>>();
            List<TreeGridNode> nodes = AllNodes.ToList();
            foreach (TreeGridNode n in nodes)
                if (n.Id != null)
                    _wgId[n.Id] = n;
            foreach (TreeGridNode n in nodes)
            {
                object parentId = n.ParentId;
                if (parentId == null || parentId.Equals(n.Id) || !_wgId.ContainsKey(parentId))
                    continue;
                if (!_dzieci.ContainsKey(parentId))
                    _dzieci[parentId] = new List<TreeGridNode>();
                _dzieci[parentId].Add(n);
            }
        }

        internal TreeGridNode ParentOf(TreeGridNode node)
        {
            Indeksuj();
            object parentId = node.ParentId;
            TreeGridNode parent;
            return parentId != null && !parentId.Equals(node.Id) && _wgId.TryGetValue(parentId, out parent) ? parent : null;
        }

        internal List<TreeGridNode> ChildrenOf(TreeGridNode node)
        {
            Indeksuj();
            List<TreeGridNode> children;
            return node.Id != null && _dzieci.TryGetValue(node.Id, out children) ? children : new List<TreeGridNode>();
        }

        internal bool IsExpanded(TreeGridNode node)
        {
            return node.Id == null || !_zwiniete.Contains(node.Id);
        }

        internal void SetExpanded(TreeGridNode node, bool expanded)
        {
            if (node.Id == null)
                return;
            if (expanded)
                _zwiniete.Remove(node.Id);
            else
                _zwiniete.Add(node.Id);
            ShowNodes();
        }

        /// <summary>Shows the nodes whose ancestors are all expanded and hides the others.</summary>
        private void ShowNodes()
        {
            foreach (TreeGridNode n in AllNodes.ToList())
            {
                bool visible = true;
                for (TreeGridNode p = n.Parent; p != null && visible; p = p.Parent)
                    visible = IsExpanded(p);
                if (!visible && CurrentRow == n)
                    CurrentCell = null;
                n.Visible = visible;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            _wgId = null;
            base.OnDataBindingComplete(e);
            ShowNodes();
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            _wgId = null;
            base.OnRowsAdded(e);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            _wgId = null;
            base.OnRowsRemoved(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is TreeGridColumn && Rows[e.RowIndex] is TreeGridNode node)
                e.CellStyle.Padding = new Padding(node.Level * Wciecie, e.CellStyle.Padding.Top, e.CellStyle.Padding.Right, e.CellStyle.Padding.Bottom);
            base.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !(Columns[e.ColumnIndex] is TreeGridColumn) || !(Rows[e.RowIndex] is TreeGridNode node) || node.Children.Count == 0)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle box = GlyphBounds(e.CellBounds, node);
            e.Graphics.FillRectangle(Brushes.White, box);
            e.Graphics.DrawRectangle(Pens.Gray, box);
            int y = box.Top + box.Height / 2, x = box.Left + box.Width / 2;
            e.Graphics.DrawLine(Pens.Black, box.Left + 2, y, box.Right - 2, y);
            if (!IsExpanded(node))
                e.Graphics.DrawLine(Pens.Black, x, box.Top + 2, x, box.Bottom - 2);
            e.Handled = true;
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is TreeGridColumn && Rows[e.RowIndex] is TreeGridNode node && node.Children.Count > 0)
            {
                Rectangle cell = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                Rectangle box = GlyphBounds(new Rectangle(0, 0, cell.Width, cell.Height), node);
                if (box.Contains(e.Location))
                    SetExpanded(node, !IsExpanded(node));
            }
            base.OnCellMouseClick(e);
        }

        private static Rectangle GlyphBounds(Rectangle cell, TreeGridNode node)
        {
            return new Rectangle(cell.Left + (node.Level - 1) * Wciecie + 2, cell.Top + (cell.Height - 9) / 2, 9, 9);
        }
    }

    /// <summary>A row of the tree grid.</summary>
    public class TreeGridNode : DataGridViewRow
    {
        private TreeGridView Tree { get { return DataGridView as TreeGridView; } }

        private object Member(string name)
        {
            DataRowView row = DataBoundItem as DataRowView;
            if (row == null || string.IsNullOrEmpty(name) || row[name] == DBNull.Value)
                return null;
            return row[name];
        }

        /// <summary>The row's value in the grid's ValueMember column.</summary>
        public object Id
        {
            get { return Tree == null ? null : Member(Tree.ValueMember); }
        }

        internal object ParentId
        {
            get { return Tree == null ? null : Member(Tree.ParentMember); }
        }

        /// <summary>The node whose Id is this row's ParentMember value; null for a top-level node.</summary>
        public TreeGridNode Parent
        {
            get { return Tree?.ParentOf(this); }
        }

        /// <summary>1 for a top-level node, 2 for its children, and so on.</summary>
        public int Level
        {
            get { return Parent == null ? 1 : Parent.Level + 1; }
        }

        internal List<TreeGridNode> Children
        {
            get { return Tree == null ? new List<TreeGridNode>() : Tree.ChildrenOf(this); }
        }

        public void Expand()
        {
            Tree?.SetExpanded(this, true);
        }

        /// <summary>Expands this node and all its ancestors, so that it is shown.</summary>
        public void ExpandToTop()
        {
            for (TreeGridNode n = this; n != null; n = n.Parent)
                n.Expand();
        }
    }

    /// <summary>The column that shows the tree: indented by level, with the +/- box.</summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
    }
}
