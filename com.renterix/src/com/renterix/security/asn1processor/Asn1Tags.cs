/*
 * Holds the full identifier octet of each universal ASN.1 type the parser reads.
 * Asn1Node.GetDataStr compares a node's Tag directly against these constants, and Asn1Node.Parse
 * uses TAG_MASK and BIT_STRING while reading.
 */
namespace com.renterix.security.asn1processor
{
    /// <summary>
    /// Identificadores (octeto de tag completo) de los tipos ASN.1 universales que se leen.
    /// </summary>
    public class Asn1Tags
    {
        /// <summary>
        /// Not a type but the low five bits of the identifier octet; when all five are set, the tag
        /// number continues in later bytes, which Parse reads past.
        /// </summary>
        public const byte TAG_MASK = 0x1f;
        public const byte BOOLEAN = 0x01;
        public const byte INTEGER = 0x02;
        /// <summary>
        /// For this tag, Parse leaves the leading unused-bits byte out of Data.
        /// </summary>
        public const byte BIT_STRING = 0x03;
        public const byte OCTET_STRING = 0x04;
        public const byte TAG_NULL = 0x05;
        public const byte OBJECT_IDENTIFIER = 0x06;
        public const byte ENUMERATED = 0x0a;
        public const byte UTF8_STRING = 0x0c;
        public const byte RELATIVE_OID = 0x0d;
        public const byte NUMERIC_STRING = 0x12;
        public const byte PRINTABLE_STRING = 0x13;
        public const byte T61_STRING = 0x14;
        public const byte IA5_STRING = 0x16;
        public const byte UTC_TIME = 0x17;
        public const byte GENERALIZED_TIME = 0x18;
        public const byte VISIBLE_STRING = 0x1a;
        public const byte UNIVERSAL_STRING = 0x1c;
        public const byte BMPSTRING = 0x1e;
        /// <summary>
        /// SEQUENCE and SET include the constructed bit (0x10|0x20 and 0x11|0x20), so GetDataStr
        /// returns an empty string for them before it reaches the switch.
        /// </summary>
        public const byte SEQUENCE = 0x30;
        public const byte SET = 0x31;
    }
}
