/*
 * Maps one price record between four shapes: this struct of public fields, a DataRow, a DevExpress
 * TreeListNode, and a DataTable named price whose schema DataTable() builds. Each field is read
 * and written under a column key spelled exactly like the field, so a new field needs a matching
 * line in FromDataRow, ToDataRow, FromTreeListNode, ToTreeListNode, Default and DataTable.
 * ToDataTable and ArrayToDataTable build the schema first, add one empty row per record, and then
 * let ToDataRow fill it. Both readers convert int and decimal columns with Convert and text
 * columns with ToString.
 */
using System;
using System.Data;
using DevExpress.XtraTreeList.Nodes;

public partial class DAL
{
    	/// <summary>
    	/// Value type, so assigning it or passing it copies every field; changing the copy made in
    	/// ArrayToDataTable's loop leaves the array element unchanged.
    	/// </summary>
    	public struct _price_PriceAddNew
    	{
        	/// <summary>
        	/// masteruserid, parentid and sortid are the only int fields; DataTable() declares
        	/// their columns as int, and every other numeric field is decimal.
        	/// </summary>
        	public int masteruserid;
        	public int parentid;
        	public int sortid;
        	/// <summary>
        	/// String fields come back from FromDataRow as text, never null, because ToString turns
        	/// a DBNull cell into an empty string.
        	/// </summary>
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
        	/// <summary>
        	/// rengongchengben and rengongchengbenfml are declared apart, with other fields between
        	/// them. Every mapping method finds a column by its name, so the order of declarations
        	/// and lines has no effect on what the row or node ends up holding.
        	/// </summary>
        	public decimal rengongchengben;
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
        	/// Builds a record from a row that has every column DataTable() declares. If one of
        	/// those columns is missing, the DataRow indexer throws ArgumentException before the
        	/// struct is returned.
        	/// </summary>
        	public static _price_PriceAddNew FromDataRow(DataRow dataRow)
        	{
            		// The local is declared without new, so C# only lets it be returned once every
            		// field is assigned; a field added to the struct but not set below makes this
            		// method fail to compile.
            		_price_PriceAddNew _price_PriceAddNew;

            		// Convert.ToInt32 accepts an int, a numeric string or another IConvertible,
            		// but throws on a DBNull cell. A row must therefore hold a value in all three
            		// int columns.
            		_price_PriceAddNew.masteruserid = System.Convert.ToInt32(dataRow["masteruserid"]);
            		_price_PriceAddNew.parentid = System.Convert.ToInt32(dataRow["parentid"]);
            		_price_PriceAddNew.sortid = System.Convert.ToInt32(dataRow["sortid"]);
            		// For text columns, ToString maps DBNull to an empty string, so an unset text
            		// cell reads back as "" rather than causing an error.
            		_price_PriceAddNew.pricename = dataRow["pricename"].ToString();
            		// Decimal columns follow the same rule as int columns: a DBNull cell makes
            		// Convert.ToDecimal throw, so each decimal column needs a value before the row
            		// is read.
            		_price_PriceAddNew.price = System.Convert.ToDecimal(dataRow["price"]);
            		_price_PriceAddNew.unit = dataRow["unit"].ToString();
            		_price_PriceAddNew.pricecode = dataRow["pricecode"].ToString();
            		_price_PriceAddNew.zhucai = System.Convert.ToDecimal(dataRow["zhucai"]);
            		_price_PriceAddNew.fucai = System.Convert.ToDecimal(dataRow["fucai"]);
            		_price_PriceAddNew.rengong = System.Convert.ToDecimal(dataRow["rengong"]);
            		_price_PriceAddNew.jixie = System.Convert.ToDecimal(dataRow["jixie"]);
            		_price_PriceAddNew.sunhao = System.Convert.ToDecimal(dataRow["sunhao"]);
            		_price_PriceAddNew.chengben = System.Convert.ToDecimal(dataRow["chengben"]);
            		_price_PriceAddNew.gongyi = dataRow["gongyi"].ToString();
            		_price_PriceAddNew.brand = dataRow["brand"].ToString();
            		_price_PriceAddNew.guige = dataRow["guige"].ToString();
            		_price_PriceAddNew.pricefml = dataRow["pricefml"].ToString();
            		_price_PriceAddNew.zhucaifml = dataRow["zhucaifml"].ToString();
            		_price_PriceAddNew.fucaifml = dataRow["fucaifml"].ToString();
            		_price_PriceAddNew.rengongfml = dataRow["rengongfml"].ToString();
            		_price_PriceAddNew.jixiefml = dataRow["jixiefml"].ToString();
            		_price_PriceAddNew.sunhaofml = dataRow["sunhaofml"].ToString();
            		_price_PriceAddNew.chengbenfml = dataRow["chengbenfml"].ToString();
            		_price_PriceAddNew.yunshu = System.Convert.ToDecimal(dataRow["yunshu"]);
            		_price_PriceAddNew.yunshufml = dataRow["yunshufml"].ToString();
            		_price_PriceAddNew.gongzhong = dataRow["gongzhong"].ToString();
            		_price_PriceAddNew.guanli = System.Convert.ToDecimal(dataRow["guanli"]);
            		_price_PriceAddNew.guanlifml = dataRow["guanlifml"].ToString();
            		_price_PriceAddNew.zhucaichengben = System.Convert.ToDecimal(dataRow["zhucaichengben"]);
            		_price_PriceAddNew.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            		_price_PriceAddNew.fucaichengben = System.Convert.ToDecimal(dataRow["fucaichengben"]);
            		_price_PriceAddNew.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            		_price_PriceAddNew.rengongchengben = System.Convert.ToDecimal(dataRow["rengongchengben"]);
            		_price_PriceAddNew.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            		_price_PriceAddNew.guanlichengben = System.Convert.ToDecimal(dataRow["guanlichengben"]);
            		_price_PriceAddNew.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            		_price_PriceAddNew.yunshuchengben = System.Convert.ToDecimal(dataRow["yunshuchengben"]);
            		_price_PriceAddNew.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            		_price_PriceAddNew.jixiechengben = System.Convert.ToDecimal(dataRow["jixiechengben"]);
            		_price_PriceAddNew.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            		_price_PriceAddNew.lirun = System.Convert.ToDecimal(dataRow["lirun"]);
            		_price_PriceAddNew.lirunfml = dataRow["lirunfml"].ToString();
            		_price_PriceAddNew.calcrule = dataRow["calcrule"].ToString();
            		_price_PriceAddNew.internalremark = dataRow["internalremark"].ToString();
            		_price_PriceAddNew.difficulty = System.Convert.ToDecimal(dataRow["difficulty"]);
            		_price_PriceAddNew.difficultyfml = dataRow["difficultyfml"].ToString();
            		return _price_PriceAddNew;
        	}

