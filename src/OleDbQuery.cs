/*
 * Wraps one open OLE DB connection to a Jet database file and offers table-level read, insert,
 * update, delete, count, schema and backup helpers on top of it. Every query method runs on the
 * shared Conn opened in the constructor, so callers create the object, call methods, then Dispose
 * it; no method here reopens the connection. Convenience overloads build a ViewDef or a one-entry
 * dictionary and forward to a general overload. The general overload builds SQL text by
 * concatenation, adds AND-joined parameters and runs it through OleDbDataAdapter or OleDbCommand.
 * Insert and Update copy values from a caller row into a schema-filled table and let
 * OleDbCommandBuilder produce the command. Setting ToRestorePath before disposal makes Dispose
 * copy that file over the database once the connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraEditors;

using static DALLocal;

public class OleDbQuery : IDisposable
{
    
    /// <summary>
    /// Guards Dispose(bool) so the cleanup body runs at most once.
    /// </summary>
    bool isDisposed;
    /// <summary>
    /// Opened in the constructor and used by every query method; it stays open until Dispose.
    /// </summary>
    OleDbConnection Conn;
    /// <summary>
    /// Database file path, the target of the restore copy and the source of Backup.
    /// </summary>
    string Path = "";
    /// <summary>
    /// When non-empty at disposal, the file at this path is copied over the database after the
    /// connection closes; empty means no restore happens.
    /// </summary>
    public string ToRestorePath = "";


    /// <summary>
    /// Builds a Jet 4.0 connection string with the given database password and opens it at once, so
    /// a bad path or password throws here and no object is returned.
    /// </summary>
    public OleDbQuery(string Path, string Password)
    {
        this.Path = Path;
        string str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";User ID=admin;Password=;Jet OLEDB:Database Password=" + Password;
        Conn = new OleDbConnection(str);
        Conn.Open();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Only the disposing path touches Conn, because during finalization other managed objects may
    /// already be gone. The order is close, release the pool when restoring, copy the file, then
    /// dispose the connection.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!isDisposed)
        {
            if (disposing)
            {
                Conn.Close();
                // The pool is released before ToRestore so no pooled handle keeps the database
                // file open while it is overwritten.
                if (ToRestorePath != "") OleDbConnection.ReleaseObjectPool();
                ToRestore();
                Conn.Dispose();
            }
        }
        // Set outside the outer check, so the finalizer call also marks the object disposed.
        isDisposed = true;
    }
    ~OleDbQuery()
    {
        Dispose(false);
    }

    /// <summary>
    /// Overwrites the database file with the file at ToRestorePath, then shows an information box.
    /// Any exception, such as a locked file, is caught and its message shown, so Dispose never
    /// throws from here.
    /// </summary>
    void ToRestore()
    {
        try
        {
            if (ToRestorePath != "")
            {
                // Pumps pending window messages a fixed 50 times before the copy; it waits on no
                // condition.
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                }
                File.Copy(ToRestorePath, Path, true);
                MessageBox.Show("数据库已恢复,请重新启动软件。", "恢复数据库", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "恢复数据库时出错", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// 获取DataTable
    /// </summary>
    /// <param name="Sql"></param>
    /// <returns></returns>
    public DataTable Fetch(ViewDef ViewDef, string Sql)
    {
        // The table is named after ViewDef.From, but Sql alone decides the rows. FillSchema runs
        // before Fill so the returned table carries column types, the primary key and
        // auto-increment and read-only flags, not just inferred columns.
        DataTable dataTable = new DataTable(ViewDef.From);
        using (OleDbDataAdapter adapter = new OleDbDataAdapter(Sql, Conn))
        {
            // 使用DataSet表名创建DataTable
            adapter.SelectCommand.CommandType = CommandType.Text;

            // 获取数据列关系
            adapter.FillSchema(dataTable, SchemaType.Source);

            // 获取数据行
            adapter.Fill(dataTable);
        }

        return dataTable;
    }
    /// <summary>
    /// 获取DataTable
    /// </summary>
    /// <param name="TableName">数据表名</param>
    /// <returns></returns>
    public DataTable Fetch(string TableName)
    {
        // Selects all fields of the table through ViewDef.Select.
        ViewDef ViewDef = new ViewDef { From = TableName, Field = "*" };
        return Fetch(ViewDef);
    }
    public DataTable Fetch(string TableName, string Sql)
    {
        // TableName only names the result table; Sql decides what is read.
        ViewDef ViewDef = new ViewDef { From = TableName, Field = "*" };
        return Fetch(ViewDef, Sql);
    }
    public DataTable Fetch(ViewDef ViewDef)
    {
        return Fetch(ViewDef, ViewDef.Select);
    }
    public DataTable Fetch(ViewDef ViewDef, long ID)
    {
        // The ID is appended as a bare number, so ID 46 gives "... WHERE ID=46". ViewDef.Select
        // must not already contain a WHERE clause.
        string strSql = ViewDef.Select + " WHERE ID=" + ID.ToString();
        return Fetch(ViewDef, strSql);
    }
    public DataTable FetchEmpty(ViewDef ViewDef)
    {
        // WHERE 1=0 returns no rows, but FillSchema still supplies the full structure, giving a
        // typed empty table for building new rows.
        string strSql = ViewDef.Select + " WHERE 1=0";
        return Fetch(ViewDef, strSql);
    }
    public DataTable FetchEmpty(string TableName)
    {
        ViewDef ViewDef = new ViewDef { From = TableName, Field = "*" };
        return FetchEmpty(ViewDef);
    }
    /// <summary>
    /// 按字段获取数据表
    /// </summary>
    /// <param name="Table"></param>
    /// <param name="Field"></param>
    /// <param name="WhereField"></param>
    /// <param name="WhereValue"></param>
    /// <returns></returns>
    public object[] FetchByFieldAsArray(string Table, string Field, string WhereField, object WhereValue)
    {
        object[] objs;
        ViewDef viewDef = new ViewDef { From = Table, Field = Field };
        using (DataTable dt = FetchByField(viewDef, WhereField, WhereValue))
        {
            // FetchByField selects every column, so Field only picks which column to project.
            // Values keep their database types, and NULL stays DBNull.
            objs = dt.AsEnumerable().Select(a => a[Field]).ToArray();
        }
        return objs;
    }
    public DataTable FetchByField(ViewDef ViewDef, string WhereField, object WhereValue)
    {
        // The value is compared with LIKE downstream, so wildcard characters in a string value act
        // as a pattern.
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(WhereField, WhereValue);
        return FetchByField(ViewDef, dc);
    }
    /// <summary>
    /// 实现 ： select * from table where (CarID=46 or CarID=47";
    /// </summary>
    /// <param name="ViewDef"></param>
    /// <param name="WhereField"></param>
    /// <param name="WhereValues"></param>
    /// <returns></returns>
    public DataTable FetchByFieldWhereIn(ViewDef ViewDef, string WhereField, int[] WhereValues)
    {
        // Duplicates are removed so each value gets one placeholder. Starting from "1=0" means an
        // empty array returns no rows. For example, CarID with [46,47,46] becomes [46,47] and the
        // clause "1=0 OR CarID=@CarID0 OR CarID=@CarID1", with CarID0=46 and CarID1=47.
        WhereValues = WhereValues.Distinct().ToArray(); // 去重值
        string strSql = "1=0";
        Dictionary<string, int> dc = new Dictionary<string, int>();
        for (int i = 0; i < WhereValues.Length; i++)
        {
            strSql += " OR " + WhereField + "=@" + WhereField + i.ToString();
            dc.Add(WhereField + i.ToString(), WhereValues[i]);
        }
        return FetchBySQL(ViewDef, strSql, dc);
    }
    /// <summary>
    /// Sql is only the WHERE part. Every parameter is typed Integer, and each one must be in the
    /// same order as its placeholder in Sql, because OleDbCommand binds parameters by position.
    /// </summary>
    public DataTable FetchBySQL(ViewDef ViewDef, string Sql, Dictionary<string, int> Parameters)
    {
        DataTable dataTable = new DataTable(ViewDef.From);
        using (OleDbDataAdapter adapter = new OleDbDataAdapter("", Conn))
        {
            // 设置查询命令
            adapter.SelectCommand.CommandType = CommandType.Text;
            // Selects only ViewDef.Field from ViewDef.From, unlike FetchByField, which selects
            // every column.
            adapter.SelectCommand.CommandText = "SELECT " + ViewDef.Field + " FROM " + ViewDef.From + " WHERE " + Sql;

            // 生成参数
            foreach (var item in Parameters)
            {
                adapter.SelectCommand.Parameters.AddWithValue(item.Key, item.Value).OleDbType = OleDbType.Integer;
            }

            // 生成表结构
            adapter.FillSchema(dataTable, SchemaType.Source);

            // 填充数据
            adapter.Fill(dataTable);
        }

        return dataTable;
    }
    /// <summary>
    /// 通过拼接参数，查询db
    /// </summary>
    /// <param name="ViewDef"></param>
    /// <param name="Parameters"></param>
    /// <returns></returns>
    public DataTable FetchByField(ViewDef ViewDef, Dictionary<string, object> Parameters)
    {
        // An empty dictionary throws before any query is run. Every value is sent as a VarChar of
        // up to 255 characters and matched with LIKE, so non-string values are compared as text.
        if (Parameters.Count == 0) { throw new Exception(""); }

        DataTable dataTable = new DataTable(ViewDef.From);
        using (OleDbDataAdapter adapter = new OleDbDataAdapter("", Conn))
        {
            // 设置查询命令
            adapter.SelectCommand.CommandType = CommandType.Text;
            adapter.SelectCommand.CommandText = "SELECT * FROM " + ViewDef.From + " WHERE 1=1";

            // 生成参数
            foreach (var item in Parameters)
            {
                // The placeholder text and its parameter are added in the same iteration, which
                // keeps their positional order aligned.
                adapter.SelectCommand.CommandText += " AND " + item.Key + " LIKE @" + item.Key;
                adapter.SelectCommand.Parameters.Add(item.Key, OleDbType.VarChar, 255).Value = item.Value;
            }

            // 生成表结构
            adapter.FillSchema(dataTable, SchemaType.Source);

            // 填充数据
            adapter.Fill(dataTable);
        }

        return dataTable;
    }

    /// <summary>
    /// 要经常调用，故封装这个函数
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="OutField"></param>
    /// <param name="OutValue"></param>
    /// <returns></returns>
    public bool FetchSingleFieldTop1(string TableName, string OutField, out object OutValue)
    {
        // Reads the field from the row with the lowest ID. ExecuteScalar gives null when the table
        // has no rows, so false means empty. A row whose field is NULL yields DBNull and still
        // counts as found.
        bool itemExist = false;
        using (OleDbCommand scCommand = new OleDbCommand("", Conn))
        {
            scCommand.CommandType = CommandType.Text;
            scCommand.CommandText = "SELECT TOP 1 " + OutField + " FROM " + TableName + " ORDER BY ID";

            OutValue = scCommand.ExecuteScalar();
            itemExist = (OutValue == null) ? false : true;
        }
        return itemExist;
    }
    public bool FetchSingleFieldTop1(string TableName, string WhereField, object WhereValue, string OutField, out object OutValue)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(WhereField, WhereValue);
        return FetchSingleFieldTop1(TableName, dc, OutField, out OutValue);
    }
    public bool FetchSingleFieldTop1(string TableName, Dictionary<string, object> Parameters, string OutField, out object OutValue)
    {
        bool itemExist = false;

        // Unlike the unfiltered overload, at least one equality filter is required; an empty
        // dictionary throws.
        if (Parameters.Count == 0) { throw new Exception(""); }

        using (OleDbCommand scCommand = new OleDbCommand("", Conn))
        {
            scCommand.CommandType = CommandType.Text;
            scCommand.CommandText = "SELECT TOP 1 " + OutField + " FROM " + TableName + " WHERE 1=1";

            foreach (var item in Parameters)
            {
                scCommand.CommandText += " AND " + item.Key + "=@" + item.Key;

                scCommand.Parameters.AddWithValue(item.Key, item.Value);
            }
            // ORDER BY is appended after the loop so that all the AND terms come before it.
            scCommand.CommandText += " ORDER BY ID";

            OutValue = scCommand.ExecuteScalar();
            itemExist = (OutValue == null) ? false : true;
        }

        return itemExist;
    }
    
    /// <summary>
    /// 返回最后插入数据的ID
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="dataRow"></param>
    /// <returns></returns>
    public long Insert(string TableName, DataRow dataRow)
    {
        // The WHERE 1=0 select loads only the schema, which the command builder needs to derive an
        // INSERT. dataRow must contain every column of the target table, because indexing a
        // missing column by name throws.
        string strSql = "SELECT * FROM " + TableName + " WHERE 1=0";
        using (OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, Conn))
        {
            using (OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter))
            {
                using (DataTable dataTable = new DataTable(TableName))
                {
                    // 设置查询命令
                    adapter.SelectCommand.CommandType = CommandType.Text;

                    // 获取数据列关系
                    adapter.FillSchema(dataTable, SchemaType.Source);

                    // 获取数据行
                    adapter.Fill(dataTable);


                    DataRow row = dataTable.Rows.Add();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // Auto-increment, read-only and NULL source values are skipped, so those
                        // columns keep the database default or generated value.
                        if (column.AutoIncrement == false && column.ReadOnly == false && dataRow[column.ColumnName].GetType() != typeof(System.DBNull))
                        {
                            row[column.ColumnName] = dataRow[column.ColumnName];
                        }
                    }

                    adapter.InsertCommand = builder.GetInsertCommand();
                    // GetChanges hands the adapter only the newly added row.
                    adapter.Update(dataTable.GetChanges());
                }
            }
        }

        // Returns the largest ID in the table. This matches the new row only when IDs increase and
        // nothing else inserted in between.
        strSql = "SELECT TOP 1 ID FROM " + TableName + " ORDER BY ID DESC";
        return Convert.ToInt64(ExecuteScalar(strSql));
    }
    /// <summary>
    /// 返回最后插入数据的ID
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="dataTable"></param>
    /// <returns></returns>
    public long Insert(string TableName, DataTable dataTable)
    {
        // Copies every row of dataTable into the schema-only table and sends them in one Update
        // call. The single returned ID is the table's largest ID afterwards.
        string strSql = "SELECT * FROM " + TableName + " WHERE 1=0";
        using (OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, Conn))
        {
            using (OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter))
            {
                using (DataTable tmpDataTable = new DataTable(TableName))
                {
                    // 设置查询命令
                    adapter.SelectCommand.CommandType = CommandType.Text;

                    // 获取数据列关系
                    adapter.FillSchema(tmpDataTable, SchemaType.Source);

                    // 获取数据行
                    adapter.Fill(tmpDataTable);

                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        DataRow row = tmpDataTable.Rows.Add();
                        foreach (DataColumn column in tmpDataTable.Columns)
                        {
                            if (column.AutoIncrement == false && column.ReadOnly == false && dataRow[column.ColumnName].GetType() != typeof(System.DBNull))
                            {
                                row[column.ColumnName] = dataRow[column.ColumnName];
                            }
                        }
                    }

                    adapter.InsertCommand = builder.GetInsertCommand();
                    adapter.Update(tmpDataTable.GetChanges());
                }
            }
        }

        strSql = "SELECT TOP 1 ID FROM " + TableName + " ORDER BY ID DESC";
        return Convert.ToInt64(ExecuteScalar(strSql));
    }

    public long Insert(ViewDef ViewDef, DataRow dataRow)
    {
        return Insert(ViewDef, new DataRow[] { dataRow });
    }
    /// <summary>
    /// 返回最后插入数据的ID
    /// </summary>
    /// <param name="ViewDef"></param>
    /// <param name="dataRows"></param>
    /// <returns></returns>
    public long Insert(ViewDef ViewDef, DataRow[] dataRows)
    {
        // An empty array returns 0 without touching the database.
        long ReturnValue = 0;

        if (dataRows.Length != 0)
        {
            // Because the schema comes from ViewDef.Select, only ViewDef's fields take part in the
            // generated INSERT.
            string sql = ViewDef.Select + " WHERE 1=0";
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(sql, Conn))
            {
                using (OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter))
                {
                    using (DataTable dataTable = new DataTable(ViewDef.From))
                    {
                        // 设置查询命令
                        adapter.SelectCommand.CommandType = CommandType.Text;

                        // 获取数据列关系
                        adapter.FillSchema(dataTable, SchemaType.Source);

                        // 获取数据行
                        adapter.Fill(dataTable);

                        foreach (DataRow dataRow in dataRows)
                        {
                            DataRow newRow = dataTable.NewRow();
                            foreach (DataColumn column in dataTable.Columns)
                            {
                                // Each source row must have every selected column by name. NULL
                                // source values are left unset, so the column default applies.
                                if (column.AutoIncrement == false && column.ReadOnly == false && dataRow[column.ColumnName].GetType() != typeof(System.DBNull))
                                {
                                    newRow[column.ColumnName] = dataRow[column.ColumnName];
                                }
                            }
                            dataTable.Rows.Add(newRow);
                        }

                        adapter.InsertCommand = builder.GetInsertCommand();
                        adapter.Update(dataTable.GetChanges());
                    }
                }
            }

            // @@IDENTITY on this connection returns the last autonumber generated on it. With
            // several rows, this is the ID of the last row inserted.
            sql = "select @@IDENTITY";
            ReturnValue = Convert.ToInt64(ExecuteScalar(sql));
        }

        return ReturnValue;
    }
    /// <summary>
    /// 返回最后插入数据的ID
    /// </summary>
    /// <param name="ViewDef"></param>
    /// <param name="dataTable"></param>
    /// <returns></returns>
    public long Insert(ViewDef ViewDef, DataTable dataTable)
    {
        // Every row of the table is passed on, whatever its row state.
        DataRow[] dataRows = dataTable.AsEnumerable().ToArray();
        return Insert(ViewDef, dataRows);
    }

    /// <summary>
    /// Loads the row with the given ID and changes it only when exactly one row matches. Returns
    /// the number of rows updated, which is 0 when the ID is not found.
    /// </summary>
    public int Update(ViewDef ViewDef, long ID, DataRow dataRow)
    {
        int ReturnValue = 0;
        using (OleDbDataAdapter adapter = new OleDbDataAdapter(ViewDef.Select + " WHERE ID=" + ID.ToString(), Conn))
        {
            using (OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter))
            {
                using (DataTable dataTable = new DataTable(ViewDef.From))
                {
                    // 设置查询命令
                    adapter.SelectCommand.CommandType = CommandType.Text;

                    // 获取数据列关系
                    adapter.FillSchema(dataTable, SchemaType.Source);

                    // 获取数据行
                    adapter.Fill(dataTable);

                    if (dataTable.Rows.Count == 1)
                    {
                        // Marks the row Modified up front so it is sent as an UPDATE even when no
                        // column is copied.
                        dataTable.Rows[0].SetModified();
                        foreach (DataColumn column in dataTable.Columns)
                        {
                            // Only columns present in the source row's table and not NULL there
                            // are copied, so a DBNull in dataRow never clears a stored value.
                            if (column.AutoIncrement == false && column.ReadOnly == false && dataRow.Table.Columns.Contains(column.ColumnName) && dataRow[column.ColumnName].GetType() != typeof(System.DBNull))
                            {
                                dataTable.Rows[0][column.ColumnName] = dataRow[column.ColumnName];
                            }
                        }
                        // The command builder needs a primary key or unique column in the select
                        // to produce the UPDATE's WHERE clause.
                        adapter.UpdateCommand = builder.GetUpdateCommand();
                        ReturnValue = adapter.Update(dataTable);
                    }
                }
            }
        }

        return ReturnValue;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Field"></param>
    /// <param name="Value"></param>
    /// <returns></returns>
    public int UpdateSingleField(string TableName, string Field, object Value)
    {
        // No WHERE clause is added, so Field is set on every row of the table. Returns the
        // affected row count.
        int ReturnValue = 0;
        using (OleDbCommand cmd = new OleDbCommand("", Conn))
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "UPDATE " + TableName + " SET " + Field + "=@" + Field;
            cmd.Parameters.AddWithValue(Field, Value);

            ReturnValue = cmd.ExecuteNonQuery();
        }

        return ReturnValue;
    }
    public int UpdateSingleField(string TableName, long ID, string Field, object Value)
    {
        // Matches on the ID column by equality.
        return UpdateSingleField(TableName, "ID", ID, Field, Value);
    }
    public int UpdateSingleField(string TableName, string WhereField, object WhereValue, string Field, object Value)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(WhereField, WhereValue);
        return UpdateSingleField(TableName, dc, Field, Value);
    }
    public int UpdateSingleField(string TableName, Dictionary<string, object> Parameters, string Field, object Value)
    {
        int ReturnValue = 0;

        // An empty filter throws instead of updating every row.
        if (Parameters.Count == 0) { throw new Exception(""); }

        using (OleDbCommand cmd = new OleDbCommand("", Conn))
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "UPDATE " + TableName + " SET " + Field + "=@" + Field + " WHERE 1=1";
            // The SET parameter is added before the WHERE parameters because it appears first in
            // the text and binding is positional. For example, Field Name with {ID:5} gives
            // "UPDATE T SET Name=@Name WHERE 1=1 AND ID=@ID", with parameters Name then ID.
            cmd.Parameters.AddWithValue(Field, Value);
            foreach (var item in Parameters)
            {
                cmd.CommandText += " AND " + item.Key + "=@" + item.Key;

                cmd.Parameters.AddWithValue(item.Key, item.Value);
            }

            ReturnValue = cmd.ExecuteNonQuery();
        }

        return ReturnValue;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Parameters"></param>
    /// <param name="Field1"></param>
    /// <param name="Value1"></param>
    /// <param name="Field2"></param>
    /// <param name="Value2"></param>
    /// <returns></returns>
    public int UpdateTwoField(string TableName, Dictionary<string, object> Parameters, string Field1, object Value1, string Field2, object Value2)
    {
        int ReturnValue = 0;

        // An empty filter throws instead of updating every row.
        if (Parameters.Count == 0) { throw new Exception(""); }

        using (OleDbCommand cmd = new OleDbCommand("", Conn))
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "UPDATE " + TableName + " SET " + Field1 + "=@" + Field1 + "," + Field2 + "=@" + Field2 + " WHERE 1=1";
            // Both SET parameters are added in text order, ahead of the WHERE parameters, to keep
            // positional binding aligned.
            cmd.Parameters.AddWithValue(Field1, Value1);
            cmd.Parameters.AddWithValue(Field2, Value2);
            foreach (var item in Parameters)
            {
                cmd.CommandText += " AND " + item.Key + "=@" + item.Key;

                cmd.Parameters.AddWithValue(item.Key, item.Value);
            }

            ReturnValue = cmd.ExecuteNonQuery();
        }

        return ReturnValue;
    }
    public int UpdateTwoField(string TableName, string WhereField, object WhereValue, string Field1, object Value1, string Field2, object Value2)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(WhereField, WhereValue);
        return UpdateTwoField(TableName, dc, Field1, Value1, Field2, Value2);
    }
    public int UpdateTwoField(string TableName, int ID, string Field1, object Value1, string Field2, object Value2)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add("ID", ID);
        return UpdateTwoField(TableName, dc, Field1, Value1, Field2, Value2);
    }
    /// <summary>
    /// 删除指定表名，ID的记录
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="ID"></param>
    /// <returns></returns>
    public int Delete(string TableName, long ID)
    {
        // The ID is inserted as a bare number. Returns the rows deleted, which is 0 when no row
        // matches.
        string strSql = "DELETE FROM " + TableName + " WHERE ID=" + ID.ToString();
        return ExecuteNonQuery(strSql);
    }
    /// <summary>
    /// 删除指定表名，按字段条件的记录
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="WhereField"></param>
    /// <param name="WhereValue"></param>
    /// <returns></returns>
    public int DeleteByField(string TableName, string WhereField, object WhereValue)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(WhereField, WhereValue);
        return DeleteByField(TableName, dc);
    }
    /// <summary>
    /// 删除指定表名，按字段条件的记录
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Parameters"></param>
    /// <returns></returns>
    public int DeleteByField(string TableName, Dictionary<string, object> Parameters)
    {
        int ReturnValue = 0;

        // Rejecting an empty filter keeps the statement from becoming "WHERE 1=1", which would
        // delete every row.
        if (Parameters.Count == 0) { throw new Exception(""); }

        using (OleDbCommand cmd = new OleDbCommand("", Conn))
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "DELETE FROM " + TableName + " WHERE 1=1";
            foreach (var item in Parameters)
            {
                cmd.CommandText += " AND " + item.Key + "=@" + item.Key;

                cmd.Parameters.AddWithValue(item.Key, item.Value);
            }

            ReturnValue = cmd.ExecuteNonQuery();
        }

        return ReturnValue;
    }
    /// <summary>
    /// 查找记录数
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Field"></param>
    /// <param name="Value"></param>
    /// <returns></returns>
    public long SelectCount(string TableName, string Field, object Value)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(Field, Value);
        return SelectCount(TableName, dc);
    }
    /// <summary>
    /// 查找记录数
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Parameters"></param>
    /// <returns></returns>
    public long SelectCount(string TableName, Dictionary<string, object> Parameters)
    {
        long ReturnValue = 0;

        // An empty filter throws instead of counting the whole table.
        if (Parameters.Count == 0) { throw new Exception(""); }

        using (OleDbCommand cmd = new OleDbCommand("", Conn))
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT COUNT(0) FROM " + TableName + " WHERE 1=1";
            foreach (var item in Parameters)
            {
                cmd.CommandText += " AND " + item.Key + "=@" + item.Key;

                cmd.Parameters.AddWithValue(item.Key, item.Value);
            }
            // COUNT always returns one row, so the result is 0 when nothing matches.
            ReturnValue = Convert.ToInt64(cmd.ExecuteScalar());
        }

        return ReturnValue;
    }
    /// <summary>
    /// 查找数据表的最大排序号
    /// </summary>
    /// <param name="TableName"></param>
    /// <returns></returns>
    public int MaxSortIDGet(string TableName)
    {
        int ReturnValue = 0;
        string strSql = "SELECT MAX(SORTID) FROM " + TableName;
        // MAX over an empty table yields DBNull, which is mapped to 0. For example, an empty table
        // gives 0 and a largest SORTID of 7 gives 7.
        object outValue = ExecuteScalar(strSql);
        if (outValue != DBNull.Value)
        {
            ReturnValue = Convert.ToInt32(outValue);
        }

        return ReturnValue;
    }
    /// <summary>
    /// 查找数据表的最大排序号
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Parameters"></param>
    /// <param name="GroupBy"></param>
    /// <returns></returns>
    public int MaxSortIDGet(string TableName, Dictionary<string, object> Parameters, string GroupBy)
    {
        int ReturnValue = 0;

        using (OleDbCommand cmd = new OleDbCommand("", Conn))
        {
            cmd.CommandType = CommandType.Text;
            // Unlike the other filtered methods, an empty dictionary is allowed here and just
            // leaves "WHERE 1=1".
            cmd.CommandText = "SELECT MAX(SORTID) FROM " + TableName + " WHERE 1=1";
            foreach (var item in Parameters)
            {
                cmd.CommandText += " AND " + item.Key + "=@" + item.Key;

                cmd.Parameters.AddWithValue(item.Key, item.Value);
            }
            // GroupBy must be non-empty. Since ExecuteScalar reads only the first row, only the
            // first group's maximum is returned.
            cmd.CommandText += " GROUP BY " + GroupBy;

            ReturnValue = ExObject.ToInt32(cmd.ExecuteScalar());
        }

        return ReturnValue;
    }
    public int MaxSortIDGet(string TableName, string WhereField, object WhereValue, string GroupBy)
    {
        Dictionary<string, object> dc = new Dictionary<string, object>();
        dc.Add(WhereField, WhereValue);
        return MaxSortIDGet(TableName, dc, GroupBy);
    }

    /// <summary>
    /// 执行Sql查询，返回第一行第一列的数据
    /// </summary>
    /// <param name="sql"></param>
    /// <returns></returns>
    public object ExecuteScalar(string sql)
    {
        // Returns null when the query yields no rows and DBNull when the first column is NULL.
        object ReturnValue = null;

        using (OleDbCommand cmd = new OleDbCommand(sql, Conn))
        {
            ReturnValue = cmd.ExecuteScalar();
        }

        return ReturnValue;
    }
    
    /// <summary>
    /// 执行Sql，用于Create Alter、Insert、Delete、Update等操作
    /// </summary>
    /// <param name="Sql">SQL语句</param>
    /// <returns>执行情况</returns>
    public int ExecuteNonQuery(string Sql)
    {
        // Returns the affected count the provider reports for the statement.
        int resValue = -1;
        using (OleDbCommand cmd = new OleDbCommand(Sql, Conn))
        {
            resValue = cmd.ExecuteNonQuery();
        }
        return resValue;
    }
    
    /// <summary>
    /// Static and independent of the connection. Writing the schema inline lets the bytes be read
    /// back with ReadXml, keeping the column types.
    /// </summary>
    public static byte[] DataTableToBytes(DataTable dt)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            dt.WriteXml(ms, XmlWriteMode.WriteSchema);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// 返回表格名称
    /// </summary>
    /// <returns></returns>
    public string[] Tables()
    {
        using (DataTable dataTable = Conn.GetSchema("Tables"))
        {
            // GetSchema("Tables") lists every kind of object with its TABLE_TYPE. Only entries
            // typed exactly TABLE are kept, so system tables and views are excluded.
            return dataTable.AsEnumerable()
                .Where(a => a["TABLE_TYPE"].ToString() == "TABLE")
                .Select(a => a["TABLE_NAME"].ToString()).ToList().ToArray();
        }
    }
    /// <summary>
    /// 返回视图名称
    /// </summary>
    /// <returns></returns>
    public string[] Views()
    {
        using (DataTable dataTable = Conn.GetSchema("Tables"))
        {
            // Same listing as Tables, keeping only entries typed VIEW.
            return dataTable.AsEnumerable()
                .Where(a => a["TABLE_TYPE"].ToString() == "VIEW")
                .Select(a => a["TABLE_NAME"].ToString()).ToList().ToArray();
        }
    }

    /// <summary>
    /// 备份
    /// </summary>
    public void Backup()
    {
        // The backup goes beside the database and is named after the local time to the second. Two
        // backups in the same second get the same name, and the later one overwrites the earlier.
        string BackupPath = System.IO.Path.GetDirectoryName(Path) + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
        Backup(BackupPath);
    }
    /// <summary>
    /// 备份
    /// </summary>
    /// <param name="BackupPath"></param>
    public void Backup(string BackupPath)
    {
        // Copies the file while the connection is still open, overwriting any existing file at
        // BackupPath.
        FileInfo BackupFileInfo = new FileInfo(Path);
        BackupFileInfo.CopyTo(BackupPath, true);
    }
    
    public enum OrderMode
    {
        /// <summary>
        /// 升序
        /// </summary>
        Ascending,
        /// <summary>
        /// 降序
        /// </summary>
        Descending
    }

    public void AddColumnOleObject(string TableName,string ColumnName)
    {
        // Adds a binary OLE object column. Provider errors, such as an existing column name,
        // propagate to the caller.
        string strSql = "ALTER TABLE " + TableName + " ADD COLUMN " + ColumnName + " OLEOBJECT";
        ExecuteNonQuery(strSql);
    }

    public void AddColumnBit(string TableName,string ColumnName,bool Default=false)
    {
        // Adds a BIT column whose default is 1 when Default is true and 0 otherwise.
        string strSql = "ALTER TABLE " + TableName + " ADD COLUMN " + ColumnName + " BIT DEFAULT "+(Default==true?"1":"0");
        ExecuteNonQuery(strSql);
    }
}
