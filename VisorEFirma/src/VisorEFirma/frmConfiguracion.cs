/*
 * Builds its fields at run time from VA.xml, with one label and one text box for each column of
 * the first table's first row. Accepting copies each box back into that row by control name and
 * rewrites the file. Cancelling drops the edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VisorEFirma
{
    /// <summary>
    /// Edita la configuración de verificación (VA.xml en la carpeta de la aplicación): un campo por
    /// cada valor del fichero. Aceptar lo guarda; la ventana principal lo vuelve a leer al cerrarse.
    /// </summary>
    public class frmConfiguracion : DevExpress.XtraEditors.XtraForm
    {
        private DataSet dsConfig = new DataSet();
        private string pathConfig;
        private SimpleButton btnAceptar;
        private SimpleButton btnCancelar;

        public frmConfiguracion()
        {
            InitializeComponent();
            pathConfig = Application.StartupPath + @"\VA.xml";
            dsConfig.ReadXml(pathConfig);
            DataRow fila = dsConfig.Tables[0].Rows[0];
            int y = 12;
            foreach (DataColumn columna in dsConfig.Tables[0].Columns)
            {
                LabelControl etiqueta = new LabelControl();
                etiqueta.Location = new Point(12, y + 3);
                etiqueta.Text = columna.ColumnName;
                TextEdit campo = new TextEdit();
                campo.Location = new Point(140, y);
                // The box takes the column's name so that btnAceptar_Click can find it again
                // through Controls by that name.
                campo.Name = columna.ColumnName;
                campo.Size = new Size(260, 20);
                campo.Text = fila[columna].ToString();
                Controls.Add(etiqueta);
                Controls.Add(campo);
                // Rows are 26 pixels apart. With three columns the boxes sit at y 12, 38 and 64,
                // and y ends at 90.
                y += 26;
            }
            // The buttons go 8 pixels below the last row, and the client height leaves 43 pixels
            // under it. With y at 90 the buttons sit at 98 and the height is 133.
            btnAceptar.Location = new Point(230, y + 8);
            btnCancelar.Location = new Point(318, y + 8);
            ClientSize = new Size(412, y + 43);
        }

        // Guarda en VA.xml los valores de los campos.
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            DataRow fila = dsConfig.Tables[0].Rows[0];
            foreach (DataColumn columna in dsConfig.Tables[0].Columns)
            {
                fila[columna] = Controls[columna.ColumnName].Text;
            }
            dsConfig.WriteXml(pathConfig);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnAceptar
            // 
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(82, 23);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(82, 23);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConfiguracion
            // 
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuración";
            this.ResumeLayout(false);
        }
    }
}
