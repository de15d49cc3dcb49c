using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IxmeTra.Tests
{
    /// <summary>
    /// CloudConnection as Program makes it, against the cloud server stand-in; each test on its own
    /// new account. A refused public call shows its message box (closed by WindowCloser) and throws
    /// the server's message.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class CloudConnectionTests : IDisposable
    {
        private const string Password = CloudServerFixture.Password;
        /// <summary>
        /// The server's text for a session that a later sign-in of the same account has taken over.
        /// </summary>
        private const string LoginedElsewhere = "该用户已在其他地方登录。同一帐号不能同时在多处登录。";
        /// <summary>
        /// The parameterless overload is asked for explicitly, so another KeepSession overload
        /// cannot make the lookup ambiguous.
        /// </summary>
        private static readonly MethodInfo KeepSessionMethod = typeof(CloudConnection).GetMethod("KeepSession", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);

        private readonly CloudServerFixture Server;
        private readonly List<IDisposable> Connections = new List<IDisposable>();
        private bool ProgramSet;
        /// <summary>
        /// A refusal through a public method shows a box before it throws: any window that opens is
        /// closed, so the call throws and the test fails instead of waiting.
        /// </summary>
        private readonly System.Threading.Timer WindowCloser = new System.Threading.Timer(a => CloseWindows(), null, 500, 500);

        public CloudConnectionTests(CloudServerFixture server)
        {
            Server = server;
        }

        public void Dispose()
        {
            // The timer is stopped before the connections are disposed. Program's fields are reset
            // only when UseProgram set them.
            WindowCloser.Dispose();
            foreach (IDisposable connection in Connections) connection.Dispose();
            if (ProgramSet)
            {
                FormsTest.SetProgram("Cloud", null);
                FormsTest.SetProgram("Local", null);
            }
        }

        #region Helpers
        private static void CloseWindows()
        {
            try
            {
                // OpenForms is copied first because closing changes it. Close is posted to each
                // form's own thread, since the timer fires on a thread-pool thread.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form.IsHandleCreated) form.BeginInvoke((Action)form.Close);
            }
            catch (Exception)
            {
            }
        }

        private CloudConnection SignIn()
        {
            string userName;
            return SignIn(out userName);
        }

        private CloudConnection SignIn(out string userName)
        {
            CloudConnection cloud = Server.SignInNewAccount(out userName);
            // Kept so Dispose closes it when the test ends.
            Connections.Add(cloud);
            return cloud;
        }

        private CloudConnection SignIn(string userName, string password)
        {
            // Registered before Login, so a connection whose login is refused is still disposed.
            CloudConnection cloud = NotSignedIn();
            cloud.Login(userName, password, "", 0, 0);
            return cloud;
        }

        private CloudConnection NotSignedIn()
        {
            CloudConnection cloud = new CloudConnection();
            Connections.Add(cloud);
            return cloud;
        }

        /// <summary>
        /// One row of shape filled from the columns source has, as the program's editors fill their
        /// rows (PriceEditor.Save); an ID source lacks is 0.
        /// </summary>
        internal static DataTable RowFrom(DataTable shape, DataRow source)
        {
            // The new row is appended to shape, so shape must be empty for callers that read
            // Rows[0].
            DataRow row = shape.Rows.Add();
            foreach (DataColumn column in shape.Columns)
                if (source.Table.Columns.Contains(column.ColumnName) && source[column.ColumnName] != DBNull.Value)
                    row[column] = source[column.ColumnName];
            // For example, a source without ID still yields a row with ID 0.
            if (shape.Columns.Contains("ID") && row["ID"] == DBNull.Value)
                row["ID"] = 0;
            return shape;
        }

        /// <summary>The message a public call is refused with (its box is closed by WindowCloser).</summary>
        private static string Refusal(Action call)
        {
            // Any exception type is accepted; only its message is compared.
            return Assert.ThrowsAny<Exception>(call).Message;
        }

        private static string KeepSession(CloudConnection cloud)
        {
            // An exception in KeepSession arrives wrapped in TargetInvocationException. The
            // returned string is the server's message, compared with LoginedElsewhere.
            return (string)KeepSessionMethod.Invoke(cloud, null);
        }

        private static int ChildID(CloudConnection master, string userName)
        {
            DataTable masterUser, childUser;
            master.UserGet(out masterUser, out childUser);
            // Single: the child's username must be unique among the master's children.
            return childUser.AsEnumerable().Single(a => a["username"].ToString() == userName)["ID"].ToInt32();
        }
        #endregion

        #region Price library helpers
        private static int Category(CloudConnection cloud, int parentID, string name)
        {
            int id;
            // The code is derived from the name, e.g. "水电" gets "水电-code".
            cloud.PriceCategoryAddNew(parentID, name, name + "-code", "", out id);
            return id;
        }

        /// <summary>Items as the program sends them (QuoteDetailAddNewToPriceLib): _price_PriceAddNew rows.</summary>
        private static DataTable PriceRows(params string[] names)
        {
            DataTable dt = DAL._price_PriceAddNew.DataTable();
            foreach (string name in names)
            {
                DAL._price_PriceAddNew p = DAL._price_PriceAddNew.Default();
                p.pricename = name;
                p.pricecode = name + "-code";
                p.unit = "平米";
                // Every item made here costs 12.5; the bridge test checks that this value survives
                // the copy.
                p.price = 12.5m;
                p.pricefml = "[主材]+[辅材]+[人工]";
                p.ToDataRow(dt.Rows.Add());
            }
            return dt;
        }

        private static int Item(CloudConnection cloud, int categoryID, string name)
        {
            int id;
            cloud.PriceAddNew(categoryID, PriceRows(name), out id);
            return id;
        }

        /// <summary>The next ProjectsAndPricesLibGet snapshot, as the price tree reads it.</summary>
        private static DataTable Categories(CloudConnection cloud)
        {
            DataTable categories, items;
            cloud.PriceLibCategorysAndItemsGet(out categories, out items);
            return categories;
        }

        private static DataTable Items(CloudConnection cloud)
        {
            DataTable categories, items;
            cloud.PriceLibCategorysAndItemsGet(out categories, out items);
            return items;
        }

        private static IEnumerable<DataRow> InTreeOrder(IEnumerable<DataRow> rows)
        {
            // ID breaks ties, so items sharing a sortid keep their creation order.
            return rows.OrderBy(a => a["sortid"].ToInt32()).ThenBy(a => a["ID"].ToInt32());
        }

        private static string[] CategoryNames(CloudConnection cloud, int parentID)
        {
            // Parent 0 is the top level of the tree.
            return InTreeOrder(Categories(cloud).AsEnumerable().Where(a => a["parentid"].ToInt32() == parentID))
                .Select(a => a["categoryname"].ToString()).ToArray();
        }

        /// <summary>The items the tree shows under the category (deleted ones are in the recycle bin).</summary>
        private static string[] ItemNames(CloudConnection cloud, int categoryID)
        {
            return InTreeOrder(Items(cloud).AsEnumerable().Where(a => a["parentid"].ToInt32() == categoryID && !a["deleted"].ToBool()))
                .Select(a => a["pricename"].ToString()).ToArray();
        }

        /// <summary>The recycle bin as CloudPriceLibRecycle filters it.</summary>
        private static string[] RecycledNames(CloudConnection cloud)
        {
            return InTreeOrder(Items(cloud).AsEnumerable().Where(a => a["deleted"].ToBool())).Select(a => a["pricename"].ToString()).ToArray();
        }
        #endregion

        #region Sign-in
        [Fact]
        public void RegistersWithCaptchaAndSMSCodeThenSignsIn()
        {
            string mobile = Server.NewMobile();
            using (CloudConnection cloud = new CloudConnection())
            {
                Image captcha;
                string[] prompts;
                cloud.RegistingImgCaptchaGet(out captcha);
                Assert.True(captcha.Width > 0);
                // The image code is read back from the server's record of it rather than from the
                // picture.
                cloud.RegistingSMSCaptchaSend(mobile, Password, Server.LastCode("CAPTCHA"), out prompts);
                Assert.NotEmpty(prompts);
                // Discards the first SMS code, so the next read gets the resent one. Finishing
                // with that code shows the resent code replaced the first.
                Server.LastCode("SMS");
                // The code sent again replaces the first.
                cloud.RegistingSMSCaptchaReSend();
                cloud.RegistingSMSCaptchaCheckAndFinish(Server.LastCode("SMS"));

                cloud.Login(mobile, Password, "", 0, 0);
                Assert.True(cloud.Logined);
                Assert.True(cloud.IsMasterUser);
                // A master account has no child ID: 0.
                Assert.Equal(0, cloud.ChildUserID);
                Assert.Equal(mobile, cloud.UserName);
                Assert.Equal(CloudConnection.MemberKinds.FreeUser, cloud.MemberKind);
                Assert.NotEqual("", cloud.MasterUserIDCode);
                Assert.True(cloud.PermissionCheck("alloweditprice"));
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            using (CloudConnection cloud = new CloudConnection())
            {
                string userName = Server.Register(cloud);
                string message = Refusal(() => cloud.Login(userName, "wrong", "", 0, 0));
                Assert.Equal("用户名或密码错误。", message);
                Assert.False(cloud.Logined);
            }
        }

        [Fact]
        public void SecondSignInOfTheSameAccountDropsTheFirst()
        {
            string userName;
            CloudConnection first = SignIn(out userName);
            CloudConnection second = SignIn(userName, Password);

            // The first connection learns of its replacement only at its next KeepSession. From
            // then on it is signed out and every call is refused with the same text.
            Assert.Equal(LoginedElsewhere, KeepSession(first));
            Assert.False(first.Logined);
            Assert.Equal(LoginedElsewhere, Refusal(() => { DataTable info; int a, b, c, d; first.CompanyInfoGet(out info, out a, out b, out c, out d); }));
            KeepSession(second);
            Assert.True(second.Logined);
        }
        #endregion

        #region Company and settings
        [Fact]
        public void CompanyInfoAndLogoEditedAndReadBack()
        {
            CloudConnection cloud = SignIn();
            DAL._masteruser_CompanyInfoEdit company = DAL._masteruser_CompanyInfoEdit.Default();
            company.company = "安居装饰";
            company.province = "浙江";
            company.city = "杭州";
            company.address = "文三路1号";
            company.officephone = "0571-88888888";
            company.slogan = "用心装好每个家";
            cloud.CompanyInfoEdit(company.ToDataTable());
            byte[] logo;
            // An 8×8 bitmap's bytes, compared byte for byte after the round trip.
            using (Bitmap bitmap = new Bitmap(8, 8)) logo = bitmap.ToBytes();
            cloud.CompanyInfoLogoEdit(logo);

            DataTable info;
            int projectCapacity, priceCapacity, projectRemaining, priceRemaining;
            cloud.CompanyInfoGet(out info, out projectCapacity, out priceCapacity, out projectRemaining, out priceRemaining);
            DataRow row = info.Rows[0];
            Assert.Equal("安居装饰", row["company"]);
            Assert.Equal("杭州", row["city"]);
            Assert.Equal("文三路1号", row["address"]);
            Assert.Equal("用心装好每个家", row["slogan"]);
            Assert.Equal(logo, (byte[])row["reportlogo"]);
            Assert.Equal((int)CloudConnection.MemberKinds.FreeUser, row["memberkind"].ToInt32());
            // A new account has used none of its project capacity.
            Assert.Equal(projectCapacity, projectRemaining);
        }

        [Fact]
        public void DefaultSettingsAndFeeFormulasEditedAndReadBack()
        {
            CloudConnection cloud = SignIn();
            DataTable read;
            cloud.DefaultSettingGet(out read);
            // Starts from the current settings, so only the fields set below change.
            DataTable setting = RowFrom(DAL._masteruser_DefaultSettingEdit.DataTable(), read.Rows[0]);
            setting.Rows[0]["pricefml"] = "[主材]+[辅材]+[人工]+[机械]";
            setting.Rows[0]["rengongfml"] = "[人工成本]*1.2";
            setting.Rows[0]["feedesignbase"] = "直接费";
            setting.Rows[0]["feedesignrate"] = 0.05m;
            setting.Rows[0]["feetaxrate"] = 0.0345m;
            cloud.DefaultSettingEdit(setting);

            cloud.DefaultSettingGet(out read);
            Assert.Equal("[主材]+[辅材]+[人工]+[机械]", read.Rows[0]["pricefml"]);
            Assert.Equal("直接费", read.Rows[0]["feedesignbase"]);
            Assert.Equal(0.05m, read.Rows[0]["feedesignrate"].ToDecimal());
            Assert.Equal(0.0345m, read.Rows[0]["feetaxrate"].ToDecimal());

            cloud.DefaultFeeFormulaGet(out read);
            DataTable formula = RowFrom(DAL._masteruser_DefaultFeeFormulaEdit.DataTable(), read.Rows[0]);
            formula.Rows[0]["zhucaifml"] = "[主材成本]*1.1";
            cloud.DefaultFeeFormulaEdit(formula);
            cloud.DefaultFeeFormulaGet(out read);
            Assert.Equal("[主材成本]*1.1", read.Rows[0]["zhucaifml"]);
            // rengongfml was set through DefaultSettingEdit above and reads back through the fee
            // formula, so both calls share it.
            Assert.Equal("[人工成本]*1.2", read.Rows[0]["rengongfml"]);
            // A new item takes the company's formulas.
            int id;
            // Parent 0 is the top level. The new item is named 新建项目 and takes pricefml from the
            // settings and zhucaifml from the fee formula.
            cloud.PriceAddNewWithDefaultFormula(0, out id);
            DataRow item = Items(cloud).AsEnumerable().Single(a => a["ID"].ToInt32() == id);
            Assert.Equal("新建项目", item["pricename"]);
            Assert.Equal("[主材成本]*1.1", item["zhucaifml"]);
            Assert.Equal("[主材]+[辅材]+[人工]+[机械]", item["pricefml"]);
        }

        [Fact]
        public void Report2017TitlesEditedAndReadBack()
        {
            CloudConnection cloud = SignIn();
            DAL._masteruser_RPT2017TitleEdit titles = DAL._masteruser_RPT2017TitleEdit.Default();
            titles.report1title1 = "家装工程报价单";
            titles.report1title2 = "（含主材）";
            titles.report10title2 = "工程结算单";
            cloud.RPT2017TitleEdit(titles.ToDataTable());

            DataTable read;
            cloud.RPT2017TitleGet(out read);
            Assert.Equal("家装工程报价单", read.Rows[0]["report1title1"]);
            Assert.Equal("（含主材）", read.Rows[0]["report1title2"]);
            Assert.Equal("工程结算单", read.Rows[0]["report10title2"]);
        }
        #endregion

        #region Accounts
        [Fact]
        public void ChildAccountAddedRenamedAndGivenANewPassword()
        {
            CloudConnection master = SignIn();
            string name = "child" + Server.NewMobile();
            master.ChildUserAddnew(name, "first");
            int id = ChildID(master, name);
            master.ChildUserNameEdit(id, name + "x");
            master.ChildUserPasswordEdit(id, "second");

            string read;
            master.ChildUserNameGetByID(id, out read);
            Assert.Equal(name + "x", read);
            CloudConnection child = SignIn(name + "x", "second");
            Assert.Equal(id, child.ChildUserID);
            // Its own password, changed by itself.
            child.PasswordEdit("second", "third");
            // A fresh connection tries the old password, which is now refused.
            Assert.Equal("用户名或密码错误。", Refusal(() => NotSignedIn().Login(name + "x", "second", "", 0, 0)));
            Assert.True(SignIn(name + "x", "third").Logined);
        }

        [Fact]
        public void ChildAccountSignsInWithItsMastersKindAndItsPermissions()
        {
            CloudConnection master = SignIn();
            string name = "child" + Server.NewMobile();
            master.ChildUserAddnew(name, Password);
            DataTable masterUser, childUser;
            master.UserGet(out masterUser, out childUser);
            DataRow row = childUser.AsEnumerable().Single(a => a["username"].ToString() == name);
            // As CloudUserManager sends it: the table's ID 0, the child in ID.
            DataTable permissions = RowFrom(DAL._childrenuser_ChildUserPermissionsEdit.DataTable(), row);
            // The row's own ID must be 0; which child it belongs to goes in the first argument.
            permissions.Rows[0]["ID"] = 0;
            permissions.Rows[0]["allowmanageprice"] = false;
            master.ChildUserPermissionsEdit(row["ID"].ToInt32(), permissions);

            CloudConnection child = SignIn(name, Password);
            Assert.True(child.Logined);
            Assert.False(child.IsMasterUser);
            Assert.Equal(row["ID"].ToInt32(), child.ChildUserID);
            Assert.Equal(master.MemberKind, child.MemberKind);
            Assert.Equal(master.MasterUserIDCode, child.MasterUserIDCode);
            Assert.False(child.PermissionCheck("allowmanageprice"));
            Assert.True(child.PermissionCheck("allowopenproject"));
            // StartsWith, because the refusal may carry more text after the first sentence.
            Assert.StartsWith("本子帐号无管理报价库权限。", Refusal(() => { int id; child.PriceCategoryAddNew(0, "子帐号分类", "", "", out id); }));
            Assert.Equal("仅主帐号可以使用该功能。", Refusal(() => child.CompanyInfoEdit(DAL._masteruser_CompanyInfoEdit.Default().ToDataTable())));
        }

        [Fact]
        public void MasterPermissionsEditedReplaceTheSignedInOnes()
        {
            CloudConnection master = SignIn();
            DataTable masterUser, childUser;
            master.UserGet(out masterUser, out childUser);
            // The whole current row is sent with one field changed, so the other permissions stay
            // as they were.
            DataTable edit = RowFrom(DAL._masteruser_MasterUserPermissionsEdit.DataTable(), masterUser.Rows[0]);
            edit.Rows[0]["alloweditprice"] = false;
            master.MasterUserPermissionsEdit(edit);

            // The signed-in connection's permissions change without signing in again.
            Assert.False(master.PermissionCheck("alloweditprice"));
            Assert.True(master.PermissionCheck("alloweditunit"));
            master.UserGet(out masterUser, out childUser);
            Assert.False(masterUser.Rows[0]["alloweditprice"].ToBool());
        }

        [Fact]
        public void ChildAccountRemovedCanNoLongerSignIn()
        {
            CloudConnection master = SignIn();
            string name = "child" + Server.NewMobile();
            master.ChildUserAddnew(name, Password);
            master.ChildUsersRemove(ChildID(master, name));

            DataTable masterUser, childUser;
            master.UserGet(out masterUser, out childUser);
            // The only child is gone, so the list is empty.
            Assert.Empty(childUser.Rows);
            Assert.Equal("用户名或密码错误。", Refusal(() => NotSignedIn().Login(name, Password, "", 0, 0)));
        }
        #endregion

        #region Price categories
        [Fact]
        public void CategoriesAddedEditedAndRemovedWithTheirSubtree()
        {
            CloudConnection cloud = SignIn();
            int a = Category(cloud, 0, "水电");
            int b = Category(cloud, a, "强电");
            Category(cloud, 0, "泥瓦");
            Item(cloud, b, "开槽");
            Assert.Equal(new[] { "水电", "泥瓦" }, CategoryNames(cloud, 0));
            Assert.Equal(new[] { "强电" }, CategoryNames(cloud, a));

            // A struct declared without new: every field must be assigned before ToDataRow can be
            // called, so a new field has to be set here too.
            DAL._pricecategory_PriceCategoryEdit edit;
            edit.ID = a;
            edit.masteruserid = 0;
            edit.categoryname = "水电改造";
            edit.categorycode = "SD";
            edit.internalremark = "隐蔽工程";
            using (DataTable dt = DAL._pricecategory_PriceCategoryEdit.DataTable())
            {
                edit.ToDataRow(dt.Rows.Add());
                cloud.PriceCategoryEdit(a, dt);
            }
            DataRow row = Categories(cloud).AsEnumerable().Single(r => r["ID"].ToInt32() == a);
            Assert.Equal("水电改造", row["categoryname"]);
            Assert.Equal("SD", row["categorycode"]);
            Assert.Equal("隐蔽工程", row["internalremark"]);

            // Removes the subtree: 强电 goes with 水电, and 开槽 goes to the recycle bin.
            cloud.PriceCategoryRemove(a);
            Assert.Equal(new[] { "泥瓦" }, CategoryNames(cloud, 0));
            Assert.Empty(CategoryNames(cloud, a));
            // Its items go to the recycle bin.
            Assert.Equal(new[] { "开槽" }, RecycledNames(cloud));
        }

        [Fact]
        public void CategoryCopiedWithItsSubtreeAndLiveItems()
        {
            CloudConnection cloud = SignIn();
            int a = Category(cloud, 0, "木作");
            int b = Category(cloud, a, "柜体");
            Item(cloud, a, "吊顶");
            Item(cloud, b, "衣柜");
            // The item is created and deleted at once, so the copy below must leave it out.
            cloud.PriceRemoveByIDs(new[] { Item(cloud, b, "鞋柜") });
            int target = Category(cloud, 0, "模板");

            int copy;
            // copy is the ID of the new top of the copied subtree.
            cloud.PriceCategoryCopy(a, target, out copy);
            Assert.Equal(new[] { "木作" }, CategoryNames(cloud, target));
            Assert.Equal(new[] { "吊顶" }, ItemNames(cloud, copy));
            // Single: the copy has exactly one child category.
            int copiedB = Categories(cloud).AsEnumerable().Single(r => r["parentid"].ToInt32() == copy)["ID"].ToInt32();
            Assert.Equal("柜体", Categories(cloud).AsEnumerable().Single(r => r["ID"].ToInt32() == copiedB)["categoryname"]);
            Assert.Equal(new[] { "衣柜" }, ItemNames(cloud, copiedB));
            // The original stays.
            Assert.Equal(new[] { "衣柜" }, ItemNames(cloud, b));
        }

        [Fact]
        public void CategoryCutUnderAnotherAndMovedAmongItsSiblings()
        {
            CloudConnection cloud = SignIn();
            int a = Category(cloud, 0, "A");
            int b = Category(cloud, 0, "B");
            int c = Category(cloud, 0, "C");
            int c1 = Category(cloud, c, "C1");

            // The two siblings trade places: A, B, C becomes C, B, A.
            cloud.PriceLibCategoryMove(a, c);
            Assert.Equal(new[] { "C", "B", "A" }, CategoryNames(cloud, 0));
            // A cut category goes last under its new parent, after C1.
            cloud.PriceLibCategoryCut(b, c);
            Assert.Equal(new[] { "C", "A" }, CategoryNames(cloud, 0));
            Assert.Equal(new[] { "C1", "B" }, CategoryNames(cloud, c));
            // A category cannot be cut into its own subtree.
            Assert.Equal("不能把分类移动到它自身或它的下级分类中。", Refusal(() => cloud.PriceLibCategoryCut(c, c1)));
        }
        #endregion

        #region Price items
        [Fact]
        public void ItemsAddedAndEdited()
        {
            CloudConnection cloud = SignIn();
            int category = Category(cloud, 0, "油漆");
            int first;
            // first is the ID of the first of the two rows.
            cloud.PriceAddNew(category, PriceRows("墙面乳胶漆", "木器漆"), out first);
            Assert.Equal(new[] { "墙面乳胶漆", "木器漆" }, ItemNames(cloud, category));

            DataTable item;
            cloud.PriceGetItemByIDs(new[] { first }, out item);
            // As PriceEditor saves it: the item's values, then the edited fields.
            DataTable edit = RowFrom(DAL._price_PriceEdit.DataTable(), item.Rows[0]);
            edit.Rows[0]["pricename"] = "墙面乳胶漆（两遍）";
            edit.Rows[0]["brand"] = "立邦";
            edit.Rows[0]["price"] = 32m;
            cloud.PriceEdit(first, edit);
            cloud.PriceGetItemByIDs(new[] { first }, out item);
            Assert.Equal("墙面乳胶漆（两遍）", item.Rows[0]["pricename"]);
            Assert.Equal("立邦", item.Rows[0]["brand"]);
            Assert.Equal(32m, item.Rows[0]["price"].ToDecimal());
            Assert.Equal("平米", item.Rows[0]["unit"]);
            // Searched by a key that here matches only the brand.
            cloud.PriceGetItemByKey("立邦", out item);
            Assert.Equal(first, item.Rows.Cast<DataRow>().Single()["ID"].ToInt32());
        }

        [Fact]
        public void ItemsCopiedCutAndMoved()
        {
            CloudConnection cloud = SignIn();
            int a = Category(cloud, 0, "A");
            int b = Category(cloud, 0, "B");
            int x = Item(cloud, a, "x");
            int y = Item(cloud, a, "y");
            int z = Item(cloud, a, "z");

            int copy;
            cloud.PriceLibCopyPrice(new[] { x, y }, b, out copy);
            Assert.Equal(new[] { "x", "y" }, ItemNames(cloud, b));
            Assert.Contains(Items(cloud).AsEnumerable(), r => r["ID"].ToInt32() == copy && r["parentid"].ToInt32() == b);
            // Cut items go after the copies already in b.
            cloud.PriceLibPriceCut(new[] { z }, b);
            Assert.Equal(new[] { "x", "y" }, ItemNames(cloud, a));
            Assert.Equal(new[] { "x", "y", "z" }, ItemNames(cloud, b));
            // Within a, x and y trade places: x, y becomes y, x.
            cloud.PriceLibPriceMove(x, y);
            Assert.Equal(new[] { "y", "x" }, ItemNames(cloud, a));
        }

        [Fact]
        public void ItemsImported()
        {
            CloudConnection cloud = SignIn();
            int category = Category(cloud, 0, "导入");
            Item(cloud, category, "已有");
            using (DataTable dt = DAL._price_PriceLibImport.DataTable())
            {
                // As PriceImport builds them.
                foreach (string name in new[] { "地砖铺贴", "墙砖铺贴" })
                {
                    DataRow row = dt.Rows.Add();
                    // Defaults first, then the fields that PriceImport fills in.
                    DAL._price_PriceLibImport.Default().ToDataRow(row);
                    row["parentid"] = category;
                    row["pricename"] = name;
                    row["unit"] = "平米";
                    row["rengong"] = 45m;
                }
                long newID;
                cloud.PriceLibImport(category, dt, out newID);
                Assert.True(newID > 0);
            }
            // Imported items go after the existing ones.
            Assert.Equal(new[] { "已有", "地砖铺贴", "墙砖铺贴" }, ItemNames(cloud, category));
            Assert.Equal(45m, Items(cloud).AsEnumerable().First(r => r["pricename"].ToString() == "墙砖铺贴")["rengong"].ToDecimal());
        }

        [Fact]
        public void BatchUpdateAddsEditsDeletesAndSorts()
        {
            CloudConnection cloud = SignIn();
            int category = Category(cloud, 0, "批量");
            int a = Item(cloud, category, "a");
            int b = Item(cloud, category, "b");
            int c = Item(cloud, category, "c");

            DataTable newRows = PriceRows("d");
            newRows.Rows[0]["sortid"] = 3;
            DataTable editedRows = DAL._price_PriceEdit.DataTable();
            DAL._price_PriceEdit edited = DAL._price_PriceEdit.Default();
            edited.ID = b;
            edited.pricename = "b2";
            edited.ToDataRow(editedRows.Rows.Add());
            int newID;
            // c goes to the recycle bin; b and a are put in that order, and d's sortid 3 places it
            // after both, giving b2, a, d.
            cloud.PriceLibBatchUpdate(category, newRows, editedRows, new[] { c }, new[] { b, a }, out newID);

            Assert.Equal(new[] { "b2", "a", "d" }, ItemNames(cloud, category));
            Assert.Equal(new[] { "c" }, RecycledNames(cloud));
        }

        [Fact]
        public void RecycleBinRestoresCopiesOutAndPurges()
        {
            CloudConnection cloud = SignIn();
            int a = Category(cloud, 0, "A");
            int b = Category(cloud, 0, "B");
            int x = Item(cloud, a, "x");
            int y = Item(cloud, a, "y");
            int z = Item(cloud, a, "z");
            // Removed items stay in the items table, marked deleted.
            cloud.PriceRemoveByIDs(new[] { x, y, z });
            Assert.Empty(ItemNames(cloud, a));
            Assert.Equal(new[] { "x", "y", "z" }, RecycledNames(cloud));

            // Restore moves x out of the bin into b.
            cloud.PriceLibRecycleRestore(new[] { x }, b);
            Assert.Equal(new[] { "x" }, ItemNames(cloud, b));
            // Copy places a copy of y in b and leaves y itself in the bin.
            cloud.PriceLibRecycleCopy(new[] { y }, b);
            Assert.Equal(new[] { "x", "y" }, ItemNames(cloud, b));
            Assert.Equal(new[] { "y", "z" }, RecycledNames(cloud));
            // Purging drops the rows entirely, not just the deleted mark.
            cloud.PriceDeleteByIDs(new[] { y, z });
            Assert.Empty(RecycledNames(cloud));
            Assert.DoesNotContain(Items(cloud).AsEnumerable(), r => r["ID"].ToInt32() == y || r["ID"].ToInt32() == z);
        }
        #endregion

        #region Projects
        /// <summary>A project's four tables as the quote keeps them.</summary>
        private static void ProjectTables(string item, out DataTable detail, out DataTable formula, out DataTable moneyInOut, out DataTable paymentTerm)
        {
            DAL._projectdetailtemplate_ProjectGetByID d = DAL._projectdetailtemplate_ProjectGetByID.Default();
            d.pricename = item;
            d.shuliang = 20m;
            d.unit = "平米";
            d.price = 35m;
            detail = d.ToDataTable();
            DAL._projectformulatabletemplate_ProjectGetByID f = DAL._projectformulatabletemplate_ProjectGetByID.Default();
            f.itemname = "直接费";
            f.formula = "[工程直接费]";
            formula = f.ToDataTable();
            DAL._projectmoneyinouttemplate_ProjectGetByID m = DAL._projectmoneyinouttemplate_ProjectGetByID.Default();
            m.item = "定金";
            m.income = 5000m;
            m.isincome = true;
            m.recdate = new DateTime(2026, 1, 10);
            moneyInOut = m.ToDataTable();
            DAL._projectpaymenttermtemplate_ProjectGetByID p = DAL._projectpaymenttermtemplate_ProjectGetByID.Default();
            p.stage = "开工";
            p.rate = 0.3m;
            paymentTerm = p.ToDataTable();
        }

        private static int AddProject(CloudConnection cloud, string name, out byte[] stamp)
        {
            DAL._projects_ProjectAddNew project = DAL._projects_ProjectAddNew.Default();
            project.projectname = name;
            project.kehumingcheng = "张先生";
            project.hetongjine = 88000m;
            // All five dates get the same value.
            project.liangfangriqi = project.qiandanriqi = project.kaigongriqi = project.jungongriqi = project.yanshouriqi = new DateTime(2026, 1, 5);
            DataTable detail, formula, moneyInOut, paymentTerm;
            ProjectTables("地面找平", out detail, out formula, out moneyInOut, out paymentTerm);
            int id;
            // stamp is the project's version; a later save must present it.
            cloud.ProjectAddNew(project.ToDataTable(), detail, formula, moneyInOut, paymentTerm, out id, out stamp);
            return id;
        }

        private static DataTable SaveRow(int id, string name)
        {
            DAL._projects_ProjectSave project = DAL._projects_ProjectSave.Default();
            project.ID = id;
            project.projectname = name;
            project.kehumingcheng = "张先生";
            project.liangfangriqi = project.qiandanriqi = project.kaigongriqi = project.jungongriqi = project.yanshouriqi = new DateTime(2026, 1, 5);
            return project.ToDataTable();
        }

        private static DataRow Listed(CloudConnection cloud, int id)
        {
            DataTable projects;
            cloud.ProjectLibGet(out projects);
            return projects.AsEnumerable().SingleOrDefault(a => a["ID"].ToInt32() == id);
        }

        [Fact]
        public void ProjectAddedSavedAndReadBackAndAStaleStampRefused()
        {
            CloudConnection cloud = SignIn();
            byte[] stamp;
            int id = AddProject(cloud, "张先生新居", out stamp);
            Assert.Equal("张先生新居", Listed(cloud, id)["projectname"]);

            DataTable detail, formula, moneyInOut, paymentTerm;
            ProjectTables("墙面乳胶漆", out detail, out formula, out moneyInOut, out paymentTerm);
            byte[] newStamp;
            // A save with the current stamp returns a new one.
            cloud.ProjectSave(id, stamp, SaveRow(id, "张先生新居（改）"), detail, formula, moneyInOut, paymentTerm, out newStamp);
            Assert.NotEqual(stamp, newStamp);
            // Saving again with the old stamp is refused, so the first save's changes stay.
            Assert.StartsWith("该工程已在其他地方被修改并保存，本次修改未能保存。", Refusal(() => cloud.ProjectSave(id, stamp, SaveRow(id, "旧的修改"), detail, formula, moneyInOut, paymentTerm, out newStamp)));

            DataTable project, readDetail, readFormula, readPayment, readMoney;
            cloud.ProjectGetByID(id, out project, out readDetail, out readFormula, out readPayment, out readMoney);
            Assert.Equal("张先生新居（改）", project.Rows[0]["projectname"]);
            Assert.Equal("墙面乳胶漆", readDetail.Rows[0]["pricename"]);
            Assert.Equal(20m, readDetail.Rows[0]["shuliang"].ToDecimal());
            Assert.Equal("直接费", readFormula.Rows[0]["itemname"]);
            Assert.Equal("开工", readPayment.Rows[0]["stage"]);
            Assert.Equal(5000m, readMoney.Rows[0]["income"].ToDecimal());
            Assert.Equal("张先生新居（改）", Listed(cloud, id)["projectname"]);
        }

        [Fact]
        public void ProjectShareSettingsSavedAndReadBack()
        {
            CloudConnection cloud = SignIn();
            string name = "child" + Server.NewMobile();
            cloud.ChildUserAddnew(name, Password);
            int child = ChildID(cloud, name);
            byte[] stamp;
            int id = AddProject(cloud, "共享工程", out stamp);

            // The owner is the child, which may open and edit the project but not print it; each
            // list is sent as bytes.
            cloud.ProjectShareSettingSave(id, child, new List<int> { child }.ToBytes(), new List<int> { child }.ToBytes(), new List<int>().ToBytes());
            DataTable project, children;
            cloud.ProjectShareSettingGet(id, out project, out children);
            Assert.Equal(child, project.Rows[0]["ownerchilduserid"].ToInt32());
            Assert.Equal(new[] { child }, ((byte[])project.Rows[0]["allowopen"]).ToInt32List().ToArray());
            Assert.Equal(new[] { child }, ((byte[])project.Rows[0]["allowedit"]).ToInt32List().ToArray());
            Assert.Empty(((byte[])project.Rows[0]["allowprint"]).ToInt32List());
            Assert.Equal(name, children.Rows.Cast<DataRow>().Single()["username"]);
        }

        [Fact]
        public void ProjectCopiedRemovedRestoredAndPurged()
        {
            CloudConnection cloud = SignIn();
            byte[] stamp;
            int id = AddProject(cloud, "李女士公寓", out stamp);

            int copy;
            cloud.ProjectCopy(new[] { id }, out copy);
            Assert.NotEqual(id, copy);
            Assert.Equal("李女士公寓", Listed(cloud, copy)["projectname"]);
            // Remove only marks the project deleted; Restore clears the mark.
            cloud.ProjectRemove(new[] { id });
            Assert.True(Listed(cloud, id)["deleted"].ToBool());
            cloud.ProjectRestore(new[] { id });
            Assert.False(Listed(cloud, id)["deleted"].ToBool());
            cloud.ProjectRemove(new[] { id });
            // Delete after Remove drops the project entirely; the copy is unaffected.
            cloud.ProjectDelete(new[] { id });
            Assert.Null(Listed(cloud, id));
            Assert.NotNull(Listed(cloud, copy));
        }
        #endregion

        #region Report templates and area names
        [Fact]
        public void ReportTemplatesAddedEditedListedAndRemoved()
        {
            CloudConnection cloud = SignIn();
            DAL._userreport_UserReportTemplateAddNew template = DAL._userreport_UserReportTemplateAddNew.Default();
            template.reportname = "我的报价单";
            template.kind = "RTF";
            template.reportfile = new byte[] { 1, 2, 3 };
            int id;
            cloud.UserReportTemplateAddNew(template.ToDataTable(), out id);
            template.reportname = "我的合同";
            int second;
            cloud.UserReportTemplateAddNew(template.ToDataTable(), out second);
            cloud.UserReportTemplateEdit(id, new byte[] { 4, 5 });

            DataTable list;
            cloud.UserReportTemplateGet(out list);
            // Listed in the order they were added.
            Assert.Equal(new[] { "我的报价单", "我的合同" }, list.AsEnumerable().Select(a => a["reportname"].ToString()));
            Assert.Equal("RTF", list.Rows[0]["kind"]);
            DataTable read;
            cloud.UserReportTemplateGetByID(id, out read);
            Assert.Equal(new byte[] { 4, 5 }, (byte[])read.Rows[0]["reportfile"]);

            cloud.UserReportTemplateRemove(id);
            cloud.UserReportTemplateGet(out list);
            Assert.Equal(new[] { second }, list.AsEnumerable().Select(a => a["ID"].ToInt32()));
        }

        [Fact]
        public void AreaNamesAddedEditedListedAndRemoved()
        {
            CloudConnection cloud = SignIn();
            cloud.AreaAddNew("客厅");
            cloud.AreaAddNew("主卧");
            DataTable areas;
            cloud.AreaGet(out areas);
            Assert.Equal(new[] { "客厅", "主卧" }, areas.AsEnumerable().Select(a => a["area"].ToString()));

            int livingRoom = areas.Rows[0]["ID"].ToInt32(), bedroom = areas.Rows[1]["ID"].ToInt32();
            cloud.AreaEdit(bedroom, "次卧");
            cloud.AreaRemove(livingRoom);
            cloud.AreaGet(out areas);
            Assert.Equal(new[] { "次卧" }, areas.AsEnumerable().Select(a => a["area"].ToString()));
        }
        #endregion

        #region CloudLocalBridge
        /// <summary>Program.Cloud and a fresh Program.Local, as the bridge reads them.</summary>
        private LocalConnection UseProgram(CloudConnection cloud)
        {
            // The database file is deleted so the new LocalConnection starts from an empty store.
            if (File.Exists(LocalConnection.DataBasePath)) File.Delete(LocalConnection.DataBasePath);
            LocalConnection local = new LocalConnection();
            Connections.Add(local);
            FormsTest.SetProgram("Cloud", cloud);
            FormsTest.SetProgram("Local", local);
            // Tells Dispose to reset Program's fields after the test.
            ProgramSet = true;
            return local;
        }

        private static string[] LocalNames(DataTable rows, string column, int parentID)
        {
            // The local tables name these columns in upper case.
            return rows.AsEnumerable().Where(a => a["PARENTID"].ToInt32() == parentID).OrderBy(a => a["SORTID"].ToInt32())
                .Select(a => a[column].ToString()).ToArray();
        }

        [Fact]
        public void CloudLocalBridgeCopiesACategoryCloudToLocal()
        {
            CloudConnection cloud = SignIn();
            LocalConnection local = UseProgram(cloud);
            int a = Category(cloud, 0, "云A");
            int b = Category(cloud, a, "云B");
            Item(cloud, a, "a1");
            Item(cloud, b, "b1");
            // The deleted item must not reach the local copy.
            cloud.PriceRemoveByIDs(new[] { Item(cloud, a, "已删除") });

            int newID;
            // 0 puts the copy at the local top level; newID is the local ID of the copied
            // category.
            CloudLocalBridge.CopyCategoryCloudToLocal(a, 0, out newID);
            DataTable categories, items;
            local.PriceCategorysAndItemsGet(out categories, out items);
            Assert.Equal(new[] { "云A" }, LocalNames(categories, "categoryname", 0));
            Assert.Equal(new[] { "云B" }, LocalNames(categories, "categoryname", newID));
            int localB = categories.AsEnumerable().Single(r => r["PARENTID"].ToInt32() == newID)["ID"].ToInt32();
            Assert.Equal(new[] { "a1" }, LocalNames(items, "pricename", newID));
            Assert.Equal(new[] { "b1" }, LocalNames(items, "pricename", localB));
            Assert.Equal(12.5m, items.AsEnumerable().Single(r => r["pricename"].ToString() == "b1")["price"].ToDecimal());
        }

        [Fact]
        public void CloudLocalBridgeCopiesACategoryLocalToCloud()
        {
            CloudConnection cloud = SignIn();
            UseProgram(cloud);
            int a = FormsTest.NewCategory(false, 0, "本机A");
            int b = FormsTest.NewCategory(false, a, "本机B");
            FormsTest.NewPrice(false, a, "l1", 18);
            FormsTest.NewPrice(false, b, "l2", 18);
            FormsTest.NewPrice(false, b, "l3", 18);
            int target = Category(cloud, 0, "云端");

            int newID;
            // newID is the cloud ID of the copied 本机A under target.
            CloudLocalBridge.CopyCategoryLocalToCloud(a, target, out newID);
            Assert.Equal(new[] { "本机A" }, CategoryNames(cloud, target));
            Assert.Equal(new[] { "本机B" }, CategoryNames(cloud, newID));
            int cloudB = Categories(cloud).AsEnumerable().Single(r => r["parentid"].ToInt32() == newID)["ID"].ToInt32();
            Assert.Equal(new[] { "l1" }, ItemNames(cloud, newID));
            Assert.Equal(new[] { "l2", "l3" }, ItemNames(cloud, cloudB));
            Assert.Equal(18m, Items(cloud).AsEnumerable().Single(r => r["pricename"].ToString() == "l3")["price"].ToDecimal());
        }
        #endregion
    }
}
