/*
 * Turns XML back into objects with XmlSerializer, either from a file read in a named text encoding
 * or from an XmlDocument already in memory. Neither path keeps state between calls.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using Microsoft.VisualBasic;

namespace ManejoXML.Util
{
    public class DeserializaXMLObjeto
    {
        public object XMLToObjeto(string path, Type type, string NombreCodificacion)
        {
            object resultado;
            StreamReader sr = null;

            try
            {
                XmlSerializer xml = new XmlSerializer(type);
                // The encoding name must be one Encoding.GetEncoding knows; otherwise it throws,
                // and the catch rethrows after the finally closes any open reader.
                sr = new StreamReader(path, System.Text.Encoding.GetEncoding(NombreCodificacion));
                {
                    resultado = RuntimeHelpers.GetObjectValue(xml.Deserialize(sr));
                }
            }
            catch (Exception ex)
            {
                resultado = null;
                throw ex;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            return resultado;
        }

        Exception _exGeneralBase;

        public static T xmlAObjeto<T>(XmlDocument docXml)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));

            // Deserialization starts at the root element through an XmlNodeReader, so the XML
            // declaration and nodes outside the root are not read.
            return (T)xs.Deserialize(new XmlNodeReader(docXml.DocumentElement));
        }

    }
}
