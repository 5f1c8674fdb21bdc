namespace VisorEFirma
{
    partial class frmErrorFirma
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labMotivo = new DevExpress.XtraEditors.LabelControl();
            this.txtMotivo = new DevExpress.XtraEditors.TextEdit();
            this.memoXml = new DevExpress.XtraEditors.MemoEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoXml.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labMotivo
            // 
            this.labMotivo.Location = new System.Drawing.Point(12, 15);
            this.labMotivo.Name = "labMotivo";
            this.labMotivo.Size = new System.Drawing.Size(40, 13);
            this.labMotivo.TabIndex = 0;
            this.labMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(60, 12);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Properties.ReadOnly = true;
            this.txtMotivo.Size = new System.Drawing.Size(448, 20);
            this.txtMotivo.TabIndex = 1;
            // 
            // memoXml
            // 
            this.memoXml.Location = new System.Drawing.Point(12, 42);
            this.memoXml.Name = "memoXml";
            this.memoXml.Properties.ReadOnly = true;
            this.memoXml.Size = new System.Drawing.Size(496, 310);
            this.memoXml.TabIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(426, 362);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(82, 23);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmErrorFirma
            // 
            this.ClientSize = new System.Drawing.Size(520, 395);
            this.Controls.Add(this.labMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.memoXml);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmErrorFirma";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verificación de la firma";
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoXml.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labMotivo;
        private DevExpress.XtraEditors.TextEdit txtMotivo;
        private DevExpress.XtraEditors.MemoEdit memoXml;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
    }
}
