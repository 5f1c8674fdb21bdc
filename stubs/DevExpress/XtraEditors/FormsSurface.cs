// Stand-in for DevExpress.XtraEditors.XtraForm and LabelControl, DevExpress.LookAndFeel.DefaultLookAndFeel, and the
// members of the editor, tab and image collection stand-ins that the program's forms (008) call (DevExpress WinForms
// suite), on plain Windows Forms.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The body is empty, so the form keeps the standard Windows title bar and border, whereas the
    /// DevExpress form can paint these from its skin.
    /// </summary>
    public class XtraForm : Form
    {
    }

    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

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
                // Vertical turns AutoSize off here, so the label keeps the size it is given. The
                // DevExpress label in Vertical mode instead wraps its text and grows in height to
                // fit it.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }

    public partial class TextEdit
    {
        /// <summary>A read-only editor shows its text and lets it be selected and copied, not changed.</summary>
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box == null) return;
            // HideTextEditor only makes the text box read-only here, so the text stays visible.
            // DevExpress hides the text area for that style and shows just the buttons.
            Box.ReadOnly = fProperties.ReadOnly || (fProperties is Repository.RepositoryItemButtonEdit && ((Repository.RepositoryItemButtonEdit)fProperties).TextEditStyle != TextEditStyles.Standard);
        }
    }

    public partial class SimpleButton
    {
        private BorderStyles buttonStyle;

        /// <summary>NoBorder and Flat draw the button flat.</summary>
        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.Default ? FlatStyle.Standard : FlatStyle.Flat;
                FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    public partial class EditorButton
    {
        public EditorButton(ButtonPredefines kind) : this()
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image) : this()
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
        }

        public bool Enabled { get; set; } = true;
        public ImageLocation ImageLocation { get; set; }
    }

    public partial class EditorButtonCollection
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Add(button);
        }
    }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items) Add(item);
        }
    }

    public partial class ImageComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (ImageComboBoxItem item in items) Add(item);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool UseParentBackground { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }
    }

    public partial class RepositoryItemTextEdit
    {
        public BorderStyles BorderStyle { get; set; }
    }

    public partial class RepositoryItemImageComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
    }

    public partial class RepositoryItemLookUpEdit
    {
        public string NullText { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
    }

    public partial class XtraTabPage
    {
        private bool pageVisible = true;
        private TabControl owner;
        private int position;

        public Image Image { get; set; }

        /// <summary>A hidden page leaves its tab control and comes back at its place when shown again.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (value == pageVisible) return;
                pageVisible = value;
                // A hidden page is taken out of TabPages, so while hidden it is missing from that
                // collection and the indexes of later pages shift down by one. DevExpress keeps a
                // hidden page in TabPages and only hides its tab.
                if (!value && Parent is TabControl)
                {
                    owner = (TabControl)Parent;
                    position = owner.TabPages.IndexOf(this);
                    owner.TabPages.Remove(this);
                }
                else if (value && owner != null)
                {
                    owner.TabPages.Insert(System.Math.Min(position, owner.TabPages.Count), this);
                }
            }
        }
    }
}

namespace DevExpress.Utils
{
    public partial class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    /// <summary>The images of an ImageCollection as the designer keeps them in a form's resources.</summary>
    [System.Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images)
        {
            Images = new List<Image>(images).ToArray();
        }

        public Image[] Images { get; }
    }

    public partial class ImageCollection
    {
        /// <summary>Setting it puts the streamed images in the collection.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(Images); }
            set
            {
                if (value == null) return;
                foreach (Image image in value.Images) AddImage(image);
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

// frmFirma, frmCertificados and frmVerificacionGlobal set these up between BeginInit and EndInit.
namespace DevExpress.XtraEditors
{
    public partial class PanelControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils
{
    public partial class ImageCollection : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
