using System;
using System.Collections.Generic;
using IxmeTra.Control;
using Xunit;

namespace IxmeTra.Tests
{
    /// <summary>
    /// The fee formula engine (FeeFormulaEditor.FormulaCalc): the 17 fees of an item, whose formulas
    /// refer to each other by name, as FeeFormulaList, QuoteDetail and PriceLibManager pass them.
    /// </summary>
    public class FeeFormulaTests
    {
        /// <summary>The 17 fees with FeeFormulaList.LoadRecommend's formulas, and the given costs and rates.</summary>
        private static Dictionary<string, FeeFormulaEditor.FeeAndFormula> Recommended(decimal zhucaichengben, decimal rengongchengben, decimal sunhao, decimal lirun, decimal difficulty)
        {
            // Add throws on a repeated name, so each fee appears exactly once.
            var items = new Dictionary<string, FeeFormulaEditor.FeeAndFormula>();
            Action<string, decimal, string> add = (name, fee, formula) => items.Add(name, new FeeFormulaEditor.FeeAndFormula { Fee = fee, Formula = formula });
            // Fees with a formula are given 999. The expected results show that the computed value
            // replaces the given one.
            add("单价", 999, "主材费用+辅材费用+人工费用+机械费用+运输仓储费用+管理费用");
            add("难度系数", difficulty, "");
            add("成本费用", 999, "主材成本*(1+损耗费用)+辅材成本+人工成本*(1+难度系数)+机械成本+运输仓储成本+管理成本");
            add("损耗费用", sunhao, "无");
            add("利润", lirun, "");
            add("主材费用", 999, "主材成本*(1+损耗费用)*(1+利润)");
            add("辅材费用", 999, "辅材成本*(1+利润)");
            add("人工费用", 999, "人工成本*(1+难度系数)*(1+利润)");
            add("机械费用", 999, "机械成本*(1+利润)");
            add("运输仓储费用", 999, "运输仓储成本*(1+利润)");
            add("管理费用", 999, "管理成本*(1+利润)");
            add("主材成本", zhucaichengben, "");
            add("辅材成本", 10, "");
            add("人工成本", rengongchengben, "");
            add("机械成本", 0, "");
            add("运输仓储成本", 5, "");
            add("管理成本", 1, "");
            return items;
        }

        [Fact]
        public void FormulaCalcComputesEveryFeeFromTheOthers()
        {
            // The 2 is the number of decimals each fee is rounded to, so 43.9956 becomes 44.
            Dictionary<string, decimal> fees = FeeFormulaEditor.FormulaCalc(Recommended(100, 33.33m, 0.05m, 0.2m, 0.1m), 2);

            Assert.Equal(17, fees.Count);
            // Fees without a formula (empty or the marker 无) keep the value given.
            Assert.Equal(100m, fees["主材成本"]);
            Assert.Equal(0.05m, fees["损耗费用"]);
            // A formula that refers to other fees gets their values, rounded half away from zero.
            Assert.Equal(126m, fees["主材费用"]);          // 100 × 1.05 × 1.2
            Assert.Equal(44m, fees["人工费用"]);           // 33.33 × 1.1 × 1.2 = 43.9956
            Assert.Equal(12m, fees["辅材费用"]);
            // 单价 sums fees that are formulas themselves.
            Assert.Equal(126m + 12m + 44m + 0m + 6m + 1.2m, fees["单价"]);
            Assert.Equal(105m + 10m + 36.66m + 5m + 1m, fees["成本费用"]);   // 33.33 × 1.1 = 36.663
        }

        [Fact]
        public void FormulaCalcReportsBadFormulas()
        {
            Func<string, string> error = formula =>
            {
                var items = Recommended(100, 30, 0.05m, 0.2m, 0.1m);
                items["管理成本"] = new FeeFormulaEditor.FeeAndFormula { Fee = 1, Formula = formula };
                // Only the message is checked, so any exception type passes.
                return Assert.ThrowsAny<Exception>(() => FeeFormulaEditor.FormulaCalc(items, 2)).Message;
            };

            Assert.Contains("“材料费”不是可用的费用名称", error("材料费*2"));
            Assert.Contains("格式错误", error("主材成本*(1+"));
            // Two operands with no operator between them are a format error, not an unknown name.
            Assert.Contains("格式错误", error("主材成本 2"));
            // 管理成本 → 单价 → 管理费用 → 管理成本.
            Assert.Contains("循环引用", error("单价*0.1"));
            // A fee whose formula names itself is also a cycle.
            Assert.Contains("循环引用", error("管理成本+1"));
        }

        [Fact]
        public void FormulaCalcTakesDivisionByZeroAsZero()
        {
            var items = Recommended(100, 30, 0.05m, 0.2m, 0);
            // 难度系数 is 0 here, so 人工成本/0 yields 0 instead of throwing.
            items["机械成本"] = new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = "人工成本/难度系数" };
            // (100 + 1) × 2 ÷ 4 = 50.5.
            items["运输仓储成本"] = new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = "（主材成本＋1）×2÷4" };

            Dictionary<string, decimal> fees = FeeFormulaEditor.FormulaCalc(items, 2);

            Assert.Equal(0m, fees["机械成本"]);
            // Full-width brackets and signs as a Chinese input method types them.
            Assert.Equal(50.5m, fees["运输仓储成本"]);
        }

        [Fact]
        public void FormulasMoveBetweenPriceLibraryAndQuoteDetailNames()
        {
            string quote = FeeFormulaEditor.FormulaPriceLibToQuoteDetail("单价*0.1+主材费用");
            Assert.Equal("折前单价*0.1+主材费用", quote);
            // Converting again leaves 折前单价 alone.
            Assert.Equal(quote, FeeFormulaEditor.FormulaPriceLibToQuoteDetail(quote));
            Assert.Equal("单价*0.1+主材费用", FeeFormulaEditor.FormulaQuoteDetailToPriceLib(quote));
            Assert.Equal("", FeeFormulaEditor.FormulaPriceLibToQuoteDetail(""));

            // QuoteDetail computes with 折前单价 in place of 单价.
            var items = new Dictionary<string, FeeFormulaEditor.FeeAndFormula>
            {
                { "折前单价", new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = FeeFormulaEditor.FormulaPriceLibToQuoteDetail("人工费用*2") } },
                { "人工费用", new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = "人工成本+0.005" } },
                { "人工成本", new FeeFormulaEditor.FeeAndFormula { Fee = 20, Formula = "" } },
                { "利润", new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = FeeFormulaEditor.FormulaPriceLibToQuoteDetail("单价/10") } },
            };
            // 人工费用 is 20.005, rounded half away from zero to 20.01. 折前单价 uses the rounded value:
            // 20.01 × 2 = 40.02, where 40.01 would follow from 20.005. 利润 is 40.02 / 10 = 4.002,
            // which becomes 4.
            Dictionary<string, decimal> fees = FeeFormulaEditor.FormulaCalc(items, 2);
            Assert.Equal(20.01m, fees["人工费用"]);
            Assert.Equal(40.02m, fees["折前单价"]);
            Assert.Equal(4m, fees["利润"]);
        }
    }
}
