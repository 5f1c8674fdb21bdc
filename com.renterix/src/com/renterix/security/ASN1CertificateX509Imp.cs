/*
 * Loads one X.509 certificate and reads its fields for callers that expect int and string results.
 * DecodeBase64 or DecodeByPath must run first: each clears cert, fills binaryData and hands it to
 * LoadX509Certificate, returning 1 on success and -1 on failure. Every getter and Export then
 * checks cert through IsDecode. When no certificate is loaded, they return string.Empty, 0 or -1
 * instead of throwing. Each step writes an event-log entry built from a Literales message.
 */
using System;

using com.renterix.security;

using com.renterix.security.Mensajes;

using System.Reflection;
using System.Security.Cryptography.X509Certificates;



namespace com.renterix.security
{
    public class ASN1CertificateX509Imp : ASN1BaseImp
    {

        /// <summary>
        /// Null until a decode succeeds. Both decode methods reset it first, so a failed decode
        /// also discards a certificate loaded earlier.
        /// </summary>
        private ExtX509Certificate2 cert;
        public ExtX509Certificate2 Certificate
        {
            get { return cert; }
            set { cert = value; }
        }

        /// <summary>
        /// Only the empty string is rejected up front. A null argument passes that check and
        /// reaches Convert.FromBase64String, which throws ArgumentNullException; that exception is
        /// caught and logged like bad base64 and gives -1.
        /// </summary>
        public int DecodeBase64(string base64)
        {
            cert = null;
            if (base64 == string.Empty)
            {

                WriteEventLog(GetResult(Literales._120008), System.Reflection.MethodBase.GetCurrentMethod());
                return -1;
            }
            try
            {
                // binaryData must be filled before LoadX509Certificate runs, because that method
                // builds the certificate from it.
                binaryData = Convert.FromBase64String(base64);
                WriteEventLog(GetResult(Literales._120001), System.Reflection.MethodBase.GetCurrentMethod());

            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Literales._120009(ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
                return -1;
            }
            if (!LoadX509Certificate())
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Same 1 or -1 result as DecodeBase64. A null path is not caught by the empty-string test
        /// and goes on to ReadFile.
        /// </summary>
        public int DecodeByPath(string path)
        {
            cert = null;
            if (path == string.Empty)
            {

                WriteEventLog(GetResult(Literales._120007), System.Reflection.MethodBase.GetCurrentMethod());
                return -1;
            }
            if (!ReadFile(path))
            {
                return -1;
            }

            // Runs after the file is read and before the certificate is built; its return value is
            // discarded.
            IsBase64Encoding();

            if (!LoadX509Certificate())
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Every getter below follows this pattern: when IsDecode fails, a neutral value comes back
        /// instead of an exception, string.Empty for text and 0 or -1 for numbers.
        /// </summary>
        public string GetCertVersion()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.Version.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 0 is also what comes back when no certificate is decoded.
        /// </summary>
        public int IsRecognizedHardwareCertificate()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.IsRecognizedHardwareCertificate();
            }
            return 0;
        }

        public string GetCertSerialNumber()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.SerialNumber;
            }
            return string.Empty;
        }

