/*
 * Exercises ASN1CertificateX509 on TestPki certificates written to a temp folder as DER or PEM,
 * and on bad input. Decoding returns 1 on success and -1 on failure, and the getters then report
 * the loaded certificate.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using com.renterix.security;
using Xunit;

namespace Security.Tests.Security
{
    public class CertificateTests
    {
        [Fact]
        public void ElFicheroDeCertificadoSeLeeYSeExporta()
        {
            string dir = TestPki.TempDir();
            byte[] der = TestPki.SignerCert.GetEncoded();
            string path = TestPki.Write(dir, "firmante.cer", der);

            ASN1CertificateX509 cert = new ASN1CertificateX509();
            Assert.Equal(1, cert.DecodeByPath(path));
            Assert.Equal("3", cert.GetCertVersion());
            Assert.Contains("CN=Firmante Prueba", cert.GetCertCN());
            Assert.Contains("CN=Test CA", cert.GetCertIssuer());
            // The serial number is compared as uppercase hex padded to two digits, so a serial of
            // 5 must read "05".
            Assert.Equal(TestPki.SignerCert.SerialNumber.ToString(16).PadLeft(2, '0').ToUpperInvariant(), cert.GetCertSerialNumber());
            Assert.Contains(TestPki.HardwarePolicyOid, cert.GetCertBases());
            // The signer certificate carries TestPki's hardware policy OID, which makes it count
            // as a recognized hardware certificate.
            Assert.Equal(1, cert.IsRecognizedHardwareCertificate());
            // Signature value of the certificate, in hex lines.
            Assert.StartsWith(BitConverter.ToString(TestPki.SignerCert.GetSignature(), 0, 4).Replace("-", " "), cert.GetCertSignature());

            string exported = Path.Combine(dir, "copia.cer");
            // Exporting as X509ContentType.Cert with an empty password must write back exactly the
            // DER bytes that were read.
            Assert.Equal(1, cert.Export((int)X509ContentType.Cert, string.Empty, exported));
            Assert.Equal(der, File.ReadAllBytes(exported));
        }

        [Fact]
        public void UnCertificadoPemSinPoliticaConocidaNoEsDeHardware()
        {
            // The PEM text is base64 with line breaks between BEGIN and END markers, and
            // DecodeByPath must accept it as it accepts DER.
            string pem = "-----BEGIN CERTIFICATE-----\r\n" + Convert.ToBase64String(TestPki.TsaCert.GetEncoded(), Base64FormattingOptions.InsertLineBreaks)
                + "\r\n-----END CERTIFICATE-----\r\n";
            ASN1CertificateX509 cert = new ASN1CertificateX509();
            Assert.Equal(1, cert.DecodeByPath(TestPki.Write(TestPki.TempDir(), "tsa.pem", System.Text.Encoding.ASCII.GetBytes(pem))));
            Assert.Equal(0, cert.IsRecognizedHardwareCertificate());
            Assert.Contains("timeStamping", cert.GetCertPurposes());
        }

        [Fact]
        public void UnaEntradaIncorrectaSeRechaza()
        {
            string dir = TestPki.TempDir();
            ASN1CertificateX509 cert = new ASN1CertificateX509();
            Assert.Equal(-1, cert.DecodeBase64(string.Empty));
            Assert.Equal(-1, cert.DecodeBase64("&&&"));
            // A well-formed DER SEQUENCE holding one INTEGER is ASN.1 but not a certificate, so it
            // is refused too.
            Assert.Equal(-1, cert.DecodeBase64(Convert.ToBase64String(new byte[] { 0x30, 0x03, 0x02, 0x01, 0x01 })));
            Assert.Equal(-1, cert.DecodeByPath(Path.Combine(dir, "no-existe.cer")));
            Assert.Equal(-1, cert.DecodeByPath(TestPki.Write(dir, "vacio.cer", new byte[0])));
            // After only failed decodes, the getters return an empty string.
            Assert.Equal(string.Empty, cert.GetCertCN());
        }
    }
}
