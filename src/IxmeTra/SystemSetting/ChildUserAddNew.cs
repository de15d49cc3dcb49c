using System;
using System.Windows.Forms;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 主帐号新增子帐号：用户名及密码
    /// </summary>
    public partial class ChildUserAddNew : DevExpress.XtraEditors.XtraForm
    {
        #region 构造及打开窗口
        public ChildUserAddNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增子帐号
        /// </summary>
        /// <returns>云端新增成功时返回true</returns>
        public static bool Shows()
        {
            using (ChildUserAddNew f = new ChildUserAddNew())
            {
                // This returns true only when the cloud call returned without throwing.
                return f.ShowDialog() == DialogResult.OK;
            }
        }
        #endregion

        #region 按钮
        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            // The password is checked and sent untrimmed, unlike the user name, so leading or
            // trailing spaces count.
            if (textBox2.Text == "")
            {
                MessageBox.Show("请输入密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox2.Focus();
                return;
            }
            if (textBox2.Text != textBox3.Text)
            {
                MessageBox.Show("两次输入的密码不一致。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox3.Focus();
                return;
            }
            // If the cloud call throws, DialogResult stays unset, so the dialog remains open for
            // another try or cancel.
            try
            {
                Program.Cloud.ChildUserAddnew(textBox1.Text.Trim(), textBox2.Text);
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
