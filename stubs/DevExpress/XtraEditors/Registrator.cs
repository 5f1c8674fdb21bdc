// Stand-in for DevExpress.XtraEditors.Registrator (DevExpress WinForms suite): the registry that ties an
// editor name to its control, its settings item, its view info and painter. An editor creates its
// Properties from the entry of its EditorTypeName.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Toolbox image of a registered editor.</summary>
    public enum EditImageIndexes
    {
        TextEdit, ButtonEdit, ComboBoxEdit, ImageComboBoxEdit, MRUEdit, LookUpEdit, CalcEdit, DateEdit, SpinEdit,
        TimeEdit, MemoEdit, MemoExEdit, ImageEdit, ColorEdit, HyperLinkEdit, RadioGroup, CheckEdit, PictureEdit,
        ProgressBarControl
    }

    /// <summary>Names the static method that registers a settings item.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        /// <summary>
        /// The register method name is dropped in this stub, while the DevExpress attribute keeps
        /// it in its RegisterMethodName property.
        /// </summary>
        public UserRepositoryItemAttribute(string registerMethodName) { }
    }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            BaseEditPainter painter, bool designTimeVisible, EditImageIndexes imageIndex)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, imageIndex, null) { }

        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            BaseEditPainter painter, bool designTimeVisible, EditImageIndexes imageIndex, Type accessibleType)
        {
            // The editor type, design-time visibility and image index are dropped in this stub,
            // while the DevExpress class keeps them in EditorType, DesignTimeVisible and
            // ImageIndex.
            Name = name;
            PropertiesType = propertiesType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            AccessibleType = accessibleType;
        }

        public string Name { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public BaseEditPainter Painter { get; private set; }
        public Type AccessibleType { get; private set; }
    }

    /// <summary>Entries by name; adding a name again replaces its entry.</summary>
    public class EditorClassInfoCollection : KeyedCollection<string, EditorClassInfo>
    {
        protected override string GetKeyForItem(EditorClassInfo item) { return item.Name; }

        protected override void InsertItem(int index, EditorClassInfo item)
        {
            if (Contains(item.Name))
            {
                int old = IndexOf(this[item.Name]);
                SetItem(old, item);
                return;
            }
            base.InsertItem(index, item);
        }
    }

    public class EditorRegistrationInfo
    {
        private static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();

        private EditorRegistrationInfo()
        {
            Editors = new EditorClassInfoCollection();
            Add("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), EditImageIndexes.TextEdit);
            Add("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), EditImageIndexes.ButtonEdit);
            Add("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox), EditImageIndexes.ComboBoxEdit);
            Add("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox), EditImageIndexes.ImageComboBoxEdit);
            Add("MRUEdit", typeof(MRUEdit), typeof(RepositoryItemMRUEdit), EditImageIndexes.MRUEdit);
            Add("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit), EditImageIndexes.LookUpEdit);
            Add("CalcEdit", typeof(CalcEdit), typeof(RepositoryItemCalcEdit), EditImageIndexes.CalcEdit);
            Add("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit), EditImageIndexes.DateEdit);
            Add("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit), EditImageIndexes.SpinEdit);
            Add("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit), EditImageIndexes.TimeEdit);
            Add("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit), EditImageIndexes.MemoEdit);
            Add("MemoExEdit", typeof(MemoExEdit), typeof(RepositoryItemMemoExEdit), EditImageIndexes.MemoExEdit);
            Add("ImageEdit", typeof(ImageEdit), typeof(RepositoryItemImageEdit), EditImageIndexes.ImageEdit);
            Add("ColorEdit", typeof(ColorEdit), typeof(RepositoryItemColorEdit), EditImageIndexes.ColorEdit);
            Add("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit), EditImageIndexes.HyperLinkEdit);
            Add("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup), EditImageIndexes.RadioGroup);
            Add("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), EditImageIndexes.CheckEdit);
            Add("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit), EditImageIndexes.PictureEdit);
            Add("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar), EditImageIndexes.ProgressBarControl);
        }

        public static EditorRegistrationInfo Default { get { return defaultInfo; } }

        public EditorClassInfoCollection Editors { get; private set; }

        /// <summary>A new settings item of the editor registered under a name.</summary>
        internal RepositoryItem CreateRepositoryItem(string editorTypeName)
        {
            if (!Editors.Contains(editorTypeName))
                throw new InvalidOperationException("No editor is registered as '" + editorTypeName + "'.");
            return (RepositoryItem)Activator.CreateInstance(Editors[editorTypeName].PropertiesType);
        }

        private void Add(string name, Type editorType, Type propertiesType, EditImageIndexes imageIndex)
        {
            // In this stub every editor is registered with the same BaseEditViewInfo type and a
            // new BaseEditPainter, whereas DevExpress registers each stock editor with its own
            // view info and painter classes.
            Editors.Add(new EditorClassInfo(name, editorType, propertiesType, typeof(BaseEditViewInfo), new BaseEditPainter(), true, imageIndex));
        }
    }
}
