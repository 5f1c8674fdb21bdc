// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms suite): editor buttons, combo and radio
// items, the value-changing arguments and the style enumerations the editors read.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph, Plus }

    public enum BorderStyles { Default, Flat, NoBorder }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum CheckStyles { Standard }

    /// <summary>A value about to replace another; setting Cancel keeps the old one.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; set; }
    }

    /// <summary>A button shown inside a button editor; any change redraws the editor.</summary>
    public partial class EditorButton
    {
        private ButtonPredefines kind = ButtonPredefines.Ellipsis;
        private string caption = string.Empty, toolTip = string.Empty;
        private int width = -1;
        private Image image;
        private bool visible = true, isLeft;
        private KeyShortcut shortcut = new KeyShortcut(System.Windows.Forms.Keys.None);

        public EditorButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
        }

        internal event EventHandler Changed;

        /// <summary>Set on the buttons an item makes for itself; Assign copies only the others.</summary>
        internal bool IsDefaultButton { get; set; }

        public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }
        /// <summary>Width in pixels; -1 sizes the button to its content.</summary>
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool IsLeft { get { return isLeft; } set { isLeft = value; OnChanged(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? string.Empty; OnChanged(); } }
        public KeyShortcut Shortcut { get { return shortcut; } set { shortcut = value; OnChanged(); } }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>Older name of Appearance.</summary>
        public AppearanceObject Style { get { return Appearance; } }

        /// <summary>What the button shows: its sign for the predefined kinds (a combo arrow is drawn), else its caption.</summary>
        internal string DisplayText
        {
            get
            {
                switch (kind)
                {
                    case ButtonPredefines.Combo: return string.Empty;
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Ellipsis: return "...";
                    default: return image == null ? caption : string.Empty;
                }
            }
        }

        internal EditorButton Clone()
        {
            EditorButton copy = new EditorButton
            {
                kind = kind, caption = caption, width = width, image = image, visible = visible,
                isLeft = isLeft, toolTip = toolTip, shortcut = shortcut
            };
            copy.Appearance.Assign(Appearance);
            return copy;
        }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += OnButtonChanged;
            OnButtonChanged(item, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnButtonChanged;
            base.RemoveItem(index);
            OnButtonChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (EditorButton button in this) button.Changed -= OnButtonChanged;
            base.ClearItems();
            OnButtonChanged(this, EventArgs.Empty);
        }

        private void OnButtonChanged(object sender, EventArgs e) { Changed?.Invoke(this, e); }
    }

    /// <summary>An entry of an image combo box: the text shown, the value it stands for and its image.</summary>
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Description; }
    }

    public partial class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        /// <summary>The item whose value equals the given one, or null.</summary>
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem item in this)
                if (Equals(item.Value, value)) return item;
            return null;
        }
    }

    /// <summary>An option of a radio group: the value it stands for and its text.</summary>
    public partial class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public partial class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
