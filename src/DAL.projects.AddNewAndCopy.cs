/*
 * Converts project records between three shapes: plain structs, ADO.NET DataTable rows and
 * DevExpress TreeList nodes. Each cell is addressed by the same column-name string in all three.
 * _projects_ProjectAddNew carries a narrower field set than _projects_ProjectCopy, which adds the
 * yiqianhetong flag, three date and amount pairs, and the allowopen, allowedit and allowprint byte
 * arrays. For each struct, DataTable() defines the schema, ToDataRow or ToTreeListNode push the
 * fields out, FromDataRow or FromTreeListNode pull them back, and Default() supplies empty values.
 * ToDataTable and ArrayToDataTable depend on DataTable() creating every column that ToDataRow
 * writes, so a new field has to be added to the struct, its schema and every converter together.
 */
using System;
using System.Data;

using System.Data.SqlClient;



public  partial  class  DAL {
	 

	public  partial  struct _projects_ProjectAddNew {
		
		/// <summary>
		/// Writes each field into the node cell whose key is the same string as the field name.
		/// This set has no yiqianhetong, payment pair or allow* keys. Renaming a field therefore
		/// means renaming its key here and its column in DataTable() as well, or the tree and the
		/// table drift apart.
		/// </summary>
		public void ToTreeListNode( DevExpress.XtraTreeList.Nodes.TreeListNode Node ) {
			Node["ID"] = ID; 
			Node["masteruserid"] = masteruserid; 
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
			Node["formulatable"] = formulatable; 
			Node["swversion"] = swversion; 
			Node["moneyinout"] = moneyinout; 
			Node["customerkind"] = customerkind; 
			Node["ownerchilduserid"] = ownerchilduserid; 
			Node["projectname"] = projectname; 
			Node["paymentterm"] = paymentterm; 

		}  
		
		/// <summary>
		/// Builds an empty record: strings become "", numbers 0, dates DateTime.MinValue and byte
		/// arrays null. The local is declared without new, so C# requires every field of the struct
		/// to be assigned before the return. A field added to the struct fails to compile until it
		/// gets a line here.
		/// </summary>
		public static _projects_ProjectAddNew Default() {
			_projects_ProjectAddNew _newStruct;
			_newStruct.ID = 0; 
			_newStruct.masteruserid = 0; 
			_newStruct.kehumingcheng = ""; 
			_newStruct.gongchengbianhao = ""; 
			_newStruct.gongchengdizhi = ""; 
			_newStruct.kehudianhua = ""; 
			_newStruct.huxing = ""; 
			_newStruct.zhuangxiufengge = ""; 
			_newStruct.zhuangxiumianji = 0; 
			_newStruct.shejishi = ""; 
			_newStruct.shejidianhua = ""; 
			// DateTime.MinValue is the "no date" value for every date field, so code testing for
			// an unset date should compare against DateTime.MinValue rather than null.
			_newStruct.liangfangriqi = DateTime.MinValue; 
			_newStruct.dingjin = 0; 
			_newStruct.kehuyaoqiu = ""; 
			_newStruct.hetongbianhao = ""; 
			_newStruct.kehubianhao = ""; 
			_newStruct.qiandanriqi = DateTime.MinValue; 
			_newStruct.hetongjine = 0; 
			_newStruct.fuzegongchang = ""; 
			_newStruct.gongchangdianhua = ""; 
			_newStruct.fuzejianli = ""; 
			_newStruct.jianlidianhua = ""; 
			_newStruct.kaigongriqi = DateTime.MinValue; 
			_newStruct.jungongriqi = DateTime.MinValue; 
			_newStruct.yanshouriqi = DateTime.MinValue; 
			_newStruct.hetongbeizhu = ""; 
			// Byte array fields start as null, not as empty arrays, so callers must check for null
			// before reading Length or indexing into them.
			_newStruct.detail = null; 
			_newStruct.formulatable = null; 
			_newStruct.swversion = ""; 
			_newStruct.moneyinout = null; 
			_newStruct.customerkind = ""; 
			_newStruct.ownerchilduserid = 0; 
			_newStruct.projectname = ""; 
			_newStruct.paymentterm = null; 
			
			return _newStruct;
		}

		
		

