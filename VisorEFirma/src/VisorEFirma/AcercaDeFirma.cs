/*
 * An About dialog whose constructor fills its three labels from Mensajes.Literales and the running
 * assembly's version, once InitializeComponent has created them.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VisorEFirma
{
    /// <summary>
    /// Ventana "Acerca de": nombre de la aplicación, versión del ensamblado y autor, en el idioma
    /// seleccionado.
    /// </summary>
    public class AcercaDeFirma : DevExpress.XtraEditors.XtraForm
    {
        private LabelControl labNombre;
        private LabelControl labVersion;
        private LabelControl labAutor;
        private SimpleButton btnAceptar;

        public AcercaDeFirma()
        {
            // Must run first: the labels are null until this call creates them.
            InitializeComponent();
            this.Text = Mensajes.Literales.AcercaDe;
            labNombre.Text = Mensajes.Literales.VisorFirma;
            labVersion.Text = Mensajes.Literales.Version + " " + Assembly.GetExecutingAssembly().GetName().Version;
            labAutor.Text = Mensajes.Literales.ColegioRegistradores;
        }

        /// <summary>
        /// Because btnAceptar is both the AcceptButton and has DialogResult OK, Enter or a click
        /// closes the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.labNombre = new DevExpress.XtraEditors.LabelControl();
            this.labVersion = new DevExpress.XtraEditors.LabelControl();
            this.labAutor = new DevExpress.XtraEditors.LabelControl();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labNombre
            // 
            this.labNombre.Location = new System.Drawing.Point(16, 16);
            this.labNombre.Name = "labNombre";
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(16, 40);
            this.labVersion.Name = "labVersion";
            // 
            // labAutor
            // 
            this.labAutor.Location = new System.Drawing.Point(16, 64);
            this.labAutor.Name = "labAutor";
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Location = new System.Drawing.Point(120, 96);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(82, 23);
            this.btnAceptar.Text = "Aceptar";
            // 
            // AcercaDeFirma
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(324, 131);
            this.Controls.Add(this.labNombre);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labAutor);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AcercaDeFirma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
