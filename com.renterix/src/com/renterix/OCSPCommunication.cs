namespace com.renterix {
    using com.renterix.security;
    using Mensajes = com.renterix.security.Mensajes;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Security;
    using System.Text;
    using System.Windows.Forms;
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Asn1.Ocsp;
    using Org.BouncyCastle.Asn1.X509;
    using Org.BouncyCastle.Ocsp;
    using Org.BouncyCastle.Security;

    internal class OCSPCommunication : BaseImp {
        private int indexEventOCSPCommunication = 0;
        /// <summary>
        /// Almacena el identificador único asociado a un certificador.
        /// </summary>
        private byte[] CertID;
        /// <summary>
        /// Nonce de la última petición, que la respuesta debe devolver si trae nonce.
        /// </summary>
        private byte[] chalangeData;
        /// <summary>
        /// Obtiene o establece el dominio con el cual se establece la comunicación.
        /// </summary>
        private string host;
        /// <summary>
        /// Obtiene o establece el puerto con el cual se establece la comunicación.
        /// </summary>
        private long port;
        /// <summary>
        /// Obtiene o establece el proxy con el que se establece la comunicación.
        /// </summary>
        private string proxyHost;
        /// <summary>
        /// Obtiene o establece el puerto del proxy que se utiliza en la comunicación.
        /// </summary>
        private long proxyPort;
        /// <summary>
        /// Obtiene o establece el nombre de usuario de la conexión.
        /// </summary>
        private string proxyUsername;
        /// <summary>
        /// Obtiene o establece la contraseña del usuario que se utiliza en la comunicación.
        /// </summary>
        private string proxyPassword;
        /// <summary>
        /// Obtiene o establece la descripción del estado de la respuesta.
        /// </summary>
        private string statusDescription;
        /// <summary>
        /// Obtiene o establece la respuesta que se devuelve desde el LDAP
        /// </summary>
        private string response;
        /// <summary>
        /// Obtiene o establece el tiempo de revocación. Sólo se recoge en el caso de que el certificado esté revocado.
        /// </summary>
        public string RevocationTime {
            get {
                return this.revocationTime;
            }
        }
        #region VariablesSoap
        /// <summary>
        /// Obtiene o establece el dominio con el cual se establece la comunicación.
        /// </summary>
        public string Host {
            get { return host; }
            set { host = value; }
        }
        /// <summary>
        /// Obtiene o establece el puerto con el cual se establece la comunicación.
        /// </summary>
        public long Port {
            get { return port; }
            set { port = value; }
        }
        /// <summary>
        /// Obtiene o establece el proxy con el que se establece la comunicación.
        /// </summary>
        public string ProxyHost {
            get { return proxyHost; }
            set { proxyHost = value; }
        }
        /// <summary>
        /// Obtiene o establece el puerto del proxy que se utiliza en la comunicación.
        /// </summary>
        public long ProxyPort {
            get { return proxyPort; }
            set { proxyPort = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre de usuario de la conexión.
        /// </summary>
        public string ProxyUsername {
            get { return proxyUsername; }
            set { proxyUsername = value; }
        }
        /// <summary>
        /// Obtiene o establece la contraseña del usuario que se utiliza en la comunicación.
        /// </summary>
        public string ProxyPassword {
            get { return proxyPassword; }
            set { proxyPassword = value; }
        }
        /// <summary>
        /// Obtiene o establece la descripción del estado de la respuesta.
        /// </summary>
        public string StatusDescription {
            get { return statusDescription; }
            set { statusDescription = value; }
        }
        /// <summary>
        /// Obtiene o establece la respuesta que se devuelve desde el LDAP
        /// </summary>
        private string Response {
            get { return response; }
            set { response = value; }
        }
        private string revocationTime = string.Empty;
        #endregion

        public List<StadisticsEvent> eventsOCSPCommunication = new List<StadisticsEvent>();

        private void ocspHTTPSRequest(byte[] reqData) {
            WriteEventLog(GetResult(Mensajes.Literales._400012(this.host, this.port)), System.Reflection.MethodBase.GetCurrentMethod());
            bool firstAttempt = true;
            do {
                //Obtenemos el proxy a través del cual se realizará la comunicación.
                IWebProxy systemProxy = (proxyHost != null && proxyHost.Trim().Length > 0 && proxyPort > 0)
                    ? (IWebProxy)new WebProxy(proxyHost, (int)proxyPort)
                    : System.Net.WebRequest.GetSystemWebProxy();
                if (proxyUsername == null || proxyUsername == string.Empty || proxyUsername.Trim().Length == 0) {
                    proxyUsername = System.Net.CredentialCache.DefaultNetworkCredentials.UserName;
                }
                if (proxyPassword == null || proxyPassword == string.Empty || proxyPassword.Trim().Length == 0) {
                    proxyPassword = System.Net.CredentialCache.DefaultNetworkCredentials.Password;
                }
                //Asociamos el usuario y contraseña al proxy.
                systemProxy.Credentials = (proxyUsername == null || proxyUsername.Trim().Length == 0)
                    ? System.Net.CredentialCache.DefaultCredentials
                    : new System.Net.NetworkCredential(proxyUsername, proxyPassword);
                try {
                    //Creamos una conexión HTTPS.
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this.host);
                    req.Proxy = systemProxy;

                    //No todos los ANF AC usan el ACCESS = GET, hay que mirar la policy en el InfoAccess del certificado para averiguar cuál es el método que usan. 
                    //En este caso los ANF AC usan el + sencillo: método POST por defecto
                    req.Method = STR_HttpWebRequestMethod;
                    req.ContentType = STR_ContentTypeApplicationocsprequest;
                    req.ContentLength = reqData.Length;
                    req.Credentials = systemProxy.Credentials;
                    Stream reqStream = req.GetRequestStream();
                    reqStream.Write(reqData, 0, reqData.Length);
                    reqStream.Close();

                    //Recibimos la respuesta del LDAP.
                    HttpWebResponse ocspResponse = (HttpWebResponse)req.GetResponse();
                    this.statusDescription = ocspResponse.StatusDescription;
                    Stream resStream = ocspResponse.GetResponseStream();
                    Encoding encoding1252 = System.Text.Encoding.GetEncoding(1252);
                    StreamReader readStream = new StreamReader(resStream, encoding1252);
                    this.response = readStream.ReadToEnd();


                    ocspResponse.Close();
                    resStream.Close();
                    readStream.Close();

                }
                catch (System.Exception e) {
                    if (firstAttempt) {
                        firstAttempt = false;
                        WriteEventLog(GetResult(Mensajes.Literales._400013(this.host, this.port)), System.Reflection.MethodBase.GetCurrentMethod());
                    }
                    else {
                        throw e;
                    }
                    continue;
                }
                break;
            }
            while (true);
        }
        string pathOCSPResponse = string.Empty;

        public string PathOCSPResponse {
          get { return pathOCSPResponse;}
          set { pathOCSPResponse = value; }
        }

        private void SaveOCSPResponse() {
            if (pathOCSPResponse != string.Empty && Response != null && Response.Length>0) {
                try {
                    AuxFunctions aux = new AuxFunctions();
                    aux.writeFile(System.Text.Encoding.GetEncoding(1252).GetBytes(Response), pathOCSPResponse);
                    WriteEventLog(GetResult(Mensajes.Literales._400014(pathOCSPResponse)), System.Reflection.MethodBase.GetCurrentMethod());
                }
                catch (System.Exception ex) {
                    WriteEventLog(GetResult(Mensajes.Literales._400015(pathOCSPResponse, ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
                }
            }
        }



        /// <summary>
        /// Ejecuta la comunicación con el LDAP para comprobar la vigencia del certificado.
        /// </summary>
        /// <param name="certificado">Certificado firmante del objeto firmado a verificar.</param>
        /// <returns>Si no hay error, devuelve el resultado de la comprobación de vigencia. En caso de error (conexión, etc), devuelve -1.</returns>
        internal int VerificaCertificadoEnCRL(string xml, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, System.Security.Cryptography.X509Certificates.X509Certificate2 certIssuer) {
            byte[] reqData = null;
            int resOCSP = 1;
            //Limpiamos todos los eventos del stadistics
            ClearStadisticsEvent(ref eventsOCSPCommunication);

            indexEventOCSPCommunication = StartStadisticsEvent(ref eventsOCSPCommunication, StadisticsEventType.OCSPCommunication);

            try {
                OrganizationParser orgPar = new OrganizationParser();
                Organization org = orgPar.parse(xml);
                this.Host = org.LDAP_HOST;
                this.Port = Convert.ToInt64(org.LDAP_PORT, 10);
                this.proxyHost = org.PROXY_HOST;
                this.proxyPort = 0;
                if (orgPar.parse(xml).PROXY_PORT != null && orgPar.parse(xml).PROXY_PORT != string.Empty)
                    this.proxyPort = Convert.ToInt64(orgPar.parse(xml).PROXY_PORT, 10);
                this.proxyUsername = org.PROXY_USER;
                this.proxyPassword = org.PROXY_PASSWORD;

                this.revocationTime = string.Empty;
                reqData = MakeLDAPRequestOCSP(xml, certificado, certIssuer);
                if (reqData == null) {
                    resultEvent = GetResult(Mensajes.Literales._400001);
                    EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                    WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                    return -1;
                }
                ocspHTTPSRequest(reqData);

                if (this.StatusDescription != STR_OK) {
                    resultEvent = GetResult(Mensajes.Literales._400002(this.StatusDescription));
                    EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                    WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                    return -1;
                }
                WriteEventLog(GetResult(Mensajes.Literales._400016(this.host, this.port)), System.Reflection.MethodBase.GetCurrentMethod());
                if (this.Response.Length < 5) {
                    resultEvent = GetResult(Mensajes.Literales._400003(host, port));
                    EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                    WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                    return -1;
                }
                byte[] lastQueryResult = System.Text.Encoding.GetEncoding(1252).GetBytes(this.Response);
                resOCSP = AnalizaLDAPResponse(lastQueryResult, certIssuer);
            }
            catch (System.Exception ex) {
                WriteEventLog(GetResult(Mensajes.Literales._400017(this.host, this.port, ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
                resOCSP = -1;
            }

            //Añadimos el evento del stadistics
            if (resOCSP == 1) {
                resultEvent = GetResult(Mensajes.Literales._400004(host, port));
                EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
            }
            else {
                EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication);
            }

            return resOCSP;
        }

        private byte[] MakeLDAPRequestOCSP(string xml, System.Security.Cryptography.X509Certificates.X509Certificate2 certToCheck, System.Security.Cryptography.X509Certificates.X509Certificate2 certIssuer) {
            WriteEventLog(GetResult(Mensajes.Literales._400018(certToCheck.SerialNumber, certIssuer.SerialNumber)), System.Reflection.MethodBase.GetCurrentMethod());
            AuxFunctions aux = new AuxFunctions();
            if (xml == string.Empty || xml.Trim().Length == 0) {
                resultEvent = GetResult(Mensajes.Literales._400005);
                EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                return null;
            }
            if (certToCheck == null || certIssuer == null) {
                resultEvent = GetResult(Mensajes.Literales._400006);
                EndStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                return null;
            }

            try {
                byte[] hashedNameAlgorithmOid = { 0x30, 0x9, 0x6, 0x5, 0x2b, 0xe, 0x3, 0x2, 0x1a, 0x5, 0x0 };
                byte[] OctetDataOfIssuerInformation = new byte[22];
                OctetDataOfIssuerInformation[0] = 0x04;
                OctetDataOfIssuerInformation[1] = 0x14;
                byte[] OctetDataOfIssuerPublicKeyInformation = new byte[22];
                OctetDataOfIssuerPublicKeyInformation[0] = 0x04;
                OctetDataOfIssuerPublicKeyInformation[1] = 0x14;
                byte[] SerialNumber;

                // Creamos el valor del elemento X509Name realizando el HASH del mismo.
                System.Security.Cryptography.X509Certificates.X500DistinguishedName name = certToCheck.IssuerName;
                byte[] nameHash = aux.Hash(name.RawData, STR_SHA1);
                nameHash.CopyTo(OctetDataOfIssuerInformation, 2);

                // Creamos el valor del parámetro PublicKey realizando el HASH del mismo.
                byte[] publicKey = certIssuer.GetPublicKey();
                byte[] publicKeyHash = aux.Hash(publicKey, STR_SHA1);
                publicKeyHash.CopyTo(OctetDataOfIssuerPublicKeyInformation, 2);

                // Calculamos el número  de serie
                byte[] IntegerTag = new byte[2];

                // Dividimos el número de serie de almacén en bytes parejas
                string sn = certToCheck.SerialNumber;
                byte[] bytes = new byte[sn.Length / 2];
                for (int i = 0; i < sn.Length; i += 2) bytes[i / 2] = Convert.ToByte(sn.Substring(i, 2), 16);
                SerialNumber = new byte[bytes.Length + 2];

                // Anteponemos la etiqueta INTEGER y su longitud al número de serie
                IntegerTag[0] = 0x02;
                IntegerTag[1] = (byte)bytes.Length;
                IntegerTag.CopyTo(SerialNumber, 0);
                bytes.CopyTo(SerialNumber, 2);

                // Sólo una cadena fija, la del request OID
                byte[] requestToSign = { 0xa2, 0x51, 0x30, 0x4f, 0x30, 0x4d, 0x06, 0x09, 0x2b, 0x06, 0x01, 0x05, 0x05, 0x07, 0x30, 0x01, 0x02, 0x04, 0x40 };

                // Generamos un vector de 64 bytes aleatorio
                chalangeData = new byte[64];
                System.Security.Cryptography.RNGCryptoServiceProvider randomGenerator = new System.Security.Cryptography.RNGCryptoServiceProvider();
                randomGenerator.GetBytes(chalangeData);

                // Calculamos el ReqData
                byte[] reqData = new byte[chalangeData.Length + requestToSign.Length];
                requestToSign.CopyTo(reqData, 0);
                chalangeData.CopyTo(reqData, requestToSign.Length);

                // Creamos el CertID
                CertID = null;
                CertID = new byte[2 + hashedNameAlgorithmOid.Length +
                                    OctetDataOfIssuerInformation.Length +
                                    OctetDataOfIssuerPublicKeyInformation.Length +
                                    SerialNumber.Length];
                CertID[0] = 0x30;
                CertID[1] = (byte)(hashedNameAlgorithmOid.Length +
                                    OctetDataOfIssuerInformation.Length +
                                    OctetDataOfIssuerPublicKeyInformation.Length +
                                    SerialNumber.Length);
                hashedNameAlgorithmOid.CopyTo(CertID, 2);
                OctetDataOfIssuerInformation.CopyTo(CertID, 2 + hashedNameAlgorithmOid.Length);
                OctetDataOfIssuerPublicKeyInformation.CopyTo(CertID, 2 + hashedNameAlgorithmOid.Length + OctetDataOfIssuerInformation.Length);
                SerialNumber.CopyTo(CertID, 2 + hashedNameAlgorithmOid.Length + OctetDataOfIssuerInformation.Length + OctetDataOfIssuerPublicKeyInformation.Length);

                // Calculamos el OC_Request
                byte[] octetRequest = new byte[2 + CertID.Length];
                octetRequest[0] = 0x30;
                octetRequest[1] = (byte)CertID.Length;
                CertID.CopyTo(octetRequest, 2);

                // Calculamos el OC_RequestLista
                byte[] octetRequestList = new byte[2 + octetRequest.Length];
                octetRequestList[0] = 0x30;
                octetRequestList[1] = (byte)octetRequest.Length;
                octetRequest.CopyTo(octetRequestList, 2);

                // Calculamos el OC_TBSRequest
                byte[] octetTBS = null;
                byte oc_TBSsize = (byte)(3 + octetRequestList.Length + reqData.Length);
                octetTBS = new byte[oc_TBSsize];
                octetTBS[0] = 0x30;
                octetTBS[1] = 0x81; // 81h indica que es un numero de n bytes, 0x30= secuencia
                octetTBS[2] = (byte)(octetRequestList.Length + reqData.Length);
                octetRequestList.CopyTo(octetTBS, 3);
                reqData.CopyTo(octetTBS, 3 + octetRequestList.Length);

                // Calculamos el OC_Tagged
                byte[] octetTagged = null;
                octetTagged = new byte[3 + octetTBS.Length];
                octetTagged[0] = 0x30;
                octetTagged[1] = 0x81; // 0x81 = tamaño medio
                octetTagged[2] = (byte)(octetTBS.Length);
                octetTBS.CopyTo(octetTagged, 3);

                return octetTagged;

            }
            catch (System.Exception e) {
                resultEvent = GetResult(Mensajes.Literales._400007(e.Message));
                AddResultStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
            }
            WriteEventLog(GetResult(Mensajes.Literales._400019(certToCheck.SerialNumber, certIssuer.SerialNumber)), System.Reflection.MethodBase.GetCurrentMethod());
            return null;
        }

        private int AnalizaLDAPResponse(byte[] resLDAP, System.Security.Cryptography.X509Certificates.X509Certificate2 certIssuer) {
            WriteEventLog(GetResult(Mensajes.Literales._400020), System.Reflection.MethodBase.GetCurrentMethod());
            AuxFunctions aux = new AuxFunctions();
            int offset = 0;
            int indice = 0;
            // Calculamos la longitud del cert. chain
            CalculaLongitudASN(resLDAP, offset, ref indice);
            offset = offset + indice + 1;


            // Calculamos la longitud de ReqData
            int sizeReqData = CalculaLongitudASN(resLDAP, offset, ref indice);
            offset = offset + sizeReqData + indice;

            // Comprobamos el ResponseStatus
            if (resLDAP[offset++] != 0x00) {
                int errorLevel;
                errorLevel = resLDAP[--offset];
                resultEvent = GetResult(Mensajes.Literales._400008(this.host, this.port, errorLevel));
                AddResultStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                return -1;
            }

            // Sólo se cree y se guarda una respuesta firmada por el emisor, o por un respondedor al que
            // el emisor dio un certificado para firmar respuestas OCSP, y con el nonce de la petición si lo trae.
            if (!RespuestaAutentica(resLDAP, certIssuer)) {
                resultEvent = GetResult(Mensajes.Literales._400011);
                AddResultStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                return -1;
            }
            SaveOCSPResponse();

            // Si el certificado no es Revocado, entonces la respuesta del LDAP contendrá el
            // elemento del CertID sin cambios, excepto por un identificador de contenido explícito de 0x80 más 0x00.
            byte[] lastQuery = new byte[CertID.Length + 2];
            byte[] idSuffix = { 0x80, 0x00 };
            System.Buffer.BlockCopy(CertID, 0, lastQuery, 0, CertID.Length);
            System.Buffer.BlockCopy(idSuffix, 0, lastQuery, CertID.Length, idSuffix.Length);
            string expectedCertIDentifier = aux.FromBytesToString(lastQuery);
            string responseText = aux.FromBytesToString(resLDAP);
            if (responseText.IndexOf(expectedCertIDentifier) != -1) {
                resultEvent = GetResult(Mensajes.Literales._400009);
                AddResultStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                return 1;
            }
            else {
                // Si el certificado ha sido revocado, entonces la respuesta del LDAP contendrá el
                // elemento del CertID sin cambios, excepto por un identificador de contenido explícito de 0xA1.
                byte[] constanttoAdd = { 0xa1 };
                lastQuery = new byte[CertID.Length + 1];
                System.Buffer.BlockCopy(CertID, 0, lastQuery, 0, CertID.Length);
                System.Buffer.BlockCopy(constanttoAdd, 0, lastQuery, CertID.Length, constanttoAdd.Length);

                expectedCertIDentifier = aux.FromBytesToString(lastQuery);
                if (responseText.Contains(expectedCertIDentifier)) {
                    offset = responseText.IndexOf(expectedCertIDentifier);
                    revocationTime = responseText.Substring(offset + expectedCertIDentifier.Length + 3, 15);
                    resultEvent = GetResult(Mensajes.Literales._400010(revocationTime));
                    AddResultStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
                    WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
                    return -6;
                }
            }
            resultEvent = GetResult(Mensajes.Literales._400011);
            AddResultStadisticsEvent(ref eventsOCSPCommunication, indexEventOCSPCommunication, resultEvent);
            WriteEventLog(resultEvent, System.Reflection.MethodBase.GetCurrentMethod());
            return -1;
        }

        private bool RespuestaAutentica(byte[] resLDAP, System.Security.Cryptography.X509Certificates.X509Certificate2 certIssuer) {
            try {
                BasicOcspResp basica = (BasicOcspResp)new OcspResp(resLDAP).GetResponseObject();
                Asn1OctetString nonce = basica.GetExtensionValue(OcspObjectIdentifiers.PkixOcspNonce);
                if (nonce != null && !Org.BouncyCastle.Utilities.Arrays.AreEqual(nonce.GetOctets(), chalangeData)) {
                    return false;
                }
                Org.BouncyCastle.X509.X509Certificate emisor = DotNetUtilities.FromX509Certificate(certIssuer);
                if (basica.Verify(emisor.GetPublicKey())) {
                    return true;
                }
                foreach (Org.BouncyCastle.X509.X509Certificate respondedor in basica.GetCerts()) {
                    System.Collections.IList usos = respondedor.GetExtendedKeyUsage();
                    if (usos != null && usos.Contains(KeyPurposeID.IdKPOcspSigning.Id) && respondedor.IssuerDN.Equivalent(emisor.SubjectDN)) {
                        // Verify lanza una excepción si el emisor no firmó el certificado del respondedor.
                        respondedor.Verify(emisor.GetPublicKey());
                        return basica.Verify(respondedor.GetPublicKey());
                    }
                }
            }
            catch (System.Exception) {
            }
            return false;
        }

        private int CalculaLongitudASN(byte[] cadena, int offset, ref int indice) {
            AuxFunctions aux = new AuxFunctions();
            int longTotal = 0;
            switch (cadena[offset + 1]) {
                case 0x81:
                    longTotal = cadena[offset + 2];
                    indice = 2;
                    break;
                case 0x82:
                    byte[] hexLongTotal = new byte[2];
                    hexLongTotal[0] = cadena[offset + 2];
                    hexLongTotal[1] = cadena[offset + 3];
                    longTotal = aux.FromBytesToInt(hexLongTotal, 0, 2);
                    indice = 3;
                    break;
                default:
                    longTotal = cadena[offset + 1];
                    indice = 1;
                    break;
            }
            return longTotal;
        }
    }
}
