/*
 * Event handlers for QuoteDetail share treeList1, its AllPrice rows and RootNode. They cover
 * focusing a price row that the algebra table asks for, and undo and redo that step
 * treeListRecord1 and quoteDetailAlgebraTable1 together. The toolbar buttons for undo and redo
 * follow the record's Changed event. Other handlers jump to a node stored in a menu item's Tag,
 * refresh the chart, and run a bulk text replacement on permitted columns of price rows.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxmeTra;
using static IxmeTra.Control.TreeListRecord;
using DevExpress.XtraTreeList.Menu;
using static DALEx;
using static IxmeTra.Control.QuoteDetailAlgebraTable;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Acts only when the requested node is one of AllPrice, so a node from another tree or
        /// project is ignored. Expanding its parent and the root first lets the node be selected
        /// and focused as the only selection.
        /// </summary>
        private void quoteDetailAlgebraTable1_RequestFocusePriceRow(object sender, QuoteDetailAlgebraTable.RequestFocusePriceRowEventArgs e)
        {
            //如果这个节点是当前project节点下的
            if (AllPrice.Count(a => a == e.Node) > 0)
            {
                e.Node.ParentNode.Expanded = true;
                RootNode.Expanded = true;
                treeList1.Selection.Clear();
                e.Node.Selected = true;
                treeList1.SetFocusedNode(e.Node);
            }

        }

        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The tag returned by the record's undo is not used; both undo stacks are stepped in
            // the same click so the tree and the algebra table stay in step.
            object tag;
            treeListRecord1.Undo(out tag);
            quoteDetailAlgebraTable1.Undo();
        }

        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirrors the undo handler: one click redoes both the record and the algebra table,
            // and the returned tag is discarded.
            object tag;
            treeListRecord1.Redo(out tag);
            quoteDetailAlgebraTable1.Redo();
        }

        private void treeListRecord1_Changed(object sender, ChangedEventArgs e)
        {
            // The record's Changed event carries whether undo and redo are still possible, so the
            // two toolbar buttons follow its stacks.
            barButtonItem22.Enabled = e.UndoEnable;
            barButtonItem23.Enabled = e.RedoEnable;
            // Notifies through CallChangedWithoutStockRecord rather than CallChanged.
            CallChangedWithoutStockRecord();
        }

        private void quoteDetailAlgebraTable1_Changed(object sender, EventArgs e)
        {
            // Any exception from CallChanged is swallowed, so a failure there does not escape the
            // algebra table's Changed event.
            try
            {
                CallChanged();
            }
            catch { }
        }

        private void FastLocate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked item's Tag must hold a TreeListNode, or the cast throws; the selection
            // is cleared so only that node ends up selected.
            treeList1.Selection.Clear();
            ((TreeListNode)e.Item.Tag).Selected = true;
            treeList1.SetFocusedNode(((TreeListNode)e.Item.Tag));
        }

        private void barCheckItem4_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ChartUpdate();
        }

        private void barButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only captions whose Permission flag is set are offered to the editor; the switch
            // below maps each caption to its field name.
            List<string> collist = new List<string>();
            if (Permission.allowedititemname)
                collist.Add("施工项目");
            if (Permission.alloweditbrand)
                collist.Add("品牌");
            if (Permission.alloweditguige)
                collist.Add("规格");
            if (Permission.alloweditgongzhong)
                collist.Add("工种");
            if (Permission.alloweditunit)
                collist.Add("单位");
            if (Permission.alloweditgongyi)
                collist.Add("工艺做法及材料说明");
            if (Permission.alloweditcalcrule)
                collist.Add("计价规则");

            // With no permitted column the editor is never shown.
            if (collist.Count == 0)
            {
                MessageBox.Show("没有权限允许修改的列。", "批量文本替换", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string string1;
            string string2;
            // The focused column's caption is passed to the editor, or an empty string when no
            // column is focused.
            string focuscol = treeList1.FocusedColumn != null ? treeList1.FocusedColumn.Caption : "";
            QuoteDetailTextReplaceEditor.Mode mode;
            string colname;
            bool delsomespace;
            bool delenter;
            // Nothing is changed unless Shows returns true; its out values pick the rows, the
            // column, the search and replacement text and the two cleanup options.
            if (QuoteDetailTextReplaceEditor.Shows(collist.ToArray(), focuscol, out mode, out colname, out string1, out string2, out delsomespace, out delenter))
            {
                // Select mode works on the selected rows that pass IsPriceRow; any other mode
                // works on every row in AllPrice.
                List<TreeListNode> nodes;
                //将要操作的节点
                if (mode == QuoteDetailTextReplaceEditor.Mode.Select)
                    nodes = treeList1.Selection.Where(a => IsPriceRow(a)).ToList();
                else
                    nodes = AllPrice.ToList();

                if (nodes.Count == 0)
                {
                    MessageBox.Show("没有需要替换的施工项目。", "批量文本替换", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the search text is trimmed, so "  tile " searches for "tile" while the
                // replacement keeps its spaces. A search text that is empty after trimming skips
                // the replace step, since String.Replace rejects an empty oldValue.
                string1 = string1.Trim();
                // BeginUpdate holds back redrawing while many cells change; EndUpdate sits after
                // the empty catch, so it runs whether the edits succeed or throw.
                treeList1.BeginUpdate();
                try
                {
                    // Each case runs up to three passes in order: replace, then remove spaces and
                    // tabs, then remove CR and LF. For example "A B\r\n" with both options becomes
                    // "AB". Other whitespace characters are left alone.
                    switch (colname)
                    {
                        case "施工项目":
                            if (string1 != "") nodes.ForEach(a => a["pricename"] = a["pricename"].ToString().Replace(string1, string2));
                            // Removes only the space and tab characters; other whitespace such as
                            // full-width spaces stays.
                            if (delsomespace) nodes.ForEach(a => a["pricename"] = a["pricename"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["pricename"] = a["pricename"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "品牌":
                            if (string1 != "") nodes.ForEach(a => a["brand"] = a["brand"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["brand"] = a["brand"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["brand"] = a["brand"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "规格":
                            if (string1 != "") nodes.ForEach(a => a["guige"] = a["guige"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["guige"] = a["guige"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["guige"] = a["guige"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "单位":
                            if (string1 != "") nodes.ForEach(a => a["unit"] = a["unit"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["unit"] = a["unit"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["unit"] = a["unit"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "工种":
                            if (string1 != "") nodes.ForEach(a => a["gongzhong"] = a["gongzhong"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["gongzhong"] = a["gongzhong"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["gongzhong"] = a["gongzhong"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "工艺做法及材料说明":
                            if (string1 != "") nodes.ForEach(a => a["gongyi"] = a["gongyi"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["gongyi"] = a["gongyi"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["gongyi"] = a["gongyi"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "计价规则":
                            if (string1 != "") nodes.ForEach(a => a["calcrule"] = a["calcrule"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["calcrule"] = a["calcrule"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["calcrule"] = a["calcrule"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                        case "内部说明":
                            if (string1 != "") nodes.ForEach(a => a["internalremark"] = a["internalremark"].ToString().Replace(string1, string2));
                            if (delsomespace) nodes.ForEach(a => a["internalremark"] = a["internalremark"].ToString().Replace(" ", "").Replace("\t", ""));
                            if (delenter) nodes.ForEach(a => a["internalremark"] = a["internalremark"].ToString().Replace("\r", "").Replace("\n", ""));
                            break;
                    }
                    // CallChanged runs once after all rows are edited; if an edit throws, the
                    // catch skips it and rows edited before the failure keep their new text.
                    CallChanged();
                }
                catch
                {

                }
                // Reached on both the success and the exception path, which matches the earlier
                // BeginUpdate.
                treeList1.EndUpdate();
            }
        }


    }
}
