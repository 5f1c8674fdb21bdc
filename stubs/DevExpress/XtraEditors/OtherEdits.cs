// Stand-in for the other DevExpress.XtraEditors editors (DevExpress WinForms suite), on plain Windows Forms:
// spin, time, memo, link, radio group, check, picture and progress bar editors.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Steps its value with the spin button (Shift+click steps down) and the Up and Down keys.</summary>
    public abstract partial class BaseSpinEdit : ButtonEdit
    {
        public new RepositoryItemBaseSpinEdit Properties { get { return (RepositoryItemBaseSpinEdit)fProperties; } }

        /// <summary>Steps the value once up (+1) or down (-1).</summary>
        protected abstract void Spin(int direction);

        protected override void OnClickButton(EditorButton button)
        {
            // A single click target, with Shift held to step down; in DevExpress the spin button
            // has separate up and down arrows.
            if (Properties.Buttons.IndexOf(button) == Properties.SpinButtonIndex)
                Spin((ModifierKeys & Keys.Shift) == Keys.Shift ? -1 : 1);
            base.OnClickButton(button);
        }

        internal override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                Spin(e.KeyData == Keys.Up ? 1 : -1);
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }
    }

    public partial class SpinEdit : BaseSpinEdit
    {
        public override string EditorTypeName { get { return "SpinEdit"; } }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)fProperties; } }

        /// <summary>
        /// Steps by exactly one and sets no bounds; the DevExpress SpinEdit steps by
        /// Properties.Increment and stays within MinValue and MaxValue when they are set.
        /// </summary>
        protected override void Spin(int direction)
        {
            decimal value = EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue);
            EditValue = value + direction;
        }
    }

    /// <summary>A time of day; spinning steps the hours, minutes or seconds the caret is on.</summary>
    public partial class TimeEdit : BaseSpinEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)fProperties; } }

        protected override void Spin(int direction)
        {
            DateTime time = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            int caret = Box.SelectionStart;
            EditValue = caret < 3 ? time.AddHours(direction) : caret < 6 ? time.AddMinutes(direction) : time.AddSeconds(direction);
            Box.SelectionStart = caret;
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }

        public override string EditorTypeName { get { return "MemoEdit"; } }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)fProperties; } }
    }

    /// <summary>Shows its text as a link; a double click opens it.</summary>
    public partial class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            Box.Font = new Font(Box.Font, FontStyle.Underline);
            Box.DoubleClick += (s, e) => { if (Text.Trim().Length > 0) Process.Start(Text.Trim()); };
        }

        public override string EditorTypeName { get { return "HyperLinkEdit"; } }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)fProperties; } }

        internal override void ApplyAppearance(DevExpress.Utils.AppearanceObject appearance)
        {
            base.ApplyAppearance(appearance);
            if (!appearance.Options.UseForeColor) Box.ForeColor = Color.Blue;
        }
    }

    /// <summary>One radio button per item; the EditValue is the value of the checked item.</summary>
    public partial class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true };
        private bool showing;

        public RadioGroup()
        {
            Controls.Add(panel);
            Size = new Size(100, 60);
            CreateItemParts();
        }

        public override string EditorTypeName { get { return "RadioGroup"; } }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)fProperties; } }

        /// <summary>Index of the item whose value is the EditValue; -1 when none is.</summary>
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set { EditValue = value < 0 ? null : Properties.Items[value].Value; }
        }

        protected override void OnPropertiesChanged()
        {
            CreateItemParts();
            base.OnPropertiesChanged();
        }

        internal override void ShowValue()
        {
            showing = true;
            int selected = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == selected;
            showing = false;
        }

        private void CreateItemParts()
        {
            panel.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton { Text = item.Description, AutoSize = true };
                RadioGroupItem chosen = item;
                button.CheckedChanged += (s, e) => { if (!showing && button.Checked) SetEditValue(chosen.Value, true); };
                panel.Controls.Add(button);
            }
            ShowValue();
        }
    }

    /// <summary>A check box; the EditValue is true or false, and null or DBNull show as undetermined.</summary>
    public partial class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        private bool showing;

        public CheckEdit()
        {
            Controls.Add(box);
            box.CheckStateChanged += (s, e) => { if (!showing) SetEditValue(box.CheckState == CheckState.Checked, true); };
            EditValue = false;
        }

        public override string EditorTypeName { get { return "CheckEdit"; } }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)fProperties; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            box.Text = Text;
        }

        internal override void ShowValue()
        {
            showing = true;
            box.CheckState = EditValue is bool ? ((bool)EditValue ? CheckState.Checked : CheckState.Unchecked) : CheckState.Indeterminate;
            showing = false;
        }
    }

    /// <summary>Shows an image given as an Image or as the bytes of one.</summary>
    public partial class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public PictureEdit() { Controls.Add(picture); }

        public override string EditorTypeName { get { return "PictureEdit"; } }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)fProperties; } }

        internal override void ShowValue() { picture.Image = ToImage(EditValue); }

        internal static Image ToImage(object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
        }
    }

    /// <summary>Shows a whole number EditValue as the position of a bar from 0 to 100.</summary>
    public partial class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };

        public ProgressBarControl() { Controls.Add(bar); }

        public override string EditorTypeName { get { return "ProgressBarControl"; } }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)fProperties; } }

        internal override void ShowValue()
        {
            int position = EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue);
            // The range stays at the ProgressBar default of 0 to 100, where DevExpress takes it
            // from Properties.Minimum and Maximum.
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, position));
        }
    }
}
