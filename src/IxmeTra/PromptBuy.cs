using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra
{
    /// <summary>
    /// 购买提示：显示服务器（或打印检查）给出的提示，并提供购买页面的链接。
    /// 升级提示（PromptDownloadNewVersion）是同样的窗口，只是文字和链接不同。
    /// </summary>
    public class PromptBuy : XtraForm
    {
        private IContainer components;
        protected LabelControl labelControl1;
        protected SimpleButton simpleButton1;
        private SimpleButton simpleButton2;

        /// <summary>
        /// 按钮打开的网页，及打不开时提示中的网页名称
        /// </summary>
        protected string Url = CloudConnection.SeviceBuyLink, UrlName = "购买页面";

        #region 构造函数
        public PromptBuy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示购买提示
        /// </summary>
        /// <param name="Message">提示内容</param>
        public static void Shows(string Message)
        {
            // ShowDialog does not dispose a modal form, so the using block releases it once the
            // prompt closes.
            using (PromptBuy frm = new PromptBuy())
            {
                frm.labelControl1.Text = Message;
                frm.ShowDialog();
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 立即购买（或下载新版本）：打开Url
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start can throw when nothing is registered to open the link. The catch
                // then shows the address so the user can open it by hand.
                Process.Start(Url);
            }
            catch
            {
                MessageBox.Show("无法打开" + UrlName + "，请在浏览器中访问：\r\n" + Url, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // This runs whether or not the page opened, so a failed launch never leaves the prompt
            // up.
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
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(206, 124);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(94, 28);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = "立即购买";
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
            // PromptBuy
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
            Name = "PromptBuy";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "购买提示";
            ResumeLayout(false);
        }
    }
}
