namespace IxmeTra.Price
{
    partial class CloudPriceLibRecycle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudPriceLibRecycle));
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule3 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule4 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule5 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule6 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule7 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule8 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule9 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule10 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression9 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule11 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression10 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule12 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression11 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule13 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression12 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule14 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression13 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule15 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression14 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule16 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression15 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule17 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression16 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule18 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression17 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule19 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression18 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule20 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression19 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule21 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression20 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule22 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression21 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule23 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression22 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule24 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression23 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule25 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule26 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule27 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.checkstate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pricecode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricename = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.brand = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guige = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.unit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongzhong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.price = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirun = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucaichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongchengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiechengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshuchengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanli = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongyi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficulty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.internalremark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcrule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn33 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn29 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn31 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn21 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn23 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn25 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn27 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn35 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn37 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn40 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn41 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkstate
            // 
            this.checkstate.AppearanceCell.Options.UseTextOptions = true;
            this.checkstate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkstate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkstate.AppearanceHeader.Options.UseTextOptions = true;
            this.checkstate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkstate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkstate.Caption = "选中";
            this.checkstate.ColumnEdit = this.repositoryItemCheckEdit2;
            this.checkstate.FieldName = "checkstate";
            this.checkstate.MinWidth = 40;
            this.checkstate.Name = "checkstate";
            this.checkstate.OptionsColumn.AllowEdit = false;
            this.checkstate.OptionsColumn.ReadOnly = true;
            this.checkstate.Visible = true;
            this.checkstate.VisibleIndex = 0;
            this.checkstate.Width = 40;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // pricecode
            // 
            this.pricecode.AppearanceCell.Options.UseTextOptions = true;
            this.pricecode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.pricecode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pricecode.AppearanceHeader.Options.UseTextOptions = true;
            this.pricecode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pricecode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pricecode.Caption = "编号";
            this.pricecode.FieldName = "pricecode";
            this.pricecode.MinWidth = 40;
            this.pricecode.Name = "pricecode";
            this.pricecode.OptionsColumn.AllowSort = false;
            this.pricecode.OptionsColumn.FixedWidth = true;
            this.pricecode.Visible = true;
            this.pricecode.VisibleIndex = 1;
            this.pricecode.Width = 60;
            // 
            // pricename
            // 
            this.pricename.AppearanceCell.Options.UseTextOptions = true;
            this.pricename.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.pricename.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pricename.AppearanceHeader.Options.UseTextOptions = true;
            this.pricename.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pricename.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pricename.Caption = "名称";
            this.pricename.FieldName = "pricename";
            this.pricename.MinWidth = 40;
            this.pricename.Name = "pricename";
            this.pricename.OptionsColumn.AllowSort = false;
            this.pricename.OptionsColumn.FixedWidth = true;
            this.pricename.Visible = true;
            this.pricename.VisibleIndex = 2;
            this.pricename.Width = 90;
            // 
            // brand
            // 
            this.brand.AppearanceCell.Options.UseTextOptions = true;
            this.brand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.brand.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.brand.AppearanceHeader.Options.UseTextOptions = true;
            this.brand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.brand.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.brand.Caption = "品牌";
            this.brand.FieldName = "brand";
            this.brand.MinWidth = 40;
            this.brand.Name = "brand";
            this.brand.OptionsColumn.AllowSort = false;
            this.brand.OptionsColumn.FixedWidth = true;
            this.brand.Visible = true;
            this.brand.VisibleIndex = 3;
            this.brand.Width = 60;
            // 
            // guige
            // 
            this.guige.AppearanceCell.Options.UseTextOptions = true;
            this.guige.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.guige.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.guige.AppearanceHeader.Options.UseTextOptions = true;
            this.guige.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.guige.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.guige.Caption = "规格";
            this.guige.FieldName = "guige";
            this.guige.MinWidth = 40;
            this.guige.Name = "guige";
            this.guige.OptionsColumn.AllowSort = false;
            this.guige.OptionsColumn.FixedWidth = true;
            this.guige.Visible = true;
            this.guige.VisibleIndex = 4;
            this.guige.Width = 60;
            // 
            // unit
            // 
            this.unit.AppearanceCell.Options.UseTextOptions = true;
            this.unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.unit.AppearanceHeader.Options.UseTextOptions = true;
            this.unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.unit.Caption = "单位";
            this.unit.FieldName = "unit";
            this.unit.MinWidth = 40;
            this.unit.Name = "unit";
            this.unit.OptionsColumn.AllowSort = false;
            this.unit.OptionsColumn.FixedWidth = true;
            this.unit.Visible = true;
            this.unit.VisibleIndex = 5;
            this.unit.Width = 50;
            // 
            // gongzhong
            // 
            this.gongzhong.AppearanceCell.Options.UseTextOptions = true;
            this.gongzhong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gongzhong.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongzhong.AppearanceHeader.Options.UseTextOptions = true;
            this.gongzhong.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gongzhong.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongzhong.Caption = "工种";
            this.gongzhong.FieldName = "gongzhong";
            this.gongzhong.MinWidth = 40;
            this.gongzhong.Name = "gongzhong";
            this.gongzhong.OptionsColumn.AllowSort = false;
            this.gongzhong.OptionsColumn.FixedWidth = true;
            this.gongzhong.Visible = true;
            this.gongzhong.VisibleIndex = 6;
            this.gongzhong.Width = 50;
            // 
            // price
            // 
            this.price.AppearanceCell.Options.UseTextOptions = true;
            this.price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.price.AppearanceHeader.Options.UseTextOptions = true;
            this.price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.price.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.price.Caption = "单价";
            this.price.FieldName = "price";
            this.price.Format.FormatString = "#0.##";
            this.price.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.price.MinWidth = 40;
            this.price.Name = "price";
            this.price.OptionsColumn.AllowSort = false;
            this.price.OptionsColumn.FixedWidth = true;
            this.price.ToolTip = "单价";
            this.price.Visible = true;
            this.price.VisibleIndex = 7;
            this.price.Width = 50;
            // 
            // chengben
            // 
            this.chengben.AppearanceCell.Options.UseTextOptions = true;
            this.chengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chengben.AppearanceHeader.Options.UseTextOptions = true;
            this.chengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chengben.Caption = "成本";
            this.chengben.FieldName = "chengben";
            this.chengben.Format.FormatString = "#0.##";
            this.chengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.chengben.MinWidth = 40;
            this.chengben.Name = "chengben";
            this.chengben.OptionsColumn.AllowSort = false;
            this.chengben.OptionsColumn.FixedWidth = true;
            this.chengben.ToolTip = "成本费用";
            this.chengben.Visible = true;
            this.chengben.VisibleIndex = 9;
            this.chengben.Width = 50;
            // 
            // sunhao
            // 
            this.sunhao.AppearanceCell.Options.UseTextOptions = true;
            this.sunhao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sunhao.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sunhao.AppearanceHeader.Options.UseTextOptions = true;
            this.sunhao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sunhao.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sunhao.Caption = "损耗";
            this.sunhao.FieldName = "sunhao";
            this.sunhao.Format.FormatString = "#0.##";
            this.sunhao.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sunhao.MinWidth = 40;
            this.sunhao.Name = "sunhao";
            this.sunhao.OptionsColumn.AllowSort = false;
            this.sunhao.OptionsColumn.FixedWidth = true;
            this.sunhao.ToolTip = "损耗费用";
            this.sunhao.Visible = true;
            this.sunhao.VisibleIndex = 10;
            this.sunhao.Width = 50;
            // 
            // lirun
            // 
            this.lirun.AppearanceCell.Options.UseTextOptions = true;
            this.lirun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lirun.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lirun.AppearanceHeader.Options.UseTextOptions = true;
            this.lirun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lirun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lirun.Caption = "利润";
            this.lirun.FieldName = "lirun";
            this.lirun.Format.FormatString = "#0.##";
            this.lirun.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lirun.MinWidth = 40;
            this.lirun.Name = "lirun";
            this.lirun.OptionsColumn.AllowSort = false;
            this.lirun.OptionsColumn.FixedWidth = true;
            this.lirun.ToolTip = "利润";
            this.lirun.Visible = true;
            this.lirun.VisibleIndex = 11;
            this.lirun.Width = 50;
            // 
            // zhucai
            // 
            this.zhucai.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.zhucai.AppearanceCell.BackColor2 = System.Drawing.Color.Azure;
            this.zhucai.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.zhucai.AppearanceCell.Options.UseBackColor = true;
            this.zhucai.AppearanceCell.Options.UseTextOptions = true;
            this.zhucai.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zhucai.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.zhucai.AppearanceHeader.Options.UseTextOptions = true;
            this.zhucai.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.zhucai.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.zhucai.Caption = "主材";
            this.zhucai.FieldName = "zhucai";
            this.zhucai.Format.FormatString = "#0.##";
            this.zhucai.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.zhucai.MinWidth = 40;
            this.zhucai.Name = "zhucai";
            this.zhucai.OptionsColumn.AllowSort = false;
            this.zhucai.OptionsColumn.FixedWidth = true;
            this.zhucai.ToolTip = "主材费用";
            this.zhucai.Visible = true;
            this.zhucai.VisibleIndex = 12;
            this.zhucai.Width = 50;
            // 
            // zhucaichengben
            // 
            this.zhucaichengben.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.zhucaichengben.AppearanceCell.BackColor2 = System.Drawing.Color.Azure;
            this.zhucaichengben.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.zhucaichengben.AppearanceCell.Options.UseBackColor = true;
            this.zhucaichengben.AppearanceCell.Options.UseTextOptions = true;
            this.zhucaichengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zhucaichengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.zhucaichengben.AppearanceHeader.Options.UseTextOptions = true;
            this.zhucaichengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.zhucaichengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.zhucaichengben.Caption = "主材成本";
            this.zhucaichengben.FieldName = "zhucaichengben";
            this.zhucaichengben.Format.FormatString = "#0.##";
            this.zhucaichengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.zhucaichengben.MinWidth = 40;
            this.zhucaichengben.Name = "zhucaichengben";
            this.zhucaichengben.OptionsColumn.AllowSort = false;
            this.zhucaichengben.OptionsColumn.FixedWidth = true;
            this.zhucaichengben.ToolTip = "主材成本";
            this.zhucaichengben.Visible = true;
            this.zhucaichengben.VisibleIndex = 13;
            this.zhucaichengben.Width = 67;
            // 
            // fucai
            // 
            this.fucai.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.fucai.AppearanceCell.BackColor2 = System.Drawing.Color.Ivory;
            this.fucai.AppearanceCell.Options.UseBackColor = true;
            this.fucai.AppearanceCell.Options.UseTextOptions = true;
            this.fucai.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fucai.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.fucai.AppearanceHeader.Options.UseTextOptions = true;
            this.fucai.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fucai.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.fucai.Caption = "辅材";
            this.fucai.FieldName = "fucai";
            this.fucai.Format.FormatString = "#0.##";
            this.fucai.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fucai.MinWidth = 40;
            this.fucai.Name = "fucai";
            this.fucai.OptionsColumn.AllowSort = false;
            this.fucai.OptionsColumn.FixedWidth = true;
            this.fucai.ToolTip = "辅材费用";
            this.fucai.Visible = true;
            this.fucai.VisibleIndex = 14;
            this.fucai.Width = 50;
            // 
            // fucaichengben
            // 
            this.fucaichengben.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.fucaichengben.AppearanceCell.BackColor2 = System.Drawing.Color.Ivory;
            this.fucaichengben.AppearanceCell.Options.UseBackColor = true;
            this.fucaichengben.AppearanceCell.Options.UseTextOptions = true;
            this.fucaichengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fucaichengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.fucaichengben.AppearanceHeader.Options.UseTextOptions = true;
            this.fucaichengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fucaichengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.fucaichengben.Caption = "辅材成本";
            this.fucaichengben.FieldName = "fucaichengben";
            this.fucaichengben.Format.FormatString = "#0.##";
            this.fucaichengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fucaichengben.MinWidth = 40;
            this.fucaichengben.Name = "fucaichengben";
            this.fucaichengben.OptionsColumn.AllowSort = false;
            this.fucaichengben.OptionsColumn.FixedWidth = true;
            this.fucaichengben.ToolTip = "辅材成本";
            this.fucaichengben.Visible = true;
            this.fucaichengben.VisibleIndex = 15;
            this.fucaichengben.Width = 66;
            // 
            // rengong
            // 
            this.rengong.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.rengong.AppearanceCell.BackColor2 = System.Drawing.Color.Azure;
            this.rengong.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.rengong.AppearanceCell.Options.UseBackColor = true;
            this.rengong.AppearanceCell.Options.UseTextOptions = true;
            this.rengong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rengong.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rengong.AppearanceHeader.Options.UseTextOptions = true;
            this.rengong.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rengong.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rengong.Caption = "人工";
            this.rengong.FieldName = "rengong";
            this.rengong.Format.FormatString = "#0.##";
            this.rengong.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rengong.MinWidth = 40;
            this.rengong.Name = "rengong";
            this.rengong.OptionsColumn.AllowSort = false;
            this.rengong.OptionsColumn.FixedWidth = true;
            this.rengong.ToolTip = "人工费用";
            this.rengong.Visible = true;
            this.rengong.VisibleIndex = 16;
            this.rengong.Width = 50;
            // 
            // rengongchengben
            // 
            this.rengongchengben.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.rengongchengben.AppearanceCell.BackColor2 = System.Drawing.Color.Azure;
            this.rengongchengben.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.rengongchengben.AppearanceCell.Options.UseBackColor = true;
            this.rengongchengben.AppearanceCell.Options.UseTextOptions = true;
            this.rengongchengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rengongchengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rengongchengben.AppearanceHeader.Options.UseTextOptions = true;
            this.rengongchengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rengongchengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rengongchengben.Caption = "人工成本";
            this.rengongchengben.FieldName = "rengongchengben";
            this.rengongchengben.Format.FormatString = "#0.##";
            this.rengongchengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rengongchengben.MinWidth = 40;
            this.rengongchengben.Name = "rengongchengben";
            this.rengongchengben.OptionsColumn.AllowSort = false;
            this.rengongchengben.OptionsColumn.FixedWidth = true;
            this.rengongchengben.ToolTip = "人工成本";
            this.rengongchengben.Visible = true;
            this.rengongchengben.VisibleIndex = 17;
            this.rengongchengben.Width = 60;
            // 
            // jixie
            // 
            this.jixie.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.jixie.AppearanceCell.BackColor2 = System.Drawing.Color.Ivory;
            this.jixie.AppearanceCell.Options.UseBackColor = true;
            this.jixie.AppearanceCell.Options.UseTextOptions = true;
            this.jixie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.jixie.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.jixie.AppearanceHeader.Options.UseTextOptions = true;
            this.jixie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.jixie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.jixie.Caption = "机械";
            this.jixie.FieldName = "jixie";
            this.jixie.Format.FormatString = "#0.##";
            this.jixie.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.jixie.MinWidth = 40;
            this.jixie.Name = "jixie";
            this.jixie.OptionsColumn.AllowSort = false;
            this.jixie.OptionsColumn.FixedWidth = true;
            this.jixie.ToolTip = "机械费用";
            this.jixie.Visible = true;
            this.jixie.VisibleIndex = 18;
            this.jixie.Width = 50;
            // 
            // jixiechengben
            // 
            this.jixiechengben.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.jixiechengben.AppearanceCell.BackColor2 = System.Drawing.Color.Ivory;
            this.jixiechengben.AppearanceCell.Options.UseBackColor = true;
            this.jixiechengben.AppearanceCell.Options.UseTextOptions = true;
            this.jixiechengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.jixiechengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.jixiechengben.AppearanceHeader.Options.UseTextOptions = true;
            this.jixiechengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.jixiechengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.jixiechengben.Caption = "机械成本";
            this.jixiechengben.FieldName = "jixiechengben";
            this.jixiechengben.Format.FormatString = "#0.##";
            this.jixiechengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.jixiechengben.MinWidth = 40;
            this.jixiechengben.Name = "jixiechengben";
            this.jixiechengben.OptionsColumn.AllowSort = false;
            this.jixiechengben.OptionsColumn.FixedWidth = true;
            this.jixiechengben.ToolTip = "机械成本";
            this.jixiechengben.Visible = true;
            this.jixiechengben.VisibleIndex = 19;
            this.jixiechengben.Width = 73;
            // 
            // yunshu
            // 
            this.yunshu.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.yunshu.AppearanceCell.BackColor2 = System.Drawing.Color.Azure;
            this.yunshu.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.yunshu.AppearanceCell.Options.UseBackColor = true;
            this.yunshu.AppearanceCell.Options.UseTextOptions = true;
            this.yunshu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.yunshu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.yunshu.AppearanceHeader.Options.UseTextOptions = true;
            this.yunshu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.yunshu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.yunshu.Caption = "运输";
            this.yunshu.FieldName = "yunshu";
            this.yunshu.Format.FormatString = "#0.##";
            this.yunshu.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yunshu.MinWidth = 40;
            this.yunshu.Name = "yunshu";
            this.yunshu.OptionsColumn.AllowSort = false;
            this.yunshu.OptionsColumn.FixedWidth = true;
            this.yunshu.ToolTip = "运输仓储费用";
            this.yunshu.Visible = true;
            this.yunshu.VisibleIndex = 20;
            this.yunshu.Width = 50;
            // 
            // yunshuchengben
            // 
            this.yunshuchengben.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.yunshuchengben.AppearanceCell.BackColor2 = System.Drawing.Color.Azure;
            this.yunshuchengben.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.yunshuchengben.AppearanceCell.Options.UseBackColor = true;
            this.yunshuchengben.AppearanceCell.Options.UseTextOptions = true;
            this.yunshuchengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.yunshuchengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.yunshuchengben.AppearanceHeader.Options.UseTextOptions = true;
            this.yunshuchengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.yunshuchengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.yunshuchengben.Caption = "运输成本";
            this.yunshuchengben.FieldName = "yunshuchengben";
            this.yunshuchengben.Format.FormatString = "#0.##";
            this.yunshuchengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yunshuchengben.MinWidth = 40;
            this.yunshuchengben.Name = "yunshuchengben";
            this.yunshuchengben.OptionsColumn.AllowSort = false;
            this.yunshuchengben.OptionsColumn.FixedWidth = true;
            this.yunshuchengben.ToolTip = "运输仓储成本";
            this.yunshuchengben.Visible = true;
            this.yunshuchengben.VisibleIndex = 21;
            this.yunshuchengben.Width = 74;
            // 
            // guanli
            // 
            this.guanli.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.guanli.AppearanceCell.BackColor2 = System.Drawing.Color.Ivory;
            this.guanli.AppearanceCell.Options.UseBackColor = true;
            this.guanli.AppearanceCell.Options.UseTextOptions = true;
            this.guanli.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.guanli.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.guanli.AppearanceHeader.Options.UseTextOptions = true;
            this.guanli.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.guanli.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.guanli.Caption = "管理";
            this.guanli.FieldName = "guanli";
            this.guanli.Format.FormatString = "#0.##";
            this.guanli.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.guanli.MinWidth = 40;
            this.guanli.Name = "guanli";
            this.guanli.OptionsColumn.AllowSort = false;
            this.guanli.OptionsColumn.FixedWidth = true;
            this.guanli.ToolTip = "管理费用";
            this.guanli.Visible = true;
            this.guanli.VisibleIndex = 22;
            this.guanli.Width = 50;
            // 
            // guanlichengben
            // 
            this.guanlichengben.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.guanlichengben.AppearanceCell.BackColor2 = System.Drawing.Color.Ivory;
            this.guanlichengben.AppearanceCell.Options.UseBackColor = true;
            this.guanlichengben.AppearanceCell.Options.UseTextOptions = true;
            this.guanlichengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.guanlichengben.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.guanlichengben.AppearanceHeader.Options.UseTextOptions = true;
            this.guanlichengben.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.guanlichengben.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.guanlichengben.Caption = "管理成本";
            this.guanlichengben.FieldName = "guanlichengben";
            this.guanlichengben.Format.FormatString = "#0.##";
            this.guanlichengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.guanlichengben.MinWidth = 40;
            this.guanlichengben.Name = "guanlichengben";
            this.guanlichengben.OptionsColumn.AllowSort = false;
            this.guanlichengben.OptionsColumn.FixedWidth = true;
            this.guanlichengben.ToolTip = "管理成本";
            this.guanlichengben.Visible = true;
            this.guanlichengben.VisibleIndex = 23;
            this.guanlichengben.Width = 74;
            // 
            // gongyi
            // 
            this.gongyi.AppearanceCell.Options.UseTextOptions = true;
            this.gongyi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gongyi.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongyi.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gongyi.AppearanceHeader.Options.UseTextOptions = true;
            this.gongyi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gongyi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongyi.Caption = "工艺";
            this.gongyi.FieldName = "gongyi";
            this.gongyi.MinWidth = 40;
            this.gongyi.Name = "gongyi";
            this.gongyi.OptionsColumn.AllowSort = false;
            this.gongyi.OptionsColumn.FixedWidth = true;
            this.gongyi.Visible = true;
            this.gongyi.VisibleIndex = 24;
            this.gongyi.Width = 200;
            // 
            // difficulty
            // 
            this.difficulty.AppearanceCell.Options.UseTextOptions = true;
            this.difficulty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.difficulty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.difficulty.AppearanceHeader.Options.UseTextOptions = true;
            this.difficulty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.difficulty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.difficulty.Caption = "难度系数";
            this.difficulty.FieldName = "difficulty";
            this.difficulty.Format.FormatString = "#0.##";
            this.difficulty.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.difficulty.MinWidth = 40;
            this.difficulty.Name = "difficulty";
            this.difficulty.OptionsColumn.AllowSort = false;
            this.difficulty.OptionsColumn.FixedWidth = true;
            this.difficulty.ToolTip = "难度系数";
            this.difficulty.Visible = true;
            this.difficulty.VisibleIndex = 8;
            this.difficulty.Width = 71;
            // 
            // internalremark
            // 
            this.internalremark.AppearanceCell.Options.UseTextOptions = true;
            this.internalremark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.internalremark.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.internalremark.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.internalremark.AppearanceHeader.Options.UseTextOptions = true;
            this.internalremark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.internalremark.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.internalremark.Caption = "内部说明";
            this.internalremark.FieldName = "internalremark";
            this.internalremark.MinWidth = 40;
            this.internalremark.Name = "internalremark";
            this.internalremark.OptionsColumn.AllowSort = false;
            this.internalremark.OptionsColumn.FixedWidth = true;
            this.internalremark.Visible = true;
            this.internalremark.VisibleIndex = 26;
            this.internalremark.Width = 200;
            // 
            // calcrule
            // 
            this.calcrule.AppearanceCell.Options.UseTextOptions = true;
            this.calcrule.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcrule.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.calcrule.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.calcrule.AppearanceHeader.Options.UseTextOptions = true;
            this.calcrule.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calcrule.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.calcrule.Caption = "计价规则";
            this.calcrule.FieldName = "calcrule";
            this.calcrule.MinWidth = 40;
            this.calcrule.Name = "calcrule";
            this.calcrule.OptionsColumn.AllowSort = false;
            this.calcrule.OptionsColumn.FixedWidth = true;
            this.calcrule.Visible = true;
            this.calcrule.VisibleIndex = 25;
            this.calcrule.Width = 200;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7});
            this.barManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Disabled.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Disabled.Options.UseFont = true;
            this.bar1.BarAppearance.Hovered.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bar1.BarAppearance.Hovered.Options.UseFont = true;
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarAppearance.Pressed.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bar1.BarAppearance.Pressed.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "全选";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "反选";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "全不选";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "还原";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "复制";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "清除";
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "关闭";
            this.barButtonItem7.Id = 6;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(3, 3);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(973, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(3, 474);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(973, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(3, 37);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 437);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(976, 37);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 437);
            // 
            // treeList1
            // 
            this.treeList1.Appearance.Caption.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.treeList1.Appearance.Caption.Options.UseFont = true;
            this.treeList1.Appearance.FocusedCell.BackColor = System.Drawing.Color.RoyalBlue;
            this.treeList1.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.treeList1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.treeList1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.treeList1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.treeList1.Appearance.Row.Options.UseFont = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.checkstate,
            this.pricecode,
            this.pricename,
            this.brand,
            this.guige,
            this.unit,
            this.gongzhong,
            this.price,
            this.difficulty,
            this.chengben,
            this.sunhao,
            this.lirun,
            this.zhucai,
            this.zhucaichengben,
            this.fucai,
            this.fucaichengben,
            this.rengong,
            this.rengongchengben,
            this.jixie,
            this.jixiechengben,
            this.yunshu,
            this.yunshuchengben,
            this.guanli,
            this.guanlichengben,
            this.gongyi,
            this.calcrule,
            this.internalremark,
            this.treeListColumn7,
            this.treeListColumn1,
            this.treeListColumn33,
            this.treeListColumn29,
            this.treeListColumn31,
            this.treeListColumn9,
            this.treeListColumn11,
            this.treeListColumn13,
            this.treeListColumn15,
            this.treeListColumn17,
            this.treeListColumn19,
            this.treeListColumn21,
            this.treeListColumn23,
            this.treeListColumn25,
            this.treeListColumn27,
            this.treeListColumn35,
            this.treeListColumn37,
            this.treeListColumn40,
            this.treeListColumn41,
            this.ID});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.Column = this.checkstate;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Gold;
            formatConditionRuleValue1.Appearance.BackColor2 = System.Drawing.Color.LemonChiffon;
            formatConditionRuleValue1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            treeListFormatRule2.Column = this.pricecode;
            treeListFormatRule2.Name = "pricecode";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[pricecode] != [pricecodebak]";
            treeListFormatRule2.Rule = formatConditionRuleExpression1;
            treeListFormatRule3.Column = this.pricename;
            treeListFormatRule3.Name = "pricename";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[pricename] != [pricenamebak]";
            treeListFormatRule3.Rule = formatConditionRuleExpression2;
            treeListFormatRule4.Column = this.brand;
            treeListFormatRule4.Name = "brand";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[brand] != [brandbak]";
            treeListFormatRule4.Rule = formatConditionRuleExpression3;
            treeListFormatRule5.Column = this.guige;
            treeListFormatRule5.Name = "guige";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "[guige] != [guigebak]";
            treeListFormatRule5.Rule = formatConditionRuleExpression4;
            treeListFormatRule6.Column = this.unit;
            treeListFormatRule6.Name = "unit";
            formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression5.Expression = "[unit] != [unitbak]";
            treeListFormatRule6.Rule = formatConditionRuleExpression5;
            treeListFormatRule7.Column = this.gongzhong;
            treeListFormatRule7.Name = "gongzhong";
            formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression6.Expression = "[gongzhong] != [gongzhongbak]";
            treeListFormatRule7.Rule = formatConditionRuleExpression6;
            treeListFormatRule8.Column = this.price;
            treeListFormatRule8.Name = "price";
            formatConditionRuleExpression7.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression7.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression7.Expression = "[price] != [pricebak]";
            treeListFormatRule8.Rule = formatConditionRuleExpression7;
            treeListFormatRule9.Column = this.chengben;
            treeListFormatRule9.Name = "chengben";
            formatConditionRuleExpression8.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression8.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression8.Expression = "[chengben] != [chengbenbak]";
            treeListFormatRule9.Rule = formatConditionRuleExpression8;
            treeListFormatRule10.Column = this.sunhao;
            treeListFormatRule10.Name = "sunhao";
            formatConditionRuleExpression9.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression9.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression9.Expression = "[sunhao] != [sunhaobak]";
            treeListFormatRule10.Rule = formatConditionRuleExpression9;
            treeListFormatRule11.Column = this.lirun;
            treeListFormatRule11.Name = "lirun";
            formatConditionRuleExpression10.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression10.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression10.Expression = "[lirun] != [lirunbak]";
            treeListFormatRule11.Rule = formatConditionRuleExpression10;
            treeListFormatRule12.Column = this.zhucai;
            treeListFormatRule12.Name = "zhucai";
            formatConditionRuleExpression11.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression11.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression11.Expression = "[zhucai] != [zhucaibak]";
            treeListFormatRule12.Rule = formatConditionRuleExpression11;
            treeListFormatRule13.Column = this.zhucaichengben;
            treeListFormatRule13.Name = "zhucaichengben";
            formatConditionRuleExpression12.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression12.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression12.Expression = "[zhucaichengben] != [zhucaichengbenbak]";
            treeListFormatRule13.Rule = formatConditionRuleExpression12;
            treeListFormatRule14.Column = this.fucai;
            treeListFormatRule14.Name = "fucai";
            formatConditionRuleExpression13.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression13.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression13.Expression = "[fucai] != [fucaibak]";
            treeListFormatRule14.Rule = formatConditionRuleExpression13;
            treeListFormatRule15.Column = this.fucaichengben;
            treeListFormatRule15.Name = "fucaichengben";
            formatConditionRuleExpression14.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression14.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression14.Expression = "[fucaichengben] != [fucaichengbenbak]";
            treeListFormatRule15.Rule = formatConditionRuleExpression14;
            treeListFormatRule16.Column = this.rengong;
            treeListFormatRule16.Name = "rengong";
            formatConditionRuleExpression15.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression15.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression15.Expression = "[rengong] != [rengongbak]";
            treeListFormatRule16.Rule = formatConditionRuleExpression15;
            treeListFormatRule17.Column = this.rengongchengben;
            treeListFormatRule17.Name = "rengongchengben";
            formatConditionRuleExpression16.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression16.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression16.Expression = "[rengongchengben] != [rengongchengbenbak]";
            treeListFormatRule17.Rule = formatConditionRuleExpression16;
            treeListFormatRule18.Column = this.jixie;
            treeListFormatRule18.Name = "jixie";
            formatConditionRuleExpression17.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression17.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression17.Expression = "[jixie] != [jixiebak]";
            treeListFormatRule18.Rule = formatConditionRuleExpression17;
            treeListFormatRule19.Column = this.jixiechengben;
            treeListFormatRule19.Name = "jixiechengben";
            formatConditionRuleExpression18.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression18.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression18.Expression = "[jixiechengben] != [jixiechengbenbak]";
            treeListFormatRule19.Rule = formatConditionRuleExpression18;
            treeListFormatRule20.Column = this.yunshu;
            treeListFormatRule20.Name = "yunshu";
            formatConditionRuleExpression19.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression19.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression19.Expression = "[yunshu] != [yunshubak]";
            treeListFormatRule20.Rule = formatConditionRuleExpression19;
            treeListFormatRule21.Column = this.yunshuchengben;
            treeListFormatRule21.Name = "yunshuchengben";
            formatConditionRuleExpression20.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression20.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression20.Expression = "[yunshuchengben] != [yunshuchengbenbak]";
            treeListFormatRule21.Rule = formatConditionRuleExpression20;
            treeListFormatRule22.Column = this.guanli;
            treeListFormatRule22.Name = "guanli";
            formatConditionRuleExpression21.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression21.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression21.Expression = "[guanli] != [guanlibak]";
            treeListFormatRule22.Rule = formatConditionRuleExpression21;
            treeListFormatRule23.Column = this.guanlichengben;
            treeListFormatRule23.Name = "guanlichengben";
            formatConditionRuleExpression22.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression22.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression22.Expression = "[guanlichengben] != [guanlichengbenbak]";
            treeListFormatRule23.Rule = formatConditionRuleExpression22;
            treeListFormatRule24.Column = this.gongyi;
            treeListFormatRule24.Name = "gongyi";
            formatConditionRuleExpression23.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression23.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression23.Expression = "[gongyi] != [gongyibak]";
            treeListFormatRule24.Rule = formatConditionRuleExpression23;
            treeListFormatRule25.Column = this.difficulty;
            treeListFormatRule25.Name = "difficulty";
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue2.Expression = "[difficulty] <> [difficultybak]";
            treeListFormatRule25.Rule = formatConditionRuleValue2;
            treeListFormatRule26.Column = this.internalremark;
            treeListFormatRule26.Name = "internalremark";
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue3.Expression = "[internalremark] <> [internalremarkbak]";
            treeListFormatRule26.Rule = formatConditionRuleValue3;
            treeListFormatRule27.Column = this.calcrule;
            treeListFormatRule27.Name = "calcrule";
            formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue4.Expression = "[calcrule] <> [calcrulebak]";
            treeListFormatRule27.Rule = formatConditionRuleValue4;
            this.treeList1.FormatRules.Add(treeListFormatRule1);
            this.treeList1.FormatRules.Add(treeListFormatRule2);
            this.treeList1.FormatRules.Add(treeListFormatRule3);
            this.treeList1.FormatRules.Add(treeListFormatRule4);
            this.treeList1.FormatRules.Add(treeListFormatRule5);
            this.treeList1.FormatRules.Add(treeListFormatRule6);
            this.treeList1.FormatRules.Add(treeListFormatRule7);
            this.treeList1.FormatRules.Add(treeListFormatRule8);
            this.treeList1.FormatRules.Add(treeListFormatRule9);
            this.treeList1.FormatRules.Add(treeListFormatRule10);
            this.treeList1.FormatRules.Add(treeListFormatRule11);
            this.treeList1.FormatRules.Add(treeListFormatRule12);
            this.treeList1.FormatRules.Add(treeListFormatRule13);
            this.treeList1.FormatRules.Add(treeListFormatRule14);
            this.treeList1.FormatRules.Add(treeListFormatRule15);
            this.treeList1.FormatRules.Add(treeListFormatRule16);
            this.treeList1.FormatRules.Add(treeListFormatRule17);
            this.treeList1.FormatRules.Add(treeListFormatRule18);
            this.treeList1.FormatRules.Add(treeListFormatRule19);
            this.treeList1.FormatRules.Add(treeListFormatRule20);
            this.treeList1.FormatRules.Add(treeListFormatRule21);
            this.treeList1.FormatRules.Add(treeListFormatRule22);
            this.treeList1.FormatRules.Add(treeListFormatRule23);
            this.treeList1.FormatRules.Add(treeListFormatRule24);
            this.treeList1.FormatRules.Add(treeListFormatRule25);
            this.treeList1.FormatRules.Add(treeListFormatRule26);
            this.treeList1.FormatRules.Add(treeListFormatRule27);
            this.treeList1.Location = new System.Drawing.Point(3, 37);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.ImmediateEditor = false;
            this.treeList1.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList1.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsFilter.AllowMRUFilterList = false;
            this.treeList1.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.treeList1.Size = new System.Drawing.Size(973, 437);
            this.treeList1.TabIndex = 14;
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn7.Caption = "单价公式";
            this.treeListColumn7.FieldName = "pricefml";
            this.treeListColumn7.Name = "treeListColumn7";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "难度系数公式";
            this.treeListColumn1.FieldName = "difficultyfml";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // treeListColumn33
            // 
            this.treeListColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn33.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn33.Caption = "成本公式";
            this.treeListColumn33.FieldName = "chengbenfml";
            this.treeListColumn33.Name = "treeListColumn33";
            // 
            // treeListColumn29
            // 
            this.treeListColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn29.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn29.Caption = "损耗公式";
            this.treeListColumn29.FieldName = "sunhaofml";
            this.treeListColumn29.Name = "treeListColumn29";
            // 
            // treeListColumn31
            // 
            this.treeListColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn31.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn31.Caption = "利润公式";
            this.treeListColumn31.FieldName = "lirunfml";
            this.treeListColumn31.Name = "treeListColumn31";
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn9.Caption = "主材公式";
            this.treeListColumn9.FieldName = "zhucaifml";
            this.treeListColumn9.Name = "treeListColumn9";
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn11.Caption = "主材成本公式";
            this.treeListColumn11.FieldName = "zhucaichengbenfml";
            this.treeListColumn11.Name = "treeListColumn11";
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn13.Caption = "辅材公式";
            this.treeListColumn13.FieldName = "fucaifml";
            this.treeListColumn13.Name = "treeListColumn13";
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn15.Caption = "辅材成本公式";
            this.treeListColumn15.FieldName = "fucaichengbenfml";
            this.treeListColumn15.Name = "treeListColumn15";
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn17.Caption = "人工公式";
            this.treeListColumn17.FieldName = "rengongfml";
            this.treeListColumn17.Name = "treeListColumn17";
            // 
            // treeListColumn19
            // 
            this.treeListColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn19.Caption = "人工成本公式";
            this.treeListColumn19.FieldName = "rengongchengbenfml";
            this.treeListColumn19.Name = "treeListColumn19";
            // 
            // treeListColumn21
            // 
            this.treeListColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn21.Caption = "机械公式";
            this.treeListColumn21.FieldName = "jixiefml";
            this.treeListColumn21.Name = "treeListColumn21";
            // 
            // treeListColumn23
            // 
            this.treeListColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn23.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn23.Caption = "机械成本公式";
            this.treeListColumn23.FieldName = "jixiechengbenfml";
            this.treeListColumn23.Name = "treeListColumn23";
            // 
            // treeListColumn25
            // 
            this.treeListColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn25.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn25.Caption = "运输公式";
            this.treeListColumn25.FieldName = "yunshufml";
            this.treeListColumn25.Name = "treeListColumn25";
            // 
            // treeListColumn27
            // 
            this.treeListColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn27.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn27.Caption = "运输成本公式";
            this.treeListColumn27.FieldName = "yunshuchengbenfml";
            this.treeListColumn27.Name = "treeListColumn27";
            // 
            // treeListColumn35
            // 
            this.treeListColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn35.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn35.Caption = "管理公式";
            this.treeListColumn35.FieldName = "guanlifml";
            this.treeListColumn35.Name = "treeListColumn35";
            // 
            // treeListColumn37
            // 
            this.treeListColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn37.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn37.Caption = "管理成本公式";
            this.treeListColumn37.FieldName = "guanlichengbenfml";
            this.treeListColumn37.Name = "treeListColumn37";
            // 
            // treeListColumn40
            // 
            this.treeListColumn40.Caption = "SORTID";
            this.treeListColumn40.FieldName = "SORTID";
            this.treeListColumn40.Name = "treeListColumn40";
            this.treeListColumn40.OptionsColumn.AllowEdit = false;
            this.treeListColumn40.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn41
            // 
            this.treeListColumn41.Caption = "PARENTID";
            this.treeListColumn41.FieldName = "PARENTID";
            this.treeListColumn41.Name = "treeListColumn41";
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // CloudPriceLibRecycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 477);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloudPriceLibRecycle";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "云盘报价库回收站";
            this.Shown += new System.EventHandler(this.CloudPriceLibRecycle_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn checkstate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricecode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricename;
        private DevExpress.XtraTreeList.Columns.TreeListColumn brand;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guige;
        private DevExpress.XtraTreeList.Columns.TreeListColumn unit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gongzhong;
        private DevExpress.XtraTreeList.Columns.TreeListColumn price;
        private DevExpress.XtraTreeList.Columns.TreeListColumn difficulty;
        private DevExpress.XtraTreeList.Columns.TreeListColumn chengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn sunhao;
        private DevExpress.XtraTreeList.Columns.TreeListColumn lirun;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucai;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucaichengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fucai;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fucaichengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rengong;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rengongchengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn jixie;
        private DevExpress.XtraTreeList.Columns.TreeListColumn jixiechengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn yunshu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn yunshuchengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guanli;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guanlichengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gongyi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn calcrule;
        private DevExpress.XtraTreeList.Columns.TreeListColumn internalremark;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn33;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn29;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn31;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn19;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn23;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn25;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn27;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn35;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn37;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn40;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn41;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ID;
    }
}
