using System;
using System.Linq;
using System.Data;

namespace IxmeTra
{
  /// <summary>
  /// Holds no fields of its own. Every method is static and works only through Program.Cloud,
  /// Program.Local and Program.MainForm, so calls share no state here beyond what those objects
  /// keep.
  /// </summary>
  public class CloudLocalBridge
  {
    /// <summary>
    /// Loads the complete cloud category and item tables once, then hands them to the private
    /// recursive overload. The whole subtree under SrcCategoryID is therefore copied from these
    /// in-memory tables instead of querying the cloud again for each level. NewID receives the id
    /// of the new top local category, or 0 when SrcCategoryID is not present in the cloud category
    /// table.
    /// </summary>
    public static void CopyCategoryCloudToLocal(int SrcCategoryID, int DesCategoryID, out int NewID)
    {
      DataTable Cat, Items;
      // Both tables hold every cloud category and item. The recursive overload picks out rows by
      // ID and parentid in memory.
      Program.Cloud.PriceLibCategorysAndItemsGet(out Cat, out Items);
      NewID = CopyCategoryCloudToLocal(SrcCategoryID, DesCategoryID, Cat, Items);
      // The tables are disposed only after the recursion has returned, because every recursive
      // call reads them.
      Cat.Dispose();
      Items.Dispose();
    }

    /// <summary>
    /// Creates one local category under DesID from cloud category SrcID and adds its non-deleted
    /// items to it. It then recurses into every cloud category whose parentid is SrcID, passing the
    /// new local id as the parent. Example: cloud category 5 has children 7 and 9, and the call (5,
    /// 1) creates local category 40 under 1. It adds the items whose parentid is 5 to 40, then runs
    /// (7, 40) and (9, 40). It returns the new local id, or 0 if SrcID is not found.
    /// </summary>
    private static int CopyCategoryCloudToLocal(int SrcID, int DesID, DataTable Category, DataTable Items)
    {
      int newcatid = 0;
      // FirstOrDefault yields null when no row has ID equal to SrcID. Nothing is then created, and
      // 0 is returned. If several rows share that ID, the first one is used.
      var class_DataRow = Category.AsEnumerable().FirstOrDefault((Func<DataRow, bool>)((DataRow a) => a["ID"].ToInt32() == SrcID));
      if (class_DataRow != null)
      {
        DAL._pricecategory_ProjectsAndPricesLibGet class_pricecategory_ProjectsAndPricesLibGet = DAL._pricecategory_ProjectsAndPricesLibGet.FromDataRow(class_DataRow);
        // newcatid is filled by the local store. Every item below and every recursive child call
        // uses it as the parent, so it must be set before the loops run.
        Program.Local.PriceCategoryAddNew(DesID, class_pricecategory_ProjectsAndPricesLibGet.categoryname, class_pricecategory_ProjectsAndPricesLibGet.categorycode, class_pricecategory_ProjectsAndPricesLibGet.internalremark, out newcatid);
        // Only items are filtered on the deleted flag. The child-category query further down has
        // no such filter, so every cloud child category is copied.
        foreach (DataRow item in from a in Items.AsEnumerable()
                                 where a["parentid"].ToInt32() == SrcID && !a["deleted"].ToBool()
                                 select a)
        {
          var class_price_ProjectsAndPricesLibGet = DAL._price_ProjectsAndPricesLibGet.FromDataRow(item);
          // Each item is wrapped in its own one-row table and sent in its own PriceAddNew call, so
          // a category with n items causes n local calls.
          DALLocal.ITEMS_PRICE__PriceAddNew class_ITEMS_PRICE__PriceAddNew = new DALLocal.ITEMS_PRICE__PriceAddNew();
          // PARENTID is taken unchanged from the cloud row, so it holds the cloud id SrcID. The
          // target category is passed separately as newcatid in the PriceAddNew call.
          class_ITEMS_PRICE__PriceAddNew.PARENTID = class_price_ProjectsAndPricesLibGet.parentid;
          class_ITEMS_PRICE__PriceAddNew.SORTID = class_price_ProjectsAndPricesLibGet.sortid;
          class_ITEMS_PRICE__PriceAddNew.pricecode = class_price_ProjectsAndPricesLibGet.pricecode;
          class_ITEMS_PRICE__PriceAddNew.pricename = class_price_ProjectsAndPricesLibGet.pricename;
          class_ITEMS_PRICE__PriceAddNew.unit = class_price_ProjectsAndPricesLibGet.unit;
          class_ITEMS_PRICE__PriceAddNew.brand = class_price_ProjectsAndPricesLibGet.brand;
          class_ITEMS_PRICE__PriceAddNew.guige = class_price_ProjectsAndPricesLibGet.guige;
          class_ITEMS_PRICE__PriceAddNew.gongyi = class_price_ProjectsAndPricesLibGet.gongyi;
          // Cloud numeric values become doubles for the local row. The matching "fml" string
          // beside each value is copied as is.
          class_ITEMS_PRICE__PriceAddNew.price = class_price_ProjectsAndPricesLibGet.price.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.pricefml = class_price_ProjectsAndPricesLibGet.pricefml;
          class_ITEMS_PRICE__PriceAddNew.zhucai = class_price_ProjectsAndPricesLibGet.zhucai.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.zhucaifml = class_price_ProjectsAndPricesLibGet.zhucaifml;
          class_ITEMS_PRICE__PriceAddNew.zhucaichengben = class_price_ProjectsAndPricesLibGet.zhucaichengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.zhucaichengbenfml = class_price_ProjectsAndPricesLibGet.zhucaichengbenfml;
          class_ITEMS_PRICE__PriceAddNew.fucai = class_price_ProjectsAndPricesLibGet.fucai.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.fucaifml = class_price_ProjectsAndPricesLibGet.fucaifml;
          class_ITEMS_PRICE__PriceAddNew.fucaichengben = class_price_ProjectsAndPricesLibGet.fucaichengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.fucaichengbenfml = class_price_ProjectsAndPricesLibGet.fucaichengbenfml;
          class_ITEMS_PRICE__PriceAddNew.rengong = class_price_ProjectsAndPricesLibGet.rengong.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.rengongfml = class_price_ProjectsAndPricesLibGet.rengongfml;
          class_ITEMS_PRICE__PriceAddNew.rengongchengben = class_price_ProjectsAndPricesLibGet.rengongchengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.rengongchengbenfml = class_price_ProjectsAndPricesLibGet.rengongchengbenfml;
          class_ITEMS_PRICE__PriceAddNew.jixie = class_price_ProjectsAndPricesLibGet.jixie.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.jixiefml = class_price_ProjectsAndPricesLibGet.jixiefml;
          class_ITEMS_PRICE__PriceAddNew.jixiechengben = class_price_ProjectsAndPricesLibGet.jixiechengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.jixiechengbenfml = class_price_ProjectsAndPricesLibGet.jixiechengbenfml;
          class_ITEMS_PRICE__PriceAddNew.yunshu = class_price_ProjectsAndPricesLibGet.yunshu.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.yunshufml = class_price_ProjectsAndPricesLibGet.yunshufml;
          class_ITEMS_PRICE__PriceAddNew.yunshuchengben = class_price_ProjectsAndPricesLibGet.yunshuchengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.yunshuchengbenfml = class_price_ProjectsAndPricesLibGet.yunshuchengbenfml;
          class_ITEMS_PRICE__PriceAddNew.sunhao = class_price_ProjectsAndPricesLibGet.sunhao.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.sunhaofml = class_price_ProjectsAndPricesLibGet.sunhaofml;
          class_ITEMS_PRICE__PriceAddNew.lirun = class_price_ProjectsAndPricesLibGet.lirun.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.lirunfml = class_price_ProjectsAndPricesLibGet.lirunfml;
          class_ITEMS_PRICE__PriceAddNew.chengben = class_price_ProjectsAndPricesLibGet.chengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.chengbenfml = class_price_ProjectsAndPricesLibGet.chengbenfml;
          class_ITEMS_PRICE__PriceAddNew.guanli = class_price_ProjectsAndPricesLibGet.guanli.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.guanlifml = class_price_ProjectsAndPricesLibGet.guanlifml;
          class_ITEMS_PRICE__PriceAddNew.guanlichengben = class_price_ProjectsAndPricesLibGet.guanlichengben.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.guanlichengbenfml = class_price_ProjectsAndPricesLibGet.guanlichengbenfml;
          class_ITEMS_PRICE__PriceAddNew.gongzhong = class_price_ProjectsAndPricesLibGet.gongzhong;
          class_ITEMS_PRICE__PriceAddNew.calcrule = class_price_ProjectsAndPricesLibGet.calcrule;
          class_ITEMS_PRICE__PriceAddNew.internalremark = class_price_ProjectsAndPricesLibGet.internalremark;
          class_ITEMS_PRICE__PriceAddNew.difficulty = class_price_ProjectsAndPricesLibGet.difficulty.ToDouble();
          class_ITEMS_PRICE__PriceAddNew.difficultyfml = class_price_ProjectsAndPricesLibGet.difficultyfml;
          // ToDataTable turns the filled object into a table with the local item schema, which is
          // the form PriceAddNew accepts.
          var tb = class_ITEMS_PRICE__PriceAddNew.ToDataTable();
          // The id of the newly added item is not needed here and is discarded.
          Program.Local.PriceAddNew(newcatid, tb, out var _);
        }

        // The recursion stops only at categories that no row names as parent. Its depth equals the
        // depth of the cloud subtree.
        foreach (DataRow item2 in from a in Category.AsEnumerable()
                                  where a["parentid"].ToInt32() == SrcID
                                  select a)
        {
          // Each child category goes under newcatid, the local category just created, so the
          // nesting of the cloud tree is kept.
          CopyCategoryCloudToLocal(item2["ID"].ToInt32(), newcatid, Category, Items);
        }
      }

      return newcatid;
    }

