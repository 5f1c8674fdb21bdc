using System;

namespace com.renterix.security
{
    /// <summary>
    /// Clase que representa los atributos de un MessageImprint.
    /// </summary>
    public class MessageImprint
    {
        /// <summary>
        /// Atributo HashAlgorithm
        /// </summary>
        public String HashAlgorithm
        {
            get { return this.hashAlgorithm; }
            set { this.hashAlgorithm = value; }
        }

        /// <summary>
        /// Atributo HashedMessage
        /// </summary>
        public String HashedMessage
        {
            get { return this.hashedMessage; }
            set { this.hashedMessage = value; }
        }

        /// <summary>
        /// Atributo BinaryHashedMessage
        /// </summary>
        public byte[] BinaryHashedMessage
        {
            get { return this.binaryHashedMessage; }
            set { this.binaryHashedMessage = value; }
        }
        /// <summary>
        /// HashAlgorithm and HashedMessage start empty, not null. BinaryHashedMessage stays null
        /// until a hashed message is parsed. Once parsed, HashAlgorithm holds a name, not an OID.
        /// </summary>
        private String hashAlgorithm = string.Empty;
        private String hashedMessage = string.Empty;
        private byte[] binaryHashedMessage;
    }
}
