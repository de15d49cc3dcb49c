/*
 * Opens a password-protected project file through OleDbQuery, reads the version tag in its SYS
 * table, and converts that version's project tables into the current project layout before passing
 * them to Program.Local.ProjectAddNew. Each Open method fetches its own version's tables and runs
 * only the LJT conversion steps that come after that version, so older files pass through a longer
 * chain of copies that add, rename and fill columns. The chain ends in one project row whose
 * detail, formula, payment-term and money-in-out tables sit in byte columns. Those blobs are
 * merged into the current schema, deserialized and inserted locally. Save writes the same four
 * blobs back into a single PROJECTS_202601 row.
 */
using System;
using System.Linq;
using System.Data;

namespace IxmeTra.Project
{
    /// <summary>
    /// Owns one OleDbQuery for the object's lifetime. Callers should dispose it, or use a using
    /// block, because the finalizer path never releases DbQuery.
    /// </summary>
    public class ProjectFileConnection : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call. A later call sees it and skips disposing DbQuery again.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// Created in the constructor and used by every Fetch, Insert and FetchSingleFieldTop1 call
        /// in this class.
        /// </summary>
        private OleDbQuery DbQuery;

        public void Dispose()
        {
            this.Dispose(true);
            // Once Dispose has run, the finalizer is skipped, since Dispose(false) would have
            // nothing left to do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is true only when called from Dispose(). The finalizer passes false, so
        /// DbQuery is left alone on that path. isDisposed is set in both cases.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    this.DbQuery.Dispose();
                }
            }
            this.isDisposed = true;
        }

        ~ProjectFileConnection()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Only builds the OleDbQuery from the path and the fixed password. No table is read until
        /// Open or Save runs.
        /// </summary>
        public ProjectFileConnection(string Path)
        {
            string pwd = "<project-file-password>";
            DbQuery = new OleDbQuery(Path, pwd);
        }

        /// <summary>
        /// Writes the bytes of the embedded ljtprj resource to Path as a new project file. It does
        /// not use DbQuery, so it can run before an instance is constructed on that path.
        /// </summary>
        public static void CreateNewFile(string Path)
        {
            ExBytes.ToFile(IxmeTra.Properties.Resources.ljtprj, Path);
        }

        /// <summary>
        /// Serializes the four child tables into byte columns of the first project row, then
        /// inserts that row into PROJECTS_202601, the table Open2026_1 reads. Project must hold at
        /// least one row, and only row 0 is stored. That row is changed in place, so the caller's
        /// table keeps the blob values afterwards.
        /// </summary>
        public void Save(DataTable Project, DataTable Detail, DataTable Algebra, DataTable FunsInOut, DataTable PaymentTerm)
        {
            Project.Rows[0]["detail"] = ExDataTable.AsBytes(Detail);
            Project.Rows[0]["formulatable"] = ExDataTable.AsBytes(Algebra);
            Project.Rows[0]["paymentterm"] = ExDataTable.AsBytes(PaymentTerm);
            Project.Rows[0]["moneyinout"] = ExDataTable.AsBytes(FunsInOut);
            DbQuery.Insert("PROJECTS_202601", Project.Rows[0]);
        }

        /// <summary>
        /// Returns the id that ProjectAddNew gives the imported project, or 0 if no open method
        /// returns one.
        /// </summary>
        public int Open()
        {
            int pid = 0;
            try
            {
                object value;
                // A file with no SYS table or no readable SWVER value ends up in the catch below,
                // which treats it as the oldest layout.
                DbQuery.FetchSingleFieldTop1("SYS", "SWVER", out value);
                // A null value makes ToString throw, and that also sends control to the 2014.3
                // fallback.
                switch (value.ToString())
                {
                    case "2014.4": pid = Open2014_4(); break;
                    case "2014.5": pid = Open2014_5(); break;
                    case "2016.1": pid = Open2016_1(); break;
                    case "2017.4": pid = Open2017_4(); break;
                    case "2019.1": pid = Open2019_1(); break;
                    case "2022.1": pid = Open2022_1(); break;
                    case "2022.2": pid = Open2022_2(); break;
                    case "2026.1": pid = Open2026_1(); break;
                    // Any tag not listed goes to ThrowWithMessageBox with the tag from the file
                    // appended to the message.
                    default: UserException.ThrowWithMessageBox("软件版本比工程文件版本低，无法打开该文件。\n当前软件版本为： 2026.107；\n工程文件版本为： " + value.ToString() + "。" +
                        "请联系客服获取软件的最新版本。", UserException.ExceptionIcon.Error); break;
                }
            }
            catch
            {
                // Any exception in the try block lands here. That includes one from
                // ThrowWithMessageBox in the default branch and one from a version-specific
                // method, so each such failure is retried as a 2014.3 file before the second
                // message box appears.
                try
                {
                    pid = Open2014_3();
                }
                catch
                {
                    // Reached when the 2014.3 fallback also throws. If control returns from
                    // ThrowWithMessageBox, pid is still 0.
                    UserException.ThrowWithMessageBox("打开工程文件时出错，可能文件已损坏。", UserException.ExceptionIcon.Error);
                }
            }
            return pid;
        }

        /// <summary>
        /// Handles the oldest layout. It reads PROJECTS and the detail rows ordered by TABLEINDEX,
        /// then runs every conversion step in order, each taking the previous step's outputs. The
        /// ORDER BY matters because LJT201704To201901 renumbers tableindex and assigns parentid by
        /// row position.
        /// </summary>
        private int Open2014_3()
        {
            int pid = 0;
            using (DataTable dtprj2014_3 = DbQuery.Fetch("PROJECTS"))
            using (DataTable dtdtl2014_3 = DbQuery.Fetch("PROJECT_DETAIL", "SELECT * FROM PROJECT_DETAIL ORDER BY TABLEINDEX"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj2014_4, dtdtl2014_4;
                LJT201403To201404(dtprj2014_3, dtdtl2014_3, out dtprj2014_4, out dtdtl2014_4);
                DataTable dtprj2014_5, dtdtl2014_5;
                LJT201404To201405(dtprj2014_4, dtdtl2014_4, out dtprj2014_5, out dtdtl2014_5);
                DataTable dtprj2016_1, dtdtl2016_1;
                LJT201405To201601(dtprj2014_5, dtdtl2014_5, out dtprj2016_1, out dtdtl2016_1);
                DataTable dtprj2017_4, dtdtl2017_4;
                LJT201601To201704(dtprj2016_1, dtdtl2016_1, out dtprj2017_4, out dtdtl2017_4);
                DataTable dtprj201901;
                LJT201704To201901(dtprj2017_4, dtdtl2017_4, out dtprj201901);
                // After LJT201704To201901 the detail table lives inside the project row as bytes,
                // so only the project table is passed on.
                dtprj201901 = LJT202202To202601(dtprj201901);

                // Merge with MissingSchemaAction.Ignore keeps only the columns the local project
                // schema defines and drops extra columns left over from the conversions. Columns
                // that schema has but the source lacks are left for FillDefaultValue.
                dtprj202601.Merge(dtprj201901, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                // All four blob columns must hold byte arrays at this point. A DBNull makes the
                // cast throw, and Open catches that.
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                // Arguments go in the order project, detail, formula table, money-in-out, payment
                // terms, which is the same order Save takes them.
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Same pipeline as Open2014_3 without the first step, because the 2014_4 detail table
        /// already carries ISSUBTOTAL.
        /// </summary>
        private int Open2014_4()
        {
            int pid = 0;
            using (DataTable dtprj2014_4 = DbQuery.Fetch("PROJECTS_2014_4"))
            using (DataTable dtdtl2014_4 = DbQuery.Fetch("PROJECT_DETAIL_2014_4", "SELECT * FROM PROJECT_DETAIL_2014_4 ORDER BY TABLEINDEX"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj2014_5, dtdtl2014_5;
                LJT201404To201405(dtprj2014_4, dtdtl2014_4, out dtprj2014_5, out dtdtl2014_5);
                DataTable dtprj2016_1, dtdtl2016_1;
                LJT201405To201601(dtprj2014_5, dtdtl2014_5, out dtprj2016_1, out dtdtl2016_1);
                DataTable dtprj2017_4, dtdtl2017_4;
                LJT201601To201704(dtprj2016_1, dtdtl2016_1, out dtprj2017_4, out dtdtl2017_4);
                DataTable dtprj201901;
                LJT201704To201901(dtprj2017_4, dtdtl2017_4, out dtprj201901);
                dtprj201901 = LJT202202To202601(dtprj201901);

                dtprj202601.Merge(dtprj201901, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Starts at LJT201405To201601, since 2014_5 detail tables already have the 自动计算 columns
        /// that the previous step adds.
        /// </summary>
        private int Open2014_5()
        {
            int pid = 0;
            using (DataTable dtprj2014_5 = DbQuery.Fetch("PROJECTS_2014_5"))
            using (DataTable dtdtl2014_5 = DbQuery.Fetch("PROJECT_DETAIL_2014_5", "SELECT * FROM PROJECT_DETAIL_2014_5 ORDER BY TABLEINDEX"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj2016_1, dtdtl2016_1;
                LJT201405To201601(dtprj2014_5, dtdtl2014_5, out dtprj2016_1, out dtdtl2016_1);
                DataTable dtprj2017_4, dtdtl2017_4;
                LJT201601To201704(dtprj2016_1, dtdtl2016_1, out dtprj2017_4, out dtdtl2017_4);
                DataTable dtprj201901;
                LJT201704To201901(dtprj2017_4, dtdtl2017_4, out dtprj201901);
                dtprj201901 = LJT202202To202601(dtprj201901);

                dtprj202601.Merge(dtprj201901, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Starts at LJT201601To201704. The merge, fill and insert steps match the older paths.
        /// </summary>
        private int Open2016_1()
        {
            int pid = 0;
            using (DataTable dtprj2016_1 = DbQuery.Fetch("PROJECTS_2016_1"))
            using (DataTable dtdtl2016_1 = DbQuery.Fetch("PROJECT_DETAIL_2016_1", "SELECT * FROM PROJECT_DETAIL_2016_1 ORDER BY TABLEINDEX"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj2017_4, dtdtl2017_4;
                LJT201601To201704(dtprj2016_1, dtdtl2016_1, out dtprj2017_4, out dtdtl2017_4);
                DataTable dtprj201901;
                LJT201704To201901(dtprj2017_4, dtdtl2017_4, out dtprj201901);
                dtprj201901 = LJT202202To202601(dtprj201901);

                dtprj202601.Merge(dtprj201901, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Only the step to the 2019.01 layout is needed here. After it, the detail table is packed
        /// into the project row as in newer files.
        /// </summary>
        private int Open2017_4()
        {
            int pid = 0;
            using (DataTable dtprj2017_4 = DbQuery.Fetch("PROJECTS_2017_4"))
            using (DataTable dtdtl2017_4 = DbQuery.Fetch("PROJECT_DETAIL_2017_4", "SELECT * FROM PROJECT_DETAIL_2017_4 ORDER BY TABLEINDEX"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj201901;
                LJT201704To201901(dtprj2017_4, dtdtl2017_4, out dtprj201901);
                dtprj201901 = LJT202202To202601(dtprj201901);

                dtprj202601.Merge(dtprj201901, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// From this layout on, the file stores a single project table with the detail embedded as
        /// bytes. No separate detail fetch is needed, and only LJT202202To202601 runs.
        /// </summary>
        private int Open2019_1()
        {
            int pid = 0;
            using (DataTable dtprj201901 = DbQuery.Fetch("PROJECTS_201901"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj202201 = LJT202202To202601(dtprj201901);

                dtprj202601.Merge(dtprj202201, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Same steps as Open2019_1, reading PROJECTS_202201 instead.
        /// </summary>
        private int Open2022_1()
        {
            int pid = 0;
            using (DataTable dtprj202201 = DbQuery.Fetch("PROJECTS_202201"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj202201To202601 = LJT202202To202601(dtprj202201);

                dtprj202601.Merge(dtprj202201To202601, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Reads PROJECTS_202202 and applies only the discount-column step before the common merge
        /// and insert.
        /// </summary>
        private int Open2022_2()
        {
            int pid = 0;
            using (DataTable dtprj202601_pre = DbQuery.Fetch("PROJECTS_202202"))
            using (DataTable dtprj202601 = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                DataTable dtprj202601_mid = LJT202202To202601(dtprj202601_pre);

                dtprj202601.Merge(dtprj202601_mid, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Current layout, so no conversion runs. The merge still aligns the stored row to the
        /// local schema, and FillDefaultValue covers columns the file lacks.
        /// </summary>
        private int Open2026_1()
        {
            int pid = 0;
            using (DataTable dtprj202601_o = DbQuery.Fetch("PROJECTS_202601"))
            using (DataTable dtprj202601_n = DALLocal.PROJECTS__ProjectAddNew.DataTable())
            {
                dtprj202601_n.Merge(dtprj202601_o, true, MissingSchemaAction.Ignore);
                ExDataTable.FillDefaultValue(dtprj202601_n);
                DataTable dtdtl202601 = ExBytes.ToDataTable((byte[])dtprj202601_n.Rows[0]["detail"]);
                DataTable dtalg202601 = ExBytes.ToDataTable((byte[])dtprj202601_n.Rows[0]["formulatable"]);
                DataTable dtpay202601 = ExBytes.ToDataTable((byte[])dtprj202601_n.Rows[0]["paymentterm"]);
                DataTable dtmio202601 = ExBytes.ToDataTable((byte[])dtprj202601_n.Rows[0]["moneyinout"]);
                pid = Program.Local.ProjectAddNew(dtprj202601_n, dtdtl202601, dtalg202601, dtmio202601, dtpay202601);
            }
            return pid;
        }

        /// <summary>
        /// Copies both tables, so the fetched ones owned by the caller's using blocks stay
        /// unchanged. ISSUBTOTAL becomes 1 only when ROWLEVEL prints as "1"; a level-2 row or a
        /// DBNull ROWLEVEL gets 0.
        /// </summary>
        private void LJT201403To201404(DataTable dtprj, DataTable dtdtl,
            out DataTable odtprj, out DataTable odtdtl)
        {
            odtprj = dtprj.Copy();
            odtdtl = dtdtl.Copy();
            odtdtl.Columns.Add("ISSUBTOTAL", typeof(int));
            odtdtl.AsEnumerable().ToList().ForEach(a => a["ISSUBTOTAL"] = (a["ROWLEVEL"].ToString() == "1" ? 1 : 0));
        }

        /// <summary>
        /// Adds the two 自动计算 columns and fills every row with an empty string and 0. This lets
        /// later steps compare and convert them without meeting DBNull.
        /// </summary>
        private void LJT201404To201405(DataTable dtprj, DataTable dtdtl,
            out DataTable odtprj, out DataTable odtdtl)
        {
            odtprj = dtprj.Copy();
            odtdtl = dtdtl.Copy();
            odtdtl.Columns.Add("自动计算", typeof(string));
            odtdtl.Columns.Add("自动计算参数1", typeof(decimal));
            odtdtl.AsEnumerable().ToList().ForEach(a => a["自动计算"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["自动计算参数1"] = 0);
        }

        /// <summary>
        /// Assigns a 节点类型 to each detail row from ROWLEVEL, ISSUBTOTAL and PRICEID. It also gives
        /// every row an empty 品牌 and 规格 and a zero 运输. Convert.ToInt32 throws on a DBNull in any of
        /// those three columns, so such a row aborts the step.
        /// </summary>
        private void LJT201405To201601(DataTable dtprj, DataTable dtdtl,
            out DataTable odtprj, out DataTable odtdtl)
        {
            odtprj = dtprj.Copy();
            odtdtl = dtdtl.Copy();
            odtdtl.Columns.Add("节点类型", typeof(string));
            odtdtl.Columns.Add("品牌", typeof(string));
            odtdtl.Columns.Add("规格", typeof(string));
            odtdtl.Columns.Add("运输", typeof(decimal));
            foreach (DataRow dr in odtdtl.Rows)
            {
                // Level-1 rows that are not subtotals become 其他费用. The two checks below rely on
                // this being set first in the same pass.
                if (Convert.ToInt32(dr["ROWLEVEL"]) == 1 &&
                    Convert.ToInt32(dr["ISSUBTOTAL"]) == 0)
                {
                    dr["节点类型"] = "其他费用";
                }
                // For 其他费用 rows, an empty 自动计算 gets a default char value, and the concatenated
                // literal value is replaced by a new string. Other 自动计算 values stay as they are.
                if (dr["节点类型"].ToString() == "其他费用" &&
                    dr["自动计算"].ToString() == "") dr["自动计算"] = '无';
                if (dr["节点类型"].ToString() == "其他费用" &&
                    dr["自动计算"].ToString() == '工'+"程"+'总'+'金'+'额') 
                    dr["自动计算"] = "工程不含税总额";
                // Level-1 subtotal rows become 施工单元, and the next check forces their 数量 to 1.
                if (Convert.ToInt32(dr["ROWLEVEL"]) == 1 &&
                    Convert.ToInt32(dr["ISSUBTOTAL"]) == 1)
                {
                    dr["节点类型"] = "施工单元";
                }
                if (dr["节点类型"].ToString() == "施工单元")
                {
                    dr["数量"] = 1;
                }
                // Level-2 rows split on PRICEID: nonzero gives 施工项目 and zero gives 自定义施工项目. Rows
                // at any other level keep a DBNull 节点类型, so the parentid switch in
                // LJT201704To201901 matches none of its cases for them.
                if (Convert.ToInt32(dr["ROWLEVEL"]) == 2 &&
                    Convert.ToInt32(dr["PRICEID"]) != 0)
                {
                    dr["节点类型"] = "施工项目";
                }
                if (Convert.ToInt32(dr["ROWLEVEL"]) == 2 &&
                    Convert.ToInt32(dr["PRICEID"]) == 0)
                {
                    dr["节点类型"] = "自定义施工项目";
                }
                dr["品牌"] = "";
                dr["规格"] = "";
                dr["运输"] = 0;
            }
        }

        /// <summary>
        /// Adds customerkind, formulatable and moneyinout to the project and fills row 0 from a
        /// constant and two DAL templates. It then adds the calculation columns to the detail and
        /// renames the Chinese detail columns to the names later steps use. Every renamed column
        /// must exist: Columns[name] returns null for a missing one, and the rename then throws.
        /// </summary>
        private void LJT201601To201704(DataTable dtprj, DataTable dtdtl,
            out DataTable odtprj, out DataTable odtdtl)
        {
            odtprj = dtprj.Copy();
            odtdtl = dtdtl.Copy();
            odtprj.Columns.Add("customerkind", typeof(string));
            odtprj.Columns.Add("formulatable", typeof(byte[]));
            odtprj.Columns.Add("moneyinout", typeof(byte[]));
            odtprj.Rows[0]["customerkind"] = "意向客户";
            using (DataTable dt = DAL._projectformulatabletemplate_ProjectGetByID.DataTable())
            using (DataTable dt2 = DAL._projectmoneyinouttemplate_ProjectGetByID.DataTable())
            {
                // The formula template gets one new row with itemvalue 2 before it is serialized.
                // The money-in-out template is stored as fetched.
                dt.Rows.Add()["itemvalue"] = 2;
                odtprj.Rows[0]["formulatable"] = ExDataTable.AsBytes(dt);
                odtprj.Rows[0]["moneyinout"] = ExDataTable.AsBytes(dt2);
            }
            odtdtl.Columns.Add("gongzhong", typeof(string));
            odtdtl.Columns.Add("pricefml", typeof(string));
            odtdtl.Columns.Add("sunhaofml", typeof(string));
            odtdtl.Columns.Add("lirun", typeof(decimal));
            odtdtl.Columns.Add("lirunfml", typeof(string));
            odtdtl.Columns.Add("chengben", typeof(decimal));
            odtdtl.Columns.Add("chengbenfml", typeof(string));
            odtdtl.Columns.Add("zhucaifml", typeof(string));
            odtdtl.Columns.Add("zhucaichengben", typeof(decimal));
            odtdtl.Columns.Add("zhucaichengbenfml", typeof(string));
            odtdtl.Columns.Add("fucaifml", typeof(string));
            odtdtl.Columns.Add("fucaichengben", typeof(decimal));
            odtdtl.Columns.Add("fucaichengbenfml", typeof(string));
            odtdtl.Columns.Add("rengongfml", typeof(string));
            odtdtl.Columns.Add("rengongchengben", typeof(decimal));
            odtdtl.Columns.Add("rengongchengbenfml", typeof(string));
            odtdtl.Columns.Add("jixiefml", typeof(string));
            odtdtl.Columns.Add("jixiechengben", typeof(decimal));
            odtdtl.Columns.Add("jixiechengbenfml", typeof(string));
            odtdtl.Columns.Add("yunshufml", typeof(string));
            odtdtl.Columns.Add("yunshuchengben", typeof(decimal));
            odtdtl.Columns.Add("yunshuchengbenfml", typeof(string));
            odtdtl.Columns.Add("guanli", typeof(decimal));
            odtdtl.Columns.Add("guanlifml", typeof(string));
            odtdtl.Columns.Add("guanlichengben", typeof(decimal));
            odtdtl.Columns.Add("guanlichengbenfml", typeof(string));
            odtdtl.Columns.Add("calcmode", typeof(int));
            odtdtl.Columns.Add("calcparam1", typeof(string));
            odtdtl.Columns.Add("calcparam2", typeof(byte[]));
            // Renaming keeps each column's values, so the 节点类型 set in the previous step is read as
            // nodekind in LJT201704To201901.
            odtdtl.Columns["节点类型"].ColumnName = "nodekind";
            odtdtl.Columns["编号"].ColumnName = "pricecode";
            odtdtl.Columns["施工项目"].ColumnName = "pricename";
            odtdtl.Columns["单位"].ColumnName = "unit";
            odtdtl.Columns["品牌"].ColumnName = "brand";
            odtdtl.Columns["规格"].ColumnName = "guige";
            odtdtl.Columns["工艺做法及材料说明"].ColumnName = "gongyi";
            odtdtl.Columns["数量"].ColumnName = "shuliang";
            odtdtl.Columns["单价"].ColumnName = "price";
            odtdtl.Columns["损耗"].ColumnName = "sunhao";
            odtdtl.Columns["主材"].ColumnName = "zhucai";
            odtdtl.Columns["辅材"].ColumnName = "fucai";
            odtdtl.Columns["人工"].ColumnName = "rengong";
            odtdtl.Columns["机械"].ColumnName = "jixie";
            odtdtl.Columns["运输"].ColumnName = "yunshu";
            odtdtl.Columns["自动计算"].ColumnName = "autocalc";
            odtdtl.Columns["自动计算参数1"].ColumnName = "autocalcparam1";
            // Every row gets "" in each new string column and 0 in each new decimal and int
            // column. calcparam2 is the one byte-array column and is assigned null.
            odtdtl.AsEnumerable().ToList().ForEach(a => a["gongzhong"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["pricefml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["sunhaofml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["lirun"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["lirunfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["chengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["chengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["zhucaifml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["zhucaichengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["zhucaichengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["fucaifml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["fucaichengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["fucaichengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["rengongfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["rengongchengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["rengongchengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["jixiefml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["jixiechengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["jixiechengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["yunshufml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["yunshuchengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["yunshuchengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["guanli"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["guanlifml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["guanlichengben"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["guanlichengbenfml"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["calcmode"] = 0);
            odtdtl.AsEnumerable().ToList().ForEach(a => a["calcparam1"] = "");
            odtdtl.AsEnumerable().ToList().ForEach(a => a["calcparam2"] = null);
            // Only rows whose autocalcparam1 is DBNull get 0; existing values are kept.
            odtdtl.AsEnumerable().Where(a => a["autocalcparam1"] == DBNull.Value).ToList().
                ForEach(a => a["autocalcparam1"] = 0);
        }

        /// <summary>
        /// Returns only the project table. The detail is merged into the 2019.01 detail template,
        /// renumbered, and stored as bytes in the new detail column. The three fixed payment stages
        /// become rows of the payment-term template, stored in paymentterm.
        /// </summary>
        private void LJT201704To201901(DataTable dtprj, DataTable dtdtl,
            out DataTable odtprj)
        {
            using (DataTable dtnewdtl = DALEx._projectdetailtemplate_ProjectGetByID_201901.DataTable())
            using (DataTable dt = DAL._projectpaymenttermtemplate_ProjectGetByID.DataTable())
            {
                odtprj = dtprj.Copy();
                odtprj.Columns.Add("projectname", typeof(string));
                odtprj.Columns.Add("detail", typeof(byte[]));
                odtprj.Columns.Add("paymentterm", typeof(byte[]));
                odtprj.Columns.Add("createtime", typeof(DateTime));
                odtprj.Columns.Add("modifytime", typeof(DateTime));
                // Columns renamed here keep their values under the new names. Other Chinese-named
                // project columns stay as they are and are ignored by the final merge if the
                // current schema lacks them.
                odtprj.Columns["客户名称"].ColumnName = "kehumingcheng";
                odtprj.Columns["工程编号"].ColumnName = "gongchengbianhao";
                odtprj.Columns["工程地址"].ColumnName = "gongchengdizhi";
                odtprj.Columns["客户电话"].ColumnName = "kehudianhua";
                odtprj.Columns["户型"].ColumnName = "huxing";
                odtprj.Columns["装修风格"].ColumnName = "zhuangxiufengge";
                odtprj.Columns["装修面积"].ColumnName = "zhuangxiumianji";
                odtprj.Columns["设计师"].ColumnName = "shejishi";
                odtprj.Columns["设计电话"].ColumnName = "shejidianhua";
                odtprj.Columns["量房日期"].ColumnName = "liangfangriqi";
                odtprj.Columns["订金"].ColumnName = "dingjin";
                odtprj.Columns["客户要求"].ColumnName = "kehuyaoqiu";
                odtprj.Columns["已签合同"].ColumnName = "yiqianhetong";
                odtprj.Columns["合同编号"].ColumnName = "hetongbianhao";
                odtprj.Columns["客户编号"].ColumnName = "kehubianhao";
                odtprj.Columns["签单日期"].ColumnName = "qiandanriqi";
                odtprj.Columns["合同金额"].ColumnName = "hetongjine";
                odtprj.Columns["负责工长"].ColumnName = "fuzegongchang";
                odtprj.Columns["工长电话"].ColumnName = "gongchangdianhua";
                odtprj.Columns["负责监理"].ColumnName = "fuzejianli";
                odtprj.Columns["监理电话"].ColumnName = "jianlidianhua";
                odtprj.Columns["开工日期"].ColumnName = "kaigongriqi";
                odtprj.Columns["竣工日期"].ColumnName = "jungongriqi";
                odtprj.Columns["验收日期"].ColumnName = "yanshouriqi";
                odtprj.Columns["合同备注"].ColumnName = "hetongbeizhu";
                DataRow dr = odtprj.Rows[0];
                // projectname starts as the kehumingcheng value. Both timestamps record the local
                // time of the conversion.
                dr["projectname"] = dr["kehumingcheng"];
                dr["createtime"] = DateTime.Now;
                dr["modifytime"] = DateTime.Now;
                // Merging into the template keeps only template columns, so renamed and added
                // detail columns survive only where the template defines them.
                dtnewdtl.Merge(dtdtl, true, MissingSchemaAction.Ignore);
                // difficulty, difficultyfml and calcrule must exist in the template or the indexer
                // throws. They are set after the merge so every row gets the same value.
                dtnewdtl.AsEnumerable().ToList().ForEach(a => a["difficulty"] = 0);
                dtnewdtl.AsEnumerable().ToList().ForEach(a => a["difficultyfml"] = "");
                dtnewdtl.AsEnumerable().ToList().ForEach(a => a["calcrule"] = "");
                // pid holds the tableindex of the latest 施工单元 row and is 0 before the first one.
                int pid = 0;
                int index = 1;
                // Rows are renumbered 1, 2, 3 in their current order, which for older files is
                // TABLEINDEX order from the fetch. Example: rows unit, item, 其他费用, item get
                // tableindex 1 to 4 and parentid 0, 1, 0, 1, because 其他费用 does not reset pid.
                foreach (DataRow dr2 in dtnewdtl.Rows)
                {
                    dr2["tableindex"] = index++;
                    switch (dr2["nodekind"].ToString())
                    {
                        case "其他费用":
                            dr2["parentid"] = 0;
                            break;
                        case "施工单元":
                            dr2["parentid"] = 0;
                            pid = Convert.ToInt32(dr2["tableindex"]);
                            break;
                        case "施工项目":
                        case "自定义施工项目":
                            dr2["parentid"] = pid;
                            break;
                    }
                }
                // The serialized detail includes the new tableindex and parentid values.
                dr["detail"] = ExDataTable.AsBytes(dtnewdtl);
                // Three payment stages are built from the 首期, 中期 and 尾款 columns of the old project
                // row. Each rate is the stage amount divided by hetongjine; for example,
                // hetongjine 100000 and 首期应付 30000 give a rate of 0.3.
                DataRow dr3 = dt.Rows.Add();
                // Convert.ToDateTime throws on a DBNull date, so a missing stage date aborts the
                // conversion.
                dr3["stage"] = Convert.ToDateTime(dr["首期款日期"]).ToString("yyyy-MM-dd");
                dr3["amount"] = dr["首期应付"];
                dr3["rate"] = 0;
                // A zero contract amount leaves the rate at 0 instead of dividing by zero. A
                // DBNull amount makes Convert.ToDecimal throw.
                if (Convert.ToDecimal(dr["hetongjine"]) != 0m)
                    dr3["rate"] = Convert.ToDecimal(dr["首期应付"]) / Convert.ToDecimal(dr["hetongjine"]);
                dr3 = dt.Rows.Add();
                dr3["stage"] = Convert.ToDateTime(dr["中期款日期"]).ToString("yyyy-MM-dd");
                dr3["amount"] = dr["中期应付"];
                dr3["rate"] = 0;
                if (Convert.ToDecimal(dr["hetongjine"]) != 0m)
                    dr3["rate"] = Convert.ToDecimal(dr["中期应付"]) / Convert.ToDecimal(dr["hetongjine"]);
                dr3 = dt.Rows.Add();
                dr3["stage"] = Convert.ToDateTime(dr["尾款日期"]).ToString("yyyy-MM-dd");
                dr3["amount"] = dr["尾款应付"];
                dr3["rate"] = 0;
                if (Convert.ToDecimal(dr["hetongjine"]) != 0m)
                    dr3["rate"] = Convert.ToDecimal(dr["尾款应付"]) / Convert.ToDecimal(dr["hetongjine"]);
                // Serialized with OleDbQuery.DataTableToBytes, while the other blobs use
                // ExDataTable.AsBytes. The Open methods read all of them back with
                // ExBytes.ToDataTable.
                dr["paymentterm"] = OleDbQuery.DataTableToBytes(dt);
            }
        }

        /// <summary>
        /// Works on a copy of the project table and rewrites only its detail blob. It adds
        /// pricebeforediscount with 0 and discount with 1, renames pricefml to
        /// pricebeforediscountfml, and copies each row's price into pricebeforediscount. For
        /// example, a row with price 120 ends with pricebeforediscount 120 and discount 1. Row 0
        /// must hold a byte array in detail, and the detail must have a pricefml column.
        /// </summary>
        private DataTable LJT202202To202601(DataTable dtprj)
        {
            DataTable dtprj_new = dtprj.Copy();
            using (DataTable dtdtl = ExBytes.ToDataTable((byte[])dtprj_new.Rows[0]["detail"]))
            {
                ExDataTable.AddColumnsAndFillValue(dtdtl, "pricebeforediscount", 0m);
                ExDataTable.AddColumnsAndFillValue(dtdtl, "discount", 1m);
                dtdtl.Columns["pricefml"].ColumnName = "pricebeforediscountfml";
                // The copy runs after the rename, so changing the formula column's name does not
                // affect the copied values.
                foreach (DataRow dr in dtdtl.Rows) dr["pricebeforediscount"] = dr["price"];
                dtprj_new.Rows[0]["detail"] = ExDataTable.AsBytes(dtdtl);
            }
            return dtprj_new;
        }
    }
}
