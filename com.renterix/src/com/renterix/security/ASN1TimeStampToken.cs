/*
 * Exposes a time-stamp token through a thin facade over a private ASN1TimeStampTokenImp. Every
 * public method hands its arguments unchanged to that object and returns its result untouched. A
 * token is loaded with DecodeBase64 or DecodeByPath, then read through getters for content type,
 * signer info and attributes, signer and embedded certificates, the token info fields and its
 * extensions. It mirrors ASN1TSAResponse member for member, except that it has no GetStatus,
 * GetStatusString or GetStatusPKIFailureInfo. Index checks, null handling and the meaning of int
 * results all sit in the Imp.
 */
namespace com.renterix.security
{
    public class ASN1TimeStampToken : IASN1TimeStampToken
    {
        /// <summary>
        /// The Imp is created per wrapper and never reassigned, so a second decode on the same
        /// wrapper works on the same Imp as the first.
        /// </summary>
        private ASN1TimeStampTokenImp tSTImp = new ASN1TimeStampTokenImp();

        /// <summary>
        /// The int result is the only signal of success or failure, since nothing here throws or
        /// catches. DecodeByPath below follows the same rule.
        /// </summary>
        public int DecodeBase64(string base64)
        {
            return this.tSTImp.DecodeBase64(base64);
        }

        /// <summary>
        /// The path goes to the Imp unchanged. File existence and read errors are not handled at
        /// this level.
        /// </summary>
        public int DecodeByPath(string path)
        {
            return this.tSTImp.DecodeByPath(path);
        }

        /// <summary>
        /// The int is returned as the Imp gives it. Code that needs a bool must do the mapping
        /// itself.
        /// </summary>
        public int GetIsDetached()
        {
            return this.tSTImp.GetIsDetached();
        }

        public string GetOIDContentType()
        {
            return this.tSTImp.GetOIDContentType();
        }

        public string GetNameContentType()
        {
            return this.tSTImp.GetNameContentType();
        }

        /// <summary>
        /// It counts signer entries. The signer getters below take index without checking it
        /// against this count.
        /// </summary>
        public int GetNumSignersInfo()
        {
            return this.tSTImp.GetNumSignersInfo();
        }

        public int GetSignerVersion(int index)
        {
            return this.tSTImp.GetSignerVersion(index);
        }

        public string GetOIDDigestAlgorithm(int index)
        {
            return this.tSTImp.GetOIDDigestAlgorithm(index);
        }

        public string GetNameDigestAlgorithm(int index)
        {
            return this.tSTImp.GetNameDigestAlgorithm(index);
        }

        public string GetOIDDigestEncryptionAlgorithm(int index)
        {
            return this.tSTImp.GetOIDDigestEncryptionAlgorithm(index);
        }

        public string GetNameDigestEncryptionAlgorithm(int index)
        {
            return this.tSTImp.GetNameDigestEncryptionAlgorithm(index);
        }

        public string GetEncryptedDigest(int index)
        {
            return this.tSTImp.GetEncryptedDigest(index);
        }

        /// <summary>
        /// Both verification calls return ints from the Imp. The content variant differs only in
        /// forwarding a path to it.
        /// </summary>
        public int GetVerifyGlobalSignature()
        {
            return this.tSTImp.GetVerifyGlobalSignature();
        }

        /// <summary>
        /// The path is neither opened nor validated here, so a missing file is handled, or not, by
        /// the Imp.
        /// </summary>
        public int GetVerifyGlobalSignatureWithContent(string path)
        {
            return this.tSTImp.GetVerifyGlobalSignatureWithContent(path);
        }

        public int GetSubjectIdentifierType(int index)
        {
            return this.tSTImp.GetSubjectIdentifierType(index);
        }

        /// <summary>
        /// It counts signed attributes for signer index. It is the informal bound for index2 in the
        /// signed attribute getters, and the unsigned group has its own count.
        /// </summary>
        public int GetNumSignedAttributes(int index)
        {
            return this.tSTImp.GetNumSignedAttributes(index);
        }

        /// <summary>
        /// index and index2 are forwarded in that order. Swapping them compiles without complaint,
        /// because both are int, but addresses a different attribute.
        /// </summary>
        public string GetOIDSignedAttribute(int index, int index2)
        {
            return this.tSTImp.GetOIDSignedAttribute(index, index2);
        }

        public string GetNameSignedAttribute(int index, int index2)
        {
            return this.tSTImp.GetNameSignedAttribute(index, index2);
        }

        public string GetValueSignedAttribute(int index, int index2)
        {
            return this.tSTImp.GetValueSignedAttribute(index, index2);
        }

        public int GetNumUnSignedAttributes(int index)
        {
            return this.tSTImp.GetNumUnSignedAttributes(index);
        }

        public string GetOIDUnSignedAttribute(int index, int index2)
        {
            return this.tSTImp.GetOIDUnSignedAttribute(index, index2);
        }