        public string GetCertSignatureAlgorithm()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.SignatureAlgorithm.FriendlyName;
            }
            return string.Empty;

        }

        public string GetCertIssuer()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.Issuer;
            }
            return string.Empty;
        }

        public string GetCertNotBefore()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                DateTime myDateTime = cert.NotBefore;
                // Converted to UTC, then formatted with the current culture's default date
                // pattern, so the text can differ between machines.
                return myDateTime.ToUniversalTime().ToString();
            }
            return string.Empty;
        }

        public string GetCertNotAfter()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                DateTime myDateTime = cert.NotAfter;
                return myDateTime.ToUniversalTime().ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the whole Subject distinguished name, not only its CN part.
        /// </summary>
        public string GetCertCN()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.Subject;
            }
            return string.Empty;
        }

        public string GetCertPublicKeyAlgorithm()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                // Builds text such as "RSA-PKCS1-KeyEx(2048Bits)": the key-exchange algorithm
                // name, then the key size in parentheses with no space before "Bits".
                return cert.PublicKey.Key.KeyExchangeAlgorithm + "(" + cert.PublicKey.Key.KeySize.ToString() + "Bits)";
            }
            return string.Empty;
        }

        public string GetCertRSAPublicKey()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetPublicKeyString();
            }
            return string.Empty;
        }

        public string GetCertHashAlgorithm()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetHashAlgorithm();
            }
            return string.Empty;
        }

        public string GetCertHash()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetCertHashString();
            }
            return string.Empty;
        }

        public string GetCertSignature()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetSignature();
            }
            return string.Empty;
        }

        public string GetCertPurposes()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetPurposes();
            }
            return string.Empty;
        }

        public string GetCertRoute()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetRoute();
            }
            return string.Empty;
        }

        public string GetCertCRLDistritution()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetCRLDistritution();
            }
            return string.Empty;
        }

        public string GetCertBases()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetBases();
            }
            return string.Empty;
        }

        public string GetAlternativeName()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                return cert.GetAlternativeName();
            }
            return string.Empty;
        }

        public int GetCertNumExts()
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                // -1, not 0, marks a missing certificate, so 0 means a loaded certificate with no
                // extensions.
                return cert.Extensions.Count;
            }
            return -1;
        }

        /// <summary>
        /// index is zero-based. With 3 extensions, 0 to 2 are read, while -1 or 3 fail
        /// VerifyIndexExtCert and give string.Empty.
        /// </summary>
        public string GetCertExtOID(int index)
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index))
                {
                    return string.Empty;
                }
                Extension ext = cert.ParseExtension(index);
                return ext.ExtnID;
            }
            return string.Empty;
        }

        public string GetCertExtName(int index)
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index))
                {
                    return string.Empty;
                }
                Extension ext = cert.ParseExtension(index);
                return ext.ExtnName;
            }
            return string.Empty;
        }

        public int GetCertExtCritical(int index)
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index))
                {
                    return -1;
                }
                Extension ext = cert.ParseExtension(index);
                // The critical flag maps to 1 or 0, and -1 is kept for no certificate or an index
                // out of range.
                if (ext.Critical)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            return -1;
        }

        public string GetCertExtValue(int index)
        {
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index))
                {
                    return string.Empty;
                }
                Extension ext = cert.ParseExtension(index);
                return ext.ExtnValue;
            }
            return string.Empty;
        }

        /// <summary>
        /// contentType is cast straight to X509ContentType, so callers pass that enum's numeric
        /// values. -1 comes from an exception in the export or the file write, logged with the
        /// content type and path, or from having no decoded certificate.
        /// </summary>
        public int Export(int contentType, string password, string path)
        {
            // Starts at -1 so that a missing certificate gives failure. It is set to 1 before the
            // try, so only an exception in the export or the write turns it back.
            int retVal = -1;
            if (IsDecode(cert, MethodBase.GetCurrentMethod()))
            {
                retVal = 1;
                try
                {
                    AuxFunctions aux = new AuxFunctions();
                    aux.writeFile(cert.Export((X509ContentType)contentType,password), path);

                    WriteEventLog(GetResult(Literales._120002(contentType, path)), MethodBase.GetCurrentMethod());
                }
                catch (Exception ex)
                {
                    retVal = -1;
                    WriteEventLog(GetResult(Literales._120003(contentType, path , ex.Message)), MethodBase.GetCurrentMethod());

                }
            }
            return retVal;
        }

        /// <summary>
        /// On failure cert stays null, because both decode methods cleared it before calling here,
        /// and the exception message is logged.
        /// </summary>
        private bool LoadX509Certificate()
        {
            bool retVal = true;
            try
            {
                cert = new ExtX509Certificate2(binaryData);
                WriteEventLog(GetResult(Literales._120004), System.Reflection.MethodBase.GetCurrentMethod());
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Literales._120005(ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
                retVal = false;
            }
            return retVal;
        }
        private bool VerifyIndexExtCert(int index)
        {

            int numExt = cert.Extensions.Count;
            // index + 1 compares a zero-based index with a count. With numExt 2, index 0 and 1
            // pass and 2 fails. For int.MaxValue, index + 1 wraps to a negative number and is
            // rejected by the first test. cert.Extensions is read without a null check, so callers
            // run IsDecode first.
            if (index + 1 < 1 || index + 1 > numExt)
            {
                WriteEventLog(GetResult(Literales._120006(index, numExt)), System.Reflection.MethodBase.GetCurrentMethod());
                return false;
            }
            return true;
        }
    }
}
