/*
 * Builds and fills in-memory tables and DevExpress tree-list nodes for a set of per-user boolean
 * flags, keyed by column-name strings. `_masteruser_MasterUserPermissionsEdit.DataTable()` defines
 * the schema: a table named "masteruser" with an int "ID" column followed by 50 bool columns.
 * `ToDataTable` and `ArrayToDataTable` create that schema first, then add one row per record and
 * let each record's `ToDataRow` fill it. `_masteruser_MasterUserPermissionsGet` holds the same 50
 * flags as plain fields, without ID. It copies them to and from a `DataRow` or `TreeListNode` by
 * name, and `Default()` produces a value with every flag false. The literal column names are the
 * shared contract, so a rename has to be made in the schema, in all four copy methods and wherever
 * those names are stored or displayed.
 */
using System;
using System.Data;
using DevExpress.XtraTreeList.Nodes;

public partial class DAL
{
    public partial struct _masteruser_MasterUserPermissionsEdit
    {
        /// <summary>
        /// Creates a new, empty table on each call, so callers never share column objects. Column
        /// order is ID first, then the flags in the same order as the `Get` struct's fields.
        /// `ToDataTable` and `ArrayToDataTable` depend on this method for the schema before they
        /// add any rows.
        /// </summary>
        public static DataTable DataTable()
        {
            // The table name "masteruser" is what `DataTable.TableName` reports. This matters for
            // XML serialization or for merging into a DataSet that looks tables up by name.
            DataTable dataTable = new DataTable("masteruser");
            // ID is the only non-bool column. The `Get` struct has no ID field, so its `ToDataRow`
            // leaves this column untouched when it writes into a row from this table.
            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
            // MaxLength -1 means no length limit. Every bool column here has no default value set,
            // so each one holds DBNull until something writes to it.
            dataTable.Columns.Add("allowedititemname", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditprice", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditunit", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditshuliang", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowbrand", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditbrand", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowguige", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditguige", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowgongyi", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditgongyi", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowzhucai", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditzhucai", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowfucai", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditfucai", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowrengong", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditrengong", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowjixie", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditjixie", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowsunhao", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditsunhao", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowchengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditchengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowyunshu", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowedityunshu", typeof(bool)).MaxLength = -1;
            // This is one of five flags with no matching "allowshow" column (item name, price,
            // unit, shuliang and this one). The single show-only flag is "allowshowdiscount" at
            // the end.
            dataTable.Columns.Add("alloweditareaname", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowgongzhong", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditgongzhong", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowlirun", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditlirun", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowguanli", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditguanli", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowzhucaichengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditzhucaichengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowfucaichengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditfucaichengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowrengongchengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditrengongchengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowjixiechengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditjixiechengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowyunshuchengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowedityunshuchengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowguanlichengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditguanlichengben", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowdifficulty", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditdifficulty", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowcalcrule", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditcalcrule", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowpricebeforediscount", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditpricebeforediscount", typeof(bool)).MaxLength = -1;
            // Last column. Adding a column here also requires a matching field, plus lines in
            // `FromDataRow`, `ToDataRow`, `FromTreeListNode`, `ToTreeListNode` and `Default`, or
            // values for it are silently never copied.
            dataTable.Columns.Add("allowshowdiscount", typeof(bool)).MaxLength = -1;
            return dataTable;
        }

        /// <summary>
        /// Wraps a single record in a fresh table. The result always holds exactly one row, for
        /// example for binding one user's flags to a grid that expects a DataTable.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DAL._masteruser_MasterUserPermissionsEdit.DataTable();
            // `Rows.Add()` with no arguments creates the row, attaches it to the table with
            // default cell values, and returns it. The record's `ToDataRow` therefore fills a row
            // that is already part of the table, and each cell write happens on an attached row.
            // Cells that `ToDataRow` does not set stay DBNull.
            ToDataRow(dataTable.Rows.Add());
            // The single row is left in the Added state, because `AcceptChanges` is not called
            // here.
            return dataTable;
        }

        /// <summary>
        /// Builds one table holding one row per array element, in array order. For example, three
        /// records give rows 0, 1 and 2 under the same 51-column schema. An empty array gives the
        /// full schema with zero rows. A null array throws `NullReferenceException` at the `Length`
        /// read, before any row is added.
        /// </summary>
        public static DataTable ArrayToDataTable(_masteruser_MasterUserPermissionsEdit[] Array)
        {
            // The schema is created once, before the loop, so every row shares the same columns.
            DataTable dataTable = DAL._masteruser_MasterUserPermissionsEdit.DataTable();
            _masteruser_MasterUserPermissionsEdit[] array = Array;
            // The increment is checked, so an overflow would raise `OverflowException` rather than
            // wrap to a negative index. Because i stays below `Length`, the loop ends before that
            // can happen.
            for (int i = 0; i < array.Length; i = checked(i + 1))
            {
                // Calling the method directly on `array[i]` runs it on the array element itself
                // rather than on a local copy of the struct. Each call gets a new row that is
                // already attached. If one record's `ToDataRow` throws, the exception propagates
                // and the partly built table is not returned.
                array[i].ToDataRow(dataTable.Rows.Add());
            }
            // Rows come back in the Added state; nothing here accepts or commits them.
            return dataTable;
        }
    }

