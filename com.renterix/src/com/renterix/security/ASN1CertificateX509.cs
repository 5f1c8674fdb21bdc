/*
 * Gives one certificate a public API backed by an ASN1CertificateX509Imp that each instance
 * creates for itself. The decode calls, every getter, the hardware check and Export pass their
 * arguments through unchanged. They return the implementation's int or string result as is. All
 * calls on one wrapper reach that same object, so whatever state it keeps after one call is what
 * the next call on the same wrapper sees.
 */
using System;

namespace com.renterix.security {
    public class ASN1CertificateX509 : IASN1CertificateX509, IASN1Base {

        /// <summary>
        /// Built by the field initializer, so each wrapper holds its own implementation object and
        /// a new wrapper starts from a freshly constructed one.
        /// </summary>
        private ASN1CertificateX509Imp asn1CertificateX509Imp = new ASN1CertificateX509Imp();

        /// <summary>
        /// Decoding from a Base64 string, and from a file path further down, returns the
        /// implementation's int status; the argument is neither checked nor converted here.
        /// </summary>
        public int DecodeBase64(string base64) {
            return asn1CertificateX509Imp.DecodeBase64(base64);
        }

        public int isValidNorevoquedSignerCertificate(String trustedTime, string xmlConexLDAP) {
            return 0;
        }
        /// <summary>
        /// Takes no index, in contrast to the indexed version in ASN1PKCS7; the int comes straight
        /// from the implementation.
        /// </summary>
        public int IsRecognizedHardwareCertificate() {
            return asn1CertificateX509Imp.IsRecognizedHardwareCertificate();
        }

        public int DecodeByPath(String path) {
            return asn1CertificateX509Imp.DecodeByPath(path);
        }

        public string GetCertVersion() {
            return asn1CertificateX509Imp.GetCertVersion();
        }

        public string GetCertSerialNumber() {
            return asn1CertificateX509Imp.GetCertSerialNumber();
        }

        public string GetCertSignatureAlgorithm() {
            return asn1CertificateX509Imp.GetCertSignatureAlgorithm();
        }

        public string GetCertIssuer() {
            return asn1CertificateX509Imp.GetCertIssuer();
        }

        public string GetCertNotBefore() {
            return asn1CertificateX509Imp.GetCertNotBefore();
        }

        public string GetCertNotAfter() {
            return asn1CertificateX509Imp.GetCertNotAfter();
        }

        public string GetCertCN() {
            return asn1CertificateX509Imp.GetCertCN();
        }

        public string GetCertPublicKeyAlgorithm() {
            return asn1CertificateX509Imp.GetCertPublicKeyAlgorithm();
        }

        public string GetCertRSAPublicKey() {
            return asn1CertificateX509Imp.GetCertRSAPublicKey();
        }

        public string GetCertHashAlgorithm() {
            return asn1CertificateX509Imp.GetCertHashAlgorithm();
        }

        public string GetCertHash() {
            return asn1CertificateX509Imp.GetCertHash();
        }

        public string GetCertSignature() {
            return asn1CertificateX509Imp.GetCertSignature();
        }

        public string GetCertPurposes() {
            return asn1CertificateX509Imp.GetCertPurposes();
        }

        public string GetCertRoute() {
            return asn1CertificateX509Imp.GetCertRoute();
        }

        public string GetCertCRLDistritution() {
            return asn1CertificateX509Imp.GetCertCRLDistritution();
        }

        public string GetCertBases() {
            return asn1CertificateX509Imp.GetCertBases();
        }

        /// <summary>
        /// The index given to the four GetCertExt calls below is forwarded unchanged; nothing here
        /// compares it with the count this method returns.
        /// </summary>
        public int GetCertNumExts() {
            return asn1CertificateX509Imp.GetCertNumExts();
        }

        public string GetCertExtOID(int index) {
            return asn1CertificateX509Imp.GetCertExtOID(index);
        }

        public string GetCertExtName(int index) {
            return asn1CertificateX509Imp.GetCertExtName(index);
        }

        public int GetCertExtCritical(int index) {
            return asn1CertificateX509Imp.GetCertExtCritical(index);
        }

        public string GetCertExtValue(int index) {
            return asn1CertificateX509Imp.GetCertExtValue(index);
        }

        /// <summary>
        /// The contentType, password and path arguments go through in this order, and the returned
        /// int is the implementation's status unchanged.
        /// </summary>
        public int Export(int contentType, string password, string path) {
            return asn1CertificateX509Imp.Export(contentType, password, path);
        }
    }
}
