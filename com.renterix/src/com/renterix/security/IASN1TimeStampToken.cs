/*
 * Declares the read accessors of a decoded RFC 3161 time-stamp token: the CMS signed-data view
 * (detached flag, content type, signer infos with their signed and unsigned attributes, global
 * signature check, signer certificate CN) and the TSTInfo fields. IASN1TSAResponse extends this
 * interface, so a TSA response also exposes all of these members directly.
 */
using System;

namespace com.renterix.security
{
    /// <summary>
    /// Acceso a un sello de tiempo (TimeStampToken RFC 3161).
    /// </summary>
    public interface IASN1TimeStampToken
    {
        int GetIsDetached();
        string GetOIDContentType();
        string GetNameContentType();
        int GetNumSignersInfo();
        string GetEncryptedDigest(int index);
        int GetVerifyGlobalSignature();
        int GetSubjectIdentifierType(int index);
        int GetNumSignedAttributes(int index);
        string GetNameSignedAttribute(int index, int index2);
        string GetValueSignedAttribute(int index, int index2);
        int GetNumUnSignedAttributes(int index);
        string GetNameUnSignedAttribute(int index, int index2);
        string GetValueUnSignedAttribute(int index, int index2);
        string GetSignerCertCN(int index);
        /// <summary>
        /// From here on the members read the TSTInfo content (policy, hash algorithm, hashed
        /// message, serial number, generation time), not the signer infos above.
        /// </summary>
        string GetOIDIdentifier();
        int GetVersion();
        string GetPolicy();
        string GethashAlgorithm();
        string GethashedMessage();
        string GetSerialNumber();
        string GetGenTime();
    }
}
