namespace IxmeTra
{
    partial class Main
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_S1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_S2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_S3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_S4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_S5 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_T1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_T2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_T3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_T4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2022_T5 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_S1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_S2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_S3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_S4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_S5 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_T1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_T2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_T3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_T4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2019_T5 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenu2017 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenuUserRPT = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenuUserRTF = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewer1 = new IxmeTra.Print.PrintPreviewer(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.priceTreeList1 = new IxmeTra.Control.PriceTreeList();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem30,
            this.barButtonItem50,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barSubItem3,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barSubItem4,
            this.barSubItemMenu2022_S1,
            this.barSubItemMenu2022_S2,
            this.barSubItemMenu2022_S3,
            this.barSubItemMenu2022_S4,
            this.barSubItemMenu2022_S5,
            this.barSubItemMenu2022_T1,
            this.barSubItemMenu2022_T2,
            this.barSubItemMenu2022_T3,
            this.barSubItemMenu2022_T4,
            this.barSubItemMenu2022_T5,
            this.barSubItemMenu2019_S1,
            this.barSubItemMenu2019_S2,
            this.barSubItemMenu2019_S3,
            this.barSubItemMenu2019_S4,
            this.barSubItemMenu2019_S5,
            this.barSubItemMenu2019_T1,
            this.barSubItemMenu2019_T2,
            this.barSubItemMenu2019_T3,
            this.barSubItemMenu2019_T4,
            this.barSubItemMenu2019_T5,
            this.barSubItemMenu2017,
            this.barSubItemMenuUserRPT,
            this.barSubItemMenuUserRTF,
            this.barButtonItem40});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 79;
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar1
            // 
            this.bar1.BarName = "主菜单";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "主菜单";
            // 
            // bar2
            // 
            this.bar2.BarName = "状态栏";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "状态栏";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "系统";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem50, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem54, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "报价库";
            this.barSubItem2.Id = 1;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30, true)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "项目";
            this.barSubItem3.Id = 8;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "新建云盘工程";
            this.barButtonItem10.Id = 10;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "新建本机工程";
            this.barButtonItem11.Id = 11;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "打开工程";
            this.barButtonItem12.Id = 12;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "保存工程";
            this.barButtonItem13.Id = 13;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "删除工程";
            this.barButtonItem14.Id = 14;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "复制工程";
            this.barButtonItem15.Id = 15;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "复制到本机";
            this.barButtonItem16.Id = 16;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "复制到云盘";
            this.barButtonItem17.Id = 17;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "刷新工程库";
            this.barButtonItem18.Id = 18;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "工程库回收站";
            this.barButtonItem19.Id = 19;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "导出工程文件";
            this.barButtonItem20.Id = 20;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "导入工程文件";
            this.barButtonItem21.Id = 21;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // treeList2
            // 
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6});
            this.treeList2.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeList2.Location = new System.Drawing.Point(385, 24);
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsBehavior.Editable = false;
            this.treeList2.Size = new System.Drawing.Size(639, 200);
            this.treeList2.TabIndex = 3;
            this.treeList2.DoubleClick += new System.EventHandler(this.treeList2_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "位置";
            this.treeListColumn1.FieldName = "projectlocation";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 80;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "工程名称";
            this.treeListColumn2.FieldName = "projectname";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 200;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "客户名称";
            this.treeListColumn3.FieldName = "kehumingcheng";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 120;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "工程地址";
            this.treeListColumn4.FieldName = "gongchengdizhi";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 240;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "设计师";
            this.treeListColumn5.FieldName = "shejishi";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 4;
            this.treeListColumn5.Width = 80;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "修改时间";
            this.treeListColumn6.FieldName = "modifytime";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 5;
            this.treeListColumn6.Width = 140;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "重新登录（切换帐号）";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "退出";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "刷新报价库";
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "报价库管理";
            this.barButtonItem30.Id = 30;
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick);
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "帐号管理";
            this.barButtonItem50.Id = 50;
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem50_ItemClick);
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "本机帐号管理";
            this.barButtonItem51.Id = 51;
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem51_ItemClick);
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "备份本机数据库";
            this.barButtonItem52.Id = 52;
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem52_ItemClick);
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "恢复本机数据库";
            this.barButtonItem53.Id = 53;
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem53_ItemClick);
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "版本信息";
            this.barButtonItem54.Id = 54;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem54_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "未登录";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "操作耗时：";
            this.barStaticItem2.Id = 6;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 7;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "打印报表";
            this.barSubItem4.Id = 55;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_S1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_S2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_S3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_S4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_S5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_T1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_T2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_T3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_T4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2022_T5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_S1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_S2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_S3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_S4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_S5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_T1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_T2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_T3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_T4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2019_T5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu2017, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenuUserRPT, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenuUserRTF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40, true)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barSubItemMenu2022_S1
            // 
            this.barSubItemMenu2022_S1.Caption = "2022版：报价单";
            this.barSubItemMenu2022_S1.Id = 56;
            this.barSubItemMenu2022_S1.Name = "barSubItemMenu2022_S1";
            // 
            // barSubItemMenu2022_S2
            // 
            this.barSubItemMenu2022_S2.Caption = "2022版：成本核算";
            this.barSubItemMenu2022_S2.Id = 57;
            this.barSubItemMenu2022_S2.Name = "barSubItemMenu2022_S2";
            // 
            // barSubItemMenu2022_S3
            // 
            this.barSubItemMenu2022_S3.Caption = "2022版：项目清单和物料清单";
            this.barSubItemMenu2022_S3.Id = 58;
            this.barSubItemMenu2022_S3.Name = "barSubItemMenu2022_S3";
            // 
            // barSubItemMenu2022_S4
            // 
            this.barSubItemMenu2022_S4.Caption = "2022版：资金收支表";
            this.barSubItemMenu2022_S4.Id = 59;
            this.barSubItemMenu2022_S4.Name = "barSubItemMenu2022_S4";
            // 
            // barSubItemMenu2022_S5
            // 
            this.barSubItemMenu2022_S5.Caption = "2022版：合同和封面";
            this.barSubItemMenu2022_S5.Id = 60;
            this.barSubItemMenu2022_S5.Name = "barSubItemMenu2022_S5";
            // 
            // barSubItemMenu2022_T1
            // 
            this.barSubItemMenu2022_T1.Caption = "2022版繁體：報價單";
            this.barSubItemMenu2022_T1.Id = 61;
            this.barSubItemMenu2022_T1.Name = "barSubItemMenu2022_T1";
            // 
            // barSubItemMenu2022_T2
            // 
            this.barSubItemMenu2022_T2.Caption = "2022版繁體：成本核算";
            this.barSubItemMenu2022_T2.Id = 62;
            this.barSubItemMenu2022_T2.Name = "barSubItemMenu2022_T2";
            // 
            // barSubItemMenu2022_T3
            // 
            this.barSubItemMenu2022_T3.Caption = "2022版繁體：項目清單和物料清單";
            this.barSubItemMenu2022_T3.Id = 63;
            this.barSubItemMenu2022_T3.Name = "barSubItemMenu2022_T3";
            // 
            // barSubItemMenu2022_T4
            // 
            this.barSubItemMenu2022_T4.Caption = "2022版繁體：資金收支表";
            this.barSubItemMenu2022_T4.Id = 64;
            this.barSubItemMenu2022_T4.Name = "barSubItemMenu2022_T4";
            // 
            // barSubItemMenu2022_T5
            // 
            this.barSubItemMenu2022_T5.Caption = "2022版繁體：合同和封面";
            this.barSubItemMenu2022_T5.Id = 65;
            this.barSubItemMenu2022_T5.Name = "barSubItemMenu2022_T5";
            // 
            // barSubItemMenu2019_S1
            // 
            this.barSubItemMenu2019_S1.Caption = "2019版：报价单";
            this.barSubItemMenu2019_S1.Id = 66;
            this.barSubItemMenu2019_S1.Name = "barSubItemMenu2019_S1";
            // 
            // barSubItemMenu2019_S2
            // 
            this.barSubItemMenu2019_S2.Caption = "2019版：成本核算";
            this.barSubItemMenu2019_S2.Id = 67;
            this.barSubItemMenu2019_S2.Name = "barSubItemMenu2019_S2";
            // 
            // barSubItemMenu2019_S3
            // 
            this.barSubItemMenu2019_S3.Caption = "2019版：项目清单和物料清单";
            this.barSubItemMenu2019_S3.Id = 68;
            this.barSubItemMenu2019_S3.Name = "barSubItemMenu2019_S3";
            // 
            // barSubItemMenu2019_S4
            // 
            this.barSubItemMenu2019_S4.Caption = "2019版：资金收支表";
            this.barSubItemMenu2019_S4.Id = 69;
            this.barSubItemMenu2019_S4.Name = "barSubItemMenu2019_S4";
            // 
            // barSubItemMenu2019_S5
            // 
            this.barSubItemMenu2019_S5.Caption = "2019版：合同和封面";
            this.barSubItemMenu2019_S5.Id = 70;
            this.barSubItemMenu2019_S5.Name = "barSubItemMenu2019_S5";
            // 
            // barSubItemMenu2019_T1
            // 
            this.barSubItemMenu2019_T1.Caption = "2019版繁體：報價單";
            this.barSubItemMenu2019_T1.Id = 71;
            this.barSubItemMenu2019_T1.Name = "barSubItemMenu2019_T1";
            // 
            // barSubItemMenu2019_T2
            // 
            this.barSubItemMenu2019_T2.Caption = "2019版繁體：成本核算";
            this.barSubItemMenu2019_T2.Id = 72;
            this.barSubItemMenu2019_T2.Name = "barSubItemMenu2019_T2";
            // 
            // barSubItemMenu2019_T3
            // 
            this.barSubItemMenu2019_T3.Caption = "2019版繁體：項目清單和物料清單";
            this.barSubItemMenu2019_T3.Id = 73;
            this.barSubItemMenu2019_T3.Name = "barSubItemMenu2019_T3";
            // 
            // barSubItemMenu2019_T4
            // 
            this.barSubItemMenu2019_T4.Caption = "2019版繁體：資金收支表";
            this.barSubItemMenu2019_T4.Id = 74;
            this.barSubItemMenu2019_T4.Name = "barSubItemMenu2019_T4";
            // 
            // barSubItemMenu2019_T5
            // 
            this.barSubItemMenu2019_T5.Caption = "2019版繁體：合同和封面";
            this.barSubItemMenu2019_T5.Id = 75;
            this.barSubItemMenu2019_T5.Name = "barSubItemMenu2019_T5";
            // 
            // barSubItemMenu2017
            // 
            this.barSubItemMenu2017.Caption = "2017版报表";
            this.barSubItemMenu2017.Id = 76;
            this.barSubItemMenu2017.Name = "barSubItemMenu2017";
            // 
            // barSubItemMenuUserRPT
            // 
            this.barSubItemMenuUserRPT.Caption = "我的报表模板";
            this.barSubItemMenuUserRPT.Id = 77;
            this.barSubItemMenuUserRPT.Name = "barSubItemMenuUserRPT";
            // 
            // barSubItemMenuUserRTF
            // 
            this.barSubItemMenuUserRTF.Caption = "我的文本模板";
            this.barSubItemMenuUserRTF.Id = 78;
            this.barSubItemMenuUserRTF.Name = "barSubItemMenuUserRTF";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "自定义文本模板";
            this.barButtonItem40.Id = 40;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick);
            // 
            // printPreviewer1
            // 
            this.printPreviewer1.Menu2022_S1 = this.barSubItemMenu2022_S1;
            this.printPreviewer1.Menu2022_S2 = this.barSubItemMenu2022_S2;
            this.printPreviewer1.Menu2022_S3 = this.barSubItemMenu2022_S3;
            this.printPreviewer1.Menu2022_S4 = this.barSubItemMenu2022_S4;
            this.printPreviewer1.Menu2022_S5 = this.barSubItemMenu2022_S5;
            this.printPreviewer1.Menu2022_T1 = this.barSubItemMenu2022_T1;
            this.printPreviewer1.Menu2022_T2 = this.barSubItemMenu2022_T2;
            this.printPreviewer1.Menu2022_T3 = this.barSubItemMenu2022_T3;
            this.printPreviewer1.Menu2022_T4 = this.barSubItemMenu2022_T4;
            this.printPreviewer1.Menu2022_T5 = this.barSubItemMenu2022_T5;
            this.printPreviewer1.Menu2019_S1 = this.barSubItemMenu2019_S1;
            this.printPreviewer1.Menu2019_S2 = this.barSubItemMenu2019_S2;
            this.printPreviewer1.Menu2019_S3 = this.barSubItemMenu2019_S3;
            this.printPreviewer1.Menu2019_S4 = this.barSubItemMenu2019_S4;
            this.printPreviewer1.Menu2019_S5 = this.barSubItemMenu2019_S5;
            this.printPreviewer1.Menu2019_T1 = this.barSubItemMenu2019_T1;
            this.printPreviewer1.Menu2019_T2 = this.barSubItemMenu2019_T2;
            this.printPreviewer1.Menu2019_T3 = this.barSubItemMenu2019_T3;
            this.printPreviewer1.Menu2019_T4 = this.barSubItemMenu2019_T4;
            this.printPreviewer1.Menu2019_T5 = this.barSubItemMenu2019_T5;
            this.printPreviewer1.Menu2017 = this.barSubItemMenu2017;
            this.printPreviewer1.MenuUserRPT = this.barSubItemMenuUserRPT;
            this.printPreviewer1.MenuUserRTF = this.barSubItemMenuUserRTF;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 744);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 720);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 720);
            // 
            // priceTreeList1
            // 
            this.priceTreeList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.priceTreeList1.Location = new System.Drawing.Point(0, 24);
            this.priceTreeList1.Name = "priceTreeList1";
            this.priceTreeList1.Size = new System.Drawing.Size(380, 696);
            this.priceTreeList1.TabIndex = 0;
            this.priceTreeList1.ToReLogin += new IxmeTra.Control.PriceTreeList.ThisToReLogin(this.priceTreeList1_ToReLogin);
            this.priceTreeList1.UsePrice += new IxmeTra.Control.PriceTreeList.ThisUsePrice(this.priceTreeList1_UsePrice);
            this.priceTreeList1.DoubleClicked += new IxmeTra.Control.PriceTreeList.ThisDoubleClicked(this.priceTreeList1_DoubleClicked);
            this.priceTreeList1.FocusChanged += new IxmeTra.Control.PriceTreeList.ThisFocusChanged(this.priceTreeList1_FocusChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(380, 24);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 696);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.progressBar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 720);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 24);
            this.panelControl1.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBar1.Location = new System.Drawing.Point(764, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(260, 24);
            this.progressBar1.TabIndex = 0;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.IsMdiContainer = true;
            this.Controls.Add(this.treeList2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.priceTreeList1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "丽景图装修工程报价软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.Load += new System.EventHandler(this.printPreviewer1_MenuInit);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private IxmeTra.Control.PriceTreeList priceTreeList1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_S1;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_S2;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_S3;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_S4;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_S5;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_T1;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_T2;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_T3;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_T4;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2022_T5;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_S1;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_S2;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_S3;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_S4;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_S5;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_T1;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_T2;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_T3;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_T4;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2019_T5;
        private DevExpress.XtraBars.BarSubItem barSubItemMenu2017;
        private DevExpress.XtraBars.BarSubItem barSubItemMenuUserRPT;
        private DevExpress.XtraBars.BarSubItem barSubItemMenuUserRTF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        public IxmeTra.Print.PrintPreviewer printPreviewer1;
    }
}
