using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Price
{
    /// <summary>
    /// 文本替换：在勾选的施工项目的某一文字内容中查找并替换
    /// </summary>
    public partial class PriceLibTextReplace : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 可替换的文字内容：字段名及名称
        /// </summary>
        static readonly KeyValuePair<string, string>[] Fields =
        {
            new KeyValuePair<string, string>("pricecode", "编码"),
            new KeyValuePair<string, string>("pricename", "施工项目名称"),
            new KeyValuePair<string, string>("brand", "品牌"),
            new KeyValuePair<string, string>("guige", "规格"),
            new KeyValuePair<string, string>("unit", "单位"),
            new KeyValuePair<string, string>("gongzhong", "工种"),
            new KeyValuePair<string, string>("gongyi", "工艺做法"),
            new KeyValuePair<string, string>("calcrule", "计算规则"),
            new KeyValuePair<string, string>("internalremark", "内部备注"),
        };
        /// <summary>
        /// Nodes to edit, set by Shows before the dialog opens; matching nodes are changed in
        /// place.
        /// </summary>
        TreeListNode[] Nodes;
        #endregion

        #region 构造及打开窗口
        public PriceLibTextReplace()
        {
            InitializeComponent();
            // Items are added in the same order as Fields, so SelectedIndex indexes Fields
            // directly; keep both in sync.
            comboBox1.Items.AddRange(Fields.Select(a => a.Value).ToArray());
        }

        /// <summary>
        /// 文本替换
        /// </summary>
        /// <param name="nodes">要替换的施工项目节点，确定后就地修改</param>
        /// <param name="fildname">预选的内容（当前列的字段名），不是文字内容时预选施工项目名称</param>
        /// <returns>替换后返回true</returns>
        public static bool Shows(TreeListNode[] nodes, string fildname)
        {
            using (PriceLibTextReplace f = new PriceLibTextReplace())
            {
                f.Nodes = nodes;
                int Index = Array.FindIndex(Fields, a => a.Key == fildname);
                // A field name not in Fields falls back to index 1, the project name.
                f.comboBox1.SelectedIndex = Index >= 0 ? Index : 1;
                return f.ShowDialog() == DialogResult.OK;
            }
        }
        #endregion

        #region 按钮
        // 替换
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string Field = Fields[comboBox1.SelectedIndex].Key;
            string Find = textBox1.Text;
            // An empty search string is refused here, since String.Replace throws on an empty
            // oldValue.
            if (Find == "")
            {
                MessageBox.Show("请输入要查找的内容。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            // Convert.ToString turns null or DBNull into an empty string, so blank cells never
            // match. The match is case-sensitive.
            TreeListNode[] Found = Nodes.Where(a => Convert.ToString(a[Field]).Contains(Find)).ToArray();
            if (Found.Length == 0)
            {
                MessageBox.Show("所选施工项目的【" + comboBox1.Text + "】中没有找到“" + Find + "”。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            foreach (TreeListNode n in Found)
            {
                // Every occurrence is replaced: "A-A" with "A" to "B" becomes "B-B".
                n[Field] = n[Field].ToString().Replace(Find, textBox2.Text);
            }
            // Reached only when at least one node changed; if nothing was found, the dialog stays
            // open.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
