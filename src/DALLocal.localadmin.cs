/*
 * Converts one row of the localadmin table, an integer ID plus boolean flag columns, between
 * ADO.NET DataRows, DevExpress TreeList nodes and two value-type records.
 * localadmin__AdminPermissionGet can only be filled from a DataRow.
 * localadmin__AdminPermissionEdit can also be written back to a DataRow or node, started from an
 * all-false Default, or wrapped in a new one-row DataTable whose schema comes from its static
 * DataTable method. The readers, the writers, DataTable and ViewDef all address cells by the same
 * column names, so a column added, renamed or removed has to be changed in every one of them
 * together.
 */
using System;
using System.Data;

public partial class DALLocal
{
    public partial struct localadmin__AdminPermissionGet
    {
        /// <summary>
        /// Read with Convert.ToInt32, so a DBNull cell throws InvalidCastException instead of
        /// giving 0, and a numeric cell outside the Int32 range throws OverflowException.
        /// </summary>
        public int ID;//ID Label:ID

        /// <summary>
        /// The first four flags have only an 允许修改 column and no 是否显示 partner, here and in every
        /// converter, so code that pairs flags by their shared suffix has to handle them on their
        /// own.
        /// </summary>
        public bool 允许修改施工方位名称;

        public bool 允许修改施工项目名称;

        public bool 允许修改数量;

        public bool 允许修改单位;

        /// <summary>
        /// From here on most flags come in pairs, a 是否显示 column followed by an 允许修改 column with the
        /// same suffix, in the same order as the columns built by DataTable() and listed in
        /// ViewDef.
        /// </summary>
        public bool 是否显示工艺做法;

        public bool 允许修改工艺做法;

        public bool 是否显示品牌;

        public bool 允许修改品牌;

        public bool 是否显示规格;

        public bool 允许修改规格;

        public bool 是否显示工种;

        public bool 允许修改工种;

        /// <summary>
        /// 允许修改单价 stands alone: no 是否显示单价 column exists in this table or in any converter below.
        /// </summary>
        public bool 允许修改单价;

        public bool 是否显示成本;

        public bool 允许修改成本;

        public bool 是否显示损耗;

        public bool 允许修改损耗;

        public bool 是否显示利润;

        public bool 允许修改利润;

        public bool 是否显示主材;

        public bool 允许修改主材;

        public bool 是否显示辅材;

        public bool 允许修改辅材;

        public bool 是否显示人工;

        public bool 允许修改人工;

        public bool 是否显示机械;

        public bool 允许修改机械;

        public bool 是否显示运输;

        public bool 允许修改运输;

        public bool 是否显示管理;

        public bool 允许修改管理;

        /// <summary>
        /// The 成本-suffixed pairs repeat the six categories from 主材 through 管理 as separate columns,
        /// so each of them is read, written and defaulted independently of the plain pair with the
        /// same category.
        /// </summary>
        public bool 是否显示主材成本;

        public bool 允许修改主材成本;

        public bool 是否显示辅材成本;

        public bool 允许修改辅材成本;

        public bool 是否显示人工成本;

        public bool 允许修改人工成本;

        public bool 是否显示机械成本;

        public bool 允许修改机械成本;

        public bool 是否显示运输成本;

        public bool 允许修改运输成本;

        public bool 是否显示管理成本;

        public bool 允许修改管理成本;

        public bool 是否显示难度系数;

        public bool 允许修改难度系数;

        public bool 是否显示计价规则;

        public bool 允许修改计价规则;

        public bool 是否显示折前单价;

        public bool 允许修改折前单价;

        /// <summary>
        /// The last column, and the only flag with a 是否显示 column but no 允许修改 partner.
        /// </summary>
        public bool 是否显示折扣;


