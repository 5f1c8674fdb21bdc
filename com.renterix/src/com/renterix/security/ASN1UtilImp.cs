using com.renterix.security.asn1processor;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.IO;

namespace com.renterix.security
    {
    /// <summary>
    /// Class with utilities methods ASN1.
    /// </summary>
    public class ASN1UtilImp : ASN1BaseImp
        {
        /// <summary>
        /// 1 = File ASN1 TSA Response
        /// 2 = File ASN1 Base64 TSA Response
        /// 3 = File ASN1 Time Stamp Token
        /// 4 = File ASN1 Base64 Time Stamp Token
        /// 5 = File ASN1 OCSPResponse
        /// 6 = File ASN1 Base64 OCSPResponse
        /// 7 = File ASN1 PKCS7
        /// 8 = File ASN1 Base64 PKCS7
        /// 9 = File X509Certificate
        /// 10 = File Base64 X509Certificate
        /// </summary>
        /// <param name="path">path</param>
        /// <returns>code 1 .. 10</returns>
        public int GetFileType(string path)
            {
            // Only an empty string is caught here; a null path goes on to ReadFile.
            if (path == string.Empty)
                {
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._120007),MethodBase.GetCurrentMethod());
                // -1 is the common "unknown or unreadable" result, used also when no test below
                // matches.
                return -1;
                }

            //leemos el fichero
            if (ReadFile(path))
                {
                //comprobamos si es asn1
                IsBase64Encoding();

                //comprobamos si es TSAResponse
                if (IsTSAResponse())
                    {
                    // The order of tests matters: a TSA response must be tried before the generic
                    // PKCS7 test, which accepts any SignedCms.
                    if (isBase64Encoding)
                        return 2;
                    else return 1;
                    }

                //comprobamos si es OCSPResponse
                if (IsOCSPResponse())
                    {
                    if (isBase64Encoding)
                        return 6;
                    else return 5;
                    }

                // Timestamp tokens are SignedCms too, so this test must run before IsPKCS7.
                if (IsTimeStampToken())
                    {
                    if (isBase64Encoding)
                        return 4;
                    else return 3;
                    }
                // IsPKCS7 excludes the timestamp-token content type, so the two tests never both
                // accept the same input.
                if (IsPKCS7())
                    {
                    if (isBase64Encoding)
                        return 8;
                    else return 7;
                    }

                // Certificates come last because they are only reached after every CMS-based test
                // has failed.
                if (IsX509Certificate())
                    {
                    if (isBase64Encoding)
                        return 10;
                    else return 9;
                    }
                }
            return -1;
            }

        /// <summary>
        /// Metodo que comprueba si el argumento es un
        /// TimeStampToken.
        /// </summary>
        /// <returns></returns>
        bool IsTimeStampToken()
            {
            bool esX509 = false;
            try
                {
                SignedCms signedCms = new SignedCms();
                signedCms.Decode(binaryData);
                // Only the content-type OID separates a timestamp token from another SignedCms.
                if (signedCms.ContentInfo.ContentType.Value == OidTimeStampToken)
                    {
                    WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120015),MethodBase.GetCurrentMethod());
                    esX509 = true;
                    }
                }
            catch
                {
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120016), MethodBase.GetCurrentMethod());
                }

            // Decode errors are logged and turned into false, never thrown.
            return esX509;
            }

        /// <summary>
        /// Metodo que comprueba si el argumento es un
        /// x509Certificate.
        /// </summary>
        /// <returns></returns>
        bool IsX509Certificate()
            {
            bool esX509 = false;
            try
                {
                X509Certificate2 x509 = new ExtX509Certificate2(binaryData);
                // The constructor accepts several certificate formats, so passing here only proves the
                // framework could load the bytes.
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120019), MethodBase.GetCurrentMethod());
                esX509 = true;
                }
            catch
                {
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120020), MethodBase.GetCurrentMethod());
                }

            return esX509;
            }

        /// <summary>
        /// Metodo que comprueba si el argumento es un
        /// PKCS7
        /// </summary>
        /// <returns></returns>
        bool IsPKCS7()
            {
            bool esPKCS7 = false;
            try
                {
                //cargamos en el SignedCms los datos en binario
                SignedCms signedCms = new SignedCms();
                signedCms.Decode(binaryData);
                //comprobamos que no sea un TSA response .
                if (signedCms.ContentInfo.ContentType.Value != OidTimeStampToken)
                    {
                    WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120012), MethodBase.GetCurrentMethod());
                    esPKCS7 = true;
                    }
                }
            catch
                {
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120013), MethodBase.GetCurrentMethod());
                }

            return esPKCS7;
            }

        /// <summary>
        /// Metodo que comprueba si el argumento es un
        /// TSAResponse.
        /// </summary>
        /// <returns></returns>
        bool IsTSAResponse()
            {
            bool esTSA = false;
            try
                {
                Asn1Node asn1 = new Asn1Node();
                asn1.LoadData(binaryData);
                // Building the TSAResponse is the test itself; only a thrown exception means "not
                // a TSA response".
                TSAResponse tSAResponse = new TSAResponse(asn1);
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120017), MethodBase.GetCurrentMethod());
                esTSA = true;
                }
            catch
                {
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120018), MethodBase.GetCurrentMethod());
                }

            return esTSA;
            }

        /// <summary>
        /// Metodo que comprueba si el argumento es un
        /// OCSPResponse.
        /// </summary>
        /// <returns></returns>
        bool IsOCSPResponse()
            {
            bool esOCSP = false;
            try
                {
                Asn1Node asn1 = new Asn1Node();
                asn1.LoadData(binaryData);
                // As with the TSA test, the instance is built only to see whether parsing throws.
                OCSPResponse oCSPResponse = new OCSPResponse(asn1);
                WriteEventLog( BaseImp.GetResult(Mensajes.Literales._120010),MethodBase.GetCurrentMethod());
                esOCSP = true;
                }
            catch
                {
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120011), MethodBase.GetCurrentMethod());
                }

            return esOCSP;
            }

        }
    }
