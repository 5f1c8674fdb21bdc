using System;
using System.Diagnostics;
using System.IO;
using com.renterix.security;
using Security.Tests.Security;
using Xunit;

namespace Security.Tests.Ocsp
{
    /// <summary>
    /// The signer revocation check of the security library (ASN1PKCS7 -> OCSPCommunication), called as the forms
    /// call it, against the OCSP responder stand-in started on a free loopback port.
    /// </summary>
    [Collection("Ocsp")]
    public class RevocationTests
    {
        private readonly OcspFixture files;

        public RevocationTests(OcspFixture files)
        {
            this.files = files;
        }

        private ASN1PKCS7 Signature()
        {
            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            Assert.Equal(1, pkcs7.DecodeByPath(files.SignaturePath));
            return pkcs7;
        }

        [Fact]
        public void UnFirmanteCorrectoEsValidoYNoRevocadoYLaRespuestaGuardadaSeVuelveALeer()
        {
            string answer = Path.Combine(files.Folder, "good.ors");
            using (OcspResponderProcess responder = new OcspResponderProcess(files.CaCertificatePath, files.CaKeyPath))
            {
                // An empty setting before the responder's URL leaves the URL as it is.
                string settings = OcspFixture.Settings(responder.Port).Replace("<ID_ORG>TEST</ID_ORG>", "<ID_ORG />");
                Assert.Equal(1, Signature().isValidNorevoquedSignerCertificate(0, DateTime.Now.ToString(), settings, answer));
            }
            ASN1OCSPResponse response = new ASN1OCSPResponse();
            Assert.Equal(1, response.DecodeByPath(answer));
            Assert.Equal(0, response.GetStatus());
            Assert.Equal(1, response.GetNumResponses());
            Assert.Equal(TestPki.SignerCert.SerialNumber.ToString(16).PadLeft(2, '0').ToUpperInvariant(), response.GetRespCertIDSerialNumber(0));
            Assert.Equal((int)CertStatus.Good, response.GetRespCertStatus(0));
            Assert.Contains("Test CA", response.GetCertCN(0));
        }

        [Fact]
        public void UnFirmanteRevocadoSeDaPorRevocadoConSuFecha()
        {
            string answer = Path.Combine(files.Folder, "revoked.ors");
            using (OcspResponderProcess responder = new OcspResponderProcess(files.CaCertificatePath, files.CaKeyPath, files.RevokedList("20230102030405Z", 1)))
            {
                ASN1PKCS7 pkcs7 = Signature();
                string settings = OcspFixture.Settings(responder.Port);
                Assert.Equal(-1, pkcs7.isValidNorevoquedSignerCertificate(0, DateTime.Now.ToString(), settings, answer));
                Assert.Equal("20230102030405Z", pkcs7.RevocationTimeSignerCertificate(0, settings));
            }
            ASN1OCSPResponse response = new ASN1OCSPResponse();
            Assert.Equal(1, response.DecodeByPath(answer));
            Assert.Equal((int)CertStatus.Revoked, response.GetRespCertStatus(0));
            Assert.Equal(1, response.GetRespCertStatusRevReason(0));
        }

        [Fact]
        public void LaRespuestaDesconocidaDeUnRespondedorDeOtroEmisorNoSeTomaPorBuena()
        {
            using (OcspResponderProcess responder = new OcspResponderProcess(files.OtherCertificatePath, files.OtherKeyPath))
            {
                ASN1PKCS7 pkcs7 = Signature();
                string settings = OcspFixture.Settings(responder.Port);
                Assert.Equal(-1, pkcs7.isValidNorevoquedSignerCertificate(0, DateTime.Now.ToString(), settings, string.Empty));
                Assert.Equal(string.Empty, pkcs7.RevocationTimeSignerCertificate(0, settings));
            }
        }

        [Fact]
        public void UnRespondedorInalcanzableDaElResultadoDeErrorEnSeguida()
        {
            string answer = Path.Combine(files.Folder, "none.ors");
            ASN1PKCS7 pkcs7 = Signature();
            Stopwatch clock = Stopwatch.StartNew();
            Assert.Equal(-1, pkcs7.isValidNorevoquedSignerCertificate(0, DateTime.Now.ToString(), OcspFixture.Settings(OcspResponderProcess.FreeLoopbackPort()), answer));
            Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30));
            Assert.False(File.Exists(answer));
        }
    }
}