        /// <summary>
        /// Builds a record from a row that has every one of these column names. A missing column
        /// makes the DataRow indexer throw ArgumentException, and a DBNull cell makes Convert throw
        /// InvalidCastException, so the exception reaches the caller and no half-filled record is
        /// returned. Convert.ToBoolean takes Boolean cells as they are, turns nonzero numbers into
        /// true and parses the strings True and False ignoring case, but a string such as 1 throws
        /// FormatException.
        /// </summary>
        public static localadmin__AdminPermissionGet FromDataRow(DataRow dataRow)
        {
            // Starts from a zeroed struct, so ID is 0 and every flag is false until it is
            // overwritten below.
            localadmin__AdminPermissionGet r = new localadmin__AdminPermissionGet();
            // ID is converted first; if it throws, none of the flags are read.
            r.ID = Convert.ToInt32(dataRow["ID"]);
            r.允许修改施工方位名称 = Convert.ToBoolean(dataRow["允许修改施工方位名称"]);
            r.允许修改施工项目名称 = Convert.ToBoolean(dataRow["允许修改施工项目名称"]);
            r.允许修改数量 = Convert.ToBoolean(dataRow["允许修改数量"]);
            r.允许修改单位 = Convert.ToBoolean(dataRow["允许修改单位"]);
            r.是否显示工艺做法 = Convert.ToBoolean(dataRow["是否显示工艺做法"]);
            r.允许修改工艺做法 = Convert.ToBoolean(dataRow["允许修改工艺做法"]);
            r.是否显示品牌 = Convert.ToBoolean(dataRow["是否显示品牌"]);
            r.允许修改品牌 = Convert.ToBoolean(dataRow["允许修改品牌"]);
            r.是否显示规格 = Convert.ToBoolean(dataRow["是否显示规格"]);
            r.允许修改规格 = Convert.ToBoolean(dataRow["允许修改规格"]);
            r.是否显示工种 = Convert.ToBoolean(dataRow["是否显示工种"]);
            r.允许修改工种 = Convert.ToBoolean(dataRow["允许修改工种"]);
            r.允许修改单价 = Convert.ToBoolean(dataRow["允许修改单价"]);
            r.是否显示成本 = Convert.ToBoolean(dataRow["是否显示成本"]);
            r.允许修改成本 = Convert.ToBoolean(dataRow["允许修改成本"]);
            r.是否显示损耗 = Convert.ToBoolean(dataRow["是否显示损耗"]);
            r.允许修改损耗 = Convert.ToBoolean(dataRow["允许修改损耗"]);
            r.是否显示利润 = Convert.ToBoolean(dataRow["是否显示利润"]);
            r.允许修改利润 = Convert.ToBoolean(dataRow["允许修改利润"]);
            r.是否显示主材 = Convert.ToBoolean(dataRow["是否显示主材"]);
            r.允许修改主材 = Convert.ToBoolean(dataRow["允许修改主材"]);
            r.是否显示辅材 = Convert.ToBoolean(dataRow["是否显示辅材"]);
            r.允许修改辅材 = Convert.ToBoolean(dataRow["允许修改辅材"]);
            r.是否显示人工 = Convert.ToBoolean(dataRow["是否显示人工"]);
            r.允许修改人工 = Convert.ToBoolean(dataRow["允许修改人工"]);
            r.是否显示机械 = Convert.ToBoolean(dataRow["是否显示机械"]);
            r.允许修改机械 = Convert.ToBoolean(dataRow["允许修改机械"]);
            r.是否显示运输 = Convert.ToBoolean(dataRow["是否显示运输"]);
            r.允许修改运输 = Convert.ToBoolean(dataRow["允许修改运输"]);
            r.是否显示管理 = Convert.ToBoolean(dataRow["是否显示管理"]);
            r.允许修改管理 = Convert.ToBoolean(dataRow["允许修改管理"]);
            r.是否显示主材成本 = Convert.ToBoolean(dataRow["是否显示主材成本"]);
            r.允许修改主材成本 = Convert.ToBoolean(dataRow["允许修改主材成本"]);
            r.是否显示辅材成本 = Convert.ToBoolean(dataRow["是否显示辅材成本"]);
            r.允许修改辅材成本 = Convert.ToBoolean(dataRow["允许修改辅材成本"]);
            r.是否显示人工成本 = Convert.ToBoolean(dataRow["是否显示人工成本"]);
            r.允许修改人工成本 = Convert.ToBoolean(dataRow["允许修改人工成本"]);
            r.是否显示机械成本 = Convert.ToBoolean(dataRow["是否显示机械成本"]);
            r.允许修改机械成本 = Convert.ToBoolean(dataRow["允许修改机械成本"]);
            r.是否显示运输成本 = Convert.ToBoolean(dataRow["是否显示运输成本"]);
            r.允许修改运输成本 = Convert.ToBoolean(dataRow["允许修改运输成本"]);
            r.是否显示管理成本 = Convert.ToBoolean(dataRow["是否显示管理成本"]);
            r.允许修改管理成本 = Convert.ToBoolean(dataRow["允许修改管理成本"]);
            r.是否显示难度系数 = Convert.ToBoolean(dataRow["是否显示难度系数"]);
            r.允许修改难度系数 = Convert.ToBoolean(dataRow["允许修改难度系数"]);
            r.是否显示计价规则 = Convert.ToBoolean(dataRow["是否显示计价规则"]);
            r.允许修改计价规则 = Convert.ToBoolean(dataRow["允许修改计价规则"]);
            r.是否显示折前单价 = Convert.ToBoolean(dataRow["是否显示折前单价"]);
            r.允许修改折前单价 = Convert.ToBoolean(dataRow["允许修改折前单价"]);
            // Last read. A field added to the struct but not read here keeps its zero value,
            // false, without any error.
            r.是否显示折扣 = Convert.ToBoolean(dataRow["是否显示折扣"]);

            // The record is returned by value and holds no link to the row, so later changes to
            // the DataRow do not show up in it.
            return r;
        }
    }

