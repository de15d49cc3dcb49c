using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IxmeTra.Control;

namespace IxmeTra.Project
{
    /// <summary>
    /// 工程窗口（主窗口的MDI子窗口）：工程信息、报价明细、收支明细和付款方式，保存到云盘或本机。
    /// </summary>
    public partial class ProjectEditor : XtraForm
    {
        #region 字段
        /// <summary>
        /// 云盘工程（否则为本机工程）
        /// </summary>
        public bool IsCloud { get; private set; }

        /// <summary>
        /// 工程ID，新建未保存的工程为0
        /// </summary>
        public int ProjectID { get; private set; }

        /// <summary>
        /// 云盘工程的时间戳：保存时交给服务器，期间别处保存过则拒绝保存
        /// </summary>
        private byte[] Stamp;

        /// <summary>
        /// 工程信息（一行，DAL._projects_ProjectSave的列），由ProjectDataGet按界面更新
        /// </summary>
        public DataTable ProjectTable;

        /// <summary>
        /// 收支明细（DAL._projectmoneyinouttemplate_ProjectGetByID的列）
        /// </summary>
        public DataTable FundsInOutTable;

        /// <summary>
        /// 付款方式（DAL._projectpaymenttermtemplate_ProjectGetByID的列）
        /// </summary>
        public DataTable PaymentTermTable;

        /// <summary>
        /// 有未保存的修改
        /// </summary>
        public bool Modified { get; private set; }

        private bool Loading;
        #endregion

        #region 构造函数
        private ProjectEditor(bool IsCloud)
        {
            this.IsCloud = IsCloud;
            InitializeComponent();
            FieldsInit();
            // spinEdit1 and spinEdit2 are also the 装修面积 and 合同金额 editors placed by FieldsInit.
            // They must be assigned before Init.
            quoteDetail1.AreaSpinEdit = spinEdit1;
            quoteDetail1.AmountSpinEdit = spinEdit2;
            quoteDetail1.Init();
            quoteDetail1.Changed += Field_Changed;
            TableGridInit(treeList1, FundsInOutColumns);
            TableGridInit(treeList2, PaymentTermColumns);
        }

        /// <summary>
        /// 新建工程（未保存）：先选择施工方位，取消时返回null
        /// </summary>
        public static ProjectEditor CreateNew(bool IsCloud)
        {
            string[] Areas;
            // Returns null before any form is built when the area selection is cancelled.
            if (!AreaSelector.Shows(out Areas)) return null;
            ProjectEditor Editor = new ProjectEditor(IsCloud);
            Editor.ProjectTable = DAL._projects_ProjectSave.DataTable();
            DataRow Row = Editor.ProjectTable.Rows.Add();
            DALEx._projects_ProjectGetByID_ProjectEditor_LoadData.Default().ToDataRow(Row);
            Editor.FundsInOutTable = DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable();
            Editor.PaymentTermTable = DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable();
            Editor.FieldsLoad();
            Editor.TableGridsLoad();
            Editor.quoteDetail1.CreateNew(Areas);
            // A new project counts as unsaved, so closing it asks whether to save.
            Editor.Modified = true;
            Editor.TitleUpdate();
            return Editor;
        }

        /// <summary>
        /// 打开云盘或本机工程
        /// </summary>
        public static ProjectEditor Open(bool IsCloud, int ID)
        {
            DataTable Project, Detail, Formula, PaymentTerm, MoneyInOut;
            byte[] Stamp = null;
            if (IsCloud)
            {
                Program.Cloud.ProjectGetByID(ID, out Project, out Detail, out Formula, out PaymentTerm, out MoneyInOut);
                // The stamp exists only for cloud projects. It is sent back on the next save.
                Stamp = Project.Rows[0]["stamp"] as byte[];
            }
            else
            {
                Program.Local.ProjectGetByID(ID, out Project, out Detail, out Formula, out PaymentTerm, out MoneyInOut);
            }
            ProjectEditor Editor = new ProjectEditor(IsCloud);
            Editor.ProjectID = ID;
            Editor.Stamp = Stamp;
            Editor.ProjectTable = DAL._projects_ProjectSave.DataTable();
            DALEx._projects_ProjectGetByID_ProjectEditor_LoadData.FromDataRow(Project.Rows[0]).ToDataRow(Editor.ProjectTable.Rows.Add());
            // The values are copied into ProjectTable first, so the loaded table can be disposed.
            Project.Dispose();
            Editor.FundsInOutTable = MoneyInOut;
            Editor.PaymentTermTable = PaymentTerm;
            Editor.FieldsLoad();
            Editor.TableGridsLoad();
            // Loading suppresses the Changed events raised while the quote detail loads, so an
            // opened project is not marked modified. FieldsLoad sets and clears Loading itself.
            Editor.Loading = true;
            Editor.quoteDetail1.DataLoad(Detail, Formula);
            Editor.Loading = false;
            Editor.TitleUpdate();
            return Editor;
        }
        #endregion

