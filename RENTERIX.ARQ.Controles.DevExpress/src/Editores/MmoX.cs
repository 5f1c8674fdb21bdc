/*
 * Extends MemoEdit with the same pattern as the other editors here. A static constructor registers
 * it with RepositoryItemMmoX under "mmoX", which lets Properties be cast to that type. Each
 * instance adds a weak reference to a static list and takes the disabled look from
 * FuncionalidadesRENTERIX. NecesitaPreprocesamiento lets Tab be typed into the memo instead of
 * moving focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "mmoX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class mmoX : global::DevExpress.XtraEditors.MemoEdit
    {

        #region "Variables Locales"

        // Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();
	
        // Funcionalidades Extendidas
        private bool mPreprocesamiento = false;
	    #endregion
	
		
	    #region "Inicio del Control"
        static mmoX()
        {
            // Runs on first use of the type, so the name is registered before the base constructor
            // needs its repository item.
            RepositoryItemMmoX.RegisterMmoX();
        }

        public mmoX()
            : base()
        {
			// Lock the List and add the new weak reference to the instance.
            lock (__ENCList) {
				// A weak reference records the instance without keeping it alive after its form
				// releases it.
				__ENCList.Add(new WeakReference(this));
            }
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }

        // Obtiene el nombre del Control
        public override System.String EditorTypeName
        {
            get {
                // Must equal the registered name for the base class to build the right repository
                // item.
                return RepositoryItemMmoX.controlName;
            }
        }
        #endregion
	
		
		#region "Funcionalidades extendidas"
		// Flag para PreProcesamiento de Tab
        [System.ComponentModel.Description("Obliga el control a que preprocese las teclas especiales (Tab, Enter, etc ..)")]
        [System.ComponentModel.DefaultValue(false)]
        public bool NecesitaPreprocesamiento {
            get { return mPreprocesamiento; }
            set {
                // Equal values return early, so the change notification fires only on a real
                // change.
                if (value == mPreprocesamiento) return;
                mPreprocesamiento = value;
                this.OnPropertiesChanged();
            }
        }
        #endregion

        // Obtiene las propiedades del Control
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new Editores.RepositoryItemMmoX Properties
        {
            get {
                // The cast works because registration makes the base create a RepositoryItemMmoX;
                // any other item type would raise InvalidCastException.
                return (Editores.RepositoryItemMmoX)base.Properties;
            }
        }


        #region "Procedimientos"
	    // Procedimiento para PreProcesamiento de Tab
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData) {
            // With the flag on, Tab returns true and is handed to the memo as input; all other
            // keys follow MemoEdit's own rule.
            if (NecesitaPreprocesamiento) {
                switch (keyData) {
                    case Keys.Tab:
                        return true;
                }
            }
            return base.IsInputKey(keyData);
        }
        #endregion
	}

}
