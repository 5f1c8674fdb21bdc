/*
 * Builds a lookup editor on DevExpress LookUpEdit. Its static constructor registers it with
 * RepositoryItemLkpX under one shared name, so the base class creates that item type and the typed
 * Properties getter can cast to it. Each new instance records itself in a static list of weak
 * references. It also turns on standard text entry and hot-tracked popup rows, sets the action
 * button index to 1 and takes the disabled look from FuncionalidadesRENTERIX. On mouse enter a
 * default tooltip is filled in when null input is allowed and none exists, and
 * NecesitaPreprocesamiento lets Tab arrive as input.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "lkpX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class lkpX : global::DevExpress.XtraEditors.LookUpEdit
    {
        #region "Variables Locales"

        // Lista débil de referencias a controles en la aplicación
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        // Funcionalidades extensibles
        private bool mPreprocesamiento = false;
	    #endregion

		
	    #region "Inicio del control"
        /// <summary>
        /// Runs on first use of the type, so the name-to-type registration exists before any lkpX
        /// is built.
        /// </summary>
        static lkpX() {
            Editores.RepositoryItemLkpX.RegisterLkpX();
        }

        public lkpX() {
            this.MouseEnter += new EventHandler(lkpX_MouseEnter);
			// Lock the List and add the new weak reference to the instance.
            lock (__ENCList) {
				// A weak reference records the instance without keeping it alive once its form
				// releases it.
				__ENCList.Add(new WeakReference(this));
            }

            // Standard lets the user type into the text box rather than only pick from the list.
            Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // HotTrackItems highlights the popup row under the mouse.
            Properties.HotTrackItems = true;
            // Index 1 selects the second entry of the Buttons collection as the action button.
            this.Properties.ActionButtonIndex = 1;

            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }

        // Obtiene el nombre del Control
        public override System.String EditorTypeName {
            get {
                // Returns the same constant used at registration, so the base class finds the
                // matching entry.
                return Editores.RepositoryItemLkpX.controlName;
            }
        }
        #endregion

        
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new Editores.RepositoryItemLkpX Properties {
            get {
                // The cast succeeds because the registration under EditorTypeName makes the base
                // create a RepositoryItemLkpX; any other item type would raise
                // InvalidCastException.
                return (Editores.RepositoryItemLkpX) base.Properties;
            }
        }


        #region "Control de Obligatoriedad"
        // Metodo de Chqueo de Obligatoriedad
        public Int32 ChequearObligatoriedad()
        {
            // Passes the item's Obligatorio flag; the Int32 result comes unchanged from
            // FuncionalidadesRENTERIX.
            return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, this.Properties.Obligatorio);
        }

        #endregion

        
        #region "Procedimientos"
        // Procedimientor para el PreProcesamiento de Teclas Especiales
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData) {
            // With the flag on, only Tab is claimed as input, so it reaches the editor instead of
            // moving focus; other keys, or the flag off, follow the base rule.
            if (NecesitaPreprocesamiento) {
                switch (keyData) {
                    case System.Windows.Forms.Keys.Tab:
                        return true;
                }
            }
            return base.IsInputKey(keyData);
        }

        // ToolTip para el Control
        private void lkpX_MouseEnter(object sender, EventArgs e) {
            // Leaves the tooltip alone when AllowNullInput is False or a non-blank tooltip is
            // already set. For example, Default with a ToolTip of "  " still gets the resource
            // text, while a ToolTip of "Cliente" is kept.
            if (!(this.Properties.AllowNullInput == global::DevExpress.Utils.DefaultBoolean.True | this.Properties.AllowNullInput == global::DevExpress.Utils.DefaultBoolean.Default) || (this.ToolTip != null && this.ToolTip.Trim() != string.Empty)) {
                return;
            }
            this.ToolTip = My.Resources.Resources.ToolTipLkpx;
        }
        #endregion


        #region "Funcionalidades extendidas"
        // Flag para PreProcesamiento de Tab
        [System.ComponentModel.Description("Obliga el control a que preprocese las teclas especiales (Tab, Enter, etc ..)")]
        [System.ComponentModel.DefaultValue(false)]
        public bool NecesitaPreprocesamiento {
            get { return mPreprocesamiento; }
            set {
                // Equal values return early, so OnPropertiesChanged fires only on a real change.
                if (value == mPreprocesamiento) return;
                mPreprocesamiento = value;
                this.OnPropertiesChanged();
            }
        }
        #endregion
    }

}
