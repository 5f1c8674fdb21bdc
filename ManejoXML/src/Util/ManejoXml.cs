/*
 * Helpers for XML handled both as XmlDocument and as raw strings. Loading and saving go through
 * XmlDocument. LeeNodoDeCadena and QuitaNodoDeCadena walk a slash path over plain text with
 * ValorNodo, which narrows the text to one element's content per step and passes 1-based positions
 * back through ref parameters. ExtraerCodificacionXml guesses a byte array's encoding by decoding
 * it and matching the declared encoding attribute. NormalizaXml rebuilds a string tag by tag.
 * Several methods swallow exceptions and report failure as false or an empty string.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ManejoXML.Util
{
    public class ManejoXml
    {
        public bool AbrirArchivoXML(XmlDocument xmlDoc, string NombreArchivoXML)
        {
            try
            {
                // With a null XmlResolver, Load does not fetch external DTDs or entities.
                xmlDoc.XmlResolver = null;
                // Any load failure, such as a missing file or malformed XML, is reported only as
                // false, and the exception is dropped.
                xmlDoc.Load(NombreArchivoXML);
                return true;
            }
            catch (Exception ex) { return false; }
        }

        public bool CreaNodoSiNoExiste(XmlDocument archivoXML, XmlNode nodoPadre, string nombreNodoNuevo, string ValorDelNodo)
        {
            bool resultado = false;
            // The element is built before the existence check, with every slash removed from its
            // name, so "/Raiz" becomes element Raiz. If the node already exists, the element is
            // simply never attached.
            XmlElement nodo = archivoXML.CreateElement(string.Empty, nombreNodoNuevo.Replace("/", ""), string.Empty);

            try
            {
                // With no parent, the node becomes the document root, and ValorDelNodo is not
                // applied. XmlDocument holds one root element, so appending when a root with a
                // different name exists throws and the method returns false.
                if (nodoPadre == null)
                {
                    // A leading slash makes the XPath absolute: "Raiz" becomes "/Raiz".
                    if (Strings.Left(nombreNodoNuevo, 1) != "/")
                        nombreNodoNuevo = "/" + nombreNodoNuevo;

                    if (archivoXML.SelectSingleNode(nombreNodoNuevo) == null)
                    {
                        archivoXML.AppendChild(nodo);
                        resultado = true;
                    }
                }
                else
                {
                    // The slash-free name is used as a relative XPath, so only a direct child with
                    // that name counts as existing.
                    if (nodoPadre.SelectSingleNode(nombreNodoNuevo.Replace("/", "")) == null)
                    {
                        nodoPadre.AppendChild(nodo);
                        if (ValorDelNodo != string.Empty)
                            nodo.InnerText = ValorDelNodo;
                        resultado = true;
                    }
                }
            }
            catch (Exception e) { }
            // Returns true only when a node was appended; an existing node or any exception gives
            // false.
            return resultado;
        }

        /// <summary>
        /// Returns the inner text of the element at a slash path, found by text search instead of
        /// parsing. A path without a leading slash is used whole as one element name.
        /// </summary>
        public string LeeNodoDeCadena(string CadenaXml, string PathNodo)
        {
            int posini = 0, posfin = 0, posfin2 = 0, posini2 = 0;
            string resultado = "";
            try
            {
                resultado = string.Empty;
                if (ValorNulo(CadenaXml))
                    return resultado;
                if (Strings.Len(Strings.Trim(PathNodo)) == 0)
                    return resultado;

                var cadNodo = CadenaXml;
                // Each pass peels one segment off the path and narrows the text to that element's
                // content. For example, with "<a><b>x</b></a>" and "/a/b", InStr finds the second
                // "/" at 3, NomNodo = "a", the path becomes "/b" and the text "<b>x</b>". The next
                // pass finds no slash, strips the path to "b" and leaves the loop, and the final
                // ValorNodo returns "x".
                while (Strings.Left(PathNodo, 1) == "/")
                {
                    var posTmp = Strings.InStr(2, PathNodo, "/");
                    if (posTmp == 0)
                    {
                        PathNodo = Strings.Right(PathNodo, Strings.Len(PathNodo) - 1);
                        break;
                    }
                    string NomNodo = Strings.Mid(PathNodo, 2, posTmp - 2);
                    PathNodo = Strings.Right(PathNodo, Strings.Len(PathNodo) - posTmp + 1);
                    // If a segment is missing, ValorNodo returns "", the remaining steps search
                    // empty text, and the result is empty.
                    cadNodo = ValorNodo(cadNodo, NomNodo, ref posini, ref posini2, ref posfin, ref posfin2);
                }
                var NomNodoTmp = PathNodo;
                cadNodo = ValorNodo(cadNodo, NomNodoTmp, ref posini, ref posini2, ref posfin, ref posfin2);
                // An element with empty content and a missing element both give an empty string.
                if (!ValorNulo(cadNodo))
                    resultado = cadNodo;
            }
            catch (Exception e)
            {
                resultado = string.Empty;
            }
            return resultado;
        }

        /// <summary>
        /// Returns CadenaXml with the whole element at the path removed, from its opening "&lt;" to
        /// the "&gt;" of its closing tag. The path walk matches LeeNodoDeCadena, but the positions
        /// are kept so the cut can be made in the full text.
        /// </summary>
        public string QuitaNodoDeCadena(string CadenaXml, string PathNodo)
        {
            int posini = 0, posfin = 0, posfin2 = 0, posini2 = 0, desplazamiento = 0;
            string resultado = "";
            try
            {
                resultado = string.Empty;
                if (ValorNulo(CadenaXml))
                    return resultado;
                if (Strings.Len(Strings.Trim(PathNodo)) == 0)
                    return resultado;

                var cadNodo = CadenaXml;
                while (Strings.Left(PathNodo, 1) == "/")
                {
                    var posTmp = Strings.InStr(2, PathNodo, "/");
                    if (posTmp == 0)
                    {
                        PathNodo = Strings.Right(PathNodo, Strings.Len(PathNodo) - 1);
                        break;
                    }
                    string NomNodo = Strings.Mid(PathNodo, 2, posTmp - 2);
                    PathNodo = Strings.Right(PathNodo, Strings.Len(PathNodo) - posTmp + 1);
                    cadNodo = ValorNodo(cadNodo, NomNodo, ref posini, ref posini2, ref posfin, ref posfin2);
                    // Each step's posfin is the ">" of the opening tag just entered, and the
                    // narrowed text starts right after it. In "<a><b>x</b></a>" with "/a/b", the
                    // step into a adds 3. The final call then gives posini 1 and posfin2 8, so
                    // Remove(3, 8) cuts "<b>x</b>" and leaves "<a></a>".
                    desplazamiento += posfin;
                }
                var NomNodoTmp = PathNodo;
                cadNodo = ValorNodo(cadNodo, NomNodoTmp, ref posini, ref posini2, ref posfin, ref posfin2);
                // Positions from the last ValorNodo call are 1-based within the narrowed text;
                // desplazamiento carries them back into CadenaXml. A missing node leaves the start
                // at zero, so the start is negative, Remove throws and the result is empty.
                resultado = CadenaXml.Remove(posini - 1 + (posini > 0 ? desplazamiento : 0), posfin2 - posini + 1);
            }
            catch (Exception e)
            {
                resultado = string.Empty;
            }
            return resultado;
        }

        /// <summary>
        /// Null, DBNull, an empty string and DateTime.MinValue count as no value. Whitespace-only
        /// strings, other dates and values of any other type return false.
        /// </summary>
        public static bool ValorNulo(object valor)
        {
            bool resultado = false;
            try
            {
                if (valor == null || valor == System.DBNull.Value)
                    return true;
                else if (valor is string)
                {
                    if ((Conversions.ToString(valor) == string.Empty))
                        return true;
                    else
                        return false;
                }
                else if (valor is DateTime)
                {
                    if ((DateTime.Compare(Conversions.ToDate(valor), DateTime.MinValue) == 0))
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception e) { }
            return resultado;
        }

        /// <summary>
        /// Searches case-insensitively, because of CompareMethod.Text, and takes the first match at
        /// each stage. It finds the opening tag, then the next "&gt;" that ends it, then the first
        /// "&lt;/Name&gt;" after that, and returns the text between. Through the refs, Pos1 is the
        /// opening "&lt;", Pos1Fin its "&gt;", Pos2 the "&lt;/" and Pos2Fin the closing "&gt;", all
        /// 1-based in CadNodo. A ref is written only when its search is reached, so on a miss later
        /// refs keep earlier values.
        /// </summary>
        private string ValorNodo(string CadNodo, string NombreNodo, ref int Pos1, ref int Pos2, ref int Pos1Fin, ref int Pos2Fin)
        {
            string resultado = string.Empty;
            Pos1 = Strings.InStr(1, CadNodo, "<" + NombreNodo + ">", Microsoft.VisualBasic.CompareMethod.Text);
            if (Pos1 == 0)
                Pos1 = Strings.InStr(1, CadNodo, "<" + NombreNodo + " ", Microsoft.VisualBasic.CompareMethod.Text);

            if (Pos1 != 0)
            {
                Pos1Fin = Strings.InStr(Pos1 + 1, CadNodo, ">", Microsoft.VisualBasic.CompareMethod.Text);
                if (Pos1Fin != 0)
                {
                    Pos2 = Strings.InStr(Pos1Fin + 1, CadNodo, "</" + NombreNodo + ">", Microsoft.VisualBasic.CompareMethod.Text);
                    if (Pos2 != 0)
                    {
                        Pos2Fin = Strings.InStr(Pos2 + 1, CadNodo, ">", Microsoft.VisualBasic.CompareMethod.Text);
                        CadNodo = Strings.Mid(CadNodo, Pos1Fin + 1, Pos2 - Pos1Fin - 1);
                        return CadNodo;
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Uses the declaration's encoding when the declaration is the document's first child. It
        /// falls back to ISO-8859-1 when there is no declaration or its encoding is empty. An
        /// unknown name makes GetEncoding throw, and nothing here catches it.
        /// </summary>
        public static System.Text.Encoding ObtenerCodificacionXml(XmlDocument docXml)
        {
            if (docXml.FirstChild is XmlDeclaration)
            {
                XmlDeclaration dec = (XmlDeclaration)docXml.FirstChild;
                if (ValorNulo(dec.Encoding))
                    return System.Text.Encoding.GetEncoding("ISO-8859-1");
                else
                    return System.Text.Encoding.GetEncoding(dec.Encoding);
            }
            else
                return System.Text.Encoding.GetEncoding("ISO-8859-1");
        }

        /// <summary>
        /// Tries ISO-8859-1 and then UTF-8, and returns the first one the bytes declare. It returns
        /// an empty string when neither matches, including when the declaration names any other
        /// encoding.
        /// </summary>
        public string ExtraerCodificacionXml(byte[] xmlBinario)
        {
            string NombreCodificacion = "ISO-8859-1";
            if (ComprobarCodificacionXml(xmlBinario, NombreCodificacion))
                return NombreCodificacion;

            NombreCodificacion = "UTF-8";
            if (ComprobarCodificacionXml(xmlBinario, NombreCodificacion))
                return NombreCodificacion;

            return string.Empty;
        }

        private bool ComprobarCodificacionXml(byte[] xmlBinario, string codificacion)
        {
            try
            {
                string CadXml = System.Text.Encoding.GetEncoding(codificacion).GetString(xmlBinario);
                var PatronCodificacion = "encoding=\"";
                // Only a double-quoted value is recognised, so encoding='UTF-8' fails both
                // candidates. The attribute name is found ignoring case, and ToUpper below makes
                // "utf-8" equal "UTF-8".
                var posIniCodificacion = CadXml.IndexOf(PatronCodificacion, 0, StringComparison.OrdinalIgnoreCase);
                if (posIniCodificacion >= 0)
                {
                    posIniCodificacion += PatronCodificacion.Length;
                    var posFinCodificacion = CadXml.IndexOf("\"", posIniCodificacion);
                    if (posFinCodificacion >= 0)
                    {
                        string valCodificacion = CadXml.Substring(posIniCodificacion, posFinCodificacion - posIniCodificacion);
                        if (valCodificacion.ToUpper() == codificacion.ToUpper())
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Rebuilds the string tag by tag. In each opening tag, runs of spaces outside double
        /// quotes collapse to one and quoted values stay as they are; closing and self-closing tags
        /// are copied unchanged. Only text directly before a closing tag is kept; other text
        /// between tags, such as indentation, is dropped. For example, '&lt;a  x="1  2"&gt;\n
        /// &lt;b&gt;v&lt;/b&gt;\n&lt;/a&gt;' becomes '&lt;a x="1
        /// 2"&gt;&lt;b&gt;v&lt;/b&gt;&lt;/a&gt;'. A "&lt;" with no later "&gt;" yields an empty
        /// result.
        /// </summary>
        public string NormalizaXml(string XmleDoc)
        {
            string resultado = string.Empty;
            int posfin = 0, posfin2 = 0, posfin3 = 0, posini = 0, posini2 = 0, posini3 = 0, pos4 = 0;
            string CadXml = "", cadtmp = "", cadSinComillas = "", CadaCade = "", patronTipo = "";

            try
            {
                var newXml = string.Empty;
                CadXml = XmleDoc;
                if (Strings.Len(Strings.Trim(XmleDoc)) == 0)
                    return resultado;

                while (true)
                {
                    posfin = Strings.InStr(1, CadXml, "<", Microsoft.VisualBasic.CompareMethod.Text);
                    if (posfin == 0)
                        break;
                    posini = Strings.InStr(posfin + 1, CadXml, ">", Microsoft.VisualBasic.CompareMethod.Text);
                    if (posini == 0)
                    {
                        newXml = "";
                        break;
                    }
                    // A tag is treated as an end when "/" follows "<" or precedes ">", so "</a>"
                    // and "<a/>" are copied whole.
                    if (Strings.Mid(CadXml, posfin + 1, 1) == "/")
                        patronTipo = "FIN";
                    else
                    if (Strings.Mid(CadXml, posini - 1, 1) == "/")
                        patronTipo = "FIN";
                    else
                        patronTipo = "INICIO";


                    switch (patronTipo)
                    {
                        case "FIN":
                            newXml = newXml + Strings.Mid(CadXml, posfin, posini - posfin + 1);
                            CadXml = Strings.Right(CadXml, Strings.Len(CadXml) - posini);
                            break;
                        case "INICIO":
                            posfin2 = Strings.InStr(posini + 1, CadXml, "<", Microsoft.VisualBasic.CompareMethod.Text);
                            if (posfin2 == 0)
                            {
                                // An opening tag with no later tag or no ">" after it makes the
                                // whole result empty.
                                return string.Empty;
                            }
                            posfin3 = Strings.InStr(posfin2 + 1, CadXml, ">", Microsoft.VisualBasic.CompareMethod.Text);
                            if (posfin3 == 0)
                            {
                                return string.Empty;
                            }
                            // This look-ahead decides only whether the next tag is a closing one.
                            // A following opening or self-closing tag both give INICIO and are
                            // handled on a later pass.
                            if (Strings.Mid(CadXml, posfin2 + 1, 1) == "/")
                                patronTipo = "FIN";
                            else
                            if (Strings.Mid(CadXml, posfin3 - 1, 1) == "/")
                                patronTipo = "INICIO";
                            else
                                patronTipo = "INICIO";

                            cadtmp = Strings.Mid(CadXml, posfin, posini - posfin + 1);
                            CadaCade = "";
                            while (true)
                            {
                                pos4 = Strings.InStr(1, cadtmp, "\"", Microsoft.VisualBasic.CompareMethod.Text);
                                if (pos4 > 0)
                                {
                                    cadSinComillas = Strings.Left(cadtmp, pos4 - 1);
                                }
                                else
                                {
                                    cadSinComillas = cadtmp;
                                }
                                while (true)
                                {
                                    posini2 = Strings.InStr(1, cadSinComillas, "  ", Microsoft.VisualBasic.CompareMethod.Text);
                                    if (posini2 == 0)
                                        break;
                                    // Each step replaces the first two spaces with one, so four
                                    // spaces become one after three steps. Tabs and line breaks
                                    // are not touched.
                                    cadSinComillas = Strings.Left(cadSinComillas, posini2 - 1) + " " + Strings.Right(cadSinComillas, Strings.Len(cadSinComillas) - posini2 - 1);
                                }

                                CadaCade = CadaCade + cadSinComillas;
                                if (pos4 <= 0)
                                    break;


                                posini3 = Strings.InStr(pos4 + 1, cadtmp, "\"", Microsoft.VisualBasic.CompareMethod.Text);
                                // The quoted value is copied with its quotes. An unmatched quote
                                // leaves posini3 at 0, and Mid then gets a negative length, which
                                // throws and is rethrown.
                                CadaCade = CadaCade + Strings.Mid(cadtmp, pos4, posini3 - pos4 + 1);
                                cadtmp = Strings.Right(cadtmp, Strings.Len(cadtmp) - posini3);
                            }
                            newXml = newXml + CadaCade;

                            switch (patronTipo)
                            {
                                case "INICIO":
                                    CadXml = Strings.Right(CadXml, Strings.Len(CadXml) - posini);
                                    break;
                                case "FIN":
                                    // For a leaf element, the text up to the closing tag is copied
                                    // verbatim, and CadXml then restarts at that closing tag's "<"
                                    // so the next pass copies it.
                                    newXml = newXml + Strings.Mid(CadXml, posini + 1, posfin2 - posini - 1);
                                    CadXml = Strings.Right(CadXml, Strings.Len(CadXml) - posfin2 + 1);
                                    break;
                            }

                            break;
                    }
                }
                resultado = newXml;
            }
            catch (Exception e)
            {
                throw e;
            }

            return resultado;
        }

        /// <summary>
        /// Retries Save for about two seconds while it throws IOException, such as when another
        /// process has the file open, and does not pause between tries. Any other exception returns
        /// false at once.
        /// </summary>
        public bool xmlSave(string NombreArchivoXML, XmlDocument xmlDoc)
        {
            DateTime fechaIni = DateTime.Now;
            while (true)
            {
                try
                {
                    xmlDoc.Save(NombreArchivoXML);
                    break;
                }
                 catch (IOException ex) {
                    if (DateTime.Now.Subtract(fechaIni).TotalMilliseconds > 2000)
                    {
                        return false;
                    }
                }
                 catch (Exception ex) { return false; }
            }
            return true;
        }



    }
}
