using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Price
{
    /// <summary>
    /// 批量修改施工项目：把勾选的施工项目的某一内容设为同一个值，费用还可以乘以或加上一个数
    /// </summary>
    public partial class PriceBatchEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 可批量修改的内容：字段名及名称
        /// </summary>
        static readonly KeyValuePair<string, string>[] Fields =
        {
            new KeyValuePair<string, string>("pricename", "施工项目名称"),
            new KeyValuePair<string, string>("unit", "单位"),
            new KeyValuePair<string, string>("brand", "品牌"),
            new KeyValuePair<string, string>("guige", "规格"),
            new KeyValuePair<string, string>("gongzhong", "工种"),
            new KeyValuePair<string, string>("gongyi", "工艺做法"),
            new KeyValuePair<string, string>("calcrule", "计算规则"),
            new KeyValuePair<string, string>("internalremark", "内部备注"),
            new KeyValuePair<string, string>("price", "单价"),
            new KeyValuePair<string, string>("difficulty", "难度系数"),
            new KeyValuePair<string, string>("chengben", "成本费用"),
            new KeyValuePair<string, string>("sunhao", "损耗费用"),
            new KeyValuePair<string, string>("lirun", "利润"),
            new KeyValuePair<string, string>("zhucai", "主材费用"),
            new KeyValuePair<string, string>("zhucaichengben", "主材成本"),
            new KeyValuePair<string, string>("fucai", "辅材费用"),
            new KeyValuePair<string, string>("fucaichengben", "辅材成本"),
            new KeyValuePair<string, string>("rengong", "人工费用"),
            new KeyValuePair<string, string>("rengongchengben", "人工成本"),
            new KeyValuePair<string, string>("jixie", "机械费用"),
            new KeyValuePair<string, string>("jixiechengben", "机械成本"),
            new KeyValuePair<string, string>("yunshu", "运输仓储费用"),
            new KeyValuePair<string, string>("yunshuchengben", "运输仓储成本"),
            new KeyValuePair<string, string>("guanli", "管理费用"),
            new KeyValuePair<string, string>("guanlichengben", "管理成本"),
        };
        TreeListNode[] Nodes;
        #endregion

        #region 构造及打开窗口
        public PriceBatchEditor()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(Fields.Select(a => a.Value).ToArray());
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// 批量修改施工项目
        /// </summary>
        /// <param name="checkedNodes">要修改的施工项目节点，确定后就地修改</param>
        /// <returns>确定修改时返回true</returns>
        public static bool Shows(TreeListNode[] checkedNodes)
        {
            using (PriceBatchEditor f = new PriceBatchEditor())
            {
                f.Nodes = checkedNodes;
                f.Text = "批量修改" + checkedNodes.Length + "个施工项目";
                return f.ShowDialog() == DialogResult.OK;
            }
        }
        #endregion

        #region 按钮
        // 费用可设为、乘以或加上所输入的数，其他内容只能设为所输入的文字
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool IsFee = PriceLibManager.PriceFields.Contains(Fields[comboBox1.SelectedIndex].Key);
            comboBox2.Enabled = IsFee;
            comboBox2.SelectedIndex = 0;
        }

        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string Field = Fields[comboBox1.SelectedIndex].Key;
            string Value = textBox1.Text.Trim();
            if (PriceLibManager.PriceFields.Contains(Field))
            {
                decimal Number;
                if (!decimal.TryParse(Value, out Number))
                {
                    MessageBox.Show("请输入数值。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox1.Focus();
                    return;
                }
                foreach (TreeListNode n in Nodes)
                {
                    decimal Old = ExObject.ToDecimal(n[Field]);
                    decimal New = comboBox2.SelectedIndex == 1 ? Old * Number : comboBox2.SelectedIndex == 2 ? Old + Number : Number;
                    n[Field] = Math.Round(New, 2, MidpointRounding.AwayFromZero);
                    // 所设的费用不再按公式计算
                    n[Field + "fml"] = "";
                }
            }
            else
            {
                if (Field == "pricename" && Value == "")
                {
                    MessageBox.Show("请输入施工项目名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox1.Focus();
                    return;
                }
                foreach (TreeListNode n in Nodes)
                {
                    n[Field] = Value;
                }
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
