/*
 * Copies one price record between this struct of public fields and a DataRow, each field under a
 * column key spelled like the field. FromDataRow builds the struct from a row, and ToDataRow
 * writes it back into a row that must already have those columns. The 46 column names and their
 * types match those of _price_PriceAddNew, so a row from that type's DataTable() has every column
 * both methods here use. Int and decimal columns are read with Convert and text columns with
 * ToString.
 */
using System;
using System.Data;

public partial class DAL
{
    	public partial struct _price_PriceCopyCategoryFromLocal
    	{
        	/// <summary>
        	/// The first three fields are ints and the rest are decimal or string. Each decimal
        	/// field is declared next to the string field that shares its name plus fml.
        	/// </summary>
        	public int masteruserid;
        	public int parentid;
        	public int sortid;
        	public string pricename;
        	public string pricecode;
        	public string brand;
        	public string guige;
        	public string unit;
        	public decimal price;
        	public string pricefml;
        	public decimal zhucai;
        	public string zhucaifml;
        	public decimal fucai;
        	public string fucaifml;
        	public decimal rengong;
        	public string rengongfml;
        	public decimal jixie;
        	public string jixiefml;
        	public decimal sunhao;
        	public string sunhaofml;
        	public decimal chengben;
        	public string chengbenfml;
        	public decimal yunshu;
        	public string yunshufml;
        	public string gongyi;
        	public string gongzhong;
        	public decimal lirun;
        	public string lirunfml;
        	public decimal guanli;
        	public string guanlifml;
        	public decimal zhucaichengben;
        	public string zhucaichengbenfml;
        	public decimal fucaichengben;
        	public string fucaichengbenfml;
        	public decimal rengongchengben;
        	public string rengongchengbenfml;
        	public decimal jixiechengben;
        	public string jixiechengbenfml;
        	public decimal yunshuchengben;
        	public string yunshuchengbenfml;
        	public decimal guanlichengben;
        	public string guanlichengbenfml;
        	public string calcrule;
        	public string internalremark;
        	public decimal difficulty;
        	public string difficultyfml;

