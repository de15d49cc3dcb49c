/*
 * Event handlers for a form that copies values from one tree list into nodes held elsewhere. Each
 * row of treeList1 carries in its Tag the node to be written, and it is matched to a row of
 * treeList2 by comparing its priceid with that row's ID. Cell painting adds icons from imageList1
 * to cells that have a formula or a calculation mode. Column widths and left pinning are kept in
 * step between the two trees. The update button copies the chosen field groups from each checked
 * row's match into its tagged node, collects those nodes in UpdatedNodes, and closes the form with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;

namespace IxmeTra.Control
{
    public partial class QuoteDetailNewestUpdator : DevExpress.XtraEditors.XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            // Designer-style dispose: the owned components container is released only on an
            // explicit dispose. Finalizer calls skip it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws on top of a cell in either tree. It outlines the focused cell and adds one icon at
        /// the left edge of the cell when that cell's value comes from a formula or an automatic
        /// rule. Any exception, such as a missing or null field, is swallowed, so the cell simply
        /// gets no marker.
        /// </summary>
        void CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                // The focused cell is matched by field name against the sender tree's focused
                // column, so the same handler works for both trees.
                if (e.Node.Focused && e.Column.FieldName == ((TreeList)sender).FocusedColumn.FieldName)
                {
                    Pen p = new Pen(Color.RoyalBlue);
                    // Width and height are reduced by 1 because DrawRectangle paints one pixel
                    // beyond the given size, and this keeps the outline inside the cell bounds.
                    e.Graphics.DrawRectangle(p, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
                }

                // For rowtotal the icon depends on the row kind: image 0 for a "其他费用" row whose
                // autocalc is anything but "无". Otherwise, for price rows only, image 1 marks
                // autocalc "半包" and image 3 marks "清包".
                if (e.Column.FieldName == "rowtotal")
                {
                    if (e.Node["nodekind"].ToString() == "其他费用" && e.Node["autocalc"].ToString() != "无")
                    {
                        Image img = imageList1.Images[0];
                        // Icon sits 1 px from the left and is centred vertically with integer
                        // division; a 20 px cell and a 16 px image give a top offset of (20-16)/2
                        // = 2.
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else
                    {
                        if (QuoteDetail.IsPriceRow(e.Node))
                        {
                            if (e.Node["autocalc"].ToString() == "半包")
                            {
                                Image img = imageList1.Images[1];
                                e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                            }
                            else if (e.Node["autocalc"].ToString() == "清包")
                            {
                                Image img = imageList1.Images[3];
                                e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "shuliang")
                {
                    // Quantity cells of price rows get image 4 whenever calcmode converts to a
                    // non-zero integer.
                    if (QuoteDetail.IsPriceRow(e.Node) && ExObject.ToInt32(e.Node["calcmode"]) != 0)
                    {
                        Image img = imageList1.Images[4];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "pricebeforediscount")
                {
                    // Every column from here on follows one rule: a price row gets image 2 when
                    // its companion "...fml" field still has text after all "无" characters are
                    // removed. So "无" or an empty string shows no icon, while any real formula
                    // does.
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["pricebeforediscountfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "price")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["pricefml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "difficulty")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["difficultyfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucai")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["zhucaifml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucai")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["fucaifml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengong")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["rengongfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixie")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["jixiefml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshu")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["yunshufml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucaichengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["zhucaichengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucaichengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["fucaichengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengongchengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["rengongchengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixiechengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["jixiechengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshuchengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["yunshuchengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "sunhao")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["sunhaofml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "chengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["chengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "lirun")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["lirunfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanli")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["guanlifml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanlichengben")
                {
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["guanlichengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Copies every column width from treeList2 onto the same-named column of treeList1, so the
        /// two grids line up.
        /// </summary>
        void treeList2_ColumnWidthChanged(object sender, ColumnChangedEventArgs e)
        {
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn item in treeList2.Columns)
            {
                try
                {
                    // treeList2's price column corresponds to treeList1's pricebeforediscount
                    // column, the same pairing used when copying values. Any failure for a column,
                    // such as treeList1 having no counterpart, is swallowed so the remaining
                    // columns still sync.
                    treeList1.Columns[item.FieldName == "price" ? "pricebeforediscount" : item.FieldName].Width = item.Width;
                }
                catch
                { }
            }
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only checked top-level nodes of treeList1 are gathered, because Nodes holds the root
            // level.
            TreeListNode[] nodes = treeList1.Nodes.Where(a => a.Checked).ToArray();
            if (nodes.Length == 0)
            {
                MessageBox.Show("请先勾选要更新的项目。", Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            try
            {
                bool isUpdatePrice, isUpdateBrand, isUpdateGuiGe, isUpdateGY, isUpdateUnit, isUpdateGongYi, isUpdateCalcRule;
                // The prompt reports, as out flags, which field groups to copy. If it is
                // cancelled, nothing is written and the form stays open.
                if (QuoteDetailNewestUpdatorPrompt.Shows(out isUpdatePrice, out isUpdateBrand, out isUpdateGuiGe, out isUpdateGY, out isUpdateUnit, out isUpdateGongYi, out isUpdateCalcRule))
                {
                    foreach (TreeListNode item in nodes)
                    {
                        // The library row is the first treeList2 node whose ID equals this row's
                        // priceid, both read through ExObject.ToInt32, and it is converted into a
                        // price record.
                        DAL._price_ProjectsAndPricesLibGet price = DAL._price_ProjectsAndPricesLibGet.FromTreeListNode(
                            this.treeList2.Nodes.FirstOrDefault(a => ExObject.ToInt32(a["ID"]) == ExObject.ToInt32(item["priceid"])));

                        // The row's Tag holds the node that actually receives the values. The row
                        // shown in treeList1 itself is not changed.
                        TreeListNode node = (TreeListNode)item.Tag;
                        // The price flag covers the whole price and cost group. Each value is
                        // copied as is, and each formula is passed through
                        // FormulaPriceLibToQuoteDetail before storing.
                        if (isUpdatePrice)
                        {
                            // The library's price and pricefml land in pricebeforediscount and
                            // pricebeforediscountfml, matching the column pairing used for widths.
                            node["pricebeforediscount"] = price.price;
                            node["pricebeforediscountfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.pricefml);
                            node["difficulty"] = price.difficulty;
                            node["difficultyfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.difficultyfml);
                            node["sunhao"] = price.sunhao;
                            node["sunhaofml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.sunhaofml);
                            node["lirun"] = price.lirun;
                            node["lirunfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.lirunfml);
                            node["chengben"] = price.chengben;
                            node["chengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.chengbenfml);

                            node["zhucai"] = price.zhucai;
                            node["zhucaifml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.zhucaifml);
                            node["zhucaichengben"] = price.zhucaichengben;
                            node["zhucaichengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.zhucaichengbenfml);
                            node["fucai"] = price.fucai;
                            node["fucaifml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.fucaifml);
                            node["fucaichengben"] = price.fucaichengben;
                            node["fucaichengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.fucaichengbenfml);
                            node["rengong"] = price.rengong;
                            node["rengongfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.rengongfml);
                            node["rengongchengben"] = price.rengongchengben;
                            node["rengongchengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.rengongchengbenfml);
                            node["jixie"] = price.jixie;
                            node["jixiefml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.jixiefml);
                            node["jixiechengben"] = price.jixiechengben;
                            node["jixiechengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.jixiechengbenfml);
                            node["yunshu"] = price.yunshu;
                            node["yunshufml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.yunshufml);
                            node["yunshuchengben"] = price.yunshuchengben;
                            node["yunshuchengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.yunshuchengbenfml);
                            node["guanli"] = price.guanli;
                            node["guanlifml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.guanlifml);
                            node["guanlichengben"] = price.guanlichengben;
                            node["guanlichengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(price.guanlichengbenfml);
                        }
                        // These six fields are assigned on every pass. When their flag is off, the
                        // node's current value is written back, so it stays unchanged.
                        node["brand"] = isUpdateBrand ? price.brand : node["brand"];
                        node["guige"] = isUpdateGuiGe ? price.guige : node["guige"];
                        node["gongzhong"] = isUpdateGY ? price.gongzhong : node["gongzhong"];
                        node["unit"] = isUpdateUnit ? price.unit : node["unit"];
                        node["gongyi"] = isUpdateGongYi ? price.gongyi : node["gongyi"];
                        node["calcrule"] = isUpdateCalcRule ? price.calcrule : node["calcrule"];
                        // Every node written is recorded in UpdatedNodes for whoever opened the
                        // form.
                        UpdatedNodes.Add(node);
                    }
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop and shows its message. Nodes already written keep
                // their new values and stay in UpdatedNodes, and the form remains open.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The check item pins the Area and pricename columns to the left in both trees, or unpins
        /// them, so they behave the same way when scrolled sideways.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            treeList1.Columns["Area"].Fixed = barCheckItem1.Checked ? DevExpress.XtraTreeList.Columns.FixedStyle.Left : DevExpress.XtraTreeList.Columns.FixedStyle.None;
            treeList1.Columns["pricename"].Fixed = barCheckItem1.Checked ? DevExpress.XtraTreeList.Columns.FixedStyle.Left : DevExpress.XtraTreeList.Columns.FixedStyle.None;
            // Visible positions 0 and 1 are set whether or not the columns are pinned, so Area
            // always comes first and pricename second.
            treeList1.Columns["Area"].VisibleIndex = 0;
            treeList1.Columns["pricename"].VisibleIndex = 1;

            treeList2.Columns["Area"].Fixed = barCheckItem1.Checked ? DevExpress.XtraTreeList.Columns.FixedStyle.Left : DevExpress.XtraTreeList.Columns.FixedStyle.None;
            treeList2.Columns["pricename"].Fixed = barCheckItem1.Checked ? DevExpress.XtraTreeList.Columns.FixedStyle.Left : DevExpress.XtraTreeList.Columns.FixedStyle.None;
            treeList2.Columns["Area"].VisibleIndex = 0;
            treeList2.Columns["pricename"].VisibleIndex = 1;
        }
    }
}
