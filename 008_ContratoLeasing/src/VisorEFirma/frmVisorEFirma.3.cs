using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using AplicacionPreload;
using com.renterix.security;
using com.renterix.security.serializacion;
using Leadtools;
using Leadtools.Codecs;
using ManejoXML;
using RENTERIX.ARQ.Controles.Office;
using PDFtoolkitNET;
using PDFtoolkitX; 
using System.Xml;

namespace VisorEFirma
{
	// Clase principal del proyecto VisorEFirma
	public partial class frmVisorEFirma : RibbonForm
	{
		// Función que descarga el fichero internamente descomprimido que ha sido añadido a la lista que se mostrará en el control Ribbon.
		protected virtual void btnGuardar_Click(object sender, System.EventArgs e)
		{			string path = "", fileName = "";
			SaveFileDialog sFichero = new SaveFileDialog();
			sFichero.AddExtension = true;
			// For an archive, the Id of the ribbon item the user picked is used as the index into
			// ListaPathsFicherosDescomprimidos. The item Ids must therefore match the positions in
			// that list.
			if (docus[IndiceDocumentoSeleccionado()].TipoFicheroDocumentoContenido == FicheroTypeTipo_Formato.Comprimido)
			{
				// Fichero dentro de zip
				path = docus[IndiceDocumentoSeleccionado()].ListaPathsFicherosDescomprimidos[((BarItem)ficheroDentroZipSeleccionado).Id];
			}
			else
			{
				// Fichero a secas
				path = docus[IndiceDocumentoSeleccionado()].PathDocumento;
			}
			fileName = Path.GetExtension(path);

			// The filter is built from the file's own extension, e.g. ".pdf" gives "Archivos .PDF
			// |*.PDF", so the copy keeps the original type.
			sFichero.Filter = "Archivos " + fileName.ToUpper() + " |*" + fileName.ToUpper();
			if (sFichero.ShowDialog() == DialogResult.OK)
			{
				// Overwriting is allowed, since the file name has already been accepted in the
				// save dialog.
				File.Copy(path, sFichero.FileName, true);
			}
		}

		private void barButtonGuardarCopia_ItemClick(object sender, ItemClickEventArgs e)
		{
			SaveFileDialog sFichero = new SaveFileDialog();
			sFichero.AddExtension = true;
			// Saves the archive or signed file that was opened (_pathZip) as it is, not the
			// document being shown.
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
			// Printing goes to whichever viewer is currently active. If the web browser is active,
			// its own print dialog is used.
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
							// Single Word files are printed from PathDocumentoPieFirma, while
							// files inside an archive are printed from the extracted file. Only
							// .doc, .docx, .xls and .xlsx are printed this way.
							if (docus[IndiceDocumentoSeleccionado()].TipoFicheroDocumentoContenido != FicheroTypeTipo_Formato.Comprimido)
								path = docus[IndiceDocumentoSeleccionado()].PathDocumentoPieFirma;
							else
								path = docus[IndiceDocumentoSeleccionado()].ListaPathsFicherosDescomprimidos[((BarItem)ficheroDentroZipSeleccionado).Id];
							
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
								// This must come before Print: printTif_PrintPage prints from the
								// current page onwards, so without it printing would start
								// wherever the user had left the viewer.
								visorImagen.Image.Page = 1;
								// The list is emptied at the start of each print run, so it only
								// ever holds the temporary files from the latest run.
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
								// A new PrintingSystem is created for each print, so the link
								// shows only the current text.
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
		/// Prints one page per call, starting from the page visorImagen.Image is on.
		/// btnImprimir_Click sets Page to 1 before calling Print, so a 3-page TIF gets calls on
		/// pages 1, 2 and 3. The third call sets HasMorePages to false, and the image is left on
		/// its last page.
		/// </summary>
		protected virtual void printTif_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Guardar la página a imprimir en un fichero .tif temporalmente.
			string path = pathCarpetaAplicacion + "\\" + DateTime.Now.Ticks + ".tif";
			codec.Save(visorImagen.Image, path,Leadtools.RasterImageFormat.Tif, 1);

			// Se añade a la lista de ficheros a borrar en el cierre de la aplicación.
			listaTifsAImprimir.Add(path);

			e.Graphics.DrawImage(System.Drawing.Image.FromFile(path), 0, 0);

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
			groupDocumentoPie.SuspendLayout();
			// The width is kept at 10 pixels less than the form width.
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
			frmConfiguracion frmConfig = new frmConfiguracion();
			frmConfig.ShowDialog();
			// The settings are reloaded once the configuration dialog closes, however it was
			// closed.
			CargarDatosConfiguracion();
		}

