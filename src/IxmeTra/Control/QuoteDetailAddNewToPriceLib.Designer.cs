namespace IxmeTra.Control
{
    partial class QuoteDetailAddNewToPriceLib
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule3 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule4 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule5 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue5 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule6 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue6 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule7 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue7 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule8 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue8 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule9 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue9 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule10 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue10 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule11 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue11 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule12 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue12 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule13 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue13 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule14 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue14 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule15 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue15 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule16 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue16 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule17 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue17 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule18 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue18 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule19 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue19 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule20 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue20 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule21 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue21 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule22 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue22 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule23 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue23 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule24 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue24 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule25 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue25 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule26 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue26 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule27 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue27 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule28 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue28 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule29 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue29 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule30 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue30 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule31 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue31 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteDetailAddNewToPriceLib));
            this.nodekind = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.autocalc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.zhucaichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiechengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshuchengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanli = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirun = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficulty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.pricename = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.brand = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.guige = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gongzhong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.shuliang = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.unit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rengong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongchengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.price = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rowtotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongyi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcrule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.priceid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricecode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.autocalcparam1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcmode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcparam1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcparam2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricefml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficultyfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucaifml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucaichengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaifml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaichengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongchengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiefml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiechengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirunfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhaofml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshufml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshuchengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlifml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlichengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableindex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.parentid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.priceCategoryButtonEdit1 = new PriceCategoryButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // nodekind
            // 
            this.nodekind.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nodekind.AppearanceCell.Options.UseFont = true;
            this.nodekind.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nodekind.AppearanceHeader.Options.UseFont = true;
            this.nodekind.AppearanceHeader.Options.UseTextOptions = true;
            this.nodekind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nodekind.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.nodekind.Caption = "nodekind";
            this.nodekind.FieldName = "nodekind";
            this.nodekind.Name = "nodekind";
            this.nodekind.OptionsColumn.AllowEdit = false;
            this.nodekind.OptionsColumn.AllowSort = false;
            this.nodekind.OptionsColumn.ReadOnly = true;
            // 
            // autocalc
            // 
            this.autocalc.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.autocalc.AppearanceHeader.Options.UseFont = true;
            this.autocalc.AppearanceHeader.Options.UseTextOptions = true;
            this.autocalc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.autocalc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.autocalc.Caption = "autocalc";
            this.autocalc.FieldName = "autocalc";
            this.autocalc.Name = "autocalc";
            this.autocalc.OptionsColumn.AllowEdit = false;
            this.autocalc.OptionsColumn.AllowSort = false;
            this.autocalc.OptionsColumn.ReadOnly = true;
            // 
            // zhucai
            // 
            this.zhucai.AppearanceCell.Options.UseTextOptions = true;
            this.zhucai.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zhucai.Caption = "主材";
            this.zhucai.ColumnEdit = this.repositoryItemSpinEdit2;
            this.zhucai.FieldName = "zhucai";
            this.zhucai.Format.FormatString = "#0.##";
            this.zhucai.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.zhucai.MinWidth = 60;
            this.zhucai.Name = "zhucai";
            this.zhucai.OptionsColumn.AllowSort = false;
            this.zhucai.OptionsColumn.ShowInCustomizationForm = false;
            this.zhucai.OptionsColumn.ShowInExpressionEditor = false;
            this.zhucai.OptionsFilter.AllowAutoFilter = false;
            this.zhucai.OptionsFilter.AllowFilter = false;
            this.zhucai.ToolTip = "主材费用";
            this.zhucai.Visible = true;
            this.zhucai.VisibleIndex = 5;
            this.zhucai.Width = 60;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemSpinEdit2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemSpinEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit2.Appearance.Options.UseForeColor = true;
            this.repositoryItemSpinEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // zhucaichengben
            // 
            this.zhucaichengben.AppearanceCell.Options.UseTextOptions = true;
            this.zhucaichengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zhucaichengben.Caption = "主材成本";
            this.zhucaichengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.zhucaichengben.FieldName = "zhucaichengben";
            this.zhucaichengben.Format.FormatString = "#0.##";
            this.zhucaichengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.zhucaichengben.MinWidth = 70;
            this.zhucaichengben.Name = "zhucaichengben";
            this.zhucaichengben.OptionsColumn.AllowSort = false;
            this.zhucaichengben.OptionsColumn.ShowInCustomizationForm = false;
            this.zhucaichengben.OptionsColumn.ShowInExpressionEditor = false;
            this.zhucaichengben.OptionsFilter.AllowAutoFilter = false;
            this.zhucaichengben.OptionsFilter.AllowFilter = false;
            this.zhucaichengben.ToolTip = "主材成本";
            this.zhucaichengben.Visible = true;
            this.zhucaichengben.VisibleIndex = 6;
            this.zhucaichengben.Width = 70;
            // 
            // jixie
            // 
            this.jixie.AppearanceCell.Options.UseTextOptions = true;
            this.jixie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.jixie.Caption = "机械";
            this.jixie.ColumnEdit = this.repositoryItemSpinEdit2;
            this.jixie.FieldName = "jixie";
            this.jixie.Format.FormatString = "#0.##";
            this.jixie.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.jixie.MinWidth = 60;
            this.jixie.Name = "jixie";
            this.jixie.OptionsColumn.AllowSort = false;
            this.jixie.OptionsColumn.ShowInCustomizationForm = false;
            this.jixie.OptionsColumn.ShowInExpressionEditor = false;
            this.jixie.OptionsFilter.AllowAutoFilter = false;
            this.jixie.OptionsFilter.AllowFilter = false;
            this.jixie.ToolTip = "机械费用";
            this.jixie.Visible = true;
            this.jixie.VisibleIndex = 11;
            this.jixie.Width = 60;
            // 
            // jixiechengben
            // 
            this.jixiechengben.AppearanceCell.Options.UseTextOptions = true;
            this.jixiechengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.jixiechengben.Caption = "机械成本";
            this.jixiechengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.jixiechengben.FieldName = "jixiechengben";
            this.jixiechengben.Format.FormatString = "#0.##";
            this.jixiechengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.jixiechengben.MinWidth = 70;
            this.jixiechengben.Name = "jixiechengben";
            this.jixiechengben.OptionsColumn.AllowSort = false;
            this.jixiechengben.OptionsColumn.ShowInCustomizationForm = false;
            this.jixiechengben.OptionsColumn.ShowInExpressionEditor = false;
            this.jixiechengben.OptionsFilter.AllowAutoFilter = false;
            this.jixiechengben.OptionsFilter.AllowFilter = false;
            this.jixiechengben.ToolTip = "机械成本";
            this.jixiechengben.Visible = true;
            this.jixiechengben.VisibleIndex = 12;
            this.jixiechengben.Width = 70;
            // 
            // yunshu
            // 
            this.yunshu.AppearanceCell.Options.UseTextOptions = true;
            this.yunshu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.yunshu.Caption = "运输";
            this.yunshu.ColumnEdit = this.repositoryItemSpinEdit2;
            this.yunshu.FieldName = "yunshu";
            this.yunshu.Format.FormatString = "#0.##";
            this.yunshu.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yunshu.MinWidth = 60;
            this.yunshu.Name = "yunshu";
            this.yunshu.OptionsColumn.AllowSort = false;
            this.yunshu.OptionsColumn.ShowInCustomizationForm = false;
            this.yunshu.OptionsColumn.ShowInExpressionEditor = false;
            this.yunshu.OptionsFilter.AllowAutoFilter = false;
            this.yunshu.OptionsFilter.AllowFilter = false;
            this.yunshu.ToolTip = "运输仓储费用";
            this.yunshu.Visible = true;
            this.yunshu.VisibleIndex = 13;
            this.yunshu.Width = 60;
            // 
            // yunshuchengben
            // 
            this.yunshuchengben.AppearanceCell.Options.UseTextOptions = true;
            this.yunshuchengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.yunshuchengben.Caption = "运输成本";
            this.yunshuchengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.yunshuchengben.FieldName = "yunshuchengben";
            this.yunshuchengben.Format.FormatString = "#0.##";
            this.yunshuchengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yunshuchengben.MinWidth = 70;
            this.yunshuchengben.Name = "yunshuchengben";
            this.yunshuchengben.OptionsColumn.AllowSort = false;
            this.yunshuchengben.OptionsColumn.ShowInCustomizationForm = false;
            this.yunshuchengben.OptionsColumn.ShowInExpressionEditor = false;
            this.yunshuchengben.OptionsFilter.AllowAutoFilter = false;
            this.yunshuchengben.OptionsFilter.AllowFilter = false;
            this.yunshuchengben.ToolTip = "运输仓储成本";
            this.yunshuchengben.Visible = true;
            this.yunshuchengben.VisibleIndex = 14;
            this.yunshuchengben.Width = 70;
            // 
            // guanli
            // 
            this.guanli.AppearanceCell.Options.UseTextOptions = true;
            this.guanli.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.guanli.Caption = "管理";
            this.guanli.ColumnEdit = this.repositoryItemSpinEdit2;
            this.guanli.FieldName = "guanli";
            this.guanli.Format.FormatString = "#0.##";
            this.guanli.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.guanli.MinWidth = 60;
            this.guanli.Name = "guanli";
            this.guanli.OptionsColumn.AllowSort = false;
            this.guanli.OptionsColumn.ShowInCustomizationForm = false;
            this.guanli.OptionsColumn.ShowInExpressionEditor = false;
            this.guanli.OptionsFilter.AllowAutoFilter = false;
            this.guanli.OptionsFilter.AllowFilter = false;
            this.guanli.ToolTip = "管理费用";
            this.guanli.Visible = true;
            this.guanli.VisibleIndex = 15;
            this.guanli.Width = 60;
            // 
            // guanlichengben
            // 
            this.guanlichengben.AppearanceCell.Options.UseTextOptions = true;
            this.guanlichengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.guanlichengben.Caption = "管理成本";
            this.guanlichengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.guanlichengben.FieldName = "guanlichengben";
            this.guanlichengben.Format.FormatString = "#0.##";
            this.guanlichengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.guanlichengben.MinWidth = 70;
            this.guanlichengben.Name = "guanlichengben";
            this.guanlichengben.OptionsColumn.AllowSort = false;
            this.guanlichengben.OptionsColumn.ShowInCustomizationForm = false;
            this.guanlichengben.OptionsColumn.ShowInExpressionEditor = false;
            this.guanlichengben.OptionsFilter.AllowAutoFilter = false;
            this.guanlichengben.OptionsFilter.AllowFilter = false;
            this.guanlichengben.ToolTip = "管理成本";
            this.guanlichengben.Visible = true;
            this.guanlichengben.VisibleIndex = 16;
            this.guanlichengben.Width = 70;
            // 
            // chengben
            // 
            this.chengben.AppearanceCell.Options.UseTextOptions = true;
            this.chengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chengben.Caption = "成本";
            this.chengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.chengben.FieldName = "chengben";
            this.chengben.Format.FormatString = "#0.##";
            this.chengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.chengben.MinWidth = 60;
            this.chengben.Name = "chengben";
            this.chengben.OptionsColumn.AllowSort = false;
            this.chengben.OptionsColumn.ShowInCustomizationForm = false;
            this.chengben.OptionsColumn.ShowInExpressionEditor = false;
            this.chengben.OptionsFilter.AllowAutoFilter = false;
            this.chengben.OptionsFilter.AllowFilter = false;
            this.chengben.ToolTip = "成本费用";
            this.chengben.Visible = true;
            this.chengben.VisibleIndex = 17;
            this.chengben.Width = 60;
            // 
            // sunhao
            // 
            this.sunhao.AppearanceCell.Options.UseTextOptions = true;
            this.sunhao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sunhao.Caption = "损耗";
            this.sunhao.ColumnEdit = this.repositoryItemSpinEdit2;
            this.sunhao.FieldName = "sunhao";
            this.sunhao.Format.FormatString = "#0.##";
            this.sunhao.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sunhao.MinWidth = 60;
            this.sunhao.Name = "sunhao";
            this.sunhao.OptionsColumn.AllowSort = false;
            this.sunhao.OptionsColumn.ShowInCustomizationForm = false;
            this.sunhao.OptionsColumn.ShowInExpressionEditor = false;
            this.sunhao.OptionsFilter.AllowAutoFilter = false;
            this.sunhao.OptionsFilter.AllowFilter = false;
            this.sunhao.ToolTip = "损耗费用";
            this.sunhao.Visible = true;
            this.sunhao.VisibleIndex = 18;
            this.sunhao.Width = 60;
            // 
            // lirun
            // 
            this.lirun.AppearanceCell.Options.UseTextOptions = true;
            this.lirun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lirun.Caption = "利润";
            this.lirun.ColumnEdit = this.repositoryItemSpinEdit2;
            this.lirun.FieldName = "lirun";
            this.lirun.Format.FormatString = "#0.##";
            this.lirun.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lirun.MinWidth = 60;
            this.lirun.Name = "lirun";
            this.lirun.OptionsColumn.AllowSort = false;
            this.lirun.OptionsColumn.ShowInCustomizationForm = false;
            this.lirun.OptionsColumn.ShowInExpressionEditor = false;
            this.lirun.OptionsFilter.AllowAutoFilter = false;
            this.lirun.OptionsFilter.AllowFilter = false;
            this.lirun.ToolTip = "利润";
            this.lirun.Visible = true;
            this.lirun.VisibleIndex = 19;
            this.lirun.Width = 60;
            // 
            // difficulty
            // 
            this.difficulty.AppearanceCell.Options.UseTextOptions = true;
            this.difficulty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.difficulty.Caption = "难度系数";
            this.difficulty.ColumnEdit = this.repositoryItemSpinEdit2;
            this.difficulty.FieldName = "difficulty";
            this.difficulty.Format.FormatString = "#0.##";
            this.difficulty.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.difficulty.MinWidth = 60;
            this.difficulty.Name = "difficulty";
            this.difficulty.OptionsColumn.AllowSort = false;
            this.difficulty.OptionsColumn.ShowInCustomizationForm = false;
            this.difficulty.OptionsColumn.ShowInExpressionEditor = false;
            this.difficulty.OptionsFilter.AllowAutoFilter = false;
            this.difficulty.OptionsFilter.AllowFilter = false;
            this.difficulty.ToolTip = "难度系数";
            this.difficulty.Visible = true;
            this.difficulty.VisibleIndex = 20;
            this.difficulty.Width = 74;
            // 
            // fucai
            // 
            this.fucai.AppearanceCell.Options.UseTextOptions = true;
            this.fucai.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fucai.Caption = "辅材";
            this.fucai.ColumnEdit = this.repositoryItemSpinEdit2;
            this.fucai.FieldName = "fucai";
            this.fucai.Format.FormatString = "#0.##";
            this.fucai.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fucai.MinWidth = 60;
            this.fucai.Name = "fucai";
            this.fucai.OptionsColumn.AllowSort = false;
            this.fucai.OptionsColumn.ShowInCustomizationForm = false;
            this.fucai.OptionsColumn.ShowInExpressionEditor = false;
            this.fucai.OptionsFilter.AllowAutoFilter = false;
            this.fucai.OptionsFilter.AllowFilter = false;
            this.fucai.ToolTip = "辅材费用";
            this.fucai.Visible = true;
            this.fucai.VisibleIndex = 7;
            this.fucai.Width = 60;
            // 
            // fucaichengben
            // 
            this.fucaichengben.AppearanceCell.Options.UseTextOptions = true;
            this.fucaichengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fucaichengben.Caption = "辅材成本";
            this.fucaichengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.fucaichengben.FieldName = "fucaichengben";
            this.fucaichengben.Format.FormatString = "#0.##";
            this.fucaichengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fucaichengben.MinWidth = 70;
            this.fucaichengben.Name = "fucaichengben";
            this.fucaichengben.OptionsColumn.AllowSort = false;
            this.fucaichengben.OptionsColumn.ShowInCustomizationForm = false;
            this.fucaichengben.OptionsColumn.ShowInExpressionEditor = false;
            this.fucaichengben.OptionsFilter.AllowAutoFilter = false;
            this.fucaichengben.OptionsFilter.AllowFilter = false;
            this.fucaichengben.ToolTip = "辅材成本";
            this.fucaichengben.Visible = true;
            this.fucaichengben.VisibleIndex = 8;
            this.fucaichengben.Width = 70;
            // 
            // treeList1
            // 
            this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.treeList1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.treeList1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeList1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList1.Appearance.Row.Options.UseFont = true;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.treeList1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.SelectedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.pricename,
            this.brand,
            this.guige,
            this.gongzhong,
            this.shuliang,
            this.unit,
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
            this.chengben,
            this.sunhao,
            this.lirun,
            this.difficulty,
            this.price,
            this.rowtotal,
            this.gongyi,
            this.calcrule,
            this.priceid,
            this.pricecode,
            this.nodekind,
            this.autocalc,
            this.autocalcparam1,
            this.calcmode,
            this.calcparam1,
            this.calcparam2,
            this.pricefml,
            this.difficultyfml,
            this.zhucaifml,
            this.zhucaichengbenfml,
            this.fucaifml,
            this.fucaichengbenfml,
            this.rengongfml,
            this.rengongchengbenfml,
            this.jixiefml,
            this.jixiechengbenfml,
            this.lirunfml,
            this.sunhaofml,
            this.chengbenfml,
            this.yunshufml,
            this.yunshuchengbenfml,
            this.guanlifml,
            this.guanlichengbenfml,
            this.tableindex,
            this.parentid});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.Column = this.nodekind;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "总计";
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            treeListFormatRule2.ApplyToRow = true;
            treeListFormatRule2.Column = this.nodekind;
            treeListFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = "施工单元";
            treeListFormatRule2.Rule = formatConditionRuleValue2;
            treeListFormatRule3.ApplyToRow = true;
            treeListFormatRule3.Column = this.nodekind;
            treeListFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleValue3.Appearance.Options.UseFont = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = "其他费用";
            treeListFormatRule3.Rule = formatConditionRuleValue3;
            treeListFormatRule4.ApplyToRow = true;
            treeListFormatRule4.Column = this.nodekind;
            treeListFormatRule4.Name = "Format3";
            formatConditionRuleValue4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            formatConditionRuleValue4.Appearance.Options.UseFont = true;
            formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue4.Value1 = "工程直接费";
            treeListFormatRule4.Rule = formatConditionRuleValue4;
            treeListFormatRule5.ApplyToRow = true;
            treeListFormatRule5.Column = this.nodekind;
            treeListFormatRule5.Name = "Format4";
            formatConditionRuleValue5.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleValue5.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue5.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue5.Value1 = "自定义施工项目";
            treeListFormatRule5.Rule = formatConditionRuleValue5;
            treeListFormatRule6.Column = this.autocalc;
            treeListFormatRule6.ColumnApplyTo = this.zhucai;
            treeListFormatRule6.Name = "half_zhucai";
            formatConditionRuleValue6.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue6.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue6.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue6.Appearance.Options.UseFont = true;
            formatConditionRuleValue6.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue6.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue6.Value1 = "半包";
            treeListFormatRule6.Rule = formatConditionRuleValue6;
            treeListFormatRule7.Column = this.autocalc;
            treeListFormatRule7.ColumnApplyTo = this.zhucaichengben;
            treeListFormatRule7.Name = "half_zhucaichengben";
            formatConditionRuleValue7.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue7.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue7.Appearance.Options.UseFont = true;
            formatConditionRuleValue7.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue7.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue7.Value1 = "半包";
            treeListFormatRule7.Rule = formatConditionRuleValue7;
            treeListFormatRule8.Column = this.autocalc;
            treeListFormatRule8.ColumnApplyTo = this.jixie;
            treeListFormatRule8.Name = "half_jixie";
            formatConditionRuleValue8.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue8.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue8.Appearance.Options.UseFont = true;
            formatConditionRuleValue8.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue8.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue8.Value1 = "半包";
            treeListFormatRule8.Rule = formatConditionRuleValue8;
            treeListFormatRule9.Column = this.autocalc;
            treeListFormatRule9.ColumnApplyTo = this.jixiechengben;
            treeListFormatRule9.Name = "half_jixiechengben";
            formatConditionRuleValue9.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue9.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue9.Appearance.Options.UseFont = true;
            formatConditionRuleValue9.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue9.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue9.Value1 = "半包";
            treeListFormatRule9.Rule = formatConditionRuleValue9;
            treeListFormatRule10.Column = this.autocalc;
            treeListFormatRule10.ColumnApplyTo = this.yunshu;
            treeListFormatRule10.Name = "half_yunshu";
            formatConditionRuleValue10.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue10.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue10.Appearance.Options.UseFont = true;
            formatConditionRuleValue10.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue10.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue10.Value1 = "半包";
            treeListFormatRule10.Rule = formatConditionRuleValue10;
            treeListFormatRule11.Column = this.autocalc;
            treeListFormatRule11.ColumnApplyTo = this.yunshuchengben;
            treeListFormatRule11.Name = "half_yunshuchengben";
            formatConditionRuleValue11.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue11.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue11.Appearance.Options.UseFont = true;
            formatConditionRuleValue11.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue11.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue11.Value1 = "半包";
            treeListFormatRule11.Rule = formatConditionRuleValue11;
            treeListFormatRule12.Column = this.autocalc;
            treeListFormatRule12.ColumnApplyTo = this.guanli;
            treeListFormatRule12.Name = "half_guanli";
            formatConditionRuleValue12.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue12.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue12.Appearance.Options.UseFont = true;
            formatConditionRuleValue12.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue12.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue12.Value1 = "半包";
            treeListFormatRule12.Rule = formatConditionRuleValue12;
            treeListFormatRule13.Column = this.autocalc;
            treeListFormatRule13.ColumnApplyTo = this.guanlichengben;
            treeListFormatRule13.Name = "half_guanlichengben";
            formatConditionRuleValue13.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue13.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue13.Appearance.Options.UseFont = true;
            formatConditionRuleValue13.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue13.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue13.Value1 = "半包";
            treeListFormatRule13.Rule = formatConditionRuleValue13;
            treeListFormatRule14.Column = this.autocalc;
            treeListFormatRule14.ColumnApplyTo = this.chengben;
            treeListFormatRule14.Name = "half_chengben";
            formatConditionRuleValue14.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue14.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue14.Appearance.Options.UseFont = true;
            formatConditionRuleValue14.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue14.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue14.Value1 = "半包";
            treeListFormatRule14.Rule = formatConditionRuleValue14;
            treeListFormatRule15.Column = this.autocalc;
            treeListFormatRule15.ColumnApplyTo = this.sunhao;
            treeListFormatRule15.Name = "half_sunhao";
            formatConditionRuleValue15.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue15.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue15.Appearance.Options.UseFont = true;
            formatConditionRuleValue15.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue15.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue15.Value1 = "半包";
            treeListFormatRule15.Rule = formatConditionRuleValue15;
            treeListFormatRule16.Column = this.autocalc;
            treeListFormatRule16.ColumnApplyTo = this.lirun;
            treeListFormatRule16.Name = "half_lirun";
            formatConditionRuleValue16.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue16.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue16.Appearance.Options.UseFont = true;
            formatConditionRuleValue16.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue16.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue16.Value1 = "半包";
            treeListFormatRule16.Rule = formatConditionRuleValue16;
            treeListFormatRule17.Column = this.autocalc;
            treeListFormatRule17.ColumnApplyTo = this.difficulty;
            treeListFormatRule17.Name = "half_difficulty";
            formatConditionRuleValue17.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue17.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue17.Appearance.Options.UseFont = true;
            formatConditionRuleValue17.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue17.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue17.Value1 = "半包";
            treeListFormatRule17.Rule = formatConditionRuleValue17;
            treeListFormatRule18.Column = this.autocalc;
            treeListFormatRule18.ColumnApplyTo = this.zhucai;
            treeListFormatRule18.Name = "pure_zhucai";
            formatConditionRuleValue18.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue18.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue18.Appearance.Options.UseFont = true;
            formatConditionRuleValue18.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue18.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue18.Value1 = "清包";
            treeListFormatRule18.Rule = formatConditionRuleValue18;
            treeListFormatRule19.Column = this.autocalc;
            treeListFormatRule19.ColumnApplyTo = this.zhucaichengben;
            treeListFormatRule19.Name = "pure_zhucaichengben";
            formatConditionRuleValue19.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue19.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue19.Appearance.Options.UseFont = true;
            formatConditionRuleValue19.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue19.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue19.Value1 = "清包";
            treeListFormatRule19.Rule = formatConditionRuleValue19;
            treeListFormatRule20.Column = this.autocalc;
            treeListFormatRule20.ColumnApplyTo = this.fucai;
            treeListFormatRule20.Name = "pure_fucai";
            formatConditionRuleValue20.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue20.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue20.Appearance.Options.UseFont = true;
            formatConditionRuleValue20.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue20.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue20.Value1 = "清包";
            treeListFormatRule20.Rule = formatConditionRuleValue20;
            treeListFormatRule21.Column = this.autocalc;
            treeListFormatRule21.ColumnApplyTo = this.fucaichengben;
            treeListFormatRule21.Name = "pure_fucaichengben";
            formatConditionRuleValue21.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue21.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue21.Appearance.Options.UseFont = true;
            formatConditionRuleValue21.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue21.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue21.Value1 = "清包";
            treeListFormatRule21.Rule = formatConditionRuleValue21;
            treeListFormatRule22.Column = this.autocalc;
            treeListFormatRule22.ColumnApplyTo = this.jixie;
            treeListFormatRule22.Name = "pure_jixie";
            formatConditionRuleValue22.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue22.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue22.Appearance.Options.UseFont = true;
            formatConditionRuleValue22.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue22.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue22.Value1 = "清包";
            treeListFormatRule22.Rule = formatConditionRuleValue22;
            treeListFormatRule23.Column = this.autocalc;
            treeListFormatRule23.ColumnApplyTo = this.jixiechengben;
            treeListFormatRule23.Name = "pure_jixiechengben";
            formatConditionRuleValue23.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue23.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue23.Appearance.Options.UseFont = true;
            formatConditionRuleValue23.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue23.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue23.Value1 = "清包";
            treeListFormatRule23.Rule = formatConditionRuleValue23;
            treeListFormatRule24.Column = this.autocalc;
            treeListFormatRule24.ColumnApplyTo = this.yunshu;
            treeListFormatRule24.Name = "pure_yunshu";
            formatConditionRuleValue24.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue24.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue24.Appearance.Options.UseFont = true;
            formatConditionRuleValue24.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue24.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue24.Value1 = "清包";
            treeListFormatRule24.Rule = formatConditionRuleValue24;
            treeListFormatRule25.Column = this.autocalc;
            treeListFormatRule25.ColumnApplyTo = this.yunshuchengben;
            treeListFormatRule25.Name = "pure_yunshuchengben";
            formatConditionRuleValue25.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue25.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue25.Appearance.Options.UseFont = true;
            formatConditionRuleValue25.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue25.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue25.Value1 = "清包";
            treeListFormatRule25.Rule = formatConditionRuleValue25;
            treeListFormatRule26.Column = this.autocalc;
            treeListFormatRule26.ColumnApplyTo = this.guanli;
            treeListFormatRule26.Name = "pure_guanli";
            formatConditionRuleValue26.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue26.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue26.Appearance.Options.UseFont = true;
            formatConditionRuleValue26.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue26.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue26.Value1 = "清包";
            treeListFormatRule26.Rule = formatConditionRuleValue26;
            treeListFormatRule27.Column = this.autocalc;
            treeListFormatRule27.ColumnApplyTo = this.guanlichengben;
            treeListFormatRule27.Name = "pure_guanlichengben";
            formatConditionRuleValue27.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue27.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue27.Appearance.Options.UseFont = true;
            formatConditionRuleValue27.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue27.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue27.Value1 = "清包";
            treeListFormatRule27.Rule = formatConditionRuleValue27;
            treeListFormatRule28.Column = this.autocalc;
            treeListFormatRule28.ColumnApplyTo = this.chengben;
            treeListFormatRule28.Name = "pure_chengben";
            formatConditionRuleValue28.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue28.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue28.Appearance.Options.UseFont = true;
            formatConditionRuleValue28.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue28.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue28.Value1 = "清包";
            treeListFormatRule28.Rule = formatConditionRuleValue28;
            treeListFormatRule29.Column = this.autocalc;
            treeListFormatRule29.ColumnApplyTo = this.sunhao;
            treeListFormatRule29.Name = "pure_sunhao";
            formatConditionRuleValue29.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue29.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue29.Appearance.Options.UseFont = true;
            formatConditionRuleValue29.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue29.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue29.Value1 = "清包";
            treeListFormatRule29.Rule = formatConditionRuleValue29;
            treeListFormatRule30.Column = this.autocalc;
            treeListFormatRule30.ColumnApplyTo = this.lirun;
            treeListFormatRule30.Name = "pure_lirun";
            formatConditionRuleValue30.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue30.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue30.Appearance.Options.UseFont = true;
            formatConditionRuleValue30.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue30.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue30.Value1 = "清包";
            treeListFormatRule30.Rule = formatConditionRuleValue30;
            treeListFormatRule31.Column = this.autocalc;
            treeListFormatRule31.ColumnApplyTo = this.difficulty;
            treeListFormatRule31.Name = "pure_difficulty";
            formatConditionRuleValue31.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue31.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue31.Appearance.Options.UseFont = true;
            formatConditionRuleValue31.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue31.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue31.Value1 = "清包";
            treeListFormatRule31.Rule = formatConditionRuleValue31;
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
            this.treeList1.FormatRules.Add(treeListFormatRule28);
            this.treeList1.FormatRules.Add(treeListFormatRule29);
            this.treeList1.FormatRules.Add(treeListFormatRule30);
            this.treeList1.FormatRules.Add(treeListFormatRule31);
            this.treeList1.Location = new System.Drawing.Point(6, 42);
            this.treeList1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsBehavior.ImmediateEditor = false;
            this.treeList1.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.treeList1.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeList1.OptionsNavigation.UseTabKey = true;
            this.treeList1.OptionsPrint.PrintAllNodes = true;
            this.treeList1.OptionsPrint.PrintFilledTreeIndent = true;
            this.treeList1.OptionsPrint.PrintPreview = true;
            this.treeList1.OptionsPrint.PrintReportFooter = false;
            this.treeList1.OptionsPrint.PrintTree = false;
            this.treeList1.OptionsPrint.PrintTreeButtons = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox7});
            this.treeList1.Size = new System.Drawing.Size(792, 337);
            this.treeList1.TabIndex = 10;
            // 
            // pricename
            // 
            this.pricename.AppearanceCell.Options.UseTextOptions = true;
            this.pricename.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pricename.Caption = "施工项目";
            this.pricename.ColumnEdit = this.repositoryItemMemoEdit1;
            this.pricename.FieldName = "pricename";
            this.pricename.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.pricename.MinWidth = 120;
            this.pricename.Name = "pricename";
            this.pricename.OptionsColumn.AllowSort = false;
            this.pricename.OptionsColumn.ShowInCustomizationForm = false;
            this.pricename.OptionsColumn.ShowInExpressionEditor = false;
            this.pricename.OptionsFilter.AllowAutoFilter = false;
            this.pricename.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.pricename.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.pricename.Visible = true;
            this.pricename.VisibleIndex = 0;
            this.pricename.Width = 180;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemMemoEdit1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemMemoEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemMemoEdit1.MaxLength = 500;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // brand
            // 
            this.brand.Caption = "品牌";
            this.brand.ColumnEdit = this.repositoryItemComboBox2;
            this.brand.FieldName = "brand";
            this.brand.MinWidth = 80;
            this.brand.Name = "brand";
            this.brand.OptionsColumn.AllowSort = false;
            this.brand.OptionsColumn.ShowInCustomizationForm = false;
            this.brand.OptionsColumn.ShowInExpressionEditor = false;
            this.brand.OptionsFilter.AllowAutoFilter = false;
            this.brand.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.brand.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.brand.Visible = true;
            this.brand.VisibleIndex = 1;
            this.brand.Width = 120;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox2.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox2.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox2.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox2.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.ImmediatePopup = true;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // guige
            // 
            this.guige.Caption = "规格";
            this.guige.ColumnEdit = this.repositoryItemComboBox3;
            this.guige.FieldName = "guige";
            this.guige.MinWidth = 80;
            this.guige.Name = "guige";
            this.guige.OptionsColumn.AllowSort = false;
            this.guige.OptionsColumn.ShowInCustomizationForm = false;
            this.guige.OptionsColumn.ShowInExpressionEditor = false;
            this.guige.OptionsFilter.AllowAutoFilter = false;
            this.guige.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.guige.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.guige.Visible = true;
            this.guige.VisibleIndex = 2;
            this.guige.Width = 120;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox3.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox3.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox3.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox3.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.ImmediatePopup = true;
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // gongzhong
            // 
            this.gongzhong.AppearanceCell.Options.UseTextOptions = true;
            this.gongzhong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gongzhong.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongzhong.Caption = "工种";
            this.gongzhong.ColumnEdit = this.repositoryItemComboBox7;
            this.gongzhong.FieldName = "gongzhong";
            this.gongzhong.Name = "gongzhong";
            this.gongzhong.OptionsColumn.AllowSort = false;
            this.gongzhong.OptionsColumn.ShowInCustomizationForm = false;
            this.gongzhong.OptionsColumn.ShowInExpressionEditor = false;
            this.gongzhong.OptionsFilter.AllowAutoFilter = false;
            this.gongzhong.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.gongzhong.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.gongzhong.Visible = true;
            this.gongzhong.VisibleIndex = 3;
            // 
            // repositoryItemComboBox7
            // 
            this.repositoryItemComboBox7.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox7.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox7.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox7.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox7.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox7.AutoHeight = false;
            this.repositoryItemComboBox7.ImmediatePopup = true;
            this.repositoryItemComboBox7.Name = "repositoryItemComboBox7";
            this.repositoryItemComboBox7.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // shuliang
            // 
            this.shuliang.AppearanceCell.Options.UseTextOptions = true;
            this.shuliang.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.shuliang.Caption = "数量";
            this.shuliang.ColumnEdit = this.repositoryItemSpinEdit1;
            this.shuliang.FieldName = "shuliang";
            this.shuliang.Format.FormatString = "#0.####";
            this.shuliang.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shuliang.MinWidth = 60;
            this.shuliang.Name = "shuliang";
            this.shuliang.OptionsColumn.AllowSort = false;
            this.shuliang.OptionsColumn.ShowInCustomizationForm = false;
            this.shuliang.OptionsColumn.ShowInExpressionEditor = false;
            this.shuliang.OptionsFilter.AllowAutoFilter = false;
            this.shuliang.OptionsFilter.AllowFilter = false;
            this.shuliang.Width = 60;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemSpinEdit1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemSpinEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // unit
            // 
            this.unit.AppearanceCell.Options.UseTextOptions = true;
            this.unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unit.Caption = "单位";
            this.unit.ColumnEdit = this.repositoryItemComboBox1;
            this.unit.FieldName = "unit";
            this.unit.MinWidth = 60;
            this.unit.Name = "unit";
            this.unit.OptionsColumn.AllowSort = false;
            this.unit.OptionsColumn.ShowInCustomizationForm = false;
            this.unit.OptionsColumn.ShowInExpressionEditor = false;
            this.unit.OptionsFilter.AllowAutoFilter = false;
            this.unit.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.unit.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.unit.Visible = true;
            this.unit.VisibleIndex = 4;
            this.unit.Width = 60;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox1.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox1.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.ImmediatePopup = true;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // rengong
            // 
            this.rengong.AppearanceCell.Options.UseTextOptions = true;
            this.rengong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rengong.Caption = "人工";
            this.rengong.ColumnEdit = this.repositoryItemSpinEdit2;
            this.rengong.FieldName = "rengong";
            this.rengong.Format.FormatString = "#0.##";
            this.rengong.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rengong.MinWidth = 60;
            this.rengong.Name = "rengong";
            this.rengong.OptionsColumn.AllowSort = false;
            this.rengong.OptionsColumn.ShowInCustomizationForm = false;
            this.rengong.OptionsColumn.ShowInExpressionEditor = false;
            this.rengong.OptionsFilter.AllowAutoFilter = false;
            this.rengong.OptionsFilter.AllowFilter = false;
            this.rengong.ToolTip = "人工费用";
            this.rengong.Visible = true;
            this.rengong.VisibleIndex = 9;
            this.rengong.Width = 60;
            // 
            // rengongchengben
            // 
            this.rengongchengben.AppearanceCell.Options.UseTextOptions = true;
            this.rengongchengben.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rengongchengben.Caption = "人工成本";
            this.rengongchengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.rengongchengben.FieldName = "rengongchengben";
            this.rengongchengben.Format.FormatString = "#0.##";
            this.rengongchengben.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rengongchengben.MinWidth = 70;
            this.rengongchengben.Name = "rengongchengben";
            this.rengongchengben.OptionsColumn.AllowSort = false;
            this.rengongchengben.OptionsColumn.ShowInCustomizationForm = false;
            this.rengongchengben.OptionsColumn.ShowInExpressionEditor = false;
            this.rengongchengben.OptionsFilter.AllowAutoFilter = false;
            this.rengongchengben.OptionsFilter.AllowFilter = false;
            this.rengongchengben.ToolTip = "人工成本";
            this.rengongchengben.Visible = true;
            this.rengongchengben.VisibleIndex = 10;
            this.rengongchengben.Width = 70;
            // 
            // price
            // 
            this.price.AppearanceCell.Options.UseTextOptions = true;
            this.price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.price.Caption = "单价";
            this.price.ColumnEdit = this.repositoryItemSpinEdit2;
            this.price.FieldName = "price";
            this.price.Format.FormatString = "#0.##";
            this.price.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.price.MinWidth = 80;
            this.price.Name = "price";
            this.price.OptionsColumn.AllowSort = false;
            this.price.OptionsColumn.ShowInCustomizationForm = false;
            this.price.OptionsColumn.ShowInExpressionEditor = false;
            this.price.OptionsFilter.AllowAutoFilter = false;
            this.price.OptionsFilter.AllowFilter = false;
            this.price.ToolTip = "单价";
            this.price.Visible = true;
            this.price.VisibleIndex = 21;
            this.price.Width = 100;
            // 
            // rowtotal
            // 
            this.rowtotal.AppearanceCell.Options.UseTextOptions = true;
            this.rowtotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowtotal.Caption = "合计（元）";
            this.rowtotal.ColumnEdit = this.repositoryItemSpinEdit2;
            this.rowtotal.FieldName = "rowtotal";
            this.rowtotal.Format.FormatString = "#0.##";
            this.rowtotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowtotal.MinWidth = 100;
            this.rowtotal.Name = "rowtotal";
            this.rowtotal.OptionsColumn.AllowSort = false;
            this.rowtotal.OptionsColumn.ShowInCustomizationForm = false;
            this.rowtotal.OptionsColumn.ShowInExpressionEditor = false;
            this.rowtotal.OptionsFilter.AllowAutoFilter = false;
            this.rowtotal.OptionsFilter.AllowFilter = false;
            this.rowtotal.Visible = true;
            this.rowtotal.VisibleIndex = 22;
            this.rowtotal.Width = 120;
            // 
            // gongyi
            // 
            this.gongyi.AppearanceCell.Options.UseTextOptions = true;
            this.gongyi.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongyi.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gongyi.Caption = "工艺做法及材料说明";
            this.gongyi.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gongyi.FieldName = "gongyi";
            this.gongyi.MinWidth = 160;
            this.gongyi.Name = "gongyi";
            this.gongyi.OptionsColumn.AllowSort = false;
            this.gongyi.OptionsColumn.ShowInCustomizationForm = false;
            this.gongyi.OptionsColumn.ShowInExpressionEditor = false;
            this.gongyi.OptionsFilter.AllowAutoFilter = false;
            this.gongyi.OptionsFilter.AllowFilter = false;
            this.gongyi.Visible = true;
            this.gongyi.VisibleIndex = 23;
            this.gongyi.Width = 420;
            // 
            // calcrule
            // 
            this.calcrule.AppearanceCell.Options.UseTextOptions = true;
            this.calcrule.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.calcrule.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.calcrule.Caption = "计价规则";
            this.calcrule.ColumnEdit = this.repositoryItemMemoEdit1;
            this.calcrule.FieldName = "calcrule";
            this.calcrule.MinWidth = 160;
            this.calcrule.Name = "calcrule";
            this.calcrule.OptionsColumn.AllowSort = false;
            this.calcrule.OptionsColumn.ShowInCustomizationForm = false;
            this.calcrule.OptionsColumn.ShowInExpressionEditor = false;
            this.calcrule.OptionsFilter.AllowAutoFilter = false;
            this.calcrule.OptionsFilter.AllowFilter = false;
            this.calcrule.Visible = true;
            this.calcrule.VisibleIndex = 24;
            this.calcrule.Width = 420;
            // 
            // priceid
            // 
            this.priceid.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priceid.AppearanceCell.Options.UseFont = true;
            this.priceid.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.priceid.AppearanceHeader.Options.UseFont = true;
            this.priceid.AppearanceHeader.Options.UseTextOptions = true;
            this.priceid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.priceid.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.priceid.Caption = "报价库ID";
            this.priceid.FieldName = "priceid";
            this.priceid.Name = "priceid";
            this.priceid.OptionsColumn.AllowEdit = false;
            this.priceid.OptionsColumn.AllowSort = false;
            this.priceid.OptionsColumn.ReadOnly = true;
            // 
            // pricecode
            // 
            this.pricecode.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pricecode.AppearanceCell.Options.UseFont = true;
            this.pricecode.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pricecode.AppearanceHeader.Options.UseFont = true;
            this.pricecode.AppearanceHeader.Options.UseTextOptions = true;
            this.pricecode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pricecode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.pricecode.Caption = "编号";
            this.pricecode.FieldName = "pricecode";
            this.pricecode.Name = "pricecode";
            this.pricecode.OptionsColumn.AllowEdit = false;
            this.pricecode.OptionsColumn.AllowSort = false;
            this.pricecode.OptionsColumn.ReadOnly = true;
            // 
            // autocalcparam1
            // 
            this.autocalcparam1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.autocalcparam1.AppearanceHeader.Options.UseFont = true;
            this.autocalcparam1.AppearanceHeader.Options.UseTextOptions = true;
            this.autocalcparam1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.autocalcparam1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.autocalcparam1.Caption = "自动计算参数1";
            this.autocalcparam1.FieldName = "autocalcparam1";
            this.autocalcparam1.Name = "autocalcparam1";
            this.autocalcparam1.OptionsColumn.AllowEdit = false;
            this.autocalcparam1.OptionsColumn.AllowSort = false;
            this.autocalcparam1.OptionsColumn.ReadOnly = true;
            // 
            // calcmode
            // 
            this.calcmode.Caption = "算量模式";
            this.calcmode.FieldName = "calcmode";
            this.calcmode.Name = "calcmode";
            // 
            // calcparam1
            // 
            this.calcparam1.Caption = "算量参数1";
            this.calcparam1.FieldName = "calcparam1";
            this.calcparam1.Name = "calcparam1";
            // 
            // calcparam2
            // 
            this.calcparam2.Caption = "算量参数2";
            this.calcparam2.FieldName = "calcparam2";
            this.calcparam2.Name = "calcparam2";
            // 
            // pricefml
            // 
            this.pricefml.Caption = "pricefml";
            this.pricefml.FieldName = "pricefml";
            this.pricefml.Name = "pricefml";
            // 
            // difficultyfml
            // 
            this.difficultyfml.Caption = "difficultyfml";
            this.difficultyfml.FieldName = "difficultyfml";
            this.difficultyfml.Name = "difficultyfml";
            // 
            // zhucaifml
            // 
            this.zhucaifml.Caption = "zhucaifml";
            this.zhucaifml.FieldName = "zhucaifml";
            this.zhucaifml.Name = "zhucaifml";
            // 
            // zhucaichengbenfml
            // 
            this.zhucaichengbenfml.Caption = "zhucaichengbenfml";
            this.zhucaichengbenfml.FieldName = "zhucaichengbenfml";
            this.zhucaichengbenfml.Name = "zhucaichengbenfml";
            // 
            // fucaifml
            // 
            this.fucaifml.Caption = "fucaifml";
            this.fucaifml.FieldName = "fucaifml";
            this.fucaifml.Name = "fucaifml";
            // 
            // fucaichengbenfml
            // 
            this.fucaichengbenfml.Caption = "fucaichengbenfml";
            this.fucaichengbenfml.FieldName = "fucaichengbenfml";
            this.fucaichengbenfml.Name = "fucaichengbenfml";
            // 
            // rengongfml
            // 
            this.rengongfml.Caption = "rengongfml";
            this.rengongfml.FieldName = "rengongfml";
            this.rengongfml.Name = "rengongfml";
            // 
            // rengongchengbenfml
            // 
            this.rengongchengbenfml.Caption = "rengongchengbenfml";
            this.rengongchengbenfml.FieldName = "rengongchengbenfml";
            this.rengongchengbenfml.Name = "rengongchengbenfml";
            // 
            // jixiefml
            // 
            this.jixiefml.Caption = "jixiefml";
            this.jixiefml.FieldName = "jixiefml";
            this.jixiefml.Name = "jixiefml";
            // 
            // jixiechengbenfml
            // 
            this.jixiechengbenfml.Caption = "jixiechengbenfml";
            this.jixiechengbenfml.FieldName = "jixiechengbenfml";
            this.jixiechengbenfml.Name = "jixiechengbenfml";
            // 
            // lirunfml
            // 
            this.lirunfml.Caption = "lirunfml";
            this.lirunfml.FieldName = "lirunfml";
            this.lirunfml.Name = "lirunfml";
            // 
            // sunhaofml
            // 
            this.sunhaofml.Caption = "sunhaofml";
            this.sunhaofml.FieldName = "sunhaofml";
            this.sunhaofml.Name = "sunhaofml";
            // 
            // chengbenfml
            // 
            this.chengbenfml.Caption = "chengbenfml";
            this.chengbenfml.FieldName = "chengbenfml";
            this.chengbenfml.Name = "chengbenfml";
            // 
            // yunshufml
            // 
            this.yunshufml.Caption = "yunshufml";
            this.yunshufml.FieldName = "yunshufml";
            this.yunshufml.Name = "yunshufml";
            // 
            // yunshuchengbenfml
            // 
            this.yunshuchengbenfml.Caption = "yunshuchengbenfml";
            this.yunshuchengbenfml.FieldName = "yunshuchengbenfml";
            this.yunshuchengbenfml.Name = "yunshuchengbenfml";
            // 
            // guanlifml
            // 
            this.guanlifml.Caption = "guanlifml";
            this.guanlifml.FieldName = "guanlifml";
            this.guanlifml.Name = "guanlifml";
            // 
            // guanlichengbenfml
            // 
            this.guanlichengbenfml.Caption = "guanlichengbenfml";
            this.guanlichengbenfml.FieldName = "guanlichengbenfml";
            this.guanlichengbenfml.Name = "guanlichengbenfml";
            // 
            // tableindex
            // 
            this.tableindex.Caption = "tableindex";
            this.tableindex.FieldName = "tableindex";
            this.tableindex.Name = "tableindex";
            // 
            // parentid
            // 
            this.parentid.Caption = "parentid";
            this.parentid.FieldName = "parentid";
            this.parentid.Name = "parentid";
            // 
            // priceCategoryButtonEdit1
            // 
            this.priceCategoryButtonEdit1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.priceCategoryButtonEdit1.Appearance.Options.UseFont = true;
            this.priceCategoryButtonEdit1.ID = 0;
            this.priceCategoryButtonEdit1.Kind = PriceTreeList.NodeKind.CloudRoot;
            this.priceCategoryButtonEdit1.Location = new System.Drawing.Point(55, 8);
            this.priceCategoryButtonEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.priceCategoryButtonEdit1.Name = "priceCategoryButtonEdit1";
            this.priceCategoryButtonEdit1.Path = "";
            this.priceCategoryButtonEdit1.Size = new System.Drawing.Size(742, 26);
            this.priceCategoryButtonEdit1.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 20);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "新增到";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(600, 385);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(107, 37);
            this.simpleButton3.TabIndex = 13;
            this.simpleButton3.Text = "确定(&K)";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(713, 385);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(85, 37);
            this.simpleButton4.TabIndex = 14;
            this.simpleButton4.Text = "取消(&X)";
            // 
            // QuoteDetailAddNewToPriceLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton4;
            this.ClientSize = new System.Drawing.Size(804, 428);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.priceCategoryButtonEdit1);
            this.Controls.Add(this.treeList1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuoteDetailAddNewToPriceLib";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加施工项目到报价库";
            this.Shown += new System.EventHandler(this.QuoteDetailAddNewToPriceLib_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricename;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn brand;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guige;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gongzhong;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn shuliang;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn unit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucai;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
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
        private DevExpress.XtraTreeList.Columns.TreeListColumn chengben;
        private DevExpress.XtraTreeList.Columns.TreeListColumn sunhao;
        private DevExpress.XtraTreeList.Columns.TreeListColumn lirun;
        private DevExpress.XtraTreeList.Columns.TreeListColumn difficulty;
        private DevExpress.XtraTreeList.Columns.TreeListColumn price;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rowtotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn gongyi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn calcrule;
        private DevExpress.XtraTreeList.Columns.TreeListColumn priceid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricecode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nodekind;
        private DevExpress.XtraTreeList.Columns.TreeListColumn autocalc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn autocalcparam1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn calcmode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn calcparam1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn calcparam2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricefml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn difficultyfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucaifml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucaichengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fucaifml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fucaichengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rengongfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rengongchengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn jixiefml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn jixiechengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn lirunfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn sunhaofml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn chengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn yunshufml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn yunshuchengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guanlifml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guanlichengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tableindex;
        private DevExpress.XtraTreeList.Columns.TreeListColumn parentid;
        private PriceCategoryButtonEdit priceCategoryButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
    }
}
