/*
 * Converts between plain field structs nested in DAL and two tabular forms: ADO.NET DataRow
 * objects and DevExpress TreeListNode objects. Most structs follow one pattern. FromDataRow and
 * FromTreeListNode read named columns into a new value, and ToDataRow and ToTreeListNode write the
 * fields back under the same names. Default supplies empty values, and DataTable builds the
 * matching typed column schema. ToDataTable and ArrayToDataTable chain DataTable with ToDataRow,
 * so the column names in each schema must stay in step with the names used by the read and write
 * methods. The structs share no state.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using System.Data;

public partial class DAL
{
	public partial struct _projects_WXProjectLibGet
	{
		/// <summary>
		/// Reads each column by name, and a missing column name makes the DataRow indexer throw
		/// ArgumentException. Convert.ToInt32, ToDateTime and ToBoolean throw InvalidCastException
		/// on DBNull, so the number, date and flag columns must hold values. ToString turns a
		/// DBNull string column into an empty string instead.
		/// </summary>
		public static _projects_WXProjectLibGet FromDataRow(DataRow dataRow)
		{
			// r is declared without new, so C# requires every field to be assigned before it is
			// returned; a field added to the struct but not read here stops the build.
			_projects_WXProjectLibGet r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
			r.createtime = Convert.ToDateTime(dataRow["createtime"]);
			r.projectname = dataRow["projectname"].ToString();
			// allowopen is the only column checked for DBNull here: a NULL blob becomes a null
			// array, and any other value is cast straight to byte[].
			r.allowopen = dataRow["allowopen"] != DBNull.Value ? (byte[])dataRow["allowopen"] : null;
			r.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
			r.shejishi = dataRow["shejishi"].ToString();
			r.kehumingcheng = dataRow["kehumingcheng"].ToString();
			r.customerkind = dataRow["customerkind"].ToString();
			r.huxing = dataRow["huxing"].ToString();
			r.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			r.ownerchilduserid = Convert.ToInt32(dataRow["ownerchilduserid"]);
			r.modifytime = Convert.ToDateTime(dataRow["modifytime"]);
			// Convert.ToBoolean accepts a bool or a number, and any nonzero number gives true, for
			// example 1 gives true and 0 gives false.
			r.deleted = Convert.ToBoolean(dataRow["deleted"]);
			return r;
		}
		/// <summary>
		/// Writes every field into an existing row that must already have these column names, such
		/// as a row from DataTable(). The string columns created there carry MaxLength limits, so a
		/// projectname longer than 200 characters makes its assignment throw ArgumentException.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["masteruserid"] = masteruserid;
			dataRow["createtime"] = createtime;
			dataRow["projectname"] = projectname;
			dataRow["allowopen"] = allowopen;
			dataRow["gongchengdizhi"] = gongchengdizhi;
			dataRow["shejishi"] = shejishi;
			dataRow["kehumingcheng"] = kehumingcheng;
			dataRow["customerkind"] = customerkind;
			dataRow["huxing"] = huxing;
			dataRow["zhuangxiufengge"] = zhuangxiufengge;
			dataRow["ownerchilduserid"] = ownerchilduserid;
			dataRow["modifytime"] = modifytime;
			dataRow["deleted"] = deleted;
		}
		/// <summary>
		/// Mirrors FromDataRow for a DevExpress tree node, whose indexer looks each value up by
		/// column name. There is no DBNull check before the allowopen cast, so the node must hold a
		/// byte array or null there, or the cast throws InvalidCastException.
		/// </summary>
		public static _projects_WXProjectLibGet FromTreeListNode(TreeListNode Node)
		{
			_projects_WXProjectLibGet r;
			r.ID = Convert.ToInt32(Node["ID"]);
			r.masteruserid = Convert.ToInt32(Node["masteruserid"]);
			r.createtime = Convert.ToDateTime(Node["createtime"]);
			r.projectname = Node["projectname"].ToString();
			r.allowopen = (byte[])Node["allowopen"];
			r.gongchengdizhi = Node["gongchengdizhi"].ToString();
			r.shejishi = Node["shejishi"].ToString();
			r.kehumingcheng = Node["kehumingcheng"].ToString();
			r.customerkind = Node["customerkind"].ToString();
			r.huxing = Node["huxing"].ToString();
			r.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			r.ownerchilduserid = Convert.ToInt32(Node["ownerchilduserid"]);
			r.modifytime = Convert.ToDateTime(Node["modifytime"]);
			r.deleted = Convert.ToBoolean(Node["deleted"]);
			return r;
		}
		/// <summary>
		/// Writes the fields into the node's cells by column name, so the owning tree list must
		/// have columns with these names.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["masteruserid"] = masteruserid;
			Node["createtime"] = createtime;
			Node["projectname"] = projectname;
			Node["allowopen"] = allowopen;
			Node["gongchengdizhi"] = gongchengdizhi;
			Node["shejishi"] = shejishi;
			Node["kehumingcheng"] = kehumingcheng;
			Node["customerkind"] = customerkind;
			Node["huxing"] = huxing;
			Node["zhuangxiufengge"] = zhuangxiufengge;
			Node["ownerchilduserid"] = ownerchilduserid;
			Node["modifytime"] = modifytime;
			Node["deleted"] = deleted;
		}
		/// <summary>
		/// Gives zero for numbers, empty strings for text, DateTime.MinValue for both times, false
		/// for deleted and null for allowopen. As a result, no text field of a default value is
		/// null.
		/// </summary>
		public static _projects_WXProjectLibGet Default()
		{
			_projects_WXProjectLibGet r;
			r.ID = 0;
			r.masteruserid = 0;
			r.createtime = DateTime.MinValue;
			r.projectname = "";
			r.allowopen = null;
			r.gongchengdizhi = "";
			r.shejishi = "";
			r.kehumingcheng = "";
			r.customerkind = "";
			r.huxing = "";
			r.zhuangxiufengge = "";
			r.ownerchilduserid = 0;
			r.modifytime = DateTime.MinValue;
			r.deleted = false;
			return r;
		}
		/// <summary>
		/// Builds an empty table named projects with one typed column per field. MaxLength -1 means
		/// no limit and is the only value accepted on the non-string columns. The string limits of
		/// 200 and 50 are checked each time a row value is set.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("projects");
			dataTable.Columns.Add("ID",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("masteruserid",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("createtime",typeof(DateTime)).MaxLength = -1;
			dataTable.Columns.Add("projectname",typeof(string)).MaxLength = 200;
			dataTable.Columns.Add("allowopen",typeof(byte[])).MaxLength = -1;
			dataTable.Columns.Add("gongchengdizhi",typeof(string)).MaxLength = 200;
			dataTable.Columns.Add("shejishi",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("kehumingcheng",typeof(string)).MaxLength = 200;
			dataTable.Columns.Add("customerkind",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("huxing",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("zhuangxiufengge",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("ownerchilduserid",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("modifytime",typeof(DateTime)).MaxLength = -1;
			dataTable.Columns.Add("deleted",typeof(bool)).MaxLength = -1;
			return dataTable;
		}
		/// <summary>
		/// Returns a new one-row table: Rows.Add() with no arguments appends a blank row first, and
		/// ToDataRow then fills that row in place.
		/// </summary>
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		/// <summary>
		/// Adds one row per array element, in array order. An empty array gives a table with
		/// columns and no rows, and a null array throws NullReferenceException when the loop
		/// starts.
		/// </summary>
		public static DataTable ArrayToDataTable(_projects_WXProjectLibGet[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_projects_WXProjectLibGet r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Holds a mobile and captcha pair for the smscaptcha table shape, with the same read, write,
	/// default and schema members as the projects struct.
	/// </summary>
	public struct _smscaptcha_RegistingSMSCaptchaSave
	{
		public string mobile;
		public string captcha;
		/// <summary>
		/// Both columns are read with ToString, so neither needs a DBNull check; a NULL comes back
		/// as an empty string.
		/// </summary>
		public static _smscaptcha_RegistingSMSCaptchaSave FromDataRow(DataRow dataRow)
		{
			_smscaptcha_RegistingSMSCaptchaSave r;
			r.mobile = dataRow["mobile"].ToString();
			r.captcha = dataRow["captcha"].ToString();
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["mobile"] = mobile;
			dataRow["captcha"] = captcha;
		}
		public static _smscaptcha_RegistingSMSCaptchaSave FromTreeListNode(TreeListNode Node)
		{
			_smscaptcha_RegistingSMSCaptchaSave r;
			r.mobile = Node["mobile"].ToString();
			r.captcha = Node["captcha"].ToString();
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["mobile"] = mobile;
			Node["captcha"] = captcha;
		}
		/// <summary>
		/// Both strings start empty rather than null, so writing a default value through ToDataRow
		/// stores empty strings, which fit both length limits.
		/// </summary>
		public static _smscaptcha_RegistingSMSCaptchaSave Default()
		{
			_smscaptcha_RegistingSMSCaptchaSave r;
			r.mobile = "";
			r.captcha = "";
			return r;
		}
		/// <summary>
		/// mobile is limited to 20 characters and captcha to 10, and a longer value makes ToDataRow
		/// throw ArgumentException.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("smscaptcha");
			dataTable.Columns.Add("mobile",typeof(string)).MaxLength = 20;
			dataTable.Columns.Add("captcha",typeof(string)).MaxLength = 10;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_smscaptcha_RegistingSMSCaptchaSave[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_smscaptcha_RegistingSMSCaptchaSave r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Carries a masteruserid and area pair for the userareaname table shape. Unlike
	/// _userareaname_AreaGet it has no ID, so the two structs build tables with the same name but
	/// different columns.
	/// </summary>
	public struct _userareaname_AreaAddNew
	{
		public int masteruserid;
		public string area;
		public static _userareaname_AreaAddNew FromDataRow(DataRow dataRow)
		{
			_userareaname_AreaAddNew r;
			// masteruserid must not be NULL, since Convert.ToInt32 throws on DBNull.
			r.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
			r.area = dataRow["area"].ToString();
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["masteruserid"] = masteruserid;
			dataRow["area"] = area;
		}
		public static _userareaname_AreaAddNew FromTreeListNode(TreeListNode Node)
		{
			_userareaname_AreaAddNew r;
			r.masteruserid = Convert.ToInt32(Node["masteruserid"]);
			r.area = Node["area"].ToString();
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["masteruserid"] = masteruserid;
			Node["area"] = area;
		}
		public static _userareaname_AreaAddNew Default()
		{
			_userareaname_AreaAddNew r;
			r.masteruserid = 0;
			r.area = "";
			return r;
		}
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("userareaname");
			dataTable.Columns.Add("masteruserid",typeof(int)).MaxLength = -1;
			// area allows up to 100 characters, the same limit that _userareaname_AreaGet sets.
			dataTable.Columns.Add("area",typeof(string)).MaxLength = 100;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_userareaname_AreaAddNew[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_userareaname_AreaAddNew r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Pairs a row ID with an area name from the userareaname table shape.
	/// </summary>
	public struct _userareaname_AreaGet
	{
		public int ID;
		public string area;
		public static _userareaname_AreaGet FromDataRow(DataRow dataRow)
		{
			_userareaname_AreaGet r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.area = dataRow["area"].ToString();
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["area"] = area;
		}
		public static _userareaname_AreaGet FromTreeListNode(TreeListNode Node)
		{
			_userareaname_AreaGet r;
			r.ID = Convert.ToInt32(Node["ID"]);
			r.area = Node["area"].ToString();
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["area"] = area;
		}
		public static _userareaname_AreaGet Default()
		{
			_userareaname_AreaGet r;
			r.ID = 0;
			r.area = "";
			return r;
		}
		/// <summary>
		/// Creates ID and area columns only. A table from _userareaname_AreaAddNew.DataTable has
		/// the same name but masteruserid in place of ID, so its rows would fail in this struct's
		/// FromDataRow when it looks up ID.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("userareaname");
			dataTable.Columns.Add("ID",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("area",typeof(string)).MaxLength = 100;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_userareaname_AreaGet[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_userareaname_AreaGet r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Carries a full report template row for the userreport table shape, including the reportfile
	/// bytes.
	/// </summary>
	public struct _userreport_UserReportTemplateAddNew
	{
		public int ID;
		public int masteruserid;
		public string reportname;
		public byte[] reportfile;
		public string kind;
		public static _userreport_UserReportTemplateAddNew FromDataRow(DataRow dataRow)
		{
			_userreport_UserReportTemplateAddNew r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
			r.reportname = dataRow["reportname"].ToString();
			// reportfile is the only column checked for DBNull: a NULL file gives a null array,
			// and any other value is cast to byte[].
			r.reportfile = dataRow["reportfile"] != DBNull.Value ? (byte[])dataRow["reportfile"] : null;
			r.kind = dataRow["kind"].ToString();
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["masteruserid"] = masteruserid;
			dataRow["reportname"] = reportname;
			dataRow["reportfile"] = reportfile;
			dataRow["kind"] = kind;
		}
		public static _userreport_UserReportTemplateAddNew FromTreeListNode(TreeListNode Node)
		{
			_userreport_UserReportTemplateAddNew r;
			r.ID = Convert.ToInt32(Node["ID"]);
			r.masteruserid = Convert.ToInt32(Node["masteruserid"]);
			r.reportname = Node["reportname"].ToString();
			// No DBNull check is made before this cast, so the node must hold a byte array or null
			// in reportfile.
			r.reportfile = (byte[])Node["reportfile"];
			r.kind = Node["kind"].ToString();
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["masteruserid"] = masteruserid;
			Node["reportname"] = reportname;
			Node["reportfile"] = reportfile;
			Node["kind"] = kind;
		}
		public static _userreport_UserReportTemplateAddNew Default()
		{
			_userreport_UserReportTemplateAddNew r;
			r.ID = 0;
			r.masteruserid = 0;
			r.reportname = "";
			r.reportfile = null;
			r.kind = "";
			return r;
		}
		/// <summary>
		/// reportname is limited to 50 characters and kind to 10, while reportfile and the int
		/// columns have no limit.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("userreport");
			dataTable.Columns.Add("ID",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("masteruserid",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("reportname",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("reportfile",typeof(byte[])).MaxLength = -1;
			dataTable.Columns.Add("kind",typeof(string)).MaxLength = 10;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_userreport_UserReportTemplateAddNew[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_userreport_UserReportTemplateAddNew r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// A lighter userreport shape with only ID, kind and reportname, without the file bytes or
	/// masteruserid.
	/// </summary>
	public struct _userreport_UserReportTemplateGet
	{
		public int ID;
		public string kind;
		public string reportname;
		public static _userreport_UserReportTemplateGet FromDataRow(DataRow dataRow)
		{
			_userreport_UserReportTemplateGet r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.kind = dataRow["kind"].ToString();
			r.reportname = dataRow["reportname"].ToString();
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["kind"] = kind;
			dataRow["reportname"] = reportname;
		}
		public static _userreport_UserReportTemplateGet FromTreeListNode(TreeListNode Node)
		{
			_userreport_UserReportTemplateGet r;
			r.ID = Convert.ToInt32(Node["ID"]);
			r.kind = Node["kind"].ToString();
			r.reportname = Node["reportname"].ToString();
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["kind"] = kind;
			Node["reportname"] = reportname;
		}
		public static _userreport_UserReportTemplateGet Default()
		{
			_userreport_UserReportTemplateGet r;
			r.ID = 0;
			r.kind = "";
			r.reportname = "";
			return r;
		}
		/// <summary>
		/// Columns are added in the order ID, kind, reportname, which differs from
		/// _userreport_UserReportTemplateAddNew. Every read and write here goes by name, so the
		/// order does not affect these methods.
		/// </summary>
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("userreport");
			dataTable.Columns.Add("ID",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("kind",typeof(string)).MaxLength = 10;
			dataTable.Columns.Add("reportname",typeof(string)).MaxLength = 50;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_userreport_UserReportTemplateGet[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_userreport_UserReportTemplateGet r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Same fields as _userreport_UserReportTemplateGet plus reportfile, so one row carries both
	/// the template's name and its stored bytes.
	/// </summary>
	public struct _userreport_UserReportTemplateGetByID
	{
		public int ID;
		public string kind;
		public string reportname;
		public byte[] reportfile;
		public static _userreport_UserReportTemplateGetByID FromDataRow(DataRow dataRow)
		{
			_userreport_UserReportTemplateGetByID r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.kind = dataRow["kind"].ToString();
			r.reportname = dataRow["reportname"].ToString();
			// Same DBNull handling as the template add struct: a NULL file gives null instead of
			// throwing.
			r.reportfile = dataRow["reportfile"] != DBNull.Value ? (byte[])dataRow["reportfile"] : null;
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["kind"] = kind;
			dataRow["reportname"] = reportname;
			dataRow["reportfile"] = reportfile;
		}
		public static _userreport_UserReportTemplateGetByID FromTreeListNode(TreeListNode Node)
		{
			_userreport_UserReportTemplateGetByID r;
			r.ID = Convert.ToInt32(Node["ID"]);
			r.kind = Node["kind"].ToString();
			r.reportname = Node["reportname"].ToString();
			r.reportfile = (byte[])Node["reportfile"];
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["kind"] = kind;
			Node["reportname"] = reportname;
			Node["reportfile"] = reportfile;
		}
		public static _userreport_UserReportTemplateGetByID Default()
		{
			_userreport_UserReportTemplateGetByID r;
			r.ID = 0;
			r.kind = "";
			r.reportname = "";
			r.reportfile = null;
			return r;
		}
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("userreport");
			dataTable.Columns.Add("ID",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("kind",typeof(string)).MaxLength = 10;
			dataTable.Columns.Add("reportname",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("reportfile",typeof(byte[])).MaxLength = -1;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_userreport_UserReportTemplateGetByID[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_userreport_UserReportTemplateGetByID r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Holds a BindCode, its expiry time and the user it belongs to. IsMaster is an int here,
	/// whereas the WXUser structs store it as a bool.
	/// </summary>
	public struct _WXAPPBindCode_LoginWXByScene
	{
		public string BindCode;
		public DateTime BindCodeExpire;
		public int IsMaster;
		public int UserID;
		public static _WXAPPBindCode_LoginWXByScene FromDataRow(DataRow dataRow)
		{
			_WXAPPBindCode_LoginWXByScene r;
			r.BindCode = dataRow["BindCode"].ToString();
			// BindCodeExpire must not be NULL. Convert.ToDateTime also parses a string value using
			// the current culture.
			r.BindCodeExpire = Convert.ToDateTime(dataRow["BindCodeExpire"]);
			r.IsMaster = Convert.ToInt32(dataRow["IsMaster"]);
			r.UserID = Convert.ToInt32(dataRow["UserID"]);
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["BindCode"] = BindCode;
			dataRow["BindCodeExpire"] = BindCodeExpire;
			dataRow["IsMaster"] = IsMaster;
			dataRow["UserID"] = UserID;
		}
		/// <summary>
		/// Reads the same names as FromDataRow, so a tree list holding these rows needs columns
		/// named BindCode, BindCodeExpire, IsMaster and UserID.
		/// </summary>
		public static _WXAPPBindCode_LoginWXByScene FromTreeListNode(TreeListNode Node)
		{
			_WXAPPBindCode_LoginWXByScene r;
			r.BindCode = Node["BindCode"].ToString();
			r.BindCodeExpire = Convert.ToDateTime(Node["BindCodeExpire"]);
			r.IsMaster = Convert.ToInt32(Node["IsMaster"]);
			r.UserID = Convert.ToInt32(Node["UserID"]);
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["BindCode"] = BindCode;
			Node["BindCodeExpire"] = BindCodeExpire;
			Node["IsMaster"] = IsMaster;
			Node["UserID"] = UserID;
		}
		public static _WXAPPBindCode_LoginWXByScene Default()
		{
			_WXAPPBindCode_LoginWXByScene r;
			r.BindCode = "";
			// An unset expiry is DateTime.MinValue, which is earlier than any real time, so any
			// comparison with the current time treats it as already past.
			r.BindCodeExpire = DateTime.MinValue;
			r.IsMaster = 0;
			r.UserID = 0;
			return r;
		}
		public static DataTable DataTable()
		{
			// BindCode holds at most 32 characters, and the other three columns have no limit.
			DataTable dataTable = new DataTable("WXAPPBindCode");
			dataTable.Columns.Add("BindCode",typeof(string)).MaxLength = 32;
			dataTable.Columns.Add("BindCodeExpire",typeof(DateTime)).MaxLength = -1;
			dataTable.Columns.Add("IsMaster",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("UserID",typeof(int)).MaxLength = -1;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_WXAPPBindCode_LoginWXByScene[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_WXAPPBindCode_LoginWXByScene r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Same as _WXAPPBindCode_LoginWXByScene with the row ID added first.
	/// </summary>
	public struct _WXAPPBindCode_WXAPPCodeGet
	{
		public int ID;
		public string BindCode;
		public DateTime BindCodeExpire;
		public int IsMaster;
		public int UserID;
		public static _WXAPPBindCode_WXAPPCodeGet FromDataRow(DataRow dataRow)
		{
			_WXAPPBindCode_WXAPPCodeGet r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.BindCode = dataRow["BindCode"].ToString();
			r.BindCodeExpire = Convert.ToDateTime(dataRow["BindCodeExpire"]);
			// Convert.ToInt32 keeps IsMaster as a number, so a bool column value is turned into 1
			// or 0 rather than rejected.
			r.IsMaster = Convert.ToInt32(dataRow["IsMaster"]);
			r.UserID = Convert.ToInt32(dataRow["UserID"]);
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["BindCode"] = BindCode;
			dataRow["BindCodeExpire"] = BindCodeExpire;
			dataRow["IsMaster"] = IsMaster;
			dataRow["UserID"] = UserID;
		}
		public static _WXAPPBindCode_WXAPPCodeGet FromTreeListNode(TreeListNode Node)
		{
			_WXAPPBindCode_WXAPPCodeGet r;
			r.ID = Convert.ToInt32(Node["ID"]);
			r.BindCode = Node["BindCode"].ToString();
			r.BindCodeExpire = Convert.ToDateTime(Node["BindCodeExpire"]);
			r.IsMaster = Convert.ToInt32(Node["IsMaster"]);
			r.UserID = Convert.ToInt32(Node["UserID"]);
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["BindCode"] = BindCode;
			Node["BindCodeExpire"] = BindCodeExpire;
			Node["IsMaster"] = IsMaster;
			Node["UserID"] = UserID;
		}
		public static _WXAPPBindCode_WXAPPCodeGet Default()
		{
			_WXAPPBindCode_WXAPPCodeGet r;
			r.ID = 0;
			r.BindCode = "";
			r.BindCodeExpire = DateTime.MinValue;
			r.IsMaster = 0;
			r.UserID = 0;
			return r;
		}
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("WXAPPBindCode");
			dataTable.Columns.Add("ID",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("BindCode",typeof(string)).MaxLength = 32;
			dataTable.Columns.Add("BindCodeExpire",typeof(DateTime)).MaxLength = -1;
			dataTable.Columns.Add("IsMaster",typeof(int)).MaxLength = -1;
			dataTable.Columns.Add("UserID",typeof(int)).MaxLength = -1;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_WXAPPBindCode_WXAPPCodeGet[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_WXAPPBindCode_WXAPPCodeGet r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	/// <summary>
	/// Maps a WXOpenID to a UserID and an IsMaster flag for the WXUser table shape.
	/// </summary>
	public struct _WXUser_LoginByWXOpenID
	{
		public string WXOpenID;
		public bool IsMaster;
		public int UserID;
		public static _WXUser_LoginByWXOpenID FromDataRow(DataRow dataRow)
		{
			_WXUser_LoginByWXOpenID r;
			r.WXOpenID = dataRow["WXOpenID"].ToString();
			// IsMaster is read as a bool here, and a numeric column value converts to true when
			// nonzero.
			r.IsMaster = Convert.ToBoolean(dataRow["IsMaster"]);
			r.UserID = Convert.ToInt32(dataRow["UserID"]);
			return r;
		}
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["WXOpenID"] = WXOpenID;
			dataRow["IsMaster"] = IsMaster;
			dataRow["UserID"] = UserID;
		}
		public static _WXUser_LoginByWXOpenID FromTreeListNode(TreeListNode Node)
		{
			_WXUser_LoginByWXOpenID r;
			r.WXOpenID = Node["WXOpenID"].ToString();
			r.IsMaster = Convert.ToBoolean(Node["IsMaster"]);
			r.UserID = Convert.ToInt32(Node["UserID"]);
			return r;
		}
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["WXOpenID"] = WXOpenID;
			Node["IsMaster"] = IsMaster;
			Node["UserID"] = UserID;
		}
		public static _WXUser_LoginByWXOpenID Default()
		{
			_WXUser_LoginByWXOpenID r;
			r.WXOpenID = "";
			r.IsMaster = false;
			r.UserID = 0;
			return r;
		}
		public static DataTable DataTable()
		{
			DataTable dataTable = new DataTable("WXUser");
			// WXOpenID is capped at 50 characters, and a longer value makes ToDataRow throw
			// ArgumentException.
			dataTable.Columns.Add("WXOpenID",typeof(string)).MaxLength = 50;
			dataTable.Columns.Add("IsMaster",typeof(bool)).MaxLength = -1;
			dataTable.Columns.Add("UserID",typeof(int)).MaxLength = -1;
			return dataTable;
		}
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
		public static DataTable ArrayToDataTable(_WXUser_LoginByWXOpenID[] Array
		)
		{
			DataTable dataTable = DataTable();
			foreach (_WXUser_LoginByWXOpenID r in Array)
			{
				r.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
	}
	public partial struct _WXUser_WXUserSave
	{
		public int ID;
		public string WXOpenID;
		public bool IsMaster;
		public int UserID;
		/// <summary>
		/// Reads the same columns as _WXUser_LoginByWXOpenID plus ID. Only WXOpenID tolerates a
		/// NULL, which comes back as an empty string; NULL in ID, IsMaster or UserID makes the
		/// Convert call throw InvalidCastException.
		/// </summary>
		public static _WXUser_WXUserSave FromDataRow(DataRow dataRow)
		{
			_WXUser_WXUserSave r;
			r.ID = Convert.ToInt32(dataRow["ID"]);
			r.WXOpenID = dataRow["WXOpenID"].ToString();
			r.IsMaster = Convert.ToBoolean(dataRow["IsMaster"]);
			r.UserID = Convert.ToInt32(dataRow["UserID"]);
			return r;
		}
	}
}
