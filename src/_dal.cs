/*
 * Defines value-type records that move one row of "masteruser" data between ADO.NET DataRows,
 * DevExpress TreeList nodes and newly built DataTables. Each struct reads a source by column name
 * into a local that it fills field by field (FromDataRow, FromTreeListNode) and writes its fields
 * back under the same names (ToDataRow, ToTreeListNode). Default gives a zeroed instance. The two
 * login records also build their own schema table and fill it with one row, or with one row per
 * array element. Column-name strings are the only link between fields and cells, so renaming a
 * field means changing every string in the methods that match it.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using System.Management; 
using Microsoft.Win32; 
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.IO.Compression;
using System.Security.Policy;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting.BarCode;
public partial class DAL
{

public partial struct _masteruser_LoginWXByOpenID
{
	/// <summary>
	/// Reads ID, username and memberkind by column name. Convert.ToInt32 accepts boxed numbers or
	/// numeric text, so an ID of "42" gives 42. A DBNull integer cell throws InvalidCastException,
	/// and a column name the row's table lacks throws ArgumentException. username goes through
	/// ToString instead, so a DBNull there does not throw.
	/// </summary>
	public static _masteruser_LoginWXByOpenID FromDataRow(DataRow dataRow)
	{
		// S starts unassigned, and C# requires every field of a struct local to be assigned before
		// it is returned. A field added to this struct therefore needs a matching line here, in
		// FromTreeListNode and in Default, or the code stops compiling.
		_masteruser_LoginWXByOpenID S;
		S.ID = Convert.ToInt32(dataRow["ID"]);
		S.username = dataRow["username"].ToString();
		S.memberkind = Convert.ToInt32(dataRow["memberkind"]);
		return S;
	}
	/// <summary>
	/// Writes into a row the caller already has, whose table must contain ID, username and
	/// memberkind columns, as the one from DataTable() does. In that table a username longer than
	/// 50 characters is rejected by the column's MaxLength with an exception.
	/// </summary>
	public void ToDataRow(DataRow dataRow)
	{
		dataRow["ID"] = ID;
		dataRow["username"] = username;
		dataRow["memberkind"] = memberkind;
	}
	/// <summary>
	/// Uses the same mapping as FromDataRow, but reads node cells by TreeList column field name.
	/// Convert.ToInt32 on a null cell gives 0 rather than throwing. A null username cell, however,
	/// throws NullReferenceException at ToString.
	/// </summary>
	public static _masteruser_LoginWXByOpenID FromTreeListNode(TreeListNode  Node)
	{
		_masteruser_LoginWXByOpenID S;
		S.ID = Convert.ToInt32(Node["ID"]);
		S.username = Node["username"].ToString();
		S.memberkind = Convert.ToInt32(Node["memberkind"]);
		return S;
	}
	/// <summary>
	/// Mirrors FromTreeListNode, so reading a node and writing the struct back leaves the three
	/// cells holding the same values.
	/// </summary>
	public void ToTreeListNode(TreeListNode Node)
	{
		Node["ID"] = ID;
		Node["username"] = username;
		Node["memberkind"] = memberkind;
	}
	/// <summary>
	/// Returns the neutral values 0, empty text and 0, which are the same as default for this
	/// struct. It reads no source.
	/// </summary>
	public static _masteruser_LoginWXByOpenID Default()
	{
		_masteruser_LoginWXByOpenID S;
		S.ID = 0;
		S.username = "";
		S.memberkind = 0;
		return S;
	}
	/// <summary>
	/// Builds an empty table named "masteruser" with the three columns the row methods address.
	/// MaxLength -1 is the "no limit" setting, and the two int columns keep it. The 50 on username
	/// is the only real length cap.
	/// </summary>
	public static DataTable DataTable()
	{
		DataTable T = new DataTable("masteruser");
		T.Columns.Add("ID", typeof(int)).MaxLength = -1;
		T.Columns.Add("username", typeof(string)).MaxLength = 50;
		T.Columns.Add("memberkind", typeof(int)).MaxLength = -1;
		return T;
	}
	/// <summary>
	/// Rows.Add() with no arguments creates a row of default values and attaches it to the table
	/// first. ToDataRow then overwrites its cells, so the result always holds exactly one row.
	/// </summary>
	public DataTable ToDataTable()
	{
		DataTable T = DataTable();
		ToDataRow(T.Rows.Add());
		return T;
	}
	/// <summary>
	/// Adds one row per element, in array order. An empty array gives a table with columns but no
	/// rows, and a null array throws NullReferenceException at the foreach. Duplicate elements
	/// become separate rows, because the table sets no primary key.
	/// </summary>
	public static DataTable ArrayToDataTable(_masteruser_LoginWXByOpenID[] Array)
	{
		DataTable T = DataTable();
		// S is a copy of each element, which is enough because ToDataRow only reads its fields.
		foreach (_masteruser_LoginWXByOpenID S in Array)
		S.ToDataRow(T.Rows.Add());
		return T;
	}
}
/// <summary>
/// Follows the same pattern as the OpenID record but without ID. Its table is also named
/// "masteruser" yet has only two columns, so one of its rows passed to
/// _masteruser_LoginWXByOpenID.FromDataRow or ToDataRow throws for the absent ID column.
/// </summary>
public struct _masteruser_LoginWXByScene
{
	public string username;
	public int memberkind;
	/// <summary>
	/// Reads both columns by name. A DBNull memberkind throws InvalidCastException, while username
	/// goes through ToString.
	/// </summary>
	public static _masteruser_LoginWXByScene FromDataRow(DataRow dataRow)
	{
		// Must assign both fields before returning, by the same definite-assignment rule as in the
		// OpenID record.
		_masteruser_LoginWXByScene S;
		S.username = dataRow["username"].ToString();
		S.memberkind = Convert.ToInt32(dataRow["memberkind"]);
		return S;
	}
	/// <summary>
	/// The target row's table needs both a username and a memberkind column. A table from
	/// DataTable() here enforces the 50-character username limit.
	/// </summary>
	public void ToDataRow(DataRow dataRow)
	{
		dataRow["username"] = username;
		dataRow["memberkind"] = memberkind;
	}
	/// <summary>
	/// A null memberkind cell gives 0 through Convert.ToInt32. A null username cell throws at
	/// ToString.
	/// </summary>
	public static _masteruser_LoginWXByScene FromTreeListNode(TreeListNode  Node)
	{
		_masteruser_LoginWXByScene S;
		S.username = Node["username"].ToString();
		S.memberkind = Convert.ToInt32(Node["memberkind"]);
		return S;
	}
	/// <summary>
	/// Writes the two values under the column field names that FromTreeListNode reads back.
	/// </summary>
	public void ToTreeListNode(TreeListNode Node)
	{
		Node["username"] = username;
		Node["memberkind"] = memberkind;
	}
	/// <summary>
	/// Returns empty text and 0, the same values as default for this struct.
	/// </summary>
	public static _masteruser_LoginWXByScene Default()
	{
		_masteruser_LoginWXByScene S;
		S.username = "";
		S.memberkind = 0;
		return S;
	}
	/// <summary>
	/// Builds a two-column schema under the table name "masteruser"; only username is
	/// length-capped, at 50.
	/// </summary>
	public static DataTable DataTable()
	{
		DataTable T = new DataTable("masteruser");
		T.Columns.Add("username", typeof(string)).MaxLength = 50;
		T.Columns.Add("memberkind", typeof(int)).MaxLength = -1;
		return T;
	}
	/// <summary>
	/// Adds one default row, then overwrites it, so the returned table has exactly one row.
	/// </summary>
	public DataTable ToDataTable()
	{
		DataTable T = DataTable();
		ToDataRow(T.Rows.Add());
		return T;
	}
	/// <summary>
	/// Adds one row per element in order. An empty array gives an empty table, a null array throws
	/// at the foreach, and duplicates are kept.
	/// </summary>
	public static DataTable ArrayToDataTable(_masteruser_LoginWXByScene[] Array)
	{
		DataTable T = DataTable();
		foreach (_masteruser_LoginWXByScene S in Array)
		S.ToDataRow(T.Rows.Add());
		return T;
	}
}
public partial struct _masteruser_MasterUserPermissionsEdit
{
	/// <summary>
	/// Key of the permission set. Every other field is a boolean flag, mostly in
	/// allowshow/allowedit pairs per column of data.
	/// </summary>
	public int ID;
	public bool allowedititemname;
	public bool alloweditprice;
	public bool alloweditunit;
	public bool alloweditshuliang;
	public bool allowshowbrand;
	public bool alloweditbrand;
	public bool allowshowguige;
	public bool alloweditguige;
	public bool allowshowgongyi;
	public bool alloweditgongyi;
	public bool allowshowzhucai;
	public bool alloweditzhucai;
	public bool allowshowfucai;
	public bool alloweditfucai;
	public bool allowshowrengong;
	public bool alloweditrengong;
	public bool allowshowjixie;
	public bool alloweditjixie;
	public bool allowshowsunhao;
	public bool alloweditsunhao;
	public bool allowshowchengben;
	public bool alloweditchengben;
	public bool allowshowyunshu;
	public bool allowedityunshu;
	public bool alloweditareaname;
	public bool allowshowgongzhong;
	public bool alloweditgongzhong;
	public bool allowshowlirun;
	public bool alloweditlirun;
	public bool allowshowguanli;
	public bool alloweditguanli;
	public bool allowshowzhucaichengben;
	public bool alloweditzhucaichengben;
	public bool allowshowfucaichengben;
	public bool alloweditfucaichengben;
	public bool allowshowrengongchengben;
	public bool alloweditrengongchengben;
	public bool allowshowjixiechengben;
	public bool alloweditjixiechengben;
	public bool allowshowyunshuchengben;
	public bool allowedityunshuchengben;
	public bool allowshowguanlichengben;
	public bool alloweditguanlichengben;
	public bool allowshowdifficulty;
	public bool alloweditdifficulty;
	public bool allowshowcalcrule;
	public bool alloweditcalcrule;
	public bool allowshowpricebeforediscount;
	public bool alloweditpricebeforediscount;
	public bool allowshowdiscount;
	/// <summary>
	/// Convert.ToBoolean turns a bool through unchanged, treats nonzero numbers as true (1 gives
	/// true, 0 gives false) and parses "True"/"False" text case-insensitively. A DBNull cell throws
	/// InvalidCastException and text such as "1" throws FormatException, so a single NULL flag
	/// makes the whole read fail.
	/// </summary>
	public static _masteruser_MasterUserPermissionsEdit FromDataRow(DataRow dataRow)
	{
		// Every one of the ID and 50 flag fields has to be assigned below before the return
		// compiles. A new flag needs a line here, in FromTreeListNode and in Default.
		_masteruser_MasterUserPermissionsEdit S;
		S.ID = Convert.ToInt32(dataRow["ID"]);
		S.allowedititemname = Convert.ToBoolean(dataRow["allowedititemname"]);
		S.alloweditprice = Convert.ToBoolean(dataRow["alloweditprice"]);
		S.alloweditunit = Convert.ToBoolean(dataRow["alloweditunit"]);
		S.alloweditshuliang = Convert.ToBoolean(dataRow["alloweditshuliang"]);
		S.allowshowbrand = Convert.ToBoolean(dataRow["allowshowbrand"]);
		S.alloweditbrand = Convert.ToBoolean(dataRow["alloweditbrand"]);
		S.allowshowguige = Convert.ToBoolean(dataRow["allowshowguige"]);
		S.alloweditguige = Convert.ToBoolean(dataRow["alloweditguige"]);
		S.allowshowgongyi = Convert.ToBoolean(dataRow["allowshowgongyi"]);
		S.alloweditgongyi = Convert.ToBoolean(dataRow["alloweditgongyi"]);
		S.allowshowzhucai = Convert.ToBoolean(dataRow["allowshowzhucai"]);
		S.alloweditzhucai = Convert.ToBoolean(dataRow["alloweditzhucai"]);
		S.allowshowfucai = Convert.ToBoolean(dataRow["allowshowfucai"]);
		S.alloweditfucai = Convert.ToBoolean(dataRow["alloweditfucai"]);
		S.allowshowrengong = Convert.ToBoolean(dataRow["allowshowrengong"]);
		S.alloweditrengong = Convert.ToBoolean(dataRow["alloweditrengong"]);
		S.allowshowjixie = Convert.ToBoolean(dataRow["allowshowjixie"]);
		S.alloweditjixie = Convert.ToBoolean(dataRow["alloweditjixie"]);
		S.allowshowsunhao = Convert.ToBoolean(dataRow["allowshowsunhao"]);
		S.alloweditsunhao = Convert.ToBoolean(dataRow["alloweditsunhao"]);
		S.allowshowchengben = Convert.ToBoolean(dataRow["allowshowchengben"]);
		S.alloweditchengben = Convert.ToBoolean(dataRow["alloweditchengben"]);
		S.allowshowyunshu = Convert.ToBoolean(dataRow["allowshowyunshu"]);
		S.allowedityunshu = Convert.ToBoolean(dataRow["allowedityunshu"]);
		S.alloweditareaname = Convert.ToBoolean(dataRow["alloweditareaname"]);
		S.allowshowgongzhong = Convert.ToBoolean(dataRow["allowshowgongzhong"]);
		S.alloweditgongzhong = Convert.ToBoolean(dataRow["alloweditgongzhong"]);
		S.allowshowlirun = Convert.ToBoolean(dataRow["allowshowlirun"]);
		S.alloweditlirun = Convert.ToBoolean(dataRow["alloweditlirun"]);
		S.allowshowguanli = Convert.ToBoolean(dataRow["allowshowguanli"]);
		S.alloweditguanli = Convert.ToBoolean(dataRow["alloweditguanli"]);
		S.allowshowzhucaichengben = Convert.ToBoolean(dataRow["allowshowzhucaichengben"]);
		S.alloweditzhucaichengben = Convert.ToBoolean(dataRow["alloweditzhucaichengben"]);
		S.allowshowfucaichengben = Convert.ToBoolean(dataRow["allowshowfucaichengben"]);
		S.alloweditfucaichengben = Convert.ToBoolean(dataRow["alloweditfucaichengben"]);
		S.allowshowrengongchengben = Convert.ToBoolean(dataRow["allowshowrengongchengben"]);
		S.alloweditrengongchengben = Convert.ToBoolean(dataRow["alloweditrengongchengben"]);
		S.allowshowjixiechengben = Convert.ToBoolean(dataRow["allowshowjixiechengben"]);
		S.alloweditjixiechengben = Convert.ToBoolean(dataRow["alloweditjixiechengben"]);
		S.allowshowyunshuchengben = Convert.ToBoolean(dataRow["allowshowyunshuchengben"]);
		S.allowedityunshuchengben = Convert.ToBoolean(dataRow["allowedityunshuchengben"]);
		S.allowshowguanlichengben = Convert.ToBoolean(dataRow["allowshowguanlichengben"]);
		S.alloweditguanlichengben = Convert.ToBoolean(dataRow["alloweditguanlichengben"]);
		S.allowshowdifficulty = Convert.ToBoolean(dataRow["allowshowdifficulty"]);
		S.alloweditdifficulty = Convert.ToBoolean(dataRow["alloweditdifficulty"]);
		S.allowshowcalcrule = Convert.ToBoolean(dataRow["allowshowcalcrule"]);
		S.alloweditcalcrule = Convert.ToBoolean(dataRow["alloweditcalcrule"]);
		S.allowshowpricebeforediscount = Convert.ToBoolean(dataRow["allowshowpricebeforediscount"]);
		S.alloweditpricebeforediscount = Convert.ToBoolean(dataRow["alloweditpricebeforediscount"]);
		S.allowshowdiscount = Convert.ToBoolean(dataRow["allowshowdiscount"]);
		return S;
	}
	/// <summary>
	/// Unlike the login records, this struct builds no table of its own. The caller must pass a row
	/// whose table has all 51 columns. An unknown column name throws ArgumentException partway
	/// through, leaving the cells before it already written.
	/// </summary>
	public void ToDataRow(DataRow dataRow)
	{
		dataRow["ID"] = ID;
		dataRow["allowedititemname"] = allowedititemname;
		dataRow["alloweditprice"] = alloweditprice;
		dataRow["alloweditunit"] = alloweditunit;
		dataRow["alloweditshuliang"] = alloweditshuliang;
		dataRow["allowshowbrand"] = allowshowbrand;
		dataRow["alloweditbrand"] = alloweditbrand;
		dataRow["allowshowguige"] = allowshowguige;
		dataRow["alloweditguige"] = alloweditguige;
		dataRow["allowshowgongyi"] = allowshowgongyi;
		dataRow["alloweditgongyi"] = alloweditgongyi;
		dataRow["allowshowzhucai"] = allowshowzhucai;
		dataRow["alloweditzhucai"] = alloweditzhucai;
		dataRow["allowshowfucai"] = allowshowfucai;
		dataRow["alloweditfucai"] = alloweditfucai;
		dataRow["allowshowrengong"] = allowshowrengong;
		dataRow["alloweditrengong"] = alloweditrengong;
		dataRow["allowshowjixie"] = allowshowjixie;
		dataRow["alloweditjixie"] = alloweditjixie;
		dataRow["allowshowsunhao"] = allowshowsunhao;
		dataRow["alloweditsunhao"] = alloweditsunhao;
		dataRow["allowshowchengben"] = allowshowchengben;
		dataRow["alloweditchengben"] = alloweditchengben;
		dataRow["allowshowyunshu"] = allowshowyunshu;
		dataRow["allowedityunshu"] = allowedityunshu;
		dataRow["alloweditareaname"] = alloweditareaname;
		dataRow["allowshowgongzhong"] = allowshowgongzhong;
		dataRow["alloweditgongzhong"] = alloweditgongzhong;
		dataRow["allowshowlirun"] = allowshowlirun;
		dataRow["alloweditlirun"] = alloweditlirun;
		dataRow["allowshowguanli"] = allowshowguanli;
		dataRow["alloweditguanli"] = alloweditguanli;
		dataRow["allowshowzhucaichengben"] = allowshowzhucaichengben;
		dataRow["alloweditzhucaichengben"] = alloweditzhucaichengben;
		dataRow["allowshowfucaichengben"] = allowshowfucaichengben;
		dataRow["alloweditfucaichengben"] = alloweditfucaichengben;
		dataRow["allowshowrengongchengben"] = allowshowrengongchengben;
		dataRow["alloweditrengongchengben"] = alloweditrengongchengben;
		dataRow["allowshowjixiechengben"] = allowshowjixiechengben;
		dataRow["alloweditjixiechengben"] = alloweditjixiechengben;
		dataRow["allowshowyunshuchengben"] = allowshowyunshuchengben;
		dataRow["allowedityunshuchengben"] = allowedityunshuchengben;
		dataRow["allowshowguanlichengben"] = allowshowguanlichengben;
		dataRow["alloweditguanlichengben"] = alloweditguanlichengben;
		dataRow["allowshowdifficulty"] = allowshowdifficulty;
		dataRow["alloweditdifficulty"] = alloweditdifficulty;
		dataRow["allowshowcalcrule"] = allowshowcalcrule;
		dataRow["alloweditcalcrule"] = alloweditcalcrule;
		dataRow["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
		dataRow["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
		dataRow["allowshowdiscount"] = allowshowdiscount;
	}
	/// <summary>
	/// Reads the same flags from TreeList cells. Convert.ToBoolean and Convert.ToInt32 return false
	/// and 0 for a null cell, but still throw for DBNull, so a node without a value reads as "not
	/// allowed" instead of failing.
	/// </summary>
	public static _masteruser_MasterUserPermissionsEdit FromTreeListNode(TreeListNode  Node)
	{
		_masteruser_MasterUserPermissionsEdit S;
		S.ID = Convert.ToInt32(Node["ID"]);
		S.allowedititemname = Convert.ToBoolean(Node["allowedititemname"]);
		S.alloweditprice = Convert.ToBoolean(Node["alloweditprice"]);
		S.alloweditunit = Convert.ToBoolean(Node["alloweditunit"]);
		S.alloweditshuliang = Convert.ToBoolean(Node["alloweditshuliang"]);
		S.allowshowbrand = Convert.ToBoolean(Node["allowshowbrand"]);
		S.alloweditbrand = Convert.ToBoolean(Node["alloweditbrand"]);
		S.allowshowguige = Convert.ToBoolean(Node["allowshowguige"]);
		S.alloweditguige = Convert.ToBoolean(Node["alloweditguige"]);
		S.allowshowgongyi = Convert.ToBoolean(Node["allowshowgongyi"]);
		S.alloweditgongyi = Convert.ToBoolean(Node["alloweditgongyi"]);
		S.allowshowzhucai = Convert.ToBoolean(Node["allowshowzhucai"]);
		S.alloweditzhucai = Convert.ToBoolean(Node["alloweditzhucai"]);
		S.allowshowfucai = Convert.ToBoolean(Node["allowshowfucai"]);
		S.alloweditfucai = Convert.ToBoolean(Node["alloweditfucai"]);
		S.allowshowrengong = Convert.ToBoolean(Node["allowshowrengong"]);
		S.alloweditrengong = Convert.ToBoolean(Node["alloweditrengong"]);
		S.allowshowjixie = Convert.ToBoolean(Node["allowshowjixie"]);
		S.alloweditjixie = Convert.ToBoolean(Node["alloweditjixie"]);
		S.allowshowsunhao = Convert.ToBoolean(Node["allowshowsunhao"]);
		S.alloweditsunhao = Convert.ToBoolean(Node["alloweditsunhao"]);
		S.allowshowchengben = Convert.ToBoolean(Node["allowshowchengben"]);
		S.alloweditchengben = Convert.ToBoolean(Node["alloweditchengben"]);
		S.allowshowyunshu = Convert.ToBoolean(Node["allowshowyunshu"]);
		S.allowedityunshu = Convert.ToBoolean(Node["allowedityunshu"]);
		S.alloweditareaname = Convert.ToBoolean(Node["alloweditareaname"]);
		S.allowshowgongzhong = Convert.ToBoolean(Node["allowshowgongzhong"]);
		S.alloweditgongzhong = Convert.ToBoolean(Node["alloweditgongzhong"]);
		S.allowshowlirun = Convert.ToBoolean(Node["allowshowlirun"]);
		S.alloweditlirun = Convert.ToBoolean(Node["alloweditlirun"]);
		S.allowshowguanli = Convert.ToBoolean(Node["allowshowguanli"]);
		S.alloweditguanli = Convert.ToBoolean(Node["alloweditguanli"]);
		S.allowshowzhucaichengben = Convert.ToBoolean(Node["allowshowzhucaichengben"]);
		S.alloweditzhucaichengben = Convert.ToBoolean(Node["alloweditzhucaichengben"]);
		S.allowshowfucaichengben = Convert.ToBoolean(Node["allowshowfucaichengben"]);
		S.alloweditfucaichengben = Convert.ToBoolean(Node["alloweditfucaichengben"]);
		S.allowshowrengongchengben = Convert.ToBoolean(Node["allowshowrengongchengben"]);
		S.alloweditrengongchengben = Convert.ToBoolean(Node["alloweditrengongchengben"]);
		S.allowshowjixiechengben = Convert.ToBoolean(Node["allowshowjixiechengben"]);
		S.alloweditjixiechengben = Convert.ToBoolean(Node["alloweditjixiechengben"]);
		S.allowshowyunshuchengben = Convert.ToBoolean(Node["allowshowyunshuchengben"]);
		S.allowedityunshuchengben = Convert.ToBoolean(Node["allowedityunshuchengben"]);
		S.allowshowguanlichengben = Convert.ToBoolean(Node["allowshowguanlichengben"]);
		S.alloweditguanlichengben = Convert.ToBoolean(Node["alloweditguanlichengben"]);
		S.allowshowdifficulty = Convert.ToBoolean(Node["allowshowdifficulty"]);
		S.alloweditdifficulty = Convert.ToBoolean(Node["alloweditdifficulty"]);
		S.allowshowcalcrule = Convert.ToBoolean(Node["allowshowcalcrule"]);
		S.alloweditcalcrule = Convert.ToBoolean(Node["alloweditcalcrule"]);
		S.allowshowpricebeforediscount = Convert.ToBoolean(Node["allowshowpricebeforediscount"]);
		S.alloweditpricebeforediscount = Convert.ToBoolean(Node["alloweditpricebeforediscount"]);
		S.allowshowdiscount = Convert.ToBoolean(Node["allowshowdiscount"]);
		return S;
	}
	/// <summary>
	/// Writes every flag back under the column field names that FromTreeListNode reads. A node
	/// round trip therefore keeps all 51 values.
	/// </summary>
	public void ToTreeListNode(TreeListNode Node)
	{
		Node["ID"] = ID;
		Node["allowedititemname"] = allowedititemname;
		Node["alloweditprice"] = alloweditprice;
		Node["alloweditunit"] = alloweditunit;
		Node["alloweditshuliang"] = alloweditshuliang;
		Node["allowshowbrand"] = allowshowbrand;
		Node["alloweditbrand"] = alloweditbrand;
		Node["allowshowguige"] = allowshowguige;
		Node["alloweditguige"] = alloweditguige;
		Node["allowshowgongyi"] = allowshowgongyi;
		Node["alloweditgongyi"] = alloweditgongyi;
		Node["allowshowzhucai"] = allowshowzhucai;
		Node["alloweditzhucai"] = alloweditzhucai;
		Node["allowshowfucai"] = allowshowfucai;
		Node["alloweditfucai"] = alloweditfucai;
		Node["allowshowrengong"] = allowshowrengong;
		Node["alloweditrengong"] = alloweditrengong;
		Node["allowshowjixie"] = allowshowjixie;
		Node["alloweditjixie"] = alloweditjixie;
		Node["allowshowsunhao"] = allowshowsunhao;
		Node["alloweditsunhao"] = alloweditsunhao;
		Node["allowshowchengben"] = allowshowchengben;
		Node["alloweditchengben"] = alloweditchengben;
		Node["allowshowyunshu"] = allowshowyunshu;
		Node["allowedityunshu"] = allowedityunshu;
		Node["alloweditareaname"] = alloweditareaname;
		Node["allowshowgongzhong"] = allowshowgongzhong;
		Node["alloweditgongzhong"] = alloweditgongzhong;
		Node["allowshowlirun"] = allowshowlirun;
		Node["alloweditlirun"] = alloweditlirun;
		Node["allowshowguanli"] = allowshowguanli;
		Node["alloweditguanli"] = alloweditguanli;
		Node["allowshowzhucaichengben"] = allowshowzhucaichengben;
		Node["alloweditzhucaichengben"] = alloweditzhucaichengben;
		Node["allowshowfucaichengben"] = allowshowfucaichengben;
		Node["alloweditfucaichengben"] = alloweditfucaichengben;
		Node["allowshowrengongchengben"] = allowshowrengongchengben;
		Node["alloweditrengongchengben"] = alloweditrengongchengben;
		Node["allowshowjixiechengben"] = allowshowjixiechengben;
		Node["alloweditjixiechengben"] = alloweditjixiechengben;
		Node["allowshowyunshuchengben"] = allowshowyunshuchengben;
		Node["allowedityunshuchengben"] = allowedityunshuchengben;
		Node["allowshowguanlichengben"] = allowshowguanlichengben;
		Node["alloweditguanlichengben"] = alloweditguanlichengben;
		Node["allowshowdifficulty"] = allowshowdifficulty;
		Node["alloweditdifficulty"] = alloweditdifficulty;
		Node["allowshowcalcrule"] = allowshowcalcrule;
		Node["alloweditcalcrule"] = alloweditcalcrule;
		Node["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
		Node["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
		Node["allowshowdiscount"] = allowshowdiscount;
	}
	/// <summary>
	/// Gives ID 0 with every flag false, which equals default for this struct.
	/// Default().ToDataRow(row) therefore writes 0 and 50 false values, denying every show and edit
	/// permission.
	/// </summary>
	public static _masteruser_MasterUserPermissionsEdit Default()
	{
		_masteruser_MasterUserPermissionsEdit S;
		S.ID = 0;
		S.allowedititemname = false;
		S.alloweditprice = false;
		S.alloweditunit = false;
		S.alloweditshuliang = false;
		S.allowshowbrand = false;
		S.alloweditbrand = false;
		S.allowshowguige = false;
		S.alloweditguige = false;
		S.allowshowgongyi = false;
		S.alloweditgongyi = false;
		S.allowshowzhucai = false;
		S.alloweditzhucai = false;
		S.allowshowfucai = false;
		S.alloweditfucai = false;
		S.allowshowrengong = false;
		S.alloweditrengong = false;
		S.allowshowjixie = false;
		S.alloweditjixie = false;
		S.allowshowsunhao = false;
		S.alloweditsunhao = false;
		S.allowshowchengben = false;
		S.alloweditchengben = false;
		S.allowshowyunshu = false;
		S.allowedityunshu = false;
		S.alloweditareaname = false;
		S.allowshowgongzhong = false;
		S.alloweditgongzhong = false;
		S.allowshowlirun = false;
		S.alloweditlirun = false;
		S.allowshowguanli = false;
		S.alloweditguanli = false;
		S.allowshowzhucaichengben = false;
		S.alloweditzhucaichengben = false;
		S.allowshowfucaichengben = false;
		S.alloweditfucaichengben = false;
		S.allowshowrengongchengben = false;
		S.alloweditrengongchengben = false;
		S.allowshowjixiechengben = false;
		S.alloweditjixiechengben = false;
		S.allowshowyunshuchengben = false;
		S.allowedityunshuchengben = false;
		S.allowshowguanlichengben = false;
		S.alloweditguanlichengben = false;
		S.allowshowdifficulty = false;
		S.alloweditdifficulty = false;
		S.allowshowcalcrule = false;
		S.alloweditcalcrule = false;
		S.allowshowpricebeforediscount = false;
		S.alloweditpricebeforediscount = false;
		S.allowshowdiscount = false;
		return S;
	}
}
}
