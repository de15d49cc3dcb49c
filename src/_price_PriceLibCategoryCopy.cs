/*
 * Holds one row of the price table as public fields and copies it between a DataRow, a
 * TreeListNode and a new DataTable. FromDataRow and FromTreeListNode read every field by column
 * name and convert it to the field's type. ToDataRow and ToTreeListNode write every field back
 * under those same names. DataTable() builds the matching schema, including the deleted column.
 * ToDataTable and ArrayToDataTable add rows to that schema and fill them through ToDataRow.
 * Default() gives a value whose text fields are empty strings rather than null.
 */
using System;
using System.Data;

public partial class DAL{
	///<param name="ID">_price_PriceLibCategoryCopy.ID</param>
	///<param name="masteruserid">_price_PriceLibCategoryCopy.masteruserid</param>
	///<param name="parentid">_price_PriceLibCategoryCopy.parentid</param>
	///<param name="sortid">_price_PriceLibCategoryCopy.sortid</param>
	///<param name="pricename">_price_PriceLibCategoryCopy.pricename</param>
	///<param name="pricecode">_price_PriceLibCategoryCopy.pricecode</param>
	///<param name="brand">_price_PriceLibCategoryCopy.brand</param>
	///<param name="guige">_price_PriceLibCategoryCopy.guige</param>
	///<param name="unit">_price_PriceLibCategoryCopy.unit</param>
	///<param name="price">_price_PriceLibCategoryCopy.price</param>
	///<param name="pricefml">_price_PriceLibCategoryCopy.pricefml</param>
	///<param name="zhucai">_price_PriceLibCategoryCopy.zhucai</param>
	///<param name="zhucaifml">_price_PriceLibCategoryCopy.zhucaifml</param>
	///<param name="fucai">_price_PriceLibCategoryCopy.fucai</param>
	///<param name="fucaifml">_price_PriceLibCategoryCopy.fucaifml</param>
	///<param name="rengong">_price_PriceLibCategoryCopy.rengong</param>
	///<param name="rengongfml">_price_PriceLibCategoryCopy.rengongfml</param>
	///<param name="jixie">_price_PriceLibCategoryCopy.jixie</param>
	///<param name="jixiefml">_price_PriceLibCategoryCopy.jixiefml</param>
	///<param name="sunhao">_price_PriceLibCategoryCopy.sunhao</param>
	///<param name="sunhaofml">_price_PriceLibCategoryCopy.sunhaofml</param>
	///<param name="chengben">_price_PriceLibCategoryCopy.chengben</param>
	///<param name="chengbenfml">_price_PriceLibCategoryCopy.chengbenfml</param>
	///<param name="yunshu">_price_PriceLibCategoryCopy.yunshu</param>
	///<param name="yunshufml">_price_PriceLibCategoryCopy.yunshufml</param>
	///<param name="gongyi">_price_PriceLibCategoryCopy.gongyi</param>
	///<param name="gongzhong">_price_PriceLibCategoryCopy.gongzhong</param>
	///<param name="lirun">_price_PriceLibCategoryCopy.lirun</param>
	///<param name="lirunfml">_price_PriceLibCategoryCopy.lirunfml</param>
	///<param name="guanli">_price_PriceLibCategoryCopy.guanli</param>
	///<param name="guanlifml">_price_PriceLibCategoryCopy.guanlifml</param>
	///<param name="zhucaichengben">_price_PriceLibCategoryCopy.zhucaichengben</param>
	///<param name="zhucaichengbenfml">_price_PriceLibCategoryCopy.zhucaichengbenfml</param>
	///<param name="fucaichengben">_price_PriceLibCategoryCopy.fucaichengben</param>
	///<param name="fucaichengbenfml">_price_PriceLibCategoryCopy.fucaichengbenfml</param>
	///<param name="rengongchengben">_price_PriceLibCategoryCopy.rengongchengben</param>
	///<param name="rengongchengbenfml">_price_PriceLibCategoryCopy.rengongchengbenfml</param>
	///<param name="jixiechengben">_price_PriceLibCategoryCopy.jixiechengben</param>
	///<param name="jixiechengbenfml">_price_PriceLibCategoryCopy.jixiechengbenfml</param>
	///<param name="yunshuchengben">_price_PriceLibCategoryCopy.yunshuchengben</param>
	///<param name="yunshuchengbenfml">_price_PriceLibCategoryCopy.yunshuchengbenfml</param>
	///<param name="guanlichengben">_price_PriceLibCategoryCopy.guanlichengben</param>
	///<param name="guanlichengbenfml">_price_PriceLibCategoryCopy.guanlichengbenfml</param>
	///<param name="calcrule">_price_PriceLibCategoryCopy.calcrule</param>
	///<param name="internalremark">_price_PriceLibCategoryCopy.internalremark</param>
	///<param name="difficulty">_price_PriceLibCategoryCopy.difficulty</param>
	///<param name="difficultyfml">_price_PriceLibCategoryCopy.difficultyfml</param>
	///<param name="deleted">_price_PriceLibCategoryCopy.deleted</param>
	public struct _price_PriceLibCategoryCopy {
		/// <summary>
		/// The fields match the columns built by DataTable() one for one, by name. Each of the six
		/// copying methods and DataTable() lists the fields by hand, so adding, renaming or
		/// retyping a field means changing all seven.
		/// </summary>
		public	int ID;
		/// <summary>
		/// masteruserid, parentid and sortid are plain ints, written to and read from int columns
		/// of the same names.
		/// </summary>
		public	int masteruserid;
		public	int parentid;
		public	int sortid;
		public	string pricename;
		public	string pricecode;
		public	string brand;
		public	string guige;
		public	string unit;
		/// <summary>
		/// Every decimal amount from price onward is followed by a string field with the same stem
		/// plus fml; the two are always copied together, side by side.
		/// </summary>
		public	decimal price;
		public	string pricefml;
		public	decimal zhucai;
		public	string zhucaifml;
		public	decimal fucai;
		public	string fucaifml;
		public	decimal rengong;
		public	string rengongfml;
		public	decimal jixie;
		public	string jixiefml;
		public	decimal sunhao;
		public	string sunhaofml;
		public	decimal chengben;
		public	string chengbenfml;
		public	decimal yunshu;
		public	string yunshufml;
		/// <summary>
		/// gongyi and gongzhong are text fields with no decimal partner. In the schema, gongyi
		/// allows 500 characters and gongzhong allows 200.
		/// </summary>
		public	string gongyi;
		public	string gongzhong;
		public	decimal lirun;
		public	string lirunfml;
		public	decimal guanli;
		public	string guanlifml;
		public	decimal zhucaichengben;
		public	string zhucaichengbenfml;
		public	decimal fucaichengben;
		public	string fucaichengbenfml;
		public	decimal rengongchengben;
		public	string rengongchengbenfml;
		public	decimal jixiechengben;
		public	string jixiechengbenfml;
		public	decimal yunshuchengben;
		public	string yunshuchengbenfml;
		public	decimal guanlichengben;
		public	string guanlichengbenfml;
		/// <summary>
		/// calcrule and internalremark are free text, capped at 500 characters each in the schema.
		/// </summary>
		public	string calcrule;
		public	string internalremark;
		public	decimal difficulty;
		public	string difficultyfml;
		/// <summary>
		/// deleted is the only bool field. Default() sets it to false, and the schema stores it in
		/// a bool column placed last.
		/// </summary>
		public	bool deleted;
		
