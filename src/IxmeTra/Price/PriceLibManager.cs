/*
 * Opens a modal price-library manager after an access check and reports back whether cloud or
 * local data was updated. LoadPrice fills treeList1 with the price items under the category
 * focused in priceTreeList1. It takes them from the cloud service or the local store, depending on
 * that node's kind, and gives every node an EditStatus plus a "bak" copy of each loaded field.
 * PriceEditStatusSet moves nodes between None, New, Edited and Deleted. CalcFeeFormula recomputes
 * a node's fee fields through FeeFormulaEditor.FormulaCalc, MenuStatus enables ribbon buttons for
 * the focused cell, and SavePrompt offers to save pending changes before the list is replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Price
{
    public partial class PriceLibManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gatekeeper for the form: a logged-in cloud user who is neither the master user nor holds
        /// the "allowmanageprice" permission is handed to UserException.ThrowWithMessageBox.
        /// Without a cloud login, a non-admin local user must pass
        /// SystemSetting.LocalAdminLogin.Shows() before the dialog opens.
        /// </summary>
        public static void Shows(out bool CloudUpdated, out bool LocalUpdated)
        {
            // Both out parameters are assigned first so the early return below leaves them defined
            // as false.
            CloudUpdated = LocalUpdated = false;
            if (Program.Cloud.Logined)
            {
                // The master user short-circuits the check, so PermissionCheck is only called for
                // sub-accounts.
                if (!Program.Cloud.IsMasterUser && !Program.Cloud.PermissionCheck("allowmanageprice"))
                {
                    UserException.ThrowWithMessageBox("本子帐号无管理云盘报价库权限。\r\n" +
                        "如需使用该功能，请由主帐号为该子帐号启用【允许管理报价库】权限。",
                        UserException.ExceptionIcon.Error);
                }
            }
            else if (!Program.Local.IsAdmin && !SystemSetting.LocalAdminLogin.Shows())
            {
                // Declining or failing the local admin login ends here, with no form shown and
                // both flags false.
                return;
            }
            // The flags are read inside the using block, after ShowDialog returns but before the
            // form is disposed.
            using (PriceLibManager f = new PriceLibManager())
            {
                f.ShowDialog();
                CloudUpdated = f.CloudUpdated;
                LocalUpdated = f.LocalUpdated;
            }
        }

        /// <summary>
        /// Copied out by Shows once the dialog closes; each stays false unless set during the
        /// session.
        /// </summary>
        bool CloudUpdated = false;
        bool LocalUpdated = false;
        /// <summary>
        /// Reset to false by every LoadPrice, so it only reflects changes made to the list
        /// currently shown.
        /// </summary>
        private bool IndexChanged = false;

        public PriceLibManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入报价项目选项
        /// </summary>
        private void LoadOption()
        {
            // The four option arrays feed the drop-down editors for spec, unit, trade and fee
            // rule. AddRange appends, so a second call would list every option twice.
            string[] PriceOption, UnitOption, ConstructOption, FeeRules;
            PriceEditor.OptionGet(out PriceOption, out UnitOption, out ConstructOption, out FeeRules);
            repositoryItemComboBox1.Items.AddRange(PriceOption);    //规格
            repositoryItemComboBox2.Items.AddRange(UnitOption);     //单位
            repositoryItemComboBox3.Items.AddRange(ConstructOption);//工种
            repositoryItemComboBox4.Items.AddRange(FeeRules);       //计费规则
        }

        /// <summary>
        /// 载入报价单
        /// </summary>
        public void LoadPrice()
        {
            // The cloud branch covers both the cloud root and cloud categories. FocusedID is
            // matched against each item's parentid, so the root shows only items whose parentid
            // equals the root's ID.
            if (priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudRoot ||
                priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudCategory)
            {
                if (Program.Cloud.Logined)
                {
                    DataTable CategoryAndItems, Items;
                    // The whole library is fetched and filtered on the client. CategoryAndItems is
                    // only disposed here, and Items supplies the rows.
                    Program.Cloud.PriceLibCategorysAndItemsGet(out CategoryAndItems, out Items);

                    // Keeps rows under the focused category that are not flagged deleted, ordered
                    // by sortid. ExObject conversions turn missing or DBNull values into 0 or
                    // false rather than throwing.
                    var itemrows = 
                        from a in Items.AsEnumerable().ToArray()
                        where ExObject.ToInt32(a["parentid"]) == priceTreeList1.FocusedID
                            && !ExObject.ToBool(a["deleted"])
                        orderby ExObject.ToInt32(a["sortid"])
                        select a;

                    // BeginUpdate/EndUpdate batch the clear and the inserts into a single redraw.
                    treeList1.BeginUpdate();
                    treeList1.ClearNodes();
                    foreach (var row in itemrows.ToArray())
                    {
                        TreeListNode n = treeList1.Nodes.Add();
                        // Every loaded node starts unchecked with status None. PriceEditStatusSet
                        // depends on EditStatus already being present when it handles Edited or
                        // Deleted.
                        n["checkstate"] = false;
                        n["nodekind"] = IxmeTra.Control.PriceTreeList.NodeKind.CloudPrice;
                        PriceEditStatusSet(n, EditStatus.None);

                        // Only tree columns whose FieldName also exists in the data table are
                        // filled, and other columns keep their defaults. Each value is written
                        // twice: once to the editable field and once to FieldName+"bak", which
                        // holds the value as loaded.
                        foreach (TreeListColumn column in treeList1.Columns)
                        {
                            if (Items.Columns.Contains(column.FieldName))
                            {
                                n[column.FieldName] = row[column.FieldName];//编辑列
                                n[column.FieldName + "bak"] = row[column.FieldName];//备份列
                            }
                        }
                    }
                    treeList1.EndUpdate();

                    treeList1.SetFocusedNode(treeList1.Nodes.FirstNode);
                    // The second visible column gets focus, or none when fewer than two columns
                    // are visible. MenuStatus then disables every button because the column is
                    // null.
                    treeList1.FocusedColumn = treeList1.VisibleColumns.Count >= 2 ? treeList1.VisibleColumns[1] : null;

                    // The tables can be disposed now because each needed value has already been
                    // copied into the nodes.
                    CategoryAndItems.Dispose();
                    Items.Dispose();
                }
                else
                    treeList1.ClearNodes();
            }
            else if (priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot ||
                priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory)
            {
                // The local store is queried by category ID directly. Rows are only sorted, with
                // no deleted-flag filter as on the cloud path.
                using (DataTable Items = Program.Local.PriceLibPriceGetByCategoryID(priceTreeList1.FocusedID))
                {
                    var itemrows = Items.AsEnumerable().OrderBy(a => ExObject.ToInt32(a["SORTID"]));

                    treeList1.BeginUpdate();
                    treeList1.ClearNodes();
                    foreach (var row in itemrows) {
                        TreeListNode n = treeList1.Nodes.Add();
                        n["checkstate"] = false;
                        n["nodekind"] = IxmeTra.Control.PriceTreeList.NodeKind.LocalPrice;
                        PriceEditStatusSet(n, EditStatus.None);

                        foreach (TreeListColumn column in treeList1.Columns) {
                            if (Items.Columns.Contains(column.FieldName))
                            {
                                n[column.FieldName] = row[column.FieldName];//编辑列
                                n[column.FieldName + "bak"] = row[column.FieldName];//备份列
                            }
                        }
                    }
                    treeList1.EndUpdate();

                    treeList1.SetFocusedNode(treeList1.Nodes.FirstNode);
                    treeList1.FocusedColumn = treeList1.VisibleColumns.Count >= 2 ? treeList1.VisibleColumns[1] : null;
                }
            }
            else
                treeList1.ClearNodes();
            
            // After any reload the index-change flag and treeListRecord1 are cleared, so tracking
            // starts fresh for the new list.
            IndexChanged = false;
            treeListRecord1.Clear();

            MenuStatus();
        }

        /// <summary>
        /// Recomputes the buttons for the focused cell: all five start disabled and are enabled
        /// only when both a node and a column have focus.
        /// </summary>
        private void MenuStatus()
        {
            TreeListNode node = treeList1.FocusedNode;
            TreeListColumn column = treeList1.FocusedColumn;
            barButtonItem7.Enabled = false;
            barButtonItem17.Enabled = false;
            barButtonItem18.Enabled = false;
            barButtonItem19.Enabled = false;
            barButtonItem15.Enabled = false;
            if (node != null && column != null)
            {
                // Buttons 7 and 17 need a previous sibling and 18 and 19 need a next one. On the
                // first node, for example, 7 and 17 stay disabled.
                barButtonItem7.Enabled = 
                barButtonItem17.Enabled = node.PrevNode != null;
                barButtonItem18.Enabled =
                barButtonItem19.Enabled = node.NextNode != null;
                
                switch (column.FieldName) {
                    // These text fields leave button 15 disabled, the same as any field not
                    // listed.
                    case "brand":
                    case "guige":
                    case "unit":
                    case "gongzhong":
                        break;
                    // These are exactly the 17 numeric fee fields that CalcFeeFormula reads and
                    // rewrites, so button 15 is only available on a cell that the formula
                    // calculation covers.
                    case "price":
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
                        barButtonItem15.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 修改报价项目编辑状态
        /// </summary>
        /// <param name="n"></param>
        /// <param name="Status"></param>
        private void PriceEditStatusSet(TreeListNode n, EditStatus Status)
        {
            // None and New overwrite whatever status the node had.
            switch (Status)
            {
                case EditStatus.None:
                    n["EditStatus"] = Status;
                    break;
                case EditStatus.New:
                    n["EditStatus"] = Status;
                    break;
                case EditStatus.Edited:
                    // Edited only replaces None, so a New node stays New and a Deleted node stays
                    // Deleted. The cast requires EditStatus to be set already on the node.
                    if ((EditStatus)n["EditStatus"] == EditStatus.None)
                        n["EditStatus"] = Status;
                    break;
                case EditStatus.Deleted:
                    // A New node is removed from the tree outright. Any other node is marked
                    // Deleted and hidden, so it stays in the tree with that status.
                    if ((EditStatus)n["EditStatus"] == EditStatus.New) {
                        treeList1.Nodes.Remove(n);
                    } else {
                        n["EditStatus"] = Status;
                        n.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Recomputes one node's 17 fee fields. Each FeeAndFormula pairs the current decimal value
        /// of a column with the formula text from its matching "fml" column, and only the value
        /// columns are written back, never the formulas.
        /// </summary>
        private void CalcFeeFormula(TreeListNode n)
        {
            Control.FeeFormulaEditor.FeeAndFormula Fee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula Difficulty = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula Costing = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula Damage = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula Profit = new Control.FeeFormulaEditor.FeeAndFormula();

            Control.FeeFormulaEditor.FeeAndFormula MaterialFee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula MaterialCosting = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula ExMaterialFee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula ExMaterialCosting = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula LabourFee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula LabourCosting = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula MechanicalFee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula MechanicalCosting = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula StorageFee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula StorageCosting = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula ManageFee = new Control.FeeFormulaEditor.FeeAndFormula();
            Control.FeeFormulaEditor.FeeAndFormula ManageCosting = new Control.FeeFormulaEditor.FeeAndFormula();

            Fee.Fee = ExObject.ToDecimal(n["price"]);
            Difficulty.Fee = ExObject.ToDecimal(n["difficulty"]);
            Costing.Fee = ExObject.ToDecimal(n["chengben"]);
            Damage.Fee = ExObject.ToDecimal(n["sunhao"]);
            Profit.Fee = ExObject.ToDecimal(n["lirun"]);

            MaterialFee.Fee = ExObject.ToDecimal(n["zhucai"]);
            MaterialCosting.Fee = ExObject.ToDecimal(n["zhucaichengben"]);
            ExMaterialFee.Fee = ExObject.ToDecimal(n["fucai"]);
            ExMaterialCosting.Fee = ExObject.ToDecimal(n["fucaichengben"]);
            LabourFee.Fee = ExObject.ToDecimal(n["rengong"]);
            LabourCosting.Fee = ExObject.ToDecimal(n["rengongchengben"]);
            MechanicalFee.Fee = ExObject.ToDecimal(n["jixie"]);
            MechanicalCosting.Fee = ExObject.ToDecimal(n["jixiechengben"]);
            StorageFee.Fee = ExObject.ToDecimal(n["yunshu"]);
            StorageCosting.Fee = ExObject.ToDecimal(n["yunshuchengben"]);
            ManageFee.Fee = ExObject.ToDecimal(n["guanli"]);
            ManageCosting.Fee = ExObject.ToDecimal(n["guanlichengben"]);

            // Calling ToString on these fields requires each "fml" cell to hold some value. A
            // DBNull from a loaded row gives an empty string, but a null cell would throw.
            Fee.Formula = n["pricefml"].ToString();
            Difficulty.Formula = n["difficultyfml"].ToString();
            Costing.Formula = n["chengbenfml"].ToString();
            Damage.Formula = n["sunhaofml"].ToString();
            Profit.Formula = n["lirunfml"].ToString();
            
            MaterialFee.Formula = n["zhucaifml"].ToString();
            MaterialCosting.Formula = n["zhucaichengbenfml"].ToString();
            ExMaterialFee.Formula = n["fucaifml"].ToString();
            ExMaterialCosting.Formula = n["fucaichengbenfml"].ToString();
            LabourFee.Formula = n["rengongfml"].ToString();
            LabourCosting.Formula = n["rengongchengbenfml"].ToString();
            MechanicalFee.Formula = n["jixiefml"].ToString();
            MechanicalCosting.Formula = n["jixiechengbenfml"].ToString();
            StorageFee.Formula = n["yunshufml"].ToString();
            StorageCosting.Formula = n["yunshuchengbenfml"].ToString();
            ManageFee.Formula = n["guanlifml"].ToString();
            ManageCosting.Formula = n["guanlichengbenfml"].ToString();

            // Each value is passed to FormulaCalc under a Chinese key and read back from the
            // result by that same key, so the two lists must use identical strings. A key missing
            // from the result makes the indexer throw KeyNotFoundException before later fields are
            // written.
            Dictionary<string, decimal> d = Control.FeeFormulaEditor.FormulaCalc(new Dictionary<string, Control.FeeFormulaEditor.FeeAndFormula>()
            {
                {"单价", Fee},
                {"难度系数", Difficulty},
                {"成本费用", Costing},
                {"损耗费用", Damage},
                {"利润", Profit},
                {"主材费用", MaterialFee},
                {"主材成本", MaterialCosting},
                {"辅材费用", ExMaterialFee},
                {"辅材成本", ExMaterialCosting},
                {"人工费用", LabourFee},
                {"人工成本", LabourCosting},
                {"机械费用", MechanicalFee},
                {"机械成本", MechanicalCosting},
                {"运输仓储费用", StorageFee},
                {"运输仓储成本", StorageCosting},
                {"管理费用", ManageFee},
                {"管理成本", ManageCosting}
            }, 2);//计算费用

            // Results overwrite the same fields the inputs came from, replacing the values in the
            // node's editable columns while the "bak" copies stay as loaded.
            n["price"] = d["单价"];
            n["difficulty"] = d["难度系数"];
            n["chengben"] = d["成本费用"];
            n["sunhao"] = d["损耗费用"];
            n["lirun"] = d["利润"];

            n["zhucai"] = d["主材费用"];
            n["zhucaichengben"] = d["主材成本"];
            n["fucai"] = d["辅材费用"];
            n["fucaichengben"] = d["辅材成本"];
            n["rengong"] = d["人工费用"];
            n["rengongchengben"] = d["人工成本"];
            n["jixie"] = d["机械费用"];
            n["jixiechengben"] = d["机械成本"];
            n["yunshu"] = d["运输仓储费用"];
            n["yunshuchengben"] = d["运输仓储成本"];
            n["guanli"] = d["管理费用"];
            n["guanlichengben"] = d["管理成本"];
        }

        /// <summary>
        /// 保存提示
        /// </summary>
        /// <returns></returns>
        private DialogResult SavePrompt()
        {
            // No is the default, so when nothing needs saving the caller sees No and carries on
            // without a prompt.
            DialogResult qr = DialogResult.No; 
            TreeListNode[] DelNeedsUpdateRows, EditNeedsUpdateRows, AddNeedsUpdateRows;
            int[] Sorts;
            // Only the boolean result matters here, and the four out arrays are ignored.
            if (NeedsUpdateRowsGet(out DelNeedsUpdateRows, out EditNeedsUpdateRows, out AddNeedsUpdateRows, out Sorts))
            {
                qr = MessageBox.Show("是否要保存已修改的信息？", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (qr)
                {
                    // Yes saves, then reloads the current category so every node returns to status
                    // None with fresh "bak" copies.
                    case System.Windows.Forms.DialogResult.Yes:
                        Save();
                        LoadPrice();
                        return qr;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    // Cancel, or a closed box, returns without touching the tree so the caller can
                    // abandon its action.
                    default:
                        return qr;
                }
                // Reached only on No: the unsaved nodes are dropped by clearing the list.
                treeList1.ClearNodes();
            }
            return qr;
        }
    }
}
