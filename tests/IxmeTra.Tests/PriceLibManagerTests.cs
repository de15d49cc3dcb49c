using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;
using Xunit;

namespace IxmeTra.Tests
{
    using NodeKind = PriceTreeList.NodeKind;
    using T = PriceTreeListTests;

    /// <summary>
    /// 报价库管理 as the user opens it from Main's 报价库 menu, on the cloud library of a new account of
    /// the server stand-in and a fresh local store: a category chosen in its tree, items ticked in its
    /// grid, its bar items clicked, its dialogs answered through their own controls, then saved and
    /// read back from the store.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class PriceLibManagerTests : FormsTest, IDisposable
    {
        private readonly CloudServerFixture Server;

        public PriceLibManagerTests(CloudServerFixture server)
        {
            Server = server;
            File.Delete(T.LocalCachePath);
            File.Delete(LocalConnection.DataBasePath);
            File.Delete(T.LocalAdminPath);
            string user;
            SetProgram("Cloud", server.SignInNewAccount(out user));
            SetProgram("Local", new LocalConnection());
            SetProgram("ToExit", false);
            SetProgram("Relogin", false);
        }

        public void Dispose()
        {
            Cloud.Dispose();
            Local.Dispose();
        }

        #region The manager
        /// <summary>
        /// Opens Main, clicks 报价库管理, runs the job on the manager, closes it (its save prompt
        /// answered Yes), then runs after on Main's tree; the dialogs the job opens get the answers.
        /// </summary>
        private void InManager(Action<Form> job, Action<PriceTreeList> after, params Action<Form>[] dialogs)
        {
            InMain(tree =>
            {
                Field<BarItem>(tree.FindForm(), "barButtonItem30").PerformClick();
                after(tree);
            }, new Action<Form>[] { manager => { job(manager); manager.Close(); } }.Concat(dialogs).ToArray());
        }

        private static TreeList Grid(Form manager) { return Field<TreeList>(manager, "treeList1"); }

        /// <summary>Chooses the category in the manager's tree, which loads its items into the grid.</summary>
        private static void Open(Form manager, NodeKind kind, string category)
        {
            PriceTreeList tree = Find<PriceTreeList>(manager, "priceTreeList1");
            T.Select(tree, T.Node(tree, kind, category));
        }

        private static TreeListNode Row(Form manager, string name)
        {
            return Grid(manager).Nodes.Single(n => n["pricename"].ToString() == name);
        }

        /// <summary>The names of the grid's rows as shown (deleted rows are hidden).</summary>
        private static string[] Shown(Form manager)
        {
            return Grid(manager).Nodes.Where(n => n.Visible).Select(n => n["pricename"].ToString()).ToArray();
        }

        /// <summary>Ticks exactly the named rows.</summary>
        private static void Tick(Form manager, params string[] names)
        {
            foreach (TreeListNode n in Grid(manager).Nodes) n["checkstate"] = names.Contains(n["pricename"].ToString());
        }

        private static void Press(Form manager, string item)
        {
            BarItem bar = Field<BarItem>(manager, item);
            Assert.True(bar.Enabled, bar.Caption + " is not enabled");
            bar.PerformClick();
        }

        /// <summary>Types a value into a cell of the grid, as the user does.</summary>
        private static void TypeCell(Form manager, string name, string field, string value)
        {
            TreeList grid = Grid(manager);
            grid.SetFocusedNode(Row(manager, name));
            grid.FocusedColumn = grid.Columns[field];
            grid.ShowEditor();
            grid.ActiveEditor.Text = value;
            grid.CloseEditor();
        }

        /// <summary>Chooses a category in the category selector and confirms.</summary>
        private static Action<Form> Choose(NodeKind kind, string category)
        {
            return selector =>
            {
                PriceTreeList choices = Find<PriceTreeList>(selector, "priceTreeList1");
                T.Select(choices, T.Node(choices, kind, category));
                Click(selector, "simpleButton1");
            };
        }

        /// <summary>The default formulas of the account: 主材费用 and 单价 derived from the costs.</summary>
        private static void DefaultFormulas()
        {
            DataTable formulas;
            Cloud.DefaultFeeFormulaGet(out formulas);
            formulas.Rows[0]["zhucaifml"] = "主材成本*(1+利润)";
            formulas.Rows[0]["pricefml"] = "主材费用+人工费用";
            Cloud.DefaultFeeFormulaEdit(formulas);
        }
        #endregion

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LoadAddAndSave(bool cloud)
        {
            DefaultFormulas();
            int a = T.NewCategory(cloud, 0, "甲");
            int b = T.NewCategory(cloud, 0, "乙");
            T.NewPrice(cloud, a, "一");
            T.NewPrice(cloud, a, "二");
            T.NewPrice(cloud, b, "三");
            string[] shownA = null, shownB = null, inMain = null;
            InManager(manager =>
            {
                Open(manager, T.Category(cloud), "甲");
                shownA = Shown(manager);
                Open(manager, T.Category(cloud), "乙");
                Press(manager, "barButtonItem8");                              // 新增施工项目
                TypeCell(manager, "新建项目", "pricename", "四");
                Press(manager, "barCheckItem1");                               // 全面: the cost columns too
                TypeCell(manager, "四", "zhucaichengben", "100");
                TypeCell(manager, "四", "lirun", "0.2");
                shownB = Shown(manager);
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => inMain = T.Children(T.Node(tree, T.Category(cloud), "乙")));

            Assert.Equal(new[] { "一", "二" }, shownA);
            Assert.Equal(new[] { "三", "四" }, shownB);
            Assert.Equal(new[] { "三", "四" }, inMain);
            Assert.Equal(new[] { "甲", "甲/一", "甲/二", "乙", "乙/三", "乙/四" }, T.Stored(cloud));
            DataRow added = T.StoredPrice(cloud, "四");
            Assert.Equal("主材成本*(1+利润)", added["zhucaifml"]);
            Assert.Equal(120m, added["zhucai"].ToDecimal());
            Assert.Equal(120m, added["price"].ToDecimal());
            Assert.Empty(Messages);
        }
    }
}
