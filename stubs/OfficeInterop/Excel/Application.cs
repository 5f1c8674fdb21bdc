// Stand-in for Microsoft.Office.Interop.Excel (Excel host program): Application, Workbooks, Workbook, Sheets and
// Worksheet. A workbook holds the path of the file it was opened from and its sheets, each with its text;
// PrintOutEx prints the sheets' text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        void Quit();
    }

    public class Application : _Application
    {
        public Application()
        {
            this.Workbooks = new Workbooks(this);
            // ActivePrinter starts empty here, and empty means the system's default printer when
            // printing; Excel instead gives the name of its current printer.
            this.ActivePrinter = "";
        }

        public Workbooks Workbooks { get; private set; }
        public string ActivePrinter { get; set; }

        /// <summary>Ends the host program: the stand-in runs none, so there is nothing to end.</summary>
        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// Only Filename is used. ReadOnly, Password and the other arguments are ignored, whereas
        /// Excel honours them, for example by opening a protected workbook only with its password.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            string ruta = Path.GetFullPath(Filename);
            if (!File.Exists(ruta))
                throw new COMException("The file could not be found: " + ruta);
            Workbook libro = new Workbook(this.application, ruta);
            libro.Activate();
            return libro;
        }

        internal static bool Dado(object valor)
        {
            return valor != null && !(valor is Missing);
        }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application application, string fullName)
        {
            this.Application = application;
            this.FullName = fullName;
            this.Sheets = new Sheets(new FileInfo(fullName).Length == 0
                ? new List<Worksheet> { new Worksheet(Path.GetFileNameWithoutExtension(fullName), "") }
                : FicheroOffice.LeerHojas(fullName).Select(h => new Worksheet(h.Key, h.Value)).ToList());
        }

        public Application Application { get; private set; }
        public string FullName { get; private set; }
        public Sheets Sheets { get; private set; }

        public void Activate()
        {
        }

        /// <summary>Closes the workbook without saving it: the stand-in holds no file open, so there is nothing to release.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }

        /// <summary>Prints the text of the sheets From..To (1-based, all when left out) on ActivePrinter, or the application's.</summary>
        public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate,
            object PrToFileName, object IgnorePrintAreas)
        {
            int desde = Workbooks.Dado(From) ? Convert.ToInt32(From) : 1;
            int hasta = Workbooks.Dado(To) ? Convert.ToInt32(To) : this.Sheets.Count;
            // Preview, PrintToFile, PrToFileName, Collate and IgnorePrintAreas are ignored, so the
            // text always goes to the printer; Excel prints to PrToFileName when PrintToFile is
            // true.
            FicheroOffice.Imprimir(Workbooks.Dado(ActivePrinter) ? Convert.ToString(ActivePrinter) : this.Application.ActivePrinter,
                Workbooks.Dado(Copies) ? Convert.ToInt32(Copies) : 1, Path.GetFileName(this.FullName),
                string.Join("\r\n\f", this.Sheets.Lista.Skip(desde - 1).Take(hasta - desde + 1).Select(h => h.Texto)));
        }
    }

    public class Sheets : IEnumerable
    {
        internal readonly List<Worksheet> Lista;

        internal Sheets(List<Worksheet> lista)
        {
            this.Lista = lista;
        }

        public int Count { get { return this.Lista.Count; } }

        public IEnumerator GetEnumerator()
        {
            return this.Lista.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name, string texto)
        {
            this.Name = name;
            this.Texto = texto;
        }

        public string Name { get; private set; }
        internal string Texto { get; private set; }

        /// <summary>
        /// This does nothing here, so the sheet stays unprotected; Excel locks the sheet with the
        /// given password.
        /// </summary>
        public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly,
            object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns,
            object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows,
            object AllowSorting, object AllowFiltering, object AllowUsingPivotTables)
        {
        }
    }
}