    public partial struct _masteruser_MasterUserPermissionsGet
    {
        /// <summary>
        /// Field order matches the column order in `Edit.DataTable()` after ID, and the order of
        /// every copy method below. Keeping that alignment makes mismatches easy to spot when
        /// comparing the lists side by side.
        /// </summary>
        public bool allowedititemname;

        public bool alloweditprice;

        public bool alloweditunit;

        public bool alloweditshuliang;

        /// <summary>
        /// The show/edit flags are independent bools; no code here ties an edit flag to its show
        /// partner. A record with "alloweditbrand" true and "allowshowbrand" false is stored and
        /// copied exactly as given.
        /// </summary>
        public bool allowshowbrand;

        public bool alloweditbrand;

        public bool allowshowguige;

        public bool alloweditguige;

        public bool allowshowgongyi;

        public bool alloweditgongyi;

        public bool allowshowzhucai;

        public bool alloweditzhucai;

        public bool allowshowfucai;

        public bool alloweditfucai;

        public bool allowshowrengong;

        public bool alloweditrengong;

        public bool allowshowjixie;

        public bool alloweditjixie;

        public bool allowshowsunhao;

        public bool alloweditsunhao;

        public bool allowshowchengben;

        public bool alloweditchengben;

        public bool allowshowyunshu;

        public bool allowedityunshu;

        /// <summary>
        /// Edit-only flag; there is no "allowshowareaname" field or column.
        /// </summary>
        public bool alloweditareaname;

        public bool allowshowgongzhong;

        public bool alloweditgongzhong;

        public bool allowshowlirun;

        public bool alloweditlirun;

        public bool allowshowguanli;

        public bool alloweditguanli;

        public bool allowshowzhucaichengben;

        public bool alloweditzhucaichengben;

        public bool allowshowfucaichengben;

        public bool alloweditfucaichengben;

        public bool allowshowrengongchengben;

        public bool alloweditrengongchengben;

        public bool allowshowjixiechengben;

        public bool alloweditjixiechengben;

        public bool allowshowyunshuchengben;

        public bool allowedityunshuchengben;

        public bool allowshowguanlichengben;

        public bool alloweditguanlichengben;

        public bool allowshowdifficulty;

        public bool alloweditdifficulty;

        public bool allowshowcalcrule;

        public bool alloweditcalcrule;

        public bool allowshowpricebeforediscount;

        public bool alloweditpricebeforediscount;

        /// <summary>
        /// The only show-only flag; there is no "alloweditdiscount" field or column.
        /// </summary>
        public bool allowshowdiscount;

