/*
 * Shows a modal dialog for viewing and editing the permission switches of the two local accounts,
 * then writes them back through Program.Local. Shows opens the dialog only for a current admin or
 * after LocalAdminLogin.Shows succeeds. When the form is first shown, LoadItems builds three fixed
 * category branches of option rows in treeList2, and LoadData then ticks them from one row of the
 * admin permission table and one row of the child permission table. Choosing an account in
 * treeList1 hides the other account's branches. Each checkbox edit marks its account as changed
 * and keeps paired edit and show options consistent, and the save button writes only the changed
 * accounts before closing.
 */
namespace IxmeTra.SystemSetting
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.StyleFormatConditions;
    using IxmeTra;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Form over two trees: treeList1 lists the local accounts, and treeList2 holds permission rows
    /// with the columns item, kind, checked and 说明. item is both the row text and the lookup key.
    /// kind is 分类 for a category and 选项 for an option. LoadData, Save, ItemSetByName, ItemGetByName
    /// and the switch in treeList2_CellValueChanging all find rows by comparing item text exactly.
    /// Renaming a row in LoadItems therefore means renaming it everywhere else too. Otherwise the
    /// value is silently skipped on load and read as false on save.
    /// </summary>
    public class LocalUserManager : XtraForm
    {
        /// <summary>
        /// Root node of the admin branch; it is null until LoadItems runs, so LoadData, Save and
        /// both FocusedNodeChanged handlers depend on LoadItems having run first.
        /// treeList2_CellValueChanging compares an edited node's RootNode to it to decide which
        /// account changed.
        /// </summary>
        private TreeListNode AdminCategory;
        /// <summary>
        /// Root of the child account's project-library branch (open, edit, create, delete); it is
        /// read and written together with ChildCategory2 as one child permission row.
        /// </summary>
        private TreeListNode ChildCategory1;
        /// <summary>
        /// Root of the child account's quotation-detail branch; its options go into the same child
        /// row as ChildCategory1's, and it is shown and hidden together with it.
        /// </summary>
        private TreeListNode ChildCategory2;
        /// <summary>
        /// Set to true by treeList2_CellValueChanging when an option under AdminCategory is edited,
        /// and never cleared in this form; Save writes the admin table only when it is true, so an
        /// untouched account is not written.
        /// </summary>
        private bool AdminChanged;
        /// <summary>
        /// Same as AdminChanged for options under either child branch; any edited option whose
        /// RootNode is not AdminCategory counts as a child account change.
        /// </summary>
        private bool ChildChanged;
        /// <summary>
        /// Container that imageList1 is created with; Dispose releases it.
        /// </summary>
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private PanelControl panelControl5;
        /// <summary>
        /// Permission tree, filled by LoadItems and LoadData; checkbox edits in it go through
        /// treeList2_CellValueChanging.
        /// </summary>
        private TreeList treeList2;
        private TreeListColumn treeListColumn5;
        private TreeListColumn treeListColumn6;
        /// <summary>
        /// Check editor for the checked column; it draws user-defined images for the checked,
        /// unchecked and grayed states, and treeList2 is set to allow an indeterminate check state.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// The kind column; the bold format rule built in InitializeComponent tests its value
        /// against 分类.
        /// </summary>
        private TreeListColumn treeListColumn8;
        private TreeListColumn treeListColumn9;
        private TreeListColumn treeListColumn10;
        private GroupControl groupControl2;
        /// <summary>
        /// Shows the 说明 text of the focused treeList2 row, and is cleared whenever the account
        /// selection changes.
        /// </summary>
        private LabelControl labelControl5;
        private GroupControl groupControl1;
        /// <summary>
        /// Account list with two fixed rows added in InitializeComponent, 本机管理员 first and 本机子帐号
        /// second; its focused row decides which branches of treeList2 are visible.
        /// </summary>
        private TreeList treeList1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn7;
        private TreeListColumn treeListColumn12;
        /// <summary>
        /// Image list loaded from the form's resources and assigned as treeList1's StateImageList.
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// Save button, wired to simpleButton2_Click.
        /// </summary>
        private SimpleButton simpleButton2;
        /// <summary>
        /// Cancel button. Its DialogResult is Cancel and it is the form's CancelButton, so both it
        /// and the Esc key close the dialog without calling Save.
        /// </summary>
        private SimpleButton simpleButton1;

        /// <summary>
        /// Only builds the controls; the trees are filled later in LocalUserManager_Shown, not
        /// here.
        /// </summary>
        public LocalUserManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Entry point for the dialog. The || short-circuits, so LocalAdminLogin.Shows is called
        /// only when Program.Local.IsAdmin is false, and the dialog opens only if one of them is
        /// true. The dialog result is ignored because saving happens inside the form itself.
        /// </summary>
        public static void Shows()
        {
            if (Program.Local.IsAdmin || LocalAdminLogin.Shows())
            {
                // The using block disposes the form, and with it the trees and images, once
                // ShowDialog returns.
                using (LocalUserManager manager = new LocalUserManager())
                {
                    manager.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds the fixed layout of treeList2 and leaves the checked column without values, which
        /// LoadData fills afterwards. Row order inside each branch is a rule:
        /// treeList2_CellValueChanging reaches a show option's edit partner through NextNode, and
        /// an edit option's show partner through PrevNode. So each 是否显示X row must sit directly
        /// before its 允许修改X row, and 允许打开工程 directly before 允许编辑工程. Inserting a row between a pair
        /// would make the cascade change the wrong option.
        /// </summary>
        private void LoadItems()
        {
            // BeginUpdate, paired with EndUpdate at the end, suppresses redraws while many nodes
            // are added; an exception in between would skip EndUpdate.
            this.treeList2.BeginUpdate();
            // Adding with an empty value array creates a root node with empty cells, which are
            // then set by column field name. kind 分类 makes the InitializeComponent format rule
            // draw this row bold, and makes treeList2_CellValueChanging skip flags and cascades
            // for it.
            this.AdminCategory = this.treeList2.Nodes.Add(new object[0]);
            this.AdminCategory["item"] = "工程报价明细可见性和修改权限";
            this.AdminCategory["kind"] = "分类";
            this.AdminCategory["说明"] = "";
            // Options are added as direct children of the category. ItemSetByName and
            // ItemGetByName search only direct children, so an option nested one level deeper
            // would never be found.
            TreeListNode adminEditPositionName = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditPositionName["item"] = "允许修改施工方位名称";
            adminEditPositionName["kind"] = "选项";
            adminEditPositionName["说明"] = "允许主帐号在工程中修改各个施工方位的“名称”。";
            TreeListNode adminEditItemName = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditItemName["item"] = "允许修改施工项目名称";
            adminEditItemName["kind"] = "选项";
            adminEditItemName["说明"] = "允许主帐号在工程中修改各个施工项目的“名称”。";
            // First show/edit pair: 是否显示折前单价 must stay immediately before 允许修改折前单价 for the
            // NextNode and PrevNode cascade to link them.
            TreeListNode adminShowListPrice = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowListPrice["item"] = "是否显示折前单价";
            adminShowListPrice["kind"] = "选项";
            adminShowListPrice["说明"] = "当主帐号打开工程时，显示各个施工项目的“折前单价”。";
            TreeListNode adminEditListPrice = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditListPrice["item"] = "允许修改折前单价";
            adminEditListPrice["kind"] = "选项";
            adminEditListPrice["说明"] = "允许主帐号在工程中修改各个施工项目的“折前单价”。";
            // 是否显示折扣 and 允许修改单价 do not appear in the cascade lists of treeList2_CellValueChanging,
            // so neither forces the other even though they are adjacent.
            TreeListNode adminShowDiscount = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowDiscount["item"] = "是否显示折扣";
            adminShowDiscount["kind"] = "选项";
            adminShowDiscount["说明"] = "当主帐号打开工程时，显示各个施工项目的“折扣”。";
            TreeListNode adminEditUnitPrice = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditUnitPrice["item"] = "允许修改单价";
            adminEditUnitPrice["kind"] = "选项";
            adminEditUnitPrice["说明"] = "允许主帐号在工程中修改各个施工项目的“单价”。";
            TreeListNode adminEditUnit = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditUnit["item"] = "允许修改单位";
            adminEditUnit["kind"] = "选项";
            adminEditUnit["说明"] = "允许主帐号在工程中修改各个施工项目的“单位”。";
            TreeListNode adminEditQuantity = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditQuantity["item"] = "允许修改数量";
            adminEditQuantity["kind"] = "选项";
            adminEditQuantity["说明"] = "允许主帐号在工程中修改各个施工项目的“数量”，包括施工单元的“数量”以及工程的“装修面积”。";
            // From here to the end of the branch, the rows form a run of show/edit pairs, each
            // 是否显示X directly followed by 允许修改X, matching the two case lists of the cascade switch.
            TreeListNode adminShowBrand = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowBrand["item"] = "是否显示品牌";
            adminShowBrand["kind"] = "选项";
            adminShowBrand["说明"] = "当主帐号打开工程时，显示各个施工项目的所用材料“品牌”。";
            TreeListNode adminEditBrand = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditBrand["item"] = "允许修改品牌";
            adminEditBrand["kind"] = "选项";
            adminEditBrand["说明"] = "允许主帐号在工程中修改各个施工项目的所用材料“品牌”。";
            TreeListNode adminShowSpec = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowSpec["item"] = "是否显示规格";
            adminShowSpec["kind"] = "选项";
            adminShowSpec["说明"] = "当主帐号打开工程时，显示各个施工项目的所用材料“规格”。";
            TreeListNode adminEditSpec = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditSpec["item"] = "允许修改规格";
            adminEditSpec["kind"] = "选项";
            adminEditSpec["说明"] = "允许主帐号在工程中修改各个施工项目的所用材料“规格”。";
            TreeListNode adminShowTrade = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowTrade["item"] = "是否显示工种";
            adminShowTrade["kind"] = "选项";
            adminShowTrade["说明"] = "当主帐号打开工程时，显示各个施工项目的“工种”。";
            TreeListNode adminEditTrade = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditTrade["item"] = "允许修改工种";
            adminEditTrade["kind"] = "选项";
            adminEditTrade["说明"] = "允许主帐号在工程中修改各个施工项目的“工种”。";
            TreeListNode adminShowProcess = this.AdminCategory.Nodes.Add(new object[0]);
            // The item text uses the longer 工艺做法及材料说明 form; LoadData and Save map it to the
            // shorter 工艺做法 table columns.
            adminShowProcess["item"] = "是否显示工艺做法及材料说明";
            adminShowProcess["kind"] = "选项";
            adminShowProcess["说明"] = "当主帐号打开工程时，显示各个施工项目的“工艺做法及材料说明”。";
            TreeListNode adminEditProcess = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditProcess["item"] = "允许修改工艺做法及材料说明";
            adminEditProcess["kind"] = "选项";
            adminEditProcess["说明"] = "允许主帐号在工程中修改各个施工项目的“工艺做法及材料说明”。";
            TreeListNode adminShowPricingRule = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowPricingRule["item"] = "是否显示计价规则";
            adminShowPricingRule["kind"] = "选项";
            adminShowPricingRule["说明"] = "当主帐号打开工程时，显示各个施工项目的“计价规则”。";
            TreeListNode adminEditPricingRule = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditPricingRule["item"] = "允许修改计价规则";
            adminEditPricingRule["kind"] = "选项";
            adminEditPricingRule["说明"] = "允许主帐号在工程中修改各个施工项目的“计价规则”。";
            TreeListNode adminShowDifficulty = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowDifficulty["item"] = "是否显示难度系数";
            adminShowDifficulty["kind"] = "选项";
            adminShowDifficulty["说明"] = "当主帐号打开工程时，显示各个施工项目的“难度系数”。";
            TreeListNode adminEditDifficulty = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditDifficulty["item"] = "允许修改难度系数";
            adminEditDifficulty["kind"] = "选项";
            adminEditDifficulty["说明"] = "允许主帐号在工程中修改各个施工项目的“难度系数”。";
            // The 费用 suffix exists only in the item text. LoadData and Save map 是否显示主材费用 and the
            // other fee items to columns without it, such as 是否显示主材. The 成本 items further down use
            // the same names as their columns.
            TreeListNode adminShowMainMaterialFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowMainMaterialFee["item"] = "是否显示主材费用";
            adminShowMainMaterialFee["kind"] = "选项";
            adminShowMainMaterialFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“主材费用”。";
            TreeListNode adminEditMainMaterialFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditMainMaterialFee["item"] = "允许修改主材费用";
            adminEditMainMaterialFee["kind"] = "选项";
            adminEditMainMaterialFee["说明"] = "允许主帐号在工程中修改各个施工项目的“主材费用”。";
            TreeListNode adminShowAuxMaterialFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowAuxMaterialFee["item"] = "是否显示辅材费用";
            adminShowAuxMaterialFee["kind"] = "选项";
            adminShowAuxMaterialFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“辅材费用”。";
            TreeListNode adminEditAuxMaterialFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditAuxMaterialFee["item"] = "允许修改辅材费用";
            adminEditAuxMaterialFee["kind"] = "选项";
            adminEditAuxMaterialFee["说明"] = "允许主帐号在工程中修改各个施工项目的“辅材费用”。";
            TreeListNode adminShowLaborFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowLaborFee["item"] = "是否显示人工费用";
            adminShowLaborFee["kind"] = "选项";
            adminShowLaborFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“人工费用”。";
            TreeListNode adminEditLaborFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditLaborFee["item"] = "允许修改人工费用";
            adminEditLaborFee["kind"] = "选项";
            adminEditLaborFee["说明"] = "允许主帐号在工程中修改各个施工项目的“人工费用”。";
            TreeListNode adminShowMachineFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowMachineFee["item"] = "是否显示机械费用";
            adminShowMachineFee["kind"] = "选项";
            adminShowMachineFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“机械费用”。";
            TreeListNode adminEditMachineFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditMachineFee["item"] = "允许修改机械费用";
            adminEditMachineFee["kind"] = "选项";
            adminEditMachineFee["说明"] = "允许主帐号在工程中修改各个施工项目的“机械费用”。";
            TreeListNode adminShowLossFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowLossFee["item"] = "是否显示损耗费用";
            adminShowLossFee["kind"] = "选项";
            adminShowLossFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“损耗费用”。";
            TreeListNode adminEditLossFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditLossFee["item"] = "允许修改损耗费用";
            adminEditLossFee["kind"] = "选项";
            adminEditLossFee["说明"] = "允许主帐号在工程中修改各个施工项目的“损耗费用”。";
            TreeListNode adminShowCostFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowCostFee["item"] = "是否显示成本费用";
            adminShowCostFee["kind"] = "选项";
            adminShowCostFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“成本费用”。";
            TreeListNode adminEditCostFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditCostFee["item"] = "允许修改成本费用";
            adminEditCostFee["kind"] = "选项";
            adminEditCostFee["说明"] = "允许主帐号在工程中修改各个施工项目的“成本费用”。";
            TreeListNode adminShowProfit = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowProfit["item"] = "是否显示利润";
            adminShowProfit["kind"] = "选项";
            adminShowProfit["说明"] = "当主帐号打开工程时，显示各个施工项目的“利润”。";
            TreeListNode adminEditProfit = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditProfit["item"] = "允许修改利润";
            adminEditProfit["kind"] = "选项";
            adminEditProfit["说明"] = "允许主帐号在工程中修改各个施工项目的“利润”。";
            TreeListNode adminShowTransportFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowTransportFee["item"] = "是否显示运输费用";
            adminShowTransportFee["kind"] = "选项";
            adminShowTransportFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“运输费用”。";
            TreeListNode adminEditTransportFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditTransportFee["item"] = "允许修改运输费用";
            adminEditTransportFee["kind"] = "选项";
            adminEditTransportFee["说明"] = "允许主帐号在工程中修改各个施工项目的“运输费用”。";
            TreeListNode adminShowMainMaterialCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowMainMaterialCost["item"] = "是否显示主材成本";
            adminShowMainMaterialCost["kind"] = "选项";
            adminShowMainMaterialCost["说明"] = "当主帐号打开工程时，显示各个施工项目的“主材成本”。";
            TreeListNode adminEditMainMaterialCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditMainMaterialCost["item"] = "允许修改主材成本";
            adminEditMainMaterialCost["kind"] = "选项";
            adminEditMainMaterialCost["说明"] = "允许主帐号在工程中修改各个施工项目的“主材成本”。";
            TreeListNode adminShowAuxMaterialCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowAuxMaterialCost["item"] = "是否显示辅材成本";
            adminShowAuxMaterialCost["kind"] = "选项";
            adminShowAuxMaterialCost["说明"] = "当主帐号打开工程时，显示各个施工项目的“辅材成本”。";
            TreeListNode adminEditAuxMaterialCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditAuxMaterialCost["item"] = "允许修改辅材成本";
            adminEditAuxMaterialCost["kind"] = "选项";
            adminEditAuxMaterialCost["说明"] = "允许主帐号在工程中修改各个施工项目的“辅材成本”。";
            TreeListNode adminShowLaborCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowLaborCost["item"] = "是否显示人工成本";
            adminShowLaborCost["kind"] = "选项";
            adminShowLaborCost["说明"] = "当主帐号打开工程时，显示各个施工项目的“人工成本”。";
            TreeListNode adminEditLaborCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditLaborCost["item"] = "允许修改人工成本";
            adminEditLaborCost["kind"] = "选项";
            adminEditLaborCost["说明"] = "允许主帐号在工程中修改各个施工项目的“人工成本”。";
            TreeListNode adminShowMachineCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowMachineCost["item"] = "是否显示机械成本";
            adminShowMachineCost["kind"] = "选项";
            adminShowMachineCost["说明"] = "当主帐号打开工程时，显示各个施工项目的“机械成本”。";
            TreeListNode adminEditMachineCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditMachineCost["item"] = "允许修改机械成本";
            adminEditMachineCost["kind"] = "选项";
            adminEditMachineCost["说明"] = "允许主帐号在工程中修改各个施工项目的“机械成本”。";
            // The 说明 text speaks of 运输仓储成本 while the item keeps 运输成本; only the item text takes
            // part in lookups.
            TreeListNode adminShowTransportCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowTransportCost["item"] = "是否显示运输成本";
            adminShowTransportCost["kind"] = "选项";
            adminShowTransportCost["说明"] = "当主帐号打开工程时，显示各个施工项目的“运输仓储成本”。";
            TreeListNode adminEditTransportCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditTransportCost["item"] = "允许修改运输成本";
            adminEditTransportCost["kind"] = "选项";
            adminEditTransportCost["说明"] = "允许主帐号在工程中修改各个施工项目的“运输仓储成本”。";
            TreeListNode adminShowManagementFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowManagementFee["item"] = "是否显示管理费用";
            adminShowManagementFee["kind"] = "选项";
            adminShowManagementFee["说明"] = "当主帐号打开工程时，显示各个施工项目的“管理费用”。";
            TreeListNode adminEditManagementFee = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditManagementFee["item"] = "允许修改管理费用";
            adminEditManagementFee["kind"] = "选项";
            adminEditManagementFee["说明"] = "允许主帐号在工程中修改各个施工项目的“管理费用”。";
            TreeListNode adminShowManagementCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminShowManagementCost["item"] = "是否显示管理成本";
            adminShowManagementCost["kind"] = "选项";
            adminShowManagementCost["说明"] = "当主帐号打开工程时，显示各个施工项目的“管理成本”。";
            TreeListNode adminEditManagementCost = this.AdminCategory.Nodes.Add(new object[0]);
            adminEditManagementCost["item"] = "允许修改管理成本";
            adminEditManagementCost["kind"] = "选项";
            adminEditManagementCost["说明"] = "允许主帐号在工程中修改各个施工项目的“管理成本”。";
            // Second root, for the child account's project-library rights. Every category starts
            // visible, and LocalUserManager_Shown hides the child branches after loading.
            this.ChildCategory1 = this.treeList2.Nodes.Add(new object[0]);
            this.ChildCategory1["item"] = "工程库权限";
            this.ChildCategory1["kind"] = "分类";
            this.ChildCategory1["说明"] = "";
            // 允许打开工程 must be directly followed by 允许编辑工程: unchecking open clears edit through
            // NextNode, and checking edit sets open through PrevNode. 允许新建工程 and 允许删除工程 have no
            // such link to open.
            TreeListNode childOpenProject = this.ChildCategory1.Nodes.Add(new object[0]);
            childOpenProject["item"] = "允许打开工程";
            childOpenProject["kind"] = "选项";
            childOpenProject["说明"] = "允许该子帐号打开“本机工程库”中的工程。";
            TreeListNode childEditProject = this.ChildCategory1.Nodes.Add(new object[0]);
            childEditProject["item"] = "允许编辑工程";
            childEditProject["kind"] = "选项";
            childEditProject["说明"] = "允许该子帐号编辑“本机工程库”中的工程并保存。";
            TreeListNode childNewProject = this.ChildCategory1.Nodes.Add(new object[0]);
            childNewProject["item"] = "允许新建工程";
            childNewProject["kind"] = "选项";
            childNewProject["说明"] = "允许该子帐号在“本机工程库”中的建立新的工程并保存。";
            TreeListNode childDeleteProject = this.ChildCategory1.Nodes.Add(new object[0]);
            childDeleteProject["item"] = "允许删除工程";
            childDeleteProject["kind"] = "选项";
            childDeleteProject["说明"] = "允许该子帐号删除“本机工程库”的工程。";
            // Third root, for the child account's quotation rights. It repeats the admin item
            // texts, which works because every lookup is scoped to one parent node, so the same
            // text under AdminCategory is a separate node.
            this.ChildCategory2 = this.treeList2.Nodes.Add(new object[0]);
            this.ChildCategory2["item"] = "工程报价明细可见性和修改权限";
            this.ChildCategory2["kind"] = "分类";
            this.ChildCategory2["说明"] = "";
            // The extra-fee option exists only for the child account and has no show/edit partner;
            // its column name in LoadData and Save drops the enumeration commas of this item text.
            TreeListNode childEditExtraFees = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditExtraFees["item"] = "允许新增、删除、修改附加费用";
            childEditExtraFees["kind"] = "选项";
            childEditExtraFees["说明"] = "允许该子帐号在工程中新增、删除、修改附加费用，如：管理费、税费、设计费、其他费用等。";
            // From here the order copies the admin branch, so the same NextNode and PrevNode
            // pairing holds for the child account.
            TreeListNode childEditPositionName = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditPositionName["item"] = "允许修改施工方位名称";
            childEditPositionName["kind"] = "选项";
            childEditPositionName["说明"] = "允许该子帐号在工程中修改各个施工方位的“名称”。";
            TreeListNode childEditItemName = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditItemName["item"] = "允许修改施工项目名称";
            childEditItemName["kind"] = "选项";
            childEditItemName["说明"] = "允许该子帐号在工程中修改各个施工项目的“名称”。";
            TreeListNode childShowListPrice = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowListPrice["item"] = "是否显示折前单价";
            childShowListPrice["kind"] = "选项";
            childShowListPrice["说明"] = "当主帐号打开工程时，显示各个施工项目的“折前单价”。";
            TreeListNode childEditListPrice = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditListPrice["item"] = "允许修改折前单价";
            childEditListPrice["kind"] = "选项";
            childEditListPrice["说明"] = "允许主帐号在工程中修改各个施工项目的“折前单价”。";
            TreeListNode childShowDiscount = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowDiscount["item"] = "是否显示折扣";
            childShowDiscount["kind"] = "选项";
            childShowDiscount["说明"] = "当主帐号打开工程时，显示各个施工项目的“折扣”。";
            TreeListNode childEditUnitPrice = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditUnitPrice["item"] = "允许修改单价";
            childEditUnitPrice["kind"] = "选项";
            childEditUnitPrice["说明"] = "允许该子帐号在工程中修改各个施工项目的“单价”。";
            TreeListNode childEditUnit = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditUnit["item"] = "允许修改单位";
            childEditUnit["kind"] = "选项";
            childEditUnit["说明"] = "允许该子帐号在工程中修改各个施工项目的“单位”。";
            TreeListNode childEditQuantity = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditQuantity["item"] = "允许修改数量";
            childEditQuantity["kind"] = "选项";
            childEditQuantity["说明"] = "允许该子帐号在工程中修改各个施工项目的“数量”，包括施工单元的“数量”以及工程的“装修面积”。";
            TreeListNode childShowBrand = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowBrand["item"] = "是否显示品牌";
            childShowBrand["kind"] = "选项";
            childShowBrand["说明"] = "当该子帐号打开工程时，显示各个施工项目的所用材料“品牌”。";
            TreeListNode childEditBrand = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditBrand["item"] = "允许修改品牌";
            childEditBrand["kind"] = "选项";
            childEditBrand["说明"] = "允许该子帐号在工程中修改各个施工项目的所用材料“品牌”。";
            TreeListNode childShowSpec = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowSpec["item"] = "是否显示规格";
            childShowSpec["kind"] = "选项";
            childShowSpec["说明"] = "当该子帐号打开工程时，显示各个施工项目的所用材料“规格”。";
            TreeListNode childEditSpec = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditSpec["item"] = "允许修改规格";
            childEditSpec["kind"] = "选项";
            childEditSpec["说明"] = "允许该子帐号在工程中修改各个施工项目的所用材料“规格”。";
            TreeListNode childShowTrade = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowTrade["item"] = "是否显示工种";
            childShowTrade["kind"] = "选项";
            childShowTrade["说明"] = "当该子帐号打开工程时，显示各个施工项目的所用材料“工种”。";
            TreeListNode childEditTrade = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditTrade["item"] = "允许修改工种";
            childEditTrade["kind"] = "选项";
            childEditTrade["说明"] = "允许该子帐号在工程中修改各个施工项目的所用材料“工种”。";
            TreeListNode childShowProcess = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowProcess["item"] = "是否显示工艺做法及材料说明";
            childShowProcess["kind"] = "选项";
            childShowProcess["说明"] = "当该子帐号打开工程时，显示各个施工项目的“工艺做法及材料说明”。";
            TreeListNode childEditProcess = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditProcess["item"] = "允许修改工艺做法及材料说明";
            childEditProcess["kind"] = "选项";
            childEditProcess["说明"] = "允许该子帐号在工程中修改各个施工项目的“工艺做法及材料说明”。";
            TreeListNode childShowPricingRule = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowPricingRule["item"] = "是否显示计价规则";
            childShowPricingRule["kind"] = "选项";
            childShowPricingRule["说明"] = "当该子帐号打开工程时，显示各个施工项目的“计价规则”。";
            TreeListNode childEditPricingRule = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditPricingRule["item"] = "允许修改计价规则";
            childEditPricingRule["kind"] = "选项";
            childEditPricingRule["说明"] = "允许该子帐号在工程中修改各个施工项目的“计价规则”。";
            TreeListNode childShowDifficulty = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowDifficulty["item"] = "是否显示难度系数";
            childShowDifficulty["kind"] = "选项";
            childShowDifficulty["说明"] = "当该子帐号打开工程时，显示各个施工项目的“难度系数”。";
            TreeListNode childEditDifficulty = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditDifficulty["item"] = "允许修改难度系数";
            childEditDifficulty["kind"] = "选项";
            childEditDifficulty["说明"] = "允许该子帐号在工程中修改各个施工项目的“难度系数”。";
            TreeListNode childShowMainMaterialFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowMainMaterialFee["item"] = "是否显示主材费用";
            childShowMainMaterialFee["kind"] = "选项";
            childShowMainMaterialFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“主材费用”。";
            TreeListNode childEditMainMaterialFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditMainMaterialFee["item"] = "允许修改主材费用";
            childEditMainMaterialFee["kind"] = "选项";
            childEditMainMaterialFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“主材费用”。";
            TreeListNode childShowAuxMaterialFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowAuxMaterialFee["item"] = "是否显示辅材费用";
            childShowAuxMaterialFee["kind"] = "选项";
            childShowAuxMaterialFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“辅材费用”。";
            TreeListNode childEditAuxMaterialFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditAuxMaterialFee["item"] = "允许修改辅材费用";
            childEditAuxMaterialFee["kind"] = "选项";
            childEditAuxMaterialFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“辅材费用”。";
            TreeListNode childShowLaborFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowLaborFee["item"] = "是否显示人工费用";
            childShowLaborFee["kind"] = "选项";
            childShowLaborFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“人工费用”。";
            TreeListNode childEditLaborFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditLaborFee["item"] = "允许修改人工费用";
            childEditLaborFee["kind"] = "选项";
            childEditLaborFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“人工费用”。";
            TreeListNode childShowMachineFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowMachineFee["item"] = "是否显示机械费用";
            childShowMachineFee["kind"] = "选项";
            childShowMachineFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“机械费用”。";
            TreeListNode childEditMachineFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditMachineFee["item"] = "允许修改机械费用";
            childEditMachineFee["kind"] = "选项";
            childEditMachineFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“机械费用”。";
            TreeListNode childShowLossFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowLossFee["item"] = "是否显示损耗费用";
            childShowLossFee["kind"] = "选项";
            childShowLossFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“损耗费用”。";
            TreeListNode childEditLossFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditLossFee["item"] = "允许修改损耗费用";
            childEditLossFee["kind"] = "选项";
            childEditLossFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“损耗费用”。";
            TreeListNode childShowCostFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowCostFee["item"] = "是否显示成本费用";
            childShowCostFee["kind"] = "选项";
            childShowCostFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“成本费用”。";
            TreeListNode childEditCostFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditCostFee["item"] = "允许修改成本费用";
            childEditCostFee["kind"] = "选项";
            childEditCostFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“成本费用”。";
            TreeListNode childShowProfit = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowProfit["item"] = "是否显示利润";
            childShowProfit["kind"] = "选项";
            childShowProfit["说明"] = "当该子帐号打开工程时，显示各个施工项目的“利润”。";
            TreeListNode childEditProfit = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditProfit["item"] = "允许修改利润";
            childEditProfit["kind"] = "选项";
            childEditProfit["说明"] = "允许主帐号在工程中修改各个施工项目的“利润”。";
            TreeListNode childShowTransportFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowTransportFee["item"] = "是否显示运输费用";
            childShowTransportFee["kind"] = "选项";
            childShowTransportFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“运输费用”。";
            TreeListNode childEditTransportFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditTransportFee["item"] = "允许修改运输费用";
            childEditTransportFee["kind"] = "选项";
            childEditTransportFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“运输费用”。";
            TreeListNode childShowMainMaterialCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowMainMaterialCost["item"] = "是否显示主材成本";
            childShowMainMaterialCost["kind"] = "选项";
            childShowMainMaterialCost["说明"] = "当该子帐号打开工程时，显示各个施工项目的“主材成本”。";
            TreeListNode childEditMainMaterialCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditMainMaterialCost["item"] = "允许修改主材成本";
            childEditMainMaterialCost["kind"] = "选项";
            childEditMainMaterialCost["说明"] = "允许该子帐号在工程中修改各个施工项目的“主材成本”。";
            TreeListNode childShowAuxMaterialCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowAuxMaterialCost["item"] = "是否显示辅材成本";
            childShowAuxMaterialCost["kind"] = "选项";
            childShowAuxMaterialCost["说明"] = "当该子帐号打开工程时，显示各个施工项目的“辅材成本”。";
            TreeListNode childEditAuxMaterialCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditAuxMaterialCost["item"] = "允许修改辅材成本";
            childEditAuxMaterialCost["kind"] = "选项";
            childEditAuxMaterialCost["说明"] = "允许该子帐号在工程中修改各个施工项目的“辅材成本”。";
            TreeListNode childShowLaborCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowLaborCost["item"] = "是否显示人工成本";
            childShowLaborCost["kind"] = "选项";
            childShowLaborCost["说明"] = "当该子帐号打开工程时，显示各个施工项目的“人工成本”。";
            TreeListNode childEditLaborCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditLaborCost["item"] = "允许修改人工成本";
            childEditLaborCost["kind"] = "选项";
            childEditLaborCost["说明"] = "允许该子帐号在工程中修改各个施工项目的“人工成本”。";
            TreeListNode childShowMachineCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowMachineCost["item"] = "是否显示机械成本";
            childShowMachineCost["kind"] = "选项";
            childShowMachineCost["说明"] = "当该子帐号打开工程时，显示各个施工项目的“机械成本”。";
            TreeListNode childEditMachineCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditMachineCost["item"] = "允许修改机械成本";
            childEditMachineCost["kind"] = "选项";
            childEditMachineCost["说明"] = "允许该子帐号在工程中修改各个施工项目的“机械成本”。";
            TreeListNode childShowTransportCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowTransportCost["item"] = "是否显示运输成本";
            childShowTransportCost["kind"] = "选项";
            childShowTransportCost["说明"] = "当该子帐号打开工程时，显示各个施工项目的“运输仓储成本”。";
            TreeListNode childEditTransportCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditTransportCost["item"] = "允许修改运输成本";
            childEditTransportCost["kind"] = "选项";
            childEditTransportCost["说明"] = "允许该子帐号在工程中修改各个施工项目的“运输仓储成本”。";
            TreeListNode childShowManagementFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowManagementFee["item"] = "是否显示管理费用";
            childShowManagementFee["kind"] = "选项";
            childShowManagementFee["说明"] = "当该子帐号打开工程时，显示各个施工项目的“管理费用”。";
            TreeListNode childEditManagementFee = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditManagementFee["item"] = "允许修改管理费用";
            childEditManagementFee["kind"] = "选项";
            childEditManagementFee["说明"] = "允许该子帐号在工程中修改各个施工项目的“管理费用”。";
            TreeListNode childShowManagementCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childShowManagementCost["item"] = "是否显示管理成本";
            childShowManagementCost["kind"] = "选项";
            childShowManagementCost["说明"] = "当该子帐号打开工程时，显示各个施工项目的“管理成本”。";
            TreeListNode childEditManagementCost = this.ChildCategory2.Nodes.Add(new object[0]);
            childEditManagementCost["item"] = "允许修改管理成本";
            childEditManagementCost["kind"] = "选项";
            childEditManagementCost["说明"] = "允许该子帐号在工程中修改各个施工项目的“管理成本”。";
            // ExpandAll makes every option row visible; InitializeComponent turns off
            // AllowExpandOnDblClick, so double-clicking a category row does not collapse it.
            this.treeList2.ExpandAll();
            this.treeList2.EndUpdate();
        }

        /// <summary>
        /// Copies stored permissions into the checked cells. Each source table is read from its
        /// first row only, so an empty table makes Rows[0] throw. That ends this method early and
        /// leaves the values partly or wholly unset; the catch in LocalUserManager_Shown swallows
        /// the exception. Every value passes through ExObject.ToBool before ItemSetByName stores
        /// it. For several options the table column name and the item text differ, and that mapping
        /// must match Save, or a value would load into one option and save from another.
        /// </summary>
        private void LoadData()
        {
            // Paired with EndUpdate at the end so the many cell writes cause one redraw; an
            // exception before that point leaves the update unpaired.
            this.treeList2.BeginUpdate();
            // The using block disposes the returned table once its values are copied into the
            // nodes.
            using (DataTable table = Program.Local.AdminPermissionGet())
            {
                // Only this row is read; any further rows in the table are ignored.
                DataRow row = table.Rows[0];
                this.ItemSetByName(this.AdminCategory, "允许修改施工方位名称", ExObject.ToBool(row["允许修改施工方位名称"]));
                this.ItemSetByName(this.AdminCategory, "允许修改施工项目名称", ExObject.ToBool(row["允许修改施工项目名称"]));
                this.ItemSetByName(this.AdminCategory, "是否显示折前单价", ExObject.ToBool(row["是否显示折前单价"]));
                this.ItemSetByName(this.AdminCategory, "允许修改折前单价", ExObject.ToBool(row["允许修改折前单价"]));
                this.ItemSetByName(this.AdminCategory, "是否显示折扣", ExObject.ToBool(row["是否显示折扣"]));
                this.ItemSetByName(this.AdminCategory, "允许修改单价", ExObject.ToBool(row["允许修改单价"]));
                this.ItemSetByName(this.AdminCategory, "允许修改单位", ExObject.ToBool(row["允许修改单位"]));
                this.ItemSetByName(this.AdminCategory, "允许修改数量", ExObject.ToBool(row["允许修改数量"]));
                // The table column 是否显示工艺做法 feeds the option whose item text is 是否显示工艺做法及材料说明; the
                // next line maps the edit option the same way.
                this.ItemSetByName(this.AdminCategory, "是否显示工艺做法及材料说明", ExObject.ToBool(row["是否显示工艺做法"]));
                this.ItemSetByName(this.AdminCategory, "允许修改工艺做法及材料说明", ExObject.ToBool(row["允许修改工艺做法"]));
                this.ItemSetByName(this.AdminCategory, "是否显示品牌", ExObject.ToBool(row["是否显示品牌"]));
                this.ItemSetByName(this.AdminCategory, "允许修改品牌", ExObject.ToBool(row["允许修改品牌"]));
                this.ItemSetByName(this.AdminCategory, "是否显示规格", ExObject.ToBool(row["是否显示规格"]));
                this.ItemSetByName(this.AdminCategory, "允许修改规格", ExObject.ToBool(row["允许修改规格"]));
                this.ItemSetByName(this.AdminCategory, "是否显示工种", ExObject.ToBool(row["是否显示工种"]));
                this.ItemSetByName(this.AdminCategory, "允许修改工种", ExObject.ToBool(row["允许修改工种"]));
                // Fee columns drop the 费用 suffix: column 是否显示主材 loads item 是否显示主材费用. A column
                // missing from the table makes the DataRow indexer throw, which stops the load at
                // that line.
                this.ItemSetByName(this.AdminCategory, "是否显示主材费用", ExObject.ToBool(row["是否显示主材"]));
                this.ItemSetByName(this.AdminCategory, "允许修改主材费用", ExObject.ToBool(row["允许修改主材"]));
                this.ItemSetByName(this.AdminCategory, "是否显示辅材费用", ExObject.ToBool(row["是否显示辅材"]));
                this.ItemSetByName(this.AdminCategory, "允许修改辅材费用", ExObject.ToBool(row["允许修改辅材"]));
                this.ItemSetByName(this.AdminCategory, "是否显示人工费用", ExObject.ToBool(row["是否显示人工"]));
                this.ItemSetByName(this.AdminCategory, "允许修改人工费用", ExObject.ToBool(row["允许修改人工"]));
                this.ItemSetByName(this.AdminCategory, "是否显示机械费用", ExObject.ToBool(row["是否显示机械"]));
                this.ItemSetByName(this.AdminCategory, "允许修改机械费用", ExObject.ToBool(row["允许修改机械"]));
                this.ItemSetByName(this.AdminCategory, "是否显示损耗费用", ExObject.ToBool(row["是否显示损耗"]));
                this.ItemSetByName(this.AdminCategory, "允许修改损耗费用", ExObject.ToBool(row["允许修改损耗"]));
                this.ItemSetByName(this.AdminCategory, "是否显示成本费用", ExObject.ToBool(row["是否显示成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改成本费用", ExObject.ToBool(row["允许修改成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示利润", ExObject.ToBool(row["是否显示利润"]));
                this.ItemSetByName(this.AdminCategory, "允许修改利润", ExObject.ToBool(row["允许修改利润"]));
                this.ItemSetByName(this.AdminCategory, "是否显示运输费用", ExObject.ToBool(row["是否显示运输"]));
                this.ItemSetByName(this.AdminCategory, "允许修改运输费用", ExObject.ToBool(row["允许修改运输"]));
                this.ItemSetByName(this.AdminCategory, "是否显示主材成本", ExObject.ToBool(row["是否显示主材成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改主材成本", ExObject.ToBool(row["允许修改主材成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示辅材成本", ExObject.ToBool(row["是否显示辅材成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改辅材成本", ExObject.ToBool(row["允许修改辅材成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示人工成本", ExObject.ToBool(row["是否显示人工成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改人工成本", ExObject.ToBool(row["允许修改人工成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示机械成本", ExObject.ToBool(row["是否显示机械成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改机械成本", ExObject.ToBool(row["允许修改机械成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示运输成本", ExObject.ToBool(row["是否显示运输成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改运输成本", ExObject.ToBool(row["允许修改运输成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示管理费用", ExObject.ToBool(row["是否显示管理"]));
                this.ItemSetByName(this.AdminCategory, "允许修改管理费用", ExObject.ToBool(row["允许修改管理"]));
                this.ItemSetByName(this.AdminCategory, "是否显示管理成本", ExObject.ToBool(row["是否显示管理成本"]));
                this.ItemSetByName(this.AdminCategory, "允许修改管理成本", ExObject.ToBool(row["允许修改管理成本"]));
                this.ItemSetByName(this.AdminCategory, "是否显示计价规则", ExObject.ToBool(row["是否显示计价规则"]));
                this.ItemSetByName(this.AdminCategory, "允许修改计价规则", ExObject.ToBool(row["允许修改计价规则"]));
                this.ItemSetByName(this.AdminCategory, "是否显示难度系数", ExObject.ToBool(row["是否显示难度系数"]));
                this.ItemSetByName(this.AdminCategory, "允许修改难度系数", ExObject.ToBool(row["允许修改难度系数"]));
            }
            // The child account's values come from a separate table; the parent passed to
            // ItemSetByName decides whether each one lands in ChildCategory1 or ChildCategory2.
            using (DataTable childTable = Program.Local.ChildUserPermissionGet())
            {
                DataRow childrow = childTable.Rows[0];
                // The four project-library rights go to ChildCategory1. Passing the wrong parent
                // would make ItemSetByName find nothing and silently leave the option unset.
                this.ItemSetByName(this.ChildCategory1, "允许打开工程", ExObject.ToBool(childrow["允许打开工程"]));
                this.ItemSetByName(this.ChildCategory1, "允许编辑工程", ExObject.ToBool(childrow["允许编辑工程"]));
                this.ItemSetByName(this.ChildCategory1, "允许新建工程", ExObject.ToBool(childrow["允许新建工程"]));
                this.ItemSetByName(this.ChildCategory1, "允许删除工程", ExObject.ToBool(childrow["允许删除工程"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改施工方位名称", ExObject.ToBool(childrow["允许修改施工方位名称"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改施工项目名称", ExObject.ToBool(childrow["允许修改施工项目名称"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示折前单价", ExObject.ToBool(childrow["是否显示折前单价"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改折前单价", ExObject.ToBool(childrow["允许修改折前单价"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示折扣", ExObject.ToBool(childrow["是否显示折扣"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改单价", ExObject.ToBool(childrow["允许修改单价"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改单位", ExObject.ToBool(childrow["允许修改单位"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改数量", ExObject.ToBool(childrow["允许修改数量"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示工艺做法及材料说明", ExObject.ToBool(childrow["是否显示工艺做法"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改工艺做法及材料说明", ExObject.ToBool(childrow["允许修改工艺做法"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示品牌", ExObject.ToBool(childrow["是否显示品牌"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改品牌", ExObject.ToBool(childrow["允许修改品牌"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示规格", ExObject.ToBool(childrow["是否显示规格"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改规格", ExObject.ToBool(childrow["允许修改规格"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示工种", ExObject.ToBool(childrow["是否显示工种"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改工种", ExObject.ToBool(childrow["允许修改工种"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示主材费用", ExObject.ToBool(childrow["是否显示主材"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改主材费用", ExObject.ToBool(childrow["允许修改主材"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示辅材费用", ExObject.ToBool(childrow["是否显示辅材"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改辅材费用", ExObject.ToBool(childrow["允许修改辅材"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示人工费用", ExObject.ToBool(childrow["是否显示人工"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改人工费用", ExObject.ToBool(childrow["允许修改人工"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示机械费用", ExObject.ToBool(childrow["是否显示机械"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改机械费用", ExObject.ToBool(childrow["允许修改机械"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示损耗费用", ExObject.ToBool(childrow["是否显示损耗"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改损耗费用", ExObject.ToBool(childrow["允许修改损耗"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示成本费用", ExObject.ToBool(childrow["是否显示成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改成本费用", ExObject.ToBool(childrow["允许修改成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示利润", ExObject.ToBool(childrow["是否显示利润"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改利润", ExObject.ToBool(childrow["允许修改利润"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示运输费用", ExObject.ToBool(childrow["是否显示运输"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改运输费用", ExObject.ToBool(childrow["允许修改运输"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示主材成本", ExObject.ToBool(childrow["是否显示主材成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改主材成本", ExObject.ToBool(childrow["允许修改主材成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示辅材成本", ExObject.ToBool(childrow["是否显示辅材成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改辅材成本", ExObject.ToBool(childrow["允许修改辅材成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示人工成本", ExObject.ToBool(childrow["是否显示人工成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改人工成本", ExObject.ToBool(childrow["允许修改人工成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示机械成本", ExObject.ToBool(childrow["是否显示机械成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改机械成本", ExObject.ToBool(childrow["允许修改机械成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示运输成本", ExObject.ToBool(childrow["是否显示运输成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改运输成本", ExObject.ToBool(childrow["允许修改运输成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示管理费用", ExObject.ToBool(childrow["是否显示管理"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改管理费用", ExObject.ToBool(childrow["允许修改管理"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示管理成本", ExObject.ToBool(childrow["是否显示管理成本"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改管理成本", ExObject.ToBool(childrow["允许修改管理成本"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示计价规则", ExObject.ToBool(childrow["是否显示计价规则"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改计价规则", ExObject.ToBool(childrow["允许修改计价规则"]));
                this.ItemSetByName(this.ChildCategory2, "是否显示难度系数", ExObject.ToBool(childrow["是否显示难度系数"]));
                this.ItemSetByName(this.ChildCategory2, "允许修改难度系数", ExObject.ToBool(childrow["允许修改难度系数"]));
                // Column 允许新增删除修改附加费用 omits the enumeration commas that the item text
                // 允许新增、删除、修改附加费用 contains.
                this.ItemSetByName(this.ChildCategory2, "允许新增、删除、修改附加费用", ExObject.ToBool(childrow["允许新增删除修改附加费用"]));
            }
            this.treeList2.EndUpdate();
        }

        /// <summary>
        /// Stores value in the checked cell of the first direct child of Parent whose item text
        /// equals Name exactly. Grandchildren are not searched, and a name with no match is ignored
        /// without error, so a typo in Name silently loses that value. Example:
        /// ItemSetByName(ChildCategory1, "允许打开工程", true) ticks the child's open option, while the
        /// same call on AdminCategory changes nothing because no admin option has that text.
        /// </summary>
        private void ItemSetByName(TreeListNode Parent, string Name, bool value)
        {
            // FirstOrDefault stops at the first match, so if two siblings shared a text only the
            // first would be set. Calling ToString on the item cell assumes every child was given
            // an item value, as LoadItems does.
            TreeListNode item = Parent.Nodes.FirstOrDefault(node => node["item"].ToString() == Name);
            if (item != null)
            {
                item["checked"] = value;
            }
        }

        /// <summary>
        /// Reverse of ItemSetByName: returns the checked value of the first direct child of Parent
        /// whose item text equals Name, and false when no child matches. A missing or misspelt name
        /// therefore saves as false rather than failing.
        /// </summary>
        private bool ItemGetByName(TreeListNode Parent, string Name)
        {
            bool result = false;
            TreeListNode item = Parent.Nodes.FirstOrDefault(node => node["item"].ToString() == Name);
            if (item != null)
            {
                // The checked cell holds whatever LoadData or an edit stored there;
                // ExObject.ToBool turns it into the returned bool.
                result = ExObject.ToBool(item["checked"]);
            }
            return result;
        }

        /// <summary>
        /// Writes back only the accounts whose flag treeList2_CellValueChanging set, so when
        /// neither flag is set nothing is written. For each changed account it gets a table from
        /// DALLocal, adds one row holding every option read from the tree, and passes the table to
        /// Program.Local. The admin table is written before the child table. A failure in the admin
        /// write therefore skips the child write, and any exception propagates to
        /// simpleButton2_Click.
        /// </summary>
        private void Save()
        {
            if (this.AdminChanged)
            {
                // The table comes from DALLocal.localadmin__AdminPermissionEdit.DataTable(); its
                // columns must include every name assigned below, because assigning to an unknown
                // column throws.
                using (DataTable table = DALLocal.localadmin__AdminPermissionEdit.DataTable())
                {
                    // Rows.Add with an empty array appends a row with default values, whose
                    // columns are then filled one by one by name.
                    DataRow row = table.Rows.Add(new object[0]);
                    row["允许修改施工方位名称"] = this.ItemGetByName(this.AdminCategory, "允许修改施工方位名称");
                    row["允许修改施工项目名称"] = this.ItemGetByName(this.AdminCategory, "允许修改施工项目名称");
                    row["允许修改数量"] = this.ItemGetByName(this.AdminCategory, "允许修改数量");
                    row["允许修改单位"] = this.ItemGetByName(this.AdminCategory, "允许修改单位");
                    // Inverse of the LoadData mapping: item 是否显示工艺做法及材料说明 is stored under column
                    // 是否显示工艺做法.
                    row["是否显示工艺做法"] = this.ItemGetByName(this.AdminCategory, "是否显示工艺做法及材料说明");
                    row["允许修改工艺做法"] = this.ItemGetByName(this.AdminCategory, "允许修改工艺做法及材料说明");
                    row["是否显示品牌"] = this.ItemGetByName(this.AdminCategory, "是否显示品牌");
                    row["允许修改品牌"] = this.ItemGetByName(this.AdminCategory, "允许修改品牌");
                    row["是否显示规格"] = this.ItemGetByName(this.AdminCategory, "是否显示规格");
                    row["允许修改规格"] = this.ItemGetByName(this.AdminCategory, "允许修改规格");
                    row["是否显示工种"] = this.ItemGetByName(this.AdminCategory, "是否显示工种");
                    row["允许修改工种"] = this.ItemGetByName(this.AdminCategory, "允许修改工种");
                    row["是否显示折前单价"] = this.ItemGetByName(this.AdminCategory, "是否显示折前单价");
                    row["允许修改折前单价"] = this.ItemGetByName(this.AdminCategory, "允许修改折前单价");
                    row["是否显示折扣"] = this.ItemGetByName(this.AdminCategory, "是否显示折扣");
                    row["允许修改单价"] = this.ItemGetByName(this.AdminCategory, "允许修改单价");
                    // Fee items are written to the short column names, here 是否显示成本费用 to 是否显示成本,
                    // mirroring LoadData.
                    row["是否显示成本"] = this.ItemGetByName(this.AdminCategory, "是否显示成本费用");
                    row["允许修改成本"] = this.ItemGetByName(this.AdminCategory, "允许修改成本费用");
                    row["是否显示损耗"] = this.ItemGetByName(this.AdminCategory, "是否显示损耗费用");
                    row["允许修改损耗"] = this.ItemGetByName(this.AdminCategory, "允许修改损耗费用");
                    row["是否显示利润"] = this.ItemGetByName(this.AdminCategory, "是否显示利润");
                    row["允许修改利润"] = this.ItemGetByName(this.AdminCategory, "允许修改利润");
                    row["是否显示主材"] = this.ItemGetByName(this.AdminCategory, "是否显示主材费用");
                    row["允许修改主材"] = this.ItemGetByName(this.AdminCategory, "允许修改主材费用");
                    row["是否显示辅材"] = this.ItemGetByName(this.AdminCategory, "是否显示辅材费用");
                    row["允许修改辅材"] = this.ItemGetByName(this.AdminCategory, "允许修改辅材费用");
                    row["是否显示人工"] = this.ItemGetByName(this.AdminCategory, "是否显示人工费用");
                    row["允许修改人工"] = this.ItemGetByName(this.AdminCategory, "允许修改人工费用");
                    row["是否显示机械"] = this.ItemGetByName(this.AdminCategory, "是否显示机械费用");
                    row["允许修改机械"] = this.ItemGetByName(this.AdminCategory, "允许修改机械费用");
                    row["是否显示运输"] = this.ItemGetByName(this.AdminCategory, "是否显示运输费用");
                    row["允许修改运输"] = this.ItemGetByName(this.AdminCategory, "允许修改运输费用");
                    row["是否显示管理"] = this.ItemGetByName(this.AdminCategory, "是否显示管理费用");
                    row["允许修改管理"] = this.ItemGetByName(this.AdminCategory, "允许修改管理费用");
                    row["是否显示主材成本"] = this.ItemGetByName(this.AdminCategory, "是否显示主材成本");
                    row["允许修改主材成本"] = this.ItemGetByName(this.AdminCategory, "允许修改主材成本");
                    row["是否显示辅材成本"] = this.ItemGetByName(this.AdminCategory, "是否显示辅材成本");
                    row["允许修改辅材成本"] = this.ItemGetByName(this.AdminCategory, "允许修改辅材成本");
                    row["是否显示人工成本"] = this.ItemGetByName(this.AdminCategory, "是否显示人工成本");
                    row["允许修改人工成本"] = this.ItemGetByName(this.AdminCategory, "允许修改人工成本");
                    row["是否显示机械成本"] = this.ItemGetByName(this.AdminCategory, "是否显示机械成本");
                    row["允许修改机械成本"] = this.ItemGetByName(this.AdminCategory, "允许修改机械成本");
                    row["是否显示运输成本"] = this.ItemGetByName(this.AdminCategory, "是否显示运输成本");
                    row["允许修改运输成本"] = this.ItemGetByName(this.AdminCategory, "允许修改运输成本");
                    row["是否显示管理成本"] = this.ItemGetByName(this.AdminCategory, "是否显示管理成本");
                    row["允许修改管理成本"] = this.ItemGetByName(this.AdminCategory, "允许修改管理成本");
                    row["是否显示难度系数"] = this.ItemGetByName(this.AdminCategory, "是否显示难度系数");
                    row["允许修改难度系数"] = this.ItemGetByName(this.AdminCategory, "允许修改难度系数");
                    row["是否显示计价规则"] = this.ItemGetByName(this.AdminCategory, "是否显示计价规则");
                    row["允许修改计价规则"] = this.ItemGetByName(this.AdminCategory, "允许修改计价规则");
                    // Hands the one-row table to Program.Local; the using block disposes it
                    // afterwards whether or not the call throws.
                    Program.Local.AdminPermissionEdit(table);
                }
            }
            // Tested independently of AdminChanged, so edits to both accounts write both tables in
            // one save.
            if (this.ChildChanged)
            {
                // The child row gathers options from both child branches, each read under the same
                // parent it was loaded into in LoadData.
                using (DataTable childTable = DALLocal.localchild__ChildUserPermissionEdit.DataTable())
                {
                    DataRow childRow = childTable.Rows.Add(new object[0]);
                    childRow["允许打开工程"] = this.ItemGetByName(this.ChildCategory1, "允许打开工程");
                    childRow["允许编辑工程"] = this.ItemGetByName(this.ChildCategory1, "允许编辑工程");
                    childRow["允许新建工程"] = this.ItemGetByName(this.ChildCategory1, "允许新建工程");
                    childRow["允许删除工程"] = this.ItemGetByName(this.ChildCategory1, "允许删除工程");
                    // The extra-fee option lives only under ChildCategory2 and is written to the
                    // comma-free column name.
                    childRow["允许新增删除修改附加费用"] = this.ItemGetByName(this.ChildCategory2, "允许新增、删除、修改附加费用");
                    childRow["允许修改施工方位名称"] = this.ItemGetByName(this.ChildCategory2, "允许修改施工方位名称");
                    childRow["允许修改施工项目名称"] = this.ItemGetByName(this.ChildCategory2, "允许修改施工项目名称");
                    childRow["允许修改数量"] = this.ItemGetByName(this.ChildCategory2, "允许修改数量");
                    childRow["允许修改单位"] = this.ItemGetByName(this.ChildCategory2, "允许修改单位");
                    childRow["是否显示工艺做法"] = this.ItemGetByName(this.ChildCategory2, "是否显示工艺做法及材料说明");
                    childRow["允许修改工艺做法"] = this.ItemGetByName(this.ChildCategory2, "允许修改工艺做法及材料说明");
                    childRow["是否显示品牌"] = this.ItemGetByName(this.ChildCategory2, "是否显示品牌");
                    childRow["允许修改品牌"] = this.ItemGetByName(this.ChildCategory2, "允许修改品牌");
                    childRow["是否显示规格"] = this.ItemGetByName(this.ChildCategory2, "是否显示规格");
                    childRow["允许修改规格"] = this.ItemGetByName(this.ChildCategory2, "允许修改规格");
                    childRow["是否显示工种"] = this.ItemGetByName(this.ChildCategory2, "是否显示工种");
                    childRow["允许修改工种"] = this.ItemGetByName(this.ChildCategory2, "允许修改工种");
                    childRow["是否显示折前单价"] = this.ItemGetByName(this.ChildCategory2, "是否显示折前单价");
                    childRow["允许修改折前单价"] = this.ItemGetByName(this.ChildCategory2, "允许修改折前单价");
                    childRow["是否显示折扣"] = this.ItemGetByName(this.ChildCategory2, "是否显示折扣");
                    childRow["允许修改单价"] = this.ItemGetByName(this.ChildCategory2, "允许修改单价");
                    childRow["是否显示成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示成本费用");
                    childRow["允许修改成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改成本费用");
                    childRow["是否显示损耗"] = this.ItemGetByName(this.ChildCategory2, "是否显示损耗费用");
                    childRow["允许修改损耗"] = this.ItemGetByName(this.ChildCategory2, "允许修改损耗费用");
                    childRow["是否显示利润"] = this.ItemGetByName(this.ChildCategory2, "是否显示利润");
                    childRow["允许修改利润"] = this.ItemGetByName(this.ChildCategory2, "允许修改利润");
                    childRow["是否显示主材"] = this.ItemGetByName(this.ChildCategory2, "是否显示主材费用");
                    childRow["允许修改主材"] = this.ItemGetByName(this.ChildCategory2, "允许修改主材费用");
                    childRow["是否显示辅材"] = this.ItemGetByName(this.ChildCategory2, "是否显示辅材费用");
                    childRow["允许修改辅材"] = this.ItemGetByName(this.ChildCategory2, "允许修改辅材费用");
                    childRow["是否显示人工"] = this.ItemGetByName(this.ChildCategory2, "是否显示人工费用");
                    childRow["允许修改人工"] = this.ItemGetByName(this.ChildCategory2, "允许修改人工费用");
                    childRow["是否显示机械"] = this.ItemGetByName(this.ChildCategory2, "是否显示机械费用");
                    childRow["允许修改机械"] = this.ItemGetByName(this.ChildCategory2, "允许修改机械费用");
                    childRow["是否显示运输"] = this.ItemGetByName(this.ChildCategory2, "是否显示运输费用");
                    childRow["允许修改运输"] = this.ItemGetByName(this.ChildCategory2, "允许修改运输费用");
                    childRow["是否显示管理"] = this.ItemGetByName(this.ChildCategory2, "是否显示管理费用");
                    childRow["允许修改管理"] = this.ItemGetByName(this.ChildCategory2, "允许修改管理费用");
                    childRow["是否显示主材成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示主材成本");
                    childRow["允许修改主材成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改主材成本");
                    childRow["是否显示辅材成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示辅材成本");
                    childRow["允许修改辅材成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改辅材成本");
                    childRow["是否显示人工成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示人工成本");
                    childRow["允许修改人工成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改人工成本");
                    childRow["是否显示机械成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示机械成本");
                    childRow["允许修改机械成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改机械成本");
                    childRow["是否显示运输成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示运输成本");
                    childRow["允许修改运输成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改运输成本");
                    childRow["是否显示管理成本"] = this.ItemGetByName(this.ChildCategory2, "是否显示管理成本");
                    childRow["允许修改管理成本"] = this.ItemGetByName(this.ChildCategory2, "允许修改管理成本");
                    childRow["是否显示难度系数"] = this.ItemGetByName(this.ChildCategory2, "是否显示难度系数");
                    childRow["允许修改难度系数"] = this.ItemGetByName(this.ChildCategory2, "允许修改难度系数");
                    childRow["是否显示计价规则"] = this.ItemGetByName(this.ChildCategory2, "是否显示计价规则");
                    childRow["允许修改计价规则"] = this.ItemGetByName(this.ChildCategory2, "允许修改计价规则");
                    // Reached only after any admin write has finished, so if this call fails, the
                    // admin table has already been written.
                    Program.Local.ChildUserPermissionEdit(childTable);
                }
            }
        }

        /// <summary>
        /// Fills the form after it is first displayed. LoadItems must run before LoadData, because
        /// LoadData looks up nodes under the category fields that LoadItems creates. The empty
        /// catch swallows any exception, so a failed load leaves the dialog open with whatever had
        /// been built and no message. If the failure comes before the visibility lines, all three
        /// branches stay visible.
        /// </summary>
        private void LocalUserManager_Shown(object sender, EventArgs e)
        {
            try
            {
                this.LoadItems();
                this.LoadData();
                // Nodes[0] is the 本机管理员 row, added first in InitializeComponent.
                this.treeList1.FocusedNode = this.treeList1.Nodes[0];
                // The visibility is set explicitly here, so the admin-only start view does not
                // depend on whether the focus change above raises treeList1_FocusedNodeChanged.
                this.AdminCategory.Visible = true;
                // Chained assignment: false goes to ChildCategory2.Visible and the same value to
                // ChildCategory1.Visible, hiding both child branches.
                this.ChildCategory1.Visible = this.ChildCategory2.Visible = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches treeList2 between the two accounts using the focused row's username cell. 本机管理员
        /// shows only AdminCategory, and 本机子帐号 shows both child branches. Any other username leaves
        /// visibility as it was. The description label is cleared on every focus change, so text
        /// from the previous option does not linger under the other account's tree. A null focused
        /// node makes the handler do nothing.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode focusedNode = this.treeList1.FocusedNode;
            if (focusedNode != null)
            {
                // Reads the username cell set by AppendNode in InitializeComponent; the two case
                // labels must equal those values exactly.
                string userName = focusedNode["username"].ToString();
                switch (userName)
                {
                    case "本机管理员":
                        this.AdminCategory.Visible = true;
                        this.ChildCategory1.Visible = this.ChildCategory2.Visible = false;
                        break;

                    case "本机子帐号":
                        this.AdminCategory.Visible = false;
                        this.ChildCategory1.Visible = this.ChildCategory2.Visible = true;
                        break;
                }
                this.labelControl5.Text = "";
            }
        }

        /// <summary>
        /// Shows the focused row's 说明 text in labelControl5. Category rows were given an empty 说明,
        /// so focusing one blanks the label, and a null cell also shows an empty string.
        /// </summary>
        private void treeList2_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode focusedNode = this.treeList2.FocusedNode;
            if (focusedNode != null)
            {
                this.labelControl5.Text = (focusedNode["说明"] != null) ? focusedNode["说明"].ToString() : "";
            }
        }

        /// <summary>
        /// Handles each checkbox click as it happens instead of waiting for the editor to close.
        /// The new value is written into the node's checked cell first, and the editor is closed.
        /// Only option rows in the checked column mark an account as changed; category rows can
        /// still be toggled but set no flag and affect no other row. Dependent options are then
        /// kept consistent: turning a show or open option off turns the following edit option off,
        /// and turning an edit option on turns the preceding show or open option on.
        /// </summary>
        private void treeList2_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // ExObject.ToBool turns the editor's incoming value into a bool before it is stored;
            // Convert.ToBoolean below then reads this stored value.
            e.Node["checked"] = ExObject.ToBool(e.Value);
            // Ends the in-place check edit right after the value is written into the node.
            this.treeList2.CloseEditor();
            // The kind test keeps category rows, whose kind is 分类, out of the change flags and the
            // cascade.
            if ((e.Column.FieldName == "checked") && (e.Node["kind"].ToString() == "选项"))
            {
                // RootNode is the top-level ancestor of the edited option, so any option under
                // AdminCategory counts as an admin change; options under either child root fall to
                // the else branch.
                if (e.Node.RootNode == this.AdminCategory)
                {
                    this.AdminChanged = true;
                }
                else
                {
                    this.ChildChanged = true;
                }
                // The cascade relies on row order from LoadItems rather than on names, because
                // NextNode and PrevNode are plain siblings. Items not listed here change only
                // themselves, such as 允许修改单价, 是否显示折扣, 允许新建工程 or the extra-fee option.
                switch (e.Node["item"].ToString())
                {
                    // Unchecking 允许打开工程 also unchecks 允许编辑工程, its next sibling; checking it
                    // changes nothing else.
                    case "允许打开工程":
                        if (!Convert.ToBoolean(e.Node["checked"]))
                        {
                            // Only the adjacent row is written, so the cascade reaches exactly one
                            // neighbour.
                            e.Node.NextNode["checked"] = false;
                        }
                        return;

                    // Checking 允许编辑工程 also checks 允许打开工程, its previous sibling, so edit cannot be
                    // left on with open off; unchecking edit leaves open as it is.
                    case "允许编辑工程":
                        if (Convert.ToBoolean(e.Node["checked"]))
                        {
                            e.Node.PrevNode["checked"] = true;
                        }
                        return;

                    // Each 是否显示X listed here is followed by its 允许修改X. Example: unchecking 是否显示品牌
                    // also sets 允许修改品牌 to false, while checking 是否显示品牌 leaves 允许修改品牌 untouched.
                    case "是否显示品牌":
                    case "是否显示规格":
                    case "是否显示工种":
                    case "是否显示工艺做法及材料说明":
                    case "是否显示主材费用":
                    case "是否显示辅材费用":
                    case "是否显示人工费用":
                    case "是否显示机械费用":
                    case "是否显示损耗费用":
                    case "是否显示成本费用":
                    case "是否显示利润":
                    case "是否显示运输费用":
                    case "是否显示主材成本":
                    case "是否显示辅材成本":
                    case "是否显示人工成本":
                    case "是否显示机械成本":
                    case "是否显示运输成本":
                    case "是否显示管理费用":
                    case "是否显示管理成本":
                    case "是否显示计价规则":
                    case "是否显示难度系数":
                    case "是否显示折前单价":
                        if (!Convert.ToBoolean(e.Node["checked"]))
                        {
                            e.Node.NextNode["checked"] = false;
                        }
                        return;

                    // Mirror of the show list: checking 允许修改利润 also checks 是否显示利润, its previous
                    // sibling, so after this edit a checked edit option never sits beside an
                    // unchecked show option. Unchecking an edit option does not touch its show
                    // option.
                    case "允许修改品牌":
                    case "允许修改规格":
                    case "允许修改工种":
                    case "允许修改工艺做法及材料说明":
                    case "允许修改主材费用":
                    case "允许修改辅材费用":
                    case "允许修改人工费用":
                    case "允许修改机械费用":
                    case "允许修改损耗费用":
                    case "允许修改成本费用":
                    case "允许修改利润":
                    case "允许修改运输费用":
                    case "允许修改主材成本":
                    case "允许修改辅材成本":
                    case "允许修改人工成本":
                    case "允许修改机械成本":
                    case "允许修改运输成本":
                    case "允许修改管理费用":
                    case "允许修改管理成本":
                    case "允许修改计价规则":
                    case "允许修改难度系数":
                    case "允许修改折前单价":
                        if (Convert.ToBoolean(e.Node["checked"]))
                        {
                            e.Node.PrevNode["checked"] = true;
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Saves and closes the dialog. If Save throws, the empty catch skips Close, so the dialog
        /// stays open with no message and the change flags stay set for another attempt. A table
        /// written before the failure stays written.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Save runs before Close, so the tree is still intact while its values are read.
                this.Save();
                base.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Form disposal: components holds imageList1, and base.Dispose releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: the account list (treeList1 in groupControl1) on the left, the
        /// permission tab (treeList2 above the description group) on the right, and the save and
        /// cancel buttons below. treeList2 gets the item, checked, kind, 说明 and ForMaster columns;
        /// only item and checked are marked visible, and item and kind are read-only. A format rule
        /// bolds whole rows whose kind equals 分类. treeList1 receives the two fixed account rows and
        /// is not editable. The focus, cell-change, click and Shown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TreeListFormatRule rule = new TreeListFormatRule();
            FormatConditionRuleValue ruleValue = new FormatConditionRuleValue();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(LocalUserManager));
            this.treeListColumn8 = new TreeListColumn();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.panelControl5 = new PanelControl();
            this.treeList2 = new TreeList();
            this.treeListColumn5 = new TreeListColumn();
            this.treeListColumn6 = new TreeListColumn();
            this.repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            this.treeListColumn9 = new TreeListColumn();
            this.treeListColumn10 = new TreeListColumn();
            this.groupControl2 = new GroupControl();
            this.labelControl5 = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.treeList1 = new TreeList();
            this.treeListColumn2 = new TreeListColumn();
            this.treeListColumn7 = new TreeListColumn();
            this.treeListColumn12 = new TreeListColumn();
            this.imageList1 = new ImageList(this.components);
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panelControl5.BeginInit();
            this.panelControl5.SuspendLayout();
            this.treeList2.BeginInit();
            this.repositoryItemCheckEdit3.BeginInit();
            this.groupControl2.BeginInit();
            this.groupControl2.SuspendLayout();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.treeList1.BeginInit();
            base.SuspendLayout();
            this.treeListColumn8.Caption = "类型";
            this.treeListColumn8.FieldName = "kind";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowEdit = false;
            this.treeListColumn8.OptionsColumn.AllowMove = false;
            this.treeListColumn8.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn8.OptionsColumn.AllowSort = false;
            this.treeListColumn8.OptionsColumn.ReadOnly = true;
            this.treeListColumn8.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn8.OptionsColumn.ShowInExpressionEditor = false;
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("微软雅黑", 10.5f);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new Font("微软雅黑", 10.5f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.Location = new Point(0xef, 6);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Padding = new Padding(3);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(0x1e2, 0x248);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1 });
            this.xtraTabPage1.Controls.Add(this.panelControl5);
            this.xtraTabPage1.Image = (Image)manager.GetObject("xtraTabPage1.Image");
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new Padding(3);
            this.xtraTabPage1.Size = new Size(0x1dc, 0x225);
            this.xtraTabPage1.Text = "权限设置";
            this.panelControl5.BorderStyle = BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.treeList2);
            this.panelControl5.Controls.Add(this.groupControl2);
            this.panelControl5.Dock = DockStyle.Fill;
            this.panelControl5.Location = new Point(3, 3);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(470, 0x21f);
            this.panelControl5.TabIndex = 5;
            this.treeList2.Appearance.FocusedCell.BackColor = Color.RoyalBlue;
            this.treeList2.Appearance.FocusedCell.BackColor2 = Color.CornflowerBlue;
            this.treeList2.Appearance.FocusedCell.ForeColor = Color.White;
            this.treeList2.Appearance.FocusedCell.GradientMode = LinearGradientMode.Vertical;
            this.treeList2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeList2.Appearance.FocusedRow.BackColor = Color.RoyalBlue;
            this.treeList2.Appearance.FocusedRow.BackColor2 = Color.CornflowerBlue;
            this.treeList2.Appearance.FocusedRow.ForeColor = Color.White;
            this.treeList2.Appearance.FocusedRow.GradientMode = LinearGradientMode.Vertical;
            this.treeList2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList2.Appearance.HeaderPanel.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.treeList2.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeList2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList2.Appearance.Row.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.treeList2.Appearance.Row.Options.UseFont = true;
            this.treeList2.Columns.AddRange(new TreeListColumn[] { this.treeListColumn5, this.treeListColumn6, this.treeListColumn8, this.treeListColumn9, this.treeListColumn10 });
            this.treeList2.Cursor = Cursors.Default;
            this.treeList2.Dock = DockStyle.Fill;
            rule.ApplyToRow = true;
            rule.Column = this.treeListColumn8;
            rule.Name = "Format0";
            ruleValue.Appearance.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ruleValue.Appearance.Options.UseFont = true;
            ruleValue.Condition = FormatCondition.Equal;
            ruleValue.Value1 = "分类";
            rule.Rule = ruleValue;
            this.treeList2.FormatRules.Add(rule);
            this.treeList2.Location = new Point(0, 0);
            this.treeList2.LookAndFeel.SkinName = "Office 2007 Blue";
            this.treeList2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList2.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeList2.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeList2.OptionsMenu.EnableColumnMenu = false;
            this.treeList2.OptionsMenu.EnableFooterMenu = false;
            this.treeList2.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList2.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList2.OptionsView.ShowIndicator = false;
            this.treeList2.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit3 });
            this.treeList2.Size = new Size(470, 0x1d8);
            this.treeList2.TabIndex = 0x31;
            this.treeList2.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList2_FocusedNodeChanged);
            this.treeList2.CellValueChanging += new CellValueChangedEventHandler(this.treeList2_CellValueChanging);
            this.treeListColumn5.Caption = "权限";
            this.treeListColumn5.FieldName = "item";
            this.treeListColumn5.MinWidth = 0x34;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.AllowMove = false;
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.OptionsColumn.AllowSort = false;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn5.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            this.treeListColumn5.Width = 390;
            this.treeListColumn6.Caption = "是否允许";
            this.treeListColumn6.ColumnEdit = this.repositoryItemCheckEdit3;
            this.treeListColumn6.FieldName = "checked";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowMove = false;
            this.treeListColumn6.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn6.OptionsColumn.AllowSort = false;
            this.treeListColumn6.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn6.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 1;
            this.treeListColumn6.Width = 0x5d;
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.PictureChecked = (Image)manager.GetObject("repositoryItemCheckEdit3.PictureChecked");
            this.repositoryItemCheckEdit3.PictureGrayed = (Image)manager.GetObject("repositoryItemCheckEdit3.PictureGrayed");
            this.repositoryItemCheckEdit3.PictureUnchecked = (Image)manager.GetObject("repositoryItemCheckEdit3.PictureUnchecked");
            this.treeListColumn9.Caption = "说明";
            this.treeListColumn9.FieldName = "说明";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn10.Caption = "ForMaster";
            this.treeListColumn10.FieldName = "ForMaster";
            this.treeListColumn10.Name = "treeListColumn10";
            this.groupControl2.AppearanceCaption.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Dock = DockStyle.Bottom;
            this.groupControl2.Location = new Point(0, 0x1d8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new Padding(3);
            this.groupControl2.Size = new Size(470, 0x47);
            this.groupControl2.TabIndex = 0x33;
            this.groupControl2.Text = "权限说明";
            this.labelControl5.Appearance.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl5.Appearance.ImageAlign = ContentAlignment.TopLeft;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseImageAlign = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl5.AutoEllipsis = true;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl5.Dock = DockStyle.Fill;
            this.labelControl5.Location = new Point(5, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(460, 0x24);
            this.labelControl5.TabIndex = 1;
            this.groupControl1.AppearanceCaption.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Location = new Point(6, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new Padding(3);
            this.groupControl1.Size = new Size(0xe3, 0x245);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "主帐号和子帐号";
            this.treeList1.Appearance.FocusedCell.BackColor = Color.RoyalBlue;
            this.treeList1.Appearance.FocusedCell.BackColor2 = Color.CornflowerBlue;
            this.treeList1.Appearance.FocusedCell.ForeColor = Color.White;
            this.treeList1.Appearance.FocusedCell.GradientMode = LinearGradientMode.Vertical;
            this.treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeList1.Appearance.Row.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.treeList1.Appearance.Row.Options.UseFont = true;
            this.treeList1.Columns.AddRange(new TreeListColumn[] { this.treeListColumn2, this.treeListColumn7, this.treeListColumn12 });
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.Location = new Point(5, 30);
            this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] { "本机管理员", null, null }, -1, 0, 0, 0);
            this.treeList1.AppendNode(new object[] { "本机子帐号", null, null }, -1, 0, 0, 1);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsView.ShowButtons = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.Padding = new Padding(3);
            this.treeList1.Size = new Size(0xd9, 0x222);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 2;
            this.treeList1.TreeLevelWidth = 12;
            this.treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeListColumn2.Caption = "username";
            this.treeListColumn2.FieldName = "username";
            this.treeListColumn2.MinWidth = 0x21;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn7.Caption = "Permissions";
            this.treeListColumn7.FieldName = "Permissions";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn12.Caption = "Changed";
            this.treeListColumn12.FieldName = "Changed";
            this.treeListColumn12.Name = "treeListColumn12";
            this.imageList1.ImageStream = (ImageListStreamer)manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "11user-business-boss.png");
            this.imageList1.Images.SetKeyName(1, "11user.png");
            this.imageList1.Images.SetKeyName(2, "tick-circle111.png");
            this.imageList1.Images.SetKeyName(3, "cross-circle.png");
            this.simpleButton2.Appearance.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Image = (Image)manager.GetObject("simpleButton2.Image");
            this.simpleButton2.Location = new Point(0x206, 0x254);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x6b, 0x25);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "保存(&K)";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton1.Appearance.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.DialogResult = DialogResult.Cancel;
            this.simpleButton1.Image = (Image)manager.GetObject("simpleButton1.Image");
            this.simpleButton1.Location = new Point(0x277, 0x254);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x55, 0x25);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "取消(&X)";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.simpleButton1;
            base.ClientSize = new Size(0x2d4, 0x281);
            base.Controls.Add(this.simpleButton2);
            base.Controls.Add(this.simpleButton1);
            base.Controls.Add(this.xtraTabControl1);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "LocalUserManager";
            base.Padding = new Padding(3);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "本机帐号管理";
            this.Shown += new EventHandler(this.LocalUserManager_Shown);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panelControl5.EndInit();
            this.panelControl5.ResumeLayout(false);
            this.treeList2.EndInit();
            this.repositoryItemCheckEdit3.EndInit();
            this.groupControl2.EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.treeList1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
