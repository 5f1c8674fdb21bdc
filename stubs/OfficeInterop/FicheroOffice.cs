// Stand-in for the file handling of the Word and Excel host programs (Microsoft.Office.Interop.Word/Excel): reads the
// text of a .docx/.xlsx package or of a plain text file, writes a plain .docx package or text file, and prints text
// through the system's "lp" command. A binary Office 97 file (.doc/.xls) is held with no text: it is not decoded.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;

[assembly: InternalsVisibleTo("AxDSOFramer")]

namespace Microsoft.Office.Interop
{
    internal static class FicheroOffice
    {
        internal static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        internal static readonly XNamespace S = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PR = "http://schemas.openxmlformats.org/package/2006/relationships";
        private static readonly XNamespace CT = "http://schemas.openxmlformats.org/package/2006/content-types";

        internal static bool EsPaquete(string ruta)
        {
            return Cabecera(ruta, 0x50, 0x4B);
        }

        internal static bool EsCompuesto(string ruta)
        {
            return Cabecera(ruta, 0xD0, 0xCF);
        }

        private static bool Cabecera(string ruta, byte b0, byte b1)
        {
            using (FileStream fs = File.OpenRead(ruta))
                return fs.ReadByte() == b0 && fs.ReadByte() == b1;
        }

        /// <summary>Text of a document in Word's form: each paragraph ends in "\r".</summary>
        internal static string LeerTextoWord(string ruta, List<string[]> esquemas)
        {
            if (EsPaquete(ruta))
            {
                using (ZipArchive zip = ZipFile.OpenRead(ruta))
                {
                    XDocument doc = Parte(zip, "word/document.xml");
                    StringBuilder texto = new StringBuilder();
                    foreach (XElement p in doc.Descendants(W + "p"))
                    {
                        foreach (XElement e in p.Descendants().Where(d => d.Ancestors(W + "p").First() == p))
                        {
                            // Every w:br gives "\v", a page break too, whereas a manual page break
                            // in Word's text is "\f".
                            if (e.Name == W + "t") texto.Append(e.Value);
                            else if (e.Name == W + "tab") texto.Append('\t');
                            else if (e.Name == W + "br") texto.Append('\v');
                        }
                        // Every paragraph, including a table cell's last one, ends in a bare "\r";
                        // Word's text ends a table cell with "\r" followed by character 7.
                        texto.Append('\r');
                    }
                    XDocument ajustes = zip.GetEntry("word/settings.xml") != null ? Parte(zip, "word/settings.xml") : null;
                    if (ajustes != null && esquemas != null)
                        foreach (XElement e in ajustes.Descendants(W + "attachedSchema"))
                            esquemas.Add(new[] { (string)e.Attribute(W + "val"), (string)e.Attribute(W + "location") });
                    return texto.ToString();
                }
            }
            if (EsCompuesto(ruta))
                return "";
            return File.ReadAllText(ruta).Replace("\r\n", "\r").Replace('\n', '\r');
        }

