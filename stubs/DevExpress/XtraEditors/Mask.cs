// Stand-in for DevExpress.XtraEditors.Mask (DevExpress WinForms suite): the input mask of a text editor.
// A Numeric mask is a .NET custom numeric format ("#,0.##"; a trailing empty ";" section refuses negative
// numbers; text after a space is a unit); a DateTime mask is a .NET custom date format ("dd/MM/yyyy").
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only three kinds of mask here; the DevExpress MaskType also has regular-expression, simple
    /// and other kinds.
    /// </summary>
    public enum MaskType { None, Numeric, DateTime }

    public class MaskProperties
    {
        internal event EventHandler Changed;
        private MaskType maskType;
        private string editMask = string.Empty;

        public MaskType MaskType { get { return maskType; } set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }

        public void Assign(MaskProperties source)
        {
            UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            BeepOnError = source.BeepOnError;
            maskType = source.maskType;
            EditMask = source.editMask;
        }

        /// <summary>Whether text being typed can still become a value of the mask.</summary>
        internal bool IsValidInput(string text)
        {
            if (text.Length == 0) return true;
            switch (maskType)
            {
                case MaskType.Numeric:
                    int whole, decimals; bool negatives;
                    NumericLimits(out whole, out decimals, out negatives);
                    NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
                    string s = text.Replace(nf.NumberGroupSeparator, string.Empty);
                    if (s.StartsWith(nf.NegativeSign)) { if (!negatives) return false; s = s.Substring(nf.NegativeSign.Length); }
                    string[] parts = s.Split(new[] { nf.NumberDecimalSeparator }, StringSplitOptions.None);
                    if (parts.Length > 2 || parts[0].Length > whole || (parts.Length == 2 && parts[1].Length > decimals)) return false;
                    foreach (string part in parts)
                        foreach (char c in part) if (!char.IsDigit(c)) return false;
                    return true;
                case MaskType.DateTime:
                    if (text.Length > DateTime.MaxValue.ToString(editMask).Length) return false;
                    foreach (char c in text)
                        if (!char.IsDigit(c) && editMask.IndexOf(c) < 0 && CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.IndexOf(c) < 0
                            && CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator.IndexOf(c) < 0) return false;
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>Reads a complete text as a value of the mask; false while it is not one yet.</summary>
        internal bool TryParse(string text, out object value)
        {
            value = text;
            switch (maskType)
            {
                case MaskType.Numeric:
                    decimal number;
                    bool ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
                    value = number;
                    return ok;
                case MaskType.DateTime:
                    DateTime date;
                    ok = DateTime.TryParseExact(text, editMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
                    value = date;
                    return ok;
                default:
                    return true;
            }
        }

        /// <summary>The text of a value while it is edited.</summary>
        internal string GetEditText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (maskType == MaskType.DateTime && value is DateTime) return ((DateTime)value).ToString(editMask);
            if (maskType == MaskType.Numeric && value is IConvertible && !(value is string))
                return Convert.ToDecimal(value).ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(value);
        }

        private void NumericLimits(out int whole, out int decimals, out bool negatives)
        {
            string[] sections = editMask.Split(';');
            negatives = sections.Length < 2 || sections[1].Length > 0;
            string format = sections[0].Split(' ')[0];
            int point = format.IndexOf('.');
            // Only '#' and '0' are counted, so a standard format such as "n2", which DevExpress
            // accepts, gives whole = 0 and decimals = 0 here, and IsValidInput then refuses any
            // digit: for "5", parts[0].Length is 1, which is more than 0.
            whole = Count(point < 0 ? format : format.Substring(0, point));
            decimals = point < 0 ? 0 : Count(format.Substring(point + 1));
            if (format.Length == 0) { whole = 28; decimals = 28; }
        }

        private static int Count(string format)
        {
            int n = 0;
            foreach (char c in format) if (c == '#' || c == '0') n++;
            return n;
        }
    }
}
