/*
 * Converts records of the PROJECTS table between C# structs, ADO.NET DataRows, DevExpress TreeList
 * nodes and one-row DataTables, using three record shapes with different column sets. Every struct
 * has the same set of methods: FromDataRow and FromTreeListNode read each field by column name,
 * ToDataRow and ToTreeListNode write the fields back under the same names, Default builds an empty
 * record, DataTable builds the matching schema, and ToDataTable joins the schema and ToDataRow
 * into one step. The column-name strings in these methods, the schema and the static ViewDef Field
 * list must be changed together, because every lookup is by name. The structs share no state apart
 * from their static ViewDef values.
 */
using System;
using System.Data;

public partial class DALLocal
{
	#region [1]工程库

	/// <summary>
	/// Holds thirteen fields; as a value type, assigning or passing a record copies every field, so
	/// editing a copy changes neither the row or node it was read from nor the original record.
	/// </summary>
	public struct PROJECTS__ProjectLibGet
	{
		public int ID;
		public string projectname;
		public string gongchengdizhi;
		public string kehumingcheng;
		public string hetongbianhao;
		public string gongchengbianhao;
		public string customerkind;
		public string huxing;
		public string zhuangxiufengge;
		public double zhuangxiumianji;
		public string shejishi;
		public DateTime createtime;
		public DateTime modifytime;

		/// <summary>
		/// Reads all thirteen columns by name, so the row must have each one; a missing name makes
		/// the DataRow indexer throw ArgumentException. The string fields go through ToString,
		/// which turns DBNull into an empty string. ID, area and dates go through Convert, which
		/// throws InvalidCastException on DBNull.
		/// </summary>
		public static PROJECTS__ProjectLibGet FromDataRow(DataRow dataRow)
		{
			// The local is declared without new, so C# requires every field to be assigned before
			// it is returned; a field added to the struct must also be assigned here, in
			// FromTreeListNode and in Default, or the build fails.
			PROJECTS__ProjectLibGet record;
			// Convert.ToInt32 also accepts a long, decimal or numeric string, but a value outside
			// the int range throws OverflowException, and a fractional value is rounded to even,
			// e.g. 2.5 gives 2 and 3.5 gives 4.
			record.ID = Convert.ToInt32(dataRow["ID"]);
			record.projectname = dataRow["projectname"].ToString();
			record.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
			record.kehumingcheng = dataRow["kehumingcheng"].ToString();
			record.hetongbianhao = dataRow["hetongbianhao"].ToString();
			record.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
			record.customerkind = dataRow["customerkind"].ToString();
			record.huxing = dataRow["huxing"].ToString();
			record.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			record.zhuangxiumianji = Convert.ToDouble(dataRow["zhuangxiumianji"]);
			record.shejishi = dataRow["shejishi"].ToString();
			// Both timestamps are required; a DBNull in either one makes the whole read fail,
			// because there is no DBNull guard here.
			record.createtime = Convert.ToDateTime(dataRow["createtime"]);
			record.modifytime = Convert.ToDateTime(dataRow["modifytime"]);
			return record;
		}

		/// <summary>
		/// Writes every field into an existing row by column name, so the row's table needs all
		/// thirteen columns, as the one from DataTable() has. Unlike the readers, the compiler does
		/// not catch a field left out here; the column would keep its old value.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["projectname"] = projectname;
			dataRow["gongchengdizhi"] = gongchengdizhi;
			dataRow["kehumingcheng"] = kehumingcheng;
			dataRow["hetongbianhao"] = hetongbianhao;
			dataRow["gongchengbianhao"] = gongchengbianhao;
			dataRow["customerkind"] = customerkind;
			dataRow["huxing"] = huxing;
			dataRow["zhuangxiufengge"] = zhuangxiufengge;
			dataRow["zhuangxiumianji"] = zhuangxiumianji;
			dataRow["shejishi"] = shejishi;
			dataRow["createtime"] = createtime;
			dataRow["modifytime"] = modifytime;
		}
		

