using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a una respuesta OCSP almacenada.
    /// </summary>
    public interface IASN1OCSPResponse
    {
        int DecodeBase64(string base64);
        int DecodeByPath(string path);
        int GetStatus();
        string GetOIDIdentifier();
        string GetOIDNameIdentifier();
        int GetVersion();
        int GetNumExtsResponderID();
        string GetExtOIDResponderID(int index);
        string GetExtNameResponderID(int index);
        int GetExtCriticalResponderID(int index);
        string GetExtValueResponderID(int index);
        string GetProducedAt();
        int GetNumResponses();
        string GetRespCertIDHashAlgorithm(int index);
        string GetRespCertIDIssuerNameHash(int index);
        string GetRespCertIDSerialNumber(int index);
        int GetRespCertStatus(int index);
        string GetRespCertStatusRevTime(int index);
        int GetRespCertStatusRevReason(int index);
        string GetRespCertThisUpdate(int index);
        string GetRespCertNextUpdate(int index);
        int GetNumExts();
        string GetExtOID(int index);
        string GetExtName(int index);
        int GetExtCritical(int index);
        string GetExtValue(int index);
        string GetSignRespHashOID();
        string GetSignRespHashName();
        string GetSignatureResponse();
        int GetNumCertificates();
        string GetCertVersion(int index);
        string GetCertSerialNumber(int index);
        int IsRecognizedHardwareCertificate(int index);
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
        string GetCertExtOID(int index, int index2);
        string GetCertExtName(int index, int index2);
        int GetCertExtCritical(int index, int index2);
        string GetCertExtValue(int index, int index2);
        int Export(int index, int contentType, string password, string path);
    }
}
