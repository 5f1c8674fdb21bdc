using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Xml;

namespace com.renterix.security
{
    /// <summary>
    /// Resultado de verificar una firma PKCS#7 contra su documento y su sello de tiempo.
    /// CodigoVerificacion: 1 firma válida (y sello válido si lo hay); -1 la firma no se puede leer;
    /// -2 el documento no se puede leer; -3 la firma no corresponde al documento; errores del sello:
    /// -101 el sello no se puede leer, -102 la firma del sello no es válida, -103 el sello no es de
    /// esta firma (su huella no es la del fichero de firma), -104 la fecha del sello queda fuera de la
    /// validez del certificado firmante, -105 la fecha del sello es anterior a la hora de firma.
    /// XmlVerificacion describe cada comprobación y su resultado.
    /// </summary>
    public class Verificador
    {
        private int _codigoVerificacion;
        private string _xmlVerificacion;

        public int CodigoVerificacion
        {
            get { return _codigoVerificacion; }
        }

        public string XmlVerificacion
        {
            get { return _xmlVerificacion; }
        }

        /// <summary>
        /// Verifica la firma pathFirma sobre el documento pathDocumento y, si se da, el sello de
        /// tiempo pathSelloTiempo (token o respuesta de la TSA) sobre el fichero de firma.
        /// La configuración no interviene: la revocación se comprueba aparte (Auxiliar.VerificarFirmaEnVA).
        /// </summary>
        public static Verificador FirmaVerificada(string pathDocumento, string pathFirma, string xmlConfig, string pathSelloTiempo)
        {
            Verificador ver = new Verificador();
            XmlDocument informe = new XmlDocument();
            XmlElement raiz = informe.CreateElement("Verificacion");
            informe.AppendChild(raiz);
            Anotar(raiz, "Documento", pathDocumento);
            Anotar(raiz, "Firma", pathFirma);
            Anotar(raiz, "SelloTiempo", pathSelloTiempo);

            ver._codigoVerificacion = Verificar(pathDocumento, pathFirma, pathSelloTiempo, raiz);

            XmlElement resultado = informe.CreateElement("Resultado");
            resultado.SetAttribute("Codigo", ver._codigoVerificacion.ToString());
            resultado.InnerText = ver._codigoVerificacion == 1 ? "Firma válida" : "Firma no válida";
            raiz.AppendChild(resultado);
            ver._xmlVerificacion = informe.OuterXml;
            return ver;
        }

        private static int Verificar(string pathDocumento, string pathFirma, string pathSelloTiempo, XmlElement informe)
        {
            ASN1PKCS7 pkcs7 = new ASN1PKCS7();
            if (string.IsNullOrEmpty(pathFirma) || !File.Exists(pathFirma) || pkcs7.DecodeByPath(pathFirma) != 1)
            {
                return Comprobacion(informe, "LecturaFirma", -1, "El fichero de firma no se puede leer como PKCS#7.");
            }
            Comprobacion(informe, "LecturaFirma", 1, "Firma PKCS#7 leída.");

            if (string.IsNullOrEmpty(pathDocumento) || !File.Exists(pathDocumento))
            {
                return Comprobacion(informe, "LecturaDocumento", -2, "El documento firmado no se encuentra.");
            }

            SignedCms firma = new SignedCms();
            firma.Decode(File.ReadAllBytes(pathFirma));
            bool firmaCorrecta;
            if (firma.ContentInfo.Content == null || firma.ContentInfo.Content.Length == 0)
            {
                // Firma separada: la librería lee el contenido firmado de un fichero en base64.
                string pathBase64 = Path.GetTempFileName();
                try
                {
                    File.WriteAllText(pathBase64, Convert.ToBase64String(File.ReadAllBytes(pathDocumento)), Encoding.ASCII);
                    firmaCorrecta = pkcs7.GetVerifyGlobalSignatureWithContent(pathBase64) == 1;
                }
                finally
                {
                    File.Delete(pathBase64);
                }
            }
            else
            {
                // Firma con el contenido dentro: además de la firma, el contenido ha de ser el documento.
                firmaCorrecta = pkcs7.GetVerifyGlobalSignature() == 1 &&
                    MismosBytes(firma.ContentInfo.Content, File.ReadAllBytes(pathDocumento));
            }
            if (!firmaCorrecta)
            {
                return Comprobacion(informe, "FirmaDocumento", -3, "La firma no corresponde al contenido del documento.");
            }
            Comprobacion(informe, "FirmaDocumento", 1, "La firma corresponde al documento.");

            if (string.IsNullOrEmpty(pathSelloTiempo))
            {
                Comprobacion(informe, "SelloTiempo", 0, "La firma no tiene sello de tiempo.");
                return 1;
            }
            return VerificarSello(pathFirma, pathSelloTiempo, firma, informe);
        }

