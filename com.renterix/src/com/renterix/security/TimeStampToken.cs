using System;
using com.renterix.security.asn1processor;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Representación de la clase TimeStampToken.
    /// </summary>
    public class TimeStampToken : PKCS7
    {
        /*
         * TstInfo ::= SEQUENCE  {
         *      version                      INTEGER  { v1(1) },
         *      policy                       TSAPolicyId,
         *      messageImprint               MessageImprint,
         *      -- MUST have the same value as the similar field in
         *      -- TimeStampReq
         *      serialNumber                 INTEGER,
         *       -- Time-Stamping users MUST be ready to accommodate integers
         *       -- up to 160 bits.
         *       genTime                      GeneralizedTime,
         *       accuracy                     Accuracy                 OPTIONAL,
         *       ordering                     BOOLEAN             DEFAULT FALSE,
         *       nonce                        INTEGER                  OPTIONAL,
         *         -- MUST be present if the similar field was present
         *         -- in TimeStampReq.  In that case it MUST have the same value.
         *       tsa                          [0] GeneralName          OPTIONAL,
         *       extensions                   [1] IMPLICIT Extensions   OPTIONAL  }
         *       -- "Extensions" is the defined in RFC 2459.
         */

        /// <summary>
        /// Atributo Identifier
        /// </summary>
        public ObjectIdentifier Identifier
        {
            get { return this.identifier; }
            set { this.identifier = value; }
        }

        /// <summary>
        /// Atributo policy
        /// </summary>
        public String Policy
        {
            get { return this.policy; }
            set { this.policy = value; }
        }

        /// <summary>
        /// Atributo version
        /// </summary>
        public int Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        /// <summary>
        /// Atributo messageImprint
        /// </summary>
        public MessageImprint MessageImprint
        {
            get { return this.messageImprint; }
            set { this.messageImprint = value; }
        }

        /// <summary>
        /// Atributo serialNumber
        /// </summary>
        public String SerialNumber
        {
            get { return this.serialNumber; }
            set { this.serialNumber = value; }
        }

        /// <summary>
        /// Atributo genTime
        /// </summary>
        public String GenTime
        {
            get { return this.genTime; }
            set { this.genTime = value; }
        }

        /// <summary>
        /// Atributo accuracy
        /// </summary>
        public Accuracy Accuracy
        {
            get { return this.accuracy; }
            set { this.accuracy = value; }
        }

        /// <summary>
        /// Atributo ordering
        /// </summary>
        public Boolean Ordering
        {
            get { return this.ordering; }
            set { this.ordering = value; }
        }

        /// <summary>
        /// Atributo nonce
        /// </summary>
        public int Nonce
        {
            get { return this.nonce; }
            set { this.nonce = value; }
        }

        /// <summary>
        /// Atributo extensions
        /// </summary>
        public Extension[] Extensions
        {
            get { return this.extensions; }
            set { this.extensions = value; }
        }

        /// <summary>
        /// Atributo tsa: los campos del nombre de la TSA (directoryName)
        /// </summary>
        public Extension[] Tsa
        {
            get { return this.tsa; }
            set { this.tsa = value; }
        }

        //Variables privadas
        private Oid oid = new Oid();

        /// <summary>
        /// These are the defaults kept when the TSTInfo lacks a field: empty strings, a version and
        /// nonce of 0, and ordering false.
        /// </summary>
        private ObjectIdentifier identifier = null;
        private int version;
        private String policy = string.Empty;
        private MessageImprint messageImprint = null;
        private String serialNumber = string.Empty;
        private String genTime = string.Empty;
        private Accuracy accuracy = null;
        private Boolean ordering = false;
        private int nonce = 0;
        private Extension[] extensions = null;
        private Extension[] tsa = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binaryData"></param>
        public TimeStampToken(Byte[] binaryData) : base(binaryData)
        {
            // Parsing runs after the PKCS7 base constructor, because it reads Sc. A parse failure
            // throws ArgumentException with 990057.
            GetTimeStampTokenFromAsn1();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="asn1"></param>
        public TimeStampToken(Asn1Node asn1) : base(asn1)
        {
            GetTimeStampTokenFromAsn1();
        }


        /// <summary>
        /// Crear un TimeStampToken desde el Asn1
        /// </summary>
        public void GetTimeStampTokenFromAsn1()
        {
            // Every parse error becomes an ArgumentException with 990057 and the inner message.
            try
            {
                // The helper objects are recreated on each call, so calling this again discards
                // earlier results. Tsa and Extensions are replaced only when a matching block is found.
                this.messageImprint = new MessageImprint();
                this.accuracy = new Accuracy();
                this.identifier = new ObjectIdentifier();
                Extensions eExtensions = new Extensions();

                //Variables para la carga del asn1
                Asn1Node contentTimestamp = new Asn1Node();
                Boolean genTimeRead = false;
                
                //OID
                this.identifier.Oid = this.Sc.ContentInfo.ContentType.Value;
                // Identifier holds the content type OID and its table name. The TSTInfo is then
                // read by tag, not position: a one-byte INTEGER sets the version, a longer INTEGER
                // the serial number, an OID the policy, and a GeneralizedTime the gen time.
                this.identifier.Name = oid.GetOidName(this.Identifier.Oid);
                
                //Contenido
                contentTimestamp.LoadData(this.Sc.ContentInfo.Content);
                //Cada uno de las sequencias ( son 9)
                for (int i = 0; i < contentTimestamp.ChildNodeCount; i++)
                {
                    //Nonce
                    if (contentTimestamp.GetChildNode(i).Tag == Asn1Tags.INTEGER && genTimeRead)
                        this.nonce = BytesToInt32(contentTimestamp.GetChildNode(i).Data);
                    //Version
                    else if (contentTimestamp.GetChildNode(i).Tag == Asn1Tags.INTEGER && contentTimestamp.GetChildNode(i).Data.Length == 1)
                        this.version = Convert.ToInt32(contentTimestamp.GetChildNode(i).GetDataStr(false).Trim());
                    //Policy Identifier
                    else if (contentTimestamp.GetChildNode(i).Tag == Asn1Tags.OBJECT_IDENTIFIER)
                        this.policy = contentTimestamp.GetChildNode(i).GetDataStr(false).Trim();
                    //Message Imprint
                    else if (contentTimestamp.GetChildNode(i).Tag == Asn1Tags.SEQUENCE)
                    {
                        // Every SEQUENCE child is read as a MessageImprint. A later SEQUENCE
                        // overwrites values taken from an earlier one.
                        Asn1Node asn1 = contentTimestamp.GetChildNode(i);
                        for (int j = 0; j < asn1.ChildNodeCount; j++)
                        {
                            // A child whose first child is an OID gives the hash algorithm. An
                            // OCTET STRING child gives the hashed message.
                            if (asn1.GetChildNode(j).GetChildNode(0) != null && asn1.GetChildNode(j).GetChildNode(0).Tag == Asn1Tags.OBJECT_IDENTIFIER)
                            {
                                this.messageImprint.HashAlgorithm = asn1.GetChildNode(j).GetChildNode(0).GetDataStr(false).Trim();
                                // HashAlgorithm ends up holding the table name, not the dotted
                                // OID. The OID itself is not kept.
                                this.messageImprint.HashAlgorithm = oid.GetOidName(this.messageImprint.HashAlgorithm);
                            }
                            else if (asn1.GetChildNode(j).Tag == Asn1Tags.OCTET_STRING)
                            {
                                this.messageImprint.HashedMessage = asn1.GetChildNode(j).GetDataStr(false).Trim();
                                // HashedMessage is hex text, and the byte array is converted from
                                // it, so both hold the same digest.
                                this.messageImprint.BinaryHashedMessage = Asn1Util.HexStrToBytes(this.messageImprint.HashedMessage);
                            }
                        }
                    }
                    //Serial
                    else if (contentTimestamp.GetChildNode(i).Tag == Asn1Tags.INTEGER && contentTimestamp.GetChildNode(i).Data.Length > 1)
                        this.serialNumber = contentTimestamp.GetChildNode(i).GetDataStr(false).Trim();
                    //Gen time
                    else if (contentTimestamp.GetChildNode(i).Tag == Asn1Tags.GENERALIZED_TIME)
                    {
                        this.genTime = contentTimestamp.GetChildNode(i).GetDataStr(false).Trim();
                        genTimeRead = true;
                    }
                    //Tsa
                    else if (contentTimestamp.GetChildNode(i).Tag == 0xA0)
                    {
                        // Inside the 0xA0 child, only a 0xA4 node (directoryName) whose first child
                        // is a SEQUENCE is used, and that SEQUENCE is read as the TSA name's fields.
                        // If there are several matches, the last one wins. If there are none, Tsa
                        // keeps its earlier value.
                        Asn1Node asn1 = contentTimestamp.GetChildNode(i);
                        for (int j = 0; j < asn1.ChildNodeCount; j++)
                        {
                            Asn1Node asn1Extensions = asn1.GetChildNode(j);
                            //Extensiones
                            if (asn1Extensions.Tag == 0xA4 && asn1Extensions.GetChildNode(0) != null && asn1Extensions.GetChildNode(0).Tag == Asn1Tags.SEQUENCE)
                            {
                                this.tsa = eExtensions.GetExtensions(asn1Extensions.GetChildNode(0));
                            }
                        }
                    }
                    //Extensions
                    else if (contentTimestamp.GetChildNode(i).Tag == 0xA1)
                        this.extensions = OCSPResponse.ReadExtensions(contentTimestamp.GetChildNode(i));
                }
                this.accuracy = null;
                this.ordering = false;
            }
            catch (Exception ex)
            {
                //No se ha podido obtener información del TimeStampToken: {0}
                throw new ArgumentException(BaseImp.GetResult(Literales._990057(ex.Message)).Description);
            }
        }

        private static int BytesToInt32(Byte[] data)
        {
            int value = 0;
            foreach (Byte b in data)
                value = unchecked((value << 8) | b);
            return value;
        }
    }
}
