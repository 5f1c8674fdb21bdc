/*
 * Extends MemoExEdit so that typing into the closed editor opens its popup and re-sends the typed
 * character. The static constructor registers it with RepositoryItemMmeX, and the typed Properties
 * getter depends on that registration to cast.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "mmeX.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class mmeX : global::DevExpress.XtraEditors.MemoExEdit
    {

        #region "Inicio del Control"

        static mmeX()
        {
            // Runs on first use of the type, so the registration exists before any mmeX is built.
            Editores.RepositoryItemMmeX.RegisterMmeX();
        }

        public mmeX()
            : base()
        {
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(mmeX_KeyPress);
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }

        // Obtiene el nombre del Control
        public override System.String EditorTypeName
        {
            get
            {
                return Editores.RepositoryItemMmeX.controlName;
            }
        }

		// Obtiene las Propiedades del Control
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new Editores.RepositoryItemMmeX Properties
        {
            get
            {
                return (Editores.RepositoryItemMmeX)base.Properties;
            }
        }
        #endregion

        // Procesa eventos del Teclado
        private void mmeX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Opening the popup first means the re-sent key is delivered after the popup is shown.
            this.ShowPopup();
            System.String tecla = Conversions.ToString(e.KeyChar);
            // SendKeys treats these characters as modifiers or grouping, so they are wrapped in
            // braces to be sent literally. For example, typing "+" sends "{+}", one plus sign
            // rather than Shift.
            if ("+^%~(){}[]".IndexOf(e.KeyChar) >= 0)
                tecla = "{" + tecla + "}";
            System.Windows.Forms.SendKeys.Send(tecla);
        }
    }

}
