using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 选择施工方位（房间名称）：登录时为云盘帐号的区域名称，可新增、修改、删除；未登录时为常用的房间名称（本机不存档）
    /// </summary>
    public partial class AreaSelector : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 未登录时的常用房间名称
        /// </summary>
        static readonly string[] DefaultAreas = new string[] { "客厅", "餐厅", "主卧", "次卧", "儿童房", "书房", "厨房", "卫生间", "阳台", "玄关", "过道" };
        /// <summary>
        /// 列表中各区域名称在云盘中的ID（未登录时为0）
        /// </summary>
        List<int> IDs = new List<int>();
        #endregion

        #region 构造及打开窗口
        public AreaSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择施工方位
        /// </summary>
        /// <param name="AreaNames">勾选的施工方位名称</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(out string[] AreaNames)
        {
            AreaNames = new string[0];
            using (AreaSelector f = new AreaSelector())
            {
                if (Program.Cloud.Logined)
                {
                    // If loading from the cloud throws, the dialog is never shown and AreaNames
                    // stays empty.
                    try { f.LoadData(new string[0]); }
                    catch { return false; }
                }
                else
                {
                    foreach (string a in DefaultAreas) f.AddItem(0, a, false);
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AreaNames = f.CheckedNames;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 载入
        /// <summary>
        /// 从云盘载入区域名称，保留已勾选的名称
        /// </summary>
        void LoadData(string[] CheckedNames)
        {
            DataTable Area;
            Program.Cloud.AreaGet(out Area);
            checkedListBox1.Items.Clear();
            IDs.Clear();
            if (Area == null) return;
            foreach (DataRow Row in Area.Rows)
            {
                DAL._userareaname_AreaGet v = DAL._userareaname_AreaGet.FromDataRow(Row);
                // Checks are matched by name, so every item sharing a checked name comes back
                // checked.
                AddItem(v.ID, v.area, CheckedNames.Contains(v.area));
            }
        }

        void AddItem(int ID, string Name, bool Checked)
        {
            // IDs runs parallel to the list: IDs[i] is the cloud ID of checkedListBox1.Items[i].
            // Every add, clear and removal must touch both at the same index.
            IDs.Add(ID);
            // 先加入再勾选：Items.Add(Name, true)加入的项在Mono下不重画勾选
            checkedListBox1.SetItemChecked(checkedListBox1.Items.Add(Name), Checked);
        }

        string[] CheckedNames { get { return checkedListBox1.CheckedItems.Cast<string>().ToArray(); } }

        /// <summary>
        /// 输入的区域名称，为空时提示并返回null
        /// </summary>
        string InputName()
        {
            string Name = textBox1.Text.Trim();
            if (Name == "")
            {
                MessageBox.Show("请输入区域名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return null;
            }
            return Name;
        }
        #endregion

        #region 按钮
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected name is copied into the box so it can be edited and saved with the edit
            // button.
            if (checkedListBox1.SelectedIndex >= 0) textBox1.Text = checkedListBox1.SelectedItem.ToString();
        }

        // 新增
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            string Name = InputName();
            if (Name == null) return;
            try
            {
                if (Program.Cloud.Logined)
                {
                    Program.Cloud.AreaAddNew(Name);
                    // The reload rebuilds the list from the cloud, and the new name is added to
                    // the checked names so it comes back checked.
                    LoadData(CheckedNames.Concat(new string[] { Name }).ToArray());
                }
                else AddItem(0, Name, true);
                textBox1.Text = "";
            }
            catch { }
        }

        // 修改
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            int i = checkedListBox1.SelectedIndex;
            if (i < 0) return;
            string Name = InputName();
            if (Name == null) return;
            try
            {
                if (Program.Cloud.Logined)
                {
                    Program.Cloud.AreaEdit(IDs[i], Name);
                    // Checks are restored by name after the reload, so a checked item keeps its
                    // check only when its new name is passed in.
                    LoadData(checkedListBox1.GetItemChecked(i) ? CheckedNames.Concat(new string[] { Name }).ToArray() : CheckedNames);
                }
                else checkedListBox1.Items[i] = Name;
            }
            catch { }
        }

        // 删除
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            int i = checkedListBox1.SelectedIndex;
            if (i < 0) return;
            try
            {
                // The cloud removal runs first. If it throws, the catch skips both local removals,
                // so the list and IDs still match the cloud.
                if (Program.Cloud.Logined) Program.Cloud.AreaRemove(IDs[i]);
                checkedListBox1.Items.RemoveAt(i);
                IDs.RemoveAt(i);
            }
            catch { }
        }

        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                MessageBox.Show("请勾选要添加的施工方位。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // With nothing checked, DialogResult stays unset and the dialog remains open.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