        	/// <summary>
        	/// Writes every field into the given row by column name; the row's table needs all
        	/// these columns, which DataTable() provides. Writing starts at the top, so if an
        	/// assignment throws, the columns above it already hold the new values.
        	/// </summary>
        	public void ToDataRow(DataRow dataRow)
        	{
            		// Ints and decimals are stored boxed; in a table from DataTable() they land in
            		// columns of the same type, so FromDataRow reads them back unchanged.
            		dataRow["masteruserid"] = masteruserid;
            		dataRow["parentid"] = parentid;
            		dataRow["sortid"] = sortid;
            		// In a table from DataTable(), pricename is limited to 200 characters; a
            		// longer string makes this assignment throw ArgumentException. The other
            		// limits are 50 for unit and pricecode, 500 for gongyi, calcrule and
            		// internalremark, and 200 for the remaining text columns.
            		dataRow["pricename"] = pricename;
            		dataRow["price"] = price;
            		dataRow["unit"] = unit;
            		dataRow["pricecode"] = pricecode;
            		dataRow["zhucai"] = zhucai;
            		dataRow["fucai"] = fucai;
            		dataRow["rengong"] = rengong;
            		dataRow["jixie"] = jixie;
            		dataRow["sunhao"] = sunhao;
            		dataRow["chengben"] = chengben;
            		dataRow["gongyi"] = gongyi;
            		dataRow["brand"] = brand;
            		dataRow["guige"] = guige;
            		dataRow["pricefml"] = pricefml;
            		dataRow["zhucaifml"] = zhucaifml;
            		dataRow["fucaifml"] = fucaifml;
            		dataRow["rengongfml"] = rengongfml;
            		dataRow["jixiefml"] = jixiefml;
            		dataRow["sunhaofml"] = sunhaofml;
            		dataRow["chengbenfml"] = chengbenfml;
            		dataRow["yunshu"] = yunshu;
            		dataRow["yunshufml"] = yunshufml;
            		dataRow["gongzhong"] = gongzhong;
            		dataRow["guanli"] = guanli;
            		dataRow["guanlifml"] = guanlifml;
            		dataRow["zhucaichengben"] = zhucaichengben;
            		dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            		dataRow["fucaichengben"] = fucaichengben;
            		dataRow["fucaichengbenfml"] = fucaichengbenfml;
            		dataRow["rengongchengben"] = rengongchengben;
            		dataRow["guanlichengbenfml"] = guanlichengbenfml;
            		dataRow["guanlichengben"] = guanlichengben;
            		dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            		dataRow["yunshuchengben"] = yunshuchengben;
            		dataRow["jixiechengbenfml"] = jixiechengbenfml;
            		dataRow["jixiechengben"] = jixiechengben;
            		dataRow["rengongchengbenfml"] = rengongchengbenfml;
            		dataRow["lirun"] = lirun;
            		dataRow["lirunfml"] = lirunfml;
            		dataRow["calcrule"] = calcrule;
            		dataRow["internalremark"] = internalremark;
            		dataRow["difficulty"] = difficulty;
            		dataRow["difficultyfml"] = difficultyfml;
        	}

