/*
 * Opens a package of signed documents or a single signed file, shows each document in a matching
 * viewer and lists the verification state of its signatures. Every entry point stores the path in
 * _pathZip and calls CargarZip, which starts the BackgroundWorker and then blocks on a modal wait
 * dialog. Task 1 fills docus and builds gallery items and zip menus whose Tags index docus, and
 * IndiceDocumentoSeleccionado reads that selection back for later actions. CargarGridFirmas must
 * fill dsFirmas before DocumentosFirmadosConPieFirmaAñadido writes the footer copies that
 * CargarFicheroContenido shows. Closing releases the viewers and deletes temporary files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using com.renterix.security;
using PDFtoolkitX;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Xml.Schema;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Leadtools.Codecs;
using Leadtools.WinForms;
using System.Globalization;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using AplicacionPreload;
using Leadtools;
using ManejoXML;
using RENTERIX.ARQ.Controles.Office;
using System.Xml;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid;
using VisorEFirma.Mensajes;
using System.Linq;
using PublicidadRegistral;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Security.Cryptography.X509Certificates;
using ContratoLeasing;
using SAT.FacturaElectronica;
using ContratoFinanciacion;
using CesesNombramientos;
using Microsoft.Win32;
using System.Security.Cryptography;
using com.renterix;

namespace VisorEFirma
{
    // Clase principal del proyecto VisorEFirma
    public partial class frmVisorEFirma : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region "Declaracion de variables"
        /// <summary>
        /// Passed to RasterSupport.Unlock for the Kernel support type by both constructors, before
        /// InitializeComponent builds the designer controls.
        /// </summary>
        private const String kLeadToolsKey = "LEADTOOLS_KEY_PLACEHOLDER";
        /// <summary>
        /// Text looked for inside an extension value of the signer's first certificate. When the
        /// extension's OID is OID_CARGO and its value contains this text, the value is handed to
        /// Auxiliar.EncontrarDirector and the result is appended to the signer name in the FIRM
        /// column, followed by what Auxiliar.CampoOU returns for the certificate name when that is
        /// not empty.
        /// </summary>
        private const String OIDValueDirector = "1.3.6.1.4.1.17276.1.1.2.1=";
        private const String OID_WORD = "OID";
        /// <summary>
        /// Compared with GetCertExtOID for each extension index k of certificate 0; the search loop
        /// stops at the first extension that matches both this OID and OIDValueDirector, so only
        /// that extension is used.
        /// </summary>
        private const String OID_CARGO = "2.5.29.17";
        /// <summary>
        /// Together with OID_VALUE_REGISTRADOR this marks a registrar certificate: any extension
        /// with this OID whose value contains that text sets esRegistrador, and the registrar text
        /// then takes precedence over the director text when FIRM is built.
        /// </summary>
        private const String OID_REGISTRADOR = "2.5.29.32";
        private const String OID_VALUE_REGISTRADOR = "1.3.6.1.4.1.17276.0.1.1.1";

        /// <summary>
        /// Designer container; each PopupMenu built for a zip document in back_DoWork is created
        /// with it, so those menus are disposed together with the form in Dispose.
        /// </summary>
        private IContainer components;
        protected DevExpress.XtraBars.Ribbon.RibbonControl MenuSuperior;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar StatusBarInferior;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificadodeFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaValida;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificadoValEnFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colSelloTiempoValido;
        private DevExpress.XtraBars.BarButtonItem btnGeneralFirmas;
        private DevExpress.XtraBars.BarButtonItem btnDetallesFirmas;
        private DevExpress.XtraBars.BarButtonItem btnOCSPFirmas;
        private DevExpress.XtraBars.BarButtonItem btnSelloFirmas;
        private DevExpress.XtraBars.BarButtonItem btnGeneralCertificacion;
        private DevExpress.XtraBars.BarButtonItem btnDetallesCertificaciones;
        private DevExpress.XtraBars.BarButtonItem btnRutadeCertificacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraBars.BarButtonItem btnAyuda;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem sbmIdiomas;
        private DevExpress.XtraBars.BarButtonItem sbmCastellano;
        private DevExpress.XtraBars.BarButtonItem sbmEuskera;
        private DevExpress.XtraBars.BarButtonItem sbmCatlan;
        private DevExpress.XtraBars.BarButtonItem sbmGallego;
        private DevExpress.XtraBars.BarButtonItem sbmAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraEditors.SimpleButton btnAtras;
        private DevExpress.XtraEditors.SimpleButton btnZoomMas;
        private DevExpress.XtraEditors.SimpleButton btnZoomMenos;
        private DevExpress.XtraEditors.SimpleButton btnSiguientePDF;
        private DevExpress.XtraEditors.LabelControl labPagPDF;
        private DevExpress.XtraGrid.Columns.GridColumn colVerFirma;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraEditors.LabelControl labTotalPagPDF;
        private DevExpress.XtraEditors.TextEdit txtPag;
        private DevExpress.XtraEditors.SimpleButton btnUiltmaPagina;
        private DevExpress.XtraEditors.SimpleButton btnPrimeraPagina;
        protected DevExpress.XtraBars.Ribbon.RibbonPage PestSeleccionarFichero;
        protected DevExpress.XtraGrid.GridControl GridDatos;
        protected DevExpress.XtraBars.BarEditItem ctrlSeleccionarFichero;
        protected WebBrowser wbEdoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboCerts;
        protected DevExpress.XtraBars.Ribbon.RibbonPage PestFirmar;
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ctrlSelecFicFirm;
        protected DevExpress.XtraBars.BarButtonItem buttonFirmar;
        protected DevExpress.XtraBars.Ribbon.RibbonPageCategory ctrlDatosFichSeleccionado;
        protected DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        protected DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        protected DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem2;
        protected DevExpress.XtraEditors.GroupControl groupContedorPDF;
        protected DevExpress.XtraEditors.GroupControl groupDocumento;
        protected DevExpress.XtraEditors.GroupControl groupBotones;
        protected DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup radioDocus;
        protected WebBrowser wb;
        protected RENTERIX.ARQ.Controles.Office.ContenedorOffice visorWord;
        protected AxPDFtoolkitX.AxgtPDFViewerX pdfViewer;
        protected RichTextBox rtBox;
        protected DevExpress.XtraBars.Ribbon.RibbonPage PestEDoc;
        protected DevExpress.XtraBars.Ribbon.RibbonPage PestDatosGenerales;
        protected DevExpress.XtraEditors.ImageComboBoxEdit imageComboFirmas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        protected DevExpress.XtraBars.RibbonGalleryBarItem contenedorFicheros;
        protected DevExpress.XtraEditors.SimpleButton btnGuardar;
        protected DevExpress.XtraEditors.SimpleButton btnImprimir;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocumentosZip;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocumentos;
        private DevExpress.XtraBars.BarButtonItem barButtonLimpiar;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupLimpiar;
        protected DevExpress.XtraEditors.GroupControl groupDocumentoPie;
        protected DevExpress.XtraEditors.GroupControl groupPie;
        protected DevExpress.XtraEditors.GroupControl groupPieTxt;
        protected DevExpress.XtraEditors.GroupControl groupieIcono;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupoSeleccionarFichero;
        protected DevExpress.XtraGrid.Views.Grid.GridView GridViewDatos;
        protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ComboResultados;
        protected DevExpress.Utils.ImageCollection imageCollection1;
        protected DevExpress.Utils.ToolTipController toolTipControllerFirma;
        public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        protected ImageList imageListBotones;
        protected HelpProvider helpProvider1;
        protected BackgroundWorker back;
        protected DevExpress.Utils.ImageCollection imageCollection2;
        protected DevExpress.Utils.ImageCollection imgHover;
        protected DevExpress.Utils.ImageCollection imgFicheros;
        protected System.Drawing.Printing.PrintDocument printTif;
        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialPort1;
        protected DevExpress.XtraEditors.GroupControl groupDocumentoPieFirmas;
        private DevExpress.XtraBars.BarButtonItem barButtonGuardarCopia;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGuardarCopia;
        protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ComboResultadoCertificadoValido;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifVA;
        private DevExpress.XtraBars.BarButtonItem buttonFirmaEdoc;
        protected DevExpress.XtraEditors.GroupControl groupFirmas;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridFirmaEdoc;
        protected DevExpress.XtraBars.BarEditItem GridLookupeditFirmaEdoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraEditors.GroupControl groupFirmaEdoc;
        protected DevExpress.XtraGrid.GridControl GridControlFirmaEdocPestanna;
        protected DevExpress.XtraGrid.Views.Grid.GridView GridViewFirmaEdocPestanna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn columnVerifVAEdoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonVerificacionGlobal;
        protected DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageVerificacionGlobal;
        private DevExpress.XtraBars.BarButtonItem buttonConfiguracion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        
        /// <summary>
        /// Path of the file being shown. It is set by the second constructor, the file dialog, drag
        /// and drop or AbrirFichero before CargarZip, read by the background load, by the save-copy
        /// button, by the pk7 and fp7 checks and as the source of file timestamps, and reset to
        /// empty by Limpiar.
        /// </summary>
        protected string _pathZip;
        /// <summary>
        /// Scratch OCSP response: each signature slot gets a new instance, which is set to null
        /// when decoding fails and is then stored in listaResp, so listaResp gets one entry per
        /// slot.
        /// </summary>
        private ASN1OCSPResponse resp = null;
        /// <summary>
        /// Documents of the open file as returned by DocumentoFirmado.DocumentosFirmados; null
        /// before any load and after Limpiar. Gallery item Tags and zip menu item Tags are indexes
        /// into this list, and docus[0] alone decides whether the eDoc or eFirma tab is filled.
        /// </summary>
        private List<DocumentoFirmado> docus = null;
        /// <summary>
        /// Decoded eDoc message signature, kept by CargarGridFirmasEdoc when it decodes with result
        /// 1, or null; the eDoc grid passes it to the VA check.
        /// </summary>
        private ASN1PKCS7 _firmaEdoc = null;
        /// <summary>
        /// Scratch PKCS#7 object: a new one is created for each slot, and the instance that decoded
        /// is the one added to listaFirmas.
        /// </summary>
        ASN1PKCS7 resppk = null;
        /// <summary>
        /// Scratch timestamp response and token for the slot being processed; each is added to
        /// listaTSARespone or listaTST at the end of the slot, null when that form of timestamp was
        /// not found.
        /// </summary>
        private ASN1TSAResponse tsaResponse = null;
        private ASN1TimeStampToken tst = null;

        /// <summary>
        /// Recreated on each click of the select-file button.
        /// </summary>
        OpenFileDialog buscador;
        
        /// <summary>
        /// PDF document created and licensed in Load and reused for every PDF shown by the toolkit
        /// viewer, so loading a new PDF replaces the previous one; CerrarFicheroContenido resets it
        /// through pdfViewer.
        /// </summary>
        protected gtPDFDocumentX documento;
        
        /// <summary>
        /// Modal wait dialog. CargarZip and CargarDocumentoSeleccionado start the worker and then
        /// call ShowDialog, which blocks the UI thread until the load path closes it, either in
        /// CargarFicheroContenido, in task 1 on an empty result, or in back_RunWorkerCompleted.
        /// </summary>
        private AplicacionPreload.formPreload espere;
        /// <summary>
        /// Viewer that shows the current document; printing, SoltarFichero and
        /// CerrarFicheroContenido choose what to do by comparing this reference with each viewer.
        /// It starts as a detached Control, so those comparisons match nothing until a document is
        /// shown.
        /// </summary>
        protected Control controlActivo = new Control();

        string _pathEdocDescomprimido;

        /// <summary>
        /// HTML built from the eDoc by CargarEdoc and loaded in wbEdoc.
        /// </summary>
        string _pathHtml;

        /// <summary>
        /// Table FIRMAS of the selected document, rebuilt by CargarGridFirmas: one row per
        /// signature slot, in the same order as listaFirmas and the document's path lists, so a
        /// grid row index can index all of them. Its rows are also the source of the footer text.
        /// </summary>
        protected DataSet dsFirmas;

        /// <summary>
        /// One-row table for the eDoc message signature, built by CargarGridFirmasEdoc with the
        /// same columns as dsFirmas.
        /// </summary>
        protected DataSet dsFirmasEdoc;

        /// <summary>
        /// Application.StartupPath, taken in Load; the Temp, XSL and EDOC folders and the printed
        /// TIF pages are all placed under it.
        /// </summary>
        private String pathCarpetaAplicacion;

        /// <summary>
        /// Zip menu item last clicked: its Id is the index into ListaPathsFicherosDescomprimidos of
        /// the extracted file and its Tag the index into docus. CargarZip and the gallery click
        /// handler set it to null, which makes IndiceDocumentoSeleccionado rely on the gallery
        /// alone.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem ficheroDentroZipSeleccionado;
        /// <summary>
        /// Set by AcrobatReaderInstalado from the VersionMajor value of the reader entry it finds;
        /// read in FormClosing to decide whether to look for the reader's module.
        /// </summary>
        private bool _acrobat9Instalado;

        /// <summary>
        /// Hosts and port are read from VA.xml by CargarDatosConfiguracion, which also sets the
        /// schema address to a fixed value.
        /// </summary>
        protected string urlXSDTSA;
        protected string urlVA;
        protected string urlTSA;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Variables"

        //Lista de documentos firmados
        protected List<DocumentoFirmado> Documentos //Para que la aplicación pueda ser usada desde la clase que llama.
        {
            // Same list as docus; Limpiar sets it to null through this property.
            get { return docus; }
            set { docus = value; }
        }
        //características de la firma
        private List<ASN1OCSPResponse> listaResp = new List<ASN1OCSPResponse>(); //Listado de las respuestas del servicio OCSP.
        /// <summary>
        /// The four lists run in parallel: CargarGridFirmas clears them and, for each signature
        /// slot of an ordinary document, adds exactly one entry to each, null when that part is
        /// missing or fails to decode, so a row index of the grid data source addresses the same
        /// signature in all four. For an electronic invoice they stay empty.
        /// </summary>
        private List<ASN1PKCS7> listaFirmas = new List<ASN1PKCS7>(); //Listado de firmas de un documento.
        private List<ASN1TSAResponse> listaTSARespone = new List<ASN1TSAResponse>(); //Listado de todas las respuestas del sello de tiempo.
        private List<ASN1TimeStampToken> listaTST = new List<ASN1TimeStampToken>(); //Listado de todos los sellos de tiempo de un documento.
        //Imagenes
        protected bool _primeraVez = true; //Variable que permite que esté cargada la aplicación para ejecutar ciertos métodos.
        /// <summary>
        /// Loads TIF documents into visorImagen and, when printing, saves the viewer's current page
        /// to a temporary TIF.
        /// </summary>
        private RasterCodecs codec = new RasterCodecs();
        /// <summary>
        /// Image viewer created here and added to groupContedorPDF in Load; it stays hidden until a
        /// TIF is shown.
        /// </summary>
        protected RasterImageViewer visorImagen = new RasterImageViewer();
        //Html para visualizar documentos estructurados
        private List<String> listaHtmlBorrar = new List<String>(); //Listado de ficheros con formato html para poderlos borrar.
        //Lista con ficheros para imprimir.
        private List<String> listaTifsAImprimir = new List<String>(); //Listado de ficheros para imprimir.
        /// <summary>
        /// Raw text of VA.xml, refreshed by CargarDatosConfiguracion on load and after the
        /// configuration dialog, and passed unchanged to Verificador, frmFirma,
        /// frmVerificacionGlobal and the VA check.
        /// </summary>
        private string _xmlComfig = string.Empty; //Contenido del fichero de configuración.
        /// <summary>
        /// Parsed VA.xml; only the first row of its first table is read.
        /// </summary>
        protected DataSet dsConfig = new DataSet(); //Fichero de configuración.
        /// <summary>
        /// Starting value only: CargarDatosConfiguracion passes this field to int.TryParse, which
        /// writes the parsed port, or 0 when TSA_PORT is not a number.
        /// </summary>
        protected Int32 portTSA = 443;
        #endregion

        #region "Constructores y Propiedades"

        /// <summary>
        /// Used by AbrirFichero; no file is loaded until _pathZip is set and CargarZip is called.
        /// </summary>
        public frmVisorEFirma()
        {
            RasterSupport.Unlock(Leadtools.RasterSupportType.Kernel, kLeadToolsKey);
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the path of a file given at start; frmPrincipalMDI_Activated loads it on the first
        /// activation, after Load has licensed the PDF objects and read VA.xml.
        /// </summary>
        public frmVisorEFirma(string pathRENTERIX)
        {
            RasterSupport.Unlock(Leadtools.RasterSupportType.Kernel, kLeadToolsKey);
            _pathZip = pathRENTERIX;
            InitializeComponent();
        }
        #endregion

        #region "Métodos"

        /// <summary>
        /// Handler of each item in a zip document's popup menu. Storing the item and unchecking
        /// every gallery item makes IndiceDocumentoSeleccionado fall through to this item's Tag, so
        /// the selected document becomes the zip document and the extracted file shown is the one
        /// at the item's Id.
        /// </summary>
        protected void DocumentoDentrodeZipClickeado(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ficheroDentroZipSeleccionado = (BarButtonItem)e.Item;

            for (int i = 0; i < contenedorFicheros.Gallery.Groups[0].Items.Count; i++)
            {
                contenedorFicheros.Gallery.Groups[0].Items[i].Checked = false;
            }

            CargarDocumentoSeleccionado();
        }

        /// <summary>
        /// Order matters: the PDF viewer and document are licensed before anything can load,
        /// visorImagen is placed inside the document group, and VA.xml is read last; an exception
        /// from reading VA.xml escapes Load.
        /// </summary>
        private void frmPrincipalMDI_Load(Object sender, EventArgs e)
        {
            // back_DoWork sets ribbon, gallery and grid properties from the worker thread; with
            // this off, those calls do not raise the cross-thread InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            pdfViewer.ActivateLicense("PDF-TOOLKIT-LICENSE-KEY");
            documento = new gtPDFDocumentXClass();
            documento.ActivateLicense("PDF-TOOLKIT-LICENSE-KEY");

            // Applies the layout of the tab selected at start.
            configurarGrid(MenuSuperior.SelectedPage.PageIndex);

            visorImagen.Visible = false;
            groupContedorPDF.Controls.Add(visorImagen);

            visorImagen.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(visorImagen_PreviewKeyDown);
            // The temporary and stylesheet folders used later are all built from this path.
            pathCarpetaAplicacion = Application.StartupPath;
            BorarTemporalesAlInicio(pathCarpetaAplicacion + @"\Temp");
            InicializarLog();
            CargarDatosConfiguracion();
        }

        /// <summary>
        /// Runs on every activation but acts only once: _primeraVez is cleared before loading, so
        /// activations after a dialog closes do not reload the file.
        /// </summary>
        private void frmPrincipalMDI_Activated(object sender, EventArgs e)
        {
            if (_primeraVez)
            {
                _primeraVez = false;
                if (_pathZip != null && _pathZip != string.Empty)
                {
                    // The command line accepts only eRENTERIX, ZIP and XML files, while drag and
                    // drop also accepts FP7 and PK7.
                    if (EsFicheroExtension(_pathZip, "eRENTERIX") || EsFicheroExtension(_pathZip, "ZIP") || EsFicheroExtension(_pathZip, "XML"))
                    {
                        // A path given at start that does not exist is ignored without a message.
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
            // The chosen file is loaded by setting _pathZip and calling CargarZip; an exception
            // while reading or loading is reported with Literales.ZipNoLeido.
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
                        // The whole file is read only to know its length for the size warning.
                        byte[] ficheroCargado = System.IO.File.ReadAllBytes(buscador.FileName);

                        // 20971520 bytes is 20 × 1048576, and the message divides by 1048576 with
                        // two decimals, so a 31457280-byte file is reported as 30.00 MB (with the
                        // current culture's separators); answering No leaves the current file
                        // open.
                        if (ficheroCargado.Length >= 20971520)
                        {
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

        /// <summary>
        /// Worker body. Argument 1, from CargarZip, reloads the whole file; argument 2, from
        /// CargarDocumentoSeleccionado, rebuilds the signature grid for the selected document; any
        /// other value does nothing here. The ribbon layout suspended next is resumed in
        /// back_RunWorkerCompleted, which runs after either task.
        /// </summary>
        private void back_DoWork(object sender, DoWorkEventArgs e)
        {
            //desactivar el menú superior hasta que se haya cargado todo lo de ahora.
            MenuSuperior.SuspendLayout();
            int tarea = (int)e.Argument;
            switch (tarea)
            {
                case 1:

                    //para que empiece a coger cuando haya cargado el zip
                    docus = DocumentoFirmado.DocumentosFirmados(_pathZip);

                    // Clearing before the check means an unreadable file also empties the gallery
                    // of the previous file.
                    contenedorFicheros.Gallery.Groups[0].Items.Clear();

                    if (docus != null && docus.Count > 0)
                    {
                        contenedorFicheros.BeginUpdate();
                        //eliminar los ficheros que va cogiendo en caso de estar cargando otro zip (el anterior)
                        ribbonPageGroupDocumentosZip.ItemLinks.Clear();

                        //actualizar el estado del menú superior.
                        barButtonGuardarCopia.Enabled = true;

                        // Each document becomes either a drop-down button with a popup of its
                        // extracted files, when its content is a zip, or a gallery item; both
                        // carry i, the document's index in docus, in their Tag.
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
                                    // Id is j, the extracted file's position in
                                    // ListaPathsFicherosDescomprimidos; saving, printing, showing
                                    // and AjustarBotones all index that list with
                                    // ficheroDentroZipSeleccionado.Id.
                                    menuPopup.Id = j;
                                    menuPopup.Caption = System.IO.Path.GetFileName(docus[i].ListaPathsFicherosDescomprimidos[j]);
                                    menuPopup.ImageIndex = IndiceImagen(docus[i].ListaPathsFicherosDescomprimidos[j]);
                                    menuPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(DocumentoDentrodeZipClickeado);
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

                                // Clicking the first extracted file runs
                                // DocumentoDentrodeZipClickeado, which selects it and calls
                                // CargarDocumentoSeleccionado; as the worker is busy at this
                                // point, that call rebuilds the grid inline instead of starting
                                // task 2.
                                if (primerElemento != null)
                                {
                                    primerElemento.PerformClick();
                                }
                                todosZip.EndUpdate();

                                miPopupMenu.EndInit();
                                ResumeLayout();
                            }
                            else
                            {
                                // All items go into group 0 even though a new empty group is added
                                // per document, and IndiceDocumentoSeleccionado scans only group
                                // 0.
                                contenedorFicheros.Visibility = BarItemVisibility.Always;
                                GalleryItem galeria = new GalleryItem();
                                galeria.Image = imgFicheros.Images[IndiceImagen(docus[i])];
                                galeria.HoverImage = imgHover.Images[IndiceImagen(docus[i])];
                                galeria.Caption = docus[i].NombreDocumento;
                                galeria.Tag = i;
                                contenedorFicheros.Gallery.Groups.Add(new GalleryItemGroup());
                                contenedorFicheros.Gallery.Groups[0].Items.Add(galeria);
                            }
                        }

                        //marcar la primera imagen
                        if (contenedorFicheros.Gallery.Groups.Count > 0 && contenedorFicheros.Gallery.Groups[0].Items.Count > 0)
                        {
                            // Checking the first gallery item makes it the selection; when gallery
                            // items exist, a checked one takes priority over a zip menu item
                            // clicked above.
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
                            // One column per item keeps all documents on a single row.
                            contenedorFicheros.Gallery.ColumnCount = contenedorFicheros.Gallery.Groups[0].Items.Count;
                        }

                        contenedorFicheros.EndUpdate();
                        // Always builds the grid for document 0, and this dsFirmas is what the
                        // footer copies written later in back_RunWorkerCompleted take their text
                        // from.
                        CargarDatos(0);
                        //Mostramos las página de Verificación
                        ribbonPageVerificacionGlobal.Visible = true;
                        // The tab count is gallery items plus zip buttons, e.g. two plain
                        // documents and one zip give (3).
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
                        // Empty or unreadable result: the wait dialog is closed here, the viewers
                        // are hidden and the form is reset.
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
                // IndiceDocumentoSeleccionado is read again for each test; a negative index, or no
                // documents, clears listaFirmas and unbinds the grid instead.
                case 2:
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

        /// <summary>
        /// Runs on the UI thread after either task. Footer copies are written once per load:
        /// DocumentosFirmadosConPieFirmaAñadido sets PieFirmaAnnadido on every document, so the
        /// flag of docus[0] skips that step on task 2. Documents and copies then get the opened
        /// file's creation, write and access times. Any exception in this block is ignored; showing
        /// the content, resuming the ribbon layout, closing the wait dialog and CargarOtrosDatos
        /// still run.
        /// </summary>
        private void back_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (docus != null && docus.Count > 0 && IndiceDocumentoSeleccionado() >= 0)
                {
                    if (!docus[0].PieFirmaAnnadido)
                        docus = DocumentosFirmadosConPieFirmaAñadido();

                    MostrarPanelFirmasDocumento();
                }
                for (int i = 0; i < docus.Count; i++)
                {
                    // Both the document and its footer copy take the three timestamps of the
                    // opened file.
                    File.SetCreationTime(docus[i].PathDocumento, File.GetCreationTime(_pathZip));
                    File.SetLastWriteTime(docus[i].PathDocumento, File.GetLastWriteTime(_pathZip));
                    File.SetLastAccessTime(docus[i].PathDocumento, File.GetLastAccessTime(_pathZip));

                    File.SetCreationTime(docus[i].PathDocumentoPieFirma, File.GetCreationTime(_pathZip));
                    File.SetLastWriteTime(docus[i].PathDocumentoPieFirma, File.GetLastWriteTime(_pathZip));
                    File.SetLastAccessTime(docus[i].PathDocumentoPieFirma, File.GetLastAccessTime(_pathZip));
                }

            }
            catch (Exception)
            {
            }
            // Shows the selected document, using the footer copy path for the types that have one.
            CargarFicheroContenido(IndiceDocumentoSeleccionado());
            MenuSuperior.ResumeLayout();
            // Some branches of CargarFicheroContenido already closed the wait dialog, hence the
            // Visible check.
            if (espere.Visible == true)
            {
                espere.Close();
            }

            // Empty virtual hook; derived forms can add their own loading after each completed
            // task.
            CargarOtrosDatos();
        }

        /// <summary>
        /// Double-click on a memo whose Tag is a signature index: opens frmFirma for that
        /// signature, or the invoice form for an electronic invoice, and reloads the whole file
        /// when the dialog reports that an OCSP response was added.
        /// </summary>
        private void memo_DoubleClick(object sender, EventArgs e)
        {
            if (!(IndiceDocumentoSeleccionado() == -1) & (int)((MemoEdit)sender).Tag >= 0)
            {
                int item = (int)((MemoEdit)sender).Tag;

                string pathPDFDocumentoGestorCopiaPanel = string.Empty;
                // For files other than pk7 and fp7 the document is copied beside itself and that
                // copy goes to frmFirma; for those two the copy path stays empty.
                if (Path.GetExtension(_pathZip).ToLower() != ".pk7" && Path.GetExtension(_pathZip).ToLower() != ".fp7")
                {
                    // The name is PathDocumento + "1." + the extension, and GetExtension keeps its
                    // dot, so C:\t\a.pdf is copied to C:\t\a.pdf1..pdf, overwriting any earlier
                    // copy.
                    pathPDFDocumentoGestorCopiaPanel = docus[IndiceDocumentoSeleccionado()].PathDocumento + "1." + Path.GetExtension(docus[IndiceDocumentoSeleccionado()].PathDocumento);
                    File.Copy(docus[IndiceDocumentoSeleccionado()].PathDocumento, pathPDFDocumentoGestorCopiaPanel, true);
                }

                frmFirma formFirma = null;

                if (!docus[IndiceDocumentoSeleccionado()].EsFacturaEAEAT)
                    formFirma = new frmFirma(docus[IndiceDocumentoSeleccionado()].ListaPathFirmas[item], pathPDFDocumentoGestorCopiaPanel, docus[IndiceDocumentoSeleccionado()].ListaPathVerificacionesFirma[item], docus[IndiceDocumentoSeleccionado()].ListaPathPeticionesSellosFirma[item], docus[IndiceDocumentoSeleccionado()].ListaPathSellosFirma[item], PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, IndiceDocumentoSeleccionado(), item, false);
                else
                    formFirma = new frmFirma(docus[IndiceDocumentoSeleccionado()].FirmaFacturaEAEAT, pathPDFDocumentoGestorCopiaPanel, _xmlComfig);

                formFirma.ShowDialog(this);

                if (formFirma.OCSPAgregado)
                {
                    MenuSuperior.SelectedPage = PestDatosGenerales;
                    // Reloads from _pathZip so the grid reflects the added response.
                    CargarZip();
                }
            }
        }

        private void MenuSuperior_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
        }

        /// <summary>
        /// Reapplies the layout for the new tab index; see configurarGrid.
        /// </summary>
        private void MenuSuperior_SelectedPageChanged(object sender, EventArgs e)
        {
            configurarGrid(MenuSuperior.SelectedPage.PageIndex);
        }

        /// <summary>
        /// Releases the viewers and resets the form, then deletes temporary files. The Temp folder
        /// under the application folder is removed only when this is the only viewer or manager
        /// process still running; the HTML results, leftover XML and HTML in the XSL folder and
        /// printed TIF pages are deleted on every close, each failure ignored. Any exception ends
        /// the cleanup early but does not cancel the close.
        /// </summary>
        private void frmPrincipalMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SoltarFichero();
                Limpiar();
                //Mirar si hay algún proceso extra abierto de esta aplicación en lugar del número 1 que es el actual
                Process proceso = Process.GetCurrentProcess();

                bool esUltimoProceso = false;
                //La GUI tiene que ser la última que se cierre.
                Process[] vEFirmas = Process.GetProcessesByName("VisorEFirma");
                esUltimoProceso = vEFirmas.Length <= 1;

                Process[] gEFirmas = Process.GetProcessesByName("GestorEFirma");
                // esUltimoProceso ends up true only when the two process counts add up to at most
                // 1, i.e. this process alone.
                esUltimoProceso = vEFirmas.Length + gEFirmas.Length <= 1;

                //Cerrar modulos si han sido cargados
                bool moduloPdfCargado = false;
                // Looks for a loaded module whose name starts with the prefix checked; a match
                // only counts when AcrobatReaderInstalado found version 9.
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
                // A missing XSL folder makes GetFiles throw, which ends the remaining cleanup
                // through the outer catch.
                string[] ficherosXML;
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
                    // Kills this process at once when the module was found, so the application
                    // ends here rather than through the normal close.
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception) { }
        }

        private void barEditItemDocus_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the document whose gallery item is checked; contenedorFicheros_Gallery_ItemClick
        /// does the checking.
        /// </summary>
        private void contenedorFicheros_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            CargarDocumentoSeleccionado();
        }

        /// <summary>
        /// Clearing the zip selection and leaving only the clicked item checked makes
        /// IndiceDocumentoSeleccionado return that item's Tag.
        /// </summary>
        private void contenedorFicheros_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            ficheroDentroZipSeleccionado = null;
            for (int i = 0; i < contenedorFicheros.Gallery.Groups[0].Items.Count; i++)
            {
                contenedorFicheros.Gallery.Groups[0].Items[i].Checked = false;
            }
            e.Item.Checked = true;
        }
        #endregion
        #region "Boton Idiomas y Acerca De..."

        /// <summary>
        /// Each language handler sets the culture of Mensajes.Literales, disables its own menu
        /// item, enables the other three and retranslates the form through
        /// CargarLileralesFormulario.
        /// </summary>
        private void sbmCastellano_ItemClick(object sender, ItemClickEventArgs e)
        {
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

        /// <summary>
        /// Handler for the ca-ES culture; sbmCatlan is the item it disables.
        /// </summary>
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


        /// <summary>
        /// Previous page in whichever of the PDF or image viewer is visible; AjustarBotones then
        /// updates the buttons and the page box. The buttons are disabled on the first page, which
        /// is what keeps the image page from going below 1.
        /// </summary>
        private void btnAtras_Click_1(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Prior();
            }

            if (visorImagen.Visible)
            {
                // Image pages are numbered from 1, as btnPrimeraPagina and btnUiltmaPagina show.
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
                visorImagen.Image.Page = visorImagen.Image.PageCount;
            }
            AjustarBotones();
        }

        /// <summary>
        /// Each click adds 10 to the PDF zoom, 2 to the rich text zoom and 0.2 to the image scale.
        /// RichTextBox.ZoomFactor must lie between 1/64 and 64, so the step is taken only up to 61,
        /// giving at most 63; the image scale steps while at most 10, so it can end just above 10.
        /// </summary>
        private void btnZoomMas_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Zoom += 10;

            }
            if (rtBox.Visible)
            {
                if (rtBox.ZoomFactor <= 61)
                {
                    rtBox.ZoomFactor += 2;
                }
            }
            if (visorImagen.Visible)
            {
                if (visorImagen.ScaleFactor <= 10)
                {
                    visorImagen.ScaleFactor += 0.20F;
                }
            }
        }

        /// <summary>
        /// Mirror of the zoom-in steps: the rich text factor only drops while at least 3, so its
        /// minimum is 1, well inside the 1/64 lower limit.
        /// </summary>
        private void btnZoomMenos_Click(object sender, EventArgs e)
        {
            if (pdfViewer.Visible)
            {
                pdfViewer.Zoom -= 10;
            }
            if (rtBox.Visible)
            {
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

        /// <summary>
        /// Shows the table of contents of ayuda.chm; the catch rethrows the exception unchanged.
        /// </summary>
        private void btnAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "ayuda.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Only the first dropped path is used, and only when it exists and has one of the five
        /// extensions accepted here, compared ignoring case by EsFicheroExtension; anything else is
        /// ignored without a message.
        /// </summary>
        protected virtual void frmPrincipalMDI_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] ficheros = (string[])e.Data.GetData(DataFormats.FileDrop);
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

        /// <summary>
        /// PageDown, PageUp, Home and End act only when the matching button is enabled, so keyboard
        /// paging stops at the same limits AjustarBotones sets.
        /// </summary>
        private void pdfViewer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Next && btnSiguientePDF.Enabled == true) { btnSiguientePDF_Click(sender, e); }
            if (e.KeyCode == Keys.Prior && btnAtras.Enabled == true) { btnAtras_Click_1(sender, e); }
            if (e.KeyCode == Keys.Home && btnPrimeraPagina.Enabled == true) { btnPrimeraPagina_Click(sender, e); }
            if (e.KeyCode == Keys.End && btnUiltmaPagina.Enabled == true) { btnUiltmaPagina_Click(sender, e); }
        }

        /// <summary>
        /// Same key mapping for the image viewer, attached in Load.
        /// </summary>
        private void visorImagen_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Next && btnSiguientePDF.Enabled == true) { btnSiguientePDF_Click(sender, e); }
            if (e.KeyCode == Keys.Prior && btnAtras.Enabled == true) { btnAtras_Click_1(sender, e); }
            if (e.KeyCode == Keys.Home && btnPrimeraPagina.Enabled == true) { btnPrimeraPagina_Click(sender, e); }
            if (e.KeyCode == Keys.End && btnUiltmaPagina.Enabled == true) { btnUiltmaPagina_Click(sender, e); }
        }

        /// <summary>
        /// Accepts every drag; the filtering happens in frmPrincipalMDI_DragDrop.
        /// </summary>
        private void frmPrincipalMDI_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Keeps the gallery and both grids 20 or 30 pixels narrower than the form.
        /// </summary>
        private void MenuSuperior_SizeChanged(object sender, EventArgs e)
        {
            contenedorFicheros.Width = this.Width - 20;
            groupFirmaEdoc.Width = MenuSuperior.Width;
            GridControlFirmaEdocPestanna.Width = this.Width - 30;
            GridDatos.Width = this.Width - 30;
        }

        /// <summary>
        /// Enter and leaving the box both jump to the typed page.
        /// </summary>
        private void txtPag_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) IrAPagina();
        }

        private void txtPag_Leave(object sender, EventArgs e)
        {
            IrAPagina();
        }

		// Función que descarga el fichero internamente descomprimido que ha sido añadido a la lista que se mostrará en el control Ribbon.
		protected virtual void btnGuardar_Click(object sender, System.EventArgs e)
		{			string path = "", fileName = "";
			// The file saved is the extracted file chosen in the zip menu when the selected
			// document is a zip, otherwise the original document rather than its footer copy. The
			// filter comes from the extension: a.pdf gives "Archivos .PDF |*.PDF".
			SaveFileDialog sFichero = new SaveFileDialog();
			sFichero.AddExtension = true;
			if (docus[IndiceDocumentoSeleccionado()].TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.ZIP)
			{
				// Fichero dentro de zip
				path = docus[IndiceDocumentoSeleccionado()].ListaPathsFicherosDescomprimidos[ficheroDentroZipSeleccionado.Id];
			}
			else
			{
				// Fichero a secas
				path = docus[IndiceDocumentoSeleccionado()].PathDocumento;
			}
			fileName = Path.GetExtension(path);

			sFichero.Filter = "Archivos " + fileName.ToUpper() + " |*" + fileName.ToUpper();
			if (sFichero.ShowDialog() == DialogResult.OK)
			{
				// Copies over the chosen file if it already exists.
				File.Copy(path, sFichero.FileName, true);
			}
		}

		private void barButtonGuardarCopia_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Saves a copy of the whole opened file, not of a single document.
			SaveFileDialog sFichero = new SaveFileDialog();
			sFichero.AddExtension = true;
			string ext = Path.GetExtension(_pathZip);
			sFichero.Filter = "Archivos " + ext.ToUpper() + " |*" + ext.ToUpper();
			if (sFichero.ShowDialog() == DialogResult.OK)
			{
				File.Copy(_pathZip, sFichero.FileName, true);
			}
		}

		protected virtual void barEditSlectDocFirmar_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		// Evento que gestiona el click en el botón imprimir.
		protected virtual void btnImprimir_Click(object sender, System.EventArgs e)
		{
			// Printing depends on controlActivo: the PDF viewer prints through its own dialog; the
			// Office container asks for a printer and prints the footer copy, or the chosen
			// extracted file for a zip, as Word or Excel by extension; the image viewer prints
			// every page through printTif; rich text prints through a DevExpress print link; the
			// browser opens its own print dialog.
			if (docus != null)
			{
				if (controlActivo == pdfViewer)
				{
					pdfViewer.PrintDoc();
				}
				else
				{
					if (controlActivo == visorWord)
					{
						PrintDialog printDialog = new PrintDialog();
						printDialog.AllowPrintToFile = false;

						if (printDialog.ShowDialog() != DialogResult.Cancel)
						{
							string path = string.Empty;
							if (docus[IndiceDocumentoSeleccionado()].TipoFicheroDocumentoContenido != FicheroTypeTipo_Formato.ZIP)
								path = docus[IndiceDocumentoSeleccionado()].PathDocumentoPieFirma;
							else
								path = docus[IndiceDocumentoSeleccionado()].ListaPathsFicherosDescomprimidos[ficheroDentroZipSeleccionado.Id];
							
							//Imprimiento de documentos de word y excel.
							if (Path.GetExtension(path).ToLower() == ".doc" || Path.GetExtension(path).ToLower() == ".docx")
							{
								visorWord.ImprimirDocumentoWord(path, printDialog.PrinterSettings.PrinterName, printDialog.PrinterSettings.Copies);
							}
							else if (Path.GetExtension(path).ToLower() == ".xls" || Path.GetExtension(path).ToLower() == ".xlsx")
							{
								visorWord.ImprimirDocumentoExcel(path, printDialog.PrinterSettings.PrinterName, printDialog.PrinterSettings.Copies);
							}
						}
					}
					else
					{
						if (controlActivo == visorImagen)
						{
							PrintDialog printImagen = new PrintDialog();
							printImagen.AllowPrintToFile = false;
							if (printImagen.ShowDialog() != DialogResult.Cancel)
							{
								// Printing starts at page 1 because printTif_PrintPage advances
								// Page after each page; the viewer is left on the last page.
								visorImagen.Image.Page = 1;
								listaTifsAImprimir.Clear();
								printTif.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
								printTif.PrinterSettings.Copies = printImagen.PrinterSettings.Copies;
								printTif.PrinterSettings.PrinterName = printImagen.PrinterSettings.PrinterName;
								printTif.Print();
							}
						}
						else
						{
							if (controlActivo == rtBox)
							{
								RichTextBoxLink printLink = new RichTextBoxLink();
								printLink.RichTextBox = rtBox;
								printLink.PrintingSystem = new PrintingSystem();
								printLink.PrintDlg();
							}
							else
							{
								if (controlActivo == wb)
								{
									wb.ShowPrintDialog();
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Called once per printed page: the viewer's current page is saved as a TIF named after
		/// the tick count, drawn at the top-left corner, and HasMorePages is set while pages
		/// remain, advancing Page. With 3 pages, pages 1 and 2 set HasMorePages and move to 2 and
		/// 3, and page 3 ends the job.
		/// </summary>
		protected virtual void printTif_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Guardar la página a imprimir en un fichero .tif temporalmente.
			string path = pathCarpetaAplicacion + "\\" + DateTime.Now.Ticks + ".tif";
			codec.Save(visorImagen.Image, path,Leadtools.RasterImageFormat.Tif, 1);

			// Se añade a la lista de ficheros a borrar en el cierre de la aplicación.
			listaTifsAImprimir.Add(path);

			// Disposing the image releases the lock Image.FromFile keeps on the file, so it can be
			// deleted on close.
			using (System.Drawing.Image pagina = System.Drawing.Image.FromFile(path))
			{
				e.Graphics.DrawImage(pagina, 0, 0);
			}

			// Para seguir imprimiendo las páginas si las hubiera.
			if (visorImagen.Image.Page < visorImagen.Image.PageCount)
			{
				e.HasMorePages = true;
				visorImagen.Image.Page += 1;
			}
			else
			{
				e.HasMorePages = false;
			}
		}

		private void barButtonLimpiar_ItemClick(object sender, ItemClickEventArgs e)
		{
			Limpiar();
		}

		// Evento para redimensionar el panel del documento dinámicamente.
		private void frmVisorEFirma_Resize(object sender, System.EventArgs e)
		{
			// Keeps the document panel 10 pixels narrower than the form.
			groupDocumentoPie.SuspendLayout();
			groupDocumentoPie.Width = this.Size.Width - 10;
			groupDocumentoPie.ResumeLayout();
		}

		// Declaramos eventos
		private void buttonFirmaEdoc_ItemClick(object sender, ItemClickEventArgs e)
		{
			CargarFirmaEDOC();
		}

		private void barButtonVerificacionGlobal_ItemClick(object sender, ItemClickEventArgs e)
		{
			MostrarVerificacionGlobal();
		}

		// Evento para abrir el formulario de configuración.
		private void buttonConfiguracion_ItemClick(object sender, ItemClickEventArgs e)
		{
			// VA.xml is reread after the dialog closes, so new hosts apply to the next
			// verification.
			frmConfiguracion frmConfig = new frmConfiguracion();
			frmConfig.ShowDialog();
			CargarDatosConfiguracion();
		}

		/// <summary>
		/// Row handles are mapped to data-source rows, and that row index also indexes listaFirmas
		/// and the document's path lists, built in the same order. A double-click on the VA column
		/// runs the VA check only when COMPROBAR is -2, that is, when the row has both a signer and
		/// a timestamp; any other column opens frmFirma for that signature.
		/// </summary>
		private void GridDatos_DoubleClick(object sender, System.EventArgs e)
		{
			if (!(IndiceDocumentoSeleccionado() == -1) && GridViewDatos.FocusedRowHandle >= 0)
			{
				int row = GridViewDatos.GetDataSourceRowIndex(GridViewDatos.FocusedRowHandle);
				if (GridViewDatos.FocusedColumn == colVerifVA)
				{
					if (dsFirmas.Tables[0].Rows[row]["COMPROBAR"].ToString() == "-2")
					{
						// The VA host comes from LDAP_HOST in the first row of VA.xml; if that
						// file, table or column cannot be read, the fixed default is used.
						string ldapHost = string.Empty;
						try
						{
							DataSet dsVA = new DataSet();
							XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
							xmlSettings.CloseInput = true;
							xmlSettings.CheckCharacters = false;

							dsVA.ReadXml(System.Xml.XmlReader.Create(Application.StartupPath + "\\VA.xml", xmlSettings));
							ldapHost = dsVA.Tables[0].Rows[0]["LDAP_HOST"].ToString();
						}
						catch
						{
							//Dirección por defecto del VA
							ldapHost = "http://ocsp.validacion.example";
						}
						// TIMESPAM is converted with Auxiliar.FechaLarga and the decoded signature
						// for this row is passed; a true result reloads the whole file to show the
						// new state.
						if (Auxiliar.VerificarFirmaEnVA(Auxiliar.FechaLarga(dsFirmas.Tables[0].Rows[row]["TIMESPAM"].ToString()), ldapHost, _xmlComfig, listaFirmas[row], _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, IndiceDocumentoSeleccionado(), row, false))
						{
							MenuSuperior.SelectedPage = PestDatosGenerales;
							CargarZip();
						}
					}
				}
				else
				{
					// Same copy as in memo_DoubleClick: a.pdf is copied to a.pdf1..pdf, and pk7 or
					// fp7 files pass an empty path.
					string pathDocFIRMA2 = string.Empty;
					if (!(Path.GetExtension(_pathZip).ToLower() == ".pk7") && !(Path.GetExtension(_pathZip).ToLower() == ".fp7"))
					{
						pathDocFIRMA2 = docus[IndiceDocumentoSeleccionado()].PathDocumento + "1." + Path.GetExtension(docus[IndiceDocumentoSeleccionado()].PathDocumento);
						File.Copy(docus[IndiceDocumentoSeleccionado()].PathDocumento, pathDocFIRMA2, true);
					}
					frmFirma frm;
					if (!docus[IndiceDocumentoSeleccionado()].EsFacturaEAEAT)
					{
						frm = new frmFirma(docus[IndiceDocumentoSeleccionado()].ListaPathFirmas[row], pathDocFIRMA2, docus[IndiceDocumentoSeleccionado()].ListaPathVerificacionesFirma[row], docus[IndiceDocumentoSeleccionado()].ListaPathPeticionesSellosFirma[row], docus[IndiceDocumentoSeleccionado()].ListaPathSellosFirma[row], PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, IndiceDocumentoSeleccionado(), row, false);
					}
					else
					{
						frm = new frmFirma(docus[IndiceDocumentoSeleccionado()].FirmaFacturaEAEAT, pathDocFIRMA2, _xmlComfig);
					}
					frm.ShowDialog(this);
					if (frm.OCSPAgregado)
					{
						MenuSuperior.SelectedPage = PestDatosGenerales;
						CargarZip();
					}
				}
			}
		}

		/// <summary>
		/// Double-click on the eDoc signature grid: the VA column runs the VA check when its row is
		/// marked -2, and any other column opens the signature dialog through CargarFirmaEDOC.
		/// </summary>
		private void GridControlFirmaEdocPestanna_DoubleClick(object sender, System.EventArgs e)
		{
			if (GridViewFirmaEdocPestanna.FocusedRowHandle >= 0)
			{
				// The eDoc grid is built with exactly one row, so row 0 is its only data row.
				int row = 0;
				if (GridViewFirmaEdocPestanna.FocusedColumn == columnVerifVAEdoc)
				{
					if (dsFirmasEdoc.Tables[0].Rows[row]["COMPROBAR"].ToString() == "-2")
					{
						string ldapHost = string.Empty;
						try
						{
							DataSet dsVA = new DataSet();
							XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
							xmlSettings.CloseInput = true;
							xmlSettings.CheckCharacters = false;

							dsVA.ReadXml(System.Xml.XmlReader.Create(Application.StartupPath + "\\VA.xml", xmlSettings));
							ldapHost = dsVA.Tables[0].Rows[0]["LDAP_HOST"].ToString();
						}
						catch
						{
							//Dirección por defecto del VA
							ldapHost = "http://ocsp.validacion.example";
						}
						// The eDoc signature is checked with document and signature indexes 0 and
						// a final true, as in every eDoc call in this form, where per-document
						// calls pass false.
						if (Auxiliar.VerificarFirmaEnVA(Auxiliar.FechaLarga(dsFirmasEdoc.Tables[0].Rows[row]["TIMESPAM"].ToString()), ldapHost, _xmlComfig, _firmaEdoc, _pathZip, false, 0, 0, true))
						{
							MenuSuperior.SelectedPage = PestDatosGenerales;
							CargarZip();
						}
					}
				}
				else
				{
					CargarFirmaEDOC();
				}
			}
		}

		// Evento que muestra el tooltip en el grid de las firmas.
		private void toolTipControllerFirma_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// The same hint appears anywhere over the signature grid.
			if (e.SelectedControl == GridDatos)
			{
				e.Info = new ToolTipControlInfo(GridDatos, VisorEFirma.Mensajes.Literales.DobleClickDatosFirma, ToolTipIconType.Hand);
			}
		}

		/// <summary>
		/// Configuración de la botonera de infromación/opciones del grid dependiendo de la pestaña seleccionada.
		/// </summary>
		/// <param name="valor">0: Ficheros.\n1: Firmas.\n2: Firma Edoc</param>

		protected virtual void configurarGrid(int valor)
		{
			// Index values other than 0, 1 and 2 change nothing. Tabs 0 and 1 show the document
			// viewer again, tab 1 also showing the signature panel; tab 2 hides the viewer in
			// favour of the eDoc browser.
			switch (valor)
			{
				case 0:
					#region Comportamiento de la pestaña "Ficheros"
					if (controlActivo != null) controlActivo.Visible = true;
					wbEdoc.Visible = false;
					groupFirmaEdoc.Hide();
					OcultarPanelFirmasDocumento();
					#endregion
					break;
				case 1:
					#region Comportamiento de la pestaña "Firmas"
					if (controlActivo != null) controlActivo.Visible = true;
					wbEdoc.Visible = false;
					groupFirmaEdoc.Hide();
					MostrarPanelFirmasDocumento();
					#endregion
					break;
				case 2:
					#region Comportamiento de la pestaña "Firmas EDOC"
					if (controlActivo != null) controlActivo.Visible = false;
					wbEdoc.Visible = true;
					// The index is checked to lie within docus before docus is indexed, so this tab can
					// be shown with no document loaded or selected; in that case groupFirmaEdoc is shown.
					if (docus != null && this.IndiceDocumentoSeleccionado() >= 0 && this.IndiceDocumentoSeleccionado() < docus.Count && docus[IndiceDocumentoSeleccionado()].EsEfirma)
					{
                        // An eFirma document uses wbEdoc alone, so the eDoc signature group is
                        // hidden.
                        groupFirmaEdoc.Hide();
					}
					else
					{
						groupFirmaEdoc.Show();
					}
					
					OcultarPanelFirmasDocumento();
					#endregion
					break;
			}
		}

		protected void MostrarPanelFirmasDocumento()
		{
			// Puts the document panel under the signature group and sizes it to the rest of the
			// form height: height minus the group height minus the ribbon height minus 30. A
			// 900-pixel form with a 200-pixel group and a 150-pixel ribbon gives 520.
			groupFirmas.Show();
			GridDatos.Show();
			SuspendLayout();
			groupDocumentoPie.Location = new Point(groupFirmas.Location.X, groupFirmas.Location.Y + groupFirmas.Size.Height);
			groupDocumentoPie.Dock = DockStyle.None;
			groupDocumentoPie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			groupDocumentoPie.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			groupDocumentoPie.Dock = DockStyle.None;
			groupDocumentoPie.Size = new Size(groupFirmas.Size.Width, this.Size.Height - groupFirmas.Height - MenuSuperior.Height - 30);
			ResumeLayout();
		}
		
		protected void OcultarPanelFirmasDocumento()
		{
			// Hides the signature group and grid and lets the document panel fill the freed space.
			groupFirmas.Hide();
			GridDatos.Hide();
			do
			{
				;
			} while (this.GridDatos.Visible);
			groupDocumentoPie.Dock = DockStyle.Fill;
		} 

		#region Métodos para cargar el Zip y los Documentos
		// Método para cargar el zip seleccionado en la interfaz mediante la ruta.
		protected void CargarZip()
		{
			// Order matters: the worker is started before ShowDialog, because the modal wait
			// dialog blocks this thread until the load path closes it. RunWorkerAsync throws if
			// the worker is still busy with a previous load.
			PestDatosGenerales.Visible = true;
			ficheroDentroZipSeleccionado = null;
			this.back.RunWorkerAsync(1);	
			espere = new formPreload(this);
			espere.ShowDialog();
		}

		// Método para cargar un Documento que ya hemos comajeado con el control Ribbon de los ficheros internos de un zip, o 
		// un documento al uqe no le hecho falta.
		private void CargarDocumentoSeleccionado()
		{
			// When the worker is busy, as during the PerformClick on a zip menu's first item
			// inside task 1, the grid is rebuilt inline rather than queuing task 2; otherwise task
			// 2 runs behind the wait dialog.
			if (docus != null && docus.Count > 0 && IndiceDocumentoSeleccionado() >= 0)
			{
				// Sólo entra cuando no se ha ejecutado todavía.
				if (!back.IsBusy)
				{
					back.RunWorkerAsync(2);
					espere = new AplicacionPreload.formPreload(this);
					espere.ShowDialog();
				}
				else
				{
					CargarDatos(IndiceDocumentoSeleccionado());
				}
			}
			else
			{
				listaFirmas.Clear();
                groupFirmas.Text = Mensajes.Literales.Firmas;
				GridDatos.DataSource = null;
				GridDatos.DataMember = null;
			}
		}

		// Método para recargar el grid de firmas y el formulario dependiendo del documento seleccionado en el Ribbon
		private void CargarDatos(int index)
		{
			// Hides the signature panel while the grid is rebuilt; back_RunWorkerCompleted or
			// selecting the signatures tab shows it again.
			OcultarPanelFirmasDocumento();
			CargarGridFirmas(index);
			CargarLileralesFormulario();
		}

		// Carga de los literales del formulario en función del documento y firma seleccionada
		protected virtual void CargarLileralesFormulario()
		{
			// Texts come from Mensajes.Literales in the current culture, so calling this after a
			// culture change retranslates the form. The tab shows Literales.Documentos with the
			// docus count, e.g. (3) for three documents, and the signature group names the
			// selected document and its signature count.
			if (docus != null)
			{
			    PestDatosGenerales.Text = Mensajes.Literales.Documentos + "(" + docus.Count + ")";
				if (this.IndiceDocumentoSeleccionado() >= 0)
				{
				    groupFirmas.Text = Mensajes.Literales.Firmas + "(" + docus[IndiceDocumentoSeleccionado()].CantidadFirmas + ") del documento " + docus[IndiceDocumentoSeleccionado()].NombreDocumento;
				}
			}
			else
			{
				PestDatosGenerales.Text = Mensajes.Literales.Documentos;
				groupFirmas.Text = Mensajes.Literales.Firmas;
			}

			this.Text = Mensajes.Literales.TituloVentana;
			btnAyuda.Caption = Mensajes.Literales.Ayuda;
			sbmAbout.Caption = Mensajes.Literales.AcercaDe;
			sbmIdiomas.Caption = Mensajes.Literales.SeleccionarIdioma;
			sbmGallego.Caption = Mensajes.Literales.Gallego;
			sbmGallego.Description = (Mensajes.Literales.TraduccionA + " " + Mensajes.Literales.Gallego);
			sbmEuskera.Caption = Mensajes.Literales.Euskera;
			sbmEuskera.Description = (Mensajes.Literales.TraduccionA + " " + Mensajes.Literales.Euskera);
			sbmCatlan.Caption = Mensajes.Literales.Catalan;
			sbmCatlan.Description = (Mensajes.Literales.TraduccionA + " " + Mensajes.Literales.Catalan);
			sbmCastellano.Caption = Mensajes.Literales.Castellano;
			sbmCastellano.Description = (Mensajes.Literales.TraduccionA + " " + Mensajes.Literales.Castellano);
			colCertificadodeFirma.Caption = Mensajes.Literales.CertificadoFirma;
			PestSeleccionarFichero.Text = Mensajes.Literales.Seleccionar;
		}

		// Método para cargar un documento en función del Path del mismo.
		// En función de la extensión del documento, lo carga con unos métodos u otros.
		private void CargarFicheroContenido(int index)
		{
			// Chooses one viewer for docus[index], hides the others and makes it controlActivo.
			// For plain documents, the Word, PDF, text and browser cases show
			// PathDocumentoPieFirma, the copy with the signature footer, while Excel and TIF show
			// PathDocumento. For zip documents the extracted file chosen in the menu is shown.
			// Whatever reaches the browser is opened as a file Uri after
			// PathCorregidoSegúnPlataforma.
			if (docus != null & index >= 0)
			{
				// Indica si el documento se termina mostrando en el webBrowser.
				bool mostrarEnNavegador = false;
				if (docus[index].TipoFicheroDocumentoContenido != FicheroTypeTipo_Formato.ZIP)
				{
					switch (docus[index].TipoFicheroDocumentoContenido)
					{
						case FicheroTypeTipo_Formato.GIF:
						case FicheroTypeTipo_Formato.HTM:
							#region Se carga el fichero IMAGEN
							// The file itself is opened by the browser block after the switch.
							if (espere.Visible) espere.Close();
							mostrarEnNavegador = true;
							#endregion
							break;
						case FicheroTypeTipo_Formato.DOC:
							#region Se carga el fichero WORD
							try
							{
								// Se oculta el visor activo.
								rtBox.Visible = false;
								#region pdfViewer
								pdfViewer.Visible = false;
								// Se oculta el visor.
								wb.Visible = false;
								#endregion
								#region visorWord
								visorWord.Visible = true;
								visorWord.AbrirDocumentoActiveX(docus[index].PathDocumentoPieFirma, false, ContenedorOffice.EnumTipoDocumento.Word);
								visorWord.ViewMenubar(false);
								visorWord.ViewTitlebar(false);
								visorWord.ViewToolbars(false);
								visorWord.ProtegiendoTextoWord(3);
								// Se cambia el control activo.
								controlActivo = visorWord;
								#endregion
							}
							catch (Exception ex)
							{
								espere.Close();
								MessageBox.Show("Se añadieron vien los pies de firma, pero no se pudo abrir el documento de Word : " + ex.Message + " " + ex.StackTrace);
							}
							#endregion
							break;
						case FicheroTypeTipo_Formato.desconocido:
							#region Se carga el fichero DESCONOCIDO
							espere.Close();
							mostrarEnNavegador = true;
							#endregion
							break;
						case FicheroTypeTipo_Formato.PDF:
							#region Se carga el fichero PDF
							// Sólo cargamos si no hay AcrobatReader instalado.
							if (!AcrobatReaderInstalado())
							{
								#region pdfViewer
								// Se oculta el visorG.
								rtBox.Visible = false;
								// Se muestra el visor.
								pdfViewer.Visible = true;
								wb.Visible = false;
								#endregion
								#region visorWord
								visorWord.Visible = false;
								#endregion
								#region visorImagen
								visorImagen.Visible = false;
								#endregion
								#region documento
								// The shared document object is reloaded, replacing the PDF shown
								// before.
								documento.LoadFromFile(docus[index].PathDocumentoPieFirma);
								#endregion
								pdfViewer.PDFDocument = documento;
								pdfViewer.Active = true;
								// Se cambia el control activo.
								controlActivo = pdfViewer;
							}
							else
							{
								// With the reader registered, the PDF goes to the browser, which
								// also makes AjustarBotones hide the page bar.
								mostrarEnNavegador = true;
							}
							#endregion
							break;
						case FicheroTypeTipo_Formato.RTF:
						case FicheroTypeTipo_Formato.TXT:
							#region Se carga el fichero TEXTO
							#region rtBox
							// Se oculta el visorG.
							rtBox.Visible = true;
							// Se muestra el visor.
							wb.Visible = false;
							#endregion
							#region pdfViewer
							// Se oculta el visor.
							pdfViewer.Visible = false;
							pdfViewer.Active = false;
							#endregion
							#region visorImagen
							visorImagen.Visible = false;
							#endregion
							#region visorWord
							visorWord.Visible = false;
							#endregion
							rtBox.LoadFile(docus[index].PathDocumentoPieFirma);
							controlActivo = rtBox;
							#endregion
							break;
						case FicheroTypeTipo_Formato.TIF:
							#region Se carga el fichero TIF
							// Ocultamos los visores.
							#region rtBox
							rtBox.Visible = false;
							#endregion
							#region pdfViewer
							pdfViewer.Visible = false;
							#endregion
							wb.Visible = false;
							#region visorWord
							visorWord.Visible = false;
							#endregion
							// Se muestra el visor.
							#region visorImagen
							visorImagen.Visible = true;
							visorImagen.Dock = DockStyle.Fill;
							visorImagen.BorderStyle = BorderStyle.FixedSingle;
							// The TIF is loaded from the original path, not from a footer copy.
							visorImagen.Image = codec.Load(docus[index].PathDocumento);
							#endregion
							// Se cambia el control activo.
							controlActivo = visorImagen;
							#endregion
							break;
						case FicheroTypeTipo_Formato.XML:
							#region Se carga el fichero XML
							mostrarEnNavegador = true;
							#endregion
							break;
						case FicheroTypeTipo_Formato.XLS:
							#region Se carga el fichero EXCEL
							// Se muestra el visor.
							#region visorWord
							try
							{
								// Se oculta el visor activo.
								rtBox.Visible = false;
								#region pdfViewer
								pdfViewer.Visible = false;
								// Se oculta el visor.
								wb.Visible = false;
								#endregion
								#region visorWord
								visorWord.Visible = true;
								// Excel also opens the original path; if the container fails, the
								// browser shows it instead.
								visorWord.AbrirDocumentoActiveX(docus[index].PathDocumento, false, ContenedorOffice.EnumTipoDocumento.Excel);
								visorWord.ViewMenubar(false);
								visorWord.ViewTitlebar(false);
								visorWord.ViewToolbars(false);
								visorWord.ProtegiendoCeldasExcel();
								// Se cambia el control activo.
								controlActivo = visorWord;
								#endregion
							}
							catch (Exception)
							{
								// Si no se puede abrir, se muestra en el webBrowser.
								mostrarEnNavegador = true;
							}
							#endregion
							#endregion
							break;
					}

					// Browser fallback for GIF, HTM, XML, unknown types, a PDF with the reader
					// installed and an Excel file that failed to open.
					if (mostrarEnNavegador)
					{
						#region Se muestra el fichero en el webBrowser
						#region rtBox
						rtBox.Visible = false;
						#endregion
						#region pdfViewer
						pdfViewer.Visible = false;
						#endregion
						wb.Visible = true;
						#region visorWord
						visorWord.Visible = false;
						#endregion
						#region visorImagen
						visorImagen.Visible = false;
						#endregion
						// Slashes are normalised so the path can form a file Uri.
						string pathDoc = PathCorregidoSegúnPlataforma(docus[index].PathDocumentoPieFirma);
						wb.Url = new Uri(pathDoc);
						// Se cambia el control activo.
						controlActivo = wb;
						#endregion
					}
				}
				else
				{
					// Si el fichero es un zip, y hemos cargado un fichero interno, lo cargaremos.
					if (docus[index].ListaPathsFicherosDescomprimidos.Count > 0)
					{
						// Se obtiene la ruta del doc para mostrarlo en el webBrowser, en función de PathFirmas.
						string path = docus[index].ListaPathsFicherosDescomprimidos[ficheroDentroZipSeleccionado.Id];
						string pathDoc2 = string.Empty;
						mostrarEnNavegador = true;

						switch (Path.GetExtension(path).ToUpper())
						{
							case ".ASC":
							case ".TXT":
								#region Se carga el fichero ASC ó TXT
								if (espere.Visible) espere.Close();
								#endregion
								break;
							case ".DOC":
							case ".DOCX":
								#region Se carga el fichero DOC
								#region visorWord
								try
								{
									// Se oculta el visor activo.
									rtBox.Visible = false;
									#region pdfViewer
									pdfViewer.Visible = false;
									// Se oculta el visor.
									wb.Visible = false;
									#endregion
									#region visorWord
									visorWord.Visible = true;
									visorWord.AbrirDocumentoActiveX(path, false, ContenedorOffice.EnumTipoDocumento.Word);
									visorWord.ViewMenubar(false);
									visorWord.ViewTitlebar(false);
									visorWord.ViewToolbars(false);
									visorWord.ProtegiendoTextoWord(3);
									// Se cambia el control activo.
									controlActivo = visorWord;
									mostrarEnNavegador = false;
									#endregion
								}
								catch (Exception)
								{
									espere.Close();
								}
								#endregion
								#endregion
								break;
							case ".PCKS7":
								#region Se carga el fichero PCKS7
								espere.Close();
								#endregion
								break;
							case ".PDF":
								#region Se carga el fichero PDF
								// Sólo cargamos si no hay AcrobatReader instalado.
								if (!AcrobatReaderInstalado())
								{
									#region rtBox
									rtBox.Visible = false;
									#endregion
									#region pdfViewer
									pdfViewer.Visible = true;
									#endregion
									wb.Visible = false;
									#region visorWord
									visorWord.Visible = false;
									#endregion
									#region visorImagen
									visorImagen.Visible = false;
									#endregion
									documento.LoadFromFile(path);
									pdfViewer.PDFDocument = documento;
									pdfViewer.Active = true;
									// Se cambia el control activo.
									controlActivo = pdfViewer;
									mostrarEnNavegador = false;
								}
								#endregion
								break;
							case ".RTF":
								#region Se carga el fichero RTF
								#region rtBox
								// Se oculta el visorG.
								rtBox.Visible = true;
								#region wb
								// Se muestra el visor.
								wb.Visible = false;
								#endregion
								#region pdfViewer
								// Se oculta el visor.
								pdfViewer.Visible = false;
								pdfViewer.Active = false;
								#endregion
								#region visorImagen
								visorImagen.Visible = false;
								#endregion
								#region visorWord
								visorWord.Visible = false;
								#endregion
								rtBox.LoadFile(path);
								#endregion
								// Se cambia el control activo.
								controlActivo = rtBox;
								mostrarEnNavegador = false;
								#endregion
								break;
							case ".TIF":
								#region Se carga el fichero TIF
								// Ocultamos los visores.
								#region rtBox
								rtBox.Visible = false;
								#endregion
								#region pdfViewer
								pdfViewer.Visible = false;
								#endregion
								wb.Visible = false;
								#region visorWord
								visorWord.Visible = false;
								#endregion
								#region visorImagen
								// Se muestra el visor.
								visorImagen.Visible = true;
								visorImagen.Dock = DockStyle.Fill;
								visorImagen.BorderStyle = BorderStyle.FixedSingle;
								visorImagen.Image = codec.Load(path);
								#endregion
								// Se cambia el control activo.
								controlActivo = visorImagen;
								mostrarEnNavegador = false;
								#endregion
								break;
							case ".XML":
								// Se muestra en el webBrowser.
								break;
							case ".XLS":
							case ".XLSX":
								#region Se carga el fichero XLS
								// Se muestra el visor.
								#region visorWord
								try
								{
									// Se oculta el visor activo.
									rtBox.Visible = false;
									#region pdfViewer
									pdfViewer.Visible = false;
									// Se oculta el visor.
									wb.Visible = false;
									#endregion
									#region visorWord
									visorWord.Visible = true;
									visorWord.AbrirDocumentoActiveX(path, false, ContenedorOffice.EnumTipoDocumento.Excel);
									visorWord.ViewMenubar(false);
									visorWord.ViewTitlebar(false);
									visorWord.ViewToolbars(false);
									visorWord.ProtegiendoCeldasExcel();
									// Se cambia el control activo.
									controlActivo = visorWord;
									mostrarEnNavegador = false;
									#endregion
								}
								catch (Exception)
								{
									// Si no se puede abrir, se muestra en el webBrowser.
								}
								#endregion
								#endregion
								break;
							default:
								break;
						}
						if (mostrarEnNavegador)
						{
							#region Se carga el fichero DESCONOCIDO
							// Se muestra el visor.
							#region rtBox
							rtBox.Visible = false;
							#endregion
							#region pdfViewer
							pdfViewer.Visible = false;
							#endregion
							wb.Visible = true;
							#region visorWord
							visorWord.Visible = false;
							#endregion
							#region visorImagen
							visorImagen.Visible = false;
							#endregion
							// Known XML types are first turned into HTML by PathDocumentoXML;
							// other files are opened as they are.
							pathDoc2 = PathCorregidoSegúnPlataforma(PathDocumentoXML(path));
							wb.Url = new Uri(pathDoc2);
							// Se cambia el control activo.
							controlActivo = wb;
							#endregion
						}
					}
				}
				AjustarBotones();
			}
		}

		protected static string PathCorregidoSegúnPlataforma(string pathOriginal)
		{
			// Collapses doubled backslashes and turns the remaining ones into forward slashes, the
			// alternate separator on Windows: C:\\App\Temp\a.html becomes C:/App/Temp/a.html,
			// usable to build a file Uri.
			var path1 = pathOriginal.Replace(@"\\", @"\");
			var path2 = path1.Replace(@"\", Path.AltDirectorySeparatorChar.ToString());
			return path2;
		}

		// Comprueba si el DOCUMENTO es o no XML
		// Devuelve la ruta donde está en XML(si es que hay que hacer la llamada al método) para formar el path final.
		private string PathDocumentoXML(com.renterix.security.DocumentoFirmado edoc)
		{
			// The document is converted only when the footer path ends in lower-case .xml or the
			// content type is XML; the transform then reads PathDocumento, and other types return
			// PathDocumento unchanged.
			string path = string.Empty;
			if (Path.GetExtension(edoc.PathDocumentoPieFirma) == ".xml" || edoc.TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.XML)
			{
				path = PathDocumentoXML(edoc.PathDocumento);
			}
			else
			{
				path = edoc.PathDocumento;
			}
			return path;
		}

		// Método que alerta de si el XML empieza por un atributo determinado
		private bool ComienzaConAtributo(string path, string atributo, int indiceAtributo)
		{
			// Loads the whole file, first as UTF-8 and, if that fails, as ISO-8859-1, then returns
			// true when the child node at indiceAtributo has a name starting with atributo, or the
			// markup starts with "<" + atributo. With an XML declaration at position 0 the root
			// element is child 1, which the two-argument overload checks; index 2 allows one more
			// node before the root. Matching is by prefix, and any load error gives false.
			try
			{
				XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
				settings.CloseInput = true;

				XmlDocument doc = new XmlDocument();
				try
				{
					doc.Load(System.Xml.XmlReader.Create(new StreamReader(path, Encoding.UTF8), settings));
				}
				catch
				{
					doc.Load(System.Xml.XmlReader.Create(new StreamReader(path, Encoding.GetEncoding("ISO-8859-1")), settings));
				}

				if (doc.HasChildNodes && doc.ChildNodes.Count > indiceAtributo && doc.ChildNodes[indiceAtributo].Name.StartsWith(atributo))
				{
					return true;
				}
				if (doc.InnerXml.StartsWith("<" + atributo)) return true;
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		// Método que alerta de si el XML empieza por un atributo determinado, buscándolo en el segundo nodo
		private bool ComienzaConAtributo(string path, string atributo)
		{
			return ComienzaConAtributo(path, atributo, 1);
		}
		#endregion

        #region Metodos

        /// <summary>
        /// Each known root name is tried in a fixed order; the first whose name test and
        /// XmlSerializer.CanDeserialize both pass is rendered with its stylesheet, and that HTML
        /// path is returned. CanDeserialize checks only the root element against the type. When
        /// nothing matches, or a transform fails, the original path comes back, so callers can
        /// always hand the result to the browser.
        /// </summary>
        protected string PathDocumentoXML(string path)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;
            XmlReader doc = null;

            XmlSerializer serializador;

            if (ComienzaConAtributo(path, "RBM_Operacion_Registral"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(RBM_Operacion_Registral));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RBM_Protocolo_Operacion_Registral.xsl");
                }
            }

            if (ComienzaConAtributo(path, "EFirma-Doc"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(TORROMEX.EFirmaDocType));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\TorroMex.xsl");
                }
            }

            if (ComienzaConAtributo(path, "RBM-Contrato-Financiacion"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(ContratoFinanciacion.RBMContratoFinanciacionComprador));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RBM_Protocolo_Contrato_Financiacion.xsl");
                }
            }

            if (ComienzaConAtributo(path, "RBM-Contrato-Leasing"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(ContratoLeasing.RBMContratoLeasing));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RBM_Protocolo_Contrato_Leasing.xsl");
                }
            }

            if (ComienzaConAtributo(path, "RBM-Contrato-Renting"))
            {
                // A root that passes the name test but not the renting schema falls through to the
                // next checks; cancellation documents are checked against the leasing schema.
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(ContratoRenting.RBMContratoRenting));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RBM_Protocolo_Contrato_Renting.xsl");
                }
            }

            if (ComienzaConAtributo(path, "RBM_Documento_Cancelacion"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(ContratoLeasing.RBMContratoLeasing));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RBM_Protocolo_Cancelacion_Limitaciones.xsl");
                }
            }

            if (ComienzaConAtributo(path, "RENTERIX-SPR"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(CORPMESPR));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    // This type is transformed with its input decoded as ISO-8859-1 instead of the
                    // encoding in its declaration.
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RENTERIX_SPR.xsl", Encoding.GetEncoding("ISO-8859-1"));
                }
            }

            // The invoice root is looked for at child 2 first, then at child 1.
            if (ComienzaConAtributo(path, "fe:Facturae", 2) ||
                ComienzaConAtributo(path, "fe:Facturae"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(Facturae));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\FacturaeAEAT\XSL\Facturae_v3.1_es.xsl");
                }
            }

            if (ComienzaConAtributo(path, "RENTERIX-RM-Cese-Nombramiento") ||
                ComienzaConAtributo(path, "RENTERIX-RM-Cese-Nombramiento", 2))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(CORPMERMCeseNombramiento));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    doc.Close();
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RENTERIX_RM_CeseyNombramiento_fc.xsl");
                }
            }

            // No known type: the XML is shown as it is.
            return path;
        }

        private string HTML(string pathDocumento, string xsl)
        {
            // A null encoding lets the document's own declaration decide, see
            // DeterminarEncodingHTML.
            return HTML(pathDocumento, xsl, null);
        }

        /// <summary>
        /// Compiles the stylesheet, writes the transform result to a new UTF-8 file
        /// EDOC\result&lt;ticks&gt;.html under the application folder, records it in
        /// listaHtmlBorrar for deletion on close and returns its path. DTDs are allowed, but a null
        /// XmlResolver means external resources are not fetched. On any failure the input path is
        /// returned, so the raw XML is shown instead.
        /// </summary>
        private string HTML(string pathDocumento, string xsl, Encoding encoding)  
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ProhibitDtd = false;
            settings.XmlResolver = null;
            settings.CloseInput = true;

            XmlReader doc1;
            // The final false turns off byte-order-mark detection, so the stylesheet is decoded
            // only with the encoding in its declaration, UTF-8 when it has none.
            XmlReader doc2 = System.Xml.XmlReader.Create(new StreamReader(xsl,
                    DeterminarEncodingHTML(xsl), false), settings);

            try
            {
                XslCompiledTransform xslt = new XslCompiledTransform();
                xslt.Load(doc2);

                // The tick count in the name gives each result its own file.
                string ficheroPath = pathCarpetaAplicacion + @"\EDOC\result" + DateTime.Now.Ticks + ".html";

                XmlTextWriter output = new XmlTextWriter(ficheroPath,
                    System.Text.Encoding.UTF8);

                if (encoding != null)
                {
                    doc1 = System.Xml.XmlReader.Create(new StreamReader(pathDocumento, encoding), settings);
                }
                else
                {
                    doc1 = System.Xml.XmlReader.Create(new StreamReader(pathDocumento,
                        DeterminarEncodingHTML(pathDocumento)), settings);
                }

                xslt.Transform(doc1, null, output);

                output.Close();
                doc1.Close();
                doc2.Close();

                listaHtmlBorrar.Add(ficheroPath);

                return ficheroPath;
            }
            catch (Exception)
            {
                doc2.Close();
                return pathDocumento;
            }
        }

        private Encoding DeterminarEncodingHTML(string pathXml)
        {
            // Reads only the first node; when that is the XML declaration, its encoding
            // pseudo-attribute is looked up with Encoding.GetEncoding, e.g. encoding="ISO-8859-1"
            // gives Latin-1. No declaration, no encoding attribute, an unknown name or a read
            // error all give UTF-8.
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ProhibitDtd = false;
                settings.XmlResolver = null;
                settings.CloseInput = true;

                XmlReader doc1 = System.Xml.XmlReader.Create(pathXml, settings);
                if (doc1.Read())
                {
                    string pattern = doc1.GetAttribute("encoding");
                    if (pattern != null && pattern != string.Empty)
                    {
                        return Encoding.GetEncoding(pattern);
                    }
                }
            }
            catch (Exception) { }

            return Encoding.UTF8;
        }

        /// <summary>
        /// Lets the viewers release the current files: the Office document is closed when it is the
        /// active viewer, and both browsers drop their URLs. FormClosing calls this before
        /// temporary files are deleted.
        /// </summary>
        protected void SoltarFichero()
        {
            if (controlActivo == visorWord)
            {
                visorWord.CerrarDocumentoActiveX();
            }

            if (wbEdoc.Url != null)
            {
                wbEdoc.Url = null;
            }

            if (wb.Url != null)
            {
                wb.Url = null;
            }
        }

        /// <summary>
        /// Builds dsFirmas for docus[index] and binds it to GridDatos. Numeric status columns use 1
        /// for valid, 0 for invalid and -2 for no information; COMPROBAR is -2 when a row has both
        /// signer and timestamp, which enables the VA check on double-click, and -3 otherwise.
        /// Ordinary documents get one row per slot up to CantidadMaximaPaths; an electronic invoice
        /// gets at most one. When nothing decoded in any slot the grid is unbound, though dsFirmas
        /// keeps its rows for the footer text.
        /// </summary>
        private void CargarGridFirmas(int index)
        {
            groupFirmas.Text
                = Literales.Firmas + $"({ docus[index].CantidadFirmas }) del documento " + docus[index].NombreDocumento;

            #region Inicializar el dataset.

            dsFirmas = new DataSet();

            dsFirmas.Tables.Add("FIRMAS");

            dsFirmas.Tables[0].Columns.Add("FIRM");

            // 1m.GetType() makes these columns decimal, which is why the footer text reads
            // VAL_FIRM with a decimal cast.
            dsFirmas.Tables[0].Columns.Add("VAL_TSA", 1m.GetType());
            dsFirmas.Tables[0].Columns.Add("VAL_TSA_TEXTO", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("TIMESPAM", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("REGISTRO", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("DIRECTOR", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("LUGAR_DIRECTOR", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("VAL_FIRM", 1m.GetType());
            dsFirmas.Tables[0].Columns.Add("VAL_FIRM_TEXTO", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("VAL_CERT", 1m.GetType());
            dsFirmas.Tables[0].Columns.Add("VAL_CERT_TEXTO", string.Empty.GetType());
            dsFirmas.Tables[0].Columns.Add("VER", 1m.GetType());
            dsFirmas.Tables[0].Columns.Add("COMPROBAR", 1m.GetType());
            #endregion Inicializar el dataset.

            bool existDoc = false;
            listaFirmas.Clear();
            listaResp.Clear();
            listaTSARespone.Clear();
            listaTST.Clear();

            if (docus[index].EsFacturaEAEAT)
            {
                // An electronic invoice gives one row with VAL_FIRM -1, which the footer text
                // reports as incorrect because only 1 counts as correct; VAL_CERT and VAL_TSA stay
                // empty and no parallel list entries are added.
                DatosFirmaFacturaEAEAT datosFirma = docus[index].FirmaFacturaEAEAT;

                if (datosFirma != null)
                {
                    DataRow row = dsFirmas.Tables[0].NewRow();
                    existDoc = true;

                    row["VAL_FIRM"] = -1;

                    if (datosFirma.CertificadoFirmante != null)
                    {
                        row["FIRM"] = Auxiliar.CommonName(datosFirma.CertificadoFirmante.Subject);
                        row["VAL_CERT_TEXTO"] = "Sin información sobre el estado de revocación en el momento de la firma";
                        row["VAL_TSA_TEXTO"] = "Sin información";
                        row["VER"] = -2;
                        row["COMPROBAR"] = -3;
                    }
                    dsFirmas.Tables[0].Rows.Add(row);
                }
            }
            else
            {
                // ListaPathFirmas, and ListaPathSellosFirma in the verification call, are indexed
                // directly by slot, while the OCSP and timestamp-request lists are checked against
                // their Count first.
                for (int i = 0; i < docus[index].CantidadMaximaPaths; i++)
                {
                    int validezFirma = 0;

                    resppk = new ASN1PKCS7();
                    DataRow row = dsFirmas.Tables[0].NewRow();

                    // Defaults meaning no information, kept until one of the parts below decodes.
                    row["VAL_FIRM"] = -2;
                    row["VAL_CERT"] = -2;
                    row["VAL_CERT_TEXTO"] = "Sin información";
                    row["VAL_TSA"] = -2;
                    row["VER"] = -2;
                    row["VAL_TSA_TEXTO"] = "Sin información";

                    // A signature counts only when decoding returns 1; the decoded object is then
                    // stored in listaFirmas at this slot's position.
                    if (docus[index].ListaPathFirmas[i] != null &
                        resppk.DecodeByPath(docus[index].ListaPathFirmas[i]) == 1)
                    {
                        existDoc = true;

                        listaFirmas.Add(resppk);

                        // For fp7 files only the signature's own global check decides validity;
                        // for other files Verificador checks it against the document and
                        // timestamp, and its code is kept in validezFirma for the timestamp rule
                        // below.
                        if (Path.GetExtension(_pathZip).ToLower() == ".fp7")
                        {
                            if (resppk.GetVerifyGlobalSignature() == 1)
                            {
                                row["VAL_FIRM"] = 1;
                                row["VAL_FIRM_TEXTO"] = "Válida";
                            }
                            else
                            {
                                row["VAL_FIRM"] = 0;
                                row["VAL_FIRM_TEXTO"] = "Inválida";
                            }
                        }
                        else
                        {
                            validezFirma = Verificador.FirmaVerificada(docus[index].PathDocumento,
                                docus[index].ListaPathFirmas[i], _xmlComfig,
                                docus[index].ListaPathSellosFirma[i]).CodigoVerificacion;

                            if (validezFirma == 1)
                            {
                                row["VAL_FIRM"] = 1;
                                row["VAL_FIRM_TEXTO"] = "Válida";
                            }
                            else
                            {
                                row["VAL_FIRM"] = 0;
                                row["VAL_FIRM_TEXTO"] = "Inválida";
                            }
                        }

                        string director = string.Empty;
                        string dni_director = string.Empty;

                        // Extensions are read from certificate 0 of the signature.
                        int numExts = resppk.GetCertNumExts(0);

                        for (int k = 0; k < numExts; k++)
                        {
                            if (resppk.GetCertExtOID(0, k) == OID_CARGO &&
                                resppk.GetCertExtValue(0, k).Contains(OIDValueDirector))
                            {
                                director = Auxiliar.EncontrarDirector(resppk.GetCertExtValue(0, k));

                                string dni = Auxiliar.CampoOU(resppk.GetCertCN(0));
                                if (dni != string.Empty)
                                {
                                    dni_director = dni;
                                }
                                break;
                            }
                        }

                        bool esRegistrador = false;


                        for (int k = 0; k < numExts; k++)
                        {
                            if (resppk.GetCertExtOID(0, k) == OID_REGISTRADOR &&
                                resppk.GetCertExtValue(0, k).Contains(OID_VALUE_REGISTRADOR))
                            {
                                esRegistrador = true;
                            }
                        }

                        string registrador = string.Empty;

                        if (esRegistrador)
                        {
                            string registro = Auxiliar.CampoOU(resppk.GetCertCN(0));

                            if (registro != string.Empty)
                            {
                                row["REGISTRO"] = registro;
                                registrador = registro;
                            }
                        }

                        // Signer text: the common name, then ", REGISTRADOR/A " and the registry
                        // text for a registrar certificate, otherwise the director text and its
                        // identifier when found; a registrar whose CampoOU gives X reads "<name>,
                        // REGISTRADOR/A X".
                        string firma = Auxiliar.CommonName(resppk.GetCertCN(0));

                        if (registrador != string.Empty)
                        {
                            firma += ", REGISTRADOR/A " + registrador;
                        }
                        else if (director != string.Empty)
                        {
                            firma += ", " + director + " " + dni_director;
                        }

                        row["FIRM"] = firma;
                    }
                    else
                    {
                        listaFirmas.Add(null);
                    }

                    resp = new ASN1OCSPResponse();
                    // Any decode result other than -1 counts here, and status 0 for the first
                    // certificate in the response means valid at signing time; other statuses only
                    // change the text, leaving VAL_CERT at -2.
                    if (docus[index].ListaPathVerificacionesFirma.Count > i &&
                        resp.DecodeByPath(docus[index].ListaPathVerificacionesFirma[i]) != -1)
                    {
                        existDoc = true;

                        if (resp.GetRespCertStatus(0) == 0)
                        {
                            row["VAL_CERT"] = 1;
                            row["VAL_CERT_TEXTO"] = "Válido en el momento de la firma";
                        }
                        else
                        {
                            row["VAL_CERT_TEXTO"] = "No válido en el momento de la firma";
                        }
                    }
                    else
                    {
                        resp = null;
                    }

                    listaResp.Add(resp);
                    tsaResponse = new ASN1TSAResponse();
                    tst = null;

                    // The request file is decoded as a TSA response. If its certificate 0 has an
                    // empty common name, the slot's token file is decoded instead and the row
                    // keeps its no-information values; otherwise the response decides validity.
                    if (docus[index].ListaPathPeticionesSellosFirma.Count > i &&
                        tsaResponse.DecodeByPath(docus[index].ListaPathPeticionesSellosFirma[i]) != -1)
                    {
                        existDoc = true;

                        if (tsaResponse.GetCertCN(0) == string.Empty)
                        {
                            tst = new ASN1TimeStampToken();

                            if ((tst.DecodeByPath(docus[index].ListaPathSellosFirma[i])) == -1)
                            {
                                tst = null;
                            }
                        }
                        else
                        {
                            #region Sello de Tiempo
                            // The timestamp is valid only when the signature check returned no
                            // timestamp error (-105 to -101) and the response verifies; only then
                            // is TIMESPAM filled, which COMPROBAR depends on.
                            if (!EsErrorRelacionadoConSelloTiempo(validezFirma) &&
                                tsaResponse.GetVerifyGlobalSignature() == 1)
                            {
                                row["VAL_TSA"] = 1;
                                row["VAL_TSA_TEXTO"] = "Válido";
                                row["TIMESPAM"] = tsaResponse.GetGenTime();
                            }
                            else
                            {
                                row["VAL_TSA"] = 0;
                                row["VAL_TSA_TEXTO"] = "Inválido";
                            }
                            #endregion Sello de Tiempo
                        }
                    }
                    else
                    {
                        // No usable response: the slot's token file is tried on its own. A token
                        // that fails to decode marks the timestamp invalid; one that decodes
                        // follows the same rule as a response.
                        tsaResponse = null;
                        tst = new ASN1TimeStampToken();

                        // A signature with no timestamp file (its slot is past the list or null)
                        // gives no information.
                        if (docus[index].ListaPathSellosFirma.Count <= i || docus[index].ListaPathSellosFirma[i] == null)
                        {
                            tst = null;
                        }
                        else if (tst.DecodeByPath(docus[index].ListaPathSellosFirma[i]) == -1)
                        {
                            tst = null;
                            row["VAL_TSA"] = 0;
                            row["VAL_TSA_TEXTO"] = "Inválido";
                        }
                        else
                        {
                            existDoc = true;

                            if (!EsErrorRelacionadoConSelloTiempo(validezFirma) &&
                                tst.GetVerifyGlobalSignature() == 1)
                            {
                                row["VAL_TSA"] = 1;
                                row["VAL_TSA_TEXTO"] = "Válido";
                                row["TIMESPAM"] = tst.GetGenTime();
                            }
                            else
                            {
                                row["VAL_TSA_TEXTO"] = "Inválido";
                                row["VAL_TSA"] = 0;
                            }
                        }
                    }

                    // COMPROBAR -2 needs both TIMESPAM and FIRM, e.g. a decoded signature with a
                    // valid timestamp; an invalid timestamp leaves TIMESPAM empty and gives -3.
                    if (row["TIMESPAM"] != DBNull.Value && row["FIRM"] != DBNull.Value)
                    {
                        row["COMPROBAR"] = -2;
                    }
                    else
                    {
                        row["COMPROBAR"] = -3;
                    }

                    listaTSARespone.Add(tsaResponse);
                    listaTST.Add(tst);
                    dsFirmas.Tables[0].Rows.Add(row);
                }
            }

            // GridFirmaEdoc, the grid lookup editor, shares the same table.
            if (existDoc)
            {
                GridDatos.DataSource = dsFirmas;
                GridDatos.DataMember = dsFirmas.Tables[0].TableName;

                GridFirmaEdoc.DataSource = dsFirmas.Tables[0];
            }
            else
            {
                GridDatos.DataSource = null;
                GridDatos.DataMember = null;
            }
        }

        /// <summary>
        /// True for verification codes -105 through -101 inclusive: -103 gives true, -100 and -106
        /// give false.
        /// </summary>
        public static bool EsErrorRelacionadoConSelloTiempo(int codigoVerificacion)
        {
            return -105 <= codigoVerificacion && codigoVerificacion <= -101;
        }

        /// <summary>
        /// Same rules as CargarGridFirmas for the single eDoc message signature of docus[0], bound
        /// to GridControlFirmaEdocPestanna. The row is added even when nothing decoded, only the
        /// binding depends on existDoc, and _firmaEdoc keeps the decoded signature for the VA
        /// check.
        /// </summary>
        private void CargarGridFirmasEdoc()
        {
            dsFirmasEdoc = new DataSet();

            _firmaEdoc = null;
            dsFirmasEdoc.Tables.Add("FIRMAS");


            dsFirmasEdoc.Tables[0].Columns.Add("FIRM");

            dsFirmasEdoc.Tables[0].Columns.Add("VAL_TSA", 1m.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("VAL_TSA_TEXTO", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("TIMESPAM", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("REGISTRO", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("DIRECTOR", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("LUGAR_DIRECTOR", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("VAL_FIRM", 1m.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("VAL_FIRM_TEXTO", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("VAL_CERT", 1m.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("VAL_CERT_TEXTO", string.Empty.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("VER", 1m.GetType());
            dsFirmasEdoc.Tables[0].Columns.Add("COMPROBAR", 1m.GetType());


            bool existDoc = false;
            resppk = new ASN1PKCS7();
            DataRow row = dsFirmasEdoc.Tables[0].NewRow();

            row["VAL_FIRM"] = -2;
            row["VAL_CERT"] = -2;
            row["VAL_CERT_TEXTO"] = "Sin información";
            row["VAL_TSA"] = -2;
            row["VER"] = -2;
            row["VAL_TSA_TEXTO"] = "Sin información";

            int validezFirma = 0;

            if (docus[0].PathFirmaEdoc != null & resppk.DecodeByPath(docus[0].PathFirmaEdoc) == 1)
            {
                existDoc = true;

                _firmaEdoc = resppk;

                // Verified against the signed eDoc content and its timestamp file, not the
                // document itself.
                validezFirma = Verificador.FirmaVerificada(docus[0].PathContenidoFirmadoEdoc,
                    docus[0].PathFirmaEdoc, _xmlComfig, docus[0].PathTimeSpamEdoc).CodigoVerificacion;
                if (validezFirma == 1)
                {
                    row["VAL_FIRM"] = 1;
                    row["VAL_FIRM_TEXTO"] = "Válida";
                }
                else
                {
                    row["VAL_FIRM"] = 0;
                    row["VAL_FIRM_TEXTO"] = "Inválida";
                }

                string director = string.Empty;
                string dni_director = string.Empty;

                int numExts = resppk.GetCertNumExts(0);

                for (int k = 0; k < numExts; k++)
                {
                    if (resppk.GetCertExtOID(0, k) == OID_CARGO &&
                        resppk.GetCertExtValue(0, k).Contains(OIDValueDirector))
                    {
                        director = Auxiliar.EncontrarDirector(resppk.GetCertExtValue(0, k));

                        string dni = Auxiliar.CampoOU(resppk.GetCertCN(0));
                        if (dni != string.Empty)
                        {
                            dni_director = dni;
                        }
                        break;
                    }
                }

                bool esRegistrador = false;

                for (int k = 0; k < numExts; k++)
                {
                    if (resppk.GetCertExtOID(0, k) == OID_REGISTRADOR &&
                        resppk.GetCertExtValue(0, k).Contains(OID_VALUE_REGISTRADOR))
                    {
                        esRegistrador = true;
                    }
                }

                string registrador = string.Empty;

                if (esRegistrador)
                {
                    string registro = Auxiliar.CampoOU(resppk.GetCertCN(0));

                    if (registro != string.Empty)
                    {
                        row["REGISTRO"] = registro;
                        registrador = registro;
                    }
                }

                string firma = Auxiliar.CommonName(resppk.GetCertCN(0));

                if (registrador != string.Empty)
                {
                    firma += ", REGISTRADOR/A " + registrador;
                }
                else if (director != string.Empty)
                {
                    firma += ", " + director + " " + dni_director;
                }

                row["FIRM"] = firma;
            }

            resp = new ASN1OCSPResponse();
            if (docus[0].PathVerificacionMensajeEDOC != null &&
                resp.DecodeByPath(docus[0].PathVerificacionMensajeEDOC) != -1)
            {
                existDoc = true;

                if (resp.GetRespCertStatus(0) == 0)
                {
                    row["VAL_CERT"] = 1;
                    row["VAL_CERT_TEXTO"] = "Válido en el momento de la firma";
                }
                else
                {
                    row["VAL_CERT_TEXTO"] = "No válido en el momento de la firma";
                }
            }
            else
            {
                resp = null;
            }

            tsaResponse = new ASN1TSAResponse();
            tst = null;

            // The same timestamp file is tried first as a TSA response and then, as a fallback, as
            // a token.
            if (docus[0].PathTimeSpamEdoc != null &&
                tsaResponse.DecodeByPath(docus[0].PathTimeSpamEdoc) != -1)
            {
                existDoc = true;

                if (tsaResponse.GetCertCN(0) == string.Empty)
                {
                    tst = new ASN1TimeStampToken();

                    if ((tst.DecodeByPath(docus[0].PathTimeSpamEdoc)) == -1)
                    {
                        tst = null;
                    }
                }
                else
                {
                    #region Sello de Tiempo
                    if (!EsErrorRelacionadoConSelloTiempo(validezFirma) &&
                        tsaResponse.GetVerifyGlobalSignature() == 1)
                    {
                        row["VAL_TSA"] = 1;
                        row["VAL_TSA_TEXTO"] = "Válido";
                        row["TIMESPAM"] = tsaResponse.GetGenTime();
                    }
                    else
                    {
                        row["VAL_TSA"] = 0;
                        row["VAL_TSA_TEXTO"] = "Inválido";
                    }
                    #endregion Sello de Tiempo
                }

            }
            else
            {
                tsaResponse = null;
                tst = new ASN1TimeStampToken();

                if (docus[0].PathTimeSpamEdoc == null || docus[0].PathTimeSpamEdoc == string.Empty)
                {
                    tst = null;
                }
                else if (tst.DecodeByPath(docus[0].PathTimeSpamEdoc) == -1)
                {
                    tst = null;
                }
                else
                {
                    existDoc = true;

                    if (!EsErrorRelacionadoConSelloTiempo(validezFirma) &&
                        tst.GetVerifyGlobalSignature() == 1)
                    {
                        row["VAL_TSA"] = 1;
                        row["VAL_TSA_TEXTO"] = "Válido";
                        row["TIMESPAM"] = tst.GetGenTime();
                    }
                    else
                    {
                        row["VAL_TSA_TEXTO"] = "Inválido";
                        row["VAL_TSA"] = 0;
                    }
                }
            }

            if (row["TIMESPAM"] != DBNull.Value && row["FIRM"] != DBNull.Value)
            {
                row["COMPROBAR"] = -2;
            }
            else
            {
                row["COMPROBAR"] = -3;
            }

            dsFirmasEdoc.Tables[0].Rows.Add(row);

            if (existDoc)
            {
                GridControlFirmaEdocPestanna.DataSource = dsFirmasEdoc;
                GridControlFirmaEdocPestanna.DataMember = dsFirmasEdoc.Tables[0].TableName;
            }
            else
            {
                GridControlFirmaEdocPestanna.DataSource = null;
                GridControlFirmaEdocPestanna.DataMember = null;
            }
        }
        #endregion Metodos

        #region Metodos Privado.
        /// <summary>
        /// Compares the text after the last dot with extension, ignoring case: C:\t\b.Zip with
        /// "ZIP" gives true. The search runs over the whole path, so the last dot may lie in a
        /// folder name when the file name has none.
        /// </summary>
        private bool EsFicheroExtension(string fichero, string extension)
        {
            int puntExt = 1;

            for (int i = fichero.Length - 1; i >= 0; i--)
            {
                if (fichero[i] == '.')
                {
                    puntExt = i;
                    break;
                }
            }

            return fichero.Substring(puntExt + 1, fichero.Length - puntExt - 1).ToUpper() == extension.ToUpper();
        }

        /// <summary>
        /// Elimina TODOS los ficheros y subcarpetas contenidos en la carpeta temporal, y la propia carpeta.
        /// </summary>
        private static void EliminarTodoCarpetaTemporal(string pathCarpetaTemporal)
        {
            // Depth first: files are deleted, then each subfolder recursively, then the folder
            // itself. Each failure is ignored, so a locked file just leaves its folder in place; a
            // missing folder makes GetFiles throw into the outer catch.
            try
            {
                string[] ficheroTemporalesEncontrados = Directory.GetFiles(pathCarpetaTemporal);

                //Eliminamos los ficheros de la carpeta
                for (int i = 0; i < ficheroTemporalesEncontrados.Length; i++)
                {
                    try
                    {
                        File.Delete(ficheroTemporalesEncontrados[i]);
                    }
                    catch (Exception)
                    {
                    }
                }


                //Eliminamos las subcarpetas
                string[] carpetaTemporalesEncontradas = Directory.GetDirectories(pathCarpetaTemporal);
                for (int i = 0; i < carpetaTemporalesEncontradas.Length; i++)
                {
                    EliminarTodoCarpetaTemporal(carpetaTemporalesEncontradas[i]);
                }


                //Eliminamos el directorio actual
                try
                {
                    Directory.Delete(pathCarpetaTemporal);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Metodos Privado.

        /// <summary>
        /// Sets the page bar from the visible viewers, block by block, so if several were visible
        /// the last matching block would decide. PDF and image views enable paging by current page
        /// and show page n of m; text allows only zoom; browser and Office views disable paging and
        /// zoom; with no viewer visible everything is off, and with no documents the bar is hidden.
        /// </summary>
        protected void AjustarBotones()
        {
            if (docus != null && docus.Count > 0)
            {
                if (pdfViewer.Visible)
                {
                    groupBotones.Show();
                    if (pdfViewer.IsFirst)
                    {
                        btnPrimeraPagina.Enabled = false;
                        btnAtras.Enabled = false;
                        btnSiguientePDF.Enabled = true;
                        btnUiltmaPagina.Enabled = true;
                    }
                    else if (pdfViewer.IsLast)
                    {
                        btnAtras.Enabled = true;
                        btnUiltmaPagina.Enabled = false;
                        btnPrimeraPagina.Enabled = true;
                        btnSiguientePDF.Enabled = false;
                    }
                    else
                    {
                        btnPrimeraPagina.Enabled = true;
                        btnUiltmaPagina.Enabled = true;
                        btnSiguientePDF.Enabled = true;
                        btnAtras.Enabled = true;
                    }

                    labPagPDF.Show();
                    txtPag.Visible = true;
                    labTotalPagPDF.Visible = true;
                    labPagPDF.Text = Literales.Pagina;
                    txtPag.Text = pdfViewer.PageNo.ToString();
                    // Page 2 of a 5-page PDF shows Literales.Pagina, 2 in the box and " de 5".
                    labTotalPagPDF.Text = " de " + pdfViewer.PDFDocument.GetPageCount();
                    btnZoomMas.Enabled = true;
                    btnZoomMenos.Enabled = true;
                    btnGuardar.Enabled = true;

                }

                if (rtBox.Visible)
                {
                    groupBotones.Show();
                    btnAtras.Enabled = false;
                    btnSiguientePDF.Enabled = false;
                    btnZoomMas.Enabled = true;
                    btnZoomMenos.Enabled = true;
                    labPagPDF.Hide();
                    txtPag.Visible = false;
                    labTotalPagPDF.Visible = false;
                    btnPrimeraPagina.Enabled = false;
                    btnUiltmaPagina.Enabled = false;
                    btnGuardar.Enabled = true;
                }
                if (visorImagen.Visible)
                {
                    groupBotones.Show();
                    if (visorImagen.Image.Page == 1)
                    {
                        btnPrimeraPagina.Enabled = false;
                        btnAtras.Enabled = false;
                        btnSiguientePDF.Enabled = true;
                        btnUiltmaPagina.Enabled = true;
                    }
                    else if (visorImagen.Image.Page == visorImagen.Image.PageCount)
                    {
                        btnSiguientePDF.Enabled = false;
                        btnUiltmaPagina.Enabled = false;
                        btnPrimeraPagina.Enabled = true;
                        btnAtras.Enabled = true;
                    }
                    else
                    {
                        btnSiguientePDF.Enabled = true;
                        btnUiltmaPagina.Enabled = true;
                        btnPrimeraPagina.Enabled = true;
                        btnAtras.Enabled = true;
                    }
                    btnZoomMas.Enabled = true;
                    btnZoomMenos.Enabled = true;
                    labPagPDF.Show();
                    txtPag.Visible = true;
                    labTotalPagPDF.Visible = true;
                    labPagPDF.Text = Literales.Pagina;
                    txtPag.Text = visorImagen.Image.Page.ToString();
                    labTotalPagPDF.Text = " de " + visorImagen.Image.PageCount;
                    btnGuardar.Enabled = true;
                }
                // A PDF shown in the browser, which happens when the reader is installed, hides
                // the bar and disables saving; other browser content keeps them, without paging or
                // zoom.
                if (wb.Visible)
                {
                    if (docus != null)
                    {
                        int i = IndiceDocumentoSeleccionado();
                        if (docus[i].TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.ZIP)
                        {
                            if (Path.GetExtension(docus[i].ListaPathsFicherosDescomprimidos[ficheroDentroZipSeleccionado.Id]).ToLower() == ".pdf")
                            {
                                groupBotones.Hide();
                                btnGuardar.Enabled = false;
                            }
                            else
                            {
                                groupBotones.Show();
                                btnGuardar.Enabled = true;
                            }
                        }
                        else
                        {
                            if (Path.GetExtension(docus[i].PathDocumento).ToLower() == ".pdf" || docus[IndiceDocumentoSeleccionado()].TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.PDF)
                            {
                                groupBotones.Hide();
                                btnGuardar.Enabled = false;
                            }
                            else
                            {
                                groupBotones.Show();
                                btnGuardar.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        groupBotones.Hide();
                        btnGuardar.Enabled = false;
                    }
                    btnAtras.Enabled = false;
                    btnSiguientePDF.Enabled = false;
                    btnZoomMas.Enabled = false;
                    btnZoomMenos.Enabled = false;
                    labPagPDF.Hide();
                    txtPag.Visible = false;
                    labTotalPagPDF.Visible = false;
                    btnPrimeraPagina.Enabled = false;
                    btnUiltmaPagina.Enabled = false;
                }
                if (visorWord.Visible)
                {
                    groupBotones.Show();
                    btnAtras.Enabled = false;
                    btnSiguientePDF.Enabled = false;
                    btnZoomMas.Enabled = false;
                    btnZoomMenos.Enabled = false;
                    labPagPDF.Hide();
                    txtPag.Visible = false;
                    labTotalPagPDF.Visible = false;
                    btnPrimeraPagina.Enabled = false;
                    btnUiltmaPagina.Enabled = false;
                    btnGuardar.Enabled = true;
                }

                if (!pdfViewer.Visible && !rtBox.Visible && !wb.Visible && !visorImagen.Visible && !visorWord.Visible)
                {
                    groupBotones.Hide();
                    btnZoomMas.Enabled = false;
                    btnZoomMenos.Enabled = false;
                    btnAtras.Enabled = false;
                    btnSiguientePDF.Enabled = false;
                    labPagPDF.Hide();
                    txtPag.Visible = false;
                    labTotalPagPDF.Visible = false;
                    btnPrimeraPagina.Enabled = false;
                    btnUiltmaPagina.Enabled = false;
                    btnGuardar.Enabled = false;
                }
            }
            else
            {
                groupBotones.Hide();
            }
        }

        /// <summary>
        /// Input that is not a number, or lies outside 1 to the page count, is ignored, and
        /// AjustarBotones then writes the current page back into the box: typing 9 in a 5-page PDF
        /// returns to the page being shown.
        /// </summary>
        private void IrAPagina()
        {
            int pagina;
            if (int.TryParse(txtPag.Text, out pagina))
            {
                if (pdfViewer.Visible)
                {
                    if (pagina >= 1 && pagina <= pdfViewer.PDFDocument.GetPageCount())
                    {
                        pdfViewer.GoToPage(pagina);
                    }
                }
                if (visorImagen.Visible)
                {
                    if (pagina >= 1 && pagina <= visorImagen.Image.PageCount)
                    {
                        visorImagen.Image.Page = pagina;
                    }
                }
            }
            AjustarBotones();
        }

        /// <summary>
        /// Shows the eDoc tab, builds its signature grid, then transforms docus[0].PathEdoc, read
        /// as UTF-8, with the eDoc stylesheet from the EDOC folder into a new
        /// result&lt;ticks&gt;.html shown in wbEdoc. The normalised URL form of that path is what
        /// is listed for deletion on close. Exceptions are rethrown to the caller.
        /// </summary>
        private void CargarEdoc()
        {
            try
            {
                PestEDoc.Visible = true;
                PestEDoc.Text = "eDOC";
                string pathEdoc = docus[0].PathEdoc;
                _pathEdocDescomprimido = docus[0].PathEdocDescomprimido;
                CargarGridFirmasEdoc();
                XslCompiledTransform xslt = new XslCompiledTransform();
                XmlReaderSettings ajustes = new XmlReaderSettings();
                ajustes.ProhibitDtd = false;
                ajustes.XmlResolver = null;
                ajustes.CloseInput = true;
                XmlReader reader = XmlReader.Create(pathCarpetaAplicacion + @"\EDOC\CORPMEeDoc_fc.xsl", ajustes);
                xslt.Load(reader);
                _pathHtml = pathCarpetaAplicacion + @"\EDOC\result" + DateTime.Now.Ticks + ".html";
                XmlTextWriter writer = new XmlTextWriter(_pathHtml, System.Text.Encoding.UTF8);
                XmlReader lectorEdoc = XmlReader.Create(new StreamReader(pathEdoc, System.Text.Encoding.UTF8), ajustes);
                xslt.Transform(lectorEdoc, null, writer); //Transformación.    
                writer.Close();
                reader.Close();
                lectorEdoc.Close();

                string url= PathCorregidoSegúnPlataforma(_pathHtml);
                wbEdoc.Url = new Uri(url);
                listaHtmlBorrar.Add(url);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                throw;
            }
        }

        /// <summary>
        /// Renders docus[0].PathEFirma with the eFirma stylesheet into wbEdoc; when the transform
        /// fails, HTML returns the XML path and the browser shows it raw.
        /// </summary>
        private void CargarEFirma()
        {
            try
            {
                PestEDoc.Visible = true;
                PestEDoc.Text = "eFirma";
                wbEdoc.Url = new Uri(HTML(docus[0].PathEFirma, pathCarpetaAplicacion + @"\EDOC\TorroMex.xsl"));
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                throw;
            }
        }

        /// <summary>
        /// Scans the machine-wide uninstall entries for a DisplayName starting with the reader name
        /// checked, ignoring case. The first match returns true and sets _acrobat9Instalado from
        /// whether its VersionMajor is the integer 9; a missing key, an access error or a
        /// VersionMajor that is not an integer ends the scan with false.
        /// </summary>
        protected bool AcrobatReaderInstalado()
        {
            try
            {
                string uninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(uninstallKey))
                {
                    foreach (string skName in rk.GetSubKeyNames())
                    {
                        using (RegistryKey sk = rk.OpenSubKey(skName))
                        {
                            if (sk.GetValue("DisplayName") != null && sk.GetValue("DisplayName").ToString().ToLower().StartsWith("adobe reader"))
                            {
                                if (sk.GetValue("VersionMajor") != null && (int)sk.GetValue("VersionMajor") == 9)
                                {
                                    _acrobat9Instalado = true;
                                }
                                else
                                {
                                    _acrobat9Instalado = false;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }
            return false;
        }

        protected virtual void CargarOtrosDatos()
        {
        }

        /// <summary>
        /// A checked gallery item wins; otherwise the Tag of the last zip menu item; otherwise -1.
        /// The gallery handler clears the zip item and the zip handler unchecks the gallery, so
        /// after a click only one of them is active.
        /// </summary>
        protected int IndiceDocumentoSeleccionado()
        {
            for (int i = 0; i < contenedorFicheros.Gallery.Groups[0].Items.Count; i++)
            {
                if (contenedorFicheros.Gallery.Groups[0].Items[i].Checked)
                {
                    return (int)contenedorFicheros.Gallery.Groups[0].Items[i].Tag;
                }
            }
            if (ficheroDentroZipSeleccionado != null)
            {
                return (int)ficheroDentroZipSeleccionado.Tag;
            }
            return -1;
        }
        /// <summary>
        /// Index into imgFicheros and imgHover by content type: PDF gives 1, ZIP 7, and types with
        /// no icon of their own, such as GIF or HTM, give 8.
        /// </summary>
        protected int IndiceImagen(DocumentoFirmado docu)
        {
            switch (docu.TipoFicheroDocumentoContenido)
            {
                case FicheroTypeTipo_Formato.DOC:
                    return 0;
                case FicheroTypeTipo_Formato.PDF:
                    return 1;
                case FicheroTypeTipo_Formato.RTF:
                    return 2;
                case FicheroTypeTipo_Formato.TXT:
                    return 3;
                case FicheroTypeTipo_Formato.XLS:
                    return 4;
                case FicheroTypeTipo_Formato.XML:
                    return 5;
                case FicheroTypeTipo_Formato.TIF:
                    return 6;
                case FicheroTypeTipo_Formato.ZIP:
                    return 7;
                default:
                    return 8;
            }
        }

        /// <summary>
        /// Same icons chosen by file extension, ignoring case: a.Docx gives 0 like .doc, a.xlsx 4
        /// like .xls.
        /// </summary>
        protected int IndiceImagen(string nombreFrichero)
        {
            switch (Path.GetExtension(nombreFrichero).ToUpper())
            {
                case ".DOC":
                    return 0;
                case ".DOCX":
                    return 0;
                case ".PDF":
                    return 1;
                case ".RTF":
                    return 2;
                case ".TXT":
                    return 3;
                case ".XLS":
                    return 4;
                case ".XLSX":
                    return 4;
                case ".XML":
                    return 5;
                case ".TIF":
                    return 6;
                case ".ZIP":
                    return 7;
                default:
                    return 8;
            }
        }
        /// <summary>
        /// Coloca la ventana visor a su valor estandar de la primera vez
        /// </summary>
        protected void Limpiar()
        {
            // Brings the form back to its state before any file: hides the signatures, forgets
            // docus, _pathZip and dsFirmas, empties the gallery, closes the shown content and,
            // since docus is now null, AjustarBotones hides the page bar.
            groupFirmas.Hide();
            groupDocumentoPie.Dock = DockStyle.Fill;
            ctrlSelecFicFirm.ReadOnly = false;
            Documentos = null;
            _pathZip = string.Empty;
            barButtonGuardarCopia.Enabled = false;
            GridDatos.DataSource = null;
            dsFirmas = null;
            groupFirmas.Text = "Firmas";
            PestEDoc.Visible = false;
            PestDatosGenerales.Text = "Documentos";
            contenedorFicheros.Gallery.Groups[0].Items.Clear();
            imageComboFirmas.Properties.Items.Clear();
            radioDocus.Items.Clear();
            CerrarFicheroContenido();
            AjustarBotones();
        }

        private void CerrarFicheroContenido()
        {
            // Clears the eDoc browser, then closes only what controlActivo holds; controlActivo
            // itself keeps its value.
            if (wbEdoc.Url != null)
            {
                wbEdoc.Url = null;
            }
            if (controlActivo == visorWord)
            {
                visorWord.CerrarDocumentoActiveX();
            }
            else if (controlActivo == wb)
            {
                wb.Url = null;
            }
            else if (controlActivo == pdfViewer)
            {
                pdfViewer.PDFDocument.ResetDocument();
                pdfViewer.Visible = false;
                groupBotones.Hide();
            }
            else if (controlActivo == rtBox)
            {
                rtBox.Clear();
            }
            else if (controlActivo == visorImagen)
            {
                visorImagen.Image = null;
                groupBotones.Hide();
            }
        }

        private void BorarTemporalesAlInicio(string carpetaTemporal)
        {
        }

        private void CargarFirmaEDOC()
        {
            // Opens frmFirma for the eDoc message signature of the selected document, or shows a
            // message when that signature is missing or does not decode with result 1.
            DocumentoFirmado docu = docus[IndiceDocumentoSeleccionado()];
            bool mostrado = false;
            if (docu.PathFirmaEdoc != string.Empty && File.Exists(docu.PathFirmaEdoc))
            {
                bool tieneTimeSpam = false;
                ASN1PKCS7 pkcs7Mensaje = new ASN1PKCS7();
                if (pkcs7Mensaje.DecodeByPath(docu.PathFirmaEdoc) == 1)
                {
                    mostrado = true;
                    ASN1TimeStampToken tstTimeSpam = null;
                    ASN1TSAResponse tsaResponse;
                    // tieneTimeSpam is true only when the file fails as a timestamp token but
                    // decodes as a TSA response; it decides whether the path goes into frmFirma's
                    // response slot or its token slot.
                    if (docu.PathTimeSpamEdoc != string.Empty && File.Exists(docu.PathTimeSpamEdoc))
                    {
                        tstTimeSpam = new ASN1TimeStampToken();
                        if (tstTimeSpam.DecodeByPath(docu.PathTimeSpamEdoc) != 1)
                        {
                            tstTimeSpam = null;
                            tsaResponse = new ASN1TSAResponse();
                            if (tsaResponse.DecodeByPath(docu.PathTimeSpamEdoc) == 1)
                            {
                                tieneTimeSpam = true;
                            }
                        }
                    }
                    ASN1OCSPResponse ocspMensaje = null;
                    if (docu.PathVerificacionMensajeEDOC != string.Empty && File.Exists(docu.PathVerificacionMensajeEDOC))
                    {
                        ocspMensaje = new ASN1OCSPResponse();
                        if (ocspMensaje.DecodeByPath(docu.PathVerificacionMensajeEDOC) != 1)
                        {
                            ocspMensaje = null;
                        }
                    }

                    // The unpacked eDoc is passed as the signed content when it exists, otherwise
                    // PathEdoc; in both cases an added OCSP response reloads the whole file.
                    if (docu.PathEdocDescomprimido != null && File.Exists(docu.PathEdocDescomprimido))
                    {
                        frmFirma frm = null;
                        if (tieneTimeSpam)
                        {
                            frm = new frmFirma(docu.PathFirmaEdoc, docu.PathEdocDescomprimido, docu.PathVerificacionMensajeEDOC, docu.PathTimeSpamEdoc, null, PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, 0, 0, true);
                        }
                        else
                        {
                            frm = new frmFirma(docu.PathFirmaEdoc, docu.PathEdocDescomprimido, docu.PathVerificacionMensajeEDOC, null, docu.PathTimeSpamEdoc, PestannaVisible.General,_xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, 0, 0, true);
                        }
                        frm.ShowDialog();
                        if (frm.OCSPAgregado)
                        {
                            CargarZip();
                        }
                    }
                    else
                    {
                        frmFirma frm = null;
                        if (tieneTimeSpam)
                        {
                            frm = new frmFirma(docu.PathFirmaEdoc, docu.PathEdoc, docu.PathVerificacionMensajeEDOC, docu.PathTimeSpamEdoc, null, PestannaVisible.General,_xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, 0, 0, true);
                        }
                        else
                        {
                            frm = new frmFirma(docu.PathFirmaEdoc, docu.PathEdoc, docu.PathVerificacionMensajeEDOC, null, docu.PathTimeSpamEdoc, PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, 0, 0, true);
                        }
                        frm.ShowDialog();
                        if (frm.OCSPAgregado)
                        {
                            CargarZip();
                        }
                    }
                }
            }
            if (!mostrado)
            {
                frmMensaje.MostrarMensaje("El EDOC seleccionado no tiene firma del mensaje.");
            }
        }

        /// <summary>
        /// Inicializa el log de las librerias de firma asi como su tamaño en BYTES y donde se ubica
        /// </summary>
        private void InicializarLog()
        {
            // Library log in the application folder, named "log-" plus today's long date in the
            // current culture, with a size limit of 5242880 bytes (5 × 1048576).
            TSTConfig configTST = new TSTConfig();
            string pathLog = Application.StartupPath;
            int tamañoLogEnBytes = 5242880;
            configTST.SetLogConfiguration2(pathLog + "\\log-" + DateTime.Today.ToLongDateString() , 9, tamañoLogEnBytes);
        }

        private void MostrarVerificacionGlobal()
        {
            // Closes the shown content before the modal global check and shows it again
            // afterwards; the eDoc view is rebuilt only when docus[0] belongs to an eDoc.
            CerrarFicheroContenido();
            frmVerificacionGlobal frm = new frmVerificacionGlobal(docus, _pathZip, _xmlComfig);
            frm.ShowDialog();
            int i =IndiceDocumentoSeleccionado() ;
            if (i >=0)
            {
                CargarFicheroContenido(i);
                if (docus[0].PerteneceAEDoc)
                {
                    CargarEdoc();
                }
            }
        }

        /*****************************************
        * Nuevo metoodo para carga de datos
        * de configuracion para la verificacion.
        ******************************************/
        private void CargarDatosConfiguracion()
        {
            // Reads LDAP_HOST, TSA_HOST and TSA_PORT from the first row of the first table of
            // VA.xml and keeps the raw text for verification; a missing file or column throws out
            // of this method.
            dsConfig = new DataSet();
            dsConfig.ReadXml(Application.StartupPath + @"\VA.xml");
            urlVA = dsConfig.Tables[0].Rows[0]["LDAP_HOST"].ToString();
            urlTSA = dsConfig.Tables[0].Rows[0]["TSA_HOST"].ToString();
            // When TSA_PORT is numeric, Parse stores the same value TryParse already stored;
            // otherwise TryParse has left 0.
            if (int.TryParse(dsConfig.Tables[0].Rows[0]["TSA_PORT"].ToString(), out portTSA))
            {
                portTSA = int.Parse(dsConfig.Tables[0].Rows[0]["TSA_PORT"].ToString());
            }
            urlXSDTSA = @"http://www.registry.example/schema/TimeStamp/RENTERIX_eTimeStamp.xsd";
            _xmlComfig = File.ReadAllText(Application.StartupPath + @"\VA.xml", Encoding.UTF8);
        }

        /// <summary>
        /// Inicializa la ventana y la hace visible
        /// </summary>
        /// <param name="pathFichero">Path del paquete .zip o de un documento firmafo</param>
        public static void AbrirFichero(string pathFichero)
        {
            // Show runs Load first, which licenses the PDF objects and reads VA.xml, before
            // CargarZip loads the file.
            frmVisorEFirma visor = new frmVisorEFirma();
            visor.Show();
            visor._pathZip = pathFichero;
            visor.CargarZip();
        }

        /// <summary>
        /// Produces, for every document, a copy with the signature text added and stores its path
        /// in PathDocumentoPieFirma; each copy is written next to the original under a name made
        /// from the current tick count, the document's position and the original extension.
        /// </summary>
        public List<DocumentoFirmado> DocumentosFirmadosConPieFirmaAñadido()
        {
            // The footer text comes from dsFirmas as last built by CargarGridFirmas, so that grid
            // must exist before this runs. HTM and TXT are rendered through PathDocumentoXML and
            // written with the text appended; Word is opened, extended and saved from the Office
            // container; PDF gets the text stamped on each page; RTF is rebuilt in rtBox; XML
            // keeps its HTML rendering without a footer; other types use the original path.
            for (int i = 0; i < docus.Count; i++)
            {
                // For the third document (i = 2), C:\t\a.pdf gives C:\t\<ticks>.2.pdf, next to the
                // original.
                string pathDestino = Path.GetDirectoryName(docus[i].PathDocumento) + "\\" + DateTime.Now.Ticks + "." + i + Path.GetExtension(docus[i].PathDocumento);
                docus[i].PieFirmaAnnadido = true;

                string pathTemporal;
                switch (docus[i].TipoFicheroDocumentoContenido)
                {
                    case FicheroTypeTipo_Formato.HTM:
                        pathTemporal = PathDocumentoXML(docus[i]);
                        AnnadirPieFirmaFicheroTextoPlano(pathTemporal, pathDestino, i);
                        docus[i].PathDocumentoPieFirma = pathDestino;
                        break;
                    case FicheroTypeTipo_Formato.DOC:
                        try
                        {
                            visorWord.AbrirDocumentoActiveX(docus[i].PathDocumento, false, RENTERIX.ARQ.Controles.Office.ContenedorOffice.EnumTipoDocumento.Word);
                            object documento = visorWord.AxFramerControl.ActiveDocument;
                            // Lines are added only when the active document is a Word document;
                            // any other is saved unchanged.
                            if (documento is Microsoft.Office.Interop.Word.Document)
                            {
                                visorWord.AgregarLineas(TextoFirmaDocumento(), string.Empty, string.Empty);
                            }
                            visorWord.GuardarDocumento(pathDestino);
                            docus[i].PathDocumentoPieFirma = pathDestino;
                            visorWord.CerrarDocumentoActiveX();
                        }
                        catch (Exception)
                        {

                        }
                        break;
                    case FicheroTypeTipo_Formato.GIF:
                        pathTemporal = PathDocumentoXML(docus[i]);
                        AnnadirPieFirmaFicheroTextoPlano(pathTemporal, pathDestino, i);
                        docus[i].PathDocumentoPieFirma = pathTemporal;
                        break;
                    case FicheroTypeTipo_Formato.PDF:
                        try
                        {
                            ConcatenarPDF(docus[i].PathDocumento, pathDestino, i);
                            docus[i].PathDocumentoPieFirma = pathDestino;
                        }
                        catch (Exception)
                        {
                            // If stamping fails, the original path is shown instead.
                            docus[i].PathDocumentoPieFirma = docus[i].PathDocumento;
                        }
                        break;
                    case FicheroTypeTipo_Formato.RTF:
                        // rtBox serves as a scratch editor: the text is loaded, three line breaks
                        // and the footer in 8.5-point italic of the current font family are
                        // appended, the result is saved and the box is cleared.
                        rtBox.LoadFile(docus[i].PathDocumento);
                        rtBox.AppendText("\n");
                        rtBox.AppendText("\n");
                        rtBox.AppendText("\n");
                        System.Drawing.Font fuente2 = new System.Drawing.Font(rtBox.SelectionFont.FontFamily, 8.5f, FontStyle.Italic);
                        rtBox.SelectionFont = fuente2;
                        rtBox.AppendText(TextoFirmaDocumento());
                        rtBox.SaveFile(pathDestino);
                        docus[i].PathDocumentoPieFirma = pathDestino;
                        rtBox.Clear();
                        break;
                    case FicheroTypeTipo_Formato.TXT://TEXTO PLANO
                        pathTemporal = PathDocumentoXML(docus[i]);
                        
                        AnnadirPieFirmaFicheroTextoPlano(pathTemporal, pathDestino, i);
                        docus[i].PathDocumentoPieFirma = pathDestino;
                        break;
                    case FicheroTypeTipo_Formato.XML://XML
                        // XML gets no footer; its HTML rendering, or the original path when the
                        // type is not recognised, is shown.
                        pathTemporal = PathDocumentoXML(docus[i]);
                        docus[i].PathDocumentoPieFirma = pathTemporal;
                        break;
                    default:
                        docus[i].PathDocumentoPieFirma = docus[i].PathDocumento;
                        break;
                }
            }
            return docus;
        }
        /// <summary>
        /// Añade a un fichero de texto plano la informacion de las firmas.
        /// </summary>
        /// <param name="path">Path del fichero completo</param>
        protected void AnnadirPieFirmaFicheroTextoPlano(string path, string pathPie, int index)
        {
            // Reads the source as text, adds the footer followed by a line break and writes the
            // whole with AppendAllText, which creates the target when missing or adds to its end.
            StringBuilder texto = new StringBuilder(File.ReadAllText(path));

            texto.AppendLine(TextoFirmaDocumento());

            File.AppendAllText(pathPie, texto.ToString());
        }
        /// <summary>
        /// Añade un parrafo con la informacion de las firmas al cerrar el cuerpo de un HTML.
        /// </summary>
        /// <param name="pathHtml">Path del fichero HTML</param>
        protected void AnnadirPieFirmaHTML(string pathHtml, int index)
        {
            // Parses the HTML until the closing body tag, then sets a p tag holding the footer
            // text in bold 12px and calls AddTag; parsing stops there.
            ParseHTML parser = new ParseHTML();
            parser.FilePath = pathHtml;
            while (!parser.Eof())
            {
                char ch = parser.Parse();
                //Si es un tag, parsea todos los atributos
                if (ch == 0)
                {
                    AttributeList attributes = parser.GetTag();
                    if (attributes.Name == "/body")
                    {
                        parser.m_tag = "p";
                        parser.Value = TextoFirmaDocumento();
                        parser.Add(new Attribute("style", "\"font-size: 12px; font-weight: bold;\""));
                        parser.AddTag();
                        break;
                    }
                }
            }
        }

        private void ConcatenarPDF(string pathOriginal, string pathNuevo, int index)
        {
            // Uses its own licensed document object: loads the PDF, takes the size of page 1 in
            // points and writes the footer in 6-point Times New Roman at x = 10 on every page, at
            // the height computed from page 1. Convert.ToChar(34) puts double quotes around the
            // font name.
            try
            {
                double alto;
                double ancho;
                gtPDFDocumentX documentoPDF = new gtPDFDocumentXClass();
                documentoPDF.ActivateLicense("PDFTOOLKIT-LICENSE-KEY");
                documentoPDF.LoadFromFile(pathOriginal);
                documentoPDF.GetPageSize(1, TxgtMeasurementUnit.muPoints, out ancho, out alto);
                // The vertical position moves up 30 points for each signature row; for example
                // with 3 signatures it is 90 points above the bottom of the first page.
                double espacioAlto = alto - 30 * (dsFirmas.Tables[0].Rows.Count);
                for (int i = 0; i < documentoPDF.GetPageCount(); i++)
                {
                    documentoPDF.TextOutOnPage("<Font Face = " + Convert.ToChar(34) + "Times New Roman" + Convert.ToChar(34) + " Size= 6 Color = Black> " + TextoFirmaDocumento() + "</Font>", (i + 1).ToString(), 10, espacioAlto);
                }
                documentoPDF.ShowSetupDialog = false;
                documentoPDF.SaveToFile(pathNuevo);
            }
            catch
            {
                // Copy without overwrite: if the target already exists, the exception reaches
                // DocumentosFirmadosConPieFirmaAñadido, which then shows the original path.
                File.Copy(pathOriginal, pathNuevo);
            }

        }

        protected string TextoFirmaDocumento()
        {
            return TextoFirmasDocumentoStringBuiler().ToString();
        }

        /// <summary>
        /// One block per row of dsFirmas: a line break, "Firma correcta :" when VAL_FIRM is 1 and
        /// "Firma incorrecta :" otherwise, the FIRM text, and when TIMESPAM is set a line with the
        /// date from Auxiliar.FechaLarga. A valid timestamped row X then an invalid row Y give an
        /// empty line, "Firma correcta :X", "Sello de tiempo: …", an empty line and "Firma
        /// incorrecta :Y". Every row sets VAL_FIRM, so the decimal cast always has a value.
        /// </summary>
        private StringBuilder TextoFirmasDocumentoStringBuiler()
        {
            StringBuilder texto = new StringBuilder();
            for (int i = 0; i < dsFirmas.Tables[0].Rows.Count; i++)
            {
                texto.AppendLine();
                if ((decimal)dsFirmas.Tables[0].Rows[i]["VAL_FIRM"] == 1)
                {
                    texto.Append("Firma correcta :");

                }
                else
                {
                    texto.Append("Firma incorrecta :");
                }
                texto.Append(dsFirmas.Tables[0].Rows[i]["FIRM"].ToString());
                if (dsFirmas.Tables[0].Rows[i]["TIMESPAM"] != DBNull.Value && dsFirmas.Tables[0].Rows[i]["TIMESPAM"] != null)
                {
                    texto.AppendLine();
                    texto.AppendLine("Sello de tiempo: " + Auxiliar.FechaLarga(dsFirmas.Tables[0].Rows[i]["TIMESPAM"].ToString()));
                }
            }
            return texto;
        }

    }
}
