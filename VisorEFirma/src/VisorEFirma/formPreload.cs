/*
 * Small wait window: a looping marquee bar under the localized waiting text, with no control box
 * to close it from its title bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AplicacionPreload
{
    /// <summary>
    /// Ventana de espera modal que se muestra sobre el formulario que la abre mientras un proceso en
    /// segundo plano trabaja; ese proceso la cierra al terminar.
    /// </summary>
    public class formPreload : DevExpress.XtraEditors.XtraForm
    {
        private LabelControl labEspere;
        private ProgressBar progreso;

        public formPreload(Form padre)
        {
            InitializeComponent();
            // An owned window stays above the form that opens it.
            Owner = padre;
            labEspere.Text = VisorEFirma.Mensajes.Literales.EnEspera;
        }

        private void InitializeComponent()
        {
            this.labEspere = new DevExpress.XtraEditors.LabelControl();
            this.progreso = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labEspere
            // 
            this.labEspere.Location = new System.Drawing.Point(16, 14);
            this.labEspere.Name = "labEspere";
            // 
            // progreso
            // 
            this.progreso.Location = new System.Drawing.Point(16, 38);
            this.progreso.Name = "progreso";
            this.progreso.Size = new System.Drawing.Size(260, 18);
            this.progreso.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // formPreload
            // 
            this.ClientSize = new System.Drawing.Size(292, 72);
            this.ControlBox = false;
            this.Controls.Add(this.labEspere);
            this.Controls.Add(this.progreso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formPreload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
