using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a un certificado X.509 suelto.
    /// </summary>
    public interface IASN1CertificateX509
    {
        int isValidNorevoquedSignerCertificate(String trustedTime, string xmlConexLDAP);
        int IsRecognizedHardwareCertificate();
        string GetCertVersion();
        string GetCertSerialNumber();
        string GetCertSignatureAlgorithm();
        string GetCertIssuer();
        string GetCertNotBefore();
        string GetCertNotAfter();
        string GetCertCN();
        string GetCertPublicKeyAlgorithm();
        string GetCertRSAPublicKey();
        string GetCertHashAlgorithm();
        string GetCertHash();
        string GetCertSignature();
        string GetCertPurposes();
        string GetCertRoute();
        string GetCertCRLDistritution();
        string GetCertBases();
        int GetCertNumExts();
        string GetCertExtOID(int index);
        string GetCertExtName(int index);
        int GetCertExtCritical(int index);
        string GetCertExtValue(int index);
        int Export(int contentType, string password, string path);
    }
}
