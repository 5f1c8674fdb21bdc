/*
 * Drives the viewer window frmVisorEFirma on containers built by DocumentosPrueba and
 * ContenedorPrueba. Each test opens a container with Visor.ConFichero, picks a document with
 * Visor.ElegirEnGaleria, and inspects private fields and controls through Ventana.Campo. PDF and
 * TIFF display need the licences that DocumentosPrueba.ConLicencias grants and then takes back,
 * and one test leaves them out to check the notices shown instead. Button presses are followed by
 * Ventana.Procesar so their effects are in place before the asserts. Any file or print dialog is
 * answered by a handler registered before the press that opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AxPDFtoolkitX;
using Security.Tests.Security;
using com.renterix.security;
using Security.Tests.Container;
using Security.Tests.ControlesOffice;
using DevExpress.XtraEditors;
using Leadtools.WinForms;
using RENTERIX.ARQ.Controles.Office;
using Security.Tests.Programa;
using VisorEFirma;
using Xunit;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace Security.Tests.VisorDocumentos
{
    /// <summary>
    /// The document of the container shown by its viewer (CargarFicheroContenido), its pages and zoom, save, save
    /// copy and print, and the copies with the signature footer, on a container of every kind the tests build.
    /// </summary>
    [Collection("Programa")]
    public class VisorDocumentosTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own temporary folder.
        /// </summary>
        private readonly string carpeta = TestPki.TempDir();

        private static DocumentoFirmado Documento(frmVisorEFirma ventana, string nombre)
        {
            // Reads the window's private docus list. Single fails if the name is missing or
            // appears twice.
            return Ventana.Campo<List<DocumentoFirmado>>(ventana, "docus").Single(d => d.NombreDocumento == nombre);
        }

        private static object Activo(frmVisorEFirma ventana)
        {
            // controlActivo is the control the window is using for the selected document, so tests
            // compare it by reference with Assert.Same.
            return Ventana.Campo<object>(ventana, "controlActivo");
        }

        /// <summary>The text the Office container shows of its document.</summary>
        private static string TextoOffice(frmVisorEFirma ventana)
        {
            ContenedorOffice visor = Ventana.Campo<ContenedorOffice>(ventana, "visorWord");
            // Single fails unless the framer control holds exactly one TextBox.
            return visor.AxFramerControl.Controls.OfType<TextBox>().Single().Text;
        }

        [Fact]
        public void CadaDocumentoSeMuestraEnSuVisorConSuContenido()
        {
            string contenedor = DocumentosPrueba.Contenedor(carpeta);
            // ConLicencias takes the licences back in a finally block, so a failed assert here
            // does not leave them granted for later tests.
            DocumentosPrueba.ConLicencias(() => Visor.ConFichero(contenedor, ventana =>
            {
                AxgtPDFViewerX pdf = Ventana.Campo<AxgtPDFViewerX>(ventana, "pdfViewer");
                RasterImageViewer imagen = Ventana.Campo<RasterImageViewer>(ventana, "visorImagen");
                ContenedorOffice office = Ventana.Campo<ContenedorOffice>(ventana, "visorWord");
                RichTextBox texto = Ventana.Campo<RichTextBox>(ventana, "rtBox");
                WebBrowser navegador = Ventana.Campo<WebBrowser>(ventana, "wb");

                Visor.ElegirEnGaleria(ventana, "contrato.pdf");
                Assert.Same(pdf, Activo(ventana));
                // Pdf(3) built three pages, and the viewer opens on page 1. The tuple checks both
                // values in one assert.
                Assert.Equal((3, 1), (pdf.PDFDocument.GetPageCount(), pdf.PageNo));
                // The label shows only the total, with a leading space, after the page box.
                Assert.Equal(" de 3", Ventana.Campo<LabelControl>(ventana, "labTotalPagPDF").Text);

                Visor.ElegirEnGaleria(ventana, "plano.tif");
                Assert.Same(imagen, Activo(ventana));
                // Tiff(2) built two pages, and the image opens on its first page, numbered 1.
                Assert.Equal((2, 1), (imagen.Image.PageCount, imagen.Image.Page));

                Visor.ElegirEnGaleria(ventana, "carta.docx");
                Assert.Same(office, Activo(ventana));
                Assert.IsAssignableFrom<Word.Document>(office.AxFramerControl.ActiveDocument);
                Assert.StartsWith("Carta de pago", TextoOffice(ventana));

                Visor.ElegirEnGaleria(ventana, "cuotas.xlsx");
                Assert.Same(office, Activo(ventana));
                Assert.IsAssignableFrom<Excel.Workbook>(office.AxFramerControl.ActiveDocument);
                Assert.Contains("Cuotas", TextoOffice(ventana));

                Visor.ElegirEnGaleria(ventana, "nota.rtf");
                Assert.Same(texto, Activo(ventana));
                Assert.StartsWith("Nota enriquecida", texto.Text);

                Visor.ElegirEnGaleria(ventana, "anexo.txt");
                Assert.Same(texto, Activo(ventana));
                Assert.StartsWith("Anexo de texto", texto.Text);

                // Mono's browser renders nothing: what the viewer gives it is the file it shows.
                Visor.ElegirEnGaleria(ventana, "leasing.xml");
                Assert.Same(navegador, Activo(ventana));
                string html = Documento(ventana, "leasing.xml").PathDocumentoPieFirma;
                // The viewer builds paths with backslashes, so they are turned into slashes before
                // use on this file system. The XML's footer copy is written into the program's
                // EDOC folder.
                Assert.Equal(CarpetaDelPrograma.Ruta("EDOC"), Path.GetDirectoryName(html.Replace('\\', '/')));
                string resultado = File.ReadAllText(html.Replace('\\', '/'));
                // The leasing root element picks the leasing sheet's title, while the renting test
                // expects a different title for its root.
                Assert.Contains("<title>Contrato de arrendamiento financiero (leasing)</title>", resultado);
                Assert.Contains("L-2024-0077", resultado);
                Assert.Contains("Transportes Ibarra SL", resultado);

                // The PNG image, the HTML page and the file of unknown kind are all shown by the
                // browser control.
                foreach (string nombre in new[] { "foto.png", "aviso.html", "datos.dat" })
                {
                    Visor.ElegirEnGaleria(ventana, nombre);
                    Assert.Same(navegador, Activo(ventana));
                    Assert.True(navegador.Visible);
                    // An HTML page is shown in its copy with the signature footer; images and other files as they are.
                    Assert.Equal(nombre == "aviso.html", Documento(ventana, nombre).PathDocumento != Documento(ventana, nombre).PathDocumentoPieFirma);
                }

                // A file of a zip in the container: its entry of the drop-down shows it by its extension.
                DevExpress.XtraBars.BarButtonItem zip = (DevExpress.XtraBars.BarButtonItem)Ventana.Campo<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(ventana, "ribbonPageGroupDocumentosZip").ItemLinks.Single().Item;
                ((DevExpress.XtraBars.PopupMenu)zip.DropDownControl).ItemLinks.Single().Item.PerformClick();
                // The drop-down click bypasses ElegirEnGaleria, so the load is waited for here
                // before the active control is checked.
                Visor.EsperarCarga(ventana);
                Assert.Same(texto, Activo(ventana));
                Assert.StartsWith("Nota del zip", texto.Text);
            }));
        }

        [Fact]
        public void LosBotonesDelPdfMuevenLaPaginaYElZoom()
        {
            string contenedor = DocumentosPrueba.Contenedor(carpeta);
            DocumentosPrueba.ConLicencias(() => Visor.ConFichero(contenedor, ventana =>
            {
                AxgtPDFViewerX pdf = Ventana.Campo<AxgtPDFViewerX>(ventana, "pdfViewer");
                TextEdit pagina = Ventana.Campo<TextEdit>(ventana, "txtPag");
                Visor.ElegirEnGaleria(ventana, "contrato.pdf");

                Pulsar(ventana, "btnSiguientePDF");
                Assert.Equal((2, "2"), (pdf.PageNo, pagina.Text));
                // At the last page the Next button is disabled, and at the first page (see 395)
                // the Back button is.
                Pulsar(ventana, "btnUiltmaPagina");
                Assert.Equal((3, "3"), (pdf.PageNo, pagina.Text));
                Assert.False(Ventana.Campo<SimpleButton>(ventana, "btnSiguientePDF").Enabled);
                Pulsar(ventana, "btnAtras");
                Assert.Equal(2, pdf.PageNo);
                Pulsar(ventana, "btnPrimeraPagina");
                Assert.Equal((1, "1"), (pdf.PageNo, pagina.Text));
                Assert.False(Ventana.Campo<SimpleButton>(ventana, "btnAtras").Enabled);

                pagina.Text = "3";
                // The KeyUp handler is called directly with Enter, because no real keystroke
                // reaches the page box. It moves the viewer to the typed page.
                DocumentosPrueba.Llamar(ventana, "txtPag_KeyUp", pagina, new KeyEventArgs(Keys.Enter));
                Assert.Equal(3, pdf.PageNo);
                DocumentosPrueba.Llamar(ventana, "pdfViewer_PreviewKeyDown", pdf, new PreviewKeyDownEventArgs(Keys.Home));
                Assert.Equal(1, pdf.PageNo);

                // Zoom moves in steps of 10 from 100: 100 → 110, then two decreases give 100 → 90.
                Pulsar(ventana, "btnZoomMas");
                Assert.Equal(110, pdf.Zoom);
                Pulsar(ventana, "btnZoomMenos");
                Pulsar(ventana, "btnZoomMenos");
                Assert.Equal(90, pdf.Zoom);
            }));
        }

        [Fact]
        public void SinLicenciaElPdfYElTiffMuestranSuAvisoYLaVentanaSigue()
        {
            string contenedor = DocumentosPrueba.Contenedor(carpeta);
            Visor.ConFichero(contenedor, ventana =>
            {
                AxgtPDFViewerX pdf = Ventana.Campo<AxgtPDFViewerX>(ventana, "pdfViewer");
                RasterImageViewer imagen = Ventana.Campo<RasterImageViewer>(ventana, "visorImagen");

                Visor.ElegirEnGaleria(ventana, "contrato.pdf");
                // A failed load must leave no preload form showing and the window enabled.
                Assert.DoesNotContain(Application.OpenForms.OfType<AplicacionPreload.formPreload>(), f => f.Visible);
                Assert.True(ventana.Enabled);
                Assert.Same(pdf, Activo(ventana));
                Assert.Equal((0, 0), (pdf.PDFDocument.GetPageCount(), pdf.PageNo));
                Assert.Contains(pdf.Controls.OfType<Label>(), l => l.Visible && l.Text.StartsWith("PDFtoolkit is not licensed"));
                Pulsar(ventana, "btnSiguientePDF");
                Pulsar(ventana, "btnZoomMas");
                // Without a licence the PDF has no pages, so Next and Zoom leave the page at 0 and
                // the zoom at 100.
                Assert.Equal((0, 100f), (pdf.PageNo, pdf.Zoom));

                Visor.ElegirEnGaleria(ventana, "plano.tif");
                Assert.Same(imagen, Activo(ventana));
                Assert.Equal((0, 0), (imagen.Image.PageCount, imagen.Image.Page));
                Assert.Contains(imagen.Controls.OfType<Label>(), l => l.Visible && l.Text.StartsWith("LEADTOOLS is locked"));

                Visor.ElegirEnGaleria(ventana, "anexo.txt");
                Assert.StartsWith("Anexo de texto", Ventana.Campo<RichTextBox>(ventana, "rtBox").Text);
                // After two failed loads, the text document still loads, and the signatures grid
                // shows its one signature.
                Assert.Equal(1, Visor.Firmas(ventana).Rows.Count);
            });
        }

        [Fact]
        public void UnContratoDeRentingSeMuestraConLaHojaDeRenting()
        {
            byte[] renting = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<RBM-Contrato-Renting Version=\"3.0.0\">" +
                "<Numero_Contrato>R-2024-0012</Numero_Contrato></RBM-Contrato-Renting>");
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>();
            ContenedorPrueba.AnadirDocumento(entradas, "renting.xml", renting, ContenedorPrueba.Firma(renting, true, false));
            string contenedor = TestPki.Write(carpeta, "renting.eRENTERIX", ContenedorPrueba.Zip(entradas));
            Visor.ConFichero(contenedor, ventana =>
            {
                // The container holds only this document, so it is shown on opening without a
                // gallery choice.
                Assert.Same(Ventana.Campo<WebBrowser>(ventana, "wb"), Activo(ventana));
                string html = File.ReadAllText(Documento(ventana, "renting.xml").PathDocumentoPieFirma.Replace('\\', '/'));
                Assert.Contains("<title>Contrato de arrendamiento de bienes muebles (renting)</title>", html);
                Assert.Contains("R-2024-0012", html);
            });
        }

        private static void Pulsar(frmVisorEFirma ventana, string boton)
        {
            Ventana.Campo<SimpleButton>(ventana, boton).PerformClick();
            // Pending messages are processed so the click's handlers have run before the caller
            // asserts.
            Ventana.Procesar();
        }

        [Fact]
        public void GuardarYGuardarCopiaEscribenLosFicherosEImprimirLlegaALaImpresionDeCadaTipo()
        {
            string contenedor = DocumentosPrueba.Contenedor(carpeta);
            // PATH is restored in the finally block whatever the outcome, because the lp command
            // that notes Word's print jobs is reached through it.
            string antes = Environment.GetEnvironmentVariable("PATH");
            string lp = FicherosOffice.LpQueAnota(carpeta);
            try
            {
                DocumentosPrueba.ConLicencias(() => Visor.ConFichero(contenedor, ventana =>
                {
                    Visor.ElegirEnGaleria(ventana, "anexo.txt");
                    string guardado = Path.Combine(carpeta, "guardado.TXT");
                    // The answer to the save dialog is registered before the press that opens it.
                    Ventana.AlAbrirseElDialogoDeFichero(guardado);
                    Pulsar(ventana, "btnGuardar");
                    Assert.Equal("Anexo de texto", File.ReadAllText(guardado));

                    string copia = Path.Combine(carpeta, "copia.ERENTERIX");
                    Ventana.AlAbrirseElDialogoDeFichero(copia);
                    Ventana.Pulsar(ventana, "barButtonGuardarCopia");
                    // Save Copy writes the container unchanged, byte for byte.
                    Assert.Equal(File.ReadAllBytes(contenedor), File.ReadAllBytes(copia));

                    // Each kind reaches its own print call. No printer is installed here, so Mono refuses to print
                    // from inside that call; Word goes to the lp command, which notes the file.
                    Visor.ElegirEnGaleria(ventana, "nota.rtf");
                    Ventana.AlAbrirseElDialogo<PrintDialog>((dialogo, formulario) => Aceptar(formulario));
                    Imprimir(ventana, "RichTextBoxLink.PrintDlg");

                    Visor.ElegirEnGaleria(ventana, "plano.tif");
                    Ventana.AlAbrirseElDialogo<PrintDialog>((dialogo, formulario) => Aceptar(formulario));
                    Imprimir(ventana, "PrintDocument.Print");

                    Visor.ElegirEnGaleria(ventana, "carta.docx");
                    Ventana.AlAbrirseElDialogo<PrintDialog>((dialogo, formulario) => Aceptar(formulario));
                    Pulsar(ventana, "btnImprimir");
                    // The last line that lp noted ends with "-t" and the name of the footer copy,
                    // so Word prints that copy rather than the original document.
                    Assert.EndsWith("-t " + Path.GetFileName(Documento(ventana, "carta.docx").PathDocumentoPieFirma.Replace('\\', '/')), File.ReadAllLines(lp).Last());

                    Visor.ElegirEnGaleria(ventana, "contrato.pdf");
                    Imprimir(ventana, "PrintDoc");
                }));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", antes);
            }
        }

        /// <summary>Presses Print: with no printer installed, the refusal must come from within the expected call.</summary>
        private static void Imprimir(frmVisorEFirma ventana, string llamada)
        {
            // Assert.Throws requires exactly InvalidPrinterException. The stack trace then shows
            // which print path raised it, telling the RTF, TIFF and PDF paths apart.
            InvalidPrinterException sinImpresora = Assert.Throws<InvalidPrinterException>(() => Pulsar(ventana, "btnImprimir"));
            Assert.Contains(llamada, sinImpresora.StackTrace);
        }

        private static void Aceptar(Form dialogo)
        {
            // The OK button is found by searching the whole control tree of the dialog. Single
            // fails if there is no OK button or more than one.
            Todos(dialogo).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }

        private static IEnumerable<Control> Todos(Control control)
        {
            // Depth-first order: each child is returned before its own descendants.
            foreach (Control hijo in control.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Todos(hijo)) yield return nieto;
            }
        }

        [Fact]
        public void LaCopiaConPieDeUnTextoYDeUnPdfLlevaElPieDeFirma()
        {
            byte[] pdf = ContenedorPrueba.Pdf("Contrato de leasing");
            byte[] texto = Encoding.UTF8.GetBytes("Anexo de texto");
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>();
            ContenedorPrueba.AnadirDocumento(entradas, "anexo.txt", texto, ContenedorPrueba.Firma(texto, true, false));
            ContenedorPrueba.AnadirDocumento(entradas, "contrato.pdf", pdf, ContenedorPrueba.Firma(pdf, true, false));
            byte[] html = Encoding.UTF8.GetBytes("<html><body>Condiciones</body></html>");
            // The .htm document checks that an HTML file also gets a footer copy.
            ContenedorPrueba.AnadirDocumento(entradas, "condiciones.htm", html, ContenedorPrueba.Firma(html, true, false));
            string contenedor = TestPki.Write(carpeta, "pie.eRENTERIX", ContenedorPrueba.Zip(entradas));
            DocumentosPrueba.ConLicencias(() => Visor.ConFichero(contenedor, ventana =>
            {
                string pieTexto = File.ReadAllText(Documento(ventana, "anexo.txt").PathDocumentoPieFirma.Replace('\\', '/'));
                Assert.StartsWith("Anexo de texto", pieTexto);
                Assert.Contains("Firma correcta :Firmante Prueba", pieTexto);
                Assert.Contains("Sello de tiempo: ", pieTexto);
                Assert.Contains("Firma correcta :Firmante Prueba", File.ReadAllText(Documento(ventana, "condiciones.htm").PathDocumentoPieFirma.Replace('\\', '/')));

                string piePdf = Documento(ventana, "contrato.pdf").PathDocumentoPieFirma.Replace('\\', '/');
                // The PDF's footer copy must be a new file, not the original.
                Assert.NotEqual(Documento(ventana, "contrato.pdf").PathDocumento, piePdf);
                using (UglyToad.PdfPig.PdfDocument leido = UglyToad.PdfPig.PdfDocument.Open(piePdf))
                {
                    UglyToad.PdfPig.Content.Page hoja = leido.GetPage(1);
                    Assert.Contains("Contrato de leasing", hoja.Text);
                    Assert.Contains("Firma correcta :Firmante Prueba", hoja.Text);
                    // The footer stands at the foot of the page.
                    Assert.True(hoja.GetWords().First(w => w.Text == "correcta").BoundingBox.Bottom < hoja.Height / 10);
                }
            }));
        }
    }
}