        public string GetNameUnSignedAttribute(int index, int index2)
        {
            return this.tSTImp.GetNameUnSignedAttribute(index, index2);
        }

        public string GetValueUnSignedAttribute(int index, int index2)
        {
            return this.tSTImp.GetValueUnSignedAttribute(index, index2);
        }

        /// <summary>
        /// Each GetSignerCert getter passes one index to the Imp. What that index selects, and what
        /// happens when it is out of range, is up to the Imp.
        /// </summary>
        public string GetSignerCertVersion(int index)
        {
            return this.tSTImp.GetSignerCertVersion(index);
        }

        public string GetSignerCertSerialNumber(int index)
        {
            return this.tSTImp.GetSignerCertSerialNumber(index);
        }

        public string GetSignerCertSignatureAlgorithm(int index)
        {
            return this.tSTImp.GetSignerCertSignatureAlgorithm(index);
        }

        public string GetSignerCertIssuer(int index)
        {
            return this.tSTImp.GetSignerCertIssuer(index);
        }

        public string GetSignerCertNotBefore(int index)
        {
            return this.tSTImp.GetSignerCertNotBefore(index);
        }

        public string GetSignerCertNotAfter(int index)
        {
            return this.tSTImp.GetSignerCertNotAfter(index);
        }

        public string GetSignerCertCN(int index)
        {
            return this.tSTImp.GetSignerCertCN(index);
        }

        public string GetSignerCertPublicKeyAlgorithm(int index)
        {
            return this.tSTImp.GetSignerCertPublicKeyAlgorithm(index);
        }

        public string GetSignerCertRSAPublicKey(int index)
        {
            return this.tSTImp.GetSignerCertRSAPublicKey(index);
        }

        public string GetSignerCertHashAlgorithm(int index)
        {
            return this.tSTImp.GetSignerCertHashAlgorithm(index);
        }

        public string GetSignerCertHash(int index)
        {
            return this.tSTImp.GetSignerCertHash(index);
        }

        public string GetSignerCertSignature(int index)
        {
            return this.tSTImp.GetSignerCertSignature(index);
        }

        public string GetSignerCertPurposes(int index)
        {
            return this.tSTImp.GetSignerCertPurposes(index);
        }

        public string GetSignerCertRoute(int index)
        {
            return this.tSTImp.GetSignerCertRoute(index);
        }

        public string GetSignerCertCRLDistritution(int index)
        {
            return this.tSTImp.GetSignerCertCRLDistritution(index);
        }

        public string GetSignerCertBases(int index)
        {
            return this.tSTImp.GetSignerCertBases(index);
        }

        /// <summary>
        /// It counts extensions on the signer certificate at index, pairing with the
        /// GetSignerCertExt getters that take index, then index2.
        /// </summary>
        public int GetSignerCertNumExts(int index)
        {
            return this.tSTImp.GetSignerCertNumExts(index);
        }

        public string GetSignerCertExtOID(int index, int index2)
        {
            return this.tSTImp.GetSignerCertExtOID(index, index2);
        }

        public string GetSignerCertExtName(int index, int index2)
        {
            return this.tSTImp.GetSignerCertExtName(index, index2);
        }

        public int GetSignerCertExtCritical(int index, int index2)
        {
            return this.tSTImp.GetSignerCertExtCritical(index, index2);
        }

        public string GetSignerCertExtValue(int index, int index2)
        {
            return this.tSTImp.GetSignerCertExtValue(index, index2);
        }

        /// <summary>
        /// All four arguments are forwarded in declared order, and the password is neither
        /// inspected nor stored by this class.
        /// </summary>
        public int ExportSignerCert(int index, int contentType, string password, string path)
        {
            return this.tSTImp.ExportSignerCert(index, contentType, password, path);
        }

        /// <summary>
        /// It counts the embedded certificates, separate from signers. The GetCert getters index
        /// this collection.
        /// </summary>
        public int GetNumCertificates()
        {
            return this.tSTImp.GetNumCertificates();
        }

        public int IsRecognizedHardwareCertificate(int index)
        {
            return this.tSTImp.IsRecognizedHardwareCertificate(index);
        }

        /// <summary>
        /// Both arguments go to the Imp as given, and the returned string is not parsed here.
        /// </summary>
        public string RevocationTimeSignerCertificate(int indexCertificate, string xmlConexLDAP)
        {
            return this.tSTImp.RevocationTimeSignerCertificate(indexCertificate, xmlConexLDAP);
        }

        public string GetCertVersion(int index)
        {
            return this.tSTImp.GetCertVersion(index);
        }

        public string GetCertSerialNumber(int index)
        {
            return this.tSTImp.GetCertSerialNumber(index);
        }

        public string GetCertSignatureAlgorithm(int index)
        {
            return this.tSTImp.GetCertSignatureAlgorithm(index);
        }

        public string GetCertIssuer(int index)
        {
            return this.tSTImp.GetCertIssuer(index);
        }

        public string GetCertNotBefore(int index)
        {
            return this.tSTImp.GetCertNotBefore(index);
        }

