/*
 * Decodes OCSP responses built by TestPki, from a file or from base64, and reads their fields
 * through ASN1OCSPResponse's indexed getters. Each Decode call returns 1 or -1. Getters on a
 * response that carries no data return -1 or an empty string.
 */
using System;
using System.IO;
using com.renterix.security;
using Xunit;

namespace Security.Tests.Security
{
    public class OcspResponseTests
    {
        [Fact]
        public void UnaRespuestaCorrectaGuardadaSeLee()
        {
            string dir = TestPki.TempDir();
            // A null revocation time and reason 0 give a response with the signer certificate in
            // good status.
            string path = TestPki.Write(dir, "ocsp.der", TestPki.OcspResponse(null, 0));

            ASN1OCSPResponse ocsp = new ASN1OCSPResponse();
            Assert.Equal(1, ocsp.DecodeByPath(path));
            // Response status 0 means successful, and the OID is that of the basic OCSP response
            // type.
            Assert.Equal(0, ocsp.GetStatus());
            Assert.Equal("1.3.6.1.5.5.7.48.1.1", ocsp.GetOIDIdentifier());
            Assert.Equal(1, ocsp.GetVersion());
            // Times come back as GeneralizedTime text: yyyyMMddHHmmss followed by Z.
            Assert.Equal("20240305102030Z", ocsp.GetProducedAt());

            // Responder by name: its attributes, as the forms list them.
            Assert.Equal(3, ocsp.GetNumExtsResponderID());
            // The first attribute of the responder name is commonName.
            Assert.Equal("2.5.4.3", ocsp.GetExtOIDResponderID(0));
            Assert.Equal("Test OCSP", ocsp.GetExtValueResponderID(0));

            Assert.Equal(1, ocsp.GetNumResponses());
            Assert.Equal((int)CertStatus.Good, ocsp.GetRespCertStatus(0));
            Assert.Equal(TestPki.SignerCert.SerialNumber.ToString(16).PadLeft(2, '0').ToUpperInvariant(), ocsp.GetRespCertIDSerialNumber(0));
            Assert.Equal("SHA1", ocsp.GetRespCertIDHashAlgorithm(0));
            Assert.Equal("20240305102030Z", ocsp.GetRespCertThisUpdate(0));
            Assert.Equal("20240312102030Z", ocsp.GetRespCertNextUpdate(0));
            // A good status has no revocation time, so the getter returns an empty string.
            Assert.Equal(string.Empty, ocsp.GetRespCertStatusRevTime(0));

            Assert.Equal(1, ocsp.GetNumExts());
            // The single extension is the OCSP nonce, and it is not marked critical.
            Assert.Equal("1.3.6.1.5.5.7.48.1.2", ocsp.GetExtOID(0));
            Assert.Equal(0, ocsp.GetExtCritical(0));

            Assert.Equal("1.2.840.113549.1.1.11", ocsp.GetSignRespHashOID());
            // The signature algorithm is sha256WithRSAEncryption, and a 256-byte signature matches
            // a 2048-bit RSA key.
            Assert.Equal(256, ocsp.GetSignatureResponse().Length);
            Assert.Equal(1, ocsp.GetNumCertificates());
            Assert.Contains("Test OCSP", ocsp.GetCertCN(0));
            Assert.StartsWith(BitConverter.ToString(TestPki.OcspCert.GetSignature(), 0, 4).Replace("-", " "), ocsp.GetCertSignature(0));
        }

        [Fact]
        public void UnaRespuestaDeRevocadoDaFechaYMotivo()
        {
            ASN1OCSPResponse ocsp = new ASN1OCSPResponse();
            // A revocation time and reason 1 make the fixture build a revoked status.
            Assert.Equal(1, ocsp.DecodeBase64(Convert.ToBase64String(TestPki.OcspResponse(new DateTime(2023, 1, 2, 3, 4, 5, DateTimeKind.Utc), 1))));
            Assert.Equal((int)estadoOCSPResponse.revoked, ocsp.GetRespCertStatus(0));
            // The UTC time passed in is formatted as GeneralizedTime, so its hour, minute and
            // second (030405) end the string just before Z.
            Assert.Equal("20230102030405Z", ocsp.GetRespCertStatusRevTime(0));
            Assert.Equal(1, ocsp.GetRespCertStatusRevReason(0));
        }

        [Fact]
        public void UnaRespuestaFallidaTieneEstadoPeroNoDatos()
        {
            ASN1OCSPResponse ocsp = new ASN1OCSPResponse();
            // Status 3 without response bytes still decodes: the status is read, while the
            // response count is -1 and the type OID is empty.
            Assert.Equal(1, ocsp.DecodeBase64(Convert.ToBase64String(TestPki.OcspFailure(3))));
            Assert.Equal(3, ocsp.GetStatus());
            Assert.Equal(-1, ocsp.GetNumResponses());
            Assert.Equal(string.Empty, ocsp.GetOIDIdentifier());
        }

        [Fact]
        public void UnaEntradaIncorrectaSeRechaza()
        {
            string dir = TestPki.TempDir();
            ASN1OCSPResponse ocsp = new ASN1OCSPResponse();
            Assert.Equal(-1, ocsp.DecodeBase64(string.Empty));
            Assert.Equal(-1, ocsp.DecodeBase64("%%%"));
            // A signature is ASN.1 but no OCSP response.
            Assert.Equal(-1, ocsp.DecodeBase64(Convert.ToBase64String(TestPki.Pkcs7(TestPki.Content, true))));
            // An empty path and a missing file are both refused with -1.
            Assert.Equal(-1, ocsp.DecodeByPath(string.Empty));
            Assert.Equal(-1, ocsp.DecodeByPath(Path.Combine(dir, "no-existe.ocsp")));
        }
    }
}
