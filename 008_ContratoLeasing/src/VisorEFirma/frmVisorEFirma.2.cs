using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Leadtools.Codecs;
using Leadtools.WinForms;
using PDFtoolkitX;
using VisorEFirma;
using com.renterix.eRenterixFirma;
using com.renterix.security;
using RENTERIX.Windows;
using System.Globalization;

namespace VisorEFirma
{
    public partial class frmVisorEFirma : RibbonForm
    {
        #region "Variables"

        //Lista de documentos firmados
        protected List<DocumentoFirmado> Documentos //Para que la aplicación pueda ser usada desde la clase que llama.
        {
            get { return docus; }
            set { docus = value; }
        }
        //características de la firma
        private List<ASN1OCSPResponse> listaResp = new List<ASN1OCSPResponse>(); //Listado de las respuestas del servicio OCSP.
        private List<ASN1PKCS7> listaFirmas = new List<ASN1PKCS7>(); //Listado de firmas de un documento.
        private List<ASN1TSAResponse> listaTSARespone = new List<ASN1TSAResponse>(); //Listado de todas las respuestas del sello de tiempo.
        private List<ASN1TimeStampToken> listaTST = new List<ASN1TimeStampToken>(); //Listado de todos los sellos de tiempo de un documento.
        //Imagenes
        protected bool _primeraVez = true; //Variable que permite que esté cargada la aplicación para ejecutar ciertos métodos.
        private RasterCodecs codec = new RasterCodecs();
        protected RasterImageViewer visorImagen = new RasterImageViewer();
        //Html para visualizar documentos estructurados
        private List<String> listaHtmlBorrar = new List<String>(); //Listado de ficheros con formato html para poderlos borrar.
        //Lista con ficheros para imprimir.
        private List<String> listaTifsAImprimir = new List<String>(); //Listado de ficheros para imprimir.
        private string _xmlComfig = string.Empty; //Path al fichero de configuración.
        protected DataSet dsConfig = new DataSet(); //Fichero de configuración.
        protected Int32 portTSA = 443;
        #endregion

        #region "Constructores y Propiedades"

        public frmVisorEFirma()
        {
            // The imaging kernel is unlocked before InitializeComponent so it is ready before any
            // component of the form is built.
            RasterSupport.Unlock(Leadtools.RasterSupportType.Kernel, kLeadToolsKey);
            InitializeComponent();
        }

        public frmVisorEFirma(string pathRENTERIX)
        {
            RasterSupport.Unlock(Leadtools.RasterSupportType.Kernel, kLeadToolsKey);
            _pathZip = pathRENTERIX;
            InitializeComponent();
        }
        #endregion

        #region "Métodos"

        protected void DocumentoDentrodeZipClickeado(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ficheroDentroZipSeleccionado = (BarButtonItem)e.Item;

            // Unchecking the gallery leaves the clicked compressed entry as the only selection,
            // which CargarDocumentoSeleccionado relies on.
            for (int i = 0; i < contenedorFicheros.Gallery.Groups[0].Items.Count; i++)
            {
                contenedorFicheros.Gallery.Groups[0].Items[i].Checked = false;
            }

            CargarDocumentoSeleccionado();
        }

        private void frmPrincipalMDI_Load(Object sender, EventArgs e)
        {
            // Turned off so that back_DoWork, which runs on a worker thread, can touch the ribbon,
            // gallery and grid without the cross-thread check throwing.
            CheckForIllegalCrossThreadCalls = false;
            pdfViewer.ActivateLicense("PDF-TOOLKIT-LICENSE-KEY");
            documento = new gtPDFDocumentXClass();
            documento.ActivateLicense("PDF-TOOLKIT-LICENSE-KEY");

            configurarGrid(MenuSuperior.SelectedPage.PageIndex);

            visorImagen.Visible = false;
            groupContedorPDF.Controls.Add(visorImagen);

            visorImagen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(visorImagen_PreviewKeyDown);
            pathCarpetaAplicacion = Application.StartupPath;
            // Temporary files left from an earlier run are removed before logging and
            // configuration are set up.
            BorarTemporalesAlInicio(pathCarpetaAplicacion + @"\Temp");
            InicializarLog();
            CargarDatosConfiguracion();
        }

