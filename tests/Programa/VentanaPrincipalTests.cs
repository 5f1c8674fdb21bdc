/*
 * Drives the real main window through Ventana.Con, each test on its own UI thread in the
 * "Programa" collection, whose CarpetaDelPrograma fixture puts VA.xml, Temp, XSL and EDOC in the
 * program's startup folder. Tests read and set private fields by name with Ventana.Campo, and
 * press ribbon items with Ventana.Pulsar, which also pumps pending messages. Tests that change
 * shared state, the language or VA.xml, restore it in a finally block, so later tests start from
 * the same window.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using VisorEFirma;
using Xunit;

namespace Security.Tests.Programa
{
    /// <summary>The main window as the program starts it, with no file: its ribbon, languages, options and close.</summary>
    [Collection("Programa")]
    public class VentanaPrincipalTests
    {
        [Fact]
        public void ArrancaSinFicheroConLaCintaYLosPanelesVaciosYAlCerrarBorraLosTemporales()
        {
            string temporal = CarpetaDelPrograma.Ruta(Path.Combine("Temp", "documento.pdf"));
            string html = CarpetaDelPrograma.Ruta(Path.Combine("XSL", "resultado.html"));
            string xsl = CarpetaDelPrograma.Ruta(Path.Combine("XSL", "hoja.xsl"));
            Ventana.Con(() => new frmVisorEFirma(), ventana =>
            {
                RibbonControl cinta = Ventana.Campo<RibbonControl>(ventana, "MenuSuperior");
                Assert.True(ventana.Visible);
                Assert.Same(Ventana.Campo<RibbonPage>(ventana, "PestSeleccionarFichero"), cinta.SelectedPage);
                // The ribbon's page tabs are read as the items of its one ToolStrip; with no file
                // loaded, only the select-file page shows.
                string[] pestannas = cinta.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Equal(new[] { "Seleccionar" }, pestannas);
                Assert.False(Ventana.Campo<GroupControl>(ventana, "groupFirmas").Visible);
                Assert.False(Ventana.Campo<GroupControl>(ventana, "groupBotones").Visible);
                Assert.True(Ventana.Campo<GroupControl>(ventana, "groupDocumentoPie").Visible);
                // Saving a copy stays disabled until a file is loaded.
                Assert.False(Ventana.Campo<BarItem>(ventana, "barButtonGuardarCopia").Enabled);

                // These files are written just before closing, so the assertions below show what
                // the window's close removes.
                Directory.CreateDirectory(Path.GetDirectoryName(temporal));
                File.WriteAllText(temporal, "%PDF");
                File.WriteAllText(html, "<html/>");
                File.WriteAllText(xsl, "<xsl/>");
                ventana.Close();
            });
            Assert.False(File.Exists(temporal));
            Assert.False(File.Exists(html));
            // The .xsl file outlives the close, while the Temp PDF and the generated HTML are
            // gone, so the test deletes the .xsl itself.
            Assert.True(File.Exists(xsl));
            File.Delete(xsl);
        }

        [Fact]
        public void ElCambioDeIdiomaTraduceLosTextosDeLaVentana()
        {
            Ventana.Con(() => new frmVisorEFirma(), ventana =>
            {
                try
                {
                    // Each entry names a language button and the texts expected after pressing it;
                    // Catalan and Galician keep the Spanish caption for the select page.
                    foreach (var idioma in new[]
                    {
                        new { Boton = "sbmEuskera", Titulo = "Sinatutako dokumentuen ikustailea", Ayuda = "Laguntza", Seleccionar = "Hautatu" },
                        new { Boton = "sbmCatlan", Titulo = "Visor de documents signats", Ayuda = "Ajuda", Seleccionar = "Seleccionar" },
                        new { Boton = "sbmGallego", Titulo = "Visor de documentos asinados", Ayuda = "Axuda", Seleccionar = "Seleccionar" },
                        new { Boton = "sbmCastellano", Titulo = "Visor de documentos firmados", Ayuda = "Ayuda", Seleccionar = "Seleccionar" },
                    })
                    {
                        Ventana.Pulsar(ventana, idioma.Boton);
                        Assert.Equal(idioma.Titulo, ventana.Text);
                        Assert.Equal(idioma.Ayuda, Ventana.Campo<BarItem>(ventana, "btnAyuda").Caption);
                        Assert.Equal(idioma.Seleccionar, Ventana.Campo<RibbonPage>(ventana, "PestSeleccionarFichero").Text);
                        // Only the active language's button is disabled, so exactly three of the
                        // four stay enabled.
                        Assert.False(Ventana.Campo<BarItem>(ventana, idioma.Boton).Enabled);
                        Assert.Equal(3, new[] { "sbmEuskera", "sbmCatlan", "sbmGallego", "sbmCastellano" }
                            .Count(b => Ventana.Campo<BarItem>(ventana, b).Enabled));
                    }
                }
                finally
                {
                    // The language is process-wide, so Spanish is restored even when an assertion
                    // fails, keeping later tests on the default texts.
                    Ventana.Pulsar(ventana, "sbmCastellano");
                }
            });
        }

        [Fact]
        public void AcercaDeMuestraLaAplicacionYSuVersion()
        {
            Ventana.Con(() => new frmVisorEFirma(), ventana =>
            {
                string[] textos = null;
                // This is registered before the click because the About dialog is modal: Pulsar
                // returns only after the dialog closes, and the timer ticks inside the dialog's
                // loop, copies the label texts and closes it.
                Ventana.AlAbrirse<AcercaDeFirma>(dialogo =>
                {
                    textos = dialogo.Controls.OfType<LabelControl>().Select(l => l.Text).ToArray();
                    dialogo.Close();
                });
                Ventana.Pulsar(ventana, "sbmAbout");
                Assert.Contains("Visor de firma electrónica", textos);
                // The expected version line is built from the program assembly's own version.
                Assert.Contains(textos, t => t.StartsWith("Versión " + typeof(frmVisorEFirma).Assembly.GetName().Version));
            });
        }

        [Fact]
        public void LaConfiguracionGuardaElServidorDeValidacionEnVaXmlYLaVentanaLoVuelveALeer()
        {
            string va = CarpetaDelPrograma.Ruta("VA.xml");
            // The file's text is kept so the finally block can write it back whatever the test
            // does.
            string original = File.ReadAllText(va);
            try
            {
                Ventana.Con(() => new frmVisorEFirma(), ventana =>
                {
                    Ventana.AlAbrirse<frmConfiguracion>(dialogo =>
                    {
                        // The LDAP_HOST field of the configuration dialog holds the validation
                        // server URL.
                        dialogo.Controls["LDAP_HOST"].Text = "http://127.0.0.1:9999/ocsp";
                        dialogo.Controls.OfType<SimpleButton>().Single(b => b.Text == "Aceptar").PerformClick();
                    });
                    Ventana.Pulsar(ventana, "buttonConfiguracion");
                    // After Aceptar, the window holds the new URL both in urlVA and in its cached
                    // XML text.
                    Assert.Equal("http://127.0.0.1:9999/ocsp", Ventana.Campo<string>(ventana, "urlVA"));
                    Assert.Contains("http://127.0.0.1:9999/ocsp", Ventana.Campo<string>(ventana, "_xmlComfig"));
                });
                // The file is read back as a DataSet, where the first row of the first table has
                // one column per setting; TSA_PORT must still read 8090 after the save.
                DataSet leido = new DataSet();
                leido.ReadXml(va);
                Assert.Equal("http://127.0.0.1:9999/ocsp", leido.Tables[0].Rows[0]["LDAP_HOST"]);
                Assert.Equal("8090", leido.Tables[0].Rows[0]["TSA_PORT"]);
            }
            finally
            {
                File.WriteAllText(va, original);
            }
        }

        [Fact]
        public void LimpiarDevuelveLaVentanaASuEstadoInicial()
        {
            Ventana.Con(() => new frmVisorEFirma(), ventana =>
            {
                // Each field is set by hand to the state a loaded file leaves, so Limpiar has
                // something to undo without opening a file.
                Ventana.Campo<BarItem>(ventana, "barButtonGuardarCopia").Enabled = true;
                Ventana.Campo<RibbonPage>(ventana, "PestEDoc").Visible = true;
                Ventana.Campo<RibbonPage>(ventana, "PestDatosGenerales").Text = "Documentos(2)";
                Ventana.Campo<GroupControl>(ventana, "groupFirmas").Show();

                Ventana.Pulsar(ventana, "barButtonLimpiar");

                Assert.False(Ventana.Campo<BarItem>(ventana, "barButtonGuardarCopia").Enabled);
                Assert.False(Ventana.Campo<RibbonPage>(ventana, "PestEDoc").Visible);
                // The page caption loses its document-count suffix.
                Assert.Equal("Documentos", Ventana.Campo<RibbonPage>(ventana, "PestDatosGenerales").Text);
                Assert.False(Ventana.Campo<GroupControl>(ventana, "groupFirmas").Visible);
                Assert.Equal(DockStyle.Fill, Ventana.Campo<GroupControl>(ventana, "groupDocumentoPie").Dock);
                // The zip path is cleared to an empty string, not to null.
                Assert.Equal(string.Empty, Ventana.Campo<string>(ventana, "_pathZip"));
            });
        }
    }
}
