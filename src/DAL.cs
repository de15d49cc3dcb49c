/*
 * Converts user records between three forms: typed structs, ADO.NET DataRow objects and DevExpress
 * tree list nodes. Each nested struct matches one column layout, and its methods find columns by
 * the same literal names as its fields. The From methods build a struct from a row or node, and
 * the To methods write a struct back into one. DataTable() builds an empty table with matching
 * columns, and ToDataTable and ArrayToDataTable fill it through ToDataRow. The Addnew and Get
 * structs share the table name childrenuser but have different column sets, and the permissions
 * struct adds an int key plus 66 bool flags.
 */
using System;
using System.Data;
using System.Data.OleDb;

/// <summary> 提供数据存取功能 </summary>
public partial class DAL
{
    /// <summary> 仅提供静态方法 </summary>
    public DAL()
    {
    }



    #region 结构体 表:childrenuser

    #region 结构体:ChildUserAddnew

    /// <summary> 定义添加操作用的数据结构 </summary>
    public struct _childrenuser_ChildUserAddnew
    {
        /// <summary>
        /// These four fields match, name for name, the four columns that DataTable() builds. Every
        /// conversion method in this struct uses the same literal strings, so renaming a field or a
        /// column means changing that string in each method and in DataTable() together.
        /// </summary>
        public int ID;
        public int masteruserid;
        public string username;
        public string pswmd5;

        /// <summary> 从数据表一行的数据中取出对应值并给结构各成员赋值 </summary>
        public static _childrenuser_ChildUserAddnew FromDataRow(DataRow dataRow)
        {
            // The local is declared without an initializer, and C# definite assignment requires
            // every field to be set before the return. A field added to the struct but not
            // assigned here stops the build rather than silently taking a default.
            _childrenuser_ChildUserAddnew data;

            // Convert.ToInt32 accepts any IConvertible value, such as an Int32, the string "12" or
            // the double 12.6 (rounded to 13). A DBNull.Value in the column throws
            // InvalidCastException. A column name the row's table lacks throws ArgumentException
            // from the DataRow indexer.
            data.ID = Convert.ToInt32(dataRow["ID"]);
            data.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            // DBNull.Value.ToString() returns an empty string, so a null username or pswmd5 comes
            // back as "" instead of failing, unlike the integer columns above.
            data.username = dataRow["username"].ToString();
            data.pswmd5 = dataRow["pswmd5"].ToString();

            return data;
        }
        /// <summary> 将数据结构的成员赋值到数据中对应行的列 </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // Assignments run in order with no rollback. If a later assignment throws, for example
            // on a missing column or on a string longer than the 50-character MaxLength set by
            // DataTable(), the earlier columns of the row are already changed.
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            dataRow["username"] = username;
            dataRow["pswmd5"] = pswmd5;
        }

        /// <summary> 从树列表的一个节点中取出对应值并给结构各成员赋值 </summary>
        public static _childrenuser_ChildUserAddnew FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // Same mapping as FromDataRow, read from a tree list node by field name.
            // Convert.ToInt32(null) returns 0, so a null ID or masteruserid from the node becomes
            // 0. A null username or pswmd5 makes the ToString call throw NullReferenceException
            // instead of giving "".
            _childrenuser_ChildUserAddnew data;

            data.ID = Convert.ToInt32(Node["ID"]);
            data.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            data.username = Node["username"].ToString();
            data.pswmd5 = Node["pswmd5"].ToString();

