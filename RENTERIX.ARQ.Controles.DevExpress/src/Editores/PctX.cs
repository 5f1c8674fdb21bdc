using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    
    /// <summary>
    /// Picture editor bound to RepositoryItemPctX through the shared name "pctX".
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "pctX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class pctX : global::DevExpress.XtraEditors.PictureEdit
    {
		
        #region "Variables Locales"
		// Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        #endregion

		#region "Inicio del Control"
        static pctX()
        {
            // Registering here too covers code that touches pctX before its repository item.
            RepositoryItemPctX.RegisterPctX();
        }

        public pctX()
        {
			// Lock the List and add the new weak reference to the instance.
            lock (__ENCList) {
                __ENCList.Add(new WeakReference(this));
            }
        }

        // Obtiene el nombre del Control
        public override System.String EditorTypeName
        {
            get
            {
                return Editores.RepositoryItemPctX.controlNombre;
            }
        }

		// Obtiene las Propiedades del Control
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new Editores.RepositoryItemPctX Properties
        {
            get
            {
                // The cast relies on EditorTypeName matching the name registered for
                // RepositoryItemPctX.
                return (Editores.RepositoryItemPctX)base.Properties;
            }
        }
        #endregion
    }
}
