namespace VisorEFirma
{
    partial class frmVisorEFirma
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEdoc;
            this.MenuSuperior = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.PestSeleccionarFichero = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PestDatosGenerales = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PestEDoc = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PestFirmar = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.GrupoSeleccionarFichero = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGuardarCopia = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocumentos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocumentosZip = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageVerificacionGlobal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupEdoc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ctrlDatosFichSeleccionado = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ctrlSeleccionarFichero = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ctrlSelecFicFirm = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGuardarCopia = new DevExpress.XtraBars.BarButtonItem();
            this.buttonConfiguracion = new DevExpress.XtraBars.BarButtonItem();
            this.sbmIdiomas = new DevExpress.XtraBars.BarSubItem();
            this.sbmCastellano = new DevExpress.XtraBars.BarButtonItem();
            this.sbmEuskera = new DevExpress.XtraBars.BarButtonItem();
            this.sbmCatlan = new DevExpress.XtraBars.BarButtonItem();
            this.sbmGallego = new DevExpress.XtraBars.BarButtonItem();
            this.btnAyuda = new DevExpress.XtraBars.BarButtonItem();
            this.sbmAbout = new DevExpress.XtraBars.BarButtonItem();
            this.contenedorFicheros = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonVerificacionGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.buttonFirmaEdoc = new DevExpress.XtraBars.BarButtonItem();
            this.GridLookupeditFirmaEdoc = new DevExpress.XtraBars.BarEditItem();
            this.GridFirmaEdoc = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.radioDocus = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.imageComboFirmas = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgFicheros = new DevExpress.Utils.ImageCollection(this.components);
            this.imgHover = new DevExpress.Utils.ImageCollection(this.components);
            this.groupFirmas = new DevExpress.XtraEditors.GroupControl();
            this.GridDatos = new DevExpress.XtraGrid.GridControl();
            this.GridViewDatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCertificadodeFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaValida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificadoValEnFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelloTiempoValido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerifVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ComboResultados = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ComboResultadoCertificadoValido = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.toolTipControllerFirma = new DevExpress.Utils.ToolTipController(this.components);
            this.groupFirmaEdoc = new DevExpress.XtraEditors.GroupControl();
            this.GridControlFirmaEdocPestanna = new DevExpress.XtraGrid.GridControl();
            this.GridViewFirmaEdocPestanna = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnVerifVAEdoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupDocumentoPie = new DevExpress.XtraEditors.GroupControl();
            this.groupContedorPDF = new DevExpress.XtraEditors.GroupControl();
            this.pdfViewer = new AxPDFtoolkitX.AxgtPDFViewerX();
            this.rtBox = new System.Windows.Forms.RichTextBox();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.wbEdoc = new System.Windows.Forms.WebBrowser();
            this.visorWord = new RENTERIX.ARQ.Controles.Office.ContenedorOffice();
            this.groupBotones = new DevExpress.XtraEditors.GroupControl();
            this.btnPrimeraPagina = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtras = new DevExpress.XtraEditors.SimpleButton();
            this.labPagPDF = new DevExpress.XtraEditors.LabelControl();
            this.txtPag = new DevExpress.XtraEditors.TextEdit();
            this.labTotalPagPDF = new DevExpress.XtraEditors.LabelControl();
            this.btnSiguientePDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnUiltmaPagina = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoomMas = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoomMenos = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.back = new System.ComponentModel.BackgroundWorker();
            this.printTif = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFirmaEdocPestanna)).BeginInit();
            this.groupFirmas.SuspendLayout();
            this.groupFirmaEdoc.SuspendLayout();
            this.groupDocumentoPie.SuspendLayout();
            this.groupContedorPDF.SuspendLayout();
            this.groupBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuSuperior
            // 
            this.MenuSuperior.Images = this.imgFicheros;
            this.MenuSuperior.Name = "MenuSuperior";
            this.MenuSuperior.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.PestSeleccionarFichero,
            this.PestDatosGenerales,
            this.PestEDoc,
            this.PestFirmar});
            this.MenuSuperior.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.MenuSuperior_SelectedPageChanging);
            this.MenuSuperior.SelectedPageChanged += new System.EventHandler(this.MenuSuperior_SelectedPageChanged);
            this.MenuSuperior.SizeChanged += new System.EventHandler(this.MenuSuperior_SizeChanged);
            // 
            // PestSeleccionarFichero
            // 
            this.PestSeleccionarFichero.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.GrupoSeleccionarFichero,
            this.ribbonPageGuardarCopia,
            this.ribbonPageGroup1});
            this.PestSeleccionarFichero.Name = "PestSeleccionarFichero";
            this.PestSeleccionarFichero.Text = "Seleccionar";
            // 
            // PestDatosGenerales
            // 
            this.PestDatosGenerales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDocumentos,
            this.ribbonPageGroupDocumentosZip,
            this.ribbonPageVerificacionGlobal});
            this.PestDatosGenerales.Name = "PestDatosGenerales";
            this.PestDatosGenerales.Text = "Documentos";
            this.PestDatosGenerales.Visible = false;
            // 
            // PestEDoc
            // 
            this.PestEDoc.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupEdoc});
            this.PestEDoc.Name = "PestEDoc";
            this.PestEDoc.Text = "eDOC";
            this.PestEDoc.Visible = false;
            // 
            // PestFirmar
            // 
            this.PestFirmar.Name = "PestFirmar";
            this.PestFirmar.Text = "Firmar";
            this.PestFirmar.Visible = false;
            // 
            // GrupoSeleccionarFichero
            // 
            this.GrupoSeleccionarFichero.ItemLinks.Add(this.ctrlSeleccionarFichero);
            this.GrupoSeleccionarFichero.ItemLinks.Add(this.barButtonLimpiar);
            this.GrupoSeleccionarFichero.Name = "GrupoSeleccionarFichero";
            this.GrupoSeleccionarFichero.Text = "Fichero";
            // 
            // ribbonPageGuardarCopia
            // 
            this.ribbonPageGuardarCopia.ItemLinks.Add(this.barButtonGuardarCopia);
            this.ribbonPageGuardarCopia.Name = "ribbonPageGuardarCopia";
            this.ribbonPageGuardarCopia.Text = "Guardar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.buttonConfiguracion);
            this.ribbonPageGroup1.ItemLinks.Add(this.sbmIdiomas);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAyuda);
            this.ribbonPageGroup1.ItemLinks.Add(this.sbmAbout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ribbonPageGroupDocumentos
            // 
            this.ribbonPageGroupDocumentos.ItemLinks.Add(this.contenedorFicheros);
            this.ribbonPageGroupDocumentos.Name = "ribbonPageGroupDocumentos";
            this.ribbonPageGroupDocumentos.Text = "Documentos";
            // 
            // ribbonPageGroupDocumentosZip
            // 
            this.ribbonPageGroupDocumentosZip.Name = "ribbonPageGroupDocumentosZip";
            this.ribbonPageGroupDocumentosZip.Text = "Documentos comprimidos";
            this.ribbonPageGroupDocumentosZip.Visible = false;
            // 
            // ribbonPageVerificacionGlobal
            // 
            this.ribbonPageVerificacionGlobal.ItemLinks.Add(this.barButtonVerificacionGlobal);
            this.ribbonPageVerificacionGlobal.Name = "ribbonPageVerificacionGlobal";
            this.ribbonPageVerificacionGlobal.Text = "Verificación";
            this.ribbonPageVerificacionGlobal.Visible = false;
            // 
            // ribbonPageGroupEdoc
            // 
            ribbonPageGroupEdoc.ItemLinks.Add(this.buttonFirmaEdoc);
            ribbonPageGroupEdoc.Name = "ribbonPageGroupEdoc";
            ribbonPageGroupEdoc.Text = "Firma";
            // 
            // ctrlDatosFichSeleccionado
            // 
            this.ctrlDatosFichSeleccionado.Name = "ctrlDatosFichSeleccionado";
            this.ctrlDatosFichSeleccionado.Text = "Fichero seleccionado";
            // 
            // ctrlSeleccionarFichero
            // 
            this.ctrlSeleccionarFichero.Caption = "Seleccionar fichero";
            this.ctrlSeleccionarFichero.Description = "Abrir un fichero eRENTERIX, eDoc, zip, pk7 o fp7";
            this.ctrlSeleccionarFichero.Edit = this.repositoryItemButtonEdit1;
            this.ctrlSeleccionarFichero.Name = "ctrlSeleccionarFichero";
            this.ctrlSeleccionarFichero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctrlSeleccionarFichero_ItemClick);
            // 
            // barButtonLimpiar
            // 
            this.barButtonLimpiar.Caption = "Limpiar";
            this.barButtonLimpiar.Name = "barButtonLimpiar";
            this.barButtonLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLimpiar_ItemClick);
            // 
            // barButtonGuardarCopia
            // 
            this.barButtonGuardarCopia.Caption = "Guardar copia";
            this.barButtonGuardarCopia.Enabled = false;
            this.barButtonGuardarCopia.Name = "barButtonGuardarCopia";
            this.barButtonGuardarCopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGuardarCopia_ItemClick);
            // 
            // buttonConfiguracion
            // 
            this.buttonConfiguracion.Caption = "Configuración";
            this.buttonConfiguracion.Name = "buttonConfiguracion";
            this.buttonConfiguracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonConfiguracion_ItemClick);
            // 
            // sbmIdiomas
            // 
            this.sbmIdiomas.Caption = "Seleccionar idioma";
            this.sbmIdiomas.ItemLinks.Add(this.sbmCastellano);
            this.sbmIdiomas.ItemLinks.Add(this.sbmEuskera);
            this.sbmIdiomas.ItemLinks.Add(this.sbmCatlan);
            this.sbmIdiomas.ItemLinks.Add(this.sbmGallego);
            this.sbmIdiomas.Name = "sbmIdiomas";
            // 
            // sbmCastellano
            // 
            this.sbmCastellano.Caption = "Castellano";
            this.sbmCastellano.Enabled = false;
            this.sbmCastellano.Name = "sbmCastellano";
            this.sbmCastellano.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbmCastellano_ItemClick);
            // 
            // sbmEuskera
            // 
            this.sbmEuskera.Caption = "Euskera";
            this.sbmEuskera.Name = "sbmEuskera";
            this.sbmEuskera.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbmEuskera_ItemClick);
            // 
            // sbmCatlan
            // 
            this.sbmCatlan.Caption = "Catalán";
            this.sbmCatlan.Name = "sbmCatlan";
            this.sbmCatlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ç_ItemClick);
            // 
            // sbmGallego
            // 
            this.sbmGallego.Caption = "Gallego";
            this.sbmGallego.Name = "sbmGallego";
            this.sbmGallego.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbmGallego_ItemClick);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Caption = "Ayuda";
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAyuda_ItemClick);
            // 
            // sbmAbout
            // 
            this.sbmAbout.Caption = "Acerca de...";
            this.sbmAbout.Name = "sbmAbout";
            this.sbmAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbmAbout_ItemClick);
            // 
            // contenedorFicheros
            // 
            this.contenedorFicheros.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            new DevExpress.XtraBars.Ribbon.GalleryItemGroup()});
            this.contenedorFicheros.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.contenedorFicheros_Gallery_ItemClick);
            this.contenedorFicheros.Name = "contenedorFicheros";
            this.contenedorFicheros.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.contenedorFicheros_GalleryItemClick);
            // 
            // barButtonVerificacionGlobal
            // 
            this.barButtonVerificacionGlobal.Caption = "Verificación global";
            this.barButtonVerificacionGlobal.Name = "barButtonVerificacionGlobal";
            this.barButtonVerificacionGlobal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonVerificacionGlobal_ItemClick);
            // 
            // buttonFirmaEdoc
            // 
            this.buttonFirmaEdoc.Caption = "Firma del eDOC";
            this.buttonFirmaEdoc.Name = "buttonFirmaEdoc";
            this.buttonFirmaEdoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirmaEdoc_ItemClick);
            // 
            // GridLookupeditFirmaEdoc
            // 
            this.GridLookupeditFirmaEdoc.Edit = this.GridFirmaEdoc;
            this.GridLookupeditFirmaEdoc.Name = "GridLookupeditFirmaEdoc";
            // 
            // imgFicheros (doc, pdf, rtf, txt, xls, xml, tif, zip, otros: blank placeholders)
            // 
            this.imgFicheros.ImageSize = new System.Drawing.Size(32, 32);
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgFicheros.AddImage(new System.Drawing.Bitmap(32, 32));
            // 
            // imgHover (the same nine kinds: blank placeholders)
            // 
            this.imgHover.ImageSize = new System.Drawing.Size(32, 32);
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            this.imgHover.AddImage(new System.Drawing.Bitmap(32, 32));
            // 
            // groupFirmas
            // 
            this.groupFirmas.Controls.Add(this.GridDatos);
            this.groupFirmas.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupFirmas.Name = "groupFirmas";
            this.groupFirmas.Size = new System.Drawing.Size(1016, 170);
            this.groupFirmas.Text = "Firmas";
            // 
            // GridDatos
            // 
            this.GridDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDatos.MainView = this.GridViewDatos;
            this.GridDatos.Name = "GridDatos";
            this.GridDatos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.ComboResultados,
            this.ComboResultadoCertificadoValido});
            this.GridDatos.ToolTipController = this.toolTipControllerFirma;
            this.GridDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewDatos});
            this.GridDatos.DoubleClick += new System.EventHandler(this.GridDatos_DoubleClick);
            // 
            // GridViewDatos
            // 
            this.GridViewDatos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCertificadodeFirma,
            this.colFirmaValida,
            this.colCertificadoValEnFirma,
            this.colSelloTiempoValido,
            this.colVerFirma,
            this.colVerifVA});
            this.GridViewDatos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridViewDatos.GridControl = this.GridDatos;
            this.GridViewDatos.Name = "GridViewDatos";
            this.GridViewDatos.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewDatos.OptionsCustomization.AllowSort = false;
            this.GridViewDatos.OptionsView.ShowGroupPanel = false;
            this.GridViewDatos.OptionsView.ShowIndicator = false;
            // 
            // colCertificadodeFirma
            // 
            this.colCertificadodeFirma.Caption = "Certificado de firma";
            this.colCertificadodeFirma.FieldName = "FIRM";
            this.colCertificadodeFirma.Name = "colCertificadodeFirma";
            this.colCertificadodeFirma.OptionsColumn.AllowEdit = false;
            this.colCertificadodeFirma.Visible = true;
            this.colCertificadodeFirma.VisibleIndex = 0;
            this.colCertificadodeFirma.Width = 420;
            // 
            // colFirmaValida
            // 
            this.colFirmaValida.Caption = "Firma";
            this.colFirmaValida.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colFirmaValida.FieldName = "VAL_FIRM";
            this.colFirmaValida.Name = "colFirmaValida";
            this.colFirmaValida.OptionsColumn.AllowEdit = false;
            this.colFirmaValida.Visible = true;
            this.colFirmaValida.VisibleIndex = 1;
            this.colFirmaValida.Width = 100;
            // 
            // colCertificadoValEnFirma
            // 
            this.colCertificadoValEnFirma.Caption = "Validez certificado";
            this.colCertificadoValEnFirma.FieldName = "VAL_CERT_TEXTO";
            this.colCertificadoValEnFirma.Name = "colCertificadoValEnFirma";
            this.colCertificadoValEnFirma.OptionsColumn.AllowEdit = false;
            this.colCertificadoValEnFirma.Visible = true;
            this.colCertificadoValEnFirma.VisibleIndex = 2;
            this.colCertificadoValEnFirma.Width = 220;
            // 
            // colSelloTiempoValido
            // 
            this.colSelloTiempoValido.Caption = "Sello de tiempo";
            this.colSelloTiempoValido.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colSelloTiempoValido.FieldName = "VAL_TSA";
            this.colSelloTiempoValido.Name = "colSelloTiempoValido";
            this.colSelloTiempoValido.OptionsColumn.AllowEdit = false;
            this.colSelloTiempoValido.Visible = true;
            this.colSelloTiempoValido.VisibleIndex = 3;
            this.colSelloTiempoValido.Width = 100;
            // 
            // colVerFirma
            // 
            this.colVerFirma.Caption = "Datos firma";
            this.colVerFirma.ColumnEdit = this.ComboResultados;
            this.colVerFirma.FieldName = "VER";
            this.colVerFirma.Name = "colVerFirma";
            this.colVerFirma.OptionsColumn.AllowEdit = false;
            this.colVerFirma.Visible = true;
            this.colVerFirma.VisibleIndex = 4;
            this.colVerFirma.Width = 80;
            // 
            // colVerifVA
            // 
            this.colVerifVA.Caption = "Validar revocación certificado";
            this.colVerifVA.ColumnEdit = this.ComboResultadoCertificadoValido;
            this.colVerifVA.FieldName = "COMPROBAR";
            this.colVerifVA.Name = "colVerifVA";
            this.colVerifVA.OptionsColumn.AllowEdit = false;
            this.colVerifVA.Visible = true;
            this.colVerifVA.VisibleIndex = 5;
            this.colVerifVA.Width = 170;
            // 
            // repositoryItemImageComboBox1 (signature)
            // 
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Válida", 1m, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inválida", 0m, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sin información", -2m, 2)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemImageComboBox2 (time stamp)
            // 
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Válido", 1m, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inválido", 0m, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sin información", -2m, 2)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // ComboResultados
            // 
            this.ComboResultados.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ver", -2m, 2)});
            this.ComboResultados.Name = "ComboResultados";
            // 
            // ComboResultadoCertificadoValido
            // 
            this.ComboResultadoCertificadoValido.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Comprobar", -2m, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", -3m, -1)});
            this.ComboResultadoCertificadoValido.Name = "ComboResultadoCertificadoValido";
            // 
            // toolTipControllerFirma
            // 
            this.toolTipControllerFirma.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerFirma_GetActiveObjectInfo);
            // 
            // groupFirmaEdoc
            // 
            this.groupFirmaEdoc.Controls.Add(this.GridControlFirmaEdocPestanna);
            this.groupFirmaEdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupFirmaEdoc.Name = "groupFirmaEdoc";
            this.groupFirmaEdoc.Size = new System.Drawing.Size(1016, 90);
            this.groupFirmaEdoc.Text = "Firma del mensaje eDOC";
            // 
            // GridControlFirmaEdocPestanna
            // 
            this.GridControlFirmaEdocPestanna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlFirmaEdocPestanna.MainView = this.GridViewFirmaEdocPestanna;
            this.GridControlFirmaEdocPestanna.Name = "GridControlFirmaEdocPestanna";
            this.GridControlFirmaEdocPestanna.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewFirmaEdocPestanna});
            this.GridControlFirmaEdocPestanna.DoubleClick += new System.EventHandler(this.GridControlFirmaEdocPestanna_DoubleClick);
            // 
            // GridViewFirmaEdocPestanna
            // 
            this.GridViewFirmaEdocPestanna.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.columnVerifVAEdoc});
            this.GridViewFirmaEdocPestanna.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridViewFirmaEdocPestanna.GridControl = this.GridControlFirmaEdocPestanna;
            this.GridViewFirmaEdocPestanna.Name = "GridViewFirmaEdocPestanna";
            this.GridViewFirmaEdocPestanna.OptionsCustomization.AllowSort = false;
            this.GridViewFirmaEdocPestanna.OptionsView.ShowGroupPanel = false;
            this.GridViewFirmaEdocPestanna.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Certificado de firma";
            this.gridColumn1.FieldName = "FIRM";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 420;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Firma";
            this.gridColumn2.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn2.FieldName = "VAL_FIRM";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Validez certificado";
            this.gridColumn3.FieldName = "VAL_CERT_TEXTO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 220;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Sello de tiempo";
            this.gridColumn4.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn4.FieldName = "VAL_TSA";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Datos firma";
            this.gridColumn5.ColumnEdit = this.ComboResultados;
            this.gridColumn5.FieldName = "VER";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 80;
            // 
            // columnVerifVAEdoc
            // 
            this.columnVerifVAEdoc.Caption = "Validar revocación certificado";
            this.columnVerifVAEdoc.ColumnEdit = this.ComboResultadoCertificadoValido;
            this.columnVerifVAEdoc.FieldName = "COMPROBAR";
            this.columnVerifVAEdoc.Name = "columnVerifVAEdoc";
            this.columnVerifVAEdoc.OptionsColumn.AllowEdit = false;
            this.columnVerifVAEdoc.Visible = true;
            this.columnVerifVAEdoc.VisibleIndex = 5;
            this.columnVerifVAEdoc.Width = 170;
            // 
            // groupDocumentoPie
            // 
            this.groupDocumentoPie.Controls.Add(this.groupContedorPDF);
            this.groupDocumentoPie.Controls.Add(this.groupBotones);
            this.groupDocumentoPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDocumentoPie.Name = "groupDocumentoPie";
            this.groupDocumentoPie.ShowCaption = false;
            // 
            // groupContedorPDF
            // 
            this.groupContedorPDF.Controls.Add(this.pdfViewer);
            this.groupContedorPDF.Controls.Add(this.rtBox);
            this.groupContedorPDF.Controls.Add(this.wb);
            this.groupContedorPDF.Controls.Add(this.wbEdoc);
            this.groupContedorPDF.Controls.Add(this.visorWord);
            this.groupContedorPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupContedorPDF.Name = "groupContedorPDF";
            this.groupContedorPDF.ShowCaption = false;
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.Visible = false;
            this.pdfViewer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pdfViewer_PreviewKeyDown);
            // 
            // rtBox
            // 
            this.rtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtBox.Name = "rtBox";
            this.rtBox.ReadOnly = true;
            this.rtBox.Visible = false;
            // 
            // wb
            // 
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.Name = "wb";
            this.wb.Visible = false;
            // 
            // wbEdoc
            // 
            this.wbEdoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbEdoc.Name = "wbEdoc";
            this.wbEdoc.Visible = false;
            // 
            // visorWord
            // 
            this.visorWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visorWord.Name = "visorWord";
            this.visorWord.Visible = false;
            // 
            // groupBotones
            // 
            this.groupBotones.Controls.Add(this.btnPrimeraPagina);
            this.groupBotones.Controls.Add(this.btnAtras);
            this.groupBotones.Controls.Add(this.labPagPDF);
            this.groupBotones.Controls.Add(this.txtPag);
            this.groupBotones.Controls.Add(this.labTotalPagPDF);
            this.groupBotones.Controls.Add(this.btnSiguientePDF);
            this.groupBotones.Controls.Add(this.btnUiltmaPagina);
            this.groupBotones.Controls.Add(this.btnZoomMas);
            this.groupBotones.Controls.Add(this.btnZoomMenos);
            this.groupBotones.Controls.Add(this.btnGuardar);
            this.groupBotones.Controls.Add(this.btnImprimir);
            this.groupBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBotones.Name = "groupBotones";
            this.groupBotones.ShowCaption = false;
            this.groupBotones.Size = new System.Drawing.Size(1016, 38);
            this.groupBotones.Visible = false;
            // 
            // btnPrimeraPagina
            // 
            this.btnPrimeraPagina.Location = new System.Drawing.Point(8, 7);
            this.btnPrimeraPagina.Name = "btnPrimeraPagina";
            this.btnPrimeraPagina.Size = new System.Drawing.Size(34, 23);
            this.btnPrimeraPagina.Text = "|<";
            this.btnPrimeraPagina.Click += new System.EventHandler(this.btnPrimeraPagina_Click);
            // 
            // btnAtras
            // 
            this.btnAtras.Location = new System.Drawing.Point(46, 7);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(34, 23);
            this.btnAtras.Text = "<";
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click_1);
            // 
            // labPagPDF
            // 
            this.labPagPDF.Location = new System.Drawing.Point(90, 11);
            this.labPagPDF.Name = "labPagPDF";
            this.labPagPDF.Text = "Página";
            // 
            // txtPag
            // 
            this.txtPag.Location = new System.Drawing.Point(140, 8);
            this.txtPag.Name = "txtPag";
            this.txtPag.Size = new System.Drawing.Size(40, 20);
            this.txtPag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPag_KeyUp);
            this.txtPag.Leave += new System.EventHandler(this.txtPag_Leave);
            // 
            // labTotalPagPDF
            // 
            this.labTotalPagPDF.Location = new System.Drawing.Point(186, 11);
            this.labTotalPagPDF.Name = "labTotalPagPDF";
            this.labTotalPagPDF.Text = " de ";
            // 
            // btnSiguientePDF
            // 
            this.btnSiguientePDF.Location = new System.Drawing.Point(236, 7);
            this.btnSiguientePDF.Name = "btnSiguientePDF";
            this.btnSiguientePDF.Size = new System.Drawing.Size(34, 23);
            this.btnSiguientePDF.Text = ">";
            this.btnSiguientePDF.Click += new System.EventHandler(this.btnSiguientePDF_Click);
            // 
            // btnUiltmaPagina
            // 
            this.btnUiltmaPagina.Location = new System.Drawing.Point(274, 7);
            this.btnUiltmaPagina.Name = "btnUiltmaPagina";
            this.btnUiltmaPagina.Size = new System.Drawing.Size(34, 23);
            this.btnUiltmaPagina.Text = ">|";
            this.btnUiltmaPagina.Click += new System.EventHandler(this.btnUiltmaPagina_Click);
            // 
            // btnZoomMas
            // 
            this.btnZoomMas.Location = new System.Drawing.Point(330, 7);
            this.btnZoomMas.Name = "btnZoomMas";
            this.btnZoomMas.Size = new System.Drawing.Size(34, 23);
            this.btnZoomMas.Text = "+";
            this.btnZoomMas.Click += new System.EventHandler(this.btnZoomMas_Click);
            // 
            // btnZoomMenos
            // 
            this.btnZoomMenos.Location = new System.Drawing.Point(368, 7);
            this.btnZoomMenos.Name = "btnZoomMenos";
            this.btnZoomMenos.Size = new System.Drawing.Size(34, 23);
            this.btnZoomMenos.Text = "-";
            this.btnZoomMenos.Click += new System.EventHandler(this.btnZoomMenos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(424, 7);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(82, 23);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(510, 7);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(82, 23);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // back
            // 
            this.back.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_DoWork);
            this.back.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_RunWorkerCompleted);
            // 
            // printTif
            // 
            this.printTif.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printTif_PrintPage);
            // 
            // frmVisorEFirma
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 700);
            this.Controls.Add(this.groupDocumentoPie);
            this.Controls.Add(this.groupFirmaEdoc);
            this.Controls.Add(this.groupFirmas);
            this.Controls.Add(this.MenuSuperior);
            this.Name = "frmVisorEFirma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visor de documentos firmados";
            this.Load += new System.EventHandler(this.frmPrincipalMDI_Load);
            this.Activated += new System.EventHandler(this.frmPrincipalMDI_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipalMDI_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmPrincipalMDI_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.frmPrincipalMDI_DragOver);
            this.Resize += new System.EventHandler(this.frmVisorEFirma_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pdfViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFirmaEdocPestanna)).EndInit();
            this.groupFirmas.ResumeLayout(false);
            this.groupFirmaEdoc.ResumeLayout(false);
            this.groupBotones.ResumeLayout(false);
            this.groupContedorPDF.ResumeLayout(false);
            this.groupDocumentoPie.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
