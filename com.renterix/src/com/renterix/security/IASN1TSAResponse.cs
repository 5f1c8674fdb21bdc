using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a una respuesta de TSA (TimeStampResp RFC 3161): su estado y su sello de tiempo.
    /// </summary>
    public interface IASN1TSAResponse : IASN1TimeStampToken
    {
    }
}
