/*
 * Builds the print sub-menus of the previewer component and routes a clicked entry to the matching
 * report or RTF preview. MenuInit fills each sub-menu with buttons whose Tag holds a Template
 * value (kind, resource or report name, cloud ID) and whose click goes to ItemClick; built-in
 * entries come from fixed tables, and user templates are fetched from the cloud when logged in.
 * ItemClick reads the Template back, loads layout bytes from resources or the cloud, runs
 * PermissionValidate on RPT layouts, pulls print data from the active project editor and opens the
 * previewer that matches the kind or, for cloud RPT layouts, the version returned by
 * RPTVersionGet. CanPrint is a separate licence check on the member kind. MenuInit needs every
 * Menu property set first, because it calls ClearLinks on each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using IxmeTra.Properties;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using IxmeTra.Project;
using System.Drawing.Printing;

namespace IxmeTra.Print
{
  partial class PrintPreviewer
  {
    /// <summary>
    /// Returns true when the cloud member kind is FreeUser or Licensed and false for any other
    /// kind. When the result is false and ShowPromptBuy is set, it also opens the purchase prompt
    /// with a message. It reads only Program.Cloud.MemberKind and does not look at the login state.
    /// </summary>
    public static bool CanPrint(bool ShowPromptBuy)
    {
      bool Result = true;
      // Printing is blocked only when both inequalities hold. A Licensed member fails the second
      // test and keeps Result true, while a kind that is neither FreeUser nor Licensed passes both
      // tests and sets Result false.
      if (Program.Cloud.MemberKind != CloudConnection.MemberKinds.FreeUser && Program.Cloud.MemberKind != CloudConnection.MemberKinds.Licensed)
      {
        Result = false;
        if (ShowPromptBuy)
        {
          // The prompt appears only on request, so a caller can pass ShowPromptBuy as false to
          // make a silent check before deciding what to show.
          PromptBuy.Shows("当前软件版本为：试用版，报表可以预览，但无法打印，如有问题请与客服联系。");
        }
      }
      return Result;
    }

    /// <summary>
    /// Checks whether a sub-account may open a report layout. It picks the permission to check from
    /// two boolean parameters stored inside the layout. Master users skip every check. When a
    /// permission is missing, it reports that permission through UserException.ThrowWithMessageBox.
    /// The method returns nothing, so any effect it has on the caller comes from that call.
    /// </summary>
    public void PermissionValidate(byte[] Layout)
    {
      // A master user may open every report, so the layout is not even loaded in that case.
      if (!Program.Cloud.IsMasterUser)
      {
        // This temporary report exists only to read the layout's parameters and is disposed when
        // the using block ends.
        using (XtraReport RPTRead = new XtraReport())
        {
          // The parameters can only be read after the byte array has been loaded into the report
          // as a layout.
          RPTRead.LoadLayout(new MemoryStream(Layout));
          // The null check makes a missing parameter count as false, so a layout without
          // incchengben is treated as not flagged. ToBool runs only when the parameter exists.
          bool IncChengben = RPTRead.Parameters["incchengben"] != null && RPTRead.Parameters["incchengben"].Value.ToBool();
          bool IncMoneyInOut = RPTRead.Parameters["incmoneyinout"] != null && RPTRead.Parameters["incmoneyinout"].Value.ToBool();
          // The three branches exclude each other and are checked in order, with the cost flag
          // first. For example, a layout with incchengben and incmoneyinout both true is checked
          // only against allowprintreport6. A layout with both false falls through to
          // allowprintreport1.
          if (IncChengben)
          {
            if (!Program.Cloud.PermissionCheck("allowprintreport6"))
            {
              UserException.ThrowWithMessageBox("但本子账号没有“允许预览和打印含有成本价格的报表”的权限，所以无法预览和打印该报表。\r\n\r\n"
                + "解决方法：由主帐号在“帐号管理->权限设置”中为本子帐号设置“允许预览和打印含有成本价格的报表”权限，后再重新登录本子帐号并尝试打印。", UserException.ExceptionIcon.Error);
              return;
            }
          }
          else if (IncMoneyInOut)
          {
            // Reached only when incchengben is false or absent, so a layout flagged for money
            // in/out needs allowprintmoneyinout rather than the cost permission.
            if (!Program.Cloud.PermissionCheck("allowprintmoneyinout"))
            {
              UserException.ThrowWithMessageBox("本子账号没有“允许预览和打印含有资金收支的报表”的权限，所以无法预览和打印该报表。\r\n\r\n"
                + "解决方法：由主帐号在“帐号管理->权限设置”中为本子帐号设置“允许预览和打印含有资金收支的报表”权限，后再重新登录本子帐号并尝试打印。", UserException.ExceptionIcon.Error);
              return;
            }
          }
          else
          {
            // Default branch: a layout flagged with neither parameter still needs
            // allowprintreport1, so a sub-account without it cannot open even unflagged reports.
            if (!Program.Cloud.PermissionCheck("allowprintreport1"))
            {
              UserException.ThrowWithMessageBox("但本子账号没有“允许预览和打印不含有成本价格的报表”的权限，所以无法预览和打印该报表。\r\n\r\n"
                + "解决方法：由主帐号在“帐号管理->权限设置”中为本子帐号设置“允许预览和打印不含有成本价格的报表”权限，后再重新登录本子帐号并尝试打印。", UserException.ExceptionIcon.Error);
              return;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns the version string a layout stores in its version parameter. ItemClick uses it to
    /// choose the data set and previewer for a cloud RPT template. A layout without that parameter
    /// is reported as 2017.3.
    /// </summary>
    public static string RPTVersionGet(byte[] Layout)
    {
      // Default for layouts with no version parameter. ItemClick maps this value to the 2017
      // previewer with version 2017.3.
      string rpt_ver = "2017.3";
      using (XtraReport RPTTest = new XtraReport())
      {
        RPTTest.LoadLayout(new MemoryStream(Layout));
        // Only a parameter that is present overrides the default. Its value goes through ToString,
        // so any string other than the four that ItemClick handles leads to no preview opening.
        if (RPTTest.Parameters["version"] != null)
        {
          rpt_ver = RPTTest.Parameters["version"].Value.ToString();
        }
      }
      return rpt_ver;
    }

    /// <summary>
    /// Value stored in each menu button's Tag, which ItemClick unboxes to decide what to load. Kind
    /// selects the loader and previewer. Name is a resource key for local kinds and the report name
    /// for cloud kinds. ID is set only for cloud kinds and stays 0 for local ones.
    /// </summary>
    private struct Template
    {
      public Kind Kind;
      public string Name;
      /// <summary>
      /// masterid=相应的 userreport
      /// </summary>
      public int ID;
    }

    /// <summary>
    /// Says where a template comes from and which previewer shows it: local RPT layouts in three
    /// generations, local RTF documents in two, and cloud RPT or RTF templates fetched by ID. Cloud
    /// RPT layouts are further dispatched by the version stored in the layout.
    /// </summary>
    public enum Kind
    {
      LocalRPT2022,
      LocalRPT2019,
      LocalRPT2017,
      CloudRPT,
      LocalRTF2019,
      LocalRTF2022,
      CloudRTF,
    }

    /// <summary>
    /// Rebuilds every print sub-menu. Each block empties one sub-menu with ClearLinks and fills the
    /// shared dictionary with caption-to-Template pairs. It then creates one BarButtonItem per
    /// pair, wired to ItemClick, and clears the dictionary for the next block. Simplified and
    /// traditional blocks use the same Kind values and differ only in captions and resource names.
    /// Cloud user templates are added at the end, and only when logged in.
    /// </summary>
    public void MenuInit()
    {
      // Any exception, such as a null Menu property, a duplicate dictionary key or a cloud
      // failure, lands in the empty catch at the end. Sub-menus built before the failure keep
      // their buttons, and all later blocks are skipped.
      try
      {
        #region 填创建本地报表：2022版
        // One dictionary is reused for every block. Keys must be unique within a block, because
        // Dictionary.Add throws on a duplicate and that would abort the rest of MenuInit through
        // the catch.
        Dictionary<string, Template> dict = new Dictionary<string, Template>();
        // The key becomes the button caption. The Template Name is the resource key that ItemClick
        // loads for this entry.
        dict.Add("报价单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单" });
        dict.Add("半包报价单_辅材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_半包报价单_辅材_人工" });
        dict.Add("清包报价单_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_清包报价单_人工" });
        dict.Add("套餐报价单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_套餐报价单" });
        dict.Add("报价单_规格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_规格" });
        dict.Add("报价单_规格_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_规格_主材_辅材_人工" });
        dict.Add("报价单_计价规则", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_计价规则" });
        dict.Add("报价单_品牌", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_品牌" });
        dict.Add("报价单_品牌_规格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_品牌_规格" });
        dict.Add("报价单_品牌_规格_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_品牌_规格_主材_辅材_人工" });
        dict.Add("报价单_品牌_规格_主材_损耗", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_品牌_规格_主材_损耗" });
        dict.Add("报价单_品牌_主材_辅材_人工",new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_品牌_主材_辅材_人工" });
        dict.Add("报价单_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_主材_辅材_人工" });
        dict.Add("报价单_主材辅材_人工",new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_主材辅材_人工" });
        dict.Add("报价单_主材_辅材_人工_机械_损耗_运输", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_主材_辅材_人工_机械_损耗_运输" });
        dict.Add("报价单_主材_辅材_人工_难度", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_主材_辅材_人工_难度" });
        dict.Add("报价单_主材_辅材_人工_损耗", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_主材_辅材_人工_损耗" });
        dict.Add("报价单_主材_损耗", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_主材_损耗" });
        dict.Add("报价单_无工艺", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_无工艺" });
        dict.Add("报价单_无单价", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_报价单_无单价" });

        // Removing the existing links first keeps a repeated call from appending a second copy of
        // every entry.
        Menu2022_S1.ClearLinks();
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          // ElementAt walks the dictionary to position i, so buttons appear in the dictionary's
          // enumeration order, and i doubles as the icon index.
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          // The struct is boxed into Tag, so each button keeps its own copy of the Template even
          // though dict is cleared afterwards.
          barButtonItem.Tag = kv.Value;
          // Icons follow the position inside this sub-menu, not a global counter. The 20 quotation
          // entries get icons 0 to 19, and the next sub-menu starts again at 0.
          barButtonItem.ImageOptions.Image = IconGet(i);
          // All buttons share the one ItemClick handler, which tells entries apart only by the
          // Template in Tag.
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_S1.AddItem(barButtonItem);
        }
        // This Clear must run before the next block's Add calls, because several captions repeat
        // across blocks and Add would reject them as duplicates.
        dict.Clear();
        Menu2022_S2.ClearLinks();
        dict.Add("总价成本利润核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_总价成本利润核算" });
        dict.Add("主材成本利润核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_主材成本利润核算" });
        dict.Add("辅材成本利润核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_辅材成本利润核算" });
        dict.Add("人工成本利润核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_人工成本利润核算" });
        dict.Add("主材辅材人工成本利润核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_主材辅材人工成本利润核算" });
        dict.Add("主材成本单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_主材成本单" });
        dict.Add("辅材成本单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_辅材成本单" });
        dict.Add("人工成本单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_人工成本单" });
        dict.Add("主材辅材人工成本单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_主材辅材人工成本单" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_S2.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_S3.ClearLinks();
        dict.Add("项目清单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_项目清单" });
        dict.Add("项目清单_规格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_项目清单_规格" });
        dict.Add("项目清单_品牌", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_项目清单_品牌" });
        dict.Add("项目清单_品牌_规格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_项目清单_品牌_规格" });
        dict.Add("物料清单", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_物料清单" });
        dict.Add("物料清单_规格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_物料清单_规格" });
        dict.Add("物料清单_品牌", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_物料清单_品牌" });
        dict.Add("物料清单_品牌_规格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_物料清单_品牌_规格" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_S3.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_S4.ClearLinks();
        // This sub-menu has a single entry, so its button always gets image 0.
        dict.Add("资金收支表", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_资金收支表" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_S4.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_S5.ClearLinks();
        // ItemClick sends LocalRTF2022 entries to RTFEditor2019.ShowsAsPriviewer together with the
        // 2022 project data.
        dict.Add("合同", new Template { Kind = Kind.LocalRTF2022, Name = "V2019_合同" });
        dict.Add("封面", new Template { Kind = Kind.LocalRTF2022, Name = "V2019_封面" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_S5.AddItem(barButtonItem);
        }
        dict.Clear();
        #endregion

        #region 填创建本地报表：2022版繁體
        // The traditional-script 2022 set starts from the empty dictionary left by the previous
        // block. Its Kind values match the simplified set, so only the resource names tell the
        // layouts apart.
        dict.Add("報價單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單" });
        dict.Add("半包報價單_輔材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_半包報價單_輔材_人工" });
        dict.Add("清包報價單_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_清包報價單_人工" });
        dict.Add("套餐報價單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_套餐報價單" });
        dict.Add("報價單_規格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_規格" });
        dict.Add("報價單_規格_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_規格_主材_輔材_人工" });
        dict.Add("報價單_計價規則", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_計價規則" });
        dict.Add("報價單_品牌", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_品牌" });
        dict.Add("報價單_品牌_規格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_品牌_規格" });
        dict.Add("報價單_品牌_規格_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_品牌_規格_主材_輔材_人工" });
        dict.Add("報價單_品牌_規格_主材_損耗", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_品牌_規格_主材_損耗" });
        dict.Add("報價單_品牌_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_品牌_主材_輔材_人工" });
        dict.Add("報價單_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_主材_輔材_人工" });
        dict.Add("報價單_主材輔材_人工", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_主材輔材_人工" });
        dict.Add("報價單_主材_輔材_人工_機械_損耗_運輸", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_主材_輔材_人工_機械_損耗_運輸" });
        dict.Add("報價單_主材_輔材_人工_難度", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_主材_輔材_人工_難度" });
        dict.Add("報價單_主材_輔材_人工_損耗", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_主材_輔材_人工_損耗" });
        dict.Add("報價單_主材_損耗", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_主材_損耗" });
        dict.Add("報價單_無工藝", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_無工藝" });
        dict.Add("報價單_無單價", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_報價單_無單價" });
        // Here ClearLinks comes after the Add calls. The order does not matter, because the
        // dictionary and the sub-menu do not interact until the loop below.
        Menu2022_T1.ClearLinks();
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_T1.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_T2.ClearLinks();
        dict.Add("總價成本利潤核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_總價成本利潤核算" });
        dict.Add("主材成本利潤核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_主材成本利潤核算" });
        dict.Add("輔材成本利潤核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_輔材成本利潤核算" });
        dict.Add("人工成本利潤核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_人工成本利潤核算" });
        dict.Add("主材輔材人工成本利潤核算", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_主材輔材人工成本利潤核算" });
        dict.Add("主材成本單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_主材成本單" });
        dict.Add("輔材成本單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_輔材成本單" });
        dict.Add("人工成本單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_人工成本單" });
        dict.Add("主材輔材人工成本單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_主材輔材人工成本單" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_T2.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_T3.ClearLinks();
        dict.Add("項目清單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_項目清單" });
        dict.Add("項目清單_規格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_項目清單_規格" });
        dict.Add("項目清單_品牌", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_項目清單_品牌" });
        dict.Add("項目清單_品牌_規格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_項目清單_品牌_規格" });
        dict.Add("物料清單", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_物料清單" });
        dict.Add("物料清單_規格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_物料清單_規格" });
        dict.Add("物料清單_品牌", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_物料清單_品牌" });
        dict.Add("物料清單_品牌_規格", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_物料清單_品牌_規格" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_T3.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_T4.ClearLinks();
        dict.Add("資金收支表", new Template { Kind = Kind.LocalRPT2022, Name = "V2022_繁體_資金收支表" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_T4.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2022_T5.ClearLinks();
        dict.Add("合同", new Template { Kind = Kind.LocalRTF2022, Name = "V2019_繁體_合同" });
        dict.Add("封面", new Template { Kind = Kind.LocalRTF2022, Name = "V2019_繁體_封面" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2022_T5.AddItem(barButtonItem);
        }
        dict.Clear();
        #endregion

        #region 填创建本地报表：2019版
        // The 2019 quotation sub-menu has 18 entries against 20 in the 2022 one, so its icons run
        // from 0 to 17.
        dict.Add("报价单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单" });
        dict.Add("半包报价单_辅材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_半包报价单_辅材_人工" });
        dict.Add("清包报价单_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_清包报价单_人工" });
        dict.Add("报价单_规格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_规格" });
        dict.Add("报价单_规格_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_规格_主材_辅材_人工" });
        dict.Add("报价单_计价规则", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_计价规则" });
        dict.Add("报价单_品牌", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_品牌" });
        dict.Add("报价单_品牌_规格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_品牌_规格" });
        dict.Add("报价单_品牌_规格_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_品牌_规格_主材_辅材_人工" });
        dict.Add("报价单_品牌_规格_主材_损耗", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_品牌_规格_主材_损耗" });
        dict.Add("报价单_品牌_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_品牌_主材_辅材_人工" });
        dict.Add("报价单_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_主材_辅材_人工" });
        dict.Add("报价单_主材辅材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_主材辅材_人工" });
        dict.Add("报价单_主材_辅材_人工_机械_损耗_运输", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_主材_辅材_人工_机械_损耗_运输" });
        dict.Add("报价单_主材_辅材_人工_难度", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_主材_辅材_人工_难度" });
        dict.Add("报价单_主材_辅材_人工_损耗", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_主材_辅材_人工_损耗" });
        dict.Add("报价单_主材_损耗", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_主材_损耗" });
        dict.Add("报价单_无工艺", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_报价单_无工艺" });
        Menu2019_S1.ClearLinks();
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_S1.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_S2.ClearLinks();
        dict.Add("总价成本利润核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_总价成本利润核算" });
        dict.Add("主材成本利润核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_主材成本利润核算" });
        dict.Add("辅材成本利润核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_辅材成本利润核算" });
        dict.Add("人工成本利润核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_人工成本利润核算" });
        dict.Add("主材辅材人工成本利润核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_主材辅材人工成本利润核算" });
        dict.Add("主材成本单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_主材成本单" });
        dict.Add("辅材成本单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_辅材成本单" });
        dict.Add("人工成本单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_人工成本单" });
        dict.Add("主材辅材人工成本单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_主材辅材人工成本单" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_S2.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_S3.ClearLinks();
        dict.Add("项目清单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_项目清单" });
        dict.Add("项目清单_规格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_项目清单_规格" });
        dict.Add("项目清单_品牌", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_项目清单_品牌" });
        dict.Add("项目清单_品牌_规格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_项目清单_品牌_规格" });
        dict.Add("物料清单", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_物料清单" });
        dict.Add("物料清单_规格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_物料清单_规格" });
        dict.Add("物料清单_品牌", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_物料清单_品牌" });
        dict.Add("物料清单_品牌_规格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_物料清单_品牌_规格" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_S3.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_S4.ClearLinks();
        dict.Add("资金收支表", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_资金收支表" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_S4.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_S5.ClearLinks();
        // These use the same resource names as the simplified 2022 contract entries and differ
        // only in Kind, which makes ItemClick fetch 2019 rather than 2022 project data.
        dict.Add("合同", new Template { Kind = Kind.LocalRTF2019, Name = "V2019_合同" });
        dict.Add("封面", new Template { Kind = Kind.LocalRTF2019, Name = "V2019_封面" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_S5.AddItem(barButtonItem);
        }
        dict.Clear();
        #endregion

        #region 填创建本地报表：2019版繁體
        dict.Add("報價單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單" });
        dict.Add("半包報價單_輔材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_半包報價單_輔材_人工" });
        dict.Add("清包報價單_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_清包報價單_人工" });
        dict.Add("報價單_規格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_規格" });
        dict.Add("報價單_規格_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_規格_主材_輔材_人工" });
        dict.Add("報價單_計價規則", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_計價規則" });
        dict.Add("報價單_品牌", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_品牌" });
        dict.Add("報價單_品牌_規格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_品牌_規格" });
        dict.Add("報價單_品牌_規格_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_品牌_規格_主材_輔材_人工" });
        dict.Add("報價單_品牌_規格_主材_損耗", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_品牌_規格_主材_損耗" });
        dict.Add("報價單_品牌_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_品牌_主材_輔材_人工" });
        dict.Add("報價單_主材_輔材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_主材_輔材_人工" });
        dict.Add("報價單_主材輔材_人工", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_主材輔材_人工" });
        dict.Add("報價單_主材_輔材_人工_機械_損耗_運輸", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_主材_輔材_人工_機械_損耗_運輸" });
        dict.Add("報價單_主材_輔材_人工_難度", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_主材_輔材_人工_難度" });
        dict.Add("報價單_主材_輔材_人工_損耗", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_主材_輔材_人工_損耗" });
        dict.Add("報價單_主材_損耗", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_主材_損耗" });
        dict.Add("報價單_無工藝", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_報價單_無工藝" });
        Menu2019_T1.ClearLinks();
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_T1.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_T2.ClearLinks();
        dict.Add("總價成本利潤核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_總價成本利潤核算" });
        dict.Add("主材成本利潤核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_主材成本利潤核算" });
        dict.Add("輔材成本利潤核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_輔材成本利潤核算" });
        dict.Add("人工成本利潤核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_人工成本利潤核算" });
        dict.Add("主材輔材人工成本利潤核算", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_主材輔材人工成本利潤核算" });
        dict.Add("主材成本單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_主材成本單" });
        dict.Add("輔材成本單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_輔材成本單" });
        dict.Add("人工成本單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_人工成本單" });
        dict.Add("主材輔材人工成本單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_主材輔材人工成本單" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_T2.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_T3.ClearLinks();
        dict.Add("項目清單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_項目清單" });
        dict.Add("項目清單_規格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_項目清單_規格" });
        dict.Add("項目清單_品牌", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_項目清單_品牌" });
        dict.Add("項目清單_品牌_規格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_項目清單_品牌_規格" });
        dict.Add("物料清單", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_物料清單" });
        dict.Add("物料清單_規格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_物料清單_規格" });
        dict.Add("物料清單_品牌", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_物料清單_品牌" });
        dict.Add("物料清單_品牌_規格", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_物料清單_品牌_規格" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_T3.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_T4.ClearLinks();
        dict.Add("資金收支表", new Template { Kind = Kind.LocalRPT2019, Name = "V2019_繁體_資金收支表" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_T4.AddItem(barButtonItem);
        }
        dict.Clear();
        Menu2019_T5.ClearLinks();
        dict.Add("合同", new Template { Kind = Kind.LocalRTF2019, Name = "V2019_繁體_合同" });
        dict.Add("封面", new Template { Kind = Kind.LocalRTF2019, Name = "V2019_繁體_封面" });
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2019_T5.AddItem(barButtonItem);
        }
        dict.Clear();
        #endregion

        #region 填创建本地报表：2017版
        // The 2017 set is a single flat sub-menu of ten entries, and ItemClick opens all of them
        // with version string 2017.4.
        dict.Add("报价单", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_报价单" });
        dict.Add("报价单_无工艺", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_报价单_无工艺" });
        dict.Add("报价单_主材_辅材_人工", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_报价单_主材_辅材_人工" });
        dict.Add("报价单_主材_辅材_人工_机械_损耗_运输", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_报价单_主材_辅材_人工_机械_损耗_运输" });
        dict.Add("半包报价单_辅材_人工", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_半包报价单_辅材_人工" });
        dict.Add("成本利润核算单", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_成本利润核算单" });
        dict.Add("物料清单", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_物料清单" });
        dict.Add("物料清单_含工艺", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_物料清单_含工艺" });
        dict.Add("物料清单_无价格", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_物料清单_无价格" });
        dict.Add("项目清单_无价格", new Template { Kind = Kind.LocalRPT2017, Name = "V2017_项目清单_无价格" });
        // This is the last local block, so dict is not cleared after it and is not used again.
        Menu2017.ClearLinks();
        for (int i = 0; i < dict.Count; i++)
        {
          BarButtonItem barButtonItem = new BarButtonItem();
          var kv = dict.ElementAt(i);
          barButtonItem.Caption = kv.Key.ToString();
          barButtonItem.Tag = kv.Value;
          barButtonItem.ImageOptions.Image = IconGet(i);
          barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
          Menu2017.AddItem(barButtonItem);
        }
        #endregion

        // Cloud templates are listed only when logged in. When logged out, the two user sub-menus
        // keep whatever links they already had, because ClearLinks is not reached.
        if (Program.Cloud.Logined)
        {
          DataTable tableTemplates;
          // Each row of the returned table must carry a kind column. Only rows whose kind reads
          // RPT or RTF appear in a sub-menu; any other value is left out of both.
          Program.Cloud.UserReportTemplateGet(out tableTemplates);
          #region 用户自定义模板
          MenuUserRPT.ClearLinks();
          var list = tableTemplates.AsEnumerable().Where(a => a["kind"].ToString() == "RPT").ToArray();
          for (int i = 0; i < list.Length; i++)
          {
            // FromDataRow maps the row into a model whose reportname and ID supply the button's
            // caption and Template.
            DAL._userreport_UserReportTemplateGet model = DAL._userreport_UserReportTemplateGet.FromDataRow(list[i]);
            BarButtonItem barButtonItem = new BarButtonItem();
            barButtonItem.Caption = model.reportname;
            // ID is the cloud template key that ItemClick passes to UserReportTemplateGetByID.
            // Caption and Name both use the report name, so two templates with the same name show
            // as separate buttons told apart only by ID.
            barButtonItem.Tag = new Template { Kind = Kind.CloudRPT, Name = model.reportname, ID = model.ID }; //masterid = userreport id
            // Icons restart at 0 in each cloud sub-menu. From the 26th template on, every button
            // reuses the last icon because IconGet clamps the index.
            barButtonItem.ImageOptions.Image = IconGet(i);
            barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
            MenuUserRPT.AddItem(barButtonItem);
          }
          // The RTF sub-menu is cleared even when the RPT list was empty, so both sub-menus
          // reflect the latest cloud table.
          MenuUserRTF.ClearLinks();
          list = tableTemplates.AsEnumerable().Where(a => a["kind"].ToString() == "RTF").ToArray();
          for (int i = 0; i < list.Length; i++)
          {
            DAL._userreport_UserReportTemplateGet model = DAL._userreport_UserReportTemplateGet.FromDataRow(list[i]);
            BarButtonItem barButtonItem = new BarButtonItem();
            barButtonItem.Caption = model.reportname;
            barButtonItem.Tag = new Template { Kind = Kind.CloudRTF, Name = model.reportname, ID = model.ID }; //masterid= userreport id
            barButtonItem.ImageOptions.Image = IconGet(i);
            barButtonItem.ItemClick += new ItemClickEventHandler(this.ItemClick);
            MenuUserRTF.AddItem(barButtonItem);
          }
          #endregion

        }
      }
      catch { }
    }

    /// <summary>
    /// Maps a menu position to one of the 26 images that InitializeComponent loads into imageList1,
    /// so menus longer than the list still get an icon.
    /// </summary>
    public System.Drawing.Image IconGet(int index)
    {
      // Indexes above 25 fall back to the last image: index 3 gives image 3, and index 30 gives
      // image 25. Negative indexes are passed through unchanged.
      return imageList1.Images[index <= 25 ? index : 25]; //a-z
    }

    /// <summary>
    /// Handles a click on any print menu button. It needs an open project editor and a cloud login.
    /// It fetches company info once, then branches on the Template kind to load a layout or
    /// document, gather the project data that previewer expects and open it. Any exception inside
    /// is caught by the empty catch at the end, so a failed click produces no preview.
    /// </summary>
    private void ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        bool IsOpen, isP;
        // ActiveMdi reports through IsOpen whether a project is open. frm is the form that is cast
        // to ProjectEditor below.
        Form frm = Program.MainForm.ActiveMdi(out IsOpen, out isP);

                // The open-project check reports through UserException.ThrowWithMessageBox. The
                // cast below needs frm to be a ProjectEditor.
                if (!IsOpen)
                {
                    UserException.ThrowWithMessageBox("请先打开要打印报表的工程。", UserException.ExceptionIcon.Error);
                }
                // The cast assumes the active MDI child is a ProjectEditor. Any other form type
                // raises InvalidCastException, which ends in the outer catch.
                Project.ProjectEditor editor = (ProjectEditor)frm;
                // Company information and cloud templates come from the cloud connection, so every
                // print path runs only when logged in.
                if (Program.Cloud.Logined)
                {
                DataTable tableCompanyInfo; int usercount, RegisteredDays, cloudfilescount, onlinebackupcount;
                // Only tableCompanyInfo is used below. The counts are out arguments that the call
                // requires.
                Program.Cloud.CompanyInfoGet(out tableCompanyInfo, out usercount, out RegisteredDays, out cloudfilescount, out onlinebackupcount);
                // Row 0 must exist. A missing report logo is replaced with the built-in logo
                // resource, so every previewer receives a logo value.
                if (tableCompanyInfo.Rows[0]["reportlogo"] == DBNull.Value) tableCompanyInfo.Rows[0]["reportlogo"] = Resources.logo;

                // Unboxes the Template stored by MenuInit. A Tag of any other type would throw,
                // and the catch would swallow it.
                var tag = (Template)e.Item.Tag;
                switch (tag.Kind)
                {
                    // The local RPT cases share one pattern: load the layout bytes from resources
                    // by Name, run PermissionValidate, fetch that generation's data tables from
                    // the editor, then open the matching previewer.
                    case Kind.LocalRPT2022:
                        // Name is a resource key here, and ResourceManager.GetObject returns null
                        // for a name it does not know.
                        var layout = (byte[])Resources.ResourceManager.GetObject(tag.Name);
                        PermissionValidate(layout);

                        editor.PrintData2022(out DataTable tableProject, out DataTable tableDetail, out DataTable tableOtherFee, out DataTable tableFunds, out DataTable tablePaymentTerm);
                        // Local 2022 layouts pass ID 0, while cloud 2022 layouts pass their
                        // template ID.
                        RPTPreviewer2022.Shows(layout, tag.Kind, 0, tableCompanyInfo, tableProject, tableDetail, tableFunds,  tablePaymentTerm);
                        break;

                    case Kind.LocalRPT2019:
                        var layout2019 = (byte[])Resources.ResourceManager.GetObject(tag.Name);
                        PermissionValidate(layout2019);

                        // Unlike the 2022 previewer, the 2019 previewer takes no Kind or ID.
                        editor.PrintData2019(out DataTable tableProject2019, out DataTable tableDetail2019, out DataTable tableOtherFee2019, out DataTable tableFunds2019, out DataTable tablePaymentTerm2019);
                        RPTPreviewer2019.Shows(layout2019, tableCompanyInfo, tableProject2019, tableDetail2019, tableFunds2019, tablePaymentTerm2019);
                        break;

                    case Kind.LocalRPT2017:
                        var layout2017 = (byte[])Resources.ResourceManager.GetObject(tag.Name);
                        PermissionValidate(layout2017);

                        // The 2017 data set has only two tables, and the out order is detail
                        // first, then project, the reverse of the 2019 and 2022 calls.
                        editor.PrintData2017(out DataTable tableDetail2017, out DataTable tableProject2017);
                        // Built-in 2017 layouts always open as version 2017.4, without reading
                        // their version parameter.
                        RPTPreviewer2017.Shows("2017.4", layout2017, tableCompanyInfo, tableDetail2017, tableProject2017);
                        break;

                    // A cloud RPT template is fetched by ID on every click, validated, and then
                    // dispatched by the version stored in its layout rather than by Kind.
                    case Kind.CloudRPT:
                        DataTable tableReport;
                        Program.Cloud.UserReportTemplateGetByID(tag.ID, out tableReport);
                        // The lookup must return at least one row, and only row 0 is read.
                        DAL._userreport_UserReportTemplateGetByID ReportTemplate = DAL._userreport_UserReportTemplateGetByID.FromDataRow( tableReport.Rows[0]);

                        PermissionValidate(ReportTemplate.reportfile);
                        string rpt_ver = RPTVersionGet(ReportTemplate.reportfile);
                        // Example: a layout whose version parameter is 2019.1 gets the 2019 data
                        // set and previewer, and a layout without the parameter counts as 2017.3.
                        // A value such as 2022.1 matches no case, so nothing opens.
                        switch (rpt_ver)
                        {
                            // Versions 2017.3 and 2017.4 fetch the same data and differ only in
                            // the version string passed to the 2017 previewer.
                            case "2017.3":
                                editor.PrintData2017(out DataTable tableDetail2017_3, out DataTable tableProject2017_3);
                                RPTPreviewer2017.Shows("2017.3", ReportTemplate.reportfile, tableCompanyInfo, tableDetail2017_3, tableProject2017_3);
                                break;

                            case "2017.4":
                                editor.PrintData2017(out DataTable tableDetail2017_4, out DataTable tableProject2017_4);
                                RPTPreviewer2017.Shows("2017.4", ReportTemplate.reportfile, tableCompanyInfo, tableDetail2017_4, tableProject2017_4);
                                break;

                            case "2019.1":
                                editor.PrintData2019(out DataTable tableProject2019_1, out DataTable tableDetail2019_1, out DataTable tableOtherFee2019_1, out DataTable tableFunds2019_1, out DataTable tablePaymentTerm2019_1);
                                RPTPreviewer2019.Shows(ReportTemplate.reportfile, tableCompanyInfo, tableProject2019_1, tableDetail2019_1,  tableFunds2019_1, tablePaymentTerm2019_1);
                                break;
                            case "2022.2":
                                editor.PrintData2022(out DataTable tableProject2022_2, out DataTable tableDetail2022_2, out DataTable tableOtherFee2022_2, out DataTable tableFunds2022_2, out DataTable tablePaymentTerm2022_2);
                                // Unlike the local 2022 case, this call passes the CloudRPT kind
                                // and the template ID to the previewer.
                                RPTPreviewer2022.Shows(ReportTemplate.reportfile, tag.Kind, tag.ID, tableCompanyInfo, tableProject2022_2, tableDetail2022_2, tableFunds2022_2, tablePaymentTerm2022_2);
                                break;
                        }
                        break;

                    // The RTF cases load a document, fetch project data of the chosen generation,
                    // and pass only the company, project and payment-term tables, along with Name,
                    // to RTFEditor2019.ShowsAsPriviewer.
                    case Kind.LocalRTF2022:
                        var rtf2022 = (byte[])Resources.ResourceManager.GetObject(tag.Name);
                        editor.PrintData2022(out DataTable rtfProject2022, out DataTable rtfDetail2022, out DataTable rtfOtherFee2022, out DataTable rtfFunds2022, out DataTable rtfPaymentTerm2022);
                        RTFEditor2019.ShowsAsPriviewer(rtf2022, tag.Name, tableCompanyInfo, rtfProject2022,  rtfPaymentTerm2022);
                                break;
                            

                    case Kind.LocalRTF2019:
                        var rtf2019 = (byte[])Resources.ResourceManager.GetObject(tag.Name);
                        editor.PrintData2019(out DataTable rtfProject2019, out DataTable rtfDetail2019, out DataTable rtfOtherFee2019, out DataTable rtfFunds2019, out DataTable rtfPaymentTerm2019);
                        RTFEditor2019.ShowsAsPriviewer(rtf2019, tag.Name, tableCompanyInfo, rtfProject2019,  rtfPaymentTerm2019);
                        break;

                    // A cloud RTF template is fetched by ID and always receives the 2022 project
                    // data. Here tag.Name is the report name rather than a resource key.
                    case Kind.CloudRTF:
                        DataTable tableRTF;
                        Program.Cloud.UserReportTemplateGetByID(tag.ID, out tableRTF);
                        DAL._userreport_UserReportTemplateGetByID reportTemplate = DAL._userreport_UserReportTemplateGetByID.FromDataRow(tableRTF.Rows[0]);

                        editor.PrintData2022(out DataTable cloudRtfProject, out DataTable cloudRtfDetail, out DataTable cloudRtfOtherFee, out DataTable cloudRtfFunds, out DataTable cloudRtfPaymentTerm);
                        RTFEditor2019.ShowsAsPriviewer(reportTemplate.reportfile, tag.Name, tableCompanyInfo, cloudRtfProject,  cloudRtfPaymentTerm);
                        break;
                }
                // The company table is disposed once the selected branch returns.
                tableCompanyInfo.Dispose();
            }
            else
            {
                // When logged out, the login prompt is shown and Relogin is started. The clicked
                // template is not opened afterwards.
                SystemSetting.PromptLogin.Shows("必须先登录，才能使用“打印报表”功能。");
                Program.MainForm.Relogin();
            }
        }
        catch { }
    }
    }
}
