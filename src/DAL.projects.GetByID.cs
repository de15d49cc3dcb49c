public partial class DAL
{
    public partial struct _projects_ProjectGetByID
    {
        /// <summary>
        /// Builds the struct from a row whose columns match the layout made by DataTable(), reading
        /// each column by name, so a missing column name throws ArgumentException from the DataRow
        /// indexer. The five kinds of column are read in different ways. String columns go through
        /// ToString, so DBNull becomes an empty string. Byte-array columns map DBNull to null. Int,
        /// decimal, DateTime and bool columns go through System.Convert, which throws
        /// InvalidCastException on DBNull. A row with a null date or amount therefore cannot be
        /// read here.
        /// </summary>
        public static _projects_ProjectGetByID FromDataRow(System.Data.DataRow dataRow)
        {
            // The local is not default-initialised, so the compiler only lets it be returned once
            // every field of the struct has been assigned. Adding a field to the struct therefore
            // means adding a line here, and the same holds in FromTreeListNode.
            _projects_ProjectGetByID result;
            result.ID = System.Convert.ToInt32(dataRow["ID"]);
            // The cell is checked against DBNull.Value before the cast, because casting DBNull to
            // byte[] throws. The same guard is used for detail, formulatable, moneyinout,
            // allowopen, allowedit, allowprint and paymentterm.
            result.stamp = dataRow["stamp"]==System.DBNull.Value ? null : (byte[])dataRow["stamp"];
            // DBNull.ToString() returns an empty string, so a null text column reads back as "",
            // the same value Default() gives. After reading, a stored null and a stored empty
            // string look the same.
            result.kehumingcheng = dataRow["kehumingcheng"].ToString();
            result.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
            result.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
            result.kehudianhua = dataRow["kehudianhua"].ToString();
            result.huxing = dataRow["huxing"].ToString();
            result.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
            // Convert.ToDecimal accepts any IConvertible cell, such as an int or double coming
            // from a looser schema, and throws on DBNull rather than yielding zero.
            result.zhuangxiumianji = System.Convert.ToDecimal(dataRow["zhuangxiumianji"]);
            result.shejishi = dataRow["shejishi"].ToString();
            result.shejidianhua = dataRow["shejidianhua"].ToString();
            // Convert.ToDateTime on a string cell parses it with the current culture; on a
            // DateTime cell it returns the value unchanged. DBNull throws.
            result.liangfangriqi = System.Convert.ToDateTime(dataRow["liangfangriqi"]);
            result.dingjin = System.Convert.ToDecimal(dataRow["dingjin"]);
            result.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
            // Convert.ToBoolean also accepts numeric cells, where 0 gives false and any other
            // number gives true, as well as the strings "True" and "False".
            result.yiqianhetong = System.Convert.ToBoolean(dataRow["yiqianhetong"]);
            result.hetongbianhao = dataRow["hetongbianhao"].ToString();
            result.kehubianhao = dataRow["kehubianhao"].ToString();
            result.qiandanriqi = System.Convert.ToDateTime(dataRow["qiandanriqi"]);
            result.hetongjine = System.Convert.ToDecimal(dataRow["hetongjine"]);
            result.fuzegongchang = dataRow["fuzegongchang"].ToString();
            result.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
            result.fuzejianli = dataRow["fuzejianli"].ToString();
            result.jianlidianhua = dataRow["jianlidianhua"].ToString();
            result.kaigongriqi = System.Convert.ToDateTime(dataRow["kaigongriqi"]);
            result.jungongriqi = System.Convert.ToDateTime(dataRow["jungongriqi"]);
            result.yanshouriqi = System.Convert.ToDateTime(dataRow["yanshouriqi"]);
            result.shouqikuanriqi = System.Convert.ToDateTime(dataRow["shouqikuanriqi"]);
            result.shouqiyingfu = System.Convert.ToDecimal(dataRow["shouqiyingfu"]);
            result.zhongqikuanriqi = System.Convert.ToDateTime(dataRow["zhongqikuanriqi"]);
            result.zhongqiyingfu = System.Convert.ToDecimal(dataRow["zhongqiyingfu"]);
            result.weikuanriqi = System.Convert.ToDateTime(dataRow["weikuanriqi"]);
            result.weikuanyingfu = System.Convert.ToDecimal(dataRow["weikuanyingfu"]);
            result.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
            result.detail = dataRow["detail"]==System.DBNull.Value ? null : (byte[])dataRow["detail"];
            result.formulatable = dataRow["formulatable"]==System.DBNull.Value ? null : (byte[])dataRow["formulatable"];
            result.moneyinout = dataRow["moneyinout"]==System.DBNull.Value ? null : (byte[])dataRow["moneyinout"];
            result.customerkind = dataRow["customerkind"].ToString();
            result.swversion = dataRow["swversion"].ToString();
            result.ownerchilduserid = System.Convert.ToInt32(dataRow["ownerchilduserid"]);
            result.allowopen = dataRow["allowopen"]==System.DBNull.Value ? null : (byte[])dataRow["allowopen"];
            result.allowedit = dataRow["allowedit"]==System.DBNull.Value ? null : (byte[])dataRow["allowedit"];
            result.allowprint = dataRow["allowprint"]==System.DBNull.Value ? null : (byte[])dataRow["allowprint"];
            result.projectname = dataRow["projectname"].ToString();
            result.paymentterm = dataRow["paymentterm"]==System.DBNull.Value ? null : (byte[])dataRow["paymentterm"];
            return result;
        }
        /// <summary>
        /// Writes every field back into an existing row by column name, so the row must have all
        /// these columns, for example one made by DataTable(). Nothing is converted: each value is
        /// stored as its CLR type. A string longer than its column's MaxLength in DataTable() makes
        /// the DataTable throw ArgumentException at that assignment, and any earlier columns have
        /// already been written.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            // ID is written like any other column. The struct value replaces whatever key the row
            // held.
            dataRow["ID"] = this.ID;
            // Byte-array fields are assigned as they are, with no null-to-DBNull mapping, unlike
            // the explicit DBNull check on the read side.
            dataRow["stamp"] = this.stamp;
            dataRow["kehumingcheng"] = this.kehumingcheng;
            dataRow["gongchengbianhao"] = this.gongchengbianhao;
            dataRow["gongchengdizhi"] = this.gongchengdizhi;
            dataRow["kehudianhua"] = this.kehudianhua;
            dataRow["huxing"] = this.huxing;
            dataRow["zhuangxiufengge"] = this.zhuangxiufengge;
            dataRow["zhuangxiumianji"] = this.zhuangxiumianji;
            dataRow["shejishi"] = this.shejishi;
            dataRow["shejidianhua"] = this.shejidianhua;
            dataRow["liangfangriqi"] = this.liangfangriqi;
            dataRow["dingjin"] = this.dingjin;
            dataRow["kehuyaoqiu"] = this.kehuyaoqiu;
            dataRow["yiqianhetong"] = this.yiqianhetong;
            dataRow["hetongbianhao"] = this.hetongbianhao;
            dataRow["kehubianhao"] = this.kehubianhao;
            dataRow["qiandanriqi"] = this.qiandanriqi;
            dataRow["hetongjine"] = this.hetongjine;
            dataRow["fuzegongchang"] = this.fuzegongchang;
            dataRow["gongchangdianhua"] = this.gongchangdianhua;
            dataRow["fuzejianli"] = this.fuzejianli;
            dataRow["jianlidianhua"] = this.jianlidianhua;
            dataRow["kaigongriqi"] = this.kaigongriqi;
            dataRow["jungongriqi"] = this.jungongriqi;
            dataRow["yanshouriqi"] = this.yanshouriqi;
            dataRow["shouqikuanriqi"] = this.shouqikuanriqi;
            dataRow["shouqiyingfu"] = this.shouqiyingfu;
            dataRow["zhongqikuanriqi"] = this.zhongqikuanriqi;
            dataRow["zhongqiyingfu"] = this.zhongqiyingfu;
            dataRow["weikuanriqi"] = this.weikuanriqi;
            dataRow["weikuanyingfu"] = this.weikuanyingfu;
            dataRow["hetongbeizhu"] = this.hetongbeizhu;
            dataRow["detail"] = this.detail;
            dataRow["formulatable"] = this.formulatable;
            dataRow["moneyinout"] = this.moneyinout;
            dataRow["customerkind"] = this.customerkind;
            dataRow["swversion"] = this.swversion;
            dataRow["ownerchilduserid"] = this.ownerchilduserid;
            dataRow["allowopen"] = this.allowopen;
            dataRow["allowedit"] = this.allowedit;
            dataRow["allowprint"] = this.allowprint;
            dataRow["projectname"] = this.projectname;
            dataRow["paymentterm"] = this.paymentterm;
        }
        /// <summary>
        /// Reads the same fields from a DevExpress tree-list node, looking values up by column
        /// name. Unlike FromDataRow, there is no DBNull guard here. A byte-array cell holding
        /// DBNull makes the cast throw. A text cell holding null makes ToString throw
        /// NullReferenceException. Convert calls turn a null cell into 0, false or
        /// DateTime.MinValue but throw on DBNull. This suits nodes filled by ToTreeListNode, where
        /// the values are plain CLR values.
        /// </summary>
        public static _projects_ProjectGetByID FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _projects_ProjectGetByID result;
            result.ID = System.Convert.ToInt32(Node["ID"]);
            // A direct cast: null stays null and a byte[] passes through, but any other cell type
            // throws InvalidCastException.
            result.stamp = (byte[])Node["stamp"];
            // Needs a non-null cell value. A node written by ToTreeListNode from a struct holding
            // a null string would fail here.
            result.kehumingcheng = Node["kehumingcheng"].ToString();
            result.gongchengbianhao = Node["gongchengbianhao"].ToString();
            result.gongchengdizhi = Node["gongchengdizhi"].ToString();
            result.kehudianhua = Node["kehudianhua"].ToString();
            result.huxing = Node["huxing"].ToString();
            result.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
            result.zhuangxiumianji = System.Convert.ToDecimal(Node["zhuangxiumianji"]);
            result.shejishi = Node["shejishi"].ToString();
            result.shejidianhua = Node["shejidianhua"].ToString();
            result.liangfangriqi = System.Convert.ToDateTime(Node["liangfangriqi"]);
            result.dingjin = System.Convert.ToDecimal(Node["dingjin"]);
            result.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
            result.yiqianhetong = System.Convert.ToBoolean(Node["yiqianhetong"]);
            result.hetongbianhao = Node["hetongbianhao"].ToString();
            result.kehubianhao = Node["kehubianhao"].ToString();
            result.qiandanriqi = System.Convert.ToDateTime(Node["qiandanriqi"]);
            result.hetongjine = System.Convert.ToDecimal(Node["hetongjine"]);
            result.fuzegongchang = Node["fuzegongchang"].ToString();
            result.gongchangdianhua = Node["gongchangdianhua"].ToString();
            result.fuzejianli = Node["fuzejianli"].ToString();
            result.jianlidianhua = Node["jianlidianhua"].ToString();
            result.kaigongriqi = System.Convert.ToDateTime(Node["kaigongriqi"]);
            result.jungongriqi = System.Convert.ToDateTime(Node["jungongriqi"]);
            result.yanshouriqi = System.Convert.ToDateTime(Node["yanshouriqi"]);
            result.shouqikuanriqi = System.Convert.ToDateTime(Node["shouqikuanriqi"]);
            result.shouqiyingfu = System.Convert.ToDecimal(Node["shouqiyingfu"]);
            result.zhongqikuanriqi = System.Convert.ToDateTime(Node["zhongqikuanriqi"]);
            result.zhongqiyingfu = System.Convert.ToDecimal(Node["zhongqiyingfu"]);
            result.weikuanriqi = System.Convert.ToDateTime(Node["weikuanriqi"]);
            result.weikuanyingfu = System.Convert.ToDecimal(Node["weikuanyingfu"]);
            result.hetongbeizhu = Node["hetongbeizhu"].ToString();
            // detail, formulatable and moneyinout use the same unguarded cast as stamp.
            result.detail = (byte[])Node["detail"];
            result.formulatable = (byte[])Node["formulatable"];
            result.moneyinout = (byte[])Node["moneyinout"];
            result.customerkind = Node["customerkind"].ToString();
            result.swversion = Node["swversion"].ToString();
            result.ownerchilduserid = System.Convert.ToInt32(Node["ownerchilduserid"]);
            result.allowopen = (byte[])Node["allowopen"];
            result.allowedit = (byte[])Node["allowedit"];
            result.allowprint = (byte[])Node["allowprint"];
            result.projectname = Node["projectname"].ToString();
            result.paymentterm = (byte[])Node["paymentterm"];
            return result;
        }
        /// <summary>
        /// Mirrors ToDataRow for a tree-list node, writing each field by column name. The node's
        /// tree list must have columns with these names for FromTreeListNode to read them back.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["stamp"] = this.stamp;
            Node["kehumingcheng"] = this.kehumingcheng;
            Node["gongchengbianhao"] = this.gongchengbianhao;
            Node["gongchengdizhi"] = this.gongchengdizhi;
            Node["kehudianhua"] = this.kehudianhua;
            Node["huxing"] = this.huxing;
            Node["zhuangxiufengge"] = this.zhuangxiufengge;
            Node["zhuangxiumianji"] = this.zhuangxiumianji;
            Node["shejishi"] = this.shejishi;
            Node["shejidianhua"] = this.shejidianhua;
            Node["liangfangriqi"] = this.liangfangriqi;
            Node["dingjin"] = this.dingjin;
            Node["kehuyaoqiu"] = this.kehuyaoqiu;
            Node["yiqianhetong"] = this.yiqianhetong;
            Node["hetongbianhao"] = this.hetongbianhao;
            Node["kehubianhao"] = this.kehubianhao;
            Node["qiandanriqi"] = this.qiandanriqi;
            Node["hetongjine"] = this.hetongjine;
            Node["fuzegongchang"] = this.fuzegongchang;
            Node["gongchangdianhua"] = this.gongchangdianhua;
            Node["fuzejianli"] = this.fuzejianli;
            Node["jianlidianhua"] = this.jianlidianhua;
            Node["kaigongriqi"] = this.kaigongriqi;
            Node["jungongriqi"] = this.jungongriqi;
            Node["yanshouriqi"] = this.yanshouriqi;
            Node["shouqikuanriqi"] = this.shouqikuanriqi;
            Node["shouqiyingfu"] = this.shouqiyingfu;
            Node["zhongqikuanriqi"] = this.zhongqikuanriqi;
            Node["zhongqiyingfu"] = this.zhongqiyingfu;
            Node["weikuanriqi"] = this.weikuanriqi;
            Node["weikuanyingfu"] = this.weikuanyingfu;
            Node["hetongbeizhu"] = this.hetongbeizhu;
            Node["detail"] = this.detail;
            Node["formulatable"] = this.formulatable;
            Node["moneyinout"] = this.moneyinout;
            Node["customerkind"] = this.customerkind;
            Node["swversion"] = this.swversion;
            Node["ownerchilduserid"] = this.ownerchilduserid;
            Node["allowopen"] = this.allowopen;
            Node["allowedit"] = this.allowedit;
            Node["allowprint"] = this.allowprint;
            Node["projectname"] = this.projectname;
            Node["paymentterm"] = this.paymentterm;
        }
        /// <summary>
        /// Returns an empty record. ID and ownerchilduserid are 0, every text field is "", every
        /// amount is 0, every date is DateTime.MinValue, yiqianhetong is false and every byte-array
        /// field is null. The string values match what FromDataRow yields for DBNull text, so code
        /// that compares against "" treats a new record and a null column the same way.
        /// </summary>
        public static _projects_ProjectGetByID Default()
        {
            // Starting from default() already zeroes every field and nulls the references. The
            // assignments below then make the chosen values explicit, most visibly the strings,
            // which default() would leave null.
            _projects_ProjectGetByID result = default(_projects_ProjectGetByID);
            result.ID = 0;
            result.stamp  = null;
            result.kehumingcheng = "";
            result.gongchengbianhao = "";
            result.gongchengdizhi = "";
            result.kehudianhua = "";
            result.huxing = "";
            result.zhuangxiufengge = "";
            result.zhuangxiumianji = 0;
            result.shejishi = "";
            result.shejidianhua = "";
            // DateTime.MinValue is also what default(DateTime) gives, so every date field of a new
            // record holds the same value.
            result.liangfangriqi = System.DateTime.MinValue;
            result.dingjin = 0;
            result.kehuyaoqiu = "";
            result.yiqianhetong = false;
            result.hetongbianhao = "";
            result.kehubianhao = "";
            result.qiandanriqi = System.DateTime.MinValue;
            result.hetongjine = 0;
            result.fuzegongchang = "";
            result.gongchangdianhua = "";
            result.fuzejianli = "";
            result.jianlidianhua = "";
            result.kaigongriqi = System.DateTime.MinValue;
            result.jungongriqi = System.DateTime.MinValue;
            result.yanshouriqi = System.DateTime.MinValue;
            result.shouqikuanriqi = System.DateTime.MinValue;
            result.shouqiyingfu = 0;
            result.zhongqikuanriqi = System.DateTime.MinValue;
            result.zhongqiyingfu = 0;
            result.weikuanriqi = System.DateTime.MinValue;
            result.weikuanyingfu = 0;
            result.hetongbeizhu = "";
            result.detail  = null;
            result.formulatable  = null;
            result.moneyinout  = null;
            result.customerkind = "";
            result.swversion = "";
            result.ownerchilduserid = 0;
            result.allowopen  = null;
            result.allowedit  = null;
            result.allowprint  = null;
            result.projectname = "";
            result.paymentterm  = null;
            return result;
        }
        /// <summary>
        /// Builds an empty table named "projects" with one column per struct field, in the same
        /// names and CLR types that FromDataRow and ToDataRow expect. This table is what makes the
        /// row round trip work: a column renamed here without the matching change in those methods
        /// makes them throw ArgumentException.
        /// </summary>
        public static System.Data.DataTable DataTable()
        {
            // The table name appears only as DataTable.TableName. Nothing shown here links it to a
            // database table.
            System.Data.DataTable dataTable = new System.Data.DataTable("projects");
            // -1 is the DataColumn value for no length limit, used for every non-text column.
            dataTable.Columns.Add("ID", typeof(int)).MaxLength=-1;
            dataTable.Columns.Add("stamp", typeof(byte[])).MaxLength=-1;
            // MaxLength applies to string columns only. Writing a longer string through ToDataRow
            // throws when the value is set. For example, a 201-character kehumingcheng is
            // rejected, while 200 characters are accepted.
            dataTable.Columns.Add("kehumingcheng", typeof(string)).MaxLength=200;
            dataTable.Columns.Add("gongchengbianhao", typeof(string)).MaxLength=100;
            dataTable.Columns.Add("gongchengdizhi", typeof(string)).MaxLength=200;
            dataTable.Columns.Add("kehudianhua", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("huxing", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("zhuangxiufengge", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("zhuangxiumianji", typeof(decimal)).MaxLength=-1;
            dataTable.Columns.Add("shejishi", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("shejidianhua", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("liangfangriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("dingjin", typeof(decimal)).MaxLength=-1;
            // kehuyaoqiu and hetongbeizhu get the widest text limit, 2000 characters. The other
            // text columns here allow 50, 100 or 200.
            dataTable.Columns.Add("kehuyaoqiu", typeof(string)).MaxLength=2000;
            dataTable.Columns.Add("yiqianhetong", typeof(bool)).MaxLength=-1;
            dataTable.Columns.Add("hetongbianhao", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("kehubianhao", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("qiandanriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("hetongjine", typeof(decimal)).MaxLength=-1;
            dataTable.Columns.Add("fuzegongchang", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("gongchangdianhua", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("fuzejianli", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("jianlidianhua", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("kaigongriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("jungongriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("yanshouriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("shouqikuanriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("shouqiyingfu", typeof(decimal)).MaxLength=-1;
            dataTable.Columns.Add("zhongqikuanriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("zhongqiyingfu", typeof(decimal)).MaxLength=-1;
            dataTable.Columns.Add("weikuanriqi", typeof(System.DateTime)).MaxLength=-1;
            dataTable.Columns.Add("weikuanyingfu", typeof(decimal)).MaxLength=-1;
            dataTable.Columns.Add("hetongbeizhu", typeof(string)).MaxLength=2000;
            dataTable.Columns.Add("detail", typeof(byte[])).MaxLength=-1;
            dataTable.Columns.Add("formulatable", typeof(byte[])).MaxLength=-1;
            dataTable.Columns.Add("moneyinout", typeof(byte[])).MaxLength=-1;
            dataTable.Columns.Add("customerkind", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("swversion", typeof(string)).MaxLength=50;
            dataTable.Columns.Add("ownerchilduserid", typeof(int)).MaxLength=-1;
            dataTable.Columns.Add("allowopen", typeof(byte[])).MaxLength=-1;
            dataTable.Columns.Add("allowedit", typeof(byte[])).MaxLength=-1;
            dataTable.Columns.Add("allowprint", typeof(byte[])).MaxLength=-1;
            dataTable.Columns.Add("projectname", typeof(string)).MaxLength=200;
            dataTable.Columns.Add("paymentterm", typeof(byte[])).MaxLength=-1;
            return dataTable;
        }
        /// <summary>
        /// Wraps this one record in a new table built by DataTable(), giving a one-row table. For
        /// example, Default().ToDataTable() yields one row with ID 0 and empty strings.
        /// </summary>
        public System.Data.DataTable ToDataTable()
        {
            System.Data.DataTable r = DataTable();
            // Rows.Add with an empty value array appends a row holding each column's default value
            // and returns that row. ToDataRow then overwrites every column, so the values the row
            // held after Add do not survive.
            this.ToDataRow(r.Rows.Add(new object[] {}));
            return r;
        }
        /// <summary>
        /// Builds one table with a row per element, in array order. An empty array gives the schema
        /// with no rows. A null array throws NullReferenceException when the foreach starts.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(_projects_ProjectGetByID[] Array)
        {
            System.Data.DataTable r = DataTable();
            // Each element is written independently. If a string is too long in element 3, the
            // exception leaves rows 0 to 2 complete and row 3 partly filled in the same table.
            foreach (_projects_ProjectGetByID it in Array)
            {
                // The foreach variable is a copy of the struct, and ToDataRow only reads from it,
                // so the array itself is never modified.
                it.ToDataRow(r.Rows.Add(new object[] {}));
            }
            return r;
        }
    }
    public partial struct _projects_ProjectsAndPricesLibGet
    {
        /// <summary>
        /// A second record shape over many of the same columns. Unlike _projects_ProjectGetByID, it
        /// carries createtime, modifytime and deleted, and it has no stamp, detail, formulatable,
        /// moneyinout, swversion, paymentterm or payment-stage fields. Because of this, rows from
        /// _projects_ProjectGetByID.DataTable() cannot be used with this struct's FromDataRow or
        /// ToDataRow.
        /// </summary>
        public int ID;
        public string projectname;
        public string kehumingcheng;
        public string gongchengbianhao;
        public string gongchengdizhi;
        public string shejishi;
        public System.DateTime liangfangriqi;
        public decimal zhuangxiumianji;
        public string zhuangxiufengge;
        public string huxing;
        public string kehudianhua;
        public string hetongbianhao;
        public string kehubianhao;
        public System.DateTime qiandanriqi;
        public string fuzegongchang;
        public string fuzejianli;
        public System.DateTime kaigongriqi;
        public System.DateTime jungongriqi;
        public System.DateTime yanshouriqi;
        public string shejidianhua;
        public decimal dingjin;
        public string kehuyaoqiu;
        public decimal hetongjine;
        public string gongchangdianhua;
        public string jianlidianhua;
        public string hetongbeizhu;
        public string customerkind;
        public int ownerchilduserid;
        /// <summary>
        /// allowopen, allowedit and allowprint are raw byte arrays here, as in the other struct,
        /// and are copied through without being interpreted.
        /// </summary>
        public byte[] allowopen;
        public byte[] allowedit;
        public byte[] allowprint;
        /// <summary>
        /// createtime, modifytime and deleted are read with Convert, like the other value-typed
        /// columns, so they must not be DBNull in a row passed to FromDataRow.
        /// </summary>
        public System.DateTime createtime;
        public System.DateTime modifytime;
        public bool deleted;
        /// <summary>
        /// Follows the same reading rules as _projects_ProjectGetByID.FromDataRow. Text goes
        /// through ToString, so DBNull becomes "". The three byte-array columns map DBNull to null.
        /// Numbers, dates and bools go through Convert and throw on DBNull. The row must contain
        /// every column named below.
        /// </summary>
        public static _projects_ProjectsAndPricesLibGet FromDataRow(System.Data.DataRow dataRow)
        {
            // As in the other struct, the local is only returnable once all fields are assigned,
            // so this list has to stay in step with the field declarations above.
            _projects_ProjectsAndPricesLibGet result;
            result.ID = System.Convert.ToInt32(dataRow["ID"]);
            result.projectname = dataRow["projectname"].ToString();
            result.kehumingcheng = dataRow["kehumingcheng"].ToString();
            result.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
            result.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
            result.shejishi = dataRow["shejishi"].ToString();
            result.liangfangriqi = System.Convert.ToDateTime(dataRow["liangfangriqi"]);
            result.zhuangxiumianji = System.Convert.ToDecimal(dataRow["zhuangxiumianji"]);
            result.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
            result.huxing = dataRow["huxing"].ToString();
            result.kehudianhua = dataRow["kehudianhua"].ToString();
            result.hetongbianhao = dataRow["hetongbianhao"].ToString();
            result.kehubianhao = dataRow["kehubianhao"].ToString();
            result.qiandanriqi = System.Convert.ToDateTime(dataRow["qiandanriqi"]);
            result.fuzegongchang = dataRow["fuzegongchang"].ToString();
            result.fuzejianli = dataRow["fuzejianli"].ToString();
            result.kaigongriqi = System.Convert.ToDateTime(dataRow["kaigongriqi"]);
            result.jungongriqi = System.Convert.ToDateTime(dataRow["jungongriqi"]);
            result.yanshouriqi = System.Convert.ToDateTime(dataRow["yanshouriqi"]);
            result.shejidianhua = dataRow["shejidianhua"].ToString();
            result.dingjin = System.Convert.ToDecimal(dataRow["dingjin"]);
            result.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
            result.hetongjine = System.Convert.ToDecimal(dataRow["hetongjine"]);
            result.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
            result.jianlidianhua = dataRow["jianlidianhua"].ToString();
            result.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
            result.customerkind = dataRow["customerkind"].ToString();
            result.ownerchilduserid = System.Convert.ToInt32(dataRow["ownerchilduserid"]);
            // Guarded against DBNull because a direct byte[] cast of DBNull throws.
            result.allowopen = dataRow["allowopen"]==System.DBNull.Value ? null : (byte[])dataRow["allowopen"]; 
            result.allowedit = dataRow["allowedit"]==System.DBNull.Value ? null : (byte[])dataRow["allowedit"]; 
            result.allowprint = dataRow["allowprint"]==System.DBNull.Value ? null : (byte[])dataRow["allowprint"]; 
            // Convert.ToDateTime returns a DateTime cell unchanged and throws if the column is
            // DBNull.
            result.createtime = System.Convert.ToDateTime(dataRow["createtime"]);
            result.modifytime = System.Convert.ToDateTime(dataRow["modifytime"]);
            // deleted is a plain bool read from the row. FromDataRow returns the record whatever
            // its value is.
            result.deleted = System.Convert.ToBoolean(dataRow["deleted"]);
            return result;
        }
        /// <summary>
        /// Writes every field into a row by column name with no conversion. The target row needs
        /// createtime, modifytime and deleted columns, which the table from
        /// _projects_ProjectGetByID.DataTable() lacks, so writing into such a row throws
        /// ArgumentException.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            dataRow["ID"] = this.ID;
            dataRow["projectname"] = this.projectname;
            dataRow["kehumingcheng"] = this.kehumingcheng;
            dataRow["gongchengbianhao"] = this.gongchengbianhao;
            dataRow["gongchengdizhi"] = this.gongchengdizhi;
            dataRow["shejishi"] = this.shejishi;
            dataRow["liangfangriqi"] = this.liangfangriqi;
            dataRow["zhuangxiumianji"] = this.zhuangxiumianji;
            dataRow["zhuangxiufengge"] = this.zhuangxiufengge;
            dataRow["huxing"] = this.huxing;
            dataRow["kehudianhua"] = this.kehudianhua;
            dataRow["hetongbianhao"] = this.hetongbianhao;
            dataRow["kehubianhao"] = this.kehubianhao;
            dataRow["qiandanriqi"] = this.qiandanriqi;
            dataRow["fuzegongchang"] = this.fuzegongchang;
            dataRow["fuzejianli"] = this.fuzejianli;
            dataRow["kaigongriqi"] = this.kaigongriqi;
            dataRow["jungongriqi"] = this.jungongriqi;
            dataRow["yanshouriqi"] = this.yanshouriqi;
            dataRow["shejidianhua"] = this.shejidianhua;
            dataRow["dingjin"] = this.dingjin;
            dataRow["kehuyaoqiu"] = this.kehuyaoqiu;
            dataRow["hetongjine"] = this.hetongjine;
            dataRow["gongchangdianhua"] = this.gongchangdianhua;
            dataRow["jianlidianhua"] = this.jianlidianhua;
            dataRow["hetongbeizhu"] = this.hetongbeizhu;
            dataRow["customerkind"] = this.customerkind;
            dataRow["ownerchilduserid"] = this.ownerchilduserid;
            dataRow["allowopen"] = this.allowopen;
            dataRow["allowedit"] = this.allowedit;
            dataRow["allowprint"] = this.allowprint;
            dataRow["createtime"] = this.createtime;
            dataRow["modifytime"] = this.modifytime;
            dataRow["deleted"] = this.deleted;
        }
        /// <summary>
        /// Reads this struct from a tree-list node with the same unguarded pattern as
        /// _projects_ProjectGetByID.FromTreeListNode. A null text cell throws on ToString. A DBNull
        /// byte-array cell throws on the cast. Convert turns a null value cell into its zero value.
        /// </summary>
        public static _projects_ProjectsAndPricesLibGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _projects_ProjectsAndPricesLibGet result;
            result.ID = System.Convert.ToInt32(Node["ID"]);
            result.projectname = Node["projectname"].ToString();
            result.kehumingcheng = Node["kehumingcheng"].ToString();
            result.gongchengbianhao = Node["gongchengbianhao"].ToString();
            result.gongchengdizhi = Node["gongchengdizhi"].ToString();
            result.shejishi = Node["shejishi"].ToString();
            result.liangfangriqi = System.Convert.ToDateTime(Node["liangfangriqi"]);
            result.zhuangxiumianji = System.Convert.ToDecimal(Node["zhuangxiumianji"]);
            result.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
            result.huxing = Node["huxing"].ToString();
            result.kehudianhua = Node["kehudianhua"].ToString();
            result.hetongbianhao = Node["hetongbianhao"].ToString();
            result.kehubianhao = Node["kehubianhao"].ToString();
            result.qiandanriqi = System.Convert.ToDateTime(Node["qiandanriqi"]);
            result.fuzegongchang = Node["fuzegongchang"].ToString();
            result.fuzejianli = Node["fuzejianli"].ToString();
            result.kaigongriqi = System.Convert.ToDateTime(Node["kaigongriqi"]);
            result.jungongriqi = System.Convert.ToDateTime(Node["jungongriqi"]);
            result.yanshouriqi = System.Convert.ToDateTime(Node["yanshouriqi"]);
            result.shejidianhua = Node["shejidianhua"].ToString();
            result.dingjin = System.Convert.ToDecimal(Node["dingjin"]);
            result.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
            result.hetongjine = System.Convert.ToDecimal(Node["hetongjine"]);
            result.gongchangdianhua = Node["gongchangdianhua"].ToString();
            result.jianlidianhua = Node["jianlidianhua"].ToString();
            result.hetongbeizhu = Node["hetongbeizhu"].ToString();
            result.customerkind = Node["customerkind"].ToString();
            result.ownerchilduserid = System.Convert.ToInt32(Node["ownerchilduserid"]);
            // A direct cast: a null cell gives null and a DBNull cell throws InvalidCastException.
            result.allowopen = (byte[])Node["allowopen"];
            result.allowedit = (byte[])Node["allowedit"];
            result.allowprint = (byte[])Node["allowprint"];
            result.createtime = System.Convert.ToDateTime(Node["createtime"]);
            result.modifytime = System.Convert.ToDateTime(Node["modifytime"]);
            // Convert.ToBoolean on a null cell returns false, so a node without a deleted value
            // reads as not deleted.
            result.deleted = System.Convert.ToBoolean(Node["deleted"]);
            return result;
        }
    }
}
