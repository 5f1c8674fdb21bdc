/*
 * Gives a PKCS#7 structure, its signers and the certificates it carries a public API through three
 * interfaces, all served by the single ASN1PKCS7Imp in the imp field. Every method forwards its
 * arguments unchanged and returns the implementation's result as is, with no checks, caching or
 * conversion here. The methods fall into groups: decoding and status, signer data with signed and
 * unsigned attributes, the signer's certificate, and the carried certificates. Calls with two
 * indexes pass index and index2 in that same order.
 */
using System;

namespace com.renterix.security {
    public class ASN1PKCS7 : IASN1PKCS7, IASN1Base, IASN1CertificatesX509 {
        /// <summary>
        /// Both decode calls return the implementation's int status. Every later call on this
        /// wrapper reaches the same imp object, so whatever a decode leaves there is what the
        /// getters read.
        /// </summary>
        public int DecodeBase64(string base64) {
            return imp.DecodeBase64(base64);
        }

        public int DecodeByPath(String path) {
            return imp.DecodeByPath(path);
        }

        /// <summary>
        /// IsDecoded and GetIsDetached report as int, not bool, in line with the int status
        /// returned by the other calls.
        /// </summary>
        public int IsDecoded() {
            return imp.IsDecoded();
        }

        public int GetIsDetached() {
            return imp.GetIsDetached();
        }

        /// <summary>
        /// All four arguments are forwarded in order, and the int verdict returned is the
        /// implementation's own.
        /// </summary>
        public int isValidNorevoquedSignerCertificate(int indexCertificate, String trustedTime, string xmlConexLDAP, string pathOCSPResponse) {
            return imp.isValidNorevoquedSignerCertificate(indexCertificate, trustedTime, xmlConexLDAP, pathOCSPResponse);
        }

        public int IsRecognizedHardwareCertificate(int index) {
            return imp.IsRecognizedHardwareCertificate(index);
        }

        /// <summary>
        /// Unlike the validity check above, this takes no trustedTime or pathOCSPResponse; the
        /// string comes back exactly as the implementation returns it.
        /// </summary>
        public String RevocationTimeSignerCertificate(int indexCertificate, string xmlConexLDAP) { 
            return imp.RevocationTimeSignerCertificate(indexCertificate, xmlConexLDAP);
        }

        public string GetOIDContentType() {
            return imp.GetOIDContentType();
        }

        public string GetNameContentType() {
            return imp.GetNameContentType();
        }

        /// <summary>
        /// The per-signer calls below take an index that is forwarded without any check against the
        /// count returned here.
        /// </summary>
        public int GetNumSignersInfo() {
            return imp.GetNumSignersInfo();
        }

        public int GetSignerVersion(int index) {
            return imp.GetSignerVersion(index);
        }

        public string GetOIDDigestAlgorithm(int index) {
            return imp.GetOIDDigestAlgorithm(index);
        }

        public string GetNameDigestAlgorithm(int index) {
            return imp.GetNameDigestAlgorithm(index);
        }

        public string GetOIDDigestEncryptionAlgorithm(int index) {
            return imp.GetOIDDigestEncryptionAlgorithm(index);
        }

        public string GetNameDigestEncryptionAlgorithm(int index) {
            return imp.GetNameDigestEncryptionAlgorithm(index);
        }

        public string GetEncryptedDigest(int index) {
            return imp.GetEncryptedDigest(index);
        }

        /// <summary>
        /// There are two global signature checks, one with no arguments and one given a path; both
        /// return int results straight from the implementation.
        /// </summary>
        public int GetVerifyGlobalSignature() {
            return imp.GetVerifyGlobalSignature();
        }

        public int GetVerifyGlobalSignatureWithContent(string path) { 
            return imp.GetVerifyGlobalSignatureWithContent(path);
        }
        public int GetSubjectIdentifierType(int index) {
            return imp.GetSubjectIdentifierType(index);
        }

        /// <summary>
        /// Signed attributes come as a count plus OID, name and value getters keyed by (index,
        /// index2); the unsigned attributes below follow the same pattern.
        /// </summary>
        public int GetNumSignedAttributes(int index) {
            return imp.GetNumSignedAttributes(index);
        }

        public string GetOIDSignedAttribute(int index, int index2) {
            return imp.GetOIDSignedAttribute(index, index2);
        }

        public string GetNameSignedAttribute(int index, int index2) {
            return imp.GetNameSignedAttribute(index, index2);
        }

        public string GetValueSignedAttribute(int index, int index2) {
            return imp.GetValueSignedAttribute(index, index2);
        }

        public int GetNumUnSignedAttributes(int index) {
            return imp.GetNumUnSignedAttributes(index);
        }

        public string GetOIDUnSignedAttribute(int index, int index2) {
            return imp.GetOIDUnSignedAttribute(index, index2);
        }

        public string GetNameUnSignedAttribute(int index, int index2) {
            return imp.GetNameUnSignedAttribute(index, index2);
        }

        public string GetValueUnSignedAttribute(int index, int index2) {
            return imp.GetValueUnSignedAttribute(index, index2);
        }

        /// <summary>
        /// The GetSignerCert family mirrors the GetCert family further down but forwards to
        /// separate implementation methods, so the two can differ even for the same index.
        /// </summary>
        public string GetSignerCertVersion(int index) {
            return imp.GetSignerCertVersion(index);
        }

        public string GetSignerCertSerialNumber(int index) {
            return imp.GetSignerCertSerialNumber(index);
        }

        public string GetSignerCertSignatureAlgorithm(int index) {
            return imp.GetSignerCertSignatureAlgorithm(index);
        }

