// Stand-in for DevExpress v16.2 (DevExpress.XtraEditors.Controls): editor buttons, editor event args
// and the editor enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        private string caption = "";
        private bool enabled = true;
        private bool visible = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Appearance = new AppearanceObject(); }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
            if (appearance != null) Appearance.Assign(appearance);
        }

        /// <summary>Raised when Caption, Enabled or Visible changes (the editor redraws its buttons).</summary>
        internal event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; } = -1;

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        private readonly List<EditorButton> list = new List<EditorButton>();

        /// <summary>Raised when a button is added or removed, or a button's state changes.</summary>
        public event EventHandler CollectionChanged;

        public int Count { get { return list.Count; } }
        public EditorButton this[int index] { get { return list[index]; } }

        public int Add(EditorButton button)
        {
            button.Index = list.Count;
            button.Changed += Button_Changed;
            list.Add(button);
            OnChanged();
            return button.Index;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }

        public void Remove(EditorButton button)
        {
            button.Changed -= Button_Changed;
            list.Remove(button);
            for (int i = 0; i < list.Count; i++) list[i].Index = i;
            OnChanged();
        }

        public void Clear()
        {
            foreach (EditorButton b in list) b.Changed -= Button_Changed;
            list.Clear();
            OnChanged();
        }

        public int IndexOf(EditorButton button) { return list.IndexOf(button); }

        private void Button_Changed(object sender, EventArgs e) { OnChanged(); }

        private void OnChanged()
        {
            EventHandler handler = CollectionChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public IEnumerator<EditorButton> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
