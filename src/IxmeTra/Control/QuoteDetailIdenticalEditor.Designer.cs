namespace IxmeTra.Control
{
    partial class QuoteDetailIdenticalEditor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteDetailIdenticalEditor));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.zhucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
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
            this.chengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirun = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficulty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricebeforediscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.discount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.price = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rowtotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongyi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcrule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.priceid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricecode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.nodekind = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.autocalc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.autocalcparam1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcmode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcparam1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcparam2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricebeforediscountfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.changed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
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
            this.treeListColumn6,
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
            this.pricebeforediscount,
            this.discount,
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
            this.pricebeforediscountfml,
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
            this.parentid,
            this.changed});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeList1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList1.Location = new System.Drawing.Point(3, 37);
            this.treeList1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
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
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox7,
            this.repositoryItemSpinEdit3});
            this.treeList1.Size = new System.Drawing.Size(804, 337);
            this.treeList1.TabIndex = 11;
            this.treeList1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeList1_ValidatingEditor);
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            this.treeList1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList1_ShowingEditor);
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "施工方位";
            this.treeListColumn6.FieldName = "Area";
            this.treeListColumn6.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn6.MinWidth = 34;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.AllowMove = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 0;
            this.treeListColumn6.Width = 144;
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
            this.pricename.OptionsColumn.AllowEdit = false;
            this.pricename.OptionsColumn.AllowMove = false;
            this.pricename.OptionsColumn.AllowSort = false;
            this.pricename.OptionsColumn.ShowInCustomizationForm = false;
            this.pricename.OptionsColumn.ShowInExpressionEditor = false;
            this.pricename.OptionsFilter.AllowAutoFilter = false;
            this.pricename.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Equals;
            this.pricename.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.pricename.Visible = true;
            this.pricename.VisibleIndex = 1;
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
            this.brand.OptionsColumn.AllowMove = false;
            this.brand.OptionsColumn.AllowSort = false;
            this.brand.OptionsColumn.ShowInCustomizationForm = false;
            this.brand.OptionsColumn.ShowInExpressionEditor = false;
            this.brand.OptionsFilter.AllowAutoFilter = false;
            this.brand.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Equals;
            this.brand.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.brand.Visible = true;
            this.brand.VisibleIndex = 2;
            this.brand.Width = 120;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox2.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox2.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox2.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox2.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox2.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemComboBox2.AppearanceDropDown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox2.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox2.AppearanceFocused.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemComboBox2.AppearanceReadOnly.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox2.AppearanceReadOnly.Options.UseFont = true;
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
            this.guige.OptionsColumn.AllowMove = false;
            this.guige.OptionsColumn.AllowSort = false;
            this.guige.OptionsColumn.ShowInCustomizationForm = false;
            this.guige.OptionsColumn.ShowInExpressionEditor = false;
            this.guige.OptionsFilter.AllowAutoFilter = false;
            this.guige.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Equals;
            this.guige.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.guige.Visible = true;
            this.guige.VisibleIndex = 3;
            this.guige.Width = 120;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox3.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox3.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox3.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox3.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox3.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemComboBox3.AppearanceDropDown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox3.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox3.AppearanceFocused.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox3.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemComboBox3.AppearanceReadOnly.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox3.AppearanceReadOnly.Options.UseFont = true;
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
            this.gongzhong.OptionsColumn.AllowMove = false;
            this.gongzhong.OptionsColumn.AllowSort = false;
            this.gongzhong.OptionsColumn.ShowInCustomizationForm = false;
            this.gongzhong.OptionsColumn.ShowInExpressionEditor = false;
            this.gongzhong.OptionsFilter.AllowAutoFilter = false;
            this.gongzhong.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Equals;
            this.gongzhong.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.gongzhong.Visible = true;
            this.gongzhong.VisibleIndex = 4;
            // 
            // repositoryItemComboBox7
            // 
            this.repositoryItemComboBox7.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox7.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox7.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox7.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox7.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox7.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox7.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemComboBox7.AppearanceDropDown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox7.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox7.AppearanceFocused.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox7.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemComboBox7.AppearanceReadOnly.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox7.AppearanceReadOnly.Options.UseFont = true;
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
            this.shuliang.OptionsColumn.AllowMove = false;
            this.shuliang.OptionsColumn.AllowSort = false;
            this.shuliang.OptionsColumn.ShowInCustomizationForm = false;
            this.shuliang.OptionsColumn.ShowInExpressionEditor = false;
            this.shuliang.OptionsFilter.AllowAutoFilter = false;
            this.shuliang.OptionsFilter.AllowFilter = false;
            this.shuliang.Visible = true;
            this.shuliang.VisibleIndex = 5;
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
            this.unit.OptionsColumn.AllowMove = false;
            this.unit.OptionsColumn.AllowSort = false;
            this.unit.OptionsColumn.ShowInCustomizationForm = false;
            this.unit.OptionsColumn.ShowInExpressionEditor = false;
            this.unit.OptionsFilter.AllowAutoFilter = false;
            this.unit.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Equals;
            this.unit.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.CheckedList;
            this.unit.Visible = true;
            this.unit.VisibleIndex = 6;
            this.unit.Width = 60;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox1.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox1.AppearanceDisabled.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox1.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemComboBox1.AppearanceDropDown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox1.AppearanceFocused.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemComboBox1.AppearanceReadOnly.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.repositoryItemComboBox1.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.ImmediatePopup = true;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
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
            this.zhucai.OptionsColumn.AllowMove = false;
            this.zhucai.OptionsColumn.AllowSort = false;
            this.zhucai.OptionsColumn.ShowInCustomizationForm = false;
            this.zhucai.OptionsColumn.ShowInExpressionEditor = false;
            this.zhucai.OptionsFilter.AllowAutoFilter = false;
            this.zhucai.OptionsFilter.AllowFilter = false;
            this.zhucai.ToolTip = "主材费用";
            this.zhucai.Visible = true;
            this.zhucai.VisibleIndex = 7;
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
            this.zhucaichengben.OptionsColumn.AllowMove = false;
            this.zhucaichengben.OptionsColumn.AllowSort = false;
            this.zhucaichengben.OptionsColumn.ShowInCustomizationForm = false;
            this.zhucaichengben.OptionsColumn.ShowInExpressionEditor = false;
            this.zhucaichengben.OptionsFilter.AllowAutoFilter = false;
            this.zhucaichengben.OptionsFilter.AllowFilter = false;
            this.zhucaichengben.ToolTip = "主材成本";
            this.zhucaichengben.Visible = true;
            this.zhucaichengben.VisibleIndex = 8;
            this.zhucaichengben.Width = 70;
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
            this.fucai.OptionsColumn.AllowMove = false;
            this.fucai.OptionsColumn.AllowSort = false;
            this.fucai.OptionsColumn.ShowInCustomizationForm = false;
            this.fucai.OptionsColumn.ShowInExpressionEditor = false;
            this.fucai.OptionsFilter.AllowAutoFilter = false;
            this.fucai.OptionsFilter.AllowFilter = false;
            this.fucai.ToolTip = "辅材费用";
            this.fucai.Visible = true;
            this.fucai.VisibleIndex = 9;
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
            this.fucaichengben.OptionsColumn.AllowMove = false;
            this.fucaichengben.OptionsColumn.AllowSort = false;
            this.fucaichengben.OptionsColumn.ShowInCustomizationForm = false;
            this.fucaichengben.OptionsColumn.ShowInExpressionEditor = false;
            this.fucaichengben.OptionsFilter.AllowAutoFilter = false;
            this.fucaichengben.OptionsFilter.AllowFilter = false;
            this.fucaichengben.ToolTip = "辅材成本";
            this.fucaichengben.Visible = true;
            this.fucaichengben.VisibleIndex = 10;
            this.fucaichengben.Width = 70;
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
            this.rengong.OptionsColumn.AllowMove = false;
            this.rengong.OptionsColumn.AllowSort = false;
            this.rengong.OptionsColumn.ShowInCustomizationForm = false;
            this.rengong.OptionsColumn.ShowInExpressionEditor = false;
            this.rengong.OptionsFilter.AllowAutoFilter = false;
            this.rengong.OptionsFilter.AllowFilter = false;
            this.rengong.ToolTip = "人工费用";
            this.rengong.Visible = true;
            this.rengong.VisibleIndex = 11;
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
            this.rengongchengben.OptionsColumn.AllowMove = false;
            this.rengongchengben.OptionsColumn.AllowSort = false;
            this.rengongchengben.OptionsColumn.ShowInCustomizationForm = false;
            this.rengongchengben.OptionsColumn.ShowInExpressionEditor = false;
            this.rengongchengben.OptionsFilter.AllowAutoFilter = false;
            this.rengongchengben.OptionsFilter.AllowFilter = false;
            this.rengongchengben.ToolTip = "人工成本";
            this.rengongchengben.Visible = true;
            this.rengongchengben.VisibleIndex = 12;
            this.rengongchengben.Width = 70;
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
            this.jixie.OptionsColumn.AllowMove = false;
            this.jixie.OptionsColumn.AllowSort = false;
            this.jixie.OptionsColumn.ShowInCustomizationForm = false;
            this.jixie.OptionsColumn.ShowInExpressionEditor = false;
            this.jixie.OptionsFilter.AllowAutoFilter = false;
            this.jixie.OptionsFilter.AllowFilter = false;
            this.jixie.ToolTip = "机械费用";
            this.jixie.Visible = true;
            this.jixie.VisibleIndex = 13;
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
            this.jixiechengben.OptionsColumn.AllowMove = false;
            this.jixiechengben.OptionsColumn.AllowSort = false;
            this.jixiechengben.OptionsColumn.ShowInCustomizationForm = false;
            this.jixiechengben.OptionsColumn.ShowInExpressionEditor = false;
            this.jixiechengben.OptionsFilter.AllowAutoFilter = false;
            this.jixiechengben.OptionsFilter.AllowFilter = false;
            this.jixiechengben.ToolTip = "机械成本";
            this.jixiechengben.Visible = true;
            this.jixiechengben.VisibleIndex = 14;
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
            this.yunshu.OptionsColumn.AllowMove = false;
            this.yunshu.OptionsColumn.AllowSort = false;
            this.yunshu.OptionsColumn.ShowInCustomizationForm = false;
            this.yunshu.OptionsColumn.ShowInExpressionEditor = false;
            this.yunshu.OptionsFilter.AllowAutoFilter = false;
            this.yunshu.OptionsFilter.AllowFilter = false;
            this.yunshu.ToolTip = "运输仓储费用";
            this.yunshu.Visible = true;
            this.yunshu.VisibleIndex = 15;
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
            this.yunshuchengben.OptionsColumn.AllowMove = false;
            this.yunshuchengben.OptionsColumn.AllowSort = false;
            this.yunshuchengben.OptionsColumn.ShowInCustomizationForm = false;
            this.yunshuchengben.OptionsColumn.ShowInExpressionEditor = false;
            this.yunshuchengben.OptionsFilter.AllowAutoFilter = false;
            this.yunshuchengben.OptionsFilter.AllowFilter = false;
            this.yunshuchengben.ToolTip = "运输仓储成本";
            this.yunshuchengben.Visible = true;
            this.yunshuchengben.VisibleIndex = 16;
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
            this.guanli.OptionsColumn.AllowMove = false;
            this.guanli.OptionsColumn.AllowSort = false;
            this.guanli.OptionsColumn.ShowInCustomizationForm = false;
            this.guanli.OptionsColumn.ShowInExpressionEditor = false;
            this.guanli.OptionsFilter.AllowAutoFilter = false;
            this.guanli.OptionsFilter.AllowFilter = false;
            this.guanli.ToolTip = "管理费用";
            this.guanli.Visible = true;
            this.guanli.VisibleIndex = 17;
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
            this.guanlichengben.OptionsColumn.AllowMove = false;
            this.guanlichengben.OptionsColumn.AllowSort = false;
            this.guanlichengben.OptionsColumn.ShowInCustomizationForm = false;
            this.guanlichengben.OptionsColumn.ShowInExpressionEditor = false;
            this.guanlichengben.OptionsFilter.AllowAutoFilter = false;
            this.guanlichengben.OptionsFilter.AllowFilter = false;
            this.guanlichengben.ToolTip = "管理成本";
            this.guanlichengben.Visible = true;
            this.guanlichengben.VisibleIndex = 18;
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
            this.chengben.OptionsColumn.AllowMove = false;
            this.chengben.OptionsColumn.AllowSort = false;
            this.chengben.OptionsColumn.ShowInCustomizationForm = false;
            this.chengben.OptionsColumn.ShowInExpressionEditor = false;
            this.chengben.OptionsFilter.AllowAutoFilter = false;
            this.chengben.OptionsFilter.AllowFilter = false;
            this.chengben.ToolTip = "成本费用";
            this.chengben.Visible = true;
            this.chengben.VisibleIndex = 19;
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
            this.sunhao.OptionsColumn.AllowMove = false;
            this.sunhao.OptionsColumn.AllowSort = false;
            this.sunhao.OptionsColumn.ShowInCustomizationForm = false;
            this.sunhao.OptionsColumn.ShowInExpressionEditor = false;
            this.sunhao.OptionsFilter.AllowAutoFilter = false;
            this.sunhao.OptionsFilter.AllowFilter = false;
            this.sunhao.ToolTip = "损耗费用";
            this.sunhao.Visible = true;
            this.sunhao.VisibleIndex = 20;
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
            this.lirun.OptionsColumn.AllowMove = false;
            this.lirun.OptionsColumn.AllowSort = false;
            this.lirun.OptionsColumn.ShowInCustomizationForm = false;
            this.lirun.OptionsColumn.ShowInExpressionEditor = false;
            this.lirun.OptionsFilter.AllowAutoFilter = false;
            this.lirun.OptionsFilter.AllowFilter = false;
            this.lirun.ToolTip = "利润";
            this.lirun.Visible = true;
            this.lirun.VisibleIndex = 21;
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
            this.difficulty.OptionsColumn.AllowMove = false;
            this.difficulty.OptionsColumn.AllowSort = false;
            this.difficulty.OptionsColumn.ShowInCustomizationForm = false;
            this.difficulty.OptionsColumn.ShowInExpressionEditor = false;
            this.difficulty.OptionsFilter.AllowAutoFilter = false;
            this.difficulty.OptionsFilter.AllowFilter = false;
            this.difficulty.ToolTip = "难度系数";
            this.difficulty.Visible = true;
            this.difficulty.VisibleIndex = 22;
            this.difficulty.Width = 74;
            // 
            // pricebeforediscount
            // 
            this.pricebeforediscount.AppearanceCell.Options.UseTextOptions = true;
            this.pricebeforediscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pricebeforediscount.Caption = "折前单价";
            this.pricebeforediscount.ColumnEdit = this.repositoryItemSpinEdit2;
            this.pricebeforediscount.FieldName = "pricebeforediscount";
            this.pricebeforediscount.Format.FormatString = "#0.##";
            this.pricebeforediscount.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pricebeforediscount.MinWidth = 60;
            this.pricebeforediscount.Name = "pricebeforediscount";
            this.pricebeforediscount.OptionsColumn.AllowMove = false;
            this.pricebeforediscount.OptionsColumn.AllowSort = false;
            this.pricebeforediscount.OptionsColumn.ShowInCustomizationForm = false;
            this.pricebeforediscount.OptionsColumn.ShowInExpressionEditor = false;
            this.pricebeforediscount.OptionsFilter.AllowAutoFilter = false;
            this.pricebeforediscount.OptionsFilter.AllowFilter = false;
            this.pricebeforediscount.ToolTip = "折前单价";
            this.pricebeforediscount.Visible = true;
            this.pricebeforediscount.VisibleIndex = 23;
            // 
            // discount
            // 
            this.discount.AppearanceCell.Options.UseTextOptions = true;
            this.discount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.discount.Caption = "折扣";
            this.discount.ColumnEdit = this.repositoryItemSpinEdit3;
            this.discount.FieldName = "discount";
            this.discount.Format.FormatString = "#0.##";
            this.discount.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.discount.MinWidth = 60;
            this.discount.Name = "discount";
            this.discount.OptionsColumn.AllowMove = false;
            this.discount.OptionsColumn.AllowSort = false;
            this.discount.OptionsColumn.ShowInCustomizationForm = false;
            this.discount.OptionsColumn.ShowInExpressionEditor = false;
            this.discount.OptionsFilter.AllowAutoFilter = false;
            this.discount.OptionsFilter.AllowFilter = false;
            this.discount.ToolTip = "折扣";
            this.discount.Visible = true;
            this.discount.VisibleIndex = 24;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemSpinEdit3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemSpinEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit3.Appearance.Options.UseForeColor = true;
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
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
            this.price.OptionsColumn.AllowMove = false;
            this.price.OptionsColumn.AllowSort = false;
            this.price.OptionsColumn.ShowInCustomizationForm = false;
            this.price.OptionsColumn.ShowInExpressionEditor = false;
            this.price.OptionsFilter.AllowAutoFilter = false;
            this.price.OptionsFilter.AllowFilter = false;
            this.price.ToolTip = "单价";
            this.price.Visible = true;
            this.price.VisibleIndex = 25;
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
            this.rowtotal.OptionsColumn.AllowEdit = false;
            this.rowtotal.OptionsColumn.AllowMove = false;
            this.rowtotal.OptionsColumn.AllowSort = false;
            this.rowtotal.OptionsColumn.ShowInCustomizationForm = false;
            this.rowtotal.OptionsColumn.ShowInExpressionEditor = false;
            this.rowtotal.OptionsFilter.AllowAutoFilter = false;
            this.rowtotal.OptionsFilter.AllowFilter = false;
            this.rowtotal.Visible = true;
            this.rowtotal.VisibleIndex = 26;
            this.rowtotal.Width = 120;
            // 
            // gongyi
            // 
            this.gongyi.AppearanceCell.Options.UseTextOptions = true;
            this.gongyi.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gongyi.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gongyi.Caption = "工艺做法及材料说明";
            this.gongyi.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gongyi.FieldName = "gongyi";
            this.gongyi.MinWidth = 160;
            this.gongyi.Name = "gongyi";
            this.gongyi.OptionsColumn.AllowMove = false;
            this.gongyi.OptionsColumn.AllowSort = false;
            this.gongyi.OptionsColumn.ShowInCustomizationForm = false;
            this.gongyi.OptionsColumn.ShowInExpressionEditor = false;
            this.gongyi.OptionsFilter.AllowAutoFilter = false;
            this.gongyi.OptionsFilter.AllowFilter = false;
            this.gongyi.Visible = true;
            this.gongyi.VisibleIndex = 27;
            this.gongyi.Width = 420;
            // 
            // calcrule
            // 
            this.calcrule.AppearanceCell.Options.UseTextOptions = true;
            this.calcrule.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.calcrule.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.calcrule.Caption = "计价规则";
            this.calcrule.ColumnEdit = this.repositoryItemMemoEdit1;
            this.calcrule.FieldName = "calcrule";
            this.calcrule.MinWidth = 160;
            this.calcrule.Name = "calcrule";
            this.calcrule.OptionsColumn.AllowMove = false;
            this.calcrule.OptionsColumn.AllowSort = false;
            this.calcrule.OptionsColumn.ShowInCustomizationForm = false;
            this.calcrule.OptionsColumn.ShowInExpressionEditor = false;
            this.calcrule.OptionsFilter.AllowAutoFilter = false;
            this.calcrule.OptionsFilter.AllowFilter = false;
            this.calcrule.Visible = true;
            this.calcrule.VisibleIndex = 28;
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
            this.priceid.OptionsColumn.AllowMove = false;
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
            this.pricecode.OptionsColumn.AllowMove = false;
            this.pricecode.OptionsColumn.AllowSort = false;
            this.pricecode.OptionsColumn.ReadOnly = true;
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
            this.nodekind.Caption = "节点类型";
            this.nodekind.FieldName = "nodekind";
            this.nodekind.Name = "nodekind";
            this.nodekind.OptionsColumn.AllowEdit = false;
            this.nodekind.OptionsColumn.AllowMove = false;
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
            this.autocalc.Caption = "自动计算";
            this.autocalc.FieldName = "autocalc";
            this.autocalc.Name = "autocalc";
            this.autocalc.OptionsColumn.AllowEdit = false;
            this.autocalc.OptionsColumn.AllowMove = false;
            this.autocalc.OptionsColumn.AllowSort = false;
            this.autocalc.OptionsColumn.ReadOnly = true;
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
            this.autocalcparam1.OptionsColumn.AllowMove = false;
            this.autocalcparam1.OptionsColumn.AllowSort = false;
            this.autocalcparam1.OptionsColumn.ReadOnly = true;
            // 
            // calcmode
            // 
            this.calcmode.Caption = "算量模式";
            this.calcmode.FieldName = "calcmode";
            this.calcmode.Name = "calcmode";
            this.calcmode.OptionsColumn.AllowMove = false;
            // 
            // calcparam1
            // 
            this.calcparam1.Caption = "算量参数1";
            this.calcparam1.FieldName = "calcparam1";
            this.calcparam1.Name = "calcparam1";
            this.calcparam1.OptionsColumn.AllowMove = false;
            // 
            // calcparam2
            // 
            this.calcparam2.Caption = "算量参数2";
            this.calcparam2.FieldName = "calcparam2";
            this.calcparam2.Name = "calcparam2";
            this.calcparam2.OptionsColumn.AllowMove = false;
            // 
            // pricebeforediscountfml
            // 
            this.pricebeforediscountfml.Caption = "pricebeforediscountfml";
            this.pricebeforediscountfml.FieldName = "pricebeforediscountfml";
            this.pricebeforediscountfml.Name = "pricebeforediscountfml";
            this.pricebeforediscountfml.OptionsColumn.AllowMove = false;
            // 
            // difficultyfml
            // 
            this.difficultyfml.Caption = "difficultyfml";
            this.difficultyfml.FieldName = "difficultyfml";
            this.difficultyfml.Name = "difficultyfml";
            this.difficultyfml.OptionsColumn.AllowMove = false;
            // 
            // zhucaifml
            // 
            this.zhucaifml.Caption = "zhucaifml";
            this.zhucaifml.FieldName = "zhucaifml";
            this.zhucaifml.Name = "zhucaifml";
            this.zhucaifml.OptionsColumn.AllowMove = false;
            // 
            // zhucaichengbenfml
            // 
            this.zhucaichengbenfml.Caption = "zhucaichengbenfml";
            this.zhucaichengbenfml.FieldName = "zhucaichengbenfml";
            this.zhucaichengbenfml.Name = "zhucaichengbenfml";
            this.zhucaichengbenfml.OptionsColumn.AllowMove = false;
            // 
            // fucaifml
            // 
            this.fucaifml.Caption = "fucaifml";
            this.fucaifml.FieldName = "fucaifml";
            this.fucaifml.Name = "fucaifml";
            this.fucaifml.OptionsColumn.AllowMove = false;
            // 
            // fucaichengbenfml
            // 
            this.fucaichengbenfml.Caption = "fucaichengbenfml";
            this.fucaichengbenfml.FieldName = "fucaichengbenfml";
            this.fucaichengbenfml.Name = "fucaichengbenfml";
            this.fucaichengbenfml.OptionsColumn.AllowMove = false;
            // 
            // rengongfml
            // 
            this.rengongfml.Caption = "rengongfml";
            this.rengongfml.FieldName = "rengongfml";
            this.rengongfml.Name = "rengongfml";
            this.rengongfml.OptionsColumn.AllowMove = false;
            // 
            // rengongchengbenfml
            // 
            this.rengongchengbenfml.Caption = "rengongchengbenfml";
            this.rengongchengbenfml.FieldName = "rengongchengbenfml";
            this.rengongchengbenfml.Name = "rengongchengbenfml";
            this.rengongchengbenfml.OptionsColumn.AllowMove = false;
            // 
            // jixiefml
            // 
            this.jixiefml.Caption = "jixiefml";
            this.jixiefml.FieldName = "jixiefml";
            this.jixiefml.Name = "jixiefml";
            this.jixiefml.OptionsColumn.AllowMove = false;
            // 
            // jixiechengbenfml
            // 
            this.jixiechengbenfml.Caption = "jixiechengbenfml";
            this.jixiechengbenfml.FieldName = "jixiechengbenfml";
            this.jixiechengbenfml.Name = "jixiechengbenfml";
            this.jixiechengbenfml.OptionsColumn.AllowMove = false;
            // 
            // lirunfml
            // 
            this.lirunfml.Caption = "lirunfml";
            this.lirunfml.FieldName = "lirunfml";
            this.lirunfml.Name = "lirunfml";
            this.lirunfml.OptionsColumn.AllowMove = false;
            // 
            // sunhaofml
            // 
            this.sunhaofml.Caption = "sunhaofml";
            this.sunhaofml.FieldName = "sunhaofml";
            this.sunhaofml.Name = "sunhaofml";
            this.sunhaofml.OptionsColumn.AllowMove = false;
            // 
            // chengbenfml
            // 
            this.chengbenfml.Caption = "chengbenfml";
            this.chengbenfml.FieldName = "chengbenfml";
            this.chengbenfml.Name = "chengbenfml";
            this.chengbenfml.OptionsColumn.AllowMove = false;
            // 
            // yunshufml
            // 
            this.yunshufml.Caption = "yunshufml";
            this.yunshufml.FieldName = "yunshufml";
            this.yunshufml.Name = "yunshufml";
            this.yunshufml.OptionsColumn.AllowMove = false;
            // 
            // yunshuchengbenfml
            // 
            this.yunshuchengbenfml.Caption = "yunshuchengbenfml";
            this.yunshuchengbenfml.FieldName = "yunshuchengbenfml";
            this.yunshuchengbenfml.Name = "yunshuchengbenfml";
            this.yunshuchengbenfml.OptionsColumn.AllowMove = false;
            // 
            // guanlifml
            // 
            this.guanlifml.Caption = "guanlifml";
            this.guanlifml.FieldName = "guanlifml";
            this.guanlifml.Name = "guanlifml";
            this.guanlifml.OptionsColumn.AllowMove = false;
            // 
            // guanlichengbenfml
            // 
            this.guanlichengbenfml.Caption = "guanlichengbenfml";
            this.guanlichengbenfml.FieldName = "guanlichengbenfml";
            this.guanlichengbenfml.Name = "guanlichengbenfml";
            this.guanlichengbenfml.OptionsColumn.AllowMove = false;
            // 
            // tableindex
            // 
            this.tableindex.Caption = "tableindex";
            this.tableindex.FieldName = "tableindex";
            this.tableindex.Name = "tableindex";
            this.tableindex.OptionsColumn.AllowMove = false;
            // 
            // parentid
            // 
            this.parentid.Caption = "parentid";
            this.parentid.FieldName = "parentid";
            this.parentid.Name = "parentid";
            this.parentid.OptionsColumn.AllowMove = false;
            // 
            // changed
            // 
            this.changed.Caption = "changed";
            this.changed.FieldName = "changed";
            this.changed.Name = "changed";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(608, 380);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(108, 37);
            this.simpleButton2.TabIndex = 12;
            this.simpleButton2.Text = "确定(&K)";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(722, 380);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(85, 37);
            this.simpleButton3.TabIndex = 13;
            this.simpleButton3.Text = "取消(&X)";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "calculator111.png");
            this.imageList1.Images.SetKeyName(1, "category22.png");
            this.imageList1.Images.SetKeyName(2, "xtraTabPage4.Image.png");
            this.imageList1.Images.SetKeyName(3, "category222.png");
            this.imageList1.Images.SetKeyName(4, "ShowFormulasaaa_16x16.png");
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
            this.barCheckItem1});
            this.barManager1.MaxItemId = 4;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.RotateWhenVertical = false;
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
            this.barButtonItem2.Caption = "全不选";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "反选";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.BindableChecked = true;
            this.barCheckItem1.Caption = "固定施工项目栏位";
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 3;
            this.barCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem1.ImageOptions.Image")));
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(3, 3);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(804, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(3, 419);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(804, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(3, 37);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 382);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(807, 37);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 382);
            // 
            // QuoteDetailIdenticalEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 422);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuoteDetailIdenticalEditor";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "相同施工项目批量修改";
            this.Shown += new System.EventHandler(this.QuoteDetailIdenticalEditor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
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
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricebeforediscountfml;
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
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn changed;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricebeforediscount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn discount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
    }
}
