using System.Drawing;
using DevExpress.Utils;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.pricename = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.brand = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.guige = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gongzhong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.shuliang = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.unit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pricebeforediscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.discount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.price = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rowtotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.chengben = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sunhao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lirun = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.difficulty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.tableindex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.parentid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem5 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem6 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.quoteDetailAlgebraTable1 = new IxmeTra.Control.QuoteDetailAlgebraTable();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.treeListRecord1 = new IxmeTra.Control.TreeListRecord(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.pricename,
            this.brand,
            this.guige,
            this.gongzhong,
            this.shuliang,
            this.unit,
            this.pricebeforediscount,
            this.discount,
            this.price,
            this.rowtotal,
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
            this.guanlichengbenfml,
            this.tableindex,
            this.parentid});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.Column = this.nodekind;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "[nodekind] = '总计' Or [nodekind] = '工程直接费' Or [nodekind] = '施工单元'";
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            treeListFormatRule2.ApplyToRow = true;
            treeListFormatRule2.Column = this.nodekind;
            treeListFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = "其他费用";
            treeListFormatRule2.Rule = formatConditionRuleValue2;
            this.treeList1.FormatRules.Add(treeListFormatRule1);
            this.treeList1.FormatRules.Add(treeListFormatRule2);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox7,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemCalcEdit1});
            this.treeList1.TabIndex = 0;
            this.treeList1.ToolTipController = this.toolTipController1;
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            this.treeList1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeList1_ValidatingEditor);
            this.treeList1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList1_ShowingEditor);
            this.treeList1.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeList1_FilterNode);
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.SelectionChanged += new System.EventHandler(this.treeList1_SelectionChanged);
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            this.treeList1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseUp);
            // 
            // pricename
            // 
            this.pricename.Caption = "施工项目";
            this.pricename.ColumnEdit = this.repositoryItemMemoEdit1;
            this.pricename.FieldName = "pricename";
            this.pricename.Name = "pricename";
            this.pricename.Visible = true;
            this.pricename.Width = 220;
            // 
            // brand
            // 
            this.brand.Caption = "品牌";
            this.brand.ColumnEdit = this.repositoryItemComboBox2;
            this.brand.FieldName = "brand";
            this.brand.Name = "brand";
            this.brand.Visible = true;
            this.brand.Width = 70;
            // 
            // guige
            // 
            this.guige.Caption = "规格";
            this.guige.ColumnEdit = this.repositoryItemComboBox3;
            this.guige.FieldName = "guige";
            this.guige.Name = "guige";
            this.guige.Visible = true;
            this.guige.Width = 70;
            // 
            // gongzhong
            // 
            this.gongzhong.Caption = "工种";
            this.gongzhong.ColumnEdit = this.repositoryItemComboBox7;
            this.gongzhong.FieldName = "gongzhong";
            this.gongzhong.Name = "gongzhong";
            this.gongzhong.Visible = true;
            this.gongzhong.Width = 60;
            // 
            // shuliang
            // 
            this.shuliang.Caption = "数量";
            this.shuliang.ColumnEdit = this.repositoryItemSpinEdit1;
            this.shuliang.FieldName = "shuliang";
            this.shuliang.Name = "shuliang";
            this.shuliang.Visible = true;
            this.shuliang.Width = 70;
            // 
            // unit
            // 
            this.unit.Caption = "单位";
            this.unit.ColumnEdit = this.repositoryItemComboBox1;
            this.unit.FieldName = "unit";
            this.unit.Name = "unit";
            this.unit.Visible = true;
            this.unit.Width = 50;
            // 
            // pricebeforediscount
            // 
            this.pricebeforediscount.Caption = "折前单价";
            this.pricebeforediscount.ColumnEdit = this.repositoryItemSpinEdit2;
            this.pricebeforediscount.FieldName = "pricebeforediscount";
            this.pricebeforediscount.Name = "pricebeforediscount";
            this.pricebeforediscount.Visible = true;
            this.pricebeforediscount.Width = 70;
            // 
            // discount
            // 
            this.discount.Caption = "折扣";
            this.discount.ColumnEdit = this.repositoryItemSpinEdit2;
            this.discount.FieldName = "discount";
            this.discount.Name = "discount";
            this.discount.Visible = true;
            this.discount.Width = 50;
            // 
            // price
            // 
            this.price.Caption = "单价";
            this.price.ColumnEdit = this.repositoryItemSpinEdit2;
            this.price.FieldName = "price";
            this.price.Name = "price";
            this.price.Visible = true;
            this.price.Width = 70;
            // 
            // rowtotal
            // 
            this.rowtotal.Caption = "合计（元）";
            this.rowtotal.ColumnEdit = this.repositoryItemCalcEdit1;
            this.rowtotal.FieldName = "rowtotal";
            this.rowtotal.Name = "rowtotal";
            this.rowtotal.Visible = true;
            this.rowtotal.Width = 90;
            // 
            // zhucai
            // 
            this.zhucai.Caption = "主材";
            this.zhucai.ColumnEdit = this.repositoryItemSpinEdit2;
            this.zhucai.FieldName = "zhucai";
            this.zhucai.Name = "zhucai";
            this.zhucai.Visible = true;
            this.zhucai.Width = 60;
            // 
            // zhucaichengben
            // 
            this.zhucaichengben.Caption = "主材成本";
            this.zhucaichengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.zhucaichengben.FieldName = "zhucaichengben";
            this.zhucaichengben.Name = "zhucaichengben";
            this.zhucaichengben.Visible = true;
            this.zhucaichengben.Width = 60;
            // 
            // fucai
            // 
            this.fucai.Caption = "辅材";
            this.fucai.ColumnEdit = this.repositoryItemSpinEdit2;
            this.fucai.FieldName = "fucai";
            this.fucai.Name = "fucai";
            this.fucai.Visible = true;
            this.fucai.Width = 60;
            // 
            // fucaichengben
            // 
            this.fucaichengben.Caption = "辅材成本";
            this.fucaichengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.fucaichengben.FieldName = "fucaichengben";
            this.fucaichengben.Name = "fucaichengben";
            this.fucaichengben.Visible = true;
            this.fucaichengben.Width = 60;
            // 
            // rengong
            // 
            this.rengong.Caption = "人工";
            this.rengong.ColumnEdit = this.repositoryItemSpinEdit2;
            this.rengong.FieldName = "rengong";
            this.rengong.Name = "rengong";
            this.rengong.Visible = true;
            this.rengong.Width = 60;
            // 
            // rengongchengben
            // 
            this.rengongchengben.Caption = "人工成本";
            this.rengongchengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.rengongchengben.FieldName = "rengongchengben";
            this.rengongchengben.Name = "rengongchengben";
            this.rengongchengben.Visible = true;
            this.rengongchengben.Width = 60;
            // 
            // jixie
            // 
            this.jixie.Caption = "机械";
            this.jixie.ColumnEdit = this.repositoryItemSpinEdit2;
            this.jixie.FieldName = "jixie";
            this.jixie.Name = "jixie";
            this.jixie.Visible = true;
            this.jixie.Width = 60;
            // 
            // jixiechengben
            // 
            this.jixiechengben.Caption = "机械成本";
            this.jixiechengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.jixiechengben.FieldName = "jixiechengben";
            this.jixiechengben.Name = "jixiechengben";
            this.jixiechengben.Visible = true;
            this.jixiechengben.Width = 60;
            // 
            // yunshu
            // 
            this.yunshu.Caption = "运输";
            this.yunshu.ColumnEdit = this.repositoryItemSpinEdit2;
            this.yunshu.FieldName = "yunshu";
            this.yunshu.Name = "yunshu";
            this.yunshu.Visible = true;
            this.yunshu.Width = 60;
            // 
            // yunshuchengben
            // 
            this.yunshuchengben.Caption = "运输成本";
            this.yunshuchengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.yunshuchengben.FieldName = "yunshuchengben";
            this.yunshuchengben.Name = "yunshuchengben";
            this.yunshuchengben.Visible = true;
            this.yunshuchengben.Width = 60;
            // 
            // guanli
            // 
            this.guanli.Caption = "管理";
            this.guanli.ColumnEdit = this.repositoryItemSpinEdit2;
            this.guanli.FieldName = "guanli";
            this.guanli.Name = "guanli";
            this.guanli.Visible = true;
            this.guanli.Width = 60;
            // 
            // guanlichengben
            // 
            this.guanlichengben.Caption = "管理成本";
            this.guanlichengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.guanlichengben.FieldName = "guanlichengben";
            this.guanlichengben.Name = "guanlichengben";
            this.guanlichengben.Visible = true;
            this.guanlichengben.Width = 60;
            // 
            // chengben
            // 
            this.chengben.Caption = "成本";
            this.chengben.ColumnEdit = this.repositoryItemSpinEdit2;
            this.chengben.FieldName = "chengben";
            this.chengben.Name = "chengben";
            this.chengben.Visible = true;
            this.chengben.Width = 60;
            // 
            // sunhao
            // 
            this.sunhao.Caption = "损耗";
            this.sunhao.ColumnEdit = this.repositoryItemSpinEdit2;
            this.sunhao.FieldName = "sunhao";
            this.sunhao.Name = "sunhao";
            this.sunhao.Visible = true;
            this.sunhao.Width = 60;
            // 
            // lirun
            // 
            this.lirun.Caption = "利润";
            this.lirun.ColumnEdit = this.repositoryItemSpinEdit2;
            this.lirun.FieldName = "lirun";
            this.lirun.Name = "lirun";
            this.lirun.Visible = true;
            this.lirun.Width = 60;
            // 
            // difficulty
            // 
            this.difficulty.Caption = "难度系数";
            this.difficulty.ColumnEdit = this.repositoryItemSpinEdit2;
            this.difficulty.FieldName = "difficulty";
            this.difficulty.Name = "difficulty";
            this.difficulty.Visible = true;
            this.difficulty.Width = 60;
            // 
            // gongyi
            // 
            this.gongyi.Caption = "工艺做法及材料说明";
            this.gongyi.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gongyi.FieldName = "gongyi";
            this.gongyi.Name = "gongyi";
            this.gongyi.Visible = true;
            this.gongyi.Width = 200;
            // 
            // calcrule
            // 
            this.calcrule.Caption = "计价规则";
            this.calcrule.ColumnEdit = this.repositoryItemMemoEdit1;
            this.calcrule.FieldName = "calcrule";
            this.calcrule.Name = "calcrule";
            this.calcrule.Visible = true;
            this.calcrule.Width = 120;
            // 
            // priceid
            // 
            this.priceid.FieldName = "priceid";
            this.priceid.Name = "priceid";
            // 
            // pricecode
            // 
            this.pricecode.FieldName = "pricecode";
            this.pricecode.Name = "pricecode";
            // 
            // nodekind
            // 
            this.nodekind.FieldName = "nodekind";
            this.nodekind.Name = "nodekind";
            // 
            // autocalc
            // 
            this.autocalc.FieldName = "autocalc";
            this.autocalc.Name = "autocalc";
            // 
            // autocalcparam1
            // 
            this.autocalcparam1.FieldName = "autocalcparam1";
            this.autocalcparam1.Name = "autocalcparam1";
            // 
            // calcmode
            // 
            this.calcmode.FieldName = "calcmode";
            this.calcmode.Name = "calcmode";
            // 
            // calcparam1
            // 
            this.calcparam1.FieldName = "calcparam1";
            this.calcparam1.Name = "calcparam1";
            // 
            // calcparam2
            // 
            this.calcparam2.FieldName = "calcparam2";
            this.calcparam2.Name = "calcparam2";
            // 
            // pricebeforediscountfml
            // 
            this.pricebeforediscountfml.FieldName = "pricebeforediscountfml";
            this.pricebeforediscountfml.Name = "pricebeforediscountfml";
            // 
            // difficultyfml
            // 
            this.difficultyfml.FieldName = "difficultyfml";
            this.difficultyfml.Name = "difficultyfml";
            // 
            // chengbenfml
            // 
            this.chengbenfml.FieldName = "chengbenfml";
            this.chengbenfml.Name = "chengbenfml";
            // 
            // sunhaofml
            // 
            this.sunhaofml.FieldName = "sunhaofml";
            this.sunhaofml.Name = "sunhaofml";
            // 
            // lirunfml
            // 
            this.lirunfml.FieldName = "lirunfml";
            this.lirunfml.Name = "lirunfml";
            // 
            // zhucaifml
            // 
            this.zhucaifml.FieldName = "zhucaifml";
            this.zhucaifml.Name = "zhucaifml";
            // 
            // zhucaichengbenfml
            // 
            this.zhucaichengbenfml.FieldName = "zhucaichengbenfml";
            this.zhucaichengbenfml.Name = "zhucaichengbenfml";
            // 
            // fucaifml
            // 
            this.fucaifml.FieldName = "fucaifml";
            this.fucaifml.Name = "fucaifml";
            // 
            // fucaichengbenfml
            // 
            this.fucaichengbenfml.FieldName = "fucaichengbenfml";
            this.fucaichengbenfml.Name = "fucaichengbenfml";
            // 
            // rengongfml
            // 
            this.rengongfml.FieldName = "rengongfml";
            this.rengongfml.Name = "rengongfml";
            // 
            // rengongchengbenfml
            // 
            this.rengongchengbenfml.FieldName = "rengongchengbenfml";
            this.rengongchengbenfml.Name = "rengongchengbenfml";
            // 
            // jixiefml
            // 
            this.jixiefml.FieldName = "jixiefml";
            this.jixiefml.Name = "jixiefml";
            // 
            // jixiechengbenfml
            // 
            this.jixiechengbenfml.FieldName = "jixiechengbenfml";
            this.jixiechengbenfml.Name = "jixiechengbenfml";
            // 
            // yunshufml
            // 
            this.yunshufml.FieldName = "yunshufml";
            this.yunshufml.Name = "yunshufml";
            // 
            // yunshuchengbenfml
            // 
            this.yunshuchengbenfml.FieldName = "yunshuchengbenfml";
            this.yunshuchengbenfml.Name = "yunshuchengbenfml";
            // 
            // guanlifml
            // 
            this.guanlifml.FieldName = "guanlifml";
            this.guanlifml.Name = "guanlifml";
            // 
            // guanlichengbenfml
            // 
            this.guanlichengbenfml.FieldName = "guanlichengbenfml";
            this.guanlichengbenfml.Name = "guanlichengbenfml";
            // 
            // tableindex
            // 
            this.tableindex.FieldName = "tableindex";
            this.tableindex.Name = "tableindex";
            // 
            // parentid
            // 
            this.parentid.FieldName = "parentid";
            this.parentid.Name = "parentid";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox7.Name = "repositoryItemComboBox7";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "0.####";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "0.00";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // imageList1 (图标：自动计算、半包、公式、清包、代数算量)
            // 
            for (int i = 0; i < 5; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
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
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem31,
            this.barButtonItem2,
            this.barSubItem1,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem17,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem15,
            this.barButtonItem34,
            this.barButtonItem16,
            this.barButtonItem18,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem26,
            this.barButtonItem19,
            this.barButtonItem27,
            this.barButtonItem11,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barCheckItem3,
            this.barCheckItem4,
            this.barCheckItem5,
            this.barCheckItem6,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barSubItem2,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30});
            this.barManager1.MaxItemId = 42;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "工具栏";
            // 
            // bar2
            // 
            this.bar2.BarName = "统计";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem6)});
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "统计";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "添加一级施工方位";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "添加二级施工方位";
            this.barButtonItem31.Id = 1;
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem31_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "添加自定义施工项目";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "添加附加费用";
            this.barSubItem1.Id = 3;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "添加“设计费”";
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtherFeeAdd_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "添加“管理费”";
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtherFeeAdd_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "添加“垃圾清运费”";
            this.barButtonItem5.Id = 6;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtherFeeAdd_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "添加“其他费用”";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtherFeeAdd_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "添加“税费”";
            this.barButtonItem7.Id = 8;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtherFeeAdd_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "添加“优惠折扣”";
            this.barButtonItem8.Id = 9;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtherFeeAdd_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "删除";
            this.barButtonItem17.Id = 10;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "自动计算...";
            this.barButtonItem9.Id = 11;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "取消自动计算";
            this.barButtonItem10.Id = 12;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "复制";
            this.barButtonItem15.Id = 13;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "剪切";
            this.barButtonItem34.Id = 14;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem34_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "粘贴";
            this.barButtonItem16.Id = 15;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "清除合计为零的行";
            this.barButtonItem18.Id = 16;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "上移";
            this.barButtonItem20.Id = 17;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "下移";
            this.barButtonItem21.Id = 18;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "从报价库更新最新价格";
            this.barButtonItem12.Id = 19;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "全包";
            this.barButtonItem13.Id = 20;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "半包";
            this.barButtonItem14.Id = 21;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "清包";
            this.barButtonItem26.Id = 22;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem26_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "添加到报价库";
            this.barButtonItem19.Id = 23;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "在报价库中定位";
            this.barButtonItem27.Id = 24;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "统一编辑相同项目";
            this.barButtonItem11.Id = 25;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "代数算量表";
            this.barCheckItem1.Id = 26;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "统计图表";
            this.barCheckItem2.Id = 27;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem2_CheckedChanged);
            // 
            // barCheckItem3
            // 
            this.barCheckItem3.Caption = "冻结施工项目栏";
            this.barCheckItem3.Id = 28;
            this.barCheckItem3.Name = "barCheckItem3";
            this.barCheckItem3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem3_CheckedChanged);
            // 
            // barCheckItem4
            // 
            this.barCheckItem4.Caption = "按施工方位";
            this.barCheckItem4.Id = 29;
            this.barCheckItem4.Name = "barCheckItem4";
            this.barCheckItem4.GroupIndex = 1;
            this.barCheckItem4.Checked = true;
            this.barCheckItem4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem4_CheckedChanged);
            // 
            // barCheckItem5
            // 
            this.barCheckItem5.Caption = "按工种";
            this.barCheckItem5.Id = 30;
            this.barCheckItem5.Name = "barCheckItem5";
            this.barCheckItem5.GroupIndex = 1;
            this.barCheckItem5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem4_CheckedChanged);
            // 
            // barCheckItem6
            // 
            this.barCheckItem6.Caption = "成本利润";
            this.barCheckItem6.Id = 31;
            this.barCheckItem6.Name = "barCheckItem6";
            this.barCheckItem6.GroupIndex = 1;
            this.barCheckItem6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem4_CheckedChanged);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "撤销";
            this.barButtonItem22.Id = 32;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "重做";
            this.barButtonItem23.Id = 33;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "快速定位";
            this.barSubItem2.Id = 34;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "批量文本替换";
            this.barButtonItem32.Id = 35;
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem32_ItemClick);
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "批量修改";
            this.barButtonItem33.Id = 36;
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem33_ItemClick);
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "全部展开";
            this.barButtonItem24.Id = 37;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick);
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "折叠至施工方位";
            this.barButtonItem25.Id = 38;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem25_ItemClick);
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "引用代数算量参数...";
            this.barButtonItem28.Id = 39;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "数量计算公式...";
            this.barButtonItem29.Id = 40;
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "取消引用代数算量参数";
            this.barButtonItem30.Id = 41;
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(900, 520);
            this.splitContainerControl1.SplitterDistance = 600;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.xtraTabPage1);
            this.xtraTabControl1.Controls.Add(this.xtraTabPage2);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabPage1.Controls.Add(this.quoteDetailAlgebraTable1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "代数算量";
            this.xtraTabPage2.Controls.Add(this.chartControl1);
            this.xtraTabPage2.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "统计图表";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage2.PageVisible = false;
            // 
            // quoteDetailAlgebraTable1
            // 
            this.quoteDetailAlgebraTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quoteDetailAlgebraTable1.Name = "quoteDetailAlgebraTable1";
            this.quoteDetailAlgebraTable1.Changed += new System.EventHandler(this.quoteDetailAlgebraTable1_Changed);
            this.quoteDetailAlgebraTable1.ValueChanged += new System.EventHandler(this.quoteDetailAlgebraTable1_ValueChanged);
            this.quoteDetailAlgebraTable1.NameChanged += new System.EventHandler<QuoteDetailAlgebraTable.NameChangedEventArgs>(this.quoteDetailAlgebraTable1_NameChanged);
            this.quoteDetailAlgebraTable1.RequestReferented += new System.EventHandler<QuoteDetailAlgebraTable.RequestReferentedEventArgs>(this.quoteDetailAlgebraTable1_RequestReferented);
            this.quoteDetailAlgebraTable1.RequestFocusePriceRow += new System.EventHandler<QuoteDetailAlgebraTable.RequestFocusePriceRowEventArgs>(this.quoteDetailAlgebraTable1_RequestFocusePriceRow);
            // 
            // chartControl1 (系列：按施工方位、各项费用、按工种、成本利润)
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            for (int i = 0; i < 4; i++) this.chartControl1.Series.Add(new DevExpress.XtraCharts.Series());
            // 
            // treeListRecord1
            // 
            this.treeListRecord1.TreeList = this.treeList1;
            this.treeListRecord1.Changed += new IxmeTra.Control.TreeListRecord.ThisChanged(this.treeListRecord1_Changed);
            // 
            // QuoteDetail
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QuoteDetail";
            this.Size = new System.Drawing.Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion


        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl is DevExpress.XtraTreeList.TreeList)
                {
                    DevExpress.XtraTreeList.TreeList sen = (DevExpress.XtraTreeList.TreeList)e.SelectedControl;
                    DevExpress.XtraTreeList.TreeListHitInfo info = sen.CalcHitInfo(e.ControlMousePosition);
                    if (info.Node != null && info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell && IsPriceRow(info.Node))
                    {
                        string title = "";
                        string text = "";
                        DevExpress.Utils.ToolTipIconType icon = DevExpress.Utils.ToolTipIconType.Information;
                        string msg = "\r\n(已经设置计算公式的费用不能在此处修改，可在该单元格点鼠标右键，在菜单中选择“自动计算...”，在弹出的窗口中修改公式，或在菜单中选择“取消自动计算”后则可修改费用)";
                        switch (info.Column.FieldName)
                        {
                            case "price":
                                if (!sen.Columns["pricebeforediscount"].Visible && ExObject.ToDecimal(info.Node["pricebeforediscount"]) == 0)
                                {
                                    if (((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != string.Empty)
                                    {
                                        title = "折前单价的计算公式";
                                        text = ((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "");
                                        text += msg;
                                    }
                                    else
                                    {
                                        title = "该折前单价未设置计算公式";
                                        text = "该折前单价未设置计算公式，当修改本行的各项费用时，该折前单价将不会自动计算；\r\n";
                                        text += "如果修改了本行的其他费用，请手动计算该折前单价并填入。\r\n";
                                        text += "也可在该单元格点击鼠标右键，在菜单中选择“自动计算...”，在弹出的窗口中设置公式。";
                                        icon = DevExpress.Utils.ToolTipIconType.Warning;
                                    }
                                }
                                break;
                            case "pricebeforediscount":
                                if (((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "折前单价的计算公式";
                                    text = ((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                else
                                {
                                    title = "该折前单价未设置计算公式";
                                    text = "该折前单价未设置计算公式，当修改本行的各项费用时，该折前单价将不会自动计算；\r\n";
                                    text += "如果修改了本行的其他费用，请手动计算该折前单价并填入。\r\n";
                                    text += "也可在该单元格点击鼠标右键，在菜单中选择“自动计算...”，在弹出的窗口中设置公式。";
                                    icon = DevExpress.Utils.ToolTipIconType.Warning;
                                }
                                break;
                            case "sunhao":
                                if (((object)info.Node["sunhaofml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "损耗的计算公式";
                                    text = ((object)info.Node["sunhaofml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "chengben":
                                if (((object)info.Node["chengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "成本的计算公式";
                                    text = ((object)info.Node["chengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "lirun":
                                if (((object)info.Node["lirunfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "利润的计算公式";
                                    text = ((object)info.Node["lirunfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "zhucai":
                                if (((object)info.Node["zhucaifml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "主材的计算公式";
                                    text = ((object)info.Node["zhucaifml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "fucai":
                                if (((object)info.Node["fucaifml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "辅材的计算公式";
                                    text = ((object)info.Node["fucaifml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "rengong":
                                if (((object)info.Node["rengongfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "人工的计算公式";
                                    text = ((object)info.Node["rengongfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "jixie":
                                if (((object)info.Node["jixiefml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "机械的计算公式";
                                    text = ((object)info.Node["jixiefml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "yunshu":
                                if (((object)info.Node["yunshufml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "运输的计算公式";
                                    text = ((object)info.Node["yunshufml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "guanli":
                                if (((object)info.Node["guanlifml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "管理的计算公式";
                                    text = ((object)info.Node["guanlifml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "zhucaichengben":
                                if (((object)info.Node["zhucaichengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "主材成本的计算公式";
                                    text = ((object)info.Node["zhucaichengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "fucaichengben":
                                if (((object)info.Node["fucaichengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "辅材成本的计算公式";
                                    text = ((object)info.Node["fucaichengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "rengongchengben":
                                if (((object)info.Node["rengongchengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "人工成本的计算公式";
                                    text = ((object)info.Node["rengongchengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "jixiechengben":
                                if (((object)info.Node["jixiechengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "机械成本的计算公式";
                                    text = ((object)info.Node["jixiechengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "yunshuchengben":
                                if (((object)info.Node["yunshuchengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "运输成本的计算公式";
                                    text = ((object)info.Node["yunshuchengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "guanlichengben":
                                if (((object)info.Node["guanlichengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "管理成本的计算公式";
                                    text = ((object)info.Node["guanlichengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "difficulty":
                                if (((object)info.Node["difficultyfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "难度系数的计算公式";
                                    text = ((object)info.Node["difficultyfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "shuliang":
                                if ((QuoteDetailAlgebraTable.Mode)info.Node["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode)
                                {
                                    title = "代数算量参数";
                                    text = "参数名：" + ((object)info.Node["calcparam1"]).ToString() + "\r\n";
                                    DAL._projectformulatabletemplate_ProjectGetByID outputid;
                                    if (quoteDetailAlgebraTable1.ParamGet(((object)info.Node["calcparam1"]).ToString(), out outputid))
                                    {
                                        if (outputid.formula != "")
                                        {
                                            text += "公式：" + outputid.formula + "\r\n";
                                        }
                                        text += "结果：" + outputid.itemvalue + "\r\n";
                                        text += "说明：" + outputid.remark + "\r\n";
                                    }
                                    text += "可在代数算量表中修改";
                                }
                                break;

                        }

                        if (title != string.Empty && text != string.Empty)
                        {
                            DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo objinfo = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(info.Node, info.Column, null);
                            e.Info = new ToolTipControlInfo(objinfo, text, title, icon);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "rowtotal")
                {
                    if (((object)e.Node["nodekind"]).ToString() == "其他费用" && ((object)e.Node["autocalc"]).ToString() != "无")
                    {
                        Image img = imageList1.Images[0];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else if (IsPriceRow(e.Node) && ((object)e.Node["autocalc"]).ToString() == "半包")
                    {
                        Image img = imageList1.Images[1];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else if (IsPriceRow(e.Node) && ((object)e.Node["autocalc"]).ToString() == "清包")
                    {
                        Image img = imageList1.Images[3];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "shuliang")
                {
                    if (IsPriceRow(e.Node) && ExObject.ToUInt32(e.Node["calcmode"]) != 0)
                    {
                        Image img = imageList1.Images[4];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "price")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && !e.Node.TreeList.Columns["pricebeforediscount"].Visible && ExObject.ToDecimal(e.Node["pricebeforediscount"]) == 0 && ((object)e.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "pricebeforediscount")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "difficulty")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["difficultyfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucai")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["zhucaifml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucai")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["fucaifml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengong")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["rengongfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixie")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["jixiefml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshu")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["yunshufml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucaichengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["zhucaichengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucaichengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["fucaichengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengongchengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["rengongchengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixiechengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["jixiechengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshuchengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["yunshuchengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "sunhao")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["sunhaofml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "chengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["chengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "lirun")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["lirunfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanli")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["guanlifml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanlichengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["guanlichengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
            }
            catch
            {

            }
        }
    }
}
