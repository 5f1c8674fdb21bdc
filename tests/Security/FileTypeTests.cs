/*
 * Checks ASN1Util.GetFileType on files that TestPki writes. Each known kind gets one code as
 * binary DER and the next code up when the same bytes are stored as base64 text. Anything else
 * gets -1.
 */
using System;
using System.IO;
using System.Text;
using com.renterix.security;
using Xunit;

namespace Security.Tests.Security
{
    public class FileTypeTests
    {
        [Fact]
        public void CadaTipoConocidoSeReconoce()
        {
            string dir = TestPki.TempDir();
            ASN1Util util = new ASN1Util();
            // This helper asserts the binary file's code and returns the base64 copy's code, so
            // each line below checks both forms.
            Func<string, byte[], int, int> both = (name, der, binaryCode) =>
            {
                Assert.Equal(binaryCode, util.GetFileType(TestPki.Write(dir, name, der)));
                return util.GetFileType(TestPki.WriteBase64(dir, name + ".b64", der));
            };

            // A TSA response reads 1 as DER and 2 as base64; the other kinds follow the same odd
            // and even pairing, up to a certificate at 9 and 10.
            Assert.Equal(2, both("tsa.tsr", TestPki.TsaResponse(), 1));
            Assert.Equal(4, both("sello.tst", TestPki.TimeStampToken(), 3));
            Assert.Equal(6, both("ocsp.der", TestPki.OcspResponse(null, 0), 5));
            Assert.Equal(8, both("firma.p7s", TestPki.Pkcs7(TestPki.Content, true), 7));
            Assert.Equal(10, both("cert.cer", TestPki.CaCert.GetEncoded(), 9));
        }

        [Fact]
        public void LosDemasFicherosSeRechazan()
        {
            string dir = TestPki.TempDir();
            ASN1Util util = new ASN1Util();
            Assert.Equal(-1, util.GetFileType(TestPki.Write(dir, "texto.txt", Encoding.ASCII.GetBytes("Hola, esto es texto."))));
            Assert.Equal(-1, util.GetFileType(TestPki.Write(dir, "vacio.bin", new byte[0])));
            Assert.Equal(-1, util.GetFileType(string.Empty));
            Assert.Equal(-1, util.GetFileType(Path.Combine(dir, "no-existe.p7s")));
        }
    }
}
