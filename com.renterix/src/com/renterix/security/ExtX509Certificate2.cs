/*
 * Wraps an X.509 certificate loaded from its bytes and turns its extensions into readable text.
 * Public methods scan the Extensions collection for a given OID and pass that extension's raw DER
 * bytes to an internal formatter. Each formatter walks the tree built by Asn1Node and builds
 * labelled lines from descriptions obtained through BaseImp.GetResult(Literales...).
 * ParseExtension is the general dispatcher: it picks one formatter per extension OID and falls
 * back to a hex dump. GetPurposes, GetCRLDistritution, GetBases and GetAlternativeName reuse the
 * same formatters for a single extension kind, while IsRecognizedHardwareCertificate and
 * IsRegisterCertificate return 1 or 0 by matching certificate policy OIDs. Most public methods
 * rewrap any exception as an ArgumentException whose text comes from Literales._990006.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Collections;
using System.Resources;
using System.Globalization;

using com.renterix.security.asn1processor;
using com.renterix.exceptions;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Permite acceder a los principales atributos de un certificado Digital.
    /// 
    /// Contiene métodos para acceder a los principales atributos de un certificado Digital.
    /// 
    /// En este apartado se describen todos los métodos disponibles.
    /// </summary>
    public class ExtX509Certificate2 : X509Certificate2
    {
        #region Variables privadas

        /// <summary>
        /// OID strings for the extensions this class handles. Each is compared with
        /// Extension.Oid.Value using C# string equality, which is ordinal, so only the exact dotted
        /// form matches.
        /// </summary>
        private string constcRLDistributionPoints = "2.5.29.31";
        private string certificatePolicies = "2.5.29.32";
        private string keyUsage = "2.5.29.15";
        private string extKeyUsage = "2.5.29.37";
        private string basicConstraints = "2.5.29.19";
        private string subjectKeyIdentifier = "2.5.29.14";
        private string subjectAltName = "2.5.29.17";
        private string issuerAltName = "2.5.29.18";
        private string authorityKeyIdentifier = "2.5.29.35";
        /// <summary>
        /// ParseExtension sends all eight Netscape OIDs from here down to
        /// GetTextNetScapeCertTypeFromAsn1, which then branches again on the same OID value to
        /// choose its output.
        /// </summary>
        private string netscapecerttype = "2.16.840.1.113730.1.1";
        private string netscapesslservername = "2.16.840.1.113730.1.12";
        private string netscapecomment = "2.16.840.1.113730.1.13";
        private string netscapebaseurl = "2.16.840.1.113730.1.2";
        private string netscaperevocationurl = "2.16.840.1.113730.1.3";
        private string netscapecarevocationurl = "2.16.840.1.113730.1.4";
        private string netscapecertrenewalurl = "2.16.840.1.113730.1.7";
        private string netscapecapolicyurl = "2.16.840.1.113730.1.8";
        private string authorityInfoAccess = "1.3.6.1.5.5.7.1.1";
        /// <summary>
        /// Shared helper whose GetOidName turns a dotted OID into a display name. Every formatter
        /// that shows OID names calls it.
        /// </summary>
        private Oid oid = new Oid();
        /// <summary>
        /// Parse tree used only by GetSignature, which reloads it with the whole certificate on
        /// each call. The formatters each build their own local Asn1Node instead.
        /// </summary>
        private Asn1Node asn1 = new Asn1Node();

        //Razon por la que existe CRUCIAL
        //
        //Para poder filtrar en las extensiones del certificado se dispone de extensiones tipadas que 
        //nos permiten obtener las propiedades relevantes.
        //El problema viene a la hora de determinar el tipo de extensiones que va a haber para cada certificado,
        //ya a la hora de hacer el cast de un tipo determinado si falta alguna propiedad el cast no se hace por
        //intentar acceder a el atributo que no esta en la instancia del Object definido del cast, 
        //por tanto hemos de comprobar compronbar si son el tipo que queremos mediando la comprobacion del nombre
        private string nombreObjX509BasicConstraintsExtension = "X509BasicConstraintsExtension";//OID=2.5.29.19  
        /// <summary>
        /// These names are compared with GetType().Name in ParseExtension before casting. If an
        /// extension object's runtime type name differs, that OID branch is skipped and the
        /// extension continues to the later branches, ending in the hex dump.
        /// </summary>
        private string nombreObjX509SubjectKeyIdentifierExtension = "X509SubjectKeyIdentifierExtension";//OID=2.5.29.14
        #endregion

        /// <summary>
        /// Carga el certificado de sus bytes (DER o PEM). Como Import, no admite datos vacíos
        /// (el constructor base los aceptaría dejando un certificado vacío).
        /// </summary>
        public ExtX509Certificate2(byte[] rawData) : base(rawData)
        {
            // This check runs only after the base constructor has already processed the same
            // bytes. Any exception the base constructor raises for this input therefore surfaces
            // before this ArgumentException.
            if (rawData == null || rawData.Length == 0)
                throw new ArgumentException("Array may not be empty or null.", "rawData");
        }

        #region Métodos heredados

        /// <summary>
        /// Devuelve la firma del certificado
        /// </summary>
        /// <returns>La firma del certificado</returns>
        public string GetSignature()
        {
            try
            {
                // Parses the whole DER certificate. Its root is the outer SEQUENCE of
                // tbsCertificate, signatureAlgorithm and signatureValue, so the zero-based path
                // "/2" selects the third child, the signature value.
                this.asn1.LoadData(this.GetRawCertData());

                return this.asn1.GetDescendantNodeByPath("/2").GetDataStr(true);
            }
            catch (Exception ex)
            {
                // Parsing failures and missing nodes both end here as an ArgumentException
                // carrying the 990006 description built from the original message. The original
                // exception object is not attached as the inner exception.
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Devuelve los usos del certificado
        /// </summary>
        /// <returns>Los usos del certificado</returns>
        public string GetPurposes()
        {
            string purposes = string.Empty;
            // Records whether any key usage extension was seen, so the fallback line after the
            // loop is added only when the certificate has none.
            bool isKeyUsage = false;
            try
            {
                // Text from each matching extension is appended in certificate order. The key
                // usage and extended key usage texts end without a line break, so they run
                // directly into whatever text follows them.
                for (int index = 0; index < this.Extensions.Count; index++)
                {
                    if (this.Extensions[index].Oid.Value == this.keyUsage)
                    {
                        isKeyUsage = true;
                        // Direct cast with no type-name check, unlike ParseExtension. An
                        // InvalidCastException would end in the catch below and surface as an
                        // ArgumentException.
                        X509KeyUsageExtension x509KeyUsageExtension = (X509KeyUsageExtension)this.Extensions[index];
                        purposes = purposes + this.GetTextKeyUsage(x509KeyUsageExtension);
                    }

                    if (this.Extensions[index].Oid.Value == this.extKeyUsage)
                    {
                        purposes = purposes + this.GetTextExtKeyUsageFromAsn1(this.Extensions[index].RawData);
                    }

                    if (this.Extensions[index].Oid.Value == this.basicConstraints)
                    {
                        X509BasicConstraintsExtension x509BasicConstraintsExtension = (X509BasicConstraintsExtension)this.Extensions[index];
                        // Only a basic constraints extension that marks a CA adds a line here; a
                        // non-CA value adds nothing.
                        if (x509BasicConstraintsExtension.CertificateAuthority)
                        {
                            purposes = purposes + BaseImp.GetResult(Literales._990007).Description + "\r\n";
                        }
                    }
                }

                // Example: a certificate with only an extended key usage extension yields its
                // "name (oid)" list followed directly by the 990008 line.
                if (!isKeyUsage)
                {
                    purposes = purposes + BaseImp.GetResult(Literales._990008).Description + "\r\n";
                }
                
                return purposes;
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Devuelve la ruta del certificado
        /// </summary>
        /// <returns>El texto con la ruta del certificado</returns>
        public string GetRoute()
        {
            // Joins the distinguished-name strings of Issuer and Subject from the base class with
            // " -> ". Nothing is parsed, so this cannot throw for a loaded certificate.
            return this.Issuer + " -> " + this.Subject;
        }
        /// <summary>
        /// Devuelve la lista de puntos de publicación
        /// </summary>
        /// <returns>La lista de puntos de publicación</returns>
        public string GetCRLDistritution()
        {
            string texto = string.Empty;
            try
            {
                // Each match assigns rather than appends. If several CRL distribution point
                // extensions exist, only the last one's text is returned, and with none the result
                // is an empty string.
                for (int index = 0; index < this.Extensions.Count; index++)
                {
                    if (this.Extensions[index].Oid.Value == this.constcRLDistributionPoints)
                    {
                        texto = this.GetCRLDistritutionFromAsn1(this.Extensions[index].RawData);
                    }
                }
                return texto;
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Devuelve la relación de las bases
        /// </summary>
        /// <returns>La relación de las bases</returns>
        public string GetBases()
        {
            string texto = string.Empty;
            try
            {
                // Same pattern as GetCRLDistritution: the last certificate policies extension
                // wins, and a certificate without one yields an empty string.
                for (int index = 0; index < this.Extensions.Count; index++)
                {
                    if (this.Extensions[index].Oid.Value == this.certificatePolicies)
                    {
                        texto = this.GetBasesFromAsn1(this.Extensions[index].RawData);
                    }                    
                }
                return texto;
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Verifica si el OID de políticas de certificado(certificatePolicies) 
        /// del certificado,se encuenta dentro de la lista de OID de políticas
        /// disponibles.
        /// </summary>
        /// <returns>El valor booleano acorde con el resultado de la comprobación</returns>
        public int IsRecognizedHardwareCertificate()
        {
            // Returns 1 or 0 as an int, not a bool. Any parsing or resource failure is rewrapped
            // like the other public methods.
            try
            {
                //Variable que contendra los valores de las extensiones de certificado que esten en el formato
                //de OID de políticas de certificado (certificatePolicies) que tenga el certificado
                string e = string.Empty;

                //Empezamos con el for para hacer las comprobacioens
                for (int index = 0; index < this.Extensions.Count; index++)
                {
                    // Within each policies extension, walks two levels: the root sequence, then
                    // each PolicyInformation. It collects the children that are OBJECT IDENTIFIERs
                    // (universal tag 6), which are the policy identifiers. Qualifier OIDs sit
                    // deeper and are not reached.
                    if (this.Extensions[index].Oid.Value == this.certificatePolicies)
                    {
                        Asn1Node asn1 = new Asn1Node();
                        asn1.LoadData(this.Extensions[index].RawData);

                        int indexNode0 = 0;
                        for (indexNode0 = 0; indexNode0 < asn1.ChildNodeCount; indexNode0++)
                        {
                            Asn1Node n = asn1.GetChildNode(indexNode0);
                            int indexNode1 = 0;
                            for (indexNode1 = 0; indexNode1 < n.ChildNodeCount; indexNode1++)
                            {
                                Asn1Node b = n.GetChildNode(indexNode1);
                                if (b.Tag == 6)
                                {
                                    // Every collected OID is followed by ';'. Example: policies
                                    // 1.2.3 and 4.5 give "1.2.3;4.5;", which Split turns into
                                    // "1.2.3", "4.5" and a trailing empty element.
                                    e = e + b.GetDataStr(false).Trim() + ";";
                                }
                            }
                        }
                    }
                }
                //vamos a buscar si hay recepcion de OID de políticas de certificado (certificatePolicies ) que 
                //correspondan a lo que nos ha salido con comprobaciones en la extensión de certificado
                //y si se encuentra el tipo de certificado correspondiente
                string[] oidValues = e.Split(';');

                // Split returns at least one element even for an empty string. This block
                // therefore runs whenever the loop above completed without an exception.
                if (oidValues.Length > 0)
                {
                    System.Globalization.CultureInfo Culture = System.Globalization.CultureInfo.CurrentCulture;
                    // Setting the static Culture on the OIDS resource class affects every later
                    // lookup through that class, not only this call.
                    OIDS.Culture = Culture;
                    // With createIfNotExists and tryParents set, GetResourceSet loads the entries
                    // for the current culture, falling back to parent cultures. Each entry's value
                    // is treated as one recognised policy OID.
                    IDictionaryEnumerator enumerator = OIDS.ResourceManager.GetResourceSet(Culture, true, true).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current != null)
                        {
                            string valorIterador = ((DictionaryEntry)enumerator.Current).Value.ToString();
                            for (int iterador = 0; iterador < oidValues.Length; iterador++)
                            {
                                // Exact string comparison. The first resource entry equal to any
                                // collected OID returns 1 immediately; 0 is returned only after
                                // every entry has been compared.
                                if (oidValues[iterador] == valorIterador)
                                {
                                    return 1;
                                }
                            }
                        }
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Verifica que el certificado sea de certificado de registro
        /// </summary>
        /// <returns>El valor booleano acorde con el resultado de la verificación</returns>
        public int IsRegisterCertificate()
        {
            try
            {
                int marcaRegistro = 0;

                // recorremos las extensiones del certificado que se recibe
                for (int index = 0; index < this.Extensions.Count; index++)
                {
                    // Each pass wraps the same raw bytes in a new instance and formats extension
                    // index through ParseExtension. The test therefore runs on the text
                    // ParseExtension produces, not on the DER bytes.
                    ExtX509Certificate2 extensiones = new ExtX509Certificate2(base.RawData);
                    Extension extension = extensiones.ParseExtension(index);
                    // For a policies extension that text comes from GetBasesFromAsn1, which writes
                    // policy identifiers as dotted strings, so Contains can find the fixed OID
                    // there. The first such extension sets the result to 1 and stops the loop.
                    if (extension.ExtnID == "2.5.29.32" && extension.ExtnValue.Contains("1.3.6.1.4.1.17276.0.1.1.1"))
                    {
                        marcaRegistro = 1;

                        break;
                    }
                }

                return marcaRegistro;
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Devuelve los nombres alterativos del propietario del certificado
        /// </summary>
        /// <returns>El texto con los nombres alternativos del propietario del certificado</returns>
        public string GetAlternativeName()
        {
            string texto = string.Empty;
            try
            {
                for (int index = 0; index < this.Extensions.Count; index++)
                {
                    // Only subjectAltName is read here; issuerAltName is formatted only through
                    // ParseExtension. If the extension occurs more than once, the last one wins.
                    if (this.Extensions[index].Oid.Value == this.subjectAltName)
                    {
                        texto = this.GetTexAltNameFromAsn1(this.Extensions[index].RawData);
                    }   
                }
                return texto;
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }
        }
        /// <summary>
        /// Devuelve el algoritmo de hash de la firma del certificado
        /// </summary>
        /// <returns>El algoritmo de hash de la firma del certificado</returns>
        public string GetHashAlgorithm()
        {
            // Returns the fixed text "SHA1". The certificate's signature algorithm is not read.
            return "SHA1";
        }
        /// <summary>
        /// Devuelve los datos de la extensión
        /// </summary>
        /// <param name="index">El código de la extensión</param>
        /// <returns>La extensión del tipo "Extension"</returns>
        public Extension ParseExtension(int index)
        {
            Asn1Node asn1 = new Asn1Node();
            Extension extension = new Extension();

            try
            {
                // An index outside 0..Extensions.Count-1 throws from the collection indexer, and
                // the catch below turns that into an ArgumentException.
                extension.Critical = this.Extensions[index].Critical;
                extension.ExtnID = this.Extensions[index].Oid.Value;
                extension.ExtnName = this.Extensions[index].Oid.FriendlyName;
                // Empty default. Every branch below overwrites it, so the value is never left
                // empty unless a formatter itself returns an empty string.
                extension.ExtnValue = string.Empty;

                // Branches are tested in order and the first match wins. An OID not listed in any
                // branch reaches the final else and is shown as hex.
                if (this.Extensions[index].Oid.Value == this.keyUsage)
                {
                    // Cast without the type-name check used for the subject key identifier and
                    // basic constraints branches. A failed cast is rewrapped by the catch.
                    X509KeyUsageExtension x509KeyUsageExtension = (X509KeyUsageExtension)this.Extensions[index];
                    extension.ExtnValue = this.GetTextKeyUsage(x509KeyUsageExtension);
                }
                else if (this.Extensions[index].Oid.Value == this.extKeyUsage)
                {
                    extension.ExtnValue = this.GetTextExtKeyUsageFromAsn1(this.Extensions[index].RawData);
                }
                else if (this.Extensions[index].Oid.Value == this.authorityKeyIdentifier)
                {
                    extension.ExtnValue = this.GetTextAuthorityKeyIdentifierFromAsn1(this.Extensions[index].RawData);
                }
                else if (this.Extensions[index].Oid.Value == this.netscapecerttype
                    || this.Extensions[index].Oid.Value == this.netscapesslservername
                    || this.Extensions[index].Oid.Value == this.netscapecomment
                    || this.Extensions[index].Oid.Value == this.netscapebaseurl
                    || this.Extensions[index].Oid.Value == this.netscaperevocationurl
                    || this.Extensions[index].Oid.Value == this.netscapecarevocationurl
                    || this.Extensions[index].Oid.Value == this.netscapecertrenewalurl
                    || this.Extensions[index].Oid.Value == this.netscapecapolicyurl)
                {
                    // Passes the OID along because one formatter serves all eight Netscape
                    // extensions and branches on it.
                    extension.ExtnValue = this.GetTextNetScapeCertTypeFromAsn1(this.Extensions[index].RawData, this.Extensions[index].Oid.Value);
                }
                else if (this.Extensions[index].Oid.Value == this.subjectAltName
                         || this.Extensions[index].Oid.Value == this.issuerAltName)
                {
                    // Subject and issuer alternative names share one formatter because both are
                    // encoded as a sequence of general names.
                    extension.ExtnValue = this.GetTexAltNameFromAsn1(this.Extensions[index].RawData);
                }
                else if (this.Extensions[index].GetType().Name == this.nombreObjX509SubjectKeyIdentifierExtension
                         && this.Extensions[index].Oid.Value == this.subjectKeyIdentifier)
                {
                    X509SubjectKeyIdentifierExtension x509SubjectKeyIdentifierExtension = 
                        (X509SubjectKeyIdentifierExtension)this.Extensions[index];
                    // The framework property already gives the identifier as a hex string, so no
                    // ASN.1 parsing is needed here.
                    extension.ExtnValue = x509SubjectKeyIdentifierExtension.SubjectKeyIdentifier;
                }
                else if (this.Extensions[index].Oid.Value == this.constcRLDistributionPoints)
                {
                    extension.ExtnValue = this.GetCRLDistritutionFromAsn1(this.Extensions[index].RawData);
                }
                else if (this.Extensions[index].Oid.Value == this.certificatePolicies)
                {
                    extension.ExtnValue = this.GetBasesFromAsn1(this.Extensions[index].RawData);
                }
                else if (this.Extensions[index].GetType().Name == this.nombreObjX509BasicConstraintsExtension
                         && this.Extensions[index].Oid.Value == this.basicConstraints)
                {
                    X509BasicConstraintsExtension x509BasicConstraintsExtension = 
                        (X509BasicConstraintsExtension)this.Extensions[index];
                    extension.ExtnValue = this.GetTextBasicConstraints(x509BasicConstraintsExtension);
                }
                else if (this.Extensions[index].Oid.Value == this.authorityInfoAccess)
                {
                    extension.ExtnValue = this.GetAuthorityInfoAccessFromAsn1(this.Extensions[index].RawData);
                }
                else
                {
                    // Fallback for every OID not handled above, including the guarded branches
                    // whose type-name check failed.
                    extension.ExtnValue = this.GetTextFreeExtension(this.Extensions[index].RawData);
                }
            }
            catch (Exception ex)
            {
                throw new System.ArgumentException(BaseImp.GetResult(Literales._990006(ex.Message)).Description);
            }

            return extension;
        }
        #endregion

        #region GetText

        /// <summary>
        /// obtiene el contenido de la extensión de RawData en hexadecimal
        /// </summary>
        private string GetTextFreeExtension(byte[] freeExtensionBytes)
        {
            string texto = string.Empty;

            // The bytes are parsed and re-serialised through Asn1Node before hex conversion. Input
            // the parser cannot load raises an exception, which ParseExtension rewraps, instead of
            // producing text.
            Asn1Node asn1FreeExtension = new Asn1Node();
            asn1FreeExtension.LoadData(freeExtensionBytes);

            texto = Asn1Util.ToHexString(asn1FreeExtension.GetRawData());

            return texto;
        }

        /// <summary>
        /// Devuelve los datos de la extensión AuthorityInfoAccess del  certificado
        /// </summary>
        /// <param name="authorityInfoAccessBytes">Los datos de las extensiones AuthorityInfoAccess del certificado</param>
        /// <returns>Los datos de la extensión AuthorityInfoAccess del  certificado</returns>
        internal string GetAuthorityInfoAccessFromAsn1(byte[] authorityInfoAccessBytes)
        {
            string texto = string.Empty;

            Asn1Node asn1AuthorityaInfoAccess = new Asn1Node();
            asn1AuthorityaInfoAccess.LoadData(authorityInfoAccessBytes);
            // Each child of the root sequence is one AccessDescription, numbered from 1 in the
            // output. For example, the second one is labelled "[2]". This header text is a fixed
            // Spanish string rather than a Literales description.
            for (int index = 0; index < asn1AuthorityaInfoAccess.ChildNodeCount; index++)
            {
                int indexAux = index + 1;
                texto = texto + "[" + indexAux.ToString() + "]" + " Acceso a información de autoridad" + "\r\n";

                Asn1Node asn1AccessMethod = asn1AuthorityaInfoAccess.GetChildNode(index);

                for (int index2 = 0; index2 < asn1AccessMethod.ChildNodeCount; index2++)
                {
                    // Tag 6 is the accessMethod OID, shown by name. Tag 134 (0x86,
                    // context-specific [6] primitive) is a URI accessLocation, shown as text.
                    // Location children with any other tag add no line.
                    if (asn1AccessMethod.GetChildNode(index2).Tag == 6)
                    {
                        texto = texto + BaseImp.GetResult(Literales._990010).Description + "=";
                        texto = texto + this.oid.GetOidName(asn1AccessMethod.GetChildNode(index2).GetDataStr(false)) + "\r\n";
                    }
                    else if (asn1AccessMethod.GetChildNode(index2).Tag == 134)
                    {
                        texto = texto + BaseImp.GetResult(Literales._990011).Description + ":\r\n";
                        texto = texto + BaseImp.GetResult(Literales._990012).Description + "=";
                        texto = texto + asn1AccessMethod.GetChildNode(index2).GetDataStr(false) + "\r\n";
                    }
                }
            }
            return texto;
        }
        /// <summary>
        /// Devuelve los datos de la extensión CRLDistributionPoints de un  certificado
        /// </summary>
        /// <param name="crlBytes">Los datos de la extensión CRLDistributionPoints del certificado</param>
        /// <returns>Un texto con la información de la extensión CRLDistritution</returns>
        internal string GetCRLDistritutionFromAsn1(byte[] crlBytes)
        {
            string texto = string.Empty;
            Asn1Node asn1CrlDistributionPoint = new Asn1Node();
            asn1CrlDistributionPoint.LoadData(crlBytes);

            // Each root child is one DistributionPoint. It gets a numbered header followed by
            // three fixed label lines before its names are listed.
            for (int index = 0; index < asn1CrlDistributionPoint.ChildNodeCount; index++)
            {
                int indexAux = index + 1;
                texto = texto + "[" + indexAux.ToString() + "]";
                texto = texto + " " + BaseImp.GetResult(Literales._990013).Description + "\r\n";
                texto = texto + " " + BaseImp.GetResult(Literales._990014).Description + ":\r\n";
                texto = texto + " " + BaseImp.GetResult(Literales._990015).Description + ":\r\n";

                // The path descends from the i-th DistributionPoint through its [0]
                // distributionPoint and [0] fullName wrappers to the list of general names. For
                // example, the second point uses "/1/0/0" and is labelled "[2]".
                Asn1Node asn1DistributionPoint = asn1CrlDistributionPoint.GetDescendantNodeByPath("/" + index.ToString() + "/0/0");

                for (int index2 = 0; index2 < asn1DistributionPoint.ChildNodeCount; index2++)
                {
                    Asn1Node asn1 = asn1DistributionPoint.GetDescendantNodeByPath("/" + index2.ToString());
                    // Tag 134 (0x86) is a URI name, written on one line. Tag 164 (0xA4,
                    // context-specific [4] constructed) is a directory name whose child "/0" is
                    // the Name sequence.
                    if (asn1.Tag == 134)
                    {
                        texto = texto + " " + BaseImp.GetResult(Literales._990012).Description + "=" + asn1.GetDataStr(false) + "\r\n";
                    }
                    else if (asn1.Tag == 164)
                    {
                        texto = texto + " " + BaseImp.GetResult(Literales._990016).Description + ":\r\n";
                        for (int index3 = 0; index3 < asn1.GetDescendantNodeByPath("/0").ChildNodeCount; index3++)
                        {
                            // For RDN set k, "/0/k/0/0" is the attribute type OID and "/0/k/0/1"
                            // its value. Only the first attribute of each set is read, and each
                            // set yields one "name:value" line.
                            string OID_Aux = asn1.GetDescendantNodeByPath("/0/" + index3.ToString() + "/0/0").GetDataStr(false).Trim();
                            string nombreOID_Aux = this.oid.GetOidName(OID_Aux);

                            string atributo_Aux = asn1.GetDescendantNodeByPath("/0/" + index3.ToString() + "/0/1").GetDataStr(false).Trim();
                            texto = texto + " " + nombreOID_Aux + ":" + atributo_Aux + "\r\n";
                        }
                    }
                }
            }
            return texto;
        }
        /// <summary>
        /// Devuelve los datos de las fases de publicación del certificado
        /// </summary>
        /// <param name="basesBytes">Los datos de las fases de publicación del certificado</param>
        /// <returns>Un texto con la información de la extensión CertificatePolicies</returns>
        internal string GetBasesFromAsn1(byte[] basesBytes)
        {
            string texto = string.Empty;
            Asn1Node asn1Bases = new Asn1Node();
            asn1Bases.LoadData(basesBytes);
            // Root children are PolicyInformation sequences, each numbered from 1 with the 990017
            // label.
            for (int index = 0; index < asn1Bases.ChildNodeCount; index++)
            {
                int indexAux = index + 1;
                texto = texto + "[" + indexAux.ToString() + "]";
                texto = texto + " " + BaseImp.GetResult(Literales._990017).Description + ":\r\n";

                Asn1Node asn1CertificatePolicies = asn1Bases.GetChildNode(index);
                for (int index2 = 0; index2 < asn1CertificatePolicies.ChildNodeCount; index2++)
                {
                    Asn1Node asn1CertificatePolicy = asn1CertificatePolicies.GetChildNode(index2);
                    // A tag 6 child is the policy identifier, written as its trimmed dotted
                    // string; IsRegisterCertificate searches this text. A tag 48 child is the
                    // sequence of policy qualifiers.
                    if (asn1CertificatePolicy.Tag == 6)
                    {
                        texto = texto + BaseImp.GetResult(Literales._990018).Description + "=";
                        texto = texto + asn1CertificatePolicy.GetDataStr(false).Trim() + "\r\n";
                    }
                    else if (asn1CertificatePolicy.Tag == 48)
                    {
                        for (int index3 = 0; index3 < asn1CertificatePolicy.ChildNodeCount; index3++)
                        {
                            int indexAux3 = index3 + 1;
                            // Qualifiers carry both the policy number and the qualifier number.
                            // For example, the second qualifier of the first policy is labelled
                            // "[1,2]".
                            texto = texto + "[" + indexAux.ToString() + "," + indexAux3.ToString() + "]";
                            texto = texto + " " + BaseImp.GetResult(Literales._990019).Description + "=\r\n";

                            Asn1Node asn1PolicyQualifierInfo = asn1CertificatePolicy.GetChildNode(index3);
                            for (int index4 = 0; index4 < asn1PolicyQualifierInfo.ChildNodeCount; index4++)
                            {
                                Asn1Node asn1QualifierSorOrQualifier = asn1PolicyQualifierInfo.GetChildNode(index4);
                                // The qualifier id OID is shown by name. A tag 22 (IA5String)
                                // qualifier is written as plain text. A tag 48 qualifier is a
                                // structured notice, walked below. Both non-OID branches use the
                                // 990022 label.
                                if (asn1QualifierSorOrQualifier.Tag == 6)
                                {
                                    string OID_Aux = asn1QualifierSorOrQualifier.GetDataStr(false).Trim();
                                    string nombreOID_Aux = this.oid.GetOidName(OID_Aux);

                                    texto = texto + BaseImp.GetResult(Literales._990020).Description + "=";
                                    texto = texto + nombreOID_Aux + "\r\n";
                                }
                                else if (asn1QualifierSorOrQualifier.Tag == 22)
                                {
                                    texto = texto + BaseImp.GetResult(Literales._990022).Description + ":";
                                    texto = texto + asn1QualifierSorOrQualifier.GetDataStr(false).Trim() + "\r\n";
                                }
                                else if (asn1QualifierSorOrQualifier.Tag == 48)
                                {
                                    texto = texto + BaseImp.GetResult(Literales._990022).Description + ":\r\n";
                                    for (int index5 = 0; index5 < asn1QualifierSorOrQualifier.ChildNodeCount; index5++)
                                    {
                                        Asn1Node asn1QualifierID = asn1QualifierSorOrQualifier.GetChildNode(index5);
                                        // Tag 26 (VisibleString) is written as explicit text, and
                                        // tag 48 is a notice reference. Explicit text encoded with
                                        // any other string tag adds no line.
                                        if (asn1QualifierID.Tag == 26 )
                                        {
                                            texto = texto + BaseImp.GetResult(Literales._990023).Description + "=";
                                            texto = texto + asn1QualifierID.GetDataStr(false).Trim() + "\r\n";
                                        }
                                        else if (asn1QualifierID.Tag == 48 )
                                        {
                                            for (int index6 = 0; index6 < asn1QualifierID.ChildNodeCount; index6++)
                                            {
                                                Asn1Node asn1QualifierImplicitData = asn1QualifierID.GetChildNode(index6);
                                                // Inside the reference, an IA5String is written with
                                                // the 990024 and 990025 labels. The nested sequence
                                                // holds notice numbers, of which only the first
                                                // child is shown, and only when it is an INTEGER
                                                // (tag 2).
                                                if (asn1QualifierImplicitData.Tag == 22)
                                                {
                                                    texto = texto + BaseImp.GetResult(Literales._990024).Description + ":\r\n";
                                                    texto = texto + BaseImp.GetResult(Literales._990025).Description + "=" + asn1QualifierImplicitData.GetDataStr(false) + "\r\n";
                                                }
                                                else if (asn1QualifierImplicitData.Tag == 48 )
                                                {
                                                    if( asn1QualifierImplicitData.GetChildNode(0).Tag == 2)
                                                    {
                                                        texto = texto + BaseImp.GetResult(Literales._990026).Description + "=";
                                                        texto = texto + asn1QualifierImplicitData.GetChildNode(0).GetDataStr(false) + "\r\n";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return texto;
        }
        /// <summary>
        /// Devuelve el texto de KeyUsage formado por los propósitos del  certificado
        /// </summary>
        /// <param name="x509KeyUsageExtension">Los datos de la extensión del certificado</param>
        /// <returns>La cadena con el formato de KeyUsage</returns>
        internal string GetTextKeyUsage(X509KeyUsageExtension x509KeyUsageExtension)
        {
            string purposes = string.Empty;
            // For a flags enum, ToString lists the names of the set flags separated by commas.
            // Each check below looks for one flag name inside that text, and labels are added in
            // the fixed order of the checks, joined with ", ".
            string usage = x509KeyUsageExtension.KeyUsages.ToString();

            // Example: for DigitalSignature | NonRepudiation the result is the 990030 label, ", ",
            // then the 990035 label. A KeyUsages value of None matches no check and gives an empty
            // string.
            if (usage.Contains(X509KeyUsageFlags.CrlSign.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990027).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.DataEncipherment.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990028).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.DecipherOnly.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990029).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.DigitalSignature.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990030).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.EncipherOnly.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990031).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.KeyAgreement.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990032).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.KeyCertSign.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990033).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.KeyEncipherment.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990034).Description;
            }

            if (usage.Contains(X509KeyUsageFlags.NonRepudiation.ToString()))
            {
                if (purposes != string.Empty)
                {
                    purposes = purposes + ", ";
                }
                purposes = purposes + BaseImp.GetResult(Literales._990035).Description;
            }

            return purposes;
        }
        /// <summary>
        /// Devuelve el texto de extKeyUsage del certificado
        /// </summary>
        internal string GetTextExtKeyUsageFromAsn1(byte[] extKeyUsageBytes)
        {
            string purposes = string.Empty;
            Asn1Node asn1ExtendedKeyUsage = new Asn1Node();
            asn1ExtendedKeyUsage.LoadData(extKeyUsageBytes);
            // Each OID child becomes "name (dotted OID)", with entries joined by ", ". For
            // example, two usages give "A (x), B (y)", where A and B come from GetOidName. Non-OID
            // children are skipped, and no line break is added.
            for (int index = 0; index < asn1ExtendedKeyUsage.ChildNodeCount; index++)
            {
                Asn1Node asn1 = asn1ExtendedKeyUsage.GetChildNode(index);
                if (asn1.Tag == 6)
                {
                    if (purposes != string.Empty)
                    {
                        purposes = purposes + ", ";
                    }
                    purposes = purposes + this.oid.GetOidName(asn1.GetDataStr(false));
                    purposes = purposes + " (" + asn1.GetDataStr(false) + ")";
                }
            }
            return purposes;
        }
        /// <summary>
        /// Devuelve el texto con los datos de subjectAltName o issuerAltName del  certificado
        /// </summary>
        /// <param name="subjectAltNameBytes">Los datos de subjectAltName o issuerAltName del  certificado</param>
        /// <returns>El texto con los nombres alternativos del propietario o emisor del certificado</returns>
        internal string GetTexAltNameFromAsn1(byte[] subjectAltNameBytes)
        {
            string texto = string.Empty;
            Asn1Node asn1SubjectAltName = new Asn1Node();
            asn1SubjectAltName.LoadData(subjectAltNameBytes);

            for (int index = 0; index < asn1SubjectAltName.ChildNodeCount; index++)
            {
                Asn1Node nodoOtherName = asn1SubjectAltName.GetChildNode(index);
                // Tag 160 (0xA0) is an otherName: child 0 is its type OID, shown by name, and
                // child 1 is an explicit [0] wrapper whose first child holds the value. Tag 129
                // (0x81) is an email name whose bytes are decoded as UTF-8. Tag 164 is a directory
                // name.
                if (nodoOtherName.Tag == 160)
                {
                    if (nodoOtherName.GetChildNode(0) != null)
                    {
                        texto = texto + this.oid.GetOidName(nodoOtherName.GetChildNode(0).GetDataStr(false).Trim()) + "=";
                    }

                    if (nodoOtherName.GetChildNode(1).GetChildNode(0) != null)
                    {
                        texto = texto + nodoOtherName.GetChildNode(1).GetChildNode(0).GetDataStr(false) + "\r\n";
                    }
                }
                else if (nodoOtherName.Tag == 129)
                {
                    texto = texto + BaseImp.GetResult(Literales._990036).Description + "=";
                    texto = texto + Encoding.GetEncoding("UTF-8").GetString(nodoOtherName.Data) + "\r\n";
                }
                else if (nodoOtherName.Tag == 164)
                {
                    if (nodoOtherName.GetChildNode(0) != null)
                    {
                        texto = texto + BaseImp.GetResult(Literales._990016).Description + ":\r\n";
                        // Passes false so directory attributes appear as "OID.<dotted>" rather
                        // than by name. General name forms with any tag not handled above add no
                        // text.
                        texto = texto + this.GetTextSetOids(nodoOtherName, false);
                    }
                }
            }
            return texto;
        }
        /// <summary>
        /// Devuelve la relación de OID en formato texto 
        /// </summary>
        /// <param name="setOids">Los datos de los OID desde un nodo</param>
        /// <param name="getNameOid">Determina si el OID se muestra como nombre o valor</param>
        /// <returns>La relación de OID en formato texto</returns>
        internal string GetTextSetOids(Asn1Node setOids, bool getNameOid)
        {
            string texto = string.Empty;
            // The first child of setOids is the Name sequence, and each of its children is one RDN
            // set. "/0/0" and "/0/1" address the type and value of that set's first attribute
            // only.
            for (int index = 0; index < setOids.GetChildNode(0).ChildNodeCount; index++)
            {
                Asn1Node setOidNetScapeCertType = setOids.GetChildNode(0).GetChildNode(index);

                if (getNameOid)
                {
                    texto = texto + this.oid.GetOidName(setOidNetScapeCertType.GetDescendantNodeByPath("/0/0").GetDataStr(false).Trim()) + "=";
                }
                else
                {
                    // Example: a set with type 1.2.3 and value X gives "OID.1.2.3=X" here. When
                    // getNameOid is true it gives the GetOidName text followed by "=X".
                    texto = texto + "OID." + setOidNetScapeCertType.GetDescendantNodeByPath("/0/0").GetDataStr(false).Trim() + "=";
                }
                texto = texto + setOidNetScapeCertType.GetDescendantNodeByPath("/0/1").GetDataStr(false).Trim() + "\r\n";
            }
            return texto;
        }
        /// <summary>
        /// Devuelve el texto con los datos de BasicConstraints del  certificado
        /// </summary>
        /// <param name="x509BasicConstraintsExtension">Los datos de BasicConstraints del  certificado</param>
        /// <returns>El texto con los valores de BasicConstraints del certificado</returns>
        internal string GetTextBasicConstraints(X509BasicConstraintsExtension x509BasicConstraintsExtension)
        {
            string texto = string.Empty;
            // Always emits exactly two lines. The first is the CA flag with the 990038 or 990039
            // label. The second is the path length as a number or the 990041 label. Example: a CA
            // with path length 0 gives "<990037>=<990038>" then "<990040>=0".
            if (x509BasicConstraintsExtension.CertificateAuthority)
            {
                texto = texto + BaseImp.GetResult(Literales._990037).Description + "=";
                texto = texto + BaseImp.GetResult(Literales._990038).Description + "\r\n";
            }
            else
            {
                texto = texto + BaseImp.GetResult(Literales._990037).Description + "=";
                texto = texto + BaseImp.GetResult(Literales._990039).Description + "\r\n";
            }

            if (x509BasicConstraintsExtension.HasPathLengthConstraint)
            {
                texto = texto + BaseImp.GetResult(Literales._990040).Description + "=";
                texto = texto + x509BasicConstraintsExtension.PathLengthConstraint.ToString() + "\r\n";
            }
            else if (!x509BasicConstraintsExtension.HasPathLengthConstraint)
            {
                texto = texto + BaseImp.GetResult(Literales._990040).Description + "=";
                texto = texto + BaseImp.GetResult(Literales._990041).Description + "\r\n";
            }
            return texto;
        }
        /// <summary>
        /// Devuelve el texto con los datos de AuthorityKeyIdentifier del  certificado
        /// </summary>
        /// <param name="authorityKeyIdentifierBytes">Los datos de AuthorityKeyIdentifier del  certificado</param>
        /// <returns>El texto con la información de AuthorityKeyIndetifier del certificado</returns>
        internal string GetTextAuthorityKeyIdentifierFromAsn1(byte[] authorityKeyIdentifierBytes)
        {
            string texto = string.Empty;
            Asn1Node asn1AuthorityKeyIdentifier = new Asn1Node();
            asn1AuthorityKeyIdentifier.LoadData(authorityKeyIdentifierBytes);
            for (int index = 0; index < asn1AuthorityKeyIdentifier.ChildNodeCount; index++)
            {
                Asn1Node asn1AuthorityKeyIdentifierNode = asn1AuthorityKeyIdentifier.GetChildNode(index);
                if (asn1AuthorityKeyIdentifierNode != null)
                {
                    // Tag 128 (0x80) is the key identifier. Tag 161 (0xA1) is the authority
                    // certificate issuer. Tag 130 (0x82) is the serial number, appended without a
                    // trailing line break. Children with other tags add nothing.
                    if (asn1AuthorityKeyIdentifierNode.Tag == 128)
                    {
                        texto = texto + BaseImp.GetResult(Literales._990021).Description + "=";
                        texto = texto + asn1AuthorityKeyIdentifierNode.GetDataStr(false).Trim() + "\r\n";
                    }
                    else if (asn1AuthorityKeyIdentifierNode.Tag == 161)
                    {
                        texto = texto + BaseImp.GetResult(Literales._990042).Description + ":\r\n";
                        Asn1Node asn1AuthorityCertNode = new Asn1Node();
                        asn1AuthorityCertNode = asn1AuthorityKeyIdentifierNode.GetChildNode(0);
                        if (asn1AuthorityCertNode != null)
                        {
                            texto = texto + BaseImp.GetResult(Literales._990016).Description + ":\r\n";
                            // The child passed here is a general name; GetTextSetOids reads that
                            // node's first child as the Name. True selects OID display names
                            // instead of the "OID." form.
                            texto = texto + this.GetTextSetOids(asn1AuthorityCertNode, true);
                        }
                    }
                    else if (asn1AuthorityKeyIdentifierNode.Tag == 130)  // Serial Number
                    {
                        texto = texto + BaseImp.GetResult(Literales._990043).Description + "=" + asn1AuthorityKeyIdentifierNode.GetDataStr(false).Trim();
                    }
                }
            }
            return texto;
        }
        /// <summary>
        /// Devuelve el texto con los datos de NetScapeCertType del certificado
        /// </summary>
        /// <param name="netscapecerttypeBytes">Los datos de NetScapeCertType del  certificado</param>
        /// <param name="oidNetScapeCert">El tipo de OID de la extensión</param>
        /// <returns>El texto con los tipos incluidos en NetScapeCertType</returns>
        internal string GetTextNetScapeCertTypeFromAsn1(byte[] netscapecerttypeBytes, string oidNetScapeCert)
        {
            string texto = string.Empty;
            Asn1Node asn1NetScapeCertType = new Asn1Node();
            asn1NetScapeCertType.LoadData(netscapecerttypeBytes);
            if (oidNetScapeCert == this.netscapecerttype)
            {
                // Reads the first data byte of the parsed value as a binary digit string,
                // left-padded with '0' to eight characters. Each position then stands for one type
                // bit, most significant first.
                string nbinary = Asn1Util.ToBinary(asn1NetScapeCertType.Data[0]);
                nbinary = nbinary.PadLeft(8, '0');
                // Example: a padded string "10100000" has '1' at positions 0 and 2, giving the
                // 990044 label, then ", S/MIME". That is followed by the raw data text in
                // parentheses.
                if (nbinary.Substring(0, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + BaseImp.GetResult(Literales._990044).Description;
                }
                if (nbinary.Substring(1, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + BaseImp.GetResult(Literales._990045).Description;
                }
                if (nbinary.Substring(2, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + "S/MIME";
                }
                if (nbinary.Substring(3, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + BaseImp.GetResult(Literales._990046).Description;
                }
                // Position 4 of the padded string is never tested, so that bit never adds a label.
                if (nbinary.Substring(5, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + BaseImp.GetResult(Literales._990047).Description;
                }
                if (nbinary.Substring(6, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + BaseImp.GetResult(Literales._990048).Description;
                }
                if (nbinary.Substring(7, 1) == "1")
                {
                    if (texto != string.Empty)
                    {
                        texto = texto + ", ";
                    }
                    texto = texto + BaseImp.GetResult(Literales._990049).Description;
                }
                // After the labels the node's trimmed data string is appended in parentheses. The
                // result is never empty for this OID, even when no bit is set.
                texto = texto + " (" + asn1NetScapeCertType.GetDataStr(false).Trim() + ")";
            }
            else if (oidNetScapeCert == this.netscapesslservername)
            {
                // The remaining Netscape OIDs each return the trimmed data text of the root node
                // unchanged. An OID outside this chain yields an empty string.
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            else if (oidNetScapeCert == this.netscapecomment)
            {
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            else if (oidNetScapeCert == this.netscapebaseurl)
            {
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            else if (oidNetScapeCert == this.netscaperevocationurl)
            {
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            else if (oidNetScapeCert == this.netscapecarevocationurl)
            {
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            else if (oidNetScapeCert == this.netscapecertrenewalurl)
            {
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            else if (oidNetScapeCert == this.netscapecapolicyurl)
            {
                texto = texto + asn1NetScapeCertType.GetDataStr(false).Trim();
            }
            return texto;
        }
        #endregion
    }
}
