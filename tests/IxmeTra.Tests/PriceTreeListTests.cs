using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;
using Xunit;

namespace IxmeTra.Tests
{
    using Control = System.Windows.Forms.Control;
    using NodeKind = PriceTreeList.NodeKind;

    /// <summary>
    /// The price library tree as Main hosts it, on the cloud library of a new account of the server
    /// stand-in and a fresh local store: its bar items clicked as the user clicks them (on the focused
    /// node, only when enabled), the dialogs they open answered through their own controls, message
    /// boxes answered Yes/OK and their text kept in Messages.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class PriceTreeListTests : FormsTest
    {
        private readonly CloudServerFixture Server;

        public PriceTreeListTests(CloudServerFixture server)
        {
            Server = server;
            SignInFresh(server);
        }

        #region Forms

        private static TreeList Nodes(PriceTreeList tree) { return Field<TreeList>(tree, "treeList1"); }

        /// <summary>
        /// The node of that kind in the cloud or local library (not among search results) found by its
        /// name, or by its path from the library's root ("云盘报价库/category/item").
        /// </summary>
        internal static TreeListNode Node(PriceTreeList tree, NodeKind kind, string path)
        {
            return Nodes(tree).GetNodeList().SingleOrDefault(n => (NodeKind)n["kind"] == kind && (NodeKind)n.RootNode["kind"] != NodeKind.SearchRoot &&
                (path.Contains("/") ? PathOf(n) == path : n["name"].ToString() == path));
        }

        private static string PathOf(TreeListNode node)
        {
            string path = node["name"].ToString();
            for (TreeListNode n = node.ParentNode; n != null; n = n.ParentNode) path = n["name"] + "/" + path;
            return path;
        }

        private static TreeListNode Root(PriceTreeList tree, bool cloud)
        {
            return Nodes(tree).Nodes.Cast<TreeListNode>().Single(n => (NodeKind)n["kind"] == (cloud ? NodeKind.CloudRoot : NodeKind.LocalRoot));
        }

        /// <summary>Selects the node as a click on it does.</summary>
        internal static void Select(PriceTreeList tree, TreeListNode node)
        {
            Assert.NotNull(node);
            Nodes(tree).SetFocusedNode(node);
            Assert.Same(node, Nodes(tree).FocusedNode);
        }

        internal static string[] Children(TreeListNode node)
        {
            return node.Nodes.Cast<TreeListNode>().Select(n => n["name"].ToString()).ToArray();
        }

        /// <summary>Chooses a category in the category selector and confirms.</summary>
        internal static Action<Form> Choose(NodeKind kind, string category)
        {
            return selector =>
            {
                PriceTreeList choices = Find<PriceTreeList>(selector, "priceTreeList1");
                Select(choices, Node(choices, kind, category));
                Click(selector, "simpleButton1");
            };
        }

        internal static NodeKind Category(bool cloud) { return cloud ? NodeKind.CloudCategory : NodeKind.LocalCategory; }
        private static NodeKind Price(bool cloud) { return cloud ? NodeKind.CloudPrice : NodeKind.LocalPrice; }
        #endregion

        #region Libraries as stored
        /// <summary>The stored library: categories and (not deleted) items, each row with its parent's name.</summary>
        private static void Library(bool cloud, out DataRow[] categories, out DataRow[] items)
        {
            DataTable cats, prices;
            if (cloud) Cloud.PriceLibCategorysAndItemsGet(out cats, out prices);
            else Local.PriceCategorysAndItemsGet(out cats, out prices);
            categories = cats.AsEnumerable().ToArray();
            items = prices.AsEnumerable().Where(a => !prices.Columns.Contains("deleted") || !a["deleted"].ToBool()).ToArray();
        }

        /// <summary>
        /// The path ("category/subcategory/item") of every category and item of the stored library, in
        /// the tree's order: the categories of a level by their stored order, each followed by what it
        /// holds, then the items of the level by their stored order.
        /// </summary>
        internal static string[] Stored(bool cloud)
        {
            DataRow[] categories, items;
            Library(cloud, out categories, out items);
            var paths = new List<string>();
            Action<int, string> level = null;
            level = (parentID, path) =>
            {
                foreach (DataRow c in categories.Where(a => a["parentid"].ToInt32() == parentID).OrderBy(a => a["sortid"].ToInt32()).ThenBy(a => a["ID"].ToInt32()))
                {
                    paths.Add(path + c["categoryname"]);
                    level(c["ID"].ToInt32(), path + c["categoryname"] + "/");
                }
                foreach (DataRow p in items.Where(a => a["parentid"].ToInt32() == parentID).OrderBy(a => a["sortid"].ToInt32()).ThenBy(a => a["ID"].ToInt32()))
                {
                    paths.Add(path + p["pricename"]);
                }
            };
            level(0, "");
            return paths.ToArray();
        }

        internal static DataRow StoredPrice(bool cloud, string name)
        {
            DataRow[] categories, items;
            Library(cloud, out categories, out items);
            return items.Single(p => p["pricename"].ToString() == name);
        }
        #endregion

        #region Fee cells of the price editor
        /// <summary>Types a value into the fee cell of the named fee, as the user does.</summary>
        private static void TypeFee(TreeList fees, string name, string value)
        {
            Edit(fees, fees.Nodes.Cast<TreeListNode>().Single(n => n["name"].ToString() == name), "fee", value);
        }

        /// <summary>Presses the 公式 button of the named fee's formula cell.</summary>
        private static void FormulaButton(FeeFormulaList list, TreeList fees, string name)
        {
            fees.SetFocusedNode(fees.Nodes.Cast<TreeListNode>().Single(n => n["name"].ToString() == name));
            fees.FocusedColumn = fees.Columns["formula"];
            RepositoryItemButtonEdit formulaCell = Field<RepositoryItemButtonEdit>(list, "repositoryItemButtonEdit1");
            formulaCell.RaiseButtonClick(new ButtonPressedEventArgs(formulaCell.Buttons.Single(b => b.Caption == "公式")));
        }
        #endregion

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AddAndEditCategoryAndItem(bool cloud)
        {
            bool formulaShown = false;
            InMain(tree =>
            {
                Select(tree, Root(tree, cloud));
                Press(tree, "barButtonItem4");                                  // 新建项目分类
                Select(tree, Node(tree, Category(cloud), "油漆工程"));
                Press(tree, "barButtonItem5");                                  // 修改...
                Select(tree, Node(tree, Category(cloud), "墙面油漆工程"));
                Press(tree, "barButtonItem3");                                  // 新建施工项目
                Assert.Equal(Price(cloud), tree.FocusedKind);
                Press(tree, "barButtonItem5");                                  // 修改...
            },
            editor =>
            {
                Assert.Equal("新建报价库分类", editor.Text);
                Click(editor, "simpleButton1");                                 // no name: refused
                Type(editor, "textBox1", "油漆工程");
                Type(editor, "textBox2", "YQ");
                Click(editor, "simpleButton1");
            },
            editor =>
            {
                Assert.Equal("油漆工程", Find<Control>(editor, "textBox1").Text);
                Type(editor, "textBox1", "墙面油漆工程");
                Type(editor, "textBox3", "内部用");
                Click(editor, "simpleButton1");
            },
            editor =>
            {
                Type(editor, "textBox1", "乳胶漆");
                Type(editor, "comboBox1", "平米");
                Type(editor, "comboBox2", "立邦");
                FeeFormulaList list = Find<FeeFormulaList>(editor, "feeFormulaList1");
                TreeList fees = Field<TreeList>(list, "tlFormulaList");
                list.LoadRecommend();
                TypeFee(fees, "利润", "0.2");
                TypeFee(fees, "主材成本", "12.5");
                TypeFee(fees, "人工成本", "8");
                FormulaButton(list, fees, "辅材成本");
                Click(editor, "simpleButton1");
            },
            formula =>
            {
                Type(formula, "textBox1", "主材成本*0.1+不存在");
                formulaShown = Find<Control>(formula, "labelControl3").Text.Contains("不是可用的费用名称");
                Click(formula, "simpleButton1");                                // refused, stays open
                Type(formula, "textBox1", "主材成本*0.1");
                Click(formula, "simpleButton1");
            });

            Assert.True(formulaShown);
            Assert.Equal(new[] { "请输入分类名称。", "公式中的“不存在”不是可用的费用名称。" }, Messages);
            Assert.Equal(new[] { "墙面油漆工程", "墙面油漆工程/乳胶漆" }, Stored(cloud));
            DataRow price = StoredPrice(cloud, "乳胶漆");
            Assert.Equal("平米", price["unit"]);
            Assert.Equal("立邦", price["brand"]);
            Assert.Equal("主材成本*0.1", price["fucaichengbenfml"]);
            // Computed by the formulas: 主材 12.5×1.2 = 15, 辅材 1.25×1.2 = 1.5, 人工 8×1.2 = 9.6.
            Assert.Equal(1.25m, price["fucaichengben"].ToDecimal());
            Assert.Equal(15m, price["zhucai"].ToDecimal());
            Assert.Equal(26.1m, price["price"].ToDecimal());
            Assert.Equal(21.75m, price["chengben"].ToDecimal());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SearchAndLocate(bool cloud)
        {
            int category = NewCategory(cloud, 0, "水电工程");
            NewPrice(cloud, category, "强电布线");
            NewPrice(cloud, category, "弱电布线");
            NewPrice(cloud, category, "开槽");
            string[] found = null;
            NodeKind located = NodeKind.SearchRoot;
            string locatedIn = null;
            InMain(tree =>
            {
                ButtonEdit search = Field<ButtonEdit>(tree, "buttonEdit1");
                search.Text = "布线";
                search.PerformClick(search.Properties.Buttons.Single(b => b.Caption == "查询"));
                TreeListNode results = Nodes(tree).Nodes.Cast<TreeListNode>().Single(n => (NodeKind)n["kind"] == NodeKind.SearchRoot);
                found = Children(results);
                Select(tree, results.Nodes.Cast<TreeListNode>().Single(n => n["name"].ToString() == "弱电布线"));
                Press(tree, "barButtonItem15");                                 // 转到该项在分类中的位置
                located = tree.FocusedKind;
                locatedIn = Nodes(tree).FocusedNode.ParentNode["name"].ToString();

                search.Text = "没有这一项";
                search.PerformClick(search.Properties.Buttons.Single(b => b.Caption == "查询"));
            });

            Assert.Equal(new[] { "强电布线", "弱电布线" }, found);
            Assert.Equal(Price(cloud), located);
            Assert.Equal("水电工程", locatedIn);
            Assert.Equal(new[] { "没有符合查询条件的施工项目。" }, Messages);
        }

        [Fact]
        public void CopyPasteWithinAndAcrossLibraries()
        {
            int cloudA = NewCategory(true, 0, "云A");
            NewCategory(true, 0, "云B");
            NewPrice(true, cloudA, "云项");
            int localA = NewCategory(false, 0, "本A");
            NewCategory(false, 0, "本B");
            NewPrice(false, localA, "本项");
            InMain(tree =>
            {
                Action<NodeKind, string, NodeKind, string> copy = (kind, name, toKind, to) =>
                {
                    Select(tree, Node(tree, kind, name));
                    Press(tree, "barButtonItem8");                              // 复制
                    Select(tree, Node(tree, toKind, to));
                    Press(tree, "barButtonItem10");                             // 粘贴
                };
                copy(NodeKind.CloudPrice, "云项", NodeKind.CloudCategory, "云B");
                copy(NodeKind.LocalPrice, "本项", NodeKind.CloudCategory, "云B");
                copy(NodeKind.CloudCategory, "云A", NodeKind.LocalCategory, "本B");
                copy(NodeKind.LocalCategory, "本A", NodeKind.LocalCategory, "本B");
                copy(NodeKind.CloudPrice, "云盘报价库/云A/云项", NodeKind.LocalRoot, "本机报价库");
                copy(NodeKind.LocalPrice, "本机报价库/本A/本项", NodeKind.LocalRoot, "本机报价库");
                copy(NodeKind.LocalCategory, "本机报价库/本A", NodeKind.CloudRoot, "云盘报价库");
                copy(NodeKind.CloudCategory, "云B", NodeKind.CloudCategory, "云A");
            });

            Assert.Equal(new[] { "云A", "云A/云B", "云A/云B/云项", "云A/云B/本项", "云A/云项", "云B", "云B/云项", "云B/本项", "本A", "本A/本项" }, Stored(true));
            Assert.Equal(new[] { "本A", "本A/本项", "本B", "本B/云A", "本B/云A/云项", "本B/本A", "本B/本A/本项", "云项", "本项" }, Stored(false));
            Assert.Empty(Messages);
        }

        [Fact]
        public void CutPasteWithinAndAcrossLibraries()
        {
            int cloudA = NewCategory(true, 0, "云A");
            int cloudB = NewCategory(true, 0, "云B");
            NewPrice(true, cloudA, "云项1");
            NewPrice(true, cloudA, "云项2");
            NewPrice(true, cloudB, "云项3");
            int localA = NewCategory(false, 0, "本A");
            NewCategory(false, 0, "本B");
            NewPrice(false, localA, "本项1");
            NewPrice(false, localA, "本项2");
            InMain(tree =>
            {
                Action<NodeKind, string, NodeKind, string> cut = (kind, name, toKind, to) =>
                {
                    Select(tree, Node(tree, kind, name));
                    Press(tree, "barButtonItem9");                              // 剪切
                    Select(tree, Node(tree, toKind, to));
                    Press(tree, "barButtonItem10");                             // 粘贴
                };
                cut(NodeKind.CloudPrice, "云项1", NodeKind.CloudCategory, "云B");
                cut(NodeKind.LocalPrice, "本项1", NodeKind.LocalCategory, "本B");
                cut(NodeKind.CloudPrice, "云项2", NodeKind.LocalCategory, "本B");
                cut(NodeKind.LocalPrice, "本项2", NodeKind.CloudCategory, "云A");
                cut(NodeKind.LocalCategory, "本B", NodeKind.LocalCategory, "本A");
                cut(NodeKind.CloudCategory, "云B", NodeKind.LocalCategory, "本A");
                cut(NodeKind.LocalCategory, "本A", NodeKind.CloudRoot, "云盘报价库");
            });

            Assert.Equal(new[] { "云A", "云A/本项2", "本A", "本A/本B", "本A/本B/本项1", "本A/本B/云项2", "本A/云B", "本A/云B/云项3", "本A/云B/云项1" }, Stored(true));
            Assert.Empty(Stored(false));
            Assert.Empty(Messages);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MoveUpAndDown(bool cloud)
        {
            int category = NewCategory(cloud, 0, "甲");
            NewCategory(cloud, 0, "乙");
            NewCategory(cloud, 0, "丙");
            NewPrice(cloud, category, "一");
            NewPrice(cloud, category, "二");
            string[] shown = null;
            InMain(tree =>
            {
                Select(tree, Node(tree, Category(cloud), "甲"));
                Press(tree, "barButtonItem14");                                 // 下移
                Press(tree, "barButtonItem14");
                Select(tree, Node(tree, Category(cloud), "丙"));
                Press(tree, "barButtonItem13");                                 // 上移
                Select(tree, Node(tree, Price(cloud), "二"));
                Press(tree, "barButtonItem13");
                shown = Children(Root(tree, cloud));
            });

            Assert.Equal(new[] { "丙", "乙", "甲" }, shown);
            Assert.Equal(new[] { "丙", "乙", "甲", "甲/二", "甲/一" }, Stored(cloud));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Delete(bool cloud)
        {
            int kept = NewCategory(cloud, 0, "保留");
            int gone = NewCategory(cloud, 0, "删除");
            NewCategory(cloud, gone, "删除下级");
            NewPrice(cloud, gone, "随分类删除");
            NewPrice(cloud, kept, "删除项");
            NewPrice(cloud, kept, "保留项");
            string[] shown = null;
            InMain(tree =>
            {
                Select(tree, Node(tree, Price(cloud), "删除项"));
                Press(tree, "barButtonItem11");                                 // 删除
                Select(tree, Node(tree, Category(cloud), "删除"));
                Press(tree, "barButtonItem11");
                shown = Children(Root(tree, cloud)).Concat(Children(Node(tree, Category(cloud), "保留"))).ToArray();
            });

            Assert.Equal(new[] { "确定要删除【删除项】吗？", "确定要删除【删除】吗？" }, Messages);
            Assert.Equal(new[] { "保留", "保留项" }, shown);
            Assert.Equal(new[] { "保留", "保留/保留项" }, Stored(cloud));
        }

        [Fact]
        public void RestoreFromRecycleBin()
        {
            int category = NewCategory(true, 0, "木工");
            NewCategory(true, 0, "还原到这里");
            NewPrice(true, category, "吊顶");
            NewPrice(true, category, "柜子");
            string[] restored = null;
            InMain(tree =>
            {
                Select(tree, Node(tree, NodeKind.CloudPrice, "吊顶"));
                Press(tree, "barButtonItem11");                                 // 删除
                Select(tree, Node(tree, NodeKind.CloudPrice, "柜子"));
                Press(tree, "barButtonItem11");
                Press(tree, "barButtonItem12");                                 // 云盘报价库回收站
                restored = Children(Node(tree, NodeKind.CloudCategory, "还原到这里"));
            },
            recycle =>
            {
                TreeList bin = Field<TreeList>(recycle, "treeList1");
                Assert.Equal(2, bin.Nodes.Count);
                bin.Nodes.Cast<TreeListNode>().Single(n => n["pricename"].ToString() == "吊顶")["checkstate"] = true;
                Press(recycle, "barButtonItem4");       // 还原
                Assert.Equal(new[] { "柜子" }, bin.Nodes.Cast<TreeListNode>().Select(n => n["pricename"].ToString()));
                Press(recycle, "barButtonItem7");       // 关闭
            },
            selector =>
            {
                PriceTreeList choices = Find<PriceTreeList>(selector, "priceTreeList1");
                Assert.False(Root(choices, false).Visible);
                Select(choices, Node(choices, NodeKind.CloudCategory, "还原到这里"));
                Click(selector, "simpleButton1");
            });

            Assert.Equal(new[] { "吊顶" }, restored);
            Assert.Equal(new[] { "木工", "还原到这里", "还原到这里/吊顶" }, Stored(true));
            Assert.Equal(new[] { "确定要删除【吊顶】吗？", "确定要删除【柜子】吗？" }, Messages);
        }

        /// <summary>A restore or copy that the server refuses (the chosen category is gone) reports no change to the library.</summary>
        [Theory]
        [InlineData("barButtonItem4")]     // 还原
        [InlineData("barButtonItem5")]     // 复制
        public void RecycleBinReportsNoChangeWhenTheServerRefuses(string item)
        {
            int target = NewCategory(true, 0, "已删除");
            Cloud.PriceRemoveByIDs(new[] { NewPrice(true, NewCategory(true, 0, "木工"), "吊顶") });
            bool updated = true;
            Run(() => updated = IxmeTra.Price.CloudPriceLibRecycle.Shows(),
            recycle =>
            {
                TreeList bin = Field<TreeList>(recycle, "treeList1");
                bin.Nodes[0]["checkstate"] = true;
                Press(recycle, item);
                Assert.Equal(1, bin.Nodes.Count);
                Press(recycle, "barButtonItem7");       // 关闭
            },
            selector =>
            {
                PriceTreeList choices = Find<PriceTreeList>(selector, "priceTreeList1");
                Select(choices, Node(choices, NodeKind.CloudCategory, "已删除"));
                Cloud.PriceCategoryRemove(target);
                Click(selector, "simpleButton1");
            });

            Assert.False(updated);
            Assert.Equal(new[] { "找不到该分类，可能已被删除。" }, Messages);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Import(bool cloud)
        {
            NewCategory(cloud, 0, "先选的分类");
            NewCategory(cloud, 0, "导入到这里");
            string file = Path.Combine(Path.GetTempPath(), "ixmetra-import-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file,
                "编码,名称,单位,品牌,主材成本,利润,主材费用公式,单价公式,工艺做法\r\n" +
                "A01,\"地砖铺贴\",平米,马可波罗,100,0.2,主材成本*(1+利润),主材费用,\"1. 找平\n2. 铺贴\"\r\n" +
                "A02,踢脚线,米,,12.5,0,,\r\n" +
                ",,,,,,,\r\n", new UTF8Encoding(true));
            string[] shown = null;
            try
            {
                InMain(tree =>
                {
                    Select(tree, Node(tree, Category(cloud), "先选的分类"));
                    Press(tree, "barButtonItem6");                              // 导入外部数据...
                    shown = Children(Node(tree, Category(cloud), "导入到这里"));
                },
                import =>
                {
                    Type(import, "textBox1", file);
                    Assert.Equal(2, ((DataTable)Find<DataGridView>(import, "dataGridView1").DataSource).Rows.Count);   // the empty line left out
                    // Another category, chosen through the category box.
                    ButtonEdit category = Field<ButtonEdit>(Find<PriceCategoryButtonEdit>(import, "priceCategoryButtonEdit1"), "buttonEdit1");
                    category.PerformClick(category.Properties.Buttons.Single());
                    Assert.EndsWith("\\导入到这里", category.Text);
                    Click(import, "simpleButton1");                             // 导入
                },
                Choose(Category(cloud), "导入到这里"));
            }
            finally
            {
                File.Delete(file);
            }

            Assert.Empty(Messages);
            Assert.Equal(new[] { "地砖铺贴", "踢脚线" }, shown);
            Assert.Equal(new[] { "先选的分类", "导入到这里", "导入到这里/地砖铺贴", "导入到这里/踢脚线" }, Stored(cloud));
            DataRow tile = StoredPrice(cloud, "地砖铺贴");
            Assert.Equal("A01", tile["pricecode"]);
            Assert.Equal("马可波罗", tile["brand"]);
            Assert.Equal("1. 找平\n2. 铺贴", tile["gongyi"]);
            Assert.Equal("主材成本*(1+利润)", tile["zhucaifml"]);
            Assert.Equal(120m, tile["zhucai"].ToDecimal());
            Assert.Equal(120m, tile["price"].ToDecimal());
            Assert.Equal(12.5m, StoredPrice(cloud, "踢脚线")["zhucaichengben"].ToDecimal());
        }

        [Fact]
        public void OfflineTheLocalLibraryAsksForTheLocalAdmin()
        {
            SignOut();
            InMain(tree =>
            {
                Select(tree, Root(tree, false));
                Press(tree, "barButtonItem4");                                  // 新建项目分类
                Select(tree, Root(tree, false));
                Press(tree, "barButtonItem4");
            },
            login =>
            {
                Type(login, "textBox1", "admin1");
                Type(login, "textBox2", "admin2");
                Click(login, "simpleButton1");                                  // differ: refused
                Type(login, "textBox2", "admin1");
                Click(login, "simpleButton1");
            },
            editor =>
            {
                Type(editor, "textBox1", "离线分类");
                Click(editor, "simpleButton1");
            },
            editor =>
            {
                Type(editor, "textBox1", "再建一个");
                Click(editor, "simpleButton1");
            });

            Assert.True(Local.IsAdmin);
            Assert.Equal(new[] { "两次输入的密码不一致。" }, Messages);
            Assert.Equal(new[] { "离线分类", "再建一个" }, Stored(false));
        }
    }
}
