/*
 * Shows one X.509 certificate in a modal dialog with three tabs: general data, a field and value
 * grid, and a two-level certification route tree. It also has a button that writes the certificate
 * to a .cer file. The certificate comes either from one of four ASN.1 container objects or from a
 * stand-alone certificate, and the _origen value fixed in the constructor decides which one every
 * loader and the export read. On the first Activated event a background worker runs CargarDatos,
 * which calls the general, detail and route loaders for that source while a modal wait screen
 * blocks the handler; the worker's completion closes that screen. The details grid is bound to a
 * DataSet that each detail loader rebuilds, and focusing a row copies its value column into a
 * larger read-only memo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using VisorEFirma.Mensajes;
using com.renterix.security;
using AplicacionPreload;
using System.Data;
using System.Text;

namespace VisorEFirma
{
	/// <summary>
	/// Summary description for frmCertificados.
	/// </summary>
	public class frmCertificados : DevExpress.XtraEditors.XtraForm
	{
        #region Variables Globables

        /// <summary>
        /// Source read when _origen is OrigenCertificado.PKCS7. Every getter is called with index
        /// 0, so only the first certificate is shown.
        /// </summary>
        private ASN1PKCS7 _pkcs7 = null;

        /// <summary>
        /// Source read when _origen is OrigenCertificado.OCSPResponse, again at certificate index
        /// 0.
        /// </summary>
        private ASN1OCSPResponse _ocsp = null;

        /// <summary>
        /// Source read when _origen is OrigenCertificado.TSAResponse, at certificate index 0.
        /// </summary>
        private ASN1TSAResponse _tsaResponse = null;

        /// <summary>
        /// Decides which of the source fields CargarDatos and ExportarCertificado use. Those fields
        /// must agree with it, or the matching calls will fail on null.
        /// </summary>
        private OrigenCertificado _origen;

        /// <summary>
        /// Source read when _origen is OrigenCertificado.TS, at certificate index 0.
        /// </summary>
        private ASN1TimeStampToken _ts = null;

        /// <summary>
        /// Backing table for the details grid. Its row order must match the grid's data source,
        /// because GridViewDetalles_FocusedRowChanged reads it by data-source row index.
        /// </summary>
        private DataSet dsDetalles = null;

        /// <summary>
        /// Wait screen shown while the worker loads data. It is closed from
        /// back_RunWorkerCompleted.
        /// </summary>
        private AplicacionPreload.formPreload espere = null;

        /// <summary>
        /// Used only when _origen is CertificadoSuelto.
        /// </summary>
        private ExtX509Certificate2 _certificado = null;

        /// <summary>
        /// Component container released in Dispose; the null check there covers the case where it
        /// holds nothing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region constructores

        /// <summary>
        /// Builds the viewer for one certificate source. Only the object matching origenCertificado
        /// is read later, so the others may be null. The pestannaVisible value picks the tab that
        /// is selected when the form opens.
        /// </summary>
        public frmCertificados(ASN1PKCS7 pkcs7, ASN1OCSPResponse ocsp, ASN1TSAResponse tsa, ASN1TimeStampToken ts, OrigenCertificado origenCertificado, PestannaVisible pestannaVisible)
        {
            // InitializeComponent has to run before the tab switch below, because xtraTabControl1
            // and its three pages are created there; moving the switch above it would dereference
            // null controls.
            InitializeComponent();

            // Only references are stored here; no source is read until CargarDatos runs on first
            // activation, so a mismatch between the origin and the non-null source shows up then,
            // not at construction.
            _pkcs7 = pkcs7;
            _ocsp = ocsp;
            _tsaResponse = tsa;
            _ts = ts;
            // _origen is assigned only here, so the loader switch in CargarDatos and the export
            // switch always read the same source for the life of the form.
            _origen = origenCertificado;
            // Values not listed here, such as PestannaVisible.General, keep the tab chosen in the
            // designer, which is xtraTabPageGeneral.
            switch (pestannaVisible)
            {
                // GeneralCertificado selects the same page the designer already selects, so it has
                // the same visible effect as the default.
                case PestannaVisible.GeneralCertificado:
                    xtraTabControl1.SelectedTabPage=xtraTabPageGeneral ;
                    break ;
                case PestannaVisible.DetallesCertificado:
                   // The page is selected before any data exists; its grid stays empty until the
                   // worker has finished loading.
                   xtraTabControl1.SelectedTabPage=xtraTabPageDetalles ;
                    break ;
                case PestannaVisible.RutaCertificacion:
                    // The route tree on this page stays empty until the worker fills it, and
                    // remains empty when the route does not split into exactly two names.
                    xtraTabControl1.SelectedTabPage=xtraTabPageRuta ;
                    break ;
            }
        }

        /// <summary>
        /// Viewer for a stand-alone certificate. It passes no ASN.1 objects and uses the
        /// CertificadoSuelto origin, so loading and export read only _certificado. A null
        /// certificado leaves every tab empty, and Export then writes no file.
        /// </summary>
        public frmCertificados(ExtX509Certificate2 certificado):this(null, null, null, null, OrigenCertificado.CertificadoSuelto, PestannaVisible.General)
        {
            // Assigned after the chained constructor returns, which is early enough because
            // nothing reads _certificado before the first activation.
            _certificado = certificado;
        }

        #endregion

        #region metodos eventos

        /// <summary>
        /// Activated fires each time the form regains focus. This flag keeps the data loading and
        /// the wait screen to the first activation only.
        /// </summary>
        private bool _primeraVez = true;
        private void frmCertificados_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Activated can fire again when focus returns to this form, for example after the wait
        /// screen closes, which is why the flag below guards the loading.
        /// </summary>
        private void frmCertificados_Activated(object sender, System.EventArgs e)
        {
            // The flag is cleared before the worker starts, so any later activation skips this
            // block; calling RunWorkerAsync again while the worker is busy would throw
            // InvalidOperationException.
            if (_primeraVez)
            {
                _primeraVez = false;
                // The worker is started before ShowDialog because ShowDialog blocks this handler
                // until the wait screen is closed. The worker's completion is what closes it.
                back.RunWorkerAsync();
                // RunWorkerCompleted is posted back to this UI thread, which is still busy inside
                // this handler, so the completion handler cannot run until ShowDialog's modal loop
                // pumps messages; by then espere is already assigned.
                espere = new formPreload(this);
                espere.ShowDialog();
            }
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread; e carries no argument or result here, because the
        /// loaders read the form's source fields and write their output straight into the controls.
        /// </summary>
        private void back_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Fills all three tabs in one pass on the worker thread.
            CargarDatos();
        }

        /// <summary>
        /// The completion handler does not look at e, so the wait screen is closed whether
        /// CargarDatos returned normally or threw, and in the second case the tabs may be only
        /// partly filled.
        /// </summary>
        private void back_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
           // Ends the modal wait screen, so the blocked ShowDialog in frmCertificados_Activated
           // returns.
           espere.Close();
        }

        /// <summary>
        /// The focused handle is a view position; GetDataSourceRowIndex turns it into the DataTable
        /// row index, and ItemArray[1] is the value column, the second one added by each detail
        /// loader. For example, focusing the last row of a stand-alone certificate maps to index
        /// 13, the extensions row, so the whole multi-line extension text appears in memoGrande.
        /// </summary>
        private void GridViewDetalles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles are not data rows, so they are skipped.
            if (e.FocusedRowHandle >= 0)
                memoGrande.Text = dsDetalles.Tables[0].Rows[GridViewDetalles.GetDataSourceRowIndex(e.FocusedRowHandle)].ItemArray[1].ToString();
        }

        /// <summary>
        /// The button on the general tab is the only caller of the export shown here; it forwards
        /// with no arguments because the export reads _origen itself.
        /// </summary>
        private void btnExportar_Click(object sender, System.EventArgs e)
        {
            ExportarCertificado();
        }

        /// <summary>
        /// Asks the user for a target file and writes the certificate of the current origin there
        /// as .cer.
        /// </summary>
        private void ExportarCertificado()
        {
            // No filter or default extension is set on the dialog, so the typed name is used as
            // given, apart from the .cer suffix added below.
            SaveFileDialog dlgExportar = new SaveFileDialog();
            if (dlgExportar.ShowDialog() == DialogResult.OK)
            {
                // FileName is the full chosen path, and the suffix test below looks only at its
                // end.
                string ruta = dlgExportar.FileName;
                // The check ignores case. For example, "firma" becomes "firma.cer", while
                // "FIRMA.CER" is kept unchanged.
                if (!ruta.ToLower().EndsWith(".cer"))
                {
                    ruta += ".cer";
                }
                // There is no default branch: an origin outside these five writes nothing, even
                // though the user has already picked a file.
                switch (_origen)
                {
                    case OrigenCertificado.PKCS7:
                        // Index 0 selects the first certificate, the same one shown in the tabs.
                        // The other arguments are passed the same way for every ASN.1 source.
                        _pkcs7.Export(0, 1, "", ruta);
                        break;
                    case OrigenCertificado.OCSPResponse:
                        // This branch needs _ocsp to be set; the call shape is the same as for
                        // PKCS#7, with certificate index 0.
                        _ocsp.Export(0, 1, "", ruta);
                        break;
                    case OrigenCertificado.TSAResponse:
                        // Requires _tsaResponse to be set, and exports its certificate at index 0.
                        _tsaResponse.Export(0, 1, "", ruta);
                        break;
                    case OrigenCertificado.TS:
                        // Requires _ts to be set, and exports its certificate at index 0.
                        _ts.Export(0, 1, "", ruta);
                        break;
                    case OrigenCertificado.CertificadoSuelto:
                        // With a null certificate the branch writes nothing and gives the user no
                        // message.
                        if (_certificado != null)
                        {
                            // A stand-alone certificate is exported as raw certificate bytes
                            // through X509ContentType.Cert and written with AuxFunctions.
                            AuxFunctions fun = new AuxFunctions();
                            // X509ContentType.Cert makes Export return the DER-encoded certificate
                            // bytes, which writeFile stores at the adjusted path.
                            fun.writeFile(_certificado.Export(X509ContentType.Cert, ""), ruta);
                        }
                        break;
                }
            }
        }

        #endregion

        #region metodos para cargar los datos
        /// <summary>
        /// Fills the general, detail and route tabs for whichever source _origen names. Each source
        /// has its own three loaders because the ASN.1 types expose the same data through separate
        /// methods.
        /// </summary>
        private void CargarDatos()
        {
            // Runs on the worker thread from back_DoWork. Within each source the order is general,
            // details, then route, and each loader reads only the source field, not another
            // loader's output. An origin outside these five leaves every tab empty.
            switch (_origen)
            {
                case OrigenCertificado.PKCS7:
                    CargarDatosGeneralesCertificadoFirma();
                    CargarDetallesCertificadoFirma();
                    CargarRutaCertificacionFirma();
                    break;
                case OrigenCertificado.OCSPResponse:
                    // The OCSP detail loader binds the grid only once, after its extensions row,
                    // while the other detail loaders bind twice.
                    CargarDatosGeneralesCertificadoOCSP();
                    CargarDetallesCertificadoOCSP();
                    CargarRutaCertificacionOCSP();
                    break;
                case OrigenCertificado.TSAResponse:
                    CargarDatosGeneralesCertificadoTSA();
                    CargarDetallesCertificadoTSA();
                    CargarRutaCertificacionTSA();
                    break;
                case OrigenCertificado.TS:
                    CargarDatosGeneralesCertificadoTS();
                    CargarDetallesCertificadoTS();
                    CargarRutaCertificacionTS();
                    break;
                case OrigenCertificado.CertificadoSuelto:
                    // With no certificate, the tabs stay blank and the wait screen still closes
                    // once the worker finishes.
                    if (_certificado != null)
                    {
                        // The three loaders call methods on _certificado without their own checks
                        // and rely on the null test just above.
                        CargarDatosGeneralesCertificado();
                        CargarDetallesCertificado();
                        CargarRutaCertificacionCertificado();
                    }
                    break;
            }
        }

        /// <summary>
        /// General tab for a stand-alone certificate. Dates use the short date format of the
        /// current culture, while the ASN.1 sources supply date strings already formatted.
        /// </summary>
        private void CargarDatosGeneralesCertificado()
        {
            memoPropositos.Text = _certificado.GetPurposes();
            // NotBefore and NotAfter are DateTime values; ToShortDateString drops the time of day,
            // so two certificates expiring on the same day at different hours show the same text.
            txtValdDesde.Text = _certificado.NotBefore.ToShortDateString();
            txtHasta.Text = _certificado.NotAfter.ToShortDateString();
            // Issuer and Subject are full distinguished-name strings; the general tab shows them
            // through CommonName, while the details grid shows the unreduced strings.
            memoEmitidoPor.Text = Auxiliar.CommonName(_certificado.Issuer);
            memoEnviadoA.Text = Auxiliar.CommonName(_certificado.Subject);
            // The label is shown only when the call returns exactly 1. Any other value hides it.
            if (_certificado.IsRecognizedHardwareCertificate() == 1)
                labHardware.Show();
            else
                labHardware.Hide();
        }

        /// <summary>
        /// General tab for the first certificate in the PKCS#7 signature.
        /// </summary>
        private void CargarDatosGeneralesCertificadoFirma()
        {
            // Each getter returns text for certificate index 0, and the text is assigned as
            // returned, with no reformatting.
            memoPropositos.Text = _pkcs7.GetCertPurposes(0);
            txtValdDesde.Text = _pkcs7.GetCertNotBefore(0);
            txtHasta.Text = _pkcs7.GetCertNotAfter(0);
            memoEmitidoPor.Text = Auxiliar.CommonName(_pkcs7.GetCertIssuer(0));
            // GetCertCN's result is also passed through CommonName, so both boxes are reduced the
            // same way as in the stand-alone loader.
            memoEnviadoA.Text =Auxiliar.CommonName(_pkcs7.GetCertCN(0));
            // The integer result is compared with 1, so 0, -1 or any other value hides the label.
            if (_pkcs7.IsRecognizedHardwareCertificate(0) == 1)
                labHardware.Show();
            else
                labHardware.Hide();
        }

        /// <summary>
        /// Builds the field/value rows for a stand-alone certificate. The table column names come
        /// from Literales.Campo and Literales.Valor. The grid columns bind to "CAMPO" and "VALOR",
        /// so the two sets of names must match.
        /// </summary>
        private void CargarDetallesCertificado()
        {
            // A new DataSet replaces the field on each call, so the previous table is dropped and
            // FocusedRowChanged reads the new one once the grid is rebound.
            dsDetalles = new System.Data.DataSet();
            // Tables.Add with no name creates an unnamed table; the rest of the code reaches it
            // only as Tables[0].
            dsDetalles.Tables.Add();
            // Column order matters: Campo is column 0 and Valor is column 1, which
            // FocusedRowChanged reads through ItemArray[1].
            dsDetalles.Tables[0].Columns.Add(Literales.Campo);
            dsDetalles.Tables[0].Columns.Add(Literales.Valor);

            //version
            DataRow drVersion = dsDetalles.Tables[0].NewRow();
            // Rows are appended in a fixed order: version at index 0, then serial, signature
            // algorithm, hash algorithm, hash, issuer, valid-from, valid-to, subject, CRL
            // distribution, public key, bases and key algorithm at index 12, with extensions last
            // at index 13.
            drVersion[Literales.Campo] = Literales.Version;
            // Version is turned into text with ToString here, while the ASN.1 loaders store their
            // getters' results directly.
            drVersion[Literales.Valor] =_certificado.Version.ToString();
            dsDetalles.Tables[0].Rows.Add(drVersion);

            //numserie
            DataRow drNumSerie = dsDetalles.Tables[0].NewRow();
            drNumSerie[Literales.Campo] = Literales.Numeroserie;
            drNumSerie[Literales.Valor] = _certificado.SerialNumber;
            dsDetalles.Tables[0].Rows.Add(drNumSerie);

            //algoritmo de firma
            DataRow drAlgoritmoFirma = dsDetalles.Tables[0].NewRow();
            drAlgoritmoFirma[Literales.Campo] = Literales.AlgoritmoFirma;
            // SignatureAlgorithm is an Oid, and FriendlyName gives its readable name rather than
            // the dotted identifier.
            drAlgoritmoFirma[Literales.Valor] = _certificado.SignatureAlgorithm.FriendlyName;
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoFirma);

            //algoritmo de hash
            DataRow drAlgoritmoHash = dsDetalles.Tables[0].NewRow();
            drAlgoritmoHash[Literales.Campo] = Literales.AlgoritmoHash;
            drAlgoritmoHash[Literales.Valor] = _certificado.GetHashAlgorithm() ;
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoHash);

            //hash
            DataRow drHash = dsDetalles.Tables[0].NewRow();
            drHash[Literales.Campo] = Literales.Hash;
            drHash[Literales.Valor] = _certificado.GetHashCode().ToString();
            dsDetalles.Tables[0].Rows.Add(drHash);

            //emisor
            DataRow drEmisor= dsDetalles.Tables[0].NewRow();
            drEmisor[Literales.Campo] = Literales.Emisor;
            // The full issuer distinguished name goes into the grid, not the CommonName form shown
            // on the general tab.
            drEmisor[Literales.Valor] = _certificado.Issuer;
            dsDetalles.Tables[0].Rows.Add(drEmisor);

            //valido desde
            DataRow drValidoDesde = dsDetalles.Tables[0].NewRow();
            drValidoDesde[Literales.Campo] = Literales.ValidoDesde;
            drValidoDesde[Literales.Valor] = _certificado.NotBefore.ToShortDateString();
            dsDetalles.Tables[0].Rows.Add(drValidoDesde);

            //valido hasta
            DataRow drValidoHasta = dsDetalles.Tables[0].NewRow();
            drValidoHasta[Literales.Campo] = Literales.ValidoHasta;
            drValidoHasta[Literales.Valor] = _certificado.NotAfter.ToShortDateString();
            dsDetalles.Tables[0].Rows.Add(drValidoHasta);

            //asunto
            DataRow drAsunto = dsDetalles.Tables[0].NewRow();
            drAsunto[Literales.Campo] = Literales.Asunto;
            // The full subject distinguished name goes into the grid, unlike the reduced form on
            // the general tab.
            drAsunto[Literales.Valor] = _certificado.Subject;
            dsDetalles.Tables[0].Rows.Add(drAsunto);

            //distribucion crl
            DataRow drDistribucionCRL = dsDetalles.Tables[0].NewRow();
            drDistribucionCRL[Literales.Campo] = Literales.DistribuciónCRL;
            drDistribucionCRL[Literales.Valor] = _certificado.GetCRLDistritution();
            dsDetalles.Tables[0].Rows.Add(drDistribucionCRL);

            //clavepublica
            DataRow drClavePublica = dsDetalles.Tables[0].NewRow();
            drClavePublica[Literales.Campo] = Literales.ClavePublica;
            drClavePublica[Literales.Valor] = _certificado.GetPublicKeyString();
            dsDetalles.Tables[0].Rows.Add(drClavePublica);

            //bases
            DataRow drBases = dsDetalles.Tables[0].NewRow();
            drBases[Literales.Campo] = Literales.Bases;
            // Whatever GetBases returns is stored as the cell value, with no formatting applied
            // here.
            drBases[Literales.Valor] = _certificado.GetBases();
            dsDetalles.Tables[0].Rows.Add(drBases);

            //algorimto id
            DataRow drAlgoritmoID = dsDetalles.Tables[0].NewRow();
            drAlgoritmoID[Literales.Campo] = Literales .AlgoritmoID;
            // The key algorithm row closes the fixed fields; the extensions row is appended after
            // the first binding.
            drAlgoritmoID[Literales.Valor] = _certificado.GetKeyAlgorithm();
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoID);


            // The grid is bound here and bound again after the extensions row is added below.
            GridDetalles.DataSource = dsDetalles.Tables[0];

            //extensiones
            int numExts = _certificado.Extensions.Count;
            // All extensions share one row: each one adds five lines to a single string. With two
            // extensions the value reads "Extension 1", name[OID], "Critical = false", "Valor: ",
            // the value, and then the same five lines for "Extension 2".
            DataRow drExt = dsDetalles.Tables[0].NewRow();
            drExt[Literales.Campo] = Literales.Extensiones;
            System.Text.StringBuilder sbExts = new System.Text.StringBuilder();
            // A count of 0 leaves the builder empty, and the extensions row is still added with an
            // empty value.
            for (int i = 0; i < numExts; i++)
            {
                // The printed number starts at 1, while i stays 0-based for ParseExtension.
                sbExts.AppendLine("Extension " + (i + 1));
                // ParseExtension(i) is called separately for the name, the OID, the critical flag
                // and the value, so each extension is requested four times.
                sbExts.AppendLine(_certificado.ParseExtension(i).ExtnName + "[" + _certificado.ParseExtension(i).ExtnID + "]");

                // Critical is a bool on this path, while the ASN.1 loaders compare an integer flag
                // with 1.
                if (_certificado.ParseExtension(i).Critical)
                    sbExts.AppendLine("Critical = true");
                else
                    sbExts.AppendLine("Critical = false");
                sbExts.AppendLine("Valor: ");
                sbExts.AppendLine(_certificado.ParseExtension(i).ExtnValue);
            }
            // AppendLine ends every line, the last one included, with Environment.NewLine, so a
            // non-empty value ends in a line break.
            drExt[Literales.Valor] = sbExts.ToString();
            dsDetalles.Tables[0].Rows.Add(drExt);


            // Rebinding after the last row hands the grid the complete table, with the extensions
            // row included.
            GridDetalles.DataSource = dsDetalles.Tables[0];
        }

        /// <summary>
        /// Detail rows for the first certificate of the PKCS#7 signature, in the same order as
        /// CargarDetallesCertificado.
        /// </summary>
        private void CargarDetallesCertificadoFirma()
        {
            dsDetalles = new System.Data.DataSet();
            dsDetalles.Tables.Add();
            // Columns.Add with only a name creates string columns, so every value stored below is
            // kept as text, whatever type the getter returns.
            dsDetalles.Tables[0].Columns.Add(Literales.Campo);
            dsDetalles.Tables[0].Columns.Add(Literales.Valor);

            //version
            DataRow drVersion = dsDetalles.Tables[0].NewRow();
            drVersion[Literales.Campo] = Literales.Version;
            // Each getter below takes certificate index 0, which is the same certificate the
            // general tab and the export use.
            drVersion[Literales.Valor] = _pkcs7.GetCertVersion(0);
            dsDetalles.Tables[0].Rows.Add(drVersion);

            //numserie
            DataRow drNumSerie = dsDetalles.Tables[0].NewRow();
            drNumSerie[Literales.Campo] = Literales.Numeroserie;
            drNumSerie[Literales.Valor] = _pkcs7.GetCertSerialNumber(0);
            dsDetalles.Tables[0].Rows.Add(drNumSerie);

            //algoritmo de firma
            DataRow drAlgoritmoFirma = dsDetalles.Tables[0].NewRow();
            drAlgoritmoFirma[Literales.Campo] = Literales.AlgoritmoFirma;
            drAlgoritmoFirma[Literales.Valor] = _pkcs7.GetCertSignatureAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoFirma);

            //algoritmo de hash
            DataRow drAlgoritmoHash = dsDetalles.Tables[0].NewRow();
            drAlgoritmoHash[Literales.Campo] = Literales.AlgoritmoHash;
            drAlgoritmoHash[Literales.Valor] = _pkcs7.GetCertHashAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoHash);

            //hash
            DataRow drHash = dsDetalles.Tables[0].NewRow();
            drHash[Literales.Campo] = Literales.Hash;
            // On the ASN.1 paths the hash row comes from GetCertHash(0); the TSA, TS and OCSP
            // loaders use the same call.
            drHash[Literales.Valor] = _pkcs7.GetCertHash(0);
            dsDetalles.Tables[0].Rows.Add(drHash);
                

            //emisor
            DataRow drEmisor = dsDetalles.Tables[0].NewRow();
            drEmisor[Literales.Campo] = Literales.Emisor;
            drEmisor[Literales.Valor] = _pkcs7.GetCertIssuer(0);
            dsDetalles.Tables[0].Rows.Add(drEmisor);

            //valido desde
            DataRow drValidoDesde = dsDetalles.Tables[0].NewRow();
            drValidoDesde[Literales.Campo] = Literales.ValidoDesde;
            drValidoDesde[Literales.Valor] = _pkcs7.GetCertNotBefore(0);
            dsDetalles.Tables[0].Rows.Add(drValidoDesde);

            //valido hasta
            DataRow drValidoHasta = dsDetalles.Tables[0].NewRow();
            drValidoHasta[Literales.Campo] = Literales.ValidoHasta;
            drValidoHasta[Literales.Valor] = _pkcs7.GetCertNotAfter(0);
            dsDetalles.Tables[0].Rows.Add(drValidoHasta);

            //asunto
            DataRow drAsunto = dsDetalles.Tables[0].NewRow();
            drAsunto[Literales.Campo] = Literales.Asunto;
            // The subject row shows GetCertCN unreduced, while the general tab passes the same
            // value through CommonName.
            drAsunto[Literales.Valor] = _pkcs7.GetCertCN(0);
            dsDetalles.Tables[0].Rows.Add(drAsunto);

            //distribucion crl
            DataRow drDistribucionCRL = dsDetalles.Tables[0].NewRow();
            drDistribucionCRL[Literales.Campo] = Literales.DistribuciónCRL;
            drDistribucionCRL[Literales.Valor] = _pkcs7.GetCertCRLDistritution(0);
            dsDetalles.Tables[0].Rows.Add(drDistribucionCRL);

            //clavepublica
            DataRow drClavePublica = dsDetalles.Tables[0].NewRow();
            drClavePublica[Literales.Campo] = Literales.ClavePublica;
            drClavePublica[Literales.Valor] = _pkcs7.GetCertRSAPublicKey(0);
            dsDetalles.Tables[0].Rows.Add(drClavePublica);

            //bases
            DataRow drBases = dsDetalles.Tables[0].NewRow();
            drBases[Literales.Campo] = Literales.Bases;
            drBases[Literales.Valor] = _pkcs7.GetCertBases(0);
            dsDetalles.Tables[0].Rows.Add(drBases);

            //algorimto id
            DataRow drAlgoritmoID = dsDetalles.Tables[0].NewRow();
            drAlgoritmoID[Literales.Campo] = Literales.AlgoritmoID;
            drAlgoritmoID[Literales.Valor] = _pkcs7.GetCertPublicKeyAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoID);


            // First binding, made before the extensions row is added, as in the stand-alone
            // loader.
            GridDetalles.DataSource = dsDetalles.Tables[0];

            //extensiones
            int numExts = _pkcs7.GetCertNumExts(0);
            DataRow drExt = dsDetalles.Tables[0].NewRow();
            drExt[Literales.Campo] = Literales.Extensiones;
            System.Text.StringBuilder sbExts = new System.Text.StringBuilder();
            // A numExts of 0 skips the loop, and the row is added with an empty value.
            for (int i = 0; i < numExts; i++)
            {
                sbExts.AppendLine("Extension " + (i + 1));
                // The getters take the certificate index 0 and the extension index i, and name and
                // OID are joined as "name[OID]".
                sbExts.AppendLine(_pkcs7.GetCertExtName(0, i) + "[" + _pkcs7.GetCertExtOID(0, i) + "]");
                // The critical getter returns an integer; only 1 prints true, and any other value
                // prints false.
                if (_pkcs7.GetCertExtCritical(0, i) == 1)
                    sbExts.AppendLine("Critical = true");
                else
                    sbExts.AppendLine("Critical = false");                
                sbExts.AppendLine("Valor: ");
                sbExts.AppendLine(_pkcs7.GetCertExtValue(0, i));
            }
            drExt[Literales.Valor] = sbExts.ToString();
            dsDetalles.Tables[0].Rows.Add(drExt);


            // Second binding after the extensions row, so the grid gets the complete table.
            GridDetalles.DataSource = dsDetalles.Tables[0];
        }

        /// <summary>
        /// The route comes as "issuer-&gt;subject". Only an exact two-part route is drawn, as a
        /// root node with one child that is selected. A single name, or a chain of three or more
        /// names, leaves the tree empty.
        /// </summary>
        private void CargarRutaCertificacionCertificado()
        {
            string ruta = _certificado.GetRoute();
            // Splitting on the whole string "->" means a lone '-' or '>' inside a name does not
            // split it.
            string[] arrRutas = ruta.Split(new string[] { "->" }, StringSplitOptions.None);
            // For example, "A->B" splits into ["A", "B"] and gives root A with child B. "A->"
            // splits into ["A", ""], which also has two parts, so a child is added from an empty
            // name.
            if (arrRutas.Length == 2)
            {
                // Nodes[0] below refers to this root only because the tree starts empty; the
                // loading runs once per form, guarded by _primeraVez.
                arbolRuta.Nodes.Add(Auxiliar.CommonName(arrRutas[0]));
                arbolRuta.Nodes[0].Nodes.Add(Auxiliar.CommonName(arrRutas[1]));
                // Selecting the child highlights the subject's node rather than the issuer's.
                arbolRuta.SelectedNode = arbolRuta.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// Same route handling as the stand-alone case, for the first certificate of the PKCS#7
        /// signature.
        /// </summary>
        private void CargarRutaCertificacionFirma()
        {
            // Same index 0 as the other PKCS#7 getters, so the route belongs to the certificate
            // shown on the other tabs.
            string ruta = _pkcs7.GetCertRoute(0);
            string[] arrRutas = ruta.Split(new string[] { "->" }, StringSplitOptions.None);
            // Only a two-part route fills the tree; any other count leaves the route tab empty,
            // with no message.
            if (arrRutas.Length == 2)
            {
                arbolRuta.Nodes.Add(Auxiliar.CommonName(arrRutas[0]));
                arbolRuta.Nodes[0].Nodes.Add(Auxiliar.CommonName(arrRutas[1]));
                arbolRuta.SelectedNode = arbolRuta.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// General tab for the first certificate in the TSA response.
        /// </summary>
        private void CargarDatosGeneralesCertificadoTSA()
        {
            // Same layout as the PKCS#7 general loader; only the source object differs.
            memoPropositos.Text = _tsaResponse.GetCertPurposes(0);
            txtValdDesde.Text = _tsaResponse.GetCertNotBefore(0);
            txtHasta.Text = _tsaResponse.GetCertNotAfter(0);
            memoEmitidoPor.Text = Auxiliar.CommonName(_tsaResponse.GetCertIssuer(0));
            memoEnviadoA.Text = Auxiliar.CommonName(_tsaResponse.GetCertCN(0));
            // Only a result of exactly 1 shows the hardware label; every other value hides it.
            if (_tsaResponse.IsRecognizedHardwareCertificate(0) == 1)
                labHardware.Show();
            else
                labHardware.Hide();
        }

        /// <summary>
        /// General tab for the first certificate in the time-stamp token.
        /// </summary>
        private void CargarDatosGeneralesCertificadoTS()
        {
            // Same layout as the PKCS#7 general loader, reading the time-stamp token at index 0.
            memoPropositos.Text = _ts.GetCertPurposes(0);
            txtValdDesde.Text = _ts.GetCertNotBefore(0);
            txtHasta.Text = _ts.GetCertNotAfter(0);
            memoEmitidoPor.Text = Auxiliar.CommonName(_ts.GetCertIssuer(0));
            memoEnviadoA.Text = Auxiliar.CommonName(_ts.GetCertCN(0));
            // Only a result of exactly 1 shows the hardware label; every other value hides it.
            if (_ts.IsRecognizedHardwareCertificate(0) == 1)
                labHardware.Show();
            else
                labHardware.Hide();
        }

        /// <summary>
        /// Route for the TSA certificate. The tree is filled only when there are exactly two parts.
        /// </summary>
        private void CargarRutaCertificacionTSA()
        {
            // The route of the TSA response's certificate at index 0, handled in the same way as
            // the PKCS#7 route.
            string ruta = _tsaResponse.GetCertRoute(0);
            string[] arrRutas = ruta.Split(new string[] { "->" }, StringSplitOptions.None);
            if (arrRutas.Length == 2)
            {
                // The root is added to an empty tree, so Nodes[0] on the next line is this node.
                arbolRuta.Nodes.Add(Auxiliar.CommonName(arrRutas[0]));
                arbolRuta.Nodes[0].Nodes.Add(Auxiliar.CommonName(arrRutas[1]));
                arbolRuta.SelectedNode = arbolRuta.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// Route for the time-stamp token certificate. The tree is filled only when there are
        /// exactly two parts.
        /// </summary>
        private void CargarRutaCertificacionTS()
        {
            // The route of the time-stamp token's certificate at index 0, in the same
            // "issuer->subject" form.
            string ruta = _ts.GetCertRoute(0);
            string[] arrRutas = ruta.Split(new string[] { "->" }, StringSplitOptions.None);
            if (arrRutas.Length == 2)
            {
                // The root is added to an empty tree, so Nodes[0] on the next line is this node.
                arbolRuta.Nodes.Add(Auxiliar.CommonName(arrRutas[0]));
                arbolRuta.Nodes[0].Nodes.Add(Auxiliar.CommonName(arrRutas[1]));
                arbolRuta.SelectedNode = arbolRuta.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// Detail rows for the first certificate of the TSA response, in the same order as the
        /// PKCS#7 loader.
        /// </summary>
        private void CargarDetallesCertificadoTSA()
        {
            // A fresh DataSet replaces whatever dsDetalles held, and the column order matches the
            // one FocusedRowChanged expects.
            dsDetalles = new System.Data.DataSet();
            dsDetalles.Tables.Add();
            dsDetalles.Tables[0].Columns.Add(Literales.Campo);
            dsDetalles.Tables[0].Columns.Add(Literales.Valor);

            //version
            DataRow drVersion = dsDetalles.Tables[0].NewRow();
            drVersion[Literales.Campo] = Literales.Version;
            drVersion[Literales.Valor] = _tsaResponse.GetCertVersion(0);
            dsDetalles.Tables[0].Rows.Add(drVersion);

            //numserie
            DataRow drNumSerie = dsDetalles.Tables[0].NewRow();
            drNumSerie[Literales.Campo] = Literales.Numeroserie;
            drNumSerie[Literales.Valor] = _tsaResponse.GetCertSerialNumber(0);
            dsDetalles.Tables[0].Rows.Add(drNumSerie);

            //algoritmo de firma
            DataRow drAlgoritmoFirma = dsDetalles.Tables[0].NewRow();
            drAlgoritmoFirma[Literales.Campo] = Literales.AlgoritmoFirma;
            drAlgoritmoFirma[Literales.Valor] = _tsaResponse.GetCertSignatureAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoFirma);

            //algoritmo de hash
            DataRow drAlgoritmoHash = dsDetalles.Tables[0].NewRow();
            drAlgoritmoHash[Literales.Campo] = Literales.AlgoritmoHash;
            drAlgoritmoHash[Literales.Valor] = _tsaResponse.GetCertHashAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoHash);

            //hash
            DataRow drHash = dsDetalles.Tables[0].NewRow();
            drHash[Literales.Campo] = Literales.Hash;
            // The hash row comes from GetCertHash(0), as in the PKCS#7 loader.
            drHash[Literales.Valor] = _tsaResponse.GetCertHash(0);
            dsDetalles.Tables[0].Rows.Add(drHash);


            //emisor
            DataRow drEmisor = dsDetalles.Tables[0].NewRow();
            drEmisor[Literales.Campo] = Literales.Emisor;
            drEmisor[Literales.Valor] = _tsaResponse.GetCertIssuer(0);
            dsDetalles.Tables[0].Rows.Add(drEmisor);

            //valido desde
            DataRow drValidoDesde = dsDetalles.Tables[0].NewRow();
            drValidoDesde[Literales.Campo] = Literales.ValidoDesde;
            drValidoDesde[Literales.Valor] = _tsaResponse.GetCertNotBefore(0);
            dsDetalles.Tables[0].Rows.Add(drValidoDesde);

            //valido hasta
            DataRow drValidoHasta = dsDetalles.Tables[0].NewRow();
            drValidoHasta[Literales.Campo] = Literales.ValidoHasta;
            drValidoHasta[Literales.Valor] = _tsaResponse.GetCertNotAfter(0);
            dsDetalles.Tables[0].Rows.Add(drValidoHasta);

            //asunto
            DataRow drAsunto = dsDetalles.Tables[0].NewRow();
            drAsunto[Literales.Campo] = Literales.Asunto;
            drAsunto[Literales.Valor] = _tsaResponse.GetCertCN(0);
            dsDetalles.Tables[0].Rows.Add(drAsunto);

            //distribucion crl
            DataRow drDistribucionCRL = dsDetalles.Tables[0].NewRow();
            drDistribucionCRL[Literales.Campo] = Literales.DistribuciónCRL;
            drDistribucionCRL[Literales.Valor] = _tsaResponse.GetCertCRLDistritution(0);
            dsDetalles.Tables[0].Rows.Add(drDistribucionCRL);

            //clavepublica
            DataRow drClavePublica = dsDetalles.Tables[0].NewRow();
            drClavePublica[Literales.Campo] = Literales.ClavePublica;
            drClavePublica[Literales.Valor] = _tsaResponse.GetCertRSAPublicKey(0);
            dsDetalles.Tables[0].Rows.Add(drClavePublica);

            //bases
            DataRow drBases = dsDetalles.Tables[0].NewRow();
            drBases[Literales.Campo] = Literales.Bases;
            drBases[Literales.Valor] = _tsaResponse.GetCertBases(0);
            dsDetalles.Tables[0].Rows.Add(drBases);

            //algorimto id
            DataRow drAlgoritmoID = dsDetalles.Tables[0].NewRow();
            drAlgoritmoID[Literales.Campo] = Literales.AlgoritmoID;
            drAlgoritmoID[Literales.Valor] = _tsaResponse.GetCertPublicKeyAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoID);


            // First binding, made before the extensions row is added.
            GridDetalles.DataSource = dsDetalles.Tables[0];

            //extensiones
            int numExts = _tsaResponse.GetCertNumExts(0);
            DataRow drExt = dsDetalles.Tables[0].NewRow();
            drExt[Literales.Campo] = Literales.Extensiones;
            System.Text.StringBuilder sbExts = new System.Text.StringBuilder();
            // With no extensions the loop is skipped and the row is added with an empty value.
            for (int i = 0; i < numExts; i++)
            {
                sbExts.AppendLine("Extension " + (i + 1));
                // Name and OID are joined as "name[OID]" for extension i of certificate 0.
                sbExts.AppendLine(_tsaResponse.GetCertExtName(0, i) + "["+_tsaResponse.GetCertExtOID(0,i)+"]");
                // The integer flag is compared with 1; any other value prints false.
                if (_tsaResponse.GetCertExtCritical(0, i) == 1)
                    sbExts.AppendLine("Critical = true");
                else
                    sbExts.AppendLine("Critical = false");

                sbExts.AppendLine("Valor: ");
                sbExts.AppendLine(_tsaResponse.GetCertExtValue(0, i));
            }
            drExt[Literales.Valor] = sbExts.ToString();
            dsDetalles.Tables[0].Rows.Add(drExt);


            // Rebinding after the extensions row, so the grid gets the complete table.
            GridDetalles.DataSource = dsDetalles.Tables[0];
        }

        /// <summary>
        /// Detail rows for the first certificate of the time-stamp token, in the same order as the
        /// PKCS#7 loader.
        /// </summary>
        private void CargarDetallesCertificadoTS()
        {
            // A fresh DataSet replaces whatever dsDetalles held, keeping Campo as column 0 and
            // Valor as column 1.
            dsDetalles = new System.Data.DataSet();
            dsDetalles.Tables.Add();
            dsDetalles.Tables[0].Columns.Add(Literales.Campo);
            dsDetalles.Tables[0].Columns.Add(Literales.Valor);

            //version
            DataRow drVersion = dsDetalles.Tables[0].NewRow();
            drVersion[Literales.Campo] = Literales.Version;
            drVersion[Literales.Valor] = _ts.GetCertVersion(0);
            dsDetalles.Tables[0].Rows.Add(drVersion);

            //numserie
            DataRow drNumSerie = dsDetalles.Tables[0].NewRow();
            drNumSerie[Literales.Campo] = Literales.Numeroserie;
            drNumSerie[Literales.Valor] = _ts.GetCertSerialNumber(0);
            dsDetalles.Tables[0].Rows.Add(drNumSerie);

            //algoritmo de firma
            DataRow drAlgoritmoFirma = dsDetalles.Tables[0].NewRow();
            drAlgoritmoFirma[Literales.Campo] = Literales.AlgoritmoFirma;
            drAlgoritmoFirma[Literales.Valor] = _ts.GetCertSignatureAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoFirma);

            //algoritmo de hash
            DataRow drAlgoritmoHash = dsDetalles.Tables[0].NewRow();
            drAlgoritmoHash[Literales.Campo] = Literales.AlgoritmoHash;
            drAlgoritmoHash[Literales.Valor] = _ts.GetCertHashAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoHash);

            //hash
            DataRow drHash = dsDetalles.Tables[0].NewRow();
            drHash[Literales.Campo] = Literales.Hash;
            // The hash row comes from GetCertHash(0), as in the other ASN.1 loaders.
            drHash[Literales.Valor] = _ts.GetCertHash(0);
            dsDetalles.Tables[0].Rows.Add(drHash);


            //emisor
            DataRow drEmisor = dsDetalles.Tables[0].NewRow();
            drEmisor[Literales.Campo] = Literales.Emisor;
            drEmisor[Literales.Valor] = _ts.GetCertIssuer(0);
            dsDetalles.Tables[0].Rows.Add(drEmisor);

            //valido desde
            DataRow drValidoDesde = dsDetalles.Tables[0].NewRow();
            drValidoDesde[Literales.Campo] = Literales.ValidoDesde;
            drValidoDesde[Literales.Valor] = _ts.GetCertNotBefore(0);
            dsDetalles.Tables[0].Rows.Add(drValidoDesde);

            //valido hasta
            DataRow drValidoHasta = dsDetalles.Tables[0].NewRow();
            drValidoHasta[Literales.Campo] = Literales.ValidoHasta;
            drValidoHasta[Literales.Valor] = _ts.GetCertNotAfter(0);
            dsDetalles.Tables[0].Rows.Add(drValidoHasta);

            //asunto
            DataRow drAsunto = dsDetalles.Tables[0].NewRow();
            drAsunto[Literales.Campo] = Literales.Asunto;
            drAsunto[Literales.Valor] = _ts.GetCertCN(0);
            dsDetalles.Tables[0].Rows.Add(drAsunto);

            //distribucion crl
            DataRow drDistribucionCRL = dsDetalles.Tables[0].NewRow();
            drDistribucionCRL[Literales.Campo] = Literales.DistribuciónCRL;
            drDistribucionCRL[Literales.Valor] = _ts.GetCertCRLDistritution(0);
            dsDetalles.Tables[0].Rows.Add(drDistribucionCRL);

            //clavepublica
            DataRow drClavePublica = dsDetalles.Tables[0].NewRow();
            drClavePublica[Literales.Campo] = Literales.ClavePublica;
            drClavePublica[Literales.Valor] = _ts.GetCertRSAPublicKey(0);
            dsDetalles.Tables[0].Rows.Add(drClavePublica);

            //bases
            DataRow drBases = dsDetalles.Tables[0].NewRow();
            drBases[Literales.Campo] = Literales.Bases;
            drBases[Literales.Valor] = _ts.GetCertBases(0);
            dsDetalles.Tables[0].Rows.Add(drBases);

            //algorimto id
            DataRow drAlgoritmoID = dsDetalles.Tables[0].NewRow();
            drAlgoritmoID[Literales.Campo] = Literales.AlgoritmoID;
            drAlgoritmoID[Literales.Valor] = _ts.GetCertPublicKeyAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoID);


            // First binding, made before the extensions row is added.
            GridDetalles.DataSource = dsDetalles.Tables[0];

            //extensiones
            int numExts = _ts.GetCertNumExts(0);
            DataRow drExt = dsDetalles.Tables[0].NewRow();
            drExt[Literales.Campo] = Literales.Extensiones;
            System.Text.StringBuilder sbExts = new System.Text.StringBuilder();
            // With no extensions the loop is skipped and the row is added with an empty value.
            for (int i = 0; i < numExts; i++)
            {
                sbExts.AppendLine("Extension " + (i + 1));
                // Name and OID are joined as "name[OID]" for extension i of certificate 0.
                sbExts.AppendLine(_ts.GetCertExtName(0, i) + "[" + _ts.GetCertExtOID(0, i) + "]");
                if (_ts.GetCertExtCritical(0, i) == 1)
                    sbExts.AppendLine("Critical = true");
                else
                    sbExts.AppendLine("Critical = false");

                sbExts.AppendLine("Valor: ");
                sbExts.AppendLine(_ts.GetCertExtValue(0, i));
            }
            drExt[Literales.Valor] = sbExts.ToString();
            dsDetalles.Tables[0].Rows.Add(drExt);


            // Rebinding after the extensions row, so the grid gets the complete table.
            GridDetalles.DataSource = dsDetalles.Tables[0];
        }

        /// <summary>
        /// Route for the OCSP certificate. The tree is filled only when there are exactly two
        /// parts.
        /// </summary>
        private void CargarRutaCertificacionOCSP()
        {
            // The route of the OCSP response's certificate at index 0, in the same
            // "issuer->subject" form.
            string ruta = _ocsp.GetCertRoute(0);
            string[] arrRutas = ruta.Split(new string[] { "->" }, StringSplitOptions.None);
            // Only a two-part route fills the tree; any other count leaves the route tab empty.
            if (arrRutas.Length == 2)
            {
                arbolRuta.Nodes.Add(Auxiliar.CommonName(arrRutas[0]));
                arbolRuta.Nodes[0].Nodes.Add(Auxiliar.CommonName(arrRutas[1]));
                arbolRuta.SelectedNode = arbolRuta.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// General tab for the first certificate in the OCSP response.
        /// </summary>
        private void CargarDatosGeneralesCertificadoOCSP()
        {
            // Same layout as the PKCS#7 general loader, reading the OCSP response at index 0.
            memoPropositos.Text = _ocsp.GetCertPurposes(0);
            txtValdDesde.Text = _ocsp.GetCertNotBefore(0);
            txtHasta.Text = _ocsp.GetCertNotAfter(0);
            memoEmitidoPor.Text = Auxiliar.CommonName(_ocsp.GetCertIssuer(0));
            memoEnviadoA.Text = Auxiliar.CommonName(_ocsp.GetCertCN(0));
            // Only a result of exactly 1 shows the hardware label; every other value hides it.
            if (_ocsp.IsRecognizedHardwareCertificate(0)==1)
                labHardware.Show();
            else
                labHardware.Hide();
        }

        /// <summary>
        /// Detail rows for the OCSP certificate. Here the CRL distribution row comes before the
        /// subject row, so the grid order differs from the other sources.
        /// </summary>
        private void CargarDetallesCertificadoOCSP()
        {
            // A fresh DataSet replaces whatever dsDetalles held; no binding happens until the
            // table is complete.
            dsDetalles = new System.Data.DataSet();
            dsDetalles.Tables.Add();
            dsDetalles.Tables[0].Columns.Add(Literales.Campo);
            dsDetalles.Tables[0].Columns.Add(Literales.Valor);

            //version
            DataRow drVersion = dsDetalles.Tables[0].NewRow();
            drVersion[Literales.Campo] = Literales.Version;
            drVersion[Literales.Valor] = _ocsp.GetCertVersion(0);
            dsDetalles.Tables[0].Rows.Add(drVersion);

            //numserie
            DataRow drNumSerie = dsDetalles.Tables[0].NewRow();
            drNumSerie[Literales.Campo] = Literales.Numeroserie;
            drNumSerie[Literales.Valor] = _ocsp.GetCertSerialNumber(0);
            dsDetalles.Tables[0].Rows.Add(drNumSerie);

            //algoritmo de firma
            DataRow drAlgoritmoFirma = dsDetalles.Tables[0].NewRow();
            drAlgoritmoFirma[Literales.Campo] = Literales.AlgoritmoFirma;
            drAlgoritmoFirma[Literales.Valor] = _ocsp.GetCertSignatureAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoFirma);

            //algoritmo de hash
            DataRow drAlgoritmoHash = dsDetalles.Tables[0].NewRow();
            drAlgoritmoHash[Literales.Campo] = Literales.AlgoritmoHash;
            drAlgoritmoHash[Literales.Valor] = _ocsp.GetCertHashAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoHash);

            //hash
            DataRow drHash = dsDetalles.Tables[0].NewRow();
            drHash[Literales.Campo] = Literales.Hash;
            drHash[Literales.Valor] = _ocsp.GetCertHash(0);
            dsDetalles.Tables[0].Rows.Add(drHash);


            //emisor
            DataRow drEmisor = dsDetalles.Tables[0].NewRow();
            drEmisor[Literales.Campo] = Literales.Emisor;
            drEmisor[Literales.Valor] = _ocsp.GetCertIssuer(0);
            dsDetalles.Tables[0].Rows.Add(drEmisor);

            //valido desde
            DataRow drValidoDesde = dsDetalles.Tables[0].NewRow();
            drValidoDesde[Literales.Campo] = Literales.ValidoDesde;
            drValidoDesde[Literales.Valor] = _ocsp.GetCertNotBefore(0);
            dsDetalles.Tables[0].Rows.Add(drValidoDesde);

            //valido hasta
            DataRow drValidoHasta = dsDetalles.Tables[0].NewRow();
            drValidoHasta[Literales.Campo] = Literales.ValidoHasta;
            drValidoHasta[Literales.Valor] = _ocsp.GetCertNotAfter(0);
            dsDetalles.Tables[0].Rows.Add(drValidoHasta);

            //distribucion crl
            DataRow drDistribucionCRL = dsDetalles.Tables[0].NewRow();
            drDistribucionCRL[Literales.Campo] = Literales.DistribuciónCRL;
            // Because this row comes before the subject row, the subject sits at index 9 and the
            // CRL row at index 8, the reverse of the other loaders.
            drDistribucionCRL[Literales.Valor] = _ocsp.GetCertCRLDistritution(0);
            dsDetalles.Tables[0].Rows.Add(drDistribucionCRL);

            //asunto
            DataRow drAsunto = dsDetalles.Tables[0].NewRow();
            drAsunto[Literales.Campo] = Literales.Asunto;
            drAsunto[Literales.Valor] = _ocsp.GetCertCN(0);
            dsDetalles.Tables[0].Rows.Add(drAsunto);

            //clavepublica
            DataRow drClavePublica = dsDetalles.Tables[0].NewRow();
            drClavePublica[Literales.Campo] = Literales.ClavePublica;
            drClavePublica[Literales.Valor] = _ocsp.GetCertRSAPublicKey(0);
            dsDetalles.Tables[0].Rows.Add(drClavePublica);

            //bases
            DataRow drBases = dsDetalles.Tables[0].NewRow();
            drBases[Literales.Campo] = Literales.Bases;
            drBases[Literales.Valor] = _ocsp.GetCertBases(0);
            dsDetalles.Tables[0].Rows.Add(drBases);

            //algorimto id
            DataRow drAlgoritmoID = dsDetalles.Tables[0].NewRow();
            drAlgoritmoID[Literales.Campo] = Literales.AlgoritmoID;
            drAlgoritmoID[Literales.Valor] = _ocsp.GetCertPublicKeyAlgorithm(0);
            dsDetalles.Tables[0].Rows.Add(drAlgoritmoID);

            //extensiones
            int numExts = _ocsp.GetCertNumExts(0);
            DataRow drExt = dsDetalles.Tables[0].NewRow();
            drExt[Literales.Campo] = Literales.Extensiones;
            System.Text.StringBuilder sbExts = new System.Text.StringBuilder();
            // With no extensions the loop is skipped and the row is added with an empty value.
            for (int i = 0; i < numExts; i++)
            {
                sbExts.AppendLine("Extension " + (i + 1));
                // Name and OID are joined as "name[OID]" for extension i of certificate 0.
                sbExts.AppendLine(_ocsp.GetCertExtName(0, i) + "["+_ocsp .GetCertExtOID(0,i)+"]");
                if (_ocsp.GetCertExtCritical(0, i) == 1)
                    sbExts.AppendLine("Critical = true");
                else
                    sbExts.AppendLine("Critical = false");
                sbExts.AppendLine("Valor: ");
                sbExts.AppendLine(_ocsp.GetCertExtValue(0, i));
            }
            // The extensions text still ends up at index 13, the last row, as in the other
            // loaders.
            drExt[Literales.Valor] = sbExts.ToString();
            dsDetalles.Tables[0].Rows.Add(drExt);


            // This is the only binding in this loader, made after every row, extensions included,
            // has been added.
            GridDetalles.DataSource = dsDetalles.Tables[0];
        }


        #endregion

        #region codigo inicializado
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// base.Dispose runs on both paths, so the base form releases its own resources even
			// when disposing is false.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificados));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labHardware = new DevExpress.XtraEditors.LabelControl();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.labEmitido = new DevExpress.XtraEditors.LabelControl();
            this.lanEnviado = new DevExpress.XtraEditors.LabelControl();
            this.memoEmitidoPor = new DevExpress.XtraEditors.MemoEdit();
            this.memoEnviadoA = new DevExpress.XtraEditors.MemoEdit();
            this.txtHasta = new DevExpress.XtraEditors.TextEdit();
            this.labHasta = new DevExpress.XtraEditors.LabelControl();
            this.txtValdDesde = new DevExpress.XtraEditors.TextEdit();
            this.labelValido = new DevExpress.XtraEditors.LabelControl();
            this.groupPropositos = new DevExpress.XtraEditors.GroupControl();
            this.memoPropositos = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageDetalles = new DevExpress.XtraTab.XtraTabPage();
            this.memoGrande = new DevExpress.XtraEditors.MemoEdit();
            this.GridDetalles = new DevExpress.XtraGrid.GridControl();
            this.GridViewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageRuta = new DevExpress.XtraTab.XtraTabPage();
            this.arbolRuta = new System.Windows.Forms.TreeView();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.back = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEmitidoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEnviadoA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValdDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPropositos)).BeginInit();
            this.groupPropositos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoPropositos.Properties)).BeginInit();
            this.xtraTabPageDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoGrande.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDetalles)).BeginInit();
            this.xtraTabPageRuta.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(671, 404);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageDetalles,
            this.xtraTabPageRuta});
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.labHardware);
            this.xtraTabPageGeneral.Controls.Add(this.btnExportar);
            this.xtraTabPageGeneral.Controls.Add(this.labEmitido);
            this.xtraTabPageGeneral.Controls.Add(this.lanEnviado);
            this.xtraTabPageGeneral.Controls.Add(this.memoEmitidoPor);
            this.xtraTabPageGeneral.Controls.Add(this.memoEnviadoA);
            this.xtraTabPageGeneral.Controls.Add(this.txtHasta);
            this.xtraTabPageGeneral.Controls.Add(this.labHasta);
            this.xtraTabPageGeneral.Controls.Add(this.txtValdDesde);
            this.xtraTabPageGeneral.Controls.Add(this.labelValido);
            this.xtraTabPageGeneral.Controls.Add(this.groupPropositos);
            this.xtraTabPageGeneral.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageGeneral.Image")));
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Size = new System.Drawing.Size(662, 363);
            this.xtraTabPageGeneral.Text = "General";
            // 
            // labHardware
            // 
            this.labHardware.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labHardware.Location = new System.Drawing.Point(14, 198);
            this.labHardware.Name = "labHardware";
            this.labHardware.Size = new System.Drawing.Size(171, 13);
            this.labHardware.TabIndex = 14;
            this.labHardware.Text = "Certificado de hardware reconocido";
            // 
            // btnExportar
            // 
            this.btnExportar.Location = new System.Drawing.Point(480, 151);
            this.btnExportar.Name = "btnExportar";
            this.helpProvider1.SetShowHelp(this.btnExportar, true);
            this.btnExportar.Size = new System.Drawing.Size(173, 23);
            this.btnExportar.TabIndex = 13;
            this.btnExportar.Text = "Exportar Certificado";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // labEmitido
            // 
            this.labEmitido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labEmitido.Location = new System.Drawing.Point(14, 288);
            this.labEmitido.Name = "labEmitido";
            this.labEmitido.Size = new System.Drawing.Size(53, 13);
            this.labEmitido.TabIndex = 12;
            this.labEmitido.Text = "Emitido por";
            // 
            // lanEnviado
            // 
            this.lanEnviado.Location = new System.Drawing.Point(14, 219);
            this.lanEnviado.Name = "lanEnviado";
            this.lanEnviado.Size = new System.Drawing.Size(47, 13);
            this.lanEnviado.TabIndex = 11;
            this.lanEnviado.Text = "Enviado a";
            // 
            // memoEmitidoPor
            // 
            this.memoEmitidoPor.Location = new System.Drawing.Point(14, 307);
            this.memoEmitidoPor.Name = "memoEmitidoPor";
            this.memoEmitidoPor.Properties.ReadOnly = true;
            this.memoEmitidoPor.Size = new System.Drawing.Size(639, 52);
            this.memoEmitidoPor.TabIndex = 10;
            // 
            // memoEnviadoA
            // 
            this.memoEnviadoA.Location = new System.Drawing.Point(14, 238);
            this.memoEnviadoA.Name = "memoEnviadoA";
            this.memoEnviadoA.Properties.ReadOnly = true;
            this.memoEnviadoA.Size = new System.Drawing.Size(639, 41);
            this.memoEnviadoA.TabIndex = 9;
            // 
            // txtHasta
            // 
            this.txtHasta.Location = new System.Drawing.Point(260, 170);
            this.txtHasta.Name = "txtHasta";
            this.txtHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHasta.Properties.ReadOnly = true;
            this.txtHasta.Size = new System.Drawing.Size(116, 18);
            this.txtHasta.TabIndex = 8;
            // 
            // labHasta
            // 
            this.labHasta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labHasta.Location = new System.Drawing.Point(260, 151);
            this.labHasta.Name = "labHasta";
            this.labHasta.Size = new System.Drawing.Size(58, 13);
            this.labHasta.TabIndex = 7;
            this.labHasta.Text = "Válido hasta";
            // 
            // txtValdDesde
            // 
            this.txtValdDesde.Location = new System.Drawing.Point(47, 165);
            this.txtValdDesde.Name = "txtValdDesde";
            this.txtValdDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtValdDesde.Properties.ReadOnly = true;
            this.txtValdDesde.Size = new System.Drawing.Size(116, 18);
            this.txtValdDesde.TabIndex = 6;
            // 
            // labelValido
            // 
            this.labelValido.Location = new System.Drawing.Point(47, 151);
            this.labelValido.Name = "labelValido";
            this.labelValido.Size = new System.Drawing.Size(60, 13);
            this.labelValido.TabIndex = 1;
            this.labelValido.Text = "Válido desde";
            // 
            // groupPropositos
            // 
            this.groupPropositos.Controls.Add(this.memoPropositos);
            this.groupPropositos.Location = new System.Drawing.Point(9, 14);
            this.groupPropositos.Name = "groupPropositos";
            this.groupPropositos.Size = new System.Drawing.Size(649, 128);
            this.groupPropositos.TabIndex = 0;
            this.groupPropositos.Text = "Destinado a los siguientes propósitos:";
            // 
            // memoPropositos
            // 
            this.memoPropositos.Location = new System.Drawing.Point(5, 23);
            this.memoPropositos.Name = "memoPropositos";
            this.memoPropositos.Properties.ReadOnly = true;
            this.memoPropositos.Size = new System.Drawing.Size(639, 96);
            this.memoPropositos.TabIndex = 0;
            // 
            // xtraTabPageDetalles
            // 
            this.xtraTabPageDetalles.Controls.Add(this.memoGrande);
            this.xtraTabPageDetalles.Controls.Add(this.GridDetalles);
            this.xtraTabPageDetalles.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageDetalles.Image")));
            this.xtraTabPageDetalles.Name = "xtraTabPageDetalles";
            this.xtraTabPageDetalles.Size = new System.Drawing.Size(662, 363);
            this.xtraTabPageDetalles.Text = "Detalles";
            // 
            // memoGrande
            // 
            this.memoGrande.Location = new System.Drawing.Point(10, 269);
            this.memoGrande.Name = "memoGrande";
            this.memoGrande.Properties.ReadOnly = true;
            this.memoGrande.Size = new System.Drawing.Size(642, 70);
            this.memoGrande.TabIndex = 5;
            // 
            // GridDetalles
            // 
            this.GridDetalles.Location = new System.Drawing.Point(12, 18);
            this.GridDetalles.MainView = this.GridViewDetalles;
            this.GridDetalles.Name = "GridDetalles";
            this.GridDetalles.Size = new System.Drawing.Size(637, 234);
            this.GridDetalles.TabIndex = 4;
            this.GridDetalles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewDetalles});
            // 
            // GridViewDetalles
            // 
            this.GridViewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCampo,
            this.colValor});
            this.GridViewDetalles.GridControl = this.GridDetalles;
            this.GridViewDetalles.Name = "GridViewDetalles";
            this.GridViewDetalles.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewDetalles.OptionsCustomization.AllowFilter = false;
            this.GridViewDetalles.OptionsCustomization.AllowGroup = false;
            this.GridViewDetalles.OptionsCustomization.AllowSort = false;
            this.GridViewDetalles.OptionsView.ShowGroupPanel = false;
            this.GridViewDetalles.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewDetalles_FocusedRowChanged);
            // 
            // colCampo
            // 
            this.colCampo.Caption = "Campo";
            this.colCampo.FieldName = "CAMPO";
            this.colCampo.Name = "colCampo";
            this.colCampo.OptionsColumn.AllowEdit = false;
            this.colCampo.OptionsColumn.ReadOnly = true;
            this.colCampo.Visible = true;
            this.colCampo.VisibleIndex = 0;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "VALOR";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.OptionsColumn.ReadOnly = true;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 1;
            // 
            // xtraTabPageRuta
            // 
            this.xtraTabPageRuta.Controls.Add(this.arbolRuta);
            this.xtraTabPageRuta.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageRuta.Image")));
            this.xtraTabPageRuta.Name = "xtraTabPageRuta";
            this.xtraTabPageRuta.Size = new System.Drawing.Size(662, 363);
            this.xtraTabPageRuta.Text = "Ruta de certificación";
            // 
            // arbolRuta
            // 
            this.arbolRuta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.arbolRuta.Location = new System.Drawing.Point(9, 12);
            this.arbolRuta.Name = "arbolRuta";
            this.arbolRuta.Size = new System.Drawing.Size(635, 323);
            this.arbolRuta.TabIndex = 0;
            // 
            // back
            // 
            this.back.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_DoWork);
            this.back.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_RunWorkerCompleted);
            // 
            // frmCertificados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 433);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertificados";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Certificados";
            this.Load += new System.EventHandler(this.frmCertificados_Load);
            this.Activated += new System.EventHandler(this.frmCertificados_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            this.xtraTabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEmitidoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEnviadoA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValdDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPropositos)).EndInit();
            this.groupPropositos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoPropositos.Properties)).EndInit();
            this.xtraTabPageDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoGrande.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewDetalles)).EndInit();
            this.xtraTabPageRuta.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#endregion

        /// <summary>
        /// Holds the General, Detalles and route pages; the constructor sets its SelectedTabPage
        /// from the pestannaVisible argument.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetalles;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRuta;
        private DevExpress.XtraEditors.GroupControl groupPropositos;
        private DevExpress.XtraEditors.MemoEdit memoPropositos;
        private DevExpress.XtraEditors.LabelControl labelValido;
        private DevExpress.XtraEditors.LabelControl labHasta;
        private DevExpress.XtraEditors.TextEdit txtValdDesde;
        private DevExpress.XtraEditors.TextEdit txtHasta;
        private DevExpress.XtraEditors.MemoEdit memoEnviadoA;
        private DevExpress.XtraEditors.MemoEdit memoEmitidoPor;
        private DevExpress.XtraEditors.LabelControl labEmitido;
        private DevExpress.XtraEditors.LabelControl lanEnviado;
        /// <summary>
        /// Read-only memo under the grid that shows the full value of the focused row, which
        /// matters for long values such as the extensions text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoGrande;
        private DevExpress.XtraGrid.GridControl GridDetalles;
        /// <summary>
        /// Sorting, filtering, grouping and column moving are turned off for this view in
        /// InitializeComponent, so the rows keep the table's order.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewDetalles;
        /// <summary>
        /// Bound to the "CAMPO" field, which has to match the column name Literales.Campo gives the
        /// table.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        /// <summary>
        /// Tree filled by the route loaders with at most one root and one child.
        /// </summary>
        private System.Windows.Forms.TreeView arbolRuta;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Its DoWork runs CargarDatos, and its RunWorkerCompleted closes the wait screen.
        /// </summary>
        private System.ComponentModel.BackgroundWorker back;
        /// <summary>
        /// Its Click handler opens the save dialog and exports the certificate of the current
        /// origin.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        /// <summary>
        /// Shown or hidden by each general loader from the integer result of
        /// IsRecognizedHardwareCertificate.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labHardware;
	}
}
