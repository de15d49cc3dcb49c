// Stand-in for DevExpress v16.2 (DevExpress.XtraEditors.Repository): the repository items, i.e. the
// settings of an editor, which the TreeList uses as in-place editors of its columns (ColumnEdit).
// Each item shows a cell's text and creates the WinForms control that edits the cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }

        /// <summary>
        /// These are empty in this stub, unlike DevExpress, where BeginInit holds back the item's
        /// change notifications until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>The text a cell shows for the value (DisplayFormat when set).</summary>
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>The control that edits a cell, loaded with the cell's value.</summary>
        internal virtual InplaceEditor CreateInplaceEditor(object value)
        {
            return new TextInplaceEditor(this, value, false);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
        /// <summary>
        /// The prompt is stored but never shown in this stub, unlike DevExpress, which shows it in
        /// an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; } = TextEditStyles.Standard;

        public event ButtonPressedEventHandler ButtonClick;

        public void RaiseButtonClick(ButtonPressedEventArgs e) { RaiseButtonClick(this, e); }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressedEventHandler handler = ButtonClick;
            if (handler != null) handler(sender, e);
        }

        internal override InplaceEditor CreateInplaceEditor(object value)
        {
            return new ButtonInplaceEditor(this, value);
        }
    }

    /// <summary>
    /// This stub offers only AddRange and enumeration, while the DevExpress collection also has
    /// Add, Clear, Count and an indexer.
    /// </summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> list = new List<object>();

        public void AddRange(object[] items) { list.AddRange(items); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            AppearanceDropDown = new AppearanceObject();
        }

        public ComboBoxItemCollection Items { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        /// <summary>
        /// This stub keeps ShowDropDown, ImmediatePopup and AppearanceDropDown but its editor never
        /// reads them. In DevExpress they set when the list opens and how it looks.
        /// </summary>
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ImmediatePopup { get; set; }

        internal override InplaceEditor CreateInplaceEditor(object value)
        {
            return new ComboInplaceEditor(this, value);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1m;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        internal override InplaceEditor CreateInplaceEditor(object value)
        {
            return new NumberInplaceEditor(this, value, Increment, AllowNullInput == DefaultBoolean.True);
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This stub gives a plain number box with no popup calculator and no stepping by Up/Down,
        /// unlike the DevExpress CalcEdit.
        /// </summary>
        internal override InplaceEditor CreateInplaceEditor(object value)
        {
            return new NumberInplaceEditor(this, value, 0m, false);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override InplaceEditor CreateInplaceEditor(object value)
        {
            return new TextInplaceEditor(this, value, true);
        }
    }

    /// <summary>A check box in the cell: a click toggles the value (true / false).</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public CheckStyles CheckStyle { get; set; } = CheckStyles.Standard;
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public bool AllowGrayed { get; set; }

        public override string GetDisplayText(object value) { return Caption; }

        internal CheckState GetCheckState(object value)
        {
            if (value == null || value is DBNull) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            bool b;
            if (bool.TryParse(value.ToString(), out b)) return b ? CheckState.Checked : CheckState.Unchecked;
            try { return Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked; }
            catch (Exception) { return CheckState.Unchecked; }
        }

        /// <summary>The value after a click: checked becomes unchecked, anything else checked.</summary>
        internal object Toggle(object value)
        {
            // This toggle never gives the grayed state, unlike DevExpress, where clicks with
            // AllowGrayed set also pass through it.
            return GetCheckState(value) != CheckState.Checked;
        }

        /// <summary>Draws the check box (or the user-defined pictures) centred in the bounds.</summary>
        internal void DrawCheck(Graphics g, Rectangle bounds, object value)
        {
            CheckState state = GetCheckState(value);
            if (CheckStyle == CheckStyles.UserDefined)
            {
                Image img = state == CheckState.Checked ? PictureChecked : state == CheckState.Indeterminate ? (PictureGrayed ?? PictureUnchecked) : PictureUnchecked;
                if (img != null)
                {
                    g.DrawImage(img, bounds.X + (bounds.Width - img.Width) / 2, bounds.Y + (bounds.Height - img.Height) / 2, img.Width, img.Height);
                    return;
                }
            }
            InplaceEditor.DrawCheckBox(g, bounds, state);
        }

        internal override InplaceEditor CreateInplaceEditor(object value) { return null; }
    }

    #region ------in-place editors------
    /// <summary>A WinForms control editing one cell; ValueChanged follows the user's changes.</summary>
    internal abstract class InplaceEditor
    {
        protected InplaceEditor(RepositoryItem item, object value)
        {
            Item = item;
            OriginalValue = value;
        }

        public RepositoryItem Item { get; private set; }
        public object OriginalValue { get; private set; }
        public Control Control { get; protected set; }
        public virtual Control FocusControl { get { return Control; } }
        /// <summary>Whether Up/Down stay in the editor instead of moving to another row.</summary>
        public virtual bool UsesUpDown { get { return false; } }
        public virtual bool UsesEnter { get { return false; } }
        public abstract object Value { get; }
        public event EventHandler ValueChanged;

        /// <summary>Puts a typed character in, as when typing starts the editor.</summary>
        public virtual void StartWith(char c)
        {
            TextBoxBase box = FocusControl as TextBoxBase;
            if (box != null) { box.Text = c.ToString(); box.SelectionStart = box.Text.Length; }
        }

        public virtual void SelectAll()
        {
            TextBoxBase box = FocusControl as TextBoxBase;
            if (box != null) box.SelectAll();
        }

        protected void OnValueChanged()
        {
            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        protected void ApplyAppearance(Control control)
        {
            // Only Appearance is applied in this stub. DevExpress also applies AppearanceFocused,
            // AppearanceReadOnly and AppearanceDisabled in those states.
            Item.Appearance.ApplyTo(control);
        }

        /// <summary>Text back to the cell's own type where it parses, so a typed cell stays typed.</summary>
        protected object ConvertBack(string text)
        {
            object original = OriginalValue;
            if (original == null || original is string || original is DBNull) return text;
            try
            {
                if (original is Enum) return Enum.Parse(original.GetType(), text);
                if (original is IConvertible) return Convert.ChangeType(text, original.GetType(), CultureInfo.CurrentCulture);
            }
            catch (Exception) { }
            return text;
        }

        public static void DrawCheckBox(Graphics g, Rectangle bounds, CheckState state)
        {
            int size = Math.Min(13, Math.Min(bounds.Width, bounds.Height) - 2);
            if (size < 6) return;
            Rectangle box = new Rectangle(bounds.X + (bounds.Width - size) / 2, bounds.Y + (bounds.Height - size) / 2, size, size);
            ButtonState bs = state == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
            g.FillRectangle(Brushes.White, box);
            using (Pen p = new Pen(Color.FromArgb(112, 112, 112))) g.DrawRectangle(p, box);
            if (state == CheckState.Checked)
            {
                using (Pen p = new Pen(Color.FromArgb(40, 40, 40), 2f))
                {
                    g.DrawLines(p, new[] { new Point(box.X + 3, box.Y + size / 2), new Point(box.X + size / 2 - 1, box.Bottom - 3), new Point(box.Right - 3, box.Y + 3) });
                }
            }
            else if (state == CheckState.Indeterminate)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(90, 90, 90))) g.FillRectangle(b, box.X + 3, box.Y + 3, size - 5, size - 5);
            }
        }
    }

    internal class TextInplaceEditor : InplaceEditor
    {
        private readonly TextBox box;
        private readonly bool memo;

        public TextInplaceEditor(RepositoryItem item, object value, bool memo) : base(item, value)
        {
            this.memo = memo;
            box = new TextBox { BorderStyle = BorderStyle.None, Multiline = memo, AutoSize = false };
            RepositoryItemTextEdit text = item as RepositoryItemTextEdit;
            if (text != null && text.MaxLength > 0) box.MaxLength = text.MaxLength;
            if (memo) { box.ScrollBars = ScrollBars.Vertical; box.AcceptsReturn = true; }
            ApplyAppearance(box);
            box.Text = item.EditFormat.GetDisplayText(value);
            box.TextChanged += (s, e) => OnValueChanged();
            Control = box;
        }

        public override bool UsesUpDown { get { return memo; } }
        public override bool UsesEnter { get { return memo; } }
        public override object Value { get { return ConvertBack(box.Text); } }
    }

    internal class NumberInplaceEditor : InplaceEditor
    {
        private readonly TextBox box;
        private readonly decimal increment;
        private readonly bool allowNull;

        public NumberInplaceEditor(RepositoryItem item, object value, decimal increment, bool allowNull) : base(item, value)
        {
            this.increment = increment; this.allowNull = allowNull;
            box = new TextBox { BorderStyle = BorderStyle.None, AutoSize = false, TextAlign = HorizontalAlignment.Right };
            ApplyAppearance(box);
            box.Text = item.EditFormat.GetDisplayText(value);
            box.TextChanged += (s, e) => OnValueChanged();
            box.KeyDown += Box_KeyDown;
            Control = box;
        }

        public override bool UsesUpDown { get { return increment != 0m; } }

        public override void StartWith(char c)
        {
            if (char.IsDigit(c) || c == '-' || c == '.' || c == '+') base.StartWith(c);
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (increment == 0m || box.ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            decimal v = Number ?? 0m;
            v += e.KeyCode == Keys.Up ? increment : -increment;
            box.Text = Item.EditFormat.GetDisplayText(v);
            box.SelectionStart = box.Text.Length;
            e.Handled = true;
        }

        private decimal? Number
        {
            get
            {
                decimal d;
                string text = box.Text.Trim();
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
                return null;
            }
        }

        /// <summary>A decimal; an empty or unreadable text gives null where nulls are allowed, else 0 (an empty cell stays empty).</summary>
        public override object Value
        {
            get
            {
                decimal? d = Number;
                if (d.HasValue) return d.Value;
                if (allowNull || (box.Text.Trim() == "" && (OriginalValue == null || OriginalValue is DBNull))) return OriginalValue;
                return 0m;
            }
        }
    }

    internal class ComboInplaceEditor : InplaceEditor
    {
        private readonly ComboBox box;

        public ComboInplaceEditor(RepositoryItemComboBox item, object value) : base(item, value)
        {
            box = new ComboBox { FlatStyle = FlatStyle.Flat, IntegralHeight = false, MaxDropDownItems = 7 };
            box.DropDownStyle = item.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            foreach (object o in item.Items) box.Items.Add(o);
            ApplyAppearance(box);
            string text = item.EditFormat.GetDisplayText(value);
            if (box.DropDownStyle == ComboBoxStyle.DropDownList) box.SelectedIndex = box.FindStringExact(text);
            else box.Text = text;
            box.TextChanged += (s, e) => OnValueChanged();
            box.SelectedIndexChanged += (s, e) => OnValueChanged();
            Control = box;
        }

        public override bool UsesUpDown { get { return true; } }
        public override object Value { get { return ConvertBack(box.Text); } }
    }

    /// <summary>A text box with the item's buttons at the right; a click raises the item's ButtonClick.</summary>
    internal class ButtonInplaceEditor : InplaceEditor
    {
        private readonly Panel panel;
        private readonly TextBox box;

        public ButtonInplaceEditor(RepositoryItemButtonEdit item, object value) : base(item, value)
        {
            panel = new Panel();
            box = new TextBox { BorderStyle = BorderStyle.None, AutoSize = false, Dock = DockStyle.Fill };
            box.ReadOnly = item.TextEditStyle == TextEditStyles.DisableTextEditor;
            box.Visible = item.TextEditStyle != TextEditStyles.HideTextEditor;
            ApplyAppearance(box);
            box.Text = item.EditFormat.GetDisplayText(value);
            box.TextChanged += (s, e) => OnValueChanged();
            panel.BackColor = box.BackColor;
            foreach (EditorButton b in item.Buttons.Where(a => a.Visible))
            {
                EditorButton button = b;
                Button control = new Button { Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat, Enabled = b.Enabled, TabStop = false, UseVisualStyleBackColor = true };
                control.FlatAppearance.BorderSize = 1;
                if (b.Image != null) control.Image = b.Image;
                else control.Text = b.Kind == ButtonPredefines.Ellipsis ? "..." : b.Caption;
                control.Width = b.Width > 0 ? b.Width : b.Image != null ? b.Image.Width + 8 : Math.Max(22, TextRenderer.MeasureText(control.Text, control.Font).Width + 10);
                control.Click += (s, e) => ((RepositoryItemButtonEdit)Item).RaiseButtonClick(panel, new ButtonPressedEventArgs(button));
                panel.Controls.Add(control);
            }
            panel.Controls.Add(box);
            box.BringToFront();
            Control = panel;
        }

        public override Control FocusControl { get { return box.Visible ? (Control)box : panel; } }

        /// <summary>The text (typed back to the cell's type), or the cell's value where the text box is hidden.</summary>
        public override object Value { get { return box.Visible ? ConvertBack(box.Text) : OriginalValue; } }
    }
    #endregion
}
