/*
 * Holds three controls. chkLstX is a checked list box that toggles an item on a single click and
 * derives its item height from its font size. chkX is a check box editor, paired with its settings
 * class RepositoryItemChkX. That pair is registered under the name "chkX" from both static
 * constructors and carries an Obligatorio flag that is true by default, plus the standard check
 * style. chkX.ChequearObligatoriedad tells whether a required value is missing: it paints the
 * background red and returns 1 when Obligatorio is set and EditValue is DBNull. Otherwise it
 * clears the background and returns 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ListControls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "chkLstX.bmp"), System.ComponentModel.ToolboxItem(true)]public class chkLstX: global::DevExpress.XtraEditors.CheckedListBoxControl
	{
		public chkLstX()
		{



          
            // With CheckOnClick on, one click toggles an item's check state without a first click
            // to select it.
            CheckOnClick = true;
            
        }





        private double altoActual;
        private double anchoActual;
        private double escalaX;
        private double escalaY;


        private System.Windows.Forms.Control ctrl;
        private System.Windows.Forms.Control ctrl2;







        #region Overriden methods

        /// <summary>
        /// These overrides change nothing; each one calls or returns the base implementation.
        /// </summary>
        protected override global::DevExpress.XtraEditors.ListControls.ListBoxModel CreateListBoxModelCore()
        {

            return base.CreateListBoxModelCore();
        }

        protected override global::DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter()

        {
            return base.CreatePainter();
        }

        protected override BaseStyleControlViewInfo CreateViewInfo()
        {

            return base.CreateViewInfo();
        }




        protected override void DoSort()
        {


            base.DoSort();

        }



        protected override object GetItemCore(int index)
        {


            return base.GetItemCore(index);
        }

        protected override object GetItemValueCore(int index)
        {


            return base.GetItemValueCore(index);
        }

        protected override void SetItemCore(object item)
        {


            base.SetItemCore(item);
        }

        protected override void SetItemValueCore(object itemValue, int index)
        {


            base.SetItemValueCore(itemValue, index);
        }
        #endregion

        /// <summary>
        /// The getter ignores any stored height and derives it from the font, as Font.Size plus 10
        /// rounded to an int. For example, an 8.25 pt font gives 18.25, which rounds to 18. The
        /// checked cast throws OverflowException if the result is out of int range.
        /// </summary>
        public override int ItemHeight {
            get { return checked((int)Math.Round((float)(Font.Size + 10))); }
            // The comparison is against the font-derived getter value. Setting 18 with an 8.25 pt
            // font does nothing. Any other value is stored in the base and raises
            // OnItemHeightChanged, but the getter still reports the font-based height.
            set {
                if (ItemHeight != value) {
                    base.ItemHeight = value;
                    this.OnItemHeightChanged();
                }
            }
        }
    }

    /// <summary>
    /// The attribute names RegisterChkX, the static method that adds this editor type to the
    /// DevExpress editor registry.
    /// </summary>
    [UserRepositoryItem("RegisterChkX")]
    public class RepositoryItemChkX : RepositoryItemCheckEdit
    {
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public const string controlNombre = "chkX";
        private bool mObligatorio;

        /// <summary>
        /// Runs once before first use of the type, so "chkX" is registered before any settings
        /// instance exists.
        /// </summary>
        static RepositoryItemChkX() {

            RegisterChkX();
        }

        public RepositoryItemChkX()
        {
            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
            InitProperties();
           
        }

        public override string EditorTypeName {
	        get { return controlNombre; }
        }

        /// <summary>
        /// Maps the name "chkX" to chkX, these settings and the stock CheckEdit view info and
        /// painter. Each call adds an entry.
        /// </summary>
        public static void RegisterChkX()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre, typeof(chkX), typeof(RepositoryItemChkX), typeof(CheckEditViewInfo), new CheckEditPainter(), true, EditImageIndexes.CheckEdit));
        }

        [DefaultValue(true)]
        public bool Obligatorio
        {
            get { return mObligatorio; }
            set
            {
                // Only a real change raises OnPropertiesChanged.
                if (value != mObligatorio)
                {
                    mObligatorio = value;
                    OnPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Base settings are copied first, and Obligatorio only from a RepositoryItemChkX. The
        /// early return for other item types still runs EndUpdate through finally.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try {
                base.Assign(item);
                RepositoryItemChkX source = item as RepositoryItemChkX;
                if(source == null) return;
                mObligatorio = source.Obligatorio;
            }
            finally {
                EndUpdate();
            }
        }
			
        /// <summary>
        /// Required by default, matching the DefaultValue attribute on Obligatorio, and drawn with
        /// the standard check glyph.
        /// </summary>
        private void InitProperties() {
            mObligatorio = true;
            CheckStyle = global::DevExpress.XtraEditors.Controls.CheckStyles.Standard;
        }
    }

    [System.ComponentModel.ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "chkX.bmp")]
    public class chkX : global::DevExpress.XtraEditors.CheckEdit
    {
        static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();

        /// <summary>
        /// Registers from the editor's static constructor too, so the name "chkX" is tied to these
        /// types once the editor class is touched.
        /// </summary>
        static chkX()
        {

            RepositoryItemChkX.RegisterChkX();
        }

        public chkX()
        {

            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
           
            // FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada is applied to every new
            // check editor.
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }

        public override string EditorTypeName {
            get { return "chkX"; }
        }

        /// <summary>
        /// Content serialization makes the designer write the nested settings. The new property
        /// hides the base one and casts it to RepositoryItemChkX, the settings type registered for
        /// "chkX".
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public new RepositoryItemChkX Properties
        {
            get { return (RepositoryItemChkX)base.Properties; }
        }



        /// <summary>
        /// Both branches return a code and set the background. With Obligatorio true and EditValue
        /// equal to DBNull.Value, the result is 1 and a red background. With Obligatorio false, or
        /// any value other than DBNull, including null, the result is 0 and a transparent
        /// background.
        /// </summary>
        public int ChequearObligatoriedad()
        {
            if (Properties.Obligatorio && Microsoft.VisualBasic.Information.IsDBNull(EditValue))
            {

                // The color change sits between BeginUpdate and EndUpdate on fProperties, and
                // LayoutChanged follows so the editor lays itself out and repaints with the new
                // color.
                fProperties.BeginUpdate();
                Properties.Appearance.BackColor = Color.Red;
                fProperties.EndUpdate();
                this.LayoutChanged();
                return 1;
            }
            else
            {

                // Same update-and-relayout order as the red branch, so a field that was marked red
                // returns to transparent once it has a value.
                fProperties.BeginUpdate();
                Properties.Appearance.BackColor = Color.Transparent;
                fProperties.EndUpdate();
                this.LayoutChanged();
                return 0;
            }

        }

    }
}
