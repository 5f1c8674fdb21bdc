using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Security.Tests.Container;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Security.Tests.Security;
using Security.Tests.Ocsp;
using Security.Tests.Programa;
using VisorEFirma;
using Xunit;

namespace Security.Tests.Detalles
{
    /// <summary>
    /// The details of a signature, its certificates, its revocation check and its verification report, opened from
    /// the main window as the user does, on containers made with the test CA.
    /// </summary>
    [Collection("Programa")]
    public class DetallesFirmaTests
    {
        private readonly string carpeta = TestPki.TempDir();

        /// <summary>An .eRENTERIX with one text document and its detached signature, time-stamped, and an OCSP answer when asked.</summary>
        private string Contenedor(string texto, byte[] firmado, bool conOcsp)
        {
            byte[] contenido = Encoding.UTF8.GetBytes(texto);
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>();
            // With firmado null the signature covers the content itself; other bytes give a
            // signature that does not match the document.
            ContenedorPrueba.AnadirDocumento(entradas, "contrato.txt", contenido, ContenedorPrueba.Firma(firmado ?? contenido, true, conOcsp));
            // A new random name per container, so several containers in one folder never overwrite
            // each other.
            return TestPki.Write(carpeta, Guid.NewGuid().ToString("N") + ".eRENTERIX", ContenedorPrueba.Zip(entradas));
        }

        private static DataTable Tabla(Form dialogo, string rejilla)
        {
            return (DataTable)Ventana.Campo<GridControl>(dialogo, rejilla).DataSource;
        }

        private static string Valor(DataTable tabla, string campo)
        {
            // The second column of the first row whose first column equals campo, or null when
            // there is none.
            return tabla.Rows.Cast<DataRow>().Where(f => f[0].ToString() == campo).Select(f => f[1].ToString()).FirstOrDefault();
        }

        private static object Estado(Form dialogo, string combo)
        {
            return Ventana.Campo<BaseEdit>(dialogo, combo).EditValue;
        }

        [Fact]
        public void LosDetallesDeLaFirmaMuestranElCertificadoDelFirmanteLaFechaDeFirmaElEstadoOcspYElSelloDeTiempo()
        {
            Visor.ConFichero(Contenedor("Contrato", null, true), ventana =>
            {
                Dictionary<string, object> visto = new Dictionary<string, object>();
                // Registered before the double click that opens the dialog; values are read while
                // it is loaded and checked after it closes.
                Dialogos.AlCargarse<frmFirma>(dialogo =>
                {
                    visto["firmante"] = Ventana.Campo<MemoEdit>(dialogo, "memoCerfirma").Text;
                    visto["firma"] = Estado(dialogo, "imageComboValFirma");
                    visto["revocacion"] = Estado(dialogo, "imageComboValCertGral");
                    visto["sello"] = Estado(dialogo, "imageComboTSGral");
                    visto["fechaSello"] = Ventana.Campo<TextEdit>(dialogo, "txtFechaTSAGral").Text;
                    visto["tsa"] = Ventana.Campo<MemoEdit>(dialogo, "memoCertTSA").Text;
                    visto["respondedor"] = Ventana.Campo<TextEdit>(dialogo, "txtCertFirmante").Text;
                    visto["tipo"] = Valor(Tabla(dialogo, "GridDetalles"), "Tipo de firma");
                    visto["estadoOcsp"] = Valor(Tabla(dialogo, "GridOCSP"), "Estado del certificado");
                    visto["atributos"] = string.Join("|", Tabla(dialogo, "GridAtributos").Rows.Cast<DataRow>().Select(f => f[1] + "=" + f[2]));
                    visto["verificacionSello"] = Valor(Tabla(dialogo, "GridTS"), "Verificación");
                });
                // A double click on row 0 in the "FIRM" column opens the signature details.
                Dialogos.DobleClic(Ventana.Campo<GridControl>(ventana, "GridDatos"), 0, "FIRM");

                Assert.Contains("CN=Firmante Prueba", (string)visto["firmante"]);
                // Signature and time stamp: 1 valid (estado); revocation: the OCSP status, 0 good.
                Assert.Equal(new object[] { 1, 0, 1 }, new[] { visto["firma"], visto["revocacion"], visto["sello"] });
                // The stamp is made while the test runs, so its date is checked against a window
                // around now.
                Assert.InRange(DateTime.Parse((string)visto["fechaSello"]), DateTime.Now.AddMinutes(-10), DateTime.Now.AddMinutes(1));
                Assert.Contains("CN=Test TSA", (string)visto["tsa"]);
                Assert.Equal("Test OCSP", visto["respondedor"]);
                Assert.Equal("Certificado no revocado", visto["estadoOcsp"]);
                Assert.Equal("Desasociada", visto["tipo"]);
                Assert.Equal("Correcta", visto["verificacionSello"]);
                // The signed attributes, by OID: the signing time (1.2.840.113549.1.9.5) is among them.
                Assert.Contains("1.2.840.113549.1.9.5=", (string)visto["atributos"]);
            });
        }

