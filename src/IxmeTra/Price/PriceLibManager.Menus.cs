/*
 * Menu handlers for the price library form that act on the construction item rows in treeList1,
 * which sit under the category focused in priceTreeList1. Adding, deleting, batch edits, formula
 * edits and default-formula application change nodes in place and mark them through
 * PriceEditStatusSet; all of these except deletion also recompute fees with CalcFeeFormula.
 * Reordering rows sets IndexChanged instead. Copy and move go straight to Program.Cloud,
 * Program.Local or CloudLocalBridge, chosen by whether the rows and the target category are cloud
 * or local, then set CloudUpdated or LocalUpdated. Most handlers act on the rows returned by
 * CheckedNodes and call treeListRecord1.Records(null) after a change; the Undo and Redo handlers
 * call that same object.
 */
namespace IxmeTra.Price
{
    using IxmeTra.Control;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class PriceLibManager : DevExpress.XtraEditors.XtraForm
    {
        // 新施工项目
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // BeginUpdate pairs with the EndUpdate after the try/catch, so the list leaves update
            // mode even when an exception inside is swallowed.
            treeList1.BeginUpdate();
            try
            {
                // Appends an empty row after the existing root rows; the fields filled in below
                // become its column values through ToTreeListNode.
                DevExpress.XtraTreeList.Nodes.TreeListNode item = treeList1.Nodes.Add(new object[0]);
                // newPrice is declared without new and assigned field by field, so it is a struct:
                // every field must be assigned before ToTreeListNode is called on it, or the code
                // won't compile. Any field added to the struct needs an assignment here.
                DALLocal.ITEMS_PRICE__PriceAddNew newPrice;
                // The new row belongs to whichever category is focused in priceTreeList1.
                newPrice.PARENTID = priceTreeList1.FocusedID;
                // The row was appended, so PrevNode is the row that was last before it. Its SORTID
                // plus one is used, so a last row with SORTID 7 gives 8. In an empty list there is
                // no previous row and SORTID starts at 1.
                newPrice.SORTID = item.PrevNode != null ? ExObject.ToInt32(item.PrevNode["SORTID"]) + 1 : 1;
                newPrice.pricecode = "";
                newPrice.pricename = "新建项目";
                newPrice.unit = "";
                newPrice.brand = "";
                newPrice.guige = "";
                newPrice.gongyi = "";
                newPrice.gongzhong = "";
                newPrice.calcrule = "";
                newPrice.internalremark = "";
                // Every fee starts at 0.0; CalcFeeFormula at the end of the try block then works
                // them out from the formula fields set below.
                newPrice.price = 0.0;
                newPrice.sunhao = 0.0;
                newPrice.lirun = 0.0;
                newPrice.chengben = 0.0;
                newPrice.difficulty = 0.0;
                newPrice.zhucai = 0.0;
                newPrice.zhucaichengben = 0.0;
                newPrice.fucai = 0.0;
                newPrice.fucaichengben = 0.0;
                newPrice.rengong = 0.0;
                newPrice.rengongchengben = 0.0;
                newPrice.jixie = 0.0;
                newPrice.jixiechengben = 0.0;
                newPrice.yunshu = 0.0;
                newPrice.yunshuchengben = 0.0;
                newPrice.guanli = 0.0;
                newPrice.guanlichengben = 0.0;
                // The default formulas come from CloudLocalBridge.DefaultPriceFormulaGet, the same
                // source the apply-default-formula handler at the end of this class uses.
                DAL._masteruser_DefaultFeeFormulaGet defaultFormula = CloudLocalBridge.DefaultPriceFormulaGet();
                newPrice.pricefml = defaultFormula.pricefml;
                newPrice.sunhaofml = defaultFormula.sunhaofml;
                newPrice.lirunfml = defaultFormula.lirunfml;
                newPrice.chengbenfml = defaultFormula.chengbenfml;
                newPrice.difficultyfml = defaultFormula.difficultyfml;
                newPrice.zhucaifml = defaultFormula.zhucaifml;
                newPrice.fucaifml = defaultFormula.fucaifml;
                newPrice.zhucaichengbenfml = defaultFormula.zhucaichengbenfml;
                newPrice.fucaichengbenfml = defaultFormula.fucaichengbenfml;
                newPrice.rengongfml = defaultFormula.rengongfml;
                newPrice.rengongchengbenfml = defaultFormula.rengongchengbenfml;
                newPrice.jixiefml = defaultFormula.jixiefml;
                newPrice.jixiechengbenfml = defaultFormula.jixiechengbenfml;
                newPrice.yunshufml = defaultFormula.yunshufml;
                newPrice.yunshuchengbenfml = defaultFormula.yunshuchengbenfml;
                newPrice.guanlifml = defaultFormula.guanlifml;
                newPrice.guanlichengbenfml = defaultFormula.guanlichengbenfml;
                // Writes every struct field into the matching columns of the new row. The bak
                // columns below are set on the node directly and not through the struct.
                newPrice.ToTreeListNode(item);
                // Each bak column of the new row is set to an empty string, while its value column
                // holds the value from newPrice.
                item["pricecodebak"] = "";
                item["pricenamebak"] = "";
                item["brandbak"] = "";
                item["guigebak"] = "";
                item["unitbak"] = "";
                item["gongzhongbak"] = "";
                item["pricebak"] = "";
                item["difficultybak"] = "";
                item["chengbenbak"] = "";
                item["sunhaobak"] = "";
                item["lirunbak"] = "";
                item["zhucaibak"] = "";
                item["zhucaichengbenbak"] = "";
                item["fucaibak"] = "";
                item["fucaichengbenbak"] = "";
                item["rengongbak"] = "";
                item["rengongchengbenbak"] = "";
                item["jixiebak"] = "";
                item["jixiechengbenbak"] = "";
                item["yunshubak"] = "";
                item["yunshuchengbenbak"] = "";
                item["guanlibak"] = "";
                item["guanlichengbenbak"] = "";
                item["gongyibak"] = "";
                item["calcrulebak"] = "";
                item["internalremarkbak"] = "";
                // ID is 0 because the row has not been stored anywhere yet. checkstate false
                // leaves the new row unchecked.
                item["ID"] = 0;
                item["checkstate"] = false;
                // The status is set to New before CalcFeeFormula runs, so the fee calculation
                // works on a row that is already marked as new.
                PriceEditStatusSet(item, EditStatus.New);
                CalcFeeFormula(item);
            }
            catch
            {
            }
            // Reached on both the success path and the swallowed-exception path.
            treeList1.EndUpdate();
            // Records(null) runs after EndUpdate, once the new row is complete and its fees are
            // computed.
            treeListRecord1.Records(null);
        }

