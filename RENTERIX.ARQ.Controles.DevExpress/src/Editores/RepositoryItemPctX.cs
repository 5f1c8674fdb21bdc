/*
 * Settings object behind pctX, registered under "pctX" with the picture view info and painter by
 * the static constructor and named by UserRepositoryItem. Obligatorio here defaults to false in
 * the field, in InitProperties and in DefaultValue. The setter notifies only on a change, and
 * Assign copies the flag from another pctX item within one update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterPctX")]
    public class RepositoryItemPctX : RepositoryItemPictureEdit
    {
		
        #region "Variables Locales"

        // Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        // Constantes para definición del control
        public const string controlNombre = "pctX";

		// Funcionalidades extendidas para el control
		private Boolean mObligatorio = false;
        #endregion

		
		#region "Inicio del Control"
        // Constructor
        static RepositoryItemPctX()
        {
            // Registers on first use of the type, before any pctX exists.
            RegisterPctX();
        }

        public RepositoryItemPctX()
        {
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            // The constructor adds a weak reference first, then runs InitProperties, which leaves
            // the flag false.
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

        // Registro del Control
        public static void RegisterPctX()
        {
            // The true argument keeps the editor listed at design time, and
            // EditImageIndexes.PictureEdit reuses the stock picture icon.
            global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new global::DevExpress.XtraEditors.Registrator.EditorClassInfo(controlNombre, typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.pctX), typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.RepositoryItemPctX), typeof(global::DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo), new global::DevExpress.XtraEditors.Drawing.PictureEditPainter(), true, EditImageIndexes.PictureEdit));
        }
		#endregion
		

        #region "Funcionalidades extendidas"
        
		// Activación/Desactivación del Control de Obligatoriedad
		[DefaultValue(false)]
        public Boolean Obligatorio {
            get { return mObligatorio; }
            set {
                // Equal values return early, so OnPropertiesChanged runs only on a real change.
                if (value == mObligatorio) return;
                mObligatorio = value;
                this.OnPropertiesChanged();
            }
        }

		// Clonador del Control
        public override void Assign(RepositoryItem item) {
            // EndUpdate sits in the finally so the item leaves update mode even on the early
            // return or an exception.
            this.BeginUpdate();
            try {
                base.Assign(item);
                // This is a direct cast, so an item of another repository type raises
                // InvalidCastException; only a null item reaches the return.
                RepositoryItemPctX source = (RepositoryItemPctX)item;
                if (source == null)
                    return;
                this.mObligatorio = source.Obligatorio;
            } finally {
                this.EndUpdate();
            }
        }
		
		// Inicializa las Propiedades del Control
        private void InitProperties()
        {
			// false matches DefaultValue(false), so the designer does not serialize an unchanged
			// value.
			this.mObligatorio = false;
		}
		#endregion
	}

}
