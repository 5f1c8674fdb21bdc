using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    /// <summary>
    /// Repository item for mmeX, the popup memo. It adds no state of its own, so Assign has nothing
    /// extra to copy.
    /// </summary>
    [UserRepositoryItem("RegisterMmeX")]
    public class RepositoryItemMmeX : RepositoryItemMemoExEdit
    {
        
        #region "Variables Locales"

		// Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        // Constantes para definición del control
        public const string controlName = "mmeX";
		// Funcionalidades extendidas para el control
		// (Ninguna)
		#endregion

		
		#region "Inicio del Control"
        // Constructor
        static RepositoryItemMmeX()
        {
            // Registers once, before the type is first used, so the name "mmeX" resolves.
            RegisterMmeX();
		}
		
		public RepositoryItemMmeX()
            : base()
        {
			// Lock the List and add the new weak reference to the instance
			lock (__ENCList) {
				// Weak references let instances be collected. The lock guards the shared static
				// list.
				__ENCList.Add(new WeakReference(this));
            }
            this.InitProperties();
        }

        // Registro del Control
        public static void RegisterMmeX()
        {
		    // Pairs "mmeX" with the editor, this item, the memo-ex view info and the blob painter.
		    // EditorTypeName on both classes must return this same name.
		    global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new global::DevExpress.XtraEditors.Registrator.EditorClassInfo(RepositoryItemMmeX.controlName, typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.mmeX), typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.RepositoryItemMmeX), typeof(global::DevExpress.XtraEditors.ViewInfo.MemoExEditViewInfo), new global::DevExpress.XtraEditors.Drawing.BlobBaseEditPainter(), true, EditImageIndexes.MemoExEdit));
        }

        // Obtiene el nombre del control
        public override System.String EditorTypeName
        {
            get
            {
                return RepositoryItemMmeX.controlName;
            }
        }

        // Inicializa las Propiedades del Control
        private void InitProperties() {
        }
        #endregion
	}

}