        // 复制施工项目
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // If SavePrompt returns Cancel, nothing is copied; any other answer lets the copy
                // go ahead.
                if (this.SavePrompt() != DialogResult.Cancel)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
                    // IDs are taken from each row's ID column before the emptiness check; when
                    // nothing is checked the array is empty and is not used.
                    int[] priceIDs = checkedNodes.Select<DevExpress.XtraTreeList.Nodes.TreeListNode, int>(a => ExObject.ToInt32(a["ID"])).ToArray<int>();
                    if (checkedNodes.Length != 0)
                    {
                        IxmeTra.Control.PriceTreeList.NodeKind choiceKind;
                        int choiceID;
                        string choiceText;
                        bool refreshCloud;
                        bool refreshLocal;

                        // The overload with refreshCloud and refreshLocal is used here. Those
                        // flags are read at the refresh block below even when the selector returns
                        // false, because that block sits outside this if.
                        if (IxmeTra.Control.PriceCategorySelector.Shows(true, true, out choiceKind, out choiceID, out choiceText, out refreshCloud, out refreshLocal))
                        {
                            // Four branches, chosen by the kind of the checked rows and the kind
                            // of the target. If every row is CloudPrice and the target is a cloud
                            // root or category, the copy runs on the cloud side. The next branches
                            // cover cloud to local, local to cloud, and local to local. A
                            // selection that mixes cloud and local rows matches no branch, so
                            // nothing is copied.
                            if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.CloudPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudCategory)))
                            {
                                int newID;
                                // Same-side cloud copy. The current list is reloaded only when the
                                // target is the category already shown, because only then do the
                                // copies appear in it.
                                Program.Cloud.PriceLibCopyPrice(priceIDs, choiceID, out newID);
                                CloudUpdated = true;
                                if (choiceID == priceTreeList1.FocusedID)
                                {
                                    LoadPrice();
                                }
                            }
                            else if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.CloudPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory)))
                            {
                                int newID;
                                // Cloud rows are copied into the local library through the bridge.
                                // Only LocalUpdated is set and the list is not reloaded, since the
                                // shown category cannot be the local target.
                                CloudLocalBridge.CopyPriceCloudToLocal(priceIDs, choiceID, out newID);
                                LocalUpdated = true;
                            }
                            else if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.LocalPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudCategory)))
                            {
                                int newID;
                                // Local rows are copied into the cloud library through the bridge.
                                // Only CloudUpdated is set.
                                CloudLocalBridge.CopyPriceLocalToCloud(priceIDs, choiceID, out newID);
                                CloudUpdated = true;
                            }
                            else if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.LocalPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory)))
                            {
                                int newID;
                                // Same-side local copy. Like the cloud case, the list is reloaded
                                // only when the target category is the one being shown.
                                Program.Local.PriceCopyPrice(priceIDs, choiceID, out newID);
                                LocalUpdated = true;
                                if (choiceID == priceTreeList1.FocusedID)
                                {
                                    LoadPrice();
                                }
                            }

                        }
                        // The focused kind and ID are saved before the category tree reloads and
                        // passed to FocusTo afterwards, so the same category stays focused.
                        // LoadPrice then refills the rows.
                        if ((refreshCloud || refreshLocal))
                        {
                            IxmeTra.Control.PriceTreeList.NodeKind focusedKind = priceTreeList1.FocusedKind;
                            int focusedID = priceTreeList1.FocusedID;
                            if (refreshCloud)
                            {
                                priceTreeList1.LoadCloud();
                            }
                            if (refreshLocal)
                            {
                                priceTreeList1.LoadLocal();
                            }
                            priceTreeList1.FocusTo(focusedKind, focusedID);
                            LoadPrice();
                        }
                    }
                    else
                    {
                        // Shown when no row is checked. The save prompt has already run by this
                        // point.
                        MessageBox.Show("请勾选要复制的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
            }
        }

        // 移动施工项目
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving also asks to save first; Cancel stops the whole move.
                if (this.SavePrompt() != DialogResult.Cancel)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
                    int[] priceIDs = checkedNodes.Select<DevExpress.XtraTreeList.Nodes.TreeListNode, int>(a => ExObject.ToInt32(a["ID"])).ToArray<int>();
                    if (checkedNodes.Length != 0)
                    {
                        IxmeTra.Control.PriceTreeList.NodeKind choiceKind;
                        int choiceID;
                        string choiceText;
                        // This overload has no refresh flags, so a move never reloads the category
                        // tree, only the price list.
                        if (IxmeTra.Control.PriceCategorySelector.Shows(true, true, out choiceKind, out choiceID, out choiceText))
                        {
                            // Same branch rules as copying. Moves within one side call
                            // PriceLibPriceCut with the target category. Moves across sides copy
                            // first and then remove the originals, so an exception during the copy
                            // skips the removal.
                            if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.CloudPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudCategory)))
                            {
                                Program.Cloud.PriceLibPriceCut(priceIDs, choiceID);
                                CloudUpdated = true;
                                // Every move branch reloads the list, because moved rows leave the
                                // current category whatever the target is.
                                LoadPrice();
                            }
                            else if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.CloudPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory)))
                            {
                                int copyPriceID;
                                CloudLocalBridge.CopyPriceCloudToLocal(priceIDs, choiceID, out copyPriceID);
                                // Removes the original cloud rows by the same IDs that were just
                                // copied to the local side.
                                Program.Cloud.PriceRemoveByIDs(priceIDs);
                                LocalUpdated = true;
                                LoadPrice();
                            }
                            else if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.LocalPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudCategory)))
                            {
                                int copyPriceID;
                                CloudLocalBridge.CopyPriceLocalToCloud(priceIDs, choiceID, out copyPriceID);
                                // Removes the original local rows after they were copied to the
                                // cloud side.
                                Program.Local.PriceItemRemoveByIDs(priceIDs);
                                CloudUpdated = true;
                                LoadPrice();
                            }
                            else if (Enumerable.All<DevExpress.XtraTreeList.Nodes.TreeListNode>(checkedNodes, a => ((IxmeTra.Control.PriceTreeList.NodeKind)a["nodekind"]) == IxmeTra.Control.PriceTreeList.NodeKind.LocalPrice) && ((choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot) || (choiceKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory)))
                            {
                                // Same-side local move; LocalUpdated is set and the list is
                                // reloaded, as in the cloud case.
                                Program.Local.PriceLibPriceCut(priceIDs, choiceID);
                                LocalUpdated = true;
                                LoadPrice();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("请勾选要移动的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
            }
        }

        // 施工项目 - 置顶
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
                if (checkedNodes.Length != 0)
                {
                    // IndexChanged records that the row order changed. Nothing is saved here.
                    IndexChanged = true;
                    // Each checked row is placed at its position in the CheckedNodes array. If
                    // rows at 3 and 5 are checked, they become rows 0 and 1, in that order, and
                    // the rows above them shift down.
                    for (int i = 0; i < checkedNodes.Length; i++)
                    {
                        treeList1.SetNodeIndex(checkedNodes[i], i);
                    }
                    // Focus goes to the first checked row, which is now at the top.
                    treeList1.SetFocusedNode(checkedNodes[0]);
                    treeListRecord1.Records(null);
                }
                else
                {
                    MessageBox.Show("请勾选要移动的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        // 施工项目 - 置底
        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
                if (checkedNodes.Length != 0)
                {
                    // IndexChanged marks the new order, as in move-to-top.
                    IndexChanged = true;
                    for (int i = 0; i < checkedNodes.Length; i++)
                    {
                        // The target index is at or past Nodes.Count, so each row goes after the
                        // rows already there. Rows are handled in array order, so the first
                        // checked row ends up before the later ones at the bottom.
                        treeList1.SetNodeIndex(checkedNodes[i], i + treeList1.Nodes.Count);
                    }
                    // Focus goes to the last checked row, which is now the bottom row.
                    treeList1.SetFocusedNode(checkedNodes.Last<DevExpress.XtraTreeList.Nodes.TreeListNode>());
                    treeListRecord1.Records(null);
                }
                else
                {
                    MessageBox.Show("请勾选要移动的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        // 施工项目 - 上移
        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            // The checked rows are read before the try block here, unlike the other handlers.
            DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
            try
            {
                if (checkedNodes.Length != 0)
                {
                    // Rows move only if the first element of CheckedNodes is not already at index
                    // 0. Focus is set either way.
                    if (treeList1.GetNodeIndex(checkedNodes.First<DevExpress.XtraTreeList.Nodes.TreeListNode>()) > 0)
                    {
                        // Each row's current index is captured before any row moves, and each row
                        // is then moved to that index minus one. If rows at 2 and 3 are checked
                        // and the row at 2 is handled first, they end up at 1 and 2.
                        Dictionary<int, DevExpress.XtraTreeList.Nodes.TreeListNode> dictionary = checkedNodes.ToDictionary<DevExpress.XtraTreeList.Nodes.TreeListNode, int, DevExpress.XtraTreeList.Nodes.TreeListNode>(a => treeList1.GetNodeIndex(a), a => a);
                        IndexChanged = true;
                        foreach (KeyValuePair<int, DevExpress.XtraTreeList.Nodes.TreeListNode> pair in dictionary)
                        {
                            treeList1.SetNodeIndex(pair.Value, pair.Key - 1);
                        }
                        treeListRecord1.Records(null);
                    }
                    // Focus goes to the first checked row whether or not anything moved.
                    treeList1.SetFocusedNode(checkedNodes[0]);
                }
                else
                {
                    MessageBox.Show("请勾选要移动的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        // 施工项目 - 下移
        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
                if (checkedNodes.Length != 0)
                {
                    // The order is reversed, so the first element is the last row CheckedNodes
                    // returned. That row is tested for the bottom limit and is added to the
                    // dictionary first.
                    checkedNodes = checkedNodes.Reverse<DevExpress.XtraTreeList.Nodes.TreeListNode>().ToArray<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                    // The limit is AllNodesCount - 1. With 10 rows, a row at index 9 cannot move
                    // down, so nothing moves.
                    if (treeList1.GetNodeIndex(checkedNodes.First<DevExpress.XtraTreeList.Nodes.TreeListNode>()) < (treeList1.AllNodesCount - 1))
                    {
                        // Indices are captured before any move, and each row is moved to its old
                        // index plus one.
                        Dictionary<int, DevExpress.XtraTreeList.Nodes.TreeListNode> dictionary = checkedNodes.ToDictionary<DevExpress.XtraTreeList.Nodes.TreeListNode, int, DevExpress.XtraTreeList.Nodes.TreeListNode>(a => treeList1.GetNodeIndex(a), a => a);
                        IndexChanged = true;
                        foreach (KeyValuePair<int, DevExpress.XtraTreeList.Nodes.TreeListNode> pair in dictionary)
                        {
                            treeList1.SetNodeIndex(pair.Value, pair.Key + 1);
                        }
                        treeListRecord1.Records(null);
                    }
                    // After the reversal, checkedNodes[0] is the last row CheckedNodes returned.
                    treeList1.SetFocusedNode(checkedNodes[0]);
                }
                else
                {
                    MessageBox.Show("请勾选要移动的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        // 删除施工项目
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                // Rows are not removed from the tree here. Each checked row is unchecked and
                // passed to PriceEditStatusSet with Deleted.
                List<DevExpress.XtraTreeList.Nodes.TreeListNode> changed = this.CheckedNodes().ToList<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                if (changed.Count > 0)
                {
                    // All rows are unchecked first, in one pass, before any status change. A
                    // second pass then marks them Deleted.
                    changed.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                    {
                        a["checkstate"] = false;
                    });
                    changed.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                    {
                        this.PriceEditStatusSet(a, EditStatus.Deleted);
                    });
                    treeListRecord1.Records(null);
                }
                else
                {
                    // This message uses its own caption instead of the form's Text.
                    MessageBox.Show("请先勾选要删除的施工项目。", "删除施工项目", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        // 批量修改施工项目
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode[] checkedNodes = this.CheckedNodes();
                if (checkedNodes.Length != 0)
                {
                    // PriceBatchEditor receives the checked rows. If it returns false, nothing is
                    // recalculated or marked.
                    if (PriceBatchEditor.Shows(checkedNodes))
                    {
                        List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = checkedNodes.ToList<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                        // Fees are recomputed for every row first, and only then are the rows
                        // marked Edited, in a separate pass.
                        nodes.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                        {
                            this.CalcFeeFormula(a);
                        });
                        nodes.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                        {
                            this.PriceEditStatusSet(a, EditStatus.Edited);
                        });
                        treeListRecord1.Records(null);
                    }
                }
                else
                {
                    MessageBox.Show("请先勾选要修改的施工项目。", "修改施工项目", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }

        // 施工项目 - 撤销
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                object obj2;
                // The value returned through the out parameter is not used; only the undo itself
                // matters here.
                treeListRecord1.Undo(out obj2);
            }
            catch
            {
            }
        }

        // 施工项目 - 重做
        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                object obj2;
                // The redo runs on the same treeListRecord1 that every edit handler passes to
                // Records.
                treeListRecord1.Redo(out obj2);
            }
            catch
            {
            }
        }

        // 聚焦内容 - 费用公式
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode = treeList1.FocusedNode;
                DevExpress.XtraTreeList.Columns.TreeListColumn focusedColumn = treeList1.FocusedColumn;
                // Runs only when a row and a column are focused and the column's FieldName is in
                // PriceFields. Any other column is ignored.
                if (((focusedNode != null) && (focusedColumn != null)) && PriceFields.Contains<string>(focusedColumn.FieldName))
                {
                    // Builds 17 entries keyed by caption text, each holding a row's current fee
                    // and its formula text, so the editor gets every fee of the row and not just
                    // the focused one.
                    Dictionary<string, IxmeTra.Control.FeeFormulaEditor.FeeAndFormula> dictionary = new Dictionary<string, IxmeTra.Control.FeeFormulaEditor.FeeAndFormula>();
                    dictionary.Add("单价", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["price"]), Formula = focusedNode["pricefml"].ToString() });
                    dictionary.Add("难度系数", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["difficulty"]), Formula = focusedNode["difficultyfml"].ToString() });
                    dictionary.Add("成本费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["chengben"]), Formula = focusedNode["chengbenfml"].ToString() });
                    dictionary.Add("损耗费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["sunhao"]), Formula = focusedNode["sunhaofml"].ToString() });
                    dictionary.Add("利润", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["lirun"]), Formula = focusedNode["lirunfml"].ToString() });
                    dictionary.Add("主材费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["zhucai"]), Formula = focusedNode["zhucaifml"].ToString() });
                    dictionary.Add("主材成本", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["zhucaichengben"]), Formula = focusedNode["zhucaichengbenfml"].ToString() });
                    dictionary.Add("辅材费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["fucai"]), Formula = focusedNode["fucaifml"].ToString() });
                    dictionary.Add("辅材成本", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["fucaichengben"]), Formula = focusedNode["fucaichengbenfml"].ToString() });
                    dictionary.Add("人工费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["rengong"]), Formula = focusedNode["rengongfml"].ToString() });
                    dictionary.Add("人工成本", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["rengongchengben"]), Formula = focusedNode["rengongchengbenfml"].ToString() });
                    dictionary.Add("机械费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["jixie"]), Formula = focusedNode["jixiefml"].ToString() });
                    dictionary.Add("机械成本", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["jixiechengben"]), Formula = focusedNode["jixiechengbenfml"].ToString() });
                    dictionary.Add("运输仓储费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["yunshu"]), Formula = focusedNode["yunshufml"].ToString() });
                    dictionary.Add("运输仓储成本", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["yunshuchengben"]), Formula = focusedNode["yunshuchengbenfml"].ToString() });
                    dictionary.Add("管理费用", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["guanli"]), Formula = focusedNode["guanlifml"].ToString() });
                    dictionary.Add("管理成本", new IxmeTra.Control.FeeFormulaEditor.FeeAndFormula { Fee = ExObject.ToDecimal(focusedNode["guanlichengben"]), Formula = focusedNode["guanlichengbenfml"].ToString() });
                    decimal num;
                    string str;
                    // The editor gets the focused column's caption and the dictionary. When it
                    // returns true, num and str hold the new fee and formula.
                    if (IxmeTra.Control.FeeFormulaEditor.Shows(focusedColumn.Caption, dictionary, 2, false, out num, out str, 0xfa))
                    {
                        // The value goes into the focused column and the formula into the column
                        // of the same name with fml added. For example, zhucai pairs with
                        // zhucaifml, so each field in PriceFields needs a matching fml column.
                        focusedNode[focusedColumn.FieldName] = num;
                        focusedNode[focusedColumn.FieldName + "fml"] = str;
                        // CalcFeeFormula runs after both writes, so it sees the new value and
                        // formula. The row is then marked Edited and recorded.
                        CalcFeeFormula(focusedNode);
                        PriceEditStatusSet(focusedNode, EditStatus.Edited);
                        treeListRecord1.Records(null);
                    }
                }
            }
            catch
            {
            }
        }

        // 施工项目 - 套用默认公式
        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            try
            {
                List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = this.CheckedNodes().ToList<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                if (nodes.Count > 0)
                {
                    // The default formulas are fetched once and applied to every checked row.
                    DAL._masteruser_DefaultFeeFormulaGet defaultFormula = CloudLocalBridge.DefaultPriceFormulaGet();
                    // Three passes over all rows: first write the default formulas, then recompute
                    // fees, then mark each row Edited.
                    nodes.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                    {
                        defaultFormula.ToTreeListNode(a);
                    });
                    nodes.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                    {
                        this.CalcFeeFormula(a);
                    });
                    nodes.ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
                    {
                        this.PriceEditStatusSet(a, EditStatus.Edited);
                    });
                    treeListRecord1.Records(null);
                }
                else
                {
                    MessageBox.Show("请先勾选要套用默认公式的施工项目。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
            treeList1.EndUpdate();
        }
    }
}
