/*
 * Edits and previews RTF report templates in a DevExpress rich-edit form that runs in one of two
 * modes, editor or preview. In editor mode the user builds a template and saves it to the cloud
 * store, to a local file, or as a new record. Placeholders are inserted as hyperlinks whose Target
 * is the placeholder text. In preview mode the static launcher hands over template bytes and data
 * tables, and the Shown handler then calls GenDocument. GenDocument finds those hyperlinks by
 * Target in the body, header and footer and swaps them for company and project values, a logo
 * image or a payment-term table. Shared state is RTFDoc, ID, DocName, UsingMode and the control's
 * Modified flag, which drives both the title marker and the save prompt on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Data;
using IxmeTra;
using IxmeTra.Properties;
using IxmeTra.Control;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Office.Utils;
using DevExpress.Office.API;
using Implementation = DevExpress.XtraRichEdit.API.Native.Implementation;

namespace IxmeTra.Print
{
    public partial class RTFEditor2019 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Setting the name also refreshes the window title by calling the ContentChanged handler
        /// directly with null arguments.
        /// </summary>
        private string DocName
        {
            get { return _DocName; }

            set
            {
                _DocName = value;
                //显示标题
                richEditControl1_ContentChanged(null, null);
            }
        }
        private string _DocName = "";


        /// <summary>
        /// DocName is assigned before Modified is cleared, so the new form starts unmodified and
        /// closing it without edits raises no save prompt.
        /// </summary>
        public RTFEditor2019()
        {
            InitializeComponent();
            RTFDoc = richEditControl1.Document;
            RTFDoc.Sections[0].Page.PaperKind = PaperKind.A4;
            DocName = "新建文本模板";
            richEditControl1.Modified = false;
        }

        #region 启动器 

        /// <summary>
        /// Opens the editor modally, only for a logged-in master user; if either check throws, the
        /// empty catch ends the call without opening the form.
        /// </summary>
        public static void ShowsAsEditor()
        {
            try
            {
                if (Program.Cloud.Logined == false)
                {
                    UserException.ThrowWithMessageBox("请先登录才能使用该功能。", UserException.ExceptionIcon.Error);
                }
                if (Program.Cloud.IsMasterUser == false)
                {
                    UserException.ThrowWithMessageBox("只有主帐号才能使用该功能。", UserException.ExceptionIcon.Error);
                }
                using (RTFEditor2019 RTF = new RTFEditor2019())
                {
                    RTF.UsingMode = Mode.Editor;
                    RTF.ShowDialog();
                }
            }
            catch { }
        }

        #endregion

        #region 报表预览 

        /// <summary>
        /// Unlike the editor launcher, exceptions here reach the caller. Every property must be set
        /// before ShowDialog, because the Shown handler reads FileBytes, CompanyInfo, Project and
        /// dtPaymentTerm when it builds the document.
        /// </summary>
        public static void ShowsAsPriviewer(byte[] FileBytes, string DocName, DataTable CompanyInfo, DataTable Project, DataTable dtPaymentTerm)
        {
            if (Program.Cloud.Logined == false)
            {
                UserException.ThrowWithMessageBox("请先登录才能使用该功能。", UserException.ExceptionIcon.Error);
            }
            using (RTFEditor2019 RTF = new RTFEditor2019())
            {
                RTF.UsingMode = Mode.Preview;
                RTF.FileBytes = FileBytes;
                RTF.DocName = DocName;
                RTF.CompanyInfo = CompanyInfo;
                RTF.Project = Project;
                RTF.dtPaymentTerm = dtPaymentTerm;
                RTF.ShowDialog();
            }
        }

        #endregion

        #region 基础

        /// <summary>
        /// 将编辑框中的内容转成字节组
        /// </summary>
        byte[] DocumentToBytes()
        {
            // Serialises the whole document, header and footer included, as RTF; Save uses these
            // bytes both for new records and for edits.
            using (MemoryStream MS = new MemoryStream())
            {
                RTFDoc.SaveDocument(MS, DocumentFormat.Rtf);
                MS.Position = 0;
                return MS.ToArray();
            }
        }

        /// <summary>
        /// 保存模板
        /// </summary>
        void Save(int ID)
        {
            try
            {
                // The "Version" document variable is written into every saved template before
                // serialising.
                RTFDoc.Variables.Add("Version", "2026.107");
                if (ID == 0)
                {
                    string ReportName;
                    // The name prompt allows at most 50 characters; if the user cancels, no record
                    // is added and ID stays 0.
                    if (StringInputor.Shows("输入模板名称", "请输入模板名称", out ReportName, "", false, 50))
                    {
                        DocName = ReportName;
                        DAL._userreport_UserReportTemplateAddNew Res;
                        Res.ID = 0;
                        Res.masteruserid = 0;
                        Res.reportname = ReportName;
                        Res.kind = "RTF";
                        Res.reportfile = DocumentToBytes();
                        int ErrorCode;
                        Program.Cloud.UserReportTemplateAddNew(Res.ToDataTable(), out ErrorCode);
                        richEditControl1.Modified = false;
                        // The out value from the add call becomes the form's ID, so later plain
                        // saves edit this new record instead of adding another.
                        this.ID = ErrorCode;
                        //刷新主程序的样本上下文件菜单
                        Program.MainForm.printPreviewer1.MenuInit();
                    }
                }
                else
                {
                    Program.Cloud.UserReportTemplateEdit(ID, DocumentToBytes());
                    richEditControl1.Modified = false;
                }
                TitleUpdate();
                MessageBox.Show("保存成功。请在【打印报表】→【自定义文本模板】中打开。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch { }
        }

        /// <summary>
        /// 更新标题
        /// </summary>
        void TitleUpdate()
        {
            this.Text = DocName;
            if (UsingMode == Mode.Editor)
            {
                this.Text += (richEditControl1.Modified ? "[已修改]" : "");
            }
        }

        /// <summary>
        /// 加入字段
        /// </summary>
        void FieldInsert(string Field)
        {
            try
            {
                if (richEditControl1.IsSelectionInHeader)
                {
                    // Header and footer edits must be bracketed by BeginUpdate/EndUpdate on the
                    // same section so the changed sub-document is written back.
                    SubDocument doc = RTFDoc.Sections[0].BeginUpdateHeader();
                    DocumentRange range = doc.InsertText(RTFDoc.CaretPosition, Field);
                    DevExpress.XtraRichEdit.API.Native.Hyperlink h = doc.Hyperlinks.Create(range);
                    h.Target = Field;
                    h.ToolTip = "此处在打印和预览时将被替换为项目数据，请不要修改。";
                    RTFDoc.Sections[0].EndUpdateHeader(doc);
                }
                else if (richEditControl1.IsSelectionInFooter)
                {
                    SubDocument doc = RTFDoc.Sections[0].BeginUpdateFooter();
                    DocumentRange range = doc.InsertText(RTFDoc.CaretPosition, Field);
                    DevExpress.XtraRichEdit.API.Native.Hyperlink h = doc.Hyperlinks.Create(range);
                    h.Target = Field;
                    h.ToolTip = "此处在打印和预览时将被替换为项目数据，请不要修改。";
                    RTFDoc.Sections[0].EndUpdateFooter(doc);
                }
                else
                {
                    DocumentRange range = RTFDoc.InsertText(RTFDoc.CaretPosition, Field);
                    DevExpress.XtraRichEdit.API.Native.Hyperlink h = RTFDoc.Hyperlinks.Create(range);
                    h.Target = Field;
                    h.ToolTip = "此处在打印和预览时将被替换为项目数据，请不要修改。";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "加入数据失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 生成带数据的文档
        /// </summary>
        void GenDocument()
        {
            // If loading fails, the exception escapes before BeginUpdate and reaches the Shown
            // handler's message box.
            RTFDoc.LoadDocument(new MemoryStream(FileBytes), DocumentFormat.Rtf);
            richEditControl1.BeginUpdate();
            try
            {
                //处理文档正文中的数据加载
                HyperlinkReplace(RTFDoc);
                //处理文档页面中的数据加载
                SubDocument SubHeaderDoc = RTFDoc.Sections[0].BeginUpdateHeader();
                HyperlinkReplace(SubHeaderDoc);
                RTFDoc.Sections[0].EndUpdateHeader(SubHeaderDoc);
                SubDocument SubFooterDoc = RTFDoc.Sections[0].BeginUpdateFooter();
                HyperlinkReplace(SubFooterDoc);
                RTFDoc.Sections[0].EndUpdateFooter(SubFooterDoc);
            }
            catch { }
            // EndUpdate sits outside the try, so it still runs after a swallowed replacement error
            // and the control is not left locked.
            richEditControl1.EndUpdate();
        }

        /// <summary>
        /// Doc is either the main document or a header/footer sub-document. Row 0 of CompanyInfo
        /// and Project is read on each of the three calls, so an empty table throws here, and
        /// GenDocument's catch swallows it.
        /// </summary>
        void HyperlinkReplace(object Doc)
        {
            DAL._masteruser_CompanyInfoGet CompanyInfo = DAL._masteruser_CompanyInfoGet.FromDataRow(this.CompanyInfo.Rows[0]);
            DAL._projects_ProjectSave Project = DAL._projects_ProjectSave.FromDataRow(this.Project.Rows[0]);
            //开工天数
            DateTime KaigongRiqi = Project.kaigongriqi;
            DateTime JungongRiqi = Project.jungongriqi;
            // Days is the span rounded up, so a partial day counts as a whole one. For example,
            // 2.25 days gives Ceiling 3. An end date 1.5 days before the start gives -1.
            int Days = ExObject.ToInt32(Math.Ceiling(JungongRiqi.Subtract(KaigongRiqi).TotalDays));
            string ShigongRicheng = "自" + KaigongRiqi.ToString("yyyy年MM月dd日") + "开工，预计至" + JungongRiqi.ToString("yyyy年MM月dd日") + "竣工，预计工期共" + Days.ToString() + "天";
            HyperlinkReplaceToText(Doc, "插入公司名称", CompanyInfo.company);
            HyperlinkReplaceToText(Doc, "插入公司地址", CompanyInfo.address);
            HyperlinkReplaceToText(Doc, "插入办公电话", CompanyInfo.officephone);
            HyperlinkReplaceToText(Doc, "插入宣传语", CompanyInfo.slogan);
            HyperlinkReplaceToText(Doc, "插入工程名称", Project.projectname);
            HyperlinkReplaceToText(Doc, "插入工程编号", Project.gongchengbianhao);
            HyperlinkReplaceToText(Doc, "插入工程地址", Project.gongchengdizhi);
            HyperlinkReplaceToText(Doc, "插入客户名称", Project.kehumingcheng);
            HyperlinkReplaceToText(Doc, "插入客户编号", Project.kehubianhao);
            HyperlinkReplaceToText(Doc, "插入客户类型", Project.customerkind);
            HyperlinkReplaceToText(Doc, "插入客户电话", Project.kehudianhua);
            HyperlinkReplaceToText(Doc, "插入户型", Project.huxing);
            HyperlinkReplaceToText(Doc, "插入装修风格", Project.zhuangxiufengge);
            // The area value is printed with its default ToString plus the unit suffix.
            HyperlinkReplaceToText(Doc, "插入面积", Project.zhuangxiumianji.ToString() + "平方米");
            HyperlinkReplaceToText(Doc, "插入设计师", Project.shejishi);
            HyperlinkReplaceToText(Doc, "插入设计师电话", Project.shejidianhua);
            HyperlinkReplaceToText(Doc, "插入设计师电话", Project.shejidianhua);
            HyperlinkReplaceToText(Doc, "插入客户要求", Project.kehuyaoqiu);
            HyperlinkReplaceToText(Doc, "插入合同编号", Project.hetongbianhao);
            HyperlinkReplaceToText(Doc, "插入施工日程", ShigongRicheng);
            HyperlinkReplaceToText(Doc, "插入负责工长", Project.fuzegongchang);
            HyperlinkReplaceToText(Doc, "插入工长电话", Project.gongchangdianhua);
            HyperlinkReplaceToText(Doc, "插入负责监理", Project.fuzejianli);
            HyperlinkReplaceToText(Doc, "插入监理电话", Project.jianlidianhua);
            HyperlinkReplaceToText(Doc, "插入签单日期", Project.qiandanriqi.ToString("yyyy年MM月dd日"));
            HyperlinkReplaceToText(Doc, "插入量房日期", Project.liangfangriqi.ToString("yyyy年MM月dd日"));
            HyperlinkReplaceToText(Doc, "插入开工日期", Project.kaigongriqi.ToString("yyyy年MM月dd日"));
            HyperlinkReplaceToText(Doc, "插入竣工日期", Project.jungongriqi.ToString("yyyy年MM月dd日"));
            HyperlinkReplaceToText(Doc, "插入验收日期", Project.yanshouriqi.ToString("yyyy年MM月dd日"));
            // "C2" gives a currency string with two decimals in the current culture.
            HyperlinkReplaceToText(Doc, "插入合同金额(小写)", Project.hetongjine.ToString("C2"));
            HyperlinkReplaceToText(Doc, "插入合同金额(大写)", ExDecimal.ToChnMoney( Project.hetongjine ) );
            HyperlinkReplaceToText(Doc, "插入合同备注", Project.hetongbeizhu);
            HyperlinkReplaceToText(Doc, "插入当天日期", DateTime.Now.ToString("yyyy年MM月dd日"));
            // The logo bytes are turned into an Image once per call and inserted at every "插入LOGO"
            // placeholder.
            HyperlinkReplaceToImage(Doc, "插入LOGO", ExBytes.ToImage(CompanyInfo.reportlogo));
            HyperlinkReplaceToPaymentTerm(Doc, "插入支付方式");
        }

        /// <summary>
        /// Matches by exact type, not by interface, so any other object falls through both branches
        /// and nothing is replaced. The two branches are identical except for the cast.
        /// </summary>
        void HyperlinkReplaceToText(object Doc, string LinkTaget, string Text)
        {
            if (Doc.GetType() == typeof(Implementation.NativeDocument))
            {
                Implementation.NativeDocument ND = (Implementation.NativeDocument)Doc;
                // ToArray takes a snapshot first, because removing hyperlinks while enumerating
                // the live collection would change it mid-loop.
                foreach (var H in ND.Hyperlinks.Where(h => h.Target == LinkTaget).ToArray())
                {
                    try
                    {
                        // The range is captured before the hyperlink and its text are removed, so
                        // range.Start still marks where the replacement text goes.
                        DocumentRange range = H.Range;
                        ND.Hyperlinks.Remove(H);
                        ND.Delete(range);
                        ND.InsertText(range.Start, Text);
                    }
                    catch { }
                }
            }
            else if (Doc.GetType() == typeof(Implementation.NativeSubDocument))
            {
                Implementation.NativeSubDocument ND = (Implementation.NativeSubDocument)Doc;
                foreach (var H in ND.Hyperlinks.Where(h => h.Target == LinkTaget).ToArray())
                {
                    try
                    {
                        DocumentRange range = H.Range;
                        ND.Hyperlinks.Remove(H);
                        ND.Delete(range);
                        ND.InsertText(range.Start, Text);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Same removal steps as the text version, but an image is inserted where the placeholder
        /// text was.
        /// </summary>
        void HyperlinkReplaceToImage(object Doc, string LinkTaget, Image Img)
        {
            if (Doc.GetType() == typeof(Implementation.NativeDocument))
            {
                Implementation.NativeDocument ND = (Implementation.NativeDocument)Doc;
                foreach (var H in ND.Hyperlinks.Where(h => h.Target == LinkTaget).ToArray())
                {
                    try
                    {
                        DocumentRange range = H.Range;
                        ND.Hyperlinks.Remove(H);
                        ND.Delete(range);
                        ND.Images.Insert(range.Start, Img);
                    }
                    catch { }
                }
            }
            else if (Doc.GetType() == typeof(Implementation.NativeSubDocument))
            {
                Implementation.NativeSubDocument ND = (Implementation.NativeSubDocument)Doc;
                foreach (var H in ND.Hyperlinks.Where(h => h.Target == LinkTaget).ToArray())
                {
                    try
                    {
                        DocumentRange range = H.Range;
                        ND.Hyperlinks.Remove(H);
                        ND.Delete(range);
                        ND.Images.Insert(range.Start, Img);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Replaces each matching placeholder with a four-column table holding one header row plus
        /// one row per dtPaymentTerm row. The stage, rate and amount columns are read by name.
        /// </summary>
        void HyperlinkReplaceToPaymentTerm(object Doc, string LinkTaget)
        {
            if (Doc.GetType() == typeof(Implementation.NativeDocument))
            {
                Implementation.NativeDocument ND = (Implementation.NativeDocument)Doc;
                foreach (var H in ND.Hyperlinks.Where(h => h.Target == LinkTaget).ToArray())
                {
                    try
                    {
                        DocumentRange range = H.Range;
                        ND.Hyperlinks.Remove(H);
                        ND.Delete(range);
                        //插入表格
                        Table T = ND.Tables.Create(range.Start, dtPaymentTerm.Rows.Count + 1, 4);
                        ND.InsertText(T.Cell(0, 0).Range.Start, "期数");
                        ND.InsertText(T.Cell(0, 1).Range.Start, "支付时点");
                        ND.InsertText(T.Cell(0, 2).Range.Start, "比例");
                        ND.InsertText(T.Cell(0, 3).Range.Start, "金额");
                        for (int i = 1; i < T.Rows.Count; i++)
                        {
                            ND.InsertText(T.Cell(i, 0).Range.Start, "第" + i.ToString() + "期");
                            ND.InsertText(T.Cell(i, 1).Range.Start, dtPaymentTerm.Rows[i - 1]["stage"].ToString());
                            // Rate is shown with up to three decimals and a percent sign, for
                            // example 12.5 becomes "12.5%" and 0.1234 becomes "0.123%". The stored
                            // value is printed as is and is not multiplied by 100.
                            ND.InsertText(T.Cell(i, 2).Range.Start, Convert.ToDecimal(dtPaymentTerm.Rows[i - 1]["rate"]).ToString("#0.###") + "%");
                            ND.InsertText(T.Cell(i, 3).Range.Start, Convert.ToDecimal(dtPaymentTerm.Rows[i - 1]["amount"]).ToString("C2"));
                        }
                    }
                    catch { }
                }
            }
            else if (Doc.GetType() == typeof(Implementation.NativeSubDocument))
            {
                Implementation.NativeSubDocument ND = (Implementation.NativeSubDocument)Doc;
                foreach (var H in ND.Hyperlinks.Where(h => h.Target == LinkTaget).ToArray())
                {
                    try
                    {
                        DocumentRange range = H.Range;
                        ND.Hyperlinks.Remove(H);
                        ND.Delete(range);
                        //插入表格
                        Table T = ND.Tables.Create(range.Start, dtPaymentTerm.Rows.Count + 1, 4);
                        ND.InsertText(T.Cell(0, 0).Range.Start, "期数");
                        ND.InsertText(T.Cell(0, 1).Range.Start, "支付时点");
                        ND.InsertText(T.Cell(0, 2).Range.Start, "比例");
                        ND.InsertText(T.Cell(0, 3).Range.Start, "金额");
                        for (int i = 1; i < T.Rows.Count; i++)
                        {
                            ND.InsertText(T.Cell(i, 0).Range.Start, "第" + i.ToString() + "期");
                            ND.InsertText(T.Cell(i, 1).Range.Start, dtPaymentTerm.Rows[i - 1]["stage"].ToString());
                            ND.InsertText(T.Cell(i, 2).Range.Start, Convert.ToDecimal(dtPaymentTerm.Rows[i - 1]["rate"]).ToString("#0.###") + "%");
                            ND.InsertText(T.Cell(i, 3).Range.Start, Convert.ToDecimal(dtPaymentTerm.Rows[i - 1]["amount"]).ToString("C2"));
                        }
                    }
                    catch { }
                }
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// Configures the form for UsingMode after it is visible. Preview mode then builds the
        /// data-filled document, so the preview properties must already be set by then.
        /// </summary>
        private void RTFEditor2019_Shown(object sender, EventArgs e)
        {
            try
            {
                switch (UsingMode)
                {
                    case Mode.Editor:
                        // In editor mode printing is disabled and the cut, copy, paste and
                        // context-menu commands are hidden, along with one ribbon group.
                        richEditControl1.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                        richEditControl1.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                        richEditControl1.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                        richEditControl1.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                        richEditControl1.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                        ribbonPageGroup3.Visible = false;
                        break;
                    case Mode.Preview:
                        // In preview mode the document is read-only and the editing ribbon pages
                        // are hidden.
                        richEditControl1.ReadOnly = true;
                        ribbonPageGroup2.Visible = false;
                        homeRibbonPage1.Visible = false;
                        insertRibbonPage1.Visible = false;
                        pageLayoutRibbonPage1.Visible = false;
                        commonRibbonPageGroup1.Visible = false;
                        // PrintPreviewer.CanPrint(false) picks how the printing and clipboard
                        // commands appear in preview: Hidden when true, Disabled when false.
                        if (PrintPreviewer.CanPrint(false))
                        {
                            richEditControl1.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                            richEditControl1.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                            richEditControl1.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                            richEditControl1.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                            richEditControl1.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Hidden;
                        }
                        else
                        {
                            richEditControl1.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                            richEditControl1.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                            richEditControl1.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                            richEditControl1.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                            richEditControl1.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                        }
                        GenDocument();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打开模板文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each content change refreshes the title, so the modified marker appears as soon as the
        /// user edits.
        /// </summary>
        private void richEditControl1_ContentChanged(object sender, EventArgs e)
        {
            TitleUpdate();
        }

        private void RTFEditor2019_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Yes saves and closes once saved, No closes without saving, and Cancel keeps the form open.
                if (UsingMode == Mode.Editor && richEditControl1.Modified)
                {
                    DialogResult Res = MessageBox.Show("该文档已被修改，是否保存？", "关闭文档", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (Res)
                    {
                        case DialogResult.Yes:
                            Save(ID);
                            // If Save did not clear Modified, because of an exception or a
                            // cancelled name prompt, the form stays open. No save prompt is ever
                            // shown in preview mode.
                            e.Cancel = richEditControl1.Modified;
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Raised when the control creates an empty document, for example through the new-document
        /// button. It restores A4 paper and the default name and clears Modified, but leaves ID
        /// unchanged.
        /// </summary>
        private void richEditControl1_EmptyDocumentCreated(object sender, EventArgs e)
        {
            if (UsingMode == Mode.Editor)
            {
                RTFDoc.Sections[0].Page.PaperKind = PaperKind.A4;
                DocName = "新建文本模板";
                richEditControl1.Modified = false;
            }
        }

        private void RTFEditor2019_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Starts a blank document; the EmptyDocumentCreated handler then resets paper size, name
        /// and the modified flag.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            richEditControl1.CreateNewDocument(true);
        }

        /// <summary>
        /// Loads a local file as RTF into the editor. ID and DocName are kept, so a later plain
        /// save still targets the current record.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (FileStream FS = new FileStream(openFileDialog1.FileName, FileMode.Open))
                    {
                        RTFDoc.LoadDocument(FS, DocumentFormat.Rtf);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads a built-in template from resources; this and the next three buttons differ only in
        /// which resource they load.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RTFDoc.LoadDocument(new System.IO.MemoryStream(IxmeTra.Properties.Resources.V2019_合同), DocumentFormat.Rtf);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RTFDoc.LoadDocument(new System.IO.MemoryStream(IxmeTra.Properties.Resources.V2019_封面), DocumentFormat.Rtf);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RTFDoc.LoadDocument(new System.IO.MemoryStream(IxmeTra.Properties.Resources.V2019_繁體_合同), DocumentFormat.Rtf);
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RTFDoc.LoadDocument(new System.IO.MemoryStream(IxmeTra.Properties.Resources.V2019_繁體_封面), DocumentFormat.Rtf);
        }

        /// <summary>
        /// Loads a cloud template picked by the user. ID and DocName are set before loading, so
        /// later saves edit that record.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int ID;
                if (RTFSelector2019.ShowsAsOpen(out ID))
                {
                    DataTable dt;
                    Program.Cloud.UserReportTemplateGetByID(ID, out dt);
                    DAL._userreport_UserReportTemplateGetByID DOGUQ = DAL._userreport_UserReportTemplateGetByID.FromDataRow(dt.Rows[0]);
                    this.ID = DOGUQ.ID;
                    DocName = DOGUQ.reportname;
                    RTFDoc.LoadDocument(new System.IO.MemoryStream(DOGUQ.reportfile), DocumentFormat.Rtf);
                }
            }
            catch { }
        }

        /// <summary>
        /// With ID 0 this behaves like save-as and asks for a name.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Save(ID);
            }
            catch { }
        }

        /// <summary>
        /// Always adds a new record, even when an existing template is open.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Save(0);
            }
            catch { }
        }

        /// <summary>
        /// Exports the current document to a local RTF file, using DocName as the suggested file
        /// name. ID and the cloud record are not affected.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.Filter = "RTF文档(*.rtf)|*.rtf";
                saveFileDialog1.FileName = DocName;
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    richEditControl1.SaveDocument(saveFileDialog1.FileName, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
                }
            }
            catch { }
        }

        #endregion

    }
}
