    
    
    public partial class DALLocal {
        
    public partial struct localchild__ChildUserPermissionEdit {
        
        public static DALLocal.localchild__ChildUserPermissionEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            DALLocal.localchild__ChildUserPermissionEdit ent;
            ent.ID = System.Convert.ToInt32(Node["ID"]);
            ent.允许打开工程 = System.Convert.ToBoolean(Node["允许打开工程"]);
            ent.允许编辑工程 = System.Convert.ToBoolean(Node["允许编辑工程"]);
            ent.允许新建工程 = System.Convert.ToBoolean(Node["允许新建工程"]);
            ent.允许删除工程 = System.Convert.ToBoolean(Node["允许删除工程"]);
            ent.允许新增删除修改附加费用 = System.Convert.ToBoolean(Node["允许新增删除修改附加费用"]);
            ent.允许修改施工方位名称 = System.Convert.ToBoolean(Node["允许修改施工方位名称"]);
            ent.允许修改施工项目名称 = System.Convert.ToBoolean(Node["允许修改施工项目名称"]);
            ent.允许修改数量 = System.Convert.ToBoolean(Node["允许修改数量"]);
            ent.允许修改单位 = System.Convert.ToBoolean(Node["允许修改单位"]);
            ent.是否显示工艺做法 = System.Convert.ToBoolean(Node["是否显示工艺做法"]);
            ent.允许修改工艺做法 = System.Convert.ToBoolean(Node["允许修改工艺做法"]);
            ent.是否显示品牌 = System.Convert.ToBoolean(Node["是否显示品牌"]);
            ent.允许修改品牌 = System.Convert.ToBoolean(Node["允许修改品牌"]);
            ent.是否显示规格 = System.Convert.ToBoolean(Node["是否显示规格"]);
            ent.允许修改规格 = System.Convert.ToBoolean(Node["允许修改规格"]);
            ent.是否显示工种 = System.Convert.ToBoolean(Node["是否显示工种"]);
            ent.允许修改工种 = System.Convert.ToBoolean(Node["允许修改工种"]);
            ent.允许修改单价 = System.Convert.ToBoolean(Node["允许修改单价"]);
            ent.是否显示成本 = System.Convert.ToBoolean(Node["是否显示成本"]);
            ent.允许修改成本 = System.Convert.ToBoolean(Node["允许修改成本"]);
            ent.是否显示损耗 = System.Convert.ToBoolean(Node["是否显示损耗"]);
            ent.允许修改损耗 = System.Convert.ToBoolean(Node["允许修改损耗"]);
            ent.是否显示利润 = System.Convert.ToBoolean(Node["是否显示利润"]);
            ent.允许修改利润 = System.Convert.ToBoolean(Node["允许修改利润"]);
            ent.是否显示主材 = System.Convert.ToBoolean(Node["是否显示主材"]);
            ent.允许修改主材 = System.Convert.ToBoolean(Node["允许修改主材"]);
            ent.是否显示辅材 = System.Convert.ToBoolean(Node["是否显示辅材"]);
            ent.允许修改辅材 = System.Convert.ToBoolean(Node["允许修改辅材"]);
            ent.是否显示人工 = System.Convert.ToBoolean(Node["是否显示人工"]);
            ent.允许修改人工 = System.Convert.ToBoolean(Node["允许修改人工"]);
            ent.是否显示机械 = System.Convert.ToBoolean(Node["是否显示机械"]);
            ent.允许修改机械 = System.Convert.ToBoolean(Node["允许修改机械"]);
            ent.是否显示运输 = System.Convert.ToBoolean(Node["是否显示运输"]);
            ent.允许修改运输 = System.Convert.ToBoolean(Node["允许修改运输"]);
            ent.是否显示管理 = System.Convert.ToBoolean(Node["是否显示管理"]);
            ent.允许修改管理 = System.Convert.ToBoolean(Node["允许修改管理"]);
            ent.是否显示主材成本 = System.Convert.ToBoolean(Node["是否显示主材成本"]);
            ent.允许修改主材成本 = System.Convert.ToBoolean(Node["允许修改主材成本"]);
            ent.是否显示辅材成本 = System.Convert.ToBoolean(Node["是否显示辅材成本"]);
            ent.允许修改辅材成本 = System.Convert.ToBoolean(Node["允许修改辅材成本"]);
            ent.是否显示人工成本 = System.Convert.ToBoolean(Node["是否显示人工成本"]);
            ent.允许修改人工成本 = System.Convert.ToBoolean(Node["允许修改人工成本"]);
            ent.是否显示机械成本 = System.Convert.ToBoolean(Node["是否显示机械成本"]);
            ent.允许修改机械成本 = System.Convert.ToBoolean(Node["允许修改机械成本"]);
            ent.是否显示运输成本 = System.Convert.ToBoolean(Node["是否显示运输成本"]);
            ent.允许修改运输成本 = System.Convert.ToBoolean(Node["允许修改运输成本"]);
            ent.是否显示管理成本 = System.Convert.ToBoolean(Node["是否显示管理成本"]);
            ent.允许修改管理成本 = System.Convert.ToBoolean(Node["允许修改管理成本"]);
            ent.是否显示难度系数 = System.Convert.ToBoolean(Node["是否显示难度系数"]);
            ent.允许修改难度系数 = System.Convert.ToBoolean(Node["允许修改难度系数"]);
            ent.是否显示计价规则 = System.Convert.ToBoolean(Node["是否显示计价规则"]);
            ent.允许修改计价规则 = System.Convert.ToBoolean(Node["允许修改计价规则"]);
            ent.是否显示折前单价 = System.Convert.ToBoolean(Node["是否显示折前单价"]);
            ent.允许修改折前单价 = System.Convert.ToBoolean(Node["允许修改折前单价"]);
            ent.是否显示折扣 = System.Convert.ToBoolean(Node["是否显示折扣"]);
            return ent;
        }
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node) {
            Node["ID"] = this.ID;
            Node["允许打开工程"] = this.允许打开工程;
            Node["允许编辑工程"] = this.允许编辑工程;
            Node["允许新建工程"] = this.允许新建工程;
            Node["允许删除工程"] = this.允许删除工程;
            Node["允许新增删除修改附加费用"] = this.允许新增删除修改附加费用;
            Node["允许修改施工方位名称"] = this.允许修改施工方位名称;
            Node["允许修改施工项目名称"] = this.允许修改施工项目名称;
            Node["允许修改数量"] = this.允许修改数量;
            Node["允许修改单位"] = this.允许修改单位;
            Node["是否显示工艺做法"] = this.是否显示工艺做法;
            Node["允许修改工艺做法"] = this.允许修改工艺做法;
            Node["是否显示品牌"] = this.是否显示品牌;
            Node["允许修改品牌"] = this.允许修改品牌;
            Node["是否显示规格"] = this.是否显示规格;
            Node["允许修改规格"] = this.允许修改规格;
            Node["是否显示工种"] = this.是否显示工种;
            Node["允许修改工种"] = this.允许修改工种;
            Node["允许修改单价"] = this.允许修改单价;
            Node["是否显示成本"] = this.是否显示成本;
            Node["允许修改成本"] = this.允许修改成本;
            Node["是否显示损耗"] = this.是否显示损耗;
            Node["允许修改损耗"] = this.允许修改损耗;
            Node["是否显示利润"] = this.是否显示利润;
            Node["允许修改利润"] = this.允许修改利润;
            Node["是否显示主材"] = this.是否显示主材;
            Node["允许修改主材"] = this.允许修改主材;
            Node["是否显示辅材"] = this.是否显示辅材;
            Node["允许修改辅材"] = this.允许修改辅材;
            Node["是否显示人工"] = this.是否显示人工;
            Node["允许修改人工"] = this.允许修改人工;
            Node["是否显示机械"] = this.是否显示机械;
            Node["允许修改机械"] = this.允许修改机械;
            Node["是否显示运输"] = this.是否显示运输;
            Node["允许修改运输"] = this.允许修改运输;
            Node["是否显示管理"] = this.是否显示管理;
            Node["允许修改管理"] = this.允许修改管理;
            Node["是否显示主材成本"] = this.是否显示主材成本;
            Node["允许修改主材成本"] = this.允许修改主材成本;
            Node["是否显示辅材成本"] = this.是否显示辅材成本;
            Node["允许修改辅材成本"] = this.允许修改辅材成本;
            Node["是否显示人工成本"] = this.是否显示人工成本;
            Node["允许修改人工成本"] = this.允许修改人工成本;
            Node["是否显示机械成本"] = this.是否显示机械成本;
            Node["允许修改机械成本"] = this.允许修改机械成本;
            Node["是否显示运输成本"] = this.是否显示运输成本;
            Node["允许修改运输成本"] = this.允许修改运输成本;
            Node["是否显示管理成本"] = this.是否显示管理成本;
            Node["允许修改管理成本"] = this.允许修改管理成本;
            Node["是否显示难度系数"] = this.是否显示难度系数;
            Node["允许修改难度系数"] = this.允许修改难度系数;
            Node["是否显示计价规则"] = this.是否显示计价规则;
            Node["允许修改计价规则"] = this.允许修改计价规则;
            Node["是否显示折前单价"] = this.是否显示折前单价;
            Node["允许修改折前单价"] = this.允许修改折前单价;
            Node["是否显示折扣"] = this.是否显示折扣;
        }
        public static DALLocal.localchild__ChildUserPermissionEdit Default() {
            DALLocal.localchild__ChildUserPermissionEdit ent;
            ent.ID = default;
            ent.允许打开工程 = default;
            ent.允许编辑工程 = default;
            ent.允许新建工程 = default;
            ent.允许删除工程 = default;
            ent.允许新增删除修改附加费用 = default;
            ent.允许修改施工方位名称 = default;
            ent.允许修改施工项目名称 = default;
            ent.允许修改数量 = default;
            ent.允许修改单位 = default;
            ent.是否显示工艺做法 = default;
            ent.允许修改工艺做法 = default;
            ent.是否显示品牌 = default;
            ent.允许修改品牌 = default;
            ent.是否显示规格 = default;
            ent.允许修改规格 = default;
            ent.是否显示工种 = default;
            ent.允许修改工种 = default;
            ent.允许修改单价 = default;
            ent.是否显示成本 = default;
            ent.允许修改成本 = default;
            ent.是否显示损耗 = default;
            ent.允许修改损耗 = default;
            ent.是否显示利润 = default;
            ent.允许修改利润 = default;
            ent.是否显示主材 = default;
            ent.允许修改主材 = default;
            ent.是否显示辅材 = default;
            ent.允许修改辅材 = default;
            ent.是否显示人工 = default;
            ent.允许修改人工 = default;
            ent.是否显示机械 = default;
            ent.允许修改机械 = default;
            ent.是否显示运输 = default;
            ent.允许修改运输 = default;
            ent.是否显示管理 = default;
            ent.允许修改管理 = default;
            ent.是否显示主材成本 = default;
            ent.允许修改主材成本 = default;
            ent.是否显示辅材成本 = default;
            ent.允许修改辅材成本 = default;
            ent.是否显示人工成本 = default;
            ent.允许修改人工成本 = default;
            ent.是否显示机械成本 = default;
            ent.允许修改机械成本 = default;
            ent.是否显示运输成本 = default;
            ent.允许修改运输成本 = default;
            ent.是否显示管理成本 = default;
            ent.允许修改管理成本 = default;
            ent.是否显示难度系数 = default;
            ent.允许修改难度系数 = default;
            ent.是否显示计价规则 = default;
            ent.允许修改计价规则 = default;
            ent.是否显示折前单价 = default;
            ent.允许修改折前单价 = default;
            ent.是否显示折扣 = default;
            return ent;
        }
        public static System.Data.DataTable DataTable() {
            System.Data.DataTable DataTable = new System.Data.DataTable("localchild");
            DataTable.Columns.AddRange(new System.Data.DataColumn[]{
            new System.Data.DataColumn("ID", typeof(System.Int32)), 
            new System.Data.DataColumn("允许打开工程", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许编辑工程", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许新建工程", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许删除工程", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许新增删除修改附加费用", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改施工方位名称", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改施工项目名称", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改数量", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改单位", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示工艺做法", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改工艺做法", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示品牌", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改品牌", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示规格", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改规格", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示工种", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改工种", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改单价", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示损耗", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改损耗", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示利润", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改利润", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示主材", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改主材", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示辅材", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改辅材", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示人工", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改人工", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示机械", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改机械", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示运输", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改运输", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示管理", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改管理", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示主材成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改主材成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示辅材成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改辅材成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示人工成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改人工成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示机械成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改机械成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示运输成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改运输成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示管理成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改管理成本", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示难度系数", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改难度系数", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示计价规则", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改计价规则", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示折前单价", typeof(System.Boolean)), 
            new System.Data.DataColumn("允许修改折前单价", typeof(System.Boolean)), 
            new System.Data.DataColumn("是否显示折扣", typeof(System.Boolean))});
            return DataTable;
        }
        public System.Data.DataTable ToDataTable() {
            System.Data.DataTable Table = DataTable();
            ToDataRow(Table.Rows.Add());
            return Table;
        }
        public static ViewDef ViewDef = new ViewDef()
        {
            From = "localchild",
            Field = "ID,允许打开工程,允许编辑工程,允许新建工程,允许删除工程,允许新增删除修改附加费用,允许修改施工方位名称,允许修改施工项目名称,允许修改数量,允许修改单位,是否显示工艺做法,允许修改工艺做法,是否显示品牌,允许修改品牌,是否显示规格,允许修改规格,是否显示工种,允许修改工种,允许修改单价,是否显示成本,允许修改成本,是否显示损耗,允许修改损耗,是否显示利润,允许修改利润,是否显示主材,允许修改主材,是否显示辅材,允许修改辅材,是否显示人工,允许修改人工,是否显示机械,允许修改机械,是否显示运输,允许修改运输,是否显示管理,允许修改管理,是否显示主材成本,允许修改主材成本,是否显示辅材成本,允许修改辅材成本,是否显示人工成本,允许修改人工成本,是否显示机械成本,允许修改机械成本,是否显示运输成本,允许修改运输成本,是否显示管理成本,允许修改管理成本,是否显示难度系数,允许修改难度系数,是否显示计价规则,允许修改计价规则,是否显示折前单价,允许修改折前单价,是否显示折扣",
        };
    }
        public partial struct localchild__ChildUserPermissionGet {

            ///<para>主键ID</para>
            public System.Int32 ID;

            ///<para>允许打开工程</para>
            public System.Boolean 允许打开工程;

            ///<para>允许编辑工程</para>
            public System.Boolean 允许编辑工程;

            ///<para>允许新建工程</para>
            public System.Boolean 允许新建工程;

            ///<para>允许删除工程</para>
            public System.Boolean 允许删除工程;

            ///<para>允许新增删除修改附加费用</para>
            public System.Boolean 允许新增删除修改附加费用;

            ///<para>允许修改施工方位名称</para>
            public System.Boolean 允许修改施工方位名称;

            ///<para>允许修改施工项目名称</para>
            public System.Boolean 允许修改施工项目名称;

            ///<para>允许修改数量</para>
            public System.Boolean 允许修改数量;

            ///<para>允许修改单位</para>
            public System.Boolean 允许修改单位;

            ///<para>是否显示工艺做法</para>
            public System.Boolean 是否显示工艺做法;

            ///<para>允许修改工艺做法</para>
            public System.Boolean 允许修改工艺做法;

            ///<para>是否显示品牌</para>
            public System.Boolean 是否显示品牌;

            ///<para>允许修改品牌</para>
            public System.Boolean 允许修改品牌;

            ///<para>是否显示规格</para>
            public System.Boolean 是否显示规格;

            ///<para>允许修改规格</para>
            public System.Boolean 允许修改规格;

            ///<para>是否显示工种</para>
            public System.Boolean 是否显示工种;

            ///<para>允许修改工种</para>
            public System.Boolean 允许修改工种;

            ///<para>允许修改单价</para>
            public System.Boolean 允许修改单价;

            ///<para>是否显示成本</para>
            public System.Boolean 是否显示成本;

            ///<para>允许修改成本</para>
            public System.Boolean 允许修改成本;

            ///<para>是否显示损耗</para>
            public System.Boolean 是否显示损耗;

            ///<para>允许修改损耗</para>
            public System.Boolean 允许修改损耗;

            ///<para>是否显示利润</para>
            public System.Boolean 是否显示利润;

            ///<para>允许修改利润</para>
            public System.Boolean 允许修改利润;

            ///<para>是否显示主材</para>
            public System.Boolean 是否显示主材;

            ///<para>允许修改主材</para>
            public System.Boolean 允许修改主材;

            ///<para>是否显示辅材</para>
            public System.Boolean 是否显示辅材;

            ///<para>允许修改辅材</para>
            public System.Boolean 允许修改辅材;

            ///<para>是否显示人工</para>
            public System.Boolean 是否显示人工;

            ///<para>允许修改人工</para>
            public System.Boolean 允许修改人工;

            ///<para>是否显示机械</para>
            public System.Boolean 是否显示机械;

            ///<para>允许修改机械</para>
            public System.Boolean 允许修改机械;

            ///<para>是否显示运输</para>
            public System.Boolean 是否显示运输;

            ///<para>允许修改运输</para>
            public System.Boolean 允许修改运输;

            ///<para>是否显示管理</para>
            public System.Boolean 是否显示管理;

            ///<para>允许修改管理</para>
            public System.Boolean 允许修改管理;

            ///<para>是否显示主材成本</para>
            public System.Boolean 是否显示主材成本;

            ///<para>允许修改主材成本</para>
            public System.Boolean 允许修改主材成本;

            ///<para>是否显示辅材成本</para>
            public System.Boolean 是否显示辅材成本;

            ///<para>允许修改辅材成本</para>
            public System.Boolean 允许修改辅材成本;

            ///<para>是否显示人工成本</para>
            public System.Boolean 是否显示人工成本;

            ///<para>允许修改人工成本</para>
            public System.Boolean 允许修改人工成本;

            ///<para>是否显示机械成本</para>
            public System.Boolean 是否显示机械成本;

            ///<para>允许修改机械成本</para>
            public System.Boolean 允许修改机械成本;

            ///<para>是否显示运输成本</para>
            public System.Boolean 是否显示运输成本;

            ///<para>允许修改运输成本</para>
            public System.Boolean 允许修改运输成本;

            ///<para>是否显示管理成本</para>
            public System.Boolean 是否显示管理成本;

            ///<para>允许修改管理成本</para>
            public System.Boolean 允许修改管理成本;

            ///<para>是否显示难度系数</para>
            public System.Boolean 是否显示难度系数;

            ///<para>允许修改难度系数</para>
            public System.Boolean 允许修改难度系数;

            ///<para>是否显示计价规则</para>
            public System.Boolean 是否显示计价规则;

            ///<para>允许修改计价规则</para>
            public System.Boolean 允许修改计价规则;

            ///<para>是否显示折前单价</para>
            public System.Boolean 是否显示折前单价;

            ///<para>允许修改折前单价</para>
            public System.Boolean 允许修改折前单价;

            ///<para>是否显示折扣</para>
            public System.Boolean 是否显示折扣;
        
        public static DALLocal.localchild__ChildUserPermissionGet FromDataRow(System.Data.DataRow dataRow) {
            DALLocal.localchild__ChildUserPermissionGet ent;
            ent.ID = System.Convert.ToInt32(dataRow["ID"]);
            ent.允许打开工程 = System.Convert.ToBoolean(dataRow["允许打开工程"]);
            ent.允许编辑工程 = System.Convert.ToBoolean(dataRow["允许编辑工程"]);
            ent.允许新建工程 = System.Convert.ToBoolean(dataRow["允许新建工程"]);
            ent.允许删除工程 = System.Convert.ToBoolean(dataRow["允许删除工程"]);
            ent.允许新增删除修改附加费用 = System.Convert.ToBoolean(dataRow["允许新增删除修改附加费用"]);
            ent.允许修改施工方位名称 = System.Convert.ToBoolean(dataRow["允许修改施工方位名称"]);
            ent.允许修改施工项目名称 = System.Convert.ToBoolean(dataRow["允许修改施工项目名称"]);
            ent.允许修改数量 = System.Convert.ToBoolean(dataRow["允许修改数量"]);
            ent.允许修改单位 = System.Convert.ToBoolean(dataRow["允许修改单位"]);
            ent.是否显示工艺做法 = System.Convert.ToBoolean(dataRow["是否显示工艺做法"]);
            ent.允许修改工艺做法 = System.Convert.ToBoolean(dataRow["允许修改工艺做法"]);
            ent.是否显示品牌 = System.Convert.ToBoolean(dataRow["是否显示品牌"]);
            ent.允许修改品牌 = System.Convert.ToBoolean(dataRow["允许修改品牌"]);
            ent.是否显示规格 = System.Convert.ToBoolean(dataRow["是否显示规格"]);
            ent.允许修改规格 = System.Convert.ToBoolean(dataRow["允许修改规格"]);
            ent.是否显示工种 = System.Convert.ToBoolean(dataRow["是否显示工种"]);
            ent.允许修改工种 = System.Convert.ToBoolean(dataRow["允许修改工种"]);
            ent.允许修改单价 = System.Convert.ToBoolean(dataRow["允许修改单价"]);
            ent.是否显示成本 = System.Convert.ToBoolean(dataRow["是否显示成本"]);
            ent.允许修改成本 = System.Convert.ToBoolean(dataRow["允许修改成本"]);
            ent.是否显示损耗 = System.Convert.ToBoolean(dataRow["是否显示损耗"]);
            ent.允许修改损耗 = System.Convert.ToBoolean(dataRow["允许修改损耗"]);
            ent.是否显示利润 = System.Convert.ToBoolean(dataRow["是否显示利润"]);
            ent.允许修改利润 = System.Convert.ToBoolean(dataRow["允许修改利润"]);
            ent.是否显示主材 = System.Convert.ToBoolean(dataRow["是否显示主材"]);
            ent.允许修改主材 = System.Convert.ToBoolean(dataRow["允许修改主材"]);
            ent.是否显示辅材 = System.Convert.ToBoolean(dataRow["是否显示辅材"]);
            ent.允许修改辅材 = System.Convert.ToBoolean(dataRow["允许修改辅材"]);
            ent.是否显示人工 = System.Convert.ToBoolean(dataRow["是否显示人工"]);
            ent.允许修改人工 = System.Convert.ToBoolean(dataRow["允许修改人工"]);
            ent.是否显示机械 = System.Convert.ToBoolean(dataRow["是否显示机械"]);
            ent.允许修改机械 = System.Convert.ToBoolean(dataRow["允许修改机械"]);
            ent.是否显示运输 = System.Convert.ToBoolean(dataRow["是否显示运输"]);
            ent.允许修改运输 = System.Convert.ToBoolean(dataRow["允许修改运输"]);
            ent.是否显示管理 = System.Convert.ToBoolean(dataRow["是否显示管理"]);
            ent.允许修改管理 = System.Convert.ToBoolean(dataRow["允许修改管理"]);
            ent.是否显示主材成本 = System.Convert.ToBoolean(dataRow["是否显示主材成本"]);
            ent.允许修改主材成本 = System.Convert.ToBoolean(dataRow["允许修改主材成本"]);
            ent.是否显示辅材成本 = System.Convert.ToBoolean(dataRow["是否显示辅材成本"]);
            ent.允许修改辅材成本 = System.Convert.ToBoolean(dataRow["允许修改辅材成本"]);
            ent.是否显示人工成本 = System.Convert.ToBoolean(dataRow["是否显示人工成本"]);
            ent.允许修改人工成本 = System.Convert.ToBoolean(dataRow["允许修改人工成本"]);
            ent.是否显示机械成本 = System.Convert.ToBoolean(dataRow["是否显示机械成本"]);
            ent.允许修改机械成本 = System.Convert.ToBoolean(dataRow["允许修改机械成本"]);
            ent.是否显示运输成本 = System.Convert.ToBoolean(dataRow["是否显示运输成本"]);
            ent.允许修改运输成本 = System.Convert.ToBoolean(dataRow["允许修改运输成本"]);
            ent.是否显示管理成本 = System.Convert.ToBoolean(dataRow["是否显示管理成本"]);
            ent.允许修改管理成本 = System.Convert.ToBoolean(dataRow["允许修改管理成本"]);
            ent.是否显示难度系数 = System.Convert.ToBoolean(dataRow["是否显示难度系数"]);
            ent.允许修改难度系数 = System.Convert.ToBoolean(dataRow["允许修改难度系数"]);
            ent.是否显示计价规则 = System.Convert.ToBoolean(dataRow["是否显示计价规则"]);
            ent.允许修改计价规则 = System.Convert.ToBoolean(dataRow["允许修改计价规则"]);
            ent.是否显示折前单价 = System.Convert.ToBoolean(dataRow["是否显示折前单价"]);
            ent.允许修改折前单价 = System.Convert.ToBoolean(dataRow["允许修改折前单价"]);
            ent.是否显示折扣 = System.Convert.ToBoolean(dataRow["是否显示折扣"]);
            return ent;
        }
        public void ToDataRow(System.Data.DataRow dataRow) {
            dataRow["ID"] = this.ID;
            dataRow["允许打开工程"] = this.允许打开工程;
            dataRow["允许编辑工程"] = this.允许编辑工程;
            dataRow["允许新建工程"] = this.允许新建工程;
            dataRow["允许删除工程"] = this.允许删除工程;
            dataRow["允许新增删除修改附加费用"] = this.允许新增删除修改附加费用;
            dataRow["允许修改施工方位名称"] = this.允许修改施工方位名称;
            dataRow["允许修改施工项目名称"] = this.允许修改施工项目名称;
            dataRow["允许修改数量"] = this.允许修改数量;
            dataRow["允许修改单位"] = this.允许修改单位;
            dataRow["是否显示工艺做法"] = this.是否显示工艺做法;
            dataRow["允许修改工艺做法"] = this.允许修改工艺做法;
            dataRow["是否显示品牌"] = this.是否显示品牌;
            dataRow["允许修改品牌"] = this.允许修改品牌;
            dataRow["是否显示规格"] = this.是否显示规格;
            dataRow["允许修改规格"] = this.允许修改规格;
            dataRow["是否显示工种"] = this.是否显示工种;
            dataRow["允许修改工种"] = this.允许修改工种;
            dataRow["允许修改单价"] = this.允许修改单价;
            dataRow["是否显示成本"] = this.是否显示成本;
            dataRow["允许修改成本"] = this.允许修改成本;
            dataRow["是否显示损耗"] = this.是否显示损耗;
            dataRow["允许修改损耗"] = this.允许修改损耗;
            dataRow["是否显示利润"] = this.是否显示利润;
            dataRow["允许修改利润"] = this.允许修改利润;
            dataRow["是否显示主材"] = this.是否显示主材;
            dataRow["允许修改主材"] = this.允许修改主材;
            dataRow["是否显示辅材"] = this.是否显示辅材;
            dataRow["允许修改辅材"] = this.允许修改辅材;
            dataRow["是否显示人工"] = this.是否显示人工;
            dataRow["允许修改人工"] = this.允许修改人工;
            dataRow["是否显示机械"] = this.是否显示机械;
            dataRow["允许修改机械"] = this.允许修改机械;
            dataRow["是否显示运输"] = this.是否显示运输;
            dataRow["允许修改运输"] = this.允许修改运输;
            dataRow["是否显示管理"] = this.是否显示管理;
            dataRow["允许修改管理"] = this.允许修改管理;
            dataRow["是否显示主材成本"] = this.是否显示主材成本;
            dataRow["允许修改主材成本"] = this.允许修改主材成本;
            dataRow["是否显示辅材成本"] = this.是否显示辅材成本;
            dataRow["允许修改辅材成本"] = this.允许修改辅材成本;
            dataRow["是否显示人工成本"] = this.是否显示人工成本;
            dataRow["允许修改人工成本"] = this.允许修改人工成本;
            dataRow["是否显示机械成本"] = this.是否显示机械成本;
            dataRow["允许修改机械成本"] = this.允许修改机械成本;
            dataRow["是否显示运输成本"] = this.是否显示运输成本;
            dataRow["允许修改运输成本"] = this.允许修改运输成本;
            dataRow["是否显示管理成本"] = this.是否显示管理成本;
            dataRow["允许修改管理成本"] = this.允许修改管理成本;
            dataRow["是否显示难度系数"] = this.是否显示难度系数;
            dataRow["允许修改难度系数"] = this.允许修改难度系数;
            dataRow["是否显示计价规则"] = this.是否显示计价规则;
            dataRow["允许修改计价规则"] = this.允许修改计价规则;
            dataRow["是否显示折前单价"] = this.是否显示折前单价;
            dataRow["允许修改折前单价"] = this.允许修改折前单价;
            dataRow["是否显示折扣"] = this.是否显示折扣;
        }
    }
    }
