using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;

namespace Security.Tests.ControlesOffice
{
    /// <summary>Small Word/Excel packages and a recording "lp" command for the ContenedorOffice tests.</summary>
    static class FicherosOffice
    {
        /// <summary>
        /// The package holds only word/document.xml, with one paragraph per string and each string
        /// XML-escaped.
        /// </summary>
        public static string Docx(string ruta, params string[] parrafos)
        {
            Paquete(ruta, "word/document.xml", "<w:document xmlns:w='http://schemas.openxmlformats.org/wordprocessingml/2006/main'><w:body>"
                + string.Concat(parrafos.Select(p => "<w:p><w:r><w:t>" + SecurityElement.Escape(p) + "</w:t></w:r></w:p>")) + "</w:body></w:document>");
            return ruta;
        }

        /// <summary>
        /// Sheet names go into the XML unescaped. Sheet i is relationship rId i and part sheet
        /// i.xml counting from 0, while sheetId counts from 1.
        /// </summary>
        public static string Xlsx(string ruta, params string[] hojas)
        {
            const string s = "xmlns='http://schemas.openxmlformats.org/spreadsheetml/2006/main' xmlns:r='http://schemas.openxmlformats.org/officeDocument/2006/relationships'";
            Paquete(ruta,
                "xl/workbook.xml", "<workbook " + s + "><sheets>" + string.Concat(hojas.Select((h, i) => "<sheet name='" + h + "' sheetId='" + (i + 1) + "' r:id='rId" + i + "'/>")) + "</sheets></workbook>",
                "xl/_rels/workbook.xml.rels", "<Relationships xmlns='http://schemas.openxmlformats.org/package/2006/relationships'>"
                    + string.Concat(hojas.Select((h, i) => "<Relationship Id='rId" + i + "' Type='worksheet' Target='worksheets/sheet" + i + ".xml'/>")) + "</Relationships>");
            // The package is reopened in Update mode to add one worksheet per sheet, with the
            // sheet name in A1 and 7 in B1.
            using (ZipArchive zip = ZipFile.Open(ruta, ZipArchiveMode.Update))
                for (int i = 0; i < hojas.Length; i++)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry("xl/worksheets/sheet" + i + ".xml").Open()))
                        w.Write("<worksheet " + s + "><sheetData><row r='1'><c r='A1' t='inlineStr'><is><t>" + hojas[i] + "</t></is></c><c r='B1'><v>7</v></c></row></sheetData></worksheet>");
            return ruta;
        }

        /// <summary>
        /// partes alternates entry name and entry content, so it must come in pairs.
        /// </summary>
        private static void Paquete(string ruta, params string[] partes)
        {
            using (ZipArchive zip = ZipFile.Open(ruta, ZipArchiveMode.Create))
                for (int i = 0; i < partes.Length; i += 2)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(partes[i]).Open()))
                        w.Write(partes[i + 1]);
        }

        /// <summary>Puts first on PATH an "lp" that writes its arguments, one call a line, to the returned file.</summary>
        public static string LpQueAnota(string carpeta)
        {
            string registro = Path.Combine(carpeta, "lp.log");
            string lp = Path.Combine(carpeta, "lp");
            // The script appends all its arguments as one line and drains standard input, so
            // whatever is piped to it is consumed.
            File.WriteAllText(lp, "#!/bin/sh\necho \"$*\" >> '" + registro + "'\ncat > /dev/null\n");
            // The script must be executable to run as a command.
            System.Diagnostics.Process.Start("chmod", "+x '" + lp + "'").WaitForExit();
            // Prepended so this "lp" is found before any other; the caller restores PATH.
            Environment.SetEnvironmentVariable("PATH", carpeta + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            return registro;
        }
    }
}
