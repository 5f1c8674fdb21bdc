using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Security.Tests.Security;
using Xunit;

namespace Security.Tests.Ocsp
{
    /// <summary>
    /// Files the revocation tests give the OCSP stand-in and the library, made from TestPki in a temporary
    /// folder: the test CA's certificate and key, a second issuer's (the test OCSP certificate's), and a
    /// signature by TestPki's signer. The test CA is trusted in the current user's root store until Dispose,
    /// so that the signer's chain builds; the collection runs alone for that while.
    /// </summary>
    public sealed class OcspFixture : IDisposable
    {
        private readonly X509Certificate2 trustedCa = new X509Certificate2(TestPki.CaCert.GetEncoded());

        public string Folder { get; } = TestPki.TempDir();
        public string CaCertificatePath { get; }
        public string CaKeyPath { get; }
        public string OtherCertificatePath { get; }
        public string OtherKeyPath { get; }
        public string SignaturePath { get; }

        public OcspFixture()
        {
            CaCertificatePath = TestPki.Write(Folder, "ca.cer", TestPki.CaCert.GetEncoded());
            CaKeyPath = WriteKey("ca.key", TestPki.CaKey.Private);
            OtherCertificatePath = TestPki.Write(Folder, "other.cer", TestPki.OcspCert.GetEncoded());
            OtherKeyPath = WriteKey("other.key", TestPki.OcspKey.Private);
            SignaturePath = TestPki.Write(Folder, "firma.p7s", TestPki.Pkcs7(TestPki.Content, true));
            RootStore(store => store.Add(trustedCa));
        }

        private string WriteKey(string name, AsymmetricKeyParameter key)
        {
            string path = Path.Combine(Folder, name);
            using (StreamWriter writer = new StreamWriter(path))
                new PemWriter(writer).WriteObject(key);
            return path;
        }

        /// <summary>A revoked list for the stand-in naming TestPki's signer.</summary>
        public string RevokedList(string revocationTime, int reason)
        {
            return TestPki.Write(Folder, "revoked.txt", System.Text.Encoding.ASCII.GetBytes(
                TestPki.SignerCert.SerialNumber.ToString(16) + " " + revocationTime + " " + reason + "\n"));
        }

        /// <summary>VA.xml settings whose LDAP_HOST points at this loopback port.</summary>
        public static string Settings(int port)
        {
            return "<VA><ORGANIZATION><ID_ORG>TEST</ID_ORG><LDAP_HOST>http://127.0.0.1:" + port + "/</LDAP_HOST>"
                + "<LDAP_PORT>" + port + "</LDAP_PORT></ORGANIZATION></VA>";
        }

        private static void RootStore(Action<X509Store> change)
        {
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            change(store);
            store.Close();
        }

        public void Dispose()
        {
            RootStore(store => store.Remove(trustedCa));
        }
    }

    [CollectionDefinition("Ocsp", DisableParallelization = true)]
    public class OcspCollection : ICollectionFixture<OcspFixture>
    {
    }
}
