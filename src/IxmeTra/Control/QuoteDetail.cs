namespace IxmeTra.Control {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Linq;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraTreeList;
  using DevExpress.XtraTreeList.Nodes;
  using DevExpress.XtraTreeList.Columns;
  using DevExpress.Utils.Drawing;
  using static DALEx;
  using static DAL;
  using DevExpress.Office.Utils;
  using DevExpress.XtraTreeList.Menu;
  using System.Resources;
  using DevExpress.XtraEditors.Mask;
  using DevExpress.XtraCharts;
  using IxmeTra.Price;
  using DevExpress.XtraBars;
  using DevExpress.XtraTab;
#if PRICELIB
#else
#endif

  public partial class QuoteDetail : XtraUserControl {
    DAL._masteruser_DefaultSettingGet DefaultSetting;
    DALEx.ProjectQuoteDetailPermission Permission;
    private IContainer components;
    private BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    public TreeList treeList1;
    private TreeListColumn pricename;
    private RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private TreeListColumn brand;
    private RepositoryItemComboBox repositoryItemComboBox2;
    private TreeListColumn guige;
    private RepositoryItemComboBox repositoryItemComboBox3;
    private TreeListColumn gongzhong;
    private RepositoryItemComboBox repositoryItemComboBox7;
    private TreeListColumn shuliang;
    private RepositoryItemSpinEdit repositoryItemSpinEdit1;
    private TreeListColumn unit;
    private TreeListColumn zhucai;
    private TreeListColumn zhucaichengben;
    private TreeListColumn fucai;
    private TreeListColumn fucaichengben;
    private TreeListColumn rengong;
    private TreeListColumn rengongchengben;
    private TreeListColumn jixie;
    private TreeListColumn jixiechengben;
    private TreeListColumn yunshu;
    private TreeListColumn yunshuchengben;
    private TreeListColumn guanli;
    private TreeListColumn guanlichengben;
    private TreeListColumn chengben;
    private TreeListColumn sunhao;
    private TreeListColumn lirun;
    private TreeListColumn difficulty;
    private TreeListColumn price;
    private TreeListColumn rowtotal;
    private TreeListColumn gongyi;
    private TreeListColumn calcrule;
    private TreeListColumn priceid;
    private TreeListColumn pricecode;
    private TreeListColumn nodekind;
    private TreeListColumn autocalc;
    private TreeListColumn autocalcparam1;
    private TreeListColumn calcmode;
    private TreeListColumn calcparam1;
    private TreeListColumn calcparam2;
    private TreeListColumn pricebeforediscountfml;
    private TreeListColumn difficultyfml;
    private TreeListColumn zhucaifml;
    private TreeListColumn zhucaichengbenfml;
    private TreeListColumn fucaifml;
    private TreeListColumn fucaichengbenfml;
    private TreeListColumn rengongfml;
    private TreeListColumn rengongchengbenfml;
    private TreeListColumn jixiefml;
    private TreeListColumn jixiechengbenfml;
    private TreeListColumn lirunfml;
    private TreeListColumn sunhaofml;
    private TreeListColumn chengbenfml;
    private TreeListColumn yunshufml;
    private TreeListColumn yunshuchengbenfml;
    private TreeListColumn guanlifml;
    private TreeListColumn guanlichengbenfml;
    private TreeListColumn tableindex;
    private ImageList imageList1;
    private DevExpress.Utils.ToolTipController toolTipController1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarSubItem barSubItem1;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarButtonItem barButtonItem5;
    private BarButtonItem barButtonItem6;
    private BarButtonItem barButtonItem7;
    private BarButtonItem barButtonItem8;
    private BarButtonItem barButtonItem9;
    private BarButtonItem barButtonItem10;
    private BarCheckItem barCheckItem1;
    private BarCheckItem barCheckItem2;
    private BarButtonItem barButtonItem11;
    private BarButtonItem barButtonItem12;
    private BarButtonItem barButtonItem13;
    private BarButtonItem barButtonItem14;
    private BarButtonItem barButtonItem15;
    private BarButtonItem barButtonItem16;
    private BarButtonItem barButtonItem17;
    private BarButtonItem barButtonItem18;
    private BarButtonItem barButtonItem19;
    private BarButtonItem barButtonItem20;
    private BarButtonItem barButtonItem21;
    private BarButtonItem barButtonItem22;
    private BarButtonItem barButtonItem23;
    private BarButtonItem barButtonItem24;
    private BarButtonItem barButtonItem25;
    private TreeListColumn parentid;
    private BarCheckItem barCheckItem3;
    private BarButtonItem barButtonItem26;
    private BarButtonItem barButtonItem27;
    private RepositoryItemCalcEdit repositoryItemCalcEdit1;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private QuoteDetailAlgebraTable quoteDetailAlgebraTable1;
    private TreeListRecord treeListRecord1;
    private BarSubItem barSubItem2;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private XtraTabPage xtraTabPage2;
    private SplitContainerControl splitContainerControl1;
    private DevExpress.XtraBars.Bar bar2;
    private RepositoryItemComboBox repositoryItemComboBox4;
    private StandaloneBarDockControl standaloneBarDockControl1;
    private BarCheckItem barCheckItem4;
    private BarCheckItem barCheckItem5;
    private BarCheckItem barCheckItem6;
    private RepositoryItemComboBox repositoryItemComboBox5;
    private ChartControl chartControl1;
    private BarButtonItem barButtonItem28;
    private BarButtonItem barButtonItem29;
    private BarButtonItem barButtonItem30;
    private BarButtonItem barButtonItem31;
    private BarButtonItem barButtonItem32;
    private TreeListColumn pricebeforediscount;
    private TreeListColumn discount;
    private BarButtonItem barButtonItem33;
    private RepositoryItemSpinEdit repositoryItemSpinEdit2;
    private BarButtonItem barButtonItem34;
    public SpinEdit AreaSpinEdit { get; set; }//保存平米数，方法二使用
    public SpinEdit AmountSpinEdit { get; set; }
    private TreeListNode RootNode {
      get { return treeList1.Nodes.FirstNode; }
    }
    private Boolean HasAreaL2 {//是否有二级面积
      get { return AllAreaL2.Length != 0; }
    }
    public QuoteDetail() {//程序员外部会创建本对象，内部不会
      InitializeComponent();
    }
    public void Init() {
      AreaSpinEdit.EditValueChanged += AreaSpinEdit_EditValueChanged;
      DefaultSetting = CloudLocalBridge.DefaultSettingGet();
      DefaultSetting.pricefml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.pricefml);
      DefaultSetting.difficultyfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.difficultyfml);
      DefaultSetting.sunhaofml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.sunhaofml);
      DefaultSetting.lirunfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.lirunfml);
      DefaultSetting.chengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.chengbenfml);
      DefaultSetting.zhucaifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.zhucaifml);
      DefaultSetting.zhucaichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.zhucaichengbenfml);
      DefaultSetting.fucaifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.fucaifml);
      DefaultSetting.fucaichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.fucaichengbenfml);
      DefaultSetting.rengongfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.rengongfml);
      DefaultSetting.rengongchengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.rengongchengbenfml);
      DefaultSetting.jixiefml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.jixiefml);
      DefaultSetting.jixiechengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.jixiechengbenfml);
      DefaultSetting.yunshufml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.yunshufml);
      DefaultSetting.yunshuchengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.yunshuchengbenfml);
      DefaultSetting.guanlifml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.guanlifml);
      DefaultSetting.guanlichengbenfml = FeeFormulaEditor.FormulaPriceLibToQuoteDetail(DefaultSetting.guanlichengbenfml);
      PermissionApply();
      LoadOption();
      treeList1.ClearNodes();
      var RootTotal = treeList1.Nodes.Add(new object[0]);
      RootTotal["nodekind"] = "总计";
      RootTotal["pricename"] = "总计";
      RootTotal["rowtotal"] = "0";
      var RootProject = RootNode.Nodes.Add(new object[0]);
      RootProject["nodekind"] = "工程直接费";
      RootProject["pricename"] = "工程直接费";
      RootProject["rowtotal"] = "0";
      AreasMenuUpdate();
      UndoStackClear();
    }
    public void PermissionApply() {
      Permission = CloudLocalBridge.ProjectQuoteDetailPermissionGet();
      treeList1.BeginUpdate();
      try {
        treeList1.Columns["brand"].Visible = Permission.allowshowbrand;
        treeList1.Columns["guige"].Visible = Permission.allowshowguige;
        treeList1.Columns["gongzhong"].Visible = Permission.allowshowgongzhong;
        treeList1.Columns["gongyi"].Visible = Permission.allowshowgongyi;
        treeList1.Columns["calcrule"].Visible = Permission.allowshowcalcrule;
        treeList1.Columns["difficulty"].Visible = Permission.allowshowdifficulty;
        treeList1.Columns["zhucai"].Visible = Permission.allowshowzhucai;
        treeList1.Columns["fucai"].Visible = Permission.allowshowfucai;
        treeList1.Columns["rengong"].Visible = Permission.allowshowrengong;
        treeList1.Columns["jixie"].Visible = Permission.allowshowjixie;
        treeList1.Columns["sunhao"].Visible = Permission.allowshowsunhao;
        treeList1.Columns["chengben"].Visible = Permission.allowshowchengben;
        treeList1.Columns["yunshu"].Visible = Permission.allowshowyunshu;
        treeList1.Columns["guanli"].Visible = Permission.allowshowguanli;
        treeList1.Columns["lirun"].Visible = Permission.allowshowlirun;
        treeList1.Columns["zhucaichengben"].Visible = Permission.allowshowzhucaichengben;
        treeList1.Columns["fucaichengben"].Visible = Permission.allowshowfucaichengben;
        treeList1.Columns["rengongchengben"].Visible = Permission.allowshowrengongchengben;
        treeList1.Columns["jixiechengben"].Visible = Permission.allowshowjixiechengben;
        treeList1.Columns["yunshuchengben"].Visible = Permission.allowshowyunshuchengben;
        treeList1.Columns["guanlichengben"].Visible = Permission.allowshowguanlichengben;
        treeList1.Columns["pricebeforediscount"].Visible = Permission.allowshowpricebeforediscount;
        treeList1.Columns["discount"].Visible = Permission.allowshowdiscount;
        treeList1.Columns.Where(a => a.Visible).ToList().ForEach(a => a.VisibleIndex = a.AbsoluteIndex);
      } catch { }
      treeList1.EndUpdate();
    }
    public void CreateNew(String[] AreaNames) {
      var FeeDetails = new List<DetailOtherFee>();
      if (DefaultSetting.feedesignrate > 0) {
        var Row = new DetailOtherFee() {
          tableindex = 0,
          parentid = 0,
          pricename = "设计费",
          nodekind = "其他费用",
          price = 0,
          gongyi = "",
          autocalc = DefaultSetting.feedesignbase,
          autocalcparam1 = DefaultSetting.feedesignrate.ToString(),
        };
        FeeDetails.Add(Row);
      }
      if (DefaultSetting.feemanagerate > 0) {
        var Row = new DetailOtherFee() {
          tableindex = 0,
          parentid = 0,
          pricename = "管理费",
          nodekind = "其他费用",
          price = 0,
          gongyi = "",
          autocalc = DefaultSetting.feemanagebase,
          autocalcparam1 = DefaultSetting.feemanagerate.ToString(),
        };
        FeeDetails.Add(Row);
      }
      if (DefaultSetting.feeclearrate > 0) {
        var Row = new DetailOtherFee() {
          tableindex = 0,
          parentid = 0,
          pricename = "垃圾清运费",
          nodekind = "其他费用",
          price = 0,
          gongyi = "",
          autocalc = DefaultSetting.feeclearbase,
          autocalcparam1 = DefaultSetting.feeclearrate.ToString()
        };
        FeeDetails.Add(Row);
      }
      {
        var Row = new DetailOtherFee() {
          tableindex = 0,
          parentid = 0,
          pricename = "其他费用",
          nodekind = "其他费用",
          price = 0,
          gongyi = "",
          autocalc = "无",
          autocalcparam1 = "0"
        };
        FeeDetails.Add(Row);
      }
      if (DefaultSetting.feetaxrate > 0) {
        var Row = new DetailOtherFee() {
          tableindex = 0,
          parentid = 0,
          pricename = "税费",
          nodekind = "其他费用",
          price = 0,
          gongyi = "",
          autocalc = DefaultSetting.feetaxbase,
          autocalcparam1 = DefaultSetting.feetaxrate.ToString()
        };
        FeeDetails.Add(Row);
      }
      if (DefaultSetting.feediscountrate < 10 || !DefaultSetting.feediscountbase.Contains("不取整")) {
        var Row = new DetailOtherFee() {
          tableindex = 0,
          parentid = 0,
          pricename = "优惠折扣",
          nodekind = "其他费用",
          price = 0,
          gongyi = DefaultSetting.feediscountrate.ToString() + "折",
          autocalc = DefaultSetting.feediscountbase,
          autocalcparam1 = DefaultSetting.feediscountrate.ToString()
        };
        FeeDetails.Add(Row);
      }
      FeeDetails.ForEach(a => OtherFeeInsert(a, true));
      AreaL1Insert(AreaNames, 1m);
      quoteDetailAlgebraTable1.CreateNew();
      CalcRootTotal();
      treeList1.ExpandAll();
      UndoStackClear();
    }
    private void UndoStackClear() {
      treeListRecord1.Clear(null);
      quoteDetailAlgebraTable1.UndoStockClear();
    }
    private void UndoStockRecord() {
      treeListRecord1.Records(null);
      quoteDetailAlgebraTable1.UndoRedoRecord();
    }
    private void LoadOption() {
      String[] b1;
      String[] b2;
      String[] b3;
      String[] b4;
      PriceEditor.OptionGet(out b1, out b2, out b3, out b4);
      repositoryItemComboBox2.Items.AddRange(b1);
      repositoryItemComboBox3.Items.AddRange(b2);
      repositoryItemComboBox1.Items.AddRange(b3);
      repositoryItemComboBox7.Items.AddRange(b4);
    }
    public void DataLoad(DataTable QuoteDetail, DataTable AlgebraTable) {
      QuoteLoad(QuoteDetail);
      quoteDetailAlgebraTable1.DataLoad(AlgebraTable);
      MovePaintAndPasteFormulaToAlgebraTable();
      AreasMenuUpdate();
      UndoStackClear();
    }
  }
}
