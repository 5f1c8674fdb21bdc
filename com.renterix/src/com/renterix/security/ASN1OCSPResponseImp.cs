/*
 * Decodes an OCSP response, read from a file of binary or base64/PEM text or given as a base64
 * string, into an OCSPResponse held in resp, and exposes its fields through getters. DecodeByPath
 * and DecodeBase64 clear resp, fill the inherited binaryData and call LoadOCSPResponse, which
 * parses it through an Asn1Node. Each getter first calls IsDecode on resp and, for indexed data,
 * one of the VerifyIndex checks before reading. String getters give an empty string on failure;
 * most integer getters give 0 when nothing is decoded and -1 when the data or index is missing.
 * Some certificate getters delegate to ASN1CertificateX509Imp.
 */
using System;
using System.Reflection;
using com.renterix.security.asn1processor;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Decodifica una respuesta OCSP y da acceso a sus datos.
    /// </summary>
    public class ASN1OCSPResponseImp : ASN1BaseImp
    {
        #region atributos privados

        /// <summary>
        /// Respuesta OCSP que se descifrara.
        /// </summary>
        private OCSPResponse resp;

        /// <summary>
		/// Contiene los datos cifrados de la respuesta del servidor OCSP.
		/// </summary>
        private Asn1Node asn1Node;

        #endregion

        #region metodos publicos

        /// <summary>
        /// Decodifica la respuesta OCSP contenida en un fichero.
        /// </summary>
        /// <param name="path">Ruta del fichero.</param>
        /// <returns>1 si es correcto, -1 en caso de error.</returns>
        public Int32 DecodeByPath(String path)
        {
            // Clearing resp first means that if any later step fails, every getter sees no decoded
            // response instead of one left over from an earlier successful call on the same
            // instance.
            resp = null;
            // Only the exact empty string is rejected here. The rejection is logged and -1 is
            // returned before any file is touched, so binaryData keeps its previous contents.
            if (path == String.Empty)
            {
                WriteEventLog(GetResult(Literales._120007), MethodBase.GetCurrentMethod());
                return -1;
            }

            // ReadFile logs its own failure and sets binaryData to null, so this path returns -1
            // without writing a second log entry.
            if (!ReadFile(path))
            {
                return -1;
            }

            // Runs on the bytes that were read before they are parsed as ASN.1.
            IsBase64Encoding();

            // LoadOCSPResponse parses binaryData as it now stands. That is the decoded bytes if
            // the file held base64 or PEM text, otherwise the bytes exactly as read from disk.
            if (!LoadOCSPResponse())
            {
                return -1;
            }

            // 1 means resp now holds the parsed response and the getters will read from it until
            // the next Decode call.
            return 1;
        }

        /// <summary>
        /// Decodifica la respuesta OCSP codificada en base64.
        /// </summary>
        /// <param name="base64">Respuesta en base64.</param>
        /// <returns>1 si es correcto, -1 en caso de error.</returns>
        public Int32 DecodeBase64(String base64)
        {
            // As in DecodeByPath, resp is cleared so a failed call leaves the getters reporting
            // that nothing is decoded.
            resp = null;
            // A null string passes this check. It then reaches Convert.FromBase64String, which
            // throws ArgumentNullException; the catch below logs that and returns -1.
            if (base64 == String.Empty)
            {
                WriteEventLog(GetResult(Literales._120008), MethodBase.GetCurrentMethod());
                return -1;
            }

            // Unlike DecodeByPath, no PEM header or footer lines are stripped, so text that still
            // contains "-----" lines fails to convert. Convert.FromBase64String does skip
            // whitespace and line breaks inside the base64 text.
            try
            {
                // Invalid base64 throws FormatException here, which is logged and returns -1.
                binaryData = Convert.FromBase64String(base64);
                // This success entry is logged as soon as the text converts, before the bytes are
                // parsed as ASN.1. A later parse failure therefore produces both this entry and
                // the failure entry from LoadOCSPResponse.
                WriteEventLog(GetResult(Literales._120001), MethodBase.GetCurrentMethod());
            }
            catch (Exception e)
            {
                // On this path binaryData keeps whatever it held before, but resp stays null, so
                // the getters still report that nothing is decoded.
                WriteEventLog(
                    GetResult(Literales._120009(e.Message)),
                    MethodBase.GetCurrentMethod());
                return -1;
            }

            // The converted bytes go through the same parse step as in DecodeByPath; its failure
            // is logged inside LoadOCSPResponse, so nothing more is logged here.
            if (!LoadOCSPResponse())
            {
                return -1;
            }

            return 1;
        }

        #endregion

        #region metodos privados

        /// <summary>
        /// Carga la repuesta OCSP.
        /// </summary>
        /// <returns>True si ha sido correcto.</returns>
        private Boolean LoadOCSPResponse()
        {
            // resultado becomes true only if the ASN.1 load and the OCSPResponse construction both
            // complete without throwing.
            Boolean resultado = false;

            try
            {
                // A new node is created on every load, so no part of an earlier parse stays in the
                // tree that is handed to OCSPResponse.
                asn1Node = new Asn1Node();
                asn1Node.LoadData(binaryData);

                // resp is assigned only after the constructor returns. If it throws, resp keeps
                // the null that both Decode methods set before calling here.
                resp = new OCSPResponse(asn1Node);
                resultado = true;
                WriteEventLog(GetResult(Literales._120010), MethodBase.GetCurrentMethod());
            }
            catch
            {
                // The bare catch turns any exception from parsing, such as malformed or truncated
                // data, into a logged false. The exception message itself is not passed to the
                // log.
                WriteEventLog(GetResult(Literales._120011), MethodBase.GetCurrentMethod());
            }

            return resultado;
        }

        /// <summary>
        /// Verifica que el indice del certificado es
        /// correcto.
        /// </summary>
        /// <param name="index">Indice del certificado.</param>
        protected Boolean VerifyIndexCert(Int32 index)
        {
            // Callers reach this only after IsDecode succeeded, because && short-circuits, so resp
            // is not null here. If the response carries no certificate list, false is returned
            // without a log entry, and callers turn that into -1 or an empty string.
            if (resp.ResponseBytes != null && resp.ResponseBytes.Certs != null)
            {
                // The certificate list is sized with Count, while the other index checks read an
                // array Length.
                Int32 tam = resp.ResponseBytes.Certs.Count;
                // For example, with tam 3, index -1 gives 0 < 1 and is rejected, index 3 gives 4 >
                // 3 and is rejected, and indexes 0, 1 and 2 pass.
                if (index + INTEGER_ONE < INTEGER_ONE || index + INTEGER_ONE > tam)
                {
                    // The log entry carries both the rejected index and the list size, which lets
                    // a bad index be told apart from an empty list.
                    WriteEventLog(
                        GetResult(Literales._120006(index, tam)),
                        MethodBase.GetCurrentMethod());
                    return false;
                }
                return true;
            }

            // No log entry is written when the list is absent, unlike an out-of-range index.
            return false;
        }

        /// <summary>
        /// Verifica que el indice de la extension es
        /// correcto.
        /// </summary>
        /// <param name="index">Indice de la extension.</param>
        protected Boolean VerifyIndexExt(Int32 index)
        {
            // Walks the chain down to the responder ID extensions. A null at any link means there
            // is nothing to index, and false is returned.
            if (resp.ResponseBytes != null
                && resp.ResponseBytes.ResponseData != null
                && resp.ResponseBytes.ResponseData.ResponderID != null
                && resp.ResponseBytes.ResponseData.ResponderID.Extensions != null)
            {
                Int32 tam = resp.ResponseBytes.ResponseData.ResponderID.Extensions.Length;
                // With tam 0, index 0 gives 1 > 0 and is rejected, so an empty array accepts no
                // index. Index Int32.MaxValue wraps to Int32.MinValue in the default unchecked
                // arithmetic, which is below 1, so it is rejected too.
                if (index + INTEGER_ONE < INTEGER_ONE || index + INTEGER_ONE > tam)
                {
                    WriteEventLog(
                        GetResult(Literales._120006(index, tam)),
                        MethodBase.GetCurrentMethod());
                    return false;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verifica que el indice de la respuesta es
        /// correcto.
        /// </summary>
        /// <param name="index">Indice de la respuesta.</param>
        protected Boolean VeriftIndexRespExt(Int32 index)
        {
            // This guards the response-level ResponseExtensions array, which is separate from the
            // responder ID extensions checked by VerifyIndexExt.
            if (resp.ResponseBytes != null
                && resp.ResponseBytes.ResponseData != null
                && resp.ResponseBytes.ResponseData.ResponseExtensions != null)
            {
                Int32 tam = resp.ResponseBytes.ResponseData.ResponseExtensions.Length;
                // The accepted range is 0 through tam - 1; with tam 2, indexes 0 and 1 pass and
                // index 2 gives 3 > 2 and is rejected.
                if (index + INTEGER_ONE < INTEGER_ONE || index + INTEGER_ONE > tam)
                {
                    WriteEventLog(
                        GetResult(Literales._120006(index, tam)),
                        MethodBase.GetCurrentMethod());
                    return false;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verifica que el indice es correcto.
        /// </summary>
        /// <param name="index">Indice del certificado.</param>
        protected Boolean VerifyIndexResponse(Int32 index)
        {
            // This guards the list of single responses read by the GetRespCert getters.
            if (resp.ResponseBytes != null
                && resp.ResponseBytes.ResponseData != null
                && resp.ResponseBytes.ResponseData.Responses != null)
            {
                Int32 tam = resp.ResponseBytes.ResponseData.Responses.Length;
                // With tam 1, index 0 gives 1 > 1, which is false, so it is accepted; index 1
                // gives 2 > 1 and is rejected.
                if (index + INTEGER_ONE < INTEGER_ONE || index + INTEGER_ONE > tam)
                {
                    WriteEventLog(
                        GetResult(Literales._120006(index, tam)),
                        MethodBase.GetCurrentMethod());
                    return false;
                }
                return true;
            }

            return false;
        }

        #endregion

        #region ASN1OCSPResponse Members

        /// <see cref="ASN1OCSPResponse.GetStatus()"/>
        public Int32 GetStatus()
        {
            // IsDecode writes a log entry each time resp is null, so every getter call on an
            // undecoded instance adds one line to the log.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // The status enum is returned as its numeric value. 0 is also what a response that
                // was not decoded returns, so callers cannot tell the two apart from this value
                // alone.
                return (Int32)resp.Status;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetOIDIdentifier()"/>
        public String GetOIDIdentifier()
        {
            // Identifier can be null even in a decoded response. That case and the undecoded case
            // both give an empty string.
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && resp.Identifier != null)
            {
                return resp.Identifier.Oid;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetOIDNameIdentifier()"/>
        public String GetOIDNameIdentifier()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && resp.Identifier != null)
            {
                return resp.Identifier.Name;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetVersion()"/>
        public Int32 GetVersion()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                if (resp.ResponseBytes != null && resp.ResponseBytes.ResponseData != null)
                {
                    return resp.ResponseBytes.ResponseData.Version;
                }

                // -1 means the response decoded but has no ResponseBytes or ResponseData.
                return INTEGER_NEGATIVE_ONE;
            }

            // 0 here only signals that no response is decoded.
            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetNumExtsResponderID()"/>
        public Int32 GetNumExtsResponderID()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // There are three outcomes: the extension count, which can be 0 for an empty
                // array, -1 when any link down to the extensions is null, and 0 when nothing is
                // decoded. A result of 0 on its own therefore does not show which case applied.
                if (resp.ResponseBytes != null
                    && resp.ResponseBytes.ResponseData != null
                    && resp.ResponseBytes.ResponseData.ResponderID != null
                    && resp.ResponseBytes.ResponseData.ResponderID.Extensions != null)
                {
                    return resp.ResponseBytes.ResponseData.ResponderID.Extensions.Length;
                }

                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetExtOIDResponderID(Int32)"/>
        public String GetExtOIDResponderID(Int32 index)
        {
            // The index is checked against the same responder ID extension array that is read
            // next, so Extensions[index] stays in range.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexExt(index))
            {
                return resp.ResponseBytes.ResponseData.ResponderID.Extensions[index].ExtnID;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetExtNameResponderID(Int32)"/>
        public String GetExtNameResponderID(Int32 index)
        {
            // Same guard as GetExtOIDResponderID; only the field read from the extension differs.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexExt(index))
            {
                return resp.ResponseBytes.ResponseData.ResponderID.Extensions[index].ExtnName;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetExtCriticalResponderID(Int32)"/>
        public Int32 GetExtCriticalResponderID(Int32 index)
        {
            // 1 means critical and 0 means not critical or not decoded. -1 means a bad index or no
            // extensions.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                if (VerifyIndexExt(index))
                {
                    Extension extension =
                        resp.ResponseBytes.ResponseData.ResponderID.Extensions[index];
                    if (extension.Critical)
                    {
                        return INTEGER_ONE;
                    }

                    // Reached only for a valid index whose extension is not critical.
                    return INTEGER_ZERO;
                }
                // -1 covers both an index out of range and a response with no responder ID
                // extensions.
                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetExtValueResponderID(Int32)"/>
        public String GetExtValueResponderID(Int32 index)
        {
            // ExtnValue is returned as stored in the decoded extension, with no further formatting
            // here.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexExt(index))
            {
                return resp.ResponseBytes.ResponseData.ResponderID.Extensions[index].ExtnValue;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetProducedAt()"/>
        public String GetProducedAt()
        {
            // ProducedAt is returned as the string held in the decoded data; it is not parsed into
            // a date here.
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && resp.ResponseBytes != null
                && resp.ResponseBytes.ResponseData != null)
            {
                return resp.ResponseBytes.ResponseData.ProducedAt;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetNumResponses()"/>
        public Int32 GetNumResponses()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // The count can be 0 for an empty list, which is the same value returned when
                // nothing is decoded; -1 means the list itself is absent.
                if (resp.ResponseBytes != null
                    && resp.ResponseBytes.ResponseData != null
                    && resp.ResponseBytes.ResponseData.Responses != null)
                {
                    return resp.ResponseBytes.ResponseData.Responses.Length;
                }

                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertIDHashAlgorithm(Int32)"/>
        public String GetRespCertIDHashAlgorithm(Int32 index)
        {
            // The CertID null check comes last because Responses[index] may only be read once
            // VerifyIndexResponse has confirmed the index.
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && VerifyIndexResponse(index)
                && resp.ResponseBytes.ResponseData.Responses[index].CertID != null)
            {
                return resp.ResponseBytes.ResponseData.Responses[index].CertID.HashAlgorithm;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertIDIssuerNameHash(Int32)"/>
        public String GetRespCertIDIssuerNameHash(Int32 index)
        {
            // Same guards as GetRespCertIDHashAlgorithm; only the CertID field differs.
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && VerifyIndexResponse(index)
                && resp.ResponseBytes.ResponseData.Responses[index].CertID != null)
            {
                return resp.ResponseBytes.ResponseData.Responses[index].CertID.IssuerNameHash;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertIDSerialNumber(Int32)"/>
        public String GetRespCertIDSerialNumber(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && VerifyIndexResponse(index)
                && resp.ResponseBytes.ResponseData.Responses[index].CertID != null)
            {
                return resp.ResponseBytes.ResponseData.Responses[index].CertID.SerialNumber;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertStatus(Int32)"/>
        public Int32 GetRespCertStatus(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // CertStatus is checked for null only after the index check, for the same reason
                // as the CertID getters.
                if (VerifyIndexResponse(index)
                    && resp.ResponseBytes.ResponseData.Responses[index].CertStatus != null)
                {
                    // The certificate status enum is returned as its numeric value. -1 covers a
                    // bad index or a missing CertStatus.
                    return (Int32)resp.ResponseBytes.ResponseData.Responses[index].CertStatus.Status;
                }

                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertStatusRevTime(Int32)"/>
        public String GetRespCertStatusRevTime(Int32 index)
        {
            // RevokedInfo must also be present, so a response whose status carries no revocation
            // data gives an empty string.
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && VerifyIndexResponse(index)
                && resp.ResponseBytes.ResponseData.Responses[index].CertStatus != null
                && resp.ResponseBytes.ResponseData.Responses[index].CertStatus.RevokedInfo != null)
            {
                return resp.ResponseBytes.ResponseData.Responses[index].CertStatus.RevokedInfo.RevocationTime;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertStatusRevReason(Int32)"/>
        public Int32 GetRespCertStatusRevReason(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // Both CertStatus and RevokedInfo are checked before the reason is read.
                if (VerifyIndexResponse(index)
                    && resp.ResponseBytes.ResponseData.Responses[index].CertStatus != null
                    && resp.ResponseBytes.ResponseData.Responses[index].CertStatus.RevokedInfo != null)
                {
                    // Int32.Parse throws if the stored reason is not a decimal integer or is null.
                    // That exception is not caught here.
                    return Int32.Parse(resp.ResponseBytes.ResponseData.Responses[index].CertStatus.RevokedInfo.RevocationReason);
                }

                // -1 covers a bad index, a missing CertStatus and a missing RevokedInfo alike.
                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertThisUpdate(Int32)"/>
        public String GetRespCertThisUpdate(Int32 index)
        {
            // ThisUpdate is returned as stored, with no empty-string substitution for a null
            // value.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexResponse(index))
            {
                return resp.ResponseBytes.ResponseData.Responses[index].ThisUpdate;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetRespCertNextUpdate(Int32)"/>
        public String GetRespCertNextUpdate(Int32 index)
        {
            // NextUpdate is returned as stored; when the decoded data holds null, the caller
            // receives null rather than an empty string.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexResponse(index))
            {
                return resp.ResponseBytes.ResponseData.Responses[index].NextUpdate;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetNumExts()"/>
        public Int32 GetNumExts()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // This counts the response-level extensions, which are indexed by GetExtOID,
                // GetExtName, GetExtCritical and GetExtValue.
                if (resp.ResponseBytes != null
                    && resp.ResponseBytes.ResponseData != null
                    && resp.ResponseBytes.ResponseData.ResponseExtensions != null)
                {
                    return resp.ResponseBytes.ResponseData.ResponseExtensions.Length;
                }

                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetExtOID(Int32)"/>
        public String GetExtOID(Int32 index)
        {
            // VeriftIndexRespExt checks against ResponseExtensions, the same array read next.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VeriftIndexRespExt(index))
            {
                return resp.ResponseBytes.ResponseData.ResponseExtensions[index].ExtnID;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetExtName(Int32)"/>
        public String GetExtName(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VeriftIndexRespExt(index))
            {
                return resp.ResponseBytes.ResponseData.ResponseExtensions[index].ExtnName;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetExtCritical(Int32)"/>
        public Int32 GetExtCritical(Int32 index)
        {
            // 1 means critical. 0 is returned both for a valid non-critical extension and when no
            // response is decoded. -1 means a bad index or no extensions.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                if (VeriftIndexRespExt(index))
                {
                    // A valid but non-critical extension skips this return and falls through to
                    // the shared 0 at the end.
                    if (resp.ResponseBytes.ResponseData.ResponseExtensions[index].Critical)
                    {
                        return INTEGER_ONE;
                    }
                }
                else
                {
                    // Reached when the index is out of range or the response has no
                    // ResponseExtensions.
                    return INTEGER_NEGATIVE_ONE;
                }
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetExtValue(Int32)"/>
        public String GetExtValue(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VeriftIndexRespExt(index))
            {
                return resp.ResponseBytes.ResponseData.ResponseExtensions[index].ExtnValue;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetSignRespHashOID()"/>
        public String GetSignRespHashOID()
        {
            // The signature hash OID, hash name and signature value all sit under
            // ResponseBytes.Signature and share this same null guard.
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && resp.ResponseBytes != null
                && resp.ResponseBytes.Signature != null)
            {
                return resp.ResponseBytes.Signature.HashOid;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetSignRespHashName()"/>
        public String GetSignRespHashName()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && resp.ResponseBytes != null
                && resp.ResponseBytes.Signature != null)
            {
                return resp.ResponseBytes.Signature.HashName;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetSignatureResponse()"/>
        public String GetSignatureResponse()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod())
                && resp.ResponseBytes != null
                && resp.ResponseBytes.Signature != null)
            {
                // The signature is returned as held by the decoded object; no check of it against
                // the response data is made here.
                return resp.ResponseBytes.Signature.Signature;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetNumCertificates()"/>
        public Int32 GetNumCertificates()
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // As with the other counts, 0 can mean an empty list or an undecoded response,
                // while -1 means the certificate list is absent.
                if (resp.ResponseBytes != null && resp.ResponseBytes.Certs != null)
                {
                    return resp.ResponseBytes.Certs.Count;
                }

                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetCertVersion(Int32)"/>
        public String GetCertVersion(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // Version is converted with ToString, giving its decimal text.
                return resp.ResponseBytes.Certs[index].Version.ToString();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertSerialNumber(Int32)"/>
        public String GetCertSerialNumber(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // SerialNumber is returned as the certificate object gives it.
                return resp.ResponseBytes.Certs[index].SerialNumber;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertCN(Int32)"/>
        public String GetCertCN(Int32 index)
        {
            // The certificate is re-imported from its raw bytes into a fresh wrapper on every
            // call, so nothing is cached between getters.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                // The wrapper expects an ExtX509Certificate2, so one is built from the raw bytes
                // of the listed certificate, leaving the entry in the list as it was.
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                // The wrapper's getter reads from the certificate assigned here.
                asn1X509.Certificate = cert;

                return asn1X509.GetCertCN();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.IsRecognizedHardwareCertificate(Int32)"/>
        public Int32 IsRecognizedHardwareCertificate(Int32 index)
        {
            // Both an undecoded response and a bad index give 0 here, since the two checks are
            // joined with &&.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The result and its meaning are those of the wrapper's
                // IsRecognizedHardwareCertificate.
                return asn1X509.IsRecognizedHardwareCertificate();
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetCertRoute(Int32)"/>
        public String GetCertRoute(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The route text comes entirely from the wrapper's GetCertRoute.
                return asn1X509.GetCertRoute();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertCRLDistritution(Int32)"/>
        public String GetCertCRLDistritution(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The CRL distribution text comes entirely from the wrapper's method of the same
                // name.
                return asn1X509.GetCertCRLDistritution();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertBases(Int32)"/>
        public String GetCertBases(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The wrapper's GetCertBases produces this text.
                return asn1X509.GetCertBases();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertSignatureAlgorithm(Int32)"/>
        public String GetCertSignatureAlgorithm(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // Read straight from the listed certificate without building a wrapper.
                return resp.ResponseBytes.Certs[index].SignatureAlgorithm.FriendlyName;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertIssuer(Int32)"/>
        public String GetCertIssuer(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // IssuerName.Name gives the issuer's distinguished name as one string.
                return resp.ResponseBytes.Certs[index].IssuerName.Name;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertNotBefore(Int32)"/>
        public String GetCertNotBefore(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // DateTime.ToString uses the current culture's default pattern, so the returned
                // text varies with the machine's regional settings.
                return resp.ResponseBytes.Certs[index].NotBefore.ToString();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertValid(Int32)"/>
        public Int32 GetCertValid(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                if (VerifyIndexCert(index))
                {
                    // The current local time is used. The
                    // certificate counts as valid only if that date falls within NotBefore and
                    // NotAfter, both ends included. Out-of-range dates fall through to 0.
                    DateTime dt = DateTime.Now;
                    if (dt >= resp.ResponseBytes.Certs[index].NotBefore && dt <= resp.ResponseBytes.Certs[index].NotAfter)
                    {
                        return INTEGER_ONE;
                    }
                }
                else
                {
                    // -1 for a bad index or a response that carries no certificate list.
                    return INTEGER_NEGATIVE_ONE;
                }
            }

            // Shared by an undecoded response and by a certificate outside its validity period.
            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetCertNotAfter(Int32)"/>
        public String GetCertNotAfter(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // Formatted the same culture-dependent way as GetCertNotBefore.
                return resp.ResponseBytes.Certs[index].NotAfter.ToString();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertPublicKeyAlgorithm(Int32)"/>
        public String GetCertPublicKeyAlgorithm(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // The algorithm name comes from the key object built from the certificate's public
                // key.
                return resp.ResponseBytes.Certs[index].PublicKey.Key.SignatureAlgorithm;
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertRSAPublicKey(Int32)"/>
        public String GetCertRSAPublicKey(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The RSA public key text comes from the wrapper's GetCertRSAPublicKey.
                return asn1X509.GetCertRSAPublicKey();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertNumExts(Int32)"/>
        public Int32 GetCertNumExts(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                if (VerifyIndexCert(index))
                {
                    // Returns -1 for a bad index. If the index is valid, the extension count can
                    // be 0.
                    return resp.ResponseBytes.Certs[index].Extensions.Count;
                }

                // -1 here means the certificate index was rejected or the list is absent.
                return INTEGER_NEGATIVE_ONE;
            }

            return INTEGER_ZERO;
        }

        /// <see cref="ASN1OCSPResponse.GetCertExtValue(Int32,Int32)"/>
        public String GetCertExtValue(Int32 index, Int32 index2)
        {
            // Only the certificate index is checked here; index2 is passed unchecked to the
            // wrapper, which handles it.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                return asn1X509.GetCertExtValue(index2);
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertExtName(Int32,Int32)"/>
        public String GetCertExtName(Int32 index, Int32 index2)
        {
            // As in GetCertExtValue, index2 is checked only by the wrapper.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                return asn1X509.GetCertExtName(index2);
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertExtOID(Int32,Int32)"/>
        public String GetCertExtOID(Int32 index, Int32 index2)
        {
            // As in GetCertExtValue, index2 is checked only by the wrapper.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                return asn1X509.GetCertExtOID(index2);
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertExtCritical(Int32,Int32)"/>
        public Int32 GetCertExtCritical(Int32 index, Int32 index2)
        {
            // Unlike the other getters, this returns -1 both when nothing is decoded and when the
            // index is bad.
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The wrapper's critical-flag result is returned unchanged.
                return asn1X509.GetCertExtCritical(index2);
            }

            return INTEGER_NEGATIVE_ONE;
        }

        /// <see cref="ASN1OCSPResponse.GetCertHashAlgorithm(Int32)"/>
        public String GetCertHashAlgorithm(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // The value is whatever the certificate's GetKeyAlgorithm returns.
                return resp.ResponseBytes.Certs[index].GetKeyAlgorithm();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertHash(Int32)"/>
        public String GetCertHash(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // The hash text is whatever the certificate's GetCertHashString returns.
                return resp.ResponseBytes.Certs[index].GetCertHashString();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertSignature(Int32)"/>
        public String GetCertSignature(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                // Here an ExtX509Certificate2 is built and its GetSignature called directly,
                // without the ASN1CertificateX509Imp wrapper.
                return new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData).GetSignature();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.GetCertPurposes(Int32)"/>
        public String GetCertPurposes(Int32 index)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()) && VerifyIndexCert(index))
            {
                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // The purposes text comes from the wrapper's GetCertPurposes.
                return asn1X509.GetCertPurposes();
            }

            return String.Empty;
        }

        /// <see cref="ASN1OCSPResponse.Export(Int32,Int32,String,String)"/>
        public Int32 Export(Int32 index, Int32 contentType, String password, String path)
        {
            if (IsDecode(resp, MethodBase.GetCurrentMethod()))
            {
                // The index is checked before any wrapper is built, so a bad index returns -1
                // without calling the wrapper's Export.
                if (!VerifyIndexCert(index))
                {
                    return INTEGER_NEGATIVE_ONE;
                }

                ASN1CertificateX509Imp asn1X509 = new ASN1CertificateX509Imp();
                ExtX509Certificate2 cert = new ExtX509Certificate2(resp.ResponseBytes.Certs[index].RawData);

                asn1X509.Certificate = cert;

                // contentType, password and path are passed through unchanged, and the wrapper's
                // return code is the result.
                return asn1X509.Export(contentType, password, path);
            }

            // 0 means no response is decoded, which differs from the -1 for a bad index.
            return INTEGER_ZERO;
        }

        #endregion
    }
}
