// Stand-in for Microsoft.Office.Interop.Word.Range, Selection, Characters, Font, Find, Replacement, Editors and Editor
// (Word host program): positions in the active document's text and the edits, searches and editor exceptions on them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        private readonly DocumentClass doc;
        private int start, end;

        internal Range(DocumentClass doc, int start, int end)
        {
            this.doc = doc;
            this.start = start;
            this.end = end;
            this.Font = new Font();
        }

        internal virtual DocumentClass Doc { get { return this.doc; } }
        public virtual int Start { get { return this.start; } }
        public virtual int End { get { return this.end; } }
        public Font Font { get; private set; }
        public WdColorIndex HighlightColorIndex { get; set; }

        public string Text
        {
            get { return this.Doc.Texto.Substring(this.Start, this.End - this.Start); }
            set { this.Doc.Reemplazar(this.Start, this.End, value); this.Poner(this.Start, this.Start + value.Length); }
        }

        public Editors Editors { get { return new Editors(this.Doc, this.Start, this.End); } }

        internal virtual void Poner(int inicio, int fin)
        {
            this.start = inicio;
            this.end = fin;
        }

        public void InsertAfter(string Text)
        {
            this.Doc.Reemplazar(this.End, this.End, Text);
            this.Poner(this.Start, this.End + Text.Length);
        }

        public void InsertBefore(string Text)
        {
            this.Doc.Reemplazar(this.Start, this.Start, Text);
            this.Poner(this.Start, this.End + Text.Length);
        }

        public void Select()
        {
            this.Doc.Application.Selection.SetRange(this.Start, this.End);
        }
    }

    public class Selection : Range
    {
        private readonly Application application;
        private int inicio, fin;

        internal Selection(Application application) : base(null, 0, 0)
        {
            this.application = application;
            this.Find = new Find(this);
        }

        internal override DocumentClass Doc { get { return (DocumentClass)this.application.ActiveDocument; } }
        public override int Start { get { return this.inicio; } }
        public override int End { get { return this.fin; } }
        public Find Find { get; private set; }
        public Range Range { get { return new Range(this.Doc, this.inicio, this.fin); } }
        public Characters Characters { get { return new Characters(this.Doc, this.inicio, this.fin); } }

        internal override void Poner(int inicio, int fin)
        {
            this.SetRange(inicio, fin);
        }

        public void SetRange(int Start, int End)
        {
            int largo = this.Doc == null ? 0 : this.Doc.Texto.Length;
            this.inicio = Math.Max(0, Math.Min(Start, largo));
            this.fin = Math.Max(this.inicio, Math.Min(End, largo));
        }

        public void WholeStory()
        {
            this.SetRange(0, this.Doc.Texto.Length);
        }

        /// <summary>Deletes the selection, or Count characters after a collapsed selection.</summary>
        public int Delete(ref object Unit, ref object Count)
        {
            // Unit is ignored, so Count is always in characters; Word's Delete also takes words,
            // sentences, paragraphs and other units.
            int hasta = this.fin > this.inicio ? this.fin : Math.Min(this.Doc.Texto.Length, this.inicio + (DocumentClass.Dado(Count) ? Convert.ToInt32(Count) : 1));
            this.Doc.Reemplazar(this.inicio, hasta, "");
            this.SetRange(this.inicio, this.inicio);
            return hasta - this.inicio;
        }

        /// <summary>Moves Count characters left: wdExtend (1) moves the start only, otherwise the selection collapses there.</summary>
        public int MoveLeft(ref object Unit, ref object Count, ref object Extend)
        {
            // As in Delete, Unit is ignored and the move is always by characters, where Word also
            // moves by words, cells and other units.
            int cuenta = Math.Min(this.inicio, DocumentClass.Dado(Count) ? Convert.ToInt32(Count) : 1);
            if (DocumentClass.Dado(Extend) && Convert.ToInt32(Extend) == 1)
                this.SetRange(this.inicio - cuenta, this.fin);
            else
                this.SetRange(this.inicio - cuenta, this.inicio - cuenta);
            return cuenta;
        }

        /// <summary>Inserts the text of an XML fragment in place of the selection; malformed XML throws.</summary>
        public void InsertXML(string XML, ref object Transform)
        {
            // Transform is ignored and only the root element's text is inserted, dropping all
            // markup; Word inserts the XML as formatted content and can apply the Transform.
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(XML);
            this.Text = xml.DocumentElement.InnerText;
        }

        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            // Range, ConfirmConversions, Link and Attachment are ignored and the whole file's text
            // replaces the selection; Word uses Range to insert only a bookmarked part of the
            // file, and Link to insert a field linked to it.
            if (!System.IO.File.Exists(FileName))
                throw new COMException("The file could not be found: " + FileName);
            this.Text = FicheroOffice.LeerTextoWord(FileName, null);
        }
    }

    public class Characters
    {
        private readonly DocumentClass doc;
        private readonly int inicio, fin;

        internal Characters(DocumentClass doc, int inicio, int fin)
        {
            this.doc = doc;
            this.inicio = inicio;
            this.fin = fin;
        }

        public int Count { get { return this.fin - this.inicio; } }
        public Range Last { get { return this[this.Count]; } }

        /// <summary>The character at a 1-based index.</summary>
        public Range this[int Index]
        {
            get
            {
                if (Index < 1 || Index > this.Count)
                    throw new COMException("The requested member of the collection does not exist.");
                return new Range(this.doc, this.inicio + Index - 1, this.inicio + Index);
            }
        }
    }

    public class Font
    {
        public float Size { get; set; }
    }

    public class Replacement
    {
        public string Text { get; set; }
    }

    public class Find
    {
        private readonly Selection selection;

        internal Find(Selection selection)
        {
            this.selection = selection;
            this.Replacement = new Replacement();
            this.Forward = true;
        }

        public string Text { get; set; }
        public Replacement Replacement { get; private set; }
        public bool Forward { get; set; }
        public WdFindWrap Wrap { get; set; }
        public bool Format { get; set; }
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }
        public bool MatchWildcards { get; set; }
        public bool MatchSoundsLike { get; set; }
        public bool MatchAllWordForms { get; set; }

        public void ClearFormatting()
        {
            this.Format = false;
        }

        /// <summary>
        /// Searches forward from the selection for the text (arguments left out take the properties); wdFindContinue wraps
        /// round to the start. wdReplaceNone selects the match, wdReplaceOne replaces it, wdReplaceAll replaces every match.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike,
            ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace,
            ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            // MatchWildcards, MatchSoundsLike, MatchAllWordForms, Forward, Format and the last
            // four arguments, with their matching properties, are ignored, so the search is always
            // a forward match of the literal text; Word also searches backward and takes wildcard
            // patterns.
            string buscado = DocumentClass.Dado(FindText) ? Convert.ToString(FindText) : this.Text;
            string nuevo = DocumentClass.Dado(ReplaceWith) ? Convert.ToString(ReplaceWith) : this.Replacement.Text ?? "";
            bool mayusculas = DocumentClass.Dado(MatchCase) ? Convert.ToBoolean(MatchCase) : this.MatchCase;
            bool palabra = DocumentClass.Dado(MatchWholeWord) ? Convert.ToBoolean(MatchWholeWord) : this.MatchWholeWord;
            WdFindWrap vuelta = DocumentClass.Dado(Wrap) ? (WdFindWrap)Convert.ToInt32(Wrap) : this.Wrap;
            WdReplace reemplazo = DocumentClass.Dado(Replace) ? (WdReplace)Convert.ToInt32(Replace) : WdReplace.wdReplaceNone;
            if (string.IsNullOrEmpty(buscado))
                return false;

            DocumentClass doc = this.selection.Doc;
            int desde = reemplazo == WdReplace.wdReplaceAll && vuelta == WdFindWrap.wdFindContinue ? 0 : this.selection.End;
            bool encontrado = false;
            int pos;
            while ((pos = this.Buscar(doc.Texto, buscado, desde, mayusculas, palabra)) >= 0
                || (!encontrado && vuelta == WdFindWrap.wdFindContinue && desde > 0 && (pos = this.Buscar(doc.Texto, buscado, 0, mayusculas, palabra)) >= 0))
            {
                encontrado = true;
                if (reemplazo == WdReplace.wdReplaceNone)
                {
                    this.selection.SetRange(pos, pos + buscado.Length);
                    break;
                }
                doc.Reemplazar(pos, pos + buscado.Length, nuevo);
                this.selection.SetRange(pos, pos + nuevo.Length);
                if (reemplazo == WdReplace.wdReplaceOne)
                    break;
                desde = pos + nuevo.Length;
            }
            return encontrado;
        }

        private int Buscar(string texto, string buscado, int desde, bool mayusculas, bool palabra)
        {
            StringComparison comparacion = mayusculas ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int pos = texto.IndexOf(buscado, desde, comparacion); pos >= 0; pos = texto.IndexOf(buscado, pos + 1, comparacion))
            {
                if (!palabra || ((pos == 0 || !char.IsLetterOrDigit(texto[pos - 1]))
                    && (pos + buscado.Length == texto.Length || !char.IsLetterOrDigit(texto[pos + buscado.Length]))))
                    return pos;
            }
            return -1;
        }
    }

    /// <summary>Editor exceptions (ranges open to editing in a protected document) that overlap a range.</summary>
    public class Editors
    {
        private readonly DocumentClass doc;
        private readonly int inicio, fin;

        internal Editors(DocumentClass doc, int inicio, int fin)
        {
            this.doc = doc;
            this.inicio = inicio;
            this.fin = fin;
        }

        private List<Editor> Lista { get { return this.doc.ListaEditores.FindAll(e => (e.Inicio < this.fin && this.inicio < e.Fin) || e.Inicio == this.inicio); } }

        public int Count { get { return this.Lista.Count; } }

        public Editor Item(ref object Index)
        {
            int i = Convert.ToInt32(Index);
            List<Editor> lista = this.Lista;
            if (i < 1 || i > lista.Count)
                throw new COMException("The requested member of the collection does not exist.");
            return lista[i - 1];
        }

        public Editor Add(ref object EditorID)
        {
            if (this.doc.ProtectionType == WdProtectionType.wdNoProtection)
                throw new COMException("Editors can only be added to a protected document.");
            Editor editor = new Editor(this.doc, this.inicio, this.fin, Convert.ToString(EditorID));
            this.doc.ListaEditores.Add(editor);
            return editor;
        }
    }

    public class Editor
    {
        private readonly DocumentClass doc;
        internal readonly int Inicio, Fin;
        private readonly string id;

        internal Editor(DocumentClass doc, int inicio, int fin, string id)
        {
            this.doc = doc;
            this.Inicio = inicio;
            this.Fin = fin;
            this.id = id;
        }

        public Application Application { get { return this.doc.Application; } }

        public void Delete()
        {
            this.doc.ListaEditores.Remove(this);
        }

        /// <summary>Removes every exception of this editor in the document.</summary>
        public void DeleteAll()
        {
            this.doc.ListaEditores.RemoveAll(e => e.id == this.id);
        }
    }
}
