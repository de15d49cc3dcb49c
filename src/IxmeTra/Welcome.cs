using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra
{
    /// <summary>
    /// 登录窗口：登录云帐号、记住的帐号及自动登录、注册新帐号、找回密码、不登录直接使用。
    /// 关闭此窗口（没有登录也没有选择直接使用）即退出软件。
    /// </summary>
    public partial class Welcome : XtraForm
    {
        /// <summary>
        /// 是否允许自动登录：首次启动时允许；重新登录（切换帐号）时不允许
        /// </summary>
        private bool AllowAutoLogin;
        /// <summary>
        /// 已登录或选择了不登录直接使用，关闭窗口后进入主窗口
        /// </summary>
        private bool Finished;
        /// <summary>
        /// 本机记住的帐号
        /// </summary>
        private DataTable Accounts;

        #region 构造函数
        public Welcome(bool AllowAutoLogin)
        {
            InitializeComponent();
            this.AllowAutoLogin = AllowAutoLogin;
            this.Text = Program.SWName + " " + Program.SWVER;
            this.labelControl2.Text = "版本：" + Program.SWVER;
        }
        #endregion

        #region 窗口
        private void Welcome_Shown(object sender, EventArgs e)
        {
            try
            {
                AccountsLoad();
                // 最近保存的帐号在最前面，只有它可能是自动登录的帐号
                if (Accounts.Rows.Count > 0)
                {
                    AccountFill(Accounts.Rows[0]);
                    // Auto-login needs the row's flag, a non-empty stored password, and permission
                    // from the constructor, so switching accounts never logs in by itself.
                    if (AllowAutoLogin && Accounts.Rows[0]["autologin"].ToBool() && textBox1.Text != string.Empty)
                    {
                        // Lets the form paint its filled-in fields before the blocking login call
                        // runs.
                        Application.DoEvents();
                        Login();
                    }
                }
            }
            catch { }
        }

        private void Welcome_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 既没有登录，也没有选择直接使用：退出软件
            if (!Finished)
            {
                // Every close without Finished lands here, including the exit button and the
                // title-bar close.
                Program.ToExit = true;
            }
        }

        /// <summary>
        /// 显示登录、注册或找回密码面板之一
        /// </summary>
        private void PanelShow(PanelControl Panel)
        {
            panelControl1.Visible = Panel == panelControl1;
            panelControl2.Visible = Panel == panelControl2;
            panelControl3.Visible = Panel == panelControl3;
            // Enter submits only on the login panel; the other panels have no default button.
            AcceptButton = Panel == panelControl1 ? simpleButton1 : null;
        }
        #endregion

        #region 登录
        /// <summary>
        /// 登录
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void Login()
        {
            try
            {
                string Username = comboBox1.Text.Trim();
                string Password = textBox1.Text;
                uint ProjectsCount, PriceCount;
                // Local counts are read before the wait cursor and sent along with the login.
                LocalCountGet(out ProjectsCount, out PriceCount);
                Cursor = Cursors.WaitCursor;
                Program.Cloud.Login(Username, Password, Program.SWVER, ProjectsCount, PriceCount);
                // Reached only when Login did not throw, so a failed login stores nothing locally.
                Program.Cloud.LocalAccountSave(Username, Password, checkBox1.Checked, checkBox2.Checked);
                // Set before Close so FormClosing does not mark the program for exit.
                Finished = true;
                Close();
            }
            catch { }
            finally
            {
                // Restores the cursor whether login succeeded or threw.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 本机报价库中的工程数和施工项目数，登录时报给服务器
        /// </summary>
        private void LocalCountGet(out uint ProjectsCount, out uint PriceCount)
        {
            using (DataTable Projects = Program.Local.ProjectLibGet())
            {
                ProjectsCount = (uint)Projects.Rows.Count;
            }
            DataTable Categorys, Items;
            // Only the item count is reported; the categories table is disposed unused.
            Program.Local.PriceCategorysAndItemsGet(out Categorys, out Items);
            PriceCount = (uint)Items.Rows.Count;
            Categorys.Dispose();
            Items.Dispose();
        }

        /// <summary>
        /// 不登录，直接使用本机报价库
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Finished = true;
            Close();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 记住的帐号
        private void AccountsLoad()
        {
            // Drops the previous table before reloading, which happens again after a delete.
            if (Accounts != null) Accounts.Dispose();
            Accounts = Program.Cloud.LocalAccountGet();
            // Combo items are added in row order, so SelectedIndex maps directly to a row of
            // Accounts.
            comboBox1.Items.Clear();
            foreach (DataRow Row in Accounts.Rows)
            {
                comboBox1.Items.Add(Row["username"].ToString());
            }
        }

        private void AccountFill(DataRow Row)
        {
            comboBox1.Text = Row["username"].ToString();
            textBox1.Text = Row["psw"].ToString();
            // An empty stored password means the password was not remembered.
            checkBox1.Checked = Row["psw"].ToString() != string.Empty;
            checkBox2.Checked = Row["autologin"].ToBool();
        }

        /// <summary>
        /// 选择记住的帐号
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against an index with no matching row, such as -1 when the text is typed.
            if (comboBox1.SelectedIndex >= 0 && comboBox1.SelectedIndex < Accounts.Rows.Count)
            {
                AccountFill(Accounts.Rows[comboBox1.SelectedIndex]);
            }
        }

        /// <summary>
        /// 自动登录需要记住密码
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-login implies a remembered password. The paired handlers cannot loop: each
            // change they trigger hits the branch that does nothing.
            if (checkBox2.Checked) checkBox1.Checked = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Turning off password memory also turns off auto-login.
            if (!checkBox1.Checked) checkBox2.Checked = false;
        }

        /// <summary>
        /// 从本机删除记住的帐号
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                string Username = comboBox1.Text.Trim();
                if (Username == string.Empty) return;
                if (MessageBox.Show("确定要从本机删除帐号“" + Username + "”的登录记录吗？", "删除登录记录", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Program.Cloud.LocalAccoutDelete(Username);
                    AccountsLoad();
                    comboBox1.Text = string.Empty;
                    textBox1.Text = string.Empty;
                    checkBox1.Checked = false;
                    checkBox2.Checked = false;
                }
            }
            catch { }
        }
        #endregion

        #region 注册
        /// <summary>
        /// 打开注册面板
        /// </summary>
        private void labelControl5_Click(object sender, EventArgs e)
        {
            PanelShow(panelControl2);
            // Each visit to the panel starts with a fresh captcha.
            RegistingImgCaptchaGet();
        }

        private void RegistingImgCaptchaGet()
        {
            try
            {
                Image CaptchaImg;
                Program.Cloud.RegistingImgCaptchaGet(out CaptchaImg);
                pictureBox1.Image = CaptchaImg;
                // Clears the typed captcha, which belonged to the previous image.
                textBox4.Text = string.Empty;
            }
            catch { }
        }

        /// <summary>
        /// 换一张图形验证码
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            RegistingImgCaptchaGet();
        }

        /// <summary>
        /// 获取短信验证码
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            try
            {
                string[] Prompts;
                Program.Cloud.RegistingSMSCaptchaSend(textBox2.Text.Trim(), textBox3.Text, textBox4.Text.Trim(), out Prompts);
                labelControl10.Text = string.Join("\r\n", Prompts);
                // Resend and finish unlock only after a send succeeds; RegisterClear locks them
                // again.
                simpleButton6.Enabled = true;
                simpleButton7.Enabled = true;
            }
            catch
            {
                // 图形验证码用过一次即失效
                RegistingImgCaptchaGet();
            }
        }

        /// <summary>
        /// 重新发送短信验证码
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                Program.Cloud.RegistingSMSCaptchaReSend();
                labelControl10.Text = "短信验证码已重新发送。";
            }
            catch { }
        }

        /// <summary>
        /// 完成注册
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            try
            {
                Program.Cloud.RegistingSMSCaptchaCheckAndFinish(textBox5.Text.Trim());
                RegSucc.Shows();
                // 新帐号的用户名即手机号码
                comboBox1.Text = textBox2.Text.Trim();
                // Prefills the login panel with the password just registered.
                textBox1.Text = textBox3.Text;
                RegisterClear();
                PanelShow(panelControl1);
            }
            catch { }
        }

        /// <summary>
        /// 返回登录
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            RegisterClear();
            PanelShow(panelControl1);
        }

        private void RegisterClear()
        {
            textBox2.Text = textBox3.Text = textBox4.Text = textBox5.Text = string.Empty;
            labelControl10.Text = string.Empty;
            simpleButton6.Enabled = false;
            simpleButton7.Enabled = false;
        }
        #endregion

        #region 忘记密码
        /// <summary>
        /// 打开找回密码面板
        /// </summary>
        private void labelControl6_Click(object sender, EventArgs e)
        {
            PanelShow(panelControl3);
            ForgetPSWImgCaptchaGet();
        }

        private void ForgetPSWImgCaptchaGet()
        {
            try
            {
                Image CaptchaImg;
                Program.Cloud.ForgetPSWImgCaptchaGet(out CaptchaImg);
                pictureBox2.Image = CaptchaImg;
                textBox7.Text = string.Empty;
            }
            catch { }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            ForgetPSWImgCaptchaGet();
        }

        /// <summary>
        /// 获取短信验证码
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            try
            {
                string[] Prompts;
                Program.Cloud.ForgetPSWSMSCaptchaSend(textBox6.Text.Trim(), textBox7.Text.Trim(), out Prompts);
                labelControl16.Text = string.Join("\r\n", Prompts);
                simpleButton10.Enabled = true;
                simpleButton11.Enabled = true;
            }
            catch
            {
                // Same as registration: the image captcha is single-use, so a failed send fetches
                // a new one.
                ForgetPSWImgCaptchaGet();
            }
        }

        /// <summary>
        /// 重新发送短信验证码
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            try
            {
                Program.Cloud.ForgetPSWSMSCaptchaReSend();
                labelControl16.Text = "短信验证码已重新发送。";
                // After a resend, the new-password fields stay locked until the new code is
                // checked again.
                textBox9.Enabled = textBox10.Enabled = simpleButton12.Enabled = false;
            }
            catch { }
        }

        /// <summary>
        /// 验证短信验证码，显示要找回密码的帐号
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            try
            {
                string CompanyName, AdminName;
                Program.Cloud.ForgetPSWSMSCaptchaCheck(textBox8.Text.Trim(), out CompanyName, out AdminName);
                labelControl16.Text = "公司名称：" + CompanyName + "\r\n管理员帐号：" + AdminName;
                // Kept so the login panel can be filled with this account after the password
                // change.
                ForgetAdminName = AdminName;
                textBox9.Enabled = textBox10.Enabled = simpleButton12.Enabled = true;
            }
            catch { }
        }
        /// <summary>
        /// Empty until an SMS code check succeeds; ForgetClear resets it.
        /// </summary>
        private string ForgetAdminName = string.Empty;

        /// <summary>
        /// 修改密码
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            try
            {
                string[] Prompts;
                // The same SMS code from textBox8 is sent again with the new password.
                Program.Cloud.ForgetPSWChangePSW(textBox8.Text.Trim(), textBox9.Text, textBox10.Text, out Prompts);
                MessageBox.Show(string.Join("\r\n", Prompts), "找回密码", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Prefills the login panel with the recovered account and its new password.
                comboBox1.Text = ForgetAdminName;
                textBox1.Text = textBox9.Text;
                ForgetClear();
                PanelShow(panelControl1);
            }
            catch { }
        }

        /// <summary>
        /// 返回登录
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            ForgetClear();
            PanelShow(panelControl1);
        }

        private void ForgetClear()
        {
            textBox6.Text = textBox7.Text = textBox8.Text = textBox9.Text = textBox10.Text = string.Empty;
            labelControl16.Text = string.Empty;
            ForgetAdminName = string.Empty;
            // Returns the panel to its starting state, with every step after the captcha locked.
            simpleButton10.Enabled = simpleButton11.Enabled = false;
            textBox9.Enabled = textBox10.Enabled = simpleButton12.Enabled = false;
        }
        #endregion
    }
}
