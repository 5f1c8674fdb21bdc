// Stand-in for Microsoft.Office.Interop.Word.Application (Word host program): holds the open documents, the active one
// and its selection, the view settings (task panes, window view, options) and the active printer; PrintOut prints the
// active document's text.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private readonly List<Document> abiertos = new List<Document>();

        public Application()
        {
            this.Documents = new Documents(this);
            this.Selection = new Selection(this);
            this.TaskPanes = new TaskPanes();
            this.Options = new Options();
            this.ActiveWindow = new Window();
            this.ActivePrinter = "";
        }

        public Documents Documents { get; private set; }
        public Document ActiveDocument { get; private set; }
        public Selection Selection { get; private set; }
        public TaskPanes TaskPanes { get; private set; }
        public Options Options { get; private set; }
        public Window ActiveWindow { get; private set; }
        public string ActivePrinter { get; set; }

        internal void Activar(Document doc)
        {
            if (!this.abiertos.Contains(doc))
                this.abiertos.Add(doc);
            if (this.ActiveDocument != doc)
                this.Selection.SetRange(0, 0);
            this.ActiveDocument = doc;
        }

        internal void Cerrar(Document doc)
        {
            this.abiertos.Remove(doc);
            if (this.ActiveDocument == doc)
            {
                // With no document left, ActiveDocument is null here, whereas Word raises an error
                // when it is read with no document open.
                this.ActiveDocument = this.abiertos.Count > 0 ? this.abiertos[this.abiertos.Count - 1] : null;
                this.Selection.SetRange(0, 0);
            }
        }

        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To,
            ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate,
            ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn,
            ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            Document doc = this.ActiveDocument;
            // Only Copies is used. Range, From, To, PrintToFile and OutputFileName are ignored,
            // whereas Word prints just the chosen pages or to the named file.
            FicheroOffice.Imprimir(this.ActivePrinter, DocumentClass.Dado(Copies) ? Convert.ToInt32(Copies) : 1,
                Path.GetFileName(doc.FullName), ((DocumentClass)doc).Texto);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class TaskPanes
    {
        private readonly Dictionary<WdTaskPanes, TaskPane> paneles = new Dictionary<WdTaskPanes, TaskPane>();

        public TaskPane this[WdTaskPanes Index]
        {
            get
            {
                if (!this.paneles.ContainsKey(Index))
                    this.paneles[Index] = new TaskPane();
                return this.paneles[Index];
            }
        }
    }

    public class TaskPane
    {
        public bool Visible { get; set; }
    }

    public class Options
    {
        public WdColorIndex DefaultHighlightColorIndex { get; set; }
        public int SaveInterval { get; set; }
    }

    public class Window
    {
        public Window()
        {
            this.View = new View();
            this.ActivePane = new Pane(this.View);
        }

        public View View { get; private set; }
        public Pane ActivePane { get; private set; }
    }

    public class Pane
    {
        internal Pane(View view)
        {
            this.View = view;
        }

        public View View { get; private set; }
    }

    public class View
    {
        public View()
        {
            this.Zoom = new Zoom();
        }

        public int ShowXMLMarkup { get; set; }
        public bool ShowAll { get; set; }
        public Zoom Zoom { get; private set; }
    }

    public class Zoom
    {
        public Zoom()
        {
            this.Percentage = 100;
        }

        public int Percentage { get; set; }
    }
}