        /// <summary>
        /// Reads all 50 flags from a row by column name and ignores any ID column. A row missing
        /// any of these names makes the `DataRow` indexer throw `ArgumentException`, so the row's
        /// table must carry every flag column. Extra columns are allowed.
        /// </summary>
        public static _masteruser_MasterUserPermissionsGet FromDataRow(DataRow dataRow)
        {
            // Starts from the zero value, so all fields are false before any are read. Every field
            // is then overwritten below, so a failure partway through throws rather than returning
            // a partly filled value.
            _masteruser_MasterUserPermissionsGet result = default(_masteruser_MasterUserPermissionsGet);
            // `Convert.ToBoolean(object)` maps a boxed bool as-is and a null reference to false.
            // Numbers map as non-zero to true, so 1 gives true and 0 gives false. Strings are
            // parsed case-insensitively, so "True" or "false" work and "yes" throws
            // `FormatException`. DBNull throws `InvalidCastException`, so a row fresh from
            // `Edit.DataTable()` whose flags were never set cannot be read back here.
            result.allowedititemname = Convert.ToBoolean(dataRow["allowedititemname"]);
            result.alloweditprice = Convert.ToBoolean(dataRow["alloweditprice"]);
            result.alloweditunit = Convert.ToBoolean(dataRow["alloweditunit"]);
            result.alloweditshuliang = Convert.ToBoolean(dataRow["alloweditshuliang"]);
            result.allowshowbrand = Convert.ToBoolean(dataRow["allowshowbrand"]);
            result.alloweditbrand = Convert.ToBoolean(dataRow["alloweditbrand"]);
            result.allowshowguige = Convert.ToBoolean(dataRow["allowshowguige"]);
            result.alloweditguige = Convert.ToBoolean(dataRow["alloweditguige"]);
            result.allowshowgongyi = Convert.ToBoolean(dataRow["allowshowgongyi"]);
            result.alloweditgongyi = Convert.ToBoolean(dataRow["alloweditgongyi"]);
            result.allowshowzhucai = Convert.ToBoolean(dataRow["allowshowzhucai"]);
            result.alloweditzhucai = Convert.ToBoolean(dataRow["alloweditzhucai"]);
            result.allowshowfucai = Convert.ToBoolean(dataRow["allowshowfucai"]);
            result.alloweditfucai = Convert.ToBoolean(dataRow["alloweditfucai"]);
            result.allowshowrengong = Convert.ToBoolean(dataRow["allowshowrengong"]);
            result.alloweditrengong = Convert.ToBoolean(dataRow["alloweditrengong"]);
            result.allowshowjixie = Convert.ToBoolean(dataRow["allowshowjixie"]);
            result.alloweditjixie = Convert.ToBoolean(dataRow["alloweditjixie"]);
            result.allowshowsunhao = Convert.ToBoolean(dataRow["allowshowsunhao"]);
            result.alloweditsunhao = Convert.ToBoolean(dataRow["alloweditsunhao"]);
            result.allowshowchengben = Convert.ToBoolean(dataRow["allowshowchengben"]);
            result.alloweditchengben = Convert.ToBoolean(dataRow["alloweditchengben"]);
            result.allowshowyunshu = Convert.ToBoolean(dataRow["allowshowyunshu"]);
            result.allowedityunshu = Convert.ToBoolean(dataRow["allowedityunshu"]);
            // Same conversion as the other lines. The field and column name must match exactly,
            // because the indexer lookup is by this literal string.
            result.alloweditareaname = Convert.ToBoolean(dataRow["alloweditareaname"]);
            result.allowshowgongzhong = Convert.ToBoolean(dataRow["allowshowgongzhong"]);
            result.alloweditgongzhong = Convert.ToBoolean(dataRow["alloweditgongzhong"]);
            result.allowshowlirun = Convert.ToBoolean(dataRow["allowshowlirun"]);
            result.alloweditlirun = Convert.ToBoolean(dataRow["alloweditlirun"]);
            result.allowshowguanli = Convert.ToBoolean(dataRow["allowshowguanli"]);
            result.alloweditguanli = Convert.ToBoolean(dataRow["alloweditguanli"]);
            result.allowshowzhucaichengben = Convert.ToBoolean(dataRow["allowshowzhucaichengben"]);
            result.alloweditzhucaichengben = Convert.ToBoolean(dataRow["alloweditzhucaichengben"]);
            result.allowshowfucaichengben = Convert.ToBoolean(dataRow["allowshowfucaichengben"]);
            result.alloweditfucaichengben = Convert.ToBoolean(dataRow["alloweditfucaichengben"]);
            result.allowshowrengongchengben = Convert.ToBoolean(dataRow["allowshowrengongchengben"]);
            result.alloweditrengongchengben = Convert.ToBoolean(dataRow["alloweditrengongchengben"]);
            result.allowshowjixiechengben = Convert.ToBoolean(dataRow["allowshowjixiechengben"]);
            result.alloweditjixiechengben = Convert.ToBoolean(dataRow["alloweditjixiechengben"]);
            result.allowshowyunshuchengben = Convert.ToBoolean(dataRow["allowshowyunshuchengben"]);
            result.allowedityunshuchengben = Convert.ToBoolean(dataRow["allowedityunshuchengben"]);
            result.allowshowguanlichengben = Convert.ToBoolean(dataRow["allowshowguanlichengben"]);
            result.alloweditguanlichengben = Convert.ToBoolean(dataRow["alloweditguanlichengben"]);
            result.allowshowdifficulty = Convert.ToBoolean(dataRow["allowshowdifficulty"]);
            result.alloweditdifficulty = Convert.ToBoolean(dataRow["alloweditdifficulty"]);
            result.allowshowcalcrule = Convert.ToBoolean(dataRow["allowshowcalcrule"]);
            result.alloweditcalcrule = Convert.ToBoolean(dataRow["alloweditcalcrule"]);
            result.allowshowpricebeforediscount = Convert.ToBoolean(dataRow["allowshowpricebeforediscount"]);
            result.alloweditpricebeforediscount = Convert.ToBoolean(dataRow["alloweditpricebeforediscount"]);
            // Last of the 50 reads. A column added to the schema but not read here is silently
            // ignored and its field stays false.
            result.allowshowdiscount = Convert.ToBoolean(dataRow["allowshowdiscount"]);
            return result;
        }

