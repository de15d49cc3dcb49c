using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxmeTra.Print
{
    /// <summary>
    /// 打开云盘中的自定义文本模板：列出本帐号的文本模板（RTF），选一个打开
    /// </summary>
    public partial class RTFSelector2019 : XtraForm
    {
        #region 启动器
        public RTFSelector2019()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择要打开的文本模板
        /// </summary>
        /// <param name="ID">选中模板的ID（userreport）</param>
        /// <returns>是否选中了模板</returns>
        public static bool ShowsAsOpen(out int ID)
        {
            // An out parameter must be set on every path; 0 means nothing was chosen.
            ID = 0;
            using (RTFSelector2019 frm = new RTFSelector2019())
            {
                DataTable tableTemplates;
                Program.Cloud.UserReportTemplateGet(out tableTemplates);
                // Only rows whose kind is exactly "RTF" are listed.
                foreach (DataRow row in tableTemplates.AsEnumerable().Where(a => a["kind"].ToString() == "RTF"))
                {
                    frm.listBox1.Items.Add(DAL._userreport_UserReportTemplateGet.FromDataRow(row));
                }
                // The first template is preselected so OK works at once; an empty list has no
                // selection.
                if (frm.listBox1.Items.Count > 0) frm.listBox1.SelectedIndex = 0;
                // OK without a selection counts as not chosen.
                if (frm.ShowDialog() == DialogResult.OK && frm.listBox1.SelectedItem != null)
                {
                    ID = ((DAL._userreport_UserReportTemplateGet)frm.listBox1.SelectedItem).ID;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 事件
        private void listBox1_Format(object sender, ListControlConvertEventArgs e)
        {
            // Lists each template by its reportname.
            e.Value = ((DAL._userreport_UserReportTemplateGet)e.ListItem).reportname;
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing when no item is selected; setting DialogResult closes the dialog as OK.
            if (listBox1.SelectedItem != null) this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
