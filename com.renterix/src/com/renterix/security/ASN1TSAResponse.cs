/*
 * Exposes a time-stamp response through a thin facade over a private ASN1TSAResponseImp. Every
 * public method hands its arguments unchanged to that object and returns its result as is. Input
 * is loaded with DecodeBase64 or DecodeByPath, after which the getters read from that same Imp.
 * The getters fall into groups: response status, signer info and attributes, signer certificates,
 * embedded certificates, the token info fields, and its extensions. Signature checks and
 * revocation checks are also delegated, and the two-argument methods pass index and index2 in that
 * order. Nothing here validates ranges, handles null or converts int codes.
 */
namespace com.renterix.security
{
    public class ASN1TSAResponse : IASN1TSAResponse
    {
        /// <summary>
        /// Each wrapper creates its own Imp at construction and never replaces it, so state from a
        /// decode call stays with this wrapper for its whole life.
        /// </summary>
        private ASN1TSAResponseImp tsaResponseImp = new ASN1TSAResponseImp();

        /// <summary>
        /// DecodeBase64 and DecodeByPath return the Imp's int directly. This layer adds no
        /// exception handling, so callers read success or failure only from that value.
        /// </summary>
        public int DecodeBase64(string base64)
        {
            return this.tsaResponseImp.DecodeBase64(base64);
        }

        public int DecodeByPath(string path)
        {
            return this.tsaResponseImp.DecodeByPath(path);
        }

        /// <summary>
        /// The three status getters that follow take no index, so they describe the response as a
        /// whole rather than any signer.
        /// </summary>
        public int GetStatus()
        {
            return this.tsaResponseImp.GetStatus();
        }

        public string GetStatusString()
        {
            return tsaResponseImp.GetStatusString();
        }

        /// <summary>
        /// The failure info is returned as a single int from the Imp. Decoding it into separate
        /// flags, if needed, is left to the caller.
        /// </summary>
        public int GetStatusPKIFailureInfo()
        {
            return tsaResponseImp.GetStatusPKIFailureInfo();
        }

        /// <summary>
        /// Detachment is reported as an int, not a bool. Any value mapping belongs to the Imp.
        /// </summary>
        public int GetIsDetached()
        {
            return tsaResponseImp.GetIsDetached();
        }

        public string GetOIDContentType()
        {
            return tsaResponseImp.GetOIDContentType();
        }

        public string GetNameContentType()
        {
            return tsaResponseImp.GetNameContentType();
        }

        /// <summary>
        /// It returns the number of signer entries. The signer getters that take index do not check
        /// it against this count here.
        /// </summary>
        public int GetNumSignersInfo()
        {
            return tsaResponseImp.GetNumSignersInfo();
        }

        public int GetSignerVersion(int index)
        {
            return tsaResponseImp.GetSignerVersion(index);
        }

        /// <summary>
        /// The result is an int from the Imp, passed through untouched. Its placement among the
        /// signer getters does not restrict what index refers to.
        /// </summary>
        public int IsRecognizedHardwareCertificate(int index)
        {
            return tsaResponseImp.IsRecognizedHardwareCertificate(index);
        }

        public string GetOIDDigestAlgorithm(int index)
        {
            return tsaResponseImp.GetOIDDigestAlgorithm(index);
        }

        public string GetNameDigestAlgorithm(int index)
        {
            return tsaResponseImp.GetNameDigestAlgorithm(index);
        }
        public string GetOIDDigestEncryptionAlgorithm(int index)
        {
            return tsaResponseImp.GetOIDDigestEncryptionAlgorithm(index);
        }

        public string GetNameDigestEncryptionAlgorithm(int index)
        {
            return tsaResponseImp.GetNameDigestEncryptionAlgorithm(index);
        }

        public string GetEncryptedDigest(int index)
        {
            return tsaResponseImp.GetEncryptedDigest(index);
        }

        /// <summary>
        /// The two verification calls return ints from the Imp. The variant below also forwards a
        /// path, which hands outside content to the Imp for the check.
        /// </summary>
        public int GetVerifyGlobalSignature()
        {
            return tsaResponseImp.GetVerifyGlobalSignature();
        }

