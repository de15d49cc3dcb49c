/*
 * Converts childrenuser records between plain value structs and two tabular forms: ADO.NET
 * DataRow/DataTable and DevExpress TreeList nodes. Every conversion looks up cells by a column
 * name spelled exactly like the struct field, so field names, column names and the schema built by
 * each DataTable() must stay in step. To build a table, DataTable() creates an empty schema,
 * Rows.Add() appends a blank row, and ToDataRow fills it; ToDataTable and ArrayToDataTable both
 * follow that path. FromDataRow and FromTreeListNode go the other way, converting each cell with
 * Convert.ToInt32, Convert.ToBoolean or ToString. The structs share no state and need no call
 * order.
 */
using System;
using System.Data;
using DevExpress.XtraTreeList.Nodes;

public partial class DAL
{
    public partial struct _childrenuser_LoginWXByOpenID
    {
        /// <summary>
        /// Builds a struct from a row by column name, so the row's table must have ID, masteruserid
        /// and username columns, or the indexer throws ArgumentException. Extra columns are
        /// ignored. A string cell such as "42" is parsed to 42, and an Int64 cell of 3000000000
        /// throws OverflowException because it does not fit in an int.
        /// </summary>
        public static _childrenuser_LoginWXByOpenID FromDataRow(System.Data.DataRow dataRow)
        {
            // p is declared without new, so C# requires every field to be assigned before the
            // return; a field added to the struct must also be set here, or this method no longer
            // compiles.
            _childrenuser_LoginWXByOpenID p;

            // A DBNull cell makes Convert.ToInt32 throw InvalidCastException, so ID and
            // masteruserid must be filled in the source row.
            p.ID = Convert.ToInt32(dataRow["ID"]);
            p.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);

            // DBNull.ToString() returns an empty string, so a null username arrives as "" rather
            // than failing.
            p.username = (dataRow["username"].ToString());
            return p;
        }

        /// <summary>
        /// Writes the fields into an existing row by column name without adding the row to any
        /// table, and leaves that row's other columns untouched. In a table from DataTable(), a
        /// username longer than 50 characters throws ArgumentException when assigned; for example,
        /// 51 characters fails and 50 passes.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            dataRow["ID"] = this.ID;
            dataRow["masteruserid"] = this.masteruserid;

