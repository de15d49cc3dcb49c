using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxmeTra.Properties;

namespace IxmeTra
{
    /// <summary>
    /// 本机数据库连接类：本机报价库、本机工程、默认设置及本机帐号权限。
    /// 数据保存在程序Data目录下的本机数据文件中，文件不存在时由资源中的空白模板建立。
    /// </summary>
    public partial class LocalConnection : IDisposable
    {
        #region 本机数据文件
        /// <summary>
        /// 本机数据文件的路径，与本地缓存localcache.adb同在程序的Data目录中
        /// </summary>
        public static string DataBasePath
        {
            get { return Application.StartupPath + @"\Data" + @"\localdb.adb"; }
        }

        private OleDbQuery DbQuery;
        #endregion

        #region 释放非托管资源
        private bool isDisposed;
        #endregion

        #region 本机帐号
        /// <summary>
        /// 本机管理员已登录为true；否则为本机子帐号，按localchild中的权限操作
        /// </summary>
        public bool IsAdmin;
        #endregion

        /// <summary>
        /// 打开本机数据文件。已有的文件不会被覆盖，只有文件不存在时才由空白模板建立。
        /// </summary>
        public LocalConnection()
        {
            string dbpath = Application.StartupPath + @"\Data";
            // The Data directory is created first, so that the template can be written into it on
            // first run.
            if (!Directory.Exists(dbpath)) Directory.CreateDirectory(dbpath);

            if (!File.Exists(DataBasePath))
            {
                Resources.localdb.ToFile(DataBasePath);
            }
            DbQuery = new OleDbQuery(DataBasePath, "LOCAL_DB_PASSWORD");
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer has nothing left to do once the connection has been closed here.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 关闭本机数据文件，之后Program.RestoreLocalDB才能用备份覆盖它。
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    // DbQuery is closed only on the explicit Dispose path. The finalizer path
                    // leaves managed objects alone.
                    this.DbQuery.Dispose();
                }
            }
            // This is set on both paths, so a second Dispose does nothing.
            this.isDisposed = true;
        }

        ~LocalConnection()
        {
            this.Dispose(false);
        }

        #region 本机报价库分类
        /// <summary>
        /// 取得全部本机分类及施工项目
        /// </summary>
        public void PriceCategorysAndItemsGet(out DataTable Categorys, out DataTable Items)
        {
            Categorys = DbQuery.Fetch(DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet.ViewDef);
            Items = DbQuery.Fetch(DALLocal.ITEMS_PRICE__PriceCategorysAndItemsGet.ViewDef);
        }

        /// <summary>
        /// 取得一个分类（含其本身）及其全部下级分类，以及这些分类中的施工项目
        /// </summary>
        public void PriceCategorysAndItemsGetByID(int CategoryID, out DataTable Categorys, out DataTable Items)
        {
            int[] IDs = SubCategoryIDsGet(CategoryID);
            // Categories are matched by ID and items by PARENTID, against the same subtree list.
            Categorys = DbQuery.FetchByFieldWhereIn(DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet.ViewDef, "ID", IDs);
            Items = DbQuery.FetchByFieldWhereIn(DALLocal.ITEMS_PRICE__PriceCategorysAndItemsGet.ViewDef, "PARENTID", IDs);
        }

        /// <summary>
        /// 新建分类，排在同级分类的最后
        /// </summary>
        public void PriceCategoryAddNew(int ParentID, string categoryname, string categorycode, string internalremark, out int NewID)
        {
            DALLocal.ITEMS_CAT__PriceCategoryAddNew Category = DALLocal.ITEMS_CAT__PriceCategoryAddNew.Default();
            Category.PARENTID = ParentID;
            // The new category goes after its current last sibling.
            Category.SORTID = SortIDNext("ITEMS_CAT", ParentID);
            Category.categoryname = categoryname;
            Category.categorycode = categorycode;
            Category.internalremark = internalremark;
            using (DataTable dt = Category.ToDataTable())
            {
                NewID = Convert.ToInt32(DbQuery.Insert(DALLocal.ITEMS_CAT__PriceCategoryAddNew.ViewDef, dt));
            }
        }

        /// <summary>
        /// 修改分类的名称、编码和备注
        /// </summary>
        public void PriceCategoryEdit(int ID, DataTable Category)
        {
            DbQuery.Update(DALLocal.ITEMS_CAT__PriceCategoryEdit.ViewDef, ID, Category.Rows[0]);
        }

        /// <summary>
        /// 删除分类及其全部下级分类，连同这些分类中的施工项目
        /// </summary>
        public void PriceCategoryRemove(int CategoryID)
        {
            foreach (int ID in SubCategoryIDsGet(CategoryID))
            {
                // Items are removed before their category. The ID list includes CategoryID itself,
                // so the whole subtree goes.
                DbQuery.DeleteByField("ITEMS_PRICE", "PARENTID", ID);
                DbQuery.Delete("ITEMS_CAT", ID);
            }
        }

        /// <summary>
        /// 复制分类（含下级分类及施工项目）到目标分类中，NewCategoryID为复制出的顶层分类
        /// </summary>
        public void PriceCopyCategory(int SrcCategoryID, int DesCategoryID, out int NewCategoryID)
        {
            // 先取出全部分类，递归只按这份记录进行，复制到自身的下级分类中时也不会重复复制新分类
            using (DataTable Categorys = DbQuery.Fetch(DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID.ViewDef))
            {
                // Only the source is checked. Unlike PriceCutCategory, the destination may lie
                // inside the source's own subtree.
                if (!Categorys.AsEnumerable().Any(a => a["ID"].ToInt32() == SrcCategoryID))
                {
                    UserException.Throw("要复制的分类不存在。", UserException.ExceptionIcon.Error);
                }
                NewCategoryID = CopyCategory(SrcCategoryID, DesCategoryID, Categorys);
            }
        }

        private int CopyCategory(int SrcID, int DesID, DataTable Categorys)
        {
            int NewID;
            using (DataTable Src = DbQuery.Fetch(DALLocal.ITEMS_CAT__PriceLibCategoryGetByID.ViewDef, SrcID))
            {
                var Category = DALLocal.ITEMS_CAT__PriceLibCategoryGetByID.FromDataRow(Src.Rows[0]);
                // The new category has to exist before its items and subcategories, which use
                // NewID as their parent.
                PriceCategoryAddNew(DesID, Category.categoryname, Category.categorycode, Category.internalremark, out NewID);
            }
            using (DataTable Items = PriceLibPriceGetByCategoryID(SrcID))
            {
                // Source items are ordered by SORTID, then ID, so the copies keep the order seen
                // in the source category.
                int[] PriceIDs = Items.AsEnumerable().OrderBy(a => a["SORTID"].ToInt32()).ThenBy(a => a["ID"].ToInt32()).Select(a => a["ID"].ToInt32()).ToArray();
                int NewPriceID;
                PriceCopyPrice(PriceIDs, NewID, out NewPriceID);
            }
            foreach (DataRow Child in Categorys.AsEnumerable().Where(a => a["PARENTID"].ToInt32() == SrcID).ToArray())
            {
                CopyCategory(Child["ID"].ToInt32(), NewID, Categorys);
            }
            return NewID;
        }

        /// <summary>
        /// 把分类移到目标分类中，排在最后；不能移到它自身或它的下级分类中
        /// </summary>
        public void PriceCutCategory(int SrcCategoryID, int DesCategoryID)
        {
            // The list from SubCategoryIDsGet starts with SrcCategoryID itself, so moving a
            // category into itself is refused as well.
            if (SubCategoryIDsGet(SrcCategoryID).Contains(DesCategoryID))
            {
                UserException.Throw("不能将分类移动到它自身或它的下级分类中。", UserException.ExceptionIcon.Error);
            }
            // SortIDNext is read before the move. A move within the same parent counts the
            // category's own SORTID and still puts it last.
            DbQuery.UpdateTwoField("ITEMS_CAT", SrcCategoryID, "PARENTID", DesCategoryID, "SORTID", SortIDNext("ITEMS_CAT", DesCategoryID));
        }

        /// <summary>
        /// 调整分类顺序：ID1移到同级分类ID2所在的位置
        /// </summary>
        public void PriceLibCategoryMove(int ID1, int ID2)
        {
            SortMove("ITEMS_CAT", ID1, ID2);
        }
        #endregion

        #region 本机报价库施工项目
        /// <summary>
        /// 新增施工项目到分类CategoryID中（各行的PARENTID改为该分类）。SORTID为0的行依次排在分类的最后。
        /// NewID为最后一行的ID，Items无行时为0。
        /// </summary>
        public void PriceAddNew(int CategoryID, DataTable Items, out int NewID)
        {
            int SortID = SortIDNext("ITEMS_PRICE", CategoryID);
            foreach (DataRow Row in Items.Rows)
            {
                // Every row is placed in CategoryID, whatever PARENTID it came with.
                Row["PARENTID"] = CategoryID;
                if (Row["SORTID"].ToInt32() == 0)
                {
                    // Rows that arrive with a nonzero SORTID keep it. Zero rows are numbered on
                    // from the category's end. Example: with a largest existing SORTID of 4, three
                    // zero rows get 5, 6 and 7.
                    Row["SORTID"] = SortID++;
                }
            }
            NewID = Convert.ToInt32(DbQuery.Insert(DALLocal.ITEMS_PRICE__PriceAddNew.ViewDef, Items));
        }

        /// <summary>
        /// 在分类ParentID的最后新建一个施工项目，各项费用公式取默认设置中的公式
        /// </summary>
        public void PriceAddNewWithDefaultFormula(int ParentID, out int NewPriceID)
        {
            using (DataTable FeeFormula = DefaultFeeFormulaGet())
            {
                // The formulas come from row 0 of the single default setting record.
                var Formula = DALLocal.defaultsetting__DefaultFeeFormulaGet.FromDataRow(FeeFormula.Rows[0]);
                var Price = DALLocal.ITEMS_PRICE__PriceAddNewWithDefaultFormula.Default();
                Price.PARENTID = ParentID;
                Price.SORTID = SortIDNext("ITEMS_PRICE", ParentID);
                Price.pricename = "新建施工项目";
                Price.pricefml = Formula.pricefml;
                Price.difficultyfml = Formula.difficultyfml;
                Price.zhucaifml = Formula.zhucaifml;
                Price.zhucaichengbenfml = Formula.zhucaichengbenfml;
                Price.fucaifml = Formula.fucaifml;
                Price.fucaichengbenfml = Formula.fucaichengbenfml;
                Price.rengongfml = Formula.rengongfml;
                Price.rengongchengbenfml = Formula.rengongchengbenfml;
                Price.jixiefml = Formula.jixiefml;
                Price.jixiechengbenfml = Formula.jixiechengbenfml;
                Price.yunshufml = Formula.yunshufml;
                Price.yunshuchengbenfml = Formula.yunshuchengbenfml;
                Price.guanlifml = Formula.guanlifml;
                Price.guanlichengbenfml = Formula.guanlichengbenfml;
                Price.sunhaofml = Formula.sunhaofml;
                Price.lirunfml = Formula.lirunfml;
                Price.chengbenfml = Formula.chengbenfml;
                Price.USERADD = 1;
                using (DataTable dt = Price.ToDataTable())
                {
                    NewPriceID = Convert.ToInt32(DbQuery.Insert(DALLocal.ITEMS_PRICE__PriceAddNewWithDefaultFormula.ViewDef, dt));
                }
            }
        }

        public DataTable PriceGetItemByIDs(int[] IDs)
        {
            return DbQuery.FetchByFieldWhereIn(DALLocal.ITEMS_PRICE__PriceGetItemByIDs.ViewDef, "ID", IDs);
        }

        /// <summary>
        /// 复制施工项目到目标分类的最后，NewPriceID为最后复制出的施工项目
        /// </summary>
        public void PriceCopyPrice(int[] PriceIDs, int DesCategoryID, out int NewPriceID)
        {
            using (DataTable Src = PriceGetItemByIDs(PriceIDs))
            using (DataTable Items = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable())
            {
                // A duplicated ID is copied once. The check runs before any row is inserted.
                if (Src.Rows.Count != PriceIDs.Distinct().Count())
                {
                    UserException.Throw("要复制的施工项目不存在。", UserException.ExceptionIcon.Error);
                }
                // 按PriceIDs的顺序复制
                foreach (int ID in PriceIDs.Distinct())
                {
                    DataRow SrcRow = Src.AsEnumerable().First(a => a["ID"].ToInt32() == ID);
                    DataRow Row = Items.Rows.Add();
                    foreach (DataColumn Column in Items.Columns)
                    {
                        // Only the columns of the insert table are taken from the source row.
                        Row[Column.ColumnName] = SrcRow[Column.ColumnName];
                    }
                    // Zeroing SORTID makes PriceAddNew append the copies in PriceIDs order,
                    // instead of keeping source values that may clash in the destination.
                    Row["SORTID"] = 0;
                }
                PriceAddNew(DesCategoryID, Items, out NewPriceID);
            }
        }

        public void PriceEdit(int ID, DataTable Price)
        {
            DbQuery.Update(DALLocal.ITEMS_PRICE__PriceEdit.ViewDef, ID, Price.Rows[0]);
        }

        public void PriceItemRemoveByIDs(int[] IDs)
        {
            foreach (int ID in IDs)
            {
                DbQuery.Delete("ITEMS_PRICE", ID);
            }
        }

        /// <summary>
        /// 把施工项目按PriceIDs的顺序移到目标分类的最后
        /// </summary>
        public void PriceLibPriceCut(int[] PriceIDs, int DesCategoryID)
        {
            // This is read once before the loop, so the moved items take consecutive numbers in
            // PriceIDs order.
            int SortID = SortIDNext("ITEMS_PRICE", DesCategoryID);
            foreach (int ID in PriceIDs)
            {
                DbQuery.UpdateTwoField("ITEMS_PRICE", ID, "PARENTID", DesCategoryID, "SORTID", SortID++);
            }
        }

        /// <summary>
        /// 调整施工项目顺序：ID1移到同一分类中ID2所在的位置
        /// </summary>
        public void PriceLibPriceMove(int ID1, int ID2)
        {
            SortMove("ITEMS_PRICE", ID1, ID2);
        }

        /// <summary>
        /// 按IDsSort的顺序重排施工项目
        /// </summary>
        public void PriceLibPriceSort(int[] IDsSort)
        {
            for (int i = 0; i < IDsSort.Length; i++)
            {
                // Numbering starts at 1. Items not listed keep their old SORTID.
                DbQuery.UpdateSingleField("ITEMS_PRICE", IDsSort[i], "SORTID", i + 1);
            }
        }

        public DataTable PriceLibPriceGetByCategoryID(int CategoryID)
        {
            return DbQuery.FetchByFieldWhereIn(DALLocal.ITEMS_PRICE__PriceLibPriceGetByCategoryID.ViewDef, "PARENTID", new int[] { CategoryID });
        }

        /// <summary>
        /// 按编号、名称、品牌、规格查询施工项目（与云端查询相同）
        /// </summary>
        public void PriceLibSearch(string Key, out DataTable Result)
        {
            using (DataTable Price = DbQuery.Fetch(DALLocal.ITEMS_PRICE__PriceLibSearch.ViewDef))
            {
                // Clone copies the schema only, giving ImportRow matching columns.
                Result = Price.Clone();
                // string.Contains is case-sensitive, and an empty Key matches every row. Null
                // fields read as empty strings.
                foreach (DataRow Row in Price.AsEnumerable().Where(a =>
                    a["pricecode"].ToString().Contains(Key) || a["pricename"].ToString().Contains(Key) ||
                    a["brand"].ToString().Contains(Key) || a["guige"].ToString().Contains(Key)))
                {
                    Result.ImportRow(Row);
                }
            }
        }
        #endregion

        #region 本机工程
        /// <summary>
        /// 新增本机工程：四张表打包进工程记录（与工程文件相同），返回新工程的ID
        /// </summary>
        public int ProjectAddNew(DataTable Project, DataTable Detail, DataTable Formula, DataTable MoneyInOut, DataTable PaymentTerm)
        {
            DataRow Row = Project.Rows[0];
            // Each table is serialized into a byte column of the project row, so a project stays
            // one record. ProjectGetByID turns them back with ToDataTable.
            Row["detail"] = ExDataTable.AsBytes(Detail);
            Row["formulatable"] = ExDataTable.AsBytes(Formula);
            Row["moneyinout"] = ExDataTable.AsBytes(MoneyInOut);
            Row["paymentterm"] = ExDataTable.AsBytes(PaymentTerm);
            // 未填的日期取记录的默认值（DateTime.MinValue，即未设定），读回时才能转换
            using (DataTable Default = DALLocal.PROJECTS__ProjectAddNew.Default().ToDataTable())
            {
                foreach (DataColumn Column in Project.Columns)
                {
                    // Only DateTime columns that are null and also exist in the default record are
                    // filled. Other null columns are inserted as they are.
                    if (Column.DataType == typeof(DateTime) && Row[Column] == DBNull.Value && Default.Columns.Contains(Column.ColumnName))
                    {
                        Row[Column] = Default.Rows[0][Column.ColumnName];
                    }
                }
            }
            return Convert.ToInt32(DbQuery.Insert(DALLocal.PROJECTS__ProjectAddNew.ViewDef, Row));
        }

        /// <summary>
        /// 取得本机工程及解包后的四张表（与云端ProjectGetByID的顺序相同）
        /// </summary>
        public void ProjectGetByID(int ID, out DataTable Project, out DataTable Detail, out DataTable Formula, out DataTable PaymentTerm, out DataTable MoneyInOut)
        {
            Project = DbQuery.Fetch(DALLocal.PROJECTS__ProjectGetByID.ViewDef, ID);
            if (Project.Rows.Count == 0)
            {
                UserException.Throw("该工程不存在，可能已被删除。", UserException.ExceptionIcon.Error);
            }
            Detail = ((byte[])Project.Rows[0]["detail"]).ToDataTable();
            Formula = ((byte[])Project.Rows[0]["formulatable"]).ToDataTable();
            // The out parameters put PaymentTerm before MoneyInOut, while ProjectAddNew and
            // ProjectSave take MoneyInOut first. Callers must match them by position with care.
            PaymentTerm = ((byte[])Project.Rows[0]["paymentterm"]).ToDataTable();
            MoneyInOut = ((byte[])Project.Rows[0]["moneyinout"]).ToDataTable();
        }

        /// <summary>
        /// 本机工程库：全部本机工程（不含四张表）
        /// </summary>
        public DataTable ProjectLibGet()
        {
            return DbQuery.Fetch(DALLocal.PROJECTS__ProjectLibGet.ViewDef);
        }

        /// <summary>
        /// 本机工程中用过的设计师、工长、监理、户型、风格（与云端ProjectLibOptionsGet相同）
        /// </summary>
        public void ProjectLibOptionsGet(out string[] Designers, out string[] GongZhang, out string[] JianLi, out string[] HuXing, out string[] FengGe)
        {
            using (DataTable projectlib = DbQuery.Fetch(DALLocal.PROJECTS__ProjectLibOptionsGet.ViewDef))
            {
                // DBNull reads as an empty string, so a blank entry can appear in each list.
                // Duplicates are dropped and the rest sorted.
                Func<string, string[]> Options = Field => (from a in projectlib.AsEnumerable()
                                                           select a[Field].ToString()).Distinct().OrderBy(a => a).ToArray();
                Designers = Options("shejishi");
                GongZhang = Options("fuzegongchang");
                JianLi = Options("fuzejianli");
                HuXing = Options("huxing");
                FengGe = Options("zhuangxiufengge");
            }
        }

        /// <summary>
        /// 保存本机工程：四张表打包进工程记录，修改时间取当前时间
        /// </summary>
        public void ProjectSave(int ID, DataTable Project, DataTable Detail, DataTable Formula, DataTable MoneyInOut, DataTable PaymentTerm)
        {
            DataRow Row = Project.Rows[0];
            Row["detail"] = ExDataTable.AsBytes(Detail);
            Row["formulatable"] = ExDataTable.AsBytes(Formula);
            Row["moneyinout"] = ExDataTable.AsBytes(MoneyInOut);
            Row["paymentterm"] = ExDataTable.AsBytes(PaymentTerm);
            // modifytime is overwritten on every save, whatever the caller set.
            Row["modifytime"] = DateTime.Now;
            // Zero affected rows means no project with this ID exists.
            if (DbQuery.Update(DALLocal.PROJECTS__ProjectSave.ViewDef, ID, Row) == 0)
            {
                UserException.Throw("该工程不存在，可能已被删除。", UserException.ExceptionIcon.Error);
            }
        }

        /// <summary>
        /// 复制本机工程，返回最后一个新工程的ID
        /// </summary>
        public int ProjectCopy(int[] IDs)
        {
            // Stays 0 when IDs is empty.
            int NewID = 0;
            foreach (int ID in IDs)
            {
                using (DataTable Project = DbQuery.Fetch(DALLocal.PROJECTS__ProjectCopy.ViewDef, ID))
                {
                    // Projects already copied for earlier IDs stay in the file when a later ID is
                    // missing.
                    if (Project.Rows.Count == 0)
                    {
                        UserException.Throw("该工程不存在，可能已被删除。", UserException.ExceptionIcon.Error);
                    }
                    NewID = Convert.ToInt32(DbQuery.Insert(DALLocal.PROJECTS__ProjectCopy.ViewDef, Project.Rows[0]));
                    // The copy keeps every other field of the source row; only its two timestamps
                    // are reset to now.
                    DbQuery.UpdateTwoField("PROJECTS", NewID, "createtime", DateTime.Now, "modifytime", DateTime.Now);
                }
            }
            return NewID;
        }
        #endregion

        #region 默认设置
        public DataTable DefaultFeeFormulaGet()
        {
            return DbQuery.Fetch(DALLocal.defaultsetting__DefaultFeeFormulaGet.ViewDef);
        }

        /// <summary>
        /// 用FeeFormula的第一行（如云端的默认公式）更新本机唯一的默认设置记录
        /// </summary>
        public void DefaultFeeFormulaEdit(DataTable FeeFormula)
        {
            // Any ID in the incoming row is ignored; the update targets the first record of
            // defaultsetting.
            DbQuery.Update(DALLocal.defaultsetting__DefaultFeeFormulaEdit.ViewDef, SingleRowIDGet("defaultsetting"), FeeFormula.Rows[0]);
        }

        public DataTable DefaultSettingGet()
        {
            return DbQuery.Fetch(DALLocal.defaultsetting__DefaultSettingGet.ViewDef);
        }

        /// <summary>
        /// 用DefaultValueAndFormula的第一行（如云端的默认设置）更新本机唯一的默认设置记录
        /// </summary>
        public void DefaultSettingEdit(DataTable DefaultValueAndFormula)
        {
            DbQuery.Update(DALLocal.defaultsetting__DefaultSettingEdit.ViewDef, SingleRowIDGet("defaultsetting"), DefaultValueAndFormula.Rows[0]);
        }
        #endregion

        #region 本机帐号权限
        public DataTable AdminPermissionGet()
        {
            return DbQuery.Fetch(DALLocal.localadmin__AdminPermissionGet.ViewDef);
        }

        /// <summary>
        /// Permission的ID为空，更新的是本机唯一的管理员权限记录
        /// </summary>
        public void AdminPermissionEdit(DataTable Permission)
        {
            // As with the default setting, the target is whichever record SingleRowIDGet finds
            // first.
            DbQuery.Update(DALLocal.localadmin__AdminPermissionEdit.ViewDef, SingleRowIDGet("localadmin"), Permission.Rows[0]);
        }

        /// <summary>
        /// 全部本机子帐号共用一条权限记录
        /// </summary>
        public DataTable ChildUserPermissionGet()
        {
            return DbQuery.Fetch(DALLocal.localchild__ChildUserPermissionGet.ViewDef);
        }

        public void ChildUserPermissionEdit(DataTable Permission)
        {
            DbQuery.Update(DALLocal.localchild__ChildUserPermissionEdit.ViewDef, SingleRowIDGet("localchild"), Permission.Rows[0]);
        }

        /// <summary>
        /// 本机子帐号是否有该权限（Permission为localchild的列名）
        /// </summary>
        public bool ChildUserPermissionCheck(string Permission)
        {
            using (DataTable Permissions = ChildUserPermissionGet())
            {
                // Permission must name a column of localchild. The shared record is read from row
                // 0.
                return Permissions.Rows[0][Permission].ToBool();
            }
        }
        #endregion

        #region 内部方法
        /// <summary>
        /// 分类本身及其全部下级分类的ID
        /// </summary>
        private int[] SubCategoryIDsGet(int CategoryID)
        {
            List<int> IDs = new List<int> { CategoryID };
            using (DataTable Categorys = DbQuery.Fetch(DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID.ViewDef))
            {
                for (int i = 0; i < IDs.Count; i++)
                {
                    // AddRange runs the query at once, so the lambda reads IDs[i] for the current
                    // i. The IDs it appends are visited by later passes of the loop, giving a
                    // breadth-first walk. Example: 5 with children 7 and 8, and 9 under 7, yields
                    // [5, 7, 8, 9].
                    IDs.AddRange(Categorys.AsEnumerable().Where(a => a["PARENTID"].ToInt32() == IDs[i]).Select(a => a["ID"].ToInt32()));
                }
            }
            return IDs.ToArray();
        }

        /// <summary>
        /// 排在分类ParentID最后的SORTID
        /// </summary>
        private int SortIDNext(string TableName, int ParentID)
        {
            // This is one past the largest SORTID among records whose PARENTID equals ParentID.
            return DbQuery.MaxSortIDGet(TableName, "PARENTID", ParentID, "PARENTID") + 1;
        }

        /// <summary>
        /// 把ID1移到同级记录ID2的位置，同级记录按新顺序重编SORTID
        /// </summary>
        private void SortMove(string TableName, int ID1, int ID2)
        {
            object ParentID;
            if (!DbQuery.FetchSingleFieldTop1(TableName, "ID", ID1, "PARENTID", out ParentID)) return;
            using (DataTable Siblings = DbQuery.FetchBySQL(new DALLocal.ViewDef { From = TableName, Field = "ID,SORTID" }, "PARENTID=@PARENTID", new Dictionary<string, int> { { "PARENTID", ParentID.ToInt32() } }))
            {
                // Ties on SORTID are broken by ID, so equal values still give a fixed order.
                List<int> IDs = Siblings.AsEnumerable().OrderBy(a => a["SORTID"].ToInt32()).ThenBy(a => a["ID"].ToInt32()).Select(a => a["ID"].ToInt32()).ToList();
                int Index = IDs.IndexOf(ID2);
                // If ID2 is missing or has a different parent, the order is left untouched. A
                // missing ID1 has already returned above.
                if (Index < 0) return;
                // Index was taken before the removal. Moving down therefore lands ID1 just after
                // ID2, and moving up lands it just before. Example: with [A, B, C, D], moving A to
                // C gives [B, C, A, D], and moving D to B gives [A, D, B, C].
                IDs.Remove(ID1);
                IDs.Insert(Index, ID1);
                for (int i = 0; i < IDs.Count; i++)
                {
                    // Every sibling is renumbered 1..n, so gaps or duplicate SORTIDs left by other
                    // operations are closed here.
                    DbQuery.UpdateSingleField(TableName, IDs[i], "SORTID", i + 1);
                }
            }
        }

        /// <summary>
        /// 只有一条记录的表（默认设置、权限）中该记录的ID
        /// </summary>
        private long SingleRowIDGet(string TableName)
        {
            object ID;
            // Takes the ID of the first row returned.
            DbQuery.FetchSingleFieldTop1(TableName, "ID", out ID);
            return Convert.ToInt64(ID);
        }
        #endregion
    }
}
