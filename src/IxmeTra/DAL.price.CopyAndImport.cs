/*
 * Converts price records between struct fields, ADO.NET rows and tables, and DevExpress TreeList
 * nodes, with every value addressed by the same column names. The first struct builds a table
 * named price with DataTable(), fills rows through ToDataRow, and wraps one record or an array of
 * records into a table; its two node methods move the same 46 values into and out of a tree node.
 * The second struct declares the same value fields plus a deleted flag, and converts both ways
 * with data rows and with nodes. Every conversion looks columns up by name string, so the table
 * schema, the row and node accessors and the struct fields must keep the same names and compatible
 * types; a mismatch fails at run time, not at compile time.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
	public partial class DAL
	{
		public partial struct _price_PriceLibCopyPriceCloudToCloud
		{
			/// <summary>
			/// Writes all 46 values into an existing row by column name, in the same order that
			/// DataTable() adds the columns. The row's table must have each of these columns, or
			/// the first missing name throws ArgumentException. Text longer than a column's
			/// MaxLength also throws when assigned. For example, a 201-character pricename fails
			/// against the 200 limit. Columns written before the failure keep their new values, so
			/// the row can be left half filled.
			/// </summary>
			public void ToDataRow(DataRow dataRow)
			{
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
			}

			/// <summary>
			/// Reads each value from the node's cell with the same name: int and decimal fields go
			/// through Convert, and strings through ToString. For a numeric cell, DBNull throws
			/// InvalidCastException while null gives 0, and a string is parsed with the current
			/// culture. For a text cell, DBNull becomes "" but null throws NullReferenceException.
			/// The result is a new struct, and the node is not changed.
			/// </summary>
			public static _price_PriceLibCopyPriceCloudToCloud FromTreeListNode(TreeListNode Node)
			{
				return new _price_PriceLibCopyPriceCloudToCloud()
				{
					masteruserid = Convert.ToInt32(Node["masteruserid"]),
					parentid = Convert.ToInt32(Node["parentid"]),
					sortid = Convert.ToInt32(Node["sortid"]),
					pricename = Node["pricename"].ToString(),
					pricecode = Node["pricecode"].ToString(),
					brand = Node["brand"].ToString(),
					guige = Node["guige"].ToString(),
					unit = Node["unit"].ToString(),
					price = Convert.ToDecimal(Node["price"]),
					pricefml = Node["pricefml"].ToString(),
					zhucai = Convert.ToDecimal(Node["zhucai"]),
					zhucaifml = Node["zhucaifml"].ToString(),
					fucai = Convert.ToDecimal(Node["fucai"]),
					fucaifml = Node["fucaifml"].ToString(),
					rengong = Convert.ToDecimal(Node["rengong"]),
					rengongfml = Node["rengongfml"].ToString(),
					jixie = Convert.ToDecimal(Node["jixie"]),
					jixiefml = Node["jixiefml"].ToString(),
					sunhao = Convert.ToDecimal(Node["sunhao"]),
					sunhaofml = Node["sunhaofml"].ToString(),
					chengben = Convert.ToDecimal(Node["chengben"]),
					chengbenfml = Node["chengbenfml"].ToString(),
					yunshu = Convert.ToDecimal(Node["yunshu"]),
					yunshufml = Node["yunshufml"].ToString(),
					gongyi = Node["gongyi"].ToString(),
					gongzhong = Node["gongzhong"].ToString(),
					lirun = Convert.ToDecimal(Node["lirun"]),
					lirunfml = Node["lirunfml"].ToString(),
					guanli = Convert.ToDecimal(Node["guanli"]),
					guanlifml = Node["guanlifml"].ToString(),
					zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]),
					zhucaichengbenfml = Node["zhucaichengbenfml"].ToString(),
					fucaichengben = Convert.ToDecimal(Node["fucaichengben"]),
					fucaichengbenfml = Node["fucaichengbenfml"].ToString(),
					rengongchengben = Convert.ToDecimal(Node["rengongchengben"]),
					rengongchengbenfml = Node["rengongchengbenfml"].ToString(),
					jixiechengben = Convert.ToDecimal(Node["jixiechengben"]),
					jixiechengbenfml = Node["jixiechengbenfml"].ToString(),
					yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]),
					yunshuchengbenfml = Node["yunshuchengbenfml"].ToString(),
					guanlichengben = Convert.ToDecimal(Node["guanlichengben"]),
					guanlichengbenfml = Node["guanlichengbenfml"].ToString(),
					calcrule = Node["calcrule"].ToString(),
					internalremark = Node["internalremark"].ToString(),
					difficulty = Convert.ToDecimal(Node["difficulty"]),
					difficultyfml = Node["difficultyfml"].ToString(),
				};
			}

			/// <summary>
			/// Writes every field to the node cell of the same name, the names FromTreeListNode
			/// reads. If each cell keeps the value it was given, writing a record and reading it
			/// back returns the same values. No deleted cell is touched, so a node keeps whatever
			/// deleted value it already held.
			/// </summary>
			public void ToTreeListNode(TreeListNode Node)
			{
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
			}

			/// <summary>
			/// Unlike default(_price_PriceLibCopyPriceCloudToCloud), whose string fields are null,
			/// this sets every string to "" and every number to 0. A record made here therefore
			/// passes through ToDataRow or ToTreeListNode without putting a null into any cell.
			/// </summary>
			public static _price_PriceLibCopyPriceCloudToCloud Default()
			{
				return new _price_PriceLibCopyPriceCloudToCloud()
				{
					masteruserid = 0,
					parentid = 0,
					sortid = 0,
					pricename = "",
					pricecode = "",
					brand = "",
					guige = "",
					unit = "",
					price = 0,
					pricefml = "",
					zhucai = 0,
					zhucaifml = "",
					fucai = 0,
					fucaifml = "",
					rengong = 0,
					rengongfml = "",
					jixie = 0,
					jixiefml = "",
					sunhao = 0,
					sunhaofml = "",
					chengben = 0,
					chengbenfml = "",
					yunshu = 0,
					yunshufml = "",
					gongyi = "",
					gongzhong = "",
					lirun = 0,
					lirunfml = "",
					guanli = 0,
					guanlifml = "",
					zhucaichengben = 0,
					zhucaichengbenfml = "",
					fucaichengben = 0,
					fucaichengbenfml = "",
					rengongchengben = 0,
					rengongchengbenfml = "",
					jixiechengben = 0,
					jixiechengbenfml = "",
					yunshuchengben = 0,
					yunshuchengbenfml = "",
					guanlichengben = 0,
					guanlichengbenfml = "",
					calcrule = "",
					internalremark = "",
					difficulty = 0,
					difficultyfml = "",
				};
			}

			/// <summary>
			/// Returns a new, empty table named price whose 46 columns match the names used by
			/// ToDataRow. masteruserid, parentid and sortid are int, each value paired with a
			/// ...fml column is decimal, and the rest are string. Each call builds a fresh table,
			/// so callers never share rows or schema through it.
			/// </summary>
			public static DataTable DataTable()
			{
				DataTable dataTable = new DataTable(@"price");
				// MaxLength -1 means no limit, and length limits apply only to string columns, so
				// every int and decimal column stays at -1.
				dataTable.Columns.Add(@"masteruserid", typeof(int)).MaxLength = -1;
				dataTable.Columns.Add(@"parentid", typeof(int)).MaxLength = -1;
				dataTable.Columns.Add(@"sortid", typeof(int)).MaxLength = -1;
				// String limits are enforced when a value is set. An over-long pricename makes the
				// DataRow setter throw rather than being cut to 200 characters, so a limit changed
				// here changes which records ToDataRow accepts.
				dataTable.Columns.Add(@"pricename", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"pricecode", typeof(string)).MaxLength = 50;
				dataTable.Columns.Add(@"brand", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"guige", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"unit", typeof(string)).MaxLength = 50;
				dataTable.Columns.Add(@"price", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"pricefml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"zhucai", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"zhucaifml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"fucai", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"fucaifml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"rengong", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"rengongfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"jixie", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"jixiefml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"sunhao", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"sunhaofml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"chengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"chengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"yunshu", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"yunshufml", typeof(string)).MaxLength = 200;
				// gongyi, calcrule and internalremark allow 500 characters, pricecode and unit
				// allow 50, and every other text column allows 200.
				dataTable.Columns.Add(@"gongyi", typeof(string)).MaxLength = 500;
				dataTable.Columns.Add(@"gongzhong", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"lirun", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"lirunfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"guanli", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"guanlifml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"zhucaichengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"zhucaichengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"fucaichengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"fucaichengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"rengongchengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"rengongchengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"jixiechengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"jixiechengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"yunshuchengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"yunshuchengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"guanlichengben", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"guanlichengbenfml", typeof(string)).MaxLength = 200;
				dataTable.Columns.Add(@"calcrule", typeof(string)).MaxLength = 500;
				dataTable.Columns.Add(@"internalremark", typeof(string)).MaxLength = 500;

				// The difficulty pair is added after the other 44 columns, so by ordinal
				// (zero-based) difficulty is column 44 and difficultyfml is column 45. Code that
				// reads columns by index depends on this order of Add calls.
				dataTable.Columns.Add(@"difficulty", typeof(decimal)).MaxLength = -1;
				dataTable.Columns.Add(@"difficultyfml", typeof(string)).MaxLength = 200;
				return dataTable;
			}

			/// <summary>
			/// Returns a fresh one-row table holding only this record.
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable dataTable = DataTable();
				// Rows.Add() with no values first appends a row whose cells are empty (DBNull),
				// and ToDataRow then fills that attached row in place. If a value is rejected
				// partway, the exception leaves the method and the caller never receives the
				// table.
				this.ToDataRow(dataTable.Rows.Add());
				return dataTable;
			}

			/// <summary>
			/// Builds one row per element in array order. For example, three records give a
			/// three-row table whose row 0 holds Array[0] and row 2 holds Array[2]. An empty array
			/// gives the column schema with no rows, and a null array throws NullReferenceException
			/// when the foreach starts.
			/// </summary>
			public static DataTable ArrayToDataTable(_price_PriceLibCopyPriceCloudToCloud[] Array)
			{
				DataTable dataTable = DataTable();
				foreach(_price_PriceLibCopyPriceCloudToCloud info in Array)
				{
					// Uses the same append-then-fill step as ToDataTable. A rejected value in any
					// element stops the loop and leaves the method through the exception, so no
					// partly built table is ever returned.
					info.ToDataRow(dataTable.Rows.Add());
				}
				return dataTable;
			}
		}

		public partial struct _price_PriceLibImport
		{
			/// <summary>
			/// Uses the same field names as the copy struct's conversions. The three int fields
			/// come first, and each decimal value X has a string partner named Xfml, from
			/// price/pricefml through difficulty/difficultyfml. These names are also the column and
			/// cell names every method below reads and writes.
			/// </summary>
			public int masteruserid;
			public int parentid;
			public int sortid;
			public string pricename;
			public string pricecode;
			public string brand;
			public string guige;
			public string unit;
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
			public string calcrule;
			public string internalremark;
			public decimal difficulty;
			public string difficultyfml;

			/// <summary>
			/// This flag is not part of the copy struct's conversions. FromDataRow and
			/// FromTreeListNode both read a deleted column, and both To methods write one. Rows and
			/// nodes used with this struct therefore need a column beyond the 46 that the
			/// DataTable() above creates.
			/// </summary>
			public bool deleted;

			/// <summary>
			/// Reads 47 columns by name into a new struct. DBNull in any int, decimal or deleted
			/// column throws InvalidCastException, while DBNull in a text column comes back as "".
			/// Convert.ToBoolean accepts a bool, a number (non-zero is true), or the text True or
			/// False in any case. A cell holding 1 gives true, "false" gives false, and "yes"
			/// throws FormatException.
			/// </summary>
			public static _price_PriceLibImport FromDataRow(DataRow dataRow)
			{
				return new _price_PriceLibImport()
				{
					masteruserid = Convert.ToInt32(dataRow["masteruserid"]),
					parentid = Convert.ToInt32(dataRow["parentid"]),
					sortid = Convert.ToInt32(dataRow["sortid"]),
					pricename = dataRow["pricename"].ToString(),
					pricecode = dataRow["pricecode"].ToString(),
					brand = dataRow["brand"].ToString(),
					guige = dataRow["guige"].ToString(),
					unit = dataRow["unit"].ToString(),
					price = Convert.ToDecimal(dataRow["price"]),
					pricefml = dataRow["pricefml"].ToString(),
					zhucai = Convert.ToDecimal(dataRow["zhucai"]),
					zhucaifml = dataRow["zhucaifml"].ToString(),
					fucai = Convert.ToDecimal(dataRow["fucai"]),
					fucaifml = dataRow["fucaifml"].ToString(),
					rengong = Convert.ToDecimal(dataRow["rengong"]),
					rengongfml = dataRow["rengongfml"].ToString(),
					jixie = Convert.ToDecimal(dataRow["jixie"]),
					jixiefml = dataRow["jixiefml"].ToString(),
					sunhao = Convert.ToDecimal(dataRow["sunhao"]),
					sunhaofml = dataRow["sunhaofml"].ToString(),
					chengben = Convert.ToDecimal(dataRow["chengben"]),
					chengbenfml = dataRow["chengbenfml"].ToString(),
					yunshu = Convert.ToDecimal(dataRow["yunshu"]),
					yunshufml = dataRow["yunshufml"].ToString(),
					gongyi = dataRow["gongyi"].ToString(),
					gongzhong = dataRow["gongzhong"].ToString(),
					lirun = Convert.ToDecimal(dataRow["lirun"]),
					lirunfml = dataRow["lirunfml"].ToString(),
					guanli = Convert.ToDecimal(dataRow["guanli"]),
					guanlifml = dataRow["guanlifml"].ToString(),
					zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]),
					zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString(),
					fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]),
					fucaichengbenfml = dataRow["fucaichengbenfml"].ToString(),
					rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]),
					rengongchengbenfml = dataRow["rengongchengbenfml"].ToString(),
					jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]),
					jixiechengbenfml = dataRow["jixiechengbenfml"].ToString(),
					yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]),
					yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString(),
					guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]),
					guanlichengbenfml = dataRow["guanlichengbenfml"].ToString(),
					calcrule = dataRow["calcrule"].ToString(),
					internalremark = dataRow["internalremark"].ToString(),
					difficulty = Convert.ToDecimal(dataRow["difficulty"]),
					difficultyfml = dataRow["difficultyfml"].ToString(),
					deleted = Convert.ToBoolean(dataRow["deleted"]),
				};
			}

			/// <summary>
			/// Writes the same 46 values as the copy struct's ToDataRow, then deleted as the 47th.
			/// A row from the copy struct's DataTable() gets its 46 price values written and then
			/// throws ArgumentException at deleted, because that table has no such column.
			/// </summary>
			public void ToDataRow(DataRow dataRow)
			{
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
			/// Reads the same 47 values as FromDataRow, but from a node's cells. The node's tree
			/// must therefore provide a deleted column as well as the 46 price columns. Numeric
			/// cells go through Convert and text cells through ToString, as in the copy struct's
			/// FromTreeListNode.
			/// </summary>
			public static _price_PriceLibImport FromTreeListNode(TreeListNode Node)
			{
				return new _price_PriceLibImport()
				{
					masteruserid = Convert.ToInt32(Node["masteruserid"]),
					parentid = Convert.ToInt32(Node["parentid"]),
					sortid = Convert.ToInt32(Node["sortid"]),
					pricename = Node["pricename"].ToString(),
					pricecode = Node["pricecode"].ToString(),
					brand = Node["brand"].ToString(),
					guige = Node["guige"].ToString(),
					unit = Node["unit"].ToString(),
					price = Convert.ToDecimal(Node["price"]),
					pricefml = Node["pricefml"].ToString(),
					zhucai = Convert.ToDecimal(Node["zhucai"]),
					zhucaifml = Node["zhucaifml"].ToString(),
					fucai = Convert.ToDecimal(Node["fucai"]),
					fucaifml = Node["fucaifml"].ToString(),
					rengong = Convert.ToDecimal(Node["rengong"]),
					rengongfml = Node["rengongfml"].ToString(),
					jixie = Convert.ToDecimal(Node["jixie"]),
					jixiefml = Node["jixiefml"].ToString(),
					sunhao = Convert.ToDecimal(Node["sunhao"]),
					sunhaofml = Node["sunhaofml"].ToString(),
					chengben = Convert.ToDecimal(Node["chengben"]),
					chengbenfml = Node["chengbenfml"].ToString(),
					yunshu = Convert.ToDecimal(Node["yunshu"]),
					yunshufml = Node["yunshufml"].ToString(),
					gongyi = Node["gongyi"].ToString(),
					gongzhong = Node["gongzhong"].ToString(),
					lirun = Convert.ToDecimal(Node["lirun"]),
					lirunfml = Node["lirunfml"].ToString(),
					guanli = Convert.ToDecimal(Node["guanli"]),
					guanlifml = Node["guanlifml"].ToString(),
					zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]),
					zhucaichengbenfml = Node["zhucaichengbenfml"].ToString(),
					fucaichengben = Convert.ToDecimal(Node["fucaichengben"]),
					fucaichengbenfml = Node["fucaichengbenfml"].ToString(),
					rengongchengben = Convert.ToDecimal(Node["rengongchengben"]),
					rengongchengbenfml = Node["rengongchengbenfml"].ToString(),
					jixiechengben = Convert.ToDecimal(Node["jixiechengben"]),
					jixiechengbenfml = Node["jixiechengbenfml"].ToString(),
					yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]),
					yunshuchengbenfml = Node["yunshuchengbenfml"].ToString(),
					guanlichengben = Convert.ToDecimal(Node["guanlichengben"]),
					guanlichengbenfml = Node["guanlichengbenfml"].ToString(),
					calcrule = Node["calcrule"].ToString(),
					internalremark = Node["internalremark"].ToString(),
					difficulty = Convert.ToDecimal(Node["difficulty"]),
					difficultyfml = Node["difficultyfml"].ToString(),
					deleted = Convert.ToBoolean(Node["deleted"]),
				};
			}

			/// <summary>
			/// Writes all 47 values, deleted included, under the names FromTreeListNode reads.
			/// Reading the node back gives the same record, including its deleted state. The copy
			/// struct's node methods leave that state untouched.
			/// </summary>
			public void ToTreeListNode(TreeListNode Node)
			{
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
				// deleted is written last, so a tree without that column has already received
				// every price value by the time this assignment runs.
				Node["deleted"] = this.deleted;
			}
		}
	}
