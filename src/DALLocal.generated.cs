/*
 * Maps price-library records of the ITEMS_PRICE table between typed structs and two containers:
 * ADO.NET DataRow/DataTable and DevExpress TreeListNode. Each struct reads every column by name in
 * its From methods, converting integers and figures with Convert and text with ToString. It writes
 * the values back in the same order in its To methods. For the import record, Default gives a
 * zero-and-empty record, DataTable builds an empty table with matching column names and types, and
 * ToDataTable combines that table with ToDataRow to give a one-row table. The category-lookup
 * record carries the same columns plus ID and USERADD, and it can be read from rows or nodes and
 * written to rows. Each method works only on its arguments and the struct's own fields; the static
 * ViewDef is the only shared value.
 */
using System;
using System.Data;
using DevExpress.XtraTreeList.Nodes;

public partial class DALLocal
{
    #region ITEMS_PRICE

    /// <summary>
    /// _PriceLibImport 记录结构
    /// </summary>
    public partial struct ITEMS_PRICE__PriceLibImport
    {
        /// <summary>从 DataRow 创建 ITEMS_PRICE__PriceLibImport 记录</summary>
        public static ITEMS_PRICE__PriceLibImport FromDataRow(DataRow dataRow)
        {
            // new gives every field its default (0, 0.0, null) before the assignments. Each column
            // below is then read by name, so the row must come from a table that has all of them,
            // or the DataRow indexer throws ArgumentException.
            ITEMS_PRICE__PriceLibImport ret = new ITEMS_PRICE__PriceLibImport();
            // Convert.ToInt32 accepts int, long, decimal, double or numeric text, but throws
            // InvalidCastException for DBNull.Value, so a NULL PARENTID or SORTID stops the read.
            // A double cell is rounded to the nearest even number: 2.5 becomes 2 and 3.5 becomes
            // 4.
            ret.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            ret.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            // Text columns go through ToString, so DBNull.Value becomes an empty string rather
            // than null, which is the value Default() uses. A non-text cell, such as a number, is
            // turned into its string form.
            ret.pricecode = dataRow["pricecode"].ToString();
            ret.pricename = dataRow["pricename"].ToString();
            ret.unit = dataRow["unit"].ToString();
            ret.brand = dataRow["brand"].ToString();
            ret.guige = dataRow["guige"].ToString();
            ret.gongyi = dataRow["gongyi"].ToString();
            // Figures are read as double. As with the integer reads, a NULL cell throws. A text
            // cell is parsed with the current culture, so "1.5" reads as 15 under a culture that
            // uses '.' as the group separator.
            ret.price = Convert.ToDouble(dataRow["price"]);
            // Each double from price through guanlichengben, and difficulty, is followed by a
            // string column of the same name with the suffix fml. Both halves are copied
            // independently, and nothing here checks that the text and the number agree.
            ret.pricefml = dataRow["pricefml"].ToString();
            ret.zhucai = Convert.ToDouble(dataRow["zhucai"]);
            ret.zhucaifml = dataRow["zhucaifml"].ToString();
            ret.zhucaichengben = Convert.ToDouble(dataRow["zhucaichengben"]);
            ret.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            ret.fucai = Convert.ToDouble(dataRow["fucai"]);
            ret.fucaifml = dataRow["fucaifml"].ToString();
            ret.fucaichengben = Convert.ToDouble(dataRow["fucaichengben"]);
            ret.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            ret.rengong = Convert.ToDouble(dataRow["rengong"]);
            ret.rengongfml = dataRow["rengongfml"].ToString();
            ret.rengongchengben = Convert.ToDouble(dataRow["rengongchengben"]);
            ret.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            ret.jixie = Convert.ToDouble(dataRow["jixie"]);
            ret.jixiefml = dataRow["jixiefml"].ToString();
            ret.jixiechengben = Convert.ToDouble(dataRow["jixiechengben"]);
            ret.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            ret.yunshu = Convert.ToDouble(dataRow["yunshu"]);
            ret.yunshufml = dataRow["yunshufml"].ToString();
            ret.yunshuchengben = Convert.ToDouble(dataRow["yunshuchengben"]);
            ret.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            ret.sunhao = Convert.ToDouble(dataRow["sunhao"]);
            ret.sunhaofml = dataRow["sunhaofml"].ToString();
            ret.lirun = Convert.ToDouble(dataRow["lirun"]);
            ret.lirunfml = dataRow["lirunfml"].ToString();
            ret.chengben = Convert.ToDouble(dataRow["chengben"]);
            ret.chengbenfml = dataRow["chengbenfml"].ToString();
            ret.guanli = Convert.ToDouble(dataRow["guanli"]);
            ret.guanlifml = dataRow["guanlifml"].ToString();
            ret.guanlichengben = Convert.ToDouble(dataRow["guanlichengben"]);
            ret.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            // gongzhong, calcrule and internalremark are plain text columns with no numeric
            // partner.
            ret.gongzhong = dataRow["gongzhong"].ToString();
            ret.calcrule = dataRow["calcrule"].ToString();
            ret.internalremark = dataRow["internalremark"].ToString();
            ret.difficulty = Convert.ToDouble(dataRow["difficulty"]);
            ret.difficultyfml = dataRow["difficultyfml"].ToString();
            // The struct is returned by value, so later edits to it do not reach dataRow; they
            // have to be written back with ToDataRow.
            return ret;
        }

