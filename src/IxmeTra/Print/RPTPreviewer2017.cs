using System.Data;

namespace IxmeTra.Print
{
    /// <summary>
    /// 报表预览（2017版）：报价明细和工程资料，在2022版的预览窗口中显示
    /// </summary>
    public static class RPTPreviewer2017
    {
        /// <param name="Version">模板版本："2017.3" 或 "2017.4"，两者的数据相同</param>
        public static void Shows(string Version, byte[] Layout, DataTable CompanyInfo, DataTable Materials, DataTable ExceptData)
        {
            // ExceptData fills the Project member and Materials the Detail member; there are no
            // funds or payment terms.
            RPTPreviewer2022.Preview(Layout, CompanyInfo, ExceptData, Materials, null, null);
        }
    }
}
