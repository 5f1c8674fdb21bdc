/*
 * Builds shared plumbing for the security classes: it formats log lines, records timed statistics
 * events, turns bracketed message literals into structured results, and serializes objects to
 * ISO-8859-1 XML. Callers take an index from StartStadisticsEvent, attach results to that entry
 * with AddResultStadisticsEvent, and close it with EndStadisticsEvent before CreateXMLStatictics
 * turns the list into XML. Message strings from Mensajes.Literales are expected to hold four
 * bracketed fields, which GetMessageFromLiteral splits and GetResult copies into a
 * StadisticsEventResult. Most public methods catch their own exceptions and write a log line
 * instead of throwing, so failures show up as -1 indexes, empty strings or unchanged lists.
 */
using System;
using System.Data;
using System.Reflection;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;
using System.Net;
using System.Collections.Generic; //List<string>
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Tar;

namespace com.renterix.security
{
    public class BaseImp
    {
        protected StadisticsEventResult resultEvent;

        /// <summary>
        /// Estructura de los mensajes de log del ensamblado.
        /// </summary>
        /// <param name="resultEvent"></param>
        /// <param name="methodBase"></param>
        public void WriteEventLog(StadisticsEventResult resultEvent, System.Reflection.MethodBase methodBase)
        {
            // Builds the caller tag "[Class.Method(p1,p2)]" from parameter names only, never
            // argument values. For a method Sign(data, cert) on class Signer the tag is
            // "[Signer.Sign(data,cert)]".
            string strMethodNameArguments = "[";
            string strArguments = string.Empty;

            strMethodNameArguments += methodBase.ReflectedType.Name;
            strMethodNameArguments += ".";

            strMethodNameArguments += methodBase.Name;
            strMethodNameArguments += "(";

            foreach (ParameterInfo param in methodBase.GetParameters())
            {
                // Puts a comma before every name except the first, so a parameterless method ends
                // as "()".
                if (strArguments != string.Empty) strArguments += ",";

                strArguments += param.Name;
            }

            strMethodNameArguments += strArguments;
            strMethodNameArguments += ")";
            strMethodNameArguments += "]";

            // The line has the form "[code][type][description][Class.Method(...)]", so the bracket
            // layout matches what GetMessageFromLiteral parses, minus the event-type field.
            string strMsg = "[" + resultEvent.Code + "]";
            strMsg += "[" + resultEvent.Type + "]";
            // CRLF pairs are removed so that a multi-line description still gives one log line.
            strMsg += "[" + resultEvent.Description.Replace("\r\n", string.Empty) + "]";
            strMsg += strMethodNameArguments;

            TSTConfigImp.WriteLineLog(strMsg);
        }

        public const string STR_BarraRBarraN = "\r\n";

        public const char CHAR_BarraCerro = '\0';

        public const string STR_SeparadorDiaHoraLog = " - ";

        public const string STR_EsES = "es-ES";

        public const string STR_OK = "OK";

        public const string STR_ID = "ID";

        public const string STR_TorroMexName = "TorroMex";
        public const string STR_CORPMESECURITYName = "RENTERIX.SECURITY";
        public const string STR_ICSharpCodeSharpZipLibName = "ICSHARPCODE.SHARPZIPLIB";

        /// <summary>
        /// The leading '#' makes the same-document reference form of the DATOS_FIRMADOS id, as XML
        /// signature Reference URIs use, while STR_DATOS_FIRMADOS1 is the bare id value.
        /// </summary>
        public const string STR_DATOS_FIRMADOS = "#DATOS_FIRMADOS";
        public const string STR_XMLDSIG_ID = "#";
        public const string STR_DATOS_FIRMADOS1 = "DATOS_FIRMADOS";

        public const string STR_Iso88591 = "iso-8859-1";
        public const string STR_UTF8 = "UTF-8";
        public const string STR_SHA1 = "SHA1";
        public const string STR_MD5 = "MD5";
        public const string STR_SHA256 = "SHA256";
        public const string STR_SHA384 = "SHA384";
        public const string STR_SHA512 = "SHA512";
        public const string STR_MD2 = "MD2";

