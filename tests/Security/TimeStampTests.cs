/*
 * Checks the time-stamp decoders: ASN1TimeStampToken read from a file, and ASN1TSAResponse read
 * from Base64 text. Both go through AssertTstInfo, so ASN1TSAResponse must expose the same token
 * getters through IASN1TimeStampToken. The tests also cover a BER indefinite-length response,
 * rejected responses and their failure reason, and bad input. In every case the decode methods
 * report 1 for success and -1 for failure instead of throwing.
 */
using System;
using System.IO;
using com.renterix.security;
using Xunit;

namespace Security.Tests.Security
{
    public class TimeStampTests
    {
        /// <summary>
        /// Shared by the token test and the granted-response test, so both decoders must give the
        /// same text for every field of the token. The expected values come from TestPki.
        /// </summary>
        private static void AssertTstInfo(IASN1TimeStampToken ts)
        {
            Assert.Equal("1.2.840.113549.1.9.16.1.4", ts.GetOIDIdentifier());
            Assert.Equal(1, ts.GetVersion());
            Assert.Equal(TestPki.TsaPolicyOid, ts.GetPolicy());
            Assert.Equal("SHA256", ts.GethashAlgorithm());
            // BitConverter.ToString gives uppercase hex pairs split by dashes ("AB-CD"), and
            // removing the dashes leaves "ABCD", so the decoder must report the hash as uppercase
            // hex with no separators.
            Assert.Equal(BitConverter.ToString(TestPki.MessageHash()).Replace("-", ""), ts.GethashedMessage());
            Assert.Equal(TestPki.TsaSerial.ToString(), ts.GetSerialNumber());
            // The generation time is compared as its GeneralizedTime text (yyyyMMddHHmmssZ), not
            // as a DateTime.
            Assert.Equal("20240305102030Z", ts.GetGenTime());
            Assert.Contains("Test TSA", ts.GetSignerCertCN(0));
            Assert.Equal(1, ts.GetVerifyGlobalSignature());
        }

        [Fact]
        public void ElFicheroDeSelloDeTiempoSeLee()
        {
            string dir = TestPki.TempDir();
            // The token is written through WriteBase64, so DecodeByPath must accept a file in that
            // form.
            string path = TestPki.WriteBase64(dir, "sello.tst", TestPki.TimeStampToken());

            ASN1TimeStampToken tst = new ASN1TimeStampToken();
            Assert.Equal(1, tst.DecodeByPath(path));
            AssertTstInfo(tst);
        }

        [Fact]
        public void UnaRespuestaTsaConcedidaSeLee()
        {
            ASN1TSAResponse tsa = new ASN1TSAResponse();
            Assert.Equal(1, tsa.DecodeBase64(Convert.ToBase64String(TestPki.TsaResponse())));
            // GetStatus returns an int, so the enum value is cast to compare them.
            Assert.Equal((int)StatusValue.GrantedValue, tsa.GetStatus());
            Assert.Equal("granted", tsa.GetStatusString());
            // The TSA's name [0] and the token's extensions [1] are each read from their own field.
            Assert.Contains("Test TSA", tsa.GetGeneralName());
            Assert.Equal(1, tsa.GetNumExts());
            Assert.Equal(TestPki.TsaExtensionOid, tsa.GetExtOID(0));
            AssertTstInfo(tsa);
        }