    public partial struct localadmin__AdminPermissionEdit
    {
        /// <summary>
        /// Reads the same columns in the same order as the Get record's FromDataRow, with the same
        /// exceptions for missing columns and DBNull cells. A row that loads into one record type
        /// therefore loads into the other, and this one can be changed and written back through
        /// ToDataRow or ToTreeListNode.
        /// </summary>
        public static localadmin__AdminPermissionEdit FromDataRow(DataRow dataRow)
        {
            // Starts zeroed, as in the Get reader.
            localadmin__AdminPermissionEdit r = new localadmin__AdminPermissionEdit();
            r.ID = Convert.ToInt32(dataRow["ID"]);
            r.允许修改施工方位名称 = Convert.ToBoolean(dataRow["允许修改施工方位名称"]);
            r.允许修改施工项目名称 = Convert.ToBoolean(dataRow["允许修改施工项目名称"]);
            r.允许修改数量 = Convert.ToBoolean(dataRow["允许修改数量"]);
            r.允许修改单位 = Convert.ToBoolean(dataRow["允许修改单位"]);
            r.是否显示工艺做法 = Convert.ToBoolean(dataRow["是否显示工艺做法"]);
            r.允许修改工艺做法 = Convert.ToBoolean(dataRow["允许修改工艺做法"]);
            r.是否显示品牌 = Convert.ToBoolean(dataRow["是否显示品牌"]);
            r.允许修改品牌 = Convert.ToBoolean(dataRow["允许修改品牌"]);
            r.是否显示规格 = Convert.ToBoolean(dataRow["是否显示规格"]);
            r.允许修改规格 = Convert.ToBoolean(dataRow["允许修改规格"]);
            r.是否显示工种 = Convert.ToBoolean(dataRow["是否显示工种"]);
            r.允许修改工种 = Convert.ToBoolean(dataRow["允许修改工种"]);
            r.允许修改单价 = Convert.ToBoolean(dataRow["允许修改单价"]);
            r.是否显示成本 = Convert.ToBoolean(dataRow["是否显示成本"]);
            r.允许修改成本 = Convert.ToBoolean(dataRow["允许修改成本"]);
            r.是否显示损耗 = Convert.ToBoolean(dataRow["是否显示损耗"]);
            r.允许修改损耗 = Convert.ToBoolean(dataRow["允许修改损耗"]);
            r.是否显示利润 = Convert.ToBoolean(dataRow["是否显示利润"]);
            r.允许修改利润 = Convert.ToBoolean(dataRow["允许修改利润"]);
            r.是否显示主材 = Convert.ToBoolean(dataRow["是否显示主材"]);
            r.允许修改主材 = Convert.ToBoolean(dataRow["允许修改主材"]);
            r.是否显示辅材 = Convert.ToBoolean(dataRow["是否显示辅材"]);
            r.允许修改辅材 = Convert.ToBoolean(dataRow["允许修改辅材"]);
            r.是否显示人工 = Convert.ToBoolean(dataRow["是否显示人工"]);
            r.允许修改人工 = Convert.ToBoolean(dataRow["允许修改人工"]);
            r.是否显示机械 = Convert.ToBoolean(dataRow["是否显示机械"]);
            r.允许修改机械 = Convert.ToBoolean(dataRow["允许修改机械"]);
            r.是否显示运输 = Convert.ToBoolean(dataRow["是否显示运输"]);
            r.允许修改运输 = Convert.ToBoolean(dataRow["允许修改运输"]);
            r.是否显示管理 = Convert.ToBoolean(dataRow["是否显示管理"]);
            r.允许修改管理 = Convert.ToBoolean(dataRow["允许修改管理"]);
            r.是否显示主材成本 = Convert.ToBoolean(dataRow["是否显示主材成本"]);
            r.允许修改主材成本 = Convert.ToBoolean(dataRow["允许修改主材成本"]);
            r.是否显示辅材成本 = Convert.ToBoolean(dataRow["是否显示辅材成本"]);
            r.允许修改辅材成本 = Convert.ToBoolean(dataRow["允许修改辅材成本"]);
            r.是否显示人工成本 = Convert.ToBoolean(dataRow["是否显示人工成本"]);
            r.允许修改人工成本 = Convert.ToBoolean(dataRow["允许修改人工成本"]);
            r.是否显示机械成本 = Convert.ToBoolean(dataRow["是否显示机械成本"]);
            r.允许修改机械成本 = Convert.ToBoolean(dataRow["允许修改机械成本"]);
            r.是否显示运输成本 = Convert.ToBoolean(dataRow["是否显示运输成本"]);
            r.允许修改运输成本 = Convert.ToBoolean(dataRow["允许修改运输成本"]);
            r.是否显示管理成本 = Convert.ToBoolean(dataRow["是否显示管理成本"]);
            r.允许修改管理成本 = Convert.ToBoolean(dataRow["允许修改管理成本"]);
            r.是否显示难度系数 = Convert.ToBoolean(dataRow["是否显示难度系数"]);
            r.允许修改难度系数 = Convert.ToBoolean(dataRow["允许修改难度系数"]);
            r.是否显示计价规则 = Convert.ToBoolean(dataRow["是否显示计价规则"]);
            r.允许修改计价规则 = Convert.ToBoolean(dataRow["允许修改计价规则"]);
            r.是否显示折前单价 = Convert.ToBoolean(dataRow["是否显示折前单价"]);
            r.允许修改折前单价 = Convert.ToBoolean(dataRow["允许修改折前单价"]);
            r.是否显示折扣 = Convert.ToBoolean(dataRow["是否显示折扣"]);

            return r;
        }

