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
            PrintData(out Project, out Detail, out OtherFee, out Funds, out PaymentTerm);
        }

        /// <summary>
        /// 2019版报表的数据：与2022版相同
        /// </summary>
        public void PrintData2019(out DataTable Project, out DataTable Detail, out DataTable OtherFee, out DataTable Funds, out DataTable PaymentTerm)
        {
            PrintData(out Project, out Detail, out OtherFee, out Funds, out PaymentTerm);
        }

        /// <summary>
        /// 2017版报表的数据：报价明细和工程资料
        /// </summary>
        public void PrintData2017(out DataTable Detail, out DataTable Project)
        {
            DataTable OtherFee, Funds, PaymentTerm;
            PrintData(out Project, out Detail, out OtherFee, out Funds, out PaymentTerm);
        }

        private void PrintData(out DataTable Project, out DataTable Detail, out DataTable OtherFee, out DataTable Funds, out DataTable PaymentTerm)
        {
            PrintSource(out Project, out Detail, out Funds, out PaymentTerm);
            // 每行所在的施工单元：明细按树的顺序排列，施工项目属于它前面最近的施工单元
            Detail.Columns.Add("areaname", typeof(string));
            string Area = "";
            foreach (DataRow Row in Detail.Rows)
            {
                if (Row["nodekind"].ToString() == "施工单元") Area = Row["pricename"].ToString();
                Row["areaname"] = Area;
            }
            OtherFee = Detail.Clone();
            foreach (DataRow Row in Detail.AsEnumerable().Where(a => a["nodekind"].ToString() == "其他费用"))
            {
                OtherFee.ImportRow(Row);
            }
        }

        /// <summary>
        /// 打印用的数据（副本）：工程信息、报价明细、收支明细和付款方式
        /// </summary>
        private void PrintSource(out DataTable Project, out DataTable Detail, out DataTable Funds, out DataTable PaymentTerm)
        {
            Project = ProjectDataGet().Copy();
            Detail = quoteDetail1.ExportToDataTable();
            Funds = FundsInOutTable.Copy();
            PaymentTerm = PaymentTermTable.Copy();
        }
        #endregion
    }
}