        /// <summary>
        /// The path is not opened or checked here. Any file access and its failure cases belong to
        /// the Imp.
        /// </summary>
        public int GetVerifyGlobalSignatureWithContent(string path)
        {
            return tsaResponseImp.GetVerifyGlobalSignatureWithContent(path);
        }

        public int GetSubjectIdentifierType(int index)
        {
            return tsaResponseImp.GetSubjectIdentifierType(index);
        }

        /// <summary>
        /// The count of signed attributes for signer index. It is the usual bound for index2 in the
        /// three getters below, though none of them checks it.
        /// </summary>
        public int GetNumSignedAttributes(int index)
        {
            return tsaResponseImp.GetNumSignedAttributes(index);
        }

        /// <summary>
        /// Arguments keep their order: index first, then index2. The unsigned attribute getters
        /// further down follow the same pattern.
        /// </summary>
        public string GetOIDSignedAttribute(int index, int index2)
        {
            return tsaResponseImp.GetOIDSignedAttribute(index, index2);
        }

        public string GetNameSignedAttribute(int index, int index2)
        {
            return tsaResponseImp.GetNameSignedAttribute(index, index2);
        }

        public string GetValueSignedAttribute(int index, int index2)
        {
            return tsaResponseImp.GetValueSignedAttribute(index, index2);
        }

        /// <summary>
        /// This counts unsigned attributes separately from signed ones, so a loop over one group
        /// must not use the other group's count.
        /// </summary>
        public int GetNumUnSignedAttributes(int index)
        {
            return tsaResponseImp.GetNumUnSignedAttributes(index);
        }

        public string GetOIDUnSignedAttribute(int index, int index2)
        {
            return tsaResponseImp.GetOIDUnSignedAttribute(index, index2);
        }

        public string GetNameUnSignedAttribute(int index, int index2)
        {
            return tsaResponseImp.GetNameUnSignedAttribute(index, index2);
        }

        public string GetValueUnSignedAttribute(int index, int index2)
        {
            return tsaResponseImp.GetValueUnSignedAttribute(index, index2);
        }

        /// <summary>
        /// The GetSignerCert getters each take one index and forward it. Which certificate a given
        /// index reaches is decided by the Imp.
        /// </summary>
        public string GetSignerCertVersion(int index)
        {
            return tsaResponseImp.GetSignerCertVersion(index);
        }

        public string GetSignerCertSerialNumber(int index)
        {
            return tsaResponseImp.GetSignerCertSerialNumber(index);
        }

        public string GetSignerCertSignatureAlgorithm(int index)
        {
            return tsaResponseImp.GetSignerCertSignatureAlgorithm(index);
        }

        public string GetSignerCertIssuer(int index)
        {
            return tsaResponseImp.GetSignerCertIssuer(index);
        }

        public string GetSignerCertNotBefore(int index)
        {
            return tsaResponseImp.GetSignerCertNotBefore(index);
        }

        public string GetSignerCertNotAfter(int index)
        {
            return tsaResponseImp.GetSignerCertNotAfter(index);
        }

        public string GetSignerCertCN(int index)
        {
            return tsaResponseImp.GetSignerCertCN(index);
        }

        public string GetSignerCertPublicKeyAlgorithm(int index)
        {
            return tsaResponseImp.GetSignerCertPublicKeyAlgorithm(index);
        }

        public string GetSignerCertRSAPublicKey(int index)
        {
            return tsaResponseImp.GetSignerCertRSAPublicKey(index);
        }

        public string GetSignerCertHashAlgorithm(int index)
        {
            return tsaResponseImp.GetSignerCertHashAlgorithm(index);
        }

        public string GetSignerCertHash(int index)
        {
            return tsaResponseImp.GetSignerCertHash(index);
        }

        public string GetSignerCertSignature(int index)
        {
            return tsaResponseImp.GetSignerCertSignature(index);
        }

        public string GetSignerCertPurposes(int index)
        {
            return tsaResponseImp.GetSignerCertPurposes(index);
        }

