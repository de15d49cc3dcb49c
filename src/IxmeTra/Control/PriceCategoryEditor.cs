using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Control
{
    /// <summary>
    /// 新建或修改报价库分类（云盘或本机）
    /// </summary>
    public partial class PriceCategoryEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 是否云盘报价库的分类
        /// </summary>
        bool IsCloud;
        /// <summary>
        /// 新建时为上级分类的ID（根为0），修改时为该分类的ID
        /// </summary>
        int ID;
        /// <summary>
        /// IsAddNew decides between insert and update in Save. NewID is filled only by an insert.
        /// </summary>
        bool IsAddNew;
        int NewID;
        #endregion

        #region 构造及打开窗口
        public PriceCategoryEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在指定节点（云盘或本机的根、分类）下新建分类
        /// </summary>
        /// <param name="Parent">上级节点</param>
        /// <param name="NewCategoryID">新分类的ID</param>
        /// <returns>新建成功时返回true</returns>
        public static bool ShowsForAddNew(TreeListNode Parent, out int NewCategoryID)
        {
            // Stays 0 unless the dialog ends with OK.
            NewCategoryID = 0;
            PriceTreeList.NodeKind Kind = (PriceTreeList.NodeKind)Parent["kind"];
            using (PriceCategoryEditor f = new PriceCategoryEditor())
            {
                f.IsAddNew = true;
                // Both the root and a category count as cloud. A root parent creates a top-level
                // category under ID 0.
                f.IsCloud = Kind == PriceTreeList.NodeKind.CloudRoot || Kind == PriceTreeList.NodeKind.CloudCategory;
                f.ID = Parent["ID"].ToInt32();
                f.Text = "新建报价库分类";
                // In edit mode this label is set by LoadData instead.
                f.labelControl5.Text = "上级分类：" + PriceTreeList.PathGet(Parent);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    NewCategoryID = f.NewID;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 修改分类的名称、编码及内部备注
        /// </summary>
        /// <param name="Kind">CloudCategory或LocalCategory</param>
        /// <param name="CategoryID">分类的ID</param>
        /// <returns>保存后返回true</returns>
        public static bool ShowsForEdit(PriceTreeList.NodeKind Kind, int CategoryID)
        {
            using (PriceCategoryEditor f = new PriceCategoryEditor())
            {
                f.IsAddNew = false;
                // Only CloudCategory counts as cloud here; any other kind is loaded and saved in
                // the local library.
                f.IsCloud = Kind == PriceTreeList.NodeKind.CloudCategory;
                f.ID = CategoryID;
                f.Text = "修改报价库分类";
                // Runs before the dialog is shown. An exception here leaves ShowsForEdit without
                // showing it, and the using block still disposes the form.
                f.LoadData();
                return f.ShowDialog() == DialogResult.OK;
            }
        }

        #endregion

        #region 载入及保存
        void LoadData()
        {
            DataRow Row;
            if (IsCloud)
            {
                DataTable Category;
                Program.Cloud.PriceLibCategorysGetByID(ID, out Category);
                // Expects the cloud call to return at least one row for this ID.
                Row = Category.Rows[0];
                labelControl5.Text = "云盘报价库";
            }
            else
            {
                DataTable Categorys, Items;
                Program.Local.PriceCategorysAndItemsGet(out Categorys, out Items);
                // Only the categories are needed, so the items table is disposed at once.
                Items.Dispose();
                // The local lookup scans the whole category list by ID.
                Row = Categorys.AsEnumerable().FirstOrDefault(a => a["ID"].ToInt32() == ID);
                if (Row == null) UserException.ThrowWithMessageBox("找不到该分类，可能已被删除。", UserException.ExceptionIcon.Error);
                labelControl5.Text = "本机报价库";
            }
            textBox1.Text = Row["categoryname"].ToString();
            textBox2.Text = Row["categorycode"].ToString();
            textBox3.Text = Row["internalremark"].ToString();
        }

        void Save()
        {
            // Trimmed values are saved. Only the name is required, which the OK handler checks;
            // code and remark may be empty.
            string Name = textBox1.Text.Trim();
            string Code = textBox2.Text.Trim();
            string Remark = textBox3.Text.Trim();
            if (IsAddNew)
            {
                if (IsCloud)
                    Program.Cloud.PriceCategoryAddNew(ID, Name, Code, Remark, out NewID);
                else
                    Program.Local.PriceCategoryAddNew(ID, Name, Code, Remark, out NewID);
            }
            else if (IsCloud)
            {
                // The edit is sent as a one-row table built from the struct.
                using (DataTable dt = DAL._pricecategory_PriceCategoryEdit.DataTable())
                {
                    DAL._pricecategory_PriceCategoryEdit v;
                    v.ID = ID;
                    v.masteruserid = 0;
                    v.categoryname = Name;
                    v.categorycode = Code;
                    v.internalremark = Remark;
                    v.ToDataRow(dt.Rows.Add());
                    Program.Cloud.PriceCategoryEdit(ID, dt);
                }
            }
            else
            {
                using (DataTable dt = DALLocal.ITEMS_CAT__PriceCategoryEdit.DataTable())
                {
                    DALLocal.ITEMS_CAT__PriceCategoryEdit v;
                    v.ID = ID;
                    v.categoryname = Name;
                    v.categorycode = Code;
                    v.internalremark = Remark;
                    v.ToDataRow(dt.Rows.Add());
                    Program.Local.PriceCategoryEdit(ID, dt);
                }
            }
        }
        #endregion

        #region 按钮
        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A name of only whitespace counts as empty, matching the trim in Save.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请输入分类名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            // If Save throws, DialogResult is not set, so the dialog stays open and the caller
            // gets no OK.
            try
            {
                Save();
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
