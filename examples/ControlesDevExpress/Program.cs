// Example of RENTERIX.ARQ.Controles.DevExpress: mandatory editors on a form; "Aceptar" runs Utiles.Validador
// over them, which marks the empty ones.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using RENTERIX.ARQ.Controles.DevExpress.Controles;
using RENTERIX.ARQ.Controles.DevExpress.Editores;
using RENTERIX.ARQ.Controles.DevExpress.Utiles;

namespace ControlesDevExpress
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms expects the UI thread to run in a single-threaded COM apartment, for
        /// example for the clipboard and drag-and-drop.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Labels sit at x = 10 and editors at x = 110, in rows 30 px apart; each label is 3 px
            // lower than its editor so that the texts line up.
            Form form = new Form { Text = "Controles DevExpress", ClientSize = new Size(320, 260) };
            txtX nombre = new txtX { Location = new Point(110, 10), Width = 190 };
            dteX fecha = new dteX { Location = new Point(110, 40) };
            clcX importe = new clcX { Location = new Point(110, 70), Width = 190, NumDigitosDecimal = 2, TipoCantidad = "EUR" };
            cboX tipo = new cboX { Location = new Point(110, 100), Width = 190 };
            // In ImageComboBoxItem(description, value, imageIndex), 1 and 2 are the stored values
            // and -1 means the item has no image.
            tipo.Properties.Items.Add(new ImageComboBoxItem("Leasing", 1, -1));
            tipo.Properties.Items.Add(new ImageComboBoxItem("Renting", 2, -1));
            rbtX firma = new rbtX { Location = new Point(110, 130), Size = new Size(190, 50) };
            // In RadioGroupItem(value, description), "S" and "N" are the values and the second
            // string is the text shown.
            firma.Properties.Items.Add(new RadioGroupItem("S", "Firmado"));
            firma.Properties.Items.Add(new RadioGroupItem("N", "Sin firmar"));
            Label resultado = new Label { Location = new Point(10, 225), AutoSize = true };
            btnX aceptar = new btnX { Location = new Point(10, 190) };
            // The result label is added last, at y = 225, below the button at y = 190.
            form.Controls.AddRange(new Control[] {
                new Label { Text = "Nombre", Location = new Point(10, 13), AutoSize = true }, nombre,
                new Label { Text = "Fecha", Location = new Point(10, 43), AutoSize = true }, fecha,
                new Label { Text = "Importe", Location = new Point(10, 73), AutoSize = true }, importe,
                new Label { Text = "Tipo", Location = new Point(10, 103), AutoSize = true }, tipo,
                new Label { Text = "Firma", Location = new Point(10, 133), AutoSize = true }, firma,
                aceptar, resultado });
            aceptar.TipoPredefinido = btnX.enumTipoPredefinido.Aceptar_16x16;
            // The validator is given the whole form rather than a list of editors, and, as the
            // header comment says, it checks the mandatory editors on that form.
            Validador validador = new Validador { Formulario = form };
            // Each click calls valido() again, so the message always reflects what the editors
            // hold at that moment.
            aceptar.Click += (s, e) => resultado.Text = validador.valido() ? "Datos completos" : "Faltan campos obligatorios";
            // Shows the form and blocks until it is closed.
            Application.Run(form);
        }
    }
}
