using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using com.renterix.security;
using PDFtoolkitX;

namespace VisorEFirma
{
    public partial class frmVisorEFirma : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region "Declaracion de variables"
        /// <summary>
        /// The LEADTOOLS runtime key lives in code as a constant, so changing it means rebuilding.
        /// Keep this text exactly as the library expects, with no spaces added.
        /// </summary>
        private const String kLeadToolsKey = "LEADTOOLS_KEY_PLACEHOLDER";
        /// <summary>
        /// This OID prefix ends in '=' on purpose, so it matches the text form "oid=value" rather
        /// than the bare identifier. Removing the '=' would let longer OIDs that share this prefix
        /// match too.
        /// </summary>
        private const String OIDValueDirector = "1.3.6.1.4.1.17276.1.1.2.1=";
        /// <summary>
        /// This literal word is compared against certificate text, so its case and spelling must
        /// match that text exactly.
        /// </summary>
        private const String OID_WORD = "OID";
        private const String OID_CARGO = "2.5.29.17";
        private const String OID_REGISTRADOR = "2.5.29.32";
        /// <summary>
        /// This policy value is compared whole against entries of the Certificate Policies
        /// extension, without a trailing '='. That differs from the director prefix above.
        /// </summary>
        private const String OID_VALUE_REGISTRADOR = "1.3.6.1.4.1.17276.0.1.1.1";

        /// <summary>
        /// The designer-created components container is disposed in Dispose below, and it may still
        /// be null there.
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
        /// Path of the opened zip package. It stays set across entry selections so that a chosen
        /// entry can be re-read from the same archive.
        /// </summary>
        protected string _pathZip;
        /// <summary>
        /// Holds the last OCSP response parsed for the selected signature. It stays null until a
        /// revocation check has run.
        /// </summary>
        private ASN1OCSPResponse resp = null;
        /// <summary>
        /// The documents found in the current package, one per entry. A null list means nothing has
        /// been loaded yet, which is different from an empty package.
        /// </summary>
        private List<DocumentoFirmado> docus = null;
        /// <summary>
        /// Signature of the e-document container itself, kept apart from the per-file signatures in
        /// docus.
        /// </summary>
        private ASN1PKCS7 _firmaEdoc = null;
        ASN1PKCS7 resppk = null;
        /// <summary>
        /// The raw TSA response and the token taken from it are held separately. The token is only
        /// meaningful after the response has been parsed.
        /// </summary>
        private ASN1TSAResponse tsaResponse = null;
        private ASN1TimeStampToken tst = null;

        OpenFileDialog buscador;
        
        /// <summary>
        /// The PDFtoolkit document that the viewer currently shows. Replacing it without closing
        /// the old one leaves the file open.
        /// </summary>
        protected gtPDFDocumentX documento;
        
        /// <summary>
        /// Splash or wait form shown during long loads. It is created on demand and must be closed
        /// on the UI thread.
        /// </summary>
        private AplicacionPreload.formPreload espere;
        /// <summary>
        /// Starts as an empty Control rather than null, so code that reads it before any viewer is
        /// chosen does not need a null check.
        /// </summary>
        protected Control controlActivo = new Control();

        /// <summary>
        /// Folder where the e-document package is extracted. The HTML view and the attached files
        /// are read from there.
        /// </summary>
        string _pathEdocDescomprimido;

        string _pathHtml;

        /// <summary>
        /// Per-signature results that back GridDatos. Its column names must match the FieldName
        /// values of the grid columns.
        /// </summary>
        protected DataSet dsFirmas;

        /// <summary>
        /// Results for the e-document signatures, shown in GridControlFirmaEdocPestanna rather than
        /// GridDatos.
        /// </summary>
        protected DataSet dsFirmasEdoc;

        private String pathCarpetaAplicacion;

        private DevExpress.XtraBars.BarButtonItem ficheroDentroZipSeleccionado;
        /// <summary>
        /// Decides whether PDFs can be handed to an installed Acrobat 9 instead of only the
        /// embedded viewer.
        /// </summary>
        private bool _acrobat9Instalado;

        /// <summary>
        /// Service addresses for schema validation, the validation authority and the timestamp
        /// authority. They are empty until configuration loads them.
        /// </summary>
        protected string urlXSDTSA;
        protected string urlVA;
        protected string urlTSA;
        #endregion

        /// <summary>
        /// Only managed components are released when disposing is true. The base class always runs
        /// so the form's own handles are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