        private static int VerificarSello(string pathFirma, string pathSelloTiempo, SignedCms firma, XmlElement informe)
        {
            // El sello puede venir como token o como respuesta completa de la TSA.
            string huella, algoritmo, fechaSello;
            bool selloFirmado;
            ASN1TimeStampToken token = new ASN1TimeStampToken();
            if (File.Exists(pathSelloTiempo) && token.DecodeByPath(pathSelloTiempo) == 1)
            {
                huella = token.GethashedMessage();
                algoritmo = token.GethashAlgorithm();
                fechaSello = token.GetGenTime();
                selloFirmado = token.GetVerifyGlobalSignature() == 1;
            }
            else
            {
                ASN1TSAResponse respuesta = new ASN1TSAResponse();
                if (!File.Exists(pathSelloTiempo) || respuesta.DecodeByPath(pathSelloTiempo) != 1)
                {
                    return Comprobacion(informe, "LecturaSello", -101, "El sello de tiempo no se puede leer.");
                }
                huella = respuesta.GethashedMessage();
                algoritmo = respuesta.GethashAlgorithm();
                fechaSello = respuesta.GetGenTime();
                selloFirmado = respuesta.GetVerifyGlobalSignature() == 1;
            }
            if (!selloFirmado)
            {
                return Comprobacion(informe, "FirmaSello", -102, "La firma de la autoridad de sellado no es válida.");
            }

            byte[] huellaFirma = new AuxFunctions().Hash(File.ReadAllBytes(pathFirma), NombreAlgoritmo(algoritmo, huella));
            if (huellaFirma == null || !string.Equals(Hexadecimal(huellaFirma), SoloHexadecimal(huella), StringComparison.OrdinalIgnoreCase))
            {
                return Comprobacion(informe, "HuellaSello", -103, "El sello de tiempo no corresponde a esta firma.");
            }
            Comprobacion(informe, "HuellaSello", 1, "El sello de tiempo es de esta firma.");

            DateTime fecha;
            if (Auxiliar.LeerFecha(fechaSello, out fecha))
            {
                SignerInfo firmante = firma.SignerInfos.Count > 0 ? firma.SignerInfos[0] : null;
                if (firmante != null && firmante.Certificate != null &&
                    (fecha < firmante.Certificate.NotBefore || fecha > firmante.Certificate.NotAfter))
                {
                    return Comprobacion(informe, "ValidezCertificado", -104, "La fecha del sello (" + fecha + ") queda fuera de la validez del certificado firmante.");
                }
                if (firmante != null)
                {
                    foreach (CryptographicAttributeObject atributo in firmante.SignedAttributes)
                    {
                        Pkcs9SigningTime horaFirma = atributo.Values.Count > 0 ? atributo.Values[0] as Pkcs9SigningTime : null;
                        if (horaFirma != null && fecha < horaFirma.SigningTime.ToLocalTime())
                        {
                            return Comprobacion(informe, "HoraFirma", -105, "La fecha del sello es anterior a la hora de la firma.");
                        }
                    }
                }
            }
            Comprobacion(informe, "SelloTiempo", 1, "Sello de tiempo válido: " + Auxiliar.FechaLarga(fechaSello));
            return 1;
        }

        /// <summary>
        /// Nombre del algoritmo de la huella para AuxFunctions.Hash: el que da el sello sin guiones o,
        /// si no es uno conocido, el que corresponde a la longitud de la huella.
        /// </summary>
        private static string NombreAlgoritmo(string algoritmo, string huella)
        {
            string nombre = (algoritmo ?? string.Empty).Replace("-", string.Empty).ToUpperInvariant();
            foreach (string conocido in new string[] { "SHA512", "SHA384", "SHA256", "SHA1", "MD5" })
            {
                if (nombre.Contains(conocido)) return conocido;
            }
            switch (SoloHexadecimal(huella).Length / 2)
            {
                case 16: return "MD5";
                case 20: return "SHA1";
                case 48: return "SHA384";
                case 64: return "SHA512";
                default: return "SHA256";
            }
        }

        private static int Comprobacion(XmlElement informe, string nombre, int codigo, string texto)
        {
            XmlElement comprobacion = informe.OwnerDocument.CreateElement("Comprobacion");
            comprobacion.SetAttribute("Nombre", nombre);
            comprobacion.SetAttribute("Codigo", codigo.ToString());
            comprobacion.InnerText = texto;
            informe.AppendChild(comprobacion);
            return codigo;
        }

        private static void Anotar(XmlElement informe, string nombre, string valor)
        {
            XmlElement elemento = informe.OwnerDocument.CreateElement(nombre);
            elemento.InnerText = valor ?? string.Empty;
            informe.AppendChild(elemento);
        }

        private static bool MismosBytes(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        private static string Hexadecimal(byte[] datos)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in datos) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        private static string SoloHexadecimal(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto ?? string.Empty)
            {
                if (Uri.IsHexDigit(c)) sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
