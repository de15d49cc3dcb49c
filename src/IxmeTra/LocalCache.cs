/*
 * Keeps a per-machine cache in an Access database file in the application's Data folder, copying
 * that file from an embedded resource the first time it is needed. The cache table is used as a
 * single record, row 0 keyed by ID, which holds the current user code, three version numbers and
 * compressed XML blobs for price categories, prices, public price data and projects. A caller
 * checks GetCacheVersion first, which resets the versions when the user changes, then uses the Set
 * methods to store a downloaded table with its version and the Get methods to read it back. A
 * separate accounts table stores remembered login names with optionally encrypted passwords.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using IxmeTra.Properties;
using System.IO;
namespace IxmeTra
{
    /// <summary>
    /// 本地缓存，利用Access存储
    /// </summary>
    public class LocalCache
    {
        /// <summary>
        /// Query helper bound to the cache file. Every method goes through it, and every cache read
        /// and write assumes the cache table has at least one row.
        /// </summary>
        private OleDbQuery DbQuery;
        public LocalCache()
        {
            // The Data folder sits next to the executable and is created if absent, so the copy
            // below has a target.
            string dbpath = Application.StartupPath + @"\Data";
            if (!Directory.Exists(dbpath)) Directory.CreateDirectory(dbpath);

            string file = dbpath + @"\localcache.adb";
            FileInfo fi = new FileInfo(file);
            // The file is copied from resources only when it is missing, so an existing cache
            // keeps its stored data across restarts.
            if (!fi.Exists)
            {
                Resources.localcache.ToFile(file);
            }
            DbQuery = new OleDbQuery(file, "LOCAL_CACHE_DB_PASSWORD");
        }
        public void Clear()
        {
            // Resets every row: versions drop to 0 and blobs to NULL. After this, the Get methods
            // that cast a blob to byte[] throw until the matching Set method runs again, while
            // GetPrice returns an empty table.
            string Sql = "UPDATE cache SET masteruseridcode='',prjlibver=0,prclibver=0,pubprclibver=0,pricecategory=NULL,price=NULL,publicpricecategory=NULL,publicprice=NULL,projects=NULL";
            DbQuery.ExecuteNonQuery(Sql);
        }
        public void GetCacheVersion(string MasterUserIDCode, out int PrjectsLibVersion, out int PriceLibVersion, out int PubPriceLibVersion)
        {
            // Reads the whole cache table, but only the first row is used.
            using (DataTable dt = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                // Stored versions are trusted only when the stored user code matches. Otherwise
                // the row is claimed for the new user and all three versions are zeroed and saved,
                // so every library looks out of date. For example, stored "A" and caller "B"
                // writes "B",0,0,0 and returns 0,0,0. The blobs are left in place.
                if (dt.Rows[0]["masteruseridcode"].ToString() != MasterUserIDCode)
                {///改用户
                    dt.Rows[0]["masteruseridcode"] = MasterUserIDCode;
                    dt.Rows[0]["prjlibver"] = 0;
                    dt.Rows[0]["prclibver"] = 0;
                    dt.Rows[0]["pubprclibver"] = 0;
                    DbQuery.Update(
                    new DALLocal.ViewDef
                    {
                        From = "cache",
                        Field = "*"
                    }, Convert.ToInt32(dt.Rows[0]["ID"]), dt.Rows[0]);
                    PrjectsLibVersion = 0;
                    PriceLibVersion = 0;
                    PubPriceLibVersion = 0;
                }
                else
                {
                    // Same user, so the stored versions are returned as they are.
                    PrjectsLibVersion = Convert.ToInt32(dt.Rows[0]["prjlibver"]);
                    PriceLibVersion = Convert.ToInt32(dt.Rows[0]["prclibver"]);
                    PubPriceLibVersion = Convert.ToInt32(dt.Rows[0]["pubprclibver"]);
                }
            }
        }
        /// <summary>
        /// Decompresses the pricecategory blob and reads its XML, including the schema written by
        /// SetPriceCategory, into a new table. It throws if the blob is NULL.
        /// </summary>
        public DataTable GetPriceCategory()
        {
            DataTable dt = new DataTable();
            using (DataTable dtp = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms = new MemoryStream((byte[])dtp.Rows[0]["pricecategory"]))
                {
                    using (MemoryStream mms = Misc.DeCompress(ms))
                    {
                        dt.ReadXml(mms);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Works like GetPriceCategory but for the price blob. Any failure, such as a missing row,
        /// a NULL blob or bad data, is swallowed, and an empty DataTable with no columns is
        /// returned.
        /// </summary>
        public DataTable GetPrice()
        {
            DataTable dt = new DataTable();
            try
            {
                using (DataTable dtp = DbQuery.Fetch(
                    new DALLocal.ViewDef
                    {
                        From = "cache",
                        Field = "*"
                    }))
                {
                    using (MemoryStream ms = new MemoryStream((byte[])dtp.Rows[0]["price"]))
                    {
                        using (MemoryStream mms = Misc.DeCompress(ms))
                        {
                            dt.ReadXml(mms);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// Serialises both tables as XML with schema so ReadXml can rebuild the column types, then
        /// compresses each one. The version and both blobs are stored in one row update, so they
        /// change together.
        /// </summary>
        public void SetPriceCategory(DataTable Category, DataTable Price, int version)
        {
            using (DataTable dt = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms1 = new MemoryStream())
                {
                    using (MemoryStream ms2 = new MemoryStream())
                    {
                        Category.WriteXml(ms1, XmlWriteMode.WriteSchema);
                        Price.WriteXml(ms2, XmlWriteMode.WriteSchema);
                        using (MemoryStream mms1 = Misc.Compress(ms1))
                        {
                            using (MemoryStream mms2 = Misc.Compress(ms2))
                            {
                                // Only prclibver is written here. The user code and the other two
                                // versions stay unchanged.
                                dt.Rows[0]["prclibver"] = version;
                                dt.Rows[0]["pricecategory"] = mms1.ToArray();
                                dt.Rows[0]["price"] = mms2.ToArray();
                                DbQuery.Update(
                                new DALLocal.ViewDef
                                {
                                    From = "cache",
                                    Field = "*"
                                }, Convert.ToInt32(dt.Rows[0]["ID"]), dt.Rows[0]);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Public counterpart of GetPriceCategory, reading the publicpricecategory blob. It throws
        /// if the blob is NULL.
        /// </summary>
        public DataTable GetPublicPriceCategory()
        {
            DataTable dt = new DataTable();
            using (DataTable dtp = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms = new MemoryStream((byte[])dtp.Rows[0]["publicpricecategory"]))
                {
                    using (MemoryStream mms = Misc.DeCompress(ms))
                    {
                        dt.ReadXml(mms);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Reads the publicprice blob. Unlike GetPrice, there is no catch here, so a NULL blob or
        /// bad data throws to the caller.
        /// </summary>
        public DataTable GetPublicPrice()
        {
            DataTable dt = new DataTable();
            using (DataTable dtp = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms = new MemoryStream((byte[])dtp.Rows[0]["publicprice"]))
                {
                    using (MemoryStream mms = Misc.DeCompress(ms))
                    {
                        dt.ReadXml(mms);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Mirrors SetPriceCategory but writes pubprclibver and the two public blobs, leaving the
        /// private price data alone.
        /// </summary>
        public void SetPublicPriceCategory(DataTable Category, DataTable Price, int version)
        {
            using (DataTable dt = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms1 = new MemoryStream())
                {
                    using (MemoryStream ms2 = new MemoryStream())
                    {
                        Category.WriteXml(ms1, XmlWriteMode.WriteSchema);
                        Price.WriteXml(ms2, XmlWriteMode.WriteSchema);
                        using (MemoryStream mms1 = Misc.Compress(ms1))
                        {
                            using (MemoryStream mms2 = Misc.Compress(ms2))
                            {
                                dt.Rows[0]["pubprclibver"] = version;
                                dt.Rows[0]["publicpricecategory"] = mms1.ToArray();
                                dt.Rows[0]["publicprice"] = mms2.ToArray();
                                DbQuery.Update(
                                new DALLocal.ViewDef
                                {
                                    From = "cache",
                                    Field = "*"
                                }, Convert.ToInt32(dt.Rows[0]["ID"]), dt.Rows[0]);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the project table from the projects blob written by SetProjects. It throws if
        /// the blob is NULL, as it is after Clear.
        /// </summary>
        public DataTable GetProjectLib()
        {
            DataTable dt = new DataTable();
            using (DataTable dtp = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms = new MemoryStream((byte[])dtp.Rows[0]["projects"]))
                {
                    using (MemoryStream mms = Misc.DeCompress(ms))
                    {
                        dt.ReadXml(mms);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Stores the project table compressed with its schema and sets prjlibver in the same
        /// update.
        /// </summary>
        public void SetProjects(DataTable Project, int version)
        {
            using (DataTable dt = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "cache",
                    Field = "*"
                }))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    Project.WriteXml(ms, XmlWriteMode.WriteSchema);
                    using (MemoryStream mms = Misc.Compress(ms))
                    {
                        dt.Rows[0]["prjlibver"] = version;
                        dt.Rows[0]["projects"] = mms.ToArray();
                        DbQuery.Update(
                        new DALLocal.ViewDef
                        {
                            From = "cache",
                            Field = "*"
                        }, Convert.ToInt32(dt.Rows[0]["ID"]), dt.Rows[0]);

                    }
                }
            }
        }
        /// <summary>
        /// Auto-login forces the password to be saved. A saved password is encrypted, and an
        /// unsaved one is stored as an empty string, which LocalAccountGet reads as no saved
        /// password.
        /// </summary>
        public void LocalAccountSave(string username, string password, bool savepass, bool autologin)
        {
            if (autologin) savepass = true;
            if (savepass) password = Misc.Encrypt(password);
            else
            {
                password = string.Empty;
            }

            // Deleting the username first means a repeated save replaces the earlier row instead
            // of adding a duplicate. Autologin is then set to false through UpdateSingleField
            // before the new row is inserted with the caller's flag.
            LocalAccoutDelete(username);
            DbQuery.UpdateSingleField("accounts", "autologin", false);
            // FetchEmpty supplies a table with the accounts columns. One new row is added to it
            // and inserted.
            using (DataTable dt = DbQuery.FetchEmpty("accounts"))
            {
                DataRow dr = dt.Rows.Add();
                dr["username"] = username;
                dr["psw"] = password;
                dr["autologin"] = autologin;
                DbQuery.Insert("accounts", dt);
            }
        }
        /// <summary>
        /// Returns accounts newest first by ID, with saved passwords decrypted in the returned
        /// table and empty ones left empty.
        /// </summary>
        public DataTable LocalAccountGet()
        {
            string Sql = "SELECT * FROM accounts ORDER BY ID DESC";

            DataTable dt = DbQuery.Fetch(
                new DALLocal.ViewDef
                {
                    From = "accounts",
                    Field = "*"
                }, Sql);

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr["psw"].ToString() != string.Empty)
                {
                    dr["psw"] = Misc.Decrypt(dr["psw"].ToString());
                }
            }


            return dt;
        }

        /// <summary>
        /// Removes rows matching the username. LocalAccountSave calls this before re-inserting the
        /// account.
        /// </summary>
        public void LocalAccoutDelete(string username)
        {
            DbQuery.DeleteByField("accounts", "username", username);
        }
    }
}
