public partial class DALLocal
{
	/// <summary>
	/// 视图定义：价格目录和定额新增加的用户权限
	/// </summary>
	public struct ITEMS_PRICE__PriceCategorysAndItemsGet
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID;
		/// <summary>
		/// PARENTID
		/// </summary>
		public int PARENTID;
		/// <summary>
		/// USERADD
		/// </summary>
		public int USERADD;
		/// <summary>
		/// SORTID
		/// </summary>
		public int SORTID;
		/// <summary>
		/// pricecode
		/// </summary>
		public string pricecode;
		/// <summary>
		/// pricename
		/// </summary>
		public string pricename;
		/// <summary>
		/// unit
		/// </summary>
		public string unit;
		/// <summary>
		/// brand
		/// </summary>
		public string brand;
		/// <summary>
		/// guige
		/// </summary>
		public string guige;
		/// <summary>
		/// gongyi
		/// </summary>
		public string gongyi;
		/// <summary>
		/// price
		/// </summary>
		public double price;
		/// <summary>
		/// pricefml
		/// </summary>
		public string pricefml;
		/// <summary>
		/// zhucai
		/// </summary>
		public double zhucai;
		/// <summary>
		/// zhucaifml
		/// </summary>
		public string zhucaifml;
		/// <summary>
		/// zhucaichengben
		/// </summary>
		public double zhucaichengben;
		/// <summary>
		/// zhucaichengbenfml
		/// </summary>
		public string zhucaichengbenfml;
		/// <summary>
		/// fucai
		/// </summary>
		public double fucai;
		/// <summary>
		/// fucaifml
		/// </summary>
		public string fucaifml;
		/// <summary>
		/// fucaichengben
		/// </summary>
		public double fucaichengben;
		/// <summary>
		/// fucaichengbenfml
		/// </summary>
		public string fucaichengbenfml;
		/// <summary>
		/// rengong
		/// </summary>
		public double rengong;
		/// <summary>
		/// rengongfml
		/// </summary>
		public string rengongfml;
		/// <summary>
		/// rengongchengben
		/// </summary>
		public double rengongchengben;
		/// <summary>
		/// rengongchengbenfml
		/// </summary>
		public string rengongchengbenfml;
		/// <summary>
		/// jixie
		/// </summary>
		public double jixie;
		/// <summary>
		/// jixiefml
		/// </summary>
		public string jixiefml;
		/// <summary>
		/// jixiechengben
		/// </summary>
		public double jixiechengben;
		/// <summary>
		/// jixiechengbenfml
		/// </summary>
		public string jixiechengbenfml;
		/// <summary>
		/// yunshu
		/// </summary>
		public double yunshu;
		/// <summary>
		/// yunshufml
		/// </summary>
		public string yunshufml;
		/// <summary>
		/// yunshuchengben
		/// </summary>
		public double yunshuchengben;
		/// <summary>
		/// yunshuchengbenfml
		/// </summary>
		public string yunshuchengbenfml;
		/// <summary>
		/// sunhao
		/// </summary>
		public double sunhao;
		/// <summary>
		/// sunhaofml
		/// </summary>
		public string sunhaofml;
		/// <summary>
		/// lirun
		/// </summary>
		public double lirun;
		/// <summary>
		/// lirunfml
		/// </summary>
		public string lirunfml;
		/// <summary>
		/// chengben
		/// </summary>
		public double chengben;
		/// <summary>
		/// chengbenfml
		/// </summary>
		public string chengbenfml;
		/// <summary>
		/// guanli
		/// </summary>
		public double guanli;
		/// <summary>
		/// guanlifml
		/// </summary>
		public string guanlifml;
		/// <summary>
		/// guanlichengben
		/// </summary>
		public double guanlichengben;
		/// <summary>
		/// guanlichengbenfml
		/// </summary>
		public string guanlichengbenfml;
		/// <summary>
		/// gongzhong
		/// </summary>
		public string gongzhong;
		/// <summary>
		/// calcrule
		/// </summary>
		public string calcrule;
		/// <summary>
		/// internalremark
		/// </summary>
		public string internalremark;
		/// <summary>
		/// difficulty
		/// </summary>
		public double difficulty;
		/// <summary>
		/// difficultyfml
		/// </summary>
		public string difficultyfml;
		/// <summary>
		/// 从数据库读取数据的行复制数据
		/// </summary>
		public static ITEMS_PRICE__PriceCategorysAndItemsGet FromDataRow(System.Data.DataRow dataRow)
		{
			// result is declared without an initializer, so C#'s definite-assignment rule forces
			// every field of the struct to be set below before the return. A field added to the
			// struct but not assigned here stops the build, which keeps this method in step with
			// the field list.
			ITEMS_PRICE__PriceCategorysAndItemsGet result;
			// The row indexer throws ArgumentException when no column has this name.
			// Convert.ToInt32 throws InvalidCastException on DBNull instead of giving 0. A double
			// value is rounded to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4, and a
			// value outside the int range throws OverflowException.
			result.ID = System.Convert.ToInt32(dataRow["ID"]);
			result.PARENTID = System.Convert.ToInt32(dataRow["PARENTID"]);
			result.USERADD = System.Convert.ToInt32(dataRow["USERADD"]);
			result.SORTID = System.Convert.ToInt32(dataRow["SORTID"]);
			// ToString on DBNull returns an empty string, so a null text column arrives as "".
			// Text fields filled by this method are never null.
			result.pricecode = dataRow["pricecode"].ToString();
			result.pricename = dataRow["pricename"].ToString();
			result.unit = dataRow["unit"].ToString();
			result.brand = dataRow["brand"].ToString();
			result.guige = dataRow["guige"].ToString();
			result.gongyi = dataRow["gongyi"].ToString();
			result.price = System.Convert.ToDouble(dataRow["price"]);
			// Each amount is paired with a text column of the same name plus "fml". The two are
			// copied independently: nothing here evaluates the text or checks it against the
			// number.
			result.pricefml = dataRow["pricefml"].ToString();
			result.zhucai = System.Convert.ToDouble(dataRow["zhucai"]);
			result.zhucaifml = dataRow["zhucaifml"].ToString();
			result.zhucaichengben = System.Convert.ToDouble(dataRow["zhucaichengben"]);
			result.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
			result.fucai = System.Convert.ToDouble(dataRow["fucai"]);
			result.fucaifml = dataRow["fucaifml"].ToString();
			result.fucaichengben = System.Convert.ToDouble(dataRow["fucaichengben"]);
			result.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
			result.rengong = System.Convert.ToDouble(dataRow["rengong"]);
			result.rengongfml = dataRow["rengongfml"].ToString();
			result.rengongchengben = System.Convert.ToDouble(dataRow["rengongchengben"]);
			result.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
			result.jixie = System.Convert.ToDouble(dataRow["jixie"]);
			result.jixiefml = dataRow["jixiefml"].ToString();
			result.jixiechengben = System.Convert.ToDouble(dataRow["jixiechengben"]);
			result.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
			result.yunshu = System.Convert.ToDouble(dataRow["yunshu"]);
			result.yunshufml = dataRow["yunshufml"].ToString();
			result.yunshuchengben = System.Convert.ToDouble(dataRow["yunshuchengben"]);
			result.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
			result.sunhao = System.Convert.ToDouble(dataRow["sunhao"]);
			result.sunhaofml = dataRow["sunhaofml"].ToString();
			result.lirun = System.Convert.ToDouble(dataRow["lirun"]);
			result.lirunfml = dataRow["lirunfml"].ToString();
			result.chengben = System.Convert.ToDouble(dataRow["chengben"]);
			result.chengbenfml = dataRow["chengbenfml"].ToString();
			result.guanli = System.Convert.ToDouble(dataRow["guanli"]);
			result.guanlifml = dataRow["guanlifml"].ToString();
			result.guanlichengben = System.Convert.ToDouble(dataRow["guanlichengben"]);
			result.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
			// These three text columns have no numeric partner and follow the same DBNull-to-empty
			// rule as the other strings.
			result.gongzhong = dataRow["gongzhong"].ToString();
			result.calcrule = dataRow["calcrule"].ToString();
			result.internalremark = dataRow["internalremark"].ToString();
			// difficulty follows the same number-plus-"fml" pattern as the cost columns above.
			result.difficulty = System.Convert.ToDouble(dataRow["difficulty"]);
			result.difficultyfml = dataRow["difficultyfml"].ToString();
			// The struct is returned by value, so later edits to the returned copy do not reach
			// the source row.
			return result;
		}
		/// <summary>
		/// 将本对象数据复制到数据行中
		/// </summary>
		/// <param name="dataRow">数据层</param>
		public void ToDataRow(System.Data.DataRow dataRow)
		{
			// Columns are written one by one in field order. If a name is missing from the row's
			// table, ArgumentException is thrown at that column, and the columns written before it
			// stay changed because nothing is rolled back. Writing to a deleted row throws as
			// well.
			dataRow["ID"] = ID;
			dataRow["PARENTID"] = PARENTID;
			dataRow["USERADD"] = USERADD;
			dataRow["SORTID"] = SORTID;
			// Strings that came from Default or FromDataRow are never null, so these writes store
			// text rather than an absent value.
			dataRow["pricecode"] = pricecode;
			dataRow["pricename"] = pricename;
			dataRow["unit"] = unit;
			dataRow["brand"] = brand;
			dataRow["guige"] = guige;
			dataRow["gongyi"] = gongyi;
			// The double is stored boxed. In a table built by DataTable() this column is typed
			// Double, so the row stores it without conversion.
			dataRow["price"] = price;
			dataRow["pricefml"] = pricefml;
			dataRow["zhucai"] = zhucai;
			dataRow["zhucaifml"] = zhucaifml;
			dataRow["zhucaichengben"] = zhucaichengben;
			dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
			dataRow["fucai"] = fucai;
			dataRow["fucaifml"] = fucaifml;
			dataRow["fucaichengben"] = fucaichengben;
			dataRow["fucaichengbenfml"] = fucaichengbenfml;
			dataRow["rengong"] = rengong;
			dataRow["rengongfml"] = rengongfml;
			dataRow["rengongchengben"] = rengongchengben;
			dataRow["rengongchengbenfml"] = rengongchengbenfml;
			dataRow["jixie"] = jixie;
			dataRow["jixiefml"] = jixiefml;
			dataRow["jixiechengben"] = jixiechengben;
			dataRow["jixiechengbenfml"] = jixiechengbenfml;
			dataRow["yunshu"] = yunshu;
			dataRow["yunshufml"] = yunshufml;
			dataRow["yunshuchengben"] = yunshuchengben;
			dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
			dataRow["sunhao"] = sunhao;
			dataRow["sunhaofml"] = sunhaofml;
			dataRow["lirun"] = lirun;
			dataRow["lirunfml"] = lirunfml;
			dataRow["chengben"] = chengben;
			dataRow["chengbenfml"] = chengbenfml;
			dataRow["guanli"] = guanli;
			dataRow["guanlifml"] = guanlifml;
			dataRow["guanlichengben"] = guanlichengben;
			dataRow["guanlichengbenfml"] = guanlichengbenfml;
			dataRow["gongzhong"] = gongzhong;
			dataRow["calcrule"] = calcrule;
			dataRow["internalremark"] = internalremark;
			dataRow["difficulty"] = difficulty;
			// This is the last of the 47 writes. Any extra columns the row may have, beyond these
			// names, are left as they were.
			dataRow["difficultyfml"] = difficultyfml;
		}
		/// <summary>
		/// 从节点复制数据
		/// </summary>
		public static ITEMS_PRICE__PriceCategorysAndItemsGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			// Each cell is looked up on the node by the same field names used for data rows. The
			// tree list must therefore expose all 47 names, and definite assignment again requires
			// every field to be set before the return.
			ITEMS_PRICE__PriceCategorysAndItemsGet result;
			// Convert.ToInt32 of a null cell returns 0, while DBNull throws. An empty cell
			// therefore reads as 0 or fails, depending on which value the node returns.
			result.ID = System.Convert.ToInt32(Node["ID"]);
			result.PARENTID = System.Convert.ToInt32(Node["PARENTID"]);
			result.USERADD = System.Convert.ToInt32(Node["USERADD"]);
			result.SORTID = System.Convert.ToInt32(Node["SORTID"]);
			// Unlike Convert, calling ToString on a null cell throws NullReferenceException. A
			// text cell that reads null stops the copy here, even though a null numeric cell would
			// read as 0.
			result.pricecode = Node["pricecode"].ToString();
			result.pricename = Node["pricename"].ToString();
			result.unit = Node["unit"].ToString();
			result.brand = Node["brand"].ToString();
			result.guige = Node["guige"].ToString();
			result.gongyi = Node["gongyi"].ToString();
			// Text in a numeric cell is parsed with the current culture, the same as in
			// FromDataRow.
			result.price = System.Convert.ToDouble(Node["price"]);
			result.pricefml = Node["pricefml"].ToString();
			result.zhucai = System.Convert.ToDouble(Node["zhucai"]);
			result.zhucaifml = Node["zhucaifml"].ToString();
			result.zhucaichengben = System.Convert.ToDouble(Node["zhucaichengben"]);
			result.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
			result.fucai = System.Convert.ToDouble(Node["fucai"]);
			result.fucaifml = Node["fucaifml"].ToString();
			result.fucaichengben = System.Convert.ToDouble(Node["fucaichengben"]);
			result.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
			result.rengong = System.Convert.ToDouble(Node["rengong"]);
			result.rengongfml = Node["rengongfml"].ToString();
			result.rengongchengben = System.Convert.ToDouble(Node["rengongchengben"]);
			result.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
			result.jixie = System.Convert.ToDouble(Node["jixie"]);
			result.jixiefml = Node["jixiefml"].ToString();
			result.jixiechengben = System.Convert.ToDouble(Node["jixiechengben"]);
			result.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
			result.yunshu = System.Convert.ToDouble(Node["yunshu"]);
			result.yunshufml = Node["yunshufml"].ToString();
			result.yunshuchengben = System.Convert.ToDouble(Node["yunshuchengben"]);
			result.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
			result.sunhao = System.Convert.ToDouble(Node["sunhao"]);
			result.sunhaofml = Node["sunhaofml"].ToString();
			result.lirun = System.Convert.ToDouble(Node["lirun"]);
			result.lirunfml = Node["lirunfml"].ToString();
			result.chengben = System.Convert.ToDouble(Node["chengben"]);
			result.chengbenfml = Node["chengbenfml"].ToString();
			result.guanli = System.Convert.ToDouble(Node["guanli"]);
			result.guanlifml = Node["guanlifml"].ToString();
			result.guanlichengben = System.Convert.ToDouble(Node["guanlichengben"]);
			result.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
			result.gongzhong = Node["gongzhong"].ToString();
			result.calcrule = Node["calcrule"].ToString();
			result.internalremark = Node["internalremark"].ToString();
			result.difficulty = System.Convert.ToDouble(Node["difficulty"]);
			result.difficultyfml = Node["difficultyfml"].ToString();
			// The result is an independent copy. Changing it leaves the node's cells untouched
			// until ToTreeListNode is called.
			return result;
		}
		/// <summary>
		/// 将本对象数据复制到树列表节点
		/// </summary>
		/// <param name="Node">节点</param>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			// The 47 cells are written in field order, using the same names FromTreeListNode
			// reads. A round trip through a node therefore returns the same values, apart from the
			// int rounding and culture rules on the read side.
			Node["ID"] = ID;
			Node["PARENTID"] = PARENTID;
			Node["USERADD"] = USERADD;
			Node["SORTID"] = SORTID;
			Node["pricecode"] = pricecode;
			Node["pricename"] = pricename;
			Node["unit"] = unit;
			Node["brand"] = brand;
			Node["guige"] = guige;
			Node["gongyi"] = gongyi;
			// Numbers are written as boxed doubles. How they are shown depends on the tree list
			// column, not on this method.
			Node["price"] = price;
			Node["pricefml"] = pricefml;
			Node["zhucai"] = zhucai;
			Node["zhucaifml"] = zhucaifml;
			Node["zhucaichengben"] = zhucaichengben;
			Node["zhucaichengbenfml"] = zhucaichengbenfml;
			Node["fucai"] = fucai;
			Node["fucaifml"] = fucaifml;
			Node["fucaichengben"] = fucaichengben;
			Node["fucaichengbenfml"] = fucaichengbenfml;
			Node["rengong"] = rengong;
			Node["rengongfml"] = rengongfml;
			Node["rengongchengben"] = rengongchengben;
			Node["rengongchengbenfml"] = rengongchengbenfml;
			Node["jixie"] = jixie;
			Node["jixiefml"] = jixiefml;
			Node["jixiechengben"] = jixiechengben;
			Node["jixiechengbenfml"] = jixiechengbenfml;
			Node["yunshu"] = yunshu;
			Node["yunshufml"] = yunshufml;
			Node["yunshuchengben"] = yunshuchengben;
			Node["yunshuchengbenfml"] = yunshuchengbenfml;
			Node["sunhao"] = sunhao;
			Node["sunhaofml"] = sunhaofml;
			Node["lirun"] = lirun;
			Node["lirunfml"] = lirunfml;
			Node["chengben"] = chengben;
			Node["chengbenfml"] = chengbenfml;
			Node["guanli"] = guanli;
			Node["guanlifml"] = guanlifml;
			Node["guanlichengben"] = guanlichengben;
			Node["guanlichengbenfml"] = guanlichengbenfml;
			Node["gongzhong"] = gongzhong;
			Node["calcrule"] = calcrule;
			Node["internalremark"] = internalremark;
			Node["difficulty"] = difficulty;
			// If an exception stops this method partway through, the cells already assigned keep
			// their new values.
			Node["difficultyfml"] = difficultyfml;
		}
		/// <summary>
		/// 取得实体对象
		/// </summary>
		public static ITEMS_PRICE__PriceCategorysAndItemsGet Default()
		{
			// Default fills every field so the struct can be written out at once. Definite
			// assignment would reject a field left out here.
			ITEMS_PRICE__PriceCategorysAndItemsGet value;
			// ID starts at 0 like every numeric field. Nothing in this method assigns or reserves
			// a real identifier.
			value.ID = 0;
			value.PARENTID = 0;
			value.USERADD = 0;
			value.SORTID = 0;
			// Text fields start as "" rather than null. ToDataRow then stores empty text, and a
			// later FromTreeListNode on written cells calls ToString on a string, not on null.
			value.pricecode = "";
			value.pricename = "";
			value.unit = "";
			value.brand = "";
			value.guige = "";
			value.gongyi = "";
			// The int literal 0 converts implicitly to 0.0 for the double fields.
			value.price = 0;
			value.pricefml = "";
			value.zhucai = 0;
			value.zhucaifml = "";
			value.zhucaichengben = 0;
			value.zhucaichengbenfml = "";
			value.fucai = 0;
			value.fucaifml = "";
			value.fucaichengben = 0;
			value.fucaichengbenfml = "";
			value.rengong = 0;
			value.rengongfml = "";
			value.rengongchengben = 0;
			value.rengongchengbenfml = "";
			value.jixie = 0;
			value.jixiefml = "";
			value.jixiechengben = 0;
			value.jixiechengbenfml = "";
			value.yunshu = 0;
			value.yunshufml = "";
			value.yunshuchengben = 0;
			value.yunshuchengbenfml = "";
			value.sunhao = 0;
			value.sunhaofml = "";
			value.lirun = 0;
			value.lirunfml = "";
			value.chengben = 0;
			value.chengbenfml = "";
			value.guanli = 0;
			value.guanlifml = "";
			value.guanlichengben = 0;
			value.guanlichengbenfml = "";
			value.gongzhong = "";
			value.calcrule = "";
			value.internalremark = "";
			value.difficulty = 0;
			value.difficultyfml = "";
			// Example: Default().ToDataTable() yields one row with ID 0, price 0.0, pricecode ""
			// and every formula text "".
			return value;
		}
		/// <summary>
		/// 取得结构对应的数据表
		/// </summary>
		public static System.Data.DataTable DataTable()
		{
			// Each call builds a fresh, empty table named ITEMS_PRICE with 47 columns. Their names
			// and CLR types match the struct's fields one for one and in the same order: Int32 for
			// the four id-like fields, Double for amounts, String for text. No primary key is set,
			// and the columns keep the DataColumn default of accepting DBNull.
			return new System.Data.DataTable("ITEMS_PRICE")
			{
				Columns = {
				{ "ID", typeof(System.Int32) },
				{ "PARENTID", typeof(System.Int32) },
				{ "USERADD", typeof(System.Int32) },
				{ "SORTID", typeof(System.Int32) },
				{ "pricecode", typeof(System.String) },
				{ "pricename", typeof(System.String) },
				{ "unit", typeof(System.String) },
				{ "brand", typeof(System.String) },
				{ "guige", typeof(System.String) },
				{ "gongyi", typeof(System.String) },
				{ "price", typeof(System.Double) },
				{ "pricefml", typeof(System.String) },
				{ "zhucai", typeof(System.Double) },
				{ "zhucaifml", typeof(System.String) },
				{ "zhucaichengben", typeof(System.Double) },
				{ "zhucaichengbenfml", typeof(System.String) },
				{ "fucai", typeof(System.Double) },
				{ "fucaifml", typeof(System.String) },
				{ "fucaichengben", typeof(System.Double) },
				{ "fucaichengbenfml", typeof(System.String) },
				{ "rengong", typeof(System.Double) },
				{ "rengongfml", typeof(System.String) },
				{ "rengongchengben", typeof(System.Double) },
				{ "rengongchengbenfml", typeof(System.String) },
				{ "jixie", typeof(System.Double) },
				{ "jixiefml", typeof(System.String) },
				{ "jixiechengben", typeof(System.Double) },
				{ "jixiechengbenfml", typeof(System.String) },
				{ "yunshu", typeof(System.Double) },
				{ "yunshufml", typeof(System.String) },
				{ "yunshuchengben", typeof(System.Double) },
				{ "yunshuchengbenfml", typeof(System.String) },
				{ "sunhao", typeof(System.Double) },
				{ "sunhaofml", typeof(System.String) },
				{ "lirun", typeof(System.Double) },
				{ "lirunfml", typeof(System.String) },
				{ "chengben", typeof(System.Double) },
				{ "chengbenfml", typeof(System.String) },
				{ "guanli", typeof(System.Double) },
				{ "guanlifml", typeof(System.String) },
				{ "guanlichengben", typeof(System.Double) },
				{ "guanlichengbenfml", typeof(System.String) },
				{ "gongzhong", typeof(System.String) },
				{ "calcrule", typeof(System.String) },
				{ "internalremark", typeof(System.String) },
				{ "difficulty", typeof(System.Double) },
				{ "difficultyfml", typeof(System.String) },
				}
			};
		}
		/// <summary>
		/// 取得结构对应的数据表
		/// </summary>
		public System.Data.DataTable ToDataTable()
		{
			// The schema is created first so that the new row gets all 47 typed columns before any
			// value is written.
			System.Data.DataTable tbl = DataTable();
			// Rows.Add with no values appends a row whose columns start as DBNull and marks it
			// Added. ToDataRow then overwrites all 47 columns, so no DBNull is left and
			// FromDataRow can read the row back without throwing.
			ToDataRow(tbl.Rows.Add());
			// The returned table always holds exactly one row. It shares no state with the struct,
			// so later edits to either side do not affect the other.
			return tbl;
		}
		/// <summary>
		/// 视图定义：价格目录和定额新增加的用户权限
		/// </summary>
		public static ViewDef ViewDef = new ViewDef
		{
			From = "ITEMS_PRICE",
			Field = "ID,PARENTID,USERADD,SORTID,pricecode,pricename,unit,brand,guige,gongyi,price,"
			+ "pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaich"
			+ "engben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixi"
			+ "e,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuch"
			+ "engbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,gua"
			+ "nlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficulty"
			+ "fml",
		};
	}
	/// <summary>
	/// 数据结构定义：价格目录条目数据编辑类
	/// </summary>
	public partial struct ITEMS_PRICE__PriceEdit
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID;
		/// <summary>
		/// pricecode
		/// </summary>
		public string pricecode;
		/// <summary>
		/// pricename
		/// </summary>
		public string pricename;
		/// <summary>
		/// unit
		/// </summary>
		public string unit;
		/// <summary>
		/// brand
		/// </summary>
		public string brand;
		/// <summary>
		/// guige
		/// </summary>
		public string guige;
		/// <summary>
		/// gongyi
		/// </summary>
		public string gongyi;
		/// <summary>
		/// price
		/// </summary>
		public double price;
		/// <summary>
		/// pricefml
		/// </summary>
		public string pricefml;
		/// <summary>
		/// zhucai
		/// </summary>
		public double zhucai;
		/// <summary>
		/// zhucaifml
		/// </summary>
		public string zhucaifml;
		/// <summary>
		/// zhucaichengben
		/// </summary>
		public double zhucaichengben;
		/// <summary>
		/// zhucaichengbenfml
		/// </summary>
		public string zhucaichengbenfml;
		/// <summary>
		/// fucai
		/// </summary>
		public double fucai;
		/// <summary>
		/// fucaifml
		/// </summary>
		public string fucaifml;
		/// <summary>
		/// fucaichengben
		/// </summary>
		public double fucaichengben;
		/// <summary>
		/// fucaichengbenfml
		/// </summary>
		public string fucaichengbenfml;
		/// <summary>
		/// rengong
		/// </summary>
		public double rengong;
		/// <summary>
		/// rengongfml
		/// </summary>
		public string rengongfml;
		/// <summary>
		/// rengongchengben
		/// </summary>
		public double rengongchengben;
		/// <summary>
		/// rengongchengbenfml
		/// </summary>
		public string rengongchengbenfml;
		/// <summary>
		/// jixie
		/// </summary>
		public double jixie;
		/// <summary>
		/// jixiefml
		/// </summary>
		public string jixiefml;
		/// <summary>
		/// jixiechengben
		/// </summary>
		public double jixiechengben;
		/// <summary>
		/// jixiechengbenfml
		/// </summary>
		public string jixiechengbenfml;
		/// <summary>
		/// yunshu
		/// </summary>
		public double yunshu;
		/// <summary>
		/// yunshufml
		/// </summary>
		public string yunshufml;
		/// <summary>
		/// yunshuchengben
		/// </summary>
		public double yunshuchengben;
		/// <summary>
		/// yunshuchengbenfml
		/// </summary>
		public string yunshuchengbenfml;
		/// <summary>
		/// sunhao
		/// </summary>
		public double sunhao;
		/// <summary>
		/// sunhaofml
		/// </summary>
		public string sunhaofml;
		/// <summary>
		/// lirun
		/// </summary>
		public double lirun;
		/// <summary>
		/// lirunfml
		/// </summary>
		public string lirunfml;
		/// <summary>
		/// chengben
		/// </summary>
		public double chengben;
		/// <summary>
		/// chengbenfml
		/// </summary>
		public string chengbenfml;
		/// <summary>
		/// guanli
		/// </summary>
		public double guanli;
		/// <summary>
		/// guanlifml
		/// </summary>
		public string guanlifml;
		/// <summary>
		/// guanlichengben
		/// </summary>
		public double guanlichengben;
		/// <summary>
		/// guanlichengbenfml
		/// </summary>
		public string guanlichengbenfml;
		/// <summary>
		/// gongzhong
		/// </summary>
		public string gongzhong;
		/// <summary>
		/// calcrule
		/// </summary>
		public string calcrule;
		/// <summary>
		/// internalremark
		/// </summary>
		public string internalremark;
		/// <summary>
		/// difficulty
		/// </summary>
		public double difficulty;
		/// <summary>
		/// difficultyfml
		/// </summary>
		public string difficultyfml;
		/// <summary>
		/// 从数据库读取数据的行复制数据
		/// </summary>
		public static ITEMS_PRICE__PriceEdit FromDataRow(System.Data.DataRow dataRow)
		{
			// This struct has 44 fields: the same price and cost fields as
			// ITEMS_PRICE__PriceCategorysAndItemsGet, without PARENTID, USERADD and SORTID. It can
			// therefore read a row of the 47-column table and ignore those three. The struct is
			// partial, and definite assignment covers fields declared in every part, so a field
			// added in any part must be assigned here too.
			ITEMS_PRICE__PriceEdit result;
			// The same conversion rules apply as in the other FromDataRow. DBNull or a missing
			// column throws, and doubles round to the nearest even integer.
			result.ID = System.Convert.ToInt32(dataRow["ID"]);
			result.pricecode = dataRow["pricecode"].ToString();
			result.pricename = dataRow["pricename"].ToString();
			result.unit = dataRow["unit"].ToString();
			result.brand = dataRow["brand"].ToString();
			result.guige = dataRow["guige"].ToString();
			result.gongyi = dataRow["gongyi"].ToString();
			// Text in this column is parsed with the current culture. A boxed double passes
			// through unchanged.
			result.price = System.Convert.ToDouble(dataRow["price"]);
			result.pricefml = dataRow["pricefml"].ToString();
			result.zhucai = System.Convert.ToDouble(dataRow["zhucai"]);
			result.zhucaifml = dataRow["zhucaifml"].ToString();
			result.zhucaichengben = System.Convert.ToDouble(dataRow["zhucaichengben"]);
			result.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
			result.fucai = System.Convert.ToDouble(dataRow["fucai"]);
			result.fucaifml = dataRow["fucaifml"].ToString();
			result.fucaichengben = System.Convert.ToDouble(dataRow["fucaichengben"]);
			result.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
			result.rengong = System.Convert.ToDouble(dataRow["rengong"]);
			result.rengongfml = dataRow["rengongfml"].ToString();
			result.rengongchengben = System.Convert.ToDouble(dataRow["rengongchengben"]);
			result.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
			result.jixie = System.Convert.ToDouble(dataRow["jixie"]);
			result.jixiefml = dataRow["jixiefml"].ToString();
			result.jixiechengben = System.Convert.ToDouble(dataRow["jixiechengben"]);
			result.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
			result.yunshu = System.Convert.ToDouble(dataRow["yunshu"]);
			result.yunshufml = dataRow["yunshufml"].ToString();
			result.yunshuchengben = System.Convert.ToDouble(dataRow["yunshuchengben"]);
			result.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
			result.sunhao = System.Convert.ToDouble(dataRow["sunhao"]);
			result.sunhaofml = dataRow["sunhaofml"].ToString();
			result.lirun = System.Convert.ToDouble(dataRow["lirun"]);
			result.lirunfml = dataRow["lirunfml"].ToString();
			result.chengben = System.Convert.ToDouble(dataRow["chengben"]);
			result.chengbenfml = dataRow["chengbenfml"].ToString();
			result.guanli = System.Convert.ToDouble(dataRow["guanli"]);
			result.guanlifml = dataRow["guanlifml"].ToString();
			result.guanlichengben = System.Convert.ToDouble(dataRow["guanlichengben"]);
			result.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
			// DBNull in these text columns becomes "", so none of the string fields ends up null
			// through this method.
			result.gongzhong = dataRow["gongzhong"].ToString();
			result.calcrule = dataRow["calcrule"].ToString();
			result.internalremark = dataRow["internalremark"].ToString();
			result.difficulty = System.Convert.ToDouble(dataRow["difficulty"]);
			result.difficultyfml = dataRow["difficultyfml"].ToString();
			// The copy is returned by value and is detached from the row it came from.
			return result;
		}
		/// <summary>
		/// 将本对象数据复制到数据行中
		/// </summary>
		/// <param name="dataRow">数据层</param>
		public void ToDataRow(System.Data.DataRow dataRow)
		{
			// Only the 44 columns that this struct carries are written. PARENTID, USERADD and
			// SORTID keep whatever the row already held. On a row freshly added through Rows.Add
			// those three stay DBNull, and the Get struct's FromDataRow would then throw when it
			// converts them.
			dataRow["ID"] = ID;
			dataRow["pricecode"] = pricecode;
			dataRow["pricename"] = pricename;
			dataRow["unit"] = unit;
			dataRow["brand"] = brand;
			dataRow["guige"] = guige;
			dataRow["gongyi"] = gongyi;
			// The double is written as is. A column typed Double accepts it directly, while a
			// column of another type makes the row attempt a conversion or throw
			// ArgumentException.
			dataRow["price"] = price;
			dataRow["pricefml"] = pricefml;
			dataRow["zhucai"] = zhucai;
			dataRow["zhucaifml"] = zhucaifml;
			dataRow["zhucaichengben"] = zhucaichengben;
			dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
			dataRow["fucai"] = fucai;
			dataRow["fucaifml"] = fucaifml;
			dataRow["fucaichengben"] = fucaichengben;
			dataRow["fucaichengbenfml"] = fucaichengbenfml;
			dataRow["rengong"] = rengong;
			dataRow["rengongfml"] = rengongfml;
			dataRow["rengongchengben"] = rengongchengben;
			dataRow["rengongchengbenfml"] = rengongchengbenfml;
			dataRow["jixie"] = jixie;
			dataRow["jixiefml"] = jixiefml;
			dataRow["jixiechengben"] = jixiechengben;
			dataRow["jixiechengbenfml"] = jixiechengbenfml;
			dataRow["yunshu"] = yunshu;
			dataRow["yunshufml"] = yunshufml;
			dataRow["yunshuchengben"] = yunshuchengben;
			dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
			dataRow["sunhao"] = sunhao;
			dataRow["sunhaofml"] = sunhaofml;
			dataRow["lirun"] = lirun;
			dataRow["lirunfml"] = lirunfml;
			dataRow["chengben"] = chengben;
			dataRow["chengbenfml"] = chengbenfml;
			dataRow["guanli"] = guanli;
			dataRow["guanlifml"] = guanlifml;
			dataRow["guanlichengben"] = guanlichengben;
			dataRow["guanlichengbenfml"] = guanlichengbenfml;
			// gongzhong, calcrule and internalremark are written exactly as held, with no trimming
			// or validation.
			dataRow["gongzhong"] = gongzhong;
			dataRow["calcrule"] = calcrule;
			dataRow["internalremark"] = internalremark;
			dataRow["difficulty"] = difficulty;
			// A missing column throws partway through. Values written before that point stay in
			// the row.
			dataRow["difficultyfml"] = difficultyfml;
		}
		/// <summary>
		/// 从节点复制数据
		/// </summary>
		public static ITEMS_PRICE__PriceEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{
			// Cells are read by field name, as in the other struct's FromTreeListNode. The node
			// needs only these 44 names, and any extra columns on it are ignored.
			ITEMS_PRICE__PriceEdit result;
			// A null cell converts to 0, while DBNull throws, matching the int rule of the
			// data-row path.
			result.ID = System.Convert.ToInt32(Node["ID"]);
			// A null text cell throws NullReferenceException at ToString, so every text column
			// read here needs a non-null value on the node.
			result.pricecode = Node["pricecode"].ToString();
			result.pricename = Node["pricename"].ToString();
			result.unit = Node["unit"].ToString();
			result.brand = Node["brand"].ToString();
			result.guige = Node["guige"].ToString();
			result.gongyi = Node["gongyi"].ToString();
			// Numeric text in the cell is parsed with the current culture.
			result.price = System.Convert.ToDouble(Node["price"]);
			result.pricefml = Node["pricefml"].ToString();
			result.zhucai = System.Convert.ToDouble(Node["zhucai"]);
			result.zhucaifml = Node["zhucaifml"].ToString();
			result.zhucaichengben = System.Convert.ToDouble(Node["zhucaichengben"]);
			result.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
			result.fucai = System.Convert.ToDouble(Node["fucai"]);
			result.fucaifml = Node["fucaifml"].ToString();
			result.fucaichengben = System.Convert.ToDouble(Node["fucaichengben"]);
			result.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
			result.rengong = System.Convert.ToDouble(Node["rengong"]);
			result.rengongfml = Node["rengongfml"].ToString();
			result.rengongchengben = System.Convert.ToDouble(Node["rengongchengben"]);
			result.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
			result.jixie = System.Convert.ToDouble(Node["jixie"]);
			result.jixiefml = Node["jixiefml"].ToString();
			result.jixiechengben = System.Convert.ToDouble(Node["jixiechengben"]);
			result.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
			result.yunshu = System.Convert.ToDouble(Node["yunshu"]);
			result.yunshufml = Node["yunshufml"].ToString();
			result.yunshuchengben = System.Convert.ToDouble(Node["yunshuchengben"]);
			result.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
			result.sunhao = System.Convert.ToDouble(Node["sunhao"]);
			result.sunhaofml = Node["sunhaofml"].ToString();
			result.lirun = System.Convert.ToDouble(Node["lirun"]);
			result.lirunfml = Node["lirunfml"].ToString();
			result.chengben = System.Convert.ToDouble(Node["chengben"]);
			result.chengbenfml = Node["chengbenfml"].ToString();
			result.guanli = System.Convert.ToDouble(Node["guanli"]);
			result.guanlifml = Node["guanlifml"].ToString();
			result.guanlichengben = System.Convert.ToDouble(Node["guanlichengben"]);
			result.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
			result.gongzhong = Node["gongzhong"].ToString();
			result.calcrule = Node["calcrule"].ToString();
			result.internalremark = Node["internalremark"].ToString();
			result.difficulty = System.Convert.ToDouble(Node["difficulty"]);
			result.difficultyfml = Node["difficultyfml"].ToString();
			// This is the last field read. The struct is returned as a detached value copy of the
			// node's cells.
			return result;
		}
	}
}
