#region Using
using System;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using com.renterix.security.asn1processor;
#endregion

namespace com.renterix.security
    {
#region PKCS7

    /// <summary>
    /// Clase que te permite manejar PKCS7
    /// </summary>
    public class PKCS7
        {
        #region struct
        /// <summary>
        /// The content-type OIDs are private constants and are never read inside this class.
        /// </summary>
        private const string pkcs7 = "1.2.840.113549.1.7";
        private const string data = "1.2.840.113549.1.7.1";
        private const string signedData = "1.2.840.113549.1.7.2";
        private const string envelopedData = "1.2.840.113549.1.7.3";
        private const string signedAndEnvelopedData = "1.2.840.113549.1.7.4";
        private const string digestData = "1.2.840.113549.1.7.5";
        private const string encryptedData = "1.2.840.113549.1.7.6";
        private const string dataWithAttributes = "1.2.840.113549.1.7.7";
        private const string encryptedPrivateKeyInfo = "1.2.840.113549.1.7.8";

        /// <summary>
        /// Both arrays are rebuilt by GetCertificates and GetSignerInfos on every construction, so
        /// they stay the same length as the collections in sc.
        /// </summary>
        private ExtX509Certificate2[] certificados;
        private ExtSignerInfo[] firmantes;


        #endregion struct

        /// <summary>
        /// public method for get the signedcms contains in pkcs7
        /// </summary>
        public SignedCms Sc
            { get { return sc; } set { sc = value; } }
        /// <summary>
        /// public method for get a collection of Certificates
        /// </summary>
        public ExtX509Certificate2[] Certificates
            { get { return certificados; } set { certificados = value; } }
        /// <summary>
        /// Get a value to checking if contentinfo is empty 
        /// </summary>
        public bool Detached
            { get { return sc.Detached; } }
        /// <summary>
        /// public method for get a ContentInfo contains in pkcs7
        /// </summary>
        public ContentInfo ContentInfo
            { get { return sc.ContentInfo; } }
        /// <summary>
        /// public method for get a collection of signerinfos
        /// </summary>
        public ExtSignerInfo[] SignerInfos
            { get { return firmantes; } set { firmantes = value; } }

        /// <summary>
        /// SignedCms contains in pkcs7
        /// </summary>
        SignedCms sc = new SignedCms();

        /// <summary>
        /// Constructor with PKCS7 and content data
        /// </summary>
        /// <param name="binaryPKCS7">PKCS7 Data</param>
        /// <param name="binaryContent">Content Data</param>
        public PKCS7(byte[] binaryPKCS7, byte[] binaryContent)
            {
            // Any failure while decoding or walking the tree is rethrown as ArgumentException
            // carrying only the message text, so the original exception type and stack are lost to
            // callers.
            try
                {
                //check if exist content define and we should load
                if (binaryContent != null)
                    {
                    // With content supplied the SignedCms is built as detached, so Decode expects
                    // a signature without embedded data and checks it against binaryContent.
                    ContentInfo contentInfo = new ContentInfo(binaryContent);
                    sc = new SignedCms(contentInfo, true);
                    }

                // Decode must run before GetCertificates and Encode, because both read state that
                // only exists after decoding.
                sc.Decode(binaryPKCS7);

                //Obtenemos los objetos de certificado
                GetCertificates();

                //cargamos el Asn1 desde la clase SignedCms
                //para obtener los nodos firmantes (signerinfos)
                byte[] pkcs7Generate = sc.Encode();
                // The tree is rebuilt from sc.Encode() rather than from the input bytes, so the
                // signer nodes come from the library's own re-encoding of the structure.
                Asn1Node asn1 = new Asn1Node();
                asn1.LoadData(pkcs7Generate);

                //mtodo para mirar los signer info
                GetSignerInfos(asn1);

                }
            catch (Exception ex)
                {
                // Both constructors wrap errors the same way, so callers can catch
                // ArgumentException for any unreadable input.
                throw new ArgumentException(BaseImp.GetResult(Mensajes.Literales._990055(ex.Message)).Description);
                }
            }

        /// <summary>
        /// Constructor with PKCS7 data
        /// </summary>
        /// <param name="binaryPKCS7">pkcs7 binary data</param>
        public PKCS7(byte[] binaryPKCS7) : this(binaryPKCS7, null)
            {
            }

        /// <summary>
        /// Constructor with asn1 data
        /// </summary>
        /// <param name="asn1PKCS7">pkcs7 asn1 data</param>
        public PKCS7(Asn1Node asn1PKCS7)
            {
            try
                {
                // This constructor never attaches external content, so a detached signature loaded
                // here has no data to verify against.
                sc = new SignedCms();
                // The node is re-serialised with GetRawData so SignedCms decodes the same bytes
                // the tree was loaded from.
                sc.Decode(asn1PKCS7.GetRawData());
                //Obtenemos los objetos de certificado
                GetCertificates();

                //mtodo para mirar los signer info
                GetSignerInfos(asn1PKCS7);
                }
            catch (Exception ex)
                {
                throw new ArgumentException(BaseImp.GetResult(Mensajes.Literales._990055(ex.Message)).Description);
                }
            }

        /// <summary>
        /// Método que se comprueba la integridad de la firma PKCS7
        /// </summary>
        /// <param name="verifySignatureOnly">Indica si la firma y la huella digital son las únicas comprobaciones efectuadas en la firma.</param>
        /// <returns>bool</returns>
        public bool CheckGlobalSignature(bool verifySignatureOnly,ref string menssageError)
            {
            // The result only becomes true when CheckSignature returns without throwing.
            bool signatureCorrect = false;

            try
                {
                // CheckSignature reports failure by throwing, so success and failure are told
                // apart by the catch alone.
                sc.CheckSignature(verifySignatureOnly);
                signatureCorrect = true;
                }
            catch(Exception ex)
                {
                // menssageError is written only on failure and keeps whatever the caller passed in
                // on success.
                menssageError = ex.Message;
                signatureCorrect = false;
                }
            
            return signatureCorrect;
            }

        /// <summary>
        /// Método que se comprueba la integridad de la firma PKCS7
        /// </summary>
        /// <param name="verifySignatureOnly">Indica si la firma y la huella digital son las únicas comprobaciones efectuadas en la firma.</param>
        /// <returns>bool</returns>
        public bool CheckGlobalSignatureWithContent(bool verifySignatureOnly, ref string menssageError,byte[] binaryContent,byte[] binaryPKCS7)
            {
            // Unlike CheckGlobalSignature, this works on a fresh detached SignedCms and leaves sc
            // untouched.
            bool signatureCorrect = false;

            try
                {
                // binaryContent is the signed data itself, so a detached signature can be checked
                // against external content.
                ContentInfo contentInfo = new ContentInfo(binaryContent);
                SignedCms signedCms = new SignedCms(contentInfo, true);

                signedCms.Decode(binaryPKCS7);

                signedCms.CheckSignature(verifySignatureOnly);
                signatureCorrect = true;
                }
            catch (Exception ex)
                {
                menssageError = ex.Message;
                signatureCorrect = false;
                }

            return signatureCorrect;
            }

        /// <summary>
        /// Comprueba que el pkcs7 es correcto
        /// </summary>
        /// <param name="binaryData">Buffer de data</param>
        /// <returns>Boolean</returns>
        public bool IsCorrectAsn1(byte[] binaryData)
            {
            // Only the parse is tested here; binaryData is never checked for being PKCS7 in
            // particular.
            Asn1Node asn1Test = new Asn1Node();

            asn1Test.LoadData(binaryData);

            // A null or zero-length Data on the root is taken to mean the bytes did not parse into
            // a node.
            if ((asn1Test.Data == null) || (asn1Test.Data.Length == 0))
                {
                return false;
                }

            return true;

            }

        #region private methods
        /// <summary>
        /// Load a collection of signerinfo 
        /// </summary>
        void GetSignerInfos(Asn1Node asn1)
            {
            //Lo instanciamos al numero de firmantes que contiene el PKCS#7
            SignerInfos = new ExtSignerInfo[sc.SignerInfos.Count];

            //cargamos los nodos desde el árbol del asn1
            Asn1Node nodosSignerInfo = GetAsn1SignerInfos(asn1);

            //por cada firmante
            for (int i = 0; i < sc.SignerInfos.Count; i++)
                {
                // If no signer set is found in the tree, each ExtSignerInfo is built with a null
                // node.
                Asn1Node nodeSignerInfo = null;
                if (nodosSignerInfo != null)
                    nodeSignerInfo = nodosSignerInfo.GetChildNode(i);

                // Signers are paired by position, so the i-th child of the found set must match
                // sc.SignerInfos[i].
                SignerInfos[i] = new ExtSignerInfo(sc.SignerInfos[i], nodeSignerInfo);
                }
            }

        /// <summary>
        /// public method for get a collection of Certificates
        /// </summary>
        void GetCertificates()
            {
            // The array is sized from sc.Certificates, so an encoding with no certificates gives
            // an empty array, not null.
            Certificates = new ExtX509Certificate2[sc.Certificates.Count];

            for (int i = 0; i < sc.Certificates.Count; i++)
                {
                // Each certificate is re-imported from its raw bytes into the extended type rather
                // than wrapped.
                ExtX509Certificate2 certificateX = new ExtX509Certificate2(sc.Certificates[i].RawData);
                Certificates[i] = certificateX;
                }
            }

        /// <summary>
        /// Método que devuelve los Signer Infos del Asn1
        /// en función del tipo de bigInt.
        /// </summary>
        /// <param name="asn1"></param>
        /// <returns></returns>
        Asn1Node GetAsn1SignerInfos(Asn1Node asn1)
            {
            // When several candidate sets match, the last one in the walk wins.
            Asn1Node foundNodeSignerInfo = null;

            // Only direct children of the root that are [0] holding one SEQUENCE are searched,
            // which is where the signed content sits under the content type.
            for (int i = 0; i < asn1.ChildNodeCount; i++)
                {
                Asn1Node node = asn1.GetChildNode(i);

                if (node.Tag == 0xA0 && node.ChildNodeCount == 1 && node.GetChildNode(0).Tag == 0x30)
                    {
                    Asn1Node subnode = node.GetChildNode(0);
                    for (int j = 0; j < subnode.ChildNodeCount; j++)
                        {
                        Asn1Node subNode = subnode.GetChildNode(j);

                        // A one-byte INTEGER is the version field, skipped here.
                        if (subNode.Tag == 0x02 && subNode.DataLength == 1)
                            {
                            //es un SignedCMS => sin firma
                            continue;
                            }

                        // A SET whose first grandchild is an OID is the digest algorithm set, not
                        // the signers.
                        if (subNode.Tag == 0x31 && (subNode.ChildNodeCount == 1) && (subNode.GetChildNode(0).GetChildNode(0) != null) && (subNode.GetChildNode(0).GetChildNode(0).Tag == 0x06))
                            {
                            //ok, es una firma limpia
                            continue;
                            }

                        // A two-element SEQUENCE is the encapsulated content info, skipped.
                        if (subNode.Tag == 0x30 && subNode.ChildNodeCount == 2)
                            {
                            continue;
                            }

                        // Context tag [0] here holds the certificates, skipped.
                        if (subNode.Tag == 0xA0)
                            {
                            continue;
                            }

                        // A SET whose first grandchild is an INTEGER is taken as the signer set,
                        // since each signer opens with its version number.
                        if (subNode.Tag == 0x31 && subNode.ChildNodeCount >= 1 && subNode.GetChildNode(0).GetChildNode(0) != null && subNode.GetChildNode(0).GetChildNode(0).Tag == 0x02)
                            {
                            foundNodeSignerInfo = subNode;
                            }
                        }
                    }
                }

            return foundNodeSignerInfo;
            }

        /// <summary>
        /// Método que devuelve los Signer Infos del Asn1 en función del tipo de bigInt,
        /// metodo necesario para los pkcs7 con longitud indefinida
        /// </summary>
        /// <param name="binaryData">pkcs7 binary</param>
        /// <returns></returns>
        Asn1Node Asn1SignerInfosIndefiniteLenght(byte[] binaryData)
            {
            //el siguiente signerinfo
            Asn1Node signerInfoNode = new Asn1Node();

            // Non-null start values make the reset below fire on the first pass.
            Asn1Node nodeSignerInfo = new Asn1Node();

            Asn1Node certificate = new Asn1Node();
            Asn1Node certificates = new Asn1Node();

            // counter is incremented but never read.
            int counter = 0;
            //recorremos el buffer de byte de atras hacia delante
            for (int i = binaryData.Length - 1; i >= 0; i--)
                {
                //inicializamos el subBuffer asta donde esta posicionado
                int lon = (binaryData.Length - i);
                // Each pass copies the tail from i to the end, so the total copying grows with the
                // square of the length; a 10,000-byte input copies about fifty million bytes.
                byte[] subBindata = new byte[lon];

                //copiamos el buffer asta donde estamos posicionado actualmente
                Buffer.BlockCopy(binaryData, i, subBindata, 0, lon);

                //cargamos el buffer en un asn1
                Asn1Node asn1sub = new Asn1Node();
                // Parsing a tail that starts mid-structure may give a partial node; the tag tests
                // below rely only on the first byte read.
                asn1sub.LoadData(subBindata);


                //comprobamos que el signerInfoNode no tiene datos cargados dentro, 
                //esto sucede si ya se ha recorrido la parte entera de un signer info
                //reseteamos los nodos añadiendo en el buffer.
                if (nodeSignerInfo != null && certificate != null && certificates != null)
                    {
                    // The reset happens only once all three slots are filled.
                    counter++;
                    nodeSignerInfo = null;
                    certificate = null;
                    certificates = null;
                    }

                //si en la lectura del asn1 encontramos un nodo de firma lo enlazamos
                //con el nodo general de los signer info, me valgo del ONMO del signerinfo
                if (asn1sub.Tag == 0x31)
                    {
                    nodeSignerInfo = asn1sub;
                    }

                //si en la lectura del asn1 encontramos un nodo de firma lo enlazamos
                //con el nodo general de los signer info, me valgo del ONMO del signerinfo
                if (asn1sub.Tag == 0x06)
                    {
                    certificate = asn1sub;
                    }

                //si en la lectura del asn1 encontramos un nodo de firma lo enlazamos
                //con el nodo general de los signer info, me valgo del ONMO del signerinfo,
                //primero compruebo que no este vacio el nodo y no tenga datos, luego
                //en el 04 es la estructura del cerificate.
                if (asn1sub.IsEmptyData == false && asn1sub.Tag == 0x04)
                    if (asn1sub.Data.Length >= 128)
                        {
                        certificates = asn1sub;
                        }
                }

            // The returned node is the empty one created at the start; the nodes found in the loop
            // are never attached to it.
            return signerInfoNode;
            }
        #endregion
        }
#endregion PKCS7

#region ObjectIdentifier
    /// <summary>
    /// Class with the OID 
    /// </summary>
    public class ObjectIdentifier
        {

        /// <summary>
        /// Both fields are plain holders with no check that the name matches the OID.
        /// </summary>
        private string oid;

        private string name;

        /// <summary>
        /// OID public property
        /// </summary>
        public string Oid
            {
            get { return oid; }
            set { oid = value; }
            }

        /// <summary>
        /// Get the name of Oid
        /// </summary>
        public string Name
            {
            get { return name; }
            set { name = value; }
            }
        
        /// <summary>
        /// constructor
        /// </summary>
        public ObjectIdentifier() { }

        }
#endregion ObjectIdentifier
    }
