using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace com.renterix.security.asn1processor
{
    /// <summary>
    /// Nodo de un árbol ASN.1 leído de una codificación DER o BER (longitudes definidas e indefinidas).
    /// Los nodos construidos tienen hijos; los primitivos, solo datos.
    /// </summary>
    public class Asn1Node
    {
        private byte tag;
        private byte[] rawData;
        private byte[] data;
        private List<Asn1Node> childNodes = new List<Asn1Node>();

        public Asn1Node() { }

        /// <summary>
        /// Octeto de identificación completo (clase, construido y número), p. ej. 0x30 o 0xA0.
        /// </summary>
        public byte Tag
        {
            get { return tag; }
        }

        /// <summary>
        /// Contenido del nodo. En un BIT STRING no incluye el byte de bits sin usar.
        /// </summary>
        public byte[] Data
        {
            get { return data; }
        }

        public long DataLength
        {
            get { return data == null ? 0 : data.Length; }
        }

        public bool IsEmptyData
        {
            get { return data == null || data.Length == 0; }
        }

        public int ChildNodeCount
        {
            get { return childNodes.Count; }
        }

        /// <summary>
        /// Carga el árbol desde la codificación del primer elemento del buffer.
        /// Devuelve false, con el nodo vacío, si los bytes no son ASN.1.
        /// </summary>
        public bool LoadData(byte[] byteData)
        {
            Clear();
            try
            {
                int pos = 0;
                Parse(byteData, ref pos, byteData.Length);
                return true;
            }
            catch (Exception)
            {
                Clear();
                return false;
            }
        }

        /// <summary>
        /// Codificación completa (tag, longitud y contenido) del nodo.
        /// </summary>
        public byte[] GetRawData()
        {
            return rawData == null ? new byte[0] : (byte[])rawData.Clone();
        }

        public Asn1Node GetChildNode(int index)
        {
            if (index < 0 || index >= childNodes.Count) return null;
            return childNodes[index];
        }

        /// <summary>
        /// Nodo descendiente por ruta de índices, p. ej. "/1/0/2". Null si no existe.
        /// </summary>
        public Asn1Node GetDescendantNodeByPath(string nodePath)
        {
            Asn1Node node = this;
            foreach (string step in nodePath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int index;
                if (!int.TryParse(step, out index)) return null;
                node = node.GetChildNode(index);
                if (node == null) return null;
            }
            return node;
        }

        /// <summary>
        /// Valor del nodo como texto: OID en notación de puntos, enteros en decimal, cadenas y fechas
        /// como texto, cadenas de bits u octetos en hexadecimal (con pretty, en líneas de 16 bytes).
        /// Un nodo construido da cadena vacía.
        /// </summary>
        public string GetDataStr(bool pretty)
        {
            if (data == null || (tag & Asn1TagClasses.CONSTRUCTED) != 0) return string.Empty;
            switch (tag)
            {
                case Asn1Tags.BOOLEAN:
                    return data.Length > 0 && data[0] != 0 ? "TRUE" : "FALSE";
                case Asn1Tags.INTEGER:
                case Asn1Tags.ENUMERATED:
                    byte[] littleEndian = (byte[])data.Clone();
                    Array.Reverse(littleEndian);
                    return new BigInteger(littleEndian).ToString();
                case Asn1Tags.OBJECT_IDENTIFIER:
                    return new Oid().Decode(new MemoryStream(data));
                case Asn1Tags.RELATIVE_OID:
                    return new RelativeOid().Decode(new MemoryStream(data));
                case Asn1Tags.TAG_NULL:
                    return string.Empty;
                case Asn1Tags.UTF8_STRING:
                    return Encoding.UTF8.GetString(data);
                case Asn1Tags.BMPSTRING:
                    return Encoding.BigEndianUnicode.GetString(data);
                case Asn1Tags.UNIVERSAL_STRING:
                    return new UTF32Encoding(true, false).GetString(data);
                case Asn1Tags.NUMERIC_STRING:
                case Asn1Tags.PRINTABLE_STRING:
                case Asn1Tags.T61_STRING:
                case Asn1Tags.IA5_STRING:
                case Asn1Tags.VISIBLE_STRING:
                case Asn1Tags.UTC_TIME:
                case Asn1Tags.GENERALIZED_TIME:
                    return Encoding.GetEncoding("iso-8859-1").GetString(data);
                case Asn1Tags.BIT_STRING:
                case Asn1Tags.OCTET_STRING:
                    return HexText(pretty);
            }
            // Otros tipos primitivos (p. ej. nombres de contexto [6] URI): texto si es imprimible.
            foreach (byte b in data)
                if (b < 0x20 || b > 0x7e) return HexText(pretty);
            return Encoding.ASCII.GetString(data);
        }

        private string HexText(bool pretty)
        {
            if (!pretty) return Asn1Util.ToHexString(data);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                if (i > 0) sb.Append(i % 16 == 0 ? "\r\n" : " ");
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        private void Clear()
        {
            tag = 0;
            rawData = null;
            data = null;
            childNodes.Clear();
        }

        /// <summary>
        /// Lee un elemento TLV que empieza en pos y no pasa de limit; deja pos tras él.
        /// </summary>
        private void Parse(byte[] buffer, ref int pos, int limit)
        {
            int start = pos;
            tag = ReadByte(buffer, ref pos, limit);
            if ((tag & Asn1Tags.TAG_MASK) == Asn1Tags.TAG_MASK)
            {
                // Número de tag alto: siguen bytes en base 128 hasta uno sin el bit alto.
                while ((ReadByte(buffer, ref pos, limit) & 0x80) != 0) { }
            }
            bool constructed = (tag & Asn1TagClasses.CONSTRUCTED) != 0;
            int length = ReadLength(buffer, ref pos, limit);
            int contentStart = pos;
            int contentEnd;

            if (length < 0)
            {
                // Longitud indefinida (BER): hijos hasta el fin de contenido 00 00.
                if (!constructed) throw new FormatException("Indefinite length on a primitive element.");
                while (true)
                {
                    if (pos + 2 > limit) throw new FormatException("Missing end-of-contents.");
                    if (buffer[pos] == 0 && buffer[pos + 1] == 0) break;
                    Asn1Node child = new Asn1Node();
                    child.Parse(buffer, ref pos, limit);
                    childNodes.Add(child);
                }
                contentEnd = pos;
                pos += 2;
            }
            else
            {
                contentEnd = contentStart + length;
                if (contentEnd > limit) throw new FormatException("Length beyond the end of the data.");
                if (constructed)
                {
                    while (pos < contentEnd)
                    {
                        Asn1Node child = new Asn1Node();
                        child.Parse(buffer, ref pos, contentEnd);
                        childNodes.Add(child);
                    }
                }
                pos = contentEnd;
            }

            int dataStart = contentStart;
            if (tag == Asn1Tags.BIT_STRING && contentEnd > contentStart) dataStart++;
            data = new byte[contentEnd - dataStart];
            Buffer.BlockCopy(buffer, dataStart, data, 0, data.Length);
            rawData = new byte[pos - start];
            Buffer.BlockCopy(buffer, start, rawData, 0, rawData.Length);
        }

        private static byte ReadByte(byte[] buffer, ref int pos, int limit)
        {
            if (pos >= limit) throw new FormatException("Unexpected end of data.");
            return buffer[pos++];
        }

        /// <summary>
        /// Longitud del contenido, o -1 si es indefinida.
        /// </summary>
        private static int ReadLength(byte[] buffer, ref int pos, int limit)
        {
            byte first = ReadByte(buffer, ref pos, limit);
            if (first < 0x80) return first;
            if (first == 0x80) return -1;
            int count = first & 0x7f;
            if (count > 4) throw new FormatException("Length too large.");
            long length = 0;
            for (int i = 0; i < count; i++)
                length = (length << 8) | ReadByte(buffer, ref pos, limit);
            if (length > int.MaxValue) throw new FormatException("Length too large.");
            return (int)length;
        }
    }
}
