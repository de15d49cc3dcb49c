/*
 * Event handlers for a price-library editor form whose tree list shows price items, with a check
 * column "checkstate" and, for each price field, a companion "<field>fml" column that holds its
 * formula. Cell edits are cleaned and limited in length, or rounded and passed to CalcFeeFormula.
 * The node is then marked Edited through PriceEditStatusSet, and treeListRecord1.Records(null)
 * takes a record. That record's Changed event sets the undo and redo buttons and hides Deleted
 * nodes. Focus and check changes refresh the menus through MenuStatus, and priceTreeList1 actions
 * first pass through SavePrompt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using System.Drawing.Drawing2D;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace IxmeTra.Price
{
    public partial class PriceLibManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies a batch text replacement to the checked nodes through PriceLibTextReplace.Shows.
        /// Nodes are marked Edited and a record is taken only when Shows returns true.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The matching EndUpdate sits after the catch, so the list is unlocked even if the
            // dialog or the status update throws.
            treeList1.BeginUpdate();
            try
            {
                TreeListNode[] nodes = CheckedNodes();
                if (nodes.Length > 0)
                {
                    // The focused column's field name, or "" when no column has focus, tells the
                    // dialog which field to start on.
                    string fildname = treeList1.FocusedColumn == null ? "" : treeList1.FocusedColumn.FieldName;
                    if (PriceLibTextReplace.Shows(nodes, fildname))
                    {
                        nodes.ToList().ForEach(a =>
                        {
                            PriceEditStatusSet(a, EditStatus.Edited);
                        });
                        treeListRecord1.Records(null);
                    }
                }
                else
                {
                    MessageBox.Show("请先勾中要批量修改的施工项目。", "批量修改施工项目", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            { }
            treeList1.EndUpdate();
        }

        /// <summary>
        /// 修改数据时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListRecord1_Changed(object sender, IxmeTra.Control.TreeListRecord.ChangedEventArgs e)
        {
            // Undo and redo availability comes straight from the record component after each
            // change.
            barButtonItem13.Enabled = e.UndoEnable;
            barButtonItem14.Enabled = e.RedoEnable;

            treeList1.BeginUpdate();//锁定列表，严禁刷新，直到EndUpdate
            // The cast unboxes the "EditStatus" cell, so every node checked here must hold an
            // EditStatus value. Deleted nodes are hidden rather than removed, which keeps them in
            // place for undo.
            treeList1.Nodes.Where(a => (EditStatus)a["EditStatus"] == EditStatus.Deleted).ToList().ForEach(a => {
                a.Visible = false;
            });
            treeList1.EndUpdate();
        }

        private void treeList1_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeList1.FocusedNode;
            TreeListColumn column = treeList1.FocusedColumn;
            // Only a click on the check column toggles it. Convert.ToBoolean turns null into
            // false, so the first click on an empty cell sets it to true.
            if (node != null && column != null && column.FieldName == "checkstate")
            {
                // The menus are refreshed after the toggle because their enabled state depends on
                // which rows are checked.
                node[column] = !Convert.ToBoolean(node[column]);
                MenuStatus();
            }
        }
        private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // The focused node is left to the default look. Every other node gets a gradient
            // background here.
            if (e.Node.Focused == false)
            {
                Rectangle rect = e.Bounds;
                // A checked row is painted gold across every column, which overrides the column
                // banding below.
                if (ExObject.ToBool(e.Node["checkstate"]) == true)
                {
                    LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Gold, Color.LemonChiffon, LinearGradientMode.Vertical);
                    e.Graphics.FillRectangle(brush, rect);
                }
                else
                {
                    LinearGradientBrush brush = new LinearGradientBrush(rect, Color.LightCyan, Color.Azure, LinearGradientMode.Vertical);
                    LinearGradientBrush brush1 = new LinearGradientBrush(rect, Color.LightGoldenrodYellow, Color.Ivory, LinearGradientMode.Vertical);
                    // Cost column pairs alternate bands: zhucai cyan, fucai yellow, rengong cyan,
                    // jixie yellow, yunshu cyan, guanli yellow. Other columns get no fill.
                    switch (e.Column.FieldName)
                    {
                        case "zhucai":
                        case "zhucaichengben":
                            e.Graphics.FillRectangle(brush, rect);
                            break;
                        case "fucai":
                        case "fucaichengben":
                            e.Graphics.FillRectangle(brush1, rect);
                            break;
                        case "rengong":
                        case "rengongchengben":
                            e.Graphics.FillRectangle(brush, rect);
                            break;
                        case "jixie":
                        case "jixiechengben":
                            e.Graphics.FillRectangle(brush1, rect);
                            break;
                        case "yunshu":
                        case "yunshuchengben":
                            e.Graphics.FillRectangle(brush, rect);
                            break;
                        case "guanli":
                        case "guanlichengben":
                            e.Graphics.FillRectangle(brush1, rect);
                            break;
                    }                     
                }
            }
            // Price cells with a formula get the first imageList1 icon at their left edge, centred
            // vertically. For example, a 20-pixel cell with a 16-pixel image draws at Y+2. A
            // formula cell consisting only of "无" counts as having no formula.
            if (PriceFields.Contains(e.Column.FieldName))
            {
                if (e.Node[e.Column.FieldName + "fml"].ToString().Replace("无", "") != string.Empty)
                {                   
                    Image img = imageList1.Images[0];
                    e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                }

            }
        }
        private void treeList1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            TreeListNode node = treeList1.FocusedNode;
            TreeListColumn column = treeList1.FocusedColumn;
            // Typing into a formula-driven price cell raises a prompt; cells without a formula
            // pass through unchanged.
            if (node != null && column != null && PriceFields.Contains(column.FieldName) && node[column.FieldName + "fml"].ToString().Replace("无", "") != string.Empty)
            {
                if (MessageBox.Show("是否清除该费用的公式，并设为所输入的值？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Choosing Yes clears the formula, so the typed value is kept and no formula
                    // will overwrite it.
                    node[column.FieldName + "fml"] = "";
                }
                else
                {
                    // Choosing No puts the stored value back into the editor, discarding the input
                    // while keeping the formula.
                    e.Value = node[column.FieldName];
                }
            }
        }
        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (PriceFields.Contains(e.Column.FieldName))
            {
                // Prices are rounded to two decimals away from zero, so 12.345 becomes 12.35 and
                // -12.345 becomes -12.35. CalcFeeFormula then recalculates the node's dependent
                // fees.
                e.Node[e.Column.FieldName] = Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero);
                CalcFeeFormula(e.Node);
            }
            else if (e.Column.FieldName == "pricecode")
            {
                // Every space, tab and line break is removed, including inner ones, and the result
                // is limited by ExString.Left to 50 characters.
                e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 50);
            }
            else if (e.Column.FieldName == "pricename" || e.Column.FieldName == "brand" || e.Column.FieldName == "guige" || e.Column.FieldName == "gongzhong")
            {
                e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 200);
            }
            else if (e.Column.FieldName == "unit")
            {
                e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 50);
            }            
            else if (e.Column.FieldName == "gongyi" || e.Column.FieldName == "calcrule" || e.Column.FieldName == "internalremark")
            {
                // These longer text fields drop spaces and tabs but keep line breaks, which go
                // through ExString.Replcace_nTo_r_n before the 500-character limit.
                e.Node[e.Column.FieldName] = ExString.Left(ExString.Replcace_nTo_r_n(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "")), 500);
            }
            // This runs for any column, so each committed cell change marks the node Edited and
            // adds a record.
            PriceEditStatusSet(e.Node, EditStatus.Edited);
            treeListRecord1.Records(null);
        }
        private void treeList1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // The menu state depends on the focused column, so it is refreshed on this change as
            // well.
            MenuStatus();
        }
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            MenuStatus();
        }
        private void treeList1_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            MenuStatus();
        }
        private void priceTreeList1_AfterUpdated(object sender, Control.PriceTreeList.AfterUpdatedEventArgs e)
        {
            // Both flags are only ever raised here, never cleared, so they report whether any
            // update happened at all.
            if (e.CloudUpdated)
            {
                CloudUpdated = true;
            }
            if (e.LocalUpdated)
            {
                LocalUpdated = true;
            }
        }
        private void priceTreeList1_BeforeAction(object sender, Control.PriceTreeList.BeforeActionEventArgs e)
        {
            try
            {
                // Cancelling the save prompt stops the pending price-list action; an exception
                // from SavePrompt also cancels it.
                if (SavePrompt() == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl is TreeList)
                {
                    // The tooltip is worked out from what lies under the mouse, and only data
                    // cells are considered.
                    TreeListHitInfo hi = ((TreeList)e.SelectedControl).CalcHitInfo(e.ControlMousePosition);
                    if (hi.Node != null && hi.HitInfoType == HitInfoType.Cell)
                    {
                        if (PriceFields.Contains(hi.Column.FieldName))
                        {
                            // Price columns show the tooltip icon, other cells show none. A
                            // tooltip is produced only when the cell has a formula.
                            toolTipController1.ImageIndex = 0;
                            if (hi.Node[hi.Column.FieldName + "fml"].ToString().Replace("无", "") != string.Empty)
                            {
                                // The title is the column caption plus "的计算公式：" (calculation
                                // formula), and the text is the formula with "无" removed.
                                string title = hi.Column.Caption + "的计算公式：";
                                string text = hi.Node[hi.Column.FieldName + "fml"].ToString().Replace("无", "");
                                object o = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hi.Node, hi.Column, null);
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(o, text, title);
                            }
                        }
                        else
                        {
                            toolTipController1.ImageIndex = -1;//无图片
                        }
                    }
                }
            }
            catch
            { }
        }
       
        private void barCheckItem2_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The check, code and name columns are frozen on the left while the item is checked.
            // Their order is reset to 0, 1, 2 either way, so unfreezing does not scatter them.
            treeList1.Columns["checkstate"].Fixed = barCheckItem2.Checked ? FixedStyle.Left : FixedStyle.None;
            treeList1.Columns["pricecode"].Fixed = barCheckItem2.Checked ? FixedStyle.Left : FixedStyle.None;
            treeList1.Columns["pricename"].Fixed = barCheckItem2.Checked ? FixedStyle.Left : FixedStyle.None;
            treeList1.Columns["checkstate"].VisibleIndex = 0;
            treeList1.Columns["pricecode"].VisibleIndex = 1;
            treeList1.Columns["pricename"].VisibleIndex = 2;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
