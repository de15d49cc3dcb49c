/*
 * Converts rows of the defaultsetting table between typed structs, ADO.NET DataRow and DataTable
 * objects, and DevExpress TreeList nodes, and supplies the SELECT text for each struct's columns.
 * The column names are the shared contract. They appear as indexer keys in the From and To
 * methods, as the columns that DataTable() creates, and in ViewDef.Field, and all of these must
 * list the same names for a round trip to work. The Edit variants carry the ID column and the Get
 * variants leave it out. The DefaultSetting variants add five base and rate pairs to the seventeen
 * string columns of the DefaultFeeFormula variants.
 */
using System;
using System.Data.SqlClient; // do not use this directly!
using System.Data;
using DevExpress.XtraTreeList.Nodes;
public partial class DALLocal
{
    /// <summary>
    /// The constructor does nothing, and every factory member of the nested structs is static, so
    /// none of them needs a DALLocal instance.
    /// </summary>
    public DALLocal()
    {
    }
    /// <summary>
    /// Pairs a source name with a comma-separated column list. Select joins them as plain text,
    /// with no quoting, escaping or check that the names exist.
    /// </summary>
    public struct ViewDef
    {
        /// <summary>
        /// Placed verbatim after FROM in Select.
        /// </summary>
        public string From;
        /// <summary>
        /// Placed verbatim between SELECT and FROM, so its commas and column names must already be
        /// valid SQL.
        /// </summary>
        public string Field;
        public string Select
        {
            get
            {
                // For example, From "defaultsetting" and Field "ID,pricefml" give "SELECT
                // ID,pricefml FROM defaultsetting". A null Field concatenates as an empty string,
                // giving "SELECT  FROM defaultsetting".
                return "SELECT " + Field + " FROM " + From;
            }
        }
    }
    #region defaultsetting__DefaultFeeFormulaEdit

    /// <summary>
    /// Holds one defaultsetting row as an int ID plus seventeen string columns. Its methods move
    /// that row to and from DataRow and TreeListNode objects by column name.
    /// </summary>
    public struct defaultsetting__DefaultFeeFormulaEdit
    {
        // table: defaultsetting
        public int ID;
        public string pricefml;
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string sunhaofml;
        public string chengbenfml;
        public string yunshufml;
        public string lirunfml;
        public string guanlifml;
        public string zhucaichengbenfml;
        public string fucaichengbenfml;
        public string rengongchengbenfml;
        public string jixiechengbenfml;
        public string yunshuchengbenfml;
        public string guanlichengbenfml;
        public string difficultyfml;

        /// <summary>
        /// Reads each column by name, and a name that is missing from the row's table makes the
        /// DataRow indexer throw ArgumentException. A DBNull in a string column becomes "" because
        /// DBNull.ToString returns an empty string.
        /// </summary>
        public static defaultsetting__DefaultFeeFormulaEdit FromDataRow(DataRow dataRow)
        {
            // rt is declared without new, so the compiler requires every field to be assigned
            // before return. A new field must therefore be added here, in FromTreeListNode and in
            // Default, or the build fails.
            defaultsetting__DefaultFeeFormulaEdit rt;
            // Convert.ToInt32 accepts any IConvertible value, such as an int, a long or a numeric
            // string. A DBNull ID throws InvalidCastException, and a value outside the int range
            // throws OverflowException.
            rt.ID = Convert.ToInt32(dataRow["ID"]);
            rt.pricefml = dataRow["pricefml"].ToString();
            rt.zhucaifml = dataRow["zhucaifml"].ToString();
            rt.fucaifml = dataRow["fucaifml"].ToString();
            rt.rengongfml = dataRow["rengongfml"].ToString();
            rt.jixiefml = dataRow["jixiefml"].ToString();
            rt.sunhaofml = dataRow["sunhaofml"].ToString();
            rt.chengbenfml = dataRow["chengbenfml"].ToString();
            rt.yunshufml = dataRow["yunshufml"].ToString();
            rt.lirunfml = dataRow["lirunfml"].ToString();
            rt.guanlifml = dataRow["guanlifml"].ToString();
            rt.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            rt.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            rt.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            rt.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            rt.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            rt.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            rt.difficultyfml = dataRow["difficultyfml"].ToString();
            return rt;
        }
        /// <summary>
        /// Overwrites the given row in place. It neither adds the row to a table nor accepts
        /// changes, so the caller decides both. The row's table must contain all eighteen columns,
        /// such as one built by DataTable().
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // ID is written like any other column, so the row takes the struct's ID even when it
            // differs. For example, a struct from Default() puts 0 there.
            dataRow["ID"] = ID;
            dataRow["pricefml"] = pricefml;
            dataRow["zhucaifml"] = zhucaifml;
            dataRow["fucaifml"] = fucaifml;
            dataRow["rengongfml"] = rengongfml;
            dataRow["jixiefml"] = jixiefml;
            dataRow["sunhaofml"] = sunhaofml;
            dataRow["chengbenfml"] = chengbenfml;
            dataRow["yunshufml"] = yunshufml;
            dataRow["lirunfml"] = lirunfml;
            dataRow["guanlifml"] = guanlifml;
            dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            dataRow["fucaichengbenfml"] = fucaichengbenfml;
            dataRow["rengongchengbenfml"] = rengongchengbenfml;
            dataRow["jixiechengbenfml"] = jixiechengbenfml;
            dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            dataRow["guanlichengbenfml"] = guanlichengbenfml;
            dataRow["difficultyfml"] = difficultyfml;
        }

