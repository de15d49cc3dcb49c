using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra
{
    partial class Welcome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            panelControl3 = new PanelControl();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            comboBox1 = new ComboBox();
            simpleButton4 = new SimpleButton();
            labelControl4 = new LabelControl();
            textBox1 = new TextBox();
            checkBox1 = new CheckBox();
            checkBox2 = new CheckBox();
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            simpleButton3 = new SimpleButton();
            labelControl5 = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl7 = new LabelControl();
            textBox2 = new TextBox();
            labelControl8 = new LabelControl();
            textBox3 = new TextBox();
            labelControl9 = new LabelControl();
            textBox4 = new TextBox();
            pictureBox1 = new PictureBox();
            simpleButton5 = new SimpleButton();
            simpleButton6 = new SimpleButton();
            labelControl10 = new LabelControl();
            labelControl11 = new LabelControl();
            textBox5 = new TextBox();
            simpleButton7 = new SimpleButton();
            simpleButton8 = new SimpleButton();
            labelControl12 = new LabelControl();
            textBox6 = new TextBox();
            labelControl13 = new LabelControl();
            textBox7 = new TextBox();
            pictureBox2 = new PictureBox();
            simpleButton9 = new SimpleButton();
            simpleButton10 = new SimpleButton();
            labelControl16 = new LabelControl();
            labelControl14 = new LabelControl();
            textBox8 = new TextBox();
            simpleButton11 = new SimpleButton();
            labelControl15 = new LabelControl();
            textBox9 = new TextBox();
            labelControl17 = new LabelControl();
            textBox10 = new TextBox();
            simpleButton12 = new SimpleButton();
            simpleButton13 = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl1.SuspendLayout();
            panelControl2.SuspendLayout();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(24, 18);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "丽景图装修工程报价软件";
            labelControl1.Appearance.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labelControl1.Appearance.ForeColor = Color.RoyalBlue;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(26, 56);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "版本：";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(50, 14);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "帐　号：";
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(120, 10);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(200, 22);
            comboBox1.TabIndex = 1;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            // 
            // simpleButton4
            // 
            simpleButton4.Location = new Point(326, 8);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new Size(60, 26);
            simpleButton4.TabIndex = 2;
            simpleButton4.Text = "删除";
            simpleButton4.Click += new EventHandler(simpleButton4_Click);
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(50, 48);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "密　码：";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(120, 44);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(200, 22);
            textBox1.TabIndex = 3;
            textBox1.UseSystemPasswordChar = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(120, 76);
            checkBox1.Name = "checkBox1";
            checkBox1.TabIndex = 4;
            checkBox1.Text = "记住密码";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new Point(230, 76);
            checkBox2.Name = "checkBox2";
            checkBox2.TabIndex = 5;
            checkBox2.Text = "自动登录";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(120, 106);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(200, 32);
            simpleButton1.TabIndex = 6;
            simpleButton1.Text = "登录";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(120, 146);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(128, 28);
            simpleButton2.TabIndex = 7;
            simpleButton2.Text = "不登录，直接使用";
            simpleButton2.Click += new EventHandler(simpleButton2_Click);
            // 
            // simpleButton3
            // 
            simpleButton3.Location = new Point(254, 146);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new Size(66, 28);
            simpleButton3.TabIndex = 8;
            simpleButton3.Text = "退出";
            simpleButton3.Click += new EventHandler(simpleButton3_Click);
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            labelControl5.Appearance.ForeColor = Color.RoyalBlue;
            labelControl5.Cursor = Cursors.Hand;
            labelControl5.Location = new Point(120, 192);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "注册新帐号";
            labelControl5.Click += new EventHandler(labelControl5_Click);
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            labelControl6.Appearance.ForeColor = Color.RoyalBlue;
            labelControl6.Cursor = Cursors.Hand;
            labelControl6.Location = new Point(254, 192);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "忘记密码？";
            labelControl6.Click += new EventHandler(labelControl6_Click);
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(30, 12);
            labelControl7.Name = "labelControl7";
            labelControl7.Text = "手机号码：";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(120, 8);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(200, 22);
            textBox2.TabIndex = 9;
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(30, 42);
            labelControl8.Name = "labelControl8";
            labelControl8.Text = "登录密码：";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(120, 38);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(200, 22);
            textBox3.TabIndex = 10;
            textBox3.UseSystemPasswordChar = true;
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(30, 72);
            labelControl9.Name = "labelControl9";
            labelControl9.Text = "图形验证码：";
            // 
            // textBox4
            // 
            textBox4.Location = new Point(120, 68);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(84, 22);
            textBox4.TabIndex = 11;
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Location = new Point(210, 62);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(110, 34);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
            // 
            // simpleButton5
            // 
            simpleButton5.Location = new Point(120, 102);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Size = new Size(120, 28);
            simpleButton5.TabIndex = 12;
            simpleButton5.Text = "获取短信验证码";
            simpleButton5.Click += new EventHandler(simpleButton5_Click);
            // 
            // simpleButton6
            // 
            simpleButton6.Location = new Point(246, 102);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Size = new Size(74, 28);
            simpleButton6.TabIndex = 13;
            simpleButton6.Text = "重新发送";
            simpleButton6.Enabled = false;
            simpleButton6.Click += new EventHandler(simpleButton6_Click);
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(30, 136);
            labelControl10.Name = "labelControl10";
            labelControl10.Text = "";
            labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl10.Size = new Size(380, 34);
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(30, 176);
            labelControl11.Name = "labelControl11";
            labelControl11.Text = "短信验证码：";
            // 
            // textBox5
            // 
            textBox5.Location = new Point(120, 172);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(200, 22);
            textBox5.TabIndex = 14;
            // 
            // simpleButton7
            // 
            simpleButton7.Location = new Point(120, 206);
            simpleButton7.Name = "simpleButton7";
            simpleButton7.Size = new Size(120, 28);
            simpleButton7.TabIndex = 15;
            simpleButton7.Text = "完成注册";
            simpleButton7.Enabled = false;
            simpleButton7.Click += new EventHandler(simpleButton7_Click);
            // 
            // simpleButton8
            // 
            simpleButton8.Location = new Point(246, 206);
            simpleButton8.Name = "simpleButton8";
            simpleButton8.Size = new Size(74, 28);
            simpleButton8.TabIndex = 16;
            simpleButton8.Text = "返回登录";
            simpleButton8.Click += new EventHandler(simpleButton8_Click);
            // 
            // labelControl12
            // 
            labelControl12.Location = new Point(30, 12);
            labelControl12.Name = "labelControl12";
            labelControl12.Text = "手机号码：";
            // 
            // textBox6
            // 
            textBox6.Location = new Point(120, 8);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(200, 22);
            textBox6.TabIndex = 17;
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(30, 42);
            labelControl13.Name = "labelControl13";
            labelControl13.Text = "图形验证码：";
            // 
            // textBox7
            // 
            textBox7.Location = new Point(120, 38);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(84, 22);
            textBox7.TabIndex = 18;
            // 
            // pictureBox2
            // 
            pictureBox2.BorderStyle = BorderStyle.FixedSingle;
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Location = new Point(210, 32);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(110, 34);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            // 
            // simpleButton9
            // 
            simpleButton9.Location = new Point(120, 72);
            simpleButton9.Name = "simpleButton9";
            simpleButton9.Size = new Size(120, 28);
            simpleButton9.TabIndex = 19;
            simpleButton9.Text = "获取短信验证码";
            simpleButton9.Click += new EventHandler(simpleButton9_Click);
            // 
            // simpleButton10
            // 
            simpleButton10.Location = new Point(246, 72);
            simpleButton10.Name = "simpleButton10";
            simpleButton10.Size = new Size(74, 28);
            simpleButton10.TabIndex = 20;
            simpleButton10.Text = "重新发送";
            simpleButton10.Enabled = false;
            simpleButton10.Click += new EventHandler(simpleButton10_Click);
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(30, 104);
            labelControl16.Name = "labelControl16";
            labelControl16.Text = "";
            labelControl16.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl16.Size = new Size(380, 34);
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(30, 146);
            labelControl14.Name = "labelControl14";
            labelControl14.Text = "短信验证码：";
            // 
            // textBox8
            // 
            textBox8.Location = new Point(120, 142);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(120, 22);
            textBox8.TabIndex = 21;
            // 
            // simpleButton11
            // 
            simpleButton11.Location = new Point(246, 140);
            simpleButton11.Name = "simpleButton11";
            simpleButton11.Size = new Size(74, 26);
            simpleButton11.TabIndex = 22;
            simpleButton11.Text = "验证";
            simpleButton11.Enabled = false;
            simpleButton11.Click += new EventHandler(simpleButton11_Click);
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(30, 176);
            labelControl15.Name = "labelControl15";
            labelControl15.Text = "新密码：";
            // 
            // textBox9
            // 
            textBox9.Location = new Point(120, 172);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(200, 22);
            textBox9.TabIndex = 23;
            textBox9.UseSystemPasswordChar = true;
            textBox9.Enabled = false;
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(30, 206);
            labelControl17.Name = "labelControl17";
            labelControl17.Text = "确认新密码：";
            // 
            // textBox10
            // 
            textBox10.Location = new Point(120, 202);
            textBox10.Name = "textBox10";
            textBox10.Size = new Size(200, 22);
            textBox10.TabIndex = 24;
            textBox10.UseSystemPasswordChar = true;
            textBox10.Enabled = false;
            // 
            // simpleButton12
            // 
            simpleButton12.Location = new Point(120, 234);
            simpleButton12.Name = "simpleButton12";
            simpleButton12.Size = new Size(120, 28);
            simpleButton12.TabIndex = 25;
            simpleButton12.Text = "修改密码";
            simpleButton12.Enabled = false;
            simpleButton12.Click += new EventHandler(simpleButton12_Click);
            // 
            // simpleButton13
            // 
            simpleButton13.Location = new Point(246, 234);
            simpleButton13.Name = "simpleButton13";
            simpleButton13.Size = new Size(74, 28);
            simpleButton13.TabIndex = 26;
            simpleButton13.Text = "返回登录";
            simpleButton13.Click += new EventHandler(simpleButton13_Click);
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(comboBox1);
            panelControl1.Controls.Add(simpleButton4);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(textBox1);
            panelControl1.Controls.Add(checkBox1);
            panelControl1.Controls.Add(checkBox2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton3);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Location = new Point(0, 84);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(440, 276);
            panelControl1.TabIndex = 100;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(labelControl7);
            panelControl2.Controls.Add(textBox2);
            panelControl2.Controls.Add(labelControl8);
            panelControl2.Controls.Add(textBox3);
            panelControl2.Controls.Add(labelControl9);
            panelControl2.Controls.Add(textBox4);
            panelControl2.Controls.Add(pictureBox1);
            panelControl2.Controls.Add(simpleButton5);
            panelControl2.Controls.Add(simpleButton6);
            panelControl2.Controls.Add(labelControl10);
            panelControl2.Controls.Add(labelControl11);
            panelControl2.Controls.Add(textBox5);
            panelControl2.Controls.Add(simpleButton7);
            panelControl2.Controls.Add(simpleButton8);
            panelControl2.Location = new Point(0, 84);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(440, 276);
            panelControl2.TabIndex = 101;
            panelControl2.Visible = false;
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(labelControl12);
            panelControl3.Controls.Add(textBox6);
            panelControl3.Controls.Add(labelControl13);
            panelControl3.Controls.Add(textBox7);
            panelControl3.Controls.Add(pictureBox2);
            panelControl3.Controls.Add(simpleButton9);
            panelControl3.Controls.Add(simpleButton10);
            panelControl3.Controls.Add(labelControl16);
            panelControl3.Controls.Add(labelControl14);
            panelControl3.Controls.Add(textBox8);
            panelControl3.Controls.Add(simpleButton11);
            panelControl3.Controls.Add(labelControl15);
            panelControl3.Controls.Add(textBox9);
            panelControl3.Controls.Add(labelControl17);
            panelControl3.Controls.Add(textBox10);
            panelControl3.Controls.Add(simpleButton12);
            panelControl3.Controls.Add(simpleButton13);
            panelControl3.Location = new Point(0, 84);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(440, 276);
            panelControl3.TabIndex = 102;
            panelControl3.Visible = false;
            // 
            // Welcome
            // 
            AcceptButton = simpleButton1;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(440, 360);
            Controls.Add(labelControl1);
            Controls.Add(labelControl2);
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            Controls.Add(panelControl3);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Welcome";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "丽景图装修工程报价软件";
            FormClosing += new FormClosingEventHandler(Welcome_FormClosing);
            Shown += new EventHandler(Welcome_Shown);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private ComboBox comboBox1;
        private SimpleButton simpleButton4;
        private LabelControl labelControl4;
        private TextBox textBox1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private TextBox textBox2;
        private LabelControl labelControl8;
        private TextBox textBox3;
        private LabelControl labelControl9;
        private TextBox textBox4;
        private PictureBox pictureBox1;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private TextBox textBox5;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private LabelControl labelControl12;
        private TextBox textBox6;
        private LabelControl labelControl13;
        private TextBox textBox7;
        private PictureBox pictureBox2;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton10;
        private LabelControl labelControl16;
        private LabelControl labelControl14;
        private TextBox textBox8;
        private SimpleButton simpleButton11;
        private LabelControl labelControl15;
        private TextBox textBox9;
        private LabelControl labelControl17;
        private TextBox textBox10;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton13;
    }
}