            return data;
        }
        /// <summary> 将数据结构的成员赋值到树列表的一个节点对应列 </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // The node must expose columns with these four field names. Values are written in the
            // same order as the fields are declared.
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["username"] = username;
            Node["pswmd5"] = pswmd5;
        }

        /// <summary> 返回一个各字段初值都为默认值的新结构 </summary>
        public static _childrenuser_ChildUserAddnew Default()
        {
            _childrenuser_ChildUserAddnew data;

            // Strings start as "" rather than null, so ToDataRow never writes a null into the row
            // and callers can use the string fields without null checks.
            data.ID = 0;
            data.masteruserid = 0;
            data.username = "";
            data.pswmd5 = "";

            return data;
        }
        /// <summary> 返回一个列结构一致的数据表副本 </summary>
        public static DataTable DataTable()
        {
            // A new, empty table is built on every call, so filling one never affects another. Its
            // name, childrenuser, is also the name of the two-column table in the Get struct, so
            // the name alone does not tell which column set a table has.
            DataTable dataTable = new DataTable("childrenuser");

            // MaxLength -1 is the DataColumn default and means no limit. It only constrains string
            // columns, so on the Int32 columns it changes nothing.
            dataTable.Columns.Add("ID", typeof(System.Int32)).MaxLength = -1;
            dataTable.Columns.Add("masteruserid", typeof(System.Int32)).MaxLength = -1;
            // In a table built here, assigning a value longer than 50 characters to username or
            // pswmd5 throws ArgumentException. For example, a 51-character name passed through
            // ToDataRow fails on that column.
            dataTable.Columns.Add("username", typeof(System.String)).MaxLength = 50;
            dataTable.Columns.Add("pswmd5", typeof(System.String)).MaxLength = 50;

            return dataTable;
        }
        /// <summary> 返回一个列结构一致的、含本结构各字段值的数据表 </summary>
        public DataTable ToDataTable()
        {
            // Rows.Add() with no arguments creates a row of column defaults, attaches it to the
            // table and returns it. ToDataRow then overwrites all four columns of that attached
            // row, giving a one-row table.
            DataTable dataTable = DataTable();

            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        /// <summary> 返回一个列结构一致的、含所有本类型结构各字段值的数据表 </summary>
        public static DataTable ArrayToDataTable(_childrenuser_ChildUserAddnew[] Array)
        {
            // Adds one row per array element, in array order: three structs give three rows, with
            // row 0 from Array[0]. An empty array gives a table with columns but no rows, and a
            // null array throws NullReferenceException at the foreach.
            DataTable dataTable = DataTable();

            foreach (_childrenuser_ChildUserAddnew data in Array)
                data.ToDataRow(dataTable.Rows.Add());

            return dataTable;
        }
    }

    #endregion

    #region 结构体:ChildUserGet

    /// <summary> 定义列表操作用的数据结构 </summary>
    public struct _childrenuser_ChildUserGet
    {
        /// <summary>
        /// A two-column subset of the Addnew layout, used for listing: ID and username, without
        /// masteruserid or pswmd5. A table from this struct's DataTable() cannot be passed row by
        /// row to the Addnew ToDataRow, which would throw on the two missing columns.
        /// </summary>
        public int ID;
        public string username;

        /// <summary> 从数据表一行的数据中取出对应值并给结构各成员赋值 </summary>
        public static _childrenuser_ChildUserGet FromDataRow(DataRow dataRow)
        {
            // Only ID and username are read, so a row from a wider table, such as one built by the
            // Addnew DataTable(), also converts and its extra columns are ignored.
            _childrenuser_ChildUserGet data;

            // As in the Addnew version, a DBNull ID throws InvalidCastException, while a DBNull
            // username becomes "".
            data.ID = Convert.ToInt32(dataRow["ID"]);
            data.username = dataRow["username"].ToString();

            return data;
        }
        /// <summary> 将数据结构的成员赋值到数据中对应行的列 </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // The row needs only ID and username columns. It can therefore come from the
            // four-column Addnew table as well, where masteruserid and pswmd5 keep whatever values
            // they already held.
            dataRow["ID"] = ID;
            dataRow["username"] = username;
        }

        /// <summary> 从树列表的一个节点中取出对应值并给结构各成员赋值 </summary>
        public static _childrenuser_ChildUserGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _childrenuser_ChildUserGet data;

            // A null ID from the node converts to 0. A null username throws NullReferenceException
            // at ToString.
            data.ID = Convert.ToInt32(Node["ID"]);
            data.username = Node["username"].ToString();

            return data;
        }
        /// <summary> 将数据结构的成员赋值到树列表的一个节点对应列 </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["username"] = username;
        }

        /// <summary> 返回一个各字段初值都为默认值的新结构 </summary>
        public static _childrenuser_ChildUserGet Default()
        {
            _childrenuser_ChildUserGet data;

            // Same defaults as the Addnew struct: ID is 0 and username is "" rather than null.
            data.ID = 0;
            data.username = "";

            return data;
        }
        /// <summary> 返回一个列结构一致的数据表副本 </summary>
        public static DataTable DataTable()
        {
            // Uses the same table name as the Addnew table but has only these two columns.
            DataTable dataTable = new DataTable("childrenuser");

            dataTable.Columns.Add("ID", typeof(System.Int32)).MaxLength = -1;
            // As in the Addnew table, username is limited to 50 characters, and a longer value
            // throws ArgumentException when written into this table.
            dataTable.Columns.Add("username", typeof(System.String)).MaxLength = 50;

            return dataTable;
        }
        /// <summary> 返回一个列结构一致的、含本结构各字段值的数据表 </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();

            // The single row is attached by Rows.Add() before ToDataRow fills it, so each column's
            // limit is checked as that value is assigned.
            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        /// <summary> 返回一个列结构一致的、含所有本类型结构各字段值的数据表 </summary>
        public static DataTable ArrayToDataTable(_childrenuser_ChildUserGet[] Array)
        {
            // Row order follows the array. An empty array gives a table with no rows, and a null
            // array throws at the foreach.
            DataTable dataTable = DataTable();

            foreach (_childrenuser_ChildUserGet data in Array)
                data.ToDataRow(dataTable.Rows.Add());

            return dataTable;
        }
    }

    #endregion

    #region 结构体:ChildUserPermissionsEdit

    /// <summary> 定义读写操作用的数据结构 </summary>
    public partial struct _childrenuser_ChildUserPermissionsEdit
    {
        /// <summary>
        /// One Int32 key followed by 66 bool flags, each tied to a column of the same literal name,
        /// and every method below lists the names in the same order. When a flag is added, the
        /// compiler forces the two From methods to assign it, but nothing forces ToDataRow to write
        /// it; a line missed there leaves that column unchanged.
        /// </summary>
        public int ID;
        public bool enable;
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

        /// <summary> 从数据表一行的数据中取出对应值并给结构各成员赋值 </summary>
        public static _childrenuser_ChildUserPermissionsEdit FromDataRow(DataRow dataRow)
        {
            // Definite assignment applies here too: all 67 fields must be set before the return,
            // or the build fails.
            _childrenuser_ChildUserPermissionsEdit data;

            data.ID = Convert.ToInt32(dataRow["ID"]);
            // Convert.ToBoolean keeps a bool as it is, turns a nonzero number into true and zero
            // into false, and parses "True" or "False" in any letter case. Any other string throws
            // FormatException, and a DBNull in any flag column throws InvalidCastException, so
            // every flag column in the row must hold a value.
            data.enable = Convert.ToBoolean(dataRow["enable"]);
            data.allowmanageprice = Convert.ToBoolean(dataRow["allowmanageprice"]);
            data.allowopenproject = Convert.ToBoolean(dataRow["allowopenproject"]);
            data.alloweditproject = Convert.ToBoolean(dataRow["alloweditproject"]);
            data.allowaddnewproject = Convert.ToBoolean(dataRow["allowaddnewproject"]);
            data.allowdeleteproject = Convert.ToBoolean(dataRow["allowdeleteproject"]);
            data.allowedititemname = Convert.ToBoolean(dataRow["allowedititemname"]);
            data.alloweditprice = Convert.ToBoolean(dataRow["alloweditprice"]);
            data.alloweditunit = Convert.ToBoolean(dataRow["alloweditunit"]);
            data.alloweditshuliang = Convert.ToBoolean(dataRow["alloweditshuliang"]);
            data.allowshowbrand = Convert.ToBoolean(dataRow["allowshowbrand"]);
            data.alloweditbrand = Convert.ToBoolean(dataRow["alloweditbrand"]);
            data.allowshowguige = Convert.ToBoolean(dataRow["allowshowguige"]);
            data.alloweditguige = Convert.ToBoolean(dataRow["alloweditguige"]);
            data.allowshowgongyi = Convert.ToBoolean(dataRow["allowshowgongyi"]);
            data.alloweditgongyi = Convert.ToBoolean(dataRow["alloweditgongyi"]);
            data.allowshowzhucai = Convert.ToBoolean(dataRow["allowshowzhucai"]);
            data.alloweditzhucai = Convert.ToBoolean(dataRow["alloweditzhucai"]);
            data.allowshowfucai = Convert.ToBoolean(dataRow["allowshowfucai"]);
            data.alloweditfucai = Convert.ToBoolean(dataRow["alloweditfucai"]);
            data.allowshowrengong = Convert.ToBoolean(dataRow["allowshowrengong"]);
            data.alloweditrengong = Convert.ToBoolean(dataRow["alloweditrengong"]);
            data.allowshowjixie = Convert.ToBoolean(dataRow["allowshowjixie"]);
            data.alloweditjixie = Convert.ToBoolean(dataRow["alloweditjixie"]);
            data.allowshowsunhao = Convert.ToBoolean(dataRow["allowshowsunhao"]);
            data.alloweditsunhao = Convert.ToBoolean(dataRow["alloweditsunhao"]);
            data.allowshowchengben = Convert.ToBoolean(dataRow["allowshowchengben"]);
            data.alloweditchengben = Convert.ToBoolean(dataRow["alloweditchengben"]);
            data.allowshowyunshu = Convert.ToBoolean(dataRow["allowshowyunshu"]);
            data.allowedityunshu = Convert.ToBoolean(dataRow["allowedityunshu"]);
            data.alloweditotherfee = Convert.ToBoolean(dataRow["alloweditotherfee"]);
            data.allowsaveprojectfile = Convert.ToBoolean(dataRow["allowsaveprojectfile"]);
            data.alloweditareaname = Convert.ToBoolean(dataRow["alloweditareaname"]);
            data.allowshowgongzhong = Convert.ToBoolean(dataRow["allowshowgongzhong"]);
            data.alloweditgongzhong = Convert.ToBoolean(dataRow["alloweditgongzhong"]);
            data.allowshowlirun = Convert.ToBoolean(dataRow["allowshowlirun"]);
            data.alloweditlirun = Convert.ToBoolean(dataRow["alloweditlirun"]);
            data.allowshowguanli = Convert.ToBoolean(dataRow["allowshowguanli"]);
            data.alloweditguanli = Convert.ToBoolean(dataRow["alloweditguanli"]);
            data.allowshowzhucaichengben = Convert.ToBoolean(dataRow["allowshowzhucaichengben"]);
            data.alloweditzhucaichengben = Convert.ToBoolean(dataRow["alloweditzhucaichengben"]);
            data.allowshowfucaichengben = Convert.ToBoolean(dataRow["allowshowfucaichengben"]);
            data.alloweditfucaichengben = Convert.ToBoolean(dataRow["alloweditfucaichengben"]);
            data.allowshowrengongchengben = Convert.ToBoolean(dataRow["allowshowrengongchengben"]);
            data.alloweditrengongchengben = Convert.ToBoolean(dataRow["alloweditrengongchengben"]);
            data.allowshowjixiechengben = Convert.ToBoolean(dataRow["allowshowjixiechengben"]);
            data.alloweditjixiechengben = Convert.ToBoolean(dataRow["alloweditjixiechengben"]);
            data.allowshowyunshuchengben = Convert.ToBoolean(dataRow["allowshowyunshuchengben"]);
            data.allowedityunshuchengben = Convert.ToBoolean(dataRow["allowedityunshuchengben"]);
            data.allowshowguanlichengben = Convert.ToBoolean(dataRow["allowshowguanlichengben"]);
            data.alloweditguanlichengben = Convert.ToBoolean(dataRow["alloweditguanlichengben"]);
            data.allowshowdifficulty = Convert.ToBoolean(dataRow["allowshowdifficulty"]);
            data.alloweditdifficulty = Convert.ToBoolean(dataRow["alloweditdifficulty"]);
            data.allowshowcalcrule = Convert.ToBoolean(dataRow["allowshowcalcrule"]);
            data.alloweditcalcrule = Convert.ToBoolean(dataRow["alloweditcalcrule"]);
            data.allowshowlocalpricelib = Convert.ToBoolean(dataRow["allowshowlocalpricelib"]);
            data.allowshowlocalprojectlib = Convert.ToBoolean(dataRow["allowshowlocalprojectlib"]);
            data.allowshowprojectmoneyinout = Convert.ToBoolean(dataRow["allowshowprojectmoneyinout"]);
            data.alloweditprojectmoneyin = Convert.ToBoolean(dataRow["alloweditprojectmoneyin"]);
            data.alloweditprojectmoneyout = Convert.ToBoolean(dataRow["alloweditprojectmoneyout"]);
            data.allowprintmoneyinout = Convert.ToBoolean(dataRow["allowprintmoneyinout"]);
            data.allowprintreport1 = Convert.ToBoolean(dataRow["allowprintreport1"]);
            data.allowprintreport6 = Convert.ToBoolean(dataRow["allowprintreport6"]);
            data.allowshowpricebeforediscount = Convert.ToBoolean(dataRow["allowshowpricebeforediscount"]);
            data.alloweditpricebeforediscount = Convert.ToBoolean(dataRow["alloweditpricebeforediscount"]);
            data.allowshowdiscount = Convert.ToBoolean(dataRow["allowshowdiscount"]);

            // The struct is returned only after all 67 conversions succeed. Any single failure
            // throws, and no partly filled struct reaches the caller.
            return data;
        }
        /// <summary> 将数据结构的成员赋值到数据中对应行的列 </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // Writes all 67 fields in order, so the target row needs every one of these columns. A
            // missing column throws ArgumentException partway through, and the columns written
            // before it stay changed.
            dataRow["ID"] = ID;
            dataRow["enable"] = enable;
            dataRow["allowmanageprice"] = allowmanageprice;
            dataRow["allowopenproject"] = allowopenproject;
            dataRow["alloweditproject"] = alloweditproject;
            dataRow["allowaddnewproject"] = allowaddnewproject;
            dataRow["allowdeleteproject"] = allowdeleteproject;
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
            dataRow["alloweditotherfee"] = alloweditotherfee;
            dataRow["allowsaveprojectfile"] = allowsaveprojectfile;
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
            dataRow["allowshowlocalpricelib"] = allowshowlocalpricelib;
            dataRow["allowshowlocalprojectlib"] = allowshowlocalprojectlib;
            dataRow["allowshowprojectmoneyinout"] = allowshowprojectmoneyinout;
            dataRow["alloweditprojectmoneyin"] = alloweditprojectmoneyin;
            dataRow["alloweditprojectmoneyout"] = alloweditprojectmoneyout;
            dataRow["allowprintmoneyinout"] = allowprintmoneyinout;
            dataRow["allowprintreport1"] = allowprintreport1;
            dataRow["allowprintreport6"] = allowprintreport6;
            dataRow["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            dataRow["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            dataRow["allowshowdiscount"] = allowshowdiscount;
        }

        /// <summary> 从树列表的一个节点中取出对应值并给结构各成员赋值 </summary>
        public static _childrenuser_ChildUserPermissionsEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // Reads the same 67 fields from a tree list node. Here Convert.ToBoolean(null) returns
            // false and Convert.ToInt32(null) returns 0, so a null from the node's indexer becomes
            // false or 0 instead of throwing. A DBNull value still throws InvalidCastException.
            _childrenuser_ChildUserPermissionsEdit data;

            // A null ID from the node converts to 0, so a node without an ID value cannot be told
            // apart from one whose ID is 0.
            data.ID = Convert.ToInt32(Node["ID"]);
            data.enable = Convert.ToBoolean(Node["enable"]);
            data.allowmanageprice = Convert.ToBoolean(Node["allowmanageprice"]);
            data.allowopenproject = Convert.ToBoolean(Node["allowopenproject"]);
            data.alloweditproject = Convert.ToBoolean(Node["alloweditproject"]);
            data.allowaddnewproject = Convert.ToBoolean(Node["allowaddnewproject"]);
            data.allowdeleteproject = Convert.ToBoolean(Node["allowdeleteproject"]);
            data.allowedititemname = Convert.ToBoolean(Node["allowedititemname"]);
            data.alloweditprice = Convert.ToBoolean(Node["alloweditprice"]);
            data.alloweditunit = Convert.ToBoolean(Node["alloweditunit"]);
            data.alloweditshuliang = Convert.ToBoolean(Node["alloweditshuliang"]);
            data.allowshowbrand = Convert.ToBoolean(Node["allowshowbrand"]);
            data.alloweditbrand = Convert.ToBoolean(Node["alloweditbrand"]);
            data.allowshowguige = Convert.ToBoolean(Node["allowshowguige"]);
            data.alloweditguige = Convert.ToBoolean(Node["alloweditguige"]);
            data.allowshowgongyi = Convert.ToBoolean(Node["allowshowgongyi"]);
            data.alloweditgongyi = Convert.ToBoolean(Node["alloweditgongyi"]);
            data.allowshowzhucai = Convert.ToBoolean(Node["allowshowzhucai"]);
            data.alloweditzhucai = Convert.ToBoolean(Node["alloweditzhucai"]);
            data.allowshowfucai = Convert.ToBoolean(Node["allowshowfucai"]);
            data.alloweditfucai = Convert.ToBoolean(Node["alloweditfucai"]);
            data.allowshowrengong = Convert.ToBoolean(Node["allowshowrengong"]);
            data.alloweditrengong = Convert.ToBoolean(Node["alloweditrengong"]);
            data.allowshowjixie = Convert.ToBoolean(Node["allowshowjixie"]);
            data.alloweditjixie = Convert.ToBoolean(Node["alloweditjixie"]);
            data.allowshowsunhao = Convert.ToBoolean(Node["allowshowsunhao"]);
            data.alloweditsunhao = Convert.ToBoolean(Node["alloweditsunhao"]);
            data.allowshowchengben = Convert.ToBoolean(Node["allowshowchengben"]);
            data.alloweditchengben = Convert.ToBoolean(Node["alloweditchengben"]);
            data.allowshowyunshu = Convert.ToBoolean(Node["allowshowyunshu"]);
            data.allowedityunshu = Convert.ToBoolean(Node["allowedityunshu"]);
            data.alloweditotherfee = Convert.ToBoolean(Node["alloweditotherfee"]);
            data.allowsaveprojectfile = Convert.ToBoolean(Node["allowsaveprojectfile"]);
            data.alloweditareaname = Convert.ToBoolean(Node["alloweditareaname"]);
            data.allowshowgongzhong = Convert.ToBoolean(Node["allowshowgongzhong"]);
            data.alloweditgongzhong = Convert.ToBoolean(Node["alloweditgongzhong"]);
            data.allowshowlirun = Convert.ToBoolean(Node["allowshowlirun"]);
            data.alloweditlirun = Convert.ToBoolean(Node["alloweditlirun"]);
            data.allowshowguanli = Convert.ToBoolean(Node["allowshowguanli"]);
            data.alloweditguanli = Convert.ToBoolean(Node["alloweditguanli"]);
            data.allowshowzhucaichengben = Convert.ToBoolean(Node["allowshowzhucaichengben"]);
            data.alloweditzhucaichengben = Convert.ToBoolean(Node["alloweditzhucaichengben"]);
            data.allowshowfucaichengben = Convert.ToBoolean(Node["allowshowfucaichengben"]);
            data.alloweditfucaichengben = Convert.ToBoolean(Node["alloweditfucaichengben"]);
            data.allowshowrengongchengben = Convert.ToBoolean(Node["allowshowrengongchengben"]);
            data.alloweditrengongchengben = Convert.ToBoolean(Node["alloweditrengongchengben"]);
            data.allowshowjixiechengben = Convert.ToBoolean(Node["allowshowjixiechengben"]);
            data.alloweditjixiechengben = Convert.ToBoolean(Node["alloweditjixiechengben"]);
            data.allowshowyunshuchengben = Convert.ToBoolean(Node["allowshowyunshuchengben"]);
            data.allowedityunshuchengben = Convert.ToBoolean(Node["allowedityunshuchengben"]);
            data.allowshowguanlichengben = Convert.ToBoolean(Node["allowshowguanlichengben"]);
            data.alloweditguanlichengben = Convert.ToBoolean(Node["alloweditguanlichengben"]);
            data.allowshowdifficulty = Convert.ToBoolean(Node["allowshowdifficulty"]);
            data.alloweditdifficulty = Convert.ToBoolean(Node["alloweditdifficulty"]);
            data.allowshowcalcrule = Convert.ToBoolean(Node["allowshowcalcrule"]);
            data.alloweditcalcrule = Convert.ToBoolean(Node["alloweditcalcrule"]);
            data.allowshowlocalpricelib = Convert.ToBoolean(Node["allowshowlocalpricelib"]);
            data.allowshowlocalprojectlib = Convert.ToBoolean(Node["allowshowlocalprojectlib"]);
            data.allowshowprojectmoneyinout = Convert.ToBoolean(Node["allowshowprojectmoneyinout"]);
            data.alloweditprojectmoneyin = Convert.ToBoolean(Node["alloweditprojectmoneyin"]);
            data.alloweditprojectmoneyout = Convert.ToBoolean(Node["alloweditprojectmoneyout"]);
            data.allowprintmoneyinout = Convert.ToBoolean(Node["allowprintmoneyinout"]);
            data.allowprintreport1 = Convert.ToBoolean(Node["allowprintreport1"]);
            data.allowprintreport6 = Convert.ToBoolean(Node["allowprintreport6"]);
            data.allowshowpricebeforediscount = Convert.ToBoolean(Node["allowshowpricebeforediscount"]);
            data.alloweditpricebeforediscount = Convert.ToBoolean(Node["alloweditpricebeforediscount"]);
            // This is the last of the 66 flags, which keeps the field order used in the struct and
            // in FromDataRow.
            data.allowshowdiscount = Convert.ToBoolean(Node["allowshowdiscount"]);

            return data;
        }
    }

    #endregion

    #endregion
}
