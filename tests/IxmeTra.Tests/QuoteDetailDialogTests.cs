using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;
using Xunit;

namespace IxmeTra.Tests
{
    using NodeKind = PriceTreeList.NodeKind;

    /// <summary>
    /// The quote grid's dialogs, each opened from the grid's own bar item and answered through its own
    /// controls. The grid is hosted in a plain form (or as Main's project window) as QuoteDetailTests
    /// hosts it (QuoteGridTest), signed in to a new account with a fresh local store.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class QuoteDetailDialogTests : QuoteGridTest
    {
        public QuoteDetailDialogTests(CloudServerFixture server) : base(server) { }

        #region Host, library, grid
        /// <summary>A new quote with the areas 客厅 and 卧室 (as Main's project window when inMain) holding the item 墙面乳胶漆 (price 100) in 客厅, quantity 10.</summary>
        private void Host(Action<QuoteDetail> job, bool inMain, params Action<Form>[] dialogs)
        {
            int id = NewPrice(true, "墙面乳胶漆", 100);
            Action<QuoteDetail> quoted = quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, id);
                Edit(quote, Row(quote, "墙面乳胶漆"), "shuliang", "10");
                job(quote);
            };
            // An empty handler answers the window Main shows first, so the caller's dialogs keep
            // their order after it.
            if (inMain) InMain((tree, quote) => quoted(quote), new Action<Form>[] { host => { } }.Concat(dialogs).ToArray());
            else Host(quoted, dialogs);
        }

        /// <summary>The extra fee last added under that name (a new quote already holds a 其他费用 and a 优惠折扣 row).</summary>
        private static TreeListNode Fee(QuoteDetail quote, string name) { return Root(quote).Nodes.Last(a => a["pricename"].ToString() == name); }

        private static void Choose(Form form, string combo, string text) { Find<ComboBox>(form, combo).SelectedItem = text; }
        private static void Spin(Form form, string name, decimal value) { Find<SpinEdit>(form, name).Value = value; }
        #endregion

        [Fact]
        public void EachKindOfExtraFeeIsComputedByItsRule()
        {
            Host(quote =>
            {
                quote.AreaSpinEdit.Value = 10;
                // After these six, the total before tax is 1000 direct + 1000 + 50 + 50 + 0 =
                // 2100.
                foreach (string item in new[] { "barButtonItem3", "barButtonItem4", "barButtonItem5", "barButtonItem6", "barButtonItem7", "barButtonItem8" })
                    Click(quote, item, null);
                Assert.Equal(1000m, Total(Fee(quote, "设计费")));        // 装修面积 10 ㎡ × 100
                Assert.Equal(50m, Total(Fee(quote, "管理费")));          // 5% of the direct total 1000
                Assert.Equal(50m, Total(Fee(quote, "垃圾清运费")));
                Assert.Equal(0m, Total(Fee(quote, "其他费用")));
                Assert.Equal(147m, Total(Fee(quote, "税费")));           // 7% of 2100
                Assert.Equal(-147m, Total(Fee(quote, "优惠折扣")));      // 2247 × 0.95 = 2134.65, down to 2100
                Assert.Equal(2100m, quote.AmountSpinEdit.Value);
                // One tax item per quote.
                Click(quote, "barButtonItem7", null);
                Assert.Contains("每报表只能有一项“税费”", Messages.Last());
                Assert.Single(Root(quote).Nodes.Where(a => a["pricename"].ToString() == "税费"));
            }, false);
        }

        [Fact]
        public void TheRulesOfExtraFeesAreEditedInTheirDialogs()
        {
            Host(quote =>
            {
                foreach (string item in new[] { "barButtonItem4", "barButtonItem7", "barButtonItem8" })
                    Click(quote, item, null);
                // The three dialog handlers answer the three barButtonItem9 clicks in order. The
                // first shows the fee at 50.00 and sets 8, giving 80 on the direct total 1000.
                Click(quote, "barButtonItem9", "rowtotal", Fee(quote, "管理费"));
                Assert.Equal(80m, Total(Fee(quote, "管理费")));
                Click(quote, "barButtonItem9", "rowtotal", Fee(quote, "税费"));
                Assert.Equal(108m, Total(Fee(quote, "税费")));           // 10% of 1080
                Click(quote, "barButtonItem9", "rowtotal", Fee(quote, "优惠折扣"));
                Assert.Equal("折扣直接费不取整", Fee(quote, "优惠折扣")["autocalc"]);
                Assert.Equal(-100m, Total(Fee(quote, "优惠折扣")));      // 9折 of the direct total 1000
                // 1000 + 80 + 108 − 100 = 1088.
                Assert.Equal(1088m, quote.AmountSpinEdit.Value);
            }, false,
            f => { Assert.Contains("费用金额：50.00", Find<LabelControl>(f, "labelControl3").Text); Spin(f, "spinEdit1", 8); Click(f, "simpleButton1"); },
            f => { Spin(f, "spinEdit1", 10); Click(f, "simpleButton1"); },
            f => { Choose(f, "comboBox1", "直接费"); Choose(f, "comboBox2", "不取整"); Spin(f, "spinEdit1", 9); Click(f, "simpleButton1"); });
        }

        [Fact]
        public void TextIsReplacedInAllItems()
        {
            Host(quote =>
            {
                Insert(quote, "卧室", NodeKind.CloudPrice, NewPrice(true, "顶面乳胶漆", 20));
                Click(quote, "barButtonItem32", "pricename", Row(quote, "墙面乳胶漆"));
                // Only one row is focused, but radioButton2 replaces in every item, so both names
                // change.
                Assert.Equal(new[] { "墙面涂料", "顶面涂料" }, Rows(quote).Select(a => a["pricename"].ToString()));
            }, false,
            f =>
            {
                Assert.Equal("施工项目", Find<ComboBox>(f, "comboBox1").Text);
                Find<RadioButton>(f, "radioButton2").Checked = true;
                Type(f, "textBox1", "乳胶漆");
                Type(f, "textBox2", "涂料");
                Click(f, "simpleButton1");
            });
        }

        [Fact]
        public void AColumnOfTheSelectedItemsIsSetToOneValue()
        {
            Host(quote =>
            {
                Insert(quote, "卧室", NodeKind.CloudPrice, NewPrice(true, "顶面乳胶漆", 20));
                // Quantity 5 on both rows: 5 × 100 = 500 and 5 × 20 = 100.
                Click(quote, "barButtonItem33", "shuliang", Rows(quote));
                Assert.Equal(new[] { 500m, 100m }, Rows(quote).Select(Total));
                Assert.Equal(600m, quote.AmountSpinEdit.Value);
            }, false,
            f => { Assert.Equal("数量", Find<ComboBox>(f, "comboBox1").Text); Spin(f, "spinEdit1", 5); Click(f, "simpleButton1"); });
        }

        [Fact]
        public void AnItemTakesTheNewestPriceFromTheLibrary()
        {
            Host(quote =>
            {
                // A local price of 80 gives 10 × 80 = 800. Taking the library price of 100 brings
                // it back to 1000.
                Edit(quote, Row(quote, "墙面乳胶漆"), "pricebeforediscount", "80");
                Assert.Equal(800m, Total(Row(quote, "墙面乳胶漆")));
                Click(quote, "barButtonItem12", null);
                Assert.Equal(1000m, Total(Row(quote, "墙面乳胶漆")));
                Assert.Equal(1000m, quote.AmountSpinEdit.Value);
            }, false,
            f =>
            {
                Assert.Single(Field<TreeList>(f, "treeList1").Nodes);
                Press(f, "barButtonItem1");      // 全选
                Press(f, "barButtonItem4");      // 更新（报价库→预算明细）
            },
            f => Click(f, "simpleButton1"));
        }

        [Fact]
        public void IdenticalItemsAreEditedTogether()
        {
            Host(quote =>
            {
                // The same priceid makes the two rows identical, so the dialog lists both.
                Insert(quote, "卧室", NodeKind.CloudPrice, Convert.ToInt32(Row(quote, "墙面乳胶漆")["priceid"]));
                Click(quote, "barButtonItem11", "shuliang", Row(quote, "墙面乳胶漆"));
                Assert.Equal(new[] { 300m, 300m }, Rows(quote).Select(Total));
                Assert.Equal(600m, quote.AmountSpinEdit.Value);
            }, false,
            f =>
            {
                TreeList grid = Field<TreeList>(f, "treeList1");
                Assert.Equal(2, grid.Nodes.Count);
                Press(f, "barButtonItem1");      // 全选
                // With both rows selected, one edit sets quantity 3 on each: 3 × 100 = 300.
                Edit(grid, grid.Nodes[0], "shuliang", "3");
                Click(f, "simpleButton2");
            });
        }

        [Fact]
        public void SelectedItemsAreAddedToThePriceLibrary()
        {
            // This runs in Main, because the price library it adds to lives there. The third
            // handler picks the category the button opens.
            Host(quote =>
            {
                Edit(quote, Row(quote, "墙面乳胶漆"), "pricename", "墙面艺术漆");
                Click(quote, "barButtonItem19", "pricename", Row(quote, "墙面艺术漆"));
                TreeList tree = Field<TreeList>(Find<PriceTreeList>(quote.FindForm().MdiParent, "priceTreeList1"), "treeList1");
                Assert.Contains(tree.GetNodeList(), n => (NodeKind)n["kind"] == NodeKind.CloudPrice && n["name"].ToString() == "墙面艺术漆");
            }, true,
            f =>
            {
                Assert.Single(Field<TreeList>(f, "treeList1").Nodes);
                ButtonEdit category = Find<ButtonEdit>(f, "buttonEdit1");
                category.PerformClick(category.Properties.Buttons.First());
                Click(f, "simpleButton3");
            },
            PriceTreeListTests.Choose(NodeKind.CloudCategory, "云类别"));
            Assert.Contains("新增到云盘报价库完成。", Messages);
        }

        [Fact]
        public void AnAreaPastedOnAnAreaBecomesItsSecondLevelArea()
        {
            Host(quote =>
            {
                Click(quote, "barButtonItem15", "pricename", Area(quote, "客厅"));   // 复制
                Click(quote, "barButtonItem16", "pricename", Area(quote, "卧室"));   // 粘贴
                TreeListNode pasted = Area(quote, "卧室").Nodes.Single();
                // radioButton2 pastes 客厅 as an area inside 卧室, with its item.
                Assert.Equal(new object[] { "客厅", "施工单元" }, new[] { pasted["pricename"], pasted["nodekind"] });
                Assert.Equal("墙面乳胶漆", pasted.Nodes.Single()["pricename"]);
                Assert.Equal(1000m, Total(Area(quote, "卧室")));
                // 客厅 1000 plus 卧室's pasted 1000.
                Assert.Equal(2000m, quote.AmountSpinEdit.Value);
            }, false,
            f => { Find<RadioButton>(f, "radioButton2").Checked = true; Click(f, "simpleButton1"); });
        }

        [Fact]
        public void AreasArePickedFromTheAccountsListAndAnEmptyNameIsRefused()
        {
            Host(quote =>
            {
                Click(quote, "barButtonItem1", null);
                Assert.Equal("厨房", Root(quote).Nodes.Last(a => a["nodekind"].ToString() == "施工单元")["pricename"]);
                DataTable areas;
                Cloud.AreaGet(out areas);
                // The new area is also stored in the account's area list on the server.
                Assert.Equal(new[] { "厨房" }, areas.AsEnumerable().Select(a => a["area"].ToString()));
            }, false,
            f =>
            {
                // An empty name is refused and nothing is added to the list.
                Click(f, "simpleButton3");                                // 新增 with no name
                Assert.Equal("请输入区域名称。", Messages.Last());
                Assert.Equal(0, Find<CheckedListBox>(f, "checkedListBox1").Items.Count);
                Type(f, "textBox1", "厨房");
                Click(f, "simpleButton3");
                Assert.Equal(new object[] { "厨房" }, Find<CheckedListBox>(f, "checkedListBox1").CheckedItems.Cast<object>());
                Click(f, "simpleButton1");
            });
        }
    }
}
