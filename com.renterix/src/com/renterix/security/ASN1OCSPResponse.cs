/*
 * Exposes an OCSP response, once decoded, through a thin facade: every public method passes its
 * arguments unchanged to one private ASN1OCSPResponseImp and returns that object's result as is.
 * Input enters through DecodeBase64 or DecodeByPath, and each getter then reads from the same Imp
 * instance the decode call ran on. No validation, caching, conversion or error mapping happens in
 * this class, so index ranges, null or empty input and the meaning of each int result are all
 * settled by the Imp. The GetNum getters return plain ints that nothing here checks against the
 * index arguments of the other getters.
 */
namespace com.renterix.security
{
    public class ASN1OCSPResponse : IASN1OCSPResponse
    {
        /// <summary>
        /// One Imp per wrapper, made when the wrapper is built and never reassigned here. Every
        /// call on a given wrapper reaches the same object, and two wrappers never share decoded
        /// state.
        /// </summary>
        private ASN1OCSPResponseImp imp = new ASN1OCSPResponseImp();

        /// <summary>
        /// The int from the Imp comes back untouched. No exception is raised or caught at this
        /// level, so callers must test the value themselves, and the same holds for DecodeByPath.
        /// </summary>
        public int DecodeBase64(string base64)
        {
            return this.imp.DecodeBase64(base64);
        }

        /// <summary>
        /// The path string goes to the Imp as given, with no existence check, trimming or null
        /// guard.
        /// </summary>
        public int DecodeByPath(string path)
        {
            return this.imp.DecodeByPath(path);
        }

        /// <summary>
        /// It takes no index, so it reports on the response as a whole. Whatever state the Imp
        /// holds at that point, decoded or not, decides the value.
        /// </summary>
        public int GetStatus()
        {
            return this.imp.GetStatus();
        }

        public string GetOIDIdentifier()
        {
            return this.imp.GetOIDIdentifier();
        }

        public string GetOIDNameIdentifier()
        {
            return this.imp.GetOIDNameIdentifier();
        }

        public int GetVersion()
        {
            return this.imp.GetVersion();
        }

        public int GetNumExtsResponderID()
        {
            return this.imp.GetNumExtsResponderID();
        }

        /// <summary>
        /// Here index is forwarded without a bounds check against GetNumExtsResponderID. The four
        /// ResponderID extension getters share this pattern and differ only in which Imp member
        /// they call.
        /// </summary>
        public string GetExtOIDResponderID(int index)
        {
            return this.imp.GetExtOIDResponderID(index);
        }

        public string GetExtNameResponderID(int index)
        {
            return this.imp.GetExtNameResponderID(index);
        }

        public int GetExtCriticalResponderID(int index)
        {
            return this.imp.GetExtCriticalResponderID(index);
        }

        public string GetExtValueResponderID(int index)
        {
            return this.imp.GetExtValueResponderID(index);
        }

        public string GetProducedAt()
        {
            return this.imp.GetProducedAt();
        }

        public int GetNumResponses()
        {
            return this.imp.GetNumResponses();
        }

        /// <summary>
        /// The GetRespCert getters all take one index and pass it straight through. Callers usually
        /// walk index in step with GetNumResponses, but no range is enforced in this class.
        /// </summary>
        public string GetRespCertIDHashAlgorithm(int index)
        {
            return this.imp.GetRespCertIDHashAlgorithm(index);
        }

        public string GetRespCertIDIssuerNameHash(int index)
        {
            return this.imp.GetRespCertIDIssuerNameHash(index);
        }

        public string GetRespCertIDSerialNumber(int index)
        {
            return this.imp.GetRespCertIDSerialNumber(index);
        }

        /// <summary>
        /// Status and revocation reason come back as raw ints from the Imp. This class defines no
        /// constants or enum for them.
        /// </summary>
        public int GetRespCertStatus(int index)
        {
            return this.imp.GetRespCertStatus(index);
        }

        public string GetRespCertStatusRevTime(int index)
        {
            return this.imp.GetRespCertStatusRevTime(index);
        }

        public int GetRespCertStatusRevReason(int index)
        {
            return this.imp.GetRespCertStatusRevReason(index);
        }

        public string GetRespCertThisUpdate(int index)
        {
            return this.imp.GetRespCertThisUpdate(index);
        }

