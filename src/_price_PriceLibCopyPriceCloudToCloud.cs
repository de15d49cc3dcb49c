/*
 * Holds one price record taken from a DataRow: owner, parent and sort ids plus the same decimal
 * amounts, fml strings and text fields as the other price structs, with no ID and no deleted flag.
 * FromDataRow fills every field from the column of the same name, converting ints and decimals
 * with Convert and text with ToString. Because only these names are read, any row that carries
 * them can be used, including one from _price_PriceLibCategoryCopy.DataTable(); its extra ID and
 * deleted columns are simply not read.
 */
using System;
using System.Data;

public partial class DAL{
	///<param name="masteruserid">_price_PriceLibCopyPriceCloudToCloud.masteruserid</param>
	///<param name="parentid">_price_PriceLibCopyPriceCloudToCloud.parentid</param>
	///<param name="sortid">_price_PriceLibCopyPriceCloudToCloud.sortid</param>
	///<param name="pricename">_price_PriceLibCopyPriceCloudToCloud.pricename</param>
	///<param name="pricecode">_price_PriceLibCopyPriceCloudToCloud.pricecode</param>
	///<param name="brand">_price_PriceLibCopyPriceCloudToCloud.brand</param>
	///<param name="guige">_price_PriceLibCopyPriceCloudToCloud.guige</param>
	///<param name="unit">_price_PriceLibCopyPriceCloudToCloud.unit</param>
	///<param name="price">_price_PriceLibCopyPriceCloudToCloud.price</param>
	///<param name="pricefml">_price_PriceLibCopyPriceCloudToCloud.pricefml</param>
	///<param name="zhucai">_price_PriceLibCopyPriceCloudToCloud.zhucai</param>
	///<param name="zhucaifml">_price_PriceLibCopyPriceCloudToCloud.zhucaifml</param>
	///<param name="fucai">_price_PriceLibCopyPriceCloudToCloud.fucai</param>
	///<param name="fucaifml">_price_PriceLibCopyPriceCloudToCloud.fucaifml</param>
	///<param name="rengong">_price_PriceLibCopyPriceCloudToCloud.rengong</param>
	///<param name="rengongfml">_price_PriceLibCopyPriceCloudToCloud.rengongfml</param>
	///<param name="jixie">_price_PriceLibCopyPriceCloudToCloud.jixie</param>
	///<param name="jixiefml">_price_PriceLibCopyPriceCloudToCloud.jixiefml</param>
	///<param name="sunhao">_price_PriceLibCopyPriceCloudToCloud.sunhao</param>
	///<param name="sunhaofml">_price_PriceLibCopyPriceCloudToCloud.sunhaofml</param>
	///<param name="chengben">_price_PriceLibCopyPriceCloudToCloud.chengben</param>
	///<param name="chengbenfml">_price_PriceLibCopyPriceCloudToCloud.chengbenfml</param>
	///<param name="yunshu">_price_PriceLibCopyPriceCloudToCloud.yunshu</param>
	///<param name="yunshufml">_price_PriceLibCopyPriceCloudToCloud.yunshufml</param>
	///<param name="gongyi">_price_PriceLibCopyPriceCloudToCloud.gongyi</param>
	///<param name="gongzhong">_price_PriceLibCopyPriceCloudToCloud.gongzhong</param>
	///<param name="lirun">_price_PriceLibCopyPriceCloudToCloud.lirun</param>
	///<param name="lirunfml">_price_PriceLibCopyPriceCloudToCloud.lirunfml</param>
	///<param name="guanli">_price_PriceLibCopyPriceCloudToCloud.guanli</param>
	///<param name="guanlifml">_price_PriceLibCopyPriceCloudToCloud.guanlifml</param>
	///<param name="zhucaichengben">_price_PriceLibCopyPriceCloudToCloud.zhucaichengben</param>
	///<param name="zhucaichengbenfml">_price_PriceLibCopyPriceCloudToCloud.zhucaichengbenfml</param>
	///<param name="fucaichengben">_price_PriceLibCopyPriceCloudToCloud.fucaichengben</param>
	///<param name="fucaichengbenfml">_price_PriceLibCopyPriceCloudToCloud.fucaichengbenfml</param>
	///<param name="rengongchengben">_price_PriceLibCopyPriceCloudToCloud.rengongchengben</param>
	///<param name="rengongchengbenfml">_price_PriceLibCopyPriceCloudToCloud.rengongchengbenfml</param>
	///<param name="jixiechengben">_price_PriceLibCopyPriceCloudToCloud.jixiechengben</param>
	///<param name="jixiechengbenfml">_price_PriceLibCopyPriceCloudToCloud.jixiechengbenfml</param>
	///<param name="yunshuchengben">_price_PriceLibCopyPriceCloudToCloud.yunshuchengben</param>
	///<param name="yunshuchengbenfml">_price_PriceLibCopyPriceCloudToCloud.yunshuchengbenfml</param>
	///<param name="guanlichengben">_price_PriceLibCopyPriceCloudToCloud.guanlichengben</param>
	///<param name="guanlichengbenfml">_price_PriceLibCopyPriceCloudToCloud.guanlichengbenfml</param>
	///<param name="calcrule">_price_PriceLibCopyPriceCloudToCloud.calcrule</param>
	///<param name="internalremark">_price_PriceLibCopyPriceCloudToCloud.internalremark</param>
	///<param name="difficulty">_price_PriceLibCopyPriceCloudToCloud.difficulty</param>
	///<param name="difficultyfml">_price_PriceLibCopyPriceCloudToCloud.difficultyfml</param>
	public partial struct _price_PriceLibCopyPriceCloudToCloud {
		/// <summary>
		/// No ID field exists here. A row read through FromDataRow loses its ID even when its table
		/// has one.
		/// </summary>
		public	int masteruserid;
		public	int parentid;
		public	int sortid;
		/// <summary>
		/// pricename and the text fields after it take whatever string the row holds. A NULL value
		/// becomes an empty string.
		/// </summary>
		public	string pricename;
		public	string pricecode;
		public	string brand;
		public	string guige;
		public	string unit;
		/// <summary>
		/// Each decimal amount is paired with a string of the same stem plus fml. FromDataRow reads
		/// each pair one after the other.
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
		/// gongyi and gongzhong are text fields with no decimal partner.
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
		/// calcrule and internalremark are free text and are read the same way as the other
		/// strings.
		/// </summary>
		public	string calcrule;
		public	string internalremark;
		public	decimal difficulty;
		/// <summary>
		/// difficultyfml is the last field. Nothing after it is read, so a deleted column in the
		/// source row is ignored.
		/// </summary>
		public	string difficultyfml;
		
