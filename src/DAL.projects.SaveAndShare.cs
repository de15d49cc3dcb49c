/*
 * Copies project records between plain structs, ADO.NET DataRow/DataTable objects and DevExpress
 * TreeListNode cells, always matching values by column name. Each struct follows one pattern: a
 * static DataTable() builds the column schema, ToDataRow and ToTreeListNode write every field out,
 * FromDataRow and FromTreeListNode read the fields back, Default() gives a filled-in starting
 * value, and ToDataTable/ArrayToDataTable fill a fresh table from DataTable() through ToDataRow.
 * Because every access uses a string key, each column name must be spelled the same way in every
 * method of a struct. No state is shared between calls; each method works only on the value, row
 * or node it is given.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraTreeList;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;

using DevExpress.XtraBars;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using DevExpress.XtraRichEdit;

using DevExpress.XtraSpreadsheet;

using DevExpress.XtraCharts;

using ICSharpCode.SharpZipLib.Zip;

using System.Data.SqlClient;

public partial class DAL
{
    public partial struct _projects_ProjectsAndPricesLibGet
    {
        /// <summary>
        /// Writes the fields into the node cells whose keys are the same column names used by this
        /// struct's DataTable(). The node's tree list is expected to provide those keys, and the
        /// method returns nothing.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            #region [=====设置节点的值=====]

            Node["ID"] = ID;
            
            Node["projectname"] = projectname;

            Node["kehumingcheng"] = kehumingcheng;
            Node["gongchengbianhao"] = gongchengbianhao;

            Node["gongchengdizhi"] = gongchengdizhi;

            Node["shejishi"] = shejishi;

            Node["liangfangriqi"] = liangfangriqi;
            Node["zhuangxiumianji"] = zhuangxiumianji;
             Node["zhuangxiufengge"] = zhuangxiufengge;
            Node["huxing"] = huxing;

            Node["kehudianhua"] = kehudianhua;

            Node["hetongbianhao"] = hetongbianhao;
            Node["kehubianhao"] = kehubianhao;

            Node["qiandanriqi"] = qiandanriqi;

            Node["fuzegongchang"] = fuzegongchang;
            Node["fuzejianli"] = fuzejianli;

            Node["kaigongriqi"] = kaigongriqi;

            Node["jungongriqi"] = jungongriqi;

            Node["yanshouriqi"] = yanshouriqi;
            Node["shejidianhua"] = shejidianhua;

            Node["dingjin"] = dingjin;

            Node["kehuyaoqiu"] = kehuyaoqiu;

            Node["hetongjine"] = hetongjine;

            Node["gongchangdianhua"] = gongchangdianhua;
            Node["jianlidianhua"] = jianlidianhua;

            Node["hetongbeizhu"] = hetongbeizhu;

            Node["customerkind"] = customerkind;
            Node["ownerchilduserid"] = ownerchilduserid;

            // allowopen, allowedit and allowprint are byte arrays, and their values go into the
            // node unchanged.
            Node["allowopen"] = allowopen;
            Node["allowedit"] = allowedit;
            Node["allowprint"] = allowprint;
            Node["createtime"] = createtime;
            Node["modifytime"] = modifytime;
            Node["deleted"] = deleted;
            #endregion
        }


        /// <summary>
        /// Starts from new(), so every field begins as zero, false or null, and then sets each
        /// field explicitly. Strings become "" so callers can call string methods without a null
        /// check. Dates become DateTime.MinValue, which a DataTable DateTime column stores as an
        /// ordinary date rather than DBNull. The three byte-array fields stay null, so callers must
        /// check them before reading their length.
        /// </summary>
        public static _projects_ProjectsAndPricesLibGet Default()
        {
            _projects_ProjectsAndPricesLibGet defaultValue = new _projects_ProjectsAndPricesLibGet();

            defaultValue.ID = 0;

            defaultValue.projectname = "";

            defaultValue.kehumingcheng = "";
            defaultValue.gongchengbianhao = "";

            defaultValue.gongchengdizhi = "";

            defaultValue.shejishi = "";

            defaultValue.liangfangriqi = DateTime.MinValue;
            defaultValue.zhuangxiumianji = 0;

            defaultValue.zhuangxiufengge = "";
            defaultValue.huxing = "";

            defaultValue.kehudianhua = "";

            defaultValue.hetongbianhao = "";
            defaultValue.kehubianhao = "";

            defaultValue.qiandanriqi = DateTime.MinValue;

            defaultValue.fuzegongchang = "";
            defaultValue.fuzejianli = "";

            defaultValue.kaigongriqi = DateTime.MinValue;

            defaultValue.jungongriqi = DateTime.MinValue;

            defaultValue.yanshouriqi = DateTime.MinValue;

            defaultValue.shejidianhua = "";
            defaultValue.dingjin = 0;

            defaultValue.kehuyaoqiu = "";

            defaultValue.hetongjine = 0;

            defaultValue.gongchangdianhua = "";
            defaultValue.jianlidianhua = "";

            defaultValue.hetongbeizhu = "";

            defaultValue.customerkind = "";
            defaultValue.ownerchilduserid = 0;

            defaultValue.allowopen = null;
            defaultValue.allowedit = null;
            defaultValue.allowprint = null;
            defaultValue.createtime = DateTime.MinValue;
            defaultValue.modifytime = DateTime.MinValue;
            defaultValue.deleted = false;

            return defaultValue;
        }

        /// <summary>
        /// Builds an empty schema named "projects" with one column per field. This column set
        /// differs from _projects_ProjectSave.DataTable(): it has ownerchilduserid, the allow*
        /// arrays, createtime and deleted, and it lacks masteruserid and the binary payload
        /// columns. A row from one table therefore cannot be read by the other struct's
        /// FromDataRow, because a missing column name throws.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("projects");
            #region [=====定义数据列=====]

            // No primary key, unique constraint or auto-increment is declared, so the table
            // accepts duplicate IDs. A MaxLength of -1 leaves the column without a length limit,
            // and -1 is the only value DataColumn accepts for non-string columns.
            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;

            // MaxLength caps the string length. For example, a projectname of 201 characters makes
            // DataTable throw an ArgumentException when it is written into a row of this table.
            dataTable.Columns.Add("projectname", typeof(string)).MaxLength = 200;

            dataTable.Columns.Add("kehumingcheng", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("gongchengbianhao", typeof(string)).MaxLength = 100;

            dataTable.Columns.Add("gongchengdizhi", typeof(string)).MaxLength = 200;

            dataTable.Columns.Add("shejishi", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("liangfangriqi", typeof(DateTime)).MaxLength = -1;
            dataTable.Columns.Add("zhuangxiumianji", typeof(decimal)).MaxLength = -1;

             dataTable.Columns.Add("zhuangxiufengge", typeof(string)).MaxLength = 50;
             dataTable.Columns.Add("huxing", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("kehudianhua", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("hetongbianhao", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("kehubianhao", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("qiandanriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("fuzegongchang", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("fuzejianli", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("kaigongriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("jungongriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("yanshouriqi", typeof(DateTime)).MaxLength = -1;
            dataTable.Columns.Add("shejidianhua", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("dingjin", typeof(decimal)).MaxLength = -1;

            // kehuyaoqiu and hetongbeizhu are the widest text columns, at 2000 characters each.
            dataTable.Columns.Add("kehuyaoqiu", typeof(string)).MaxLength = 2000;

            dataTable.Columns.Add("hetongjine", typeof(decimal)).MaxLength = -1;

            dataTable.Columns.Add("gongchangdianhua", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("jianlidianhua", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("hetongbeizhu", typeof(string)).MaxLength = 2000;

            dataTable.Columns.Add("customerkind", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("ownerchilduserid", typeof(int)).MaxLength = -1;

            // The byte-array columns have no length cap.
            dataTable.Columns.Add("allowopen", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("allowedit", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("allowprint", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("createtime", typeof(DateTime)).MaxLength = -1;
            dataTable.Columns.Add("modifytime", typeof(DateTime)).MaxLength = -1;
            dataTable.Columns.Add("deleted", typeof(bool)).MaxLength = -1;
            #endregion
            return dataTable;
        }

        /// <summary>
        /// Returns a one-row table. Rows.Add with an empty value array appends a row whose columns
        /// all start as DBNull, since no column has a default value. ToDataRow then overwrites
        /// those columns by name. The row is already attached when it is filled, so MaxLength
        /// checks apply as each value is written, and an oversized string throws out of this
        /// method.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();
            this.ToDataRow(dataTable.Rows.Add(new object[] { }));
            return dataTable;
        }

        /// <summary>
        /// Appends one row per element in array order. An empty array gives a table with the schema
        /// and zero rows, and a null array throws when the foreach starts. Duplicate elements
        /// become duplicate rows because no key is enforced.
        /// </summary>
        public static DataTable ArrayToDataTable(_projects_ProjectsAndPricesLibGet[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (_projects_ProjectsAndPricesLibGet objectSource in Array)
            {
                objectSource.ToDataRow(dataTable.Rows.Add(new object[] { }));
            }
            return dataTable;
        }
    }


    /// <summary>
    /// Holds one project record with the owner masteruserid, the text, decimal and date fields,
    /// swversion, and four byte-array payloads (detail, formulatable, moneyinout, paymentterm) that
    /// are copied through without being inspected. When a field is added, FromDataRow and
    /// FromTreeListNode stop compiling until they assign it, but ToDataRow, ToTreeListNode, Default
    /// and DataTable must be kept in step by hand.
    /// </summary>
    public struct _projects_ProjectSave
    {
        public int ID;
        public int masteruserid;

        public string kehumingcheng;
        public string gongchengbianhao;

        public string gongchengdizhi;

        public string kehudianhua;
        public string huxing;
         public string zhuangxiufengge;
        public decimal zhuangxiumianji;

        public string shejishi;
        public string shejidianhua;
        public DateTime liangfangriqi;
        public decimal dingjin;
        public string kehuyaoqiu;

        public string hetongbianhao;
        public string kehubianhao;

        public DateTime qiandanriqi;

        public decimal hetongjine;
        public string fuzegongchang;
        public string gongchangdianhua;

        public string fuzejianli;
        public string jianlidianhua;
        public DateTime kaigongriqi;

        public DateTime jungongriqi;

        public DateTime yanshouriqi;

        public string hetongbeizhu;

        public byte[] detail;
        public byte[] formulatable;
        public string swversion;
        public byte[] moneyinout;

        public string customerkind;
        public string projectname;
        public byte[] paymentterm;

        public DateTime modifytime;

        /// <summary>
        /// Reads all 34 fields by column name, so the row's table must define every one of them, as
        /// DataTable() does. A missing name throws an ArgumentException. The local is declared
        /// without new, so C# requires every field to be assigned before the return.
        /// </summary>
        public static _projects_ProjectSave FromDataRow(DataRow dataRow)
        {
            _projects_ProjectSave result;


            // Convert.ToInt32 throws an InvalidCastException on DBNull, so ID and masteruserid
            // must be non-null in the row.
            result.ID = Convert.ToInt32(dataRow["ID"]);
            result.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);

            // ToString on DBNull gives "", so null text columns come back as empty strings, never
            // as null.
            result.kehumingcheng = dataRow["kehumingcheng"].ToString();
            result.gongchengbianhao = dataRow["gongchengbianhao"].ToString();

            result.gongchengdizhi = dataRow["gongchengdizhi"].ToString();

            result.kehudianhua = dataRow["kehudianhua"].ToString();
            result.huxing = dataRow["huxing"].ToString();
             result.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
            // Convert.ToDecimal and Convert.ToDateTime also throw on DBNull. Every decimal and
            // date column, including zhuangxiumianji, dingjin, hetongjine and the five date
            // columns, must hold a value.
            result.zhuangxiumianji = Convert.ToDecimal(dataRow["zhuangxiumianji"]);

            result.shejishi = dataRow["shejishi"].ToString();
            result.shejidianhua = dataRow["shejidianhua"].ToString();
            result.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
            result.dingjin = Convert.ToDecimal(dataRow["dingjin"]);
            result.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();

            result.hetongbianhao = dataRow["hetongbianhao"].ToString();
            result.kehubianhao = dataRow["kehubianhao"].ToString();

            result.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);

            result.hetongjine = Convert.ToDecimal(dataRow["hetongjine"]);
            result.fuzegongchang = dataRow["fuzegongchang"].ToString();
            result.gongchangdianhua = dataRow["gongchangdianhua"].ToString();

            result.fuzejianli = dataRow["fuzejianli"].ToString();
            result.jianlidianhua = dataRow["jianlidianhua"].ToString();
            result.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);

            result.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);

            result.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);

            result.hetongbeizhu = dataRow["hetongbeizhu"].ToString();

            // The binary columns are the only ones that map DBNull to null. Any other value must
            // already be a byte[], or the cast throws.
            result.detail = (dataRow["detail"] != DBNull.Value) ? ((byte[])(dataRow["detail"])) : null;
            result.formulatable = (dataRow["formulatable"] != DBNull.Value) ? ((byte[])(dataRow["formulatable"])) : null;
            result.swversion = dataRow["swversion"].ToString();
            result.moneyinout = (dataRow["moneyinout"] != DBNull.Value) ? ((byte[])(dataRow["moneyinout"])) : null;
            result.customerkind = dataRow["customerkind"].ToString();
            result.projectname = dataRow["projectname"].ToString();
            result.paymentterm = (dataRow["paymentterm"] != DBNull.Value) ? ((byte[])(dataRow["paymentterm"])) : null;
            // modifytime goes through the same Convert.ToDateTime rule, so a row without a
            // modifytime value cannot be read.
            result.modifytime = Convert.ToDateTime(dataRow["modifytime"]);


            return result;
        }

        /// <summary>
        /// Writes all 34 fields by name into an existing row and returns nothing. The row's table
        /// must define each column; one built by DataTable() does. A string longer than its
        /// column's MaxLength throws partway through the writes. A value from Default() writes "",
        /// 0 and DateTime.MinValue rather than DBNull for its text, number and date fields.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            dataRow["kehumingcheng"] = kehumingcheng;
            dataRow["gongchengbianhao"] = gongchengbianhao;
            dataRow["gongchengdizhi"] = gongchengdizhi;
            dataRow["kehudianhua"] = kehudianhua;
            dataRow["huxing"] = huxing;
             dataRow["zhuangxiufengge"] = zhuangxiufengge;
            dataRow["zhuangxiumianji"] = zhuangxiumianji;
            dataRow["shejishi"] = shejishi;
            dataRow["shejidianhua"] = shejidianhua;
            dataRow["liangfangriqi"] = liangfangriqi;
            dataRow["dingjin"] = dingjin;
            dataRow["kehuyaoqiu"] = kehuyaoqiu;
            dataRow["hetongbianhao"] = hetongbianhao;
            dataRow["kehubianhao"] = kehubianhao;
            dataRow["qiandanriqi"] = qiandanriqi;
            dataRow["hetongjine"] = hetongjine;
            dataRow["fuzegongchang"] = fuzegongchang;
            dataRow["gongchangdianhua"] = gongchangdianhua;
            dataRow["fuzejianli"] = fuzejianli;
            dataRow["jianlidianhua"] = jianlidianhua;
            dataRow["kaigongriqi"] = kaigongriqi;
            dataRow["jungongriqi"] = jungongriqi;
            dataRow["yanshouriqi"] = yanshouriqi;
            dataRow["hetongbeizhu"] = hetongbeizhu;

            // The byte arrays are written as the field values themselves. Nothing here checks them
            // or limits their size.
            dataRow["detail"] = detail;
            dataRow["formulatable"] = formulatable;
            dataRow["swversion"] = swversion;
            dataRow["moneyinout"] = moneyinout;

            dataRow["customerkind"] = customerkind;
            dataRow["projectname"] = projectname;
            dataRow["paymentterm"] = paymentterm;

            dataRow["modifytime"] = modifytime;
        }

        /// <summary>
        /// Reads the node cells by the same keys that ToTreeListNode writes. Text cells go through
        /// ToString on the cell value, so a cell holding null throws a NullReferenceException.
        /// Number and date cells have the same DBNull rule as FromDataRow. Like FromDataRow, it
        /// assigns every field of an uninitialised local, so each one must appear here.
        /// </summary>
        public static _projects_ProjectSave FromTreeListNode(TreeListNode Node)
        {
            _projects_ProjectSave result;


            result.ID = Convert.ToInt32(Node["ID"]);
            result.masteruserid = Convert.ToInt32(Node["masteruserid"]);

            result.kehumingcheng = Node["kehumingcheng"].ToString();
            result.gongchengbianhao = Node["gongchengbianhao"].ToString();

            result.gongchengdizhi = Node["gongchengdizhi"].ToString();

            result.kehudianhua = Node["kehudianhua"].ToString();
            result.huxing = Node["huxing"].ToString();
            result.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
            result.zhuangxiumianji = Convert.ToDecimal(Node["zhuangxiumianji"]);

            result.shejishi = Node["shejishi"].ToString();
            result.shejidianhua = Node["shejidianhua"].ToString();
            result.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
            result.dingjin = Convert.ToDecimal(Node["dingjin"]);
            result.kehuyaoqiu = Node["kehuyaoqiu"].ToString();

            result.hetongbianhao = Node["hetongbianhao"].ToString();
            result.kehubianhao = Node["kehubianhao"].ToString();

            result.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);

            result.hetongjine = Convert.ToDecimal(Node["hetongjine"]);
            result.fuzegongchang = Node["fuzegongchang"].ToString();
            result.gongchangdianhua = Node["gongchangdianhua"].ToString();

            result.fuzejianli = Node["fuzejianli"].ToString();
            result.jianlidianhua = Node["jianlidianhua"].ToString();
            result.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);

            result.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);

            result.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);

            result.hetongbeizhu = Node["hetongbeizhu"].ToString();

            // Unlike FromDataRow, the byte-array cells are cast directly with no DBNull check.
            // They come back null only when the cell holds null, and a DBNull cell throws an
            // InvalidCastException.
            result.detail = (byte[])(Node["detail"]);
            result.formulatable = (byte[])(Node["formulatable"]);
            result.swversion = Node["swversion"].ToString();
            result.moneyinout = (byte[])(Node["moneyinout"]);
            result.customerkind = Node["customerkind"].ToString();
            result.projectname = Node["projectname"].ToString();
            result.paymentterm = (byte[])(Node["paymentterm"]);
            result.modifytime = Convert.ToDateTime(Node["modifytime"]);


            return result;
        }

        /// <summary>
        /// Writes the same 34 keys that FromTreeListNode reads. A node filled here can be read back
        /// as long as its cells return the values that were stored.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            #region [=====设置节点的值=====]

            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["kehumingcheng"] = kehumingcheng;
            Node["gongchengbianhao"] = gongchengbianhao;
            Node["gongchengdizhi"] = gongchengdizhi;
            Node["kehudianhua"] = kehudianhua;
            Node["huxing"] = huxing;
             Node["zhuangxiufengge"] = zhuangxiufengge;
            Node["zhuangxiumianji"] = zhuangxiumianji;
            Node["shejishi"] = shejishi;
            Node["shejidianhua"] = shejidianhua;
            Node["liangfangriqi"] = liangfangriqi;
            Node["dingjin"] = dingjin;
            Node["kehuyaoqiu"] = kehuyaoqiu;
            Node["hetongbianhao"] = hetongbianhao;
            Node["kehubianhao"] = kehubianhao;
            Node["qiandanriqi"] = qiandanriqi;
            Node["hetongjine"] = hetongjine;
            Node["fuzegongchang"] = fuzegongchang;
            Node["gongchangdianhua"] = gongchangdianhua;
            Node["fuzejianli"] = fuzejianli;
            Node["jianlidianhua"] = jianlidianhua;
            Node["kaigongriqi"] = kaigongriqi;
            Node["jungongriqi"] = jungongriqi;
            Node["yanshouriqi"] = yanshouriqi;
            Node["hetongbeizhu"] = hetongbeizhu;

            Node["detail"] = detail;
            Node["formulatable"] = formulatable;
            Node["swversion"] = swversion;
            Node["moneyinout"] = moneyinout;

            Node["customerkind"] = customerkind;
            Node["projectname"] = projectname;
            Node["paymentterm"] = paymentterm;

            Node["modifytime"] = modifytime;
            #endregion
        }


        /// <summary>
        /// Starts from new() and sets every field. Text becomes "", numbers 0 and dates
        /// DateTime.MinValue, while detail, formulatable, moneyinout and paymentterm stay null and
        /// swversion is "". For example, Default().ToDataTable() gives one row with ID 0,
        /// masteruserid 0, empty strings and MinValue dates.
        /// </summary>
        public static _projects_ProjectSave Default()
        {
            _projects_ProjectSave defaultValue = new _projects_ProjectSave();

            defaultValue.ID = 0;
            defaultValue.masteruserid = 0;

            defaultValue.kehumingcheng = "";
            defaultValue.gongchengbianhao = "";

            defaultValue.gongchengdizhi = "";

            defaultValue.kehudianhua = "";
            defaultValue.huxing = "";
             defaultValue.zhuangxiufengge = "";
            defaultValue.zhuangxiumianji = 0;

            defaultValue.shejishi = "";
            defaultValue.shejidianhua = "";
            defaultValue.liangfangriqi = DateTime.MinValue;
            defaultValue.dingjin = 0;
            defaultValue.kehuyaoqiu = "";

            defaultValue.hetongbianhao = "";
            defaultValue.kehubianhao = "";

            defaultValue.qiandanriqi = DateTime.MinValue;

            defaultValue.hetongjine = 0;
            defaultValue.fuzegongchang = "";
            defaultValue.gongchangdianhua = "";

            defaultValue.fuzejianli = "";
            defaultValue.jianlidianhua = "";
            defaultValue.kaigongriqi = DateTime.MinValue;

            defaultValue.jungongriqi = DateTime.MinValue;

            defaultValue.yanshouriqi = DateTime.MinValue;

            defaultValue.hetongbeizhu = "";

            defaultValue.detail = null;
            defaultValue.formulatable = null;
            defaultValue.swversion = "";
            defaultValue.moneyinout = null;

            defaultValue.customerkind = "";
            defaultValue.projectname = "";
            defaultValue.paymentterm = null;

            defaultValue.modifytime = DateTime.MinValue;

            return defaultValue;
        }

        /// <summary>
        /// Defines the same 34 columns that FromDataRow reads and ToDataRow writes, in the same
        /// order. The table name "projects" is shared with the other structs' schemas even though
        /// their column sets differ.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("projects");
            #region [=====定义数据列=====]

            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;

            dataTable.Columns.Add("kehumingcheng", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("gongchengbianhao", typeof(string)).MaxLength = 100;

            dataTable.Columns.Add("gongchengdizhi", typeof(string)).MaxLength = 200;

            dataTable.Columns.Add("kehudianhua", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("huxing", typeof(string)).MaxLength = 50;
             dataTable.Columns.Add("zhuangxiufengge", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("zhuangxiumianji", typeof(decimal)).MaxLength = -1;

            dataTable.Columns.Add("shejishi", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("shejidianhua", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("liangfangriqi", typeof(DateTime)).MaxLength = -1;
            dataTable.Columns.Add("dingjin", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("kehuyaoqiu", typeof(string)).MaxLength = 2000;

            dataTable.Columns.Add("hetongbianhao", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("kehubianhao", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("qiandanriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("hetongjine", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("fuzegongchang", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("gongchangdianhua", typeof(string)).MaxLength = 50;

            dataTable.Columns.Add("fuzejianli", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("jianlidianhua", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("kaigongriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("jungongriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("yanshouriqi", typeof(DateTime)).MaxLength = -1;

            dataTable.Columns.Add("hetongbeizhu", typeof(string)).MaxLength = 2000;

            // The payload columns hold byte arrays of any length. swversion is the only capped
            // column among them, at 50 characters.
            dataTable.Columns.Add("detail", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("formulatable", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("swversion", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("moneyinout", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("customerkind", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("projectname", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("paymentterm", typeof(byte[])).MaxLength = -1;

            dataTable.Columns.Add("modifytime", typeof(DateTime)).MaxLength = -1;
            #endregion
            return dataTable;
        }

        /// <summary>
        /// Builds a one-row table the same way as the other ToDataTable methods: an empty row is
        /// appended first and then filled by ToDataRow, so MaxLength violations throw here.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();
            this.ToDataRow(dataTable.Rows.Add(new object[] { }));
            return dataTable;
        }

        /// <summary>
        /// Writes one row per element in order. An empty array gives zero rows, a null array
        /// throws, and duplicates are kept.
        /// </summary>
        public static DataTable ArrayToDataTable(_projects_ProjectSave[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (_projects_ProjectSave objectSource in Array)
            {
                objectSource.ToDataRow(dataTable.Rows.Add(new object[] { }));
            }
            return dataTable;
        }
    }


    /// <summary>
    /// Carries a project ID, ownerchilduserid and the three byte arrays allowopen, allowedit and
    /// allowprint. _projects_ProjectShareSettingSave has identical fields, schema and conversions,
    /// but the two are separate types, so a value of one must be copied field by field to become
    /// the other.
    /// </summary>
    public struct _projects_ProjectShareSettingGet
    {
        public int ID;
        public int ownerchilduserid;
        public byte[] allowopen;
        public byte[] allowedit;
        public byte[] allowprint;

        /// <summary>
        /// All three byte-array columns map DBNull to null. ID and ownerchilduserid must be
        /// non-null, or Convert.ToInt32 throws.
        /// </summary>
        public static _projects_ProjectShareSettingGet FromDataRow(DataRow dataRow)
        {
            _projects_ProjectShareSettingGet result;


            result.ID = Convert.ToInt32(dataRow["ID"]);
            result.ownerchilduserid = Convert.ToInt32(dataRow["ownerchilduserid"]);

            result.allowopen = (dataRow["allowopen"] != DBNull.Value) ? ((byte[])(dataRow["allowopen"])) : null;
            result.allowedit = (dataRow["allowedit"] != DBNull.Value) ? ((byte[])(dataRow["allowedit"])) : null;
            result.allowprint = (dataRow["allowprint"] != DBNull.Value) ? ((byte[])(dataRow["allowprint"])) : null;


            return result;
        }

        /// <summary>
        /// Writes the five columns by name. The target row needs at least these columns, such as a
        /// row from this struct's DataTable() or from the _projects_ProjectsAndPricesLibGet schema,
        /// which also defines them.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["ownerchilduserid"] = ownerchilduserid;
            dataRow["allowopen"] = allowopen;
            dataRow["allowedit"] = allowedit;
            dataRow["allowprint"] = allowprint;
        }

        /// <summary>
        /// Casts the byte-array cells directly, so a null cell gives null and a DBNull cell throws
        /// an InvalidCastException.
        /// </summary>
        public static _projects_ProjectShareSettingGet FromTreeListNode(TreeListNode Node)
        {
            _projects_ProjectShareSettingGet result;


            result.ID = Convert.ToInt32(Node["ID"]);
            result.ownerchilduserid = Convert.ToInt32(Node["ownerchilduserid"]);

            result.allowopen = (byte[])(Node["allowopen"]);
            result.allowedit = (byte[])(Node["allowedit"]);
            result.allowprint = (byte[])(Node["allowprint"]);


            return result;
        }

        public void ToTreeListNode(TreeListNode Node)
        {
            #region [=====设置节点的值=====]

            Node["ID"] = ID;
            Node["ownerchilduserid"] = ownerchilduserid;
            Node["allowopen"] = allowopen;
            Node["allowedit"] = allowedit;
            Node["allowprint"] = allowprint;
            #endregion
        }


        /// <summary>
        /// Declared without new, so all five fields must be assigned before the return. The result
        /// equals default(_projects_ProjectShareSettingGet): zero ids and null arrays.
        /// </summary>
        public static _projects_ProjectShareSettingGet Default()
        {
            _projects_ProjectShareSettingGet defaultValue;

            defaultValue.ID = 0;
            defaultValue.ownerchilduserid = 0;
            defaultValue.allowopen = null;
            defaultValue.allowedit = null;
            defaultValue.allowprint = null;

            return defaultValue;
        }

        /// <summary>
        /// Builds a five-column table that is also named "projects". Its columns are a subset of
        /// the _projects_ProjectsAndPricesLibGet schema.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("projects");
            #region [=====定义数据列=====]

            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("ownerchilduserid", typeof(int)).MaxLength = -1;

            dataTable.Columns.Add("allowopen", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("allowedit", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("allowprint", typeof(byte[])).MaxLength = -1;
            #endregion
            return dataTable;
        }

        /// <summary>
        /// Returns a one-row table from DataTable(), with the row appended empty and then filled by
        /// ToDataRow.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();
            this.ToDataRow(dataTable.Rows.Add(new object[] { }));
            return dataTable;
        }

        /// <summary>
        /// Writes one row per element. An empty array gives an empty table, and a null array throws
        /// at the foreach.
        /// </summary>
        public static DataTable ArrayToDataTable(_projects_ProjectShareSettingGet[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (_projects_ProjectShareSettingGet objectSource in Array)
            {
                objectSource.ToDataRow(dataTable.Rows.Add(new object[] { }));
            }
            return dataTable;
        }
    }


    public struct _projects_ProjectShareSettingSave
    {
        public int ID;
        public int ownerchilduserid;
        public byte[] allowopen;
        public byte[] allowedit;
        public byte[] allowprint;

        /// <summary>
        /// Follows the same rules as the Get variant. Byte-array DBNull values become null, and a
        /// null ID or ownerchilduserid throws.
        /// </summary>
        public static _projects_ProjectShareSettingSave FromDataRow(DataRow dataRow)
        {
            _projects_ProjectShareSettingSave result;


            result.ID = Convert.ToInt32(dataRow["ID"]);
            result.ownerchilduserid = Convert.ToInt32(dataRow["ownerchilduserid"]);

            result.allowopen = (dataRow["allowopen"] != DBNull.Value) ? ((byte[])(dataRow["allowopen"])) : null;
            result.allowedit = (dataRow["allowedit"] != DBNull.Value) ? ((byte[])(dataRow["allowedit"])) : null;
            result.allowprint = (dataRow["allowprint"] != DBNull.Value) ? ((byte[])(dataRow["allowprint"])) : null;


            return result;
        }

        /// <summary>
        /// Writes the five columns by name into a row that must already define them.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["ownerchilduserid"] = ownerchilduserid;
            dataRow["allowopen"] = allowopen;
            dataRow["allowedit"] = allowedit;
            dataRow["allowprint"] = allowprint;
        }

        /// <summary>
        /// Casts the byte-array cells with no DBNull check, so only a null cell comes back as null.
        /// </summary>
        public static _projects_ProjectShareSettingSave FromTreeListNode(TreeListNode Node)
        {
            _projects_ProjectShareSettingSave result;


            result.ID = Convert.ToInt32(Node["ID"]);
            result.ownerchilduserid = Convert.ToInt32(Node["ownerchilduserid"]);

            result.allowopen = (byte[])(Node["allowopen"]);
            result.allowedit = (byte[])(Node["allowedit"]);
            result.allowprint = (byte[])(Node["allowprint"]);


            return result;
        }

        public void ToTreeListNode(TreeListNode Node)
        {
            #region [=====设置节点的值=====]

            Node["ID"] = ID;
            Node["ownerchilduserid"] = ownerchilduserid;
            Node["allowopen"] = allowopen;
            Node["allowedit"] = allowedit;
            Node["allowprint"] = allowprint;
            #endregion
        }


        /// <summary>
        /// The local has no new, so the compiler requires all five assignments. The result equals
        /// the type's default value.
        /// </summary>
        public static _projects_ProjectShareSettingSave Default()
        {
            _projects_ProjectShareSettingSave defaultValue;

            defaultValue.ID = 0;
            defaultValue.ownerchilduserid = 0;
            defaultValue.allowopen = null;
            defaultValue.allowedit = null;
            defaultValue.allowprint = null;

            return defaultValue;
        }

        /// <summary>
        /// Defines the same five-column "projects" schema as
        /// _projects_ProjectShareSettingGet.DataTable().
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("projects");
            #region [=====定义数据列=====]

            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("ownerchilduserid", typeof(int)).MaxLength = -1;

            dataTable.Columns.Add("allowopen", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("allowedit", typeof(byte[])).MaxLength = -1;
            dataTable.Columns.Add("allowprint", typeof(byte[])).MaxLength = -1;
            #endregion
            return dataTable;
        }

        /// <summary>
        /// Builds a single-row table by appending an empty row and filling it through ToDataRow.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();
            this.ToDataRow(dataTable.Rows.Add(new object[] { }));
            return dataTable;
        }

        /// <summary>
        /// Appends one row per array element in order, and keeps duplicates.
        /// </summary>
        public static DataTable ArrayToDataTable(_projects_ProjectShareSettingSave[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (_projects_ProjectShareSettingSave objectSource in Array)
            {
                objectSource.ToDataRow(dataTable.Rows.Add(new object[] { }));
            }
            return dataTable;
        }
    }


    public partial struct _projects_WXProjectLibGet
    {
        /// <summary>
        /// This part of the struct declares fields only. It has ids, name and timestamp fields, a
        /// single byte-array allowopen, ownerchilduserid and a deleted flag. It has no
        /// masteruserid-free subset rule of its own: masteruserid and ownerchilduserid sit side by
        /// side here, unlike the other project structs, which hold only one of the two.
        /// </summary>
        public int ID;
        public int masteruserid;

        public DateTime createtime;
        public string projectname;

        public byte[] allowopen;
        public string gongchengdizhi;

        public string shejishi;

        public string kehumingcheng;

        public string customerkind;
        public string huxing;
        public string zhuangxiufengge;
        public int ownerchilduserid;

        public DateTime modifytime;
        public bool deleted;
    }
}