    /// <summary>
    /// Copies a local category subtree to the cloud in one call. The local store returns the
    /// subtree's categories and items. Both sets are packed, each ordered by SORTID, into two
    /// tables with the cloud schemas and passed with the source and destination ids to
    /// PriceCopyCategoryFromLocal, which supplies NewID. The category rows keep their local ID and
    /// parentid, and the item rows keep their parentid, so the uploaded tables still describe the
    /// local tree.
    /// </summary>
    public static void CopyCategoryLocalToCloud(int SrcCategoryID, int DesCategoryID, out int NewID)
    {
      Program.Local.PriceCategorysAndItemsGetByID(SrcCategoryID, out var Cat, out var Items);
      // DataTable() gives an empty table with the cloud category schema. Rows are added empty with
      // Rows.Add() and then filled by ToDataRow.
      using (DataTable NewIDs = DAL._pricecategory_PriceCopyCategoryFromLocal.DataTable())
      {
        using (DataTable NewItems = DAL._price_PriceCopyCategoryFromLocal.DataTable())
        {
          // Sorting by SORTID sets the order of the rows in the uploaded table.
          foreach (DataRow item in from a in Cat.AsEnumerable()
                                   orderby a["SORTID"].ToInt32()
                                   select a)
          {
            DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet class_ITEMS_CAT__PriceCategorysAndItemsGet = DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet.FromDataRow(item);
            new DAL._pricecategory_PriceCopyCategoryFromLocal
            {
              // The local ID is kept for categories, and masteruserid is set to 0 on every row
              // instead of being taken from local data.
              ID = class_ITEMS_CAT__PriceCategorysAndItemsGet.ID,
              masteruserid = 0,
              parentid = class_ITEMS_CAT__PriceCategorysAndItemsGet.PARENTID,
              sortid = class_ITEMS_CAT__PriceCategorysAndItemsGet.SORTID,
              categorycode = class_ITEMS_CAT__PriceCategorysAndItemsGet.categorycode,
              categoryname = class_ITEMS_CAT__PriceCategorysAndItemsGet.categoryname,
              internalremark = class_ITEMS_CAT__PriceCategorysAndItemsGet.internalremark
            }.ToDataRow(NewIDs.Rows.Add());
          }

          // Items are ordered by SORTID like the categories. Item rows carry no ID, only their
          // parentid.
          foreach (DataRow item2 in from a in Items.AsEnumerable()
                                    orderby a["SORTID"].ToInt32()
                                    select a)
          {
            // A DBNull USERADD is set to true in the in-memory source row before it is parsed.
            // This method writes nothing back to the local store.
            if (item2["USERADD"] == DBNull.Value)
            {
              item2["USERADD"] = true;
            }

            // Each local item row is rebuilt in the cloud schema, with ToDecimal applied to every
            // numeric field and masteruserid again set to 0.
            var class_ITEMS_PRICE__PriceCategorysAndItemsGet = DALLocal.ITEMS_PRICE__PriceCategorysAndItemsGet.FromDataRow(item2);
            new DAL._price_PriceCopyCategoryFromLocal
            {
              masteruserid = 0,
              parentid = class_ITEMS_PRICE__PriceCategorysAndItemsGet.PARENTID,
              sortid = class_ITEMS_PRICE__PriceCategorysAndItemsGet.SORTID,
              pricename = class_ITEMS_PRICE__PriceCategorysAndItemsGet.pricename,
              pricecode = class_ITEMS_PRICE__PriceCategorysAndItemsGet.pricecode,
              brand = class_ITEMS_PRICE__PriceCategorysAndItemsGet.brand,
              guige = class_ITEMS_PRICE__PriceCategorysAndItemsGet.guige,
              unit = class_ITEMS_PRICE__PriceCategorysAndItemsGet.unit,
              price = class_ITEMS_PRICE__PriceCategorysAndItemsGet.price.ToDecimal(),
              pricefml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.pricefml,
              zhucai = class_ITEMS_PRICE__PriceCategorysAndItemsGet.zhucai.ToDecimal(),
              zhucaifml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.zhucaifml,
              fucai = class_ITEMS_PRICE__PriceCategorysAndItemsGet.fucai.ToDecimal(),
              fucaifml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.fucaifml,
              rengong = class_ITEMS_PRICE__PriceCategorysAndItemsGet.rengong.ToDecimal(),
              rengongfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.rengongfml,
              jixie = class_ITEMS_PRICE__PriceCategorysAndItemsGet.jixie.ToDecimal(),
              jixiefml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.jixiefml,
              sunhao = class_ITEMS_PRICE__PriceCategorysAndItemsGet.sunhao.ToDecimal(),
              sunhaofml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.sunhaofml,
              chengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.chengben.ToDecimal(),
              chengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.chengbenfml,
              yunshu = class_ITEMS_PRICE__PriceCategorysAndItemsGet.yunshu.ToDecimal(),
              yunshufml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.yunshufml,
              gongyi = class_ITEMS_PRICE__PriceCategorysAndItemsGet.gongyi,
              gongzhong = class_ITEMS_PRICE__PriceCategorysAndItemsGet.gongzhong,
              lirun = class_ITEMS_PRICE__PriceCategorysAndItemsGet.lirun.ToDecimal(),
              lirunfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.lirunfml,
              guanli = class_ITEMS_PRICE__PriceCategorysAndItemsGet.guanli.ToDecimal(),
              guanlifml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.guanlifml,
              zhucaichengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.zhucaichengben.ToDecimal(),
              zhucaichengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.zhucaichengbenfml,
              fucaichengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.fucaichengben.ToDecimal(),
              fucaichengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.fucaichengbenfml,
              rengongchengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.rengongchengben.ToDecimal(),
              rengongchengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.rengongchengbenfml,
              jixiechengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.jixiechengben.ToDecimal(),
              jixiechengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.jixiechengbenfml,
              yunshuchengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.yunshuchengben.ToDecimal(),
              yunshuchengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.yunshuchengbenfml,
              guanlichengben = class_ITEMS_PRICE__PriceCategorysAndItemsGet.guanlichengben.ToDecimal(),
              guanlichengbenfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.guanlichengbenfml,
              calcrule = class_ITEMS_PRICE__PriceCategorysAndItemsGet.calcrule,
              internalremark = class_ITEMS_PRICE__PriceCategorysAndItemsGet.internalremark,
              difficulty = class_ITEMS_PRICE__PriceCategorysAndItemsGet.difficulty.ToDecimal(),
              difficultyfml = class_ITEMS_PRICE__PriceCategorysAndItemsGet.difficultyfml
            }.ToDataRow(NewItems.Rows.Add());
          }

          // A single cloud call receives the whole subtree. The cloud result becomes NewID.
          Program.Cloud.PriceCopyCategoryFromLocal(SrcCategoryID, DesCategoryID, NewIDs, NewItems, out NewID);

        }
      }
      // Cat and Items come from the local store outside the using blocks, so they are disposed
      // explicitly after the upload.
      Cat.Dispose();
      Items.Dispose();
    }

