using System.Data;
using System.Linq;

namespace IxmeTra.Project
{
    public partial class ProjectEditor
    {
        #region 打印数据
        /// <summary>
        /// 2022版报表的数据：工程资料（一行）、报价明细（含所在施工单元areaname）、其他费用、资金收支、付款方式
        /// </summary>
        public void PrintData2022(out DataTable Project, out DataTable Detail, out DataTable OtherFee, out DataTable Funds, out DataTable PaymentTerm)
        {
            // 打印用的数据（副本）：工程信息、报价明细、收支明细和付款方式
            Project = ProjectDataGet().Copy();
            Detail = quoteDetail1.ExportToDataTable();
            Funds = FundsInOutTable.Copy();
            PaymentTerm = PaymentTermTable.Copy();
            // 每行所在的一级施工单元（二级施工单元的行也归它，数量不为1时名称后注明）及其金额（表格中已含二级施工单元并乘以施工单元的数量）：报表按它分组，小计即此金额
            Detail.Columns.Add("areaname", typeof(string));
            Detail.Columns.Add("areatotal", typeof(decimal));
            // 成本核算的金额（同报价表的成本利润图）：成本 × 数量 × 上级数量，利润为 (单价 − 成本) × 数量 × 上级数量；成本单的各项成本同样乘以数量
            string[] Costs = { "chengben", "zhucaichengben", "fucaichengben", "rengongchengben" };
            foreach (string Cost in Costs) Detail.Columns.Add(Cost + "total", typeof(decimal));
            Detail.Columns.Add("liruntotal", typeof(decimal));
            // Only rows with a positive tableindex can be parents. A duplicate tableindex makes
            // ToDictionary throw.
            var Rows = Detail.AsEnumerable().Where(a => Index(a["tableindex"]) > 0).ToDictionary(a => Index(a["tableindex"]));
            foreach (DataRow Row in Detail.Rows)
            {
                DataRow Parent;
                if ((Row["nodekind"].ToString() == "施工项目" || Row["nodekind"].ToString() == "自定义施工项目") && Rows.TryGetValue(Index(Row["parentid"]), out Parent))
                {
                    // Own quantity times parent quantity. For example, shuliang 2 under a parent
                    // with shuliang 3 and chengben 10 gives chengbentotal 60. With price 15,
                    // liruntotal is (15 − 10) × 6 = 30.
                    decimal Count = ExObject.ToDecimal(Row["shuliang"]) * ExObject.ToDecimal(Parent["shuliang"]);
                    foreach (string Cost in Costs) Row[Cost + "total"] = ExObject.ToDecimal(Row[Cost]) * Count;
                    Row["liruntotal"] = (ExObject.ToDecimal(Row["price"]) - ExObject.ToDecimal(Row["chengben"])) * Count;
                }
                DataRow Area = null;
                // Walks up through parentid until the lookup fails, and TryGetValue then sets Up
                // to null. Each higher 施工单元 overwrites Area, so the topmost one wins. A
                // second-level unit's rows therefore belong to their first-level unit.
                for (DataRow Up = Row; Up != null; Rows.TryGetValue(Index(Up["parentid"]), out Up))
                {
                    if (Up["nodekind"].ToString() == "施工单元") Area = Up;
                }
                // The quantity is shown only when it is not 1. For example, a unit named 客厅 with
                // shuliang 2 becomes "客厅 ×2", and 1.5 becomes "客厅 ×1.5". Rows with no unit get an
                // empty name and keep areatotal as DBNull.
                Row["areaname"] = Area == null ? "" : Area["pricename"].ToString() + (ExObject.ToDecimal(Area["shuliang"]) == 1 ? "" : " ×" + ExObject.ToDecimal(Area["shuliang"]).ToString("0.##"));
                if (Area != null) Row["areatotal"] = ExObject.ToDecimal(Area["rowtotal"]);
            }
            // 总计是表格的根（第一行），报表中列在工程直接费和各项其他费用之后
            DataRow Total = Detail.AsEnumerable().FirstOrDefault(a => a["nodekind"].ToString() == "总计");
            if (Total != null)
            {
                // The values are taken before Remove, and the row is then added back as a new row.
                // This moves the total row to the end of the table.
                object[] Items = Total.ItemArray;
                Detail.Rows.Remove(Total);
                Detail.Rows.Add(Items);
            }
            // Clone copies only the schema, including the columns added above, so OtherFee can
            // hold imported rows.
            OtherFee = Detail.Clone();
            foreach (DataRow Row in Detail.AsEnumerable().Where(a => a["nodekind"].ToString() == "其他费用"))
            {
                OtherFee.ImportRow(Row);
            }
        }

        /// <summary>
        /// 2019版报表的数据：与2022版相同
        /// </summary>
        public void PrintData2019(out DataTable Project, out DataTable Detail, out DataTable OtherFee, out DataTable Funds, out DataTable PaymentTerm)
        {
            PrintData2022(out Project, out Detail, out OtherFee, out Funds, out PaymentTerm);
        }

        /// <summary>
        /// 2017版报表的数据：报价明细和工程资料
        /// </summary>
        public void PrintData2017(out DataTable Detail, out DataTable Project)
        {
            // These three tables are built but not returned.
            DataTable OtherFee, Funds, PaymentTerm;
            PrintData2022(out Project, out Detail, out OtherFee, out Funds, out PaymentTerm);
        }

        /// <summary>
        /// 行号（tableindex、parentid），总计、工程直接费等没有行号的为0
        /// </summary>
        private static int Index(object Value)
        {
            // DBNull and null give 0, which is never a key in Rows. An upward walk therefore stops
            // at such a row.
            return Value == null || Value == System.DBNull.Value ? 0 : ExObject.ToInt32(Value);
        }
        #endregion
    }
}
