/*
 * Defines an exception that carries an integer code alongside the usual message and inner
 * exception.
 */
using System;
using System.Runtime.Serialization;

namespace com.renterix.security
{
    public class comException : Exception
    {
        /// <summary>
        /// Each constructor sets this from cod; the SerializationInfo constructor also takes it
        /// from cod, not from the stored data.
        /// </summary>
        public int codigo;

        public comException(int cod)
        {
            codigo = cod;
        }

        public comException(string message, int cod)
            : base(message)
        {
            codigo = cod;
        }

        public comException(SerializationInfo info, StreamingContext context, int cod)
            : base(info, context)
        {
            codigo = cod;
        }
        public comException(string message, Exception e, int cod)
            : base(message, e)
        {
            codigo = cod;
        }
    }
}
