/*
 * Compares quote lines with the price-library entries they came from and lets the user review and
 * check the lines that no longer match. Shows passes in the quote nodes, the columns to show and
 * the format rules, then runs the form as a modal dialog. When the form is shown, LoadData fetches
 * the library rows by priceid and keeps each node that differs in any price, formula or
 * descriptive field. It fills treeList1 with copies of those nodes and treeList2 with their
 * library rows. Focus and column widths in treeList1 are mirrored onto treeList2, and horizontal
 * scrolling is kept in step both ways, so each line sits beside its library entry.
 */
using DevExpress.Spreadsheet.Functions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    public partial class QuoteDetailNewestUpdator : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Quote nodes handed in by Shows; LoadData later narrows this to the nodes that have a
        /// matching library row.
        /// </summary>
        private TreeListNode[] Prices;
        /// <summary>
        /// Field names of the columns to keep visible in both lists; every other column is hidden
        /// when the form is shown.
        /// </summary>
        private string[] VisibleColumns;
        /// <summary>
        /// Format rules copied onto treeList1 so the compared lines are styled like the quote they
        /// came from.
        /// </summary>
        private TreeListFormatRuleCollection FormatRuleCollection;
        /// <summary>
        /// Result list that Shows copies into its out array, but only when the dialog ends with OK.
        /// </summary>
        private List<TreeListNode> UpdatedNodes = new List<TreeListNode>();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Lists copies of the quote lines that differ from the library, one root node per line,
        /// each tagged with its source node.
        /// </summary>
        public TreeList treeList1;
        private TreeListColumn pricename;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private TreeListColumn brand;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private TreeListColumn guige;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private TreeListColumn gongzhong;
        private RepositoryItemComboBox repositoryItemComboBox7;
        private TreeListColumn shuliang;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private TreeListColumn unit;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private TreeListColumn zhucai;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private TreeListColumn zhucaichengben;
        private TreeListColumn fucai;
        private TreeListColumn fucaichengben;
        private TreeListColumn rengong;
        private TreeListColumn rengongchengben;
        private TreeListColumn jixie;
        private TreeListColumn jixiechengben;
        private TreeListColumn yunshu;
        private TreeListColumn yunshuchengben;
        private TreeListColumn guanli;
        private TreeListColumn guanlichengben;
        private TreeListColumn chengben;
        private TreeListColumn sunhao;
        private TreeListColumn lirun;
        private TreeListColumn difficulty;
        private TreeListColumn pricebeforediscount;
        private TreeListColumn rowtotal;
        private TreeListColumn gongyi;
        private TreeListColumn calcrule;
        private TreeListColumn priceid;
        private TreeListColumn pricecode;
        private TreeListColumn nodekind;
        private TreeListColumn autocalc;
        private TreeListColumn autocalcparam1;
        private TreeListColumn calcmode;
        private TreeListColumn calcparam1;
        private TreeListColumn calcparam2;
        private TreeListColumn pricebeforediscountfml;
        private TreeListColumn difficultyfml;
        private TreeListColumn zhucaifml;
        private TreeListColumn zhucaichengbenfml;
        private TreeListColumn fucaifml;
        private TreeListColumn fucaichengbenfml;
        private TreeListColumn rengongfml;
        private TreeListColumn rengongchengbenfml;
        private TreeListColumn jixiefml;
        private TreeListColumn jixiechengbenfml;
        private TreeListColumn lirunfml;
        private TreeListColumn sunhaofml;
        private TreeListColumn chengbenfml;
        private TreeListColumn yunshufml;
        private TreeListColumn yunshuchengbenfml;
        private TreeListColumn guanlifml;
        private TreeListColumn guanlichengbenfml;
        private TreeListColumn tableindex;
        private TreeListColumn parentid;
        private TreeListColumn treeListColumn6;
        /// <summary>
        /// Lists the current library rows for the lines in treeList1, one node per library row even
        /// when several quote lines share it.
        /// </summary>
        public TreeList treeList2;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private TreeListColumn treeListColumn4;
        private RepositoryItemComboBox repositoryItemComboBox4;
        private TreeListColumn treeListColumn5;
        private RepositoryItemComboBox repositoryItemComboBox5;
        private TreeListColumn treeListColumn7;
        private RepositoryItemComboBox repositoryItemComboBox6;
        private TreeListColumn treeListColumn8;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private TreeListColumn treeListColumn9;
        private RepositoryItemComboBox repositoryItemComboBox8;
        private TreeListColumn treeListColumn10;
        private RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private TreeListColumn treeListColumn11;
        private TreeListColumn treeListColumn12;
        private TreeListColumn treeListColumn13;
        private TreeListColumn treeListColumn14;
        private TreeListColumn treeListColumn15;
        private TreeListColumn treeListColumn16;
        private TreeListColumn treeListColumn17;
        private TreeListColumn treeListColumn18;
        private TreeListColumn treeListColumn19;
        private TreeListColumn treeListColumn20;
        private TreeListColumn treeListColumn21;
        private TreeListColumn treeListColumn22;
        private TreeListColumn treeListColumn23;
        private TreeListColumn treeListColumn24;
        private TreeListColumn treeListColumn25;
        private TreeListColumn treeListColumn26;
        private TreeListColumn treeListColumn27;
        private TreeListColumn treeListColumn28;
        private TreeListColumn treeListColumn29;
        private TreeListColumn treeListColumn30;
        private TreeListColumn treeListColumn31;
        private TreeListColumn treeListColumn32;
        private TreeListColumn treeListColumn33;
        private TreeListColumn treeListColumn34;
        private TreeListColumn treeListColumn35;
        private TreeListColumn treeListColumn36;
        private TreeListColumn treeListColumn37;
        private TreeListColumn treeListColumn38;
        private TreeListColumn treeListColumn39;
        private TreeListColumn treeListColumn40;
        private TreeListColumn treeListColumn41;
        private TreeListColumn treeListColumn42;
        private TreeListColumn treeListColumn43;
        private TreeListColumn treeListColumn44;
        private TreeListColumn treeListColumn45;
        private TreeListColumn treeListColumn46;
        private TreeListColumn treeListColumn47;
        private TreeListColumn treeListColumn48;
        private TreeListColumn treeListColumn49;
        private TreeListColumn treeListColumn50;
        private TreeListColumn treeListColumn51;
        private TreeListColumn treeListColumn52;
        private TreeListColumn treeListColumn53;
        private TreeListColumn treeListColumn54;
        private TreeListColumn treeListColumn55;
        private TreeListColumn treeListColumn56;
        private TreeListColumn treeListColumn57;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private SplitterControl splitterControl1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private TreeListColumn treeListColumn58;
        private TreeListColumn treeListColumn59;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;

        public QuoteDetailNewestUpdator()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Returns true and the UpdatedNodes contents only when the dialog closes with OK; any
        /// other result gives false and an empty array. The form is disposed on return because of
        /// the using block.
        /// </summary>
        public static bool Shows(TreeListNode[] Prices, string[] VisibleColumns, TreeListFormatRuleCollection FormatRuleCollection, out TreeListNode[] UpdatedNodes)
        {
            var resultb = false;
            UpdatedNodes = new TreeListNode[] { };
            using (var dlg = new QuoteDetailNewestUpdator())
            {
                // These fields must be set before ShowDialog, because the Shown handler reads all
                // three of them.
                dlg.Prices = Prices;
                dlg.VisibleColumns = VisibleColumns;
                dlg.FormatRuleCollection = FormatRuleCollection;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdatedNodes = dlg.UpdatedNodes.ToArray();
                    resultb = true;
                }
            }
            return resultb;
        }

        private void LoadData()
        {
            // Distinct ids mean that two quote lines sharing one library entry cause a single
            // fetch of that row.
            var pids = Prices.Select(a => ExObject.ToInt32(a["priceid"])).Distinct().ToArray();
            // Fetches the library rows for these ids into dtPrices through the out parameter.
            Program.Cloud.PriceGetItemByIDs(pids, out DataTable dtPrices);
            // Only library rows with a positive ID take part; rows where it is zero or missing
            // are ignored.
            var drCurrents = dtPrices.AsEnumerable().Where(a => ExObject.ToInt32(a["ID"]) > 0).ToArray();
            var clpids = drCurrents.Select(a => ExObject.ToInt32(a["ID"])).ToArray();
            // Narrows Prices to quote nodes whose priceid matches the ID of a fetched library
            // row. Quote lines without such a row drop out and are never listed.
            Prices = Prices.Where(a => clpids.Contains(ExObject.ToInt32(a["priceid"]))).ToArray();
            var drsNews = new List<TreeListNode>();
            var drsNews2 = new List<DataRow>();
            // Outer loop over library rows, inner loop over the quote nodes that use that row, so
            // one library row can produce several differing nodes.
            foreach (var drCurrent in drCurrents)
            {
                // Converts the row to a typed object so its fields can be compared one by one with
                // the node's template.
                var prcCurrent = DAL._price_ProjectsAndPricesLibGet.FromDataRow(drCurrent);
                foreach (var tnNode in Prices.Where(a => ExObject.ToInt32(a["priceid"]) == prcCurrent.ID).ToArray())
                {
                    // Builds the same kind of typed template from the quote node, so both sides
                    // are compared field by field.
                    var tnctemp = QuoteDetail.RowToTemplate(tnNode);
                    // && binds tighter than ||, so a differing price counts only when autocalc
                    // equals the "无" value; every other field differs on its own. Each library
                    // formula is first converted with FormulaPriceLibToQuoteDetail, then both
                    // sides have "无" removed and are trimmed, so a formula of "无" on one side and
                    // an empty one on the other count as equal. Example: price 120 against 100
                    // with autocalc "无" marks the line, but with any other autocalc value it does
                    // not.
                    if (tnctemp.pricebeforediscount != prcCurrent.price && tnctemp.autocalc == "无" ||
                        tnctemp.pricebeforediscountfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.pricefml).Replace("无", "").Trim() ||
                        tnctemp.difficulty != prcCurrent.difficulty ||
                        tnctemp.difficultyfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.difficultyfml).Replace("无", "").Trim() ||
                        tnctemp.sunhao != prcCurrent.sunhao ||
                        tnctemp.sunhaofml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.sunhaofml).Replace("无", "").Trim() ||
                        tnctemp.lirun != prcCurrent.lirun ||
                        tnctemp.lirunfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.lirunfml).Replace("无", "").Trim() ||
                        tnctemp.chengben != prcCurrent.chengben ||
                        tnctemp.chengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.chengbenfml).Replace("无", "").Trim() ||
                        tnctemp.zhucai != prcCurrent.zhucai ||
                        tnctemp.zhucaifml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.zhucaifml).Replace("无", "").Trim() ||
                        tnctemp.zhucaichengben != prcCurrent.zhucaichengben ||
                        tnctemp.zhucaichengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.zhucaichengbenfml).Replace("无", "").Trim() ||
                        tnctemp.fucai != prcCurrent.fucai ||
                        tnctemp.fucaifml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.fucaifml).Replace("无", "").Trim() ||
                        tnctemp.fucaichengben != prcCurrent.fucaichengben ||
                        tnctemp.fucaichengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.fucaichengbenfml).Replace("无", "").Trim() ||
                        tnctemp.rengong != prcCurrent.rengong ||
                        tnctemp.rengongfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.rengongfml).Replace("无", "").Trim() ||
                        tnctemp.rengongchengben != prcCurrent.rengongchengben ||
                        tnctemp.rengongchengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.rengongchengbenfml).Replace("无", "").Trim() ||
                        tnctemp.jixie != prcCurrent.jixie ||
                        tnctemp.jixiefml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.jixiefml).Replace("无", "").Trim() ||
                        tnctemp.jixiechengben != prcCurrent.jixiechengben ||
                        tnctemp.jixiechengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.jixiechengbenfml).Replace("无", "").Trim() ||
                        tnctemp.yunshu != prcCurrent.yunshu ||
                        tnctemp.yunshufml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.yunshufml).Replace("无", "").Trim() ||
                        tnctemp.yunshuchengben != prcCurrent.yunshuchengben ||
                        tnctemp.yunshuchengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.yunshuchengbenfml).Replace("无", "").Trim() ||
                        tnctemp.guanli != prcCurrent.guanli ||
                        tnctemp.guanlifml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.guanlifml).Replace("无", "").Trim() ||
                        tnctemp.guanlichengben != prcCurrent.guanlichengben ||
                        tnctemp.guanlichengbenfml.Replace("无", "").Trim() != FeeFormulaEditor.FormulaPriceLibToQuoteDetail(prcCurrent.guanlichengbenfml).Replace("无", "").Trim() ||
                        tnctemp.brand != prcCurrent.brand ||
                        tnctemp.guige != prcCurrent.guige ||
                        tnctemp.gongzhong != prcCurrent.gongzhong ||
                        tnctemp.unit != prcCurrent.unit ||
                        tnctemp.gongyi != prcCurrent.gongyi ||
                        tnctemp.calcrule != prcCurrent.calcrule
                        )
                    {
                        // Each differing node adds its library row as well, so a row shared by
                        // three differing nodes is added three times here.
                        drsNews.Add(tnNode);
                        drsNews2.Add(drCurrent); 
                    }
                }
            }
            // Removes the repeats added above (the same DataRow objects), so each library row
            // shows only once in treeList2.
            drsNews2 = drsNews2.Distinct().ToList();
            foreach (var drCurrent in drsNews)
            {
                // Every copy is added at the root, so treeList1.Nodes covers all listed lines; the
                // invert button relies on this.
                var tnCurrent = treeList1.Nodes.Add();
                // Copies the node through a template rather than moving it, so the quote's own
                // tree is not changed here.
                QuoteDetail.RowToTemplate(drCurrent).ToTreeListNode(tnCurrent);
                // Area shows the pricename of the quote node's parent, so the user can tell apart
                // identical lines from different parts of the quote.
                tnCurrent["Area"] = drCurrent.ParentNode["pricename"];                
                // Recomputes the row total on the copy so its rowtotal column matches the copied
                // values.
                QuoteDetail.CalcRowTotal(tnCurrent);
                // Tag keeps the original quote node, the only link from a listed copy back to the
                // node it stands for.
                tnCurrent.Tag = drCurrent;
            }
            foreach (var drCurrent in drsNews2)
            {
                var tnCurrent = treeList2.Nodes.Add();
                DAL._price_ProjectsAndPricesLibGet.FromDataRow(drCurrent).ToTreeListNode(tnCurrent);
                // A library row has no area, quantity or total, so these are blanked; nodekind is
                // fixed to the same value for every library row.
                tnCurrent["Area"] = "";
                tnCurrent["shuliang"] = "";
                tnCurrent["rowtotal"] = "";
                tnCurrent["nodekind"] = "施工项目"; 
            }
        }

        private void QuoteDetailNewestUpdator_Shown(object sender, EventArgs e)
        {
            // Both lists stay in update mode while columns are hidden and nodes added, so they
            // redraw once at EndUpdate.
            treeList1.BeginUpdate();
            treeList2.BeginUpdate();
            try
            {
                ExTreeList.FormatRuleCopyFrom(treeList1, FormatRuleCollection);
                // Columns whose field name is not in VisibleColumns are hidden in both lists,
                // which keeps the two layouts column for column alike.
                treeList1.Columns.Where(a => !VisibleColumns.Contains(a.FieldName)).ToList().ForEach(a =>
                {
                    a.Visible = false;
                });
                treeList2.Columns.Where(a => !VisibleColumns.Contains(a.FieldName)).ToList().ForEach(a =>
                {
                    a.Visible = false;
                });
                // Area is not among the quote's own columns, so it is forced visible after the
                // filtering above hides it.
                treeList1.Columns["Area"].Visible = true;
                treeList2.Columns["Area"].Visible = true;
                // LoadData must run after the columns are set, since it fills nodes by field name,
                // including Area.
                LoadData();
            }
            catch
            {
                Close();
            }
            treeList1.EndUpdate();
            treeList2.EndUpdate();

        }

        /// <summary>
        /// Keeps treeList2 on the library row and column that match the focused cell in treeList1.
        /// </summary>
        private void treeList1_FocusedChanged()
        {
            try
            {
                var node = treeList1.FocusedNode;
                var column = treeList1.FocusedColumn;
                if (node != null && column != null)
                {
                    // Matches on the library ID against the focused node's priceid. If no row
                    // matches, nodeprice is null, the next lines throw, and the empty catch leaves
                    // treeList2 unchanged.
                    var nodeprice = treeList2.Nodes.FirstOrDefault(a => ExObject.ToInt32(a["ID"]) == ExObject.ToInt32(node["priceid"]));
                    treeList2.Selection.Clear();
                    nodeprice.Selected = true;
                    treeList2.SetFocusedNode(nodeprice);
                    // The quote column pricebeforediscount corresponds to the library column
                    // price; every other column has the same field name in both lists.
                    treeList2.FocusedColumn = treeList2.Columns[column.FieldName != "pricebeforediscount" ? column.FieldName : "price"];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scrolling either list sideways moves the other to the same offset, so matching columns
        /// stay lined up.
        /// </summary>
        private void treeList1_LeftCoordChanged(object sender, EventArgs e)
        {
            treeList2.LeftCoord = treeList1.LeftCoord;
        }

        private void treeList2_LeftCoordChanged(object sender, EventArgs e)
        {
            treeList1.LeftCoord = treeList2.LeftCoord;
        }

        /// <summary>
        /// Both a column change and a node change call the same sync, so moving in either direction
        /// updates treeList2.
        /// </summary>
        private void treeList1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            treeList1_FocusedChanged();
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            treeList1_FocusedChanged();
        }

        /// <summary>
        /// Check all listed lines; unchecking and inverting below work on the same checkboxes.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.CheckAll();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.UncheckAll();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Flips each root node's check state; because LoadData adds every line at the root,
            // this reaches every listed line.
            treeList1.Nodes.ToList().ForEach(a => { a.Checked = !a.Checked; });
        }
        
        /// <summary>
        /// On any width change, every column width is copied to treeList2, using the same
        /// pricebeforediscount-to-price mapping as the focus sync.
        /// </summary>
        private void treeList1_ColumnWidthChanged(object sender, ColumnChangedEventArgs e)
        {
            foreach (TreeListColumn column in treeList1.Columns)
            {
                try
                {
                    // A column that has no counterpart in treeList2 throws here; the empty catch
                    // skips that column, and the other columns are still copied.
                    treeList2.Columns[column.FieldName != "pricebeforediscount" ? column.FieldName : "price"].Width = column.Width;
                }
                catch { }
            }
        }
    }
}
