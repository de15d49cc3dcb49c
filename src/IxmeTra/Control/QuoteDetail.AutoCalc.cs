/*
 * Lets the user edit derived values in the quote tree and add or remove area rows, and pushes each
 * accepted change through the recalculation chain. AutoCalcEdit branches on the focused node. An
 * other-fee row opens one of three dialogs (rate mode, discount or tax), chosen by its autocalc
 * text. A price row opens a formula editor for the focused column when the matching permission is
 * set. Each accepted edit is written into the node, the totals are recomputed ending with
 * CalcRootTotal, and CallChanged then lets outside code collect the data. The area handlers wrap
 * tree changes in BeginUpdate/EndUpdate or BeginDelete/EndDelete, and their empty catch still lets
 * the End call run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.StoredProcedureQuery;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using IxmeTra.Project;
using DevExpress.Spreadsheet;
using DevExpress.Office.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraSpreadsheet;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : XtraUserControl
    {
        #region AutoCalcEdit()
        /// <summary>
        /// 自动（其他费用）计算值编辑
        /// </summary>
        private void AutoCalcEdit()
        {
            // Both focus values are read once. The column is only used in the price-row branch,
            // where it is checked for null first.
            var node = treeList1.FocusedNode;
            var column = treeList1.FocusedColumn;
            if (node != null)
            {
                // Only other-fee rows reach the fee dialogs, and only with the other-fee
                // permission. The three inner branches are tried in order. A null autocalc is
                // always taken by the first branch, so the discount and tax branches can safely
                // call ToString on it.
                if (node["nodekind"].ToString() == "其他费用" && Permission.alloweditotherfee)
                {
                    //只在OtherFeeEditor.Modes包含的列表选项中可编辑（包括“无”）。
                    if (node["autocalc"] == null
                        || node["autocalc"].ToString() == "无"
                        || OtherFeeEditor.Modes.Contains(node["autocalc"].ToString()))
                    {
                        // Defaults used when the row has no mode or the mode "无": the dialog opens
                        // on the base 工程直接费用总额 with a rate of 6.
                        string calcmode = "工程直接费用总额";
                        decimal calcrate = new decimal(6);
                        if (node["autocalc"] != null && node["autocalc"].ToString() != "无")
                        {
                            // A row that already has a mode seeds the dialog with that mode and
                            // its first parameter instead of the defaults.
                            calcmode = node["autocalc"].ToString();
                            calcrate = node["autocalcparam1"].ToDecimal();
                        }
                        OtherFeeEditor.OtherFee of;
                        // The real total row's rowtotal and the area spin value are passed as
                        // reference figures. Nothing in the node changes unless the dialog returns
                        // true.
                        if (OtherFeeEditor.Shows(RealTotalNode["rowtotal"].ToDecimal(), AreaSpinEdit.Value, new OtherFeeEditor.OtherFee { Base = calcmode, Rate = calcrate }, out of))
                        {
                            node["autocalc"] = of.Base;
                            node["autocalcparam1"] = of.Rate;
                            // The root total is recomputed before CallChanged, so whoever collects
                            // the data gets the new totals.
                            CalcRootTotal();
                            CallChanged();//外部收集数据。
                        }
                    }
                    else if (node["autocalc"].ToString().StartsWith("折扣"))
                    {
                        //优惠折扣。
                        decimal totalprice = RealTotalNode["rowtotal"].ToDecimal();
                        // Sums only the plain other fees: rows of kind 其他费用 whose mode is neither
                        // a tax mode nor starts with "折扣". For example, plain fees of 300 and 200
                        // alongside a tax row and a discount row give fee = 500. The tax amount is
                        // passed separately and the discount row is left out.
                        decimal fee = RootNode.Nodes.Where(a => a["nodekind"].ToString() == "其他费用"
                            && !OtherFeeTaxEditor.Modes.Contains(Convert.ToString(a["autocalc"]))
                            && !Convert.ToString(a["autocalc"]).StartsWith("折扣")
                        ).Sum(a => a["rowtotal"].ToDecimal());
                        // Without a tax row, the tax handed to the discount dialog is 0.
                        var taxNode = FindOtherFeeTax();
                        decimal tax = taxNode != null ? taxNode["rowtotal"].ToDecimal() : 0;//税金
                        OtherFeeDiscountEditor.DiscountSetting ds;

                        // The dialog is seeded with the row's current discount mode and rate. Only
                        // a confirmed result is copied back.
                        if (OtherFeeDiscountEditor.Shows(totalprice, fee, tax, new OtherFeeDiscountEditor.DiscountSetting
                        {
                            Mode = node["autocalc"].ToString(),
                            Rate = node["autocalcparam1"].ToDecimal()
                        }, out ds))
                        {
                            // The new mode and rate are stored on the node before the totals are
                            // recomputed on the next lines.
                            node["autocalc"] = ds.Mode;
                            node["autocalcparam1"] = ds.Rate;

                            #region 计算总价
                            CalcRootTotal();
                            #endregion

                            //更新工艺说明。
                            switch (ds.Mode)
                            {
                                // The process note (gongyi) is rebuilt from the chosen mode. A
                                // rate of 10 is treated as no discount, so the note then only
                                // mentions the rounding, or is emptied for the 不取整 modes. For
                                // example, mode 折扣税前价取整至元 with rate 8 gives 按税前价8折优惠，并取整至元。 while
                                // rate 10 gives 按税前价取整至元。
                                case "折扣税前价不取整": if (ds.Rate != 10) node["gongyi"] = "按税前价" + ds.Rate + "折优惠。";
                                    else node["gongyi"] = "";
                                    break;
                                case "折扣税前价取整至元": if (ds.Rate != 10) node["gongyi"] = "按税前价" + ds.Rate + "折优惠，并取整至元。";
                                    else node["gongyi"] = "按税前价取整至元。";
                                    break;
                                case "折扣税前价取整至十元": if (ds.Rate != 10) node["gongyi"] = "按税前价" + ds.Rate + "折优惠，并取整十元。";
                                    else node["gongyi"] = "按税前价取整至十元。";
                                    break;
                                case "折扣税前价取整至百元": if (ds.Rate != 10) node["gongyi"] = "按税前价" + ds.Rate + "折优惠，并取整百元。";
                                    else node["gongyi"] = "按税前价取整至百元。";
                                    break;
                                case "折扣税前价取整至千元": if (ds.Rate != 10) node["gongyi"] = "按税前价" + ds.Rate + "折优惠，并取整千元。";
                                    else node["gongyi"] = "按税前价取整至千元。";
                                    break;
                                case "折扣税前价取整至万元": if (ds.Rate != 10) node["gongyi"] = "按税前价" + ds.Rate + "折优惠，并取整万元。";
                                    else node["gongyi"] = "按税前价取整至万元。";
                                    break;
                                // Same pattern for discounts on the after-tax price: rate 10
                                // leaves only the rounding text or an empty note.
                                case "折扣税后价不取整": if (ds.Rate != 10) node["gongyi"] = "按税后价" + ds.Rate + "折优惠。";
                                    else node["gongyi"] = "";
                                    break;
                                case "折扣税后价取整至元": if (ds.Rate != 10) node["gongyi"] = "按税后价" + ds.Rate + "折优惠，并取整至元。";
                                    else node["gongyi"] = "按税后价取整至元。";
                                    break;
                                case "折扣税后价取整至十元": if (ds.Rate != 10) node["gongyi"] = "按税后价" + ds.Rate + "折优惠，并取整至十元。";
                                    else node["gongyi"] = "按税后价取整至十元。";
                                    break;
                                case "折扣税后价取整至百元": if (ds.Rate != 10) node["gongyi"] = "按税后价" + ds.Rate + "折优惠，并取整至百元。";
                                    else node["gongyi"] = "按税后价取整至百元。";
                                    break;
                                case "折扣税后价取整至千元": if (ds.Rate != 10) node["gongyi"] = "按税后价" + ds.Rate + "折优惠，并取整至千元。";
                                    else node["gongyi"] = "按税后价取整至千元。";
                                    break;
                                case "折扣税后价取整至万元": if (ds.Rate != 10) node["gongyi"] = "按税后价" + ds.Rate + "折优惠，并取整至万元。";
                                    else node["gongyi"] = "按税后价取整至万元。";
                                    break;
                                // Same pattern for discounts on the direct project cost (工程直接费).
                                case "折扣直接费不取整": if (ds.Rate != 10) node["gongyi"] = "按工程直接费" + ds.Rate + "折优惠。";
                                    else node["gongyi"] = "";
                                    break;
                                case "折扣直接费取整至元": if (ds.Rate != 10) node["gongyi"] = "按工程直接费" + ds.Rate + "折优惠，并取整至元。";
                                    else node["gongyi"] = "按工程直接费取整至元。";
                                    break;
                                case "折扣直接费取整至十元": if (ds.Rate != 10) node["gongyi"] = "按工程直接费" + ds.Rate + "折优惠，并取整至十元。";
                                    else node["gongyi"] = "按工程直接费取整至十元。";
                                    break;
                                case "折扣直接费取整至百元": if (ds.Rate != 10) node["gongyi"] = "按工程直接费" + ds.Rate + "折优惠，并取整至百元。";
                                    else node["gongyi"] = "按工程直接费取整至百元。";
                                    break;
                                case "折扣直接费取整至千元": if (ds.Rate != 10) node["gongyi"] = "按工程直接费" + ds.Rate + "折优惠，并取整至千元。";
                                    else node["gongyi"] = "按工程直接费取整至千元。";
                                    break;
                                case "折扣直接费取整至万元": if (ds.Rate != 10) node["gongyi"] = "按工程直接费" + ds.Rate + "折优惠，并取整至万元。";
                                    else node["gongyi"] = "按工程直接费取整至万元。";
                                    break;
                                // Any mode not matched by the eighteen texts above is reported as
                                // an error through UserException.
                                default:
                                    UserException.ThrowWithMessageBox("未知的优惠折扣设置。", UserException.ExceptionIcon.Error);
                                    break;
                            }

                            // Listeners are notified only after both the totals and the note text
                            // have been updated.
                            CallChanged();//外部收集数据。
                        }
                    }
                    else if (OtherFeeTaxEditor.Modes.Contains(node["autocalc"].ToString()))
                    { //需要计算税费的其他费用
                        // Gets the same inputs as the discount branch except the tax figure: the
                        // real total and the sum of plain other fees. Tax and discount rows are
                        // excluded, so the tax row's own amount is not in the fee passed in.
                        var totalprice = RealTotalNode["rowtotal"].ToDecimal();
                        var fee = RootNode.Nodes.Where(a => a["nodekind"].ToString() == "其他费用" && !OtherFeeTaxEditor.Modes.Contains(Convert.ToString(a["autocalc"])) && !Convert.ToString(a["autocalc"]).StartsWith("折扣")).Sum(a => a["rowtotal"].ToDecimal());
                        OtherFeeTaxEditor.TaxSetting ts;
                        // The tax dialog opens on the row's current mode and rate. On confirmation
                        // both are written back and the root total is recomputed.
                        if (OtherFeeTaxEditor.Shows(totalprice, fee, new OtherFeeTaxEditor.TaxSetting
                        {
                            Mode = node["autocalc"].ToString(),
                            Rate = node["autocalcparam1"].ToDecimal()
                        }, out ts))
                        {
                            node["autocalc"] = ts.Mode;
                            node["autocalcparam1"] = ts.Rate;
                            CalcRootTotal();
                            CallChanged();//外部收集数据。
                        }
                    }
                }
                else if (IsPriceRow(node) && column != null)
                {
                    // Each editable column is paired with its own permission flag. A focused
                    // column missing from this list, or one whose flag is off, opens nothing.
                    if ((column.FieldName == "pricebeforediscount" && Permission.alloweditprice)
                        || (column.FieldName == "difficulty" && Permission.alloweditdifficulty)
                        || (column.FieldName == "chengben" && Permission.alloweditchengben)
                        || (column.FieldName == "sunhao" && Permission.alloweditsunhao)
                        || (column.FieldName == "lirun" && Permission.alloweditlirun)
                        || (column.FieldName == "zhucai" && Permission.alloweditzhucai)
                        || (column.FieldName == "zhucaichengben" && Permission.alloweditzhucaichengben)
                        || (column.FieldName == "fucai" && Permission.alloweditfucai)
                        || (column.FieldName == "fucaichengben" && Permission.alloweditfucaichengben)
                        || (column.FieldName == "rengong" && Permission.alloweditrengong)
                        || (column.FieldName == "rengongchengben" && Permission.alloweditrengongchengben)
                        || (column.FieldName == "jixie" && Permission.alloweditjixie)
                        || (column.FieldName == "jixiechengben" && Permission.alloweditjixiechengben)
                        || (column.FieldName == "yunshu" && Permission.allowedityunshu)
                        || (column.FieldName == "yunshuchengben" && Permission.allowedityunshuchengben)
                        || (column.FieldName == "guanli" && Permission.alloweditguanli)
                        || (column.FieldName == "guanlichengben" && Permission.alloweditguanlichengben))
                    {
                        // Maps column captions to the labels used as keys of gz below. The dialog
                        // call looks up column.Caption here, so every editable column's caption
                        // must be one of these keys or the indexer throws KeyNotFoundException.
                        Dictionary<string, string> dicFields = new Dictionary<string, string>();
                        dicFields.Add("折前单价", "折前单价");
                        dicFields.Add("难度系数", "难度系数");
                        dicFields.Add("成本", "成本费用");
                        dicFields.Add("损耗", "损耗费用");
                        dicFields.Add("利润", "利润");
                        dicFields.Add("主材", "主材费用");
                        dicFields.Add("主材成本", "主材成本");
                        dicFields.Add("辅材", "辅材费用");
                        dicFields.Add("辅材成本", "辅材成本");
                        dicFields.Add("人工", "人工费用");
                        dicFields.Add("人工成本", "人工成本");
                        dicFields.Add("机械", "机械费用");
                        dicFields.Add("机械成本", "机械成本");
                        dicFields.Add("运输", "运输仓储费用");
                        dicFields.Add("运输成本", "运输仓储成本");
                        dicFields.Add("管理", "管理费用");
                        dicFields.Add("管理成本", "管理成本");

                        // Holds the current value and formula text of every editable field, keyed
                        // by label, so the editor gets all fields at once and not just the focused
                        // one. Each field's formula is read from the column named after the field
                        // plus "fml".
                        Dictionary<string, FeeFormulaEditor.FeeAndFormula> gz = new Dictionary<string, FeeFormulaEditor.FeeAndFormula>();
                        gz.Add("折前单价", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["pricebeforediscount"]), Formula = node["pricebeforediscountfml"].ToString() });
                        gz.Add("难度系数", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["difficulty"]), Formula = node["difficultyfml"].ToString() });
                        gz.Add("成本费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["chengben"]), Formula = node["chengbenfml"].ToString() });
                        gz.Add("损耗费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["sunhao"]), Formula = node["sunhaofml"].ToString() });
                        gz.Add("利润", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["lirun"]), Formula = node["lirunfml"].ToString() });
                        gz.Add("主材费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["zhucai"]), Formula = node["zhucaifml"].ToString() });
                        gz.Add("主材成本", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["zhucaichengben"]), Formula = node["zhucaichengbenfml"].ToString() });
                        gz.Add("辅材费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["fucai"]), Formula = node["fucaifml"].ToString() });
                        gz.Add("辅材成本", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["fucaichengben"]), Formula = node["fucaichengbenfml"].ToString() });
                        gz.Add("人工费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["rengong"]), Formula = node["rengongfml"].ToString() });
                        gz.Add("人工成本", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["rengongchengben"]), Formula = node["rengongchengbenfml"].ToString() });
                        gz.Add("机械费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["jixie"]), Formula = node["jixiefml"].ToString() });
                        gz.Add("机械成本", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["jixiechengben"]), Formula = node["jixiechengbenfml"].ToString() });
                        gz.Add("运输仓储费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["yunshu"]), Formula = node["yunshufml"].ToString() });
                        gz.Add("运输仓储成本", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["yunshuchengben"]), Formula = node["yunshuchengbenfml"].ToString() });
                        gz.Add("管理费用", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["guanli"]), Formula = node["guanlifml"].ToString() });
                        gz.Add("管理成本", new FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(node["guanlichengben"]), Formula = node["guanlichengbenfml"].ToString() });

                        decimal fee;
                        string formula;

                        // The editor is opened on the focused field's label and returns the new
                        // value and its formula text only when it reports success.
                        if (FeeFormulaEditor.Shows(dicFields[column.Caption], gz, 2, false, out fee, out formula, 250))
                        {
                            // The value goes into the focused column and the formula into its
                            // "fml" companion column, keeping the pair in step.
                            node[column.FieldName] = fee;
                            node[column.FieldName + "fml"] = formula;

                            // Recalculation runs from the edited row upward: its formula fields,
                            // its row total, its parent area, all areas, and finally the root. The
                            // change notice comes last.
                            CalcFeeFormula(node);
                            CalcRowTotal(node);

                            CalcAreaTotal(node.ParentNode);
                            CalcAllAreaTotal();

                            CalcRootTotal();
                            CallChanged();//外部收集数据。
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Changing the area value recomputes the root total and notifies listeners. It also clears
        /// the undo stack, so earlier undo steps are dropped after each area change.
        /// </summary>
        private void AreaSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            CalcRootTotal();
            CallChanged();
            UndoStackClear();
        }

        /// <summary>
        /// 增加一级方位。
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Redraw is suspended while the area is inserted. EndUpdate sits after the try/catch,
            // so it still runs when an exception is swallowed.
            treeList1.BeginUpdate();
            try
            {
                string[] areas;
                // If the area picker is cancelled nothing is inserted, but the menu state is still
                // refreshed below.
                if (AreaSelector.Shows(out areas))
                {
                    // The root is expanded so the new level-one area is visible. The area then
                    // becomes the only selected node and the focused node.
                    RootNode.Expanded = true;
                    var node = AreaL1Insert(areas, 1);
                    treeList1.Selection.Clear();
                    node.Selected = true;
                    treeList1.SetFocusedNode(node);
                    CallChanged();
                }

                // MenuStatus(false) runs whether or not an area was added.
                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        /// <summary>
        /// 增加二级方位。
        /// </summary>
        private void barButtonItem31_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // A level-two area needs a focused node of kind 施工单元, 施工项目 or 自定义施工项目. With no
                // focused node, or a node of any other kind, the error message is shown.
                var current = treeList1.FocusedNode;
                if (current == null)
                    UserException.ThrowWithMessageBox("请先选择一级施工方位，以在其下添加二级施工方位。", UserException.ExceptionIcon.Error);
                else
                {
                    if (current["nodekind"].ToString() != "施工单元" && current["nodekind"].ToString() != "施工项目" && current["nodekind"].ToString() != "自定义施工项目")
                        UserException.ThrowWithMessageBox("请先选择一级施工方位，以在其下添加二级施工方位。", UserException.ExceptionIcon.Error);
                }
                string[] areas;
                // On confirmation, the new level-two area is inserted, becomes the only selected
                // and focused node, and listeners are notified.
                if (AreaSelector.Shows(out areas))
                {
                    RootNode.Expanded = true;
                    var node = AreaL2Insert(areas, 1);
                    treeList1.Selection.Clear();
                    node.Selected = true;
                    treeList1.SetFocusedNode(node);
                    CallChanged();
                }

                MenuStatus(false);
            }
            catch { }
            treeList1.EndUpdate();
        }

        /// <summary>
        /// 删除一个或多个方位。
        /// </summary>
        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection is copied to a list before any node is deleted, so the later loops do
            // not depend on the live selection as it changes.
            var nodes = treeList1.Selection.ToList();
            treeList1.BeginDelete();
            try
            {
                bool needcalc = false;
                // Selected rows are split by kind into level-one areas, price rows and other-fee
                // rows. Selected nodes of any other kind are left alone.
                var nodes1 = nodes.Where(a => a["nodekind"].ToString() == "施工单元").ToArray();
                var nodes2 = nodes.Where(a => IsPriceRow(a)).ToArray();
                var nodes3 = nodes.Where(a => a["nodekind"].ToString() == "其他费用").ToArray();
                // An area with children is deleted only after a Yes in the confirmation box, while
                // an empty area goes at once. The area menu is rebuilt after each removal.
                foreach (var n in nodes1)
                {
                    //一级方位。
                    if (!n.HasChildren || MessageBox.Show("确定要删除“" + n["pricename"].ToString() + "”方位吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        treeList1.DeleteNode(n);
                        AreasMenuUpdate();
                        needcalc = true;
                    }
                }
                // A price row is deleted only while AllPrice still contains it.
                foreach (var n in nodes2.Where(a => AllPrice.Contains(a)))
                {
                    treeList1.DeleteNode(n);
                    needcalc = true;
                }
                // Other-fee rows are removed without any confirmation.
                foreach (var n in nodes3)
                {
                    treeList1.DeleteNode(n);
                    needcalc = true;
                }
                // A full recalculation and one change notice run once at the end, and only if at
                // least one node was deleted.
                if (needcalc)
                {
                    CalcAll();
                    CallChanged();
                }
            }
            catch { }
            // EndDelete follows the try/catch, so it still runs after any swallowed exception from
            // the deletes or recalculation.
            treeList1.EndDelete();
        }
    }
}
