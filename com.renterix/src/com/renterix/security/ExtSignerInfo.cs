using System;
using System.Security.Cryptography.Pkcs;
using com.renterix.security.asn1processor;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using com.renterix.security.Mensajes;
using com.renterix.security;

namespace com.renterix.security
{
    /// <summary>
    /// Clase que contiene la información y métodos de los firmantes de un SignedComponent.
    /// </summary>
    public class ExtSignerInfo
    {
        private SignerInfo signerInfo;
        private ObjectIdentifier digestEncryptionAlgorithm;
        /// <summary>
        /// The string fields start empty, not null. binayEncryptedDigest stays null until an
        /// encrypted digest is actually parsed.
        /// </summary>
        private String encryptedDigest = string.Empty;
        private byte[] binayEncryptedDigest;
        private String deEncryptionDigest = string.Empty;
        private VerifySignerInfo resultVerifySignerInfo;

        /// <summary>
        /// Atributo SignerInfo
        /// Información de los firmantes del SignedComponent
        /// </summary>
        public System.Security.Cryptography.Pkcs.SignerInfo SignerInfo
        {
            get { return this.signerInfo; }
            set { this.signerInfo = value; }
        }

        /// <summary>
        /// Atributo Certificate
        /// Información extendida del Certificado del firmante.
        /// </summary>
        public ExtX509Certificate2 Certificate
        {
            // Each read imports the signer certificate's raw bytes into a new object, so every
            // call returns a separate instance. It throws if SignerInfo or its Certificate is
            // null.
            get
            {
                ExtX509Certificate2 cert = new ExtX509Certificate2(SignerInfo.Certificate.RawData);
                return cert;
            }
        }

        /// <summary>
        /// Atributo DigestEncryptionAlgorithm
        /// OID del algoritmo de encriptado del resumen del componente.
        /// </summary>
        public ObjectIdentifier DigestEncryptionAlgorithm
        {
            get { return this.digestEncryptionAlgorithm; }
            set { this.digestEncryptionAlgorithm = value; }
        }

        /// <summary>
        /// Atributo EncryptedDigest
        /// Resumen encriptado del componente.
        /// </summary>
        public String EncryptedDigest
        {
            get { return this.encryptedDigest; }
            set { this.encryptedDigest = value; }
        }

        /// <summary>
        /// Atributo BinayEncryptedDigest
        /// Resumen encriptado del componente en binario.
        /// </summary>
        public byte[] BinayEncryptedDigest
        {
            get { return this.binayEncryptedDigest; }
            set { this.binayEncryptedDigest = value; }
        }

        /// <summary>
        /// Atributo DeEncryptionDigest
        /// Resumen del componente, es el resultado de la función hash aplicada al contenrio del mismo.
        /// </summary>
        public String DeEncryptionDigest
        {
            get { return this.deEncryptionDigest; }
            set { this.deEncryptionDigest = value; }
        }

        public VerifySignerInfo ResultVerifySignerInfo
        {
            get { return this.resultVerifySignerInfo; }
            set { this.resultVerifySignerInfo = value; }
        }

