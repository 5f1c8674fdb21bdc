using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a un sello de tiempo (TimeStampToken RFC 3161).
    /// </summary>
    public interface IASN1TimeStampToken
    {
        int DecodeBase64(string base64);
        int DecodeByPath(string path);
        int GetIsDetached();
        string GetOIDContentType();
        string GetNameContentType();
        int GetNumSignersInfo();
        int GetSignerVersion(int index);
        string GetOIDDigestAlgorithm(int index);
        string GetNameDigestAlgorithm(int index);
        string GetOIDDigestEncryptionAlgorithm(int index);
        string GetNameDigestEncryptionAlgorithm(int index);
        string GetEncryptedDigest(int index);
        int GetVerifyGlobalSignature();
        int GetVerifyGlobalSignatureWithContent(string path);
        int GetSubjectIdentifierType(int index);
        int GetNumSignedAttributes(int index);
        string GetOIDSignedAttribute(int index, int index2);
        string GetNameSignedAttribute(int index, int index2);
        string GetValueSignedAttribute(int index, int index2);
        int GetNumUnSignedAttributes(int index);
        string GetOIDUnSignedAttribute(int index, int index2);
        string GetNameUnSignedAttribute(int index, int index2);
        string GetValueUnSignedAttribute(int index, int index2);
        string GetSignerCertVersion(int index);
        string GetSignerCertSerialNumber(int index);
        string GetSignerCertSignatureAlgorithm(int index);
        string GetSignerCertIssuer(int index);
        string GetSignerCertNotBefore(int index);
        string GetSignerCertNotAfter(int index);
        string GetSignerCertCN(int index);
        string GetSignerCertPublicKeyAlgorithm(int index);
        string GetSignerCertRSAPublicKey(int index);
        string GetSignerCertHashAlgorithm(int index);
        string GetSignerCertHash(int index);
        string GetSignerCertSignature(int index);
        string GetSignerCertPurposes(int index);
        string GetSignerCertRoute(int index);
        string GetSignerCertCRLDistritution(int index);
        string GetSignerCertBases(int index);
        int GetSignerCertNumExts(int index);
        string GetSignerCertExtOID(int index, int index2);
        string GetSignerCertExtName(int index, int index2);
        int GetSignerCertExtCritical(int index, int index2);
        string GetSignerCertExtValue(int index, int index2);
        int ExportSignerCert(int index, int contentType, string password, string path);
        int GetNumCertificates();
        int IsRecognizedHardwareCertificate(int index);
        string RevocationTimeSignerCertificate(int indexCertificate, string xmlConexLDAP);
        string GetCertVersion(int index);
        string GetCertSerialNumber(int index);
        string GetCertSignatureAlgorithm(int index);
        string GetCertIssuer(int index);
        string GetCertNotBefore(int index);
        int isValidNorevoquedSignerCertificate(int indexCertificate, string trustedTime, string xmlConexLDAP, string pathOCSPResponse);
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
        string GetOIDIdentifier();
        string GetOIDNameIdentifier();
        int GetVersion();
        string GetPolicy();
        string GethashAlgorithm();
        string GethashedMessage();
        string GetSerialNumber();
        string GetGenTime();
        string GetAccuracy();
        int GetOrdering();
        string GetNonce();
        string GetGeneralName();
        int GetNumExts();
        string GetExtOID(int index);
        string GetExtName(int index);
        int GetExtCritical(int index);
        string GetExtValue(int index);
    }
}