        /// <summary>将 ITEMS_PRICE__PriceLibImport 记录写入 DataRow 对象</summary>
        public void ToDataRow(DataRow dataRow)
        {
            // Writes every field into the existing row by column name, in the same order
            // FromDataRow reads them. The row must belong to a table with these columns, such as
            // one from DataTable(); a missing column throws ArgumentException. Values are boxed as
            // int, double or string, matching the column types DataTable() declares.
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

        /// <summary>从 TreeListNode 创建 ITEMS_PRICE__PriceLibImport 记录</summary>
        public static ITEMS_PRICE__PriceLibImport FromTreeListNode(TreeListNode Node)
        {
            // Same column-by-column read as FromDataRow, but through the node's indexer, using the
            // same names as the DataRow columns.
            ITEMS_PRICE__PriceLibImport ret = new ITEMS_PRICE__PriceLibImport();
            // If the node yields null for an integer or figure column, Convert gives 0 instead of
            // throwing, whereas DBNull.Value still throws InvalidCastException.
            ret.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            ret.SORTID = Convert.ToInt32(Node["SORTID"]);
            // Unlike the DataRow path, a null cell here makes ToString throw
            // NullReferenceException, while DBNull.Value still yields an empty string.
            ret.pricecode = Node["pricecode"].ToString();
            ret.pricename = Node["pricename"].ToString();
            ret.unit = Node["unit"].ToString();
            ret.brand = Node["brand"].ToString();
            ret.guige = Node["guige"].ToString();
            ret.gongyi = Node["gongyi"].ToString();
            ret.price = Convert.ToDouble(Node["price"]);
            ret.pricefml = Node["pricefml"].ToString();
            ret.zhucai = Convert.ToDouble(Node["zhucai"]);
            ret.zhucaifml = Node["zhucaifml"].ToString();
            ret.zhucaichengben = Convert.ToDouble(Node["zhucaichengben"]);
            ret.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            ret.fucai = Convert.ToDouble(Node["fucai"]);
            ret.fucaifml = Node["fucaifml"].ToString();
            ret.fucaichengben = Convert.ToDouble(Node["fucaichengben"]);
            ret.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            ret.rengong = Convert.ToDouble(Node["rengong"]);
            ret.rengongfml = Node["rengongfml"].ToString();
            ret.rengongchengben = Convert.ToDouble(Node["rengongchengben"]);
            ret.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            ret.jixie = Convert.ToDouble(Node["jixie"]);
            ret.jixiefml = Node["jixiefml"].ToString();
            ret.jixiechengben = Convert.ToDouble(Node["jixiechengben"]);
            ret.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            ret.yunshu = Convert.ToDouble(Node["yunshu"]);
            ret.yunshufml = Node["yunshufml"].ToString();
            ret.yunshuchengben = Convert.ToDouble(Node["yunshuchengben"]);
            ret.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            ret.sunhao = Convert.ToDouble(Node["sunhao"]);
            ret.sunhaofml = Node["sunhaofml"].ToString();
            ret.lirun = Convert.ToDouble(Node["lirun"]);
            ret.lirunfml = Node["lirunfml"].ToString();
            ret.chengben = Convert.ToDouble(Node["chengben"]);
            ret.chengbenfml = Node["chengbenfml"].ToString();
            ret.guanli = Convert.ToDouble(Node["guanli"]);
            ret.guanlifml = Node["guanlifml"].ToString();
            ret.guanlichengben = Convert.ToDouble(Node["guanlichengben"]);
            ret.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            ret.gongzhong = Node["gongzhong"].ToString();
            ret.calcrule = Node["calcrule"].ToString();
            ret.internalremark = Node["internalremark"].ToString();
            ret.difficulty = Convert.ToDouble(Node["difficulty"]);
            ret.difficultyfml = Node["difficultyfml"].ToString();
            // A copy is returned, so edits to it must be written back with ToTreeListNode to show
            // in the node.
            return ret;
        }

        /// <summary>将记录写入 TreeListNode 对象</summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            // The names here, in FromTreeListNode, in both DataRow methods, in DataTable() and in
            // the ViewDef Field list are separate string literals. A column that is added or
            // renamed must therefore be changed in every list, because the compiler does not check
            // them against each other.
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

        /// <summary>返回 ITEMS_PRICE__PriceLibImport 记录的初始值</summary>
        public static ITEMS_PRICE__PriceLibImport Default()
        {
            // ret is declared without new, so C# definite assignment requires every field to be
            // set below before the return compiles. A field added to the struct without a line
            // here stops the build instead of silently keeping a default.
            ITEMS_PRICE__PriceLibImport ret;
            // The integer fields start at 0.
            ret.PARENTID = 0;
            ret.SORTID = 0;
            // Strings start as empty rather than null, matching what FromDataRow produces for a
            // NULL text cell. Callers can read them without a null check, unlike a record made
            // with new, whose strings are null until assigned.
            ret.pricecode = "";
            ret.pricename = "";
            ret.unit = "";
            ret.brand = "";
            ret.guige = "";
            ret.gongyi = "";
            // Every double figure starts at zero, so Default().ToDataTable() yields one row with
            // all numbers 0 and all strings empty.
            ret.price = 0;
            ret.pricefml = "";
            ret.zhucai = 0;
            ret.zhucaifml = "";
            ret.zhucaichengben = 0;
            ret.zhucaichengbenfml = "";
            ret.fucai = 0;
            ret.fucaifml = "";
            ret.fucaichengben = 0;
            ret.fucaichengbenfml = "";
            ret.rengong = 0;
            ret.rengongfml = "";
            ret.rengongchengben = 0;
            ret.rengongchengbenfml = "";
            ret.jixie = 0;
            ret.jixiefml = "";
            ret.jixiechengben = 0;
            ret.jixiechengbenfml = "";
            ret.yunshu = 0;
            ret.yunshufml = "";
            ret.yunshuchengben = 0;
            ret.yunshuchengbenfml = "";
            ret.sunhao = 0;
            ret.sunhaofml = "";
            ret.lirun = 0;
            ret.lirunfml = "";
            ret.chengben = 0;
            ret.chengbenfml = "";
            ret.guanli = 0;
            ret.guanlifml = "";
            ret.guanlichengben = 0;
            ret.guanlichengbenfml = "";
            ret.gongzhong = "";
            ret.calcrule = "";
            ret.internalremark = "";
            ret.difficulty = 0;
            ret.difficultyfml = "";
            return ret;
        }

        /// <summary>创建 ITEMS_PRICE__PriceLibImport 的 DataTable 对象</summary>
        public static DataTable DataTable()
        {
            // Builds an empty table named ITEMS_PRICE whose columns match, in name and order, the
            // fields written by ToDataRow and the Field list of ViewDef. Each call returns a new
            // instance with no rows.
            DataTable dataTable = new DataTable("ITEMS_PRICE");
            // PARENTID and SORTID are int, the figures are double and all other columns are
            // string, so a value boxed by ToDataRow fits its column directly. The columns allow
            // DBNull by default, which FromDataRow would reject for the int and double ones.
            dataTable.Columns.Add("PARENTID", typeof(int));
            dataTable.Columns.Add("SORTID", typeof(int));
            dataTable.Columns.Add("pricecode", typeof(string));
            dataTable.Columns.Add("pricename", typeof(string));
            dataTable.Columns.Add("unit", typeof(string));
            dataTable.Columns.Add("brand", typeof(string));
            dataTable.Columns.Add("guige", typeof(string));
            dataTable.Columns.Add("gongyi", typeof(string));
            // Each double column is immediately followed by its fml string column, the same
            // pairing the read and write methods use.
            dataTable.Columns.Add("price", typeof(double));
            dataTable.Columns.Add("pricefml", typeof(string));
            dataTable.Columns.Add("zhucai", typeof(double));
            dataTable.Columns.Add("zhucaifml", typeof(string));
            dataTable.Columns.Add("zhucaichengben", typeof(double));
            dataTable.Columns.Add("zhucaichengbenfml", typeof(string));
            dataTable.Columns.Add("fucai", typeof(double));
            dataTable.Columns.Add("fucaifml", typeof(string));
            dataTable.Columns.Add("fucaichengben", typeof(double));
            dataTable.Columns.Add("fucaichengbenfml", typeof(string));
            dataTable.Columns.Add("rengong", typeof(double));
            dataTable.Columns.Add("rengongfml", typeof(string));
            dataTable.Columns.Add("rengongchengben", typeof(double));
            dataTable.Columns.Add("rengongchengbenfml", typeof(string));
            dataTable.Columns.Add("jixie", typeof(double));
            dataTable.Columns.Add("jixiefml", typeof(string));
            dataTable.Columns.Add("jixiechengben", typeof(double));
            dataTable.Columns.Add("jixiechengbenfml", typeof(string));
            dataTable.Columns.Add("yunshu", typeof(double));
            dataTable.Columns.Add("yunshufml", typeof(string));
            dataTable.Columns.Add("yunshuchengben", typeof(double));
            dataTable.Columns.Add("yunshuchengbenfml", typeof(string));
            dataTable.Columns.Add("sunhao", typeof(double));
            dataTable.Columns.Add("sunhaofml", typeof(string));
            dataTable.Columns.Add("lirun", typeof(double));
            dataTable.Columns.Add("lirunfml", typeof(string));
            dataTable.Columns.Add("chengben", typeof(double));
            dataTable.Columns.Add("chengbenfml", typeof(string));
            dataTable.Columns.Add("guanli", typeof(double));
            dataTable.Columns.Add("guanlifml", typeof(string));
            dataTable.Columns.Add("guanlichengben", typeof(double));
            dataTable.Columns.Add("guanlichengbenfml", typeof(string));
            dataTable.Columns.Add("gongzhong", typeof(string));
            dataTable.Columns.Add("calcrule", typeof(string));
            dataTable.Columns.Add("internalremark", typeof(string));
            dataTable.Columns.Add("difficulty", typeof(double));
            dataTable.Columns.Add("difficultyfml", typeof(string));
            return dataTable;
        }

        /// <summary>创建并构造包含一条由当前数据创建的 ITEMS_PRICE__PriceLibImport 记录的 DataTable 对象</summary>
        public DataTable ToDataTable()
        {
            // Builds a fresh table and appends one row with Rows.Add(). With no arguments,
            // Rows.Add creates the row from the table's column defaults and attaches it, so
            // ToDataRow then overwrites the values of a row that is already in the table.
            DataTable ret = DataTable();
            ToDataRow(ret.Rows.Add());
            return ret;
        }

        /// <summary>_PriceLibImport 视图定义</summary>
        public static ViewDef ViewDef = new ViewDef()
        {
            From = "ITEMS_PRICE",
            Field = "PARENTID,SORTID,pricecode,pricename,unit,brand,guige,gongyi,price,pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficultyfml"
        };
    }

