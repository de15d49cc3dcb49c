using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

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
        /// 报价明细与代数算量表（报价表格接入前原样保存）
        /// </summary>
        private DataTable DetailTable, AlgebraTable;

        /// <summary>
        /// 有未保存的修改
        /// </summary>
        public bool Modified { get; private set; }

        private bool Loading;
        #endregion

        #region 构造函数
        public ProjectEditor()
        {
            InitializeComponent();
            FieldsInit();
        }

        /// <summary>
        /// 新建工程（未保存）
        /// </summary>
        public static ProjectEditor CreateNew(bool IsCloud)
        {
            ProjectEditor Editor = new ProjectEditor();
            Editor.IsCloud = IsCloud;
            Editor.ProjectTable = DAL._projects_ProjectSave.DataTable();
            DataRow Row = Editor.ProjectTable.Rows.Add();
            DALEx._projects_ProjectGetByID_ProjectEditor_LoadData.Default().ToDataRow(Row);
            Editor.DetailTable = DAL._projectdetailtemplate_ProjectGetByID.DataTable();
            Editor.AlgebraTable = DAL._projectformulatabletemplate_ProjectGetByID.DataTable();
            Editor.FundsInOutTable = DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable();
            Editor.PaymentTermTable = DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable();
            Editor.FieldsLoad();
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
                Stamp = Project.Rows[0]["stamp"] as byte[];
            }
            else
            {
                Program.Local.ProjectGetByID(ID, out Project, out Detail, out Formula, out PaymentTerm, out MoneyInOut);
            }
            ProjectEditor Editor = new ProjectEditor();
            Editor.IsCloud = IsCloud;
            Editor.ProjectID = ID;
            Editor.Stamp = Stamp;
            Editor.ProjectTable = DAL._projects_ProjectSave.DataTable();
            DALEx._projects_ProjectGetByID_ProjectEditor_LoadData.FromDataRow(Project.Rows[0]).ToDataRow(Editor.ProjectTable.Rows.Add());
            Project.Dispose();
            Editor.DetailTable = Detail;
            Editor.AlgebraTable = Formula;
            Editor.FundsInOutTable = MoneyInOut;
            Editor.PaymentTermTable = PaymentTerm;
            Editor.FieldsLoad();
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
                if (Program.Cloud.Logined)
                    Program.Cloud.ProjectLibOptionsGet(out Designers, out GongZhang, out JianLi, out HuXing, out FengGe);
                else
                    Program.Local.ProjectLibOptionsGet(out Designers, out GongZhang, out JianLi, out HuXing, out FengGe);
            }
            catch
            {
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
                            Picker.ValueChanged += Field_Changed;
                            Editor = Picker;
                        }
                        else
                        {
                            Editor = new TextEdit();
                        }
                        break;
                }
                Editor.Name = Name;
                Editor.Dock = DockStyle.Fill;
                Editor.TextChanged += Field_Changed;
                if (Editor is SpinEdit) ((SpinEdit)Editor).EditValueChanged += Field_Changed;
                tableLayoutPanel1.Controls.Add(new LabelControl { Text = Fields[i][1] + "：", Anchor = AnchorStyles.Right, AutoSize = true }, (i % 3) * 2, i / 3);
                tableLayoutPanel1.Controls.Add(Editor, (i % 3) * 2 + 1, i / 3);
            }
            tableLayoutPanel1.ResumeLayout();
        }

        private ComboBox OptionsComboBox(string[] Options)
        {
            ComboBox Box = new ComboBox();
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
                    DateTime Date = Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Value);
                    Picker.Value = Date.Year > 1900 ? Date : DateTime.Today;
                    Picker.Checked = Date.Year > 1900;
                }
                else
                {
                    Editor.Text = Value.ToString();
                }
            }
            Loading = false;
        }

        /// <summary>
        /// 按界面更新并返回工程信息（ProjectTable）
        /// </summary>
        public DataTable ProjectDataGet()
        {
            DataRow Row = ProjectTable.Rows[0];
            foreach (string[] Field in Fields)
            {
                System.Windows.Forms.Control Editor = FieldEditor(Field[0]);
                if (Editor is SpinEdit)
                    Row[Field[0]] = ((SpinEdit)Editor).Value;
                else if (Editor is DateTimePicker)
                    Row[Field[0]] = ((DateTimePicker)Editor).Checked ? ((DateTimePicker)Editor).Value.Date : DateTime.MinValue;
                else
                    Row[Field[0]] = Editor.Text.Trim();
            }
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
                if (ProjectTable.Columns.Contains(Column.ColumnName) && Source[Column.ColumnName] != DBNull.Value)
                    Row[Column] = Source[Column.ColumnName];
            }
            Row["createtime"] = DateTime.Now;
            return Project;
        }

        private void Field_Changed(object sender, EventArgs e)
        {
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
            Text = (IsCloud ? "[云盘] " : "[本机] ") + (Name == "" ? "未命名工程" : Name) + (Modified ? " *" : "");
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存到云盘（新工程ProjectAddNew，否则按时间戳ProjectSave）或本机；失败时返回false（消息已提示）
        /// </summary>
        public bool Save()
        {
            try
            {
                DataTable Detail = DetailTable.Copy(), Algebra = AlgebraTable.Copy();
                if (IsCloud)
                {
                    DataTable Project = ProjectDataGet().Copy(), FundsInOut = FundsInOutTable.Copy(), PaymentTerm = PaymentTermTable.Copy();
                    int NewID;
                    if (ProjectID == 0)
                    {
                        Program.Cloud.ProjectAddNew(Project, Detail, Algebra, FundsInOut, PaymentTerm, out NewID, out Stamp);
                        ProjectID = NewID;
                    }
                    else
                    {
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
                ProjectTable.Rows[0]["ID"] = ProjectID;
                Modified = false;
                TitleUpdate();
                try { Program.MainForm.ProjectLibLoad(); } catch { }
                return true;
            }
            catch (Exception ex)
            {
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
            ProjectFileConnection.CreateNewFile(Path);
            using (ProjectFileConnection File = new ProjectFileConnection(Path))
            {
                File.Save(LocalProjectDataGet(), DetailTable, AlgebraTable, FundsInOutTable, PaymentTermTable);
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
