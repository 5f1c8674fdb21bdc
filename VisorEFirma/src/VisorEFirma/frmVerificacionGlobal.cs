/*
 * Shows a grid with one summary row per signature found in a list of signed documents, plus one
 * row for the message signature when the first document belongs to an eDoc. The first time the
 * form is activated, it starts the background worker and blocks on a modal wait form. The worker
 * builds a one-table DataSet, filling each row by decoding the PKCS#7, OCSP and timestamp files
 * whose paths each DocumentoFirmado provides, and binds the table to the grid; when the worker
 * finishes, the wait form closes. Each row stores its document index and signature index, so a
 * double-click can find the same files again and open the details form or the stored verification
 * XML. The decoder fields are replaced row by row and are shared by both loading methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using com.renterix.security;

namespace VisorEFirma
{
    public partial class frmVerificacionGlobal : DevExpress.XtraEditors.XtraForm
    {
        #region Constantes privadas

        /// <summary>
        /// Text looked for inside the value of an OID_CARGO extension; when it is found,
        /// Auxiliar.EncontrarDirector extracts the director title from that same value.
        /// </summary>
        private const string OIDValueDirector = "1.3.6.1.4.1.17276.1.1.2.1=";
        private const string OID_WORD = "OID";
        /// <summary>
        /// Extension OID whose value is scanned for OIDValueDirector in the cargo loops of both
        /// loading methods.
        /// </summary>
        private const string OID_CARGO = "2.5.29.17";
        /// <summary>
        /// A certificate counts as a registrar when an extension with this OID has a value
        /// containing OID_VALUE_REGISTRADOR.
        /// </summary>
        private const string OID_REGISTRADOR = "2.5.29.32";
        private const string OID_VALUE_REGISTRADOR = "1.3.6.1.4.1.17276.0.1.1.1";

        #endregion

        #region Campos protegidos

        /// <summary>
        /// Created in back_DoWork with a single table named FIRMAS. It stays null until the worker
        /// runs, which is why MostrarDetalles and MostrarVerificacion check it before reading rows.
        /// Its column names must match the FieldName values of the grid columns (DOCUMENTO, FIRM,
        /// VAL_FIRM, VAL_TSA, B_VERIFICACION and so on), or those cells stay empty.
        /// </summary>
        protected DataSet dsFirmas;

        #endregion
       
        #region Campos privados

        /// <summary>
        /// Makes frmVerificacionGlobal_Activated run the load only once. Activated fires again
        /// whenever a modal child such as the wait form or frmFirma closes and focus comes back.
        /// </summary>
        private bool _primeraVez = true;
        
        /// <summary>
        /// The position of a document in this list is stored in each row as INDEX_DOCUMENTO and
        /// later used to index it again, so the list order must not change while the form is open.
        /// The eDoc paths are read from element 0 only.
        /// </summary>
        private List<DocumentoFirmado> docus;

        /// <summary>
        /// Decoders shared by CargarGridFirmas and CargarGridFirmasEdoc. Each row reassigns them
        /// before use, so after loading they hold whatever the last row decoded.
        /// </summary>
        private ASN1TimeStampToken tst = null;
        private ASN1PKCS7 resppk = null;
        private ASN1TSAResponse tsaResponse = null;
        private ASN1OCSPResponse resp = null;

        /// <summary>
        /// Path of the opened file. Its extension decides whether a signature is checked only by
        /// the PKCS#7's own signature (.fp7) or through Verificador, and the path is also handed to
        /// frmFirma.
        /// </summary>
        protected string _pathZip;
        /// <summary>
        /// Configuration passed unchanged to Verificador.FirmaVerificada and to frmFirma.
        /// </summary>
        private string _xmlComfig;

        /// <summary>
        /// Modal wait form. It is created in Activated and closed and released in
        /// back_RunWorkerCompleted.
        /// </summary>
        private AplicacionPreload.formPreload espere;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor por defecto del formulario
        /// </summary>
        public frmVerificacionGlobal(List<DocumentoFirmado> _listaDocumentos, string pathFicheroOriginal, string xmlConfig)
        {
            // Must run first, so that the grid, its columns and the handlers of the background
            // worker exist before any event fires.
            this.InitializeComponent();

            this.docus = _listaDocumentos;
            this._pathZip = pathFicheroOriginal;
            this._xmlComfig = xmlConfig;
        }
        #endregion

        #region Eventos

        private void frmVerificacionGlobal_Load(object sender, EventArgs e)
        {

        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs on the background worker's thread. It builds the table schema, then adds rows
        /// document by document in list order, and adds the eDoc message row last when there is
        /// one.
        /// </summary>
        private void back_DoWork(object sender, DoWorkEventArgs e)
        {
            // Recreated on every run, so the grid only ever shows the rows of the latest load.
            this.dsFirmas = new DataSet();
            this.dsFirmas.Tables.Add("FIRMAS");
            this.dsFirmas.Tables[0].Columns.Add("FIRM");
            this.dsFirmas.Tables[0].Columns.Add("DOCUMENTO");
            // Status columns are decimal (the type of 1m) so that their values match the decimal
            // item values of the grid's image combo editors (1m, 0m, -2m, -3m). Each *_TEXTO
            // column holds the wording for the status next to it.
            this.dsFirmas.Tables[0].Columns.Add("VAL_TSA", 1m.GetType());
            this.dsFirmas.Tables[0].Columns.Add("VAL_TSA_TEXTO", string.Empty.GetType());
            // Holds the generation time of a timestamp that passed its checks and stays DBNull
            // otherwise; COMPROBAR is derived from it.
            this.dsFirmas.Tables[0].Columns.Add("TIMESPAM", string.Empty.GetType());
            this.dsFirmas.Tables[0].Columns.Add("REGISTRO", string.Empty.GetType());
            this.dsFirmas.Tables[0].Columns.Add("DIRECTOR", string.Empty.GetType());
            this.dsFirmas.Tables[0].Columns.Add("LUGAR_DIRECTOR", string.Empty.GetType());
            this.dsFirmas.Tables[0].Columns.Add("VAL_FIRM", 1m.GetType());
            this.dsFirmas.Tables[0].Columns.Add("VAL_FIRM_TEXTO", string.Empty.GetType());
            this.dsFirmas.Tables[0].Columns.Add("VAL_CERT", 1m.GetType());
            this.dsFirmas.Tables[0].Columns.Add("VAL_CERT_TEXTO", string.Empty.GetType());
            // VER and COMPROBAR are shown through the ComboResultados editor, whose items cover 0,
            // 1, -2 and -3.
            this.dsFirmas.Tables[0].Columns.Add("VER", 1m.GetType());
            this.dsFirmas.Tables[0].Columns.Add("COMPROBAR", 1m.GetType());
            // Index columns use Int32 (the type of int.MaxValue), which lets MostrarDetalles unbox
            // them with a plain (int) cast.
            this.dsFirmas.Tables[0].Columns.Add("INDEX_DOCUMENTO", int.MaxValue.GetType());
            this.dsFirmas.Tables[0].Columns.Add("INDEX_FIRMA", int.MaxValue.GetType());
            // Set to 1 only on rows where Verificador ran and stored its XML in XML_VERIFICACION;
            // MostrarVerificacion opens the XML only for those rows.
            this.dsFirmas.Tables[0].Columns.Add("B_VERIFICACION", 1m.GetType());
            this.dsFirmas.Tables[0].Columns.Add("XML_VERIFICACION", string.Empty.GetType());

            // One call per document, and each call may add one or several rows. Example: a
            // document 0 with CantidadMaximaPaths 3 adds rows with INDEX_FIRMA 0, 1 and 2; an
            // e-Factura document 1 then adds one row with INDEX_FIRMA 0.
            for (int i = 0; i < this.docus.Count; i++)
            {
                this.CargarGridFirmas(i);
            }
            // The Count check keeps an empty list from being indexed. The eDoc row is added once,
            // with INDEX_DOCUMENTO -1.
            if (this.docus.Count > 0 && this.docus[0].PerteneceAEDoc)
            {
                this.CargarGridFirmasEdoc();
            }
        }

        /// <summary>
        /// Closing the wait form ends the ShowDialog call in frmVerificacionGlobal_Activated, so
        /// the user gets the form back with the grid already filled.
        /// </summary>
        private void back_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.espere.Close();
            this.espere = null;
        }

        private void frmVerificacionGlobal_Activated(object sender, EventArgs e)
        {
            // RunWorkerAsync is called before ShowDialog because ShowDialog blocks this handler
            // until back_RunWorkerCompleted closes the wait form.
            if (this._primeraVez)
            {
                // Cleared before the worker starts, so the reactivation that follows the wait form
                // closing does not run the load a second time.
                this._primeraVez = false;

                this.back.RunWorkerAsync();
                this.espere = new AplicacionPreload.formPreload(this);
                this.espere.ShowDialog();
            }
        }

        /// <summary>
        /// A double-click on the B_VERIFICACION column opens the stored verification XML; a
        /// double-click anywhere else opens the signature details.
        /// </summary>
        private void GridViewDatos_DoubleClick(object sender, EventArgs e)
        {
            if (this.GridViewDatos.FocusedColumn == this.colXmlVerificacion)
            {
                this.MostrarVerificacion();
            }
            else
            {
                this.MostrarDetalles();
            }

        }
        #endregion
        #region Métodos privados
        /// <summary>
        /// Adds the rows for docus[index]: one row for an e-Factura document, otherwise one row per
        /// signature position up to CantidadMaximaPaths. Status columns start at -2, 'no
        /// information', and each is overwritten only when its own piece decodes, in this order:
        /// PKCS#7 signature, OCSP response, timestamp. b_Carga records whether anything decoded,
        /// and the grid is bound only in that case.
        /// </summary>
        private void CargarGridFirmas(int index)
        {
            bool b_Carga = false;

            #region e-Factura EAEAT (Formato de factura electrónica emitida por la Agencia Tributaria española)

            if (this.docus[index].EsFacturaEAEAT)
            {
                DatosFirmaFacturaEAEAT infoFactEAEAT = this.docus[index].FirmaFacturaEAEAT;

                // A null FirmaFacturaEAEAT adds no row at all for this document.
                if (infoFactEAEAT != null)
                {
                    #region Cargamos la información de verificación en el Grid

                    DataRow dr = this.dsFirmas.Tables[0].NewRow();

                    dr["DOCUMENTO"] = this.docus[index].NombreDocumento;
                    dr["INDEX_DOCUMENTO"] = index;
                    dr["INDEX_FIRMA"] = 0;
                    b_Carga = true;

                    // VAL_FIRM -1 and B_VERIFICACION 0 give the row no signature verdict and no
                    // verification XML to open; VAL_CERT, VAL_TSA and TIMESPAM remain DBNull.
                    dr["VAL_FIRM"] = -1;
                    dr["B_VERIFICACION"] = 0;

                    // Without a signer certificate, FIRM, VER and COMPROBAR remain DBNull and the
                    // row shows only the document name.
                    if (infoFactEAEAT.CertificadoFirmante != null)
                    {
                        dr["FIRM"] = Auxiliar.CommonName(infoFactEAEAT.CertificadoFirmante.Subject);
                        dr["VAL_CERT_TEXTO"] = "Sin información sobre el estado de revocación en el momento de la firma";
                        dr["VAL_TSA_TEXTO"] = "Sin información";
                        dr["VER"] = -2; // Resultado de la verificación de la firma
                        dr["COMPROBAR"] = -3; // Comprobar la revocación del certificado
                    }

                    this.dsFirmas.Tables[0].Rows.Add(dr);

                    #endregion
                }
            }

            #endregion
            #region Firma tradicional

            else
            {
                // max is read once. Every position produces a row, even one where none of its
                // files decodes.
                for (int posFirma = 0, max = this.docus[index].CantidadMaximaPaths; posFirma < max; posFirma++)
                {
                    DataRow row = this.dsFirmas.Tables[0].NewRow();
                    row["DOCUMENTO"] = this.docus[index].NombreDocumento;
                    row["INDEX_DOCUMENTO"] = index;
                    row["INDEX_FIRMA"] = posFirma;
                    int codigoVerificacion = 0;
                    this.resppk = new ASN1PKCS7();
                    // Defaults for every row: -2 for each status and 'Sin información' for the
                    // texts, so a row whose files are missing still shows a defined state.
                    row["VAL_FIRM"] = -2;
                    row["VAL_CERT"] = -2;
                    row["VAL_CERT_TEXTO"] = "Sin información";
                    row["VAL_TSA"] = -2;
                    row["VER"] = -2;
                    row["VAL_TSA_TEXTO"] = "Sin información";
                    row["B_VERIFICACION"] = 0;
                    // A DecodeByPath result of 1 means the PKCS#7 decoded; only then are VAL_FIRM,
                    // FIRM and REGISTRO filled for this position.
                    if (
                        this.docus[index].ListaPathFirmas[posFirma] != null
                        & this.resppk.DecodeByPath(this.docus[index].ListaPathFirmas[posFirma]) == 1
                       )
                    {
                        b_Carga = true;
                        // On this branch the signature is checked only by GetVerifyGlobalSignature
                        // on the decoded PKCS#7, with no call to Verificador, so B_VERIFICACION
                        // stays 0 and no XML is stored.
                        if (System.IO.Path.GetExtension(this._pathZip).ToLower() == ".fp7") // Firma por referencia en SP7
                        {
                            if (this.resppk.GetVerifyGlobalSignature() == 1)
                            {
                                row["VAL_FIRM"] = 1;
                                row["VAL_FIRM_TEXTO"] = "Válida";
                            }
                            else
                            {
                                row["VAL_FIRM"] = 0;
                                row["VAL_FIRM_TEXTO"] = "Inválida";
                            }
                        } // Si no es firma por referencia => 'Si se tienen que hacer pruebas de verificación'
                        else
                        {
                            // Marks the row so that MostrarVerificacion will open its
                            // XML_VERIFICACION.
                            row["B_VERIFICACION"] = 1;

                            // Verificador receives the document, the signature, the configuration
                            // and the timestamp path for the same position. A CodigoVerificacion
                            // of 1 is shown as valid and any other value as invalid.
                            Verificador ver = Verificador.FirmaVerificada(
                                    this.docus[index].PathDocumento,
                                    this.docus[index].ListaPathFirmas[posFirma],
                                    this._xmlComfig,
                                    this.docus[index].ListaPathSellosFirma[posFirma]);

                            // codigoVerificacion stays 0 on the .fp7 path. It is later passed to
                            // EsErrorRelacionadoConSelloTiempo to decide whether a verification
                            // error invalidates the timestamp.
                            codigoVerificacion = ver.CodigoVerificacion;
                            row["XML_VERIFICACION"] = ver.XmlVerificacion;

                            if (codigoVerificacion == 1)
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


                        // The signer is described by certificate 0 of the PKCS#7. The first
                        // OID_CARGO extension containing OIDValueDirector gives the director title
                        // and ends the scan; the OU taken from the certificate CN, when not empty,
                        // gives the place.
                        string director = string.Empty;
                        string lugarDirector = string.Empty;
                        //Campo "Cargo" de un registrador.
                        int n = this.resppk.GetCertNumExts(0);
                        for (int i = 0; i < n; i++)
                        {
                            if (
                                this.resppk.GetCertExtOID(0, i) == OID_CARGO
                                && this.resppk.GetCertExtValue(0, i).Contains(OIDValueDirector))
                            {
                                director = Auxiliar.EncontrarDirector(this.resppk.GetCertExtValue(0, i));
                                string strLugar = Auxiliar.CampoOU(this.resppk.GetCertCN(0));
                                if (strLugar != string.Empty)
                                {
                                    lugarDirector = strLugar;
                                }
                                break;
                            }
                        }
                        //Campo "Asuntos" de un registrador.
                        bool esRegistro = false;
                        // Unlike the cargo loop, this loop has no break; any matching
                        // OID_REGISTRADOR extension sets esRegistro.
                        for (int i = 0; i < n; i++)
                        {
                            if (
                                this.resppk.GetCertExtOID(0, i) == OID_REGISTRADOR
                                && this.resppk.GetCertExtValue(0, i).Contains(OID_VALUE_REGISTRADOR))
                            {
                                esRegistro = true;
                            }
                        }
                        string compRegistro = string.Empty;
                        // REGISTRO is written only for a registrar whose OU is not empty;
                        // compRegistro keeps the same value for building the FIRM text.
                        if (esRegistro)
                        {
                            string strDep = Auxiliar.CampoOU(this.resppk.GetCertCN(0));
                            if (strDep != string.Empty)
                            {
                                row["REGISTRO"] = strDep;
                                compRegistro = strDep;
                            }
                        }

                        // The registrar suffix takes precedence over the director suffix. Example:
                        // a common name 'NOMBRE', OU 'OFICINA' and a registrar extension give
                        // 'NOMBRE, REGISTRADOR/A OFICINA'. With no registrar, a director title 'T'
                        // gives 'NOMBRE, T OFICINA'.
                        string cert = Auxiliar.CommonName(this.resppk.GetCertCN(0));
                        if (compRegistro != string.Empty)
                        {
                            cert = cert + ", REGISTRADOR/A " + compRegistro;

                        }
                        else if (director != string.Empty)
                        {
                            cert = cert + ", " + director + " " + lugarDirector;
                        }
                        row["FIRM"] = cert;
                    }
                    // The OCSP response for this position is used only if its list is long enough
                    // and DecodeByPath does not return -1. Status Good sets VAL_CERT to 1; any
                    // other status keeps VAL_CERT at -2 but changes the text to not valid. On
                    // failure resp is reset to null.
                    this.resp = new ASN1OCSPResponse();
                    if (
                        this.docus[index].ListaPathVerificacionesFirma.Count > posFirma
                        && this.resp.DecodeByPath(this.docus[index].ListaPathVerificacionesFirma[posFirma]) != -1)
                    {
                        b_Carga = true;

                        if (this.resp.GetRespCertStatus(0) == (int)CertStatus.Good)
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
                        this.resp = null;
                    }
                    // The timestamp has two possible sources: first the TSA response at
                    // ListaPathPeticionesSellosFirma, otherwise the token at ListaPathSellosFirma.
                    // tst is cleared first so that a token decoded for a previous row is not left
                    // behind.
                    this.tsaResponse = new ASN1TSAResponse();
                    this.tst = null;
                    if (
                        this.docus[index].ListaPathPeticionesSellosFirma.Count > posFirma
                        && this.tsaResponse.DecodeByPath(this.docus[index].ListaPathPeticionesSellosFirma[posFirma]) != -1)
                    {
                        b_Carga = true;
                        // A TSA response with an empty signer CN is not judged. The token file is
                        // decoded into tst instead, but VAL_TSA stays -2 and TIMESPAM stays DBNull
                        // on this branch.
                        if (this.tsaResponse.GetCertCN(0) == string.Empty)
                        {
                            this.tst = new ASN1TimeStampToken();
                            if (this.tst.DecodeByPath(this.docus[index].ListaPathSellosFirma[posFirma]) == -1)
                            {
                                this.tst = null;
                            }
                        }
                        else if (frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(codigoVerificacion) == false 
                            && this.tsaResponse.GetVerifyGlobalSignature()==1)
                        {
                            // Valid requires both that the verification code is not a
                            // timestamp-related error and that the TSA response's own signature
                            // checks out; failing either sets 0.
                            row["VAL_TSA"] = 1;
                            row["VAL_TSA_TEXTO"] = "Válido";
                            row["TIMESPAM"] = this.tsaResponse.GetGenTime();
                        }
                        else
                        {
                            row["VAL_TSA"] = 0;
                            row["VAL_TSA_TEXTO"] = "Inválido";
                        }

                    }
                    else
                    {
                        // With no usable TSA response, the code falls back to the token file after
                        // checking the list length. A token that decodes counts as loaded and goes
                        // through the same two-part validity test.
                        this.tsaResponse = null;
                        this.tst = new ASN1TimeStampToken();
                        if (this.docus[index].ListaPathSellosFirma.Count <= posFirma)
                        {
                            this.tst = null;
                        }
                        else if (this.tst.DecodeByPath(this.docus[index].ListaPathSellosFirma[posFirma]) == -1)
                        {
                            this.tst = null;
                        }
                        else
                        {
                            b_Carga = true;
                            if (frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(codigoVerificacion) == false
                                && this.tst.GetVerifyGlobalSignature()==1)
                            {
                                row["VAL_TSA"] = 1;
                                row["VAL_TSA_TEXTO"] = "Válido";
                                row["TIMESPAM"] = this.tst.GetGenTime();
                            }
                            else
                            {
                                row["VAL_TSA_TEXTO"] = "Inválido";
                                row["VAL_TSA"] = 0; //Inválido
                            }
                        }
                    }
                    // COMPROBAR becomes -2 only when both a valid timestamp time and a signer name
                    // are present, otherwise -3. Example: a signature that decoded but whose
                    // timestamp failed has FIRM set and TIMESPAM DBNull, so it gets -3.
                    if (row["TIMESPAM"] != DBNull.Value && row["FIRM"] != DBNull.Value)
                    {
                        row["COMPROBAR"] = -2;
                    }
                    else
                    {
                        row["COMPROBAR"] = -3;
                    }

                    // The row is added even when nothing decoded, so every position appears in the
                    // grid.
                    this.dsFirmas.Tables[0].Rows.Add(row);
                }
            }

            #endregion

            // Binding is repeated for each document that loads something; later calls bind the
            // same table again.
            if (b_Carga)
            {
                this.GridDatos.DataSource = this.dsFirmas;
                this.GridDatos.DataMember = this.dsFirmas.Tables[0].TableName;
            }                  
        }

        /// <summary>
        /// Builds the single row for the eDoc message signature from the eDoc paths of docus[0],
        /// with the same steps as the per-signature rows. INDEX_DOCUMENTO -1 is the marker that
        /// makes MostrarDetalles send a double-click to CargarFirmaEDOC; INDEX_FIRMA remains
        /// DBNull.
        /// </summary>
        private void CargarGridFirmasEdoc()
        {
            bool b_Carga = false;
            this.resppk = new ASN1PKCS7();
            DataRow row = this.dsFirmas.Tables[0].NewRow();

            row["VAL_FIRM"] = -2;
            row["VAL_CERT"] = -2;
            row["VAL_CERT_TEXTO"] = "Sin información";
            row["VAL_TSA"] = -2;
            row["VER"] = -2;
            row["DOCUMENTO"] = "Mensaje XML RENTERIX-eDoc";
            row["INDEX_DOCUMENTO"] = -1;
            row["VAL_TSA_TEXTO"] = "Sin información";
            int codigoVerificacion = 0;
            row["B_VERIFICACION"] = 0;

            // Whatever the extension of the opened file, a decoded message signature is always
            // checked through Verificador, against PathContenidoFirmadoEdoc and with
            // PathTimeSpamEdoc as its timestamp.
            if (
                this.docus[0].PathFirmaEdoc != null
                & this.resppk.DecodeByPath(this.docus[0].PathFirmaEdoc) == 1)
            {
                b_Carga = true;
                row["B_VERIFICACION"] = 1;

                Verificador ver = Verificador.FirmaVerificada(
                                        this.docus[0].PathContenidoFirmadoEdoc,
                                        this.docus[0].PathFirmaEdoc,
                                        this._xmlComfig, 
                                        this.docus[0].PathTimeSpamEdoc);
                codigoVerificacion = ver.CodigoVerificacion;

                row["XML_VERIFICACION"] = ver.XmlVerificacion;

                if (codigoVerificacion == 1)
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
                string lugarDirector = string.Empty;
                //Campo "Cargo" de un registrador.
                int n = this.resppk.GetCertNumExts(0);

                for (int i = 0; i < n; i++)
                {
                    if (
                        this.resppk.GetCertExtOID(0, i) == OID_CARGO
                        && this.resppk.GetCertExtValue(0, i).Contains(OIDValueDirector))
                    {
                        director = Auxiliar.EncontrarDirector(this.resppk.GetCertExtValue(0, i));
                        string strLugar = Auxiliar.CampoOU(this.resppk.GetCertCN(0));
                        if (strLugar != string.Empty)
                        {
                            lugarDirector = strLugar;
                        }
                        break;
                    }

                }

                //Campo "Asuntos" de un registrador.
                bool esRegistro = false;

                for (int i = 0; i < n; i++)
                {
                    if (
                        this.resppk.GetCertExtOID(0, i) == OID_REGISTRADOR
                        && this.resppk.GetCertExtValue(0, i).Contains(OID_VALUE_REGISTRADOR))
                    {
                        esRegistro = true;
                    }
                }

                string compRegistro = string.Empty;
                if (esRegistro)
                {
                    string strDep = Auxiliar.CampoOU(this.resppk.GetCertCN(0));
                    if (strDep != string.Empty)
                    {
                        row["REGISTRO"] = strDep;
                        compRegistro = strDep;
                    }
                }

                string cert = Auxiliar.CommonName(this.resppk.GetCertCN(0));
                if (compRegistro != string.Empty)
                {
                    cert = cert + ", REGISTRADOR/A " + compRegistro;
                }
                else if (director != string.Empty)
                {
                    cert = cert + ", " + director + " " + lugarDirector;
                }
                row["FIRM"] = cert;

            }

            // Here the OCSP path is null-checked rather than length-checked; a decode result of -1
            // means failure and resp is reset to null.
            this.resp = new ASN1OCSPResponse();
            if (
                this.docus[0].PathVerificacionMensajeEDOC != null
                && this.resp.DecodeByPath(this.docus[0].PathVerificacionMensajeEDOC) != -1)
            {
                b_Carga = true;

                if (this.resp.GetRespCertStatus(0) == (int)CertStatus.Good)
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
                this.resp = null;
            }

            this.tsaResponse = new ASN1TSAResponse();
            this.tst = null;

            // The same PathTimeSpamEdoc file is tried first as a TSA response and, failing that,
            // as a timestamp token.
            if (
                this.docus[0].PathTimeSpamEdoc != null
                && tsaResponse.DecodeByPath(this.docus[0].PathTimeSpamEdoc) != -1)
            {
                b_Carga = true;

                if (this.tsaResponse.GetCertCN(0) == string.Empty)
                {
                    this.tst = new ASN1TimeStampToken();
                    if (this.tst.DecodeByPath(this.docus[0].PathTimeSpamEdoc) == -1)
                    {
                        this.tst = null;
                    }
                }
                else
                {
                    // Unlike the per-document rows, a TSA response with a signer CN is accepted by
                    // its status (GrantedValue or GrantedWithMods) rather than by
                    // GetVerifyGlobalSignature. A timestamp-related verification error makes it
                    // invalid in either case.
                    if (frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(codigoVerificacion) == false)
                    {
                        if (this.tsaResponse.GetStatus() == (int)StatusValue.GrantedValue 
                            || this.tsaResponse.GetStatus() ==(int)StatusValue.GrantedWithMods)
                        {
                            row["VAL_TSA"] = 1;
                            row["VAL_TSA_TEXTO"] = "Válido";
                            row["TIMESPAM"] = this.tsaResponse.GetGenTime();
                        }
                        else
                        {
                            row["VAL_TSA"] = 0;
                            row["VAL_TSA_TEXTO"] = "Inválido";
                        }

                    }
                    else
                    {
                        row["VAL_TSA"] = 0;
                        row["VAL_TSA_TEXTO"] = "Inválido";
                    }
                }
            }
            else
            {
                tsaResponse = null;
                this.tst = new ASN1TimeStampToken();
                // The fallback also treats an empty path as having no timestamp.
                if (
                    this.docus[0].PathTimeSpamEdoc == null
                    || this.docus[0].PathTimeSpamEdoc == string.Empty)
                {
                    this.tst = null;
                }
                else if (this.tst.DecodeByPath(this.docus[0].PathTimeSpamEdoc) == -1)
                {
                    this.tst = null;
                }
                else
                {
                    b_Carga = true;
                    if (frmVisorEFirma.EsErrorRelacionadoConSelloTiempo(codigoVerificacion) == false 
                        && this.tst.GetVerifyGlobalSignature()==1)
                    {
                        row["VAL_TSA"] = 1;
                        row["VAL_TSA_TEXTO"] = "Válido";
                        row["TIMESPAM"] = this.tst.GetGenTime();
                    }
                    else
                    {
                        row["VAL_TSA_TEXTO"] = "Inválido";
                        row["VAL_TSA"] = 0; //Inválido
                    }
                }
            }

            // Same COMPROBAR rule as the per-signature rows: -2 needs both TIMESPAM and FIRM to be
            // set.
            if (row["TIMESPAM"] != DBNull.Value && row["FIRM"] != DBNull.Value)
            {
                row["COMPROBAR"] = -2;
            }
            else
            {
                row["COMPROBAR"] = -3;
            }

            this.dsFirmas.Tables[0].Rows.Add(row);

            if (b_Carga)
            {
                this.GridDatos.DataSource = this.dsFirmas;
                this.GridDatos.DataMember = this.dsFirmas.Tables[0].TableName;
            }
        }

        /// <summary>
        /// Maps the focused grid row back to its DataTable row through GetDataSourceRowIndex, then
        /// uses INDEX_DOCUMENTO and INDEX_FIRMA to fetch that signature's file paths from docus.
        /// FocusedRowHandle is negative when no data row has focus, and then nothing happens.
        /// </summary>
        private void MostrarDetalles()
        {
            if (this.GridViewDatos.FocusedRowHandle >= 0 && this.dsFirmas != null && this.dsFirmas.Tables.Count > 0)
            {
                int index = this.GridViewDatos.GetDataSourceRowIndex(this.GridViewDatos.FocusedRowHandle);
                int indexDocus = (int)this.dsFirmas.Tables[0].Rows[index]["INDEX_DOCUMENTO"];

                // -1 marks the eDoc message row added by CargarGridFirmasEdoc.
                if (indexDocus == -1)
                {
                    this.CargarFirmaEDOC();
                }
                else
                {
                    // All five path lists are read at the same position, so they must stay aligned
                    // per signature; frmFirma opens on its General tab and receives the document
                    // and signature indexes.
                    int indexFirmas = (int)this.dsFirmas.Tables[0].Rows[index]["INDEX_FIRMA"];
                    string _firma = this.docus[indexDocus].ListaPathFirmas[indexFirmas];
                    string _archivoReferenciado = this.docus[indexDocus].PathDocumento;
                    string _respuesta = this.docus[indexDocus].ListaPathVerificacionesFirma[indexFirmas];
                    string _peticionTimeSpam = this.docus[indexDocus].ListaPathPeticionesSellosFirma[indexFirmas];
                    string _respuesTimeSpam = this.docus[indexDocus].ListaPathSellosFirma[indexFirmas];


                    frmFirma ff = new frmFirma(_firma, _archivoReferenciado, _respuesta, _peticionTimeSpam, _respuesTimeSpam, PestannaVisible.General,
                            this._xmlComfig, this._pathZip, false, indexDocus, indexFirmas, false);
                    ff.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens frmFirma for the eDoc message signature, but only when PathFirmaEdoc exists on
        /// disk and decodes as PKCS#7 (result 1); in every other case a message is shown instead.
        /// </summary>
        private void CargarFirmaEDOC()
        {
            DocumentoFirmado doc = this.docus[0];
            bool b_Carga = false;
            if (doc.PathFirmaEdoc != string.Empty 
                && System.IO.File.Exists(doc.PathFirmaEdoc))
            {
                ASN1PKCS7 pkcs7Edoc = new ASN1PKCS7();
                if (pkcs7Edoc.DecodeByPath(doc.PathFirmaEdoc) == 1)
                {
                    b_Carga = true;
                    ASN1TimeStampToken tst = null;
                    if (doc.PathTimeSpamEdoc != string.Empty 
                        && System.IO.File.Exists(doc.PathTimeSpamEdoc))
                    {
                        tst = new ASN1TimeStampToken();

                        if (tst.DecodeByPath(doc.PathTimeSpamEdoc) != 1)
                        {
                            tst = null;
                        }
                    }

                    ASN1OCSPResponse oc = null;

                    if (doc.PathVerificacionMensajeEDOC != string.Empty 
                        && System.IO.File.Exists(doc.PathVerificacionMensajeEDOC))
                    {
                        oc = new ASN1OCSPResponse();

                        if (oc.DecodeByPath(doc.PathVerificacionMensajeEDOC) != 1)
                        {
                            oc = null;
                        }
                    }

                    // The decompressed eDoc is passed as the signed file when it exists; otherwise
                    // PathEdoc is passed. Both calls pass no timestamp request path, indexes 0 and
                    // 0, and a final true.
                    if (doc.PathEdocDescomprimido != null 
                        && System.IO.File.Exists(doc.PathEdocDescomprimido))
                    {
                        frmFirma ff = new frmFirma(
                                        doc.PathFirmaEdoc, 
                                        doc.PathEdocDescomprimido, 
                                        doc.PathVerificacionMensajeEDOC, 
                                        null, 
                                        doc.PathTimeSpamEdoc, 
                                        PestannaVisible.General,
                                        this._xmlComfig, 
                                        this._pathZip, 
                                        this.docus[0].PerteneceAEDoc, 
                                        0, 
                                        0,
                                        true);
                        ff.ShowDialog();
                    }
                    else
                    {
                        frmFirma ff = new frmFirma(
                                        doc.PathFirmaEdoc, 
                                        doc.PathEdoc, 
                                        doc.PathVerificacionMensajeEDOC, 
                                        null, 
                                        doc.PathTimeSpamEdoc, 
                                        PestannaVisible.General,
                                        this._xmlComfig, 
                                        this._pathZip, 
                                        this.docus[0].PerteneceAEDoc, 
                                        0, 
                                        0,
                                        true);
                        ff.ShowDialog();
                    }
                }
            }
            // b_Carga is set only after a successful decode, so a missing file and a failed decode
            // both lead to this message.
            if (b_Carga == false)
            {
                frmMensaje.MostrarMensaje("El EDOC no tiene firma del mensaje.");
            }
        }


        /// <summary>
        /// Opens frmErrorFirma with the focused row's XML_VERIFICACION only when B_VERIFICACION is
        /// 1. The decimal value is compared as text, and the 1 stored by the loaders prints as '1';
        /// DBNull or 0 opens nothing.
        /// </summary>
        private void MostrarVerificacion()
        {
            if (this.GridViewDatos.FocusedRowHandle >= 0
                && this.dsFirmas != null
                && this.dsFirmas.Tables.Count > 0
                && this.dsFirmas.Tables[0].Rows.Count > 0
                && this.dsFirmas.Tables[0].Rows[this.GridViewDatos.GetDataSourceRowIndex(this.GridViewDatos.FocusedRowHandle)]["B_VERIFICACION"].ToString() == "1"
                )
            {

                frmErrorFirma frmError = new frmErrorFirma(
                                                this.dsFirmas.Tables[0].Rows[this.GridViewDatos.GetDataSourceRowIndex(this.GridViewDatos.FocusedRowHandle)]["XML_VERIFICACION"].ToString(),
                                                OrigenDatosFirma.Verificacion);
                frmError.ShowDialog();
            }
        }
        #endregion
    }
}
