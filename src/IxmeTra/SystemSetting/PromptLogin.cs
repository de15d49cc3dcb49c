using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 登录提示：未登录云盘而使用须登录的功能时显示，关闭后由调用者转到登录窗口
    /// </summary>
    public class PromptLogin : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SimpleButton simpleButton1;

        #region 构造函数
        public PromptLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示登录提示
        /// </summary>
        /// <param name="Message">提示的内容</param>
        public static void Shows(string Message)
        {
            // Nothing is returned. Enter, Esc and the single button all close the dialog the same
            // way, and the caller then opens the login window.
            using (PromptLogin frm = new PromptLogin())
            {
                // The label does not auto-size, so the message must fit its fixed 380×56 area.
                frm.labelControl1.Text = Message;
                frm.ShowDialog();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            simpleButton1 = new SimpleButton();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labelControl1.Appearance.ForeColor = Color.RoyalBlue;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new Point(20, 20);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(380, 56);
            labelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Location = new Point(20, 84);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(380, 24);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "按【去登录】转到登录窗口。";
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.DialogResult = DialogResult.OK;
            simpleButton1.Location = new Point(300, 120);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(100, 32);
            simpleButton1.TabIndex = 2;
            simpleButton1.Text = "去登录";
            // 
            // PromptLogin
            // 
            AcceptButton = simpleButton1;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButton1;
            ClientSize = new Size(420, 166);
            Controls.Add(simpleButton1);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PromptLogin";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "请先登录";
            ResumeLayout(false);
        }
    }
}