        public string GetSignerCertIssuer(int index) {
            return imp.GetSignerCertIssuer(index);
        }

        public string GetSignerCertNotBefore(int index) {
            return imp.GetSignerCertNotBefore(index);
        }

        public string GetSignerCertNotAfter(int index) {
            return imp.GetSignerCertNotAfter(index);
        }

        public string GetSignerCertCN(int index) {
            return imp.GetSignerCertCN(index);
        }

        public string GetSignerCertPublicKeyAlgorithm(int index) {
            return imp.GetSignerCertPublicKeyAlgorithm(index);
        }

        public string GetSignerCertRSAPublicKey(int index) {
            return imp.GetSignerCertRSAPublicKey(index);
        }

        public string GetSignerCertHashAlgorithm(int index) {
            return imp.GetSignerCertHashAlgorithm(index);
        }

        public string GetSignerCertHash(int index) {
            return imp.GetSignerCertHash(index);
        }

        public string GetSignerCertSignature(int index) {
            return imp.GetSignerCertSignature(index);
        }

        public string GetSignerCertPurposes(int index) {
            return imp.GetSignerCertPurposes(index);
        }

        public string GetSignerCertRoute(int index) {
            return imp.GetSignerCertRoute(index);
        }

        public string GetSignerCertCRLDistritution(int index) {
            return imp.GetSignerCertCRLDistritution(index);
        }

        public string GetSignerCertBases(int index) {
            return imp.GetSignerCertBases(index);
        }

        /// <summary>
        /// Signer certificate extensions are read by a count and then by (index, index2), both
        /// forwarded unchanged.
        /// </summary>
        public int GetSignerCertNumExts(int index) {
            return imp.GetSignerCertNumExts(index);
        }

        public string GetSignerCertExtOID(int index, int index2) {
            return imp.GetSignerCertExtOID(index, index2);
        }

        public string GetSignerCertExtName(int index, int index2) {
            return imp.GetSignerCertExtName(index, index2);
        }

        public int GetSignerCertExtCritical(int index, int index2) {
            return imp.GetSignerCertExtCritical(index, index2);
        }

        public string GetSignerCertExtValue(int index, int index2) {
            return imp.GetSignerCertExtValue(index, index2);
        }

        /// <summary>
        /// ExportSignerCert puts the signer index in front of the same contentType, password and
        /// path triple that Export takes below.
        /// </summary>
        public int ExportSignerCert(int index, int contentType, string password, string path) {
            return imp.ExportSignerCert(index, contentType, password, path);
        }

        /// <summary>
        /// The GetCert calls that follow forward their index without comparing it with the count
        /// returned here.
        /// </summary>
        public int GetNumCertificates() {
            return imp.GetNumCertificates();
        }

        public string GetCertVersion(int index) {
            return imp.GetCertVersion(index);
        }

        public string GetCertSerialNumber(int index) {
            return imp.GetCertSerialNumber(index);
        }

        public string GetCertSignatureAlgorithm(int index) {
            return imp.GetCertSignatureAlgorithm(index);
        }

        public string GetCertIssuer(int index) {
            return imp.GetCertIssuer(index);
        }

        public string GetCertNotBefore(int index) {
            return imp.GetCertNotBefore(index);
        }

        public string GetCertNotAfter(int index) {
            return imp.GetCertNotAfter(index);
        }

        public string GetCertCN(int index) {
            return imp.GetCertCN(index);
        }

        public string GetCertPublicKeyAlgorithm(int index) {
            return imp.GetCertPublicKeyAlgorithm(index);
        }

        public string GetCertRSAPublicKey(int index) {
            return imp.GetCertRSAPublicKey(index);
        }

        public string GetCertHashAlgorithm(int index) {
            return imp.GetCertHashAlgorithm(index);
        }

        public string GetCertHash(int index) {
            return imp.GetCertHash(index);
        }

        public string GetCertSignature(int index) {
            return imp.GetCertSignature(index);
        }

        public string GetCertPurposes(int index) {
            return imp.GetCertPurposes(index);
        }

        public string GetCertRoute(int index) {
            return imp.GetCertRoute(index);
        }

        public string GetCertCRLDistritution(int index) {
            return imp.GetCertCRLDistritution(index);
        }

        public string GetCertBases(int index) {
            return imp.GetCertBases(index);
        }

        public int GetCertNumExts(int index) {
            return imp.GetCertNumExts(index);
        }
        /// <summary>
        /// GetCertAlternativeName has no GetSignerCert counterpart in this class; it forwards the
        /// index alone.
        /// </summary>
        public string GetCertAlternativeName(int index) {
            return imp.GetCertAlternativeName(index);
        }

        public string GetCertExtOID(int index, int index2) {
            return imp.GetCertExtOID(index, index2);
        }

        public string GetCertExtName(int index, int index2) {
            return imp.GetCertExtName(index, index2);
        }

        public int GetCertExtCritical(int index, int index2) {
            return imp.GetCertExtCritical(index, index2);
        }

        public string GetCertExtValue(int index, int index2) {
            return imp.GetCertExtValue(index, index2);
        }

        /// <summary>
        /// Adds a leading index and otherwise has the same parameters as
        /// ASN1CertificateX509.Export.
        /// </summary>
        public int Export(int index, int contentType, string password, string path) {
            return imp.Export(index, contentType, password, path);
        }



        /// <summary>
        /// Although it is declared last, C# runs field initializers before any constructor body, so
        /// imp already exists when any method above is called.
        /// </summary>
        private ASN1PKCS7Imp imp = new ASN1PKCS7Imp();
    }
}