        public string GetSignerCertRoute(int index)
        {
            return tsaResponseImp.GetSignerCertRoute(index);
        }

        public string GetSignerCertCRLDistritution(int index)
        {
            return tsaResponseImp.GetSignerCertCRLDistritution(index);
        }

        public string GetSignerCertBases(int index)
        {
            return tsaResponseImp.GetSignerCertBases(index);
        }

        /// <summary>
        /// Together with GetSignerCertExtOID, GetSignerCertExtName, GetSignerCertExtCritical and
        /// GetSignerCertExtValue, it forms a count plus indexed-access group keyed by index, then
        /// index2.
        /// </summary>
        public int GetSignerCertNumExts(int index)
        {
            return tsaResponseImp.GetSignerCertNumExts(index);
        }

        public string GetSignerCertExtOID(int index, int index2)
        {
            return tsaResponseImp.GetSignerCertExtOID(index, index2);
        }

        public string GetSignerCertExtName(int index, int index2)
        {
            return tsaResponseImp.GetSignerCertExtName(index, index2);
        }

        public int GetSignerCertExtCritical(int index, int index2)
        {
            return tsaResponseImp.GetSignerCertExtCritical(index, index2);
        }

        public string GetSignerCertExtValue(int index, int index2)
        {
            return tsaResponseImp.GetSignerCertExtValue(index, index2);
        }

        /// <summary>
        /// Export parameters for signer certificates go to the Imp in their declared order. The
        /// password is passed along without being checked or kept here.
        /// </summary>
        public int ExportSignerCert(int index, int contentType, string password, string path)
        {
            return tsaResponseImp.ExportSignerCert(index, contentType, password, path);
        }

        /// <summary>
        /// The certificate count, kept separate from the signer count. The GetCert getters index
        /// into this collection, not into the signer list.
        /// </summary>
        public int GetNumCertificates()
        {
            return tsaResponseImp.GetNumCertificates();
        }

        public string GetCertVersion(int index)
        {
            return tsaResponseImp.GetCertVersion(index);
        }

        /// <summary>
        /// Both arguments are forwarded as given. The result is a string from the Imp, and this
        /// class does not parse it.
        /// </summary>
        public string RevocationTimeSignerCertificate(int indexCertificate, string xmlConexLDAP)
        {
            return tsaResponseImp.RevocationTimeSignerCertificate(indexCertificate, xmlConexLDAP);
        }

        public string GetCertSerialNumber(int index)
        {
            return tsaResponseImp.GetCertSerialNumber(index);
        }

        public string GetCertSignatureAlgorithm(int index)
        {
            return tsaResponseImp.GetCertSignatureAlgorithm(index);
        }

        public string GetCertIssuer(int index)
        {
            return tsaResponseImp.GetCertIssuer(index);
        }

        public string GetCertNotBefore(int index)
        {
            return tsaResponseImp.GetCertNotBefore(index);
        }

        public string GetCertNotAfter(int index)
        {
            return tsaResponseImp.GetCertNotAfter(index);
        }

        public string GetCertCN(int index)
        {
            return tsaResponseImp.GetCertCN(index);
        }

        public string GetCertPublicKeyAlgorithm(int index)
        {
            return tsaResponseImp.GetCertPublicKeyAlgorithm(index);
        }

        public string GetCertRSAPublicKey(int index)
        {
            return tsaResponseImp.GetCertRSAPublicKey(index);
        }

        public string GetCertHashAlgorithm(int index)
        {
            return tsaResponseImp.GetCertHashAlgorithm(index);
        }

        public string GetCertHash(int index)
        {
            return tsaResponseImp.GetCertHash(index);
        }

        public string GetCertSignature(int index)
        {
            return tsaResponseImp.GetCertSignature(index);
        }

        public string GetCertPurposes(int index)
        {
            return tsaResponseImp.GetCertPurposes(index);
        }

        public string GetCertRoute(int index)
        {
            return tsaResponseImp.GetCertRoute(index);
        }

