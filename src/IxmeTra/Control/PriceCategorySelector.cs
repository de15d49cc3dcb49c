using System;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 选择报价库分类（云盘或本机），可在其中新建分类
    /// </summary>
    public partial class PriceCategorySelector : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        PriceTreeList.NodeKind SelectedKind;
        int SelectedID;
        string SelectedPath;
        bool CloudUpdated = false;
        bool LocalUpdated = false;
        #endregion

        #region 构造及打开窗口
        public PriceCategorySelector()
        {
            InitializeComponent();
            // Set in the constructor so the mode is in place before Shown loads the tree.
            priceTreeList1.UsingMode = PriceTreeList.Mode.CategorySelector;
        }

        /// <summary>
        /// 选择报价库分类
        /// </summary>
        /// <param name="ShowCloud">显示云盘报价库</param>
        /// <param name="ShowLocal">显示本机报价库</param>
        /// <param name="Kind">所选节点的类型（云盘或本机的根、分类）</param>
        /// <param name="ID">所选分类的ID（根为0）</param>
        /// <param name="Path">所选分类的完整路径</param>
        /// <param name="CloudUpdated">选择时云盘报价库有改动（如新建了分类），无论是否选定</param>
        /// <param name="LocalUpdated">选择时本机报价库有改动</param>
        /// <returns>选定分类时返回true</returns>
        public static bool Shows(bool ShowCloud, bool ShowLocal, out PriceTreeList.NodeKind Kind, out int ID, out string Path, out bool CloudUpdated, out bool LocalUpdated)
        {
            using (PriceCategorySelector f = new PriceCategorySelector())
            {
                f.priceTreeList1.CloudRootVisible = ShowCloud;
                f.priceTreeList1.LocalRootVisible = ShowLocal;
                // The outputs are read even on cancel. Kind, ID and Path then hold their defaults,
                // while the update flags still report changes.
                bool Selected = f.ShowDialog() == DialogResult.OK;
                Kind = f.SelectedKind;
                ID = f.SelectedID;
                Path = f.SelectedPath;
                CloudUpdated = f.CloudUpdated;
                LocalUpdated = f.LocalUpdated;
                return Selected;
            }
        }

        /// <summary>
        /// For callers that do not need the update flags.
        /// </summary>
        public static bool Shows(bool ShowCloud, bool ShowLocal, out PriceTreeList.NodeKind Kind, out int ID, out string Path)
        {
            bool CloudUpdated, LocalUpdated;
            return Shows(ShowCloud, ShowLocal, out Kind, out ID, out Path, out CloudUpdated, out LocalUpdated);
        }
        #endregion

        #region 事件
        private void PriceCategorySelector_Shown(object sender, EventArgs e)
        {
            try
            {
                // Loaded after the form is visible. If loading fails, the dialog stays open with
                // whatever the tree holds.
                priceTreeList1.LoadData();
            }
            catch { }
        }

        private void priceTreeList1_AfterUpdated(object sender, PriceTreeList.AfterUpdatedEventArgs e)
        {
            // OR-ed so several changes in one session add up, and a later event with false does
            // not clear an earlier true.
            CloudUpdated |= e.CloudUpdated;
            LocalUpdated |= e.LocalUpdated;
        }

        // 双击分类即选定
        private void priceTreeList1_DoubleClicked(object sender, PriceTreeList.DoubleClickedEventArgs e)
        {
            // Stops the tree's own double-click action, so a double-click only selects.
            e.AllowExecDefaultAction = false;
            SelectCategory();
        }

        // 确定
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SelectCategory();
        }

        void SelectCategory()
        {
            try
            {
                PriceTreeList.NodeKind Kind = priceTreeList1.FocusedKind;
                // Only roots and categories of either library are accepted; a root yields ID 0.
                // Any other node shows a warning and keeps the dialog open.
                if (Kind != PriceTreeList.NodeKind.CloudRoot && Kind != PriceTreeList.NodeKind.CloudCategory &&
                    Kind != PriceTreeList.NodeKind.LocalRoot && Kind != PriceTreeList.NodeKind.LocalCategory)
                {
                    MessageBox.Show("请选择报价库分类。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // All three are set before DialogResult, and Shows reads them after the dialog
                // closes.
                SelectedKind = Kind;
                SelectedID = priceTreeList1.FocusedID;
                SelectedPath = priceTreeList1.FocusedPath;
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
