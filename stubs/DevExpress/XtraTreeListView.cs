// Stand-in for DevExpress v16.2 XtraTreeList: the TreeList drawn as a simple grid (header, indicator,
// indented tree column with expand buttons, check boxes and node images, rows with focus/selection
// highlight, format rules), scrolling, hit testing, mouse and keyboard.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        private class ColumnLayout
        {
            public TreeListColumn Column;
            public int X;
            public int Width;
            public bool Fixed;
        }

        private class NodeParts
        {
            public Rectangle Button, Check, StateImage, SelectImage;
            public int TextX;
        }

        private VScrollBar vScroll;
        private HScrollBar hScroll;
        private bool rowsDirty = true;
        private List<TreeListNode> rows = new List<TreeListNode>();
        private int topRowIndex;
        private int leftCoord;
        private int treeLevelWidth = 18;
        private TreeListNode selectionAnchor;
        private TreeListColumn resizingColumn;
        private int resizeStartX, resizeStartWidth;
        private bool pendingEditorOnMouseUp;
        private Cursor savedCursor;
        private bool inLayoutScroll;

        private void InitView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            TabStop = true;
            vScroll = new VScrollBar { Visible = false, TabStop = false, Cursor = Cursors.Default };
            hScroll = new HScrollBar { Visible = false, TabStop = false, Cursor = Cursors.Default };
            vScroll.ValueChanged += (s, e) => { if (!inLayoutScroll) TopVisibleNodeIndex = vScroll.Value; };
            hScroll.ValueChanged += (s, e) => { if (!inLayoutScroll) LeftCoord = hScroll.Value; };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        #region ------view properties------
        public int TreeLevelWidth
        {
            get { return treeLevelWidth; }
            set { treeLevelWidth = Math.Max(4, value); LayoutChanged(); }
        }

        /// <summary>The horizontal scroll position in pixels; LeftCoordChanged follows a change.</summary>
        public int LeftCoord
        {
            get { return leftCoord; }
            set
            {
                int max = Math.Max(0, ScrollColumnsWidth - ScrollAreaWidth);
                value = Math.Max(0, Math.Min(value, max));
                if (value == leftCoord) return;
                CloseEditor();
                leftCoord = value;
                SyncScrollBars();
                EventHandler handler = LeftCoordChanged;
                if (handler != null) handler(this, EventArgs.Empty);
                Invalidate();
            }
        }

        /// <summary>The row shown at the top.</summary>
        public int TopVisibleNodeIndex
        {
            get { return topRowIndex; }
            set
            {
                int max = Math.Max(0, VisibleRows.Count - VisibleRowCount);
                value = Math.Max(0, Math.Min(value, max));
                if (value == topRowIndex) return;
                CloseEditor();
                topRowIndex = value;
                SyncScrollBars();
                Invalidate();
            }
        }

        public int RowHeight
        {
            get
            {
                int h = RowFont.Height + 6;
                ImageList images = SelectImageList as ImageList;
                if (images != null) h = Math.Max(h, images.ImageSize.Height + 2);
                return Math.Max(h, 18);
            }
        }

        private List<TreeListNode> VisibleRows
        {
            get
            {
                if (rowsDirty)
                {
                    rows = new List<TreeListNode>();
                    CollectRows(Nodes, rows);
                    rowsDirty = false;
                }
                return rows;
            }
        }

        private static void CollectRows(TreeListNodes nodes, List<TreeListNode> result)
        {
            foreach (TreeListNode node in nodes)
            {
                if (!node.Visible) continue;
                result.Add(node);
                if (node.Expanded) CollectRows(node.Nodes, result);
            }
        }

        private Font RowFont { get { return Appearance.Row.GetFont() ?? Font; } }
        private Font HeaderFont { get { return Appearance.HeaderPanel.GetFont() ?? Font; } }
        private int HeaderHeight { get { return OptionsView.ShowColumns ? HeaderFont.Height + 8 : 0; } }
        private int IndicatorWidth { get { return OptionsView.ShowIndicator ? 14 : 0; } }

        /// <summary>The client area less the scroll bars.</summary>
        private Rectangle DataRect
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (vScroll.Visible) r.Width -= vScroll.Width;
                if (hScroll.Visible) r.Height -= hScroll.Height;
                return r;
            }
        }

        private int VisibleRowCount { get { return Math.Max(1, (DataRect.Height - HeaderHeight) / RowHeight); } }

        /// <summary>The visible columns as shown: left-fixed ones first.</summary>
        private List<TreeListColumn> DisplayColumns
        {
            get
            {
                List<TreeListColumn> visible = VisibleColumns;
                return visible.Where(a => a.Fixed == FixedStyle.Left).Concat(visible.Where(a => a.Fixed != FixedStyle.Left)).ToList();
            }
        }

        private int FixedWidth { get { return Layouts().Where(a => a.Fixed).Sum(a => a.Width); } }
        private int ScrollColumnsWidth { get { return Layouts().Where(a => !a.Fixed).Sum(a => a.Width); } }
        private int ScrollAreaWidth { get { return Math.Max(0, DataRect.Width - IndicatorWidth - FixedWidth); } }

        /// <summary>Column positions in client coordinates; AutoWidth stretches the columns to the width.</summary>
        private List<ColumnLayout> Layouts()
        {
            List<TreeListColumn> columns = DisplayColumns;
            List<ColumnLayout> result = new List<ColumnLayout>();
            int[] widths = columns.Select(a => a.Width).ToArray();
            int available = DataRect.Width - IndicatorWidth;
            if (OptionsView.AutoWidth && columns.Count > 0 && available > 0)
            {
                int total = Math.Max(1, widths.Sum());
                int used = 0;
                for (int i = 0; i < widths.Length; i++)
                {
                    widths[i] = i == widths.Length - 1 ? Math.Max(0, available - used) : (int)((long)columns[i].Width * available / total);
                    used += widths[i];
                }
            }
            int x = IndicatorWidth;
            for (int i = 0; i < columns.Count && columns[i].Fixed == FixedStyle.Left; i++)
            {
                result.Add(new ColumnLayout { Column = columns[i], X = x, Width = widths[i], Fixed = !OptionsView.AutoWidth });
                x += widths[i];
            }
            if (OptionsView.AutoWidth) foreach (ColumnLayout l in result) l.Fixed = false;
            int scrollX = x - (OptionsView.AutoWidth ? 0 : leftCoord);
            for (int i = result.Count; i < columns.Count; i++)
            {
                result.Add(new ColumnLayout { Column = columns[i], X = scrollX, Width = widths[i], Fixed = false });
                scrollX += widths[i];
            }
            return result;
        }
        #endregion

        #region ------scrolling------
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            UpdateScrollBars();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutChanged();
        }

        private void UpdateScrollBars()
        {
            if (vScroll == null || updateCount > 0) return;
            Rectangle client = ClientRectangle;
            int rowCount = VisibleRows.Count;
            bool needV = false, needH = false;
            for (int pass = 0; pass < 2; pass++)
            {
                int height = client.Height - HeaderHeight - (needH ? hScroll.Height : 0);
                needV = rowCount * RowHeight > height;
                int width = client.Width - (needV ? vScroll.Width : 0) - IndicatorWidth;
                needH = !OptionsView.AutoWidth && DisplayColumns.Sum(a => a.Width) > width;
            }
            inLayoutScroll = true;
            vScroll.Visible = needV;
            hScroll.Visible = needH;
            vScroll.SetBounds(client.Width - vScroll.Width, 0, vScroll.Width, Math.Max(0, client.Height - (needH ? hScroll.Height : 0)));
            hScroll.SetBounds(0, client.Height - hScroll.Height, Math.Max(0, client.Width - (needV ? vScroll.Width : 0)), hScroll.Height);
            inLayoutScroll = false;
            topRowIndex = Math.Max(0, Math.Min(topRowIndex, rowCount - VisibleRowCount));
            leftCoord = Math.Max(0, Math.Min(leftCoord, ScrollColumnsWidth - ScrollAreaWidth));
            SyncScrollBars();
            if (editor != null) PlaceEditor();
        }

        private void SyncScrollBars()
        {
            inLayoutScroll = true;
            int rowCount = VisibleRows.Count;
            vScroll.Minimum = 0;
            vScroll.Maximum = Math.Max(0, rowCount - 1);
            vScroll.LargeChange = Math.Max(1, VisibleRowCount);
            vScroll.SmallChange = 1;
            vScroll.Value = Math.Max(0, Math.Min(topRowIndex, vScroll.Maximum));
            int scrollWidth = ScrollColumnsWidth;
            hScroll.Minimum = 0;
            hScroll.Maximum = Math.Max(0, scrollWidth - 1);
            hScroll.LargeChange = Math.Max(1, ScrollAreaWidth);
            hScroll.SmallChange = 20;
            hScroll.Value = Math.Max(0, Math.Min(leftCoord, hScroll.Maximum));
            inLayoutScroll = false;
        }

        /// <summary>Scrolls the node's row into view.</summary>
        public void MakeNodeVisible(TreeListNode node)
        {
            if (node == null) return;
            int index = VisibleRows.IndexOf(node);
            if (index < 0) return;
            if (index < topRowIndex) TopVisibleNodeIndex = index;
            else if (index >= topRowIndex + VisibleRowCount) TopVisibleNodeIndex = index - VisibleRowCount + 1;
        }

        public void MakeColumnVisible(TreeListColumn column)
        {
            if (column == null || OptionsView.AutoWidth) return;
            ColumnLayout l = Layouts().FirstOrDefault(a => a.Column == column);
            if (l == null || l.Fixed) return;
            int left = IndicatorWidth + FixedWidth, right = DataRect.Right;
            if (l.X < left) LeftCoord = leftCoord - (left - l.X);
            else if (l.X + l.Width > right) LeftCoord = leftCoord + Math.Min(l.X - left, l.X + l.Width - right);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TopVisibleNodeIndex = topRowIndex - e.Delta / 120 * 3;
        }
        #endregion

        #region ------geometry and hit test------
        private NodeParts GetNodeParts(TreeListNode node, int cellX)
        {
            NodeParts p = new NodeParts();
            int h = RowHeight;
            int levels = node.Level + (OptionsView.ShowRoot ? 1 : 0);
            int x = cellX + levels * treeLevelWidth;
            if (levels > 0 && OptionsView.ShowButtons && node.Nodes.Any(a => a.Visible))
                p.Button = new Rectangle(x - treeLevelWidth + (treeLevelWidth - 9) / 2, (h - 9) / 2, 9, 9);
            if (OptionsView.ShowCheckBoxes)
            {
                p.Check = new Rectangle(x + 1, 0, 16, h);
                x += 18;
            }
            ImageList state = StateImageList as ImageList;
            if (state != null && node.StateImageIndex >= 0)
            {
                p.StateImage = new Rectangle(x + 1, (h - state.ImageSize.Height) / 2, state.ImageSize.Width, state.ImageSize.Height);
                x += state.ImageSize.Width + 2;
            }
            ImageList images = SelectImageList as ImageList;
            if (images != null && (node.Focused ? node.SelectImageIndex : node.ImageIndex) >= 0)
            {
                p.SelectImage = new Rectangle(x + 1, (h - images.ImageSize.Height) / 2, images.ImageSize.Width, images.ImageSize.Height);
                x += images.ImageSize.Width + 3;
            }
            p.TextX = x;
            return p;
        }

        private static Rectangle Offset(Rectangle r, int y) { return r.IsEmpty ? r : new Rectangle(r.X, r.Y + y, r.Width, r.Height); }

        /// <summary>The bounds of a cell's content (for the tree column: right of the indent and images); empty when not shown.</summary>
        private Rectangle GetCellBounds(TreeListNode node, TreeListColumn column)
        {
            int index = VisibleRows.IndexOf(node) - topRowIndex;
            if (index < 0 || index >= VisibleRowCount + 1) return Rectangle.Empty;
            List<ColumnLayout> layouts = Layouts();
            ColumnLayout l = layouts.FirstOrDefault(a => a.Column == column);
            if (l == null) return Rectangle.Empty;
            int y = HeaderHeight + index * RowHeight;
            int x = l.X;
            if (layouts[0] == l) x = Math.Min(l.X + l.Width, GetNodeParts(node, l.X).TextX);
            return new Rectangle(x, y, l.X + l.Width - x, RowHeight);
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeListHitInfo hi = new TreeListHitInfo();
            if (vScroll.Visible && vScroll.Bounds.Contains(pt)) { hi.HitInfoType = HitInfoType.VScrollBar; return hi; }
            if (hScroll.Visible && hScroll.Bounds.Contains(pt)) { hi.HitInfoType = HitInfoType.HScrollBar; return hi; }
            Rectangle data = DataRect;
            if (!data.Contains(pt)) return hi;
            List<ColumnLayout> layouts = Layouts();
            int fixedRight = IndicatorWidth + layouts.Where(a => a.Fixed).Sum(a => a.Width);
            ColumnLayout l = layouts.FirstOrDefault(a => a.Fixed && pt.X >= a.X && pt.X < a.X + a.Width)
                ?? layouts.FirstOrDefault(a => !a.Fixed && pt.X >= Math.Max(a.X, fixedRight) && pt.X < a.X + a.Width);
            if (pt.Y < HeaderHeight)
            {
                ColumnLayout edge = layouts.FirstOrDefault(a => Math.Abs(pt.X - (a.X + a.Width)) <= 3 && (a.Fixed || a.X + a.Width > fixedRight));
                if (edge != null) { hi.Column = edge.Column; hi.HitInfoType = HitInfoType.ColumnEdge; return hi; }
                hi.Column = l == null ? null : l.Column;
                hi.HitInfoType = l == null ? HitInfoType.ColumnPanel : HitInfoType.Column;
                return hi;
            }
            int row = topRowIndex + (pt.Y - HeaderHeight) / RowHeight;
            if (row >= VisibleRows.Count) { hi.HitInfoType = HitInfoType.Empty; return hi; }
            TreeListNode node = VisibleRows[row];
            int y = HeaderHeight + (row - topRowIndex) * RowHeight;
            hi.Node = node;
            if (pt.X < IndicatorWidth) { hi.HitInfoType = HitInfoType.RowIndicator; return hi; }
            if (l == null) { hi.HitInfoType = HitInfoType.Row; return hi; }
            hi.Column = l.Column;
            hi.HitInfoType = HitInfoType.Cell;
            if (layouts[0] == l)
            {
                NodeParts p = GetNodeParts(node, l.X);
                Point local = new Point(pt.X, pt.Y - y);
                Rectangle button = p.Button;
                button.Inflate(3, 3);
                if (!p.Button.IsEmpty && button.Contains(local)) hi.HitInfoType = HitInfoType.Button;
                else if (!p.Check.IsEmpty && p.Check.Contains(local)) hi.HitInfoType = HitInfoType.NodeCheckBox;
                else if (!p.StateImage.IsEmpty && local.X >= p.StateImage.X && local.X < p.StateImage.Right) hi.HitInfoType = HitInfoType.StateImage;
                else if (!p.SelectImage.IsEmpty && local.X >= p.SelectImage.X && local.X < p.SelectImage.Right) hi.HitInfoType = HitInfoType.SelectImage;
                else if (pt.X < p.TextX) hi.HitInfoType = HitInfoType.RowIndent;
            }
            return hi;
        }
        #endregion

        #region ------painting------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The option bags do not report changes, so the scroll bars are checked at each paint.
            UpdateScrollBars();
            Graphics g = e.Graphics;
            Rectangle data = DataRect;
            List<ColumnLayout> layouts = Layouts();
            List<TreeListNode> rowList = VisibleRows;
            int rowHeight = RowHeight;
            int headerHeight = HeaderHeight;
            int fixedRight = IndicatorWidth + layouts.Where(a => a.Fixed).Sum(a => a.Width);
            TreeListColumn focusedColumnNow = FocusedColumn;
            int contentRight = Math.Min(data.Right, layouts.Count == 0 ? IndicatorWidth : layouts.Max(a => a.X + a.Width));
            if (Appearance.Empty.Options.UseBackColor && Appearance.Empty.BackColor != Color.Transparent)
                Appearance.Empty.PaintBackground(g, data);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (Pen linePen = new Pen(Color.FromArgb(216, 216, 216)))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.LineAlignment = StringAlignment.Center;
                Region clip = g.Clip;
                for (int i = topRowIndex; i < rowList.Count; i++)
                {
                    int y = headerHeight + (i - topRowIndex) * rowHeight;
                    if (y >= data.Bottom) break;
                    TreeListNode node = rowList[i];
                    List<TreeListFormatRule> fitting = FittingRules(node);
                    // The scrolling columns first, clipped right of the fixed ones; then the fixed ones.
                    g.SetClip(Rectangle.FromLTRB(fixedRight, headerHeight, data.Right, data.Bottom));
                    foreach (ColumnLayout l in layouts.Where(a => !a.Fixed)) PaintCell(g, node, l, layouts[0] == l, y, rowHeight, format, linePen, fitting, focusedColumnNow);
                    g.SetClip(Rectangle.FromLTRB(0, headerHeight, data.Right, data.Bottom));
                    foreach (ColumnLayout l in layouts.Where(a => a.Fixed)) PaintCell(g, node, l, layouts[0] == l, y, rowHeight, format, linePen, fitting, focusedColumnNow);
                    if (OptionsView.ShowHorzLines) g.DrawLine(linePen, IndicatorWidth, y + rowHeight - 1, contentRight - 1, y + rowHeight - 1);
                    if (node == focusedNode && Focused && editor == null && (OptionsView.FocusRectStyle == DrawFocusRectStyle.RowFocus || OptionsView.FocusRectStyle == DrawFocusRectStyle.RowFullFocus))
                        ControlPaint.DrawFocusRectangle(g, Rectangle.FromLTRB(IndicatorWidth, y, contentRight - 1, y + rowHeight - 1));
                    if (IndicatorWidth > 0) PaintIndicator(g, node, new Rectangle(0, y, IndicatorWidth, rowHeight));
                }
                g.Clip = clip;
                if (headerHeight > 0) PaintHeader(g, layouts, data, fixedRight, format);
            }
        }

        private void PaintIndicator(Graphics g, TreeListNode node, Rectangle r)
        {
            using (Brush b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, r);
            using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
            if (node == focusedNode)
            {
                int cy = r.Y + r.Height / 2;
                g.FillPolygon(Brushes.Black, new[] { new Point(r.X + 4, cy - 4), new Point(r.X + 4, cy + 4), new Point(r.X + 8, cy) });
            }
        }

        private void PaintHeader(Graphics g, List<ColumnLayout> layouts, Rectangle data, int fixedRight, StringFormat format)
        {
            int h = HeaderHeight;
            Rectangle bar = new Rectangle(0, 0, data.Width, h);
            g.SetClip(bar);
            if (!Appearance.HeaderPanel.PaintBackground(g, bar))
                using (Brush b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, bar);
            using (Pen edge = new Pen(SystemColors.ControlDark))
            using (Brush text = new SolidBrush(Appearance.HeaderPanel.Options.UseForeColor ? Appearance.HeaderPanel.ForeColor : SystemColors.ControlText))
            {
                foreach (bool fixedPass in new[] { false, true })
                {
                    g.SetClip(fixedPass ? bar : Rectangle.FromLTRB(fixedRight, 0, data.Right, h));
                    foreach (ColumnLayout l in layouts.Where(a => a.Fixed == fixedPass))
                    {
                        Rectangle r = new Rectangle(l.X, 0, l.Width, h);
                        if (fixedPass) using (Brush b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, r);
                        l.Column.AppearanceHeader.PaintBackground(g, r);
                        g.DrawLine(edge, r.Right - 1, r.Top + 2, r.Right - 1, r.Bottom - 3);
                        AppearanceObject app = l.Column.AppearanceHeader.Options.UseTextOptions ? l.Column.AppearanceHeader : Appearance.HeaderPanel;
                        format.Alignment = ToAlignment(app.Options.UseTextOptions ? app.TextOptions.HAlignment : HorzAlignment.Near, StringAlignment.Near);
                        Font font = l.Column.AppearanceHeader.GetFont() ?? HeaderFont;
                        Rectangle tr = Rectangle.FromLTRB(r.X + 4, r.Y, r.Right - 4, r.Bottom);
                        g.DrawString(l.Column.Caption ?? "", font, text, tr, format);
                    }
                }
                g.SetClip(bar);
                g.DrawLine(edge, 0, h - 1, data.Right, h - 1);
            }
            g.ResetClip();
        }

        private static StringAlignment ToAlignment(HorzAlignment h, StringAlignment fallback)
        {
            switch (h)
            {
                case HorzAlignment.Near: return StringAlignment.Near;
                case HorzAlignment.Center: return StringAlignment.Center;
                case HorzAlignment.Far: return StringAlignment.Far;
                default: return fallback;
            }
        }

        /// <summary>The format rules that fit a row (each rule is judged on the value of its own column).</summary>
        private List<TreeListFormatRule> FittingRules(TreeListNode node)
        {
            List<TreeListFormatRule> result = new List<TreeListFormatRule>();
            foreach (TreeListFormatRule rule in FormatRules)
            {
                if (rule.Rule == null) continue;
                object value = rule.Column == null ? null : node[rule.Column.FieldName];
                if (rule.Rule.IsFit(value, f => node[f])) result.Add(rule);
            }
            return result;
        }

        /// <summary>The appearances of the fitting rules that apply to the cell: row rules and rules on (or applied to) the column.</summary>
        private static List<AppearanceObject> RuleAppearances(List<TreeListFormatRule> fitting, TreeListColumn column)
        {
            return fitting.Where(a => a.ApplyToRow || (a.ColumnApplyTo ?? a.Column) == column).Select(a => a.Rule.Appearance).ToList();
        }

        private void PaintCell(Graphics g, TreeListNode node, ColumnLayout l, bool treeColumn, int y, int h, StringFormat format, Pen linePen, List<TreeListFormatRule> fitting, TreeListColumn focusedColumnNow)
        {
            Rectangle cell = new Rectangle(l.X, y, l.Width, h);
            if (cell.Width <= 0) return;
            TreeListColumn column = l.Column;
            bool focusedRow = node == focusedNode && OptionsSelection.EnableAppearanceFocusedRow;
            bool focusedCell = node == focusedNode && column == focusedColumnNow && OptionsSelection.EnableAppearanceFocusedCell && !OptionsSelection.MultiSelect;
            bool selected = OptionsSelection.MultiSelect && node != focusedNode && Selection.Contains(node);
            List<AppearanceObject> rules = RuleAppearances(fitting, column);

            // Background: row, column, rules, then selection / focus.
            AppearanceObject back = null;
            if (focusedCell && Appearance.FocusedCell.Options.UseBackColor) back = Appearance.FocusedCell;
            else if (focusedRow && Appearance.FocusedRow.Options.UseBackColor) back = Appearance.FocusedRow;
            else if (selected && Appearance.SelectedRow.Options.UseBackColor) back = Appearance.SelectedRow;
            else back = rules.LastOrDefault(a => a.Options.UseBackColor) ?? (column.AppearanceCell.Options.UseBackColor ? column.AppearanceCell : Appearance.Row.Options.UseBackColor ? Appearance.Row : null);
            Color fore;
            if (back != null && back.BackColor != Color.Transparent) back.PaintBackground(g, cell);
            else if (back == null && (focusedRow || selected || focusedCell))
                using (Brush b = new SolidBrush(focusedRow || focusedCell ? SystemColors.Highlight : Color.FromArgb(204, 226, 250))) g.FillRectangle(b, cell);
            else if (back == null && !Appearance.Empty.Options.UseBackColor)
                using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, cell);

            if (focusedCell && Appearance.FocusedCell.Options.UseForeColor) fore = Appearance.FocusedCell.ForeColor;
            else if (focusedRow && Appearance.FocusedRow.Options.UseForeColor) fore = Appearance.FocusedRow.ForeColor;
            else if (selected && Appearance.SelectedRow.Options.UseForeColor) fore = Appearance.SelectedRow.ForeColor;
            else if ((focusedRow || focusedCell) && !Appearance.FocusedRow.Options.UseBackColor) fore = SystemColors.HighlightText;
            else
            {
                AppearanceObject f = rules.LastOrDefault(a => a.Options.UseForeColor) ?? (column.AppearanceCell.Options.UseForeColor ? column.AppearanceCell : Appearance.Row.Options.UseForeColor ? Appearance.Row : null);
                fore = f != null ? f.ForeColor : ForeColor;
            }
            Font font = RuleFont(rules) ?? (focusedRow ? Appearance.FocusedRow.GetFont() : null) ?? column.AppearanceCell.GetFont() ?? RowFont;

            Rectangle content = cell;
            if (treeColumn)
            {
                NodeParts p = GetNodeParts(node, l.X);
                if (!p.Button.IsEmpty) PaintExpandButton(g, Offset(p.Button, y), node.Expanded);
                if (!p.Check.IsEmpty) InplaceEditor.DrawCheckBox(g, Offset(p.Check, y), node.CheckState);
                ImageList state = StateImageList as ImageList;
                if (!p.StateImage.IsEmpty && node.StateImageIndex < state.Images.Count) g.DrawImage(state.Images[node.StateImageIndex], Offset(p.StateImage, y));
                ImageList images = SelectImageList as ImageList;
                int imageIndex = node.Focused ? node.SelectImageIndex : node.ImageIndex;
                if (!p.SelectImage.IsEmpty && imageIndex < images.Images.Count) g.DrawImage(images.Images[imageIndex], Offset(p.SelectImage, y));
                content = Rectangle.FromLTRB(Math.Min(cell.Right, p.TextX), cell.Top, cell.Right, cell.Bottom);
            }

            // As DevExpress does, the handlers draw over the cell's background and under its text.
            CustomDrawNodeCellEventHandler handler = CustomDrawNodeCell;
            if (handler != null) handler(this, new CustomDrawNodeCellEventArgs(node, column, g, content));

            object value = node[column.FieldName];
            RepositoryItem item = column.ColumnEdit;
            RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
            string text;
            if (check != null || (item == null && value is bool))
            {
                text = check == null ? "" : check.GetDisplayText(value);
                Rectangle box = new Rectangle(content.X + (content.Width - 16) / 2, content.Y, 16, content.Height);
                if (check != null) check.DrawCheck(g, box, value);
                else InplaceEditor.DrawCheckBox(g, box, (bool)value ? CheckState.Checked : CheckState.Unchecked);
            }
            else
            {
                text = GetDisplayText(node, column);
                string shown = text.IndexOfAny(new[] { '\r', '\n' }) < 0 ? text : text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
                AppearanceObject align = column.AppearanceCell.Options.UseTextOptions ? column.AppearanceCell
                    : item != null && item.Appearance.Options.UseTextOptions ? item.Appearance : null;
                format.Alignment = ToAlignment(align == null ? HorzAlignment.Default : align.TextOptions.HAlignment, StringAlignment.Near);
                Rectangle tr = Rectangle.FromLTRB(content.X + 3, content.Y, content.Right - 3, content.Bottom);
                if (tr.Width > 0)
                    using (Brush b = new SolidBrush(fore)) g.DrawString(shown, font, b, tr, format);
            }
            if (OptionsView.ShowVertLines) g.DrawLine(linePen, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
            if (node == focusedNode && column == focusedColumnNow && Focused && OptionsView.FocusRectStyle == DrawFocusRectStyle.CellFocus && editor == null)
                ControlPaint.DrawFocusRectangle(g, Rectangle.FromLTRB(content.X, cell.Y, cell.Right - 1, cell.Bottom - 1));

        }

        private static Font RuleFont(List<AppearanceObject> rules)
        {
            AppearanceObject a = rules.LastOrDefault(r => r.Options.UseFont || r.FontStyleDelta != FontStyle.Regular);
            return a == null ? null : a.GetFont();
        }

        private static void PaintExpandButton(Graphics g, Rectangle r, bool expanded)
        {
            g.FillRectangle(Brushes.White, r);
            using (Pen p = new Pen(Color.FromArgb(128, 128, 128))) g.DrawRectangle(p, r);
            int cy = r.Y + r.Height / 2, cx = r.X + r.Width / 2;
            g.DrawLine(Pens.Black, r.X + 2, cy, r.Right - 2, cy);
            if (!expanded) g.DrawLine(Pens.Black, cx, r.Y + 2, cx, r.Bottom - 2);
        }

        /// <summary>The cell's text: the editor's DisplayFormat, else the column's Format, else the value's text.</summary>
        public string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            object value = node[column.FieldName];
            RepositoryItem item = column.ColumnEdit;
            if (item != null && item.DisplayFormat.IsSet) return item.GetDisplayText(value);
            if (column.Format.IsSet || item == null) return column.Format.GetDisplayText(value);
            return item.GetDisplayText(value);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        #endregion

        #region ------mouse------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            pendingEditorOnMouseUp = false;
            CloseEditor();
            if (editor != null) return;
            if (CanFocus && !Focused) Focus();
            base.OnMouseDown(e);
            TreeListHitInfo hi = CalcHitInfo(e.Location);
            switch (hi.HitInfoType)
            {
                case HitInfoType.ColumnEdge:
                    if (e.Button == MouseButtons.Left && hi.Column.OptionsColumn.AllowSize && !hi.Column.OptionsColumn.FixedWidth)
                    {
                        resizingColumn = hi.Column;
                        resizeStartX = e.X;
                        resizeStartWidth = Layouts().First(a => a.Column == hi.Column).Width;
                        Capture = true;
                    }
                    return;
                case HitInfoType.Button:
                    if (e.Button == MouseButtons.Left) hi.Node.Expanded = !hi.Node.Expanded;
                    return;
                case HitInfoType.NodeCheckBox:
                    if (e.Button == MouseButtons.Left) hi.Node.Checked = !hi.Node.Checked;
                    return;
                case HitInfoType.Cell:
                case HitInfoType.Row:
                case HitInfoType.RowIndent:
                case HitInfoType.RowIndicator:
                case HitInfoType.SelectImage:
                case HitInfoType.StateImage:
                    OnRowMouseDown(hi, e);
                    return;
            }
        }

        private void OnRowMouseDown(TreeListHitInfo hi, MouseEventArgs e)
        {
            TreeListNode node = hi.Node;
            bool right = e.Button == MouseButtons.Right;
            if (right && !OptionsSelection.SelectNodesOnRightClick) return;
            if (e.Button != MouseButtons.Left && !right) return;
            bool wasFocusedCell = node == focusedNode && hi.Column == FocusedColumn;
            bool multi = OptionsSelection.MultiSelect;
            bool ctrl = (ModifierKeys & Keys.Control) != 0, shift = (ModifierKeys & Keys.Shift) != 0;
            if (multi && right && Selection.Contains(node))
            {
                if (!ChangeFocusedNode(node, true, false)) return;
            }
            else if (multi && ctrl && !right)
            {
                if (!ChangeFocusedNode(node, true, false)) return;
                if (Selection.Contains(node)) Selection.Remove(node); else Selection.Add(node);
                selectionAnchor = node;
            }
            else if (multi && shift && !right && selectionAnchor != null)
            {
                if (!ChangeFocusedNode(node, true, false)) return;
                SelectRange(selectionAnchor, node);
            }
            else
            {
                if (!ChangeFocusedNode(node, true, true)) return;
                selectionAnchor = node;
            }
            if (hi.Column != null && hi.Column.OptionsColumn.AllowFocus) FocusedColumn = hi.Column;
            if (right) return;
            if (e.Clicks == 2 && OptionsBehavior.AllowExpandOnDblClick && node.HasChildren && (hi.HitInfoType != HitInfoType.Cell || !CanEditCell(node, hi.Column)))
            {
                node.Expanded = !node.Expanded;
                return;
            }
            if (e.Clicks == 1 && hi.HitInfoType == HitInfoType.Cell && !ctrl && !shift && CanEditCell(node, hi.Column))
            {
                pendingEditorOnMouseUp = OptionsBehavior.ImmediateEditor || wasFocusedCell || hi.Column.ColumnEdit is RepositoryItemCheckEdit;
            }
        }

        private void SelectRange(TreeListNode from, TreeListNode to)
        {
            List<TreeListNode> list = VisibleRows;
            int a = list.IndexOf(from), b = list.IndexOf(to);
            if (a < 0 || b < 0) { if (Selection.Set(new[] { to })) OnSelectionChanged(); return; }
            if (Selection.Set(list.Skip(Math.Min(a, b)).Take(Math.Abs(a - b) + 1))) OnSelectionChanged();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizingColumn != null)
            {
                int width = Math.Max(resizingColumn.MinWidth, resizeStartWidth + e.X - resizeStartX);
                if (OptionsView.AutoWidth)
                {
                    int shown = Layouts().First(a => a.Column == resizingColumn).Width;
                    if (shown > 0) width = (int)((long)resizingColumn.Width * width / shown);
                }
                resizingColumn.Width = width;
                return;
            }
            bool edge = e.Button == MouseButtons.None && CalcHitInfo(e.Location).HitInfoType == HitInfoType.ColumnEdge;
            if (edge && savedCursor == null) { savedCursor = Cursor; Cursor = Cursors.VSplit; }
            else if (!edge && savedCursor != null) { Cursor = savedCursor; savedCursor = null; }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool openEditor = pendingEditorOnMouseUp && e.Button == MouseButtons.Left;
            pendingEditorOnMouseUp = false;
            if (resizingColumn != null) { resizingColumn = null; Capture = false; }
            base.OnMouseUp(e);
            if (!openEditor) return;
            TreeListHitInfo hi = CalcHitInfo(e.Location);
            if (hi.HitInfoType == HitInfoType.Cell && hi.Node == focusedNode && hi.Column == FocusedColumn) ShowEditor();
        }
        #endregion

        #region ------keyboard------
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                case Keys.Enter: case Keys.Escape:
                    return true;
                case Keys.Tab:
                    return OptionsNavigation.UseTabKey;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            List<TreeListNode> list = VisibleRows;
            int index = list.IndexOf(focusedNode);
            int page = Math.Max(1, VisibleRowCount - 1);
            List<TreeListColumn> columns = DisplayColumns;
            int colIndex = columns.IndexOf(FocusedColumn);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveFocusTo(index <= 0 ? 0 : index - 1, e.Shift); break;
                case Keys.Down: MoveFocusTo(index < 0 ? 0 : index + 1, e.Shift); break;
                case Keys.PageUp: MoveFocusTo(Math.Max(0, index - page), e.Shift); break;
                case Keys.PageDown: MoveFocusTo(index + page, e.Shift); break;
                case Keys.Home: if (e.Control || columns.Count <= 1) MoveFocusTo(0, e.Shift); else FocusedColumn = columns[0]; break;
                case Keys.End: if (e.Control || columns.Count <= 1) MoveFocusTo(list.Count - 1, e.Shift); else FocusedColumn = columns[columns.Count - 1]; break;
                case Keys.Left:
                    if (colIndex > 0) FocusedColumn = columns[colIndex - 1];
                    else if (focusedNode != null && focusedNode.Expanded && focusedNode.HasChildren) focusedNode.Expanded = false;
                    else if (focusedNode != null && focusedNode.ParentNode != null) ChangeFocusedNode(focusedNode.ParentNode, true, true);
                    break;
                case Keys.Right:
                    if (colIndex <= 0 && focusedNode != null && focusedNode.HasChildren && !focusedNode.Expanded) focusedNode.Expanded = true;
                    else if (colIndex >= 0 && colIndex < columns.Count - 1) FocusedColumn = columns[colIndex + 1];
                    break;
                case Keys.Add: if (focusedNode != null) focusedNode.Expanded = true; break;
                case Keys.Subtract: if (focusedNode != null) focusedNode.Expanded = false; break;
                case Keys.Multiply: if (focusedNode != null) focusedNode.ExpandAll(); break;
                case Keys.Tab:
                    if (!OptionsNavigation.UseTabKey) return;
                    if (e.Shift) { if (colIndex > 0) FocusedColumn = columns[colIndex - 1]; }
                    else if (colIndex < columns.Count - 1) FocusedColumn = columns[colIndex + 1];
                    else if (OptionsNavigation.AutoMoveRowFocus && index < list.Count - 1 && columns.Count > 0) { MoveFocusTo(index + 1, false); FocusedColumn = columns[0]; }
                    break;
                case Keys.Enter:
                case Keys.F2:
                    if (editor != null) CloseEditor(); else ShowEditor();
                    break;
                case Keys.Escape:
                    if (editor == null) return;
                    HideEditor();
                    break;
                case Keys.Space:
                    if (focusedNode != null && FocusedColumn != null && FocusedColumn.ColumnEdit is RepositoryItemCheckEdit) ShowEditor();
                    else if (focusedNode != null && OptionsView.ShowCheckBoxes) focusedNode.Checked = !focusedNode.Checked;
                    else return;
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || e.KeyChar == ' ' && FocusedColumn != null && FocusedColumn.ColumnEdit is RepositoryItemCheckEdit) return;
            if (focusedNode != null && CanEditCell(focusedNode, FocusedColumn))
            {
                ShowEditorCore(e.KeyChar);
                e.Handled = true;
            }
        }

        private void MoveFocusTo(int index, bool extend)
        {
            List<TreeListNode> list = VisibleRows;
            if (list.Count == 0) return;
            index = Math.Max(0, Math.Min(index, list.Count - 1));
            TreeListNode node = list[index];
            if (extend && OptionsSelection.MultiSelect)
            {
                TreeListNode anchor = selectionAnchor ?? focusedNode ?? node;
                if (!ChangeFocusedNode(node, true, false)) return;
                selectionAnchor = anchor;
                SelectRange(anchor, node);
            }
            else if (ChangeFocusedNode(node, true, true)) selectionAnchor = node;
        }
        #endregion
    }
}
