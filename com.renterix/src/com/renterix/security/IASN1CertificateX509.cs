using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a un certificado X.509 suelto.
    /// </summary>
    public interface IASN1CertificateX509
    {
    }
}
