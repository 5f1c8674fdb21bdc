using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a los certificados de una estructura que contiene varios.
    /// </summary>
    public interface IASN1CertificatesX509
    {
    }
}
