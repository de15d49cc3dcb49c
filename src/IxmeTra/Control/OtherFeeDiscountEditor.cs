using System;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// “优惠折扣”项目的自动计算设置
    /// </summary>
    public partial class OtherFeeDiscountEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 计算方式
        /// <summary>
        /// 优惠折扣的计算方式：Mode为“折扣”+折扣基数（税前价、税后价、直接费）+取整方式，例如“折扣税后价取整至百元”；Rate为折数（10为不打折）
        /// </summary>
        public struct DiscountSetting
        {
            public string Mode;
            public decimal Rate;
        }

        static readonly string[] Bases = new string[] { "税前价", "税后价", "直接费" };
        static readonly string[] Roundings = new string[] { "不取整", "取整至元", "取整至十元", "取整至百元", "取整至千元", "取整至万元" };
        /// <summary>
        /// This array runs parallel to Roundings by index. A unit of 0 means no rounding.
        /// </summary>
        static readonly decimal[] RoundingUnits = new decimal[] { 0, 1, 10, 100, 1000, 10000 };

        /// <summary>
        /// 计算优惠折扣：折扣基数 × 折数/10，再向下取整，优惠金额为其与折扣基数之差（负数）
        /// </summary>
        /// <param name="DirectTotal">工程直接费用总额</param>
        /// <param name="AddTotal">附加费用合计</param>
        /// <param name="ReduceTotal">税费</param>
        /// <param name="Setting">计算方式</param>
        /// <param name="DiscountWithTax">优惠后的含税总额</param>
        /// <param name="Tax">税费</param>
        /// <param name="Subtotal">折扣基数</param>
        /// <returns>优惠金额（负数；计算方式未知时为0）</returns>
        public static decimal Calc(decimal DirectTotal, decimal AddTotal, decimal ReduceTotal, DiscountSetting Setting, out decimal DiscountWithTax, out decimal Tax, out decimal Subtotal)
        {
            Tax = ReduceTotal;
            DiscountWithTax = DirectTotal + AddTotal + ReduceTotal;
            Subtotal = 0;
            int b, r;
            ModeParse(Setting.Mode, out b, out r);
            // For an unrecognised mode the method returns 0, Subtotal stays 0 and DiscountWithTax
            // is the undiscounted total. The out values are set before this point so this return
            // is legal.
            if (b < 0 || r < 0) return 0;
            // The index order must match Bases: 0 is direct plus additional fees, 1 also adds tax,
            // 2 is direct costs only.
            Subtotal = b == 0 ? DirectTotal + AddTotal : b == 1 ? DirectTotal + AddTotal + ReduceTotal : DirectTotal;
            decimal Discounted = Subtotal * Setting.Rate / 10;
            // Math.Floor rounds toward negative infinity, so the discounted price never rises
            // above the exact value. Example: Subtotal 12345, Rate 9.5 gives 11727.75; floored to
            // hundreds that is 11700, and the discount is -645. Even at Rate 10 the rounding alone
            // gives a discount of -45.
            if (RoundingUnits[r] != 0) Discounted = Math.Floor(Discounted / RoundingUnits[r]) * RoundingUnits[r];
            decimal Discount = Discounted - Subtotal;
            DiscountWithTax += Discount;
            return Discount;
        }

        /// <summary>
        /// 计算方式中的折扣基数及取整方式（在Bases、Roundings中的位置，不能识别时为-1）
        /// </summary>
        static void ModeParse(string Mode, out int BaseIndex, out int RoundingIndex)
        {
            // A null Mode is treated as empty, which gives -1 for both indices.
            Mode = Mode ?? "";
            // This takes the first base whose "折扣" prefix form starts Mode.
            BaseIndex = Array.FindIndex(Bases, a => Mode.StartsWith("折扣" + a));
            // 折扣基数都是三个字，取整方式从“折扣”后第四个字起
            RoundingIndex = Array.IndexOf(Roundings, Mode.Substring(Math.Min(Mode.Length, 5)));
        }
        #endregion

        #region 字段
        decimal DirectTotal;
        decimal AddTotal;
        decimal ReduceTotal;
        #endregion

        #region 构造及打开窗口
        public OtherFeeDiscountEditor()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(Bases);
            comboBox2.Items.AddRange(Roundings);
        }

        /// <summary>
        /// 修改优惠折扣的计算方式
        /// </summary>
        /// <param name="DirectTotal">当前的工程直接费用总额</param>
        /// <param name="Fees">当前的附加费用合计</param>
        /// <param name="Tax">当前的税费</param>
        /// <param name="Current">当前的计算方式</param>
        /// <param name="Result">新的计算方式</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(decimal DirectTotal, decimal Fees, decimal Tax, DiscountSetting Current, out DiscountSetting Result)
        {
            Result = Current;
            using (OtherFeeDiscountEditor f = new OtherFeeDiscountEditor())
            {
                // The totals are set before the controls so the change handlers fired below
                // already calculate with them.
                f.DirectTotal = DirectTotal;
                f.AddTotal = Fees;
                f.ReduceTotal = Tax;
                f.labelControl5.Text = "工程直接费用总额：" + DirectTotal.ToString("#,##0.00") + " 元，附加费用：" + Fees.ToString("#,##0.00") + " 元，税费：" + Tax.ToString("#,##0.00") + " 元";
                int b, r;
                ModeParse(Current.Mode, out b, out r);
                // An unrecognised base or rounding falls back to the first item. Pressing OK then
                // saves that item.
                f.comboBox1.SelectedIndex = Math.Max(0, b);
                f.comboBox2.SelectedIndex = Math.Max(0, r);
                f.spinEdit1.Value = Current.Rate;
                f.ShowResult();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Result is replaced only on OK. Otherwise Current is returned unchanged.
                    Result = f.Setting;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 计算结果
        /// <summary>
        /// This builds the same "折扣"+base+rounding form that ModeParse reads back.
        /// </summary>
        DiscountSetting Setting { get { return new DiscountSetting { Mode = "折扣" + comboBox1.Text + comboBox2.Text, Rate = spinEdit1.Value }; } }

        void ShowResult()
        {
            decimal DiscountWithTax, Tax, Subtotal;
            decimal Discount = Calc(DirectTotal, AddTotal, ReduceTotal, Setting, out DiscountWithTax, out Tax, out Subtotal);
            labelControl3.Text = "优惠金额：" + Discount.ToString("#,##0.00") + " 元，优惠后总额：" + DiscountWithTax.ToString("#,##0.00") + " 元";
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
