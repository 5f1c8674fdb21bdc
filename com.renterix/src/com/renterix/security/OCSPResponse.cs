/*
 * Turns an ASN.1 tree holding an OCSP response into nested plain objects that callers read through
 * three getters. The constructor checks the outer SEQUENCE and the status, then, if responseBytes
 * are present, parses the OCTET STRING's content as a second tree. That tree goes through
 * ReadBasicResponse, then ReadResponseData, then ReadSingleResponse once per entry. Inside the
 * constructor, every failure, including a null from a missing child node, surfaces as one
 * ArgumentException. A single static Oid instance turns OIDs into readable names for all
 * instances.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using com.renterix.security.asn1processor;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Respuesta OCSP (RFC 6960) leída de su árbol ASN.1.
    /// <code>
    /// OCSPResponse ::= SEQUENCE { responseStatus ENUMERATED, responseBytes [0] EXPLICIT ResponseBytes OPTIONAL }
    /// ResponseBytes ::= SEQUENCE { responseType OBJECT IDENTIFIER, response OCTET STRING }
    /// BasicOCSPResponse ::= SEQUENCE { tbsResponseData ResponseData, signatureAlgorithm AlgorithmIdentifier,
    ///                                  signature BIT STRING, certs [0] EXPLICIT SEQUENCE OF Certificate OPTIONAL }
    /// ResponseData ::= SEQUENCE { version [0] EXPLICIT Version DEFAULT v1, responderID ResponderID,
    ///                             producedAt GeneralizedTime, responses SEQUENCE OF SingleResponse,
    ///                             responseExtensions [1] EXPLICIT Extensions OPTIONAL }
    /// SingleResponse ::= SEQUENCE { certID CertID, certStatus CertStatus, thisUpdate GeneralizedTime,
    ///                               nextUpdate [0] EXPLICIT GeneralizedTime OPTIONAL, singleExtensions [1] EXPLICIT Extensions OPTIONAL }
    /// </code>
    /// Las fechas se dan tal como vienen (texto GeneralizedTime), los hashes y números de serie en hexadecimal.
    /// </summary>
    public sealed class OCSPResponse
    {
        /// <summary>
        /// The values match the encoded ENUMERATED byte. Because 4 is not defined here, a status
        /// byte of 4 is rejected by the Enum.IsDefined check in the constructor.
        /// </summary>
        public enum OCSPResponseStatus
        {
            successful = 0,
            malformedRequest = 1,
            internalError = 2,
            tryLater = 3,
            sigRequired = 5,
            unauthorized = 6
        }

        public class SignatureInfo
        {
            public string HashOid = string.Empty;
            public string HashName = string.Empty;
            public string Signature = string.Empty;
        }

        public class ResponderIdentifier
        {
            /// <summary>
            /// Atributos del nombre del responder (byName); vacío si se identifica por hash de clave.
            /// </summary>
            public Extension[] Extensions;
            /// <summary>
            /// Filled only for the byKey choice, so it stays empty when the responder is identified
            /// by name.
            /// </summary>
            public string KeyHash = string.Empty;
        }

        public class CertIdentifier
        {
            public string HashAlgorithm = string.Empty;
            public string IssuerNameHash = string.Empty;
            public string IssuerKeyHash = string.Empty;
            public string SerialNumber = string.Empty;
        }

        public class RevocationInfo
        {
            public string RevocationTime = string.Empty;
            /// <summary>
            /// CRLReason en decimal; "0" (unspecified) si la respuesta no lo da.
            /// </summary>
            public string RevocationReason = "0";
        }

        public class CertStatusInfo
        {
            public CertStatus Status;
            public RevocationInfo RevokedInfo;
        }

        public class SingleResponse
        {
            public CertIdentifier CertID;
            public CertStatusInfo CertStatus;
            public string ThisUpdate = string.Empty;
            public string NextUpdate = string.Empty;
        }

        public class TBSResponseData
        {
            /// <summary>
            /// Holds the encoded version plus one, so the default v1 (encoded 0) is 1 even when the
            /// optional [0] field is absent.
            /// </summary>
            public int Version = 1;
            public ResponderIdentifier ResponderID;
            public string ProducedAt = string.Empty;
            public SingleResponse[] Responses;
            public Extension[] ResponseExtensions;
        }

        public class BasicResponse
        {
            public TBSResponseData ResponseData;
            public SignatureInfo Signature;
            public X509Certificate2Collection Certs = new X509Certificate2Collection();
        }

        /// <summary>
        /// Used only for GetOidName lookups on the hash, signature, extension and responseType
        /// OIDs.
        /// </summary>
        private static readonly Oid oid = new Oid();

        private OCSPResponseStatus status;
        private ObjectIdentifier identifier;
        private BasicResponse responseBytes;

        public OCSPResponseStatus Status
        {
            get { return status; }
        }

        /// <summary>
        /// Tipo de la respuesta (responseType); null si no trae responseBytes.
        /// </summary>
        public ObjectIdentifier Identifier
        {
            get { return identifier; }
        }

        public BasicResponse ResponseBytes
        {
            get { return responseBytes; }
        }

        /// <summary>
        /// Lee la respuesta; lanza ArgumentException si el nodo no es una respuesta OCSP.
        /// </summary>
        public OCSPResponse(Asn1Node asn1)
        {
            try
            {
                // The outer SEQUENCE must hold the status and, at most, one [0] responseBytes
                // element.
                if (asn1.Tag != Asn1Tags.SEQUENCE || asn1.ChildNodeCount < 1 || asn1.ChildNodeCount > 2)
                    throw new FormatException();

                Asn1Node statusNode = asn1.GetChildNode(0);
                // The status must be a single content byte with a defined enum value. For example,
                // 03 becomes tryLater, while 04 or a two-byte value is rejected.
                if (statusNode.Tag != Asn1Tags.ENUMERATED || statusNode.DataLength != 1 || !Enum.IsDefined(typeof(OCSPResponseStatus), (int)statusNode.Data[0]))
                    throw new FormatException();
                status = (OCSPResponseStatus)statusNode.Data[0];

                if (asn1.ChildNodeCount == 2)
                {
                    // /1 is the [0] EXPLICIT wrapper and /1/0 is the ResponseBytes SEQUENCE. A
                    // missing node yields null, and dereferencing it below throws, so the catch
                    // block reports the failure.
                    Asn1Node typeNode = asn1.GetDescendantNodeByPath("/1/0/0");
                    Asn1Node octets = asn1.GetDescendantNodeByPath("/1/0/1");
                    // 0xA0 is the context-specific, constructed tag [0].
                    if (asn1.GetChildNode(1).Tag != 0xA0 || typeNode.Tag != Asn1Tags.OBJECT_IDENTIFIER || octets.Tag != Asn1Tags.OCTET_STRING)
                        throw new FormatException();

                    identifier = new ObjectIdentifier();
                    identifier.Oid = typeNode.GetDataStr(false);
                    identifier.Name = oid.GetOidName(identifier.Oid);

                    // The response OCTET STRING holds a complete DER BasicOCSPResponse, so it is
                    // parsed as a tree of its own. LoadData returns false instead of throwing on
                    // bad bytes.
                    Asn1Node basic = new Asn1Node();
                    if (!basic.LoadData(octets.Data))
                        throw new FormatException();
                    responseBytes = ReadBasicResponse(basic);
                }
            }
            catch (Exception)
            {
                // The original exception is discarded, and the message comes from the result
                // catalogue entry for this code.
                throw new ArgumentException(BaseImp.GetResult(Literales._990059).Description);
            }
        }

        /// <summary>
        /// Requires tbsResponseData, signatureAlgorithm and signature as the first three children.
        /// A missing child is null and throws on its Tag.
        /// </summary>
        private static BasicResponse ReadBasicResponse(Asn1Node basic)
        {
            BasicResponse result = new BasicResponse();
            Asn1Node tbs = basic.GetChildNode(0);
            Asn1Node algorithm = basic.GetChildNode(1);
            Asn1Node signature = basic.GetChildNode(2);
            if (tbs.Tag != Asn1Tags.SEQUENCE || algorithm.Tag != Asn1Tags.SEQUENCE || signature.Tag != Asn1Tags.BIT_STRING)
                throw new FormatException();

            result.ResponseData = ReadResponseData(tbs);

            result.Signature = new SignatureInfo();
            // Stores the OID of the whole signatureAlgorithm, which is the first child of its
            // AlgorithmIdentifier.
            result.Signature.HashOid = algorithm.GetChildNode(0).GetDataStr(false);
            result.Signature.HashName = oid.GetOidName(result.Signature.HashOid);
            // The signature is hex text without the BIT STRING unused-bits byte, which Asn1Node
            // already strips.
            result.Signature.Signature = signature.GetDataStr(false);

            // /3 is the optional [0] wrapper and /3/0 is the SEQUENCE OF Certificate. When it is
            // absent, Certs stays an empty collection. Each certificate is built from its full DER
            // encoding.
            Asn1Node certs = basic.GetDescendantNodeByPath("/3/0");
            if (certs != null)
            {
                for (int i = 0; i < certs.ChildNodeCount; i++)
                    result.Certs.Add(new X509Certificate2(certs.GetChildNode(i).GetRawData()));
            }
            return result;
        }

        private static TBSResponseData ReadResponseData(Asn1Node tbs)
        {
            TBSResponseData data = new TBSResponseData();
            // Running index of the next field, because the optional version shifts the position of
            // every later field by one.
            int i = 0;
            if (tbs.GetChildNode(i).Tag == 0xA0)
            {
                // The INTEGER inside [0] is the encoded version. For example, encoded 1 (v2) is
                // stored as 2.
                data.Version = Convert.ToInt32(tbs.GetChildNode(i).GetChildNode(0).GetDataStr(false)) + 1;
                i++;
            }

            Asn1Node responder = tbs.GetChildNode(i++);
            data.ResponderID = new ResponderIdentifier();
            // ResponderID is a CHOICE. [1] (0xA1) wraps a Name, read as attributes. [2] (0xA2)
            // wraps the key hash OCTET STRING, kept in hex with an empty attribute array, so
            // Extensions is set in both branches.
            if (responder.Tag == 0xA1)
                data.ResponderID.Extensions = new Extensions().GetExtensions(responder.GetChildNode(0));
            else if (responder.Tag == 0xA2)
            {
                data.ResponderID.Extensions = new Extension[0];
                data.ResponderID.KeyHash = responder.GetChildNode(0).GetDataStr(false);
            }
            else
                throw new FormatException();

            Asn1Node producedAt = tbs.GetChildNode(i++);
            if (producedAt.Tag != Asn1Tags.GENERALIZED_TIME)
                throw new FormatException();
            data.ProducedAt = producedAt.GetDataStr(false);

            // The tag is not checked here. Every child of the SEQUENCE OF is read as a
            // SingleResponse.
            Asn1Node responses = tbs.GetChildNode(i++);
            data.Responses = new SingleResponse[responses.ChildNodeCount];
            for (int j = 0; j < responses.ChildNodeCount; j++)
                data.Responses[j] = ReadSingleResponse(responses.GetChildNode(j));

            // GetChildNode returns null past the last child, so absent responseExtensions leave
            // ResponseExtensions null instead of throwing.
            Asn1Node extensions = tbs.GetChildNode(i);
            if (extensions != null && extensions.Tag == 0xA1)
                data.ResponseExtensions = ReadExtensions(extensions.GetChildNode(0));

            return data;
        }

        private static SingleResponse ReadSingleResponse(Asn1Node single)
        {
            SingleResponse response = new SingleResponse();

            Asn1Node certId = single.GetChildNode(0);
            response.CertID = new CertIdentifier();
            // Stores the hash algorithm's name, not its OID, taken from the first child of the
            // CertID AlgorithmIdentifier.
            response.CertID.HashAlgorithm = oid.GetOidName(certId.GetDescendantNodeByPath("/0/0").GetDataStr(false));
            response.CertID.IssuerNameHash = certId.GetChildNode(1).GetDataStr(false);
            response.CertID.IssuerKeyHash = certId.GetChildNode(2).GetDataStr(false);
            // The serial number is the hex of the INTEGER content bytes as encoded, not the
            // decimal text that GetDataStr would give.
            response.CertID.SerialNumber = Asn1Util.ToHexString(certId.GetChildNode(3).Data);

            Asn1Node certStatus = single.GetChildNode(1);
            response.CertStatus = new CertStatusInfo();
            // CertStatus uses implicit tags. [0] NULL good is primitive 0x80, [1] RevokedInfo is
            // constructed 0xA1, and [2] NULL unknown is primitive 0x82. Any other tag is a format
            // error.
            switch (certStatus.Tag)
            {
                case 0x80:
                    response.CertStatus.Status = CertStatus.Good;
                    break;
                case 0xA1:
                    response.CertStatus.Status = CertStatus.Revoked;
                    response.CertStatus.RevokedInfo = new RevocationInfo();
                    response.CertStatus.RevokedInfo.RevocationTime = certStatus.GetChildNode(0).GetDataStr(false);
                    // RevokedInfo is revocationTime, optionally followed by [0] EXPLICIT
                    // CRLReason, so /1/0 is the ENUMERATED inside that wrapper. For example, byte
                    // 01 gives "1". When the wrapper is absent, the default "0" stays.
                    Asn1Node reason = certStatus.GetDescendantNodeByPath("/1/0");
                    if (reason != null)
                        response.CertStatus.RevokedInfo.RevocationReason = reason.GetDataStr(false);
                    break;
                case 0x82:
                    response.CertStatus.Status = CertStatus.Unknown;
                    break;
                default:
                    throw new FormatException();
            }

            response.ThisUpdate = single.GetChildNode(2).GetDataStr(false);
            Asn1Node nextUpdate = single.GetChildNode(3);
            // nextUpdate is taken only when the fourth child is [0]. A [1] singleExtensions in
            // that slot is skipped, and singleExtensions are never read.
            if (nextUpdate != null && nextUpdate.Tag == 0xA0)
                response.NextUpdate = nextUpdate.GetChildNode(0).GetDataStr(false);

            return response;
        }

        /// <summary>
        /// Extensions ::= SEQUENCE OF SEQUENCE { extnID OID, critical BOOLEAN DEFAULT FALSE, extnValue OCTET STRING }
        /// </summary>
        internal static Extension[] ReadExtensions(Asn1Node sequence)
        {
            // Because critical has DEFAULT FALSE and may be omitted, the second child is either
            // the BOOLEAN or the extnValue itself.
            Extension[] extensions = new Extension[sequence.ChildNodeCount];
            for (int i = 0; i < sequence.ChildNodeCount; i++)
            {
                Asn1Node node = sequence.GetChildNode(i);
                Extension extension = new Extension();
                extension.ExtnID = node.GetChildNode(0).GetDataStr(false);
                extension.ExtnName = oid.GetOidName(extension.ExtnID);
                Asn1Node critical = node.GetChildNode(1);
                if (critical.Tag == Asn1Tags.BOOLEAN)
                {
                    // Any non-zero byte counts as true. When the BOOLEAN is absent, Critical keeps
                    // the Extension's own default.
                    extension.Critical = critical.Data[0] != 0;
                    extension.ExtnValue = node.GetChildNode(2).GetDataStr(false);
                }
                else
                    extension.ExtnValue = critical.GetDataStr(false);
                extensions[i] = extension;
            }
            return extensions;
        }
    }
}