        /// <summary>
        /// This method sits among the GetCert getters but forwards four arguments in declared order
        /// and returns the Imp's int without mapping it.
        /// </summary>
        public int isValidNorevoquedSignerCertificate(int indexCertificate, string trustedTime, string xmlConexLDAP, string pathOCSPResponse)
        {
            return this.tSTImp.isValidNorevoquedSignerCertificate(indexCertificate, trustedTime, xmlConexLDAP, pathOCSPResponse);
        }

        public string GetCertNotAfter(int index)
        {
            return this.tSTImp.GetCertNotAfter(index);
        }

        public string GetCertCN(int index)
        {
            return this.tSTImp.GetCertCN(index);
        }

        public string GetCertPublicKeyAlgorithm(int index)
        {
            return this.tSTImp.GetCertPublicKeyAlgorithm(index);
        }

        public string GetCertRSAPublicKey(int index)
        {
            return this.tSTImp.GetCertRSAPublicKey(index);
        }

        public string GetCertHashAlgorithm(int index)
        {
            return this.tSTImp.GetCertHashAlgorithm(index);
        }

        public string GetCertHash(int index)
        {
            return this.tSTImp.GetCertHash(index);
        }

        public string GetCertSignature(int index)
        {
            return this.tSTImp.GetCertSignature(index);
        }

        public string GetCertPurposes(int index)
        {
            return this.tSTImp.GetCertPurposes(index);
        }

        public string GetCertRoute(int index)
        {
            return this.tSTImp.GetCertRoute(index);
        }

        public string GetCertCRLDistritution(int index)
        {
            return this.tSTImp.GetCertCRLDistritution(index);
        }

        public string GetCertBases(int index)
        {
            return this.tSTImp.GetCertBases(index);
        }

        /// <summary>
        /// It returns the extension count for certificate index, the bound that the GetCertExt
        /// getters below use for index2, though none of them checks it.
        /// </summary>
        public int GetCertNumExts(int index)
        {
            return this.tSTImp.GetCertNumExts(index);
        }

        public string GetCertExtOID(int index, int index2)
        {
            return this.tSTImp.GetCertExtOID(index, index2);
        }

        public string GetCertExtName(int index, int index2)
        {
            return this.tSTImp.GetCertExtName(index, index2);
        }

        public int GetCertExtCritical(int index, int index2)
        {
            return this.tSTImp.GetCertExtCritical(index, index2);
        }

        public string GetCertExtValue(int index, int index2)
        {
            return this.tSTImp.GetCertExtValue(index, index2);
        }

        /// <summary>
        /// Export works on the certificate collection, while ExportSignerCert works on the signer
        /// side. Both keep the same parameter order.
        /// </summary>
        public int Export(int index, int contentType, string password, string path)
        {
            return this.tSTImp.Export(index, contentType, password, path);
        }

        public string GetOIDIdentifier()
        {
            return this.tSTImp.GetOIDIdentifier();
        }

        public string GetOIDNameIdentifier()
        {
            return this.tSTImp.GetOIDNameIdentifier();
        }

        /// <summary>
        /// Starting here the getters take no index and return single token info values from the
        /// Imp.
        /// </summary>
        public int GetVersion()
        {
            return this.tSTImp.GetVersion();
        }

        public string GetPolicy()
        {
            return this.tSTImp.GetPolicy();
        }

        public string GethashAlgorithm()
        {
            return this.tSTImp.GethashAlgorithm();
        }

        public string GethashedMessage()
        {
            return this.tSTImp.GethashedMessage();
        }

        public string GetSerialNumber()
        {
            return this.tSTImp.GetSerialNumber();
        }

        public string GetGenTime()
        {
            return this.tSTImp.GetGenTime();
        }

        public string GetAccuracy()
        {
            return this.tSTImp.GetAccuracy();
        }

        /// <summary>
        /// The ordering comes back as a raw int, with no conversion.
        /// </summary>
        public int GetOrdering()
        {
            return this.tSTImp.GetOrdering();
        }

        public string GetNonce()
        {
            return this.tSTImp.GetNonce();
        }

        public string GetGeneralName()
        {
            return this.tSTImp.GetGeneralName();
        }

        /// <summary>
        /// It counts token info extensions, which are separate from certificate extensions, for use
        /// with GetExtOID, GetExtName, GetExtCritical and GetExtValue.
        /// </summary>
        public int GetNumExts()
        {
            return this.tSTImp.GetNumExts();
        }

        public string GetExtOID(int index)
        {
            return this.tSTImp.GetExtOID(index);
        }

        public string GetExtName(int index)
        {
            return this.tSTImp.GetExtName(index);
        }

        public int GetExtCritical(int index)
        {
            return this.tSTImp.GetExtCritical(index);
        }

        /// <summary>
        /// The value string is returned exactly as the Imp produces it.
        /// </summary>
        public string GetExtValue(int index)
        {
            return this.tSTImp.GetExtValue(index);
        }
    }
}
