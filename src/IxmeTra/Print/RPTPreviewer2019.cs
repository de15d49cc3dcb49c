using System.Data;

namespace IxmeTra.Print
{
    /// <summary>
    /// 报表预览（2019版）：工程资料、报价明细、资金收支和付款方式，在2022版的预览窗口中显示
    /// </summary>
    public static class RPTPreviewer2019
    {
        public static void Shows(byte[] Layout, DataTable CompanyInfo, DataTable Project, DataTable Detail, DataTable Funds, DataTable PaymentTerm)
        {
            // Arguments map one-to-one onto the 2022 data members.
            RPTPreviewer2022.Preview(Layout, CompanyInfo, Project, Detail, Funds, PaymentTerm);
        }
    }
}