    /// <summary>
    /// Copies a chosen set of cloud items, by ID, into local category DesCategoryID with one local
    /// call. The fetched row count is compared with IDs.Length first. For example, asking for 3 IDs
    /// when only 2 rows come back is reported as an error before any local row is built.
    /// </summary>
    public static void CopyPriceCloudToLocal(int[] IDs, int DesCategoryID, out int NewID)
    {
      Program.Cloud.PriceGetItemByIDs(IDs, out var DT);
      if (DT.Rows.Count != IDs.Length)
      {
        // A count mismatch is passed to UserException.ThrowWithMessageBox with the Error icon. The
        // message says the items to copy do not exist.
        UserException.ThrowWithMessageBox("要复制的施工项目不存在。", UserException.ExceptionIcon.Error);
      }

      // NewIDs holds item rows in the local PriceAddNew schema. It collects every selected item so
      // that all of them go in one call.
      using (DataTable NewIDs = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable())
      {
        // The cloud column is named "sortid" in lower case, while the local tables use "SORTID".
        // The sort sets the order in which the rows are added.
        foreach (DataRow item in from a in DT.AsEnumerable()
                                 orderby a["sortid"].ToInt32()
                                 select a)
        {
          DAL._price_ProjectsAndPricesLibGet class_price_ProjectsAndPricesLibGet = DAL._price_ProjectsAndPricesLibGet.FromDataRow(item);
          new DALLocal.ITEMS_PRICE__PriceAddNew
          {
            PARENTID = class_price_ProjectsAndPricesLibGet.parentid,
            SORTID = class_price_ProjectsAndPricesLibGet.sortid,
            pricecode = class_price_ProjectsAndPricesLibGet.pricecode,
            pricename = class_price_ProjectsAndPricesLibGet.pricename,
            unit = class_price_ProjectsAndPricesLibGet.unit,
            brand = class_price_ProjectsAndPricesLibGet.brand,
            guige = class_price_ProjectsAndPricesLibGet.guige,
            gongyi = class_price_ProjectsAndPricesLibGet.gongyi,
            price = class_price_ProjectsAndPricesLibGet.price.ToDouble(),
            pricefml = class_price_ProjectsAndPricesLibGet.pricefml,
            zhucai = class_price_ProjectsAndPricesLibGet.zhucai.ToDouble(),
            zhucaifml = class_price_ProjectsAndPricesLibGet.zhucaifml,
            zhucaichengben = class_price_ProjectsAndPricesLibGet.zhucaichengben.ToDouble(),
            zhucaichengbenfml = class_price_ProjectsAndPricesLibGet.zhucaichengbenfml,
            fucai = class_price_ProjectsAndPricesLibGet.fucai.ToDouble(),
            fucaifml = class_price_ProjectsAndPricesLibGet.fucaifml,
            fucaichengben = class_price_ProjectsAndPricesLibGet.fucaichengben.ToDouble(),
            fucaichengbenfml = class_price_ProjectsAndPricesLibGet.fucaichengbenfml,
            rengong = class_price_ProjectsAndPricesLibGet.rengong.ToDouble(),
            rengongfml = class_price_ProjectsAndPricesLibGet.rengongfml,
            rengongchengben = class_price_ProjectsAndPricesLibGet.rengongchengben.ToDouble(),
            rengongchengbenfml = class_price_ProjectsAndPricesLibGet.rengongchengbenfml,
            jixie = class_price_ProjectsAndPricesLibGet.jixie.ToDouble(),
            jixiefml = class_price_ProjectsAndPricesLibGet.jixiefml,
            jixiechengben = class_price_ProjectsAndPricesLibGet.jixiechengben.ToDouble(),
            jixiechengbenfml = class_price_ProjectsAndPricesLibGet.jixiechengbenfml,
            yunshu = class_price_ProjectsAndPricesLibGet.yunshu.ToDouble(),
            yunshufml = class_price_ProjectsAndPricesLibGet.yunshufml,
            yunshuchengben = class_price_ProjectsAndPricesLibGet.yunshuchengben.ToDouble(),
            yunshuchengbenfml = class_price_ProjectsAndPricesLibGet.yunshuchengbenfml,
            sunhao = class_price_ProjectsAndPricesLibGet.sunhao.ToDouble(),
            sunhaofml = class_price_ProjectsAndPricesLibGet.sunhaofml,
            lirun = class_price_ProjectsAndPricesLibGet.lirun.ToDouble(),
            lirunfml = class_price_ProjectsAndPricesLibGet.lirunfml,
            chengben = class_price_ProjectsAndPricesLibGet.chengben.ToDouble(),
            chengbenfml = class_price_ProjectsAndPricesLibGet.chengbenfml,
            guanli = class_price_ProjectsAndPricesLibGet.guanli.ToDouble(),
            guanlifml = class_price_ProjectsAndPricesLibGet.guanlifml,
            guanlichengben = class_price_ProjectsAndPricesLibGet.guanlichengben.ToDouble(),
            guanlichengbenfml = class_price_ProjectsAndPricesLibGet.guanlichengbenfml,
            gongzhong = class_price_ProjectsAndPricesLibGet.gongzhong,
            calcrule = class_price_ProjectsAndPricesLibGet.calcrule,
            internalremark = class_price_ProjectsAndPricesLibGet.internalremark,
            difficulty = class_price_ProjectsAndPricesLibGet.difficulty.ToDouble(),
            difficultyfml = class_price_ProjectsAndPricesLibGet.difficultyfml
          }.ToDataRow(NewIDs.Rows.Add());
        }

        // DT can be disposed here because every value has already been copied into NewIDs.
        DT.Dispose();
        // All items go to DesCategoryID in one local call. NewID is whatever id the local store
        // returns for that batch.
        Program.Local.PriceAddNew(DesCategoryID, NewIDs, out NewID);
      }
    }

