/*
 * Copies records of four tables between plain field structs, ADO.NET DataRows and DevExpress
 * TreeListNodes, all nested in the partial DAL class. Each struct keeps one record's columns as
 * public fields. It converts them through some of these: FromDataRow/ToDataRow,
 * FromTreeListNode/ToTreeListNode, Default, DataTable, ToDataTable and ArrayToDataTable.
 * DataTable() builds an empty schema whose column names match the field names, and ToDataTable and
 * ArrayToDataTable add rows to it with Rows.Add() before ToDataRow fills each one. Every mapper
 * reads or writes by column name, so a row or node passed in must carry those exact names. No
 * state is shared between calls, and each table-building call returns a new DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
    #region ##childrenuser
    #region ChildrenUser.UserGet
    public partial struct _childrenuser_UserGet
    {
        /// <summary>
        /// Writes every field into the node cell with the same column name, including ID, username,
        /// nickname, enable and each allow flag. The tree list must therefore have columns bound to
        /// exactly these names. They are the same names DataTable() creates, so a tree list bound
        /// to that table's schema has all of them. The node is only written, never read, and cells
        /// for columns not listed here are left as they were.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["username"] = username;
            Node["nickname"] = nickname;
            Node["enable"] = enable;
            Node["allowmanageprice"] = allowmanageprice;
            Node["allowopenproject"] = allowopenproject;
            Node["alloweditproject"] = alloweditproject;
            Node["allowaddnewproject"] = allowaddnewproject;
            Node["allowdeleteproject"] = allowdeleteproject;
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
            Node["alloweditotherfee"] = alloweditotherfee;
            Node["allowsaveprojectfile"] = allowsaveprojectfile;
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
            Node["allowshowlocalpricelib"] = allowshowlocalpricelib;
            Node["allowshowlocalprojectlib"] = allowshowlocalprojectlib;
            Node["allowshowprojectmoneyinout"] = allowshowprojectmoneyinout;
            Node["alloweditprojectmoneyin"] = alloweditprojectmoneyin;
            Node["alloweditprojectmoneyout"] = alloweditprojectmoneyout;
            Node["allowprintmoneyinout"] = allowprintmoneyinout;
            Node["allowprintreport1"] = allowprintreport1;
            Node["allowprintreport6"] = allowprintreport6;
            Node["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            Node["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            Node["allowshowdiscount"] = allowshowdiscount;
        }

        /// <summary>
        /// `new` on this struct already leaves the flags false but the two strings null. This
        /// method sets username and nickname to "" so later string work on a default user never
        /// meets null. With enable and every allow flag false, the default record grants nothing
        /// until fields are set.
        /// </summary>
        public static _childrenuser_UserGet Default()
        {
            _childrenuser_UserGet item = new _childrenuser_UserGet();
            item.ID = 0;
            item.username = "";
            item.nickname = "";
            item.enable = false;
            item.allowmanageprice = false;
            item.allowopenproject = false;
            item.alloweditproject = false;
            item.allowaddnewproject = false;
            item.allowdeleteproject = false;
            item.allowedititemname = false;
            item.alloweditprice = false;
            item.alloweditunit = false;
            item.alloweditshuliang = false;
            item.allowshowbrand = false;
            item.alloweditbrand = false;
            item.allowshowguige = false;
            item.alloweditguige = false;
            item.allowshowgongyi = false;
            item.alloweditgongyi = false;
            item.allowshowzhucai = false;
            item.alloweditzhucai = false;
            item.allowshowfucai = false;
            item.alloweditfucai = false;
            item.allowshowrengong = false;
            item.alloweditrengong = false;
            item.allowshowjixie = false;
            item.alloweditjixie = false;
            item.allowshowsunhao = false;
            item.alloweditsunhao = false;
            item.allowshowchengben = false;
            item.alloweditchengben = false;
            item.allowshowyunshu = false;
            item.allowedityunshu = false;
            item.alloweditotherfee = false;
            item.allowsaveprojectfile = false;
            item.alloweditareaname = false;
            item.allowshowgongzhong = false;
            item.alloweditgongzhong = false;
            item.allowshowlirun = false;
            item.alloweditlirun = false;
            item.allowshowguanli = false;
            item.alloweditguanli = false;
            item.allowshowzhucaichengben = false;
            item.alloweditzhucaichengben = false;
            item.allowshowfucaichengben = false;
            item.alloweditfucaichengben = false;
            item.allowshowrengongchengben = false;
            item.alloweditrengongchengben = false;
            item.allowshowjixiechengben = false;
            item.alloweditjixiechengben = false;
            item.allowshowyunshuchengben = false;
            item.allowedityunshuchengben = false;
            item.allowshowguanlichengben = false;
            item.alloweditguanlichengben = false;
            item.allowshowdifficulty = false;
            item.alloweditdifficulty = false;
            item.allowshowcalcrule = false;
            item.alloweditcalcrule = false;
            item.allowshowlocalpricelib = false;
            item.allowshowlocalprojectlib = false;
            item.allowshowprojectmoneyinout = false;
            item.alloweditprojectmoneyin = false;
            item.alloweditprojectmoneyout = false;
            item.allowprintmoneyinout = false;
            item.allowprintreport1 = false;
            item.allowprintreport6 = false;
            item.allowshowpricebeforediscount = false;
            item.alloweditpricebeforediscount = false;
            item.allowshowdiscount = false;
            return item;
        }
        /// <summary>
        /// Builds an empty table named "childrenuser" with ID as int, username capped at 50
        /// characters, nickname capped at 100, and all other columns bool. MaxLength -1 sets no
        /// limit. Assigning a longer string into a row of this table throws ArgumentException, so a
        /// 60-character username fails when written into a row.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("childrenuser");
            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("username", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("nickname", typeof(string)).MaxLength = 100;
            dataTable.Columns.Add("enable", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowmanageprice", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowopenproject", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditproject", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowaddnewproject", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowdeleteproject", typeof(bool)).MaxLength = -1;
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
            dataTable.Columns.Add("alloweditotherfee", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowsaveprojectfile", typeof(bool)).MaxLength = -1;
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
            dataTable.Columns.Add("allowshowlocalpricelib", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowlocalprojectlib", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowprojectmoneyinout", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditprojectmoneyin", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditprojectmoneyout", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowprintmoneyinout", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowprintreport1", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowprintreport6", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowpricebeforediscount", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("alloweditpricebeforediscount", typeof(bool)).MaxLength = -1;
            dataTable.Columns.Add("allowshowdiscount", typeof(bool)).MaxLength = -1;
            return dataTable;
        }
        /// <summary>
        /// Returns a new one-row table holding this record. Rows.Add() with no values appends a row
        /// whose columns start at their defaults, and ToDataRow then overwrites them on that
        /// attached row.
        /// </summary>
        public DataTable ToDataTable()
        {
            // Inside the struct, "DataTable" in a type position still names System.Data.DataTable,
            // while the call with parentheses resolves to the static schema method above.
            DataTable dataTable = DataTable();
            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        /// <summary>
        /// Adds one row per array element in array order, so three users end up as Rows[0] to
        /// Rows[2]. An empty array yields the schema with zero rows, and a null array throws
        /// NullReferenceException at the foreach.
        /// </summary>
        public static DataTable ArrayToDataTable(_childrenuser_UserGet[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (var item in Array)
            {
                item.ToDataRow(dataTable.Rows.Add());
            }
            return dataTable;
        }
    }

    #endregion

    #endregion

    #region ##helps201902
    #region Help.Get
    /// <summary>
    /// Holds one record of the helps201902 table: an int ID and three text columns. It offers a
    /// full round trip through DataRow and TreeListNode.
    /// </summary>
    public struct _helps201902_HelpGet
    {
        public int ID;
        public string title;
        public string tip;
        public string link;
        /// <summary>
        /// Reads the four columns by name, and a row lacking any of them throws ArgumentException.
        /// A DBNull ID makes Convert.ToInt32 throw InvalidCastException. DBNull text turns into ""
        /// because DBNull.ToString() returns an empty string, so a null title in the row comes back
        /// as "" and is written back as "".
        /// </summary>
        public static _helps201902_HelpGet FromDataRow(DataRow dataRow)
        {
            _helps201902_HelpGet item = new _helps201902_HelpGet();
            // Convert.ToInt32 takes any convertible value. A boxed int, a long in range or a
            // numeric string such as "42" all give 42, while a long above int.MaxValue throws
            // OverflowException.
            item.ID = Convert.ToInt32(dataRow["ID"]);
            item.title = dataRow["title"].ToString();
            item.tip = dataRow["tip"].ToString();
            item.link = dataRow["link"].ToString();
            return item;
        }
        /// <summary>
        /// Overwrites the four columns by name on the given row, which must already have them. On a
        /// row from DataTable(), a title, tip or link longer than 300 characters throws
        /// ArgumentException at that assignment, and the row keeps the columns set before it.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["title"] = title;
            dataRow["tip"] = tip;
            dataRow["link"] = link;
        }
        /// <summary>
        /// Mirrors FromDataRow but reads node cells. Convert.ToInt32 turns a null ID cell into 0
        /// instead of throwing. A null text cell, though, makes the ToString() call throw
        /// NullReferenceException, so every text cell needs a value.
        /// </summary>
        public static _helps201902_HelpGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _helps201902_HelpGet item = new _helps201902_HelpGet();
            item.ID = Convert.ToInt32(Node["ID"]);
            item.title = Node["title"].ToString();
            item.tip = Node["tip"].ToString();
            item.link = Node["link"].ToString();
            return item;
        }
        /// <summary>
        /// Writes the same four names that FromTreeListNode reads. Writing a record and reading it
        /// back returns equal field values as long as no string is null.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["title"] = title;
            Node["tip"] = tip;
            Node["link"] = link;
        }

        /// <summary>
        /// Uses "" rather than the null that `new` leaves in strings. This matches what FromDataRow
        /// gives for DBNull text, and FromTreeListNode can read these values back from a node
        /// without a null cell throwing.
        /// </summary>
        public static _helps201902_HelpGet Default()
        {
            _helps201902_HelpGet item = new _helps201902_HelpGet();
            item.ID = 0;
            item.title = "";
            item.tip = "";
            item.link = "";
            return item;
        }
        /// <summary>
        /// The schema has ID as int and title, tip and link each capped at 300 characters.
        /// ToDataRow, FromDataRow and both tree-list mappers rely on these four column names.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("helps201902");
            dataTable.Columns.Add("ID", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("title", typeof(string)).MaxLength = 300;
            dataTable.Columns.Add("tip", typeof(string)).MaxLength = 300;
            dataTable.Columns.Add("link", typeof(string)).MaxLength = 300;
            return dataTable;
        }
        /// <summary>
        /// Builds a new one-row table: Rows.Add() first supplies an attached row, then ToDataRow
        /// fills it.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();
            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        /// <summary>
        /// Keeps array order with one row per element. An empty array gives an empty table with the
        /// schema, and a null array throws at the foreach.
        /// </summary>
        public static DataTable ArrayToDataTable(_helps201902_HelpGet[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (var item in Array)
            {
                // The foreach variable is a read-only copy of the struct, which is enough here
                // because ToDataRow only reads fields.
                item.ToDataRow(dataTable.Rows.Add());
            }
            return dataTable;
        }
    }

    #endregion

    #endregion

    #region ##loginlog
    #region LoginLog.Addnew
    /// <summary>
    /// Holds one record of the loginlog table: a 64-bit ID, two int user ids, four text columns and
    /// two int counts.
    /// </summary>
    public struct _loginlog_LoginLogAddnew
    {
        /// <summary>
        /// ID is long here while the other structs use int. DataTable() declares typeof(long), and
        /// FromDataRow and FromTreeListNode use Convert.ToInt64, so changing its type means
        /// changing all three together.
        /// </summary>
        public long ID;
        public int masteruserid;
        public int childuserid;
        public string macaddress;
        public string ipaddress;
        public string swver;
        public string swsn;
        public int projectcount;
        public int pricecount;
        /// <summary>
        /// Reads nine columns by name. ID, masteruserid, childuserid, projectcount and pricecount
        /// throw InvalidCastException on DBNull, so those columns must hold values. The four text
        /// columns turn DBNull into "".
        /// </summary>
        public static _loginlog_LoginLogAddnew FromDataRow(DataRow dataRow)
        {
            _loginlog_LoginLogAddnew item = new _loginlog_LoginLogAddnew();
            // Convert.ToInt64 also accepts an int-typed column value, so a row whose ID column is
            // int still reads correctly.
            item.ID = Convert.ToInt64(dataRow["ID"]);
            item.masteruserid = Convert.ToInt32(dataRow["masteruserid"]);
            item.childuserid = Convert.ToInt32(dataRow["childuserid"]);
            item.macaddress = dataRow["macaddress"].ToString();
            item.ipaddress = dataRow["ipaddress"].ToString();
            item.swver = dataRow["swver"].ToString();
            item.swsn = dataRow["swsn"].ToString();
            item.projectcount = Convert.ToInt32(dataRow["projectcount"]);
            item.pricecount = Convert.ToInt32(dataRow["pricecount"]);
            return item;
        }
        /// <summary>
        /// Writes all nine columns by name. On a row from DataTable(), macaddress, ipaddress and
        /// swver over 20 characters, or swsn over 50, throw ArgumentException at that assignment. A
        /// 25-character swver, for example, fails after ID through ipaddress are already written.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            dataRow["childuserid"] = childuserid;
            dataRow["macaddress"] = macaddress;
            dataRow["ipaddress"] = ipaddress;
            dataRow["swver"] = swver;
            dataRow["swsn"] = swsn;
            dataRow["projectcount"] = projectcount;
            dataRow["pricecount"] = pricecount;
        }
        /// <summary>
        /// Reads node cells with the same conversions as FromDataRow. A projectcount cell holding
        /// "12" becomes 12, and a null numeric cell becomes 0. A null text cell throws
        /// NullReferenceException at ToString().
        /// </summary>
        public static _loginlog_LoginLogAddnew FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _loginlog_LoginLogAddnew item = new _loginlog_LoginLogAddnew();
            item.ID = Convert.ToInt64(Node["ID"]);
            item.masteruserid = Convert.ToInt32(Node["masteruserid"]);
            item.childuserid = Convert.ToInt32(Node["childuserid"]);
            item.macaddress = Node["macaddress"].ToString();
            item.ipaddress = Node["ipaddress"].ToString();
            item.swver = Node["swver"].ToString();
            item.swsn = Node["swsn"].ToString();
            item.projectcount = Convert.ToInt32(Node["projectcount"]);
            item.pricecount = Convert.ToInt32(Node["pricecount"]);
            return item;
        }
        /// <summary>
        /// Writes the nine fields under the same names FromTreeListNode reads, so a write followed
        /// by a read gives back equal values when no string is null.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["childuserid"] = childuserid;
            Node["macaddress"] = macaddress;
            Node["ipaddress"] = ipaddress;
            Node["swver"] = swver;
            Node["swsn"] = swsn;
            Node["projectcount"] = projectcount;
            Node["pricecount"] = pricecount;
        }
        /// <summary>
        /// Zeroes the ID, both user ids and both counts, and sets the four strings to "" instead of
        /// null. A default record can then go through ToDataRow and the tree-list mappers without
        /// null text.
        /// </summary>
        public static _loginlog_LoginLogAddnew Default()
        {
            _loginlog_LoginLogAddnew item = new _loginlog_LoginLogAddnew();
            item.ID = 0;
            item.masteruserid = 0;
            item.childuserid = 0;
            item.macaddress = "";
            item.ipaddress = "";
            item.swver = "";
            item.swsn = "";
            item.projectcount = 0;
            item.pricecount = 0;
            return item;
        }
        /// <summary>
        /// Builds the loginlog schema: ID as long, the two user ids and two counts as int,
        /// macaddress, ipaddress and swver capped at 20 characters, and swsn capped at 50.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("loginlog");
            dataTable.Columns.Add("ID", typeof(long)).MaxLength = -1;
            dataTable.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("childuserid", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("macaddress", typeof(string)).MaxLength = 20;
            dataTable.Columns.Add("ipaddress", typeof(string)).MaxLength = 20;
            dataTable.Columns.Add("swver", typeof(string)).MaxLength = 20;
            dataTable.Columns.Add("swsn", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("projectcount", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("pricecount", typeof(int)).MaxLength = -1;
            return dataTable;
        }
        /// <summary>
        /// Returns a new table whose only row holds this record. Rows.Add() must run first so that
        /// ToDataRow gets a row already attached to the table.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dataTable = DataTable();
            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        /// <summary>
        /// Appends one row per element in array order. An empty array gives an empty table, and a
        /// null array throws NullReferenceException.
        /// </summary>
        public static DataTable ArrayToDataTable(_loginlog_LoginLogAddnew[] Array)
        {
            DataTable dataTable = DataTable();
            foreach (var item in Array)
            {
                item.ToDataRow(dataTable.Rows.Add());
            }
            return dataTable;
        }
    }

    #endregion

    #endregion

    #region ##masteruser
    #region MasterUser.CompanyCreate
    public partial struct _masteruser_CompanyCreate
    {
        /// <summary>
        /// Apart from this int ID, all 21 fields of the struct are strings. The mappers below
        /// therefore convert only ID, with Convert.ToInt32, and fill every other field with a plain
        /// ToString or assignment.
        /// </summary>
        public int ID;
        public string username;
        public string nickname;
        public string pswmd5;
        public string mobile;
        public string pricefml;
        public string lirunfml;
        public string sunhaofml;
        public string difficultyfml;
        public string chengbenfml;
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string yunshufml;
        public string guanlifml;
        public string zhucaichengbenfml;
        public string fucaichengbenfml;
        public string rengongchengbenfml;
        public string jixiechengbenfml;
        public string yunshuchengbenfml;
        public string guanlichengbenfml;
        /// <summary>
        /// Needs 22 columns named after the fields, and a missing name throws ArgumentException.
        /// Only a DBNull ID throws InvalidCastException. Every DBNull text column becomes "", so an
        /// empty formula column and a null one read back the same.
        /// </summary>
        public static _masteruser_CompanyCreate FromDataRow(DataRow dataRow)
        {
            _masteruser_CompanyCreate item = new _masteruser_CompanyCreate();
            item.ID = Convert.ToInt32(dataRow["ID"]);
            item.username = dataRow["username"].ToString();
            item.nickname = dataRow["nickname"].ToString();
            item.pswmd5 = dataRow["pswmd5"].ToString();
            item.mobile = dataRow["mobile"].ToString();
            item.pricefml = dataRow["pricefml"].ToString();
            item.lirunfml = dataRow["lirunfml"].ToString();
            item.sunhaofml = dataRow["sunhaofml"].ToString();
            item.difficultyfml = dataRow["difficultyfml"].ToString();
            item.chengbenfml = dataRow["chengbenfml"].ToString();
            item.zhucaifml = dataRow["zhucaifml"].ToString();
            item.fucaifml = dataRow["fucaifml"].ToString();
            item.rengongfml = dataRow["rengongfml"].ToString();
            item.jixiefml = dataRow["jixiefml"].ToString();
            item.yunshufml = dataRow["yunshufml"].ToString();
            item.guanlifml = dataRow["guanlifml"].ToString();
            item.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            item.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            item.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            item.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            item.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            item.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            return item;
        }
        /// <summary>
        /// Writes all 22 fields by name in declaration order. The target row must already have
        /// columns with these names. If one assignment throws, the columns before it stay written.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = ID;
            dataRow["username"] = username;
            dataRow["nickname"] = nickname;
            dataRow["pswmd5"] = pswmd5;
            dataRow["mobile"] = mobile;
            dataRow["pricefml"] = pricefml;
            dataRow["lirunfml"] = lirunfml;
            dataRow["sunhaofml"] = sunhaofml;
            dataRow["difficultyfml"] = difficultyfml;
            dataRow["chengbenfml"] = chengbenfml;
            dataRow["zhucaifml"] = zhucaifml;
            dataRow["fucaifml"] = fucaifml;
            dataRow["rengongfml"] = rengongfml;
            dataRow["jixiefml"] = jixiefml;
            dataRow["yunshufml"] = yunshufml;
            dataRow["guanlifml"] = guanlifml;
            dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            dataRow["fucaichengbenfml"] = fucaichengbenfml;
            dataRow["rengongchengbenfml"] = rengongchengbenfml;
            dataRow["jixiechengbenfml"] = jixiechengbenfml;
            dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            dataRow["guanlichengbenfml"] = guanlichengbenfml;
        }
        /// <summary>
        /// Reads the same 22 names from node cells. A null ID cell gives 0 through Convert.ToInt32,
        /// but a null text cell throws NullReferenceException at ToString(), so each of the 21 text
        /// cells needs a value.
        /// </summary>
        public static _masteruser_CompanyCreate FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            _masteruser_CompanyCreate item = new _masteruser_CompanyCreate();
            item.ID = Convert.ToInt32(Node["ID"]);
            item.username = Node["username"].ToString();
            item.nickname = Node["nickname"].ToString();
            item.pswmd5 = Node["pswmd5"].ToString();
            item.mobile = Node["mobile"].ToString();
            item.pricefml = Node["pricefml"].ToString();
            item.lirunfml = Node["lirunfml"].ToString();
            item.sunhaofml = Node["sunhaofml"].ToString();
            item.difficultyfml = Node["difficultyfml"].ToString();
            item.chengbenfml = Node["chengbenfml"].ToString();
            item.zhucaifml = Node["zhucaifml"].ToString();
            item.fucaifml = Node["fucaifml"].ToString();
            item.rengongfml = Node["rengongfml"].ToString();
            item.jixiefml = Node["jixiefml"].ToString();
            item.yunshufml = Node["yunshufml"].ToString();
            item.guanlifml = Node["guanlifml"].ToString();
            item.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            item.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            item.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            item.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            item.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            item.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            return item;
        }
        /// <summary>
        /// Writes the 22 fields under the names FromTreeListNode reads back, so the two methods
        /// round-trip a record field for field.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["username"] = username;
            Node["nickname"] = nickname;
            Node["pswmd5"] = pswmd5;
            Node["mobile"] = mobile;
            Node["pricefml"] = pricefml;
            Node["lirunfml"] = lirunfml;
            Node["sunhaofml"] = sunhaofml;
            Node["difficultyfml"] = difficultyfml;
            Node["chengbenfml"] = chengbenfml;
            Node["zhucaifml"] = zhucaifml;
            Node["fucaifml"] = fucaifml;
            Node["rengongfml"] = rengongfml;
            Node["jixiefml"] = jixiefml;
            Node["yunshufml"] = yunshufml;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["guanlichengbenfml"] = guanlichengbenfml;
        }

        /// <summary>
        /// Sets ID to 0 and all 21 strings to "", in place of the nulls that `new` leaves. A
        /// default record written with ToTreeListNode can then be read back by FromTreeListNode
        /// without throwing.
        /// </summary>
        public static _masteruser_CompanyCreate Default()
        {
            _masteruser_CompanyCreate item = new _masteruser_CompanyCreate();
            item.ID = 0;
            item.username = "";
            item.nickname = "";
            item.pswmd5 = "";
            item.mobile = "";
            item.pricefml = "";
            item.lirunfml = "";
            item.sunhaofml = "";
            item.difficultyfml = "";
            item.chengbenfml = "";
            item.zhucaifml = "";
            item.fucaifml = "";
            item.rengongfml = "";
            item.jixiefml = "";
            item.yunshufml = "";
            item.guanlifml = "";
            item.zhucaichengbenfml = "";
            item.fucaichengbenfml = "";
            item.rengongchengbenfml = "";
            item.jixiechengbenfml = "";
            item.yunshuchengbenfml = "";
            item.guanlichengbenfml = "";
            return item;
        }
    }

    #endregion

    #endregion
}
