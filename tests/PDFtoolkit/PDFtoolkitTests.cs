using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using AxPDFtoolkitX;
using PDFtoolkitX;
using Xunit;

namespace Security.Tests.PDFtoolkit
{
    /// <summary>
    /// The PDF viewer wrapper (AxgtPDFViewerX) and the document class the program uses, on the
    /// PDFtoolkit stand-ins. Windows are made, so run under Xvfb.
    /// </summary>
    public class PDFtoolkitTests : IDisposable
    {
        private const string ClaveDelPrograma = "PDF-TOOLKIT-LICENSE-KEY";
        private readonly string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pdftk" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Writes a PDF of blank A4 pages.
        /// </summary>
        private string Pdf(int paginas)
        {
            string path = Path.Combine(carpeta, Guid.NewGuid().ToString("N") + ".pdf");
            using (PdfSharpCore.Pdf.PdfDocument pdf = new PdfSharpCore.Pdf.PdfDocument())
            {
                for (int i = 0; i < paginas; i++)
                {
                    pdf.AddPage();
                }
                pdf.Save(path);
            }
            return path;
        }

        private static gtPDFDocumentXClass DocumentoConLicencia()
        {
            gtPDFDocumentXClass documento = new gtPDFDocumentXClass();
            documento.Licence.GrantForTests();
            return documento;
        }

        private static AxgtPDFViewerX VisorCreado(bool conLicencia)
        {
            AxgtPDFViewerX visor = new AxgtPDFViewerX();
            visor.CreateControl();
            if (conLicencia)
            {
                ((gtPDFViewerXClass)visor.GetOcx()).Licence.GrantForTests();
            }
            return visor;
        }

        private static string[] TextoDePaginas(string path)
        {
            using (UglyToad.PdfPig.PdfDocument pdf = UglyToad.PdfPig.PdfDocument.Open(path))
            {
                return pdf.GetPages().Select(p => p.Text).ToArray();
            }
        }

        [Fact]
        public void Visor_MuestraElPdfYRecorreSusPaginasYZoom()
        {
            gtPDFDocumentX documento = DocumentoConLicencia();
            documento.LoadFromFile(Pdf(3));
            using (AxgtPDFViewerX visor = VisorCreado(true))
            {
                visor.PDFDocument = documento;
                visor.Active = true;
                Assert.Equal((1, true, false), (visor.PageNo, visor.IsFirst, visor.IsLast));
                visor.Next();
                Assert.Equal((2, false, false), (visor.PageNo, visor.IsFirst, visor.IsLast));
                visor.Last();
                visor.Next();
                Assert.Equal((3, true), (visor.PageNo, visor.IsLast));
                visor.Prior();
                Assert.Equal(2, visor.PageNo);
                visor.First();
                visor.Prior();
                Assert.True(visor.IsFirst);
                visor.GoToPage(3);
                Assert.Equal(3, visor.PageNo);
                visor.Zoom += 10;
                Assert.Equal(110, visor.Zoom);
                Assert.Equal(3, visor.PDFDocument.GetPageCount());
            }
        }

        [Fact]
        public void Documento_EscribeUnaLineaEnCadaPaginaYLaGuarda()
        {
            gtPDFDocumentX documento = DocumentoConLicencia();
            documento.LoadFromFile(Pdf(2));
            Assert.Equal(2, documento.GetPageCount());
            documento.GetPageSize(1, TxgtMeasurementUnit.muPoints, out double ancho, out double alto);
            Assert.Equal((595, 842), (Math.Round(ancho), Math.Round(alto)));
            for (int i = 0; i < documento.GetPageCount(); i++)
            {
                documento.TextOutOnPage("<Font Face = \"Times New Roman\" Size= 6 Color = Black> \r\nFirma correcta :ANA PEREZ</Font>", (i + 1).ToString(), 10, ancho - 30);
            }
            documento.ShowSetupDialog = false;
            string destino = Path.Combine(carpeta, "pie.pdf");
            documento.SaveToFile(destino);

            string[] textos = TextoDePaginas(destino);
            Assert.Equal(2, textos.Length);
            Assert.All(textos, t => Assert.Contains("Firma correcta :ANA PEREZ", t));
            Assert.All(textos, t => Assert.DoesNotContain("Font", t));
        }

        [Fact]
        public void SinLicencia_ActivateLicenseDevuelveFalseYElTrabajoSeRechaza()
        {
            gtPDFDocumentX documento = new gtPDFDocumentXClass();
            Assert.False(documento.ActivateLicense(ClaveDelPrograma));
            LicenseException error = Assert.Throws<LicenseException>(() => documento.LoadFromFile(Pdf(1)));
            Assert.Contains("not licensed", error.Message);

            gtPDFDocumentX conLicencia = DocumentoConLicencia();
            conLicencia.LoadFromFile(Pdf(1));
            using (AxgtPDFViewerX visor = VisorCreado(false))
            {
                Assert.False(visor.ActivateLicense(ClaveDelPrograma));
                visor.PDFDocument = conLicencia;
                Assert.Throws<LicenseException>(() => visor.Active = true);
                Assert.False(visor.Active);
            }
        }

        [Fact]
        public void Visor_AntesDeCrearseRechazaLasLlamadasYActivoSinDocumentoFalla()
        {
            using (AxgtPDFViewerX visor = new AxgtPDFViewerX())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => visor.PageNo);
                visor.Enabled = false;
                Assert.False(visor.Enabled);
            }
            using (AxgtPDFViewerX visor = VisorCreado(true))
            {
                Assert.Throws<InvalidOperationException>(() => visor.Active = true);
            }
        }

        [Fact]
        public void Documento_MideLaPaginaEnLaUnidadPedidaYRechazaUnaPaginaQueNoTiene()
        {
            gtPDFDocumentX documento = DocumentoConLicencia();
            documento.LoadFromFile(Pdf(1));
            documento.GetPageSize(1, TxgtMeasurementUnit.muMM, out double ancho, out double alto);
            Assert.Equal((210, 297), (Math.Round(ancho), Math.Round(alto)));
            documento.GetPageSize(1, TxgtMeasurementUnit.muInches, out ancho, out alto);
            Assert.Equal((8.26, 11.69), (Math.Round(ancho, 2), Math.Round(alto, 2)));
            Assert.Throws<ArgumentOutOfRangeException>(() => documento.GetPageSize(2, TxgtMeasurementUnit.muPoints, out ancho, out alto));
        }

        [Fact]
        public void Documento_EscribeSoloEnLasPaginasDelRango()
        {
            gtPDFDocumentX documento = DocumentoConLicencia();
            documento.LoadFromFile(Pdf(3));
            documento.TextOutOnPage("Sello de tiempo", "1,3", 10, 10);
            documento.ShowSetupDialog = false;
            string destino = Path.Combine(carpeta, "rango.pdf");
            documento.SaveToFile(destino);

            string[] textos = TextoDePaginas(destino);
            Assert.Equal(new[] { true, false, true }, textos.Select(t => t.Contains("Sello de tiempo")));
        }
    }
}
