using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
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
    public class PriceLibManagerTests : FormsTest
    {
        private readonly CloudServerFixture Server;

        public PriceLibManagerTests(CloudServerFixture server)
        {
            Server = server;
            // xUnit builds a new instance for every test, so each test starts on a new account of
            // the server and a fresh local store.
            SignInFresh(server);
        }

        #region The manager
        /// <summary>
        /// Opens Main, clicks 报价库管理, runs the job on the manager, closes it (its save prompt
        /// answered Yes), then runs after on Main's tree; the dialogs the job opens get the answers.
        /// </summary>
        private void InManager(Action<Form> job, Action<PriceTreeList> after, params Action<Form>[] dialogs)
        {
            // The manager is the first dialog Main opens, so its job leads the handler list and
            // the job's own dialogs follow in the order they open. after runs only once the
            // manager has closed and Press has returned.
            InMain(tree =>
            {
                // 报价库管理 on Main's bar.
                Press(tree.FindForm(), "barButtonItem30");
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
            // Single throws if the name is missing or shared by two rows, so new rows must be
            // renamed before another 新建项目 is added. Hidden (deleted) rows are matched too.
            return Grid(manager).Nodes.Single(n => n["pricename"].ToString() == name);
        }

        /// <summary>The names of the grid's rows as shown (deleted rows are hidden).</summary>
        private static string[] Shown(Form manager)
        {
            return Grid(manager).Nodes.Where(n => n.Visible).Select(n => n["pricename"].ToString()).ToArray();
        }

        /// <summary>Ticks exactly the named rows; the last one clicked keeps the focus.</summary>
        private static void Tick(Form manager, params string[] names)
        {
            // Rows not named are unticked, so an earlier Tick never carries over to the next bar
            // command.
            foreach (TreeListNode n in Grid(manager).Nodes) n["checkstate"] = names.Contains(n["pricename"].ToString());
            // Last throws when no name is given. The focused row is the one the focus-driven
            // commands act on.
            Grid(manager).SetFocusedNode(Row(manager, names.Last()));
        }

        /// <summary>The default formulas of the account: 主材费用 and 单价 derived from the costs.</summary>
        private static void DefaultFormulas()
        {
            DataTable formulas;
            Cloud.DefaultFeeFormulaGet(out formulas);
            // With 主材成本 100 and 利润 0.2 this gives 100*(1+0.2) = 120.
            formulas.Rows[0]["zhucaifml"] = "主材成本*(1+利润)";
            // With 人工费用 left at 0, 单价 equals 主材费用, so 120 in the example above.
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
            int a = NewCategory(cloud, 0, "甲");
            int b = NewCategory(cloud, 0, "乙");
            NewPrice(cloud, a, "一");
            NewPrice(cloud, a, "二");
            NewPrice(cloud, b, "三");
            string[] shownA = null, shownB = null, inMain = null;
            InManager(manager =>
            {
                Open(manager, T.Category(cloud), "甲");
                shownA = Shown(manager);
                Open(manager, T.Category(cloud), "乙");
                Press(manager, "barButtonItem8");                              // 新增施工项目
                // A new item is added as 新建项目 in the open category and is found by that name until
                // renamed.
                Edit(Grid(manager), Row(manager, "新建项目"), "pricename", "四");
                // Without 全面 the cost columns 主材成本 and 利润 are not shown for editing.
                Press(manager, "barCheckItem1");                               // 全面: the cost columns too
                Edit(Grid(manager), Row(manager, "四"), "zhucaichengben", "100");
                Edit(Grid(manager), Row(manager, "四"), "lirun", "0.2");
                shownB = Shown(manager);
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => inMain = T.Children(T.Node(tree, T.Category(cloud), "乙")));

            // Opening 乙 replaces the grid, so 甲's rows must be read before switching.
            Assert.Equal(new[] { "一", "二" }, shownA);
            Assert.Equal(new[] { "三", "四" }, shownB);
            Assert.Equal(new[] { "三", "四" }, inMain);
            // The store lists each category followed by its items, as category/item, in their
            // stored order.
            Assert.Equal(new[] { "甲", "甲/一", "甲/二", "乙", "乙/三", "乙/四" }, T.Stored(cloud));
            DataRow added = T.StoredPrice(cloud, "四");
            Assert.Equal("主材成本*(1+利润)", added["zhucaifml"]);
            // 100*(1+0.2) = 120, computed from the default formula that the new item took on.
            Assert.Equal(120m, added["zhucai"].ToDecimal());
            Assert.Equal(120m, added["price"].ToDecimal());
            Assert.Empty(Messages);
        }

        [Fact]
        public void TypingOverAFormulaClearsItAndTheFormulaEditorSetsOne()
        {
            DefaultFormulas();
            NewCategory(true, 0, "甲");
            decimal[] typed = null;
            InManager(manager =>
            {
                Open(manager, NodeKind.CloudCategory, "甲");
                Press(manager, "barButtonItem8");                              // 新增施工项目
                // Typing into a fee that has a formula raises the clear prompt, answered Yes. 单价
                // then becomes 50+0 = 50.
                Edit(Grid(manager), Row(manager, "新建项目"), "zhucai", "50");                 // 主材费用 has a formula: cleared (Yes)
                TreeListNode item = Row(manager, "新建项目");
                typed = new[] { item["zhucai"].ToDecimal(), item["price"].ToDecimal() };
                // The formula editor edits the fee of the focused column, here 人工费用.
                Grid(manager).FocusedColumn = Grid(manager).Columns["rengong"];
                Press(manager, "barButtonItem15");                             // 费用公式
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => { },
            formula =>
            {
                Type(formula, "textBox1", "主材费用*0.5");
                Click(formula, "simpleButton1");
            });

            Assert.Equal(new[] { "是否清除该费用的公式，并设为所输入的值？" }, Messages);
            Assert.Equal(new[] { 50m, 50m }, typed);
            DataRow saved = T.StoredPrice(true, "新建项目");
            Assert.Equal("", saved["zhucaifml"]);
            Assert.Equal("主材费用*0.5", saved["rengongfml"]);
            // 50*0.5 = 25 for 人工费用. 单价 keeps its default formula, giving 50+25 = 75.
            Assert.Equal(25m, saved["rengong"].ToDecimal());
            Assert.Equal(75m, saved["price"].ToDecimal());
        }

        [Fact]
        public void ApplyDefaultFormulasToTheTickedItems()
        {
            DefaultFormulas();
            int a = NewCategory(true, 0, "甲");
            NewPrice(true, a, "一");
            NewPrice(true, a, "二");
            InManager(manager =>
            {
                Open(manager, NodeKind.CloudCategory, "甲");
                // Only 二 is ticked, so 一 keeps its empty formulas even though the defaults were
                // set before it was created.
                Tick(manager, "二");
                Press(manager, "barButtonItem16");                             // 套用默认公式
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => { });

            Assert.Equal("", T.StoredPrice(true, "一")["pricefml"]);
            Assert.Equal("主材费用+人工费用", T.StoredPrice(true, "二")["pricefml"]);
            Assert.Equal("主材成本*(1+利润)", T.StoredPrice(true, "二")["zhucaifml"]);
        }

        [Fact]
        public void CopyAndMoveTickedItemsWithinAndAcrossLibraries()
        {
            int a = NewCategory(true, 0, "甲");
            NewCategory(true, 0, "乙");
            NewCategory(false, 0, "丙");
            NewPrice(true, a, "一");
            NewPrice(true, a, "二");
            NewPrice(true, a, "三");
            string[] shownA = null, shownC = null, inMain = null;
            InManager(manager =>
            {
                Open(manager, NodeKind.CloudCategory, "甲");
                Tick(manager, "一");
                // The copy and move dialogs take the Choose answers in order: 乙 (cloud), 丙
                // (local), 丙, then 乙.
                Press(manager, "barButtonItem9");                              // 复制到...
                Tick(manager, "三");
                Press(manager, "barButtonItem9");
                Tick(manager, "二");
                // A move removes the item from 甲, while a copy leaves it in place.
                Press(manager, "barButtonItem10");                             // 移动到...
                shownA = Shown(manager);
                Open(manager, NodeKind.LocalCategory, "丙");
                Tick(manager, "三");
                // 三 moves from the local 丙 back into the cloud 乙, leaving 丙 with the moved 二 only.
                Press(manager, "barButtonItem10");
                shownC = Shown(manager);
            },
            tree => inMain = T.Children(T.Node(tree, NodeKind.CloudCategory, "乙")),
            T.Choose(NodeKind.CloudCategory, "乙"), T.Choose(NodeKind.LocalCategory, "丙"), T.Choose(NodeKind.LocalCategory, "丙"), T.Choose(NodeKind.CloudCategory, "乙"));

            // Nothing presses 保存 here. The stored state comes from copy, move and the closing
            // prompt.
            Assert.Equal(new[] { "一", "三" }, shownA);
            Assert.Equal(new[] { "二" }, shownC);
            Assert.Equal(new[] { "一", "三" }, inMain);
            Assert.Equal(new[] { "甲", "甲/一", "甲/三", "乙", "乙/一", "乙/三" }, T.Stored(true));
            Assert.Equal(new[] { "丙", "丙/二" }, T.Stored(false));
            Assert.Empty(Messages);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MoveToTopBottomUpAndDown(bool cloud)
        {
            int a = NewCategory(cloud, 0, "甲");
            foreach (string name in new[] { "一", "二", "三", "四", "五" }) NewPrice(cloud, a, name);
            string[] shown = null;
            InManager(manager =>
            {
                Open(manager, T.Category(cloud), "甲");
                Tick(manager, "四");
                Press(manager, "barButtonItem7");                              // 置顶
                Tick(manager, "二");
                Press(manager, "barButtonItem19");                             // 置底
                Tick(manager, "三");
                Press(manager, "barButtonItem17");                             // 上移
                Tick(manager, "一");
                Press(manager, "barButtonItem18");                             // 下移
                shown = Shown(manager);
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => { });

            // Worked through from 一二三四五: top 四 → 四一二三五, bottom 二 → 四一三五二, up 三 → 四三一五二, down 一 →
            // 四三五一二.
            Assert.Equal(new[] { "四", "三", "五", "一", "二" }, shown);
            Assert.Equal(new[] { "甲", "甲/四", "甲/三", "甲/五", "甲/一", "甲/二" }, T.Stored(cloud));
        }

        [Fact]
        public void DeleteTickedWithUndoAndRedo()
        {
            int a = NewCategory(false, 0, "甲");
            foreach (string name in new[] { "一", "二", "三" }) NewPrice(false, a, name);
            var shown = new List<string[]>();
            InManager(manager =>
            {
                Open(manager, NodeKind.LocalCategory, "甲");
                Tick(manager, "一", "二");
                // Deleted rows stay in the grid hidden, which is what lets 撤销 bring them back.
                Press(manager, "barButtonItem11");                             // 删除
                shown.Add(Shown(manager));
                Press(manager, "barButtonItem13");                             // 撤销
                shown.Add(Shown(manager));
                Press(manager, "barButtonItem14");                             // 重做
                shown.Add(Shown(manager));
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => { });

            Assert.Equal(new[] { new[] { "三" }, new[] { "一", "二", "三" }, new[] { "三" } }, shown);
            Assert.Equal(new[] { "甲", "甲/三" }, T.Stored(false));
        }

        [Fact]
        public void BatchEdit()
        {
            int a = NewCategory(true, 0, "甲");
            foreach (string name in new[] { "一", "二", "三" }) NewPrice(true, a, name);
            InManager(manager =>
            {
                Open(manager, NodeKind.CloudCategory, "甲");
                Tick(manager, "一", "二");
                // Sets 主材成本 on 一 and 二 only, so 三 stays at 0.
                Press(manager, "barButtonItem12");                             // 批量修改
                Tick(manager, "二", "三");
                Press(manager, "barButtonItem12");
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => { },
            batch =>
            {
                Find<ComboBox>(batch, "comboBox1").SelectedItem = "主材成本";
                Type(batch, "textBox1", "五十");
                // A non-numeric value for a numeric field shows "请输入数值。" and keeps the dialog open
                // for a second try.
                Click(batch, "simpleButton1");                                 // refused, stays open
                Type(batch, "textBox1", "50");
                Click(batch, "simpleButton1");
            },
            batch =>
            {
                // A text field such as 品牌 takes any text.
                Find<ComboBox>(batch, "comboBox1").SelectedItem = "品牌";
                Type(batch, "textBox1", "立邦");
                Click(batch, "simpleButton1");
            });

            Assert.Equal(new[] { "请输入数值。" }, Messages);
            Assert.Equal(new[] { 50m, 50m, 0m }, new[] { "一", "二", "三" }.Select(n => T.StoredPrice(true, n)["zhucaichengben"].ToDecimal()));
            Assert.Equal(new[] { "", "立邦", "立邦" }, new[] { "一", "二", "三" }.Select(n => T.StoredPrice(true, n)["brand"].ToString()));
        }

        [Fact]
        public void TextReplace()
        {
            int a = NewCategory(true, 0, "甲");
            foreach (string name in new[] { "墙面乳胶漆", "顶面乳胶漆", "地砖" }) NewPrice(true, a, name);
            string field = null;
            InManager(manager =>
            {
                Open(manager, NodeKind.CloudCategory, "甲");
                Press(manager, "barButtonItem3");                              // 全选
                Press(manager, "barButtonItem6");                              // 全不选
                // 全选, then 全不选, then 反选 leaves every row ticked.
                Press(manager, "barButtonItem5");                              // 反选: all again
                // The focused column chooses the field the replace dialog opens on, shown as
                // 施工项目名称.
                Grid(manager).FocusedColumn = Grid(manager).Columns["pricename"];
                Press(manager, "barButtonItem1");                              // 文本替换
                Press(manager, "barButtonItem20");                             // 保存
            },
            tree => { },
            replace =>
            {
                field = Find<ComboBox>(replace, "comboBox1").Text;
                Type(replace, "textBox1", "墙纸");
                // A search text found in no ticked row shows a message and leaves the dialog open.
                Click(replace, "simpleButton1");                               // not found, stays open
                Type(replace, "textBox1", "乳胶漆");
                Type(replace, "textBox2", "涂料");
                Click(replace, "simpleButton1");
            });

            Assert.Equal("施工项目名称", field);
            Assert.Equal(new[] { "所选施工项目的【施工项目名称】中没有找到“墙纸”。" }, Messages);
            // Only matching text is replaced, so 地砖 stays as it was.
            Assert.Equal(new[] { "甲", "甲/墙面涂料", "甲/顶面涂料", "甲/地砖" }, T.Stored(true));
        }

        [Fact]
        public void ASubAccountWithoutThePermissionIsRefused()
        {
            SignInChildWithout(Server, "allowmanageprice");

            // No handlers are given because the refusal comes before the manager opens.
            FromMain("barButtonItem30");

            Assert.Equal(new[] { "本子帐号无管理云盘报价库权限。\r\n如需使用该功能，请由主帐号为该子帐号启用【允许管理报价库】权限。" }, Messages);
        }

        [Fact]
        public void SignedOutTheLocalAdminLogsInFirst()
        {
            // Signed out, the manager first asks for the local admin's login.
            SignOut();
            NewCategory(false, 0, "甲");
            string[] shown = null;
            FromMain("barButtonItem30",
            login =>
            {
                Type(login, "textBox1", "admin1");
                Type(login, "textBox2", "admin1");
                Click(login, "simpleButton1");
            },
            manager =>
            {
                Open(manager, NodeKind.LocalCategory, "甲");
                Press(manager, "barButtonItem8");                              // 新增施工项目
                shown = Shown(manager);
                Press(manager, "barButtonItem20");                             // 保存
                manager.Close();
            });
            // Only the manager's handler is given: once logged in as admin, no login is asked
            // again.
            FromMain("barButtonItem30", manager => manager.Close());

            Assert.True(Local.IsAdmin);
            Assert.Equal(new[] { "新建项目" }, shown);
            Assert.Equal(new[] { "甲", "甲/新建项目" }, T.Stored(false));
        }
    }
}
