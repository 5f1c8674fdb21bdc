/*
 * Hosts Word or Excel documents inside a docked DSOFramer ActiveX control and drives them through
 * the Office interop libraries. Byte streams are written to a timestamped file under RutaTemporal,
 * opened in the control by AbrirDocumentoActiveX, and later saved back and read into a
 * MemoryStream, with the file deleted when it was temporary. AbrirDocumentoActiveX is the only
 * place that sets _axFrameControl, so every method that reaches ActiveDocument needs a document
 * opened first. NombreFichero and EsFicheroTemporal track that document until
 * CerrarDocumentoActiveX clears them. Other members edit the active Word document through its
 * selection: they insert XML nodes and text, find and replace backslash markers, manage protection
 * ranges, export PDF and print. Many methods report failure by returning false rather than
 * throwing.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace RENTERIX.ARQ.Controles.Office
{
    public partial class ContenedorOffice : System.Windows.Forms.UserControl, IContenedorOffice
    {
        /// <summary>
        /// Through ToString, each member's name becomes the extension of the temporary files, in
        /// the case written here, so DOCX gives a path ending in ".DOCX".
        /// </summary>
        public enum EnumExtensionDocumento
        {
            XML,
            DOC,
            RTF,
            TXT,
            DOCX
        }

        public enum CategoriaVariable
        {
            Acto = 1,
            Generica = 2
        }
        #region Variables

        /// <summary>
        /// Picks the ProgID that AbrirDocumentoActiveX passes to the ActiveX control: Excel opens
        /// as "Excel.Sheet" and every other value as "Word.Document".
        /// </summary>
        public enum EnumTipoDocumento
        {
            Word = 4,
            Excel = 5
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Assigned only by AbrirDocumentoActiveX, from AxFramerControl, and read by nearly every
        /// other method. Before the first call to that method it is null, so those methods throw or
        /// return false.
        /// </summary>
        protected AxDSOFramer.AxFramerControl _axFrameControl;
        /// <summary>
        /// Path of the document open in the control. The open methods set it, and
        /// CerrarDocumentoActiveX and the failure paths reset it to "".
        /// </summary>
        protected string _nombreFichero;
        /// <summary>
        /// Folder prefix for the timestamped files. It is concatenated with no separator added, so
        /// it needs its trailing separator for the files to land inside that folder.
        /// </summary>
        protected string _rutaTemporal;
        /// <summary>
        /// Schema location and namespace that
        /// AbrirDocumentoDesdeStreamSinIniciarObjetoForzandoCerradoDoc attaches to a document; an
        /// empty _nombreXSD skips the schema step.
        /// </summary>
        private string _nombreXSD, _xmlNamespaces;
        /// <summary>
        /// True only while the open document is a file this control wrote from a stream.
        /// CerrarDocumentoRecuperandoStream saves such a file before closing and deletes it after
        /// reading.
        /// </summary>
        protected bool _esFicheroTemporal;
        private bool _abroFicheroVacio;
        /// <summary>
        /// Save format used by RecuperarStream and CerrarDocumentoRecuperandoStream. The
        /// constructor sets it to 0 and the public TipoFormato has no setter, so only code with
        /// access to this protected field changes it.
        /// </summary>
        protected Microsoft.Office.Interop.Word.WdSaveFormat _tipoFormato;

        #endregion
        #region Constructor

        /// <summary>
        /// The string fields start as "" rather than null, so the path concatenations and
        /// IsNullOrEmpty checks behave the same before any property is set; _abroFicheroVacio keeps
        /// its default false.
        /// </summary>
        public ContenedorOffice()
        {
            this._nombreFichero = "";
            this._rutaTemporal = "";
            this._esFicheroTemporal = false;
            this._tipoFormato = 0;
            this._nombreXSD = "";
            this._xmlNamespaces = "";
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer code creates, docks and initialises the ActiveX control through this
        /// property. Document methods do not read it directly; they use _axFrameControl, which is
        /// copied from it on each AbrirDocumentoActiveX call.
        /// </summary>
        public virtual AxDSOFramer.AxFramerControl AxFramerControl { get; set; }

        /// <summary>
        /// The saved OcxState is restored from the resources between BeginInit and EndInit, and the
        /// ActiveX control is docked to fill the whole user control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContenedorOffice));
            this.AxFramerControl = new AxDSOFramer.AxFramerControl();
            ((System.ComponentModel.ISupportInitialize)(this.AxFramerControl)).BeginInit();
            this.SuspendLayout();
            // AxFramerControl
            this.AxFramerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AxFramerControl.Enabled = true;
            this.AxFramerControl.Location = new System.Drawing.Point(0, 0);
            this.AxFramerControl.Name = "AxFramerControl";
            this.AxFramerControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxFramerControl.OcxState")));
            this.AxFramerControl.Size = new System.Drawing.Size(168, 168);
            this.AxFramerControl.TabIndex = 0;
            // ContenedorOffice
            this.Controls.Add(this.AxFramerControl);
            this.Name = "ContenedorOffice";
            this.Size = new System.Drawing.Size(168, 168);
            ((System.ComponentModel.ISupportInitialize)(this.AxFramerControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #region GetterSetter

        /// <summary>
        /// Set only by the open and close methods, so callers can read the current path but not
        /// change it.
        /// </summary>
        public string NombreFichero
        {
            get { return this._nombreFichero; }
        }
        /// <summary>
        /// Prefix for every timestamped file; it must be set before calling any method that writes
        /// or opens a stream, and CerrarDocumentoActiveX resets it.
        /// </summary>
        public string RutaTemporal
        {
            get { return this._rutaTemporal; }
            set { this._rutaTemporal = value; }
        }
        public bool EsFicheroTemporal
        {
            get { return this._esFicheroTemporal; }
        }
        public Microsoft.Office.Interop.Word.WdSaveFormat TipoFormato
        {
            get { return this._tipoFormato; }
        }
        /// <summary>
        /// Schema location read when a stream is opened; empty means no schema is attached.
        /// </summary>
        public string NombreXSD
        {
            get { return this._nombreXSD; }
            set { this._nombreXSD = value; }
        }
        public string XmlNamespaces
        {
            get { return this._xmlNamespaces; }
            set { this._xmlNamespaces = value; }
        }
        public bool AbroFicheroVacio
        {
            get { return this._abroFicheroVacio; }
            set { this._abroFicheroVacio = value; }
        }

        #endregion

        #region Métodos

        #region Control and document events

        #region Apertura Fichero Local

        /// <summary>
        /// Abre en el control un documento indicado.
        /// </summary>
        /// <param name="nombreFichero">Nombre del fichero a abrir.</param>
        /// <param name="soloLectura">Indica si debe de abrir el documento en modo Solo lectura.</param>
        public bool AbrirDocumentoActiveX(string nombreFichero, bool soloLectura, EnumTipoDocumento tipoDocumento)
        {
            // Any exception from the ActiveX Open, such as a path the control cannot load, is
            // caught and turned into false.
            try
            {
                // Taking the reference here is what makes the other methods usable, since they all
                // reach the document through _axFrameControl.
                this._axFrameControl = this.AxFramerControl;
                Object nF = nombreFichero;
                Object sL = soloLectura;
                Object oMissing = System.Reflection.Missing.Value;

                // Only Excel maps to the spreadsheet ProgID; Word and any other value open as a
                // Word document.
                Object tipoDoc = tipoDocumento == EnumTipoDocumento.Excel ? "Excel.Sheet" : "Word.Document";

                // The name is stored before Open runs, so when Open throws, the field still holds
                // the new path; the stream-based callers reset it when this returns false.
                this._nombreFichero = nombreFichero;
                this.AxFramerControl.Open(nF, sL, tipoDoc, oMissing, oMissing);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Abre un documento de Excel.
        /// </summary>
        /// <param name="nombreFichero">Recibe el nombre del fichero</param>
        public bool AbrirDocumentoExcel(string nombreFichero)
        {
            // Returns true only when the workbook opens without error, so it works as a check that
            // Excel can read the file. Any failure, including one in Quit, is shown in a message
            // box and gives false.
            try
            {
                // This starts a separate Excel process with its own workbook. The workbook is not
                // shown in this control; it is closed and the process quit before returning.
                Excel.Application excel = new Excel.ApplicationClass();
                try
                {
                    // The Missing.Value arguments leave every other open option at Excel's
                    // default, and the Close with false on the next line leaves the file unchanged
                    // on disk.
                    Excel.Workbook workBook = excel.Workbooks.Open(nombreFichero, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    ((Excel._Workbook)workBook).Close(false, Missing.Value, Missing.Value);
                    return true;
                }
                finally
                {
                    ((Excel._Application)excel).Quit();
                    // Releasing the runtime callable wrapper after Quit drops this process's
                    // reference to that Excel instance.
                    if (Marshal.IsComObject(excel))
                        Marshal.ReleaseComObject(excel);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error accessing Excel: " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Envía a impresión el documento activo del control indicado en la impresora y con las condiciones especificadas en los parámetros.
        /// </summary>
        /// <param name="nombreFichero">Nombre del documento con el que vamos a trabajar.</param>
        /// <param name="nombreImpresora">Nombre de la impresora de red.</param>
        public void ImprimirDocumentoWord(string nombreFichero, string nombreImpresora)
        {
            // Nothing is printed when the open fails, so a document still loaded from before is
            // not printed in its place.
            if (this.AbrirDocumentoActiveX(nombreFichero, false, EnumTipoDocumento.Word)
                && this._axFrameControl != null)
            {
                // The cast relies on the Word type passed to AbrirDocumentoActiveX, which makes
                // the control load the file as a Word document.
                Word.Document worddoc = (Word.Document)this._axFrameControl.ActiveDocument;

                //activamos la hoja (por si tiene varías hojas)
                worddoc.Activate();
                // An empty or null printer name leaves Word's current active printer in place. A
                // name given here changes ActivePrinter for the Word application, so later prints
                // from it also go there.
                if (!string.IsNullOrEmpty(nombreImpresora))
                    //CambiomosamombreImpresoraencasodeserdiferenteentreusuarios.
                    worddoc.Application.ActivePrinter = nombreImpresora;

                object oMissing = System.Reflection.Missing.Value;
                // All PrintOut arguments are omitted, so Word prints with its current settings.
                worddoc.Application.PrintOut(ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            }
        }

        /// <summary>
        /// Prints numeroCopias copies by repeating the print job rather than passing a copy count.
        /// With zero or a negative count the loop body never runs and nothing is printed, although
        /// the document is still opened.
        /// </summary>
        public void ImprimirDocumentoWord(string nombreFichero, string nombreImpresora, int numeroCopias)
        {
            if (this.AbrirDocumentoActiveX(nombreFichero, false, EnumTipoDocumento.Word)
                && this._axFrameControl != null)
            {
                Word.Document worddoc = (Word.Document)this._axFrameControl.ActiveDocument;
                //activamos la hoja (por si tiene varías hojas)
                worddoc.Activate();
                if (!string.IsNullOrEmpty(nombreImpresora))
                    //CambiomosamombreImpresoraencasodeserdiferenteentreusuarios.
                    worddoc.Application.ActivePrinter = nombreImpresora;

                object oMissing = System.Reflection.Missing.Value;
                // Each pass sends a separate job, so a count of 3 gives three jobs.
                for (int i = 1; i <= numeroCopias; i++)
                {

                    worddoc.Application.PrintOut(ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing);
                }
            }
        }

        /// <summary>
        /// Unlike the Word overloads, this passes the copy count to a single PrintOutEx call, with
        /// 1 when the argument is omitted.
        /// </summary>
        public void ImprimirDocumentoExcel(string nombreFichero, string nombreImpresora, int numerodeCopias = 1)
        {
            if (this.AbrirDocumentoActiveX(nombreFichero, false, EnumTipoDocumento.Excel)
                && this._axFrameControl != null)
            {
                // The Excel type passed above makes the control load the file as a workbook, which
                // this cast relies on.
                Excel.Workbook excelDoc = (Excel.Workbook)this._axFrameControl.ActiveDocument;

                //activamos la hoja (por si tiene varías hojas)
                excelDoc.Activate();
                if (!string.IsNullOrEmpty(nombreImpresora))
                    //CambiomosamombreImpresoraencasodeserdiferenteentreusuarios.
                    excelDoc.Application.ActivePrinter = nombreImpresora;

                // The printer is also passed as ActivePrinter. A failed print throws to the caller,
                // as in the Word methods.
                excelDoc.PrintOutEx(Missing.Value, Missing.Value, numerodeCopias, Missing.Value, nombreImpresora,
                                  Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
        }

        /// <summary>
        /// Appends three lines at the end of the active Word document and needs a document already
        /// open in the control.
        /// </summary>
        public void AgregarLineas(string linea1, string linea2, string linea3)
        {
            Word.Document worddoc = (Word.Document)this._axFrameControl.ActiveDocument;

            // A paragraph break first separates the new lines from the existing text.
            worddoc.Characters.Last.InsertAfter("\r");
            // The size is set on whichever character is last once that break is in place, before
            // any of the three lines is added.
            worddoc.Characters.Last.Font.Size = 6.5f;
            worddoc.Characters.Last.InsertAfter(linea1 + "\r");
            worddoc.Characters.Last.InsertAfter(linea2 + "\r");
            // The third line gets no trailing break.
            worddoc.Characters.Last.InsertAfter(linea3);
        }

        /// <summary>
        /// Removes every backslash-delimited marker from the active Word document. The loop below
        /// collects the markers from the text, and each one is then replaced with "" by
        /// BusquedaYRemplazo. For example, the text a\X1\b\X2\c yields \X1\ and \X2\, and the
        /// document becomes abc.
        /// </summary>
        public void BorrarVariablesAntiguas()
        {

            Word.Document worddoc = (Word.Document)this._axFrameControl.ActiveDocument;
            ArrayList arrayMarcasAntiguas = new ArrayList();
            string varAntigua;
            // Cutting texto below only reassigns this local string; the document itself changes
            // only through BusquedaYRemplazo at the end.
            string texto = worddoc.Content.Text;

            #region Recortamos todas las variables con las marcas antiguas
            if (texto.Contains("\\"))
            {
                // The first marker is read between the first and second backslash. If there is
                // only one backslash, IndexOf returns -1 on the next line and Substring throws to
                // the caller.
                texto = texto.Substring(texto.IndexOf("\\") + 1);
                varAntigua = texto.Substring(0, texto.IndexOf("\\"));
                varAntigua = "\\" + varAntigua + "\\";
                arrayMarcasAntiguas.Add(varAntigua);

                // With a\X1\b\X2\c the text is now X1\b\X2\c. Each pass drops the backslash that
                // closes the last marker, which leaves b\X2\c. It then opens the next marker,
                // leaving X2\c, and records \X2\ when another backslash closes it.
                while (texto.Contains("\\"))
                {
                    try //Capturamos codigo para evitar excepciones.
                    {
                        // Each step moves the text past the next backslash, which closes the
                        // last marker found.
                        int cantidad = texto.IndexOf("\\") + 1;
                        int longitud = texto.Length - cantidad;
                        texto = texto.Substring((texto.IndexOf("\\") + 1), longitud);
                    }
                    catch (Exception ex)
                    {
                        return;
                    }

                    if (texto.Contains("\\"))
                    {
                        texto = texto.Substring(texto.IndexOf("\\") + 1);
                        // An opening backslash with no partner left is ignored, and the loop ends
                        // once no backslash remains.
                        if (texto == string.Empty || !(texto.Contains("\\")))
                        {
                            //no hago nada,solo para meter esta cond
                        }
                        else
                        {
                            varAntigua = texto.Substring(0, texto.IndexOf("\\"));
                            varAntigua = "\\" + varAntigua + "\\";
                            // A marker that occurs more than once is recorded each time; the later
                            // replacements find nothing and change nothing.
                            arrayMarcasAntiguas.Add(varAntigua);
                        }
                    }
                }
            }
            #endregion

            // Only the full \name\ strings are searched for, so the text between markers stays in
            // place.
            if (arrayMarcasAntiguas.Count > 0)
            {
                for (int i = 0; i <= (arrayMarcasAntiguas.Count - 1); i++)
                {

                    this.BusquedaYRemplazo(arrayMarcasAntiguas[i].ToString(), "");

                }
            }
        }

        /// <summary>
        /// Replaces every occurrence of marcaBuscada with reemplazo across the active Word
        /// document, matching the literal text without regard to case or whole words.
        /// </summary>
        public void BusquedaYRemplazo(string marcaBuscada, string reemplazo)
        {
            Word.Document word = (Word.Document)this._axFrameControl.ActiveDocument;
            Word.Application myApp = word.Application;
            // Clearing the formatting first keeps a format criterion left on the selection's Find
            // object by an earlier search from restricting this one.
            myApp.Selection.Find.ClearFormatting();
            Word.Find find = myApp.Selection.Find;
            find.Text = marcaBuscada;
            find.Replacement.Text = reemplazo;
            find.Forward = true;
            // wdFindContinue wraps from the end back to the start, so occurrences before the
            // cursor are replaced too.
            find.Wrap = Word.WdFindWrap.wdFindContinue;
            find.Format = false;
            find.MatchCase = false;
            find.MatchWholeWord = false;
            find.MatchWildcards = false;
            find.MatchSoundsLike = false;
            find.MatchAllWordForms = false;
            // Only the local reference is dropped; the settings stay on the selection's Find
            // object, which find2 reads again below.
            find = null;
            Word.Find find2 = myApp.Selection.Find;
            object findText = System.Reflection.Missing.Value;
            object matchCase = System.Reflection.Missing.Value;
            object matchWholeWord = System.Reflection.Missing.Value;
            object matchWildcards = System.Reflection.Missing.Value;
            object matchSoundsLike = System.Reflection.Missing.Value;
            object matchAllWordForms = System.Reflection.Missing.Value;
            object forward = System.Reflection.Missing.Value;
            object wrap = System.Reflection.Missing.Value;
            object format = System.Reflection.Missing.Value;
            object replaceWith = System.Reflection.Missing.Value;
            // Every Execute argument except Replace is omitted, so the text, replacement and match
            // options set on the Find object above are the ones used. wdReplaceAll replaces all
            // matches in one call.
            object replace = Word.WdReplace.wdReplaceAll;
            object matchKashida = System.Reflection.Missing.Value;
            object matchDiacritics = System.Reflection.Missing.Value;
            object matchAlefHamza = System.Reflection.Missing.Value;
            object matchControl = System.Reflection.Missing.Value;

            find2.Execute(
                    ref findText,
                    ref matchCase,
                    ref matchWholeWord,
                    ref matchWildcards,
                    ref matchSoundsLike,
                    ref matchAllWordForms,
                    ref forward,
                    ref wrap,
                    ref format,
                    ref replaceWith,
                    ref replace,
                    ref matchKashida,
                    ref matchDiacritics,
                    ref matchAlefHamza,
                    ref matchControl);
        }

        /// <summary>
        /// Works like BusquedaYRemplazo with a fixed replacement. Each occurrence of the marker is
        /// itself replaced by two paragraph marks, so the marker text disappears and an empty
        /// paragraph stands where it was.
        /// </summary>
        public void InsertarSaltoTrasMarca(string marcaBuscada)
        {
            #region Salto de linea tras las marcas de los nodos de anotaciones y subtextos


            Word.Document word = (Word.Document)this._axFrameControl.ActiveDocument;
            Word.Application myApp = word.Application;



            // The replacement is two carriage returns, which Word takes as two paragraph marks.
            string reemplazoSalto = "" + "\r" + "\r";

            myApp.Selection.Find.ClearFormatting();


            Word.Find find = myApp.Selection.Find;

            find.Text = marcaBuscada;
            find.Replacement.Text = reemplazoSalto;
            find.Forward = true;
            find.Wrap = Word.WdFindWrap.wdFindContinue;
            find.Format = false;
            find.MatchCase = false;
            find.MatchWholeWord = false;
            find.MatchWildcards = false;
            find.MatchSoundsLike = false;
            find.MatchAllWordForms = false;
            find = null;


            Word.Find find2 = myApp.Selection.Find;

            object findText = System.Reflection.Missing.Value;
            object matchCase = System.Reflection.Missing.Value;
            object matchWholeWord = System.Reflection.Missing.Value;
            object matchWildcards = System.Reflection.Missing.Value;
            object matchSoundsLike = System.Reflection.Missing.Value;
            object matchAllWordForms = System.Reflection.Missing.Value;
            object forward = System.Reflection.Missing.Value;
            object wrap = System.Reflection.Missing.Value;
            object format = System.Reflection.Missing.Value;

            object replaceWith = System.Reflection.Missing.Value;

            // As in BusquedaYRemplazo, only Replace is passed, so the options set on the Find
            // object above control the search.
            object replace = Word.WdReplace.wdReplaceAll;

            object matchKashida = System.Reflection.Missing.Value;
            object matchDiacritics = System.Reflection.Missing.Value;
            object matchAlefHamza = System.Reflection.Missing.Value;
            object matchControl = System.Reflection.Missing.Value;

            find2.Execute(
                               ref findText, ref matchCase,

                               ref matchWholeWord, ref matchWildcards,

                               ref matchSoundsLike, ref matchAllWordForms,

                               ref forward, ref wrap, ref format,

                               ref replaceWith, ref replace,

                                ref matchKashida, ref matchDiacritics,

                                ref matchAlefHamza, ref matchControl);

            #endregion
        }

        /// <summary>
        /// Cierra el objeto contenido en el control, liberando la memoria.
        /// </summary>
        public bool CerrarDocumentoActiveX()
        {
            // A null _axFrameControl or a failing Close is caught and gives false, and the path
            // and temporary flag then keep their values.
            try
            {
                this._axFrameControl.Close();
                // Clearing the state only after Close succeeds keeps NombreFichero pointing at the
                // document that is still held when closing fails.
                this._nombreFichero = "";
                this._esFicheroTemporal = false;
                // RutaTemporal is cleared as well, so a caller that opens another stream after
                // closing must set it again, or the next timestamped file has no folder prefix.
                this._rutaTemporal = "";
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Guarda el documento actual en streaming para poder trabajar con ellos.
        /// </summary>
        /// <param name="fichero">Nombre del documento a guardar</param>
        /// <param name="formato">Formato en el que se guarda el fichero(.txt, .rtf, .xml)</param>
        public bool GuardarDocumentoActiveX(string fichero, Microsoft.Office.Interop.Word.WdSaveFormat formato)
        {
            // Any exception gives false, including when no document is open or the active document
            // is not a Word Document.
            try
            {
                object nombreFichero = fichero;
                object currentFormat = formato;
                object oMissing = System.Reflection.Missing.Value;
                Document doc = (Document)this._axFrameControl.ActiveDocument;

                doc.SaveAs(ref nombreFichero, ref currentFormat, ref oMissing, ref oMissing,
                      ref oMissing,
                      ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                      ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                      ref oMissing);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Guarda el documento actual en streaming para poder trabajar con ellos.
        /// </summary>
        /// <param name="nombreFichero">Nombre del documento a guardar</param>
        public bool GuardarDocumento(string nombreFichero)
        {
            try
            {
                object oMissing = System.Reflection.Missing.Value;
                object fich = nombreFichero;
                // Format 0 is the same value the constructor gives TipoFormato.
                object formatoDoc = 0;
                Document doc = (Document)this._axFrameControl.ActiveDocument;

                doc.SaveAs(ref fich, ref formatoDoc, ref oMissing, ref oMissing,
                    ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Guarda el contenido del fichero en el PDF que le indiquemos.
        /// </summary>
        /// <param name="nombreFichero">Nombre del fichero en el que imprimir.</param>
        public void GuardarComoPDF(string nombreFichero)
        {
            // Does nothing until a document has been opened in the control; after that, any error
            // from the export reaches the caller.
            if (this._axFrameControl != null)
            {

                Word.Document worddoc = (Word.Document)this._axFrameControl.ActiveDocument;

                //Forzamos a activar la ventana, por si se ha minimizado el control.
                worddoc.Activate();


                // The PDF is optimised for print and not opened after export. The whole document
                // is exported, so the 1, 1 page bounds do not limit it, and no bookmarks are
                // created.
                worddoc.ExportAsFixedFormat(nombreFichero,
                    Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF,
                    false, Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,
                    Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument, 1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent,
                    true, true, Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                    true, true, false, Missing.Value);
            }
        }

        #endregion

        #region Insertar texto en posición

        /// <summary>
        /// Inserta un nodo indicado como parámetro en la posición indicada por el cursor.
        /// </summary>
        /// <param name="valor">Valor a insertar.</param>
        /// <param name="nombreNodo">Nombre del nodo del XML.</param>
        /// <param name="id">Id del XML a insertar</param>
        /// <param name="categoria">Grupo al que pertenece el XML a insertar</param>
        protected bool InsertarNodoActo(string nombreNodo, decimal id, decimal categoria, decimal codActo, string valor = "")
        {
            // Builds the node text and inserts it at the cursor, replacing any selected text. For
            // nombreNodo Acto, id 3, categoria 1, codActo 7 and valor x, the text is <Acto codActo
            // = '7' id = '3' categoria =  '1'>x</Acto>.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application app = doc.Application;
                object missing = System.Reflection.Missing.Value;

                // The decimals are turned into text with the current culture, so a fractional 2.5
                // becomes 2,5 where the comma is the decimal separator; valor and the node name go
                // in as given.
                string datos = "<" + nombreNodo + " codActo = '" + codActo + "'" + " id = '" + id + "'" + " categoria =  '" + categoria + "'>";

                datos += valor;

                datos += "</" + nombreNodo + ">";

                app.Selection.InsertXML(datos, ref missing);
                return true;
            }

            catch (Exception ex)
            {
                // Any failure, such as XML that Word rejects or no open document, gives false
                // instead of an exception.
                return false;
            }
        }

        /// <summary>
        /// Calls through IContenedorOffice land here and are forwarded to the protected method of
        /// the same name.
        /// </summary>
        bool IContenedorOffice.InsertarNodoActo(string nombreNodo, decimal id, decimal categoria, decimal codActo, string valor)
        {
            return this.InsertarNodoActo(nombreNodo, id, categoria, codActo, valor);
        }

        /// <summary>
        /// Inserta un nodo indicado como parámetro en la posición indicada por el cursor.
        /// </summary>
        /// <param name="valor">Valor a insertar.</param>
        /// <param name="nombreNodo">Nombre del nodo del XML.</param>
        /// <param name="id">Id del XML a insertar</param>
        /// <param name="categoria">Grupo al que pertenece el XML a insertar</param>
        protected bool InsertarNodo(string nombreNodo, decimal id, decimal categoria, string valor = "")
        {
            // Same as InsertarNodoActo without the codActo attribute. For Dato, 3, 2 and valor x,
            // the text is <Dato id = '3' categoria =  '2'>x</Dato>.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application app = doc.Application;
                object missing = System.Reflection.Missing.Value;

                string datos = "<" + nombreNodo + " id = '" + id + "'" + " categoria =  '" + categoria + "'>";

                datos += valor;

                datos += "</" + nombreNodo + ">";

                app.Selection.InsertXML(datos, ref missing);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards interface calls to the protected InsertarNodo.
        /// </summary>
        bool IContenedorOffice.InsertarNodo(string nombreNodo, decimal id, decimal categoria, string valor)
        {
            return this.InsertarNodo(nombreNodo, id, categoria, valor);
        }

        /// <summary>
        /// For each string, only the first pair of backslashes is checked. When the text between
        /// them is shorter than four characters, every occurrence of that marker is removed from
        /// the string, so ab\12\cd becomes abcd while ab\1234\cd is kept. The list is changed in
        /// place and the same instance is returned.
        /// </summary>
        protected ArrayList BorrarVariblesAntiguasInservibles(ArrayList arrayCadenas)
        {
            string cadena;
            if (arrayCadenas.Count > 0)
            {
                for (int i = 0; i < arrayCadenas.Count; i++)
                {
                    cadena = arrayCadenas[i].ToString();

                    if (cadena.Contains("\\"))
                    {
                        cadena = cadena.Substring(cadena.IndexOf("\\") + 1);

                        // A string that ends right after its first backslash, or has no second
                        // one, is left unchanged.
                        if (cadena == string.Empty || !(cadena.Contains("\\")))
                        {
                            //no hago nada,solo para meter esta cond
                        }
                        else
                        {
                            string valorBorrar = cadena.Substring(0, cadena.IndexOf("\\"));

                            if (valorBorrar.Length < 4)
                                arrayCadenas[i] = arrayCadenas[i].ToString().Replace("\\" + valorBorrar + "\\", "");

                        }
                    }
                }
            }
            return arrayCadenas;
        }

        /// <summary>
        /// Rebuilds the active Word document from its own text. Each backslash marker named in
        /// arrayAnt is cut out and replaced by an XML node, with its tag from arrayDesc and its id
        /// from arrayCod, and the text between markers is kept. arrayDesc and arrayAnt need at
        /// least as many items as arrayCod, and the markers must appear in the document in list
        /// order.
        /// </summary>
        protected bool InsertarNodoConversion(string nombreNodo, decimal id, decimal categoria, ArrayList arrayCod, ArrayList arrayDesc, ArrayList arrayAnt, string valor = "")
        {
            try
            {
                // Form-field protection is lifted first so that the clear and insert steps below
                // can edit the document.
                this.DesprotegiendoTextoWord();
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application app = doc.Application;
                object missing = System.Reflection.Missing.Value;
                ArrayList listaTextoAAnyadir = new ArrayList();
                ArrayList listaTextUsado = new ArrayList();
                var variableXgAntigua = string.Empty;
                var variableXgPrevia = string.Empty;
                var textoOriginal = doc.Content.Text;
                var textoRestante = textoOriginal;
                // String.Trim returns a new string, and the result is discarded here and at the
                // next line and in the loop below, so none of these calls changes the text.
                textoOriginal.Trim();
                textoRestante.Trim();
                string etiqueta = string.Empty;
                if (!string.IsNullOrEmpty(textoOriginal))
                {
                    // The document is emptied only once the pieces are built, so an exception
                    // while cutting the text leaves it as it was.
                    if (arrayCod.Count == 0)
                        this.LimpiarTextoWord();

                    if ((arrayCod.Count > 0) && !string.IsNullOrEmpty(textoOriginal))
                    {

                        if (arrayCod.Count > 0)
                        {
                            // The loop runs one step past the last marker, so Count markers
                            // produce Count + 1 text pieces: the head before the first marker, the
                            // pieces between markers and the tail after the last.
                            for (int indice = 0; indice <= arrayCod.Count; indice++)
                            {
                                string texto;

                                if (indice < arrayCod.Count)
                                {
                                    variableXgAntigua = "\\" + arrayAnt[indice].ToString() + "\\";
                                    etiqueta = arrayDesc[indice].ToString();

                                }

                                // Example: for the text A\x\B\y\C with arrayAnt x and y, step 0
                                // takes A. Step 1 takes B and cuts the remaining text to start at
                                // \y\. Step 2 takes the tail C.
                                if (indice == 0)
                                    texto = textoRestante.Substring(0, textoRestante.IndexOf(variableXgAntigua)); //de 0 hasta wherexga
                                else if (indice == arrayCod.Count)
                                {
                                    // The tail is taken from the end of the final marker.
                                    texto = textoRestante.Substring(textoRestante.IndexOf(variableXgAntigua) + variableXgAntigua.Length);
                                }
                                else
                                {
                                    // The previous marker is searched in textoRestante, which
                                    // after each middle step starts at that marker, so init lands
                                    // just past it. For A\x\B\y\C at step 1, init is 1 + 3 = 4 and
                                    // the next marker starts at 5, which gives the one-character
                                    // piece B.
                                    var init = textoRestante.IndexOf(variableXgPrevia) + variableXgPrevia.Length;
                                    var inicioMarca = textoRestante.IndexOf(variableXgAntigua);

                                    var longitud = inicioMarca - init;
                                    textoRestante.Trim();
                                    texto = textoRestante.Substring(init, longitud);

                                    textoRestante = textoRestante.Substring(inicioMarca);
                                }

                                variableXgPrevia = variableXgAntigua;

                                #region InsertamosXML
                                if (indice < arrayCod.Count)
                                {
                                    // Every node is written with categoria 2 and the id from
                                    // arrayCod, with valor as its content.
                                    string[] arrs = new[] { "<", etiqueta, " id = '", arrayCod[indice].ToString(), "' categoria =  '2'>" };
                                    string datos = string.Concat(arrs);

                                    datos += valor;

                                    datos += "</" + etiqueta + ">";

                                    listaTextoAAnyadir.Add(datos);
                                    listaTextUsado.Add(texto);

                                    datos = "";
                                }

                                else
                                {
                                    listaTextUsado.Add(texto);
                                }
                                #endregion
                            }
                        }
                        // Markers shorter than four characters that are still inside the kept text
                        // pieces are dropped before the pieces are inserted again.
                        listaTextUsado = this.BorrarVariblesAntiguasInservibles(listaTextUsado);
                        this.LimpiarTextoWord();
                        int num;
                        // num is the larger of the two list sizes. A completed loop leaves one
                        // more text piece than nodes, so num equals the text count.
                        if (listaTextoAAnyadir.Count > listaTextUsado.Count)
                        {
                            num = listaTextoAAnyadir.Count;
                        }
                        else
                        {
                            num = listaTextUsado.Count;
                        }

                        if (listaTextoAAnyadir.Count > 0)
                        {
                            // Each round resets the selection to position 0, so pieces are
                            // inserted from the last to the first and each earlier piece lands in
                            // front of the later ones. The first round, rep = num, matches no list
                            // item and only resets the selection.
                            for (int rep = num; rep >= (0); rep--)
                            {
                                //Insertamos los nodos.
                                if (rep < listaTextoAAnyadir.Count)
                                {
                                    app.Selection.InsertXML(listaTextoAAnyadir[rep].ToString(), ref missing);
                                }
                                //Insertamos parrafos de texto
                                if (rep < listaTextUsado.Count)
                                {
                                    // InsertBefore puts the piece in front of the current
                                    // selection and extends the selection over it.
                                    app.Selection.InsertBefore(listaTextUsado[rep].ToString());
                                }
                                app.Selection.SetRange(0, 0);
                            }
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A marker missing from the text, or markers out of list order, make a Substring
                // call throw. That message is shown here and false is returned.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards interface calls to the protected InsertarNodoConversion.
        /// </summary>
        bool IContenedorOffice.InsertarNodoConversion(string nombreNodo, decimal id, decimal categoria, ArrayList arrayCod, ArrayList arrayDesc, ArrayList arrayAnt, string valor)
        {
            return this.InsertarNodoConversion(nombreNodo, id, categoria, arrayCod, arrayDesc, arrayAnt, valor);
        }

        /// <summary>
        /// Inserta texto en la posición del cursor para el Word.
        /// </summary>
        /// <param name="texto">Texto a insertar</param>
        protected bool InsertarTexto(string texto)
        {
            // Only an unprotected document accepts the text, which replaces the current selection
            // or is inserted at the cursor; any protection type gives false with no change.
            try
            {

                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application app = doc.Application;

                if (doc.ProtectionType == Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                    app.Selection.Text = texto;
                else
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        bool IContenedorOffice.InsertarTexto(string texto)
        {
            return this.InsertarTexto(texto);
        }

        /// <summary>
        /// Inserta toda la información de un fichero en la posición del cursor.
        /// </summary>
        /// <param name="file">Fichero del que se obtiene la información.</param>
        protected bool InsertarFichero(string file)
        {
            // Inserts the whole content of the given file at the selection, again only when the
            // document has no protection. fB passes true for confirming conversions, and fNT keeps
            // the file from going in as a link or an attachment.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application app = doc.Application;
                object fB = true;
                object fNT = false;
                object oMissing = System.Reflection.Missing.Value;

                if (doc.ProtectionType == Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                {
                    app.Selection.InsertFile(file, ref oMissing, ref fB, ref fNT, ref fNT);
                }
                else
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        bool IContenedorOffice.InsertarFichero(string file)
        {
            return this.InsertarFichero(file);
        }

        /// <summary>
        /// Desprotege el documento que tengamos abierto, en caso de estar protegido.
        /// </summary>
        public bool DesprotegiendoTextoWord()
        {
            // Only form-field protection is lifted. A document with any other protection, or none,
            // is left as it is and still gives true.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                if (myApp.ActiveDocument.ProtectionType == WdProtectionType.wdAllowOnlyFormFields)
                {
                    object oMissing = System.Reflection.Missing.Value;
                    myApp.ActiveDocument.Unprotect(ref oMissing);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Protege el control de Documento que está abierto
        /// </summary>
        public bool ProtegiendoTextoWord()
        {
            // Applies form-field protection with no password when it is not already in place, then
            // hides Word's document protection pane; an existing form-field protection is left
            // untouched.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                if (myApp.ActiveDocument.ProtectionType != WdProtectionType.wdAllowOnlyFormFields)
                {
                    object oMissing = System.Reflection.Missing.Value;
                    myApp.ActiveDocument.Protect(WdProtectionType.wdAllowOnlyFormFields, ref oMissing, ref oMissing, ref oMissing, ref oMissing);


                    myApp.TaskPanes[WdTaskPanes.wdTaskPaneDocumentProtection].Visible = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same as the parameterless overload, but for the protection type whose WdProtectionType
        /// value is passed as an int; the int is cast without any range check.
        /// </summary>
        public bool ProtegiendoTextoWord(int protection)
        {
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                if (myApp.ActiveDocument.ProtectionType != (WdProtectionType)protection)
                {
                    object oMissing = System.Reflection.Missing.Value;
                    myApp.ActiveDocument.Protect((WdProtectionType)protection, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                    myApp.TaskPanes[WdTaskPanes.wdTaskPaneDocumentProtection].Visible = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the Everyone editor to the current selection, so that range stays editable once the
        /// document is protected read-only; any error is rethrown to the caller.
        /// </summary>
        public void protegiendoSeleccionado()
        {
            try
            {

                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;
                object tipoEditor = WdEditorType.wdEditorEveryone;
                myApp.Selection.Editors.Add(ref tipoEditor);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Protects every worksheet of the workbook in the control, without a password, for drawing
        /// objects, contents and scenarios. When the control holds a Word document, the cast fails
        /// and false is returned.
        /// </summary>
        public bool ProtegiendoCeldasExcel()
        {
            try
            {

                Excel.Workbook actWorkbook = (Excel.Workbook)this._axFrameControl.ActiveDocument;

                foreach (Excel.Worksheet ws in actWorkbook.Sheets)
                {
                    ws.Protect(Missing.Value, true, true, true, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                    Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                    Missing.Value, Missing.Value);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;

            }
        }

        /// <summary>
        /// Highlights the selection with the given colour and also makes it Word's default
        /// highlight colour, so later highlighting in that Word instance uses it.
        /// </summary>
        protected void CambiarColorTextoSeleccionado(Microsoft.Office.Interop.Word.WdColorIndex color)
        {
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            myApp.Selection.Range.HighlightColorIndex = color;
            myApp.Options.DefaultHighlightColorIndex = color;
        }
        /// <summary>
        /// Moves the selection left by 11 units and adds the Everyone editor to the resulting
        /// selection. It then protects the document read-only with an empty password, which leaves
        /// only ranges with that editor editable.
        /// </summary>
        private void protegerSalvoSeleccion()
        {
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            object unidad = "wdCharacter";
            object cantidad = 11;
            object valor = "wdExtend";

            myApp.Selection.MoveLeft(ref unidad, ref cantidad, ref valor);
            valor = WdEditorType.wdEditorEveryone;
            myApp.Selection.Editors.Add(ref valor);
            myApp.ActiveDocument.Protect(Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyReading, false, "", false, false);
        }

        /// <summary>
        /// Selects the whole story, removes protection without a password and shows the protection
        /// pane only when this control is visible. Any failure, such as a password-protected
        /// document, is silently ignored.
        /// </summary>
        protected void desprotegerPlantillaProtegida()
        {
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            try
            {

                myApp.Selection.WholeStory();

                object oMissing = System.Reflection.Missing.Value;
                doc.Unprotect(ref oMissing);

                myApp.TaskPanes[WdTaskPanes.wdTaskPaneDocumentProtection].Visible = this.Visible;


            }

            catch (Exception ex)
            {

            }

        }



        /// <summary>
        /// Shows or hides Word's protection pane. It has no try block, so a missing document
        /// throws; otherwise it always returns true.
        /// </summary>
        protected bool MostrarProteccion(bool visible)
        {
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            myApp.TaskPanes[WdTaskPanes.wdTaskPaneDocumentProtection].Visible = visible;

            return true;
        }

        /// <summary>
        /// Clears editing exceptions from the selected range one character at a time, so those
        /// characters are no longer editable once protection is applied. It runs only while the
        /// document is unprotected and gives false otherwise.
        /// </summary>
        protected bool MarcarProtegido(Microsoft.Office.Interop.Word.WdColorIndex color)
        {
            try
            {
                int inicio;

                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                if (doc.ProtectionType == WdProtectionType.wdNoProtection)
                {
                    // Start and End are read before the loop because selecting each character
                    // below moves the selection; when the method returns, the selection is the
                    // last character of the original range.
                    inicio = myApp.Selection.Start;
                    int fin = myApp.Selection.End;

                    // Characters is 1-based, so the selected characters run from Start + 1 to End.
                    for (int i = inicio + 1; i <= fin; i++)
                    {
                        doc.Characters[i].Select();

                        // Only the first editor on each character is deleted, so a character with
                        // two editors keeps one.
                        if (myApp.Selection.Editors.Count > 0) //hay algún editor
                        {
                            object item = 1;
                            Editor editor;

                            editor = myApp.Selection.Range.Editors.Item(ref item);
                            editor.Delete();
                        }
                    }

                }

                else
                {

                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }


        /// <summary>
        /// Marks the selection as an editable range. It protects the document read-only without a
        /// password, adds the Everyone editor to the selection and then removes the protection
        /// again. The result of that last unprotect is not checked, so true means only that the
        /// editor was added.
        /// </summary>
        protected bool MarcarDesprotegido()
        {
            try
            {
                if (ProtegerDocumento(""))
                {
                    Document doc = (Document)this._axFrameControl.ActiveDocument;
                    Microsoft.Office.Interop.Word.Application myApp = doc.Application;
                    // This check confirms that the protection above took effect before the editor
                    // is added.
                    if (doc.ProtectionType != WdProtectionType.wdNoProtection)
                    {
                        object itemEditores = WdEditorType.wdEditorEveryone;
                        myApp.Selection.Range.Editors.Add(ref itemEditores);
                    }
                    else
                        return false;

                    DesprotegerDocumento("");
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region All document events


        /// <summary>
        /// Protege el documento para solo lectura.
        /// </summary>
        /// <param name="password">Establecemos la contraseña que queremos</param>
        public bool ProtegerDocumento(string password)
        {
            // Applies read-only protection; a null or empty password protects the document without
            // one.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;

                // NoReset and the other flags go in as false rather than as omitted.
                Object falso = false;
                Object clave = System.Reflection.Missing.Value;

                // Null and empty are treated alike, and the password argument is then omitted.
                if (string.IsNullOrEmpty(password))
                {
                    clave = System.Reflection.Missing.Value;
                }
                else
                {
                    clave = password;
                }
                doc.Protect(WdProtectionType.wdAllowOnlyReading, ref falso, ref clave, ref falso, ref falso);

                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// With completo false, this just calls ProtegerDocumento(password). With completo true, it
        /// first removes protection and scans the characters until one has editing exceptions. It
        /// deletes the ranges of those editors and stops, then protects read-only.
        /// </summary>
        public bool ProtegerDocumento(string password, bool completo)
        {
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;
                // Counted before unprotecting; this count is the upper bound of the scan.
                int numCaracteres = doc.Characters.Count;

                if (completo)
                {
                    DesprotegerDocumento(password);


                    // Characters is 1-based.
                    for (int i = 1; i <= numCaracteres; i++)
                    {
                        doc.Characters[i].Select();

                        // Editors are deleted only while the document is unprotected. If the
                        // unprotect above failed, the scan still selects every character but
                        // changes nothing.
                        if (doc.ProtectionType == WdProtectionType.wdNoProtection)
                        {

                            int numEditors = myApp.Selection.Editors.Count;
                            for (int j = 1; j <= numEditors; j++)
                            {
                                object item = j;
                                Editor editor;

                                editor = myApp.Selection.Editors.Item(ref item);
                                editor.DeleteAll();
                                // Setting i to the count ends the outer scan after this character.
                                // DeleteAll removes every range of that editor in the whole
                                // document, not only at this character.
                                i = numCaracteres;
                            }
                        }
                    }
                }

                // Both branches end with the read-only protection of the one-argument overload,
                // whose result is returned.
                return ProtegerDocumento(password);
            }
            catch (Exception ex)
            {

                return false;
            }
        }


        /// <summary>
        /// Desprotege el documento que tengamos abierto
        /// </summary>
        /// <param name="password">Parámetro para introducir la contraseña en caso necesario; vacío indica que no hay contraseña.</param>
        protected bool DesprotegerDocumento(string password)
        {
            // Removes protection with the given password, or with none when it is null or empty; a
            // wrong password or any other failure gives false.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;

                Object clave;

                if (string.IsNullOrEmpty(password))
                {
                    clave = System.Reflection.Missing.Value;
                }
                else
                {
                    clave = password;
                }
                doc.Unprotect(ref clave);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Abrimos una plantilla que recibimos en forma de stream
        /// </summary>
        /// <param name="data">Stream con un fichero</param>
        /// <param name="soloLectura">Parámetro que indica si ese fichero será de soloLectura o no</param>
        /// <param name="todasPropiedades">Para esta función no hay un parámetro XML</param>
        protected bool AbrirDocumentoPLantilla(MemoryStream data, EnumExtensionDocumento extension, bool soloLectura, bool todasPropiedades = true)
        {
            // Writes the template stream to a new timestamped file, attaches the XML schema when
            // todasPropiedades is true and NombreXSD is set, then opens the file in the control as
            // a temporary Word document. A failure at any step gives false, and a failure at the
            // open step also clears the path and the temporary flag.
            bool _ok=false;
            try
            {
                string miFicheroWord, file;
                miFicheroWord = this._rutaTemporal;
                // The name is File_ followed by the year, month, day and hour separated by
                // underscores, then the minute and second with no separators or padding. Hour 9,
                // minute 5 and second 7 give _957, so the path changes only from one second to the
                // next.
                miFicheroWord += "File_" + Convert.ToString(DateTime.Now.Year);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Month);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Day);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Hour);
                miFicheroWord += Convert.ToString(DateTime.Now.Minute);
                miFicheroWord += Convert.ToString(DateTime.Now.Second);

                // The enum name becomes the extension, so DOC gives .DOC; the file is opened as
                // Word whatever the extension.
                miFicheroWord += "." + extension.ToString();

                /***********************/
                //Grabamos el fichero desde un stream en disco duro con la fecha y hora actual.
                if (this.GrabarFicheroDesdeStream(miFicheroWord, data))
                    _ok = AbrirDocumentoDesdeStreamSinIniciarObjetoForzandoCerradoDoc(miFicheroWord, todasPropiedades);

                // A failed write leaves _ok false, so nothing is opened. A failed schema step also
                // stops here, even though the file was written.
                if (_ok)
                {
                    if (AbrirDocumentoActiveX(miFicheroWord, soloLectura, EnumTipoDocumento.Word))
                    {

                        // The temporary flag marks this file for saving and deletion by
                        // CerrarDocumentoRecuperandoStream; until then it stays on disk.
                        this._nombreFichero = miFicheroWord;
                        this._esFicheroTemporal = true;
                        return true;
                    }
                    else
                    {
                        this._nombreFichero = "";
                        this._esFicheroTemporal = false;
                        return false;
                    }
                }
                else
                    return false;
            }

            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Abre el fichero en un Word aparte, sin iniciar el objeto del control, le asigna el esquema XML
        /// (NombreXSD con el espacio de nombres XmlNamespaces) si lo hay, lo guarda y fuerza su cierre.
        /// </summary>
        /// <param name="nombreFichero">Fichero grabado desde el stream.</param>
        /// <param name="todasPropiedades">Indica si se le asigna también el esquema XML.</param>
        protected bool AbrirDocumentoDesdeStreamSinIniciarObjetoForzandoCerradoDoc(string nombreFichero, bool todasPropiedades)
        {
            // With nothing to attach, the file is left as written and true is returned, so callers
            // go on to open it.
            if (!todasPropiedades || string.IsNullOrEmpty(this._nombreXSD))
                return true;

            // A separate Word instance is created, so the control's own document is not touched.
            // The file is opened there, given the schema and saved before the control loads it.
            Word.Application app = new Word.ApplicationClass();
            object oMissing = System.Reflection.Missing.Value;
            object nF = nombreFichero;
            object noGuardar = false;
            Document doc = null;
            try
            {
                doc = app.Documents.Open(ref nF, ref oMissing, ref oMissing);
                object espacioNombres = this._xmlNamespaces;
                object esquema = this._nombreXSD;
                // The schema is added with XmlNamespaces as its namespace URI and NombreXSD as its
                // file location, and it is not installed for all users.
                doc.XMLSchemaReferences.Add(ref espacioNombres, ref oMissing, ref esquema, false);
                doc.Save();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // The document is closed whether or not the schema step worked, without saving
                // again.
                if (doc != null)
                    doc.Close(ref noGuardar, ref oMissing, ref oMissing);
            }
        }

        /// <summary>
        /// Asigna al fichero el esquema XML indicado en NombreXSD y XmlNamespaces.
        /// </summary>
        /// <param name="nombreFichero">Fichero grabado desde el stream.</param>
        protected void EstableceEsquemaXML(string nombreFichero)
        {
            // The result is not used, so a schema failure does not stop the caller from opening
            // the file.
            this.AbrirDocumentoDesdeStreamSinIniciarObjetoForzandoCerradoDoc(nombreFichero, true);
        }

        /// <summary>
        /// Abrimos un streaming desde el fichero temporal
        /// </summary>
        /// <param name="data">Stream del documento a abrir.</param>
        /// <param name="soloLectura">Indica si el documento se marca como Sólo lectura o no</param>
        public bool AbrirDocumentoDesdeStream(MemoryStream data, EnumExtensionDocumento extension, bool soloLectura)
        {
            // Writes the stream to a timestamped file, attaches the schema when NombreXSD is set
            // and opens the file in the control as a temporary Word document.
            try
            {
                string miFicheroWord;
                miFicheroWord = this._rutaTemporal;
                miFicheroWord += "File_" + Convert.ToString(DateTime.Now.Year);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Month);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Day);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Hour);
                miFicheroWord += Convert.ToString(DateTime.Now.Minute);
                miFicheroWord += Convert.ToString(DateTime.Now.Second);

                miFicheroWord += "." + extension.ToString();

                /***********************/
                //Grabamos el fichero desde un stream en disco duro con la fecha y hora actual.
                if (this.GrabarFicheroDesdeStream(miFicheroWord, data))
                    EstableceEsquemaXML(miFicheroWord);

                /***********************/
                //Abrimos en el Control el documento del stream.
                if (AbrirDocumentoActiveX(miFicheroWord, soloLectura, EnumTipoDocumento.Word))
                {
                    this._nombreFichero = miFicheroWord;
                    this._esFicheroTemporal = true;
                    return true;
                }
                else
                {
                    this._nombreFichero = "";
                    this._esFicheroTemporal = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Crea un documento vacío
        /// </summary>
        public void AbrirNuevo()
        {
            // Writes an empty file with a timestamped .doc name and opens it in the control for
            // editing; if the write fails, nothing else happens.
            string miFicheroWord;
            miFicheroWord = this._rutaTemporal;
            miFicheroWord += "File_" + Convert.ToString(DateTime.Now.Year);
            miFicheroWord += "_" + Convert.ToString(DateTime.Now.Month);
            miFicheroWord += "_" + Convert.ToString(DateTime.Now.Day);
            miFicheroWord += "_" + Convert.ToString(DateTime.Now.Hour);
            miFicheroWord += Convert.ToString(DateTime.Now.Minute);
            miFicheroWord += Convert.ToString(DateTime.Now.Second);
            miFicheroWord += ".doc";
            // An empty MemoryStream makes GrabarFicheroDesdeStream create a zero-byte file.
            if (!this.GrabarFicheroDesdeStream(miFicheroWord, new MemoryStream()))
            {
            }
            else if (AbrirDocumentoActiveX(miFicheroWord, false, RENTERIX.ARQ.Controles.Office.ContenedorOffice.EnumTipoDocumento.Word))
            {
                this._nombreFichero = miFicheroWord;
                this._esFicheroTemporal = true;
            }
            else
            {
                this._nombreFichero = "";
                this._esFicheroTemporal = false;
            }
        }
        /// <summary>
        /// Indicamos documentoVacio del stream
        /// </summary>
        /// <param name="data">Daenviado en forma de stream</param>
        /// <param name="extension">Extension del fichero</param>
        /// <param name="soloLectura">Indicamos si es solo de lectura o no</param>
        /// <param name="abroFicheroVacio">Indicamos si estamos abriendo un fichero vacio</param>
        /// <param name="ficheroVacio">Nombre del fichero vacío</param>
        public bool AbrirDocumentoVacio(MemoryStream data, EnumExtensionDocumento extension, bool soloLectura, bool abroFicheroVacio, string ficheroVacio = "")
        {
            // With abroFicheroVacio true, data and extension are ignored and ficheroVacio is
            // opened. Otherwise data is written to a timestamped file and opened as temporary,
            // with no schema step.
            try
            {
                string file;
                // In this branch the given file is opened as it is and is not treated as temporary.
                if (abroFicheroVacio)
                {
                    if (AbrirDocumentoActiveX(ficheroVacio, soloLectura, RENTERIX.ARQ.Controles.Office.ContenedorOffice.EnumTipoDocumento.Word))
                    {
                        this._nombreFichero = ficheroVacio;
                        this._esFicheroTemporal = false;
                        return true;
                    }
                    this._nombreFichero = "";
                    this._esFicheroTemporal = false;
                    return false;
                }
                else
                {
                    file = this._rutaTemporal;
                    file = file + "File_" + Convert.ToString(DateTime.Now.Year);
                    file = file + "_" + Convert.ToString(DateTime.Now.Month);
                    file = file + "_" + Convert.ToString(DateTime.Now.Day);
                    file = file + "_" + Convert.ToString(DateTime.Now.Hour);
                    file = file + Convert.ToString(DateTime.Now.Minute);
                    file = file + Convert.ToString(DateTime.Now.Second);
                    // For example, extension TXT gives a name ending in .TXT.
                    file = file + "." + extension.ToString();
                    if (this.GrabarFicheroDesdeStream(file, data))
                        if (AbrirDocumentoActiveX(file, soloLectura, RENTERIX.ARQ.Controles.Office.ContenedorOffice.EnumTipoDocumento.Word))
                        {
                            this._nombreFichero = file;
                            this._esFicheroTemporal = true;
                            return true;
                        }
                        else
                        {
                            // When the control fails to open the file, the state is cleared and
                            // false is returned.
                            this._nombreFichero = "";
                            this._esFicheroTemporal = false;
                            return false;
                        }
                    else
                        return false;
                }


            }
            catch (Exception ex)
            {
                return false;
            }
            // Not reached; every branch above returns.
            return false;
        }

        /// <summary>
        /// Writes the whole MemoryStream to ruta, replacing any existing file, and gives true. Any
        /// I/O failure gives false, and so does a stream longer than Int32.MaxValue bytes, which
        /// makes Convert.ToInt32 overflow.
        /// </summary>
        protected bool GrabarFicheroDesdeStream(string ruta, MemoryStream fichero)
        {
            try
            {
                //Grabamos en el servidor el fichero...
                FileStream ss = new FileStream(ruta, System.IO.FileMode.Create);
                BinaryWriter binaryWritter = new BinaryWriter(ss);
                // The buffer is one byte longer than the data, but only Length bytes are read and
                // written, so the file size equals the stream length; an empty stream gives a
                // zero-byte file.
                Byte[] byteStream = new Byte[Convert.ToInt32(fichero.Length) + 1];
                // Rewinding first writes the whole stream even when the caller left its position
                // at the end, as it is after writing to it.
                fichero.Position = 0;
                fichero.Read(byteStream, 0, Convert.ToInt32(fichero.Length));
                //grabamos en el disco el contenido del fichero
                binaryWritter.Write(byteStream, 0, Convert.ToInt32(fichero.Length));
                binaryWritter.Close(); ss.Close();

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Recibe un objeto con la información del documento.
        /// </summary>
        protected MemoryStream RecuperarStream()
        {
            // Saves the active document to a timestamped .tmp file in the TipoFormato format,
            // loads it into a MemoryStream and deletes the file. A failed save gives null, and
            // other errors are rethrown.
            try
            {
                string miFicheroWord, file;
                //creamos ruta
                miFicheroWord = this._rutaTemporal;
                // The Fichero_ prefix and the .tmp extension keep these names apart from the File_
                // names the open methods build.
                miFicheroWord += "Fichero_" + Convert.ToString(DateTime.Now.Year);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Month);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Day);
                miFicheroWord += "_" + Convert.ToString(DateTime.Now.Hour);
                miFicheroWord += Convert.ToString(DateTime.Now.Minute);
                miFicheroWord += Convert.ToString(DateTime.Now.Second);
                miFicheroWord += ".tmp";

                if (GuardarDocumentoActiveX(miFicheroWord, this._tipoFormato))
                {
                    return this.CargarFicheroDesdeStream(miFicheroWord, true);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Reads the whole file into a new MemoryStream, deletes the file when eliminar is true and
        /// turns off XML markup in the active window. It needs an open Word document in the
        /// control, since its first step reads it, and every error is rethrown.
        /// </summary>
        protected MemoryStream CargarFicheroDesdeStream(string ruta, bool eliminar)
        {
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;
                MemoryStream _os;
                FileStream ss = File.OpenRead(ruta);
                _os = new MemoryStream();
                byte[] byteStream = new byte[ss.Length + 1];
                ss.Read(byteStream, 0, Convert.ToInt32(ss.Length));
                // Write leaves the stream's position at its end, so callers must set Position to 0
                // before reading it.
                _os.Write(byteStream, 0, Convert.ToInt32(ss.Length));
                ss.Close();
                if (eliminar) File.Delete(ruta);
                // This runs after the file is read and deleted, so a failure here still throws
                // after the file is already gone.
                myApp.ActiveWindow.View.ShowXMLMarkup = 0;
                return _os;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cierra los documentos y recupera el Stream de la ubicación indicada.
        /// </summary>
        protected MemoryStream CerrarDocumentoRecuperandoStream()
        {
            // Saves a temporary document back to its own path in TipoFormato, closes the control
            // and returns the file's bytes. A failed save throws, and a failed close returns null
            // and keeps the path.
            try
            {
                string file;
                file = this._nombreFichero;
                // The path and flag are copied first, because CerrarDocumentoActiveX clears the
                // fields before the file is read.
                bool temporal = this._esFicheroTemporal;

                /***********************/
                //Guardamos el contenido del documento en local con el formato actual.
                if (this._esFicheroTemporal)
                    if (!this.GuardarDocumentoActiveX(file, this._tipoFormato))
                        throw new Exception("No se pudo realizar la operación.");
                /***********************/
                //Cerramos el ActiveX de tal forma que libere el documento para poder eliminarlo
                //posteriormente.
                /***********************/
                if (this.CerrarDocumentoActiveX())
                {
                    // The file is read directly, since the control no longer holds a document, and
                    // deleted after loading only if it was temporary, so a user's own file is
                    // never removed here.
                    MemoryStream _os = new MemoryStream();
                    byte[] contenido = File.ReadAllBytes(file);
                    // As in CargarFicheroDesdeStream, the returned stream is left positioned at
                    // its end.
                    _os.Write(contenido, 0, contenido.Length);
                    if (temporal) File.Delete(file);
                    this._nombreFichero = "";
                    this._esFicheroTemporal = false;
                    return _os;
                }
                else
                {
                    this._nombreFichero = file;
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        /// <summary>
        /// Permite comprobar si el texto enviado a un control Word se ha escrito previamente o no.
        /// </summary>
        public bool ComprobarSiWordVacio()
        {
            // Trim removes the paragraph mark that ends every Word document, so a document holding
            // only spaces, tabs or paragraph breaks counts as empty.
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            if (string.IsNullOrEmpty(doc.Content.Text.Trim()))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Configura si se va a salvar el documento automáticamente o no.
        /// En Excel en esta prueba de concepto este método no hace nada.
        /// </summary>
        /// <param name="autorecuperacion">Parámetro boolean para indicar que al actualizar se guarde o no con cada actualización, 1 minuto.</param>
        public void configurarAutorecuperacion(bool autorecuperacion)
        {

            // SaveInterval is a Word application option, so the setting reaches every document in
            // that Word instance; 1 saves recovery information every minute and 0 turns it off.
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            if (autorecuperacion)
                myApp.Options.SaveInterval = 1; //Minuto salvar automáticamente
            else
                myApp.Options.SaveInterval = 0; //No salva automáticamente
        }

        /// <summary>
        /// Elimina todo el texto del fichero que se está manejando
        /// </summary>
        public bool LimpiarTextoWord(bool sinProteger = false)
        {

            // An unprotected document has its whole story selected and deleted, giving true. A
            // protected one is not edited: a new empty, read-only, temporary .DOC file replaces it
            // in the control and false is returned.
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;


            if (myApp.ActiveDocument.ProtectionType == WdProtectionType.wdNoProtection)
            {

                myApp.Selection.WholeStory();
                object missing = System.Reflection.Missing.Value;
                object firstCase = System.Reflection.Missing.Value;
                myApp.Selection.Delete(ref firstCase, ref missing);
                return true;
            }
            else
            {
                AbrirDocumentoVacio(new MemoryStream(), RENTERIX.ARQ.Controles.Office.ContenedorOffice.EnumExtensionDocumento.DOC, true, false, "");
                return false;
            }
        }

        /// <summary>
        /// Quita los caracteres especiales de un texto que quieres mostrar
        /// </summary>
        public void QuitarViriburillo()
        {
            // Turns off the display of all formatting marks when it is on. The document is read
            // outside the try, so with no document this throws, while errors in the view change
            // are ignored.
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            try
            {


                if (myApp.ActiveWindow.ActivePane.View.ShowAll)
                    myApp.ActiveWindow.ActivePane.View.ShowAll = !myApp.ActiveWindow.ActivePane.View.ShowAll;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Permite mostrar las propiedades del XML, en prueba de concepto sólo para documentos Word.
        /// </summary>
        /// <param name="chequeado">Valor que indica que se esté mostrando el XML o no.</param>
        public void VerEsquemaXml(bool chequeado)
        {
            // Shows or hides Word's XML structure pane; as in QuitarViriburillo, only the pane
            // change is inside the try.
            Document doc = (Document)this._axFrameControl.ActiveDocument;
            Microsoft.Office.Interop.Word.Application myApp = doc.Application;

            try
            {
                if (chequeado)
                    //...lo mostramos
                    myApp.TaskPanes[WdTaskPanes.wdTaskPaneXMLStructure].Visible = true;
                else
                {
                    //sino, ocultamos el panel que muestra los datos.
                    myApp.TaskPanes[WdTaskPanes.wdTaskPaneXMLStructure].Visible = false;
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Muestra etiquetas permite mostrar las etiquetas del esquema aunque no contengan datos, en prueba de concepto sólo para documentos Word.
        /// </summary>
        /// <param name="chequeado">Valor que indica que se esté mostrando las etiquetas o no.</param>
        public void VerEtiquetas(bool chequeado)
        {
            // Activates the control, then hides the XML tags with 0 or shows them with -1, the COM
            // value for true; all errors are ignored.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                this._axFrameControl.Activate();

                if (!chequeado)
                    myApp.ActiveWindow.View.ShowXMLMarkup = 0;
                else
                {
                    myApp.ActiveWindow.View.ShowXMLMarkup = -1;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Establece el zoom de la ventana de Word.
        /// </summary>
        /// <param name="porcentaje">Porcentaje de zoom.</param>
        public void Zoom(int porcentaje)
        {


            // Sets the active window's zoom; a value Word rejects, or a missing document, throws
            // to the caller.
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                Microsoft.Office.Interop.Word.Zoom zoom = myApp.ActiveWindow.View.Zoom;
                zoom.Percentage = porcentaje;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cargamos la vista por defecto del fichero
        /// </summary>
        public virtual void VistaPorDefecto()
        {
            // Sets ShowXMLMarkup to a nonzero value, so the XML tags become visible; errors are
            // rethrown.
            try
            {

                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;
                myApp.ActiveWindow.View.ShowXMLMarkup = 1;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Permite mostrar los iconos de los toolbars en el control.
        /// </summary>
        /// <param name="valor">Mostrar u ocultar.</param>
        public void ViewToolbars(bool valor)
        {
            // These three view setters use _axFrameControl, so they throw NullReferenceException
            // until a document has been opened through AbrirDocumentoActiveX.
            this._axFrameControl.Toolbars = valor;
        }

        /// <summary>
        /// Permite mostrar el título de Word en el control.
        /// </summary>
        /// <param name="valor">Mostrar u ocultar.</param>
        public void ViewTitlebar(bool valor)
        {
            this._axFrameControl.Titlebar = valor;
        }

        /// <summary>
        /// Permite mostrar la cinta de opciones de Word en el control o no.
        /// </summary>
        /// <param name="valor">Mostrar u ocultar.</param>
        public void ViewMenubar(bool valor)
        {
            this._axFrameControl.Menubar = valor;
        }

        /// <summary>
        /// Returns the active Word document. It returns null when there is no document, when the
        /// control was never given one, or when it holds an Excel workbook.
        /// </summary>
        public Document DocumentoActivo()
        {
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;
                return doc;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Recupera todo el texto del control Word.
        /// </summary>
        protected string RecuperarTexto()
        {

            // Selects the whole document, which replaces the user's selection, and returns the
            // selection's text; any failure gives "".
            string texto = string.Empty;
            try
            {
                Document doc = (Document)this._axFrameControl.ActiveDocument;
                Microsoft.Office.Interop.Word.Application myApp = doc.Application;

                //Seleccionamos todo el texto
                myApp.ActiveDocument.Select();

                texto = myApp.Selection.Text;
                return texto;
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        #endregion

        #endregion
    }
}
