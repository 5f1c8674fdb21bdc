using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using RENTERIX.ARQ.Controles.Office;
using com.renterix.security;

using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using Leadtools.Codecs;

using PDFtoolkitX;

using VisorEFirma.Mensajes;
using System.Linq;
using ManejoXML;

#region Documentos

using _00000000.Entidades.Institucion;
using Economista;
using TorroMex;
using PublicidadRegistral;

using System.Xml;
using System.Xml.Serialization;
using SigemREI_Documento_RBM;
using System.Xml.Xsl;
using System.Security.Cryptography.X509Certificates;
using ContratoLeasing;


using SAT.FacturaElectronica;

using ContratoFinanciacion;
using CesesNombramientos;

using GestionDatos;
using _11102008.Entidades.Generales;
using _11102008.Entidades.Mercantiles;
using _11102008.Entidades.Seguridad;

#endregion

namespace VisorEFirma
{
    public partial class frmVisorEFirma : RibbonForm
    {
        #region Campos estaticos.

        // OID del atributo de los certificados que indica si el certificados es de tipo director.
        private const string OIDValueDirector = "1.3.6.1.4.1.17276.1.1.2.1=";

        // OID de la extensión del certificado en la que se busca el cargo de director.
        private const string OID_CARGO = "2.5.29.17";

        // OID de la extensión del certificado en la que se busca si es de registrador.
        private const string OID_REGISTRADOR = "2.5.29.32";

        // Valor de la extensión que indica que el certificado es de registrador.
        private const string OID_VALUE_REGISTRADOR = "1.3.6.1.4.1.17276.0.1.1.1";

        #endregion Campos constantes.


        #region Campos para el control del documento.

        protected GridControl GridDatos;
        protected WebBrowser wbEdoc;
        protected WebBrowser wb;
        protected ContenedorOffice visorWord;
        protected GroupControl groupFirmas;
        RepositoryItemGridLookUpEdit GridFirmaEdoc;

        protected GridControl GridControlFirmaEdocPestanna;

        protected string _pathZip;
        private ASN1OCSPResponse resp;
        private List<DocumentoFirmado> docus;
        private ASN1PKCS7 _firmaEdoc;
        private ASN1PKCS7 resppk;
        private ASN1TSAResponse tsaResponse;
        private ASN1TimeStampToken tst;
        protected gtPDFDocumentX documento;
        protected Control controlActivo;
        protected DataSet dsFirmas;
        protected DataSet dsFirmasEdoc;

        private string pathCarpetaAplicacion;

        private List<ASN1OCSPResponse> listaResp;
        private List<ASN1PKCS7> listaFirmas;
        private List<ASN1TSAResponse> listaTSARespone;
        private List<ASN1TimeStampToken> listaTST;

        private List<string> listaHtmlBorrar;
        private string _xmlComfig;

        #endregion Campos para el control del documento.


        #region Metodos

        /// <summary>
        /// Picks a stylesheet by the document's root name and schema, and returns the path of the
        /// generated HTML; if no known type matches, or the transformation fails, it returns the
        /// original path so the XML is shown as it is.
        /// </summary>
        protected string PathDocumentoXML(string path)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;
            XmlReader doc = null;

            XmlSerializer serializador;

            // Each branch checks the root name first and only then asks the serializer, so a file
            // is opened with CanDeserialize only for the type its root suggests. Order matters:
            // the first match wins.
            if (ComienzaConAtributo(path, "RBM_Operacion_Registral"))
            {
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(RBM_Operacion_Registral));
                doc = System.Xml.XmlReader.Create(path, settings);
                if (serializador.CanDeserialize(doc))
                {
                    // The reader has to be closed before HTML reopens the same file; with
                    // CloseInput set, this also releases the file handle.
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
                // Renting and cancellation documents are checked against the leasing schema, so a
                // root that passes the name test but not that schema falls through to the next
                // checks.
                serializador = new System.Xml.Serialization.XmlSerializer(typeof(ContratoLeasing.RBMContratoLeasing));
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
                    // This type is read with ISO-8859-1 rather than the encoding declared in the
                    // file.
                    return HTML(path, pathCarpetaAplicacion + @"\EDOC\RENTERIX_SPR.xsl", Encoding.GetEncoding("ISO-8859-1"));
                }
            }

            // The second argument is passed on to ComienzaConAtributo; the root is tried both with
            // and without it, and both paths lead to the same stylesheet.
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

