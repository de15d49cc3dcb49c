/*
 * Copies price records between ADO.NET DataRow values, DevExpress TreeListNode cells and two
 * value-type structs. For _price_ProjectsAndPricesLibGet the copy runs both ways for rows and
 * nodes. Default supplies a zeroed instance, DataTable builds the 47-column "price" schema, and
 * ToDataTable and ArrayToDataTable fill that schema by adding rows and passing each one to
 * ToDataRow. _price_WXPriceGetByID holds the same columns except deleted, and maps from rows and
 * nodes and back to rows. Every mapping looks up columns by string name, so the names in each
 * method have to agree with one another and with the schema.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SqlTypes;
using System.Security.Cryptography;
    /// <summary>
    /// DataTable对象的条目的对应类
    /// </summary>
    public partial class DAL
    {
        /// 方向1：1.1：由DataRow创建Model
        /// 方向1：1.2：由Model去更新DataRow
        /// 方向1：1.3：由Node创建Model
        /// 方向1：1.4：由Model去更新Node
        /// 方向2：由Model创建DataTable

        /// <summary>
        /// [ProjectsAndPricesLibGet]存储过程返回值对应的结构数据类型
        /// </summary>
        public partial struct _price_ProjectsAndPricesLibGet
        {
            /// <summary>
            /// 将DataTable.DataRow中的字段映射到对象中
            /// </summary>
            /// <param name="dataRow"></param>
            /// <returns></returns>
            public static _price_ProjectsAndPricesLibGet FromDataRow(DataRow dataRow)
            {
                // ret is declared without new, so C# definite assignment requires every instance
                // field to be set before the return. A field added to the struct therefore needs a
                // line here, or the build fails. Columns are read by name, so the order of these
                // lines has no effect. A name the row's table lacks makes the DataRow indexer
                // throw ArgumentException.
                _price_ProjectsAndPricesLibGet ret;
                // Convert.ToInt32 throws InvalidCastException on DBNull.Value, so a NULL ID,
                // parentid or sortid aborts the whole mapping. A non-integer source is rounded to
                // even: 12.5 becomes 12 and 13.5 becomes 14.
                ret.ID = Convert.ToInt32(dataRow["ID"]);
                ret.parentid = Convert.ToInt32(dataRow["parentid"]);
                ret.sortid = Convert.ToInt32(dataRow["sortid"]);
                // Text columns go through ToString. DBNull.ToString returns an empty string, so a
                // NULL text column becomes "" instead of failing, unlike the numeric columns.
                ret.pricename = dataRow["pricename"].ToString();
                // Decimal columns also throw on DBNull.Value. A string cell such as "3.5" is
                // parsed with the current culture's number format.
                ret.price = Convert.ToDecimal(dataRow["price"]);
                ret.unit = dataRow["unit"].ToString();
                ret.pricecode = dataRow["pricecode"].ToString();
                ret.zhucai = Convert.ToDecimal(dataRow["zhucai"]);
                ret.fucai = Convert.ToDecimal(dataRow["fucai"]);
                ret.rengong = Convert.ToDecimal(dataRow["rengong"]);
                ret.jixie = Convert.ToDecimal(dataRow["jixie"]);
                ret.sunhao = Convert.ToDecimal(dataRow["sunhao"]);
                ret.chengben = Convert.ToDecimal(dataRow["chengben"]);
                ret.gongyi = dataRow["gongyi"].ToString();
                ret.brand = dataRow["brand"].ToString();
                ret.guige = dataRow["guige"].ToString();
                ret.pricefml = dataRow["pricefml"].ToString();
                ret.zhucaifml = dataRow["zhucaifml"].ToString();
                ret.fucaifml = dataRow["fucaifml"].ToString();
                ret.rengongfml = dataRow["rengongfml"].ToString();
                ret.jixiefml = dataRow["jixiefml"].ToString();
                ret.sunhaofml = dataRow["sunhaofml"].ToString();
                ret.chengbenfml = dataRow["chengbenfml"].ToString();
                ret.yunshu = Convert.ToDecimal(dataRow["yunshu"]);
                ret.yunshufml = dataRow["yunshufml"].ToString();
                ret.gongzhong = dataRow["gongzhong"].ToString();
                ret.guanli = Convert.ToDecimal(dataRow["guanli"]);
                ret.guanlifml = dataRow["guanlifml"].ToString();
                ret.zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]);
                ret.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                ret.fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]);
                ret.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                ret.rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]);
                // The fml and non-fml members of one cost group are not kept next to each other
                // here. Reading by name makes that harmless; only the set of names matters.
                ret.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                ret.guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]);
                ret.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                ret.yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]);
                ret.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                ret.jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]);
                ret.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                ret.lirun = Convert.ToDecimal(dataRow["lirun"]);
                ret.lirunfml = dataRow["lirunfml"].ToString();
                ret.calcrule = dataRow["calcrule"].ToString();
                ret.internalremark = dataRow["internalremark"].ToString();
                ret.difficulty = Convert.ToDecimal(dataRow["difficulty"]);
                ret.difficultyfml = dataRow["difficultyfml"].ToString();
                // Convert.ToBoolean maps 0 to false and any other number to true. It parses "True"
                // or "False" text and throws on DBNull.Value.
                ret.deleted = Convert.ToBoolean(dataRow["deleted"]);
                // ret is a struct, so the caller receives its own copy. Later changes to the row
                // do not reach it.
                return ret;
            }
            /// <summary>
            /// 将对象的数据同步到DataTable.DataRow中
            /// </summary>
            /// <param name="dataRow"></param>
            public void ToDataRow(DataRow dataRow)
            {
                // Writes each member into the same-named column of the given row, which must
                // already have all 47 columns, as a row from DataTable() does. Each indexer set
                // takes effect at once. If one assignment throws, for example a 201-character
                // pricename against the 200 MaxLength, the columns written before it keep their
                // new values and the rest keep their old ones.
                dataRow["ID"] = this.ID;
                dataRow["parentid"] = this.parentid;
                dataRow["sortid"] = this.sortid;
                // pricename is capped at 200 characters in the DataTable() schema. A longer string
                // makes this assignment throw ArgumentException.
                dataRow["pricename"] = this.pricename;
                dataRow["price"] = this.price;
                // unit and pricecode allow only 50 characters in the DataTable() schema. They are
                // the tightest text limits here.
                dataRow["unit"] = this.unit;
                dataRow["pricecode"] = this.pricecode;
                dataRow["zhucai"] = this.zhucai;
                dataRow["fucai"] = this.fucai;
                dataRow["rengong"] = this.rengong;
                dataRow["jixie"] = this.jixie;
                dataRow["sunhao"] = this.sunhao;
                dataRow["chengben"] = this.chengben;
                // gongyi, calcrule and internalremark have the 500-character limit. The other text
                // columns allow 200 or less.
                dataRow["gongyi"] = this.gongyi;
                dataRow["brand"] = this.brand;
                dataRow["guige"] = this.guige;
                dataRow["pricefml"] = this.pricefml;
                dataRow["zhucaifml"] = this.zhucaifml;
                dataRow["fucaifml"] = this.fucaifml;
                dataRow["rengongfml"] = this.rengongfml;
                dataRow["jixiefml"] = this.jixiefml;
                dataRow["sunhaofml"] = this.sunhaofml;
                dataRow["chengbenfml"] = this.chengbenfml;
                dataRow["yunshu"] = this.yunshu;
                dataRow["yunshufml"] = this.yunshufml;
                dataRow["gongzhong"] = this.gongzhong;
                dataRow["guanli"] = this.guanli;
                dataRow["guanlifml"] = this.guanlifml;
                dataRow["zhucaichengben"] = this.zhucaichengben;
                dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
                dataRow["fucaichengben"] = this.fucaichengben;
                dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
                dataRow["rengongchengben"] = this.rengongchengben;
                dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
                dataRow["guanlichengben"] = this.guanlichengben;
                dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
                dataRow["yunshuchengben"] = this.yunshuchengben;
                dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
                dataRow["jixiechengben"] = this.jixiechengben;
                dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
                dataRow["lirun"] = this.lirun;
                dataRow["lirunfml"] = this.lirunfml;
                dataRow["calcrule"] = this.calcrule;
                dataRow["internalremark"] = this.internalremark;
                dataRow["difficulty"] = this.difficulty;
                dataRow["difficultyfml"] = this.difficultyfml;
                // deleted is written last. A failure on any earlier column leaves this flag at its
                // previous value.
                dataRow["deleted"] = this.deleted;
            }
            /// <summary>
            /// 将TreeListNode中的字段映射到对象中
            /// </summary>
            /// <param name="Node"></param>
            /// <returns></returns>
            public static _price_ProjectsAndPricesLibGet FromTreeListNode(TreeListNode Node)
            {
                // Same column names and conversions as FromDataRow, but values come from the
                // node's cells. If a cell returns null, the Convert calls yield 0 or false. The
                // ToString calls on the text members throw NullReferenceException instead.
                _price_ProjectsAndPricesLibGet ret;
                // The node value is converted just like a row value. A DBNull.Value cell throws
                // InvalidCastException here, while an int, decimal or numeric string converts.
                ret.ID = Convert.ToInt32(Node["ID"]);
                ret.parentid = Convert.ToInt32(Node["parentid"]);
                ret.sortid = Convert.ToInt32(Node["sortid"]);
                // Text members need a non-null cell value, because ToString is called on it
                // directly.
                ret.pricename = Node["pricename"].ToString();
                ret.price = Convert.ToDecimal(Node["price"]);
                ret.unit = Node["unit"].ToString();
                ret.pricecode = Node["pricecode"].ToString();
                ret.zhucai = Convert.ToDecimal(Node["zhucai"]);
                ret.fucai = Convert.ToDecimal(Node["fucai"]);
                ret.rengong = Convert.ToDecimal(Node["rengong"]);
                ret.jixie = Convert.ToDecimal(Node["jixie"]);
                ret.sunhao = Convert.ToDecimal(Node["sunhao"]);
                ret.chengben = Convert.ToDecimal(Node["chengben"]);
                ret.gongyi = Node["gongyi"].ToString();
                ret.brand = Node["brand"].ToString();
                ret.guige = Node["guige"].ToString();
                ret.pricefml = Node["pricefml"].ToString();
                ret.zhucaifml = Node["zhucaifml"].ToString();
                ret.fucaifml = Node["fucaifml"].ToString();
                ret.rengongfml = Node["rengongfml"].ToString();
                ret.jixiefml = Node["jixiefml"].ToString();
                ret.sunhaofml = Node["sunhaofml"].ToString();
                ret.chengbenfml = Node["chengbenfml"].ToString();
                ret.yunshu = Convert.ToDecimal(Node["yunshu"]);
                ret.yunshufml = Node["yunshufml"].ToString();
                ret.gongzhong = Node["gongzhong"].ToString();
                ret.guanli = Convert.ToDecimal(Node["guanli"]);
                ret.guanlifml = Node["guanlifml"].ToString();
                ret.zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]);
                ret.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                ret.fucaichengben = Convert.ToDecimal(Node["fucaichengben"]);
                ret.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                // As in FromDataRow, the paired members are read out of order. Only the names
                // decide which cell feeds which member.
                ret.rengongchengben = Convert.ToDecimal(Node["rengongchengben"]);
                ret.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                ret.guanlichengben = Convert.ToDecimal(Node["guanlichengben"]);
                ret.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                ret.yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]);
                ret.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                ret.jixiechengben = Convert.ToDecimal(Node["jixiechengben"]);
                ret.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                ret.lirun = Convert.ToDecimal(Node["lirun"]);
                ret.lirunfml = Node["lirunfml"].ToString();
                ret.calcrule = Node["calcrule"].ToString();
                ret.internalremark = Node["internalremark"].ToString();
                ret.difficulty = Convert.ToDecimal(Node["difficulty"]);
                ret.difficultyfml = Node["difficultyfml"].ToString();
                // A null deleted cell becomes false. A numeric cell becomes true when it is
                // non-zero.
                ret.deleted = Convert.ToBoolean(Node["deleted"]);
                return ret;
            }
            /// <summary>
            /// 将对象的数据同步到TreeListNode中
            /// </summary>
            /// <param name="Node"></param>
            public void ToTreeListNode(TreeListNode Node)
            {
                // Writes every member back into the node's cell of the same name. Keep this name
                // list matched with FromTreeListNode, so that a node read and then written back
                // keeps all 47 values.
                Node["ID"] = this.ID;
                Node["parentid"] = this.parentid;
                Node["sortid"] = this.sortid;
                Node["pricename"] = this.pricename;
                // Decimal members are stored as decimal objects. Whatever reads the cell later
                // gets a boxed decimal.
                Node["price"] = this.price;
                Node["unit"] = this.unit;
                Node["pricecode"] = this.pricecode;
                Node["zhucai"] = this.zhucai;
                Node["fucai"] = this.fucai;
                Node["rengong"] = this.rengong;
                Node["jixie"] = this.jixie;
                Node["sunhao"] = this.sunhao;
                Node["chengben"] = this.chengben;
                Node["gongyi"] = this.gongyi;
                Node["brand"] = this.brand;
                Node["guige"] = this.guige;
                Node["pricefml"] = this.pricefml;
                Node["zhucaifml"] = this.zhucaifml;
                Node["fucaifml"] = this.fucaifml;
                Node["rengongfml"] = this.rengongfml;
                Node["jixiefml"] = this.jixiefml;
                Node["sunhaofml"] = this.sunhaofml;
                Node["chengbenfml"] = this.chengbenfml;
                Node["yunshu"] = this.yunshu;
                Node["yunshufml"] = this.yunshufml;
                Node["gongzhong"] = this.gongzhong;
                Node["guanli"] = this.guanli;
                Node["guanlifml"] = this.guanlifml;
                Node["zhucaichengben"] = this.zhucaichengben;
                Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
                Node["fucaichengben"] = this.fucaichengben;
                Node["fucaichengbenfml"] = this.fucaichengbenfml;
                Node["rengongchengben"] = this.rengongchengben;
                Node["guanlichengbenfml"] = this.guanlichengbenfml;
                Node["guanlichengben"] = this.guanlichengben;
                Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
                Node["yunshuchengben"] = this.yunshuchengben;
                Node["jixiechengbenfml"] = this.jixiechengbenfml;
                Node["jixiechengben"] = this.jixiechengben;
                Node["rengongchengbenfml"] = this.rengongchengbenfml;
                Node["lirun"] = this.lirun;
                Node["lirunfml"] = this.lirunfml;
                Node["calcrule"] = this.calcrule;
                Node["internalremark"] = this.internalremark;
                Node["difficulty"] = this.difficulty;
                Node["difficultyfml"] = this.difficultyfml;
                // deleted is written as a bool, so a later FromTreeListNode reads it back
                // unchanged through Convert.ToBoolean.
                Node["deleted"] = this.deleted;
            }
            /// <summary>
            /// 默认值，根据程序需求自行调优
            /// </summary>
            /// <returns></returns>
            public static _price_ProjectsAndPricesLibGet Default()
            {
                // Every member is set explicitly. Text members get "" instead of the null that
                // default(_price_ProjectsAndPricesLibGet) would leave. ToDataRow then stores empty
                // strings rather than null. A node filled from this instance holds "" in each text
                // cell, so FromTreeListNode can call ToString on it without a
                // NullReferenceException.
                _price_ProjectsAndPricesLibGet ret;
                // ID, parentid and sortid all start at 0. Any meaning of 0 as a key belongs to
                // callers.
                ret.ID = 0;
                ret.parentid = 0;
                ret.sortid = 0;
                ret.pricename = "";
                // Every decimal starts at Decimal.Zero, so a default instance converts to a row
                // with 0 in each numeric column.
                ret.price = Decimal.Zero;
                ret.unit = "";
                ret.pricecode = "";
                ret.zhucai = Decimal.Zero;
                ret.fucai = Decimal.Zero;
                ret.rengong = Decimal.Zero;
                ret.jixie = Decimal.Zero;
                ret.sunhao = Decimal.Zero;
                ret.chengben = Decimal.Zero;
                ret.gongyi = "";
                ret.brand = "";
                ret.guige = "";
                ret.pricefml = "";
                ret.zhucaifml = "";
                ret.fucaifml = "";
                ret.rengongfml = "";
                ret.jixiefml = "";
                ret.sunhaofml = "";
                ret.chengbenfml = "";
                ret.yunshu = Decimal.Zero;
                ret.yunshufml = "";
                ret.gongzhong = "";
                ret.guanli = Decimal.Zero;
                ret.guanlifml = "";
                ret.zhucaichengben = Decimal.Zero;
                ret.zhucaichengbenfml = "";
                ret.fucaichengben = Decimal.Zero;
                ret.fucaichengbenfml = "";
                ret.rengongchengben = Decimal.Zero;
                ret.guanlichengbenfml = "";
                ret.guanlichengben = Decimal.Zero;
                ret.yunshuchengbenfml = "";
                ret.yunshuchengben = Decimal.Zero;
                ret.jixiechengbenfml = "";
                ret.jixiechengben = Decimal.Zero;
                ret.rengongchengbenfml = "";
                ret.lirun = Decimal.Zero;
                ret.lirunfml = "";
                ret.calcrule = "";
                ret.internalremark = "";
                ret.difficulty = Decimal.Zero;
                ret.difficultyfml = "";
                // deleted starts as false, which fits the bool column that DataTable() declares.
                ret.deleted = false;
                return ret;
            }
            /// <summary>
            /// 定制DataTable表头
            /// </summary>
            /// <returns></returns>
            public static DataTable DataTable()
            {
                // Builds a fresh, empty table named "price" with the 47 columns that ToDataRow and
                // FromDataRow use. Column names must match those methods exactly, or the indexers
                // there throw ArgumentException.
                DataTable dataTable = new DataTable("price");
                // MaxLength is -1 on every non-string column. DataColumn rejects a non-negative
                // MaxLength for types other than string, and -1 means no limit.
                dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
                dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
                dataTable.Columns.Add("sortid", typeof(int)).MaxLength = -1;
                // A string MaxLength is checked on assignment. Storing 201 characters into
                // pricename throws, while 200 is accepted.
                dataTable.Columns.Add("pricename", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("price", typeof(decimal)).MaxLength = -1;
                // unit and pricecode get 50 characters, the smallest text limit in this schema.
                dataTable.Columns.Add("unit", typeof(string)).MaxLength = 50;
                dataTable.Columns.Add("pricecode", typeof(string)).MaxLength = 50;
                dataTable.Columns.Add("zhucai", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("fucai", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("rengong", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("jixie", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("sunhao", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("chengben", typeof(decimal)).MaxLength = -1;
                // gongyi allows 500 characters, like calcrule and internalremark further down.
                dataTable.Columns.Add("gongyi", typeof(string)).MaxLength = 500;
                dataTable.Columns.Add("brand", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("guige", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("pricefml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("zhucaifml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("fucaifml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("rengongfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("jixiefml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("sunhaofml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("chengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("yunshu", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("yunshufml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("gongzhong", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("guanli", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("guanlifml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("zhucaichengben", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("zhucaichengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("fucaichengben", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("fucaichengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("rengongchengben", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("guanlichengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("guanlichengben", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("yunshuchengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("yunshuchengben", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("jixiechengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("jixiechengben", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("rengongchengbenfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("lirun", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("lirunfml", typeof(string)).MaxLength = 200;
                dataTable.Columns.Add("calcrule", typeof(string)).MaxLength = 500;
                dataTable.Columns.Add("internalremark", typeof(string)).MaxLength = 500;
                dataTable.Columns.Add("difficulty", typeof(decimal)).MaxLength = -1;
                dataTable.Columns.Add("difficultyfml", typeof(string)).MaxLength = 200;
                // deleted is typed bool, so ToDataRow's bool member is stored without conversion.
                dataTable.Columns.Add("deleted", typeof(bool)).MaxLength = -1;
                // No primary key or unique constraint is set. Rows with the same ID are accepted
                // side by side.
                return dataTable;
            }
            /// <summary>
            /// 由一个结构数据类型创建只有单行的DataTable
            /// </summary>
            /// <returns></returns>
            public DataTable ToDataTable()
            {                
                // A new schema is built on every call, so each result table is independent of
                // earlier ones.
                DataTable dataTable = DataTable();
                // Rows.Add() with no arguments appends a row holding column defaults and returns
                // it. ToDataRow then overwrites all 47 columns, leaving exactly one row.
                ToDataRow(dataTable.Rows.Add());
                return dataTable;
            }
            /// <summary>
            /// 由结构数据类型数组批量创建DataTable
            /// </summary>
            /// <param name="Array"></param>
            /// <returns></returns>
            public static DataTable ArrayToDataTable(_price_ProjectsAndPricesLibGet[] Array)
            {                
                // One row is added per array element, in array order: a three-element array gives
                // rows 0, 1 and 2. An empty array gives the schema with no rows. A null array
                // throws NullReferenceException when the loop starts.
                DataTable dataTable = DataTable();
                // i is a copy of each element. ToDataRow only reads from it, so the array stays
                // unchanged.
                foreach (_price_ProjectsAndPricesLibGet i in Array)
                { i.ToDataRow(dataTable.Rows.Add()); }
                // Duplicate elements produce duplicate rows, because the schema has no key to
                // reject them.
                return dataTable;
            }
        }
        /// <summary>
        /// [price_WXPriceGetByID]存储过程返回值对应的结构数据类型
        /// </summary>
        public partial struct _price_WXPriceGetByID
        {
            /// <summary>
            /// These 46 public fields use the same column names as _price_ProjectsAndPricesLibGet,
            /// without deleted. Each one is set by name in the mappings below.
            /// </summary>
            public int ID;
            public int parentid;
            public int sortid;
            public string pricename;
            public string pricecode;
            public string brand;
            public string guige;
            public string unit;
            /// <summary>
            /// Monetary amounts are decimal. The matching fml member beside each one is plain text
            /// that the mappings copy unchanged.
            /// </summary>
            public decimal price;
            public string pricefml;
            public decimal zhucai;
            public string zhucaifml;
            public decimal fucai;
            public string fucaifml;
            public decimal rengong;
            public string rengongfml;
            public decimal jixie;
            public string jixiefml;
            public decimal sunhao;
            public string sunhaofml;
            public decimal chengben;
            public string chengbenfml;
            public decimal yunshu;
            public string yunshufml;
            public string gongyi;
            public string gongzhong;
            public decimal lirun;
            public string lirunfml;
            public decimal guanli;
            public string guanlifml;
            public decimal zhucaichengben;
            public string zhucaichengbenfml;
            public decimal fucaichengben;
            public string fucaichengbenfml;
            public decimal rengongchengben;
            public string rengongchengbenfml;
            public decimal jixiechengben;
            public string jixiechengbenfml;
            public decimal yunshuchengben;
            public string yunshuchengbenfml;
            public decimal guanlichengben;
            public string guanlichengbenfml;
            /// <summary>
            /// calcrule and internalremark are free text. They are copied through ToString on the
            /// way in and unchanged on the way out.
            /// </summary>
            public string calcrule;
            public string internalremark;
            public decimal difficulty;
            /// <summary>
            /// difficulty and difficultyfml close the field list. FromDataRow and FromTreeListNode
            /// must each assign them before returning.
            /// </summary>
            public string difficultyfml;

            /// <summary>
            /// 将DataTable.DataRow中的字段映射到对象中
            /// </summary>
            /// <param name="dataRow"></param>
            /// <returns></returns>
            public static _price_WXPriceGetByID FromDataRow(DataRow dataRow)
            {
                // ret is built without new, so every one of the 46 fields must be assigned before
                // the return. deleted is never read, so a row from the "price" schema also maps
                // here and its deleted value is ignored. The null rules match the other struct:
                // numeric columns throw on DBNull.Value, and text columns turn it into "".
                _price_WXPriceGetByID ret;
                ret.ID = Convert.ToInt32(dataRow["ID"]);
                ret.parentid = Convert.ToInt32(dataRow["parentid"]);
                ret.sortid = Convert.ToInt32(dataRow["sortid"]);
                ret.pricename = dataRow["pricename"].ToString();
                ret.pricecode = dataRow["pricecode"].ToString();
                ret.brand = dataRow["brand"].ToString();
                ret.guige = dataRow["guige"].ToString();
                ret.unit = dataRow["unit"].ToString();
                // price throws InvalidCastException when the row holds DBNull.Value. A numeric
                // string is parsed with the current culture.
                ret.price = Convert.ToDecimal(dataRow["price"]);
                ret.pricefml = dataRow["pricefml"].ToString();
                ret.zhucai = Convert.ToDecimal(dataRow["zhucai"]);
                ret.zhucaifml = dataRow["zhucaifml"].ToString();
                ret.fucai = Convert.ToDecimal(dataRow["fucai"]);
                ret.fucaifml = dataRow["fucaifml"].ToString();
                ret.rengong = Convert.ToDecimal(dataRow["rengong"]);
                ret.rengongfml = dataRow["rengongfml"].ToString();
                ret.jixie = Convert.ToDecimal(dataRow["jixie"]);
                ret.jixiefml = dataRow["jixiefml"].ToString();
                ret.sunhao = Convert.ToDecimal(dataRow["sunhao"]);
                ret.sunhaofml = dataRow["sunhaofml"].ToString();
                ret.chengben = Convert.ToDecimal(dataRow["chengben"]);
                ret.chengbenfml = dataRow["chengbenfml"].ToString();
                ret.yunshu = Convert.ToDecimal(dataRow["yunshu"]);
                ret.yunshufml = dataRow["yunshufml"].ToString();
                ret.gongyi = dataRow["gongyi"].ToString();
                ret.gongzhong = dataRow["gongzhong"].ToString();
                ret.lirun = Convert.ToDecimal(dataRow["lirun"]);
                ret.lirunfml = dataRow["lirunfml"].ToString();
                ret.guanli = Convert.ToDecimal(dataRow["guanli"]);
                ret.guanlifml = dataRow["guanlifml"].ToString();
                ret.zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]);
                ret.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                ret.fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]);
                ret.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                ret.rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]);
                ret.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                ret.jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]);
                ret.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                ret.yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]);
                ret.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                ret.guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]);
                ret.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                ret.calcrule = dataRow["calcrule"].ToString();
                ret.internalremark = dataRow["internalremark"].ToString();
                ret.difficulty = Convert.ToDecimal(dataRow["difficulty"]);
                ret.difficultyfml = dataRow["difficultyfml"].ToString();
                // The returned copy has no link to the source row.
                return ret;
            }
            /// <summary>
            /// 将对象的数据同步到DataTable.DataRow中
            /// </summary>
            /// <param name="dataRow"></param>
            public void ToDataRow(DataRow dataRow)
            {
                // Writes the 46 columns by name. Every one of them exists in the schema from
                // _price_ProjectsAndPricesLibGet.DataTable(), so a row from that table accepts
                // these writes and keeps its deleted value. String lengths are checked against
                // that schema's limits; for example, a 51-character unit throws.
                dataRow["ID"] = this.ID;
                dataRow["parentid"] = this.parentid;
                dataRow["sortid"] = this.sortid;
                dataRow["pricename"] = this.pricename;
                dataRow["pricecode"] = this.pricecode;
                dataRow["brand"] = this.brand;
                dataRow["guige"] = this.guige;
                dataRow["unit"] = this.unit;
                dataRow["price"] = this.price;
                dataRow["pricefml"] = this.pricefml;
                dataRow["zhucai"] = this.zhucai;
                dataRow["zhucaifml"] = this.zhucaifml;
                dataRow["fucai"] = this.fucai;
                dataRow["fucaifml"] = this.fucaifml;
                dataRow["rengong"] = this.rengong;
                dataRow["rengongfml"] = this.rengongfml;
                dataRow["jixie"] = this.jixie;
                dataRow["jixiefml"] = this.jixiefml;
                dataRow["sunhao"] = this.sunhao;
                dataRow["sunhaofml"] = this.sunhaofml;
                dataRow["chengben"] = this.chengben;
                dataRow["chengbenfml"] = this.chengbenfml;
                dataRow["yunshu"] = this.yunshu;
                dataRow["yunshufml"] = this.yunshufml;
                dataRow["gongyi"] = this.gongyi;
                dataRow["gongzhong"] = this.gongzhong;
                dataRow["lirun"] = this.lirun;
                dataRow["lirunfml"] = this.lirunfml;
                dataRow["guanli"] = this.guanli;
                dataRow["guanlifml"] = this.guanlifml;
                dataRow["zhucaichengben"] = this.zhucaichengben;
                dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
                dataRow["fucaichengben"] = this.fucaichengben;
                dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
                dataRow["rengongchengben"] = this.rengongchengben;
                dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
                dataRow["jixiechengben"] = this.jixiechengben;
                dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
                dataRow["yunshuchengben"] = this.yunshuchengben;
                dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
                dataRow["guanlichengben"] = this.guanlichengben;
                dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
                dataRow["calcrule"] = this.calcrule;
                dataRow["internalremark"] = this.internalremark;
                dataRow["difficulty"] = this.difficulty;
                // If an assignment fails partway, the columns written before it keep their new
                // values.
                dataRow["difficultyfml"] = this.difficultyfml;
            }
            /// <summary>
            /// 将TreeListNode中的字段映射到对象中
            /// </summary>
            /// <param name="Node"></param>
            /// <returns></returns>
            public static _price_WXPriceGetByID FromTreeListNode(TreeListNode Node)
            {
                // Same names and conversions as FromDataRow above, read from node cells instead. A
                // null cell gives 0 for numeric fields but makes the ToString calls on text fields
                // throw NullReferenceException.
                _price_WXPriceGetByID ret;
                ret.ID = Convert.ToInt32(Node["ID"]);
                ret.parentid = Convert.ToInt32(Node["parentid"]);
                ret.sortid = Convert.ToInt32(Node["sortid"]);
                ret.pricename = Node["pricename"].ToString();
                ret.pricecode = Node["pricecode"].ToString();
                ret.brand = Node["brand"].ToString();
                ret.guige = Node["guige"].ToString();
                ret.unit = Node["unit"].ToString();
                ret.price = Convert.ToDecimal(Node["price"]);
                ret.pricefml = Node["pricefml"].ToString();
                ret.zhucai = Convert.ToDecimal(Node["zhucai"]);
                ret.zhucaifml = Node["zhucaifml"].ToString();
                ret.fucai = Convert.ToDecimal(Node["fucai"]);
                ret.fucaifml = Node["fucaifml"].ToString();
                ret.rengong = Convert.ToDecimal(Node["rengong"]);
                ret.rengongfml = Node["rengongfml"].ToString();
                ret.jixie = Convert.ToDecimal(Node["jixie"]);
                ret.jixiefml = Node["jixiefml"].ToString();
                ret.sunhao = Convert.ToDecimal(Node["sunhao"]);
                ret.sunhaofml = Node["sunhaofml"].ToString();
                ret.chengben = Convert.ToDecimal(Node["chengben"]);
                ret.chengbenfml = Node["chengbenfml"].ToString();
                ret.yunshu = Convert.ToDecimal(Node["yunshu"]);
                ret.yunshufml = Node["yunshufml"].ToString();
                ret.gongyi = Node["gongyi"].ToString();
                ret.gongzhong = Node["gongzhong"].ToString();
                ret.lirun = Convert.ToDecimal(Node["lirun"]);
                ret.lirunfml = Node["lirunfml"].ToString();
                ret.guanli = Convert.ToDecimal(Node["guanli"]);
                ret.guanlifml = Node["guanlifml"].ToString();
                ret.zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]);
                ret.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                ret.fucaichengben = Convert.ToDecimal(Node["fucaichengben"]);
                ret.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                ret.rengongchengben = Convert.ToDecimal(Node["rengongchengben"]);
                ret.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                ret.jixiechengben = Convert.ToDecimal(Node["jixiechengben"]);
                ret.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                ret.yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]);
                ret.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                ret.guanlichengben = Convert.ToDecimal(Node["guanlichengben"]);
                ret.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                ret.calcrule = Node["calcrule"].ToString();
                ret.internalremark = Node["internalremark"].ToString();
                ret.difficulty = Convert.ToDecimal(Node["difficulty"]);
                ret.difficultyfml = Node["difficultyfml"].ToString();
                // The struct copy is detached from the node, so edits to it reach the node only
                // through code that writes the values back.
                return ret;
            }
        }



    }
