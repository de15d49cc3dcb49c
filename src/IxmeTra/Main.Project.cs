using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Project;

namespace IxmeTra
{
    public partial class Main
    {
        #region 项目
        private const string CloudLocation = "云盘", LocalLocation = "本机";

        /// <summary>
        /// 主窗口显示后：加载工程库，打开命令行上的工程文件
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {
            // A failed library load is ignored so the command-line file below is still imported.
            try
            {
                ProjectLibLoad();
            }
            catch { }
            string Path = Program.ProjectFilePath;
            // The path is cleared before importing so the command-line file is consumed only once.
            Program.ProjectFilePath = "";
            // The extension check ignores case, so ".LJT" is accepted too; a path that does not
            // exist is skipped without a message.
            if (Path.EndsWith(".ljt", StringComparison.OrdinalIgnoreCase) && File.Exists(Path))
            {
                ProjectFileImport(Path);
            }
        }

        /// <summary>
        /// 工程库：云盘工程（已登录时）和本机工程，各列在自己的根节点下，节点的Tag为工程ID
        /// </summary>
        public void ProjectLibLoad()
        {
            // EndUpdate sits in finally so the tree is not left frozen when a load throws.
            treeList2.BeginUpdate();
            try
            {
                treeList2.ClearNodes();
                // The cloud root is added only when logged in, so the local root may be the first
                // node.
                if (Program.Cloud.Logined)
                {
                    DataTable Cloud;
                    Program.Cloud.ProjectLibGet(out Cloud);
                    // Rows flagged deleted are left out here; they are reached through the project
                    // recycle bin.
                    ProjectLibNodesAdd(CloudLocation, Cloud.AsEnumerable().Where(a => !ExObject.ToBool(a["deleted"])));
                    Cloud.Dispose();
                }
                using (DataTable Local = Program.Local.ProjectLibGet())
                {
                    ProjectLibNodesAdd(LocalLocation, Local.AsEnumerable());
                }
            }
            finally
            {
                treeList2.EndUpdate();
            }
        }

