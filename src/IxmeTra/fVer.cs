/*
 * Shows the product name, version and license state, with a fixed list of changes for each
 * release. The caller must set fm before the form is shown, because the Shown handler reads its
 * dispSWVER and ACCST to fill the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeTra
{
    public class fVer : Form
    {
        /// <summary>
        /// Must be assigned by the caller before showing the form; fVer_Shown dereferences it.
        /// </summary>
        public fMain fm;

        private IContainer components;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button1;
        private PictureBox pictureBox1;
        private ImageList imageList1;
        private TextBox textBox1;
        private Label label4;
        private Label label3;
        private Label label5;

        public fVer()
        {
            InitializeComponent();
        }
        
        private void Ver_Load(object sender, EventArgs e)
        {
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    
        private void fVer_Shown(object sender, EventArgs e)
        {
            label2.Text = "版 本 号：" + fm.dispSWVER;
            // ACCST 0 appends the trial label, and 1 or 3 append the full-version label. Any other
            // value leaves label5 as "授权状态：" with nothing appended.
            switch (fm.ACCST)
            {
                case 0: label5.Text += "试用版"; break;
                case 1: label5.Text += "正式版"; break;
                case 3: label5.Text += "正式版"; break;
            }
        }
      
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each history row takes image 0 (the arrow icon) and a version string when it begins a
        /// release. Rows with -1 and an empty first cell continue the release above them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fVer));
            Font songti = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);

            ListViewItem item1 = new ListViewItem(new string[] { "2.1.2014.5", "增加报价明细多行复制粘贴功能。" }, 0, Color.Empty, SystemColors.Info, null);
            ListViewItem item2 = new ListViewItem(new string[] { "", "增加报价明细多行删除功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item3 = new ListViewItem(new string[] { "", "报表打印增加页码。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item4 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
                new ListViewItem.ListViewSubItem(null, "", SystemColors.WindowText, SystemColors.Info, songti),
                new ListViewItem.ListViewSubItem(null, "重要更新：报价明细的“其他费用”增加自动公式计算功能。", SystemColors.WindowText, SystemColors.Window, new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134))
            }, -1);
            ListViewItem item5 = new ListViewItem(new string[] { "", "增加报价库关键字查找功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item6 = new ListViewItem(new string[] { "", "增加从明细表将施工项目加入报价库的功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item7 = new ListViewItem(new string[] { "", "改善报价明细表操作响应速度。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item8 = new ListViewItem(new string[] { "", "增加施工项目单价的自动计算功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item9 = new ListViewItem(new string[] { "", "系统设置中增加自定义明细表功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item10 = new ListViewItem(new string[] { "2.0.2014.4", "增加报价明细中的“其他费用”功能。" }, 0);
            ListViewItem item11 = new ListViewItem(new string[] { "", "增加“管理费”和“税金”加入到报价明细功能。" }, -1);
            ListViewItem item12 = new ListViewItem(new string[] { "", "增加“允许修改施工项目名称”选项。" }, -1);
            ListViewItem item13 = new ListViewItem(new string[] { "", "导出EXCEL时自动生成文件名。" }, -1);
            ListViewItem item14 = new ListViewItem(new string[] { "", "保存工程文件时自动生成文件名。" }, -1);
            ListViewItem item15 = new ListViewItem(new string[] { "", "鼠标移动到报价库时提示“单价/单位”信息。" }, -1);
            ListViewItem item16 = new ListViewItem(new string[] { "", "增加报价库相关操作功能工具栏按钮。" }, -1);
            ListViewItem item17 = new ListViewItem(new string[] { "", "增加报价明细相关操作功能工具栏按钮。" }, -1);
            ListViewItem item18 = new ListViewItem(new string[] { "", "增加了已打开工程的任务栏。" }, -1);
            ListViewItem item19 = new ListViewItem(new string[] { "", "修复了日期格式的兼容性问题。" }, -1);
            ListViewItem item20 = new ListViewItem(new string[] { "", "修复部分系统上MDAC版本过久问题。" }, -1);
            ListViewItem item21 = new ListViewItem(new string[] { "1.0.2014.3", "更改版本号编码规则。" }, 0, Color.Empty, SystemColors.Info, null);
            ListViewItem item22 = new ListViewItem(new string[] { "", "升级在线帮助。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item23 = new ListViewItem(new string[] { "", "新建施工项目时随即弹出编辑窗口。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item24 = new ListViewItem(new string[] { "", "新建项目分类时随即弹出编辑窗口。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item25 = new ListViewItem(new string[] { "2014.2", "增加工程文件的保存和打开功能" }, 0);
            ListViewItem item26 = new ListViewItem(new string[] { "2014.1", "新增9种保表导出到Excel文件的功能。" }, 0, Color.Empty, SystemColors.Info, null);
            ListViewItem item27 = new ListViewItem(new string[] { "", "新增报价库数据导入功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item28 = new ListViewItem(new string[] { "", "新增报价库数据导出功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item29 = new ListViewItem(new string[] { "", "新增数据库备份功能。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item30 = new ListViewItem(new string[] { "", "数据库升级到2014.1版本。" }, -1, Color.Empty, SystemColors.Info, null);
            ListViewItem item31 = new ListViewItem(new string[] { "2013.2", "修复部分系统上未安装Office无法运行的问题。" }, 0, Color.Empty, SystemColors.Window, null);
            ListViewItem item32 = new ListViewItem(new string[] { "2013.1", "完成第一版本。" }, 0, Color.Empty, SystemColors.Info, null);

            groupBox1 = new GroupBox();
            label5 = new Label();
            textBox1 = new TextBox();
            label4 = new Label();
            label3 = new Label();
            pictureBox1 = new PictureBox();
            label2 = new Label();
            label1 = new Label();
            groupBox2 = new GroupBox();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            imageList1 = new ImageList(components);
            button1 = new Button();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();

            // groupBox1
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(pictureBox1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(473, 169);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "版本信息";

            // label5
            label5.AutoSize = true;
            label5.Location = new Point(45, 79);
            label5.Name = "label5";
            label5.Size = new Size(65, 12);
            label5.TabIndex = 6;
            label5.Text = "授权状态：";

            // textBox1
            textBox1.Location = new Point(140, 126);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(239, 21);
            textBox1.TabIndex = 5;
            textBox1.Text = "QQ：10000000；邮箱：sales@contact.example";

            // label4
            label4.AutoSize = true;
            label4.Location = new Point(45, 129);
            label4.Name = "label4";
            label4.Size = new Size(89, 12);
            label4.TabIndex = 4;
            label4.Text = "联系购买正版：";

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(45, 102);
            label3.Name = "label3";
            label3.Size = new Size(203, 12);
            label3.TabIndex = 3;
            label3.Text = "软件开发者：Dev.Team @ 示例科技";

            // pictureBox1
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(364, 20);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(64, 64);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(45, 55);
            label2.Name = "label2";
            label2.Size = new Size(65, 12);
            label2.TabIndex = 1;
            label2.Text = "版 本 号：";

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(45, 32);
            label1.Name = "label1";
            label1.Size = new Size(197, 12);
            label1.TabIndex = 0;
            label1.Text = "软件名称：丽景图装修工程报价软件";

            // groupBox2
            groupBox2.Controls.Add(listView1);
            groupBox2.Location = new Point(12, 187);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(476, 196);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "更新历史";

            // listView1
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
            listView1.Dock = DockStyle.Fill;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Items.AddRange(new ListViewItem[] {
                item1, item2, item3, item4, item5, item6, item7, item8,
                item9, item10, item11, item12, item13, item14, item15, item16,
                item17, item18, item19, item20, item21, item22, item23, item24,
                item25, item26, item27, item28, item29, item30, item31, item32 });
            listView1.Location = new Point(3, 17);
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.Size = new Size(470, 176);
            listView1.SmallImageList = imageList1;
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);

            // columnHeader1
            columnHeader1.Text = "版本";
            columnHeader1.Width = 100;

            // columnHeader2
            columnHeader2.Text = "更新项";
            columnHeader2.Width = 350;

            // imageList1
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "arrow-circle.png");

            // button1
            button1.Location = new Point(410, 389);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 2;
            button1.Text = "关闭";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);

            // fVer
            AcceptButton = button1;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 421);
            Controls.Add(button1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fVer";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "版本信息和更新历史";
            Load += new EventHandler(Ver_Load);
            Shown += new EventHandler(fVer_Shown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