        /// <summary>
        /// Writes all 50 flags into the given row by column name and leaves any ID column alone.
        /// The row may be detached or already in a table. Writes go one by one without `BeginEdit`,
        /// so an exception at a later column leaves the earlier columns already changed.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // The bool is boxed and stored through the `DataRow` string indexer. A column with
            // this name must exist in the row's table, or the indexer throws `ArgumentException`.
            dataRow["allowedititemname"] = allowedititemname;
            dataRow["alloweditprice"] = alloweditprice;
            dataRow["alloweditunit"] = alloweditunit;
            dataRow["alloweditshuliang"] = alloweditshuliang;
            dataRow["allowshowbrand"] = allowshowbrand;
            dataRow["alloweditbrand"] = alloweditbrand;
            dataRow["allowshowguige"] = allowshowguige;
            dataRow["alloweditguige"] = alloweditguige;
            dataRow["allowshowgongyi"] = allowshowgongyi;
            dataRow["alloweditgongyi"] = alloweditgongyi;
            dataRow["allowshowzhucai"] = allowshowzhucai;
            dataRow["alloweditzhucai"] = alloweditzhucai;
            dataRow["allowshowfucai"] = allowshowfucai;
            dataRow["alloweditfucai"] = alloweditfucai;
            dataRow["allowshowrengong"] = allowshowrengong;
            dataRow["alloweditrengong"] = alloweditrengong;
            dataRow["allowshowjixie"] = allowshowjixie;
            dataRow["alloweditjixie"] = alloweditjixie;
            dataRow["allowshowsunhao"] = allowshowsunhao;
            dataRow["alloweditsunhao"] = alloweditsunhao;
            dataRow["allowshowchengben"] = allowshowchengben;
            dataRow["alloweditchengben"] = alloweditchengben;
            dataRow["allowshowyunshu"] = allowshowyunshu;
            dataRow["allowedityunshu"] = allowedityunshu;
            // The row from `Edit.DataTable()` has exactly these 50 bool columns plus ID, so this
            // method can fill it without any conversion.
            dataRow["alloweditareaname"] = alloweditareaname;
            dataRow["allowshowgongzhong"] = allowshowgongzhong;
            dataRow["alloweditgongzhong"] = alloweditgongzhong;
            dataRow["allowshowlirun"] = allowshowlirun;
            dataRow["alloweditlirun"] = alloweditlirun;
            dataRow["allowshowguanli"] = allowshowguanli;
            dataRow["alloweditguanli"] = alloweditguanli;
            dataRow["allowshowzhucaichengben"] = allowshowzhucaichengben;
            dataRow["alloweditzhucaichengben"] = alloweditzhucaichengben;
            dataRow["allowshowfucaichengben"] = allowshowfucaichengben;
            dataRow["alloweditfucaichengben"] = alloweditfucaichengben;
            dataRow["allowshowrengongchengben"] = allowshowrengongchengben;
            dataRow["alloweditrengongchengben"] = alloweditrengongchengben;
            dataRow["allowshowjixiechengben"] = allowshowjixiechengben;
            dataRow["alloweditjixiechengben"] = alloweditjixiechengben;
            dataRow["allowshowyunshuchengben"] = allowshowyunshuchengben;
            dataRow["allowedityunshuchengben"] = allowedityunshuchengben;
            dataRow["allowshowguanlichengben"] = allowshowguanlichengben;
            dataRow["alloweditguanlichengben"] = alloweditguanlichengben;
            dataRow["allowshowdifficulty"] = allowshowdifficulty;
            dataRow["alloweditdifficulty"] = alloweditdifficulty;
            dataRow["allowshowcalcrule"] = allowshowcalcrule;
            dataRow["alloweditcalcrule"] = alloweditcalcrule;
            dataRow["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            dataRow["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            // After this line all 50 flag cells hold non-null bools. A row written here can then
            // be read back by `FromDataRow` without hitting the DBNull case.
            dataRow["allowshowdiscount"] = allowshowdiscount;
        }

