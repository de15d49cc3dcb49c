/*
 * Moves per-user permission flags between typed structs and the DataRow, DataTable and DevExpress
 * TreeListNode forms that store and display them. localadmin__AdminPermissionGet holds an int ID
 * plus 50 boolean 是否显示/允许修改 flags. It can write itself to a DataRow or tree node, read itself back
 * from a tree node, build an empty typed table or a one-row table of itself, produce an all-false
 * default, and expose a static view definition naming the same columns.
 * localchild__ChildUserPermissionEdit adds five project-level flags ahead of those 50 and converts
 * to and from DataRows only. Every conversion addresses columns by exact name, so renaming, adding
 * or removing a flag means changing each method of that struct and the ViewDef field list
 * together, or the lookups fail at run time.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

public partial class DALLocal
{
    #region 表单
    #region 表单__生成
    /// <summary>
    /// localadmin__AdminPermissionGet
    /// </summary>
    public partial struct localadmin__AdminPermissionGet
    {
        #region 表单__生成__到数据表
        /// <summary>
        /// 转换数据行
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // Copies the ID and every flag into the row by column name, in declaration order. The
            // row must belong to a table that has all 51 of these columns, such as one built by
            // DataTable(), because the DataRow indexer throws ArgumentException for an unknown
            // name. Each assignment takes effect at once, so a throw part-way through leaves the
            // earlier columns already overwritten. The struct is only read, so the row holds a
            // snapshot, and later edits to this struct value do not reach it until ToDataRow is
            // called again.
            dataRow["ID"] = ID;
            dataRow["允许修改施工方位名称"] = 允许修改施工方位名称;
            dataRow["允许修改施工项目名称"] = 允许修改施工项目名称;
            dataRow["允许修改数量"] = 允许修改数量;
            dataRow["允许修改单位"] = 允许修改单位;
            // The flags mostly come in pairs, 是否显示 followed by 允许修改 for the same item, as here.
            // The first four 允许修改 flags and 允许修改单价 have no 是否显示 partner, and the last, 是否显示折扣, has
            // no 允许修改 partner, so code that walks this list two at a time cannot assume a strict
            // alternation.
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
            // This is the last column written. It must stay in step with the last column added in
            // DataTable() and the last name in ViewDef, since nothing here checks that the three
            // lists match.
            dataRow["是否显示折扣"] = 是否显示折扣;
        }
        #endregion

        #region 表单__生成__从树节点
        /// <summary>
        /// 转换树节点
        /// </summary>
        public static localadmin__AdminPermissionGet FromTreeListNode(TreeListNode Node)
        {
            // Starts from a zeroed struct and overwrites every field from the node's cell values
            // by column name, so the result never carries state from an earlier conversion. The
            // node is only read. The returned value is an independent copy, and changing it does
            // not touch the node until ToTreeListNode writes it back.
            localadmin__AdminPermissionGet localadmin__AdminPermissionGet = new localadmin__AdminPermissionGet();
            // Convert.ToInt32 accepts whatever object the tree stores. A null gives 0, and a long
            // 7 or a string "7" gives 7. A double is rounded to the nearest even number, so 7.5
            // gives 8 and 6.5 gives 6. DBNull or a string such as "7.5" throws instead of
            // defaulting.
            localadmin__AdminPermissionGet.ID = Convert.ToInt32(Node.GetValue("ID"));
            // Each flag goes through Convert.ToBoolean. A null cell becomes false, a numeric 0
            // becomes false and any other number true, and the strings "True" or "false" parse
            // case-insensitively. DBNull.Value throws InvalidCastException, and a string such as
            // "1" or "yes" throws FormatException, so empty cells in a tree bound to nullable data
            // must be filled before this is called.
            localadmin__AdminPermissionGet.允许修改施工方位名称 = Convert.ToBoolean(Node.GetValue("允许修改施工方位名称"));
            localadmin__AdminPermissionGet.允许修改施工项目名称 = Convert.ToBoolean(Node.GetValue("允许修改施工项目名称"));
            localadmin__AdminPermissionGet.允许修改数量 = Convert.ToBoolean(Node.GetValue("允许修改数量"));
            localadmin__AdminPermissionGet.允许修改单位 = Convert.ToBoolean(Node.GetValue("允许修改单位"));
            localadmin__AdminPermissionGet.是否显示工艺做法 = Convert.ToBoolean(Node.GetValue("是否显示工艺做法"));
            localadmin__AdminPermissionGet.允许修改工艺做法 = Convert.ToBoolean(Node.GetValue("允许修改工艺做法"));
            localadmin__AdminPermissionGet.是否显示品牌 = Convert.ToBoolean(Node.GetValue("是否显示品牌"));
            localadmin__AdminPermissionGet.允许修改品牌 = Convert.ToBoolean(Node.GetValue("允许修改品牌"));
            localadmin__AdminPermissionGet.是否显示规格 = Convert.ToBoolean(Node.GetValue("是否显示规格"));
            localadmin__AdminPermissionGet.允许修改规格 = Convert.ToBoolean(Node.GetValue("允许修改规格"));
            localadmin__AdminPermissionGet.是否显示工种 = Convert.ToBoolean(Node.GetValue("是否显示工种"));
            localadmin__AdminPermissionGet.允许修改工种 = Convert.ToBoolean(Node.GetValue("允许修改工种"));
            // 允许修改单价 is read on its own between the 工种 pair and the 成本 pair, matching its position
            // in ToDataRow, ToTreeListNode and DataTable. All these lists keep one order, so
            // comparing them side by side shows a missing or extra name.
            localadmin__AdminPermissionGet.允许修改单价 = Convert.ToBoolean(Node.GetValue("允许修改单价"));
            localadmin__AdminPermissionGet.是否显示成本 = Convert.ToBoolean(Node.GetValue("是否显示成本"));
            localadmin__AdminPermissionGet.允许修改成本 = Convert.ToBoolean(Node.GetValue("允许修改成本"));
            localadmin__AdminPermissionGet.是否显示损耗 = Convert.ToBoolean(Node.GetValue("是否显示损耗"));
            localadmin__AdminPermissionGet.允许修改损耗 = Convert.ToBoolean(Node.GetValue("允许修改损耗"));
            localadmin__AdminPermissionGet.是否显示利润 = Convert.ToBoolean(Node.GetValue("是否显示利润"));
            localadmin__AdminPermissionGet.允许修改利润 = Convert.ToBoolean(Node.GetValue("允许修改利润"));
            localadmin__AdminPermissionGet.是否显示主材 = Convert.ToBoolean(Node.GetValue("是否显示主材"));
            localadmin__AdminPermissionGet.允许修改主材 = Convert.ToBoolean(Node.GetValue("允许修改主材"));
            localadmin__AdminPermissionGet.是否显示辅材 = Convert.ToBoolean(Node.GetValue("是否显示辅材"));
            localadmin__AdminPermissionGet.允许修改辅材 = Convert.ToBoolean(Node.GetValue("允许修改辅材"));
            localadmin__AdminPermissionGet.是否显示人工 = Convert.ToBoolean(Node.GetValue("是否显示人工"));
            localadmin__AdminPermissionGet.允许修改人工 = Convert.ToBoolean(Node.GetValue("允许修改人工"));
            localadmin__AdminPermissionGet.是否显示机械 = Convert.ToBoolean(Node.GetValue("是否显示机械"));
            localadmin__AdminPermissionGet.允许修改机械 = Convert.ToBoolean(Node.GetValue("允许修改机械"));
            localadmin__AdminPermissionGet.是否显示运输 = Convert.ToBoolean(Node.GetValue("是否显示运输"));
            localadmin__AdminPermissionGet.允许修改运输 = Convert.ToBoolean(Node.GetValue("允许修改运输"));
            localadmin__AdminPermissionGet.是否显示管理 = Convert.ToBoolean(Node.GetValue("是否显示管理"));
            localadmin__AdminPermissionGet.允许修改管理 = Convert.ToBoolean(Node.GetValue("允许修改管理"));
            localadmin__AdminPermissionGet.是否显示主材成本 = Convert.ToBoolean(Node.GetValue("是否显示主材成本"));
            localadmin__AdminPermissionGet.允许修改主材成本 = Convert.ToBoolean(Node.GetValue("允许修改主材成本"));
            localadmin__AdminPermissionGet.是否显示辅材成本 = Convert.ToBoolean(Node.GetValue("是否显示辅材成本"));
            localadmin__AdminPermissionGet.允许修改辅材成本 = Convert.ToBoolean(Node.GetValue("允许修改辅材成本"));
            localadmin__AdminPermissionGet.是否显示人工成本 = Convert.ToBoolean(Node.GetValue("是否显示人工成本"));
            localadmin__AdminPermissionGet.允许修改人工成本 = Convert.ToBoolean(Node.GetValue("允许修改人工成本"));
            localadmin__AdminPermissionGet.是否显示机械成本 = Convert.ToBoolean(Node.GetValue("是否显示机械成本"));
            localadmin__AdminPermissionGet.允许修改机械成本 = Convert.ToBoolean(Node.GetValue("允许修改机械成本"));
            localadmin__AdminPermissionGet.是否显示运输成本 = Convert.ToBoolean(Node.GetValue("是否显示运输成本"));
            localadmin__AdminPermissionGet.允许修改运输成本 = Convert.ToBoolean(Node.GetValue("允许修改运输成本"));
            localadmin__AdminPermissionGet.是否显示管理成本 = Convert.ToBoolean(Node.GetValue("是否显示管理成本"));
            localadmin__AdminPermissionGet.允许修改管理成本 = Convert.ToBoolean(Node.GetValue("允许修改管理成本"));
            localadmin__AdminPermissionGet.是否显示难度系数 = Convert.ToBoolean(Node.GetValue("是否显示难度系数"));
            localadmin__AdminPermissionGet.允许修改难度系数 = Convert.ToBoolean(Node.GetValue("允许修改难度系数"));
            localadmin__AdminPermissionGet.是否显示计价规则 = Convert.ToBoolean(Node.GetValue("是否显示计价规则"));
            localadmin__AdminPermissionGet.允许修改计价规则 = Convert.ToBoolean(Node.GetValue("允许修改计价规则"));
            localadmin__AdminPermissionGet.是否显示折前单价 = Convert.ToBoolean(Node.GetValue("是否显示折前单价"));
            localadmin__AdminPermissionGet.允许修改折前单价 = Convert.ToBoolean(Node.GetValue("允许修改折前单价"));
            // The final read mirrors the final column of the other lists. A flag added to the
            // struct but not read here stays false after a round trip through the tree, because
            // the struct started zeroed.
            localadmin__AdminPermissionGet.是否显示折扣 = Convert.ToBoolean(Node.GetValue("是否显示折扣"));
            // The struct is returned by value, so two calls on the same node give two independent
            // values.
            return localadmin__AdminPermissionGet;
        }
        #endregion

        #region 表单__生成__到树节点
        /// <summary>
        /// 转换树节点
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            // Writes the ID and every flag into the node's cells by column name, the reverse of
            // FromTreeListNode. These names must stay identical to the ones that method reads, so
            // that writing and then reading back gives an equal struct.
            Node.SetValue("ID",ID);
            // Values go in as boxed bools. FromTreeListNode reads them back with
            // Convert.ToBoolean, which turns a stored true back into true, so a write followed by
            // a read preserves every flag.
            Node.SetValue("允许修改施工方位名称",允许修改施工方位名称);
            Node.SetValue("允许修改施工项目名称",允许修改施工项目名称);
            Node.SetValue("允许修改数量",允许修改数量);
            Node.SetValue("允许修改单位",允许修改单位);
            Node.SetValue("是否显示工艺做法",是否显示工艺做法);
            Node.SetValue("允许修改工艺做法",允许修改工艺做法);
            Node.SetValue("是否显示品牌",是否显示品牌);
            Node.SetValue("允许修改品牌",允许修改品牌);
            Node.SetValue("是否显示规格",是否显示规格);
            Node.SetValue("允许修改规格",允许修改规格);
            Node.SetValue("是否显示工种",是否显示工种);
            Node.SetValue("允许修改工种",允许修改工种);
            Node.SetValue("允许修改单价",允许修改单价);
            Node.SetValue("是否显示成本",是否显示成本);
            Node.SetValue("允许修改成本",允许修改成本);
            Node.SetValue("是否显示损耗",是否显示损耗);
            Node.SetValue("允许修改损耗",允许修改损耗);
            Node.SetValue("是否显示利润",是否显示利润);
            Node.SetValue("允许修改利润",允许修改利润);
            Node.SetValue("是否显示主材",是否显示主材);
            Node.SetValue("允许修改主材",允许修改主材);
            Node.SetValue("是否显示辅材",是否显示辅材);
            Node.SetValue("允许修改辅材",允许修改辅材);
            Node.SetValue("是否显示人工",是否显示人工);
            Node.SetValue("允许修改人工",允许修改人工);
            Node.SetValue("是否显示机械",是否显示机械);
            Node.SetValue("允许修改机械",允许修改机械);
            Node.SetValue("是否显示运输",是否显示运输);
            Node.SetValue("允许修改运输",允许修改运输);
            Node.SetValue("是否显示管理",是否显示管理);
            Node.SetValue("允许修改管理",允许修改管理);
            Node.SetValue("是否显示主材成本",是否显示主材成本);
            Node.SetValue("允许修改主材成本",允许修改主材成本);
            Node.SetValue("是否显示辅材成本",是否显示辅材成本);
            Node.SetValue("允许修改辅材成本",允许修改辅材成本);
            Node.SetValue("是否显示人工成本",是否显示人工成本);
            Node.SetValue("允许修改人工成本",允许修改人工成本);
            Node.SetValue("是否显示机械成本",是否显示机械成本);
            Node.SetValue("允许修改机械成本",允许修改机械成本);
            Node.SetValue("是否显示运输成本",是否显示运输成本);
            Node.SetValue("允许修改运输成本",允许修改运输成本);
            Node.SetValue("是否显示管理成本",是否显示管理成本);
            Node.SetValue("允许修改管理成本",允许修改管理成本);
            Node.SetValue("是否显示难度系数",是否显示难度系数);
            Node.SetValue("允许修改难度系数",允许修改难度系数);
            Node.SetValue("是否显示计价规则",是否显示计价规则);
            Node.SetValue("允许修改计价规则",允许修改计价规则);
            Node.SetValue("是否显示折前单价",是否显示折前单价);
            Node.SetValue("允许修改折前单价",允许修改折前单价);
            // This is the last cell written. The names written here must equal those read in
            // FromTreeListNode. Otherwise a flag written but not read comes back false, and a flag
            // read but never written comes back with whatever the node held before.
            Node.SetValue("是否显示折扣",是否显示折扣);
        }
        #endregion
        #region 默认值
        /// <summary>
        /// 默认值
        /// </summary>
        public static localadmin__AdminPermissionGet Default()
        {
            // Returns a struct with ID 0 and every 是否显示 and 允许修改 flag false. That is the same
            // value new localadmin__AdminPermissionGet() or
            // default(localadmin__AdminPermissionGet) gives, since a struct's int fields start at
            // 0 and its bool fields at false.
            localadmin__AdminPermissionGet localadmin__AdminPermissionGet = new localadmin__AdminPermissionGet();
            localadmin__AdminPermissionGet.ID = 0;
            localadmin__AdminPermissionGet.允许修改施工方位名称 = false;
            localadmin__AdminPermissionGet.允许修改施工项目名称 = false;
            localadmin__AdminPermissionGet.允许修改数量 = false;
            localadmin__AdminPermissionGet.允许修改单位 = false;
            localadmin__AdminPermissionGet.是否显示工艺做法 = false;
            localadmin__AdminPermissionGet.允许修改工艺做法 = false;
            localadmin__AdminPermissionGet.是否显示品牌 = false;
            localadmin__AdminPermissionGet.允许修改品牌 = false;
            localadmin__AdminPermissionGet.是否显示规格 = false;
            localadmin__AdminPermissionGet.允许修改规格 = false;
            localadmin__AdminPermissionGet.是否显示工种 = false;
            localadmin__AdminPermissionGet.允许修改工种 = false;
            localadmin__AdminPermissionGet.允许修改单价 = false;
            localadmin__AdminPermissionGet.是否显示成本 = false;
            localadmin__AdminPermissionGet.允许修改成本 = false;
            localadmin__AdminPermissionGet.是否显示损耗 = false;
            localadmin__AdminPermissionGet.允许修改损耗 = false;
            localadmin__AdminPermissionGet.是否显示利润 = false;
            localadmin__AdminPermissionGet.允许修改利润 = false;
            localadmin__AdminPermissionGet.是否显示主材 = false;
            localadmin__AdminPermissionGet.允许修改主材 = false;
            localadmin__AdminPermissionGet.是否显示辅材 = false;
            localadmin__AdminPermissionGet.允许修改辅材 = false;
            localadmin__AdminPermissionGet.是否显示人工 = false;
            localadmin__AdminPermissionGet.允许修改人工 = false;
            localadmin__AdminPermissionGet.是否显示机械 = false;
            localadmin__AdminPermissionGet.允许修改机械 = false;
            localadmin__AdminPermissionGet.是否显示运输 = false;
            localadmin__AdminPermissionGet.允许修改运输 = false;
            localadmin__AdminPermissionGet.是否显示管理 = false;
            localadmin__AdminPermissionGet.允许修改管理 = false;
            localadmin__AdminPermissionGet.是否显示主材成本 = false;
            localadmin__AdminPermissionGet.允许修改主材成本 = false;
            localadmin__AdminPermissionGet.是否显示辅材成本 = false;
            localadmin__AdminPermissionGet.允许修改辅材成本 = false;
            localadmin__AdminPermissionGet.是否显示人工成本 = false;
            localadmin__AdminPermissionGet.允许修改人工成本 = false;
            localadmin__AdminPermissionGet.是否显示机械成本 = false;
            localadmin__AdminPermissionGet.允许修改机械成本 = false;
            localadmin__AdminPermissionGet.是否显示运输成本 = false;
            localadmin__AdminPermissionGet.允许修改运输成本 = false;
            localadmin__AdminPermissionGet.是否显示管理成本 = false;
            localadmin__AdminPermissionGet.允许修改管理成本 = false;
            localadmin__AdminPermissionGet.是否显示难度系数 = false;
            localadmin__AdminPermissionGet.允许修改难度系数 = false;
            localadmin__AdminPermissionGet.是否显示计价规则 = false;
            localadmin__AdminPermissionGet.允许修改计价规则 = false;
            localadmin__AdminPermissionGet.是否显示折前单价 = false;
            localadmin__AdminPermissionGet.允许修改折前单价 = false;
            // A flag added to the struct but not listed here still ends up false, because the new
            // struct starts zeroed before these assignments.
            localadmin__AdminPermissionGet.是否显示折扣 = false;

            // Each call returns a fresh copy, so a caller changing one default does not affect
            // another.
            return localadmin__AdminPermissionGet;
        }
        #endregion

        #region 表单__生成__数据表
        /// <summary>
        /// Builds an empty table whose schema matches what ToDataRow writes: an int ID column
        /// followed by 50 bool columns with the same names in the same order. Each call creates a
        /// new table, so rows added to one never appear in another. Because the columns are typed,
        /// a value assigned later is converted to int or bool on the way in, and one that cannot be
        /// converted makes the assignment throw.
        /// </summary>
        public static DataTable DataTable()
        {
            // The table name "localadmin" is the same string the ViewDef uses as its From.
            DataTable dataTable = new DataTable("localadmin");
            // ID is the only int column. No AllowDBNull or DefaultValue is changed, so a row added
            // without values starts with DBNull in every column until ToDataRow fills it.
            dataTable.Columns.Add("ID", typeof(int));
            // Names and order here must match ToDataRow and ViewDef. A name missing here makes
            // ToDataRow throw ArgumentException on that column, while an extra column here just
            // stays DBNull in rows filled by ToDataRow.
            dataTable.Columns.Add("允许修改施工方位名称", typeof(bool));
            dataTable.Columns.Add("允许修改施工项目名称", typeof(bool));
            dataTable.Columns.Add("允许修改数量", typeof(bool));
            dataTable.Columns.Add("允许修改单位", typeof(bool));
            dataTable.Columns.Add("是否显示工艺做法", typeof(bool));
            dataTable.Columns.Add("允许修改工艺做法", typeof(bool));
            dataTable.Columns.Add("是否显示品牌", typeof(bool));
            dataTable.Columns.Add("允许修改品牌", typeof(bool));
            dataTable.Columns.Add("是否显示规格", typeof(bool));
            dataTable.Columns.Add("允许修改规格", typeof(bool));
            dataTable.Columns.Add("是否显示工种", typeof(bool));
            dataTable.Columns.Add("允许修改工种", typeof(bool));
            dataTable.Columns.Add("允许修改单价", typeof(bool));
            dataTable.Columns.Add("是否显示成本", typeof(bool));
            dataTable.Columns.Add("允许修改成本", typeof(bool));
            dataTable.Columns.Add("是否显示损耗", typeof(bool));
            dataTable.Columns.Add("允许修改损耗", typeof(bool));
            dataTable.Columns.Add("是否显示利润", typeof(bool));
            dataTable.Columns.Add("允许修改利润", typeof(bool));
            dataTable.Columns.Add("是否显示主材", typeof(bool));
            dataTable.Columns.Add("允许修改主材", typeof(bool));
            dataTable.Columns.Add("是否显示辅材", typeof(bool));
            dataTable.Columns.Add("允许修改辅材", typeof(bool));
            dataTable.Columns.Add("是否显示人工", typeof(bool));
            dataTable.Columns.Add("允许修改人工", typeof(bool));
            dataTable.Columns.Add("是否显示机械", typeof(bool));
            dataTable.Columns.Add("允许修改机械", typeof(bool));
            dataTable.Columns.Add("是否显示运输", typeof(bool));
            dataTable.Columns.Add("允许修改运输", typeof(bool));
            dataTable.Columns.Add("是否显示管理", typeof(bool));
            dataTable.Columns.Add("允许修改管理", typeof(bool));
            dataTable.Columns.Add("是否显示主材成本", typeof(bool));
            dataTable.Columns.Add("允许修改主材成本", typeof(bool));
            dataTable.Columns.Add("是否显示辅材成本", typeof(bool));
            dataTable.Columns.Add("允许修改辅材成本", typeof(bool));
            dataTable.Columns.Add("是否显示人工成本", typeof(bool));
            dataTable.Columns.Add("允许修改人工成本", typeof(bool));
            dataTable.Columns.Add("是否显示机械成本", typeof(bool));
            dataTable.Columns.Add("允许修改机械成本", typeof(bool));
            dataTable.Columns.Add("是否显示运输成本", typeof(bool));
            dataTable.Columns.Add("允许修改运输成本", typeof(bool));
            dataTable.Columns.Add("是否显示管理成本", typeof(bool));
            dataTable.Columns.Add("允许修改管理成本", typeof(bool));
            dataTable.Columns.Add("是否显示难度系数", typeof(bool));
            dataTable.Columns.Add("允许修改难度系数", typeof(bool));
            dataTable.Columns.Add("是否显示计价规则", typeof(bool));
            dataTable.Columns.Add("允许修改计价规则", typeof(bool));
            dataTable.Columns.Add("是否显示折前单价", typeof(bool));
            dataTable.Columns.Add("允许修改折前单价", typeof(bool));
            // The table has 51 columns in all. It lacks the five project-level columns of
            // localchild__ChildUserPermissionEdit, so passing its rows to that struct's
            // FromDataRow or ToDataRow throws ArgumentException.
            dataTable.Columns.Add("是否显示折扣", typeof(bool));
            return dataTable;
        }
        #endregion

        #region 表单__生成__转数据表
        /// <summary>
        /// 转数据表
        /// </summary>
        public DataTable ToDataTable()
        {
            // Builds a one-row table by creating the schema, then adding one row, then filling it.
            // This order is needed because ToDataRow can only assign columns that already exist.
            DataTable dataTable = DataTable();
            // Rows.Add with no values creates a row, appends it to the table and returns it, with
            // every column starting as DBNull. ToDataRow then overwrites all 51 columns, so the
            // returned table holds no nulls. Because the row is added rather than only created, it
            // is in the Added state when returned.
            ToDataRow(dataTable.Rows.Add());
            // Each call returns a new table, so two calls on the same struct give two separate
            // tables. Edits to one reach neither the struct nor the other table.
            return dataTable;
        }
        #endregion

        #region 表单__生成__视图定义
        /// <summary>
        /// Names the source "localadmin" and the 51 columns as one comma-separated string, in the
        /// order DataTable() creates them. The string is not built from the struct, so a renamed or
        /// added flag must be edited here by hand. It is a public static field, so one value is
        /// shared by every caller, and assigning to it changes what all of them see.
        /// </summary>
        public static ViewDef ViewDef=new ViewDef(){From= "localadmin",Field= "ID,允许修改施工方位名称,允许修改施工项目名称,允许修改数量,允许修改单位,是否显示工艺做法,允许修改工艺做法,是否显示品牌,允许修改品牌,是否显示规格,允许修改规格,是否显示工种,允许修改工种,允许修改单价,是否显示成本,允许修改成本,是否显示损耗,允许修改损耗,是否显示利润,允许修改利润,是否显示主材,允许修改主材,是否显示辅材,允许修改辅材,是否显示人工,允许修改人工,是否显示机械,允许修改机械,是否显示运输,允许修改运输,是否显示管理,允许修改管理,是否显示主材成本,允许修改主材成本,是否显示辅材成本,允许修改辅材成本,是否显示人工成本,允许修改人工成本,是否显示机械成本,允许修改机械成本,是否显示运输成本,允许修改运输成本,是否显示管理成本,允许修改管理成本,是否显示难度系数,允许修改难度系数,是否显示计价规则,允许修改计价规则,是否显示折前单价,允许修改折前单价,是否显示折扣"};
        #endregion
    }
    /// <summary>
    /// localchild__ChildUserPermissionEdit
    /// </summary>
    public partial struct localchild__ChildUserPermissionEdit
    {
        /// <summary>
        /// int[0]
        /// </summary>
        public int ID;
        /// <summary>
        /// bool[0]
        /// </summary>
        public bool 允许打开工程;
        /// <summary>
        /// bool[1]
        /// </summary>
        public bool 允许编辑工程;
        /// <summary>
        /// bool[2]
        /// </summary>
        public bool 允许新建工程;
        /// <summary>
        /// bool[3]
        /// </summary>
        public bool 允许删除工程;
        /// <summary>
        /// bool[4]
        /// </summary>
        public bool 允许新增删除修改附加费用;
        /// <summary>
        /// bool[5]
        /// </summary>
        public bool 允许修改施工方位名称;
        /// <summary>
        /// bool[6]
        /// </summary>
        public bool 允许修改施工项目名称;
        /// <summary>
        /// bool[7]
        /// </summary>
        public bool 允许修改数量;
        /// <summary>
        /// bool[8]
        /// </summary>
        public bool 允许修改单位;
        /// <summary>
        /// bool[9]
        /// </summary>
        public bool 是否显示工艺做法;
        /// <summary>
        /// bool[10]
        /// </summary>
        public bool 允许修改工艺做法;
        /// <summary>
        /// bool[11]
        /// </summary>
        public bool 是否显示品牌;
        /// <summary>
        /// bool[12]
        /// </summary>
        public bool 允许修改品牌;
        /// <summary>
        /// bool[13]
        /// </summary>
        public bool 是否显示规格;
        /// <summary>
        /// bool[14]
        /// </summary>
        public bool 允许修改规格;
        /// <summary>
        /// bool[15]
        /// </summary>
        public bool 是否显示工种;
        /// <summary>
        /// bool[16]
        /// </summary>
        public bool 允许修改工种;
        /// <summary>
        /// bool[17]
        /// </summary>
        public bool 允许修改单价;
        /// <summary>
        /// bool[18]
        /// </summary>
        public bool 是否显示成本;
        /// <summary>
        /// bool[19]
        /// </summary>
        public bool 允许修改成本;
        /// <summary>
        /// bool[20]
        /// </summary>
        public bool 是否显示损耗;
        /// <summary>
        /// bool[21]
        /// </summary>
        public bool 允许修改损耗;
        /// <summary>
        /// bool[22]
        /// </summary>
        public bool 是否显示利润;
        /// <summary>
        /// bool[23]
        /// </summary>
        public bool 允许修改利润;
        /// <summary>
        /// bool[24]
        /// </summary>
        public bool 是否显示主材;
        /// <summary>
        /// bool[25]
        /// </summary>
        public bool 允许修改主材;
        /// <summary>
        /// bool[26]
        /// </summary>
        public bool 是否显示辅材;
        /// <summary>
        /// bool[27]
        /// </summary>
        public bool 允许修改辅材;
        /// <summary>
        /// bool[28]
        /// </summary>
        public bool 是否显示人工;
        /// <summary>
        /// bool[29]
        /// </summary>
        public bool 允许修改人工;
        /// <summary>
        /// bool[30]
        /// </summary>
        public bool 是否显示机械;
        /// <summary>
        /// bool[31]
        /// </summary>
        public bool 允许修改机械;
        /// <summary>
        /// bool[32]
        /// </summary>
        public bool 是否显示运输;
        /// <summary>
        /// bool[33]
        /// </summary>
        public bool 允许修改运输;
        /// <summary>
        /// bool[34]
        /// </summary>
        public bool 是否显示管理;
        /// <summary>
        /// bool[35]
        /// </summary>
        public bool 允许修改管理;
        /// <summary>
        /// bool[36]
        /// </summary>
        public bool 是否显示主材成本;
        /// <summary>
        /// bool[37]
        /// </summary>
        public bool 允许修改主材成本;
        /// <summary>
        /// bool[38]
        /// </summary>
        public bool 是否显示辅材成本;
        /// <summary>
        /// bool[39]
        /// </summary>
        public bool 允许修改辅材成本;
        /// <summary>
        /// bool[40]
        /// </summary>
        public bool 是否显示人工成本;
        /// <summary>
        /// bool[41]
        /// </summary>
        public bool 允许修改人工成本;
        /// <summary>
        /// bool[42]
        /// </summary>
        public bool 是否显示机械成本;
        /// <summary>
        /// bool[43]
        /// </summary>
        public bool 允许修改机械成本;
        /// <summary>
        /// bool[44]
        /// </summary>
        public bool 是否显示运输成本;
        /// <summary>
        /// bool[45]
        /// </summary>
        public bool 允许修改运输成本;
        /// <summary>
        /// bool[46]
        /// </summary>
        public bool 是否显示管理成本;
        /// <summary>
        /// bool[47]
        /// </summary>
        public bool 允许修改管理成本;
        /// <summary>
        /// bool[48]
        /// </summary>
        public bool 是否显示难度系数;
        /// <summary>
        /// bool[49]
        /// </summary>
        public bool 允许修改难度系数;
        /// <summary>
        /// bool[50]
        /// </summary>
        public bool 是否显示计价规则;
        /// <summary>
        /// bool[51]
        /// </summary>
        public bool 允许修改计价规则;
        /// <summary>
        /// bool[52]
        /// </summary>
        public bool 是否显示折前单价;
        /// <summary>
        /// bool[53]
        /// </summary>
        public bool 允许修改折前单价;
        /// <summary>
        /// bool[54]
        /// </summary>
        public bool 是否显示折扣;

        #region 表单__生成__从数据行
        /// <summary>
        /// 转换数据行
        /// </summary>
        public static localchild__ChildUserPermissionEdit FromDataRow(DataRow dataRow)
        {
            // Reads the ID and all 55 flags from the row by column name into a zeroed struct. The
            // row must come from a table that also carries the five project-level columns. A
            // missing name throws ArgumentException before any value is returned.
            localchild__ChildUserPermissionEdit localchild__ChildUserPermissionEdit = new localchild__ChildUserPermissionEdit();
            // Convert.ToInt32 turns an int, a long or a numeric string such as "12" into 12. A
            // DBNull ID, as in a freshly added row, throws InvalidCastException, so rows must be
            // filled before they are read.
            localchild__ChildUserPermissionEdit.ID = Convert.ToInt32(dataRow["ID"]);
            // These five project-level flags precede the 50 flags shared with
            // localadmin__AdminPermissionGet. A bool column's true or false passes through
            // unchanged, while a DBNull in any of them throws InvalidCastException.
            localchild__ChildUserPermissionEdit.允许打开工程 = Convert.ToBoolean(dataRow["允许打开工程"]);
            localchild__ChildUserPermissionEdit.允许编辑工程 = Convert.ToBoolean(dataRow["允许编辑工程"]);
            localchild__ChildUserPermissionEdit.允许新建工程 = Convert.ToBoolean(dataRow["允许新建工程"]);
            localchild__ChildUserPermissionEdit.允许删除工程 = Convert.ToBoolean(dataRow["允许删除工程"]);
            localchild__ChildUserPermissionEdit.允许新增删除修改附加费用 = Convert.ToBoolean(dataRow["允许新增删除修改附加费用"]);
            // From here on the reads follow the same names and order as the admin struct's
            // conversions. A flag added to both structs must also be read here, or it stays false
            // in the result.
            localchild__ChildUserPermissionEdit.允许修改施工方位名称 = Convert.ToBoolean(dataRow["允许修改施工方位名称"]);
            localchild__ChildUserPermissionEdit.允许修改施工项目名称 = Convert.ToBoolean(dataRow["允许修改施工项目名称"]);
            localchild__ChildUserPermissionEdit.允许修改数量 = Convert.ToBoolean(dataRow["允许修改数量"]);
            localchild__ChildUserPermissionEdit.允许修改单位 = Convert.ToBoolean(dataRow["允许修改单位"]);
            localchild__ChildUserPermissionEdit.是否显示工艺做法 = Convert.ToBoolean(dataRow["是否显示工艺做法"]);
            localchild__ChildUserPermissionEdit.允许修改工艺做法 = Convert.ToBoolean(dataRow["允许修改工艺做法"]);
            localchild__ChildUserPermissionEdit.是否显示品牌 = Convert.ToBoolean(dataRow["是否显示品牌"]);
            localchild__ChildUserPermissionEdit.允许修改品牌 = Convert.ToBoolean(dataRow["允许修改品牌"]);
            localchild__ChildUserPermissionEdit.是否显示规格 = Convert.ToBoolean(dataRow["是否显示规格"]);
            localchild__ChildUserPermissionEdit.允许修改规格 = Convert.ToBoolean(dataRow["允许修改规格"]);
            localchild__ChildUserPermissionEdit.是否显示工种 = Convert.ToBoolean(dataRow["是否显示工种"]);
            localchild__ChildUserPermissionEdit.允许修改工种 = Convert.ToBoolean(dataRow["允许修改工种"]);
            localchild__ChildUserPermissionEdit.允许修改单价 = Convert.ToBoolean(dataRow["允许修改单价"]);
            localchild__ChildUserPermissionEdit.是否显示成本 = Convert.ToBoolean(dataRow["是否显示成本"]);
            localchild__ChildUserPermissionEdit.允许修改成本 = Convert.ToBoolean(dataRow["允许修改成本"]);
            localchild__ChildUserPermissionEdit.是否显示损耗 = Convert.ToBoolean(dataRow["是否显示损耗"]);
            localchild__ChildUserPermissionEdit.允许修改损耗 = Convert.ToBoolean(dataRow["允许修改损耗"]);
            localchild__ChildUserPermissionEdit.是否显示利润 = Convert.ToBoolean(dataRow["是否显示利润"]);
            localchild__ChildUserPermissionEdit.允许修改利润 = Convert.ToBoolean(dataRow["允许修改利润"]);
            localchild__ChildUserPermissionEdit.是否显示主材 = Convert.ToBoolean(dataRow["是否显示主材"]);
            localchild__ChildUserPermissionEdit.允许修改主材 = Convert.ToBoolean(dataRow["允许修改主材"]);
            localchild__ChildUserPermissionEdit.是否显示辅材 = Convert.ToBoolean(dataRow["是否显示辅材"]);
            localchild__ChildUserPermissionEdit.允许修改辅材 = Convert.ToBoolean(dataRow["允许修改辅材"]);
            localchild__ChildUserPermissionEdit.是否显示人工 = Convert.ToBoolean(dataRow["是否显示人工"]);
            localchild__ChildUserPermissionEdit.允许修改人工 = Convert.ToBoolean(dataRow["允许修改人工"]);
            localchild__ChildUserPermissionEdit.是否显示机械 = Convert.ToBoolean(dataRow["是否显示机械"]);
            localchild__ChildUserPermissionEdit.允许修改机械 = Convert.ToBoolean(dataRow["允许修改机械"]);
            localchild__ChildUserPermissionEdit.是否显示运输 = Convert.ToBoolean(dataRow["是否显示运输"]);
            localchild__ChildUserPermissionEdit.允许修改运输 = Convert.ToBoolean(dataRow["允许修改运输"]);
            localchild__ChildUserPermissionEdit.是否显示管理 = Convert.ToBoolean(dataRow["是否显示管理"]);
            localchild__ChildUserPermissionEdit.允许修改管理 = Convert.ToBoolean(dataRow["允许修改管理"]);
            localchild__ChildUserPermissionEdit.是否显示主材成本 = Convert.ToBoolean(dataRow["是否显示主材成本"]);
            localchild__ChildUserPermissionEdit.允许修改主材成本 = Convert.ToBoolean(dataRow["允许修改主材成本"]);
            localchild__ChildUserPermissionEdit.是否显示辅材成本 = Convert.ToBoolean(dataRow["是否显示辅材成本"]);
            localchild__ChildUserPermissionEdit.允许修改辅材成本 = Convert.ToBoolean(dataRow["允许修改辅材成本"]);
            localchild__ChildUserPermissionEdit.是否显示人工成本 = Convert.ToBoolean(dataRow["是否显示人工成本"]);
            localchild__ChildUserPermissionEdit.允许修改人工成本 = Convert.ToBoolean(dataRow["允许修改人工成本"]);
            localchild__ChildUserPermissionEdit.是否显示机械成本 = Convert.ToBoolean(dataRow["是否显示机械成本"]);
            localchild__ChildUserPermissionEdit.允许修改机械成本 = Convert.ToBoolean(dataRow["允许修改机械成本"]);
            localchild__ChildUserPermissionEdit.是否显示运输成本 = Convert.ToBoolean(dataRow["是否显示运输成本"]);
            localchild__ChildUserPermissionEdit.允许修改运输成本 = Convert.ToBoolean(dataRow["允许修改运输成本"]);
            localchild__ChildUserPermissionEdit.是否显示管理成本 = Convert.ToBoolean(dataRow["是否显示管理成本"]);
            localchild__ChildUserPermissionEdit.允许修改管理成本 = Convert.ToBoolean(dataRow["允许修改管理成本"]);
            localchild__ChildUserPermissionEdit.是否显示难度系数 = Convert.ToBoolean(dataRow["是否显示难度系数"]);
            localchild__ChildUserPermissionEdit.允许修改难度系数 = Convert.ToBoolean(dataRow["允许修改难度系数"]);
            localchild__ChildUserPermissionEdit.是否显示计价规则 = Convert.ToBoolean(dataRow["是否显示计价规则"]);
            localchild__ChildUserPermissionEdit.允许修改计价规则 = Convert.ToBoolean(dataRow["允许修改计价规则"]);
            localchild__ChildUserPermissionEdit.是否显示折前单价 = Convert.ToBoolean(dataRow["是否显示折前单价"]);
            localchild__ChildUserPermissionEdit.允许修改折前单价 = Convert.ToBoolean(dataRow["允许修改折前单价"]);
            // This is the last flag read. No column beyond 是否显示折扣 is consulted, so extra columns
            // in the row are ignored.
            localchild__ChildUserPermissionEdit.是否显示折扣 = Convert.ToBoolean(dataRow["是否显示折扣"]);
            // Returned by value, so changing the result does not change the row until ToDataRow
            // writes it back.
            return localchild__ChildUserPermissionEdit;
        }
        #endregion

        #region 表单__生成__到数据行
        /// <summary>
        /// 转换数据行
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            // Writes the ID and all 55 flags into the row by name, so the row's table must have
            // all 56 columns. A failure on one column leaves the columns before it already
            // overwritten. The assignments change the row's current values directly, so a row that
            // was Unchanged becomes Modified.
            dataRow["ID"] = ID;
            // The five project-level columns are written first, in the same order FromDataRow
            // reads them. A row written here and read back by FromDataRow therefore gives an equal
            // struct.
            dataRow["允许打开工程"] = 允许打开工程;
            dataRow["允许编辑工程"] = 允许编辑工程;
            dataRow["允许新建工程"] = 允许新建工程;
            dataRow["允许删除工程"] = 允许删除工程;
            dataRow["允许新增删除修改附加费用"] = 允许新增删除修改附加费用;
            // The remaining columns are the 50 also handled by localadmin__AdminPermissionGet.
            // Each struct keeps its own copy of the list, so a change to one does not carry over
            // to the other.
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
            // This is the final column. The written names must match those FromDataRow reads, or a
            // flag written but not read comes back false after a round trip.
            dataRow["是否显示折扣"] = 是否显示折扣;
        }
        #endregion
    }
    #endregion
    #endregion
}
