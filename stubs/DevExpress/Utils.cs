// Stand-in for DevExpress v16.2 (DevExpress.Utils, .LookAndFeel, .Skins, .UserSkins): appearance and
// format settings (stored; the stand-in's controls apply font, colours and alignment where a WinForms
// control has them), the tooltip controller over a WinForms ToolTip, and the skin calls (no-ops).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImageAlign { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.OnChanged(); } }

        /// <summary>The alignment as a WinForms ContentAlignment (Default = near/center).</summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Colours, font, image and text options. Setting a value also sets its Options.Use* flag.</summary>
    public class AppearanceObject
    {
        private Color backColor, backColor2, foreColor, borderColor;
        private Font font, styledFont;
        private FontStyle fontStyleDelta;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        private Image image;
        private ContentAlignment imageAlign = ContentAlignment.MiddleLeft;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised after any value changes (the stand-in's controls re-apply it).</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; Options.UseImageAlign = true; OnChanged(); } }

        /// <summary>The font with FontStyleDelta applied (made once per change), or null when no font was set and no delta is given.</summary>
        public Font GetFont()
        {
            if (font == null && fontStyleDelta == FontStyle.Regular) return null;
            Font f = Font;
            if (fontStyleDelta == FontStyle.Regular) return f;
            return styledFont ?? (styledFont = new Font(f, f.Style | fontStyleDelta));
        }

        internal void OnChanged()
        {
            styledFont = null;
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public void Assign(AppearanceObject source)
        {
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor;
            borderColor = source.borderColor; font = source.font; fontStyleDelta = source.fontStyleDelta;
            gradientMode = source.gradientMode; image = source.image; imageAlign = source.imageAlign;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBorderColor = source.Options.UseBorderColor; Options.UseFont = source.Options.UseFont;
            Options.UseImage = source.Options.UseImage; Options.UseTextOptions = source.Options.UseTextOptions;
            Options.UseImageAlign = source.Options.UseImageAlign;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }

        /// <summary>Copies the font and colours that are in use onto a WinForms control.</summary>
        internal void ApplyTo(Control control)
        {
            Font f = GetFont();
            if (Options.UseFont && f != null) control.Font = f;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty && backColor != Color.Transparent) control.BackColor = backColor;
        }

        /// <summary>Paints the background (BackColor to BackColor2 by GradientMode).</summary>
        internal bool PaintBackground(Graphics g, Rectangle r)
        {
            if (!Options.UseBackColor || backColor.IsEmpty || r.Width <= 0 || r.Height <= 0) return false;
            if (backColor2.IsEmpty || backColor2 == backColor)
            {
                using (Brush b = new SolidBrush(backColor)) g.FillRectangle(b, r);
            }
            else
            {
                using (Brush b = new LinearGradientBrush(r, backColor, backColor2, gradientMode)) g.FillRectangle(b, r);
            }
            return true;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a cell or editor value is shown (FormatType.Numeric + a .NET format string).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>Whether a format is given (a FormatType and a format string).</summary>
        internal bool IsSet { get { return FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString); } }

        /// <summary>The value's text in the format where one is given, else its plain text ("" for null).</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!IsSet) return value.ToString();
            try
            {
                IFormattable f = value as IFormattable;
                if (FormatType == FormatType.Numeric && !(value is IFormattable) )
                {
                    decimal d;
                    if (decimal.TryParse(value.ToString(), out d)) f = d;
                }
                if (FormatString.Contains("{")) return string.Format(FormatString, f ?? value);
                return f != null ? f.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    #region ------tooltips------
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public ToolTipControlInfo(object @object, string text, string title) : this(@object, text) { Title = title; }
        public ToolTipControlInfo(object @object, string text, string title, ToolTipIconType iconType) : this(@object, text, title) { IconType = iconType; }

        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control; Info = info; ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Asks GetActiveObjectInfo where the mouse rests over a client control and shows the answer in a
    /// WinForms ToolTip. A control becomes a client by AddClientControl (TreeList.ToolTipController does that).
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Timer timer = new Timer();
        private Control hoverControl;
        private Point hoverPoint;
        private string shownText;

        public ToolTipController()
        {
            Appearance = new AppearanceObject();
            AppearanceTitle = new AppearanceObject();
            timer.Interval = 500;
            timer.Tick += Timer_Tick;
        }

        public ToolTipController(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceTitle { get; private set; }
        public int ImageIndex { get; set; } = -1;

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void AddClientControl(Control control)
        {
            control.MouseMove += Client_MouseMove;
            control.MouseLeave += Client_MouseLeave;
            control.MouseDown += Client_MouseLeave;
        }

        public void RemoveClientControl(Control control)
        {
            control.MouseMove -= Client_MouseMove;
            control.MouseLeave -= Client_MouseLeave;
            control.MouseDown -= Client_MouseLeave;
            if (hoverControl == control) HideHint();
        }

        public void HideHint()
        {
            timer.Stop();
            if (hoverControl != null && shownText != null) tip.Hide(hoverControl);
            shownText = null;
        }

        private void Client_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender == hoverControl && e.Location == hoverPoint) return;
            hoverControl = (Control)sender;
            hoverPoint = e.Location;
            timer.Stop();
            timer.Interval = shownText == null ? 500 : 100;
            timer.Start();
        }

        private void Client_MouseLeave(object sender, EventArgs e)
        {
            HideHint();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            Control control = hoverControl;
            if (control == null || control.IsDisposed) return;
            ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, hoverPoint);
            ToolTipControllerGetActiveObjectInfoEventHandler handler = GetActiveObjectInfo;
            if (handler != null) handler(this, args);
            ToolTipControlInfo info = args.Info;
            if (info == null || (string.IsNullOrEmpty(info.Text) && string.IsNullOrEmpty(info.Title)))
            {
                HideHint();
                return;
            }
            string text = string.IsNullOrEmpty(info.Title) ? info.Text : info.Title + "\r\n" + info.Text;
            if (text == shownText) return;
            tip.ToolTipIcon = ToToolTipIcon(info.IconType);
            shownText = text;
            tip.Show(text, control, hoverPoint.X + 12, hoverPoint.Y + 18, 8000);
        }

        /// <summary>
        /// Application, Question and WindLogo give no icon in this stub. DevExpress shows an icon
        /// for each of them.
        /// </summary>
        private static ToolTipIcon ToToolTipIcon(ToolTipIconType type)
        {
            switch (type)
            {
                case ToolTipIconType.Information: case ToolTipIconType.Asterisk: return ToolTipIcon.Info;
                case ToolTipIconType.Warning: case ToolTipIconType.Exclamation: return ToolTipIcon.Warning;
                case ToolTipIconType.Error: case ToolTipIconType.Hand: return ToolTipIcon.Error;
                default: return ToolTipIcon.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { timer.Dispose(); tip.Dispose(); }
            base.Dispose(disposing);
        }
    }
    #endregion
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: stored only.</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>
        /// Only the name is stored here, and no control repaints. DevExpress switches every control
        /// that uses this look and feel to the named skin.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing in this stub. DevExpress turns on skinning of form title bars and borders.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Does nothing in this stub. DevExpress registers the bonus skins so that they can be
        /// chosen by name.
        /// </summary>
        public static void Register() { }
    }
}
