/*
 * Builds a small RSA test PKI in memory the first time the type is used. A self-signed CA issues
 * the signer, time-stamp and OCSP certificates, and the public methods use those keys to produce
 * CMS signatures, time-stamp responses and tokens, and OCSP responses as DER bytes. Token and OCSP
 * times are pinned to GenTime, so tests can compare fixed values. A per-run temporary folder holds
 * the files that TempDir and the Write helpers create, and it is removed when the process exits or
 * the domain unloads.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace Security.Tests.Security
{
    /// <summary>
    /// Test data made at run time: a test CA, a signer, a TSA and an OCSP responder, and the
    /// signatures, time stamps and OCSP responses the library reads. No key is stored on disk.
    /// </summary>
    public static class TestPki
    {
        public const string HardwarePolicyOid = "1.9.999.7.1"; // OIDS.resx, key RENTERIX1
        public const string TsaPolicyOid = "1.3.6.1.4.1.55555.1.1";
        public const string TsaExtensionOid = "1.3.6.1.4.1.55555.1.2";
        /// <summary>
        /// Serial number the TSA puts in the token from TsaResponse, so tests can check it.
        /// </summary>
        public static readonly BigInteger TsaSerial = BigInteger.ValueOf(123456789);
        /// <summary>
        /// Fixed time used as the token's generation time and as the OCSP thisUpdate and
        /// producedAt. It falls inside the validity window that MakeCert gives every certificate.
        /// </summary>
        public static readonly DateTime GenTime = new DateTime(2024, 3, 5, 10, 20, 30, DateTimeKind.Utc);
        public static readonly byte[] Content = Encoding.UTF8.GetBytes("Contrato de prueba firmado");

        /// <summary>
        /// Static initializers run in text order, so random and serial must stay above the key and
        /// certificate fields that use them. If they were moved below, NewKey would see a null
        /// random, and the certificates would get serials from 0 before serial was set to 100.
        /// </summary>
        private static readonly SecureRandom random = new SecureRandom();
        private static int serial = 100;

        /// <summary>
        /// Each MakeCert call takes the next serial, so in this order the CA, signer, TSA and OCSP
        /// certificates get 100, 101, 102 and 103.
        /// </summary>
        public static readonly AsymmetricCipherKeyPair CaKey = NewKey();
        public static readonly X509Certificate CaCert = MakeCert("CN=Test CA,O=Renterix Test,C=ES", CaKey, null, null, true, null, null);
        public static readonly AsymmetricCipherKeyPair SignerKey = NewKey();
        /// <summary>
        /// Only the signer carries the policy OID. The TSA and OCSP certificates instead carry a
        /// critical extended key usage for time stamping or for OCSP signing.
        /// </summary>
        public static readonly X509Certificate SignerCert = MakeCert("CN=Firmante Prueba,SERIALNUMBER=12345678Z,C=ES", SignerKey, CaCert, CaKey, false, HardwarePolicyOid, null);
        public static readonly AsymmetricCipherKeyPair TsaKey = NewKey();
        public static readonly X509Certificate TsaCert = MakeCert("CN=Test TSA,O=Renterix Test,C=ES", TsaKey, CaCert, CaKey, false, null, KeyPurposeID.IdKPTimeStamping);
        public static readonly AsymmetricCipherKeyPair OcspKey = NewKey();
        public static readonly X509Certificate OcspCert = MakeCert("CN=Test OCSP,O=Renterix Test,C=ES", OcspKey, CaCert, CaKey, false, null, KeyPurposeID.IdKPOcspSigning);

        private static AsymmetricCipherKeyPair NewKey()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            // Keys are generated fresh at type initialization, so keys, certificates and
            // signatures differ from run to run.
            generator.Init(new KeyGenerationParameters(random, 1024));
            return generator.GenerateKeyPair();
        }

        private static X509Certificate MakeCert(string subject, AsymmetricCipherKeyPair key, X509Certificate issuer, AsymmetricCipherKeyPair issuerKey,
            bool ca, string policyOid, KeyPurposeID purpose)
        {
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            // Post-increment hands out the current value and then advances the shared counter.
            generator.SetSerialNumber(BigInteger.ValueOf(serial++));
            generator.SetSubjectDN(new X509Name(subject));
            // With no issuer the certificate is self-signed: the issuer name equals the subject,
            // and the signing step uses the subject's own key through issuerKey ?? key.
            generator.SetIssuerDN(issuer == null ? new X509Name(subject) : issuer.SubjectDN);
            generator.SetNotBefore(new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc));
            generator.SetNotAfter(new DateTime(2040, 1, 1, 0, 0, 0, DateTimeKind.Utc));
            generator.SetPublicKey(key.Public);
            // Critical basic constraints mark only the CA as an authority. CA key usage is
            // certificate and CRL signing, and leaf key usage is digital signature and
            // non-repudiation.
            generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            generator.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(ca ? KeyUsage.KeyCertSign | KeyUsage.CrlSign : KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            // The policy extension is non-critical, unlike the key usage extensions.
            if (policyOid != null)
                generator.AddExtension(X509Extensions.CertificatePolicies, false, new DerSequence(new PolicyInformation(new DerObjectIdentifier(policyOid))));
            if (purpose != null)
                generator.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(purpose));
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", (issuerKey ?? key).Private, random));
        }

        /// <summary>
        /// Wraps certificates in a BouncyCastle collection store, the form that AddCertificates and
        /// SetCertificates take.
        /// </summary>
        private static IX509Store Store(params X509Certificate[] certs)
        {
            return X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new ArrayList(certs)));
        }

        /// <summary>
        /// CMS SignedData over content, with the content inside (attached) or not (detached).
        /// </summary>
        public static byte[] Pkcs7(byte[] content, bool attached)
        {
            CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
            generator.AddSigner(SignerKey.Private, SignerCert, CmsSignedGenerator.DigestSha256);
            // Both the signer and CA certificates go into the SignedData, so a reader can build
            // the chain from the signature alone.
            generator.AddCertificates(Store(SignerCert, CaCert));
            return generator.Generate(new CmsProcessableByteArray(content), attached).GetEncoded();
        }

        public static byte[] Pkcs7TwoSigners(byte[] content)
        {
            CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
            generator.AddSigner(SignerKey.Private, SignerCert, CmsSignedGenerator.DigestSha256);
            // The second SignerInfo reuses the TSA key and certificate. Its certificate is added
            // to the store so that both signers can be resolved, and the content is always
            // attached.
            generator.AddSigner(TsaKey.Private, TsaCert, CmsSignedGenerator.DigestSha256);
            generator.AddCertificates(Store(SignerCert, TsaCert, CaCert));
            return generator.Generate(new CmsProcessableByteArray(content), true).GetEncoded();
        }

        private static TimeStampResponseGenerator TsaGenerator()
        {
            // Tokens are signed by the TSA key with SHA-256 and name TsaPolicyOid as their policy.
            TimeStampTokenGenerator tokenGenerator = new TimeStampTokenGenerator(TsaKey.Private, TsaCert, TspAlgorithms.Sha256, TsaPolicyOid);
            tokenGenerator.SetCertificates(Store(TsaCert));
            tokenGenerator.SetTsa(new GeneralName(TsaCert.SubjectDN));
            // TspAlgorithms.Allowed is the set of request digest algorithms the generator accepts.
            return new TimeStampResponseGenerator(tokenGenerator, TspAlgorithms.Allowed);
        }

        public static byte[] MessageHash()
        {
            // Computes the imprint that TsaResponse puts in its request, so tests can compare it
            // with the token's message imprint.
            return DigestUtilities.CalculateDigest("SHA256", Content);
        }

        /// <summary>
        /// A granted TimeStampResp over the SHA-256 of Content.
        /// </summary>
        public static byte[] TsaResponse()
        {
            TimeStampRequestGenerator requestGenerator = new TimeStampRequestGenerator();
            // Asking for the certificate makes the token carry TsaCert, which is set in
            // TsaGenerator.
            requestGenerator.SetCertReq(true);
            requestGenerator.AddExtension(new DerObjectIdentifier(TsaExtensionOid), false, DerNull.Instance);
            // 987654 is the request nonce, which the token echoes back.
            TimeStampRequest request = requestGenerator.Generate(TspAlgorithms.Sha256, MessageHash(), BigInteger.ValueOf(987654));
            // The serial and generation time are fixed rather than taken from the clock, so tests
            // can assert TsaSerial and GenTime.
            return TsaGenerator().Generate(request, TsaSerial, GenTime).GetEncoded();
        }

        public static byte[] TsaRejection(int failInfo)
        {
            // failInfo is passed through as the failure-info bits, with Rejection status and no
            // token.
            return TsaGenerator().GenerateFailResponse(Org.BouncyCastle.Asn1.Cmp.PkiStatus.Rejection, failInfo, "rechazada").GetEncoded();
        }

        public static byte[] TimeStampToken()
        {
            // Parses a granted response back and keeps only the encoded token.
            return new TimeStampResponse(TsaResponse()).TimeStampToken.GetEncoded();
        }

        /// <summary>
        /// A successful basic OCSP response about SignerCert, signed by the responder.
        /// revocationTime null: good; otherwise revoked then, for reason.
        /// </summary>
        public static byte[] OcspResponse(DateTime? revocationTime, int reason)
        {
            // The responder is identified by OcspCert's subject name rather than by a key hash.
            BasicOcspRespGenerator generator = new BasicOcspRespGenerator(new RespID(OcspCert.SubjectDN));
            // The ID hashes the CA's name and public key with SHA-1 and pairs them with the
            // signer's serial, which is 101 given the field order.
            CertificateID id = new CertificateID(CertificateID.HashSha1, CaCert, SignerCert.SerialNumber);
            CertificateStatus status = revocationTime == null ? CertificateStatus.Good : new RevokedStatus(revocationTime.Value, reason);
            // thisUpdate is GenTime and nextUpdate is seven days later.
            generator.AddResponse(id, status, GenTime, GenTime.AddDays(7), null);
            // A fixed nonce extension lets tests find the same bytes in every response.
            generator.SetResponseExtensions(new X509Extensions(new Hashtable
            {
                { OcspObjectIdentifiers.PkixOcspNonce, new X509Extension(false, new DerOctetString(new DerOctetString(new byte[] { 1, 2, 3, 4 }))) }
            }));
            // Signed with the OCSP key and carrying OcspCert, so the responder certificate can be
            // checked against the CA. producedAt is GenTime.
            BasicOcspResp basic = generator.Generate("SHA256WITHRSA", OcspKey.Private, new[] { OcspCert }, GenTime);
            // The basic response is wrapped in an outer OCSP response with the successful status.
            return new OCSPRespGenerator().Generate(OCSPRespGenerator.Successful, basic).GetEncoded();
        }

        public static byte[] OcspFailure(int status)
        {
            // status is the outer response status code. Passing null leaves the response without a
            // body.
            return new OCSPRespGenerator().Generate(status, null).GetEncoded();
        }

        /// <summary>
        /// The folder of this run's test files, deleted when the run ends.
        /// </summary>
        private static readonly string runDir = RunDir();

        private static string RunDir()
        {
            // Only the path is built here. TempDir's CreateDirectory creates it, along with the
            // shared parent, on first use.
            string dir = Path.Combine(Path.GetTempPath(), "security-tests", Guid.NewGuid().ToString("N"));
            EventHandler delete = (sender, e) =>
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            };
            // The same handler is hooked to both events, and the Directory.Exists check makes
            // whichever runs second do nothing.
            AppDomain.CurrentDomain.DomainUnload += delete;
            AppDomain.CurrentDomain.ProcessExit += delete;
            return dir;
        }

        /// <summary>
        /// A fresh folder for one test's files.
        /// </summary>
        public static string TempDir()
        {
            // Each call gets its own subfolder, so tests that write the same file names do not
            // collide.
            string dir = Path.Combine(runDir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Write(string dir, string name, byte[] data)
        {
            string path = Path.Combine(dir, name);
            // An existing file with the same name is overwritten.
            File.WriteAllBytes(path, data);
            return path;
        }

        public static string WriteBase64(string dir, string name, byte[] data)
        {
            // Writes the Base64 text of data as ASCII bytes.
            return Write(dir, name, Encoding.ASCII.GetBytes(Convert.ToBase64String(data)));
        }
    }
}
