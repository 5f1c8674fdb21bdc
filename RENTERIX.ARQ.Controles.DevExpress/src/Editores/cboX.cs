/*
 * An image combo box editor, cboX, paired with its settings class, RepositoryItemCboX. The pair is
 * added to the DevExpress editor registry under the name "cboX" from both static constructors, so
 * it is registered before either type is first used. The settings add two right-side buttons in a
 * fixed order: a hidden "!" glyph button at index 0 and the dropdown button, bound to F4, at index
 * 1. The settings also hold an Obligatorio flag that is true by default. cboX makes index 1 its
 * action button and hands the required-field check to FuncionalidadesRENTERIX.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{

    /// <summary>
    /// The attribute names RegisterCboX, the static method that adds this editor type to the
    /// DevExpress editor registry.
    /// </summary>
    [UserRepositoryItem("RegisterCboX")]
    public class RepositoryItemCboX : RepositoryItemImageComboBox
    {

        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public const string controlNombre = "cboX";
        /// <summary>
        /// Set by CreateDefaultButton. Assign copies this reference from the source item, so both
        /// items then point at the same button object.
        /// </summary>
        protected internal EditorButton btnObligatorio;
        protected internal EditorButton btnCombo;
        
        private bool mObligatorio;
        /// <summary>
        /// Runs once per type, before the first instance or static member access, so the editor is
        /// registered before any cboX settings exist.
        /// </summary>
        static RepositoryItemCboX() {

            RegisterCboX();
        }

        public RepositoryItemCboX()
        {
            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
            InitProperties();


        }

        public override string EditorTypeName {
			get { return controlNombre; }
		}

		public static void RegisterCboX()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlNombre, typeof(cboX), typeof(RepositoryItemCboX), typeof(ImageComboBoxEditViewInfo), new ImageComboBoxEditPainter(), true, EditImageIndexes.ImageComboBoxEdit));
		}

       /// <summary>
       /// Sets IsDefaultButton by reflection with public and non-public flags, whatever the
       /// property's accessibility. If no such property exists, pi is null and SetValue throws.
       /// </summary>
       protected internal void SetDefaultButton(EditorButton button)
        {

            System.Reflection.PropertyInfo pi = button.GetType().GetProperty("IsDefaultButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty);
            pi.SetValue(button, true, null);
           
        }

        

        /// <summary>
        /// Places the button on the right, binds its shortcut (Keys.None means no key) and marks it
        /// as a default button. It is appended last, so a button's index equals the order of these
        /// calls.
        /// </summary>
        private void AddDefaultButton(EditorButton btn, Keys keys)
        {
            btn.IsLeft = false;
            btn.Shortcut = new KeyShortcut(keys);
            SetDefaultButton(btn);
            this.Buttons.Add(btn);
        }

        /// <summary>
        /// cboX relies on this order when it sets ActionButtonIndex to 1: btnObligatorio lands at
        /// index 0 and btnCombo at index 1.
        /// </summary>
        public override void CreateDefaultButton()
        {
            string espacioDeNombres;
            espacioDeNombres = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".";

			btnObligatorio = new EditorButton();
            btnObligatorio.Kind = ButtonPredefines.Glyph;
            btnObligatorio.Caption = "!";
            btnObligatorio.Width = 5;
            btnObligatorio.Style.Font = new Font(btnObligatorio.Style.Font, FontStyle.Bold);
            System.Drawing.Image img = null;
            // If reading the resource throws, a message box shows the error and img stays null. A
            // null image brings up a second message box. Both buttons are still created either
            // way.
            try
            {
                img = My.Resources.Resources.Exclamacion_PGM_4_;
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message);
            }
            if (img == null)
                Microsoft.VisualBasic.Interaction.MsgBox("Img es nothing");
            btnObligatorio.Image = img;
            btnObligatorio.Visible = false;
            AddDefaultButton(btnObligatorio, Keys.None);


            btnCombo = new EditorButton();
            btnCombo.Image = img;
            btnCombo.Visible = true;
            btnCombo.Kind = ButtonPredefines.Combo;

            AddDefaultButton(btnCombo, Keys.F4);
        }

        /// <summary>
        /// The DefaultValue of true matches InitProperties, so the designer serializes Obligatorio
        /// only when it is false.
        /// </summary>
        [DefaultValue(true)]
        public bool Obligatorio
        {
            get { return mObligatorio; }
            set
            {
                // Only a real change raises OnPropertiesChanged, so repeated assignments of the
                // same value don't refresh the editor.
                if (value != mObligatorio)
                {
                    mObligatorio = value;
                    OnPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch the change notifications. The base settings are copied
        /// first, and Obligatorio plus the button reference are copied only from a
        /// RepositoryItemCboX. The early return for other item types still reaches EndUpdate
        /// through finally.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try {
                base.Assign(item);
                RepositoryItemCboX source = item as RepositoryItemCboX;
                if(source == null) return;
                mObligatorio = source.Obligatorio;
                btnObligatorio = source.btnObligatorio;
            }
            finally {
                EndUpdate();
            }
        }
			
        private void InitProperties() {
            mObligatorio = true;
        }

    }

    [System.Drawing.ToolboxBitmap(typeof(resfinder), "cboX.bmp"), System.ComponentModel.ToolboxItem(true)]public class cboX: global::DevExpress.XtraEditors.ImageComboBoxEdit
	{
        
		static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
		/// <summary>
		/// Registering again from the editor's static constructor ties the name "cboX" to these
		/// types as soon as the editor class is touched.
		/// </summary>
		static cboX ()
		{
            RepositoryItemCboX.RegisterCboX();
		}
		
		public cboX(){

            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
            // Restates the settings default of true on each new editor instance.
            Properties.Obligatorio = true;
            // Index 1 is btnCombo, given the order CreateDefaultButton adds the buttons, so the
            // dropdown is the action button rather than the hidden "!" glyph.
            base.Properties.ActionButtonIndex = 1;

            // FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada is applied to every new
            // editor once its properties are set.
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
		}


		public override string EditorTypeName {
			get { return "cboX"; }
		}

        /// <summary>
        /// Content serialization makes the designer write the nested settings of this object. The
        /// new property hides the base one and casts it to RepositoryItemCboX, the settings type
        /// registered for "cboX".
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCboX Properties
        {
            get { return (RepositoryItemCboX)base.Properties; }
        }


		/// <returns>0 para el caso normal. 1 si se trata de un error que interrumpe el Update</returns>
		public int ChequearObligatoriedad()
		{
            // The check is passed to FuncionalidadesRENTERIX together with this editor's required
            // flag.
            return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, Properties.Obligatorio);
		}
	}
}