    /// <summary>
    /// Mirrors the method above in the other direction: it copies local items by ID into cloud
    /// category DesCategoryID with one cloud call. A row count different from IDs.Length throws a
    /// plain Exception before any row is built. Both using blocks still dispose their tables in
    /// that case.
    /// </summary>
    public static void CopyPriceLocalToCloud(int[] IDs, int DesCategoryID, out int NewID)
    {
      // Program.Local.PriceGetItemByIDs returns the table directly, so it can be owned by a using
      // block, unlike the out parameters used elsewhere.
      using (DataTable DT = Program.Local.PriceGetItemByIDs(IDs))
      {
        using (DataTable NewIDs = DAL._price_PriceAddNew.DataTable())
        {
          if (DT.Rows.Count != IDs.Length)
          {
            throw new Exception("要复制的施工项目不存在。");
          }

          // Rows are added in SORTID order.
          foreach (DataRow item in from a in DT.AsEnumerable()
                                   orderby a["SORTID"].ToInt32()
                                   select a)
          {
            var class_ITEMS_PRICE__PriceGetItemByIDs = DALLocal.ITEMS_PRICE__PriceGetItemByIDs.FromDataRow(item);
            // Every field of the cloud item is set, in a different order from the other copy
            // methods. masteruserid is 0 and numbers go through ToDecimal.
            new DAL._price_PriceAddNew
            {
              masteruserid = 0,
              parentid = class_ITEMS_PRICE__PriceGetItemByIDs.PARENTID,
              sortid = class_ITEMS_PRICE__PriceGetItemByIDs.SORTID,
              pricename = class_ITEMS_PRICE__PriceGetItemByIDs.pricename,
              price = class_ITEMS_PRICE__PriceGetItemByIDs.price.ToDecimal(),
              unit = class_ITEMS_PRICE__PriceGetItemByIDs.unit,
              pricecode = class_ITEMS_PRICE__PriceGetItemByIDs.pricecode,
              zhucai = class_ITEMS_PRICE__PriceGetItemByIDs.zhucai.ToDecimal(),
              fucai = class_ITEMS_PRICE__PriceGetItemByIDs.fucai.ToDecimal(),
              rengong = class_ITEMS_PRICE__PriceGetItemByIDs.rengong.ToDecimal(),
              jixie = class_ITEMS_PRICE__PriceGetItemByIDs.jixie.ToDecimal(),
              sunhao = class_ITEMS_PRICE__PriceGetItemByIDs.sunhao.ToDecimal(),
              chengben = class_ITEMS_PRICE__PriceGetItemByIDs.chengben.ToDecimal(),
              gongyi = class_ITEMS_PRICE__PriceGetItemByIDs.gongyi,
              brand = class_ITEMS_PRICE__PriceGetItemByIDs.brand,
              guige = class_ITEMS_PRICE__PriceGetItemByIDs.guige,
              pricefml = class_ITEMS_PRICE__PriceGetItemByIDs.pricefml,
              zhucaifml = class_ITEMS_PRICE__PriceGetItemByIDs.zhucaifml,
              fucaifml = class_ITEMS_PRICE__PriceGetItemByIDs.fucaifml,
              rengongfml = class_ITEMS_PRICE__PriceGetItemByIDs.rengongfml,
              jixiefml = class_ITEMS_PRICE__PriceGetItemByIDs.jixiefml,
              sunhaofml = class_ITEMS_PRICE__PriceGetItemByIDs.sunhaofml,
              chengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.chengbenfml,
              yunshu = class_ITEMS_PRICE__PriceGetItemByIDs.yunshu.ToDecimal(),
              yunshufml = class_ITEMS_PRICE__PriceGetItemByIDs.yunshufml,
              gongzhong = class_ITEMS_PRICE__PriceGetItemByIDs.gongzhong,
              guanli = class_ITEMS_PRICE__PriceGetItemByIDs.guanli.ToDecimal(),
              guanlifml = class_ITEMS_PRICE__PriceGetItemByIDs.guanlifml,
              zhucaichengben = class_ITEMS_PRICE__PriceGetItemByIDs.zhucaichengben.ToDecimal(),
              zhucaichengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.zhucaichengbenfml,
              fucaichengben = class_ITEMS_PRICE__PriceGetItemByIDs.fucaichengben.ToDecimal(),
              fucaichengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.fucaichengbenfml,
              rengongchengben = class_ITEMS_PRICE__PriceGetItemByIDs.rengongchengben.ToDecimal(),
              guanlichengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.guanlichengbenfml,
              guanlichengben = class_ITEMS_PRICE__PriceGetItemByIDs.guanlichengben.ToDecimal(),
              yunshuchengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.yunshuchengbenfml,
              yunshuchengben = class_ITEMS_PRICE__PriceGetItemByIDs.yunshuchengben.ToDecimal(),
              jixiechengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.jixiechengbenfml,
              jixiechengben = class_ITEMS_PRICE__PriceGetItemByIDs.jixiechengben.ToDecimal(),
              rengongchengbenfml = class_ITEMS_PRICE__PriceGetItemByIDs.rengongchengbenfml,
              lirun = class_ITEMS_PRICE__PriceGetItemByIDs.lirun.ToDecimal(),
              lirunfml = class_ITEMS_PRICE__PriceGetItemByIDs.lirunfml,
              calcrule = class_ITEMS_PRICE__PriceGetItemByIDs.calcrule,
              internalremark = class_ITEMS_PRICE__PriceGetItemByIDs.internalremark,
              difficulty = class_ITEMS_PRICE__PriceGetItemByIDs.difficulty.ToDecimal(),
              difficultyfml = class_ITEMS_PRICE__PriceGetItemByIDs.difficultyfml
            }.ToDataRow(NewIDs.Rows.Add());
          }

          // One cloud call adds all the rows. NewID comes back from the cloud.
          Program.Cloud.PriceAddNew(DesCategoryID, NewIDs, out NewID);
        }
      }
    }

