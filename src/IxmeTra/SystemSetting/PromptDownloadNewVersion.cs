namespace IxmeTra.SystemSetting
{
    /// <summary>
    /// 升级提示：服务器要求使用新版本时显示，提供新版本的下载地址。
    /// </summary>
    public class PromptDownloadNewVersion : PromptBuy
    {
        #region 构造函数
        public PromptDownloadNewVersion()
        {
            // The PromptBuy constructor has already built the controls; this only replaces the
            // link, its caption and the texts.
            Url = CloudConnection.NewestURL;
            UrlName = "下载页面";
            labelControl1.Text = "当前软件版本过低，请下载最新版本后再使用。";
            simpleButton1.Text = "下载新版本";
            Name = "PromptDownloadNewVersion";
            Text = "升级提示";
        }

        /// <summary>
        /// 显示升级提示
        /// </summary>
        public static void Shows()
        {
            using (PromptDownloadNewVersion frm = new PromptDownloadNewVersion())
            {
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
