// Stand-in for DevExpress.XtraEditors list box controls (DevExpress WinForms suite), on the Windows Forms
// ListBox drawn by its owner: the list's model reads an item's text and value, its view info lays out an
// item's check box, image and text, and its painter draws them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ListControls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.ListControls
{
    /// <summary>Reads the text and the value of a list item (its DisplayMember and ValueMember, or its own).</summary>
    public class ListBoxModel
    {
        private readonly BaseListBoxControl owner;

        public ListBoxModel(BaseListBoxControl owner) { this.owner = owner; }

        public virtual object GetItemValue(object item)
        {
            ImageListBoxItem imageItem = item as ImageListBoxItem;
            if (imageItem != null) return imageItem.Value;
            return Member(item, owner.ValueMember) ?? item;
        }

        public virtual string GetItemText(object item)
        {
            ImageListBoxItem imageItem = item as ImageListBoxItem;
            if (imageItem != null) return Convert.ToString(imageItem.Value);
            return Convert.ToString(Member(item, owner.DisplayMember) ?? item);
        }

        private static object Member(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item)[member];
            return property == null ? null : property.GetValue(item);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>An entry of an image list box: its value (shown as text) and its image.</summary>
    public partial class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex)
        {
            Value = value;
            ImageIndex = imageIndex;
        }

        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Convert.ToString(Value); }
    }

    /// <summary>Where the parts of one list item go.</summary>
    internal class ListBoxItemViewInfo : BaseStyleControlViewInfo
    {
        public ListBoxItemViewInfo(Control owner) : base(owner) { }

        public Rectangle CheckBounds, ImageBounds, TextBounds;
        public string Text;
        public Image Image;
        public CheckState CheckState;
        public bool Selected, HasCheck;

        public void CalcItem(Rectangle bounds, string text, Image image, bool hasCheck, CheckState checkState, bool selected)
        {
            Bounds = bounds;
            Text = text;
            Image = image;
            HasCheck = hasCheck;
            CheckState = checkState;
            Selected = selected;
            int x = bounds.Left + 2;
            CheckBounds = hasCheck ? new Rectangle(x, bounds.Top + (bounds.Height - 13) / 2, 13, 13) : Rectangle.Empty;
            if (hasCheck) x += 17;
            ImageBounds = image != null ? new Rectangle(x, bounds.Top + (bounds.Height - 16) / 2, 16, 16) : Rectangle.Empty;
            if (image != null) x += 20;
            TextBounds = new Rectangle(x, bounds.Top, Math.Max(0, bounds.Right - x), bounds.Height);
        }
    }

    internal class ListBoxItemPainter : BaseControlPainter
    {
        public override void Draw(Graphics graphics, BaseStyleControlViewInfo viewInfo)
        {
            ListBoxItemViewInfo item = (ListBoxItemViewInfo)viewInfo;
            Control owner = item.Owner;
            // Colours come from the system highlight and from the list's own back and fore
            // colours, not from a skin as in the DevExpress list boxes.
            using (Brush back = new SolidBrush(item.Selected ? SystemColors.Highlight : owner.BackColor))
                graphics.FillRectangle(back, item.Bounds);
            if (item.HasCheck)
                ControlPaint.DrawCheckBox(graphics, item.CheckBounds, item.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
            if (item.Image != null) graphics.DrawImage(item.Image, item.ImageBounds);
            TextRenderer.DrawText(graphics, item.Text, owner.Font, item.TextBounds, item.Selected ? SystemColors.HighlightText : owner.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public abstract partial class BaseListBoxControl : ListBox
    {
        private readonly ListBoxModel model;
        private readonly BaseControlPainter painter;
        private readonly BaseStyleControlViewInfo viewInfo;

        protected BaseListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
            model = CreateListBoxModelCore();
            painter = CreatePainter();
            viewInfo = CreateViewInfo();
        }

        protected virtual ListBoxModel CreateListBoxModelCore() { return new ListBoxModel(this); }

        protected virtual BaseControlPainter CreatePainter() { return new ListBoxItemPainter(); }

        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new ListBoxItemViewInfo(this); }

        /// <summary>Orders the items by their text.</summary>
        protected virtual void DoSort()
        {
            List<object> items = new List<object>();
            foreach (object item in Items) items.Add(item);
            items.Sort((a, b) => string.Compare(model.GetItemText(a), model.GetItemText(b), StringComparison.CurrentCulture));
            BeginUpdate();
            Items.Clear();
            Items.AddRange(items.ToArray());
            EndUpdate();
        }

        protected virtual object GetItemCore(int index) { return Items[index]; }

        protected virtual object GetItemValueCore(int index) { return model.GetItemValue(GetItemCore(index)); }

        /// <summary>Makes an item the selected one.</summary>
        protected virtual void SetItemCore(object item) { SelectedIndex = Items.IndexOf(item); }

        /// <summary>Selects the item at an index, whose value is the given one.</summary>
        protected virtual void SetItemValueCore(object itemValue, int index) { SelectedIndex = index; }

        internal virtual Image GetItemImage(int index) { return null; }

        internal virtual bool HasCheck { get { return false; } }

        internal virtual CheckState GetItemCheckState(int index) { return CheckState.Unchecked; }

        protected override void Sort() { DoSort(); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            ListBoxItemViewInfo item = viewInfo as ListBoxItemViewInfo;
            if (item == null) { base.OnDrawItem(e); return; }
            item.CalcItem(e.Bounds, model.GetItemText(GetItemCore(e.Index)), GetItemImage(e.Index), HasCheck,
                GetItemCheckState(e.Index), (e.State & DrawItemState.Selected) == DrawItemState.Selected);
            painter.Draw(e.Graphics, item);
        }
    }

    /// <summary>A list of items each drawn with the image of its index in ImageList.</summary>
    public partial class ImageListBoxControl : BaseListBoxControl
    {
        public ImageListBoxControl() { ItemHeight = 18; }

        /// <summary>An ImageCollection or ImageList.</summary>
        public object ImageList { get; set; }

        protected virtual int GetItemImageIndexCore(int index)
        {
            ImageListBoxItem item = GetItemCore(index) as ImageListBoxItem;
            return item == null ? -1 : item.ImageIndex;
        }

        internal override Image GetItemImage(int index) { return ImageCollection.GetImage(ImageList, GetItemImageIndexCore(index)); }
    }

    /// <summary>A list whose items can be checked; with CheckOnClick one click toggles an item.</summary>
    public partial class CheckedListBoxControl : BaseListBoxControl
    {
        /// <summary>
        /// Check marks are kept per item object, so equal items count as one. For example, the same
        /// string added twice is checked and unchecked together, and a removed item keeps its mark
        /// if it is added back. DevExpress keeps a separate check state on each entry of the list.
        /// </summary>
        private readonly HashSet<object> checkedItems = new HashSet<object>();

        public bool CheckOnClick { get; set; }

        public bool GetItemChecked(int index) { return checkedItems.Contains(GetItemCore(index)); }

        public void SetItemChecked(int index, bool value)
        {
            object item = GetItemCore(index);
            if (value) checkedItems.Add(item); else checkedItems.Remove(item);
            Invalidate(GetItemRectangle(index));
        }

        internal override bool HasCheck { get { return true; } }

        internal override CheckState GetItemCheckState(int index) { return GetItemChecked(index) ? CheckState.Checked : CheckState.Unchecked; }

        /// <summary>Tells the list its items have a new height.</summary>
        protected void OnItemHeightChanged()
        {
            base.ItemHeight = ItemHeight;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexFromPoint(e.Location);
            if (index < 0) return;
            Rectangle bounds = GetItemRectangle(index);
            if (CheckOnClick || e.X < bounds.Left + 19) SetItemChecked(index, !GetItemChecked(index));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == ' ' && SelectedIndex >= 0) SetItemChecked(SelectedIndex, !GetItemChecked(SelectedIndex));
        }
    }
}
