using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IxmeTra.Control
{
    /// <summary>
    /// 导入外部数据：把CSV文件（Excel另存为.csv）中的施工项目导入到报价库分类中
    /// 文件第一行为列名，按列名对应施工项目的字段；费用名称后加“公式”的列为该费用的公式
    /// </summary>
    public partial class PriceImport : DevExpress.XtraEditors.XtraForm
    {
        #region 列名与字段
        /// <summary>
        /// 文字字段：列名 --> 字段
        /// </summary>
        static readonly Dictionary<string, string> TextFields = new Dictionary<string, string>
        {
            { "编码", "pricecode" },
            { "名称", "pricename" },
            { "施工项目", "pricename" },
            { "施工项目名称", "pricename" },
            { "项目名称", "pricename" },
            { "单位", "unit" },
            { "品牌", "brand" },
            { "规格", "guige" },
            { "工种", "gongzhong" },
            { "工艺", "gongyi" },
            { "工艺做法", "gongyi" },
            { "计价规则", "calcrule" },
            { "内部备注", "internalremark" },
            { "备注", "internalremark" },
        };
        /// <summary>
        /// 费用字段：费用名称（即公式中引用的名称） --> 字段（公式字段为其后加fml）
        /// </summary>
        static readonly Dictionary<string, string> FeeFields = new Dictionary<string, string>
        {
            { "单价", "price" },
            { "难度系数", "difficulty" },
            { "成本费用", "chengben" },
            { "损耗费用", "sunhao" },
            { "利润", "lirun" },
            { "主材费用", "zhucai" },
            { "主材成本", "zhucaichengben" },
            { "辅材费用", "fucai" },
            { "辅材成本", "fucaichengben" },
            { "人工费用", "rengong" },
            { "人工成本", "rengongchengben" },
            { "机械费用", "jixie" },
            { "机械成本", "jixiechengben" },
            { "运输仓储费用", "yunshu" },
            { "运输仓储成本", "yunshuchengben" },
            { "管理费用", "guanli" },
            { "管理成本", "guanlichengben" },
        };
        /// <summary>
        /// 费用的简称：列名 --> 费用名称
        /// </summary>
        static readonly Dictionary<string, string> FeeAlias = new Dictionary<string, string>
        {
            { "成本", "成本费用" },
            { "损耗", "损耗费用" },
            { "主材", "主材费用" },
            { "辅材", "辅材费用" },
            { "人工", "人工费用" },
            { "机械", "机械费用" },
            { "运输", "运输仓储费用" },
            { "运输成本", "运输仓储成本" },
            { "管理", "管理费用" },
        };
        #endregion

        #region 字段
        /// <summary>
        /// 文件中读出的数据（列名为文件第一行）
        /// </summary>
        DataTable FileData;
        bool CloudUpdated = false;
        bool LocalUpdated = false;
        #endregion

        #region 构造及打开窗口
        public PriceImport()
        {
            InitializeComponent();
            // The hint lists only the full names; aliases such as 人工 are accepted but not shown.
            labelControl3.Text = "文件第一行为列名，可用的列名：" + string.Join("、", TextFields.Keys.Concat(FeeFields.Keys)) +
                "；费用名称后加“公式”的列（如“单价公式”）为该费用的公式。";
        }

        /// <summary>
        /// 导入外部数据到报价库分类
        /// </summary>
        /// <param name="FocusedKind">当前分类的类型（CloudCategory或LocalCategory），作为默认的导入位置</param>
        /// <param name="FocusedID">当前分类的ID</param>
        /// <param name="FocusedPath">当前分类的路径</param>
        /// <param name="Kind">导入到的分类的类型</param>
        /// <param name="ID">导入到的分类的ID</param>
        /// <param name="CloudUpdated">云盘报价库有改动（包括在选择分类时新建了分类）</param>
        /// <param name="LocalUpdated">本机报价库有改动</param>
        /// <returns>导入完成时返回true</returns>
        public static bool Shows(PriceTreeList.NodeKind FocusedKind, int FocusedID, string FocusedPath, out PriceTreeList.NodeKind Kind, out int ID, out bool CloudUpdated, out bool LocalUpdated)
        {
            using (PriceImport f = new PriceImport())
            {
                f.priceCategoryButtonEdit1.Kind = FocusedKind;
                f.priceCategoryButtonEdit1.ID = FocusedID;
                f.priceCategoryButtonEdit1.Path = FocusedPath;
                bool Imported = f.ShowDialog() == DialogResult.OK;
                // Kind and ID are returned even when the dialog is cancelled.
                Kind = f.priceCategoryButtonEdit1.Kind;
                ID = f.priceCategoryButtonEdit1.ID;
                // Changes made in the category picker (such as a new category) are reported even
                // when the import is cancelled.
                CloudUpdated = f.CloudUpdated || f.priceCategoryButtonEdit1.CloudUpdated;
                LocalUpdated = f.LocalUpdated || f.priceCategoryButtonEdit1.LocalUpdated;
                return Imported;
            }
        }
        #endregion

        #region 读文件
        /// <summary>
        /// 读入.csv文件，第一行为列名
        /// </summary>
        static DataTable ReadFile(string Path)
        {
            List<string[]> Lines;
            // The extension check ignores case, and .txt is parsed as CSV too.
            switch (System.IO.Path.GetExtension(Path).ToLower())
            {
                case ".csv":
                case ".txt":
                    Lines = ReadCsv(Path);
                    break;
                default:
                    UserException.Throw("不支持该文件格式，请将Excel文件另存为.csv格式后再导入。", UserException.ExceptionIcon.Info);
                    return null;
            }
            DataTable dt = new DataTable("ImportData");
            if (Lines.Count == 0) return dt;
            foreach (string Head in Lines[0])
            {
                string Name = Head.Trim();
                // A blank or repeated header is renamed by its position. For example, a blank
                // third header becomes 列3.
                if (Name == "" || dt.Columns.Contains(Name)) Name = "列" + (dt.Columns.Count + 1);
                dt.Columns.Add(Name, typeof(string));
            }
            foreach (string[] Line in Lines.Skip(1))
            {
                // Lines whose fields are all blank are dropped, including empty lines between
                // rows.
                if (Line.All(a => a.Trim() == "")) continue;
                DataRow Row = dt.Rows.Add();
                // Fields beyond the header count are ignored. Missing cells stay DBNull, which
                // reads as "" later.
                for (int i = 0; i < dt.Columns.Count && i < Line.Length; i++)
                {
                    Row[i] = Line[i].Trim();
                }
            }
            return dt;
        }

        static List<string[]> ReadCsv(string Path)
        {
            byte[] Bytes = File.ReadAllBytes(Path);
            string Text;
            try
            {
                // The decoder is strict (throwOnInvalid), so bytes that are not valid UTF-8 throw
                // and fall back to code page 936. A UTF-8 BOM, if present, is stripped.
                Text = new UTF8Encoding(false, true).GetString(Bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                // 中文Excel另存的CSV为GBK编码
                Text = Encoding.GetEncoding(936).GetString(Bytes);
            }
            List<string[]> Lines = new List<string[]>();
            List<string> Fields = new List<string>();
            StringBuilder Field = new StringBuilder();
            bool Quoted = false;
            for (int i = 0; i < Text.Length; i++)
            {
                char c = Text[i];
                if (Quoted)
                {
                    if (c == '"')
                    {
                        // Inside quotes, a doubled quote is one literal quote, so "a""b" reads as
                        // a"b. A single quote ends the quoted part.
                        if (i + 1 < Text.Length && Text[i + 1] == '"') { Field.Append('"'); i++; }
                        else Quoted = false;
                    }
                    else Field.Append(c);
                }
                else if (c == '"') Quoted = true;
                else if (c == ',') { Fields.Add(Field.ToString()); Field.Clear(); }
                else if (c == '\r' || c == '\n')
                {
                    // CRLF counts as one line break, and a lone CR or LF also ends a line. Line
                    // breaks inside quotes stay in the field.
                    if (c == '\r' && i + 1 < Text.Length && Text[i + 1] == '\n') i++;
                    Fields.Add(Field.ToString()); Field.Clear();
                    Lines.Add(Fields.ToArray()); Fields.Clear();
                }
                else Field.Append(c);
            }
            // This keeps a last line that has no trailing newline. A trailing newline does not add
            // an empty line.
            if (Field.Length > 0 || Fields.Count > 0)
            {
                Fields.Add(Field.ToString());
                Lines.Add(Fields.ToArray());
            }
            return Lines;
        }

        #endregion

        #region 导入
        /// <summary>
        /// 把文件数据转为施工项目：每行一项，没有名称的行略过。费用有公式时按公式算出费用
        /// </summary>
        static List<Dictionary<string, object>> PricesGet(DataTable Data)
        {
            Dictionary<string, string> FeeColumns = new Dictionary<string, string>();
            Dictionary<string, string> FormulaColumns = new Dictionary<string, string>();
            foreach (DataColumn col in Data.Columns)
            {
                string Name = col.ColumnName;
                // The 公式 suffix is stripped before alias lookup. For example, 人工公式 becomes the
                // formula of 人工费用, and 单价公式 becomes the formula of 单价.
                bool IsFormula = Name.EndsWith("公式");
                if (IsFormula) Name = Name.Substring(0, Name.Length - 2);
                if (FeeAlias.ContainsKey(Name)) Name = FeeAlias[Name];
                if (FeeFields.ContainsKey(Name))
                {
                    // If two columns resolve to the same fee (e.g. 人工 and 人工费用), the later column
                    // wins.
                    if (IsFormula) FormulaColumns[Name] = col.ColumnName; else FeeColumns[Name] = col.ColumnName;
                }
            }
            if (!Data.Columns.Cast<DataColumn>().Any(a => TextFields.ContainsKey(a.ColumnName) && TextFields[a.ColumnName] == "pricename"))
            {
                UserException.ThrowWithMessageBox("文件中没有“名称”列。", UserException.ExceptionIcon.Info);
            }

            List<Dictionary<string, object>> Prices = new List<Dictionary<string, object>>();
            for (int r = 0; r < Data.Rows.Count; r++)
            {
                DataRow Row = Data.Rows[r];
                Dictionary<string, object> Price = new Dictionary<string, object>();
                foreach (DataColumn col in Data.Columns)
                {
                    // Several columns can map to one field (名称, 项目名称 …). The last non-empty one
                    // wins, and empty cells never overwrite.
                    if (TextFields.ContainsKey(col.ColumnName) && Row[col].ToString() != "")
                    {
                        Price[TextFields[col.ColumnName]] = Row[col].ToString();
                    }
                }
                // A row needs a non-empty name. Without one it is skipped, not reported.
                if (!Price.ContainsKey("pricename")) continue;

                Dictionary<string, FeeFormulaEditor.FeeAndFormula> Fees = new Dictionary<string, FeeFormulaEditor.FeeAndFormula>();
                foreach (var Fee in FeeFields)
                {
                    // Every fee in FeeFields is always passed to the calculation, defaulting to 0
                    // with no formula.
                    FeeFormulaEditor.FeeAndFormula v = new FeeFormulaEditor.FeeAndFormula { Fee = 0, Formula = "" };
                    if (FeeColumns.ContainsKey(Fee.Key))
                    {
                        // Thousands separators are removed and '.' is the decimal point, e.g.
                        // "1,234.5" gives 1234.5. An empty cell leaves the fee at 0.
                        string Text = Row[FeeColumns[Fee.Key]].ToString().Replace(",", "");
                        if (Text != "" && !decimal.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v.Fee))
                        {
                            UserException.ThrowWithMessageBox("第" + (r + 2) + "行的“" + Fee.Key + "”不是数字：" + Text, UserException.ExceptionIcon.Info);
                        }
                        // Rounded to 2 places away from zero: 2.345 gives 2.35, and -2.345 gives
                        // -2.35.
                        v.Fee = Math.Round(v.Fee, 2, MidpointRounding.AwayFromZero);
                    }
                    if (FormulaColumns.ContainsKey(Fee.Key))
                    {
                        // A leading '=' is dropped, so "=主材费用+辅材费用" is stored as "主材费用+辅材费用".
                        v.Formula = Row[FormulaColumns[Fee.Key]].ToString().Trim().TrimStart('=');
                    }
                    Fees.Add(Fee.Key, v);
                }
                Dictionary<string, decimal> Values;
                try
                {
                    Values = FeeFormulaEditor.FormulaCalc(Fees, 2);
                }
                catch (Exception ex)
                {
                    // Any calculation error is reported with the line number of the row.
                    UserException.ThrowWithMessageBox("第" + (r + 2) + "行：" + ex.Message, UserException.ExceptionIcon.Info);
                    return null;
                }
                foreach (var Fee in FeeFields)
                {
                    // Each fee is stored under its field, and its formula under the field plus
                    // "fml", e.g. 单价 goes to price and pricefml.
                    Price[Fee.Value] = Values[Fee.Key];
                    Price[Fee.Value + "fml"] = Fees[Fee.Key].Formula;
                }
                Prices.Add(Price);
            }
            return Prices;
        }

        void Import()
        {
            if (FileData == null || FileData.Rows.Count == 0)
            {
                UserException.ThrowWithMessageBox("请先选择要导入的文件。", UserException.ExceptionIcon.Info);
            }
            PriceTreeList.NodeKind Kind = priceCategoryButtonEdit1.Kind;
            int ID = priceCategoryButtonEdit1.ID;
            // Only category nodes are accepted, so a root kind (the designer default CloudRoot) is
            // rejected.
            if (Kind != PriceTreeList.NodeKind.CloudCategory && Kind != PriceTreeList.NodeKind.LocalCategory)
            {
                UserException.ThrowWithMessageBox("请选择要导入到的报价库分类。", UserException.ExceptionIcon.Info);
            }
            List<Dictionary<string, object>> Prices = PricesGet(FileData);
            if (Prices.Count == 0)
            {
                UserException.ThrowWithMessageBox("文件中没有可导入的施工项目。", UserException.ExceptionIcon.Info);
            }

            if (Kind == PriceTreeList.NodeKind.CloudCategory)
            {
                using (DataTable dt = DAL._price_PriceLibImport.DataTable())
                {
                    foreach (var Price in Prices)
                    {
                        DataRow Row = dt.Rows.Add();
                        // Defaults are filled first so that parentid and the parsed fields
                        // override them. Every key from PricesGet must be a column of this table.
                        DAL._price_PriceLibImport.Default().ToDataRow(Row);
                        Row["parentid"] = ID;
                        foreach (var Field in Price) Row[Field.Key] = Field.Value;
                    }
                    long NewID;
                    Program.Cloud.PriceLibImport(ID, dt, out NewID);
                    // This is set only after the call returns.
                    CloudUpdated = true;
                }
            }
            else
            {
                using (DataTable dt = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable())
                {
                    foreach (var Price in Prices)
                    {
                        DataRow Row = dt.Rows.Add();
                        // The local table gets no parentid. The target category is passed to
                        // PriceAddNew instead.
                        DALLocal.ITEMS_PRICE__PriceAddNew.Default().ToDataRow(Row);
                        foreach (var Field in Price) Row[Field.Key] = Field.Value;
                    }
                    int NewID;
                    Program.Local.PriceAddNew(ID, dt, out NewID);
                    LocalUpdated = true;
                }
            }
        }
        #endregion

        #region 按钮
        // 浏览...
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName;
            }
        }

        // 选择文件后读入并预览
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // State is cleared first, so a missing or unreadable file leaves nothing for Import to
            // use. This runs on every edit, and partial paths simply fail File.Exists.
            FileData = null;
            dataGridView1.DataSource = null;
            labelControl4.Text = "";
            if (!File.Exists(textBox1.Text)) return;
            try
            {
                FileData = ReadFile(textBox1.Text);
                dataGridView1.DataSource = FileData;
                labelControl4.Text = "共" + FileData.Rows.Count + "行数据。";
            }
            catch (Exception ex)
            {
                // Read errors are shown in the label rather than thrown.
                labelControl4.Text = "读取文件失败：" + ex.Message;
            }
        }

        // 导入
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Any exception, including the message-box ones from Import, is swallowed and the
            // dialog stays open. OK is set only when Import completes.
            try
            {
                Import();
                this.DialogResult = DialogResult.OK;
            }
            catch { }
        }
        #endregion
    }
}
