/*
 * Recomputes the quote's grand total from the root rows of the tree, refreshes the summary chart,
 * and packs selected rows into a shared clipboard list for copy or cut. CalcRootTotal reads the
 * 工程直接费 row's total and fills in each 其他费用 row in three ordered passes: plain and rate-based fees,
 * then taxes, then one discount. It writes the sum to the root row and the amount editor, then
 * calls ChartUpdate. QuoteDetailFix renumbers tableindex and parentid from the current tree shape.
 * ExportToDataTable and Copy both call it first, so their rows link children to parents by the new
 * numbers, and RowToTemplate turns one node into the record type that Copy stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using static DAL;
using System.Linq.Expressions;
using DevExpress.XtraTreeList.Columns.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Compatibility;
using DevExpress.Utils;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Looked up again on every access: the first direct child of the root whose nodekind is
        /// 工程直接费. Its rowtotal is the base that every automatic fee in CalcRootTotal is computed
        /// from.
        /// </summary>
        private TreeListNode RealTotalNode { get { return RootNode.Nodes.Where(a => a["nodekind"].ToString() == "工程直接费").FirstOrDefault(); } }

        /// <summary>
        /// Returns the root total and also writes it to RootNode, AmountSpinEdit and the chart, so
        /// callers get both the value and these side effects. The passes must run in this order
        /// because the tax pass needs the final AddTotal, and the discount needs both AddTotal and
        /// ReduceTotal.
        /// </summary>
        private decimal CalcRootTotal()
        {
            decimal RealTotal = ExObject.ToDecimal(RealTotalNode["rowtotal"]);
            decimal AddTotal = 0, ReduceTotal = 0, Discount = 0;
            foreach (TreeListNode Node in RootNode.Nodes.Where(a => a["nodekind"].ToString() == "其他费用"))
            {
                // A missing autocalc or the value 无 marks a manually entered fee, which is only
                // rounded to Decimals. For example, 50.005 with Decimals 2 becomes 50.01 because
                // midpoints round away from zero; the rounded value is stored back so the row and
                // the sum agree.
                if (Node["autocalc"] == null || Node["autocalc"].ToString() == "无")
                {
                    Node["rowtotal"] = Math.Round(ExObject.ToDecimal(Node["rowtotal"]), Decimals, MidpointRounding.AwayFromZero);
                    AddTotal += ExObject.ToDecimal(Node["rowtotal"]);
                }
                else if (OtherFeeEditor.Modes.Contains(Node["autocalc"].ToString()))
                {
                    decimal subtotal, tax;
                    // Rate-based fee: computed from the direct cost, the area editor's value and
                    // the row's autocalcparam1. The tax amount returned through out is not used
                    // here.
                    var calcresult = OtherFeeEditor.Calc(RealTotal, AreaSpinEdit.Value, new OtherFeeEditor.OtherFee()
                    {
                        Base = Node["autocalc"].ToString(),
                        Rate = ExObject.ToDecimal(Node["autocalcparam1"]),
                    }, out tax);
                    subtotal = Math.Round(calcresult, Decimals, MidpointRounding.AwayFromZero);
                    Node["rowtotal"] = subtotal;
                    AddTotal += subtotal;
                }
            }
            // This second pass runs only after AddTotal is complete, since each tax is computed
            // from both the direct cost and the sum of all fees from the first pass.
            foreach (TreeListNode Node in RootNode.Nodes.Where(i => i["nodekind"].ToString() == "其他费用" && i["autocalc"] != null))
            {
                if (OtherFeeTaxEditor.Modes.Contains(Node["autocalc"].ToString()))
                {
                    decimal tax, subtotal;
                    var calcresult = OtherFeeTaxEditor.Calc(RealTotal, AddTotal, new OtherFeeTaxEditor.TaxSetting()
                    {
                        Mode = Node["autocalc"].ToString(),
                        Rate = ExObject.ToDecimal(Node["autocalcparam1"])
                    }, out subtotal);
                    tax = Math.Round(calcresult, Decimals, MidpointRounding.AwayFromZero);
                    Node["rowtotal"] = tax;
                    // Taxes go into their own running sum, which the discount calculation below
                    // receives separately from AddTotal.
                    ReduceTotal += tax;
                }
            }
            // Only the first 其他费用 row whose autocalc starts with 折扣 is treated as the discount;
            // when none exists, Discount stays 0.
            TreeListNode Discount_Node = RootNode.Nodes.Where(i => i["nodekind"].ToString() == "其他费用" && i["autocalc"] != null && i["autocalc"].ToString().StartsWith("折扣")).FirstOrDefault();
            if (Discount_Node != null)
            {
                // 计算折扣值
                decimal discountwithtax, tax, subtotal;
                Discount = OtherFeeDiscountEditor.Calc(RealTotal, AddTotal, ReduceTotal, new OtherFeeDiscountEditor.DiscountSetting()
                {
                    Mode = Discount_Node["autocalc"].ToString(),
                    Rate = ExObject.ToDecimal(Discount_Node["autocalcparam1"])
                }, out discountwithtax, out tax, out subtotal);
                // Unlike the fee and tax rows, this value is stored as returned, without rounding
                // to Decimals, and the extra out values are not used.
                Discount_Node["rowtotal"] = Discount;
            }
            // All four parts are added, so tax and discount lower the total only when their Calc
            // methods return negative values. Example: a direct cost of 1000, fees of 80, tax of
            // -10 and a discount of -20 give 1050.
            decimal roottotal = RealTotal + AddTotal + ReduceTotal + Discount;
            RootNode["rowtotal"] = roottotal;
            // The editor shows the total rounded to 2 places, while the root row keeps the full
            // value.
            AmountSpinEdit.Value = ExDecimal.MathRound(roottotal, 2);
            ChartUpdate();
            return roottotal;
        }

        /// <summary>
        /// Rebuilds chart data only while xtraTabPage2 is showing; otherwise the chart is left as
        /// it was. All four series are hidden first, then at most one mode fills its series, chosen
        /// by the first checked of barCheckItem4, 5 and 6 in that order.
        /// </summary>
        private void ChartUpdate()
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                chartControl1.Series[0].Visible = false;
                chartControl1.Series[1].Visible = false;
                chartControl1.Series[2].Visible = false;
                chartControl1.Series[3].Visible = false;
                // This mode fills two series: series 0 with the rowtotal of each entry in
                // AllAreaL1, and series 1 with the root's direct children.
                if (barCheckItem4.Checked)
                {
                    using (DataTable dt = new DataTable())
                    {
                        DataColumn _施工方位 = dt.Columns.Add("施工方位", typeof(string));
                        DataColumn _合计 = dt.Columns.Add("合计", typeof(decimal));
                        foreach (TreeListNode Area in AllAreaL1)
                        {
                            DataRow dr = dt.Rows.Add();
                            dr["施工方位"] = Area["pricename"].ToString();
                            dr["合计"] = Convert.ToDecimal(Area["rowtotal"]);
                        }
                        chartControl1.Series[0].DataSource = dt;
                        chartControl1.Series[0].Visible = true;
                    }
                    using (DataTable dt = new DataTable())
                    {
                        DataColumn _施工方位 = dt.Columns.Add("施工方位", typeof(string));
                        DataColumn _合计 = dt.Columns.Add("合计", typeof(decimal));
                        foreach (TreeListNode i in RootNode.Nodes)
                        {
                            decimal t = Convert.ToDecimal(i["rowtotal"]);
                            // The 工程直接费 row and rows with negative totals are left out of series
                            // 1, so a negative tax or discount row does not appear there.
                            if ((t >= 0) && (i["nodekind"].ToString() != "工程直接费"))
                            {
                                DataRow dr = dt.Rows.Add();
                                dr["施工方位"] = i["pricename"].ToString();
                                dr["合计"] = t;
                            }
                        }
                        chartControl1.Series[1].DataSource = dt;
                        chartControl1.Series[1].Visible = true;
                    }
                }
                else if (barCheckItem5.Checked)
                {
                    using (DataTable dt = new DataTable())
                    using (DataTable dt2 = new DataTable())
                    {
                        DataColumn _工种 = dt.Columns.Add("工种", typeof(string));
                        DataColumn _合计 = dt.Columns.Add("合计", typeof(decimal));
                        dt2.Columns.Add("工种", typeof(string));
                        dt2.Columns.Add("合计", typeof(decimal));
                        foreach (TreeListNode Price in AllPrice)
                        {
                            DataRow dr = dt.Rows.Add();
                            dr["工种"] = Price["gongzhong"].ToString();
                            // Each price row's total is scaled by its parent row's shuliang before
                            // grouping.
                            dr["合计"] = Convert.ToDecimal(Price["rowtotal"]) * Convert.ToDecimal(Price.ParentNode["shuliang"]);
                        }
                        // Groups rows by gongzhong and sums them. For example, two rows with empty
                        // gongzhong, with rowtotal 100 under a parent shuliang of 2 and rowtotal
                        // 30 under a parent shuliang of 1, become one bar of 230 labeled (空白).
                        foreach (var q in (from DataRow r in dt.AsEnumerable() group r by new { gz = r.Field<string>("工种") } into g select new { gongzhong = g.Key.gz, total = g.Sum(n => n.Field<decimal>("合计")) }))
                        {
                            DataRow dr = dt2.Rows.Add();
                            dr["工种"] = q.gongzhong == string.Empty ? "(空白)" : q.gongzhong;
                            dr["合计"] = q.total;
                        }
                        chartControl1.Series[2].DataSource = dt2;
                        chartControl1.Series[2].Visible = true;
                    }
                }
                else if (barCheckItem6.Checked && treeList1.Columns["chengben"].Visible && treeList1.Columns["lirun"].Visible)
                {
                    using (DataTable dt2 = new DataTable())
                    {
                        dt2.Columns.Add("费用", typeof(string));
                        dt2.Columns.Add("合计", typeof(decimal));
                        decimal qty_cost = 0, qty_profit = 0;
                        foreach (TreeListNode Price in AllPrice)
                        {
                            // Cost is chengben × the row's shuliang × the parent's shuliang, and
                            // profit uses price minus chengben in place of chengben. Example:
                            // price 12, chengben 8, shuliang 3 and parent shuliang 2 give a cost
                            // of 48 and a profit of 24.
                            qty_cost += Convert.ToDecimal(Price["chengben"]) * Convert.ToDecimal(Price["shuliang"]) * Convert.ToDecimal(Price.ParentNode["shuliang"]);
                            qty_profit += (Convert.ToDecimal(Price["price"]) - Convert.ToDecimal(Price["chengben"])) * Convert.ToDecimal(Price["shuliang"]) * Convert.ToDecimal(Price.ParentNode["shuliang"]);
                        }
                        DataRow dr1 = dt2.Rows.Add();
                        dr1["费用"] = "成本";
                        dr1["合计"] = qty_cost;
                        DataRow dr2 = dt2.Rows.Add();
                        dr2["费用"] = "利润";
                        dr2["合计"] = qty_profit;
                        chartControl1.Series[3].DataSource = dt2;
                        chartControl1.Series[3].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers tableindex in depth-first order over up to three levels under the root, and
        /// points each parentid at its parent's new number, with top-level rows getting 0. Example:
        /// the first top row gets 1, its child 2, that child's child 3 with parentid 2, and the
        /// next top row 4. The 工程直接费 row and everything under it are skipped and keep their old
        /// numbers, and levels below the third are not touched.
        /// </summary>
        private void QuoteDetailFix()
        {
            int _tableindex = 0;
            foreach (TreeListNode node in RootNode.Nodes)
            {
                if (node["nodekind"].ToString() == "工程直接费") continue;
                node["tableindex"] = ++_tableindex;
                node["parentid"] = 0;
                foreach (TreeListNode subnode in node.Nodes)
                {
                    subnode["tableindex"] = ++_tableindex;
                    subnode["parentid"] = node["tableindex"];
                    foreach (TreeListNode subsubnode in subnode.Nodes)
                    {
                        subsubnode["tableindex"] = ++_tableindex;
                        subsubnode["parentid"] = subnode["tableindex"];
                    }
                }
            }
        }

        /// <summary>
        /// Copies one node's column values into a new template record. Most columns fall back to 0
        /// or an empty string when the cell is null, and calcparam2 stays null. Four columns are
        /// read without a null check: tableindex, nodekind, parentid and pricename.
        /// </summary>
        public static _projectdetailtemplate_ProjectGetByID RowToTemplate(TreeListNode Node)
        {
            return new _projectdetailtemplate_ProjectGetByID()
            {
                tableindex = ExObject.ToInt32(Node["tableindex"]),
                nodekind = Node["nodekind"].ToString(),
                parentid = ExObject.ToInt32(Node["parentid"]),
                priceid = Node["priceid"] == null ? 0 : ExObject.ToInt32(Node["priceid"]),
                pricecode = Node["pricecode"] == null ? "" : Node["pricecode"].ToString(),
                pricename = Node["pricename"].ToString(),
                brand = Node["brand"] == null ? "" : Node["brand"].ToString(),
                guige = Node["guige"] == null ? "" : Node["guige"].ToString(),
                gongzhong = Node["gongzhong"] == null ? "" : Node["gongzhong"].ToString(),
                shuliang = Node["shuliang"] == null ? 0 : ExObject.ToDecimal(Node["shuliang"]),
                unit = Node["unit"] == null ? "" : Node["unit"].ToString(),
                pricebeforediscount = Node["pricebeforediscount"] == null ? 0 : ExObject.ToDecimal(Node["pricebeforediscount"]),
                pricebeforediscountfml = Node["pricebeforediscountfml"] == null ? "" : Node["pricebeforediscountfml"].ToString(),
                discount = Node["discount"] == null ? 0 : ExObject.ToDecimal(Node["discount"]),
                price = Node["price"] == null ? 0 : ExObject.ToDecimal(Node["price"]),
                difficulty = Node["difficulty"] == null ? 0 : ExObject.ToDecimal(Node["difficulty"]),
                difficultyfml = Node["difficultyfml"] == null ? "" : Node["difficultyfml"].ToString(),
                sunhao = Node["sunhao"] == null ? 0 : ExObject.ToDecimal(Node["sunhao"]),
                sunhaofml = Node["sunhaofml"] == null ? "" : Node["sunhaofml"].ToString(),
                lirun = Node["lirun"] == null ? 0 : ExObject.ToDecimal(Node["lirun"]),
                lirunfml = Node["lirunfml"] == null ? "" : Node["lirunfml"].ToString(),
                chengben = Node["chengben"] == null ? 0 : ExObject.ToDecimal(Node["chengben"]),
                chengbenfml = Node["chengbenfml"] == null ? "" : Node["chengbenfml"].ToString(),
                zhucai = Node["zhucai"] == null ? 0 : ExObject.ToDecimal(Node["zhucai"]),
                zhucaifml = Node["zhucaifml"] == null ? "" : Node["zhucaifml"].ToString(),
                zhucaichengben = Node["zhucaichengben"] == null ? 0 : ExObject.ToDecimal(Node["zhucaichengben"]),
                zhucaichengbenfml = Node["zhucaichengbenfml"] == null ? "" : Node["zhucaichengbenfml"].ToString(),
                fucai = Node["fucai"] == null ? 0 : ExObject.ToDecimal(Node["fucai"]),
                fucaifml = Node["fucaifml"] == null ? "" : Node["fucaifml"].ToString(),
                fucaichengben = Node["fucaichengben"] == null ? 0 : ExObject.ToDecimal(Node["fucaichengben"]),
                fucaichengbenfml = Node["fucaichengbenfml"] == null ? "" : Node["fucaichengbenfml"].ToString(),
                rengong = Node["rengong"] == null ? 0 : ExObject.ToDecimal(Node["rengong"]),
                rengongfml = Node["rengongfml"] == null ? "" : Node["rengongfml"].ToString(),
                rengongchengben = Node["rengongchengben"] == null ? 0 : ExObject.ToDecimal(Node["rengongchengben"]),
                rengongchengbenfml = Node["rengongchengbenfml"] == null ? "" : Node["rengongchengbenfml"].ToString(),
                jixie = Node["jixie"] == null ? 0 : ExObject.ToDecimal(Node["jixie"]),
                jixiefml = Node["jixiefml"] == null ? "" : Node["jixiefml"].ToString(),
                jixiechengben = Node["jixiechengben"] == null ? 0 : ExObject.ToDecimal(Node["jixiechengben"]),
                jixiechengbenfml = Node["jixiechengbenfml"] == null ? "" : Node["jixiechengbenfml"].ToString(),
                yunshu = Node["yunshu"] == null ? 0 : ExObject.ToDecimal(Node["yunshu"]),
                yunshufml = Node["yunshufml"] == null ? "" : Node["yunshufml"].ToString(),
                yunshuchengben = Node["yunshuchengben"] == null ? 0 : ExObject.ToDecimal(Node["yunshuchengben"]),
                yunshuchengbenfml = Node["yunshuchengbenfml"] == null ? "" : Node["yunshuchengbenfml"].ToString(),
                guanli = Node["guanli"] == null ? 0 : ExObject.ToDecimal(Node["guanli"]),
                guanlifml = Node["guanlifml"] == null ? "" : Node["guanlifml"].ToString(),
                guanlichengben = Node["guanlichengben"] == null ? 0 : ExObject.ToDecimal(Node["guanlichengben"]),
                guanlichengbenfml = Node["guanlichengbenfml"] == null ? "" : Node["guanlichengbenfml"].ToString(),
                gongyi = Node["gongyi"] == null ? "" : Node["gongyi"].ToString(),
                calcrule = Node["calcrule"] == null ? "" : Node["calcrule"].ToString(),
                autocalc = Node["autocalc"] == null ? "" : Node["autocalc"].ToString(),
                autocalcparam1 = Node["autocalcparam1"] == null ? 0 : ExObject.ToDecimal(Node["autocalcparam1"]),
                calcmode = Node["calcmode"] == null ? 0 : ExObject.ToInt32(Node["calcmode"]),
                calcparam1 = Node["calcparam1"] == null ? "" : Node["calcparam1"].ToString(),
                calcparam2 = Node["calcparam2"] == null ? null : ExObject.ToBytes(Node["calcparam2"])
            };
        }

        /// <summary>
        /// Renumbering first makes the exported table's tableindex and parentid match the tree as
        /// it stands now.
        /// </summary>
        public DataTable ExportToDataTable()
        {
            QuoteDetailFix();
            return ExTreeList.ExportToDataTable(treeList1);
        }

        /// <summary>
        /// Fills the shared clipboard list from the current selection. When IsCut is true, it also
        /// removes the copied rows and recalculates.
        /// </summary>
        private void Copy(bool IsCut)
        {
            string[] NodeKind = treeList1.Selection
                .Select(a => a["nodekind"].ToString()).Distinct().ToArray();
            // The 总计 and 工程直接费 rows are rejected before renumbering or clearing runs.
            if (NodeKind.Contains("总计") || NodeKind.Contains("工程直接费"))
            {
                UserException.ThrowWithMessageBox("复制项不可包含“总计”、“工程直接费”。", UserException.ExceptionIcon.Error);
            }
            // Renumbering before the rows are read keeps the copied tableindex and parentid values
            // consistent with one another.
            QuoteDetailFix();
            QuoteDetailClipboard.Clear();
            // The source stays null unless at least one row is added below. With an empty
            // selection the first branch matches, because All is true for an empty sequence, and
            // nothing is copied.
            QuoteDetailClipboardSource = null;
            List<TreeListNode> CutRows = new List<TreeListNode>();
            if (treeList1.Selection.All(a => a["nodekind"].ToString() == "其他费用"))
            {
                foreach (TreeListNode SelectedNode in treeList1.Selection)
                {
                    _projectdetailtemplate_ProjectGetByID Data = RowToTemplate(SelectedNode);
                    QuoteDetailClipboard.Add(Data);
                    QuoteDetailClipboardSource = this;
                    CutRows.Add(SelectedNode);
                }
            }
            else if (treeList1.Selection.All(a => a["nodekind"].ToString() == "施工项目" || a["nodekind"].ToString() == "自定义施工项目"))
            {
                foreach (TreeListNode SelectedNode in treeList1.Selection)
                {
                    _projectdetailtemplate_ProjectGetByID Data = RowToTemplate(SelectedNode);
                    QuoteDetailClipboard.Add(Data);
                    QuoteDetailClipboardSource = this;
                    CutRows.Add(SelectedNode);
                }
            }
            else if (treeList1.Selection.All(a => a["nodekind"].ToString() == "施工单元" && ExObject.ToInt32(a["parentid"]) == 0)
                || treeList1.Selection.All(a => a["nodekind"].ToString() == "施工单元" && ExObject.ToInt32(a["parentid"]) != 0))
            {
                foreach (TreeListNode SelectedNode in treeList1.Selection)
                {
                    _projectdetailtemplate_ProjectGetByID Data = RowToTemplate(SelectedNode);
                    // The selected unit becomes a top-level row in the copy. Its children and
                    // grandchildren keep parentid values pointing at their parents' renumbered
                    // tableindex, so the copied block stays linked internally.
                    Data.parentid = 0;
                    QuoteDetailClipboard.Add(Data);
                    QuoteDetailClipboardSource = this;
                    CutRows.Add(SelectedNode);
                    foreach (TreeListNode subnode in SelectedNode.Nodes)
                    {
                        _projectdetailtemplate_ProjectGetByID sdata_1 = RowToTemplate(subnode);
                        QuoteDetailClipboard.Add(sdata_1);
                        CutRows.Add(subnode);
                        foreach (TreeListNode subsubnode in subnode.Nodes)
                        {
                            _projectdetailtemplate_ProjectGetByID sdata_2 = RowToTemplate(subsubnode);
                            QuoteDetailClipboard.Add(sdata_2);
                            CutRows.Add(subsubnode);

                        }
                    }
                }
            }
            else
            {
                UserException.ThrowWithMessageBox("不可同时复制“施工项目”、“一级施工方位”、“二级施工方位”、“其他费用”，每次复制只能复制其中一种的一行或多行。", UserException.ExceptionIcon.Error);
            }
            if (IsCut)
            {
                // Deletions happen inside BeginUpdate/EndUpdate, and EndUpdate sits in finally, so
                // the tree resumes updating even if deleting or recalculating throws.
                treeList1.BeginUpdate();
                try
                {
                    foreach (var item in CutRows)
                    {
                        // Rows under a cut area go away with it, so only the top rows are deleted.
                        if (!CutRows.Contains(item.ParentNode)) treeList1.DeleteNode(item);
                    }
                    // Totals are recomputed after the rows are gone, and only then does
                    // CallChanged run.
                    CalcAll();
                    CallChanged();
                }
                finally
                {
                    treeList1.EndUpdate();
                }
            }
        }
    }
}
