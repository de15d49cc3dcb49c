using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace IxmeTra.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// The 系统 menu of Main on a new account of the server stand-in and a fresh local store: 帐号管理
    /// (the master's sub-accounts, their permissions and passwords), 本机帐号管理, 版本信息 and the local
    /// database's backup and restore; the screens answered through their own controls, message boxes
    /// answered Yes/OK and their text kept in Messages.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class AccountTests : FormsTest
    {
        /// <summary>
        /// Every sub-account made by NewChild shares this password, so SignIn(name, ChildPassword)
        /// works for any of them.
        /// </summary>
        private const string ChildPassword = "child1";
        /// <summary>
        /// Backups are looked for next to the local database file; the restore test tells its own
        /// backup apart by comparing this folder's .bak files before and after.
        /// </summary>
        private static string DataFolder { get { return Path.GetDirectoryName(LocalConnection.DataBasePath); } }

        private readonly string MasterName;

        public AccountTests(CloudServerFixture server)
        {
            // Each test signs in on a new master account, so sub-accounts and permissions never
            // carry over between tests. MasterName is listed first in the manager.
            MasterName = SignInFresh(server);
            // Cleared here and again in Dispose, so the flag that 恢复本机数据库 sets in the restore test
            // cannot reach another test.
            SetProgram("ToRestoreLocalDB", false);
        }

        public override void Dispose()
        {
            base.Dispose();
            // Cleared after base.Dispose, so whatever the base teardown does still sees the test's
            // own value.
            SetProgram("ToRestoreLocalDB", false);
        }

        #region Forms
        /// <summary>Opens 帐号管理 from Main, runs the job on it and closes it; the dialogs the job opens get the answers.</summary>
        private void InManager(Action<Form> job, params Action<Form>[] dialogs)
        {
            // The manager's action comes first and closes the form once the job returns. The job's
            // dialogs follow in the order given, so they must be passed in the order the job opens
            // them.
            FromMain("barButtonItem50", new Action<Form>[] { manager => { job(manager); manager.Close(); } }.Concat(dialogs).ToArray());
        }

        private static string[] Accounts(Form manager)
        {
            // Nicknames in node order, the order the tree shows them: the master first, then its
            // sub-accounts.
            return Field<TreeList>(manager, "treeList1").Nodes.Cast<TreeListNode>().Select(n => n["nickname"].ToString()).ToArray();
        }

        /// <summary>Selects the account of that name, as a click on it does.</summary>
        private static void Account(Form manager, string name)
        {
            TreeList accounts = Field<TreeList>(manager, "treeList1");
            // Single throws unless exactly one node has that nickname, so account names must be
            // unique within the tree.
            accounts.SetFocusedNode(accounts.Nodes.Cast<TreeListNode>().Single(n => n["nickname"].ToString() == name));
        }

        /// <summary>Clicks the check box of the (visible) permission of that caption.</summary>
        private static void Tick(Form form, string item)
        {
            TreeList permissions = Field<TreeList>(form, "treeList2");
            // The same caption can appear under more than one category, so only the copy the user
            // can see is picked. The caption must sit under a parent node.
            permissions.SetFocusedNode(permissions.GetNodeList().Single(n => n["item"].ToString() == item && n.Visible && n.ParentNode.Visible));
            permissions.FocusedColumn = permissions.Columns["checked"];
            // Opening the editor on the focused node's checked column flips the value. A second
            // Tick on the same caption turns it back on.
            permissions.ShowEditor();
        }

        private static void Answer(Form dialog, params string[] texts)
        {
            // Texts go to textBox1, textBox2, … in order, and simpleButton1 confirms. Boxes beyond
            // the given texts keep their contents.
            for (int i = 0; i < texts.Length; i++) Type(dialog, "textBox" + (i + 1), texts[i]);
            Click(dialog, "simpleButton1");
        }
        #endregion

        #region Accounts as the server keeps them
        private static string NewChild()
        {
            // "c" plus the first 10 hex digits of a GUID makes an 11-character name that does not
            // collide on the shared server.
            string name = "c" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Created directly on the server through the master's connection, so the manager sees
            // it the next time it opens.
            Cloud.ChildUserAddnew(name, ChildPassword);
            return name;
        }

        /// <summary>Signs in as Welcome does; null when the server refuses (its box's text in Messages).</summary>
        private CloudConnection SignIn(string user, string password)
        {
            CloudConnection cloud = new CloudConnection();
            Exception refused = null;
            // A refused Login shows its box (its text ends up in Messages) and then throws;
            // Record.Exception keeps that throw from failing the test.
            Run(() => refused = Record.Exception(() => cloud.Login(user, password, "", 0, 0)));
            if (refused == null) return cloud;
            // A refused connection is never returned, so it is disposed here. A returned one is
            // the caller's to dispose.
            cloud.Dispose();
            return null;
        }
        #endregion

        [Fact]
        public void MasterAddsASubAccountWhichSignsInWithoutTheAddAndRemoveBar()
        {
            string name = "c" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string[] listed = null;
            InManager(manager =>
            {
                Assert.True(Field<Bar>(manager, "bar1").Visible);
                // The add dialog is answered and closed before the list is read here, so the list
                // already holds the new account.
                Press(manager, "barButtonItem1");       // 新增子帐号
                listed = Accounts(manager);
            },
            add =>
            {
                // The confirmation differs from the password, so the dialog refuses and stays open
                // for the next answer; its box is the one message asserted below.
                Answer(add, name, ChildPassword, "other");                      // differ: refused
                Answer(add, name, ChildPassword, ChildPassword);
            });
            Assert.Equal(new[] { "两次输入的密码不一致。" }, Messages);
            Assert.Equal(new[] { MasterName, name }, listed);

            // The master's connection is dropped and replaced by the sub-account's, so Main now
            // runs as a non-master and bar1 is hidden.
            Cloud.Dispose();
            SetProgram("Cloud", SignIn(name, ChildPassword));
            InManager(manager =>
            {
                Assert.False(Field<Bar>(manager, "bar1").Visible);
                listed = Accounts(manager);
            });
            // A sub-account still sees its master and itself.
            Assert.Equal(new[] { MasterName, name }, listed);
        }

        [Fact]
        public void MasterRenamesASubAccount()
        {
            string name = NewChild();
            string[] listed = null;
            InManager(manager =>
            {
                Account(manager, name);
                // The permission is changed before the rename, so the check at the end shows the
                // rename did not reset it.
                Tick(manager, "允许管理报价库");                                 // off, kept through the rename
                Click(manager, "simpleButton2");                                // 修改名称
                listed = Accounts(manager);
            },
            editor =>
            {
                Assert.Equal(name, Find<TextBox>(editor, "textBox1").Text);
                Answer(editor, name + "x");
            });
            Assert.Equal(new[] { MasterName, name + "x" }, listed);
            // Signing in under the new name proves the rename reached the server.
            using (CloudConnection child = SignIn(name + "x", ChildPassword)) Assert.False(child.PermissionCheck("allowmanageprice"));
        }

        [Fact]
        public void SubAccountPermissionsSavedOnLeavingItAndOnClosing()
        {
            string name = NewChild();
            InManager(manager =>
            {
                Account(manager, name);
                Tick(manager, "允许管理报价库");                                 // off
                Tick(manager, "允许修改施工项目名称");                           // off, a caption the main account's category has too
                // Focusing another account saves the sub-account's permissions. The second block
                // relies on closing the manager to save instead.
                Account(manager, MasterName);
            });
            using (CloudConnection child = SignIn(name, ChildPassword))
            {
                Assert.False(child.PermissionCheck("allowmanageprice"));
                Assert.False(child.PermissionCheck("allowedititemname"));
            }
            // The master's copy of the same caption was not visible, so it stays allowed.
            Assert.True(Cloud.PermissionCheck("allowedititemname"));
            InManager(manager =>
            {
                Account(manager, name);
                Tick(manager, "允许管理报价库");                                 // on again
            });
            using (CloudConnection child = SignIn(name, ChildPassword)) Assert.True(child.PermissionCheck("allowmanageprice"));
        }

        [Fact]
        public void DisabledSubAccountIsRefusedSignIn()
        {
            string name = NewChild();
            InManager(manager =>
            {
                Account(manager, name);
                // The switch alone disables the account; no save button is needed.
                Click(manager, "toggleSwitch1");                                // 停用
            });
            Assert.Null(SignIn(name, ChildPassword));
            Assert.Equal(new[] { "该子帐号已被停用，请与主帐号联系。" }, Messages);
        }

        [Fact]
        public void MasterRemovesASubAccount()
        {
            string name = NewChild();
            string[] listed = null;
            InManager(manager =>
            {
                Account(manager, name);
                // The confirmation box is answered Yes; its text, which carries the account name,
                // is checked below.
                Press(manager, "barButtonItem2");       // 删除子帐号
                listed = Accounts(manager);
            });
            Assert.Equal(new[] { "确定要删除子帐号“" + name + "”" }, Messages);
            Assert.Equal(new[] { MasterName }, listed);
            Assert.Null(SignIn(name, ChildPassword));
        }

        [Fact]
        public void MasterChangesItsOwnPasswordAfterTheServerRefusesAWrongOldOne()
        {
            // The master is focused when the manager opens, so 修改密码 asks for the old password
            // (three boxes). For a sub-account it asks only for the new one twice.
            InManager(manager => Click(manager, "simpleButton1"),              // 修改密码 (the master is focused)
            editor =>
            {
                Answer(editor, "wrong", "new123", "new123");
                // After the server refuses the old password, the editor stays open for another
                // try.
                Assert.False(editor.IsDisposed);
                Answer(editor, CloudServerFixture.Password, "new123", "new123");
            });
            Assert.Equal(new[] { "原密码错误。", "密码已修改，下次登录时请使用新密码。" }, Messages);
            // The old password no longer signs in.
            Assert.Null(SignIn(MasterName, CloudServerFixture.Password));
            using (CloudConnection master = SignIn(MasterName, "new123")) Assert.NotNull(master);
        }

        [Fact]
        public void MasterSetsASubAccountsPassword()
        {
            string name = NewChild();
            InManager(manager =>
            {
                Account(manager, name);
                Click(manager, "simpleButton1");                                // 修改密码
            },
            editor => Answer(editor, "new123", "new123"));
            Assert.Null(SignIn(name, ChildPassword));
            using (CloudConnection child = SignIn(name, "new123")) Assert.NotNull(child);
        }

        [Fact]
        public void LocalChildPermissionSavedAfterTheLocalAdminSignsInAndRefusesANewProject()
        {
            // A fresh local store gives the local child this permission; the test depends on
            // starting from that default.
            Assert.True(Local.ChildUserPermissionCheck("允许新建工程"));
            FromMain("barButtonItem51",                                         // 本机帐号管理
                login => Answer(login, "admin", "admin"),                       // first use: sets the password
                manager =>
                {
                    TreeList accounts = Field<TreeList>(manager, "treeList1");
                    accounts.SetFocusedNode(accounts.Nodes.Cast<TreeListNode>().Single(n => n["username"].ToString() == "本机子帐号"));
                    Tick(manager, "允许新建工程");
                    Click(manager, "simpleButton2");                            // 保存
                });
            Assert.False(Local.ChildUserPermissionCheck("允许新建工程"));
            // A new LocalConnection stands for the next start, signed in as the local child.
            // Messages is cleared so that only the refusal is counted.
            SetProgram("Local", new LocalConnection());                         // the next start, as the local child
            Messages.Clear();
            FromMain("barButtonItem11");                                        // 新建本机工程: no area selector opens
            // StartsWith, because the refusal may carry more text after the first sentence.
            Assert.StartsWith("本子帐号不允许新建本机工程。", Messages.Single());
        }

        [Fact]
        public void LocalUserManagerNotOpenedWhenTheLocalAdminLoginIsCancelled()
        {
            FromMain("barButtonItem51", login => Click(login, "simpleButton2"));   // 取消: nothing else opens
            // Cancelling the admin login leaves the store without admin rights.
            Assert.False(Local.IsAdmin);
        }

        [Fact]
        public void AboutShowsTheLicenceOfTheAccountsKindAndTheDataFile()
        {
            string licence = null, file = null;
            FromMain("barButtonItem54", about =>                              // 版本信息
            {
                licence = Find<Control>(about, "labelControl3").Text;
                file = Find<Control>(about, "labelControl4").Text;
                about.Close();
            });
            // A new account is a free member, hence the unlicensed text.
            Assert.Equal(CloudConnection.MemberKinds.FreeUser, Cloud.MemberKind);
            Assert.Equal("授权状态：未获授权", licence);
            Assert.Equal("本地数据文件：" + LocalConnection.DataBasePath, file);
        }

        [Fact]
        public void RestoreOfABackupBringsBackACategoryDeletedSince()
        {
            int id = NewCategory(false, 0, "备份前的分类");
            string[] before = Directory.GetFiles(DataFolder, "*.bak");
            FromMain("barButtonItem52");                                        // 备份本机数据库
            // Single fails if the backup added no file, or more than one.
            string backup = Directory.GetFiles(DataFolder, "*.bak").Except(before).Single();
            try
            {
                // Removed after the backup, so only the restore can bring the category back.
                Local.PriceCategoryRemove(id);
                FromMain("barButtonItem53", FileDialog(backup));               // 恢复本机数据库: the file dialog
                // The menu only sets the flag; the restore itself waits until Main has closed.
                Assert.True((bool)ProgramField("ToRestoreLocalDB"));
                // As Program does once Main has closed: the local store closed, then RestoreLocalDB.
                Local.Dispose();
                // RestoreLocalDB is private static and is reached by reflection; an exception
                // inside it arrives wrapped in TargetInvocationException.
                Run(() => ProgramType.GetMethod("RestoreLocalDB", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
                SetProgram("Local", new LocalConnection());
                System.Data.DataTable categories, items;
                Local.PriceCategorysAndItemsGet(out categories, out items);
                Assert.Contains(categories.Rows.Cast<System.Data.DataRow>(), r => r["categoryname"].ToString() == "备份前的分类");
                Assert.Equal(3, Messages.Count);                              // backed up, restore confirmed, restored
                Assert.Equal("数据库已恢复,请重新启动软件。", Messages.Last());
            }
            finally
            {
                // Deleted in finally, so backups do not pile up in the data folder when an
                // assertion fails.
                File.Delete(backup);
            }
        }
    }
}