        /// <summary>Writes the text as a .docx package, one paragraph per "\r", with the attached XML schemas.</summary>
        internal static void EscribirDocx(string ruta, string texto, List<string[]> esquemas)
        {
            XElement cuerpo = new XElement(W + "body");
            string[] parrafos = texto.Split('\r');
            int cuantos = texto.EndsWith("\r") ? parrafos.Length - 1 : parrafos.Length;
            for (int i = 0; i < cuantos; i++)
                cuerpo.Add(new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), parrafos[i]))));
            XElement ajustes = new XElement(W + "settings", new XAttribute(XNamespace.Xmlns + "w", W));
            foreach (string[] esquema in esquemas)
                ajustes.Add(new XElement(W + "attachedSchema", new XAttribute(W + "val", esquema[0]), new XAttribute(W + "location", esquema[1] ?? "")));

            using (FileStream fs = new FileStream(ruta, FileMode.Create))
            using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                string tipo = "application/vnd.openxmlformats-officedocument.wordprocessingml.";
                Escribir(zip, "[Content_Types].xml", new XElement(CT + "Types",
                    new XElement(CT + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                    new XElement(CT + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                    new XElement(CT + "Override", new XAttribute("PartName", "/word/document.xml"), new XAttribute("ContentType", tipo + "document.main+xml")),
                    new XElement(CT + "Override", new XAttribute("PartName", "/word/settings.xml"), new XAttribute("ContentType", tipo + "settings+xml"))));
                Escribir(zip, "_rels/.rels", Relaciones("http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument", "word/document.xml"));
                Escribir(zip, "word/_rels/document.xml.rels", Relaciones("http://schemas.openxmlformats.org/officeDocument/2006/relationships/settings", "settings.xml"));
                Escribir(zip, "word/document.xml", new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W), cuerpo));
                Escribir(zip, "word/settings.xml", ajustes);
            }
        }

        private static XElement Relaciones(string tipo, string destino)
        {
            return new XElement(PR + "Relationships", new XElement(PR + "Relationship",
                new XAttribute("Id", "rId1"), new XAttribute("Type", tipo), new XAttribute("Target", destino)));
        }

        private static void Escribir(ZipArchive zip, string nombre, XElement raiz)
        {
            using (Stream s = zip.CreateEntry(nombre).Open())
                new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), raiz).Save(s);
        }

        private static XDocument Parte(ZipArchive zip, string nombre)
        {
            using (Stream s = zip.GetEntry(nombre).Open())
                return XDocument.Load(s);
        }

        /// <summary>Names and text (cells split by tabs, rows by "\r\n") of the sheets of a workbook.</summary>
        internal static List<KeyValuePair<string, string>> LeerHojas(string ruta)
        {
            List<KeyValuePair<string, string>> hojas = new List<KeyValuePair<string, string>>();
            if (!EsPaquete(ruta))
            {
                hojas.Add(new KeyValuePair<string, string>(Path.GetFileNameWithoutExtension(ruta), EsCompuesto(ruta) ? "" : File.ReadAllText(ruta)));
                return hojas;
            }
            using (ZipArchive zip = ZipFile.OpenRead(ruta))
            {
                List<string> compartidas = zip.GetEntry("xl/sharedStrings.xml") == null ? new List<string>()
                    : Parte(zip, "xl/sharedStrings.xml").Root.Elements(S + "si").Select(si => string.Concat(si.Descendants(S + "t").Select(t => t.Value))).ToList();
                Dictionary<string, string> destinos = Parte(zip, "xl/_rels/workbook.xml.rels").Root.Elements(PR + "Relationship")
                    .ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target"));
                foreach (XElement hoja in Parte(zip, "xl/workbook.xml").Descendants(S + "sheet"))
                {
                    string destino = destinos[(string)hoja.Attribute(R + "id")].TrimStart('/');
                    XDocument datos = Parte(zip, destino.StartsWith("xl/") ? destino : "xl/" + destino);
                    // A numeric cell gives its stored value with no number format applied, so a
                    // date gives its serial number; Excel shows the formatted text.
                    string texto = string.Join("\r\n", datos.Descendants(S + "row").Select(fila => string.Join("\t", fila.Elements(S + "c").Select(c =>
                        (string)c.Attribute("t") == "s" ? compartidas[(int)c.Element(S + "v")]
                        : (string)c.Attribute("t") == "inlineStr" ? string.Concat(c.Descendants(S + "t").Select(t => t.Value))
                        : (string)c.Element(S + "v")))));
                    hojas.Add(new KeyValuePair<string, string>((string)hoja.Attribute("name"), texto));
                }
            }
            return hojas;
        }

        /// <summary>Sends the text to the printer (the default one when empty) as one job with the given copies.</summary>
        internal static void Imprimir(string impresora, int copias, string titulo, string texto)
        {
            // The job is the plain text with no page layout or formatting, whereas Word and Excel
            // print their laid-out pages.
            ProcessStartInfo inicio = new ProcessStartInfo("lp", (string.IsNullOrEmpty(impresora) ? "" : "-d \"" + impresora + "\" ") + "-n " + copias + " -t \"" + titulo + "\"");
            inicio.UseShellExecute = false;
            inicio.RedirectStandardInput = true;
            inicio.RedirectStandardError = true;
            using (Process lp = Process.Start(inicio))
            {
                lp.StandardInput.Write(texto.Replace("\r\n", "\n").Replace('\r', '\n'));
                lp.StandardInput.Close();
                string error = lp.StandardError.ReadToEnd();
                lp.WaitForExit();
                if (lp.ExitCode != 0)
                    throw new IOException("lp: " + error);
            }
        }

        /// <summary>Writes the text as a PDF file of A4 pages in Helvetica 10 pt, 60 lines a page.</summary>
        internal static void EscribirPdf(string ruta, string texto)
        {
            string[] lineas = texto.Replace("\r\n", "\r").Split('\r', '\v');
            List<string> objetos = new List<string>();
            // Lines are not wrapped and each page holds a fixed 60 lines, so a line wider than the
            // page runs past its right edge; Word's export lays out the text as it would print.
            int paginas = Math.Max(1, (lineas.Length + 59) / 60);
            objetos.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objetos.Add("<< /Type /Pages /Count " + paginas + " /Kids [" + string.Join(" ", Enumerable.Range(0, paginas).Select(i => (4 + 2 * i) + " 0 R")) + "] >>");
            objetos.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < paginas; p++)
            {
                StringBuilder flujo = new StringBuilder("BT /F1 10 Tf 12 TL 56 786 Td\n");
                foreach (string linea in lineas.Skip(p * 60).Take(60))
                    flujo.Append("(" + linea.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ") + ") '\n");
                flujo.Append("ET");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objetos.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(flujo.ToString()) + " >>\nstream\n" + flujo + "\nendstream");
            }
            Encoding ansi = Encoding.GetEncoding(1252);
            using (FileStream fs = new FileStream(ruta, FileMode.Create))
            {
                List<long> posiciones = new List<long>();
                byte[] cabecera = ansi.GetBytes("%PDF-1.4\n");
                fs.Write(cabecera, 0, cabecera.Length);
                for (int i = 0; i < objetos.Count; i++)
                {
                    posiciones.Add(fs.Position);
                    byte[] obj = ansi.GetBytes((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
                    fs.Write(obj, 0, obj.Length);
                }
                StringBuilder tabla = new StringBuilder("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long pos in posiciones)
                    tabla.Append(pos.ToString("D10") + " 00000 n \n");
                tabla.Append("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + fs.Position + "\n%%EOF\n");
                byte[] fin = ansi.GetBytes(tabla.ToString());
                fs.Write(fin, 0, fin.Length);
            }
        }
    }
}
