/*
 * Defines in-memory shapes for price records and moves them between structs, ADO.NET DataTables
 * and DevExpress tree-list nodes. Each struct's static DataTable() builds a fresh table named
 * "price" with one typed column per field. ToDataTable and ArrayToDataTable then add a blank row
 * per record and fill it through ToDataRow, so the schema always exists before any value is
 * written. The recycle-copy struct can also be rebuilt from a DataRow or a TreeListNode, reading
 * each value by column name and converting it to the field's type. Field names double as column
 * names everywhere, and the import schema is the recycle-copy schema without its ID column.
 */
using System;
using System.Data;

public partial class DAL
{
    public partial struct _price_PriceLibImport
    {
        /// <summary>
        /// Returns an import record with every number 0, every string "" and deleted false, ready
        /// to be written into a row of the table from DataTable().
        /// </summary>
        public static _price_PriceLibImport Default()
        {
            _price_PriceLibImport Item = new _price_PriceLibImport();
            Item.masteruserid = 0;
            Item.parentid = 0;
            Item.sortid = 0;
            // The strings are the only fields where this differs from what new already gives.
            // Without these lines they would stay null instead of empty text.
            Item.pricename = "";
            Item.pricecode = "";
            Item.brand = "";
            Item.guige = "";
            Item.unit = "";
            Item.price = 0;
            Item.pricefml = "";
            Item.zhucai = 0;
            Item.zhucaifml = "";
            Item.fucai = 0;
            Item.fucaifml = "";
            Item.rengong = 0;
            Item.rengongfml = "";
            Item.jixie = 0;
            Item.jixiefml = "";
            Item.sunhao = 0;
            Item.sunhaofml = "";
            Item.chengben = 0;
            Item.chengbenfml = "";
            Item.yunshu = 0;
            Item.yunshufml = "";
            Item.gongyi = "";
            Item.gongzhong = "";
            Item.lirun = 0;
            Item.lirunfml = "";
            Item.guanli = 0;
            Item.guanlifml = "";
            Item.zhucaichengben = 0;
            Item.zhucaichengbenfml = "";
            Item.fucaichengben = 0;
            Item.fucaichengbenfml = "";
            Item.rengongchengben = 0;
            Item.rengongchengbenfml = "";
            Item.jixiechengben = 0;
            Item.jixiechengbenfml = "";
            Item.yunshuchengben = 0;
            Item.yunshuchengbenfml = "";
            Item.guanlichengben = 0;
            Item.guanlichengbenfml = "";
            Item.calcrule = "";
            Item.internalremark = "";
            Item.difficulty = 0;
            Item.difficultyfml = "";
            // A default record starts unflagged.
            Item.deleted = false;
            return Item;
        }
        /// <summary>
        /// Builds an empty table whose 47 columns match the import fields by name and type. It has
        /// no ID column, unlike the recycle-copy table, so the two schemas are not interchangeable.
        /// Each call returns a new table, so rows added to one result never show up in another.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable DataTable = new DataTable("price");
            // One variable is reused for every column, only so MaxLength can be set on the column
            // just added.
            DataColumn DataColumn;
            // MaxLength -1 means no length limit and is already a column's default. For this int
            // column, and every decimal and bool column below, the assignment leaves the column as
            // it was.
            DataColumn = DataTable.Columns.Add("masteruserid", typeof(int));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("parentid", typeof(int));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("sortid", typeof(int));DataColumn.MaxLength = -1;
            // String columns do enforce MaxLength. Writing a longer value into a row throws, so a
            // pricename of 201 characters makes the row fill fail at this column.
            DataColumn = DataTable.Columns.Add("pricename", typeof(string));DataColumn.MaxLength = 200;
            // pricecode and unit allow only 50 characters. For example, a 60-character value
            // throws here, while the same length is accepted for brand or guige at 200.
            DataColumn = DataTable.Columns.Add("pricecode", typeof(string));DataColumn.MaxLength = 50;
            DataColumn = DataTable.Columns.Add("brand", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("guige", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("unit", typeof(string));DataColumn.MaxLength = 50;
            // From here, each decimal amount is followed by a string column with the same name
            // plus fml, capped at 200 characters. That pairing repeats through difficulty.
            DataColumn = DataTable.Columns.Add("price", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("pricefml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("zhucai", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("zhucaifml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("fucai", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("fucaifml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("rengong", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("rengongfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("jixie", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("jixiefml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("sunhao", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("sunhaofml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("chengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("chengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("yunshu", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("yunshufml", typeof(string));DataColumn.MaxLength = 200;
            // gongyi, calcrule and internalremark are the only columns allowing 500 characters.
            DataColumn = DataTable.Columns.Add("gongyi", typeof(string));DataColumn.MaxLength = 500;
            DataColumn = DataTable.Columns.Add("gongzhong", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("lirun", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("lirunfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("guanli", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("guanlifml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("zhucaichengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("zhucaichengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("fucaichengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("fucaichengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("rengongchengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("rengongchengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("jixiechengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("jixiechengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("yunshuchengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("yunshuchengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("guanlichengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("guanlichengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("calcrule", typeof(string));DataColumn.MaxLength = 500;
            DataColumn = DataTable.Columns.Add("internalremark", typeof(string));DataColumn.MaxLength = 500;
            DataColumn = DataTable.Columns.Add("difficulty", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("difficultyfml", typeof(string));DataColumn.MaxLength = 200;
            // deleted is the last column and the only bool one.
            DataColumn = DataTable.Columns.Add("deleted", typeof(bool));DataColumn.MaxLength = -1;
            return DataTable;
        }
        /// <summary>
        /// Wraps this single record in a new one-row table. The row is filled after it is already
        /// in the table, so every value is checked against the column limits as it is written.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable DataTable = _price_PriceLibImport.DataTable();
            // Rows.Add() with no values adds a row whose columns are all DBNull and returns it. If
            // filling then throws, that row keeps its unwritten columns as DBNull, but the table
            // is not returned.
            this.ToDataRow(DataTable.Rows.Add());
            return DataTable;
        }
        /// <summary>
        /// Converts many records into one table, one row per element in array order. An empty array
        /// yields a table with all columns and no rows; a null array throws as soon as the loop
        /// starts.
        /// </summary>
        public static DataTable ArrayToDataTable(_price_PriceLibImport[] Array)
        {
            DataTable DataTable = _price_PriceLibImport.DataTable();
            foreach (_price_PriceLibImport Item in Array)
            {
                Item.ToDataRow(DataTable.Rows.Add());
            }
            return DataTable;
        }
    }
    /// <summary>
    /// A complete price record including its ID, convertible to and from a DataRow and a
    /// TreeListNode. Because every conversion and the schema refer to fields by the same string
    /// names, renaming or adding a field means changing FromDataRow, ToDataRow, FromTreeListNode,
    /// ToTreeListNode, Default and DataTable together.
    /// </summary>
    public struct _price_PriceLibRecycleCopy
    {
        /// <summary>
        /// The one field the import shape has no column for. It comes first in the schema and in
        /// every conversion.
        /// </summary>
        public int ID;
        public int masteruserid;
        public int parentid;
        public int sortid;
        public string pricename;
        public string pricecode;
        public string brand;
        public string guige;
        public string unit;
        /// <summary>
        /// Each decimal amount from here on has a string partner with the same name plus fml, and
        /// the two travel together in every conversion.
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
        /// <summary>
        /// gongyi and gongzhong are plain text with no numeric partner.
        /// </summary>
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
        public string calcrule;
        public string internalremark;
        public decimal difficulty;
        public string difficultyfml;
        /// <summary>
        /// Carried as a flag only; no method here filters or skips records by it.
        /// </summary>
        public bool deleted;
        /// <summary>
        /// Reads a record out of a row by column name; the row needs every one of these columns or
        /// the indexer throws. A DBNull in a string column becomes "" through ToString. A DBNull in
        /// an int, decimal or bool column makes Convert throw, so a row fresh from Rows.Add()
        /// cannot be read until all its numeric and bool columns are set.
        /// </summary>
        public static _price_PriceLibRecycleCopy FromDataRow(DataRow dataRow)
        {
            // Item is declared without new, so C# requires every field to be assigned before the
            // return. A field added to the struct without a matching line here stops the build,
            // which keeps this reader complete.
            _price_PriceLibRecycleCopy Item;
            // Convert.ToInt32 accepts other numeric types too, so a column typed long or decimal
            // still reads; for example 12.0m becomes 12. A value outside the int range throws
            // OverflowException.
            Item.ID = Convert.ToInt32(dataRow["ID"]);
            Item.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            Item.parentid = Convert.ToInt32(dataRow["parentid"]);
            Item.sortid = Convert.ToInt32(dataRow["sortid"]);
            // ToString turns a DBNull into "", so a missing name arrives as empty text rather than
            // null.
            Item.pricename = dataRow["pricename"].ToString();
            Item.pricecode = dataRow["pricecode"].ToString();
            Item.brand = dataRow["brand"].ToString();
            Item.guige = dataRow["guige"].ToString();
            Item.unit = dataRow["unit"].ToString();
            // Convert.ToDecimal also takes int or double values, so a double 3.5 in the row
            // becomes 3.5m.
            Item.price = Convert.ToDecimal(dataRow["price"]);
            Item.pricefml = dataRow["pricefml"].ToString();
            Item.zhucai = Convert.ToDecimal(dataRow["zhucai"]);
            Item.zhucaifml = dataRow["zhucaifml"].ToString();
            Item.fucai = Convert.ToDecimal(dataRow["fucai"]);
            Item.fucaifml = dataRow["fucaifml"].ToString();
            Item.rengong = Convert.ToDecimal(dataRow["rengong"]);
            Item.rengongfml = dataRow["rengongfml"].ToString();
            Item.jixie = Convert.ToDecimal(dataRow["jixie"]);
            Item.jixiefml = dataRow["jixiefml"].ToString();
            Item.sunhao = Convert.ToDecimal(dataRow["sunhao"]);
            Item.sunhaofml = dataRow["sunhaofml"].ToString();
            Item.chengben = Convert.ToDecimal(dataRow["chengben"]);
            Item.chengbenfml = dataRow["chengbenfml"].ToString();
            Item.yunshu = Convert.ToDecimal(dataRow["yunshu"]);
            Item.yunshufml = dataRow["yunshufml"].ToString();
            Item.gongyi = dataRow["gongyi"].ToString();
            Item.gongzhong = dataRow["gongzhong"].ToString();
            Item.lirun = Convert.ToDecimal(dataRow["lirun"]);
            Item.lirunfml = dataRow["lirunfml"].ToString();
            Item.guanli = Convert.ToDecimal(dataRow["guanli"]);
            Item.guanlifml = dataRow["guanlifml"].ToString();
            Item.zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]);
            Item.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            Item.fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]);
            Item.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            Item.rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]);
            Item.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            Item.jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]);
            Item.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            Item.yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]);
            Item.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            Item.guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]);
            Item.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            Item.calcrule = dataRow["calcrule"].ToString();
            Item.internalremark = dataRow["internalremark"].ToString();
            Item.difficulty = Convert.ToDecimal(dataRow["difficulty"]);
            Item.difficultyfml = dataRow["difficultyfml"].ToString();
            // Convert.ToBoolean takes a bool or a number, where any non-zero value is true. A
            // string value must read "True" or "False" in any letter case, or it throws.
            Item.deleted = Convert.ToBoolean(dataRow["deleted"]);
            // Reached only after all 48 fields are set, as the compiler demands for the
            // uninitialized Item.
            return Item;
        }
        /// <summary>
        /// Writes every field into the given row by name, overwriting what it held. The row must
        /// come from a table with all 48 columns, such as this struct's DataTable(). A string
        /// longer than its column's MaxLength throws at that column, leaving the columns before it
        /// already overwritten.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // ID is copied as is, so a record from Default() writes 0; nothing here assigns a new
            // ID. A row from the import table has no ID column and throws on this first line.
            dataRow["ID"] = this.ID;
            dataRow["masteruserid"] = this.masteruserid;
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
            dataRow["difficultyfml"] = this.difficultyfml;
            dataRow["deleted"] = this.deleted;
        }
        /// <summary>
        /// Same field-by-field read as FromDataRow, but from a DevExpress tree-list node indexed by
        /// the same names. The same Convert rules apply, and the uninitialized Item again forces
        /// every field to be assigned.
        /// </summary>
        public static _price_PriceLibRecycleCopy FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _price_PriceLibRecycleCopy Item;
            // Node values arrive as object, so Convert copes with whichever numeric type the
            // node's column holds.
            Item.ID = Convert.ToInt32(Node["ID"]);
            Item.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            Item.parentid = Convert.ToInt32(Node["parentid"]);
            Item.sortid = Convert.ToInt32(Node["sortid"]);
            Item.pricename = Node["pricename"].ToString();
            Item.pricecode = Node["pricecode"].ToString();
            Item.brand = Node["brand"].ToString();
            Item.guige = Node["guige"].ToString();
            Item.unit = Node["unit"].ToString();
            Item.price = Convert.ToDecimal(Node["price"]);
            Item.pricefml = Node["pricefml"].ToString();
            Item.zhucai = Convert.ToDecimal(Node["zhucai"]);
            Item.zhucaifml = Node["zhucaifml"].ToString();
            Item.fucai = Convert.ToDecimal(Node["fucai"]);
            Item.fucaifml = Node["fucaifml"].ToString();
            Item.rengong = Convert.ToDecimal(Node["rengong"]);
            Item.rengongfml = Node["rengongfml"].ToString();
            Item.jixie = Convert.ToDecimal(Node["jixie"]);
            Item.jixiefml = Node["jixiefml"].ToString();
            Item.sunhao = Convert.ToDecimal(Node["sunhao"]);
            Item.sunhaofml = Node["sunhaofml"].ToString();
            Item.chengben = Convert.ToDecimal(Node["chengben"]);
            Item.chengbenfml = Node["chengbenfml"].ToString();
            Item.yunshu = Convert.ToDecimal(Node["yunshu"]);
            Item.yunshufml = Node["yunshufml"].ToString();
            Item.gongyi = Node["gongyi"].ToString();
            Item.gongzhong = Node["gongzhong"].ToString();
            Item.lirun = Convert.ToDecimal(Node["lirun"]);
            Item.lirunfml = Node["lirunfml"].ToString();
            Item.guanli = Convert.ToDecimal(Node["guanli"]);
            Item.guanlifml = Node["guanlifml"].ToString();
            Item.zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]);
            Item.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            Item.fucaichengben = Convert.ToDecimal(Node["fucaichengben"]);
            Item.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            Item.rengongchengben = Convert.ToDecimal(Node["rengongchengben"]);
            Item.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            Item.jixiechengben = Convert.ToDecimal(Node["jixiechengben"]);
            Item.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            Item.yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]);
            Item.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            Item.guanlichengben = Convert.ToDecimal(Node["guanlichengben"]);
            Item.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            Item.calcrule = Node["calcrule"].ToString();
            Item.internalremark = Node["internalremark"].ToString();
            Item.difficulty = Convert.ToDecimal(Node["difficulty"]);
            Item.difficultyfml = Node["difficultyfml"].ToString();
            Item.deleted = Convert.ToBoolean(Node["deleted"]);
            return Item;
        }
        /// <summary>
        /// Writes each field into the node under the same names used for DataRow columns. A record
        /// read from a row can therefore be placed in a tree list and read back with
        /// FromTreeListNode.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["masteruserid"] = this.masteruserid;
            Node["parentid"] = this.parentid;
            Node["sortid"] = this.sortid;
            Node["pricename"] = this.pricename;
            Node["pricecode"] = this.pricecode;
            Node["brand"] = this.brand;
            Node["guige"] = this.guige;
            Node["unit"] = this.unit;
            Node["price"] = this.price;
            Node["pricefml"] = this.pricefml;
            Node["zhucai"] = this.zhucai;
            Node["zhucaifml"] = this.zhucaifml;
            Node["fucai"] = this.fucai;
            Node["fucaifml"] = this.fucaifml;
            Node["rengong"] = this.rengong;
            Node["rengongfml"] = this.rengongfml;
            Node["jixie"] = this.jixie;
            Node["jixiefml"] = this.jixiefml;
            Node["sunhao"] = this.sunhao;
            Node["sunhaofml"] = this.sunhaofml;
            Node["chengben"] = this.chengben;
            Node["chengbenfml"] = this.chengbenfml;
            Node["yunshu"] = this.yunshu;
            Node["yunshufml"] = this.yunshufml;
            Node["gongyi"] = this.gongyi;
            Node["gongzhong"] = this.gongzhong;
            Node["lirun"] = this.lirun;
            Node["lirunfml"] = this.lirunfml;
            Node["guanli"] = this.guanli;
            Node["guanlifml"] = this.guanlifml;
            Node["zhucaichengben"] = this.zhucaichengben;
            Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
            Node["fucaichengben"] = this.fucaichengben;
            Node["fucaichengbenfml"] = this.fucaichengbenfml;
            Node["rengongchengben"] = this.rengongchengben;
            Node["rengongchengbenfml"] = this.rengongchengbenfml;
            Node["jixiechengben"] = this.jixiechengben;
            Node["jixiechengbenfml"] = this.jixiechengbenfml;
            Node["yunshuchengben"] = this.yunshuchengben;
            Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
            Node["guanlichengben"] = this.guanlichengben;
            Node["guanlichengbenfml"] = this.guanlichengbenfml;
            Node["calcrule"] = this.calcrule;
            Node["internalremark"] = this.internalremark;
            Node["difficulty"] = this.difficulty;
            Node["difficultyfml"] = this.difficultyfml;
            Node["deleted"] = this.deleted;
        }
        /// <summary>
        /// Blank recycle record, with ID 0 as well as the import defaults. It survives a round
        /// trip: ToDataRow writes 0, "" and false, and FromDataRow reads the same values back,
        /// since none of them is DBNull.
        /// </summary>
        public static _price_PriceLibRecycleCopy Default()
        {
            // new zeroes numbers and nulls strings; the lines after it replace the nulls with "".
            _price_PriceLibRecycleCopy Item = new _price_PriceLibRecycleCopy();
            Item.ID = 0;
            Item.masteruserid = 0;
            Item.parentid = 0;
            Item.sortid = 0;
            Item.pricename = "";
            Item.pricecode = "";
            Item.brand = "";
            Item.guige = "";
            Item.unit = "";
            Item.price = 0;
            Item.pricefml = "";
            Item.zhucai = 0;
            Item.zhucaifml = "";
            Item.fucai = 0;
            Item.fucaifml = "";
            Item.rengong = 0;
            Item.rengongfml = "";
            Item.jixie = 0;
            Item.jixiefml = "";
            Item.sunhao = 0;
            Item.sunhaofml = "";
            Item.chengben = 0;
            Item.chengbenfml = "";
            Item.yunshu = 0;
            Item.yunshufml = "";
            Item.gongyi = "";
            Item.gongzhong = "";
            Item.lirun = 0;
            Item.lirunfml = "";
            Item.guanli = 0;
            Item.guanlifml = "";
            Item.zhucaichengben = 0;
            Item.zhucaichengbenfml = "";
            Item.fucaichengben = 0;
            Item.fucaichengbenfml = "";
            Item.rengongchengben = 0;
            Item.rengongchengbenfml = "";
            Item.jixiechengben = 0;
            Item.jixiechengbenfml = "";
            Item.yunshuchengben = 0;
            Item.yunshuchengbenfml = "";
            Item.guanlichengben = 0;
            Item.guanlichengbenfml = "";
            Item.calcrule = "";
            Item.internalremark = "";
            Item.difficulty = 0;
            Item.difficultyfml = "";
            Item.deleted = false;
            return Item;
        }
        /// <summary>
        /// Same columns as the import table with an int ID column in front, 48 in all, one per
        /// field. FromDataRow and ToDataRow depend on every one of them being present.
        /// </summary>
        public static DataTable DataTable()
        {
            // Uses the same table name as the import schema, so the name alone cannot tell the two
            // tables apart; the ID column can.
            DataTable DataTable = new DataTable("price");
            DataColumn DataColumn;
            // ID is created without a key, uniqueness or auto-increment, so duplicate or zero IDs
            // are accepted.
            DataColumn = DataTable.Columns.Add("ID", typeof(int));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("masteruserid", typeof(int));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("parentid", typeof(int));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("sortid", typeof(int));DataColumn.MaxLength = -1;
            // Limits match the import schema column for column: 50 for pricecode and unit, 500 for
            // gongyi, calcrule and internalremark, 200 for the other strings.
            DataColumn = DataTable.Columns.Add("pricename", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("pricecode", typeof(string));DataColumn.MaxLength = 50;
            DataColumn = DataTable.Columns.Add("brand", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("guige", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("unit", typeof(string));DataColumn.MaxLength = 50;
            DataColumn = DataTable.Columns.Add("price", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("pricefml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("zhucai", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("zhucaifml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("fucai", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("fucaifml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("rengong", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("rengongfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("jixie", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("jixiefml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("sunhao", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("sunhaofml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("chengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("chengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("yunshu", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("yunshufml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("gongyi", typeof(string));DataColumn.MaxLength = 500;
            DataColumn = DataTable.Columns.Add("gongzhong", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("lirun", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("lirunfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("guanli", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("guanlifml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("zhucaichengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("zhucaichengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("fucaichengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("fucaichengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("rengongchengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("rengongchengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("jixiechengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("jixiechengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("yunshuchengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("yunshuchengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("guanlichengben", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("guanlichengbenfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("calcrule", typeof(string));DataColumn.MaxLength = 500;
            DataColumn = DataTable.Columns.Add("internalremark", typeof(string));DataColumn.MaxLength = 500;
            DataColumn = DataTable.Columns.Add("difficulty", typeof(decimal));DataColumn.MaxLength = -1;
            DataColumn = DataTable.Columns.Add("difficultyfml", typeof(string));DataColumn.MaxLength = 200;
            DataColumn = DataTable.Columns.Add("deleted", typeof(bool));DataColumn.MaxLength = -1;
            return DataTable;
        }
        /// <summary>
        /// Single-row table for this record; FromDataRow on its only row gives back the same field
        /// values.
        /// </summary>
        public DataTable ToDataTable()
        {
            // A fresh schema each time, so the returned table shares no rows with any other.
            DataTable DataTable = _price_PriceLibRecycleCopy.DataTable();
            this.ToDataRow(DataTable.Rows.Add());
            return DataTable;
        }
        /// <summary>
        /// One row per element, in array order. An empty array gives a table with columns and no
        /// rows, and a null array throws at the loop.
        /// </summary>
        public static DataTable ArrayToDataTable(_price_PriceLibRecycleCopy[] Array)
        {
            DataTable DataTable = _price_PriceLibRecycleCopy.DataTable();
            // Item is a copy of each element; ToDataRow only reads fields, so working on the copy
            // changes nothing.
            foreach (_price_PriceLibRecycleCopy Item in Array)
            {
                Item.ToDataRow(DataTable.Rows.Add());
            }
            return DataTable;
        }
    }
    public partial struct _price_ProjectsAndPricesLibGet
    {
        /// <summary>
        /// A field-only record with the same names as the recycle copy, except that it has no
        /// masteruserid. Its fields are in a different order, which name-based mapping such as the
        /// one above is not affected by.
        /// </summary>
        public int ID;
        public int parentid;
        public int sortid;
        public string pricename;
        public decimal price;
        public string unit;
        public string pricecode;
        public decimal zhucai;
        public decimal fucai;
        public decimal rengong;
        public decimal jixie;
        public decimal sunhao;
        public decimal chengben;
        public string gongyi;
        public string brand;
        public string guige;
        public string pricefml;
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string sunhaofml;
        public string chengbenfml;
        public decimal yunshu;
        public string yunshufml;
        public string gongzhong;
        public decimal guanli;
        public string guanlifml;
        public decimal zhucaichengben;
        public string zhucaichengbenfml;
        public decimal fucaichengben;
        public string fucaichengbenfml;
        public decimal rengongchengben;
        /// <summary>
        /// In this block, each cost field's fml string is declared before its decimal, the reverse
        /// of the other structs; only the order differs.
        /// </summary>
        public string guanlichengbenfml;
        public decimal guanlichengben;
        public string yunshuchengbenfml;
        public decimal yunshuchengben;
        public string jixiechengbenfml;
        public decimal jixiechengben;
        public string rengongchengbenfml;
        public decimal lirun;
        public string lirunfml;
        public string calcrule;
        public string internalremark;
        public decimal difficulty;
        public string difficultyfml;
        /// <summary>
        /// deleted is kept as the last field, as in the other shapes.
        /// </summary>
        public bool deleted;
    }
}