        /// <summary>
        /// Writes each field into the column of the same name in the given row, so the row must
        /// belong to a table with these columns, such as one made by DataTable(); an unknown name
        /// throws ArgumentException from the indexer. The writes run one after another, so if one
        /// throws, the columns before it have already been changed and the row is left partly
        /// updated.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // ID is written along with the flags, so writing into an existing row also replaces
            // that row's ID with this record's value.
            dataRow["ID"] = ID;
            dataRow["允许修改施工方位名称"] = 允许修改施工方位名称;
            dataRow["允许修改施工项目名称"] = 允许修改施工项目名称;
            dataRow["允许修改数量"] = 允许修改数量;
            dataRow["允许修改单位"] = 允许修改单位;
            dataRow["是否显示工艺做法"] = 是否显示工艺做法;
            dataRow["允许修改工艺做法"] = 允许修改工艺做法;
            dataRow["是否显示品牌"] = 是否显示品牌;
            dataRow["允许修改品牌"] = 允许修改品牌;
            dataRow["是否显示规格"] = 是否显示规格;
            dataRow["允许修改规格"] = 允许修改规格;
            dataRow["是否显示工种"] = 是否显示工种;
            dataRow["允许修改工种"] = 允许修改工种;
            dataRow["允许修改单价"] = 允许修改单价;
            dataRow["是否显示成本"] = 是否显示成本;
            dataRow["允许修改成本"] = 允许修改成本;
            dataRow["是否显示损耗"] = 是否显示损耗;
            dataRow["允许修改损耗"] = 允许修改损耗;
            dataRow["是否显示利润"] = 是否显示利润;
            dataRow["允许修改利润"] = 允许修改利润;
            dataRow["是否显示主材"] = 是否显示主材;
            dataRow["允许修改主材"] = 允许修改主材;
            dataRow["是否显示辅材"] = 是否显示辅材;
            dataRow["允许修改辅材"] = 允许修改辅材;
            dataRow["是否显示人工"] = 是否显示人工;
            dataRow["允许修改人工"] = 允许修改人工;
            dataRow["是否显示机械"] = 是否显示机械;
            dataRow["允许修改机械"] = 允许修改机械;
            dataRow["是否显示运输"] = 是否显示运输;
            dataRow["允许修改运输"] = 允许修改运输;
            dataRow["是否显示管理"] = 是否显示管理;
            dataRow["允许修改管理"] = 允许修改管理;
            dataRow["是否显示主材成本"] = 是否显示主材成本;
            dataRow["允许修改主材成本"] = 允许修改主材成本;
            dataRow["是否显示辅材成本"] = 是否显示辅材成本;
            dataRow["允许修改辅材成本"] = 允许修改辅材成本;
            dataRow["是否显示人工成本"] = 是否显示人工成本;
            dataRow["允许修改人工成本"] = 允许修改人工成本;
            dataRow["是否显示机械成本"] = 是否显示机械成本;
            dataRow["允许修改机械成本"] = 允许修改机械成本;
            dataRow["是否显示运输成本"] = 是否显示运输成本;
            dataRow["允许修改运输成本"] = 允许修改运输成本;
            dataRow["是否显示管理成本"] = 是否显示管理成本;
            dataRow["允许修改管理成本"] = 允许修改管理成本;
            dataRow["是否显示难度系数"] = 是否显示难度系数;
            dataRow["允许修改难度系数"] = 允许修改难度系数;
            dataRow["是否显示计价规则"] = 是否显示计价规则;
            dataRow["允许修改计价规则"] = 允许修改计价规则;
            dataRow["是否显示折前单价"] = 是否显示折前单价;
            dataRow["允许修改折前单价"] = 允许修改折前单价;
            // Last write. Writes follow the read order, so calling FromDataRow on a row just
            // filled by this method returns the same ID and flags.
            dataRow["是否显示折扣"] = 是否显示折扣;
        }

