/*
 * Copies ITEMS_PRICE price-library records between plain structs, ADO.NET DataRow/DataTable
 * objects and DevExpress TreeListNode cells. For each record shape there is a field list, a schema
 * from DataTable(), and a ViewDef whose Field string names the same columns in the same order.
 * Every conversion looks columns up by literal name, so adding or renaming a column means editing
 * all of these lists together. Records come in through FromDataRow or FromTreeListNode and go out
 * through ToDataRow, ToTreeListNode or ToDataTable. Default() gives a zero and empty-string
 * starting value, and a separate struct holds an ID plus a set of Boolean flags.
 */
using System;
using System.Data;
using DevExpress.XtraTreeList.Nodes;

public partial class DALLocal
{
    public partial struct ITEMS_PRICE__PriceLibPriceGetByCategoryID
    {
        /// <summary>
        /// Writes 47 values into the node, keyed by column field name. This shape also carries
        /// USERADD, which ITEMS_PRICE__PriceLibSearch below does not. A key here must match a
        /// column in the tree list that owns the node, so the key list should stay in step with
        /// DataTable() and ViewDef.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["PARENTID"] = PARENTID;
            Node["USERADD"] = USERADD;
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
        /// Info is declared without new, so C# requires every field to be assigned before it is
        /// returned. A field added to the struct without a line here stops the build. Numbers start
        /// at 0 and text at "", so a fresh value pushed through ToTreeListNode fills text cells
        /// with empty strings rather than null.
        /// </summary>
        public static ITEMS_PRICE__PriceLibPriceGetByCategoryID Default()
        {
            ITEMS_PRICE__PriceLibPriceGetByCategoryID Info;
            Info.ID = 0;
            Info.PARENTID = 0;
            Info.USERADD = 0;
            Info.SORTID = 0;
            Info.pricecode = "";
            Info.pricename = "";
            Info.unit = "";
            Info.brand = "";
            Info.guige = "";
            Info.gongyi = "";
            Info.price = 0;
            Info.pricefml = "";
            Info.zhucai = 0;
            Info.zhucaifml = "";
            Info.zhucaichengben = 0;
            Info.zhucaichengbenfml = "";
            Info.fucai = 0;
            Info.fucaifml = "";
            Info.fucaichengben = 0;
            Info.fucaichengbenfml = "";
            Info.rengong = 0;
            Info.rengongfml = "";
            Info.rengongchengben = 0;
            Info.rengongchengbenfml = "";
            Info.jixie = 0;
            Info.jixiefml = "";
            Info.jixiechengben = 0;
            Info.jixiechengbenfml = "";
            Info.yunshu = 0;
            Info.yunshufml = "";
            Info.yunshuchengben = 0;
            Info.yunshuchengbenfml = "";
            Info.sunhao = 0;
            Info.sunhaofml = "";
            Info.lirun = 0;
            Info.lirunfml = "";
            Info.chengben = 0;
            Info.chengbenfml = "";
            Info.guanli = 0;
            Info.guanlifml = "";
            Info.guanlichengben = 0;
            Info.guanlichengbenfml = "";
            Info.gongzhong = "";
            Info.calcrule = "";
            Info.internalremark = "";
            Info.difficulty = 0;
            Info.difficultyfml = "";
            return Info;
        }
        /// <summary>
        /// Builds a new, empty schema on every call, so callers never share column or row state. It
        /// has four Int32 key columns, and the rest are String or Double. The table name matches
        /// ViewDef.From, and the column order matches ViewDef.Field.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dt = new DataTable("ITEMS_PRICE");
            dt.Columns.Add("ID", typeof(Int32));
            dt.Columns.Add("PARENTID", typeof(Int32));
            dt.Columns.Add("USERADD", typeof(Int32));
            dt.Columns.Add("SORTID", typeof(Int32));
            dt.Columns.Add("pricecode", typeof(String));
            dt.Columns.Add("pricename", typeof(String));
            dt.Columns.Add("unit", typeof(String));
            dt.Columns.Add("brand", typeof(String));
            dt.Columns.Add("guige", typeof(String));
            dt.Columns.Add("gongyi", typeof(String));
            // Each Double column from here on is followed by a String column with the same name
            // plus fml. Both values of such a pair move together in every conversion.
            dt.Columns.Add("price", typeof(Double));
            dt.Columns.Add("pricefml", typeof(String));
            dt.Columns.Add("zhucai", typeof(Double));
            dt.Columns.Add("zhucaifml", typeof(String));
            dt.Columns.Add("zhucaichengben", typeof(Double));
            dt.Columns.Add("zhucaichengbenfml", typeof(String));
            dt.Columns.Add("fucai", typeof(Double));
            dt.Columns.Add("fucaifml", typeof(String));
            dt.Columns.Add("fucaichengben", typeof(Double));
            dt.Columns.Add("fucaichengbenfml", typeof(String));
            dt.Columns.Add("rengong", typeof(Double));
            dt.Columns.Add("rengongfml", typeof(String));
            dt.Columns.Add("rengongchengben", typeof(Double));
            dt.Columns.Add("rengongchengbenfml", typeof(String));
            dt.Columns.Add("jixie", typeof(Double));
            dt.Columns.Add("jixiefml", typeof(String));
            dt.Columns.Add("jixiechengben", typeof(Double));
            dt.Columns.Add("jixiechengbenfml", typeof(String));
            dt.Columns.Add("yunshu", typeof(Double));
            dt.Columns.Add("yunshufml", typeof(String));
            dt.Columns.Add("yunshuchengben", typeof(Double));
            dt.Columns.Add("yunshuchengbenfml", typeof(String));
            dt.Columns.Add("sunhao", typeof(Double));
            dt.Columns.Add("sunhaofml", typeof(String));
            dt.Columns.Add("lirun", typeof(Double));
            dt.Columns.Add("lirunfml", typeof(String));
            dt.Columns.Add("chengben", typeof(Double));
            dt.Columns.Add("chengbenfml", typeof(String));
            dt.Columns.Add("guanli", typeof(Double));
            dt.Columns.Add("guanlifml", typeof(String));
            dt.Columns.Add("guanlichengben", typeof(Double));
            dt.Columns.Add("guanlichengbenfml", typeof(String));
            dt.Columns.Add("gongzhong", typeof(String));
            dt.Columns.Add("calcrule", typeof(String));
            dt.Columns.Add("internalremark", typeof(String));
            dt.Columns.Add("difficulty", typeof(Double));
            dt.Columns.Add("difficultyfml", typeof(String));
            return dt;
        }
        /// <summary>
        /// Rows.Add() with no arguments appends one row whose cells are all DBNull and returns it.
        /// ToDataRow then overwrites those cells, so the result is a one-row table holding this
        /// value.
        /// </summary>
        public DataTable ToDataTable()
        {
            // The table must come from DataTable() so that every column name written by ToDataRow
            // already exists. Writing to a missing column makes the DataRow indexer throw an
            // ArgumentException.
            DataTable dt = DataTable();
            ToDataRow(dt.Rows.Add());
            return dt;
        }
        /// <summary>
        /// A single static instance is shared by every use of this struct. Its Field list has the
        /// same 47 names, in the same order, as the DataTable() columns.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef
        {
            From = "ITEMS_PRICE",
            Field = "ID,PARENTID,USERADD,SORTID,pricecode,pricename,unit,brand,guige,gongyi,price,pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficultyfml",
        };
    }
    /// <summary>
    /// A 46-field record with the same columns as the struct above minus USERADD. All of its
    /// conversions are defined here, and each one uses the same 46 names in the same order.
    /// </summary>
    public struct ITEMS_PRICE__PriceLibSearch
    {
        /// <summary>
        /// The three Int32 fields map to Int32 columns. The DataRow and TreeListNode readers
        /// convert them with Convert.ToInt32, not with a cast.
        /// </summary>
        public Int32 ID;
        public Int32 PARENTID;
        public Int32 SORTID;
        public String pricecode;
        public String pricename;
        public String unit;
        public String brand;
        public String guige;
        public String gongyi;
        /// <summary>
        /// From here on, most Double fields are paired with a String field named with an fml
        /// suffix. gongzhong, calcrule and internalremark are plain String fields without such a
        /// partner.
        /// </summary>
        public Double price;
        public String pricefml;
        public Double zhucai;
        public String zhucaifml;
        public Double zhucaichengben;
        public String zhucaichengbenfml;
        public Double fucai;
        public String fucaifml;
        public Double fucaichengben;
        public String fucaichengbenfml;
        public Double rengong;
        public String rengongfml;
        public Double rengongchengben;
        public String rengongchengbenfml;
        public Double jixie;
        public String jixiefml;
        public Double jixiechengben;
        public String jixiechengbenfml;
        public Double yunshu;
        public String yunshufml;
        public Double yunshuchengben;
        public String yunshuchengbenfml;
        public Double sunhao;
        public String sunhaofml;
        public Double lirun;
        public String lirunfml;
        public Double chengben;
        public String chengbenfml;
        public Double guanli;
        public String guanlifml;
        public Double guanlichengben;
        public String guanlichengbenfml;
        public String gongzhong;
        public String calcrule;
        public String internalremark;
        public Double difficulty;
        public String difficultyfml;

        /// <summary>
        /// Reads each field by column name. Text uses ToString(), which turns a DBNull cell into
        /// "". Numbers use Convert, which throws InvalidCastException on DBNull. For example, a row
        /// with pricename DBNull yields pricename == "", but price DBNull throws. A missing column
        /// throws ArgumentException.
        /// </summary>
        public static ITEMS_PRICE__PriceLibSearch FromDataRow(DataRow dataRow)
        {
            ITEMS_PRICE__PriceLibSearch Info;
            // Convert.ToInt32 rounds a Double source to the nearest even integer: 2.5 becomes 2
            // and 3.5 becomes 4. A String source must parse as an integer, or a FormatException
            // follows.
            Info.ID = Convert.ToInt32(dataRow["ID"]);
            Info.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            Info.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            Info.pricecode = dataRow["pricecode"].ToString();
            Info.pricename = dataRow["pricename"].ToString();
            Info.unit = dataRow["unit"].ToString();
            Info.brand = dataRow["brand"].ToString();
            Info.guige = dataRow["guige"].ToString();
            Info.gongyi = dataRow["gongyi"].ToString();
            Info.price = Convert.ToDouble(dataRow["price"]);
            Info.pricefml = dataRow["pricefml"].ToString();
            Info.zhucai = Convert.ToDouble(dataRow["zhucai"]);
            Info.zhucaifml = dataRow["zhucaifml"].ToString();
            Info.zhucaichengben = Convert.ToDouble(dataRow["zhucaichengben"]);
            Info.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            Info.fucai = Convert.ToDouble(dataRow["fucai"]);
            Info.fucaifml = dataRow["fucaifml"].ToString();
            Info.fucaichengben = Convert.ToDouble(dataRow["fucaichengben"]);
            Info.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            Info.rengong = Convert.ToDouble(dataRow["rengong"]);
            Info.rengongfml = dataRow["rengongfml"].ToString();
            Info.rengongchengben = Convert.ToDouble(dataRow["rengongchengben"]);
            Info.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            Info.jixie = Convert.ToDouble(dataRow["jixie"]);
            Info.jixiefml = dataRow["jixiefml"].ToString();
            Info.jixiechengben = Convert.ToDouble(dataRow["jixiechengben"]);
            Info.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            Info.yunshu = Convert.ToDouble(dataRow["yunshu"]);
            Info.yunshufml = dataRow["yunshufml"].ToString();
            Info.yunshuchengben = Convert.ToDouble(dataRow["yunshuchengben"]);
            Info.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            Info.sunhao = Convert.ToDouble(dataRow["sunhao"]);
            Info.sunhaofml = dataRow["sunhaofml"].ToString();
            Info.lirun = Convert.ToDouble(dataRow["lirun"]);
            Info.lirunfml = dataRow["lirunfml"].ToString();
            Info.chengben = Convert.ToDouble(dataRow["chengben"]);
            Info.chengbenfml = dataRow["chengbenfml"].ToString();
            Info.guanli = Convert.ToDouble(dataRow["guanli"]);
            Info.guanlifml = dataRow["guanlifml"].ToString();
            Info.guanlichengben = Convert.ToDouble(dataRow["guanlichengben"]);
            Info.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            Info.gongzhong = dataRow["gongzhong"].ToString();
            Info.calcrule = dataRow["calcrule"].ToString();
            Info.internalremark = dataRow["internalremark"].ToString();
            Info.difficulty = Convert.ToDouble(dataRow["difficulty"]);
            Info.difficultyfml = dataRow["difficultyfml"].ToString();
            return Info;
        }
        /// <summary>
        /// Overwrites the same 46 cells that FromDataRow reads. Any other column in the row is left
        /// alone. For example, in a row from the other struct's DataTable(), USERADD keeps its
        /// DBNull from Rows.Add(). Boxed Int32 and Double values match the column types built by
        /// DataTable().
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["PARENTID"] = PARENTID;
            dataRow["SORTID"] = SORTID;
            dataRow["pricecode"] = pricecode;
            dataRow["pricename"] = pricename;
            dataRow["unit"] = unit;
            dataRow["brand"] = brand;
            dataRow["guige"] = guige;
            dataRow["gongyi"] = gongyi;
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
            dataRow["calcrule"] = calcrule;
            dataRow["internalremark"] = internalremark;
            dataRow["difficulty"] = difficulty;
            dataRow["difficultyfml"] = difficultyfml;
        }
        /// <summary>
        /// Mirrors FromDataRow but reads the node's cells. If a numeric cell's value is null,
        /// Convert returns 0. If a text cell's value is null, calling ToString() on it throws
        /// NullReferenceException. A DBNull cell behaves as in FromDataRow: "" for text and
        /// InvalidCastException for numbers.
        /// </summary>
        public static ITEMS_PRICE__PriceLibSearch FromTreeListNode(TreeListNode Node)
        {
            ITEMS_PRICE__PriceLibSearch Info;
            Info.ID = Convert.ToInt32(Node["ID"]);
            Info.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            Info.SORTID = Convert.ToInt32(Node["SORTID"]);
            // Text fields keep whatever ToString() gives for the cell's value. A non-string value,
            // such as a number, arrives as its default string form.
            Info.pricecode = Node["pricecode"].ToString();
            Info.pricename = Node["pricename"].ToString();
            Info.unit = Node["unit"].ToString();
            Info.brand = Node["brand"].ToString();
            Info.guige = Node["guige"].ToString();
            Info.gongyi = Node["gongyi"].ToString();
            Info.price = Convert.ToDouble(Node["price"]);
            Info.pricefml = Node["pricefml"].ToString();
            Info.zhucai = Convert.ToDouble(Node["zhucai"]);
            Info.zhucaifml = Node["zhucaifml"].ToString();
            Info.zhucaichengben = Convert.ToDouble(Node["zhucaichengben"]);
            Info.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            Info.fucai = Convert.ToDouble(Node["fucai"]);
            Info.fucaifml = Node["fucaifml"].ToString();
            Info.fucaichengben = Convert.ToDouble(Node["fucaichengben"]);
            Info.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            Info.rengong = Convert.ToDouble(Node["rengong"]);
            Info.rengongfml = Node["rengongfml"].ToString();
            Info.rengongchengben = Convert.ToDouble(Node["rengongchengben"]);
            Info.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            Info.jixie = Convert.ToDouble(Node["jixie"]);
            Info.jixiefml = Node["jixiefml"].ToString();
            Info.jixiechengben = Convert.ToDouble(Node["jixiechengben"]);
            Info.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            Info.yunshu = Convert.ToDouble(Node["yunshu"]);
            Info.yunshufml = Node["yunshufml"].ToString();
            Info.yunshuchengben = Convert.ToDouble(Node["yunshuchengben"]);
            Info.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            Info.sunhao = Convert.ToDouble(Node["sunhao"]);
            Info.sunhaofml = Node["sunhaofml"].ToString();
            Info.lirun = Convert.ToDouble(Node["lirun"]);
            Info.lirunfml = Node["lirunfml"].ToString();
            Info.chengben = Convert.ToDouble(Node["chengben"]);
            Info.chengbenfml = Node["chengbenfml"].ToString();
            Info.guanli = Convert.ToDouble(Node["guanli"]);
            Info.guanlifml = Node["guanlifml"].ToString();
            Info.guanlichengben = Convert.ToDouble(Node["guanlichengben"]);
            Info.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            Info.gongzhong = Node["gongzhong"].ToString();
            Info.calcrule = Node["calcrule"].ToString();
            Info.internalremark = Node["internalremark"].ToString();
            Info.difficulty = Convert.ToDouble(Node["difficulty"]);
            Info.difficultyfml = Node["difficultyfml"].ToString();
            return Info;
        }
        /// <summary>
        /// Writes the same 46 keys that FromTreeListNode reads, in the same order. Reading a node
        /// back therefore goes through the same names. USERADD is not written, so a node shared
        /// with the other struct keeps its existing USERADD value.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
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
        /// Same definite-assignment rule as the other Default(): all 46 fields must be set here, or
        /// the build fails. The result is 0 for every number and "" for every string, including the
        /// fml texts.
        /// </summary>
        public static ITEMS_PRICE__PriceLibSearch Default()
        {
            ITEMS_PRICE__PriceLibSearch Info;
            Info.ID = 0;
            Info.PARENTID = 0;
            Info.SORTID = 0;
            Info.pricecode = "";
            Info.pricename = "";
            Info.unit = "";
            Info.brand = "";
            Info.guige = "";
            Info.gongyi = "";
            Info.price = 0;
            Info.pricefml = "";
            Info.zhucai = 0;
            Info.zhucaifml = "";
            Info.zhucaichengben = 0;
            Info.zhucaichengbenfml = "";
            Info.fucai = 0;
            Info.fucaifml = "";
            Info.fucaichengben = 0;
            Info.fucaichengbenfml = "";
            Info.rengong = 0;
            Info.rengongfml = "";
            Info.rengongchengben = 0;
            Info.rengongchengbenfml = "";
            Info.jixie = 0;
            Info.jixiefml = "";
            Info.jixiechengben = 0;
            Info.jixiechengbenfml = "";
            Info.yunshu = 0;
            Info.yunshufml = "";
            Info.yunshuchengben = 0;
            Info.yunshuchengbenfml = "";
            Info.sunhao = 0;
            Info.sunhaofml = "";
            Info.lirun = 0;
            Info.lirunfml = "";
            Info.chengben = 0;
            Info.chengbenfml = "";
            Info.guanli = 0;
            Info.guanlifml = "";
            Info.guanlichengben = 0;
            Info.guanlichengbenfml = "";
            Info.gongzhong = "";
            Info.calcrule = "";
            Info.internalremark = "";
            Info.difficulty = 0;
            Info.difficultyfml = "";
            return Info;
        }
        /// <summary>
        /// Same table name as the other struct's schema but one column fewer, since USERADD is
        /// absent. A row built here has no USERADD column, so code that reads that column from it
        /// throws ArgumentException.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dt = new DataTable("ITEMS_PRICE");
            dt.Columns.Add("ID", typeof(Int32));
            dt.Columns.Add("PARENTID", typeof(Int32));
            dt.Columns.Add("SORTID", typeof(Int32));
            dt.Columns.Add("pricecode", typeof(String));
            dt.Columns.Add("pricename", typeof(String));
            dt.Columns.Add("unit", typeof(String));
            dt.Columns.Add("brand", typeof(String));
            dt.Columns.Add("guige", typeof(String));
            dt.Columns.Add("gongyi", typeof(String));
            dt.Columns.Add("price", typeof(Double));
            dt.Columns.Add("pricefml", typeof(String));
            dt.Columns.Add("zhucai", typeof(Double));
            dt.Columns.Add("zhucaifml", typeof(String));
            dt.Columns.Add("zhucaichengben", typeof(Double));
            dt.Columns.Add("zhucaichengbenfml", typeof(String));
            dt.Columns.Add("fucai", typeof(Double));
            dt.Columns.Add("fucaifml", typeof(String));
            dt.Columns.Add("fucaichengben", typeof(Double));
            dt.Columns.Add("fucaichengbenfml", typeof(String));
            dt.Columns.Add("rengong", typeof(Double));
            dt.Columns.Add("rengongfml", typeof(String));
            dt.Columns.Add("rengongchengben", typeof(Double));
            dt.Columns.Add("rengongchengbenfml", typeof(String));
            dt.Columns.Add("jixie", typeof(Double));
            dt.Columns.Add("jixiefml", typeof(String));
            dt.Columns.Add("jixiechengben", typeof(Double));
            dt.Columns.Add("jixiechengbenfml", typeof(String));
            dt.Columns.Add("yunshu", typeof(Double));
            dt.Columns.Add("yunshufml", typeof(String));
            dt.Columns.Add("yunshuchengben", typeof(Double));
            dt.Columns.Add("yunshuchengbenfml", typeof(String));
            dt.Columns.Add("sunhao", typeof(Double));
            dt.Columns.Add("sunhaofml", typeof(String));
            dt.Columns.Add("lirun", typeof(Double));
            dt.Columns.Add("lirunfml", typeof(String));
            dt.Columns.Add("chengben", typeof(Double));
            dt.Columns.Add("chengbenfml", typeof(String));
            dt.Columns.Add("guanli", typeof(Double));
            dt.Columns.Add("guanlifml", typeof(String));
            dt.Columns.Add("guanlichengben", typeof(Double));
            dt.Columns.Add("guanlichengbenfml", typeof(String));
            dt.Columns.Add("gongzhong", typeof(String));
            dt.Columns.Add("calcrule", typeof(String));
            dt.Columns.Add("internalremark", typeof(String));
            dt.Columns.Add("difficulty", typeof(Double));
            dt.Columns.Add("difficultyfml", typeof(String));
            return dt;
        }
        /// <summary>
        /// One appended row, filled by this struct's ToDataRow, so all 46 cells hold this value and
        /// none stay DBNull.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dt = DataTable();
            ToDataRow(dt.Rows.Add());
            return dt;
        }
        /// <summary>
        /// Shares From with the other struct's ViewDef, but its Field list leaves out USERADD. This
        /// keeps its 46 names aligned with this struct's DataTable() columns.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef
        {
            From = "ITEMS_PRICE",
            Field = "ID,PARENTID,SORTID,pricecode,pricename,unit,brand,guige,gongyi,price,pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficultyfml",
        };
    }
    public partial struct localadmin__AdminPermissionEdit
    {
        /// <summary>
        /// ID is followed only by Boolean fields, and a new instance or default value of this
        /// struct has every flag false. Most flag names start with either 是否显示 or 允许修改, and many
        /// suffixes appear under both prefixes, such as 是否显示品牌 and 允许修改品牌.
        /// </summary>
        public Int32 ID;
        /// <summary>
        /// The first four flags, and 允许修改单价 further down, appear only with the 允许修改 prefix, with no
        /// 是否显示 field sharing their suffix.
        /// </summary>
        public Boolean 允许修改施工方位名称;
        public Boolean 允许修改施工项目名称;
        public Boolean 允许修改数量;
        public Boolean 允许修改单位;
        public Boolean 是否显示工艺做法;
        public Boolean 允许修改工艺做法;
        public Boolean 是否显示品牌;
        public Boolean 允许修改品牌;
        public Boolean 是否显示规格;
        public Boolean 允许修改规格;
        public Boolean 是否显示工种;
        public Boolean 允许修改工种;
        public Boolean 允许修改单价;
        public Boolean 是否显示成本;
        public Boolean 允许修改成本;
        public Boolean 是否显示损耗;
        public Boolean 允许修改损耗;
        public Boolean 是否显示利润;
        public Boolean 允许修改利润;
        public Boolean 是否显示主材;
        public Boolean 允许修改主材;
        public Boolean 是否显示辅材;
        public Boolean 允许修改辅材;
        public Boolean 是否显示人工;
        public Boolean 允许修改人工;
        public Boolean 是否显示机械;
        public Boolean 允许修改机械;
        public Boolean 是否显示运输;
        public Boolean 允许修改运输;
        public Boolean 是否显示管理;
        public Boolean 允许修改管理;
        public Boolean 是否显示主材成本;
        public Boolean 允许修改主材成本;
        public Boolean 是否显示辅材成本;
        public Boolean 允许修改辅材成本;
        public Boolean 是否显示人工成本;
        public Boolean 允许修改人工成本;
        public Boolean 是否显示机械成本;
        public Boolean 允许修改机械成本;
        public Boolean 是否显示运输成本;
        public Boolean 允许修改运输成本;
        public Boolean 是否显示管理成本;
        public Boolean 允许修改管理成本;
        public Boolean 是否显示难度系数;
        public Boolean 允许修改难度系数;
        public Boolean 是否显示计价规则;
        public Boolean 允许修改计价规则;
        /// <summary>
        /// 折前单价 appears under both prefixes, like the cost flags above it. The names run in the
        /// same 是否显示 then 允许修改 order.
        /// </summary>
        public Boolean 是否显示折前单价;
        public Boolean 允许修改折前单价;
        public Boolean 是否显示折扣;
    }
}
