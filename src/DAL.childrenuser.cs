/*
 * Holds two permission records for a child user account and moves them between the struct, a
 * DevExpress TreeList node and ADO.NET DataTable rows. The edit record writes itself into a
 * TreeListNode and can produce an all-false default with ID 0. It also builds a table named
 * childrenuser with an int ID column and bool columns for the rest, filling one row per record
 * through ToDataRow. The read record carries a wider set of flags, with extra report, log and
 * user-report flags, and converts to and from a DataRow. Every access goes by column name, so a
 * name that a row's table lacks is only found at run time, when the DataRow indexer throws
 * ArgumentException.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

public partial class DAL
{
    #region //子账户权限设置窗体
    public partial struct _childrenuser_ChildUserPermissionsEdit
    {
        /// <summary>
        /// Copies the ID and every flag into the node, addressing each value by a string key, so
        /// the tree's columns must use these names. The keys are the same names, in the same order,
        /// as the columns DataTable() builds, so a tree and a table built from this record line up
        /// one to one. The method only writes. Nothing is read back from the node into the struct.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            // ID is the only int value. Every key after it receives a bool.
            Node["ID"] = ID;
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
            // From brand on, most flags come as a show flag followed by the edit flag of the same
            // name. The same pairing and order appear in Default() and DataTable().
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
            // These three flags have no show partner and sit between the pairs in the same place
            // here, in Default() and in DataTable().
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
            // Both local-library flags are show-only; this record has no edit flag for either of
            // them.
            Node["allowshowlocalpricelib"] = allowshowlocalpricelib;
            Node["allowshowlocalprojectlib"] = allowshowlocalprojectlib;
            Node["allowshowprojectmoneyinout"] = allowshowprojectmoneyinout;
            Node["alloweditprojectmoneyin"] = alloweditprojectmoneyin;
            Node["alloweditprojectmoneyout"] = alloweditprojectmoneyout;
            Node["allowprintmoneyinout"] = allowprintmoneyinout;
            // Only reports 1 and 6 exist in this record, while the read record below has separate
            // flags for reports 1 through 10.
            Node["allowprintreport1"] = allowprintreport1;
            Node["allowprintreport6"] = allowprintreport6;
            Node["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            Node["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            // allowshowdiscount is the last key and has no edit partner. A new flag has to be
            // added here, in Default() and in DataTable() alike. Default() fails to compile if it
            // is left out there, but these key and column lists would silently omit it.
            Node["allowshowdiscount"] = allowshowdiscount;
        }

        /// <summary>
        /// Returns a record with ID 0 and every flag false. Because result is a local struct
        /// declared without new, C# requires every field to be assigned before it is returned. This
        /// method therefore sets each field of the struct, and adding a field without setting it
        /// here stops the build.
        /// </summary>
        public static _childrenuser_ChildUserPermissionsEdit Default()
        {
            _childrenuser_ChildUserPermissionsEdit result;
            // 0 and false are the values a zero-initialized struct would hold. They are written
            // out one by one to satisfy the definite-assignment rule.
            result.ID = 0;
            result.enable = false;
            result.allowmanageprice = false;
            result.allowopenproject = false;
            result.alloweditproject = false;
            result.allowaddnewproject = false;
            result.allowdeleteproject = false;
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
            result.alloweditotherfee = false;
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
            result.allowprintreport1 = false;
            result.allowprintreport6 = false;
            result.allowshowpricebeforediscount = false;
            result.alloweditpricebeforediscount = false;
            result.allowshowdiscount = false;
            // The struct is returned by value, so each caller gets its own copy and changing it
            // affects no other record.
            return result;
        }

        /// <summary>
        /// Builds an empty table with one column per value written by ToTreeListNode, in the same
        /// order: ID as int, the rest as bool. MaxLength -1 is the no-limit value, so no column
        /// gets a length cap. The table has no primary key and no rows, and each call returns a
        /// new, independent table.
        /// </summary>
        public static System.Data.DataTable DataTable()
        {
            // Every call creates a separate table, so tables from two calls share no rows, columns
            // or constraints.
            System.Data.DataTable dt = new System.Data.DataTable("childrenuser");
            // ID is the only non-bool column; two rows with the same ID are accepted because no
            // key or unique constraint is set.
            dt.Columns.Add("ID", typeof(int)).MaxLength = -1;
            dt.Columns.Add("enable", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowmanageprice", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowopenproject", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditproject", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowaddnewproject", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowdeleteproject", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowedititemname", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditprice", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditunit", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditshuliang", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowbrand", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditbrand", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowguige", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditguige", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowgongyi", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditgongyi", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowzhucai", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditzhucai", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowfucai", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditfucai", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowrengong", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditrengong", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowjixie", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditjixie", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowsunhao", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditsunhao", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowchengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditchengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowyunshu", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowedityunshu", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditotherfee", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowsaveprojectfile", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditareaname", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowgongzhong", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditgongzhong", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowlirun", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditlirun", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowguanli", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditguanli", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowzhucaichengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditzhucaichengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowfucaichengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditfucaichengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowrengongchengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditrengongchengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowjixiechengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditjixiechengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowyunshuchengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowedityunshuchengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowguanlichengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditguanlichengben", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowdifficulty", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditdifficulty", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowcalcrule", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditcalcrule", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowlocalpricelib", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowlocalprojectlib", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowprojectmoneyinout", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditprojectmoneyin", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditprojectmoneyout", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowprintmoneyinout", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowprintreport1", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowprintreport6", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("allowshowpricebeforediscount", typeof(bool)).MaxLength = -1;
            dt.Columns.Add("alloweditpricebeforediscount", typeof(bool)).MaxLength = -1;
            // The last column matches the last key written by ToTreeListNode; keeping the two
            // lists aligned keeps column index and node key pointing at the same value.
            dt.Columns.Add("allowshowdiscount", typeof(bool)).MaxLength = -1;
            return dt;
        }

        /// <summary>
        /// Wraps this single record in a fresh one-row table built by DataTable().
        /// </summary>
        public System.Data.DataTable ToDataTable()
        {
            System.Data.DataTable dt = DataTable();
            // Rows.Add() with no values appends a new row and returns it, so the row is already in
            // the table when ToDataRow fills it. No AcceptChanges is called, so its RowState stays
            // Added.
            ToDataRow(dt.Rows.Add());
            return dt;
        }

        /// <summary>
        /// Builds one table for a whole array, one row per element in array order. An empty array
        /// gives the full column set with zero rows. A null array makes the foreach throw
        /// NullReferenceException after the empty table has been built.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(_childrenuser_ChildUserPermissionsEdit[] Array)
        {
            System.Data.DataTable dt = DataTable();
            // Each p is a copy of the array element, so the array itself is left unchanged by the
            // loop.
            foreach (_childrenuser_ChildUserPermissionsEdit p in Array)
                p.ToDataRow(dt.Rows.Add());
            // All returned rows are in Added state, since nothing here accepts changes.
            return dt;
        }
    }
    #endregion
    #region //设置子窗体读取
    public partial struct _childrenuser_ChildUserPermissionsGet
    {
        /// <summary>
        /// The read record holds every ID and flag of the edit record plus report flags 2 to 5 and
        /// 7 to 10, allowopenlog, allowclearlog and allowprintuserreport. Its field order differs
        /// from the edit record's. That has no effect, because FromDataRow and ToDataRow address
        /// each value by column name rather than position.
        /// </summary>
        public int ID;
        public bool enable;
        public bool allowopenproject;
        public bool alloweditproject;
        public bool allowaddnewproject;
        public bool allowdeleteproject;
        /// <summary>
        /// Report flags 1 through 10 are separate fields. Only 1 and 6 also exist in the edit
        /// record and its table.
        /// </summary>
        public bool allowprintreport1;
        public bool allowprintreport2;
        public bool allowprintreport3;
        public bool allowprintreport4;
        public bool allowprintreport5;
        public bool allowprintreport6;
        public bool allowprintreport7;
        public bool allowprintreport8;
        public bool allowprintreport9;
        public bool allowprintreport10;
        /// <summary>
        /// These two log flags, like allowprintuserreport further down, exist only in this record.
        /// </summary>
        public bool allowopenlog;
        public bool allowclearlog;
        public bool allowmanageprice;
        public bool allowedititemname;
        public bool alloweditprice;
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
        public bool alloweditotherfee;
        public bool alloweditunit;
        public bool alloweditshuliang;
        public bool allowshowbrand;
        public bool alloweditbrand;
        public bool allowshowguige;
        public bool alloweditguige;
        public bool allowshowyunshu;
        public bool allowedityunshu;
        /// <summary>
        /// allowprintuserreport is another flag with no column in the edit record's table.
        /// </summary>
        public bool allowprintuserreport;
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
        public bool allowshowpricebeforediscount;
        public bool alloweditpricebeforediscount;
        public bool allowshowdiscount;

        /// <summary>
        /// Reads each field from the row by column name. The row's table must contain every one of
        /// these columns, otherwise the indexer throws ArgumentException; extra columns in the row
        /// are ignored. No value may be DBNull, because Convert.ToInt32 and Convert.ToBoolean throw
        /// InvalidCastException for it. Since result is not created with new, every field has to be
        /// assigned here before the return compiles, which keeps this method in step with the field
        /// list.
        /// </summary>
        public static _childrenuser_ChildUserPermissionsGet FromDataRow(System.Data.DataRow dataRow)
        {
            // result is filled field by field. If any line throws, the partly filled value is
            // discarded and the exception reaches the caller.
            _childrenuser_ChildUserPermissionsGet result;
            // Convert.ToInt32 accepts numeric types and numeric strings: a long 42 or the string
            // "42" both give 42, while a value outside the int range throws OverflowException.
            result.ID = Convert.ToInt32(dataRow["ID"]);
            // Convert.ToBoolean maps numbers by zero test, so 1 gives true and 0 gives false. It
            // parses "True" or "false" regardless of case, and any other string throws
            // FormatException.
            result.enable = Convert.ToBoolean(dataRow["enable"]);
            result.allowopenproject = Convert.ToBoolean(dataRow["allowopenproject"]);
            result.alloweditproject = Convert.ToBoolean(dataRow["alloweditproject"]);
            result.allowaddnewproject = Convert.ToBoolean(dataRow["allowaddnewproject"]);
            result.allowdeleteproject = Convert.ToBoolean(dataRow["allowdeleteproject"]);
            // The report flags are read in order. A row lacking, for example, allowprintreport7
            // throws at that read, after ID through allowprintreport6 have already been converted.
            result.allowprintreport1 = Convert.ToBoolean(dataRow["allowprintreport1"]);
            result.allowprintreport2 = Convert.ToBoolean(dataRow["allowprintreport2"]);
            result.allowprintreport3 = Convert.ToBoolean(dataRow["allowprintreport3"]);
            result.allowprintreport4 = Convert.ToBoolean(dataRow["allowprintreport4"]);
            result.allowprintreport5 = Convert.ToBoolean(dataRow["allowprintreport5"]);
            result.allowprintreport6 = Convert.ToBoolean(dataRow["allowprintreport6"]);
            result.allowprintreport7 = Convert.ToBoolean(dataRow["allowprintreport7"]);
            result.allowprintreport8 = Convert.ToBoolean(dataRow["allowprintreport8"]);
            result.allowprintreport9 = Convert.ToBoolean(dataRow["allowprintreport9"]);
            result.allowprintreport10 = Convert.ToBoolean(dataRow["allowprintreport10"]);
            result.allowopenlog = Convert.ToBoolean(dataRow["allowopenlog"]);
            result.allowclearlog = Convert.ToBoolean(dataRow["allowclearlog"]);
            result.allowmanageprice = Convert.ToBoolean(dataRow["allowmanageprice"]);
            result.allowedititemname = Convert.ToBoolean(dataRow["allowedititemname"]);
            result.alloweditprice = Convert.ToBoolean(dataRow["alloweditprice"]);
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
            result.alloweditotherfee = Convert.ToBoolean(dataRow["alloweditotherfee"]);
            result.alloweditunit = Convert.ToBoolean(dataRow["alloweditunit"]);
            result.alloweditshuliang = Convert.ToBoolean(dataRow["alloweditshuliang"]);
            result.allowshowbrand = Convert.ToBoolean(dataRow["allowshowbrand"]);
            result.alloweditbrand = Convert.ToBoolean(dataRow["alloweditbrand"]);
            result.allowshowguige = Convert.ToBoolean(dataRow["allowshowguige"]);
            result.alloweditguige = Convert.ToBoolean(dataRow["alloweditguige"]);
            result.allowshowyunshu = Convert.ToBoolean(dataRow["allowshowyunshu"]);
            result.allowedityunshu = Convert.ToBoolean(dataRow["allowedityunshu"]);
            result.allowprintuserreport = Convert.ToBoolean(dataRow["allowprintuserreport"]);
            result.allowsaveprojectfile = Convert.ToBoolean(dataRow["allowsaveprojectfile"]);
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
            result.allowshowlocalpricelib = Convert.ToBoolean(dataRow["allowshowlocalpricelib"]);
            result.allowshowlocalprojectlib = Convert.ToBoolean(dataRow["allowshowlocalprojectlib"]);
            result.allowshowprojectmoneyinout = Convert.ToBoolean(dataRow["allowshowprojectmoneyinout"]);
            result.alloweditprojectmoneyin = Convert.ToBoolean(dataRow["alloweditprojectmoneyin"]);
            result.alloweditprojectmoneyout = Convert.ToBoolean(dataRow["alloweditprojectmoneyout"]);
            result.allowprintmoneyinout = Convert.ToBoolean(dataRow["allowprintmoneyinout"]);
            result.allowshowpricebeforediscount = Convert.ToBoolean(dataRow["allowshowpricebeforediscount"]);
            result.alloweditpricebeforediscount = Convert.ToBoolean(dataRow["alloweditpricebeforediscount"]);
            result.allowshowdiscount = Convert.ToBoolean(dataRow["allowshowdiscount"]);
            // Returned by value; the source row keeps no link to the struct, so later edits to
            // either one do not affect the other.
            return result;
        }

        /// <summary>
        /// Writes every field into the given row by column name, so the row's table needs all of
        /// these columns, including the ones only this record has. A row from the edit record's
        /// DataTable() lacks them. The edit table has ID, enable, allowopenproject,
        /// alloweditproject, allowaddnewproject, allowdeleteproject and allowprintreport1, so those
        /// seven values are stored, and the write of allowprintreport2 then throws
        /// ArgumentException, leaving the row partly updated.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            // The method only sets values; it neither creates nor adds the row, so the caller
            // decides whether the row is attached to a table and when changes are accepted.
            dataRow["ID"] = ID;
            dataRow["enable"] = enable;
            dataRow["allowopenproject"] = allowopenproject;
            dataRow["alloweditproject"] = alloweditproject;
            dataRow["allowaddnewproject"] = allowaddnewproject;
            dataRow["allowdeleteproject"] = allowdeleteproject;
            dataRow["allowprintreport1"] = allowprintreport1;
            // This is the first column absent from the edit record's table, which is where a write
            // into such a row stops.
            dataRow["allowprintreport2"] = allowprintreport2;
            dataRow["allowprintreport3"] = allowprintreport3;
            dataRow["allowprintreport4"] = allowprintreport4;
            dataRow["allowprintreport5"] = allowprintreport5;
            dataRow["allowprintreport6"] = allowprintreport6;
            dataRow["allowprintreport7"] = allowprintreport7;
            dataRow["allowprintreport8"] = allowprintreport8;
            dataRow["allowprintreport9"] = allowprintreport9;
            dataRow["allowprintreport10"] = allowprintreport10;
            dataRow["allowopenlog"] = allowopenlog;
            dataRow["allowclearlog"] = allowclearlog;
            dataRow["allowmanageprice"] = allowmanageprice;
            dataRow["allowedititemname"] = allowedititemname;
            dataRow["alloweditprice"] = alloweditprice;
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
            dataRow["alloweditotherfee"] = alloweditotherfee;
            dataRow["alloweditunit"] = alloweditunit;
            dataRow["alloweditshuliang"] = alloweditshuliang;
            dataRow["allowshowbrand"] = allowshowbrand;
            dataRow["alloweditbrand"] = alloweditbrand;
            dataRow["allowshowguige"] = allowshowguige;
            dataRow["alloweditguige"] = alloweditguige;
            dataRow["allowshowyunshu"] = allowshowyunshu;
            dataRow["allowedityunshu"] = allowedityunshu;
            dataRow["allowprintuserreport"] = allowprintuserreport;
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
            dataRow["allowshowpricebeforediscount"] = allowshowpricebeforediscount;
            dataRow["alloweditpricebeforediscount"] = alloweditpricebeforediscount;
            // The last write covers the final field; a row that reaches this point holds a full
            // copy of the record.
            dataRow["allowshowdiscount"] = allowshowdiscount;
        }
    }
    #endregion
}