		/// <summary>
		/// Creates a new, empty table named projects on each call, so tables built by separate
		/// calls share no rows or columns. Column names and CLR types follow this struct's fields,
		/// which lets ToDataRow write its fields into rows of this table by name.
		/// </summary>
		public static DataTable DataTable() {
			DataTable _newDataTable;
			_newDataTable = new DataTable("projects");
			// MaxLength -1 is the DataColumn default and means no length limit; it is what every
			// non-string column here uses.
			_newDataTable.Columns.Add("ID", Type.GetType( "System.Int32" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("masteruserid", Type.GetType( "System.Int32" ) ).MaxLength = -1;
			// String columns get a character cap that the table enforces whenever a cell is set.
			// For example, a 201-character kehumingcheng written into a row of this table throws
			// ArgumentException because this column allows 200.
			_newDataTable.Columns.Add("kehumingcheng", Type.GetType( "System.String" ) ).MaxLength = 200;
			_newDataTable.Columns.Add("gongchengbianhao", Type.GetType( "System.String" ) ).MaxLength = 100;
			_newDataTable.Columns.Add("gongchengdizhi", Type.GetType( "System.String" ) ).MaxLength = 200;
			_newDataTable.Columns.Add("kehudianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("huxing", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("zhuangxiufengge", Type.GetType( "System.String" ) ).MaxLength = 50;
			// The decimal columns hold the numeric fields as System.Decimal, so values written
			// from the struct keep their exact scale with no floating-point rounding.
			_newDataTable.Columns.Add("zhuangxiumianji", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("shejishi", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("shejidianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("liangfangriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("dingjin", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("kehuyaoqiu", Type.GetType( "System.String" ) ).MaxLength = 2000;
			_newDataTable.Columns.Add("hetongbianhao", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("kehubianhao", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("qiandanriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("hetongjine", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("fuzegongchang", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("gongchangdianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("fuzejianli", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("jianlidianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("kaigongriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("jungongriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("yanshouriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("hetongbeizhu", Type.GetType( "System.String" ) ).MaxLength = 2000;
			// Type.GetType("System.Byte[]") resolves to the byte array type, so these columns hold
			// raw arrays with no length cap.
			_newDataTable.Columns.Add("detail", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("formulatable", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("swversion", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("moneyinout", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("customerkind", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("ownerchilduserid", Type.GetType( "System.Int32" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("projectname", Type.GetType( "System.String" ) ).MaxLength = 200;
			_newDataTable.Columns.Add("paymentterm", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;

			return _newDataTable;
		}
		

		/// <summary>
		/// Wraps this single record in a one-row table. DataTable() supplies the schema, Rows.Add()
		/// with no values appends a row of default cells, and ToDataRow then overwrites those
		/// cells. The row is already in the table, so each cell write is checked against its
		/// column's type and MaxLength as it happens.
		/// </summary>
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}


		/// <summary>
		/// Produces one row per array element, in array order. An empty array yields a table with
		/// all its columns and no rows. A null array throws NullReferenceException at the foreach.
		/// </summary>
		public static DataTable ArrayToDataTable( _projects_ProjectAddNew[] Array ) {
			DataTable dataTable = DataTable();
			foreach (_projects_ProjectAddNew theStruct in Array) {
				// theStruct is the loop's copy of the element; ToDataRow only reads from it, so
				// the array itself is never changed.
				theStruct.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
		
	}
	
	/// <summary>
	/// Full project record: the AddNew fields plus yiqianhetong, three date and amount pairs, and
	/// the allowopen, allowedit and allowprint byte arrays. Field names double as the column and
	/// cell keys in every converter below, so they must stay in step with those string literals.
	/// </summary>
	public  struct _projects_ProjectCopy {
		
		public int ID;
		public int masteruserid;
		public string kehumingcheng;
		public string gongchengbianhao;
		public string gongchengdizhi;
		public string kehudianhua;
		public string huxing;
		public string zhuangxiufengge;
		public decimal zhuangxiumianji;
		public string shejishi;
		public string shejidianhua;
		public DateTime liangfangriqi;
		public decimal dingjin;
		public string kehuyaoqiu;
		public bool yiqianhetong;
		public string hetongbianhao;
		public string kehubianhao;
		public DateTime qiandanriqi;
		public decimal hetongjine;
		public string fuzegongchang;
		public string gongchangdianhua;
		public string fuzejianli;
		public string jianlidianhua;
		public DateTime kaigongriqi;
		public DateTime jungongriqi;
		public DateTime yanshouriqi;
		/// <summary>
		/// shouqikuanriqi/shouqiyingfu, zhongqikuanriqi/zhongqiyingfu and weikuanriqi/weikuanyingfu
		/// form three DateTime and decimal pairs that _projects_ProjectAddNew does not carry.
		/// </summary>
		public DateTime shouqikuanriqi;
		public decimal shouqiyingfu;
		public DateTime zhongqikuanriqi;
		public decimal zhongqiyingfu;
		public DateTime weikuanriqi;
		public decimal weikuanyingfu;
		public string hetongbeizhu;
		public byte[] detail;
		public byte[] formulatable;
		public byte[] moneyinout;
		public string customerkind;
		public string swversion;
		public int ownerchilduserid;
		/// <summary>
		/// allowopen, allowedit and allowprint are handled as opaque byte arrays; no code here
		/// reads or builds their contents.
		/// </summary>
		public byte[] allowopen;
		public byte[] allowedit;
		public byte[] allowprint;
		public string projectname;
		public byte[] paymentterm;

		/// <summary>
		/// Reads a row whose table has every one of these column names, such as a table from
		/// DataTable(); a missing column makes the DataRow indexer throw ArgumentException. Scalar
		/// cells go through Convert, so DBNull in an int, decimal, DateTime or bool column throws
		/// InvalidCastException. String cells turn DBNull into "" through ToString.
		/// </summary>
		public static _projects_ProjectCopy FromDataRow(DataRow dataRow) {
			_projects_ProjectCopy theStruct;
			// Convert.ToInt32 also accepts wider numeric cells: it narrows a long column and
			// rounds a decimal one, for example 2.5 to 2 and 3.5 to 4 under round-half-to-even. A
			// value outside the Int32 range throws OverflowException.
			theStruct.ID = Convert.ToInt32(dataRow["ID"]);
			theStruct.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
			theStruct.kehumingcheng = dataRow["kehumingcheng"].ToString();
			theStruct.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
			theStruct.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
			theStruct.kehudianhua = dataRow["kehudianhua"].ToString();
			theStruct.huxing = dataRow["huxing"].ToString();
			theStruct.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
			theStruct.zhuangxiumianji = Convert.ToDecimal(dataRow["zhuangxiumianji"]);
			theStruct.shejishi = dataRow["shejishi"].ToString();
			theStruct.shejidianhua = dataRow["shejidianhua"].ToString();
			theStruct.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
			theStruct.dingjin = Convert.ToDecimal(dataRow["dingjin"]);
			theStruct.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
			theStruct.yiqianhetong = Convert.ToBoolean(dataRow["yiqianhetong"]);
			theStruct.hetongbianhao = dataRow["hetongbianhao"].ToString();
			theStruct.kehubianhao = dataRow["kehubianhao"].ToString();
			theStruct.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
			theStruct.hetongjine = Convert.ToDecimal(dataRow["hetongjine"]);
			theStruct.fuzegongchang = dataRow["fuzegongchang"].ToString();
			theStruct.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
			theStruct.fuzejianli = dataRow["fuzejianli"].ToString();
			theStruct.jianlidianhua = dataRow["jianlidianhua"].ToString();
			theStruct.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
			theStruct.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
			theStruct.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
			theStruct.shouqikuanriqi = Convert.ToDateTime(dataRow["shouqikuanriqi"]);
			theStruct.shouqiyingfu = Convert.ToDecimal(dataRow["shouqiyingfu"]);
			theStruct.zhongqikuanriqi = Convert.ToDateTime(dataRow["zhongqikuanriqi"]);
			theStruct.zhongqiyingfu = Convert.ToDecimal(dataRow["zhongqiyingfu"]);
			theStruct.weikuanriqi = Convert.ToDateTime(dataRow["weikuanriqi"]);
			theStruct.weikuanyingfu = Convert.ToDecimal(dataRow["weikuanyingfu"]);
			theStruct.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
			// Byte array columns are the only ones checked for DBNull. A DBNull cell becomes a
			// null array instead of failing the byte[] cast, which matches the null that Default()
			// uses for these fields.
			theStruct.detail = (dataRow["detail"] != System.DBNull.Value ) ? (byte[])dataRow["detail"] : null;
			theStruct.formulatable = (dataRow["formulatable"] != System.DBNull.Value ) ? (byte[])dataRow["formulatable"] : null;
			theStruct.moneyinout = (dataRow["moneyinout"] != System.DBNull.Value ) ? (byte[])dataRow["moneyinout"] : null;
			theStruct.customerkind = dataRow["customerkind"].ToString();
			theStruct.swversion = dataRow["swversion"].ToString();
			theStruct.ownerchilduserid = Convert.ToInt32(dataRow["ownerchilduserid"]);
			theStruct.allowopen = (dataRow["allowopen"] != System.DBNull.Value ) ? (byte[])dataRow["allowopen"] : null;
			theStruct.allowedit = (dataRow["allowedit"] != System.DBNull.Value ) ? (byte[])dataRow["allowedit"] : null;
			theStruct.allowprint = (dataRow["allowprint"] != System.DBNull.Value ) ? (byte[])dataRow["allowprint"] : null;
			theStruct.projectname = dataRow["projectname"].ToString();
			theStruct.paymentterm = (dataRow["paymentterm"] != System.DBNull.Value ) ? (byte[])dataRow["paymentterm"] : null;
			return theStruct;
		}

		/// <summary>
		/// Writes every field into the same-named cell, so the row's table must contain all these
		/// columns, such as one from DataTable(). With that schema each write is checked as it
		/// happens. An over-long string, such as a 51-character huxing against its 50 limit, throws
		/// ArgumentException partway through, and the cells written before it keep their new
		/// values.
		/// </summary>
		public void ToDataRow(DataRow dataRow) {
			dataRow["ID"] = ID;
			dataRow["masteruserid"] = masteruserid;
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
			dataRow["yiqianhetong"] = yiqianhetong;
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
			dataRow["shouqikuanriqi"] = shouqikuanriqi;
			dataRow["shouqiyingfu"] = shouqiyingfu;
			dataRow["zhongqikuanriqi"] = zhongqikuanriqi;
			dataRow["zhongqiyingfu"] = zhongqiyingfu;
			dataRow["weikuanriqi"] = weikuanriqi;
			dataRow["weikuanyingfu"] = weikuanyingfu;
			dataRow["hetongbeizhu"] = hetongbeizhu;
			dataRow["detail"] = detail;
			dataRow["formulatable"] = formulatable;
			dataRow["moneyinout"] = moneyinout;
			dataRow["customerkind"] = customerkind;
			dataRow["swversion"] = swversion;
			dataRow["ownerchilduserid"] = ownerchilduserid;
			dataRow["allowopen"] = allowopen;
			dataRow["allowedit"] = allowedit;
			dataRow["allowprint"] = allowprint;
			dataRow["projectname"] = projectname;
			dataRow["paymentterm"] = paymentterm;
		}

		/// <summary>
		/// Reads the same keys from a TreeList node. String cells are read with ToString, so a null
		/// cell throws NullReferenceException.
		/// </summary>
		public static _projects_ProjectCopy FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
			_projects_ProjectCopy theStruct;
			// Convert turns a null cell into 0, false or DateTime.MinValue, but a DBNull cell
			// throws InvalidCastException, the same as in FromDataRow.
			theStruct.ID = Convert.ToInt32(Node["ID"]);
			theStruct.masteruserid = Convert.ToInt32(Node["masteruserid"]);
			theStruct.kehumingcheng = Node["kehumingcheng"].ToString();
			theStruct.gongchengbianhao = Node["gongchengbianhao"].ToString();
			theStruct.gongchengdizhi = Node["gongchengdizhi"].ToString();
			theStruct.kehudianhua = Node["kehudianhua"].ToString();
			theStruct.huxing = Node["huxing"].ToString();
			theStruct.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
			theStruct.zhuangxiumianji = Convert.ToDecimal(Node["zhuangxiumianji"]);
			theStruct.shejishi = Node["shejishi"].ToString();
			theStruct.shejidianhua = Node["shejidianhua"].ToString();
			theStruct.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
			theStruct.dingjin = Convert.ToDecimal(Node["dingjin"]);
			theStruct.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
			theStruct.yiqianhetong = Convert.ToBoolean(Node["yiqianhetong"]);
			theStruct.hetongbianhao = Node["hetongbianhao"].ToString();
			theStruct.kehubianhao = Node["kehubianhao"].ToString();
			theStruct.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
			theStruct.hetongjine = Convert.ToDecimal(Node["hetongjine"]);
			theStruct.fuzegongchang = Node["fuzegongchang"].ToString();
			theStruct.gongchangdianhua = Node["gongchangdianhua"].ToString();
			theStruct.fuzejianli = Node["fuzejianli"].ToString();
			theStruct.jianlidianhua = Node["jianlidianhua"].ToString();
			theStruct.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
			theStruct.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
			theStruct.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
			theStruct.shouqikuanriqi = Convert.ToDateTime(Node["shouqikuanriqi"]);
			theStruct.shouqiyingfu = Convert.ToDecimal(Node["shouqiyingfu"]);
			theStruct.zhongqikuanriqi = Convert.ToDateTime(Node["zhongqikuanriqi"]);
			theStruct.zhongqiyingfu = Convert.ToDecimal(Node["zhongqiyingfu"]);
			theStruct.weikuanriqi = Convert.ToDateTime(Node["weikuanriqi"]);
			theStruct.weikuanyingfu = Convert.ToDecimal(Node["weikuanyingfu"]);
			theStruct.hetongbeizhu = Node["hetongbeizhu"].ToString();
			// Binary cells are cast directly, with no DBNull check as in FromDataRow. They must
			// hold a byte array or null; a DBNull there throws InvalidCastException.
			theStruct.detail = (byte[])Node["detail"];
			theStruct.formulatable = (byte[])Node["formulatable"];
			theStruct.moneyinout = (byte[])Node["moneyinout"];
			theStruct.customerkind = Node["customerkind"].ToString();
			theStruct.swversion = Node["swversion"].ToString();
			theStruct.ownerchilduserid = Convert.ToInt32(Node["ownerchilduserid"]);
			theStruct.allowopen = (byte[])Node["allowopen"];
			theStruct.allowedit = (byte[])Node["allowedit"];
			theStruct.allowprint = (byte[])Node["allowprint"];
			theStruct.projectname = Node["projectname"].ToString();
			theStruct.paymentterm = (byte[])Node["paymentterm"];

			return theStruct;
		}


		/// <summary>
		/// Pairs with FromTreeListNode: both use the same set of keys, including the payment pairs
		/// and allow* arrays, so a key added to one must be added to the other.
		/// </summary>
		public void ToTreeListNode( DevExpress.XtraTreeList.Nodes.TreeListNode Node ) {
			Node["ID"] = ID; 
			Node["masteruserid"] = masteruserid; 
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
			Node["yiqianhetong"] = yiqianhetong; 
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
			Node["shouqikuanriqi"] = shouqikuanriqi; 
			Node["shouqiyingfu"] = shouqiyingfu; 
			Node["zhongqikuanriqi"] = zhongqikuanriqi; 
			Node["zhongqiyingfu"] = zhongqiyingfu; 
			Node["weikuanriqi"] = weikuanriqi; 
			Node["weikuanyingfu"] = weikuanyingfu; 
			Node["hetongbeizhu"] = hetongbeizhu; 
			Node["detail"] = detail; 
			Node["formulatable"] = formulatable; 
			Node["moneyinout"] = moneyinout; 
			Node["customerkind"] = customerkind; 
			Node["swversion"] = swversion; 
			Node["ownerchilduserid"] = ownerchilduserid; 
			Node["allowopen"] = allowopen; 
			Node["allowedit"] = allowedit; 
			Node["allowprint"] = allowprint; 
			Node["projectname"] = projectname; 
			Node["paymentterm"] = paymentterm; 

		}  
		
		/// <summary>
		/// Uses the same empty values as the AddNew Default: yiqianhetong false, the payment
		/// amounts 0 with their dates DateTime.MinValue, and the allow* arrays null. The
		/// definite-assignment rule for the undeclared-with-new local applies here too.
		/// </summary>
		public static _projects_ProjectCopy Default() {
			_projects_ProjectCopy _newStruct;
			_newStruct.ID = 0; 
			_newStruct.masteruserid = 0; 
			_newStruct.kehumingcheng = ""; 
			_newStruct.gongchengbianhao = ""; 
			_newStruct.gongchengdizhi = ""; 
			_newStruct.kehudianhua = ""; 
			_newStruct.huxing = ""; 
			_newStruct.zhuangxiufengge = ""; 
			_newStruct.zhuangxiumianji = 0; 
			_newStruct.shejishi = ""; 
			_newStruct.shejidianhua = ""; 
			_newStruct.liangfangriqi = DateTime.MinValue; 
			_newStruct.dingjin = 0; 
			_newStruct.kehuyaoqiu = ""; 
			// A Default() record passed through ToDataRow and back through FromDataRow survives
			// the Convert calls, because every scalar field holds a real value rather than DBNull.
			_newStruct.yiqianhetong = false; 
			_newStruct.hetongbianhao = ""; 
			_newStruct.kehubianhao = ""; 
			_newStruct.qiandanriqi = DateTime.MinValue; 
			_newStruct.hetongjine = 0; 
			_newStruct.fuzegongchang = ""; 
			_newStruct.gongchangdianhua = ""; 
			_newStruct.fuzejianli = ""; 
			_newStruct.jianlidianhua = ""; 
			_newStruct.kaigongriqi = DateTime.MinValue; 
			_newStruct.jungongriqi = DateTime.MinValue; 
			_newStruct.yanshouriqi = DateTime.MinValue; 
			_newStruct.shouqikuanriqi = DateTime.MinValue; 
			_newStruct.shouqiyingfu = 0; 
			_newStruct.zhongqikuanriqi = DateTime.MinValue; 
			_newStruct.zhongqiyingfu = 0; 
			_newStruct.weikuanriqi = DateTime.MinValue; 
			_newStruct.weikuanyingfu = 0; 
			_newStruct.hetongbeizhu = ""; 
			_newStruct.detail = null; 
			_newStruct.formulatable = null; 
			_newStruct.moneyinout = null; 
			_newStruct.customerkind = ""; 
			_newStruct.swversion = ""; 
			_newStruct.ownerchilduserid = 0; 
			_newStruct.allowopen = null; 
			_newStruct.allowedit = null; 
			_newStruct.allowprint = null; 
			_newStruct.projectname = ""; 
			_newStruct.paymentterm = null; 
			
			return _newStruct;
		}

		
		

		
		


		/// <summary>
		/// Schema for the full record: the AddNew columns plus yiqianhetong, the three payment
		/// pairs and the three allow* arrays. Column order differs from the AddNew table, where
		/// swversion comes before moneyinout and customerkind. This only matters to code that reads
		/// columns by position instead of by name.
		/// </summary>
		public static DataTable DataTable() {
			DataTable _newDataTable;
			_newDataTable = new DataTable("projects");
			_newDataTable.Columns.Add("ID", Type.GetType( "System.Int32" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("masteruserid", Type.GetType( "System.Int32" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("kehumingcheng", Type.GetType( "System.String" ) ).MaxLength = 200;
			_newDataTable.Columns.Add("gongchengbianhao", Type.GetType( "System.String" ) ).MaxLength = 100;
			_newDataTable.Columns.Add("gongchengdizhi", Type.GetType( "System.String" ) ).MaxLength = 200;
			_newDataTable.Columns.Add("kehudianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("huxing", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("zhuangxiufengge", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("zhuangxiumianji", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("shejishi", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("shejidianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("liangfangriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("dingjin", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("kehuyaoqiu", Type.GetType( "System.String" ) ).MaxLength = 2000;
			// Boolean column with the unlimited -1 length. FromDataRow needs a non-DBNull value
			// here, because Convert.ToBoolean rejects DBNull.
			_newDataTable.Columns.Add("yiqianhetong", Type.GetType( "System.Boolean" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("hetongbianhao", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("kehubianhao", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("qiandanriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("hetongjine", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("fuzegongchang", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("gongchangdianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("fuzejianli", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("jianlidianhua", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("kaigongriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("jungongriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("yanshouriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			// The three payment pairs are added as DateTime and Decimal columns, matching the
			// Convert.ToDateTime and Convert.ToDecimal reads in FromDataRow.
			_newDataTable.Columns.Add("shouqikuanriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("shouqiyingfu", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("zhongqikuanriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("zhongqiyingfu", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("weikuanriqi", Type.GetType( "System.DateTime" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("weikuanyingfu", Type.GetType( "System.Decimal" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("hetongbeizhu", Type.GetType( "System.String" ) ).MaxLength = 2000;
			_newDataTable.Columns.Add("detail", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("formulatable", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("moneyinout", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("customerkind", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("swversion", Type.GetType( "System.String" ) ).MaxLength = 50;
			_newDataTable.Columns.Add("ownerchilduserid", Type.GetType( "System.Int32" ) ).MaxLength = -1;
			// The allow* columns are typed Byte[], so FromDataRow's byte[] casts succeed for any
			// non-DBNull cell here.
			_newDataTable.Columns.Add("allowopen", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("allowedit", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("allowprint", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;
			_newDataTable.Columns.Add("projectname", Type.GetType( "System.String" ) ).MaxLength = 200;
			_newDataTable.Columns.Add("paymentterm", Type.GetType( "System.Byte[]" ) ).MaxLength = -1;

			return _newDataTable;
		}
		

		/// <summary>
		/// Uses the same one-row wrapping as the AddNew version. DataTable() here defines every
		/// column that ToDataRow writes, so no cell write hits a missing column; only a value that
		/// breaks a column's type or length can stop it.
		/// </summary>
		public DataTable ToDataTable() {
			DataTable dataTable = DataTable();
			this.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}


		/// <summary>
		/// One row per element, in array order, with the same empty-array and null-array behaviour
		/// as the AddNew version. The rows carry the names that FromDataRow reads, so each one can
		/// be turned back into a struct by name.
		/// </summary>
		public static DataTable ArrayToDataTable( _projects_ProjectCopy[] Array) {
			DataTable dataTable = DataTable();
			foreach (_projects_ProjectCopy theStruct in Array) {
				theStruct.ToDataRow(dataTable.Rows.Add());
			}
			return dataTable;
		}
		
	}
	
	public  partial  struct _projects_ProjectGetByID {
		/// <summary>
		/// Plain field holder with the same names, types and order as _projects_ProjectCopy, except
		/// that stamp, a byte array, stands where masteruserid does. When created with new, its
		/// fields start at their type defaults: null for strings and arrays, 0, false, and the
		/// default DateTime.
		/// </summary>
		public int ID;
		/// <summary>
		/// stamp is kept as raw bytes; no code here reads, compares or sets it.
		/// </summary>
		public byte[] stamp;
		public string kehumingcheng;
		public string gongchengbianhao;
		public string gongchengdizhi;
		public string kehudianhua;
		public string huxing;
		public string zhuangxiufengge;
		public decimal zhuangxiumianji;
		public string shejishi;
		public string shejidianhua;
		public DateTime liangfangriqi;
		public decimal dingjin;
		public string kehuyaoqiu;
		public bool yiqianhetong;
		public string hetongbianhao;
		public string kehubianhao;
		public DateTime qiandanriqi;
		public decimal hetongjine;
		public string fuzegongchang;
		public string gongchangdianhua;
		public string fuzejianli;
		public string jianlidianhua;
		public DateTime kaigongriqi;
		public DateTime jungongriqi;
		public DateTime yanshouriqi;
		public DateTime shouqikuanriqi;
		public decimal shouqiyingfu;
		public DateTime zhongqikuanriqi;
		public decimal zhongqiyingfu;
		public DateTime weikuanriqi;
		public decimal weikuanyingfu;
		public string hetongbeizhu;
		public byte[] detail;
		public byte[] formulatable;
		public byte[] moneyinout;
		public string customerkind;
		public string swversion;
		public int ownerchilduserid;
		public byte[] allowopen;
		public byte[] allowedit;
		public byte[] allowprint;
		public string projectname;
		public byte[] paymentterm;
	}
	
}
