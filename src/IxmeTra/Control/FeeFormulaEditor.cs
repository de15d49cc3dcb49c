using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 费用公式编辑器，以及费用公式的计算引擎
    /// 公式以费用名称互相引用，例如：主材成本*(1+损耗费用)*(1+利润)
    /// </summary>
    public partial class FeeFormulaEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 费用及公式
        /// <summary>
        /// 一项费用：数值及其公式（公式为空或为“无”时，数值即为所输入的数值）
        /// </summary>
        public struct FeeAndFormula
        {
            /// <summary>
            /// Fee is used only when Formula is empty or "无"; otherwise the formula's result
            /// replaces it.
            /// </summary>
            public decimal Fee;
            public string Formula;
        }
        #endregion

        #region 字段
        string ItemName;
        Dictionary<string, FeeAndFormula> Items;
        int Decimals;
        bool IgnoreDiv0Error;
        decimal ResultFee;
        string ResultFormula;
        #endregion

        #region 构造及打开窗口
        public FeeFormulaEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑一项费用的公式
        /// </summary>
        /// <param name="ItemName">要编辑的费用名称</param>
        /// <param name="Items">该施工项目的全部费用（公式可引用其中的任一项）</param>
        /// <param name="Decimals">计算结果保留的小数位数</param>
        /// <param name="IgnoreDiv0Error">忽略除零错误（除数为零时该除法按0计）</param>
        /// <param name="Fee">按新公式算出的费用</param>
        /// <param name="Formula">新公式（清除公式时为空）</param>
        /// <param name="Width">公式输入框的宽度（小于默认宽度时按默认宽度）</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(string ItemName, Dictionary<string, FeeAndFormula> Items, int Decimals, bool IgnoreDiv0Error, out decimal Fee, out string Formula, int Width)
        {
            Fee = 0;
            Formula = "";
            using (FeeFormulaEditor f = new FeeFormulaEditor())
            {
                f.ItemName = ItemName;
                f.Items = Items;
                f.Decimals = Decimals;
                f.IgnoreDiv0Error = IgnoreDiv0Error;
                f.Text = "费用公式 - " + ItemName;
                if (Width > f.textBox1.Width)
                {
                    // textBox1 is anchored left and right, so growing the form by the difference
                    // widens the box to Width. For example, Width 430 against 330 adds 100, taking
                    // the form from 548 to 648.
                    f.ClientSize = new System.Drawing.Size(f.ClientSize.Width + Width - f.textBox1.Width, f.ClientSize.Height);
                }
                FeeAndFormula Current;
                if (Items.TryGetValue(ItemName, out Current))
                {
                    f.textBox1.Text = FormulaNormalize(Current.Formula);
                }
                // 可引用的费用名称（不含自身）
                f.listBox1.Items.AddRange(Items.Keys.Where(a => a != ItemName).Cast<object>().ToArray());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Fee = f.ResultFee;
                    Formula = f.ResultFormula;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 公式计算
        /// <summary>
        /// 计算全部费用：有公式的按公式算出（按Decimals四舍五入），没有公式的保留原数值
        /// 公式中可引用其他费用的名称，被引用的费用若也有公式，先算出它
        /// 公式有误（名称不存在、格式错误、循环引用）时抛出异常；除数为零时该除法按0计
        /// </summary>
        public static Dictionary<string, decimal> FormulaCalc(Dictionary<string, FeeAndFormula> Items, int Decimals)
        {
            // Div0IsError is false here, so a zero divisor never throws.
            return new Calculator(Items, Decimals, false).CalcAll();
        }

        /// <summary>
        /// 报价库公式 --> 预算明细公式（报价库的“单价”在预算明细中为“折前单价”）
        /// </summary>
        public static string FormulaPriceLibToQuoteDetail(string Formula)
        {
            if (string.IsNullOrEmpty(Formula)) return Formula;
            // The lookbehind keeps an existing "折前单价" from becoming "折前折前单价", while "单价*数量"
            // becomes "折前单价*数量".
            return Regex.Replace(Formula, "(?<!折前)单价", "折前单价");
        }

        /// <summary>
        /// 预算明细公式 --> 报价库公式
        /// </summary>
        public static string FormulaQuoteDetailToPriceLib(string Formula)
        {
            if (string.IsNullOrEmpty(Formula)) return Formula;
            return Formula.Replace("折前单价", "单价");
        }

        /// <summary>
        /// 去掉首尾空白；标记“无”表示没有公式；全角符号换为半角
        /// </summary>
        static string FormulaNormalize(string Formula)
        {
            if (Formula == null) return "";
            Formula = Formula.Trim();
            if (Formula == "无") return "";
            // The parser only knows half-width operators, so full-width brackets, signs, × and ÷
            // are mapped here before any parse.
            return Formula.Replace('（', '(').Replace('）', ')').Replace('＋', '+').Replace('－', '-')
                .Replace('×', '*').Replace('＊', '*').Replace('÷', '/').Replace('／', '/');
        }

        /// <summary>
        /// 公式计算器：按名称逐项求值，检查循环引用
        /// </summary>
        class Calculator
        {
            readonly Dictionary<string, FeeAndFormula> Items;
            readonly int Decimals;
            readonly bool Div0IsError;
            readonly Dictionary<string, decimal> Results = new Dictionary<string, decimal>();
            readonly List<string> Calculating = new List<string>();

            public Calculator(Dictionary<string, FeeAndFormula> Items, int Decimals, bool Div0IsError)
            {
                this.Items = Items;
                this.Decimals = Decimals;
                this.Div0IsError = Div0IsError;
            }

            public Dictionary<string, decimal> CalcAll()
            {
                foreach (string Name in Items.Keys)
                {
                    Calc(Name);
                }
                return Results;
            }

            public decimal Calc(string Name)
            {
                decimal Value;
                // Each fee is evaluated at most once per Calculator, and later references reuse
                // the stored value.
                if (Results.TryGetValue(Name, out Value)) return Value;
                if (Calculating.Contains(Name))
                {
                    // Calculating is the chain of names now being evaluated, and Skip drops the
                    // part before the repeated name. For example, A=B*2 with B=A+1 reports
                    // "A→B→A".
                    throw new Exception("公式循环引用：" + string.Join("→", Calculating.Skip(Calculating.IndexOf(Name))) + "→" + Name + "。");
                }
                FeeAndFormula Item = Items[Name];
                string Formula = FormulaNormalize(Item.Formula);
                if (Formula == "")
                {
                    Value = Item.Fee;
                }
                else
                {
                    Calculating.Add(Name);
                    try
                    {
                        // Rounding is AwayFromZero, so with Decimals 2, 2.345 gives 2.35, not
                        // 2.34. Results keeps the rounded value, so a referenced fee enters other
                        // formulas already rounded. Math.Round throws when Decimals is outside 0
                        // to 28.
                        Value = Math.Round(new Parser(Formula, this).Evaluate(), Decimals, MidpointRounding.AwayFromZero);
                    }
                    catch (OverflowException)
                    {
                        // Decimal arithmetic throws OverflowException instead of wrapping. Only
                        // that exception is rewrapped with this name, so an inner item's message
                        // passes through unchanged.
                        throw new Exception("“" + Name + "”的公式计算结果超出范围。");
                    }
                    Calculating.Remove(Name);
                }
                Results[Name] = Value;
                return Value;
            }

            public decimal Reference(string Name)
            {
                // The name is checked here because Calc indexes Items directly and would otherwise
                // throw a KeyNotFoundException.
                if (!Items.ContainsKey(Name))
                {
                    throw new Exception("公式中的“" + Name + "”不是可用的费用名称。");
                }
                return Calc(Name);
            }

            public decimal Divide(decimal a, decimal b)
            {
                if (b == 0)
                {
                    if (Div0IsError) throw new DivideByZeroException("公式计算时出现除数为零。");
                    // Only this quotient becomes 0 and the rest of the formula goes on, so 5+1/0
                    // gives 5.
                    return 0;
                }
                return a / b;
            }
        }

        /// <summary>
        /// 四则运算表达式（+ - * / 括号 数字 费用名称），递归下降求值
        /// </summary>
        class Parser
        {
            readonly string Text;
            readonly Calculator Calc;
            int Pos;

            public Parser(string Text, Calculator Calc)
            {
                this.Text = Text;
                this.Calc = Calc;
            }

            public decimal Evaluate()
            {
                Pos = 0;
                decimal Value = Expression();
                SkipSpace();
                if (Pos < Text.Length)
                {
                    throw Error("多余的“" + Text.Substring(Pos) + "”");
                }
                return Value;
            }

            Exception Error(string What)
            {
                return new Exception("公式“" + Text + "”格式错误：" + What + "。");
            }

            void SkipSpace()
            {
                while (Pos < Text.Length && char.IsWhiteSpace(Text[Pos])) Pos++;
            }

            bool Take(char c)
            {
                SkipSpace();
                if (Pos < Text.Length && Text[Pos] == c)
                {
                    Pos++;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Precedence comes from the call levels: Expression handles + and -, Term handles *
            /// and /, and Factor handles signs, brackets, numbers and names. The loops make each
            /// level left-associative, so 8-2-1 is 5.
            /// </summary>
            decimal Expression()
            {
                decimal Value = Term();
                while (true)
                {
                    if (Take('+')) Value += Term();
                    else if (Take('-')) Value -= Term();
                    else return Value;
                }
            }

            decimal Term()
            {
                decimal Value = Factor();
                while (true)
                {
                    if (Take('*')) Value *= Factor();
                    else if (Take('/')) Value = Calc.Divide(Value, Factor());
                    else return Value;
                }
            }

            decimal Factor()
            {
                // Unary signs bind tighter than *, so -2*3 is (-2)*3 = -6, and --2 is 2.
                if (Take('-')) return -Factor();
                if (Take('+')) return Factor();
                if (Take('('))
                {
                    decimal Value = Expression();
                    if (!Take(')')) throw Error("缺少“)”");
                    return Value;
                }
                SkipSpace();
                if (Pos >= Text.Length) throw Error("公式不完整");
                char c = Text[Pos];
                // Digits and dots are read greedily, so "1.2.3" fails TryParse and is reported. A
                // name that starts with a digit or dot is read as a number.
                if (char.IsDigit(c) || c == '.')
                {
                    int Start = Pos;
                    while (Pos < Text.Length && (char.IsDigit(Text[Pos]) || Text[Pos] == '.')) Pos++;
                    decimal Number;
                    if (!decimal.TryParse(Text.Substring(Start, Pos - Start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out Number))
                    {
                        throw Error("“" + Text.Substring(Start, Pos - Start) + "”不是数字");
                    }
                    return Number;
                }
                if (IsNameChar(c))
                {
                    int Start = Pos;
                    while (Pos < Text.Length && IsNameChar(Text[Pos])) Pos++;
                    return Calc.Reference(Text.Substring(Start, Pos - Start));
                }
                throw Error("不能识别的“" + c + "”");
            }

            static bool IsNameChar(char c)
            {
                // A name is any run of characters that are neither whitespace nor operators. It
                // may hold digits after its first character, but never a space or + - * / ( ).
                return !char.IsWhiteSpace(c) && "+-*/()".IndexOf(c) < 0;
            }
        }

        /// <summary>
        /// 检查公式并算出该项费用（不忽略除零错误时，除数为零视为错误）
        /// </summary>
        static decimal FormulaCheck(string ItemName, string Formula, Dictionary<string, FeeAndFormula> Items, int Decimals, bool IgnoreDiv0Error)
        {
            // This works on a copy, so the edited formula never changes the caller's Items. The
            // stored Fee is kept, or 0 when the item is new.
            Dictionary<string, FeeAndFormula> Temp = new Dictionary<string, FeeAndFormula>(Items);
            Temp[ItemName] = new FeeAndFormula { Fee = Items.ContainsKey(ItemName) ? Items[ItemName].Fee : 0, Formula = Formula };
            Calculator c = new Calculator(Temp, Decimals, !IgnoreDiv0Error);
            // 只算出本项（及其引用的各项），其他项的错误与本项无关
            return c.Calc(ItemName);
        }
        #endregion

        #region 按钮及输入
        // 双击费用名称：插入到公式光标处
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                InsertText(listBox1.SelectedItem.ToString());
            }
        }

        // 运算符按钮
        private void OperatorButton_Click(object sender, EventArgs e)
        {
            InsertText(((System.Windows.Forms.Control)sender).Text.Replace("×", "*").Replace("÷", "/"));
        }

        void InsertText(string s)
        {
            int Start = textBox1.SelectionStart;
            // The selection is replaced and the caret moves after the inserted text. Setting Text
            // raises TextChanged, so the result is recalculated.
            textBox1.Text = textBox1.Text.Remove(Start, textBox1.SelectionLength).Insert(Start, s);
            textBox1.SelectionStart = Start + s.Length;
            textBox1.SelectionLength = 0;
            textBox1.Focus();
        }

        // 公式变化时，试算并显示结果
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string Formula = FormulaNormalize(textBox1.Text);
            if (Formula == "")
            {
                labelControl3.Text = "没有公式，费用为所输入的数值。";
                return;
            }
            try
            {
                labelControl3.Text = "计算结果：" + FormulaCheck(ItemName, Formula, Items, Decimals, IgnoreDiv0Error).ToString("F" + Decimals);
            }
            catch (Exception ex)
            {
                labelControl3.Text = ex.Message;
            }
        }

        // 清除公式
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox1.Focus();
        }

        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string Formula = FormulaNormalize(textBox1.Text);
            if (Formula == "")
            {
                FeeAndFormula Current;
                // With no formula the fee stays as stored, or 0 for an item not in Items.
                ResultFee = Items.TryGetValue(ItemName, out Current) ? Current.Fee : 0;
                ResultFormula = "";
            }
            else
            {
                try
                {
                    ResultFee = FormulaCheck(ItemName, Formula, Items, Decimals, IgnoreDiv0Error);
                    ResultFormula = Formula;
                }
                catch (Exception ex)
                {
                    // DialogResult stays unset here, so the dialog remains open for correction.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox1.Focus();
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