    /// <summary>
    /// _PriceLibPriceGetByCategoryID 记录结构
    /// </summary>
    public partial struct ITEMS_PRICE__PriceLibPriceGetByCategoryID
    {
        /// <summary>
        /// Apart from the leading ID and USERADD, the fields here repeat the columns read by
        /// ITEMS_PRICE__PriceLibImport.FromDataRow, in the same order. An instance made with new
        /// has every string null and every number zero until filled.
        /// </summary>
        public int ID;
        public int PARENTID;
        /// <summary>
        /// USERADD is read and written like the other integers, so a NULL value throws in
        /// FromDataRow just as PARENTID does.
        /// </summary>
        public int USERADD;
        public int SORTID;
        public string pricecode;
        public string pricename;
        public string unit;
        public string brand;
        public string guige;
        public string gongyi;
        /// <summary>
        /// Each double field is paired with the fml string that follows it, as in the import
        /// record.
        /// </summary>
        public double price;
        public string pricefml;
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
        public double sunhao;
        public string sunhaofml;
        public double lirun;
        public string lirunfml;
        public double chengben;
        public string chengbenfml;
        public double guanli;
        public string guanlifml;
        public double guanlichengben;
        public string guanlichengbenfml;
        public string gongzhong;
        public string calcrule;
        public string internalremark;
        public double difficulty;
        public string difficultyfml;