    /// <summary>
    /// Copies each cloud project in IDs to the local store, one at a time. For each project it
    /// fetches the project row and four detail tables, rebuilds the project row in the local
    /// schema, and adds it with the detail tables as fetched. NewID ends as the id of the last
    /// project added, and stays 0 when IDs is empty. The main form's progress bar runs from 0 to
    /// IDs.Length.
    /// </summary>
    public static void CopyProjectCloudToLocal(int[] IDs, out int NewID)
    {
      NewID = 0;
      // The progress maximum is set before the loop so that each later position of i + 1 fits
      // within it.
      Program.MainForm.ProgressBarMax = IDs.Length;
      for (int i = 0; i < IDs.Length; i++)
      {
        // The outputs arrive in the order project, quote, rooms, room, construction process. The
        // add call further down takes them in a different order.
        Program.Cloud.ProjectGetByID(IDs[i], out var Projects, out var QuoteD, out var RoomsD, out var RoomD, out var ConstructionProcessD);
        // Rows[0] needs at least one project row. An empty table makes it throw
        // IndexOutOfRangeException, which ends the loop with the remaining projects not copied.
        var class_projects_ProjectGetByID = DAL._projects_ProjectGetByID.FromDataRow(Projects.Rows[0]);
        DALLocal.PROJECTS__ProjectAddNew class_PROJECTS__ProjectAddNew = new DALLocal.PROJECTS__ProjectAddNew();
        // ID is set to 0 instead of the cloud project ID.
        class_PROJECTS__ProjectAddNew.ID = 0;
        class_PROJECTS__ProjectAddNew.formulatable = class_projects_ProjectGetByID.formulatable;
        class_PROJECTS__ProjectAddNew.moneyinout = class_projects_ProjectGetByID.moneyinout;
        class_PROJECTS__ProjectAddNew.customerkind = class_projects_ProjectGetByID.customerkind;
        class_PROJECTS__ProjectAddNew.projectname = class_projects_ProjectGetByID.projectname;
        class_PROJECTS__ProjectAddNew.kehumingcheng = class_projects_ProjectGetByID.kehumingcheng;
        class_PROJECTS__ProjectAddNew.gongchengbianhao = class_projects_ProjectGetByID.gongchengbianhao;
        class_PROJECTS__ProjectAddNew.gongchengdizhi = class_projects_ProjectGetByID.gongchengdizhi;
        class_PROJECTS__ProjectAddNew.kehudianhua = class_projects_ProjectGetByID.kehudianhua;
        class_PROJECTS__ProjectAddNew.huxing = class_projects_ProjectGetByID.huxing;
        class_PROJECTS__ProjectAddNew.zhuangxiufengge = class_projects_ProjectGetByID.zhuangxiufengge;
        // Numeric cloud fields are cast to double for the local schema. This applies here and to
        // dingjin and hetongjine below.
        class_PROJECTS__ProjectAddNew.zhuangxiumianji = (double)class_projects_ProjectGetByID.zhuangxiumianji;
        class_PROJECTS__ProjectAddNew.shejishi = class_projects_ProjectGetByID.shejishi;
        class_PROJECTS__ProjectAddNew.shejidianhua = class_projects_ProjectGetByID.shejidianhua;
        class_PROJECTS__ProjectAddNew.liangfangriqi = class_projects_ProjectGetByID.liangfangriqi;
        class_PROJECTS__ProjectAddNew.dingjin = (double)class_projects_ProjectGetByID.dingjin;
        class_PROJECTS__ProjectAddNew.kehuyaoqiu = class_projects_ProjectGetByID.kehuyaoqiu;
        class_PROJECTS__ProjectAddNew.hetongbianhao = class_projects_ProjectGetByID.hetongbianhao;
        class_PROJECTS__ProjectAddNew.kehubianhao = class_projects_ProjectGetByID.kehubianhao;
        class_PROJECTS__ProjectAddNew.qiandanriqi = class_projects_ProjectGetByID.qiandanriqi;
        class_PROJECTS__ProjectAddNew.hetongjine = (double)class_projects_ProjectGetByID.hetongjine;
        class_PROJECTS__ProjectAddNew.fuzegongchang = class_projects_ProjectGetByID.fuzegongchang;
        class_PROJECTS__ProjectAddNew.gongchangdianhua = class_projects_ProjectGetByID.gongchangdianhua;
        class_PROJECTS__ProjectAddNew.fuzejianli = class_projects_ProjectGetByID.fuzejianli;
        class_PROJECTS__ProjectAddNew.jianlidianhua = class_projects_ProjectGetByID.jianlidianhua;
        class_PROJECTS__ProjectAddNew.kaigongriqi = class_projects_ProjectGetByID.kaigongriqi;
        class_PROJECTS__ProjectAddNew.jungongriqi = class_projects_ProjectGetByID.jungongriqi;
        class_PROJECTS__ProjectAddNew.yanshouriqi = class_projects_ProjectGetByID.yanshouriqi;
        class_PROJECTS__ProjectAddNew.hetongbeizhu = class_projects_ProjectGetByID.hetongbeizhu;
        class_PROJECTS__ProjectAddNew.detail = class_projects_ProjectGetByID.detail;
        class_PROJECTS__ProjectAddNew.paymentterm = class_projects_ProjectGetByID.paymentterm;
        // createtime and modifytime are set to the current time, not copied from the cloud
        // project.
        class_PROJECTS__ProjectAddNew.createtime = DateTime.Now;
        class_PROJECTS__ProjectAddNew.modifytime = DateTime.Now;
        class_PROJECTS__ProjectAddNew.swversion = class_projects_ProjectGetByID.swversion;
        var projectDT = class_PROJECTS__ProjectAddNew.ToDataTable();
        // The detail tables are passed in the order quote, rooms, construction process, room. This
        // follows the ProjectAddNew parameter list rather than the fetch order. Each call
        // overwrites NewID.
        NewID = Program.Local.ProjectAddNew(projectDT, QuoteD, RoomsD, ConstructionProcessD, RoomD);
        // The project table and the four detail tables are disposed for each project before the
        // next one is fetched.
        projectDT.Dispose();
        QuoteD.Dispose();
        RoomsD.Dispose();
        ConstructionProcessD.Dispose();
        RoomD.Dispose();
        // The progress position counts finished projects. After the last project it equals
        // ProgressBarMax.
        Program.MainForm.ProgressBarPosition = i + 1;
      }
    }

