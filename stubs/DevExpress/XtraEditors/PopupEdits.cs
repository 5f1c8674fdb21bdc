// Stand-in for the DevExpress.XtraEditors editors with a drop-down (DevExpress WinForms suite), on plain
// Windows Forms: the action button (or its shortcut key) opens a drop-down holding a Windows Forms control,
// and a choice made there becomes the EditValue.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract partial class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown popup;

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)fProperties; } }

        public void ShowPopup()
        {
            ClosePopup();
            Control content = CreatePopupControl();
            popup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = content.Size };
            popup.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty });
            popup.Closed += (s, e) => OnPopupClosed(content);
            popup.Show(this, new Point(0, Height));
            content.Focus();
        }

        public void ClosePopup()
        {
            if (popup != null && popup.Visible) popup.Close();
        }

        /// <summary>The control shown in the drop-down.</summary>
        protected abstract Control CreatePopupControl();

        internal virtual void OnPopupClosed(Control content) { }

        /// <summary>Closes the drop-down with a value chosen in it.</summary>
        internal void AcceptPopupValue(object value)
        {
            ClosePopup();
            EditValue = value;
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (Properties.Buttons.IndexOf(button) == Properties.ActionButtonIndex) ShowPopup();
            base.OnClickButton(button);
        }

        /// <summary>A list for the drop-down; a click or Enter takes the selected entry.</summary>
        internal ListBox CreatePopupList(Action<ListBox> accept)
        {
            ListBox list = new ListBox { Size = new Size(Math.Max(Width, 100), 120), IntegralHeight = false, Font = Font, FormattingEnabled = true };
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) accept(list); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) accept(list); };
            return list;
        }
    }

    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)fProperties; } }

        protected override Control CreatePopupControl()
        {
            ListBox list = CreatePopupList(l => AcceptPopupValue(l.SelectedItem));
            foreach (object item in Properties.Items) list.Items.Add(item);
            list.SelectedItem = EditValue;
            return list;
        }
    }

    /// <summary>A combo box that puts each text entered at the top of its list.</summary>
    public partial class MRUEdit : ComboBoxEdit
    {
        public override string EditorTypeName { get { return "MRUEdit"; } }

        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)fProperties; } }

        internal override void OnEditorLeave()
        {
            base.OnEditorLeave();
            string text = EditValue as string;
            if (string.IsNullOrEmpty(text)) return;
            Properties.Items.Remove(text);
            // The list grows without limit here; the DevExpress MRUEdit drops the oldest entries
            // past Properties.MaxItemCount.
            Properties.Items.Insert(0, text);
        }
    }

    /// <summary>Shows the description of the item whose value is the EditValue.</summary>
    public partial class ImageComboBoxEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }

        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)fProperties; } }

        internal override string GetDisplayText(object value)
        {
            ImageComboBoxItem item = Properties.Items.GetItem(value);
            return item != null ? item.Description : base.GetDisplayText(value);
        }

        internal override string GetEditText(object value) { return GetDisplayText(value); }

        protected override Control CreatePopupControl()
        {
            ListBox list = CreatePopupList(l => AcceptPopupValue(((ImageComboBoxItem)l.SelectedItem).Value));
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.ItemHeight = 18;
            list.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                ImageComboBoxItem item = (ImageComboBoxItem)list.Items[e.Index];
                Image image = ImageCollection.GetImage(Properties.SmallImages, item.ImageIndex);
                if (image != null) e.Graphics.DrawImage(image, e.Bounds.Left + 1, e.Bounds.Top + 1, 16, 16);
                TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Point(e.Bounds.Left + 20, e.Bounds.Top + 2), e.ForeColor);
            };
            foreach (ImageComboBoxItem item in Properties.Items) list.Items.Add(item);
            list.SelectedItem = Properties.Items.GetItem(EditValue);
            return list;
        }
    }

    /// <summary>Picks a row of its data source: the value is the row's value member, the text its display member.</summary>
    public partial class LookUpEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)fProperties; } }

        internal override string GetDisplayText(object value)
        {
            foreach (object row in Rows())
                if (Equals(Member(row, Properties.ValueMember), value)) return Convert.ToString(Member(row, Properties.DisplayMember));
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }

        internal override string GetEditText(object value) { return GetDisplayText(value); }

        /// <summary>Typed text takes the value of the row displayed so.</summary>
        internal override bool TryParseText(string text, out object value)
        {
            foreach (object row in Rows())
            {
                value = Member(row, Properties.ValueMember);
                if (string.Equals(Convert.ToString(Member(row, Properties.DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase)) return true;
            }
            value = null;
            return false;
        }

        internal override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Delete) && Properties.AllowNullInput != DefaultBoolean.False)
            {
                EditValue = null;
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }

        protected override Control CreatePopupControl()
        {
            // A single-column list takes the place of the drop-down grid with column headers that
            // the DevExpress LookUpEdit shows.
            ListBox list = CreatePopupList(l => AcceptPopupValue(Member(l.SelectedItem, Properties.ValueMember)));
            foreach (object row in Rows()) list.Items.Add(row);
            list.Format += (s, e) => e.Value = Convert.ToString(Member(e.ListItem, Properties.DisplayMember));
            if (Properties.HotTrackItems)
                list.MouseMove += (s, e) => { int i = list.IndexFromPoint(e.Location); if (i >= 0) list.SelectedIndex = i; };
            return list;
        }

        private IEnumerable Rows()
        {
            IListSource source = Properties.DataSource as IListSource;
            return (source != null ? source.GetList() : Properties.DataSource as IEnumerable) ?? new object[0];
        }

        private static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[member];
            return property == null ? null : property.GetValue(row);
        }
    }

    /// <summary>A numeric editor whose drop-down works out an arithmetic expression.</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "CalcEdit"; } }

        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)fProperties; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        protected override Control CreatePopupControl()
        {
            // A text box that is worked out with DataTable.Compute on Enter takes the place of the
            // DevExpress button calculator; commas become points, so "1,5*2" gives 3.
            TextBox expression = new TextBox { Width = Math.Max(Width, 120), Text = Properties.Mask.GetEditText(EditValue) };
            expression.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                using (DataTable table = new DataTable())
                    AcceptPopupValue(Convert.ToDecimal(table.Compute(expression.Text.Replace(',', '.'), null), System.Globalization.CultureInfo.InvariantCulture));
            };
            return expression;
        }
    }

    /// <summary>A date editor with a calendar drop-down; the NullDate value shows as an empty date.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "DateEdit"; } }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)fProperties; } }

        public event EventHandler DateTimeChanged;

        internal override string GetDisplayText(object value)
        {
            return value != null && Equals(value, Properties.NullDate) ? string.Empty : base.GetDisplayText(value);
        }

        internal override string GetEditText(object value)
        {
            return value != null && Equals(value, Properties.NullDate) ? string.Empty : base.GetEditText(value);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime && !Equals(EditValue, Properties.NullDate)) calendar.SetDate((DateTime)EditValue);
            calendar.DateSelected += (s, e) => AcceptPopupValue(e.Start);
            return calendar;
        }
    }

    /// <summary>Shows its value in the drop-down, where it is seen whole.</summary>
    public abstract partial class BlobBaseEdit : PopupBaseEdit
    {
    }

    /// <summary>A memo edited in its drop-down; the text is taken when the drop-down closes.</summary>
    public partial class MemoExEdit : BlobBaseEdit
    {
        public override string EditorTypeName { get { return "MemoExEdit"; } }

        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)fProperties; } }

        protected override Control CreatePopupControl()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Size = new Size(Math.Max(Width, 200), 100), Text = Convert.ToString(EditValue) };
        }

        /// <summary>
        /// Any close, Escape or a click outside included, takes the text; the DevExpress MemoExEdit
        /// drop-down has OK and Cancel buttons, and Cancel keeps the old value.
        /// </summary>
        internal override void OnPopupClosed(Control content) { EditValue = content.Text; }
    }

    /// <summary>An image (Image or bytes of one) shown at full size in the drop-down.</summary>
    public partial class ImageEdit : BlobBaseEdit
    {
        public override string EditorTypeName { get { return "ImageEdit"; } }

        public new RepositoryItemImageEdit Properties { get { return (RepositoryItemImageEdit)fProperties; } }

        internal override string GetDisplayText(object value)
        {
            Image image = PictureEdit.ToImage(value);
            return image == null ? string.Empty : image.Width + " x " + image.Height;
        }

        internal override string GetEditText(object value) { return GetDisplayText(value); }

        protected override Control CreatePopupControl()
        {
            Image image = PictureEdit.ToImage(EditValue);
            return new PictureBox { Image = image, Size = image == null ? new Size(Width, 60) : image.Size, SizeMode = PictureBoxSizeMode.Zoom };
        }
    }

    /// <summary>A colour picked from a palette in the drop-down.</summary>
    public partial class ColorEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "ColorEdit"; } }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)fProperties; } }

        internal override string GetDisplayText(object value) { return value is Color ? ((Color)value).Name : base.GetDisplayText(value); }

        internal override string GetEditText(object value) { return GetDisplayText(value); }

        internal override bool TryParseText(string text, out object value)
        {
            Color color = Color.FromName(text);
            value = color;
            return color.IsKnownColor;
        }

        protected override Control CreatePopupControl()
        {
            FlowLayoutPanel palette = new FlowLayoutPanel { Size = new Size(8 * 22, 5 * 22), Padding = Padding.Empty };
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(known);
                // At most 40 swatches, opaque non-system known colours in enum order; the
                // DevExpress ColorEdit drop-down instead offers pages of custom, web and system
                // colours.
                if (color.IsSystemColor || color.A < 255 || palette.Controls.Count >= 40) continue;
                Button swatch = new Button { BackColor = color, Size = new Size(20, 20), Margin = new Padding(1), FlatStyle = FlatStyle.Flat };
                swatch.Click += (s, e) => AcceptPopupValue(color);
                palette.Controls.Add(swatch);
            }
            return palette;
        }
    }
}
