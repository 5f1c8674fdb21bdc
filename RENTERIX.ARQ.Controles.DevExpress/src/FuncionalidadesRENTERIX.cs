/*
 * Shared helpers for the custom editors. ChequearObligatoriedad returns 1 and shows Buttons[0]
 * with an error tooltip and flat buttons when a required editor is empty. Otherwise it hides that
 * button, restores the default style and returns 0. It relies on each editor keeping its "!"
 * marker at index 0. EstablecerAparienciaDeshabilitada gives an editor a white-background,
 * black-text disabled look.
 */
using System;

using RENTERIX.ARQ.Controles.DevExpress.My.Resources;
using System.Drawing;

namespace RENTERIX.ARQ.Controles.DevExpress
{
    public class FuncionalidadesRENTERIX
    {
        // Constantes
        public const string ESPACIO_DE_NOMBRES = "RENTERIX.ARQ.Controles.DevExpress.";
        public const string BITMAP_PATH = "Bitmap256.";

        // Description: Check the obligatoriness
        // params: 
        //		- (DevExpress.XtraEditors.ButtonEdit _Editor, bool Obligatorio);
        // Output: - Integer - Indicate if the check failed(1) or not(0)
        public static int ChequearObligatoriedad(global::DevExpress.XtraEditors.ButtonEdit _Editor, bool Obligatorio)
        {
            int Valor = 0;
            _Editor.Properties.BeginUpdate();
            // Only null or DBNull counts as empty; an empty string or a zero value passes.
            if ((Obligatorio == true) & ((_Editor.EditValue == null) || (_Editor.EditValue == DBNull.Value)))
            {
                // An editor must have at least one button, because index 0 is used without a count
                // check.
                _Editor.Properties.Buttons[0].Visible = true;
                _Editor.Properties.Buttons[0].ToolTip = Resources.ErrorCampoObligatorio;
                _Editor.Properties.ButtonsStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                Valor = 1;
            }
            else
            {
                _Editor.Properties.Buttons[0].Visible = false;
                _Editor.Properties.ButtonsStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Default;
                Valor = 0;
            }
            _Editor.Properties.EndUpdate();
            return Valor;
        }

        // Description: Establish the control's disabled appearance
        // params: 
        //		- (DevExpress.XtraEditors.BaseEdit editor);
        public static void EstablecerAparienciaDeshabilitada(global::DevExpress.XtraEditors.BaseEdit editor)
        {
            global::DevExpress.Utils.AppearanceObject obj = new global::DevExpress.Utils.AppearanceObject();
            obj.ForeColor = Color.Black;
            obj.BackColor = Color.White;
            obj.Options.UseBackColor = true;
            // Assign copies the prepared appearance into the editor's disabled appearance, where
            // UseBackColor makes the white background apply.
            editor.Properties.AppearanceDisabled.Assign(obj);
        }
    }
}
