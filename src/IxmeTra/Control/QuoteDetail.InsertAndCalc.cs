/*
 * Turns selected price-library items, fetched from the cloud or the local store, into quote-detail
 * rows, inserts them into the tree list and keeps the money totals in step. The public PriceInsert
 * fetches rows by ID and rewrites each fee formula with
 * FeeFormulaEditor.FormulaPriceLibToQuoteDetail. It then maps each row to a
 * DAL._projectdetailtemplate_ProjectGetByID with zero quantity and discount 1, and hands the rows
 * to the private overloads, which choose the parent unit and position from the focused node.
 * OtherFeeInsert lets the tree hold at most one tax item and one discount item among the top-level
 * other-fee nodes. CalcFeeFormula evaluates a node's formulas and derives its price, and CalcAll
 * rolls totals up from price rows to areas to the grand total. Edits are reported through Changed,
 * and CallChanged also records undo state.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        public void PriceInsert(int[] IDs, PriceTreeList.NodeKind Kind)
        {
            // Both source branches fill this list with rows of the same quote-detail type, so the
            // insertion code below does not depend on where the items came from.
            List<DAL._projectdetailtemplate_ProjectGetByID> PriceRows = new List<DAL._projectdetailtemplate_ProjectGetByID>();
            switch (Kind)
            {
                case PriceTreeList.NodeKind.CloudPrice:
                    // The cloud lookup hands back its table through an out parameter; rows are
                    // then ordered by "sortid", so insertion follows the library's sort order
                    // rather than the order of IDs.
                    DataTable t1; Program.Cloud.PriceGetItemByIDs(IDs, out t1);
                    foreach (DataRow Row in t1.AsEnumerable().OrderBy(a => ExObject.ToInt32(a["sortid"])))
                    {
                        var First = DAL._price_ProjectsAndPricesLibGet.FromDataRow(Row);
                        //公式代换
                        First.pricefml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.pricefml);
                        // The same conversion is applied to all seventeen formula fields; any
                        // field left out here would be copied into the quote in price-library
                        // form.
                        First.difficultyfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.difficultyfml);
                        First.sunhaofml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.sunhaofml);
                        First.lirunfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.lirunfml);
                        First.chengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.chengbenfml);
                        First.zhucaifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.zhucaifml);
                        First.zhucaichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.zhucaichengbenfml);
                        First.fucaifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.fucaifml);
                        First.fucaichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.fucaichengbenfml);
                        First.rengongfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.rengongfml);
                        First.rengongchengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.rengongchengbenfml);
                        First.jixiefml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.jixiefml);
                        First.jixiechengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.jixiechengbenfml);
                        First.yunshufml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.yunshufml);
                        First.yunshuchengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.yunshuchengbenfml);
                        First.guanlifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.guanlifml);
                        First.guanlichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.guanlichengbenfml);

                        //转换成报表单价格式
                        DAL._projectdetailtemplate_ProjectGetByID Second = new DAL._projectdetailtemplate_ProjectGetByID();
                        // The new row is a standard price row ("施工项目") with parentid 0; where it
                        // actually lands is decided by the node it is added under in
                        // PriceInsert(RefNode, Rows).
                        Second.tableindex = 0;
                        Second.nodekind = "施工项目";
                        Second.parentid = 0;
                        Second.priceid = First.ID;
                        Second.pricecode = First.pricecode;
                        Second.pricename = First.pricename;
                        Second.brand = First.brand;
                        Second.guige = First.guige;
                        Second.gongzhong = First.gongzhong;
                        // Quantity starts at 0, so the row total is 0 until the user types a
                        // quantity; the focus moves to the "shuliang" column after insertion for
                        // that reason.
                        Second.shuliang = 0;
                        Second.unit = First.unit;
                        // The library price becomes both pre-discount price and price, and with
                        // discount 1 they agree: a library price of 120 gives 120 × 1 = 120.
                        Second.pricebeforediscount = First.price;
                        Second.pricebeforediscountfml = First.pricefml;
                        Second.discount = 1;
                        Second.price = First.price;
                        Second.difficulty = First.difficulty;
                        Second.difficultyfml = First.difficultyfml;
                        Second.sunhao = First.sunhao;
                        Second.sunhaofml = First.sunhaofml;
                        Second.lirun = First.lirun;
                        Second.lirunfml = First.lirunfml;
                        Second.chengben = First.chengben;
                        Second.chengbenfml = First.chengbenfml;
                        Second.zhucai = First.zhucai;
                        Second.zhucaifml = First.zhucaifml;
                        Second.zhucaichengben = First.zhucaichengben;
                        Second.zhucaichengbenfml = First.zhucaichengbenfml;
                        Second.fucai = First.fucai;
                        Second.fucaifml = First.fucaifml;
                        Second.fucaichengben = First.fucaichengben;
                        Second.fucaichengbenfml = First.fucaichengbenfml;
                        Second.rengong = First.rengong;
                        Second.rengongfml = First.rengongfml;
                        Second.rengongchengben = First.rengongchengben;
                        Second.rengongchengbenfml = First.rengongchengbenfml;
                        Second.jixie = First.jixie;
                        Second.jixiefml = First.jixiefml;
                        Second.jixiechengben = First.jixiechengben;
                        Second.jixiechengbenfml = First.jixiechengbenfml;
                        Second.yunshu = First.yunshu;
                        Second.yunshufml = First.yunshufml;
                        Second.yunshuchengben = First.yunshuchengben;
                        Second.yunshuchengbenfml = First.yunshuchengbenfml;
                        Second.guanli = First.guanli;
                        Second.guanlifml = First.guanlifml;
                        Second.guanlichengben = First.guanlichengben;
                        Second.guanlichengbenfml = First.guanlichengbenfml;
                        Second.gongyi = First.gongyi;
                        Second.calcrule = First.calcrule;
                        // With autocalc "无", neither the "半包" nor the "清包" branch in
                        // CalcFeeFormula fires, so price is derived from pricebeforediscount as it
                        // stands.
                        Second.autocalc = "无";
                        Second.autocalcparam1 = 0;
                        Second.calcmode = 0;
                        Second.calcparam1 = string.Empty;
                        // Calculation mode and parameters are reset for every inserted row,
                        // whatever the library item held.
                        Second.calcparam2 = null;

                        PriceRows.Add(Second);
                    }
                    // The fetched table is only needed for the conversion, so it is disposed once
                    // all rows are copied.
                    t1.Dispose();
                    break;
                case PriceTreeList.NodeKind.LocalPrice:
                    // The local store returns its table directly, and its sort column is named
                    // "SORTID" in upper case.
                    DataTable t2 = Program.Local.PriceGetItemByIDs(IDs);
                    foreach (DataRow Row in t2.AsEnumerable().OrderBy(a => ExObject.ToInt32(a["SORTID"])))
                    {
                        // The local row type needs each numeric value passed through
                        // ExObject.ToDecimal when copied, where the cloud branch assigns the
                        // values directly.
                        var First = DALLocal.ITEMS_PRICE__PriceGetItemByIDs.FromDataRow(Row);
                        //公式代换
                        First.pricefml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.pricefml);
                        First.difficultyfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.difficultyfml);
                        First.sunhaofml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.sunhaofml);
                        First.lirunfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.lirunfml);
                        First.chengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.chengbenfml);
                        First.zhucaifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.zhucaifml);
                        First.zhucaichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.zhucaichengbenfml);
                        First.fucaifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.fucaifml);
                        First.fucaichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.fucaichengbenfml);
                        First.rengongfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.rengongfml);
                        First.rengongchengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.rengongchengbenfml);
                        First.jixiefml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.jixiefml);
                        First.jixiechengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.jixiechengbenfml);
                        First.yunshufml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.yunshufml);
                        First.yunshuchengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.yunshuchengbenfml);
                        First.guanlifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.guanlifml);
                        First.guanlichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(First.guanlichengbenfml);

                        //转换成报表单价格式
                        DAL._projectdetailtemplate_ProjectGetByID Second = new DAL._projectdetailtemplate_ProjectGetByID();
                        Second.tableindex = 0;
                        Second.nodekind = "施工项目";
                        Second.parentid = 0;
                        Second.priceid = First.ID;
                        Second.pricecode = First.pricecode;
                        Second.pricename = First.pricename;
                        Second.brand = First.brand;
                        Second.guige = First.guige;
                        Second.gongzhong = First.gongzhong;
                        Second.shuliang = 0;
                        Second.unit = First.unit;
                        // Apart from these ExObject.ToDecimal conversions, the mapping matches the
                        // cloud branch field for field, so a change to one branch needs the same
                        // change in the other.
                        Second.pricebeforediscount = ExObject.ToDecimal(First.price);
                        Second.pricebeforediscountfml = First.pricefml;
                        Second.discount = 1;
                        Second.price = ExObject.ToDecimal(First.price);
                        Second.difficulty = ExObject.ToDecimal(First.difficulty);
                        Second.difficultyfml = First.difficultyfml;
                        Second.sunhao = ExObject.ToDecimal(First.sunhao);
                        Second.sunhaofml = First.sunhaofml;
                        Second.lirun = ExObject.ToDecimal(First.lirun);
                        Second.lirunfml = First.lirunfml;
                        Second.chengben = ExObject.ToDecimal(First.chengben);
                        Second.chengbenfml = First.chengbenfml;
                        Second.zhucai = ExObject.ToDecimal(First.zhucai);
                        Second.zhucaifml = First.zhucaifml;
                        Second.zhucaichengben = ExObject.ToDecimal(First.zhucaichengben);
                        Second.zhucaichengbenfml = First.zhucaichengbenfml;
                        Second.fucai = ExObject.ToDecimal(First.fucai);
                        Second.fucaifml = First.fucaifml;
                        Second.fucaichengben = ExObject.ToDecimal(First.fucaichengben);
                        Second.fucaichengbenfml = First.fucaichengbenfml;
                        Second.rengong = ExObject.ToDecimal(First.rengong);
                        Second.rengongfml = First.rengongfml;
                        Second.rengongchengben = ExObject.ToDecimal(First.rengongchengben);
                        Second.rengongchengbenfml = First.rengongchengbenfml;
                        Second.jixie = ExObject.ToDecimal(First.jixie);
                        Second.jixiefml = First.jixiefml;
                        Second.jixiechengben = ExObject.ToDecimal(First.jixiechengben);
                        Second.jixiechengbenfml = First.jixiechengbenfml;
                        Second.yunshu = ExObject.ToDecimal(First.yunshu);
                        Second.yunshufml = First.yunshufml;
                        Second.yunshuchengben = ExObject.ToDecimal(First.yunshuchengben);
                        Second.yunshuchengbenfml = First.yunshuchengbenfml;
                        Second.guanli = ExObject.ToDecimal(First.guanli);
                        Second.guanlifml = First.guanlifml;
                        Second.guanlichengben = ExObject.ToDecimal(First.guanlichengben);
                        Second.guanlichengbenfml = First.guanlichengbenfml;
                        Second.gongyi = First.gongyi;
                        Second.calcrule = First.calcrule;
                        Second.autocalc = "无";
                        Second.autocalcparam1 = 0;
                        Second.calcmode = 0;
                        Second.calcparam1 = string.Empty;
                        Second.calcparam2 = null;

                        PriceRows.Add(Second);
                    }
                    t2.Dispose();
                    break;
            }

            // BeginUpdate holds back redrawing while nodes are added and focus moves; EndUpdate
            // sits after the try/catch, so it runs even when the block throws.
            treeList1.BeginUpdate();
            try
            {
                // Rows are placed relative to the focused node, and the last inserted node comes
                // back, so the selection lands on the final row of the batch.
                TreeListNode PriceNode = PriceInsert(PriceRows.ToArray());
                // Both the parent unit and the root are expanded so the new row is visible before
                // it is selected.
                PriceNode.ParentNode.Expanded = true;
                RootNode.Expanded = true;
                treeList1.Selection.Clear();
                PriceNode.Selected = true;
                treeList1.SetFocusedNode(PriceNode);
                treeList1.FocusedColumn = treeList1.Columns["shuliang"];
                treeList1.Focus();
                // Changed is raised and undo state recorded only after the insertion and focus
                // steps have all succeeded.
                CallChanged();
            }
            catch { }
            treeList1.EndUpdate();
        }
        private TreeListNode PriceInsert(DAL._projectdetailtemplate_ProjectGetByID[] Rows)
        {
            // The focused node serves as the reference that decides the parent and position.
            return PriceInsert(treeList1.FocusedNode, Rows);
        }
        private TreeListNode PriceInsert(TreeListNode RefNode, DAL._projectdetailtemplate_ProjectGetByID[] Rows)
        {
            // RetNode stays null when Rows is empty, because the loop below never runs.
            TreeListNode RetNode = null;

            TreeListNode ParentNode = null;
            int NodeIndex = -1;
            // Parent choice in order: a focused unit ("施工单元") takes the rows as its children; a
            // focused price row makes them siblings right after it; otherwise the first top-level
            // unit is used; failing that, a new unit named "新建施工方位" is created.
            if (RefNode != null && RefNode["nodekind"].ToString() == "施工单元")
            {
                ParentNode = RefNode;
            }
            else if (RefNode != null && IsPriceRow(RefNode))
            {
                ParentNode = RefNode.ParentNode;
                // Only this branch sets NodeIndex, so only here are rows repositioned; in the
                // other branches they stay appended at the end of the parent.
                NodeIndex = treeList1.GetNodeIndex(RefNode);
            }
            else if (RootNode.Nodes.Count(a => a["nodekind"].ToString() == "施工单元") > 0)
            {
                ParentNode = RootNode.Nodes.First(a => a["nodekind"].ToString() == "施工单元");
            }
            else
            {
                ParentNode = AreaL1Insert(new string[] { "新建施工方位" }, 1);
            }

            for (int i = 0; i < Rows.Length; i++)
            {
                // Nodes.Add appends the node at the end of the parent; SetNodeIndex below then
                // moves it when a reference position exists.
                RetNode = ParentNode.Nodes.Add();
                Rows[i].ToTreeListNode(RetNode);
                // Offsetting by i + 1 keeps the batch in order after the reference row: with the
                // reference at index 3, three rows go to 4, 5 and 6.
                if (NodeIndex != -1) { treeList1.SetNodeIndex(RetNode, NodeIndex + i + 1); }
                // Only each row's own total is set here (quantity × price, so 0 for fresh rows);
                // area and grand totals are not recomputed by this method.
                CalcRowTotal(RetNode);
            }

            return RetNode;
        }
        private TreeListNode OtherFeeInsert(DALEx.DetailOtherFee OtherFee, bool TaxDuplicateCheck = true)
        {
            // An item counts as tax when its autocalc is one of OtherFeeTaxEditor.Modes; a second
            // one is refused, and the exception's Data["FocusNode"] holds the node index of the
            // existing tax item.
            if (OtherFeeTaxEditor.Modes.Contains(OtherFee.autocalc))
            {
                var t = FindOtherFeeTax();
                if (t != null) { throw new Exception("报价中的“税费”项目已存在，每报表只能有一项“税费”。") { Data = { { "FocusNode", treeList1.GetNodeIndex(t) } } }; }
            }
            else if (OtherFee.autocalc.StartsWith("折扣"))
            {
                // A discount item is recognised by an autocalc starting with "折扣", and only one is
                // allowed, with the same FocusNode data on the exception.
                var t = FindOtherFeeDiscount();
                if (t != null) { throw new Exception("报价中的“优惠折扣”项目已存在，每报表只能有一项“优惠折扣”。") { Data = { { "FocusNode", treeList1.GetNodeIndex(t) } } }; }
            }
            // The new fee goes right after the last top-level "其他费用" node, or right after
            // RealTotalNode when there is none yet.
            var Node = RootNode.Nodes.LastOrDefault(a => a["nodekind"].ToString() == "其他费用");
            var InsertPosition = Node != null ? treeList1.GetNodeIndex(Node) : treeList1.GetNodeIndex(RealTotalNode);

            var NewNode = RootNode.Nodes.Add();
            OtherFee.To(NewNode);
            // For example, if the last other-fee node is at index 7, the new one moves to index 8.
            treeList1.SetNodeIndex(NewNode, InsertPosition + 1);

            return NewNode;
        }
        private TreeListNode FindOtherFeeTax()
        {
            // Tax lookup runs over the top-level other-fee nodes only, skipping nodes whose
            // autocalc is null.
            return AllOtherFee.FirstOrDefault(a => a["autocalc"] != null && OtherFeeTaxEditor.Modes.Contains(a["autocalc"].ToString()));
        }
        private TreeListNode[] AllOtherFee
        {
            // Only direct children of RootNode are searched, so an other-fee node nested under a
            // unit is not returned.
            get { return RootNode.Nodes.Where(a => a["nodekind"].ToString() == "其他费用").ToArray(); }
        }
        private TreeListNode FindOtherFeeDiscount()
        {
            // Repeats the AllOtherFee filter inline, adding a null check and the "折扣" prefix test
            // on autocalc.
            return RootNode.Nodes.FirstOrDefault(a => a["nodekind"].ToString() == "其他费用" && a["autocalc"] != null && a["autocalc"].ToString().StartsWith("折扣"));
        }
        /// <summary>
        /// Level-1 units are the "施工单元" nodes that are direct children of RootNode.
        /// </summary>
        private TreeListNode[] AllAreaL1 { get { return RootNode.Nodes.Where(a => a["nodekind"].ToString() == "施工单元").ToArray(); } }
        private TreeListNode[] AllAreaL2
        {
            get
            {
                var Ret = new List<TreeListNode>();
                foreach (var l1 in AllAreaL1)
                {
                    // Level-2 units are "施工单元" nodes directly under a level-1 unit; units nested
                    // any deeper are not collected.
                    Ret.AddRange(l1.Nodes.Where(a => a["nodekind"].ToString() == "施工单元"));
                }
                return Ret.ToArray();
            }
        }
        private TreeListNode[] AllPrice
        {
            get
            {
                var Ret = new List<TreeListNode>();
                foreach (var l1 in AllAreaL1)
                {
                    // Price rows are gathered from direct children of level-1 and level-2 units
                    // only; CalcAll recalculates exactly this set.
                    Ret.AddRange(l1.Nodes.Where(a => IsPriceRow(a)));
                }
                foreach (var l2 in AllAreaL2)
                {
                    Ret.AddRange(l2.Nodes.Where(a => IsPriceRow(a)));
                }
                return Ret.ToArray();
            }
        }
        public static bool IsPriceRow(TreeListNode Node)
        {
            // Both standard ("施工项目") and custom ("自定义施工项目") rows count as price rows.
            return Node["nodekind"].ToString() == "施工项目" || Node["nodekind"].ToString() == "自定义施工项目";
        }
        public static bool IsPriceRow(DataRow Row)
        {
            // Same rule as the node overload, for rows read from a DataTable.
            return Row["nodekind"].ToString() == "施工项目" || Row["nodekind"].ToString() == "自定义施工项目";
        }
        public event ThisChanged Changed;
        private void CallChanged()
        {
            // Undo state is recorded before listeners are notified, so handlers of Changed run
            // after the snapshot is taken.
            UndoStockRecord();
            if (Changed != null) { Changed(this, new EventArgs()); }
        }
        private void CallChangedWithoutStockRecord()
        {
            // Raises Changed without recording undo state.
            if (Changed != null) { Changed(this, new EventArgs()); }
        }
        public static void CalcFeeFormula(TreeListNode Node)
        {
            // The node is read into a template; each dictionary entry pairs a fee's current value
            // with its formula, a null formula being passed as an empty string, and results come
            // back under the same keys.
            var T = RowToTemplate(Node);
            var Fees = FeeFormulaEditor.FormulaCalc(new Dictionary<string, FeeFormulaEditor.FeeAndFormula>
            {
                { "折前单价", new FeeFormulaEditor.FeeAndFormula { Fee = T.pricebeforediscount, Formula = T.pricebeforediscountfml != null ? T.pricebeforediscountfml : "" } },
                { "难度系数", new FeeFormulaEditor.FeeAndFormula { Fee = T.difficulty, Formula = T.difficultyfml != null ? T.difficultyfml : "" } },
                { "成本费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.chengben, Formula = T.chengbenfml != null ? T.chengbenfml : "" } },
                { "损耗费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.sunhao, Formula = T.sunhaofml != null ? T.sunhaofml : "" } },
                { "利润", new FeeFormulaEditor.FeeAndFormula { Fee = T.lirun, Formula = T.lirunfml != null ? T.lirunfml : "" } },
                { "主材费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.zhucai, Formula = T.zhucaifml != null ? T.zhucaifml : "" } },
                { "主材成本", new FeeFormulaEditor.FeeAndFormula { Fee = T.zhucaichengben, Formula = T.zhucaichengbenfml != null ? T.zhucaichengbenfml : "" } },
                { "辅材费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.fucai, Formula = T.fucaifml != null ? T.fucaifml : "" } },
                { "辅材成本", new FeeFormulaEditor.FeeAndFormula { Fee = T.fucaichengben, Formula = T.fucaichengbenfml != null ? T.fucaichengbenfml : "" } },
                { "人工费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.rengong, Formula = T.rengongfml != null ? T.rengongfml : "" } },
                { "人工成本", new FeeFormulaEditor.FeeAndFormula { Fee = T.rengongchengben, Formula = T.rengongchengbenfml != null ? T.rengongchengbenfml : "" } },
                { "机械费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.jixie, Formula = T.jixiefml != null ? T.jixiefml : "" } },
                { "机械成本", new FeeFormulaEditor.FeeAndFormula { Fee = T.jixiechengben, Formula = T.jixiechengbenfml != null ? T.jixiechengbenfml : "" } },
                { "运输仓储费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.yunshu, Formula = T.yunshufml != null ? T.yunshufml : "" } },
                { "运输仓储成本", new FeeFormulaEditor.FeeAndFormula { Fee = T.yunshuchengben, Formula = T.yunshuchengbenfml != null ? T.yunshuchengbenfml : "" } },
                { "管理费用", new FeeFormulaEditor.FeeAndFormula { Fee = T.guanli, Formula = T.guanlifml != null ? T.guanlifml : "" } },
                { "管理成本", new FeeFormulaEditor.FeeAndFormula { Fee = T.guanlichengben, Formula = T.guanlichengbenfml != null ? T.guanlichengbenfml : "" } }
            }, 2);

            // Each computed value is written back to the field it was read from, using the same
            // key.
            T.pricebeforediscount = Fees["折前单价"];
            T.difficulty = Fees["难度系数"];
            T.chengben = Fees["成本费用"];
            T.sunhao = Fees["损耗费用"];
            T.lirun = Fees["利润"];
            T.zhucai = Fees["主材费用"];
            T.zhucaichengben = Fees["主材成本"];
            T.fucai = Fees["辅材费用"];
            T.fucaichengben = Fees["辅材成本"];
            T.rengong = Fees["人工费用"];
            T.rengongchengben = Fees["人工成本"];
            T.jixie = Fees["机械费用"];
            T.jixiechengben = Fees["机械成本"];
            T.yunshu = Fees["运输仓储费用"];
            T.yunshuchengben = Fees["运输仓储成本"];
            T.guanli = Fees["管理费用"];
            T.guanlichengben = Fees["管理成本"];

            //特殊项目的计算规则
            if (T.autocalc == "半包")
            {
                //把主材清零，计算时忽略主材部分
                T.pricebeforediscount = T.fucai + T.rengong;
            }
            else if (T.autocalc == "清包")
            {
                //把主、辅材清零，计算时忽略主、辅材部分
                T.pricebeforediscount = T.rengong;
            }

            // Price is pre-discount price times discount, rounded to Decimals places with halves
            // away from zero: 150 × 0.85 = 127.5, and at two places 12.345 becomes 12.35. The "半包"
            // and "清包" overrides run before this, so the discount applies to the reduced amount.
            T.price = Math.Round(T.pricebeforediscount * T.discount, Decimals, MidpointRounding.AwayFromZero);

            // All recalculated fields, price included, are written back to the same node the
            // template was read from.
            T.ToTreeListNode(Node);
        }
        private void CalcAll()
        {
            // Order matters: row totals first, then level-2 areas, which also refresh their
            // parent, then every level-1 area, then the grand total and the root, so each sum
            // reads totals that are already current.
            AllPrice.ToList().ForEach(a => { CalcRowTotal(a); });
            foreach (var AreaL2 in AllAreaL2) { CalcAreaTotal(AreaL2); }
            foreach (var AreaL1 in AllAreaL1) { CalcAreaTotal(AreaL1); }
            CalcAllAreaTotal();
            CalcRootTotal();
        }
        public static decimal CalcRowTotal(TreeListNode node)
        {
            // Row total is quantity times price, rounded to Decimals places with halves away from
            // zero: 2.5 × 40.10 = 100.25.
            var RowTotalCurr = Math.Round(ExObject.ToDecimal(node["shuliang"]) * ExObject.ToDecimal(node["price"]), Decimals, MidpointRounding.AwayFromZero);
            node["rowtotal"] = RowTotalCurr;
            return RowTotalCurr;
        }
        public void CalcAreaTotal(TreeListNode node)
        {
            // An area total is the sum of all its children's row totals times the area's own
            // quantity: children of 100 and 50.5 with quantity 2 give 301. A level-2 area then
            // recomputes its parent.
            var AreaTotal = Math.Round(node.Nodes.Sum(a => ExObject.ToDecimal(a["rowtotal"])) * ExObject.ToDecimal(node["shuliang"]), Decimals, MidpointRounding.AwayFromZero);
            node["rowtotal"] = AreaTotal;
            if (node.Level == 2)
            {
                CalcAreaTotal(node.ParentNode);
            }
        }
        private decimal CalcAllAreaTotal()
        {
            // The grand total is the rounded sum of level-1 area totals, stored on RealTotalNode;
            // price rows under RootNode outside any unit are not part of it.
            decimal Ret = Math.Round(AllAreaL1.Sum(a => ExObject.ToDecimal(a["rowtotal"])), Decimals, MidpointRounding.AwayFromZero);
            RealTotalNode["rowtotal"] = Ret;
            return Ret;
        }
    }
}