        	/// <summary>
        	/// Reads the record from a TreeListNode's column values by the same names used for the
        	/// DataRow. It expects the tree's columns to carry all these field names, and its
        	/// conversions match FromDataRow, so each node cell must hold a value Convert can turn
        	/// into the field's type.
        	/// </summary>
        	public static _price_PriceAddNew FromTreeListNode(TreeListNode Node)
       		{
            		// As in FromDataRow, the struct is filled without new, so the compiler
            		// requires every field to be assigned before the return.
            		_price_PriceAddNew _price_PriceAddNew;
            		// If the node indexer returns null for a cell, Convert.ToInt32 and
            		// Convert.ToDecimal give 0, but ToString on the text fields below would throw
            		// NullReferenceException.
            		_price_PriceAddNew.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            		_price_PriceAddNew.parentid = Convert.ToInt32(Node["parentid"]);
            		_price_PriceAddNew.sortid = Convert.ToInt32(Node["sortid"]);
            		_price_PriceAddNew.pricename = Node["pricename"].ToString();
            		_price_PriceAddNew.price = Convert.ToDecimal(Node["price"]);
            		_price_PriceAddNew.unit = Node["unit"].ToString();
            		_price_PriceAddNew.pricecode = Node["pricecode"].ToString();
            		_price_PriceAddNew.zhucai = Convert.ToDecimal(Node["zhucai"]);
            		_price_PriceAddNew.fucai = Convert.ToDecimal(Node["fucai"]);
            		_price_PriceAddNew.rengong = Convert.ToDecimal(Node["rengong"]);
            		_price_PriceAddNew.jixie = Convert.ToDecimal(Node["jixie"]);
            		_price_PriceAddNew.sunhao = Convert.ToDecimal(Node["sunhao"]);
            		_price_PriceAddNew.chengben = Convert.ToDecimal(Node["chengben"]);
            		_price_PriceAddNew.gongyi = Node["gongyi"].ToString();
            		_price_PriceAddNew.brand = Node["brand"].ToString();
            		_price_PriceAddNew.guige = Node["guige"].ToString();
            		_price_PriceAddNew.pricefml = Node["pricefml"].ToString();
            		_price_PriceAddNew.zhucaifml = Node["zhucaifml"].ToString();
            		_price_PriceAddNew.fucaifml = Node["fucaifml"].ToString();
            		_price_PriceAddNew.rengongfml = Node["rengongfml"].ToString();
            		_price_PriceAddNew.jixiefml = Node["jixiefml"].ToString();
            		_price_PriceAddNew.sunhaofml = Node["sunhaofml"].ToString();
            		_price_PriceAddNew.chengbenfml = Node["chengbenfml"].ToString();
            		_price_PriceAddNew.yunshu = Convert.ToDecimal(Node["yunshu"]);
            		_price_PriceAddNew.yunshufml = Node["yunshufml"].ToString();
            		_price_PriceAddNew.gongzhong = Node["gongzhong"].ToString();
            		_price_PriceAddNew.guanli = Convert.ToDecimal(Node["guanli"]);
            		_price_PriceAddNew.guanlifml = Node["guanlifml"].ToString();
            		_price_PriceAddNew.zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]);
            		_price_PriceAddNew.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            		_price_PriceAddNew.fucaichengben = Convert.ToDecimal(Node["fucaichengben"]);
            		_price_PriceAddNew.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            		_price_PriceAddNew.rengongchengben = Convert.ToDecimal(Node["rengongchengben"]);
            		_price_PriceAddNew.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            		_price_PriceAddNew.guanlichengben = Convert.ToDecimal(Node["guanlichengben"]);
            		_price_PriceAddNew.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            		_price_PriceAddNew.yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]);
            		_price_PriceAddNew.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            		_price_PriceAddNew.jixiechengben = Convert.ToDecimal(Node["jixiechengben"]);
            		_price_PriceAddNew.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            		_price_PriceAddNew.lirun = Convert.ToDecimal(Node["lirun"]);
            		_price_PriceAddNew.lirunfml = Node["lirunfml"].ToString();
            		_price_PriceAddNew.calcrule = Node["calcrule"].ToString();
            		_price_PriceAddNew.internalremark = Node["internalremark"].ToString();
            		_price_PriceAddNew.difficulty = Convert.ToDecimal(Node["difficulty"]);
            		_price_PriceAddNew.difficultyfml = Node["difficultyfml"].ToString();
            		return _price_PriceAddNew;
        	}

        	/// <summary>
        	/// Writes each field into the node under its column name. It is the reverse of
        	/// FromTreeListNode, so a record written here and read back yields the same field
        	/// values.
        	/// </summary>
        	public void ToTreeListNode(TreeListNode Node)
        	{
            		Node["masteruserid"] = masteruserid;
            		Node["parentid"] = parentid;
            		Node["sortid"] = sortid;
            		Node["pricename"] = pricename;
            		Node["price"] = price;
            		Node["unit"] = unit;
            		Node["pricecode"] = pricecode;
            		Node["zhucai"] = zhucai;
            		Node["fucai"] = fucai;
            		Node["rengong"] = rengong;
            		Node["jixie"] = jixie;
            		Node["sunhao"] = sunhao;
            		Node["chengben"] = chengben;
            		Node["gongyi"] = gongyi;
            		Node["brand"] = brand;
            		Node["guige"] = guige;
            		Node["pricefml"] = pricefml;
            		Node["zhucaifml"] = zhucaifml;
            		Node["fucaifml"] = fucaifml;
            		Node["rengongfml"] = rengongfml;
            		Node["jixiefml"] = jixiefml;
            		Node["sunhaofml"] = sunhaofml;
            		Node["chengbenfml"] = chengbenfml;
            		Node["yunshu"] = yunshu;
            		Node["yunshufml"] = yunshufml;
            		Node["gongzhong"] = gongzhong;
            		Node["guanli"] = guanli;
            		Node["guanlifml"] = guanlifml;
            		Node["zhucaichengben"] = zhucaichengben;
            		Node["zhucaichengbenfml"] = zhucaichengbenfml;
            		Node["fucaichengben"] = fucaichengben;
            		Node["fucaichengbenfml"] = fucaichengbenfml;
            		Node["rengongchengben"] = rengongchengben;
            		Node["guanlichengbenfml"] = guanlichengbenfml;
            		Node["guanlichengben"] = guanlichengben;
            		Node["yunshuchengbenfml"] = yunshuchengbenfml;
            		Node["yunshuchengben"] = yunshuchengben;
            		Node["jixiechengbenfml"] = jixiechengbenfml;
            		Node["jixiechengben"] = jixiechengben;
            		Node["rengongchengbenfml"] = rengongchengbenfml;
            		Node["lirun"] = lirun;
            		Node["lirunfml"] = lirunfml;
            		Node["calcrule"] = calcrule;
            		Node["internalremark"] = internalremark;
            		Node["difficulty"] = difficulty;
            		Node["difficultyfml"] = difficultyfml;
        	}

        	/// <summary>
        	/// Returns a record with 0 in every int field, 0M in every decimal field and "" in
        	/// every string field, so no string field starts as null.
        	/// </summary>
        	public static _price_PriceAddNew Default()
        	{
            		_price_PriceAddNew _price_PriceAddNew;
            		_price_PriceAddNew.masteruserid = 0;
            		_price_PriceAddNew.parentid = 0;
            		_price_PriceAddNew.sortid = 0;
            		// Text fields get "" instead of staying null. This matches what FromDataRow
            		// produces for an empty cell, so a default record written to a row and read
            		// back is unchanged.
            		_price_PriceAddNew.pricename = "";
            		_price_PriceAddNew.price = 0M;
            		_price_PriceAddNew.unit = "";
            		_price_PriceAddNew.pricecode = "";
            		_price_PriceAddNew.zhucai = 0M;
            		_price_PriceAddNew.fucai = 0M;
            		_price_PriceAddNew.rengong = 0M;
            		_price_PriceAddNew.jixie = 0M;
            		_price_PriceAddNew.sunhao = 0M;
            		_price_PriceAddNew.chengben = 0M;
            		_price_PriceAddNew.gongyi = "";
            		_price_PriceAddNew.brand = "";
            		_price_PriceAddNew.guige = "";
            		_price_PriceAddNew.pricefml = "";
            		_price_PriceAddNew.zhucaifml = "";
            		_price_PriceAddNew.fucaifml = "";
            		_price_PriceAddNew.rengongfml = "";
            		_price_PriceAddNew.jixiefml = "";
            		_price_PriceAddNew.sunhaofml = "";
            		_price_PriceAddNew.chengbenfml = "";
            		_price_PriceAddNew.yunshu = 0M;
            		_price_PriceAddNew.yunshufml = "";
            		_price_PriceAddNew.gongzhong = "";
            		_price_PriceAddNew.guanli = 0M;
            		_price_PriceAddNew.guanlifml = "";
            		_price_PriceAddNew.zhucaichengben = 0M;
            		_price_PriceAddNew.zhucaichengbenfml = "";
            		_price_PriceAddNew.fucaichengben = 0M;
            		_price_PriceAddNew.fucaichengbenfml = "";
            		_price_PriceAddNew.rengongchengben = 0M;
            		_price_PriceAddNew.guanlichengbenfml = "";
            		_price_PriceAddNew.guanlichengben = 0M;
            		_price_PriceAddNew.yunshuchengbenfml = "";
            		_price_PriceAddNew.yunshuchengben = 0M;
            		_price_PriceAddNew.jixiechengbenfml = "";
            		_price_PriceAddNew.jixiechengben = 0M;
            		_price_PriceAddNew.rengongchengbenfml = "";
            		_price_PriceAddNew.lirun = 0M;
            		_price_PriceAddNew.lirunfml = "";
            		_price_PriceAddNew.calcrule = "";
            		_price_PriceAddNew.internalremark = "";
            		_price_PriceAddNew.difficulty = 0M;
            		_price_PriceAddNew.difficultyfml = "";
            		return _price_PriceAddNew;
        	}

        	/// <summary>
        	/// Builds an empty table named price with one column per field, named like the field
        	/// and typed int, decimal or string. ToDataTable and ArrayToDataTable start from it,
        	/// and its columns are the ones ToDataRow and FromDataRow expect.
        	/// </summary>
        	public static System.Data.DataTable DataTable()
        	{
            		// Columns are added without default values, so a row added with an empty value
            		// array starts with DBNull in every cell until ToDataRow fills it.
            		System.Data.DataTable dataTable = new System.Data.DataTable("price");
            		// MaxLength -1 means no length limit; it is set on the int and decimal
            		// columns, while only string columns get a positive limit.
            		dataTable.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;
            		dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
            		dataTable.Columns.Add("sortid", typeof(int)).MaxLength = -1;
            		// A positive MaxLength on a string column makes the DataTable reject longer
            		// values: writing a 201-character pricename through ToDataRow throws
            		// ArgumentException.
            		dataTable.Columns.Add("pricename", typeof(string)).MaxLength = 200;
            		dataTable.Columns.Add("price", typeof(decimal)).MaxLength = -1;
            		dataTable.Columns.Add("unit", typeof(string)).MaxLength = 50;
            		dataTable.Columns.Add("pricecode", typeof(string)).MaxLength = 50;
            		dataTable.Columns.Add("zhucai", typeof(decimal)).MaxLength = -1;
            		dataTable.Columns.Add("fucai", typeof(decimal)).MaxLength = -1;
            		dataTable.Columns.Add("rengong", typeof(decimal)).MaxLength = -1;
            		dataTable.Columns.Add("jixie", typeof(decimal)).MaxLength = -1;
            		dataTable.Columns.Add("sunhao", typeof(decimal)).MaxLength = -1;
            		dataTable.Columns.Add("chengben", typeof(decimal)).MaxLength = -1;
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
            		return dataTable;
        	}

        	/// <summary>
        	/// Wraps this single record as a one-row table that uses the schema from DataTable().
        	/// </summary>
        	public System.Data.DataTable ToDataTable()
        	{
            		System.Data.DataTable dataTable = DataTable();
            		// Rows.Add with an empty array adds a row of DBNull cells and returns it. The
            		// row is added to the table before ToDataRow fills it, so if a write throws,
            		// the row is left in the table only partly filled.
            		this.ToDataRow(dataTable.Rows.Add(new object[0]));
            		return dataTable;
        	}

        	/// <summary>
        	/// Turns an array of records into one table with a row per element, in array order. An
        	/// empty array gives a table with all columns and no rows; a null array throws
        	/// NullReferenceException when Length is read.
        	/// </summary>
        	public static System.Data.DataTable ArrayToDataTable(DAL._price_PriceAddNew[] Array)
        	{
            		System.Data.DataTable dataTable = DataTable();
            		int num = 0;
            		// The index runs from 0 up to but not including Array.Length, so for a
            		// 3-element array rows are added for indices 0, 1 and 2.
            		while (num < Array.Length)
            		{
                		// item is a copy of the array element, because the struct is a value type;
                		// ToDataRow only reads it.
                		DAL._price_PriceAddNew item = Array[num];
                		item.ToDataRow(dataTable.Rows.Add(new object[0]));
                		num++;
            		}
            		return dataTable;
        	}
    	}
}
