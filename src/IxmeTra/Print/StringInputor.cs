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
    public class StringInputor : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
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
            if (!AllowEmpty && textEdit1.Text.Trim() == "")
            {
                MessageBox.Show("请输入内容。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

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
            this.labelControl1 = new LabelControl();
            this.textEdit1 = new TextEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(300, 14);
            this.labelControl1.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(12, 38);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(320, 20);
            this.textEdit1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(176, 72);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 27);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new Point(257, 72);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 27);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "取消";
            // 
            // StringInputor
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new Size(344, 111);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StringInputor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "输入";
            this.ResumeLayout(false);
        }
    }
}
