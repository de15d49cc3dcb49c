using System;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using IxmeTra.Control;
using Xunit;

namespace IxmeTra.Tests
{
    using NodeKind = PriceTreeList.NodeKind;

    /// <summary>
    /// The quote grid hosted in a plain form as its project window hosts it (area and amount boxes,
    /// Init, CreateNew with two areas), signed in to a new account of the cloud server stand-in with a
    /// fresh local store: cells edited through their editors, bar items clicked as the user clicks them
    /// (only when enabled), dialogs answered through their own controls, message boxes answered Yes/OK.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class QuoteDetailTests : QuoteGridTest
    {
        public QuoteDetailTests(CloudServerFixture server) : base(server) { }

        [Fact]
        public void PricesFromBothLibrariesAndTheTotalsFollowAQuantity()
        {
            NewPrice(true, "墙面乳胶漆", 100); NewPrice(true, "地面找平", 20); NewPrice(false, "踢脚线", 12.5m);
            int changes = 0;
            InMain((tree, quote) =>
            {
                quote.Changed += (s, e) => changes++;
                Grid(quote).SetFocusedNode(Area(quote, "客厅"));
                UsePrice(tree, NodeKind.CloudCategory, "云类别");
                Grid(quote).SetFocusedNode(Area(quote, "卧室"));
                UsePrice(tree, NodeKind.LocalPrice, "踢脚线");
                Assert.Equal(new[] { "墙面乳胶漆", "地面找平" }, Area(quote, "客厅").Nodes.Select(n => n["pricename"].ToString()));
                Edit(quote, Row(quote, "墙面乳胶漆"), "shuliang", "12.5");
                Edit(quote, Row(quote, "地面找平"), "shuliang", "3");
                Edit(quote, Row(quote, "踢脚线"), "shuliang", "4");
                // The row total is its unit price times its quantity: 100 × 12.5 = 1250.
                Assert.Equal(1250m, Total(Row(quote, "墙面乳胶漆")));
                // 客厅 adds its two rows: 1250 + 20 × 3 = 1310. 卧室 holds 12.5 × 4 = 50.
                Assert.Equal(1310m, Total(Area(quote, "客厅")));
                Assert.Equal(50m, Total(Area(quote, "卧室")));
                // The root sums both areas, 1310 + 50, and the amount box shows the same figure.
                Assert.Equal(1360m, Total(Root(quote)));
                Assert.Equal(1360m, quote.AmountSpinEdit.Value);
                // The area's own quantity multiplies its rows.
                Edit(quote, Area(quote, "卧室"), "shuliang", "2");
                Assert.Equal(1410m, quote.AmountSpinEdit.Value);
                // The count is a lower bound because each edit may raise Changed more than once.
                Assert.True(changes >= 5);
                // The chart shows the totals per area.
                Click(quote, "barCheckItem2", null);
                var chart = Field<DevExpress.XtraCharts.ChartControl>(quote, "chartControl1");
                // The chart's data source has one row per area, holding the area name and its
                // total after the quantity of 2.
                Assert.Equal(new[] { "客厅:1310", "卧室:100" }, ((DataTable)chart.Series[0].DataSource).AsEnumerable().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0")));
            });
        }

        [Fact]
        public void AFeeFormulaFollowsTheFeesItNames()
        {
            int a = NewPrice(true, "吊顶", 80, "辅材费用+人工费用");
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a);
                Edit(quote, Row(quote, "吊顶"), "shuliang", "10");
                Edit(quote, Row(quote, "吊顶"), "rengong", "70");
                // The formula makes the price the sum of the fees it names, so setting 人工 to 70
                // brings it to 100. The total is then 100 × 10 = 1000.
                Assert.Equal(100m, Convert.ToDecimal(Row(quote, "吊顶")["price"]));
                Assert.Equal(1000m, Total(Row(quote, "吊顶")));
            });
        }

        [Fact]
        public void TheThreePricingModes()
        {
            int a = NewPrice(true, "瓷砖铺贴", 200);
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a);
                var row = Row(quote, "瓷砖铺贴");
                Edit(quote, row, "shuliang", "2");
                Click(quote, "barButtonItem14", "pricename", row);   // 半包: 辅材 + 人工
                // Price 200 and quantity 2. 半包 leaves 80 per unit, 160 in all.
                Assert.Equal(160m, Total(row));
                Click(quote, "barButtonItem26", "pricename", row);   // 清包: 人工
                // 清包 keeps only 人工, 50 per unit.
                Assert.Equal(100m, Total(row));
                Click(quote, "barButtonItem13", "pricename", row);   // 全包: the price before 半包/清包
                // 全包 brings back the full 200 × 2 = 400, so the 半包 and 清包 steps must not lose the
                // original price.
                Assert.Equal(400m, Total(row));
                Assert.Equal("无", row["autocalc"]);
            });
        }

        [Fact]
        public void AQuantityLinkedToANamedQuantityFollowsIt()
        {
            int a = NewPrice(true, "墙面乳胶漆", 10);
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a);
                var row = Row(quote, "墙面乳胶漆");
                // 数量计算公式...: a new parameter with the formula 3*4 (answered below)
                Click(quote, "barButtonItem29", "shuliang", row);
                Assert.Equal(QuoteDetailAlgebraTable.Mode.LinkageFormulaMode, (QuoteDetailAlgebraTable.Mode)row["calcmode"]);
                Assert.Equal("参数1", row["calcparam1"]);
                Assert.Equal(12m, Convert.ToDecimal(row["shuliang"]));
                Assert.Equal(120m, Total(row));
                // The table's value typed over: the row follows.
                Click(quote, "barCheckItem1", "shuliang");
                var table = Field<QuoteDetailAlgebraTable>(quote, "quoteDetailAlgebraTable1");
                var grid = Field<TreeList>(table, "treeList1");
                Assert.True(table.EditsFormula("参数1"));
                Assert.Equal(5m, Convert.ToDecimal(row["shuliang"]));
                Assert.Equal(50m, Total(row));
                DataTable algebra = quote.AlgebraDataGet();
                Assert.Equal("参数1", algebra.Rows[0]["itemname"]);
                Assert.Equal("2+3", algebra.Rows[0]["formula"]);
                // A referenced parameter is not deleted.
                grid.SetFocusedNode(grid.Nodes[0]);
                Click(table, "simpleButton3");
                Assert.Single(grid.Nodes);
                // The parameter is still referenced by the row's quantity, so deletion is refused
                // and the grid keeps its only node.
                Assert.Contains("已被施工项目的数量引用", Messages.Last());
            },
            f => { Type(f, "textBox1", "3*4"); Click(f, "simpleButton1"); },
            f => { Type(f, "textBox1", "2+3"); Click(f, "simpleButton1"); });
        }

        [Fact]
        public void CopyCutAndPasteRows()
        {
            int a = NewPrice(true, "墙面乳胶漆", 10), b = NewPrice(true, "地面找平", 20);
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a, b);
                Edit(quote, Row(quote, "墙面乳胶漆"), "shuliang", "1");
                Click(quote, "barButtonItem15", "pricename", Row(quote, "墙面乳胶漆"));  // 复制
                Click(quote, "barButtonItem16", "pricename", Area(quote, "卧室"));       // 粘贴
                // The copied row carries its quantity of 1, so 卧室 totals 10.
                Assert.Equal(10m, Total(Area(quote, "卧室")));
                Click(quote, "barButtonItem34", "pricename", Row(quote, "地面找平"));    // 剪切
                Assert.Single(Area(quote, "客厅").Nodes);
                Click(quote, "barButtonItem16", "pricename", Area(quote, "卧室"));
                Assert.Equal(new[] { "墙面乳胶漆", "地面找平" }, Area(quote, "卧室").Nodes.Select(n => n["pricename"].ToString()));
                // The cut row had no quantity, so the root stays at 10 + 10 = 20.
                Assert.Equal(20m, Total(Root(quote)));
            });
        }

        [Fact]
        public void UndoAndRedo()
        {
            int a = NewPrice(true, "墙面乳胶漆", 10);
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a);
                Edit(quote, Row(quote, "墙面乳胶漆"), "shuliang", "3");
                Click(quote, "barButtonItem22", null);
                // Undo takes back the quantity edit, leaving the row at 0.
                Assert.Equal(0m, Total(Root(quote)));
                Assert.Equal(0m, Convert.ToDecimal(Row(quote, "墙面乳胶漆")["shuliang"]));
                Click(quote, "barButtonItem23", null);
                Assert.Equal(30m, Total(Row(quote, "墙面乳胶漆")));
                // After one undo and one redo there is nothing left to redo.
                Assert.False(Field<BarItem>(quote, "barButtonItem23").Enabled);
            });
        }

        [Fact]
        public void RowsWithAZeroTotalDeletedAndRowsMoved()
        {
            int a = NewPrice(true, "墙面乳胶漆", 10), b = NewPrice(true, "地面找平", 20), c = NewPrice(true, "踢脚线", 5);
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a, b, c);
                Edit(quote, Row(quote, "墙面乳胶漆"), "shuliang", "1");
                Edit(quote, Row(quote, "踢脚线"), "shuliang", "1");
                Click(quote, "barButtonItem21", "pricename", Row(quote, "墙面乳胶漆"));  // 下移
                Assert.Equal(new[] { "地面找平", "墙面乳胶漆", "踢脚线" }, Area(quote, "客厅").Nodes.Select(n => n["pricename"].ToString()));
                Click(quote, "barButtonItem20", "pricename", Row(quote, "踢脚线"));      // 上移
                Assert.Equal(new[] { "地面找平", "踢脚线", "墙面乳胶漆" }, Area(quote, "客厅").Nodes.Select(n => n["pricename"].ToString()));
                Click(quote, "barButtonItem18", null);                                   // 清除合计为零的行
                // 地面找平 never got a quantity and is removed.
                Assert.Equal(new[] { "踢脚线", "墙面乳胶漆" }, Area(quote, "客厅").Nodes.Select(n => n["pricename"].ToString()));
                // The empty area 卧室 also totals zero, so it goes as well.
                Assert.Null(Root(quote).Nodes.FirstOrDefault(n => n["pricename"].ToString() == "卧室"));
            });
        }

        [Fact]
        public void SavedDataLoadsBackAsItWas()
        {
            int a = NewPrice(true, "墙面乳胶漆", 10);
            Host(quote =>
            {
                Insert(quote, "卧室", NodeKind.CloudPrice, a);
                Edit(quote, Row(quote, "墙面乳胶漆"), "shuliang", "7");
                SavedDetail = quote.QuoteDataGet();
                SavedAlgebra = quote.AlgebraDataGet();
                // The export adds two rows, 总计 and 工程直接费, to the detail rows.
                Assert.Equal(SavedDetail.Rows.Count + 2, quote.ExportToDataTable().Rows.Count);  // with 总计 and 工程直接费
            });
            // This grid must come back with the rows saved above: both areas in their order and 卧室
            // at 7 × 10 = 70.
            Host(quote =>
            {
                Assert.Equal(new[] { "客厅", "卧室" }, Root(quote).Nodes.Where(n => n["nodekind"].ToString() == "施工单元").Select(n => n["pricename"].ToString()));
                Assert.Equal(70m, Total(Area(quote, "卧室")));
                Assert.Equal(70m, quote.AmountSpinEdit.Value);
            });
        }

        [Fact]
        public void CopyingMixedRowsIsRefusedAndLeavesNothingToPaste()
        {
            int a = NewPrice(true, "墙面乳胶漆", 10);
            Host(quote =>
            {
                Insert(quote, "客厅", NodeKind.CloudPrice, a);
                Click(quote, "barButtonItem15", "pricename", Root(quote));
                // The root 总计 cannot be copied.
                Assert.Contains("复制项不可包含“总计”", Messages.Last());
                Click(quote, "barButtonItem15", "pricename", Area(quote, "卧室"), Row(quote, "墙面乳胶漆"));
                // An area and a row cannot be copied together.
                Assert.Contains("不可同时复制", Messages.Last());
                Grid(quote).SetFocusedNode(Area(quote, "卧室"));
                quote.MenuStatus(false);
                // Both copies were refused, so nothing is held for pasting and paste stays
                // disabled.
                Assert.False(Field<BarItem>(quote, "barButtonItem16").Enabled);
            });
        }
    }
}
