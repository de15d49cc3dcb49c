	/*
	 * Converts two record structs to and from the cell-by-name layouts of a DevExpress
	 * TreeListNode and an ADO.NET DataRow. In every method the column key is the same text as the
	 * struct field it feeds. One struct holds an integer ID plus 55 boolean flags, read from and
	 * written to tree nodes. The other holds an integer ID, byte-array blobs, strings, doubles and
	 * dates, with readers and writers for both rows and nodes. Each struct also has Default() for
	 * an empty record, DataTable() for the matching schema, and ToDataTable(), which combines that
	 * schema with ToDataRow. Adding or renaming a field means editing every one of these lists,
	 * and the ViewDef field string, in step.
	 */
	using System;
	using System.Data;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;

	public partial class DALLocal
	{

		public partial struct localchild__ChildUserPermissionGet
		{
			/// <summary>
			/// Builds the struct from a tree node, one cell per field. The node's columns must
			/// carry these exact names. For the flags, Convert.ToBoolean turns a boxed bool through
			/// unchanged, a nonzero number into true, and null into false. It parses the strings
			/// "True" or "false" but throws FormatException for "1", and throws
			/// InvalidCastException for DBNull.
			/// </summary>
			public static DALLocal.localchild__ChildUserPermissionGet FromTreeListNode(TreeListNode Node)
			{
				// The local is never default-initialised, so the compiler accepts the final return
				// only because every field of the struct is assigned below. A new field left out
				// here stops the build.
				DALLocal.localchild__ChildUserPermissionGet result;
				// Convert.ToInt32 yields 0 for a null cell, so a node with no ID value produces an
				// ID of 0, which is the same ID that Default() gives.
				result.ID = Convert.ToInt32(Node["ID"]);
				result.允许打开工程 = Convert.ToBoolean(Node["允许打开工程"]);
				result.允许编辑工程 = Convert.ToBoolean(Node["允许编辑工程"]);
				result.允许新建工程 = Convert.ToBoolean(Node["允许新建工程"]);
				result.允许删除工程 = Convert.ToBoolean(Node["允许删除工程"]);
				result.允许新增删除修改附加费用 = Convert.ToBoolean(Node["允许新增删除修改附加费用"]);
				result.允许修改施工方位名称 = Convert.ToBoolean(Node["允许修改施工方位名称"]);
				result.允许修改施工项目名称 = Convert.ToBoolean(Node["允许修改施工项目名称"]);
				result.允许修改数量 = Convert.ToBoolean(Node["允许修改数量"]);
				result.允许修改单位 = Convert.ToBoolean(Node["允许修改单位"]);
				result.是否显示工艺做法 = Convert.ToBoolean(Node["是否显示工艺做法"]);
				result.允许修改工艺做法 = Convert.ToBoolean(Node["允许修改工艺做法"]);
				result.是否显示品牌 = Convert.ToBoolean(Node["是否显示品牌"]);
				result.允许修改品牌 = Convert.ToBoolean(Node["允许修改品牌"]);
				result.是否显示规格 = Convert.ToBoolean(Node["是否显示规格"]);
				result.允许修改规格 = Convert.ToBoolean(Node["允许修改规格"]);
				result.是否显示工种 = Convert.ToBoolean(Node["是否显示工种"]);
				result.允许修改工种 = Convert.ToBoolean(Node["允许修改工种"]);
				result.允许修改单价 = Convert.ToBoolean(Node["允许修改单价"]);
				result.是否显示成本 = Convert.ToBoolean(Node["是否显示成本"]);
				result.允许修改成本 = Convert.ToBoolean(Node["允许修改成本"]);
				result.是否显示损耗 = Convert.ToBoolean(Node["是否显示损耗"]);
				result.允许修改损耗 = Convert.ToBoolean(Node["允许修改损耗"]);
				result.是否显示利润 = Convert.ToBoolean(Node["是否显示利润"]);
				result.允许修改利润 = Convert.ToBoolean(Node["允许修改利润"]);
				result.是否显示主材 = Convert.ToBoolean(Node["是否显示主材"]);
				result.允许修改主材 = Convert.ToBoolean(Node["允许修改主材"]);
				result.是否显示辅材 = Convert.ToBoolean(Node["是否显示辅材"]);
				result.允许修改辅材 = Convert.ToBoolean(Node["允许修改辅材"]);
				result.是否显示人工 = Convert.ToBoolean(Node["是否显示人工"]);
				result.允许修改人工 = Convert.ToBoolean(Node["允许修改人工"]);
				result.是否显示机械 = Convert.ToBoolean(Node["是否显示机械"]);
				result.允许修改机械 = Convert.ToBoolean(Node["允许修改机械"]);
				result.是否显示运输 = Convert.ToBoolean(Node["是否显示运输"]);
				result.允许修改运输 = Convert.ToBoolean(Node["允许修改运输"]);
				result.是否显示管理 = Convert.ToBoolean(Node["是否显示管理"]);
				result.允许修改管理 = Convert.ToBoolean(Node["允许修改管理"]);
				result.是否显示主材成本 = Convert.ToBoolean(Node["是否显示主材成本"]);
				result.允许修改主材成本 = Convert.ToBoolean(Node["允许修改主材成本"]);
				result.是否显示辅材成本 = Convert.ToBoolean(Node["是否显示辅材成本"]);
				result.允许修改辅材成本 = Convert.ToBoolean(Node["允许修改辅材成本"]);
				result.是否显示人工成本 = Convert.ToBoolean(Node["是否显示人工成本"]);
				result.允许修改人工成本 = Convert.ToBoolean(Node["允许修改人工成本"]);
				result.是否显示机械成本 = Convert.ToBoolean(Node["是否显示机械成本"]);
				result.允许修改机械成本 = Convert.ToBoolean(Node["允许修改机械成本"]);
				result.是否显示运输成本 = Convert.ToBoolean(Node["是否显示运输成本"]);
				result.允许修改运输成本 = Convert.ToBoolean(Node["允许修改运输成本"]);
				result.是否显示管理成本 = Convert.ToBoolean(Node["是否显示管理成本"]);
				result.允许修改管理成本 = Convert.ToBoolean(Node["允许修改管理成本"]);
				result.是否显示难度系数 = Convert.ToBoolean(Node["是否显示难度系数"]);
				result.允许修改难度系数 = Convert.ToBoolean(Node["允许修改难度系数"]);
				result.是否显示计价规则 = Convert.ToBoolean(Node["是否显示计价规则"]);
				result.允许修改计价规则 = Convert.ToBoolean(Node["允许修改计价规则"]);
				result.是否显示折前单价 = Convert.ToBoolean(Node["是否显示折前单价"]);
				result.允许修改折前单价 = Convert.ToBoolean(Node["允许修改折前单价"]);
				result.是否显示折扣 = Convert.ToBoolean(Node["是否显示折扣"]);
				return result;
			}
			/// <summary>
			/// Writes every field back into the node's cells, using the same keys in the same order
			/// as FromTreeListNode. Values are stored as boxed bools and an int, which
			/// FromTreeListNode's Convert calls read back directly.
			/// </summary>
			public void ToTreeListNode(TreeListNode Node)
			{
				Node["ID"] = this.ID;
				Node["允许打开工程"] = this.允许打开工程;
				Node["允许编辑工程"] = this.允许编辑工程;
				Node["允许新建工程"] = this.允许新建工程;
				Node["允许删除工程"] = this.允许删除工程;
				Node["允许新增删除修改附加费用"] = this.允许新增删除修改附加费用;
				Node["允许修改施工方位名称"] = this.允许修改施工方位名称;
				Node["允许修改施工项目名称"] = this.允许修改施工项目名称;
				Node["允许修改数量"] = this.允许修改数量;
				Node["允许修改单位"] = this.允许修改单位;
				Node["是否显示工艺做法"] = this.是否显示工艺做法;
				Node["允许修改工艺做法"] = this.允许修改工艺做法;
				Node["是否显示品牌"] = this.是否显示品牌;
				Node["允许修改品牌"] = this.允许修改品牌;
				Node["是否显示规格"] = this.是否显示规格;
				Node["允许修改规格"] = this.允许修改规格;
				Node["是否显示工种"] = this.是否显示工种;
				Node["允许修改工种"] = this.允许修改工种;
				Node["允许修改单价"] = this.允许修改单价;
				Node["是否显示成本"] = this.是否显示成本;
				Node["允许修改成本"] = this.允许修改成本;
				Node["是否显示损耗"] = this.是否显示损耗;
				Node["允许修改损耗"] = this.允许修改损耗;
				Node["是否显示利润"] = this.是否显示利润;
				Node["允许修改利润"] = this.允许修改利润;
				Node["是否显示主材"] = this.是否显示主材;
				Node["允许修改主材"] = this.允许修改主材;
				Node["是否显示辅材"] = this.是否显示辅材;
				Node["允许修改辅材"] = this.允许修改辅材;
				Node["是否显示人工"] = this.是否显示人工;
				Node["允许修改人工"] = this.允许修改人工;
				Node["是否显示机械"] = this.是否显示机械;
				Node["允许修改机械"] = this.允许修改机械;
				Node["是否显示运输"] = this.是否显示运输;
				Node["允许修改运输"] = this.允许修改运输;
				Node["是否显示管理"] = this.是否显示管理;
				Node["允许修改管理"] = this.允许修改管理;
				Node["是否显示主材成本"] = this.是否显示主材成本;
				Node["允许修改主材成本"] = this.允许修改主材成本;
				Node["是否显示辅材成本"] = this.是否显示辅材成本;
				Node["允许修改辅材成本"] = this.允许修改辅材成本;
				Node["是否显示人工成本"] = this.是否显示人工成本;
				Node["允许修改人工成本"] = this.允许修改人工成本;
				Node["是否显示机械成本"] = this.是否显示机械成本;
				Node["允许修改机械成本"] = this.允许修改机械成本;
				Node["是否显示运输成本"] = this.是否显示运输成本;
				Node["允许修改运输成本"] = this.允许修改运输成本;
				Node["是否显示管理成本"] = this.是否显示管理成本;
				Node["允许修改管理成本"] = this.允许修改管理成本;
				Node["是否显示难度系数"] = this.是否显示难度系数;
				Node["允许修改难度系数"] = this.允许修改难度系数;
				Node["是否显示计价规则"] = this.是否显示计价规则;
				Node["允许修改计价规则"] = this.允许修改计价规则;
				Node["是否显示折前单价"] = this.是否显示折前单价;
				Node["允许修改折前单价"] = this.允许修改折前单价;
				Node["是否显示折扣"] = this.是否显示折扣;
			}
			/// <summary>
			/// Gives an ID of 0 with every flag false. Code that takes this as a starting record
			/// and sets nothing more ends up with no flag turned on.
			/// </summary>
			public static DALLocal.localchild__ChildUserPermissionGet Default()
			{
				DALLocal.localchild__ChildUserPermissionGet result;
				result.ID = 0;
				result.允许打开工程 = false;
				result.允许编辑工程 = false;
				result.允许新建工程 = false;
				result.允许删除工程 = false;
				result.允许新增删除修改附加费用 = false;
				result.允许修改施工方位名称 = false;
				result.允许修改施工项目名称 = false;
				result.允许修改数量 = false;
				result.允许修改单位 = false;
				result.是否显示工艺做法 = false;
				result.允许修改工艺做法 = false;
				result.是否显示品牌 = false;
				result.允许修改品牌 = false;
				result.是否显示规格 = false;
				result.允许修改规格 = false;
				result.是否显示工种 = false;
				result.允许修改工种 = false;
				result.允许修改单价 = false;
				result.是否显示成本 = false;
				result.允许修改成本 = false;
				result.是否显示损耗 = false;
				result.允许修改损耗 = false;
				result.是否显示利润 = false;
				result.允许修改利润 = false;
				result.是否显示主材 = false;
				result.允许修改主材 = false;
				result.是否显示辅材 = false;
				result.允许修改辅材 = false;
				result.是否显示人工 = false;
				result.允许修改人工 = false;
				result.是否显示机械 = false;
				result.允许修改机械 = false;
				result.是否显示运输 = false;
				result.允许修改运输 = false;
				result.是否显示管理 = false;
				result.允许修改管理 = false;
				result.是否显示主材成本 = false;
				result.允许修改主材成本 = false;
				result.是否显示辅材成本 = false;
				result.允许修改辅材成本 = false;
				result.是否显示人工成本 = false;
				result.允许修改人工成本 = false;
				result.是否显示机械成本 = false;
				result.允许修改机械成本 = false;
				result.是否显示运输成本 = false;
				result.允许修改运输成本 = false;
				result.是否显示管理成本 = false;
				result.允许修改管理成本 = false;
				result.是否显示难度系数 = false;
				result.允许修改难度系数 = false;
				result.是否显示计价规则 = false;
				result.允许修改计价规则 = false;
				result.是否显示折前单价 = false;
				result.允许修改折前单价 = false;
				result.是否显示折扣 = false;
				return result;
			}
			/// <summary>
			/// Creates a fresh, empty table named "localchild" each time it is called. It has an
			/// int ID column followed by one bool column per flag, in field order. No column sets
			/// DefaultValue or AllowDBNull, so new rows start as DBNull in every column.
			/// </summary>
			public static DataTable DataTable()
			{
				// The collection-initializer form calls Columns.Add(name, type) for each pair. A
				// repeated name would make Add throw DuplicateNameException when this table is
				// built.
				return new DataTable("localchild")
				{
					Columns =
					{
						{
							"ID",
							typeof(int)
						},
						{
							"允许打开工程",
							typeof(bool)
						},
						{
							"允许编辑工程",
							typeof(bool)
						},
						{
							"允许新建工程",
							typeof(bool)
						},
						{
							"允许删除工程",
							typeof(bool)
						},
						{
							"允许新增删除修改附加费用",
							typeof(bool)
						},
						{
							"允许修改施工方位名称",
							typeof(bool)
						},
						{
							"允许修改施工项目名称",
							typeof(bool)
						},
						{
							"允许修改数量",
							typeof(bool)
						},
						{
							"允许修改单位",
							typeof(bool)
						},
						{
							"是否显示工艺做法",
							typeof(bool)
						},
						{
							"允许修改工艺做法",
							typeof(bool)
						},
						{
							"是否显示品牌",
							typeof(bool)
						},
						{
							"允许修改品牌",
							typeof(bool)
						},
						{
							"是否显示规格",
							typeof(bool)
						},
						{
							"允许修改规格",
							typeof(bool)
						},
						{
							"是否显示工种",
							typeof(bool)
						},
						{
							"允许修改工种",
							typeof(bool)
						},
						{
							"允许修改单价",
							typeof(bool)
						},
						{
							"是否显示成本",
							typeof(bool)
						},
						{
							"允许修改成本",
							typeof(bool)
						},
						{
							"是否显示损耗",
							typeof(bool)
						},
						{
							"允许修改损耗",
							typeof(bool)
						},
						{
							"是否显示利润",
							typeof(bool)
						},
						{
							"允许修改利润",
							typeof(bool)
						},
						{
							"是否显示主材",
							typeof(bool)
						},
						{
							"允许修改主材",
							typeof(bool)
						},
						{
							"是否显示辅材",
							typeof(bool)
						},
						{
							"允许修改辅材",
							typeof(bool)
						},
						{
							"是否显示人工",
							typeof(bool)
						},
						{
							"允许修改人工",
							typeof(bool)
						},
						{
							"是否显示机械",
							typeof(bool)
						},
						{
							"允许修改机械",
							typeof(bool)
						},
						{
							"是否显示运输",
							typeof(bool)
						},
						{
							"允许修改运输",
							typeof(bool)
						},
						{
							"是否显示管理",
							typeof(bool)
						},
						{
							"允许修改管理",
							typeof(bool)
						},
						{
							"是否显示主材成本",
							typeof(bool)
						},
						{
							"允许修改主材成本",
							typeof(bool)
						},
						{
							"是否显示辅材成本",
							typeof(bool)
						},
						{
							"允许修改辅材成本",
							typeof(bool)
						},
						{
							"是否显示人工成本",
							typeof(bool)
						},
						{
							"允许修改人工成本",
							typeof(bool)
						},
						{
							"是否显示机械成本",
							typeof(bool)
						},
						{
							"允许修改机械成本",
							typeof(bool)
						},
						{
							"是否显示运输成本",
							typeof(bool)
						},
						{
							"允许修改运输成本",
							typeof(bool)
						},
						{
							"是否显示管理成本",
							typeof(bool)
						},
						{
							"允许修改管理成本",
							typeof(bool)
						},
						{
							"是否显示难度系数",
							typeof(bool)
						},
						{
							"允许修改难度系数",
							typeof(bool)
						},
						{
							"是否显示计价规则",
							typeof(bool)
						},
						{
							"允许修改计价规则",
							typeof(bool)
						},
						{
							"是否显示折前单价",
							typeof(bool)
						},
						{
							"允许修改折前单价",
							typeof(bool)
						},
						{
							"是否显示折扣",
							typeof(bool)
						}
					}
				};
			}
			/// <summary>
			/// Returns a new single-row table holding this record. For example,
			/// Default().ToDataTable() gives Rows.Count of 1, with ID 0 and all 55 flag columns
			/// false.
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable dataTable = DALLocal.localchild__ChildUserPermissionGet.DataTable();
				// Rows.Add with an empty array creates a row, leaves every column at its default,
				// attaches it to the table in the Added state, and returns it. ToDataRow then
				// overwrites the columns on that already-attached row.
				this.ToDataRow(dataTable.Rows.Add(new object[0]));
				return dataTable;
			}

			/// <summary>
			/// A single static instance shared by all uses of this struct. From repeats the table
			/// name used by DataTable(). Field lists ID and every flag, comma-separated, with the
			/// same names in the same order as the DataTable columns, so both must change together.
			/// </summary>
			public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef
			{
				From = "localchild",
				Field = "ID,允许打开工程,允许编辑工程,允许新建工程,允许删除工程,允许新增删除修改附加费用,允许修改施工方位名称,允许修改施工项目名称,允许修改数量,允许修改单位,是否显示工艺做法,允许修改工艺做法,是否显示品牌,允许修改品牌,是否显示规格,允许修改规格,是否显示工种,允许修改工种,允许修改单价,是否显示成本,允许修改成本,是否显示损耗,允许修改损耗,是否显示利润,允许修改利润,是否显示主材,允许修改主材,是否显示辅材,允许修改辅材,是否显示人工,允许修改人工,是否显示机械,允许修改机械,是否显示运输,允许修改运输,是否显示管理,允许修改管理,是否显示主材成本,允许修改主材成本,是否显示辅材成本,允许修改辅材成本,是否显示人工成本,允许修改人工成本,是否显示机械成本,允许修改机械成本,是否显示运输成本,允许修改运输成本,是否显示管理成本,允许修改管理成本,是否显示难度系数,允许修改难度系数,是否显示计价规则,允许修改计价规则,是否显示折前单价,允许修改折前单价,是否显示折扣"
			};
		}

		public partial struct PROJECTS__ProjectAddNew
		{
			/// <summary>
			/// Read with Convert.ToInt32 and set to 0 by Default().
			/// </summary>
			public int ID;
			/// <summary>
			/// Blob column. FromDataRow maps DBNull to null, and Default() leaves it null. The same
			/// applies to moneyinout, detail and paymentterm.
			/// </summary>
			public byte[] formulatable;
			public byte[] moneyinout;
			/// <summary>
			/// String fields are filled through ToString() in both readers, so a DBNull row cell
			/// arrives as an empty string, never null. Default() also uses "".
			/// </summary>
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
			/// <summary>
			/// The seven DateTime fields start at DateTime.MinValue in Default().
			/// Convert.ToDateTime throws InvalidCastException for a DBNull cell, so every date
			/// column in a row passed to FromDataRow must hold a value.
			/// </summary>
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
			public DateTime createtime;
			public DateTime modifytime;
			public string swversion;
			/// <summary>
			/// Reads one row whose columns include every name below, and throws ArgumentException
			/// if one is missing. Each kind of column gets its own null handling. Blobs go from
			/// DBNull to null, strings from DBNull to "", and numbers and dates must be present.
			/// </summary>
			public static DALLocal.PROJECTS__ProjectAddNew FromDataRow(DataRow dataRow)
			{
				DALLocal.PROJECTS__ProjectAddNew result;
				result.ID = Convert.ToInt32(dataRow["ID"]);
				// The DBNull test comes before the cast because (byte[])DBNull.Value would throw
				// InvalidCastException. A row with formulatable as DBNull therefore yields
				// formulatable == null.
				result.formulatable = ((dataRow["formulatable"] != DBNull.Value) ? ((byte[])dataRow["formulatable"]) : null);
				result.moneyinout = ((dataRow["moneyinout"] != DBNull.Value) ? ((byte[])dataRow["moneyinout"]) : null);
				// DBNull.Value.ToString() returns an empty string, so no null check is needed
				// here. For a DBNull customerkind, the result is customerkind == "".
				result.customerkind = dataRow["customerkind"].ToString();
				result.projectname = dataRow["projectname"].ToString();
				result.kehumingcheng = dataRow["kehumingcheng"].ToString();
				result.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
				result.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
				result.kehudianhua = dataRow["kehudianhua"].ToString();
				result.huxing = dataRow["huxing"].ToString();
				result.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
				// A boxed double passes straight through. A string cell is parsed with the current
				// culture, so "12.5" only reads as twelve and a half where '.' is the decimal
				// separator.
				result.zhuangxiumianji = Convert.ToDouble(dataRow["zhuangxiumianji"]);
				result.shejishi = dataRow["shejishi"].ToString();
				result.shejidianhua = dataRow["shejidianhua"].ToString();
				// A boxed DateTime is returned as is, and a string cell is parsed with the current
				// culture. DateTime.MinValue written by Default() and ToDataRow comes back
				// unchanged through this call.
				result.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
				result.dingjin = Convert.ToDouble(dataRow["dingjin"]);
				result.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
				result.hetongbianhao = dataRow["hetongbianhao"].ToString();
				result.kehubianhao = dataRow["kehubianhao"].ToString();
				result.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
				result.hetongjine = Convert.ToDouble(dataRow["hetongjine"]);
				result.fuzegongchang = dataRow["fuzegongchang"].ToString();
				result.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
				result.fuzejianli = dataRow["fuzejianli"].ToString();
				result.jianlidianhua = dataRow["jianlidianhua"].ToString();
				result.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
				result.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
				result.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
				result.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
				result.detail = ((dataRow["detail"] != DBNull.Value) ? ((byte[])dataRow["detail"]) : null);
				result.paymentterm = ((dataRow["paymentterm"] != DBNull.Value) ? ((byte[])dataRow["paymentterm"]) : null);
				result.createtime = Convert.ToDateTime(dataRow["createtime"]);
				result.modifytime = Convert.ToDateTime(dataRow["modifytime"]);
				result.swversion = dataRow["swversion"].ToString();
				return result;
			}
			/// <summary>
			/// Copies every field into the row by column name, matching the list in FromDataRow.
			/// The row must already have all these columns, such as a row from DataTable(), or the
			/// indexer throws ArgumentException.
			/// </summary>
			public void ToDataRow(DataRow dataRow)
			{
				dataRow["ID"] = this.ID;
				// The blob arrays are handed to the row as they are. Whether the row shares or
				// copies the array is left to ADO.NET.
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
				dataRow["createtime"] = this.createtime;
				dataRow["modifytime"] = this.modifytime;
				dataRow["swversion"] = this.swversion;
			}
			/// <summary>
			/// Reads the same fields from a tree node. It handles nulls differently from
			/// FromDataRow. The blob cells are cast directly, so a null cell gives null but a
			/// DBNull cell throws InvalidCastException.
			/// </summary>
			public static DALLocal.PROJECTS__ProjectAddNew FromTreeListNode(TreeListNode Node)
			{
				DALLocal.PROJECTS__ProjectAddNew result;
				result.ID = Convert.ToInt32(Node["ID"]);
				// A direct cast. A cell holding anything other than a byte array or null makes
				// this line throw, where FromDataRow would have mapped DBNull to null instead.
				result.formulatable = (byte[])Node["formulatable"];
				result.moneyinout = (byte[])Node["moneyinout"];
				// Node cells are called with ToString() and not guarded. A null cell throws
				// NullReferenceException here, while DBNull gives "". Every string cell in the
				// node must therefore be non-null.
				result.customerkind = Node["customerkind"].ToString();
				result.projectname = Node["projectname"].ToString();
				result.kehumingcheng = Node["kehumingcheng"].ToString();
				result.gongchengbianhao = Node["gongchengbianhao"].ToString();
				result.gongchengdizhi = Node["gongchengdizhi"].ToString();
				result.kehudianhua = Node["kehudianhua"].ToString();
				result.huxing = Node["huxing"].ToString();
				result.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
				result.zhuangxiumianji = Convert.ToDouble(Node["zhuangxiumianji"]);
				result.shejishi = Node["shejishi"].ToString();
				result.shejidianhua = Node["shejidianhua"].ToString();
				result.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
				result.dingjin = Convert.ToDouble(Node["dingjin"]);
				result.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
				result.hetongbianhao = Node["hetongbianhao"].ToString();
				result.kehubianhao = Node["kehubianhao"].ToString();
				result.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
				result.hetongjine = Convert.ToDouble(Node["hetongjine"]);
				result.fuzegongchang = Node["fuzegongchang"].ToString();
				result.gongchangdianhua = Node["gongchangdianhua"].ToString();
				result.fuzejianli = Node["fuzejianli"].ToString();
				result.jianlidianhua = Node["jianlidianhua"].ToString();
				result.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
				result.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
				result.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
				result.hetongbeizhu = Node["hetongbeizhu"].ToString();
				result.detail = (byte[])Node["detail"];
				result.paymentterm = (byte[])Node["paymentterm"];
				result.createtime = Convert.ToDateTime(Node["createtime"]);
				result.modifytime = Convert.ToDateTime(Node["modifytime"]);
				result.swversion = Node["swversion"].ToString();
				return result;
			}
			/// <summary>
			/// Writes each field to the node cell of the same name, in the same order
			/// FromTreeListNode reads them. After a Default() record is written, every string cell
			/// holds "", so FromTreeListNode can read it back without reaching a null ToString().
			/// </summary>
			public void ToTreeListNode(TreeListNode Node)
			{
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
			/// Produces the empty project record. ID is 0, blobs are null, strings are "", numbers
			/// are 0.0, and dates are DateTime.MinValue. Written out with ToDataRow and read back
			/// with FromDataRow, it gives the same values again.
			/// </summary>
			public static DALLocal.PROJECTS__ProjectAddNew Default()
			{
				DALLocal.PROJECTS__ProjectAddNew result;
				result.ID = 0;
				// Blobs are the only fields left null. Strings get "" instead, which matches what
				// the readers produce for missing text.
				result.formulatable = null;
				result.moneyinout = null;
				result.customerkind = "";
				result.projectname = "";
				result.kehumingcheng = "";
				result.gongchengbianhao = "";
				result.gongchengdizhi = "";
				result.kehudianhua = "";
				result.huxing = "";
				result.zhuangxiufengge = "";
				result.zhuangxiumianji = 0.0;
				result.shejishi = "";
				result.shejidianhua = "";
				// DateTime.MinValue is the same value Convert.ToDateTime returns for a null node
				// cell, so an unset date reads the same whichever way it arrives.
				result.liangfangriqi = DateTime.MinValue;
				result.dingjin = 0.0;
				result.kehuyaoqiu = "";
				result.hetongbianhao = "";
				result.kehubianhao = "";
				result.qiandanriqi = DateTime.MinValue;
				result.hetongjine = 0.0;
				result.fuzegongchang = "";
				result.gongchangdianhua = "";
				result.fuzejianli = "";
				result.jianlidianhua = "";
				result.kaigongriqi = DateTime.MinValue;
				result.jungongriqi = DateTime.MinValue;
				result.yanshouriqi = DateTime.MinValue;
				result.hetongbeizhu = "";
				result.detail = null;
				result.paymentterm = null;
				result.createtime = DateTime.MinValue;
				result.modifytime = DateTime.MinValue;
				result.swversion = "";
				return result;
			}
			/// <summary>
			/// Creates a new, empty "PROJECTS" table with one typed column per field, in field
			/// order. The 34 columns are one int, four byte arrays, twenty strings, three doubles,
			/// and six DateTime values listed in the table. modifytime and createtime are both
			/// included in that DateTime count.
			/// </summary>
			public static DataTable DataTable()
			{
				// The column types match what ToDataRow stores. A field whose type changed without
				// this list changing would make the row setter throw ArgumentException when the
				// value cannot be converted to the column type.
				return new DataTable("PROJECTS")
				{
					Columns =
					{
						{
							"ID",
							typeof(int)
						},
						{
							"formulatable",
							typeof(byte[])
						},
						{
							"moneyinout",
							typeof(byte[])
						},
						{
							"customerkind",
							typeof(string)
						},
						{
							"projectname",
							typeof(string)
						},
						{
							"kehumingcheng",
							typeof(string)
						},
						{
							"gongchengbianhao",
							typeof(string)
						},
						{
							"gongchengdizhi",
							typeof(string)
						},
						{
							"kehudianhua",
							typeof(string)
						},
						{
							"huxing",
							typeof(string)
						},
						{
							"zhuangxiufengge",
							typeof(string)
						},
						{
							"zhuangxiumianji",
							typeof(double)
						},
						{
							"shejishi",
							typeof(string)
						},
						{
							"shejidianhua",
							typeof(string)
						},
						{
							"liangfangriqi",
							typeof(DateTime)
						},
						{
							"dingjin",
							typeof(double)
						},
						{
							"kehuyaoqiu",
							typeof(string)
						},
						{
							"hetongbianhao",
							typeof(string)
						},
						{
							"kehubianhao",
							typeof(string)
						},
						{
							"qiandanriqi",
							typeof(DateTime)
						},
						{
							"hetongjine",
							typeof(double)
						},
						{
							"fuzegongchang",
							typeof(string)
						},
						{
							"gongchangdianhua",
							typeof(string)
						},
						{
							"fuzejianli",
							typeof(string)
						},
						{
							"jianlidianhua",
							typeof(string)
						},
						{
							"kaigongriqi",
							typeof(DateTime)
						},
						{
							"jungongriqi",
							typeof(DateTime)
						},
						{
							"yanshouriqi",
							typeof(DateTime)
						},
						{
							"hetongbeizhu",
							typeof(string)
						},
						{
							"detail",
							typeof(byte[])
						},
						{
							"paymentterm",
							typeof(byte[])
						},
						{
							"createtime",
							typeof(DateTime)
						},
						{
							"modifytime",
							typeof(DateTime)
						},
						{
							"swversion",
							typeof(string)
						}
					}
				};
			}
			/// <summary>
			/// Returns a new single-row PROJECTS table holding this record. The schema comes from
			/// DataTable(), so the columns ToDataRow writes always exist on this path.
			/// </summary>
			public DataTable ToDataTable()
			{
				DataTable dataTable = DALLocal.PROJECTS__ProjectAddNew.DataTable();
				// The added row starts with every column DBNull and in the Added state. ToDataRow
				// then fills all 34 columns, so no DBNull remains unless a blob field is null.
				this.ToDataRow(dataTable.Rows.Add(new object[0]));
				return dataTable;
			}
		}
	}
