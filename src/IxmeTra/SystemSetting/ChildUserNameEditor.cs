using System;
using System.Windows.Forms;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 主帐号修改子帐号的名称（登录用户名）
    /// </summary>
    public partial class ChildUserNameEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 子帐号的ID
        /// </summary>
        int ID;
        #endregion

        #region 构造及打开窗口
        public ChildUserNameEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改子帐号的名称
        /// </summary>
        /// <param name="ChildUserID">子帐号的ID</param>
        /// <returns>名称已保存时返回true</returns>
        public static bool Shows(int ChildUserID)
        {
            using (ChildUserNameEditor f = new ChildUserNameEditor())
            {
                string UserName;
                // The current name is fetched before showing. If that throws, the dialog is never
                // shown and false is returned.
                try
                {
                    Program.Cloud.ChildUserNameGetByID(ChildUserID, out UserName);
                }
                catch
                {
                    return false;
                }
                // The click handler sends this ID, so it has to be set before ShowDialog.
                f.ID = ChildUserID;
                f.textBox1.Text = UserName;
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
            // A save that throws leaves DialogResult unset and the dialog open. The name is sent
            // trimmed.
            try
            {
                Program.Cloud.ChildUserNameEdit(ID, textBox1.Text.Trim());
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
