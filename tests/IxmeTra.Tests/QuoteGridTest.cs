using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;

namespace IxmeTra.Tests
{
    using NodeKind = PriceTreeList.NodeKind;

    /// <summary>
    /// What QuoteDetailTests and QuoteDetailDialogTests share: the quote grid hosted as its project
    /// window hosts it, priced library items, and the grid's rows, cells and bar items.
    /// </summary>
    public abstract class QuoteGridTest : FormsTest
    {
        protected QuoteGridTest(CloudServerFixture server) { SignInFresh(server); }

        #region Host, library, grid
        /// <summary>A saved quote that NewHost loads instead of creating a new one.</summary>
        protected DataTable SavedDetail, SavedAlgebra;

        /// <summary>The project window: a form with the area and amount boxes and the grid, Init, then CreateNew (or DataLoad of the saved quote).</summary>
        protected Form NewHost()
        {
            var host = new Form { Text = "工程", Size = new Size(1100, 700) };
            var quote = new QuoteDetail { Name = "quoteDetail1", Dock = DockStyle.Fill };
            quote.AreaSpinEdit = new SpinEdit { Dock = DockStyle.Top };
            quote.AmountSpinEdit = new SpinEdit { Dock = DockStyle.Top };
            host.Controls.AddRange(new System.Windows.Forms.Control[] { quote, quote.AreaSpinEdit, quote.AmountSpinEdit });
            quote.Init();
            if (SavedDetail != null) quote.DataLoad(SavedDetail, SavedAlgebra);
            else quote.CreateNew(new[] { "客厅", "卧室" });
            return host;
        }

        /// <summary>Hosts a new quote with the areas 客厅 and 卧室 (or the saved one) and runs the job on it; dialogs get the answers.</summary>
        protected void Host(Action<QuoteDetail> job, params Action<Form>[] dialogs)
        {
            Action<Form> onHost = host => { job(Find<QuoteDetail>(host, "quoteDetail1")); host.Close(); };
            Run(() => { using (Form host = NewHost()) Application.Run(host); }, new[] { onHost }.Concat(dialogs).ToArray());
        }

        /// <summary>Opens Main as Program does with the project window as its active MDI child, and runs the job; the windows that open after get the answers.</summary>
        protected void InMain(Action<PriceTreeList, QuoteDetail> job, params Action<Form>[] windows)
        {
            InMain(tree =>
            {
                Form host = NewHost();
                host.MdiParent = tree.FindForm();
                host.Show();
                host.Activate();
                job(tree, Find<QuoteDetail>(host, "quoteDetail1"));
            }, windows);
        }

        /// <summary>A priced item in the cloud library's first category (or a new local category): price, 辅材 30, 人工 50, and a price formula.</summary>
        protected static int NewPrice(bool cloud, string name, decimal price, string pricefml = "")
        {
            int category;
            if (cloud)
            {
                DataTable cats, items;
                Cloud.PriceLibCategorysAndItemsGet(out cats, out items);
                category = cats.Rows.Count > 0 ? Convert.ToInt32(cats.Rows[0]["ID"]) : NewCategory(true, 0, "云类别");
            }
            else category = NewCategory(false, 0, "类别");
            return NewPrice(cloud, category, name, price, "m2", 30, 50, pricefml);
        }

        protected static TreeList Grid(QuoteDetail quote) { return quote.treeList1; }
        protected static TreeListNode Root(QuoteDetail quote) { return Grid(quote).Nodes[0]; }
        protected static TreeListNode Area(QuoteDetail quote, string name) { return Root(quote).Nodes.First(a => a["pricename"].ToString() == name); }
        /// <summary>The items of 客厅, then those of 卧室.</summary>
        protected static TreeListNode[] Rows(QuoteDetail quote) { return Area(quote, "客厅").Nodes.Concat(Area(quote, "卧室").Nodes).ToArray(); }
        protected static TreeListNode Row(QuoteDetail quote, string name) { return Rows(quote).First(a => a["pricename"].ToString() == name); }
        protected static decimal Total(TreeListNode node) { return Convert.ToDecimal(node["rowtotal"]); }

        /// <summary>Inserts library items into an area as the price tree's 新增此项 does.</summary>
        protected static void Insert(QuoteDetail quote, string area, NodeKind kind, params int[] ids)
        {
            Grid(quote).SetFocusedNode(Area(quote, area));
            quote.PriceInsert(ids, kind);
        }

        protected static void Edit(QuoteDetail quote, TreeListNode node, string field, string value) { Edit(Grid(quote), node, field, value); }

        /// <summary>Selects the rows (focusing the first, on the given column) and clicks the bar item, which must be enabled.</summary>
        protected static void Click(QuoteDetail quote, string item, string field, params TreeListNode[] rows)
        {
            TreeList grid = Grid(quote);
            if (rows.Length > 0)
            {
                grid.SetFocusedNode(rows[0]);
                grid.FocusedColumn = grid.Columns[field];
                grid.Selection.Clear();
                foreach (var r in rows) grid.Selection.Add(r);
            }
            quote.MenuStatus(false);
            Press(quote, item);
        }
        #endregion
    }
}
