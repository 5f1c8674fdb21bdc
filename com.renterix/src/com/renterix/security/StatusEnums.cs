namespace com.renterix.security
{
    /// <summary>
    /// Estado del certificado en una respuesta OCSP (valor de ASN1OCSPResponse.GetRespCertStatus).
    /// </summary>
    public enum CertStatus
    {
        Good = 0,
        Revoked = 1,
        Unknown = 2
    }

    /// <summary>
    /// Los mismos valores de GetRespCertStatus, con los nombres que usan las pantallas.
    /// </summary>
    public enum estadoOCSPResponse
    {
        good = CertStatus.Good,
        revoked = CertStatus.Revoked,
        unknown = CertStatus.Unknown
    }

    /// <summary>
    /// Estado de una respuesta de TSA (PKIStatus, valor de ASN1TSAResponse.GetStatus).
    /// </summary>
    public enum StatusValue
    {
        GrantedValue = 0,
        GrantedWithMods = 1,
        Rejection = 2,
        Waiting = 3,
        RevocationWarning = 4,
        RevocationNotification = 5
    }

    /// <summary>
    /// Motivo de fallo de una respuesta de TSA (número de bit de PKIFailureInfo, valor de
    /// ASN1TSAResponse.GetStatusPKIFailureInfo).
    /// </summary>
    public enum estadoTST
    {
        bad_alg = 0,
        bad_data_format = 1,
        bad_request = 2,
        bad_time = 3,
        bad_cert_id = 4,
        bad_data_format1 = 5,
        bad_request1 = 6,
        bad_request2 = 7,
        bad_request3 = 8,
        bad_request4 = 9,
        not_available = 14,
        unaccepted_policy = 15,
        unaccepted_policy1 = 16,
        unaccepted_policy2 = 17,
        system_error = 25
    }
}
