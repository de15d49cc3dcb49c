/* THIS (.cs) FILE IS DYNAMICALLY GENERATED. DO NOT CHANGE IT; YOUR CHANGES MIGHT BE LOST. */

using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes;

public partial class DAL
{

	//一个装修项目的工程详细内容
	public partial struct _projectdetailtemplate_ProjectGetByID
	{
		/// <summary>
		/// Copies each field of this struct into the cell of the same name on the given tree-list
		/// node, so the node's tree list must have a column keyed by every one of these names or
		/// the assignment cannot land. Numeric, text and blob values are stored as they are, so
		/// calcparam2 may put a null into its cell. The key names are the same ones used by
		/// DataTable() below, which lets a node and a table row carry the same columns.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["tableindex"]=tableindex;
			Node["nodekind"]=nodekind;
			Node["parentid"]=parentid;
			Node["priceid"]=priceid;
			Node["pricecode"]=pricecode;
			Node["pricename"]=pricename;
			Node["brand"]=brand;
			Node["guige"]=guige;
			Node["gongzhong"]=gongzhong;
			Node["shuliang"]=shuliang;
			Node["unit"]=unit;
			Node["price"]=price;
			Node["difficulty"]=difficulty;
			Node["difficultyfml"]=difficultyfml;
			Node["sunhao"]=sunhao;
			Node["sunhaofml"]=sunhaofml;
			Node["lirun"]=lirun;
			Node["lirunfml"]=lirunfml;
			Node["chengben"]=chengben;
			Node["chengbenfml"]=chengbenfml;
			Node["zhucai"]=zhucai;
			Node["zhucaifml"]=zhucaifml;
			Node["zhucaichengben"]=zhucaichengben;
			Node["zhucaichengbenfml"]=zhucaichengbenfml;
			Node["fucai"]=fucai;
			Node["fucaifml"]=fucaifml;
			Node["fucaichengben"]=fucaichengben;
			Node["fucaichengbenfml"]=fucaichengbenfml;
			Node["rengong"]=rengong;
			Node["rengongfml"]=rengongfml;
			Node["rengongchengben"]=rengongchengben;
			Node["rengongchengbenfml"]=rengongchengbenfml;
			Node["jixie"]=jixie;
			Node["jixiefml"]=jixiefml;
			Node["jixiechengben"]=jixiechengben;
			Node["jixiechengbenfml"]=jixiechengbenfml;
			Node["yunshu"]=yunshu;
			Node["yunshufml"]=yunshufml;
			Node["yunshuchengben"]=yunshuchengben;
			Node["yunshuchengbenfml"]=yunshuchengbenfml;
			Node["guanli"]=guanli;
			Node["guanlifml"]=guanlifml;
			Node["guanlichengben"]=guanlichengben;
			Node["guanlichengbenfml"]=guanlichengbenfml;
			Node["gongyi"]=gongyi;
			Node["calcrule"]=calcrule;
			Node["autocalc"]=autocalc;
			Node["autocalcparam1"]=autocalcparam1;
			Node["calcmode"]=calcmode;
			Node["calcparam1"]=calcparam1;
			Node["calcparam2"]=calcparam2;
			Node["pricebeforediscount"]=pricebeforediscount;
			Node["pricebeforediscountfml"]=pricebeforediscountfml;
			Node["discount"]=discount;
		}
		/// <summary>
		/// Builds an empty detail row: every text field becomes an empty string, every number zero,
		/// and the calcparam2 blob null. Callers can then call ToString or read lengths on the text
		/// fields without checking for null.
		/// </summary>
		public static _projectdetailtemplate_ProjectGetByID Default()
		{
			// A new struct already holds zero, false and null in every field. The explicit
			// assignments that follow matter mainly for the strings, which would otherwise be null
			// rather than "".
			_projectdetailtemplate_ProjectGetByID result=new _projectdetailtemplate_ProjectGetByID();
				result.tableindex = 0;
				result.nodekind = "";
				result.parentid = 0;
				result.priceid = 0;
				result.pricecode = "";
				result.pricename = "";
				result.brand = "";
				result.guige = "";
				result.gongzhong = "";
				result.shuliang = 0;
				result.unit = "";
				result.price = 0;
				result.difficulty = 0;
				result.difficultyfml = "";
				result.sunhao = 0;
				result.sunhaofml = "";
				result.lirun = 0;
				result.lirunfml = "";
				result.chengben = 0;
				result.chengbenfml = "";
				result.zhucai = 0;
				result.zhucaifml = "";
				result.zhucaichengben = 0;
				result.zhucaichengbenfml = "";
				result.fucai = 0;
				result.fucaifml = "";
				result.fucaichengben = 0;
				result.fucaichengbenfml = "";
				result.rengong = 0;
				result.rengongfml = "";
				result.rengongchengben = 0;
				result.rengongchengbenfml = "";
				result.jixie = 0;
				result.jixiefml = "";
				result.jixiechengben = 0;
				result.jixiechengbenfml = "";
				result.yunshu = 0;
				result.yunshufml = "";
				result.yunshuchengben = 0;
				result.yunshuchengbenfml = "";
				result.guanli = 0;
				result.guanlifml = "";
				result.guanlichengben = 0;
				result.guanlichengbenfml = "";
				result.gongyi = "";
				result.calcrule = "";
				result.autocalc = "";
				result.autocalcparam1 = 0;
				result.calcmode = 0;
				result.calcparam1 = "";
				// Blob columns are the one exception to the empty-value rule: there is no
				// empty-array default, so code reading calcparam2 from a default row must allow
				// for null.
				result.calcparam2 = null;
				result.pricebeforediscount = 0;
				result.pricebeforediscountfml = "";
				result.discount = 0;
			return result;
		}