        #region OID
        public const string STR_Oidsha1WithRSAEncryption = "1.2.840.113549.1.1.5";
        public const string STR_Oidmd5WithRSAEncryption = "1.2.840.113549.1.1.4";
        public const string STR_Oidsha256WithRSAEncryption = "1.2.840.113549.1.1.11";
        public const string STR_Oidsha384WithRSAEncryption = "1.2.840.113549.1.1.12";
        public const string STR_Oidsha512WithRSAEncryption = "1.2.840.113549.1.1.13";
        public const string OidTimeStampToken = "1.2.840.113549.1.9.16.1.4";
        public const string rsaEncryption = "1.2.840.113549.1.1.1";
        public const string STR_OidHashSHA1 = "1.3.14.3.2.26";
        public const string STR_OidHashMD2 = "1.2.840.113549.2.2";
        public const string STR_OidHashMD5 = "1.2.840.113549.2.5";
        public const string STR_OidHashSHA256 = "2.16.840.1.101.3.4.2.1";
        public const string STR_OidHashSHA384 = "2.16.840.1.101.3.4.2.2";
        public const string STR_OidHashSHA512 = "2.16.840.1.101.3.4.2.3";
        public const string STR_OidDataArchiveManager = "1.9.999.9"; // Data Archive Manager
        #endregion

        #region TSA CertReq  - RENTERIX    
        public const string STR_TSA_HOST_DEFAULT = "http://tsa.registry.example";
        public const int INT_TSA_PORT_DEFAULT = 80;
        #endregion

        public const int INTEGER_ZERO = 0;
        public const int INTEGER_ONE = 1;
        public const int INTEGER_NEGATIVE_ONE = -1;

        /// <summary>
        /// Generic return codes: positive means success and negative values are failure kinds;
        /// EXCEPTION_ERROR and the verification errors below follow the same sign rule.
        /// </summary>
        public const int OK = 1;
        public const int ERROR = -1;
        public const int ARGUMENTS_BAD = -2;

        #region TIPO DE VERIFICACION

        public const int VERIFY_FCE = 1;
        public const int VERIFY_FC = 2;
        public const int VERIFY_FE = 3;
        public const int VERIFY_F = 4;

        #endregion

        #region TIPOS DE VERIFICACION DE LOS SELLOS DE TIEMPO

        /// <summary>
        /// Selects what a timestamp check compares against; zero skips the check.
        /// </summary>
        public const int VERIFY_TIMESTAMP_EncryptedDigest = 1;
        public const int VERIFY_TIMESTAMP_Datos = 2;
        public const int VERIFY_TIMESTAMP_NoComprobar = 0;

        #endregion

        public const int EXCEPTION_ERROR = -30;

        public const int XML_DSIG_ID_NOT_FOUND = -40;
        /// <summary>
        /// The XML_* values tell detached, enveloped and enveloping signature layouts apart and are
        /// kept distinct from the negative error codes.
        /// </summary>
        public const int XML_DETACHED = 100;
        public const int XML_ENVELOPED = 200;
        public const int XML_ENVELOPING = 300;

        public const int ERROR_CERTIFICADO = -3;

        public const int SIGNER_SUBJECT = 10;
        public const int DATA_TIME = 20;

        public const int TSA_NEW = 10;
        public const int TSA_XML = 20;

        #region TIPOS DE ERRORES A DEVOLVER EN LAS VERIFICACIONES
        //TIPOS DE ERRORES
        //Errores verificiación
        public const int ERROR_INTERNO = -101;
        public const int ERROR_FIRMA_SELLO = -102;
        public const int ERROR_CERT_FIRMA = -103;
        public const int ERROR_REVOCACION = -104;
        public const int ERROR_FORMATO_SELLO = -105;
        public const int TSTCERTIFICADO_REVOCADO = -106;

