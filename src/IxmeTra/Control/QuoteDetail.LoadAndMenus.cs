/*
 * Builds and maintains a quote-detail tree in treeList1 and converts it to and from flat
 * DataTables. QuoteLoad reads rows ordered by tableindex and nests them by matching each row's
 * parentid against the tableindex stored on an already-built node. Other-fee rows and level-1
 * areas sit under the root, level-2 areas sit under level-1 areas, and price rows sit under either
 * area level, after which totals are recalculated. QuoteDataGet runs QuoteDetailFix and then
 * writes the nodes back out as rows, group by group. The menu code enables commands from the
 * focused node, the focused column and the selection, and the two insert methods add area nodes at
 * positions worked out from the focused node before rebuilding the quick-locate menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;

using static DAL;
using static DALEx;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        #region 加载报价明细表

        /// <summary>
        /// Rebuilds the tree from a quote-detail table; tableindex identifies a row, and parentid
        /// names the tableindex of its parent area, with 0 meaning a top-level row.
        /// </summary>
        private void QuoteLoad(DataTable QuoteDetail)
        {
            // Suspends tree redraw while many nodes are added; the catch block ends the update
            // before reporting, so the tree does not stay suspended if the report leaves the
            // method.
            treeList1.BeginUpdate();

            try
            {
                // AsEnumerable yields the table's own DataRow objects, so the formula edits below
                // are written into the QuoteDetail table itself, which the later queries read
                // again.
                var tablein = QuoteDetail.AsEnumerable().OrderBy(a => a["tableindex"].ToInt32()).ToList();

                // Each formula column has every "无" removed and is then trimmed, so a value of "无"
                // or " 无 " becomes an empty string before conversion.
                tablein.ForEach(a => { a["pricebeforediscountfml"] = a["pricebeforediscountfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["difficultyfml"] = a["difficultyfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["sunhaofml"] = a["sunhaofml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["lirunfml"] = a["lirunfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["chengbenfml"] = a["chengbenfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["zhucaifml"] = a["zhucaifml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["zhucaichengbenfml"] = a["zhucaichengbenfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["fucaifml"] = a["fucaifml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["fucaichengbenfml"] = a["fucaichengbenfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["rengongfml"] = a["rengongfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["rengongchengbenfml"] = a["rengongchengbenfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["jixiefml"] = a["jixiefml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["jixiechengbenfml"] = a["jixiechengbenfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["yunshufml"] = a["yunshufml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["yunshuchengbenfml"] = a["yunshuchengbenfml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["guanlifml"] = a["guanlifml"].ToString().Replace("无", "").Trim(); });
                tablein.ForEach(a => { a["guanlichengbenfml"] = a["guanlichengbenfml"].ToString().Replace("无", "").Trim(); });

                // The cleaned formulas are then rewritten by
                // FeeFormulaEditor.FormulaPriceLibToQuoteDetail; running this after the cleanup
                // means the converter receives text with the "无" already removed.
                tablein.ForEach(a => { a["pricebeforediscountfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["pricebeforediscountfml"].ToString()); });
                tablein.ForEach(a => { a["difficultyfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["difficultyfml"].ToString()); });
                tablein.ForEach(a => { a["sunhaofml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["sunhaofml"].ToString()); });
                tablein.ForEach(a => { a["lirunfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["lirunfml"].ToString()); });
                tablein.ForEach(a => { a["chengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["chengbenfml"].ToString()); });
                tablein.ForEach(a => { a["zhucaifml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["zhucaifml"].ToString()); });
                tablein.ForEach(a => { a["zhucaichengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["zhucaichengbenfml"].ToString()); });
                tablein.ForEach(a => { a["fucaifml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["fucaifml"].ToString()); });
                tablein.ForEach(a => { a["fucaichengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["fucaichengbenfml"].ToString()); });
                tablein.ForEach(a => { a["rengongfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["rengongfml"].ToString()); });
                tablein.ForEach(a => { a["rengongchengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["rengongchengbenfml"].ToString()); });
                tablein.ForEach(a => { a["jixiefml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["jixiefml"].ToString()); });
                tablein.ForEach(a => { a["jixiechengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["jixiechengbenfml"].ToString()); });
                tablein.ForEach(a => { a["yunshufml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["yunshufml"].ToString()); });
                tablein.ForEach(a => { a["yunshuchengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["yunshuchengbenfml"].ToString()); });
                tablein.ForEach(a => { a["guanlifml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["guanlifml"].ToString()); });
                tablein.ForEach(a => { a["guanlichengbenfml"] = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(a["guanlichengbenfml"].ToString()); });

                //加载其他费用
                foreach (DataRow row in tablein.Where(a => a["parentid"].ToInt32() == 0 && a["nodekind"].ToString() == "其他费用").OrderBy(a => a["tableindex"].ToInt32()))
                {
                    // Top-level other-fee rows become direct children of the first root node, in
                    // tableindex order.
                    var data = DetailOtherFee.From(row);
                    var node = treeList1.Nodes[0].Nodes.Add();
                    data.To(node);
                }

                //加载施工方位
                var AreaNodes = new List<TreeListNode>();
                // Top-level area rows are added under the same root as the other fees, after them,
                // in tableindex order.
                foreach (DataRow row in QuoteDetail.AsEnumerable().Where(a => a["parentid"].ToInt32() == 0 && a["nodekind"].ToString() == "施工单元").OrderBy(a => a["tableindex"].ToInt32()))
                {
                    var data = DetailArea.From(row);
                    var node = treeList1.Nodes[0].Nodes.Add();
                    data.ToTreeListNode(node);
                    // The row's tableindex is copied onto the node, because the child-area query
                    // and the price loop both look up children by comparing parentid with this
                    // node value.
                    node["tableindex"] = row["tableindex"].ToInt32();
                    AreaNodes.Add(node);

                    // Only areas whose parentid equals this level-1 area's tableindex are nested
                    // here, so the loader builds at most two area levels.
                    foreach (DataRow row1 in QuoteDetail.AsEnumerable().Where(a => a["parentid"].ToInt32() == node["tableindex"].ToInt32() && a["nodekind"].ToString() == "施工单元").OrderBy(a => a["tableindex"].ToInt32()))
                    {
                        var data1 = DetailArea.From(row1);
                        var node1 = node.Nodes.Add();
                        data1.ToTreeListNode(node1);
                        node1["tableindex"] = row1["tableindex"].ToInt32();
                        AreaNodes.Add(node1);
                    }
                }

                //加载价格
                foreach (var node in AreaNodes)
                {
                    // Price rows are attached to whichever collected area, of either level, has a
                    // tableindex equal to their parentid; a price row whose parentid matches no
                    // area gets no node.
                    foreach (DataRow row in QuoteDetail.AsEnumerable().Where(a => IsPriceRow(a) && a["parentid"].ToInt32() == node["tableindex"].ToInt32()).OrderBy(a => a["tableindex"].ToInt32()))
                    {
                        var node1 = node.Nodes.Add();
                        _projectdetailtemplate_ProjectGetByID.FromDataRow(row).ToTreeListNode(node1);
                    }
                }

                // Selection and focus are reset and the tree is fully expanded before CalcAll,
                // which runs only after every node exists.
                treeList1.Selection.Clear();
                treeList1.ExpandAll();
                treeList1.SetFocusedNode(treeList1.Nodes[0]);
                CalcAll();
            }
            catch
            {
                treeList1.EndUpdate();
                UserException.ThrowWithMessageBox("加载报价明细数据时出错", UserException.ExceptionIcon.Error);
            }

            treeList1.EndUpdate();
        }

        #endregion
    }

    #region 配置，输出数据

    partial class QuoteDetail
    {
        /// <summary>
        /// Produces a flat table using the template schema: other fees first, then level-1 areas,
        /// then level-2 areas, then price rows, so the row order follows these groups and not the
        /// tree order.
        /// </summary>
        public DataTable QuoteDataGet()
        {
            // QuoteDetailFix runs before any node is read, so the export sees the node state it
            // leaves behind.
            QuoteDetailFix();

            var table = _projectdetailtemplate_ProjectGetByID.DataTable();
            foreach (var node in AllOtherFee)
            {
                DALEx.DetailOtherFee.From(node).To(table.Rows.Add());
            }

            foreach (var node in AllAreaL1)
            {
                DALEx.DetailArea.From(node).To(table.Rows.Add());
            }

            foreach (var node in AllAreaL2)
            {
                DALEx.DetailArea.From(node).To(table.Rows.Add());
            }

            foreach (var node in AllPrice)
            {
                // Price nodes are first turned into template objects by RowToTemplate, then
                // written into a new row.
                RowToTemplate(node).ToDataRow(table.Rows.Add());
            }

            return table;
        }

        /// <summary>
        /// Returns the algebra table's own data as produced by its DataGet method; the quote tree
        /// is not involved.
        /// </summary>
        public DataTable AlgebraDataGet()
        {
            return quoteDetailAlgebraTable1.DataGet();
        }

        /// <summary>
        /// Moves the quantity parameters of paint, tile and simple-formula price rows into new
        /// entries in the algebra table and switches those rows to LinkageFormulaMode.
        /// </summary>
        private void MovePaintAndPasteFormulaToAlgebraTable()
        {
            // ToArray takes a snapshot before the loop changes calcmode, which the filter reads;
            // because converted nodes leave these three modes, a second call finds nothing left to
            // move.
            foreach (var node in AllPrice.Where(a => (QuoteDetailAlgebraTable.Mode)a["calcmode"] == QuoteDetailAlgebraTable.Mode.TuShuaMode).ToArray())
            {
                // Paint data passes through DataSetFix before it is stored, whereas the tile
                // branch below stores the calcparam2 bytes unchanged.
                var dataset = QuoteDetailAlgebraPaintCalc.DataSetFix(node["calcparam2"].ToBytes());
                // The current shuliang becomes the parameter's value, and the returned parameter
                // is kept in calcparam1 while calcparam2 is cleared, so the node now points only
                // at the algebra entry.
                var param = quoteDetailAlgebraTable1.InsertNewParam("涂刷参数", node["shuliang"].ToDecimal(), "[房间涂刷算量，结果单位：平方]", dataset);
                node["calcmode"] = QuoteDetailAlgebraTable.Mode.LinkageFormulaMode;
                node["calcparam1"] = param;
                node["calcparam2"] = null;
            }
            foreach (var node in AllPrice.Where(a => (QuoteDetailAlgebraTable.Mode)a["calcmode"] == QuoteDetailAlgebraTable.Mode.PuTieMode).ToArray())
            {
                var param = quoteDetailAlgebraTable1.InsertNewParam("铺贴参数", node["shuliang"].ToDecimal(), "[平面铺贴算量，结果单位：片]", node["calcparam2"].ToBytes());
                node["calcmode"] = QuoteDetailAlgebraTable.Mode.LinkageFormulaMode;
                node["calcparam1"] = param;
                node["calcparam2"] = null;
            }
            foreach (var node in AllPrice.Where(a => (QuoteDetailAlgebraTable.Mode)a["calcmode"] == QuoteDetailAlgebraTable.Mode.SimpleFormulaMode).ToArray())
            {
                // The stored bytes are read as a DataSet, and its "主表" table must hold at least
                // one row, because Rows[0] supplies the formula and note; both objects are
                // disposed after use.
                using (var ds = node["calcparam2"].ToBytes().ToDataSet())
                using (var formulaparam = ds.Tables["主表"])
                {
                    var row = formulaparam.Rows[0];
                    var param = quoteDetailAlgebraTable1.InsertNewParam("参数", node["shuliang"].ToDecimal(), row["formula"].ToString(), row["note"].ToString(), true, true);
                    node["calcmode"] = QuoteDetailAlgebraTable.Mode.LinkageFormulaMode;
                    node["calcparam1"] = param;
                    node["calcparam2"] = null;
                }
            }
        }
    }

    #endregion

    #region 菜单属性

    partial class QuoteDetail
    {
        /// <summary>
        /// Rebuilds the quick-locate submenu; ClearLinks runs first so repeated calls do not pile
        /// up entries, and each item's Tag holds its node for FastLocate_ItemClick.
        /// </summary>
        private void AreasMenuUpdate()
        {
            barSubItem2.ClearLinks();

            var item = new DevExpress.XtraBars.BarButtonItem();
            // The root node is always the first entry and is followed by each level-1 area;
            // level-2 areas are not listed.
            item.Caption = RootNode["pricename"].ToString();
            item.ItemClick += FastLocate_ItemClick;
            item.Tag = RootNode;
            item.Glyph = barSubItem2.Glyph;
            barSubItem2.AddItem(item);

            foreach (var node in AllAreaL1)
            {
                item = new DevExpress.XtraBars.BarButtonItem();
                item.Caption = node["pricename"].ToString();
                item.ItemClick += FastLocate_ItemClick;
                item.Tag = node;
                item.Glyph = barSubItem2.Glyph;
                barSubItem2.AddItem(item);
            }
        }

        /// <summary>
        /// Sets command availability by first disabling all fifteen items and then enabling only
        /// those whose conditions hold; DisableAll stops after the disabling pass.
        /// </summary>
        public void MenuStatus(bool DisableAll = false)
        {
            barButtonItem9.Enabled = false;
            barButtonItem10.Enabled = false;
            barButtonItem13.Enabled = false;
            barButtonItem14.Enabled = false;
            barButtonItem26.Enabled = false;
            barButtonItem11.Enabled = false;
            barButtonItem27.Enabled = false;
            barButtonItem19.Enabled = false;
            barButtonItem15.Enabled = false;
            barButtonItem34.Enabled = false;
            barButtonItem16.Enabled = false;
            barButtonItem17.Enabled = false;
            barButtonItem28.Enabled = false;
            barButtonItem29.Enabled = false;
            barButtonItem30.Enabled = false;

            //禁用全部
            if (DisableAll) { return; }

            //无焦点节点或列
            var node = treeList1.FocusedNode;
            var col = treeList1.FocusedColumn;
            // With no focused node or column, every item stays disabled, including the ones that
            // depend only on the selection.
            if (node == null || col == null) { return; }

            // Items 28 and 29 need a price row focused on the shuliang column, and item 30
            // additionally needs calcmode to be non-zero.
            if (IsPriceRow(node) && col.FieldName == "shuliang")
            {
                barButtonItem28.Enabled = true;
                barButtonItem29.Enabled = true;
            }

            if (IsPriceRow(node) && col.FieldName == "shuliang" && node["calcmode"].ToInt32() != 0)
            {
                barButtonItem30.Enabled = true;
            }

            //设置工程量菜单
            if (IsPriceRow(node) && FormulaFields.Contains(col.FieldName))
            {
                // Item 9 is enabled on a formula field of a price row, or on the rowtotal column
                // of an other-fee node.
                barButtonItem9.Enabled = true;
            }
            else if (AllOtherFee.Contains(node) && col.FieldName == "rowtotal")
            {
                barButtonItem9.Enabled = true;
            }

            //还原工程量公式
            if (IsPriceRow(node) && FormulaFields.Contains(col.FieldName) && node[col.FieldName + "fml"].ToString().Replace("无", "") != "")
            {
                // Enabled only when the field's companion formula column still holds text after
                // "无" is removed; for example, field "rengong" checks "rengongfml". Other fees
                // instead need autocalc to be non-null and not "无".
                barButtonItem10.Enabled = true;
            }
            else if (AllOtherFee.Contains(node) && col.FieldName == "rowtotal" && node["autocalc"] != null && node["autocalc"].ToString() != "无")
            {
                barButtonItem10.Enabled = true;
            }

            //单项起/复制/粘贴
            if (treeList1.Selection.Count > 0)
            {
                // Items 13, 14 and 26 require every selected node to be a price row; a single area
                // or other-fee node in the selection leaves them disabled.
                if (treeList1.Selection.Cast<TreeListNode>().All(a => IsPriceRow(a)))
                {
                    barButtonItem13.Enabled = true;
                    barButtonItem14.Enabled = true;
                    barButtonItem26.Enabled = true;
                }
            }

            //插入
            if (node["nodekind"].ToString() == "施工项目" || node["nodekind"].ToString() == "自定义施工项目")
            {
                // Item 11 is enabled for both kinds of construction item, while merge (item 27)
                // below accepts only "施工项目".
                barButtonItem11.Enabled = true;
            }

            //合并
            if (node["nodekind"].ToString() == "施工项目")
            {
                barButtonItem27.Enabled = true;
            }

            //删除
            if (treeList1.Selection.Cast<TreeListNode>().Any(a => IsPriceRow(a)))
            {
                // Delete needs at least one price row in the selection, not all of it.
                barButtonItem19.Enabled = true;
            }

            if (treeList1.Selection.Count > 0)
            {
                barButtonItem15.Enabled = true;
            }

            if (treeList1.Selection.Count > 0)
            {
                barButtonItem34.Enabled = true;
            }

            if (treeList1.Selection.Count > 0 && QuoteDetailClipboard.Count > 0)
            {
                // Paste needs both a selection and a non-empty QuoteDetailClipboard.
                barButtonItem16.Enabled = true;
            }

            //批量编辑
            if (treeList1.Selection.Count > 0)
            {
                barButtonItem17.Enabled = true;
            }
        }

        #endregion

        #region 右键菜单

        /// <summary>
        /// Adds one level-1 area under RootNode per name and returns the last node added, or null
        /// for an empty array.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode AreaL1Insert(string[] AreaNames, decimal Number = 1)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode newnode = null;

            //定位插入位置
            var node = treeList1.FocusedNode;
            int index = -1;
            // In the DevExpress tree, root nodes are level 0, so level 1 here is an area directly
            // under the root and level 2 is an area nested under one.
            if (node != null && node["nodekind"].ToString() == "施工单元" && node.Level == 1)
            {
                index = treeList1.GetNodeIndex(node);
            }
            if (node != null && node["nodekind"].ToString() == "施工单元" && node.Level == 2)
            {
                // With a level-2 area focused, insertion is positioned after its parent level-1
                // area.
                node = node.ParentNode;
                index = treeList1.GetNodeIndex(node);
            }

            for (int i = 0; i < AreaNames.Length; i++)
            {
                newnode = RootNode.Nodes.Add();
                var ar = new DALEx.DetailArea();
                ar.tableindex = 0;
                ar.parentid = 0;
                ar.nodekind = "施工单元";
                ar.pricename = AreaNames[i];
                ar.shuliang = Number;
                ar.ToTreeListNode(newnode);
                // Each new area's total is calculated as soon as it is created.
                CalcAreaTotal(newnode);

                //移动位置
                if (index != -1) { treeList1.SetNodeIndex(newnode, (index + i + 1)); }
            }

            // The quick-locate menu is rebuilt so the new level-1 areas appear in it.
            AreasMenuUpdate();
            return newnode;
        }

        /// <summary>
        /// Adds level-2 areas beneath a level-1 area chosen from the focused node, placing them
        /// after the existing child areas of that parent, and returns the last node added.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode AreaL2Insert(string[] AreaNames, decimal Number = 1)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode newnode = null;

            var node = treeList1.FocusedNode;
            int index = -1;

            if (node == null)
            {
                UserException.ThrowWithMessageBox("请先选择要一级施工方位，以在其下添加二级施工方位。", UserException.ExceptionIcon.Error);
            }

            //定位插入位置
            if (node["nodekind"].ToString() == "施工单元" && node.Level == 1)
            {
                var last = node.Nodes.LastOrDefault(a => a["nodekind"].ToString() == "施工单元");
                // Index 0 is used when the level-1 area has no child areas, so new areas go in
                // front of any construction items already under it.
                index = 0;
                if (last != null)
                {
                    index = treeList1.GetNodeIndex(last) + 1;
                }
            }
            else if (node["nodekind"].ToString() == "施工单元" && node.Level == 2)
            {
                // A focused level-2 area places the new areas right after it, under the same
                // parent.
                index = treeList1.GetNodeIndex(node) + 1;
                node = node.ParentNode;
            }
            else if (node["nodekind"].ToString() == "施工项目" || node["nodekind"].ToString() == "自定义施工项目")
            {
                if (node.Level == 2)
                {
                    node = node.ParentNode;
                    var last = node.Nodes.LastOrDefault(a => a["nodekind"].ToString() == "施工单元");
                    index = 0;
                    if (last != null)
                    {
                        index = treeList1.GetNodeIndex(last) + 1;
                    }
                }
                else if (node.Level == 3)
                {
                    // A construction item at level 3 sits under a level-2 area, so the new areas
                    // go right after that area, and the grandparent becomes the parent.
                    index = treeList1.GetNodeIndex(node.ParentNode) + 1;
                    node = node.ParentNode.ParentNode;
                }
                else
                {
                    UserException.ThrowWithMessageBox("请先选择要一级施工方位，以在其下添加二级施工方位。", UserException.ExceptionIcon.Error);
                }
            }
            else
            {
                UserException.ThrowWithMessageBox("请先选择要一级施工方位，以在其下添加二级施工方位。", UserException.ExceptionIcon.Error);
            }

            //插入新节点
            for (int i = 0; i < AreaNames.Length; i++)
            {
                newnode = node.Nodes.Add();
                var ar = new DALEx.DetailArea();
                ar.tableindex = 0;
                ar.parentid = 0;
                ar.nodekind = "施工单元";
                ar.pricename = AreaNames[i];
                ar.shuliang = Number;
                ar.ToTreeListNode(newnode);
                CalcAreaTotal(newnode);

                //移动位置
                treeList1.SetNodeIndex(newnode, (i + index));
            }

            // The menu is refreshed even though it lists only level-1 areas.
            AreasMenuUpdate();
            return newnode;
        }

        #endregion
    }
}