		/// <summary>
		/// Creates a fresh, row-less table whose column names, types and order follow the fields
		/// written by ToTreeListNode. Inside this struct the name DataTable means this method when
		/// it is called and the System.Data type when it is constructed.
		/// </summary>
		public static DataTable DataTable()
		{
			// The table name is fixed to "projectdetailtemplate", so each call returns a separate
			// table with the same name and schema.
			DataTable dataTable=new DataTable("projectdetailtemplate");
				// A MaxLength of -1 is the DataColumn setting for no length limit. It is used here
				// for the numeric columns and for the byte-array column.
				dataTable.Columns.Add("tableindex",typeof(int)).MaxLength=-1;
				dataTable.Columns.Add("nodekind",typeof(string)).MaxLength=50;
				dataTable.Columns.Add("parentid",typeof(int)).MaxLength=-1;
				dataTable.Columns.Add("priceid",typeof(int)).MaxLength=-1;
				dataTable.Columns.Add("pricecode",typeof(string)).MaxLength=50;
				// For string columns MaxLength is enforced by DataColumn. For example, writing a
				// 201-character pricename into a row of this table raises an ArgumentException
				// instead of truncating the text.
				dataTable.Columns.Add("pricename",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("brand",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("guige",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("gongzhong",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("shuliang",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("unit",typeof(string)).MaxLength=50;
				dataTable.Columns.Add("price",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("difficulty",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("difficultyfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("sunhao",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("sunhaofml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("lirun",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("lirunfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("chengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("chengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("zhucai",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("zhucaifml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("zhucaichengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("zhucaichengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("fucai",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("fucaifml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("fucaichengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("fucaichengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("rengong",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("rengongfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("rengongchengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("rengongchengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("jixie",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("jixiefml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("jixiechengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("jixiechengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("yunshu",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("yunshufml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("yunshuchengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("yunshuchengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("guanli",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("guanlifml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("guanlichengben",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("guanlichengbenfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("gongyi",typeof(string)).MaxLength=500;
				dataTable.Columns.Add("calcrule",typeof(string)).MaxLength=500;
				dataTable.Columns.Add("autocalc",typeof(string)).MaxLength=50;
				dataTable.Columns.Add("autocalcparam1",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("calcmode",typeof(int)).MaxLength=-1;
				dataTable.Columns.Add("calcparam1",typeof(string)).MaxLength=200;
				// calcparam2 is held as a raw byte array with no length limit; this table does not
				// interpret its contents.
				dataTable.Columns.Add("calcparam2",typeof(byte[])).MaxLength=-1;
				dataTable.Columns.Add("pricebeforediscount",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("pricebeforediscountfml",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("discount",typeof(decimal)).MaxLength=-1;
				return dataTable;
			}

			/// <summary>
			/// Wraps this one record in its own new table. Calling ToDataTable on a single value
			/// gives a table with exactly one row.
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable res=DataTable();
				// Rows.Add() with no arguments creates a row, appends it to the table and returns
				// it. ToDataRow then fills that row after it is already attached, so column type
				// and MaxLength checks apply to each value as it is written.
				ToDataRow(res.Rows.Add());
				return res;
			}

			/// <summary>
			/// Turns an array of detail records into one table, adding one row per element in array
			/// order. For example, three records give three rows, with the first element in row 0.
			/// An empty array returns the bare schema with no rows.
			/// </summary>
			public static DataTable ArrayToDataTable(_projectdetailtemplate_ProjectGetByID[] Array)
			{
				DataTable res=DataTable();
				// The array is enumerated directly, so passing null throws before any rows are
				// added.
				foreach (_projectdetailtemplate_ProjectGetByID item in Array)
				{
					item.ToDataRow(res.Rows.Add());
				}
				return res;
			}
	}

	//项目的公式表格
	public struct _projectformulatabletemplate_ProjectGetByID
	{
		//公式项的名称
		public string itemname;

		//公式项的值缺省值
		public decimal itemvalue;

		//公式项的公式
		public string formula;

		//公式项的备注
		public string remark;

		//公式项是否可以删除
		public bool allowdelete;

		//公式项是否可以编辑
		public bool allowedit;

		//公式项的原来名称
		public string itemnamebak;

		//公式的依赖于哪些的项
		public byte[] data;


		/// <summary>
		/// Reads one formula item from a row whose columns match DataTable() below. Text columns go
		/// through ToString, so a DBNull text cell becomes "". The decimal and bool columns go
		/// through Convert, which throws InvalidCastException on DBNull. For example, a row with
		/// remark = DBNull and itemvalue = 2.5 gives remark "" and itemvalue 2.5m.
		/// </summary>
		public static _projectformulatabletemplate_ProjectGetByID FromDataRow(DataRow dataRow)
		{
			// The struct is declared without new, so C# requires every field to be assigned before
			// return. Adding a field to the struct without assigning it here stops this method
			// from compiling.
			_projectformulatabletemplate_ProjectGetByID res;
				res.itemname = dataRow["itemname"].ToString();
				res.itemvalue = Convert.ToDecimal(dataRow["itemvalue"]);
				res.formula = dataRow["formula"].ToString();
				res.remark = dataRow["remark"].ToString();
				res.allowdelete = Convert.ToBoolean(dataRow["allowdelete"]);
				res.allowedit = Convert.ToBoolean(dataRow["allowedit"]);
				res.itemnamebak = dataRow["itemnamebak"].ToString();
				// The dependency blob is the only column checked for DBNull here: an empty cell
				// becomes a null array instead of failing the cast to byte[].
				res.data = dataRow["data"]!=DBNull.Value?(byte[])dataRow["data"]:null;
			return res;
		}

		/// <summary>
		/// Writes each field into the row cell of the same name. This is the inverse of
		/// FromDataRow, so a value written here and read back gives the same field values, apart
		/// from how empty cells are handled.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["itemname"]=itemname;
			dataRow["itemvalue"]=itemvalue;
			dataRow["formula"]=formula;
			dataRow["remark"]=remark;
			dataRow["allowdelete"]=allowdelete;
			dataRow["allowedit"]=allowedit;
			dataRow["itemnamebak"]=itemnamebak;
			dataRow["data"]=data;
		}

		/// <summary>
		/// Reads a formula item back from a tree-list node using the same cell names as
		/// ToTreeListNode. Each cell is converted with the same calls as FromDataRow.
		/// </summary>
		public static _projectformulatabletemplate_ProjectGetByID FromTreeListNode(TreeListNode Node)
		{
			_projectformulatabletemplate_ProjectGetByID res;
				// ToString is called on the cell value directly, so the node must hold a value in
				// every text cell for this to succeed.
				res.itemname = Node["itemname"].ToString();
				// Convert.ToDecimal and Convert.ToBoolean map a null object to 0 and false, so an
				// unset numeric or flag cell reads as the zero value.
				res.itemvalue = Convert.ToDecimal(Node["itemvalue"]);
				res.formula = Node["formula"].ToString();
				res.remark = Node["remark"].ToString();
				res.allowdelete = Convert.ToBoolean(Node["allowdelete"]);
				res.allowedit = Convert.ToBoolean(Node["allowedit"]);
				res.itemnamebak = Node["itemnamebak"].ToString();
				// Unlike FromDataRow there is no DBNull test here. The cast succeeds for a byte
				// array or null, and a DBNull in the cell makes it throw InvalidCastException.
				res.data = (byte[])Node["data"];
			return res;
		}

		/// <summary>
		/// Mirrors FromTreeListNode, writing all eight fields into node cells of the same names so
		/// that a later FromTreeListNode reads them back.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["itemname"]=itemname;
			Node["itemvalue"]=itemvalue;
			Node["formula"]=formula;
			Node["remark"]=remark;
			Node["allowdelete"]=allowdelete;
			Node["allowedit"]=allowedit;
			Node["itemnamebak"]=itemnamebak;
			Node["data"]=data;
		}
		/// <summary>
		/// Gives a blank formula item: empty name, formula, remark and backup name, value 0, both
		/// permission flags false, and no dependency data.
		/// </summary>
		public static _projectformulatabletemplate_ProjectGetByID Default()
		{
			_projectformulatabletemplate_ProjectGetByID result=new _projectformulatabletemplate_ProjectGetByID();
				result.itemname = "";
				result.itemvalue = 0;
				result.formula = "";
				result.remark = "";
				result.allowdelete = false;
				result.allowedit = false;
				result.itemnamebak = "";
				// A default item has no dependency blob. ToDataRow and ToTreeListNode therefore
				// write null into the data cell for it.
				result.data = null;
			return result;
		}

		/// <summary>
		/// Schema for formula items. The column names match the keys used by FromDataRow and
		/// ToDataRow, so a row from this table can be read back with FromDataRow.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable=new DataTable("projectformulatabletemplate");
				// itemname and itemnamebak share the same 100-character limit, so a name copied
				// into the backup field always fits.
				dataTable.Columns.Add("itemname",typeof(string)).MaxLength=100;
				dataTable.Columns.Add("itemvalue",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("formula",typeof(string)).MaxLength=800;
				dataTable.Columns.Add("remark",typeof(string)).MaxLength=250;
				dataTable.Columns.Add("allowdelete",typeof(bool)).MaxLength=-1;
				dataTable.Columns.Add("allowedit",typeof(bool)).MaxLength=-1;
				dataTable.Columns.Add("itemnamebak",typeof(string)).MaxLength=100;
				// The data column has the byte[] type, which matches the cast FromDataRow applies
				// when the cell is not DBNull.
				dataTable.Columns.Add("data",typeof(byte[])).MaxLength=-1;
				return dataTable;
			}

			/// <summary>
			/// Puts this single formula item into a new one-row table built from DataTable().
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable res=DataTable();
				ToDataRow(res.Rows.Add());
				return res;
			}

			/// <summary>
			/// Builds one row per formula item in array order. An empty array gives a table with
			/// columns and no rows, and a null array throws when the loop starts.
			/// </summary>
			public static DataTable ArrayToDataTable(_projectformulatabletemplate_ProjectGetByID[] Array)
			{
				DataTable res=DataTable();
				foreach (_projectformulatabletemplate_ProjectGetByID item in Array)
				{
					item.ToDataRow(res.Rows.Add());
				}
				return res;
			}
	}

	//项目的收支情况表格
	public struct _projectmoneyinouttemplate_ProjectGetByID
	{
		//项目
		public string item;

		//收入
		public decimal income;

		//支出
		public decimal spend;

		//日期
		public DateTime recdate;

		//备注
		public string remark;

		//是否增加收入
		public bool isincome;

		//是否被移除
		public bool removed;

		//排序标志
		public int sortid;


		/// <summary>
		/// Reads an income or expense entry from a row. item and remark become "" when their cells
		/// are DBNull. Every other column goes through Convert and throws InvalidCastException on
		/// DBNull, so rows passed in need those cells filled.
		/// </summary>
		public static _projectmoneyinouttemplate_ProjectGetByID FromDataRow(DataRow dataRow)
		{
			// Declared without new, so every one of the eight fields has to be assigned before the
			// return compiles.
			_projectmoneyinouttemplate_ProjectGetByID res;
				res.item = dataRow["item"].ToString();
				res.income = Convert.ToDecimal(dataRow["income"]);
				res.spend = Convert.ToDecimal(dataRow["spend"]);
				// Convert.ToDateTime accepts the DateTime held in the recdate column as it is. A
				// DBNull cell here throws instead of producing a default date.
				res.recdate = Convert.ToDateTime(dataRow["recdate"]);
				res.remark = dataRow["remark"].ToString();
				res.isincome = Convert.ToBoolean(dataRow["isincome"]);
				res.removed = Convert.ToBoolean(dataRow["removed"]);
				// sortid is read as a 32-bit int, matching the int column in DataTable(); a stored
				// value outside the int range makes Convert.ToInt32 throw OverflowException.
				res.sortid = Convert.ToInt32(dataRow["sortid"]);
			return res;
		}

		/// <summary>
		/// Writes the entry back using the same column names that FromDataRow reads, so the two
		/// methods round-trip a row.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["item"]=item;
			dataRow["income"]=income;
			dataRow["spend"]=spend;
			dataRow["recdate"]=recdate;
			dataRow["remark"]=remark;
			dataRow["isincome"]=isincome;
			dataRow["removed"]=removed;
			dataRow["sortid"]=sortid;
		}

		/// <summary>
		/// Reads an entry from tree-list node cells. The conversions are the same as in
		/// FromDataRow, except that a null numeric or flag cell converts to 0 or false instead of
		/// throwing.
		/// </summary>
		public static _projectmoneyinouttemplate_ProjectGetByID FromTreeListNode(TreeListNode Node)
		{
			_projectmoneyinouttemplate_ProjectGetByID res;
				res.item = Node["item"].ToString();
				res.income = Convert.ToDecimal(Node["income"]);
				res.spend = Convert.ToDecimal(Node["spend"]);
				// Convert.ToDateTime(null) returns DateTime.MinValue, so an unset recdate cell
				// reads back as the same value that Default() uses.
				res.recdate = Convert.ToDateTime(Node["recdate"]);
				res.remark = Node["remark"].ToString();
				res.isincome = Convert.ToBoolean(Node["isincome"]);
				res.removed = Convert.ToBoolean(Node["removed"]);
				res.sortid = Convert.ToInt32(Node["sortid"]);
			return res;
		}

		/// <summary>
		/// Copies all eight fields into node cells of the same names, matching the keys that
		/// FromTreeListNode reads.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["item"]=item;
			Node["income"]=income;
			Node["spend"]=spend;
			Node["recdate"]=recdate;
			Node["remark"]=remark;
			Node["isincome"]=isincome;
			Node["removed"]=removed;
			Node["sortid"]=sortid;
		}
		/// <summary>
		/// Creates a blank entry with empty text, zero amounts, both flags false and sortid 0.
		/// </summary>
		public static _projectmoneyinouttemplate_ProjectGetByID Default()
		{
			_projectmoneyinouttemplate_ProjectGetByID result=new _projectmoneyinouttemplate_ProjectGetByID();
				result.item = "";
				result.income = 0;
				result.spend = 0;
				// DateTime.MinValue is used as the date for a blank entry. Code that shows or
				// compares dates needs to treat it as a default rather than a real record date.
				result.recdate = DateTime.MinValue;
				result.remark = "";
				result.isincome = false;
				result.removed = false;
				result.sortid = 0;
			return result;
		}

		/// <summary>
		/// Schema for income and expense entries. It has the same eight names and types that
		/// ToDataRow writes, so rows added here accept values from ToDataRow.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable=new DataTable("projectmoneyinouttemplate");
				dataTable.Columns.Add("item",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("income",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("spend",typeof(decimal)).MaxLength=-1;
				// recdate is typed DateTime in the table, so assigning it a value of another type
				// in a row raises an error instead of being stored as text.
				dataTable.Columns.Add("recdate",typeof(DateTime)).MaxLength=-1;
				dataTable.Columns.Add("remark",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("isincome",typeof(bool)).MaxLength=-1;
				dataTable.Columns.Add("removed",typeof(bool)).MaxLength=-1;
				dataTable.Columns.Add("sortid",typeof(int)).MaxLength=-1;
				return dataTable;
			}

			/// <summary>
			/// Wraps this single entry in a new table holding one row.
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable res=DataTable();
				ToDataRow(res.Rows.Add());
				return res;
			}

			/// <summary>
			/// Adds one table row per entry, keeping array order. The removed flag is copied like
			/// any other field, so entries marked removed are still included.
			/// </summary>
			public static DataTable ArrayToDataTable(_projectmoneyinouttemplate_ProjectGetByID[] Array)
			{
				DataTable res=DataTable();
				foreach (_projectmoneyinouttemplate_ProjectGetByID item in Array)
				{
					item.ToDataRow(res.Rows.Add());
				}
				return res;
			}
	}

	//项目的付款节点表格
	public struct _projectpaymenttermtemplate_ProjectGetByID
	{
		//付款节点
		public string stage;

		//付款比例数值
		public decimal rate;

		//付款金额数值
		public decimal amount;


		/// <summary>
		/// Reads a payment stage from a row. stage tolerates DBNull and becomes "", while rate and
		/// amount throw InvalidCastException on DBNull.
		/// </summary>
		public static _projectpaymenttermtemplate_ProjectGetByID FromDataRow(DataRow dataRow)
		{
			_projectpaymenttermtemplate_ProjectGetByID res;
				res.stage = dataRow["stage"].ToString();
				// rate and amount are read independently. Nothing here checks that they agree with
				// each other or with any contract total.
				res.rate = Convert.ToDecimal(dataRow["rate"]);
				res.amount = Convert.ToDecimal(dataRow["amount"]);
			return res;
		}

		/// <summary>
		/// Writes stage, rate and amount into the row cells of the same names, the inverse of
		/// FromDataRow.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["stage"]=stage;
			dataRow["rate"]=rate;
			dataRow["amount"]=amount;
		}

		/// <summary>
		/// Reads a payment stage from tree-list node cells. Null rate or amount cells become 0
		/// through Convert, while a null stage cell cannot go through ToString.
		/// </summary>
		public static _projectpaymenttermtemplate_ProjectGetByID FromTreeListNode(TreeListNode Node)
		{
			_projectpaymenttermtemplate_ProjectGetByID res;
				res.stage = Node["stage"].ToString();
				res.rate = Convert.ToDecimal(Node["rate"]);
				res.amount = Convert.ToDecimal(Node["amount"]);
			return res;
		}

		/// <summary>
		/// Writes the three fields into node cells under the same names that FromTreeListNode
		/// reads.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["stage"]=stage;
			Node["rate"]=rate;
			Node["amount"]=amount;
		}
		/// <summary>
		/// Blank payment stage with an empty name and zero rate and amount.
		/// </summary>
		public static _projectpaymenttermtemplate_ProjectGetByID Default()
		{
			_projectpaymenttermtemplate_ProjectGetByID result=new _projectpaymenttermtemplate_ProjectGetByID();
				result.stage = "";
				result.rate = 0;
				result.amount = 0;
			return result;
		}

		/// <summary>
		/// Three-column schema for payment stages, with the stage name limited to 200 characters.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable=new DataTable("projectpaymenttermtemplate");
				dataTable.Columns.Add("stage",typeof(string)).MaxLength=200;
				dataTable.Columns.Add("rate",typeof(decimal)).MaxLength=-1;
				dataTable.Columns.Add("amount",typeof(decimal)).MaxLength=-1;
				return dataTable;
			}

			/// <summary>
			/// Places this one payment stage into a new single-row table.
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable res=DataTable();
				ToDataRow(res.Rows.Add());
				return res;
			}

			/// <summary>
			/// One row per payment stage in array order. An empty array yields an empty table with
			/// the schema, and a null array throws.
			/// </summary>
			public static DataTable ArrayToDataTable(_projectpaymenttermtemplate_ProjectGetByID[] Array)
			{
				DataTable res=DataTable();
				foreach (_projectpaymenttermtemplate_ProjectGetByID item in Array)
				{
					item.ToDataRow(res.Rows.Add());
				}
				return res;
			}
	}

	//创建或者说修改信息
	public partial struct _projects_ProjectAddNew
	{
		//记录的ID值
		public int ID;

		//我是属于哪一个主账户的
		public int masteruserid;

		//客户名称
		public string kehumingcheng;

		//工程编号
		public string gongchengbianhao;

		//工程地址
		public string gongchengdizhi;

		//客户电话
		public string kehudianhua;

		//户型
		public string huxing;

		//装修风格
		public string zhuangxiufengge;

		//装修面积
		public decimal zhuangxiumianji;

		//设计师
		public string shejishi;

		//设计师电话
		public string shejidianhua;

		//量房日期
		public DateTime liangfangriqi;

		//定金
		public decimal dingjin;

		//客户要求
		public string kehuyaoqiu;

		//合同编号
		public string hetongbianhao;

		//客户编号
		public string kehubianhao;

		//签单日期
		public DateTime qiandanriqi;

		//合同金额
		public decimal hetongjine;

		//负责工长
		public string fuzegongchang;

		//工长电话
		public string gongchangdianhua;

		//负责监理
		public string fuzejianli;

		//监理电话
		public string jianlidianhua;

		//开工日期
		public DateTime kaigongriqi;

		//竣工日期
		public DateTime jungongriqi;

		//验收日期
		public DateTime yanshouriqi;

		//合同备注
		public string hetongbeizhu;

		//采购详单
		public byte[] detail;

		//公式表格
		public byte[] formulatable;

		//软件版本号
		public string swversion;

		//收支情况
		public byte[] moneyinout;

		//客户类型
		public string customerkind;

		//属于哪一个子账户
		public int ownerchilduserid;

		//工程名称
		public string projectname;

		//付款节点
		public byte[] paymentterm;

		/// <summary>
		/// Reads a whole project record from a row that has all of these columns. Text columns
		/// become "" on DBNull. Integer, decimal and date columns are converted with Convert and
		/// throw InvalidCastException on DBNull, so every ID, amount and date cell must be filled.
		/// The four blob columns (detail, formulatable, moneyinout, paymentterm) become null when
		/// empty.
		/// </summary>
		public static _projects_ProjectAddNew FromDataRow(DataRow dataRow)
		{
			// Declared without new, so adding a field to this struct requires a matching
			// assignment here and in FromTreeListNode before either compiles.
			_projects_ProjectAddNew result;
				result.ID = Convert.ToInt32(dataRow["ID"]);
				result.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
				result.kehumingcheng = dataRow["kehumingcheng"].ToString();
				result.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
				result.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
				result.kehudianhua = dataRow["kehudianhua"].ToString();
				result.huxing = dataRow["huxing"].ToString();
				result.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
				result.zhuangxiumianji = Convert.ToDecimal(dataRow["zhuangxiumianji"]);
				result.shejishi = dataRow["shejishi"].ToString();
				result.shejidianhua = dataRow["shejidianhua"].ToString();
				result.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
				result.dingjin = Convert.ToDecimal(dataRow["dingjin"]);
				result.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
				result.hetongbianhao = dataRow["hetongbianhao"].ToString();
				result.kehubianhao = dataRow["kehubianhao"].ToString();
				result.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
				result.hetongjine = Convert.ToDecimal(dataRow["hetongjine"]);
				result.fuzegongchang = dataRow["fuzegongchang"].ToString();
				result.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
				result.fuzejianli = dataRow["fuzejianli"].ToString();
				result.jianlidianhua = dataRow["jianlidianhua"].ToString();
				result.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
				result.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
				result.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
				result.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
				// Each of the four blob fields gets the same DBNull check. An empty cell yields a
				// null array, and a filled cell must hold a byte[] or the cast throws.
				result.detail = dataRow["detail"]!=DBNull.Value?(byte[])dataRow["detail"]:null;
				result.formulatable = dataRow["formulatable"]!=DBNull.Value?(byte[])dataRow["formulatable"]:null;
				result.swversion = dataRow["swversion"].ToString();
				result.moneyinout = dataRow["moneyinout"]!=DBNull.Value?(byte[])dataRow["moneyinout"]:null;
				result.customerkind = dataRow["customerkind"].ToString();
				result.ownerchilduserid = Convert.ToInt32(dataRow["ownerchilduserid"]);
				result.projectname = dataRow["projectname"].ToString();
				result.paymentterm = dataRow["paymentterm"]!=DBNull.Value?(byte[])dataRow["paymentterm"]:null;
			return result;
		}

		/// <summary>
		/// Writes every field, including ID and both user ids, into cells of the same names. The
		/// target row must have all of these columns, because writing a name the row's table does
		/// not have throws ArgumentException.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"]=ID;
			dataRow["masteruserid"]=masteruserid;
			dataRow["kehumingcheng"]=kehumingcheng;
			dataRow["gongchengbianhao"]=gongchengbianhao;
			dataRow["gongchengdizhi"]=gongchengdizhi;
			dataRow["kehudianhua"]=kehudianhua;
			dataRow["huxing"]=huxing;
			dataRow["zhuangxiufengge"]=zhuangxiufengge;
			dataRow["zhuangxiumianji"]=zhuangxiumianji;
			dataRow["shejishi"]=shejishi;
			dataRow["shejidianhua"]=shejidianhua;
			dataRow["liangfangriqi"]=liangfangriqi;
			dataRow["dingjin"]=dingjin;
			dataRow["kehuyaoqiu"]=kehuyaoqiu;
			dataRow["hetongbianhao"]=hetongbianhao;
			dataRow["kehubianhao"]=kehubianhao;
			dataRow["qiandanriqi"]=qiandanriqi;
			dataRow["hetongjine"]=hetongjine;
			dataRow["fuzegongchang"]=fuzegongchang;
			dataRow["gongchangdianhua"]=gongchangdianhua;
			dataRow["fuzejianli"]=fuzejianli;
			dataRow["jianlidianhua"]=jianlidianhua;
			dataRow["kaigongriqi"]=kaigongriqi;
			dataRow["jungongriqi"]=jungongriqi;
			dataRow["yanshouriqi"]=yanshouriqi;
			dataRow["hetongbeizhu"]=hetongbeizhu;
			// Blob fields are assigned as they are, so a project whose detail, formulatable,
			// moneyinout or paymentterm is null passes that null straight to the row.
			dataRow["detail"]=detail;
			dataRow["formulatable"]=formulatable;
			dataRow["swversion"]=swversion;
			dataRow["moneyinout"]=moneyinout;
			dataRow["customerkind"]=customerkind;
			dataRow["ownerchilduserid"]=ownerchilduserid;
			dataRow["projectname"]=projectname;
			dataRow["paymentterm"]=paymentterm;
		}

		/// <summary>
		/// Reads a project record from tree-list node cells by the same names as FromDataRow. Unset
		/// numeric and date cells become 0 or DateTime.MinValue through Convert, while text cells
		/// must hold a value for ToString to succeed.
		/// </summary>
		public static _projects_ProjectAddNew FromTreeListNode(TreeListNode Node)
		{
			_projects_ProjectAddNew result;
				result.ID = Convert.ToInt32(Node["ID"]);
				result.masteruserid = Convert.ToInt32(Node["masteruserid"]);
				result.kehumingcheng = Node["kehumingcheng"].ToString();
				result.gongchengbianhao = Node["gongchengbianhao"].ToString();
				result.gongchengdizhi = Node["gongchengdizhi"].ToString();
				result.kehudianhua = Node["kehudianhua"].ToString();
				result.huxing = Node["huxing"].ToString();
				result.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
				result.zhuangxiumianji = Convert.ToDecimal(Node["zhuangxiumianji"]);
				result.shejishi = Node["shejishi"].ToString();
				result.shejidianhua = Node["shejidianhua"].ToString();
				result.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
				result.dingjin = Convert.ToDecimal(Node["dingjin"]);
				result.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
				result.hetongbianhao = Node["hetongbianhao"].ToString();
				result.kehubianhao = Node["kehubianhao"].ToString();
				result.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
				result.hetongjine = Convert.ToDecimal(Node["hetongjine"]);
				result.fuzegongchang = Node["fuzegongchang"].ToString();
				result.gongchangdianhua = Node["gongchangdianhua"].ToString();
				result.fuzejianli = Node["fuzejianli"].ToString();
				result.jianlidianhua = Node["jianlidianhua"].ToString();
				result.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
				result.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
				result.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
				result.hetongbeizhu = Node["hetongbeizhu"].ToString();
				// The blob cells are cast straight to byte[] without the DBNull test used in
				// FromDataRow. A null cell gives a null array, and a DBNull cell throws
				// InvalidCastException.
				result.detail = (byte[])Node["detail"];
				result.formulatable = (byte[])Node["formulatable"];
				result.swversion = Node["swversion"].ToString();
				result.moneyinout = (byte[])Node["moneyinout"];
				result.customerkind = Node["customerkind"].ToString();
				result.ownerchilduserid = Convert.ToInt32(Node["ownerchilduserid"]);
				result.projectname = Node["projectname"].ToString();
				result.paymentterm = (byte[])Node["paymentterm"];
			return result;
		}
	}
}
