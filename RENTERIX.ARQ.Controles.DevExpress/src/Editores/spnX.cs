using RENTERIX.ARQ.Controles.DevExpress;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using System.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(resfinder), "spnX.bmp")]
    public class spnX : SpinEdit
    {
        static spnX() { RepositoryItemSpnX.RegisterSpnX(); }

        public spnX()
        {
            // Applies the shared disabled look in the constructor, as rbtX does.
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }

        public override string EditorTypeName { get { return "spnX"; } }

        /// <summary>
        /// Obtiene las propiedades del editor Spin.
        /// </summary>
        /// <returns><see cref="RepositoryItemSpnX"/>.</returns>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpnX Properties { get { return base.Properties as RepositoryItemSpnX; } }

        /// <summary>
        /// Chequea el spinner, si esta Obligatorio debe tener un valor introducido.
        /// </summary>
        /// <returns>Si es Obligatorio y no ha introducido un valor devuelve 1. En caso contrario devuelve 0</returns>
        public int ChequearObligatoriedad()
        {
            // The check is left to the shared helper; the control passes itself and its required
            // flag, and the helper returns 1 when a required value is missing, otherwise 0.
            return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, this.Properties.Obligatorio);
        }
    }
}
