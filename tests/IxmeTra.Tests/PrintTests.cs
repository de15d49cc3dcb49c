using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using IxmeTra.Control;
using IxmeTra.Project;
using Xunit;

namespace IxmeTra.Tests
{
    /// <summary>
    /// The 打印报表 menus of Main on an open cloud project with two areas and priced items: built-in
    /// and cloud report templates previewed, contracts filled, text templates edited and saved, and the
    /// refusals of PrintPreviewer and RTFEditor2019.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class PrintTests : FormsTest
    {
        private readonly CloudServerFixture Server;
        private readonly int ProjectID;
        private readonly string UserName;

        public PrintTests(CloudServerFixture server)
        {
            Server = server;
            UserName = SignInFresh(server);
            // The company's name and address, which the reports and the contract print.
            DAL._masteruser_CompanyInfoEdit company = DAL._masteruser_CompanyInfoEdit.Default();
            company.company = "安居装饰";
            company.address = "文三路1号";
            Cloud.CompanyInfoEdit(company.ToDataTable());
            ProjectID = ProjectAdd();
        }

        #region 工程与窗口
        /// <summary>
        /// A cloud project "幸福家园" of 张先生 made through Main's 新建云盘工程: areas 客厅 and 卧室 with one priced
        /// item each (1,200 and 800, costing 720 and 600), the account's 管理费 (10% of the direct total) and 税费
        /// (5%), a payment term.
        /// </summary>
        private int ProjectAdd()
        {
            DataTable setting;
            Cloud.DefaultSettingGet(out setting);
            // The stored default setting copied into a table of the edit's shape, so only the fee
            // fields below change.
            DataTable fees = CloudConnectionTests.RowFrom(DAL._masteruser_DefaultSettingEdit.DataTable(), setting.Rows[0]);
            DataRow row = fees.Rows[0];
            // 管理费 is 10% of the direct total. 税费 is 5% of the total before tax.
            row["feemanagebase"] = "工程直接费用总额";
            row["feemanagerate"] = 10m;
            row["feetaxbase"] = "工程不含税总额";
            row["feetaxrate"] = 5m;
            Cloud.DefaultSettingEdit(fees);
            // Library items priced 100 and 20 a unit: 12 × 100 = 1,200 and 40 × 20 = 800.
            NewPrices(true, "地面找平", "墙面乳胶漆");
            int id = 0;
            InMain(false, main =>
            {
                Press(main, "barButtonItem10");   // 新建云盘工程
                ProjectEditor editor = (ProjectEditor)main.ActiveMdiChild;
                Type(editor, "projectname", "幸福家园");
                Type(editor, "kehumingcheng", "张先生");
                // The quoted item goes into the focused area.
                Grid(editor).SetFocusedNode(Row(editor, "客厅"));
                Quote(main, editor, "地面找平", "12");
                // Unit cost 60 × 12 = 720. Below, 15 × 40 = 600.
                Edit(Grid(editor), Row(editor, "地面找平"), "chengben", "60");
                Grid(editor).SetFocusedNode(Row(editor, "卧室"));
                Quote(main, editor, "墙面乳胶漆", "40");
                Edit(Grid(editor), Row(editor, "墙面乳胶漆"), "chengben", "15");
                PaymentTerm(editor, "开工前");
                Press(editor, "barButtonItem1");   // 保存
                id = editor.ProjectID;
            }, TwoAreas);
            return id;
        }

        /// <summary>The library's priced item into the grid's focused area through 新增此项到报价表, and its quantity typed.</summary>
        private static void Quote(Main main, ProjectEditor editor, string name, string quantity)
        {
            UsePrice(Find<PriceTreeList>(main, "priceTreeList1"), PriceTreeList.NodeKind.CloudPrice, name);
            Quantity(editor, name, quantity);
        }

        /// <summary>Opens Main as Program does (with the project open unless open is false), runs the job and closes it.</summary>
        private void InMain(bool open, Action<Main> job, params Action<Form>[] dialogs)
        {
            InMain((Main main) =>
            {
                // The opened project's editor is the first form shown, so a handler expecting it
                // is put before the caller's own.
                if (open) main.ProjectOpen(true, ProjectID);
                job(main);
            }, (open ? new Action<Form>[] { editor => Assert.IsType<ProjectEditor>(editor) } : new Action<Form>[0]).Concat(dialogs).ToArray());
        }

        /// <summary>Clicks the item of that caption in one of the 打印报表 menus.</summary>
        private static void Click(BarSubItem menu, string caption)
        {
            // Single fails the test if the menu has no item of that caption, or two.
            menu.LinksPersistInfo.Select(l => l.Item).Single(i => i.Caption == caption).PerformClick();
        }

        /// <summary>The texts of a report preview's pages, then closes it.</summary>
        private static string Preview(Form form)
        {
            XtraReport report = Field<XtraReport>(form, "Report");
            // Page items are joined by line breaks, which lets one assertion check a run of
            // consecutive cells.
            string text = string.Join("\n", report.Pages.SelectMany(p => p.Items).Select(i => i.Text));
            form.Close();
            return text;
        }

        /// <summary>The texts of a rich-text editor's body, header and footer.</summary>
        private static string Text(System.Windows.Forms.Control control)
        {
            // Goes down through child controls and keeps only the rich text boxes' text.
            return control is RichTextBox ? control.Text : string.Join("\n", control.Controls.Cast<System.Windows.Forms.Control>().Select(Text));
        }
        #endregion

        [Fact]
        public void BuiltInReportsPreviewTheProjectsRowsTotalsAndCompany()
        {
            string r2022 = null, r2019 = null, r2017 = null;
            InMain(true, main =>
            {
                Click(main.printPreviewer1.Menu2022_S1, "报价单_品牌_规格");
                Click(main.printPreviewer1.Menu2019_T1, "報價單");
                Click(main.printPreviewer1.Menu2017, "报价单");
            }, f => r2022 = Preview(f), f => r2019 = Preview(f), f => r2017 = Preview(f));
            foreach (string text in new[] { r2022, r2019, r2017 })
            {
                Assert.Contains("安居装饰", text);
                // The 2019 T1 template has captions of its own (工程名稱, 小計, 合計).
                Assert.Contains(text == r2019 ? "工程名稱：幸福家园" : "工程名称：幸福家园", text);
                Assert.Contains("客厅", text);
                Assert.Contains("墙面乳胶漆", text);
                Assert.Contains(text == r2019 ? "客厅 小計：1,200.00" : "客厅 小计：1,200.00", text);
                Assert.Contains(text == r2019 ? "合計：2,000.00" : "合计：2,000.00", text);
                // 管理费 10% of 2,000 = 200. 税费 5% of 2,200 = 110. 2,000 + 200 + 0 + 110 = 2,310.
                Assert.Contains("工程直接费\n2,000\n管理费\n200\n其他费用\n0\n税费\n110\n总计\n2,310", text);
            }
            Assert.Contains("报价单_品牌_规格", r2022);
            Assert.Contains("规格", r2022);
            Assert.Contains("報價單", r2019);
            Assert.Contains("項目名稱", r2019);
        }

        [Fact]
        public void CostReportsSumAmountsAndListsShowWhatTheirNamesSay()
        {
            string total = null, material = null, priceless = null, process = null;
            InMain(true, main =>
            {
                Click(main.printPreviewer1.Menu2022_S2, "总价成本利润核算");
                Click(main.printPreviewer1.Menu2022_S2, "主材辅材人工成本单");
                Click(main.printPreviewer1.Menu2017, "物料清单_无价格");
                Click(main.printPreviewer1.Menu2017, "物料清单_含工艺");
            }, f => total = Preview(f), f => material = Preview(f), f => priceless = Preview(f), f => process = Preview(f));
            // 成本 60 x 12 and 15 x 40, 利润 (100 - 60) x 12 and (20 - 15) x 40.
            Assert.Contains("地面找平\nm2\n12\n1,200\n720\n480", total);
            Assert.Contains("客厅 小计：成本 720.00　利润 480.00", total);
            Assert.Contains("合计：成本 1,320.00　利润 680.00", total);
            // Only the unit costs of 主材, 辅材 and 人工 (all 0 here) are listed: no amounts.
            Assert.Contains("合计：主材成本 0.00　辅材成本 0.00　人工成本 0.00", material);
            Assert.DoesNotContain("小计", priceless);
            Assert.DoesNotContain("合计", priceless);
            Assert.DoesNotContain("1,200", priceless);
            Assert.Contains("工艺说明", process);
        }

        [Fact]
        public void AreaSubtotalsAreTheGridsWithANestedAreaAndTwoOfARoom()
        {
            string text = null;
            InMain(true, main =>
            {
                ProjectEditor editor = (ProjectEditor)main.ActiveMdiChild;
                Grid(editor).SetFocusedNode(Row(editor, "客厅"));
                // Opens the dialog answered by the areas handler. The nested area 储物间 is added in
                // 客厅, and the next quote goes into it: 5 × 20 = 100.
                Press(Find<QuoteDetail>(editor, "quoteDetail1"), "barButtonItem31");   // 增加二级方位
                Quote(main, editor, "墙面乳胶漆", "5");
                // The area's quantity multiplies everything it holds, the nested area included.
                Quantity(editor, "客厅", "2");
                Click(main.printPreviewer1.Menu2022_S1, "报价单");
            }, areas =>
            {
                Type(areas, "textBox1", "储物间");
                Click(areas, "simpleButton3");
                Click(areas, "simpleButton1");
            }, f => text = Preview(f));
            // 客厅: (储物间 100 + 地面找平 1,200) x 2; 管理费 10%, 税费 5% of 3,740.
            Assert.Contains("客厅 ×2 小计：2,600.00", text);
            Assert.Contains("卧室 小计：800.00", text);
            Assert.Contains("合计：3,400.00", text);
            Assert.Contains("工程直接费\n3,400\n管理费\n340\n其他费用\n0\n税费\n187\n总计\n3,927", text);
        }

        [Fact]
        public void CloudReportTemplateAppearsInItsMenuAndPreviews()
        {
            DAL._userreport_UserReportTemplateAddNew template;
            template.ID = 0;
            template.masteruserid = 0;
            template.reportname = "我的报价单";
            template.kind = "RPT";
            // The band lists only rows of kind 施工项目 and sums their rowtotal, so area rows are not
            // counted twice in 合计.
            template.reportfile = Encoding.UTF8.GetBytes("<XtraReportsLayoutSerializer Title=\"我的报价单\"><Parameters><Item1 Name=\"version\" ValueInfo=\"2022.2\" Type=\"System.String\" /></Parameters>"
                + "<Band DataMember=\"Detail\" Filter=\"nodekind=施工项目\" Sum=\"rowtotal\" Columns=\"pricename=项目,rowtotal=金额\" /></XtraReportsLayoutSerializer>");
            int id;
            Cloud.UserReportTemplateAddNew(template.ToDataTable(), out id);
            string text = null;
            InMain(true, main => Click(main.printPreviewer1.MenuUserRPT, "我的报价单"), f => text = Preview(f));
            Assert.Contains("我的报价单", text);
            Assert.Contains("地面找平", text);
            Assert.Contains("合计：2,000.00", text);
        }

        [Fact]
        public void ContractPreviewFillsTheProjectsAndCompanysFields()
        {
            string text = null;
            InMain(true, main => Click(main.printPreviewer1.Menu2022_S5, "合同"), f =>
            {
                text = Text(f);
                // Closes the contract preview.
                Press(f, "barButtonItem15");
            });
            Assert.Contains("工程名称：幸福家园", text);
            Assert.Contains("发包方（甲方）：张先生", text);
            Assert.Contains("承包方（乙方）：安居装饰　地址：文三路1号", text);
            Assert.Contains("开工前", text);
            // Every inserted field was replaced by its value.
            Assert.DoesNotContain("插入", text);
        }

        [Fact]
        public void NewTextTemplateWithAFieldIsSavedToTheCloudListedAndOpenedAgain()
        {
            string opened = null;
            string[] menu = null;
            InMain(false, main =>
            {
                Press(main, "barButtonItem40");
                // Read after the editor closed, so it shows the list as the save left it.
                menu = main.printPreviewer1.MenuUserRTF.LinksPersistInfo.Select(l => l.Item.Caption).ToArray();
            }, editor =>
            {
                Click(Field<BarSubItem>(editor, "barSubItem1"), "插入工程名称");
                Press(editor, "barButtonItem9");   // 另存为
                Press(editor, "barButtonItem7");   // 打开云盘模板
                // A reopened template shows the field as its caption, not a project's value.
                opened = editor.Text + "|" + Text(editor);
                Press(editor, "barButtonItem15");
            }, name =>
            {
                Type(name, "textEdit1", "我的合同");
                Click(name, "simpleButton1");
            }, selector =>
            {
                Assert.Equal("我的合同", Find<ListBox>(selector, "listBox1").Text);
                Click(selector, "simpleButton1");
            });
            Assert.Contains("保存成功。请在【打印报表】→【自定义文本模板】中打开。", Messages);
            Assert.Equal("我的合同|插入工程名称", opened.Trim());
            Assert.Equal(new[] { "我的合同" }, menu);
        }

        [Fact]
        public void WithoutAnOpenProjectOrASignInNothingPreviews()
        {
            InMain(false, main => Click(main.printPreviewer1.Menu2022_S1, "报价单"));
            Assert.Equal(new[] { "请先打开要打印报表的工程。" }, Messages);

            // Offline, with a new local project open: the login prompt, then the relogin that closes Main.
            SignOut();
            string prompt = null;
            RunMain(main =>
            {
                Press(main, "barButtonItem11");   // 新建本机工程
                // Needs the handlers of the new project (TwoAreas and its editor) before the login
                // prompt.
                Click(((Main)main).printPreviewer1.Menu2019_S1, "报价单");
            }, TwoAreas, editor => { }, login =>
            {
                prompt = Find<DevExpress.XtraEditors.LabelControl>(login, "labelControl1").Text;
                // Closing the prompt sets Relogin, and Main closes.
                login.Close();
            });
            Assert.Equal("必须先登录，才能使用“打印报表”功能。", prompt);
            Assert.True((bool)ProgramField("Relogin"));
        }

        [Fact]
        public void SubAccountWithoutTheCostPermissionIsRefusedCostReportsOnly()
        {
            SignInChildWithout(Server, "allowprintreport6");

            string text = null;
            InMain(true, main =>
            {
                Click(main.printPreviewer1.Menu2022_S2, "总价成本利润核算");
                // Only the cost report is refused: one message, and one preview for the ordinary
                // report.
                Click(main.printPreviewer1.Menu2022_S1, "报价单");
            }, f => text = Preview(f));
            Assert.StartsWith("但本子账号没有“允许预览和打印含有成本价格的报表”的权限", Messages.Single());
            Assert.Contains("地面找平", text);
        }

        [Fact]
        public void TrialAccountPreviewsButCannotPrint()
        {
            // The signed-in connection is replaced by one that logs in after the account became a
            // trial.
            Cloud.Dispose();
            Server.SetMemberKind(UserName, CloudConnection.MemberKinds.Trial);
            CloudConnection trial = new CloudConnection();
            trial.Login(UserName, CloudServerFixture.Password, "", 0, 0);
            SetProgram("Cloud", trial);
            string text = null, prompt = null;
            InMain(true, main => Click(main.printPreviewer1.Menu2022_S1, "报价单"), preview =>
            {
                text = Text(preview);
                Press(preview, "barButtonItem5");   // 打印
                // The preview stays open after the refused print, and is read and closed here.
                text = Preview(preview);
            }, buy =>
            {
                prompt = Find<DevExpress.XtraEditors.LabelControl>(buy, "labelControl1").Text;
                buy.Close();
            });
            Assert.Contains("地面找平", text);
            Assert.Equal("当前软件版本为：试用版，报表可以预览，但无法打印，如有问题请与客服联系。", prompt);
        }

        [Fact]
        public void TemplateExportsAsRtfAndContractPreviewAsWordAndPdf()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ixmetra-print-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            FromMain("barButtonItem40", editor =>
            {
                Press(editor, "barButtonItem3");    // 合同样本
                Press(editor, "barButtonItem10");   // 导出RTF
                Press(editor, "barButtonItem15");
            }, FileDialog(folder + "/合同.rtf"));
            // Each from a preview of its own (Mono's save dialog is one window per editor).
            foreach (string export in new[] { "barButtonItem13:合同.docx", "barButtonItem14:合同.pdf" })
            {
                InMain(true, main => Click(main.printPreviewer1.Menu2019_S5, "合同"), preview =>
                {
                    Press(preview, export.Split(':')[0]);
                    Press(preview, "barButtonItem15");
                }, FileDialog(folder + "/" + export.Split(':')[1]));
            }
            Assert.Contains("{\\field{\\*\\fldinst HYPERLINK \"\\u25554?\\u20837?", File.ReadAllText(folder + "/合同.rtf"));   // 插入...
            // A .docx is a zip archive whose body is word/document.xml.
            using (var docx = new ICSharpCode.SharpZipLib.Zip.ZipFile(folder + "/合同.docx"))
            using (var document = new StreamReader(docx.GetInputStream(docx.GetEntry("word/document.xml"))))
                Assert.Contains("工程名称：幸福家园", document.ReadToEnd());
            // The PDF's text as pdftotext (poppler-utils) reads it.
            using (var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + folder + "/合同.pdf\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                Assert.Contains("工程名称：幸福家园", pdftotext.StandardOutput.ReadToEnd());
            Directory.Delete(folder, true);
        }
    }
}
