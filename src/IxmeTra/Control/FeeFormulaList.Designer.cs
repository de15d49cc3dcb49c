namespace IxmeTra.Control
{
    partial class FeeFormulaList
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
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule3 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeeFormulaList));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.item = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlFormulaList = new DevExpress.XtraTreeList.TreeList();
            this.fee = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.formula = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tlFormulaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // item
            // 
            this.item.AppearanceCell.Options.UseTextOptions = true;
            this.item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.item.AppearanceHeader.Options.UseTextOptions = true;
            this.item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.item.Caption = "项目";
            this.item.FieldName = "item";
            this.item.Name = "item";
            this.item.OptionsColumn.AllowEdit = false;
            this.item.OptionsColumn.AllowMove = false;
            this.item.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.item.OptionsColumn.AllowSort = false;
            this.item.OptionsColumn.ReadOnly = true;
            this.item.OptionsColumn.ShowInCustomizationForm = false;
            this.item.OptionsColumn.ShowInExpressionEditor = false;
            this.item.Visible = true;
            this.item.VisibleIndex = 0;
            this.item.Width = 100;
            // 
            // tlFormulaList
            // 
            this.tlFormulaList.Appearance.FocusedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.tlFormulaList.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.tlFormulaList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.tlFormulaList.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tlFormulaList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tlFormulaList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.tlFormulaList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlFormulaList.Appearance.HeaderPanel.Options.UseFont = true;
            this.tlFormulaList.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlFormulaList.Appearance.Row.Options.UseFont = true;
            this.tlFormulaList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.item,
            this.fee,
            this.formula,
            this.name});
            this.tlFormulaList.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlFormulaList.Dock = System.Windows.Forms.DockStyle.Fill;
            treeListFormatRule1.Column = this.item;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "单价（用于报价）";
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            treeListFormatRule2.ApplyToRow = true;
            treeListFormatRule2.Column = this.item;
            treeListFormatRule2.Name = "主材行";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.LightCyan;
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.Azure;
            formatConditionRuleExpression1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[item] == '主材费用' \r\nOr [item] == '主材成本' \r\nOr [item] == '人工费用' \r\nOr [item] == '人工成本' \r\nOr [item] == '运输仓储费用' \r\nOr [item] == '运输仓储成本'";
            treeListFormatRule2.Rule = formatConditionRuleExpression1;
            treeListFormatRule3.ApplyToRow = true;
            treeListFormatRule3.Column = this.item;
            treeListFormatRule3.Name = "辅材行";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            formatConditionRuleExpression2.Appearance.BackColor2 = System.Drawing.Color.Ivory;
            formatConditionRuleExpression2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[item] == '辅材费用' \r\nOr [item] == '辅材成本' \r\nOr [item] == '机械费用（或加工费用）' \r\nOr [item] == '机械成本（或加工成本）' \r\nOr [item] == '管理费用' \r\nOr [item] == '管理成本'";
            treeListFormatRule3.Rule = formatConditionRuleExpression2;
            this.tlFormulaList.FormatRules.Add(treeListFormatRule1);
            this.tlFormulaList.FormatRules.Add(treeListFormatRule2);
            this.tlFormulaList.FormatRules.Add(treeListFormatRule3);
            this.tlFormulaList.Location = new System.Drawing.Point(0, 0);
            this.tlFormulaList.Name = "tlFormulaList";
            this.tlFormulaList.BeginUnboundLoad();
            this.tlFormulaList.AppendNode(new object[] {
            "单价（用于报价）",
            null,
            null,
            "单价"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "难度系数",
            null,
            null,
            "难度系数"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "成本费用（用于成本核算）",
            null,
            null,
            "成本费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "损耗费用（或损耗率）",
            null,
            null,
            "损耗费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "利润（或利润率）",
            null,
            null,
            "利润"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "主材费用",
            null,
            null,
            "主材费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "主材成本",
            null,
            null,
            "主材成本"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "辅材费用",
            null,
            null,
            "辅材费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "辅材成本",
            null,
            null,
            "辅材成本"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "人工费用",
            null,
            null,
            "人工费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "人工成本",
            null,
            null,
            "人工成本"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "机械费用（或加工费用）",
            null,
            null,
            "机械费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "机械成本（或加工成本）",
            null,
            null,
            "机械成本"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "运输仓储费用",
            null,
            null,
            "运输仓储费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "运输仓储成本",
            null,
            null,
            "运输仓储成本"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "管理费用",
            null,
            null,
            "管理费用"}, -1);
            this.tlFormulaList.AppendNode(new object[] {
            "管理成本",
            null,
            null,
            "管理成本"}, -1);
            this.tlFormulaList.EndUnboundLoad();
            this.tlFormulaList.OptionsBehavior.ImmediateEditor = false;
            this.tlFormulaList.OptionsMenu.EnableColumnMenu = false;
            this.tlFormulaList.OptionsMenu.EnableFooterMenu = false;
            this.tlFormulaList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.tlFormulaList.OptionsView.ShowIndicator = false;
            this.tlFormulaList.OptionsView.ShowRoot = false;
            this.tlFormulaList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit1});
            this.tlFormulaList.Size = new System.Drawing.Size(535, 424);
            this.tlFormulaList.TabIndex = 154;
            this.tlFormulaList.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.tlFormulaList_ValidatingEditor);
            this.tlFormulaList.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlFormulaList_CellValueChanged);
            this.tlFormulaList.DoubleClick += new System.EventHandler(this.tlFormulaList_DoubleClick);
            // 
            // fee
            // 
            this.fee.AppearanceCell.Options.UseTextOptions = true;
            this.fee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fee.AppearanceHeader.Options.UseTextOptions = true;
            this.fee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fee.Caption = "费用";
            this.fee.ColumnEdit = this.repositoryItemSpinEdit1;
            this.fee.FieldName = "fee";
            this.fee.Name = "fee";
            this.fee.OptionsColumn.AllowMove = false;
            this.fee.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.fee.OptionsColumn.AllowSort = false;
            this.fee.OptionsColumn.ShowInCustomizationForm = false;
            this.fee.OptionsColumn.ShowInExpressionEditor = false;
            this.fee.Visible = true;
            this.fee.VisibleIndex = 1;
            this.fee.Width = 92;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "0.00";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "0.00";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // formula
            // 
            this.formula.AppearanceCell.Options.UseTextOptions = true;
            this.formula.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.formula.AppearanceHeader.Options.UseTextOptions = true;
            this.formula.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.formula.Caption = "公式";
            this.formula.ColumnEdit = this.repositoryItemButtonEdit1;
            this.formula.FieldName = "formula";
            this.formula.Name = "formula";
            this.formula.OptionsColumn.AllowMove = false;
            this.formula.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.formula.OptionsColumn.AllowSort = false;
            this.formula.OptionsColumn.ShowInCustomizationForm = false;
            this.formula.OptionsColumn.ShowInExpressionEditor = false;
            this.formula.Visible = true;
            this.formula.VisibleIndex = 2;
            this.formula.Width = 250;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "公式", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "清除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // name
            // 
            this.name.Caption = "公式名";
            this.name.FieldName = "name";
            this.name.Name = "name";
            this.name.OptionsColumn.AllowEdit = false;
            // 
            // FeeFormulaList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlFormulaList);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FeeFormulaList";
            this.Size = new System.Drawing.Size(535, 424);
            ((System.ComponentModel.ISupportInitialize)(this.tlFormulaList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTreeList.TreeList tlFormulaList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn item;
        private DevExpress.XtraTreeList.Columns.TreeListColumn fee;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn formula;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn name;
    }
}
