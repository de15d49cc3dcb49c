using System.Data;
using System.IO;
using System.Linq;
using IxmeTra;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxmeTra.Tests
{
    /// <summary>The local cache and OleDbQuery on the program's own template file.</summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Each test starts from the file a new LocalCache creates. The returned cache is ignored
        /// where only the file is needed.
        /// </summary>
        private static LocalCache FreshCache()
        {
            if (File.Exists(FormsTest.LocalCachePath)) File.Delete(FormsTest.LocalCachePath);
            return new LocalCache();
        }

        [Fact]
        public void OleDbQueryInsertsFetchesUpdatesAndDeletes()
        {
            // The cache file is created here and then opened directly through OleDbQuery.
            FreshCache();
            using (OleDbQuery q = new OleDbQuery(FormsTest.LocalCachePath, "LOCAL_CACHE_DB_PASSWORD"))
            {
                DataTable dt = q.FetchEmpty("accounts");
                // FetchEmpty gives the columns and no rows. A row is added from a new row's
                // default values before the fields are set.
                dt.Rows.Add(dt.NewRow().ItemArray);
                dt.Rows[0]["username"] = "u1"; dt.Rows[0]["psw"] = ""; dt.Rows[0]["autologin"] = false;
                long first = q.Insert("accounts", dt);
                dt.Rows[0]["username"] = "u2"; dt.Rows[0]["autologin"] = true;
                // The same row is inserted again after editing, this time through the DataRow
                // overload. Each insert returns a larger ID.
                long second = q.Insert("accounts", dt.Rows[0]);
                Assert.True(second > first);

                object value;
                // With no condition, the top row is the first one inserted, u1.
                Assert.True(q.FetchSingleFieldTop1("accounts", "username", out value));
                Assert.Equal("u1", value);
                Assert.True(q.FetchSingleFieldTop1("accounts", "autologin", true, "username", out value));
                Assert.Equal("u2", value);
                Assert.Equal(1, q.SelectCount("accounts", "username", "u2"));

                var view = new DALLocal.ViewDef { From = "accounts", Field = "*" };
                DataRow row = q.Fetch(view, second).Rows[0];
                row["psw"] = "x";
                Assert.Equal(1, q.Update(view, second, row));
                Assert.Equal("x", q.Fetch(view, second).Rows[0]["psw"]);
                // The count covers every row changed, here both accounts.
                Assert.Equal(2, q.UpdateSingleField("accounts", "autologin", false));
                Assert.Equal(0, q.SelectCount("accounts", "autologin", true));

                Assert.Equal(1, q.Delete("accounts", first));
                // The username match ignores case: "U2" deletes the row saved as "u2".
                Assert.Equal(1, q.DeleteByField("accounts", "username", "U2"));
                Assert.Empty(q.Fetch("accounts").Rows.Cast<DataRow>());
                Assert.Contains("cache", q.Tables());
            }
        }

        [Fact]
        public void LocalCacheKeepsOneAutoLoginAccountNewestFirst()
        {
            LocalCache cache = FreshCache();
            cache.LocalAccountSave("alice", "pa", true, false);
            cache.LocalAccountSave("bob", "pb", false, true);
            cache.LocalAccountSave("carol", "pc", false, false);
            cache.LocalAccountSave("alice", "pa2", true, false);

            // Saving alice again moves her to the top with the new password rather than adding a
            // row. The list is newest first: alice, carol, bob.
            DataRow[] rows = cache.LocalAccountGet().Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "alice", "carol", "bob" }, rows.Select(a => a["username"].ToString()));
            Assert.Equal("pa2", rows[0]["psw"]);
            // carol was saved with both flags false and keeps no password. bob, saved with the
            // fourth flag true, keeps his.
            Assert.Equal("", rows[1]["psw"]);
            Assert.Equal("pb", rows[2]["psw"]);
            // bob was saved with autologin, but the later saves leave no autologin on his row.
            Assert.False((bool)rows[2]["autologin"]);

            // Saving bob again with autologin puts him on top with autologin set.
            cache.LocalAccountSave("bob", "pb", false, true);
            Assert.True((bool)cache.LocalAccountGet().Rows[0]["autologin"]);
            // Deleting by name leaves two of the three accounts.
            cache.LocalAccoutDelete("bob");
            Assert.Equal(2, cache.LocalAccountGet().Rows.Count);
        }

        [Fact]
        public void CacheVersionsResetWhenAnotherUserComes()
        {
            LocalCache cache = FreshCache();
            int prj, prc, pub;
            // The first call ties the cache to user-a, so versions set afterwards are kept for
            // that user.
            cache.GetCacheVersion("user-a", out prj, out prc, out pub);
            DataTable category = new DataTable("pricecategory");
            category.Columns.Add("ID", typeof(int));
            category.Rows.Add(7);
            cache.SetPriceCategory(category, new DataTable("price"), 5);

            cache.GetCacheVersion("user-a", out prj, out prc, out pub);
            Assert.Equal(5, prc);
            Assert.Equal(7, cache.GetPriceCategory().Rows[0]["ID"]);

            // A different user gets every version reset to 0. A second call by the same user keeps
            // it at 0.
            cache.GetCacheVersion("user-b", out prj, out prc, out pub);
            Assert.Equal(0, prc);
            cache.GetCacheVersion("user-b", out prj, out prc, out pub);
            Assert.Equal(0, prc);
        }
    }
}
