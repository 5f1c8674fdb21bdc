// Stand-in for the PDFtoolkit document COM object (gtPDFDocumentX): it loads a PDF file, counts and
// measures its pages, writes text on them and saves the file, handing the PDF work to PdfSharpCore.
// Unlicensed, it loads no pages, and writing text and saving do nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;

namespace PDFtoolkitX
{
    /// <summary>
    /// The Guid is the stand-in's own class id (the component's is not in the project), so that
    /// AxgtPDFDocumentX can host it.
    /// </summary>
    [Guid("2bf7b2df-5869-471d-b49c-9502ca055c31")]
    [ClassInterface(ClassInterfaceType.None)]
    public class gtPDFDocumentXClass : gtPDFDocumentX
    {
        private static readonly Regex fontTag = new Regex("^\\s*<Font(?<attributes>[^>]*)>(?<text>.*)</Font>\\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex attribute = new Regex("(?<name>\\w+)\\s*=\\s*(?:\"(?<value>[^\"]*)\"|(?<value>[^\\s\"]+))");

        private PdfDocument document;

        public bool ActivateLicense(string LicenseKey)
        {
            return false;
        }

        /// <summary>
        /// When set, SaveToFile first asks for the file name in a save dialog.
        /// </summary>
        public bool ShowSetupDialog { get; set; } = true;

        public void LoadFromFile(string FileName)
        {
            ResetDocument();
            // Unlicensed, the document loads no pages.
            if (!Licence.Granted)
            {
                return;
            }
            document = PdfReader.Open(new MemoryStream(File.ReadAllBytes(FileName)), PdfDocumentOpenMode.Modify);
        }

        public int GetPageCount()
        {
            return document == null ? 0 : document.PageCount;
        }

        public void ResetDocument()
        {
            document?.Dispose();
            document = null;
        }

        public void GetPageSize(int PageNo, TxgtMeasurementUnit MeasurementUnit, out double Width, out double Height)
        {
            PdfPage page = Page(PageNo);
            Width = InUnit(page.Width.Point, MeasurementUnit);
            Height = InUnit(page.Height.Point, MeasurementUnit);
        }

        private static double InUnit(double points, TxgtMeasurementUnit unit)
        {
            switch (unit)
            {
                case TxgtMeasurementUnit.muPixels: return points * 96 / 72;
                case TxgtMeasurementUnit.muInches: return points / 72;
                case TxgtMeasurementUnit.muMM: return points * 25.4 / 72;
                case TxgtMeasurementUnit.muTwips: return points * 20;
                default: return points;
            }
        }

        /// <summary>
        /// Writes each line of the text, one below the other, from X, Y (points from the top left
        /// corner). A Font tag around the text sets Face, Size and Color (a name or #RRGGBB).
        /// </summary>
        public void TextOutOnPage(string Text, string PageRange, double X, double Y)
        {
            if (!Licence.Granted)
            {
                return;
            }
            string face = "Arial";
            double size = 10;
            Color color = Color.Black;
            Match tag = fontTag.Match(Text);
            if (tag.Success)
            {
                Text = tag.Groups["text"].Value;
                foreach (Match a in attribute.Matches(tag.Groups["attributes"].Value))
                {
                    string value = a.Groups["value"].Value;
                    switch (a.Groups["name"].Value.ToLowerInvariant())
                    {
                        case "face": face = value; break;
                        case "size": size = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture); break;
                        case "color": color = ColorTranslator.FromHtml(value); break;
                    }
                }
            }
            XFont xfont = new XFont(face, size);
            XBrush brush = new XSolidBrush(XColor.FromArgb(color.R, color.G, color.B));
            string[] lines = Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            foreach (int number in PageNumbers(PageRange))
            {
                using (XGraphics graphics = XGraphics.FromPdfPage(Page(number), XGraphicsPdfPageOptions.Append))
                {
                    double y = Y;
                    foreach (string line in lines)
                    {
                        if (line.Trim().Length > 0)
                        {
                            graphics.DrawString(line, xfont, brush, X, y, XStringFormats.TopLeft);
                        }
                        y += xfont.GetHeight();
                    }
                }
            }
        }

        /// <summary>
        /// Page numbers of a range such as "2", "1-3" or "1,4-5".
        /// </summary>
        private static IEnumerable<int> PageNumbers(string range)
        {
            foreach (string part in range.Split(','))
            {
                string[] ends = part.Split('-');
                int first = int.Parse(ends[0].Trim());
                int last = int.Parse(ends[ends.Length - 1].Trim());
                for (int i = first; i <= last; i++)
                {
                    yield return i;
                }
            }
        }

        private PdfPage Page(int number)
        {
            if (document == null)
            {
                throw new InvalidOperationException("No document is loaded.");
            }
            if (number < 1 || number > document.PageCount)
            {
                throw new ArgumentOutOfRangeException(nameof(number), number, "The document has " + document.PageCount + " pages.");
            }
            return document.Pages[number - 1];
        }

        public void SaveToFile(string FileName)
        {
            if (!Licence.Granted)
            {
                return;
            }
            if (document == null)
            {
                throw new InvalidOperationException("No document is loaded.");
            }
            if (ShowSetupDialog)
            {
                using (SaveFileDialog dialog = new SaveFileDialog { FileName = FileName, Filter = "PDF|*.pdf" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    FileName = dialog.FileName;
                }
            }
            document.Save(FileName);
        }
    }
}
