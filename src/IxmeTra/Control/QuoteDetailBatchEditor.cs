using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 预算明细的批量修改：把一个栏位改为同一个值
    /// </summary>
    public partial class QuoteDetailBatchEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 修改范围：选中的施工项目、全部施工项目
        /// </summary>
        public enum Mode { Current, All }

        #region 字段
        /// <summary>
        /// 栏位标题及其输入方式（string、string_brand、string_guige、string_gongzhong、string_unit、stringlines、decimal4、decimal2、decimal2_step01）
        /// </summary>
        Dictionary<string, string> Columns;
        string[] Brands, GuiGes, Units, GongZhongs;
        #endregion

        #region 构造及打开窗口
        public QuoteDetailBatchEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置批量修改
        /// </summary>
        /// <param name="Columns">可修改的栏位标题及其输入方式</param>
        /// <param name="FocusedCaption">当前栏位（在可修改的栏位中时预先选中）</param>
        /// <param name="mode">修改范围</param>
        /// <param name="ColumnCaption">要修改的栏位</param>
        /// <param name="Value">新值：文本栏位为string，数值栏位为decimal</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(Dictionary<string, string> Columns, string FocusedCaption, out Mode mode, out string ColumnCaption, out object Value)
        {
            using (QuoteDetailBatchEditor f = new QuoteDetailBatchEditor())
            {
                f.Columns = Columns;
                string[] Captions = Columns.Keys.ToArray();
                f.comboBox1.Items.AddRange(Captions);
                // Setting SelectedIndex raises comboBox1_SelectedIndexChanged, which reads
                // Columns, so Columns must be assigned first. A caption that isn't a column gives
                // IndexOf -1, so the first column is preselected. An empty Columns makes index 0
                // invalid and throws.
                f.comboBox1.SelectedIndex = Math.Max(0, Array.IndexOf(Captions, FocusedCaption));
                bool OK = f.ShowDialog() == DialogResult.OK;
                // The outputs are read even after Cancel, so callers must check the returned flag
                // before using them.
                mode = f.radioButton2.Checked ? Mode.All : Mode.Current;
                ColumnCaption = f.comboBox1.Text;
                string Kind = Columns[ColumnCaption];
                // Decimal kinds return the spin value as a decimal. "stringlines" returns the
                // multiline text, and every other kind returns the combo text.
                if (Kind.StartsWith("decimal")) Value = f.spinEdit1.Value;
                else if (Kind == "stringlines") Value = f.textBox1.Text;
                else Value = f.comboBox2.Text;
                return OK;
            }
        }
        #endregion

        #region 输入方式
        /// <summary>
        /// 按栏位的输入方式显示数值框、多行文本框或（带选项的）文本框
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs for each selection, including the preset one made in Shows.
            string Kind = Columns[comboBox1.Text];
            spinEdit1.Visible = Kind.StartsWith("decimal");
            textBox1.Visible = Kind == "stringlines";
            // Only kinds starting with "string" use the combo, so a plain "string" column shows it
            // with no options.
            comboBox2.Visible = Kind.StartsWith("string") && Kind != "stringlines";
            // Only decimal4 shows 4 places; every other kind, decimal2_step01 included, shows 2.
            spinEdit1.DecimalPlaces = Kind == "decimal4" ? 4 : 2;
            // decimal2_step01 steps by 0.1; all other kinds step by 1.
            spinEdit1.Increment = spinEdit1.Properties.Increment = Kind == "decimal2_step01" ? 0.1m : 1m;
            comboBox2.Items.Clear();
            if (Kind.StartsWith("string_"))
            {
                // Options are loaded once per dialog, on the first "string_" kind. If loading
                // throws, all four lists stay empty for this dialog and the combo offers nothing.
                if (Brands == null)
                {
                    try { Price.PriceEditor.OptionGet(out Brands, out GuiGes, out Units, out GongZhongs); }
                    catch { Brands = GuiGes = Units = GongZhongs = new string[0]; }
                }
                // Any other "string_" kind, such as string_gongzhong, falls through to GongZhongs.
                string[] Options = Kind == "string_brand" ? Brands : Kind == "string_guige" ? GuiGes : Kind == "string_unit" ? Units : GongZhongs;
                // Empty entries are left out of the list.
                comboBox2.Items.AddRange(Options.Where(a => a != "").Cast<object>().ToArray());
            }
        }
        #endregion
    }
}
