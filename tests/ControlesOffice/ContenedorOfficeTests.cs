/*
 * Drives ContenedorOffice through Word and Excel files that FicherosOffice writes into each test's
 * temporary folder. Each test makes its own viewer and loads a document from a path, a stream or a
 * new blank file. It then calls one group of operations (protection, search and replace,
 * insertion, footer lines, PDF export or printing) and reads the result back through the interop
 * object in AxFramerControl.ActiveDocument. Loading another file in the same viewer replaces the
 * active document, which several tests use to check a second case.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using RENTERIX.ARQ.Controles.Office;
using Security.Tests.Programa;
using Security.Tests.Security;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace Security.Tests.ControlesOffice
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so no two of these drive the control at
    /// once.
    /// </summary>
    [Collection("ControlesOffice")]
    public class ContenedorOfficeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test reads its own folder value from
        /// TestPki.TempDir.
        /// </summary>
        private readonly string carpeta = TestPki.TempDir();

        /// <summary>
        /// Works only while a Word document is loaded: with a workbook active the cast throws, and
        /// with nothing open it returns null.
        /// </summary>
        private static Word.Document Documento(ContenedorOffice visor)
        {
            return (Word.Document)visor.AxFramerControl.ActiveDocument;
        }

        /// <summary>
        /// The true argument opens the file read-only, which is why GuardarDocumento to the same
        /// path is expected to return false.
        /// </summary>
        [Fact]
        public void AbreSoloLecturaConLasBarrasOcultasYCierra()
        {
            string ruta = FicherosOffice.Docx(Path.Combine(this.carpeta, "contrato.docx"), "Contrato de leasing", "Cláusula primera");
            ContenedorOffice visor = new ContenedorOffice();

            Assert.True(visor.AbrirDocumentoActiveX(ruta, true, ContenedorOffice.EnumTipoDocumento.Word));
            visor.ViewMenubar(false);
            visor.ViewTitlebar(false);
            visor.ViewToolbars(false);

            Word.Document doc = Documento(visor);
            Assert.Equal(ruta, doc.FullName);
            // Word ends each paragraph with a carriage return, so both paragraphs read back ending
            // in \r.
            Assert.Equal("Contrato de leasing\rCláusula primera\r", doc.Content.Text);
            Assert.False(visor.AxFramerControl.Menubar || visor.AxFramerControl.Titlebar || visor.AxFramerControl.Toolbars);
            Assert.Equal(ruta, visor.NombreFichero);
            Assert.False(visor.GuardarDocumento(ruta));

            Assert.True(visor.CerrarDocumentoActiveX());
            Assert.Null(visor.AxFramerControl.ActiveDocument);
            Assert.Equal("", visor.NombreFichero);
        }

        [Fact]
        public void UnFicheroQueNoExisteNoSeAbreYNoHayNadaQueCerrar()
        {
            ContenedorOffice visor = new ContenedorOffice();
            // With nothing loaded, closing reports false, and a path that does not exist fails to
            // open and leaves no document.
            Assert.False(visor.CerrarDocumentoActiveX());
            Assert.False(visor.AbrirDocumentoActiveX(Path.Combine(this.carpeta, "no.doc"), false, ContenedorOffice.EnumTipoDocumento.Word));
            Assert.Null(visor.AxFramerControl.ActiveDocument);
        }

        [Fact]
        public void AbreDesdeUnStreamEnUnTemporalConSuEsquemaXml()
        {
            string xsd = Path.Combine(this.carpeta, "acto.xsd");
            File.WriteAllText(xsd, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'/>");
            MemoryStream datos = new MemoryStream(File.ReadAllBytes(FicherosOffice.Docx(Path.Combine(this.carpeta, "origen.docx"), "Plantilla")));
            ContenedorOffice visor = new ContenedorOffice();
            // The trailing separator matters, because the expected temporary name is RutaTemporal
            // followed directly by File_.
            visor.RutaTemporal = this.carpeta + Path.DirectorySeparatorChar;
            visor.NombreXSD = xsd;
            visor.XmlNamespaces = "urn:renterix:acto";

            Assert.True(visor.AbrirDocumentoDesdeStream(datos, ContenedorOffice.EnumExtensionDocumento.DOCX, false));

            Assert.True(visor.EsFicheroTemporal);
            // The stream has no name, so the viewer writes it to a temporary file whose name
            // starts with File_ and ends in the enum's extension in upper case.
            Assert.StartsWith(visor.RutaTemporal + "File_", visor.NombreFichero);
            Assert.EndsWith(".DOCX", visor.NombreFichero);
            Assert.Equal("Plantilla\r", Documento(visor).Content.Text);
        }

        [Fact]
        public void AbreUnDocumentoNuevoVacioEnUnTemporal()
        {
            ContenedorOffice visor = new ContenedorOffice();
            visor.RutaTemporal = this.carpeta + Path.DirectorySeparatorChar;

            visor.AbrirNuevo();

            Assert.True(visor.EsFicheroTemporal);
            Assert.True(File.Exists(visor.NombreFichero));
            Assert.True(visor.ComprobarSiWordVacio());
        }

        [Fact]
        public void GuardaComoPdf()
        {
            string pdf = Path.Combine(this.carpeta, "contrato.pdf");
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "p.docx"), "Contrato (copia)"), true, ContenedorOffice.EnumTipoDocumento.Word);

            visor.GuardarComoPDF(pdf);

            string contenido = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF-1.4", contenido);
            // PDF string literals escape parentheses with backslashes, and the ' operator after
            // the string moves to the next line and shows it.
            Assert.Contains("(Contrato \\(copia\\)) '", contenido);
            Assert.EndsWith("%%EOF\n", contenido);
        }

        [Fact]
        public void ProtegeElDocumentoWordYLasHojasExcel()
        {
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "a.docx"), "Texto"), false, ContenedorOffice.EnumTipoDocumento.Word);
            // In WdProtectionType, 3 is wdAllowOnlyReading, which the next line reads back; once
            // the document is read-only, InsertarTexto returns false and the text stays as it was.
            Assert.True(visor.ProtegiendoTextoWord(3));
            Assert.Equal(Word.WdProtectionType.wdAllowOnlyReading, Documento(visor).ProtectionType);
            Assert.False(((IContenedorOffice)visor).InsertarTexto("cambio"));
            Assert.Equal("Texto\r", Documento(visor).Content.Text);

            // Opening the workbook in the same viewer replaces the Word document, and protecting
            // its cells keeps both sheets that Xlsx wrote.
            visor.AbrirDocumentoActiveX(FicherosOffice.Xlsx(Path.Combine(this.carpeta, "cuotas.xlsx"), "Cuotas", "Resumen"), false, ContenedorOffice.EnumTipoDocumento.Excel);
            Assert.True(visor.ProtegiendoCeldasExcel());
            Excel.Workbook libro = (Excel.Workbook)visor.AxFramerControl.ActiveDocument;
            Assert.Equal(2, libro.Sheets.Count);
        }

        [Fact]
        public void LaProteccionDeFormularioSeQuitaYLaDeLecturaNoSeRepite()
        {
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "b.docx"), "Texto"), false, ContenedorOffice.EnumTipoDocumento.Word);

            // With no argument the protection is for form fields, and unlike read-only protection
            // it can be taken off with DesprotegiendoTextoWord.
            Assert.True(visor.ProtegiendoTextoWord());
            Assert.Equal(Word.WdProtectionType.wdAllowOnlyFormFields, Documento(visor).ProtectionType);
            Assert.True(visor.DesprotegiendoTextoWord());
            Assert.Equal(Word.WdProtectionType.wdNoProtection, Documento(visor).ProtectionType);

            // After read-only protection with a password, ProtegiendoTextoWord returns false and
            // leaves that protection in place; a second ProtegerDocumento with true still succeeds
            // and keeps it.
            Assert.True(visor.ProtegerDocumento("clave"));
            Assert.False(visor.ProtegiendoTextoWord());
            Assert.Equal(Word.WdProtectionType.wdAllowOnlyReading, Documento(visor).ProtectionType);
            Assert.True(visor.ProtegerDocumento("clave", true));
            Assert.Equal(Word.WdProtectionType.wdAllowOnlyReading, Documento(visor).ProtectionType);
        }

        [Fact]
        public void AgregaLasLineasDelPieYLasGuarda()
        {
            string origen = FicherosOffice.Docx(Path.Combine(this.carpeta, "contrato.docx"), "Contrato");
            string destino = Path.Combine(this.carpeta, "copia.docx");
            ContenedorOffice visor = new ContenedorOffice();

            visor.AbrirDocumentoActiveX(origen, false, ContenedorOffice.EnumTipoDocumento.Word);
            Assert.True(visor.AxFramerControl.ActiveDocument is Word.Document);
            // The empty third line adds no paragraph: the reopened text has an empty paragraph
            // after the original one, then only the two given lines.
            visor.AgregarLineas("Firmado por Ana Pérez", "el 1/2/2024", "");
            Assert.True(visor.GuardarDocumento(destino));
            Assert.True(visor.CerrarDocumentoActiveX());

            // Reopening the saved copy read-only checks what reached the disk, not the open
            // document.
            Assert.True(visor.AbrirDocumentoActiveX(destino, true, ContenedorOffice.EnumTipoDocumento.Word));
            Assert.Equal("Contrato\r\rFirmado por Ana Pérez\rel 1/2/2024\r", Documento(visor).Content.Text);
        }

        [Fact]
        public void ImprimeEnLaImpresoraDadaLasCopiasDadas()
        {
            string antes = Environment.GetEnvironmentVariable("PATH");
            // During the test, the lp found through PATH is the script that LpQueAnota writes in
            // this folder to append its arguments to the file it returns. PATH is put back in
            // finally.
            string registro = FicherosOffice.LpQueAnota(this.carpeta);
            try
            {
                ContenedorOffice visor = new ContenedorOffice();
                visor.ImprimirDocumentoWord(FicherosOffice.Docx(Path.Combine(this.carpeta, "c.docx"), "Hoja"), "Oficina 2", 2);
                Assert.Equal("Oficina 2", Documento(visor).Application.ActivePrinter);
                // A file that does not open is not printed, nor is the one still loaded in its place.
                visor.ImprimirDocumentoWord(Path.Combine(this.carpeta, "no-existe.docx"), "Oficina 2", 1);

                // The workbook named is printed, not the one still loaded, and a failed print is not taken for done.
                visor.AbrirDocumentoActiveX(FicherosOffice.Xlsx(Path.Combine(this.carpeta, "g.xlsx"), "Otra"), false, ContenedorOffice.EnumTipoDocumento.Excel);
                visor.ImprimirDocumentoExcel(FicherosOffice.Xlsx(Path.Combine(this.carpeta, "d.xlsx"), "Cuotas"), "Oficina 3", 3);

                // For lp, -d names the printer, -n the copies and -t the title. Word's two copies
                // come as two calls with -n 1 and Excel's three as one call with -n 3, while the
                // missing file and the workbook left loaded add no line.
                Assert.Equal(new[] { "-d Oficina 2 -n 1 -t c.docx", "-d Oficina 2 -n 1 -t c.docx", "-d Oficina 3 -n 3 -t d.xlsx" }, File.ReadAllLines(registro));
                // A script that exits with 1 makes the Excel print throw IOException rather than
                // pass as printed.
                File.WriteAllText(Path.Combine(this.carpeta, "lp"), "#!/bin/sh\nexit 1\n");
                Assert.Throws<IOException>(() => visor.ImprimirDocumentoExcel(Path.Combine(this.carpeta, "d.xlsx"), "Ninguna", 1));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", antes);
            }
        }

        [Fact]
        public void BuscaYReemplazaSinDistinguirMayusculas()
        {
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "e.docx"), "Don \\NOMBRE\\ y \\nombre\\", "Fin ##"), false, ContenedorOffice.EnumTipoDocumento.Word);

            visor.BusquedaYRemplazo("\\nombre\\", "Ana");
            // The ## marker is removed and two paragraph marks appear in its place before the
            // document's final one, so the text ends in Fin followed by three \r.
            visor.InsertarSaltoTrasMarca("##");

            Assert.Equal("Don Ana y Ana\rFin \r\r\r", Documento(visor).Content.Text);
        }

        [Fact]
        public void BorraLasMarcasAntiguas()
        {
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "f.docx"), "\\a\\ uno \\b\\ dos y mucho texto"), false, ContenedorOffice.EnumTipoDocumento.Word);

            // Each backslash-delimited marker goes together with its backslashes, while the spaces
            // around it stay, which leaves double spaces.
            visor.BorrarVariablesAntiguas();

            Assert.Equal(" uno  dos y mucho texto\r", Documento(visor).Content.Text);

            // Markers whose names mix letters and digits are removed the same way.
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "l.docx"), "Sr. \\A1\\ vive en \\B2\\."), false, ContenedorOffice.EnumTipoDocumento.Word);
            visor.BorrarVariablesAntiguas();
            Assert.Equal("Sr.  vive en .\r", Documento(visor).Content.Text);
        }

        [Fact]
        public void InsertaTextoFicheroYNodoEnLaSeleccion()
        {
            string anexo = FicherosOffice.Docx(Path.Combine(this.carpeta, "anexo.docx"), "Anexo");
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "g.docx"), "Fin"), false, ContenedorOffice.EnumTipoDocumento.Word);
            IContenedorOffice contenedor = visor;

            // Each insertion lands at the selection. The text goes in before Fin, and after each
            // SetRange(0, 0) the file and then the node go in at position 0, ahead of what is
            // already there.
            Assert.True(contenedor.InsertarTexto("Inicio "));
            Documento(visor).Application.Selection.SetRange(0, 0);
            Assert.True(contenedor.InsertarFichero(anexo));
            Documento(visor).Application.Selection.SetRange(0, 0);
            Assert.True(contenedor.InsertarNodo("Arrendatario", 12, 2, "Luis"));
            // A name holding < is refused, and the final text shows that nothing was inserted for
            // it.
            Assert.False(contenedor.InsertarNodo("Mal<nombre", 1, 2, "x"));

            Assert.Equal("LuisAnexo\rInicio Fin\r", Documento(visor).Content.Text);
        }

        [Fact]
        public void LaConversionSustituyeLasMarcasPorSusNodos()
        {
            ContenedorOffice visor = new ContenedorOffice();
            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "h.docx"), "Sr. \\A1\\ vive en \\B2\\."), false, ContenedorOffice.EnumTipoDocumento.Word);

            // The three lists run in parallel. Each code in the last list names a marker written
            // between backslashes, and the marker is replaced, backslashes included, by the final
            // text.
            Assert.True(((IContenedorOffice)visor).InsertarNodoConversion("n", 0, 0, new ArrayList { 10, 20 },
                new ArrayList { "Nombre", "Domicilio" }, new ArrayList { "A1", "B2" }, "?"));

            Assert.Equal("Sr. ? vive en ?.\r", Documento(visor).Content.Text);

            visor.AbrirDocumentoActiveX(FicherosOffice.Docx(Path.Combine(this.carpeta, "m.docx"), "Sr. Don \\A1\\ fin"), false, ContenedorOffice.EnumTipoDocumento.Word);
            Assert.True(((IContenedorOffice)visor).InsertarNodoConversion("n", 0, 0, new ArrayList { 10 }, new ArrayList { "Nombre" }, new ArrayList { "A1" }, "?"));
            Assert.Equal("Sr. Don ? fin\r", Documento(visor).Content.Text);

            // A code whose marker is not in the text fails and leaves the document as it was.
            Ventana.AlAbrirse<Form>(mensaje => mensaje.Close());
            // The handler registered just above closes any form that opens during this failing
            // call, so the test does not wait on it.
            Assert.False(((IContenedorOffice)visor).InsertarNodoConversion("n", 0, 0, new ArrayList { 10 }, new ArrayList { "Nombre" }, new ArrayList { "ZZ" }, "?"));
            Assert.Equal("Sr. Don ? fin\r", Documento(visor).Content.Text);
        }
    }
}
