// Stand-in for DevExpress v16.2 XtraTreeList: the unbound node model (nodes with typed cells by field name) and the columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            TreeList = treeList;
            ParentNode = parent;
        }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }

        public TreeListNode Add()
        {
            return Add(null);
        }

        /// <summary>Fills the new node's cells by column position.</summary>
        public TreeListNode Add(object[] values)
        {
            TreeListNode node = new TreeListNode(this);
            for (int i = 0; values != null && i < values.Length && i < TreeList.Columns.Count; i++)
            {
                node.SetCell(TreeList.Columns[i], values[i]);
            }
            list.Add(node);
            TreeList.OnNodeAdded(node);
            return node;
        }

        public void Remove(TreeListNode node)
        {
            if (node == null || !list.Contains(node)) return;
            TreeList.OnNodesRemoving(new[] { node });
            list.Remove(node);
            TreeList.OnNodesRemoved();
        }

        public void Clear()
        {
            if (list.Count == 0) return;
            TreeList.OnNodesRemoving(list.ToArray());
            list.Clear();
            TreeList.OnNodesRemoved();
        }

        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }

        internal void Move(TreeListNode node, int index)
        {
            list.Remove(node);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), node);
            TreeList.OnStructureChanged();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TreeListNode
    {
        // Keyed by the column where there is one (as the real TreeList keys cells by column, so a column may get its
        // FieldName after the node was appended), else by the field name.
        private readonly Dictionary<object, object> cells = new Dictionary<object, object>();
        private bool expanded;
        private bool visible = true;
        private CheckState checkState = CheckState.Unchecked;

        internal TreeListNode(TreeListNodes owner)
        {
            Owner = owner;
            Nodes = new TreeListNodes(owner.TreeList, this);
        }

        internal TreeListNodes Owner { get; private set; }
        internal IEnumerable<KeyValuePair<string, object>> Cells
        {
            get { return cells.Select(a => new KeyValuePair<string, object>(a.Key is TreeListColumn ? ((TreeListColumn)a.Key).FieldName : (string)a.Key, a.Value)); }
        }
        public TreeList TreeList { get { return Owner.TreeList; } }
        public TreeListNode ParentNode { get { return Owner.ParentNode; } }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public TreeListNode RootNode { get { return ParentNode == null ? this : ParentNode.RootNode; } }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;

        public TreeListNode PrevNode
        {
            get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; }
        }

        public TreeListNode NextNode
        {
            get { int i = Owner.IndexOf(this); return i >= 0 && i < Owner.Count - 1 ? Owner[i + 1] : null; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; TreeList.OnExpandedChanged(this); }
        }

        /// <summary>A hidden node hides its whole branch.</summary>
        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; TreeList.OnVisibleChanged(this); }
        }

        public bool Focused { get { return TreeList.FocusedNode == this; } }

        public bool Selected
        {
            get { return TreeList.Selection.Contains(this); }
            set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState == value) return; checkState = value; TreeList.OnCheckedChanged(this); }
        }

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public void ExpandAll()
        {
            TreeList.BeginUpdate();
            Expanded = true;
            foreach (TreeListNode child in Nodes) child.ExpandAll();
            TreeList.EndUpdate();
        }

        /// <summary>A cell keeps the value as it was stored, with its type; a cell never set reads as null.</summary>
        public object this[object columnID]
        {
            get { return GetValue(columnID); }
            set { SetValue(columnID, value); }
        }

        public object GetValue(object columnID)
        {
            object value;
            object key = Key(columnID);
            if (cells.TryGetValue(key, out value)) return value;
            return key is TreeListColumn && cells.TryGetValue(((TreeListColumn)key).FieldName, out value) ? value : null;
        }

        /// <summary>A programmatic set: no CellValueChanged, only a repaint.</summary>
        public void SetValue(object columnID, object value)
        {
            SetCell(columnID, value);
            TreeList.InvalidateView();
        }

        internal void SetCell(object columnID, object value)
        {
            object key = Key(columnID);
            if (key is TreeListColumn) cells.Remove(((TreeListColumn)key).FieldName);
            cells[key] = value;
        }

        private object Key(object columnID)
        {
            if (columnID is TreeListColumn) return columnID;
            if (columnID is int) return TreeList.Columns[(int)columnID];
            string fieldName = columnID.ToString();
            return (object)TreeList.Columns[fieldName] ?? fieldName;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    public class TreeListColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private FixedStyle fixedStyle;
        private RepositoryItem columnEdit;

        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public string ToolTip { get; set; }
        public int MinWidth { get; set; } = 20;
        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();

        /// <summary>The repository item that edits and shows the column's cells (null: a plain text editor).</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; if (TreeList != null) TreeList.InvalidateView(); }
        }

        /// <summary>A new column is hidden until Visible or VisibleIndex shows it, as in the designer code.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                if (value) VisibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(a => a.Visible);
                else VisibleIndex = -1;
            }
        }

        /// <summary>Setting an index shows the column at that position and shifts the others; -1 hides it.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (TreeList == null) { visibleIndex = value; visible = value >= 0; return; }
                TreeList.Columns.SetVisibleIndex(this, value);
            }
        }

        internal void SetVisibleCore(int index)
        {
            visibleIndex = index;
            visible = index >= 0;
        }

        public int Width
        {
            get { return width; }
            set
            {
                value = Math.Max(value, MinWidth);
                if (width == value) return;
                width = value;
                if (TreeList != null) TreeList.OnColumnWidthChanged(this);
            }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set { fixedStyle = value; if (TreeList != null) TreeList.OnColumnsChanged(); }
        }

        public override string ToString() { return Caption; }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> list = new List<TreeListColumn>();
        private readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return list[index]; } }

        /// <summary>Null for a field that has no column.</summary>
        public TreeListColumn this[string fieldName]
        {
            get { return list.FirstOrDefault(a => a.FieldName == fieldName); }
        }

        public void Add(TreeListColumn column)
        {
            if (column == null || list.Contains(column)) return;
            // A column set up before it is added keeps its VisibleIndex; VisibleColumns orders by it.
            column.TreeList = treeList;
            list.Add(column);
            treeList.OnColumnsChanged();
        }

        public void AddRange(TreeListColumn[] columns) { foreach (var item in columns) Add(item); }

        public void Remove(TreeListColumn column)
        {
            if (column == null || !list.Contains(column)) return;
            SetVisibleIndex(column, -1);
            list.Remove(column);
            column.TreeList = null;
            treeList.OnColumnRemoved(column);
        }

        public int IndexOf(TreeListColumn column) { return list.IndexOf(column); }

        /// <summary>Moves the column among the visible ones (or hides it) and renumbers the rest from 0.</summary>
        internal void SetVisibleIndex(TreeListColumn column, int index)
        {
            List<TreeListColumn> visible = list.Where(a => a.Visible && a != column).OrderBy(a => a.VisibleIndex).ToList();
            if (index >= 0) visible.Insert(Math.Min(index, visible.Count), column);
            else column.SetVisibleCore(-1);
            for (int i = 0; i < visible.Count; i++) visible[i].SetVisibleCore(i);
            treeList.OnColumnsChanged();
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>The cell a tooltip is about (the stand-in's ToolTipController goes by the tooltip's text).</summary>
    public class TreeListCellToolTipInfo
    {
        /// <summary>
        /// This stub keeps none of its arguments, so an instance carries no node or column.
        /// DevExpress keeps them to identify the cell.
        /// </summary>
        public TreeListCellToolTipInfo(DevExpress.XtraTreeList.Nodes.TreeListNode node, TreeListColumn column, object obj) { }
    }
}
