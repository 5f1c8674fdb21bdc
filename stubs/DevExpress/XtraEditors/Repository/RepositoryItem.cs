// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem and its text and button editor items
// (DevExpress WinForms suite): the settings ("Properties") of an editor, kept apart from the control so they
// can be copied with Assign. A change raises PropertiesChanged, once per BeginUpdate/EndUpdate pair.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public abstract partial class RepositoryItem : Component
    {
        private int updateCount;
        private bool changedInUpdate;

        protected RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceDisabled.Changed += (s, e) => OnPropertiesChanged();
        }

        internal event EventHandler PropertiesChanged;

        /// <summary>The name the editor is registered under in EditorRegistrationInfo.</summary>
        public abstract string EditorTypeName { get; }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0 && changedInUpdate)
            {
                changedInUpdate = false;
                OnPropertiesChanged();
            }
        }

        protected void OnPropertiesChanged()
        {
            if (updateCount > 0) { changedInUpdate = true; return; }
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the settings of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                Appearance.Assign(item.Appearance);
                AppearanceDisabled.Assign(item.AppearanceDisabled);
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "TextEdit"; } }

        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTextEdit source = item as RepositoryItemTextEdit;
                if (source == null) return;
                Mask.Assign(source.Mask);
                DisplayFormat.Assign(source.DisplayFormat);
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>The text shown for a value while the editor is not being edited.</summary>
        internal string GetDisplayText(object value)
        {
            if (Mask.UseMaskAsDisplayFormat || DisplayFormat.FormatType == FormatType.None)
                return Mask.GetEditText(value);
            return DisplayFormat.GetDisplayText(value);
        }
    }

    /// <summary>Settings of a text editor with buttons; the constructor makes the default buttons.</summary>
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private BorderStyles buttonsStyle;
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => OnPropertiesChanged();
            CreateDefaultButton();
        }

        public override string EditorTypeName { get { return "ButtonEdit"; } }

        public EditorButtonCollection Buttons { get; private set; }

        public BorderStyles ButtonsStyle
        {
            get { return buttonsStyle; }
            set { if (value != buttonsStyle) { buttonsStyle = value; OnPropertiesChanged(); } }
        }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { if (value != textEditStyle) { textEditStyle = value; OnPropertiesChanged(); } }
        }

        /// <summary>Makes the buttons the editor has of its own: one ellipsis button.</summary>
        public virtual void CreateDefaultButton()
        {
            Buttons.Add(new EditorButton { Kind = ButtonPredefines.Ellipsis, IsDefaultButton = true });
        }

        /// <summary>Copies the settings and the buttons added to the source beyond its default ones.</summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemButtonEdit source = item as RepositoryItemButtonEdit;
                if (source == null) return;
                ButtonsStyle = source.ButtonsStyle;
                TextEditStyle = source.TextEditStyle;
                foreach (EditorButton button in source.Buttons)
                    if (!button.IsDefaultButton) Buttons.Add(button.Clone());
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>Settings of an editor with a drop-down; the action button opens it.</summary>
    public abstract partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        private int actionButtonIndex;

        public int ActionButtonIndex
        {
            get { return actionButtonIndex; }
            set { if (value != actionButtonIndex) { actionButtonIndex = value; OnPropertiesChanged(); } }
        }

        /// <summary>Makes the drop-down button.</summary>
        public override void CreateDefaultButton()
        {
            Buttons.Add(new EditorButton { Kind = ButtonPredefines.Combo, IsDefaultButton = true, Shortcut = new KeyShortcut(System.Windows.Forms.Keys.F4) });
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupBase source = item as RepositoryItemPopupBase;
                if (source != null) ActionButtonIndex = source.ActionButtonIndex;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
