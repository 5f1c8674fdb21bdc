/*
 * txtX is a ButtonEdit whose Properties is a RepositoryItemTxtX. Its static constructor registers
 * that item type, so the "txtX" EditorTypeName resolves to it. The control adds an opt-in flag
 * that makes Tab an input key, and it passes the mandatory check to FuncionalidadesRENTERIX along
 * with the item's Obligatorio value.
 */
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using System.Windows.Forms;
using System.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [ToolboxItem(true)] [System.Drawing.ToolboxBitmap(typeof(resfinder), "txtX.bmp")]
    public class txtX : ButtonEdit
    {
        static txtX() { RepositoryItemTxtX.RegisterTxtX(); }

        private bool mPreprocesamiento;

        public txtX()
        {
            this.Properties.Obligatorio = true;
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // The shared disabled appearance is applied only to controls wider than 16 pixels.
            if (this.Size.Width > 16)
                FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }
        public override string EditorTypeName { get { return "txtX"; } }

        /// <summary>
        /// When set, IsInputKey reports Tab as input, so WinForms hands it to the control instead
        /// of moving focus.
        /// </summary>
        [Description("Obliga el control a que preprocese las teclas especiales (Tab, Enter, etc ..)"), DefaultValue(false)]
        public bool NecesitaPreprocesamiento
        {
            get { return mPreprocesamiento; }
            set
            {
                if (value != mPreprocesamiento) {
                    mPreprocesamiento = value;
                    OnPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Obtiene o establece las propiedades del control.
        /// </summary>
        /// <returns><see cref="RepositoryItemTxtX"> Propiedades </see>Las propiedades del control.</returns>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTxtX Properties
        {
            // The cast yields null if the underlying repository item is not a RepositoryItemTxtX.
            get { return base.Properties as RepositoryItemTxtX; }
        }

        /// <summary>
        /// Chequea el control, si esta Obligatorio debe rellenarlo con algo.
        /// </summary>
        /// <returns>Si esta relleno devuelve cero , si no esta relleno y es obligatorio devuelve 1.</returns>
        public int ChequearObligatoriedad()
        {
            return FuncionalidadesRENTERIX.ChequearObligatoriedad(this, this.Properties.Obligatorio);
        }
        protected override bool IsInputKey(Keys keyData)
        {
            if (this.NecesitaPreprocesamiento)
            {
                switch (keyData)
                {
                    // Tab is the only key this adds; any other key, and every key when the flag is
                    // false, gets the base answer.
                    case Keys.Tab:
                        return true;
                    default:
                        return base.IsInputKey(keyData);
                }
            }
            else
                return base.IsInputKey(keyData);
        }
    }
}