        public string GetCertCRLDistritution(int index)
        {
            return tsaResponseImp.GetCertCRLDistritution(index);
        }

        public string GetCertBases(int index)
        {
            return tsaResponseImp.GetCertBases(index);
        }

        /// <summary>
        /// It gives the extension count for certificate index and serves as the informal bound for
        /// index2 in the four GetCertExt getters that follow.
        /// </summary>
        public int GetCertNumExts(int index)
        {
            return tsaResponseImp.GetCertNumExts(index);
        }

        public string GetCertExtOID(int index, int index2)
        {
            return tsaResponseImp.GetCertExtOID(index, index2);
        }

        public string GetCertExtName(int index, int index2)
        {
            return tsaResponseImp.GetCertExtName(index, index2);
        }

        public int GetCertExtCritical(int index, int index2)
        {
            return tsaResponseImp.GetCertExtCritical(index, index2);
        }

        public string GetCertExtValue(int index, int index2)
        {
            return tsaResponseImp.GetCertExtValue(index, index2);
        }

        /// <summary>
        /// Export applies to the certificate collection counted by GetNumCertificates, while
        /// ExportSignerCert above works from the signer side. Both forward the same four parameters
        /// in the same order.
        /// </summary>
        public int Export(int index, int contentType, string password, string path)
        {
            return tsaResponseImp.Export(index, contentType, password, path);
        }

        /// <summary>
        /// All four arguments go to the Imp in order, and the int result is returned without
        /// mapping. trustedTime and pathOCSPResponse are not parsed or checked here.
        /// </summary>
        public int isValidNorevoquedSignerCertificate(int indexCertificate, string trustedTime, string xmlConexLDAP, string pathOCSPResponse)
        {
            return tsaResponseImp.isValidNorevoquedSignerCertificate(indexCertificate, trustedTime, xmlConexLDAP, pathOCSPResponse);
        }

        public string GetOIDIdentifier()
        {
            return tsaResponseImp.GetOIDIdentifier();
        }

        public string GetOIDNameIdentifier()
        {
            return tsaResponseImp.GetOIDNameIdentifier();
        }

        /// <summary>
        /// From here on the getters take no index, so each returns a single value for the decoded
        /// token info.
        /// </summary>
        public int GetVersion()
        {
            return tsaResponseImp.GetVersion();
        }

        public string GetPolicy()
        {
            return tsaResponseImp.GetPolicy();
        }

        public string GethashAlgorithm()
        {
            return tsaResponseImp.GethashAlgorithm();
        }

        public string GethashedMessage()
        {
            return tsaResponseImp.GethashedMessage();
        }

        public string GetSerialNumber()
        {
            return tsaResponseImp.GetSerialNumber();
        }

        public string GetGenTime()
        {
            return tsaResponseImp.GetGenTime();
        }

        public string GetAccuracy()
        {
            return tsaResponseImp.GetAccuracy();
        }

        /// <summary>
        /// The ordering value arrives as a raw int from the Imp.
        /// </summary>
        public int GetOrdering()
        {
            return tsaResponseImp.GetOrdering();
        }

        public string GetNonce()
        {
            return tsaResponseImp.GetNonce();
        }

        public string GetGeneralName()
        {
            return tsaResponseImp.GetGeneralName();
        }

        /// <summary>
        /// It returns the number of token info extensions. These are separate from certificate
        /// extensions, so the GetExt getters below use this count, not GetCertNumExts.
        /// </summary>
        public int GetNumExts()
        {
            return tsaResponseImp.GetNumExts();
        }

        public string GetExtOID(int index)
        {
            return tsaResponseImp.GetExtOID(index);
        }

        public string GetExtName(int index)
        {
            return tsaResponseImp.GetExtName(index);
        }

        public int GetExtCritical(int index)
        {
            return tsaResponseImp.GetExtCritical(index);
        }

        /// <summary>
        /// The value string is returned as the Imp produces it, with no decoding or trimming here.
        /// </summary>
        public string GetExtValue(int index)
        {
            return tsaResponseImp.GetExtValue(index);
        }
    }
}
