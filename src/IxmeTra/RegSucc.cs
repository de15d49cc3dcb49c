/*
 * Shows a borderless, centered modal dialog with a gradient panel, message labels and a zoomed
 * image, and keeps it out of the taskbar. The static Shows builds the form, waits until it closes
 * and then disposes it. Clicking the third label closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra
{
    public class RegSucc : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private PanelControl panelControl1;
        private PictureBox pictureBox1;

        public RegSucc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks the caller until the dialog closes. The using block disposes the form afterwards,
        /// because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        public static void Shows()
        {
            using (RegSucc frm = new RegSucc())
            {
                frm.ShowDialog();
            }
        }

        private void labelControl3_Click(object sender, System.EventArgs e)
        {
            Close();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RegSucc));
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            panelControl1 = new PanelControl();
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labelControl1.Appearance.ForeColor = Color.RoyalBlue;
            labelControl1.Location = new Point(22, 24);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(100, 27);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "注册成功！";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labelControl2.Appearance.ForeColor = Color.RoyalBlue;
            labelControl2.Location = new Point(22, 55);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(380, 27);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "欢迎您使用《丽景图装修工程报价》软件。";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BackColor = Color.Transparent;
            labelControl3.Appearance.BackColor2 = Color.Transparent;
            labelControl3.Appearance.BorderColor = Color.Transparent;
            labelControl3.Appearance.Font = new Font("微软雅黑", 14.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            labelControl3.Appearance.ForeColor = Color.RoyalBlue;
            labelControl3.Appearance.Image = ((Image)(resources.GetObject("labelControl3.Appearance.Image")));
            labelControl3.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl3.Cursor = Cursors.Hand;
            labelControl3.Location = new Point(54, 339);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(116, 40);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "开始使用";
            labelControl3.Click += new System.EventHandler(labelControl3_Click);
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = Color.LightGray;
            panelControl1.Appearance.BackColor2 = Color.SlateGray;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(pictureBox1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(596, 408);
            panelControl1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(238, -35);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(453, 540);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // fRegSucc
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(596, 408);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "fRegSucc";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "fRegSucc";
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
        }
    }
}
