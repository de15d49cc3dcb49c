// Stand-in for DevExpress v16.2 XtraTreeList: the unbound TreeList (nodes with typed cells by field name),
// its events, option bags and hit info. Painting, mouse and keyboard: XtraTreeListView.cs; in-place
// editing: XtraTreeListEdit.cs; XML export/import: XtraTreeListXml.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    #region ------enums------
    public enum HitInfoType { None, Empty, Cell, Button, Column, ColumnEdge, ColumnPanel, RowIndicator, Row, RowIndent, StateImage, SelectImage, NodeCheckBox, VScrollBar, HScrollBar }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum FilterPopupMode { Default, List, CheckedList, Date }
    #endregion

    #region ------event args------
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; CanFocus = true; }
        public TreeListNode OldNode { get; private set; }
        public bool CanFocus { get; set; }
    }

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; set; }
    }

    public class ColumnChangedEventArgs : EventArgs
    {
        public ColumnChangedEventArgs(TreeListColumn column) { Column = column; }
        public TreeListColumn Column { get; private set; }
    }

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Graphics graphics, Rectangle bounds)
            : base(node)
        {
            Column = column; Graphics = graphics; Bounds = bounds;
        }

        public TreeListColumn Column { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Handled { get; set; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(TreeListColumn column) { Column = column; }
        public TreeListColumn Column { get; private set; }
    }

    public class NodeChangedEventArgs : NodeEventArgs
    {
        public NodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void ColumnWidthChangedEventHandler(object sender, ColumnChangedEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    #endregion

    #region ------option bags (stored; the ones the view reads are noted)------
    public class TreeListOptionsBehavior
    {
        /// <summary>Read by the view: in-place editing needs Editable and not ReadOnly.</summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>Read by the view: a click opens the editor at once (else a click on the focused cell).</summary>
        public bool ImmediateEditor { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool AllowIndeterminateCheckState { get; set; }
        public bool EnableFiltering { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; } = DefaultBoolean.Default;
    }

    public class TreeListOptionsView
    {
        public bool ShowRoot { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool AutoWidth { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool SelectNodesOnRightClick { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool ShowAllValuesInCheckedFilterPopup { get; set; } = true;
    }

    public class TreeListOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool UseTabKey { get; set; }
        public bool AutoFocusNewNode { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintAllNodes { get; set; }
        public bool PrintFilledTreeIndent { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintReportFooter { get; set; } = true;
        public bool PrintTree { get; set; } = true;
        public bool PrintTreeButtons { get; set; } = true;
    }

    public class TreeListOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    /// <summary>Read by the view: Row, FocusedRow, FocusedCell, SelectedRow, HeaderPanel, Empty.</summary>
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
    #endregion

    public class TreeListHitInfo
    {
        internal TreeListHitInfo() { }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    /// <summary>The selected nodes, in the order they were selected.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList treeList;

        internal TreeListMultiSelection(TreeList treeList) { this.treeList = treeList; }

        public int Count { get { return list.Count; } }
        public bool Contains(TreeListNode node) { return list.Contains(node); }

        public void Add(TreeListNode node)
        {
            if (node == null || list.Contains(node)) return;
            if (!treeList.OptionsSelection.MultiSelect) list.Clear();
            list.Add(node);
            treeList.OnSelectionChanged();
        }

        public void Remove(TreeListNode node)
        {
            if (list.Remove(node)) treeList.OnSelectionChanged();
        }

        public void Clear()
        {
            if (list.Count == 0) return;
            list.Clear();
            treeList.OnSelectionChanged();
        }

        /// <summary>Changes the selection without events; the caller raises SelectionChanged.</summary>
        internal bool Set(IEnumerable<TreeListNode> nodes)
        {
            List<TreeListNode> next = nodes.Where(a => a != null).Distinct().ToList();
            if (next.SequenceEqual(list)) return false;
            list.Clear();
            list.AddRange(next);
            return true;
        }

        internal bool RemoveWhere(Func<TreeListNode, bool> match) { return list.RemoveAll(a => match(a)) > 0; }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RepositoryItemCollection : IEnumerable<RepositoryItem>
    {
        private readonly List<RepositoryItem> list = new List<RepositoryItem>();

        public void AddRange(RepositoryItem[] items) { list.AddRange(items); }
        public IEnumerator<RepositoryItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public partial class TreeList : Control, ISupportInitialize
    {
        private int updateCount;
        private bool autoFocusPending;
        private TreeListNode focusedNode;
        private TreeListColumn focusedColumn;
        private TreeListNode pendingFocus;
        private bool pendingFocusSet;
        private ToolTipController toolTipController;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection(this);
            InitView();
        }

        #region ------properties------
        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListFormatRuleCollection FormatRules { get; } = new TreeListFormatRuleCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();

        /// <summary>Images of the nodes: ImageIndex, and SelectImageIndex on the focused node.</summary>
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }

        /// <summary>The controller is asked for tooltips while the mouse rests on the tree.</summary>
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                if (toolTipController == value) return;
                if (toolTipController != null) toolTipController.RemoveClientControl(this);
                toolTipController = value;
                if (toolTipController != null) toolTipController.AddClientControl(this);
            }
        }

        /// <summary>The visible columns by VisibleIndex.</summary>
        public List<TreeListColumn> VisibleColumns
        {
            get { return Columns.Where(a => a.Visible).OrderBy(a => a.VisibleIndex).ThenBy(a => a.AbsoluteIndex).ToList(); }
        }

        public int AllNodesCount { get { return GetNodeList().Count; } }
        #endregion

        #region ------events------
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event ColumnWidthChangedEventHandler ColumnWidthChanged;
        public event NodeChangedEventHandler NodeChanged;
        public event EventHandler SelectionChanged;
#pragma warning disable 67 // the stand-in has no auto-filter row, so nodes are never filtered
        public event FilterNodeEventHandler FilterNode;
#pragma warning restore 67
        public event EventHandler LeftCoordChanged;
        #endregion

        #region ------structure------
        /// <summary>Adds a top-level node whose cells take the values by column position (every caller passes parentNodeId -1).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId, -1, -1, -1);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            // The parentNodeId argument is ignored here, so the node is always added at the top
            // level; DevExpress adds it under the node with that Id, and only -1 means the top
            // level.
            TreeListNode node = Nodes.Add(nodeData as object[]);
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = selectImageIndex;
            node.StateImageIndex = stateImageIndex;
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node != null && node.TreeList == this) node.Owner.Remove(node);
        }

        public void ClearNodes() { Nodes.Clear(); }

        /// <summary>All nodes, parents before their children.</summary>
        public List<TreeListNode> GetNodeList()
        {
            List<TreeListNode> result = new List<TreeListNode>();
            CollectNodes(Nodes, result);
            return result;
        }

        private static void CollectNodes(TreeListNodes nodes, List<TreeListNode> result)
        {
            foreach (TreeListNode node in nodes)
            {
                result.Add(node);
                CollectNodes(node.Nodes, result);
            }
        }

        public TreeListNode FindNode(Predicate<TreeListNode> match)
        {
            return GetNodeList().FirstOrDefault(a => match(a));
        }

        public int GetNodeIndex(TreeListNode node)
        {
            return node.Owner.IndexOf(node);
        }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            node.Owner.Move(node, index);
        }

        public void ExpandAll()
        {
            BeginUpdate();
            foreach (TreeListNode node in GetNodeList()) node.Expanded = true;
            EndUpdate();
        }

        public void CheckAll() { foreach (TreeListNode node in GetNodeList()) node.Checked = true; }
        public void UncheckAll() { foreach (TreeListNode node in GetNodeList()) node.Checked = false; }

        /// <summary>The row index among the rows shown (expanded and visible), or -1.</summary>
        public int GetVisibleIndexByNode(TreeListNode node)
        {
            return VisibleRows.IndexOf(node);
        }

        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            List<TreeListNode> rows = VisibleRows;
            return visibleIndex >= 0 && visibleIndex < rows.Count ? rows[visibleIndex] : null;
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0)
            {
                ApplyAutoFocus();
                LayoutChanged();
            }
        }

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void BeginDelete() { BeginUpdate(); }
        public void EndDelete() { EndUpdate(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyAutoFocus(true);
        }
        public void LayoutChanged() { rowsDirty = true; if (updateCount == 0) { UpdateScrollBars(); Invalidate(); } }
        #endregion

        #region ------focus and selection------
        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNode(value); }
        }

        /// <summary>Raises BeforeFocusNode (which may refuse) and FocusedNodeChanged, for code as for the user.</summary>
        public void SetFocusedNode(TreeListNode node)
        {
            ChangeFocusedNode(node, true, true);
        }

        /// <summary>The focused column; by default the first visible one.</summary>
        public TreeListColumn FocusedColumn
        {
            get
            {
                if (focusedColumn != null && focusedColumn.TreeList == this && focusedColumn.Visible) return focusedColumn;
                return DisplayColumns.FirstOrDefault();
            }
            set
            {
                if (value != null && value.TreeList != this) return;
                TreeListColumn old = FocusedColumn;
                if (value == old) { focusedColumn = value; return; }
                CloseEditor();
                if (editor != null) return;
                focusedColumn = value;
                FocusedColumnChangedEventHandler handler = FocusedColumnChanged;
                if (handler != null) handler(this, new FocusedColumnChangedEventArgs(value));
                MakeColumnVisible(value);
                InvalidateView();
            }
        }

        private bool ChangeFocusedNode(TreeListNode node, bool canVeto, bool resetSelection)
        {
            if (node != null && node.TreeList != this) return false;
            if (node == focusedNode)
            {
                if (resetSelection && node != null && Selection.Set(new[] { node })) OnSelectionChanged();
                return true;
            }
            CloseEditor();
            if (editor != null)
            {
                if (canVeto) return false;
                HideEditor();
            }
            if (canVeto)
            {
                BeforeFocusNodeEventArgs before = new BeforeFocusNodeEventArgs(focusedNode, node);
                BeforeFocusNodeEventHandler beforeHandler = BeforeFocusNode;
                if (beforeHandler != null) beforeHandler(this, before);
                if (!before.CanFocus) return false;
            }
            TreeListNode old = focusedNode;
            focusedNode = node;
            autoFocusPending = false;
            if (node != null)
            {
                for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode) parent.Expanded = true;
            }
            if (resetSelection && Selection.Set(node == null ? new TreeListNode[0] : new[] { node })) OnSelectionChanged();
            MakeNodeVisible(node);
            FocusedNodeChangedEventHandler handler = FocusedNodeChanged;
            if (handler != null) handler(this, new FocusedNodeChangedEventArgs(old, node));
            InvalidateView();
            return true;
        }

        internal void OnSelectionChanged()
        {
            EventHandler handler = SelectionChanged;
            if (handler != null) handler(this, EventArgs.Empty);
            InvalidateView();
        }

        /// <summary>
        /// A tree that gets nodes while nothing is focused focuses its first row, as DevExpress does, once the
        /// control exists on screen (so not yet while its form's InitializeComponent runs). Nodes loaded before
        /// that (quiet, from OnHandleCreated) get the focus without events: the form's handlers, attached in
        /// InitializeComponent, see no change before the form shows.
        /// </summary>
        private void ApplyAutoFocus(bool quiet = false)
        {
            if (!autoFocusPending || updateCount > 0 || !IsHandleCreated) return;
            autoFocusPending = false;
            if (focusedNode != null) return;
            TreeListNode first = VisibleRows.FirstOrDefault();
            if (first != null && quiet)
            {
                focusedNode = first;
                Selection.Set(new[] { first });
            }
            else if (first != null) ChangeFocusedNode(first, true, true);
        }

        /// <summary>
        /// The node to focus when the focused one goes away (removed or hidden): the next shown sibling of the
        /// branch that goes, else the previous one, else its parent.
        /// </summary>
        private TreeListNode FocusReplacement(Func<TreeListNode, bool> goingAway)
        {
            TreeListNode branch = focusedNode;
            while (branch.ParentNode != null && goingAway(branch.ParentNode)) branch = branch.ParentNode;
            TreeListNodes owner = branch.Owner;
            int index = owner.IndexOf(branch);
            for (int i = index + 1; i < owner.Count; i++) if (!goingAway(owner[i]) && owner[i].Visible) return owner[i];
            for (int i = index - 1; i >= 0; i--) if (!goingAway(owner[i]) && owner[i].Visible) return owner[i];
            if (branch.ParentNode != null) return branch.ParentNode;
            return VisibleRows.FirstOrDefault(a => !goingAway(a));
        }

        private static bool IsInBranch(TreeListNode node, TreeListNode branch)
        {
            for (TreeListNode n = node; n != null; n = n.ParentNode) if (n == branch) return true;
            return false;
        }
        #endregion

        #region ------callbacks from nodes and columns------
        internal void OnNodeAdded(TreeListNode node)
        {
            rowsDirty = true;
            if (focusedNode == null) autoFocusPending = true;
            RaiseNodeChanged(node);
            if (updateCount == 0) ApplyAutoFocus();
            LayoutChanged();
        }

        internal void OnNodesRemoving(TreeListNode[] nodes)
        {
            Func<TreeListNode, bool> goingAway = n => nodes.Any(b => IsInBranch(n, b));
            if (EditingNode != null && goingAway(EditingNode)) HideEditor();
            if (focusedNode != null && goingAway(focusedNode))
            {
                pendingFocus = FocusReplacement(goingAway);
                pendingFocusSet = true;
            }
            if (Selection.RemoveWhere(goingAway)) OnSelectionChanged();
            if (selectionAnchor != null && goingAway(selectionAnchor)) selectionAnchor = null;
            foreach (TreeListNode node in nodes) RaiseNodeChanged(node);
        }

        internal void OnNodesRemoved()
        {
            rowsDirty = true;
            if (pendingFocusSet)
            {
                pendingFocusSet = false;
                TreeListNode next = pendingFocus;
                pendingFocus = null;
                ChangeFocusedNode(next, false, true);
            }
            LayoutChanged();
        }

        internal void OnExpandedChanged(TreeListNode node)
        {
            rowsDirty = true;
            if (!node.Expanded && focusedNode != null && focusedNode != node && IsInBranch(focusedNode, node))
            {
                ChangeFocusedNode(node, false, true);
            }
            if (!node.Expanded && EditingNode != null && EditingNode != node && IsInBranch(EditingNode, node)) HideEditor();
            RaiseNodeChanged(node);
            LayoutChanged();
        }

        internal void OnVisibleChanged(TreeListNode node)
        {
            if (!node.Visible && focusedNode != null && IsInBranch(focusedNode, node))
            {
                TreeListNode next = FocusReplacement(n => IsInBranch(n, node));
                rowsDirty = true;
                ChangeFocusedNode(next, false, true);
            }
            if (!node.Visible && EditingNode != null && IsInBranch(EditingNode, node)) HideEditor();
            rowsDirty = true;
            LayoutChanged();
        }

        internal void OnCheckedChanged(TreeListNode node)
        {
            RaiseNodeChanged(node);
            InvalidateView();
        }

        internal void OnStructureChanged() { LayoutChanged(); }

        internal void OnColumnsChanged() { LayoutChanged(); }

        internal void OnColumnRemoved(TreeListColumn column)
        {
            if (EditingColumn == column) HideEditor();
            if (focusedColumn == column) focusedColumn = null;
            LayoutChanged();
        }

        internal void OnColumnWidthChanged(TreeListColumn column)
        {
            ColumnWidthChangedEventHandler handler = ColumnWidthChanged;
            if (handler != null) handler(this, new ColumnChangedEventArgs(column));
            LayoutChanged();
        }

        private void RaiseNodeChanged(TreeListNode node)
        {
            NodeChangedEventHandler handler = NodeChanged;
            if (handler != null) handler(this, new NodeChangedEventArgs(node));
        }

        internal void InvalidateView()
        {
            if (updateCount == 0 && IsHandleCreated) Invalidate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolTipController = null;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    using FormatConditionRuleBase = DevExpress.XtraEditors.FormatConditionRuleBase;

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
            // The copy gets a new rule of the same type with default settings, not the source
            // rule's settings as DevExpress copies them.
            Rule = source.Rule == null ? null : (FormatConditionRuleBase)Activator.CreateInstance(source.Rule.GetType());
        }
    }

    public class TreeListFormatRuleCollection : List<TreeListFormatRule>
    {
        public void AddRule(TreeListFormatRule rule) { Add(rule); }
    }

    /// <summary>The legacy style condition: stored only.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public TreeListColumn Column { get; set; }
        public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) { base.AddRange(conditions); }
    }
}