        //Variables privadas
        private asn1processor.Oid oid = new asn1processor.Oid();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="si">SignerInfo referente al firmante</param>
        /// <param name="asn1SignerInfo">Bloque Asn1 con la información del firmante</param>
        public ExtSignerInfo(SignerInfo si, Asn1Node asn1SignerInfo)
        {
            // Must exist before the two checks below, because their handlers write into it.
            this.resultVerifySignerInfo = new VerifySignerInfo();
            // Any failure while reading the digest is rethrown as ArgumentException with message
            // 990001. This ends construction before either check runs.
            try
            {
                this.signerInfo = si;
                // Without an ASN.1 block, the algorithm OID, its name and the digest are set to
                // empty strings rather than left null. BinayEncryptedDigest stays null.
                if (asn1SignerInfo != null)
                {
                    GetEncryptedDigest(asn1SignerInfo);
                }
                else
                {
                    this.digestEncryptionAlgorithm = new ObjectIdentifier();
                    this.digestEncryptionAlgorithm.Oid = string.Empty;
                    this.digestEncryptionAlgorithm.Name = string.Empty;
                    this.encryptedDigest = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // 990001 Error al obtener Resumen Encriptado: 
                throw new ArgumentException(BaseImp.GetResult(Literales._990001(ex.Message)).Description);
            }

            ///Comprobar CheckSignature
            try
            {
                // Passing true verifies only the signature value and skips certificate validation.
                // A failure is recorded, not thrown, so the hash check below still runs.
                signerInfo.CheckSignature(true);
                this.resultVerifySignerInfo.ResultCheckSignature = true;
                // 990002 La firma es correcta
                this.resultVerifySignerInfo.TextResultCheckSignature = BaseImp.GetResult(Literales._990002).Description;                
            }
            catch (Exception ex)
            {
                this.resultVerifySignerInfo.ResultCheckSignature = false;
                // 990003 Error comprobación firma. 
                this.resultVerifySignerInfo.TextResultCheckSignature = BaseImp.GetResult(Literales._990003(ex.Message)).Description;
            }


            ///Comprobar CheckHash
            try
            {
                // Runs regardless of the signature result. Its success or failure is stored
                // alongside that result.
                signerInfo.CheckHash();              
                this.resultVerifySignerInfo.ResultCheckHash = true;
                // 990004 El hash es correcto
                this.resultVerifySignerInfo.TextResultCheckHash = BaseImp.GetResult(Literales._990004).Description;
            }
            catch (Exception ex)
            {
                this.resultVerifySignerInfo.ResultCheckHash = false;
                // 990005 Error comprobación CheckHash.
                // El hash es erroneo
                this.resultVerifySignerInfo.TextResultCheckHash = this.resultVerifySignerInfo.TextResultCheckSignature = BaseImp.GetResult(Literales._990005(ex.Message)).Description;
            }
        }


        /// <summary>
        /// Recuperar información del valor de los atributos
        /// </summary>
        /// <param name="values">Valores de los atributos</param>
        /// <returns></returns>
        public static string GetValueAttribute(AsnEncodedDataCollection values)
        {
            // Joins the decoded text of every value with CRLF and adds no trailing separator. For
            // example, values "A" and "B" give "A\r\nB". A value that decodes to no text is shown
            // as the hex of its raw encoding instead. An empty collection returns an empty string.
            string strValue = string.Empty;

            foreach (AsnEncodedData attribute in values)
            {
                ///Decodificar el atributo a través del Asn1Reader
                Asn1Node asn1 = new Asn1Node();
                asn1.LoadData(attribute.RawData);
                string result = asn1.GetDataStr(false);
                if (result == string.Empty)
                    result = Asn1Util.ToHexString(asn1.GetRawData());
                if (strValue != string.Empty)
                    strValue += "\r\n";
                strValue += result;
            }

            return strValue;
        }

        /// <summary>
        /// Recuperar Digest Encriptado del contenido
        /// </summary>
        /// <param name="asn1"></param>
        private void GetEncryptedDigest(Asn1Node asn1)
        {
            //Buscar el algoritmo de encriptado.
            this.digestEncryptionAlgorithm = new ObjectIdentifier();

            // Walks the SignerInfo fields by shape. It skips the version (a one-byte INTEGER) and
            // the issuer/serial SEQUENCE of two children. A SEQUENCE that starts with an OID is
            // taken as the algorithm only when the next sibling is an OCTET STRING, which holds
            // the encrypted digest. If several pairs match, the last one wins. If none match, the
            // digest strings stay empty.
            for (int i = 0; i < asn1.ChildNodeCount; i++)
            {
                //Versión
                Asn1Node child = asn1.GetChildNode(i);
                if (child.Tag == Asn1Tags.INTEGER && child.DataLength == 1) { }
                else
                {
                    //Emisor y número de serie
                    if ((child.Tag == Asn1Tags.SEQUENCE) && (child.ChildNodeCount == 2) && (child.GetChildNode(0).Tag == Asn1Tags.SEQUENCE) && (child.GetChildNode(1).Tag == Asn1Tags.INTEGER)) { }
                    else
                    {
                        if (child.Tag == Asn1Tags.SEQUENCE && child.GetChildNode(0) != null && child.GetChildNode(0).Tag == Asn1Tags.OBJECT_IDENTIFIER && asn1.GetChildNode(i + 1) != null && asn1.GetChildNode(i + 1).Tag == Asn1Tags.OCTET_STRING)
                        {
                            // encryptedDigest keeps the hex text of the OCTET STRING. The byte
                            // form is converted from that text, so both always describe the same
                            // value.
                            this.digestEncryptionAlgorithm.Oid = child.GetChildNode(0).GetDataStr(false).Trim();
                            this.digestEncryptionAlgorithm.Name = oid.GetOidName(this.digestEncryptionAlgorithm.Oid);
                            ///Coger el hash encriptado
                            this.encryptedDigest = asn1.GetChildNode(i + 1).GetDataStr(false).Trim();
                            ///Pasar el hash encriptado a bytes.
                            this.binayEncryptedDigest = Asn1Util.HexStrToBytes(this.encryptedDigest);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recuperar Hash encriptado a través del RSA
        /// </summary>
        /// <param name="dataencryptedDigest"></param>
        /// <param name="publicKey"></param>
        /// <returns></returns>
        private byte[] GetRSAHashEncryptedDigest(byte[] dataencryptedDigest, PublicKey publicKey)
        {
            byte[] descriptedEncryptedHash = null;

            RSACryptoServiceProvider sprov = new RSACryptoServiceProvider();
            RSAPKCS1SignatureDeformatter deformatter = new RSAPKCS1SignatureDeformatter(sprov);

            return descriptedEncryptedHash;
        }
    }  
}
