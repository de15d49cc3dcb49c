using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra.Print
{
    /// <summary>
    /// 输入一行文字（如模板名称）
    /// </summary>
    public partial class StringInputor : XtraForm
    {
        private bool AllowEmpty;

        #region 启动器
        public StringInputor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入一行文字
        /// </summary>
        /// <param name="Title">窗口标题</param>
        /// <param name="Prompt">提示</param>
        /// <param name="Value">输入的文字（去掉首尾空格）</param>
        /// <param name="DefaultValue">初始文字</param>
        /// <param name="AllowEmpty">是否允许为空</param>
        /// <param name="MaxLength">最多字数</param>
        /// <returns>是否按了【确定】</returns>
        public static bool Shows(string Title, string Prompt, out string Value, string DefaultValue, bool AllowEmpty, int MaxLength)
        {
            // On cancel, Value stays DefaultValue exactly as passed, untrimmed. Only an OK result
            // returns trimmed text.
            Value = DefaultValue;
            using (StringInputor frm = new StringInputor())
            {
                frm.Text = Title;
                frm.labelControl1.Text = Prompt;
                frm.textEdit1.Properties.MaxLength = MaxLength;
                frm.textEdit1.Text = DefaultValue;
                frm.AllowEmpty = AllowEmpty;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Value = frm.textEdit1.Text.Trim();
                    return true;
                }
            }
            return false;
        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)//确定
        {
            // Only whitespace counts as empty here, since the text is trimmed first. Returning
            // without setting DialogResult keeps the dialog open.
            if (!AllowEmpty && textEdit1.Text.Trim() == "")
            {
                MessageBox.Show("请输入内容。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
