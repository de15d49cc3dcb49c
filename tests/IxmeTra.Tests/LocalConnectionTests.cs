using System;
using System.Data;
using System.IO;
using System.Linq;
using IxmeTra;
using Xunit;

namespace IxmeTra.Tests
{
    /// <summary>The local store (Program.Local) as the program creates it, on a fresh file per test.</summary>
    public class LocalConnectionTests
    {
        /// <summary>
        /// The store file is deleted so each test gets the freshly created store. The using blocks
        /// dispose the store before the next test deletes the file.
        /// </summary>
        private static LocalConnection FreshStore()
        {
            if (File.Exists(LocalConnection.DataBasePath)) File.Delete(LocalConnection.DataBasePath);
            return new LocalConnection();
        }

        /// <summary>
        /// The code is the name plus "-code", which the search test relies on to find an item by
        /// code.
        /// </summary>
        private static int Category(LocalConnection local, int parentID, string name)
        {
            int id;
            local.PriceCategoryAddNew(parentID, name, name + "-code", "", out id);
            return id;
        }

        /// <summary>Items as the callers pass them: ITEMS_PRICE__PriceAddNew rows, PARENTID the cloud's or 0.</summary>
        private static DataTable ItemRows(params string[] names)
        {
            DataTable dt = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable();
            foreach (string name in names)
            {
                var p = DALLocal.ITEMS_PRICE__PriceAddNew.Default();
                // PARENTID 999 is deliberately not the target. The tests expect PriceAddNew to
                // place rows under the category it is given.
                p.PARENTID = 999;
                p.pricename = name;
                p.pricecode = name + "-code";
                p.price = 12.5;
                p.pricefml = "[主材]+[人工]";
                p.ToDataRow(dt.Rows.Add());
            }
            return dt;
        }

        private static int Item(LocalConnection local, int categoryID, string name)
        {
            int id;
            local.PriceAddNew(categoryID, ItemRows(name), out id);
            return id;
        }

        private static string[] ItemNames(LocalConnection local, int categoryID)
        {
            // SORTID gives the order within a category, so sorting by it shows where items were
            // placed.
            return local.PriceLibPriceGetByCategoryID(categoryID).AsEnumerable()
                .OrderBy(a => a["SORTID"].ToInt32()).Select(a => a["pricename"].ToString()).ToArray();
        }

        private static string[] CategoryNames(LocalConnection local, int parentID)
        {
            DataTable cats, items;
            // This reads the whole tree, and the result is filtered to one parent's children.
            local.PriceCategorysAndItemsGet(out cats, out items);
            return cats.AsEnumerable().Where(a => a["PARENTID"].ToInt32() == parentID)
                .OrderBy(a => a["SORTID"].ToInt32()).Select(a => a["categoryname"].ToString()).ToArray();
        }

        [Fact]
        public void CategoriesAddedReadBackAsTreeWithTheirItems()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, a, "B");
                int c = Category(local, 0, "C");
                Item(local, b, "b1");
                int itemID;
                local.PriceAddNewWithDefaultFormula(c, out itemID);

                DataTable cats, items;
                local.PriceCategorysAndItemsGet(out cats, out items);
                // Only top-level categories are listed, in the order they were added.
                Assert.Equal(new[] { "A", "C" }, CategoryNames(local, 0));
                Assert.Equal(b, cats.AsEnumerable().Single(r => r["PARENTID"].ToInt32() == a)["ID"].ToInt32());
                // Read as the price tree reads them (PriceTreeList.LoadLocal): no NULL in a number.
                items.AddColumnsAndFillValue("deleted", false);
                // The item added with the default formula gets the name 新建施工项目.
                Assert.Equal(new[] { "b1", "新建施工项目" }, items.AsEnumerable()
                    .Select(r => DAL._price_ProjectsAndPricesLibGet.FromDataRow(r)).OrderBy(v => v.ID).Select(v => v.pricename));
                Assert.Equal("A", DAL._pricecategory_ProjectsAndPricesLibGet.FromDataRow(cats.Rows[0]).categoryname);

