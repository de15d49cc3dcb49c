using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra.Print
{
    partial class RTFSelector2019
    {
        private IContainer components;
        private ListBox listBox1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;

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
            this.listBox1 = new ListBox();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(360, 300);
            this.listBox1.TabIndex = 0;
            this.listBox1.Format += new ListControlConvertEventHandler(this.listBox1_Format);
            this.listBox1.DoubleClick += new EventHandler(this.listBox1_DoubleClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = DialogResult.OK;
            this.simpleButton1.Location = new Point(216, 324);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 27);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "打开";
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new Point(297, 324);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 27);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "取消";
            // 
            // RTFSelector2019
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new Size(384, 363);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RTFSelector2019";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "打开自定义文本模板";
            this.ResumeLayout(false);
        }
    }
}