        [Fact]
        public void LosDetallesDelCertificadoMuestranTitularEmisorValidezExtensionesYRutaYExportarEscribeElCertificado()
        {
            string exportado = Path.Combine(carpeta, "firmante.cer");
            Visor.ConFichero(Contenedor("Contrato", null, false), ventana =>
            {
                Dictionary<string, string> visto = new Dictionary<string, string>();
                Dialogos.AlCargarse<frmFirma>(firma =>
                {
                    // The certificate dialog opens from a button inside the signature dialog, so
                    // its handler is set from there.
                    Dialogos.AlCargarse<frmCertificados>(certificado =>
                    {
                        visto["asunto"] = Ventana.Campo<MemoEdit>(certificado, "memoEnviadoA").Text;
                        visto["emisor"] = Ventana.Campo<MemoEdit>(certificado, "memoEmitidoPor").Text;
                        visto["desde"] = Ventana.Campo<TextEdit>(certificado, "txtValdDesde").Text;
                        visto["hasta"] = Ventana.Campo<TextEdit>(certificado, "txtHasta").Text;
                        DataTable detalles = Tabla(certificado, "GridDetalles");
                        // The extensions are listed in the last row of the details grid.
                        visto["extensiones"] = detalles.Rows.Cast<DataRow>().Last()[1].ToString();
                        TreeView ruta = Ventana.Campo<TreeView>(certificado, "arbolRuta");
                        // The root node followed by its children, joined with " > ".
                        visto["ruta"] = string.Join(" > ", ruta.Nodes.Cast<TreeNode>().Select(n => n.Text).Concat(ruta.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)));
                        // Answers the file dialog that the export opens with this path.
                        Ventana.AlAbrirseElDialogoDeFichero(exportado);
                        Ventana.Campo<SimpleButton>(certificado, "btnExportar").PerformClick();
                    });
                    Ventana.Campo<SimpleButton>(firma, "btnCertificado").PerformClick();
                });
                Dialogos.DobleClic(Ventana.Campo<GridControl>(ventana, "GridDatos"), 0, "FIRM");

                Assert.Equal("Firmante Prueba", visto["asunto"]);
                Assert.Equal("Test CA", visto["emisor"]);
                Assert.Equal(new DateTime(2020, 1, 1), DateTime.Parse(visto["desde"]).Date);
                Assert.Equal(new DateTime(2040, 1, 1), DateTime.Parse(visto["hasta"]).Date);
                Assert.Contains("[2.5.29.32]", visto["extensiones"]);
                Assert.Equal("Test CA > Firmante Prueba", visto["ruta"]);
                // The exported file holds exactly the encoding of the signer certificate.
                Assert.Equal(TestPki.SignerCert.GetEncoded(), new System.Security.Cryptography.X509Certificates.X509Certificate2(exportado).RawData);
            });
        }