    /// <summary>
    /// Mirrors the method above: it copies each local project in IDs to the cloud. NewID holds the
    /// cloud id of the last project, or 0 when IDs is empty. The price table's column limits and
    /// the room table's "data" column are adjusted before each upload.
    /// </summary>
    public static void CopyProjectLocalToCloud(int[] IDs, out int NewID)
    {
      NewID = 0;
      Program.MainForm.ProgressBarMax = IDs.Length;
      for (int i = 0; i < IDs.Length; i++)
      {
        // The outputs are project, price, room, rooms and construction process, in that order.
        Program.Local.ProjectGetByID(IDs[i], out var ProjectsT, out var PriceTable, out var RoomTable, out var RoomsTable, out var ConstructionProcessTable);
        var class_ProjectsT = DALLocal.PROJECTS__ProjectGetByID.FromDataRow(ProjectsT.Rows[0]);
        DAL._projects_ProjectAddNew class_projects_ProjectAddNew = new DAL._projects_ProjectAddNew();
        class_projects_ProjectAddNew.ID = 0;
        // The cloud owner fields masteruserid and ownerchilduserid are both set to 0, like ID.
        class_projects_ProjectAddNew.masteruserid = 0;
        class_projects_ProjectAddNew.ownerchilduserid = 0;
        class_projects_ProjectAddNew.kehumingcheng = class_ProjectsT.kehumingcheng;
        class_projects_ProjectAddNew.gongchengbianhao = class_ProjectsT.gongchengbianhao;
        class_projects_ProjectAddNew.gongchengdizhi = class_ProjectsT.gongchengdizhi;
        class_projects_ProjectAddNew.kehudianhua = class_ProjectsT.kehudianhua;
        class_projects_ProjectAddNew.huxing = class_ProjectsT.huxing;
        class_projects_ProjectAddNew.zhuangxiufengge = class_ProjectsT.zhuangxiufengge;
        // Local numeric fields are cast to decimal for the cloud schema. This applies here and to
        // dingjin and hetongjine below.
        class_projects_ProjectAddNew.zhuangxiumianji = (decimal)class_ProjectsT.zhuangxiumianji;
        class_projects_ProjectAddNew.shejishi = class_ProjectsT.shejishi;
        class_projects_ProjectAddNew.shejidianhua = class_ProjectsT.shejidianhua;
        class_projects_ProjectAddNew.liangfangriqi = class_ProjectsT.liangfangriqi;
        class_projects_ProjectAddNew.dingjin = (decimal)class_ProjectsT.dingjin;
        class_projects_ProjectAddNew.kehuyaoqiu = class_ProjectsT.kehuyaoqiu;
        class_projects_ProjectAddNew.hetongbianhao = class_ProjectsT.hetongbianhao;
        class_projects_ProjectAddNew.kehubianhao = class_ProjectsT.kehubianhao;
        class_projects_ProjectAddNew.qiandanriqi = class_ProjectsT.qiandanriqi;
        class_projects_ProjectAddNew.hetongjine = (decimal)class_ProjectsT.hetongjine;
        class_projects_ProjectAddNew.fuzegongchang = class_ProjectsT.fuzegongchang;
        class_projects_ProjectAddNew.gongchangdianhua = class_ProjectsT.gongchangdianhua;
        class_projects_ProjectAddNew.fuzejianli = class_ProjectsT.fuzejianli;
        class_projects_ProjectAddNew.jianlidianhua = class_ProjectsT.jianlidianhua;
        class_projects_ProjectAddNew.kaigongriqi = class_ProjectsT.kaigongriqi;
        class_projects_ProjectAddNew.jungongriqi = class_ProjectsT.jungongriqi;
        class_projects_ProjectAddNew.yanshouriqi = class_ProjectsT.yanshouriqi;
        class_projects_ProjectAddNew.hetongbeizhu = class_ProjectsT.hetongbeizhu;
        class_projects_ProjectAddNew.detail = class_ProjectsT.detail;
        class_projects_ProjectAddNew.formulatable = class_ProjectsT.formulatable;
        class_projects_ProjectAddNew.swversion = class_ProjectsT.swversion;
        class_projects_ProjectAddNew.moneyinout = class_ProjectsT.moneyinout;
        class_projects_ProjectAddNew.customerkind = class_ProjectsT.customerkind;
        class_projects_ProjectAddNew.projectname = class_ProjectsT.projectname;
        class_projects_ProjectAddNew.paymentterm = class_ProjectsT.paymentterm;
        var projectDT = class_projects_ProjectAddNew.ToDataTable();
        // MaxLength is set to 500 on the gongyi and calcrule columns of the local price table
        // before it is sent.
        PriceTable.Columns["gongyi"].MaxLength = 500;
        PriceTable.Columns["calcrule"].MaxLength = 500;
        // When the local room table has no "data" column, a byte[] column with that name is added.
        // Existing rows then hold DBNull in it, and the table has that column when sent to the
        // cloud.
        if (!RoomTable.Columns.Contains("data"))
        {
          RoomTable.Columns.Add("data", typeof(byte[]));
        }

        // The tables are passed in the order price, room, construction process, rooms. The second
        // out value is discarded.
        Program.Cloud.ProjectAddNew(projectDT, PriceTable, RoomTable, ConstructionProcessTable, RoomsTable, out NewID, out var _);
        projectDT.Dispose();
        PriceTable.Dispose();
        RoomTable.Dispose();
        ConstructionProcessTable.Dispose();
        RoomsTable.Dispose();
        Program.MainForm.ProgressBarPosition = i + 1;
      }
    }

