// Stand-in for Microsoft.Office.Interop.Word.Document / Documents (Word host program): a document holds the path of
// the file it was opened from, its text (paragraphs end in "\r"), its protection, its editor exceptions and the XML
// schemas attached to it. It saves as a plain .docx package (or as text), prints its text and exports it to PDF.
// Formatting (font size, highlight) is not kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    [ComImport, Guid("0002096B-0000-0000-C000-000000000046")]
    public interface Document
    {
        Application Application { get; }
        string FullName { get; }
        Range Content { get; }
        Characters Characters { get; }
        WdProtectionType ProtectionType { get; }
        XMLSchemaReferences XMLSchemaReferences { get; }
        void Activate();
        void Select();
        void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock);
        void Unprotect(ref object Password);
        void Save();
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles,
            ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks);
        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks,
            bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class DocumentClass : Document
    {
        private readonly Application application;
        private readonly bool esPaquete;
        private string password = "";
        internal string Texto;
        internal readonly List<Editor> ListaEditores = new List<Editor>();

        internal DocumentClass(Application application, string fullName, bool readOnly)
        {
            this.application = application;
            this.FullName = fullName;
            this.ReadOnly = readOnly;
            this.XMLSchemaReferences = new XMLSchemaReferences();
            this.esPaquete = new FileInfo(fullName).Length == 0 || FicheroOffice.EsPaquete(fullName);
            this.Texto = new FileInfo(fullName).Length == 0 ? "" : FicheroOffice.LeerTextoWord(fullName, this.XMLSchemaReferences.Lista);
            this.ProtectionType = WdProtectionType.wdNoProtection;
        }

        public Application Application { get { return this.application; } }
        public string FullName { get; private set; }
        public bool ReadOnly { get; private set; }
        public Range Content { get { return new Range(this, 0, this.Texto.Length); } }
        public Characters Characters { get { return new Characters(this, 0, this.Texto.Length); } }
        public WdProtectionType ProtectionType { get; private set; }
        public XMLSchemaReferences XMLSchemaReferences { get; private set; }

        public void Activate()
        {
            this.application.Activar(this);
        }

        public void Select()
        {
            this.application.Selection.SetRange(0, this.Texto.Length);
        }

        public void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock)
        {
            if (this.ProtectionType != WdProtectionType.wdNoProtection)
                throw new COMException("The document is already protected.");
            this.ProtectionType = Type;
            this.password = Dado(Password) ? Convert.ToString(Password) : "";
        }

        public void Unprotect(ref object Password)
        {
            if (this.ProtectionType == WdProtectionType.wdNoProtection)
                throw new COMException("The document is not protected.");
            if ((Dado(Password) ? Convert.ToString(Password) : "") != this.password)
                throw new COMException("The password is incorrect.");
            this.ProtectionType = WdProtectionType.wdNoProtection;
        }

        public void Save()
        {
            if (this.ReadOnly)
                throw new COMException("The document is read-only: " + this.FullName);
            // A file that is not a package, a binary .doc included, is saved back as plain text,
            // whereas Word keeps the file's own format.
            this.Guardar(this.FullName, this.esPaquete ? WdSaveFormat.wdFormatDocument : WdSaveFormat.wdFormatText);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles,
            ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks)
        {
            string ruta = Dado(FileName) ? Path.GetFullPath(Convert.ToString(FileName)) : this.FullName;
            if (this.ReadOnly && ruta == Path.GetFullPath(this.FullName))
                throw new COMException("The document is read-only: " + this.FullName);
            // Every FileFormat except wdFormatText writes a .docx package, whereas Word writes the
            // named format, such as the binary .doc for wdFormatDocument or PDF for wdFormatPDF.
            // Password and WritePassword are ignored, whereas Word protects the file with them.
            this.Guardar(ruta, Dado(FileFormat) ? (WdSaveFormat)Convert.ToInt32(FileFormat) : WdSaveFormat.wdFormatDocument);
            this.FullName = ruta;
            this.ReadOnly = false;
        }

        private void Guardar(string ruta, WdSaveFormat formato)
        {
            if (formato == WdSaveFormat.wdFormatText)
                File.WriteAllText(ruta, this.Texto.Replace("\r", "\r\n"));
            else
                FicheroOffice.EscribirDocx(ruta, this.Texto, this.XMLSchemaReferences.Lista);
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks,
            bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr)
        {
            // ExportFormat, Range, From and To are ignored, so the whole text is always written as
            // PDF; Word writes XPS for wdExportFormatXPS and can export a page range.
            FicheroOffice.EscribirPdf(OutputFileName, this.Texto);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // SaveChanges is ignored and nothing is saved, whereas Word saves first when
            // SaveChanges is wdSaveChanges.
            this.application.Cerrar(this);
        }

        /// <summary>Replaces the text between inicio and fin; a protected document takes no change outside an editor exception.</summary>
        internal void Reemplazar(int inicio, int fin, string texto)
        {
            if (this.ProtectionType != WdProtectionType.wdNoProtection && !this.ListaEditores.Exists(e => e.Inicio <= inicio && fin <= e.Fin))
                throw new COMException("This method or property is not available because the document is protected.");
            this.Texto = this.Texto.Substring(0, inicio) + texto + this.Texto.Substring(fin);
        }

        internal static bool Dado(object valor)
        {
            return valor != null && !(valor is Missing);
        }
    }

    public class Documents
    {
        private readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly)
        {
            string ruta = Path.GetFullPath(Convert.ToString(FileName));
            if (!File.Exists(ruta))
                throw new COMException("The file could not be found: " + ruta);
            DocumentClass doc = new DocumentClass(this.application, ruta, DocumentClass.Dado(ReadOnly) && Convert.ToBoolean(ReadOnly));
            doc.Activate();
            return doc;
        }
    }

    /// <summary>XML schemas attached to a document: namespace and location of each.</summary>
    public class XMLSchemaReferences
    {
        internal readonly List<string[]> Lista = new List<string[]>();

        public void Add(ref object NamespaceURI, ref object Alias, ref object FileName, bool InstallForAllUsers)
        {
            string ubicacion = Convert.ToString(FileName);
            if (!File.Exists(ubicacion))
                throw new COMException("The schema could not be found: " + ubicacion);
            this.Lista.Add(new[] { Convert.ToString(NamespaceURI), ubicacion });
        }
    }
}