        /// <summary>
        /// Reads the cells of a DevExpress TreeList node with the same string keys the DataRow
        /// reader uses, so the tree's columns have to match these names. The conversions match
        /// FromDataRow: DBNull throws, and a cell that comes back as null becomes false, or 0 for
        /// ID, because Convert maps a null object to the type's default.
        /// </summary>
        public static localadmin__AdminPermissionEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            localadmin__AdminPermissionEdit r = new localadmin__AdminPermissionEdit();
            // ID first, as in the other readers.
            r.ID = Convert.ToInt32(Node["ID"]);
            r.允许修改施工方位名称 = Convert.ToBoolean(Node["允许修改施工方位名称"]);
            r.允许修改施工项目名称 = Convert.ToBoolean(Node["允许修改施工项目名称"]);
            r.允许修改数量 = Convert.ToBoolean(Node["允许修改数量"]);
            r.允许修改单位 = Convert.ToBoolean(Node["允许修改单位"]);
            r.是否显示工艺做法 = Convert.ToBoolean(Node["是否显示工艺做法"]);
            r.允许修改工艺做法 = Convert.ToBoolean(Node["允许修改工艺做法"]);
            r.是否显示品牌 = Convert.ToBoolean(Node["是否显示品牌"]);
            r.允许修改品牌 = Convert.ToBoolean(Node["允许修改品牌"]);
            r.是否显示规格 = Convert.ToBoolean(Node["是否显示规格"]);
            r.允许修改规格 = Convert.ToBoolean(Node["允许修改规格"]);
            r.是否显示工种 = Convert.ToBoolean(Node["是否显示工种"]);
            r.允许修改工种 = Convert.ToBoolean(Node["允许修改工种"]);
            r.允许修改单价 = Convert.ToBoolean(Node["允许修改单价"]);
            r.是否显示成本 = Convert.ToBoolean(Node["是否显示成本"]);
            r.允许修改成本 = Convert.ToBoolean(Node["允许修改成本"]);
            r.是否显示损耗 = Convert.ToBoolean(Node["是否显示损耗"]);
            r.允许修改损耗 = Convert.ToBoolean(Node["允许修改损耗"]);
            r.是否显示利润 = Convert.ToBoolean(Node["是否显示利润"]);
            r.允许修改利润 = Convert.ToBoolean(Node["允许修改利润"]);
            r.是否显示主材 = Convert.ToBoolean(Node["是否显示主材"]);
            r.允许修改主材 = Convert.ToBoolean(Node["允许修改主材"]);
            r.是否显示辅材 = Convert.ToBoolean(Node["是否显示辅材"]);
            r.允许修改辅材 = Convert.ToBoolean(Node["允许修改辅材"]);
            r.是否显示人工 = Convert.ToBoolean(Node["是否显示人工"]);
            r.允许修改人工 = Convert.ToBoolean(Node["允许修改人工"]);
            r.是否显示机械 = Convert.ToBoolean(Node["是否显示机械"]);
            r.允许修改机械 = Convert.ToBoolean(Node["允许修改机械"]);
            r.是否显示运输 = Convert.ToBoolean(Node["是否显示运输"]);
            r.允许修改运输 = Convert.ToBoolean(Node["允许修改运输"]);
            r.是否显示管理 = Convert.ToBoolean(Node["是否显示管理"]);
            r.允许修改管理 = Convert.ToBoolean(Node["允许修改管理"]);
            r.是否显示主材成本 = Convert.ToBoolean(Node["是否显示主材成本"]);
            r.允许修改主材成本 = Convert.ToBoolean(Node["允许修改主材成本"]);
            r.是否显示辅材成本 = Convert.ToBoolean(Node["是否显示辅材成本"]);
            r.允许修改辅材成本 = Convert.ToBoolean(Node["允许修改辅材成本"]);
            r.是否显示人工成本 = Convert.ToBoolean(Node["是否显示人工成本"]);
            r.允许修改人工成本 = Convert.ToBoolean(Node["允许修改人工成本"]);
            r.是否显示机械成本 = Convert.ToBoolean(Node["是否显示机械成本"]);
            r.允许修改机械成本 = Convert.ToBoolean(Node["允许修改机械成本"]);
            r.是否显示运输成本 = Convert.ToBoolean(Node["是否显示运输成本"]);
            r.允许修改运输成本 = Convert.ToBoolean(Node["允许修改运输成本"]);
            r.是否显示管理成本 = Convert.ToBoolean(Node["是否显示管理成本"]);
            r.允许修改管理成本 = Convert.ToBoolean(Node["允许修改管理成本"]);
            r.是否显示难度系数 = Convert.ToBoolean(Node["是否显示难度系数"]);
            r.允许修改难度系数 = Convert.ToBoolean(Node["允许修改难度系数"]);
            r.是否显示计价规则 = Convert.ToBoolean(Node["是否显示计价规则"]);
            r.允许修改计价规则 = Convert.ToBoolean(Node["允许修改计价规则"]);
            r.是否显示折前单价 = Convert.ToBoolean(Node["是否显示折前单价"]);
            r.允许修改折前单价 = Convert.ToBoolean(Node["允许修改折前单价"]);
            r.是否显示折扣 = Convert.ToBoolean(Node["是否显示折扣"]);
            // The result is a separate copy; editing it does not change the node until
            // ToTreeListNode writes it back.
            return r;
        }

        /// <summary>
        /// Inverse of FromTreeListNode, writing ID and every flag into the node's cells under the
        /// same keys. As in ToDataRow, an exception partway through leaves the cells before it
        /// already changed.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // The ID cell is overwritten too, so pushing a record into another record's node also
            // moves that record's ID there.
            Node["ID"] = ID;
            Node["允许修改施工方位名称"] = 允许修改施工方位名称;
            Node["允许修改施工项目名称"] = 允许修改施工项目名称;
            Node["允许修改数量"] = 允许修改数量;
            Node["允许修改单位"] = 允许修改单位;
            Node["是否显示工艺做法"] = 是否显示工艺做法;
            Node["允许修改工艺做法"] = 允许修改工艺做法;
            Node["是否显示品牌"] = 是否显示品牌;
            Node["允许修改品牌"] = 允许修改品牌;
            Node["是否显示规格"] = 是否显示规格;
            Node["允许修改规格"] = 允许修改规格;
            Node["是否显示工种"] = 是否显示工种;
            Node["允许修改工种"] = 允许修改工种;
            Node["允许修改单价"] = 允许修改单价;
            Node["是否显示成本"] = 是否显示成本;
            Node["允许修改成本"] = 允许修改成本;
            Node["是否显示损耗"] = 是否显示损耗;
            Node["允许修改损耗"] = 允许修改损耗;
            Node["是否显示利润"] = 是否显示利润;
            Node["允许修改利润"] = 允许修改利润;
            Node["是否显示主材"] = 是否显示主材;
            Node["允许修改主材"] = 允许修改主材;
            Node["是否显示辅材"] = 是否显示辅材;
            Node["允许修改辅材"] = 允许修改辅材;
            Node["是否显示人工"] = 是否显示人工;
            Node["允许修改人工"] = 允许修改人工;
            Node["是否显示机械"] = 是否显示机械;
            Node["允许修改机械"] = 允许修改机械;
            Node["是否显示运输"] = 是否显示运输;
            Node["允许修改运输"] = 允许修改运输;
            Node["是否显示管理"] = 是否显示管理;
            Node["允许修改管理"] = 允许修改管理;
            Node["是否显示主材成本"] = 是否显示主材成本;
            Node["允许修改主材成本"] = 允许修改主材成本;
            Node["是否显示辅材成本"] = 是否显示辅材成本;
            Node["允许修改辅材成本"] = 允许修改辅材成本;
            Node["是否显示人工成本"] = 是否显示人工成本;
            Node["允许修改人工成本"] = 允许修改人工成本;
            Node["是否显示机械成本"] = 是否显示机械成本;
            Node["允许修改机械成本"] = 允许修改机械成本;
            Node["是否显示运输成本"] = 是否显示运输成本;
            Node["允许修改运输成本"] = 允许修改运输成本;
            Node["是否显示管理成本"] = 是否显示管理成本;
            Node["允许修改管理成本"] = 允许修改管理成本;
            Node["是否显示难度系数"] = 是否显示难度系数;
            Node["允许修改难度系数"] = 允许修改难度系数;
            Node["是否显示计价规则"] = 是否显示计价规则;
            Node["允许修改计价规则"] = 允许修改计价规则;
            Node["是否显示折前单价"] = 是否显示折前单价;
            Node["允许修改折前单价"] = 允许修改折前单价;
            Node["是否显示折扣"] = 是否显示折扣;
        }

        /// <summary>
        /// Returns the all-off record: ID 0 and every flag false. A zeroed struct already holds
        /// these values, so the assignments below only spell them out. Changing one of them here
        /// changes what callers of Default get, but not what new localadmin__AdminPermissionEdit()
        /// gives.
        /// </summary>
        public static localadmin__AdminPermissionEdit Default()
        {
            localadmin__AdminPermissionEdit r = new localadmin__AdminPermissionEdit();
            // 0 is just the zero value; this method neither reserves nor checks an ID, and
            // ToDataRow or ToDataTable writes it as it is.
            r.ID = 0;
            r.允许修改施工方位名称 = false;
            r.允许修改施工项目名称 = false;
            r.允许修改数量 = false;
            r.允许修改单位 = false;
            r.是否显示工艺做法 = false;
            r.允许修改工艺做法 = false;
            r.是否显示品牌 = false;
            r.允许修改品牌 = false;
            r.是否显示规格 = false;
            r.允许修改规格 = false;
            r.是否显示工种 = false;
            r.允许修改工种 = false;
            r.允许修改单价 = false;
            r.是否显示成本 = false;
            r.允许修改成本 = false;
            r.是否显示损耗 = false;
            r.允许修改损耗 = false;
            r.是否显示利润 = false;
            r.允许修改利润 = false;
            r.是否显示主材 = false;
            r.允许修改主材 = false;
            r.是否显示辅材 = false;
            r.允许修改辅材 = false;
            r.是否显示人工 = false;
            r.允许修改人工 = false;
            r.是否显示机械 = false;
            r.允许修改机械 = false;
            r.是否显示运输 = false;
            r.允许修改运输 = false;
            r.是否显示管理 = false;
            r.允许修改管理 = false;
            r.是否显示主材成本 = false;
            r.允许修改主材成本 = false;
            r.是否显示辅材成本 = false;
            r.允许修改辅材成本 = false;
            r.是否显示人工成本 = false;
            r.允许修改人工成本 = false;
            r.是否显示机械成本 = false;
            r.允许修改机械成本 = false;
            r.是否显示运输成本 = false;
            r.允许修改运输成本 = false;
            r.是否显示管理成本 = false;
            r.允许修改管理成本 = false;
            r.是否显示难度系数 = false;
            r.允许修改难度系数 = false;
            r.是否显示计价规则 = false;
            r.允许修改计价规则 = false;
            r.是否显示折前单价 = false;
            r.允许修改折前单价 = false;
            r.是否显示折扣 = false;

            return r;
        }

        /// <summary>
        /// Builds an empty table with one Int32 column, ID, and Boolean columns for every flag, in
        /// the same order as ViewDef's field list. Each call returns a new table that no other
        /// caller shares. The columns keep their default settings, so a new row holds DBNull in
        /// each cell until it is written, and FromDataRow would throw on such a row.
        /// </summary>
        public static DataTable DataTable()
        {
            // The table name is the same string as ViewDef.From.
            DataTable dataTable = new DataTable("localadmin");
            // AddRange adds the columns in array order, which fixes their positions: ID at index 0
            // and 是否显示折扣 last, at index 50.
            dataTable.Columns.AddRange(new DataColumn[]{
            new DataColumn("ID", typeof(System.Int32)),
            new DataColumn("允许修改施工方位名称", typeof(System.Boolean)),
            new DataColumn("允许修改施工项目名称", typeof(System.Boolean)),
            new DataColumn("允许修改数量", typeof(System.Boolean)),
            new DataColumn("允许修改单位", typeof(System.Boolean)),
            new DataColumn("是否显示工艺做法", typeof(System.Boolean)),
            new DataColumn("允许修改工艺做法", typeof(System.Boolean)),
            new DataColumn("是否显示品牌", typeof(System.Boolean)),
            new DataColumn("允许修改品牌", typeof(System.Boolean)),
            new DataColumn("是否显示规格", typeof(System.Boolean)),
            new DataColumn("允许修改规格", typeof(System.Boolean)),
            new DataColumn("是否显示工种", typeof(System.Boolean)),
            new DataColumn("允许修改工种", typeof(System.Boolean)),
            new DataColumn("允许修改单价", typeof(System.Boolean)),
            new DataColumn("是否显示成本", typeof(System.Boolean)),
            new DataColumn("允许修改成本", typeof(System.Boolean)),
            new DataColumn("是否显示损耗", typeof(System.Boolean)),
            new DataColumn("允许修改损耗", typeof(System.Boolean)),
            new DataColumn("是否显示利润", typeof(System.Boolean)),
            new DataColumn("允许修改利润", typeof(System.Boolean)),
            new DataColumn("是否显示主材", typeof(System.Boolean)),
            new DataColumn("允许修改主材", typeof(System.Boolean)),
            new DataColumn("是否显示辅材", typeof(System.Boolean)),
            new DataColumn("允许修改辅材", typeof(System.Boolean)),
            new DataColumn("是否显示人工", typeof(System.Boolean)),
            new DataColumn("允许修改人工", typeof(System.Boolean)),
            new DataColumn("是否显示机械", typeof(System.Boolean)),
            new DataColumn("允许修改机械", typeof(System.Boolean)),
            new DataColumn("是否显示运输", typeof(System.Boolean)),
            new DataColumn("允许修改运输", typeof(System.Boolean)),
            new DataColumn("是否显示管理", typeof(System.Boolean)),
            new DataColumn("允许修改管理", typeof(System.Boolean)),
            new DataColumn("是否显示主材成本", typeof(System.Boolean)),
            new DataColumn("允许修改主材成本", typeof(System.Boolean)),
            new DataColumn("是否显示辅材成本", typeof(System.Boolean)),
            new DataColumn("允许修改辅材成本", typeof(System.Boolean)),
            new DataColumn("是否显示人工成本", typeof(System.Boolean)),
            new DataColumn("允许修改人工成本", typeof(System.Boolean)),
            new DataColumn("是否显示机械成本", typeof(System.Boolean)),
            new DataColumn("允许修改机械成本", typeof(System.Boolean)),
            new DataColumn("是否显示运输成本", typeof(System.Boolean)),
            new DataColumn("允许修改运输成本", typeof(System.Boolean)),
            new DataColumn("是否显示管理成本", typeof(System.Boolean)),
            new DataColumn("允许修改管理成本", typeof(System.Boolean)),
            new DataColumn("是否显示难度系数", typeof(System.Boolean)),
            new DataColumn("允许修改难度系数", typeof(System.Boolean)),
            new DataColumn("是否显示计价规则", typeof(System.Boolean)),
            new DataColumn("允许修改计价规则", typeof(System.Boolean)),
            new DataColumn("是否显示折前单价", typeof(System.Boolean)),
            new DataColumn("允许修改折前单价", typeof(System.Boolean)),
            new DataColumn("是否显示折扣", typeof(System.Boolean)),});
            return dataTable;
        }


        /// <summary>
        /// Wraps this record in a new one-row table: DataTable() builds the schema, an empty row is
        /// appended and ToDataRow fills it. For example, Default().ToDataTable() gives a table
        /// whose one row has ID 0 and false in every flag column.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dt = DataTable();
            // Rows.Add() with no values creates a row of DBNull cells, appends it and returns it.
            // The row is already in the table, in the Added state, before ToDataRow fills it, so
            // if the fill throws, a partly written row stays in the table.
            ToDataRow(dt.Rows.Add());
            return dt;
        }

        /// <summary>
        /// One shared static instance that names the table in From and its columns in Field. The
        /// concatenation yields a single string such as ID,允许修改施工方位名称,允许修改施工项目名称,... with a comma
        /// after every name except the final 是否显示折扣, so the list neither starts nor ends with a
        /// separator. The names and their order match DataTable(). The field is public, static and
        /// not readonly, so assigning a new ViewDef to it replaces it for every caller.
        /// </summary>
        public static ViewDef ViewDef = new ViewDef
        {
            From = "localadmin",
            Field =
            "ID,"
            + "允许修改施工方位名称,"
            + "允许修改施工项目名称,"
            + "允许修改数量,"
            + "允许修改单位,"
            + "是否显示工艺做法,"
            + "允许修改工艺做法,"
            + "是否显示品牌,"
            + "允许修改品牌,"
            + "是否显示规格,"
            + "允许修改规格,"
            + "是否显示工种,"
            + "允许修改工种,"
            + "允许修改单价,"
            + "是否显示成本,"
            + "允许修改成本,"
            + "是否显示损耗,"
            + "允许修改损耗,"
            + "是否显示利润,"
            + "允许修改利润,"
            + "是否显示主材,"
            + "允许修改主材,"
            + "是否显示辅材,"
            + "允许修改辅材,"
            + "是否显示人工,"
            + "允许修改人工,"
            + "是否显示机械,"
            + "允许修改机械,"
            + "是否显示运输,"
            + "允许修改运输,"
            + "是否显示管理,"
            + "允许修改管理,"
            + "是否显示主材成本,"
            + "允许修改主材成本,"
            + "是否显示辅材成本,"
            + "允许修改辅材成本,"
            + "是否显示人工成本,"
            + "允许修改人工成本,"
            + "是否显示机械成本,"
            + "允许修改机械成本,"
            + "是否显示运输成本,"
            + "允许修改运输成本,"
            + "是否显示管理成本,"
            + "允许修改管理成本,"
            + "是否显示难度系数,"
            + "允许修改难度系数,"
            + "是否显示计价规则,"
            + "允许修改计价规则,"
            + "是否显示折前单价,"
            + "允许修改折前单价,"
            + "是否显示折扣",
        };
    }
}