        public const int CERTIFICADO_REVOCADO = -6;
        #endregion

        // LOG Tipos de logución
        public const int DEBUG_LEVEL = 9;
        public const int INFO_LEVEL = 9;
        public const int WARN_LEVEL = 5;
        public const int ERROR_LEVEL = 1;

        public const string STR_Log = ".log";
        public const string STR_Punto = ".";
        public const string STR_Igual = "=";
        public const string STR_DosPuntos = ":";
        public const string STR_Coma = ",";
        public const string STR_PuntoyComa = ";";
        public const string STR_ContraBarra = @"\";
        public const string STR_AbreCorchete = "[";
        public const string STR_CierraCorchete = "]";
        /// <summary>
        /// GetMessageFromLiteral and GetResult use these char forms of the brackets to find field
        /// edges inside message literals.
        /// </summary>
        public const char CHAR_LiteralBeginField = '[';
        public const char CHAR_LiteralEndField = ']';
        public const string STR_CierraParentesis = ")";

        public const string STR_AbreParentesis = "(";
        public const string STR_AbreLlave = "{";
        public const string STR_CierraLleve = "}";

        public const string STR_TEMP = "TEMP";

        public const string STR_TMP = "TMP";


        public const string PKCS7_HEADER = "-----BEGIN PKCS7-----";
        public const string PKCS7_FOOTER = "-----END PKCS7-----";

        /// <summary>
        /// Tar header magic strings, used to recognize ustar and GNU tar archive headers.
        /// </summary>
        public const string STR_Ustar = "ustar";

        public const string STR_Gnutar = "gnutar";

        public const string STR_BarraCeroUstar = "\0ustar ";

        //Xml Declaration
        public const string cabecera = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>\r\n";

        public const string cabFileDatas   = "<FILEDATAS>\r\n";
        public const string pieFileDatas = "\r\n</FILEDATAS>";

        public const string STR_TIMEASCIIBEGIN = "<TIMEASCII>";
        public const string STR_TIMEASCIIEND = "</TIMEASCII>";

        #region TSTVerify

        //ERRORES TSTVerify
        public const int ERROR_VERIF_FIRMA = -1;
        public const int ERROR_FIRMA_INCRT = -2;
        public const int ERROR_FORMATO = -5;

        #endregion


        public const string STR_HttpRENTERIX_eTimeStampxsd = "http://www.registry.example/schema/TimeStamp/RENTERIX_eTimeStamp.xsd";

        #region abreCertificados
        // ALMACENES CERTIFICADOS
        public const string STR_CertificateStoreMy = "my";
        public const string STR_CertificateStorePersonal = "personal";
        public const string STR_CertificateStoreAddressbook = "addressbook";
        public const string STR_CertificateStoreOtrasPersonas = "otras personas";
        public const string STR_CertificateStoreAuthroot = "authroot";
        public const string STR_CertificateStoreCasRaiz = "cas raiz";
        public const string STR_CertificateStoreCertificateauthority = "certificateauthority";
        public const string STR_CertificateStoreCasIntermedias = "cas intermedias";
        public const string STR_CertificateStoreDisallowed = "Disallowed";
        public const string STR_CertificateStoreRevocados = "revocados";
        public const string STR_CertificateStoreRoot = "root";
        public const string STR_CertificateStoreCas = "cas";

        #endregion

        #region Formatos PKCS7 y XMLDSIGN
        //FORMATOS
        public const int TYPE_PKCS7 = 1;
        public const int TYPE_XMLDSIGN = 2;

        //Strings de los nodos xmldsign para identificarlos
        public const string STR_NodeXmlDSignSignature = "Signature";
        public const string STR_NodeXmlDSignTransforms = "Transforms";
        public const string STR_NodeXmlDSignObject = "Object";

