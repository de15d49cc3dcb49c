/*
 * Lets the user edit several quote rows side by side and push one edit to every checked row. Shows
 * copies each passed tree node into a flat grid row and keeps the caller's node in that row's Tag.
 * It hands over the visible column names, format rules and permission set, then runs the form
 * modally; Shown reads them to set up the grid. Each edit passes three handlers in turn.
 * ShowingEditor decides whether the editor may open, ValidatingEditor asks whether an existing
 * formula should be cleared, and CellValueChanged recomputes the edited row, copies the value,
 * formula or totals to the other checked rows and flags them changed. On OK, flagged rows are
 * turned back into templates and written field by field into their original nodes, which Shows
 * returns to the caller.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System;
using System.ComponentModel;
using DevExpress.XtraTreeList.Columns;
using static DALEx;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace IxmeTra.Control
{
    /// <summary>
    /// 【相同施工项目的批量修改】窗口
    /// </summary>
    public partial class QuoteDetailIdenticalEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 用于返回的报价树列表中被修改的节点集
        /// </summary>
        private List<TreeListNode> UpdatedNodes = new List<TreeListNode>();

        /// <summary>
        /// Only builds the designer controls. The data fields stay null until Shows sets them
        /// before ShowDialog, and Shown reads them when the form opens.
        /// </summary>
        public QuoteDetailIdenticalEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <returns></returns>
        public static bool Shows(TreeListNode[] Prices, string[] VisibleColumns, ProjectQuoteDetailPermission Permission, TreeListFormatRuleCollection FormatRuleCollection, out TreeListNode[] UpdatedNodes)
        {
            // Stays false unless the dialog ends with OK.
            bool IsChanged = false;

            // The out array starts empty, so a cancelled dialog still gives the caller an array
            // and never null.
            UpdatedNodes = new TreeListNode[0];

            // The using block disposes the form after the dialog closes; f.UpdatedNodes is read
            // inside the block, before disposal.
            using (QuoteDetailIdenticalEditor f = new QuoteDetailIdenticalEditor())
            {
                // These must be set before ShowDialog, because Shown is raised during ShowDialog
                // and loads the grid from them.
                f.Prices = Prices;
                f.VisibleColumns = VisibleColumns;
                f.Permission = Permission;
                f.FormatRuleCollection = FormatRuleCollection;

                // The form sets OK only in simpleButton2_Click, and only when at least one row is
                // flagged changed; the Cancel button returns Cancel.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // f.UpdatedNodes here is the form's private list of grid copies; each copy's
                    // Tag is the caller's original node. The caller therefore gets its own nodes
                    // back, already updated. For example, if three of five rows were edited, the
                    // array holds those three originals.
                    UpdatedNodes = f.UpdatedNodes.Select(a => (TreeListNode)a.Tag).ToArray();
                    IsChanged = true;
                }
            }

            return IsChanged;
        }
        /// <summary>
        /// Fills the drop-down lists of four combo editors from PriceEditor.OptionGet. Brands go to
        /// ComboBox2, guiges to ComboBox3, units to ComboBox1 and gongzhongs to ComboBox7; the
        /// repository numbers do not follow column order.
        /// </summary>
        private void LoadOption()
        {
            string[] Brands;
            string[] Guiges;
            string[] Units;
            string[] Gongzhongs;
            IxmeTra.Price.PriceEditor.OptionGet(out Brands, out Guiges, out Units, out Gongzhongs);
            this.repositoryItemComboBox2.Items.AddRange(Brands);
            this.repositoryItemComboBox3.Items.AddRange(Guiges);
            this.repositoryItemComboBox1.Items.AddRange(Units);
            this.repositoryItemComboBox7.Items.AddRange(Gongzhongs);
        }
        /// <summary>
        /// Adds one root-level row per passed node, so the grid is a flat list with no children.
        /// The Area cell takes the pricename of the source node's parent, so every passed node
        /// needs a parent node; otherwise the access throws and Shown's catch stops loading.
        /// </summary>
        private void LoadData()
        {
            foreach (TreeListNode Price in Prices)
            {
                TreeListNode node = this.treeList1.Nodes.Add();
                // RowToTemplate turns the source node into a template object, and ToTreeListNode
                // writes its fields into the new row. The grid therefore works on a copy, and the
                // caller's tree is only touched at OK.
                QuoteDetail.RowToTemplate(Price).ToTreeListNode(node);
                node["Area"] = Price.ParentNode["pricename"];

                // Gives the copy its rowtotal; this value is shown but not written back at OK.
                QuoteDetail.CalcRowTotal(node);
                // Sets the baseline: only later edits set this flag, and simpleButton2_Click
                // writes back only rows where it is true.
                node["changed"] = false;
                // Links the copy to its original; Shows and simpleButton2_Click both depend on
                // this link.
                node.Tag = Price;
            }
        }
        /// <summary>
        /// The caller's nodes, set by Shows and read by LoadData.
        /// </summary>
        private TreeListNode[] Prices = null;
        /// <summary>
        /// Field names the caller wants shown; Shown hides every grid column not listed here.
        /// </summary>
        private string[] VisibleColumns = null;
        /// <summary>
        /// Edit permission flags read by treeList1_ShowingEditor.
        /// </summary>
        private ProjectQuoteDetailPermission Permission;
        /// <summary>
        /// Format rules copied onto this grid in Shown, so rows can be styled with the caller's
        /// rules.
        /// </summary>
        private TreeListFormatRuleCollection FormatRuleCollection = null;
        /// <summary>
        /// Runs after Shows has set the fields. The order is: copy format rules, hide unlisted
        /// columns, force Area visible, fill the combo lists, then load the rows.
        /// </summary>
        private void QuoteDetailIdenticalEditor_Shown(object sender, EventArgs e)
        {
            // BeginUpdate comes before the try and EndUpdate after the catch. The grid therefore
            // always leaves update mode, even if a loading step throws and the exception is
            // dropped.
            treeList1.BeginUpdate();

            try
            {

                this.treeList1.FormatRuleCopyFrom(FormatRuleCollection);

                // This only hides columns. A column that the designer leaves hidden, such as
                // priceid or the fml columns, stays hidden even if it is listed.
                this.treeList1.Columns.Where(a => !VisibleColumns.Contains(a.FieldName)).ToList().ForEach(a => a.Visible = false);

                // Area is made visible even when the caller's list omits it.
                this.treeList1.Columns["Area"].Visible = true;
                LoadOption();
                LoadData();
            }
            catch
            {
            }

            treeList1.EndUpdate();
        }
        /// <summary>
        /// Draws small icons from imageList1 at the left of some cells. Each icon sits at Bounds.X
        /// + 1 and is centred vertically; for example, a 24-pixel cell with a 16-pixel image puts
        /// it at Bounds.Y + 4. Any exception while checking or drawing is caught, so a failed
        /// lookup only means no icon.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {

                if (e.Column.FieldName == "rowtotal")
                {
                    // The first test wins. Rows of nodekind "其他费用" whose autocalc is not "无" get
                    // image 0. Price rows whose autocalc is "半包" get image 1, and those with "清包"
                    // get image 3.
                    if (e.Node["nodekind"].ToString() == "其他费用" && e.Node["autocalc"].ToString() != "无")
                    {
                        Image img = imageList1.Images[0];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else if (QuoteDetail.IsPriceRow(e.Node) && e.Node["autocalc"].ToString() == "半包")
                    {
                        Image img = imageList1.Images[1];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else if (QuoteDetail.IsPriceRow(e.Node) && e.Node["autocalc"].ToString() == "清包")
                    {
                        Image img = imageList1.Images[3];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "shuliang")
                {
                    // Uses the same calcmode test that blocks shuliang editing in ShowingEditor
                    // and skips the shuliang copy in CellValueChanged.
                    if (QuoteDetail.IsPriceRow(e.Node) && e.Node["calcmode"].ToInt32() != 0)
                    {
                        Image img = imageList1.Images[4];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "pricebeforediscount")
                {
                    // Formula icons show only on the focused row. A formula counts as present when
                    // its text, with every "无" removed, is non-empty: "" and "无" both mean none.
                    // Each branch below follows this pattern, using image 2 and the column's own
                    // "fml" field.
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["pricebeforediscountfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "difficulty")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["difficultyfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucai")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["zhucaifml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucai")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["fucaifml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengong")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["rengongfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixie")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["jixiefml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshu")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["yunshufml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucaichengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["zhucaichengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }

                }
                else if (e.Column.FieldName == "fucaichengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["fucaichengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }

                }
                else if (e.Column.FieldName == "rengongchengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["rengongchengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }

                }
                else if (e.Column.FieldName == "jixiechengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["jixiechengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }

                }
                else if (e.Column.FieldName == "yunshuchengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["yunshuchengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }

                }
                else if (e.Column.FieldName == "sunhao")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["sunhaofml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "chengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["chengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "lirun")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["lirunfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanli")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["guanlifml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanlichengben")
                {
                    if (e.Node.Focused &&
                        QuoteDetail.IsPriceRow(e.Node) &&
                        e.Node["guanlichengbenfml"].ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gates opening the editor in this order. With no focused node or column, it cancels
        /// silently. An unchecked row gets a warning and is cancelled. After that, per-column
        /// permission checks apply, but only to rows whose nodekind is "施工项目".
        /// </summary>
        private void treeList1_ShowingEditor(object sender, CancelEventArgs e)
        {
            TreeListNode FocusedNode = this.treeList1.FocusedNode;
            TreeListColumn FocusedColumn = this.treeList1.FocusedColumn;

            if (FocusedNode == null || FocusedColumn == null)
            {
                e.Cancel = true;
                return;
            }

            // An edit spreads to the other checked rows, so the edited row must be checked too.
            if (FocusedNode.Checked == false)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show("请先勾选要修改的项目，然后再进行修改。", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Rows of any other nodekind skip every permission check below and open the editor
            // freely.
            if (FocusedNode["nodekind"].ToString() == "施工项目")
            {
                if (FocusedColumn.FieldName == "pricename" && !Permission.allowedititemname)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "difficulty" && !Permission.alloweditdifficulty)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "pricebeforediscount" && !Permission.alloweditpricebeforediscount)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "discount" && !Permission.alloweditprice)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "price" && !Permission.alloweditprice)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "unit" && !Permission.alloweditunit)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "shuliang" && !Permission.alloweditshuliang)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "shuliang" && FocusedNode["calcmode"].ToInt32() != 0)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "gongyi" && !Permission.alloweditgongyi)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "calcrule" && !Permission.alloweditcalcrule)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "brand" && !Permission.alloweditbrand)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "guige" && !Permission.alloweditguige)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "gongzhong" && !Permission.alloweditgongzhong)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "zhucai" && !Permission.alloweditzhucai)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "fucai" && !Permission.alloweditfucai)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "rengong" && !Permission.alloweditrengong)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "jixie" && !Permission.alloweditjixie)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "sunhao" && !Permission.alloweditsunhao)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "chengben" && !Permission.alloweditchengben)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "yunshu" && !Permission.allowedityunshu)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "zhucaichengben" && !Permission.alloweditzhucaichengben)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "fucaichengben" && !Permission.alloweditfucaichengben)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "rengongchengben" && !Permission.alloweditrengongchengben)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "jixiechengben" && !Permission.alloweditjixiechengben)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "yunshuchengben" && !Permission.allowedityunshuchengben)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "lirun" && !Permission.alloweditlirun)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "guanli" && !Permission.alloweditguanli)
                {
                    e.Cancel = true;
                    return;
                }
                else if (FocusedColumn.FieldName == "guanlichengben" && !Permission.alloweditguanlichengben)
                {
                    e.Cancel = true;
                    return;
                }
            }

        }

        /// <summary>
        /// Runs before an edited value is committed. For a column in QuoteDetail.FormulaFields, it
        /// looks at the row's formula field, named column + "fml" (zhucai gives zhucaifml). If a
        /// formula is present, the user chooses: Yes clears the formula so the typed value stands,
        /// and CellValueChanged later copies that empty formula to the other checked rows. No puts
        /// the current value back into e.Value, so the cell keeps its old value.
        /// </summary>
        private void treeList1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            treeList1.BeginUpdate();

            try
            {
                TreeListNode FocusedNode = this.treeList1.FocusedNode;
                TreeListColumn FocusedColumn = this.treeList1.FocusedColumn;

                if (FocusedNode != null && FocusedColumn != null && QuoteDetail.FormulaFields.Contains(FocusedColumn.FieldName))
                {
                    if (FocusedNode[FocusedColumn.FieldName + "fml"].ToString().Replace("无", "") != string.Empty)
                    {
                        if (System.Windows.Forms.MessageBox.Show("是否清除该费用的公式，并设为所输入的值？", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            FocusedNode[FocusedColumn.FieldName + "fml"] = "";
                        }
                        else
                        {
                            e.Value = FocusedNode[FocusedColumn.FieldName];
                        }
                    }
                }

            }
            catch
            {
            }

            treeList1.EndUpdate();
        }

        /// <summary>
        /// Spreads one edit to every other checked root row (the grid is flat) and recomputes
        /// totals. For a shuliang edit, the edited row's total is recalculated and the value is
        /// copied only to checked rows with calcmode 0. Even so, every checked row's total is
        /// recalculated. brand, guige, gongzhong, unit, gongyi and calcrule are copied as they are.
        /// Exceptions are caught, and EndUpdate still runs.
        /// </summary>
        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            treeList1.BeginUpdate();

            try
            {

                //修改状态
                e.Node["changed"] = true;

                //批量查询被选中的节点
                List<TreeListNode> selectedNodes = this.treeList1.Nodes.Where(a => a.Checked && !(a == e.Node)).ToList();

                // The order matters. First the edited row's formula and total are recalculated.
                // Then the value and its fml text, which ValidatingEditor may have just cleared,
                // are copied. Last, each checked row recalculates its own formula and total.
                if (QuoteDetail.FormulaFields.Contains(e.Column.FieldName))
                {
                    //批量修改值

                    //重新计算修改公式的值、公式、各种成本、合计金额
                    QuoteDetail.CalcFeeFormula(e.Node);
                    QuoteDetail.CalcRowTotal(e.Node);

                    //复制修改后的值
                    selectedNodes.ForEach(a => a[e.Column] = e.Value);

                    //复制修改后的公式
                    selectedNodes.ForEach(a => a[e.Column.FieldName + "fml"] = e.Node[e.Column.FieldName + "fml"]);

                    //计算选中的公式
                    selectedNodes.ForEach(a => QuoteDetail.CalcFeeFormula(a));

                    //计算选中的合计金额
                    selectedNodes.ForEach(a => QuoteDetail.CalcRowTotal(a));

                }
                else if (e.Column.FieldName == "discount")
                {

                    // The edited row joins the loop, so its own discount is also rounded and its
                    // price recomputed.
                    List<TreeListNode> NodesAdd = selectedNodes.ToList();
                    NodesAdd.Add(e.Node);

                    foreach (TreeListNode node in NodesAdd)
                    {
                        // Rounds to two places, with halves away from zero: 0.855 becomes 0.86.
                        node["discount"] = Math.Round(e.Value.ToDecimal(), 2, MidpointRounding.AwayFromZero);

                        // The price follows from the pre-discount price: 120 × 0.86 gives 103.2.
                        node["price"] = Math.Round(node["pricebeforediscount"].ToDecimal() * node["discount"].ToDecimal(), 2, MidpointRounding.AwayFromZero);

                        QuoteDetail.CalcRowTotal(node);
                    }
                }
                else if (e.Column.FieldName == "price")
                {
                    // The edited row is included here as well, so its price is rounded and its
                    // discount rederived like the others.
                    List<TreeListNode> NodesAdd = selectedNodes.ToList();
                    NodesAdd.Add(e.Node);

                    foreach (TreeListNode node in NodesAdd)
                    {
                        node["price"] = Math.Round(e.Value.ToDecimal(), 2, MidpointRounding.AwayFromZero);
                        // With no positive pre-discount price, the new price becomes the
                        // pre-discount price. Its formula is cleared and the discount set to 1:
                        // price 90 gives pricebeforediscount 90 and discount 1.
                        if (node["pricebeforediscount"].ToDecimal() <= 0)
                        {
                            node["pricebeforediscount"] = node["price"];
                            node["pricebeforediscountfml"] = "";
                            node["discount"] = 1;
                        }
                        else
                        {
                            // The discount is derived back from the price: 90 / 120 gives 0.75,
                            // and 100 / 120 gives 0.83.
                            node["discount"] = Math.Round(node["price"].ToDecimal() / node["pricebeforediscount"].ToDecimal(), 2, MidpointRounding.AwayFromZero);
                        }
                        QuoteDetail.CalcRowTotal(node);
                    }
                }
                else if (e.Column.FieldName == "shuliang")
                {
                    //计算节点的合计金额
                    QuoteDetail.CalcRowTotal(e.Node);

                    //只复制给算量模式为0的节点
                    selectedNodes.Where(a => a["calcmode"].ToInt32() == 0).ToList().ForEach(a => a["shuliang"] = e.Value);

                    //计算选中的合计金额
                    selectedNodes.ForEach(a => QuoteDetail.CalcRowTotal(a));
                }
                else if (e.Column.FieldName == "brand" || e.Column.FieldName == "guige" || e.Column.FieldName == "gongzhong" || e.Column.FieldName == "unit" || e.Column.FieldName == "gongyi" || e.Column.FieldName == "calcrule")
                {
                    //复制值，没有什么可计算的值

                    selectedNodes.ForEach(a => a[e.Column] = e.Value);
                }

                // Every checked row is flagged, whichever branch ran, so OK writes them all back
                // even when nothing was copied into them.
                selectedNodes.ForEach(a => a["changed"] = true);
            }
            catch
            {
            }

            // Outside the catch, so the grid always leaves update mode.
            treeList1.EndUpdate();
        }

        /// <summary>
        /// Checks every row, so the next edit spreads to all of them.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.CheckAll();
        }

        /// <summary>
        /// Unchecks every row; the editor then refuses edits until a row is checked again.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList1.UncheckAll();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Inverts the check of each root row; since LoadData adds only root rows, this covers
            // the whole grid.
            this.treeList1.Nodes.ToList().ForEach(a => a.Checked = !a.Checked);
        }

        /// <summary>
        /// Pins Area and pricename to the left when checked and unpins them otherwise. Resetting
        /// VisibleIndex keeps them the first two columns after the fixed style changes.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.treeList1.Columns["Area"].Fixed = this.barCheckItem1.Checked ? FixedStyle.Left : FixedStyle.None;
            this.treeList1.Columns["pricename"].Fixed = this.barCheckItem1.Checked ? FixedStyle.Left : FixedStyle.None;
            this.treeList1.Columns["Area"].VisibleIndex = 0;
            this.treeList1.Columns["pricename"].VisibleIndex = 1;
        }

        /// <summary>
        /// Collects the rows flagged changed. If none are flagged, it shows a message and the form
        /// stays open. Otherwise it writes each flagged copy back into its original node and closes
        /// with OK, and Shows returns those originals.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.UpdatedNodes = this.treeList1.Nodes.Where(a => a["changed"].ToBool()).ToList();

            if (UpdatedNodes.Count > 0)
            {
                //复制通过TAG引用报价节点管理器中的报价节点
                foreach (TreeListNode nodeMade in UpdatedNodes)
                {
                    // Takes a template snapshot of the edited copy, so values are read from one
                    // object.
                    DAL._projectdetailtemplate_ProjectGetByID _Template = QuoteDetail.RowToTemplate(nodeMade);

                    // The caller's node, linked in LoadData.
                    TreeListNode node = (TreeListNode)nodeMade.Tag;

                    // Only the fields listed below are written. The original's pricename, Area,
                    // rowtotal, priceid, pricecode and nodekind stay as they were.
                    node["brand"] = _Template.brand;
                    node["guige"] = _Template.guige;
                    node["gongzhong"] = _Template.gongzhong;
                    node["shuliang"] = _Template.shuliang;
                    node["unit"] = _Template.unit;
                    node["pricebeforediscount"] = _Template.pricebeforediscount;
                    node["pricebeforediscountfml"] = _Template.pricebeforediscountfml;
                    node["discount"] = _Template.discount;
                    node["price"] = _Template.price;
                    node["difficulty"] = _Template.difficulty;
                    node["difficultyfml"] = _Template.difficultyfml;
                    node["sunhao"] = _Template.sunhao;
                    node["sunhaofml"] = _Template.sunhaofml;
                    node["lirun"] = _Template.lirun;
                    node["lirunfml"] = _Template.lirunfml;
                    node["chengben"] = _Template.chengben;
                    node["chengbenfml"] = _Template.chengbenfml;
                    node["zhucai"] = _Template.zhucai;
                    node["zhucaifml"] = _Template.zhucaifml;
                    node["zhucaichengben"] = _Template.zhucaichengben;
                    node["zhucaichengbenfml"] = _Template.zhucaichengbenfml;
                    node["fucai"] = _Template.fucai;
                    node["fucaifml"] = _Template.fucaifml;
                    node["fucaichengben"] = _Template.fucaichengben;
                    node["fucaichengbenfml"] = _Template.fucaichengbenfml;
                    node["rengong"] = _Template.rengong;
                    node["rengongfml"] = _Template.rengongfml;
                    node["rengongchengben"] = _Template.rengongchengben;
                    node["rengongchengbenfml"] = _Template.rengongchengbenfml;
                    node["jixie"] = _Template.jixie;
                    node["jixiefml"] = _Template.jixiefml;
                    node["jixiechengben"] = _Template.jixiechengben;
                    node["jixiechengbenfml"] = _Template.jixiechengbenfml;
                    node["yunshu"] = _Template.yunshu;
                    node["yunshufml"] = _Template.yunshufml;
                    node["yunshuchengben"] = _Template.yunshuchengben;
                    node["yunshuchengbenfml"] = _Template.yunshuchengbenfml;
                    node["guanli"] = _Template.guanli;
                    node["guanlifml"] = _Template.guanlifml;
                    node["guanlichengben"] = _Template.guanlichengben;
                    node["guanlichengbenfml"] = _Template.guanlichengbenfml;
                    node["gongyi"] = _Template.gongyi;
                    node["calcrule"] = _Template.calcrule;
                    node["autocalc"] = _Template.autocalc;
                    node["autocalcparam1"] = _Template.autocalcparam1;
                    node["calcmode"] = _Template.calcmode;
                    node["calcparam1"] = _Template.calcparam1;
                    node["calcparam2"] = _Template.calcparam2;
                }

                // Setting OK here is what makes Shows report a change and read UpdatedNodes.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // The dialog stays open; the Cancel button, which carries DialogResult.Cancel, is
                // how the user leaves without changes.
                System.Windows.Forms.MessageBox.Show("没有施工项目被修改，如要退出请点【取消】。", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
            }
        }
    }
}
