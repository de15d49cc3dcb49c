/*
 * Converts project records of the PROJECTS table between typed structs, ADO.NET DataRows and
 * DevExpress TreeList nodes. Three record shapes are declared. The copy shape and the get-by-id
 * shape each hold one public field per column and provide converters in both directions for rows
 * and nodes, a Default instance, a matching empty DataTable schema, and a static ViewDef that
 * pairs the table name with a comma-separated column list. The add-new shape carries only a
 * ViewDef, whose column list matches the get-by-id list in names and order. Every converter, the
 * schema and the ViewDef repeat the column names as string literals, so adding or renaming a
 * column means editing all of them in the affected shape.
 */
using System;
using System.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

public partial class DALLocal
{
	#region ProjectAddNew

    public partial struct PROJECTS__ProjectAddNew
    {
		/// <summary>
		/// Lists 34 columns, in the same names and order as the get-by-id ViewDef. That means it
		/// includes createtime and modifytime but not yiqianhetong. The Field value is concatenated
		/// into one string in which every piece but the last ends with a comma, so a new column
		/// must keep that pattern or two names run together.
		/// </summary>
		public static ViewDef ViewDef = new ViewDef{ From = "PROJECTS", 
			Field = "ID,"+
					"formulatable,"+
					"moneyinout,"+
					"customerkind,"+
					"projectname,"+
					"kehumingcheng,"+
					"gongchengbianhao,"+
					"gongchengdizhi,"+
					"kehudianhua,"+
					"huxing,"+
					"zhuangxiufengge,"+
					"zhuangxiumianji,"+
					"shejishi,"+
					"shejidianhua,"+
					"liangfangriqi,"+
					"dingjin,"+
					"kehuyaoqiu,"+
					"hetongbianhao,"+
					"kehubianhao,"+
					"qiandanriqi,"+
					"hetongjine,"+
					"fuzegongchang,"+
					"gongchangdianhua,"+
					"fuzejianli,"+
					"jianlidianhua,"+
					"kaigongriqi,"+
					"jungongriqi,"+
					"yanshouriqi,"+
					"hetongbeizhu,"+
					"detail,"+
					"paymentterm,"+
					"createtime,"+
					"modifytime,"+
					"swversion" };

	}
	#endregion ProjectAddNew
	#region ProjectCopy

    /// <summary>
    /// Project record that has the yiqianhetong flag but no createtime or modifytime, 33 fields in
    /// all. It is a struct, so assigning it copies the value fields, while the four byte-array
    /// fields still refer to the same arrays as the source.
    /// </summary>
    public struct PROJECTS__ProjectCopy
    {
		/// <summary>
		/// Read through Convert.ToInt32, so any numeric column value that fits in Int32 is
		/// accepted; for example, a long 42 becomes 42, while a value beyond Int32 range throws
		/// OverflowException.
		/// </summary>
		public int ID;
		public string kehumingcheng;
		public string gongchengbianhao;
		public string gongchengdizhi;
		public string kehudianhua;
		public string huxing;
		public string zhuangxiufengge;
		/// <summary>
		/// Stored as double and written back as double; Default sets it to 0.
		/// </summary>
		public double zhuangxiumianji;
		public string shejishi;
		public string shejidianhua;
		/// <summary>
		/// Each DateTime field is read with Convert.ToDateTime, and Default gives it
		/// DateTime.MinValue.
		/// </summary>
		public DateTime liangfangriqi;
		public double dingjin;
		public string kehuyaoqiu;
		/// <summary>
		/// Present only in this shape; neither the get-by-id fields nor either of the other
		/// ViewDefs name this column.
		/// </summary>
		public bool yiqianhetong;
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
		/// <summary>
		/// Each of the four byte-array fields is left null by FromDataRow when its column holds
		/// DBNull, and it is null in Default.
		/// </summary>
		public byte[] detail;
		public byte[] formulatable;
		public byte[] moneyinout;
		public string customerkind;
		public string projectname;
		public byte[] paymentterm;
		public string swversion;