    /// <summary>
    /// Returns the default fee formula. When logged in to the cloud, it reads the cloud table,
    /// parses its first row, and passes the same table to Program.Local.DefaultFeeFormulaEdit. When
    /// not logged in, it reads the local table. Both paths parse with the DAL cloud row type, and
    /// both throw IndexOutOfRangeException if the table has no rows.
    /// </summary>
    public static DAL._masteruser_DefaultFeeFormulaGet DefaultPriceFormulaGet()
    {
      DAL._masteruser_DefaultFeeFormulaGet formulaInit;
      if (Program.Cloud.Logined)
      {
        Program.Cloud.DefaultFeeFormulaGet(out var dt);
        formulaInit = DAL._masteruser_DefaultFeeFormulaGet.FromDataRow(dt.Rows[0]);
        // The fetched cloud table is handed to the local store only after its first row has been
        // parsed, and is disposed afterwards.
        Program.Local.DefaultFeeFormulaEdit(dt);
        dt.Dispose();
      }
      else
      {
        // The using block disposes the local table once its first row has been parsed.
        using (DataTable dt2 = Program.Local.DefaultFeeFormulaGet())
        {
          formulaInit = DAL._masteruser_DefaultFeeFormulaGet.FromDataRow(dt2.Rows[0]);
        }
      }

      return formulaInit;
    }

