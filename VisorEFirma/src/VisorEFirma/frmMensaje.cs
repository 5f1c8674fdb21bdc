/*
 * Modal message window: the text goes into a read-only memo, and Aceptar closes the window as the
 * accept button with an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VisorEFirma
{
    /// <summary>
    /// Ventana de mensajes de la aplicación: muestra el texto y se cierra con Aceptar.
    /// </summary>
    public class frmMensaje : DevExpress.XtraEditors.XtraForm
    {
        private MemoEdit memoMensaje;
        private SimpleButton btnAceptar;

        public frmMensaje(string mensaje)
        {
            InitializeComponent();
            memoMensaje.Text = mensaje;
        }

        /// <summary>
        /// Muestra el mensaje en una ventana modal y espera a que el usuario la cierre.
        /// </summary>
        public static void MostrarMensaje(string mensaje)
        {
            // The using block disposes the form once ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (frmMensaje frm = new frmMensaje(mensaje))
            {
                frm.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.memoMensaje = new DevExpress.XtraEditors.MemoEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // memoMensaje
            // 
            this.memoMensaje.Location = new System.Drawing.Point(12, 12);
            this.memoMensaje.Name = "memoMensaje";
            this.memoMensaje.Properties.ReadOnly = true;
            this.memoMensaje.Size = new System.Drawing.Size(360, 80);
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Location = new System.Drawing.Point(150, 100);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(82, 23);
            this.btnAceptar.Text = "Aceptar";
            // 
            // frmMensaje
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(384, 135);
            this.Controls.Add(this.memoMensaje);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMensaje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Mensajes.Literales.VisorFirma;
            this.ResumeLayout(false);
        }
    }
}
