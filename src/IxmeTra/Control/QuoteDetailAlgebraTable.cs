using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Control
{
    /// <summary>
    /// 代数算量表：有名称的工程量参数，参数可以是数值，也可以是引用其他参数的公式；
    /// 报价明细中施工项目的数量可以联动某个参数（calcmode = LinkageFormulaMode，calcparam1 = 参数名）
    /// </summary>
    public partial class QuoteDetailAlgebraTable : DevExpress.XtraEditors.XtraUserControl
    {
        #region 类型
        /// <summary>
        /// 施工项目数量的计算方式（存于报价明细的calcmode）
        /// </summary>
        public enum Mode { None = 0, LinkageFormulaMode = 3, TuShuaMode, PuTieMode, SimpleFormulaMode }

        /// <summary>
        /// 一个参数及引用它的施工项目行
        /// </summary>
        public struct ParamReferented
        {
            public string Name;
            public TreeListNode[] Nodes;
        }

        public class NameChangedEventArgs : EventArgs
        {
            public string OldName;
            public string NewName;
        }

        public class RequestReferentedEventArgs : EventArgs
        {
            public ParamReferented[] ParamReferenteds = new ParamReferented[0];
        }

        public class RequestFocusePriceRowEventArgs : EventArgs
        {
            public TreeListNode Node;
        }
        #endregion

        #region 字段及事件
        /// <summary>
        /// 参数值保留的小数位数（与数量相同）
        /// </summary>
        const int Decimals = 4;
        /// <summary>
        /// Each entry is a serialized snapshot of the whole table. After UndoStockClear the top of
        /// UndoStack is always the current state, and the bottom is the baseline that Undo never
        /// pops.
        /// </summary>
        Stack<byte[]> UndoStack = new Stack<byte[]>();
        Stack<byte[]> RedoStack = new Stack<byte[]>();

        /// <summary>参数表内容变化（需要外部记录）</summary>
        public event EventHandler Changed;
        /// <summary>参数值变化（引用参数的数量需要更新）</summary>
        public event EventHandler ValueChanged;
        /// <summary>参数改名（引用该参数的施工项目需要改名）</summary>
        public event EventHandler<NameChangedEventArgs> NameChanged;
        /// <summary>询问参数被哪些施工项目行引用</summary>
        public event EventHandler<RequestReferentedEventArgs> RequestReferented;
        /// <summary>请求在报价明细中定位到施工项目行</summary>
        public event EventHandler<RequestFocusePriceRowEventArgs> RequestFocusePriceRow;
        #endregion

        public QuoteDetailAlgebraTable()
        {
            InitializeComponent();
        }

        #region 数据
        public void CreateNew()
        {
            treeList1.ClearNodes();
        }

        public void DataLoad(DataTable Table)
        {
            treeList1.BeginUpdate();
            treeList1.ClearNodes();
            if (Table != null)
            {
                // 没有名称的行不是可用的参数（旧版本升级的项目文件带有一个这样的空行）
                foreach (DataRow Row in Table.AsEnumerable().Where(a => a["itemname"].ToString().Trim() != ""))
                {
                    new DAL._projectformulatabletemplate_ProjectGetByID
                    {
                        itemname = Row["itemname"].ToString(),
                        itemvalue = ExObject.ToDecimal(Row["itemvalue"]),
                        formula = Row["formula"].ToString(),
                        remark = Row["remark"].ToString(),
                        allowdelete = Row["allowdelete"] == DBNull.Value || Convert.ToBoolean(Row["allowdelete"]),
                        allowedit = Row["allowedit"] == DBNull.Value || Convert.ToBoolean(Row["allowedit"]),
                        itemnamebak = Row["itemname"].ToString(),
                        data = Row["data"] == DBNull.Value ? null : (byte[])Row["data"]
                    }.ToTreeListNode(treeList1.Nodes.Add());
                }
            }
            treeList1.EndUpdate();
        }

        public DataTable DataGet()
        {
            var Table = DAL._projectformulatabletemplate_ProjectGetByID.DataTable();
            foreach (TreeListNode Node in treeList1.Nodes)
            {
                DAL._projectformulatabletemplate_ProjectGetByID.FromTreeListNode(Node).ToDataRow(Table.Rows.Add());
            }
            return Table;
        }

        /// <summary>
        /// 全部参数的当前值（参数名 → 值）
        /// </summary>
        public Dictionary<string, decimal> Values
        {
            // This throws if two parameters share a name; the rename check and Insert keep names
            // unique.
            get { return treeList1.Nodes.ToDictionary(a => a["itemname"].ToString(), a => ExObject.ToDecimal(a["itemvalue"])); }
        }

        public bool ParamGet(string Name, out DAL._projectformulatabletemplate_ProjectGetByID Param)
        {
            // Param is always assigned, with the default when the name is not found.
            Param = DAL._projectformulatabletemplate_ProjectGetByID.Default();
            var Node = FindParam(Name);
            // A name that is not found returns false with the default Param.
            if (Node == null) return false;
            Param = DAL._projectformulatabletemplate_ProjectGetByID.FromTreeListNode(Node);
            return true;
        }

        TreeListNode FindParam(string Name)
        {
            return treeList1.Nodes.FirstOrDefault(a => a["itemname"].ToString() == Name);
        }
        #endregion

        #region 新增、删除、定位参数
        /// <summary>
        /// 新增参数，名称为前缀加上未用过的序号（如“参数1”），返回新参数的名称
        /// </summary>
        public string InsertNewParam(string Prefix, decimal Value, string Formula, string Note, bool AllowDelete, bool AllowEdit)
        {
            return Insert(Prefix, Value, Formula, Note, AllowDelete, AllowEdit, null);
        }

        /// <summary>
        /// 新增涂刷算量参数（旧版本的涂刷数据保存在参数中）
        /// </summary>
        public string InsertNewParam(string Prefix, decimal Value, string Note, DataSet PaintData)
        {
            // Without paint data, the parameter is stored with null data.
            return Insert(Prefix, Value, "", Note, true, true, PaintData != null ? PaintData.AsBytes() : null);
        }

        /// <summary>
        /// 新增铺贴算量参数（旧版本的铺贴数据保存在参数中）
        /// </summary>
        public string InsertNewParam(string Prefix, decimal Value, string Note, byte[] PasteData)
        {
            return Insert(Prefix, Value, "", Note, true, true, PasteData);
        }

        string Insert(string Prefix, decimal Value, string Formula, string Note, bool AllowDelete, bool AllowEdit, byte[] Data)
        {
            // The first free number from 1 upward is used, so gaps are reused. With only "参数2"
            // present, the result is "参数1"; with 1 and 2 present, it is "参数3".
            int i = 1;
            while (FindParam(Prefix + i) != null) i++;
            string Name = Prefix + i;
            new DAL._projectformulatabletemplate_ProjectGetByID
            {
                itemname = Name,
                itemvalue = Value,
                formula = Formula ?? "",
                remark = Note ?? "",
                allowdelete = AllowDelete,
                allowedit = AllowEdit,
                itemnamebak = Name,
                data = Data
            }.ToTreeListNode(treeList1.Nodes.Add());
            // A parameter without a formula cannot change any other value yet, so recalculation is
            // skipped.
            if (!string.IsNullOrEmpty(Formula)) Recalc();
            return Name;
        }

        public void Remove(string Name)
        {
            var Node = FindParam(Name);
            if (Node != null) treeList1.DeleteNode(Node);
        }

        public void FocusTo(string Name)
        {
            var Node = FindParam(Name);
            if (Node != null) treeList1.SetFocusedNode(Node);
        }

        /// <summary>
        /// 引用了该参数的施工项目行
        /// </summary>
        TreeListNode[] Referenteds(string Name)
        {
            var e = new RequestReferentedEventArgs();
            if (RequestReferented != null) RequestReferented(this, e);
            // With no handler attached the result is empty, so the delete check finds no
            // referencing rows.
            return e.ParamReferenteds.Where(a => a.Name == Name).SelectMany(a => a.Nodes).ToArray();
        }
        #endregion

        #region 公式
        /// <summary>
        /// 编辑参数的公式（公式可引用其他参数），按【确定】后重算全部参数
        /// </summary>
        public bool EditsFormula(string Name)
        {
            var Node = FindParam(Name);
            if (Node == null) return false;
            var Items = FormulaItems();
            decimal Value;
            string Formula;
            if (!FeeFormulaEditor.Shows(Name, Items, Decimals, true, out Value, out Formula, 250)) return false;
            Node["formula"] = Formula;
            Node["itemvalue"] = Value;
            // The value returned by the editor is written first. Recalc then refreshes every
            // parameter that depends on it before the events are raised.
            Recalc();
            CallValueChanged();
            CallChanged();
            return true;
        }

        Dictionary<string, FeeFormulaEditor.FeeAndFormula> FormulaItems()
        {
            return treeList1.Nodes.ToDictionary(a => a["itemname"].ToString(), a => new FeeFormulaEditor.FeeAndFormula
            {
                Fee = ExObject.ToDecimal(a["itemvalue"]),
                Formula = a["formula"].ToString()
            });
        }

        /// <summary>
        /// 按公式重算全部参数的值
        /// </summary>
        void Recalc()
        {
            var Results = FeeFormulaEditor.FormulaCalc(FormulaItems(), Decimals);
            foreach (TreeListNode Node in treeList1.Nodes)
            {
                Node["itemvalue"] = Results[Node["itemname"].ToString()];
            }
        }

        /// <summary>
        /// 参数改名后，其他参数公式中的该名称一并改名
        /// </summary>
        static string FormulaRename(string Formula, string OldName, string NewName)
        {
            // The replacement string is escaped because "$" is special in Regex.Replace. A new
            // name such as "a$1" would otherwise insert capture group 1 instead of the literal
            // text.
            return Regex.Replace(Formula ?? "", NamePattern(OldName), NewName.Replace("$", "$$"));
        }

        /// <summary>
        /// 公式是否引用了该参数
        /// </summary>
        static bool FormulaRefers(string Formula, string Name)
        {
            return Regex.IsMatch(Formula ?? "", NamePattern(Name));
        }

        /// <summary>
        /// 公式中的参数名：前后为公式的开头结尾、空白、运算符或括号
        /// </summary>
        static string NamePattern(string Name)
        {
            // The lookarounds match only whole names. Renaming "参数1" therefore leaves "参数10"
            // untouched. Boundaries are the start or end of the formula, whitespace, + - * /, and
            // both half-width and full-width parentheses. The rename check rejects names
            // containing these characters, so a name can never contain its own boundary.
            return @"(?<=^|[\s+\-*/()（）])" + Regex.Escape(Name) + @"(?=$|[\s+\-*/()（）])";
        }
        #endregion

        #region 撤销、重做
        public void UndoStockClear()
        {
            UndoStack.Clear();
            RedoStack.Clear();
            // The baseline snapshot lets the first Undo after an edit go back to the state before
            // it.
            UndoStack.Push(DataGet().AsBytes());
        }

        public void UndoRedoRecord()
        {
            UndoStack.Push(DataGet().AsBytes());
            // A new edit makes every redo state unreachable.
            RedoStack.Clear();
        }

        public void Undo()
        {
            // The count must be above 1 because the last entry is the baseline. Undo moves the
            // current state to RedoStack and then loads the state under it.
            if (UndoStack.Count > 1)
            {
                RedoStack.Push(UndoStack.Pop());
                DataLoad(UndoStack.Peek().ToDataTable());
            }
        }

        public void Redo()
        {
            if (RedoStack.Count > 0)
            {
                // The restored state goes back on UndoStack first, so the top is again the current
                // state when it is loaded.
                UndoStack.Push(RedoStack.Pop());
                DataLoad(UndoStack.Peek().ToDataTable());
            }
        }
        #endregion

        #region 选择参数
        /// <summary>
        /// 选择一个参数（用于联动数量），返回所选参数的名称及值
        /// </summary>
        public bool ShowSelector(string Current, out string Name, out decimal Value)
        {
            Name = "";
            Value = 0;
            // With no parameters there is nothing to link to, so the dialog is not shown.
            if (treeList1.Nodes.Count == 0)
            {
                MessageBox.Show("代数算量表中还没有参数，请先在代数算量表中新增参数。", "代数算量", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            using (var f = new DevExpress.XtraEditors.XtraForm())
            using (var list = new TreeList())
            using (var ok = new DevExpress.XtraEditors.SimpleButton())
            using (var cancel = new DevExpress.XtraEditors.SimpleButton())
            {
                f.Text = "选择代数算量参数";
                f.StartPosition = FormStartPosition.CenterParent;
                f.ClientSize = new System.Drawing.Size(520, 320);
                list.Name = "treeList1";
                list.Dock = DockStyle.Top;
                list.Height = 280;
                list.OptionsBehavior.Editable = false;
                list.OptionsView.ShowRoot = false;
                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn c in treeList1.Columns)
                {
                    list.Columns.Add(new DevExpress.XtraTreeList.Columns.TreeListColumn { FieldName = c.FieldName, Caption = c.Caption, Visible = c.Visible, VisibleIndex = c.VisibleIndex });
                }
                foreach (TreeListNode Node in treeList1.Nodes)
                {
                    var n = list.Nodes.Add();
                    n["itemname"] = Node["itemname"];
                    n["itemvalue"] = Node["itemvalue"];
                    n["formula"] = Node["formula"];
                    n["remark"] = Node["remark"];
                    // The currently linked parameter is preselected, if it still exists.
                    if (Node["itemname"].ToString() == Current) list.SetFocusedNode(n);
                }
                ok.Name = "simpleButton1";
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(330, 288, 80, 26);
                cancel.Name = "simpleButton2";
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(420, 288, 80, 26);
                f.Controls.AddRange(new System.Windows.Forms.Control[] { list, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                // A double-click confirms only when a row is focused; otherwise the dialog stays
                // open.
                list.DoubleClick += (s, e) => { if (list.FocusedNode != null) f.DialogResult = DialogResult.OK; };
                // OK with no focused row still returns false with an empty name and zero value.
                if (f.ShowDialog() == DialogResult.OK && list.FocusedNode != null)
                {
                    Name = list.FocusedNode["itemname"].ToString();
                    Value = ExObject.ToDecimal(list.FocusedNode["itemvalue"]);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 事件
        void CallChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        void CallValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        // 新增参数
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string Name = InsertNewParam("参数", 0, "", "", true, true);
            FocusTo(Name);
            CallChanged();
        }

        // 编辑公式
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            var Node = treeList1.FocusedNode;
            if (Node == null) return;
            if (!(bool)Node["allowedit"])
            {
                MessageBox.Show("该参数不允许修改。", "代数算量", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            EditsFormula(Node["itemname"].ToString());
        }

        // 删除参数：被施工项目或其他参数的公式引用的参数不能删除
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            var Node = treeList1.FocusedNode;
            if (Node == null) return;
            string Name = Node["itemname"].ToString();
            string Message = null;
            // The checks run in order and only the first failing reason is shown.
            if (!(bool)Node["allowdelete"]) Message = "该参数不允许删除。";
            else if (Referenteds(Name).Length > 0) Message = "参数“" + Name + "”已被施工项目的数量引用，不能删除。";
            else if (treeList1.Nodes.Any(a => a != Node && FormulaRefers(a["formula"].ToString(), Name)))
                Message = "参数“" + Name + "”已被其他参数的公式引用，不能删除。";
            if (Message != null)
            {
                MessageBox.Show(Message, "删除参数", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            treeList1.DeleteNode(Node);
            CallChanged();
        }

        // 定位到引用该参数的施工项目
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            var Node = treeList1.FocusedNode;
            if (Node == null) return;
            var Nodes = Referenteds(Node["itemname"].ToString());
            if (Nodes.Length == 0)
            {
                MessageBox.Show("该参数没有被施工项目引用。", "代数算量", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 多次点击时依次定位到下一个引用行
            int Index = Array.IndexOf(Nodes, LastFocused) + 1;
            // IndexOf returns -1 when LastFocused is not among the current rows, so the cycle
            // starts at the first row. With 3 rows and the last one focused, Index is 3 and 3 % 3
            // wraps to 0.
            LastFocused = Nodes[Index % Nodes.Length];
            if (RequestFocusePriceRow != null) RequestFocusePriceRow(this, new RequestFocusePriceRowEventArgs { Node = LastFocused });
        }
        TreeListNode LastFocused;

        private void treeList1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var Node = treeList1.FocusedNode;
            var Column = treeList1.FocusedColumn;
            if (Node == null || Column == null || !(bool)Node["allowedit"]) { e.Cancel = true; return; }
            // 公式算出的值不能直接修改；公式在【编辑公式】中修改
            if (Column.FieldName == "formula" || (Column.FieldName == "itemvalue" && Node["formula"].ToString().Replace("无", "").Trim() != ""))
            {
                // The formula column is only edited through the formula dialog. The value column
                // is locked while a formula exists; a formula that is empty or only "无" counts as
                // none.
                e.Cancel = true;
            }
        }

        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "itemname":
                    {
                        // By the time this event runs the cell already holds the edited text.
                        // itemnamebak keeps the previous name, which is used to restore an invalid
                        // edit and to rename references.
                        string OldName = e.Node["itemnamebak"].ToString();
                        string NewName = e.Node["itemname"].ToString().Trim();
                        decimal Number;
                        string Error = null;
                        // Name rules: not empty after trimming, and the first character must not
                        // parse as a number. It must contain no whitespace or + - * / ( ) （ ）, and
                        // it must be unique. Uniqueness matters because Values, FormulaItems and
                        // Recalc key everything by name, and ToDictionary throws on a duplicate
                        // key.
                        if (NewName == "") Error = "参数名不能为空。";
                        else if (decimal.TryParse(NewName.Substring(0, 1), out Number) || NewName.IndexOfAny("+-*/()（） \t".ToCharArray()) >= 0) Error = "参数名不能以数字开头，也不能包含空格及+-*/()。";
                        else if (treeList1.Nodes.Any(a => a != e.Node && a["itemname"].ToString() == NewName)) Error = "参数名“" + NewName + "”已存在。";
                        if (Error != null)
                        {
                            e.Node["itemname"] = OldName;
                            MessageBox.Show(Error, "修改参数名", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        e.Node["itemname"] = NewName;
                        e.Node["itemnamebak"] = NewName;
                        // The trimmed name is stored even when it is unchanged. Only a real change
                        // rewrites formulas and raises NameChanged.
                        if (OldName == NewName) return;
                        foreach (TreeListNode Node in treeList1.Nodes)
                        {
                            // Every formula is rewritten, including the renamed parameter's own,
                            // so self-references follow the new name.
                            Node["formula"] = FormulaRename(Node["formula"].ToString(), OldName, NewName);
                        }
                        if (NameChanged != null) NameChanged(this, new NameChangedEventArgs { OldName = OldName, NewName = NewName });
                        CallChanged();
                    }
                    break;
                case "itemvalue":
                    // The value is rounded to Decimals places, midpoint away from zero; for
                    // example, 1.23455 is stored as 1.2346.
                    e.Node["itemvalue"] = Math.Round(ExObject.ToDecimal(e.Value), Decimals, MidpointRounding.AwayFromZero);
                    // Recalc runs before ValueChanged so listeners read recomputed values for
                    // dependent parameters.
                    Recalc();
                    CallValueChanged();
                    CallChanged();
                    break;
                case "remark":
                    CallChanged();
                    break;
            }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the formula column goes through the same allowedit check as the
            // edit-formula button.
            if (treeList1.FocusedColumn != null && treeList1.FocusedColumn.FieldName == "formula") simpleButton2_Click(sender, e);
        }
        #endregion
    }

    /// <summary>
    /// 旧版本“涂刷算量”数据的转换
    /// </summary>
    public static class QuoteDetailAlgebraPaintCalc
    {
        /// <summary>
        /// 把保存在报价明细calcparam2中的涂刷算量数据还原为数据集（没有数据时为空数据集）
        /// </summary>
        public static DataSet DataSetFix(byte[] Data)
        {
            // Null or empty data yields an empty DataSet instead of being deserialized.
            if (Data == null || Data.Length == 0) return new DataSet();
            return Data.ToDataSet();
        }
    }
}
