using com.renterix.security;
using com.renterix.security.Mensajes;
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace com.renterix.security
{
    public class ASN1PKCS7Imp : ASN1BaseImp
    {
        protected PKCS7 pkcs7 = null;

        public ASN1CertificateX509Imp cX509 = new ASN1CertificateX509Imp();

        private OCSPCommunication ConnectLdap;

        /**
         * <b>Descripción: </b>
         * <br>El método DecodeBase64, permite decodificar una cadena en base64.</br>
         * @param base64 Los datos del sobre digital codificados en base64.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si ha decodificado correctamente.</li>
         * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se puede decodificar o no se ha codificado en PKCS #7, NULL si el bloque base64 está vacío, etc.).</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa los campos <code>resultEvent</code> y <code>binaryData</code>
         */
        public int DecodeBase64(string base64)
        {
            // pkcs7 is cleared first so that any failure below leaves the object reporting "not
            // decoded" instead of the previous envelope.
            pkcs7 = null;

            // Only the exact empty string is caught here. A null string goes on to
            // FromBase64String and fails in the catch below.
            if (base64 == string.Empty)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120008), MethodInfo.GetCurrentMethod());
                return -1;
            }

            try
            {
                // binaryData keeps the raw envelope bytes. The with-content verification later
                // passes it again as the envelope.
                binaryData = System.Convert.FromBase64String(base64);

                WriteEventLog(BaseImp.GetResult(Literales._120001), MethodInfo.GetCurrentMethod());
            }
            catch (System.Exception ex)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120009(ex.Message)), MethodInfo.GetCurrentMethod());
                return -1;
            }

            // LoadPKCS7 sets pkcs7 only when parsing succeeds, so a -1 from it leaves pkcs7 null.
            if (!LoadPKCS7())
                return -1;

            return 1;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método DecodeByPath, permite decodificar un archivo codificado en base64.</br>
         * @param path Ruta donde se encuentra el archivo.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si ha decodificado correctamente.</li>
         * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se puede decodificar o no se ha codificado en PKCS #7, NULL si el bloque base64 está vacío, etc.).</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa los campos <code>resultEvent</code> y <code>binaryData</code>
         */
        public int DecodeByPath(string path)
        {
            // Cleared for the same reason as in DecodeBase64: a failed read or parse must not
            // leave an older envelope loaded.
            pkcs7 = null;

            if (path == string.Empty)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120007), MethodInfo.GetCurrentMethod());
                return -1;
            }

            if (!ReadFile(path))
                return -1;

            // The result of this call is ignored. Loading continues whether or not the file
            // content was base64 text.
            IsBase64Encoding();

            if (!LoadPKCS7())
                return -1;

            return 1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método IsDecoded, devuelve un valor que indica si el archivo se ha decodificado correctamente.</br>
        * @param No utiliza parámetros de entrada.
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>1 : Si se ha decodificado correctamente.</li>
        * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se puede decodificar o no se ha codificado en PKCS #7 o no se ha llamado a las correspondientes funciones para la decodificación, etc.).</li>
        * </ul> 
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int IsDecoded()
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
                return 1;

            return -1;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetIsDetached, devuelve un indicador que indica si el sobre es desatachado o no.</br>
         * @param No utiliza parámetros.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si el sobre es desatachado.</li>
         * <li> 0 : Si el sobre no es desatachado.</li>
         * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, etc.).</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public int GetIsDetached()
        {
            // An envelope whose Sc is null counts as an error (-1), not as attached. SignedCms.Detached
            // only tells how it was built, so an envelope decoded without its content is detached too.
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()) && pkcs7.Sc != null)
            {
                if (!pkcs7.Sc.Detached && pkcs7.Sc.ContentInfo.Content.Length > 0)
                    return 0;

                return 1;
            }

            return -1;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetNameContentType, permite obtener el nombre descriptivo del tipo de contenido del sobre digital.</br>
         * @param No utiliza parámetros.
         * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, etc.).
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public string GetNameContentType()
        {
            // Empty string, not null, is returned on every failure path of these string getters.
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()) && pkcs7.Sc != null)
                return pkcs7.Sc.ContentInfo.ContentType.FriendlyName;

            return string.Empty;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetOIDContentType, permite obtener el OID del tipo de contenido del sobre digital.</br>
         * @param No utiliza parámetros.
         * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, etc.).
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public string GetOIDContentType()
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()) && pkcs7.Sc != null)
                return pkcs7.Sc.ContentInfo.ContentType.Value;

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNumSignerInfo, permite obtener el número total de firmantes que hay en el sobre digital.</br>
        * @param No utiliza parámetros.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetNumSignersInfo()
        {
            // A null SignerInfos array is reported as -1, the same as "not decoded", not as 0
            // signers.
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()) && pkcs7.SignerInfos != null)
                return pkcs7.SignerInfos.Length;

            return -1;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerVersion, permite obtener la versión del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetSignerVersion(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return -1;

                return pkcs7.SignerInfos[index].SignerInfo.Version;
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetOIDDigestAlgorithm, permite obtener el OID del algoritmo utilizado durante el proceso de resumen (solo este campo) del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetOIDDigestAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                return pkcs7.SignerInfos[index].SignerInfo.DigestAlgorithm.Value;
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNameDigestAlgorithm, permite obtener el nombre descriptivo del algoritmo utilizado durante el proceso de resumen (solo este campo) del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetNameDigestAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                return pkcs7.SignerInfos[index].SignerInfo.DigestAlgorithm.FriendlyName;
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetOIDDigestEncryptionAlgorithm, permite obtener el OID del algoritmo utilizado durante el proceso de cifrado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetOIDDigestEncryptionAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                return pkcs7.SignerInfos[index].DigestEncryptionAlgorithm.Oid;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNameDigestEncryptionAlgorithm, permite obtener el nombre descriptivo del algoritmo utilizado durante el proceso de cifrado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetNameDigestEncryptionAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                return pkcs7.SignerInfos[index].DigestEncryptionAlgorithm.Name;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetEncryptedDigest, permite obtener el valor del resumen cifrado del firmante en base64.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetEncryptedDigest(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                return pkcs7.SignerInfos[index].EncryptedDigest;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSubjectIdentifierType, permite obtener el tipo del identificador del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo:
        * <ul>
        * <li>2 : Llave de encriptación.</li>
        * <li>1 : Número de serie de la llave de encriptación.</li>
        * <li>0 : Tumbprint de la llave de encriptación sha1.</li>
        * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, etc.).</li>
        * </ul> 
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetSubjectIdentifierType(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return -1;

                return (int)pkcs7.SignerInfos[index].SignerInfo.SignerIdentifier.Type;
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNumSignedAttributes, permite obtener el número total de atributos firmados del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetNumSignedAttributes(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return -1;

                // SignedAttributes is read here without the null test that VerifyIndexAttributes
                // applies.
                return pkcs7.SignerInfos[index].SignerInfo.SignedAttributes.Count;
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetOIDSignedAttribute, permite obtener el OID del atributo firmado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index2 Indice del atributo firmado dentro de la colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetOIDSignedAttribute(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexAttributes(index, index2, false))
                    return string.Empty;

                return pkcs7.SignerInfos[index].SignerInfo.SignedAttributes[index2].Oid.Value;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNameSignedAttribute, permite obtener el nombre descriptivo del atributo firmado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index2 Indice del atributo firmado dentro de la colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetNameSignedAttribute(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexAttributes(index, index2, false))
                    return string.Empty;

                return pkcs7.SignerInfos[index].SignerInfo.SignedAttributes[index2].Oid.FriendlyName;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetValueSignedAttribute, permite obtener el valor del atributo firmado concreto del firmante y en base64.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index Indice de atributo firmado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetValueSignedAttribute(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexAttributes(index, index2, false))
                    return string.Empty;

                return ExtSignerInfo.GetValueAttribute(pkcs7.SignerInfos[index].SignerInfo.SignedAttributes[index2].Values);
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNumUnsignedAttributes, permite obtener el número total de atributos no firmados del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetNumUnSignedAttributes(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return -1;

                return pkcs7.SignerInfos[index].SignerInfo.UnsignedAttributes.Count;
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método getOIDunAsignedAttribute, permite obtener el OID del atributo no firmado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index2 Indice del atributo no firmado dentro de la colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetOIDUnSignedAttribute(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexAttributes(index, index2, true))
                    return string.Empty;

                return pkcs7.SignerInfos[index].SignerInfo.UnsignedAttributes[index2].Oid.Value;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNameUnsignedAttribute, permite obtener el nombre descriptivo del atributo no firmado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index2 Indice del atributo no firmado dentro de la colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetNameUnSignedAttribute(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexAttributes(index, index2, true))
                    return string.Empty;

                return pkcs7.SignerInfos[index].SignerInfo.UnsignedAttributes[index2].Oid.FriendlyName;
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetValueUnSignedAttribute, permite obtener el valor del atributo no firmado concreto del firmante y en base64.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index2 Indice del atributo no firmado dentro de la colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetValueUnSignedAttribute(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexAttributes(index, index2, true))
                    return string.Empty;

                return ExtSignerInfo.GetValueAttribute(pkcs7.SignerInfos[index].SignerInfo.UnsignedAttributes[index2].Values);
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertVersion, permite obtener el versión del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertVersion(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertVersion();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertSerialNumber, permite obtener el número de serie del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertSerialNumber(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertSerialNumber();
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertSignatureAlgorithm, permite obtener el algoritmo de firma utilizado en el certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertSignatureAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertSignatureAlgorithm();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertIssuer, permite obtener los datos de creación del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertIssuer(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertIssuer();
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertNotBefore, permite obtener la fecha de inicialización del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertNotBefore(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertNotBefore();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertNotAfter, permite obtener la fecha de caducidad del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertNotAfter(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertNotAfter();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertCN, permite obtener el Common Name del titular del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertCN(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertCN();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertPublicKeyAlgorithm, permite obtener el algoritmo de la clave pública usado por el certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertPublicKeyAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertPublicKeyAlgorithm();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertRSAPublicKey, permite obtener la clave pública RSA del certificado del firmante en base64.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertRSAPublicKey(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertRSAPublicKey();
            }

            return string.Empty;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetSignerCertHashAlgorithm, permite obtener el algoritmo de hash usado por el certificado del firmante.</br>
         * @param index Indice del firmante dentro del colección.
         * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public string GetSignerCertHashAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertHashAlgorithm();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertHash, permite obtener el valor del hash del certificado decodificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertHash(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertHash();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertSignature, permite obtener la firma del certificado del firmante en base64.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertSignature(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertSignature();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertPurposes, permite obtener los propósitos del uso de la clave del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertPurposes(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertPurposes();
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertRoute, permite obtener la ruta de confianza del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertRoute(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertRoute();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertCRLDistributions, permite obtener los puntos de distribución de CRL de los certificados antecesores del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertCRLDistritution(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertCRLDistritution();
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertBases, permite obtener los valores de los campos básicos del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertBases(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertBases();
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertNumExts, permite obtener el número total de extensiones del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetSignerCertNumExts(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSigner(index))
                    return -1;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertNumExts();
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetSignerCertExtOID, permite obtener el OID de la extensión del certificado del firmante.</br>
        * @param index Indice del firmante dentro del colección.
        * @param index2 Indice de la extensión del certificado del firmante dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetSignerCertExtOID(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSignerExtCert(index, index2))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertExtOID(index2);
            }

            return string.Empty;
        }

        /**
       * <b>Descripción: </b>
       * <br>El método GetSignerCertExtName, permite obtener el nombre de la extensión del certificado del firmante.</br>
       * @param index Indice del firmante dentro del colección.
       * @param index2 Indice de la extensión del certificado del firmante dentro del colección.
       * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
       * <b>Nota:</b>
       * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
       * <br>Inicializa el campo <code>resultEvent</code></br>
       */
        public string GetSignerCertExtName(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSignerExtCert(index, index2))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertExtName(index2);
            }

            return string.Empty;
        }

        /**
       * <b>Descripción: </b>
       * <br>El método GetSignerCertExtCritical, permite obtener el indicador si la extensión del certificado del firmante es crítica o no.</br>
       * @param index Indice del firmante dentro del colección.
       * @param index2 Indice de la extensión del certificado del firmante dentro del colección.
       * @return Devuelve la información del campo:
       * <ul>
       * <li>1 : Extensión crítica.</li>
       * <li>0 : Extensindo no crítica.</li>
       * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).</li>
       * </ul>
       * <b>Nota:</b>
       * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
       * <br>Inicializa el campo <code>resultEvent</code></br>
       */
        public int GetSignerCertExtCritical(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSignerExtCert(index, index2))
                    return -1;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertExtCritical(index2);
            }

            return -1;
        }

        /**
       * <b>Descripción: </b>
       * <br>El método GetSignerCertExtValue, permite obtener el valor en string de la extensión del certificado del firmante.</br>
       * @param index Indice del firmante dentro del colección.
       * @param index2 Indice de la extensión del certificado del firmante dentro del colección.
       * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
       * <b>Nota:</b>
       * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
       * <br>Inicializa el campo <code>resultEvent</code></br>
       */
        public string GetSignerCertExtValue(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexSignerExtCert(index, index2))
                    return string.Empty;

                cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
                return cX509.GetCertExtValue(index2);
            }

            return string.Empty;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método ExportSignerCert, permite exportar el certificado del firmante.</br>
         * @param index Indice del firmante dentro del colección.
         * @param contentType Tipo del contenido:
         * <ul>
         * <li>4 : PKCS12.</li>
         * <li>3 : PKCS7 de un solo certificado.</li>
         * <li>2 : SST.</li>
         * <li>1 : PKCS7 Store.</li>
         * <li>0 : Der.</li>
         * </ul> 
         * @param password Contraseña del certificado, solo para de tipo pkcs12, sino null.
         * @param path Ruta donde se encuentra el archvio.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si ha decodificado correctamente.</li>
         * <li>-1 : Si se ha producido algún error durante el tratamiento (si la contraseña no es correcta, si el archivo no se encuentra en la ruta especificado, etc.).</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public int ExportSignerCert(int index, int contentType, string password, string path)
        {
            // Unlike the getters, there is no IsDecode check. If nothing was decoded,
            // VerifyIndexSigner dereferences a null pkcs7 and throws.
            if (!VerifyIndexSigner(index))
                return -1;

            // The shared cX509 is overwritten on every accessor call. It only holds the
            // certificate from the most recent call.
            cX509.Certificate = pkcs7.SignerInfos[index].Certificate;
            return cX509.Export(contentType, password, path);
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetNumCertificates, permite obtener el número total de certificados del sobre digital.</br>
        * @param No utiliza parámetros.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetNumCertificates()
        {
            // Certificates is read without a null check, unlike VerifyIndexCert.
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
                return pkcs7.Certificates.Length;

            return -1;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertVersion, permite obtener el versión del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertVersion(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertVersion();
            }


            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertSerialNumber, permite obtener el número de serie del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertSerialNumber(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertSerialNumber();
            }

            return string.Empty;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetCertSignatureAlgorithm, permite obtener el algoritmo de firma utilizado en el certificado.</br>
         * @param index Indice de certificado dentro del colección.
         * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertSignatureAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertSignatureAlgorithm();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertIssuer, permite obtener los datos de creación del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertIssuer(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertIssuer();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertNotBefore, permite obtener la fecha de inicialización del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */

        public string GetCertNotBefore(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertNotBefore();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertNotAfter, permite obtener la fecha de caducidad del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertNotAfter(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertNotAfter();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertCN, permite obtener el Common Name del titular del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertCN(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertCN();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertPublicKeyAlgorithm, permite obtener el algoritmo de la clave pública usado por el certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertPublicKeyAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertPublicKeyAlgorithm();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertRSAPublicKey, permite obtener la clave pública RSA del certificado en base64.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertRSAPublicKey(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertRSAPublicKey();
            }

            return string.Empty;
        }


        /**
        * <b>Descripción: </b>
        * <br>El método GetCertHashAlgorithm, permite obtener el algoritmo de hash usado por el certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertHashAlgorithm(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertHashAlgorithm();
            }

            return string.Empty;
        }

        /**
       * <b>Descripción: </b>
       * <br>El método GetCertHash, permite obtener el valor del hash del archivo decodificado del certificado.</br>
       * @param index Indice de certificado dentro del colección.
       * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
       * <b>Nota:</b>
       * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
       * <br>Inicializa el campo <code>resultEvent</code></br>
       */
        public string GetCertHash(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertHash();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertSignature, permite obtener la firma del certificado en base64.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertSignature(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertSignature();
            }

            return string.Empty;

        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertPurposes, permite obtener los propósitos del uso de la clave del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertPurposes(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertPurposes();
            }

            return string.Empty;
        }


        /**
        * <b>Descripción: </b>
        * <br>El método GetCertRoute, permite obtener la ruta de confianza del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertRoute(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertRoute();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertCRLDistritution, permite obtener los puntos de distribución de CRL de los certificados antecesores.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertCRLDistritution(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertCRLDistritution();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertBases, permite obtener los valores de los campos básicos del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertBases(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertBases();
            }

            return string.Empty;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetCertAlternativeName, permite obtener el nombre alternativo del certificado.</br>
         * @param index Indice de certificado dentro del colección.
         * @return Devuelve la información del campo. Cadena vacía si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public string GetCertAlternativeName(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.Certificate.GetAlternativeName();
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertNumExts, permite obtener el número total de extensiones del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @return Devuelve la información del campo. -1 si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetCertNumExts(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return -1;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertNumExts();
            }

            return -1;
        }


        /**
        * <b>Descripción: </b>
        * <br>El método GetCertExtOID, permite obtener el OID de la extensión del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @param index2 Indice de la extensión del certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertExtOID(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index, index2))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertExtOID(index2);
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertExtName, permite obtener el nombre de la extensión del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @param index2 Indice de la extensión del certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertExtName(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index, index2))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertExtName(index2);
            }

            return string.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertExtCritical, permite obtener el indicador si la extensión del certificado es crítica o no.</br>
        * @param index Indice de certificado dentro del colección.
        * @param index2 Indice de la extensión del certificado dentro del colección.
        * @return Devuelve la información del campo:
        * <ul>
        * <li>1 : Extensión crítica.</li>
        * <li>0 : Extensión no crítica.</li>
        * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).</li>
        * </ul>
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetCertExtCritical(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index, index2))
                    return -1;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertExtCritical(index2);
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetCertExtValue, permite obtener el valor en string de la extensión del certificado.</br>
        * @param index Indice de certificado dentro del colección.
        * @param index2 Indice de la extensión del certificado dentro del colección.
        * @return Devuelve la información del campo. NULL si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, o los índices no son válidos, etc.).
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public string GetCertExtValue(int index, int index2)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexExtCert(index, index2))
                    return string.Empty;

                cX509.Certificate = pkcs7.Certificates[index];
                return cX509.GetCertExtValue(index2);
            }

            return string.Empty;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método Export, permite exportar el certificado.</br>
         * @param index Indice de certificado dentro del colección.
         * @param contentType Tipo del contenido:
         * <ul>
         * <li>4 : PKCS12.</li>
         * <li>3 : PKCS7 de un solo certificado.</li>
         * <li>2 : SST.</li>
         * <li>1 : PKCS7 Store.</li>
         * <li>0 : Der.</li>
         * </ul> 
         * @param password Contraseña del certificado, solo para de tipo pkcs12, sino null.
         * @param path Ruta donde se encuentra el archvio.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si ha decodificado correctamente.</li>
         * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, si la contraseña no es correcta, si el archivo no se encuentra en la ruta especificado, etc.).</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public int Export(int index, int contentType, string password, string path)
        {
            // No IsDecode check either. A call made before a successful decode throws on the null
            // pkcs7 inside VerifyIndexCert.
            if (!VerifyIndexCert(index))
                return -1;

            cX509.Certificate = pkcs7.Certificates[index];
            return cX509.Export(contentType, password, path);
        }

        /**
        * <b>Descripción: </b>
        * <br>El método GetVerifyGlobalSignature, permite verificar la firma global.</br>
        * @param No utiliza parámetros de entrada.
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>1 : Si ha decodificado correctamente.</li>
        * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, si la contraseña no es correcta, si el archivo no se encuentra en la ruta especificado, etc.).</li>
        * </ul> 
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int GetVerifyGlobalSignature()
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                string sStatus = string.Empty;
                // The status text is filled in but discarded here. Only the boolean reaches the
                // caller, as 1 or -1.
                bool bVerify = pkcs7.CheckGlobalSignature(true, ref sStatus);
                if (!bVerify)
                    return -1;

                return 1;
            }

            return -1;
        }

        /**
         * <b>Descripción: </b>
         * <br>El método GetVerifyGlobalSignatureWithContent, permite verificar la firma global con el contenido indicado.</br>
         * @param pathContent Ruta del archivo que contiene el contenido firmado.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si ha decodificado correctamente.</li>
         * <li>-1 : Si se ha producido algún error durante el tratamiento (si el archivo no se ha decodificado anteriormente, si la contraseña no es correcta, si el archivo no se encuentra en la ruta especificado, etc.).</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code></br>
         */
        public int GetVerifyGlobalSignatureWithContent(string pathContent)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                string sStatus = string.Empty;
                // The detached content from the file comes with the envelope's own bytes. If that
                // file cannot be read or decoded, ReadFileContent's fallback value goes on to the
                // check.
                bool bVerify = pkcs7.CheckGlobalSignatureWithContent(true, ref sStatus, ReadFileContent(pathContent), this.binaryData);
                if (!bVerify)
                    return -1;

                return 1;
            }

            return -1;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método isValidNorevoquedSignerCertificate, verifica el certificado del firmante indicado.</br>
        * @param indexCertificate Indice del firmante dentro del colección.
        * @param trustedTime Hora contrastada.
        * @param xmlConexLDAP Contenido del fichero de conexión con el LDAP dónde alojará las CRL o responder OCSP.
        * @param pathOCSPResponse Ruta al fichero de respuesta OCSP almacenada, es posible que lo necesite y no le haya sido proporcionado.
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>1: Si no está revocado ni caducado.</li>
        * <li>0 : Si esta caducado.</li>
        * <li>-1 : Si está revocado.</li>
        * </ul> 
        * <b>Nota:</b>
        * <br>Lanza ArgumentException si el formato de la fecha es incorrecto.</br>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code></br>
        */
        public int isValidNorevoquedSignerCertificate(int indexCertificate, string trustedTime, string xmlConexLDAP, string pathOCSPResponse)
        {
            // The trusted time is parsed with the current culture's rules, so the accepted text
            // format depends on the machine's locale settings.
            DateTime dtTrustedTime = new DateTime();
            if (!DateTime.TryParse(trustedTime, out dtTrustedTime))
            {
                // This method throws on a bad date instead of returning a code, so callers must
                // catch ArgumentException apart from the 1, 0 and -1 results.
                throw new ArgumentException("Fecha no válida");
            }

            // No IsDecode or VerifyIndexSigner guard runs here. A null pkcs7 or an index outside
            // SignerInfos throws instead of returning -1.
            ExtX509Certificate2 certificate = pkcs7.SignerInfos[indexCertificate].Certificate;

            // Verificacion de fecha
            if (!this.isValid(certificate, dtTrustedTime))
                return 0;

            // Verificacion
            if (this.isRevoqued(certificate, xmlConexLDAP, pathOCSPResponse) != 1)
                return -1;

            return 1;
        }

        /**
       * <b>Descripción: </b>
       * <br>El método RevocationTimeSignerCertificate, devuelve la fecha en la que se revocó el certificado.</br>
       * @param indexCertificate Indice del firmante dentro del colección.
       * @param xmlConexLDAP Contenido del fichero de conexión con el LDAP dónde alojará las CRL o responder OCSP.
       * <b>Nota:</b>
       * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
       * <br>Inicializa el campo <code>resultEvent</code></br>
       */
        public string RevocationTimeSignerCertificate(int indexCertificate, string xmlConexLDAP)
        {
            ExtX509Certificate2 certificate = pkcs7.SignerInfos[indexCertificate].Certificate;
            ConnectLdap = null;
            // An empty OCSP response path is passed, so only the LDAP connection data drives this
            // lookup.
            int result = this.isRevoqued(certificate, xmlConexLDAP, string.Empty);
            // A result of 1 means not revoked, so there is no revocation time to report.
            if (result == 1)
                return String.Empty;

            // ConnectLdap keeps the last OCSPCommunication created by isRevoqued. It is cleared
            // before the lookup, so if isRevoqued returned early on -101 before creating a new
            // one, no RevocationTime is read.
            if (ConnectLdap != null)
                return ConnectLdap.RevocationTime;

            return String.Empty;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método LoadPKCS7, carga la clase PKCS7.</br>
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>true : Si se ha cargado correctamente.</li>
        * <li>false : Si se ha producido algún error durante el tratamiento (si el archivo no es correcto o no se ha codificado en PKCS #7, etc.).</li>
        * </ul> 
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code>
        */
        protected virtual bool LoadPKCS7()
        {
            bool success = true;

            try
            {
                // Any parse exception is swallowed and reported only through the event log and the
                // false result, so the cause is not available to callers.
                pkcs7 = new PKCS7(binaryData);
                WriteEventLog(BaseImp.GetResult(Literales._120012), MethodInfo.GetCurrentMethod());
            }
            catch (Exception)
            {
                success = false;
                WriteEventLog(BaseImp.GetResult(Literales._120013), MethodInfo.GetCurrentMethod());
            }

            return success;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método VerifyIndexSigner, verifica si un índice de un firmante de una colección es correcto.</br>
        * @param index Índice a verificar.
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>true : Si el índice es correcto.</li>
        * <li>false : Si se ha producido algún error durante el tratamiento (si el índice es incorrecto, etc.).</li>
        * </ul>
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code>
        */
        protected bool VerifyIndexSigner(int index)
        {
            // A null SignerInfos returns false without logging, unlike an out-of-range index.
            if (pkcs7.SignerInfos == null)
                return false;

            int length = pkcs7.SignerInfos.Length;
            // (index + 1) < 1 is the same as index < 0, so valid indexes run from 0 to length - 1.
            // For example, with 3 signers, 0, 1 and 2 pass while -1 and 3 are logged and rejected.
            // index + 1 overflows for int.MaxValue, so that value wraps negative and is rejected
            // by the first test.
            if ((index + 1) < 1 || (index + 1) > length)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120006(index, length)), MethodInfo.GetCurrentMethod());
                return false;
            }


            return true;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método VerifyIndexAttributes, verifica si un índice de un atributo de un firmante es correcto.</br>
        * @param index Índice del firmante.
        * @param index Índice del atributo a verificar.
        * @param unsigned Indicador si es un atributo no firmado.
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>true : Si el índice es correcto.</li>
        * <li>false : Si se ha producido algún error durante el tratamiento (si los indices son incorrectos, etc.).</li>
        * </ul>
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code>
        */
        protected bool VerifyIndexAttributes(int index, int index2, bool unsigned)
        {
            int length = -1;

            if (!VerifyIndexSigner(index))
                return false;

            // Only the signed attribute collection is tested for null, even when unsigned is true.
            // The unsigned count on the next lines is read without a null test.
            if (pkcs7.SignerInfos[index].SignerInfo.SignedAttributes == null)
                return false;

            if (unsigned)
                length = pkcs7.SignerInfos[index].SignerInfo.UnsignedAttributes.Count;
            else
                length = pkcs7.SignerInfos[index].SignerInfo.SignedAttributes.Count;

            // The same 0-based bound as VerifyIndexSigner, applied to whichever attribute
            // collection was selected.
            if ((index2 + 1) < 1 || (index2 + 1) > length)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120014(index, index2, length)), MethodInfo.GetCurrentMethod());
                return false;
            }

            return true;
        }


        /**
         * <b>Descripción: </b>
         * <br>El método VerifyIndexSignerExtCert, verifica si un índice de un certificado de un firmante y el índice de la extesión es correcto.</br>
         * @param index Índice del firmante.
         * @param index Índice de la extesión a verificar.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>true : Si los índices son correctos.</li>
         * <li>false : Si se ha producido algún error durante el tratamiento (si los indices son incorrectos, etc.).</li>
         * </ul>
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code>
         */
        protected bool VerifyIndexSignerExtCert(int index, int index2)
        {
            int length = -1;

            if (!VerifyIndexSigner(index))
                return false;

            // A signer entry without a certificate has no extensions, so it is rejected before
            // Extensions is read.
            if (pkcs7.SignerInfos[index].Certificate == null)
                return false;

            length = pkcs7.SignerInfos[index].Certificate.Extensions.Count;

            // Extension indexes are 0-based and must be below the certificate's extension count.
            if ((index2 + 1) < 1 || (index2 + 1) > length)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120014(index, index2, length)), MethodInfo.GetCurrentMethod());
                return false;
            }

            return true;
        }
        /**
                                                      * <b>Descripción: </b>
                                                      * <br>El método isRecognizedHardwareCertificate, verifica si un índice de un certificado es un certificado hardware reconocido.</br>
                                                      * @param index Índice de certificado dentro del colección.
                                                      * @return Devuelve el indicador; 0 si se ha producido algún error durante el tratamiento.
                                                      */
        public int IsRecognizedHardwareCertificate(int index)
        {
            if (IsDecode(pkcs7, MethodInfo.GetCurrentMethod()))
            {
                if (!VerifyIndexCert(index))
                    return 0;

                cX509.Certificate = pkcs7.Certificates[index];
                // The -1 that other int getters use for errors is not used here. Errors return 0,
                // which callers cannot tell apart from a 0 flag value.
                return cX509.IsRecognizedHardwareCertificate();
            }


            return 0;
        }

        /**
             * <b>Descripción: </b>
             * <br>El método VerifyIndexExtCert, verifica si un índice de un certificado y el índice de la extesión es correcto.</br>
             * @param index Índice del certificado.
             * @param index Índice de la extesión a verificar.
             * @return Devuelve los siguientes valores:
             * <ul>
             * <li>true : Si los índices son correctos.</li>
             * <li>false : Si se ha producido algún error durante el tratamiento (si los indices son incorrectos, etc.).</li>
             * </ul>
             * <b>Nota:</b>
             * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
             * <br>Inicializa el campo <code>resultEvent</code>
             */
        protected bool VerifyIndexExtCert(int index, int index2)
        {
            int length = -1;

            if (!VerifyIndexCert(index))
                return false;

            // This null guard is only for the Certificates[index] entry's Extensions.
            // VerifyIndexCert has already checked the index itself.
            if (pkcs7.Certificates[index].Extensions == null)
                return false;

            length = pkcs7.Certificates[index].Extensions.Count;

            if ((index2 + 1) < 1 || (index2 + 1) > length)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120014(index, index2, length)), MethodInfo.GetCurrentMethod());
                return false;
            }


            return true;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método VerifyIndexCert, verifica si un índice de un certificado de un firmante es correcto.</br>
        * @param index Índice del certificado a verificar.
        * @return Devuelve los siguientes valores:
        * <ul>
        * <li>true : Si el índice es correcto.</li>
        * <li>false : Si se ha producido algún error durante el tratamiento (si el índice es incorrecto, etc.).</li>
        * </ul>
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code>
        */
        protected bool VerifyIndexCert(int index)
        {
            if (pkcs7.Certificates == null)
                return false;

            int length = pkcs7.Certificates.Length;
            // 0-based range check on the certificate array. It is the same rule and log message as
            // the signer check, with the certificate count as the length.
            if ((index + 1) < 1 || (index + 1) > length)
            {
                WriteEventLog(BaseImp.GetResult(Literales._120006(index, length)), MethodInfo.GetCurrentMethod());
                return false;
            }

            return true;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método ReadFileContent, permite de leer un fichero y devolver un array de bytes.</br>
        * @param path Ruta del archivo.
        * @return Devuelve la información del contenido del archivo con un array de bytes.
        */
        protected byte[] ReadFileContent(string path)
        {
            byte[] buffer = null;

            try
            {
                // The content file is read as ASCII base64 text and decoded, so detached content
                // must be supplied in base64 form, not as raw bytes.
                buffer = aux.readFile(path);

                WriteEventLog(BaseImp.GetResult(Literales._700003(path)), MethodInfo.GetCurrentMethod());

                string sBase64 = System.Text.Encoding.ASCII.GetString(buffer);
                buffer = System.Convert.FromBase64String(sBase64);

                WriteEventLog(BaseImp.GetResult(Literales._120001), MethodInfo.GetCurrentMethod());

            }
            catch (Exception ex)
            {
                // On a read failure buffer is still null. On a base64 decode failure buffer still
                // holds the raw file bytes. Either value is returned to the caller.
                WriteEventLog(BaseImp.GetResult(Literales._700022(path, ex.Message)), MethodInfo.GetCurrentMethod());
            }

            return buffer;
        }

        /**
        * <b>Descripción: </b>
        * <br>Verifica si el certificado indicado es válido o no.</br>
        * @param certificate Certificado a verificar.
        * @param trustedTime Hora contrastada.
        * @return Devuelve el booleano.
        * <b>Nota:</b>
        * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
        * <br>Inicializa el campo <code>resultEvent</code>
        */
        private bool isValid(X509Certificate2 certificate, DateTime trustedTime)
        {
            DateTime dtTrustedTime = trustedTime;

            // Verificamos fechas
            DateTime certificateBefore = certificate.NotBefore;
            // CompareTo returns -1, 0 or 1, so "> -1" rejects a trusted time equal to NotBefore as
            // well as one before it; the certificate must already have started strictly before
            // that instant.
            if (certificateBefore.CompareTo(dtTrustedTime) > -1)
                return false;

            // "< 1" rejects a NotAfter equal to or earlier than the trusted time, so the
            // certificate must still run strictly past it. Both bounds are checked here against
            // the supplied time rather than the clock, and a failure on either returns false
            // before any chain is built.
            if (certificate.NotAfter.CompareTo(dtTrustedTime) < 1)
                return false;

            // Verificación
            X509Chain certChain = new X509Chain();
            // Revocation is not checked during chain building because isRevoqued checks it
            // separately, through the LDAP connection or OCSP response.
            certChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            certChain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
            // The validity period was already checked against the trusted time above, so the chain
            // ignores the current clock. Otherwise a certificate that was valid at signing but has
            // expired since would fail here.
            certChain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreNotTimeValid;

            try
            {
                certChain.Build(certificate);
            }
            catch (Exception)
            {
                return false;
            }

            // Any chain status other than NotTimeValid fails the check, including an untrusted
            // root, a partial chain or a bad signature. An empty status array passes.
            for (int i = 0; i < certChain.ChainStatus.Length; i++)
            {
                if (certChain.ChainStatus[i].Status != X509ChainStatusFlags.NotTimeValid)
                    return false;
            }

            WriteEventLog(BaseImp.GetResult(Literales._600011(certificate.SerialNumber)), MethodInfo.GetCurrentMethod());
            return true;
        }

        /**
         * <b>Descripción: </b>
         * <br>Verifica si el certificado indicado es válido o no.</br>
         * @param certificate Certificado a verificar.
         * @param xmlConexLDAP Contenido del fichero de conexión con el LDAP donde están alojadas las LCR.
         * @param pathOCSPResponse Ruta al fichero de respuesta OCSP si es que lo hay.
         * @return Devuelve los siguientes valores:
         * <ul>
         * <li>1 : Si no esta revocado.</li>
         * <li>-101 : Si se ha producido algún error en el tratamiento.</li>
         * <li>-104 : Si está revocado.</li>
         * <li>-106 : Si está revocado.</li>
         * </ul> 
         * <b>Nota:</b>
         * <br>Lanza el evento <code>event</code> con la información sobre el proceso realizado.</br>
         * <br>Inicializa el campo <code>resultEvent</code>
         */
        private int isRevoqued(X509Certificate2 certificate, string xmlConexLDAP, string pathOCSPResponse)
        {
            int resultado = 1;

            WriteEventLog(BaseImp.GetResult(Literales._600005(certificate.Subject)), MethodInfo.GetCurrentMethod());

            // The issuer is resolved first because the revocation lookup takes both the
            // certificate and its parent.
            X509Certificate2 x509Parent = getCertificateIssuer(certificate);
            // certificate is dereferenced on the line above for the log and inside
            // getCertificateIssuer, so the null test here only matters for x509Parent.
            if ((x509Parent == null) || (certificate == null))
            {
                //Sí el certificado no es válido no debemos de verificar su revocación.
                resultEvent = BaseImp.GetResult(Literales._100002(certificate.GetSerialNumberString()));
                resultado = -101;
                WriteEventLog(resultEvent, MethodInfo.GetCurrentMethod());
                return resultado;
            }

            // Without connection data no revocation source can be reached, so the result is the
            // generic -101 error code rather than "not revoked".
            if ((xmlConexLDAP == null) || (xmlConexLDAP.Trim().Length == 0))
            {
                resultEvent = BaseImp.GetResult(Literales._600001(certificate.GetSerialNumberString()));
                resultado = -101;
                WriteEventLog(resultEvent, MethodInfo.GetCurrentMethod());
                return resultado;
            }
            // A new OCSPCommunication replaces the previous one on every lookup that gets this
            // far, and RevocationTimeSignerCertificate reads it afterwards.
            ConnectLdap = new OCSPCommunication();

            resultado = 1;

            ConnectLdap.PathOCSPResponse = pathOCSPResponse;
            // Only -1 and -6 from VerificaCertificadoEnCRL are mapped below. Any other value, 1 or
            // not, is logged as not revoked and returned unchanged.
            resultado = ConnectLdap.VerificaCertificadoEnCRL(xmlConexLDAP, certificate, x509Parent);

            if (resultado == -1)
            {
                resultEvent = BaseImp.GetResult(Literales._600002(certificate.GetSerialNumberString()));
                resultado = -104;
                WriteEventLog(resultEvent, MethodInfo.GetCurrentMethod());
                return resultado;
            }
            else if (resultado == -6)
            {
                // DateTime.MaxValue is what gets passed to the -106 message, in place of a real
                // revocation date.
                DateTime maxDateTime = DateTime.MaxValue;
                resultEvent = BaseImp.GetResult(Literales._600003(certificate.GetSerialNumberString(), maxDateTime));
                resultado = -106;
                WriteEventLog(resultEvent, MethodInfo.GetCurrentMethod());
                return resultado;
            }

            resultEvent = BaseImp.GetResult(Literales._600004(certificate.GetSerialNumberString()));
            WriteEventLog(resultEvent, MethodInfo.GetCurrentMethod());
            return resultado;
        }

        /**
        * <b>Descripción: </b>
        * <br>El método getCertificateIssuer, da el certificado del issuer (padre) del certificado que se pasa como parámetro.</br>
        * @param x509 Certificado a utilizar.
        * @return Devuelve el certificado.
        */
        private X509Certificate2 getCertificateIssuer(X509Certificate2 x509)
        {
            WriteEventLog(BaseImp.GetResult(Literales._600021(x509.SerialNumber)), MethodInfo.GetCurrentMethod());

            X509Chain certChain = new X509Chain();
            certChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            certChain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
            // NoFlag applies full verification, but only a PartialChain status is rejected below.
            // Other errors such as an expired or untrusted root still let the issuer be returned.
            certChain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;

            try
            {
                certChain.Build(x509);
            }
            catch (Exception ex)
            {
                WriteEventLog(BaseImp.GetResult(Literales._600022(x509.SerialNumber, ex.Message)), MethodInfo.GetCurrentMethod());
                return null;
            }

            for (int i = 0; i < certChain.ChainStatus.Length; i++)
            {
                // A partial chain could not reach a root, so no parent is returned even if the
                // issuer might still be one of the elements found.
                if (certChain.ChainStatus[i].Status == X509ChainStatusFlags.PartialChain)
                {
                    WriteEventLog(BaseImp.GetResult(Literales._600023(x509.SerialNumber)), MethodInfo.GetCurrentMethod());
                    return null;
                }
            }

            X509ChainElementCollection lcx509ce = certChain.ChainElements;

            foreach (X509ChainElement x509ce in lcx509ce)
            {
                // The issuer is found by matching the subject name case-insensitively against the
                // certificate's Issuer string, not by key identifier. The first chain element that
                // matches wins, and a self-signed certificate matches itself.
                if (x509ce.Certificate.Subject.ToUpper() == x509.Issuer.ToUpper())
                {
                    WriteEventLog(BaseImp.GetResult(Literales._600024(x509.SerialNumber, x509ce.Certificate.SerialNumber, x509ce.Certificate.Subject)), MethodInfo.GetCurrentMethod());
                    return x509ce.Certificate;
                }
            }

            // This is reached when the chain built cleanly but no element's subject equals the
            // Issuer name. It logs the same message as the partial-chain case.
            WriteEventLog(BaseImp.GetResult(Literales._600023(x509.SerialNumber)), MethodInfo.GetCurrentMethod());
            return null;
        }
    }
}
