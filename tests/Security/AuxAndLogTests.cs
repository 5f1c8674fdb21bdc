using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using com.renterix.security;
using Xunit;

namespace Security.Tests.Security
{
    /// <summary>
    /// The log settings are process-wide, so the log test runs alone.
    /// </summary>
    [CollectionDefinition("Log", DisableParallelization = true)]
    public class LogCollection
    {
    }

    public class AuxAndLogTests
    {
        [Fact]
        public void ElFicheroSeEscribeSeLeeYSeResumeConElAlgoritmoDeLaFirma()
        {
            string dir = TestPki.TempDir();
            string path = Path.Combine(dir, "documento.pdf");
            AuxFunctions af = new AuxFunctions();
            af.writeFile(TestPki.Content, path);
            byte[] documento = af.readFile(path);
            Assert.Equal(TestPki.Content, documento);

            // As frmFirma checks a document: hash it with the signer's digest algorithm and compare
            // it with the signed messageDigest attribute.
            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            Assert.Equal(1, pkcs7.DecodeBase64(Convert.ToBase64String(TestPki.Pkcs7(TestPki.Content, true))));
            byte[] hash = af.Hash(documento, pkcs7.GetNameDigestAlgorithm(0));
            Assert.Equal(TestPki.MessageHash(), hash);
            Assert.Equal(SHA1.Create().ComputeHash(documento), af.Hash(documento, "sha1"));
        }

    }

    [Collection("Log")]
    public class LogTests
    {
        [Fact]
        public void LaConfiguracionDelRegistroEscribeUnFicheroDeRegistro()
        {
            string dir = TestPki.TempDir();
            TSTConfig configTST = new TSTConfig();
            // As the program sets it up: folder + "\log-<date>", level 9, 5 MB.
            string logPath = dir + "\\log-" + DateTime.Today.ToString("yyyyMMdd");
            configTST.SetLogConfiguration2(logPath, 9, 5242880);
            try
            {
                ASN1PKCS7 pkcs7 = new ASN1PKCS7();
                Assert.Equal(-1, pkcs7.DecodeBase64(string.Empty));
            }
            finally
            {
                // Level 0 writes no more lines.
                configTST.SetLogConfiguration1(logPath, 0);
            }

            string log = Directory.GetFiles(dir, "log-*.log").Single();
            string text;
            using (FileStream fs = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                text = new StreamReader(fs).ReadToEnd();
            // The message of an empty base64 input, in its [code][event][type][text] form.
            Assert.Contains("[120008][1]", text);
            Assert.Contains("[ASN1PKCS7Imp.DecodeBase64(base64)]", text);

            comException ex = Assert.Throws<comException>(() => configTST.SetLogConfiguration2(" ", 9, 0));
            Assert.Equal(50101, ex.codigo);
        }
    }
}
