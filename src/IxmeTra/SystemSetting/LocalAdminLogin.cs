using System;
using System.IO;
using System.Windows.Forms;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 本机管理员登录（未登录云盘时管理本机报价库、本机帐号权限须先以本机管理员登录）
    /// 首次使用时设置本机管理员密码
    /// </summary>
    public partial class LocalAdminLogin : DevExpress.XtraEditors.XtraForm
    {
        #region 本机管理员密码
        /// <summary>
        /// 本机管理员密码（加密）保存的文件，与本机数据文件同在程序的Data目录中
        /// </summary>
        static string PasswordPath
        {
            get { return Application.StartupPath + @"\Data" + @"\localadmin.psw"; }
        }

        /// <summary>
        /// 已设置的密码，未设置时为null
        /// </summary>
        string Password;
        #endregion

        #region 构造及打开窗口
        public LocalAdminLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以本机管理员登录
        /// </summary>
        /// <returns>密码正确（或首次设置了密码）时返回true，并设Program.Local.IsAdmin为true</returns>
        public static bool Shows()
        {
            using (LocalAdminLogin f = new LocalAdminLogin())
            {
                if (File.Exists(PasswordPath))
                {
                    // Password stays null only when the file is missing. An existing file always
                    // means login mode, with the confirm box hidden.
                    f.Password = Misc.Decrypt(File.ReadAllText(PasswordPath));
                    f.labelControl1.Text = "请输入本机管理员密码：";
                    f.labelControl2.Visible = false;
                    f.textBox2.Visible = false;
                }
                else
                {
                    f.Password = null;
                    f.labelControl1.Text = "首次使用，请设置本机管理员密码：";
                    f.labelControl2.Visible = true;
                    f.textBox2.Visible = true;
                }
                // IsAdmin is set only on OK. Cancel or closing the window returns false and leaves
                // IsAdmin as it was.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Program.Local.IsAdmin = true;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 按钮
        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Null means first use. Only here is an empty entry refused; in login mode an empty
            // entry is just compared with the stored password.
            if (Password == null)
            {
                if (textBox1.Text == "")
                {
                    MessageBox.Show("请输入密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox1.Focus();
                    return;
                }
                if (textBox1.Text != textBox2.Text)
                {
                    MessageBox.Show("两次输入的密码不一致。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox2.Focus();
                    return;
                }
                // The file is written before DialogResult is set, so the next Shows() opens in
                // login mode. If the write throws, the dialog does not close with OK.
                File.WriteAllText(PasswordPath, Misc.Encrypt(textBox1.Text));
            }
            else if (textBox1.Text != Password)
            {
                MessageBox.Show("本机管理员密码不正确。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Selecting all lets the next keystrokes replace the wrong password.
                textBox1.SelectAll();
                textBox1.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