		///<summary>从数据行中产生实例</summary>
		public static _price_PriceLibCopyPriceCloudToCloud FromDataRow(DataRow dataRow) {
			// The method starts from new() and overwrites every field, so no 0 or null from the
			// constructor survives in the result.
			_price_PriceLibCopyPriceCloudToCloud entity=new _price_PriceLibCopyPriceCloudToCloud();
			// Convert.ToInt32 throws on DBNull, so a NULL masteruserid, parentid or sortid stops
			// the read. A column name absent from the row's table throws ArgumentException. A
			// decimal source is rounded half to even: 4.5 becomes 4.
			entity.masteruserid=Convert.ToInt32(dataRow["masteruserid"]);
			entity.parentid=Convert.ToInt32(dataRow["parentid"]);
			entity.sortid=Convert.ToInt32(dataRow["sortid"]);
			// ToString on DBNull gives an empty string, so NULL text never fails here.
			entity.pricename=dataRow["pricename"].ToString();
			entity.pricecode=dataRow["pricecode"].ToString();
			entity.brand=dataRow["brand"].ToString();
			entity.guige=dataRow["guige"].ToString();
			entity.unit=dataRow["unit"].ToString();
			// Convert.ToDecimal throws on DBNull. A string source is parsed with the current
			// culture, so the decimal separator it expects follows the running culture.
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
			// The last text read; like the others, NULL becomes an empty string.
			entity.difficultyfml=dataRow["difficultyfml"].ToString();
			// The struct is returned by value, so later changes to the DataRow do not reach it.
			return entity;
		}
	}
}