		private void GridDatos_DoubleClick(object sender, System.EventArgs e)
		{
			// -1 means no document is selected, and a negative FocusedRowHandle is not a data row;
			// both cases ignore the double click.
			if (!(IndiceDocumentoSeleccionado() == -1) && GridViewDatos.FocusedRowHandle >= 0)
			{
				// The view row is mapped to the data source row, so that the same index is valid
				// in dsFirmas, listaFirmas and the document's per-signature path lists even when
				// the grid is sorted. All of them must keep the same signature order.
				int row = GridViewDatos.GetDataSourceRowIndex(GridViewDatos.FocusedRowHandle);
				if (GridViewDatos.FocusedColumn == colVerifVA)
				{
					// The validation service is only contacted when the COMPROBAR cell holds "-2";
					// a double click on any other value in this column does nothing.
					if (dsFirmas.Tables[0].Rows[row]["COMPROBAR"].ToString() == "-2")
					{
						string ldapHost = string.Empty;
						try
						{
							DataSet dsVA = new DataSet();
							XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
							xmlSettings.CloseInput = true;
							xmlSettings.CheckCharacters = false;

							// The host is read from the first row of VA.xml in the application
							// folder. If the file is missing, unreadable or has no such row, the
							// catch falls back to the default address.
							dsVA.ReadXml(System.Xml.XmlReader.Create(Application.StartupPath + "\\VA.xml", xmlSettings));
							ldapHost = dsVA.Tables[0].Rows[0]["LDAP_HOST"].ToString();
						}
						catch
						{
							//Dirección por defecto del VA
							ldapHost = "http://ocsp.validacion.example";
						}
						// On success the whole archive is reloaded, so the grid and the document
						// list show the new validation data.
						if (Auxiliar.VerificarFirmaEnVA(Auxiliar.FechaLarga(dsFirmas.Tables[0].Rows[row]["TIMESPAM"].ToString()), ldapHost, _xmlComfig, listaFirmas[row], _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, IndiceDocumentoSeleccionado(), row, false))
						{
							MenuSuperior.SelectedPage = PestDatosGenerales;
							CargarZip();
						}
					}
				}
				else
				{
					string pathDocFIRMA2 = string.Empty;
					// For .pk7 and .fp7 no copy is made, and frmFirma receives an empty document
					// path.
					if (!(Path.GetExtension(_pathZip).ToLower() == ".pk7") && !(Path.GetExtension(_pathZip).ToLower() == ".fp7"))
					{
						pathDocFIRMA2 = docus[IndiceDocumentoSeleccionado()].PathDocumento + "1." + Path.GetExtension(docus[IndiceDocumentoSeleccionado()].PathDocumento);
						File.Copy(docus[IndiceDocumentoSeleccionado()].PathDocumento, pathDocFIRMA2, true);
					}
					frmFirma frm;
					// These invoices carry a single signature of their own, so the other
					// constructor is used and the row is not used to pick one.
					if (!docus[IndiceDocumentoSeleccionado()].EsFacturaEAEAT)
					{
						frm = new frmFirma(docus[IndiceDocumentoSeleccionado()].ListaPathFirmas[row], pathDocFIRMA2, docus[IndiceDocumentoSeleccionado()].ListaPathVerificacionesFirma[row], docus[IndiceDocumentoSeleccionado()].ListaPathPeticionesSellosFirma[row], docus[IndiceDocumentoSeleccionado()].ListaPathSellosFirma[row], PestannaVisible.General, _xmlComfig, _pathZip, docus[IndiceDocumentoSeleccionado()].PerteneceAEDoc, IndiceDocumentoSeleccionado(), row, false);
					}
					else
					{
						frm = new frmFirma(docus[IndiceDocumentoSeleccionado()].FirmaFacturaEAEAT, pathDocFIRMA2, _xmlComfig);
					}
					frm.ShowDialog(this);
					// The archive is reloaded only if the dialog reports that OCSP data was added.
					if (frm.OCSPAgregado)
					{
						MenuSuperior.SelectedPage = PestDatosGenerales;
						CargarZip();
					}
				}
			}
		}

