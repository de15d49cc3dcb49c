/*
 * Writes the price grid's pending changes to either the cloud or the local price library, and
 * handles the form's load, close, save, check-selection and column-view commands.
 * NeedsUpdateRowsGet sorts the top-level nodes of treeList1 by their EditStatus cell into new,
 * edited and deleted sets. When IndexChanged is set, it also collects the visible saved IDs in
 * display order. Save turns those sets into DAL rows and sends them to the store that matches the
 * kind of priceTreeList1's focused node, then resets statuses and drops deleted nodes from the
 * grid. IndexChanged, CloudUpdated and LocalUpdated are form fields shared with the rest of this
 * class.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using IxmeTra.Control;

namespace IxmeTra.Price
{
    public partial class PriceLibManager : XtraForm
    {
        #region Save

        /// <summary>
        /// Does nothing unless NeedsUpdateRowsGet reports work. For CloudRoot or CloudCategory it
        /// sends everything in one PriceLibBatchUpdate call. For LocalRoot or LocalCategory it
        /// makes separate add, edit, remove and sort calls, in that order. Exceptions are not
        /// caught here; they reach the caller, such as the save button's handler.
        /// </summary>
        void Save()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode[] NewRows; DevExpress.XtraTreeList.Nodes.TreeListNode[] EditedRows; DevExpress.XtraTreeList.Nodes.TreeListNode[] DeletedRows; int[] IDsSort;
            if (NeedsUpdateRowsGet(out NewRows, out EditedRows, out DeletedRows, out IDsSort))//有数据
            {
                // The cloud and local branches are two separate ifs on the same FocusedKind, and
                // each tests a different pair of kinds, so at most one of them runs per save.
                if ((this.priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudRoot) || (this.priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.CloudCategory))
                {
                    #region Cloud
                    // Both tables get their schema from the DAL type's DataTable() and are
                    // disposed when the batch call returns or throws.
                    using (DataTable dtSetNew = DAL._price_PriceAddNew.DataTable())
                    {
                        using (DataTable dtSetEdit = DAL._price_PriceEdit.DataTable())
                        {
                            foreach (TreeListNode dr in NewRows)
                            {
                                DAL._price_PriceAddNew view = new DAL._price_PriceAddNew();

                                // masteruserid and parentid are fixed at 0; the focused category's
                                // ID reaches the store only as the first argument of
                                // PriceLibBatchUpdate.
                                view.masteruserid = 0;
                                view.parentid = 0; // 设置初始化值
                                // sortid is copied only for new rows; edited rows carry no sort
                                // value, and existing rows are reordered through IDsSort instead.
                                view.sortid = ExObject.ToInt32(dr["sortid"]);
                                view.pricename = dr["pricename"].ToString();
                                view.price = ExObject.ToDecimal(dr["price"]);
                                view.unit = dr["unit"].ToString();
                                view.pricecode = dr["pricecode"].ToString();

                                view.zhucai = ExObject.ToDecimal(dr["zhucai"]);
                                view.fucai = ExObject.ToDecimal(dr["fucai"]);
                                view.rengong = ExObject.ToDecimal(dr["rengong"]);
                                view.jixie = ExObject.ToDecimal(dr["jixie"]);
                                view.sunhao = ExObject.ToDecimal(dr["sunhao"]);
                                view.chengben = ExObject.ToDecimal(dr["chengben"]);

                                view.gongyi = dr["gongyi"].ToString();
                                view.brand = dr["brand"].ToString();
                                view.guige = dr["guige"].ToString();

                                view.pricefml = dr["pricefml"].ToString();
                                view.zhucaifml = dr["zhucaifml"].ToString();
                                view.fucaifml = dr["fucaifml"].ToString();
                                view.rengongfml = dr["rengongfml"].ToString();
                                view.jixiefml = dr["jixiefml"].ToString();
                                view.sunhaofml = dr["sunhaofml"].ToString();
                                view.chengbenfml = dr["chengbenfml"].ToString();

                                view.yunshu = ExObject.ToDecimal(dr["yunshu"]);
                                view.yunshufml = dr["yunshufml"].ToString();

                                view.gongzhong = dr["gongzhong"].ToString();

                                view.guanli = ExObject.ToDecimal(dr["guanli"]);

                                view.guanlifml = dr["guanlifml"].ToString();

                                view.zhucaichengben = ExObject.ToDecimal(dr["zhucaichengben"]);
                                view.zhucaichengbenfml = dr["zhucaichengbenfml"].ToString();
                                view.fucaichengben = ExObject.ToDecimal(dr["fucaichengben"]);
                                view.fucaichengbenfml = dr["fucaichengbenfml"].ToString();
                                view.rengongchengben = ExObject.ToDecimal(dr["rengongchengben"]);
                                view.guanlichengbenfml = dr["guanlichengbenfml"].ToString();
                                view.guanlichengben = ExObject.ToDecimal(dr["guanlichengben"]);
                                view.yunshuchengbenfml = dr["yunshuchengbenfml"].ToString();
                                view.yunshuchengben = ExObject.ToDecimal(dr["yunshuchengben"]);
                                view.jixiechengbenfml = dr["jixiechengbenfml"].ToString();
                                view.jixiechengben = ExObject.ToDecimal(dr["jixiechengben"]);
                                view.rengongchengbenfml = dr["rengongchengbenfml"].ToString();



                                view.lirun = ExObject.ToDecimal(dr["lirun"]);

                                view.lirunfml = dr["lirunfml"].ToString();

                                view.calcrule = dr["calcrule"].ToString();
                                view.internalremark = dr["internalremark"].ToString();

                                view.difficulty = ExObject.ToDecimal(dr["difficulty"]);
                                view.difficultyfml = dr["difficultyfml"].ToString();

                                // Rows.Add() with no arguments appends a row holding default
                                // values, which ToDataRow then fills; the whole table is sent once
                                // after both loops.
                                DataRow dsDr = dtSetNew.Rows.Add();
                                view.ToDataRow(dsDr);

                            }

                            // Edited nodes fill a second table that travels in the same batch call
                            // as the new rows.
                            foreach (TreeListNode dr in EditedRows)
                            {
                                // The edit record is keyed by the node's ID column and has no
                                // sortid or parentid field, unlike the add-record above.
                                DAL._price_PriceEdit view = new DAL._price_PriceEdit();

                                view.ID = ExObject.ToInt32(dr["ID"]);
                                view.pricename = dr["pricename"].ToString();
                                view.pricecode = dr["pricecode"].ToString();
                                view.unit = dr["unit"].ToString();

                                view.price = ExObject.ToDecimal(dr["price"]);
                                view.zhucai = ExObject.ToDecimal(dr["zhucai"]);
                                view.fucai = ExObject.ToDecimal(dr["fucai"]);
                                view.rengong = ExObject.ToDecimal(dr["rengong"]);
                                view.jixie = ExObject.ToDecimal(dr["jixie"]);
                                view.sunhao = ExObject.ToDecimal(dr["sunhao"]);
                                view.chengben = ExObject.ToDecimal(dr["chengben"]);

                                view.gongyi = dr["gongyi"].ToString();
                                view.brand = dr["brand"].ToString();
                                view.guige = dr["guige"].ToString();

                                view.pricefml = dr["pricefml"].ToString();
                                view.zhucaifml = dr["zhucaifml"].ToString();
                                view.fucaifml = dr["fucaifml"].ToString();
                                view.rengongfml = dr["rengongfml"].ToString();
                                view.jixiefml = dr["jixiefml"].ToString();
                                view.sunhaofml = dr["sunhaofml"].ToString();
                                view.chengbenfml = dr["chengbenfml"].ToString();

                                view.yunshu = ExObject.ToDecimal(dr["yunshu"]);
                                view.yunshufml = dr["yunshufml"].ToString();


                                view.gongzhong = dr["gongzhong"].ToString();
                                view.lirun = ExObject.ToDecimal(dr["lirun"]);
                                view.lirunfml = dr["lirunfml"].ToString();

                                view.guanli = ExObject.ToDecimal(dr["guanli"]);

                                view.guanlifml = dr["guanlifml"].ToString();

                                view.zhucaichengben = ExObject.ToDecimal(dr["zhucaichengben"]);
                                view.zhucaichengbenfml = dr["zhucaichengbenfml"].ToString();
                                view.fucaichengben = ExObject.ToDecimal(dr["fucaichengben"]);
                                view.fucaichengbenfml = dr["fucaichengbenfml"].ToString();
                                view.rengongchengben = ExObject.ToDecimal(dr["rengongchengben"]);
                                view.rengongchengbenfml = dr["rengongchengbenfml"].ToString();
                                view.jixiechengben = ExObject.ToDecimal(dr["jixiechengben"]);
                                view.jixiechengbenfml = dr["jixiechengbenfml"].ToString();
                                view.guanlichengbenfml = dr["guanlichengbenfml"].ToString();
                                view.guanlichengben = ExObject.ToDecimal(dr["guanlichengben"]);
                                view.yunshuchengbenfml = dr["yunshuchengbenfml"].ToString();
                                view.yunshuchengben = ExObject.ToDecimal(dr["yunshuchengben"]);
                                view.calcrule = dr["calcrule"].ToString();
                                view.internalremark = dr["internalremark"].ToString();

                                view.difficulty = ExObject.ToDecimal(dr["difficulty"]);
                                view.difficultyfml = dr["difficultyfml"].ToString();

                                DataRow dsDr = dtSetEdit.Rows.Add();
                                view.ToDataRow(dsDr);
                            }

                            // Deleted nodes contribute only their ID; for example, deleted nodes
                            // with IDs 12 and 15 give IDs = [12, 15].
                            int[] IDs = DeletedRows.Select(a => ExObject.ToInt32(a["ID"])).ToArray();

                            int idNew = 0;
                            // One call carries new rows, edits, deletions and the new order for
                            // the focused category, so the cloud store receives the whole change
                            // set together.
                            Program.Cloud.PriceLibBatchUpdate(this.priceTreeList1.FocusedID, dtSetNew, dtSetEdit, IDs, IDsSort, out idNew);
                            // Clearing IndexChanged after the call returns means the next
                            // NeedsUpdateRowsGet sends no order unless the user reorders again;
                            // CloudUpdated is set for code elsewhere in the class to read.
                            IndexChanged = false;
                            CloudUpdated = true;
                        }
                    }
                    #endregion
                }
                if ((this.priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot) || (this.priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory))
                {
                    #region Local
                    // The local store takes all new rows in one table, but receives edits one row
                    // per call and deletions as a single ID list.
                    using (DataTable dtSetNew = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable())
                    {
                        foreach (TreeListNode dr in NewRows)
                        {
                            DALLocal.ITEMS_PRICE__PriceAddNew view = new DALLocal.ITEMS_PRICE__PriceAddNew();


                            // Local add-records use upper-case PARENTID and SORTID, take double
                            // values instead of decimal, and have no masteruserid field.
                            view.PARENTID = 0;
                            view.SORTID = ExObject.ToInt32(dr["sortid"]);
                            view.pricename = dr["pricename"].ToString();
                            view.price = ExObject.ToDouble(dr["price"]);
                            view.unit = dr["unit"].ToString();
                            view.pricecode = dr["pricecode"].ToString();

                            view.zhucai = ExObject.ToDouble(dr["zhucai"]);
                            view.fucai = ExObject.ToDouble(dr["fucai"]);
                            view.rengong = ExObject.ToDouble(dr["rengong"]);
                            view.jixie = ExObject.ToDouble(dr["jixie"]);
                            view.sunhao = ExObject.ToDouble(dr["sunhao"]);
                            view.chengben = ExObject.ToDouble(dr["chengben"]);

                            view.gongyi = dr["gongyi"].ToString();
                            view.brand = dr["brand"].ToString();
                            view.guige = dr["guige"].ToString();

                            view.pricefml = dr["pricefml"].ToString();
                            view.zhucaifml = dr["zhucaifml"].ToString();
                            view.fucaifml = dr["fucaifml"].ToString();
                            view.rengongfml = dr["rengongfml"].ToString();
                            view.jixiefml = dr["jixiefml"].ToString();
                            view.sunhaofml = dr["sunhaofml"].ToString();
                            view.chengbenfml = dr["chengbenfml"].ToString();

                            view.yunshu = ExObject.ToDouble(dr["yunshu"]);
                            view.yunshufml = dr["yunshufml"].ToString();

                            view.gongzhong = dr["gongzhong"].ToString();

                            view.guanli = ExObject.ToDouble(dr["guanli"]);

                            view.guanlifml = dr["guanlifml"].ToString();

                            view.zhucaichengben = ExObject.ToDouble(dr["zhucaichengben"]);
                            view.zhucaichengbenfml = dr["zhucaichengbenfml"].ToString();
                            view.fucaichengben = ExObject.ToDouble(dr["fucaichengben"]);
                            view.fucaichengbenfml = dr["fucaichengbenfml"].ToString();
                            view.rengongchengben = ExObject.ToDouble(dr["rengongchengben"]);
                            view.guanlichengbenfml = dr["guanlichengbenfml"].ToString();
                            view.guanlichengben = ExObject.ToDouble(dr["guanlichengben"]);
                            view.yunshuchengbenfml = dr["yunshuchengbenfml"].ToString();
                            view.yunshuchengben = ExObject.ToDouble(dr["yunshuchengben"]);
                            view.jixiechengbenfml = dr["jixiechengbenfml"].ToString();
                            view.jixiechengben = ExObject.ToDouble(dr["jixiechengben"]);
                            view.rengongchengbenfml = dr["rengongchengbenfml"].ToString();

                            view.lirun = ExObject.ToDouble(dr["lirun"]);


                            view.lirunfml = dr["lirunfml"].ToString();

                            view.calcrule = dr["calcrule"].ToString();
                            view.internalremark = dr["internalremark"].ToString();

                            view.difficulty = ExObject.ToDouble(dr["difficulty"]);
                            view.difficultyfml = dr["difficultyfml"].ToString();

                            DataRow dsDr = dtSetNew.Rows.Add();
                            view.ToDataRow(dsDr);


                        }
                        int idNew;
                        // New rows are written before edits, deletions and reordering.
                        Program.Local.PriceAddNew(this.priceTreeList1.FocusedID, dtSetNew, out idNew);
                        // New nodes are marked None right after the add call, before the edit loop
                        // runs. If a later local call throws, these rows therefore stay None and
                        // are not added again on the next save.
                        NewRows.ToList().ForEach(a => PriceEditStatusSet(a, EditStatus.None));
                        foreach (TreeListNode dr in EditedRows)
                        {
                            // Each edited row is sent on its own through PriceEdit, with
                            // view.ToDataTable() building a one-record table. An exception on one
                            // row stops the loop, so earlier rows are written and later ones are
                            // not.
                            DALLocal.ITEMS_PRICE__PriceEdit view = new DALLocal.ITEMS_PRICE__PriceEdit();

                            view.ID = ExObject.ToInt32(dr["ID"]);
                            view.pricename = dr["pricename"].ToString();
                            view.pricecode = dr["pricecode"].ToString();
                            view.unit = dr["unit"].ToString();

                            view.price = ExObject.ToDouble(dr["price"]);
                            view.zhucai = ExObject.ToDouble(dr["zhucai"]);
                            view.fucai = ExObject.ToDouble(dr["fucai"]);
                            view.rengong = ExObject.ToDouble(dr["rengong"]);
                            view.jixie = ExObject.ToDouble(dr["jixie"]);
                            view.sunhao = ExObject.ToDouble(dr["sunhao"]);
                            view.chengben = ExObject.ToDouble(dr["chengben"]);

                            view.gongyi = dr["gongyi"].ToString();
                            view.brand = dr["brand"].ToString();
                            view.guige = dr["guige"].ToString();

                            view.pricefml = dr["pricefml"].ToString();
                            view.zhucaifml = dr["zhucaifml"].ToString();
                            view.fucaifml = dr["fucaifml"].ToString();
                            view.rengongfml = dr["rengongfml"].ToString();
                            view.jixiefml = dr["jixiefml"].ToString();
                            view.sunhaofml = dr["sunhaofml"].ToString();
                            view.chengbenfml = dr["chengbenfml"].ToString();

                            view.yunshu = ExObject.ToDouble(dr["yunshu"]);
                            view.yunshufml = dr["yunshufml"].ToString();



                            view.gongzhong = dr["gongzhong"].ToString();
                            view.lirun = ExObject.ToDouble(dr["lirun"]);
                            view.lirunfml = dr["lirunfml"].ToString();

                            view.guanli = ExObject.ToDouble(dr["guanli"]);

                            view.guanlifml = dr["guanlifml"].ToString();

                            view.zhucaichengben = ExObject.ToDouble(dr["zhucaichengben"]);
                            view.zhucaichengbenfml = dr["zhucaichengbenfml"].ToString();
                            view.fucaichengben = ExObject.ToDouble(dr["fucaichengben"]);
                            view.fucaichengbenfml = dr["fucaichengbenfml"].ToString();
                            view.rengongchengben = ExObject.ToDouble(dr["rengongchengben"]);
                            view.rengongchengbenfml = dr["rengongchengbenfml"].ToString();
                            view.jixiechengben = ExObject.ToDouble(dr["jixiechengben"]);
                            view.jixiechengbenfml = dr["jixiechengbenfml"].ToString();
                            view.guanlichengbenfml = dr["guanlichengbenfml"].ToString();
                            view.guanlichengben = ExObject.ToDouble(dr["guanlichengben"]);

                            view.yunshuchengbenfml = dr["yunshuchengbenfml"].ToString();
                            view.yunshuchengben = ExObject.ToDouble(dr["yunshuchengben"]);


                            view.calcrule = dr["calcrule"].ToString();
                            view.internalremark = dr["internalremark"].ToString();

                            view.difficulty = ExObject.ToDouble(dr["difficulty"]);
                            view.difficultyfml = dr["difficultyfml"].ToString();

                            Program.Local.PriceEdit(view.ID, view.ToDataTable());
                        }

                        int[] IDs = DeletedRows.Select(a => ExObject.ToInt32(a["ID"])).ToArray();
                        // Deletions are applied before the sort call; IDsSort holds only visible
                        // nodes with positive IDs, as built in NeedsUpdateRowsGet.
                        Program.Local.PriceItemRemoveByIDs(IDs);
                        Program.Local.PriceLibPriceSort(IDsSort);
                        // Same flag handling as the cloud branch, with LocalUpdated set instead of
                        // CloudUpdated.
                        IndexChanged = false;
                        LocalUpdated = true;
                    }
                    #endregion
                }

                // Statuses are reset only after the store calls have returned. If a call throws,
                // control skips these lines, so rows not yet written keep their New, Edited or
                // Deleted state and are picked up again on the next save.
                NewRows.ToList().ForEach(a => PriceEditStatusSet(a, EditStatus.None));
                EditedRows.ToList().ForEach(a => PriceEditStatusSet(a, EditStatus.None));
                // Deleted nodes are removed from treeList1's node collection, so they leave the
                // grid even before any reload.
                DeletedRows.ToList().ForEach(a => treeList1.Nodes.Remove(a));
            }
        }
        #endregion

        #region NeedsUpdateRowsGet & CheckedNodes

        /// <summary>
        /// Classifies the top-level nodes of treeList1 by their EditStatus cell and reports whether
        /// there is anything to save. The cell value is cast directly to EditStatus, so every node
        /// is expected to hold one.
        /// </summary>
        bool NeedsUpdateRowsGet(out TreeListNode[] NewRows, out TreeListNode[] EditedRows, out TreeListNode[] DeletedRows, out int[] IDsSort)
        {
            // Ends any open cell edit first so a value still in the editor is posted to its node
            // and counted in these sets.
            treeList1.CloseEditor();
            NewRows = treeList1.Nodes.Where(a => (EditStatus)a["EditStatus"] == EditStatus.New).ToArray();
            EditedRows = treeList1.Nodes.Where(a => (EditStatus)a["EditStatus"] == EditStatus.Edited).ToArray();
            DeletedRows = treeList1.Nodes.Where(a => (EditStatus)a["EditStatus"] == EditStatus.Deleted).ToArray();
            // Starts as an empty array, so callers get an empty array rather than null when the
            // order did not change.
            IDsSort = new int[0];
            if (IndexChanged)
            {
                // Only visible nodes with an ID above 0 are taken, ordered by their index in the
                // tree. Example: visible nodes at indexes 0, 1 and 2 with IDs 7, 0 and 3 give
                // IDsSort = [7, 3]; the node with ID 0 is skipped.
                IDsSort = treeList1.Nodes.Where(a => a.Visible && ExObject.ToInt32(a["ID"]) > 0).OrderBy(a => treeList1.GetNodeIndex(a)).Select(a => ExObject.ToInt32(a["ID"])).ToArray();
            }
            // True if any of the four arrays has entries, so a reorder with no edits still makes
            // Save run.
            return (NewRows.Length != 0) || (EditedRows.Length != 0) || (DeletedRows.Length != 0) || (IDsSort.Length != 0);
        }

        /// <summary>
        /// Returns the visible top-level nodes whose checkstate is true. If none are checked, it
        /// returns the focused node when that node exists and is visible, and an empty array
        /// otherwise.
        /// </summary>
        TreeListNode[] CheckedNodes()
        {
            #region 取得Checked节点
            // Hidden nodes are left out even when checked, although the select-all, invert and
            // clear commands below change hidden nodes as well.
            List<TreeListNode> rst = treeList1.Nodes.ToList().Where(a => (Convert.ToBoolean(a["checkstate"])) && (a.Visible)).ToList();
            if (rst.Count == 0) //没有Checked节点时
            {
                TreeListNode currentNode = treeList1.FocusedNode;//取当前节点
                if (currentNode != null)
                {
                    if (currentNode.Visible) rst.Add(currentNode);
                }
            }
            return rst.ToArray();
            #endregion
        }

        #endregion

        /// <summary>
        /// Loads options, then the category tree, then the price rows, so LoadPrice runs with the
        /// category tree already filled. Any exception is swallowed, which can leave the form
        /// partly loaded with no message shown.
        /// </summary>
        private void PriceLibManager_Shown(object sender, EventArgs e)
        {
            #region 加载数据
            try
            {
                this.LoadOption();
                priceTreeList1.LoadData();//加载目录树
                this.LoadPrice();
            }
            catch { }
            #endregion
        }

        private void PriceLibManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 窗体关闭前编辑数据保存
            // Only a Cancel result from SavePrompt keeps the form open; any other result lets the
            // close go ahead.
            if (this.SavePrompt() == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            #endregion
        }

        private void priceTreeList1_FocusChanged(object sender, PriceTreeList.FocusChangedEventArgs e)
        {
            #region 当种类情况发生改变时刷新数据
            // Reloads the price rows for the newly focused category; a failure is swallowed
            // without any message.
            try
            {
                this.LoadPrice();
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Reloads after saving so the list shows what the store now holds. If Save throws, the
        /// reload is skipped; a local library's error is shown here, a cloud one by CloudConnection.
        /// </summary>
        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 保存
            try
            {
                // LoadPrice runs only if Save returned normally, so a failed save leaves the
                // unsaved edits on screen for another attempt.
                this.Save();
                this.LoadPrice();
            }
            catch (Exception ex)
            {
                if ((this.priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalRoot) || (this.priceTreeList1.FocusedKind == IxmeTra.Control.PriceTreeList.NodeKind.LocalCategory))
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 关闭
            // Close raises FormClosing, so pending changes go through SavePrompt before the form
            // closes.
            this.Close();
            #endregion
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 返回全选中
            // BeginUpdate and EndUpdate suspend redrawing, so the tree repaints once after every
            // top-level node, hidden ones included, is set.
            treeList1.BeginUpdate();
            treeList1.Nodes.ToList().ForEach(a => a["checkstate"] = true);
            treeList1.EndUpdate();
            #endregion
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 返回反选中
            treeList1.BeginUpdate();
            // Each node's checkstate is flipped through ExObject.ToBool, so the new value is the
            // negation of whatever that helper makes of the current cell.
            treeList1.Nodes.ToList().ForEach(a => a["checkstate"] = !ExObject.ToBool(a["checkstate"]));
            treeList1.EndUpdate();
            #endregion
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 返回全不选
            // Same batched update as select-all, setting every top-level node's checkstate to
            // false.
            treeList1.BeginUpdate();
            treeList1.Nodes.ToList().ForEach(a => a["checkstate"] = false);
            treeList1.EndUpdate();
            #endregion
        }


        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            #region 简约/全面切换
            treeList1.BeginUpdate();
            // When checked, the caption reads 简约 and nine cost and quantity columns are shown;
            // when unchecked, the caption reads 全面 and those columns are hidden.
            this.barCheckItem1.Caption = this.barCheckItem1.Checked == true ? "简约" : "全面";
            this.zhucaichengben.Visible = this.barCheckItem1.Checked;
            this.fucaichengben.Visible = this.barCheckItem1.Checked;
            this.rengongchengben.Visible = this.barCheckItem1.Checked;
            this.jixie.Visible = this.barCheckItem1.Checked;
            this.jixiechengben.Visible = this.barCheckItem1.Checked;
            this.yunshu.Visible = this.barCheckItem1.Checked;
            this.yunshuchengben.Visible = this.barCheckItem1.Checked;
            this.guanli.Visible = this.barCheckItem1.Checked;
            this.guanlichengben.Visible = this.barCheckItem1.Checked;

            // Resetting each visible column's VisibleIndex to its AbsoluteIndex keeps the visible
            // columns in the order of the Columns collection, whichever columns were just shown or
            // hidden.
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn tmpColumn in this.treeList1.Columns)
            {
                if (tmpColumn.Visible)
                {
                    tmpColumn.VisibleIndex = tmpColumn.AbsoluteIndex;
                }
            }
            treeList1.EndUpdate();
            #endregion
        }
    }
}
