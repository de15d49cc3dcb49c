/*
 * Applies one value to one column across many quote rows, and disposes the control's components.
 * The click handler builds a map from column captions to input-type codes, adding an entry only
 * where the matching Permission flag allows it. It shows that map in QuoteDetailBatchEditor, then
 * writes the returned value into either the selected price rows or all of them. Numeric columns
 * then have their totals recomputed from each row up to its parent area and finally the root, and
 * CallChanged reports the edit. Rounding uses the control's Decimals setting, except for the
 * discount column, which is fixed at two places.
 */
#pragma warning disable 0414, 0642
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxmeTra.Control
{
	public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
	{
		#region 批量修改
		/// <summary>
		/// Handles the batch-edit button; it does nothing further when the editor dialog returns
		/// false.
		/// </summary>
		private void barButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			object tovalue;
			// The keys are the captions shown in the editor and later matched by the switch below;
			// each value is a type code handed to the editor with its caption. Each caption is
			// added at most once, so Dictionary.Add never meets a duplicate key here.
			Dictionary<string, string> columncaptiontypes = new Dictionary<string, string>();
			if (Permission.allowedititemname)
			{
				columncaptiontypes.Add("施工项目", "string");
			}
			if (Permission.alloweditbrand)
			{
				columncaptiontypes.Add("品牌", "string_brand");
			}
			if (Permission.alloweditguige)
			{
				columncaptiontypes.Add("规格", "string_guige");
			}
			if (Permission.alloweditgongzhong)
			{
				columncaptiontypes.Add("工种", "string_gongzhong");
			}
			if (Permission.alloweditunit)
			{
				columncaptiontypes.Add("单位", "string_unit");
			}
			if (Permission.alloweditgongyi)
			{
				columncaptiontypes.Add("工艺做法及材料说明", "stringlines");
			}
			if (Permission.alloweditcalcrule)
			{
				columncaptiontypes.Add("计价规则", "stringlines");
			}
			// 数量 is added without a permission check, so it is offered to every user.
			columncaptiontypes.Add("数量", "decimal4");
			if (Permission.alloweditzhucai)
			{
				columncaptiontypes.Add("主材", "decimal2");
			}
			if (Permission.alloweditzhucaichengben)
			{
				columncaptiontypes.Add("主材成本", "decimal2");
			}
			if (Permission.alloweditfucai)
			{
				columncaptiontypes.Add("辅材", "decimal2");
			}
			if (Permission.alloweditfucaichengben)
			{
				columncaptiontypes.Add("辅材成本", "decimal2");
			}
			if (Permission.alloweditrengong)
			{
				columncaptiontypes.Add("人工", "decimal2");
			}
			if (Permission.alloweditrengongchengben)
			{
				columncaptiontypes.Add("人工成本", "decimal2");
			}
			if (Permission.alloweditjixie)
			{
				columncaptiontypes.Add("机械", "decimal2");
			}
			if (Permission.alloweditjixiechengben)
			{
				columncaptiontypes.Add("机械成本", "decimal2");
			}
			if (Permission.allowedityunshu)
			{
				columncaptiontypes.Add("运输", "decimal2");
			}
			if (Permission.allowedityunshuchengben)
			{
				columncaptiontypes.Add("运输成本", "decimal2");
			}
			if (Permission.alloweditguanli)
			{
				columncaptiontypes.Add("管理", "decimal2");
			}
			if (Permission.alloweditguanlichengben)
			{
				columncaptiontypes.Add("管理成本", "decimal2");
			}
			if (Permission.alloweditchengben)
			{
				columncaptiontypes.Add("成本", "decimal2");
			}
			if (Permission.alloweditsunhao)
			{
				columncaptiontypes.Add("损耗", "decimal2");
			}
			if (Permission.alloweditlirun)
			{
				columncaptiontypes.Add("利润", "decimal2");
			}
			if (Permission.alloweditdifficulty)
			{
				columncaptiontypes.Add("难度系数", "decimal2");
			}
			if (Permission.alloweditpricebeforediscount)
			{
				columncaptiontypes.Add("折前单价", "decimal2");
			}
			// 折扣 needs both the price-edit flag and the discount-visibility flag, while 单价 below
			// needs only the price-edit flag.
			if (Permission.alloweditprice && Permission.allowshowdiscount)
			{
				columncaptiontypes.Add("折扣", "decimal2_step01");
			}
			if (Permission.alloweditprice)
			{
				columncaptiontypes.Add("单价", "decimal2");
			}
			if (columncaptiontypes.Count == 0)
			{
				MessageBox.Show("没有权限允许修改的列。", "批量修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Hands the editor the caption of the focused column, or an empty string when no
			// column has focus.
			string focusedcolumncaption = treeList1.FocusedColumn != null ? treeList1.FocusedColumn.Caption : "";
			QuoteDetailBatchEditor.Mode inputmode;
			string incolumncaption;
			// On success the out parameters give the scope mode, the caption of the chosen column
			// and the raw value, which is still an object and is converted per case below.
			if (QuoteDetailBatchEditor.Shows(columncaptiontypes, focusedcolumncaption, out inputmode, out incolumncaption, out tovalue))
			{
				List<TreeListNode> pricenodes;
				// Current mode keeps only the selected nodes that IsPriceRow accepts; any other
				// mode takes every node AllPrice yields. ToList fixes the set before any node is
				// written.
				if (inputmode == QuoteDetailBatchEditor.Mode.Current)
				{
					pricenodes = treeList1.Selection.Where(a => IsPriceRow(a)).ToList();
				}
				else
				{
					pricenodes = AllPrice.ToList();
				}
				if (pricenodes.Count == 0)
				{
					MessageBox.Show("没有需要修改的施工项目。", "批量修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// BeginUpdate holds back tree list redraws while many cells change; EndUpdate sits
				// after the try/catch, so it runs even when an exception is thrown inside.
				treeList1.BeginUpdate();
				try
				{
					switch (incolumncaption)
					{
						case "施工项目":
							// The text columns only store tovalue.ToString() on each node; no
							// totals are recomputed for them.
							pricenodes.ForEach(a =>
							{
								a["pricename"] = tovalue.ToString();
							});
							break;
						case "品牌":
							pricenodes.ForEach(a =>
							{
								a["brand"] = tovalue.ToString();
							});
							break;
						case "规格":
							pricenodes.ForEach(a =>
							{
								a["guige"] = tovalue.ToString();
							});
							break;
						case "单位":
							pricenodes.ForEach(a =>
							{
								a["unit"] = tovalue.ToString();
							});
							break;
						case "工种":
							pricenodes.ForEach(a =>
							{
								a["gongzhong"] = tovalue.ToString();
							});
							break;
						case "工艺做法及材料说明":
							pricenodes.ForEach(a =>
							{
								a["gongyi"] = tovalue.ToString();
							});
							break;
						case "计价规则":
							pricenodes.ForEach(a =>
							{
								a["calcrule"] = tovalue.ToString();
							});
							break;
						case "内部说明":
							pricenodes.ForEach(a =>
							{
								a["internalremark"] = tovalue.ToString();
							});
							break;
						case "数量":
							foreach (TreeListNode pricenode in pricenodes)
							{
								// Unlike the fee columns, this case does not call CalcFeeFormula;
								// it only recomputes row and area totals.
								pricenode["calcmode"] = QuoteDetailAlgebraTable.Mode.None; // 批量修改数量，把大小单位换算方式重置为无
								pricenode["calcparam1"] = string.Empty;
								pricenode["calcparam2"] = null; // 去除大小单位的换算公式，以免和数量冲突。
								pricenode["shuliang"] = ExObject.ToDecimal(tovalue);
								// The row total is computed first so that CalcAreaTotal on the
								// parent area sums the updated row. With two rows in one area,
								// that area is recalculated once per row.
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							// The document-wide area pass and the root total run once, after every
							// node is written, not once per node.
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "主材":
							foreach (TreeListNode pricenode in pricenodes)
							{
								// The value is rounded to Decimals places, with midpoints away
								// from zero; with Decimals = 2, 12.345 becomes 12.35 and -12.345
								// becomes -12.35.
								pricenode["zhucai"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								// Clearing the paired fml field leaves the row with the typed
								// number and no formula text for this fee. CalcFeeFormula then
								// runs on the row before its totals are recomputed.
								pricenode["zhucaifml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "主材成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								// Each fee case below repeats this pattern with its own field and
								// its own fml field: round, clear the formula, recompute the row's
								// formulas and totals, then its area.
								pricenode["zhucaichengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["zhucaichengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "辅材":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["fucai"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["fucaifml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "辅材成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["fucaichengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["fucaichengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "人工":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["rengong"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["rengongfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "人工成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["rengongchengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["rengongchengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "机械":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["jixie"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["jixiefml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "机械成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["jixiechengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["jixiechengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "运输":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["yunshu"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["yunshufml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "运输成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["yunshuchengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["yunshuchengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "管理":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["guanli"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["guanlifml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "管理成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["guanlichengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["guanlichengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "成本":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["chengben"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["chengbenfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "损耗":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["sunhao"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["sunhaofml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "利润":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["lirun"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["lirunfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						// The difficulty value also goes through Decimals rounding, like the money
						// columns.
						case "难度系数":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["difficulty"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["difficultyfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						// This sets only the pre-discount price; the stored price and discount are
						// not recalculated here, only the fee formulas and totals.
						case "折前单价":
							foreach (TreeListNode pricenode in pricenodes)
							{
								pricenode["pricebeforediscount"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								pricenode["pricebeforediscountfml"] = "";
								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "折扣":
							foreach (TreeListNode pricenode in pricenodes)
							{
								// The discount is rounded to exactly two places whatever Decimals
								// is; 0.845 becomes 0.85.
								pricenode["discount"] = Math.Round(ExObject.ToDecimal(tovalue), 2, MidpointRounding.AwayFromZero);
								// The price is derived from the stored pre-discount price times
								// the new discount. For example, 200 × 0.85 gives 170, rounded to
								// Decimals places. A row whose pre-discount price is 0 ends with
								// price 0.
								pricenode["price"] = Math.Round(ExObject.ToDecimal(pricenode["pricebeforediscount"]) * ExObject.ToDecimal(pricenode["discount"]), Decimals, MidpointRounding.AwayFromZero);

								CalcFeeFormula(pricenode);
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;
						case "单价":
							foreach (TreeListNode pricenode in pricenodes)
							{
								// Setting the unit price directly keeps the discount in step with
								// it, using one of the two branches below.
								pricenode["price"] = Math.Round(ExObject.ToDecimal(tovalue), Decimals, MidpointRounding.AwayFromZero);
								// With no positive pre-discount price there is nothing to divide
								// by, so the price itself becomes the pre-discount price and the
								// discount is set to 1. For example, price 150 with pre-discount
								// price 0 gives pre-discount price 150 and discount 1.
								if (ExObject.ToDecimal(pricenode["pricebeforediscount"])<=0)
								{
									pricenode["pricebeforediscount"] = pricenode["price"];
									pricenode["pricebeforediscountfml"] = "";
									pricenode["discount"] = 1;
								}
								else
								{
									// Otherwise the discount is back-computed and rounded to two
									// places. For example, price 170 over 200 gives 0.85, while
									// price 100 over 300 gives 0.333…, stored as 0.33. Multiplying
									// back gives 99, not 100, so the stored discount and price can
									// differ slightly.
									pricenode["discount"] = Math.Round(ExObject.ToDecimal(pricenode["price"]) / ExObject.ToDecimal(pricenode["pricebeforediscount"]), 2, MidpointRounding.AwayFromZero);
								}
								// This case does not call CalcFeeFormula; it goes straight to row
								// and area totals.
								CalcRowTotal(pricenode);
								CalcAreaTotal(pricenode.ParentNode);
							}
							CalcAllAreaTotal();
							CalcRootTotal();
							break;

					}

					// CallChanged is reached only when the switch finishes without throwing. An
					// exception from any case goes to the empty catch, which leaves the nodes
					// already written as they are and skips this notification.
					CallChanged();
				}
				catch
				{

				}
				treeList1.EndUpdate();
			}
		}
		#endregion

		/// <summary>
		/// Disposes the designer-created components container only on an explicit Dispose, when
		/// disposing is true, and only when it exists. The base class then releases the control
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
