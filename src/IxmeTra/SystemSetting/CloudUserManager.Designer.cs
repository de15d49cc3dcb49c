namespace IxmeTra.SystemSetting
{
  partial class CloudUserManager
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudUserManager));
      DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
      DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
      this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.treeList1 = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
      this.treeList2 = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
      this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
      this.panelControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
      this.panelControl7.SuspendLayout();
      this.SuspendLayout();
      // 
      // treeListColumn8
      // 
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
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AllowGrayed = true;
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Caption = "Check";
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // groupControl1
      // 
      this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupControl1.AppearanceCaption.Options.UseFont = true;
      this.groupControl1.Controls.Add(this.treeList1);
      this.groupControl1.Controls.Add(this.standaloneBarDockControl1);
      this.groupControl1.Location = new System.Drawing.Point(6, 6);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
      this.groupControl1.Size = new System.Drawing.Size(227, 581);
      this.groupControl1.TabIndex = 0;
      this.groupControl1.Text = "主帐号和子帐号";
      // 
      // treeList1
      // 
      this.treeList1.Appearance.FocusedCell.BackColor = System.Drawing.Color.RoyalBlue;
      this.treeList1.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
      this.treeList1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
      this.treeList1.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
      this.treeList1.Appearance.FocusedCell.Options.UseForeColor = true;
      this.treeList1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.treeList1.Appearance.Row.Options.UseFont = true;
      this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn7,
            this.treeListColumn12});
      this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeList1.Location = new System.Drawing.Point(5, 93);
      this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.treeList1.Name = "treeList1";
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
      this.treeList1.Padding = new System.Windows.Forms.Padding(3);
      this.treeList1.Size = new System.Drawing.Size(217, 483);
      this.treeList1.StateImageList = this.imageList1;
      this.treeList1.TabIndex = 2;
      this.treeList1.TreeLevelWidth = 12;
      // 
      // treeListColumn1
      // 
      this.treeListColumn1.Caption = "nickname";
      this.treeListColumn1.FieldName = "nickname";
      this.treeListColumn1.MinWidth = 105;
      this.treeListColumn1.Name = "treeListColumn1";
      this.treeListColumn1.Visible = true;
      this.treeListColumn1.VisibleIndex = 0;
      this.treeListColumn1.Width = 88;
      // 
      // treeListColumn2
      // 
      this.treeListColumn2.Caption = "username";
      this.treeListColumn2.FieldName = "username";
      this.treeListColumn2.Name = "treeListColumn2";
      // 
      // treeListColumn3
      // 
      this.treeListColumn3.Caption = "userkind";
      this.treeListColumn3.FieldName = "userkind";
      this.treeListColumn3.Name = "treeListColumn3";
      // 
      // treeListColumn4
      // 
      this.treeListColumn4.Caption = "ID";
      this.treeListColumn4.FieldName = "ID";
      this.treeListColumn4.Name = "treeListColumn4";
      // 
      // treeListColumn7
      // 
      this.treeListColumn7.Caption = "Permissions";
      this.treeListColumn7.FieldName = "Permissions";
      this.treeListColumn7.Name = "treeListColumn7";
      // 
      // treeListColumn12
      // 
      this.treeListColumn12.Caption = "Changed";
      this.treeListColumn12.FieldName = "Changed";
      this.treeListColumn12.Name = "treeListColumn12";
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "11user-business-boss.png");
      this.imageList1.Images.SetKeyName(1, "11user.png");
      this.imageList1.Images.SetKeyName(2, "tick-circle111.png");
      this.imageList1.Images.SetKeyName(3, "cross-circle.png");
      // 
      // standaloneBarDockControl1
      // 
      this.standaloneBarDockControl1.AutoSize = true;
      this.standaloneBarDockControl1.CausesValidation = false;
      this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.standaloneBarDockControl1.Location = new System.Drawing.Point(5, 30);
      this.standaloneBarDockControl1.Manager = this.barManager1;
      this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
      this.standaloneBarDockControl1.Size = new System.Drawing.Size(217, 63);
      this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
      // 
      // barManager1
      // 
      this.barManager1.AllowMoveBarOnToolbar = false;
      this.barManager1.AllowQuickCustomization = false;
      this.barManager1.AllowShowToolbarsPopup = false;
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
            this.barButtonItem2});
      this.barManager1.MaxItemId = 5;
      this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
      // 
      // bar1
      // 
      this.bar1.BarAppearance.Disabled.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.bar1.BarAppearance.Disabled.Options.UseFont = true;
      this.bar1.BarAppearance.Hovered.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.bar1.BarAppearance.Hovered.Options.UseFont = true;
      this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.bar1.BarAppearance.Normal.Options.UseFont = true;
      this.bar1.BarAppearance.Pressed.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.bar1.BarAppearance.Pressed.Options.UseFont = true;
      this.bar1.BarName = "Tools";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.OptionsBar.MultiLine = true;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
      this.bar1.Text = "Tools";
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "新增子帐号";
      this.barButtonItem1.Id = 3;
      this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
      this.barButtonItem1.Name = "barButtonItem1";
      this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
      // 
      // barButtonItem2
      // 
      this.barButtonItem2.Caption = "删除子帐号";
      this.barButtonItem2.Id = 4;
      this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
      this.barButtonItem2.Name = "barButtonItem2";
      this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(3, 3);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(718, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(3, 638);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(718, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(3, 3);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 635);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(721, 3);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 635);
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
      this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
      this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
      this.xtraTabControl1.Location = new System.Drawing.Point(239, 6);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.Padding = new System.Windows.Forms.Padding(3);
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(482, 584);
      this.xtraTabControl1.TabIndex = 1;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.panelControl5);
      this.xtraTabPage1.Controls.Add(this.panelControl2);
      this.xtraTabPage1.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.Image")));
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.xtraTabPage1.Size = new System.Drawing.Size(476, 549);
      this.xtraTabPage1.Text = "帐号密码和权限设置";
      // 
      // panelControl5
      // 
      this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl5.Controls.Add(this.treeList2);
      this.panelControl5.Controls.Add(this.groupControl2);
      this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl5.Location = new System.Drawing.Point(3, 115);
      this.panelControl5.Name = "panelControl5";
      this.panelControl5.Size = new System.Drawing.Size(470, 431);
      this.panelControl5.TabIndex = 5;
      // 
      // treeList2
      // 
      this.treeList2.Appearance.FocusedCell.BackColor = System.Drawing.Color.RoyalBlue;
      this.treeList2.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.CornflowerBlue;
      this.treeList2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
      this.treeList2.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.treeList2.Appearance.FocusedCell.Options.UseBackColor = true;
      this.treeList2.Appearance.FocusedCell.Options.UseForeColor = true;
      this.treeList2.Appearance.FocusedRow.BackColor = System.Drawing.Color.RoyalBlue;
      this.treeList2.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
      this.treeList2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
      this.treeList2.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.treeList2.Appearance.FocusedRow.Options.UseBackColor = true;
      this.treeList2.Appearance.FocusedRow.Options.UseForeColor = true;
      this.treeList2.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.treeList2.Appearance.HeaderPanel.Options.UseFont = true;
      this.treeList2.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.treeList2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.treeList2.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.treeList2.Appearance.Row.Options.UseFont = true;
      this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10});
      this.treeList2.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
      treeListFormatRule1.ApplyToRow = true;
      treeListFormatRule1.Column = this.treeListColumn8;
      treeListFormatRule1.Name = "Format0";
      formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      formatConditionRuleValue1.Appearance.Options.UseFont = true;
      formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
      formatConditionRuleValue1.Value1 = "分类";
      treeListFormatRule1.Rule = formatConditionRuleValue1;
      this.treeList2.FormatRules.Add(treeListFormatRule1);
      this.treeList2.Location = new System.Drawing.Point(0, 0);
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
      this.treeList2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
      this.treeList2.Size = new System.Drawing.Size(470, 360);
      this.treeList2.TabIndex = 49;
      this.treeList2.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList2_FocusedNodeChanged);
      this.treeList2.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList2_CellValueChanging);
      // 
      // treeListColumn5
      // 
      this.treeListColumn5.Caption = "权限";
      this.treeListColumn5.FieldName = "item";
      this.treeListColumn5.MinWidth = 52;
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
      // 
      // treeListColumn6
      // 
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
      this.treeListColumn6.Width = 93;
      // 
      // repositoryItemCheckEdit3
      // 
      this.repositoryItemCheckEdit3.AutoHeight = false;
      this.repositoryItemCheckEdit3.Caption = "Check";
      this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
      this.repositoryItemCheckEdit3.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit3.PictureChecked")));
      this.repositoryItemCheckEdit3.PictureGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit3.PictureGrayed")));
      this.repositoryItemCheckEdit3.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit3.PictureUnchecked")));
      // 
      // treeListColumn9
      // 
      this.treeListColumn9.Caption = "说明";
      this.treeListColumn9.FieldName = "说明";
      this.treeListColumn9.Name = "treeListColumn9";
      // 
      // treeListColumn10
      // 
      this.treeListColumn10.Caption = "ForMaster";
      this.treeListColumn10.FieldName = "ForMaster";
      this.treeListColumn10.Name = "treeListColumn10";
      // 
      // groupControl2
      // 
      this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupControl2.AppearanceCaption.Options.UseFont = true;
      this.groupControl2.Controls.Add(this.labelControl5);
      this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupControl2.Location = new System.Drawing.Point(0, 360);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Padding = new System.Windows.Forms.Padding(3);
      this.groupControl2.Size = new System.Drawing.Size(470, 71);
      this.groupControl2.TabIndex = 51;
      this.groupControl2.Text = "权限说明";
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
      this.labelControl5.Appearance.Options.UseFont = true;
      this.labelControl5.Appearance.Options.UseImageAlign = true;
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl5.AutoEllipsis = true;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl5.Location = new System.Drawing.Point(5, 30);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(460, 36);
      this.labelControl5.TabIndex = 1;
      // 
      // panelControl2
      // 
      this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControl2.Appearance.Options.UseBackColor = true;
      this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl2.Controls.Add(this.panelControl1);
      this.panelControl2.Controls.Add(this.panelControl7);
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl2.Location = new System.Drawing.Point(3, 3);
      this.panelControl2.LookAndFeel.SkinName = "Office 2007 Blue";
      this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(470, 112);
      this.panelControl2.TabIndex = 38;
      // 
      // panelControl1
      // 
      this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.labelControl3);
      this.panelControl1.Controls.Add(this.toggleSwitch1);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(0, 73);
      this.panelControl1.LookAndFeel.SkinName = "Office 2007 Blue";
      this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(470, 39);
      this.panelControl1.TabIndex = 37;
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl3.Appearance.Options.UseFont = true;
      this.labelControl3.Location = new System.Drawing.Point(10, 10);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(70, 20);
      this.labelControl3.TabIndex = 38;
      this.labelControl3.Text = "是否启用：";
      // 
      // toggleSwitch1
      // 
      this.toggleSwitch1.Location = new System.Drawing.Point(86, 6);
      this.toggleSwitch1.Name = "toggleSwitch1";
      this.toggleSwitch1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toggleSwitch1.Properties.Appearance.Options.UseFont = true;
      this.toggleSwitch1.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
      this.toggleSwitch1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.toggleSwitch1.Properties.OffText = "禁用";
      this.toggleSwitch1.Properties.OnText = "启用";
      this.toggleSwitch1.Size = new System.Drawing.Size(125, 29);
      this.toggleSwitch1.TabIndex = 0;
      // 
      // panelControl7
      // 
      this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl7.Controls.Add(this.simpleButton2);
      this.panelControl7.Controls.Add(this.simpleButton1);
      this.panelControl7.Controls.Add(this.labelControl1);
      this.panelControl7.Controls.Add(this.labelControl2);
      this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl7.Location = new System.Drawing.Point(0, 0);
      this.panelControl7.Name = "panelControl7";
      this.panelControl7.Size = new System.Drawing.Size(470, 73);
      this.panelControl7.TabIndex = 38;
      // 
      // simpleButton1
      // 
      this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.simpleButton1.Appearance.Options.UseFont = true;
      this.simpleButton1.Location = new System.Drawing.Point(86, 34);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new System.Drawing.Size(125, 32);
      this.simpleButton1.TabIndex = 1;
      this.simpleButton1.Text = "修改密码...";
      this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.Location = new System.Drawing.Point(10, 8);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(70, 20);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "昵称：";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
      this.labelControl2.Appearance.Options.UseFont = true;
      this.labelControl2.Location = new System.Drawing.Point(86, 8);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(91, 20);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "labelControl2";
      // 
      // simpleButton3
      // 
      this.simpleButton3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.simpleButton3.Appearance.Options.UseFont = true;
      this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
      this.simpleButton3.Location = new System.Drawing.Point(631, 596);
      this.simpleButton3.Name = "simpleButton3";
      this.simpleButton3.Size = new System.Drawing.Size(85, 37);
      this.simpleButton3.TabIndex = 7;
      this.simpleButton3.Text = "关闭(&X)";
      // 
      // simpleButton2
      // 
      this.simpleButton2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.simpleButton2.Appearance.Options.UseFont = true;
      this.simpleButton2.Location = new System.Drawing.Point(217, 34);
      this.simpleButton2.Name = "simpleButton2";
      this.simpleButton2.Size = new System.Drawing.Size(125, 32);
      this.simpleButton2.TabIndex = 2;
      this.simpleButton2.Text = "修改名称...";
      this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
      // 
      // CloudUserManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(724, 641);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.simpleButton3);
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CloudUserManager";
      this.Padding = new System.Windows.Forms.Padding(3);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "帐号管理";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloudUserManager_FormClosing);
      this.Shown += new System.EventHandler(this.CloudUserManager_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
      this.panelControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
      this.panelControl7.ResumeLayout(false);
      this.panelControl7.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTreeList.TreeList treeList1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraTreeList.TreeList treeList2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
    private DevExpress.XtraEditors.PanelControl panelControl5;
    private DevExpress.XtraEditors.PanelControl panelControl7;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
  }
}
