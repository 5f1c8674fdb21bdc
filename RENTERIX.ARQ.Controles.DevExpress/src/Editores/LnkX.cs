using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{

    /// <summary>
    /// Hyperlink editor bound to RepositoryItemLnkX through the shared name "lnkX".
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "lnkX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class lnkX : global::DevExpress.XtraEditors.HyperLinkEdit
    {
        #region "Variables Locales"

        // Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        #endregion
        #region "Inicio del Control "

        // Constructor
        static lnkX()
        {
            // Registering here too covers code that touches lnkX before its repository item.
            Editores.RepositoryItemLnkX.RegisterLnkX();
        }

        public lnkX()
        {
			// Lock the List and add the new weak reference to the instance.
            lock (__ENCList) {
                // Weak references let instances be collected. The lock guards the shared static
                // list.
                __ENCList.Add(new WeakReference(this));
            }
        }

        // Obtiene el nombre del Control
        public override System.String EditorTypeName
        {
            get
            {
                return Editores.RepositoryItemLnkX.controlNombre;
            }
        }

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new Editores.RepositoryItemLnkX Properties
        {
            get
            {
                // The cast relies on EditorTypeName matching the name registered for
                // RepositoryItemLnkX.
                return (Editores.RepositoryItemLnkX)base.Properties;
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
