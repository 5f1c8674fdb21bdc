using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a una firma PKCS#7: firmantes, atributos y verificación.
    /// </summary>
    public interface IASN1PKCS7
    {
        int IsDecoded();
        int GetIsDetached();
        int isValidNorevoquedSignerCertificate(int indexCertificate, String trustedTime, string xmlConexLDAP, string pathOCSPResponse);
        String RevocationTimeSignerCertificate(int indexCertificate, string xmlConexLDAP);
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
    }
}
