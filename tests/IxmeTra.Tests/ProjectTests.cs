using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra.Control;
using IxmeTra.Project;
using Xunit;

namespace IxmeTra.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// Projects as Main offers them (its 项目 menu and project library) on a new account of the
    /// server stand-in and a fresh local store: ProjectEditor, copies, the recycle bin and .ljt files.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class ProjectTests : FormsTest
    {
        public ProjectTests(CloudServerFixture server)
        {
            SignInFresh(server);
            // Cleared so Main opens no file at start. Only the command-line test sets it, after
            // this.
            SetProgram("ProjectFilePath", "");
        }

        #region Main
        private static TreeList Library(Main main) { return Field<TreeList>(main, "treeList2"); }

        /// <summary>The library's project of that name, in the cloud or local list.</summary>
        private static TreeListNode Listed(Main main, bool cloud, string name)
        {
            // Nodes whose Tag is not an int are not projects. SingleOrDefault gives null when the
            // name is absent and throws when two projects of that name sit in the same list.
            return Library(main).GetNodeList().SingleOrDefault(n => n.Tag is int && n["projectlocation"].ToString() == (cloud ? "云盘" : "本机") && n["projectname"].ToString() == name);
        }

        /// <summary>
        /// The window just opened or activated.
        /// </summary>
        private static ProjectEditor Editor(Main main) { return (ProjectEditor)main.ActiveMdiChild; }

        /// <summary>The totals of the grid's rows, as "name:total".</summary>
        private static string[] Totals(ProjectEditor editor) { return Grid(editor).GetNodeList().Select(n => n["pricename"] + ":" + Convert.ToDecimal(n["rowtotal"]).ToString("0.##")).ToArray(); }

        /// <summary>Focuses the project in the library and clicks the menu item.</summary>
        private static void ClickOn(Main main, bool cloud, string name, string item)
        {
            TreeListNode node = Listed(main, cloud, name);
            Assert.NotNull(node);
            Library(main).SetFocusedNode(node);
            Press(main, item);
        }
        #endregion

        #region Projects as stored
        /// <summary>A cloud project whose quote, made by the grid, has those areas.</summary>
        private static int NewCloudProject(string name, params string[] areas)
        {
            // The detail is made by the grid itself, so its rows have the shape the editor loads.
            // Without a host form, the grid is given its own area and amount SpinEdits.
            var p = DAL._projects_ProjectAddNew.Default();
            p.projectname = name;
            var quote = new QuoteDetail { AreaSpinEdit = new DevExpress.XtraEditors.SpinEdit(), AmountSpinEdit = new DevExpress.XtraEditors.SpinEdit() };
            quote.Init();
            quote.CreateNew(areas);
            DataTable detail = quote.QuoteDataGet();
            int id;
            byte[] stamp;
            // The stamp is not needed here; tests that save read the project's current stamp.
            Cloud.ProjectAddNew(p.ToDataTable(), detail, DAL._projectformulatabletemplate_ProjectGetByID.DataTable(),
                DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable(), DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable(), out id, out stamp);
            return id;
        }

        private static string[] Items(DataTable detail) { return detail.AsEnumerable().Select(a => a["pricename"].ToString()).ToArray(); }

        private static string[] StoredItems(bool cloud, int id)
        {
            DataTable project, detail, formula, payment, money;
            if (cloud) Cloud.ProjectGetByID(id, out project, out detail, out formula, out payment, out money);
            else Local.ProjectGetByID(id, out project, out detail, out formula, out payment, out money);
            return Items(detail);
        }

        private static DataRow[] Projects(bool cloud)
        {
            DataTable list;
            if (cloud) Cloud.ProjectLibGet(out list);
            else list = Local.ProjectLibGet();
            // Rows marked deleted sit in the recycle bin and are not counted. A list without that
            // column keeps every row.
            return list.AsEnumerable().Where(a => !list.Columns.Contains("deleted") || !a["deleted"].ToBool()).ToArray();
        }
        #endregion

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void NewProjectQuotedSavedClosedAndOpenedAgain(bool cloud)
        {
            NewPrices(cloud, "墙面乳胶漆", "地面找平");
            string[] totals = null;
            InMain(main =>
            {
                Press(main, cloud ? "barButtonItem10" : "barButtonItem11");
                ProjectEditor editor = Editor(main);
                Type(editor, "projectname", "王先生新房");
                Type(editor, "shejishi", "张工");
                // The category's two items into 客厅 through the price library's 新增此分类到报价表, as Main forwards it.
                Grid(editor).SetFocusedNode(Row(editor, "客厅"));
                UsePrice(Find<PriceTreeList>(main, "priceTreeList1"), cloud ? PriceTreeList.NodeKind.CloudCategory : PriceTreeList.NodeKind.LocalCategory, "类别");
                Quantity(editor, "墙面乳胶漆", "12.5");
                Quantity(editor, "地面找平", "3");
                totals = Totals(editor);
                // The contract amount follows the quote total, so both read 1310.
                Assert.Contains("客厅:1310", totals);
                Assert.Equal(1310m, Find<DevExpress.XtraEditors.SpinEdit>(editor, "hetongjine").Value);
                // " *" marks unsaved changes and goes once the save succeeds.
                Assert.EndsWith("王先生新房 *", editor.Text);
                PaymentTerm(editor, "水电验收");
                Press(editor, "barButtonItem1");
                Assert.False(editor.Modified);
                Assert.EndsWith("王先生新房", editor.Text);
                editor.Close();
                Assert.Empty(main.MdiChildren);

                ClickOn(main, cloud, "王先生新房", "barButtonItem12");
                editor = Editor(main);
                Assert.Equal(cloud, editor.IsCloud);
                Assert.False(editor.Modified);
                Assert.Equal("张工", Find<Control>(editor, "shejishi").Text);
                // Shown from its first character: Mono's combo box shows its text in textbox_ctrl, not scrolled.
                Assert.Equal(0, Field<int>(Field<object>(Field<TextBox>(Find<ComboBox>(editor, "shejishi"), "textbox_ctrl"), "document"), "viewport_x"));
                // Reopening gives the same rows and totals as before the close.
                Assert.Equal(totals, Totals(editor));
                Assert.Equal("水电验收", Field<TreeList>(editor, "treeList2").Nodes[0]["stage"]);
                Assert.Equal(1310m, Find<DevExpress.XtraEditors.SpinEdit>(editor, "hetongjine").Value);
                // Opening it again activates the same window.
                ClickOn(main, cloud, "王先生新房", "barButtonItem12");
                // A second open activates the existing window and adds none.
                Assert.Single(main.MdiChildren);
            }, TwoAreas);
            // No message may appear anywhere in the round trip.
            Assert.Empty(Messages);
            Assert.Single(Projects(cloud));
        }

        [Fact]
        public void SaveOverANewerCopyIsRefusedAndTheCloseKeepsTheChanges()
        {
            int id = NewCloudProject("李女士旧房");
            InMain(main =>
            {
                ProjectEditor editor = main.ProjectOpen(true, id);
                // Saved elsewhere meanwhile, with the stamp it had when opened.
                DataTable project, detail, formula, payment, money;
                Cloud.ProjectGetByID(id, out project, out detail, out formula, out payment, out money);
                byte[] stamp;
                DataTable save = DAL._projects_ProjectSave.Default().ToDataTable();
                save.Rows[0]["projectname"] = "李女士旧房（别处修改）";
                // Saving with the stamp the editor also holds makes the editor's stamp stale, so
                // its next save is refused.
                Cloud.ProjectSave(id, (byte[])project.Rows[0]["stamp"], save, detail, formula, money, payment, out stamp);

                Type(editor, "kehumingcheng", "李女士");
                // The refused save leaves the edits in place and the window still marked modified.
                Assert.False(editor.Save());
                Assert.True(editor.Modified);
                // Closing asks to save; the refused save keeps the window open.
                editor.Close();
                Assert.Single(main.MdiChildren);
                // The close adds two messages to the one from Save: the save prompt and the result
                // of the save it starts.
                Assert.Equal(3, Messages.Count);
                // The user gives up the changes (answers No).
                typeof(ProjectEditor).GetProperty("Modified").SetValue(editor, false);
            }, editorShownWhileTheMessageWaits => { });
            Assert.Contains("已在其他地方被修改并保存", Messages[0]);
            Assert.Contains("已修改，是否保存", Messages[1]);
            // The save made elsewhere stands.
            Assert.Equal("李女士旧房（别处修改）", Projects(true).Single()["projectname"]);
        }

        [Fact]
        public void CopiedFromCloudToLocalAndBackWithTheSameRows()
        {
            string[] rows = StoredItems(true, NewCloudProject("赵家翻新", "客厅", "卧室"));
            Assert.Contains("卧室", rows);
            InMain(main =>
            {
                ClickOn(main, true, "赵家翻新", "barButtonItem16");
                ClickOn(main, false, "赵家翻新", "barButtonItem17");
                ClickOn(main, false, "赵家翻新", "barButtonItem15");
            });
            // The three menu items leave two copies in each store, and every copy holds the same
            // detail rows as the first project.
            Assert.Equal(2, Projects(true).Length);
            Assert.Equal(2, Projects(false).Length);
            foreach (DataRow row in Projects(true))
                Assert.Equal(rows, StoredItems(true, row["ID"].ToInt32()));
            foreach (DataRow row in Projects(false))
                Assert.Equal(rows, StoredItems(false, row["ID"].ToInt32()));
        }

        [Fact]
        public void DeletedToTheRecycleBinRestoredThenPurged()
        {
            NewCloudProject("孙宅");
            // InMain answers the recycle bin with these handlers in order: its first opening
            // restores, its second purges.
            Action<Form> restore = recycle => { Press(recycle, "barButtonItem1"); Press(recycle, "barButtonItem4"); recycle.Close(); };
            Action<Form> purge = recycle => { Press(recycle, "barButtonItem1"); Press(recycle, "barButtonItem6"); recycle.Close(); };
            InMain(main =>
            {
                ClickOn(main, true, "孙宅", "barButtonItem14");
                Assert.Null(Listed(main, true, "孙宅"));
                Press(main, "barButtonItem19");
                Assert.NotNull(Listed(main, true, "孙宅"));
                ClickOn(main, true, "孙宅", "barButtonItem14");
                Press(main, "barButtonItem19");
            }, restore, purge);
            DataTable all;
            Cloud.ProjectLibGet(out all);
            // ProjectLibGet returns deleted rows too, so zero rows means the project was purged,
            // not just moved to the recycle bin.
            Assert.Equal(0, all.Rows.Count);
        }

        [Fact]
        public void ExportedToALjtFileAndImportedAsANewLocalProject()
        {
            int id = NewCloudProject("周宅", "客厅", "卧室");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ljt");
            try
            {
                InMain(main =>
                {
                    // The export is taken from the cloud copy; the import always lands in the
                    // local store, in a new window.
                    main.ProjectOpen(true, id).ExportToFile(path);
                    main.ProjectFileImport(path);
                    ProjectEditor editor = Editor(main);
                    Assert.False(editor.IsCloud);
                    Assert.Equal("周宅", Find<Control>(editor, "projectname").Text);
                });
                // The imported project holds the same detail rows as the cloud project it came
                // from.
                Assert.Equal(StoredItems(true, id), StoredItems(false, Projects(false).Single()["ID"].ToInt32()));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ALjtPathOnTheCommandLineOpensOnceMainShows()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ljt");
            var p = DALLocal.PROJECTS__ProjectAddNew.Default();
            p.projectname = "吴宅";
            ProjectFileConnection.CreateNewFile(path);
            using (ProjectFileConnection file = new ProjectFileConnection(path))
                file.Save(p.ToDataTable(), DAL._projectdetailtemplate_ProjectGetByID.DataTable(), DAL._projectformulatabletemplate_ProjectGetByID.DataTable(),
                    DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable(), DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable());
            // Set after the file exists, and only for this test; the constructor clears it for the
            // others.
            SetProgram("ProjectFilePath", path);
            try
            {
                // Main shows, then the project's window opens in it.
                RunMain(main => { }, editor =>
                {
                    Assert.Equal("吴宅", Find<Control>(editor, "projectname").Text);
                    Assert.NotNull(Listed((Main)editor.MdiParent, false, "吴宅"));
                    // Closing Main ends RunMain.
                    editor.MdiParent.Close();
                });
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ALjtFileOfANewerVersionOrNotAProjectFileIsRefused()
        {
            string newer = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ljt"), other = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ljt");
            ProjectFileConnection.CreateNewFile(newer);
            using (OleDbQuery q = new OleDbQuery(newer, ""))
                q.UpdateSingleField("SYS", "SWVER", "2099.1");
            // Text that is not a database at all, so opening it fails.
            File.WriteAllText(other, "不是工程文件");
            try
            {
                InMain(main =>
                {
                    main.ProjectFileImport(newer);
                    main.ProjectFileImport(other);
                    Assert.Empty(main.MdiChildren);
                });
                // The messages come in import order: the version refusal first, the generic error
                // last.
                Assert.Contains("软件版本比工程文件版本低", Messages[0]);
                Assert.Equal("打开工程文件时出错，可能文件已损坏。", Messages.Last());
                // Neither refused file leaves a project behind.
                Assert.Empty(Projects(false));
            }
            finally { File.Delete(newer); File.Delete(other); }
        }
    }
}