		///<summary>从数据行中产生实例</summary>
		public static _price_PriceLibCategoryCopy FromDataRow(DataRow dataRow) {
			// The method starts from new(), where numbers are 0, strings are null and deleted is
			// false. Every field is then overwritten from the row, so none of those starting
			// values survive.
			_price_PriceLibCategoryCopy entity=new _price_PriceLibCategoryCopy();
			// Convert.ToInt32 throws InvalidCastException on DBNull, so a row whose ID is NULL
			// cannot be read. A column name missing from the row's table makes the indexer throw
			// ArgumentException. A decimal source value is rounded half to even: 2.5 becomes 2 and
			// 3.5 becomes 4.
			entity.ID=Convert.ToInt32(dataRow["ID"]);
			entity.masteruserid=Convert.ToInt32(dataRow["masteruserid"]);
			entity.parentid=Convert.ToInt32(dataRow["parentid"]);
			entity.sortid=Convert.ToInt32(dataRow["sortid"]);
			// DBNull.ToString() returns an empty string, so a NULL text column reads back as an
			// empty string. The numeric columns around it throw on NULL instead.
			entity.pricename=dataRow["pricename"].ToString();
			entity.pricecode=dataRow["pricecode"].ToString();
			entity.brand=dataRow["brand"].ToString();
			entity.guige=dataRow["guige"].ToString();
			entity.unit=dataRow["unit"].ToString();
			// Convert.ToDecimal also throws on DBNull. A string source value is parsed with the
			// current culture.
			entity.price=Convert.ToDecimal(dataRow["price"]);
			entity.pricefml=dataRow["pricefml"].ToString();
			entity.zhucai=Convert.ToDecimal(dataRow["zhucai"]);
			entity.zhucaifml=dataRow["zhucaifml"].ToString();
			entity.fucai=Convert.ToDecimal(dataRow["fucai"]);
			entity.fucaifml=dataRow["fucaifml"].ToString();
			entity.rengong=Convert.ToDecimal(dataRow["rengong"]);
			entity.rengongfml=dataRow["rengongfml"].ToString();
			entity.jixie=Convert.ToDecimal(dataRow["jixie"]);
			entity.jixiefml=dataRow["jixiefml"].ToString();
			entity.sunhao=Convert.ToDecimal(dataRow["sunhao"]);
			entity.sunhaofml=dataRow["sunhaofml"].ToString();
			entity.chengben=Convert.ToDecimal(dataRow["chengben"]);
			entity.chengbenfml=dataRow["chengbenfml"].ToString();
			entity.yunshu=Convert.ToDecimal(dataRow["yunshu"]);
			entity.yunshufml=dataRow["yunshufml"].ToString();
			entity.gongyi=dataRow["gongyi"].ToString();
			entity.gongzhong=dataRow["gongzhong"].ToString();
			entity.lirun=Convert.ToDecimal(dataRow["lirun"]);
			entity.lirunfml=dataRow["lirunfml"].ToString();
			entity.guanli=Convert.ToDecimal(dataRow["guanli"]);
			entity.guanlifml=dataRow["guanlifml"].ToString();
			entity.zhucaichengben=Convert.ToDecimal(dataRow["zhucaichengben"]);
			entity.zhucaichengbenfml=dataRow["zhucaichengbenfml"].ToString();
			entity.fucaichengben=Convert.ToDecimal(dataRow["fucaichengben"]);
			entity.fucaichengbenfml=dataRow["fucaichengbenfml"].ToString();
			entity.rengongchengben=Convert.ToDecimal(dataRow["rengongchengben"]);
			entity.rengongchengbenfml=dataRow["rengongchengbenfml"].ToString();
			entity.jixiechengben=Convert.ToDecimal(dataRow["jixiechengben"]);
			entity.jixiechengbenfml=dataRow["jixiechengbenfml"].ToString();
			entity.yunshuchengben=Convert.ToDecimal(dataRow["yunshuchengben"]);
			entity.yunshuchengbenfml=dataRow["yunshuchengbenfml"].ToString();
			entity.guanlichengben=Convert.ToDecimal(dataRow["guanlichengben"]);
			entity.guanlichengbenfml=dataRow["guanlichengbenfml"].ToString();
			entity.calcrule=dataRow["calcrule"].ToString();
			entity.internalremark=dataRow["internalremark"].ToString();
			entity.difficulty=Convert.ToDecimal(dataRow["difficulty"]);
			entity.difficultyfml=dataRow["difficultyfml"].ToString();
			// Convert.ToBoolean passes a bool through, treats any nonzero number as true, parses
			// the strings True and False, and throws on DBNull.
			entity.deleted=Convert.ToBoolean(dataRow["deleted"]);
			return entity;
		}
		///<summary>获得数据行，调用前需要初始化</summary>
		public void ToDataRow(DataRow dataRow) {
			// Writes each field into the given row under the same column names FromDataRow reads.
			// The row has to belong to a table with these columns, such as one built by
			// DataTable(). There the 50, 200 and 500 caps apply, so for example a 51-character
			// unit makes its assignment throw.
			dataRow["ID"]=ID;
			dataRow["masteruserid"]=masteruserid;
			dataRow["parentid"]=parentid;
			dataRow["sortid"]=sortid;
			// Text fields are written as they are. On a value made by Default() they are empty
			// strings; on a value made by new() they are null.
			dataRow["pricename"]=pricename;
			dataRow["pricecode"]=pricecode;
			dataRow["brand"]=brand;
			dataRow["guige"]=guige;
			dataRow["unit"]=unit;
			dataRow["price"]=price;
			dataRow["pricefml"]=pricefml;
			dataRow["zhucai"]=zhucai;
			dataRow["zhucaifml"]=zhucaifml;
			dataRow["fucai"]=fucai;
			dataRow["fucaifml"]=fucaifml;
			dataRow["rengong"]=rengong;
			dataRow["rengongfml"]=rengongfml;
			dataRow["jixie"]=jixie;
			dataRow["jixiefml"]=jixiefml;
			dataRow["sunhao"]=sunhao;
			dataRow["sunhaofml"]=sunhaofml;
			dataRow["chengben"]=chengben;
			dataRow["chengbenfml"]=chengbenfml;
			dataRow["yunshu"]=yunshu;
			dataRow["yunshufml"]=yunshufml;
			dataRow["gongyi"]=gongyi;
			dataRow["gongzhong"]=gongzhong;
			dataRow["lirun"]=lirun;
			dataRow["lirunfml"]=lirunfml;
			dataRow["guanli"]=guanli;
			dataRow["guanlifml"]=guanlifml;
			dataRow["zhucaichengben"]=zhucaichengben;
			dataRow["zhucaichengbenfml"]=zhucaichengbenfml;
			dataRow["fucaichengben"]=fucaichengben;
			dataRow["fucaichengbenfml"]=fucaichengbenfml;
			dataRow["rengongchengben"]=rengongchengben;
			dataRow["rengongchengbenfml"]=rengongchengbenfml;
			dataRow["jixiechengben"]=jixiechengben;
			dataRow["jixiechengbenfml"]=jixiechengbenfml;
			dataRow["yunshuchengben"]=yunshuchengben;
			dataRow["yunshuchengbenfml"]=yunshuchengbenfml;
			dataRow["guanlichengben"]=guanlichengben;
			dataRow["guanlichengbenfml"]=guanlichengbenfml;
			dataRow["calcrule"]=calcrule;
			dataRow["internalremark"]=internalremark;
			dataRow["difficulty"]=difficulty;
			dataRow["difficultyfml"]=difficultyfml;
			// deleted is written last, into the bool column that only this struct's schema adds.
			dataRow["deleted"]=deleted;
		}
		
