using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 升级提示：服务器要求使用新版本时显示，提供新版本的下载地址。
    /// </summary>
    public class PromptDownloadNewVersion : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;

        private readonly string Url = CloudConnection.NewestURL;

        #region 构造函数
        public PromptDownloadNewVersion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示升级提示
        /// </summary>
        public static void Shows()
        {
            using (PromptDownloadNewVersion frm = new PromptDownloadNewVersion())
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 下载新版本：打开下载地址
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Url);
            }
            catch
            {
                MessageBox.Show("无法打开下载页面，请在浏览器中访问：\r\n" + Url, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Close();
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
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new Point(20, 20);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(380, 90);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "当前软件版本过低，请下载最新版本后再使用。";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(206, 124);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(94, 28);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = "下载新版本";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // simpleButton2
            // 
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Location = new Point(306, 124);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(94, 28);
            simpleButton2.TabIndex = 2;
            simpleButton2.Text = "关闭";
            // 
            // PromptDownloadNewVersion
            // 
            AcceptButton = simpleButton1;
            CancelButton = simpleButton2;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(420, 166);
            Controls.Add(labelControl1);
            Controls.Add(simpleButton1);
            Controls.Add(simpleButton2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PromptDownloadNewVersion";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "升级提示";
            ResumeLayout(false);
        }
    }
}
