// Stand-in for the DevExpress.XtraEditors.Repository items of the stock editors (DevExpress WinForms suite):
// each holds the settings its editor reads, names the editor it belongs to and copies itself in Assign.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox source = item as RepositoryItemComboBox;
            if (source == null || ReferenceEquals(source, this)) return;
            Items.Clear();
            foreach (object entry in source.Items) Items.Add(entry);
        }
    }

    /// <summary>Settings of an editor that remembers the texts entered, the latest first.</summary>
    public partial class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public override string EditorTypeName { get { return "MRUEdit"; } }
    }

    /// <summary>Settings of an editor that shows the description of a chosen item; its text is not typed.</summary>
    public partial class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemImageComboBox() { TextEditStyle = TextEditStyles.DisableTextEditor; }

        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }

        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        /// <summary>An ImageCollection or ImageList the items' image indexes point into.</summary>
        public object SmallImages { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemImageComboBox source = item as RepositoryItemImageComboBox;
            if (source == null || ReferenceEquals(source, this)) return;
            SmallImages = source.SmallImages;
            Items.Clear();
            foreach (ImageComboBoxItem entry in source.Items) Items.Add(entry);
        }
    }

    /// <summary>Settings of an editor that picks a row of a data source by its value member.</summary>
    public partial class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }

        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        /// <summary>Whether Ctrl+Delete may clear the value (Default counts as yes).</summary>
        public DefaultBoolean AllowNullInput { get; set; }
        /// <summary>Whether the row under the mouse is highlighted in the drop-down.</summary>
        public bool HotTrackItems { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemLookUpEdit source = item as RepositoryItemLookUpEdit;
            if (source == null) return;
            DataSource = source.DataSource;
            DisplayMember = source.DisplayMember;
            ValueMember = source.ValueMember;
            AllowNullInput = source.AllowNullInput;
            HotTrackItems = source.HotTrackItems;
        }
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }

        public override string EditorTypeName { get { return "CalcEdit"; } }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
        }

        public override string EditorTypeName { get { return "DateEdit"; } }

        /// <summary>The value shown as an empty date.</summary>
        public object NullDate { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemDateEdit source = item as RepositoryItemDateEdit;
            if (source != null) NullDate = source.NullDate;
        }
    }

    /// <summary>Settings of an editor whose value steps up and down with its spin button and the arrow keys.</summary>
    public abstract partial class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public int SpinButtonIndex { get; set; }

        /// <summary>Makes the spin button.</summary>
        public override void CreateDefaultButton()
        {
            Buttons.Add(new EditorButton { Kind = ButtonPredefines.Plus, IsDefaultButton = true });
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemBaseSpinEdit source = item as RepositoryItemBaseSpinEdit;
            if (source != null) SpinButtonIndex = source.SpinButtonIndex;
        }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }

        public override string EditorTypeName { get { return "SpinEdit"; } }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "HH:mm:ss";
            Mask.UseMaskAsDisplayFormat = true;
        }

        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
    }

    /// <summary>Settings of an editor whose value is shown and edited in its drop-down.</summary>
    public abstract partial class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
    {
        protected RepositoryItemBlobBaseEdit() { TextEditStyle = TextEditStyles.DisableTextEditor; }
    }

    public partial class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
    {
        public override string EditorTypeName { get { return "MemoExEdit"; } }
    }

    public partial class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit
    {
        public override string EditorTypeName { get { return "ImageEdit"; } }
    }

    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "ColorEdit"; } }
    }

    /// <summary>Settings of an editor whose text is a link opened on click.</summary>
    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }

        /// <summary>A link editor has no button of its own.</summary>
        public override void CreateDefaultButton() { }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName { get { return "RadioGroup"; } }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemRadioGroup source = item as RepositoryItemRadioGroup;
            if (source == null || ReferenceEquals(source, this)) return;
            Items.Clear();
            foreach (RadioGroupItem entry in source.Items) Items.Add(entry);
        }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "CheckEdit"; } }

        public CheckStyles CheckStyle { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCheckEdit source = item as RepositoryItemCheckEdit;
            if (source != null) CheckStyle = source.CheckStyle;
        }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "PictureEdit"; } }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
    }
}
