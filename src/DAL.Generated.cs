/*
 * Copies query results for price categories and project detail rows between three forms: ADO.NET
 * DataRows, DevExpress TreeListNodes, and plain structs with one public field per column. Each
 * struct's FromDataRow and FromTreeListNode read columns by name into a new value, and ToDataRow
 * and ToTreeListNode write the fields back by the same names. For the price category structs,
 * DataTable() builds an empty typed table, and ToDataTable and ArrayToDataTable fill it with one
 * row per struct. No state is kept between calls; every table is created fresh. The column name
 * strings must match across all of a struct's methods and the data being read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

public partial class DAL {
	public partial struct _pricecategory_PriceCopyCategoryFromLocal {
		/// <summary>
		/// Builds a fresh table from DataTable() and appends one row per array element, in array
		/// order. An empty array yields a table with columns and no rows. A null array throws when
		/// the foreach starts.
		/// </summary>
		public static DataTable ArrayToDataTable(_pricecategory_PriceCopyCategoryFromLocal[] Array) {
			DataTable dataTable = DataTable();
			foreach (_pricecategory_PriceCopyCategoryFromLocal value in Array) {
				// Rows.Add() with no arguments adds a row holding column defaults first, then
				// ToDataRow overwrites it. So if a write throws, that row stays in the table
				// partly filled.
				value.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}

	/// <summary>
	/// Holds one price category row with seven columns. The methods below only move these fields
	/// between row, node and struct, and never check their values.
	/// </summary>
	public struct _pricecategory_PriceLibCategoryCopy {
		public int ID;
		public int masteruserid;
		public int parentid;
		public int sortid;
		public string categorycode;
		public string categoryname;
		public string internalremark;
		/// <summary>
		/// Reads each column by name. Convert.ToInt32 throws InvalidCastException on a DBNull cell,
		/// so every int column must be non-null. A DBNull string column instead becomes "", because
		/// DBNull.ToString() returns an empty string. A missing column throws ArgumentException
		/// from the DataRow indexer.
		/// </summary>
		public static _pricecategory_PriceLibCategoryCopy FromDataRow(DataRow dataRow) {
			_pricecategory_PriceLibCategoryCopy result;
			// `result` is not initialised, so C# requires every field to be assigned before the
			// return. A new field must also be assigned here, in FromTreeListNode and in Default,
			// or the struct will not compile.
			result.ID = Convert.ToInt32(dataRow["ID"]);
			result.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
			result.parentid = Convert.ToInt32(dataRow["parentid"]);
			result.sortid = Convert.ToInt32(dataRow["sortid"]);
			// String columns go through ToString(), so a non-string cell such as a number is
			// turned into its text rather than rejected.
			result.categorycode = dataRow["categorycode"].ToString();
			result.categoryname = dataRow["categoryname"].ToString();
			result.internalremark = dataRow["internalremark"].ToString();
			return result;
		}
		/// <summary>
		/// Writes into an existing row whose table must already have these columns, for example one
		/// from DataTable(). A string longer than the column's MaxLength, such as a 51-character
		/// categorycode, makes the DataRow setter throw.
		/// </summary>
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = this.ID;
			dataRow["masteruserid"] = this.masteruserid;
			dataRow["parentid"] = this.parentid;
			dataRow["sortid"] = this.sortid;
			dataRow["categorycode"] = this.categorycode;
			dataRow["categoryname"] = this.categoryname;
			dataRow["internalremark"] = this.internalremark;
		}
		/// <summary>
		/// Does the same as FromDataRow, but reads from a TreeList node's cell values. Here a null
		/// cell behaves differently: Convert.ToInt32(null) gives 0, while ToString() on a null
		/// string cell throws NullReferenceException.
		/// </summary>
		public static _pricecategory_PriceLibCategoryCopy FromTreeListNode(TreeListNode Node) {
			_pricecategory_PriceLibCategoryCopy result;
			result.ID = Convert.ToInt32(Node["ID"]);
			result.masteruserid = Convert.ToInt32(Node["masteruserid"]);
			result.parentid = Convert.ToInt32(Node["parentid"]);
			result.sortid = Convert.ToInt32(Node["sortid"]);
			// The string cells are read through ToString() and not cast, so each of these three
			// cells must hold a non-null value.
			result.categorycode = Node["categorycode"].ToString();
			result.categoryname = Node["categoryname"].ToString();
			result.internalremark = Node["internalremark"].ToString();
			return result;
		}
		/// <summary>
		/// Sets the node's cells by name. The TreeList bound to the node must have columns with
		/// these names.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node) {
			Node["ID"] = this.ID;
			Node["masteruserid"] = this.masteruserid;
			Node["parentid"] = this.parentid;
			Node["sortid"] = this.sortid;
			Node["categorycode"] = this.categorycode;
			Node["categoryname"] = this.categoryname;
			Node["internalremark"] = this.internalremark;
		}
		/// <summary>
		/// Gives zero for every int and "" rather than null for every string, so a default value
		/// passes safely through ToDataRow, ToTreeListNode and the string reads.
		/// </summary>
		public static _pricecategory_PriceLibCategoryCopy Default() {
			_pricecategory_PriceLibCategoryCopy result;
			result.ID = 0;
			result.masteruserid = 0;
			result.parentid = 0;
			result.sortid = 0;
			result.categorycode = "";
			result.categoryname = "";
			result.internalremark = "";
			return result;
		}
		/// <summary>
		/// Defines the schema that ToDataTable and ArrayToDataTable fill. Every table is named
		/// "pricecategory", and so are the tables of the other category structs below. MaxLength -1
		/// means no limit, and it has no effect on int columns.
		/// </summary>
		public static DataTable DataTable() {
			DataTable dataTable = new System.Data.DataTable("pricecategory");
			// The columns are added in field order, so a row's ItemArray follows the order in
			// which the struct's fields are declared.
			dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("sortid", typeof(int)).MaxLength = -1;
			// These lengths are enforced when a value is written, for example a categoryname of
			// 101 characters. They are not checked when a struct is built from a row or node.
			dataTable.Columns.Add("categorycode", typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("categoryname", typeof(string)).MaxLength = 100;
			dataTable.Columns.Add("internalremark", typeof(string)).MaxLength = 250;
			return dataTable;
		}
		/// <summary>
		/// Wraps this single value in a new one-row table with the same schema as ArrayToDataTable.
		/// </summary>
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			// The same add-then-fill order as in ArrayToDataTable applies here, so a failed write
			// leaves a row with default values in the table.
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		/// <summary>
		/// Has the same behaviour as the partial struct's ArrayToDataTable above: rows come in
		/// array order, an empty array gives an empty table, and a null array throws.
		/// </summary>
		public static DataTable ArrayToDataTable(_pricecategory_PriceLibCategoryCopy[] Array) {
			DataTable dataTable = DataTable();
			foreach (_pricecategory_PriceLibCategoryCopy value in Array) {
				value.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}

	/// <summary>
	/// A two-column shape for price category rows, holding only parentid and categoryname. Its
	/// table uses the same name as the wider category tables, so code that tells the tables apart
	/// by TableName cannot separate them.
	/// </summary>
	public struct _pricecategory_PriceLibCategoryPathGet {
		public int parentid;
		public string categoryname;
		/// <summary>
		/// Reads only these two columns, so a wider row such as one from
		/// _pricecategory_PriceLibCategoryCopy.DataTable() can also be read here. A DBNull parentid
		/// throws InvalidCastException.
		/// </summary>
		public static _pricecategory_PriceLibCategoryPathGet FromDataRow(DataRow dataRow) {
			_pricecategory_PriceLibCategoryPathGet result;
			result.parentid = Convert.ToInt32(dataRow["parentid"]);
			result.categoryname = dataRow["categoryname"].ToString();
			return result;
		}
		public void ToDataRow(DataRow dataRow) {
			dataRow["parentid"] = this.parentid;
			dataRow["categoryname"] = this.categoryname;
		}
		public static _pricecategory_PriceLibCategoryPathGet FromTreeListNode(TreeListNode Node) {
			_pricecategory_PriceLibCategoryPathGet result;
			result.parentid = Convert.ToInt32(Node["parentid"]);
			result.categoryname = Node["categoryname"].ToString();
			return result;
		}
		public void ToTreeListNode(TreeListNode Node) {
			Node["parentid"] = this.parentid;
			Node["categoryname"] = this.categoryname;
		}
		public static _pricecategory_PriceLibCategoryPathGet Default() {
			_pricecategory_PriceLibCategoryPathGet result;
			result.parentid = 0;
			result.categoryname = "";
			return result;
		}
		public static DataTable DataTable() {
			// categoryname keeps the 100-character limit that the wider category tables use, so
			// values can be copied between them without a length error.
			DataTable dataTable = new System.Data.DataTable("pricecategory");
			dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("categoryname", typeof(string)).MaxLength = 100;
			return dataTable;
		}
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_pricecategory_PriceLibCategoryPathGet[] Array) {
			DataTable dataTable = DataTable();
			foreach (_pricecategory_PriceLibCategoryPathGet value in Array) {
				value.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}

	/// <summary>
	/// Carries only ID and parentid for each category row. Apart from that, it has the same read,
	/// write and table methods as the other category structs.
	/// </summary>
	public struct _pricecategory_PriceLibGetChildCategoryAndPriceCount {
		public int ID;
		public int parentid;
		public static _pricecategory_PriceLibGetChildCategoryAndPriceCount FromDataRow(DataRow dataRow) {
			_pricecategory_PriceLibGetChildCategoryAndPriceCount result;
			result.ID = Convert.ToInt32(dataRow["ID"]);
			result.parentid = Convert.ToInt32(dataRow["parentid"]);
			return result;
		}
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = this.ID;
			dataRow["parentid"] = this.parentid;
		}
		/// <summary>
		/// A null node cell makes Convert.ToInt32 return 0, so a missing ID or parentid silently
		/// becomes 0 rather than throwing.
		/// </summary>
		public static _pricecategory_PriceLibGetChildCategoryAndPriceCount FromTreeListNode(TreeListNode Node) {
			_pricecategory_PriceLibGetChildCategoryAndPriceCount result;
			result.ID = Convert.ToInt32(Node["ID"]);
			result.parentid = Convert.ToInt32(Node["parentid"]);
			return result;
		}
		public void ToTreeListNode(TreeListNode Node) {
			Node["ID"] = this.ID;
			Node["parentid"] = this.parentid;
		}
		public static _pricecategory_PriceLibGetChildCategoryAndPriceCount Default() {
			_pricecategory_PriceLibGetChildCategoryAndPriceCount result;
			result.ID = 0;
			result.parentid = 0;
			return result;
		}
		/// <summary>
		/// This table has only the two int columns, neither of which has a length limit.
		/// </summary>
		public static DataTable DataTable() {
			DataTable dataTable = new System.Data.DataTable("pricecategory");
			dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
			return dataTable;
		}
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_pricecategory_PriceLibGetChildCategoryAndPriceCount[] Array) {
			DataTable dataTable = DataTable();
			foreach (_pricecategory_PriceLibGetChildCategoryAndPriceCount value in Array) {
				value.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}

	/// <summary>
	/// Has the same six fields as _pricecategory_WXPriceLibCategoryGet, but declares categoryname
	/// before categorycode. Values are looked up by name, so only the column order of the built
	/// table differs.
	/// </summary>
	public struct _pricecategory_ProjectsAndPricesLibGet {
		public int ID;
		public int parentid;
		public int sortid;
		public string categoryname;
		public string categorycode;
		public string internalremark;
		public static _pricecategory_ProjectsAndPricesLibGet FromDataRow(DataRow dataRow) {
			_pricecategory_ProjectsAndPricesLibGet result;
			result.ID = Convert.ToInt32(dataRow["ID"]);
			result.parentid = Convert.ToInt32(dataRow["parentid"]);
			result.sortid = Convert.ToInt32(dataRow["sortid"]);
			// Reading goes by name, so the swapped order of categoryname and categorycode does not
			// matter here, only in DataTable().
			result.categoryname = dataRow["categoryname"].ToString();
			result.categorycode = dataRow["categorycode"].ToString();
			result.internalremark = dataRow["internalremark"].ToString();
			return result;
		}
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = this.ID;
			dataRow["parentid"] = this.parentid;
			dataRow["sortid"] = this.sortid;
			dataRow["categoryname"] = this.categoryname;
			dataRow["categorycode"] = this.categorycode;
			dataRow["internalremark"] = this.internalremark;
		}
		public static _pricecategory_ProjectsAndPricesLibGet FromTreeListNode(TreeListNode Node) {
			_pricecategory_ProjectsAndPricesLibGet result;
			result.ID = Convert.ToInt32(Node["ID"]);
			result.parentid = Convert.ToInt32(Node["parentid"]);
			result.sortid = Convert.ToInt32(Node["sortid"]);
			result.categoryname = Node["categoryname"].ToString();
			result.categorycode = Node["categorycode"].ToString();
			result.internalremark = Node["internalremark"].ToString();
			return result;
		}
		public void ToTreeListNode(TreeListNode Node) {
			Node["ID"] = this.ID;
			Node["parentid"] = this.parentid;
			Node["sortid"] = this.sortid;
			Node["categoryname"] = this.categoryname;
			Node["categorycode"] = this.categorycode;
			Node["internalremark"] = this.internalremark;
		}
		public static _pricecategory_ProjectsAndPricesLibGet Default() {
			_pricecategory_ProjectsAndPricesLibGet result;
			result.ID = 0;
			result.parentid = 0;
			result.sortid = 0;
			result.categoryname = "";
			result.categorycode = "";
			result.internalremark = "";
			return result;
		}
		/// <summary>
		/// The columns are added as ID, parentid, sortid, categoryname, categorycode,
		/// internalremark. Code that reads this table's ItemArray by position sees a different
		/// order than in the other six-column category tables.
		/// </summary>
		public static DataTable DataTable() {
			DataTable dataTable = new System.Data.DataTable("pricecategory");
			dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("sortid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("categoryname", typeof(string)).MaxLength = 100;
			dataTable.Columns.Add("categorycode", typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("internalremark", typeof(string)).MaxLength = 250;
			return dataTable;
		}
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_pricecategory_ProjectsAndPricesLibGet[] Array) {
			DataTable dataTable = DataTable();
			foreach (_pricecategory_ProjectsAndPricesLibGet value in Array) {
				value.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}

	/// <summary>
	/// Has the same six fields and column limits as _pricecategory_PriceLibCategoryCopy without
	/// masteruserid. A row from that wider table can be read here, because lookups go by name.
	/// </summary>
	public struct _pricecategory_WXPriceLibCategoryGet {
		public int ID;
		public int parentid;
		public int sortid;
		public string categorycode;
		public string categoryname;
		public string internalremark;
		public static _pricecategory_WXPriceLibCategoryGet FromDataRow(DataRow dataRow) {
			_pricecategory_WXPriceLibCategoryGet result;
			result.ID = Convert.ToInt32(dataRow["ID"]);
			result.parentid = Convert.ToInt32(dataRow["parentid"]);
			result.sortid = Convert.ToInt32(dataRow["sortid"]);
			result.categorycode = dataRow["categorycode"].ToString();
			result.categoryname = dataRow["categoryname"].ToString();
			result.internalremark = dataRow["internalremark"].ToString();
			return result;
		}
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = this.ID;
			dataRow["parentid"] = this.parentid;
			dataRow["sortid"] = this.sortid;
			dataRow["categorycode"] = this.categorycode;
			dataRow["categoryname"] = this.categoryname;
			dataRow["internalremark"] = this.internalremark;
		}
		public static _pricecategory_WXPriceLibCategoryGet FromTreeListNode(TreeListNode Node) {
			_pricecategory_WXPriceLibCategoryGet result;
			result.ID = Convert.ToInt32(Node["ID"]);
			result.parentid = Convert.ToInt32(Node["parentid"]);
			result.sortid = Convert.ToInt32(Node["sortid"]);
			result.categorycode = Node["categorycode"].ToString();
			result.categoryname = Node["categoryname"].ToString();
			result.internalremark = Node["internalremark"].ToString();
			return result;
		}
		public void ToTreeListNode(TreeListNode Node) {
			Node["ID"] = this.ID;
			Node["parentid"] = this.parentid;
			Node["sortid"] = this.sortid;
			Node["categorycode"] = this.categorycode;
			Node["categoryname"] = this.categoryname;
			Node["internalremark"] = this.internalremark;
		}
		public static _pricecategory_WXPriceLibCategoryGet Default() {
			_pricecategory_WXPriceLibCategoryGet result;
			result.ID = 0;
			result.parentid = 0;
			result.sortid = 0;
			result.categorycode = "";
			result.categoryname = "";
			result.internalremark = "";
			return result;
		}
		/// <summary>
		/// Column order and lengths match _pricecategory_PriceLibCategoryCopy except for the
		/// missing masteruserid column.
		/// </summary>
		public static DataTable DataTable() {
			DataTable dataTable = new System.Data.DataTable("pricecategory");
			dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("sortid", typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("categorycode", typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("categoryname", typeof(string)).MaxLength = 100;
			dataTable.Columns.Add("internalremark", typeof(string)).MaxLength = 250;
			return dataTable;
		}
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_pricecategory_WXPriceLibCategoryGet[] Array) {
			DataTable dataTable = DataTable();
			foreach (_pricecategory_WXPriceLibCategoryGet value in Array) {
				value.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}

	public partial struct _projectdetailtemplate_ProjectGetByID {
		/// <summary>
		/// These fields mirror one row of a detail table, which is read and written by column name.
		/// Their types decide the conversion used: int fields go through Convert.ToInt32, decimal
		/// fields through Convert.ToDecimal, and string fields through ToString().
		/// </summary>
		public int tableindex;
		public string nodekind;
		public int parentid;
		public int priceid;
		public string pricecode;
		public string pricename;
		public string brand;
		public string guige;
		public string gongzhong;
		/// <summary>
		/// The decimal fields accept any convertible cell. A double 1.5 becomes 1.5m, and a string
		/// cell is parsed with the current culture.
		/// </summary>
		public decimal shuliang;
		public string unit;
		public decimal price;
		public decimal difficulty;
		public string difficultyfml;
		public decimal sunhao;
		public string sunhaofml;
		public decimal lirun;
		public string lirunfml;
		public decimal chengben;
		public string chengbenfml;
		/// <summary>
		/// From zhucai to guanlichengben, each decimal is followed by a string with the same name
		/// plus fml. All three methods read and write these as adjacent pairs.
		/// </summary>
		public decimal zhucai;
		public string zhucaifml;
		public decimal zhucaichengben;
		public string zhucaichengbenfml;
		public decimal fucai;
		public string fucaifml;
		public decimal fucaichengben;
		public string fucaichengbenfml;
		public decimal rengong;
		public string rengongfml;
		public decimal rengongchengben;
		public string rengongchengbenfml;
		public decimal jixie;
		public string jixiefml;
		public decimal jixiechengben;
		public string jixiechengbenfml;
		public decimal yunshu;
		public string yunshufml;
		public decimal yunshuchengben;
		public string yunshuchengbenfml;
		public decimal guanli;
		public string guanlifml;
		public decimal guanlichengben;
		public string guanlichengbenfml;
		public string gongyi;
		public string calcrule;
		public string autocalc;
		public decimal autocalcparam1;
		public int calcmode;
		public string calcparam1;
		/// <summary>
		/// This is the only reference-type field that can be left null, since FromDataRow maps
		/// DBNull to null here instead of converting it.
		/// </summary>
		public byte[] calcparam2;
		public decimal pricebeforediscount;
		public string pricebeforediscountfml;
		public decimal discount;
		/// <summary>
		/// A DBNull in any int or decimal column throws InvalidCastException, and a DBNull string
		/// column becomes "". calcparam2 is the one column where DBNull is allowed and turned into
		/// null.
		/// </summary>
		public static _projectdetailtemplate_ProjectGetByID FromDataRow(DataRow dataRow) {
			_projectdetailtemplate_ProjectGetByID result;
			result.tableindex = Convert.ToInt32(dataRow["tableindex"]);
			result.nodekind = dataRow["nodekind"].ToString();
			result.parentid = Convert.ToInt32(dataRow["parentid"]);
			result.priceid = Convert.ToInt32(dataRow["priceid"]);
			result.pricecode = dataRow["pricecode"].ToString();
			result.pricename = dataRow["pricename"].ToString();
			result.brand = dataRow["brand"].ToString();
			result.guige = dataRow["guige"].ToString();
			result.gongzhong = dataRow["gongzhong"].ToString();
			result.shuliang = Convert.ToDecimal(dataRow["shuliang"]);
			result.unit = dataRow["unit"].ToString();
			result.price = Convert.ToDecimal(dataRow["price"]);
			result.difficulty = Convert.ToDecimal(dataRow["difficulty"]);
			result.difficultyfml = dataRow["difficultyfml"].ToString();
			result.sunhao = Convert.ToDecimal(dataRow["sunhao"]);
			result.sunhaofml = dataRow["sunhaofml"].ToString();
			result.lirun = Convert.ToDecimal(dataRow["lirun"]);
			result.lirunfml = dataRow["lirunfml"].ToString();
			result.chengben = Convert.ToDecimal(dataRow["chengben"]);
			result.chengbenfml = dataRow["chengbenfml"].ToString();
			result.zhucai = Convert.ToDecimal(dataRow["zhucai"]);
			result.zhucaifml = dataRow["zhucaifml"].ToString();
			result.zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]);
			result.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
			result.fucai = Convert.ToDecimal(dataRow["fucai"]);
			result.fucaifml = dataRow["fucaifml"].ToString();
			result.fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]);
			result.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
			result.rengong = Convert.ToDecimal(dataRow["rengong"]);
			result.rengongfml = dataRow["rengongfml"].ToString();
			result.rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]);
			result.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
			result.jixie = Convert.ToDecimal(dataRow["jixie"]);
			result.jixiefml = dataRow["jixiefml"].ToString();
			result.jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]);
			result.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
			result.yunshu = Convert.ToDecimal(dataRow["yunshu"]);
			result.yunshufml = dataRow["yunshufml"].ToString();
			result.yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]);
			result.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
			result.guanli = Convert.ToDecimal(dataRow["guanli"]);
			result.guanlifml = dataRow["guanlifml"].ToString();
			result.guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]);
			result.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
			result.gongyi = dataRow["gongyi"].ToString();
			result.calcrule = dataRow["calcrule"].ToString();
			result.autocalc = dataRow["autocalc"].ToString();
			result.autocalcparam1 = Convert.ToDecimal(dataRow["autocalcparam1"]);
			result.calcmode = Convert.ToInt32(dataRow["calcmode"]);
			result.calcparam1 = dataRow["calcparam1"].ToString();
			// The DBNull check must come before the cast, because casting DBNull.Value to byte[]
			// throws InvalidCastException. A cell of any other non-byte[] type throws for the same
			// reason.
			result.calcparam2 = dataRow["calcparam2"] == DBNull.Value ? null : (byte[])dataRow["calcparam2"];
			result.pricebeforediscount = Convert.ToDecimal(dataRow["pricebeforediscount"]);
			result.pricebeforediscountfml = dataRow["pricebeforediscountfml"].ToString();
			result.discount = Convert.ToDecimal(dataRow["discount"]);
			return result;
		}
		/// <summary>
		/// Writes all fifty-four fields by name. The target row's table must define every one of
		/// these columns, or the indexer throws ArgumentException at the first name it lacks.
		/// </summary>
		public void ToDataRow(DataRow dataRow) {
			dataRow["tableindex"] = this.tableindex;
			dataRow["nodekind"] = this.nodekind;
			dataRow["parentid"] = this.parentid;
			dataRow["priceid"] = this.priceid;
			dataRow["pricecode"] = this.pricecode;
			dataRow["pricename"] = this.pricename;
			dataRow["brand"] = this.brand;
			dataRow["guige"] = this.guige;
			dataRow["gongzhong"] = this.gongzhong;
			dataRow["shuliang"] = this.shuliang;
			dataRow["unit"] = this.unit;
			dataRow["price"] = this.price;
			dataRow["difficulty"] = this.difficulty;
			dataRow["difficultyfml"] = this.difficultyfml;
			dataRow["sunhao"] = this.sunhao;
			dataRow["sunhaofml"] = this.sunhaofml;
			dataRow["lirun"] = this.lirun;
			dataRow["lirunfml"] = this.lirunfml;
			dataRow["chengben"] = this.chengben;
			dataRow["chengbenfml"] = this.chengbenfml;
			dataRow["zhucai"] = this.zhucai;
			dataRow["zhucaifml"] = this.zhucaifml;
			dataRow["zhucaichengben"] = this.zhucaichengben;
			dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
			dataRow["fucai"] = this.fucai;
			dataRow["fucaifml"] = this.fucaifml;
			dataRow["fucaichengben"] = this.fucaichengben;
			dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
			dataRow["rengong"] = this.rengong;
			dataRow["rengongfml"] = this.rengongfml;
			dataRow["rengongchengben"] = this.rengongchengben;
			dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
			dataRow["jixie"] = this.jixie;
			dataRow["jixiefml"] = this.jixiefml;
			dataRow["jixiechengben"] = this.jixiechengben;
			dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
			dataRow["yunshu"] = this.yunshu;
			dataRow["yunshufml"] = this.yunshufml;
			dataRow["yunshuchengben"] = this.yunshuchengben;
			dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
			dataRow["guanli"] = this.guanli;
			dataRow["guanlifml"] = this.guanlifml;
			dataRow["guanlichengben"] = this.guanlichengben;
			dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
			dataRow["gongyi"] = this.gongyi;
			dataRow["calcrule"] = this.calcrule;
			dataRow["autocalc"] = this.autocalc;
			dataRow["autocalcparam1"] = this.autocalcparam1;
			dataRow["calcmode"] = this.calcmode;
			dataRow["calcparam1"] = this.calcparam1;
			// This stores the array reference itself, so changes to the array's bytes after this
			// call show up in the row.
			dataRow["calcparam2"] = this.calcparam2;
			dataRow["pricebeforediscount"] = this.pricebeforediscount;
			dataRow["pricebeforediscountfml"] = this.pricebeforediscountfml;
			dataRow["discount"] = this.discount;
		}
		/// <summary>
		/// Reads the same fields as FromDataRow from a node's cells. A null int or decimal cell
		/// becomes 0, while a null string cell throws NullReferenceException at ToString().
		/// </summary>
		public static _projectdetailtemplate_ProjectGetByID FromTreeListNode(TreeListNode Node) {
			_projectdetailtemplate_ProjectGetByID result;
			result.tableindex = Convert.ToInt32(Node["tableindex"]);
			result.nodekind = Node["nodekind"].ToString();
			result.parentid = Convert.ToInt32(Node["parentid"]);
			result.priceid = Convert.ToInt32(Node["priceid"]);
			result.pricecode = Node["pricecode"].ToString();
			result.pricename = Node["pricename"].ToString();
			result.brand = Node["brand"].ToString();
			result.guige = Node["guige"].ToString();
			result.gongzhong = Node["gongzhong"].ToString();
			result.shuliang = Convert.ToDecimal(Node["shuliang"]);
			result.unit = Node["unit"].ToString();
			result.price = Convert.ToDecimal(Node["price"]);
			result.difficulty = Convert.ToDecimal(Node["difficulty"]);
			result.difficultyfml = Node["difficultyfml"].ToString();
			result.sunhao = Convert.ToDecimal(Node["sunhao"]);
			result.sunhaofml = Node["sunhaofml"].ToString();
			result.lirun = Convert.ToDecimal(Node["lirun"]);
			result.lirunfml = Node["lirunfml"].ToString();
			result.chengben = Convert.ToDecimal(Node["chengben"]);
			result.chengbenfml = Node["chengbenfml"].ToString();
			result.zhucai = Convert.ToDecimal(Node["zhucai"]);
			result.zhucaifml = Node["zhucaifml"].ToString();
			result.zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]);
			result.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
			result.fucai = Convert.ToDecimal(Node["fucai"]);
			result.fucaifml = Node["fucaifml"].ToString();
			result.fucaichengben = Convert.ToDecimal(Node["fucaichengben"]);
			result.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
			result.rengong = Convert.ToDecimal(Node["rengong"]);
			result.rengongfml = Node["rengongfml"].ToString();
			result.rengongchengben = Convert.ToDecimal(Node["rengongchengben"]);
			result.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
			result.jixie = Convert.ToDecimal(Node["jixie"]);
			result.jixiefml = Node["jixiefml"].ToString();
			result.jixiechengben = Convert.ToDecimal(Node["jixiechengben"]);
			result.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
			result.yunshu = Convert.ToDecimal(Node["yunshu"]);
			result.yunshufml = Node["yunshufml"].ToString();
			result.yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]);
			result.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
			result.guanli = Convert.ToDecimal(Node["guanli"]);
			result.guanlifml = Node["guanlifml"].ToString();
			result.guanlichengben = Convert.ToDecimal(Node["guanlichengben"]);
			result.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
			result.gongyi = Node["gongyi"].ToString();
			result.calcrule = Node["calcrule"].ToString();
			result.autocalc = Node["autocalc"].ToString();
			result.autocalcparam1 = Convert.ToDecimal(Node["autocalcparam1"]);
			result.calcmode = Convert.ToInt32(Node["calcmode"]);
			result.calcparam1 = Node["calcparam1"].ToString();
			// As in FromDataRow, a DBNull in the node is read as null, and a null reference also
			// comes back as null.
			result.calcparam2 = Node["calcparam2"] == DBNull.Value ? null : (byte[])Node["calcparam2"];
			// The last three fields are read like the others, so a null discount cell comes back
			// as 0m.
			result.pricebeforediscount = Convert.ToDecimal(Node["pricebeforediscount"]);
			result.pricebeforediscountfml = Node["pricebeforediscountfml"].ToString();
			result.discount = Convert.ToDecimal(Node["discount"]);
			return result;
		}
	}
}
