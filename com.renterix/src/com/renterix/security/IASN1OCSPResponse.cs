using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a una respuesta OCSP almacenada.
    /// </summary>
    public interface IASN1OCSPResponse
    {
    }
}