        /// <summary>
        /// The tree-list counterpart of `FromDataRow`: it reads each flag through the node's
        /// indexer by field name and converts it with the same `Convert.ToBoolean` rules. A null
        /// value gives false, and a DBNull value throws `InvalidCastException`.
        /// </summary>
        public static _masteruser_MasterUserPermissionsGet FromTreeListNode(TreeListNode Node)
        {
            // Starts from all-false; each field is then assigned from the node in the same order
            // as the struct's fields.
            _masteruser_MasterUserPermissionsGet result = default(_masteruser_MasterUserPermissionsGet);
            // The string passed to the node indexer is a column identifier. It must match how the
            // tree list's columns are bound, which this code assumes is the same names used for
            // the DataTable.
            result.allowedititemname = Convert.ToBoolean(Node["allowedititemname"]);
            result.alloweditprice = Convert.ToBoolean(Node["alloweditprice"]);
            result.alloweditunit = Convert.ToBoolean(Node["alloweditunit"]);
            result.alloweditshuliang = Convert.ToBoolean(Node["alloweditshuliang"]);
            result.allowshowbrand = Convert.ToBoolean(Node["allowshowbrand"]);
            result.alloweditbrand = Convert.ToBoolean(Node["alloweditbrand"]);
            result.allowshowguige = Convert.ToBoolean(Node["allowshowguige"]);
            result.alloweditguige = Convert.ToBoolean(Node["alloweditguige"]);
            result.allowshowgongyi = Convert.ToBoolean(Node["allowshowgongyi"]);
            result.alloweditgongyi = Convert.ToBoolean(Node["alloweditgongyi"]);
            result.allowshowzhucai = Convert.ToBoolean(Node["allowshowzhucai"]);
            result.alloweditzhucai = Convert.ToBoolean(Node["alloweditzhucai"]);
            result.allowshowfucai = Convert.ToBoolean(Node["allowshowfucai"]);
            result.alloweditfucai = Convert.ToBoolean(Node["alloweditfucai"]);
            result.allowshowrengong = Convert.ToBoolean(Node["allowshowrengong"]);
            result.alloweditrengong = Convert.ToBoolean(Node["alloweditrengong"]);
            result.allowshowjixie = Convert.ToBoolean(Node["allowshowjixie"]);
            result.alloweditjixie = Convert.ToBoolean(Node["alloweditjixie"]);
            result.allowshowsunhao = Convert.ToBoolean(Node["allowshowsunhao"]);
            result.alloweditsunhao = Convert.ToBoolean(Node["alloweditsunhao"]);
            result.allowshowchengben = Convert.ToBoolean(Node["allowshowchengben"]);
            result.alloweditchengben = Convert.ToBoolean(Node["alloweditchengben"]);
            result.allowshowyunshu = Convert.ToBoolean(Node["allowshowyunshu"]);
            result.allowedityunshu = Convert.ToBoolean(Node["allowedityunshu"]);
            result.alloweditareaname = Convert.ToBoolean(Node["alloweditareaname"]);
            result.allowshowgongzhong = Convert.ToBoolean(Node["allowshowgongzhong"]);
            result.alloweditgongzhong = Convert.ToBoolean(Node["alloweditgongzhong"]);
            result.allowshowlirun = Convert.ToBoolean(Node["allowshowlirun"]);
            result.alloweditlirun = Convert.ToBoolean(Node["alloweditlirun"]);
            result.allowshowguanli = Convert.ToBoolean(Node["allowshowguanli"]);
            result.alloweditguanli = Convert.ToBoolean(Node["alloweditguanli"]);
            result.allowshowzhucaichengben = Convert.ToBoolean(Node["allowshowzhucaichengben"]);
            result.alloweditzhucaichengben = Convert.ToBoolean(Node["alloweditzhucaichengben"]);
            result.allowshowfucaichengben = Convert.ToBoolean(Node["allowshowfucaichengben"]);
            result.alloweditfucaichengben = Convert.ToBoolean(Node["alloweditfucaichengben"]);
            result.allowshowrengongchengben = Convert.ToBoolean(Node["allowshowrengongchengben"]);
            result.alloweditrengongchengben = Convert.ToBoolean(Node["alloweditrengongchengben"]);
            result.allowshowjixiechengben = Convert.ToBoolean(Node["allowshowjixiechengben"]);
            result.alloweditjixiechengben = Convert.ToBoolean(Node["alloweditjixiechengben"]);
            result.allowshowyunshuchengben = Convert.ToBoolean(Node["allowshowyunshuchengben"]);
            result.allowedityunshuchengben = Convert.ToBoolean(Node["allowedityunshuchengben"]);
            result.allowshowguanlichengben = Convert.ToBoolean(Node["allowshowguanlichengben"]);
            result.alloweditguanlichengben = Convert.ToBoolean(Node["alloweditguanlichengben"]);
            result.allowshowdifficulty = Convert.ToBoolean(Node["allowshowdifficulty"]);
            result.alloweditdifficulty = Convert.ToBoolean(Node["alloweditdifficulty"]);
            result.allowshowcalcrule = Convert.ToBoolean(Node["allowshowcalcrule"]);
            result.alloweditcalcrule = Convert.ToBoolean(Node["alloweditcalcrule"]);
            result.allowshowpricebeforediscount = Convert.ToBoolean(Node["allowshowpricebeforediscount"]);
            result.alloweditpricebeforediscount = Convert.ToBoolean(Node["alloweditpricebeforediscount"]);
            // Last read. The node's ID value, if any, is not read, so a value round-tripped
            // through this struct carries no ID.
            result.allowshowdiscount = Convert.ToBoolean(Node["allowshowdiscount"]);
            return result;
        }