        /// <summary>从 DataRow 创建 ITEMS_PRICE__PriceLibPriceGetByCategoryID 记录</summary>
        public static ITEMS_PRICE__PriceLibPriceGetByCategoryID FromDataRow(DataRow dataRow)
        {
            // Reads ID and USERADD in addition to the import columns, so the source table must
            // carry both. A table built by ITEMS_PRICE__PriceLibImport.DataTable() lacks them and
            // throws ArgumentException at the ID read.
            ITEMS_PRICE__PriceLibPriceGetByCategoryID ret = new ITEMS_PRICE__PriceLibPriceGetByCategoryID();
            // ID, like the other integers, throws InvalidCastException on DBNull.Value, so the
            // data feeding this method must hold a non-null ID for every row.
            ret.ID = Convert.ToInt32(dataRow["ID"]);
            ret.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            ret.USERADD = Convert.ToInt32(dataRow["USERADD"]);
            ret.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            // As in the import record, a NULL text cell becomes an empty string here.
            ret.pricecode = dataRow["pricecode"].ToString();
            ret.pricename = dataRow["pricename"].ToString();
            ret.unit = dataRow["unit"].ToString();
            ret.brand = dataRow["brand"].ToString();
            ret.guige = dataRow["guige"].ToString();
            ret.gongyi = dataRow["gongyi"].ToString();
            ret.price = Convert.ToDouble(dataRow["price"]);
            ret.pricefml = dataRow["pricefml"].ToString();
            ret.zhucai = Convert.ToDouble(dataRow["zhucai"]);
            ret.zhucaifml = dataRow["zhucaifml"].ToString();
            ret.zhucaichengben = Convert.ToDouble(dataRow["zhucaichengben"]);
            ret.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            ret.fucai = Convert.ToDouble(dataRow["fucai"]);
            ret.fucaifml = dataRow["fucaifml"].ToString();
            ret.fucaichengben = Convert.ToDouble(dataRow["fucaichengben"]);
            ret.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            ret.rengong = Convert.ToDouble(dataRow["rengong"]);
            ret.rengongfml = dataRow["rengongfml"].ToString();
            ret.rengongchengben = Convert.ToDouble(dataRow["rengongchengben"]);
            ret.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            ret.jixie = Convert.ToDouble(dataRow["jixie"]);
            ret.jixiefml = dataRow["jixiefml"].ToString();
            ret.jixiechengben = Convert.ToDouble(dataRow["jixiechengben"]);
            ret.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            ret.yunshu = Convert.ToDouble(dataRow["yunshu"]);
            ret.yunshufml = dataRow["yunshufml"].ToString();
            ret.yunshuchengben = Convert.ToDouble(dataRow["yunshuchengben"]);
            ret.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            ret.sunhao = Convert.ToDouble(dataRow["sunhao"]);
            ret.sunhaofml = dataRow["sunhaofml"].ToString();
            ret.lirun = Convert.ToDouble(dataRow["lirun"]);
            ret.lirunfml = dataRow["lirunfml"].ToString();
            ret.chengben = Convert.ToDouble(dataRow["chengben"]);
            ret.chengbenfml = dataRow["chengbenfml"].ToString();
            ret.guanli = Convert.ToDouble(dataRow["guanli"]);
            ret.guanlifml = dataRow["guanlifml"].ToString();
            ret.guanlichengben = Convert.ToDouble(dataRow["guanlichengben"]);
            ret.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            ret.gongzhong = dataRow["gongzhong"].ToString();
            ret.calcrule = dataRow["calcrule"].ToString();
            ret.internalremark = dataRow["internalremark"].ToString();
            ret.difficulty = Convert.ToDouble(dataRow["difficulty"]);
            ret.difficultyfml = dataRow["difficultyfml"].ToString();
            // Returns a copy of the 47 values; editing it does not change dataRow.
            return ret;
        }

