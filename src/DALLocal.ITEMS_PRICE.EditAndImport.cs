/*
 * Maps ITEMS_PRICE data between plain value structs, ADO.NET DataRow and DataTable objects, and
 * DevExpress TreeList node cells. Each struct carries its own fixed column list, and the same
 * column-name literals appear in its static DataTable() schema, its row and node converters, and
 * the comma-separated Field text of its static ViewDef. Values come in through FromDataRow or
 * FromTreeListNode, which convert each cell with Convert or ToString, and go out through ToDataRow
 * or ToTreeListNode. ToDataTable chains DataTable() and ToDataRow to produce a one-row table, and
 * Default supplies zeros and empty strings. Adding or renaming a column means changing every one
 * of these lists together, because the name-based lookups fail at run time on any mismatch.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using System.Data;

public partial class DALLocal
{
    public partial struct ITEMS_PRICE__PriceEdit
    {
        /// <summary>
        /// Writes each value into the node cell whose column has the same name, as a boxed int,
        /// double or string. PriceEdit has no PARENTID or SORTID, so this copy never touches those
        /// cells. If the node's tree list has no column with one of these names, that assignment
        /// fails, so the tree list's columns must match this list.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            // ID is the only integer written here, and it matches the int ID column that
            // DataTable() declares for this struct.
            Node["ID"] = this.ID;
            Node["pricecode"] = this.pricecode;
            Node["pricename"] = this.pricename;
            Node["unit"] = this.unit;
            Node["brand"] = this.brand;
            Node["guige"] = this.guige;
            Node["gongyi"] = this.gongyi;
            // From price onward, each numeric value is followed by a string whose name adds the
            // fml suffix. The pair is copied side by side, and nothing in this file computes one
            // from the other.
            Node["price"] = this.price;
            Node["pricefml"] = this.pricefml;
            Node["zhucai"] = this.zhucai;
            Node["zhucaifml"] = this.zhucaifml;
            Node["zhucaichengben"] = this.zhucaichengben;
            Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
            Node["fucai"] = this.fucai;
            Node["fucaifml"] = this.fucaifml;
            Node["fucaichengben"] = this.fucaichengben;
            Node["fucaichengbenfml"] = this.fucaichengbenfml;
            Node["rengong"] = this.rengong;
            Node["rengongfml"] = this.rengongfml;
            Node["rengongchengben"] = this.rengongchengben;
            Node["rengongchengbenfml"] = this.rengongchengbenfml;
            Node["jixie"] = this.jixie;
            Node["jixiefml"] = this.jixiefml;
            Node["jixiechengben"] = this.jixiechengben;
            Node["jixiechengbenfml"] = this.jixiechengbenfml;
            Node["yunshu"] = this.yunshu;
            Node["yunshufml"] = this.yunshufml;
            Node["yunshuchengben"] = this.yunshuchengben;
            Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
            Node["sunhao"] = this.sunhao;
            Node["sunhaofml"] = this.sunhaofml;
            Node["lirun"] = this.lirun;
            Node["lirunfml"] = this.lirunfml;
            Node["chengben"] = this.chengben;
            Node["chengbenfml"] = this.chengbenfml;
            Node["guanli"] = this.guanli;
            Node["guanlifml"] = this.guanlifml;
            Node["guanlichengben"] = this.guanlichengben;
            Node["guanlichengbenfml"] = this.guanlichengbenfml;
            // gongzhong, calcrule and internalremark are plain text placed between the cost pairs
            // and the final difficulty pair, in the same order as the DataTable() columns.
            Node["gongzhong"] = this.gongzhong;
            Node["calcrule"] = this.calcrule;
            Node["internalremark"] = this.internalremark;
            Node["difficulty"] = this.difficulty;
            Node["difficultyfml"] = this.difficultyfml;
        }
        /// <summary>
        /// d is declared without new, so C# definite-assignment rules require every field of the
        /// struct to be assigned before return d. A field added to the struct without a matching
        /// line here stops compilation. Strings start as "" instead of the null that new would
        /// give, and numbers start at 0.
        /// </summary>
        public static ITEMS_PRICE__PriceEdit Default()
        {
            ITEMS_PRICE__PriceEdit d;
            d.ID = 0;
            d.pricecode = "";
            d.pricename = "";
            d.unit = "";
            d.brand = "";
            d.guige = "";
            d.gongyi = "";
            d.price = 0;
            d.pricefml = "";
            d.zhucai = 0;
            d.zhucaifml = "";
            d.zhucaichengben = 0;
            d.zhucaichengbenfml = "";
            d.fucai = 0;
            d.fucaifml = "";
            d.fucaichengben = 0;
            d.fucaichengbenfml = "";
            d.rengong = 0;
            d.rengongfml = "";
            d.rengongchengben = 0;
            d.rengongchengbenfml = "";
            d.jixie = 0;
            d.jixiefml = "";
            d.jixiechengben = 0;
            d.jixiechengbenfml = "";
            d.yunshu = 0;
            d.yunshufml = "";
            d.yunshuchengben = 0;
            d.yunshuchengbenfml = "";
            d.sunhao = 0;
            d.sunhaofml = "";
            d.lirun = 0;
            d.lirunfml = "";
            d.chengben = 0;
            d.chengbenfml = "";
            d.guanli = 0;
            d.guanlifml = "";
            d.guanlichengben = 0;
            d.guanlichengbenfml = "";
            d.gongzhong = "";
            d.calcrule = "";
            d.internalremark = "";
            d.difficulty = 0;
            d.difficultyfml = "";
            return d;
        }
        /// <summary>
        /// Builds a fresh, empty table on each call, so callers never share rows or schema objects.
        /// The column names are the keys that the row converters index by, and their order follows
        /// the ViewDef Field list below. This schema has no PARENTID or SORTID columns, so a row
        /// built from it cannot take values from the ITEMS_PRICE__PriceGetItemByIDs converters.
        /// </summary>
        public static DataTable DataTable()
        {
            // 创建和查询结果匹配的表格
            return new DataTable("ITEMS_PRICE")
            {
                Columns =
                    {
                        {"ID",typeof (int)},
                        {"pricecode",typeof (string)},
                        {"pricename",typeof (string)},
                        {"unit",typeof (string)},
                        {"brand",typeof (string)},
                        {"guige",typeof (string)},
                        {"gongyi",typeof (string)},
                        {"price",typeof (double)},
                        {"pricefml",typeof (string)},
                        {"zhucai",typeof (double)},
                        {"zhucaifml",typeof (string)},
                        {"zhucaichengben",typeof (double)},
                        {"zhucaichengbenfml",typeof (string)},
                        {"fucai",typeof (double)},
                        {"fucaifml",typeof (string)},
                        {"fucaichengben",typeof (double)},
                        {"fucaichengbenfml",typeof (string)},
                        {"rengong",typeof (double)},
                        {"rengongfml",typeof (string)},
                        {"rengongchengben",typeof (double)},
                        {"rengongchengbenfml",typeof (string)},
                        {"jixie",typeof (double)},
                        {"jixiefml",typeof (string)},
                        {"jixiechengben",typeof (double)},
                        {"jixiechengbenfml",typeof (string)},
                        {"yunshu",typeof (double)},
                        {"yunshufml",typeof (string)},
                        {"yunshuchengben",typeof (double)},
                        {"yunshuchengbenfml",typeof (string)},
                        {"sunhao",typeof (double)},
                        {"sunhaofml",typeof (string)},
                        {"lirun",typeof (double)},
                        {"lirunfml",typeof (string)},
                        {"chengben",typeof (double)},
                        {"chengbenfml",typeof (string)},
                        {"guanli",typeof (double)},
                        {"guanlifml",typeof (string)},
                        {"guanlichengben",typeof (double)},
                        {"guanlichengbenfml",typeof (string)},
                        {"gongzhong",typeof (string)},
                        {"calcrule",typeof (string)},
                        {"internalremark",typeof (string)},
                        {"difficulty",typeof (double)},
                        {"difficultyfml",typeof (string)},

                    },

            };
        }
        /// <summary>
        /// Rows.Add() with no arguments appends a new row whose cells hold their column defaults,
        /// which are DBNull because none are set in DataTable(). ToDataRow then overwrites the
        /// columns it writes. The caller receives a table containing exactly one row that
        /// represents this value.
        /// </summary>
        public DataTable ToDataTable()
        {
            // The schema comes from the static factory of this struct, so the columns always line
            // up with what ToDataRow writes, as long as both keep the same names.
            var dt = DALLocal.ITEMS_PRICE__PriceEdit.DataTable();
            this.ToDataRow(dt.Rows.Add());
            return dt;
        }
        /// <summary>
        /// A single static instance is shared by every user of this struct. From names the
        /// ITEMS_PRICE table, and Field lists the same columns as DataTable(), in the same order,
        /// as one comma-separated string with no spaces. Editing a column name here without editing
        /// DataTable() and the converters puts them out of step.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef { From = "ITEMS_PRICE", Field = "ID,pricecode,pricename,unit,brand,guige,gongyi,price,pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficultyfml" };
    }
    /// <summary>
    /// Holds the same columns as ITEMS_PRICE__PriceEdit, with two extra int columns, PARENTID and
    /// SORTID, placed right after ID in every list. Its members read and write all of these columns
    /// through rows and through tree list nodes.
    /// </summary>
    public struct ITEMS_PRICE__PriceGetItemByIDs
    {
        public int ID;
        public int PARENTID;
        public int SORTID;
        public string pricecode;
        public string pricename;
        public string unit;
        public string brand;
        public string guige;
        public string gongyi;
        public double price;
        public string pricefml;
        public double zhucai;
        public string zhucaifml;
        public double zhucaichengben;
        public string zhucaichengbenfml;
        public double fucai;
        public string fucaifml;
        public double fucaichengben;
        public string fucaichengbenfml;
        public double rengong;
        public string rengongfml;
        public double rengongchengben;
        public string rengongchengbenfml;
        public double jixie;
        public string jixiefml;
        public double jixiechengben;
        public string jixiechengbenfml;
        public double yunshu;
        public string yunshufml;
        public double yunshuchengben;
        public string yunshuchengbenfml;
        public double sunhao;
        public string sunhaofml;
        public double lirun;
        public string lirunfml;
        public double chengben;
        public string chengbenfml;
        public double guanli;
        public string guanlifml;
        public double guanlichengben;
        public string guanlichengbenfml;
        public string gongzhong;
        public string calcrule;
        public string internalremark;
        public double difficulty;
        public string difficultyfml;
        /// <summary>
        /// Reads each column by name from the given row. If a name is missing from the row's table,
        /// the indexer throws ArgumentException, and no partly filled value is returned. As in
        /// Default, every field must be assigned before return d, so the compiler flags a field
        /// that is left out.
        /// </summary>
        public static ITEMS_PRICE__PriceGetItemByIDs FromDataRow(DataRow dataRow)
        {
            ITEMS_PRICE__PriceGetItemByIDs d;
            // Convert.ToInt32 accepts the boxed int stored in an int column. On other input it
            // parses or rounds: the string "12" becomes 12, and a double 2.5 rounds to even,
            // giving 2. A DBNull cell throws InvalidCastException, so an empty ID, PARENTID or
            // SORTID aborts the whole read.
            d.ID = Convert.ToInt32(dataRow["ID"]);
            d.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            d.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            // ToString on a DBNull cell returns an empty string, so missing text comes back as ""
            // rather than null or an exception.
            d.pricecode = dataRow["pricecode"].ToString();
            d.pricename = dataRow["pricename"].ToString();
            d.unit = dataRow["unit"].ToString();
            d.brand = dataRow["brand"].ToString();
            d.guige = dataRow["guige"].ToString();
            d.gongyi = dataRow["gongyi"].ToString();
            d.price = Convert.ToDouble(dataRow["price"]);
            d.pricefml = dataRow["pricefml"].ToString();
            d.zhucai = Convert.ToDouble(dataRow["zhucai"]);
            d.zhucaifml = dataRow["zhucaifml"].ToString();
            d.zhucaichengben = Convert.ToDouble(dataRow["zhucaichengben"]);
            d.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            d.fucai = Convert.ToDouble(dataRow["fucai"]);
            d.fucaifml = dataRow["fucaifml"].ToString();
            d.fucaichengben = Convert.ToDouble(dataRow["fucaichengben"]);
            d.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            d.rengong = Convert.ToDouble(dataRow["rengong"]);
            d.rengongfml = dataRow["rengongfml"].ToString();
            d.rengongchengben = Convert.ToDouble(dataRow["rengongchengben"]);
            d.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            d.jixie = Convert.ToDouble(dataRow["jixie"]);
            d.jixiefml = dataRow["jixiefml"].ToString();
            d.jixiechengben = Convert.ToDouble(dataRow["jixiechengben"]);
            d.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            d.yunshu = Convert.ToDouble(dataRow["yunshu"]);
            d.yunshufml = dataRow["yunshufml"].ToString();
            d.yunshuchengben = Convert.ToDouble(dataRow["yunshuchengben"]);
            d.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            d.sunhao = Convert.ToDouble(dataRow["sunhao"]);
            d.sunhaofml = dataRow["sunhaofml"].ToString();
            d.lirun = Convert.ToDouble(dataRow["lirun"]);
            d.lirunfml = dataRow["lirunfml"].ToString();
            d.chengben = Convert.ToDouble(dataRow["chengben"]);
            d.chengbenfml = dataRow["chengbenfml"].ToString();
            d.guanli = Convert.ToDouble(dataRow["guanli"]);
            d.guanlifml = dataRow["guanlifml"].ToString();
            d.guanlichengben = Convert.ToDouble(dataRow["guanlichengben"]);
            d.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            d.gongzhong = dataRow["gongzhong"].ToString();
            d.calcrule = dataRow["calcrule"].ToString();
            d.internalremark = dataRow["internalremark"].ToString();
            // difficulty is read the same way as the cost values, so an empty difficulty cell also
            // ends the read with an exception.
            d.difficulty = Convert.ToDouble(dataRow["difficulty"]);
            d.difficultyfml = dataRow["difficultyfml"].ToString();
            return d;
        }
        /// <summary>
        /// Writes every field into the row by column name. The row must belong to a table with all
        /// of these columns, as one built by DataTable() of this same struct has. The field types
        /// match the declared column types, so the values are stored without conversion.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // ID is written like any other column. Nothing here checks that it is unique or
            // non-zero, so a Default() value writes ID 0.
            dataRow["ID"] = this.ID;
            dataRow["PARENTID"] = this.PARENTID;
            dataRow["SORTID"] = this.SORTID;
            dataRow["pricecode"] = this.pricecode;
            dataRow["pricename"] = this.pricename;
            dataRow["unit"] = this.unit;
            dataRow["brand"] = this.brand;
            dataRow["guige"] = this.guige;
            dataRow["gongyi"] = this.gongyi;
            dataRow["price"] = this.price;
            dataRow["pricefml"] = this.pricefml;
            dataRow["zhucai"] = this.zhucai;
            dataRow["zhucaifml"] = this.zhucaifml;
            dataRow["zhucaichengben"] = this.zhucaichengben;
            dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
            dataRow["fucai"] = this.fucai;
            dataRow["fucaifml"] = this.fucaifml;
            dataRow["fucaichengben"] = this.fucaichengben;
            dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
            dataRow["rengong"] = this.rengong;
            dataRow["rengongfml"] = this.rengongfml;
            dataRow["rengongchengben"] = this.rengongchengben;
            dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
            dataRow["jixie"] = this.jixie;
            dataRow["jixiefml"] = this.jixiefml;
            dataRow["jixiechengben"] = this.jixiechengben;
            dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
            dataRow["yunshu"] = this.yunshu;
            dataRow["yunshufml"] = this.yunshufml;
            dataRow["yunshuchengben"] = this.yunshuchengben;
            dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
            dataRow["sunhao"] = this.sunhao;
            dataRow["sunhaofml"] = this.sunhaofml;
            dataRow["lirun"] = this.lirun;
            dataRow["lirunfml"] = this.lirunfml;
            dataRow["chengben"] = this.chengben;
            dataRow["chengbenfml"] = this.chengbenfml;
            dataRow["guanli"] = this.guanli;
            dataRow["guanlifml"] = this.guanlifml;
            dataRow["guanlichengben"] = this.guanlichengben;
            dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
            dataRow["gongzhong"] = this.gongzhong;
            dataRow["calcrule"] = this.calcrule;
            dataRow["internalremark"] = this.internalremark;
            dataRow["difficulty"] = this.difficulty;
            dataRow["difficultyfml"] = this.difficultyfml;
        }
        public static ITEMS_PRICE__PriceGetItemByIDs FromTreeListNode(TreeListNode Node)
        {
            ITEMS_PRICE__PriceGetItemByIDs d;
            // A node whose ID cell is null yields 0 here instead of failing, so 0 cannot be told
            // apart from a missing value after this conversion.
            d.ID = Convert.ToInt32(Node["ID"]);
            d.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            d.SORTID = Convert.ToInt32(Node["SORTID"]);
            // Each text field is read with a direct .ToString() call on the cell, so every text
            // cell must hold a non-null value.
            d.pricecode = Node["pricecode"].ToString();
            d.pricename = Node["pricename"].ToString();
            d.unit = Node["unit"].ToString();
            d.brand = Node["brand"].ToString();
            d.guige = Node["guige"].ToString();
            d.gongyi = Node["gongyi"].ToString();
            d.price = Convert.ToDouble(Node["price"]);
            d.pricefml = Node["pricefml"].ToString();
            d.zhucai = Convert.ToDouble(Node["zhucai"]);
            d.zhucaifml = Node["zhucaifml"].ToString();
            d.zhucaichengben = Convert.ToDouble(Node["zhucaichengben"]);
            d.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            d.fucai = Convert.ToDouble(Node["fucai"]);
            d.fucaifml = Node["fucaifml"].ToString();
            d.fucaichengben = Convert.ToDouble(Node["fucaichengben"]);
            d.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            d.rengong = Convert.ToDouble(Node["rengong"]);
            d.rengongfml = Node["rengongfml"].ToString();
            d.rengongchengben = Convert.ToDouble(Node["rengongchengben"]);
            d.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            d.jixie = Convert.ToDouble(Node["jixie"]);
            d.jixiefml = Node["jixiefml"].ToString();
            d.jixiechengben = Convert.ToDouble(Node["jixiechengben"]);
            d.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            d.yunshu = Convert.ToDouble(Node["yunshu"]);
            d.yunshufml = Node["yunshufml"].ToString();
            d.yunshuchengben = Convert.ToDouble(Node["yunshuchengben"]);
            d.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            d.sunhao = Convert.ToDouble(Node["sunhao"]);
            d.sunhaofml = Node["sunhaofml"].ToString();
            d.lirun = Convert.ToDouble(Node["lirun"]);
            d.lirunfml = Node["lirunfml"].ToString();
            d.chengben = Convert.ToDouble(Node["chengben"]);
            d.chengbenfml = Node["chengbenfml"].ToString();
            d.guanli = Convert.ToDouble(Node["guanli"]);
            d.guanlifml = Node["guanlifml"].ToString();
            d.guanlichengben = Convert.ToDouble(Node["guanlichengben"]);
            d.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            d.gongzhong = Node["gongzhong"].ToString();
            d.calcrule = Node["calcrule"].ToString();
            d.internalremark = Node["internalremark"].ToString();
            d.difficulty = Convert.ToDouble(Node["difficulty"]);
            d.difficultyfml = Node["difficultyfml"].ToString();
            return d;
        }
        /// <summary>
        /// Mirrors ToDataRow and writes PARENTID and SORTID along with the rest. Only the named
        /// cells are assigned. The node object passed in is the one that receives the values.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["PARENTID"] = this.PARENTID;
            Node["SORTID"] = this.SORTID;
            Node["pricecode"] = this.pricecode;
            Node["pricename"] = this.pricename;
            Node["unit"] = this.unit;
            Node["brand"] = this.brand;
            Node["guige"] = this.guige;
            Node["gongyi"] = this.gongyi;
            Node["price"] = this.price;
            Node["pricefml"] = this.pricefml;
            Node["zhucai"] = this.zhucai;
            Node["zhucaifml"] = this.zhucaifml;
            Node["zhucaichengben"] = this.zhucaichengben;
            Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
            Node["fucai"] = this.fucai;
            Node["fucaifml"] = this.fucaifml;
            Node["fucaichengben"] = this.fucaichengben;
            Node["fucaichengbenfml"] = this.fucaichengbenfml;
            Node["rengong"] = this.rengong;
            Node["rengongfml"] = this.rengongfml;
            Node["rengongchengben"] = this.rengongchengben;
            Node["rengongchengbenfml"] = this.rengongchengbenfml;
            Node["jixie"] = this.jixie;
            Node["jixiefml"] = this.jixiefml;
            Node["jixiechengben"] = this.jixiechengben;
            Node["jixiechengbenfml"] = this.jixiechengbenfml;
            Node["yunshu"] = this.yunshu;
            Node["yunshufml"] = this.yunshufml;
            Node["yunshuchengben"] = this.yunshuchengben;
            Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
            Node["sunhao"] = this.sunhao;
            Node["sunhaofml"] = this.sunhaofml;
            Node["lirun"] = this.lirun;
            Node["lirunfml"] = this.lirunfml;
            Node["chengben"] = this.chengben;
            Node["chengbenfml"] = this.chengbenfml;
            Node["guanli"] = this.guanli;
            Node["guanlifml"] = this.guanlifml;
            Node["guanlichengben"] = this.guanlichengben;
            Node["guanlichengbenfml"] = this.guanlichengbenfml;
            Node["gongzhong"] = this.gongzhong;
            Node["calcrule"] = this.calcrule;
            Node["internalremark"] = this.internalremark;
            Node["difficulty"] = this.difficulty;
            Node["difficultyfml"] = this.difficultyfml;
        }
        /// <summary>
        /// Gives ID, PARENTID and SORTID the value 0, every double 0, and every string "". As in
        /// the other Default, each field must be assigned here for the code to compile.
        /// </summary>
        public static ITEMS_PRICE__PriceGetItemByIDs Default()
        {
            ITEMS_PRICE__PriceGetItemByIDs d;
            d.ID = 0;
            d.PARENTID = 0;
            d.SORTID = 0;
            d.pricecode = "";
            d.pricename = "";
            d.unit = "";
            d.brand = "";
            d.guige = "";
            d.gongyi = "";
            d.price = 0;
            d.pricefml = "";
            d.zhucai = 0;
            d.zhucaifml = "";
            d.zhucaichengben = 0;
            d.zhucaichengbenfml = "";
            d.fucai = 0;
            d.fucaifml = "";
            d.fucaichengben = 0;
            d.fucaichengbenfml = "";
            d.rengong = 0;
            d.rengongfml = "";
            d.rengongchengben = 0;
            d.rengongchengbenfml = "";
            d.jixie = 0;
            d.jixiefml = "";
            d.jixiechengben = 0;
            d.jixiechengbenfml = "";
            d.yunshu = 0;
            d.yunshufml = "";
            d.yunshuchengben = 0;
            d.yunshuchengbenfml = "";
            d.sunhao = 0;
            d.sunhaofml = "";
            d.lirun = 0;
            d.lirunfml = "";
            d.chengben = 0;
            d.chengbenfml = "";
            d.guanli = 0;
            d.guanlifml = "";
            d.guanlichengben = 0;
            d.guanlichengbenfml = "";
            d.gongzhong = "";
            d.calcrule = "";
            d.internalremark = "";
            d.difficulty = 0;
            d.difficultyfml = "";
            return d;
        }
        /// <summary>
        /// Same schema as ITEMS_PRICE__PriceEdit.DataTable(), with PARENTID and SORTID added as int
        /// columns after ID. A row from this table is what FromDataRow and ToDataRow of this struct
        /// expect.
        /// </summary>
        public static DataTable DataTable()
        {
            // 创建和查询结果匹配的表格
            return new DataTable("ITEMS_PRICE")
            {
                Columns =
                    {
                        {"ID",typeof (int)},
                        {"PARENTID",typeof (int)},
                        {"SORTID",typeof (int)},
                        {"pricecode",typeof (string)},
                        {"pricename",typeof (string)},
                        {"unit",typeof (string)},
                        {"brand",typeof (string)},
                        {"guige",typeof (string)},
                        {"gongyi",typeof (string)},
                        {"price",typeof (double)},
                        {"pricefml",typeof (string)},
                        {"zhucai",typeof (double)},
                        {"zhucaifml",typeof (string)},
                        {"zhucaichengben",typeof (double)},
                        {"zhucaichengbenfml",typeof (string)},
                        {"fucai",typeof (double)},
                        {"fucaifml",typeof (string)},
                        {"fucaichengben",typeof (double)},
                        {"fucaichengbenfml",typeof (string)},
                        {"rengong",typeof (double)},
                        {"rengongfml",typeof (string)},
                        {"rengongchengben",typeof (double)},
                        {"rengongchengbenfml",typeof (string)},
                        {"jixie",typeof (double)},
                        {"jixiefml",typeof (string)},
                        {"jixiechengben",typeof (double)},
                        {"jixiechengbenfml",typeof (string)},
                        {"yunshu",typeof (double)},
                        {"yunshufml",typeof (string)},
                        {"yunshuchengben",typeof (double)},
                        {"yunshuchengbenfml",typeof (string)},
                        {"sunhao",typeof (double)},
                        {"sunhaofml",typeof (string)},
                        {"lirun",typeof (double)},
                        {"lirunfml",typeof (string)},
                        {"chengben",typeof (double)},
                        {"chengbenfml",typeof (string)},
                        {"guanli",typeof (double)},
                        {"guanlifml",typeof (string)},
                        {"guanlichengben",typeof (double)},
                        {"guanlichengbenfml",typeof (string)},
                        {"gongzhong",typeof (string)},
                        {"calcrule",typeof (string)},
                        {"internalremark",typeof (string)},
                        {"difficulty",typeof (double)},
                        {"difficultyfml",typeof (string)},

                    },

            };
        }
        /// <summary>
        /// Default().ToDataTable() returns a table whose single row holds ID, PARENTID and SORTID
        /// as 0, every double column as 0 and every text column as "", with no DBNull left. This
        /// holds because ToDataRow writes every column this schema declares.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = DALLocal.ITEMS_PRICE__PriceGetItemByIDs.DataTable();
            this.ToDataRow(dt.Rows.Add());
            return dt;
        }
        /// <summary>
        /// The Field text lists the columns in exactly the order of DataTable() above, with
        /// PARENTID and SORTID second and third.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef { From = "ITEMS_PRICE", Field = "ID,PARENTID,SORTID,pricecode,pricename,unit,brand,guige,gongyi,price,pricefml,zhucai,zhucaifml,zhucaichengben,zhucaichengbenfml,fucai,fucaifml,fucaichengben,fucaichengbenfml,rengong,rengongfml,rengongchengben,rengongchengbenfml,jixie,jixiefml,jixiechengben,jixiechengbenfml,yunshu,yunshufml,yunshuchengben,yunshuchengbenfml,sunhao,sunhaofml,lirun,lirunfml,chengben,chengbenfml,guanli,guanlifml,guanlichengben,guanlichengbenfml,gongzhong,calcrule,internalremark,difficulty,difficultyfml" };
    }
    /// <summary>
    /// Reads only four text columns of ITEMS_PRICE: brand, guige, unit and gongzhong. Every member
    /// is a string, so no numeric conversion happens here.
    /// </summary>
    public struct ITEMS_PRICE__PriceGetOptions
    {
        public string brand;
        public string guige;
        public string unit;
        public string gongzhong;
        /// <summary>
        /// Every field is read with ToString, so DBNull cells become "" and the only way this read
        /// can throw is a missing column name. The field order here, brand, guige, unit, gongzhong,
        /// differs from the order these columns have in the larger structs.
        /// </summary>
        public static ITEMS_PRICE__PriceGetOptions FromDataRow(DataRow dataRow)
        {
            ITEMS_PRICE__PriceGetOptions d;
            d.brand = dataRow["brand"].ToString();
            d.guige = dataRow["guige"].ToString();
            d.unit = dataRow["unit"].ToString();
            d.gongzhong = dataRow["gongzhong"].ToString();
            return d;
        }
        /// <summary>
        /// The row's table needs just these four columns. A table from the DataTable() factory of a
        /// larger struct also contains them, so this method can write into such a row and leave its
        /// other cells unchanged.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["brand"] = this.brand;
            dataRow["guige"] = this.guige;
            dataRow["unit"] = this.unit;
            dataRow["gongzhong"] = this.gongzhong;
        }
        /// <summary>
        /// A null cell makes .ToString() throw NullReferenceException, so every one of these four
        /// node cells must hold a non-null value.
        /// </summary>
        public static ITEMS_PRICE__PriceGetOptions FromTreeListNode(TreeListNode Node)
        {
            ITEMS_PRICE__PriceGetOptions d;
            d.brand = Node["brand"].ToString();
            d.guige = Node["guige"].ToString();
            d.unit = Node["unit"].ToString();
            d.gongzhong = Node["gongzhong"].ToString();
            return d;
        }
        /// <summary>
        /// Only these four cells are assigned, so any other cells of the node keep their existing
        /// values.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["brand"] = this.brand;
            Node["guige"] = this.guige;
            Node["unit"] = this.unit;
            Node["gongzhong"] = this.gongzhong;
        }
        /// <summary>
        /// Returns all four fields as "". Definite assignment again forces a line for each field.
        /// </summary>
        public static ITEMS_PRICE__PriceGetOptions Default()
        {
            ITEMS_PRICE__PriceGetOptions d;
            d.brand = "";
            d.guige = "";
            d.unit = "";
            d.gongzhong = "";
            return d;
        }
        /// <summary>
        /// A four-column, all-string table that uses the same ITEMS_PRICE table name as the larger
        /// schemas.
        /// </summary>
        public static DataTable DataTable()
        {
            // 创建和查询结果匹配的表格
            return new DataTable("ITEMS_PRICE")
            {
                Columns =
                    {
                        {"brand",typeof (string)},
                        {"guige",typeof (string)},
                        {"unit",typeof (string)},
                        {"gongzhong",typeof (string)},

                    },

            };
        }
        /// <summary>
        /// Returns a one-row table built from this value. For Default(), that row holds four empty
        /// strings.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = DALLocal.ITEMS_PRICE__PriceGetOptions.DataTable();
            this.ToDataRow(dt.Rows.Add());
            return dt;
        }
        /// <summary>
        /// Field lists the same four columns in the same order as DataTable(), so the query
        /// projection and the local schema line up.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef { From = "ITEMS_PRICE", Field = "brand,guige,unit,gongzhong" };
    }
    public partial struct ITEMS_PRICE__PriceLibImport
    {
        /// <summary>
        /// Carries every ITEMS_PRICE__PriceGetItemByIDs column except ID, with the remaining fields
        /// in the same order and of the same types, starting with PARENTID and SORTID.
        /// </summary>
        public int PARENTID;
        public int SORTID;
        public string pricecode;
        public string pricename;
        public string unit;
        public string brand;
        public string guige;
        public string gongyi;
        /// <summary>
        /// As in the other structs, each double is paired with a string field named with the fml
        /// suffix.
        /// </summary>
        public double price;
        public string pricefml;
        public double zhucai;
        public string zhucaifml;
        public double zhucaichengben;
        public string zhucaichengbenfml;
        public double fucai;
        public string fucaifml;
        public double fucaichengben;
        public string fucaichengbenfml;
        public double rengong;
        public string rengongfml;
        public double rengongchengben;
        public string rengongchengbenfml;
        public double jixie;
        public string jixiefml;
        public double jixiechengben;
        public string jixiechengbenfml;
        public double yunshu;
        public string yunshufml;
        public double yunshuchengben;
        public string yunshuchengbenfml;
        public double sunhao;
        public string sunhaofml;
        public double lirun;
        public string lirunfml;
        public double chengben;
        public string chengbenfml;
        public double guanli;
        public string guanlifml;
        public double guanlichengben;
        public string guanlichengbenfml;
        /// <summary>
        /// The text fields gongzhong, calcrule and internalremark come before the difficulty pair,
        /// in the same order as in the other structs.
        /// </summary>
        public string gongzhong;
        public string calcrule;
        public string internalremark;
        public double difficulty;
        public string difficultyfml;
    }
}
