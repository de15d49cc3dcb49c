// Stand-in for DevExpress v16.2 XtraTreeList: in-place editing through each column's repository item.
// ShowingEditor may cancel; typing raises CellValueChanging; closing the editor raises ValidatingEditor
// (which may rewrite the value), stores the value and raises CellValueChanged. Values set by code
// (node[field] = x) raise none of these.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        private InplaceEditor editor;
        private TreeListNode editingNode;
        private TreeListColumn editingColumn;
        private bool editorModified;
        private bool closingEditor;
        private readonly RepositoryItemTextEdit defaultEditItem = new RepositoryItemTextEdit();

        private TreeListNode EditingNode { get { return editor == null ? null : editingNode; } }
        private TreeListColumn EditingColumn { get { return editor == null ? null : editingColumn; } }

        public Control ActiveEditor { get { return editor == null ? null : editor.Control; } }

        private bool CanEditCell(TreeListNode node, TreeListColumn column)
        {
            return node != null && column != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly &&
                column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>Opens the focused cell's editor (a check cell toggles instead).</summary>
        public void ShowEditor()
        {
            ShowEditorCore(null);
        }

        private void ShowEditorCore(char? startChar)
        {
            if (editor != null) return;
            TreeListNode node = focusedNode;
            TreeListColumn column = FocusedColumn;
            if (!CanEditCell(node, column)) return;
            CancelEventArgs showing = new CancelEventArgs();
            CancelEventHandler showingHandler = ShowingEditor;
            if (showingHandler != null) showingHandler(this, showing);
            if (showing.Cancel) return;
            RepositoryItem item = column.ColumnEdit ?? defaultEditItem;
            RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
            if (check != null)
            {
                // A check cell gets no in-place editor in this stub: the value flips and is stored
                // at once, and ActiveEditor stays null. DevExpress opens a check editor there and
                // stores the value when that editor closes.
                ToggleCheckCell(node, column, check);
                return;
            }
            MakeNodeVisible(node);
            MakeColumnVisible(column);
            InplaceEditor created = item.CreateInplaceEditor(node[column.FieldName]);
            if (created == null) return;
            editor = created;
            editingNode = node;
            editingColumn = column;
            editorModified = false;
            Control control = editor.Control;
            control.Font = column.AppearanceCell.GetFont() ?? item.Appearance.GetFont() ?? RowFont;
            PlaceEditor();
            Controls.Add(control);
            control.BringToFront();
            editor.ValueChanged += Editor_ValueChanged;
            editor.FocusControl.KeyDown += Editor_KeyDown;
            editor.FocusControl.Leave += Editor_Leave;
            editor.FocusControl.Focus();
            if (startChar.HasValue) editor.StartWith(startChar.Value);
            else editor.SelectAll();
            Invalidate();
        }

        private void PlaceEditor()
        {
            Rectangle r = GetCellBounds(editingNode, editingColumn);
            if (r.IsEmpty) { editor.Control.Visible = false; return; }
            Rectangle data = DataRect;
            r = Rectangle.Intersect(new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2), data);
            editor.Control.Visible = r.Width > 4;
            editor.Control.Bounds = r;
            TextBox box = editor.FocusControl as TextBox;
            if (box != null && !box.Multiline && box == editor.Control)
            {
                int h = box.PreferredHeight;
                editor.Control.Bounds = new Rectangle(r.X, r.Y + Math.Max(0, (r.Height - h) / 2), r.Width, Math.Min(r.Height, h));
            }
        }

        /// <summary>Commits the editor's value (when the user changed it) and closes the editor.</summary>
        public void CloseEditor()
        {
            if (editor == null || closingEditor) return;
            closingEditor = true;
            try
            {
                TreeListNode node = editingNode;
                TreeListColumn column = editingColumn;
                bool modified = editorModified;
                object value = modified ? ValidateValue(editor.Value) : null;
                RemoveEditor();
                if (modified && node.TreeList == this) CommitCellValue(node, column, value);
            }
            finally
            {
                closingEditor = false;
            }
        }

        /// <summary>Closes the editor, dropping what was typed.</summary>
        public void HideEditor()
        {
            if (editor == null) return;
            RemoveEditor();
        }

        private void RemoveEditor()
        {
            InplaceEditor old = editor;
            editor = null;
            bool hadFocus = old.Control.ContainsFocus;
            old.ValueChanged -= Editor_ValueChanged;
            old.FocusControl.KeyDown -= Editor_KeyDown;
            old.FocusControl.Leave -= Editor_Leave;
            if (hadFocus && CanFocus) Focus();
            Controls.Remove(old.Control);
            old.Control.Dispose();
            Invalidate();
        }

        /// <summary>The user's value goes into the cell, then CellValueChanged; a handler may still rewrite e.Value.</summary>
        private void CommitCellValue(TreeListNode node, TreeListColumn column, object value)
        {
            node.SetCell(column, value);
            CellValueChangedEventArgs changed = new CellValueChangedEventArgs(node, column, value);
            CellValueChangedEventHandler handler = CellValueChanged;
            if (handler != null) handler(this, changed);
            if (!Equals(changed.Value, value)) node.SetCell(column, changed.Value);
            InvalidateView();
        }

        /// <summary>A click on a check cell: CellValueChanging, ValidatingEditor, the new value, CellValueChanged.</summary>
        private void ToggleCheckCell(TreeListNode node, TreeListColumn column, RepositoryItemCheckEdit item)
        {
            object value = item.Toggle(node[column.FieldName]);
            CellValueChangedEventHandler changing = CellValueChanging;
            if (changing != null) changing(this, new CellValueChangedEventArgs(node, column, value));
            value = ValidateValue(value);
            if (node.TreeList != this) return;
            CommitCellValue(node, column, value);
        }

        /// <summary>Raises ValidatingEditor; a handler may rewrite the value.</summary>
        private object ValidateValue(object value)
        {
            BaseContainerValidateEditorEventArgs validating = new BaseContainerValidateEditorEventArgs(value);
            BaseContainerValidateEditorEventHandler handler = ValidatingEditor;
            if (handler != null) handler(this, validating);
            return validating.Value;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (sender != editor) return;
            editorModified = true;
            CellValueChangedEventHandler handler = CellValueChanging;
            if (handler != null) handler(this, new CellValueChangedEventArgs(editingNode, editingColumn, editor.Value));
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            InplaceEditor current = editor;
            if (current == null || closingEditor) return;
            // Closing is put off until the focus has moved, so the control is not removed inside its own Leave.
            BeginInvoke((Action)(() => { if (editor == current && !editor.Control.ContainsFocus) CloseEditor(); }));
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (editor == null) return;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (editor.UsesEnter && !e.Control) return;
                    CloseEditor();
                    break;
                case Keys.Escape:
                    HideEditor();
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (editor.UsesUpDown) return;
                    CloseEditor();
                    if (editor == null) OnKeyDown(new KeyEventArgs(e.KeyData));
                    break;
                case Keys.Tab:
                    CloseEditor();
                    if (editor == null) OnKeyDown(new KeyEventArgs(e.KeyData));
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}
