using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Drawing;
using System.Xml.Schema;
using System.IO;
using System.Data;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using VisorEFirma.Mensajes;
using Leadtools;
using Leadtools.WinForms;
using PDFtoolkitX;
using com.renterix;
using com.renterix.security;
using RENTERIX.ARQ.Controles.Office;

namespace VisorEFirma
{
    public partial class frmVisorEFirma : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Recomputes the enabled and visible state of the navigation, zoom and save controls from
        /// whichever viewer is currently shown; call it after any page change, document load or
        /// close so the buttons match the viewer.
        /// </summary>
        protected void AjustarBotones()
        {
            // With no documents loaded the whole button group is hidden and the individual button
            // states are left as they were.
            if (docus != null && docus.Count > 0)
            {
                if (pdfViewer.Visible)
                {
                    groupBotones.Show();
                    // On the first page only forward navigation is allowed; a one-page document
                    // also lands here, so its next and last buttons stay enabled.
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
                    // The page count is read from the loaded document each time, so the label
                    // follows the current document after a reload.
                    labTotalPagPDF.Text = " de " + pdfViewer.PDFDocument.GetPageCount();
                    btnZoomMas.Enabled = true;
                    btnZoomMenos.Enabled = true;
                    btnGuardar.Enabled = true;

                }

                // Rich text has no pages, so paging is disabled and the page label and box are
                // hidden, while zoom and save remain available.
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
                    // Image pages are counted from 1, matching the number shown in the page box
                    // and the range accepted by IrAPagina.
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
                // For the web browser viewer the button group is shown or hidden depending on the
                // file type, while paging and zoom are always disabled because the browser handles
                // them itself.
                if (wb.Visible)
                {
                    if (docus != null)
                    {
                        int i = IndiceDocumentoSeleccionado();
                        // For a ZIP package the extension is taken from the unzipped file chosen
                        // inside it, looked up by the Id of the selected entry.
                        if (docus[i].TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.ZIP)
                        {
                            if (Path.GetExtension(docus[i].ListaPathsFicherosDescomprimidos[ficheroDentroZipSeleccionado.Id]).ToLower() == ".pdf")
                            {
                                // A PDF shown through the browser gets no button group and cannot
                                // be saved from here.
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
                            // A document counts as PDF either by its file extension or by its
                            // declared content type, so a PDF with another extension is still
                            // treated as one.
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

                // When no viewer is visible every control is disabled so no action can target an
                // empty view.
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
        /// Moves to the page typed in the page box; text that is not a number or a page outside 1
        /// to the page count is ignored, and the buttons are refreshed in every case so the box is
        /// reset to the real current page.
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
        /// Shows the eDOC tab by turning the package XML into HTML with the bundled stylesheet and
        /// loading the result in the browser.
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
                XslCompiledTransform prueba = new XslCompiledTransform();
                XmlReaderSettings ajustes = new XmlReaderSettings();
                // DTD processing is allowed for both the stylesheet and the package, but with no
                // resolver set no external entity or DTD file is fetched.
                ajustes.ProhibitDtd = false;
                ajustes.XmlResolver = null;
                ajustes.CloseInput = true;
                XmlReader reader = XmlReader.Create(pathCarpetaAplicacion + @"\EDOC\CORPMEeDoc_fc.xsl", ajustes);
                prueba.Load(reader);
                // The tick count makes each generated HTML file name distinct, so a repeated load
                // does not overwrite a page still open in the browser.
                _pathHtml = pathCarpetaAplicacion + @"\EDOC\result" + DateTime.Now.Ticks + ".html";
                XmlTextWriter writer = new XmlTextWriter(_pathHtml, System.Text.Encoding.UTF8);
                XmlReader nreader = XmlReader.Create(new StreamReader(pathEdoc, System.Text.Encoding.UTF8), ajustes);
                prueba.Transform(nreader, null, writer); //Transformación.    
                // The writer is closed before the browser is pointed at the file so the HTML is
                // fully flushed to disk.
                writer.Close();
                reader.Close();
                nreader.Close();

                string url= PathCorregidoSegúnPlataforma(_pathHtml);
                wbEdoc.Url = new Uri(url);
                // The generated file is recorded so it can be deleted later.
                listaHtmlBorrar.Add(url);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                // The exception is rethrown with its original stack trace; callers decide how to
                // report it.
                throw;
            }
        }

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
        /// Returns true when an uninstall entry whose display name starts with "adobe reader"
        /// exists under the machine key, and records at the same time whether its major version is
        /// 9; any registry failure yields false.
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
                                // The cast expects VersionMajor to be stored as a DWORD; another
                                // value type raises an exception and the method then returns
                                // false.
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

        /// <summary>
        /// Hook for derived forms to load extra data; the base form does nothing.
        /// </summary>
        protected virtual void CargarOtrosDatos()
        {
        }

        /// <summary>
        /// The returned value is an index into the document list, taken from the Tag of the first
        /// checked gallery item; when none is checked it falls back to the Tag of the file chosen
        /// inside a ZIP, and -1 means nothing is selected, so callers must test for a negative
        /// value before indexing.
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
            // This fallback lets a file opened from inside a ZIP package still resolve to the
            // document that owns it.
            if (ficheroDentroZipSeleccionado != null)
            {
                return (int)ficheroDentroZipSeleccionado.Tag;
            }
            return -1;
        }
        /// <summary>
        /// Maps the declared content type to an image index in the file icon list; any type not
        /// listed uses the generic icon 8.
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
        /// Same icon mapping as the overload above, but decided from the file extension without
        /// regard to case, so DOCX and XLSX share the icons of DOC and XLS.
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
            groupFirmas.Hide();
            groupDocumentoPie.Dock = DockStyle.Fill;
            ctrlSelecFicFirm.ReadOnly = false;
            // Clearing the documents and signature data first makes the later AjustarBotones call
            // take its empty path and hide the button group.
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

        /// <summary>
        /// Releases only the viewer that is currently active: the Word ActiveX document is closed,
        /// the browser is emptied, and the PDF and image viewers are reset and hidden together with
        /// their buttons.
        /// </summary>
        private void CerrarFicheroContenido()
        {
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

        /// <summary>
        /// Opens the signature detail dialog for the eDOC message signature of the selected
        /// document; if the signature file is missing or does not decode, a message is shown
        /// instead.
        /// </summary>
        private void CargarFirmaEDOC()
        {
            DocumentoFirmado docu = docus[IndiceDocumentoSeleccionado()];
            bool mostrado = false;
            if (docu.PathFirmaEdoc != string.Empty && File.Exists(docu.PathFirmaEdoc))
            {
                bool tieneTimeSpam = false;
                ASN1PKCS7 pkcs7Mensaje = new ASN1PKCS7();
                // A return value of 1 from DecodeByPath means the file decoded successfully.
                if (pkcs7Mensaje.DecodeByPath(docu.PathFirmaEdoc) == 1)
                {
                    mostrado = true;
                    ASN1TimeStampToken tstTimeSpam = null;
                    ASN1TSAResponse tsaResponse;
                    if (docu.PathTimeSpamEdoc != string.Empty && File.Exists(docu.PathTimeSpamEdoc))
                    {
                        tstTimeSpam = new ASN1TimeStampToken();
                        // When the file does not decode as a time stamp token it is tried as a
                        // full TSA response, and only that case sets tieneTimeSpam.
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

                    // The unzipped eDOC is used when it exists on disk; otherwise the path of the
                    // packaged eDOC is passed.
                    if (docu.PathEdocDescomprimido != null && File.Exists(docu.PathEdocDescomprimido))
                    {
                        frmFirma frm = null;
                        // The time stamp path is passed in a different argument position depending
                        // on whether it decoded as a TSA response or not.
                        if (tieneTimeSpam)
                        {
                            frm = new frmFirma(docu.PathFirmaEdoc, docu.PathEdocDescomprimido, docu.PathVerificacionMensajeEDOC, docu.PathTimeSpamEdoc, null, PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, 0, 0, true);
                        }
                        else
                        {
                            frm = new frmFirma(docu.PathFirmaEdoc, docu.PathEdocDescomprimido, docu.PathVerificacionMensajeEDOC, null, docu.PathTimeSpamEdoc, PestannaVisible.General,_xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, 0, 0, true);
                        }
                        frm.ShowDialog();
                        // When the dialog added an OCSP verification the package changed on disk,
                        // so it is reloaded.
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
            // Log files rotate at 5242880 bytes, that is 5 MB, and the file name carries the
            // current day so each day writes its own log.
            TSTConfig configTST = new TSTConfig();
            string pathLog = Application.StartupPath;
            int tamañoLogEnBytes = 5242880;
            configTST.SetLogConfiguration2(pathLog + "\\log-" + DateTime.Today.ToLongDateString() , 9, tamañoLogEnBytes);
        }

        /// <summary>
        /// The current content is closed before the global verification dialog opens and reloaded
        /// afterwards, so any change made by the dialog is shown.
        /// </summary>
        private void MostrarVerificacionGlobal()
        {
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
            // Configuration is read from VA.xml in the application folder, using only the first
            // row of its first table.
            dsConfig = new DataSet();
            dsConfig.ReadXml(Application.StartupPath + @"\VA.xml");
            urlVA = dsConfig.Tables[0].Rows[0]["LDAP_HOST"].ToString();
            urlTSA = dsConfig.Tables[0].Rows[0]["TSA_HOST"].ToString();
            if (int.TryParse(dsConfig.Tables[0].Rows[0]["TSA_PORT"].ToString(), out portTSA))
            {
                portTSA = int.Parse(dsConfig.Tables[0].Rows[0]["TSA_PORT"].ToString());
            }
            urlXSDTSA = @"http://www.registry.example/schema/TimeStamp/RENTERIX_eTimeStamp.xsd";
            // The whole file is also kept as raw text because the signature dialogs receive the
            // configuration as a string.
            _xmlComfig = File.ReadAllText(Application.StartupPath + @"\VA.xml", Encoding.UTF8);
        }

        /// <summary>
        /// Inicializa la ventana y la hace visible
        /// </summary>
        /// <param name="pathFichero">Path del paquete .zip o de un documento firmafo</param>
        public static void AbrirFichero(string pathFichero)
        {
            frmVisorEFirma visor = new frmVisorEFirma();
            visor.Show();
            visor._pathZip = pathFichero;
            visor.CargarZip();
        }

        /// <summary>
        /// Produces, for every document, a copy with the signature text added and stores its path
        /// in PathDocumentoPieFirma; each copy is written next to the original under a name made
        /// from the current tick count and the original extension.
        /// </summary>
        public List<DocumentoFirmado> DocumentosFirmadosConPieFirmaAñadido()
        {
            for (int i = 0; i < docus.Count; i++)
            {
                string pathDestino = Path.GetDirectoryName(docus[i].PathDocumento) + "\\" + DateTime.Now.Ticks + Path.GetExtension(docus[i].PathDocumento);
                docus[i].PieFirmaAnnadido = true;

                string pathTemporal;
                switch (docus[i].TipoFicheroDocumentoContenido)
                {
                    case FicheroTypeTipo_Formato.HTM:
                        pathTemporal = PathDocumentoXML(docus[i]);
                        AnnadirPieFirmaFicheroTextoPlano(pathTemporal, pathDestino, i);
                        docus[i].PathDocumentoPieFirma = pathTemporal;
                        break;
                    case FicheroTypeTipo_Formato.DOC:
                        try
                        {
                            visorWord.AbrirDocumentoActiveX(docus[i].PathDocumento, false, RENTERIX.ARQ.Controles.Office.ContenedorOffice.EnumTipoDocumento.Docs);
                            object documento = visorWord.AxFramerControl.ActiveDocument;
                            if (documento is Microsoft.Office.Interop.Word.Document)
                            {
                                visorWord.AgregarLineas(TextoFirmaDocumento(), string.Empty, string.Empty);
                            }
                            visorWord.GuardarDocumento(pathDestino);
                            // The footer path is set only when saving succeeded; if opening or
                            // saving fails, the path keeps its previous value.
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
                            // If the footer cannot be added, the original document is used so
                            // every PDF still gets a path.
                            docus[i].PathDocumentoPieFirma = docus[i].PathDocumento;
                        }
                        break;
                    case FicheroTypeTipo_Formato.RTF:
                        rtBox.LoadFile(docus[i].PathDocumento);
                        // Three blank lines separate the document body from the footer, which is
                        // then written in italic 8.5 point type.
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
                    // XML documents get no footer; only the path returned by PathDocumentoXML is
                    // recorded.
                    case FicheroTypeTipo_Formato.XML://XML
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

        /// <summary>
        /// Writes the signature text on every page of the PDF and saves it to the new path; on any
        /// error the original file is copied unchanged instead.
        /// </summary>
        private void ConcatenarPDF(string pathOriginal, string pathNuevo, int index)
        {
            try
            {
                double alto;
                double ancho;
                gtPDFDocumentX documentoPDF = new gtPDFDocumentXClass();
                documentoPDF.ActivateLicense("PDFTOOLKIT-LICENSE-KEY");
                documentoPDF.LoadFromFile(pathOriginal);
                documentoPDF.GetPageSize(1, TxgtMeasurementUnit.umPoint, out ancho, out alto);
                // The vertical position moves up 30 points for each signature row; for example
                // with 3 signatures it is 90 points less than the first page measure.
                double espacioAlto = ancho - 30 * (dsFirmas.Tables[0].Rows.Count);
                for (int i = 0; i < documentoPDF.GetPageCount(); i++)
                {
                    documentoPDF.TextOutOnPage("<Font Face = " + Convert.ToChar(34) + "Times New Roman" + Convert.ToChar(34) + " Size= 6 Color = Black> " + TextoFirmaDocumento() + "</Font>", (i + 1).ToString(), 10, espacioAlto);
                }
                documentoPDF.ShowSetupDialog = false;
                documentoPDF.SaveToFile(pathNuevo);
            }
            catch
            {
                File.Copy(pathOriginal, pathNuevo);
            }

        }

        protected string TextoFirmaDocumento()
        {
            return TextoFirmasDocumentoStringBuiler().ToString();
        }

        /// <summary>
        /// Builds one block per signature row: a correct or incorrect label from VAL_FIRM, where
        /// only the value 1 counts as correct, then the signer, and the time stamp line only when
        /// TIMESPAM holds a value.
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
