using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IxmeTra.Control;

namespace IxmeTra
{
    /// <summary>
    /// 主窗口：左边是报价库（云盘、本机及搜索结果），右边是打开的工程（MDI子窗口）。
    /// </summary>
    public partial class Main : XtraForm
    {
        #region 构造函数
        public Main()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗口
        private void Main_Load(object sender, EventArgs e)
        {
            this.Text = Program.SWName + " " + Program.SWVER;
            if (Program.Cloud.Logined)
            {
                this.barStaticItem1.Caption = "当前帐号：" + Program.Cloud.UserName + (Program.Cloud.IsMasterUser ? "（主帐号）" : "（子帐号）");
            }
            else
            {
                this.barStaticItem1.Caption = "未登录";
            }
            // 状态栏显示每次与服务器通讯所花的时间
            Program.Cloud.ElaspedTimeMonitor = this.barStaticItem2;
            try
            {
                // A failed price library load is ignored so the main window still opens.
                this.priceTreeList1.LoadData();
            }
            catch { }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared on close so Program.Cloud no longer writes timings into this window's status
            // item.
            Program.Cloud.ElaspedTimeMonitor = null;
        }

        /// <summary>
        /// 当前活动的工程窗口
        /// </summary>
        /// <param name="IsOpen">是否有打开的工程</param>
        /// <param name="isP">是否有打开的工程</param>
        /// <returns>活动的MDI子窗口，没有则为null</returns>
        public Form ActiveMdi(out bool IsOpen, out bool isP)
        {
            Form frm = this.ActiveMdiChild;
            IsOpen = frm != null;
            // isP always equals IsOpen.
            isP = frm != null;
            return frm;
        }
        #endregion

        #region 状态栏进度条
        /// <summary>
        /// 进度条的最大值，同时把进度归零
        /// </summary>
        public int ProgressBarMax
        {
            set
            {
                // Value is zeroed before Maximum is set, so each new run starts from an empty bar.
                this.progressBar1.Value = 0;
                this.progressBar1.Maximum = value;
                // Update repaints at once instead of waiting for the message loop.
                this.progressBar1.Update();
            }
        }

        /// <summary>
        /// 进度条的当前位置
        /// </summary>
        public int ProgressBarPosition
        {
            set
            {
                // Values above Maximum are clamped; with Maximum 100, a position of 130 shows as
                // 100.
                this.progressBar1.Value = Math.Min(value, this.progressBar1.Maximum);
                this.progressBar1.Update();
            }
        }
        #endregion

        #region 报价库
        /// <summary>
        /// 重新加载报价库
        /// </summary>
        public void PriceTreeListRefresh()
        {
            this.priceTreeList1.LoadData();
        }

        /// <summary>
        /// 在报价库中定位
        /// </summary>
        public void PriceTreeListSeek(PriceTreeList.NodeKind Kind, int ID)
        {
            this.priceTreeList1.Seek(Kind, ID);
        }

        /// <summary>
        /// 双击【此登录...】：重新登录
        /// </summary>
        private void priceTreeList1_ToReLogin(object sender, EventArgs e)
        {
            this.Relogin();
        }

