using System.Collections.Generic;
using System.IO;
using System.Text;
using com.renterix.security;
using Security.Tests.Security;
using Xunit;

namespace Security.Tests.Container
{
    /// <summary>
    /// The codes Verificador.FirmaVerificada gives the signature grid beyond valid and not valid: the
    /// time-stamp errors that mark only the time stamp invalid, and the eDoc message signature.
    /// </summary>
    [Collection("Programa")]
    public class VerificadorTests
    {
        private readonly string carpeta = TestPki.TempDir();
        private readonly byte[] documento = ContenedorPrueba.Pdf("Contrato");

        private string Escribir(string nombre, byte[] datos)
        {
            return TestPki.Write(carpeta, nombre, datos);
        }

        [Fact]
        public void LosErroresDelSelloDeTiempoDanSusPropiosCodigos()
        {
            string pathDocumento = Escribir("doc.pdf", documento);
            string pathFirma = Escribir("doc.pdf.1.p7s", TestPki.Pkcs7(documento, false));

            // A token made for another signature, a TSA response made for this one, and a file that is no token.
            string ajeno = Escribir("ajeno.tst", ContenedorPrueba.Sello(Encoding.UTF8.GetBytes("otra firma")).TimeStampToken.GetEncoded());
            string respuesta = Escribir("doc.pdf.1.tsr", ContenedorPrueba.Sello(File.ReadAllBytes(pathFirma)).GetEncoded());
            string roto = Escribir("roto.tst", Encoding.ASCII.GetBytes("no es un sello"));

            Verificador deOtra = Verificador.FirmaVerificada(pathDocumento, pathFirma, string.Empty, ajeno);
            Assert.Equal(-103, deOtra.CodigoVerificacion);
            Assert.Contains("El sello de tiempo no corresponde a esta firma.", deOtra.XmlVerificacion);
            Assert.Equal(1, Verificador.FirmaVerificada(pathDocumento, pathFirma, string.Empty, respuesta).CodigoVerificacion);
            Assert.Equal(-101, Verificador.FirmaVerificada(pathDocumento, pathFirma, string.Empty, roto).CodigoVerificacion);
        }

        [Fact]
        public void LaFirmaDelMensajeEdocCubreElEdocSinEllaYSinSaltosDeLinea()
        {
            string edoc = ContenedorPrueba.Edoc(new Dictionary<string, byte[]> { { "contrato.pdf", documento } });
            // The same eDoc with Unix line ends still verifies; a changed byte of its body does not.
            string pathUnix = Escribir("unix.xml", Encoding.UTF8.GetBytes(edoc.Replace("\r\n", "\n")));
            string pathCambiado = Escribir("cambiado.xml", Encoding.UTF8.GetBytes(edoc.Replace("<Tipo_Documento>Contrato", "<Tipo_Documento>Contrata")));

            DocumentoFirmado unix = DocumentoFirmado.DocumentosFirmados(pathUnix)[0];
            Assert.Equal(1, Verificador.FirmaVerificada(unix.PathContenidoFirmadoEdoc, unix.PathFirmaEdoc, string.Empty, unix.PathTimeSpamEdoc).CodigoVerificacion);

            DocumentoFirmado cambiado = DocumentoFirmado.DocumentosFirmados(pathCambiado)[0];
            Assert.Equal(-3, Verificador.FirmaVerificada(cambiado.PathContenidoFirmadoEdoc, cambiado.PathFirmaEdoc, string.Empty, cambiado.PathTimeSpamEdoc).CodigoVerificacion);
        }
    }
}