        /// <summary>
        /// Mirrors FromDataRow but reads the node's cells by column name. Convert.ToInt32 turns a
        /// null ID cell into 0, but a null string cell makes ToString throw NullReferenceException.
        /// </summary>
        public static defaultsetting__DefaultFeeFormulaEdit FromTreeListNode(TreeListNode Node)
        {
            defaultsetting__DefaultFeeFormulaEdit rt;
            // Unlike the DataRow path, a null here yields ID 0 rather than an exception. Only a
            // DBNull or a non-numeric value throws.
            rt.ID = Convert.ToInt32(Node["ID"]);
            rt.pricefml = Node["pricefml"].ToString();
            rt.zhucaifml = Node["zhucaifml"].ToString();
            rt.fucaifml = Node["fucaifml"].ToString();
            rt.rengongfml = Node["rengongfml"].ToString();
            rt.jixiefml = Node["jixiefml"].ToString();
            rt.sunhaofml = Node["sunhaofml"].ToString();
            rt.chengbenfml = Node["chengbenfml"].ToString();
            rt.yunshufml = Node["yunshufml"].ToString();
            rt.lirunfml = Node["lirunfml"].ToString();
            rt.guanlifml = Node["guanlifml"].ToString();
            rt.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            rt.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            rt.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            rt.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            rt.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            rt.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            rt.difficultyfml = Node["difficultyfml"].ToString();
            return rt;
        }