        [Fact]
        public void LaComprobacionDeRevocacionAnadeLaRespuestaOcspValidaORevocadaYLaRejillaLaMuestraTrasRecargar()
        {
            using (OcspFixture ca = new OcspFixture())
            {
                foreach (bool revocado in new[] { false, true })
                {
                    // Only the revoked pass gives the responder a revocation list besides the CA
                    // certificate and key.
                    string[] ficheros = revocado ? new[] { ca.CaCertificatePath, ca.CaKeyPath, ca.RevokedList("20230102030405Z", 1) } : new[] { ca.CaCertificatePath, ca.CaKeyPath };
                    // The responder and the service given its URL last for one pass of the loop
                    // only.
                    using (OcspResponderProcess respondedor = new OcspResponderProcess(ficheros))
                    using (new ServicioVA(respondedor.Url))
                    {
                        // Each pass builds its own container, because the check writes the answer
                        // into it.
                        string path = Contenedor("Contrato", null, false);
                        Visor.ConFichero(path, ventana =>
                        {
                            // Before any check the window has no revocation information.
                            Assert.Equal("Sin información", Visor.Firmas(ventana).Rows[0]["VAL_CERT_TEXTO"]);
                            bool? anadida = null;
                            Dialogos.AlCargarse<frmFirma>(firma =>
                            {
                                Ventana.Campo<SimpleButton>(firma, "btnComprobar").PerformClick();
                                // OCSPAgregado, read after the click, tells whether the answer was
                                // added to the container.
                                anadida = firma.OCSPAgregado;
                            });
                            Dialogos.DobleClic(Ventana.Campo<GridControl>(ventana, "GridDatos"), 0, "FIRM");
                            // The grid shows the new state only after the window reloads the
                            // changed container.
                            Visor.EsperarCarga(ventana);

                            Assert.True(anadida);
                            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(File.OpenRead(path)))
                                Assert.Contains("contrato.txt.1.ocsp", zip.Entries.Select(e => e.FullName));
                            DataRow fila = Visor.Firmas(ventana).Rows[0];
                            // The window marks a good certificate valid (1) and leaves any other status at -2.
                            Assert.Equal(revocado ? new object[] { -2m, "No válido en el momento de la firma" } : new object[] { 1m, "Válido en el momento de la firma" },
                                new[] { fila["VAL_CERT"], fila["VAL_CERT_TEXTO"] });
                        });
                    }
                }
            }
        }

        [Fact]
        public void ElInformeDeVerificacionDeUnaFirmaFallidaSeAbreConSuMotivo()
        {
            // The signature is made over different text, so verification fails.
            Visor.ConFichero(Contenedor("Contrato alterado", Encoding.UTF8.GetBytes("Contrato original"), false), ventana =>
            {
                string motivo = null, informe = null;
                // Closing the report lets the verification that opened it return.
                Ventana.AlAbrirse<frmErrorFirma>(dialogo =>
                {
                    motivo = Ventana.Campo<TextEdit>(dialogo, "txtMotivo").Text;
                    informe = Ventana.Campo<MemoEdit>(dialogo, "memoXml").Text;
                    dialogo.Close();
                });
                // In the global verification window, a double click on the first row's
                // "B_VERIFICACION" cell opens the failure report.
                Dialogos.AlCargarse<frmVerificacionGlobal>(global => Dialogos.DobleClic(Ventana.Campo<GridControl>(global, "GridDatos"), 0, "B_VERIFICACION"));
                Ventana.Pulsar(ventana, "barButtonVerificacionGlobal");

                Assert.Equal("La firma no corresponde al contenido del documento.", motivo);
                Assert.Contains("<Verificacion", informe);
            });
        }

        [Fact]
        public void LaFirmaPropiaDeUnEdocMuestraSusDetalles()
        {
            string edoc = TestPki.Write(carpeta, "edoc.xml", Encoding.UTF8.GetBytes(ContenedorPrueba.Edoc(new Dictionary<string, byte[]>
            {
                { "anexo.txt", Encoding.UTF8.GetBytes("Anexo") }
            })));
            Visor.ConFichero(edoc, ventana =>
            {
                Dictionary<string, object> visto = new Dictionary<string, object>();
                Dialogos.AlCargarse<frmFirma>(dialogo =>
                {
                    visto["firmante"] = Ventana.Campo<MemoEdit>(dialogo, "memoCerfirma").Text;
                    visto["firma"] = Estado(dialogo, "imageComboValFirma");
                    visto["sello"] = Estado(dialogo, "imageComboTSGral");
                    visto["fechaSello"] = Ventana.Campo<TextEdit>(dialogo, "txtFechaTSAGral").Text;
                    visto["verificacion"] = Valor(Tabla(dialogo, "GridDetalles"), "Verificación");
                });
                // The edoc's own signature opens from its own button rather than from the grid.
                Ventana.Pulsar(ventana, "buttonFirmaEdoc");

                Assert.Contains("CN=Firmante Prueba", (string)visto["firmante"]);
                Assert.Equal(new object[] { 1, 1 }, new[] { visto["firma"], visto["sello"] });
                Assert.InRange(DateTime.Parse((string)visto["fechaSello"]), DateTime.Now.AddMinutes(-10), DateTime.Now.AddMinutes(1));
                Assert.Equal("Correcta", visto["verificacion"]);
            });
        }
    }
}