        #region 工程信息
        /// <summary>
        /// 工程信息的列及其标题；下拉的五项取工程库中用过的值
        /// </summary>
        private static readonly string[][] Fields =
        {
            new[] { "projectname", "工程名称" }, new[] { "customerkind", "客户类型" },
            new[] { "kehumingcheng", "客户名称" }, new[] { "kehubianhao", "客户编号" }, new[] { "kehudianhua", "客户电话" },
            new[] { "gongchengbianhao", "工程编号" }, new[] { "gongchengdizhi", "工程地址" },
            new[] { "huxing", "户型" }, new[] { "zhuangxiufengge", "装修风格" }, new[] { "zhuangxiumianji", "装修面积" },
            new[] { "shejishi", "设计师" }, new[] { "shejidianhua", "设计师电话" },
            new[] { "fuzegongchang", "负责工长" }, new[] { "gongchangdianhua", "工长电话" },
            new[] { "fuzejianli", "负责监理" }, new[] { "jianlidianhua", "监理电话" },
            new[] { "hetongbianhao", "合同编号" }, new[] { "hetongjine", "合同金额" }, new[] { "dingjin", "定金" },
            new[] { "liangfangriqi", "量房日期" }, new[] { "qiandanriqi", "签单日期" }, new[] { "kaigongriqi", "开工日期" },
            new[] { "jungongriqi", "竣工日期" }, new[] { "yanshouriqi", "验收日期" },
            new[] { "kehuyaoqiu", "客户要求" }, new[] { "hetongbeizhu", "合同备注" },
        };

        /// <summary>
        /// 按Fields建立各列的编辑框（名称即列名）
        /// </summary>
        private void FieldsInit()
        {
            string[] Designers, GongZhang, JianLi, HuXing, FengGe;
            try
            {
                if (IsCloud)
                    Program.Cloud.ProjectLibOptionsGet(out Designers, out GongZhang, out JianLi, out HuXing, out FengGe);
                else
                    Program.Local.ProjectLibOptionsGet(out Designers, out GongZhang, out JianLi, out HuXing, out FengGe);
            }
            catch
            {
                // If the options cannot be read, the five dropdowns start empty and the form still
                // opens.
                Designers = GongZhang = JianLi = HuXing = FengGe = new string[0];
            }
            tableLayoutPanel1.SuspendLayout();
            for (int i = 0; i < Fields.Length; i++)
            {
                string Name = Fields[i][0];
                System.Windows.Forms.Control Editor;
                switch (Name)
                {
                    case "zhuangxiumianji": Editor = spinEdit1; break;
                    case "hetongjine": Editor = spinEdit2; break;
                    case "dingjin": Editor = new SpinEdit(); break;
                    case "shejishi": Editor = OptionsComboBox(Designers); break;
                    case "fuzegongchang": Editor = OptionsComboBox(GongZhang); break;
                    case "fuzejianli": Editor = OptionsComboBox(JianLi); break;
                    case "huxing": Editor = OptionsComboBox(HuXing); break;
                    case "zhuangxiufengge": Editor = OptionsComboBox(FengGe); break;
                    default:
                        if (Name.EndsWith("riqi"))
                        {
                            DateTimePicker Picker = new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short };
                            // A picker's checkbox and date changes mark the project modified
                            // through ValueChanged.
                            Picker.ValueChanged += Field_Changed;
                            Editor = Picker;
                        }
                        else
                        {
                            Editor = new TextEdit();
                        }
                        break;
                }
                // FieldEditor finds editors by this name, so each column name must be unique.
                Editor.Name = Name;
                Editor.Dock = DockStyle.Fill;
                Editor.TextChanged += Field_Changed;
                // SpinEdit also reports changes through EditValueChanged.
                if (Editor is SpinEdit) ((SpinEdit)Editor).EditValueChanged += Field_Changed;
                // Three fields per row, with the label in an even column and the editor in the
                // next. For example, field i = 4 goes to row 1, label column 2, editor column 3.
                // The 26 fields fill 9 rows.
                tableLayoutPanel1.Controls.Add(new LabelControl { Text = Fields[i][1] + "：", Anchor = AnchorStyles.Right, AutoSize = true }, (i % 3) * 2, i / 3);
                tableLayoutPanel1.Controls.Add(Editor, (i % 3) * 2 + 1, i / 3);
            }
            tableLayoutPanel1.ResumeLayout();
        }

