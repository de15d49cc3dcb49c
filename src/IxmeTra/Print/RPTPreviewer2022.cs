using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace IxmeTra.Print
{
    /// <summary>
    /// 报表预览（2022版）：按模板排版工程数据，翻页、打印（正式版）和关闭；2019版和2017版的预览也用它
    /// </summary>
    public partial class RPTPreviewer2022 : XtraForm
    {
        /// <summary>
        /// 排好版的报表
        /// </summary>
        private XtraReport Report;
        /// <summary>
        /// Zero-based index of the page shown, kept in range by PageShow.
        /// </summary>
        private int PageIndex;

        #region 启动器
        public RPTPreviewer2022()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 预览2022版报表
        /// </summary>
        /// <param name="Layout">报表模板</param>
        /// <param name="Kind">模板种类（本机或云盘）</param>
        /// <param name="TemplateID">云盘模板的ID，本机模板为0</param>
        public static void Shows(byte[] Layout, PrintPreviewer.Kind Kind, int TemplateID, DataTable CompanyInfo, DataTable Project, DataTable Detail, DataTable Funds, DataTable PaymentTerm)
        {
            Preview(Layout, CompanyInfo, Project, Detail, Funds, PaymentTerm);
        }

        /// <summary>
        /// 按模板排版并预览：表名即模板中的数据成员（CompanyInfo、Project、Detail、Funds、PaymentTerm）
        /// </summary>
        internal static void Preview(byte[] Layout, DataTable CompanyInfo, DataTable Project, DataTable Detail, DataTable Funds, DataTable PaymentTerm)
        {
            // Null tables are skipped, so the template gets no data for that member.
            DataSet data = new DataSet();
            string[] names = { "CompanyInfo", "Project", "Detail", "Funds", "PaymentTerm" };
            DataTable[] tables = { CompanyInfo, Project, Detail, Funds, PaymentTerm };
            for (int i = 0; i < names.Length; i++)
            {
                if (tables[i] == null) continue;
                // A copy is taken because a table can belong to only one DataSet, and renaming it
                // must not change the caller's table.
                DataTable table = tables[i].Copy();
                table.TableName = names[i];
                data.Tables.Add(table);
            }
            using (RPTPreviewer2022 frm = new RPTPreviewer2022())
            {
                frm.Report = new XtraReport();
                frm.Report.LoadLayout(new MemoryStream(Layout));
                frm.Report.DataSource = data;
                // CreateDocument must run before PageShow, which reads Report.Pages.
                frm.Report.CreateDocument();
                frm.Text = "报表预览 - " + frm.Report.DisplayName;
                // The first page is drawn before the dialog opens.
                frm.PageShow(0);
                frm.ShowDialog();
                // The report is needed until the dialog closes, then released.
                frm.Report.Dispose();
            }
        }
        #endregion

        #region 翻页
        /// <summary>
        /// 显示第Index页（从0起）
        /// </summary>
        private void PageShow(int Index)
        {
            // Clamps to the pages that exist: with 5 pages, 7 gives 4 and -1 gives 0, so paging
            // past either end redraws the same page.
            PageIndex = Math.Max(0, Math.Min(Index, Report.Pages.Count - 1));
            // Same size as pictureBox1 in the designer; change both together.
            Bitmap page = new Bitmap(827, 1169);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                Report.DrawPage(g, PageIndex);
            }
            // The previous page bitmap is disposed before it is replaced, so only one is held at a
            // time.
            if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
            pictureBox1.Image = page;
            // Shown one-based: PageIndex 0 of 3 pages reads "第 1 / 3 页".
            barStaticItem1.Caption = "第 " + (PageIndex + 1).ToString() + " / " + Report.Pages.Count.ToString() + " 页";
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)//首页
        {
            PageShow(0);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)//上一页
        {
            PageShow(PageIndex - 1);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)//下一页
        {
            PageShow(PageIndex + 1);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)//末页
        {
            PageShow(Report.Pages.Count - 1);
        }
        #endregion

        #region 打印
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)//打印
        {
            // Any error from the print dialog or the printer is shown as a message and the preview
            // stays open.
            try
            {
                // The print dialog appears only when PrintPreviewer.CanPrint returns true.
                if (PrintPreviewer.CanPrint(true))
                {
                    using (PrintDocument document = Report.CreatePrintDocument())
                    using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            document.Print();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)//关闭
        {
            this.Close();
        }
        #endregion
    }
}
