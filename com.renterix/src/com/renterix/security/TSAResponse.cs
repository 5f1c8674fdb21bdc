using System;
using com.renterix.security.asn1processor;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Contiene toda la información de una respuesta en formato RFC 3161 obtenida desde una TSA.
    /// </summary>
    public sealed class TSAResponse
    {
        /// <summary>
        /// Status part of a TSA response. It starts as unknown status, empty text and unknown
        /// failure, so a response that was never parsed does not report success.
        /// </summary>
        public class PKIStatusInfo
        {
            private PKIStatus status = PKIStatus.unknown;
            private String statusString = string.Empty;
            private PKIFailureInfo failInfo = PKIFailureInfo.unknown;

            public PKIStatus Status
            {
                get { return this.status; }
                set { this.status = value; }
            }

            public String StatusString
            {
                get { return this.statusString; }
                set { this.statusString = value; }
            }

            public PKIFailureInfo FailInfo
            {
                get { return this.failInfo; }
                set { this.failInfo = value; }
            }
        }
        /// <summary>
        /// Every TimeStampResp must contain a status code from this list
        /// </summary>
        public enum PKIStatus
        {
            /// <summary>
            /// Valor desconocido del PKIStatus
            /// </summary>
            unknown = -1,
            /// <summary>
            /// you got what you asked for
            /// </summary>
            granted = 0,
            /// <summary>
            /// you got what you asked for with some additional comment
            /// </summary>
            grantedWithMods = 1,
            /// <summary>
            /// you don't get it, more information elsewhere in the message
            /// </summary>
            rejection = 2,
            /// <summary>
            /// the request is being handled, try again later
            /// </summary>
            waiting = 3,
            /// <summary>
            /// the request failed, but was due to a warning of a revocation or similar event
            /// </summary>
            revocationWarning = 4
        };

        /// <summary>
        /// De próxima definición:
        /// When the TimeStamp failure information is add to the PKIStatusInfo failInfo field, it is coded as per the ASN.1 bit string.
        /// These are CMP failure bit fields and are compatible only on a bit basis. 
        /// For interoperability, a TSA must not rely on other implementations understanding any bits other than those defined above.
        /// Every TimeStampResp may contain one of these failure codes if things go wrong.
        /// </summary>
        public enum PKIFailureInfo
        {
            /// <summary>
            /// Valor desconocido del PKIFailureInfo
            /// </summary>
            unknown = -1,
            /// <summary>
            /// unrecognized or unsupported Algorithm Identifier
            /// </summary>
            badAlg = 0,
            /// <summary>
            /// the data submitted has the wrong format
            /// </summary>
            badRequest = 2,
            /// <summary>
            /// the TSA discovered the request format was out of bounds
            /// </summary>
            badDataFormat = 5,
            /// <summary>
            /// the TSA's time source is not available
            /// </summary>
            timeNotAvailable = 14,
            /// <summary>
            /// the requested TSA policy is not supported by the TSA
            /// </summary>
            unacceptedPolicy = 15,
            /// <summary>
            /// the requested extension is not supported by the TSA
            /// </summary>
            unacceptedExtension = 16,
            /// <summary>
            /// the additional information requested could not be understood or is not available
            /// </summary>
            addInfoNotAvailable = 17,
            /// <summary>
            /// the request cannot be handled due to system failure
            /// </summary>
            systemFailure = 25
        };


        private PKIStatusInfo status;
        private TimeStampToken timeStampToken;

        private Oid oid = new Oid();

        /// <summary>
        /// Constructor
        /// </summary>
        public TSAResponse()
        {
            // Status is created in every constructor, so it is never null after construction.
            // TimeStampToken stays null until a granted response is parsed.
            status = new PKIStatusInfo();
        }

        /// <summary>
        /// Constructor.
        /// Parsea el contenido de un bloque Asn1 para crear un objeto del tipo TSAResponse con el PKIStatus y el TimeStampToken (si éste
        /// ha sido generado).
        /// </summary>
        /// <param name="asn1">Bloque asn1 con el contenido de la respuesta TSA</param>
        public TSAResponse(Asn1Node asn1) : this()
        {
            // A TimeStampResp holds the status and at most one optional token. A node that is not
            // a SEQUENCE, or that has more than two children, is rejected with 990060 before any
            // parsing.
            if (asn1.Tag != Asn1Tags.SEQUENCE || asn1.ChildNodeCount > 2)
            {
                throw new ArgumentException(BaseImp.GetResult(Literales._990060).Description);
            }

            // Any failure while reading the status or the token is rethrown as ArgumentException
            // with 990058 and the inner message.
            try
            {
                GetStatus(asn1);

                // The token is parsed only for granted or grantedWithMods. For every other status,
                // TimeStampToken stays null even if a second child is present.
                if ((status.Status == PKIStatus.granted) || (status.Status == PKIStatus.grantedWithMods))
                {
                    // Path "/1" is the second child of the response, the one that follows
                    // PKIStatusInfo.
                    Asn1Node tstAsn1 = asn1.GetDescendantNodeByPath("/1");
                    this.timeStampToken = new TimeStampToken(tstAsn1);
                }
            }
            catch(Exception ex)
            {
                //No se ha podido obtener los resultados de la TSA. {0}
                throw new ArgumentException(BaseImp.GetResult(Literales._990058(ex.Message)).Description);
            }
        }

        /*
         * 
                TimeStampResp ::= SEQUENCE  {
                status                  PKIStatusInfo,
                  timeStampToken          TimeStampToken     OPTIONAL  }        
                    
                PKIStatusInfo ::= SEQUENCE {
                status          PKIStatus,
                statusString    PKIFreeText     OPTIONAL,
                failInfo        PKIFailureInfo  OPTIONAL  }
                
                PKIStatus ::= INTEGER {
                granted                (0),
                -- you got exactly what
                                  -- you asked for
                grantedWithMods        (1),
                -- you got something like what you asked for
                rejection              (2),
                -- you don't get it, more information elsewhere in the message
                waiting                (3),
                -- the request hasn't been granted yet, but will be soon
                revocationWarning      (4),
                -- this message contains a warning that a revocation is imminent
                revocationNotification (5)
                -- notification that a revocation has occurred }
         
                PKIFailureInfo ::= BIT STRING {
                badAlg(0),
                          -- unrecognized or unsupported Algorithm Identifier
                badRequest(2),
                -- transaction not permitted or supported
                badDataFormat(5),
                          -- the data submitted has the wrong format
                timeNotAvailable(14),
                          -- the TSA's time source is not available
                unacceptedPolicy(15),
                          -- the requested TSA policy is not supported by the TSA
                unacceptedExtension(16),
                          -- the requested extension is not supported by the TSA
                addInfoNotAvailable(17),
                          -- the additional information requested could not be understood
                          -- or is not available
                systemFailure(25),
                          -- the request cannot be handled due to system failure  }
        */



        /// <summary>
        /// Recuperar status de la TSA
        /// </summary>
        /// <param name="asn1"></param>
        private void GetStatus(Asn1Node asn1)
        {
            // Only the first content byte of the status INTEGER is read. Values 0 to 4 map to the
            // enum below. Anything else, including 5 (revocationNotification), becomes unknown.
            byte statusAdd = asn1.GetDescendantNodeByPath("/0/0").Data[0];
            //0 = accepted
            //1 = accepted_with_mods
            //2 = rejected
            //3 = not_accepted_now
            //4 = warnings_in_cert
            //5 = revocations_in_cert

            if (statusAdd == 0x00)
                this.status.Status = PKIStatus.granted;
            else if (statusAdd == 0x01)
                this.status.Status = PKIStatus.grantedWithMods;
            else if (statusAdd == 0x02)
                this.status.Status = PKIStatus.rejection;
            else if (statusAdd == 0x03)
                this.status.Status = PKIStatus.waiting;
            else if (statusAdd == 0x04)
                this.status.Status = PKIStatus.revocationWarning;
            else
                this.status.Status = PKIStatus.unknown;

            // StatusString holds the enum name, for example "grantedWithMods", rather than free
            // text from the TSA.
            this.status.StatusString = this.status.Status.ToString();

            // For every status except granted, the first set bit of the failInfo BIT STRING under the
            // status, if present, is matched against the failure bit numbers. Any value without a
            // match maps to unknown.
            if (this.status.Status != PKIStatus.granted)
            {
                Asn1Node failNode = null;
                for (int i = 1; i < asn1.GetDescendantNodeByPath("/0").ChildNodeCount; i++)
                {
                    Asn1Node child = asn1.GetDescendantNodeByPath("/0/" + i);
                    if (child != null && child.Tag != Asn1Tags.SEQUENCE)
                        failNode = child;
                }
                int bit = -1;
                if (failNode != null && failNode.Data != null)
                {
                    for (int i = 0; i < failNode.Data.Length && bit < 0; i++)
                        for (int j = 0; j < 8 && bit < 0; j++)
                            if ((failNode.Data[i] & (0x80 >> j)) != 0)
                                bit = i * 8 + j;
                }
                if (bit == 0)
                    this.status.FailInfo = PKIFailureInfo.badAlg;
                else if (bit == 2)
                    this.status.FailInfo = PKIFailureInfo.badRequest;
                else if (bit == 5)
                    this.status.FailInfo = PKIFailureInfo.badDataFormat;
                else if (bit == 14)
                    this.status.FailInfo = PKIFailureInfo.timeNotAvailable;
                else if (bit == 15)
                    this.status.FailInfo = PKIFailureInfo.unacceptedPolicy;
                else if (bit == 16)
                    this.status.FailInfo = PKIFailureInfo.unacceptedExtension;
                else if (bit == 17)
                    this.status.FailInfo = PKIFailureInfo.addInfoNotAvailable;
                else if (bit == 25)
                    this.status.FailInfo = PKIFailureInfo.systemFailure;
                else
                    this.status.FailInfo = PKIFailureInfo.unknown;
            }
        }


        /// <summary>
        /// Atributo Status
        /// </summary>
        public PKIStatusInfo Status
        {
            get { return this.status; }
            set { this.status = value; }
        }


        /// <summary>
        /// Atributo TimeStampToken
        /// </summary>
        public TimeStampToken TimeStampToken
        {
            get { return this.timeStampToken; }
            set { this.timeStampToken = value; }
        }
    }
}