		/// <summary>
		/// Builds a record by reading each column of the row by name, so the row's table must
		/// contain all 33 names or the DataRow indexer throws. Text columns go through ToString, so
		/// DBNull turns into an empty string. Numeric, date and bool columns go through Convert,
		/// which throws on DBNull instead of yielding a default. Only the byte-array columns are
		/// tested for DBNull.
		/// </summary>
		public static PROJECTS__ProjectCopy FromDataRow(DataRow dataRow)	{
			var me = new PROJECTS__ProjectCopy();
			me.ID = Convert.ToInt32(dataRow["ID"]);
			me.kehumingcheng = dataRow["kehumingcheng"].ToString();
			me.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
			me.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
			me.kehudianhua = dataRow["kehudianhua"].ToString();
			me.huxing = dataRow["huxing"].ToString();
			me.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			me.zhuangxiumianji = Convert.ToDouble(dataRow["zhuangxiumianji"]);
			me.shejishi = dataRow["shejishi"].ToString();
			me.shejidianhua = dataRow["shejidianhua"].ToString();
			me.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
			me.dingjin = Convert.ToDouble(dataRow["dingjin"]);
			me.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
			// Convert.ToBoolean accepts a bool or a number, so a stored 1 becomes true and 0
			// becomes false.
			me.yiqianhetong = Convert.ToBoolean(dataRow["yiqianhetong"]);
			me.hetongbianhao = dataRow["hetongbianhao"].ToString();
			me.kehubianhao = dataRow["kehubianhao"].ToString();
			me.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
			me.hetongjine = Convert.ToDouble(dataRow["hetongjine"]);
			me.fuzegongchang = dataRow["fuzegongchang"].ToString();
			me.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
			me.fuzejianli = dataRow["fuzejianli"].ToString();
			me.jianlidianhua = dataRow["jianlidianhua"].ToString();
			me.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
			me.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
			me.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
			me.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
			// A DBNull blob becomes null; anything else is cast to byte[], and a column of another
			// type throws InvalidCastException.
			me.detail = dataRow["detail"] != DBNull.Value ? (byte[])(dataRow["detail"]) : null;
			me.formulatable = dataRow["formulatable"] != DBNull.Value ? (byte[])(dataRow["formulatable"]) : null;
			me.moneyinout = dataRow["moneyinout"] != DBNull.Value ? (byte[])(dataRow["moneyinout"]) : null;
			me.customerkind = dataRow["customerkind"].ToString();
			me.projectname = dataRow["projectname"].ToString();
			me.paymentterm = dataRow["paymentterm"] != DBNull.Value ? (byte[])(dataRow["paymentterm"]) : null;
			me.swversion = dataRow["swversion"].ToString();
			return me;
		}
		/// <summary>
		/// Inverse of FromDataRow: writes every field into the column of the same name. The row
		/// must have all 33 columns with types that accept these values, as the schema from
		/// DataTable() does. A string field that was read from DBNull is written back as an empty
		/// string, not as DBNull.
		/// </summary>
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = this.ID;
			dataRow["kehumingcheng"] = this.kehumingcheng;
			dataRow["gongchengbianhao"] = this.gongchengbianhao;
			dataRow["gongchengdizhi"] = this.gongchengdizhi;
			dataRow["kehudianhua"] = this.kehudianhua;
			dataRow["huxing"] = this.huxing;
			dataRow["zhuangxiufengge"] = this.zhuangxiufengge;
			dataRow["zhuangxiumianji"] = this.zhuangxiumianji;
			dataRow["shejishi"] = this.shejishi;
			dataRow["shejidianhua"] = this.shejidianhua;
			dataRow["liangfangriqi"] = this.liangfangriqi;
			dataRow["dingjin"] = this.dingjin;
			dataRow["kehuyaoqiu"] = this.kehuyaoqiu;
			dataRow["yiqianhetong"] = this.yiqianhetong;
			dataRow["hetongbianhao"] = this.hetongbianhao;
			dataRow["kehubianhao"] = this.kehubianhao;
			dataRow["qiandanriqi"] = this.qiandanriqi;
			dataRow["hetongjine"] = this.hetongjine;
			dataRow["fuzegongchang"] = this.fuzegongchang;
			dataRow["gongchangdianhua"] = this.gongchangdianhua;
			dataRow["fuzejianli"] = this.fuzejianli;
			dataRow["jianlidianhua"] = this.jianlidianhua;
			dataRow["kaigongriqi"] = this.kaigongriqi;
			dataRow["jungongriqi"] = this.jungongriqi;
			dataRow["yanshouriqi"] = this.yanshouriqi;
			dataRow["hetongbeizhu"] = this.hetongbeizhu;
			// Blob fields are assigned as they stand, including null.
			dataRow["detail"] = this.detail;
			dataRow["formulatable"] = this.formulatable;
			dataRow["moneyinout"] = this.moneyinout;
			dataRow["customerkind"] = this.customerkind;
			dataRow["projectname"] = this.projectname;
			dataRow["paymentterm"] = this.paymentterm;
			dataRow["swversion"] = this.swversion;
		}
		/// <summary>
		/// Same mapping as FromDataRow, but the values are read from the TreeList node's cells by
		/// column name. There is no DBNull test here. Text cells call ToString directly, so a null
		/// cell throws NullReferenceException. Blob cells are cast as they stand, so a null cell
		/// yields null and a DBNull cell throws InvalidCastException.
		/// </summary>
		public static PROJECTS__ProjectCopy FromTreeListNode(TreeListNode Node) {
			var me = new PROJECTS__ProjectCopy();
			me.ID = Convert.ToInt32(Node["ID"]);
			me.kehumingcheng = Node["kehumingcheng"].ToString();
			me.gongchengbianhao = Node["gongchengbianhao"].ToString();
			me.gongchengdizhi = Node["gongchengdizhi"].ToString();
			me.kehudianhua = Node["kehudianhua"].ToString();
			me.huxing = Node["huxing"].ToString();
			me.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			me.zhuangxiumianji = Convert.ToDouble(Node["zhuangxiumianji"]);
			me.shejishi = Node["shejishi"].ToString();
			me.shejidianhua = Node["shejidianhua"].ToString();
			me.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
			me.dingjin = Convert.ToDouble(Node["dingjin"]);
			me.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
			me.yiqianhetong = Convert.ToBoolean(Node["yiqianhetong"]);
			me.hetongbianhao = Node["hetongbianhao"].ToString();
			me.kehubianhao = Node["kehubianhao"].ToString();
			me.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
			me.hetongjine = Convert.ToDouble(Node["hetongjine"]);
			me.fuzegongchang = Node["fuzegongchang"].ToString();
			me.gongchangdianhua = Node["gongchangdianhua"].ToString();
			me.fuzejianli = Node["fuzejianli"].ToString();
			me.jianlidianhua = Node["jianlidianhua"].ToString();
			me.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
			me.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
			me.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
			me.hetongbeizhu = Node["hetongbeizhu"].ToString();
			// Direct cast: the cell must hold a byte array or null.
			me.detail = (byte[])(Node["detail"]);
			me.formulatable = (byte[])(Node["formulatable"]);
			me.moneyinout = (byte[])(Node["moneyinout"]);
			me.customerkind = Node["customerkind"].ToString();
			me.projectname = Node["projectname"].ToString();
			me.paymentterm = (byte[])(Node["paymentterm"]);
			me.swversion = Node["swversion"].ToString();
			return me;
		}
		/// <summary>
		/// Writes every field into the node cell of the same name, mirroring ToDataRow. Its output,
		/// read back by FromTreeListNode, rebuilds an equal record as long as no string field is
		/// null.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node) {
			Node["ID"] = this.ID;
			Node["kehumingcheng"] = this.kehumingcheng;
			Node["gongchengbianhao"] = this.gongchengbianhao;
			Node["gongchengdizhi"] = this.gongchengdizhi;
			Node["kehudianhua"] = this.kehudianhua;
			Node["huxing"] = this.huxing;
			Node["zhuangxiufengge"] = this.zhuangxiufengge;
			Node["zhuangxiumianji"] = this.zhuangxiumianji;
			Node["shejishi"] = this.shejishi;
			Node["shejidianhua"] = this.shejidianhua;
			Node["liangfangriqi"] = this.liangfangriqi;
			Node["dingjin"] = this.dingjin;
			Node["kehuyaoqiu"] = this.kehuyaoqiu;
			Node["yiqianhetong"] = this.yiqianhetong;
			Node["hetongbianhao"] = this.hetongbianhao;
			Node["kehubianhao"] = this.kehubianhao;
			Node["qiandanriqi"] = this.qiandanriqi;
			Node["hetongjine"] = this.hetongjine;
			Node["fuzegongchang"] = this.fuzegongchang;
			Node["gongchangdianhua"] = this.gongchangdianhua;
			Node["fuzejianli"] = this.fuzejianli;
			Node["jianlidianhua"] = this.jianlidianhua;
			Node["kaigongriqi"] = this.kaigongriqi;
			Node["jungongriqi"] = this.jungongriqi;
			Node["yanshouriqi"] = this.yanshouriqi;
			Node["hetongbeizhu"] = this.hetongbeizhu;
			Node["detail"] = this.detail;
			Node["formulatable"] = this.formulatable;
			Node["moneyinout"] = this.moneyinout;
			Node["customerkind"] = this.customerkind;
			Node["projectname"] = this.projectname;
			Node["paymentterm"] = this.paymentterm;
			Node["swversion"] = this.swversion;
		}
		/// <summary>
		/// Produces a fully initialised record: text fields become "", numbers 0, the flag false,
		/// dates DateTime.MinValue and blobs null. This differs from new(), which leaves strings
		/// null. A Default record can therefore go through ToTreeListNode and back through
		/// FromTreeListNode without hitting a null text cell.
		/// </summary>
		public static PROJECTS__ProjectCopy Default() {
			var me = new PROJECTS__ProjectCopy();
			me.ID = 0;
			me.kehumingcheng = "";
			me.gongchengbianhao = "";
			me.gongchengdizhi = "";
			me.kehudianhua = "";
			me.huxing = "";
			me.zhuangxiufengge = "";
			me.zhuangxiumianji = 0;
			me.shejishi = "";
			me.shejidianhua = "";
			// Every date field in Default uses DateTime.MinValue.
			me.liangfangriqi = DateTime.MinValue;
			me.dingjin = 0;
			me.kehuyaoqiu = "";
			me.yiqianhetong = false;
			me.hetongbianhao = "";
			me.kehubianhao = "";
			me.qiandanriqi = DateTime.MinValue;
			me.hetongjine = 0;
			me.fuzegongchang = "";
			me.gongchangdianhua = "";
			me.fuzejianli = "";
			me.jianlidianhua = "";
			me.kaigongriqi = DateTime.MinValue;
			me.jungongriqi = DateTime.MinValue;
			me.yanshouriqi = DateTime.MinValue;
			me.hetongbeizhu = "";
			me.detail = null;
			me.formulatable = null;
			me.moneyinout = null;
			me.customerkind = "";
			me.projectname = "";
			me.paymentterm = null;
			me.swversion = "";
			return me;
		}
		/// <summary>
		/// Builds an empty table named PROJECTS with the 33 columns in field order. Each column's
		/// type is the CLR type of the matching field, so ToDataRow stores values without
		/// conversion. No key, constraint or default value is set.
		/// </summary>
		public static DataTable DataTable() {
			var dt = new DataTable("PROJECTS");
			dt.Columns.Add("ID", typeof(System.Int32));
			dt.Columns.Add("kehumingcheng", typeof(System.String));
			dt.Columns.Add("gongchengbianhao", typeof(System.String));
			dt.Columns.Add("gongchengdizhi", typeof(System.String));
			dt.Columns.Add("kehudianhua", typeof(System.String));
			dt.Columns.Add("huxing", typeof(System.String));
			dt.Columns.Add("zhuangxiufengge", typeof(System.String));
			dt.Columns.Add("zhuangxiumianji", typeof(System.Double));
			dt.Columns.Add("shejishi", typeof(System.String));
			dt.Columns.Add("shejidianhua", typeof(System.String));
			dt.Columns.Add("liangfangriqi", typeof(System.DateTime));
			dt.Columns.Add("dingjin", typeof(System.Double));
			dt.Columns.Add("kehuyaoqiu", typeof(System.String));
			dt.Columns.Add("yiqianhetong", typeof(System.Boolean));
			dt.Columns.Add("hetongbianhao", typeof(System.String));
			dt.Columns.Add("kehubianhao", typeof(System.String));
			dt.Columns.Add("qiandanriqi", typeof(System.DateTime));
			dt.Columns.Add("hetongjine", typeof(System.Double));
			dt.Columns.Add("fuzegongchang", typeof(System.String));
			dt.Columns.Add("gongchangdianhua", typeof(System.String));
			dt.Columns.Add("fuzejianli", typeof(System.String));
			dt.Columns.Add("jianlidianhua", typeof(System.String));
			dt.Columns.Add("kaigongriqi", typeof(System.DateTime));
			dt.Columns.Add("jungongriqi", typeof(System.DateTime));
			dt.Columns.Add("yanshouriqi", typeof(System.DateTime));
			dt.Columns.Add("hetongbeizhu", typeof(System.String));
			// Each blob column is typed byte[], matching the cast in FromDataRow.
			dt.Columns.Add("detail", typeof(byte[]));
			dt.Columns.Add("formulatable", typeof(byte[]));
			dt.Columns.Add("moneyinout", typeof(byte[]));
			dt.Columns.Add("customerkind", typeof(System.String));
			dt.Columns.Add("projectname", typeof(System.String));
			dt.Columns.Add("paymentterm", typeof(byte[]));
			dt.Columns.Add("swversion", typeof(System.String));
			return dt; 
		}
		/// <summary>
		/// Wraps one record as a single-row table; for example, Default().ToDataTable() yields a
		/// table with Rows.Count of 1, ID 0 and empty strings.
		/// </summary>
		public DataTable ToDataTable() {
			var dt = DataTable();
			// Rows.Add() with no arguments appends a new row holding column defaults, and
			// ToDataRow then overwrites every column of that row.
			ToDataRow(dt.Rows.Add());
			return dt;
		}
		/// <summary>
		/// Names exactly the 33 columns that FromDataRow reads, including yiqianhetong and without
		/// createtime or modifytime. A result built from this list therefore fits FromDataRow.
		/// </summary>
		public static ViewDef ViewDef = new ViewDef{ From = "PROJECTS", 
			Field = "ID,"+
					"kehumingcheng,"+
					"gongchengbianhao,"+
					"gongchengdizhi,"+
					"kehudianhua,"+
					"huxing,"+
					"zhuangxiufengge,"+
					"zhuangxiumianji,"+
					"shejishi,"+
					"shejidianhua,"+
					"liangfangriqi,"+
					"dingjin,"+
					"kehuyaoqiu,"+
					"yiqianhetong,"+
					"hetongbianhao,"+
					"kehubianhao,"+
					"qiandanriqi,"+
					"hetongjine,"+
					"fuzegongchang,"+
					"gongchangdianhua,"+
					"fuzejianli,"+
					"jianlidianhua,"+
					"kaigongriqi,"+
					"jungongriqi,"+
					"yanshouriqi,"+
					"hetongbeizhu,"+
					"detail,"+
					"formulatable,"+
					"moneyinout,"+
					"customerkind,"+
					"projectname,"+
					"paymentterm,"+
					"swversion" };
	}
	#endregion ProjectCopy
	#region ProjectGetByID

    /// <summary>
    /// Project record with createtime and modifytime and without yiqianhetong, 34 fields in all. It
    /// follows the same conversion pattern as the copy shape. Its field order starts with ID and
    /// the formulatable, moneyinout, customerkind and projectname columns, matching its ViewDef.
    /// </summary>
    public struct PROJECTS__ProjectGetByID
    {
		/// <summary>
		/// Converted with Convert.ToInt32, with the same range rule as in the copy shape.
		/// </summary>
		public int ID;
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
		/// <summary>
		/// Both timestamps are plain DateTime fields. Reading a DBNull into them throws, and
		/// Default sets both to DateTime.MinValue.
		/// </summary>
		public DateTime createtime;
		public DateTime modifytime;
		public string swversion;

		/// <summary>
		/// Reads the 34 columns by name; the row must contain createtime and modifytime, but does
		/// not need yiqianhetong. As in the copy shape, text columns map DBNull to "" and blob
		/// columns map it to null, while numeric and date columns throw on DBNull.
		/// </summary>
		public static PROJECTS__ProjectGetByID FromDataRow(DataRow dataRow)	{
			var me = new PROJECTS__ProjectGetByID();
			me.ID = Convert.ToInt32(dataRow["ID"]);
			// The DBNull test keeps an empty blob from failing the byte[] cast.
			me.formulatable = dataRow["formulatable"] != DBNull.Value ? (byte[])(dataRow["formulatable"]) : null;
			me.moneyinout = dataRow["moneyinout"] != DBNull.Value ? (byte[])(dataRow["moneyinout"]) : null;
			me.customerkind = dataRow["customerkind"].ToString();
			me.projectname = dataRow["projectname"].ToString();
			me.kehumingcheng = dataRow["kehumingcheng"].ToString();
			me.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
			me.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
			me.kehudianhua = dataRow["kehudianhua"].ToString();
			me.huxing = dataRow["huxing"].ToString();
			me.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			me.zhuangxiumianji = Convert.ToDouble(dataRow["zhuangxiumianji"]);
			me.shejishi = dataRow["shejishi"].ToString();
			me.shejidianhua = dataRow["shejidianhua"].ToString();
			me.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
			me.dingjin = Convert.ToDouble(dataRow["dingjin"]);
			me.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
			me.hetongbianhao = dataRow["hetongbianhao"].ToString();
			me.kehubianhao = dataRow["kehubianhao"].ToString();
			me.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
			me.hetongjine = Convert.ToDouble(dataRow["hetongjine"]);
			me.fuzegongchang = dataRow["fuzegongchang"].ToString();
			me.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
			me.fuzejianli = dataRow["fuzejianli"].ToString();
			me.jianlidianhua = dataRow["jianlidianhua"].ToString();
			me.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
			me.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
			me.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
			me.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
			me.detail = dataRow["detail"] != DBNull.Value ? (byte[])(dataRow["detail"]) : null;
			me.paymentterm = dataRow["paymentterm"] != DBNull.Value ? (byte[])(dataRow["paymentterm"]) : null;
			// Convert.ToDateTime also accepts a date string in the current culture's format, as
			// well as a DateTime.
			me.createtime = Convert.ToDateTime(dataRow["createtime"]);
			me.modifytime = Convert.ToDateTime(dataRow["modifytime"]);
			me.swversion = dataRow["swversion"].ToString();
			return me;
		}
		/// <summary>
		/// Writes all 34 fields back by name, including both timestamps. The target row needs those
		/// columns, so a row from the copy shape's schema cannot be used here.
		/// </summary>
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = this.ID;
			dataRow["formulatable"] = this.formulatable;
			dataRow["moneyinout"] = this.moneyinout;
			dataRow["customerkind"] = this.customerkind;
			dataRow["projectname"] = this.projectname;
			dataRow["kehumingcheng"] = this.kehumingcheng;
			dataRow["gongchengbianhao"] = this.gongchengbianhao;
			dataRow["gongchengdizhi"] = this.gongchengdizhi;
			dataRow["kehudianhua"] = this.kehudianhua;
			dataRow["huxing"] = this.huxing;
			dataRow["zhuangxiufengge"] = this.zhuangxiufengge;
			dataRow["zhuangxiumianji"] = this.zhuangxiumianji;
			dataRow["shejishi"] = this.shejishi;
			dataRow["shejidianhua"] = this.shejidianhua;
			dataRow["liangfangriqi"] = this.liangfangriqi;
			dataRow["dingjin"] = this.dingjin;
			dataRow["kehuyaoqiu"] = this.kehuyaoqiu;
			dataRow["hetongbianhao"] = this.hetongbianhao;
			dataRow["kehubianhao"] = this.kehubianhao;
			dataRow["qiandanriqi"] = this.qiandanriqi;
			dataRow["hetongjine"] = this.hetongjine;
			dataRow["fuzegongchang"] = this.fuzegongchang;
			dataRow["gongchangdianhua"] = this.gongchangdianhua;
			dataRow["fuzejianli"] = this.fuzejianli;
			dataRow["jianlidianhua"] = this.jianlidianhua;
			dataRow["kaigongriqi"] = this.kaigongriqi;
			dataRow["jungongriqi"] = this.jungongriqi;
			dataRow["yanshouriqi"] = this.yanshouriqi;
			dataRow["hetongbeizhu"] = this.hetongbeizhu;
			dataRow["detail"] = this.detail;
			dataRow["paymentterm"] = this.paymentterm;
			// The timestamps are written as they stand; nothing here stamps the current time.
			dataRow["createtime"] = this.createtime;
			dataRow["modifytime"] = this.modifytime;
			dataRow["swversion"] = this.swversion;
		}
		/// <summary>
		/// Reads node cells by name with no DBNull test. A null text cell throws on ToString, and a
		/// blob cell must hold a byte array or null.
		/// </summary>
		public static PROJECTS__ProjectGetByID FromTreeListNode(TreeListNode Node) {
			var me = new PROJECTS__ProjectGetByID();
			me.ID = Convert.ToInt32(Node["ID"]);
			// Direct cast: a DBNull cell throws InvalidCastException, while a null cell yields
			// null.
			me.formulatable = (byte[])(Node["formulatable"]);
			me.moneyinout = (byte[])(Node["moneyinout"]);
			me.customerkind = Node["customerkind"].ToString();
			me.projectname = Node["projectname"].ToString();
			me.kehumingcheng = Node["kehumingcheng"].ToString();
			me.gongchengbianhao = Node["gongchengbianhao"].ToString();
			me.gongchengdizhi = Node["gongchengdizhi"].ToString();
			me.kehudianhua = Node["kehudianhua"].ToString();
			me.huxing = Node["huxing"].ToString();
			me.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			me.zhuangxiumianji = Convert.ToDouble(Node["zhuangxiumianji"]);
			me.shejishi = Node["shejishi"].ToString();
			me.shejidianhua = Node["shejidianhua"].ToString();
			me.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
			me.dingjin = Convert.ToDouble(Node["dingjin"]);
			me.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
			me.hetongbianhao = Node["hetongbianhao"].ToString();
			me.kehubianhao = Node["kehubianhao"].ToString();
			me.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
			me.hetongjine = Convert.ToDouble(Node["hetongjine"]);
			me.fuzegongchang = Node["fuzegongchang"].ToString();
			me.gongchangdianhua = Node["gongchangdianhua"].ToString();
			me.fuzejianli = Node["fuzejianli"].ToString();
			me.jianlidianhua = Node["jianlidianhua"].ToString();
			me.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
			me.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
			me.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
			me.hetongbeizhu = Node["hetongbeizhu"].ToString();
			me.detail = (byte[])(Node["detail"]);
			me.paymentterm = (byte[])(Node["paymentterm"]);
			// Convert.ToDateTime of a null cell returns DateTime.MinValue, whereas a DBNull cell
			// throws.
			me.createtime = Convert.ToDateTime(Node["createtime"]);
			me.modifytime = Convert.ToDateTime(Node["modifytime"]);
			me.swversion = Node["swversion"].ToString();
			return me;
		}
		/// <summary>
		/// Writes each of the 34 fields into the node cell with the same name, mirroring ToDataRow.
		/// </summary>
		public void ToTreeListNode(TreeListNode Node) {
			Node["ID"] = this.ID;
			Node["formulatable"] = this.formulatable;
			Node["moneyinout"] = this.moneyinout;
			Node["customerkind"] = this.customerkind;
			Node["projectname"] = this.projectname;
			Node["kehumingcheng"] = this.kehumingcheng;
			Node["gongchengbianhao"] = this.gongchengbianhao;
			Node["gongchengdizhi"] = this.gongchengdizhi;
			Node["kehudianhua"] = this.kehudianhua;
			Node["huxing"] = this.huxing;
			Node["zhuangxiufengge"] = this.zhuangxiufengge;
			Node["zhuangxiumianji"] = this.zhuangxiumianji;
			Node["shejishi"] = this.shejishi;
			Node["shejidianhua"] = this.shejidianhua;
			Node["liangfangriqi"] = this.liangfangriqi;
			Node["dingjin"] = this.dingjin;
			Node["kehuyaoqiu"] = this.kehuyaoqiu;
			Node["hetongbianhao"] = this.hetongbianhao;
			Node["kehubianhao"] = this.kehubianhao;
			Node["qiandanriqi"] = this.qiandanriqi;
			Node["hetongjine"] = this.hetongjine;
			Node["fuzegongchang"] = this.fuzegongchang;
			Node["gongchangdianhua"] = this.gongchangdianhua;
			Node["fuzejianli"] = this.fuzejianli;
			Node["jianlidianhua"] = this.jianlidianhua;
			Node["kaigongriqi"] = this.kaigongriqi;
			Node["jungongriqi"] = this.jungongriqi;
			Node["yanshouriqi"] = this.yanshouriqi;
			Node["hetongbeizhu"] = this.hetongbeizhu;
			Node["detail"] = this.detail;
			Node["paymentterm"] = this.paymentterm;
			Node["createtime"] = this.createtime;
			Node["modifytime"] = this.modifytime;
			Node["swversion"] = this.swversion;
		}
		/// <summary>
		/// Same defaulting rules as the copy shape's Default, with both timestamps set to
		/// DateTime.MinValue. The result converts cleanly through ToDataRow or ToTreeListNode.
		/// </summary>
		public static PROJECTS__ProjectGetByID Default() {
			var me = new PROJECTS__ProjectGetByID();
			me.ID = 0;
			me.formulatable = null;
			me.moneyinout = null;
			me.customerkind = "";
			me.projectname = "";
			me.kehumingcheng = "";
			me.gongchengbianhao = "";
			me.gongchengdizhi = "";
			me.kehudianhua = "";
			me.huxing = "";
			me.zhuangxiufengge = "";
			me.zhuangxiumianji = 0;
			me.shejishi = "";
			me.shejidianhua = "";
			me.liangfangriqi = DateTime.MinValue;
			me.dingjin = 0;
			me.kehuyaoqiu = "";
			me.hetongbianhao = "";
			me.kehubianhao = "";
			me.qiandanriqi = DateTime.MinValue;
			me.hetongjine = 0;
			me.fuzegongchang = "";
			me.gongchangdianhua = "";
			me.fuzejianli = "";
			me.jianlidianhua = "";
			me.kaigongriqi = DateTime.MinValue;
			me.jungongriqi = DateTime.MinValue;
			me.yanshouriqi = DateTime.MinValue;
			me.hetongbeizhu = "";
			me.detail = null;
			me.paymentterm = null;
			me.createtime = DateTime.MinValue;
			me.modifytime = DateTime.MinValue;
			me.swversion = "";
			return me;
		}
		/// <summary>
		/// Builds an empty PROJECTS table with the 34 columns in field order. System.Byte[] is the
		/// same type as byte[], so the blob columns match the copy shape's schema.
		/// </summary>
		public static DataTable DataTable() {
			var dt = new DataTable("PROJECTS");
			dt.Columns.Add("ID", typeof(System.Int32));
			dt.Columns.Add("formulatable", typeof(System.Byte[]));
			dt.Columns.Add("moneyinout", typeof(System.Byte[]));
			dt.Columns.Add("customerkind", typeof(System.String));
			dt.Columns.Add("projectname", typeof(System.String));
			dt.Columns.Add("kehumingcheng", typeof(System.String));
			dt.Columns.Add("gongchengbianhao", typeof(System.String));
			dt.Columns.Add("gongchengdizhi", typeof(System.String));
			dt.Columns.Add("kehudianhua", typeof(System.String));
			dt.Columns.Add("huxing", typeof(System.String));
			dt.Columns.Add("zhuangxiufengge", typeof(System.String));
			dt.Columns.Add("zhuangxiumianji", typeof(System.Double));
			dt.Columns.Add("shejishi", typeof(System.String));
			dt.Columns.Add("shejidianhua", typeof(System.String));
			dt.Columns.Add("liangfangriqi", typeof(System.DateTime));
			dt.Columns.Add("dingjin", typeof(System.Double));
			dt.Columns.Add("kehuyaoqiu", typeof(System.String));
			dt.Columns.Add("hetongbianhao", typeof(System.String));
			dt.Columns.Add("kehubianhao", typeof(System.String));
			dt.Columns.Add("qiandanriqi", typeof(System.DateTime));
			dt.Columns.Add("hetongjine", typeof(System.Double));
			dt.Columns.Add("fuzegongchang", typeof(System.String));
			dt.Columns.Add("gongchangdianhua", typeof(System.String));
			dt.Columns.Add("fuzejianli", typeof(System.String));
			dt.Columns.Add("jianlidianhua", typeof(System.String));
			dt.Columns.Add("kaigongriqi", typeof(System.DateTime));
			dt.Columns.Add("jungongriqi", typeof(System.DateTime));
			dt.Columns.Add("yanshouriqi", typeof(System.DateTime));
			dt.Columns.Add("hetongbeizhu", typeof(System.String));
			dt.Columns.Add("detail", typeof(System.Byte[]));
			dt.Columns.Add("paymentterm", typeof(System.Byte[]));
			dt.Columns.Add("createtime", typeof(System.DateTime));
			dt.Columns.Add("modifytime", typeof(System.DateTime));
			dt.Columns.Add("swversion", typeof(System.String));
			return dt;
		}
		/// <summary>
		/// Returns a one-row table; for example, Default().ToDataTable() has one row with ID 0 and
		/// createtime equal to DateTime.MinValue.
		/// </summary>
		public DataTable ToDataTable() {
			var dt = DataTable();
			ToDataRow(dt.Rows.Add());
			return dt;
		}
		/// <summary>
		/// Same 34 names in the same order as the add-new ViewDef, so both select an identical
		/// column set. Every name here is one that FromDataRow of this shape reads.
		/// </summary>
		public static ViewDef ViewDef = new ViewDef{ From = "PROJECTS", 
			Field = "ID,"+
					"formulatable,"+
					"moneyinout,"+
					"customerkind,"+
					"projectname,"+
					"kehumingcheng,"+
					"gongchengbianhao,"+
					"gongchengdizhi,"+
					"kehudianhua,"+
					"huxing,"+
					"zhuangxiufengge,"+
					"zhuangxiumianji,"+
					"shejishi,"+
					"shejidianhua,"+
					"liangfangriqi,"+
					"dingjin,"+
					"kehuyaoqiu,"+
					"hetongbianhao,"+
					"kehubianhao,"+
					"qiandanriqi,"+
					"hetongjine,"+
					"fuzegongchang,"+
					"gongchangdianhua,"+
					"fuzejianli,"+
					"jianlidianhua,"+
					"kaigongriqi,"+
					"jungongriqi,"+
					"yanshouriqi,"+
					"hetongbeizhu,"+
					"detail,"+
					"paymentterm,"+
					"createtime,"+
					"modifytime,"+
					"swversion" };
	}
	#endregion ProjectGetByID
}
