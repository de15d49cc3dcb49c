using System;
using System.Windows.Forms;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 修改当前登录帐号（主帐号或子帐号）自己的密码，原密码由云端核对
    /// </summary>
    public partial class PasswordEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 构造及打开窗口
        public PasswordEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改登录密码
        /// </summary>
        public static void Shows()
        {
            using (PasswordEditor f = new PasswordEditor())
            {
                // The result is ignored; callers get no sign whether the password changed.
                f.ShowDialog();
            }
        }
        #endregion

        #region 按钮
        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入原密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            if (textBox2.Text == "")
            {
                MessageBox.Show("请输入新密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox2.Focus();
                return;
            }
            // Exact, case-sensitive match. The new password is never compared with the old one, so
            // reusing it is allowed.
            if (textBox2.Text != textBox3.Text)
            {
                MessageBox.Show("两次输入的密码不一致。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox3.Focus();
                return;
            }
            try
            {
                // The old password is checked only by the cloud. On any exception the dialog stays
                // open and the old password is selected for retyping.
                Program.Cloud.PasswordEdit(textBox1.Text, textBox2.Text);
                MessageBox.Show("密码已修改，下次登录时请使用新密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                textBox1.SelectAll();
                textBox1.Focus();
            }
        }
        #endregion
    }
}
