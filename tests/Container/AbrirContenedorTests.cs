using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Security.Tests.Security;
using Security.Tests.Programa;
using VisorEFirma;
using Xunit;

namespace Security.Tests.Container
{
    /// <summary>
    /// Opening signed containers in the main window, as the user does: from the command line, the
    /// open dialog and drag and drop; the documents in the gallery, the signature grid and the global
    /// verification.
    /// </summary>
    [Collection("Programa")]
    public class AbrirContenedorTests
    {
        private readonly string carpeta = TestPki.TempDir();

        /// <summary>
        /// A container with a good signature (time stamp and OCSP answer), a document changed after
        /// it was signed, and a signature without time stamp. (Text documents: the PDF viewer's
        /// licence check stops a PDF from being shown.)
        /// </summary>
        private string ContenedorFirmas()
        {
            byte[] bueno = Encoding.UTF8.GetBytes("Contrato");
            byte[] alterado = Encoding.UTF8.GetBytes("Contrato alterado");
            byte[] texto = Encoding.UTF8.GetBytes("Anexo");
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>();
            ContenedorPrueba.AnadirDocumento(entradas, "bueno.txt", bueno, ContenedorPrueba.Firma(bueno, true, true));
            ContenedorPrueba.AnadirDocumento(entradas, "alterado.txt", alterado, ContenedorPrueba.Firma(Encoding.UTF8.GetBytes("Contrato original"), true, true));
            ContenedorPrueba.AnadirDocumento(entradas, "sinsello.txt", texto, ContenedorPrueba.Firma(texto, false, false));
            return TestPki.Write(carpeta, "firmas.eRENTERIX", ContenedorPrueba.Zip(entradas));
        }

        [Fact]
        public void DesdeLaLineaDeOrdenesLosDocumentosLlenanLaGaleriaYElZipInteriorElDesplegable()
        {
            string path = TestPki.Write(carpeta, "completo.eRENTERIX", ContenedorPrueba.ContenedorCompleto());
            Visor.ConFichero(path, ventana =>
            {
                Assert.Equal(new[] { "anexo.txt", "contrato.pdf" }, Visor.Galeria(ventana));
                BarItemLinkCollection zips = Ventana.Campo<RibbonPageGroup>(ventana, "ribbonPageGroupDocumentosZip").ItemLinks;
                BarButtonItem zip = (BarButtonItem)Assert.Single(zips).Item;
                Assert.Equal("planos.zip", zip.Caption);
                Assert.Equal(new[] { "factura.xml", "plano.txt" }, ((PopupMenu)zip.DropDownControl).ItemLinks.Select(l => l.Item.Caption).ToArray());
                Assert.Equal("Documentos(3)", Ventana.Campo<RibbonPage>(ventana, "PestDatosGenerales").Text);
            });
        }

        [Fact]
        public void ElDialogoDeAbrirYArrastrarYSoltarAbrenElFicheroElegido()
        {
            string contenedor = ContenedorFirmas();
            string firma = TestPki.Write(carpeta, "suelta.pk7", TestPki.Pkcs7(Encoding.UTF8.GetBytes("Firmado"), true));
            Ventana.Con(() => new frmVisorEFirma(), ventana =>
            {
                Ventana.AlAbrirseElDialogoDeFichero(contenedor);
                Ventana.Pulsar(ventana, "ctrlSeleccionarFichero");
                Visor.EsperarCarga(ventana);
                Assert.Equal(new[] { "alterado.txt", "bueno.txt", "sinsello.txt" }, Visor.Galeria(ventana));

                Visor.Soltar(ventana, firma);
                Assert.Equal(new[] { "suelta.txt" }, Visor.Galeria(ventana));
                Assert.Equal(firma, Ventana.Campo<string>(ventana, "_pathZip"));
            });
        }

