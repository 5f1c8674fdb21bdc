// Stand-in for DevExpress.Utils appearance and format types (DevExpress WinForms suite): colours, font and
// alignment an editor applies to its Windows Forms parts, and the display format of a value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Declared as Default, True, False, which makes Default equal to 0. In DevExpress the order is
    /// True, False, Default, so Default is 2 there. This matters only where the values are cast or
    /// stored as numbers.
    /// </summary>
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>
    /// This stub holds only HAlignment, while the DevExpress TextOptions also has vertical
    /// alignment, word wrap and trimming.
    /// </summary>
    public class TextOptions
    {
        private HorzAlignment hAlignment;
        internal event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal HorizontalAlignment ToHorizontalAlignment(HorizontalAlignment fallback)
        {
            switch (hAlignment)
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return fallback;
            }
        }
    }

    /// <summary>Colours and font of a part of a control; setting a value turns its Use option on.</summary>
    public class AppearanceObject
    {
        private Color foreColor = Color.Empty, backColor = Color.Empty;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            TextOptions.Changed += (s, e) => OnChanged();
        }

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = true; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = true; OnChanged(); }
        }

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = true; OnChanged(); }
        }

        public void Assign(AppearanceObject source)
        {
            foreColor = source.foreColor;
            backColor = source.backColor;
            font = source.font;
            Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor;
            Options.UseFont = source.Options.UseFont;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            OnChanged();
        }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>How a value is shown when the editor is not being edited.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        public void Assign(FormatInfo source)
        {
            FormatType = source.FormatType;
            FormatString = source.FormatString;
        }

        internal string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            IFormattable formattable = value as IFormattable;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || formattable == null)
                return Convert.ToString(value);
            if (FormatType == FormatType.Numeric && !(value is DateTime))
                return Convert.ToDecimal(value).ToString(FormatString);
            return formattable.ToString(FormatString, null);
        }
    }

    /// <summary>A key that performs an editor button's click.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }
    }
}