		/// <summary>
		/// Reads the same thirteen values from the cells of a TreeList node by column name, with
		/// the same Convert calls for ID, area and dates, so the node's tree must expose columns
		/// with these names.
		/// </summary>
		public static PROJECTS__ProjectLibGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			PROJECTS__ProjectLibGet record;
			record.ID = Convert.ToInt32(Node["ID"]);
			record.projectname = Node["projectname"].ToString();
			record.gongchengdizhi = Node["gongchengdizhi"].ToString();
			record.kehumingcheng = Node["kehumingcheng"].ToString();
			record.hetongbianhao = Node["hetongbianhao"].ToString();
			record.gongchengbianhao = Node["gongchengbianhao"].ToString();
			record.customerkind = Node["customerkind"].ToString();
			record.huxing = Node["huxing"].ToString();
			record.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			record.zhuangxiumianji = Convert.ToDouble(Node["zhuangxiumianji"]);
			record.shejishi = Node["shejishi"].ToString();
			record.createtime = Convert.ToDateTime(Node["createtime"]);
			record.modifytime = Convert.ToDateTime(Node["modifytime"]);
			return record;
		}
		/// <summary>
		/// Writes the fields into the node's cells under the same names that FromTreeListNode
		/// reads, so a record written and read back keeps its values.
		/// </summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["projectname"] = projectname;
			Node["gongchengdizhi"] = gongchengdizhi;
			Node["kehumingcheng"] = kehumingcheng;
			Node["hetongbianhao"] = hetongbianhao;
			Node["gongchengbianhao"] = gongchengbianhao;
			Node["customerkind"] = customerkind;
			Node["huxing"] = huxing;
			Node["zhuangxiufengge"] = zhuangxiufengge;
			Node["zhuangxiumianji"] = zhuangxiumianji;
			Node["shejishi"] = shejishi;
			Node["createtime"] = createtime;
			Node["modifytime"] = modifytime;
		}

		/// <summary>
		/// Builds an empty record: strings are empty rather than null, numbers are zero and both
		/// dates are DateTime.MinValue. ToDataRow writes these values out as they are, so a table
		/// built from a Default record holds ID 0 and MinValue dates.
		/// </summary>
		public static PROJECTS__ProjectLibGet Default()
		{
			PROJECTS__ProjectLibGet record;
			record.ID = 0;
			record.projectname = "";
			record.gongchengdizhi = "";
			record.kehumingcheng = "";
			record.hetongbianhao = "";
			record.gongchengbianhao = "";
			record.customerkind = "";
			record.huxing = "";
			record.zhuangxiufengge = "";
			record.zhuangxiumianji = 0;
			record.shejishi = "";
			record.createtime = DateTime.MinValue;
			record.modifytime = DateTime.MinValue;
			return record;
		}

		/// <summary>
		/// Returns a new empty table named "PROJECTS" on each call, with the columns in the same
		/// order and of the same types as the fields, so ToDataRow can assign each field without a
		/// type change.
		/// </summary>
		public static DataTable DataTable()
		{
			return new DataTable("PROJECTS")
			{
				Columns =
				{
					{ "ID", typeof(int) },
					{ "projectname", typeof(string) },
					{ "gongchengdizhi", typeof(string) },
					{ "kehumingcheng", typeof(string) },
					{ "hetongbianhao", typeof(string) },
					{ "gongchengbianhao", typeof(string) },
					{ "customerkind", typeof(string) },
					{ "huxing", typeof(string) },
					{ "zhuangxiufengge", typeof(string) },
					{ "zhuangxiumianji", typeof(double) },
					{ "shejishi", typeof(string) },
					{ "createtime", typeof(DateTime) },
					{ "modifytime", typeof(DateTime) }
				}
			};
		}
		/// <summary>
		/// Rows.Add() with no arguments creates an empty row, attaches it to the table and returns
		/// it, so ToDataRow fills a row that is already in the table and the result always has
		/// exactly one row.
		/// </summary>
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}

		/// <summary>
		/// Initialized once per struct type. Field lists the same thirteen columns in schema order,
		/// so a new column must be added to this string as well. Because it is a static field that
		/// is not readonly, an assignment to it is seen by every later user.
		/// </summary>
		public static ViewDef ViewDef = new ViewDef { From = "PROJECTS", Field = "ID,projectname,gongchengdizhi,kehumingcheng,hetongbianhao,gongchengbianhao,customerkind,huxing,zhuangxiufengge,zhuangxiumianji,shejishi,createtime,modifytime" };
	}

	#endregion
	#region 工程库联动框架值

	/// <summary>
	/// Five string fields and no ID, so a record does not say which PROJECTS row it came from; its
	/// schema table is still named "PROJECTS".
	/// </summary>
	public struct PROJECTS__ProjectLibOptionsGet
	{
		public string shejishi;
		public string fuzegongchang;
		public string fuzejianli;
		public string huxing;
		public string zhuangxiufengge;

		/// <summary>
		/// Every field is read through ToString, so a DBNull cell becomes an empty string and no
		/// conversion can throw; only a missing column name fails.
		/// </summary>
		public static PROJECTS__ProjectLibOptionsGet FromDataRow(DataRow dataRow)
		{
			PROJECTS__ProjectLibOptionsGet record;
			record.shejishi = dataRow["shejishi"].ToString();
			record.fuzegongchang = dataRow["fuzegongchang"].ToString();
			record.fuzejianli = dataRow["fuzejianli"].ToString();
			record.huxing = dataRow["huxing"].ToString();
			record.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			return record;
		}

		/// <summary>
		/// Needs a row with all five columns, such as the one created by ToDataTable.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["shejishi"] = shejishi;
			dataRow["fuzegongchang"] = fuzegongchang;
			dataRow["fuzejianli"] = fuzejianli;
			dataRow["huxing"] = huxing;
			dataRow["zhuangxiufengge"] = zhuangxiufengge;
		}
		

		/// <summary>
		/// Mirrors FromDataRow for node cells, with ToString on each of the five values.
		/// </summary>
		public static PROJECTS__ProjectLibOptionsGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			PROJECTS__ProjectLibOptionsGet record;
			record.shejishi = Node["shejishi"].ToString();
			record.fuzegongchang = Node["fuzegongchang"].ToString();
			record.fuzejianli = Node["fuzejianli"].ToString();
			record.huxing = Node["huxing"].ToString();
			record.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			return record;
		}
		/// <summary>
		/// Writes the five strings into the node cells under the names FromTreeListNode reads.
		/// </summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			Node["shejishi"] = shejishi;
			Node["fuzegongchang"] = fuzegongchang;
			Node["fuzejianli"] = fuzejianli;
			Node["huxing"] = huxing;
			Node["zhuangxiufengge"] = zhuangxiufengge;
		}

		/// <summary>
		/// All five fields are set to an empty string, which matches what FromDataRow produces for
		/// a row that is entirely DBNull.
		/// </summary>
		public static PROJECTS__ProjectLibOptionsGet Default()
		{
			PROJECTS__ProjectLibOptionsGet record;
			record.shejishi = "";
			record.fuzegongchang = "";
			record.fuzejianli = "";
			record.huxing = "";
			record.zhuangxiufengge = "";
			return record;
		}

		/// <summary>
		/// Five string columns, in the same order as the fields and the ViewDef Field list.
		/// </summary>
		public static DataTable DataTable()
		{
			return new DataTable("PROJECTS")
			{
				Columns =
				{
					{ "shejishi", typeof(string) },
					{ "fuzegongchang", typeof(string) },
					{ "fuzejianli", typeof(string) },
					{ "huxing", typeof(string) },
					{ "zhuangxiufengge", typeof(string) }
				}
			};
		}
		/// <summary>
		/// Produces a one-row table, created and filled in the same way as the library record's
		/// ToDataTable.
		/// </summary>
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}

		/// <summary>
		/// Selects exactly the five columns that FromDataRow reads, so rows fetched with this list
		/// fit the reader.
		/// </summary>
		public static ViewDef ViewDef = new ViewDef { From = "PROJECTS", Field = "shejishi,fuzegongchang,fuzejianli,huxing,zhuangxiufengge" };
	}

	#endregion
	#region 工程保存

	/// <summary>
	/// The widest shape, with 33 fields: four byte arrays, three doubles, six dates, an int ID and
	/// 19 strings. It has modifytime but no createtime, unlike the library record.
	/// </summary>
	public struct PROJECTS__ProjectSave
	{
		public int ID;
		/// <summary>
		/// The four byte[] fields hold references, so copying the struct leaves both copies
		/// pointing at the same arrays.
		/// </summary>
		public byte[] formulatable;
		public byte[] moneyinout;
		public string customerkind;
		public string projectname;
		public string kehumingcheng;
		public string gongchengbianhao;
		public string gongchengdizhi;
		public string kehudianhua;
		public string huxing;
		public string zhuangxiufengge;
		public double zhuangxiumianji;
		public string shejishi;
		public string shejidianhua;
		public DateTime liangfangriqi;
		public double dingjin;
		public string kehuyaoqiu;
		public string hetongbianhao;
		public string kehubianhao;
		public DateTime qiandanriqi;
		public double hetongjine;
		public string fuzegongchang;
		public string gongchangdianhua;
		public string fuzejianli;
		public string jianlidianhua;
		public DateTime kaigongriqi;
		public DateTime jungongriqi;
		public DateTime yanshouriqi;
		public string hetongbeizhu;
		public byte[] detail;
		public byte[] paymentterm;
		public DateTime modifytime;
		public string swversion;
		

		public static PROJECTS__ProjectSave FromDataRow(DataRow dataRow)
		{
			PROJECTS__ProjectSave record;
			record.ID = Convert.ToInt32(dataRow["ID"]);
			// DBNull is turned into null before the cast, because casting DBNull to byte[] throws
			// InvalidCastException; any other non-array value still throws. The same guard is used
			// for moneyinout, detail and paymentterm.
			record.formulatable = dataRow["formulatable"] != DBNull.Value ? (byte[])dataRow["formulatable"] : null;
			record.moneyinout = dataRow["moneyinout"] != DBNull.Value ? (byte[])dataRow["moneyinout"] : null;
			record.customerkind = dataRow["customerkind"].ToString();
			record.projectname = dataRow["projectname"].ToString();
			record.kehumingcheng = dataRow["kehumingcheng"].ToString();
			record.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
			record.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
			record.kehudianhua = dataRow["kehudianhua"].ToString();
			record.huxing = dataRow["huxing"].ToString();
			record.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			record.zhuangxiumianji = Convert.ToDouble(dataRow["zhuangxiumianji"]);
			record.shejishi = dataRow["shejishi"].ToString();
			record.shejidianhua = dataRow["shejidianhua"].ToString();
			// The six date columns (liangfangriqi, qiandanriqi, kaigongriqi, jungongriqi,
			// yanshouriqi and modifytime) have no DBNull guard, so a DBNull in any of them makes
			// the whole read throw.
			record.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
			record.dingjin = Convert.ToDouble(dataRow["dingjin"]);
			record.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
			record.hetongbianhao = dataRow["hetongbianhao"].ToString();
			record.kehubianhao = dataRow["kehubianhao"].ToString();
			record.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
			record.hetongjine = Convert.ToDouble(dataRow["hetongjine"]);
			record.fuzegongchang = dataRow["fuzegongchang"].ToString();
			record.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
			record.fuzejianli = dataRow["fuzejianli"].ToString();
			record.jianlidianhua = dataRow["jianlidianhua"].ToString();
			record.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
			record.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
			record.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
			record.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
			record.detail = dataRow["detail"] != DBNull.Value ? (byte[])dataRow["detail"] : null;
			record.paymentterm = dataRow["paymentterm"] != DBNull.Value ? (byte[])dataRow["paymentterm"] : null;
			record.modifytime = Convert.ToDateTime(dataRow["modifytime"]);
			record.swversion = dataRow["swversion"].ToString();
			return record;
		}

		/// <summary>
		/// Writes all 33 fields by name; the byte arrays are assigned as they are, including null
		/// for arrays that Default or FromDataRow left null.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{
			dataRow["ID"] = ID;
			dataRow["formulatable"] = formulatable;
			dataRow["moneyinout"] = moneyinout;
			dataRow["customerkind"] = customerkind;
			dataRow["projectname"] = projectname;
			dataRow["kehumingcheng"] = kehumingcheng;
			dataRow["gongchengbianhao"] = gongchengbianhao;
			dataRow["gongchengdizhi"] = gongchengdizhi;
			dataRow["kehudianhua"] = kehudianhua;
			dataRow["huxing"] = huxing;
			dataRow["zhuangxiufengge"] = zhuangxiufengge;
			dataRow["zhuangxiumianji"] = zhuangxiumianji;
			dataRow["shejishi"] = shejishi;
			dataRow["shejidianhua"] = shejidianhua;
			dataRow["liangfangriqi"] = liangfangriqi;
			dataRow["dingjin"] = dingjin;
			dataRow["kehuyaoqiu"] = kehuyaoqiu;
			dataRow["hetongbianhao"] = hetongbianhao;
			dataRow["kehubianhao"] = kehubianhao;
			dataRow["qiandanriqi"] = qiandanriqi;
			dataRow["hetongjine"] = hetongjine;
			dataRow["fuzegongchang"] = fuzegongchang;
			dataRow["gongchangdianhua"] = gongchangdianhua;
			dataRow["fuzejianli"] = fuzejianli;
			dataRow["jianlidianhua"] = jianlidianhua;
			dataRow["kaigongriqi"] = kaigongriqi;
			dataRow["jungongriqi"] = jungongriqi;
			dataRow["yanshouriqi"] = yanshouriqi;
			dataRow["hetongbeizhu"] = hetongbeizhu;
			dataRow["detail"] = detail;
			dataRow["paymentterm"] = paymentterm;
			dataRow["modifytime"] = modifytime;
			dataRow["swversion"] = swversion;
		}
		

		/// <summary>
		/// Reads the same 33 cells by name, using the same Convert calls for the numbers and dates
		/// as FromDataRow.
		/// </summary>
		public static PROJECTS__ProjectSave FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			PROJECTS__ProjectSave record;
			record.ID = Convert.ToInt32(Node["ID"]);
			// Casts directly with no DBNull check, so each of the four blob cells must hold a byte
			// array or null.
			record.formulatable = (byte[])Node["formulatable"];
			record.moneyinout = (byte[])Node["moneyinout"];
			record.customerkind = Node["customerkind"].ToString();
			record.projectname = Node["projectname"].ToString();
			record.kehumingcheng = Node["kehumingcheng"].ToString();
			record.gongchengbianhao = Node["gongchengbianhao"].ToString();
			record.gongchengdizhi = Node["gongchengdizhi"].ToString();
			record.kehudianhua = Node["kehudianhua"].ToString();
			record.huxing = Node["huxing"].ToString();
			record.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			record.zhuangxiumianji = Convert.ToDouble(Node["zhuangxiumianji"]);
			record.shejishi = Node["shejishi"].ToString();
			record.shejidianhua = Node["shejidianhua"].ToString();
			record.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
			record.dingjin = Convert.ToDouble(Node["dingjin"]);
			record.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
			record.hetongbianhao = Node["hetongbianhao"].ToString();
			record.kehubianhao = Node["kehubianhao"].ToString();
			record.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
			record.hetongjine = Convert.ToDouble(Node["hetongjine"]);
			record.fuzegongchang = Node["fuzegongchang"].ToString();
			record.gongchangdianhua = Node["gongchangdianhua"].ToString();
			record.fuzejianli = Node["fuzejianli"].ToString();
			record.jianlidianhua = Node["jianlidianhua"].ToString();
			record.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
			record.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
			record.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
			record.hetongbeizhu = Node["hetongbeizhu"].ToString();
			record.detail = (byte[])Node["detail"];
			record.paymentterm = (byte[])Node["paymentterm"];
			record.modifytime = Convert.ToDateTime(Node["modifytime"]);
			record.swversion = Node["swversion"].ToString();
			return record;
		}
		/// <summary>
		/// Writes all 33 fields into the node's cells, including the four arrays as they are.
		/// </summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			Node["ID"] = ID;
			Node["formulatable"] = formulatable;
			Node["moneyinout"] = moneyinout;
			Node["customerkind"] = customerkind;
			Node["projectname"] = projectname;
			Node["kehumingcheng"] = kehumingcheng;
			Node["gongchengbianhao"] = gongchengbianhao;
			Node["gongchengdizhi"] = gongchengdizhi;
			Node["kehudianhua"] = kehudianhua;
			Node["huxing"] = huxing;
			Node["zhuangxiufengge"] = zhuangxiufengge;
			Node["zhuangxiumianji"] = zhuangxiumianji;
			Node["shejishi"] = shejishi;
			Node["shejidianhua"] = shejidianhua;
			Node["liangfangriqi"] = liangfangriqi;
			Node["dingjin"] = dingjin;
			Node["kehuyaoqiu"] = kehuyaoqiu;
			Node["hetongbianhao"] = hetongbianhao;
			Node["kehubianhao"] = kehubianhao;
			Node["qiandanriqi"] = qiandanriqi;
			Node["hetongjine"] = hetongjine;
			Node["fuzegongchang"] = fuzegongchang;
			Node["gongchangdianhua"] = gongchangdianhua;
			Node["fuzejianli"] = fuzejianli;
			Node["jianlidianhua"] = jianlidianhua;
			Node["kaigongriqi"] = kaigongriqi;
			Node["jungongriqi"] = jungongriqi;
			Node["yanshouriqi"] = yanshouriqi;
			Node["hetongbeizhu"] = hetongbeizhu;
			Node["detail"] = detail;
			Node["paymentterm"] = paymentterm;
			Node["modifytime"] = modifytime;
			Node["swversion"] = swversion;
		}

		/// <summary>
		/// The four blob fields start as null rather than empty arrays, so code that reads their
		/// Length has to check for null first.
		/// </summary>
		public static PROJECTS__ProjectSave Default()
		{
			PROJECTS__ProjectSave record;
			record.ID = 0;
			record.formulatable = null;
			record.moneyinout = null;
			record.customerkind = "";
			record.projectname = "";
			record.kehumingcheng = "";
			record.gongchengbianhao = "";
			record.gongchengdizhi = "";
			record.kehudianhua = "";
			record.huxing = "";
			record.zhuangxiufengge = "";
			record.zhuangxiumianji = 0;
			record.shejishi = "";
			record.shejidianhua = "";
			record.liangfangriqi = DateTime.MinValue;
			record.dingjin = 0;
			record.kehuyaoqiu = "";
			record.hetongbianhao = "";
			record.kehubianhao = "";
			record.qiandanriqi = DateTime.MinValue;
			record.hetongjine = 0;
			record.fuzegongchang = "";
			record.gongchangdianhua = "";
			record.fuzejianli = "";
			record.jianlidianhua = "";
			record.kaigongriqi = DateTime.MinValue;
			record.jungongriqi = DateTime.MinValue;
			record.yanshouriqi = DateTime.MinValue;
			record.hetongbeizhu = "";
			record.detail = null;
			record.paymentterm = null;
			record.modifytime = DateTime.MinValue;
			record.swversion = "";
			return record;
		}

		/// <summary>
		/// 33 columns, with byte[] columns for the four blobs, so whole arrays can be stored in a
		/// cell.
		/// </summary>
		public static DataTable DataTable()
		{
			return new DataTable("PROJECTS")
			{
				Columns =
				{
					{ "ID", typeof(int) },
					{ "formulatable", typeof(byte[]) },
					{ "moneyinout", typeof(byte[]) },
					{ "customerkind", typeof(string) },
					{ "projectname", typeof(string) },
					{ "kehumingcheng", typeof(string) },
					{ "gongchengbianhao", typeof(string) },
					{ "gongchengdizhi", typeof(string) },
					{ "kehudianhua", typeof(string) },
					{ "huxing", typeof(string) },
					{ "zhuangxiufengge", typeof(string) },
					{ "zhuangxiumianji", typeof(double) },
					{ "shejishi", typeof(string) },
					{ "shejidianhua", typeof(string) },
					{ "liangfangriqi", typeof(DateTime) },
					{ "dingjin", typeof(double) },
					{ "kehuyaoqiu", typeof(string) },
					{ "hetongbianhao", typeof(string) },
					{ "kehubianhao", typeof(string) },
					{ "qiandanriqi", typeof(DateTime) },
					{ "hetongjine", typeof(double) },
					{ "fuzegongchang", typeof(string) },
					{ "gongchangdianhua", typeof(string) },
					{ "fuzejianli", typeof(string) },
					{ "jianlidianhua", typeof(string) },
					{ "kaigongriqi", typeof(DateTime) },
					{ "jungongriqi", typeof(DateTime) },
					{ "yanshouriqi", typeof(DateTime) },
					{ "hetongbeizhu", typeof(string) },
					{ "detail", typeof(byte[]) },
					{ "paymentterm", typeof(byte[]) },
					{ "modifytime", typeof(DateTime) },
					{ "swversion", typeof(string) }
				}
			};
		}
		/// <summary>
		/// Same one-row pattern; the row is already attached when ToDataRow writes, so each value
		/// is checked against its column's type as it is assigned.
		/// </summary>
		public DataTable ToDataTable()
		{
			DataTable dataTable = DataTable();
			ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}

		/// <summary>
		/// Lists all 33 columns in schema order, including the four blob columns, so rows fetched
		/// with it carry the binary data that FromDataRow reads.
		/// </summary>
		public static ViewDef ViewDef = new ViewDef { From = "PROJECTS", Field = "ID,formulatable,moneyinout,customerkind,projectname,kehumingcheng,gongchengbianhao,gongchengdizhi,kehudianhua,huxing,zhuangxiufengge,zhuangxiumianji,shejishi,shejidianhua,liangfangriqi,dingjin,kehuyaoqiu,hetongbianhao,kehubianhao,qiandanriqi,hetongjine,fuzegongchang,gongchangdianhua,fuzejianli,jianlidianhua,kaigongriqi,jungongriqi,yanshouriqi,hetongbeizhu,detail,paymentterm,modifytime,swversion" };
	}

	#endregion
}
