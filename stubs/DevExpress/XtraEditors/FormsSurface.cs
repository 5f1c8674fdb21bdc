// Stand-in for DevExpress.XtraEditors.XtraForm and LabelControl and DevExpress.LookAndFeel.DefaultLookAndFeel
// (DevExpress WinForms suite), on plain Windows Forms: the forms' base class and their text labels.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    /// <summary>A label that fits its width to its text unless AutoSizeMode says otherwise.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Application-wide skin settings; plain Windows Forms draws with its own look.</summary>
    public class DefaultLookAndFeel : Component
    {
    }
}