        private void ProjectLibNodesAdd(string Location, IEnumerable<DataRow> Projects)
        {
            TreeListNode Root = treeList2.Nodes.Add(new object[0]);
            Root["projectlocation"] = Location + "工程";
            // Newest first; a null modifytime counts as DateTime.MinValue, so those rows sort
            // last.
            foreach (DataRow Row in Projects.OrderByDescending(a => a["modifytime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(a["modifytime"])))
            {
                TreeListNode Node = Root.Nodes.Add(new object[0]);
                // Only project nodes get an int Tag. Roots keep a null Tag, and the open and
                // selection code uses that to skip them.
                Node.Tag = ExObject.ToInt32(Row["ID"]);
                // Project nodes hold the bare location, while the root shows Location + "工程". The
                // root's value therefore never matches either location filter.
                Node["projectlocation"] = Location;
                foreach (string Field in new[] { "projectname", "kehumingcheng", "gongchengdizhi", "shejishi", "modifytime" })
                    Node[Field] = Row[Field];
            }
            Root.Expanded = true;
        }

        /// <summary>
        /// 工程库中选中（或勾选）的工程；IsCloud为true时取云盘工程，否则本机工程
        /// </summary>
        private int[] ProjectLibSelectedIDs(bool IsCloud)
        {
            // The focused node is added so a focused but unselected project counts. Distinct drops
            // it when it is also selected, and a null focused node is filtered out.
            return treeList2.Selection.Cast<TreeListNode>().Concat(new[] { treeList2.FocusedNode })
                .Where(a => a != null && a.Tag is int && a["projectlocation"].ToString() == (IsCloud ? CloudLocation : LocalLocation))
                .Select(a => (int)a.Tag).Distinct().ToArray();
        }

        /// <summary>
        /// 打开工程：已打开的激活其窗口
        /// </summary>
        public ProjectEditor ProjectOpen(bool IsCloud, int ID)
        {
            // Both IsCloud and ID are compared because an ID alone does not tell the two libraries
            // apart.
            ProjectEditor Editor = MdiChildren.OfType<ProjectEditor>().FirstOrDefault(a => a.IsCloud == IsCloud && a.ProjectID == ID);
            if (Editor == null)
            {
                // Only a new local editor needs the permission; an already open editor is
                // activated without a check.
                if (!IsCloud && !LocalProjectPermissionCheck("允许打开工程", "打开")) return null;
                Editor = ProjectEditor.Open(IsCloud, ID);
                Editor.MdiParent = this;
                Editor.Show();
            }
            Editor.Activate();
            return Editor;
        }

        /// <summary>
        /// 本机工程的权限：未以本机管理员登录时按本机子帐号的权限，没有该权限时提示并返回false
        /// </summary>
        public static bool LocalProjectPermissionCheck(string Permission, string Action)
        {
            // The local admin skips the child-account permission check entirely.
            if ((Program.Local.IsAdmin == false) && (Program.Local.ChildUserPermissionCheck(Permission) == false))
            {
                MessageBox.Show("本子帐号不允许" + Action + "本机工程。\r\n\r\n提示：如需允许本子帐号进行该操作，请由管理员在“系统->本机帐号管理->权限设置”中勾选“" + Permission + "”权限。", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private ProjectEditor ActiveProjectEditor
        {
            get
            {
                // Callers get the message here, so they only need to return on null.
                ProjectEditor Editor = ActiveMdiChild as ProjectEditor;
                if (Editor == null)
                    MessageBox.Show("请先打开工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return Editor;
            }
        }

        private void ProjectNew(bool IsCloud)
        {
            ProjectEditor Editor = ProjectEditor.CreateNew(IsCloud);
            if (Editor == null) return;
            Editor.MdiParent = this;
            Editor.Show();
        }

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)//新建云盘工程
        {
            if (!Program.Cloud.Logined)
            {
                MessageBox.Show("未登录不能新建云盘工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProjectNew(true);
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)//新建本机工程
        {
            if (LocalProjectPermissionCheck("允许新建工程", "新建"))
                ProjectNew(false);
        }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)//打开工程
        {
            TreeListNode Node = treeList2.FocusedNode;
            if (Node == null || !(Node.Tag is int))
            {
                MessageBox.Show("请先选择要打开的工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Any location other than the cloud one is opened as local.
                ProjectOpen(Node["projectlocation"].ToString() == CloudLocation, (int)Node.Tag);
            }
            catch { }
        }

        private void treeList2_DoubleClick(object sender, EventArgs e)
        {
            // The handler is passed null ItemClickEventArgs, so it must not read e.
            barButtonItem12_ItemClick(sender, null);
        }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)//保存工程
        {
            ProjectEditor Editor = ActiveProjectEditor;
            if (Editor != null)
                Editor.Save();
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)//删除工程（云盘工程删除到回收站）
        {
            // Only cloud projects are removed; selected local projects are ignored.
            int[] IDs = ProjectLibSelectedIDs(true);
            if (IDs.Length == 0)
            {
                MessageBox.Show("请先选择要删除的云盘工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("确定要删除选中的" + IDs.Length + "个工程吗？\n删除的工程可在工程库回收站中还原。", "删除工程", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Open editors are closed before the server removal. ToArray is needed because
                // closing changes MdiChildren during the loop.
                foreach (ProjectEditor Editor in MdiChildren.OfType<ProjectEditor>().Where(a => a.IsCloud && IDs.Contains(a.ProjectID)).ToArray())
                    Editor.Close();
                Program.Cloud.ProjectRemove(IDs);
                ProjectLibLoad();
            }
            catch { }
        }

        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)//复制工程
        {
            try
            {
                int NewID;
                int[] Cloud = ProjectLibSelectedIDs(true), Local = ProjectLibSelectedIDs(false);
                if (Cloud.Length + Local.Length == 0)
                {
                    MessageBox.Show("请先选择要复制的工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The cloud copy runs even if the local permission check below fails.
                if (Cloud.Length != 0)
                    Program.Cloud.ProjectCopy(Cloud, out NewID);
                // If the permission is denied, the local copy is skipped after the message and the
                // library is still reloaded.
                if (Local.Length != 0 && LocalProjectPermissionCheck("允许新建工程", "新建"))
                    Program.Local.ProjectCopy(Local);
                ProjectLibLoad();
            }
            catch (Exception ex)
            {
                // Only exceptions tagged "UserException" in Data are shown; all others end
                // silently.
                if (ex.Data.Contains("UserException"))
                    MessageBox.Show(ex.Message, "复制工程", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)//复制到本机
        {
            ProjectCopyBetween(true);
        }

        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)//复制到云盘
        {
            ProjectCopyBetween(false);
        }

        /// <summary>
        /// 云盘工程复制到本机（FromCloud）或本机工程复制到云盘，进度显示在状态栏
        /// </summary>
        private void ProjectCopyBetween(bool FromCloud)
        {
            int[] IDs = ProjectLibSelectedIDs(FromCloud);
            if (IDs.Length == 0)
            {
                MessageBox.Show("请先选择要复制的" + (FromCloud ? CloudLocation : LocalLocation) + "工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!Program.Cloud.Logined)
            {
                MessageBox.Show("未登录不能在云盘和本机之间复制工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only copying into the local library needs the local create permission.
            if (FromCloud && !LocalProjectPermissionCheck("允许新建工程", "新建"))
                return;
            try
            {
                int NewID;
                if (FromCloud)
                    CloudLocalBridge.CopyProjectCloudToLocal(IDs, out NewID);
                else
                    CloudLocalBridge.CopyProjectLocalToCloud(IDs, out NewID);
            }
            catch { }
            finally
            {
                // The library is reloaded even after a failed copy, so partly copied projects
                // appear. Reload errors are swallowed.
                try { ProjectLibLoad(); } catch { }
            }
        }

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)//刷新工程库
        {
            try
            {
                ProjectLibLoad();
            }
            catch { }
        }

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)//工程库回收站
        {
            try
            {
                if (CloudProjectRecycle.Shows())
                    ProjectLibLoad();
            }
            catch { }
        }

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)//导出工程文件
        {
            ProjectEditor Editor = ActiveProjectEditor;
            if (Editor == null) return;
            // The default file name comes from the first row of the project data.
            using (SaveFileDialog Dialog = new SaveFileDialog { Filter = "工程文件(*.ljt)|*.ljt", FileName = Editor.ProjectDataGet().Rows[0]["projectname"] + ".ljt" })
            {
                if (Dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // Export errors are reported to the user, unlike most handlers in this region.
                    Editor.ExportToFile(Dialog.FileName);
                    MessageBox.Show("已导出到工程文件：" + Dialog.FileName, "导出工程文件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出工程文件时出错：" + ex.Message, "导出工程文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)//导入工程文件
        {
            using (OpenFileDialog Dialog = new OpenFileDialog { Filter = "工程文件(*.ljt)|*.ljt" })
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                    ProjectFileImport(Dialog.FileName);
            }
        }

        /// <summary>
        /// 导入工程文件为新的本机工程并打开
        /// </summary>
        public void ProjectFileImport(string Path)
        {
            // An import creates a local project, so it needs the create permission.
            if (!LocalProjectPermissionCheck("允许新建工程", "新建"))
                return;
            try
            {
                int ID;
                using (ProjectFileConnection File = new ProjectFileConnection(Path))
                {
                    // Open returns the ID of the new local project; the file connection is
                    // disposed before the editor opens.
                    ID = File.Open();
                }
                // A failed reload does not stop the imported project from opening.
                try { ProjectLibLoad(); } catch { }
                ProjectOpen(false, ID);
            }
            catch { }
        }
        #endregion
    }
}
