// Stand-in for the DSOFramer ActiveX control (AxDSOFramer.AxFramerControl): a plain Windows Forms control, since Mono's
// AxHost cannot make a window. Open starts the server the ProgID names (the Word or Excel stand-in) on the file and
// shows the document's text; the bars are kept as settings, with the title bar shown over the text.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace AxDSOFramer
{
    public class AxFramerControl : Control, ISupportInitialize
    {
        private readonly TextBox vista;
        private readonly Label titulo;
        private bool titlebar;

        public AxFramerControl()
        {
            this.vista = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
            this.titulo = new Label { Dock = DockStyle.Top, Visible = false };
            this.Controls.Add(this.vista);
            this.Controls.Add(this.titulo);
            this.Titlebar = true;
            this.Menubar = true;
            this.Toolbars = true;
        }

        /// <summary>The saved state of the ActiveX: the stand-in has none to restore, so null is taken too.</summary>
        public AxHost.State OcxState { get; set; }
        public object ActiveDocument { get; private set; }
        public bool Menubar { get; set; }
        public bool Toolbars { get; set; }

        public bool Titlebar
        {
            get { return this.titlebar; }
            set { this.titlebar = value; this.titulo.Visible = value && this.ActiveDocument != null; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Opens the file in the server of the ProgID ("Excel.Sheet"/"Excel.*" for Excel, Word otherwise), closing the open one.</summary>
        public void Open(object document, object readOnly, object progId, object webUsername, object webPassword)
        {
            string ruta = Convert.ToString(document);
            bool soloLectura = readOnly is bool && (bool)readOnly;
            this.Close();
            string texto;
            if (Convert.ToString(progId).StartsWith("Excel.", StringComparison.OrdinalIgnoreCase))
            {
                Excel.Application excel = new Excel.ApplicationClass();
                object m = System.Reflection.Missing.Value;
                Excel.Workbook libro = excel.Workbooks.Open(ruta, m, soloLectura, m, m, m, m, m, m, m, m, m, m, m, m);
                this.ActiveDocument = libro;
                texto = "";
                foreach (Excel.Worksheet hoja in libro.Sheets)
                    texto += hoja.Name + "\r\n" + hoja.Texto + "\r\n\r\n";
            }
            else
            {
                Word.Application word = new Word.ApplicationClass();
                object nombre = ruta, m = System.Reflection.Missing.Value, ro = soloLectura;
                Word.Document doc = word.Documents.Open(ref nombre, ref m, ref ro);
                this.ActiveDocument = doc;
                texto = doc.Content.Text;
            }
            this.vista.Text = texto.Replace("\r\n", "\r").Replace("\r", "\r\n");
            this.titulo.Text = Path.GetFileName(ruta);
            this.titulo.Visible = this.Titlebar;
        }

        /// <summary>Closes the open document without saving it.</summary>
        public void Close()
        {
            Word.Document doc = this.ActiveDocument as Word.Document;
            if (doc != null)
            {
                object no = false, m = System.Reflection.Missing.Value;
                doc.Close(ref no, ref m, ref m);
            }
            this.ActiveDocument = null;
            this.vista.Text = "";
            this.titulo.Visible = false;
        }

        /// <summary>Gives the document the focus.</summary>
        public void Activate()
        {
            this.vista.Focus();
        }
    }
}
