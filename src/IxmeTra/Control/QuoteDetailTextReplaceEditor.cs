using System;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 预算明细的批量文本替换
    /// </summary>
    public partial class QuoteDetailTextReplaceEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 替换范围：选中的施工项目、全部施工项目
        /// </summary>
        public enum Mode { Select, All }

        public QuoteDetailTextReplaceEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置批量文本替换
        /// </summary>
        /// <param name="ColumnCaptions">可替换的栏位</param>
        /// <param name="FocusedCaption">当前栏位（在可替换的栏位中时预先选中）</param>
        /// <param name="mode">替换范围</param>
        /// <param name="ColumnCaption">要替换的栏位</param>
        /// <param name="Find">查找内容</param>
        /// <param name="Replace">替换为</param>
        /// <param name="DeleteSomeSpaces">删除空格</param>
        /// <param name="DeleteEnters">删除回车换行</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(string[] ColumnCaptions, string FocusedCaption, out Mode mode, out string ColumnCaption, out string Find, out string Replace, out bool DeleteSomeSpaces, out bool DeleteEnters)
        {
            using (QuoteDetailTextReplaceEditor f = new QuoteDetailTextReplaceEditor())
            {
                f.comboBox1.Items.AddRange(ColumnCaptions);
                // A caption that isn't in the list gives IndexOf -1, so the first caption is
                // preselected. An empty array throws here.
                f.comboBox1.SelectedIndex = Math.Max(0, Array.IndexOf(ColumnCaptions, FocusedCaption));
                // The outputs are filled even after Cancel. Unlike the update prompt, nothing is
                // cleared, so callers must check the return value.
                bool OK = f.ShowDialog() == DialogResult.OK;
                mode = f.radioButton2.Checked ? Mode.All : Mode.Select;
                // comboBox1 is a drop-down list, so this is always one of ColumnCaptions.
                ColumnCaption = f.comboBox1.Text;
                Find = f.textBox1.Text;
                Replace = f.textBox2.Text;
                DeleteSomeSpaces = f.checkBox1.Checked;
                DeleteEnters = f.checkBox2.Checked;
                return OK;
            }
        }
    }
}
