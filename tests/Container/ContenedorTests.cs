/*
 * Checks how DocumentoFirmado.DocumentosFirmados reads a signed container: a zip built with
 * ContenedorPrueba is written to a temporary .eRENTERIX file and holds one document with parts for
 * its signatures 1 and 3. Signature 1's parts get extensions that say nothing of their kind, so
 * the assertions show that each part is sorted by its content. The missing signature 2 stays as a
 * null slot in every list.
 */
using System.Collections.Generic;
using com.renterix.security;
using Security.Tests.Security;
using Security.Tests.Programa;
using Xunit;

namespace Security.Tests.Container
{
    /// <summary>
    /// The container rules the signature grid rests on: the parts of signature N sit at index N-1
    /// of every list, whatever their file names say.
    /// </summary>
    [Collection("Programa")]
    public class ContenedorTests
    {
        [Fact]
        public void LasPartesSeClasificanPorSuContenidoYSeAlineanPorNumeroDeFirma()
        {
            byte[] documento = ContenedorPrueba.Pdf("Contrato");
            Dictionary<string, byte[]> primera = ContenedorPrueba.Firma(documento, true, true);
            // Signature 3 has only its PKCS#7 file, so its signature slot is filled and its
            // time-stamp slot stays null.
            Dictionary<string, byte[]> tercera = ContenedorPrueba.Firma(documento, false, false);
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>
            {
                { "doc.pdf", documento },
                // Extensions that do not tell the kind: the content does.
                { "doc.pdf.1.a", primera["tst"] }, { "doc.pdf.1.b", primera["p7s"] }, { "doc.pdf.1.c", primera["ocsp"] }, { "doc.pdf.1.d", primera["tsr"] },
                { "doc.pdf.3.p7s", tercera["p7s"] }
            };
            string path = TestPki.Write(TestPki.TempDir(), "c.eRENTERIX", ContenedorPrueba.Zip(entradas));

            DocumentoFirmado doc = Assert.Single(DocumentoFirmado.DocumentosFirmados(path));
            // The highest signature number in the names is 3, while only two signatures exist;
            // index 2 is filled, so the lists reach the highest number, not the count.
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
}
