using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a los certificados de una estructura que contiene varios.
    /// </summary>
    public interface IASN1CertificatesX509
    {
        int IsRecognizedHardwareCertificate(int index);
        int GetNumCertificates();
        string GetCertVersion(int index);
        string GetCertSerialNumber(int index);
        string GetCertSignatureAlgorithm(int index);
        string GetCertIssuer(int index);
        string GetCertNotBefore(int index);
        string GetCertNotAfter(int index);
        string GetCertCN(int index);
        string GetCertPublicKeyAlgorithm(int index);
        string GetCertRSAPublicKey(int index);
        string GetCertHashAlgorithm(int index);
        string GetCertHash(int index);
        string GetCertSignature(int index);
        string GetCertPurposes(int index);
        string GetCertRoute(int index);
        string GetCertCRLDistritution(int index);
        string GetCertBases(int index);
        int GetCertNumExts(int index);
        string GetCertAlternativeName(int index);
        string GetCertExtOID(int index, int index2);
        string GetCertExtName(int index, int index2);
        int GetCertExtCritical(int index, int index2);
        string GetCertExtValue(int index, int index2);
        int Export(int index, int contentType, string password, string path);
    }
}
