// Stand-in for DevExpress.Accessibility.PopupEditAccessible (DevExpress WinForms suite): what screen readers
// are told about an editor with a drop-down: a combo box whose value is the editor's text.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.Accessibility
{
    public class PopupEditAccessible : Control.ControlAccessibleObject
    {
        public PopupEditAccessible(BaseEdit owner) : base(owner) { }

        public override AccessibleRole Role { get { return AccessibleRole.ComboBox; } }

        public override string Value { get { return Owner.Text; } }
    }
}
