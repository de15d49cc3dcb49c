    /*
     * Converts one WXUser record of four fields between this struct, a DataRow, a TreeListNode and
     * a DataTable. DataTable() defines the schema, and ToDataTable and ArrayToDataTable add blank
     * rows that ToDataRow fills, so the column names must match in every method.
     */
    using System;
    using System.Data;
    using DevExpress.XtraTreeList.Nodes;

    public partial class DAL
    {
        public partial struct _WXUser_WXUserSave
        {
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["ID"] = ID;
                dataRow["WXOpenID"] = WXOpenID;
                dataRow["IsMaster"] = IsMaster;
                dataRow["UserID"] = UserID;
            }

            /// <summary>
            /// Convert.ToInt32 and Convert.ToBoolean throw on DBNull or text they cannot parse, so
            /// each cell must hold a convertible value.
            /// </summary>
            public static _WXUser_WXUserSave FromTreeListNode(TreeListNode Node)
            {
                _WXUser_WXUserSave item = new _WXUser_WXUserSave();
                item.ID = Convert.ToInt32(Node["ID"]);
                item.WXOpenID = Node["WXOpenID"].ToString();
                item.IsMaster = Convert.ToBoolean(Node["IsMaster"]);
                item.UserID = Convert.ToInt32(Node["UserID"]);
                return item;
            }

            public void ToTreeListNode(TreeListNode Node)
            {
                Node["ID"] = ID;
                Node["WXOpenID"] = WXOpenID;
                Node["IsMaster"] = IsMaster;
                Node["UserID"] = UserID;
            }

            /// <summary>
            /// Unlike a plain new struct, this gives WXOpenID an empty string rather than null.
            /// </summary>
            public static _WXUser_WXUserSave Default()
            {
                _WXUser_WXUserSave item = new _WXUser_WXUserSave();
                item.ID = 0;
                item.WXOpenID = "";
                item.IsMaster = false;
                item.UserID = 0;
                return item;
            }

            public static DataTable DataTable()
            {
                DataTable table = new DataTable("WXUser");
                // A MaxLength of -1 means no limit; only WXOpenID is capped at 50 characters, and
                // a longer string throws when assigned.
                table.Columns.Add("ID", typeof(int)).MaxLength = -1;
                table.Columns.Add("WXOpenID", typeof(string)).MaxLength = 50;
                table.Columns.Add("IsMaster", typeof(bool)).MaxLength = -1;
                table.Columns.Add("UserID", typeof(int)).MaxLength = -1;
                return table;
            }

            public DataTable ToDataTable()
            {
                DataTable table = DataTable();
                // Adding an empty value array appends a row of defaults to the table, which
                // ToDataRow then overwrites.
                ToDataRow(table.Rows.Add(new object[0]));
                return table;
            }

            public static DataTable ArrayToDataTable(_WXUser_WXUserSave[] Array)
            {
                DataTable table = DataTable();
                // An empty array gives a table with columns but no rows.
                foreach (_WXUser_WXUserSave item in Array)
                {
                    item.ToDataRow(table.Rows.Add(new object[0]));
                }
                return table;
            }
        }
    }
