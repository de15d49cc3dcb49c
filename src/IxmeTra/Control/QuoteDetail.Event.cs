/*
 * Handles editing and menu events for the quote tree treeList1, whose rows are told apart by
 * IsPriceRow and by their "nodekind" text. Before an editor opens, treeList1_ShowingEditor cancels
 * edits by row kind, column and Permission flags. treeList1_ValidatingEditor then asks whether to
 * drop a formula or an algebra link that the typed value would override.
 * treeList1_CellValueChanged rounds or cleans the committed value and recalculates from the row
 * upward through CalcRowTotal, CalcAreaTotal, CalcAllAreaTotal and CalcRootTotal. Cells whose
 * direct editing is blocked because an autocalc rule or a linkage formula drives them are reached
 * through double-click or menu items that open AutoCalcEdit, AlgebraEdit or the
 * quoteDetailAlgebraTable1 formula editor, while other menu items add rows or expand and collapse
 * the tree, many of them inside BeginUpdate/EndUpdate and ending with CallChanged and
 * MenuStatus(false).
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using static DALEx;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs after a cell value is committed. The normalised value is written back into e.Node,
        /// so the cell shows the rounded or cleaned value instead of the raw input. Price rows
        /// handle cost, discount, price, quantity and text columns; other rows handle only a few
        /// columns, chosen by nodekind. CallChanged runs afterwards for any column, including
        /// columns that no case matches.
        /// </summary>
        private void treeList1_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            try
            {
                // IsPriceRow decides which switch table applies; rows it rejects are routed by
                // their nodekind text instead.
                if (IsPriceRow(e.Node) == true)
                {
                    switch (e.Column.FieldName)
                    {
                        // Any of these cost inputs is rounded to Decimals and resets the discount
                        // to 1 before CalcFeeFormula runs on the row. For example, typing 123.456
                        // when Decimals is 2 stores 123.46 with discount 1.
                        case "pricebeforediscount":
                        case "difficulty":
                        case "chengben":
                        case "sunhao":
                        case "lirun":
                        case "zhucai":
                        case "zhucaichengben":
                        case "fucai":
                        case "fucaichengben":
                        case "rengong":
                        case "rengongchengben":
                        case "jixie":
                        case "jixiechengben":
                        case "yunshu":
                        case "yunshuchengben":
                        case "guanli":
                        case "guanlichengben":
                            {
                                //为保证一级折扣不越变，把折前单价这些四舍五入后，重新算折扣
                                e.Node[e.Column.FieldName] = Math.Round(ExObject.ToDecimal(e.Value), Decimals, MidpointRounding.AwayFromZero);
                                e.Node["discount"] = 1;

                                // The recalculation climbs from the edited row: its formulas, its
                                // row total, its parent area (ParentNode), all areas, then the
                                // root, each call one level above the one before.
                                CalcFeeFormula(e.Node);
                                CalcRowTotal(e.Node);
                                this.CalcAreaTotal(e.Node.ParentNode);
                                this.CalcAllAreaTotal();
                                this.CalcRootTotal();
                                break;
                            }
                        case "discount":
                            {
                                // The discount is always kept to two places, whatever Decimals is,
                                // and price is derived from it. With pricebeforediscount 100, a
                                // typed 0.955 becomes discount 0.96 and, when Decimals is 2, price
                                // 96.00.
                                e.Node["discount"] = Math.Round(ExObject.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero);
                                e.Node["price"] = Math.Round((ExObject.ToDecimal(e.Node["pricebeforediscount"]) * ExObject.ToDecimal(e.Node["discount"])), Decimals, MidpointRounding.AwayFromZero);
                                // Only the totals are recomputed for a discount change;
                                // CalcFeeFormula is not rerun here.
                                CalcRowTotal(e.Node);
                                this.CalcAreaTotal(e.Node.ParentNode);
                                this.CalcAllAreaTotal();
                                this.CalcRootTotal();
                                break;
                            }
                        case "price":
                            {
                                //若折前单价为0，则把该行的折前单价公式挪到折扣公式，折前单价和单价均为修改的数值，折扣为1
                                //若折前单价不为0，则折扣是修改的单价数值除以折前单价
                                e.Node["price"] = Math.Round(ExObject.ToDecimal(e.Value), Decimals, MidpointRounding.AwayFromZero);
                                // A zero pricebeforediscount leaves no ratio to divide by, so the
                                // typed price becomes the base. Typing 120 stores
                                // pricebeforediscount 120, clears pricebeforediscountfml and sets
                                // discount 1, then CalcFeeFormula runs on the row.
                                // treeList1_ShowingEditor has already asked the user before that
                                // formula is cleared.
                                if (ExObject.ToDecimal(e.Node["pricebeforediscount"]) == 0)
                                {
                                    e.Node["pricebeforediscount"] = e.Node["price"];
                                    e.Node["pricebeforediscountfml"] = string.Empty;
                                    e.Node["discount"] = 1;
                                    CalcFeeFormula(e.Node);
                                }
                                else
                                {
                                    // With a nonzero base the discount is back-computed and
                                    // rounded to two places, while price keeps the typed value.
                                    // Base 100 and price 95.4 give 0.954, which is stored as
                                    // discount 0.95. The if above guarantees this division is
                                    // never by zero.
                                    e.Node["discount"] = Math.Round((ExObject.ToDecimal(e.Node["price"]) / ExObject.ToDecimal(e.Node["pricebeforediscount"])), 2, MidpointRounding.AwayFromZero);
                                }
                                CalcRowTotal(e.Node);
                                this.CalcAreaTotal(e.Node.ParentNode);
                                this.CalcAllAreaTotal();
                                this.CalcRootTotal();
                                break;
                            }
                        case "shuliang":
                            {
                                // Quantity is stored as converted, with no rounding, and only the
                                // totals are recomputed; the row formulas are not rerun.
                                e.Node[e.Column.FieldName] = ExObject.ToDecimal(e.Value);
                                CalcRowTotal(e.Node);
                                this.CalcAreaTotal(e.Node.ParentNode);
                                this.CalcAllAreaTotal();
                                this.CalcRootTotal();
                                break;
                            }
                        case "pricename":
                        case "brand":
                        case "guige":
                        case "gongzhong":
                            {
                                // Text fields are trimmed, every space, tab, CR and LF is removed
                                // ("A B" becomes "AB"), and the result goes through ExString.Left
                                // with 200.
                                e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 200);
                                break;
                            }
                        case "unit":
                            {
                                // The unit gets the same cleaning as the text fields above, but
                                // with a limit of 50.
                                e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 50);
                                break;
                            }
                        case "gongyi":
                        case "calcrule":
                            {
                                // These longer fields lose their spaces and tabs but keep their
                                // line breaks, which pass through ExString.Replcace_nTo_r_n before
                                // ExString.Left is applied with 500.
                                e.Node[e.Column.FieldName] = ExString.Left(ExString.Replcace_nTo_r_n(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "")), 500);
                                break;
                            }
                    }
                }
                else
                {
                    // Non-price rows are matched by exact nodekind text, so these literals must
                    // agree with the values stored on the nodes and with the same literals in
                    // treeList1_ShowingEditor.
                    if (e.Node["nodekind"].ToString() == "其他费用")
                    {
                        switch (e.Column.FieldName)
                        {
                            case "rowtotal":
                                {
                                    // An other-fee total is entered directly and rounded to
                                    // Decimals. Only CalcRootTotal is rerun, not the row or area
                                    // totals. treeList1_ShowingEditor opens this cell only when
                                    // autocalc is null or "无".
                                    e.Node["rowtotal"] = Math.Round(ExObject.ToDecimal(e.Value), Decimals, MidpointRounding.AwayFromZero);
                                    this.CalcRootTotal();
                                    break;
                                }
                            case "pricename":
                                {
                                    e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 200);
                                    break;
                                }
                        }
                    }
                    else if (e.Node["nodekind"].ToString() == "施工单元")
                    {
                        switch (e.Column.FieldName)
                        {
                            case "pricename":
                                {
                                    e.Node[e.Column.FieldName] = ExString.Left(e.Value.ToString().Trim().Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace("\n", ""), 200);
                                    // Renaming an area also calls AreasMenuUpdate, so the areas
                                    // menu follows the new name.
                                    this.AreasMenuUpdate();
                                    break;
                                }
                            case "shuliang":
                                {
                                    // For an area row the quantity belongs to the area itself, so
                                    // CalcAreaTotal receives e.Node rather than its parent,
                                    // followed by the all-area and root totals.
                                    e.Node[e.Column.FieldName] = ExObject.ToDecimal(e.Value);
                                    this.CalcAreaTotal(e.Node);
                                    this.CalcAllAreaTotal();
                                    this.CalcRootTotal();
                                    break;
                                }
                        }
                    }
                }
                // Reached whenever no exception occurred, whether or not a case matched the
                // column.
                this.CallChanged();
            }
            catch (Exception ex)
            {
                // A divide-by-zero raised anywhere in the try is recognised by its message text,
                // in Chinese or English, and rethrown with a message that points to the formula.
                // Any other exception ends the handler without a message.
                if (ex.Message == "尝试除以零。" || ex.Message == "Attempted to divide by zero.")
                {
                    throw new Exception("公式中存在除0错误（如：100÷0，数学上无意义）。");
                }
            }
        }

        /// <summary>
        /// Runs before an edited value is committed and lets the user keep a formula or an algebra
        /// link. Answering No puts the cell's current value back into e.Value, so the cell keeps
        /// its old value. The handler reads the focused node and column, not anything from e.
        /// EndUpdate sits after the empty catch, so it pairs with BeginUpdate on every path.
        /// </summary>
        private void treeList1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                TreeListNode node = this.treeList1.FocusedNode;
                TreeListColumn column = this.treeList1.FocusedColumn;
                if ((node != null) && (column != null))
                {
                    // A formula column keeps its formula in a sibling column named FieldName +
                    // "fml". "无" is stripped before the empty test, so a formula of just "无"
                    // counts as none and no prompt appears.
                    if ((FormulaFields.Contains(column.FieldName) == true) && (node[column.FieldName + "fml"].ToString().Replace("无", "") != string.Empty))
                    {
                        if (MessageBox.Show("是否清除该费用的公式，并设为所输入的数值？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Clearing the formula lets the typed value stand;
                            // treeList1_CellValueChanged then does the rounding and recalculation.
                            node[column.FieldName + "fml"] = string.Empty;
                        }
                        else
                        {
                            // Restoring the existing value means the commit writes back what was
                            // already there.
                            e.Value = node[column.FieldName];
                        }
                    }
                    else if (column.FieldName == "shuliang")
                    {
                        // calcmode is cast to QuoteDetailAlgebraTable.Mode, so a quantity linked
                        // in any mode other than None triggers the prompt. treeList1_ShowingEditor
                        // has already blocked LinkageFormulaMode, so in practice the prompt comes
                        // from the other modes.
                        if ((QuoteDetailAlgebraTable.Mode)node["calcmode"] != QuoteDetailAlgebraTable.Mode.None)
                        {
                            if (MessageBox.Show("该数量引用了【代数算量】，是否放弃引用，并设为所输入的数值？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Accepting removes the link fully: calcmode becomes None,
                                // calcparam1 empty and calcparam2 null. CallChanged records the
                                // link change itself, before the new quantity is committed.
                                node["calcmode"] = QuoteDetailAlgebraTable.Mode.None;
                                node["calcparam1"] = string.Empty;
                                node["calcparam2"] = null;
                                this.CallChanged();
                            }
                            else
                            {
                                e.Value = node[column.FieldName];
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        /// <summary>
        /// Decides through e.Cancel whether an in-place editor may open on the focused cell. A
        /// first pass applies structural rules for each row kind, and a second pass applies
        /// Permission flags. The second pass only ever sets Cancel to true, so it can narrow what
        /// the first pass allowed but never reopens a cell the first pass closed.
        /// </summary>
        private void treeList1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeListNode node = this.treeList1.FocusedNode;
            TreeListColumn column = this.treeList1.FocusedColumn;
            if ((node != null) && (column != null))
            {
                // The root and RealTotalNode rows are never editable.
                if ((node == RootNode) || (node == RealTotalNode))
                {
                    e.Cancel = true;
                }
                else
                {
                    if (node["nodekind"].ToString() == "其他费用")
                    {
                        // An other-fee total can be typed only when autocalc is null or exactly
                        // "无". Otherwise a double-click on this cell opens AutoCalcEdit (see
                        // treeList1_DoubleClick).
                        if (column.FieldName == "rowtotal")
                        {
                            if ((node["autocalc"] != null) && (node["autocalc"].ToString() != "无"))
                            {
                                e.Cancel = true; //如果工程其他费用有计费项，则不允许修改合价
                            }
                        }
                        else
                        {
                            // Of the remaining other-fee columns, only pricename, gongyi and
                            // calcrule can be edited.
                            if ((column.FieldName != "pricename") && (column.FieldName != "gongyi") && (column.FieldName != "calcrule"))
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (node["nodekind"].ToString() == "施工单元")
                    {
                        // Area rows expose only their name and quantity, the same two columns
                        // treeList1_CellValueChanged handles for them.
                        if ((column.FieldName != "pricename") && (column.FieldName != "shuliang"))
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (IsPriceRow(node) == true)
                    {
                        // A quantity in LinkageFormulaMode is blocked here and edited through
                        // AlgebraEdit on double-click. Quantities linked in other modes stay
                        // editable and meet the prompt in treeList1_ValidatingEditor. rowtotal is
                        // never typed on a price row.
                        if ((column.FieldName == "shuliang") && ((QuoteDetailAlgebraTable.Mode)node["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode))
                        {
                            e.Cancel = true; //如果引用了代数算量的联动公式结果，则不允许修改数量
                        }
                        else if (column.FieldName == "rowtotal")
                        {
                            e.Cancel = true;
                        }
                    }
                }
                // The permission pass re-reads nodekind. '施工项目' rows have one flag per column,
                // while '自定义施工项目' rows have no flag checks and only get the price prompt.
                if (node["nodekind"].ToString() == "其他费用")
                {
                    if ((column.FieldName == "pricename") || (column.FieldName == "rowtotal") || (column.FieldName == "gongyi") || (column.FieldName == "calcrule"))
                    {
                        // A single flag, alloweditotherfee, covers the name, total, gongyi and
                        // calcrule of an other fee.
                        if (Permission.alloweditotherfee == false)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else if (node["nodekind"].ToString() == "施工单元")
                {
                    if (column.FieldName == "pricename")
                    {
                        if (Permission.alloweditareaname == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "shuliang")
                    {
                        if (Permission.alloweditshuliang == false)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else if (node["nodekind"].ToString() == "施工项目")
                {
                    // Each '施工项目' column maps to its own Permission flag; a column not listed in
                    // this chain has no check in this pass.
                    if (column.FieldName == "pricename")
                    {
                        if (Permission.allowedititemname == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "difficulty")
                    {
                        if (Permission.alloweditdifficulty == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "pricebeforediscount")
                    {
                        if (Permission.alloweditpricebeforediscount == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "discount")
                    {
                        // discount and price share alloweditprice, because
                        // treeList1_CellValueChanged changes price when discount is edited and
                        // discount when price is edited.
                        if (Permission.alloweditprice == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "price")
                    {
                        if (Permission.alloweditprice == false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            // The prompt comes before editing. With a zero base and a non-empty
                            // formula, committing a price clears pricebeforediscountfml in
                            // treeList1_CellValueChanged, so answering No keeps the editor closed
                            // and the formula intact.
                            if ((ExObject.ToDecimal(node["pricebeforediscount"]) == 0) && (node["pricebeforediscountfml"].ToString().Replace("无", "") != string.Empty))
                            {
                                if (MessageBox.Show("修改该“单价”，将会清除“折前单价”的公式，并设为所输入的数值，是否继续？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                    else if (column.FieldName == "unit")
                    {
                        if (Permission.alloweditunit == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "shuliang")
                    {
                        if (Permission.alloweditshuliang == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "gongyi")
                    {
                        if (Permission.alloweditgongyi == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "calcrule")
                    {
                        if (Permission.alloweditcalcrule == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "brand")
                    {
                        if (Permission.alloweditbrand == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "guige")
                    {
                        if (Permission.alloweditguige == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "gongzhong")
                    {
                        if (Permission.alloweditgongzhong == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "zhucai")
                    {
                        if (Permission.alloweditzhucai == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "fucai")
                    {
                        if (Permission.alloweditfucai == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "rengong")
                    {
                        if (Permission.alloweditrengong == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "jixie")
                    {
                        if (Permission.alloweditjixie == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "sunhao")
                    {
                        if (Permission.alloweditsunhao == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "chengben")
                    {
                        if (Permission.alloweditchengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "yunshu")
                    {
                        if (Permission.allowedityunshu == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "zhucaichengben")
                    {
                        if (Permission.alloweditzhucaichengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "fucaichengben")
                    {
                        if (Permission.alloweditfucaichengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "rengongchengben")
                    {
                        if (Permission.alloweditrengongchengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "jixiechengben")
                    {
                        if (Permission.alloweditjixiechengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "yunshuchengben")
                    {
                        if (Permission.allowedityunshuchengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "lirun")
                    {
                        if (Permission.alloweditlirun == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "guanli")
                    {
                        if (Permission.alloweditguanli == false)
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (column.FieldName == "guanlichengben")
                    {
                        if (Permission.alloweditguanlichengben == false)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else if (node["nodekind"].ToString() == "自定义施工项目")
                {
                    if (column.FieldName == "price")
                    {
                        // This is the same prompt as for '施工项目' rows, with no permission check on
                        // the price column.
                        if ((ExObject.ToDecimal(node["pricebeforediscount"]) == 0) && (node["pricebeforediscountfml"].ToString().Replace("无", "") != string.Empty))
                        {
                            if (MessageBox.Show("修改该“单价”，将会清除“折前单价”的公式，并设为所输入的数值，是否继续？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // With no focused node or column there is nothing to edit.
                e.Cancel = true;
            }
            if (e.Cancel == false)
            {
                treeList1.Selection.Clear(); //编辑时，取消，选择行，只保留焦点行了（否则拖动右边滚动条时报错）
            }
        }

        /// <summary>
        /// Marks every row that has a nodekind and is not a price row as handled, so the built-in
        /// filter test does not decide its visibility. The root, with a null nodekind, and the
        /// price rows go through normal filtering. Exceptions are ignored, so one row cannot stop
        /// the filter pass.
        /// </summary>
        private void treeList1_FilterNode(object sender, FilterNodeEventArgs e)
        {
            try
            {
                if (e.Node["nodekind"] != null) //如果是根节点，则nodekind为空，NULL
                {
                    if (IsPriceRow(e.Node) == false)
                    {
                        e.Handled = true; //“施工单元”和“其它费用”中“筛选关键字”和筛选条件“包含”，不显示
                    }
                }
            }
            catch
            {
            }
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates, which ShowPopup takes, so the menu opens
            // at the mouse rather than at the client-relative e.X and e.Y.
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point();
                p.X = Cursor.Position.X;
                p.Y = Cursor.Position.Y;
                this.popupMenu1.ShowPopup(p);
            }
        }

        private void treeList1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = this.treeList1.FocusedNode;
                TreeListColumn column = this.treeList1.FocusedColumn;
                if ((node != null) && (column != null))
                {
                    // When calcmode is nonzero, the algebra table is moved to the entry whose code
                    // is stored in calcparam1, keeping that view in step with the focused row.
                    if (ExObject.ToInt32(node["calcmode"]) != 0)
                    {
                        quoteDetailAlgebraTable1.FocusTo(node["calcparam1"].ToString());
                    }
                }
                // MenuStatus(false) is called after every selection change. Errors here, such as a
                // missing calcparam1, are swallowed.
                this.MenuStatus(false);
            }
            catch
            {
            }
        }

        private void treeList1_Click(object sender, EventArgs e)
        {
            try
            {
                // Click also calls MenuStatus(false), covering clicks that leave the selection
                // unchanged.
                this.MenuStatus(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives double-click access to two cells that treeList1_ShowingEditor blocks. An other-fee
        /// total with an autocalc rule opens AutoCalcEdit, and a price-row quantity in
        /// LinkageFormulaMode opens AlgebraEdit.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                TreeListNode node = this.treeList1.FocusedNode;
                TreeListColumn column = this.treeList1.FocusedColumn;
                if ((node != null) && (column != null))
                {
                    if (node["nodekind"].ToString() == "其他费用")
                    {
                        if (column.FieldName == "rowtotal")
                        {
                            // Here autocalc is also trimmed after "无" is removed, so a rule that
                            // is blank or only whitespace counts as none.
                            if ((node["autocalc"] != null) && (node["autocalc"].ToString().Replace("无", "").Trim() != string.Empty))
                            {
                                AutoCalcEdit();
                            }
                        }
                    }
                    else if (IsPriceRow(node) == true)
                    {
                        if (column.FieldName == "shuliang")
                        {
                            if ((QuoteDetailAlgebraTable.Mode)node["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode)
                            {
                                this.AlgebraEdit();
                            }
                        }
                    }
                }
                this.MenuStatus(false);
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            // Wrapping the expand in BeginUpdate/EndUpdate makes the tree redraw once instead of
            // once per node.
            this.treeList1.ExpandAll();
            this.treeList1.EndUpdate();
        }

        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            this.RootNode.Expanded = true;
            // Leaves the root open with each direct child collapsed, so only the first level under
            // the root shows. Deeper nodes keep their own Expanded flag but stay hidden under
            // collapsed parents.
            this.RootNode.Nodes.ToList().ForEach(a => { a.Expanded = false; });
            this.treeList1.EndUpdate();
        }

        /// <summary>
        /// Adds one '自定义施工项目' row with zero amounts, discount 1, autocalc "无", no algebra link, and
        /// each fee formula taken from DefaultSetting. It then inserts the row with PriceInsert and
        /// selects and focuses the returned node. Any exception ends the handler with no message,
        /// and EndUpdate still runs.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            try
            {
                //新建一条需要输入的记录
                DAL._projectdetailtemplate_ProjectGetByID detailNew = default(DAL._projectdetailtemplate_ProjectGetByID);
                detailNew.tableindex = 0;
                detailNew.nodekind = "自定义施工项目";
                detailNew.parentid = 0;
                detailNew.priceid = 0;
                detailNew.pricecode = "";
                detailNew.pricename = "新建施工项目";
                detailNew.brand = "";
                detailNew.guige = "";
                detailNew.gongzhong = "";
                detailNew.shuliang = 0;
                detailNew.unit = "";
                detailNew.pricebeforediscount = 0;
                detailNew.pricebeforediscountfml = DefaultSetting.pricefml;
                detailNew.discount = 1;
                detailNew.price = 0;
                detailNew.difficulty = 0;
                detailNew.difficultyfml = DefaultSetting.difficultyfml;
                detailNew.sunhao = 0;
                detailNew.sunhaofml = DefaultSetting.sunhaofml;
                detailNew.lirun = 0;
                detailNew.lirunfml = DefaultSetting.lirunfml;
                detailNew.chengben = 0;
                detailNew.chengbenfml = DefaultSetting.chengbenfml;
                detailNew.zhucai = 0;
                detailNew.zhucaifml = DefaultSetting.zhucaifml;
                detailNew.zhucaichengben = 0;
                detailNew.zhucaichengbenfml = DefaultSetting.zhucaichengbenfml;
                detailNew.fucai = 0;
                detailNew.fucaifml = DefaultSetting.fucaifml;
                detailNew.fucaichengben = 0;
                detailNew.fucaichengbenfml = DefaultSetting.fucaichengbenfml;
                detailNew.rengong = 0;
                detailNew.rengongfml = DefaultSetting.rengongfml;
                detailNew.rengongchengben = 0;
                detailNew.rengongchengbenfml = DefaultSetting.rengongchengbenfml;
                detailNew.jixie = 0;
                detailNew.jixiefml = DefaultSetting.jixiefml;
                detailNew.jixiechengben = 0;
                detailNew.jixiechengbenfml = DefaultSetting.jixiechengbenfml;
                detailNew.yunshu = 0;
                detailNew.yunshufml = DefaultSetting.yunshufml;
                detailNew.yunshuchengben = 0;
                detailNew.yunshuchengbenfml = DefaultSetting.yunshuchengbenfml;
                detailNew.guanli = 0;
                detailNew.guanlifml = DefaultSetting.guanlifml;
                detailNew.guanlichengben = 0;
                detailNew.guanlichengbenfml = DefaultSetting.guanlichengbenfml;
                detailNew.gongyi = "";
                detailNew.calcrule = "";
                detailNew.autocalc = "无";
                detailNew.autocalcparam1 = 0;
                detailNew.calcmode = 0;
                detailNew.calcparam1 = string.Empty;
                detailNew.calcparam2 = null;
                // PriceInsert takes an array and returns the node it placed. That node's parent
                // and the root are expanded so the new row is visible.
                TreeListNode node = this.PriceInsert(new[] { detailNew });
                node.ParentNode.Expanded = true;
                this.RootNode.Expanded = true;
                // Clearing the selection first leaves the new node as the only selected row before
                // it gets focus.
                treeList1.Selection.Clear();
                node.Selected = true;
                treeList1.SetFocusedNode(node);
                this.CallChanged();
                this.MenuStatus(false);
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        /// <summary>
        /// Adds an other-fee row chosen by the caption of the clicked menu item, after a permission
        /// check that depends on the login type. Errors from the permission check, an unknown
        /// caption, insertion or recalculation are shown in a message box. If ex.Data["FocusNode"]
        /// is set, the other fee it names is then focused.
        /// </summary>
        private void OtherFeeAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            DALEx.DetailOtherFee otherfeeNew = new DALEx.DetailOtherFee();
            try
            {
                //新建一条空白记录
                if (Program.Cloud.Logined == true)
                {
                    if ((Program.Cloud.IsMasterUser == false) && (Program.Cloud.PermissionCheck("alloweditotherfee") == false))
                    {
                        UserException.Throw("本子帐号不允许新增附加费用。\r\n\r\n提示：如需允许本子帐号进行该操作，请由主帐号在“帐号管理->权限设置”中为该子帐号勾选“允许新增、修改、删除附加费用”权限。", UserException.ExceptionIcon.Error);
                    }
                }
                else
                {
                    if ((Program.Local.IsAdmin == false) && (Program.Local.ChildUserPermissionCheck("允许新增删除修改附加费用") == false))
                    {
                        UserException.Throw("本子帐号不允许新增附加费用。\r\n\r\n提示：如需允许本子帐号进行该操作，请由主帐号在“帐号管理->权限设置”中为该子帐号勾选“允许新增、修改、删除附加费用”权限。", UserException.ExceptionIcon.Error);
                    }
                }
                // tableindex, parentid and price start at zero for every preset; the switch fills
                // in the rest.
                otherfeeNew.tableindex = 0;
                otherfeeNew.parentid = 0;
                otherfeeNew.price = 0;
                // The match is on the exact caption text, so a menu item whose caption has no case
                // here falls into the default error. Each preset pairs an autocalc rule name with
                // its autocalcparam1 held as text, for example "5" with "工程直接费用总额".
                switch (e.Item.Caption)
                {
                    case "添加“设计费”":
                        {
                            otherfeeNew.pricename = "设计费";
                            otherfeeNew.nodekind = "其他费用";
                            otherfeeNew.gongyi = "";
                            otherfeeNew.autocalc = "装修面积";
                            otherfeeNew.autocalcparam1 = "100";
                            break;
                        }
                    case "添加“管理费”":
                        {
                            otherfeeNew.pricename = "管理费";
                            otherfeeNew.nodekind = "其他费用";
                            otherfeeNew.gongyi = "";
                            otherfeeNew.autocalc = "工程直接费用总额";
                            otherfeeNew.autocalcparam1 = "5";
                            break;
                        }
                    case "添加“垃圾清运费”":
                        {
                            otherfeeNew.pricename = "垃圾清运费";
                            otherfeeNew.nodekind = "其他费用";
                            otherfeeNew.gongyi = "";
                            otherfeeNew.autocalc = "工程直接费用总额";
                            otherfeeNew.autocalcparam1 = "5";
                            break;
                        }
                    case "添加“其他费用”":
                        {
                            otherfeeNew.pricename = "其他费用";
                            otherfeeNew.nodekind = "其他费用";
                            otherfeeNew.gongyi = "";
                            otherfeeNew.autocalc = "无";
                            otherfeeNew.autocalcparam1 = "0";
                            break;
                        }
                    case "添加“税费”":
                        {
                            otherfeeNew.pricename = "税费";
                            otherfeeNew.nodekind = "其他费用";
                            otherfeeNew.gongyi = "";
                            otherfeeNew.autocalc = "工程不含税总额";
                            otherfeeNew.autocalcparam1 = "7";
                            break;
                        }
                    case "添加“优惠折扣”":
                        {
                            otherfeeNew.pricename = "优惠折扣";
                            otherfeeNew.nodekind = "其他费用";
                            otherfeeNew.gongyi = "税后价9.5折，并取整至百元";
                            otherfeeNew.autocalc = "折扣税后价取整至百元";
                            otherfeeNew.autocalcparam1 = "9.5";
                            break;
                        }
                    default:
                        {
                            throw new Exception("未知的其他费用选项。");
                        }
                }
                // OtherFeeInsert is called with true and returns the new node.
                TreeListNode node = this.OtherFeeInsert(otherfeeNew, true);
                //重算一遍根节点的所有数据，提示用户哪个其它费用有问题，要自动选中显示在表格里
                this.CalcRootTotal();
                this.RootNode.Expanded = true;
                treeList1.Selection.Clear();
                node.Selected = true;
                treeList1.SetFocusedNode(node);
                this.CallChanged();
                this.MenuStatus(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "添加其他费用时错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // An exception carrying a "FocusNode" entry in ex.Data, for example from
                // CalcRootTotal, names the other fee to show. The value is cast to int.
                if (ex.Data["FocusNode"] != null)
                {
                    // The stored value is compared with GetNodeIndex of each node in AllOtherFee,
                    // that is, its position among its siblings. The first match is shown with the
                    // root expanded, made the only selection and focused.
                    TreeListNode c = this.AllOtherFee.FirstOrDefault(a => this.treeList1.GetNodeIndex(a) == (int)ex.Data["FocusNode"]);
                    if (c != null)
                    {
                        this.RootNode.Expanded = true;
                        this.treeList1.Selection.Clear();
                        c.Selected = true;
                        this.treeList1.SetFocusedNode(c);
                    }
                }
            }
            // EndUpdate sits after the catch, so it runs on success and on failure alike.
            this.treeList1.EndUpdate();
        }

        /// <summary>
        /// Menu route to AlgebraEdit; errors are swallowed and EndUpdate still runs.
        /// </summary>
        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            try
            {
                this.AlgebraEdit();
                this.MenuStatus(false);
            }
            catch
            {
            }
            this.treeList1.EndUpdate();
        }

        /// <summary>
        /// Links the quantity of the focused price row to a formula in quoteDetailAlgebraTable1, or
        /// opens the formula already linked. Only the shuliang column reacts.
        /// </summary>
        private void barButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            try
            {
                TreeListNode node = this.treeList1.FocusedNode;
                TreeListColumn column = this.treeList1.FocusedColumn;
                if ((node != null) && (column != null) && (IsPriceRow(node) == true))
                {
                    if (column.FieldName == "shuliang")
                    {
                        // The catch below is empty, so any message about a denied permission has
                        // to come from ThrowWithMessageBox itself.
                        if (Permission.alloweditshuliang == false)
                        {
                            UserException.ThrowWithMessageBox("本帐号不允许修改数量。\r\n\r\n提示：如需允许本帐号进行该操作，请由主帐号在“帐号管理->权限设置”中为本帐号勾选“允许修改数量”权限。", UserException.ExceptionIcon.Error);
                        }
                        // calcmode is compared with the number 3 here rather than with a Mode
                        // member; on a match, the formula named by calcparam1 is opened for
                        // editing.
                        if (ExObject.ToInt32(node["calcmode"]) == 3)
                        {
                            quoteDetailAlgebraTable1.EditsFormula(node["calcparam1"].ToString());
                        }
                        else
                        {
                            // A new parameter is created and its code is stored on the row before
                            // the editor opens. If EditsFormula returns false, calcmode and
                            // calcparam1 are reset and the parameter is removed, so a rejected
                            // edit leaves neither a link nor an unused parameter.
                            string code = quoteDetailAlgebraTable1.InsertNewParam("参数", 0, "", "", true, true);
                            node["calcmode"] = QuoteDetailAlgebraTable.Mode.LinkageFormulaMode;
                            node["calcparam1"] = code;
                            bool b = quoteDetailAlgebraTable1.EditsFormula(node["calcparam1"].ToString());
                            if (b == false)
                            {
                                node["calcmode"] = QuoteDetailAlgebraTable.Mode.None;
                                node["calcparam1"] = "";
                                quoteDetailAlgebraTable1.Remove(code);
                            }
                        }
                    }
                }
                this.MenuStatus(false);
            }
            catch
            {
            }
            this.treeList1.EndUpdate();
        }

        /// <summary>
        /// Drops the algebra link from the quantity of the focused price row after the same
        /// permission check, resetting calcmode to None and calcparam1 to empty. The quantity value
        /// is not touched, and CallChanged records the change.
        /// </summary>
        private void barButtonItem30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            try
            {
                TreeListNode node = this.treeList1.FocusedNode;
                TreeListColumn column = this.treeList1.FocusedColumn;
                if ((node != null) && (column != null) && (IsPriceRow(node) == true))
                {
                    if (column.FieldName == "shuliang")
                    {
                        if (Permission.alloweditshuliang == false)
                        {
                            UserException.ThrowWithMessageBox("本帐号不允许修改数量。\r\n\r\n提示：如需允许本帐号进行该操作，请由主帐号在“帐号管理->权限设置”中为本帐号勾选“允许修改数量”权限。", UserException.ExceptionIcon.Error);
                        }
                        node["calcmode"] = QuoteDetailAlgebraTable.Mode.None;
                        node["calcparam1"] = "";
                        this.CallChanged();
                    }
                }
                this.MenuStatus(false);
            }
            catch
            {
            }
            this.treeList1.EndUpdate();
        }

        /// <summary>
        /// Menu route to AutoCalcEdit, matching the double-click on an other fee's total; errors
        /// are swallowed and EndUpdate still runs.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.BeginUpdate();
            try
            {
                this.AutoCalcEdit();
                this.MenuStatus(false);
            }
            catch
            {
            }
            this.treeList1.EndUpdate();
        }

    }
}
