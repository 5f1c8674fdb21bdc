using System;

namespace com.renterix.security
{
    /// <summary>
    /// Utilidades sobre ficheros ASN.1.
    /// </summary>
    public interface IASN1Util
    {
    }
}