            // When nothing matches, the caller gets the XML path back, not an HTML file.
            return path;
        }

        private string HTML(string pathDocumento, string xsl)
        {
            return HTML(pathDocumento, xsl, null);
        }

        /// <summary>
        /// Applies the stylesheet to the document and writes the result to a new file under EDOC,
        /// whose path is returned. A null encoding means the one declared in the document's XML
        /// header is used.
        /// </summary>
        private string HTML(string pathDocumento, string xsl, Encoding encoding)  
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ProhibitDtd = false;
            // With no resolver, DTDs are allowed to be parsed but external entities and includes
            // are not fetched.
            settings.XmlResolver = null;
            settings.CloseInput = true;

            XmlReader doc1;
            // The stylesheet is opened before the try, so an error while opening it reaches the
            // caller instead of producing the fallback.
            XmlReader doc2 = System.Xml.XmlReader.Create(new StreamReader(xsl,
                    DeterminarEncodingHTML(xsl), false), settings);

            try
            {
                XslCompiledTransform xslt = new XslCompiledTransform();
                xslt.Load(doc2);

                // Ticks make the name unique for each call, so earlier results stay in place while
                // a browser still shows them.
                string ficheroPath = pathCarpetaAplicacion + @"\EDOC\result" + DateTime.Now.Ticks + ".html";

                XmlTextWriter output = new XmlTextWriter(ficheroPath,
                    System.Text.Encoding.UTF8);

                XsltArgumentList args = new XsltArgumentList(); ;

                if (encoding != null)
                {
                    // The stream is opened with the given encoding; any encoding declared inside
                    // the document is ignored here.
                    doc1 = System.Xml.XmlReader.Create(new StreamReader(pathDocumento, encoding), settings);
                }
                else
                {
                    doc1 = System.Xml.XmlReader.Create(new StreamReader(pathDocumento,
                        DeterminarEncodingHTML(pathDocumento)), settings);
                }

                xslt.Transform(doc1, null, output);

                // The writer has to be closed before the path is returned, or the browser could
                // read a file that is not fully written.
                output.Close();
                doc1.Close();
                doc2.Close();

                // Recorded so the generated file can be deleted later. Only files created
                // successfully are added.
                listaHtmlBorrar.Add(ficheroPath);

                return ficheroPath;
            }
            catch (Exception)
            {
                // On failure, the output writer and doc1 are not closed here, and a partly written
                // HTML file may remain.
                doc2.Close();
                return pathDocumento;
            }
        }

        /// <summary>
        /// Reads the encoding pseudo-attribute of the XML declaration. Example: a header declaring
        /// ISO-8859-1 gives that encoding. It falls back to UTF-8 when there is no declaration, the
        /// name is unknown, or the file cannot be read.
        /// </summary>
        private Encoding DeterminarEncodingHTML(string pathXml)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ProhibitDtd = false;
                settings.XmlResolver = null;
                settings.CloseInput = true;

                // This reader is never closed, so the file stays open until the reader is
                // collected.
                XmlReader doc1 = System.Xml.XmlReader.Create(pathXml, settings);
                // The first node is the XML declaration only when the file has one; otherwise
                // GetAttribute returns null and UTF-8 is used.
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
        /// Releases the open document from the viewers so the files behind them can be deleted or
        /// replaced.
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
        /// Rebuilds the signature grid for document index. Each signature gets one row, and the
        /// four parallel lists get one entry per signature, null where that part is missing, so an
        /// index i refers to the same signature everywhere.
        /// </summary>
        private void CargarGridFirmas(int index)
        {
            groupFirmas.Text
                = Literales.Firmas + $"({ docus[index].CantidadFirmas }) del documento " + docus[index].NombreDocumento;

            #region Inicializar el dataset.

            dsFirmas = new DataSet();

            dsFirmas.Tables.Add("FIRMAS");

            dsFirmas.Tables[0].Columns.Add("FIRM");

            // Status columns use -2 for "no information", 0 for invalid, 1 for valid and -1 for
            // not applicable; the grid's images and texts depend on these values.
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
            // The lists are cleared together so that they stay aligned with the rows of the new
            // table.
            listaFirmas.Clear();
            listaResp.Clear();
            listaTSARespone.Clear();
            listaTST.Clear();

            if (docus[index].EsFacturaEAEAT)
            {
                DatosFirmaFacturaEAEAT datosFirma = docus[index].FirmaFacturaEAEAT;

                if (datosFirma != null)
                {
                    DataRow row = dsFirmas.Tables[0].NewRow();
                    existDoc = true;

                    // Invoices carry their signature in the document itself, so they get a single
                    // row marked -1 with no OCSP or timestamp data.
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
                // One iteration per signature slot. The other path lists may be shorter than this,
                // hence the Count checks before each access.
                for (int i = 0; i < docus[index].CantidadMaximaPaths; i++)
                {
                    int validezFirma = 0;

                    resppk = new ASN1PKCS7();
                    DataRow row = dsFirmas.Tables[0].NewRow();

                    row["VAL_FIRM"] = -2;
                    row["VAL_CERT"] = -2;
                    row["VAL_CERT_TEXTO"] = "Sin información";
                    row["VAL_TSA"] = -2;
                    row["VER"] = -2;
                    row["VAL_TSA_TEXTO"] = "Sin información";

                    // Non-short-circuit &: DecodeByPath still runs when the path is null.
                    if (docus[index].ListaPathFirmas[i] != null &
                        resppk.DecodeByPath(docus[index].ListaPathFirmas[i]) == 1)
                    {
                        existDoc = true;

                        listaFirmas.Add(resppk);

                        // For .fp7 containers only the PKCS#7 signature itself is checked.
                        // Otherwise Verificador also checks the signed document and its timestamp,
                        // and its code is later used to qualify the timestamp result.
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

                        // Certificate index 0 is taken as the signer's certificate for both the
                        // extension lookup and the CN.
                        int numExts = resppk.GetCertNumExts(0);

                        for (int k = 0; k < numExts; k++)
                        {
                            // Only the first extension that contains the director marker is used;
                            // break stops the search there.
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

                        // The registrar title wins over the director title when both are present.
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
                        // A null placeholder keeps listaFirmas aligned with the row index.
                        listaFirmas.Add(null);
                    }

                    resp = new ASN1OCSPResponse();
                    if (docus[index].ListaPathVerificacionesFirma.Count > i &&
                        resp.DecodeByPath(docus[index].ListaPathVerificacionesFirma[i]) != -1)
                    {
                        existDoc = true;

                        // An OCSP status of 0 counts as valid; any other value is shown as not
                        // valid, and VAL_CERT is left at -2.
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

                    if (docus[index].ListaPathPeticionesSellosFirma.Count > i &&
                        tsaResponse.DecodeByPath(docus[index].ListaPathPeticionesSellosFirma[i]) != -1)
                    {
                        existDoc = true;

                        // A TSA response with an empty signer CN is treated as holding no usable
                        // signature. In that case the timestamp token is decoded instead, but no
                        // VAL_TSA is set here.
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
                            // Verification codes from -105 to -101 are timestamp errors; they mark
                            // the timestamp invalid even when the TSA's own signature checks out.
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

                        if (docus[index].ListaPathSellosFirma.Count <= i)
                        {
                            tst = null;
                        }
                        else if (tst.DecodeByPath(docus[index].ListaPathSellosFirma[i]) == -1)
                        {
                            // A timestamp file that is present but cannot be decoded counts as
                            // invalid (0), not as "no information".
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

                    // The check button (-2) is offered only when the row has both a signer and a
                    // timestamp time; otherwise -3 hides it.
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

            // The grid is left unbound when nothing at all could be decoded, rather than showing
            // rows with only default values.
            if (existDoc)
            {
                GridDatos.DataSource = dsFirmas;
                GridDatos.DataMember = dsFirmas.Tables[0].TableName;

                // The same table also feeds the signature lookup editor.
                GridFirmaEdoc.DataSource = dsFirmas.Tables[0];
            }
            else
            {
                GridDatos.DataSource = null;
                GridDatos.DataMember = null;
            }
        }

        /// <summary>
        /// Example: -103 returns true, while -100 and -106 return false.
        /// </summary>
        public static bool EsErrorRelacionadoConSelloTiempo(int codigoVerificacion)
        {
            return -105 <= codigoVerificacion && codigoVerificacion <= -101;
        }

        /// <summary>
        /// Same logic as CargarGridFirmas, applied to the single signature of the message envelope
        /// of the first document. It always builds exactly one row.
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

            // Non-short-circuit &, as in CargarGridFirmas: the decode runs even when the path is
            // null.
            if (docus[0].PathFirmaEdoc != null & resppk.DecodeByPath(docus[0].PathFirmaEdoc) == 1)
            {
                existDoc = true;

                _firmaEdoc = resppk;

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

            // The same file is first decoded as a TSA response and then, on failure, as a
            // timestamp token.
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

                // Unlike CargarGridFirmas, a failed token decode here leaves VAL_TSA at -2 ("no
                // information") instead of 0.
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
        /// Compares the text after the last dot, ignoring case. Example: "a.Zip" with "zip" returns
        /// true. With no dot, puntExt stays 1, so the text after the second character is compared.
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
            // Any error is swallowed: files or folders that are locked are left in place, and the
            // method never throws.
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
                    // Subfolders are emptied recursively before this folder is deleted, since
                    // Directory.Delete without recursion fails on a non-empty folder.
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
    }
}