        /// <summary>
        /// Mirror of `ToDataRow` for a `TreeListNode`. It pushes each field into the node by the
        /// same column names, one assignment at a time, in field order.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            // Each assignment stores a boxed bool. The node keeps whatever the tree list's data
            // layer accepts for that column.
            Node["allowedititemname"] = allowedititemname;
            Node["alloweditprice"] = alloweditprice;
            Node["alloweditunit"] = alloweditunit;
            Node["alloweditshuliang"] = alloweditshuliang;
            Node["allowshowbrand"] = allowshowbrand;
            Node["alloweditbrand"] = alloweditbrand;
            Node["allowshowguige"] = allowshowguige;
            Node["alloweditguige"] = alloweditguige;
            Node["allowshowgongyi"] = allowshowgongyi;
            Node["alloweditgongyi"] = alloweditgongyi;
            Node["allowshowzhucai"] = allowshowzhucai;
            Node["alloweditzhucai"] = alloweditzhucai;
            Node["allowshowfucai"] = allowshowfucai;
            Node["alloweditfucai"] = alloweditfucai;
            Node["allowshowrengong"] = allowshowrengong;
            Node["alloweditrengong"] = alloweditrengong;
            Node["allowshowjixie"] = allowshowjixie;
            Node["alloweditjixie"] = alloweditjixie;
            Node["allowshowsunhao"] = allowshowsunhao;
            Node["alloweditsunhao"] = alloweditsunhao;
            Node["allowshowchengben"] = allowshowchengben;
            Node["alloweditchengben"] = alloweditchengben;
            Node["allowshowyunshu"] = allowshowyunshu;
            Node["allowedityunshu"] = allowedityunshu;
            Node["alloweditareaname"] = alloweditareaname;
            Node["allowshowgongzhong"] = allowshowgongzhong;
            Node["alloweditgongzhong"] = alloweditgongzhong;
            Node["allowshowlirun"] = allowshowlirun;
            Node["alloweditlirun"] = alloweditlirun;
            Node["allowshowguanli"] = allowshowguanli;
            Node["alloweditguanli"] = alloweditguanli;
            Node["allowshowzhucaichengben"] = allowshowzhucaichengben;
            Node["alloweditzhucaichengben"] = alloweditzhucaichengben;
            Node["allowshowfucaichengben"] = allowshowfucaichengben;
            Node["alloweditfucaichengben"] = alloweditfucaichengben;
            Node["allowshowrengongchengben"] = allowshowrengongchengben;
            Node["alloweditrengongchengben"] = alloweditrengongchengben;
            Node["allowshowjixiechengben"] = allowshowjixiechengben;
            Node["alloweditjixiechengben"] = alloweditjixiechengben;
            Node["allowshowyunshuchengben"] = allowshowyunshuchengben;
            Node["allowedityunshuchengben"] = allowedityunshuchengben;
            Node["allowshowguanlichengben"] = allowshowguanlichengben;
            Node["alloweditguanlichengben"] = alloweditguanlichengben;
            Node["allowshowdifficulty"] = allowshowdifficulty;
            Node["alloweditdifficulty"] = alloweditdifficulty;
            Node["allowshowcalcrule"] = allowshowcalcrule;
            Node["alloweditcalcrule"] = alloweditcalcrule;
            Node["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            Node["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            // The last write. Together with `FromTreeListNode`, this lets a value be copied from a
            // node, changed, and written back, with the same 50 names on both sides.
            Node["allowshowdiscount"] = allowshowdiscount;
        }