        public string GetRespCertNextUpdate(int index)
        {
            return this.imp.GetRespCertNextUpdate(index);
        }

        public int GetNumExts()
        {
            return this.imp.GetNumExts();
        }

        public string GetExtOID(int index)
        {
            return this.imp.GetExtOID(index);
        }

        public string GetExtName(int index)
        {
            return this.imp.GetExtName(index);
        }

        public int GetExtCritical(int index)
        {
            return this.imp.GetExtCritical(index);
        }

        public string GetExtValue(int index)
        {
            return this.imp.GetExtValue(index);
        }

        public string GetSignRespHashOID()
        {
            return this.imp.GetSignRespHashOID();
        }

        public string GetSignRespHashName()
        {
            return this.imp.GetSignRespHashName();
        }

        public string GetSignatureResponse()
        {
            return this.imp.GetSignatureResponse();
        }

        /// <summary>
        /// The count covers the certificates held by the Imp. The GetCert getters below that take a
        /// single index use it without checking it against this count.
        /// </summary>
        public int GetNumCertificates()
        {
            return this.imp.GetNumCertificates();
        }

        public string GetCertVersion(int index)
        {
            return this.imp.GetCertVersion(index);
        }

        public string GetCertSerialNumber(int index)
        {
            return this.imp.GetCertSerialNumber(index);
        }

        public int IsRecognizedHardwareCertificate(int index)
        {
            return this.imp.IsRecognizedHardwareCertificate(index);
        }

        public string GetCertSignatureAlgorithm(int index)
        {
            return this.imp.GetCertSignatureAlgorithm(index);
        }

        public string GetCertIssuer(int index)
        {
            return this.imp.GetCertIssuer(index);
        }

        public string GetCertNotBefore(int index)
        {
            return this.imp.GetCertNotBefore(index);
        }

        public string GetCertNotAfter(int index)
        {
            return this.imp.GetCertNotAfter(index);
        }

        public string GetCertCN(int index)
        {
            return this.imp.GetCertCN(index);
        }

        public string GetCertPublicKeyAlgorithm(int index)
        {
            return this.imp.GetCertPublicKeyAlgorithm(index);
        }

        public string GetCertRSAPublicKey(int index)
        {
            return this.imp.GetCertRSAPublicKey(index);
        }

        public string GetCertHashAlgorithm(int index)
        {
            return this.imp.GetCertHashAlgorithm(index);
        }

        public string GetCertHash(int index)
        {
            return this.imp.GetCertHash(index);
        }

        public string GetCertSignature(int index)
        {
            return this.imp.GetCertSignature(index);
        }

        public string GetCertPurposes(int index)
        {
            return this.imp.GetCertPurposes(index);
        }

        public string GetCertRoute(int index)
        {
            return this.imp.GetCertRoute(index);
        }

        public string GetCertCRLDistritution(int index)
        {
            return this.imp.GetCertCRLDistritution(index);
        }

        public string GetCertBases(int index)
        {
            return this.imp.GetCertBases(index);
        }

        /// <summary>
        /// Gives the extension count for the certificate picked by index. It bounds index2 in the
        /// four GetCertExt getters only by convention, since nothing here checks it.
        /// </summary>
        public int GetCertNumExts(int index)
        {
            return this.imp.GetCertNumExts(index);
        }

        /// <summary>
        /// Arguments are forwarded as index, index2 in that order. Swapping them here would
        /// silently address a different entry, because both are plain ints.
        /// </summary>
        public string GetCertExtOID(int index, int index2)
        {
            return this.imp.GetCertExtOID(index, index2);
        }

        public string GetCertExtName(int index, int index2)
        {
            return this.imp.GetCertExtName(index, index2);
        }

        public int GetCertExtCritical(int index, int index2)
        {
            return this.imp.GetCertExtCritical(index, index2);
        }

        public string GetCertExtValue(int index, int index2)
        {
            return this.imp.GetCertExtValue(index, index2);
        }

        /// <summary>
        /// All four arguments go to the Imp in their declared order, and password is passed along
        /// without being stored or inspected. The int result is returned as is.
        /// </summary>
        public int Export(int index, int contentType, string password, string path)
        {
            return this.imp.Export(index, contentType, password, path);
        }
    }
}
