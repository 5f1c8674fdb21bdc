/*
 * Settings object behind mruX, registered under "mruX" with the MRU view info, a button painter
 * and popup accessibility. Items record themselves weakly, start with Obligatorio true and copy
 * the flag in Assign. CreateDefaultButton first lets RepositoryItemMRUEdit add its own buttons. It
 * then appends a hidden "!" glyph button, styled red and yellow with the embedded imgAviso.ico and
 * marked default through reflection; a missing image produces only message boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterMruX")]
    public class RepositoryItemMruX : RepositoryItemMRUEdit
    {
        
        #region "Variables locales"
		
		// Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        // Constantes para definición del control
        public const string controlNombre = "mruX";

		// Funcionalidades extendidas
        private Boolean mObligatorio = false;
        /// <summary>
        /// Holds the button made by CreateDefaultButton; being protected internal, it can be
        /// reached from this assembly and from subclasses, for example to change Visible.
        /// </summary>
        protected internal EditorButton btnObligatorio;

        #endregion

        
		#region "Inicio del Control"
        // Constructor
        static RepositoryItemMruX()
        {
            // Registers on first use of the type, before any mruX exists.
            RegisterMruX();
        }

        public RepositoryItemMruX()
        {
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            // Starts the item with Obligatorio true by writing the field, with no change
            // notification.
            this.InitProperties();
        }

        // Obtiene el nombre del Control
        public override System.String EditorTypeName
        {
            get
            {
                return controlNombre;
            }
        }

        // Registro de Control
        public static void RegisterMruX() {
            // Uses the same constant as EditorTypeName, so editor and item share one entry;
            // EditImageIndexes.MRUEdit reuses the stock MRU icon.
            global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new global::DevExpress.XtraEditors.Registrator.EditorClassInfo(controlNombre, typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.mruX), typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.RepositoryItemMruX), typeof(global::DevExpress.XtraEditors.ViewInfo.MRUEditViewInfo), new global::DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, EditImageIndexes.MRUEdit, typeof(global::DevExpress.Accessibility.PopupEditAccessible)));
        }
		#endregion


		#region "Funcionalidades extendidas"
		
		// Activación/Desactivación del Control de Obligatoriedad
        [DefaultValue(true)]
        public Boolean Obligatorio {
            get { return mObligatorio; }
            set {
                // Equal values return early, so OnPropertiesChanged runs only on a real change.
                if (value == mObligatorio) return;
                mObligatorio = value;
                this.OnPropertiesChanged();
            }
        }

		// Activa el Botón de Control de Obligatoriedad
		protected internal void SetDefaultButton(EditorButton button) {
			#pragma warning disable 168
			// The lookup includes non-public members, so IsDefaultButton is set whatever its
			// accessibility on EditorButton.
			System.Reflection.PropertyInfo propertyInfo = button.GetType().GetProperty("IsDefaultButton", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
			#pragma warning restore 168
			propertyInfo.SetValue(button, true, null);
		}

		// Añade Botón de Control de Obligatoriedad
        private void AddDefaultButton(EditorButton btn, System.Windows.Forms.Keys keys)
        {
			// The button is flagged default before it joins Buttons.
			this.SetDefaultButton(btn);
			this.Buttons.Add(btn);
        }

		// Crea el Botón de Control de Obligatoriedad
        public override void CreateDefaultButton()
        {
			// Whatever the base adds comes first, so btnObligatorio is appended after it and
			// existing button indexes stay the same.
			base.CreateDefaultButton();
			// The resource is looked up as the assembly name, a dot and imgAviso.ico; for an
			// assembly named A that is "A.imgAviso.ico".
			String thisAssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".";
			this.btnObligatorio = new global::DevExpress.XtraEditors.Controls.EditorButton();
			this.btnObligatorio.IsLeft = false;
			this.btnObligatorio.Caption = "!";
			this.btnObligatorio.Style.BackColor = Color.Red;
			this.btnObligatorio.Style.ForeColor = Color.Yellow;
			this.btnObligatorio.Style.Font = new Font(this.btnObligatorio.Style.Font, FontStyle.Bold);
			Image img = null;
			// A failed load shows a message and leaves img null rather than stopping; the
			// SetProjectError/ClearProjectError pair keeps the Visual Basic Err state in step.
			try {
				img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(thisAssemblyName + "imgAviso.ico"));
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox("Error con el recurso de imagen: " + ex.Message, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
			// Follows any failed load with a second message; the button is still added, without an
			// image.
			if (img == null) Interaction.MsgBox("Img es nothing", MsgBoxStyle.OkOnly, null);
			this.btnObligatorio.Kind = global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			this.btnObligatorio.Image = img;
			// Added hidden, so the editor looks unchanged until something sets Visible.
			this.btnObligatorio.Visible = false;
		    AddDefaultButton(this.btnObligatorio, Keys.None);
        }

		// Clonador del Control
        public override void Assign(RepositoryItem item) {
            // BeginUpdate groups the base copy and the flag into one refresh; the finally makes
            // EndUpdate run even on the early return or an exception.
            this.BeginUpdate();
            try {
                base.Assign(item);
                // This is a direct cast, so an item of another repository type raises
                // InvalidCastException; only a null item reaches the return.
                RepositoryItemMruX source = (RepositoryItemMruX)item;
                if (source == null)
                    return;
                // Writes the field rather than the property, so no separate OnPropertiesChanged
                // fires during the update.
                this.mObligatorio = source.Obligatorio;
            } finally {
                this.EndUpdate();
            }
        }
		
		// Inicializa las Propiedades del Control
        private void InitProperties()
        {
			this.mObligatorio = true;
		}
		#endregion
	}

}
