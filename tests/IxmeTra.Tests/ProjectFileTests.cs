using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxmeTra.Project;
using Xunit;

namespace IxmeTra.Tests
{
    /// <summary>A project exported to a .ljt file and imported again into the local store.</summary>
    public class ProjectFileTests
    {
        [Fact]
        public void SavedProjectFileOpensIntoTheLocalStore()
        {
            // A unique name under the temp folder keeps runs from colliding; the finally block
            // deletes the file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ljt");
            var p = DALLocal.PROJECTS__ProjectAddNew.Default();
            p.projectname = "李女士旧房翻新";
            p.hetongjine = 88000;
            DataTable project = p.ToDataTable();
            DataTable detail = DAL._projectdetailtemplate_ProjectGetByID.DataTable();
            detail.Rows.Add()["pricename"] = "地面找平";
            DataTable formula = DAL._projectformulatabletemplate_ProjectGetByID.DataTable();
            formula.Rows.Add()["itemname"] = "B";
            DataTable moneyinout = DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable();
            moneyinout.Rows.Add()["item"] = "中期款";
            DataTable paymentterm = DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable();
            paymentterm.Rows.Add()["stage"] = "水电验收";

            // The file is created first, and the connection is then opened on the file this call
            // just made.
            ProjectFileConnection.CreateNewFile(path);
            using (ProjectFileConnection file = new ProjectFileConnection(path))
            {
                file.Save(project, detail, formula, moneyinout, paymentterm);
            }
            // The file is read straight through OleDbQuery, so these checks see the stored layout.
            // Each of the four tables is one byte column of the project row, turned back into a
            // table by ExBytes.ToDataTable.
            using (OleDbQuery q = new OleDbQuery(path, ""))
            {
                DataRow row = q.Fetch("PROJECTS_202601").Rows[0];
                Assert.Equal("李女士旧房翻新", row["projectname"]);
                Assert.Equal("地面找平", ExBytes.ToDataTable((byte[])row["detail"]).Rows[0]["pricename"]);
                Assert.Equal("B", ExBytes.ToDataTable((byte[])row["formulatable"]).Rows[0]["itemname"]);
                Assert.Equal("中期款", ExBytes.ToDataTable((byte[])row["moneyinout"]).Rows[0]["item"]);
                Assert.Equal("水电验收", ExBytes.ToDataTable((byte[])row["paymentterm"]).Rows[0]["stage"]);
            }

            // Open imports into Program.Local, as the program joins them.
            FormsTest.SetProgram("Local", new LocalConnection());
            try
            {
                int id;
                using (ProjectFileConnection file = new ProjectFileConnection(path))
                {
                    // Open imports the file as a new project and returns that project's ID in the
                    // local store.
                    id = file.Open();
                }
                DataTable prj, dtl, fml, pay, mio;
                FormsTest.Local.ProjectGetByID(id, out prj, out dtl, out fml, out pay, out mio);
                Assert.Equal("李女士旧房翻新", prj.Rows[0]["projectname"]);
                // Compared as double, so the check holds whatever numeric type the column comes
                // back as.
                Assert.Equal(88000d, Convert.ToDouble(prj.Rows[0]["hetongjine"]));
                Assert.Equal("地面找平", dtl.Rows[0]["pricename"]);
                Assert.Equal("水电验收", pay.Rows[0]["stage"]);
                Assert.Equal("中期款", mio.Rows[0]["item"]);
            }
            finally
            {
                // The store is disposed before it is unset, and the file is deleted last, so the
                // next test starts with no Local.
                FormsTest.Local.Dispose();
                FormsTest.SetProgram("Local", null);
                File.Delete(path);
            }
        }
    }
}
