/*
 * Maps records of a table named ITEMS_PRICE between two plain structs, ADO.NET DataRow and
 * DataTable objects, and DevExpress TreeListNode cells, always addressing each value by its column
 * name. Data flows into a struct by building a new value from a node's or row's cells, and flows
 * out by writing the struct's fields into cells in place. A one-row table is produced by first
 * building the empty schema and then filling a freshly added row, so the schema must exist before
 * any field is written. The two structs describe different column sets of the same table. Within
 * each struct, the same names appear in the same order in every reader, every writer, the schema
 * and the static ViewDef field list. Those static ViewDef instances are the only shared state; all
 * other work is done on values passed in or returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes;
    public partial class DALLocal
    {
        public partial struct ITEMS_PRICE__PriceAddNew
        {
            /// <summary>
            /// Copies the fields into the row's cells of the same names, so the row must belong to
            /// a table with all of these columns, such as the one DataTable() builds. If the row
            /// lacks a name, the string indexer throws ArgumentException partway through, and the
            /// cells assigned before it keep their new values.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                // PARENTID and SORTID are the only Int32 columns in this struct's schema; every
                // other column is Double or String.
                dataRow["PARENTID"] = PARENTID;
                dataRow["SORTID"] = SORTID;
                // The six text columns from pricecode to gongyi have no numeric partner, unlike
                // the pairs that begin at price.
                dataRow["pricecode"] = pricecode;
                dataRow["pricename"] = pricename;
                dataRow["unit"] = unit;
                dataRow["brand"] = brand;
                dataRow["guige"] = guige;
                dataRow["gongyi"] = gongyi;
                // From here on, most values come in pairs: a double followed by a string column
                // with the same name plus fml. Adding a new pair means editing ToDataRow,
                // FromTreeListNode, ToTreeListNode, Default, DataTable and ViewDef alike, because
                // each of them lists the names by hand.
                dataRow["price"] = price;
                dataRow["pricefml"] = pricefml;
                dataRow["zhucai"] = zhucai;
                dataRow["zhucaifml"] = zhucaifml;
                dataRow["zhucaichengben"] = zhucaichengben;
                dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
                dataRow["fucai"] = fucai;
                dataRow["fucaifml"] = fucaifml;
                dataRow["fucaichengben"] = fucaichengben;
                dataRow["fucaichengbenfml"] = fucaichengbenfml;
                dataRow["rengong"] = rengong;
                dataRow["rengongfml"] = rengongfml;
                dataRow["rengongchengben"] = rengongchengben;
                dataRow["rengongchengbenfml"] = rengongchengbenfml;
                dataRow["jixie"] = jixie;
                dataRow["jixiefml"] = jixiefml;
                dataRow["jixiechengben"] = jixiechengben;
                dataRow["jixiechengbenfml"] = jixiechengbenfml;
                dataRow["yunshu"] = yunshu;
                dataRow["yunshufml"] = yunshufml;
                dataRow["yunshuchengben"] = yunshuchengben;
                dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
                dataRow["sunhao"] = sunhao;
                dataRow["sunhaofml"] = sunhaofml;
                dataRow["lirun"] = lirun;
                dataRow["lirunfml"] = lirunfml;
                dataRow["chengben"] = chengben;
                dataRow["chengbenfml"] = chengbenfml;
                dataRow["guanli"] = guanli;
                dataRow["guanlifml"] = guanlifml;
                dataRow["guanlichengben"] = guanlichengben;
                dataRow["guanlichengbenfml"] = guanlichengbenfml;
                dataRow["gongzhong"] = gongzhong;
                // gongzhong, calcrule and internalremark are plain strings with no fml partner,
                // placed between the guanli group and difficulty.
                dataRow["calcrule"] = calcrule;
                dataRow["internalremark"] = internalremark;
                dataRow["difficulty"] = difficulty;
                dataRow["difficultyfml"] = difficultyfml;
            }
            /// <summary>
            /// Builds a new value from a tree node's cells, read under the same names that
            /// ToTreeListNode writes. Because the result is a struct copy, changes made to it do
            /// not reach the node until ToTreeListNode is called with it.
            /// </summary>
            public static ITEMS_PRICE__PriceAddNew FromTreeListNode(TreeListNode Node) {
                ITEMS_PRICE__PriceAddNew temp = new ITEMS_PRICE__PriceAddNew();
                // Convert.ToInt32 accepts boxed ints, numeric strings and doubles, rounding a
                // double to the nearest integer with ties to even, so 2.5 becomes 2 and 3.5
                // becomes 4. A null cell gives 0, while DBNull.Value throws InvalidCastException.
                temp.PARENTID = Convert.ToInt32(Node["PARENTID"]);
                temp.SORTID = Convert.ToInt32(Node["SORTID"]);
                // Text cells go through ToString: DBNull.Value becomes an empty string, a number
                // becomes its text, and a null cell throws NullReferenceException.
                temp.pricecode = Node["pricecode"].ToString();
                temp.pricename = Node["pricename"].ToString();
                temp.unit = Node["unit"].ToString();
                temp.brand = Node["brand"].ToString();
                temp.guige = Node["guige"].ToString();
                temp.gongyi = Node["gongyi"].ToString();
                temp.price = Convert.ToDouble(Node["price"]);
                temp.pricefml = Node["pricefml"].ToString();
                temp.zhucai = Convert.ToDouble(Node["zhucai"]);
                temp.zhucaifml = Node["zhucaifml"].ToString();
                temp.zhucaichengben = Convert.ToDouble(Node["zhucaichengben"]);
                temp.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                temp.fucai = Convert.ToDouble(Node["fucai"]);
                temp.fucaifml = Node["fucaifml"].ToString();
                temp.fucaichengben = Convert.ToDouble(Node["fucaichengben"]);
                temp.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                temp.rengong = Convert.ToDouble(Node["rengong"]);
                temp.rengongfml = Node["rengongfml"].ToString();
                temp.rengongchengben = Convert.ToDouble(Node["rengongchengben"]);
                temp.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                temp.jixie = Convert.ToDouble(Node["jixie"]);
                temp.jixiefml = Node["jixiefml"].ToString();
                temp.jixiechengben = Convert.ToDouble(Node["jixiechengben"]);
                temp.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                temp.yunshu = Convert.ToDouble(Node["yunshu"]);
                temp.yunshufml = Node["yunshufml"].ToString();
                temp.yunshuchengben = Convert.ToDouble(Node["yunshuchengben"]);
                temp.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                temp.sunhao = Convert.ToDouble(Node["sunhao"]);
                temp.sunhaofml = Node["sunhaofml"].ToString();
                temp.lirun = Convert.ToDouble(Node["lirun"]);
                temp.lirunfml = Node["lirunfml"].ToString();
                temp.chengben = Convert.ToDouble(Node["chengben"]);
                temp.chengbenfml = Node["chengbenfml"].ToString();
                temp.guanli = Convert.ToDouble(Node["guanli"]);
                temp.guanlifml = Node["guanlifml"].ToString();
                temp.guanlichengben = Convert.ToDouble(Node["guanlichengben"]);
                temp.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                temp.gongzhong = Node["gongzhong"].ToString();
                temp.calcrule = Node["calcrule"].ToString();
                temp.internalremark = Node["internalremark"].ToString();
                // difficulty is read last here, while the second struct places it right after
                // price; the two orders do not depend on each other, because every access is by
                // name.
                temp.difficulty = Convert.ToDouble(Node["difficulty"]);
                temp.difficultyfml = Node["difficultyfml"].ToString();
                return temp;
            }
            /// <summary>
            /// Writes the fields into the node's cells under the names FromTreeListNode reads,
            /// overwriting what they held. The node is changed in place and nothing is returned, so
            /// this call is how edits made on a copy reach the tree.
            /// </summary>
            public void ToTreeListNode(TreeListNode Node) {
                Node["PARENTID"] = PARENTID;
                Node["SORTID"] = SORTID;
                Node["pricecode"] = pricecode;
                Node["pricename"] = pricename;
                Node["unit"] = unit;
                Node["brand"] = brand;
                Node["guige"] = guige;
                Node["gongyi"] = gongyi;
                Node["price"] = price;
                Node["pricefml"] = pricefml;
                Node["zhucai"] = zhucai;
                Node["zhucaifml"] = zhucaifml;
                Node["zhucaichengben"] = zhucaichengben;
                Node["zhucaichengbenfml"] = zhucaichengbenfml;
                Node["fucai"] = fucai;
                Node["fucaifml"] = fucaifml;
                Node["fucaichengben"] = fucaichengben;
                Node["fucaichengbenfml"] = fucaichengbenfml;
                Node["rengong"] = rengong;
                Node["rengongfml"] = rengongfml;
                Node["rengongchengben"] = rengongchengben;
                Node["rengongchengbenfml"] = rengongchengbenfml;
                Node["jixie"] = jixie;
                Node["jixiefml"] = jixiefml;
                Node["jixiechengben"] = jixiechengben;
                Node["jixiechengbenfml"] = jixiechengbenfml;
                Node["yunshu"] = yunshu;
                Node["yunshufml"] = yunshufml;
                Node["yunshuchengben"] = yunshuchengben;
                Node["yunshuchengbenfml"] = yunshuchengbenfml;
                Node["sunhao"] = sunhao;
                Node["sunhaofml"] = sunhaofml;
                Node["lirun"] = lirun;
                Node["lirunfml"] = lirunfml;
                Node["chengben"] = chengben;
                Node["chengbenfml"] = chengbenfml;
                Node["guanli"] = guanli;
                Node["guanlifml"] = guanlifml;
                Node["guanlichengben"] = guanlichengben;
                Node["guanlichengbenfml"] = guanlichengbenfml;
                Node["gongzhong"] = gongzhong;
                Node["calcrule"] = calcrule;
                Node["internalremark"] = internalremark;
                Node["difficulty"] = difficulty;
                Node["difficultyfml"] = difficultyfml;
            }
            /// <summary>
            /// Returns a value with every number zero and every string empty. The zeros match what
            /// new already leaves in a struct; what this adds is that no string field is null when
            /// the value later goes through ToDataRow or ToTreeListNode.
            /// </summary>
            public static ITEMS_PRICE__PriceAddNew Default() {
                ITEMS_PRICE__PriceAddNew temp = new ITEMS_PRICE__PriceAddNew();
                temp.PARENTID = 0;
                temp.SORTID = 0;
                temp.pricecode = "";
                temp.pricename = "";
                temp.unit = "";
                temp.brand = "";
                temp.guige = "";
                temp.gongyi = "";
                temp.price = 0;
                temp.pricefml = "";
                temp.zhucai = 0;
                temp.zhucaifml = "";
                temp.zhucaichengben = 0;
                temp.zhucaichengbenfml = "";
                temp.fucai = 0;
                temp.fucaifml = "";
                temp.fucaichengben = 0;
                temp.fucaichengbenfml = "";
                temp.rengong = 0;
                temp.rengongfml = "";
                temp.rengongchengben = 0;
                temp.rengongchengbenfml = "";
                temp.jixie = 0;
                temp.jixiefml = "";
                temp.jixiechengben = 0;
                temp.jixiechengbenfml = "";
                temp.yunshu = 0;
                temp.yunshufml = "";
                temp.yunshuchengben = 0;
                temp.yunshuchengbenfml = "";
                temp.sunhao = 0;
                temp.sunhaofml = "";
                temp.lirun = 0;
                temp.lirunfml = "";
                temp.chengben = 0;
                temp.chengbenfml = "";
                temp.guanli = 0;
                temp.guanlifml = "";
                temp.guanlichengben = 0;
                temp.guanlichengbenfml = "";
                temp.gongzhong = "";
                temp.calcrule = "";
                temp.internalremark = "";
                temp.difficulty = 0;
                temp.difficultyfml = "";
                return temp;
            }
            /// <summary>
            /// Builds a new, empty table named ITEMS_PRICE whose columns match, by name and order,
            /// the cells ToDataRow writes: PARENTID and SORTID as Int32, the numeric halves of each
            /// pair and difficulty as Double, and the rest as String. Each call returns a separate
            /// instance, so a caller can add rows or columns without affecting other tables.
            /// </summary>
            public static DataTable DataTable() {
                // Each brace pair in the collection initializer calls Columns.Add(name, type) in
                // order. A repeated name would make Add throw DuplicateNameException, so column
                // names must stay unique.
                return new DataTable("ITEMS_PRICE"){Columns = {{ "PARENTID", typeof(Int32) }, { "SORTID", typeof(Int32) }, { "pricecode", typeof(String) }, { "pricename", typeof(String) }, { "unit", typeof(String) }, { "brand", typeof(String) }, { "guige", typeof(String) }, { "gongyi", typeof(String) }, { "price", typeof(Double) }, { "pricefml", typeof(String) }, { "zhucai", typeof(Double) }, { "zhucaifml", typeof(String) }, { "zhucaichengben", typeof(Double) }, { "zhucaichengbenfml", typeof(String) }, { "fucai", typeof(Double) }, { "fucaifml", typeof(String) }, { "fucaichengben", typeof(Double) }, { "fucaichengbenfml", typeof(String) }, { "rengong", typeof(Double) }, { "rengongfml", typeof(String) }, { "rengongchengben", typeof(Double) }, { "rengongchengbenfml", typeof(String) }, { "jixie", typeof(Double) }, { "jixiefml", typeof(String) }, { "jixiechengben", typeof(Double) }, { "jixiechengbenfml", typeof(String) }, { "yunshu", typeof(Double) }, { "yunshufml", typeof(String) }, { "yunshuchengben", typeof(Double) }, { "yunshuchengbenfml", typeof(String) }, { "sunhao", typeof(Double) }, { "sunhaofml", typeof(String) }, { "lirun", typeof(Double) }, { "lirunfml", typeof(String) }, { "chengben", typeof(Double) }, { "chengbenfml", typeof(String) }, { "guanli", typeof(Double) }, { "guanlifml", typeof(String) }, { "guanlichengben", typeof(Double) }, { "guanlichengbenfml", typeof(String) }, { "gongzhong", typeof(String) }, { "calcrule", typeof(String) }, { "internalremark", typeof(String) }, { "difficulty", typeof(Double) }, { "difficultyfml", typeof(String) }}};
            }
            /// <summary>
            /// Wraps the current value in a one-row table of the shape DataTable() defines.
            /// </summary>
            public DataTable ToDataTable() {
                // The schema is built first because ToDataRow writes by column name and would
                // throw on a table without these columns.
                DataTable dt = ITEMS_PRICE__PriceAddNew.DataTable();                
                // Rows.Add with no arguments creates a row with every column at its default
                // (DBNull here), appends it and returns it; ToDataRow then overwrites each cell.
                // The row is therefore already in the table, in the Added state, while it is being
                // filled.
                ToDataRow(dt.Rows.Add());
                return dt;
            }
            /// <summary>
            /// Static, so a single instance per struct type is shared by every caller, and any
            /// change to it is seen by all of them. From repeats the table name used by
            /// DataTable(), and Field lists the same columns, comma-separated and in the same
            /// order. The string is a literal, so a column added to the struct must also be added
            /// here by hand.
            /// </summary>
            public static ViewDef ViewDef = new ViewDef(){From="ITEMS_PRICE", Field="PARENTID,SORTID,pricecode,pricename,unit,brand,guige,gongyi,price,pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficultyfml" };
        }
        /// <summary>
        /// A second, self-contained mapping of ITEMS_PRICE with its own fields. It keeps PARENTID,
        /// SORTID, pricename and the numeric/fml pairs, moves difficulty next to price, leaves out
        /// pricecode, unit, brand, guige, gongyi, gongzhong, calcrule and internalremark, and adds
        /// the integer USERADD. Reading a row shaped for the other struct with FromDataRow stops at
        /// the first missing column with ArgumentException.
        /// </summary>
        public struct ITEMS_PRICE__PriceAddNewWithDefaultFormula
        {
            /// <summary>
            /// The declaration order here is the order used by every method below and by the
            /// DataTable() column list.
            /// </summary>
            public int PARENTID;
            public int SORTID;
            /// <summary>
            /// pricename is the only string field in this struct without an fml partner.
            /// </summary>
            public string pricename;
            /// <summary>
            /// Each double is paired with a string named after it plus fml; every method below
            /// writes or reads the two halves of a pair together.
            /// </summary>
            public double price;
            public string pricefml;
            public double difficulty;
            public string difficultyfml;
            public double zhucai;
            public string zhucaifml;
            public double zhucaichengben;
            public string zhucaichengbenfml;
            public double fucai;
            public string fucaifml;
            public double fucaichengben;
            public string fucaichengbenfml;
            public double rengong;
            public string rengongfml;
            public double rengongchengben;
            public string rengongchengbenfml;
            public double jixie;
            public string jixiefml;
            public double jixiechengben;
            public string jixiechengbenfml;
            public double yunshu;
            public string yunshufml;
            public double yunshuchengben;
            public string yunshuchengbenfml;
            public double guanli;
            public string guanlifml;
            public double guanlichengben;
            public string guanlichengbenfml;
            public double sunhao;
            public string sunhaofml;
            public double lirun;
            public string lirunfml;
            public double chengben;
            public string chengbenfml;
            /// <summary>
            /// USERADD is the only integer besides PARENTID and SORTID, and the only column of this
            /// struct with no counterpart in the first struct's schema.
            /// </summary>
            public int USERADD;
            /// <summary>
            /// Reads a row by column name, so the row's table needs all 38 columns of this struct's
            /// DataTable(); a missing name throws ArgumentException. DBNull.Value in a numeric cell
            /// throws InvalidCastException, so a row fresh from Rows.Add() cannot be read until it
            /// has been filled. An empty text cell simply becomes an empty string.
            /// </summary>
            public static ITEMS_PRICE__PriceAddNewWithDefaultFormula FromDataRow(DataRow dataRow) {
                ITEMS_PRICE__PriceAddNewWithDefaultFormula temp = new ITEMS_PRICE__PriceAddNewWithDefaultFormula();                
                temp.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
                temp.SORTID = Convert.ToInt32(dataRow["SORTID"]);
                temp.pricename = dataRow["pricename"].ToString();
                temp.price = Convert.ToDouble(dataRow["price"]);
                temp.pricefml = dataRow["pricefml"].ToString();
                temp.difficulty = Convert.ToDouble(dataRow["difficulty"]);
                temp.difficultyfml = dataRow["difficultyfml"].ToString();
                temp.zhucai = Convert.ToDouble(dataRow["zhucai"]);
                temp.zhucaifml = dataRow["zhucaifml"].ToString();
                temp.zhucaichengben = Convert.ToDouble(dataRow["zhucaichengben"]);
                temp.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                temp.fucai = Convert.ToDouble(dataRow["fucai"]);
                temp.fucaifml = dataRow["fucaifml"].ToString();
                temp.fucaichengben = Convert.ToDouble(dataRow["fucaichengben"]);
                temp.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                temp.rengong = Convert.ToDouble(dataRow["rengong"]);
                temp.rengongfml = dataRow["rengongfml"].ToString();
                temp.rengongchengben = Convert.ToDouble(dataRow["rengongchengben"]);
                temp.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                temp.jixie = Convert.ToDouble(dataRow["jixie"]);
                temp.jixiefml = dataRow["jixiefml"].ToString();
                temp.jixiechengben = Convert.ToDouble(dataRow["jixiechengben"]);
                temp.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                temp.yunshu = Convert.ToDouble(dataRow["yunshu"]);
                temp.yunshufml = dataRow["yunshufml"].ToString();
                temp.yunshuchengben = Convert.ToDouble(dataRow["yunshuchengben"]);
                temp.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                temp.guanli = Convert.ToDouble(dataRow["guanli"]);
                temp.guanlifml = dataRow["guanlifml"].ToString();
                temp.guanlichengben = Convert.ToDouble(dataRow["guanlichengben"]);
                temp.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                temp.sunhao = Convert.ToDouble(dataRow["sunhao"]);
                temp.sunhaofml = dataRow["sunhaofml"].ToString();
                temp.lirun = Convert.ToDouble(dataRow["lirun"]);
                temp.lirunfml = dataRow["lirunfml"].ToString();
                temp.chengben = Convert.ToDouble(dataRow["chengben"]);
                temp.chengbenfml = dataRow["chengbenfml"].ToString();
                // USERADD goes through Convert.ToInt32 like PARENTID, so a cell holding the double
                // 7.5 comes back as 8 and one holding 6.5 as 6, with ties rounded to even.
                temp.USERADD = Convert.ToInt32(dataRow["USERADD"]);
                return temp;
            }
            /// <summary>
            /// Mirror of FromDataRow: writes all 38 fields into cells of the same names. As long as
            /// no string field is null, FromDataRow on the filled row returns equal values.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["PARENTID"] = PARENTID;
                dataRow["SORTID"] = SORTID;
                dataRow["pricename"] = pricename;
                dataRow["price"] = price;
                dataRow["pricefml"] = pricefml;
                dataRow["difficulty"] = difficulty;
                dataRow["difficultyfml"] = difficultyfml;
                dataRow["zhucai"] = zhucai;
                dataRow["zhucaifml"] = zhucaifml;
                dataRow["zhucaichengben"] = zhucaichengben;
                dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
                dataRow["fucai"] = fucai;
                dataRow["fucaifml"] = fucaifml;
                dataRow["fucaichengben"] = fucaichengben;
                dataRow["fucaichengbenfml"] = fucaichengbenfml;
                dataRow["rengong"] = rengong;
                dataRow["rengongfml"] = rengongfml;
                dataRow["rengongchengben"] = rengongchengben;
                dataRow["rengongchengbenfml"] = rengongchengbenfml;
                dataRow["jixie"] = jixie;
                dataRow["jixiefml"] = jixiefml;
                dataRow["jixiechengben"] = jixiechengben;
                dataRow["jixiechengbenfml"] = jixiechengbenfml;
                dataRow["yunshu"] = yunshu;
                dataRow["yunshufml"] = yunshufml;
                dataRow["yunshuchengben"] = yunshuchengben;
                dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
                dataRow["guanli"] = guanli;
                dataRow["guanlifml"] = guanlifml;
                dataRow["guanlichengben"] = guanlichengben;
                dataRow["guanlichengbenfml"] = guanlichengbenfml;
                dataRow["sunhao"] = sunhao;
                dataRow["sunhaofml"] = sunhaofml;
                dataRow["lirun"] = lirun;
                dataRow["lirunfml"] = lirunfml;
                dataRow["chengben"] = chengben;
                dataRow["chengbenfml"] = chengbenfml;
                dataRow["USERADD"] = USERADD;
            }
            /// <summary>
            /// Same conversion rules as FromDataRow, but applied to a tree node's cells: DBNull in
            /// a numeric cell throws InvalidCastException, a null text cell throws on ToString, and
            /// USERADD is read along with the other fields.
            /// </summary>
            public static ITEMS_PRICE__PriceAddNewWithDefaultFormula FromTreeListNode(TreeListNode Node) {
                ITEMS_PRICE__PriceAddNewWithDefaultFormula temp = new ITEMS_PRICE__PriceAddNewWithDefaultFormula();
                temp.PARENTID = Convert.ToInt32(Node["PARENTID"]);
                temp.SORTID = Convert.ToInt32(Node["SORTID"]);
                temp.pricename = Node["pricename"].ToString();
                temp.price = Convert.ToDouble(Node["price"]);
                temp.pricefml = Node["pricefml"].ToString();
                temp.difficulty = Convert.ToDouble(Node["difficulty"]);
                temp.difficultyfml = Node["difficultyfml"].ToString();
                temp.zhucai = Convert.ToDouble(Node["zhucai"]);
                temp.zhucaifml = Node["zhucaifml"].ToString();
                temp.zhucaichengben = Convert.ToDouble(Node["zhucaichengben"]);
                temp.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                temp.fucai = Convert.ToDouble(Node["fucai"]);
                temp.fucaifml = Node["fucaifml"].ToString();
                temp.fucaichengben = Convert.ToDouble(Node["fucaichengben"]);
                temp.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                temp.rengong = Convert.ToDouble(Node["rengong"]);
                temp.rengongfml = Node["rengongfml"].ToString();
                temp.rengongchengben = Convert.ToDouble(Node["rengongchengben"]);
                temp.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                temp.jixie = Convert.ToDouble(Node["jixie"]);
                temp.jixiefml = Node["jixiefml"].ToString();
                temp.jixiechengben = Convert.ToDouble(Node["jixiechengben"]);
                temp.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                temp.yunshu = Convert.ToDouble(Node["yunshu"]);
                temp.yunshufml = Node["yunshufml"].ToString();
                temp.yunshuchengben = Convert.ToDouble(Node["yunshuchengben"]);
                temp.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                temp.guanli = Convert.ToDouble(Node["guanli"]);
                temp.guanlifml = Node["guanlifml"].ToString();
                temp.guanlichengben = Convert.ToDouble(Node["guanlichengben"]);
                temp.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                temp.sunhao = Convert.ToDouble(Node["sunhao"]);
                temp.sunhaofml = Node["sunhaofml"].ToString();
                temp.lirun = Convert.ToDouble(Node["lirun"]);
                temp.lirunfml = Node["lirunfml"].ToString();
                temp.chengben = Convert.ToDouble(Node["chengben"]);
                temp.chengbenfml = Node["chengbenfml"].ToString();
                temp.USERADD = Convert.ToInt32(Node["USERADD"]);
                return temp;
            }
            /// <summary>
            /// Writes every field, USERADD included, into the node in place, overwriting the cells
            /// that FromTreeListNode reads.
            /// </summary>
            public void ToTreeListNode(TreeListNode Node) {
                Node["PARENTID"] = PARENTID;
                Node["SORTID"] = SORTID;
                Node["pricename"] = pricename;
                Node["price"] = price;
                Node["pricefml"] = pricefml;
                Node["difficulty"] = difficulty;
                Node["difficultyfml"] = difficultyfml;
                Node["zhucai"] = zhucai;
                Node["zhucaifml"] = zhucaifml;
                Node["zhucaichengben"] = zhucaichengben;
                Node["zhucaichengbenfml"] = zhucaichengbenfml;
                Node["fucai"] = fucai;
                Node["fucaifml"] = fucaifml;
                Node["fucaichengben"] = fucaichengben;
                Node["fucaichengbenfml"] = fucaichengbenfml;
                Node["rengong"] = rengong;
                Node["rengongfml"] = rengongfml;
                Node["rengongchengben"] = rengongchengben;
                Node["rengongchengbenfml"] = rengongchengbenfml;
                Node["jixie"] = jixie;
                Node["jixiefml"] = jixiefml;
                Node["jixiechengben"] = jixiechengben;
                Node["jixiechengbenfml"] = jixiechengbenfml;
                Node["yunshu"] = yunshu;
                Node["yunshufml"] = yunshufml;
                Node["yunshuchengben"] = yunshuchengben;
                Node["yunshuchengbenfml"] = yunshuchengbenfml;
                Node["guanli"] = guanli;
                Node["guanlifml"] = guanlifml;
                Node["guanlichengben"] = guanlichengben;
                Node["guanlichengbenfml"] = guanlichengbenfml;
                Node["sunhao"] = sunhao;
                Node["sunhaofml"] = sunhaofml;
                Node["lirun"] = lirun;
                Node["lirunfml"] = lirunfml;
                Node["chengben"] = chengben;
                Node["chengbenfml"] = chengbenfml;
                Node["USERADD"] = USERADD;
            }
            /// <summary>
            /// Zero for every number, USERADD included, and empty text for every string, so a value
            /// made here never hands a null string to ToDataRow or ToTreeListNode. The 0d literals
            /// store the same 0.0 as the plain 0 used in the first struct's Default.
            /// </summary>
            public static ITEMS_PRICE__PriceAddNewWithDefaultFormula Default() {
                ITEMS_PRICE__PriceAddNewWithDefaultFormula temp = new  ITEMS_PRICE__PriceAddNewWithDefaultFormula();
                temp.PARENTID = 0;
                temp.SORTID = 0;
                temp.pricename = "";
                temp.price = 0d;
                temp.pricefml = "";
                temp.difficulty = 0d;
                temp.difficultyfml = "";
                temp.zhucai = 0d;
                temp.zhucaifml = "";
                temp.zhucaichengben = 0d;
                temp.zhucaichengbenfml = "";
                temp.fucai = 0d;
                temp.fucaifml = "";
                temp.fucaichengben = 0d;
                temp.fucaichengbenfml = "";
                temp.rengong = 0d;
                temp.rengongfml = "";
                temp.rengongchengben = 0d;
                temp.rengongchengbenfml = "";
                temp.jixie = 0d;
                temp.jixiefml = "";
                temp.jixiechengben = 0d;
                temp.jixiechengbenfml = "";
                temp.yunshu = 0d;
                temp.yunshufml = "";
                temp.yunshuchengben = 0d;
                temp.yunshuchengbenfml = "";
                temp.guanli = 0d;
                temp.guanlifml = "";
                temp.guanlichengben = 0d;
                temp.guanlichengbenfml = "";
                temp.sunhao = 0d;
                temp.sunhaofml = "";
                temp.lirun = 0d;
                temp.lirunfml = "";
                temp.chengben = 0d;
                temp.chengbenfml = "";
                temp.USERADD = 0;
                return temp;
            }
            /// <summary>
            /// Same scheme as the first struct's DataTable(), but with 38 columns in field order
            /// and USERADD as Int32 at the end. The table name is again ITEMS_PRICE, so the name
            /// alone does not tell the two shapes apart.
            /// </summary>
            public static DataTable DataTable() {
                return new DataTable("ITEMS_PRICE"){Columns = {{ "PARENTID", typeof(Int32) }, { "SORTID", typeof(Int32) }, { "pricename", typeof(String) }, { "price", typeof(Double) }, { "pricefml", typeof(String) }, { "difficulty", typeof(Double) }, { "difficultyfml", typeof(String) }, { "zhucai", typeof(Double) }, { "zhucaifml", typeof(String) }, { "zhucaichengben", typeof(Double) }, { "zhucaichengbenfml", typeof(String) }, { "fucai", typeof(Double) }, { "fucaifml", typeof(String) }, { "fucaichengben", typeof(Double) }, { "fucaichengbenfml", typeof(String) }, { "rengong", typeof(Double) }, { "rengongfml", typeof(String) }, { "rengongchengben", typeof(Double) }, { "rengongchengbenfml", typeof(String) }, { "jixie", typeof(Double) }, { "jixiefml", typeof(String) }, { "jixiechengben", typeof(Double) }, { "jixiechengbenfml", typeof(String) }, { "yunshu", typeof(Double) }, { "yunshufml", typeof(String) }, { "yunshuchengben", typeof(Double) }, { "yunshuchengbenfml", typeof(String) }, { "guanli", typeof(Double) }, { "guanlifml", typeof(String) }, { "guanlichengben", typeof(Double) }, { "guanlichengbenfml", typeof(String) }, { "sunhao", typeof(Double) }, { "sunhaofml", typeof(String) }, { "lirun", typeof(Double) }, { "lirunfml", typeof(String) }, { "chengben", typeof(Double) }, { "chengbenfml", typeof(String) }, { "USERADD", typeof(Int32) }}};
            }
            /// <summary>
            /// Built the same way as the first struct's one-row table: schema first, then
            /// Rows.Add(), then ToDataRow on the added row. FromDataRow can read that row back
            /// directly, for example from ToDataTable().Rows[0].
            /// </summary>
            public DataTable ToDataTable() {
                DataTable dt = ITEMS_PRICE__PriceAddNewWithDefaultFormula.DataTable();                
                ToDataRow(dt.Rows.Add());
                return dt;
            }
            /// <summary>
            /// Shared static instance, like the first struct's ViewDef. Its Field string matches
            /// this struct's DataTable() column order with USERADD last, and it has to be kept in
            /// step with the fields by hand.
            /// </summary>
            public static ViewDef ViewDef = new ViewDef(){From="ITEMS_PRICE", Field="PARENTID,SORTID,pricename,price,pricefml,difficulty,difficultyfml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,USERADD" };
        }
    }