        	/// <summary>
        	/// Reads every field by column name. The row must contain all 46 columns, or the
        	/// indexer throws ArgumentException, and its int and decimal cells must not be DBNull,
        	/// or Convert throws.
        	/// </summary>
        	public static _price_PriceCopyCategoryFromLocal FromDataRow(DataRow dataRow)
        	{
            		// Declared without new, so the compiler requires every field to be set before
            		// the return; a field added to the struct needs a line here.
            		_price_PriceCopyCategoryFromLocal _price_PriceCopyCategoryFromLocal;

            		// Convert.ToInt32 throws InvalidCastException for a DBNull cell, so
            		// masteruserid, parentid and sortid must hold values in the source row.
            		_price_PriceCopyCategoryFromLocal.masteruserid = System.Convert.ToInt32(dataRow["masteruserid"]);
            		_price_PriceCopyCategoryFromLocal.parentid = System.Convert.ToInt32(dataRow["parentid"]);
            		_price_PriceCopyCategoryFromLocal.sortid = System.Convert.ToInt32(dataRow["sortid"]);
            		// ToString maps a DBNull text cell to an empty string, so the string fields
            		// never come back null from this method.
            		_price_PriceCopyCategoryFromLocal.pricename = dataRow["pricename"].ToString();
            		_price_PriceCopyCategoryFromLocal.pricecode = dataRow["pricecode"].ToString();
            		_price_PriceCopyCategoryFromLocal.brand = dataRow["brand"].ToString();
            		_price_PriceCopyCategoryFromLocal.guige = dataRow["guige"].ToString();
            		_price_PriceCopyCategoryFromLocal.unit = dataRow["unit"].ToString();
            		// Decimal fields use Convert.ToDecimal, which accepts numbers or numeric
            		// strings but throws on DBNull, the same rule as the int columns above.
            		_price_PriceCopyCategoryFromLocal.price = System.Convert.ToDecimal(dataRow["price"]);
            		_price_PriceCopyCategoryFromLocal.pricefml = dataRow["pricefml"].ToString();
            		_price_PriceCopyCategoryFromLocal.zhucai = System.Convert.ToDecimal(dataRow["zhucai"]);
            		_price_PriceCopyCategoryFromLocal.zhucaifml = dataRow["zhucaifml"].ToString();
            		_price_PriceCopyCategoryFromLocal.fucai = System.Convert.ToDecimal(dataRow["fucai"]);
            		_price_PriceCopyCategoryFromLocal.fucaifml = dataRow["fucaifml"].ToString();
            		_price_PriceCopyCategoryFromLocal.rengong = System.Convert.ToDecimal(dataRow["rengong"]);
            		_price_PriceCopyCategoryFromLocal.rengongfml = dataRow["rengongfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.jixie = System.Convert.ToDecimal(dataRow["jixie"]);
            		_price_PriceCopyCategoryFromLocal.jixiefml = dataRow["jixiefml"].ToString();
            		_price_PriceCopyCategoryFromLocal.sunhao = System.Convert.ToDecimal(dataRow["sunhao"]);
            		_price_PriceCopyCategoryFromLocal.sunhaofml = dataRow["sunhaofml"].ToString();
            		_price_PriceCopyCategoryFromLocal.chengben = System.Convert.ToDecimal(dataRow["chengben"]);
            		_price_PriceCopyCategoryFromLocal.chengbenfml = dataRow["chengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.yunshu = System.Convert.ToDecimal(dataRow["yunshu"]);
            		_price_PriceCopyCategoryFromLocal.yunshufml = dataRow["yunshufml"].ToString();
            		_price_PriceCopyCategoryFromLocal.gongyi = dataRow["gongyi"].ToString();
            		_price_PriceCopyCategoryFromLocal.gongzhong = dataRow["gongzhong"].ToString();
            		_price_PriceCopyCategoryFromLocal.lirun = System.Convert.ToDecimal(dataRow["lirun"]);
            		_price_PriceCopyCategoryFromLocal.lirunfml = dataRow["lirunfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.guanli = System.Convert.ToDecimal(dataRow["guanli"]);
            		_price_PriceCopyCategoryFromLocal.guanlifml = dataRow["guanlifml"].ToString();
            		_price_PriceCopyCategoryFromLocal.zhucaichengben = System.Convert.ToDecimal(dataRow["zhucaichengben"]);
            		_price_PriceCopyCategoryFromLocal.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.fucaichengben = System.Convert.ToDecimal(dataRow["fucaichengben"]);
            		_price_PriceCopyCategoryFromLocal.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.rengongchengben = System.Convert.ToDecimal(dataRow["rengongchengben"]);
            		_price_PriceCopyCategoryFromLocal.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.jixiechengben = System.Convert.ToDecimal(dataRow["jixiechengben"]);
            		_price_PriceCopyCategoryFromLocal.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.yunshuchengben = System.Convert.ToDecimal(dataRow["yunshuchengben"]);
            		_price_PriceCopyCategoryFromLocal.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.guanlichengben = System.Convert.ToDecimal(dataRow["guanlichengben"]);
            		_price_PriceCopyCategoryFromLocal.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            		_price_PriceCopyCategoryFromLocal.calcrule = dataRow["calcrule"].ToString();
            		_price_PriceCopyCategoryFromLocal.internalremark = dataRow["internalremark"].ToString();
            		_price_PriceCopyCategoryFromLocal.difficulty = System.Convert.ToDecimal(dataRow["difficulty"]);
            		_price_PriceCopyCategoryFromLocal.difficultyfml = dataRow["difficultyfml"].ToString();
            		return _price_PriceCopyCategoryFromLocal;
        	}

        	/// <summary>
        	/// Writes every field into the row by column name, in declaration order; the row's
        	/// table must contain all 46 columns. If one assignment throws, the columns written
        	/// before it keep their new values.
        	/// </summary>
        	public void ToDataRow(DataRow dataRow)
        	{
            		dataRow["masteruserid"] = masteruserid;
            		dataRow["parentid"] = parentid;
            		dataRow["sortid"] = sortid;
            		// If the row belongs to a table whose pricename column has a MaxLength, such
            		// as the 200 set by _price_PriceAddNew.DataTable(), a longer string makes this
            		// assignment throw ArgumentException.
            		dataRow["pricename"] = pricename;
            		dataRow["pricecode"] = pricecode;
            		dataRow["brand"] = brand;
            		dataRow["guige"] = guige;
            		dataRow["unit"] = unit;
            		// The decimal is stored boxed; in a decimal-typed column, FromDataRow reads it
            		// back unchanged through Convert.ToDecimal.
            		dataRow["price"] = price;
            		dataRow["pricefml"] = pricefml;
            		dataRow["zhucai"] = zhucai;
            		dataRow["zhucaifml"] = zhucaifml;
           		dataRow["fucai"] = fucai;
            		dataRow["fucaifml"] = fucaifml;
            		dataRow["rengong"] = rengong;
            		dataRow["rengongfml"] = rengongfml;
            		dataRow["jixie"] = jixie;
            		dataRow["jixiefml"] = jixiefml;
            		dataRow["sunhao"] = sunhao;
            		dataRow["sunhaofml"] = sunhaofml;
            		dataRow["chengben"] = chengben;
            		dataRow["chengbenfml"] = chengbenfml;
            		dataRow["yunshu"] = yunshu;
            		dataRow["yunshufml"] = yunshufml;
            		dataRow["gongyi"] = gongyi;
            		dataRow["gongzhong"] = gongzhong;
            		dataRow["lirun"] = lirun;
            		dataRow["lirunfml"] = lirunfml;
            		dataRow["guanli"] = guanli;
            		dataRow["guanlifml"] = guanlifml;
            		dataRow["zhucaichengben"] = zhucaichengben;
            		dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            		dataRow["fucaichengben"] = fucaichengben;
            		dataRow["fucaichengbenfml"] = fucaichengbenfml;
            		dataRow["rengongchengben"] = rengongchengben;
            		dataRow["rengongchengbenfml"] = rengongchengbenfml;
            		dataRow["jixiechengben"] = jixiechengben;
            		dataRow["jixiechengbenfml"] = jixiechengbenfml;
            		dataRow["yunshuchengben"] = yunshuchengben;
            		dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            		dataRow["guanlichengben"] = guanlichengben;
            		dataRow["guanlichengbenfml"] = guanlichengbenfml;
            		dataRow["calcrule"] = calcrule;
            		dataRow["internalremark"] = internalremark;
            		dataRow["difficulty"] = difficulty;
            		dataRow["difficultyfml"] = difficultyfml;
        	}
    	}
}
