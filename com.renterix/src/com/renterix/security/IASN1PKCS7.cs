using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a una firma PKCS#7: firmantes, atributos y verificación.
    /// </summary>
    public interface IASN1PKCS7
    {
    }
}
