using System;

namespace IxmeTra.Control
{
    /// <summary>
    /// 显示所选报价库分类的路径，按其按钮打开分类选择窗口
    /// </summary>
    public partial class PriceCategoryButtonEdit : DevExpress.XtraEditors.XtraUserControl
    {
        #region 属性
        /// <summary>
        /// 所选分类的ID（根为0）
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 所选节点的类型（云盘或本机的根、分类）
        /// </summary>
        public PriceTreeList.NodeKind Kind { get; set; }
        /// <summary>
        /// 所选分类的完整路径
        /// </summary>
        public string Path
        {
            get { return buttonEdit1.Text; }
            set { buttonEdit1.Text = value; }
        }
        #endregion

        /// <summary>
        /// 选择分类时在云盘报价库中新建或修改过分类
        /// </summary>
        public bool CloudUpdated { get; private set; }

        /// <summary>
        /// 选择分类时在本机报价库中新建或修改过分类
        /// </summary>
        public bool LocalUpdated { get; private set; }

        public PriceCategoryButtonEdit()
        {
            InitializeComponent();
        }

        #region 选择分类
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                PriceTreeList.NodeKind kind;
                int id;
                string path;
                bool cloudUpdated, localUpdated;
                bool selected = PriceCategorySelector.Shows(true, true, out kind, out id, out path, out cloudUpdated, out localUpdated);
                // OR-ed so an update made in an earlier dialog stays flagged after a later one
                // that changed nothing. Updates count even when the dialog is cancelled.
                this.CloudUpdated |= cloudUpdated;
                this.LocalUpdated |= localUpdated;
                // On cancel, Kind, ID and Path keep their previous values.
                if (selected)
                {
                    this.Kind = kind;
                    this.ID = id;
                    this.Path = path;
                }
            }
            catch { }
        }
        #endregion
    }
}
