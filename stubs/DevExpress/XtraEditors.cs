// Stand-in for DevExpress v16.2 (DevExpress.XtraEditors): the form, user control, button, label,
// panels, splitters and editors as thin subclasses of WinForms controls, the editor enums, and the
// format-rule classes (FormatConditionRuleValue/Expression) with a small evaluator of their conditions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    #region ------forms and containers------
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>A panel; BorderStyle takes the DevExpress border kinds, Appearance.BackColor/BackColor2 paint the background.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResizeRedraw = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// LookAndFeel is kept but never read, so skin settings have no effect here, unlike
        /// DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Every border kind but NoBorder becomes one single line here, while DevExpress
                // draws each kind its own way.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!Appearance.PaintBackground(e.Graphics, ClientRectangle)) base.OnPaintBackground(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar (AppearanceCaption font, CaptionImage); children sit below the caption.</summary>
    public class GroupControl : PanelControl
    {
        private Image captionImage;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        public Image CaptionImage { get { return captionImage; } set { captionImage = value; Invalidate(); } }

        private Font CaptionFont { get { return AppearanceCaption.GetFont() ?? Font; } }
        private int CaptionHeight { get { return Math.Max(CaptionFont.Height, captionImage == null ? 0 : 16) + 8; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X + Padding.Left, r.Y + h + Padding.Top,
                    Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - h - Padding.Vertical));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            int h = CaptionHeight;
            using (Brush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r.X, r.Y, r.Width, h);
            using (Pen p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, r.X, r.Y + h - 1, r.Right, r.Y + h - 1);
            int x = 6;
            if (captionImage != null)
            {
                e.Graphics.DrawImage(captionImage, new Rectangle(x, (h - 16) / 2, 16, 16));
                x += 20;
            }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(x, 0, Math.Max(0, r.Width - x - 4), h), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>Split container; PanelVisibility collapses a panel.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitPanelVisibility panelVisibility;

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitterControl : Splitter
    {
    }
    #endregion

    #region ------buttons and labels------
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>A label that sizes itself to its text (and image); AutoSizeMode None or Vertical keep the set size.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject();
            Appearance.Changed += Appearance_Changed;
        }

        public AppearanceObject Appearance { get; private set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; FitSize(); }
        }

        private bool SizesToText { get { return autoSizeMode == LabelAutoSizeMode.Default || autoSizeMode == LabelAutoSizeMode.Horizontal; } }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            Appearance.ApplyTo(this);
            if (Appearance.Image != null)
            {
                Image = Appearance.Image;
                ImageAlign = Appearance.ImageAlign;
            }
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            FitSize();
        }

        /// <summary>With an image the label is sized here (text plus image, the text kept clear of it).</summary>
        private void FitSize()
        {
            if (Image == null) { AutoSize = SizesToText; return; }
            AutoSize = false;
            int room = Image.Width + 4;
            bool right = ImageAlign == ContentAlignment.TopRight || ImageAlign == ContentAlignment.MiddleRight || ImageAlign == ContentAlignment.BottomRight;
            bool left = ImageAlign == ContentAlignment.TopLeft || ImageAlign == ContentAlignment.MiddleLeft || ImageAlign == ContentAlignment.BottomLeft;
            if (left) TextAlign = ContentAlignment.MiddleRight;
            else if (right) TextAlign = ContentAlignment.MiddleLeft;
            if (!SizesToText) return;
            SizeF text;
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp)) text = g.MeasureString(Text, Font);
            Size = new Size((int)Math.Ceiling(text.Width) + 4 + (left || right ? room : 0), Math.Max((int)Math.Ceiling(text.Height), Image.Height) + 2);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Image != null) FitSize();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (Image != null) FitSize();
        }
    }
    #endregion

    #region ------editors------
    /// <summary>A text box (Properties: MaxLength, Appearance).</summary>
    public class TextEdit : Control
    {
        private readonly TextBox box;

        public TextEdit()
        {
            Properties = CreateProperties();
            box = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(box);
            Properties.Appearance.Changed += (s, e) => ApplyProperties();
            Size = new Size(100, box.PreferredHeight);
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get; private set; }
        public XtraBars.BarManager MenuManager { get; set; }
        internal TextBox TextBox { get { return box; } }

        public override string Text { get { return box.Text; } set { box.Text = value; } }

        /// <summary>Copies the Properties settings onto the text box (when the editor is created or entered).</summary>
        internal virtual void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(box);
            // A MaxLength of 0 caps the text at 32767 characters here; in DevExpress 0 means no
            // limit.
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.AutoHeight && Dock != DockStyle.Fill && Dock != DockStyle.Left && Dock != DockStyle.Right) Height = box.PreferredHeight;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
        }

        protected override void OnEnter(EventArgs e)
        {
            ApplyProperties();
            base.OnEnter(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }
    }

    /// <summary>A text box with buttons (Properties.Buttons) on its right; ButtonClick tells which was pressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttons = new Panel { Dock = DockStyle.Right, Width = 0 };
        private readonly ToolTip toolTip = new ToolTip();

        public ButtonEdit()
        {
            Controls.Add(buttons);
            TextBox.BringToFront();
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public void PerformClick(EditorButton button) { Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            TextBox.ReadOnly = Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Buttons are built once, at creation; buttons added or changed later are not shown,
            // while DevExpress updates them.
            BuildButtons();
        }

        /// <summary>Puts the buttons beside the text box, once (the designer code has set Properties.Buttons up by then).</summary>
        private void BuildButtons()
        {
            int width = 0;
            foreach (EditorButton b in Properties.Buttons.Where(a => a.Visible))
            {
                EditorButton button = b;
                // Every button is docked on the right, even one DevExpress would put on the left.
                Button control = new Button { Dock = DockStyle.Right, Enabled = b.Enabled, TabStop = false, UseVisualStyleBackColor = true };
                Font font = Properties.Appearance.GetFont();
                if (font != null) control.Font = font;
                if (b.Image != null) control.Image = b.Image;
                else control.Text = b.Kind == ButtonPredefines.Ellipsis ? "..." : b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown ? "\u25BC" : b.Caption;
                control.Width = b.Width > 0 ? b.Width : b.Image != null ? b.Image.Width + 10 : Math.Max(24, TextRenderer.MeasureText(control.Text, control.Font).Width + 12);
                if (!string.IsNullOrEmpty(b.ToolTip) || b.Image != null) toolTip.SetToolTip(control, string.IsNullOrEmpty(b.ToolTip) ? b.Caption : b.ToolTip);
                control.Click += (s, e) => PerformClick(button);
                buttons.Controls.Add(control);
                width += control.Width;
            }
            buttons.Width = width;
        }
    }

    /// <summary>Numeric editor; Value is the decimal shown, EditValueChanged follows every change.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // Fixed limits and two decimal places; a DevExpress SpinEdit has no limits while
            // MinValue and MaxValue are both 0.
            Minimum = -999999999999m;
            Maximum = 999999999999m;
            DecimalPlaces = 2;
            Properties = new RepositoryItemSpinEdit();
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemSpinEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Increment is read only here; a later change to Properties.Increment is not seen,
            // unlike DevExpress.
            Increment = Properties.Increment;
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EventHandler handler = EditValueChanged;
            if (handler != null) handler(this, e);
        }
    }

    public class ToggleSwitchProperties : ISupportInitialize
    {
        private string onText = "On";
        private string offText = "Off";

        internal event EventHandler Changed;

        public ToggleSwitchProperties()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
            LookAndFeel = new UserLookAndFeel();
        }

        public string OnText { get { return onText; } set { onText = value; OnChanged(); } }
        public string OffText { get { return offText; } set { offText = value; OnChanged(); } }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>An on/off switch drawn as a check box whose text is OnText or OffText; Toggled follows IsOn.</summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Properties = new ToggleSwitchProperties();
            Properties.Changed += (s, e) => { Properties.Appearance.ApplyTo(this); UpdateText(); };
            UpdateText();
        }

        public ToggleSwitchProperties Properties { get; private set; }
        public bool IsOn { get { return Checked; } set { Checked = value; } }

        public event EventHandler Toggled;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            UpdateText();
            EventHandler handler = Toggled;
            if (handler != null) handler(this, e);
        }

        private void UpdateText() { Text = Checked ? Properties.OnText : Properties.OffText; }
    }
    #endregion

    #region ------format rules------
    /// <summary>A format rule's condition and the appearance it lends to the cells (or rows) it fits.</summary>
    public abstract class FormatConditionRuleBase
    {
        protected FormatConditionRuleBase() { Appearance = new AppearanceObject(); }

        public AppearanceObject Appearance { get; private set; }

        public virtual void Assign(FormatConditionRuleBase source)
        {
            Appearance.Assign(source.Appearance);
        }

        /// <summary>
        /// Whether the rule fits: value is the cell value of the rule's column, field returns the value of
        /// a field of the same row (for [field] in expressions).
        /// </summary>
        public abstract bool IsFit(object value, Func<string, object> field);
    }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }

        public override void Assign(FormatConditionRuleBase source)
        {
            base.Assign(source);
            FormatConditionRuleValue s = source as FormatConditionRuleValue;
            if (s != null) { Condition = s.Condition; Value1 = s.Value1; Value2 = s.Value2; Expression = s.Expression; }
        }

        public override bool IsFit(object value, Func<string, object> field)
        {
            switch (Condition)
            {
                case FormatCondition.Expression: return ConditionExpression.Evaluate(Expression, field);
                case FormatCondition.Equal: return ConditionExpression.Compare(value, Value1) == 0;
                case FormatCondition.NotEqual: return ConditionExpression.Compare(value, Value1) != 0;
                case FormatCondition.Less: return ConditionExpression.Compare(value, Value1) < 0;
                case FormatCondition.Greater: return ConditionExpression.Compare(value, Value1) > 0;
                case FormatCondition.LessOrEqual: return ConditionExpression.Compare(value, Value1) <= 0;
                case FormatCondition.GreaterOrEqual: return ConditionExpression.Compare(value, Value1) >= 0;
                case FormatCondition.Between: return ConditionExpression.Compare(value, Value1) >= 0 && ConditionExpression.Compare(value, Value2) <= 0;
                case FormatCondition.NotBetween: return ConditionExpression.Compare(value, Value1) < 0 || ConditionExpression.Compare(value, Value2) > 0;
                default: return false;
            }
        }
    }

    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }

        public override void Assign(FormatConditionRuleBase source)
        {
            base.Assign(source);
            FormatConditionRuleExpression s = source as FormatConditionRuleExpression;
            if (s != null) Expression = s.Expression;
        }

        public override bool IsFit(object value, Func<string, object> field)
        {
            return ConditionExpression.Evaluate(Expression, field);
        }
    }

    /// <summary>
    /// The criteria the program writes: [field] or 'text' or number, compared by = == != &lt;&gt; &lt; &gt; &lt;= &gt;=,
    /// joined by And / Or, with parentheses. A malformed expression does not fit.
    /// </summary>
    internal class ConditionExpression
    {
        private readonly List<string> tokens = new List<string>();
        private readonly Func<string, object> field;
        private int pos;

        private ConditionExpression(string text, Func<string, object> field)
        {
            this.field = field;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '[') { i = text.IndexOf(']', i); if (i < 0) throw new FormatException(); i++; }
                else if (c == '\'') { i++; while (i < text.Length && !(text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\''))) i += text[i] == '\'' ? 2 : 1; i++; }
                else if ("=!<>".IndexOf(c) >= 0) { i++; if (i < text.Length && "=>".IndexOf(text[i]) >= 0) i++; }
                else if (c == '(' || c == ')') i++;
                else { while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.' || text[i] == '-' || text[i] == '_')) i++; if (i == start) throw new FormatException(); }
                tokens.Add(text.Substring(start, Math.Min(i, text.Length) - start));
            }
        }

        public static bool Evaluate(string expression, Func<string, object> field)
        {
            // Only this subset of the DevExpress criteria language is parsed; functions,
            // arithmetic and Not make the expression not fit here, where DevExpress would evaluate
            // them.
            if (string.IsNullOrEmpty(expression) || field == null) return false;
            try
            {
                ConditionExpression e = new ConditionExpression(expression, field);
                object result = e.ParseOr();
                return e.pos == e.tokens.Count && result is bool && (bool)result;
            }
            catch (Exception) { return false; }
        }

        private string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }

        private object ParseOr()
        {
            object left = ParseAnd();
            while (string.Equals(Peek, "Or", StringComparison.OrdinalIgnoreCase) || Peek == "||")
            {
                pos++;
                object right = ParseAnd();
                left = IsTrue(left) || IsTrue(right);
            }
            return left;
        }

        private object ParseAnd()
        {
            object left = ParseCompare();
            while (string.Equals(Peek, "And", StringComparison.OrdinalIgnoreCase) || Peek == "&&")
            {
                pos++;
                object right = ParseCompare();
                left = IsTrue(left) && IsTrue(right);
            }
            return left;
        }

        private object ParseCompare()
        {
            object left = ParseOperand();
            string op = Peek;
            if (op == "=" || op == "==" || op == "!=" || op == "<>" || op == "<" || op == ">" || op == "<=" || op == ">=")
            {
                pos++;
                int c = Compare(left, ParseOperand());
                switch (op)
                {
                    case "=": case "==": return c == 0;
                    case "!=": case "<>": return c != 0;
                    case "<": return c < 0;
                    case ">": return c > 0;
                    case "<=": return c <= 0;
                    default: return c >= 0;
                }
            }
            return left;
        }

        private object ParseOperand()
        {
            string t = Peek;
            if (t == null) throw new FormatException();
            pos++;
            if (t == "(") { object v = ParseOr(); if (Peek != ")") throw new FormatException(); pos++; return v; }
            if (t.StartsWith("[")) return field(t.Substring(1, t.Length - 2));
            if (t.StartsWith("'")) return t.Substring(1, Math.Max(0, t.Length - 2)).Replace("''", "'");
            if (string.Equals(t, "True", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(t, "False", StringComparison.OrdinalIgnoreCase)) return false;
            decimal d;
            if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
            throw new FormatException();
        }

        private static bool IsTrue(object v) { return v is bool && (bool)v; }

        /// <summary>Numbers (and numeric text) compare by value, anything else by its text; null equals only null or "".</summary>
        public static int Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null)
            {
                string sa = a == null ? "" : a.ToString(), sb = b == null ? "" : b.ToString();
                return string.CompareOrdinal(sa, sb);
            }
            if (a is bool || b is bool)
            {
                bool ba, bb;
                if (bool.TryParse(a.ToString(), out ba) && bool.TryParse(b.ToString(), out bb)) return ba.CompareTo(bb);
            }
            decimal da, db;
            if (ToNumber(a, out da) && ToNumber(b, out db)) return da.CompareTo(db);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        private static bool ToNumber(object v, out decimal d)
        {
            if (v is Enum) { d = Convert.ToDecimal(Convert.ToInt64(v)); return true; }
            if (v is IConvertible && !(v is string) && !(v is bool) && !(v is char) && !(v is DateTime))
            {
                try { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); return true; } catch (Exception) { }
            }
            return decimal.TryParse(v.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }
    }
    #endregion
}
