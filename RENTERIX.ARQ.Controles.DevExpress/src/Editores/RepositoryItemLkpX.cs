/*
 * Defines the settings object behind lkpX and the registration tying the name "lkpX" to the
 * editor, this item, the lookup view info, a button painter and the lookup accessibility type.
 * Both the static constructor and UserRepositoryItem point at RegisterLkpX. Each item adds itself
 * weakly to a static list and starts with Obligatorio true. The button helpers mark an
 * EditorButton as default through reflection and append it on the right with a shortcut.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Reflection;
namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterLkpX")]
    public class RepositoryItemLkpX : RepositoryItemLookUpEdit
    {

        #region "Variables Locales"
		
		// Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        // Constantes para definición del control
        public const string controlName = "lkpX";
        
		// Funcionalidades extendidas para el control
		private Boolean mObligatorio = false;
		#endregion

        
		#region "Inicio del Control"
        // Constructor
        static RepositoryItemLkpX() {
            // Registers the name as soon as this type is first touched, even when no lkpX has been
            // created yet.
            RegisterLkpX();
        }
		
        public RepositoryItemLkpX() {
            lock (__ENCList) {
				__ENCList.Add(new WeakReference(this));
            }
            this.InitProperties();
        }

        // Registro del Control
        public static void RegisterLkpX() {
            // The true argument keeps the editor listed at design time, and
            // EditImageIndexes.LookUpEdit reuses the stock lookup icon.
            global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new global::DevExpress.XtraEditors.Registrator.EditorClassInfo(controlName, typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.lkpX), typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.RepositoryItemLkpX), typeof(global::DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo), new global::DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, EditImageIndexes.LookUpEdit, typeof(global::DevExpress.Accessibility.PopupEditAccessible)));
        }

        // Obtiene el nombre del control
        public override System.String EditorTypeName
        {
            get
            {
                // Returns the same constant passed at registration, so items and editors resolve
                // to one entry.
                return controlName;
            }
        }

        // Inicializa las Propiedades del Control
        private void InitProperties()
        {
			// Sets the backing field directly, without a change notification; true matches
			// DefaultValue(true), so the designer does not serialize an unchanged value.
			this.mObligatorio = true;
		}
        #endregion


        #region "Botón Obligatorio"
		// Activa el Botón de Control de Obligatoriedad
        protected internal void SetDefaultButton(global::DevExpress.XtraEditors.Controls.EditorButton button)
        {
			#pragma warning disable 168
			// The lookup includes non-public members, so IsDefaultButton is set whatever its
			// accessibility on EditorButton.
			System.Reflection.PropertyInfo propertyInfo = button.GetType().GetProperty("IsDefaultButton", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
			#pragma warning restore 168
            propertyInfo.SetValue(button, true, null);
        }

		// Añade Botón de Control de Obligatoriedad
        private void AddDefaultButton(global::DevExpress.XtraEditors.Controls.EditorButton btn, System.Windows.Forms.Keys keys)
        {
			// Side, shortcut and default flag are all set before the button enters Buttons, so it
			// is added fully configured.
			btn.IsLeft = false;
			btn.Shortcut = new KeyShortcut(keys);
			this.SetDefaultButton(btn);
			this.Buttons.Add(btn);
        }
        #endregion

		
		#region "Funcionalidades Extendidas"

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
		#endregion


        #region "Componentes";
        // Inicializar los Componentes del Control Gráfico
        private void InitializeComponent()
        {
            this.ActionButtonIndex = 1;
        }
        #endregion
	}

}
