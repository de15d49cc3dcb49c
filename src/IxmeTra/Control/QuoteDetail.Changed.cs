using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using static DAL;
using DevExpress.XtraEditors;

namespace IxmeTra.Control
{
    /// <summary>
    /// 工程量清单控件
    /// </summary>
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 剪贴板数据源UC
        /// </summary>
        private static QuoteDetail QuoteDetailClipboardSource = null;
        /// <summary>
        /// 剪贴板根数据
        /// </summary>
        private static List<_projectdetailtemplate_ProjectGetByID> QuoteDetailClipboard = new List<_projectdetailtemplate_ProjectGetByID>();

        /// <summary>
        /// 公式字段
        /// </summary>
        public static string[] FormulaFields = new string[] { "pricebeforediscount", "difficulty",
            "chengben", "sunhao", "lirun", "zhucai", "zhucaichengben", "fucai", "fucaichengben", "rengong", "rengongchengben",
            "jixie", "jixiechengben", "yunshu", "yunshuchengben", "guanli", "guanlichengben",
        };
        /// <summary>
        /// 浮点计算小数位数
        /// </summary>
        static int Decimals = 2;
        /// <summary>
        /// 控件内容变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ThisChanged(object sender, EventArgs e);
    }
}
