using System;

namespace com.renterix.security
{
    /// <summary>
    /// Decodificación desde texto base64 o desde fichero.
    /// </summary>
    public interface IASN1Base
    {
    }
}