		///<summary>从TreeListNode中产生实例</summary>
		public static _price_PriceLibCategoryCopy FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
			// Reads the node's cells by field name. Convert.ToInt32 returns 0 for a null value and
			// throws for DBNull, so whether a blank cell holds null or DBNull decides whether this
			// gives 0 or fails.
			_price_PriceLibCategoryCopy entity=new _price_PriceLibCategoryCopy();
			entity.ID=Convert.ToInt32(Node["ID"]);
			entity.masteruserid=Convert.ToInt32(Node["masteruserid"]);
			entity.parentid=Convert.ToInt32(Node["parentid"]);
			entity.sortid=Convert.ToInt32(Node["sortid"]);
			// Text cells are turned into strings with ToString, so a null cell throws
			// NullReferenceException. The numeric reads above map null to 0 instead.
			entity.pricename=Node["pricename"].ToString();
			entity.pricecode=Node["pricecode"].ToString();
			entity.brand=Node["brand"].ToString();
			entity.guige=Node["guige"].ToString();
			entity.unit=Node["unit"].ToString();
			// Convert.ToDecimal also returns 0 for null and throws for DBNull.
			entity.price=Convert.ToDecimal(Node["price"]);
			entity.pricefml=Node["pricefml"].ToString();
			entity.zhucai=Convert.ToDecimal(Node["zhucai"]);
			entity.zhucaifml=Node["zhucaifml"].ToString();
			entity.fucai=Convert.ToDecimal(Node["fucai"]);
			entity.fucaifml=Node["fucaifml"].ToString();
			entity.rengong=Convert.ToDecimal(Node["rengong"]);
			entity.rengongfml=Node["rengongfml"].ToString();
			entity.jixie=Convert.ToDecimal(Node["jixie"]);
			entity.jixiefml=Node["jixiefml"].ToString();
			entity.sunhao=Convert.ToDecimal(Node["sunhao"]);
			entity.sunhaofml=Node["sunhaofml"].ToString();
			entity.chengben=Convert.ToDecimal(Node["chengben"]);
			entity.chengbenfml=Node["chengbenfml"].ToString();
			entity.yunshu=Convert.ToDecimal(Node["yunshu"]);
			entity.yunshufml=Node["yunshufml"].ToString();
			entity.gongyi=Node["gongyi"].ToString();
			entity.gongzhong=Node["gongzhong"].ToString();
			entity.lirun=Convert.ToDecimal(Node["lirun"]);
			entity.lirunfml=Node["lirunfml"].ToString();
			entity.guanli=Convert.ToDecimal(Node["guanli"]);
			entity.guanlifml=Node["guanlifml"].ToString();
			entity.zhucaichengben=Convert.ToDecimal(Node["zhucaichengben"]);
			entity.zhucaichengbenfml=Node["zhucaichengbenfml"].ToString();
			entity.fucaichengben=Convert.ToDecimal(Node["fucaichengben"]);
			entity.fucaichengbenfml=Node["fucaichengbenfml"].ToString();
			entity.rengongchengben=Convert.ToDecimal(Node["rengongchengben"]);
			entity.rengongchengbenfml=Node["rengongchengbenfml"].ToString();
			entity.jixiechengben=Convert.ToDecimal(Node["jixiechengben"]);
			entity.jixiechengbenfml=Node["jixiechengbenfml"].ToString();
			entity.yunshuchengben=Convert.ToDecimal(Node["yunshuchengben"]);
			entity.yunshuchengbenfml=Node["yunshuchengbenfml"].ToString();
			entity.guanlichengben=Convert.ToDecimal(Node["guanlichengben"]);
			entity.guanlichengbenfml=Node["guanlichengbenfml"].ToString();
			entity.calcrule=Node["calcrule"].ToString();
			entity.internalremark=Node["internalremark"].ToString();
			entity.difficulty=Convert.ToDecimal(Node["difficulty"]);
			entity.difficultyfml=Node["difficultyfml"].ToString();
			// Convert.ToBoolean of a null value returns false, so a null deleted cell reads as not
			// deleted.
			entity.deleted=Convert.ToBoolean(Node["deleted"]);
			return entity;
		}
		///<summary>获得TreeListNode，调用前需要初始化</summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
			// Writes every field into the node under the names FromTreeListNode reads, in the same
			// order as the field list. No write depends on an earlier one.
			Node["ID"]=ID;
			Node["masteruserid"]=masteruserid;
			Node["parentid"]=parentid;
			Node["sortid"]=sortid;
			Node["pricename"]=pricename;
			Node["pricecode"]=pricecode;
			Node["brand"]=brand;
			Node["guige"]=guige;
			Node["unit"]=unit;
			Node["price"]=price;
			Node["pricefml"]=pricefml;
			Node["zhucai"]=zhucai;
			Node["zhucaifml"]=zhucaifml;
			Node["fucai"]=fucai;
			Node["fucaifml"]=fucaifml;
			Node["rengong"]=rengong;
			Node["rengongfml"]=rengongfml;
			Node["jixie"]=jixie;
			Node["jixiefml"]=jixiefml;
			Node["sunhao"]=sunhao;
			Node["sunhaofml"]=sunhaofml;
			Node["chengben"]=chengben;
			Node["chengbenfml"]=chengbenfml;
			Node["yunshu"]=yunshu;
			Node["yunshufml"]=yunshufml;
			Node["gongyi"]=gongyi;
			Node["gongzhong"]=gongzhong;
			Node["lirun"]=lirun;
			Node["lirunfml"]=lirunfml;
			Node["guanli"]=guanli;
			Node["guanlifml"]=guanlifml;
			Node["zhucaichengben"]=zhucaichengben;
			Node["zhucaichengbenfml"]=zhucaichengbenfml;
			Node["fucaichengben"]=fucaichengben;
			Node["fucaichengbenfml"]=fucaichengbenfml;
			Node["rengongchengben"]=rengongchengben;
			Node["rengongchengbenfml"]=rengongchengbenfml;
			Node["jixiechengben"]=jixiechengben;
			Node["jixiechengbenfml"]=jixiechengbenfml;
			Node["yunshuchengben"]=yunshuchengben;
			Node["yunshuchengbenfml"]=yunshuchengbenfml;
			Node["guanlichengben"]=guanlichengben;
			Node["guanlichengbenfml"]=guanlichengbenfml;
			Node["calcrule"]=calcrule;
			Node["internalremark"]=internalremark;
			Node["difficulty"]=difficulty;
			Node["difficultyfml"]=difficultyfml;
			// deleted is written to the node like every other field, so a tree showing this record
			// carries its bool as well.
			Node["deleted"]=deleted;
		}
		
		///<summary>默认值实例</summary>
		public static _price_PriceLibCategoryCopy Default() {
			// Gives the same numbers and false as new(). The only difference is that text fields
			// start as empty strings instead of null, so ToDataRow and ToTreeListNode never store
			// a null string for them.
			_price_PriceLibCategoryCopy entity=new _price_PriceLibCategoryCopy();
			// ID and the other ints start at 0.
			entity.ID=0;
			entity.masteruserid=0;
			entity.parentid=0;
			entity.sortid=0;
			// Each text field below, whether a fml string or plain text, starts as an empty
			// string.
			entity.pricename="";
			entity.pricecode="";
			entity.brand="";
			entity.guige="";
			entity.unit="";
			// Each decimal amount starts at 0, as new() would also give.
			entity.price=0;
			entity.pricefml="";
			entity.zhucai=0;
			entity.zhucaifml="";
			entity.fucai=0;
			entity.fucaifml="";
			entity.rengong=0;
			entity.rengongfml="";
			entity.jixie=0;
			entity.jixiefml="";
			entity.sunhao=0;
			entity.sunhaofml="";
			entity.chengben=0;
			entity.chengbenfml="";
			entity.yunshu=0;
			entity.yunshufml="";
			entity.gongyi="";
			entity.gongzhong="";
			entity.lirun=0;
			entity.lirunfml="";
			entity.guanli=0;
			entity.guanlifml="";
			entity.zhucaichengben=0;
			entity.zhucaichengbenfml="";
			entity.fucaichengben=0;
			entity.fucaichengbenfml="";
			entity.rengongchengben=0;
			entity.rengongchengbenfml="";
			entity.jixiechengben=0;
			entity.jixiechengbenfml="";
			entity.yunshuchengben=0;
			entity.yunshuchengbenfml="";
			entity.guanlichengben=0;
			entity.guanlichengbenfml="";
			entity.calcrule="";
			entity.internalremark="";
			entity.difficulty=0;
			entity.difficultyfml="";
			// A default record is not marked deleted.
			entity.deleted=false;
			return entity;
		}
		///<summary>得到数据表架构</summary>
		public static DataTable DataTable() {
			// The table is named price, the same name that _price_PriceEdit.DataTable() uses. The
			// table name alone therefore does not show which of the two layouts a table has.
			DataTable dataTable = new DataTable("price");
			// The four int columns come first. MaxLength -1 means no limit and has no effect on
			// non-string columns.
			dataTable.Columns.Add("ID",typeof(int)).MaxLength=-1;
			dataTable.Columns.Add("masteruserid",typeof(int)).MaxLength=-1;
			dataTable.Columns.Add("parentid",typeof(int)).MaxLength=-1;
			dataTable.Columns.Add("sortid",typeof(int)).MaxLength=-1;
			// pricename, brand and guige allow 200 characters, while pricecode and unit allow 50.
			// A longer value makes the row assignment throw.
			dataTable.Columns.Add("pricename",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("pricecode",typeof(string)).MaxLength=50;
			dataTable.Columns.Add("brand",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("guige",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("unit",typeof(string)).MaxLength=50;
			dataTable.Columns.Add("price",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("pricefml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("zhucai",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("zhucaifml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("fucai",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("fucaifml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("rengong",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("rengongfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("jixie",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("jixiefml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("sunhao",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("sunhaofml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("chengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("chengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("yunshu",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("yunshufml",typeof(string)).MaxLength=200;
			// gongyi allows 500 characters, unlike the 200 of gongzhong next to it.
			dataTable.Columns.Add("gongyi",typeof(string)).MaxLength=500;
			dataTable.Columns.Add("gongzhong",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("lirun",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("lirunfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("guanli",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("guanlifml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("zhucaichengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("zhucaichengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("fucaichengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("fucaichengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("rengongchengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("rengongchengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("jixiechengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("jixiechengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("yunshuchengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("yunshuchengbenfml",typeof(string)).MaxLength=200;
			// In this schema guanlichengben comes before guanlichengbenfml, the reverse of
			// _price_PriceEdit's order. Only code that reads columns by position would notice.
			dataTable.Columns.Add("guanlichengben",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("guanlichengbenfml",typeof(string)).MaxLength=200;
			dataTable.Columns.Add("calcrule",typeof(string)).MaxLength=500;
			dataTable.Columns.Add("internalremark",typeof(string)).MaxLength=500;
			dataTable.Columns.Add("difficulty",typeof(decimal)).MaxLength=-1;
			dataTable.Columns.Add("difficultyfml",typeof(string)).MaxLength=200;
			// The bool deleted column is last. Its presence is what lets ToDataRow write deleted
			// without the indexer throwing ArgumentException.
			dataTable.Columns.Add("deleted",typeof(bool)).MaxLength=-1;
			return dataTable;
		}
		///<summary>转为数据表</summary>
		public DataTable ToDataTable() { DataTable dataTable=DataTable();ToDataRow(dataTable.Rows.Add()); return dataTable; }
		
		///<summary>转为数据表</summary>
		public static DataTable ArrayToDataTable(_price_PriceLibCategoryCopy[] Array) {
			// A null array throws in the foreach, while an empty array returns the schema with no
			// rows.
			DataTable dataTable=DataTable();
			// Each element, copied into s, fills a freshly attached row. Rows keep array order, so
			// element 0 becomes Rows[0].
			foreach (_price_PriceLibCategoryCopy s in Array) s.ToDataRow(dataTable.Rows.Add());
			return dataTable;
		}
	}
}
