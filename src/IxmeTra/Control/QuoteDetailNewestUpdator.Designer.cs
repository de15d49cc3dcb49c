namespace IxmeTra.Control
{
    partial class QuoteDetailNewestUpdator
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteDetailNewestUpdator));
            this.nodekind = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.jixie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanli = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn32 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn23 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn22 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn18 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn20 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.zhucaichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucai = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongchengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiechengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshuchengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlichengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirun = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficulty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricebeforediscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rowtotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongyi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.calcrule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.priceid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricecode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox8 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn21 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn24 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn25 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn26 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn27 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn28 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn29 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn30 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn31 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn33 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn34 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn35 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn36 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn37 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn38 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn39 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn40 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn41 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn42 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn43 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn44 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn45 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn46 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn47 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn48 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn49 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn50 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn51 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn52 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn53 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn54 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn55 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn56 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn57 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn58 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn59 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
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
            this.nodekind.Caption = "节点类型";
            this.nodekind.FieldName = "nodekind";
            this.nodekind.Name = "nodekind";
            this.nodekind.OptionsColumn.AllowEdit = false;
            this.nodekind.OptionsColumn.AllowMove = false;
            this.nodekind.OptionsColumn.AllowSort = false;
            this.nodekind.OptionsColumn.ReadOnly = true;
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
            // treeListColumn32
            // 
            this.treeListColumn32.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn32.AppearanceCell.Options.UseFont = true;
            this.treeListColumn32.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeListColumn32.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn32.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn32.Caption = "节点类型";
            this.treeListColumn32.FieldName = "nodekind";
            this.treeListColumn32.Name = "treeListColumn32";
            this.treeListColumn32.OptionsColumn.AllowEdit = false;
            this.treeListColumn32.OptionsColumn.AllowMove = false;
            this.treeListColumn32.OptionsColumn.AllowSort = false;
            this.treeListColumn32.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn10.Caption = "主材";
            this.treeListColumn10.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn10.FieldName = "zhucai";
            this.treeListColumn10.Format.FormatString = "#0.##";
            this.treeListColumn10.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn10.MinWidth = 60;
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowMove = false;
            this.treeListColumn10.OptionsColumn.AllowSort = false;
            this.treeListColumn10.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn10.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn10.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn10.OptionsFilter.AllowFilter = false;
            this.treeListColumn10.ToolTip = "主材费用";
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 7;
            this.treeListColumn10.Width = 60;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemSpinEdit4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemSpinEdit4.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit4.Appearance.Options.UseForeColor = true;
            this.repositoryItemSpinEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.DisplayFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.EditFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn16.Caption = "机械";
            this.treeListColumn16.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn16.FieldName = "jixie";
            this.treeListColumn16.Format.FormatString = "#0.##";
            this.treeListColumn16.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn16.MinWidth = 60;
            this.treeListColumn16.Name = "treeListColumn16";
            this.treeListColumn16.OptionsColumn.AllowMove = false;
            this.treeListColumn16.OptionsColumn.AllowSort = false;
            this.treeListColumn16.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn16.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn16.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn16.OptionsFilter.AllowFilter = false;
            this.treeListColumn16.ToolTip = "机械费用";
            this.treeListColumn16.Visible = true;
            this.treeListColumn16.VisibleIndex = 13;
            this.treeListColumn16.Width = 60;
            // 
            // treeListColumn23
            // 
            this.treeListColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn23.Caption = "损耗";
            this.treeListColumn23.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn23.FieldName = "sunhao";
            this.treeListColumn23.Format.FormatString = "#0.##";
            this.treeListColumn23.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn23.MinWidth = 60;
            this.treeListColumn23.Name = "treeListColumn23";
            this.treeListColumn23.OptionsColumn.AllowMove = false;
            this.treeListColumn23.OptionsColumn.AllowSort = false;
            this.treeListColumn23.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn23.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn23.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn23.OptionsFilter.AllowFilter = false;
            this.treeListColumn23.ToolTip = "损耗费用";
            this.treeListColumn23.Visible = true;
            this.treeListColumn23.VisibleIndex = 20;
            this.treeListColumn23.Width = 60;
            // 
            // treeListColumn22
            // 
            this.treeListColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn22.Caption = "成本";
            this.treeListColumn22.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn22.FieldName = "chengben";
            this.treeListColumn22.Format.FormatString = "#0.##";
            this.treeListColumn22.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn22.MinWidth = 60;
            this.treeListColumn22.Name = "treeListColumn22";
            this.treeListColumn22.OptionsColumn.AllowMove = false;
            this.treeListColumn22.OptionsColumn.AllowSort = false;
            this.treeListColumn22.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn22.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn22.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn22.OptionsFilter.AllowFilter = false;
            this.treeListColumn22.ToolTip = "成本费用";
            this.treeListColumn22.Visible = true;
            this.treeListColumn22.VisibleIndex = 19;
            this.treeListColumn22.Width = 60;
            // 
            // treeListColumn18
            // 
            this.treeListColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn18.Caption = "运输";
            this.treeListColumn18.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn18.FieldName = "yunshu";
            this.treeListColumn18.Format.FormatString = "#0.##";
            this.treeListColumn18.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn18.MinWidth = 60;
            this.treeListColumn18.Name = "treeListColumn18";
            this.treeListColumn18.OptionsColumn.AllowMove = false;
            this.treeListColumn18.OptionsColumn.AllowSort = false;
            this.treeListColumn18.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn18.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn18.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn18.OptionsFilter.AllowFilter = false;
            this.treeListColumn18.ToolTip = "运输仓储费用";
            this.treeListColumn18.Visible = true;
            this.treeListColumn18.VisibleIndex = 15;
            this.treeListColumn18.Width = 60;
            // 
            // treeListColumn20
            // 
            this.treeListColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn20.Caption = "管理";
            this.treeListColumn20.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn20.FieldName = "guanli";
            this.treeListColumn20.Format.FormatString = "#0.##";
            this.treeListColumn20.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn20.MinWidth = 60;
            this.treeListColumn20.Name = "treeListColumn20";
            this.treeListColumn20.OptionsColumn.AllowMove = false;
            this.treeListColumn20.OptionsColumn.AllowSort = false;
            this.treeListColumn20.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn20.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn20.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn20.OptionsFilter.AllowFilter = false;
            this.treeListColumn20.ToolTip = "管理费用";
            this.treeListColumn20.Visible = true;
            this.treeListColumn20.VisibleIndex = 17;
            this.treeListColumn20.Width = 60;
            // 
            // treeList1
            // 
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
            this.parentid});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList1.Location = new System.Drawing.Point(5, 64);
            this.treeList1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsBehavior.Editable = false;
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
            this.treeList1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeList1.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox7});
            this.treeList1.Size = new System.Drawing.Size(971, 289);
            this.treeList1.TabIndex = 10;
            this.treeList1.ColumnWidthChanged += new DevExpress.XtraTreeList.ColumnWidthChangedEventHandler(this.treeList1_ColumnWidthChanged);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treeList1_FocusedColumnChanged);
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.CustomDrawNodeCell);
            this.treeList1.LeftCoordChanged += new System.EventHandler(this.treeList1_LeftCoordChanged);
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "施工方位";
            this.treeListColumn6.FieldName = "Area";
            this.treeListColumn6.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn6.MinWidth = 34;
            this.treeListColumn6.Name = "treeListColumn6";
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
            this.pricename.OptionsColumn.AllowMove = false;
            this.pricename.OptionsColumn.AllowSort = false;
            this.pricename.OptionsColumn.ShowInCustomizationForm = false;
            this.pricename.OptionsColumn.ShowInExpressionEditor = false;
            this.pricename.OptionsFilter.AllowAutoFilter = false;
            this.pricename.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.pricename.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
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
            this.brand.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.brand.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.brand.Visible = true;
            this.brand.VisibleIndex = 2;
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
            this.guige.OptionsColumn.AllowMove = false;
            this.guige.OptionsColumn.AllowSort = false;
            this.guige.OptionsColumn.ShowInCustomizationForm = false;
            this.guige.OptionsColumn.ShowInExpressionEditor = false;
            this.guige.OptionsFilter.AllowAutoFilter = false;
            this.guige.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.guige.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.guige.Visible = true;
            this.guige.VisibleIndex = 3;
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
            this.gongzhong.OptionsColumn.AllowMove = false;
            this.gongzhong.OptionsColumn.AllowSort = false;
            this.gongzhong.OptionsColumn.ShowInCustomizationForm = false;
            this.gongzhong.OptionsColumn.ShowInExpressionEditor = false;
            this.gongzhong.OptionsFilter.AllowAutoFilter = false;
            this.gongzhong.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.gongzhong.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.gongzhong.Visible = true;
            this.gongzhong.VisibleIndex = 4;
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
            this.unit.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.unit.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.unit.Visible = true;
            this.unit.VisibleIndex = 6;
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
            this.pricebeforediscount.MinWidth = 80;
            this.pricebeforediscount.Name = "pricebeforediscount";
            this.pricebeforediscount.OptionsColumn.AllowMove = false;
            this.pricebeforediscount.OptionsColumn.AllowSort = false;
            this.pricebeforediscount.OptionsColumn.ShowInCustomizationForm = false;
            this.pricebeforediscount.OptionsColumn.ShowInExpressionEditor = false;
            this.pricebeforediscount.OptionsFilter.AllowAutoFilter = false;
            this.pricebeforediscount.OptionsFilter.AllowFilter = false;
            this.pricebeforediscount.ToolTip = "单价";
            this.pricebeforediscount.Visible = true;
            this.pricebeforediscount.VisibleIndex = 23;
            this.pricebeforediscount.Width = 100;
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
            this.rowtotal.OptionsColumn.AllowMove = false;
            this.rowtotal.OptionsColumn.AllowSort = false;
            this.rowtotal.OptionsColumn.ShowInCustomizationForm = false;
            this.rowtotal.OptionsColumn.ShowInExpressionEditor = false;
            this.rowtotal.OptionsFilter.AllowAutoFilter = false;
            this.rowtotal.OptionsFilter.AllowFilter = false;
            this.rowtotal.Visible = true;
            this.rowtotal.VisibleIndex = 24;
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
            this.gongyi.VisibleIndex = 25;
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
            this.calcrule.VisibleIndex = 26;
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
            // treeList2
            // 
            this.treeList2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeList2.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList2.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList2.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeList2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList2.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList2.Appearance.Row.Options.UseFont = true;
            this.treeList2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeList2.Appearance.SelectedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10,
            this.treeListColumn11,
            this.treeListColumn12,
            this.treeListColumn13,
            this.treeListColumn14,
            this.treeListColumn15,
            this.treeListColumn16,
            this.treeListColumn17,
            this.treeListColumn18,
            this.treeListColumn19,
            this.treeListColumn20,
            this.treeListColumn21,
            this.treeListColumn22,
            this.treeListColumn23,
            this.treeListColumn24,
            this.treeListColumn25,
            this.treeListColumn26,
            this.treeListColumn27,
            this.treeListColumn28,
            this.treeListColumn29,
            this.treeListColumn30,
            this.treeListColumn31,
            this.treeListColumn32,
            this.treeListColumn33,
            this.treeListColumn34,
            this.treeListColumn35,
            this.treeListColumn36,
            this.treeListColumn37,
            this.treeListColumn38,
            this.treeListColumn39,
            this.treeListColumn40,
            this.treeListColumn41,
            this.treeListColumn42,
            this.treeListColumn43,
            this.treeListColumn44,
            this.treeListColumn45,
            this.treeListColumn46,
            this.treeListColumn47,
            this.treeListColumn48,
            this.treeListColumn49,
            this.treeListColumn50,
            this.treeListColumn51,
            this.treeListColumn52,
            this.treeListColumn53,
            this.treeListColumn54,
            this.treeListColumn55,
            this.treeListColumn56,
            this.treeListColumn57,
            this.treeListColumn58,
            this.treeListColumn59});
            this.treeList2.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList2.Location = new System.Drawing.Point(5, 30);
            this.treeList2.LookAndFeel.SkinName = "Office 2007 Blue";
            this.treeList2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList2.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.treeList2.OptionsBehavior.Editable = false;
            this.treeList2.OptionsBehavior.ImmediateEditor = false;
            this.treeList2.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList2.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.treeList2.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeList2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList2.OptionsFilter.AllowFilterEditor = false;
            this.treeList2.OptionsMenu.EnableColumnMenu = false;
            this.treeList2.OptionsMenu.EnableFooterMenu = false;
            this.treeList2.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList2.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeList2.OptionsNavigation.UseTabKey = true;
            this.treeList2.OptionsPrint.PrintAllNodes = true;
            this.treeList2.OptionsPrint.PrintFilledTreeIndent = true;
            this.treeList2.OptionsPrint.PrintPreview = true;
            this.treeList2.OptionsPrint.PrintReportFooter = false;
            this.treeList2.OptionsPrint.PrintTree = false;
            this.treeList2.OptionsPrint.PrintTreeButtons = false;
            this.treeList2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeList2.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeList2.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList2.OptionsView.AutoWidth = false;
            this.treeList2.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList2.OptionsView.ShowRoot = false;
            this.treeList2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemComboBox8,
            this.repositoryItemComboBox4,
            this.repositoryItemComboBox5,
            this.repositoryItemComboBox6});
            this.treeList2.Size = new System.Drawing.Size(971, 216);
            this.treeList2.TabIndex = 11;
            this.treeList2.ColumnWidthChanged += new DevExpress.XtraTreeList.ColumnWidthChangedEventHandler(this.treeList2_ColumnWidthChanged);
            this.treeList2.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.CustomDrawNodeCell);
            this.treeList2.LeftCoordChanged += new System.EventHandler(this.treeList2_LeftCoordChanged);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "施工方位";
            this.treeListColumn2.FieldName = "Area";
            this.treeListColumn2.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 144;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn3.Caption = "施工项目";
            this.treeListColumn3.ColumnEdit = this.repositoryItemMemoEdit2;
            this.treeListColumn3.FieldName = "pricename";
            this.treeListColumn3.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn3.MinWidth = 120;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMove = false;
            this.treeListColumn3.OptionsColumn.AllowSort = false;
            this.treeListColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn3.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn3.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumn3.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 1;
            this.treeListColumn3.Width = 180;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemMemoEdit2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemMemoEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemMemoEdit2.Appearance.Options.UseForeColor = true;
            this.repositoryItemMemoEdit2.MaxLength = 500;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "品牌";
            this.treeListColumn4.ColumnEdit = this.repositoryItemComboBox4;
            this.treeListColumn4.FieldName = "brand";
            this.treeListColumn4.MinWidth = 80;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowMove = false;
            this.treeListColumn4.OptionsColumn.AllowSort = false;
            this.treeListColumn4.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn4.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn4.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumn4.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 2;
            this.treeListColumn4.Width = 120;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox4.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox4.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox4.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox4.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.ImmediatePopup = true;
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemComboBox4.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "规格";
            this.treeListColumn5.ColumnEdit = this.repositoryItemComboBox5;
            this.treeListColumn5.FieldName = "guige";
            this.treeListColumn5.MinWidth = 80;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowMove = false;
            this.treeListColumn5.OptionsColumn.AllowSort = false;
            this.treeListColumn5.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn5.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn5.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumn5.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 3;
            this.treeListColumn5.Width = 120;
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox5.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox5.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox5.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox5.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.ImmediatePopup = true;
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            this.repositoryItemComboBox5.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn7.Caption = "工种";
            this.treeListColumn7.ColumnEdit = this.repositoryItemComboBox6;
            this.treeListColumn7.FieldName = "gongzhong";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowMove = false;
            this.treeListColumn7.OptionsColumn.AllowSort = false;
            this.treeListColumn7.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn7.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn7.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumn7.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 4;
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox6.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox6.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox6.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox6.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.ImmediatePopup = true;
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            this.repositoryItemComboBox6.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn8.Caption = "数量";
            this.treeListColumn8.ColumnEdit = this.repositoryItemSpinEdit3;
            this.treeListColumn8.FieldName = "shuliang";
            this.treeListColumn8.Format.FormatString = "#0.####";
            this.treeListColumn8.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn8.MinWidth = 60;
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowMove = false;
            this.treeListColumn8.OptionsColumn.AllowSort = false;
            this.treeListColumn8.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn8.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn8.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn8.OptionsFilter.AllowFilter = false;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 5;
            this.treeListColumn8.Width = 60;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemSpinEdit3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemSpinEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit3.Appearance.Options.UseForeColor = true;
            this.repositoryItemSpinEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "#0.##";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn9.Caption = "单位";
            this.treeListColumn9.ColumnEdit = this.repositoryItemComboBox8;
            this.treeListColumn9.FieldName = "unit";
            this.treeListColumn9.MinWidth = 60;
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowMove = false;
            this.treeListColumn9.OptionsColumn.AllowSort = false;
            this.treeListColumn9.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn9.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn9.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn9.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumn9.OptionsFilter.FilterPopupMode = DevExpress.XtraTreeList.FilterPopupMode.List;
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 6;
            this.treeListColumn9.Width = 60;
            // 
            // repositoryItemComboBox8
            // 
            this.repositoryItemComboBox8.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemComboBox8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBox8.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox8.Appearance.Options.UseForeColor = true;
            this.repositoryItemComboBox8.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox8.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox8.AutoHeight = false;
            this.repositoryItemComboBox8.ImmediatePopup = true;
            this.repositoryItemComboBox8.Name = "repositoryItemComboBox8";
            this.repositoryItemComboBox8.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn11.Caption = "主材成本";
            this.treeListColumn11.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn11.FieldName = "zhucaichengben";
            this.treeListColumn11.Format.FormatString = "#0.##";
            this.treeListColumn11.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn11.MinWidth = 70;
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.OptionsColumn.AllowMove = false;
            this.treeListColumn11.OptionsColumn.AllowSort = false;
            this.treeListColumn11.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn11.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn11.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn11.OptionsFilter.AllowFilter = false;
            this.treeListColumn11.ToolTip = "主材成本";
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 8;
            this.treeListColumn11.Width = 70;
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn12.Caption = "辅材";
            this.treeListColumn12.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn12.FieldName = "fucai";
            this.treeListColumn12.Format.FormatString = "#0.##";
            this.treeListColumn12.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn12.MinWidth = 60;
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.OptionsColumn.AllowMove = false;
            this.treeListColumn12.OptionsColumn.AllowSort = false;
            this.treeListColumn12.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn12.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn12.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn12.OptionsFilter.AllowFilter = false;
            this.treeListColumn12.ToolTip = "辅材费用";
            this.treeListColumn12.Visible = true;
            this.treeListColumn12.VisibleIndex = 9;
            this.treeListColumn12.Width = 60;
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn13.Caption = "辅材成本";
            this.treeListColumn13.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn13.FieldName = "fucaichengben";
            this.treeListColumn13.Format.FormatString = "#0.##";
            this.treeListColumn13.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn13.MinWidth = 70;
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.OptionsColumn.AllowMove = false;
            this.treeListColumn13.OptionsColumn.AllowSort = false;
            this.treeListColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn13.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn13.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn13.OptionsFilter.AllowFilter = false;
            this.treeListColumn13.ToolTip = "辅材成本";
            this.treeListColumn13.Visible = true;
            this.treeListColumn13.VisibleIndex = 10;
            this.treeListColumn13.Width = 70;
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn14.Caption = "人工";
            this.treeListColumn14.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn14.FieldName = "rengong";
            this.treeListColumn14.Format.FormatString = "#0.##";
            this.treeListColumn14.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn14.MinWidth = 60;
            this.treeListColumn14.Name = "treeListColumn14";
            this.treeListColumn14.OptionsColumn.AllowMove = false;
            this.treeListColumn14.OptionsColumn.AllowSort = false;
            this.treeListColumn14.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn14.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn14.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn14.OptionsFilter.AllowFilter = false;
            this.treeListColumn14.ToolTip = "人工费用";
            this.treeListColumn14.Visible = true;
            this.treeListColumn14.VisibleIndex = 11;
            this.treeListColumn14.Width = 60;
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn15.Caption = "人工成本";
            this.treeListColumn15.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn15.FieldName = "rengongchengben";
            this.treeListColumn15.Format.FormatString = "#0.##";
            this.treeListColumn15.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn15.MinWidth = 70;
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.OptionsColumn.AllowMove = false;
            this.treeListColumn15.OptionsColumn.AllowSort = false;
            this.treeListColumn15.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn15.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn15.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn15.OptionsFilter.AllowFilter = false;
            this.treeListColumn15.ToolTip = "人工成本";
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 12;
            this.treeListColumn15.Width = 70;
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn17.Caption = "机械成本";
            this.treeListColumn17.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn17.FieldName = "jixiechengben";
            this.treeListColumn17.Format.FormatString = "#0.##";
            this.treeListColumn17.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn17.MinWidth = 70;
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.OptionsColumn.AllowMove = false;
            this.treeListColumn17.OptionsColumn.AllowSort = false;
            this.treeListColumn17.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn17.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn17.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn17.OptionsFilter.AllowFilter = false;
            this.treeListColumn17.ToolTip = "机械成本";
            this.treeListColumn17.Visible = true;
            this.treeListColumn17.VisibleIndex = 14;
            this.treeListColumn17.Width = 70;
            // 
            // treeListColumn19
            // 
            this.treeListColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn19.Caption = "运输成本";
            this.treeListColumn19.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn19.FieldName = "yunshuchengben";
            this.treeListColumn19.Format.FormatString = "#0.##";
            this.treeListColumn19.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn19.MinWidth = 70;
            this.treeListColumn19.Name = "treeListColumn19";
            this.treeListColumn19.OptionsColumn.AllowMove = false;
            this.treeListColumn19.OptionsColumn.AllowSort = false;
            this.treeListColumn19.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn19.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn19.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn19.OptionsFilter.AllowFilter = false;
            this.treeListColumn19.ToolTip = "运输仓储成本";
            this.treeListColumn19.Visible = true;
            this.treeListColumn19.VisibleIndex = 16;
            this.treeListColumn19.Width = 70;
            // 
            // treeListColumn21
            // 
            this.treeListColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn21.Caption = "管理成本";
            this.treeListColumn21.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn21.FieldName = "guanlichengben";
            this.treeListColumn21.Format.FormatString = "#0.##";
            this.treeListColumn21.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn21.MinWidth = 70;
            this.treeListColumn21.Name = "treeListColumn21";
            this.treeListColumn21.OptionsColumn.AllowMove = false;
            this.treeListColumn21.OptionsColumn.AllowSort = false;
            this.treeListColumn21.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn21.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn21.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn21.OptionsFilter.AllowFilter = false;
            this.treeListColumn21.ToolTip = "管理成本";
            this.treeListColumn21.Visible = true;
            this.treeListColumn21.VisibleIndex = 18;
            this.treeListColumn21.Width = 70;
            // 
            // treeListColumn24
            // 
            this.treeListColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn24.Caption = "利润";
            this.treeListColumn24.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn24.FieldName = "lirun";
            this.treeListColumn24.Format.FormatString = "#0.##";
            this.treeListColumn24.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn24.MinWidth = 60;
            this.treeListColumn24.Name = "treeListColumn24";
            this.treeListColumn24.OptionsColumn.AllowMove = false;
            this.treeListColumn24.OptionsColumn.AllowSort = false;
            this.treeListColumn24.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn24.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn24.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn24.OptionsFilter.AllowFilter = false;
            this.treeListColumn24.ToolTip = "利润";
            this.treeListColumn24.Visible = true;
            this.treeListColumn24.VisibleIndex = 21;
            this.treeListColumn24.Width = 60;
            // 
            // treeListColumn25
            // 
            this.treeListColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn25.Caption = "难度系数";
            this.treeListColumn25.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn25.FieldName = "difficulty";
            this.treeListColumn25.Format.FormatString = "#0.##";
            this.treeListColumn25.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn25.MinWidth = 60;
            this.treeListColumn25.Name = "treeListColumn25";
            this.treeListColumn25.OptionsColumn.AllowMove = false;
            this.treeListColumn25.OptionsColumn.AllowSort = false;
            this.treeListColumn25.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn25.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn25.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn25.OptionsFilter.AllowFilter = false;
            this.treeListColumn25.ToolTip = "难度系数";
            this.treeListColumn25.Visible = true;
            this.treeListColumn25.VisibleIndex = 22;
            this.treeListColumn25.Width = 74;
            // 
            // treeListColumn26
            // 
            this.treeListColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn26.Caption = "单价";
            this.treeListColumn26.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn26.FieldName = "price";
            this.treeListColumn26.Format.FormatString = "#0.##";
            this.treeListColumn26.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn26.MinWidth = 80;
            this.treeListColumn26.Name = "treeListColumn26";
            this.treeListColumn26.OptionsColumn.AllowMove = false;
            this.treeListColumn26.OptionsColumn.AllowSort = false;
            this.treeListColumn26.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn26.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn26.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn26.OptionsFilter.AllowFilter = false;
            this.treeListColumn26.ToolTip = "单价";
            this.treeListColumn26.Visible = true;
            this.treeListColumn26.VisibleIndex = 23;
            this.treeListColumn26.Width = 100;
            // 
            // treeListColumn27
            // 
            this.treeListColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumn27.Caption = "合计（元）";
            this.treeListColumn27.ColumnEdit = this.repositoryItemSpinEdit4;
            this.treeListColumn27.FieldName = "rowtotal";
            this.treeListColumn27.Format.FormatString = "#0.##";
            this.treeListColumn27.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn27.MinWidth = 100;
            this.treeListColumn27.Name = "treeListColumn27";
            this.treeListColumn27.OptionsColumn.AllowMove = false;
            this.treeListColumn27.OptionsColumn.AllowSort = false;
            this.treeListColumn27.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn27.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn27.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn27.OptionsFilter.AllowFilter = false;
            this.treeListColumn27.ToolTip = "合计（元）";
            this.treeListColumn27.Visible = true;
            this.treeListColumn27.VisibleIndex = 24;
            this.treeListColumn27.Width = 120;
            // 
            // treeListColumn28
            // 
            this.treeListColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn28.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.treeListColumn28.Caption = "工艺做法及材料说明";
            this.treeListColumn28.ColumnEdit = this.repositoryItemMemoEdit2;
            this.treeListColumn28.FieldName = "gongyi";
            this.treeListColumn28.MinWidth = 160;
            this.treeListColumn28.Name = "treeListColumn28";
            this.treeListColumn28.OptionsColumn.AllowMove = false;
            this.treeListColumn28.OptionsColumn.AllowSort = false;
            this.treeListColumn28.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn28.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn28.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn28.OptionsFilter.AllowFilter = false;
            this.treeListColumn28.Visible = true;
            this.treeListColumn28.VisibleIndex = 25;
            this.treeListColumn28.Width = 420;
            // 
            // treeListColumn29
            // 
            this.treeListColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn29.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn29.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.treeListColumn29.Caption = "计价规则";
            this.treeListColumn29.ColumnEdit = this.repositoryItemMemoEdit2;
            this.treeListColumn29.FieldName = "calcrule";
            this.treeListColumn29.MinWidth = 160;
            this.treeListColumn29.Name = "treeListColumn29";
            this.treeListColumn29.OptionsColumn.AllowMove = false;
            this.treeListColumn29.OptionsColumn.AllowSort = false;
            this.treeListColumn29.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn29.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn29.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn29.OptionsFilter.AllowFilter = false;
            this.treeListColumn29.Visible = true;
            this.treeListColumn29.VisibleIndex = 26;
            this.treeListColumn29.Width = 420;
            // 
            // treeListColumn30
            // 
            this.treeListColumn30.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn30.AppearanceCell.Options.UseFont = true;
            this.treeListColumn30.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeListColumn30.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn30.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn30.Caption = "报价库ID";
            this.treeListColumn30.FieldName = "priceid";
            this.treeListColumn30.Name = "treeListColumn30";
            this.treeListColumn30.OptionsColumn.AllowEdit = false;
            this.treeListColumn30.OptionsColumn.AllowMove = false;
            this.treeListColumn30.OptionsColumn.AllowSort = false;
            this.treeListColumn30.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn31
            // 
            this.treeListColumn31.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn31.AppearanceCell.Options.UseFont = true;
            this.treeListColumn31.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeListColumn31.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn31.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn31.Caption = "编号";
            this.treeListColumn31.FieldName = "pricecode";
            this.treeListColumn31.Name = "treeListColumn31";
            this.treeListColumn31.OptionsColumn.AllowEdit = false;
            this.treeListColumn31.OptionsColumn.AllowMove = false;
            this.treeListColumn31.OptionsColumn.AllowSort = false;
            this.treeListColumn31.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn33
            // 
            this.treeListColumn33.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeListColumn33.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn33.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn33.Caption = "自动计算";
            this.treeListColumn33.FieldName = "autocalc";
            this.treeListColumn33.Name = "treeListColumn33";
            this.treeListColumn33.OptionsColumn.AllowEdit = false;
            this.treeListColumn33.OptionsColumn.AllowMove = false;
            this.treeListColumn33.OptionsColumn.AllowSort = false;
            this.treeListColumn33.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn34
            // 
            this.treeListColumn34.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeListColumn34.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn34.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn34.Caption = "自动计算参数1";
            this.treeListColumn34.FieldName = "autocalcparam1";
            this.treeListColumn34.Name = "treeListColumn34";
            this.treeListColumn34.OptionsColumn.AllowEdit = false;
            this.treeListColumn34.OptionsColumn.AllowMove = false;
            this.treeListColumn34.OptionsColumn.AllowSort = false;
            this.treeListColumn34.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn35
            // 
            this.treeListColumn35.Caption = "算量模式";
            this.treeListColumn35.FieldName = "calcmode";
            this.treeListColumn35.Name = "treeListColumn35";
            this.treeListColumn35.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn36
            // 
            this.treeListColumn36.Caption = "算量参数1";
            this.treeListColumn36.FieldName = "calcparam1";
            this.treeListColumn36.Name = "treeListColumn36";
            this.treeListColumn36.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn37
            // 
            this.treeListColumn37.Caption = "算量参数2";
            this.treeListColumn37.FieldName = "calcparam2";
            this.treeListColumn37.Name = "treeListColumn37";
            this.treeListColumn37.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn38
            // 
            this.treeListColumn38.Caption = "pricefml";
            this.treeListColumn38.FieldName = "pricefml";
            this.treeListColumn38.Name = "treeListColumn38";
            this.treeListColumn38.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn39
            // 
            this.treeListColumn39.Caption = "difficultyfml";
            this.treeListColumn39.FieldName = "difficultyfml";
            this.treeListColumn39.Name = "treeListColumn39";
            this.treeListColumn39.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn40
            // 
            this.treeListColumn40.Caption = "zhucaifml";
            this.treeListColumn40.FieldName = "zhucaifml";
            this.treeListColumn40.Name = "treeListColumn40";
            this.treeListColumn40.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn41
            // 
            this.treeListColumn41.Caption = "zhucaichengbenfml";
            this.treeListColumn41.FieldName = "zhucaichengbenfml";
            this.treeListColumn41.Name = "treeListColumn41";
            this.treeListColumn41.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn42
            // 
            this.treeListColumn42.Caption = "fucaifml";
            this.treeListColumn42.FieldName = "fucaifml";
            this.treeListColumn42.Name = "treeListColumn42";
            this.treeListColumn42.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn43
            // 
            this.treeListColumn43.Caption = "fucaichengbenfml";
            this.treeListColumn43.FieldName = "fucaichengbenfml";
            this.treeListColumn43.Name = "treeListColumn43";
            this.treeListColumn43.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn44
            // 
            this.treeListColumn44.Caption = "rengongfml";
            this.treeListColumn44.FieldName = "rengongfml";
            this.treeListColumn44.Name = "treeListColumn44";
            this.treeListColumn44.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn45
            // 
            this.treeListColumn45.Caption = "rengongchengbenfml";
            this.treeListColumn45.FieldName = "rengongchengbenfml";
            this.treeListColumn45.Name = "treeListColumn45";
            this.treeListColumn45.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn46
            // 
            this.treeListColumn46.Caption = "jixiefml";
            this.treeListColumn46.FieldName = "jixiefml";
            this.treeListColumn46.Name = "treeListColumn46";
            this.treeListColumn46.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn47
            // 
            this.treeListColumn47.Caption = "jixiechengbenfml";
            this.treeListColumn47.FieldName = "jixiechengbenfml";
            this.treeListColumn47.Name = "treeListColumn47";
            this.treeListColumn47.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn48
            // 
            this.treeListColumn48.Caption = "lirunfml";
            this.treeListColumn48.FieldName = "lirunfml";
            this.treeListColumn48.Name = "treeListColumn48";
            this.treeListColumn48.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn49
            // 
            this.treeListColumn49.Caption = "sunhaofml";
            this.treeListColumn49.FieldName = "sunhaofml";
            this.treeListColumn49.Name = "treeListColumn49";
            this.treeListColumn49.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn50
            // 
            this.treeListColumn50.Caption = "chengbenfml";
            this.treeListColumn50.FieldName = "chengbenfml";
            this.treeListColumn50.Name = "treeListColumn50";
            this.treeListColumn50.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn51
            // 
            this.treeListColumn51.Caption = "yunshufml";
            this.treeListColumn51.FieldName = "yunshufml";
            this.treeListColumn51.Name = "treeListColumn51";
            this.treeListColumn51.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn52
            // 
            this.treeListColumn52.Caption = "yunshuchengbenfml";
            this.treeListColumn52.FieldName = "yunshuchengbenfml";
            this.treeListColumn52.Name = "treeListColumn52";
            this.treeListColumn52.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn53
            // 
            this.treeListColumn53.Caption = "guanlifml";
            this.treeListColumn53.FieldName = "guanlifml";
            this.treeListColumn53.Name = "treeListColumn53";
            this.treeListColumn53.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn54
            // 
            this.treeListColumn54.Caption = "guanlichengbenfml";
            this.treeListColumn54.FieldName = "guanlichengbenfml";
            this.treeListColumn54.Name = "treeListColumn54";
            this.treeListColumn54.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn55
            // 
            this.treeListColumn55.Caption = "tableindex";
            this.treeListColumn55.FieldName = "tableindex";
            this.treeListColumn55.Name = "treeListColumn55";
            this.treeListColumn55.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn56
            // 
            this.treeListColumn56.Caption = "parentid";
            this.treeListColumn56.FieldName = "parentid";
            this.treeListColumn56.Name = "treeListColumn56";
            this.treeListColumn56.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn57
            // 
            this.treeListColumn57.Caption = "ID";
            this.treeListColumn57.FieldName = "ID";
            this.treeListColumn57.Name = "treeListColumn57";
            this.treeListColumn57.OptionsColumn.AllowMove = false;
            // 
            // treeListColumn58
            // 
            this.treeListColumn58.Caption = "internalremark";
            this.treeListColumn58.FieldName = "internalremark";
            this.treeListColumn58.Name = "treeListColumn58";
            // 
            // treeListColumn59
            // 
            this.treeListColumn59.Caption = "deleted";
            this.treeListColumn59.FieldName = "deleted";
            this.treeListColumn59.Name = "treeListColumn59";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Controls.Add(this.standaloneBarDockControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl1.Size = new System.Drawing.Size(981, 358);
            this.groupControl1.TabIndex = 12;
            this.groupControl1.Text = "预算明细";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(5, 30);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(971, 34);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barCheckItem1});
            this.barManager1.MaxItemId = 6;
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
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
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
            this.barCheckItem1.Caption = "冻结施工项目栏位";
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 5;
            this.barCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem1.ImageOptions.Image")));
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "更新（报价库→预算明细）";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(3, 3);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(981, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(3, 617);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(981, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(3, 3);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 614);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 3);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 614);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.treeList2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 366);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl2.Size = new System.Drawing.Size(981, 251);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.Text = "报价库";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(3, 361);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(981, 5);
            this.splitterControl1.TabIndex = 14;
            this.splitterControl1.TabStop = false;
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
            // QuoteDetailNewestUpdator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 620);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuoteDetailNewestUpdator";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新报价";
            this.Shown += new System.EventHandler(this.QuoteDetailNewestUpdator_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
