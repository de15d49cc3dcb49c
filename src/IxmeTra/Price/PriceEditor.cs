using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;

namespace IxmeTra.Price
{
    /// <summary>
    /// 修改施工项目（云盘或本机报价库）：名称、编码、单位、品牌、规格、工种、工艺等，及17项费用和公式
    /// </summary>
    public partial class PriceEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        bool IsCloud;
        int ID;
        /// <summary>
        /// 载入时的施工项目数据，保存时未在窗口中修改的字段照原样写回
        /// </summary>
        DataRow Item;
        #endregion

        #region 构造及打开窗口
        public PriceEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改报价库中的施工项目
        /// </summary>
        /// <param name="Node">报价库树中施工项目的节点（CloudPrice或LocalPrice）</param>
        /// <returns>保存后返回true</returns>
        public static bool Shows(TreeListNode Node)
        {
            using (PriceEditor f = new PriceEditor())
            {
                f.IsCloud = (PriceTreeList.NodeKind)Node["kind"] == PriceTreeList.NodeKind.CloudPrice;
                f.ID = Node["ID"].ToInt32();
                f.Text = (f.IsCloud ? "修改施工项目（云盘报价库）" : "修改施工项目（本机报价库）");
                f.LoadOption();
                f.LoadData();
                return f.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// 品牌、规格、单位、工种的可选项（云盘报价库及本机报价库中已用过的，加上常用的单位和工种）
        /// </summary>
        public static void OptionGet(out string[] Brands, out string[] GuiGes, out string[] Units, out string[] GongZhongs)
        {
            Program.Cloud.PriceGetOptions(out Brands, out GuiGes, out Units, out GongZhongs);
            try
            {
                DataTable Categorys, Items;
                Program.Local.PriceCategorysAndItemsGet(out Categorys, out Items);
                Categorys.Dispose();
                using (Items)
                {
                    Brands = Brands.Union(Items.AsEnumerable().Select(a => a["brand"].ToString())).ToArray();
                    GuiGes = GuiGes.Union(Items.AsEnumerable().Select(a => a["guige"].ToString())).ToArray();
                    Units = Units.Union(Items.AsEnumerable().Select(a => a["unit"].ToString())).ToArray();
                    GongZhongs = GongZhongs.Union(Items.AsEnumerable().Select(a => a["gongzhong"].ToString())).ToArray();
                }
            }
            catch { }
        }
        #endregion

        #region 载入及保存
        void LoadOption()
        {
            string[] Brands, GuiGes, Units, GongZhongs;
            OptionGet(out Brands, out GuiGes, out Units, out GongZhongs);
            comboBox1.Items.AddRange(Units.Where(a => a != "").Cast<object>().ToArray());
            comboBox2.Items.AddRange(Brands.Where(a => a != "").Cast<object>().ToArray());
            comboBox3.Items.AddRange(GuiGes.Where(a => a != "").Cast<object>().ToArray());
            comboBox4.Items.AddRange(GongZhongs.Where(a => a != "").Cast<object>().ToArray());
        }

        void LoadData()
        {
            DataTable dt;
            if (IsCloud)
            {
                Program.Cloud.PriceGetItemByID(ID, out dt);
            }
            else
            {
                dt = Program.Local.PriceGetItemByIDs(new int[] { ID });
                if (dt.Rows.Count != 1) UserException.ThrowWithMessageBox("找不到该施工项目，可能已被删除。", UserException.ExceptionIcon.Error);
            }
            Item = dt.Rows[0];
            textBox1.Text = Item["pricename"].ToString();
            textBox2.Text = Item["pricecode"].ToString();
            comboBox1.Text = Item["unit"].ToString();
            comboBox2.Text = Item["brand"].ToString();
            comboBox3.Text = Item["guige"].ToString();
            comboBox4.Text = Item["gongzhong"].ToString();
            textBox3.Text = Item["gongyi"].ToString();
            textBox4.Text = Item["calcrule"].ToString();
            textBox5.Text = Item["internalremark"].ToString();
            try
            {
                feeFormulaList1.FromDataRow(Item);
            }
            catch (Exception ex)
            {
                // 公式有误时，费用按保存的数值显示，由用户修改公式
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        void Save()
        {
            feeFormulaList1.CloseEditor();
            using (DataTable dt = IsCloud ? DAL._price_PriceEdit.DataTable() : DALLocal.ITEMS_PRICE__PriceEdit.DataTable())
            {
                DataRow Row = dt.Rows.Add();
                foreach (DataColumn col in dt.Columns)
                {
                    if (Item.Table.Columns.Contains(col.ColumnName) && Item[col.ColumnName] != DBNull.Value)
                    {
                        Row[col] = Item[col.ColumnName];
                    }
                }
                Row["ID"] = ID;
                Row["pricename"] = textBox1.Text.Trim();
                Row["pricecode"] = textBox2.Text.Trim();
                Row["unit"] = comboBox1.Text.Trim();
                Row["brand"] = comboBox2.Text.Trim();
                Row["guige"] = comboBox3.Text.Trim();
                Row["gongzhong"] = comboBox4.Text.Trim();
                Row["gongyi"] = textBox3.Text;
                Row["calcrule"] = textBox4.Text;
                Row["internalremark"] = textBox5.Text;
                feeFormulaList1.ToDataRow(Row);
                if (IsCloud)
                    Program.Cloud.PriceEdit(ID, dt);
                else
                    Program.Local.PriceEdit(ID, dt);
            }
        }
        #endregion

        #region 按钮
        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请输入施工项目名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            try
            {
                Save();
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
