/*
 * Maps rows of a "masteruser" table between three forms: ADO.NET DataRow and DataTable objects,
 * DevExpress TreeListNode cells, and plain value structs with one public field per column.
 * _masteruser_RPT2017TitleGet builds a 21-column schema, an Int32 ID plus twenty report title
 * strings, and turns one struct or an array of structs into a table through its ToDataRow.
 * _masteruser_UserGet carries two strings and fifty Boolean flags. Its readers, FromDataRow and
 * FromTreeListNode, and its writers, ToDataRow and ToTreeListNode, look up each value by the same
 * column names that its DataTable method declares. Writers need a row or node that already has
 * these columns, which is why ToDataTable and ArrayToDataTable start from DataTable(). The methods
 * keep no state of their own; they build new tables or fill the row or node they are given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes;
using System.Management;
using System.Windows.Forms;


public partial class DAL
{
	#region _masteruser_RPT2017TitleGet
	public partial struct _masteruser_RPT2017TitleGet
	{
		#region DataTable

		/// <summary>
		/// Builds the empty schema: an Int32 ID column, then report1title1 through report10title2
		/// as String columns, twenty in all, in that order. If ToDataRow writes a column name that
		/// is not declared here, the DataRow indexer throws ArgumentException when the row is
		/// filled.
		/// </summary>
		public static DataTable DataTable()
		{
			// The table name is the same "masteruser" that _masteruser_UserGet.DataTable uses. The
			// two tables are separate objects, but they cannot both be added to one DataSet under
			// the same namespace, since DataTableCollection rejects a duplicate name.
			DataTable dataTable = new DataTable("masteruser");

			// A MaxLength of -1 means no length limit. DataColumn accepts another value only on
			// string columns, so the Int32 ID keeps -1.
			dataTable.Columns.Add("ID", typeof(System.Int32)).MaxLength = -1;
			// 2147483647 is Int32.MaxValue, so the title columns stay String typed but no real
			// title reaches the cap. The 50 and 100 limits on the user table, by contrast, do
			// reject longer text.
			dataTable.Columns.Add("report1title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report1title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report2title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report2title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report3title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report3title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report4title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report4title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report5title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report5title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report6title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report6title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report7title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report7title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report8title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report8title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report9title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report9title2", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report10title1", typeof(System.String)).MaxLength = 2147483647;
			dataTable.Columns.Add("report10title2", typeof(System.String)).MaxLength = 2147483647;

			return dataTable;
		}

		/// <summary>
		/// Wraps this one struct in a new table holding exactly one row. The table is built from
		/// DataTable(), so its column names match what ToDataRow writes.
		/// </summary>
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();

			// Rows.Add with an empty array attaches a row whose columns all hold DBNull, since no
			// column has a DefaultValue. ToDataRow then overwrites it in place, so no second Add
			// is needed. Columns it leaves untouched stay DBNull, and the row stays in the Added
			// state because nothing here calls AcceptChanges.
			ToDataRow(dataTable.Rows.Add(new object[] { }));

			return dataTable;
		}

		/// <summary>
		/// Builds one table for a whole array, one row per element in array order. Three structs
		/// give a three-row table; an empty array gives the 21 columns and no rows.
		/// </summary>
		public static DataTable ArrayToDataTable(_masteruser_RPT2017TitleGet[] Array)
		{
			DataTable dataTable = DataTable();

			// A null array makes the foreach throw NullReferenceException before any row is added.
			// Each iteration variable is a copy of the struct, so ToDataRow reads its fields
			// without touching the array.
			foreach (_masteruser_RPT2017TitleGet data in Array)
				data.ToDataRow(dataTable.Rows.Add(new object[] { }));

			return dataTable;
		}

		#endregion
	}

	#endregion

	#region _masteruser_UserGet
	/// <summary>
	/// Value struct holding one user's record: username, nickname and fifty Boolean flags, each
	/// matching a column of the same name in the table built by DataTable(). Being a struct, it is
	/// copied on assignment and when passed by value, so changing a flag on a copy leaves the
	/// source unchanged until the copy is written back with ToDataRow or ToTreeListNode.
	/// </summary>
	public struct _masteruser_UserGet
	{
		/// <summary>
		/// Limited to 50 characters by the username column of DataTable(). A longer value is
		/// accepted in the struct but fails when written into such a row.
		/// </summary>
		public string username;
		/// <summary>
		/// Limited to 100 characters by the nickname column of DataTable().
		/// </summary>
		public string nickname;
		/// <summary>
		/// The flags are plain bool, not bool?, so a NULL read from a row cannot be held.
		/// FromDataRow throws on it rather than mapping it to false.
		/// </summary>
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


		#region FromDataRow

		/// <summary>
		/// Reads one row into a new struct by column name. The row must come from a table with all
		/// 52 columns, or the DataRow indexer throws ArgumentException at the first missing name.
		/// The read then stops, so no half-filled struct is ever returned.
		/// </summary>
		public static _masteruser_UserGet FromDataRow(DataRow dataRow)
		{
			// The local is declared without new, so C# requires every field to be assigned below
			// before the return compiles. A field added to the struct without a matching line
			// here, in FromTreeListNode and in Default is a compile error, which keeps those three
			// in step. ToDataRow, ToTreeListNode and DataTable get no such check.
			_masteruser_UserGet _masteruser_UserGetData;

			// ToString turns DBNull into an empty string, so a NULL username or nickname reads as
			// "" rather than failing.
			_masteruser_UserGetData.username							= dataRow["username"].ToString();
			_masteruser_UserGetData.nickname							= dataRow["nickname"].ToString();
			// Convert.ToBoolean passes a Boolean through as is and treats a number as
			// nonzero-is-true: 1 gives true and 0 gives false. A string must read "True" or
			// "False", ignoring case, so "1" throws FormatException, and DBNull throws
			// InvalidCastException.
			_masteruser_UserGetData.allowedititemname					= Convert.ToBoolean(dataRow["allowedititemname"]);
			_masteruser_UserGetData.alloweditprice						= Convert.ToBoolean(dataRow["alloweditprice"]);
			_masteruser_UserGetData.alloweditunit						= Convert.ToBoolean(dataRow["alloweditunit"]);
			_masteruser_UserGetData.alloweditshuliang					= Convert.ToBoolean(dataRow["alloweditshuliang"]);
			_masteruser_UserGetData.allowshowbrand						= Convert.ToBoolean(dataRow["allowshowbrand"]);
			_masteruser_UserGetData.alloweditbrand						= Convert.ToBoolean(dataRow["alloweditbrand"]);
			_masteruser_UserGetData.allowshowguige						= Convert.ToBoolean(dataRow["allowshowguige"]);
			_masteruser_UserGetData.alloweditguige						= Convert.ToBoolean(dataRow["alloweditguige"]);
			_masteruser_UserGetData.allowshowgongyi						= Convert.ToBoolean(dataRow["allowshowgongyi"]);
			_masteruser_UserGetData.alloweditgongyi						= Convert.ToBoolean(dataRow["alloweditgongyi"]);
			_masteruser_UserGetData.allowshowzhucai						= Convert.ToBoolean(dataRow["allowshowzhucai"]);
			_masteruser_UserGetData.alloweditzhucai						= Convert.ToBoolean(dataRow["alloweditzhucai"]);
			_masteruser_UserGetData.allowshowfucai						= Convert.ToBoolean(dataRow["allowshowfucai"]);
			_masteruser_UserGetData.alloweditfucai						= Convert.ToBoolean(dataRow["alloweditfucai"]);
			_masteruser_UserGetData.allowshowrengong					= Convert.ToBoolean(dataRow["allowshowrengong"]);
			_masteruser_UserGetData.alloweditrengong					= Convert.ToBoolean(dataRow["alloweditrengong"]);
			_masteruser_UserGetData.allowshowjixie						= Convert.ToBoolean(dataRow["allowshowjixie"]);
			_masteruser_UserGetData.alloweditjixie						= Convert.ToBoolean(dataRow["alloweditjixie"]);
			_masteruser_UserGetData.allowshowsunhao						= Convert.ToBoolean(dataRow["allowshowsunhao"]);
			_masteruser_UserGetData.alloweditsunhao						= Convert.ToBoolean(dataRow["alloweditsunhao"]);
			_masteruser_UserGetData.allowshowchengben					= Convert.ToBoolean(dataRow["allowshowchengben"]);
			_masteruser_UserGetData.alloweditchengben					= Convert.ToBoolean(dataRow["alloweditchengben"]);
			_masteruser_UserGetData.allowshowyunshu						= Convert.ToBoolean(dataRow["allowshowyunshu"]);
			_masteruser_UserGetData.allowedityunshu						= Convert.ToBoolean(dataRow["allowedityunshu"]);
			_masteruser_UserGetData.alloweditareaname					= Convert.ToBoolean(dataRow["alloweditareaname"]);
			_masteruser_UserGetData.allowshowgongzhong					= Convert.ToBoolean(dataRow["allowshowgongzhong"]);
			_masteruser_UserGetData.alloweditgongzhong					= Convert.ToBoolean(dataRow["alloweditgongzhong"]);
			_masteruser_UserGetData.allowshowlirun						= Convert.ToBoolean(dataRow["allowshowlirun"]);
			_masteruser_UserGetData.alloweditlirun						= Convert.ToBoolean(dataRow["alloweditlirun"]);
			_masteruser_UserGetData.allowshowguanli						= Convert.ToBoolean(dataRow["allowshowguanli"]);
			_masteruser_UserGetData.alloweditguanli						= Convert.ToBoolean(dataRow["alloweditguanli"]);
			_masteruser_UserGetData.allowshowzhucaichengben				= Convert.ToBoolean(dataRow["allowshowzhucaichengben"]);
			_masteruser_UserGetData.alloweditzhucaichengben				= Convert.ToBoolean(dataRow["alloweditzhucaichengben"]);
			_masteruser_UserGetData.allowshowfucaichengben				= Convert.ToBoolean(dataRow["allowshowfucaichengben"]);
			_masteruser_UserGetData.alloweditfucaichengben				= Convert.ToBoolean(dataRow["alloweditfucaichengben"]);
			_masteruser_UserGetData.allowshowrengongchengben			= Convert.ToBoolean(dataRow["allowshowrengongchengben"]);
			_masteruser_UserGetData.alloweditrengongchengben			= Convert.ToBoolean(dataRow["alloweditrengongchengben"]);
			_masteruser_UserGetData.allowshowjixiechengben				= Convert.ToBoolean(dataRow["allowshowjixiechengben"]);
			_masteruser_UserGetData.alloweditjixiechengben				= Convert.ToBoolean(dataRow["alloweditjixiechengben"]);
			_masteruser_UserGetData.allowshowyunshuchengben				= Convert.ToBoolean(dataRow["allowshowyunshuchengben"]);
			_masteruser_UserGetData.allowedityunshuchengben				= Convert.ToBoolean(dataRow["allowedityunshuchengben"]);
			_masteruser_UserGetData.allowshowguanlichengben				= Convert.ToBoolean(dataRow["allowshowguanlichengben"]);
			_masteruser_UserGetData.alloweditguanlichengben				= Convert.ToBoolean(dataRow["alloweditguanlichengben"]);
			_masteruser_UserGetData.allowshowdifficulty					= Convert.ToBoolean(dataRow["allowshowdifficulty"]);
			_masteruser_UserGetData.alloweditdifficulty					= Convert.ToBoolean(dataRow["alloweditdifficulty"]);
			_masteruser_UserGetData.allowshowcalcrule					= Convert.ToBoolean(dataRow["allowshowcalcrule"]);
			_masteruser_UserGetData.alloweditcalcrule					= Convert.ToBoolean(dataRow["alloweditcalcrule"]);
			_masteruser_UserGetData.allowshowpricebeforediscount		= Convert.ToBoolean(dataRow["allowshowpricebeforediscount"]);
			_masteruser_UserGetData.alloweditpricebeforediscount		= Convert.ToBoolean(dataRow["alloweditpricebeforediscount"]);
			_masteruser_UserGetData.allowshowdiscount					= Convert.ToBoolean(dataRow["allowshowdiscount"]);

			return _masteruser_UserGetData;
		}

		/// <summary>
		/// Writes each field into an existing row by column name. The row needs the 52 columns of
		/// DataTable(); otherwise the first missing name throws ArgumentException, and the columns
		/// written before it stay changed. A row in the Unchanged state becomes Modified.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			// A username longer than the column's MaxLength of 50, or a nickname over 100, makes
			// the assignment throw ArgumentException instead of truncating.
			dataRow["username"]							= username;
			dataRow["nickname"]							= nickname;
			// The bools go into Boolean-typed columns, so FromDataRow reads them back unchanged.
			dataRow["allowedititemname"]				= allowedititemname;
			dataRow["alloweditprice"]					= alloweditprice;
			dataRow["alloweditunit"]					= alloweditunit;
			dataRow["alloweditshuliang"]				= alloweditshuliang;
			dataRow["allowshowbrand"]					= allowshowbrand;
			dataRow["alloweditbrand"]					= alloweditbrand;
			dataRow["allowshowguige"]					= allowshowguige;
			dataRow["alloweditguige"]					= alloweditguige;
			dataRow["allowshowgongyi"]					= allowshowgongyi;
			dataRow["alloweditgongyi"]					= alloweditgongyi;
			dataRow["allowshowzhucai"]					= allowshowzhucai;
			dataRow["alloweditzhucai"]					= alloweditzhucai;
			dataRow["allowshowfucai"]					= allowshowfucai;
			dataRow["alloweditfucai"]					= alloweditfucai;
			dataRow["allowshowrengong"]					= allowshowrengong;
			dataRow["alloweditrengong"]					= alloweditrengong;
			dataRow["allowshowjixie"]					= allowshowjixie;
			dataRow["alloweditjixie"]					= alloweditjixie;
			dataRow["allowshowsunhao"]					= allowshowsunhao;
			dataRow["alloweditsunhao"]					= alloweditsunhao;
			dataRow["allowshowchengben"]				= allowshowchengben;
			dataRow["alloweditchengben"]				= alloweditchengben;
			dataRow["allowshowyunshu"]					= allowshowyunshu;
			dataRow["allowedityunshu"]					= allowedityunshu;
			dataRow["alloweditareaname"]				= alloweditareaname;
			dataRow["allowshowgongzhong"]				= allowshowgongzhong;
			dataRow["alloweditgongzhong"]				= alloweditgongzhong;
			dataRow["allowshowlirun"]					= allowshowlirun;
			dataRow["alloweditlirun"]					= alloweditlirun;
			dataRow["allowshowguanli"]					= allowshowguanli;
			dataRow["alloweditguanli"]					= alloweditguanli;
			dataRow["allowshowzhucaichengben"]			= allowshowzhucaichengben;
			dataRow["alloweditzhucaichengben"]			= alloweditzhucaichengben;
			dataRow["allowshowfucaichengben"]			= allowshowfucaichengben;
			dataRow["alloweditfucaichengben"]			= alloweditfucaichengben;
			dataRow["allowshowrengongchengben"]			= allowshowrengongchengben;
			dataRow["alloweditrengongchengben"]			= alloweditrengongchengben;
			dataRow["allowshowjixiechengben"]			= allowshowjixiechengben;
			dataRow["alloweditjixiechengben"]			= alloweditjixiechengben;
			dataRow["allowshowyunshuchengben"]			= allowshowyunshuchengben;
			dataRow["allowedityunshuchengben"]			= allowedityunshuchengben;
			dataRow["allowshowguanlichengben"]			= allowshowguanlichengben;
			dataRow["alloweditguanlichengben"]			= alloweditguanlichengben;
			dataRow["allowshowdifficulty"]				= allowshowdifficulty;
			dataRow["alloweditdifficulty"]				= alloweditdifficulty;
			dataRow["allowshowcalcrule"]				= allowshowcalcrule;
			dataRow["alloweditcalcrule"]				= alloweditcalcrule;
			dataRow["allowshowpricebeforediscount"]		= allowshowpricebeforediscount;
			dataRow["alloweditpricebeforediscount"]		= alloweditpricebeforediscount;
			dataRow["allowshowdiscount"]				= allowshowdiscount;
		}

		#endregion


		#region FromTreeListNode

		/// <summary>
		/// Applies the same mapping as FromDataRow but reads the cells of a DevExpress
		/// TreeListNode, looked up by the same column names. A tree list whose columns carry these
		/// names therefore round-trips with ToTreeListNode.
		/// </summary>
		public static _masteruser_UserGet FromTreeListNode(TreeListNode Node)
		{
			_masteruser_UserGet _masteruser_UserGetData;

			// If the node's cell yields null, ToString throws NullReferenceException and the read
			// stops; a DBNull cell gives "", as in FromDataRow.
			_masteruser_UserGetData.username							= Node["username"].ToString();
			_masteruser_UserGetData.nickname							= Node["nickname"].ToString();
			// Convert.ToBoolean turns a null cell into false, so a missing flag reads as off here.
			// It still throws on DBNull, as FromDataRow does.
			_masteruser_UserGetData.allowedititemname					= Convert.ToBoolean(Node["allowedititemname"]);
			_masteruser_UserGetData.alloweditprice						= Convert.ToBoolean(Node["alloweditprice"]);
			_masteruser_UserGetData.alloweditunit						= Convert.ToBoolean(Node["alloweditunit"]);
			_masteruser_UserGetData.alloweditshuliang					= Convert.ToBoolean(Node["alloweditshuliang"]);
			_masteruser_UserGetData.allowshowbrand						= Convert.ToBoolean(Node["allowshowbrand"]);
			_masteruser_UserGetData.alloweditbrand						= Convert.ToBoolean(Node["alloweditbrand"]);
			_masteruser_UserGetData.allowshowguige						= Convert.ToBoolean(Node["allowshowguige"]);
			_masteruser_UserGetData.alloweditguige						= Convert.ToBoolean(Node["alloweditguige"]);
			_masteruser_UserGetData.allowshowgongyi						= Convert.ToBoolean(Node["allowshowgongyi"]);
			_masteruser_UserGetData.alloweditgongyi						= Convert.ToBoolean(Node["alloweditgongyi"]);
			_masteruser_UserGetData.allowshowzhucai						= Convert.ToBoolean(Node["allowshowzhucai"]);
			_masteruser_UserGetData.alloweditzhucai						= Convert.ToBoolean(Node["alloweditzhucai"]);
			_masteruser_UserGetData.allowshowfucai						= Convert.ToBoolean(Node["allowshowfucai"]);
			_masteruser_UserGetData.alloweditfucai						= Convert.ToBoolean(Node["alloweditfucai"]);
			_masteruser_UserGetData.allowshowrengong					= Convert.ToBoolean(Node["allowshowrengong"]);
			_masteruser_UserGetData.alloweditrengong					= Convert.ToBoolean(Node["alloweditrengong"]);
			_masteruser_UserGetData.allowshowjixie						= Convert.ToBoolean(Node["allowshowjixie"]);
			_masteruser_UserGetData.alloweditjixie						= Convert.ToBoolean(Node["alloweditjixie"]);
			_masteruser_UserGetData.allowshowsunhao						= Convert.ToBoolean(Node["allowshowsunhao"]);
			_masteruser_UserGetData.alloweditsunhao						= Convert.ToBoolean(Node["alloweditsunhao"]);
			_masteruser_UserGetData.allowshowchengben					= Convert.ToBoolean(Node["allowshowchengben"]);
			_masteruser_UserGetData.alloweditchengben					= Convert.ToBoolean(Node["alloweditchengben"]);
			_masteruser_UserGetData.allowshowyunshu						= Convert.ToBoolean(Node["allowshowyunshu"]);
			_masteruser_UserGetData.allowedityunshu						= Convert.ToBoolean(Node["allowedityunshu"]);
			_masteruser_UserGetData.alloweditareaname					= Convert.ToBoolean(Node["alloweditareaname"]);
			_masteruser_UserGetData.allowshowgongzhong					= Convert.ToBoolean(Node["allowshowgongzhong"]);
			_masteruser_UserGetData.alloweditgongzhong					= Convert.ToBoolean(Node["alloweditgongzhong"]);
			_masteruser_UserGetData.allowshowlirun						= Convert.ToBoolean(Node["allowshowlirun"]);
			_masteruser_UserGetData.alloweditlirun						= Convert.ToBoolean(Node["alloweditlirun"]);
			_masteruser_UserGetData.allowshowguanli						= Convert.ToBoolean(Node["allowshowguanli"]);
			_masteruser_UserGetData.alloweditguanli						= Convert.ToBoolean(Node["alloweditguanli"]);
			_masteruser_UserGetData.allowshowzhucaichengben				= Convert.ToBoolean(Node["allowshowzhucaichengben"]);
			_masteruser_UserGetData.alloweditzhucaichengben				= Convert.ToBoolean(Node["alloweditzhucaichengben"]);
			_masteruser_UserGetData.allowshowfucaichengben				= Convert.ToBoolean(Node["allowshowfucaichengben"]);
			_masteruser_UserGetData.alloweditfucaichengben				= Convert.ToBoolean(Node["alloweditfucaichengben"]);
			_masteruser_UserGetData.allowshowrengongchengben			= Convert.ToBoolean(Node["allowshowrengongchengben"]);
			_masteruser_UserGetData.alloweditrengongchengben			= Convert.ToBoolean(Node["alloweditrengongchengben"]);
			_masteruser_UserGetData.allowshowjixiechengben				= Convert.ToBoolean(Node["allowshowjixiechengben"]);
			_masteruser_UserGetData.alloweditjixiechengben				= Convert.ToBoolean(Node["alloweditjixiechengben"]);
			_masteruser_UserGetData.allowshowyunshuchengben				= Convert.ToBoolean(Node["allowshowyunshuchengben"]);
			_masteruser_UserGetData.allowedityunshuchengben				= Convert.ToBoolean(Node["allowedityunshuchengben"]);
			_masteruser_UserGetData.allowshowguanlichengben				= Convert.ToBoolean(Node["allowshowguanlichengben"]);
			_masteruser_UserGetData.alloweditguanlichengben				= Convert.ToBoolean(Node["alloweditguanlichengben"]);
			_masteruser_UserGetData.allowshowdifficulty					= Convert.ToBoolean(Node["allowshowdifficulty"]);
			_masteruser_UserGetData.alloweditdifficulty					= Convert.ToBoolean(Node["alloweditdifficulty"]);
			_masteruser_UserGetData.allowshowcalcrule					= Convert.ToBoolean(Node["allowshowcalcrule"]);
			_masteruser_UserGetData.alloweditcalcrule					= Convert.ToBoolean(Node["alloweditcalcrule"]);
			_masteruser_UserGetData.allowshowpricebeforediscount		= Convert.ToBoolean(Node["allowshowpricebeforediscount"]);
			_masteruser_UserGetData.alloweditpricebeforediscount		= Convert.ToBoolean(Node["alloweditpricebeforediscount"]);
			_masteruser_UserGetData.allowshowdiscount					= Convert.ToBoolean(Node["allowshowdiscount"]);

			return _masteruser_UserGetData;
		}

		/// <summary>
		/// Writes all 52 fields into the node's cells by column name. The node's tree list must
		/// have columns with these names.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node)
		{
			Node["username"]							= username;
			Node["nickname"]							= nickname;
			Node["allowedititemname"]					= allowedititemname;
			Node["alloweditprice"]						= alloweditprice;
			Node["alloweditunit"]						= alloweditunit;
			Node["alloweditshuliang"]					= alloweditshuliang;
			Node["allowshowbrand"]						= allowshowbrand;
			Node["alloweditbrand"]						= alloweditbrand;
			Node["allowshowguige"]						= allowshowguige;
			Node["alloweditguige"]						= alloweditguige;
			Node["allowshowgongyi"]						= allowshowgongyi;
			Node["alloweditgongyi"]						= alloweditgongyi;
			Node["allowshowzhucai"]						= allowshowzhucai;
			Node["alloweditzhucai"]						= alloweditzhucai;
			Node["allowshowfucai"]						= allowshowfucai;
			Node["alloweditfucai"]						= alloweditfucai;
			Node["allowshowrengong"]					= allowshowrengong;
			Node["alloweditrengong"]					= alloweditrengong;
			Node["allowshowjixie"]						= allowshowjixie;
			Node["alloweditjixie"]						= alloweditjixie;
			Node["allowshowsunhao"]						= allowshowsunhao;
			Node["alloweditsunhao"]						= alloweditsunhao;
			Node["allowshowchengben"]					= allowshowchengben;
			Node["alloweditchengben"]					= alloweditchengben;
			Node["allowshowyunshu"]						= allowshowyunshu;
			Node["allowedityunshu"]						= allowedityunshu;
			Node["alloweditareaname"]					= alloweditareaname;
			Node["allowshowgongzhong"]					= allowshowgongzhong;
			Node["alloweditgongzhong"]					= alloweditgongzhong;
			Node["allowshowlirun"]						= allowshowlirun;
			Node["alloweditlirun"]						= alloweditlirun;
			Node["allowshowguanli"]						= allowshowguanli;
			Node["alloweditguanli"]						= alloweditguanli;
			Node["allowshowzhucaichengben"]				= allowshowzhucaichengben;
			Node["alloweditzhucaichengben"]				= alloweditzhucaichengben;
			Node["allowshowfucaichengben"]				= allowshowfucaichengben;
			Node["alloweditfucaichengben"]				= alloweditfucaichengben;
			Node["allowshowrengongchengben"]			= allowshowrengongchengben;
			Node["alloweditrengongchengben"]			= alloweditrengongchengben;
			Node["allowshowjixiechengben"]				= allowshowjixiechengben;
			Node["alloweditjixiechengben"]				= alloweditjixiechengben;
			Node["allowshowyunshuchengben"]				= allowshowyunshuchengben;
			Node["allowedityunshuchengben"]				= allowedityunshuchengben;
			Node["allowshowguanlichengben"]				= allowshowguanlichengben;
			Node["alloweditguanlichengben"]				= alloweditguanlichengben;
			Node["allowshowdifficulty"]					= allowshowdifficulty;
			Node["alloweditdifficulty"]					= alloweditdifficulty;
			Node["allowshowcalcrule"]					= allowshowcalcrule;
			Node["alloweditcalcrule"]					= alloweditcalcrule;
			Node["allowshowpricebeforediscount"]		= allowshowpricebeforediscount;
			Node["alloweditpricebeforediscount"]		= alloweditpricebeforediscount;
			Node["allowshowdiscount"]					= allowshowdiscount;
		}

		#endregion


		#region Default

		/// <summary>
		/// Returns a record with empty strings and every flag false, usable where no row was read.
		/// It differs from default(_masteruser_UserGet), whose username and nickname are null, so
		/// calling a string method on them would throw NullReferenceException.
		/// </summary>
		public static _masteruser_UserGet Default()
		{
			_masteruser_UserGet _masteruser_UserGetData;

			// Empty strings fit within the 50 and 100 caps, so a Default() record can be written
			// with ToDataRow without a MaxLength failure.
			_masteruser_UserGetData.username							= "";
			_masteruser_UserGetData.nickname							= "";
			_masteruser_UserGetData.allowedititemname					= false;
			_masteruser_UserGetData.alloweditprice						= false;
			_masteruser_UserGetData.alloweditunit						= false;
			_masteruser_UserGetData.alloweditshuliang					= false;
			_masteruser_UserGetData.allowshowbrand						= false;
			_masteruser_UserGetData.alloweditbrand						= false;
			_masteruser_UserGetData.allowshowguige						= false;
			_masteruser_UserGetData.alloweditguige						= false;
			_masteruser_UserGetData.allowshowgongyi						= false;
			_masteruser_UserGetData.alloweditgongyi						= false;
			_masteruser_UserGetData.allowshowzhucai						= false;
			_masteruser_UserGetData.alloweditzhucai						= false;
			_masteruser_UserGetData.allowshowfucai						= false;
			_masteruser_UserGetData.alloweditfucai						= false;
			_masteruser_UserGetData.allowshowrengong					= false;
			_masteruser_UserGetData.alloweditrengong					= false;
			_masteruser_UserGetData.allowshowjixie						= false;
			_masteruser_UserGetData.alloweditjixie						= false;
			_masteruser_UserGetData.allowshowsunhao						= false;
			_masteruser_UserGetData.alloweditsunhao						= false;
			_masteruser_UserGetData.allowshowchengben					= false;
			_masteruser_UserGetData.alloweditchengben					= false;
			_masteruser_UserGetData.allowshowyunshu						= false;
			_masteruser_UserGetData.allowedityunshu						= false;
			_masteruser_UserGetData.alloweditareaname					= false;
			_masteruser_UserGetData.allowshowgongzhong					= false;
			_masteruser_UserGetData.alloweditgongzhong					= false;
			_masteruser_UserGetData.allowshowlirun						= false;
			_masteruser_UserGetData.alloweditlirun						= false;
			_masteruser_UserGetData.allowshowguanli						= false;
			_masteruser_UserGetData.alloweditguanli						= false;
			_masteruser_UserGetData.allowshowzhucaichengben				= false;
			_masteruser_UserGetData.alloweditzhucaichengben				= false;
			_masteruser_UserGetData.allowshowfucaichengben				= false;
			_masteruser_UserGetData.alloweditfucaichengben				= false;
			_masteruser_UserGetData.allowshowrengongchengben			= false;
			_masteruser_UserGetData.alloweditrengongchengben			= false;
			_masteruser_UserGetData.allowshowjixiechengben				= false;
			_masteruser_UserGetData.alloweditjixiechengben				= false;
			_masteruser_UserGetData.allowshowyunshuchengben				= false;
			_masteruser_UserGetData.allowedityunshuchengben				= false;
			_masteruser_UserGetData.allowshowguanlichengben				= false;
			_masteruser_UserGetData.alloweditguanlichengben				= false;
			_masteruser_UserGetData.allowshowdifficulty					= false;
			_masteruser_UserGetData.alloweditdifficulty					= false;
			_masteruser_UserGetData.allowshowcalcrule					= false;
			_masteruser_UserGetData.alloweditcalcrule					= false;
			_masteruser_UserGetData.allowshowpricebeforediscount		= false;
			_masteruser_UserGetData.alloweditpricebeforediscount		= false;
			_masteruser_UserGetData.allowshowdiscount					= false;

			return _masteruser_UserGetData;
		}

		#endregion


		#region DataTable

		/// <summary>
		/// Declares the 52 columns in the struct's field order: two Strings capped at 50 and 100
		/// characters, then fifty Booleans. These names are the contract for each reader and writer
		/// above. Renaming one here without changing the matching field lines makes those methods
		/// throw ArgumentException at run time, with no compile error.
		/// </summary>
		public static DataTable DataTable()
		{
			// Same table name as _masteruser_RPT2017TitleGet.DataTable, although the two schemas
			// share no columns.
			DataTable dataTable = new DataTable("masteruser");

			// The 50 and 100 caps are checked on each assignment, so ToDataRow throws for longer
			// text rather than storing it cut short.
			dataTable.Columns.Add("username", typeof(System.String)).MaxLength = 50;
			dataTable.Columns.Add("nickname", typeof(System.String)).MaxLength = 100;
			// -1 is the no-limit value. A length cap has no meaning for Boolean columns, and
			// DataColumn accepts only -1 on them.
			dataTable.Columns.Add("allowedititemname", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditprice", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditunit", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditshuliang", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowbrand", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditbrand", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowguige", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditguige", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowgongyi", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditgongyi", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowzhucai", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditzhucai", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowfucai", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditfucai", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowrengong", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditrengong", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowjixie", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditjixie", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowsunhao", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditsunhao", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowchengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditchengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowyunshu", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowedityunshu", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditareaname", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowgongzhong", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditgongzhong", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowlirun", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditlirun", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowguanli", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditguanli", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowzhucaichengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditzhucaichengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowfucaichengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditfucaichengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowrengongchengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditrengongchengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowjixiechengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditjixiechengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowyunshuchengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowedityunshuchengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowguanlichengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditguanlichengben", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowdifficulty", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditdifficulty", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowcalcrule", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditcalcrule", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowpricebeforediscount", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("alloweditpricebeforediscount", typeof(System.Boolean)).MaxLength = -1;
			dataTable.Columns.Add("allowshowdiscount", typeof(System.Boolean)).MaxLength = -1;

			return dataTable;
		}

		/// <summary>
		/// Wraps this struct in a new one-row table. The row is added empty, holding DBNull in each
		/// column, and ToDataRow then overwrites all 52, so no DBNull remains. If a MaxLength check
		/// throws partway through, the exception propagates and the table is never returned.
		/// </summary>
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();

			// The row is already in the table when ToDataRow fills it, so it stays in the Added
			// state.
			ToDataRow(dataTable.Rows.Add(new object[] { }));

			return dataTable;
		}

		/// <summary>
		/// Builds one row per element in array order, so two structs give a two-row table. An empty
		/// array gives the 52 columns and no rows, and a null array throws NullReferenceException
		/// at the foreach.
		/// </summary>
		public static DataTable ArrayToDataTable(_masteruser_UserGet[] Array)
		{
			DataTable dataTable = DataTable();

			// Each iteration works on a copy of the element and adds its row before filling it.
			// The first element that breaks a MaxLength cap throws, and the whole table is
			// abandoned.
			foreach (_masteruser_UserGet data in Array)
				data.ToDataRow(dataTable.Rows.Add(new object[] { }));

			return dataTable;
		}

		#endregion
	}

	#endregion
}