        /// <summary>
        /// Returns a record with every flag false. It is field-for-field equal to
        /// `default(_masteruser_MasterUserPermissionsGet)`, because each assignment below sets
        /// false on a value that already starts all false.
        /// </summary>
        public static _masteruser_MasterUserPermissionsGet Default()
        {
            // The zero value already has every bool false; the explicit lines below keep the full
            // field list visible.
            _masteruser_MasterUserPermissionsGet result = default(_masteruser_MasterUserPermissionsGet);
            // When a flag is added, list it here too, so the set of flags stays the same as in the
            // copy methods.
            result.allowedititemname = false;
            result.alloweditprice = false;
            result.alloweditunit = false;
            result.alloweditshuliang = false;
            result.allowshowbrand = false;
            result.alloweditbrand = false;
            result.allowshowguige = false;
            result.alloweditguige = false;
            result.allowshowgongyi = false;
            result.alloweditgongyi = false;
            result.allowshowzhucai = false;
            result.alloweditzhucai = false;
            result.allowshowfucai = false;
            result.alloweditfucai = false;
            result.allowshowrengong = false;
            result.alloweditrengong = false;
            result.allowshowjixie = false;
            result.alloweditjixie = false;
            result.allowshowsunhao = false;
            result.alloweditsunhao = false;
            result.allowshowchengben = false;
            result.alloweditchengben = false;
            result.allowshowyunshu = false;
            result.allowedityunshu = false;
            result.alloweditareaname = false;
            result.allowshowgongzhong = false;
            result.alloweditgongzhong = false;
            result.allowshowlirun = false;
            result.alloweditlirun = false;
            result.allowshowguanli = false;
            result.alloweditguanli = false;
            result.allowshowzhucaichengben = false;
            result.alloweditzhucaichengben = false;
            result.allowshowfucaichengben = false;
            result.alloweditfucaichengben = false;
            result.allowshowrengongchengben = false;
            result.alloweditrengongchengben = false;
            result.allowshowjixiechengben = false;
            result.alloweditjixiechengben = false;
            result.allowshowyunshuchengben = false;
            result.allowedityunshuchengben = false;
            result.allowshowguanlichengben = false;
            result.alloweditguanlichengben = false;
            result.allowshowdifficulty = false;
            result.alloweditdifficulty = false;
            result.allowshowcalcrule = false;
            result.alloweditcalcrule = false;
            result.allowshowpricebeforediscount = false;
            result.alloweditpricebeforediscount = false;
            result.allowshowdiscount = false;
            // The returned value has all 50 fields false. Writing it with `ToDataRow` therefore
            // turns every flag cell in the row to false, not DBNull.
            return result;
        }
    }
}
