using System;
using System.Data;

namespace IxmeTra.Project
{
    /// <summary>
    /// Until the project editor (ProjectEditor.cs) joins the build: the class, and where the print data
    /// comes from (the project's row, the quote grid's ExportToDataTable, money in/out, payment terms).
    /// </summary>
    public partial class ProjectEditor : DevExpress.XtraEditors.XtraForm
    {
        private void PrintSource(out DataTable Project, out DataTable Detail, out DataTable Funds, out DataTable PaymentTerm)
        {
            throw new NotImplementedException();
        }
    }
}
