public partial class DAL {
    public partial struct _childrenuser_ChildUserPermissionsGet {
        /// <summary>
        /// Builds a permissions value from one tree-list node by reading each cell by column name
        /// and converting it with System.Convert. A null cell becomes 0 or false. An integer cell
        /// maps 0 to false and any other number to true. A string cell must read "True" or "False"
        /// (case ignored), or a FormatException is thrown. A DBNull cell throws
        /// InvalidCastException. Every column name used here must match the tree list's field names
        /// exactly.
        /// </summary>
        public static _childrenuser_ChildUserPermissionsGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            // result is never initialized as a whole, so C# definite assignment requires every
            // field to be written before the return. A field added to the struct must also be
            // assigned here, or the method stops compiling.
            _childrenuser_ChildUserPermissionsGet result;
            // ID is the only integer read. For example, a cell holding the string "42" gives 42,
            // the string "4.5" throws FormatException, and a double 4.5 gives 4 because Convert
            // rounds halves to the even number.
            result.ID = System.Convert.ToInt32(Node["ID"]);
            result.enable = System.Convert.ToBoolean(Node["enable"]);
            result.allowopenproject = System.Convert.ToBoolean(Node["allowopenproject"]);
            result.alloweditproject = System.Convert.ToBoolean(Node["alloweditproject"]);
            result.allowaddnewproject = System.Convert.ToBoolean(Node["allowaddnewproject"]);
            result.allowdeleteproject = System.Convert.ToBoolean(Node["allowdeleteproject"]);
            // Each of the ten numbered print-report flags, allowprintreport1 through
            // allowprintreport10, is read from its own column and stands alone, so granting one
            // report grants none of the others.
            result.allowprintreport1 = System.Convert.ToBoolean(Node["allowprintreport1"]);
            result.allowprintreport2 = System.Convert.ToBoolean(Node["allowprintreport2"]);
            result.allowprintreport3 = System.Convert.ToBoolean(Node["allowprintreport3"]);
            result.allowprintreport4 = System.Convert.ToBoolean(Node["allowprintreport4"]);
            result.allowprintreport5 = System.Convert.ToBoolean(Node["allowprintreport5"]);
            result.allowprintreport6 = System.Convert.ToBoolean(Node["allowprintreport6"]);
            result.allowprintreport7 = System.Convert.ToBoolean(Node["allowprintreport7"]);
            result.allowprintreport8 = System.Convert.ToBoolean(Node["allowprintreport8"]);
            result.allowprintreport9 = System.Convert.ToBoolean(Node["allowprintreport9"]);
            result.allowprintreport10 = System.Convert.ToBoolean(Node["allowprintreport10"]);
            result.allowopenlog = System.Convert.ToBoolean(Node["allowopenlog"]);
            result.allowclearlog = System.Convert.ToBoolean(Node["allowclearlog"]);
            result.allowmanageprice = System.Convert.ToBoolean(Node["allowmanageprice"]);
            result.allowedititemname = System.Convert.ToBoolean(Node["allowedititemname"]);
            result.alloweditprice = System.Convert.ToBoolean(Node["alloweditprice"]);
            result.allowshowgongyi = System.Convert.ToBoolean(Node["allowshowgongyi"]);
            result.alloweditgongyi = System.Convert.ToBoolean(Node["alloweditgongyi"]);
            result.allowshowzhucai = System.Convert.ToBoolean(Node["allowshowzhucai"]);
            result.alloweditzhucai = System.Convert.ToBoolean(Node["alloweditzhucai"]);
            result.allowshowfucai = System.Convert.ToBoolean(Node["allowshowfucai"]);
            result.alloweditfucai = System.Convert.ToBoolean(Node["alloweditfucai"]);
            result.allowshowrengong = System.Convert.ToBoolean(Node["allowshowrengong"]);
            result.alloweditrengong = System.Convert.ToBoolean(Node["alloweditrengong"]);
            result.allowshowjixie = System.Convert.ToBoolean(Node["allowshowjixie"]);
            result.alloweditjixie = System.Convert.ToBoolean(Node["alloweditjixie"]);
            result.allowshowsunhao = System.Convert.ToBoolean(Node["allowshowsunhao"]);
            result.alloweditsunhao = System.Convert.ToBoolean(Node["alloweditsunhao"]);
            result.allowshowchengben = System.Convert.ToBoolean(Node["allowshowchengben"]);
            result.alloweditchengben = System.Convert.ToBoolean(Node["alloweditchengben"]);
            // Several flags here and further down, such as alloweditotherfee, alloweditunit and
            // alloweditshuliang, have no matching show flag; they are read the same way and mean
            // nothing more than their own column.
            result.alloweditotherfee = System.Convert.ToBoolean(Node["alloweditotherfee"]);
            result.alloweditunit = System.Convert.ToBoolean(Node["alloweditunit"]);
            result.alloweditshuliang = System.Convert.ToBoolean(Node["alloweditshuliang"]);
            result.allowshowbrand = System.Convert.ToBoolean(Node["allowshowbrand"]);
            result.alloweditbrand = System.Convert.ToBoolean(Node["alloweditbrand"]);
            result.allowshowguige = System.Convert.ToBoolean(Node["allowshowguige"]);
            result.alloweditguige = System.Convert.ToBoolean(Node["alloweditguige"]);
            result.allowshowyunshu = System.Convert.ToBoolean(Node["allowshowyunshu"]);
            result.allowedityunshu = System.Convert.ToBoolean(Node["allowedityunshu"]);
            result.allowprintuserreport = System.Convert.ToBoolean(Node["allowprintuserreport"]);
            result.allowsaveprojectfile = System.Convert.ToBoolean(Node["allowsaveprojectfile"]);
            result.alloweditareaname = System.Convert.ToBoolean(Node["alloweditareaname"]);
            result.allowshowgongzhong = System.Convert.ToBoolean(Node["allowshowgongzhong"]);
            result.alloweditgongzhong = System.Convert.ToBoolean(Node["alloweditgongzhong"]);
            result.allowshowlirun = System.Convert.ToBoolean(Node["allowshowlirun"]);
            result.alloweditlirun = System.Convert.ToBoolean(Node["alloweditlirun"]);
            result.allowshowguanli = System.Convert.ToBoolean(Node["allowshowguanli"]);
            result.alloweditguanli = System.Convert.ToBoolean(Node["alloweditguanli"]);
            result.allowshowzhucaichengben = System.Convert.ToBoolean(Node["allowshowzhucaichengben"]);
            result.alloweditzhucaichengben = System.Convert.ToBoolean(Node["alloweditzhucaichengben"]);
            result.allowshowfucaichengben = System.Convert.ToBoolean(Node["allowshowfucaichengben"]);
            result.alloweditfucaichengben = System.Convert.ToBoolean(Node["alloweditfucaichengben"]);
            result.allowshowrengongchengben = System.Convert.ToBoolean(Node["allowshowrengongchengben"]);
            result.alloweditrengongchengben = System.Convert.ToBoolean(Node["alloweditrengongchengben"]);
            result.allowshowjixiechengben = System.Convert.ToBoolean(Node["allowshowjixiechengben"]);
            result.alloweditjixiechengben = System.Convert.ToBoolean(Node["alloweditjixiechengben"]);
            result.allowshowyunshuchengben = System.Convert.ToBoolean(Node["allowshowyunshuchengben"]);
            result.allowedityunshuchengben = System.Convert.ToBoolean(Node["allowedityunshuchengben"]);
            result.allowshowguanlichengben = System.Convert.ToBoolean(Node["allowshowguanlichengben"]);
            result.alloweditguanlichengben = System.Convert.ToBoolean(Node["alloweditguanlichengben"]);
            result.allowshowdifficulty = System.Convert.ToBoolean(Node["allowshowdifficulty"]);
            result.alloweditdifficulty = System.Convert.ToBoolean(Node["alloweditdifficulty"]);
            result.allowshowcalcrule = System.Convert.ToBoolean(Node["allowshowcalcrule"]);
            result.alloweditcalcrule = System.Convert.ToBoolean(Node["alloweditcalcrule"]);
            // The two local-library flags are show-only; no edit counterpart is read for either.
            result.allowshowlocalpricelib = System.Convert.ToBoolean(Node["allowshowlocalpricelib"]);
            result.allowshowlocalprojectlib = System.Convert.ToBoolean(Node["allowshowlocalprojectlib"]);
            // Money in and money out have separate edit flags but share this one show flag, so
            // showing both sides depends on a single cell.
            result.allowshowprojectmoneyinout = System.Convert.ToBoolean(Node["allowshowprojectmoneyinout"]);
            result.alloweditprojectmoneyin = System.Convert.ToBoolean(Node["alloweditprojectmoneyin"]);
            result.alloweditprojectmoneyout = System.Convert.ToBoolean(Node["alloweditprojectmoneyout"]);
            result.allowprintmoneyinout = System.Convert.ToBoolean(Node["allowprintmoneyinout"]);
            result.allowshowpricebeforediscount = System.Convert.ToBoolean(Node["allowshowpricebeforediscount"]);
            result.alloweditpricebeforediscount = System.Convert.ToBoolean(Node["alloweditpricebeforediscount"]);
            result.allowshowdiscount = System.Convert.ToBoolean(Node["allowshowdiscount"]);
            // The struct is returned by value and holds only ints and bools, so later edits to the
            // node do not change it.
            return result;
        }
        /// <summary>
        /// Writes every value back under the same column names FromTreeListNode reads. A value
        /// written here and read back yields an equal struct, as long as the tree list stores the
        /// boxed int and bool values unchanged.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            Node["ID"] = ID;
            // The flags are written in the same order as they are read, which keeps the two
            // methods easy to compare line by line; the order itself has no effect, since each
            // cell is set independently.
            Node["enable"] = enable;
            Node["allowopenproject"] = allowopenproject;
            Node["alloweditproject"] = alloweditproject;
            Node["allowaddnewproject"] = allowaddnewproject;
            Node["allowdeleteproject"] = allowdeleteproject;
            Node["allowprintreport1"] = allowprintreport1;
            Node["allowprintreport2"] = allowprintreport2;
            Node["allowprintreport3"] = allowprintreport3;
            Node["allowprintreport4"] = allowprintreport4;
            Node["allowprintreport5"] = allowprintreport5;
            Node["allowprintreport6"] = allowprintreport6;
            Node["allowprintreport7"] = allowprintreport7;
            Node["allowprintreport8"] = allowprintreport8;
            Node["allowprintreport9"] = allowprintreport9;
            Node["allowprintreport10"] = allowprintreport10;
            Node["allowopenlog"] = allowopenlog;
            Node["allowclearlog"] = allowclearlog;
            Node["allowmanageprice"] = allowmanageprice;
            Node["allowedititemname"] = allowedititemname;
            Node["alloweditprice"] = alloweditprice;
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
            Node["alloweditotherfee"] = alloweditotherfee;
            Node["alloweditunit"] = alloweditunit;
            Node["alloweditshuliang"] = alloweditshuliang;
            Node["allowshowbrand"] = allowshowbrand;
            Node["alloweditbrand"] = alloweditbrand;
            Node["allowshowguige"] = allowshowguige;
            Node["alloweditguige"] = alloweditguige;
            Node["allowshowyunshu"] = allowshowyunshu;
            Node["allowedityunshu"] = allowedityunshu;
            Node["allowprintuserreport"] = allowprintuserreport;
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
            Node["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            Node["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            // A column added to FromTreeListNode needs a matching write here, or the round trip
            // silently drops that flag.
            Node["allowshowdiscount"] = allowshowdiscount;
        }
        /// <summary>
        /// Returns ID 0 with enable and every permission flag set to false, so a value built from
        /// it grants nothing until individual flags are switched on. Like FromTreeListNode, it must
        /// assign every field before returning.
        /// </summary>
        public static _childrenuser_ChildUserPermissionsGet Default() {
            _childrenuser_ChildUserPermissionsGet result;
            // An ID of 0 is a plain zero here; nothing in this method checks it or treats it
            // differently.
            result.ID = 0;
            result.enable = false;
            result.allowopenproject = false;
            result.alloweditproject = false;
            result.allowaddnewproject = false;
            result.allowdeleteproject = false;
            result.allowprintreport1 = false;
            result.allowprintreport2 = false;
            result.allowprintreport3 = false;
            result.allowprintreport4 = false;
            result.allowprintreport5 = false;
            result.allowprintreport6 = false;
            result.allowprintreport7 = false;
            result.allowprintreport8 = false;
            result.allowprintreport9 = false;
            result.allowprintreport10 = false;
            result.allowopenlog = false;
            result.allowclearlog = false;
            result.allowmanageprice = false;
            result.allowedititemname = false;
            result.alloweditprice = false;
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
            result.alloweditotherfee = false;
            result.alloweditunit = false;
            result.alloweditshuliang = false;
            result.allowshowbrand = false;
            result.alloweditbrand = false;
            result.allowshowguige = false;
            result.alloweditguige = false;
            result.allowshowyunshu = false;
            result.allowedityunshu = false;
            result.allowprintuserreport = false;
            result.allowsaveprojectfile = false;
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
            result.allowshowlocalpricelib = false;
            result.allowshowlocalprojectlib = false;
            result.allowshowprojectmoneyinout = false;
            result.alloweditprojectmoneyin = false;
            result.alloweditprojectmoneyout = false;
            result.allowprintmoneyinout = false;
            result.allowshowpricebeforediscount = false;
            result.alloweditpricebeforediscount = false;
            result.allowshowdiscount = false;
            return result;
        }
        /// <summary>
        /// Creates an empty table named "childrenuser" with one column per permission: ID typed int
        /// and every flag typed bool, in the same order the node methods use. ToDataRow writes into
        /// rows of this table. A column name missing here makes the matching row write throw
        /// ArgumentException, because the DataRow indexer rejects unknown names.
        /// </summary>
        public static System.Data.DataTable DataTable() {
            System.Data.DataTable res = new System.Data.DataTable("childrenuser");
            // A MaxLength of -1 means no length limit and is the DataColumn default, so on these
            // int and bool columns the assignment restricts nothing.
            res.Columns.Add("ID", typeof(int)).MaxLength = -1;
            res.Columns.Add("enable", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowopenproject", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditproject", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowaddnewproject", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowdeleteproject", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport1", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport2", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport3", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport4", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport5", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport6", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport7", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport8", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport9", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintreport10", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowopenlog", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowclearlog", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowmanageprice", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowedititemname", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditprice", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowgongyi", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditgongyi", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowzhucai", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditzhucai", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowfucai", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditfucai", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowrengong", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditrengong", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowjixie", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditjixie", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowsunhao", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditsunhao", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowchengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditchengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditotherfee", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditunit", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditshuliang", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowbrand", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditbrand", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowguige", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditguige", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowyunshu", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowedityunshu", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintuserreport", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowsaveprojectfile", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditareaname", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowgongzhong", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditgongzhong", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowlirun", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditlirun", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowguanli", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditguanli", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowzhucaichengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditzhucaichengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowfucaichengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditfucaichengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowrengongchengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditrengongchengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowjixiechengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditjixiechengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowyunshuchengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowedityunshuchengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowguanlichengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditguanlichengben", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowdifficulty", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditdifficulty", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowcalcrule", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditcalcrule", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowlocalpricelib", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowlocalprojectlib", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowprojectmoneyinout", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditprojectmoneyin", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditprojectmoneyout", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowprintmoneyinout", typeof(bool)).MaxLength = -1;
            res.Columns.Add("allowshowpricebeforediscount", typeof(bool)).MaxLength = -1;
            res.Columns.Add("alloweditpricebeforediscount", typeof(bool)).MaxLength = -1;
            // allowshowdiscount is the last column. A new flag must be added here as well as in
            // the node methods and Default, or tables built here will lack it.
            res.Columns.Add("allowshowdiscount", typeof(bool)).MaxLength = -1;
            return res;
        }
        /// <summary>
        /// Wraps this single value in a new table that has exactly one row.
        /// </summary>
        public System.Data.DataTable ToDataTable() {
            System.Data.DataTable res = DataTable();
            // Rows.Add with an empty array adds a row whose cells stay DBNull, then returns it.
            // ToDataRow then fills that row in place, so each value is set on a row already
            // attached to the table.
            ToDataRow(res.Rows.Add(new object[0]));
            return res;
        }
        /// <summary>
        /// Produces one row per array element, in array order. An empty array gives a table with
        /// all columns and no rows. A null array throws NullReferenceException as soon as foreach
        /// starts.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(_childrenuser_ChildUserPermissionsGet[] Array) {
            System.Data.DataTable res = DataTable();
            foreach (_childrenuser_ChildUserPermissionsGet oneRow in Array) {
                // oneRow is a copy of the array element, so anything done to it here never reaches
                // the array.
                oneRow.ToDataRow(res.Rows.Add(new object[0]));
            }
            return res;
        }
    }
    /// <summary>
    /// Holds the five login columns of a child user row. It converts to and from DataRow and
    /// tree-list nodes, and offers a zeroed default and table builders that share the same column
    /// set.
    /// </summary>
    public struct _childrenuser_Login {
        public int ID;
        public int masteruserid;
        /// <summary>
        /// pswmd5 is held as plain text. FromDataRow reads it with ToString, and the table from
        /// DataTable caps it at 50 characters.
        /// </summary>
        public string pswmd5;
        public bool enable;
        /// <summary>
        /// freeze and enable are independent flags; nothing in this struct links one to the other.
        /// </summary>
        public bool freeze;
        /// <summary>
        /// Reads five columns by name. A missing column throws ArgumentException. For example, a
        /// row from _childrenuser_LoginWXByAccount.DataTable has no enable column, so reading it
        /// here fails at the enable line.
        /// </summary>
        public static _childrenuser_Login FromDataRow(System.Data.DataRow dataRow) {
            _childrenuser_Login result;
            // A DBNull in ID, masteruserid, enable or freeze throws InvalidCastException, because
            // Convert does not map DBNull to a number or a bool.
            result.ID = System.Convert.ToInt32(dataRow["ID"]);
            result.masteruserid = System.Convert.ToInt32(dataRow["masteruserid"]);
            // A DBNull pswmd5 cell becomes an empty string, because DBNull.ToString returns "".
            // Null and empty are therefore indistinguishable after this read.
            result.pswmd5 = dataRow["pswmd5"].ToString();
            result.enable = System.Convert.ToBoolean(dataRow["enable"]);
            result.freeze = System.Convert.ToBoolean(dataRow["freeze"]);
            return result;
        }
        /// <summary>
        /// Writes the five fields into an existing row, which must belong to a table that has these
        /// column names, such as the one from DataTable. On that table, a pswmd5 longer than 50
        /// characters is rejected by the column's MaxLength with an ArgumentException.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow) {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            // Only pswmd5 can carry a length constraint; the int and bool writes cannot fail on
            // length.
            dataRow["pswmd5"] = pswmd5;
            dataRow["enable"] = enable;
            dataRow["freeze"] = freeze;
        }
        /// <summary>
        /// Mirrors FromDataRow but reads tree-list cells. Here a pswmd5 cell whose value is null
        /// makes ToString throw NullReferenceException instead of yielding an empty string.
        /// </summary>
        public static _childrenuser_Login FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            _childrenuser_Login result;
            result.ID = System.Convert.ToInt32(Node["ID"]);
            result.masteruserid = System.Convert.ToInt32(Node["masteruserid"]);
            // DBNull in this cell still becomes "", as in FromDataRow; only a true null fails.
            result.pswmd5 = Node["pswmd5"].ToString();
            result.enable = System.Convert.ToBoolean(Node["enable"]);
            result.freeze = System.Convert.ToBoolean(Node["freeze"]);
            return result;
        }
        /// <summary>
        /// Writes the same five names FromTreeListNode reads, so a value written and read back is
        /// equal whenever pswmd5 is not null.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            // Unlike ToDataRow, no 50-character limit applies here; a longer string is stored as
            // is.
            Node["pswmd5"] = pswmd5;
            Node["enable"] = enable;
            Node["freeze"] = freeze;
        }
        /// <summary>
        /// Returns zero IDs, both flags false, and pswmd5 set to an empty string rather than null.
        /// With that string, Default followed by ToTreeListNode and then FromTreeListNode
        /// round-trips without the null failure in ToString.
        /// </summary>
        public static _childrenuser_Login Default() {
            _childrenuser_Login result;
            result.ID = 0;
            result.masteruserid = 0;
            // The empty string also passes the 50-character limit when written through ToDataRow.
            result.pswmd5 = "";
            result.enable = false;
            result.freeze = false;
            return result;
        }
        /// <summary>
        /// Uses the same table name as the other structs in this class but only these five columns.
        /// pswmd5 is the one column with a length limit.
        /// </summary>
        public static System.Data.DataTable DataTable() {
            System.Data.DataTable res = new System.Data.DataTable("childrenuser");
            res.Columns.Add("ID", typeof(int)).MaxLength = -1;
            res.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;
            // A limit of 50 makes any longer write through ToDataRow throw ArgumentException;
            // reading is unaffected.
            res.Columns.Add("pswmd5", typeof(string)).MaxLength = 50;
            res.Columns.Add("enable", typeof(bool)).MaxLength = -1;
            res.Columns.Add("freeze", typeof(bool)).MaxLength = -1;
            return res;
        }
        /// <summary>
        /// Returns a new one-row table holding this value, built the same way as in the permissions
        /// struct.
        /// </summary>
        public System.Data.DataTable ToDataTable() {
            System.Data.DataTable res = DataTable();
            // The empty-array Rows.Add leaves all five cells DBNull until ToDataRow overwrites
            // each one.
            ToDataRow(res.Rows.Add(new object[0]));
            return res;
        }
        /// <summary>
        /// One row per element, in array order. An empty array gives zero rows, and a null array
        /// throws when foreach starts.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(_childrenuser_Login[] Array) {
            System.Data.DataTable res = DataTable();
            foreach (_childrenuser_Login oneRow in Array) {
                // Each oneRow is a copy, which is enough because ToDataRow only reads its fields.
                oneRow.ToDataRow(res.Rows.Add(new object[0]));
            }
            return res;
        }
    }
    /// <summary>
    /// Carries the ID, masteruserid and pswmd5 columns of a login but not enable or freeze. A Login
    /// table can be read by this FromDataRow, since extra columns are simply not looked up. The
    /// reverse fails, because Login.FromDataRow needs enable and freeze.
    /// </summary>
    public struct _childrenuser_LoginWXByAccount {
        public int ID;
        public int masteruserid;
        public string pswmd5;
        /// <summary>
        /// Null handling matches the Login struct: DBNull in ID or masteruserid throws
        /// InvalidCastException, while DBNull in pswmd5 becomes an empty string.
        /// </summary>
        public static _childrenuser_LoginWXByAccount FromDataRow(System.Data.DataRow dataRow) {
            _childrenuser_LoginWXByAccount result;
            result.ID = System.Convert.ToInt32(dataRow["ID"]);
            result.masteruserid = System.Convert.ToInt32(dataRow["masteruserid"]);
            result.pswmd5 = dataRow["pswmd5"].ToString();
            return result;
        }
        /// <summary>
        /// Also works on a row of a Login table, setting only these three cells and leaving enable
        /// and freeze unchanged.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow) {
            dataRow["ID"] = ID;
            dataRow["masteruserid"] = masteruserid;
            // On a table from DataTable, a pswmd5 over 50 characters is rejected here with an
            // ArgumentException.
            dataRow["pswmd5"] = pswmd5;
        }
        /// <summary>
        /// As with Login, a null pswmd5 cell throws NullReferenceException, while DBNull gives an
        /// empty string.
        /// </summary>
        public static _childrenuser_LoginWXByAccount FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            _childrenuser_LoginWXByAccount result;
            result.ID = System.Convert.ToInt32(Node["ID"]);
            result.masteruserid = System.Convert.ToInt32(Node["masteruserid"]);
            result.pswmd5 = Node["pswmd5"].ToString();
            return result;
        }
        /// <summary>
        /// Writes back the three names FromTreeListNode reads, so the pair round-trips whenever
        /// pswmd5 is not null.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            Node["ID"] = ID;
            Node["masteruserid"] = masteruserid;
            Node["pswmd5"] = pswmd5;
        }
        /// <summary>
        /// Zero IDs and an empty pswmd5, chosen so that the value survives a tree-list round trip
        /// without a null.
        /// </summary>
        public static _childrenuser_LoginWXByAccount Default() {
            _childrenuser_LoginWXByAccount result;
            result.ID = 0;
            result.masteruserid = 0;
            result.pswmd5 = "";
            return result;
        }
        /// <summary>
        /// Three columns, with the same 50-character limit on pswmd5 as the Login table. It has the
        /// same table name "childrenuser" but a different column set.
        /// </summary>
        public static System.Data.DataTable DataTable() {
            System.Data.DataTable res = new System.Data.DataTable("childrenuser");
            res.Columns.Add("ID", typeof(int)).MaxLength = -1;
            res.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;
            res.Columns.Add("pswmd5", typeof(string)).MaxLength = 50;
            return res;
        }
        /// <summary>
        /// A single-row table built through the empty-array Rows.Add, then filled by ToDataRow.
        /// </summary>
        public System.Data.DataTable ToDataTable() {
            System.Data.DataTable res = DataTable();
            ToDataRow(res.Rows.Add(new object[0]));
            return res;
        }
        /// <summary>
        /// One row per element, in array order. An empty array gives zero rows, and a null array
        /// throws NullReferenceException.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(_childrenuser_LoginWXByAccount[] Array) {
            System.Data.DataTable res = DataTable();
            foreach (_childrenuser_LoginWXByAccount oneRow in Array) {
                oneRow.ToDataRow(res.Rows.Add(new object[0]));
            }
            return res;
        }
    }
    public partial struct _childrenuser_LoginWXByOpenID {
        /// <summary>
        /// Shares ID and masteruserid with the other login structs but carries username in place of
        /// pswmd5. Their FromDataRow methods therefore fail on rows built only from these three
        /// columns, because pswmd5 is missing.
        /// </summary>
        public int ID;
        public int masteruserid;
        public string username;
    }
}
