using System;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
	public partial struct _masteruser_MasterUserPermissionsGet
	{
		 /// <summary>
		 /// Builds the empty schema for one row of user permissions in table "masteruser". Every
		 /// column is a bool with no default value, so a new row holds DBNull in each column until
		 /// it is written. MaxLength -1 means no length limit, and the value matters only for
		 /// string columns.
		 /// </summary>
		 public static DataTable DataTable()
		 {
			// The table name "masteruser" is the same in every struct in these files, so the name
			// alone does not tell which schema a table holds.
			DataTable dataTable = new DataTable("masteruser");

			// allowedititemname       Nullable field(是否允许修改商品名,真表示允许修改)
			dataTable.Columns.Add("allowedititemname", typeof(bool  )).MaxLength = -1;

			// alloweditprice          Nullable field(是否允许修改商品价格,真表示允许修改)
			dataTable.Columns.Add("alloweditprice", typeof(bool  )).MaxLength = -1;

			// alloweditunit           Nullable field(是否允许修改单位,真表示允许修改)
			dataTable.Columns.Add("alloweditunit", typeof(bool  )).MaxLength = -1;

			// alloweditshuliang       Nullable field(是否允许修改商品数量,真表示允许修改)
			dataTable.Columns.Add("alloweditshuliang", typeof(bool  )).MaxLength = -1;

			// allowshowbrand          Nullable field(是否显示品牌,真表示显示)
			dataTable.Columns.Add("allowshowbrand", typeof(bool  )).MaxLength = -1;

			// alloweditbrand          Nullable field(是否允许修改品牌,真表示允许修改)
			dataTable.Columns.Add("alloweditbrand", typeof(bool  )).MaxLength = -1;

			// allowshowguige          Nullable field(是否显示规格,真表示显示)
			dataTable.Columns.Add("allowshowguige", typeof(bool  )).MaxLength = -1;

			// alloweditguige          Nullable field(是否允许修改规格,真表示允许修改)
			dataTable.Columns.Add("alloweditguige", typeof(bool  )).MaxLength = -1;

			// allowshowgongyi         Nullable field(是否显示工艺,真表示显示)
			dataTable.Columns.Add("allowshowgongyi", typeof(bool  )).MaxLength = -1;

			// alloweditgongyi         Nullable field(是否允许修改工艺,真表示允许修改)
			dataTable.Columns.Add("alloweditgongyi", typeof(bool  )).MaxLength = -1;

			// allowshowzhucai         Nullable field(是否显示主材,真表示显示)
			dataTable.Columns.Add("allowshowzhucai", typeof(bool  )).MaxLength = -1;

			// alloweditzhucai         Nullable field(是否允许修改主材,真表示允许修改)
			dataTable.Columns.Add("alloweditzhucai", typeof(bool  )).MaxLength = -1;

			// allowshowfucai          Nullable field(是否显示辅材,真表示显示)
			dataTable.Columns.Add("allowshowfucai", typeof(bool  )).MaxLength = -1;

			// alloweditfucai          Nullable field(是否允许修改辅材,真表示允许修改)
			dataTable.Columns.Add("alloweditfucai", typeof(bool  )).MaxLength = -1;

			// allowshowrengong        Nullable field(是否显示人工,真表示显示)
			dataTable.Columns.Add("allowshowrengong", typeof(bool  )).MaxLength = -1;

			// alloweditrengong        Nullable field(是否允许修改人工,真表示允许修改)
			dataTable.Columns.Add("alloweditrengong", typeof(bool  )).MaxLength = -1;

			// allowshowjixie          Nullable field(是否显示机械,真表示显示)
			dataTable.Columns.Add("allowshowjixie", typeof(bool  )).MaxLength = -1;

			// alloweditjixie          Nullable field(是否允许修改机械,真表示允许修改)
			dataTable.Columns.Add("alloweditjixie", typeof(bool  )).MaxLength = -1;

			// allowshowsunhao         Nullable field(是否显示辅材损耗,真表示显示)
			dataTable.Columns.Add("allowshowsunhao", typeof(bool  )).MaxLength = -1;

			// alloweditsunhao         Nullable field(是否允许修改辅材损耗,真表示允许修改)
			dataTable.Columns.Add("alloweditsunhao", typeof(bool  )).MaxLength = -1;

			// allowshowchengben       Nullable field(是否显示成本,真表示显示)
			dataTable.Columns.Add("allowshowchengben", typeof(bool  )).MaxLength = -1;

			// alloweditchengben       Nullable field(是否允许修改成本,真表示允许修改)
			dataTable.Columns.Add("alloweditchengben", typeof(bool  )).MaxLength = -1;

			// allowshowyunshu         Nullable field(是否显示运输,真表示显示)
			dataTable.Columns.Add("allowshowyunshu", typeof(bool  )).MaxLength = -1;

			// allowedityunshu         Nullable field(是否允许修改运输,真表示允许修改)
			dataTable.Columns.Add("allowedityunshu", typeof(bool  )).MaxLength = -1;

			// alloweditareaname       Nullable field(是否允许修改区域名,真表示允许修改)
			dataTable.Columns.Add("alloweditareaname", typeof(bool  )).MaxLength = -1;

			// allowshowgongzhong      Nullable field(是否显示工种,真表示显示)
			dataTable.Columns.Add("allowshowgongzhong", typeof(bool  )).MaxLength = -1;

			// alloweditgongzhong      Nullable field(是否允许修改工种,真表示允许修改)
			dataTable.Columns.Add("alloweditgongzhong", typeof(bool  )).MaxLength = -1;

			// allowshowlirun          Nullable field(是否显示利润,真表示显示)
			dataTable.Columns.Add("allowshowlirun", typeof(bool  )).MaxLength = -1;

			// alloweditlirun          Nullable field(是否允许修改利润,真表示允许修改)
			dataTable.Columns.Add("alloweditlirun", typeof(bool  )).MaxLength = -1;

			// allowshowguanli         Nullable field(是否显示管理,真表示显示)
			dataTable.Columns.Add("allowshowguanli", typeof(bool  )).MaxLength = -1;

			// alloweditguanli         Nullable field(是否允许修改管理,真表示允许修改)
			dataTable.Columns.Add("alloweditguanli", typeof(bool  )).MaxLength = -1;

			// allowshowzhucaichengben Nullable field(是否显示主材成本,真表示显示)
			dataTable.Columns.Add("allowshowzhucaichengben", typeof(bool  )).MaxLength = -1;

			// alloweditzhucaichengben Nullable field(是否允许修改主材成本,真表示允许修改)
			dataTable.Columns.Add("alloweditzhucaichengben", typeof(bool  )).MaxLength = -1;

			// allowshowfucaichengben  Nullable field(是否显示辅材成本,真表示显示)
			dataTable.Columns.Add("allowshowfucaichengben", typeof(bool  )).MaxLength = -1;

			// alloweditfucaichengben  Nullable field(是否允许修改辅材成本,真表示允许修改)
			dataTable.Columns.Add("alloweditfucaichengben", typeof(bool  )).MaxLength = -1;

			// allowshowrengongchengben Nullable field(是否显示人工成本,真表示显示)
			dataTable.Columns.Add("allowshowrengongchengben", typeof(bool  )).MaxLength = -1;

			// alloweditrengongchengben Nullable field(是否允许修改人工成本,真表示允许修改)
			dataTable.Columns.Add("alloweditrengongchengben", typeof(bool  )).MaxLength = -1;

			// allowshowjixiechengben   Nullable field(是否显示机械成本,真表示显示)
			dataTable.Columns.Add("allowshowjixiechengben", typeof(bool  )).MaxLength = -1;

			// alloweditjixiechengben   Nullable field(是否允许修改机械成本,真表示允许修改)
			dataTable.Columns.Add("alloweditjixiechengben", typeof(bool  )).MaxLength = -1;

			// allowshowyunshuchengben  Nullable field(是否显示运输成本,真表示显示)
			dataTable.Columns.Add("allowshowyunshuchengben", typeof(bool  )).MaxLength = -1;

			// allowedityunshuchengben  Nullable field(是否允许修改运输成本,真表示允许修改)
			dataTable.Columns.Add("allowedityunshuchengben", typeof(bool  )).MaxLength = -1;

			// allowshowguanlichengben  Nullable field(是否显示管理成本,真表示显示)
			dataTable.Columns.Add("allowshowguanlichengben", typeof(bool  )).MaxLength = -1;

			// alloweditguanlichengben  Nullable field(是否允许修改管理成本,真表示允许修改)
			dataTable.Columns.Add("alloweditguanlichengben", typeof(bool  )).MaxLength = -1;

			// allowshowdifficulty      Nullable field(是否显示难易度,真表示显示)
			dataTable.Columns.Add("allowshowdifficulty", typeof(bool  )).MaxLength = -1;

			// alloweditdifficulty      Nullable field(是否允许修改难易度,真表示允许修改)
			dataTable.Columns.Add("alloweditdifficulty", typeof(bool  )).MaxLength = -1;

			// allowshowcalcrule        Nullable field(是否显示计算规则,真表示显示)
			dataTable.Columns.Add("allowshowcalcrule", typeof(bool  )).MaxLength = -1;

			// alloweditcalcrule        Nullable field(是否允许修改计算规则,真表示允许修改)
			dataTable.Columns.Add("alloweditcalcrule", typeof(bool  )).MaxLength = -1;

			// allowshowpricebeforediscount Nullable field(是否显示折扣前单价)
			dataTable.Columns.Add("allowshowpricebeforediscount", typeof(bool  )).MaxLength = -1;

			// alloweditpricebeforediscount Nullable field(是否允许修改折扣前单价)
			dataTable.Columns.Add("alloweditpricebeforediscount", typeof(bool  )).MaxLength = -1;

			// allowshowdiscount       Nullable field(是否显示折扣)
			dataTable.Columns.Add("allowshowdiscount", typeof(bool  )).MaxLength = -1;

			// Column order follows the Add calls above. Callers that read by position rely on that
			// order, so add new columns at the end.
			return dataTable;
		 }

		/// <summary>
		/// Wraps this one record in a new table of the DataTable() schema. The result always has
		/// exactly one row.
		/// </summary>
		public DataTable ToDataTable()
		{
			var dataTable = DataTable();	

			// Rows.Add with an empty array attaches a row whose columns are all DBNull and returns
			// it. ToDataRow then fills it in place, so every column it writes must exist in
			// DataTable().
			this.ToDataRow(dataTable.Rows.Add(new object[] {}));
	
			return dataTable;
		}

		/// <summary>
		/// Converts an array of records into one table, one row per element, in array order. An
		/// empty array gives a table with the schema and no rows. A null array throws when the loop
		/// starts.
		/// </summary>
		public static DataTable ArrayToDataTable(_masteruser_MasterUserPermissionsGet[] Array)
		{
			var dataTable = DataTable();

			foreach(var v in Array)
			{
				// The row is already attached to the table when ToDataRow writes it, so each value
				// is checked against that column's type as it is set.
				v.ToDataRow(dataTable.Rows.Add(new object[] {}));
			};
	
			return dataTable;
		}
	}

}
