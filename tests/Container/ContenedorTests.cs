using System;
using System.Collections.Generic;
using System.IO;
using com.renterix.security;
using Security.Tests;
using Security.Tests.Ocsp;
using Security.Tests.Programa;
using Xunit;

namespace Container.Tests
{
    /// <summary>
    /// The container rules the signature grid rests on: the parts of signature N sit at index N-1
    /// of every list, whatever their file names say, and the revocation check stores its answer in
    /// the container for the next reading.
    /// </summary>
    [Collection("Programa")]
    public class ContenedorTests
    {
        [Fact]
        public void PartsAreSortedByContentAndStayAlignedBySignatureNumber()
        {
            byte[] documento = ContenedorPrueba.Pdf("Contrato");
            Dictionary<string, byte[]> primera = ContenedorPrueba.Firma(documento, true, true);
            Dictionary<string, byte[]> tercera = ContenedorPrueba.Firma(documento, false, false);
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>
            {
                { "doc.pdf", documento },
                // Extensions that do not tell the kind: the content does.
                { "doc.pdf.1.a", primera["tst"] }, { "doc.pdf.1.b", primera["p7s"] }, { "doc.pdf.1.c", primera["ocsp"] }, { "doc.pdf.1.d", primera["tsr"] },
                { "doc.pdf.3.p7s", tercera["p7s"] }
            };
            string path = ContenedorPrueba.Escribir(ContenedorPrueba.Carpeta(), "c.eRENTERIX", ContenedorPrueba.Zip(entradas));

            DocumentoFirmado doc = Assert.Single(DocumentoFirmado.DocumentosFirmados(path));
            Assert.Equal(3, doc.CantidadMaximaPaths);
            Assert.Equal(2, doc.CantidadFirmas);
            Assert.EndsWith("doc.pdf.1.b", doc.ListaPathFirmas[0]);
            Assert.EndsWith("doc.pdf.1.a", doc.ListaPathSellosFirma[0]);
            Assert.EndsWith("doc.pdf.1.c", doc.ListaPathVerificacionesFirma[0]);
            Assert.EndsWith("doc.pdf.1.d", doc.ListaPathPeticionesSellosFirma[0]);
            Assert.Null(doc.ListaPathFirmas[1]);
            Assert.Null(doc.ListaPathSellosFirma[1]);
            Assert.EndsWith("doc.pdf.3.p7s", doc.ListaPathFirmas[2]);
            Assert.Null(doc.ListaPathSellosFirma[2]);
        }
    }

    /// <summary>
    /// The revocation check at the time-stamp date, run against the OCSP stand-in, stores its answer
    /// in the container for the next reading.
    /// </summary>
    [Collection("Ocsp")]
    public class RevocacionContenedorTests : IClassFixture<CarpetaDelPrograma>
    {
        private readonly OcspFixture ficheros;

        public RevocacionContenedorTests(OcspFixture ficheros)
        {
            this.ficheros = ficheros;
        }

        [Fact]
        public void RevocationCheckAddsItsAnswerToTheContainer()
        {
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>
            {
                { "dato.txt", TestPki.Content },
                { "dato.txt.1.p7s", File.ReadAllBytes(ficheros.SignaturePath) }
            };
            string path = ContenedorPrueba.Escribir(ContenedorPrueba.Carpeta(), "c.eRENTERIX", ContenedorPrueba.Zip(entradas));
            Assert.Null(DocumentoFirmado.DocumentosFirmados(path)[0].ListaPathVerificacionesFirma[0]);

            ASN1PKCS7 firma = new ASN1PKCS7();
            firma.DecodeByPath(ficheros.SignaturePath);
            string fecha = Auxiliar.FechaLarga(DateTime.UtcNow.ToString("yyyyMMddHHmmss") + "Z");
            using (OcspResponderProcess responder = new OcspResponderProcess(ficheros.CaCertificatePath, ficheros.CaKeyPath))
            {
                // The service named by urlVA is asked, not the one in the settings.
                Assert.True(Auxiliar.VerificarFirmaEnVA(fecha, responder.Url, OcspFixture.Settings(1), firma, path, false, 0, 0, false));
            }

            string respuesta = DocumentoFirmado.DocumentosFirmados(path)[0].ListaPathVerificacionesFirma[0];
            Assert.EndsWith("dato.txt.1.ocsp", respuesta);
            ASN1OCSPResponse ocsp = new ASN1OCSPResponse();
            Assert.Equal(1, ocsp.DecodeByPath(respuesta));
            Assert.Equal((int)CertStatus.Good, ocsp.GetRespCertStatus(0));
        }
    }
}
