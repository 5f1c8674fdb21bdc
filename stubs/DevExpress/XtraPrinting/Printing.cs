// Stand-in for DevExpress.XtraPrinting.PrintingSystem and DevExpress.XtraPrintingLinks.RichTextBoxLink (DevExpress
// WinForms suite), on plain Windows Forms printing: the link prints the text of its rich text box, page after page.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Holds the document a link prints.</summary>
    public class PrintingSystem : Component
    {
        public PrintDocument Document { get; } = new PrintDocument();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Document.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    public class RichTextBoxLink : Component
    {
        private int printed;

        public RichTextBox RichTextBox { get; set; }
        public PrintingSystem PrintingSystem { get; set; }

        /// <summary>Shows the print dialog and, when accepted, prints the text of the rich text box.</summary>
        public void PrintDlg()
        {
            PrintDocument document = PrintingSystem.Document;
            document.BeginPrint += (s, e) => printed = 0;
            document.PrintPage += PrintPage;
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            }
        }

        /// <summary>Draws as many characters as fit on the page and asks for another page while text remains.</summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            string text = RichTextBox.Text.Substring(printed);
            int characters, lines;
            e.Graphics.MeasureString(text, RichTextBox.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out characters, out lines);
            e.Graphics.DrawString(text.Substring(0, characters), RichTextBox.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            printed += characters;
            e.HasMorePages = printed < RichTextBox.Text.Length;
        }
    }
}
