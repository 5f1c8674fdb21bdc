using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    
    /// <summary>
    /// Recent-items editor bound to RepositoryItemMruX through the shared name "mruX".
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "mruX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class mruX : global::DevExpress.XtraEditors.MRUEdit
    {
        
        #region "Variables Locales"

		// Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        #endregion
        
		#region "Inicio del Control"
        static mruX()
        {
            // Registering here too covers code that touches mruX before its repository item.
            RepositoryItemMruX.RegisterMruX();
        }

        public mruX()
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
                return RepositoryItemMruX.controlNombre;
            }
        }

		// Obtiene las Propiedadfes del Control
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new Editores.RepositoryItemMruX Properties
        {
            get
            {
                // The cast relies on EditorTypeName matching the name registered for
                // RepositoryItemMruX.
                return (Editores.RepositoryItemMruX)base.Properties;
            }
        }
        #endregion

		#region "Control de Obligatoriedad"
        
		// Metodo de Chqueo de Obligatoriedad
		public Int32 ChequearObligatoriedad()
        {
            // Passes the item's Obligatorio flag; the Int32 result comes unchanged from
            // FuncionalidadesRENTERIX.
            return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, this.Properties.Obligatorio);
        }
		#endregion
    }

}
