// Stand-in for DevExpress v16.2 XtraTreeList: the unbound TreeList (nodes with typed cells by field name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Caption { get; } = new AppearanceObject();
    }

    public class TreeList : Control
    {
        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
        }

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListFormatRuleCollection FormatRules { get; } = new TreeListFormatRuleCollection();

        public int GetNodeIndex(TreeListNode node)
        {
            return node.Owner.IndexOf(node);
        }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            node.Owner.Move(node, index);
        }
    }
}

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
        public TreeListNode LastNode { get { return list.Count > 0 ? list[list.Count - 1] : null; } }

        public TreeListNode Add()
        {
            TreeListNode node = new TreeListNode(this);
            list.Add(node);
            return node;
        }

        /// <summary>Fills the new node's cells by column position.</summary>
        public TreeListNode Add(object[] values)
        {
            TreeListNode node = Add();
            for (int i = 0; values != null && i < values.Length && i < TreeList.Columns.Count; i++)
            {
                node[TreeList.Columns[i]] = values[i];
            }
            return node;
        }

        public void Remove(TreeListNode node) { list.Remove(node); }
        public void Clear() { list.Clear(); }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }

        internal void Move(TreeListNode node, int index)
        {
            list.Remove(node);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), node);
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TreeListNode
    {
        private readonly Dictionary<string, object> cells = new Dictionary<string, object>();

        internal TreeListNode(TreeListNodes owner)
        {
            Owner = owner;
            Nodes = new TreeListNodes(owner.TreeList, this);
        }

        internal TreeListNodes Owner { get; private set; }
        public TreeList TreeList { get { return Owner.TreeList; } }
        public TreeListNode ParentNode { get { return Owner.ParentNode; } }
        public TreeListNodes Nodes { get; private set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public TreeListNode RootNode { get { return ParentNode == null ? this : ParentNode.RootNode; } }
        public object Tag { get; set; }

        public TreeListNode PrevNode
        {
            get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; }
        }

        public TreeListNode NextNode
        {
            get { int i = Owner.IndexOf(this); return i >= 0 && i < Owner.Count - 1 ? Owner[i + 1] : null; }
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
            return cells.TryGetValue(FieldName(columnID), out value) ? value : null;
        }

        public void SetValue(object columnID, object value)
        {
            cells[FieldName(columnID)] = value;
        }

        private string FieldName(object columnID)
        {
            TreeListColumn column = columnID as TreeListColumn;
            if (column != null) return column.FieldName;
            if (columnID is int) return TreeList.Columns[(int)columnID].FieldName;
            return columnID.ToString();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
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

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void Add(TreeListColumn column)
        {
            column.TreeList = treeList;
            list.Add(column);
        }

        public void AddRange(TreeListColumn[] columns) { foreach (var item in columns) Add(item); }
        public void Remove(TreeListColumn column) { list.Remove(column); }
        public int IndexOf(TreeListColumn column) { return list.IndexOf(column); }

        public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public virtual void Assign(FormatConditionRuleBase source) { Appearance.Assign(source.Appearance); }
    }

    public class TreeListFormatRule
    {
        public TreeListColumn Column { get; set; }
        public TreeListColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public string Name { get; set; }
        public FormatConditionRuleBase Rule { get; set; }

        public void Assign(TreeListFormatRule source)
        {
            Column = source.Column; ColumnApplyTo = source.ColumnApplyTo; ApplyToRow = source.ApplyToRow; Name = source.Name;
            Rule = source.Rule == null ? null : (FormatConditionRuleBase)Activator.CreateInstance(source.Rule.GetType());
        }
    }

    public class TreeListFormatRuleCollection : List<TreeListFormatRule>
    {
        public void AddRule(TreeListFormatRule rule) { Add(rule); }
    }
}