        /// <summary>将 ITEMS_PRICE__PriceLibPriceGetByCategoryID 记录写入 DataRow 对象</summary>
        public void ToDataRow(DataRow dataRow)
        {
            // Writes all 47 fields, including ID and USERADD, by name in the same order
            // FromDataRow reads them, so the target row needs every one of those columns.
            dataRow["ID"] = ID;
            dataRow["PARENTID"] = PARENTID;
            dataRow["USERADD"] = USERADD;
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

        /// <summary>从 TreeListNode 创建 ITEMS_PRICE__PriceLibPriceGetByCategoryID 记录</summary>
        public static ITEMS_PRICE__PriceLibPriceGetByCategoryID FromTreeListNode(TreeListNode Node)
        {
            // Node-based read with the same null rules as
            // ITEMS_PRICE__PriceLibImport.FromTreeListNode: a null integer or figure becomes 0,
            // and a null text cell throws NullReferenceException.
            ITEMS_PRICE__PriceLibPriceGetByCategoryID ret = new ITEMS_PRICE__PriceLibPriceGetByCategoryID();
            // ID and USERADD are read from the node first, so the node must expose both names
            // along with the import columns.
            ret.ID = Convert.ToInt32(Node["ID"]);
            ret.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            ret.USERADD = Convert.ToInt32(Node["USERADD"]);
            ret.SORTID = Convert.ToInt32(Node["SORTID"]);
            ret.pricecode = Node["pricecode"].ToString();
            ret.pricename = Node["pricename"].ToString();
            ret.unit = Node["unit"].ToString();
            ret.brand = Node["brand"].ToString();
            ret.guige = Node["guige"].ToString();
            ret.gongyi = Node["gongyi"].ToString();
            // A text value in a figure cell is parsed with the current culture, as in the DataRow
            // read.
            ret.price = Convert.ToDouble(Node["price"]);
            ret.pricefml = Node["pricefml"].ToString();
            ret.zhucai = Convert.ToDouble(Node["zhucai"]);
            ret.zhucaifml = Node["zhucaifml"].ToString();
            ret.zhucaichengben = Convert.ToDouble(Node["zhucaichengben"]);
            ret.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            ret.fucai = Convert.ToDouble(Node["fucai"]);
            ret.fucaifml = Node["fucaifml"].ToString();
            ret.fucaichengben = Convert.ToDouble(Node["fucaichengben"]);
            ret.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            ret.rengong = Convert.ToDouble(Node["rengong"]);
            ret.rengongfml = Node["rengongfml"].ToString();
            ret.rengongchengben = Convert.ToDouble(Node["rengongchengben"]);
            ret.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            ret.jixie = Convert.ToDouble(Node["jixie"]);
            ret.jixiefml = Node["jixiefml"].ToString();
            ret.jixiechengben = Convert.ToDouble(Node["jixiechengben"]);
            ret.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            ret.yunshu = Convert.ToDouble(Node["yunshu"]);
            ret.yunshufml = Node["yunshufml"].ToString();
            ret.yunshuchengben = Convert.ToDouble(Node["yunshuchengben"]);
            ret.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            ret.sunhao = Convert.ToDouble(Node["sunhao"]);
            ret.sunhaofml = Node["sunhaofml"].ToString();
            ret.lirun = Convert.ToDouble(Node["lirun"]);
            ret.lirunfml = Node["lirunfml"].ToString();
            ret.chengben = Convert.ToDouble(Node["chengben"]);
            ret.chengbenfml = Node["chengbenfml"].ToString();
            ret.guanli = Convert.ToDouble(Node["guanli"]);
            ret.guanlifml = Node["guanlifml"].ToString();
            ret.guanlichengben = Convert.ToDouble(Node["guanlichengben"]);
            ret.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            ret.gongzhong = Node["gongzhong"].ToString();
            ret.calcrule = Node["calcrule"].ToString();
            ret.internalremark = Node["internalremark"].ToString();
            ret.difficulty = Convert.ToDouble(Node["difficulty"]);
            ret.difficultyfml = Node["difficultyfml"].ToString();
            // The record is returned by value, so later changes to it do not reach the node.
            return ret;
        }
    }
    #endregion
}
