using System;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// “税费”项目的自动计算设置
    /// </summary>
    public partial class OtherFeeTaxEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 计算方式
        /// <summary>
        /// 税费的计算方式：计税依据及税率（%）
        /// </summary>
        public struct TaxSetting
        {
            public string Mode;
            public decimal Rate;
        }

        /// <summary>
        /// 计税依据：工程不含税总额（工程直接费用总额 + 附加费用）
        /// </summary>
        public static readonly string[] Modes = new string[] { "工程不含税总额" };

        /// <summary>
        /// 计算税费
        /// </summary>
        /// <param name="DirectTotal">工程直接费用总额</param>
        /// <param name="AddTotal">附加费用合计（不含税费及优惠折扣）</param>
        /// <param name="Setting">计算方式</param>
        /// <param name="Subtotal">计税依据的金额（工程不含税总额）</param>
        /// <returns>税费金额（计税依据不在Modes中时为0）</returns>
        public static decimal Calc(decimal DirectTotal, decimal AddTotal, TaxSetting Setting, out decimal Subtotal)
        {
            // Subtotal is set before the mode check, so callers get the untaxed total even when
            // the mode is unknown and the tax is 0.
            Subtotal = DirectTotal + AddTotal;
            if (Setting.Mode != "工程不含税总额") return 0;
            // Rate is a percentage. For example, a subtotal of 10000 with Rate 6 gives 600. No
            // rounding is done here; ShowResult rounds.
            return Subtotal * Setting.Rate / 100;
        }
        #endregion

        #region 字段
        decimal DirectTotal;
        decimal AddTotal;
        #endregion

        #region 构造及打开窗口
        public OtherFeeTaxEditor()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(Modes);
        }

        /// <summary>
        /// 修改税费的计算方式
        /// </summary>
        /// <param name="DirectTotal">当前的工程直接费用总额</param>
        /// <param name="OtherFees">当前的附加费用合计（不含税费及优惠折扣）</param>
        /// <param name="Current">当前的计算方式</param>
        /// <param name="Result">新的计算方式</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(decimal DirectTotal, decimal OtherFees, TaxSetting Current, out TaxSetting Result)
        {
            Result = Current;
            using (OtherFeeTaxEditor f = new OtherFeeTaxEditor())
            {
                f.DirectTotal = DirectTotal;
                f.AddTotal = OtherFees;
                f.labelControl5.Text = "工程直接费用总额：" + DirectTotal.ToString("#,##0.00") + " 元，附加费用：" + OtherFees.ToString("#,##0.00") + " 元";
                // A mode not in Modes (including null) gives IndexOf -1, so the first mode is
                // selected rather than none.
                f.comboBox1.SelectedIndex = Math.Max(0, Array.IndexOf(Modes, Current.Mode));
                f.spinEdit1.Value = Current.Rate;
                // The totals must be set before the controls, because their change events
                // recompute from those fields. This explicit call covers a Rate that leaves
                // spinEdit1 unchanged and fires no event.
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
        TaxSetting Setting { get { return new TaxSetting { Mode = comboBox1.Text, Rate = spinEdit1.Value }; } }

        void ShowResult()
        {
            decimal Subtotal;
            // Rounded to 2 places away from zero, e.g. 0.125 becomes 0.13. The taxed total adds
            // this rounded tax, not the raw one.
            decimal Tax = Math.Round(Calc(DirectTotal, AddTotal, Setting, out Subtotal), 2, MidpointRounding.AwayFromZero);
            labelControl3.Text = "税费：" + Tax.ToString("#,##0.00") + " 元，含税总额：" + (Subtotal + Tax).ToString("#,##0.00") + " 元";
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
