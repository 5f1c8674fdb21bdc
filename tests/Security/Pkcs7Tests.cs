/*
 * Builds PKCS#7 signatures with TestPki (attached, detached, with two signers or with one flipped
 * byte) and checks what ASN1PKCS7 decodes from them and whether verification passes. Decoding
 * returns 1 or -1, and a failed decode leaves nothing loaded.
 */
using System;
using System.IO;
using com.renterix.security;
using Xunit;

namespace Security.Tests.Security
{
    public class Pkcs7Tests
    {
        [Fact]
        public void UnaFirmaAdjuntaDesdeFicheroSeLeeYSeVerifica()
        {
            string dir = TestPki.TempDir();
            // Passing true embeds the content in the signature.
            string path = TestPki.Write(dir, "firma.p7s", TestPki.Pkcs7(TestPki.Content, true));

            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            Assert.Equal(1, pkcs7.DecodeByPath(path));
            Assert.Equal(1, pkcs7.IsDecoded());
            // 0 means the content is inside the signature, not detached.
            Assert.Equal(0, pkcs7.GetIsDetached());
            Assert.Equal(1, pkcs7.GetNumSignersInfo());
            // The digest is SHA-256 and the signature is RSA; 256 encrypted digest bytes mean a
            // 2048-bit key.
            Assert.Equal("2.16.840.1.101.3.4.2.1", pkcs7.GetOIDDigestAlgorithm(0));
            Assert.Equal("1.2.840.113549.1.1.1", pkcs7.GetOIDDigestEncryptionAlgorithm(0));
            Assert.Equal("rsaEncryption", pkcs7.GetNameDigestEncryptionAlgorithm(0));
            Assert.Equal(256, pkcs7.GetEncryptedDigest(0).Length);
            Assert.Contains("Firmante Prueba", pkcs7.GetSignerCertCN(0));
            Assert.Equal(2, pkcs7.GetNumCertificates());
            Assert.Equal(1, pkcs7.IsRecognizedHardwareCertificate(0));

            // Signed attributes: content type, signing time (made by the generator) and message digest.
            int signed = pkcs7.GetNumSignedAttributes(0);
            Assert.True(signed >= 2);
            Assert.Equal(0, pkcs7.GetNumUnSignedAttributes(0));
            string digestValue = null;
            // Scans the signed attributes for messageDigest, 1.2.840.113549.1.9.4, and keeps its
            // value as uppercase hex without separators to compare with the fixture's hash.
            for (int i = 0; i < signed; i++)
                if (pkcs7.GetOIDSignedAttribute(0, i) == "1.2.840.113549.1.9.4")
                    digestValue = pkcs7.GetValueSignedAttribute(0, i);
            Assert.Equal(BitConverter.ToString(TestPki.MessageHash()).Replace("-", ""), digestValue);

            Assert.Equal(1, pkcs7.GetVerifyGlobalSignature());
        }

        [Fact]
        public void UnaFirmaSeparadaEnBase64SoloSeVerificaContraSuContenido()
        {
            string dir = TestPki.TempDir();
            // Passing false leaves the content out, so the check must be given it separately.
            string signature = Convert.ToBase64String(TestPki.Pkcs7(TestPki.Content, false));
            // The detached content file is read as base64 text.
            string good = TestPki.WriteBase64(dir, "doc.b64", TestPki.Content);
            byte[] tampered = (byte[])TestPki.Content.Clone();
            // Flipping the lowest bit of the first byte changes the digest, so verification
            // against that file returns -1.
            tampered[0] ^= 1;
            string bad = TestPki.WriteBase64(dir, "tampered.b64", tampered);

            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            Assert.Equal(1, pkcs7.DecodeBase64(signature));
            Assert.Equal(1, pkcs7.GetVerifyGlobalSignatureWithContent(good));
            Assert.Equal(-1, pkcs7.GetVerifyGlobalSignatureWithContent(bad));
        }

        [Fact]
        public void CadaFirmanteDeUnaFirmaConDosTieneSuResumenCifrado()
        {
            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            // Both signers share the algorithm and key size, checked at index 0 and 1.
            Assert.Equal(1, pkcs7.DecodeBase64(Convert.ToBase64String(TestPki.Pkcs7TwoSigners(TestPki.Content))));
            Assert.Equal(2, pkcs7.GetNumSignersInfo());
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("rsaEncryption", pkcs7.GetNameDigestEncryptionAlgorithm(i));
                Assert.Equal(256, pkcs7.GetEncryptedDigest(i).Length);
            }
        }

        [Fact]
        public void UnaFirmaAlteradaNoPasaLaVerificacion()
        {
            byte[] der = TestPki.Pkcs7(TestPki.Content, true);
            // The RSA signature value is the last OCTET STRING of the SignerInfo, near the end.
            der[der.Length - 10] ^= 0xFF;

            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            // The flipped byte leaves the DER structure intact, so decoding still returns 1 and
            // only verification fails.
            Assert.Equal(1, pkcs7.DecodeBase64(Convert.ToBase64String(der)));
            Assert.Equal(-1, pkcs7.GetVerifyGlobalSignature());
        }

        [Fact]
        public void UnaEntradaIncorrectaSeRechazaYNoDejaNadaDescodificado()
        {
            string dir = TestPki.TempDir();
            ASN1PKCS7 pkcs7 = new ASN1PKCS7();

            Assert.Equal(-1, pkcs7.DecodeBase64(string.Empty));
            // Empty text, non-base64 text, base64 bytes that are not a signature, an empty path
            // and a missing file each return -1.
            Assert.Equal(-1, pkcs7.DecodeBase64("esto no es base64!"));
            Assert.Equal(-1, pkcs7.DecodeBase64(Convert.ToBase64String(new byte[] { 1, 2, 3 })));
            Assert.Equal(-1, pkcs7.DecodeByPath(string.Empty));
            Assert.Equal(-1, pkcs7.DecodeByPath(Path.Combine(dir, "no-existe.p7s")));
            // After only failed decodes, IsDecoded and the signer count return -1 and the signer
            // CN is empty.
            Assert.Equal(-1, pkcs7.IsDecoded());
            Assert.Equal(-1, pkcs7.GetNumSignersInfo());
            Assert.Equal(string.Empty, pkcs7.GetSignerCertCN(0));
        }
    }
}
