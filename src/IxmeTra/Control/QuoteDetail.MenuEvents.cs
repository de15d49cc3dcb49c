/*
 * Handles the QuoteDetail control's menu commands and toggles for the quote tree treeList1. These
 * cover clearing custom values, copy and paste, deleting zero-total rows, moving rows among
 * siblings, switching the 半包/清包 auto-calculation, and opening dialogs that bulk-edit price rows.
 * Most handlers wrap their work in BeginUpdate/EndUpdate so the tree redraws once, and discard
 * exceptions with an empty catch. After values change they recompute in one order: CalcFeeFormula
 * per row, then CalcRowTotal per row, CalcAreaTotal per distinct parent, CalcAllAreaTotal,
 * CalcRootTotal, and finally CallChanged. The quoteDetailAlgebraTable1 handlers keep rows in
 * LinkageFormulaMode in step with that table's variable names and values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using static DAL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        // 删除自定义值，有些可以还原默认值
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Redrawing is suspended until EndUpdate at the end. Because the catch below is empty,
            // EndUpdate is reached whether or not the try block throws.
            treeList1.BeginUpdate();
            try
            {
                TreeListNode node = treeList1.FocusedNode;
                TreeListColumn col = treeList1.FocusedColumn;
                // A focused row and a focused column are both required. Without either, nothing is
                // cleared, but MenuStatus(false) still runs.
                if (node != null && col != null)
                {
                    // Applies only to the rowtotal cell of a 其他费用 row when the user has that
                    // permission. Setting autocalc to "无" with parameter "0" switches off the
                    // automatic total for that row.
                    if (node["nodekind"].ToString() == "其他费用" && col.FieldName == "rowtotal" && Permission.alloweditotherfee)
                    {
                        node["autocalc"] = "无";
                        node["autocalcparam1"] = "0";
                        CallChanged();
                    }
                    else if (IsPriceRow(node) && col.FieldName == "shuliang" && Permission.alloweditshuliang)
                    {
                        // Clearing calcmode to None takes the row out of LinkageFormulaMode. The
                        // algebra-table handlers below only touch rows in that mode, so this row's
                        // shuliang no longer follows a table variable.
                        node["calcmode"] = QuoteDetailAlgebraTable.Mode.None;
                        node["calcparam1"] = string.Empty;
                        node["calcparam2"] = null;
                        CallChanged();
                    }
                    else if (IsPriceRow(node))
                    {
                        // Each editable price column has a companion field named by the column
                        // plus "fml". For example, the chengben cell clears chengbenfml to "无".
                        // The matching permission must be set for that exact column, and any other
                        // column is ignored. Only CallChanged runs afterwards; no totals are
                        // recomputed here.
                        if ((col.FieldName == "pricebeforediscount" && Permission.alloweditprice) ||
                            (col.FieldName == "difficulty" && Permission.alloweditdifficulty) ||
                            (col.FieldName == "chengben" && Permission.alloweditchengben) ||
                            (col.FieldName == "sunhao" && Permission.alloweditsunhao) ||
                            (col.FieldName == "lirun" && Permission.alloweditlirun) ||
                            (col.FieldName == "zhucai" && Permission.alloweditzhucai) ||
                            (col.FieldName == "zhucaichengben" && Permission.alloweditzhucaichengben) ||
                            (col.FieldName == "fucai" && Permission.alloweditfucai) ||
                            (col.FieldName == "fucaichengben" && Permission.alloweditfucaichengben) ||
                            (col.FieldName == "rengong" && Permission.alloweditrengong) ||
                            (col.FieldName == "rengongchengben" && Permission.alloweditrengongchengben) ||
                            (col.FieldName == "jixie" && Permission.alloweditjixie) ||
                            (col.FieldName == "jixiechengben" && Permission.alloweditjixiechengben) ||
                            (col.FieldName == "yunshu" && Permission.allowedityunshu) ||
                            (col.FieldName == "yunshuchengben" && Permission.allowedityunshuchengben) ||
                            (col.FieldName == "guanli" && Permission.alloweditguanli) ||
                            (col.FieldName == "guanlichengben" && Permission.alloweditguanlichengben))
                        {
                            node[col.FieldName + "fml"] = "无";
                            CallChanged();
                        }
                    }
                }
                // Runs after whichever branch was taken, including when nothing changed.
                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 复制
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // Copy(false) is the plain copy. The 保留值复制 handler below differs only in passing
                // true.
                Copy(false);
                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 保留值复制
        private void barButtonItem34_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                Copy(true);
                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 粘贴
        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // Paste returns the node to focus, or null when nothing was pasted. The selection
                // is then reduced to that single node. Unlike most handlers here, an error is
                // shown to the user in a message box.
                TreeListNode node = Paste();
                if (node != null)
                {
                    treeList1.Selection.Clear();
                    treeList1.SetFocusedNode(node);
                    treeList1.Selection.Add(node);
                    CallChanged();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            treeList1.EndUpdate();
        }

        // 清除所有合计零的行
        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                if (MessageBox.Show("是否要清除所有“合计（元）”为0.00的项目？", "清除所有合计零的行", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Gathers rows whose rowtotal is exactly 0 from four groups: other fees, price
                    // rows, level-2 areas and level-1 areas. Other fees are converted with
                    // Convert.ToDecimal; the rest use the ToDecimal extension.
                    List<TreeListNode> nodes = AllOtherFee.Where((a) => Convert.ToDecimal(a["rowtotal"]) == 0).ToList();
                    nodes.AddRange(AllPrice.Where((a) => a["rowtotal"].ToDecimal() == 0));
                    nodes.AddRange(AllAreaL2.Where((a) => a["rowtotal"].ToDecimal() == 0));
                    nodes.AddRange(AllAreaL1.Where((a) => a["rowtotal"].ToDecimal() == 0));
                    // No totals are recalculated after the deletion, because every removed row had
                    // a rowtotal of 0. CallChanged runs only when at least one row was removed.
                    if (nodes.Count > 0)
                    {
                        nodes.ForEach(a => treeList1.DeleteNode(a));
                        CallChanged();
                    }
                }
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 上移同级行
        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // Selected nodes are processed top-down by node index. A node moves up only if its
                // previous sibling has the same nodekind, or both kinds contain 施工项目, so 施工项目 and
                // 自定义施工项目 rows can pass each other. The loop stops at the first node that cannot
                // move. For example, with the rows at index 0 and 1 selected, row 0 has no
                // PrevNode, so neither moves and the block keeps its order.
                foreach (TreeListNode node in treeList1.Selection.ToArray().OrderBy(new Func<TreeListNode, int>((a) => treeList1.GetNodeIndex(a))).ToArray())
                {
                    if (node.PrevNode != null && (node.PrevNode["nodekind"].ToString() == node["nodekind"].ToString() ||
                        node["nodekind"].ToString().Contains("施工项目") && node.PrevNode["nodekind"].ToString().Contains("施工项目")))
                    {
                        ExTreeList.NodeMovePrev(treeList1, node);
                        CallChanged();
                    }
                    else
                        break;
                }
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 下移同级行
        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // Mirrors the move-up handler. Nodes are taken bottom-up so the lowest selected
                // row moves first, and the loop stops at the first row that cannot move.
                foreach (TreeListNode node in treeList1.Selection.ToArray().OrderByDescending(new Func<TreeListNode, int>((a) => treeList1.GetNodeIndex(a))).ToArray())
                {
                    if (node.NextNode != null && (node.NextNode["nodekind"].ToString() == node["nodekind"].ToString() ||
                        node["nodekind"].ToString().Contains("施工项目") && node.NextNode["nodekind"].ToString().Contains("施工项目")))
                    {
                        ExTreeList.NodeMoveNext(treeList1, node);
                        CallChanged();
                    }
                    else
                        break;
                }
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 表格最新化
        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // The visible column field names are passed to the dialog. Only price rows with
                // priceid greater than 0 are offered for updating.
                string[] cs = treeList1.Columns.Where(a => a.Visible).Select(a => a.FieldName).ToArray();
                TreeListNode[] nodes;
                if (QuoteDetailNewestUpdator.Shows(AllPrice.Where(a => a["priceid"].ToInt32() > 0).ToArray(), cs, treeList1.FormatRules, out nodes))
                {
                    // Runs only when the dialog returns true. It recomputes the returned rows in
                    // the standard order: fee formulas first, then row totals.
                    nodes.ToList().ForEach((a) => CalcFeeFormula(a));
                    nodes.ToList().ForEach((a) => CalcRowTotal(a));
                    // Distinct parents ensure each area is summed once, even when several of its
                    // rows changed.
                    nodes.Select(a => a.ParentNode).Distinct().ToList().ForEach((a) => CalcAreaTotal(a));
                    CalcAllAreaTotal();
                    CalcRootTotal();
                    CallChanged();
                }
            }
            catch { }
            treeList1.EndUpdate();
        }

        // pricename字段固定
        private void barCheckItem3_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Pins pricename to the left edge while the check item is on, and unpins it when it is
            // off.
            treeList1.Columns["pricename"].Fixed = barCheckItem3.Checked ? FixedStyle.Left : FixedStyle.None;
        }

        // 半包减除
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // The flag makes the global totals and CallChanged run once, and only if at least
                // one selected row changed.
                bool flag = false;
                foreach (TreeListNode node in treeList1.Selection)
                {
                    if (IsPriceRow(node))
                    {
                        // For a 半包 or 清包 row, the price saved in autocalcparam1 is written back to
                        // pricebeforediscount and autocalc becomes "无". For example, a row priced
                        // 100 that was switched to 半包 stored 100, and this handler restores 100.
                        if (node["autocalc"].ToString() == "半包" || node["autocalc"].ToString() == "清包")
                        {
                            node["pricebeforediscount"] = node["autocalcparam1"].ToDecimal();
                            node["autocalc"] = "无";
                            CalcFeeFormula(node);
                            CalcRowTotal(node);
                            // The parent area is summed per row. The whole-quote totals wait until
                            // after the loop.
                            CalcAreaTotal(node.ParentNode);
                            flag = true;
                        }
                    }
                }

                if (flag)
                {
                    CalcAllAreaTotal();
                    CalcRootTotal();
                    CallChanged();
                }

                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 半包增加
        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                bool flag = false;
                foreach (TreeListNode node in treeList1.Selection)
                {
                    if (IsPriceRow(node))
                    {
                        // Switching from "无" first saves pricebeforediscount into autocalcparam1,
                        // so 半包减除 can restore it later. Switching from 清包 changes only the mode
                        // and keeps the price saved earlier. Rows already in 半包 are skipped.
                        if (node["autocalc"].ToString() == "无")
                        {
                            node["autocalc"] = "半包";
                            node["autocalcparam1"] = node["pricebeforediscount"].ToDecimal();
                            CalcFeeFormula(node);
                            CalcRowTotal(node);
                            CalcAreaTotal(node.ParentNode);
                            flag = true;
                        }
                        else if (node["autocalc"].ToString() == "清包")
                        {
                            node["autocalc"] = "半包";
                            CalcFeeFormula(node);
                            CalcRowTotal(node);
                            CalcAreaTotal(node.ParentNode);
                            flag = true;
                        }
                    }
                }

                if (flag)
                {
                    CalcAllAreaTotal();
                    CalcRootTotal();
                    CallChanged();
                }

                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 清包增加
        private void barButtonItem26_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                bool flag = false;
                foreach (TreeListNode node in treeList1.Selection)
                {
                    if (IsPriceRow(node))
                    {
                        // Same as 半包增加 with the modes reversed. "无" saves the price before
                        // switching, 半包 only changes mode, and rows already in 清包 are skipped.
                        if (node["autocalc"].ToString() == "无")
                        {
                            node["autocalc"] = "清包";
                            node["autocalcparam1"] = node["pricebeforediscount"].ToDecimal();
                            CalcFeeFormula(node);
                            CalcRowTotal(node);
                            CalcAreaTotal(node.ParentNode);
                            flag = true;
                        }
                        else if (node["autocalc"].ToString() == "半包")
                        {
                            node["autocalc"] = "清包";
                            CalcFeeFormula(node);
                            CalcRowTotal(node);
                            CalcAreaTotal(node.ParentNode);
                            flag = true;
                        }
                    }
                }

                if (flag)
                {
                    CalcAllAreaTotal();
                    CalcRootTotal();
                    CallChanged();
                }

                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 增加到价格库
        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only price rows among the selection are used, each converted with RowToTemplate.
                // The main window's price tree is refreshed only when the dialog returns true.
                List<TreeListNode> nodes = treeList1.Selection.Where(a => IsPriceRow(a)).ToList();
                if (nodes.Count > 0)
                {
                    List<DAL._projectdetailtemplate_ProjectGetByID> rows = new List<DAL._projectdetailtemplate_ProjectGetByID>();
                    nodes.ForEach(a => rows.Add(RowToTemplate(a)));

                    string[] cs = treeList1.Columns.Where(a => a.Visible).Select(a => a.FieldName).ToArray();

                    if (QuoteDetailAddNewToPriceLib.Shows(rows.ToArray(), cs))
                    {
                        Program.MainForm.PriceTreeListRefresh();
                    }
                }
            }
            catch { }
        }

        // 跳到价格库
        private void barButtonItem27_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TreeListNode node = treeList1.FocusedNode;
                // The row must be a price row with priceid greater than 0. Otherwise the user is
                // told the item cannot be found. The lookup searches the CloudPrice kind of the
                // price tree.
                if (node != null && IsPriceRow(node) && ExObject.ToInt32(node["priceid"]) > 0)
                {
                    Program.MainForm.PriceTreeListSeek(PriceTreeList.NodeKind.CloudPrice, ExObject.ToInt32(node["priceid"]));
                }
                else
                {
                    MessageBox.Show("找不到该项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        // 统一编辑
        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The matching rows are gathered before BeginUpdate, so an early return never leaves
            // the tree in update mode.
            TreeListNode node = treeList1.FocusedNode;
            if (node == null)
                return;

            List<TreeListNode> nodes = new List<TreeListNode>();
            // 施工项目 rows match on priceid and pricename; 自定义施工项目 rows match on pricename and unit.
            // Fewer than two matches means only the focused row was found, so the handler stops.
            // For any other nodekind the list stays empty and the dialog is still opened.
            switch (node["nodekind"].ToString())
            {
                case "施工项目":
                    nodes.AddRange(AllPrice.Where(a => a["nodekind"].ToString() == "施工项目" &&
                        ExObject.ToInt32(a["priceid"]) == ExObject.ToInt32(node["priceid"]) && a["pricename"].ToString() == node["pricename"].ToString()));
                    if (nodes.Count < 2)
                    {
                        MessageBox.Show("没有找到相同的施工项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    break;
                case "自定义施工项目":
                    nodes.AddRange(AllPrice.Where(a => a["nodekind"].ToString() == "自定义施工项目" &&
                        a["pricename"].ToString() == node["pricename"].ToString() && a["unit"].ToString() == node["unit"].ToString()));
                    if (nodes.Count < 2)
                    {
                        MessageBox.Show("没有找到相同的施工项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    break;
            }

            treeList1.BeginUpdate();
            try
            {
                string[] cs = treeList1.Columns.Where(a => a.Visible).Select(a => a.FieldName).ToArray();
                TreeListNode[] changedNodes;
                if (QuoteDetailIdenticalEditor.Shows(nodes.ToArray(), cs, Permission, treeList1.FormatRules, out changedNodes))
                {
                    // 逐个更新的行的合计
                    foreach (TreeListNode pn in changedNodes)
                    {
                        // Only row totals are recomputed for the changed rows here; CalcFeeFormula
                        // is not called, unlike the 表格最新化 handler.
                        CalcRowTotal(pn);
                    }

                    // 更新的行的上一级
                    changedNodes.Select(a => a.ParentNode).Distinct().ToList().ForEach((a) => CalcAreaTotal(a));
                    CalcAllAreaTotal();
                    CalcRootTotal();

                    CallChanged();
                }
            }
            catch { }
            treeList1.EndUpdate();
        }

        // 左侧参考
        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The second panel is shown while either check item is on. Each tab page follows its
            // own check item, and the reference tab is brought to the front when it is turned on.
            splitContainerControl1.PanelVisibility = barCheckItem1.Checked || barCheckItem2.Checked ? DevExpress.XtraEditors.SplitPanelVisibility.Both : DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            xtraTabPage1.PageVisible = barCheckItem1.Checked;
            xtraTabPage2.PageVisible = barCheckItem2.Checked;

            if (barCheckItem1.Checked)
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }

        // 左侧统计
        private void barCheckItem2_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            splitContainerControl1.PanelVisibility = barCheckItem1.Checked || barCheckItem2.Checked ? DevExpress.XtraEditors.SplitPanelVisibility.Both : DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            xtraTabPage1.PageVisible = barCheckItem1.Checked;
            xtraTabPage2.PageVisible = barCheckItem2.Checked;

            if (barCheckItem2.Checked)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                // The chart is refreshed only when the statistics tab is switched on, not when it
                // is hidden.
                ChartUpdate();
            }
        }

        /// <summary>
        /// Linkage rows hold the table variable name in calcparam1. Rewriting the old name to the
        /// new one keeps the lookup in the ValueChanged handler below finding its key. The cast
        /// expects calcmode to hold a Mode value.
        /// </summary>
        private void quoteDetailAlgebraTable1_NameChanged(object sender, QuoteDetailAlgebraTable.NameChangedEventArgs e)
        {
            // 联动标记表修改了变量名，需要同步所有引用了该变量名的施工项目
            AllPrice.Where(a => (QuoteDetailAlgebraTable.Mode)a["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode && a["calcparam1"].ToString() == e.OldName)
                .ToList().ForEach(a => a["calcparam1"] = e.NewName);
        }

        private void quoteDetailAlgebraTable1_ValueChanged(object sender, System.EventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // Each linkage row's shuliang is set from the table's Values dictionary, keyed by
                // the row's calcparam1. CalcAll then recomputes every total in one pass.
                List<TreeListNode> nodes = AllPrice.Where(a => (QuoteDetailAlgebraTable.Mode)a["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode).ToList();
                Dictionary<string, decimal> kvs = quoteDetailAlgebraTable1.Values;
                // 查出所有联动了该标记的行的量，然后更新之
                nodes.ForEach(a => a["shuliang"] = kvs[a["calcparam1"].ToString()]);
                CalcAll();
            }
            catch { }
            treeList1.EndUpdate();
        }

        private void quoteDetailAlgebraTable1_RequestReferented(object sender, QuoteDetailAlgebraTable.RequestReferentedEventArgs e)
        {
            // 值被哪些行引用
            List<TreeListNode> nodes = AllPrice.Where(a => (QuoteDetailAlgebraTable.Mode)a["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode).ToList();
            // Builds one entry per distinct variable name that linkage rows reference. For
            // example, three rows using A and one using B give two entries: A with three nodes and
            // B with one.
            string[] names = nodes.Select(a => a["calcparam1"].ToString()).Distinct().ToArray();
            List<QuoteDetailAlgebraTable.ParamReferented> pfs = new List<QuoteDetailAlgebraTable.ParamReferented>();
            foreach (string name in names)
            {
                // ParamReferented is a struct: it is declared without new and filled field by
                // field, so each iteration adds an independent value.
                QuoteDetailAlgebraTable.ParamReferented pf;
                pf.Name = name;
                // 引用变量名的行
                pf.Nodes = nodes.Where(a => a["calcparam1"].ToString() == name).ToArray();
                pfs.Add(pf);
            }
            // The list is returned to the algebra table through the event arguments.
            e.ParamReferenteds = pfs.ToArray();
        }
    }
}
