/*
 * Builds the column layout of a table named price for _price_PriceEdit values, then turns one
 * value or an array of values into a filled DataTable. DataTable() is the one place the schema is
 * defined. ToDataTable and ArrayToDataTable both start from a fresh schema, add rows with
 * Rows.Add(), and pass each row to ToDataRow. As a result, every row ToDataRow receives has
 * exactly the columns listed in DataTable(), with their types and length caps already in force.
 */
using System;
using System.Data;

public partial class DAL{
	///<param name="ID">_price_PriceEdit.ID</param>
	///<param name="pricename">_price_PriceEdit.pricename</param>
	///<param name="pricecode">_price_PriceEdit.pricecode</param>
	///<param name="unit">_price_PriceEdit.unit</param>
	///<param name="price">_price_PriceEdit.price</param>
	///<param name="zhucai">_price_PriceEdit.zhucai</param>
	///<param name="fucai">_price_PriceEdit.fucai</param>
	///<param name="rengong">_price_PriceEdit.rengong</param>
	///<param name="jixie">_price_PriceEdit.jixie</param>
	///<param name="sunhao">_price_PriceEdit.sunhao</param>
	///<param name="chengben">_price_PriceEdit.chengben</param>
	///<param name="gongyi">_price_PriceEdit.gongyi</param>
	///<param name="brand">_price_PriceEdit.brand</param>
	///<param name="guige">_price_PriceEdit.guige</param>
	///<param name="pricefml">_price_PriceEdit.pricefml</param>
	///<param name="zhucaifml">_price_PriceEdit.zhucaifml</param>
	///<param name="fucaifml">_price_PriceEdit.fucaifml</param>
	///<param name="rengongfml">_price_PriceEdit.rengongfml</param>
	///<param name="jixiefml">_price_PriceEdit.jixiefml</param>
	///<param name="sunhaofml">_price_PriceEdit.sunhaofml</param>
	///<param name="chengbenfml">_price_PriceEdit.chengbenfml</param>
	///<param name="yunshu">_price_PriceEdit.yunshu</param>
	///<param name="yunshufml">_price_PriceEdit.yunshufml</param>
	///<param name="gongzhong">_price_PriceEdit.gongzhong</param>
	///<param name="lirun">_price_PriceEdit.lirun</param>
	///<param name="lirunfml">_price_PriceEdit.lirunfml</param>
	///<param name="guanli">_price_PriceEdit.guanli</param>
	///<param name="guanlifml">_price_PriceEdit.guanlifml</param>
	///<param name="zhucaichengben">_price_PriceEdit.zhucaichengben</param>
	///<param name="zhucaichengbenfml">_price_PriceEdit.zhucaichengbenfml</param>
	///<param name="fucaichengben">_price_PriceEdit.fucaichengben</param>
	///<param name="fucaichengbenfml">_price_PriceEdit.fucaichengbenfml</param>
	///<param name="rengongchengben">_price_PriceEdit.rengongchengben</param>
	///<param name="rengongchengbenfml">_price_PriceEdit.rengongchengbenfml</param>
	///<param name="jixiechengben">_price_PriceEdit.jixiechengben</param>
	///<param name="jixiechengbenfml">_price_PriceEdit.jixiechengbenfml</param>
	///<param name="guanlichengbenfml">_price_PriceEdit.guanlichengbenfml</param>
	///<param name="guanlichengben">_price_PriceEdit.guanlichengben</param>
	///<param name="yunshuchengbenfml">_price_PriceEdit.yunshuchengbenfml</param>
	///<param name="yunshuchengben">_price_PriceEdit.yunshuchengben</param>
	///<param name="calcrule">_price_PriceEdit.calcrule</param>
	///<param name="internalremark">_price_PriceEdit.internalremark</param>
	///<param name="difficulty">_price_PriceEdit.difficulty</param>
	///<param name="difficultyfml">_price_PriceEdit.difficultyfml</param>
	public partial struct _price_PriceEdit {
		///<summary>得到数据表架构</summary>
		public static DataTable DataTable() {
			// Each call creates a new, empty table. No two callers share a schema instance, so
			// adding rows or columns to one returned table never affects another.
			DataTable dataTable = new DataTable("price");
			// A MaxLength of -1 is the DataColumn setting for no length limit. Every non-string
			// column keeps it, while each string column below gets a cap of 50, 200 or 500.
			dataTable.Columns.Add("ID",typeof(int)).MaxLength=-1;
			// MaxLength on a string column is checked whenever a value is stored in a row. For
			// example, a pricename of 201 characters makes that assignment throw, so longer text
			// has to be shortened to 200 before it reaches a row of this table.
			dataTable.Columns.Add("pricename",typeof(string)).MaxLength=200;
			// pricecode and unit are capped at 50, a quarter of the 200 that most text columns
			// here allow.
			dataTable.Columns.Add("pricecode",typeof(string)).MaxLength=50;
			dataTable.Columns.Add("unit",typeof(string)).MaxLength=50;
			// The amount columns are typed decimal. A row stores values converted to
			// System.Decimal, and reading them back yields decimal rather than double.
			dataTable.Columns.Add("price",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("zhucai",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("fucai",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("rengong",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("jixie",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("sunhao",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("chengben",typeof(decimal)).MaxLength=-1;
			// gongyi has the larger 500 cap; every column below has 200 except calcrule and
			// internalremark, which also have 500.
			dataTable.Columns.Add("gongyi",typeof(string)).MaxLength=500;
			dataTable.Columns.Add("brand",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("guige",typeof(string)).MaxLength=200;
			// Each column ending in fml is a string capped at 200 and shares its stem with a
			// decimal column, as pricefml does with price and zhucaifml with zhucai.
			dataTable.Columns.Add("pricefml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("zhucaifml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("fucaifml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("rengongfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("jixiefml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("sunhaofml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("chengbenfml",typeof(string)).MaxLength=200;
			// yunshu and yunshufml follow the 200-character text columns. The position each Add
			// call gives a column is its index in Columns and in ItemArray.
			dataTable.Columns.Add("yunshu",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("yunshufml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("gongzhong",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("lirun",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("lirunfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("guanli",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("guanlifml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("zhucaichengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("zhucaichengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("fucaichengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("fucaichengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("rengongchengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("rengongchengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("jixiechengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("jixiechengbenfml",typeof(string)).MaxLength=200;
			// This pair is added with the fml column before its decimal column, the reverse of the
			// other pairs. Code that reads by column name is unaffected, but code that reads
			// Columns[i] or ItemArray by position depends on this order.
			dataTable.Columns.Add("guanlichengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("guanlichengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("yunshuchengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("yunshuchengben",typeof(decimal)).MaxLength=-1;
			// calcrule and internalremark are the only text columns in this block that allow 500
			// characters.
			dataTable.Columns.Add("calcrule",typeof(string)).MaxLength=500;
			dataTable.Columns.Add("internalremark",typeof(string)).MaxLength=500;
			dataTable.Columns.Add("difficulty",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("difficultyfml",typeof(string)).MaxLength=200;
			// The table is returned with columns only and zero rows; callers add rows themselves.
			return dataTable;
		}
		///<summary>转为数据表</summary>
		public DataTable ToDataTable() { DataTable dataTable=DataTable();ToDataRow(dataTable.Rows.Add()); return dataTable; }
		
		///<summary>转为数据表</summary>
		public static DataTable ArrayToDataTable(_price_PriceEdit[] Array) {
			// A null Array makes the foreach throw NullReferenceException before any row is added.
			// An empty array returns the schema with zero rows.
			DataTable dataTable=DataTable();
			// Rows.Add() with no values appends a row filled with column defaults, DBNull here
			// since no column sets DefaultValue. It returns that row already attached to the
			// table, so the MaxLength checks apply while ToDataRow writes it. Rows keep the array
			// order: three elements become Rows[0], Rows[1] and Rows[2] in that order. The
			// variable s is a copy of each struct element.
			foreach (_price_PriceEdit s in Array) s.ToDataRow(dataTable.Rows.Add());
			// The returned table holds one row per array element.
			return dataTable;
		}
	}
}
