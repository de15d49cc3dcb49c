// Stand-in for the program's cloud server Router202601.ashx (part of stubs/CloudServer): the
// versioned library snapshot ProjectsAndPricesLibGet and the actions on the cloud price library -
// items, categories (copy, cut, move, sort, import, batch update, copy from the local library) and
// the price recycle bin (soft delete, restore, copy out, purge). Every change of a master's items
// or categories gives its price library a new version.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CloudServer
{
    public partial class Router
    {
        #region 公共：本公司的行、排序、分类子树、版本
        private const string NoPrice = "找不到该施工项目，可能已被删除。";
        private const string NoCategory = "找不到该分类，可能已被删除。";
        private const string NoPriceRight = "本子帐号无管理报价库权限。\r\n如需使用该功能，请由主帐号为该子帐号启用【允许管理报价库】权限。";

        /// <summary>
        /// 本公司（登录帐号的主帐号）的行
        /// </summary>
        private static IEnumerable<DataRow> Own(Call c, DataTable table)
        {
            int masterID = c.MasterID;
            return table.AsEnumerable().Where(a => a["masteruserid"].ToInt32() == masterID);
        }

        /// <summary>
        /// 本公司的一行，没有则提示missing
        /// </summary>
        private static DataRow OwnRow(Call c, DataTable table, int id, string missing)
        {
            DataRow row = table.Rows.Find(id);
            if (row == null || row["masteruserid"].ToInt32() != c.MasterID)
                throw new CloudException(missing);
            return row;
        }

        /// <summary>
        /// 本公司的几行，已不存在的跳过
        /// </summary>
        private static List<DataRow> OwnRows(Call c, DataTable table, IEnumerable<int> ids)
        {
            return ids.Select(a => table.Rows.Find(a)).Where(a => a != null && a["masteruserid"].ToInt32() == c.MasterID).ToList();
        }

        private static IEnumerable<DataRow> Children(Call c, DataTable table, int parentID)
        {
            return Own(c, table).Where(a => a["parentid"].ToInt32() == parentID);
        }

        private static IEnumerable<DataRow> Sorted(IEnumerable<DataRow> rows)
        {
            return rows.OrderBy(a => a["sortid"].ToInt32()).ThenBy(a => a["ID"].ToInt32());
        }

        /// <summary>
        /// 排在parentID下已有各行之后的sortid
        /// </summary>
        private static int NextSort(Call c, DataTable table, int parentID)
        {
            return Children(c, table, parentID).Select(a => a["sortid"].ToInt32()).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// 分类ID为0（根）或本公司的分类
        /// </summary>
        private void CheckCategory(Call c, int categoryID)
        {
            if (categoryID != 0)
                OwnRow(c, Store.PriceCategory, categoryID, NoCategory);
        }

        /// <summary>
        /// 分类及其全部下级分类的ID（先父后子）
        /// </summary>
        private List<int> Subtree(Call c, int categoryID)
        {
            List<int> ids = new List<int> { categoryID };
            for (int i = 0; i < ids.Count; i++)
                ids.AddRange(Sorted(Children(c, Store.PriceCategory, ids[i])).Select(a => a["ID"].ToInt32()));
            return ids;
        }

        /// <summary>
        /// 交换同级两行的次序：先把同级各行的sortid重排为1..n（sortid可能相同）
        /// </summary>
        private static void Swap(Call c, DataTable table, int id1, int id2, string missing)
        {
            DataRow row1 = OwnRow(c, table, id1, missing), row2 = OwnRow(c, table, id2, missing);
            int parentID = row1["parentid"].ToInt32();
            if (row2["parentid"].ToInt32() != parentID)
                throw new CloudException("只能在同一分类内移动。");
            int sort = 1;
            foreach (DataRow row in Sorted(Children(c, table, parentID)).ToList())
                row["sortid"] = sort++;
            object sortid = row1["sortid"];
            row1["sortid"] = row2["sortid"];
            row2["sortid"] = sortid;
        }

        /// <summary>
        /// 报价库（分类和施工项目）有变化：换新版本
        /// </summary>
        private void BumpPrices(Call c)
        {
            c.Master["prclibver"] = Store.NewVersion();
        }

        /// <summary>
        /// 工程库有变化：换新版本
        /// </summary>
        private void BumpProjects(Call c)
        {
            c.Master["prjlibver"] = Store.NewVersion();
        }

        /// <summary>
        /// 库的当前版本，从不为0
        /// </summary>
        private int Version(Call c, string column)
        {
            if (c.Master[column].ToInt32() <= 0)
                c.Master[column] = Store.NewVersion();
            return c.Master[column].ToInt32();
        }

        /// <summary>
        /// 新增一条施工项目：数据取自source中属于shape的列
        /// </summary>
        private DataRow AddPrice(Call c, DataRow source, DataTable shape, int parentID, int sortID)
        {
            DataRow row = Store.NewRow(Store.Price);
            if (source != null)
                Store.Assign(row, source, shape, "ID", "masteruserid", "parentid", "sortid", "deleted");
            row["ID"] = Store.NewID(Store.Price);
            row["masteruserid"] = c.MasterID;
            row["parentid"] = parentID;
            row["sortid"] = sortID;
            row["deleted"] = false;
            Store.Price.Rows.Add(row);
            return row;
        }

        private DataRow AddCategory(Call c, DataRow source, DataTable shape, int parentID, int sortID)
        {
            DataRow row = Store.NewRow(Store.PriceCategory);
            if (source != null)
                Store.Assign(row, source, shape, "ID", "masteruserid", "parentid", "sortid");
            row["ID"] = Store.NewID(Store.PriceCategory);
            row["masteruserid"] = c.MasterID;
            row["parentid"] = parentID;
            row["sortid"] = sortID;
            Store.PriceCategory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// 写报价库前：子帐号需有管理报价库权限；之后报价库换新版本
        /// </summary>
        private void PriceLibWrite(Call c)
        {
            RequirePermission(c, "allowmanageprice", NoPriceRight);
            BumpPrices(c);
        }
        #endregion

        #region G 工程库和报价库快照
        /// <summary>
        /// 客户端带来它缓存的版本，版本不同的库整体返回；五张表总是都在
        /// </summary>
        [Action(Access.User)]
        private void ProjectsAndPricesLibGet(Call c)
        {
            int projects = Version(c, "prjlibver"), prices = Version(c, "prclibver");
            int publics = (int)Store.Current("pubprclibver", 1);
            c.Set("CloudPrjectsLibVersion", projects);
            c.Set("CloudPriceLibVersion", prices);
            c.Set("CloudPubPriceLibVersion", publics);
            bool sendProjects = c.Int("PrjectsLibVersion") != projects, sendPrices = c.Int("PriceLibVersion") != prices, sendPublics = c.Int("PubPriceLibVersion") != publics;
            // Deleted rows go too: the recycle bins filter them on the client.
            c.Answer(Store.Answer(DAL._projects_ProjectsAndPricesLibGet.DataTable(), sendProjects ? Own(c, Store.Projects).OrderBy(a => a["ID"].ToInt32()) : Enumerable.Empty<DataRow>()));
            c.Answer(Store.Answer(DAL._pricecategory_ProjectsAndPricesLibGet.DataTable(), sendPrices ? Sorted(Own(c, Store.PriceCategory)) : Enumerable.Empty<DataRow>()));
            c.Answer(Store.Answer(DAL._price_ProjectsAndPricesLibGet.DataTable(), sendPrices ? Sorted(Own(c, Store.Price)) : Enumerable.Empty<DataRow>()));
            c.Answer(Store.Answer(DAL._pricecategory_ProjectsAndPricesLibGet.DataTable(), sendPublics ? Sorted(Store.PublicPriceCategory.AsEnumerable()) : Enumerable.Empty<DataRow>()), "publicpricecategory");
            c.Answer(Store.Answer(DAL._price_ProjectsAndPricesLibGet.DataTable(), sendPublics ? Sorted(Store.PublicPrice.AsEnumerable()) : Enumerable.Empty<DataRow>()), "publicprice");
        }
        #endregion

        #region H 施工项目
        [Action(Access.User)]
        private void PriceAddNewWithDefaultFormula(Call c)
        {
            PriceLibWrite(c);
            int parentID = c.Int("ParentID");
            CheckCategory(c, parentID);
            CheckCapacity(c, Store.Price, 1);
            // The 17 formulas come from the company's defaults.
            DataRow row = AddPrice(c, c.Master, DAL._masteruser_PriceAddNew.DataTable(), parentID, NextSort(c, Store.Price, parentID));
            row["pricename"] = "新建项目";
            c.Set("NewID", row["ID"].ToInt32());
        }

        [Action(Access.User)]
        private void PriceAddNew(Call c)
        {
            AddPrices(c, DAL._price_PriceAddNew.DataTable());
        }

        [Action(Access.User)]
        private void PriceEdit(Call c)
        {
            PriceLibWrite(c);
            Store.Assign(OwnRow(c, Store.Price, c.Int("ID"), NoPrice), c.FirstRow(0), DAL._price_PriceEdit.DataTable(), "ID");
        }

        /// <summary>
        /// 删除到回收站
        /// </summary>
        [Action(Access.User)]
        private void PriceRemoveByIDs(Call c)
        {
            PriceLibWrite(c);
            foreach (DataRow row in OwnRows(c, Store.Price, c.Ints("IDs")))
                row["deleted"] = true;
        }

        [Action(Access.User)]
        private void PriceLibImport(Call c)
        {
            AddPrices(c, DAL._price_PriceLibImport.DataTable());
        }

        /// <summary>
        /// 把请求的第一个表的各行按Schema的列加到ParentID分类的末尾，回复第一个新ID
        /// </summary>
        private void AddPrices(Call c, DataTable Schema)
        {
            PriceLibWrite(c);
            int parentID = c.Int("ParentID");
            CheckCategory(c, parentID);
            c.Set("NewID", AppendPrices(c, c.Table(0).AsEnumerable().ToList(), Schema, parentID));
        }

        /// <summary>
        /// 容量允许时把sources各行按shape的列依次加到parentID分类的末尾，返回第一个新ID（没有行时为0）
        /// </summary>
        private int AppendPrices(Call c, List<DataRow> sources, DataTable shape, int parentID)
        {
            CheckCapacity(c, Store.Price, sources.Count);
            int sort = NextSort(c, Store.Price, parentID), newID = 0;
            foreach (DataRow source in sources)
            {
                int id = AddPrice(c, source, shape, parentID, sort++)["ID"].ToInt32();
                if (newID == 0)
                    newID = id;
            }
            return newID;
        }

        [Action(Access.User)]
        private void PriceLibCopyPrice(Call c)
        {
            PriceLibWrite(c);
            int desID = c.Int("DesCategoryID");
            CheckCategory(c, desID);
            List<DataRow> sources = OwnRows(c, Store.Price, c.Ints("SrcPriceIDs"));
            if (sources.Count == 0)
                throw new CloudException(NoPrice);
            c.Set("NewPriceID", AppendPrices(c, sources, DAL._price_PriceLibCopyPriceCloudToCloud.DataTable(), desID));
        }

        [Action(Access.User)]
        private void PriceLibPriceCut(Call c)
        {
            PriceLibWrite(c);
            int desID = c.Int("DesCategoryID");
            CheckCategory(c, desID);
            int sort = NextSort(c, Store.Price, desID);
            foreach (DataRow row in OwnRows(c, Store.Price, c.Ints("SrcPriceIDs")))
            {
                row["parentid"] = desID;
                row["sortid"] = sort++;
            }
        }

        [Action(Access.User)]
        private void PriceLibPriceMove(Call c)
        {
            PriceLibWrite(c);
            Swap(c, Store.Price, c.Int("ID1"), c.Int("ID2"), NoPrice);
        }

        /// <summary>
        /// 报价库管理器一次保存：新增、修改、删除（到回收站）、排序
        /// </summary>
        [Action(Access.User)]
        private void PriceLibBatchUpdate(Call c)
        {
            PriceLibWrite(c);
            int parentID = c.Int("ParentID");
            CheckCategory(c, parentID);
            DataTable newRows = c.Table(0, "NewRows"), editedRows = c.Table(1, "EditedRows");
            CheckCapacity(c, Store.Price, newRows.Rows.Count);
            int newID = 0;
            foreach (DataRow price in newRows.Rows)
            {
                // sortid 0 (a new row of the price library manager) goes after the others, as in the local store
                int sort = price.Table.Columns.Contains("sortid") && price["sortid"] != DBNull.Value && price["sortid"].ToInt32() != 0 ? price["sortid"].ToInt32() : NextSort(c, Store.Price, parentID);
                int id = AddPrice(c, price, DAL._price_PriceAddNew.DataTable(), parentID, sort)["ID"].ToInt32();
                if (newID == 0)
                    newID = id;
            }
            foreach (DataRow price in editedRows.Rows)
                Store.Assign(OwnRow(c, Store.Price, price["ID"].ToInt32(), NoPrice), price, DAL._price_PriceEdit.DataTable(), "ID");
            foreach (DataRow row in OwnRows(c, Store.Price, c.Ints("DeletedIDs")))
                row["deleted"] = true;
            int[] order = c.Ints("IDsSort");
            for (int i = 0; i < order.Length; i++)
                foreach (DataRow row in OwnRows(c, Store.Price, new[] { order[i] }))
                    row["sortid"] = i + 1;
            c.Set("NewID", newID);
        }
        #endregion

        #region I 报价库分类
        [Action(Access.User)]
        private void PriceCategoryAddNew(Call c)
        {
            PriceLibWrite(c);
            int parentID = c.Int("ParentID");
            CheckCategory(c, parentID);
            string name = c.Str("Name").Trim();
            if (name == "")
                throw new CloudException("请输入分类名称。");
            DataRow row = AddCategory(c, null, null, parentID, NextSort(c, Store.PriceCategory, parentID));
            row["categoryname"] = name;
            row["categorycode"] = c.Str("Code");
            row["internalremark"] = c.Str("InternalRemark");
            c.Set("NewID", row["ID"].ToInt32());
        }

        [Action(Access.User)]
        private void PriceCategoryEdit(Call c)
        {
            PriceLibWrite(c);
            Store.Assign(OwnRow(c, Store.PriceCategory, c.Int("ID"), NoCategory), c.FirstRow(0), DAL._pricecategory_PriceCategoryEdit.DataTable(), "ID", "masteruserid");
        }

        /// <summary>
        /// 删除分类及其下级分类；其中的施工项目进回收站
        /// </summary>
        [Action(Access.User)]
        private void PriceCategoryRemove(Call c)
        {
            PriceLibWrite(c);
            OwnRow(c, Store.PriceCategory, c.Int("CategoryID"), NoCategory);
            List<int> ids = Subtree(c, c.Int("CategoryID"));
            foreach (DataRow row in Own(c, Store.Price).Where(a => ids.Contains(a["parentid"].ToInt32())))
                row["deleted"] = true;
            foreach (DataRow row in OwnRows(c, Store.PriceCategory, ids))
                row.Delete();
        }

        /// <summary>
        /// 复制分类及其下级分类和未删除的施工项目到DesID下
        /// </summary>
        [Action(Access.User)]
        private void PriceCategoryCopy(Call c)
        {
            PriceLibWrite(c);
            int srcID = c.Int("SrcID"), desID = c.Int("DesID");
            OwnRow(c, Store.PriceCategory, srcID, NoCategory);
            CheckCategory(c, desID);
            List<int> ids = Subtree(c, srcID);
            List<DataRow> prices = Own(c, Store.Price).Where(a => ids.Contains(a["parentid"].ToInt32()) && !a["deleted"].ToBool()).ToList();
            CheckCapacity(c, Store.Price, prices.Count);
            // The subtree is read before anything is added, so a copy into itself ends.
            Dictionary<int, int> map = new Dictionary<int, int>();
            foreach (int id in ids)
            {
                DataRow source = Store.PriceCategory.Rows.Find(id);
                int parentID = id == srcID ? desID : map[source["parentid"].ToInt32()];
                int sort = id == srcID ? NextSort(c, Store.PriceCategory, desID) : source["sortid"].ToInt32();
                map[id] = AddCategory(c, source, DAL._pricecategory_PriceLibCategoryCopy.DataTable(), parentID, sort)["ID"].ToInt32();
            }
            foreach (DataRow price in prices)
                AddPrice(c, price, DAL._price_PriceLibCategoryCopy.DataTable(), map[price["parentid"].ToInt32()], price["sortid"].ToInt32());
            c.Set("NewCategoryID", map[srcID]);
        }

        /// <summary>
        /// 本机报价库的分类（含下级和施工项目）复制到云端DesCategoryID下：本机ID一一换成新ID
        /// </summary>
        [Action(Access.User)]
        private void PriceCopyCategoryFromLocal(Call c)
        {
            PriceLibWrite(c);
            int srcID = c.Int("SrcCategoryID"), desID = c.Int("DesCategoryID");
            CheckCategory(c, desID);
            DataTable categories = c.Table(0, "pricecategory"), prices = c.Table(1, "price");
            if (!categories.AsEnumerable().Any(a => a["ID"].ToInt32() == srcID))
                throw new CloudException(NoCategory);
            CheckCapacity(c, Store.Price, prices.Rows.Count);
            // Parents before children; each row keeps its local sort number.
            Dictionary<int, int> map = new Dictionary<int, int>();
            List<DataRow> pending = categories.AsEnumerable().ToList();
            bool added = true;
            while (added)
            {
                added = false;
                foreach (DataRow category in pending.ToList())
                {
                    int localID = category["ID"].ToInt32(), localParent = category["parentid"].ToInt32();
                    int parentID;
                    if (localID == srcID)
                        parentID = desID;
                    else if (!map.TryGetValue(localParent, out parentID))
                        continue;
                    int sort = localID == srcID ? NextSort(c, Store.PriceCategory, desID) : category["sortid"].ToInt32();
                    map[localID] = AddCategory(c, category, DAL._pricecategory_PriceCopyCategoryFromLocal.DataTable(), parentID, sort)["ID"].ToInt32();
                    pending.Remove(category);
                    added = true;
                }
            }
            foreach (DataRow price in prices.Rows)
            {
                int parentID;
                if (map.TryGetValue(price["parentid"].ToInt32(), out parentID))
                    AddPrice(c, price, DAL._price_PriceCopyCategoryFromLocal.DataTable(), parentID, price["sortid"].ToInt32());
            }
            c.Set("NewCategoryID", map[srcID]);
        }

        [Action(Access.User)]
        private void PriceLibCategoryCut(Call c)
        {
            PriceLibWrite(c);
            int srcID = c.Int("SrcCategoryID"), desID = c.Int("DesCategoryID");
            DataRow row = OwnRow(c, Store.PriceCategory, srcID, NoCategory);
            CheckCategory(c, desID);
            if (Subtree(c, srcID).Contains(desID))
                throw new CloudException("不能把分类移动到它自身或它的下级分类中。");
            if (row["parentid"].ToInt32() == desID)
                return;
            row["sortid"] = NextSort(c, Store.PriceCategory, desID);
            row["parentid"] = desID;
        }

        [Action(Access.User)]
        private void PriceLibCategoryMove(Call c)
        {
            PriceLibWrite(c);
            Swap(c, Store.PriceCategory, c.Int("ID1"), c.Int("ID2"), NoCategory);
        }
        #endregion

        #region J 报价库回收站
        /// <summary>
        /// 彻底删除
        /// </summary>
        [Action(Access.Master)]
        private void PriceDeleteByIDs(Call c)
        {
            BumpPrices(c);
            foreach (DataRow row in OwnRows(c, Store.Price, c.Ints("IDs")))
                row.Delete();
        }

        [Action(Access.Master)]
        private void PriceLibRecycleRestore(Call c)
        {
            BumpPrices(c);
            int desID = c.Int("DesCategoryID");
            CheckCategory(c, desID);
            int sort = NextSort(c, Store.Price, desID);
            foreach (DataRow row in OwnRows(c, Store.Price, c.Ints("IDs")))
            {
                row["deleted"] = false;
                row["parentid"] = desID;
                row["sortid"] = sort++;
            }
        }

        /// <summary>
        /// 复制回收站中的施工项目到DesCategoryID，原项目仍在回收站
        /// </summary>
        [Action(Access.Master)]
        private void PriceLibRecycleCopy(Call c)
        {
            BumpPrices(c);
            int desID = c.Int("DesCategoryID");
            CheckCategory(c, desID);
            AppendPrices(c, OwnRows(c, Store.Price, c.Ints("IDs")), DAL._price_PriceLibRecycleCopy.DataTable(), desID);
        }
        #endregion
    }
}
