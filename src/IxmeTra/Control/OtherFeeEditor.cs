using System;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 附加费用（设计费、管理费、垃圾清运费等）的自动计算设置
    /// </summary>
    public partial class OtherFeeEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 计算方式
        /// <summary>
        /// 附加费用的计算方式：计算依据及费率
        /// </summary>
        public struct OtherFee
        {
            /// <summary>
            /// 计算依据，Modes之一
            /// </summary>
            public string Base;
            /// <summary>
            /// 按“工程直接费用总额”时为百分比，按“装修面积”时为每平方米的单价
            /// </summary>
            public decimal Rate;
        }

        /// <summary>
        /// 计算依据：工程直接费用总额 × 费率%；装修面积 × 每平方米单价
        /// </summary>
        public static readonly string[] Modes = new string[] { "工程直接费用总额", "装修面积" };

        /// <summary>
        /// 计算附加费用
        /// </summary>
        /// <param name="ProjectDirectTotal">工程直接费用总额</param>
        /// <param name="Area">装修面积</param>
        /// <param name="Fee">计算方式</param>
        /// <param name="Tax">附加费用自身不计税，为0（税金由“税费”项目另计）</param>
        /// <returns>附加费用金额（计算依据不在Modes中时为0）</returns>
        public static decimal Calc(decimal ProjectDirectTotal, decimal Area, OtherFee Fee, out decimal Tax)
        {
            // Tax is always 0 for additional fees.
            Tax = 0;
            // Base must match exactly. Null or any other text gives 0.
            switch (Fee.Base)
            {
                // Rate is a percentage here. Example: 500000 × 8 / 100 = 40000.
                case "工程直接费用总额": return ProjectDirectTotal * Fee.Rate / 100;
                // Rate is a price per square metre here. Example: 120 ㎡ × 15 = 1800.
                case "装修面积": return Area * Fee.Rate;
                default: return 0;
            }
        }
        #endregion

        #region 字段
        decimal ProjectDirectTotal;
        decimal Area;
        #endregion

        #region 构造及打开窗口
        public OtherFeeEditor()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(Modes);
        }

        /// <summary>
        /// 修改附加费用的计算方式
        /// </summary>
        /// <param name="ProjectDirectTotal">当前的工程直接费用总额</param>
        /// <param name="Area">当前的装修面积</param>
        /// <param name="Current">当前的计算方式</param>
        /// <param name="Result">新的计算方式</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(decimal ProjectDirectTotal, decimal Area, OtherFee Current, out OtherFee Result)
        {
            Result = Current;
            using (OtherFeeEditor f = new OtherFeeEditor())
            {
                // The totals are set before SelectedIndex so the change handler uses them.
                f.ProjectDirectTotal = ProjectDirectTotal;
                f.Area = Area;
                f.labelControl5.Text = "工程直接费用总额：" + ProjectDirectTotal.ToString("#,##0.00") + " 元，装修面积：" + Area.ToString("0.##") + " ㎡";
                // An unknown Base falls back to the first mode. Pressing OK then saves that mode.
                f.comboBox1.SelectedIndex = Math.Max(0, Array.IndexOf(Modes, Current.Base));
                f.spinEdit1.Value = Current.Rate;
                f.ShowResult();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Result = f.Setting;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 计算结果
        OtherFee Setting { get { return new OtherFee { Base = comboBox1.Text, Rate = spinEdit1.Value }; } }

        void ShowResult()
        {
            // The rate label follows the selected base: a unit price for area, a percentage
            // otherwise.
            labelControl2.Text = comboBox1.Text == "装修面积" ? "单价（元/㎡）：" : "费率（%）：";
            decimal Tax;
            // Only the displayed amount is rounded, to 2 places away from zero (0.125 shows as
            // 0.13). Calc itself returns the unrounded value.
            labelControl3.Text = "费用金额：" + Math.Round(Calc(ProjectDirectTotal, Area, Setting, out Tax), 2, MidpointRounding.AwayFromZero).ToString("#,##0.00") + " 元";
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowResult();
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            ShowResult();
        }
        #endregion
    }
}
