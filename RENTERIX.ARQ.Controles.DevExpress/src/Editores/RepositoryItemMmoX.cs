/*
 * Settings object behind mmoX with no extra properties. The static constructor, also named by
 * UserRepositoryItem, registers "mmoX" with the memo view info, MemoEditPainter and
 * PopupEditAccessible. Each new item records a weak reference to itself in a static list.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterMmoX")]
    public class RepositoryItemMmoX : RepositoryItemMemoEdit
    {
        
        #region "Variables Locales"
		
		// Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        // Constantes para definición del control
        public const string controlName = "mmoX";

		// Funcionalidades extendidas para el control
		// (Ninguna)
        #endregion

		
		#region "Inicio del Control"
		// Constructor
        static RepositoryItemMmoX()
        {
            // Registers on first use of the type, before any mmoX exists.
            RegisterMmoX();
        }
		
		public RepositoryItemMmoX() {
            lock (__ENCList) {
				__ENCList.Add(new WeakReference(this));
            }
            // InitProperties has an empty body, so new items keep the MemoEdit defaults.
            this.InitProperties();
        }

        // Registro del Control
        public static void RegisterMmoX()
        {
		    // The name passed here is the same constant EditorTypeName returns, so editor and item
		    // resolve to one entry; the true argument keeps it listed at design time.
		    global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new global::DevExpress.XtraEditors.Registrator.EditorClassInfo(RepositoryItemMmoX.controlName, typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.mmoX), typeof(RENTERIX.ARQ.Controles.DevExpress.Editores.RepositoryItemMmoX), typeof(global::DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo), new global::DevExpress.XtraEditors.Drawing.MemoEditPainter(), true, EditImageIndexes.MemoEdit, typeof(global::DevExpress.Accessibility.PopupEditAccessible)));
        }

        // Obtiene el nombre del control
        public override System.String EditorTypeName
        {
            get
            {
                return controlName;
            }
        }

        // Inicializa las Propiedades del Control
        private void InitProperties() {
        }
		#endregion
	}

}
