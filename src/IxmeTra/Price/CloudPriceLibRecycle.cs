/*
 * Lists the cloud price-library items whose deleted flag is 1 and lets the master user tick them,
 * then delete them for good, restore them into a chosen category, or copy them into one. Shows
 * checks login and master-user status, opens the form modally and returns Updated. The Shown event
 * calls LoadData, and each server action calls it again, so the list always reflects the server's
 * recycled items. The handlers share the checkstate field on each node and the Updated flag, which
 * restore, copy and the category selector's own edits can set, while permanent delete leaves it
 * alone.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using IxmeTra.Control;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Price
{
    /// <summary>
    /// 云盘报价库的回收站
    /// </summary>
    public partial class CloudPriceLibRecycle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 是否数据有更新
        /// </summary>
        bool Updated = false;

        /// <summary>
        /// 构造此窗口对象的实例
        /// </summary>
        public CloudPriceLibRecycle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开子窗口并返回更新标识
        /// </summary>
        /// <returns>是否数据发生过更新</returns>
        public static bool Shows()
        {
            // Login is checked before master-user status, each with its own error message through
            // UserException, before any form is built.
            if (!Program.Cloud.Logined)
            {
                UserException.ThrowWithMessageBox("未登陆不能打开报价库回收站。", UserException.ExceptionIcon.Error);
            }
            if (!Program.Cloud.IsMasterUser)
            {
                UserException.ThrowWithMessageBox("仅主帐号可以打开报价库回收站。", UserException.ExceptionIcon.Error);
            }
            using (CloudPriceLibRecycle form = new CloudPriceLibRecycle())
            {
                form.ShowDialog();
                // Read after ShowDialog returns, so it holds whatever the toolbar handlers set
                // while the dialog was open.
                return form.Updated;
            }
        }

        //窗口显示时
        private void CloudPriceLibRecycle_Shown(object sender, EventArgs e)
        {
            try
            {
                // Any failure while loading closes the form and drops the exception, rather than
                // leaving an empty or partial list open.
                LoadData();
            }
            catch
            {
                this.Close();
            }
        }

        void LoadData()
        {
            DataTable ex, dt;
            // The category table comes back too but is disposed unused; only the item table is
            // kept.
            Program.Cloud.PriceLibCategorysAndItemsGet(out ex, out dt);
            ex.Dispose();
            // Filtering the default view and copying it with ToTable gives a new table holding
            // only rows with deleted=1.
            dt.DefaultView.RowFilter = "deleted=1";
            dt = dt.DefaultView.ToTable();

            treeList1.BeginUpdate();
            // Clearing first makes each reload after delete, restore or copy replace the list
            // instead of appending to it.
            treeList1.ClearNodes();
            foreach (DataRow row in dt.Rows)
            {
                TreeListNode node = treeList1.Nodes.Add();
                // Every node starts unticked; columns with no matching field in the server table
                // are left unset, so only returned fields are copied.
                foreach (TreeListColumn col in treeList1.Columns)
                {
                    node["checkstate"] = false;
                    if (dt.Columns.Contains(col.FieldName))
                    {
                        node[col.FieldName] = row[col.FieldName];
                    }
                }
            }
            // BeginUpdate and EndUpdate bracket the whole refill so the list redraws once.
            treeList1.SetFocusedNode(treeList1.Nodes.FirstNode);
            treeList1.EndUpdate();
        }

        //全选
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            // Nodes are added at top level only, so GetNodeList reaches every row.
            treeList1.GetNodeList().ForEach(a =>
            {
                a["checkstate"] = true;
            });
            treeList1.EndUpdate();
        }

        //反选
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            treeList1.GetNodeList().ForEach(a =>
            {
                a["checkstate"] = !ExObject.ToBool(a["checkstate"]);
            });
            treeList1.EndUpdate();
        }

        //全不选
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.BeginUpdate();
            treeList1.GetNodeList().ForEach(a =>
            {
                a["checkstate"] = false;
            });
            treeList1.EndUpdate();
        }

        /// <summary>
        /// The checkstate column is non-editable in the designer, so ticking happens here: any
        /// click while that column is focused flips the focused node's value.
        /// </summary>
        private void treeList1_Click(object sender, EventArgs e)
        {
            TreeListNode rw = treeList1.FocusedNode;
            TreeListColumn cl = treeList1.FocusedColumn;
            if (rw != null && cl != null)
            {
                if (cl.FieldName == "checkstate")
                {
                    rw[cl] = !Convert.ToBoolean(rw[cl]);
                }
            }
        }

        //彻底删除
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Gathers the ID of every ticked node; the same query drives restore and copy.
                int[] ids = treeList1.GetNodeList().Where(a => Convert.ToBoolean(a["checkstate"])).Select(a => Convert.ToInt32(a["ID"])).ToArray();
                // With nothing ticked, an information box is shown and no server call is made.
                if (ids.Length == 0)
                {
                    MessageBox.Show("请先勾选要删除的施工单项。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (MessageBox.Show("删除后将不能恢复，是否彻底删除这些施工单项？", "删除施工单项", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Deletion is followed by a reload, but Updated is not set; any server
                        // error is swallowed by the empty catch.
                        Program.Cloud.PriceDeleteByIDs(ids);
                        LoadData();
                    }
                }
            }
            catch
            { }
        }

        //还原
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] ids = treeList1.GetNodeList().Where(a => Convert.ToBoolean(a["checkstate"])).Select(a => Convert.ToInt32(a["ID"])).ToArray();
                if (ids.Length == 0)
                {
                    MessageBox.Show("请先勾选要还原的施工单项。", "还原数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    PriceTreeList.NodeKind selectType;
                    int selectID;
                    string selectName;
                    bool needUpdateBqTable;
                    bool needUpdateBqItem;
                    // The selector returns true only when a target category is confirmed; its two
                    // flags report whether it changed data on its own.
                    if (PriceCategorySelector.Shows(true, false, out selectType, out selectID, out selectName, out needUpdateBqTable, out needUpdateBqItem))
                    {
                        // Updated is set only once the server has restored the items; edits made in
                        // the selector count even if the restore then throws.
                        Updated |= needUpdateBqTable;
                        Program.Cloud.PriceLibRecycleRestore(ids, selectID);
                        Updated = true;
                        LoadData();
                    }
                    // Runs whether or not a category was confirmed, so selector edits still mark
                    // the library changed after a cancel.
                    if (needUpdateBqTable)
                    {
                        Updated = true;
                    }
                }
            }
            catch
            { }
        }

        //复制
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] ids = treeList1.GetNodeList().Where(a => Convert.ToBoolean(a["checkstate"])).Select(a => Convert.ToInt32(a["ID"])).ToArray();
                if (ids.Length == 0)
                {
                    MessageBox.Show("请先勾选要还原的施工单项。", "还原数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    PriceTreeList.NodeKind selectType;
                    int selectID;
                    string selectName;
                    // This overload of the selector has no change flags, so a cancel here leaves
                    // Updated as it was.
                    if (PriceCategorySelector.Shows(true, false, out selectType, out selectID, out selectName))
                    {
                        // Copying reports a change once the server has copied the items, so the
                        // caller reloads its library.
                        Program.Cloud.PriceLibRecycleCopy(ids, selectID);
                        Updated = true;
                        LoadData();
                    }
                }
            }
            catch
            { }
        }

        //关闭
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing ends ShowDialog, letting Shows return the current Updated value.
            this.Close();
        }
    }
}
