using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using RENTERIX.ARQ.Controles.DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using System.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{

    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(resfinder), "tmeX.bmp")]
    public class tmeX : TimeEdit
    {
        // Este constructor estático inicializarà los DevExpress primero.
        static tmeX() {
            // Registers the editor when the control type loads, before any tmeX is created.
            RepositoryItemTmeX.RegisterTmeX();
        }

        // Inicializa una nueva instancia.
        public tmeX() { 
        
        }

        /// <summary>
        /// Must equal RepositoryItemTmeX.controlNombre so the control and its properties pair up.
        /// </summary>
        public override string EditorTypeName { get { return "tmeX"; } }

        /// <summary>
        /// Obtiene las propiedades del editor.
        /// </summary>
        /// <returns><see cref="RepositoryItemTmeX">Propiedades del editor</see>.</returns>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTmeX Properties { get { return base.Properties as RepositoryItemTmeX; } }

        /// <summary>
        /// Chequea el control, si esta Obligatorio debe tener un valor introducido.
        /// </summary>
        /// <returns>Si es Obligatorio y no ha introducido un valor devuelve 1. En caso contrario devuelve 0</returns>
        public int ChequearObligatoriedad()
        {
            // The helper returns 1 when a required time is missing and 0 otherwise.
            return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, this.Properties.Obligatorio);
        }
    }
}