        public const string STR_NodeXmlDSignX509Certificate = "X509Certificate";
        public const string STR_NodeXmlDSignSignatureValue = "SignatureValue";
        public const string STR_NodeXmlDSignKeyInfo = "<KeyInfo>";
        public const string STR_NodeXmlDSignReference = "<Reference>";
        public const string STR_NodeXmlDSignSigningKey = "<SigningKey>";
        #endregion

        #region vidaFirmaSellos
        public const int correcto = 1;
        public const int incorrecto = -1;
        #endregion

        #region IndicadoresBoleanos
        public const int verdadero = 1;
        public const int falso = 0;
        #endregion

        /// <summary>
        /// Pieces of an HTTP CONNECT request for tunneling through a proxy with Basic
        /// authorization, plus the status text that signals the tunnel is open.
        /// </summary>
        public const string STR_CONNECT = "CONNECT ";

        public const string STR_HTTP10ProxyAuthorizationBasic = " HTTP/1.0\nProxy-Authorization:Basic ";

        public const string STR_200ConnectionEstablished = "200 Connection established";

        // HTTP WEB REQUEST
        public const string STR_HttpWebRequestMethod = "POST";
        /// <summary>
        /// Standard media types for OCSP requests and timestamp queries, sent with the POST method
        /// above.
        /// </summary>
        public const string STR_ContentTypeApplicationocsprequest = "application/ocsp-request";
        public const string STR_ContentTypeApplicationtimestampquery = "application/timestamp-query";

        public const int INT_SNTP_CONECT_TIMEOUT = 2000;

        #region public enums
        /// <summary>
        /// The name of each member, not its number, is stored in StadisticsEvent.Type and compared
        /// against the event-type field of message literals, so renaming a member changes output
        /// and filtering.
        /// </summary>
        public enum StadisticsEventType
        {
            CreateSign,
            VerifySign,
            TSACommunication,
            OCSPCommunication,
            CreateTimeStamp,
            VerifyTimeStamp,
            AuxFunctions,
            VerifyArchive,
            Config,
            Certificate,
            ZipCompression,
            Asn1Reader,
            Internal
        }

        /// <summary>
        /// Explicit values start at 1, so the default value 0 is not a named level.
        /// </summary>
        public enum EventLogType
        {
            Info = 1,
            Error = 2,
            Warning = 3,
            Debug = 4
        }

        #endregion

        #region Messages
        protected string textParametros       = string.Empty;
        protected string textMensaje          = string.Empty;
        protected EventLogType eventLogType   = EventLogType.Info;
        
        /// <summary>
        /// Culture is set through the type name, so it is static: every construction sets es-ES for
        /// all later literal lookups in the process, not just for this instance.
        /// </summary>
        public BaseImp()
        {
            Mensajes.Literales.Culture = new CultureInfo(STR_EsES);
        }

        #endregion

        #region StadisticsEvents

