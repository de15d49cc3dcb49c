using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;
using IxmeTra.Project;
using Xunit;

namespace IxmeTra.Tests
{
    using Control = System.Windows.Forms.Control;
    using NodeKind = PriceTreeList.NodeKind;

    /// <summary>
    /// Tests that drive the program's forms as a user does: IxmeTra.Program's fields, the forms' own
    /// controls, and a runner that answers each window as it opens; message boxes are answered
    /// Yes/OK and their text kept in Messages.
    /// </summary>
    public abstract class FormsTest : IDisposable
    {
        protected static readonly Type ProgramType = typeof(Main).Assembly.GetType("IxmeTra.Program");
        protected readonly List<string> Messages = new List<string>();

        internal static object ProgramField(string name) { return ProgramType.GetField(name).GetValue(null); }
        internal static void SetProgram(string name, object value) { ProgramType.GetField(name).SetValue(null, value); }
        protected static CloudConnection Cloud { get { return (CloudConnection)ProgramField("Cloud"); } }
        internal static LocalConnection Local { get { return (LocalConnection)ProgramField("Local"); } }
        internal static string LocalCachePath { get { return Application.StartupPath + "/Data/localcache.adb"; } }
        internal static string LocalAdminPath { get { return Application.StartupPath + "/Data/localadmin.psw"; } }

        /// <summary>A fresh local store (no cache, no local admin password), then the program's connections: the cloud one that connect makes and a new local one.</summary>
        protected static void Fresh(Func<CloudConnection> connect)
        {
            File.Delete(LocalCachePath);
            File.Delete(LocalConnection.DataBasePath);
            File.Delete(LocalAdminPath);
            SetProgram("Cloud", connect());
            SetProgram("Local", new LocalConnection());
            SetProgram("ToExit", false);
            SetProgram("Relogin", false);
        }

        /// <summary>Fresh, with a new account of the server stand-in signed in; returns its user name.</summary>
        protected static string SignInFresh(CloudServerFixture server)
        {
            string user = null;
            Fresh(() => server.SignInNewAccount(out user));
            return user;
        }

        /// <summary>The program's cloud connection closed and replaced by a new one, not signed in.</summary>
        protected static void SignOut()
        {
            Cloud.Dispose();
            SetProgram("Cloud", new CloudConnection());
        }

        /// <summary>Signs in, instead of the account, as a new sub-account of it that lacks the permission.</summary>
        protected static void SignInChildWithout(CloudServerFixture server, string permission)
        {
            string name = "child" + server.NewMobile();
            Cloud.ChildUserAddnew(name, CloudServerFixture.Password);
            DataTable masterUser, childUser;
            Cloud.UserGet(out masterUser, out childUser);
            DataRow row = childUser.AsEnumerable().Single(r => r["username"].ToString() == name);
            DataTable permissions = CloudConnectionTests.RowFrom(DAL._childrenuser_ChildUserPermissionsEdit.DataTable(), row);
            permissions.Rows[0][permission] = false;
            Cloud.ChildUserPermissionsEdit(row["ID"].ToInt32(), permissions);
            SignOut();
            Cloud.Login(name, CloudServerFixture.Password, "", 0, 0);
        }

        public virtual void Dispose()
        {
            Cloud.Dispose();
            Local.Dispose();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Type(Control form, string name, string text) { Find<Control>(form, name).Text = text; }

        /// <summary>A click as the user gives it: buttons through PerformClick (nothing when disabled), links through OnClick.</summary>
        protected static void Click(Control form, string name)
        {
            Control control = Find<Control>(form, name);
            if (control is Button) ((Button)control).PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Answers Mono's open or save dialog with that file name.</summary>
        protected static Action<Form> FileDialog(string fileName)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = fileName;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>Clicks a bar item of a window or control, which must be enabled and shown there.</summary>
        protected static void Press(object owner, string item)
        {
            BarItem bar = Field<BarItem>(owner, item);
            Assert.True(bar.Enabled && bar.Visibility != BarItemVisibility.Never, bar.Caption + " is not offered");
            bar.PerformClick();
        }

        /// <summary>
        /// Runs code that opens forms on this thread. Each window that opens (other than a message box)
        /// gets the next answer, run from the message loop once it shows; message boxes are answered
        /// Yes (or OK) and their text kept. An answer that throws, or 60 seconds gone, closes every
        /// window and fails the test.
        /// </summary>
        protected void Run(Action open, params Action<Form>[] answers)
        {
            var seen = new HashSet<Form>();
            int next = 0;
            DateTime until = DateTime.Now.AddSeconds(60);
            bool timedOut = false;
            Exception failure = null;
            Action closeAll = () => { foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Close(); };
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!Ready(form) || !seen.Add(form)) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        MessageBoxButtons buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        bool yes = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                        form.BeginInvoke((Action)(() => form.DialogResult = yes ? DialogResult.Yes : DialogResult.OK));
                    }
                    else if (next < answers.Length)
                    {
                        Action<Form> answer = answers[next++];
                        form.BeginInvoke((Action)(() =>
                        {
                            try { if (!form.IsDisposed) answer(form); }
                            catch (Exception ex) { failure = failure ?? ex; closeAll(); }
                        }));
                    }
                    else
                    {
                        failure = failure ?? new Exception("A window nobody answers opened: " + form.Text);
                        form.BeginInvoke((Action)form.Close);
                    }
                }
                if (DateTime.Now > until)
                {
                    timedOut = true;
                    closeAll();
                }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (failure != null) throw new Exception("An answer failed", failure);
            Assert.False(timedOut, "the forms were still open after 60 seconds");
            Assert.Equal(answers.Length, next);
        }

