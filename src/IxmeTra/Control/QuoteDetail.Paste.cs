/*
 * Pastes nodes from a shared clipboard list into the quote detail tree, and lets the user link a
 * quantity cell to an algebraic parameter. Paste reads the kind of the first clipboard entry and
 * branches on it. Other fees are inserted one by one. Construction units are recreated at level
 * one or two, and then each receives the items whose parentid equals its old tableindex. Items
 * alone are inserted in one batch. Every branch recalculates totals from the changed areas up to
 * the root, and AlgebraEdit rewrites the focused quantity and runs the same recalculation chain.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Concurrent;
using static DAL;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : XtraUserControl
    {
        /// <summary>
        /// 从剪切板粘贴数据
        /// </summary>
        private TreeListNode Paste()
        {
            // Stays null and is returned as null when the clipboard is empty or the first entry's
            // kind matches none of the cases below.
            TreeListNode retNode = null;
            if (QuoteDetailClipboard.Count > 0)
            {
                // The template table supplies the column schema; a single added row is reused as a
                // scratch buffer, overwritten by each ToDataRow call before a model is read from
                // it.
                using (var table = _projectdetailtemplate_ProjectGetByID.DataTable())
                {
                    var row = table.Rows.Add();
                    // Only the first entry's kind picks the branch; the construction unit branch
                    // then filters the mixed clipboard by kind itself.
                    var kind = QuoteDetailClipboard.First().nodekind;

                    switch (kind)
                    {
                        #region 其他费用
                        case "其他费用":
                            {
                                // Each fee is inserted and focused in turn, so retNode ends as the
                                // last inserted fee.
                                foreach (var item in QuoteDetailClipboard)
                                {
                                    item.ToDataRow(row);
                                    var model = DALEx.DetailOtherFee.From(row);
                                    retNode = OtherFeeInsert(model, true); //插入属于分包形式其他费用
                                    treeList1.SetFocusedNode(retNode);
                                }
                                // The root total is recomputed once, after all fees are in.
                                CalcRootTotal();
                            }
                            break;
                        #endregion
                        #region 施工单元
                        case "施工单元": //施工项目复制到施工单元
                            {
                                // Items are picked out of the mixed clipboard; their parentid
                                // refers to the tableindex of the unit they were copied from.
                                var priceclipboard = QuoteDetailClipboard.Where(a => a.nodekind == "施工项目" || a.nodekind == "自定义施工项目").ToArray();
                                // The prompt appears only when at least one copied item has a
                                // nonzero calcmode, meaning its quantity references an algebraic
                                // parameter.
                                if (priceclipboard.Count(a => a.calcmode != 0) > 0) //粘贴了代数算量参数的项目
                                {
                                    bool IsChangeCalcParam = false; //粘贴时是否更改代数算量参数
                                    // Pasting into the same control asks: Yes keeps the
                                    // references, No strips them, and Cancel returns null before
                                    // anything is inserted. Pasting from another control always
                                    // strips them without asking.
                                    if (QuoteDetailClipboardSource == this) //粘贴时，询问是否保留代数算量引用
                                    {
                                        var dr = MessageBox.Show("所复制的项目的【数量】引用了“代数算量参数”,是否连带粘贴？\r\n"
                                            + "点【是】：带代数算量参数粘贴；\r\n"
                                            + "点【否】：不带代数算量参数粘贴；\r\n"
                                            + "点【取消】：取消本次粘贴；\r\n",
                                            "粘贴施工项目",
                                            MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Question);
                                        if (dr == System.Windows.Forms.DialogResult.Cancel)
                                        {
                                            return null;
                                        }

                                        if (dr == System.Windows.Forms.DialogResult.No)
                                        {
                                            IsChangeCalcParam = true;
                                        }
                                    }
                                    else
                                    {
                                        IsChangeCalcParam = true;
                                    }
                                    if (IsChangeCalcParam) //不带代数算量参数粘贴
                                    {
                                        // Stripping sets calcmode to 0 and clears calcparam1 on
                                        // each selected item.
                                        for (var i = 0; i < priceclipboard.Length; ++i)
                                        {
                                            priceclipboard[i].calcmode = 0;
                                            priceclipboard[i].calcparam1 = "";
                                        }
                                    }
                                }
                                // Mode 1 recreates units as level-one units with their level-two
                                // children; mode 2 pastes each clipboard unit as a level-two unit.
                                int mode = 1; //指定粘贴模式 1:建立和剪切板中施工单元同名的记录 ，还是 2:直接将剪切板中施工单元粘贴在当前位置
                                // If every copied unit has parentid 0, the focused row decides the
                                // mode. If any unit has a nonzero parentid, mode 1 is forced so
                                // the two-level structure is rebuilt.
                                if (QuoteDetailClipboard.Where(a => a.nodekind == "施工单元").Where(a => a.parentid > 0).Count() == 0) //剪切板中只有根施工单元
                                {
                                    var row0 = treeList1.FocusedNode;

                                    // On total, direct fee or other fee rows, the units can only
                                    // become level-one units.
                                    if (row0["nodekind"].ToString() == "总计"
                                        || row0["nodekind"].ToString() == "工程直接费"
                                        || row0["nodekind"].ToString() == "其他费用"
                                        )
                                    {
                                        mode = 1;
                                    }
                                    else if (row0["nodekind"].ToString() == "施工单元" && row0.Level == 1) //一级施工单元
                                    {
                                        // On a level-one unit the user chooses the mode; a false
                                        // result cancels the paste and returns null.
                                        if (!QuoteDetailPastePrompt.Shows(out mode)) //自行决定1级还是2级施工单元方式
                                        {
                                            return null;
                                        }
                                    }
                                    else if ((row0["nodekind"].ToString() == "施工单元" && row0.Level == 2)
                                        || row0["nodekind"].ToString() == "施工项目"
                                        || row0["nodekind"].ToString() == "自定义施工项目"
                                        )
                                    {
                                        mode = 2;
                                    }
                                }
                                else
                                {
                                    mode = 1; //剪切板中有非根施工单元
                                }
                                // Maps each newly created unit node to the tableindex of the
                                // clipboard unit it came from, so items can be reattached
                                // afterwards.
                                var area_tableindexs = new Dictionary<TreeListNode, int>();
                                switch (mode)
                                {
                                    case 1: //1
                                        {
                                            //先粘贴一级施工单元
                                            foreach (var item in QuoteDetailClipboard.Where(a => a.nodekind == "施工单元" && a.parentid == 0))
                                            {
                                                // Only root units (parentid 0) are created here;
                                                // each new level-one unit is focused before its
                                                // children are inserted.
                                                item.ToDataRow(row);
                                                var model = DALEx.DetailArea.From(row);
                                                retNode = AreaL1Insert(new string[] { model.pricename }, model.shuliang);
                                                area_tableindexs.Add(retNode, model.tableindex);
                                                treeList1.SetFocusedNode(retNode);

                                                #region 粘贴二级施工单元
                                                // Children are matched by parentid. For example, a
                                                // copied unit with tableindex 7 brings along every
                                                // clipboard unit whose parentid is 7.
                                                foreach (var item1 in QuoteDetailClipboard.Where(a => a.nodekind == "施工单元" && a.parentid == model.tableindex))
                                                {
                                                    item1.ToDataRow(row);
                                                    var model1 = DALEx.DetailArea.From(row);
                                                    var node1 = AreaL2Insert(new string[] { model1.pricename }, model1.shuliang);
                                                    area_tableindexs.Add(node1, model1.tableindex);
                                                }
                                                #endregion
                                            }
                                        }
                                        break;
                                    case 2: //2
                                        {
                                            //先粘贴2级施工单元
                                            foreach (var item in QuoteDetailClipboard.Where(a => a.nodekind == "施工单元" && a.parentid == 0)) //遍历剪切板中的2级施工单元
                                            {
                                                // Each root clipboard unit becomes a level-two unit,
                                                // and retNode ends as the last one created.
                                                item.ToDataRow(row);
                                                var model = DALEx.DetailArea.From(row);
                                                retNode = AreaL2Insert(new string[] { model.pricename }, model.shuliang);
                                                area_tableindexs.Add(retNode, model.tableindex);
                                                treeList1.SetFocusedNode(retNode);
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                // Each copied item goes under the new node mapped to its parentid.
                                // An item with parentid 12 lands under the node created from
                                // tableindex 12, and items whose parentid matches no pasted unit
                                // are not inserted.
                                foreach (var map in area_tableindexs)
                                {
                                    var prices = priceclipboard.Where(a => a.parentid == map.Value).ToArray();
                                    PriceInsert(map.Key, prices);
                                }
                                // Totals are recalculated bottom-up: each pasted unit first, then
                                // all areas, then the root.
                                area_tableindexs.Keys.ToList().ForEach(a => CalcAreaTotal(a));
                                area_tableindexs.Keys.ToList().ForEach(a => a.ExpandAll());
                                CalcAllAreaTotal();
                                CalcRootTotal();
                            }
                            break;
                        #endregion
                        #region 施工项目、自定义施工项目
                        case "施工项目":
                        case "自定义施工项目": //施工项目复制到施工项目根
                            {
                                // The whole clipboard is treated as items here, since the first
                                // entry is an item.
                                var priceclipboard = QuoteDetailClipboard.ToArray();
                                if (priceclipboard.Count(a => a.calcmode != 0) > 0) //粘贴了代数算量参数的项目
                                {
                                    bool IsChangeCalcParam = false; //粘贴时是否更改代数算量参数
                                    if (QuoteDetailClipboardSource == this) //粘贴时，询问是否保留代数算量引用
                                    {
                                        var dr = MessageBox.Show("所复制的项目的【数量】引用了“代数算量参数”,是否连带粘贴？\r\n"
                                            + "点【是】：带代数算量参数粘贴；\r\n"
                                            + "点【否】：不带代数算量参数粘贴；\r\n"
                                            + "点【取消】：取消本次粘贴；\r\n",
                                            "粘贴施工项目",
                                            MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Question);
                                        if (dr == System.Windows.Forms.DialogResult.Cancel)
                                        {
                                            return null;
                                        }

                                        if (dr == System.Windows.Forms.DialogResult.No)
                                        {
                                            IsChangeCalcParam = true;
                                        }
                                    }
                                    else
                                    {
                                        IsChangeCalcParam = true;
                                    }
                                    if (IsChangeCalcParam) //不带代数算量参数粘贴
                                    {
                                        for (var i = 0; i < priceclipboard.Length; ++i)
                                        {
                                            priceclipboard[i].calcmode = 0;
                                            priceclipboard[i].calcparam1 = "";
                                        }
                                    }
                                }
                                // retNode is the node returned by the batch insert, and its parent
                                // is used as the area whose total is recalculated next.
                                retNode = PriceInsert(priceclipboard.ToArray());
                                treeList1.SetFocusedNode(retNode);
                                // Recalculation runs in order: the parent area, then all areas,
                                // then the root.
                                CalcAreaTotal(retNode.ParentNode);
                                CalcAllAreaTotal();
                                CalcRootTotal();
                            }
                            break;
                            #endregion
                    }
                }
            }
            // Returns the last inserted or focused node, or null when nothing was pasted.
            return retNode;
        }

        /// <summary>
        /// 修改代数算量参数
        /// </summary>
        void AlgebraEdit()
        {
            // Acts only when the focused cell is the shuliang column of an item row; otherwise
            // only the menu state is refreshed.
            var row = treeList1.FocusedNode;
            var column = treeList1.FocusedColumn;
            if (row != null && column != null && IsPriceRow(row) && column.FieldName == "shuliang")
            {
                // Accounts without the edit-quantity permission get the error through
                // UserException.ThrowWithMessageBox before any value is changed.
                if (!Permission.alloweditshuliang)
                {
                    UserException.ThrowWithMessageBox("本帐号不允许修改数量。\r\n\r\n提示：如需允许本帐号进行该操作，请由主帐号在“帐号管理->权限设置”中为本帐号勾选“允许修改数量”权限。", UserException.ExceptionIcon.Error);
                }
                string variable = "", CalcParam1;
                // When the row already uses mode 3, its current parameter is passed to the
                // selector; otherwise an empty string is passed.
                if (row["calcmode"].ToInt32() == 3)
                {
                    variable = row["calcparam1"].ToString();
                }


                decimal shuliang;
                // The selector outputs the chosen parameter and its resulting quantity; a false
                // result leaves the row untouched.
                if (quoteDetailAlgebraTable1.ShowSelector(variable, out CalcParam1, out shuliang))
                {
                    // The row is switched to LinkageFormulaMode, so its quantity now follows the
                    // chosen parameter.
                    row["calcmode"] = QuoteDetailAlgebraTable.Mode.LinkageFormulaMode;
                    row["calcparam1"] = CalcParam1;
                    row["shuliang"] = shuliang;
                    // Totals are recomputed from the row up through its area, all areas and the
                    // root, and then the change is announced.
                    CalcRowTotal(row);
                    CalcAreaTotal(row.ParentNode);
                    CalcAllAreaTotal();
                    CalcRootTotal();
                    CallChanged();
                }
            }
            // The menu state is refreshed whether or not an edit took place.
            MenuStatus(false);
        }
    }
}