		private void GridControlFirmaEdocPestanna_DoubleClick(object sender, System.EventArgs e)
		{
			if (GridViewFirmaEdocPestanna.FocusedRowHandle >= 0)
			{
				int row = 0;
				if (GridViewFirmaEdocPestanna.FocusedColumn == columnVerifVAEdoc)
				{
					// Only when COMPROBAR is "-2" does a click in the VA column contact the
					// validation service. A click in any other column opens the EDOC signature.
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
						// The EDOC signature is checked with document and row indexes of 0, and
						// the last argument is true, unlike the document signatures in
						// GridDatos_DoubleClick.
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
			// valor selects the tab: 0 is Ficheros, 1 is Firmas, 2 is Firma Edoc. Any other value
			// changes nothing.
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
					// The index is checked against Count before docus is indexed, so this tab can
					// be shown with no document loaded; in that case groupFirmaEdoc is shown.
					if (docus != null && this.IndiceDocumentoSeleccionado() < docus.Count && docus[IndiceDocumentoSeleccionado()].EsEfirma)
					{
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
			groupFirmas.Show();
			GridDatos.Show();
			SuspendLayout();
			// The document panel is placed straight below the signature panel, which is why it can
			// no longer be docked to fill the form.
			groupDocumentoPie.Location = new Point(groupFirmas.Location.X, groupFirmas.Location.Y + groupFirmas.Size.Height);
			groupDocumentoPie.Dock = DockStyle.None;
			groupDocumentoPie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			groupDocumentoPie.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			groupDocumentoPie.Dock = DockStyle.None;
			// The height left for the document is the form height minus the signature panel and
			// the ribbon, with 30 pixels of margin.
			groupDocumentoPie.Size = new Size(groupFirmas.Size.Width, this.Size.Height - groupFirmas.Height - MenuSuperior.Height - 30);
			ResumeLayout();
		}
		
		protected void OcultarPanelFirmasDocumento()
		{
			groupFirmas.Hide();
			GridDatos.Hide();
			do
			{
				;
			} while (this.GridDatos.Visible);
			// Fill docking is only applied once the signature grid is hidden, so the document
			// takes the freed space.
			groupDocumentoPie.Dock = DockStyle.Fill;
		} 

		#region Métodos para cargar el Zip y los Documentos
		// Método para cargar el zip seleccionado en la interfaz mediante la ruta.
		protected void CargarZip()
		{
			// The worker is started before the wait form is shown because ShowDialog blocks until
			// the form is closed. Argument 1 selects loading the archive; 2 is used for a single
			// document.
			PestDatosGenerales.Visible = true;
			// The previously chosen file inside an archive is cleared, because its Id would not be
			// valid for the newly loaded archive.
			ficheroDentroZipSeleccionado = null;
			this.back.RunWorkerAsync(1);	
			espere = new formPreload(this);
			espere.ShowDialog();
		}

		// Método para cargar un Documento que ya hemos comajeado con el control Ribbon de los ficheros internos de un zip, o 
		// un documento al uqe no le hecho falta.
		private void CargarDocumentoSeleccionado()
		{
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
				// With no document selected, the signature grid and its caption are cleared so no
				// signatures from an earlier document remain.
				listaFirmas.Clear();
                groupFirmas.Text = Mensajes.Literales.Firmas;
				GridDatos.DataSource = null;
				GridDatos.DataMember = null;
			}
		}

		// Método para recargar el grid de firmas y el formulario dependiendo del documento seleccionado en el Ribbon
		private void CargarDatos(int index)
		{
			OcultarPanelFirmasDocumento();
			CargarGridFirmas(index);
			CargarLileralesFormulario();
		}

		// Carga de los literales del formulario en función del documento y firma seleccionada
		protected virtual void CargarLileralesFormulario()
		{
			if (docus != null)
			{
			    // The tab caption shows the document count, e.g. "Documentos(3)". The signature
			    // caption also needs a selected index before it reads the document.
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
			if (docus != null & index >= 0)
			{
				// Indica si el documento se termina mostrando en el webBrowser.
				bool mostrarEnNavegador = false;
				// Single files are sorted by their detected content type. Files inside an archive
				// (the else branch) are sorted by the extension of the extracted file.
				if (docus[index].TipoFicheroDocumentoContenido != FicheroTypeTipo_Formato.Comprimido)
				{
					switch (docus[index].TipoFicheroDocumentoContenido)
					{
						case FicheroTypeTipo_Formato.imagen:
						case FicheroTypeTipo_Formato.HTML:
							#region Se carga el fichero IMAGEN
							// Images and HTML are handed straight to the web browser below, so the
							// wait form is closed here.
							if (espere.Visible) espere.Close();
							mostrarEnNavegador = true;
							#endregion
							break;
						case FicheroTypeTipo_Formato.Word:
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
								documento.LoadFromFile(docus[index].PathDocumentoPieFirma);
								#endregion
								pdfViewer.PDFDocument = documento;
								pdfViewer.Active = true;
								// Se cambia el control activo.
								controlActivo = pdfViewer;
							}
							else
							{
								mostrarEnNavegador = true;
							}
							#endregion
							break;
						case FicheroTypeTipo_Formato.texto:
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
						case FicheroTypeTipo_Formato.Excel:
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
						// Only the web browser path goes through PathCorregidoSegúnPlataforma,
						// because new Uri needs the path in that form.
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
						string path = docus[index].ListaPathsFicherosDescomprimidos[((BarItem)ficheroDentroZipSeleccionado).Id];
						string pathDoc2 = string.Empty;
						// Inside an archive the web browser is the default. Each branch that
						// manages to show the file in its own viewer sets this flag back to false.
						// So a Word or Excel file that fails to open, a PDF when Acrobat Reader is
						// installed, XML, TXT, ASC and unknown extensions all end up in the
						// browser.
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
							// The extracted file's path goes through PathDocumentoXML before being
							// turned into a Uri.
							pathDoc2 = PathCorregidoSegúnPlataforma(PathDocumentoXML(path));
							wb.Url = new Uri(pathDoc2);
							// Se cambia el control activo.
							controlActivo = wb;
							#endregion
						}
					}
				}
				// This runs after controlActivo has been set, so the buttons follow whichever
				// viewer ended up active.
				AjustarBotones();
			}
		}

		protected static string PathCorregidoSegúnPlataforma(string pathOriginal)
		{
			var path1 = pathOriginal.Replace(@"\\", @"\");
			var path2 = path1.Replace(@"\", Path.AltDirectorySeparatorChar.ToString());
			return path2;
		}

		// Comprueba si el DOCUMENTO es o no XML
		// Devuelve la ruta donde está en XML(si es que hay que hacer la llamada al método) para formar el path final.
		private string PathDocumentoXML(com.renterix.security.DocumentoFirmado edoc)
		{
			string path = string.Empty;
			// A document counts as XML if its footer file has the exact lower-case extension
			// ".xml" or its content type is XML. In that case the path goes through the string
			// overload; otherwise PathDocumento is returned unchanged.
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
			try
			{
				XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
				settings.CloseInput = true;

				XmlDocument doc = new XmlDocument();
				try
				{
					// UTF-8 is tried first. If loading fails, the file is read again as
					// ISO-8859-1.
					doc.Load(System.Xml.XmlReader.Create(new StreamReader(path, Encoding.UTF8), settings));
				}
				catch
				{
					doc.Load(System.Xml.XmlReader.Create(new StreamReader(path, Encoding.GetEncoding("ISO-8859-1")), settings));
				}

				// The name of the child node at indiceAtributo is checked first; the prefix of
				// InnerXml is checked as a second way. Any failure, including an unreadable file,
				// gives false.
				if (doc.HasChildNodes && doc.ChildNodes.Count > indiceAtributo && doc.ChildNodes[indiceAtributo].Name.StartsWith(atributo))
				{
					return true;
				}
				if (doc.InnerXml.StartsWith("<" + atributo)) return true;
				return false;
			}
			catch (Exception ex)
			{
				string exception = ex.Message;
				return false;
			}
		}

		// Método que alerta de si el XML empieza por un atributo determinado, buscándolo en el segundo nodo
		private bool ComienzaConAtributo(string path, string atributo)
		{
			// Index 1 is the second child node, which is the root element when the file begins
			// with an XML declaration.
			return ComienzaConAtributo(path, atributo, 1);
		}
		#endregion
	}
}