            dataRow["username"] = this.username;
        }

        /// <summary>
        /// Reads the node's cells by column field name, with the same conversions as FromDataRow.
        /// If a cell value is null, Convert.ToInt32 returns 0, but calling ToString on the null
        /// username throws NullReferenceException.
        /// </summary>
        public static _childrenuser_LoginWXByOpenID FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _childrenuser_LoginWXByOpenID p;

            p.ID = Convert.ToInt32(Node["ID"]);
            p.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            p.username = (Node["username"].ToString());
            return p;
        }

        /// <summary>
        /// Writes the fields back into the node's cells by field name. Reading the same node with
        /// FromTreeListNode afterwards returns the same values.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["masteruserid"] = this.masteruserid;
            Node["username"] = this.username;
        }

        /// <summary>
        /// Sets username to "" rather than leaving it null, as
        /// default(_childrenuser_LoginWXByOpenID) would. ToDataRow then writes an empty string into
        /// the column and not a null.
        /// </summary>
        public static _childrenuser_LoginWXByOpenID Default()
        {
            _childrenuser_LoginWXByOpenID defaultStruct;
            defaultStruct.ID = 0;
            defaultStruct.masteruserid = 0;


            defaultStruct.username = "";
            return defaultStruct;
        }

        /// <summary>
        /// Builds an empty schema with the columns ToDataRow writes, so rows added to it accept
        /// every assignment that method makes.
        /// </summary>
        public static System.Data.DataTable DataTable()
        {
            // _childrenuser_LoginWXByScene uses the same table name, so table name alone does not
            // tell the two schemas apart.
            System.Data.DataTable dataTable = new System.Data.DataTable("childrenuser");


            // A MaxLength of -1 means no length limit, which is also the default; it has no effect
            // on these Int32 columns.
            dataTable.Columns.Add("ID", typeof(System.Int32)).MaxLength = -1;
            dataTable.Columns.Add("masteruserid", typeof(System.Int32)).MaxLength = -1;

            // This 50-character limit is the only length check in the schema, and DataRow enforces
            // it on assignment.
            dataTable.Columns.Add("username", typeof(System.String)).MaxLength = 50;
            return dataTable;
        }

        /// <summary>
        /// Returns a fresh one-row table. Rows.Add() with no values creates a row of defaults,
        /// appends it, and returns it. ToDataRow then overwrites its cells, so the row is already
        /// in the table in the Added state.
        /// </summary>
        public System.Data.DataTable ToDataTable()
        {
            System.Data.DataTable dataTable = DataTable();
            this.ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }

        /// <summary>
        /// Adds one row per element, in array order; for example, a two-element array gives Rows[0]
        /// from Array[0] and Rows[1] from Array[1]. An empty array gives a table with columns but
        /// no rows, and a null array throws NullReferenceException at the foreach. Each item is a
        /// copy of the element, and ToDataRow only reads it.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(DAL._childrenuser_LoginWXByOpenID[] Array)
        {
            System.Data.DataTable dataTable = DataTable();
            foreach (var item in Array)
            {
                item.ToDataRow(dataTable.Rows.Add());
            }
            return dataTable;
        }
    }

    /// <summary>
    /// Holds the same data as _childrenuser_LoginWXByOpenID without ID. A row built from the OpenID
    /// schema can feed this FromDataRow, because the extra ID column is ignored. A row from this
    /// schema cannot feed the OpenID FromDataRow, which throws ArgumentException on the absent ID
    /// column.
    /// </summary>
    public struct _childrenuser_LoginWXByScene
    {
        public int masteruserid;

        public string username;

        /// <summary>
        /// Reads only masteruserid and username, with the same rules as the OpenID version: DBNull
        /// or an out-of-range value in masteruserid throws, and DBNull in username becomes "".
        /// </summary>
        public static _childrenuser_LoginWXByScene FromDataRow(System.Data.DataRow dataRow)
        {
            // Both fields must be assigned before the return, because p is not created with new.
            _childrenuser_LoginWXByScene p;

            p.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);

            p.username = (dataRow["username"].ToString());
            return p;
        }

        /// <summary>
        /// Writes only these two columns; any ID or other column in the target row keeps its
        /// previous value.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            dataRow["masteruserid"] = this.masteruserid;

            dataRow["username"] = this.username;
        }

        /// <summary>
        /// A null masteruserid cell converts to 0, while a null username cell throws
        /// NullReferenceException from ToString.
        /// </summary>
        public static _childrenuser_LoginWXByScene FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _childrenuser_LoginWXByScene p;

            p.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            p.username = (Node["username"].ToString());
            return p;
        }

        /// <summary>
        /// This is the counterpart of FromTreeListNode and touches only these two node cells.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["masteruserid"] = this.masteruserid;
            Node["username"] = this.username;
        }

        /// <summary>
        /// Uses "" instead of null for username, so rows built from this default hold an empty
        /// string.
        /// </summary>
        public static _childrenuser_LoginWXByScene Default()
        {
            _childrenuser_LoginWXByScene defaultStruct;
            defaultStruct.masteruserid = 0;


            defaultStruct.username = "";
            return defaultStruct;
        }

        /// <summary>
        /// Builds a two-column schema matching this struct's ToDataRow; the username length limit
        /// of 50 applies here too.
        /// </summary>
        public static System.Data.DataTable DataTable()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable("childrenuser");

            dataTable.Columns.Add("masteruserid", typeof(System.Int32)).MaxLength = -1;

            dataTable.Columns.Add("username", typeof(System.String)).MaxLength = 50;
            return dataTable;
        }

        /// <summary>
        /// Returns a one-row table: the blank row from Rows.Add() is filled in place by ToDataRow.
        /// </summary>
        public System.Data.DataTable ToDataTable()
        {
            System.Data.DataTable dataTable = DataTable();
            this.ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }

        /// <summary>
        /// Gives one row per element in order; an empty array gives no rows, and a null array
        /// throws NullReferenceException at the foreach.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(DAL._childrenuser_LoginWXByScene[] Array)
        {
            System.Data.DataTable dataTable = DataTable();
            foreach (var item in Array)
            {
                item.ToDataRow(dataTable.Rows.Add());
            }
            return dataTable;
        }
    }

    public partial struct _childrenuser_UserGet
    {
        /// <summary>
        /// ID is converted with Convert.ToInt32. The two strings are read with ToString, and every
        /// bool field is converted with Convert.ToBoolean. Each field has a column of the same name
        /// in FromDataRow, ToDataRow and FromTreeListNode.
        /// </summary>
        public int ID;


        public string username;

        public string nickname;

        public bool enable;

        /// <summary>
        /// The allow flags appear in the same order in the field list, FromDataRow, ToDataRow and
        /// FromTreeListNode. Adding a flag means adding a line in all of them; the compiler catches
        /// a missing line in the two From methods, because p is assigned field by field, but not in
        /// ToDataRow.
        /// </summary>
        public bool allowmanageprice;

        public bool allowopenproject;

        public bool alloweditproject;

        public bool allowaddnewproject;

        public bool allowdeleteproject;

        public bool allowedititemname;

        public bool alloweditprice;

        public bool alloweditunit;

        public bool alloweditshuliang;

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

        public bool alloweditotherfee;

        public bool allowsaveprojectfile;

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

        public bool allowshowlocalpricelib;

        public bool allowshowlocalprojectlib;

        public bool allowshowprojectmoneyinout;

        public bool alloweditprojectmoneyin;

        public bool alloweditprojectmoneyout;

        public bool allowprintmoneyinout;

        public bool allowprintreport1;

        public bool allowprintreport6;

        public bool allowshowpricebeforediscount;

        public bool alloweditpricebeforediscount;

        public bool allowshowdiscount;

        /// <summary>
        /// Each flag goes through Convert.ToBoolean: a bool cell passes through, an integer 1 gives
        /// true and 0 gives false, and "True" or "false" is parsed ignoring case. The string "1"
        /// throws FormatException, and DBNull throws InvalidCastException.
        /// </summary>
        public static _childrenuser_UserGet FromDataRow(System.Data.DataRow dataRow)
        {
            _childrenuser_UserGet p;

            // A DBNull or out-of-range ID throws before any flag is read.
            p.ID = Convert.ToInt32(dataRow["ID"]);


            // A DBNull username or nickname becomes "" through DBNull.ToString.
            p.username = (dataRow["username"].ToString());

            p.nickname = (dataRow["nickname"].ToString());

            p.enable = Convert.ToBoolean(dataRow["enable"]);

            p.allowmanageprice = Convert.ToBoolean(dataRow["allowmanageprice"]);

            p.allowopenproject = Convert.ToBoolean(dataRow["allowopenproject"]);

            p.alloweditproject = Convert.ToBoolean(dataRow["alloweditproject"]);

            p.allowaddnewproject = Convert.ToBoolean(dataRow["allowaddnewproject"]);

            p.allowdeleteproject = Convert.ToBoolean(dataRow["allowdeleteproject"]);

            p.allowedititemname = Convert.ToBoolean(dataRow["allowedititemname"]);

            p.alloweditprice = Convert.ToBoolean(dataRow["alloweditprice"]);

            p.alloweditunit = Convert.ToBoolean(dataRow["alloweditunit"]);

            p.alloweditshuliang = Convert.ToBoolean(dataRow["alloweditshuliang"]);

            p.allowshowbrand = Convert.ToBoolean(dataRow["allowshowbrand"]);

            p.alloweditbrand = Convert.ToBoolean(dataRow["alloweditbrand"]);

            p.allowshowguige = Convert.ToBoolean(dataRow["allowshowguige"]);

            p.alloweditguige = Convert.ToBoolean(dataRow["alloweditguige"]);

            p.allowshowgongyi = Convert.ToBoolean(dataRow["allowshowgongyi"]);

            p.alloweditgongyi = Convert.ToBoolean(dataRow["alloweditgongyi"]);

            p.allowshowzhucai = Convert.ToBoolean(dataRow["allowshowzhucai"]);

            p.alloweditzhucai = Convert.ToBoolean(dataRow["alloweditzhucai"]);

            p.allowshowfucai = Convert.ToBoolean(dataRow["allowshowfucai"]);

            p.alloweditfucai = Convert.ToBoolean(dataRow["alloweditfucai"]);

            p.allowshowrengong = Convert.ToBoolean(dataRow["allowshowrengong"]);

            p.alloweditrengong = Convert.ToBoolean(dataRow["alloweditrengong"]);

            p.allowshowjixie = Convert.ToBoolean(dataRow["allowshowjixie"]);

            p.alloweditjixie = Convert.ToBoolean(dataRow["alloweditjixie"]);

            p.allowshowsunhao = Convert.ToBoolean(dataRow["allowshowsunhao"]);

            p.alloweditsunhao = Convert.ToBoolean(dataRow["alloweditsunhao"]);

            p.allowshowchengben = Convert.ToBoolean(dataRow["allowshowchengben"]);

            p.alloweditchengben = Convert.ToBoolean(dataRow["alloweditchengben"]);

            p.allowshowyunshu = Convert.ToBoolean(dataRow["allowshowyunshu"]);

            p.allowedityunshu = Convert.ToBoolean(dataRow["allowedityunshu"]);

            p.alloweditotherfee = Convert.ToBoolean(dataRow["alloweditotherfee"]);

            p.allowsaveprojectfile = Convert.ToBoolean(dataRow["allowsaveprojectfile"]);

            p.alloweditareaname = Convert.ToBoolean(dataRow["alloweditareaname"]);

            p.allowshowgongzhong = Convert.ToBoolean(dataRow["allowshowgongzhong"]);

            p.alloweditgongzhong = Convert.ToBoolean(dataRow["alloweditgongzhong"]);

            p.allowshowlirun = Convert.ToBoolean(dataRow["allowshowlirun"]);

            p.alloweditlirun = Convert.ToBoolean(dataRow["alloweditlirun"]);

            p.allowshowguanli = Convert.ToBoolean(dataRow["allowshowguanli"]);

            p.alloweditguanli = Convert.ToBoolean(dataRow["alloweditguanli"]);

            p.allowshowzhucaichengben = Convert.ToBoolean(dataRow["allowshowzhucaichengben"]);

            p.alloweditzhucaichengben = Convert.ToBoolean(dataRow["alloweditzhucaichengben"]);

            p.allowshowfucaichengben = Convert.ToBoolean(dataRow["allowshowfucaichengben"]);

            p.alloweditfucaichengben = Convert.ToBoolean(dataRow["alloweditfucaichengben"]);

            p.allowshowrengongchengben = Convert.ToBoolean(dataRow["allowshowrengongchengben"]);

            p.alloweditrengongchengben = Convert.ToBoolean(dataRow["alloweditrengongchengben"]);

            p.allowshowjixiechengben = Convert.ToBoolean(dataRow["allowshowjixiechengben"]);

            p.alloweditjixiechengben = Convert.ToBoolean(dataRow["alloweditjixiechengben"]);

            p.allowshowyunshuchengben = Convert.ToBoolean(dataRow["allowshowyunshuchengben"]);

            p.allowedityunshuchengben = Convert.ToBoolean(dataRow["allowedityunshuchengben"]);

            p.allowshowguanlichengben = Convert.ToBoolean(dataRow["allowshowguanlichengben"]);

            p.alloweditguanlichengben = Convert.ToBoolean(dataRow["alloweditguanlichengben"]);

            p.allowshowdifficulty = Convert.ToBoolean(dataRow["allowshowdifficulty"]);

            p.alloweditdifficulty = Convert.ToBoolean(dataRow["alloweditdifficulty"]);

            p.allowshowcalcrule = Convert.ToBoolean(dataRow["allowshowcalcrule"]);

            p.alloweditcalcrule = Convert.ToBoolean(dataRow["alloweditcalcrule"]);

            p.allowshowlocalpricelib = Convert.ToBoolean(dataRow["allowshowlocalpricelib"]);

            p.allowshowlocalprojectlib = Convert.ToBoolean(dataRow["allowshowlocalprojectlib"]);

            p.allowshowprojectmoneyinout = Convert.ToBoolean(dataRow["allowshowprojectmoneyinout"]);

            p.alloweditprojectmoneyin = Convert.ToBoolean(dataRow["alloweditprojectmoneyin"]);

            p.alloweditprojectmoneyout = Convert.ToBoolean(dataRow["alloweditprojectmoneyout"]);

            p.allowprintmoneyinout = Convert.ToBoolean(dataRow["allowprintmoneyinout"]);

            p.allowprintreport1 = Convert.ToBoolean(dataRow["allowprintreport1"]);

            p.allowprintreport6 = Convert.ToBoolean(dataRow["allowprintreport6"]);

            p.allowshowpricebeforediscount = Convert.ToBoolean(dataRow["allowshowpricebeforediscount"]);

            p.alloweditpricebeforediscount = Convert.ToBoolean(dataRow["alloweditpricebeforediscount"]);

            // The row must contain every column from ID through allowshowdiscount. A single
            // missing name throws ArgumentException before the return, so no struct is produced.
            p.allowshowdiscount = Convert.ToBoolean(dataRow["allowshowdiscount"]);
            return p;
        }

        /// <summary>
        /// Writes every field into the row by name, so the target row's table needs all these
        /// columns, or the first absent one throws ArgumentException.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            dataRow["ID"] = this.ID;

            dataRow["username"] = this.username;

            // An empty nickname is written as "", not DBNull, so a DBNull read by FromDataRow is
            // stored back as an empty string.
            dataRow["nickname"] = this.nickname;

            dataRow["enable"] = this.enable;

            dataRow["allowmanageprice"] = this.allowmanageprice;

            dataRow["allowopenproject"] = this.allowopenproject;

            dataRow["alloweditproject"] = this.alloweditproject;

            dataRow["allowaddnewproject"] = this.allowaddnewproject;

            dataRow["allowdeleteproject"] = this.allowdeleteproject;

            dataRow["allowedititemname"] = this.allowedititemname;

            dataRow["alloweditprice"] = this.alloweditprice;

            dataRow["alloweditunit"] = this.alloweditunit;

            dataRow["alloweditshuliang"] = this.alloweditshuliang;

            dataRow["allowshowbrand"] = this.allowshowbrand;

            dataRow["alloweditbrand"] = this.alloweditbrand;

            dataRow["allowshowguige"] = this.allowshowguige;

            dataRow["alloweditguige"] = this.alloweditguige;

            dataRow["allowshowgongyi"] = this.allowshowgongyi;

            dataRow["alloweditgongyi"] = this.alloweditgongyi;

            dataRow["allowshowzhucai"] = this.allowshowzhucai;

            dataRow["alloweditzhucai"] = this.alloweditzhucai;

            dataRow["allowshowfucai"] = this.allowshowfucai;

            dataRow["alloweditfucai"] = this.alloweditfucai;

            dataRow["allowshowrengong"] = this.allowshowrengong;

            dataRow["alloweditrengong"] = this.alloweditrengong;

            dataRow["allowshowjixie"] = this.allowshowjixie;

            dataRow["alloweditjixie"] = this.alloweditjixie;

            dataRow["allowshowsunhao"] = this.allowshowsunhao;

            dataRow["alloweditsunhao"] = this.alloweditsunhao;

            dataRow["allowshowchengben"] = this.allowshowchengben;

            dataRow["alloweditchengben"] = this.alloweditchengben;

            dataRow["allowshowyunshu"] = this.allowshowyunshu;

            dataRow["allowedityunshu"] = this.allowedityunshu;

            dataRow["alloweditotherfee"] = this.alloweditotherfee;

            dataRow["allowsaveprojectfile"] = this.allowsaveprojectfile;

            dataRow["alloweditareaname"] = this.alloweditareaname;

            dataRow["allowshowgongzhong"] = this.allowshowgongzhong;

            dataRow["alloweditgongzhong"] = this.alloweditgongzhong;

            dataRow["allowshowlirun"] = this.allowshowlirun;

            dataRow["alloweditlirun"] = this.alloweditlirun;

            dataRow["allowshowguanli"] = this.allowshowguanli;

            dataRow["alloweditguanli"] = this.alloweditguanli;

            dataRow["allowshowzhucaichengben"] = this.allowshowzhucaichengben;

            dataRow["alloweditzhucaichengben"] = this.alloweditzhucaichengben;

            dataRow["allowshowfucaichengben"] = this.allowshowfucaichengben;

            dataRow["alloweditfucaichengben"] = this.alloweditfucaichengben;

            dataRow["allowshowrengongchengben"] = this.allowshowrengongchengben;

            dataRow["alloweditrengongchengben"] = this.alloweditrengongchengben;

            dataRow["allowshowjixiechengben"] = this.allowshowjixiechengben;

            dataRow["alloweditjixiechengben"] = this.alloweditjixiechengben;

            dataRow["allowshowyunshuchengben"] = this.allowshowyunshuchengben;

            dataRow["allowedityunshuchengben"] = this.allowedityunshuchengben;

            dataRow["allowshowguanlichengben"] = this.allowshowguanlichengben;

            dataRow["alloweditguanlichengben"] = this.alloweditguanlichengben;

            dataRow["allowshowdifficulty"] = this.allowshowdifficulty;

            dataRow["alloweditdifficulty"] = this.alloweditdifficulty;

            dataRow["allowshowcalcrule"] = this.allowshowcalcrule;

            dataRow["alloweditcalcrule"] = this.alloweditcalcrule;

            dataRow["allowshowlocalpricelib"] = this.allowshowlocalpricelib;

            dataRow["allowshowlocalprojectlib"] = this.allowshowlocalprojectlib;

            dataRow["allowshowprojectmoneyinout"] = this.allowshowprojectmoneyinout;

            dataRow["alloweditprojectmoneyin"] = this.alloweditprojectmoneyin;

            dataRow["alloweditprojectmoneyout"] = this.alloweditprojectmoneyout;

            dataRow["allowprintmoneyinout"] = this.allowprintmoneyinout;

            dataRow["allowprintreport1"] = this.allowprintreport1;

            dataRow["allowprintreport6"] = this.allowprintreport6;

            dataRow["allowshowpricebeforediscount"] = this.allowshowpricebeforediscount;

            dataRow["alloweditpricebeforediscount"] = this.alloweditpricebeforediscount;

            // Each assignment applies on its own; if one throws, the columns written before it
            // keep their new values.
            dataRow["allowshowdiscount"] = this.allowshowdiscount;
        }

        /// <summary>
        /// Reads the same columns as FromDataRow, but from the node's cells by field name. A null
        /// cell converts to 0 for ID and to false for a flag, but makes ToString throw
        /// NullReferenceException for username or nickname.
        /// </summary>
        public static _childrenuser_UserGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _childrenuser_UserGet p;

            p.ID = Convert.ToInt32(Node["ID"]);
            p.username = (Node["username"].ToString());
            p.nickname = (Node["nickname"].ToString());
            p.enable = Convert.ToBoolean(Node["enable"]);
            p.allowmanageprice = Convert.ToBoolean(Node["allowmanageprice"]);
            p.allowopenproject = Convert.ToBoolean(Node["allowopenproject"]);
            p.alloweditproject = Convert.ToBoolean(Node["alloweditproject"]);
            p.allowaddnewproject = Convert.ToBoolean(Node["allowaddnewproject"]);
            p.allowdeleteproject = Convert.ToBoolean(Node["allowdeleteproject"]);
            p.allowedititemname = Convert.ToBoolean(Node["allowedititemname"]);
            p.alloweditprice = Convert.ToBoolean(Node["alloweditprice"]);
            p.alloweditunit = Convert.ToBoolean(Node["alloweditunit"]);
            p.alloweditshuliang = Convert.ToBoolean(Node["alloweditshuliang"]);
            p.allowshowbrand = Convert.ToBoolean(Node["allowshowbrand"]);
            p.alloweditbrand = Convert.ToBoolean(Node["alloweditbrand"]);
            p.allowshowguige = Convert.ToBoolean(Node["allowshowguige"]);
            p.alloweditguige = Convert.ToBoolean(Node["alloweditguige"]);
            p.allowshowgongyi = Convert.ToBoolean(Node["allowshowgongyi"]);
            p.alloweditgongyi = Convert.ToBoolean(Node["alloweditgongyi"]);
            p.allowshowzhucai = Convert.ToBoolean(Node["allowshowzhucai"]);
            p.alloweditzhucai = Convert.ToBoolean(Node["alloweditzhucai"]);
            p.allowshowfucai = Convert.ToBoolean(Node["allowshowfucai"]);
            p.alloweditfucai = Convert.ToBoolean(Node["alloweditfucai"]);
            p.allowshowrengong = Convert.ToBoolean(Node["allowshowrengong"]);
            p.alloweditrengong = Convert.ToBoolean(Node["alloweditrengong"]);
            p.allowshowjixie = Convert.ToBoolean(Node["allowshowjixie"]);
            p.alloweditjixie = Convert.ToBoolean(Node["alloweditjixie"]);
            p.allowshowsunhao = Convert.ToBoolean(Node["allowshowsunhao"]);
            p.alloweditsunhao = Convert.ToBoolean(Node["alloweditsunhao"]);
            p.allowshowchengben = Convert.ToBoolean(Node["allowshowchengben"]);
            p.alloweditchengben = Convert.ToBoolean(Node["alloweditchengben"]);
            p.allowshowyunshu = Convert.ToBoolean(Node["allowshowyunshu"]);
            p.allowedityunshu = Convert.ToBoolean(Node["allowedityunshu"]);
            p.alloweditotherfee = Convert.ToBoolean(Node["alloweditotherfee"]);
            p.allowsaveprojectfile = Convert.ToBoolean(Node["allowsaveprojectfile"]);
            p.alloweditareaname = Convert.ToBoolean(Node["alloweditareaname"]);
            p.allowshowgongzhong = Convert.ToBoolean(Node["allowshowgongzhong"]);
            p.alloweditgongzhong = Convert.ToBoolean(Node["alloweditgongzhong"]);
            p.allowshowlirun = Convert.ToBoolean(Node["allowshowlirun"]);
            p.alloweditlirun = Convert.ToBoolean(Node["alloweditlirun"]);
            p.allowshowguanli = Convert.ToBoolean(Node["allowshowguanli"]);
            p.alloweditguanli = Convert.ToBoolean(Node["alloweditguanli"]);
            p.allowshowzhucaichengben = Convert.ToBoolean(Node["allowshowzhucaichengben"]);
            p.alloweditzhucaichengben = Convert.ToBoolean(Node["alloweditzhucaichengben"]);
            p.allowshowfucaichengben = Convert.ToBoolean(Node["allowshowfucaichengben"]);
            p.alloweditfucaichengben = Convert.ToBoolean(Node["alloweditfucaichengben"]);
            p.allowshowrengongchengben = Convert.ToBoolean(Node["allowshowrengongchengben"]);
            p.alloweditrengongchengben = Convert.ToBoolean(Node["alloweditrengongchengben"]);
            p.allowshowjixiechengben = Convert.ToBoolean(Node["allowshowjixiechengben"]);
            p.alloweditjixiechengben = Convert.ToBoolean(Node["alloweditjixiechengben"]);
            p.allowshowyunshuchengben = Convert.ToBoolean(Node["allowshowyunshuchengben"]);
            p.allowedityunshuchengben = Convert.ToBoolean(Node["allowedityunshuchengben"]);
            p.allowshowguanlichengben = Convert.ToBoolean(Node["allowshowguanlichengben"]);
            p.alloweditguanlichengben = Convert.ToBoolean(Node["alloweditguanlichengben"]);
            p.allowshowdifficulty = Convert.ToBoolean(Node["allowshowdifficulty"]);
            p.alloweditdifficulty = Convert.ToBoolean(Node["alloweditdifficulty"]);
            p.allowshowcalcrule = Convert.ToBoolean(Node["allowshowcalcrule"]);
            p.alloweditcalcrule = Convert.ToBoolean(Node["alloweditcalcrule"]);
            p.allowshowlocalpricelib = Convert.ToBoolean(Node["allowshowlocalpricelib"]);
            p.allowshowlocalprojectlib = Convert.ToBoolean(Node["allowshowlocalprojectlib"]);
            p.allowshowprojectmoneyinout = Convert.ToBoolean(Node["allowshowprojectmoneyinout"]);
            p.alloweditprojectmoneyin = Convert.ToBoolean(Node["alloweditprojectmoneyin"]);
            p.alloweditprojectmoneyout = Convert.ToBoolean(Node["alloweditprojectmoneyout"]);
            p.allowprintmoneyinout = Convert.ToBoolean(Node["allowprintmoneyinout"]);
            p.allowprintreport1 = Convert.ToBoolean(Node["allowprintreport1"]);
            p.allowprintreport6 = Convert.ToBoolean(Node["allowprintreport6"]);
            p.allowshowpricebeforediscount = Convert.ToBoolean(Node["allowshowpricebeforediscount"]);
            p.alloweditpricebeforediscount = Convert.ToBoolean(Node["alloweditpricebeforediscount"]);
            // As in FromDataRow, every field is assigned before the return, which keeps p
            // definitely assigned.
            p.allowshowdiscount = Convert.ToBoolean(Node["allowshowdiscount"]);
            return p;
        }
    }
}