        [Fact]
        public void LaRejillaDeFirmasMuestraElFirmanteYLasTresComprobacionesDeCadaFirma()
        {
            Visor.ConFichero(ContenedorFirmas(), ventana =>
            {
                // VAL_FIRM, VAL_CERT, VAL_TSA: 1 valid, 0 not valid, -2 no information (no OCSP answer, no time stamp).
                Dictionary<string, object[]> esperado = new Dictionary<string, object[]>
                {
                    { "alterado.txt", new object[] { 0m, 1m, 1m } },
                    { "bueno.txt", new object[] { 1m, 1m, 1m } },
                    { "sinsello.txt", new object[] { 1m, -2m, -2m } }
                };
                foreach (KeyValuePair<string, object[]> documento in esperado)
                {
                    Visor.ElegirEnGaleria(ventana, documento.Key);
                    DataRow fila = Assert.Single(Visor.Firmas(ventana).Rows.Cast<DataRow>());
                    Assert.Equal("Firmante Prueba", fila["FIRM"]);
                    Assert.Equal(documento.Value, new[] { fila["VAL_FIRM"], fila["VAL_CERT"], fila["VAL_TSA"] });
                    Assert.Contains(documento.Key, Ventana.Campo<GroupControl>(ventana, "groupFirmas").Text);
                }
            });
        }

        [Fact]
        public void LaVerificacionGlobalListaCadaFirmaDeCadaDocumento()
        {
            Visor.ConFichero(ContenedorFirmas(), ventana =>
            {
                DataSet firmas = null;
                object enLaRejilla = null;
                Visor.AlTerminarDeCargar<frmVerificacionGlobal>(dialogo =>
                {
                    firmas = Ventana.Campo<DataSet>(dialogo, "dsFirmas");
                    enLaRejilla = Ventana.Campo<GridControl>(dialogo, "GridDatos").DataSource;
                    dialogo.Close();
                });
                Ventana.Pulsar(ventana, "barButtonVerificacionGlobal");
                Assert.Same(firmas, enLaRejilla);
                DataTable filas = firmas.Tables[0];
                Assert.Equal(new[] { "alterado.txt 0 Firmante Prueba", "bueno.txt 1 Firmante Prueba", "sinsello.txt 1 Firmante Prueba" },
                    filas.Rows.Cast<DataRow>().Select(f => f["DOCUMENTO"] + " " + f["VAL_FIRM"] + " " + f["FIRM"]).ToArray());
            });
        }

        [Fact]
        public void UnEdocYUnPk7SueltoSeAbrenYUnFicheroQueNoEsContenedorDaElMensajeDeError()
        {
            string edoc = TestPki.Write(carpeta, "edoc.xml", Encoding.UTF8.GetBytes(ContenedorPrueba.Edoc(new Dictionary<string, byte[]>
            {
                { "contrato.txt", Encoding.UTF8.GetBytes("Contrato") }, { "anexo.xml", Encoding.UTF8.GetBytes("<anexo>1</anexo>") }
            })));
            Visor.ConFichero(edoc, ventana =>
            {
                Assert.Equal(new[] { "contrato.txt", "anexo.xml" }, Visor.Galeria(ventana));
                Assert.Equal(1m, Visor.Firmas(ventana).Rows[0]["VAL_FIRM"]);
                Assert.True(Ventana.Campo<RibbonPage>(ventana, "PestEDoc").Visible);
                DataRow mensaje = Ventana.Campo<DataSet>(ventana, "dsFirmasEdoc").Tables[0].Rows[0];
                Assert.Equal(new object[] { "Firmante Prueba", 1m, 1m }, new[] { mensaje["FIRM"], mensaje["VAL_FIRM"], mensaje["VAL_TSA"] });

                // An eDoc whose one document is an empty zip leaves no document selected; its eDOC page still opens.
                Visor.Soltar(ventana, TestPki.Write(carpeta, "vacio.xml", Encoding.UTF8.GetBytes(ContenedorPrueba.Edoc(new Dictionary<string, byte[]>
                {
                    { "vacio.zip", ContenedorPrueba.Zip(new Dictionary<string, byte[]>()) }
                }))));
                Ventana.Campo<RibbonControl>(ventana, "MenuSuperior").SelectedPage = Ventana.Campo<RibbonPage>(ventana, "PestEDoc");
                Assert.True(Ventana.Campo<GroupControl>(ventana, "groupFirmaEdoc").Visible);

                Visor.Soltar(ventana, TestPki.Write(carpeta, "suelta.pk7", TestPki.Pkcs7(Encoding.UTF8.GetBytes("texto firmado"), true)));
                Assert.Equal(new[] { "suelta.txt" }, Visor.Galeria(ventana));
                Assert.Equal(1m, Visor.Firmas(ventana).Rows[0]["VAL_FIRM"]);

                string aviso = null;
                Ventana.AlAbrirse<frmMensaje>(dialogo =>
                {
                    aviso = Ventana.Campo<MemoEdit>(dialogo, "memoMensaje").Text;
                    dialogo.Close();
                });
                Visor.Soltar(ventana, TestPki.Write(carpeta, "roto.eRENTERIX", Encoding.ASCII.GetBytes("no es un zip")));
                Assert.Equal("El fichero no tiene un formato correcto", aviso);
                Assert.Empty(Visor.Galeria(ventana));
            });
        }
    }

