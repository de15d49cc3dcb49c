/*
 * Collects a 32-character serial number and activation code, sends them with the machine's MAC
 * address from the owning main form to that form's check page, and records a successful
 * activation. The Activate click checks both lengths, disables both buttons and passes to
 * ConnToAct. ConnToAct's download callback reads the status from the reply. On success it updates
 * the main form's SN and ACCST, writes them to the SYS table through the main form's connection,
 * and closes the dialog. The link opens the main form's purchase page.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Data.OleDb;

namespace IxmeTra
{
    public class FAct : Form
    {
        /// <summary>
        /// Owning main form: it supplies MacAddr, checkpage, buyPage and the dbdata connection, and
        /// receives SN and ACCST after a successful activation.
        /// </summary>
        private fMain fm;

        private IContainer components;
        private Label label2;
        private Button button2;
        public TextBox textBox1;
        private Label label1;
        private Label label3;
        public TextBox textBox2;
        private Label label4;
        private Button button1;
        private LinkLabel linkLabel1;

        public FAct(fMain fm)
        {
            InitializeComponent();
            this.fm = fm;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Both boxes have MaxLength 32, so these checks only reject shorter input, including
            // an empty box.
            if (textBox1.Text.Length != 32)
            {
                MessageBox.Show("请输入32位序列号。", "序列号", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (textBox2.Text.Length != 32)
            {
                MessageBox.Show("请输入32位激活码。", "激活码", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both buttons stay disabled until the download callback runs, so no second request
            // can start while one is pending.
            button1.Enabled = false;
            button2.Enabled = false;
            ConnToAct(textBox1.Text, fm.MacAddr, textBox2.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ConnToAct(string sn, string mac, string act)
        {
            WebClient w = new WebClient();
            // The request has the form checkpage?SN=<serial>&MAC=<mac>&ACT=<code>.
            w.DownloadStringAsync(new Uri(fm.checkpage + "?SN=" + sn + "&MAC=" + mac
                + "&ACT=" + act));
            w.DownloadStringCompleted += delegate(object sender, DownloadStringCompletedEventArgs e)
            {
                if (e.Error == null)
                {
                    // The status is the second piece: a reply "OK<BR>3<BR>" splits into ["OK",
                    // "3"], so rez[1] is "3".
                    string[] rez = e.Result.Split(new string[] { "<BR>" },
                        StringSplitOptions.RemoveEmptyEntries);
                    // Status 3 is the activated state; fVer shows ACCST 3 as the full version.
                    if (Convert.ToInt32(rez[1]) == 3)
                    {
                        fm.SN = sn;
                        fm.ACCST = 3;
                        // Saving to the settings row with ID=1 lets the activation persist in the
                        // database; the positional ? parameter takes sn.
                        OleDbCommand cmd = new OleDbCommand("UPDATE SYS SET ACCST=3, SN=? WHERE ID=1", fm.dbdata);
                        cmd.Parameters.AddWithValue("?", sn);
                        cmd.ExecuteReader();
                        MessageBox.Show("恭喜！您的软件已成功激活。\n请妥善保存激活码。", "激活成功",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        // Any status other than 3 shows the fMsg dialog and leaves SN and ACCST
                        // unchanged.
                        fMsg fmsg = new fMsg();
                        fmsg.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("连接不到服务器，无法进行激活码验证。", "连接服务器失败",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // This runs after every outcome, including a connection error, so the user can
                // retry or close.
                button1.Enabled = true;
                button2.Enabled = true;
            };
        }

        private void FAct_Shown(object sender, EventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // buyPage is handed to the shell, which opens it with its default handler.
            Process.Start(fm.buyPage);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FAct));
            label2 = new Label();
            button2 = new Button();
            textBox1 = new TextBox();
            label1 = new Label();
            label3 = new Label();
            textBox2 = new TextBox();
            label4 = new Label();
            button1 = new Button();
            linkLabel1 = new LinkLabel();
            SuspendLayout();

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(57, 48);
            label2.Name = "label2";
            label2.Size = new Size(113, 12);
            label2.TabIndex = 9;
            label2.Text = "（输入32位序列号）";

            // button2
            button2.Location = new Point(124, 179);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 8;
            button2.Text = "激活";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);

            // textBox1
            textBox1.Location = new Point(59, 24);
            textBox1.MaxLength = 32;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(221, 21);
            textBox1.TabIndex = 6;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(12, 33);
            label1.Name = "label1";
            label1.Size = new Size(41, 12);
            label1.TabIndex = 5;
            label1.Text = "序列号";

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(57, 102);
            label3.Name = "label3";
            label3.Size = new Size(113, 12);
            label3.TabIndex = 12;
            label3.Text = "（输入32位激活码）";

            // textBox2
            textBox2.Location = new Point(59, 78);
            textBox2.MaxLength = 32;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(221, 21);
            textBox2.TabIndex = 11;

            // label4
            label4.AutoSize = true;
            label4.Location = new Point(12, 87);
            label4.Name = "label4";
            label4.Size = new Size(41, 12);
            label4.TabIndex = 10;
            label4.Text = "激活码";

            // button1
            button1.Location = new Point(205, 179);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 13;
            button1.Text = "关闭";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);

            // linkLabel1
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(167, 141);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(113, 12);
            linkLabel1.TabIndex = 14;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "点此联系购买激活码";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);

            // FAct
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(294, 211);
            Controls.Add(linkLabel1);
            Controls.Add(button1);
            Controls.Add(label3);
            Controls.Add(textBox2);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(button2);
            Controls.Add(textBox1);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FAct";
            StartPosition = FormStartPosition.CenterParent;
            Text = "输入激活码";
            Shown += new EventHandler(FAct_Shown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
