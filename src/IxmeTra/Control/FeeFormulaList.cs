/*
 * A WinForms user control that lists a fixed set of cost and price items in a DevExpress tree
 * list, one row per item, each with a fee and an optional formula, with rows found by the hidden
 * "name" column rather than the shown caption. Values come in through LoadRecommend,
 * FromDataRowWithoutFee or FromDataRow, which write rows through the FeeListSet overloads, and go
 * out through ToDataRow or ToDataRowWithoutFee, which read rows through FeeListGet. Formulas are
 * edited in FeeFormulaEditor.Shows and evaluated together by FeeFormulaEditor.FormulaCalc inside
 * CalcFormula, whose results are written back into the rows. Loads, fee edits and formula button
 * actions end by raising Changed so a host can react.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static DAL;
using DevExpress.XtraEditors.Controls;

namespace IxmeTra.Control
{
    public partial class FeeFormulaList : UserControl
    {
        private bool _ReadOnly = false;
        /// <summary>
        /// The setter enables or disables both buttons of the formula column's button editor. Only
        /// those buttons and the double-click path check this flag.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                repositoryItemButtonEdit1.Buttons.ToList().ForEach(a => a.Enabled = !value);
            }
        }

        /// <summary>
        /// Commits and closes any open in-place cell editor, so a value still being typed reaches
        /// the node before a host reads it with ToDataRow.
        /// </summary>
        public void CloseEditor()
        {
            tlFormulaList.CloseEditor();
        }


        /// <summary>
        /// Maps straight to the fee column's visibility. While it is hidden, formula edits from the
        /// button or a double-click skip CalcFormula.
        /// </summary>
        public bool FeeVisible
        {
            get { return fee.Visible; }
            set { fee.Visible = value; }
        }
        /// <summary>
        /// 忽略除零错误
        /// </summary>
        public bool IgnoreDiv0Error { get; set; }

        public FeeFormulaList()
        {
            InitializeComponent();
            // Every row starts with a numeric fee of 0 instead of null, so later ToDecimal and
            // Convert.ToDecimal reads of "fee" see a number.
            tlFormulaList.Nodes.ToList().ForEach(a => { a["fee"] = 0; });
        }
        /// <summary>
        /// 通用推荐公式
        /// </summary>
        public void LoadRecommend()
        {
            // BeginUpdate and EndUpdate batch the row writes into one repaint. An empty formula
            // marks an item whose value is entered directly.
            tlFormulaList.BeginUpdate();
            FeeListSet("单价", "主材费用+辅材费用+人工费用+机械费用+运输仓储费用+管理费用");
            FeeListSet("难度系数", "");
            FeeListSet("成本费用", "主材成本*(1+损耗费用)+辅材成本+人工成本*(1+难度系数)+机械成本+运输仓储成本+管理成本");
            FeeListSet("损耗费用", "");
            FeeListSet("利润", "");
            FeeListSet("主材费用", "主材成本*(1+损耗费用)*(1+利润)");
            FeeListSet("辅材费用", "辅材成本*(1+利润)");
            FeeListSet("人工费用", "人工成本*(1+难度系数)*(1+利润)");
            FeeListSet("机械费用", "机械成本*(1+利润)");
            FeeListSet("运输仓储费用", "运输仓储成本*(1+利润)");
            FeeListSet("管理费用", "管理成本*(1+利润)");
            FeeListSet("主材成本", "");
            FeeListSet("辅材成本", "");
            FeeListSet("人工成本", "");
            FeeListSet("机械成本", "");
            FeeListSet("运输仓储成本", "");
            FeeListSet("管理成本", "");
            tlFormulaList.EndUpdate();
            // Unlike the other loaders, this raises Changed with a null sender and null args and
            // does not call CalcFormula, so fees keep their old values until the next calculation.
            CallChanged(null, null);
        }

        /// <summary>
        /// Loads only the formulas from a stored default. CalcFormula then recomputes against the
        /// fees already in the rows, because this overload leaves fee cells untouched.
        /// </summary>
        public void FromDataRowWithoutFee(_masteruser_DefaultFeeFormulaGet Formula)
        {
            tlFormulaList.BeginUpdate();
            FeeListSet("单价", Formula.pricefml);
            FeeListSet("难度系数", Formula.difficultyfml);
            FeeListSet("成本费用", Formula.chengbenfml);
            FeeListSet("损耗费用", Formula.sunhaofml);
            FeeListSet("利润", Formula.lirunfml);

            FeeListSet("主材费用", Formula.zhucaifml);
            FeeListSet("辅材费用", Formula.fucaifml);
            FeeListSet("人工费用", Formula.rengongfml);
            FeeListSet("机械费用", Formula.jixiefml);
            FeeListSet("运输仓储费用", Formula.yunshufml);
            FeeListSet("管理费用", Formula.guanlifml);

            FeeListSet("主材成本", Formula.zhucaichengbenfml);
            FeeListSet("辅材成本", Formula.fucaichengbenfml);
            FeeListSet("人工成本", Formula.rengongchengbenfml);
            FeeListSet("机械成本", Formula.jixiechengbenfml);
            FeeListSet("运输仓储成本", Formula.yunshuchengbenfml);
            FeeListSet("管理成本", Formula.guanlichengbenfml);
            tlFormulaList.EndUpdate();
            // Runs after EndUpdate, so the formulas are already in the rows when FormulaCalc reads
            // them through FeeListGet.
            CalcFormula();
            tlFormulaList.BeginUpdate();
            CallChanged(this, new EventArgs());
            tlFormulaList.EndUpdate();
        }

        /// <summary>
        /// Each item reads a value column and its "fml" partner, for example "price" and
        /// "pricefml". A DBNull formula becomes "" through ToString, so the Trim in FeeListSet gets
        /// an empty string.
        /// </summary>
        public void FromDataRow(DataRow dataRow)
        {
            tlFormulaList.BeginUpdate();
            FeeListSet("单价", dataRow["price"].ToDecimal(), dataRow["pricefml"].ToString());
            FeeListSet("难度系数", dataRow["difficulty"].ToDecimal(), dataRow["difficultyfml"].ToString());
            FeeListSet("成本费用", dataRow["chengben"].ToDecimal(), dataRow["chengbenfml"].ToString());
            FeeListSet("损耗费用", dataRow["sunhao"].ToDecimal(), dataRow["sunhaofml"].ToString());
            FeeListSet("利润", dataRow["lirun"].ToDecimal(), dataRow["lirunfml"].ToString());

            FeeListSet("主材费用", dataRow["zhucai"].ToDecimal(), dataRow["zhucaifml"].ToString());
            FeeListSet("辅材费用", dataRow["fucai"].ToDecimal(), dataRow["fucaifml"].ToString());
            FeeListSet("人工费用", dataRow["rengong"].ToDecimal(), dataRow["rengongfml"].ToString());
            FeeListSet("机械费用", dataRow["jixie"].ToDecimal(), dataRow["jixiefml"].ToString());
            FeeListSet("运输仓储费用", dataRow["yunshu"].ToDecimal(), dataRow["yunshufml"].ToString());
            FeeListSet("管理费用", dataRow["guanli"].ToDecimal(), dataRow["guanlifml"].ToString());

            FeeListSet("主材成本", dataRow["zhucaichengben"].ToDecimal(), dataRow["zhucaichengbenfml"].ToString());
            FeeListSet("辅材成本", dataRow["fucaichengben"].ToDecimal(), dataRow["fucaichengbenfml"].ToString());
            FeeListSet("人工成本", dataRow["rengongchengben"].ToDecimal(), dataRow["rengongchengbenfml"].ToString());
            FeeListSet("机械成本", dataRow["jixiechengben"].ToDecimal(), dataRow["jixiechengbenfml"].ToString());
            FeeListSet("运输仓储成本", dataRow["yunshuchengben"].ToDecimal(), dataRow["yunshuchengbenfml"].ToString());
            FeeListSet("管理成本", dataRow["guanlichengben"].ToDecimal(), dataRow["guanlichengbenfml"].ToString());
            tlFormulaList.EndUpdate();
            CalcFormula();
            tlFormulaList.BeginUpdate();
            CallChanged(this, new EventArgs());
            tlFormulaList.EndUpdate();
        }
        /// <summary>
        /// Writes only the formula columns and leaves any fee columns in the row alone. Every named
        /// column must exist in the row's table, or the DataRow indexer throws.
        /// </summary>
        public void ToDataRowWithoutFee(DataRow dataRow)
        {
            dataRow["pricefml"] = FeeListGet("单价").Formula;
            dataRow["difficultyfml"] = FeeListGet("难度系数").Formula;
            dataRow["chengbenfml"] = FeeListGet("成本费用").Formula;
            dataRow["sunhaofml"] = FeeListGet("损耗费用").Formula;
            dataRow["lirunfml"] = FeeListGet("利润").Formula;

            dataRow["zhucaifml"] = FeeListGet("主材费用").Formula;
            dataRow["zhucaichengbenfml"] = FeeListGet("主材成本").Formula;
            dataRow["fucaifml"] = FeeListGet("辅材费用").Formula;
            dataRow["fucaichengbenfml"] = FeeListGet("辅材成本").Formula;
            dataRow["rengongfml"] = FeeListGet("人工费用").Formula;
            dataRow["rengongchengbenfml"] = FeeListGet("人工成本").Formula;
            dataRow["jixiefml"] = FeeListGet("机械费用").Formula;
            dataRow["jixiechengbenfml"] = FeeListGet("机械成本").Formula;
            dataRow["yunshufml"] = FeeListGet("运输仓储费用").Formula;
            dataRow["yunshuchengbenfml"] = FeeListGet("运输仓储成本").Formula;
            dataRow["guanlifml"] = FeeListGet("管理费用").Formula;
            dataRow["guanlichengbenfml"] = FeeListGet("管理成本").Formula;
        }
        /// <summary>
        /// An item name that matches no row is written as fee 0 and formula "", the defaults
        /// FeeListGet returns.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            FeeFormulaEditor.FeeAndFormula Fee;
            Fee = FeeListGet("单价");
            dataRow["price"] = Fee.Fee;
            dataRow["pricefml"] = Fee.Formula;

            Fee = FeeListGet("难度系数");
            dataRow["difficulty"] = Fee.Fee;
            dataRow["difficultyfml"] = Fee.Formula;

            Fee = FeeListGet("成本费用");
            dataRow["chengben"] = Fee.Fee;
            dataRow["chengbenfml"] = Fee.Formula;

            Fee = FeeListGet("损耗费用");
            dataRow["sunhao"] = Fee.Fee;
            dataRow["sunhaofml"] = Fee.Formula;

            Fee = FeeListGet("利润");
            dataRow["lirun"] = Fee.Fee;
            dataRow["lirunfml"] = Fee.Formula;

            Fee = FeeListGet("主材费用");
            dataRow["zhucai"] = Fee.Fee;
            dataRow["zhucaifml"] = Fee.Formula;

            Fee = FeeListGet("主材成本");
            dataRow["zhucaichengben"] = Fee.Fee;
            dataRow["zhucaichengbenfml"] = Fee.Formula;

            Fee = FeeListGet("辅材费用");
            dataRow["fucai"] = Fee.Fee;
            dataRow["fucaifml"] = Fee.Formula;

            Fee = FeeListGet("辅材成本");
            dataRow["fucaichengben"] = Fee.Fee;
            dataRow["fucaichengbenfml"] = Fee.Formula;

            Fee = FeeListGet("人工费用");
            dataRow["rengong"] = Fee.Fee;
            dataRow["rengongfml"] = Fee.Formula;

            Fee = FeeListGet("人工成本");
            dataRow["rengongchengben"] = Fee.Fee;
            dataRow["rengongchengbenfml"] = Fee.Formula;

            Fee = FeeListGet("机械费用");
            dataRow["jixie"] = Fee.Fee;
            dataRow["jixiefml"] = Fee.Formula;

            Fee = FeeListGet("机械成本");
            dataRow["jixiechengben"] = Fee.Fee;
            dataRow["jixiechengbenfml"] = Fee.Formula;

            Fee = FeeListGet("运输仓储费用");
            dataRow["yunshu"] = Fee.Fee;
            dataRow["yunshufml"] = Fee.Formula;

            Fee = FeeListGet("运输仓储成本");
            dataRow["yunshuchengben"] = Fee.Fee;
            dataRow["yunshuchengbenfml"] = Fee.Formula;

            Fee = FeeListGet("管理费用");
            dataRow["guanli"] = Fee.Fee;
            dataRow["guanlifml"] = Fee.Formula;

            Fee = FeeListGet("管理成本");
            dataRow["guanlichengben"] = Fee.Fee;
            dataRow["guanlichengbenfml"] = Fee.Formula;
        }

        /// <summary>
        /// Formula must not be null, since it is trimmed first. A formula of exactly "无" is stored
        /// as empty. A Name that matches no row's "name" value is ignored without any error.
        /// </summary>
        private void FeeListSet(string Name, string Formula)
        {
            Formula = Formula.Trim();
            var temp = tlFormulaList.Nodes.ToList().Find(i => i["name"].ToString() == Name);
            if (temp != null)
            {
                temp["formula"] = Formula != "无" ? Formula : "";
            }
        }

        /// <summary>
        /// Changes only the fee cell and leaves the formula as it was.
        /// </summary>
        private void FeeListSet(string Name, decimal Fee)
        {
            var temp = tlFormulaList.Nodes.ToList().Find(i => i["name"].ToString() == Name);
            if (temp != null)
            {
                temp["fee"] = Fee;
            }
        }

        /// <summary>
        /// Sets fee and formula together, using the same trim, "无" and no-match rules as the
        /// formula-only overload.
        /// </summary>
        private void FeeListSet(string Name, decimal Fee, string Formula)
        {
            Formula = Formula.Trim();
            var temp = tlFormulaList.Nodes.ToList().Find(i => i["name"].ToString() == Name);
            if (temp != null)
            {
                temp["fee"] = Fee;
                temp["formula"] = Formula != "无" ? Formula : "";
            }
        }

        /// <summary>
        /// Returns fee 0 and formula "" when no row has this name, so callers never receive a null
        /// result.
        /// </summary>
        private FeeFormulaEditor.FeeAndFormula FeeListGet(string Name)
        {
            FeeFormulaEditor.FeeAndFormula returnV = new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = "" };
            var temp = tlFormulaList.Nodes.ToList().Find(i => i["name"].ToString() == Name);
            if (temp != null)
            {
                returnV.Fee = temp["fee"].ToDecimal();
                returnV.Formula = temp["formula"].ToString();
            }
            return returnV;
        }

        /// <summary>
        /// Builds a snapshot of every row keyed by its name, so the editor can show and evaluate
        /// references to other items. Two rows with the same name would make Add throw.
        /// </summary>
        private bool EditsFormula(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            bool returnV = false;
            var dictionary = new Dictionary<string, FeeFormulaEditor.FeeAndFormula>();

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in tlFormulaList.Nodes)
            {
                FeeFormulaEditor.FeeAndFormula tempV;
                tempV.Fee = Convert.ToDecimal(item["fee"]);
                tempV.Formula = item["formula"].ToString();
                dictionary.Add(item["name"].ToString(), tempV);
            }

            decimal fee;
            string formula;
            // Returns true only when the dialog reports success. The node is left untouched
            // otherwise.
            if (FeeFormulaEditor.Shows(Node["name"].ToString(), dictionary, 2, IgnoreDiv0Error, out fee, out formula, 250))
            {
                Node["formula"] = formula;
                // An empty returned formula keeps the row's previous fee, so clearing a formula
                // here does not reset a value that was entered by hand.
                Node["fee"] = formula != string.Empty ? fee : Node["fee"];
                returnV = true;
            }

            return returnV;
        }

        /// <summary>
        /// Gathers every item by name, hands them to FormulaCalc, and writes each returned
        /// key/value pair back into the matching row through FeeListSet. Keys that match no row are
        /// ignored.
        /// </summary>
        public void CalcFormula()
        {
            foreach (var item in FeeFormulaEditor.FormulaCalc(new Dictionary<string, FeeFormulaEditor.FeeAndFormula>
                        {
                            { "单价", FeeListGet("单价") },
                            { "难度系数", FeeListGet("难度系数") },
                            { "成本费用", FeeListGet("成本费用") },
                            { "损耗费用", FeeListGet("损耗费用") },
                            { "利润", FeeListGet("利润") },
                            { "主材费用", FeeListGet("主材费用") },
                            { "主材成本", FeeListGet("主材成本") },
                            { "辅材费用", FeeListGet("辅材费用") },
                            { "辅材成本", FeeListGet("辅材成本") },
                            { "人工费用", FeeListGet("人工费用") },
                            { "人工成本", FeeListGet("人工成本") },
                            { "机械费用", FeeListGet("机械费用") },
                            { "机械成本", FeeListGet("机械成本") },
                            { "运输仓储费用", FeeListGet("运输仓储费用") },
                            { "运输仓储成本", FeeListGet("运输仓储成本") },
                            { "管理费用", FeeListGet("管理费用") },
                            { "管理成本", FeeListGet("管理成本") },
                        }, 2))
            {
                FeeListSet(item.Key, item.Value);
            }

        }


        /// <summary>
        /// Changed is raised only through CallChanged, which checks that there is at least one
        /// subscriber before invoking it.
        /// </summary>
        public delegate void ThisChanged(object sender, EventArgs e);
        public event ThisChanged Changed;
        private void CallChanged(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(sender, e);
            }
        }


        //公式按钮
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The captions "公式" and "清除" set on the buttons in InitializeComponent decide which
            // branch runs. Any exception is caught and dropped, so a failed edit or calculation
            // leaves the grid as it was and nothing is reported.
            try
            {
                var Node = tlFormulaList.FocusedNode;
                if (Node != null)
                {
                    if (e.Button.Caption == "公式")
                    {
                        if (EditsFormula(Node))
                        {
                            if (FeeVisible)
                            {
                                CalcFormula();
                            }

                            CallChanged(sender, e);
                        }
                    }
                    else if (e.Button.Caption == "清除")
                    {
                        // Clearing empties the formula and closes the in-place editor before
                        // recalculating. This recalculation runs even when FeeVisible is false,
                        // unlike the formula branch.
                        Node["formula"] = "";
                        tlFormulaList.CloseEditor();
                        CalcFormula();
                        CallChanged(sender, e);
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Opens the formula editor only when the control is not read-only and the focused cell is
        /// in the "formula" column. As with the buttons, exceptions are swallowed.
        /// </summary>
        private void tlFormulaList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!ReadOnly)
                {
                    var Node = tlFormulaList.FocusedNode;
                    var Col = tlFormulaList.FocusedColumn;
                    if (Node != null && Col != null && Col.FieldName == "formula")
                    {
                        if (EditsFormula(Node))
                        {
                            if (FeeVisible)
                            {
                                CalcFormula();
                            }

                            CallChanged(sender, e);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Acts only on the fee column. The event's value is rounded to two places with
        /// midpoint-away-from-zero, so 1.005 gives 1.01 and -2.345 gives -2.35. The whole list is
        /// then recalculated so dependent items follow.
        /// </summary>
        private void tlFormulaList_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "fee")
            {
                e.Value = Math.Round(e.Value.ToDecimal(), 2, MidpointRounding.AwayFromZero);
                CalcFormula();
                CallChanged(sender, e);
            }
        }

        /// <summary>
        /// Runs before a typed value is accepted. Only fee edits on rows whose formula still has
        /// text after every "无" is removed trigger the question.
        /// </summary>
        private void tlFormulaList_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            tlFormulaList.BeginUpdate();
            try
            {
                var Node = tlFormulaList.FocusedNode;
                var Col = tlFormulaList.FocusedColumn;
                if (Node != null && Col != null && Col.FieldName == "fee" && Node["formula"].ToString().Replace("无", "") != "")
                {
                    // Yes empties the formula, so the typed number stands in place of a computed
                    // value. No sets e.Value back to the node's current fee, so the typed number
                    // is dropped.
                    if (MessageBox.Show("是否清除该费用的公式，并设为所输入的数值？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Node["formula"] = "";
                    }
                    else
                    {
                        e.Value = Node[fee];
                    }
                }
            }
            catch { }
            // Placed after the try and catch, so EndUpdate always pairs with the BeginUpdate at
            // the start, even when the body throws.
            tlFormulaList.EndUpdate();
        }
    }
}
