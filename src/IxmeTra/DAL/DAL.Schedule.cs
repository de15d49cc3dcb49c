/*
 * Maps one company-information record between a struct, ADO.NET DataRows, DevExpress TreeList
 * nodes and a new DataTable. Every read and write finds columns by name, so DataTable(), both From
 * methods and both To methods must use the same eleven column names. ToDataTable and
 * ArrayToDataTable get their schema from DataTable() and fill each row with ToDataRow, so a field
 * added to the struct needs a change in each of these places.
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

    public partial class DAL
    {
        /// <summary>
        /// Strings read a DBNull cell as "", reportlogo reads it as null, and the three Int32 and
        /// DateTime fields cannot hold an empty value.
        /// </summary>
        public struct _masteruser_CompanyInfoGet
        {
            public String company;
            public String province;
            public String city;
            public String area;
            public String address;
            public Int32 memberkind;
            public DateTime serviceenddate;
            public Byte[] reportlogo;
            public String slogan;
            public String officephone;
            public Int32 childrenuserslimit;
            /// <summary>
            /// info is declared without new, so C# requires every field to be assigned before the
            /// return, and a new field that is not set here stops compilation. Convert.ToInt32 and
            /// Convert.ToDateTime throw InvalidCastException on DBNull, so memberkind,
            /// serviceenddate and childrenuserslimit must hold values.
            /// </summary>
            public static _masteruser_CompanyInfoGet FromDataRow(DataRow dataRow)
            {
                _masteruser_CompanyInfoGet info;
                info.company = dataRow["company"].ToString();
                info.province = dataRow["province"].ToString();
                info.city = dataRow["city"].ToString();
                info.area = dataRow["area"].ToString();
                info.address = dataRow["address"].ToString();
                info.memberkind = Convert.ToInt32(dataRow["memberkind"]);
                info.serviceenddate = Convert.ToDateTime(dataRow["serviceenddate"]);
                // Only DBNull maps to null; any other value that is not a Byte[] fails the cast
                // with InvalidCastException.
                info.reportlogo = dataRow["reportlogo"] != DBNull.Value ? (Byte[])dataRow["reportlogo"] : null;
                info.slogan = dataRow["slogan"].ToString();
                info.officephone = dataRow["officephone"].ToString();
                info.childrenuserslimit = Convert.ToInt32(dataRow["childrenuserslimit"]);
                return info;
            }
            /// <summary>
            /// The row's table must have all eleven columns, such as a row from DataTable(); a
            /// missing column name makes the DataRow indexer throw ArgumentException.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["company"] = this.company;
                dataRow["province"] = this.province;
                dataRow["city"] = this.city;
                dataRow["area"] = this.area;
                dataRow["address"] = this.address;
                dataRow["memberkind"] = this.memberkind;
                dataRow["serviceenddate"] = this.serviceenddate;
                dataRow["reportlogo"] = this.reportlogo;
                dataRow["slogan"] = this.slogan;
                dataRow["officephone"] = this.officephone;
                dataRow["childrenuserslimit"] = this.childrenuserslimit;
            }
            /// <summary>
            /// Reads the same fields from a tree node. Like FromDataRow, a DBNull reportlogo reads
            /// as null, so the node cell may hold a Byte[], null or DBNull.
            /// </summary>
            public static _masteruser_CompanyInfoGet FromTreeListNode(TreeListNode Node)
            {
                _masteruser_CompanyInfoGet info;
                info.company = Node["company"].ToString();
                info.province = Node["province"].ToString();
                info.city = Node["city"].ToString();
                info.area = Node["area"].ToString();
                info.address = Node["address"].ToString();
                info.memberkind = Convert.ToInt32(Node["memberkind"]);
                info.serviceenddate = Convert.ToDateTime(Node["serviceenddate"]);
                info.reportlogo = Node["reportlogo"] != DBNull.Value ? (Byte[])Node["reportlogo"] : null;
                info.slogan = Node["slogan"].ToString();
                info.officephone = Node["officephone"].ToString();
                info.childrenuserslimit = Convert.ToInt32(Node["childrenuserslimit"]);
                return info;
            }
            public void ToTreeListNode(TreeListNode Node)
            {
                Node["company"] = this.company;
                Node["province"] = this.province;
                Node["city"] = this.city;
                Node["area"] = this.area;
                Node["address"] = this.address;
                Node["memberkind"] = this.memberkind;
                Node["serviceenddate"] = this.serviceenddate;
                Node["reportlogo"] = this.reportlogo;
                Node["slogan"] = this.slogan;
                Node["officephone"] = this.officephone;
                Node["childrenuserslimit"] = this.childrenuserslimit;
            }
            /// <summary>
            /// Returns the empty record: "" for strings, 0 for numbers, null for reportlogo and
            /// DateTime.MinValue for serviceenddate.
            /// </summary>
            public static _masteruser_CompanyInfoGet Default()
            {
                _masteruser_CompanyInfoGet info;
                info.company = "";
                info.province = "";
                info.city = "";
                info.area = "";
                info.address = "";
                info.memberkind = 0;
                info.serviceenddate = DateTime.MinValue;
                info.reportlogo = null;
                info.slogan = "";
                info.officephone = "";
                info.childrenuserslimit = 0;
                return info;
            }
            /// <summary>
            /// Each call builds a new, empty table named masteruser, so tables from separate calls
            /// share no rows.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable Table = new DataTable("masteruser");
                // MaxLength is enforced on string columns, so a 101-character company written by
                // ToDataRow throws ArgumentException; -1 on the other columns means no limit.
                Table.Columns.Add("company", typeof(String)).MaxLength = 100;
                Table.Columns.Add("province", typeof(String)).MaxLength = 30;
                Table.Columns.Add("city", typeof(String)).MaxLength = 30;
                Table.Columns.Add("area", typeof(String)).MaxLength = 30;
                Table.Columns.Add("address", typeof(String)).MaxLength = 200;
                Table.Columns.Add("memberkind", typeof(Int32)).MaxLength = -1;
                Table.Columns.Add("serviceenddate", typeof(DateTime)).MaxLength = -1;
                Table.Columns.Add("reportlogo", typeof(Byte[])).MaxLength = -1;
                Table.Columns.Add("slogan", typeof(String)).MaxLength = 200;
                Table.Columns.Add("officephone", typeof(String)).MaxLength = 100;
                Table.Columns.Add("childrenuserslimit", typeof(Int32)).MaxLength = -1;
                return Table;
            }
            /// <summary>
            /// Rows.Add() with no arguments appends an empty row, and ToDataRow fills it, so the
            /// result always holds exactly one row.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable Table = DataTable();
                ToDataRow(Table.Rows.Add());
                return Table;
            }
            /// <summary>
            /// Rows follow array order, so three items give rows 0 to 2. An empty array gives the
            /// columns with no rows, and a null array throws NullReferenceException at the foreach.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_CompanyInfoGet[] Array)
            {
                DataTable Table = DataTable();
                foreach (_masteruser_CompanyInfoGet Item in Array)
                {
                    Item.ToDataRow(Table.Rows.Add());
                }
                return Table;
            }
        }
    }
