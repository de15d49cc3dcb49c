using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 从最新报价库更新预算明细时，选择要更新的栏位
    /// </summary>
    public partial class QuoteDetailNewestUpdatorPrompt : DevExpress.XtraEditors.XtraForm
    {
        public QuoteDetailNewestUpdatorPrompt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择要更新的栏位
        /// </summary>
        /// <param name="Price">单价及各项费用（含公式）</param>
        /// <param name="Brand">品牌</param>
        /// <param name="GuiGe">规格</param>
        /// <param name="GongZhong">工种</param>
        /// <param name="Unit">单位</param>
        /// <param name="GongYi">工艺做法及材料说明</param>
        /// <param name="CalcRule">计价规则</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(out bool Price, out bool Brand, out bool GuiGe, out bool GongZhong, out bool Unit, out bool GongYi, out bool CalcRule)
        {
            using (QuoteDetailNewestUpdatorPrompt f = new QuoteDetailNewestUpdatorPrompt())
            {
                // All boxes start checked, but Cancel forces every flag to false. So a caller that
                // only tests the flags updates nothing after Cancel.
                bool OK = f.ShowDialog() == DialogResult.OK;
                Price = OK && f.checkBox1.Checked;
                Brand = OK && f.checkBox2.Checked;
                GuiGe = OK && f.checkBox3.Checked;
                GongZhong = OK && f.checkBox4.Checked;
                Unit = OK && f.checkBox5.Checked;
                GongYi = OK && f.checkBox6.Checked;
                CalcRule = OK && f.checkBox7.Checked;
                return OK;
            }
        }
    }
}
