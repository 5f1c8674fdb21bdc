/*
 * Converts OBJECT IDENTIFIER values between dotted text and their encoded content bytes, and gives
 * them readable names. Encode splits the text, folds the first two arcs into one number and writes
 * each number through EncodeValue. Decode reads numbers through DecodeValue until the stream ends,
 * then unfolds the first number back into two arcs. GetOidName tries the static names table first,
 * then the framework's friendly-name lookup, and otherwise returns the dotted text. Decode reads
 * Position and Length, so it needs a seekable stream that holds only the OID's content bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace com.renterix.security.asn1processor
{
    /// <summary>
    /// Codifica y decodifica identificadores de objeto (OBJECT IDENTIFIER) y da su nombre.
    /// </summary>
    public class Oid
    {
        /// <summary>
        /// Nombres de los OID que aparecen en firmas, certificados, sellos de tiempo y respuestas OCSP.
        /// Los que no están aquí se buscan en la tabla del framework.
        /// </summary>
        private static readonly Dictionary<string, string> names = new Dictionary<string, string>
        {
            { "1.2.840.113549.1.7.1", "data" },
            { "1.2.840.113549.1.7.2", "signedData" },
            { "1.2.840.113549.1.9.16.1.4", "id-ct-TSTInfo" },
            { "1.2.840.113549.1.1.1", "rsaEncryption" },
            { "1.2.840.113549.1.1.4", "md5WithRSAEncryption" },
            { "1.2.840.113549.1.1.5", "sha1WithRSAEncryption" },
            { "1.2.840.113549.1.1.11", "sha256WithRSAEncryption" },
            { "1.2.840.113549.1.1.12", "sha384WithRSAEncryption" },
            { "1.2.840.113549.1.1.13", "sha512WithRSAEncryption" },
            { "1.2.840.113549.2.2", "MD2" },
            { "1.2.840.113549.2.5", "MD5" },
            { "1.3.14.3.2.26", "SHA1" },
            { "2.16.840.1.101.3.4.2.1", "SHA256" },
            { "2.16.840.1.101.3.4.2.2", "SHA384" },
            { "2.16.840.1.101.3.4.2.3", "SHA512" },
            { "1.2.840.113549.1.9.1", "E" },
            { "1.2.840.113549.1.9.3", "contentType" },
            { "1.2.840.113549.1.9.4", "messageDigest" },
            { "1.2.840.113549.1.9.5", "signingTime" },
            { "1.2.840.113549.1.9.16.2.12", "signingCertificate" },
            { "1.2.840.113549.1.9.16.2.14", "timeStampToken" },
            { "1.2.840.113549.1.9.16.2.47", "signingCertificateV2" },
            { "2.5.4.3", "CN" },
            { "2.5.4.4", "SN" },
            { "2.5.4.5", "SERIALNUMBER" },
            { "2.5.4.6", "C" },
            { "2.5.4.7", "L" },
            { "2.5.4.8", "S" },
            { "2.5.4.10", "O" },
            { "2.5.4.11", "OU" },
            { "2.5.4.12", "T" },
            { "2.5.4.42", "G" },
            { "2.5.29.14", "subjectKeyIdentifier" },
            { "2.5.29.15", "keyUsage" },
            { "2.5.29.17", "subjectAltName" },
            { "2.5.29.18", "issuerAltName" },
            { "2.5.29.19", "basicConstraints" },
            { "2.5.29.31", "cRLDistributionPoints" },
            { "2.5.29.32", "certificatePolicies" },
            { "2.5.29.35", "authorityKeyIdentifier" },
            { "2.5.29.37", "extKeyUsage" },
            { "1.3.6.1.5.5.7.1.1", "authorityInfoAccess" },
            { "1.3.6.1.5.5.7.2.1", "cps" },
            { "1.3.6.1.5.5.7.2.2", "unotice" },
            { "1.3.6.1.5.5.7.3.1", "serverAuth" },
            { "1.3.6.1.5.5.7.3.2", "clientAuth" },
            { "1.3.6.1.5.5.7.3.3", "codeSigning" },
            { "1.3.6.1.5.5.7.3.4", "emailProtection" },
            { "1.3.6.1.5.5.7.3.8", "timeStamping" },
            { "1.3.6.1.5.5.7.3.9", "OCSPSigning" },
            { "1.3.6.1.5.5.7.48.1", "ocsp" },
            { "1.3.6.1.5.5.7.48.1.1", "basicOCSPResponse" },
            { "1.3.6.1.5.5.7.48.1.2", "ocspNonce" },
            { "1.3.6.1.5.5.7.48.2", "caIssuers" },
            { "2.16.840.1.113730.1.1", "netscape-cert-type" },
        };

        public Oid() { }

        /// <summary>
        /// Nombre del OID; si no se conoce, el propio OID.
        /// </summary>
        public string GetOidName(string oidStr)
        {
            string name;
            // A null OID gives an empty name instead of an exception.
            if (oidStr == null) return string.Empty;
            if (names.TryGetValue(oidStr, out name)) return name;
            // Any exception from the framework lookup is swallowed, so an unknown or malformed OID
            // falls back to its own dotted text.
            try
            {
                name = new System.Security.Cryptography.Oid(oidStr).FriendlyName;
            }
            catch { name = null; }
            return string.IsNullOrEmpty(name) ? oidStr : name;
        }

        /// <summary>
        /// Codificar un OID: los dos primeros arcos van juntos (40 * a + b) y cada valor en base 128.
        /// </summary>
        public virtual void Encode(Stream bt, String oidStr)
        {
            string[] arcs = oidStr.Split('.');
            // With a single arc, such as "2", there is nothing to fold into the first encoded
            // value.
            if (arcs.Length < 2) throw new ArgumentException("An OID needs at least two arcs: " + oidStr);
            // Convert.ToUInt64 throws on an arc that is not a number, including the empty arc in
            // "1..2".
            ulong first = Convert.ToUInt64(arcs[0]);
            ulong second = Convert.ToUInt64(arcs[1]);
            // For example, "1.2.840" writes 1 * 40 + 2 = 42 (0x2A), and then 840 as 0x86 0x48.
            EncodeValue(bt, first * 40 + second);
            for (int i = 2; i < arcs.Length; i++)
                EncodeValue(bt, Convert.ToUInt64(arcs[i]));
        }

        /// <summary>
        /// Decodificar un OID hasta el final del stream.
        /// </summary>
        public virtual string Decode(Stream bt)
        {
            string str = "";
            ulong value = 0;
            bool isFirstValue = true;
            // An empty stream skips the loop and returns an empty string.
            while (bt.Position < bt.Length)
            {
                DecodeValue(bt, ref value);
                if (isFirstValue)
                {
                    // Values below 80 give a first arc of 0 or 1, so 42 gives "1.2". From 80 on,
                    // the first arc is 2 and the rest is the second arc, so 96 gives "2.16".
                    ulong first = value < 80 ? value / 40 : 2;
                    str = first.ToString() + "." + (value - first * 40).ToString();
                    isFirstValue = false;
                }
                else
                    str = str + "." + value.ToString();
            }
            return str;
        }

        /// <summary>
        /// Escribe un valor en base 128, con el bit alto puesto en todos los bytes salvo el último.
        /// Devuelve los bytes escritos.
        /// </summary>
        protected int EncodeValue(Stream bt, ulong v)
        {
            // Ten 7-bit groups hold 70 bits, which is enough for any ulong.
            byte[] buffer = new byte[10];
            int count = 0;
            // Because the loop runs at least once, zero is written as the single byte 0x00.
            do
            {
                // The groups are collected lowest first, so the loop below writes them in reverse.
                buffer[count++] = (byte)(v & 0x7f);
                v >>= 7;
            } while (v != 0);
            for (int i = count - 1; i >= 0; i--)
                bt.WriteByte(i == 0 ? buffer[i] : (byte)(buffer[i] | 0x80));
            return count;
        }

        /// <summary>
        /// Lee un valor en base 128. Devuelve los bytes leídos.
        /// </summary>
        protected int DecodeValue(Stream bt, ref ulong v)
        {
            v = 0;
            int count = 0;
            int b;
            do
            {
                b = bt.ReadByte();
                // ReadByte returns -1 at the end of the stream, which happens when the last byte
                // read still had its continuation bit set.
                if (b < 0) throw new EndOfStreamException("Truncated OID value.");
                // The limit of ten bytes matches the most that EncodeValue can write.
                if (++count > 10) throw new FormatException("OID value too large.");
                // Each byte shifts in seven more bits. For 0x86 0x48, v becomes 6 and then 6 << 7
                // | 72 = 840.
                v = (v << 7) | (byte)(b & 0x7f);
            } while ((b & 0x80) != 0);
            return count;
        }
    }
}