        private void frmPrincipalMDI_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the window regains focus; the flag makes the file passed
            // on the command line load only on the first activation.
            if (_primeraVez)
            {
                _primeraVez = false;
                if (_pathZip != null && _pathZip != string.Empty)
                {
                    // The command line accepts only eRENTERIX, ZIP and XML files, while drag and
                    // drop also accepts FP7 and PK7.
                    if (EsFicheroExtension(_pathZip, "eRENTERIX") || EsFicheroExtension(_pathZip, "ZIP") || EsFicheroExtension(_pathZip, "XML"))
                    {
                        if (File.Exists(_pathZip))
                        {
                            PestDatosGenerales.Visible = true;
                            MenuSuperior.SelectedPage = PestSeleccionarFichero;
                            CargarZip();
                        }
                    }
                }
            }
        }

        protected virtual void ctrlSeleccionarFichero_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            buscador = new OpenFileDialog();

            buscador.Filter = "Archivos eRENTERIX (*.eRENTERIX)|*.eRENTERIX; //|Archivos eDoc (*.xml)|*.xml|eDocs comprimidos (*.zip)|*.zip|Archivos PKC7 (*.pk7)|*.pk7|Archivos de factura electrónica (*.fp7)|*.fp7";
            buscador.FilterIndex = 1;
            buscador.RestoreDirectory = true;