        /// <summary>
        /// 新增此项（此分类）到报价表：需要先打开工程
        /// </summary>
        private void priceTreeList1_UsePrice(object sender, PriceTreeList.UsePriceEventArgs e)
        {
            bool IsOpen, isP;
            Form frm = this.ActiveMdi(out IsOpen, out isP);
            if (!IsOpen)
            {
                MessageBox.Show("请先打开要使用报价的工程。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.IDs != null)
            {
                QuoteDetail Quote = QuoteDetailOf(frm);
                // When the window has no QuoteDetail, the insert is skipped without a message.
                if (Quote != null) Quote.PriceInsert(e.IDs, e.Kind);
            }
        }

        /// <summary>
        /// 工程窗口中的报价明细表（第一个）
        /// </summary>
        static QuoteDetail QuoteDetailOf(System.Windows.Forms.Control Parent)
        {
            foreach (System.Windows.Forms.Control c in Parent.Controls)
            {
                // Depth-first search; the first QuoteDetail in control order wins, including
                // nested ones.
                QuoteDetail q = c as QuoteDetail ?? QuoteDetailOf(c);
                if (q != null) return q;
            }
            return null;
        }

        /// <summary>
        /// 双击分类或施工项目：编辑它
        /// </summary>
        private void priceTreeList1_DoubleClicked(object sender, PriceTreeList.DoubleClickedEventArgs e)
        {
            // Allowing the default action lets the tree open its own editor for the node.
            e.AllowExecDefaultAction = true;
        }

        /// <summary>
        /// 状态栏显示当前选中的分类或施工项目
        /// </summary>
        private void priceTreeList1_FocusChanged(object sender, PriceTreeList.FocusChangedEventArgs e)
        {
            try
            {
                // Errors building the path are swallowed so a focus change never fails on the
                // status text.
                this.barStaticItem3.Caption = this.priceTreeList1.FocusedPath;
            }
            catch { }
        }
        #endregion

        #region 菜单
        /// <summary>
        /// 重新登录（切换帐号）
        /// </summary>
        public void Relogin()
        {
            // The flag is set before Close so it is already in place while the window closes. A
            // plain exit leaves it unchanged.
            Program.Relogin = true;
            this.Close();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)//重新登录
        {
            this.Relogin();
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)//退出
        {
            this.Close();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)//刷新报价库
        {
            try
            {
                this.PriceTreeListRefresh();
            }
            catch { }
        }
        #endregion

        #region 报价库管理
        private void barButtonItem30_ItemClick(object sender, ItemClickEventArgs e)//报价库管理
        {
            try
            {
                bool CloudUpdated, LocalUpdated;
                Price.PriceLibManager.Shows(out CloudUpdated, out LocalUpdated);
                // The price tree is reloaded only when either library reports a change.
                if (CloudUpdated || LocalUpdated)
                {
                    this.PriceTreeListRefresh();
                }
            }
            catch { }
        }
        #endregion

        #region 帐号、版本与备份
        private void barButtonItem50_ItemClick(object sender, ItemClickEventArgs e)//帐号管理
        {
            SystemSetting.CloudUserManager.Shows();
        }

        private void barButtonItem51_ItemClick(object sender, ItemClickEventArgs e)//本机帐号管理
        {
            SystemSetting.LocalUserManager.Shows();
        }

        /// <summary>
        /// 备份本机数据库：复制为同一目录中以当前时间命名的.bak文件
        /// </summary>
        private void barButtonItem52_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The backup goes into the database's own directory, which is why only that
                // directory is shown.
                Misc.BackupFile(LocalConnection.DataBasePath);
                MessageBox.Show("本机数据库已备份到：\r\n" + System.IO.Path.GetDirectoryName(LocalConnection.DataBasePath), "备份本机数据库", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "备份本机数据库", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 恢复本机数据库：选择备份文件后关闭软件，由Program.RestoreLocalDB在本机数据文件关闭后用它覆盖
        /// </summary>
        private void barButtonItem53_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog Dlg = new OpenFileDialog())
            {
                Dlg.Title = "选择要恢复的本机数据库备份";
                Dlg.Filter = "本机数据库备份(*.bak)|*.bak";
                // The dialog starts in the database folder, where backups are written.
                Dlg.InitialDirectory = System.IO.Path.GetDirectoryName(LocalConnection.DataBasePath);
                if (Dlg.ShowDialog(this) != DialogResult.OK) return;
                if (MessageBox.Show("本机数据库将被该备份替换，软件随即关闭。确定要恢复吗？", "恢复本机数据库", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // The restore is deferred: the flags are set and the window closes, since the file
                // is replaced only after the local data file is closed.
                Program.ToRestoreLocalDB = true;
                Program.RestoreLocalDBPath = Dlg.FileName;
                this.Close();
            }
        }

        private void barButtonItem54_ItemClick(object sender, ItemClickEventArgs e)//版本信息
        {
            SystemSetting.Version.Shows();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 启动时生成【打印报表】中的模板菜单
        /// </summary>
        private void printPreviewer1_MenuInit(object sender, EventArgs e)
        {
            this.printPreviewer1.MenuInit();
        }

        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e)//自定义文本模板
        {
            IxmeTra.Print.RTFEditor2019.ShowsAsEditor();
        }
        #endregion
    }
}
