/*
 * Lets the signed-in cloud account view and edit account permissions: treeList1 lists the main
 * account and its sub-accounts, and treeList2 holds a fixed checklist of permission options built
 * once by LoadItems. LoadData fetches the accounts from Program.Cloud and stores each one's
 * permission object and a Changed flag on its treeList1 node. LoadFocusedUser copies the focused
 * account's flags into treeList2 by option text, showing only the categories whose ForMaster flag
 * fits the account kind. Ticking an option sets Changed. The values are read back and sent to
 * Program.Cloud when focus leaves that account, before a reload, or on closing, each time while
 * treeList2 still shows that account.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace IxmeTra.SystemSetting
{
  public partial class CloudUserManager : XtraForm
  {
    /// <summary>
    /// Builds the controls and the permission checklist but loads no account data. LoadData runs
    /// from the Shown handler, so the account list stays empty until the form is on screen.
    /// </summary>
    public CloudUserManager()
    {
      InitializeComponent();
      // LoadItems has to run after InitializeComponent, because it adds nodes to treeList2 and
      // fills them through the column field names item, kind, 说明 and ForMaster that the designer
      // defines.
      LoadItems();
    }

    /// <summary>
    /// Opens the account manager as a modal dialog and disposes it when the dialog returns.
    /// </summary>
    public static void Shows()
    {
      using(CloudUserManager Dlg=new CloudUserManager())
      {
        // bar1 carries the add and delete sub-account buttons and is shown only for main-account
        // sessions. barButtonItem2_ItemClick does not check IsMasterUser itself, so hiding bar1
        // here is what keeps deletion out of reach in sub-account sessions.
        Dlg.bar1.Visible = Program.Cloud.IsMasterUser;
        // ShowDialog blocks until the form closes, and by then the FormClosing handler has already
        // tried to save the focused account's pending edits.
        Dlg.ShowDialog();
      }
    }

    //加载树形结构表
    private void LoadItems()
    {
      // BeginUpdate and EndUpdate bracket the whole build, so the control redraws once instead of
      // after every added node.
      treeList2.BeginUpdate();
      // Clearing first makes the method repeatable without duplicate categories; in the code shown
      // it runs only from the constructor.
      treeList2.ClearNodes();

      // Each category row has kind 分类, which the designer's format rule shows in bold, an empty
      // 说明, and a ForMaster flag. Only this first category is marked ForMaster true, so it is the
      // set shown for the main account; all later top-level categories belong to sub-accounts.
      // LoadMasterUserItems and LoadChildUserItems read ForMaster only on top-level nodes, so the
      // copy set on each option is never consulted.
      TreeListNode Node = treeList2.Nodes.Add();
      Node["item"] = "工程报价明细可见性和修改权限";
      Node["kind"] = "分类";
      Node["说明"] = "";
      Node["ForMaster"] = true;

      // Options use kind 选项, the only kind whose tick marks the focused account Changed in
      // treeList2_CellValueChanging. The item text is the lookup key for SetItemByName and
      // GetItemValueByName, so renaming an option here means renaming it in every load and save
      // call as well.
      TreeListNode Nodei = Node.Nodes.Add();
      Nodei["item"] = "允许修改施工方位名称";
      Nodei["kind"] = "选项";
      Nodei["说明"] = "允许主帐号在工程中修改各个施工方位的“名称”。";
      Nodei["ForMaster"] = true;

      TreeListNode Nodee = Node.Nodes.Add();
      Nodee["item"] = "允许修改施工项目名称";
      Nodee["kind"] = "选项";
      Nodee["说明"] = "允许主帐号在工程中修改各个施工项目的“名称”。";
      Nodee["ForMaster"] = true;

      // From here on, each 是否显示 option that treeList2_CellValueChanging handles is immediately
      // followed by its 允许修改 partner. That handler reaches the partner through NextNode and
      // PrevNode, so inserting a node between a pair would make its rules tick or untick the wrong
      // option.
      TreeListNode Nodeg = Node.Nodes.Add();
      Nodeg["item"] = "是否显示折前单价";
      Nodeg["kind"] = "选项";
      Nodeg["说明"] = "当主帐号打开工程时，显示各个施工项目的“折前单价”。";
      Nodeg["ForMaster"] = true;

      TreeListNode Nodeh = Node.Nodes.Add();
      Nodeh["item"] = "允许修改折前单价";
      Nodeh["kind"] = "选项";
      Nodeh["说明"] = "允许主帐号在工程中修改各个施工项目的“折前单价”。";
      Nodeh["ForMaster"] = true;

      // 是否显示折扣 and the following 允许修改单价 have no case in treeList2_CellValueChanging, so ticking or
      // unticking either one leaves the other unchanged.
      TreeListNode Nodej = Node.Nodes.Add();
      Nodej["item"] = "是否显示折扣";
      Nodej["kind"] = "选项";
      Nodej["说明"] = "当主帐号打开工程时，显示各个施工项目的“折扣”。";
      Nodej["ForMaster"] = true;

      TreeListNode Nodek = Node.Nodes.Add();
      Nodek["item"] = "允许修改单价";
      Nodek["kind"] = "选项";
      Nodek["说明"] = "允许主帐号在工程中修改各个施工项目的“单价”。";
      Nodek["ForMaster"] = true;

      TreeListNode Nodel = Node.Nodes.Add();
      Nodel["item"] = "允许修改单位";
      Nodel["kind"] = "选项";
      Nodel["说明"] = "允许主帐号在工程中修改各个施工项目的“单位”。";
      Nodel["ForMaster"] = true;

      TreeListNode Nodem = Node.Nodes.Add();
      Nodem["item"] = "允许修改数量";
      Nodem["kind"] = "选项";
      Nodem["说明"] = "允许主帐号在工程中修改各个施工项目的“数量”，包括施工单元的“数量”以及工程的“装修面积”。";
      Nodem["ForMaster"] = true;

      TreeListNode Noden = Node.Nodes.Add();
      Noden["item"] = "是否显示品牌";
      Noden["kind"] = "选项";
      Noden["说明"] = "当主帐号打开工程时，显示各个施工项目的所用材料“品牌”。";
      Noden["ForMaster"] = true;

      TreeListNode Nodeo = Node.Nodes.Add();
      Nodeo["item"] = "允许修改品牌";
      Nodeo["kind"] = "选项";
      Nodeo["说明"] = "允许主帐号在工程中修改各个施工项目的所用材料“品牌”。";
      Nodeo["ForMaster"] = true;

      TreeListNode Nodeq = Node.Nodes.Add();
      Nodeq["item"] = "是否显示规格";
      Nodeq["kind"] = "选项";
      Nodeq["说明"] = "当主帐号打开工程时，显示各个施工项目的所用材料“规格”。";
      Nodeq["ForMaster"] = true;

      TreeListNode Nodes = Node.Nodes.Add();
      Nodes["item"] = "允许修改规格";
      Nodes["kind"] = "选项";
      Nodes["说明"] = "允许主帐号在工程中修改各个施工项目的所用材料“规格”。";
      Nodes["ForMaster"] = true;

      TreeListNode Nodeu = Node.Nodes.Add();
      Nodeu["item"] = "是否显示工种";
      Nodeu["kind"] = "选项";
      Nodeu["说明"] = "当主帐号打开工程时，显示各个施工项目的“工种”。";
      Nodeu["ForMaster"] = true;

      TreeListNode Nodev = Node.Nodes.Add();
      Nodev["item"] = "允许修改工种";
      Nodev["kind"] = "选项";
      Nodev["说明"] = "允许主帐号在工程中修改各个施工项目的“工种”。";
      Nodev["ForMaster"] = true;

      TreeListNode Nodew = Node.Nodes.Add();
      Nodew["item"] = "是否显示工艺做法及材料说明";
      Nodew["kind"] = "选项";
      Nodew["说明"] = "当主帐号打开工程时，显示各个施工项目的“工艺做法及材料说明”。";
      Nodew["ForMaster"] = true;

      TreeListNode Nodex = Node.Nodes.Add();
      Nodex["item"] = "允许修改工艺做法及材料说明";
      Nodex["kind"] = "选项";
      Nodex["说明"] = "允许主帐号在工程中修改各个施工项目的“工艺做法及材料说明”。";
      Nodex["ForMaster"] = true;

      TreeListNode Nodey = Node.Nodes.Add();
      Nodey["item"] = "是否显示计价规则";
      Nodey["kind"] = "选项";
      Nodey["说明"] = "当主帐号打开工程时，显示各个施工项目的“计价规则”。";
      Nodey["ForMaster"] = true;

      TreeListNode Nodez = Node.Nodes.Add();
      Nodez["item"] = "允许修改计价规则";
      Nodez["kind"] = "选项";
      Nodez["说明"] = "允许主帐号在工程中修改各个施工项目的“计价规则”。";
      Nodez["ForMaster"] = true;

      TreeListNode Nodeaa = Node.Nodes.Add();
      Nodeaa["item"] = "是否显示难度系数";
      Nodeaa["kind"] = "选项";
      Nodeaa["说明"] = "当主帐号打开工程时，显示各个施工项目的“难度系数”。";
      Nodeaa["ForMaster"] = true;

      TreeListNode Nodeab = Node.Nodes.Add();
      Nodeab["item"] = "允许修改难度系数";
      Nodeab["kind"] = "选项";
      Nodeab["说明"] = "允许主帐号在工程中修改各个施工项目的“难度系数”。";
      Nodeab["ForMaster"] = true;

      TreeListNode Nodeac = Node.Nodes.Add();
      Nodeac["item"] = "是否显示主材费用";
      Nodeac["kind"] = "选项";
      Nodeac["说明"] = "当主帐号打开工程时，显示各个施工项目的“主材费用”。";
      Nodeac["ForMaster"] = true;

      TreeListNode Nodead = Node.Nodes.Add();
      Nodead["item"] = "允许修改主材费用";
      Nodead["kind"] = "选项";
      Nodead["说明"] = "允许主帐号在工程中修改各个施工项目的“主材费用”。";
      Nodead["ForMaster"] = true;

      TreeListNode Nodeae = Node.Nodes.Add();
      Nodeae["item"] = "是否显示辅材费用";
      Nodeae["kind"] = "选项";
      Nodeae["说明"] = "当主帐号打开工程时，显示各个施工项目的“辅材费用”。";
      Nodeae["ForMaster"] = true;

      TreeListNode Nodeaf = Node.Nodes.Add();
      Nodeaf["item"] = "允许修改辅材费用";
      Nodeaf["kind"] = "选项";
      Nodeaf["说明"] = "允许主帐号在工程中修改各个施工项目的“辅材费用”。";
      Nodeaf["ForMaster"] = true;

      TreeListNode Nodeag = Node.Nodes.Add();
      Nodeag["item"] = "是否显示人工费用";
      Nodeag["kind"] = "选项";
      Nodeag["说明"] = "当主帐号打开工程时，显示各个施工项目的“人工费用”。";
      Nodeag["ForMaster"] = true;

      TreeListNode Nodeah = Node.Nodes.Add();
      Nodeah["item"] = "允许修改人工费用";
      Nodeah["kind"] = "选项";
      Nodeah["说明"] = "允许主帐号在工程中修改各个施工项目的“人工费用”。";
      Nodeah["ForMaster"] = true;

      TreeListNode Nodeai = Node.Nodes.Add();
      Nodeai["item"] = "是否显示机械费用";
      Nodeai["kind"] = "选项";
      Nodeai["说明"] = "当主帐号打开工程时，显示各个施工项目的“机械费用”。";
      Nodeai["ForMaster"] = true;

      TreeListNode Nodeaj = Node.Nodes.Add();
      Nodeaj["item"] = "允许修改机械费用";
      Nodeaj["kind"] = "选项";
      Nodeaj["说明"] = "允许主帐号在工程中修改各个施工项目的“机械费用”。";
      Nodeaj["ForMaster"] = true;

      TreeListNode Nodeak = Node.Nodes.Add();
      Nodeak["item"] = "是否显示运输费用";
      Nodeak["kind"] = "选项";
      Nodeak["说明"] = "当主帐号打开工程时，显示各个施工项目的“运输费用”。";
      Nodeak["ForMaster"] = true;

      TreeListNode Nodeal = Node.Nodes.Add();
      Nodeal["item"] = "允许修改运输费用";
      Nodeal["kind"] = "选项";
      Nodeal["说明"] = "允许主帐号在工程中修改各个施工项目的“运输费用”。";
      Nodeal["ForMaster"] = true;

      TreeListNode Nodeam = Node.Nodes.Add();
      Nodeam["item"] = "是否显示管理费用";
      Nodeam["kind"] = "选项";
      Nodeam["说明"] = "当主帐号打开工程时，显示各个施工项目的“管理费用”。";
      Nodeam["ForMaster"] = true;

      TreeListNode Nodean = Node.Nodes.Add();
      Nodean["item"] = "允许修改管理费用";
      Nodean["kind"] = "选项";
      Nodean["说明"] = "允许主帐号在工程中修改各个施工项目的“管理费用”。";
      Nodean["ForMaster"] = true;

      TreeListNode Nodeao = Node.Nodes.Add();
      Nodeao["item"] = "是否显示损耗费用";
      Nodeao["kind"] = "选项";
      Nodeao["说明"] = "当主帐号打开工程时，显示各个施工项目的“损耗费用”。";
      Nodeao["ForMaster"] = true;

      TreeListNode Nodeap = Node.Nodes.Add();
      Nodeap["item"] = "允许修改损耗费用";
      Nodeap["kind"] = "选项";
      Nodeap["说明"] = "允许主帐号在工程中修改各个施工项目的“损耗费用”。";
      Nodeap["ForMaster"] = true;

      TreeListNode Nodeaq = Node.Nodes.Add();
      Nodeaq["item"] = "是否显示成本费用";
      Nodeaq["kind"] = "选项";
      Nodeaq["说明"] = "当主帐号打开工程时，显示各个施工项目的“成本费用”。";
      Nodeaq["ForMaster"] = true;

      TreeListNode Noder = Node.Nodes.Add();
      Noder["item"] = "允许修改成本费用";
      Noder["kind"] = "选项";
      Noder["说明"] = "允许主帐号在工程中修改各个施工项目的“成本费用”。";
      Noder["ForMaster"] = true;

      TreeListNode Nodeas = Node.Nodes.Add();
      Nodeas["item"] = "是否显示利润";
      Nodeas["kind"] = "选项";
      Nodeas["说明"] = "当主帐号打开工程时，显示各个施工项目的“利润”。";
      Nodeas["ForMaster"] = true;

      TreeListNode Nodeat = Node.Nodes.Add();
      Nodeat["item"] = "允许修改利润";
      Nodeat["kind"] = "选项";
      Nodeat["说明"] = "允许主帐号在工程中修改各个施工项目的“利润”。";
      Nodeat["ForMaster"] = true;

      TreeListNode Nodeau = Node.Nodes.Add();
      Nodeau["item"] = "是否显示主材成本";
      Nodeau["kind"] = "选项";
      Nodeau["说明"] = "当主帐号打开工程时，显示各个施工项目的“主材成本”。";
      Nodeau["ForMaster"] = true;

      TreeListNode Nodeav = Node.Nodes.Add();
      Nodeav["item"] = "允许修改主材成本";
      Nodeav["kind"] = "选项";
      Nodeav["说明"] = "允许主帐号在工程中修改各个施工项目的“主材成本”。";
      Nodeav["ForMaster"] = true;

      TreeListNode Nodeaw = Node.Nodes.Add();
      Nodeaw["item"] = "是否显示辅材成本";
      Nodeaw["kind"] = "选项";
      Nodeaw["说明"] = "当主帐号打开工程时，显示各个施工项目的“辅材成本”。";
      Nodeaw["ForMaster"] = true;

      TreeListNode Nodeax = Node.Nodes.Add();
      Nodeax["item"] = "允许修改辅材成本";
      Nodeax["kind"] = "选项";
      Nodeax["说明"] = "允许主帐号在工程中修改各个施工项目的“辅材成本”。";
      Nodeax["ForMaster"] = true;

      TreeListNode Nodeay = Node.Nodes.Add();
      Nodeay["item"] = "是否显示人工成本";
      Nodeay["kind"] = "选项";
      Nodeay["说明"] = "当主帐号打开工程时，显示各个施工项目的“人工成本”。";
      Nodeay["ForMaster"] = true;

      TreeListNode Nodeaz = Node.Nodes.Add();
      Nodeaz["item"] = "允许修改人工成本";
      Nodeaz["kind"] = "选项";
      Nodeaz["说明"] = "允许主帐号在工程中修改各个施工项目的“人工成本”。";
      Nodeaz["ForMaster"] = true;

      TreeListNode Nodeba = Node.Nodes.Add();
      Nodeba["item"] = "是否显示机械成本";
      Nodeba["kind"] = "选项";
      Nodeba["说明"] = "当主帐号打开工程时，显示各个施工项目的“机械成本”。";
      Nodeba["ForMaster"] = true;

      TreeListNode Nodebb = Node.Nodes.Add();
      Nodebb["item"] = "允许修改机械成本";
      Nodebb["kind"] = "选项";
      Nodebb["说明"] = "允许主帐号在工程中修改各个施工项目的“机械成本”。";
      Nodebb["ForMaster"] = true;

      TreeListNode Nodebc = Node.Nodes.Add();
      Nodebc["item"] = "是否显示运输成本";
      Nodebc["kind"] = "选项";
      Nodebc["说明"] = "当主帐号打开工程时，显示各个施工项目的“运输仓储成本”。";
      Nodebc["ForMaster"] = true;

      TreeListNode Nodebd = Node.Nodes.Add();
      Nodebd["item"] = "允许修改运输成本";
      Nodebd["kind"] = "选项";
      Nodebd["说明"] = "允许主帐号在工程中修改各个施工项目的“运输仓储成本”。";
      Nodebd["ForMaster"] = true;

      TreeListNode Nodebe = Node.Nodes.Add();
      Nodebe["item"] = "是否显示管理成本";
      Nodebe["kind"] = "选项";
      Nodebe["说明"] = "当主帐号打开工程时，显示各个施工项目的“管理成本”。";
      Nodebe["ForMaster"] = true;

      TreeListNode Nodebf = Node.Nodes.Add();
      Nodebf["item"] = "允许修改管理成本";
      Nodebf["kind"] = "选项";
      Nodebf["说明"] = "允许主帐号在工程中修改各个施工项目的“管理成本”。";
      Nodebf["ForMaster"] = true;


      // The sub-account categories start here. All of them are ForMaster false, so they appear
      // together whenever a sub-account is focused and are hidden while the main account is
      // focused.
      TreeListNode Node2 = treeList2.Nodes.Add();
      Node2["item"] = "本机工程库、报价库权限";
      Node2["kind"] = "分类";
      Node2["说明"] = "";
      Node2["ForMaster"] = false;

      TreeListNode Nodex2A = Node2.Nodes.Add();
      Nodex2A["item"] = "是否显示本机工程库";
      Nodex2A["kind"] = "选项";
      Nodex2A["说明"] = "是否在主界面工程库页面中显示“本机工程库”。";
      Nodex2A["ForMaster"] = false;

      TreeListNode Nodey2A = Node2.Nodes.Add();
      Nodey2A["item"] = "是否显示本机报价库";
      Nodey2A["kind"] = "选项";
      Nodey2A["说明"] = "是否在主界面工程库页面中显示“本机报价库”。";
      Nodey2A["ForMaster"] = false;

      TreeListNode Node3 = treeList2.Nodes.Add();
      Node3["item"] = "报价库权限";
      Node3["kind"] = "分类";
      Node3["说明"] = "";
      Node3["ForMaster"] = false;

      TreeListNode Nodey3A = Node3.Nodes.Add();
      Nodey3A["item"] = "允许管理报价库";
      Nodey3A["kind"] = "选项";
      Nodey3A["说明"] = "允许该子帐号对“云盘报价库”中的报价进行查看、新增、修改、删除、复制等操作。";
      Nodey3A["ForMaster"] = false;

      TreeListNode Node4 = treeList2.Nodes.Add();
      Node4["item"] = "工程库权限";
      Node4["kind"] = "分类";
      Node4["说明"] = "";
      Node4["ForMaster"] = false;

      // 允许打开工程 must stay directly before 允许编辑工程. Unticking the first unticks its NextNode, and
      // ticking the second ticks its PrevNode. The three project options after them have no such
      // link.
      TreeListNode Nodea4 = Node4.Nodes.Add();
      Nodea4["item"] = "允许打开工程";
      Nodea4["kind"] = "选项";
      Nodea4["说明"] = "允许该子帐号打开“云盘工程库”中的工程。";
      Nodea4["ForMaster"] = false;

      TreeListNode Noden4 = Node4.Nodes.Add();
      Noden4["item"] = "允许编辑工程";
      Noden4["kind"] = "选项";
      Noden4["说明"] = "允许该子帐号编辑“云盘工程库”中的工程并保存。";
      Noden4["ForMaster"] = false;

      TreeListNode Nodeq4 = Node4.Nodes.Add();
      Nodeq4["item"] = "允许新建工程";
      Nodeq4["kind"] = "选项";
      Nodeq4["说明"] = "允许该子帐号在“云盘工程库”中的建立新的工程并保存。";
      Nodeq4["ForMaster"] = false;

      TreeListNode Nodefm4 = Node4.Nodes.Add();
      Nodefm4["item"] = "允许删除工程";
      Nodefm4["kind"] = "选项";
      Nodefm4["说明"] = "允许该子帐号删除工程。";
      Nodefm4["ForMaster"] = false;

      TreeListNode Nodefq4 = Node4.Nodes.Add();
      Nodefq4["item"] = "允许将工程保存为工程文件";
      Nodefq4["kind"] = "选项";
      Nodefq4["说明"] = "允许该子帐号将工程保存为工程文件。";
      Nodefq4["ForMaster"] = false;




      // This category repeats every item text of the main account's first category and adds
      // 允许新增、删除、修改附加费用 at its head. The name lookups tell the two copies apart only by which
      // category is visible, so the visibility switch in LoadMasterUserItems and
      // LoadChildUserItems must happen before any value is read or written.
      TreeListNode Node5 = treeList2.Nodes.Add();
      Node5["item"] = "工程报价明细可见性和修改权限";
      Node5["kind"] = "分类";
      Node5["说明"] = "";
      Node5["ForMaster"] = false;

      TreeListNode Nodeh5 = Node5.Nodes.Add();
      Nodeh5["item"] = "允许新增、删除、修改附加费用";
      Nodeh5["kind"] = "选项";
      Nodeh5["说明"] = "允许该子帐号在工程中新增、删除、修改附加费用，如：管理费、税费、设计费、其他费用等。";
      Nodeh5["ForMaster"] = false;

      TreeListNode Nodei5 = Node5.Nodes.Add();
      Nodei5["item"] = "允许修改施工方位名称";
      Nodei5["kind"] = "选项";
      Nodei5["说明"] = "允许该子帐号在工程中修改各个施工方位的“名称”。";
      Nodei5["ForMaster"] = false;

      TreeListNode Nodee5 = Node5.Nodes.Add();
      Nodee5["item"] = "允许修改施工项目名称";
      Nodee5["kind"] = "选项";
      Nodee5["说明"] = "允许该子帐号在工程中修改各个施工项目的“名称”。";
      Nodee5["ForMaster"] = false;

      TreeListNode Nodeg5 = Node5.Nodes.Add();
      Nodeg5["item"] = "是否显示折前单价";
      Nodeg5["kind"] = "选项";
      Nodeg5["说明"] = "当主帐号打开工程时，显示各个施工项目的“折前单价”。";
      Nodeg5["ForMaster"] = false;

      TreeListNode Nodeh5a = Node5.Nodes.Add();
      Nodeh5a["item"] = "允许修改折前单价";
      Nodeh5a["kind"] = "选项";
      Nodeh5a["说明"] = "允许主帐号在工程中修改各个施工项目的“折前单价”。";
      Nodeh5a["ForMaster"] = false;

      TreeListNode Nodej5 = Node5.Nodes.Add();
      Nodej5["item"] = "是否显示折扣";
      Nodej5["kind"] = "选项";
      Nodej5["说明"] = "当主帐号打开工程时，显示各个施工项目的“折扣”。";
      Nodej5["ForMaster"] = false;

      TreeListNode Nodek5 = Node5.Nodes.Add();
      Nodek5["item"] = "允许修改单价";
      Nodek5["kind"] = "选项";
      Nodek5["说明"] = "允许该子帐号在工程中修改各个施工项目的“单价”。";
      Nodek5["ForMaster"] = false;

      TreeListNode Nodel5 = Node5.Nodes.Add();
      Nodel5["item"] = "允许修改单位";
      Nodel5["kind"] = "选项";
      Nodel5["说明"] = "允许该子帐号在工程中修改各个施工项目的“单位”。";
      Nodel5["ForMaster"] = false;

      TreeListNode Nodem5 = Node5.Nodes.Add();
      Nodem5["item"] = "允许修改数量";
      Nodem5["kind"] = "选项";
      Nodem5["说明"] = "允许该子帐号在工程中修改各个施工项目的“数量”，包括施工单元的“数量”以及工程的“装修面积”。";
      Nodem5["ForMaster"] = false;

      TreeListNode Noden5 = Node5.Nodes.Add();
      Noden5["item"] = "是否显示品牌";
      Noden5["kind"] = "选项";
      Noden5["说明"] = "当该子帐号打开工程时，显示各个施工项目的所用材料“品牌”。";
      Noden5["ForMaster"] = false;

      TreeListNode Nodeo5 = Node5.Nodes.Add();
      Nodeo5["item"] = "允许修改品牌";
      Nodeo5["kind"] = "选项";
      Nodeo5["说明"] = "允许该子帐号在工程中修改各个施工项目的所用材料“品牌”。";
      Nodeo5["ForMaster"] = false;

      TreeListNode Nodeq5 = Node5.Nodes.Add();
      Nodeq5["item"] = "是否显示规格";
      Nodeq5["kind"] = "选项";
      Nodeq5["说明"] = "当该子帐号打开工程时，显示各个施工项目的所用材料“规格”。";
      Nodeq5["ForMaster"] = false;

      TreeListNode Nodes5 = Node5.Nodes.Add();
      Nodes5["item"] = "允许修改规格";
      Nodes5["kind"] = "选项";
      Nodes5["说明"] = "允许该子帐号在工程中修改各个施工项目的所用材料“规格”。";
      Nodes5["ForMaster"] = false;

      TreeListNode Nodeu5 = Node5.Nodes.Add();
      Nodeu5["item"] = "是否显示工种";
      Nodeu5["kind"] = "选项";
      Nodeu5["说明"] = "当该子帐号打开工程时，显示各个施工项目的所用材料“工种”。";
      Nodeu5["ForMaster"] = false;

      TreeListNode Nodev5 = Node5.Nodes.Add();
      Nodev5["item"] = "允许修改工种";
      Nodev5["kind"] = "选项";
      Nodev5["说明"] = "允许该子帐号在工程中修改各个施工项目的所用材料“工种”。";
      Nodev5["ForMaster"] = false;

      TreeListNode Nodew5 = Node5.Nodes.Add();
      Nodew5["item"] = "是否显示工艺做法及材料说明";
      Nodew5["kind"] = "选项";
      Nodew5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“工艺做法及材料说明”。";
      Nodew5["ForMaster"] = false;

      TreeListNode Nodex5 = Node5.Nodes.Add();
      Nodex5["item"] = "允许修改工艺做法及材料说明";
      Nodex5["kind"] = "选项";
      Nodex5["说明"] = "允许该子帐号在工程中修改各个施工项目的“工艺做法及材料说明”。";
      Nodex5["ForMaster"] = false;

      TreeListNode Nodey5 = Node5.Nodes.Add();
      Nodey5["item"] = "是否显示计价规则";
      Nodey5["kind"] = "选项";
      Nodey5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“计价规则”。";
      Nodey5["ForMaster"] = false;

      TreeListNode Nodez5 = Node5.Nodes.Add();
      Nodez5["item"] = "允许修改计价规则";
      Nodez5["kind"] = "选项";
      Nodez5["说明"] = "允许该子帐号在工程中修改各个施工项目的“计价规则”。";
      Nodez5["ForMaster"] = false;

      TreeListNode Nodeaa5 = Node5.Nodes.Add();
      Nodeaa5["item"] = "是否显示难度系数";
      Nodeaa5["kind"] = "选项";
      Nodeaa5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“难度系数”。";
      Nodeaa5["ForMaster"] = false;

      TreeListNode Nodeab5 = Node5.Nodes.Add();
      Nodeab5["item"] = "允许修改难度系数";
      Nodeab5["kind"] = "选项";
      Nodeab5["说明"] = "允许该子帐号在工程中修改各个施工项目的“难度系数”。";
      Nodeab5["ForMaster"] = false;

      TreeListNode Nodeac5 = Node5.Nodes.Add();
      Nodeac5["item"] = "是否显示主材费用";
      Nodeac5["kind"] = "选项";
      Nodeac5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“主材费用”。";
      Nodeac5["ForMaster"] = false;

      TreeListNode Nodead5 = Node5.Nodes.Add();
      Nodead5["item"] = "允许修改主材费用";
      Nodead5["kind"] = "选项";
      Nodead5["说明"] = "允许该子帐号在工程中修改各个施工项目的“主材费用”。";
      Nodead5["ForMaster"] = false;

      TreeListNode Nodeae5 = Node5.Nodes.Add();
      Nodeae5["item"] = "是否显示辅材费用";
      Nodeae5["kind"] = "选项";
      Nodeae5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“辅材费用”。";
      Nodeae5["ForMaster"] = false;

      TreeListNode Nodeaf5 = Node5.Nodes.Add();
      Nodeaf5["item"] = "允许修改辅材费用";
      Nodeaf5["kind"] = "选项";
      Nodeaf5["说明"] = "允许该子帐号在工程中修改各个施工项目的“辅材费用”。";
      Nodeaf5["ForMaster"] = false;

      TreeListNode Nodeag5 = Node5.Nodes.Add();
      Nodeag5["item"] = "是否显示人工费用";
      Nodeag5["kind"] = "选项";
      Nodeag5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“人工费用”。";
      Nodeag5["ForMaster"] = false;

      TreeListNode Nodeah5 = Node5.Nodes.Add();
      Nodeah5["item"] = "允许修改人工费用";
      Nodeah5["kind"] = "选项";
      Nodeah5["说明"] = "允许该子帐号在工程中修改各个施工项目的“人工费用”。";
      Nodeah5["ForMaster"] = false;

      TreeListNode Nodeai5 = Node5.Nodes.Add();
      Nodeai5["item"] = "是否显示机械费用";
      Nodeai5["kind"] = "选项";
      Nodeai5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“机械费用”。";
      Nodeai5["ForMaster"] = false;

      TreeListNode Nodeaj5 = Node5.Nodes.Add();
      Nodeaj5["item"] = "允许修改机械费用";
      Nodeaj5["kind"] = "选项";
      Nodeaj5["说明"] = "允许该子帐号在工程中修改各个施工项目的“机械费用”。";
      Nodeaj5["ForMaster"] = false;

      TreeListNode Nodeak5 = Node5.Nodes.Add();
      Nodeak5["item"] = "是否显示运输费用";
      Nodeak5["kind"] = "选项";
      Nodeak5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“运输费用”。";
      Nodeak5["ForMaster"] = false;

      TreeListNode Nodeal5 = Node5.Nodes.Add();
      Nodeal5["item"] = "允许修改运输费用";
      Nodeal5["kind"] = "选项";
      Nodeal5["说明"] = "允许该子帐号在工程中修改各个施工项目的“运输费用”。";
      Nodeal5["ForMaster"] = false;

      TreeListNode Nodeam5 = Node5.Nodes.Add();
      Nodeam5["item"] = "是否显示管理费用";
      Nodeam5["kind"] = "选项";
      Nodeam5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“管理费用”。";
      Nodeam5["ForMaster"] = false;

      TreeListNode Nodean5 = Node5.Nodes.Add();
      Nodean5["item"] = "允许修改管理费用";
      Nodean5["kind"] = "选项";
      Nodean5["说明"] = "允许该子帐号在工程中修改各个施工项目的“管理费用”。";
      Nodean5["ForMaster"] = false;

      TreeListNode Nodeao5 = Node5.Nodes.Add();
      Nodeao5["item"] = "是否显示损耗费用";
      Nodeao5["kind"] = "选项";
      Nodeao5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“损耗费用”。";
      Nodeao5["ForMaster"] = false;

      TreeListNode Nodeap5 = Node5.Nodes.Add();
      Nodeap5["item"] = "允许修改损耗费用";
      Nodeap5["kind"] = "选项";
      Nodeap5["说明"] = "允许该子帐号在工程中修改各个施工项目的“损耗费用”。";
      Nodeap5["ForMaster"] = false;

      TreeListNode Nodeaq5 = Node5.Nodes.Add();
      Nodeaq5["item"] = "是否显示成本费用";
      Nodeaq5["kind"] = "选项";
      Nodeaq5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“成本费用”。";
      Nodeaq5["ForMaster"] = false;

      TreeListNode Noder5 = Node5.Nodes.Add();
      Noder5["item"] = "允许修改成本费用";
      Noder5["kind"] = "选项";
      Noder5["说明"] = "允许该子帐号在工程中修改各个施工项目的“成本费用”。";
      Noder5["ForMaster"] = false;

      TreeListNode Nodeas5 = Node5.Nodes.Add();
      Nodeas5["item"] = "是否显示利润";
      Nodeas5["kind"] = "选项";
      Nodeas5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“利润”。";
      Nodeas5["ForMaster"] = false;

      TreeListNode Nodeat5 = Node5.Nodes.Add();
      Nodeat5["item"] = "允许修改利润";
      Nodeat5["kind"] = "选项";
      Nodeat5["说明"] = "允许主帐号在工程中修改各个施工项目的“利润”。";
      Nodeat5["ForMaster"] = false;

      TreeListNode Nodeau5 = Node5.Nodes.Add();
      Nodeau5["item"] = "是否显示主材成本";
      Nodeau5["kind"] = "选项";
      Nodeau5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“主材成本”。";
      Nodeau5["ForMaster"] = false;

      TreeListNode Nodeav5 = Node5.Nodes.Add();
      Nodeav5["item"] = "允许修改主材成本";
      Nodeav5["kind"] = "选项";
      Nodeav5["说明"] = "允许该子帐号在工程中修改各个施工项目的“主材成本”。";
      Nodeav5["ForMaster"] = false;

      TreeListNode Nodeaw5 = Node5.Nodes.Add();
      Nodeaw5["item"] = "是否显示辅材成本";
      Nodeaw5["kind"] = "选项";
      Nodeaw5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“辅材成本”。";
      Nodeaw5["ForMaster"] = false;

      TreeListNode Nodeax5 = Node5.Nodes.Add();
      Nodeax5["item"] = "允许修改辅材成本";
      Nodeax5["kind"] = "选项";
      Nodeax5["说明"] = "允许该子帐号在工程中修改各个施工项目的“辅材成本”。";
      Nodeax5["ForMaster"] = false;

      TreeListNode Nodeay5 = Node5.Nodes.Add();
      Nodeay5["item"] = "是否显示人工成本";
      Nodeay5["kind"] = "选项";
      Nodeay5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“人工成本”。";
      Nodeay5["ForMaster"] = false;

      TreeListNode Nodeaz5 = Node5.Nodes.Add();
      Nodeaz5["item"] = "允许修改人工成本";
      Nodeaz5["kind"] = "选项";
      Nodeaz5["说明"] = "允许该子帐号在工程中修改各个施工项目的“人工成本”。";
      Nodeaz5["ForMaster"] = false;

      TreeListNode Nodeba5 = Node5.Nodes.Add();
      Nodeba5["item"] = "是否显示机械成本";
      Nodeba5["kind"] = "选项";
      Nodeba5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“机械成本”。";
      Nodeba5["ForMaster"] = false;

      TreeListNode Nodebb5 = Node5.Nodes.Add();
      Nodebb5["item"] = "允许修改机械成本";
      Nodebb5["kind"] = "选项";
      Nodebb5["说明"] = "允许该子帐号在工程中修改各个施工项目的“机械成本”。";
      Nodebb5["ForMaster"] = false;

      TreeListNode Nodebc5 = Node5.Nodes.Add();
      Nodebc5["item"] = "是否显示运输成本";
      Nodebc5["kind"] = "选项";
      Nodebc5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“运输仓储成本”。";
      Nodebc5["ForMaster"] = false;

      TreeListNode Nodebd5 = Node5.Nodes.Add();
      Nodebd5["item"] = "允许修改运输成本";
      Nodebd5["kind"] = "选项";
      Nodebd5["说明"] = "允许该子帐号在工程中修改各个施工项目的“运输仓储成本”。";
      Nodebd5["ForMaster"] = false;

      TreeListNode Nodebe5 = Node5.Nodes.Add();
      Nodebe5["item"] = "是否显示管理成本";
      Nodebe5["kind"] = "选项";
      Nodebe5["说明"] = "当该子帐号打开工程时，显示各个施工项目的“管理成本”。";
      Nodebe5["ForMaster"] = false;

      TreeListNode Nodebf5 = Node5.Nodes.Add();
      Nodebf5["item"] = "允许修改管理成本";
      Nodebf5["kind"] = "选项";
      Nodebf5["说明"] = "允许该子帐号在工程中修改各个施工项目的“管理成本”。";
      Nodebf5["ForMaster"] = false;




      // The three money options live in this category, but the report option that depends on them
      // sits in the next one. For that reason treeList2_CellValueChanging links them by searching
      // the whole node list rather than by neighbouring nodes.
      TreeListNode Node6 = treeList2.Nodes.Add();
      Node6["item"] = "工程资金收支权限";
      Node6["kind"] = "分类";
      Node6["说明"] = "";
      Node6["ForMaster"] = false;

      TreeListNode Nodeay6 = Node6.Nodes.Add();
      Nodeay6["item"] = "允许查看资金收支";
      Nodeay6["kind"] = "选项";
      Nodeay6["说明"] = "允许该子帐号在打开工程后，允许查看资金收支。";
      Nodeay6["ForMaster"] = false;

      TreeListNode Nodeaz6 = Node6.Nodes.Add();
      Nodeaz6["item"] = "允许录入收入项";
      Nodeaz6["kind"] = "选项";
      Nodeaz6["说明"] = "允许该子帐号在打开工程后，允许在资金收支页面录入收入项。";
      Nodeaz6["ForMaster"] = false;

      TreeListNode Nodeba6 = Node6.Nodes.Add();
      Nodeba6["item"] = "允许录入支出项";
      Nodeba6["kind"] = "选项";
      Nodeba6["说明"] = "允许该子帐号在打开工程后，允许在资金收支页面录入支出项。";
      Nodeba6["ForMaster"] = false;



      // Printing options. The third one is tied to 允许查看资金收支 in the previous category through the
      // money rules in treeList2_CellValueChanging.
      TreeListNode Node7 = treeList2.Nodes.Add();
      Node7["item"] = "工程报价打印权限";
      Node7["kind"] = "分类";
      Node7["说明"] = "";
      Node7["ForMaster"] = false;

      TreeListNode Nodebg7 = Node7.Nodes.Add();
      Nodebg7["item"] = "允许预览和打印不含有成本价格的报表";
      Nodebg7["kind"] = "选项";
      Nodebg7["说明"] = "允许该子帐号在打开工程后，预览并打印该工程的所有不含有成本价格的报表。";
      Nodebg7["ForMaster"] = false;

      TreeListNode Nodebh7 = Node7.Nodes.Add();
      Nodebh7["item"] = "允许预览和打印含有成本价格的报表";
      Nodebh7["kind"] = "选项";
      Nodebh7["说明"] = "允许该子帐号在打开工程后，预览并打印该工程的所有含有成本价格的报表。";
      Nodebh7["ForMaster"] = false;

      TreeListNode Nodebi7 = Node7.Nodes.Add();
      Nodebi7["item"] = "允许预览和打印含有资金收支的报表";
      Nodebi7["kind"] = "选项";
      Nodebi7["说明"] = "允许该子帐号在打开工程后，预览并打印该工程的所有含有资金收支的报表。";
      Nodebi7["ForMaster"] = false;



      // Expanding everything shows every option without clicks; the designer turns off
      // AllowExpandOnDblClick, so double-clicking a category does not toggle it.
      treeList2.ExpandAll();
      treeList2.EndUpdate();
    }

    /// <summary>
    /// Shows the main-account checklist and fills it from the focused treeList1 node. Precondition:
    /// treeList1.FocusedNode is the main account, whose Permissions value is a _masteruser_UserGet.
    /// LoadFocusedUser calls this only in the 主帐号 case, and any other node would fail the cast
    /// below.
    /// </summary>
    private void LoadMasterUserItems()
    {
      treeList2.BeginUpdate();

      // Visibility is switched on top-level category nodes only, and hiding a category hides its
      // options with it. This must come before the SetItemByName calls, which pick the copy of a
      // duplicated option whose category is visible: for example 允许修改单价 under the first category
      // rather than the one under the fifth.
      treeList2.Nodes.Where(a=>!ExObject.ToBool(a["ForMaster"])).ToList().ForEach(a=>{a.Visible=false;});
      treeList2.Nodes.Where(a=>ExObject.ToBool(a["ForMaster"])).ToList().ForEach(a=>{a.Visible=true;});
      // GetNodeList()[0] is the main-account category, the first node LoadItems added, so the
      // checklist opens at its top.
      treeList2.SetFocusedNode(treeList2.GetNodeList()[0]);
      treeList2.ExpandAll();



      // The object read here is the one LoadData stored or the one MasterUserPermissionsEdit wrote
      // back. After a save that threw at the server call, it therefore holds the user's last ticks
      // rather than the server's values.
      DAL._masteruser_UserGet Permissions = (DAL._masteruser_UserGet)this.treeList1.FocusedNode["Permissions"];
      // Each call maps one option text to one flag, and MasterUserPermissionsEdit reads the same
      // texts back. Keeping both lists in step is what lets a load and save round trip carry every
      // flag.
      this.SetItemByName("允许修改施工方位名称", Permissions.alloweditareaname);
      this.SetItemByName("允许修改施工项目名称", Permissions.allowedititemname);
      //施工项目折前单价
      this.SetItemByName("是否显示折前单价", Permissions.allowshowpricebeforediscount);
      this.SetItemByName("允许修改折前单价", Permissions.alloweditpricebeforediscount);
      //施工项目折后单价
      this.SetItemByName("是否显示折扣", Permissions.allowshowdiscount);
      this.SetItemByName("允许修改单价", Permissions.alloweditprice);
      this.SetItemByName("允许修改单位", Permissions.alloweditunit);
      this.SetItemByName("允许修改数量", Permissions.alloweditshuliang);
      this.SetItemByName("是否显示品牌", Permissions.allowshowbrand);
      this.SetItemByName("允许修改品牌", Permissions.alloweditbrand);
      this.SetItemByName("是否显示规格", Permissions.allowshowguige);
      this.SetItemByName("允许修改规格", Permissions.alloweditguige);
      this.SetItemByName("是否显示工种", Permissions.allowshowgongzhong);
      this.SetItemByName("允许修改工种", Permissions.alloweditgongzhong);
      this.SetItemByName("是否显示工艺做法及材料说明", Permissions.allowshowgongyi);
      this.SetItemByName("允许修改工艺做法及材料说明", Permissions.alloweditgongyi);
      this.SetItemByName("是否显示计价规则", Permissions.allowshowcalcrule);
      this.SetItemByName("允许修改计价规则", Permissions.alloweditcalcrule);
      this.SetItemByName("是否显示难度系数", Permissions.allowshowdifficulty);
      this.SetItemByName("允许修改难度系数", Permissions.alloweditdifficulty);
      this.SetItemByName("是否显示主材费用", Permissions.allowshowzhucai);
      this.SetItemByName("允许修改主材费用", Permissions.alloweditzhucai);
      this.SetItemByName("是否显示辅材费用", Permissions.allowshowfucai);
      this.SetItemByName("允许修改辅材费用", Permissions.alloweditfucai);
      this.SetItemByName("是否显示人工费用", Permissions.allowshowrengong);
      this.SetItemByName("允许修改人工费用", Permissions.alloweditrengong);
      this.SetItemByName("是否显示机械费用", Permissions.allowshowjixie);
      this.SetItemByName("允许修改机械费用", Permissions.alloweditjixie);
      this.SetItemByName("是否显示损耗费用", Permissions.allowshowsunhao);
      this.SetItemByName("允许修改损耗费用", Permissions.alloweditsunhao);
      this.SetItemByName("是否显示成本费用", Permissions.allowshowchengben);
      this.SetItemByName("允许修改成本费用", Permissions.alloweditchengben);
      this.SetItemByName("是否显示运输费用", Permissions.allowshowyunshu);
      this.SetItemByName("允许修改运输费用", Permissions.allowedityunshu);
      this.SetItemByName("是否显示利润", Permissions.allowshowlirun);
      this.SetItemByName("允许修改利润", Permissions.alloweditlirun);
      this.SetItemByName("是否显示管理费用", Permissions.allowshowguanli);
      this.SetItemByName("允许修改管理费用", Permissions.alloweditguanli);
      this.SetItemByName("是否显示主材成本", Permissions.allowshowzhucaichengben);
      this.SetItemByName("允许修改主材成本", Permissions.alloweditzhucaichengben);
      this.SetItemByName("是否显示辅材成本", Permissions.allowshowfucaichengben);
      this.SetItemByName("允许修改辅材成本", Permissions.alloweditfucaichengben);
      this.SetItemByName("是否显示人工成本", Permissions.allowshowrengongchengben);
      this.SetItemByName("允许修改人工成本", Permissions.alloweditrengongchengben);
      this.SetItemByName("是否显示机械成本", Permissions.allowshowjixiechengben);
      this.SetItemByName("允许修改机械成本", Permissions.alloweditjixiechengben);
      this.SetItemByName("是否显示运输成本", Permissions.allowshowyunshuchengben);
      this.SetItemByName("允许修改运输成本", Permissions.allowedityunshuchengben);
      this.SetItemByName("是否显示管理成本", Permissions.allowshowguanlichengben);
      this.SetItemByName("允许修改管理成本", Permissions.alloweditguanlichengben);


      treeList2.EndUpdate();
    }

    /// <summary>
    /// Sub-account counterpart of LoadMasterUserItems. It shows the ForMaster false categories,
    /// fills them from the focused node's _childrenuser_UserGet and also sets the enable switch. It
    /// covers the library, project, extra fee, money and printing flags that the main-account list
    /// lacks.
    /// </summary>
    private void LoadChildUserItems()
    {
      treeList2.BeginUpdate();

      // The same ordering rule applies as in LoadMasterUserItems. The sub-account categories must
      // be visible before SetItemByName runs, or the duplicated option texts would be written into
      // the hidden main-account copies.
      treeList2.Nodes.Where(a=>ExObject.ToBool(a["ForMaster"])).ToList().ForEach(a=>{a.Visible=false;});
      treeList2.Nodes.Where(a=>!ExObject.ToBool(a["ForMaster"])).ToList().ForEach(a=>{a.Visible=true;});
      treeList2.SetFocusedNode(treeList2.GetNodeList()[0]);
      treeList2.ExpandAll();


      // The cast assumes a 子帐号 node, whose Permissions LoadData filled with a
      // _childrenuser_UserGet built from a row of the children table.
      DAL._childrenuser_UserGet Permissions=(DAL._childrenuser_UserGet)this.treeList1.FocusedNode["Permissions"];
      this.SetItemByName("允许管理报价库", Permissions.allowmanageprice);
      this.SetItemByName("是否显示本机工程库", Permissions.allowshowlocalprojectlib);
      this.SetItemByName("是否显示本机报价库", Permissions.allowshowlocalpricelib);
      this.SetItemByName("允许打开工程", Permissions.allowopenproject);
      this.SetItemByName("允许编辑工程", Permissions.alloweditproject);
      this.SetItemByName("允许新建工程", Permissions.allowaddnewproject);
      this.SetItemByName("允许删除工程", Permissions.allowdeleteproject);
      this.SetItemByName("允许将工程保存为工程文件", Permissions.allowsaveprojectfile);
      this.SetItemByName("允许新增、删除、修改附加费用", Permissions.alloweditotherfee);
      this.SetItemByName("允许修改施工方位名称", Permissions.alloweditareaname);
      this.SetItemByName("允许修改施工项目名称", Permissions.allowedititemname);
      //施工项目折前单价
      this.SetItemByName("是否显示折前单价", Permissions.allowshowpricebeforediscount);
      this.SetItemByName("允许修改折前单价", Permissions.alloweditpricebeforediscount);
      //施工项目折后单价
      this.SetItemByName("是否显示折扣", Permissions.allowshowdiscount);
      this.SetItemByName("允许修改单价", Permissions.alloweditprice);
      this.SetItemByName("允许修改单位", Permissions.alloweditunit);
      this.SetItemByName("是否显示工艺做法及材料说明", Permissions.allowshowgongyi);
      this.SetItemByName("允许修改工艺做法及材料说明", Permissions.alloweditgongyi);
      this.SetItemByName("是否显示计价规则", Permissions.allowshowcalcrule);
      this.SetItemByName("允许修改计价规则", Permissions.alloweditcalcrule);
      this.SetItemByName("是否显示难度系数", Permissions.allowshowdifficulty);
      this.SetItemByName("允许修改难度系数", Permissions.alloweditdifficulty);
      this.SetItemByName("是否显示主材费用", Permissions.allowshowzhucai);
      this.SetItemByName("允许修改主材费用", Permissions.alloweditzhucai);
      this.SetItemByName("是否显示辅材费用", Permissions.allowshowfucai);
      this.SetItemByName("允许修改辅材费用", Permissions.alloweditfucai);
      this.SetItemByName("是否显示人工费用", Permissions.allowshowrengong);
      this.SetItemByName("允许修改人工费用", Permissions.alloweditrengong);
      this.SetItemByName("是否显示机械费用", Permissions.allowshowjixie);
      this.SetItemByName("允许修改机械费用", Permissions.alloweditjixie);
      this.SetItemByName("是否显示损耗费用", Permissions.allowshowsunhao);
      this.SetItemByName("允许修改损耗费用", Permissions.alloweditsunhao);
      this.SetItemByName("是否显示成本费用", Permissions.allowshowchengben);
      this.SetItemByName("允许修改成本费用", Permissions.alloweditchengben);
      this.SetItemByName("允许修改数量", Permissions.alloweditshuliang);
      this.SetItemByName("是否显示品牌", Permissions.allowshowbrand);
      this.SetItemByName("允许修改品牌", Permissions.alloweditbrand);
      this.SetItemByName("是否显示规格", Permissions.allowshowguige);
      this.SetItemByName("允许修改规格", Permissions.alloweditguige);
      this.SetItemByName("是否显示运输费用", Permissions.allowshowyunshu);
      this.SetItemByName("允许修改运输费用", Permissions.allowedityunshu);
      this.SetItemByName("是否显示工种", Permissions.allowshowgongzhong);
      this.SetItemByName("允许修改工种", Permissions.alloweditgongzhong);
      this.SetItemByName("是否显示利润", Permissions.allowshowlirun);
      this.SetItemByName("允许修改利润", Permissions.alloweditlirun);
      this.SetItemByName("是否显示管理费用", Permissions.allowshowguanli);
      this.SetItemByName("允许修改管理费用", Permissions.alloweditguanli);
      this.SetItemByName("是否显示主材成本", Permissions.allowshowzhucaichengben);
      this.SetItemByName("允许修改主材成本", Permissions.alloweditzhucaichengben);
      this.SetItemByName("是否显示辅材成本", Permissions.allowshowfucaichengben);
      this.SetItemByName("允许修改辅材成本", Permissions.alloweditfucaichengben);
      this.SetItemByName("是否显示人工成本", Permissions.allowshowrengongchengben);
      this.SetItemByName("允许修改人工成本", Permissions.alloweditrengongchengben);
      this.SetItemByName("是否显示机械成本", Permissions.allowshowjixiechengben);
      this.SetItemByName("允许修改机械成本", Permissions.alloweditjixiechengben);
      this.SetItemByName("是否显示运输成本", Permissions.allowshowyunshuchengben);
      this.SetItemByName("允许修改运输成本", Permissions.allowedityunshuchengben);
      this.SetItemByName("是否显示管理成本", Permissions.allowshowguanlichengben);
      this.SetItemByName("允许修改管理成本", Permissions.alloweditguanlichengben);
      this.SetItemByName("允许预览和打印不含有成本价格的报表", Permissions.allowprintreport1);
      this.SetItemByName("允许预览和打印含有成本价格的报表", Permissions.allowprintreport6);

      this.SetItemByName("允许预览和打印含有资金收支的报表", Permissions.allowprintmoneyinout);
      //工程资金收支
      this.SetItemByName("允许查看资金收支", Permissions.allowshowprojectmoneyinout);
      this.SetItemByName("允许录入收入项", Permissions.alloweditprojectmoneyin);
      this.SetItemByName("允许录入支出项", Permissions.alloweditprojectmoneyout);
      // LoadFocusedUser detaches toggleSwitch1_Toggled around this call. Setting IsOn here
      // therefore cannot mark the account Changed, and merely viewing an account does not queue a
      // save.
      this.toggleSwitch1.IsOn = Permissions.enable;


      treeList2.EndUpdate();
    }

    /// <summary>
    /// Sets up the right-hand panel for the focused account and the session kind. A main-account
    /// session sees the permission panel for any account. A sub-account session sees only the name,
    /// with the password button shown just for its own row. A userkind matching neither case leaves
    /// the panel as it was; LoadData creates only those two kinds.
    /// </summary>
    private void LoadFocusedUser()
    {
      // The handler is removed at the start and added again at the end. This keeps exactly one
      // subscription however often the method runs, because the designer does not wire Toggled and
      // the first removal does nothing. It also stops the IsOn write in LoadChildUserItems from
      // flagging the account.
      toggleSwitch1.Toggled -= new System.EventHandler(toggleSwitch1_Toggled);
      TreeListNode Node = treeList1.FocusedNode;
      // With no focused node, nothing is changed and only the handler is re-attached below.
      if (Node != null)
      {
        // The session kind decides which controls appear; the focused row's kind then picks the
        // label text and the checklist.
        if (Program.Cloud.IsMasterUser)
        {
          simpleButton1.Visible = true;
          // panelControl5 holds treeList2 and the description box. It is shown only in
          // main-account sessions, so a sub-account session never sees or edits permissions.
          this.panelControl5.Visible = true;
          switch (Node["userkind"].ToString())
          {
            case "主帐号":
              labelControl1.Text = "昵称：";
              labelControl2.Text = Node["nickname"].ToString();
              // The main account has no rename or enable control here, so the rename button and
              // the enable switch with its label are hidden.
              this.simpleButton2.Visible = false;
              this.labelControl3.Visible = false;
              this.toggleSwitch1.Visible = false;
              LoadMasterUserItems();
              break;

            case "子帐号":
              labelControl1.Text = "用户名：";
              // For sub-accounts the nickname column holds the username, which LoadData copies
              // from item2.username, so the label shows the login name.
              labelControl2.Text = Node["nickname"].ToString();
              this.simpleButton2.Visible = true;
              this.labelControl3.Visible = true;
              this.toggleSwitch1.Visible = true;
              LoadChildUserItems();
              break;
          }
        }
        else
        {
          // In a sub-account session all edit controls start hidden. The password button is shown
          // again below only for the row of the signed-in sub-account.
          this.simpleButton1.Visible = false;
          this.simpleButton2.Visible = false;
          this.labelControl3.Visible = false;
          this.toggleSwitch1.Visible = false;

          this.panelControl5.Visible = false;

          switch (Node["userkind"].ToString())
          {
            case "主帐号":
              labelControl1.Text = "昵称：";
              labelControl2.Text = Node["nickname"].ToString();
              break;

            case "子帐号":
              labelControl1.Text = "用户名：";
              labelControl2.Text = Node["nickname"].ToString();
              // Program.Cloud.ChildUserID is compared with the row's ID from LoadData. The
              // main-account row carries ID 0 and is handled by the other case anyway.
              if (Node["userkind"].ToString() == "子帐号" && ExObject.ToInt32(Node["ID"]) == Program.Cloud.ChildUserID)
              {
                this.simpleButton1.Visible = true;
              }
              break;
          }
        }

      }
      toggleSwitch1.Toggled += new System.EventHandler(toggleSwitch1_Toggled);
    }

    /// <summary>
    /// Rebuilds treeList1 from Program.Cloud.UserGet, replacing every node, so permission edits not
    /// yet saved are lost. barButtonItem1_ItemClick and simpleButton2_Click save the focused
    /// account before calling this. Afterwards focus is always on the main account.
    /// </summary>
    private void LoadData()
    {
      // The selection handler is detached while nodes are cleared, added and refocused, so those
      // focus moves run neither the save path nor LoadFocusedUser at each step. As with the
      // toggle, removing before adding leaves one subscription. The designer never wires this
      // event, so selection tracking starts after the first LoadData.
      treeList1.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
      treeList1.BeginUpdate();

      treeList1.Nodes.Clear();
      DataTable MasterDt;
      DataTable ChildrenDt;
      // UserGet returns two tables through out parameters, one for the main account and one with a
      // row per sub-account.
      Program.Cloud.UserGet(out MasterDt, out ChildrenDt);

      // Only Rows[0] of the master table is used. An empty table throws here, and when called from
      // the Shown handler that exception closes the form.
      DAL._masteruser_UserGet item = DAL._masteruser_UserGet.FromDataRow(MasterDt.Rows[0]);
      TreeListNode MasterNode = treeList1.Nodes.Add();
      MasterNode["nickname"] = item.nickname;
      MasterNode["username"] = "";
      MasterNode["userkind"] = "主帐号";
      // The main account gets ID 0 and image index 0 in imageList1; sub-accounts get their own ID
      // and image index 1. Changed starts false on every node, so nothing is saved until an option
      // or the switch is touched.
      MasterNode["ID"] = 0;
      MasterNode["Permissions"] = item;
      MasterNode["Changed"] = false;
      MasterNode.StateImageIndex = 0;
      // Focus is set while FocusedNodeChanged is detached, so this does not run the save path for
      // whatever node was focused before the clear.
      treeList1.SetFocusedNode(MasterNode);
      // Each DataRow becomes one sub-account node; an empty table leaves a list with only the main
      // account.
      foreach (object i in ChildrenDt.Rows)
      {
        DAL._childrenuser_UserGet item2 = DAL._childrenuser_UserGet.FromDataRow((DataRow)i);
        TreeListNode ChildrenNode = treeList1.Nodes.Add();
        ChildrenNode["nickname"] = item2.username;
        ChildrenNode["username"] = item2.username;
        ChildrenNode["userkind"] = "子帐号";
        // This ID is what the save, rename, password and remove calls pass to Program.Cloud for
        // this sub-account, and what LoadFocusedUser compares with ChildUserID.
        ChildrenNode["ID"] = item2.ID;
        ChildrenNode["Permissions"] = item2;
        ChildrenNode["Changed"] = false;
        ChildrenNode.StateImageIndex = 1;
      }
      treeList1.EndUpdate();
      // The panel is filled here directly because the focus change above happened while the
      // selection handler was detached.
      LoadFocusedUser();
      treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
    }

    /// <summary>
    /// Loads the accounts once the form is visible. Any exception, whether from the server call or
    /// from reading its tables, closes the dialog without a message. FormClosing then runs but
    /// finds no account marked Changed.
    /// </summary>
    private void CloudUserManager_Shown(object sender, EventArgs e)
    {
      try
      {
        LoadData();
      }
      catch
      {
        this.Close();
      }
    }

    /// <summary>
    /// Saves the account being left, then loads the one now focused. e.OldNode goes to both save
    /// methods, and each returns at once unless the node is of its kind and marked Changed, so at
    /// most one of them does any work.
    /// </summary>
    private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
      try
      {
        try
        {
          // The save must come before LoadFocusedUser, because both save methods read the option
          // values out of treeList2, which still shows the old account at this point.
          MasterUserPermissionsEdit(e.OldNode);
          ChildUserPermissionsEdit(e.OldNode);
        }
        finally
        {
          // finally makes the new account load even when the save throws, for example when the
          // server call fails, and the outer catch then swallows the error without a message. In
          // that case the old node keeps Changed true and its Permissions already hold the edits,
          // so the save is tried again the next time that account loses focus.
          LoadFocusedUser();
        }
      }
      catch { }
    }

    /// <summary>
    /// Saves the main account's edited flags when Node is the main account and marked Changed; any
    /// other node returns at once. The values come from treeList2, so this must be called while the
    /// main-account category is the visible one.
    /// </summary>
    private void MasterUserPermissionsEdit(TreeListNode Node)
    {
      if (Node == null) return;
      if (Node["userkind"].ToString() != "主帐号") return;
      if (!ExObject.ToBool(Node["Changed"])) return;

      // Every option is copied into the node's permission object, which is then stored back in the
      // node. The next LoadMasterUserItems for this node therefore shows the edits even if the
      // server call below fails.
      DAL._masteruser_UserGet UserPermissions = (DAL._masteruser_UserGet)Node["Permissions"];
      UserPermissions.alloweditareaname = this.GetItemValueByName("允许修改施工方位名称");
      UserPermissions.allowedititemname = this.GetItemValueByName("允许修改施工项目名称");
      UserPermissions.allowshowpricebeforediscount = this.GetItemValueByName("是否显示折前单价");
      UserPermissions.alloweditpricebeforediscount = this.GetItemValueByName("允许修改折前单价");
      UserPermissions.allowshowdiscount = this.GetItemValueByName("是否显示折扣");
      UserPermissions.alloweditprice = this.GetItemValueByName("允许修改单价");
      UserPermissions.alloweditunit = this.GetItemValueByName("允许修改单位");
      UserPermissions.alloweditshuliang = this.GetItemValueByName("允许修改数量");
      UserPermissions.allowshowbrand = this.GetItemValueByName("是否显示品牌");
      UserPermissions.alloweditbrand = this.GetItemValueByName("允许修改品牌");
      UserPermissions.allowshowguige = this.GetItemValueByName("是否显示规格");
      UserPermissions.alloweditguige = this.GetItemValueByName("允许修改规格");
      UserPermissions.allowshowgongzhong = this.GetItemValueByName("是否显示工种");
      UserPermissions.alloweditgongzhong = this.GetItemValueByName("允许修改工种");
      UserPermissions.allowshowgongyi = this.GetItemValueByName("是否显示工艺做法及材料说明");
      UserPermissions.alloweditgongyi = this.GetItemValueByName("允许修改工艺做法及材料说明");
      UserPermissions.allowshowcalcrule = this.GetItemValueByName("是否显示计价规则");
      UserPermissions.alloweditcalcrule = this.GetItemValueByName("允许修改计价规则");
      UserPermissions.allowshowdifficulty = this.GetItemValueByName("是否显示难度系数");
      UserPermissions.alloweditdifficulty = this.GetItemValueByName("允许修改难度系数");
      UserPermissions.allowshowzhucai = this.GetItemValueByName("是否显示主材费用");
      UserPermissions.alloweditzhucai = this.GetItemValueByName("允许修改主材费用");
      UserPermissions.allowshowfucai = this.GetItemValueByName("是否显示辅材费用");
      UserPermissions.alloweditfucai = this.GetItemValueByName("允许修改辅材费用");
      UserPermissions.allowshowrengong = this.GetItemValueByName("是否显示人工费用");
      UserPermissions.alloweditrengong = this.GetItemValueByName("允许修改人工费用");
      UserPermissions.allowshowjixie = this.GetItemValueByName("是否显示机械费用");
      UserPermissions.alloweditjixie = this.GetItemValueByName("允许修改机械费用");
      UserPermissions.allowshowsunhao = this.GetItemValueByName("是否显示损耗费用");
      UserPermissions.alloweditsunhao = this.GetItemValueByName("允许修改损耗费用");
      UserPermissions.allowshowchengben = this.GetItemValueByName("是否显示成本费用");
      UserPermissions.alloweditchengben = this.GetItemValueByName("允许修改成本费用");
      UserPermissions.allowshowyunshu = this.GetItemValueByName("是否显示运输费用");
      UserPermissions.allowedityunshu = this.GetItemValueByName("允许修改运输费用");
      UserPermissions.allowshowlirun = this.GetItemValueByName("是否显示利润");
      UserPermissions.alloweditlirun = this.GetItemValueByName("允许修改利润");
      UserPermissions.allowshowguanli = this.GetItemValueByName("是否显示管理费用");
      UserPermissions.alloweditguanli = this.GetItemValueByName("允许修改管理费用");
      UserPermissions.allowshowzhucaichengben = this.GetItemValueByName("是否显示主材成本");
      UserPermissions.alloweditzhucaichengben = this.GetItemValueByName("允许修改主材成本");
      UserPermissions.allowshowfucaichengben = this.GetItemValueByName("是否显示辅材成本");
      UserPermissions.alloweditfucaichengben = this.GetItemValueByName("允许修改辅材成本");
      UserPermissions.allowshowrengongchengben = this.GetItemValueByName("是否显示人工成本");
      UserPermissions.alloweditrengongchengben = this.GetItemValueByName("允许修改人工成本");
      UserPermissions.allowshowjixiechengben = this.GetItemValueByName("是否显示机械成本");
      UserPermissions.alloweditjixiechengben = this.GetItemValueByName("允许修改机械成本");
      UserPermissions.allowshowyunshuchengben = this.GetItemValueByName("是否显示运输成本");
      UserPermissions.allowedityunshuchengben = this.GetItemValueByName("允许修改运输成本");
      UserPermissions.allowshowguanlichengben = this.GetItemValueByName("是否显示管理成本");
      UserPermissions.alloweditguanlichengben = this.GetItemValueByName("允许修改管理成本");

      Node["Permissions"] = UserPermissions;

      // m is a struct declared without new, so C# definite assignment requires every field to be
      // set before ToDataTable can be called. Adding a field to that struct means adding an
      // assignment here, or this method stops compiling. ID is 0 for the main account.
      DAL._masteruser_MasterUserPermissionsEdit m;
      m.ID = 0;
      m.alloweditareaname = UserPermissions.alloweditareaname;
      m.allowedititemname = UserPermissions.allowedititemname;
      m.allowshowpricebeforediscount = UserPermissions.allowshowpricebeforediscount;
      m.alloweditpricebeforediscount = UserPermissions.alloweditpricebeforediscount;
      m.allowshowdiscount = UserPermissions.allowshowdiscount;
      m.alloweditprice = UserPermissions.alloweditprice;
      m.alloweditunit = UserPermissions.alloweditunit;
      m.alloweditshuliang = UserPermissions.alloweditshuliang;
      m.allowshowbrand = UserPermissions.allowshowbrand;
      m.alloweditbrand = UserPermissions.alloweditbrand;
      m.allowshowguige = UserPermissions.allowshowguige;
      m.alloweditguige = UserPermissions.alloweditguige;
      m.allowshowgongzhong = UserPermissions.allowshowgongzhong;
      m.alloweditgongzhong = UserPermissions.alloweditgongzhong;
      m.allowshowgongyi = UserPermissions.allowshowgongyi;
      m.alloweditgongyi = UserPermissions.alloweditgongyi;
      m.allowshowcalcrule = UserPermissions.allowshowcalcrule;
      m.alloweditcalcrule = UserPermissions.alloweditcalcrule;
      m.allowshowdifficulty = UserPermissions.allowshowdifficulty;
      m.alloweditdifficulty = UserPermissions.alloweditdifficulty;
      m.allowshowzhucai = UserPermissions.allowshowzhucai;
      m.alloweditzhucai = UserPermissions.alloweditzhucai;
      m.allowshowfucai = UserPermissions.allowshowfucai;
      m.alloweditfucai = UserPermissions.alloweditfucai;
      m.allowshowrengong = UserPermissions.allowshowrengong;
      m.alloweditrengong = UserPermissions.alloweditrengong;
      m.allowshowjixie = UserPermissions.allowshowjixie;
      m.alloweditjixie = UserPermissions.alloweditjixie;
      m.allowshowsunhao = UserPermissions.allowshowsunhao;
      m.alloweditsunhao = UserPermissions.alloweditsunhao;
      m.allowshowchengben = UserPermissions.allowshowchengben;
      m.alloweditchengben = UserPermissions.alloweditchengben;
      m.allowshowyunshu = UserPermissions.allowshowyunshu;
      m.allowedityunshu = UserPermissions.allowedityunshu;
      m.allowshowlirun = UserPermissions.allowshowlirun;
      m.alloweditlirun = UserPermissions.alloweditlirun;
      m.allowshowguanli = UserPermissions.allowshowguanli;
      m.alloweditguanli = UserPermissions.alloweditguanli;
      m.allowshowzhucaichengben = UserPermissions.allowshowzhucaichengben;
      m.alloweditzhucaichengben = UserPermissions.alloweditzhucaichengben;
      m.allowshowfucaichengben = UserPermissions.allowshowfucaichengben;
      m.alloweditfucaichengben = UserPermissions.alloweditfucaichengben;
      m.allowshowrengongchengben = UserPermissions.allowshowrengongchengben;
      m.alloweditrengongchengben = UserPermissions.alloweditrengongchengben;
      m.allowshowjixiechengben = UserPermissions.allowshowjixiechengben;
      m.alloweditjixiechengben = UserPermissions.alloweditjixiechengben;
      m.allowshowyunshuchengben = UserPermissions.allowshowyunshuchengben;
      m.allowedityunshuchengben = UserPermissions.allowedityunshuchengben;
      m.allowshowguanlichengben = UserPermissions.allowshowguanlichengben;
      m.alloweditguanlichengben = UserPermissions.alloweditguanlichengben;
      // If this call throws, the Changed reset below is skipped, and the account stays marked for
      // another save attempt.
      Program.Cloud.MasterUserPermissionsEdit(m.ToDataTable());

      Node["Changed"] = false;
    }

    /// <summary>
    /// Sub-account counterpart of MasterUserPermissionsEdit. It also saves the enable switch, and
    /// it passes the node's ID as a separate argument while the struct's own ID stays 0.
    /// </summary>
    private void ChildUserPermissionsEdit(TreeListNode Node)
    {
      if (Node == null) return;
      if (Node["userkind"].ToString() != "子帐号") return;
      if (!ExObject.ToBool(Node["Changed"])) return;

      DAL._childrenuser_UserGet UserPermissions = (DAL._childrenuser_UserGet)Node["Permissions"];
      // toggleSwitch1 still shows this Node's state in every caller. The selection handler calls
      // this for the old node before the panel reloads, and the other callers pass the focused
      // node.
      UserPermissions.enable = toggleSwitch1.IsOn;
      UserPermissions.allowmanageprice = this.GetItemValueByName("允许管理报价库");
      UserPermissions.allowshowlocalprojectlib = this.GetItemValueByName("是否显示本机工程库");
      UserPermissions.allowshowlocalpricelib = this.GetItemValueByName("是否显示本机报价库");
      UserPermissions.allowopenproject = this.GetItemValueByName("允许打开工程");
      UserPermissions.alloweditproject = this.GetItemValueByName("允许编辑工程");
      UserPermissions.allowaddnewproject = this.GetItemValueByName("允许新建工程");
      UserPermissions.allowdeleteproject = this.GetItemValueByName("允许删除工程");
      UserPermissions.allowsaveprojectfile = this.GetItemValueByName("允许将工程保存为工程文件");
      UserPermissions.alloweditotherfee = this.GetItemValueByName("允许新增、删除、修改附加费用");
      UserPermissions.alloweditareaname = this.GetItemValueByName("允许修改施工方位名称");
      UserPermissions.allowedititemname = this.GetItemValueByName("允许修改施工项目名称");
      UserPermissions.allowshowpricebeforediscount = this.GetItemValueByName("是否显示折前单价");
      UserPermissions.alloweditpricebeforediscount = this.GetItemValueByName("允许修改折前单价");
      UserPermissions.allowshowdiscount = this.GetItemValueByName("是否显示折扣");
      UserPermissions.alloweditprice = this.GetItemValueByName("允许修改单价");
      UserPermissions.alloweditunit = this.GetItemValueByName("允许修改单位");
      UserPermissions.allowshowgongyi = this.GetItemValueByName("是否显示工艺做法及材料说明");
      UserPermissions.alloweditgongyi = this.GetItemValueByName("允许修改工艺做法及材料说明");
      UserPermissions.allowshowcalcrule = this.GetItemValueByName("是否显示计价规则");
      UserPermissions.alloweditcalcrule = this.GetItemValueByName("允许修改计价规则");
      UserPermissions.allowshowdifficulty = this.GetItemValueByName("是否显示难度系数");
      UserPermissions.alloweditdifficulty = this.GetItemValueByName("允许修改难度系数");
      UserPermissions.allowshowzhucai = this.GetItemValueByName("是否显示主材费用");
      UserPermissions.alloweditzhucai = this.GetItemValueByName("允许修改主材费用");
      UserPermissions.allowshowfucai = this.GetItemValueByName("是否显示辅材费用");
      UserPermissions.alloweditfucai = this.GetItemValueByName("允许修改辅材费用");
      UserPermissions.allowshowrengong = this.GetItemValueByName("是否显示人工费用");
      UserPermissions.alloweditrengong = this.GetItemValueByName("允许修改人工费用");
      UserPermissions.allowshowjixie = this.GetItemValueByName("是否显示机械费用");
      UserPermissions.alloweditjixie = this.GetItemValueByName("允许修改机械费用");
      UserPermissions.allowshowsunhao = this.GetItemValueByName("是否显示损耗费用");
      UserPermissions.alloweditsunhao = this.GetItemValueByName("允许修改损耗费用");
      UserPermissions.allowshowchengben = this.GetItemValueByName("是否显示成本费用");
      UserPermissions.alloweditchengben = this.GetItemValueByName("允许修改成本费用");
      UserPermissions.alloweditshuliang = this.GetItemValueByName("允许修改数量");
      UserPermissions.allowshowbrand = this.GetItemValueByName("是否显示品牌");
      UserPermissions.alloweditbrand = this.GetItemValueByName("允许修改品牌");
      UserPermissions.allowshowguige = this.GetItemValueByName("是否显示规格");
      UserPermissions.alloweditguige = this.GetItemValueByName("允许修改规格");
      UserPermissions.allowshowyunshu = this.GetItemValueByName("是否显示运输费用");
      UserPermissions.allowedityunshu = this.GetItemValueByName("允许修改运输费用");
      UserPermissions.allowshowgongzhong = this.GetItemValueByName("是否显示工种");
      UserPermissions.alloweditgongzhong = this.GetItemValueByName("允许修改工种");
      UserPermissions.allowshowlirun = this.GetItemValueByName("是否显示利润");
      UserPermissions.alloweditlirun = this.GetItemValueByName("允许修改利润");
      UserPermissions.allowshowguanli = this.GetItemValueByName("是否显示管理费用");
      UserPermissions.alloweditguanli = this.GetItemValueByName("允许修改管理费用");
      UserPermissions.allowshowzhucaichengben = this.GetItemValueByName("是否显示主材成本");
      UserPermissions.alloweditzhucaichengben = this.GetItemValueByName("允许修改主材成本");
      UserPermissions.allowshowfucaichengben = this.GetItemValueByName("是否显示辅材成本");
      UserPermissions.alloweditfucaichengben = this.GetItemValueByName("允许修改辅材成本");
      UserPermissions.allowshowrengongchengben = this.GetItemValueByName("是否显示人工成本");
      UserPermissions.alloweditrengongchengben = this.GetItemValueByName("允许修改人工成本");
      UserPermissions.allowshowjixiechengben = this.GetItemValueByName("是否显示机械成本");
      UserPermissions.alloweditjixiechengben = this.GetItemValueByName("允许修改机械成本");
      UserPermissions.allowshowyunshuchengben = this.GetItemValueByName("是否显示运输成本");
      UserPermissions.allowedityunshuchengben = this.GetItemValueByName("允许修改运输成本");
      UserPermissions.allowshowguanlichengben = this.GetItemValueByName("是否显示管理成本");
      UserPermissions.alloweditguanlichengben = this.GetItemValueByName("允许修改管理成本");
      UserPermissions.allowprintreport1 = this.GetItemValueByName("允许预览和打印不含有成本价格的报表");
      UserPermissions.allowprintreport6 = this.GetItemValueByName("允许预览和打印含有成本价格的报表");

      UserPermissions.allowprintmoneyinout = this.GetItemValueByName("允许预览和打印含有资金收支的报表");
      //工程资金收支
      UserPermissions.allowshowprojectmoneyinout = this.GetItemValueByName("允许查看资金收支");
      UserPermissions.alloweditprojectmoneyin = this.GetItemValueByName("允许录入收入项");
      UserPermissions.alloweditprojectmoneyout = this.GetItemValueByName("允许录入支出项");
      Node["Permissions"] = UserPermissions;


      // The same definite-assignment rule applies as in MasterUserPermissionsEdit: every field of
      // this struct must be set before ToDataTable is called.
      DAL._childrenuser_ChildUserPermissionsEdit m;
      m.ID = 0;
      m.enable = UserPermissions.enable;
      m.allowmanageprice = UserPermissions.allowmanageprice;
      m.allowshowlocalprojectlib = UserPermissions.allowshowlocalprojectlib;
      m.allowshowlocalpricelib = UserPermissions.allowshowlocalpricelib;
      m.allowopenproject = UserPermissions.allowopenproject;
      m.alloweditproject = UserPermissions.alloweditproject;
      m.allowaddnewproject = UserPermissions.allowaddnewproject;
      m.allowdeleteproject = UserPermissions.allowdeleteproject;
      m.allowsaveprojectfile = UserPermissions.allowsaveprojectfile;
      m.alloweditotherfee = UserPermissions.alloweditotherfee;
      m.alloweditareaname = UserPermissions.alloweditareaname;
      m.allowedititemname = UserPermissions.allowedititemname;
      m.allowshowpricebeforediscount = UserPermissions.allowshowpricebeforediscount;
      m.alloweditpricebeforediscount = UserPermissions.alloweditpricebeforediscount;
      m.allowshowdiscount = UserPermissions.allowshowdiscount;
      m.alloweditprice = UserPermissions.alloweditprice;
      m.alloweditunit = UserPermissions.alloweditunit;
      m.allowshowgongyi = UserPermissions.allowshowgongyi;
      m.alloweditgongyi = UserPermissions.alloweditgongyi;
      m.allowshowcalcrule = UserPermissions.allowshowcalcrule;
      m.alloweditcalcrule = UserPermissions.alloweditcalcrule;
      m.allowshowdifficulty = UserPermissions.allowshowdifficulty;
      m.alloweditdifficulty = UserPermissions.alloweditdifficulty;
      m.allowshowzhucai = UserPermissions.allowshowzhucai;
      m.alloweditzhucai = UserPermissions.alloweditzhucai;
      m.allowshowfucai = UserPermissions.allowshowfucai;
      m.alloweditfucai = UserPermissions.alloweditfucai;
      m.allowshowrengong = UserPermissions.allowshowrengong;
      m.alloweditrengong = UserPermissions.alloweditrengong;
      m.allowshowjixie = UserPermissions.allowshowjixie;
      m.alloweditjixie = UserPermissions.alloweditjixie;
      m.allowshowsunhao = UserPermissions.allowshowsunhao;
      m.alloweditsunhao = UserPermissions.alloweditsunhao;
      m.allowshowchengben = UserPermissions.allowshowchengben;
      m.alloweditchengben = UserPermissions.alloweditchengben;
      m.alloweditshuliang = UserPermissions.alloweditshuliang;
      m.allowshowbrand = UserPermissions.allowshowbrand;
      m.alloweditbrand = UserPermissions.alloweditbrand;
      m.allowshowguige = UserPermissions.allowshowguige;
      m.alloweditguige = UserPermissions.alloweditguige;
      m.allowshowyunshu = UserPermissions.allowshowyunshu;
      m.allowedityunshu = UserPermissions.allowedityunshu;
      m.allowshowgongzhong = UserPermissions.allowshowgongzhong;
      m.alloweditgongzhong = UserPermissions.alloweditgongzhong;
      m.allowshowlirun = UserPermissions.allowshowlirun;
      m.alloweditlirun = UserPermissions.alloweditlirun;
      m.allowshowguanli = UserPermissions.allowshowguanli;
      m.alloweditguanli = UserPermissions.alloweditguanli;
      m.allowshowzhucaichengben = UserPermissions.allowshowzhucaichengben;
      m.alloweditzhucaichengben = UserPermissions.alloweditzhucaichengben;
      m.allowshowfucaichengben = UserPermissions.allowshowfucaichengben;
      m.alloweditfucaichengben = UserPermissions.alloweditfucaichengben;
      m.allowshowrengongchengben = UserPermissions.allowshowrengongchengben;
      m.alloweditrengongchengben = UserPermissions.alloweditrengongchengben;
      m.allowshowjixiechengben = UserPermissions.allowshowjixiechengben;
      m.alloweditjixiechengben = UserPermissions.alloweditjixiechengben;
      m.allowshowyunshuchengben = UserPermissions.allowshowyunshuchengben;
      m.allowedityunshuchengben = UserPermissions.allowedityunshuchengben;
      m.allowshowguanlichengben = UserPermissions.allowshowguanlichengben;
      m.alloweditguanlichengben = UserPermissions.alloweditguanlichengben;
      m.allowprintreport1 = UserPermissions.allowprintreport1;
      m.allowprintreport6 = UserPermissions.allowprintreport6;

      m.allowprintmoneyinout = UserPermissions.allowprintmoneyinout;
      //工程资金收支
      m.allowshowprojectmoneyinout = UserPermissions.allowshowprojectmoneyinout;
      m.alloweditprojectmoneyin = UserPermissions.alloweditprojectmoneyin;
      m.alloweditprojectmoneyout = UserPermissions.alloweditprojectmoneyout;
      // The account is addressed by the ID that LoadData stored from its DataRow. Changed is
      // cleared only after this call returns without throwing.
      Program.Cloud.ChildUserPermissionsEdit(ExObject.ToInt32(Node["ID"]), m.ToDataTable());
      Node["Changed"] = false;

    }

    /// <summary>
    /// Renames the focused sub-account through ChildUserNameEditor; this form has no rename path
    /// for the main account. After a rename, pending edits are saved first, because LoadData
    /// rebuilds every node and would drop them.
    /// </summary>
    private void simpleButton2_Click(object sender, EventArgs e)
    {
      TreeListNode Node = treeList1.FocusedNode;
      if (Node != null)
      {
        if (Program.Cloud.IsMasterUser)
        {
          if (Node["userkind"].ToString() == "子帐号")
          {
            // Only a true result from the dialog leads to the save and reload; on false nothing
            // else happens.
            if (ChildUserNameEditor.Shows(ExObject.ToInt32(Node["ID"])))
            {
              ChildUserPermissionsEdit(Node);
              // The list is fetched again so the new name appears, and focus returns to the main
              // account.
              LoadData();
            }
          }
        }
        else
        {
          // LoadFocusedUser hides this button in sub-account sessions, so this message is shown
          // only if the click arrives anyway.
          MessageBox.Show("子帐号不能修改其他帐号的名称。","修改子帐号名称",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }
      }
    }

    /// <summary>
    /// Opens the password dialog for the focused row: PasswordEditor for the main account's own
    /// password, or ChildUserPasswordEditor with the row's ID for a sub-account. A sub-account
    /// session may change only its own password, matched against Program.Cloud.ChildUserID.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      TreeListNode Node = treeList1.FocusedNode;
      if (Node != null)
      {
        if (Program.Cloud.IsMasterUser)
        {
          if (Node["userkind"].ToString() == "主帐号")
          {
            // No reload follows a password change, since neither list shows anything that depends
            // on it.
            PasswordEditor.Shows();
          }
          else if (Node["userkind"].ToString() == "子帐号")
          {
            ChildUserPasswordEditor.Shows(ExObject.ToInt32(Node["ID"]));
          }
        }
        else
        {
          if (!Program.Cloud.IsMasterUser && ExObject.ToInt32(Node["ID"]) == Program.Cloud.ChildUserID)
          {
            // A sub-account changing its own password uses the same parameterless PasswordEditor
            // that the main account uses for itself.
            PasswordEditor.Shows();
            return;
          }
          MessageBox.Show("子帐号不能修改其他帐号的密码。", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
      }
    }

    /// <summary>
    /// Reads one option's tick state by its display text, so the "item" strings double as keys.
    /// Several names appear both under the main-account category and the sub-account categories.
    /// Find returns the first match in GetNodeList order whose category is shown. An
    /// unknown name yields false.
    /// </summary>
    private bool GetItemValueByName(string itemname)
    {
      bool b = false;
      // Searches every node under a shown category, including category rows.
      TreeListNode Node = treeList2.GetNodeList().Find(i => (i["item"].ToString()) == itemname && (i.ParentNode ?? i).Visible);
      if (Node != null)
      {
        // Convert.ToBoolean returns false for a null cell, so an option whose check cell was never
        // filled also reads as not allowed.
        b = Convert.ToBoolean(Node["checked"]);
      }
      return b;
    }

    /// <summary>
    /// Writes one option's tick state by its display text. An unknown name is ignored without
    /// error, so a renamed item silently stops loading. Like the getter, it touches the first node
    /// in list order with that text under a shown category.
    /// </summary>
    private void SetItemByName(string itemname, bool value)
    {
      TreeListNode Node = treeList2.GetNodeList().Find(i => (i["item"].ToString()) == itemname && (i.ParentNode ?? i).Visible);
      if (Node != null)
      {
        // The write does not touch the focused account's Changed flag, so filling the checklist
        // never queues a save by itself.
        Node["checked"] = value;
      }
    }

    /// <summary>
    /// Applies one tick in treeList2 and enforces the links between options, and for option rows
    /// marks the focused account Changed. Unticking a 是否显示 option unticks the 允许修改 option right
    /// after it, and ticking a 允许修改 option ticks the 是否显示 option right before it. For example,
    /// ticking 允许修改品牌 also ticks 是否显示品牌, and unticking 是否显示品牌 later clears both.
    /// </summary>
    private void treeList2_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
    {
      // The new value is stored in the node at once instead of waiting for the editor to post it,
      // so the checks below read the state the user just chose; CloseEditor then ends the edit.
      e.Node["checked"] = ExObject.ToBool(e.Value);
      treeList2.CloseEditor();

      // Category rows also have an editable check cell. Ticking one changes only that cell: it
      // neither marks the account Changed nor affects the category's options.
      if (e.Column.FieldName == "checked" && e.Node["kind"].ToString() == "选项")
      {
        // treeList1.FocusedNode is the account shown in treeList2, because LoadFocusedUser always
        // refills treeList2 for the focused node.
        treeList1.FocusedNode["Changed"] = true;

        switch (e.Node["item"].ToString())
        {
          // Each rule sets one related cell per tick. For example, unticking 允许打开工程 clears 允许编辑工程
          // but leaves the new, delete and save-to-file options as they are.
          case "允许打开工程":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }

          case "允许编辑工程":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;

          // NextNode is the sibling directly after this node in its category, which LoadItems
          // places as the matching 允许修改 option. The same case serves both the main-account copy
          // and the sub-account copy of the text.
          case "是否显示折前单价":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示品牌":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示规格":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示工种":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示工艺做法及材料说明":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示计价规则":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示利润":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示难度系数":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示主材费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示辅材费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示人工费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示机械费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示损耗费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示成本费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示运输费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示管理费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示主材成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示辅材成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示人工成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示机械成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示运输成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }
          case "是否显示管理成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              e.Node.NextNode["checked"] = false;
              break;
            }

          // The 允许修改 cases are the other half of each pair: ticking one ticks its PrevNode, so an
          // edit right is never left on without the matching show right. Unticking them changes
          // nothing else.
          case "允许修改品牌":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改规格":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改工种":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改工艺做法及材料说明":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改计价规则":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改利润":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改难度系数":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改主材费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改辅材费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改人工费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改机械费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改损耗费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改成本费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改运输费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改管理费用":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改主材成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改辅材成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改人工成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改机械成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改运输成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          case "允许修改管理成本":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;
          // 允许修改折前单价 comes last in this switch but follows 是否显示折前单价 in the tree, and that tree
          // order is what PrevNode depends on.
          case "允许修改折前单价":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              e.Node.PrevNode["checked"] = true;
            }
            break;

          // The money rules search the whole node list by item text instead of using neighbours,
          // because the report option sits in a different category. Unticking 允许查看资金收支 clears all
          // three dependent options, and ticking any of them ticks 允许查看资金收支. These texts exist
          // only in sub-account categories, so each search matches at most one node.
          case "允许查看资金收支":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              break;
            }
            else
            {
              treeList2.GetNodeList().Where(a=>a["item"].ToString()=="允许录入收入项" || a["item"].ToString()=="允许录入支出项" || a["item"].ToString()=="允许预览和打印含有资金收支的报表").ToList().ForEach(a=>{a["checked"] = false;});
              break;
            }
          case "允许录入收入项":
          case "允许录入支出项":
          case "允许预览和打印含有资金收支的报表":
            if (Convert.ToBoolean(e.Node["checked"]))
            {
              treeList2.GetNodeList().Where(a => (a["item"].ToString()) == "允许查看资金收支").ToList().ForEach(a => { a["checked"] = true; });
            }
            break;
        }
      }
    }

    /// <summary>
    /// Saves the focused account's pending edits, because the selection handler saves an account
    /// only when focus moves away from it. Both calls return at once unless the node is of their
    /// kind and marked Changed.
    /// </summary>
    private void CloudUserManager_FormClosing(object sender, FormClosingEventArgs e)
    {
      TreeListNode Node = treeList1.FocusedNode;
      if (Node != null)
      {
        MasterUserPermissionsEdit(Node);
        ChildUserPermissionsEdit(Node);
      }
    }


    /// <summary>
    /// Shows the focused option's description under the list. The label is cleared first, so a row
    /// whose 说明 is null leaves it empty instead of keeping the previous text; category rows have an
    /// empty 说明.
    /// </summary>
    private void treeList2_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
      TreeListNode Node = treeList2.FocusedNode;
      if (Node != null)
      {
        labelControl5.Text = "";
        if (Node["说明"] != null)
        {
          labelControl5.Text = Node["说明"].ToString();
        }
      }
    }

    /// <summary>
    /// Adds a sub-account through ChildUserAddNew, in main-account sessions only. On success it
    /// saves the focused account's pending edits before LoadData rebuilds the list and would drop
    /// them. Any exception, including one from that save, is swallowed without a message, and
    /// LoadData is then skipped.
    /// </summary>
    private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        if (Program.Cloud.IsMasterUser)
        {
          if (ChildUserAddNew.Shows())
          {
            TreeListNode Node = treeList1.FocusedNode;
            if (Node != null)
            {
              MasterUserPermissionsEdit(Node);
              ChildUserPermissionsEdit(Node);
            }
            this.LoadData();
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Deletes the focused sub-account after a yes/no prompt and refuses the main-account row with
    /// a message. Unsaved edits on the deleted row are dropped along with it when LoadData rebuilds
    /// the list. Exceptions from the removal or the reload are swallowed without a message.
    /// </summary>
    private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        TreeListNode Node = treeList1.FocusedNode;
        if (Node != null)
        {
          if (Node["userkind"].ToString() == "主帐号")
          {
            MessageBox.Show("主帐号不能被删除。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          else
          {
            if (MessageBox.Show("确定要删除子帐号“" + Node["username"].ToString() + "”", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              Program.Cloud.ChildUsersRemove(ExObject.ToInt32(Node["ID"]));
              LoadData();
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Marks the focused account Changed, so ChildUserPermissionsEdit saves the switch state with
    /// the rest of its permissions. The handler is attached only outside LoadFocusedUser, so
    /// loading an account's enable state does not reach this line.
    /// </summary>
    private void toggleSwitch1_Toggled(object sender, EventArgs e)
    {
      this.treeList1.FocusedNode["Changed"] = true;
    }



  }
}
