namespace IxmeTra.Price
{
    public partial class PriceLibManager : DevExpress.XtraEditors.XtraForm
    {
        public static string[] PriceFields = { "price", "difficulty", "chengben", "sunhao", "lirun", "zhucai", "zhucaichengben", "fucai", "fucaichengben", "rengong", "rengongchengben", "jixie", "jixiechengben", "yunshu", "yunshuchengben", "guanli", "guanlichengben" };

        private enum EditStatus
        {
            None,
            New,
            Edited,
            Deleted,
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.priceTreeList1 = new IxmeTra.Control.PriceTreeList();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.checkstate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricecode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricename = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.brand = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guige = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.unit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongzhong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.price = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficulty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.calcrule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.internalremark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sortid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricefml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficultyfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhaofml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirunfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucaifml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.zhucaichengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaifml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fucaichengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rengongchengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiefml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.jixiechengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshufml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.yunshuchengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlifml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guanlichengbenfml = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.treeListRecord1 = new IxmeTra.Control.TreeListRecord(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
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
            this.barButtonItem8,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem1,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem7,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barButtonItem20,
            this.barButtonItem21});
            this.barManager1.MaxItemId = 21;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "新增施工项目";
            this.barButtonItem8.Id = 0;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "删除";
            this.barButtonItem11.Id = 1;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "批量修改";
            this.barButtonItem12.Id = 2;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "文本替换";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "复制到...";
            this.barButtonItem9.Id = 4;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "移动到...";
            this.barButtonItem10.Id = 5;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "置顶";
            this.barButtonItem7.Id = 6;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "上移";
            this.barButtonItem17.Id = 7;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "下移";
            this.barButtonItem18.Id = 8;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "置底";
            this.barButtonItem19.Id = 9;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "全选";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "反选";
            this.barButtonItem5.Id = 11;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "全不选";
            this.barButtonItem6.Id = 12;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "费用公式";
            this.barButtonItem15.Id = 13;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "套用默认公式";
            this.barButtonItem16.Id = 14;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "撤销";
            this.barButtonItem13.Id = 15;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "重做";
            this.barButtonItem14.Id = 16;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "全面";
            this.barCheckItem1.Id = 17;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "锁定前三列";
            this.barCheckItem2.Id = 18;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem2_CheckedChanged);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "保存";
            this.barButtonItem20.Id = 19;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "关闭";
            this.barButtonItem21.Id = 20;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1200, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1200, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1200, 30);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // priceTreeList1
            // 
            this.priceTreeList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.priceTreeList1.Name = "priceTreeList1";
            this.priceTreeList1.Size = new System.Drawing.Size(260, 600);
            this.priceTreeList1.UsingMode = IxmeTra.Control.PriceTreeList.Mode.Manager;
            this.priceTreeList1.AfterUpdated += new IxmeTra.Control.PriceTreeList.ThisAfterUpdated(this.priceTreeList1_AfterUpdated);
            this.priceTreeList1.BeforeAction += new IxmeTra.Control.PriceTreeList.ThisBeforeAction(this.priceTreeList1_BeforeAction);
            this.priceTreeList1.FocusChanged += new IxmeTra.Control.PriceTreeList.ThisFocusChanged(this.priceTreeList1_FocusChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(260, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 600);
            // 
            // treeList1
            // 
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
            this.ID,
            this.sortid,
            this.pricefml,
            this.difficultyfml,
            this.chengbenfml,
            this.sunhaofml,
            this.lirunfml,
            this.zhucaifml,
            this.zhucaichengbenfml,
            this.fucaifml,
            this.fucaichengbenfml,
            this.rengongfml,
            this.rengongchengbenfml,
            this.jixiefml,
            this.jixiechengbenfml,
            this.yunshufml,
            this.yunshuchengbenfml,
            this.guanlifml,
            this.guanlichengbenfml});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4,
            this.repositoryItemSpinEdit1,
            this.repositoryItemMemoEdit1});
            this.treeList1.ToolTipController = this.toolTipController1;
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeList1_ValidatingEditor);
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            this.treeList1.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treeList1_FocusedColumnChanged);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeList1_NodeChanged);
            // 
            // checkstate
            // 
            this.checkstate.Caption = "选";
            this.checkstate.ColumnEdit = this.repositoryItemCheckEdit1;
            this.checkstate.FieldName = "checkstate";
            this.checkstate.Name = "checkstate";
            this.checkstate.OptionsColumn.AllowEdit = false;
            this.checkstate.Visible = true;
            this.checkstate.VisibleIndex = 0;
            this.checkstate.Width = 30;
            // 
            // pricecode
            // 
            this.pricecode.Caption = "编码";
            this.pricecode.FieldName = "pricecode";
            this.pricecode.Name = "pricecode";
            this.pricecode.Visible = true;
            this.pricecode.VisibleIndex = 1;
            this.pricecode.Width = 80;
            // 
            // pricename
            // 
            this.pricename.Caption = "施工项目名称";
            this.pricename.FieldName = "pricename";
            this.pricename.Name = "pricename";
            this.pricename.Visible = true;
            this.pricename.VisibleIndex = 2;
            this.pricename.Width = 200;
            // 
            // brand
            // 
            this.brand.Caption = "品牌";
            this.brand.ColumnEdit = this.repositoryItemComboBox1;
            this.brand.FieldName = "brand";
            this.brand.Name = "brand";
            this.brand.Visible = true;
            this.brand.VisibleIndex = 3;
            this.brand.Width = 90;
            // 
            // guige
            // 
            this.guige.Caption = "规格";
            this.guige.ColumnEdit = this.repositoryItemComboBox2;
            this.guige.FieldName = "guige";
            this.guige.Name = "guige";
            this.guige.Visible = true;
            this.guige.VisibleIndex = 4;
            this.guige.Width = 90;
            // 
            // unit
            // 
            this.unit.Caption = "单位";
            this.unit.ColumnEdit = this.repositoryItemComboBox3;
            this.unit.FieldName = "unit";
            this.unit.Name = "unit";
            this.unit.Visible = true;
            this.unit.VisibleIndex = 5;
            this.unit.Width = 60;
            // 
            // gongzhong
            // 
            this.gongzhong.Caption = "工种";
            this.gongzhong.ColumnEdit = this.repositoryItemComboBox4;
            this.gongzhong.FieldName = "gongzhong";
            this.gongzhong.Name = "gongzhong";
            this.gongzhong.Visible = true;
            this.gongzhong.VisibleIndex = 6;
            this.gongzhong.Width = 80;
            // 
            // price
            // 
            this.price.Caption = "单价";
            this.price.ColumnEdit = this.repositoryItemSpinEdit1;
            this.price.FieldName = "price";
            this.price.Name = "price";
            this.price.Visible = true;
            this.price.VisibleIndex = 7;
            this.price.Width = 80;
            // 
            // difficulty
            // 
            this.difficulty.Caption = "难度系数";
            this.difficulty.ColumnEdit = this.repositoryItemSpinEdit1;
            this.difficulty.FieldName = "difficulty";
            this.difficulty.Name = "difficulty";
            this.difficulty.Visible = true;
            this.difficulty.VisibleIndex = 8;
            this.difficulty.Width = 80;
            // 
            // chengben
            // 
            this.chengben.Caption = "成本费用";
            this.chengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.chengben.FieldName = "chengben";
            this.chengben.Name = "chengben";
            this.chengben.Visible = true;
            this.chengben.VisibleIndex = 9;
            this.chengben.Width = 80;
            // 
            // sunhao
            // 
            this.sunhao.Caption = "损耗费用";
            this.sunhao.ColumnEdit = this.repositoryItemSpinEdit1;
            this.sunhao.FieldName = "sunhao";
            this.sunhao.Name = "sunhao";
            this.sunhao.Visible = true;
            this.sunhao.VisibleIndex = 10;
            this.sunhao.Width = 80;
            // 
            // lirun
            // 
            this.lirun.Caption = "利润";
            this.lirun.ColumnEdit = this.repositoryItemSpinEdit1;
            this.lirun.FieldName = "lirun";
            this.lirun.Name = "lirun";
            this.lirun.Visible = true;
            this.lirun.VisibleIndex = 11;
            this.lirun.Width = 80;
            // 
            // zhucai
            // 
            this.zhucai.Caption = "主材费用";
            this.zhucai.ColumnEdit = this.repositoryItemSpinEdit1;
            this.zhucai.FieldName = "zhucai";
            this.zhucai.Name = "zhucai";
            this.zhucai.Visible = true;
            this.zhucai.VisibleIndex = 12;
            this.zhucai.Width = 80;
            // 
            // zhucaichengben
            // 
            this.zhucaichengben.Caption = "主材成本";
            this.zhucaichengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.zhucaichengben.FieldName = "zhucaichengben";
            this.zhucaichengben.Name = "zhucaichengben";
            this.zhucaichengben.Width = 80;
            // 
            // fucai
            // 
            this.fucai.Caption = "辅材费用";
            this.fucai.ColumnEdit = this.repositoryItemSpinEdit1;
            this.fucai.FieldName = "fucai";
            this.fucai.Name = "fucai";
            this.fucai.Visible = true;
            this.fucai.VisibleIndex = 13;
            this.fucai.Width = 80;
            // 
            // fucaichengben
            // 
            this.fucaichengben.Caption = "辅材成本";
            this.fucaichengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.fucaichengben.FieldName = "fucaichengben";
            this.fucaichengben.Name = "fucaichengben";
            this.fucaichengben.Width = 80;
            // 
            // rengong
            // 
            this.rengong.Caption = "人工费用";
            this.rengong.ColumnEdit = this.repositoryItemSpinEdit1;
            this.rengong.FieldName = "rengong";
            this.rengong.Name = "rengong";
            this.rengong.Visible = true;
            this.rengong.VisibleIndex = 14;
            this.rengong.Width = 80;
            // 
            // rengongchengben
            // 
            this.rengongchengben.Caption = "人工成本";
            this.rengongchengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.rengongchengben.FieldName = "rengongchengben";
            this.rengongchengben.Name = "rengongchengben";
            this.rengongchengben.Width = 80;
            // 
            // jixie
            // 
            this.jixie.Caption = "机械费用";
            this.jixie.ColumnEdit = this.repositoryItemSpinEdit1;
            this.jixie.FieldName = "jixie";
            this.jixie.Name = "jixie";
            this.jixie.Width = 80;
            // 
            // jixiechengben
            // 
            this.jixiechengben.Caption = "机械成本";
            this.jixiechengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.jixiechengben.FieldName = "jixiechengben";
            this.jixiechengben.Name = "jixiechengben";
            this.jixiechengben.Width = 80;
            // 
            // yunshu
            // 
            this.yunshu.Caption = "运输仓储费用";
            this.yunshu.ColumnEdit = this.repositoryItemSpinEdit1;
            this.yunshu.FieldName = "yunshu";
            this.yunshu.Name = "yunshu";
            this.yunshu.Width = 90;
            // 
            // yunshuchengben
            // 
            this.yunshuchengben.Caption = "运输仓储成本";
            this.yunshuchengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.yunshuchengben.FieldName = "yunshuchengben";
            this.yunshuchengben.Name = "yunshuchengben";
            this.yunshuchengben.Width = 90;
            // 
            // guanli
            // 
            this.guanli.Caption = "管理费用";
            this.guanli.ColumnEdit = this.repositoryItemSpinEdit1;
            this.guanli.FieldName = "guanli";
            this.guanli.Name = "guanli";
            this.guanli.Width = 80;
            // 
            // guanlichengben
            // 
            this.guanlichengben.Caption = "管理成本";
            this.guanlichengben.ColumnEdit = this.repositoryItemSpinEdit1;
            this.guanlichengben.FieldName = "guanlichengben";
            this.guanlichengben.Name = "guanlichengben";
            this.guanlichengben.Width = 80;
            // 
            // gongyi
            // 
            this.gongyi.Caption = "工艺做法";
            this.gongyi.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gongyi.FieldName = "gongyi";
            this.gongyi.Name = "gongyi";
            this.gongyi.Visible = true;
            this.gongyi.VisibleIndex = 15;
            this.gongyi.Width = 200;
            // 
            // calcrule
            // 
            this.calcrule.Caption = "计算规则";
            this.calcrule.ColumnEdit = this.repositoryItemMemoEdit1;
            this.calcrule.FieldName = "calcrule";
            this.calcrule.Name = "calcrule";
            this.calcrule.Visible = true;
            this.calcrule.VisibleIndex = 16;
            this.calcrule.Width = 150;
            // 
            // internalremark
            // 
            this.internalremark.Caption = "内部备注";
            this.internalremark.ColumnEdit = this.repositoryItemMemoEdit1;
            this.internalremark.FieldName = "internalremark";
            this.internalremark.Name = "internalremark";
            this.internalremark.Visible = true;
            this.internalremark.VisibleIndex = 17;
            this.internalremark.Width = 150;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // sortid
            // 
            this.sortid.Caption = "排序";
            this.sortid.FieldName = "sortid";
            this.sortid.Name = "sortid";
            // 
            // pricefml
            // 
            this.pricefml.Caption = "单价公式";
            this.pricefml.FieldName = "pricefml";
            this.pricefml.Name = "pricefml";
            // 
            // difficultyfml
            // 
            this.difficultyfml.Caption = "难度系数公式";
            this.difficultyfml.FieldName = "difficultyfml";
            this.difficultyfml.Name = "difficultyfml";
            // 
            // chengbenfml
            // 
            this.chengbenfml.Caption = "成本费用公式";
            this.chengbenfml.FieldName = "chengbenfml";
            this.chengbenfml.Name = "chengbenfml";
            // 
            // sunhaofml
            // 
            this.sunhaofml.Caption = "损耗费用公式";
            this.sunhaofml.FieldName = "sunhaofml";
            this.sunhaofml.Name = "sunhaofml";
            // 
            // lirunfml
            // 
            this.lirunfml.Caption = "利润公式";
            this.lirunfml.FieldName = "lirunfml";
            this.lirunfml.Name = "lirunfml";
            // 
            // zhucaifml
            // 
            this.zhucaifml.Caption = "主材费用公式";
            this.zhucaifml.FieldName = "zhucaifml";
            this.zhucaifml.Name = "zhucaifml";
            // 
            // zhucaichengbenfml
            // 
            this.zhucaichengbenfml.Caption = "主材成本公式";
            this.zhucaichengbenfml.FieldName = "zhucaichengbenfml";
            this.zhucaichengbenfml.Name = "zhucaichengbenfml";
            // 
            // fucaifml
            // 
            this.fucaifml.Caption = "辅材费用公式";
            this.fucaifml.FieldName = "fucaifml";
            this.fucaifml.Name = "fucaifml";
            // 
            // fucaichengbenfml
            // 
            this.fucaichengbenfml.Caption = "辅材成本公式";
            this.fucaichengbenfml.FieldName = "fucaichengbenfml";
            this.fucaichengbenfml.Name = "fucaichengbenfml";
            // 
            // rengongfml
            // 
            this.rengongfml.Caption = "人工费用公式";
            this.rengongfml.FieldName = "rengongfml";
            this.rengongfml.Name = "rengongfml";
            // 
            // rengongchengbenfml
            // 
            this.rengongchengbenfml.Caption = "人工成本公式";
            this.rengongchengbenfml.FieldName = "rengongchengbenfml";
            this.rengongchengbenfml.Name = "rengongchengbenfml";
            // 
            // jixiefml
            // 
            this.jixiefml.Caption = "机械费用公式";
            this.jixiefml.FieldName = "jixiefml";
            this.jixiefml.Name = "jixiefml";
            // 
            // jixiechengbenfml
            // 
            this.jixiechengbenfml.Caption = "机械成本公式";
            this.jixiechengbenfml.FieldName = "jixiechengbenfml";
            this.jixiechengbenfml.Name = "jixiechengbenfml";
            // 
            // yunshufml
            // 
            this.yunshufml.Caption = "运输仓储费用公式";
            this.yunshufml.FieldName = "yunshufml";
            this.yunshufml.Name = "yunshufml";
            // 
            // yunshuchengbenfml
            // 
            this.yunshuchengbenfml.Caption = "运输仓储成本公式";
            this.yunshuchengbenfml.FieldName = "yunshuchengbenfml";
            this.yunshuchengbenfml.Name = "yunshuchengbenfml";
            // 
            // guanlifml
            // 
            this.guanlifml.Caption = "管理费用公式";
            this.guanlifml.FieldName = "guanlifml";
            this.guanlifml.Name = "guanlifml";
            // 
            // guanlichengbenfml
            // 
            this.guanlichengbenfml.Caption = "管理成本公式";
            this.guanlichengbenfml.FieldName = "guanlichengbenfml";
            this.guanlichengbenfml.Name = "guanlichengbenfml";
            // 
            // repositoryItemComboBox1-4：品牌、规格、单位、工种
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemSpinEdit1.Increment = 0.01m;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // treeListRecord1
            // 
            this.treeListRecord1.TreeList = this.treeList1;
            this.treeListRecord1.Changed += new IxmeTra.Control.TreeListRecord.ThisChanged(this.treeListRecord1_Changed);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // imageList1：有公式的费用单元格的标记（空白占位图）
            // 
            this.imageList1.Images.Add(new System.Drawing.Bitmap(8, 8));
            // 
            // PriceLibManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 640);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.priceTreeList1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PriceLibManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报价库管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PriceLibManager_FormClosing);
            this.Shown += new System.EventHandler(this.PriceLibManager_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private IxmeTra.Control.PriceTreeList priceTreeList1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn checkstate;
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
        private DevExpress.XtraTreeList.Columns.TreeListColumn ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn sortid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricefml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn difficultyfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn chengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn sunhaofml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn lirunfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucaifml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn zhucaichengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fucaifml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fucaichengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rengongfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn rengongchengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn jixiefml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn jixiechengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn yunshufml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn yunshuchengbenfml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guanlifml;
        private DevExpress.XtraTreeList.Columns.TreeListColumn guanlichengbenfml;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private IxmeTra.Control.TreeListRecord treeListRecord1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
