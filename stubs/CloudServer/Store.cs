// Stand-in for the cloud server's database behind Router202601.ashx (part of stubs/CloudServer):
// one DataSet whose tables are shaped by the program's DAL records (the union of the DataTable()
// schemas of every record named after the table), written as XML with its schema to the data
// folder after each change, so the data survives a restart.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace CloudServer
{
    /// <summary>
    /// 云端数据库：各表的列取自DAL结构体的DataTable()，每次修改后整体写入数据文件夹
    /// </summary>
    public class Store
    {
        #region 表
        public const string FileName = "clouddata.xml";
        public readonly string Folder;
        public readonly DataSet Data = new DataSet("CloudServer");

        public readonly DataTable MasterUser;
        public readonly DataTable ChildrenUser;
        public readonly DataTable PriceCategory;
        public readonly DataTable Price;
        public readonly DataTable Projects;
        public readonly DataTable UserReport;
        public readonly DataTable UserAreaName;
        public readonly DataTable Helps;
        public readonly DataTable LoginLog;
        public readonly DataTable SMSCaptcha;
        public readonly DataTable WXAPPBindCode;
        public readonly DataTable WXUser;
        public readonly DataTable PublicPriceCategory;
        public readonly DataTable PublicPrice;
        /// <summary>
        /// 计数器：各表的ID、工程的stamp、库版本号
        /// </summary>
        public readonly DataTable Counters;

        public Store(string folder)
        {
            Folder = folder;
            // masteruser also keeps what the protocol needs and no record names: the code that
            // keys the client's cache, and the versions of the master's project and price library.
            MasterUser = Add(Union(DAL._masteruser_CompanyCreate.DataTable(), DAL._masteruser_CompanyInfoGet.DataTable(),
                DAL._masteruser_CompanyInfoEdit.DataTable(), DAL._masteruser_DefaultSettingEdit.DataTable(),
                DAL._masteruser_Login.DataTable(), DAL._masteruser_MasterUserPermissionsEdit.DataTable(),
                DAL._masteruser_RPT2017TitleEdit.DataTable(), DAL._masteruser_UserGet.DataTable()),
                new DataColumn("masteruseridcode", typeof(string)), new DataColumn("prjlibver", typeof(int)), new DataColumn("prclibver", typeof(int)));
            ChildrenUser = Add(Union(DAL._childrenuser_ChildUserAddnew.DataTable(), DAL._childrenuser_UserGet.DataTable(),
                DAL._childrenuser_ChildUserPermissionsGet.DataTable(), DAL._childrenuser_ChildUserPermissionsEdit.DataTable(),
                DAL._childrenuser_Login.DataTable()));
            PriceCategory = Add(Union(DAL._pricecategory_PriceCopyCategoryFromLocal.DataTable()));
            Price = Add(Union(DAL._price_ProjectsAndPricesLibGet.DataTable(), DAL._price_PriceAddNew.DataTable()));
            Projects = Add(Union(DAL._projects_ProjectGetByID.DataTable(), DAL._projects_ProjectAddNew.DataTable(),
                DAL._projects_ProjectsAndPricesLibGet.DataTable()));
            UserReport = Add(Union(DAL._userreport_UserReportTemplateAddNew.DataTable()));
            UserAreaName = Add(Union(DAL._userareaname_AreaGet.DataTable(), DAL._userareaname_AreaAddNew.DataTable()));
            Helps = Add(Union(DAL._helps201902_HelpGet.DataTable()));
            LoginLog = Add(Union(DAL._loginlog_LoginLogAddnew.DataTable()));
            SMSCaptcha = Add(Union(DAL._smscaptcha_RegistingSMSCaptchaSave.DataTable()), "mobile");
            WXAPPBindCode = Add(Union(DAL._WXAPPBindCode_WXAPPCodeGet.DataTable()));
            WXUser = Add(Union(DAL._WXUser_WXUserSave.DataTable()));
            // The public library: read by ProjectsAndPricesLibGet, written by no action.
            PublicPriceCategory = Add(Rename(Union(DAL._pricecategory_ProjectsAndPricesLibGet.DataTable()), "publicpricecategory"));
            PublicPrice = Add(Rename(Union(DAL._price_ProjectsAndPricesLibGet.DataTable()), "publicprice"));
            DataTable counters = new DataTable("counters");
            counters.Columns.Add("name", typeof(string));
            counters.Columns.Add("value", typeof(long));
            Counters = Add(counters, "name");
            Load();
        }

        /// <summary>
        /// 合并同一表名的各结构体的列
        /// </summary>
        private static DataTable Union(params DataTable[] schemas)
        {
            DataTable table = new DataTable(schemas[0].TableName);
            foreach (DataTable schema in schemas)
            {
                foreach (DataColumn column in schema.Columns)
                {
                    DataColumn known = table.Columns[column.ColumnName];
                    if (known == null)
                        table.Columns.Add(column.ColumnName, column.DataType).MaxLength = column.MaxLength;
                    else if (known.DataType != column.DataType)
                        throw new InvalidOperationException(table.TableName + "." + column.ColumnName + " has two types in the DAL records");
                    else if (known.MaxLength >= 0 && (column.MaxLength < 0 || column.MaxLength > known.MaxLength))
                        known.MaxLength = column.MaxLength;
                }
            }
            return table;
        }

        private static DataTable Rename(DataTable table, string name)
        {
            table.TableName = name;
            return table;
        }

        private DataTable Add(DataTable table, params DataColumn[] extra)
        {
            table.Columns.AddRange(extra);
            return Add(table, table.Columns.Contains("ID") ? "ID" : null);
        }

        private DataTable Add(DataTable table, string key)
        {
            if (key != null)
                table.PrimaryKey = new[] { table.Columns[key] };
            Data.Tables.Add(table);
            return table;
        }
        #endregion

        #region 读写数据文件
        private string FilePath { get { return Path.Combine(Folder, FileName); } }

        private void Load()
        {
            if (File.Exists(FilePath))
            {
                // The tables keep the shapes above; what the file holds is read into them, and a
                // column added since the file was written starts at its default.
                Data.ReadXml(FilePath, XmlReadMode.IgnoreSchema);
                foreach (DataTable table in Data.Tables)
                    foreach (DataRow row in table.Rows)
                        foreach (DataColumn column in table.Columns)
                            if (row[column] == DBNull.Value)
                                row[column] = Default(column.DataType);
            }
            Data.AcceptChanges();
        }

        /// <summary>
        /// 有修改时写入数据文件
        /// </summary>
        public void Save()
        {
            if (!Data.HasChanges())
                return;
            Data.AcceptChanges();
            string temp = FilePath + ".tmp";
            Data.WriteXml(temp, XmlWriteMode.WriteSchema);
            if (File.Exists(FilePath))
                File.Replace(temp, FilePath, null);
            else
                File.Move(temp, FilePath);
        }

        /// <summary>
        /// 撤销本次请求的全部修改
        /// </summary>
        public void Rollback()
        {
            Data.RejectChanges();
        }
        #endregion

        #region 计数器
        /// <summary>
        /// 计数器加一并返回新值；计数器不存在时从0开始
        /// </summary>
        public long Next(string name)
        {
            DataRow row = Counters.Rows.Find(name) ?? Counters.Rows.Add(name, 0L);
            long value = row["value"].ToInt64() + 1;
            row["value"] = value;
            return value;
        }

        /// <summary>
        /// 计数器的当前值；不存在时建立为initial
        /// </summary>
        public long Current(string name, long initial)
        {
            DataRow row = Counters.Rows.Find(name) ?? Counters.Rows.Add(name, initial);
            return row["value"].ToInt64();
        }

        /// <summary>
        /// 表的新ID；计数器只在第一次时从表中已有的最大ID开始，之后不再扫描表
        /// </summary>
        public int NewID(DataTable table)
        {
            string name = "ID:" + table.TableName;
            if (Counters.Rows.Find(name) == null)
                Counters.Rows.Add(name, table.AsEnumerable().Select(a => a["ID"].ToInt64()).DefaultIfEmpty(0).Max());
            return (int)Next(name);
        }

        /// <summary>
        /// 库版本号：全局递增，所以每次修改后的版本都与之前的任何版本不同，且永不为0
        /// </summary>
        public int NewVersion()
        {
            return (int)Next("libversion");
        }

        /// <summary>
        /// 工程的时间戳：与SQL的rowversion一样为8字节递增值
        /// </summary>
        public byte[] NewStamp()
        {
            byte[] stamp = BitConverter.GetBytes(Next("stamp"));
            if (BitConverter.IsLittleEndian)
                Array.Reverse(stamp);
            return stamp;
        }
        #endregion

        #region 行
        public static readonly DateTime MinDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// 各类型列的默认值：字符串为""，数值为0，逻辑为false，日期为1900-01-01，二进制为NULL
        /// </summary>
        public static object Default(Type type)
        {
            if (type == typeof(string)) return "";
            if (type == typeof(bool)) return false;
            if (type == typeof(DateTime)) return MinDate;
            if (type == typeof(byte[])) return DBNull.Value;
            return Convert.ChangeType(0, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 新行，各列均为默认值（尚未加入表）
        /// </summary>
        public static DataRow NewRow(DataTable table)
        {
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
                row[column] = Default(column.DataType);
            return row;
        }

        /// <summary>
        /// 把source中属于shape的列写入target（except除外）。
        /// 来源为NULL时：字符串写""，二进制写NULL，其他类型保持原值。
        /// </summary>
        public static void Assign(DataRow target, DataRow source, DataTable shape, params string[] except)
        {
            foreach (DataColumn column in shape.Columns)
            {
                string name = column.ColumnName;
                if (except.Contains(name) || !source.Table.Columns.Contains(name) || !target.Table.Columns.Contains(name))
                    continue;
                Type type = target.Table.Columns[name].DataType;
                object value = source[name];
                if (value == DBNull.Value)
                {
                    if (type == typeof(string) || type == typeof(byte[]))
                        target[name] = Default(type);
                }
                else
                    target[name] = type == typeof(byte[]) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 按结构体的表结构输出各行；数值、逻辑、日期列不输出NULL
        /// </summary>
        public static DataTable Answer(DataTable shape, IEnumerable<DataRow> rows)
        {
            foreach (DataRow source in rows)
            {
                DataRow row = NewRow(shape);
                Assign(row, source, shape);
                shape.Rows.Add(row);
            }
            return shape;
        }
        #endregion
    }
}