        [Fact]
        public void UnaRespuestaTsaDeLongitudIndefinidaSeLee()
        {
            // The same response with its outer SEQUENCE in BER indefinite-length form (30 80 ... 00 00).
            byte[] der = TestPki.TsaResponse();
            // Short-form lengths fit in der[1]. In long form, the low seven bits of der[1] count
            // the length bytes that follow. For example, 30 82 03 E4 gives header 2 + 2 = 4.
            int header = (der[1] & 0x80) == 0 ? 2 : 2 + (der[1] & 0x7f);
            // The 4 extra bytes are the 30 80 opening and the 00 00 end-of-contents marker. The
            // marker needs no writing because a new array is zero-filled: a 1000-byte DER response
            // with a 4-byte header gives 1000 - 4 + 4 = 1000 bytes.
            byte[] ber = new byte[der.Length - header + 4];
            ber[0] = 0x30;
            ber[1] = 0x80;
            Array.Copy(der, header, ber, 2, der.Length - header);

            ASN1TSAResponse tsa = new ASN1TSAResponse();
            Assert.Equal(1, tsa.DecodeBase64(Convert.ToBase64String(ber)));
            Assert.Equal((int)StatusValue.GrantedValue, tsa.GetStatus());
            Assert.Equal("20240305102030Z", tsa.GetGenTime());

            // Cut short, it is no longer ASN.1.
            Assert.Equal(-1, tsa.DecodeBase64(Convert.ToBase64String(ber, 0, ber.Length - 2)));
        }

        [Fact]
        public void UnaRespuestaTsaRechazadaTieneEstadoYNoSello()
        {
            ASN1TSAResponse tsa = new ASN1TSAResponse();
            Assert.Equal(1, tsa.DecodeBase64(Convert.ToBase64String(TestPki.TsaRejection(Org.BouncyCastle.Asn1.Cmp.PkiFailureInfo.BadAlg))));
            Assert.Equal((int)StatusValue.Rejection, tsa.GetStatus());
            // A rejected response carries no token, so the token getters give empty strings rather
            // than throwing.
            Assert.Equal(string.Empty, tsa.GetGenTime());
            Assert.Equal(string.Empty, tsa.GetCertCN(0));
        }

        [Fact]
        public void UnaRespuestaTsaNoConcedidaDaSuMotivo()
        {
            ASN1TSAResponse tsa = new ASN1TSAResponse();
            Assert.Equal(1, tsa.DecodeBase64(Convert.ToBase64String(TestPki.TsaRejection(Org.BouncyCastle.Asn1.Cmp.PkiFailureInfo.TimeNotAvailable))));
            // The PKIFailureInfo bit is reported as the matching estadoTST value, cast to int.
            Assert.Equal((int)estadoTST.not_available, tsa.GetStatusPKIFailureInfo());

            // A rejection whose PKIStatusInfo holds only the status, without text or failure bits.
            Assert.Equal(1, tsa.DecodeBase64(Convert.ToBase64String(new byte[] { 0x30, 0x05, 0x30, 0x03, 0x02, 0x01, 0x02 })));
            Assert.Equal((int)StatusValue.Rejection, tsa.GetStatus());
            // With no failure bits present, -1 is returned instead of an estadoTST value.
            Assert.Equal(-1, tsa.GetStatusPKIFailureInfo());
            Assert.Equal(string.Empty, tsa.GetExtOID(0));
        }

        [Fact]
        public void UnaEntradaIncorrectaSeRechaza()
        {
            string dir = TestPki.TempDir();
            ASN1TSAResponse tsa = new ASN1TSAResponse();
            // Empty text, text that is not Base64, valid DER of another structure, and a missing
            // file all give -1.
            Assert.Equal(-1, tsa.DecodeBase64(string.Empty));
            Assert.Equal(-1, tsa.DecodeBase64("no base64 ***"));
            // An OCSP response is no TSA response.
            Assert.Equal(-1, tsa.DecodeBase64(Convert.ToBase64String(TestPki.OcspResponse(null, 0))));
            Assert.Equal(-1, tsa.DecodeByPath(Path.Combine(dir, "no-existe.tsr")));

            ASN1TimeStampToken tst = new ASN1TimeStampToken();
            Assert.Equal(-1, tst.DecodeBase64(string.Empty));
            Assert.Equal(-1, tst.DecodeByPath(Path.Combine(dir, "no-existe.tst")));
            // After a failed decode, the getters still answer, with empty strings.
            Assert.Equal(string.Empty, tst.GetGenTime());
        }
    }
}
