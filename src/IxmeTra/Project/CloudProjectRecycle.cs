/*
 * Shows a modal dialog listing cloud project-library entries whose "deleted" value is true, and
 * lets the user check rows and then restore, copy or clear them. Shows calls
 * UserException.ThrowWithMessageBox when the user is not logged in or is not the master account,
 * runs the dialog, and returns whether any server action completed. LoadData fetches the whole
 * library, keeps the deleted rows and rebuilds the tree list. It runs when the form is shown and
 * again after each completed action. Check marks live in each node's "checkstate" cell, and the
 * action handlers read them to collect "ID" values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace IxmeTra.Project
{
	public class CloudProjectRecycle : XtraForm
	{
		/// <summary>
		/// Set to true after a restore, copy or clear call returns without throwing. Shows returns
		/// it so the caller knows the library changed.
		/// </summary>
		private bool Updated;

		private System.ComponentModel.IContainer components;

		private BarManager barManager1;

		private Bar bar1;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private BarButtonItem barButtonItem1;

		private BarButtonItem barButtonItem2;

		private BarButtonItem barButtonItem3;

		private DevExpress.XtraTreeList.TreeList treeList1;

		private DevExpress.XtraTreeList.Columns.TreeListColumn checkstate;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private DevExpress.XtraTreeList.Columns.TreeListColumn projectname;

		private DevExpress.XtraTreeList.Columns.TreeListColumn kehumingcheng;

		private DevExpress.XtraTreeList.Columns.TreeListColumn gongchengdizhi;

		private DevExpress.XtraTreeList.Columns.TreeListColumn shejishi;

		private DevExpress.XtraTreeList.Columns.TreeListColumn hetongjine;

		private DevExpress.XtraTreeList.Columns.TreeListColumn ID;

		private BarButtonItem barButtonItem4;

		private BarButtonItem barButtonItem5;

		private BarButtonItem barButtonItem6;

		private BarButtonItem barButtonItem7;

		public CloudProjectRecycle()
		{
			this.InitializeComponent();
		}

		public static bool Shows()
		{
			if (!Program.Cloud.Logined)
			{
				UserException.ThrowWithMessageBox("未登陆不能打开工程库回收站。", UserException.ExceptionIcon.Error);
			}
			if (!Program.Cloud.IsMasterUser)
			{
				UserException.ThrowWithMessageBox("仅主帐号可以打开工程库回收站。", UserException.ExceptionIcon.Error);
			}
			bool flag;
			using (CloudProjectRecycle cloudProjectRecycle = new CloudProjectRecycle())
			{
				cloudProjectRecycle.ShowDialog();
				// Updated is read before the using block disposes the form.
				flag = cloudProjectRecycle.Updated;
			}
			return flag;
		}

		private void LoadData()
		{
			DataTable dataTable;
			Program.Cloud.ProjectLibGet(out dataTable);
			// Only rows whose "deleted" column converts to true are shown. Every other row from
			// ProjectLibGet is dropped.
			DataRow[] array = (from DataRow a in dataTable.AsEnumerable()
			where ExObject.ToBool(a["deleted"])
			select a).ToArray<DataRow>();
			this.treeList1.BeginUpdate();
			// Clearing the nodes also discards all check marks, so a reload after an action starts
			// with nothing selected.
			this.treeList1.ClearNodes();
			DataRow[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				DataRow row = array2[i];
				// Each node starts empty. The DAL converter fills its cells from the row, and then
				// checkstate is set to false so the action handlers see every row as unchecked.
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = this.treeList1.Nodes.Add(new object[0]);
				DAL._projects_ProjectsAndPricesLibGet.FromDataRow(row).ToTreeListNode(treeListNode);
				treeListNode["checkstate"] = false;
			}
			this.treeList1.EndUpdate();
			// The table is disposed only after every node has been filled from its rows.
			dataTable.Dispose();
		}

		private void CloudProjectRecycle_Shown(object sender, EventArgs e)
		{
			// Any exception from loading is caught and discarded, so the dialog still opens.
			try
			{
				this.LoadData();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The checkstate column is read-only and the tree is not editable, so clicks toggle the
		/// box here instead. For example, a focused checkstate cell holding false becomes true.
		/// </summary>
		private void treeList1_Click(object sender, EventArgs e)
		{
			DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode = this.treeList1.FocusedNode;
			DevExpress.XtraTreeList.Columns.TreeListColumn focusedColumn = this.treeList1.FocusedColumn;
			if (focusedNode != null && focusedColumn != null && focusedColumn.FieldName == "checkstate")
			{
				focusedNode[focusedColumn] = !Convert.ToBoolean(focusedNode[focusedColumn]);
			}
		}

		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.treeList1.BeginUpdate();
			this.treeList1.GetNodeList().ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
			{
				a["checkstate"] = true;
			});
			this.treeList1.EndUpdate();
		}

		private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.treeList1.BeginUpdate();
			this.treeList1.GetNodeList().ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
			{
				a["checkstate"] = !ExObject.ToBool(a["checkstate"]);
			});
			this.treeList1.EndUpdate();
		}

		private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.treeList1.BeginUpdate();
			this.treeList1.GetNodeList().ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode a)
			{
				a["checkstate"] = false;
			});
			this.treeList1.EndUpdate();
		}

		private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// This collects the ID of every checked node. For example, nodes with IDs 5, 7 and
				// 9 where only 7 and 9 are checked give [7, 9].
				int[] array = (from a in this.treeList1.GetNodeList().Where((DevExpress.XtraTreeList.Nodes.TreeListNode a) => ExObject.ToBool(a["checkstate"]))
				select ExObject.ToInt32(a["ID"])).ToArray<int>();
				// When nothing is checked, no server call is made and a message asks the user to
				// check projects first.
				if (array.Length != 0)
				{
					Program.Cloud.ProjectRestore(array);
					// Updated is set and the list reloaded only when ProjectRestore returns. If it
					// throws, both steps are skipped and the catch discards the exception.
					this.Updated = true;
					this.LoadData();
				}
				else
				{
					MessageBox.Show("请先勾选要还原的工程。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}

		private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				int[] array = (from a in this.treeList1.GetNodeList().Where((DevExpress.XtraTreeList.Nodes.TreeListNode a) => ExObject.ToBool(a["checkstate"]))
				select ExObject.ToInt32(a["ID"])).ToArray<int>();
				if (array.Length != 0)
				{
					int num;
					// The count returned by ProjectCopy is not used. The list is reloaded in the
					// same way as after the other actions.
					Program.Cloud.ProjectCopy(array, out num);
					this.Updated = true;
					this.LoadData();
				}
				else
				{
					MessageBox.Show("请先勾选要复制的工程。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}

		private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				int[] array = (from a in this.treeList1.GetNodeList().Where((DevExpress.XtraTreeList.Nodes.TreeListNode a) => ExObject.ToBool(a["checkstate"]))
				select ExObject.ToInt32(a["ID"])).ToArray<int>();
				if (array.Length != 0)
				{
					Program.Cloud.ProjectDelete(array);
					this.Updated = true;
					this.LoadData();
				}
				else
				{
					MessageBox.Show("请先勾选要清除的工程。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}

		private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The components container owns barManager1, so disposing it releases the toolbar.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rule Format0 colours a whole row gold when its checkstate is true. The other rules
		/// compare a field with its "bak" counterpart and colour the text red when they differ.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudProjectRecycle));
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule3 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule4 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule5 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule6 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule7 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule8 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule9 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule10 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression9 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule11 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression10 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule12 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression11 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule13 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression12 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule14 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression13 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule15 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression14 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule16 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression15 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule17 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression16 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule18 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression17 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule19 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression18 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule20 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression19 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule21 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression20 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule22 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression21 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule23 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression22 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule24 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression23 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule25 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule26 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule27 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			this.checkstate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.projectname = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.kehumingcheng = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.gongchengdizhi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.shejishi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.hetongjine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.barManager1 = new BarManager(this.components);
			this.bar1 = new Bar();
			this.barButtonItem1 = new BarButtonItem();
			this.barButtonItem2 = new BarButtonItem();
			this.barButtonItem3 = new BarButtonItem();
			this.barButtonItem4 = new BarButtonItem();
			this.barButtonItem5 = new BarButtonItem();
			this.barButtonItem6 = new BarButtonItem();
			this.barButtonItem7 = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.treeList1).BeginInit();
			base.SuspendLayout();
			this.checkstate.AppearanceCell.Options.UseTextOptions = true;
			this.checkstate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.checkstate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.checkstate.AppearanceHeader.Options.UseTextOptions = true;
			this.checkstate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.checkstate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.checkstate.Caption = "选中";
			this.checkstate.ColumnEdit = this.repositoryItemCheckEdit1;
			this.checkstate.FieldName = "checkstate";
			this.checkstate.MinWidth = 40;
			this.checkstate.Name = "checkstate";
			this.checkstate.OptionsColumn.AllowEdit = false;
			this.checkstate.OptionsColumn.ReadOnly = true;
			this.checkstate.Visible = true;
			this.checkstate.VisibleIndex = 0;
			this.checkstate.Width = 40;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.projectname.AppearanceCell.Options.UseTextOptions = true;
			this.projectname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.projectname.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.projectname.AppearanceHeader.Options.UseTextOptions = true;
			this.projectname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.projectname.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.projectname.Caption = "工程名称";
			this.projectname.FieldName = "projectname";
			this.projectname.MinWidth = 40;
			this.projectname.Name = "projectname";
			this.projectname.OptionsColumn.AllowSort = false;
			this.projectname.OptionsColumn.FixedWidth = true;
			this.projectname.Visible = true;
			this.projectname.VisibleIndex = 1;
			this.projectname.Width = 125;
			this.kehumingcheng.AppearanceCell.Options.UseTextOptions = true;
			this.kehumingcheng.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.kehumingcheng.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.kehumingcheng.AppearanceHeader.Options.UseTextOptions = true;
			this.kehumingcheng.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.kehumingcheng.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.kehumingcheng.Caption = "客户名称";
			this.kehumingcheng.FieldName = "kehumingcheng";
			this.kehumingcheng.MinWidth = 40;
			this.kehumingcheng.Name = "kehumingcheng";
			this.kehumingcheng.OptionsColumn.AllowSort = false;
			this.kehumingcheng.OptionsColumn.FixedWidth = true;
			this.kehumingcheng.Visible = true;
			this.kehumingcheng.VisibleIndex = 2;
			this.kehumingcheng.Width = 90;
			this.gongchengdizhi.AppearanceCell.Options.UseTextOptions = true;
			this.gongchengdizhi.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gongchengdizhi.AppearanceHeader.Options.UseTextOptions = true;
			this.gongchengdizhi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gongchengdizhi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gongchengdizhi.Caption = "工程地址";
			this.gongchengdizhi.FieldName = "gongchengdizhi";
			this.gongchengdizhi.MinWidth = 40;
			this.gongchengdizhi.Name = "gongchengdizhi";
			this.gongchengdizhi.OptionsColumn.AllowSort = false;
			this.gongchengdizhi.OptionsColumn.FixedWidth = true;
			this.gongchengdizhi.Visible = true;
			this.gongchengdizhi.VisibleIndex = 3;
			this.gongchengdizhi.Width = 213;
			this.shejishi.AppearanceCell.Options.UseTextOptions = true;
			this.shejishi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.shejishi.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.shejishi.AppearanceHeader.Options.UseTextOptions = true;
			this.shejishi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.shejishi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.shejishi.Caption = "设计师";
			this.shejishi.FieldName = "shejishi";
			this.shejishi.MinWidth = 40;
			this.shejishi.Name = "shejishi";
			this.shejishi.OptionsColumn.AllowSort = false;
			this.shejishi.OptionsColumn.FixedWidth = true;
			this.shejishi.Visible = true;
			this.shejishi.VisibleIndex = 4;
			this.shejishi.Width = 94;
			this.hetongjine.AppearanceCell.Options.UseTextOptions = true;
			this.hetongjine.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.hetongjine.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.hetongjine.AppearanceHeader.Options.UseTextOptions = true;
			this.hetongjine.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.hetongjine.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.hetongjine.Caption = "合同金额";
			this.hetongjine.FieldName = "hetongjine";
			this.hetongjine.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.hetongjine.MinWidth = 40;
			this.hetongjine.Name = "hetongjine";
			this.hetongjine.OptionsColumn.AllowSort = false;
			this.hetongjine.OptionsColumn.FixedWidth = true;
			this.hetongjine.ToolTip = "成本费用";
			this.hetongjine.Visible = true;
			this.hetongjine.VisibleIndex = 5;
			this.hetongjine.Width = 87;
			this.barManager1.Bars.AddRange(new Bar[]
			{
				this.bar1
			});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new BarItem[]
			{
				this.barButtonItem1,
				this.barButtonItem2,
				this.barButtonItem3,
				this.barButtonItem4,
				this.barButtonItem5,
				this.barButtonItem6,
				this.barButtonItem7
			});
			this.barManager1.MaxItemId = 7;
			this.bar1.BarAppearance.Disabled.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.bar1.BarAppearance.Disabled.Options.UseFont = true;
			this.bar1.BarAppearance.Hovered.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.bar1.BarAppearance.Hovered.Options.UseFont = true;
			this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.bar1.BarAppearance.Normal.Options.UseFont = true;
			this.bar1.BarAppearance.Pressed.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.bar1.BarAppearance.Pressed.Options.UseFont = true;
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem1, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem2, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem3, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem5, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem6, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem7, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)
			});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.RotateWhenVertical = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Tools";
			this.barButtonItem1.Caption = "全选";
			this.barButtonItem1.Id = 0;
			this.barButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem1.ImageOptions.Image");
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
			this.barButtonItem2.Caption = "反选";
			this.barButtonItem2.Id = 1;
			this.barButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.Image");
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
			this.barButtonItem3.Caption = "全不选";
			this.barButtonItem3.Id = 2;
			this.barButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.Image");
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
			this.barButtonItem4.Caption = "还原";
			this.barButtonItem4.Id = 3;
			this.barButtonItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem4.ImageOptions.Image");
			this.barButtonItem4.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem4.ImageOptions.LargeImage");
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
			this.barButtonItem5.Caption = "复制";
			this.barButtonItem5.Id = 4;
			this.barButtonItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem5.ImageOptions.Image");
			this.barButtonItem5.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem5.ImageOptions.LargeImage");
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.barButtonItem5_ItemClick);
			this.barButtonItem6.Caption = "清除";
			this.barButtonItem6.Id = 5;
			this.barButtonItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem6.ImageOptions.Image");
			this.barButtonItem6.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem6.ImageOptions.LargeImage");
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new ItemClickEventHandler(this.barButtonItem6_ItemClick);
			this.barButtonItem7.Caption = "关闭";
			this.barButtonItem7.Id = 6;
			this.barButtonItem7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem7.ImageOptions.Image");
			this.barButtonItem7.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem7.ImageOptions.LargeImage");
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += new ItemClickEventHandler(this.barButtonItem7_ItemClick);
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(3, 3);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(735, 34);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(3, 459);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(735, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(3, 37);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 422);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(738, 37);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 422);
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
			this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
			this.treeList1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.treeList1.Appearance.Row.Options.UseFont = true;
			this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.checkstate,
				this.projectname,
				this.kehumingcheng,
				this.gongchengdizhi,
				this.shejishi,
				this.hetongjine,
				this.ID
			});
			this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeList1.Dock = DockStyle.Fill;
			formatConditionRuleValue.Appearance.BackColor = System.Drawing.Color.Gold;
			formatConditionRuleValue.Appearance.BackColor2 = System.Drawing.Color.LemonChiffon;
			formatConditionRuleValue.Appearance.ForeColor = System.Drawing.Color.Black;
			formatConditionRuleValue.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			formatConditionRuleValue.Appearance.Options.UseBackColor = true;
			formatConditionRuleValue.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue.Value1 = true;
			treeListFormatRule.ApplyToRow = true;
			treeListFormatRule.Column = this.checkstate;
			treeListFormatRule.Name = "Format0";
			treeListFormatRule.Rule = formatConditionRuleValue;
			formatConditionRuleExpression.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression.Expression = "[pricecode] != [pricecodebak]";
			treeListFormatRule2.Column = this.projectname;
			treeListFormatRule2.Name = "pricecode";
			treeListFormatRule2.Rule = formatConditionRuleExpression;
			formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression2.Expression = "[pricename] != [pricenamebak]";
			treeListFormatRule3.Column = this.kehumingcheng;
			treeListFormatRule3.Name = "pricename";
			treeListFormatRule3.Rule = formatConditionRuleExpression2;
			formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression3.Expression = "[brand] != [brandbak]";
			treeListFormatRule4.Column = this.gongchengdizhi;
			treeListFormatRule4.Name = "brand";
			treeListFormatRule4.Rule = formatConditionRuleExpression3;
			formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression4.Expression = "[guige] != [guigebak]";
			treeListFormatRule5.Column = this.shejishi;
			treeListFormatRule5.Name = "guige";
			treeListFormatRule5.Rule = formatConditionRuleExpression4;
			formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression5.Expression = "[unit] != [unitbak]";
			treeListFormatRule6.Name = "unit";
			treeListFormatRule6.Rule = formatConditionRuleExpression5;
			formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression6.Expression = "[gongzhong] != [gongzhongbak]";
			treeListFormatRule7.Name = "gongzhong";
			treeListFormatRule7.Rule = formatConditionRuleExpression6;
			formatConditionRuleExpression7.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression7.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression7.Expression = "[price] != [pricebak]";
			treeListFormatRule8.Name = "price";
			treeListFormatRule8.Rule = formatConditionRuleExpression7;
			formatConditionRuleExpression8.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression8.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression8.Expression = "[chengben] != [chengbenbak]";
			treeListFormatRule9.Column = this.hetongjine;
			treeListFormatRule9.Name = "chengben";
			treeListFormatRule9.Rule = formatConditionRuleExpression8;
			formatConditionRuleExpression9.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression9.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression9.Expression = "[sunhao] != [sunhaobak]";
			treeListFormatRule10.Name = "sunhao";
			treeListFormatRule10.Rule = formatConditionRuleExpression9;
			formatConditionRuleExpression10.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression10.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression10.Expression = "[lirun] != [lirunbak]";
			treeListFormatRule11.Name = "lirun";
			treeListFormatRule11.Rule = formatConditionRuleExpression10;
			formatConditionRuleExpression11.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression11.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression11.Expression = "[zhucai] != [zhucaibak]";
			treeListFormatRule12.Name = "zhucai";
			treeListFormatRule12.Rule = formatConditionRuleExpression11;
			formatConditionRuleExpression12.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression12.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression12.Expression = "[zhucaichengben] != [zhucaichengbenbak]";
			treeListFormatRule13.Name = "zhucaichengben";
			treeListFormatRule13.Rule = formatConditionRuleExpression12;
			formatConditionRuleExpression13.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression13.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression13.Expression = "[fucai] != [fucaibak]";
			treeListFormatRule14.Name = "fucai";
			treeListFormatRule14.Rule = formatConditionRuleExpression13;
			formatConditionRuleExpression14.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression14.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression14.Expression = "[fucaichengben] != [fucaichengbenbak]";
			treeListFormatRule15.Name = "fucaichengben";
			treeListFormatRule15.Rule = formatConditionRuleExpression14;
			formatConditionRuleExpression15.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression15.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression15.Expression = "[rengong] != [rengongbak]";
			treeListFormatRule16.Name = "rengong";
			treeListFormatRule16.Rule = formatConditionRuleExpression15;
			formatConditionRuleExpression16.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression16.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression16.Expression = "[rengongchengben] != [rengongchengbenbak]";
			treeListFormatRule17.Name = "rengongchengben";
			treeListFormatRule17.Rule = formatConditionRuleExpression16;
			formatConditionRuleExpression17.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression17.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression17.Expression = "[jixie] != [jixiebak]";
			treeListFormatRule18.Name = "jixie";
			treeListFormatRule18.Rule = formatConditionRuleExpression17;
			formatConditionRuleExpression18.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression18.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression18.Expression = "[jixiechengben] != [jixiechengbenbak]";
			treeListFormatRule19.Name = "jixiechengben";
			treeListFormatRule19.Rule = formatConditionRuleExpression18;
			formatConditionRuleExpression19.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression19.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression19.Expression = "[yunshu] != [yunshubak]";
			treeListFormatRule20.Name = "yunshu";
			treeListFormatRule20.Rule = formatConditionRuleExpression19;
			formatConditionRuleExpression20.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression20.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression20.Expression = "[yunshuchengben] != [yunshuchengbenbak]";
			treeListFormatRule21.Name = "yunshuchengben";
			treeListFormatRule21.Rule = formatConditionRuleExpression20;
			formatConditionRuleExpression21.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression21.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression21.Expression = "[guanli] != [guanlibak]";
			treeListFormatRule22.Name = "guanli";
			treeListFormatRule22.Rule = formatConditionRuleExpression21;
			formatConditionRuleExpression22.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression22.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression22.Expression = "[guanlichengben] != [guanlichengbenbak]";
			treeListFormatRule23.Name = "guanlichengben";
			treeListFormatRule23.Rule = formatConditionRuleExpression22;
			formatConditionRuleExpression23.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression23.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression23.Expression = "[gongyi] != [gongyibak]";
			treeListFormatRule24.Name = "gongyi";
			treeListFormatRule24.Rule = formatConditionRuleExpression23;
			formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
			formatConditionRuleValue2.Expression = "[difficulty] <> [difficultybak]";
			treeListFormatRule25.Name = "difficulty";
			treeListFormatRule25.Rule = formatConditionRuleValue2;
			formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
			formatConditionRuleValue3.Expression = "[internalremark] <> [internalremarkbak]";
			treeListFormatRule26.Name = "internalremark";
			treeListFormatRule26.Rule = formatConditionRuleValue3;
			formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
			formatConditionRuleValue4.Expression = "[calcrule] <> [calcrulebak]";
			treeListFormatRule27.Name = "calcrule";
			treeListFormatRule27.Rule = formatConditionRuleValue4;
			this.treeList1.FormatRules.Add(treeListFormatRule);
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
			this.treeList1.Location = new System.Drawing.Point(3, 37);
			this.treeList1.Name = "treeList1";
			this.treeList1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.treeList1.OptionsBehavior.Editable = false;
			this.treeList1.OptionsBehavior.ImmediateEditor = false;
			this.treeList1.OptionsBehavior.KeepSelectedOnClick = false;
			this.treeList1.OptionsCustomization.AllowQuickHideColumns = false;
			this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
			this.treeList1.OptionsFilter.AllowFilterEditor = false;
			this.treeList1.OptionsFilter.AllowMRUFilterList = false;
			this.treeList1.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
			this.treeList1.OptionsMenu.EnableColumnMenu = false;
			this.treeList1.OptionsMenu.EnableFooterMenu = false;
			this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
			this.treeList1.OptionsNavigation.AutoFocusNewNode = true;
			this.treeList1.OptionsView.AutoWidth = false;
			this.treeList1.OptionsView.ShowRoot = false;
			this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemCheckEdit1
			});
			this.treeList1.Size = new System.Drawing.Size(735, 422);
			this.treeList1.TabIndex = 15;
			this.treeList1.Click += new EventHandler(this.treeList1_Click);
			this.ID.Caption = "ID";
			this.ID.FieldName = "ID";
			this.ID.Name = "ID";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(741, 462);
			base.Controls.Add(this.treeList1);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "CloudProjectRecycle";
			base.Padding = new System.Windows.Forms.Padding(3);
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "云盘工程库回收站";
			base.Shown += new EventHandler(this.CloudProjectRecycle_Shown);
			((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.treeList1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
