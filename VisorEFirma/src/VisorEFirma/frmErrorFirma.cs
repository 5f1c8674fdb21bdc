using System;
using System.IO;
using System.Xml;

using DevExpress.XtraEditors;

using com.renterix.security;

namespace VisorEFirma
{
    /// <summary>
    /// Muestra el informe XML de la verificación de una firma y el motivo por el que no es válida.
    /// </summary>
    public partial class frmErrorFirma : DevExpress.XtraEditors.XtraForm
    {
        public frmErrorFirma(string xml, OrigenDatosFirma origen)
        {
            InitializeComponent();
            CargarDatos(xml, origen);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Un texto que no es XML se muestra tal cual y sin motivo.
        /// </summary>
        private void CargarDatos(string xml, OrigenDatosFirma origen)
        {
            XmlDocument informe = new XmlDocument();
            try
            {
                informe.LoadXml(xml);
            }
            catch (Exception)
            {
                memoXml.Text = xml;
                return;
            }
            switch (origen)
            {
                case OrigenDatosFirma.Verificacion:
                    txtMotivo.Text = MotivoVerificacion(informe);
                    break;
            }
            StringWriter texto = new StringWriter();
            XmlTextWriter escritor = new XmlTextWriter(texto);
            escritor.Formatting = Formatting.Indented;
            informe.WriteTo(escritor);
            escritor.Close();
            memoXml.Text = texto.ToString();
        }

        /// <summary>
        /// En el informe de Verificador.FirmaVerificada, la comprobación que acaba en error (código
        /// distinto de 1 y de 0); si no hay ninguna, el texto del resultado.
        /// </summary>
        private static string MotivoVerificacion(XmlDocument informe)
        {
            XmlNode fallo = informe.SelectSingleNode("/Verificacion/Comprobacion[@Codigo!='1' and @Codigo!='0']");
            if (fallo != null)
            {
                return fallo.InnerText;
            }
            XmlNode resultado = informe.SelectSingleNode("/Verificacion/Resultado");
            return resultado != null ? resultado.InnerText : string.Empty;
        }
    }
}
