/*
 * Serializes objects to XML with XmlSerializer as an indented string, a file, or an XmlDocument.
 * The first two take the type from the runtime object and the third from the generic argument.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

namespace ManejoXML.Util
{
    public class SerializaObjetoXML
    {
        public string ObjetoToXML(object objeto)
        {
            var ms = new MemoryStream();
            string resultado = "";
            XmlSerializer xml;
            XmlWriter xmlWriter = null;
            XmlWriterSettings settings = new XmlWriterSettings();

            try
            {
                xml = new XmlSerializer(objeto.GetType());
                settings.Indent = true;
                settings.IndentChars = "\t";
                xmlWriter = XmlWriter.Create(ms, settings);
                xml.Serialize(xmlWriter, RuntimeHelpers.GetObjectValue(objeto));
                // GetBuffer returns the whole internal buffer, which can run past the written data
                // with zero bytes and can start with a UTF-8 byte order mark. The next two lines
                // keep only the text from the first "<" (char 60) to the last ">" (char 62).
                var salida = Encoding.UTF8.GetString(ms.GetBuffer());
                salida = salida.Substring(salida.IndexOf(System.Convert.ToChar(60)));
                salida = salida.Substring(0, salida.LastIndexOf(System.Convert.ToChar(62)) + 1);
                resultado = salida;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Close();
                ms.Close();
            }
            return resultado;
        }

        public void ObjetoToXML(string path, object objeto)
        {
            XmlSerializer xml;
            StreamWriter sw = default;

            try
            {
                xml = new XmlSerializer(objeto.GetType());
                // StreamWriter with only a path creates or overwrites the file and writes UTF-8.
                sw = new StreamWriter(path);
                xml.Serialize(sw, RuntimeHelpers.GetObjectValue(objeto));
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// Because the text goes through a StringWriter, the declaration names utf-16,
        /// StringWriter's encoding. LoadXml accepts that, since it parses a string and not bytes.
        /// </summary>
        public static XmlDocument ObjetoAXml<T>(T objeto)
        {
            XmlDocument doc = default;
            StringBuilder sb;
            XmlSerializer serializador = new XmlSerializer(typeof(T));
            sb = new StringBuilder();
            System.IO.StringWriter writer = new System.IO.StringWriter(sb);
            doc = new XmlDocument();

            // Utilizamos el método "Serialize" del XmlSerializer para crear el cadena de texto de nuestro objeto XML
            serializador.Serialize(writer, objeto);

            // Se convierte la cadena XML a XmlDocument
            doc.LoadXml(sb.ToString());
            return doc;
        }

    }
}