    /// <summary>
    /// Same pattern as DefaultPriceFormulaGet, for the default settings. When logged in, it reads
    /// the cloud, parses the first row and passes the table to Program.Local.DefaultSettingEdit.
    /// Otherwise it parses the first row of the local table. Either way it returns the DAL cloud
    /// row type.
    /// </summary>
    public static DAL._masteruser_DefaultSettingGet DefaultSettingGet()
    {
      DAL._masteruser_DefaultSettingGet result;
      if (Program.Cloud.Logined)
      {
        Program.Cloud.DefaultSettingGet(out var dt);
        result = DAL._masteruser_DefaultSettingGet.FromDataRow(dt.Rows[0]);
        Program.Local.DefaultSettingEdit(dt);
        dt.Dispose();
      }
      else
      {
        using (DataTable defaultSetting = Program.Local.DefaultSettingGet())
        {
          result = DAL._masteruser_DefaultSettingGet.FromDataRow(defaultSetting.Rows[0]);
        }
      }

      return result;
    }

    /// <summary>
    /// Picks the permission source in a fixed order: cloud master user, cloud child user, local
    /// admin, local child user. It returns the result of the ProjectQuoteDetailPermission.From
    /// overload that matches that row type. The cloud branches parse the first row of
    /// Program.Cloud.Permissions, and the local branches fetch a table. Each branch throws
    /// IndexOutOfRangeException if its table has no rows.
    /// </summary>
    public static DALEx.ProjectQuoteDetailPermission ProjectQuoteDetailPermissionGet()
    {
      if (Program.Cloud.Logined)
      {
        if (Program.Cloud.IsMasterUser)
        {
          // A cloud master user's permissions are parsed as a master-user row and a child user's
          // as a child-user row, even though both come from the same Permissions table.
          return DALEx.ProjectQuoteDetailPermission.From(DAL._masteruser_MasterUserPermissionsGet.FromDataRow(Program.Cloud.Permissions.Rows[0]));
        }

        return DALEx.ProjectQuoteDetailPermission.From(DAL._childrenuser_ChildUserPermissionsGet.FromDataRow(Program.Cloud.Permissions.Rows[0]));
      }

      // This is reached only when not logged in to the cloud. Program.Local.IsAdmin then chooses
      // between the admin and child permission tables.
      if (Program.Local.IsAdmin)
      {
        using (DataTable AP = Program.Local.AdminPermissionGet())
        {
          // Returning from inside the using block still disposes AP, once From has built the
          // result.
          return DALEx.ProjectQuoteDetailPermission.From(DALLocal.localadmin__AdminPermissionGet.FromDataRow(AP.Rows[0]));
        }
      }

      using (DataTable Perm = Program.Local.ChildUserPermissionGet())
      {
        // This is the final fallback, for a local user who is not admin. The table is disposed
        // after conversion, as in the admin branch.
        return DALEx.ProjectQuoteDetailPermission.From(DALLocal.localchild__ChildUserPermissionGet.FromDataRow(Perm.Rows[0]));
      }
    }
  }
}