        /// <summary>Runs Main as Program does; the windows that open get the answers, Main first.</summary>
        protected void RunMain(params Action<Form>[] answers)
        {
            Run(() =>
            {
                Main main = new Main();
                SetProgram("MainForm", main);
                Application.Run(main);
            }, answers);
        }

        /// <summary>Opens Main as Program does, runs the job on it and closes it; the dialogs the job opens get the answers, in the order they open.</summary>
        protected void InMain(Action<Main> job, params Action<Form>[] dialogs)
        {
            RunMain(new Action<Form>[] { main => { job((Main)main); main.Close(); } }.Concat(dialogs).ToArray());
        }

        /// <summary>Opens Main as Program does, clicks the menu item and closes Main; the windows it opens get the answers.</summary>
        protected void FromMain(string item, params Action<Form>[] windows)
        {
            InMain((Main main) => Press(main, item), windows);
        }

        /// <summary>InMain with the job run on Main's price library tree (loaded as Main loads it).</summary>
        protected void InMain(Action<PriceTreeList> job, params Action<Form>[] dialogs)
        {
            InMain((Main main) => job(Find<PriceTreeList>(main, "priceTreeList1")), dialogs);
        }

        #region Projects (the project window's grid, the areas of a new project, priced items)
        protected static TreeList Grid(ProjectEditor editor) { return Find<QuoteDetail>(editor, "quoteDetail1").treeList1; }

        /// <summary>The grid's row (area or item) of that name.</summary>
        protected static TreeListNode Row(ProjectEditor editor, string name) { return Grid(editor).GetNodeList().First(n => n["pricename"].ToString() == name); }

        /// <summary>Types a quantity into the row's cell through its editor.</summary>
        protected static void Quantity(ProjectEditor editor, string name, string value) { Edit(Grid(editor), Row(editor, name), "shuliang", value); }

        /// <summary>A payment term of that stage added on the project window's 付款方式 tab through 新增收支/付款行.</summary>
        protected static void PaymentTerm(ProjectEditor editor, string stage)
        {
            Field<DevExpress.XtraTab.XtraTabControl>(editor, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(editor, "xtraTabPage4");
            Press(editor, "barButtonItem2");
            Field<TreeList>(editor, "treeList2").FocusedNode["stage"] = stage;
        }

        /// <summary>Types a value into a cell of a grid through its editor.</summary>
        protected static void Edit(TreeList grid, TreeListNode node, string field, string value)
        {
            grid.SetFocusedNode(node);
            grid.FocusedColumn = grid.Columns[field];
            grid.ShowEditor();
            Assert.NotNull(grid.ActiveEditor);
            grid.ActiveEditor.Text = value;
            grid.CloseEditor();
        }

        /// <summary>新增此项（此分类）到报价表 on the tree's node of that kind and name.</summary>
        protected static void UsePrice(PriceTreeList tree, NodeKind kind, string name)
        {
            TreeList nodes = Field<TreeList>(tree, "treeList1");
            nodes.SetFocusedNode(nodes.GetNodeList().First(n => (NodeKind)n["kind"] == kind && n["name"].ToString() == name));
            Field<BarItem>(tree, "barButtonItem1").PerformClick();
        }

        /// <summary>The areas 客厅 and 卧室 added and checked in the area selector a new project opens.</summary>
        protected static void TwoAreas(Form areas)
        {
            foreach (string area in new[] { "客厅", "卧室" })
            {
                Type(areas, "textBox1", area);
                Click(areas, "simpleButton3");
            }
            Click(areas, "simpleButton1");
        }

        /// <summary>A priced item (price 100, or 20 for the second) in a new category of the cloud or local library.</summary>
        protected static void NewPrices(bool cloud, params string[] names)
        {
            int category = NewCategory(cloud, 0, "类别");
            for (int i = 0; i < names.Length; i++) NewPrice(cloud, category, names[i], i == 0 ? 100 : 20, "m2");
        }

        internal static int NewCategory(bool cloud, int parentID, string name)
        {
            int id;
            if (cloud) Cloud.PriceCategoryAddNew(parentID, name, "", "", out id);
            else Local.PriceCategoryAddNew(parentID, name, "", "", out id);
            return id;
        }

        /// <summary>An item of the category in the cloud or local library: its price, unit, 辅材, 人工 and price formula.</summary>
        internal static int NewPrice(bool cloud, int categoryID, string name, decimal price = 0, string unit = "", decimal fucai = 0, decimal rengong = 0, string pricefml = "")
        {
            int id;
            if (cloud)
            {
                using (DataTable dt = DAL._price_PriceAddNew.DataTable())
                {
                    var p = DAL._price_PriceAddNew.Default();
                    p.pricename = name; p.unit = unit; p.price = price; p.fucai = fucai; p.rengong = rengong; p.pricefml = pricefml;
                    p.ToDataRow(dt.Rows.Add());
                    Cloud.PriceAddNew(categoryID, dt, out id);
                }
            }
            else
            {
                using (DataTable dt = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable())
                {
                    var p = DALLocal.ITEMS_PRICE__PriceAddNew.Default();
                    p.pricename = name; p.unit = unit; p.price = (double)price; p.fucai = (double)fucai; p.rengong = (double)rengong; p.pricefml = pricefml;
                    p.ToDataRow(dt.Rows.Add());
                    Local.PriceAddNew(categoryID, dt, out id);
                }
            }
            return id;
        }
        #endregion

        /// <summary>A window is answered once it has shown (Mono's Form keeps that in shown_raised).</summary>
        protected static bool Ready(Form form)
        {
            FieldInfo shown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);
            return form.Visible && (shown == null || (bool)shown.GetValue(form));
        }
    }
}
