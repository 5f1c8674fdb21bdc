/*
 * Decodes a PKCS#7 signature and, when their paths are given, an OCSP response, a TSA response and
 * a time-stamp token, all in the constructor. On the first activation it runs a background worker
 * behind a modal wait dialog. The worker verifies the signature and fills the General, Details,
 * OCSP and time-stamp tabs, then hides the tabs whose source object is missing. Each detail grid
 * is bound to a DataSet built here, and its FocusedRowChanged handler copies the selected row's
 * value into a read-only memo so long values can be read in full. The buttons open certificate
 * dialogs for the loaded objects, re-check revocation with the VA service at the time-stamp date,
 * or show the XML of the signature verification failures.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using com.renterix.security;
using DevExpress.XtraEditors;
using AplicacionPreload;
using ManejoXML.Util;
using VisorEFirma.Mensajes;
using System.Xml;

namespace VisorEFirma
{
    public partial class frmFirma : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lets frmFirma_Activated start the loading worker only once, so later activations (for
        /// example, returning from a child dialog) do not reload the data.
        /// </summary>
        private bool _primeravez = true;
        /// <summary>
        /// Created before DecodeByPath runs, so it is never null once the constructor has returned,
        /// even in the invoice constructor, which passes a null path.
        /// </summary>
        private ASN1PKCS7 _pkcs7;
        /// <summary>
        /// Kept so the signature file can be handed to Verificador.FirmaVerificada together with
        /// the signed content path.
        /// </summary>
        private string _pathPkcs7;
        /// <summary>
        /// Null when no OCSP path was given; that nullness controls the OCSP tab's visibility and
        /// whether btnCertFirmante is enabled.
        /// </summary>
        private ASN1OCSPResponse _ocsp;
        private string _pathOCSP;
        /// <summary>
        /// Set from pathtsaResponse, or, for the signature of an edoc message, decoded from the
        /// token path when that file does not decode as a bare token. When it is set, it takes
        /// precedence over _tst in CargarDetallesTS and btnCertTSA_Click.
        /// </summary>
        private ASN1TSAResponse _tsaResponse;
        private string _pathTSaResponse;
        /// <summary>
        /// Time-stamp token; it is used only when no TSA response with a certificate common name is
        /// available.
        /// </summary>
        private ASN1TimeStampToken _tst;
        private string _pathTst;
        /// <summary>
        /// Non-null only through the invoice constructor; it switches CargarDatos to the invoice
        /// path and hides the Details tab.
        /// </summary>
        private DatosFirmaFacturaEAEAT _datosfirmaFactura;
        /// <summary>
        /// Used only as an argument to Auxiliar.VerificarFirmaEnVA.
        /// </summary>
        private bool _esEdoc;
        /// <summary>
        /// Path of the signed content. An empty string means there is no separate content, so
        /// verification falls back to the PKCS#7's own global signature check.
        /// </summary>
        private string _pathDocumento;
        /// <summary>
        /// Default VA service address; frmFirma_Load replaces it from VA.xml and restores it if
        /// reading that file fails.
        /// </summary>
        private string urlVA = "http://ocsp.servicio-va.example";
        /// <summary>
        /// Modal wait dialog shown while the worker runs; RunWorkerCompleted closes it and clears
        /// this field.
        /// </summary>
        private formPreload espere = null;
        /// <summary>
        /// Backing table for the signature attributes grid; GridViewAtributos_FocusedRowChanged
        /// reads its VALOR column.
        /// </summary>
        private DataSet dsAtribFirma;
        /// <summary>
        /// Configuration XML that is passed through to Verificador and to the VA check.
        /// </summary>
        private string _xmlConfig;
        /// <summary>
        /// Zip path and the two indices that follow are only passed through to
        /// Auxiliar.VerificarFirmaEnVA.
        /// </summary>
        private string _pathZip;
        private int _indiceDocumento;
        private int _indiceFirma;
        /// <summary>
        /// Result of the last ComprobarAFechaDeSellodeTiempo call, exposed through OCSPAgregado; it
        /// stays false until that method runs.
        /// </summary>
        private bool _ocspIncluido;
        /// <summary>
        /// Verification code computed in the worker for edoc message signatures. It becomes
        /// imageComboValFirma's value and is compared with 1 in CargarDetalles.
        /// </summary>
        private int _validezFirmaMensajeEdoc;      
        /// <summary>
        /// Marks the signature as belonging to an edoc message, which changes how the signed
        /// content is extracted, how the signature is verified and how the token file is decoded.
        /// </summary>
        private bool _esFirmaMensajeEdoc;
        /// <summary>
        /// Failure XML from the last Verificador run; it stays null if no Verificador ran, and
        /// MostrarFallosFirma passes it to frmErrorFirma.
        /// </summary>
        private string _xmlFalloFirmaDocumento;

        /// <summary>
        /// Decodes every input eagerly, so a bad file fails here instead of in the worker. It
        /// stores the remaining arguments for the worker and selects the tab to open on.
        /// </summary>
        public frmFirma(string pathPkcs7, string PathDocumento, string pathOCSPResponse, string pathtsaResponse, string pathtst, 
            PestannaVisible pestanna, string xmlConfig,string pathZip, bool esEdoc, int indiceDocumento, int indiceFirma,bool esFirmaDeUnEdoc)
        {
            InitializeComponent();
            _pkcs7 = new ASN1PKCS7();
            _pathPkcs7 = pathPkcs7;
            _pkcs7.DecodeByPath(pathPkcs7);
            // A null path and an empty path are both treated as "no OCSP response"; the two TSA
            // inputs below follow the same rule.
            if (pathOCSPResponse != null && pathOCSPResponse != string.Empty)
            {
                _pathOCSP = pathOCSPResponse;
                _ocsp = new ASN1OCSPResponse();
                _ocsp.DecodeByPath(_pathOCSP);
            }
            if (pathtsaResponse != null && pathtsaResponse != string.Empty)
            {
                _pathTSaResponse = pathtsaResponse;
                _tsaResponse = new ASN1TSAResponse();
                _tsaResponse.DecodeByPath(pathtsaResponse);                
            }
            if (pathtst != null && pathtst != string.Empty)
            {              
                _tst = new ASN1TimeStampToken();
                _pathTst = pathtst;
                // A return value of 1 from DecodeByPath is taken as success. Otherwise, for edoc
                // message signatures, the same file is decoded again as a full TSA response, and
                // _tst stays assigned as well.
                if (_tst.DecodeByPath(pathtst) != 1)
                {
                    if (esFirmaDeUnEdoc)
                    {
                        _tsaResponse = new ASN1TSAResponse();
                        _tsaResponse.DecodeByPath(pathtst);
                    }
                }
            }
            // These values are only stored here; the background worker and the button handlers
            // read them later.
            _pathZip = pathZip;
            _pathDocumento = PathDocumento;
            _esEdoc = esEdoc;
            _xmlConfig = xmlConfig;
            _indiceDocumento = indiceDocumento;
            _indiceFirma = indiceFirma;
            _esFirmaMensajeEdoc = esFirmaDeUnEdoc;
            // Picks the initially selected tab. Any other value keeps the designer's default
            // General page, and OcultarControlesOciosos may later hide the chosen page.
            switch (pestanna)
            {
                case PestannaVisible.Detalles:
                    xtraTabControl1.SelectedTabPage = xtraTabPageDetalles;
                    break;
                case PestannaVisible.General:
                    xtraTabControl1.SelectedTabPage = xtraTabPageGeneral;
                    break;
                case PestannaVisible.OCSP:
                    xtraTabControl1.SelectedTabPage = xtraTabPageOCSP;
                    break;
                case PestannaVisible.SelloTiempo:
                    xtraTabControl1.SelectedTabPage = xtraTabPageTimeSpam;                    
                    break;
            }

        }

      
        
        /// <summary>
        /// Chains to the main constructor with a null PKCS#7 path, no OCSP or TSA inputs, the
        /// General tab, an empty zip path, zero indices and both edoc flags false. The invoice data
        /// is assigned afterwards but before the first activation, so CargarDatos still sees it.
        /// </summary>
        public frmFirma(DatosFirmaFacturaEAEAT datosFirma, string PathDocumento,string xmlConfig):this(null,PathDocumento,null,null,null,PestannaVisible.General,xmlConfig,string.Empty,false,0,0,false)
        {
            _datosfirmaFactura = datosFirma;       
        }     

        
        /// <summary>
        /// True only after a VA check run through ComprobarAFechaDeSellodeTiempo has reported
        /// success.
        /// </summary>
        public bool OCSPAgregado
        {
            get { return _ocspIncluido; }
        }

        // Eventos
        private void frmFirma_Load(object sender, EventArgs e)
        {  
            // Se asigna la URL del Servicio de VA
            try
            {
                // Reads VA.xml from the startup folder and takes the LDAP_HOST column of the first
                // row of the first table. A missing file, table, row or column throws and lands in
                // the catch, which restores the default address.
                DataSet dsConfigVA = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.CloseInput = true;
                // Turning off character checking lets the reader accept characters that are not
                // valid in XML instead of throwing.
                settings.CheckCharacters = false;
                XmlReader readerNE = XmlReader.Create(Application.StartupPath + "\\VA.xml", settings);
                dsConfigVA.ReadXml(readerNE);
                urlVA = dsConfigVA.Tables[0].Rows[0]["LDAP_HOST"].ToString();
            }
            catch (Exception)
            {
                urlVA = "http://ocsp.servicio-va.example";
            }
            // Shows the user which service address the Comprobar button will query.
            labValidar.Text = "(Validar revocación certificado a fecha del sello de tiempo en " + urlVA + ")";           
        }

        private void frmFirma_Activated(object sender, EventArgs e)
        {
            // RunWorkerAsync is called before ShowDialog because ShowDialog blocks. The completion
            // event is delivered through the modal loop ShowDialog runs, so espere is already
            // assigned when back_RunWorkerCompleted closes it.
            if (_primeravez)
            {
                _primeravez = false;
                back.RunWorkerAsync();
                espere = new formPreload(this);
                espere.ShowDialog();        
            }
        }      
        private void back_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // For edoc message signatures, the body without its signature is written to a
            // temporary file and verified first. CargarDatosGenerales and CargarDetalles then
            // reuse the stored code instead of verifying again. Any exception is shown with its
            // message, inner exception and stack trace.
            try
            {
                // si es la firma de un mensajeEdoc se obtiene el contenido a firmar y la validez de la firma.                    
                if (_esFirmaMensajeEdoc)
                {
                    string pathContenidoAVerificar = PathContenidoAFirmarMensajeEdocByeAByte();
                    Verificador ver = Verificador.FirmaVerificada(pathContenidoAVerificar, _pathPkcs7, _xmlConfig, _pathTst);
                    _validezFirmaMensajeEdoc = ver.CodigoVerificacion;
                    _xmlFalloFirmaDocumento = ver.XmlVerificacion;
                }
                
                CargarDatos();
                // This final check overrides the btnComprobar state set while loading the TSA
                // data. The button stays enabled only when a time-stamp date was written into
                // txtFechaTSAGral.
                if (_pkcs7 != null && txtFechaTSAGral.Text != string.Empty)
                {
                    btnComprobar.Enabled = true;
                }
                else
                {
                    btnComprobar.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.InnerException+ ex.StackTrace);
            }
        }
        private void back_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog ends the modal loop started in frmFirma_Activated.
            espere.Close();
            espere = null;
        }   
        private void GridDetalles_DataSourceChanged(object sender, EventArgs e)
        {
        }
        private void GridViewAtributos_DataSourceChanged(object sender, EventArgs e)
        {
        }
        private void GridViewDetalles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles (no focused data row) are skipped. The handle is mapped to a
            // data-source index and column 1 (VALOR) is shown in full in the memo.
            if (e.FocusedRowHandle >= 0)
            {
                memoGrande.Text = dsDetalles.Tables[0].Rows[GridViewDetalles.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[1].ToString();
            }
        }
        private void GridViewAtributos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                // The attributes table has TIPO, NOMBRE and VALOR columns, so index 2 is the
                // value.
                memoAtribFirma.Text = dsAtribFirma.Tables[0].Rows[GridViewAtributos.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[2].ToString();
            }
        }
        private void gridViewDetallesTSA_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Tests the mapped data-source index instead of the handle, skipping the update when
            // that index is negative.
            if (gridViewDetallesTSA.GetDataSourceRowIndex(e.FocusedRowHandle) >= 0)
            {
                memoTSAResponse.Text = dsDetallesTSAResponse.Tables[0].Rows[gridViewDetallesTSA.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[1].ToString();
            }
        }
        private void GridViewTS_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                // Column 1 of DSDetallesTS is VALOR.
                memoTS.Text = DSDetallesTS.Tables[0].Rows[GridViewTS.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[1].ToString();
            }
        }
        private void btnCertificado_Click(object sender, EventArgs e)
        {
            // si tenemos un objeto firma Factura EAEAT
            if (_datosfirmaFactura == null)
            {
                frmCertificados cert = new frmCertificados(_pkcs7, null, null, null, OrigenCertificado.PKCS7, PestannaVisible.General);
                cert.ShowDialog();
            }
            else
            {
                frmCertificados cert = new frmCertificados(_datosfirmaFactura.CertificadoFirmante);
                cert.ShowDialog();
            }
        }
        private void btnOCSPCert_Click(object sender, EventArgs e)
        {
            // Opens the PKCS#7 certificates, the same source memoCertOCSP shows through
            // _pkcs7.GetCertCN(0).
            frmCertificados cert = new frmCertificados(_pkcs7, null, null, null, OrigenCertificado.PKCS7, PestannaVisible.General);
            cert.ShowDialog();
        }
        private void btnCertFirmante_Click(object sender, EventArgs e)
        {
            // Opens the certificates carried in the OCSP response; CargarDatosOCSP enables this
            // button only when _ocsp is not null.
            frmCertificados cert = new frmCertificados(null, _ocsp, null, null, OrigenCertificado.OCSPResponse, PestannaVisible.General);
            cert.ShowDialog();
        }
        private void btnCertTSA_Click(object sender, EventArgs e)
        {
            // Prefers the full TSA response and falls back to the bare token. With neither,
            // nothing happens, and CaragarDatosTSAResponse has already disabled the button in that
            // case.
            if (_tsaResponse != null)
            {
                frmCertificados cert = new frmCertificados(null, null, _tsaResponse, null, OrigenCertificado.TSAResponse, PestannaVisible.General);
                cert.ShowDialog();
            }
            else
            {
                if (_tst != null)
                {
                    frmCertificados cert = new frmCertificados(null, null, null, _tst, OrigenCertificado.TS, PestannaVisible.General);
                    cert.ShowDialog();
                }
            }
        }
        private void GridViewOCSP_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                // Column 1 of the OCSP details table is VALOR.
                memoOCSP.Text = dsDetallesOCSP.Tables[0].Rows[GridViewOCSP.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[1].ToString();
            }
        }
        private void GriViewAtribDS_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                // The time-stamp attributes table has TIPO, NOMBRE and VALOR columns, so index 2
                // is the value.
                memoAtributosTS.Text = dsAtributosTS.Tables[0].Rows[GriViewAtribDS.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[2].ToString();
            }
        }
        private void btnComprobar_Click(object sender, EventArgs e)
        {
            // Public entry point, so the same check can also be started without the button.
            ComprobarAFechaDeSellodeTiempo();
        }
        private void btnXMLFalloFirmas_Click(object sender, EventArgs e)
        {
            MostrarFallosFirma();
        }

        // Métodos Públicos
        public void ComprobarAFechaDeSellodeTiempo()
        {
           // Passes the formatted date text of txtFechaTSAGral as the reference date, so the check
           // depends on that text having been filled. The result is kept for OCSPAgregado.
           _ocspIncluido= Auxiliar.VerificarFirmaEnVA(txtFechaTSAGral.Text, urlVA,_xmlConfig,_pkcs7,_pathZip,_esEdoc,_indiceDocumento,_indiceFirma,_esFirmaMensajeEdoc);
        }
        
        // Métodos Privados
        private void CargarDatos()
        {
            // si tenemos un objeto de tipo Firma EAEAT cargamos los datos de ésta
            if (_datosfirmaFactura != null)
            {
                CargarDatosFacuturaE();
            }
            else
            {
                // se muestra el tab de OCSP si la firma tiene OCSP                
                CargarDatosGenerales();
                // Fills the OCSP tab and the general certificate status combo.
                CargarDatosOCSP();
                // Also ends with CargarDetallesTS, so the token details are filled even when there
                // is no TSA response.
                CaragarDatosTSAResponse();
            }
            OcultarControlesOciosos();
        }
        private void CargarDatosFacuturaE()
        {
            // Cargamos el datos del Certificado del firmante
            if (_datosfirmaFactura != null)
            {
                // The signer certificate is cast to X509Certificate to read its Subject, which is
                // then split into one field per line for the memo.
                memoCerfirma.Text = Auxiliar.SeparadoEnCampos(((System.Security.Cryptography.X509Certificates.X509Certificate)_datosfirmaFactura.CertificadoFirmante).Subject);
                // Se valida la firma del XAdES com un Verificacion de Firma Digital
                if (_datosfirmaFactura.FirmaValida)
                {
                    // Only valido or novalido is set here, because the XAdES check already
                    // produced a plain boolean.
                    imageComboValFirma.EditValue = (int)estado.valido;
                }
                else
                {
                    imageComboValFirma.EditValue = (int)estado.novalido;
                }
            }
            
        }
        private void CargarDatosGenerales()
        {
            // Starts at ninguno, so the combo holds a parseable integer even when no verification
            // branch below replaces it.
            imageComboValFirma.EditValue = (int)estado.ninguno;
            // se comprueban que sea una firma en formatop .p7m o .p7s
            if (_pkcs7 != null)
            {
                // Cargamos el datos del Certificado del firmante
                memoCerfirma.Text = Auxiliar.SeparadoEnCampos(_pkcs7.GetSignerCertCN(0));

                // Verificación de Firma SignGate
                if (_esFirmaMensajeEdoc)
                {
                    // Uses the code the worker computed for edoc message signatures instead of
                    // verifying again.
                    imageComboValFirma.EditValue = _validezFirmaMensajeEdoc;
                }
                else
                {
                    if (_pathDocumento != string.Empty)
                    {
                        // With separate content, Verificador checks the signature against the
                        // document and also returns the failure XML that btnXMLFalloFirmas shows.
                        Verificador ver = Verificador.FirmaVerificada(_pathDocumento, _pathPkcs7, _xmlConfig, _pathTst);
                        imageComboValFirma.EditValue = ver.CodigoVerificacion;
                        _xmlFalloFirmaDocumento = ver.XmlVerificacion;

                    }
                    else
                    {
                        // Without separate content, the signature's own global check supplies the
                        // result, which suits signatures that carry their content.
                        imageComboValFirma.EditValue = _pkcs7.GetVerifyGlobalSignature();
                    }
                }
                
                // Se realiza la comprobacion del Hash
                byte[] documento = null;
                // The content hash is computed with the PKCS#7's digest algorithm name. Edoc
                // messages hash only the body without its signature. Other signatures hash the
                // document file, but only when it exists.
                AuxFunctions af = new AuxFunctions();
                if (_esFirmaMensajeEdoc)
                {
                    // se obtiene los bytes del documento firmado solo con texto del cuerpo del Edoc.
                    documento = BytesEDOcSinFirma(_pathDocumento);
                }
                else if (_pathDocumento != string.Empty && File.Exists(_pathDocumento))
                {
                    documento = af.readFile(_pathDocumento);
                }
                // Skips the hash when there is no content or no algorithm name; labHash then keeps
                // its existing text.
                if (documento != null && _pkcs7.GetNameDigestAlgorithm(0) != string.Empty)
                {
                    byte[] hash = af.Hash(documento, _pkcs7.GetNameDigestAlgorithm(0));
                    StringBuilder strHash = new StringBuilder();
                    foreach (byte b in hash)
                    {
                        // Each byte becomes two uppercase hex digits followed by a space, so the
                        // bytes 0x0A and 0xFF give "0A FF ".
                        strHash.Append(b.ToString("x2").ToUpper());
                        strHash.Append(" ");
                    }
                    labHash.Text = strHash.ToString();
                }
                // se carga el Algoritmo.
                labAlgHash.Text = _pkcs7.GetNameDigestAlgorithm(0);
                // CargarDetalles runs Verificador again for documents that are not edoc messages,
                // so the signature is verified twice on this path.
                CargarDetalles();
                btnCertificado.Enabled = true;
            }
            else
            {
                btnCertificado.Enabled = false;
            }

        }
        private void OcultarControlesOciosos()
        {
            // Each page shows only when its source object exists. The TSA sub-page needs a TSA
            // response, the whole time-stamp tab needs a response or a token, and Details is
            // hidden for invoices.
            xtraTabPageOCSP.PageVisible = _ocsp != null;
            xtraTabPageVerifTSA.PageVisible = _tsaResponse != null;
            xtraTabPageTimeSpam.PageVisible = _tsaResponse != null || _tst != null;
            xtraTabPageDetalles.PageVisible = _datosfirmaFactura == null;
        }
        private void CaragarDatosTSAResponse()
        {
            // Both time-stamp combos start as Desconocido and stay that way when neither a TSA
            // response nor a token is present.
            imageComboTSGral.EditValue = (int)estado.Desconocido;
            imageComboTSA.EditValue = (int)estado.Desconocido;

            if (_tsaResponse != null)
            {
                // displayname del certificado de tsaResponse
                memoCertTSA.Text = Auxiliar.SeparadoEnCampos(_tsaResponse.GetCertCN(0));
                btnCertTSA.Enabled = true;
                // fecha
                txtFechaTSA.Text = Auxiliar.FechaLarga(_tsaResponse.GetGenTime());
                // The general date and the Comprobar button are set here, but back_DoWork decides
                // the final button state afterwards.
                txtFechaTSAGral.Show();
                btnComprobar.Enabled = true;
                txtFechaTSAGral.Text = Auxiliar.FechaLarga(_tsaResponse.GetGenTime());
                int estadoTSA = _tsaResponse.GetStatus();
                // int.Parse needs the signature combo to hold an integer, which
                // CargarDatosGenerales guarantees. If the signature code counts as a time-stamp
                // error, the TSA is marked novalido even when its status is granted.
                if (!frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(int.Parse(imageComboValFirma.EditValue.ToString()))&&
                 (estadoTSA == (int)StatusValue.GrantedValue || estadoTSA == (int)StatusValue.GrantedWithMods))
                {
               
                    imageComboTSA.EditValue = (int)estado.valido;
                    imageComboTSGral.EditValue = (int)estado.valido;
                }
                else
                {
                    imageComboTSA.EditValue = (int)estado.novalido;
                    imageComboTSGral.EditValue = (int)estado.novalido;
                    // error en la respuesta de la TSA
                    // se obtiene el tipo
                    labMotivo.Show();
                    txtMotivo.Show();
                    switch (_tsaResponse.GetStatusPKIFailureInfo())
                    {
                        case (int)estadoTST.bad_alg:
                            txtMotivo.Text = Literales.AlgIdDesconocido;
                            break;
                        case (int)estadoTST.bad_data_format:
                            txtMotivo.Text = Literales.ChequeoItegridadFallido;
                            break;
                        case (int)estadoTST.bad_request:
                            txtMotivo.Text = Literales.TransacciónNoSoportada;
                            break;
                        case (int)estadoTST.bad_time:
                            txtMotivo.Text = Literales.TimeSpamDistinto;
                            break;
                        case (int)estadoTST.bad_cert_id:
                            txtMotivo.Text = Literales.CertificadoNoEncontrado;
                            break;
                        case (int)estadoTST.bad_data_format1:
                            txtMotivo.Text = Literales.FormatoIncorrecto;
                            break;
                        case (int)estadoTST.bad_request1:
                            txtMotivo.Text = Literales.TSADistinta;
                            break;
                        case (int)estadoTST.bad_request2:
                            txtMotivo.Text = Literales.DatosIndocrrectosNotaria;
                            break;
                        case (int)estadoTST.bad_request3:
                            txtMotivo.Text = Literales.TimeSpamRequerido;
                            break;
                        case (int)estadoTST.bad_request4:
                            txtMotivo.Text = Literales.PruebaPosesiónFallida;
                            break;
                        case (int)estadoTST.not_available:
                            txtMotivo.Text = Literales.TSANoDisponible;
                            break;
                        case (int)estadoTST.unaccepted_policy:
                            txtMotivo.Text = Literales.PoliticaNoSoportada;
                            break;
                        case (int)estadoTST.unaccepted_policy1:
                            txtMotivo.Text = Literales.ExtensionNoSoportada;
                            break;
                        case (int)estadoTST.unaccepted_policy2:
                            txtMotivo.Text = Literales.InfoAdicionalNoComprendida;
                            break;
                        case (int)estadoTST.system_error:
                            txtMotivo.Text = Literales.FalloSistema;
                            break;
                    }
                }
                // The TSA response details grid is filled only when a response exists, which
                // matches the sub-page visibility rule.
                CagarDetallesTSA();
            }
            else
            {
                // Switches to the seal sub-page, because the TSA response sub-page is hidden when
                // there is no response.
                xtraTabControlDetallesTSA.SelectedTabPage = xtraTabPageSelloTiempo;
                txtFechaTSAGral.Hide();
                btnComprobar.Enabled = false;
                if (_tst != null)
                {
                    // displayname del certificado de tsaResponse
                    memoCertTSA.Text = Auxiliar.SeparadoEnCampos(_tst.GetCertCN(0));
                    // A token counts as valid only if the signature code is not a time-stamp error
                    // and the token's global signature check returns 1.
                    if ((!frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(int.Parse(imageComboValFirma.EditValue.ToString())) )&& _tst.GetVerifyGlobalSignature() == 1)
                    {
                        imageComboTSGral.EditValue = (int)estado.valido;
                        imageComboTSA.EditValue = (int)estado.valido;
                        
                    }
                    else
                    {
                        imageComboTSGral.EditValue = (int)estado.novalido;
                        imageComboTSA.EditValue = (int)estado.novalido;
                    }
                }
                else
                {
                    // With no TSA response and no token, there is no certificate to show.
                    btnCertTSA.Enabled = false;
                }
            }
            // Runs in both branches; it picks its own source between the response and the token.
            CargarDetallesTS();
        }
        private void CargarAtributosTS(IASN1TimeStampToken timeSpamToken)
        {
            // Signed attributes of signer 0 come first, then unsigned ones, and TIPO tells them
            // apart. For example, 3 signed and 1 unsigned attributes give 4 rows, and only the
            // fourth is unsigned.
            dsAtributosTS = new DataSet();
            dsAtributosTS.Tables.Add();
            dsAtributosTS.Tables[0].Columns.Add("TIPO");
            dsAtributosTS.Tables[0].Columns.Add("NOMBRE");
            dsAtributosTS.Tables[0].Columns.Add("VALOR");
            int numSignedAttributes = timeSpamToken.GetNumSignedAttributes(0);
            int numUnSignedAttributes = timeSpamToken.GetNumUnSignedAttributes(0);
            for (int i = 0; i < numSignedAttributes; i++)
            {
                DataRow dr = dsAtributosTS.Tables[0].NewRow();
                dr["TIPO"] = Literales.Firmado;
                dr["NOMBRE"] = timeSpamToken.GetNameSignedAttribute(0, i);
                dr["VALOR"] = timeSpamToken.GetValueSignedAttribute(0, i);
                dsAtributosTS.Tables[0].Rows.Add(dr);
            }
            for (int i = 0; i < numUnSignedAttributes; i++)
            {
                DataRow dr = dsAtributosTS.Tables[0].NewRow();
                dr["TIPO"] = Literales.NoFirmado;
                dr["NOMBRE"] = timeSpamToken.GetNameUnSignedAttribute(0, i);
                dr["VALOR"] = timeSpamToken.GetValueUnSignedAttribute(0, i);
                dsAtributosTS.Tables[0].Rows.Add(dr);
            }
            // Binding to Tables[0] keeps row positions equal to data-source indices, which
            // GriViewAtribDS_FocusedRowChanged relies on.
            GridAtribTS.DataSource = dsAtributosTS.Tables[0];
        }
        private void CagarDetallesTSA()
        {
            // Builds ten rows in a fixed order: name, status, hash algorithm, hash, date, serial
            // number, version, policy, identifier and extensions.
            dsDetallesTSAResponse = new DataSet();
            dsDetallesTSAResponse.Tables.Add();
            dsDetallesTSAResponse.Tables[0].Columns.Add("CAMPO");
            dsDetallesTSAResponse.Tables[0].Columns.Add("VALOR");
            // TSA Name
            DataRow dr1 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr1["CAMPO"] = Literales.NombreTSA;
            dr1["VALOR"] = Auxiliar.SeparadoEnCampos(_tsaResponse.GetGeneralName());
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr1);
            // Status
            DataRow dr2 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr2["CAMPO"] = Literales.EstatusRespTSA;
            // Only status codes 0, 1, 2, 3, 5 and 6 get a text; any other code leaves VALOR empty
            // while still adding the row.
            switch (_tsaResponse.GetStatus())
            {
                case 0:
                    dr2["VALOR"] = Literales.Concedido;
                    break;
                case 1:
                    dr2["VALOR"] = Literales.ConcedidoModificaciones;
                    break;
                case 2:
                    dr2["VALOR"] = Literales.Rechazado;
                    break;
                case 3:
                    dr2["VALOR"] = Literales.EnEspera;
                    break;
                case 5:
                    dr2["VALOR"] = Literales.RevInminenteCertificado;
                    break;
                case 6:
                    dr2["VALOR"] = Literales.CertRevocado;
                    break;
            }
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr2);
            // Info Hash
            DataRow dr3 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr3["CAMPO"] = Literales.AlgoritmoHash;
            dr3["VALOR"] = _tsaResponse.GethashAlgorithm();
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr3);
            DataRow dr4 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr4["CAMPO"] = Literales.Hash;
            dr4["VALOR"] = _tsaResponse.GethashedMessage();
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr4);
            // Fecha y hora
            DataRow dr5 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr5["CAMPO"] = Literales.FechaYHora;
            dr5["VALOR"] = Auxiliar.FechaLarga(_tsaResponse.GetGenTime());
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr5);
            // serial number
            DataRow dr6 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr6["CAMPO"] = Literales.Numeroserie;
            dr6["VALOR"] = _tsaResponse.GetSerialNumber();
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr6);
            // Version
            DataRow dr7 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr7["CAMPO"] = Literales.Version;
            dr7["VALOR"] = _tsaResponse.GetVersion();
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr7);
            // Policy
            DataRow dr8 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr8["CAMPO"] = Literales.Politica;
            dr8["VALOR"] = _tsaResponse.GetPolicy();
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr8);
            // TSA id
            DataRow dr9 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr9["CAMPO"] = Literales.IDTSAResponse;
            // Shown as the identifier name followed by its OID in brackets.
            dr9["VALOR"] = _tsaResponse.GetOIDNameIdentifier() + "[" + _tsaResponse.GetOIDIdentifier() + "]";
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr9);
            // Extensiones
            DataRow dr10 = dsDetallesTSAResponse.Tables[0].NewRow();
            dr10["CAMPO"] = Literales.Extensiones;
            // All extensions share one multi-line cell of four lines each: a heading numbered from
            // 1, name[OID], the critical flag and the value. Two extensions give eight lines.
            int num = _tsaResponse.GetNumExts();
            StringBuilder ext = new StringBuilder();
            for (int i = 0; i < num; i++)
            {
                ext.AppendLine("Extensión " + (i + 1));
                ext.AppendLine(_tsaResponse.GetExtName(i) + "[" + _tsaResponse.GetExtOID(i) + "]");
                // Only 1 counts as critical; any other value is shown as false.
                if (_tsaResponse.GetExtCritical(i) == 1)
                {
                    ext.AppendLine("Critical = true");
                }
                else
                {
                    ext.AppendLine("Critical = false");
                }
                ext.AppendLine(_tsaResponse.GetExtValue(i));
            }
            dr10["VALOR"] = ext.ToString();
            dsDetallesTSAResponse.Tables[0].Rows.Add(dr10);
            gridControlDetallesTSA.DataSource = dsDetallesTSAResponse.Tables[0];
        }
        private void CargarDetallesTS()
        {
            // dependiendo de si tenemos el objeto de tsaResponse(Uso de propiedad para firmas PAdES) o tst(para el caso de firmas XADES)
            // rellenamos los datos.
            IASN1TimeStampToken ts;
            // The TSA response is used only when it has a certificate common name; otherwise the
            // code falls back to _tst even if a response object exists.
            if (_tsaResponse != null && _tsaResponse.GetCertCN(0) != string.Empty)
            {
                ts = _tsaResponse;
            }
            else
            {
                // On the response path the dates were already set in CaragarDatosTSAResponse; here
                // they come from the token instead.
                ts = _tst;
                if (ts != null)
                {
                    // fecha
                    txtFechaTSA.Text = Auxiliar.FechaLarga(ts.GetGenTime());
                    txtFechaTSAGral.Show();
                    btnComprobar.Enabled = true;
                    txtFechaTSAGral.Text = Auxiliar.FechaLarga(ts.GetGenTime());
                }
                else
                {
                    // With no usable source, the general date is hidden and the Comprobar button
                    // disabled, even if CaragarDatosTSAResponse had shown them.
                    txtFechaTSAGral.Hide();
                    btnComprobar.Enabled = false;
                }
            }
            if (ts != null)
            {
                // Algoritmo de hash
                txtTSAlgHash.Text = ts.GethashAlgorithm();
                txtTSAlgHashCifrado.Text = ts.GethashedMessage();
                // Builds nine rows: type, content type, version, signer count, hash algorithm,
                // hash, encrypted digest, verification and signer identifier type.
                DSDetallesTS = new DataSet();
                DSDetallesTS.Tables.Add();
                DSDetallesTS.Tables[0].Columns.Add("CAMPO");
                DSDetallesTS.Tables[0].Columns.Add("VALOR");
                //tipo de firma (asociada o no)
                DataRow dr1 = DSDetallesTS.Tables[0].NewRow();
                dr1["CAMPO"] = Literales.Tipoirma;
                // A value of 1 means detached (Desasociada); any other value is shown as attached.
                if (ts.GetIsDetached() == 1)
                {
                    dr1["VALOR"] = Literales.Desasociada;
                }
                else
                {
                    dr1["VALOR"] = Literales.Asociada;
                }
                DSDetallesTS.Tables[0].Rows.Add(dr1);
                //tipo de contenido
                DataRow dr2 = DSDetallesTS.Tables[0].NewRow();
                dr2["CAMPO"] = Literales.TipoContenido;
                dr2["VALOR"] = ts.GetNameContentType() + "[" + ts.GetOIDContentType() + "]";
                DSDetallesTS.Tables[0].Rows.Add(dr2);
                //version
                DataRow dr3 = DSDetallesTS.Tables[0].NewRow();
                dr3["CAMPO"] = Literales.Version;
                dr3["VALOR"] = ts.GetVersion();
                DSDetallesTS.Tables[0].Rows.Add(dr3);
                // Numero de firmas
                DataRow dr4 = DSDetallesTS.Tables[0].NewRow();
                dr4["CAMPO"] = Literales.Firmas;
                dr4["VALOR"] = ts.GetNumSignersInfo();
                DSDetallesTS.Tables[0].Rows.Add(dr4);
                //Alg Hash 
                DataRow dr5 = DSDetallesTS.Tables[0].NewRow();
                dr5["CAMPO"] = Literales.AlgoritmoHash;
                dr5["VALOR"] = ts.GethashAlgorithm();
                DSDetallesTS.Tables[0].Rows.Add(dr5);
                //Hash
                DataRow dr5_1 = DSDetallesTS.Tables[0].NewRow();
                dr5_1["CAMPO"] = Literales.Hash;
                dr5_1["VALOR"] = ts.GethashedMessage();
                DSDetallesTS.Tables[0].Rows.Add(dr5_1);
                //Encrypted Digest
                DataRow dr6 = DSDetallesTS.Tables[0].NewRow();
                dr6["CAMPO"] = "Encrypted Digest";
                dr6["VALOR"] = ts.GetEncryptedDigest(0);
                DSDetallesTS.Tables[0].Rows.Add(dr6);
                //verificacion
                DataRow dr7 = DSDetallesTS.Tables[0].NewRow();
                dr7["CAMPO"] = Literales.Verificacion;
                // Uses the same rule as the time-stamp combos, so the grid and the combos agree.
                if (!frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(int.Parse(imageComboValFirma.EditValue.ToString())) &&
                    ts.GetVerifyGlobalSignature() == 1)
                {
                    dr7["VALOR"] = Literales.Correcta;
                }
                else
                {
                    dr7["VALOR"] = Literales.Incorrecta;
                }
                DSDetallesTS.Tables[0].Rows.Add(dr7);
                //subject identifier
                DataRow dr8 = DSDetallesTS.Tables[0].NewRow();
                dr8["CAMPO"] = Literales.TipoIdFirmante;
                // Identifier types 0 to 3 have texts; any other value leaves VALOR empty.
                switch (ts.GetSubjectIdentifierType(0))
                {
                    case 0:
                        dr8["VALOR"] = Literales.Desconocido;
                        break;
                    case 1:
                        dr8["VALOR"] = Literales.EmisorNumeroSerie;
                        break;
                    case 2:
                        dr8["VALOR"] = Literales.HashClavePublica;
                        break;
                    case 3:
                        dr8["VALOR"] = Literales.SinFirma;
                        break;
                }
                DSDetallesTS.Tables[0].Rows.Add(dr8);
                GridTS.DataSource = DSDetallesTS.Tables[0];
                // The attribute grid is filled from the same source object as the details grid.
                CargarAtributosTS(ts);
            }
        }
        private void CargarDatosOCSP()
        {
            // Starts as Desconocido so the general tab shows a neutral state when there is no OCSP
            // response.
            imageComboValCertGral.EditValue = (int)estado.Desconocido;
            // Tiene el objeto pkcs7
            if (_pkcs7 != null)
            {
                // This memo shows the PKCS#7 certificate, not the OCSP signer's, and btnOCSPCert
                // opens the same source.
                memoCertOCSP.Text = Auxiliar.SeparadoEnCampos(_pkcs7.GetCertCN(0));
                btnOCSPCert.Enabled = true;
            }
            else
            {
                btnOCSPCert.Enabled = false;
            }

            if (_ocsp != null)
            {
                btnCertFirmante.Enabled = true;
                // se carga el estado en el dibujo del si o el no...
                imageComboValCer.EditValue = _ocsp.GetRespCertStatus(0);
                imageComboValCertGral.EditValue = _ocsp.GetRespCertStatus(0);
                //se carga la fecha.
                txtFechaVerifRevoc.Text = Auxiliar.FechaLarga(_ocsp.GetProducedAt());
                // se carga el nombre del Certificado

                txtCertFirmante.Text = Auxiliar.CommonName(_ocsp.GetCertCN(0));
                // se rellenan los detalles
                CagarDetallesOCSP();
            }
            else
            {
                btnCertFirmante.Enabled = false;
            }
        }
        private void CagarDetallesOCSP()
        {
            // Rows in order: signer certificate, status, OCSP name, OID, version, produced time,
            // certificate ID, certificate status, an extra row when revoked, ThisUpdate,
            // NextUpdate, one row per extension, then the signature. A good status with two
            // extensions gives 12 rows.
            dsDetallesOCSP = new DataSet();
            dsDetallesOCSP.Tables.Add();
            dsDetallesOCSP.Tables[0].Columns.Add("CAMPO");
            dsDetallesOCSP.Tables[0].Columns.Add("VALOR");
            // Cert Firmante
            DataRow dr1 = dsDetallesOCSP.Tables[0].NewRow();
            dr1["CAMPO"] = Literales.CertificadoFirmante;
            dr1["VALOR"] = Auxiliar.SeparadoEnCampos(_ocsp.GetCertCN(0));
            dsDetallesOCSP.Tables[0].Rows.Add(dr1);
            // Estatus de la respuesta
            DataRow dr2 = dsDetallesOCSP.Tables[0].NewRow();
            dr2["CAMPO"] = Literales.EstatusRespuestaOCSP;
            // Only response codes 0, 1, 2, 3, 5 and 6 get a text; any other code leaves VALOR
            // empty.
            switch (_ocsp.GetStatus())
            {
                case 0: dr2["VALOR"] = Literales.RealizadoCorrectamente ;
                    break;
                case 1: dr2["VALOR"] = Literales.PeticionMalFormanda;
                    break;
                case 2: dr2["VALOR"] = Literales.ErrorInterno;
                    break;
                case 3: dr2["VALOR"] = Literales.IntentarDespues;
                    break;
                case 5: dr2["VALOR"] = Literales.SeRequierePeticionFirmada;
                    break;
                case 6: dr2["VALOR"] = Literales.NoAutorizado;
                    break;
            }
            dsDetallesOCSP.Tables[0].Rows.Add(dr2);
            // Indentificador de presentacion de OCSP            
            DataRow dr3 = dsDetallesOCSP.Tables[0].NewRow();
            dr3["CAMPO"] = Literales.IdOCSP;
            dr3["VALOR"] = _ocsp.GetOIDNameIdentifier();
            dsDetallesOCSP.Tables[0].Rows.Add(dr3);
            // OID de Presentacion de OCSP            
            DataRow dr4 = dsDetallesOCSP.Tables[0].NewRow();
            dr4["CAMPO"] = Literales.OIDOCSP;
            dr4["VALOR"] = _ocsp.GetOIDIdentifier();
            dsDetallesOCSP.Tables[0].Rows.Add(dr4);
            // Version
            DataRow dr5 = dsDetallesOCSP.Tables[0].NewRow();
            dr5["CAMPO"] = Literales.Version;
            dr5["VALOR"] = _ocsp.GetVersion();
            dsDetallesOCSP.Tables[0].Rows.Add(dr5);
            // Producido en
            DataRow dr6 = dsDetallesOCSP.Tables[0].NewRow();
            dr6["CAMPO"] = Literales.FechaRespuesta;
            dr6["VALOR"] = Auxiliar.FechaLarga(_ocsp.GetProducedAt());
            dsDetallesOCSP.Tables[0].Rows.Add(dr6);
            // Identificador del certificado
            DataRow dr7 = dsDetallesOCSP.Tables[0].NewRow();
            dr7["CAMPO"] = Literales.IdCertificado;
            StringBuilder sb = new StringBuilder();
            // Combines the issuer name hash, the hash algorithm and the serial number into one
            // three-line cell.
            sb.AppendLine(Literales.HashClavePublicaEmisor + ": "  + _ocsp.GetRespCertIDIssuerNameHash(0) + "[" + _ocsp.GetRespCertIDHashAlgorithm(0) + "]");
            sb.AppendLine(Literales.AlgoritmoHash + ": "  + _ocsp.GetRespCertIDHashAlgorithm(0));
            sb.AppendLine(Literales.Numeroserie + ": "  + _ocsp.GetRespCertIDSerialNumber(0));
            dr7["VALOR"] = sb.ToString();
            dsDetallesOCSP.Tables[0].Rows.Add(dr7);
            // estado del certificado
            DataRow dr8 = dsDetallesOCSP.Tables[0].NewRow();
            // A revoked certificate gets an extra row before the regular ThisUpdate row.
            bool revocado = false;
            dr8["CAMPO"] = Literales.EstadoCertificado;
            // Any status other than the three listed leaves VALOR empty, and revocado stays false.
            switch (_ocsp.GetRespCertStatus(0))
            {
                case (int)estadoOCSPResponse.revoked:
                    dr8["VALOR"] = Literales.CertRevocado;
                    revocado = true;
                    break;
                case (int)estadoOCSPResponse.good:
                    dr8["VALOR"] = Literales.CertiNoRevocado;
                    revocado = false;
                    break;
                case (int)estadoOCSPResponse.unknown:
                    dr8["VALOR"] = Literales.CertificadoDesconocido;
                    revocado = false;
                    break;
            }
            dsDetallesOCSP.Tables[0].Rows.Add(dr8);
            // Revocado en
            if (revocado)
            {
                DataRow dr9 = dsDetallesOCSP.Tables[0].NewRow();
                dr9["CAMPO"] = "ThisUpdate";
                sb = new StringBuilder();
                sb.AppendLine(Literales.FechaRevocacio + ": " + Auxiliar.FechaLarga(_ocsp.GetRespCertStatusRevTime(0)));
                sb.AppendLine(Literales.MotivoRevocacion + ": " + _ocsp.GetRespCertStatusRevReason(0));
                dr9["VALOR"] = Auxiliar.FechaLarga(_ocsp.GetRespCertThisUpdate(0));
                dsDetallesOCSP.Tables[0].Rows.Add(dr9);
            }
            // This Update
            DataRow dr10 = dsDetallesOCSP.Tables[0].NewRow();
            dr10["CAMPO"] = "ThisUpdate";
            dr10["VALOR"] = Auxiliar.FechaLarga(_ocsp.GetRespCertThisUpdate(0));
            dsDetallesOCSP.Tables[0].Rows.Add(dr10);
            // Next Update
            DataRow dr11 = dsDetallesOCSP.Tables[0].NewRow();
            dr11["CAMPO"] = "NextUpdate";
            dr11["VALOR"] = Auxiliar.FechaLarga(_ocsp.GetRespCertNextUpdate(0));
            dsDetallesOCSP.Tables[0].Rows.Add(dr11);
            int numExts;
            numExts = _ocsp.GetNumExts();
            // Each extension gets its own single-line row, "name[OID] Critical = x", with " Valor=
            // v" added only when the value is not empty.
            for (int i = 0; i < numExts; i++)
            {
                DataRow dr12 = dsDetallesOCSP.Tables[0].NewRow();
                dr12["CAMPO"] = Literales.Extensiones;
                string extension = _ocsp.GetExtName(i) + "[" + _ocsp.GetExtOID(i) + "]";
                int critical = _ocsp.GetExtCritical(i);
                if (critical == 1)
                {
                    extension = extension + " Critical = true";
                }
                else
                {
                    extension = extension + " Critical = false";
                }
                string valor = _ocsp.GetExtValue(i);
                if (valor != string.Empty)
                {
                    extension = extension + " Valor= " + valor;
                }
                dr12["VALOR"] = extension;
                dsDetallesOCSP.Tables[0].Rows.Add(dr12);
            }
            // Firma            
            DataRow dr13 = dsDetallesOCSP.Tables[0].NewRow();
            // The signature cell holds two lines: the hash name with its OID, then the signature
            // value.
            dr13["CAMPO"] = Literales.Firma ;
            sb = new StringBuilder();
            sb.AppendLine(Literales.Hash + "= " + _ocsp.GetSignRespHashName() + "[" + _ocsp.GetSignRespHashOID() + "]");
            sb.AppendLine(Literales.Firma + ": " + _ocsp.GetSignatureResponse());
            dr13["VALOR"] = sb.ToString();
            dsDetallesOCSP.Tables[0].Rows.Add(dr13);
            GridOCSP.DataSource = dsDetallesOCSP.Tables[0];
        }
        private void CargarDetalles()
        {
            // The encrypted digest and digest name rows are added only when their values are not
            // empty, so the table has seven to nine rows.
            dsDetalles = new DataSet();
            dsDetalles.Tables.Add();
            dsDetalles.Tables[0].Columns.Add("CAMPO");
            dsDetalles.Tables[0].Columns.Add("VALOR");
            //tipo de firma (asociada o no)
            DataRow dr1 = dsDetalles.Tables[0].NewRow();
            dr1["CAMPO"] = Literales.Tipoirma;
            // A value of 1 means detached (Desasociada); any other value is shown as attached.
            if (_pkcs7.GetIsDetached() == 1)
            {
                dr1["VALOR"] = Literales.Desasociada;
            }
            else
            {
                dr1["VALOR"] = Literales.Asociada;
            }
            dsDetalles.Tables[0].Rows.Add(dr1);
            //tipo de contenido
            DataRow dr2 = dsDetalles.Tables[0].NewRow();
            dr2["CAMPO"] = Literales.TipoContenido;
            dr2["VALOR"] = _pkcs7.GetNameContentType() + " [" + _pkcs7.GetOIDContentType() + "]";
            dsDetalles.Tables[0].Rows.Add(dr2);
            // Numero de firmas
            DataRow dr3 = dsDetalles.Tables[0].NewRow();
            dr3["CAMPO"] = Literales.Firmas;
            dr3["VALOR"] = _pkcs7.GetNumSignersInfo();
            dsDetalles.Tables[0].Rows.Add(dr3);
            // Version
            DataRow dr4 = dsDetalles.Tables[0].NewRow();
            dr4["CAMPO"] = Literales.Version;
            dr4["VALOR"] = _pkcs7.GetSignerVersion(0);
            dsDetalles.Tables[0].Rows.Add(dr4);
            //Alg Hash 
            DataRow dr5 = dsDetalles.Tables[0].NewRow();
            dr5["CAMPO"] = Literales.AlgoritmoHash;
            dr5["VALOR"] = _pkcs7.GetNameDigestAlgorithm(0) + "[" + _pkcs7.GetOIDDigestAlgorithm(0) + "]";
            dsDetalles.Tables[0].Rows.Add(dr5);
            //Alg Hash Cifrado
            DataRow dr6 = dsDetalles.Tables[0].NewRow();
            dr6["CAMPO"] = Literales.AlgoritmoHashCifrado;
            dr6["VALOR"] = _pkcs7.GetNameDigestEncryptionAlgorithm(0) + "[" + _pkcs7.GetOIDDigestEncryptionAlgorithm(0) + "]";
            dsDetalles.Tables[0].Rows.Add(dr6);
            // Hash
            if (_pkcs7.GetEncryptedDigest(0) != string.Empty)
            {
                DataRow dr6_1 = dsDetalles.Tables[0].NewRow();
                dr6_1["CAMPO"] = "Encrypted Digest";
                dr6_1["VALOR"] = _pkcs7.GetEncryptedDigest(0);
                dsDetalles.Tables[0].Rows.Add(dr6_1);
            }

            // Hash_digest
            if (_pkcs7.GetNameDigestAlgorithm(0) != string.Empty)
            {
                DataRow dr6_2 = dsDetalles.Tables[0].NewRow();
                dr6_2["CAMPO"] = Literales.NombreDigest;
                dr6_2["VALOR"] = _pkcs7.GetNameDigestAlgorithm(0) + "[" + _pkcs7.GetOIDDigestAlgorithm(0) + "]";
                dsDetalles.Tables[0].Rows.Add(dr6_2);
            }

            //verificacion
            DataRow dr7 = dsDetalles.Tables[0].NewRow();
            dr7["CAMPO"] = Literales.Verificacion;

            // si el documento esta firmado nos apoyamos en el soporte .net para verificar la firma, en caso contrario ya esta verificada.
            // para el caso de firma xades del service se realiza la verificacion de la firma en esta clase para poder compararar ya la firma 
            // sea leaída desde la carpeta de los pdf o donde se encuentren.
            if (_pathDocumento != string.Empty)
            {
                // Edoc message signatures reuse the code from the worker; other documents are
                // verified again, and only code 1 counts as correct.
                if (_esFirmaMensajeEdoc)
                {
                    if (_validezFirmaMensajeEdoc == 1)
                        dr7["VALOR"] = Literales.Correcta;
                    else
                        dr7["VALOR"] = Literales.Incorrecta;
                }
                else
                {
                    if (Verificador.FirmaVerificada(_pathDocumento, _pathPkcs7, _xmlConfig, _pathTst).CodigoVerificacion == 1)
                        dr7["VALOR"] = Literales.Correcta;
                    else
                        dr7["VALOR"] = Literales.Incorrecta;
                }
            }
            else
            {
                // Without separate content, only a global signature result of 1 shows Correcta.
                if (_pkcs7.GetVerifyGlobalSignature() == 1)
                {
                    dr7["VALOR"] = Literales.Correcta;
                }
                else
                {
                    dr7["VALOR"] = Literales.Incorrecta;
                }
            }
            dsDetalles.Tables[0].Rows.Add(dr7);
            //subject identifier
            DataRow dr8 = dsDetalles.Tables[0].NewRow();
            dr8["CAMPO"] = Literales.TipoIdFirmante;
            // Identifier types 0 to 3 have texts; any other value leaves VALOR empty.
            switch (_pkcs7.GetSubjectIdentifierType(0))
            {
                case 0:
                    dr8["VALOR"] = Literales.Desconocido;
                    break;
                case 1:
                    dr8["VALOR"] = Literales.EmisorNumeroSerie;
                    break;
                case 2:
                    dr8["VALOR"] = Literales.HashClavePublica;
                    break;
                case 3:
                    dr8["VALOR"] = Literales.SinFirma;
                    break;
            }
            dsDetalles.Tables[0].Rows.Add(dr8);
            GridDetalles.DataSource = dsDetalles.Tables[0];
            // Attributes are loaded after the details grid is bound, from signer 0 of the same
            // PKCS#7.
            CargarAtributosFirma();
        }
        private void CargarAtributosFirma()
        {
            // Signed attributes of signer 0 come first, then unsigned ones, distinguished by the
            // TIPO literal, in the same layout as CargarAtributosTS.
            dsAtribFirma = new DataSet();
            dsAtribFirma.Tables.Add();
            dsAtribFirma.Tables[0].Columns.Add("TIPO");
            dsAtribFirma.Tables[0].Columns.Add("NOMBRE");
            dsAtribFirma.Tables[0].Columns.Add("VALOR");
            int numSignedAttributes = _pkcs7.GetNumSignedAttributes(0);
            int numUnSignedAttributes = _pkcs7.GetNumUnSignedAttributes(0);
            for (int i = 0; i < numSignedAttributes; i++)
            {
                DataRow dr = dsAtribFirma.Tables[0].NewRow();
                dr["TIPO"] = Literales.Firmado;
                dr["NOMBRE"] = _pkcs7.GetNameSignedAttribute(0,i);
                dr["VALOR"] = _pkcs7.GetValueSignedAttribute(0, i);
                dsAtribFirma.Tables[0].Rows.Add(dr);
            }
            for (int i = 0; i < numUnSignedAttributes; i++)
            {
                DataRow dr = dsAtribFirma.Tables[0].NewRow();
                dr["TIPO"] = Literales.NoFirmado;
                dr["NOMBRE"] =_pkcs7.GetNameUnSignedAttribute(0,i);
                dr["VALOR"] =_pkcs7.GetValueUnSignedAttribute(0,i);
                dsAtribFirma.Tables[0].Rows.Add(dr);
            }
            GridAtributos.DataSource = dsAtribFirma.Tables[0];
        }

        //Esta función es necesaria ya que la clase PKCS7 del toolkit no soporta el cambio de unix,windows y las codificaciones de los formatosd
        // .p7, .p7s, .p7m, .p7c,.cms
        // el formato .pdf se encuentra perfectamente soportado.
        private string PathContenidoAFirmarMensajeEdocByeAByte()
        {
            // directorio temporal 
            string pathTemporal = Application.StartupPath + "\\Temp\\" + System.DateTime.Now.Ticks;
            // archivo donde se va a pasar los bytes que ha sido obtenidos del mensaje.edoc y han sido quitados todos los saltos de línea.
            // Atención el fichero escrito en todos los caso es en UTF-8
            string Fichero = pathTemporal + "\\" + "Contenido.Firmado.Edoc";
            // Each call uses a new folder named after the current tick count under Temp in the
            // startup path, so repeated calls get separate folders.
            if (!Directory.Exists(pathTemporal))
            {
                Directory.CreateDirectory(pathTemporal);
            }

            try
            {
                // If the extraction returns null or the write fails, the error is shown and the
                // same path is still returned.
                File.WriteAllBytes(Fichero, BytesEDOcSinFirma(_pathDocumento));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            return Fichero;
        }
        // no se utiliza para meter texto no es necesario.
        private string PathContenidoAFirmarMensajeEdocCadena(bool normalizada)
        {
            // directorio temporal 
            string pathTemporal = Application.StartupPath + "\\Temp\\" + System.DateTime.Now.Ticks;
            // archivo donde se va a pasar los bytes que ha sido obtenidos del mensaje.edoc y han sido quitados todos los saltos de línea.
            // Atención el fichero escrito en todos los caso es en UTF-8
            string Fichero = pathTemporal + "\\" + "Contenido.Firmado.Edoc";
            if (!Directory.Exists(pathTemporal))
            {
                Directory.CreateDirectory(pathTemporal);
            }
            // hay que obtener los bytes sin codificar y con la codificacion lo adapto
            ManejoXml mx = new ManejoXml();
           // obtenemos el nombre de la codificación.
            string nombreCodificacion = mx.ExtraerCodificacionXml(File.ReadAllBytes(_pathDocumento));
            // por defecto se toma el utf-8
            System.Text.Encoding codificacion = System.Text.Encoding.UTF8;
            // si se ha encontrado una codificacion
            if(nombreCodificacion!=string.Empty)
            {
                // Uses the encoding named in the XML declaration; Encoding.GetEncoding throws for
                // a name it does not know.
                codificacion = System.Text.Encoding.GetEncoding(nombreCodificacion);
            }
            // texto cargado en la codificada encontrada en el xml anteriormente, por defecto utf-8
            string ficheroSinCodificar = File.ReadAllText( _pathDocumento);
            // cargo el xml
            XmlDocument doc=new XmlDocument();
            // With a null resolver, loading the document fetches no external DTDs or entities.
            doc.XmlResolver = null;
            doc.LoadXml(ficheroSinCodificar);
            // elimino la firma
            doc.ChildNodes[1].RemoveChild(doc.ChildNodes[1].LastChild);
            // vuelvo a cargar el documento en el texto si la firma
            ficheroSinCodificar = doc.OuterXml;
            // si no es normalizado se pasa texto y le quito los saltos de línea, tabulaciones y espacios
            if (normalizada)
            {
                mx.NormalizaXml(ficheroSinCodificar);
            }
            // se codifica el documento normalizado.
            string base64 = Convert.ToBase64String(codificacion.GetBytes(ficheroSinCodificar));
            // se escribe el texto resultante en el fichero 
            File.WriteAllText(Fichero,base64);
                // The returned file holds the text of the document, without its last child, as
                // Base64.
                return Fichero;
        }
        private static byte[] BytesEDOcSinFirma(string path)
        {
            // Any extraction error becomes null, so the hash is skipped and the temporary file
            // write fails instead of the exception spreading.
            try
            {
                return DocumentoFirmado.BytesEDOcSinFirma(path);
            }
            catch { return null; }
        }
        private void MostrarFallosFirma()
        {
            // Shows the XML of the last Verificador run, which is null when none ran, for example
            // when there is no document path.
            frmErrorFirma fa = new frmErrorFirma(_xmlFalloFirmaDocumento, OrigenDatosFirma.Verificacion);
            fa.ShowDialog();
        }
    }
}
