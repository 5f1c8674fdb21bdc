namespace com.renterix.security
{
    /// <summary>
    /// Pestaña que se muestra primero al abrir frmFirma (General, Detalles, OCSP, SelloTiempo) o
    /// frmCertificados (GeneralCertificado, DetallesCertificado, RutaCertificacion). frmCertificados
    /// deja la pestaña del diseñador con General.
    /// </summary>
    public enum PestannaVisible
    {
        General,
        Detalles,
        OCSP,
        SelloTiempo,
        GeneralCertificado,
        DetallesCertificado,
        RutaCertificacion
    }

    /// <summary>
    /// De dónde lee frmCertificados el certificado que muestra: la firma, la respuesta OCSP, la
    /// respuesta de la TSA, el sello de tiempo o un certificado suelto.
    /// </summary>
    public enum OrigenCertificado
    {
        PKCS7,
        OCSPResponse,
        TSAResponse,
        TS,
        CertificadoSuelto
    }

    /// <summary>
    /// Origen del XML que muestra frmErrorFirma: el informe de Verificador.FirmaVerificada.
    /// </summary>
    public enum OrigenDatosFirma
    {
        Verificacion
    }
}
