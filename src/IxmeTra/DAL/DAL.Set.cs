/*
 * Maps masteruser records for fee formulas, company details and account creation between structs,
 * DataRows, DevExpress TreeList nodes and DataTables. Each complete struct follows one pattern.
 * Its From methods read columns by name, its To methods write the same names back, and Default
 * returns an empty instance. DataTable() defines the schema that ToDataTable and ArrayToDataTable
 * fill through ToDataRow. The formula Get and Edit structs carry the same seventeen formula
 * strings, and each Edit variant adds an Int32 ID. Every DataTable() names its table masteruser,
 * and _masteruser_DefaultSettingEdit declares fields only.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Data.SqlClient;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;

    public partial class DAL {

        /// <summary>
        /// Every field is a String, so no conversion in this struct can fail on a DBNull cell,
        /// which reads as "".
        /// </summary>
        public struct _masteruser_DefaultFeeFormulaGet
        {
            public String pricefml;
            public String zhucaifml;
            public String fucaifml;
            public String rengongfml;
            public String jixiefml;
            public String sunhaofml;
            public String chengbenfml;
            public String yunshufml;
            public String lirunfml;
            public String guanlifml;
            public String zhucaichengbenfml;
            public String fucaichengbenfml;
            public String rengongchengbenfml;
            public String jixiechengbenfml;
            public String yunshuchengbenfml;
            public String guanlichengbenfml;
            public String difficultyfml;
            /// <summary>
            /// ToString turns a DBNull cell into "", so a formula read here is never null. Because
            /// info is declared without new, a formula field added to the struct must also be
            /// assigned here or the method will not compile.
            /// </summary>
            public static _masteruser_DefaultFeeFormulaGet FromDataRow(DataRow dataRow)
            {
                _masteruser_DefaultFeeFormulaGet info;
                info.pricefml = dataRow["pricefml"].ToString();
                info.zhucaifml = dataRow["zhucaifml"].ToString();
                info.fucaifml = dataRow["fucaifml"].ToString();
                info.rengongfml = dataRow["rengongfml"].ToString();
                info.jixiefml = dataRow["jixiefml"].ToString();
                info.sunhaofml = dataRow["sunhaofml"].ToString();
                info.chengbenfml = dataRow["chengbenfml"].ToString();
                info.yunshufml = dataRow["yunshufml"].ToString();
                info.lirunfml = dataRow["lirunfml"].ToString();
                info.guanlifml = dataRow["guanlifml"].ToString();
                info.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                info.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                info.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                info.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                info.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                info.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                info.difficultyfml = dataRow["difficultyfml"].ToString();
                return info;
            }
            /// <summary>
            /// The target row's table needs all seventeen names. With the DataTable() schema, any
            /// formula longer than 200 characters is rejected with ArgumentException.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["pricefml"] = this.pricefml;
                dataRow["zhucaifml"] = this.zhucaifml;
                dataRow["fucaifml"] = this.fucaifml;
                dataRow["rengongfml"] = this.rengongfml;
                dataRow["jixiefml"] = this.jixiefml;
                dataRow["sunhaofml"] = this.sunhaofml;
                dataRow["chengbenfml"] = this.chengbenfml;
                dataRow["yunshufml"] = this.yunshufml;
                dataRow["lirunfml"] = this.lirunfml;
                dataRow["guanlifml"] = this.guanlifml;
                dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
                dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
                dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
                dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
                dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
                dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
                dataRow["difficultyfml"] = this.difficultyfml;
            }
            /// <summary>
            /// Reads the same seventeen names as FromDataRow, in the same order, from the node's
            /// cells.
            /// </summary>
            public static _masteruser_DefaultFeeFormulaGet FromTreeListNode(TreeListNode Node)
            {
                _masteruser_DefaultFeeFormulaGet info;
                info.pricefml = Node["pricefml"].ToString();
                info.zhucaifml = Node["zhucaifml"].ToString();
                info.fucaifml = Node["fucaifml"].ToString();
                info.rengongfml = Node["rengongfml"].ToString();
                info.jixiefml = Node["jixiefml"].ToString();
                info.sunhaofml = Node["sunhaofml"].ToString();
                info.chengbenfml = Node["chengbenfml"].ToString();
                info.yunshufml = Node["yunshufml"].ToString();
                info.lirunfml = Node["lirunfml"].ToString();
                info.guanlifml = Node["guanlifml"].ToString();
                info.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                info.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                info.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                info.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                info.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                info.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                info.difficultyfml = Node["difficultyfml"].ToString();
                return info;
            }
            /// <summary>
            /// Uses the names that FromTreeListNode reads, so the two lists must change together.
            /// </summary>
            public void ToTreeListNode(TreeListNode Node)
            {
                Node["pricefml"] = this.pricefml;
                Node["zhucaifml"] = this.zhucaifml;
                Node["fucaifml"] = this.fucaifml;
                Node["rengongfml"] = this.rengongfml;
                Node["jixiefml"] = this.jixiefml;
                Node["sunhaofml"] = this.sunhaofml;
                Node["chengbenfml"] = this.chengbenfml;
                Node["yunshufml"] = this.yunshufml;
                Node["lirunfml"] = this.lirunfml;
                Node["guanlifml"] = this.guanlifml;
                Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
                Node["fucaichengbenfml"] = this.fucaichengbenfml;
                Node["rengongchengbenfml"] = this.rengongchengbenfml;
                Node["jixiechengbenfml"] = this.jixiechengbenfml;
                Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
                Node["guanlichengbenfml"] = this.guanlichengbenfml;
                Node["difficultyfml"] = this.difficultyfml;
            }
            /// <summary>
            /// Sets every formula to "" rather than null, the same value FromDataRow gives for a
            /// DBNull cell.
            /// </summary>
            public static _masteruser_DefaultFeeFormulaGet Default()
            {
                _masteruser_DefaultFeeFormulaGet info;
                info.pricefml = "";
                info.zhucaifml = "";
                info.fucaifml = "";
                info.rengongfml = "";
                info.jixiefml = "";
                info.sunhaofml = "";
                info.chengbenfml = "";
                info.yunshufml = "";
                info.lirunfml = "";
                info.guanlifml = "";
                info.zhucaichengbenfml = "";
                info.fucaichengbenfml = "";
                info.rengongchengbenfml = "";
                info.jixiechengbenfml = "";
                info.yunshuchengbenfml = "";
                info.guanlichengbenfml = "";
                info.difficultyfml = "";
                return info;
            }
            /// <summary>
            /// Seventeen String columns in field order, each capped at 200 characters. ToDataTable
            /// and ArrayToDataTable both start from this schema.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable Table = new DataTable("masteruser");
                Table.Columns.Add("pricefml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("zhucaifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("fucaifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("rengongfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("jixiefml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("sunhaofml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("chengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("yunshufml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("lirunfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("guanlifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("zhucaichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("fucaichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("rengongchengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("jixiechengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("yunshuchengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("guanlichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("difficultyfml", typeof(String)).MaxLength = 200;
                return Table;
            }
            /// <summary>
            /// DataTable() supplies the columns, Rows.Add() appends one empty row, and ToDataRow
            /// fills it.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable Table = DataTable();
                ToDataRow(Table.Rows.Add());
                return Table;
            }
            /// <summary>
            /// One row per element, in array order: two formula sets give two rows. An empty array
            /// gives the columns with no rows, and a null array throws NullReferenceException.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_DefaultFeeFormulaGet[] Array)
            {
                DataTable Table = DataTable();
                foreach (_masteruser_DefaultFeeFormulaGet Item in Array)
                {
                    Item.ToDataRow(Table.Rows.Add());
                }
                return Table;
            }
        }

        /// <summary>
        /// Has the same seventeen formulas as _masteruser_DefaultFeeFormulaGet, plus an Int32 ID
        /// that every method below handles first.
        /// </summary>
        public struct _masteruser_DefaultFeeFormulaEdit
        {
            /// <summary>
            /// The only field that is not a string and is converted with Convert.ToInt32, so a bad
            /// ID cell fails a read that the formulas alone would pass.
            /// </summary>
            public Int32 ID;
            public String pricefml;
            public String zhucaifml;
            public String fucaifml;
            public String rengongfml;
            public String jixiefml;
            public String sunhaofml;
            public String chengbenfml;
            public String yunshufml;
            public String lirunfml;
            public String guanlifml;
            public String zhucaichengbenfml;
            public String fucaichengbenfml;
            public String rengongchengbenfml;
            public String jixiechengbenfml;
            public String yunshuchengbenfml;
            public String guanlichengbenfml;
            public String difficultyfml;
            /// <summary>
            /// Reads ID first, so a DBNull ID throws InvalidCastException before any formula is
            /// read. A string cell "12" converts to 12, and a non-numeric string throws
            /// FormatException.
            /// </summary>
            public static _masteruser_DefaultFeeFormulaEdit FromDataRow(DataRow dataRow)
            {
                _masteruser_DefaultFeeFormulaEdit info;
                info.ID = Convert.ToInt32(dataRow["ID"]);
                info.pricefml = dataRow["pricefml"].ToString();
                info.zhucaifml = dataRow["zhucaifml"].ToString();
                info.fucaifml = dataRow["fucaifml"].ToString();
                info.rengongfml = dataRow["rengongfml"].ToString();
                info.jixiefml = dataRow["jixiefml"].ToString();
                info.sunhaofml = dataRow["sunhaofml"].ToString();
                info.chengbenfml = dataRow["chengbenfml"].ToString();
                info.yunshufml = dataRow["yunshufml"].ToString();
                info.lirunfml = dataRow["lirunfml"].ToString();
                info.guanlifml = dataRow["guanlifml"].ToString();
                info.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                info.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                info.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                info.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                info.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                info.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                info.difficultyfml = dataRow["difficultyfml"].ToString();
                return info;
            }
            /// <summary>
            /// A row from _masteruser_DefaultFeeFormulaGet.DataTable() has no ID column, so writing
            /// to it fails on the first assignment with ArgumentException.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["ID"] = this.ID;
                dataRow["pricefml"] = this.pricefml;
                dataRow["zhucaifml"] = this.zhucaifml;
                dataRow["fucaifml"] = this.fucaifml;
                dataRow["rengongfml"] = this.rengongfml;
                dataRow["jixiefml"] = this.jixiefml;
                dataRow["sunhaofml"] = this.sunhaofml;
                dataRow["chengbenfml"] = this.chengbenfml;
                dataRow["yunshufml"] = this.yunshufml;
                dataRow["lirunfml"] = this.lirunfml;
                dataRow["guanlifml"] = this.guanlifml;
                dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
                dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
                dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
                dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
                dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
                dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
                dataRow["difficultyfml"] = this.difficultyfml;
            }
            /// <summary>
            /// Reads in the same order as FromDataRow: ID through Convert.ToInt32 first, then each
            /// formula through ToString.
            /// </summary>
            public static _masteruser_DefaultFeeFormulaEdit FromTreeListNode(TreeListNode Node)
            {
                _masteruser_DefaultFeeFormulaEdit info;
                info.ID = Convert.ToInt32(Node["ID"]);
                info.pricefml = Node["pricefml"].ToString();
                info.zhucaifml = Node["zhucaifml"].ToString();
                info.fucaifml = Node["fucaifml"].ToString();
                info.rengongfml = Node["rengongfml"].ToString();
                info.jixiefml = Node["jixiefml"].ToString();
                info.sunhaofml = Node["sunhaofml"].ToString();
                info.chengbenfml = Node["chengbenfml"].ToString();
                info.yunshufml = Node["yunshufml"].ToString();
                info.lirunfml = Node["lirunfml"].ToString();
                info.guanlifml = Node["guanlifml"].ToString();
                info.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                info.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                info.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                info.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                info.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                info.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                info.difficultyfml = Node["difficultyfml"].ToString();
                return info;
            }
            /// <summary>
            /// Writes ID before the formulas, under the names FromTreeListNode reads.
            /// </summary>
            public void ToTreeListNode(TreeListNode Node)
            {
                Node["ID"] = this.ID;
                Node["pricefml"] = this.pricefml;
                Node["zhucaifml"] = this.zhucaifml;
                Node["fucaifml"] = this.fucaifml;
                Node["rengongfml"] = this.rengongfml;
                Node["jixiefml"] = this.jixiefml;
                Node["sunhaofml"] = this.sunhaofml;
                Node["chengbenfml"] = this.chengbenfml;
                Node["yunshufml"] = this.yunshufml;
                Node["lirunfml"] = this.lirunfml;
                Node["guanlifml"] = this.guanlifml;
                Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
                Node["fucaichengbenfml"] = this.fucaichengbenfml;
                Node["rengongchengbenfml"] = this.rengongchengbenfml;
                Node["jixiechengbenfml"] = this.jixiechengbenfml;
                Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
                Node["guanlichengbenfml"] = this.guanlichengbenfml;
                Node["difficultyfml"] = this.difficultyfml;
            }
            /// <summary>
            /// Starts ID at 0 and every formula at "", matching the Get struct's Default apart from
            /// the ID.
            /// </summary>
            public static _masteruser_DefaultFeeFormulaEdit Default()
            {
                _masteruser_DefaultFeeFormulaEdit info;
                info.ID = 0;
                info.pricefml = "";
                info.zhucaifml = "";
                info.fucaifml = "";
                info.rengongfml = "";
                info.jixiefml = "";
                info.sunhaofml = "";
                info.chengbenfml = "";
                info.yunshufml = "";
                info.lirunfml = "";
                info.guanlifml = "";
                info.zhucaichengbenfml = "";
                info.fucaichengbenfml = "";
                info.rengongchengbenfml = "";
                info.jixiechengbenfml = "";
                info.yunshuchengbenfml = "";
                info.guanlichengbenfml = "";
                info.difficultyfml = "";
                return info;
            }
            /// <summary>
            /// Repeats the formula schema of _masteruser_DefaultFeeFormulaGet with an Int32 ID
            /// column first. Its MaxLength -1 places no limit on that column.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable Table = new DataTable("masteruser");
                Table.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
                Table.Columns.Add("pricefml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("zhucaifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("fucaifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("rengongfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("jixiefml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("sunhaofml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("chengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("yunshufml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("lirunfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("guanlifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("zhucaichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("fucaichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("rengongchengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("jixiechengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("yunshuchengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("guanlichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("difficultyfml", typeof(String)).MaxLength = 200;
                return Table;
            }
            /// <summary>
            /// Returns a one-row table that also carries this instance's ID.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable Table = DataTable();
                ToDataRow(Table.Rows.Add());
                return Table;
            }
            /// <summary>
            /// The row count equals the array length, and ID values are copied without a check for
            /// duplicates.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_DefaultFeeFormulaEdit[] Array)
            {
                DataTable Table = DataTable();
                foreach (_masteruser_DefaultFeeFormulaEdit Item in Array)
                {
                    Item.ToDataRow(Table.Rows.Add());
                }
                return Table;
            }
        }

        /// <summary>
        /// Holds eight fields against the eleven of _masteruser_CompanyInfoGet. It adds ID and
        /// leaves out memberkind, serviceenddate, reportlogo and childrenuserslimit.
        /// </summary>
        public struct _masteruser_CompanyInfoEdit
        {
            public Int32 ID;
            public String company;
            public String province;
            public String city;
            public String area;
            public String address;
            public String officephone;
            public String slogan;
            /// <summary>
            /// Only ID is converted, so a DBNull ID throws InvalidCastException, while the seven
            /// text fields read DBNull as "".
            /// </summary>
            public static _masteruser_CompanyInfoEdit FromDataRow(DataRow dataRow)
            {
                _masteruser_CompanyInfoEdit info;
                info.ID = Convert.ToInt32(dataRow["ID"]);
                info.company = dataRow["company"].ToString();
                info.province = dataRow["province"].ToString();
                info.city = dataRow["city"].ToString();
                info.area = dataRow["area"].ToString();
                info.address = dataRow["address"].ToString();
                info.officephone = dataRow["officephone"].ToString();
                info.slogan = dataRow["slogan"].ToString();
                return info;
            }
            /// <summary>
            /// officephone is written before slogan, the reverse of _masteruser_CompanyInfoGet.
            /// Columns are matched by name, so the order does not change the row.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["ID"] = this.ID;
                dataRow["company"] = this.company;
                dataRow["province"] = this.province;
                dataRow["city"] = this.city;
                dataRow["area"] = this.area;
                dataRow["address"] = this.address;
                dataRow["officephone"] = this.officephone;
                dataRow["slogan"] = this.slogan;
            }
            /// <summary>
            /// Reads ID through Convert.ToInt32 and the seven text cells through ToString, like
            /// FromDataRow.
            /// </summary>
            public static _masteruser_CompanyInfoEdit FromTreeListNode(TreeListNode Node)
            {
                _masteruser_CompanyInfoEdit info;
                info.ID = Convert.ToInt32(Node["ID"]);
                info.company = Node["company"].ToString();
                info.province = Node["province"].ToString();
                info.city = Node["city"].ToString();
                info.area = Node["area"].ToString();
                info.address = Node["address"].ToString();
                info.officephone = Node["officephone"].ToString();
                info.slogan = Node["slogan"].ToString();
                return info;
            }
            /// <summary>
            /// Writes ID and the seven text fields under the names FromTreeListNode reads.
            /// </summary>
            public void ToTreeListNode(TreeListNode Node)
            {
                Node["ID"] = this.ID;
                Node["company"] = this.company;
                Node["province"] = this.province;
                Node["city"] = this.city;
                Node["area"] = this.area;
                Node["address"] = this.address;
                Node["officephone"] = this.officephone;
                Node["slogan"] = this.slogan;
            }
            /// <summary>
            /// Starts ID at 0 and all seven text fields at "".
            /// </summary>
            public static _masteruser_CompanyInfoEdit Default()
            {
                _masteruser_CompanyInfoEdit info;
                info.ID = 0;
                info.company = "";
                info.province = "";
                info.city = "";
                info.area = "";
                info.address = "";
                info.officephone = "";
                info.slogan = "";
                return info;
            }
            /// <summary>
            /// The shared columns keep the lengths of the _masteruser_CompanyInfoGet schema:
            /// company 100; province, city and area 30; address 200; officephone 100; slogan 200.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable Table = new DataTable("masteruser");
                Table.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
                Table.Columns.Add("company", typeof(String)).MaxLength = 100;
                Table.Columns.Add("province", typeof(String)).MaxLength = 30;
                Table.Columns.Add("city", typeof(String)).MaxLength = 30;
                Table.Columns.Add("area", typeof(String)).MaxLength = 30;
                Table.Columns.Add("address", typeof(String)).MaxLength = 200;
                Table.Columns.Add("officephone", typeof(String)).MaxLength = 100;
                Table.Columns.Add("slogan", typeof(String)).MaxLength = 200;
                return Table;
            }
            /// <summary>
            /// Wraps this instance in a one-row table with the eight-column schema above.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable Table = DataTable();
                ToDataRow(Table.Rows.Add());
                return Table;
            }
            /// <summary>
            /// Rows follow array order, and an empty array gives a table with columns but no rows.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_CompanyInfoEdit[] Array)
            {
                DataTable Table = DataTable();
                foreach (_masteruser_CompanyInfoEdit Item in Array)
                {
                    Item.ToDataRow(Table.Rows.Add());
                }
                return Table;
            }
        }

        public partial struct _masteruser_CompanyCreate
        {
            /// <summary>
            /// Builds 22 columns: ID and four account columns, then the seventeen formula columns.
            /// The formulas appear in an order unlike the formula structs, with lirunfml second.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable Table = new DataTable("masteruser");
                Table.Columns.Add("ID", typeof(Int32)).MaxLength = -1;
                Table.Columns.Add("username", typeof(String)).MaxLength = 50;
                Table.Columns.Add("nickname", typeof(String)).MaxLength = 100;
                Table.Columns.Add("pswmd5", typeof(String)).MaxLength = 50;
                Table.Columns.Add("mobile", typeof(String)).MaxLength = 20;
                Table.Columns.Add("pricefml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("lirunfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("sunhaofml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("difficultyfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("chengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("zhucaifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("fucaifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("rengongfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("jixiefml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("yunshufml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("guanlifml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("zhucaichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("fucaichengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("rengongchengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("jixiechengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("yunshuchengbenfml", typeof(String)).MaxLength = 200;
                Table.Columns.Add("guanlichengbenfml", typeof(String)).MaxLength = 200;
                return Table;
            }
            /// <summary>
            /// ToDataRow receives an empty row of the 22-column schema above, and the table
            /// returned holds just that row.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable Table = DataTable();
                ToDataRow(Table.Rows.Add());
                return Table;
            }
            /// <summary>
            /// Appends one row per element through ToDataRow, so n elements give n rows.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_CompanyCreate[] Array)
            {
                DataTable Table = DataTable();
                foreach (_masteruser_CompanyCreate Item in Array)
                {
                    Item.ToDataRow(Table.Rows.Add());
                }
                return Table;
            }
        }

        public partial struct _masteruser_DefaultSettingEdit
        {
            /// <summary>
            /// ID is followed by the seventeen formula strings, in the same order as
            /// _masteruser_DefaultFeeFormulaEdit.
            /// </summary>
            public Int32 ID;
            public String pricefml;
            public String zhucaifml;
            public String fucaifml;
            public String rengongfml;
            public String jixiefml;
            public String sunhaofml;
            public String chengbenfml;
            public String yunshufml;
            public String lirunfml;
            public String guanlifml;
            public String zhucaichengbenfml;
            public String fucaichengbenfml;
            public String rengongchengbenfml;
            public String jixiechengbenfml;
            public String yunshuchengbenfml;
            public String guanlichengbenfml;
            public String difficultyfml;
            /// <summary>
            /// Starts five pairs, feedesign, feemanage, feeclear, feetax and feediscount, in which
            /// a String base field is followed by a Decimal rate field with the same prefix.
            /// </summary>
            public String feedesignbase;
            /// <summary>
            /// Decimal holds base-10 digits exactly, so a rate such as 0.06 is stored without
            /// binary rounding.
            /// </summary>
            public Decimal feedesignrate;
            public String feemanagebase;
            public Decimal feemanagerate;
            public String feeclearbase;
            public Decimal feeclearrate;
            public String feetaxbase;
            public Decimal feetaxrate;
            public String feediscountbase;
            public Decimal feediscountrate;
        }
    }
