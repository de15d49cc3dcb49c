/*
 * Moves price and price-category records between three shapes: structs with public fields, ADO.NET
 * DataRow and DataTable, and DevExpress TreeListNode cells. Each field maps to a column with the
 * same name. Every struct has a Default() that sets numbers to 0 and strings to "", and a static
 * DataTable() that builds its empty schema. ToDataTable and ArrayToDataTable build from that
 * schema, add a blank row per record and fill it through ToDataRow, so column names in the schema,
 * readers and writers must stay in step. Several structs share the table names price and
 * pricecategory while carrying different column sets.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
public partial class DAL
{
    public partial struct _price_WXPriceGetByID
    {
        /// <summary>
        /// Writes each of the 46 values into the node cell under the same name. The tree list that
        /// owns the node must have columns spelled exactly like these keys.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["parentid"] = parentid;
            Node["sortid"] = sortid;
            Node["pricename"] = pricename;
            Node["pricecode"] = pricecode;
            Node["brand"] = brand;
            Node["guige"] = guige;
            Node["unit"] = unit;
            Node["price"] = price;
            Node["pricefml"] = pricefml;
            Node["zhucai"] = zhucai;
            Node["zhucaifml"] = zhucaifml;
            Node["fucai"] = fucai;
            Node["fucaifml"] = fucaifml;
            Node["rengong"] = rengong;
            Node["rengongfml"] = rengongfml;
            Node["jixie"] = jixie;
            Node["jixiefml"] = jixiefml;
            Node["sunhao"] = sunhao;
            Node["sunhaofml"] = sunhaofml;
            Node["chengben"] = chengben;
            Node["chengbenfml"] = chengbenfml;
            Node["yunshu"] = yunshu;
            Node["yunshufml"] = yunshufml;
            Node["gongyi"] = gongyi;
            Node["gongzhong"] = gongzhong;
            Node["lirun"] = lirun;
            Node["lirunfml"] = lirunfml;
            Node["guanli"] = guanli;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengben"] = zhucaichengben;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengben"] = fucaichengben;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengben"] = rengongchengben;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengben"] = jixiechengben;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["yunshuchengben"] = yunshuchengben;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["guanlichengben"] = guanlichengben;
            Node["guanlichengbenfml"] = guanlichengbenfml;
            Node["calcrule"] = calcrule;
            Node["internalremark"] = internalremark;
            Node["difficulty"] = difficulty;
            Node["difficultyfml"] = difficultyfml;
        }
        /// <summary>
        /// Builds a record with every number at 0 and every string at "" rather than null. The
        /// struct is created with new, so all fields start zeroed. The explicit assignments matter
        /// mainly for the strings, which would otherwise start as null.
        /// </summary>
        public static _price_WXPriceGetByID Default()
        {
            _price_WXPriceGetByID i = new _price_WXPriceGetByID();
            i.ID = 0;
            i.parentid = 0;
            i.sortid = 0;
            i.pricename = "";
            i.pricecode = "";
            i.brand = "";
            i.guige = "";
            i.unit = "";
            i.price = 0;
            i.pricefml = "";
            i.zhucai = 0;
            i.zhucaifml = "";
            i.fucai = 0;
            i.fucaifml = "";
            i.rengong = 0;
            i.rengongfml = "";
            i.jixie = 0;
            i.jixiefml = "";
            i.sunhao = 0;
            i.sunhaofml = "";
            i.chengben = 0;
            i.chengbenfml = "";
            i.yunshu = 0;
            i.yunshufml = "";
            i.gongyi = "";
            i.gongzhong = "";
            i.lirun = 0;
            i.lirunfml = "";
            i.guanli = 0;
            i.guanlifml = "";
            i.zhucaichengben = 0;
            i.zhucaichengbenfml = "";
            i.fucaichengben = 0;
            i.fucaichengbenfml = "";
            i.rengongchengben = 0;
            i.rengongchengbenfml = "";
            i.jixiechengben = 0;
            i.jixiechengbenfml = "";
            i.yunshuchengben = 0;
            i.yunshuchengbenfml = "";
            i.guanlichengben = 0;
            i.guanlichengbenfml = "";
            i.calcrule = "";
            i.internalremark = "";
            i.difficulty = 0;
            i.difficultyfml = "";
            return i;
        }
        /// <summary>
        /// Builds the empty schema named price, with the 46 columns in the same order
        /// ToTreeListNode writes them: Int32 for ID, parentid and sortid, Decimal for amounts and
        /// difficulty, String for text. ToDataRow writes by column name, so a name missing here
        /// makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable i = new DataTable("price");
            // MaxLength -1 means no length limit. It is set on every column, including the numeric
            // ones, where it has no effect.
            i.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("parentid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("sortid", typeof(Int32)).MaxLength = -1;
            // String columns carry a MaxLength, and setting a longer string into a row of this
            // table throws ArgumentException. For example, a 201-character pricename fails, and
            // pricecode and unit are limited to 50.
            i.Columns.Add("pricename", typeof(String)).MaxLength = 200;
            i.Columns.Add("pricecode", typeof(String)).MaxLength = 50;
            i.Columns.Add("brand", typeof(String)).MaxLength = 200;
            i.Columns.Add("guige", typeof(String)).MaxLength = 200;
            i.Columns.Add("unit", typeof(String)).MaxLength = 50;
            i.Columns.Add("price", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("pricefml", typeof(String)).MaxLength = 200;
            i.Columns.Add("zhucai", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("zhucaifml", typeof(String)).MaxLength = 200;
            i.Columns.Add("fucai", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("fucaifml", typeof(String)).MaxLength = 200;
            i.Columns.Add("rengong", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("rengongfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("jixie", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("jixiefml", typeof(String)).MaxLength = 200;
            i.Columns.Add("sunhao", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("sunhaofml", typeof(String)).MaxLength = 200;
            i.Columns.Add("chengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("chengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("yunshu", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("yunshufml", typeof(String)).MaxLength = 200;
            // The limit is 500 here and for calcrule and internalremark, against 200 for most
            // other text columns.
            i.Columns.Add("gongyi", typeof(String)).MaxLength = 500;
            i.Columns.Add("gongzhong", typeof(String)).MaxLength = 200;
            i.Columns.Add("lirun", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("lirunfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("guanli", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("guanlifml", typeof(String)).MaxLength = 200;
            i.Columns.Add("zhucaichengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("zhucaichengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("fucaichengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("fucaichengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("rengongchengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("rengongchengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("jixiechengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("jixiechengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("yunshuchengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("yunshuchengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("guanlichengben", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("guanlichengbenfml", typeof(String)).MaxLength = 200;
            i.Columns.Add("calcrule", typeof(String)).MaxLength = 500;
            i.Columns.Add("internalremark", typeof(String)).MaxLength = 500;
            i.Columns.Add("difficulty", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("difficultyfml", typeof(String)).MaxLength = 200;

            return i;
        }
        /// <summary>
        /// Wraps this single record in a fresh table from DataTable(), so a normal return always
        /// holds exactly one row.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            // Rows.Add() with no values appends a row of column defaults first, and ToDataRow then
            // overwrites its cells in place. If ToDataRow throws partway, for example on an
            // overlong string, the exception leaves the method and no table is returned.
            this.ToDataRow(i.Rows.Add());
            return i;
        }
        /// <summary>
        /// Converts records to rows in array order, one row each. Three records give a three-row
        /// table, and an empty array gives the schema with no rows.
        /// </summary>
        public static DataTable ArrayToDataTable(_price_WXPriceGetByID[] Array)
        {
            DataTable i = DataTable();
            // A null array makes this foreach throw NullReferenceException. Each element is a
            // struct copy held in j, and ToDataRow reads that copy.
            foreach (var j in Array)
            {
                j.ToDataRow(i.Rows.Add());
            }
            return i;
        }
    }
}
public partial class DAL
{
    /// <summary>
    /// Nine-field record read from and written to both DataRow and TreeListNode under the same
    /// column names.
    /// </summary>
    public struct _price_WXPriceLibPriceGet
    {
        public int ID;
        public int parentid;
        public int sortid;
        public String pricename;
        public String brand;
        public String guige;
        public String unit;
        public decimal price;
        public String gongzhong;
        /// <summary>
        /// Reads a record from a row whose table has all nine columns. Any absent column makes the
        /// indexer throw ArgumentException.
        /// </summary>
        public static _price_WXPriceLibPriceGet FromDataRow(DataRow dataRow)
        {
            _price_WXPriceLibPriceGet i;
            // Convert.ToInt32 throws InvalidCastException when the cell holds DBNull, so ID,
            // parentid and sortid must be filled. A string cell such as "12" is parsed to 12 using
            // the current culture.
            i.ID = Convert.ToInt32(dataRow["ID"]);
            i.parentid = Convert.ToInt32(dataRow["parentid"]);
            i.sortid = Convert.ToInt32(dataRow["sortid"]);
            // Text cells go through ToString, so a DBNull cell becomes an empty string rather than
            // null.
            i.pricename = dataRow["pricename"].ToString();
            i.brand = dataRow["brand"].ToString();
            i.guige = dataRow["guige"].ToString();
            i.unit = dataRow["unit"].ToString();
            // Same DBNull rule as the integer columns: a missing price throws InvalidCastException
            // instead of becoming 0.
            i.price = Convert.ToDecimal(dataRow["price"]);
            i.gongzhong = dataRow["gongzhong"].ToString();
            return i;
        }
        /// <summary>
        /// Writes each field into the row by column name, so the row must belong to a table with
        /// these columns, such as one from DataTable(). There, strings longer than the column
        /// limit, 200 for most text and 50 for unit, throw ArgumentException.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["parentid"] = parentid;
            dataRow["sortid"] = sortid;
            dataRow["pricename"] = pricename;
            dataRow["brand"] = brand;
            dataRow["guige"] = guige;
            dataRow["unit"] = unit;
            dataRow["price"] = price;
            dataRow["gongzhong"] = gongzhong;
        }
        /// <summary>
        /// Reads the same nine values from node cells. If a cell returns null, Convert.ToInt32 and
        /// Convert.ToDecimal turn it into 0, but the ToString calls throw NullReferenceException.
        /// </summary>
        public static _price_WXPriceLibPriceGet FromTreeListNode(TreeListNode Node)
        {
            _price_WXPriceLibPriceGet i;
            i.ID = Convert.ToInt32(Node["ID"]);
            i.parentid = Convert.ToInt32(Node["parentid"]);
            i.sortid = Convert.ToInt32(Node["sortid"]);
            i.pricename = Node["pricename"].ToString();
            i.brand = Node["brand"].ToString();
            i.guige = Node["guige"].ToString();
            i.unit = Node["unit"].ToString();
            i.price = Convert.ToDecimal(Node["price"]);
            i.gongzhong = Node["gongzhong"].ToString();
            return i;
        }
        /// <summary>
        /// Writes the nine fields under the same keys FromTreeListNode reads, so the two work as a
        /// pair only while their key lists match.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["parentid"] = parentid;
            Node["sortid"] = sortid;
            Node["pricename"] = pricename;
            Node["brand"] = brand;
            Node["guige"] = guige;
            Node["unit"] = unit;
            Node["price"] = price;
            Node["gongzhong"] = gongzhong;
        }
        /// <summary>
        /// Returns a record with numbers at 0 and strings at "", so no string field starts as null.
        /// </summary>
        public static _price_WXPriceLibPriceGet Default()
        {
            // Declared without new, so C# definite assignment requires every field to be set
            // before the return. Adding a field without assigning it here, in FromDataRow and in
            // FromTreeListNode stops the build.
            _price_WXPriceLibPriceGet i;
            i.ID = 0;
            i.parentid = 0;
            i.sortid = 0;
            i.pricename = "";
            i.brand = "";
            i.guige = "";
            i.unit = "";
            i.price = 0;
            i.gongzhong = "";
            return i;
        }
        /// <summary>
        /// Builds a table also named price, but with only this struct's nine columns. It is not
        /// interchangeable with the 46-column schema of _price_WXPriceGetByID despite the shared
        /// name.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable i = new DataTable("price");
            i.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("parentid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("sortid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("pricename", typeof(String)).MaxLength = 200;
            i.Columns.Add("brand", typeof(String)).MaxLength = 200;
            i.Columns.Add("guige", typeof(String)).MaxLength = 200;
            i.Columns.Add("unit", typeof(String)).MaxLength = 50;
            i.Columns.Add("price", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("gongzhong", typeof(String)).MaxLength = 200;

            return i;
        }
        /// <summary>
        /// Returns a one-row table for this record, filled through ToDataRow after the blank row is
        /// added.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            this.ToDataRow(i.Rows.Add());
            return i;
        }
        /// <summary>
        /// One row per array element, in order. An empty array yields an empty table with the nine
        /// columns.
        /// </summary>
        public static DataTable ArrayToDataTable(_price_WXPriceLibPriceGet[] Array)
        {
            DataTable i = DataTable();
            foreach (var j in Array)
            {
                j.ToDataRow(i.Rows.Add());
            }
            return i;
        }
    }
}
public partial class DAL
{
    /// <summary>
    /// Has the same nine fields, column names, length limits and conversions as
    /// _price_WXPriceLibPriceGet. As a separate type, its values convert to that one only field by
    /// field.
    /// </summary>
    public struct _price_WXPriceLibPriceSearch
    {
        public int ID;
        public int parentid;
        public int sortid;
        public String pricename;
        public String brand;
        public String guige;
        public String unit;
        public decimal price;
        public String gongzhong;
        /// <summary>
        /// Requires all nine columns in the row's table. DBNull in ID, parentid, sortid or price
        /// throws InvalidCastException, while DBNull in a text column becomes "".
        /// </summary>
        public static _price_WXPriceLibPriceSearch FromDataRow(DataRow dataRow)
        {
            _price_WXPriceLibPriceSearch i;
            i.ID = Convert.ToInt32(dataRow["ID"]);
            i.parentid = Convert.ToInt32(dataRow["parentid"]);
            i.sortid = Convert.ToInt32(dataRow["sortid"]);
            i.pricename = dataRow["pricename"].ToString();
            i.brand = dataRow["brand"].ToString();
            i.guige = dataRow["guige"].ToString();
            i.unit = dataRow["unit"].ToString();
            i.price = Convert.ToDecimal(dataRow["price"]);
            i.gongzhong = dataRow["gongzhong"].ToString();
            return i;
        }
        /// <summary>
        /// Writes by column name, so the target row must come from a table with these columns. In a
        /// table from DataTable(), a brand longer than 200 characters throws ArgumentException.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["parentid"] = parentid;
            dataRow["sortid"] = sortid;
            dataRow["pricename"] = pricename;
            dataRow["brand"] = brand;
            dataRow["guige"] = guige;
            dataRow["unit"] = unit;
            dataRow["price"] = price;
            dataRow["gongzhong"] = gongzhong;
        }
        /// <summary>
        /// Null cells give 0 for the numeric fields through Convert, but throw
        /// NullReferenceException in the ToString calls for text fields.
        /// </summary>
        public static _price_WXPriceLibPriceSearch FromTreeListNode(TreeListNode Node)
        {
            _price_WXPriceLibPriceSearch i;
            i.ID = Convert.ToInt32(Node["ID"]);
            i.parentid = Convert.ToInt32(Node["parentid"]);
            i.sortid = Convert.ToInt32(Node["sortid"]);
            i.pricename = Node["pricename"].ToString();
            i.brand = Node["brand"].ToString();
            i.guige = Node["guige"].ToString();
            i.unit = Node["unit"].ToString();
            i.price = Convert.ToDecimal(Node["price"]);
            i.gongzhong = Node["gongzhong"].ToString();
            return i;
        }
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["parentid"] = parentid;
            Node["sortid"] = sortid;
            Node["pricename"] = pricename;
            Node["brand"] = brand;
            Node["guige"] = guige;
            Node["unit"] = unit;
            Node["price"] = price;
            Node["gongzhong"] = gongzhong;
        }
        /// <summary>
        /// Every field is assigned because the local is declared without new, which the compiler
        /// enforces.
        /// </summary>
        public static _price_WXPriceLibPriceSearch Default()
        {
            _price_WXPriceLibPriceSearch i;
            i.ID = 0;
            i.parentid = 0;
            i.sortid = 0;
            i.pricename = "";
            i.brand = "";
            i.guige = "";
            i.unit = "";
            i.price = 0;
            i.gongzhong = "";
            return i;
        }
        /// <summary>
        /// Matches the schema of _price_WXPriceLibPriceGet column for column, so rows of either
        /// table have the same layout.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable i = new DataTable("price");
            i.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("parentid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("sortid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("pricename", typeof(String)).MaxLength = 200;
            i.Columns.Add("brand", typeof(String)).MaxLength = 200;
            i.Columns.Add("guige", typeof(String)).MaxLength = 200;
            i.Columns.Add("unit", typeof(String)).MaxLength = 50;
            i.Columns.Add("price", typeof(Decimal)).MaxLength = -1;
            i.Columns.Add("gongzhong", typeof(String)).MaxLength = 200;

            return i;
        }
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            this.ToDataRow(i.Rows.Add());
            return i;
        }
        /// <summary>
        /// An empty array yields the nine-column schema with no rows, and a null array throws in
        /// the foreach.
        /// </summary>
        public static DataTable ArrayToDataTable(_price_WXPriceLibPriceSearch[] Array)
        {
            DataTable i = DataTable();
            foreach (var j in Array)
            {
                j.ToDataRow(i.Rows.Add());
            }
            return i;
        }
    }
}
public partial class DAL
{
    /// <summary>
    /// Category record with masteruserid, parentid, sortid and three text fields but no ID. Rows
    /// from its DataTable() therefore cannot be read by the FromDataRow methods here that read ID.
    /// </summary>
    public struct _pricecategory_PriceCategoryAddNew
    {
        public int masteruserid;
        public int parentid;
        public int sortid;
        public String categorycode;
        public String categoryname;
        public String internalremark;
        /// <summary>
        /// All three integer cells must be non-null or Convert.ToInt32 throws InvalidCastException.
        /// The text cells become "" on DBNull.
        /// </summary>
        public static _pricecategory_PriceCategoryAddNew FromDataRow(DataRow dataRow)
        {
            _pricecategory_PriceCategoryAddNew i;
            i.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            i.parentid = Convert.ToInt32(dataRow["parentid"]);
            i.sortid = Convert.ToInt32(dataRow["sortid"]);
            i.categorycode = dataRow["categorycode"].ToString();
            i.categoryname = dataRow["categoryname"].ToString();
            i.internalremark = dataRow["internalremark"].ToString();
            return i;
        }
        /// <summary>
        /// When the row comes from DataTable(), a categorycode over 50 characters or a categoryname
        /// over 100 throws ArgumentException.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["masteruserid"] = masteruserid;
            dataRow["parentid"] = parentid;
            dataRow["sortid"] = sortid;
            dataRow["categorycode"] = categorycode;
            dataRow["categoryname"] = categoryname;
            dataRow["internalremark"] = internalremark;
        }
        public static _pricecategory_PriceCategoryAddNew FromTreeListNode(TreeListNode Node)
        {
            _pricecategory_PriceCategoryAddNew i;
            i.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            i.parentid = Convert.ToInt32(Node["parentid"]);
            i.sortid = Convert.ToInt32(Node["sortid"]);
            i.categorycode = Node["categorycode"].ToString();
            i.categoryname = Node["categoryname"].ToString();
            i.internalremark = Node["internalremark"].ToString();
            return i;
        }
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["masteruserid"] = masteruserid;
            Node["parentid"] = parentid;
            Node["sortid"] = sortid;
            Node["categorycode"] = categorycode;
            Node["categoryname"] = categoryname;
            Node["internalremark"] = internalremark;
        }
        /// <summary>
        /// Numbers start at 0 and text at "". Every field must be assigned because the local is
        /// declared without new.
        /// </summary>
        public static _pricecategory_PriceCategoryAddNew Default()
        {
            _pricecategory_PriceCategoryAddNew i;
            i.masteruserid = 0;
            i.parentid = 0;
            i.sortid = 0;
            i.categorycode = "";
            i.categoryname = "";
            i.internalremark = "";
            return i;
        }
        /// <summary>
        /// Table named pricecategory, like the other category structs, each with its own column
        /// set. Text limits are 50 for categorycode, 100 for categoryname and 250 for
        /// internalremark.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable i = new DataTable("pricecategory");
            i.Columns.Add("masteruserid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("parentid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("sortid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("categorycode", typeof(String)).MaxLength = 50;
            i.Columns.Add("categoryname", typeof(String)).MaxLength = 100;
            i.Columns.Add("internalremark", typeof(String)).MaxLength = 250;

            return i;
        }
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            this.ToDataRow(i.Rows.Add());
            return i;
        }
        /// <summary>
        /// One row per element, in array order. An empty array gives the six-column schema with no
        /// rows.
        /// </summary>
        public static DataTable ArrayToDataTable(_pricecategory_PriceCategoryAddNew[] Array)
        {
            DataTable i = DataTable();
            foreach (var j in Array)
            {
                j.ToDataRow(i.Rows.Add());
            }
            return i;
        }
    }
}
public partial class DAL
{
    /// <summary>
    /// Three-integer record with no text fields, so none of its conversions go through ToString.
    /// </summary>
    public struct _pricecategory_PriceCategoryAndPriceRemove
    {
        public int ID;
        public int masteruserid;
        public int parentid;
        /// <summary>
        /// Every column goes through Convert.ToInt32, so DBNull in any of the three throws
        /// InvalidCastException.
        /// </summary>
        public static _pricecategory_PriceCategoryAndPriceRemove FromDataRow(DataRow dataRow)
        {
            _pricecategory_PriceCategoryAndPriceRemove i;
            i.ID = Convert.ToInt32(dataRow["ID"]);
            i.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            i.parentid = Convert.ToInt32(dataRow["parentid"]);
            return i;
        }
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            dataRow["parentid"] = parentid;
        }
        /// <summary>
        /// A cell returning null gives 0 here, since Convert.ToInt32 maps null to 0. A DBNull cell
        /// still throws, as in FromDataRow.
        /// </summary>
        public static _pricecategory_PriceCategoryAndPriceRemove FromTreeListNode(TreeListNode Node)
        {
            _pricecategory_PriceCategoryAndPriceRemove i;
            i.ID = Convert.ToInt32(Node["ID"]);
            i.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            i.parentid = Convert.ToInt32(Node["parentid"]);
            return i;
        }
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["parentid"] = parentid;
        }
        public static _pricecategory_PriceCategoryAndPriceRemove Default()
        {
            _pricecategory_PriceCategoryAndPriceRemove i;
            i.ID = 0;
            i.masteruserid = 0;
            i.parentid = 0;
            return i;
        }
        /// <summary>
        /// Only Int32 columns, so every MaxLength is -1 and no length check can fail on these rows.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable i = new DataTable("pricecategory");
            i.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("masteruserid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("parentid", typeof(Int32)).MaxLength = -1;

            return i;
        }
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            this.ToDataRow(i.Rows.Add());
            return i;
        }
        /// <summary>
        /// An array of two records gives two rows of three integers each.
        /// </summary>
        public static DataTable ArrayToDataTable(_pricecategory_PriceCategoryAndPriceRemove[] Array)
        {
            DataTable i = DataTable();
            foreach (var j in Array)
            {
                j.ToDataRow(i.Rows.Add());
            }
            return i;
        }
    }
}
public partial class DAL
{
    /// <summary>
    /// Category record with ID, masteruserid and the three text fields, without parentid or sortid.
    /// </summary>
    public struct _pricecategory_PriceCategoryEdit
    {
        public int ID;
        public int masteruserid;
        public String categorycode;
        public String categoryname;
        public String internalremark;
        /// <summary>
        /// Reads five columns, so a row from a table without parentid or sortid is enough.
        /// </summary>
        public static _pricecategory_PriceCategoryEdit FromDataRow(DataRow dataRow)
        {
            _pricecategory_PriceCategoryEdit i;
            i.ID = Convert.ToInt32(dataRow["ID"]);
            i.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            i.categorycode = dataRow["categorycode"].ToString();
            i.categoryname = dataRow["categoryname"].ToString();
            i.internalremark = dataRow["internalremark"].ToString();
            return i;
        }
        /// <summary>
        /// Writes by name into a row that needs these five columns. A categoryname over 100
        /// characters throws ArgumentException in a table from DataTable().
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            dataRow["categorycode"] = categorycode;
            dataRow["categoryname"] = categoryname;
            dataRow["internalremark"] = internalremark;
        }
        public static _pricecategory_PriceCategoryEdit FromTreeListNode(TreeListNode Node)
        {
            _pricecategory_PriceCategoryEdit i;
            i.ID = Convert.ToInt32(Node["ID"]);
            i.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            i.categorycode = Node["categorycode"].ToString();
            i.categoryname = Node["categoryname"].ToString();
            i.internalremark = Node["internalremark"].ToString();
            return i;
        }
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["categorycode"] = categorycode;
            Node["categoryname"] = categoryname;
            Node["internalremark"] = internalremark;
        }
        /// <summary>
        /// Numbers start at 0 and text at "", with every field assigned as definite assignment
        /// requires.
        /// </summary>
        public static _pricecategory_PriceCategoryEdit Default()
        {
            _pricecategory_PriceCategoryEdit i;
            i.ID = 0;
            i.masteruserid = 0;
            i.categorycode = "";
            i.categoryname = "";
            i.internalremark = "";
            return i;
        }
        public static DataTable DataTable()
        {
            // Same pricecategory name and text limits as the other category schemas, but only five
            // columns.
            DataTable i = new DataTable("pricecategory");
            i.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("masteruserid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("categorycode", typeof(String)).MaxLength = 50;
            i.Columns.Add("categoryname", typeof(String)).MaxLength = 100;
            i.Columns.Add("internalremark", typeof(String)).MaxLength = 250;

            return i;
        }
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            this.ToDataRow(i.Rows.Add());
            return i;
        }
        public static DataTable ArrayToDataTable(_pricecategory_PriceCategoryEdit[] Array)
        {
            DataTable i = DataTable();
            foreach (var j in Array)
            {
                j.ToDataRow(i.Rows.Add());
            }
            return i;
        }
    }
}
public partial class DAL
{
    public partial struct _pricecategory_PriceCopyCategoryFromLocal
    {
        /// <summary>
        /// These fields are all the columns used by the category structs above: ID, masteruserid,
        /// parentid, sortid and the three text fields, in the order DataTable() lays them out.
        /// </summary>
        public int ID;
        public int masteruserid;
        public int parentid;
        public int sortid;
        public String categorycode;
        public String categoryname;
        public String internalremark;
        /// <summary>
        /// Any table with all seven columns works. A table from _pricecategory_PriceCategoryEdit
        /// lacks parentid and sortid, so the indexer throws ArgumentException for it.
        /// </summary>
        public static _pricecategory_PriceCopyCategoryFromLocal FromDataRow(DataRow dataRow)
        {
            _pricecategory_PriceCopyCategoryFromLocal i;
            i.ID = Convert.ToInt32(dataRow["ID"]);
            i.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            i.parentid = Convert.ToInt32(dataRow["parentid"]);
            i.sortid = Convert.ToInt32(dataRow["sortid"]);
            i.categorycode = dataRow["categorycode"].ToString();
            i.categoryname = dataRow["categoryname"].ToString();
            i.internalremark = dataRow["internalremark"].ToString();
            return i;
        }
        /// <summary>
        /// Writes seven values by name. The text limits of DataTable() apply, so a categorycode
        /// over 50 characters throws ArgumentException.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            dataRow["parentid"] = parentid;
            dataRow["sortid"] = sortid;
            dataRow["categorycode"] = categorycode;
            dataRow["categoryname"] = categoryname;
            dataRow["internalremark"] = internalremark;
        }
        /// <summary>
        /// Null cells give 0 for the four integers but throw NullReferenceException in the ToString
        /// calls for the text fields.
        /// </summary>
        public static _pricecategory_PriceCopyCategoryFromLocal FromTreeListNode(TreeListNode Node)
        {
            _pricecategory_PriceCopyCategoryFromLocal i;
            i.ID = Convert.ToInt32(Node["ID"]);
            i.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            i.parentid = Convert.ToInt32(Node["parentid"]);
            i.sortid = Convert.ToInt32(Node["sortid"]);
            i.categorycode = Node["categorycode"].ToString();
            i.categoryname = Node["categoryname"].ToString();
            i.internalremark = Node["internalremark"].ToString();
            return i;
        }
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["parentid"] = parentid;
            Node["sortid"] = sortid;
            Node["categorycode"] = categorycode;
            Node["categoryname"] = categoryname;
            Node["internalremark"] = internalremark;
        }
        /// <summary>
        /// Declared without new, so all seven fields must be assigned before the return or the
        /// build fails.
        /// </summary>
        public static _pricecategory_PriceCopyCategoryFromLocal Default()
        {
            _pricecategory_PriceCopyCategoryFromLocal i;
            i.ID = 0;
            i.masteruserid = 0;
            i.parentid = 0;
            i.sortid = 0;
            i.categorycode = "";
            i.categoryname = "";
            i.internalremark = "";
            return i;
        }
        /// <summary>
        /// Seven columns, the widest of the category schemas here, sharing the pricecategory table
        /// name.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable i = new DataTable("pricecategory");
            i.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("masteruserid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("parentid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("sortid", typeof(Int32)).MaxLength = -1;
            i.Columns.Add("categorycode", typeof(String)).MaxLength = 50;
            i.Columns.Add("categoryname", typeof(String)).MaxLength = 100;
            i.Columns.Add("internalremark", typeof(String)).MaxLength = 250;

            return i;
        }
        /// <summary>
        /// Returns a one-row table for this record, built from DataTable() and filled through
        /// ToDataRow.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable i = DataTable();
            this.ToDataRow(i.Rows.Add());
            return i;
        }
    }
}