        /// <summary>
        /// Appends a new event and returns its list index, which callers must keep and later pass
        /// to AddResultStadisticsEvent and EndStadisticsEvent. It returns -1 if anything throws,
        /// for example a null list.
        /// </summary>
        public int StartStadisticsEvent(ref List<StadisticsEvent> listStadisticsEvent, StadisticsEventType type)
        {
            int startIndex = -1;

            try
            {
                StadisticsEvent stadisticsEvent = new StadisticsEvent();

                // The Id is the count before the add, so events get 0, 1, 2 in order of insertion,
                // and CreateXMLStatictics renumbers them the same way anyway.
                stadisticsEvent.Id = listStadisticsEvent.Count.ToString();
                stadisticsEvent.Type = type.ToString();
                // The timestamp is the culture-formatted short date plus the time of day, so its
                // format follows the current thread culture.
                stadisticsEvent.Start = DateTime.Now.ToShortDateString() + " " + DateTime.Now.TimeOfDay.ToString();
                stadisticsEvent.End = string.Empty;

                listStadisticsEvent.Add(stadisticsEvent);

                startIndex = listStadisticsEvent.Count - 1;
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700008(ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
            }

            return startIndex;
        }


        /// <summary>
        /// Stamps the end time on the entry at index; a bad index such as the -1 from a failed
        /// start is caught and logged, not thrown.
        /// </summary>
        public void EndStadisticsEvent(ref List<StadisticsEvent> listStadisticsEvent, int index)
        {
            try
            {
                listStadisticsEvent[index].End = DateTime.Now.ToShortDateString() + " " + DateTime.Now.TimeOfDay.ToString();
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700009(ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// The result is attached before the end time is stamped, so both happen through the same
        /// index, and a null result only sets the end.
        /// </summary>
        public void EndStadisticsEvent(ref List<StadisticsEvent> listStadisticsEvent, int index, StadisticsEventResult result)
        {
            AddResultStadisticsEvent(ref listStadisticsEvent, index, result);
            EndStadisticsEvent(ref listStadisticsEvent, index);
        }


        /// <summary>
        /// Appends the source entries to the target by reference: StadisticsEvent must be a
        /// reference type for the indexer assignments elsewhere to compile, so later changes made
        /// through either list show up in both.
        /// </summary>
        public void CopyStadisticsEvent(List<StadisticsEvent> sourceListStadisticsEvent, ref List<StadisticsEvent> targetListStadisticsEvent)
        {
            try
            {
                for (int i = 0; (i < sourceListStadisticsEvent.Count); i++)
                {
                    targetListStadisticsEvent.Add(sourceListStadisticsEvent[i]);
                }
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700010(ex.Message)),System.Reflection.MethodBase.GetCurrentMethod());
            }
        }


        /// <summary>
        /// Grows the Result array by one and puts the new result last; a null result is ignored,
        /// leaving the entry unchanged.
        /// </summary>
        public void AddResultStadisticsEvent(ref List<StadisticsEvent> listStadisticsEvent, int index, StadisticsEventResult result)
        {
            try
            {
                if (result != null)
                {
                    int length = 0;
                    if (listStadisticsEvent[index].Result != null)
                    {
                        length = listStadisticsEvent[index].Result.Length;
                    }

                    // Example: an entry that already holds 2 results gets a new array of 3, with
                    // the old results copied to slots 0 and 1 and the new one at slot 2; with no
                    // previous array, length stays 0 and the array holds only the new result.
                    StadisticsEventResult[] results = new StadisticsEventResult[length + 1];
                    if (listStadisticsEvent[index].Result != null)
                    {
                        listStadisticsEvent[index].Result.CopyTo(results, 0);
                    }

                    results[length] = result;
                    listStadisticsEvent[index].Result = results;
                }
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700011(ex.Message)), System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Produces an XML catalog of all message templates found on Mensajes.Literales by
        /// reflection. It returns an empty string if anything outside the per-method invoke fails.
        /// </summary>
        public string GetMessages() 
        {
            string strMessages = string.Empty;

            try
            {
                Type litType = typeof(Mensajes.Literales);
                // An instance is needed because Invoke is called with it as the target, which
                // covers instance methods; static methods ignore it.
                Mensajes.Literales literal = new Mensajes.Literales();

                int j = 0;
                List<MessagesMessage> listMessagesMessage = new List<MessagesMessage>();
                foreach (MethodInfo methodInfo in litType.GetMethods())
                {
                    // Only methods whose names start with or contain underscores are treated as
                    // message literals, which filters out inherited members such as ToString.
                    // ToUpper has no effect on underscores.
                    if (methodInfo.Name.ToUpper().Contains("__") || methodInfo.Name.ToUpper().StartsWith("_"))
                    {
                        string[] param = new string[methodInfo.GetParameters().Length];

                        for (int i = 0; i < param.Length; i++)
                        {
                            // Each argument is the placeholder text "{0}", "{1}" and so on, so the
                            // returned template shows where run-time values would be inserted.
                            param[i] = "{"+i.ToString()+"}";
                        }

                        string strMessageLiteral = string.Empty;
                        try
                        {
                            // Every argument passed is a string, so a literal method with a
                            // parameter of another type, such as _700013's Type, throws here and
                            // is skipped by the continue.
                            strMessageLiteral = methodInfo.Invoke(literal, param).ToString();
                        }
                        catch {
                            continue;
                        }

                        // Messages whose event-type field is Internal are left out of the catalog.
                        // Literals that fail to parse get an empty event type and are therefore
                        // kept.
                        if (GetMessageFromLiteral(strMessageLiteral).EventType != StadisticsEventType.Internal.ToString())
                        {
                            listMessagesMessage.Add(GetMessageFromLiteral(strMessageLiteral));
                            j++;
                        }
                    }
                }

                // Codes are compared as strings, so ordering is lexical: "100" sorts before "20".
                listMessagesMessage.Sort(delegate(MessagesMessage m1, MessagesMessage m2) { return m1.Code.CompareTo(m2.Code); });

                Messages messages = new Messages();
                messages.Message = new MessagesMessage[listMessagesMessage.Count];
                int cont = 0;
                // The anonymous method captures cont, which steps through the pre-sized array in
                // list order.
                listMessagesMessage.ForEach(delegate(MessagesMessage m) { messages.Message[cont] = m; cont++; });

                strMessages = CreateXMLMessages(messages);
            }
            catch {}

            return strMessages;
        }

        /// <summary>
        /// Reads four bracketed fields in order: code, event type, message type, description. Each
        /// search begins one past the previous bracket. For "[10][Config][Info][text]" the first
        /// pair is at 0 and 3, giving Code "10"; the next search from 1 finds '[' at 4 and from 4
        /// finds ']' at 11, giving "Config"; and so on.
        /// </summary>
        public static MessagesMessage GetMessageFromLiteral(string literal)
        {
            MessagesMessage message = new MessagesMessage();
            try
            {
                int initElement = 0;
                int endElement = 0;
                int init = literal.IndexOf(CHAR_LiteralBeginField, initElement);
                int end = literal.IndexOf(CHAR_LiteralEndField, endElement);
                // Substring(init + 1, end - init - 1) takes only the text between the brackets. If
                // a bracket is missing, IndexOf returns -1 and the Substring arguments become
                // invalid, which sends control to the catch.
                message.Code = literal.Substring(init + 1, end - init - 1);

                initElement = init + 1;
                endElement = end + 1;
                int initEvent = literal.IndexOf(CHAR_LiteralBeginField, initElement);
                int endEvent = literal.IndexOf(CHAR_LiteralEndField, endElement);
                message.EventType = literal.Substring(initEvent + 1, endEvent - initEvent - 1);

                initElement = initEvent + 1;
                endElement = endEvent + 1;
                int initType = literal.IndexOf(CHAR_LiteralBeginField, initElement);
                int endType = literal.IndexOf(CHAR_LiteralEndField, endElement);
                message.Type = literal.Substring(initType + 1, endType - initType - 1);

                initElement = initType + 1;
                endElement = endType + 1;
                int initDesc = literal.IndexOf(CHAR_LiteralBeginField, initElement);
                int endDesc = literal.IndexOf(CHAR_LiteralEndField, endElement);
                // The description ends at its first ']', so any text after a ']' inside the
                // description is not included.
                message.Description = literal.Substring(initDesc + 1, endDesc - initDesc - 1);
            }
            catch
            {
                // On any parse failure every field is reset to empty, including fields already
                // filled, so callers never see a partly parsed message.
                message.Code = string.Empty;
                message.EventType = string.Empty;
                message.Type = string.Empty;
                message.Description = string.Empty;
            }

            return message;
        }

        /// <summary>
        /// Converts a literal into a result carrying code, type and description, dropping the
        /// event-type field. An unparsable literal yields a result whose three fields are all empty
        /// strings.
        /// </summary>
        public static StadisticsEventResult GetResult(string literal)
        {
            StadisticsEventResult result = new StadisticsEventResult();
            MessagesMessage message = GetMessageFromLiteral(literal);
            result.Code = message.Code;
            result.Type = message.Type;
            result.Description = message.Description;
            return result;

        }

        public void ClearStadisticsEvent(ref List<StadisticsEvent> listStadisticsEvent)
        {
            try
            {
                listStadisticsEvent.Clear();
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700012(ex.Message)),System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Serializes the events as a Stadistics document. Before copying, it rewrites every Id to
        /// the entry's current position, which changes the caller's event objects as well. It
        /// returns an empty string and writes a log line on failure.
        /// </summary>
        public string CreateXMLStatictics(List<StadisticsEvent> listStadisticsEvent)
        {
            string strStadisticsEvent = string.Empty;

            try
            {
                Stadistics stadistics = new Stadistics();

                StadisticsEvent[] stadisticsEvent = new StadisticsEvent[listStadisticsEvent.Count];

                for (int i = 0; (i < listStadisticsEvent.Count); i++)
                {
                    listStadisticsEvent[i].Id = i.ToString();
                }

                // CopyTo fills the array sized to the list count, so the serialized Event array
                // holds exactly the listed entries in list order.
                listStadisticsEvent.CopyTo(stadisticsEvent, 0);

                stadistics.Event = stadisticsEvent;

                strStadisticsEvent = SerializeObject(stadistics, typeof(Stadistics));

            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700013(ex.Message, typeof(Stadistics))), System.Reflection.MethodBase.GetCurrentMethod());
            }

            return strStadisticsEvent;
        }

        public string CreateXMLMessages(Messages messages)
        {
            return SerializeObject(messages, typeof(Messages));
        }

        /// <summary>
        /// Serializes an object of the given type to an XML string using ISO-8859-1. It returns an
        /// empty string after logging if serialization throws, for example when the type cannot be
        /// handled by XmlSerializer.
        /// </summary>
        public string SerializeObject(object pObject, Type type)
        {
            string strXmlizedString = string.Empty;
            try
            {
                XmlSerializerNamespaces xmlNameSpace = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace keeps XmlSerializer from adding
                // its default xsi and xsd namespace declarations to the root element.
                xmlNameSpace.Add(String.Empty, string.Empty);

                string strSerializedObject = null;
                MemoryStream memoryStream = new MemoryStream();
                XmlSerializer xs = new XmlSerializer(type);
                // The writer encodes to ISO-8859-1 and its declaration names that encoding, so the
                // bytes and the declared encoding agree.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.GetEncoding(STR_Iso88591));
                xs.Serialize(xmlTextWriter, pObject, xmlNameSpace);
                memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
                // The bytes are decoded with the same encoding they were written in, so the
                // returned string, XML declaration included, round-trips the written text.
                strSerializedObject = ByteArrayToString(memoryStream.ToArray(), STR_Iso88591);

                strXmlizedString = strSerializedObject;
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Mensajes.Literales._700013(ex.Message, type)),System.Reflection.MethodBase.GetCurrentMethod());
            }

            return strXmlizedString;
        }

        /// <summary>
        /// The encoding is looked up by name, so an unknown name makes GetEncoding throw; this
        /// method does not catch it.
        /// </summary>
        public string ByteArrayToString(byte[] data, string encoding)
        {
            return Encoding.GetEncoding(encoding).GetString(data);
        }

        private string UTF8ByteArrayToString(Byte[] characters)
        {
            // UTF8Encoding built with no arguments replaces invalid byte sequences with U+FFFD
            // instead of throwing.
            UTF8Encoding encoding = new UTF8Encoding();

            String constructedString = encoding.GetString(characters);

            return (constructedString);
        }

        private Byte[] StringToUTF8ByteArray(String pXmlString)
        {
            // GetBytes returns only the encoded characters, with no byte order mark in front.
            UTF8Encoding encoding = new UTF8Encoding();

            Byte[] byteArray = encoding.GetBytes(pXmlString);

            return byteArray;
        }

        #endregion
    }
}