                // Reading by ID returns the category, its whole subtree and the items under them,
                // but not sibling C.
                local.PriceCategorysAndItemsGetByID(a, out cats, out items);
                Assert.Equal(new[] { a, b }, cats.AsEnumerable().Select(r => DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet.FromDataRow(r).ID).OrderBy(i => i));
                Assert.Equal("b1", items.Rows.Cast<DataRow>().Single()["pricename"]);
            }
        }

        [Fact]
        public void CategoryCopyTakesSubcategoriesAndItems()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, a, "B");
                int c = Category(local, 0, "C");
                Item(local, a, "a1");
                Item(local, b, "b1");

                int copy;
                // The copy goes under C with a new ID, and the original A stays where it was.
                local.PriceCopyCategory(a, c, out copy);
                Assert.Equal(new[] { "A" }, CategoryNames(local, c));
                Assert.Equal(new[] { "a1" }, ItemNames(local, copy));
                DataTable cats, items;
                local.PriceCategorysAndItemsGetByID(copy, out cats, out items);
                // The copy carries the subcategory B and both items.
                Assert.Equal(2, cats.Rows.Count);
                Assert.Equal(new[] { "a1", "b1" }, items.AsEnumerable().Select(r => r["pricename"].ToString()).OrderBy(s => s));
                Assert.Equal(new[] { "a1" }, ItemNames(local, a));

                // Into its own subcategory: copied once, the copy is not copied again.
                local.PriceCopyCategory(a, b, out copy);
                local.PriceCategorysAndItemsGetByID(copy, out cats, out items);
                // Only A and B are in the copy, so copying A into B does not repeat the new copy.
                Assert.Equal(new[] { "A", "B" }, cats.AsEnumerable().Select(r => r["categoryname"].ToString()).OrderBy(s => s));

                // An unknown category ID throws with this message.
                Exception ex = Assert.ThrowsAny<Exception>(() => local.PriceCopyCategory(12345, c, out copy));
                Assert.Equal("要复制的分类不存在。", ex.Message);
            }
        }

        [Fact]
        public void CategoryCutGoesLastUnderTargetButNotIntoItself()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, a, "B");
                int c = Category(local, 0, "C");
                Category(local, c, "D");

                // Cutting A moves it with its subtree under C, after C's existing child D.
                local.PriceCutCategory(a, c);
                Assert.Equal(new[] { "C" }, CategoryNames(local, 0));
                Assert.Equal(new[] { "D", "A" }, CategoryNames(local, c));

                // B lies under A, which is now under C, so moving C into B is refused. The tree is
                // left unchanged.
                Exception ex = Assert.ThrowsAny<Exception>(() => local.PriceCutCategory(c, b));
                Assert.Equal("不能将分类移动到它自身或它的下级分类中。", ex.Message);
                Assert.Equal(new[] { "C" }, CategoryNames(local, 0));
            }
        }

        [Fact]
        public void CategoryMoveTakesTheNeighboursPlace()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, 0, "B");
                int c = Category(local, 0, "C");

                // The moved category takes the neighbour's place. C moves before B, and A then
                // moves before C.
                local.PriceLibCategoryMove(c, b);
                Assert.Equal(new[] { "A", "C", "B" }, CategoryNames(local, 0));
                local.PriceLibCategoryMove(a, c);
                Assert.Equal(new[] { "C", "A", "B" }, CategoryNames(local, 0));
            }
        }

        [Fact]
        public void CategoryRemoveTakesItsSubtreeAndItems()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, a, "B");
                int c = Category(local, 0, "C");
                Item(local, a, "a1");
                int b1 = Item(local, b, "b1");
                Item(local, c, "c1");

                // Removing A also removes its subcategory B and the items of both, leaving only C
                // and c1.
                local.PriceCategoryRemove(a);
                DataTable cats, items;
                local.PriceCategorysAndItemsGet(out cats, out items);
                Assert.Equal(new[] { c }, cats.AsEnumerable().Select(r => r["ID"].ToInt32()));
                Assert.Equal(new[] { "c1" }, items.AsEnumerable().Select(r => r["pricename"].ToString()));
                Assert.Empty(local.PriceGetItemByIDs(new[] { b1 }).Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void ItemsAddedGoUnderTheCategoryAndLast()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                Item(local, a, "x");
                DataTable rows = ItemRows("y", "z");
                int last;
                // last receives the ID of the final row added. An empty table gives 0.
                local.PriceAddNew(a, rows, out last);

                DataTable got = local.PriceLibPriceGetByCategoryID(a);
                Assert.Equal(new[] { "x", "y", "z" }, ItemNames(local, a));
                Assert.True(got.AsEnumerable().All(r => r["PARENTID"].ToInt32() == a));
                Assert.Equal("z", got.AsEnumerable().Single(r => r["ID"].ToInt32() == last)["pricename"]);

                int none;
                local.PriceAddNew(a, DALLocal.ITEMS_PRICE__PriceAddNew.DataTable(), out none);
                Assert.Equal(0, none);
            }
        }

        [Fact]
        public void ItemWithDefaultFormulaTakesTheStoredFormulas()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                DataTable cloud = DAL._masteruser_DefaultFeeFormulaEdit.DataTable();
                DataRow row = cloud.Rows.Add();
                // Each column holds its own bracketed name, so the test can see which column ends
                // up in which field of the new item.
                foreach (DataColumn col in cloud.Columns) row[col] = col.ColumnName == "ID" ? (object)57 : "[" + col.ColumnName + "]";
                local.DefaultFeeFormulaEdit(cloud);

                int id;
                local.PriceAddNewWithDefaultFormula(a, out id);
                var item = DALLocal.ITEMS_PRICE__PriceGetItemByIDs.FromDataRow(local.PriceGetItemByIDs(new[] { id }).Rows[0]);
                Assert.Equal(a, item.PARENTID);
                Assert.Equal("新建施工项目", item.pricename);
                Assert.Equal("[pricefml]", item.pricefml);
                Assert.Equal("[guanlichengbenfml]", item.guanlichengbenfml);
                Assert.Equal("[difficultyfml]", item.difficultyfml);
            }
        }

        [Fact]
        public void ItemEditedIsReadBackByID()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int x = Item(local, a, "x");
                int y = Item(local, a, "y");

                var edit = DALLocal.ITEMS_PRICE__PriceEdit.FromDataRow(local.PriceGetItemByIDs(new[] { x }).Rows[0]);
                edit.pricename = "x2";
                // 1/3 is compared to 10 digits, since the stored double need not round-trip
                // exactly.
                edit.price = 1.0 / 3;
                edit.gongyi = "刷两遍";
                // The whole row read by ID is edited and passed back.
                local.PriceEdit(x, edit.ToDataTable());

                // IDs can be passed in any order, and each one is returned once.
                DataTable got = local.PriceGetItemByIDs(new[] { y, x });
                Assert.Equal(2, got.Rows.Count);
                var item = DALLocal.ITEMS_PRICE__PriceGetItemByIDs.FromDataRow(got.AsEnumerable().Single(r => r["ID"].ToInt32() == x));
                Assert.Equal("x2", item.pricename);
                Assert.Equal(1.0 / 3, item.price, 10);
                Assert.Equal("刷两遍", item.gongyi);
                // Editing leaves the item under its category.
                Assert.Equal(a, item.PARENTID);
            }
        }

        [Fact]
        public void ItemsCopiedGoLastInTheTarget()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, 0, "B");
                int x = Item(local, a, "x");
                int y = Item(local, a, "y");
                Item(local, b, "b1");

                int last;
                // Copies go last in the target in the order given (y, then x), and last is the
                // last copy. The originals stay in A.
                local.PriceCopyPrice(new[] { y, x }, b, out last);
                Assert.Equal(new[] { "b1", "y", "x" }, ItemNames(local, b));
                Assert.Equal(new[] { "x", "y" }, ItemNames(local, a));
                Assert.Equal("x", local.PriceGetItemByIDs(new[] { last }).Rows[0]["pricename"]);

                // One unknown ID makes the whole copy fail, so nothing is added to B.
                Exception ex = Assert.ThrowsAny<Exception>(() => local.PriceCopyPrice(new[] { x, 12345 }, b, out last));
                Assert.Equal("要复制的施工项目不存在。", ex.Message);
                Assert.Equal(3, ItemNames(local, b).Length);
            }
        }

        [Fact]
        public void ItemsCutGoLastInTheTarget()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int b = Category(local, 0, "B");
                int x = Item(local, a, "x");
                int y = Item(local, a, "y");
                Item(local, b, "b1");

                // A cut item leaves its category and goes last in the target.
                local.PriceLibPriceCut(new[] { x }, b);
                Assert.Equal(new[] { "y" }, ItemNames(local, a));
                Assert.Equal(new[] { "b1", "x" }, ItemNames(local, b));
            }
        }

        [Fact]
        public void ItemsMovedAndSortedKeepTheNewOrder()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int x = Item(local, a, "x");
                int y = Item(local, a, "y");
                int z = Item(local, a, "z");

                // x moves to y's position and y shifts up, the same rule as moving categories.
                local.PriceLibPriceMove(x, y);
                Assert.Equal(new[] { "y", "x", "z" }, ItemNames(local, a));
                // Sorting assigns the order of the array. An empty array changes nothing.
                local.PriceLibPriceSort(new[] { z, x, y });
                Assert.Equal(new[] { "z", "x", "y" }, ItemNames(local, a));
                local.PriceLibPriceSort(new int[0]);
                Assert.Equal(new[] { "z", "x", "y" }, ItemNames(local, a));
            }
        }

        [Fact]
        public void ItemsRemovedByIDs()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                int x = Item(local, a, "x");
                int y = Item(local, a, "y");
                int z = Item(local, a, "z");

                // An empty ID list removes nothing.
                local.PriceItemRemoveByIDs(new[] { x, z });
                local.PriceItemRemoveByIDs(new int[0]);
                Assert.Equal(new[] { "y" }, ItemNames(local, a));
            }
        }

        [Fact]
        public void SearchMatchesCodeNameBrandAndSpec()
        {
            using (LocalConnection local = FreshStore())
            {
                int a = Category(local, 0, "A");
                DataTable rows = ItemRows("墙面乳胶漆", "地砖铺贴", "吊顶", "水管");
                // "漆" is placed in a name, a brand and a spec, but not in 地砖铺贴, so each searched
                // field is exercised.
                rows.Rows[2]["brand"] = "立邦漆";
                rows.Rows[3]["guige"] = "PPR 漆色";
                int last;
                local.PriceAddNew(a, rows, out last);

                DataTable found;
                local.PriceLibSearch("漆", out found);
                Assert.Equal(new[] { "吊顶", "墙面乳胶漆", "水管" }, found.AsEnumerable()
                    .Select(r => DALLocal.ITEMS_PRICE__PriceLibSearch.FromDataRow(r).pricename).OrderBy(s => s));
                local.PriceLibSearch("地砖铺贴-code", out found);
                Assert.Single(found.Rows.Cast<DataRow>());
                local.PriceLibSearch("不存在", out found);
                Assert.Empty(found.Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void ProjectAddedIsReadBackWithItsFourTables()
        {
            using (LocalConnection local = FreshStore())
            {
                var p = DALLocal.PROJECTS__ProjectAddNew.Default();
                p.projectname = "张先生新居";
                p.kehumingcheng = "张先生";
                p.zhuangxiumianji = 96.5;
                p.qiandanriqi = new DateTime(2026, 3, 1);
                DataTable project = p.ToDataTable();
                // A NULL date is read back as DateTime.MinValue.
                project.Rows[0]["liangfangriqi"] = DBNull.Value;

                DataTable detail = DAL._projectdetailtemplate_ProjectGetByID.DataTable();
                detail.Rows.Add()["pricename"] = "墙面乳胶漆";
                DataTable formula = DAL._projectformulatabletemplate_ProjectGetByID.DataTable();
                formula.Rows.Add()["itemname"] = "A";
                DataTable moneyinout = DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable();
                moneyinout.Rows.Add()["item"] = "首期款";
                DataTable paymentterm = DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable();
                paymentterm.Rows.Add()["stage"] = "开工";

                int id = local.ProjectAddNew(project, detail, formula, moneyinout, paymentterm);
                // Adding the same tables twice creates two projects with distinct IDs.
                int second = local.ProjectAddNew(project, detail, formula, moneyinout, paymentterm);
                Assert.NotEqual(id, second);

                DataTable prj, dtl, fml, pay, mio;
                local.ProjectGetByID(id, out prj, out dtl, out fml, out pay, out mio);
                var got = DALLocal.PROJECTS__ProjectGetByID.FromDataRow(prj.Rows[0]);
                Assert.Equal(id, got.ID);
                Assert.Equal("张先生新居", got.projectname);
                Assert.Equal(96.5, got.zhuangxiumianji);
                Assert.Equal(new DateTime(2026, 3, 1), got.qiandanriqi);
                Assert.Equal(DateTime.MinValue, got.liangfangriqi);
                Assert.Equal("墙面乳胶漆", dtl.Rows[0]["pricename"]);
                // The detail table read back has gongyi and calcrule columns even though the test
                // never set them.
                Assert.True(dtl.Columns.Contains("gongyi") && dtl.Columns.Contains("calcrule"));
                Assert.Equal("A", fml.Rows[0]["itemname"]);
                Assert.Equal("开工", pay.Rows[0]["stage"]);
                Assert.Equal("首期款", mio.Rows[0]["item"]);

                // An unknown project ID throws with this message.
                Exception ex = Assert.ThrowsAny<Exception>(() => local.ProjectGetByID(12345, out prj, out dtl, out fml, out pay, out mio));
                Assert.Equal("该工程不存在，可能已被删除。", ex.Message);
            }
        }

        [Fact]
        public void DefaultSettingFromTheCloudTableIsReadBack()
        {
            using (LocalConnection local = FreshStore())
            {
                // A fresh store already holds one default setting row, with feetaxrate 0.
                var seeded = DAL._masteruser_DefaultSettingGet.FromDataRow(local.DefaultSettingGet().Rows[0]);
                Assert.Equal(0m, seeded.feetaxrate);

                DataTable cloud = DAL._masteruser_DefaultSettingEdit.DataTable();
                DataRow row = cloud.Rows.Add();
                foreach (DataColumn col in cloud.Columns)
                    row[col] = col.ColumnName == "ID" ? 57 : col.DataType == typeof(decimal) ? (object)0.05m : "[" + col.ColumnName + "]";
                row["feediscountrate"] = 9.5m;
                local.DefaultSettingEdit(cloud);

                DataTable got = local.DefaultSettingGet();
                // The edit keeps a single settings row rather than adding one.
                Assert.Single(got.Rows.Cast<DataRow>());
                var setting = DAL._masteruser_DefaultSettingGet.FromDataRow(got.Rows[0]);
                Assert.Equal("[zhucaifml]", setting.zhucaifml);
                Assert.Equal("[feetaxbase]", setting.feetaxbase);
                Assert.Equal(0.05m, setting.feetaxrate);
                Assert.Equal(9.5m, setting.feediscountrate);
                // The same edit also shows through DefaultFeeFormulaGet.
                Assert.Equal("[difficultyfml]", DAL._masteruser_DefaultFeeFormulaGet.FromDataRow(local.DefaultFeeFormulaGet().Rows[0]).difficultyfml);
            }
        }

        [Fact]
        public void AdminAndChildPermissionsEditedAndChecked()
        {
            using (LocalConnection local = FreshStore())
            {
                // Before any permissions are edited, the child check passes.
                Assert.True(local.ChildUserPermissionCheck("允许新增删除修改附加费用"));

                DataTable admin = DALLocal.localadmin__AdminPermissionEdit.DataTable();
                // An empty value array adds a row with column defaults. Every column except ID is
                // then set.
                DataRow adminRow = admin.Rows.Add(new object[0]);
                foreach (DataColumn col in admin.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "ID"))
                    adminRow[col] = col.ColumnName != "允许修改单价";
                local.AdminPermissionEdit(admin);

                DataTable child = DALLocal.localchild__ChildUserPermissionEdit.DataTable();
                DataRow childRow = child.Rows.Add(new object[0]);
                foreach (DataColumn col in child.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "ID"))
                    childRow[col] = col.ColumnName == "允许打开工程";
                local.ChildUserPermissionEdit(child);

                var a = DALLocal.localadmin__AdminPermissionGet.FromDataRow(local.AdminPermissionGet().Rows[0]);
                Assert.False(a.允许修改单价);
                Assert.True(a.是否显示折扣);
                DataTable got = local.ChildUserPermissionGet();
                Assert.Single(got.Rows.Cast<DataRow>());
                var c2 = DALLocal.localchild__ChildUserPermissionGet.FromDataRow(got.Rows[0]);
                Assert.True(c2.允许打开工程);
                Assert.False(c2.允许编辑工程);
                // The check by column name reflects the edited permissions.
                Assert.False(local.ChildUserPermissionCheck("允许新增删除修改附加费用"));
                Assert.True(local.ChildUserPermissionCheck("允许打开工程"));
            }
        }
    }
}
