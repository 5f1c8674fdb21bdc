// Stands in for the OCSP responder (the validation authority) that the VA.xml setting LDAP_HOST names.
// It listens on 127.0.0.1 only, reads real OCSP requests (POST application/ocsp-request, or GET) and answers
// for one CA with a response signed by that CA's key: good for a certificate the CA issued and has not revoked,
// revoked (time and reason) for one in the revoked list, unknown for one another issuer issued.
// Usage: OcspResponder <port> <CA certificate, PEM or DER> <CA private key, PEM> [<revoked list>]
// Revoked list: one line per certificate: <serial number in hex> <revocation time yyyyMMddHHmmssZ> <CRL reason code>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.X509;

namespace OcspResponder {
    internal static class Program {
        private static X509Certificate caCert;
        private static AsymmetricKeyParameter caKey;
        private static readonly Dictionary<BigInteger, RevokedStatus> revoked = new Dictionary<BigInteger, RevokedStatus>();

        private static int Main(string[] args) {
            if (args.Length < 3) {
                Console.Error.WriteLine("usage: OcspResponder <port> <ca certificate> <ca key> [<revoked list>]");
                return 2;
            }
            int port = int.Parse(args[0], CultureInfo.InvariantCulture);
            caCert = new X509CertificateParser().ReadCertificate(File.ReadAllBytes(args[1]));
            using (StreamReader keyReader = new StreamReader(args[2])) {
                object key = new PemReader(keyReader).ReadObject();
                caKey = key is AsymmetricCipherKeyPair pair ? pair.Private : (AsymmetricKeyParameter)key;
            }
            if (args.Length > 3)
                ReadRevoked(args[3]);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("OCSP responder for " + caCert.SubjectDN + " listening on http://127.0.0.1:" + port + "/");
            while (true) {
                HttpListenerContext context = listener.GetContext();
                try {
                    Serve(context);
                }
                catch (Exception ex) {
                    Console.Error.WriteLine(ex.Message);
                }
                finally {
                    context.Response.Close();
                }
            }
        }

        private static void ReadRevoked(string path) {
            foreach (string line in File.ReadAllLines(path)) {
                string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                    continue;
                DateTime time = DateTime.ParseExact(fields[1], "yyyyMMddHHmmss'Z'", CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
                revoked[new BigInteger(fields[0], 16)] = new RevokedStatus(time, int.Parse(fields[2], CultureInfo.InvariantCulture));
            }
        }

        private static void Serve(HttpListenerContext context) {
            byte[] request;
            if (context.Request.HttpMethod == "POST") {
                using (MemoryStream body = new MemoryStream()) {
                    context.Request.InputStream.CopyTo(body);
                    request = body.ToArray();
                }
            }
            else if (context.Request.HttpMethod == "GET") {
                // RFC 6960 A.1: the last path segment is the URL-encoded base64 of the DER request.
                string url = context.Request.RawUrl;
                request = Convert.FromBase64String(Uri.UnescapeDataString(url.Substring(url.LastIndexOf('/') + 1)));
            }
            else {
                context.Response.StatusCode = 405;
                return;
            }
            byte[] answer = Answer(request);
            context.Response.ContentType = "application/ocsp-response";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
        }

        private static byte[] Answer(byte[] der) {
            OcspReq request;
            try {
                request = new OcspReq(der);
            }
            catch (Exception) {
                return new OCSPRespGenerator().Generate(OcspRespStatus.MalformedRequest, null).GetEncoded();
            }
            // Times in whole seconds, so each GeneralizedTime is the plain yyyyMMddHHmmssZ form.
            DateTime now = DateTime.UtcNow;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            BasicOcspRespGenerator generator = new BasicOcspRespGenerator(new RespID(caCert.SubjectDN));
            foreach (Req one in request.GetRequestList()) {
                CertificateID id = one.GetCertID();
                CertificateStatus status = CertificateStatus.Good;
                if (!id.MatchesIssuer(caCert))
                    status = new UnknownStatus();
                else if (revoked.TryGetValue(id.SerialNumber, out RevokedStatus revokedStatus))
                    status = revokedStatus;
                generator.AddResponse(id, status);
            }
            X509Extension nonce = request.RequestExtensions?.GetExtension(OcspObjectIdentifiers.PkixOcspNonce);
            if (nonce != null) {
                X509ExtensionsGenerator extensions = new X509ExtensionsGenerator();
                extensions.AddExtension(OcspObjectIdentifiers.PkixOcspNonce, false, nonce.Value.GetOctets());
                generator.SetResponseExtensions(extensions.Generate());
            }
            string algorithm = caKey is RsaKeyParameters ? "SHA256WITHRSA" : "SHA256WITHECDSA";
            BasicOcspResp basic = generator.Generate(new Asn1SignatureFactory(algorithm, caKey), new[] { caCert }, now);
            return new OCSPRespGenerator().Generate(OcspRespStatus.Successful, basic).GetEncoded();
        }
    }
}
