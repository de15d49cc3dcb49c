namespace IxmeTra.Control
{
    partial class QuoteDetailAlgebraTable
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.itemname = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.itemvalue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.formula = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.remark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.allowdelete = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.allowedit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.itemnamebak = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.data = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.itemname,
            this.itemvalue,
            this.formula,
            this.remark,
            this.allowdelete,
            this.allowedit,
            this.itemnamebak,
            this.data});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.treeList1.TabIndex = 1;
            this.treeList1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList1_ShowingEditor);
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // itemname .. data
            // 
            this.itemname.Caption = "参数名";
            this.itemname.FieldName = "itemname";
            this.itemname.Name = "itemname";
            this.itemname.Visible = true;
            this.itemname.VisibleIndex = 0;
            this.itemname.Width = 90;
            this.itemvalue.Caption = "数值";
            this.itemvalue.ColumnEdit = this.repositoryItemSpinEdit1;
            this.itemvalue.FieldName = "itemvalue";
            this.itemvalue.Name = "itemvalue";
            this.itemvalue.Visible = true;
            this.itemvalue.VisibleIndex = 1;
            this.itemvalue.Width = 80;
            this.formula.Caption = "公式";
            this.formula.FieldName = "formula";
            this.formula.Name = "formula";
            this.formula.Visible = true;
            this.formula.VisibleIndex = 2;
            this.formula.Width = 140;
            this.remark.Caption = "说明";
            this.remark.FieldName = "remark";
            this.remark.Name = "remark";
            this.remark.Visible = true;
            this.remark.VisibleIndex = 3;
            this.remark.Width = 140;
            this.allowdelete.FieldName = "allowdelete";
            this.allowdelete.Name = "allowdelete";
            this.allowedit.FieldName = "allowedit";
            this.allowedit.Name = "allowedit";
            this.itemnamebak.FieldName = "itemnamebak";
            this.itemnamebak.Name = "itemnamebak";
            this.data.FieldName = "data";
            this.data.Name = "data";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 34);
            this.panelControl1.TabIndex = 0;
            this.simpleButton1.Location = new System.Drawing.Point(4, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 26);
            this.simpleButton1.Text = "新增参数";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Location = new System.Drawing.Point(88, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(80, 26);
            this.simpleButton2.Text = "编辑公式";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.simpleButton3.Location = new System.Drawing.Point(172, 4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(80, 26);
            this.simpleButton3.Text = "删除参数";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            this.simpleButton4.Location = new System.Drawing.Point(256, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(100, 26);
            this.simpleButton4.Text = "定位引用项目";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // QuoteDetailAlgebraTable
            // 
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelControl1);
            this.Name = "QuoteDetailAlgebraTable";
            this.Size = new System.Drawing.Size(460, 300);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn itemname;
        private DevExpress.XtraTreeList.Columns.TreeListColumn itemvalue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn formula;
        private DevExpress.XtraTreeList.Columns.TreeListColumn remark;
        private DevExpress.XtraTreeList.Columns.TreeListColumn allowdelete;
        private DevExpress.XtraTreeList.Columns.TreeListColumn allowedit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn itemnamebak;
        private DevExpress.XtraTreeList.Columns.TreeListColumn data;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
    }
}