        private ComboBox OptionsComboBox(string[] Options)
        {
            ComboBox Box = new ComboBox();
            // Empty strings are left out of the dropdown list.
            Box.Items.AddRange(Options.Where(a => a != "").ToArray<object>());
            return Box;
        }

        private System.Windows.Forms.Control FieldEditor(string Name)
        {
            return tableLayoutPanel1.Controls[Name];
        }

        /// <summary>
        /// 工程信息显示到各编辑框
        /// </summary>
        private void FieldsLoad()
        {
            Loading = true;
            DataRow Row = ProjectTable.Rows[0];
            foreach (string[] Field in Fields)
            {
                System.Windows.Forms.Control Editor = FieldEditor(Field[0]);
                object Value = Row[Field[0]];
                if (Editor is SpinEdit)
                {
                    ((SpinEdit)Editor).Value = Value.ToDecimal();
                }
                else if (Editor is DateTimePicker)
                {
                    DateTimePicker Picker = (DateTimePicker)Editor;
                    // DBNull and any year up to 1900 count as unset. They show today's date with
                    // the checkbox cleared.
                    DateTime Date = Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Value);
                    Picker.Value = Date.Year > 1900 ? Date : DateTime.Today;
                    Picker.Checked = Date.Year > 1900;
                }
                else
                {
                    Editor.Text = Value.ToString();
                    // 下拉框选中列表中的值时会全选其文字，尚未排版（宽度为0）时文字因此滚出框外：不选中
                    if (Editor is ComboBox) ((ComboBox)Editor).Select(0, 0);
                }
            }
            Loading = false;
        }

        /// <summary>
        /// 按界面更新并返回工程信息（ProjectTable），收支明细和付款方式（FundsInOutTable、PaymentTermTable）同时更新
        /// </summary>
        public DataTable ProjectDataGet()
        {
            TableGridGet(treeList1, FundsInOutTable);
            TableGridGet(treeList2, PaymentTermTable);
            DataRow Row = ProjectTable.Rows[0];
            foreach (string[] Field in Fields)
            {
                System.Windows.Forms.Control Editor = FieldEditor(Field[0]);
                if (Editor is SpinEdit)
                    // 去掉小数末尾的0（报价表的乘积带有，如85.5×4=342.0），与本机（double）复制到云盘的工程显示相同
                    Row[Field[0]] = ((SpinEdit)Editor).Value / 1.000000000000000000000000000000000m;
                else if (Editor is DateTimePicker)
                    Row[Field[0]] = ((DateTimePicker)Editor).Checked ? ((DateTimePicker)Editor).Value.Date : DateTime.MinValue;
                else
                    Row[Field[0]] = Editor.Text.Trim();
            }
            // ID is 0 until the first save. modifytime is refreshed on every call, including calls
            // made for printing.
            Row["ID"] = ProjectID;
            Row["masteruserid"] = 0;
            Row["swversion"] = Program.SWVER;
            Row["modifytime"] = DateTime.Now;
            return ProjectTable;
        }

        /// <summary>
        /// 本机数据及工程文件所用的工程信息（DALLocal.PROJECTS__ProjectAddNew的列，金额为double）
        /// </summary>
        private DataTable LocalProjectDataGet()
        {
            DataRow Source = ProjectDataGet().Rows[0];
            DataTable Project = DALLocal.PROJECTS__ProjectAddNew.DataTable();
            DataRow Row = Project.Rows.Add();
            foreach (DataColumn Column in Project.Columns)
            {
                // Only columns in both tables with a non-null value are copied. Any other column
                // keeps the local table's default.
                if (ProjectTable.Columns.Contains(Column.ColumnName) && Source[Column.ColumnName] != DBNull.Value)
                    Row[Column] = Source[Column.ColumnName];
            }
            Row["createtime"] = DateTime.Now;
            return Project;
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            // During construction and loading, events are ignored. ProjectTable is still null
            // while FieldsInit and TableGridInit run.
            if (!Loading && ProjectTable != null)
            {
                Modified = true;
                TitleUpdate();
            }
        }

        /// <summary>
        /// 标题：云盘/本机、工程名称，有未保存的修改时加*
        /// </summary>
        private void TitleUpdate()
        {
            string Name = FieldEditor("projectname").Text.Trim();
            // For example, a local project with no name and unsaved changes shows "[本机] 未命名工程 *".
            Text = (IsCloud ? "[云盘] " : "[本机] ") + (Name == "" ? "未命名工程" : Name) + (Modified ? " *" : "");
        }
        #endregion

        #region 收支明细与付款方式
        /// <summary>
        /// 收支明细、付款方式表格的列（即表的列）及其标题
        /// </summary>
        private static readonly string[][] FundsInOutColumns = { new[] { "item", "项目" }, new[] { "income", "收入" }, new[] { "spend", "支出" }, new[] { "recdate", "日期" }, new[] { "remark", "备注" } };
        private static readonly string[][] PaymentTermColumns = { new[] { "stage", "付款节点" }, new[] { "rate", "付款比例(%)" }, new[] { "amount", "付款金额" } };

        private void TableGridInit(DevExpress.XtraTreeList.TreeList Grid, string[][] Columns)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                var Column = new DevExpress.XtraTreeList.Columns.TreeListColumn { FieldName = Columns[i][0], Caption = Columns[i][1], Visible = true, VisibleIndex = i, Width = 120 };
                if (new[] { "income", "spend", "rate", "amount" }.Contains(Columns[i][0]))
                    Column.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
                Grid.Columns.Add(Column);
            }
            // The lambda adapts the CellValueChanged signature to Field_Changed.
            Grid.CellValueChanged += (s, e) => Field_Changed(s, e);
        }

        private void TableGridsLoad()
        {
            foreach (var Pair in new[] { Tuple.Create(treeList1, FundsInOutTable), Tuple.Create(treeList2, PaymentTermTable) })
            {
                Pair.Item1.ClearNodes();
                foreach (DataRow Row in Pair.Item2.Rows)
                {
                    var Node = Pair.Item1.Nodes.Add(new object[0]);
                    foreach (DevExpress.XtraTreeList.Columns.TreeListColumn Column in Pair.Item1.Columns)
                    {
                        object Value = Pair.Item2.Columns.Contains(Column.FieldName) ? Row[Column.FieldName] : DBNull.Value;
                        // Dates are shown as short date strings, and years up to 1900 as empty
                        // cells.
                        Node[Column.FieldName] = Value is DateTime ? (((DateTime)Value).Year > 1900 ? ((DateTime)Value).ToShortDateString() : "") : Value;
                    }
                }
            }
        }

        /// <summary>
        /// 表格的各行写回表中（日期无法识别的为未设定）
        /// </summary>
        private void TableGridGet(DevExpress.XtraTreeList.TreeList Grid, DataTable Table)
        {
            // The table is rebuilt from the grid, so any column not shown in the grid falls back
            // to its default. Every grid column must exist in Table, or the type lookup below
            // fails.
            Table.Rows.Clear();
            foreach (var Node in Grid.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>())
            {
                DataRow Row = Table.Rows.Add();
                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn Column in Grid.Columns)
                {
                    Type Kind = Table.Columns[Column.FieldName].DataType;
                    object Value = Node[Column.FieldName];
                    DateTime Date;
                    if (Kind == typeof(decimal)) Row[Column.FieldName] = Value.ToDecimal();
                    else if (Kind == typeof(DateTime)) Row[Column.FieldName] = DateTime.TryParse(Convert.ToString(Value), out Date) ? Date : DateTime.MinValue;
                    else Row[Column.FieldName] = Convert.ToString(Value);
                }
                if (Table.Columns.Contains("isincome"))
                {
                    // isincome is true only when income is above 0. sortid is the 1-based position
                    // of the row, since the row has already been added.
                    Row["isincome"] = Row["income"].ToDecimal() > 0;
                    Row["removed"] = false;
                    Row["sortid"] = Table.Rows.Count;
                }
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)//新增行
        {
            // On any tab other than 付款方式, the new row goes to 收支明细 and that tab is brought to
            // front.
            var Grid = xtraTabControl1.SelectedTabPage == xtraTabPage4 ? treeList2 : treeList1;
            xtraTabControl1.SelectedTabPage = Grid == treeList1 ? xtraTabPage3 : xtraTabPage4;
            Grid.SetFocusedNode(Grid.Nodes.Add(new object[0]));
            Field_Changed(sender, e);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)//删除行
        {
            // Rows are deleted only while one of the two grid tabs is showing.
            var Grid = xtraTabControl1.SelectedTabPage == xtraTabPage4 ? treeList2 : xtraTabControl1.SelectedTabPage == xtraTabPage3 ? treeList1 : null;
            if (Grid == null || Grid.FocusedNode == null) return;
            Grid.DeleteNode(Grid.FocusedNode);
            Field_Changed(sender, e);
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存到云盘（新工程ProjectAddNew，否则按时间戳ProjectSave）或本机；失败时返回false（消息已提示）
        /// </summary>
        public bool Save()
        {
            // The permission check applies only to local projects.
            if (!IsCloud && !Main.LocalProjectPermissionCheck(ProjectID == 0 ? "允许新建工程" : "允许编辑工程", ProjectID == 0 ? "新建" : "修改"))
                return false;
            try
            {
                DataTable Detail = quoteDetail1.QuoteDataGet(), Algebra = quoteDetail1.AlgebraDataGet();
                if (IsCloud)
                {
                    // The cloud calls get copies, while local saves pass FundsInOutTable and
                    // PaymentTermTable themselves.
                    DataTable Project = ProjectDataGet().Copy(), FundsInOut = FundsInOutTable.Copy(), PaymentTerm = PaymentTermTable.Copy();
                    int NewID;
                    if (ProjectID == 0)
                    {
                        // The returned stamp replaces the old one, so the next ProjectSave sends
                        // the current stamp.
                        Program.Cloud.ProjectAddNew(Project, Detail, Algebra, FundsInOut, PaymentTerm, out NewID, out Stamp);
                        ProjectID = NewID;
                    }
                    else
                    {
                        // Table names are set only for ProjectSave. The new-project path passes
                        // the tables unnamed.
                        Project.TableName = "projects";
                        Detail.TableName = "projectdetailtemplate";
                        Algebra.TableName = "projectformulatabletemplate";
                        FundsInOut.TableName = "projectmoneyinouttemplate";
                        PaymentTerm.TableName = "projectpaymenttermtemplate";
                        Program.Cloud.ProjectSave(ProjectID, Stamp, Project, Detail, Algebra, FundsInOut, PaymentTerm, out Stamp);
                    }
                }
                else
                {
                    DataTable Project = LocalProjectDataGet();
                    if (ProjectID == 0)
                        ProjectID = Program.Local.ProjectAddNew(Project, Detail, Algebra, FundsInOutTable, PaymentTermTable);
                    else
                        Program.Local.ProjectSave(ProjectID, Project, Detail, Algebra, FundsInOutTable, PaymentTermTable);
                }
                // The ID assigned on the first save is written back into ProjectTable.
                ProjectTable.Rows[0]["ID"] = ProjectID;
                Modified = false;
                TitleUpdate();
                // A failure to refresh the project library does not undo a save that has already
                // succeeded.
                try { Program.MainForm.ProjectLibLoad(); } catch { }
                return true;
            }
            catch (Exception ex)
            {
                // Only local failures are shown here. A cloud failure returns false with no
                // message from this method.
                if (!IsCloud)
                    MessageBox.Show(ex.Message, "保存工程", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 导出为工程文件（.ljt）
        /// </summary>
        public void ExportToFile(string Path)
        {
            // The file is created first, then opened for writing.
            ProjectFileConnection.CreateNewFile(Path);
            using (ProjectFileConnection File = new ProjectFileConnection(Path))
            {
                File.Save(LocalProjectDataGet(), quoteDetail1.QuoteDataGet(), quoteDetail1.AlgebraDataGet(), FundsInOutTable, PaymentTermTable);
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)//保存
        {
            Save();
        }

        private void ProjectEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Modified) return;
            switch (MessageBox.Show("工程“" + FieldEditor("projectname").Text.Trim() + "”已修改，是否保存？", "关闭工程", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // A failed save keeps the window open. Answering No closes it without saving.
                    e.Cancel = !Save();
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }
        #endregion
    }
}