            if (buscador.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (buscador.OpenFile() != null)
                    {
                        // The whole file is read into memory only to measure its size; loading
                        // itself works again from the path.
                        byte[] ficheroCargado = System.IO.File.ReadAllBytes(buscador.FileName);

                        // 20971520 bytes is 20 × 1048576, i.e. 20 MB; files at or above it need
                        // the user's confirmation before loading.
                        if (ficheroCargado.Length >= 20971520)
                        {
                            // Dividing by a decimal keeps the fraction, e.g. 25165824 bytes gives
                            // 24.00 MB where integer division would drop the part after the point.
                            decimal tamanoFich = ficheroCargado.Length / (decimal)1048576;
                            if (MessageBox.Show("El documento que desea abrir ocupa " + tamanoFich.ToString("n2") + " MB, y puede provocar que se ralentice la aplicación. ¿Desea continuar?", "Adevertencia", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                MenuSuperior.SelectedPage = PestDatosGenerales;
                                _pathZip = buscador.FileName;
                                CargarZip();
                            }
                        }
                        else
                        {
                            MenuSuperior.SelectedPage = PestDatosGenerales;
                            OcultarPanelFirmasDocumento();
                            _pathZip = buscador.FileName;
                            CargarZip();
                        }
                    }
                }
                catch (Exception ex)
                {
                    frmMensaje.MostrarMensaje(Mensajes.Literales.ZipNoLeido(ex.Message));
                }
            }
        }

        private void back_DoWork(object sender, DoWorkEventArgs e)
        {
            //desactivar el menú superior hasta que se haya cargado todo lo de ahora.
            MenuSuperior.SuspendLayout();
            // The argument selects the job: 1 reads the whole container named by _pathZip and
            // rebuilds the document list and menus, 2 only reloads the signature data of the
            // document currently selected.
            int coger = (int)e.Argument;
            switch (coger)
            {
                case 1:

                    //para que empiece a coger cuando haya cargado el zip
                    docus = DocumentoFirmado.DocumentosFirmados(_pathZip);

                    // Cleared before reading so items from a previously opened container never mix
                    // with the new ones.
                    contenedorFicheros.Gallery.Groups[0].Items.Clear();

                    if (docus != null && docus.Count > 0)
                    {
                        contenedorFicheros.BeginUpdate();
                        //eliminar los ficheros que va cogiendo en caso de estar cargando otro zip (el anterior)
                        ribbonPageGroupDocumentosZip.ItemLinks.Clear();

                        //actualizar el estado del menú superior.
                        barButtonGuardarCopia.Enabled = true;

                        for (int i = 0; i < docus.Count; i++)
                        {
                            //Si es un zip que viene comprimido en el eRENTERIX
                            if (docus[i].TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.ZIP)
                            {
                                SuspendLayout();

                                PopupMenu miPopupMenu = new PopupMenu(this.components);
                                miPopupMenu.BeginInit();
                                miPopupMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
                                miPopupMenu.ShowCaption = true;
                                miPopupMenu.Ribbon = MenuSuperior;
                                BarButtonItem primerElemento = null;
                                //mostrar todos los ficheros que se han extraido del zip dentro del menú
                                for (int j = 0; j < docus[i].ListaPathsFicherosDescomprimidos.Count; j++)
                                {
                                    BarButtonItem menuPopup = new BarButtonItem();
                                    menuPopup.BeginUpdate();
                                    menuPopup.Name = "menuItem" + i + "" + j;
                                    menuPopup.Id = j;
                                    menuPopup.Caption = System.IO.Path.GetFileName(docus[i].ListaPathsFicherosDescomprimidos[j]);
                                    menuPopup.ImageIndex = IndiceImagen(docus[i].ListaPathsFicherosDescomprimidos[j]);
                                    menuPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(DocumentoDentrodeZipClickeado);
                                    // Tag holds the position of the compressed document in docus,
                                    // not the position of the file inside it, so every entry of
                                    // one popup points back to the same document.
                                    menuPopup.Tag = i;
                                    menuPopup.EndUpdate();

                                    miPopupMenu.ItemLinks.Add(menuPopup);

                                    if (j == 0)
                                    {
                                        primerElemento = menuPopup;
                                    }
                                }

                                BarButtonItem todosZip = new BarButtonItem();
                                todosZip.BeginUpdate();
                                todosZip.ButtonStyle = BarButtonStyle.DropDown;
                                todosZip.Caption = docus[i].NombreDocumento;
                                todosZip.Description = docus[i].NombreDocumento;
                                todosZip.ImageIndex = IndiceImagen(docus[i]);
                                todosZip.Name = "botonZip" + i;
                                todosZip.Id = 0;
                                todosZip.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
                                todosZip.Visibility = BarItemVisibility.Always;
                                todosZip.DropDownControl = miPopupMenu;

                                ribbonPageGroupDocumentosZip.ItemLinks.Add(todosZip, false); //pedir que haga refresh el documento para que cargue las imágenes.

                                if (primerElemento != null)
                                {
                                    // Clicking the first extracted file runs
                                    // DocumentoDentrodeZipClickeado, which unchecks every gallery
                                    // item and loads that file, so a compressed entry becomes the
                                    // current selection as soon as its button is built.
                                    primerElemento.PerformClick();
                                }
                                todosZip.EndUpdate();

                                miPopupMenu.EndInit();
                                ResumeLayout();
                            }
                            else
                            {
                                contenedorFicheros.Visibility = BarItemVisibility.Always;
                                GalleryItem galeria = new GalleryItem();
                                galeria.Image = imgFicheros.Images[IndiceImagen(docus[i])];
                                galeria.HoverImage = imgHover.Images[IndiceImagen(docus[i])];
                                galeria.Caption = docus[i].NombreDocumento;
                                // Tag is the index into docus, not the gallery position, because
                                // compressed documents go to the ribbon group and leave gaps in
                                // the gallery order.
                                galeria.Tag = i;
                                contenedorFicheros.Gallery.Groups.Add(new GalleryItemGroup());
                                contenedorFicheros.Gallery.Groups[0].Items.Add(galeria);
                            }
                        }

                        //marcar la primera imagen
                        if (contenedorFicheros.Gallery.Groups.Count > 0 && contenedorFicheros.Gallery.Groups[0].Items.Count > 0)
                        {
                            contenedorFicheros.Gallery.Groups[0].Items[0].Checked = true;
                        }

                        //ocultar el título si no hay más documentos.
                        if (ribbonPageGroupDocumentosZip.ItemLinks.Count > 0)
                        {
                            ribbonPageGroupDocumentosZip.Visible = true;
                        }
                        else
                        {
                            ribbonPageGroupDocumentosZip.Visible = false;
                        }

                        //ocultar el título para los documentos si no los hay.
                        if (contenedorFicheros.Gallery.Groups.Count == 0 || contenedorFicheros.Gallery.Groups[0].Items.Count == 0)
                        {
                            ribbonPageGroupDocumentos.Visible = false;
                        }
                        else
                        {
                            ribbonPageGroupDocumentos.Visible = true;
                            // One column per item keeps every document on a single gallery row.
                            contenedorFicheros.Gallery.ColumnCount = contenedorFicheros.Gallery.Groups[0].Items.Count;
                        }

                        contenedorFicheros.EndUpdate();
                        CargarDatos(0);
                        //Mostramos las página de Verificación
                        ribbonPageVerificacionGlobal.Visible = true;
                        // The count shown on the tab adds gallery items to compressed-document
                        // buttons, e.g. 3 loose documents and 1 compressed container show "(4)".
                        PestDatosGenerales.Text = Mensajes.Literales.Documentos + '(' + (contenedorFicheros.Gallery.Groups[0].Items.Count + ribbonPageGroupDocumentosZip.ItemLinks.Count) + ')';

                        //Cargamos si hay edoc
                        if (docus[0].PerteneceAEDoc)
                        {
                            CargarEdoc();
                        }
                        else if (docus[0].EsEfirma)
                        {
                            CargarEFirma();
                        }
                        else
                        {
                            PestEDoc.Visible = false;
                        }
                    }
                    else
                    {
                        // On an empty or unreadable container the wait form may never have been
                        // created, hence the null test before closing it.
                        if (espere != null && espere.Visible == true) { espere.Close(); }
                        PestDatosGenerales.Text = Mensajes.Literales.Documentos;
                        pdfViewer.Visible = false;
                        rtBox.Visible = false;
                        wb.Visible = false;
                        AjustarBotones();
                        frmMensaje.MostrarMensaje(Mensajes.Literales.FormatoIncorrecto);
                        Limpiar();
                    }
                    break;
                case 2:
                    // Reloading needs a non-empty list and a selected index; otherwise the
                    // signature list and grid are emptied.
                    if (docus != null && docus.Count > 0 && IndiceDocumentoSeleccionado() != -1 && IndiceDocumentoSeleccionado() >= 0)
                    {
                        CargarDatos(IndiceDocumentoSeleccionado());
                    }
                    else
                    {
                        listaFirmas.Clear();
                        groupFirmas.Text = Mensajes.Literales.Firmas;
                        GridDatos.DataSource = null;
                        GridDatos.DataMember = null;
                    }
                    break;
            }
        }

        private void back_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (docus != null && docus.Count > 0 && IndiceDocumentoSeleccionado() >= 0)
                {
                    // The footer is added only once, and the flag on the first document stands for
                    // the whole list.
                    if (!docus[0].PieFirmaAnnadido)
                        docus = DocumentosFirmadosConPieFirmaAñadido();

                    MostrarPanelFirmasDocumento();
                }
                // Each extracted file and its footer copy get the container's creation, write and
                // access times. A failure here jumps to the catch, so later files keep their own
                // times.
                for (int i = 0; i < docus.Count; i++)
                {
                    File.SetCreationTime(docus[i].PathDocumento, File.GetCreationTime(_pathZip));
                    File.SetLastWriteTime(docus[i].PathDocumento, File.GetLastWriteTime(_pathZip));
                    File.SetLastAccessTime(docus[i].PathDocumento, File.GetLastAccessTime(_pathZip));

                    File.SetCreationTime(docus[i].PathDocumentoPieFirma, File.GetCreationTime(_pathZip));
                    File.SetLastWriteTime(docus[i].PathDocumentoPieFirma, File.GetLastWriteTime(_pathZip));
                    File.SetLastAccessTime(docus[i].PathDocumentoPieFirma, File.GetLastAccessTime(_pathZip));
                }

            }
            catch (Exception ex)
            {
                string errro = ex.Message;
            }
            // Runs whether or not the block above failed, so the selected document is always shown
            // and the menu layout always resumed.
            CargarFicheroContenido(IndiceDocumentoSeleccionado());
            MenuSuperior.ResumeLayout();
            // espere is read here without a null check, so the wait form must already exist
            // whenever the worker completes.
            if (espere.Visible == true)
            {
                espere.Close();
            }

            CargarOtrosDatos();
        }

        private void memo_DoubleClick(object sender, EventArgs e)
        {
            // The memo Tag holds the index of the signature within the selected document; a
            // negative Tag or no selected document does nothing.
            if (!(IndiceDocumentoSeleccionado() == -1) & (int)((MemoEdit)sender).Tag >= 0)
            {
                int item = (int)((MemoEdit)sender).Tag;

                string pathPDFDocumentoGestorCopiaPanel = string.Empty;
                // For .pk7 and .fp7 containers no working copy is made and the signature form
                // receives an empty path.
                if (Path.GetExtension(_pathZip).ToLower() != ".pk7" && Path.GetExtension(_pathZip).ToLower() != ".fp7")
                {
                    // The copy name appends "1." and the extension, which already carries its dot,
                    // e.g. "doc.pdf" becomes "doc.pdf1..pdf".
                    pathPDFDocumentoGestorCopiaPanel = docus[IndiceDocumentoSeleccionado()].PathDocumento + "1." + Path.GetExtension(docus[IndiceDocumentoSeleccionado()].PathDocumento);
                    File.Copy(docus[IndiceDocumentoSeleccionado()].PathDocumento, pathPDFDocumentoGestorCopiaPanel, true);
                }

                frmFirma formFirma = null;

                if (!docus[IndiceDocumentoSeleccionado()].EsFacturaEAEAT)
                    formFirma = new frmFirma(docus[IndiceDocumentoSeleccionado()].ListaPathFirmas[item], pathPDFDocumentoGestorCopiaPanel, docus[IndiceDocumentoSeleccionado()].ListaPathVerificacionesFirma[item], docus[IndiceDocumentoSeleccionado()].ListaPathPeticionesSellosFirma[item], docus[IndiceDocumentoSeleccionado()].ListaPathSellosFirma[item], PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, IndiceDocumentoSeleccionado(), item, false);
                else
                    formFirma = new frmFirma(docus[IndiceDocumentoSeleccionado()].FirmaFacturaEAEAT, pathPDFDocumentoGestorCopiaPanel, _xmlComfig);

                formFirma.ShowDialog(this);

                // When the signature form added an OCSP response the whole container is reloaded
                // so the grid shows the new verification state.
                if (formFirma.OCSPAgregado)
                {
                    MenuSuperior.SelectedPage = PestDatosGenerales;
                    CargarZip();
                }
            }
        }

        private void MenuSuperior_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
        }

        private void MenuSuperior_SelectedPageChanged(object sender, EventArgs e)
        {
            configurarGrid(MenuSuperior.SelectedPage.PageIndex);
        }

        private void frmPrincipalMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The open file is released before cleanup so the temporary copies are no longer
                // held when they are deleted.
                SoltarFichero();
                Limpiar();
                //Mirar si hay algún proceso extra abierto de esta aplicación en lugar del número 1 que es el actual
                Process proceso = Process.GetCurrentProcess();

                bool esUltimoProceso = false;
                //La GUI tiene que ser la última que se cierre.
                Process[] vEFirmas = Process.GetProcessesByName("VisorEFirma.exe");
                esUltimoProceso = vEFirmas.Length <= 1;

                Process[] gEFirmas = Process.GetProcessesByName("GestorEFirma.exe");
                esUltimoProceso = gEFirmas.Length <= 1;

                //Cerrar modulos si han sido cargados
                bool moduloPdfCargado = false;
                for (int i = 0; i < proceso.Modules.Count; i++)
                {
                    proceso.Modules[i].Dispose();
                    if (_acrobat9Instalado && proceso.Modules[i].ModuleName.ToLower().StartsWith("acropdf"))
                    {
                        moduloPdfCargado = true;
                    }
                }

                proceso.Dispose();
                //Limpiar todos los ficheros temporales.
                if (esUltimoProceso)
                {
                    // The shared temporary folder is only emptied when this is judged to be the
                    // last running instance, so other instances keep their files.
                    EliminarTodoCarpetaTemporal(pathCarpetaAplicacion + @"\Temp");
                }

                //borrar ficheros html
                for (int i = 0; i < listaHtmlBorrar.Count; i++)
                {
                    try
                    {
                        if (File.Exists(listaHtmlBorrar[i])) { File.Delete(listaHtmlBorrar[i]); }
                    }
                    catch (Exception ex)
                    {
                        //No hacer nada con esta excepción
                    }
                }

                //Borrar los ficheros xml, html de la carpeta XSL que se hayan quedado al abrir ficheros sin XSL
                string pathCarpetaXsl = pathCarpetaAplicacion + @"\XSL";
                string[] ficherosXML;
                // Directory.GetFiles throws when the XSL folder is missing; the outer catch then
                // skips the TIFF cleanup below.
                ficherosXML = Directory.GetFiles(pathCarpetaXsl);
                foreach (string fichero in ficherosXML)
                {
                    if (fichero.ToUpper().EndsWith(".XML") || fichero.ToUpper().EndsWith(".HTML"))
                    {
                        try
                        {
                            if (File.Exists(fichero))
                            {
                                File.Delete(fichero);
                            }
                        }
                        catch (Exception ex)
                        {
                            //No hacer nada con esta excepción
                        }
                    }
                }

                //borrar ficheros tiff
                for (int i = 0; i < listaTifsAImprimir.Count; i++)
                {
                    try
                    {
                        if (File.Exists(listaTifsAImprimir[i]))
                        {
                            File.Delete(listaTifsAImprimir[i]);
                        }
                    }
                    catch (Exception ex)
                    {
                        //No hacer nada con esta excepción
                    }
                }

                //Enviar señal para cerrar el proceso autoadobe si le queda vida
                if (moduloPdfCargado)
                {
                    // Killing the current process ends it at once, so nothing after this call
                    // runs.
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception) { }
        }

        private void barEditItemDocus_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void contenedorFicheros_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            CargarDocumentoSeleccionado();
        }

        private void contenedorFicheros_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // A null compressed entry tells the loader that the selection comes from the gallery,
            // and only the clicked item stays checked.
            ficheroDentroZipSeleccionado = null;
            for (int i = 0; i < contenedorFicheros.Gallery.Groups[0].Items.Count; i++)
            {
                contenedorFicheros.Gallery.Groups[0].Items[i].Checked = false;
            }
            e.Item.Checked = true;
        }
        #endregion
        #region "Boton Idiomas y Acerca De..."

        private void sbmCastellano_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each language button sets the message culture, disables itself, enables the other
            // three and reloads the form texts.
            Mensajes.Literales.Culture = new System.Globalization.CultureInfo("es-ES");
            sbmCastellano.Enabled = false;
            sbmCatlan.Enabled = true;
            sbmEuskera.Enabled = true;
            sbmGallego.Enabled = true;
            CargarLileralesFormulario();
        }

        private void sbmEuskera_ItemClick(object sender, ItemClickEventArgs e)
        {
            Mensajes.Literales.Culture = new System.Globalization.CultureInfo("eu-ES");
            var primerCampo = Mensajes.Literales.PrimerCampo;
            sbmCastellano.Enabled = true;
            sbmCatlan.Enabled = true;
            sbmEuskera.Enabled = false;
            sbmGallego.Enabled = true;
            CargarLileralesFormulario();
        }

        private void ç_ItemClick(object sender, ItemClickEventArgs e)
        {
            Mensajes.Literales.Culture = new System.Globalization.CultureInfo("ca-ES");
            var primerCampo = Mensajes.Literales.PrimerCampo;
            sbmCastellano.Enabled = true;
            sbmCatlan.Enabled = false;
            sbmEuskera.Enabled = true;
            sbmGallego.Enabled = true;
            CargarLileralesFormulario();
        }

        private void sbmGallego_ItemClick(object sender, ItemClickEventArgs e)
        {
            Mensajes.Literales.Culture = new System.Globalization.CultureInfo("gl-ES");
            sbmCastellano.Enabled = true;
            sbmCatlan.Enabled = true;
            sbmEuskera.Enabled = true;
            sbmGallego.Enabled = false;
            CargarLileralesFormulario();
        }

        private void sbmAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            AcercaDeFirma f = new AcercaDeFirma();
            f.ShowDialog();
        }

        #endregion


        private void btnAtras_Click_1(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Prior();
            }

            if (visorImagen.Visible)
            {
                // Image pages are numbered from 1; AjustarBotones then enables or disables the
                // navigation buttons for the new page.
                visorImagen.Image.Page -= 1;
            }
            AjustarBotones();
        }

        private void btnSiguientePDF_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Next();
            }

            if (visorImagen.Visible)
            {
                visorImagen.Image.Page += 1;
            }
            AjustarBotones();
        }

        private void btnPrimeraPagina_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.First();
            }

            if (visorImagen.Visible)
            {
                visorImagen.Image.Page = 1;
            }
            AjustarBotones();
        }

        private void btnUiltmaPagina_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Last();
            }

            if (visorImagen.Visible)
            {
                // The last page number equals PageCount because numbering starts at 1.
                visorImagen.Image.Page = visorImagen.Image.PageCount;
            }
            AjustarBotones();
        }

        private void btnZoomMas_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                // The PDF view zooms in steps of 10.
                pdfViewer.Zoom += 10;

            }
            if (rtBox.Visible)
            {
                // The text box zooms in steps of 2, so the highest factor it can reach is 63,
                // under the RichTextBox limit of 64.
                if (rtBox.ZoomFactor <= 61)
                {
                    rtBox.ZoomFactor += 2;
                }
            }
            if (visorImagen.Visible)
            {
                // The image view scales in steps of 0.2 and stops growing once the factor passes
                // 10.
                if (visorImagen.ScaleFactor <= 10)
                {
                    visorImagen.ScaleFactor += 0.20F;
                }
            }
        }

        private void btnZoomMenos_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Zoom -= 10;
            }
            if (rtBox.Visible)
            {
                // Lowering only from 3 or more keeps the factor at 1 or above, within the
                // RichTextBox range.
                if (rtBox.ZoomFactor >= 3)
                {
                    rtBox.ZoomFactor -= 2;
                }
            }
            if (visorImagen.Visible)
            {
                if (visorImagen.ScaleFactor >= 0.20)
                {
                    visorImagen.ScaleFactor -= 0.20F;
                }
            }
        }

        private void btnAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The help file is looked up relative to the current working directory; errors are
                // passed on to the caller.
                Help.ShowHelp(this, "ayuda.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                throw;
            }

        }

        protected virtual void frmPrincipalMDI_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] ficheros = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped file is used; the rest are ignored.
                if (ficheros.Length > 0 && File.Exists(ficheros[0]))
                {
                    if (EsFicheroExtension(ficheros[0], "eRENTERIX") ||
                        EsFicheroExtension(ficheros[0], "XML") || EsFicheroExtension(ficheros[0], "ZIP") ||
                        EsFicheroExtension(ficheros[0], "FP7") || EsFicheroExtension(ficheros[0], "PK7"))
                    {
                        ctrlDatosFichSeleccionado.Visible = true;
                        MenuSuperior.SelectedPage = PestDatosGenerales;
                        _pathZip = ficheros[0];
                        CargarZip();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void pdfViewer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Page Down, Page Up, Home and End act like the navigation buttons, and only when the
            // matching button is enabled.
            if (e.KeyCode == Keys.Next && btnSiguientePDF.Enabled == true) { btnSiguientePDF_Click(sender, e); }
            if (e.KeyCode == Keys.Prior && btnAtras.Enabled == true) { btnAtras_Click_1(sender, e); }
            if (e.KeyCode == Keys.Home && btnPrimeraPagina.Enabled == true) { btnPrimeraPagina_Click(sender, e); }
            if (e.KeyCode == Keys.End && btnUiltmaPagina.Enabled == true) { btnUiltmaPagina_Click(sender, e); }
        }

        private void visorImagen_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Next && btnSiguientePDF.Enabled == true) { btnSiguientePDF_Click(sender, e); }
            if (e.KeyCode == Keys.Prior && btnAtras.Enabled == true) { btnAtras_Click_1(sender, e); }
            if (e.KeyCode == Keys.Home && btnPrimeraPagina.Enabled == true) { btnPrimeraPagina_Click(sender, e); }
            if (e.KeyCode == Keys.End && btnUiltmaPagina.Enabled == true) { btnUiltmaPagina_Click(sender, e); }
        }

        private void frmPrincipalMDI_DragOver(object sender, DragEventArgs e)
        {
            // Every drag is offered as a copy; the file type is only checked on drop.
            e.Effect = DragDropEffects.Copy;
        }

        private void MenuSuperior_SizeChanged(object sender, EventArgs e)
        {
            // The widths follow the form width minus a fixed margin so the gallery and grids fit
            // inside the window.
            contenedorFicheros.Width = this.Width - 20;
            groupFirmaEdoc.Width = MenuSuperior.Width;
            GridControlFirmaEdocPestanna.Width = this.Width - 30;
            GridDatos.Width = this.Width - 30;
        }

        private void txtPag_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter jumps to the typed page; leaving the box does the same.
            if (e.KeyCode == Keys.Enter) IrAPagina();
        }

        private void txtPag_Leave(object sender, EventArgs e)
        {
            IrAPagina();
        }

    }

}