        /// <summary>
        /// Writes every field into the node's cells under the same names that FromTreeListNode
        /// reads, so a node filled here can be read back into an equal struct.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["pricefml"] = pricefml;
            Node["zhucaifml"] = zhucaifml;
            Node["fucaifml"] = fucaifml;
            Node["rengongfml"] = rengongfml;
            Node["jixiefml"] = jixiefml;
            Node["sunhaofml"] = sunhaofml;
            Node["chengbenfml"] = chengbenfml;
            Node["yunshufml"] = yunshufml;
            Node["lirunfml"] = lirunfml;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["guanlichengbenfml"] = guanlichengbenfml;
            Node["difficultyfml"] = difficultyfml;
        }

        /// <summary>
        /// Uses empty strings rather than null. A defaulted struct that is written out and read
        /// back through either From method therefore returns "" again instead of hitting a null
        /// ToString.
        /// </summary>
        public static defaultsetting__DefaultFeeFormulaEdit Default()
        {
            defaultsetting__DefaultFeeFormulaEdit rt;
            rt.ID = 0;
            rt.pricefml = "";
            rt.zhucaifml = "";
            rt.fucaifml = "";
            rt.rengongfml = "";
            rt.jixiefml = "";
            rt.sunhaofml = "";
            rt.chengbenfml = "";
            rt.yunshufml = "";
            rt.lirunfml = "";
            rt.guanlifml = "";
            rt.zhucaichengbenfml = "";
            rt.fucaichengbenfml = "";
            rt.rengongchengbenfml = "";
            rt.jixiechengbenfml = "";
            rt.yunshuchengbenfml = "";
            rt.guanlichengbenfml = "";
            rt.difficultyfml = "";
            return rt;
        }

        /// <summary>
        /// Builds an empty schema named defaultsetting, with its columns in the same order as
        /// ViewDef.Field. Only columns are set, with no primary key or constraints, so duplicate
        /// IDs are accepted.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("defaultsetting")
            {
                Columns =
                {
                    { "ID",                   typeof(int)   },
                    { "pricefml",             typeof(string) },
                    { "zhucaifml",            typeof(string) },
                    { "fucaifml",             typeof(string) },
                    { "rengongfml",           typeof(string) },
                    { "jixiefml",             typeof(string) },
                    { "sunhaofml",            typeof(string) },
                    { "chengbenfml",          typeof(string) },
                    { "yunshufml",            typeof(string) },
                    { "lirunfml",             typeof(string) },
                    { "guanlifml",            typeof(string) },
                    { "zhucaichengbenfml",    typeof(string) },
                    { "fucaichengbenfml",     typeof(string) },
                    { "rengongchengbenfml",   typeof(string) },
                    { "jixiechengbenfml",     typeof(string) },
                    { "yunshuchengbenfml",    typeof(string) },
                    { "guanlichengbenfml",    typeof(string) },
                    { "difficultyfml",        typeof(string) },
                }
            };
        }

        /// <summary>
        /// Each call returns a new table holding exactly one row.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable table = DataTable();
            // Rows.Add() with no values creates a row filled with column defaults, attaches it and
            // returns it. ToDataRow then replaces those defaults, and the row keeps the Added
            // state.
            ToDataRow(table.Rows.Add());
            return table;
        }

        /// <summary>
        /// Select yields "SELECT ID,pricefml,...,difficultyfml FROM defaultsetting" with no WHERE
        /// clause, so it reads every row. This is a mutable static struct field, so assigning to
        /// its From or Field changes the text that all later callers get.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef
        {
            From = "defaultsetting",
            Field = "ID,pricefml,zhucaifml,fucaifml,rengongfml,jixiefml,sunhaofml,chengbenfml,yunshufml,lirunfml,guanlifml,zhucaichengbenfml,fucaichengbenfml,rengongchengbenfml,jixiechengbenfml,yunshuchengbenfml,guanlichengbenfml,difficultyfml",
        };
    }
    #endregion
    #region defaultsetting__DefaultFeeFormulaGet

    /// <summary>
    /// Holds the same seventeen string columns as DefaultFeeFormulaEdit but no ID. An Edit-shaped
    /// row can be read here, because it contains every one of these columns, but rows from this
    /// DataTable() lack ID and make Edit.FromDataRow throw ArgumentException.
    /// </summary>
    public struct defaultsetting__DefaultFeeFormulaGet
    {
        // table: defaultsetting
        public string pricefml;
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string sunhaofml;
        public string chengbenfml;
        public string yunshufml;
        public string lirunfml;
        public string guanlifml;
        public string zhucaichengbenfml;
        public string fucaichengbenfml;
        public string rengongchengbenfml;
        public string jixiechengbenfml;
        public string yunshuchengbenfml;
        public string guanlichengbenfml;
        public string difficultyfml;

        /// <summary>
        /// Every column is read with ToString and no numeric conversion, so only a missing column
        /// can throw here. A DBNull value becomes "".
        /// </summary>
        public static defaultsetting__DefaultFeeFormulaGet FromDataRow(DataRow dataRow)
        {
            // Definite assignment applies here too: every field must be set before rt is returned.
            defaultsetting__DefaultFeeFormulaGet rt;
            rt.pricefml = dataRow["pricefml"].ToString();
            rt.zhucaifml = dataRow["zhucaifml"].ToString();
            rt.fucaifml = dataRow["fucaifml"].ToString();
            rt.rengongfml = dataRow["rengongfml"].ToString();
            rt.jixiefml = dataRow["jixiefml"].ToString();
            rt.sunhaofml = dataRow["sunhaofml"].ToString();
            rt.chengbenfml = dataRow["chengbenfml"].ToString();
            rt.yunshufml = dataRow["yunshufml"].ToString();
            rt.lirunfml = dataRow["lirunfml"].ToString();
            rt.guanlifml = dataRow["guanlifml"].ToString();
            rt.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            rt.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            rt.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            rt.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            rt.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            rt.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            rt.difficultyfml = dataRow["difficultyfml"].ToString();
            return rt;
        }
        /// <summary>
        /// Leaves any ID column in the target row untouched. Writing into an Edit-shaped row
        /// updates the seventeen strings and keeps that row's ID.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["pricefml"] = pricefml;
            dataRow["zhucaifml"] = zhucaifml;
            dataRow["fucaifml"] = fucaifml;
            dataRow["rengongfml"] = rengongfml;
            dataRow["jixiefml"] = jixiefml;
            dataRow["sunhaofml"] = sunhaofml;
            dataRow["chengbenfml"] = chengbenfml;
            dataRow["yunshufml"] = yunshufml;
            dataRow["lirunfml"] = lirunfml;
            dataRow["guanlifml"] = guanlifml;
            dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            dataRow["fucaichengbenfml"] = fucaichengbenfml;
            dataRow["rengongchengbenfml"] = rengongchengbenfml;
            dataRow["jixiechengbenfml"] = jixiechengbenfml;
            dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            dataRow["guanlichengbenfml"] = guanlichengbenfml;
            dataRow["difficultyfml"] = difficultyfml;
        }

        /// <summary>
        /// A null cell value throws NullReferenceException at ToString, because this struct has no
        /// numeric column to fall back to 0.
        /// </summary>
        public static defaultsetting__DefaultFeeFormulaGet FromTreeListNode(TreeListNode Node)
        {
            defaultsetting__DefaultFeeFormulaGet rt;
            rt.pricefml = Node["pricefml"].ToString();
            rt.zhucaifml = Node["zhucaifml"].ToString();
            rt.fucaifml = Node["fucaifml"].ToString();
            rt.rengongfml = Node["rengongfml"].ToString();
            rt.jixiefml = Node["jixiefml"].ToString();
            rt.sunhaofml = Node["sunhaofml"].ToString();
            rt.chengbenfml = Node["chengbenfml"].ToString();
            rt.yunshufml = Node["yunshufml"].ToString();
            rt.lirunfml = Node["lirunfml"].ToString();
            rt.guanlifml = Node["guanlifml"].ToString();
            rt.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            rt.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            rt.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            rt.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            rt.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            rt.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            rt.difficultyfml = Node["difficultyfml"].ToString();
            return rt;
        }

        /// <summary>
        /// Sets only these seventeen cells, so a node that also has an ID keeps its existing ID
        /// value.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["pricefml"] = pricefml;
            Node["zhucaifml"] = zhucaifml;
            Node["fucaifml"] = fucaifml;
            Node["rengongfml"] = rengongfml;
            Node["jixiefml"] = jixiefml;
            Node["sunhaofml"] = sunhaofml;
            Node["chengbenfml"] = chengbenfml;
            Node["yunshufml"] = yunshufml;
            Node["lirunfml"] = lirunfml;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["guanlichengbenfml"] = guanlichengbenfml;
            Node["difficultyfml"] = difficultyfml;
        }

        /// <summary>
        /// Every field is "", so ToDataRow and ToTreeListNode write empty strings rather than
        /// nulls.
        /// </summary>
        public static defaultsetting__DefaultFeeFormulaGet Default()
        {
            defaultsetting__DefaultFeeFormulaGet rt;
            rt.pricefml = "";
            rt.zhucaifml = "";
            rt.fucaifml = "";
            rt.rengongfml = "";
            rt.jixiefml = "";
            rt.sunhaofml = "";
            rt.chengbenfml = "";
            rt.yunshufml = "";
            rt.lirunfml = "";
            rt.guanlifml = "";
            rt.zhucaichengbenfml = "";
            rt.fucaichengbenfml = "";
            rt.rengongchengbenfml = "";
            rt.jixiechengbenfml = "";
            rt.yunshuchengbenfml = "";
            rt.guanlichengbenfml = "";
            rt.difficultyfml = "";
            return rt;
        }

        /// <summary>
        /// Has the same schema as DefaultFeeFormulaEdit.DataTable() minus the ID column. Passing
        /// one of its rows to an Edit struct's ToDataRow throws when the ID is written.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("defaultsetting")
            {
                Columns =
                {
                    { "pricefml",             typeof(string) },
                    { "zhucaifml",            typeof(string) },
                    { "fucaifml",             typeof(string) },
                    { "rengongfml",           typeof(string) },
                    { "jixiefml",             typeof(string) },
                    { "sunhaofml",            typeof(string) },
                    { "chengbenfml",          typeof(string) },
                    { "yunshufml",            typeof(string) },
                    { "lirunfml",             typeof(string) },
                    { "guanlifml",            typeof(string) },
                    { "zhucaichengbenfml",    typeof(string) },
                    { "fucaichengbenfml",     typeof(string) },
                    { "rengongchengbenfml",   typeof(string) },
                    { "jixiechengbenfml",     typeof(string) },
                    { "yunshuchengbenfml",    typeof(string) },
                    { "guanlichengbenfml",    typeof(string) },
                    { "difficultyfml",        typeof(string) },
                }
            };
        }

        /// <summary>
        /// Returns a new single-row table, following the same add-then-fill order as the Edit
        /// variant.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable table = DataTable();
            ToDataRow(table.Rows.Add());
            return table;
        }

        /// <summary>
        /// Select gives "SELECT pricefml,zhucaifml,...,difficultyfml FROM defaultsetting". Without
        /// ID in the list, the rows it returns cannot be matched back to a key by this struct.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef
        {
            From = "defaultsetting",
            Field = "pricefml,zhucaifml,fucaifml,rengongfml,jixiefml,sunhaofml,chengbenfml,yunshufml,lirunfml,guanlifml,zhucaichengbenfml,fucaichengbenfml,rengongchengbenfml,jixiechengbenfml,yunshuchengbenfml,guanlichengbenfml,difficultyfml",
        };
    }
    #endregion
    #region defaultsetting__DefaultSettingEdit

    /// <summary>
    /// Holds twenty-eight columns: ID, the seventeen strings of DefaultFeeFormulaEdit, and five
    /// pairs named ...base (string) and ...rate (decimal). The decimals add conversion failures
    /// that the string-only structs do not have.
    /// </summary>
    public struct defaultsetting__DefaultSettingEdit
    {
        // table: defaultsetting
        public int ID;
        public string pricefml;
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string sunhaofml;
        public string chengbenfml;
        public string yunshufml;
        public string lirunfml;
        public string guanlifml;
        public string zhucaichengbenfml;
        public string fucaichengbenfml;
        public string rengongchengbenfml;
        public string jixiechengbenfml;
        public string yunshuchengbenfml;
        public string guanlichengbenfml;
        public string difficultyfml;
        /// <summary>
        /// The pairs come in the fixed order design, manage, clear, tax and discount, and that
        /// order repeats in every method and in ViewDef.Field.
        /// </summary>
        public string feedesignbase;
        public decimal feedesignrate;
        public string feemanagebase;
        public decimal feemanagerate;
        public string feeclearbase;
        public decimal feeclearrate;
        public string feetaxbase;
        public decimal feetaxrate;
        public string feediscountbase;
        public decimal feediscountrate;

        /// <summary>
        /// String columns behave as in the other structs. Each rate goes through Convert.ToDecimal,
        /// which throws InvalidCastException on DBNull.
        /// </summary>
        public static defaultsetting__DefaultSettingEdit FromDataRow(DataRow dataRow)
        {
            defaultsetting__DefaultSettingEdit rt;
            rt.ID = Convert.ToInt32(dataRow["ID"]);
            rt.pricefml = dataRow["pricefml"].ToString();
            rt.zhucaifml = dataRow["zhucaifml"].ToString();
            rt.fucaifml = dataRow["fucaifml"].ToString();
            rt.rengongfml = dataRow["rengongfml"].ToString();
            rt.jixiefml = dataRow["jixiefml"].ToString();
            rt.sunhaofml = dataRow["sunhaofml"].ToString();
            rt.chengbenfml = dataRow["chengbenfml"].ToString();
            rt.yunshufml = dataRow["yunshufml"].ToString();
            rt.lirunfml = dataRow["lirunfml"].ToString();
            rt.guanlifml = dataRow["guanlifml"].ToString();
            rt.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            rt.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            rt.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            rt.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            rt.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            rt.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            rt.difficultyfml = dataRow["difficultyfml"].ToString();
            rt.feedesignbase = dataRow["feedesignbase"].ToString();
            // A string rate is parsed with the current culture, so "0.05" can fail or misread
            // where the decimal separator is a comma. A double 0.05 converts to 0.05m.
            rt.feedesignrate = Convert.ToDecimal(dataRow["feedesignrate"]);
            rt.feemanagebase = dataRow["feemanagebase"].ToString();
            rt.feemanagerate = Convert.ToDecimal(dataRow["feemanagerate"]);
            rt.feeclearbase = dataRow["feeclearbase"].ToString();
            rt.feeclearrate = Convert.ToDecimal(dataRow["feeclearrate"]);
            rt.feetaxbase = dataRow["feetaxbase"].ToString();
            rt.feetaxrate = Convert.ToDecimal(dataRow["feetaxrate"]);
            rt.feediscountbase = dataRow["feediscountbase"].ToString();
            rt.feediscountrate = Convert.ToDecimal(dataRow["feediscountrate"]);
            return rt;
        }
        /// <summary>
        /// Writes all twenty-eight columns, including ID. The rates are stored as decimal values,
        /// which match the decimal columns that DataTable() declares.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["pricefml"] = pricefml;
            dataRow["zhucaifml"] = zhucaifml;
            dataRow["fucaifml"] = fucaifml;
            dataRow["rengongfml"] = rengongfml;
            dataRow["jixiefml"] = jixiefml;
            dataRow["sunhaofml"] = sunhaofml;
            dataRow["chengbenfml"] = chengbenfml;
            dataRow["yunshufml"] = yunshufml;
            dataRow["lirunfml"] = lirunfml;
            dataRow["guanlifml"] = guanlifml;
            dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            dataRow["fucaichengbenfml"] = fucaichengbenfml;
            dataRow["rengongchengbenfml"] = rengongchengbenfml;
            dataRow["jixiechengbenfml"] = jixiechengbenfml;
            dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            dataRow["guanlichengbenfml"] = guanlichengbenfml;
            dataRow["difficultyfml"] = difficultyfml;
            dataRow["feedesignbase"] = feedesignbase;
            dataRow["feedesignrate"] = feedesignrate;
            dataRow["feemanagebase"] = feemanagebase;
            dataRow["feemanagerate"] = feemanagerate;
            dataRow["feeclearbase"] = feeclearbase;
            dataRow["feeclearrate"] = feeclearrate;
            dataRow["feetaxbase"] = feetaxbase;
            dataRow["feetaxrate"] = feetaxrate;
            dataRow["feediscountbase"] = feediscountbase;
            dataRow["feediscountrate"] = feediscountrate;
        }

        /// <summary>
        /// Convert.ToInt32 and Convert.ToDecimal return 0 for a null cell, so a blank ID or rate
        /// reads as 0. A null string cell still throws at ToString.
        /// </summary>
        public static defaultsetting__DefaultSettingEdit FromTreeListNode(TreeListNode Node)
        {
            defaultsetting__DefaultSettingEdit rt;
            rt.ID = Convert.ToInt32(Node["ID"]);
            rt.pricefml = Node["pricefml"].ToString();
            rt.zhucaifml = Node["zhucaifml"].ToString();
            rt.fucaifml = Node["fucaifml"].ToString();
            rt.rengongfml = Node["rengongfml"].ToString();
            rt.jixiefml = Node["jixiefml"].ToString();
            rt.sunhaofml = Node["sunhaofml"].ToString();
            rt.chengbenfml = Node["chengbenfml"].ToString();
            rt.yunshufml = Node["yunshufml"].ToString();
            rt.lirunfml = Node["lirunfml"].ToString();
            rt.guanlifml = Node["guanlifml"].ToString();
            rt.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            rt.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            rt.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            rt.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            rt.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            rt.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            rt.difficultyfml = Node["difficultyfml"].ToString();
            rt.feedesignbase = Node["feedesignbase"].ToString();
            rt.feedesignrate = Convert.ToDecimal(Node["feedesignrate"]);
            rt.feemanagebase = Node["feemanagebase"].ToString();
            rt.feemanagerate = Convert.ToDecimal(Node["feemanagerate"]);
            rt.feeclearbase = Node["feeclearbase"].ToString();
            rt.feeclearrate = Convert.ToDecimal(Node["feeclearrate"]);
            rt.feetaxbase = Node["feetaxbase"].ToString();
            rt.feetaxrate = Convert.ToDecimal(Node["feetaxrate"]);
            rt.feediscountbase = Node["feediscountbase"].ToString();
            rt.feediscountrate = Convert.ToDecimal(Node["feediscountrate"]);
            return rt;
        }

        /// <summary>
        /// Writes cells in the same names and order as ToDataRow, so the tree and the table hold
        /// matching values for the same struct.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["pricefml"] = pricefml;
            Node["zhucaifml"] = zhucaifml;
            Node["fucaifml"] = fucaifml;
            Node["rengongfml"] = rengongfml;
            Node["jixiefml"] = jixiefml;
            Node["sunhaofml"] = sunhaofml;
            Node["chengbenfml"] = chengbenfml;
            Node["yunshufml"] = yunshufml;
            Node["lirunfml"] = lirunfml;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["guanlichengbenfml"] = guanlichengbenfml;
            Node["difficultyfml"] = difficultyfml;
            Node["feedesignbase"] = feedesignbase;
            Node["feedesignrate"] = feedesignrate;
            Node["feemanagebase"] = feemanagebase;
            Node["feemanagerate"] = feemanagerate;
            Node["feeclearbase"] = feeclearbase;
            Node["feeclearrate"] = feeclearrate;
            Node["feetaxbase"] = feetaxbase;
            Node["feetaxrate"] = feetaxrate;
            Node["feediscountbase"] = feediscountbase;
            Node["feediscountrate"] = feediscountrate;
        }

        /// <summary>
        /// Strings default to "" and numbers to 0, so every column has a value that FromDataRow and
        /// FromTreeListNode can read back without throwing.
        /// </summary>
        public static defaultsetting__DefaultSettingEdit Default()
        {
            defaultsetting__DefaultSettingEdit rt;
            rt.ID = 0;
            rt.pricefml = "";
            rt.zhucaifml = "";
            rt.fucaifml = "";
            rt.rengongfml = "";
            rt.jixiefml = "";
            rt.sunhaofml = "";
            rt.chengbenfml = "";
            rt.yunshufml = "";
            rt.lirunfml = "";
            rt.guanlifml = "";
            rt.zhucaichengbenfml = "";
            rt.fucaichengbenfml = "";
            rt.rengongchengbenfml = "";
            rt.jixiechengbenfml = "";
            rt.yunshuchengbenfml = "";
            rt.guanlichengbenfml = "";
            rt.difficultyfml = "";
            rt.feedesignbase = "";
            // The int literal 0 converts implicitly to decimal 0m.
            rt.feedesignrate = 0;
            rt.feemanagebase = "";
            rt.feemanagerate = 0;
            rt.feeclearbase = "";
            rt.feeclearrate = 0;
            rt.feetaxbase = "";
            rt.feetaxrate = 0;
            rt.feediscountbase = "";
            rt.feediscountrate = 0;
            return rt;
        }

        /// <summary>
        /// The rate columns are typed decimal, so the values that ToDataRow writes are stored as
        /// they are. Column order matches ViewDef.Field.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("defaultsetting")
            {
                Columns =
                {
                    { "ID",                   typeof(int)   },
                    { "pricefml",             typeof(string) },
                    { "zhucaifml",            typeof(string) },
                    { "fucaifml",             typeof(string) },
                    { "rengongfml",           typeof(string) },
                    { "jixiefml",             typeof(string) },
                    { "sunhaofml",            typeof(string) },
                    { "chengbenfml",          typeof(string) },
                    { "yunshufml",            typeof(string) },
                    { "lirunfml",             typeof(string) },
                    { "guanlifml",            typeof(string) },
                    { "zhucaichengbenfml",    typeof(string) },
                    { "fucaichengbenfml",     typeof(string) },
                    { "rengongchengbenfml",   typeof(string) },
                    { "jixiechengbenfml",     typeof(string) },
                    { "yunshuchengbenfml",    typeof(string) },
                    { "guanlichengbenfml",    typeof(string) },
                    { "difficultyfml",        typeof(string) },
                    { "feedesignbase",        typeof(string) },
                    { "feedesignrate",        typeof(decimal) },
                    { "feemanagebase",        typeof(string) },
                    { "feemanagerate",        typeof(decimal) },
                    { "feeclearbase",         typeof(string) },
                    { "feeclearrate",         typeof(decimal) },
                    { "feetaxbase",           typeof(string) },
                    { "feetaxrate",           typeof(decimal) },
                    { "feediscountbase",      typeof(string) },
                    { "feediscountrate",      typeof(decimal) },
                }
            };
        }

        /// <summary>
        /// Returns a new table holding one Added row with this struct's twenty-eight values.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable table = DataTable();
            ToDataRow(table.Rows.Add());
            return table;
        }

        /// <summary>
        /// Select lists all twenty-eight columns of defaultsetting with no filter. Any edit to this
        /// list must match the indexer names in the From and To methods.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef
        {
            From = "defaultsetting",
            Field = "ID,pricefml,zhucaifml,fucaifml,rengongfml,jixiefml,sunhaofml,chengbenfml,yunshufml,lirunfml,guanlifml,zhucaichengbenfml,fucaichengbenfml,rengongchengbenfml,jixiechengbenfml,yunshuchengbenfml,guanlichengbenfml,difficultyfml,feedesignbase,feedesignrate,feemanagebase,feemanagerate,feeclearbase,feeclearrate,feetaxbase,feetaxrate,feediscountbase,feediscountrate",
        };
    }
    #endregion
    #region defaultsetting__DefaultSettingGet

    public partial struct defaultsetting__DefaultSettingGet
    {
        // table: defaultsetting
        public string pricefml;
        /// <summary>
        /// The body declares fields only: the columns of DefaultSettingEdit in the same order,
        /// without ID.
        /// </summary>
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string sunhaofml;
        public string chengbenfml;
        public string yunshufml;
        public string lirunfml;
        public string guanlifml;
        public string zhucaichengbenfml;
        public string fucaichengbenfml;
        public string rengongchengbenfml;
        public string jixiechengbenfml;
        public string yunshuchengbenfml;
        public string guanlichengbenfml;
        public string difficultyfml;
        /// <summary>
        /// The same five base and rate pairs as DefaultSettingEdit, with each rate held as a
        /// decimal.
        /// </summary>
        public string feedesignbase;
        public decimal feedesignrate;
        public string feemanagebase;
        public decimal feemanagerate;
        public string feeclearbase;
        public decimal feeclearrate;
        public string feetaxbase;
        public decimal feetaxrate;
        public string feediscountbase;
        public decimal feediscountrate;
    }
    #endregion
}
