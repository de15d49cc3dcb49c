using System;
using System.Windows.Forms;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 主帐号为子帐号设置新密码（不需要原密码）
    /// </summary>
    public partial class ChildUserPasswordEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 子帐号的ID
        /// </summary>
        int ID;
        #endregion

        #region 构造及打开窗口
        public ChildUserPasswordEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改子帐号的密码
        /// </summary>
        /// <param name="ChildUserID">子帐号的ID</param>
        public static void Shows(int ChildUserID)
        {
            using (ChildUserPasswordEditor f = new ChildUserPasswordEditor())
            {
                // ID must be set before ShowDialog, because the OK handler sends it to the cloud
                // call.
                f.ID = ChildUserID;
                f.ShowDialog();
            }
        }
        #endregion

        #region 按钮
        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected; spaces alone pass as a password.
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入新密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            if (textBox1.Text != textBox2.Text)
            {
                MessageBox.Show("两次输入的密码不一致。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox2.Focus();
                return;
            }
            try
            {
                // If this call throws, DialogResult is never set, so the dialog stays open with
                // the typed text for another try.
                Program.Cloud.ChildUserPasswordEdit(ID, textBox1.Text);
                MessageBox.Show("密码已修改。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