    /// <summary>
    /// What the container tests do on the main window beyond Ventana: start it with a file, as
    /// Program.Main does, pick a gallery item, drop a file, answer the open dialog.
    /// </summary>
    internal static class Visor
    {
        private const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// new frmVisorEFirma(path), shown and activated: the file loads on its first activation. (Under
        /// Xvfb with no window manager Mono gives no window the focus, so the activation is raised here.)
        /// </summary>
        public static void ConFichero(string path, Action<frmVisorEFirma> prueba)
        {
            Ventana.Con(() => new frmVisorEFirma(path), ventana =>
            {
                typeof(Form).GetMethod("OnActivated", Miembros).Invoke(ventana, new object[] { EventArgs.Empty });
                EsperarCarga(ventana);
                prueba(ventana);
            });
        }

        /// <summary>Waits until the window's loader is idle and its wait form closed.</summary>
        public static void EsperarCarga(frmVisorEFirma ventana)
        {
            System.ComponentModel.BackgroundWorker cargador = Ventana.Campo<System.ComponentModel.BackgroundWorker>(ventana, "back");
            DateTime limite = DateTime.Now.AddSeconds(60);
            do
            {
                Ventana.Procesar();
            }
            while ((cargador.IsBusy || Application.OpenForms.OfType<AplicacionPreload.formPreload>().Any(f => f.Visible)) && DateTime.Now < limite);
        }

        public static string[] Galeria(frmVisorEFirma ventana)
        {
            RibbonGalleryBarItem galeria = Ventana.Campo<RibbonGalleryBarItem>(ventana, "contenedorFicheros");
            return galeria.Gallery.Groups.Count == 0 ? new string[0] : galeria.Gallery.Groups[0].Items.Select(i => i.Caption).ToArray();
        }

        /// <summary>The user's click on a document of the gallery.</summary>
        public static void ElegirEnGaleria(frmVisorEFirma ventana, string documento)
        {
            InRibbonGallery galeria = Ventana.Campo<RibbonGalleryBarItem>(ventana, "contenedorFicheros").Gallery;
            GalleryItem item = galeria.Groups[0].Items.Single(i => i.Caption == documento);
            typeof(InRibbonGallery).GetMethod("OnItemClick", Miembros).Invoke(galeria, new object[] { item });
            EsperarCarga(ventana);
        }

        /// <summary>The rows of the signature grid.</summary>
        public static DataTable Firmas(frmVisorEFirma ventana)
        {
            DataSet firmas = Ventana.Campo<DataSet>(ventana, "dsFirmas");
            Assert.Same(firmas, Ventana.Campo<GridControl>(ventana, "GridDatos").DataSource);
            return firmas.Tables[0];
        }

        /// <summary>A file dropped on the window.</summary>
        public static void Soltar(frmVisorEFirma ventana, string path)
        {
            DataObject datos = new DataObject(DataFormats.FileDrop, new[] { path });
            DragEventArgs arrastre = new DragEventArgs(datos, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Control).GetMethod("OnDragDrop", Miembros).Invoke(ventana, new object[] { arrastre });
            EsperarCarga(ventana);
        }

        /// <summary>
        /// When a dialog of type T opens, activates it (it loads on its first activation, which Mono
        /// does not raise under Xvfb with no window manager) and, once loaded, runs accion on it.
        /// </summary>
        public static void AlTerminarDeCargar<T>(Action<T> accion) where T : Form
        {
            Ventana.AlAbrirse<T>(dialogo =>
            {
                if (Ventana.Campo<bool>(dialogo, "_primeraVez"))
                {
                    typeof(Form).GetMethod("OnActivated", Miembros).Invoke(dialogo, new object[] { EventArgs.Empty });
                }
                accion(dialogo);
            });
        }
    }
}
