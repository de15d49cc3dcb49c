// Stand-in for the program's cloud server Router202601.ashx (part of stubs/CloudServer): the
// actions on the cloud project library - add, read, save with its stamp check, share settings,
// copy, soft remove, restore and purge (the project recycle bin). Every change of a master's
// projects gives its project library a new version.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CloudServer
{
    public partial class Router
    {
        #region 公共：工程的四个数据块
        private const string NoProject = "找不到该工程，可能已被删除。";

        /// <summary>
        /// 工程行的四个数据块（各为一张带结构的DataTable的XML），依次对应请求中projects之后的四张表
        /// </summary>
        private static readonly string[] BlobColumns = { "detail", "formulatable", "moneyinout", "paymentterm" };

        private static DataTable BlobTemplate(string column)
        {
            switch (column)
            {
                case "detail": return DAL._projectdetailtemplate_ProjectGetByID.DataTable();
                case "formulatable": return DAL._projectformulatabletemplate_ProjectGetByID.DataTable();
                case "moneyinout": return DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable();
                default: return DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable();
            }
        }

        /// <summary>
        /// 保存请求行的数据块；行中为NULL的取对应的请求表
        /// </summary>
        private static void TakeBlobs(Call c, DataRow project, DataRow source)
        {
            for (int i = 0; i < BlobColumns.Length; i++)
            {
                string column = BlobColumns[i];
                object value = source.Table.Columns.Contains(column) ? source[column] : DBNull.Value;
                if (value == DBNull.Value && c.Tables.Count > i + 1)
                    value = c.Tables[i + 1].AsBytes();
                project[column] = value;
            }
        }
        #endregion

        #region L 工程库
        [Action(Access.User)]
        private void ProjectGetByID(Call c)
        {
            RequirePermission(c, "allowopenproject", "本子帐号无打开工程权限。");
            DataTable project = Store.Answer(DAL._projects_ProjectGetByID.DataTable(), new[] { OwnRow(c, Store.Projects, c.Int("ID"), NoProject) });
            // The client turns each block back into a table: none may be NULL.
            foreach (string column in BlobColumns)
                if (project.Rows[0][column] == DBNull.Value)
                    project.Rows[0][column] = BlobTemplate(column).AsBytes();
            c.Answer(project);
        }

        [Action(Access.User)]
        private void ProjectShareSettingGet(Call c)
        {
            c.Answer(Store.Answer(DAL._projects_ProjectShareSettingGet.DataTable(), new[] { OwnRow(c, Store.Projects, c.Int("ID"), NoProject) }));
            c.Answer(Store.Answer(DAL._childrenuser_ChildUserGet.DataTable(), Own(c, Store.ChildrenUser).OrderBy(a => a["ID"].ToInt32())));
        }

        /// <summary>
        /// 共享设置：主帐号或工程的所有者修改；allow*为客户端的子帐号列表，原样保存
        /// </summary>
        [Action(Access.User)]
        private void ProjectShareSettingSave(Call c)
        {
            DataRow project = OwnRow(c, Store.Projects, c.Int("ID"), NoProject);
            if (c.Child != null && project["ownerchilduserid"].ToInt32() != c.ChildUserID)
                throw new CloudException("只有主帐号或该工程的所有者可以修改共享设置。");
            int owner = c.Int("OwnerChildUserID");
            if (owner != 0)
                OwnRow(c, Store.ChildrenUser, owner, NoChild);
            project["ownerchilduserid"] = owner;
            project["allowopen"] = (object)c.Bytes("AllowOpen") ?? DBNull.Value;
            project["allowedit"] = (object)c.Bytes("AllowEdit") ?? DBNull.Value;
            project["allowprint"] = (object)c.Bytes("AllowPrint") ?? DBNull.Value;
            BumpProjects(c);
        }

        /// <summary>
        /// 复制为新的工程（可从回收站复制出来）
        /// </summary>
        [Action(Access.User)]
        private void ProjectCopy(Call c)
        {
            RequirePermission(c, "allowaddnewproject", "本子帐号无新建工程权限。");
            List<DataRow> sources = OwnRows(c, Store.Projects, c.Ints("IDs"));
            if (sources.Count == 0)
                throw new CloudException(NoProject);
            CheckCapacity(c, Store.Projects, sources.Count);
            int newID = 0;
            foreach (DataRow source in sources)
            {
                DataRow row = Store.NewRow(Store.Projects);
                Store.Assign(row, source, DAL._projects_ProjectCopy.DataTable(), "ID");
                row["ID"] = newID = Store.NewID(Store.Projects);
                row["ownerchilduserid"] = c.ChildUserID;
                row["createtime"] = row["modifytime"] = DateTime.Now;
                row["deleted"] = false;
                row["stamp"] = Store.NewStamp();
                Store.Projects.Rows.Add(row);
            }
            BumpProjects(c);
            c.Set("NewID", newID);
        }

        /// <summary>
        /// 删除到回收站
        /// </summary>
        [Action(Access.User)]
        private void ProjectRemove(Call c)
        {
            RequirePermission(c, "allowdeleteproject", "本子帐号无删除工程权限。");
            foreach (DataRow row in OwnRows(c, Store.Projects, c.Ints("IDs")))
                row["deleted"] = true;
            BumpProjects(c);
        }

        [Action(Access.Master)]
        private void ProjectRestore(Call c)
        {
            foreach (DataRow row in OwnRows(c, Store.Projects, c.Ints("IDs")))
                row["deleted"] = false;
            BumpProjects(c);
        }

        /// <summary>
        /// 彻底删除
        /// </summary>
        [Action(Access.Master)]
        private void ProjectDelete(Call c)
        {
            foreach (DataRow row in OwnRows(c, Store.Projects, c.Ints("IDs")))
                row.Delete();
            BumpProjects(c);
        }

        [Action(Access.User)]
        private void ProjectAddNew(Call c)
        {
            RequirePermission(c, "allowaddnewproject", "本子帐号无新建工程权限。");
            CheckCapacity(c, Store.Projects, 1);
            DataRow source = c.FirstRow(0);
            DataRow row = Store.NewRow(Store.Projects);
            Store.Assign(row, source, DAL._projects_ProjectAddNew.DataTable(), BlobColumns.Concat(new[] { "ID", "masteruserid", "ownerchilduserid" }).ToArray());
            TakeBlobs(c, row, source);
            byte[] stamp = Store.NewStamp();
            row["ID"] = Store.NewID(Store.Projects);
            row["masteruserid"] = c.MasterID;
            // The account that adds it owns it.
            row["ownerchilduserid"] = c.ChildUserID;
            row["createtime"] = row["modifytime"] = DateTime.Now;
            row["deleted"] = false;
            row["stamp"] = stamp;
            Store.Projects.Rows.Add(row);
            BumpProjects(c);
            c.Set("NewID", row["ID"].ToInt32());
            c.Set("NewStamp", stamp);
        }

        /// <summary>
        /// 保存：Stamp须与服务器上的一致（期间无人保存过），保存后发新Stamp
        /// </summary>
        [Action(Access.User)]
        private void ProjectSave(Call c)
        {
            RequirePermission(c, "alloweditproject", "本子帐号无修改工程权限。");
            DataRow row = OwnRow(c, Store.Projects, c.Int("ID"), NoProject);
            if (row["deleted"].ToBool())
                throw new CloudException("该工程已被删除到回收站，不能保存。");
            byte[] stored = row["stamp"] as byte[], stamp = c.Bytes("Stamp");
            if (stored != null && (stamp == null || !stamp.SequenceEqual(stored)))
                throw new CloudException("该工程已在其他地方被修改并保存，本次修改未能保存。\r\n请重新打开该工程后再修改。");
            DataRow source = c.FirstRow(0);
            Store.Assign(row, source, DAL._projects_ProjectSave.DataTable(), BlobColumns.Concat(new[] { "ID", "masteruserid", "modifytime" }).ToArray());
            TakeBlobs(c, row, source);
            byte[] newStamp = Store.NewStamp();
            row["modifytime"] = DateTime.Now;
            row["stamp"] = newStamp;
            BumpProjects(c);
            c.Set("NewStamp", newStamp);
        }
        #endregion
    }
}
