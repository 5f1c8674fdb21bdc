using System;
using System.Text;

namespace com.renterix.security.asn1processor
{
    /// <summary>
    /// Conversiones de datos ASN.1 a texto hexadecimal y binario.
    /// </summary>
    public class Asn1Util
    {
        /// <summary>
        /// Bytes en hexadecimal, dos cifras mayúsculas por byte y sin separadores.
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            if (bytes == null) return string.Empty;
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// Texto hexadecimal a bytes; los espacios y saltos de línea se ignoran.
        /// </summary>
        public static byte[] HexStrToBytes(string hexStr)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in hexStr)
                if (!char.IsWhiteSpace(c)) digits.Append(c);
            if (digits.Length % 2 != 0) throw new FormatException("Odd number of hex digits.");
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Un byte en binario, sin ceros a la izquierda (0x20 da "100000").
        /// </summary>
        public static string ToBinary(byte value)
        {
            return Convert.ToString(value, 2);
        }
    }
}
