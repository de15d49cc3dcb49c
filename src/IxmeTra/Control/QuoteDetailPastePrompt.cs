using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 在一级施工方位上粘贴施工方位时，选择粘贴方式
    /// </summary>
    public partial class QuoteDetailPastePrompt : DevExpress.XtraEditors.XtraForm
    {
        public QuoteDetailPastePrompt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择粘贴方式
        /// </summary>
        /// <param name="Mode">1：粘贴为一级施工方位（建立与剪贴板中同名的方位）；2：粘贴为当前方位下的二级施工方位</param>
        /// <returns>按下【确定】时返回true</returns>
        public static bool Shows(out int Mode)
        {
            // An out parameter must be set on the Cancel path too, so Cancel yields false with
            // Mode 1.
            Mode = 1;
            using (QuoteDetailPastePrompt f = new QuoteDetailPastePrompt())
            {
                if (f.ShowDialog() != DialogResult.OK) return false;
                // Mode is 2 only when the second option is chosen; otherwise it is 1.
                Mode = f.radioButton2.Checked ? 2 : 1;
                return true;
            }
        }
    }
}
