using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace com.renterix.security
{
    /// <summary>
    /// Utilidades de los formularios: campos de los nombres distinguidos de los certificados
    /// ("CN=Nombre, OU=Unidad, O=Organización, C=ES"), fechas de los sellos y respuestas OCSP, y la
    /// comprobación de revocación a una fecha cuya respuesta se guarda en el contenedor.
    /// </summary>
    public static class Auxiliar
    {
        /// <summary>
        /// Valor del campo CN del nombre; un texto sin CN se devuelve tal cual.
        /// </summary>
        public static string CommonName(string nombreDistinguido)
        {
            string cn = Campo(nombreDistinguido, "CN");
            return cn != string.Empty ? cn : (nombreDistinguido ?? string.Empty);
        }

        /// <summary>
        /// Valor del primer campo OU del nombre, o cadena vacía si no lo tiene.
        /// </summary>
        public static string CampoOU(string nombreDistinguido)
        {
            return Campo(nombreDistinguido, "OU");
        }

        /// <summary>
        /// El nombre con un campo por línea, por ejemplo "CN=Nombre\r\nOU=Unidad\r\nC=ES".
        /// </summary>
        public static string SeparadoEnCampos(string nombreDistinguido)
        {
            return string.Join(Environment.NewLine, Campos(nombreDistinguido).ToArray());
        }

        /// <summary>
        /// Cargo de director que sigue a la marca "1.3.6.1.4.1.17276.1.1.2.1=" en el texto de una
        /// extensión del certificado, hasta la coma, el punto y coma o el fin de línea siguiente.
        /// </summary>
        public static string EncontrarDirector(string valorExtension)
        {
            const string marca = "1.3.6.1.4.1.17276.1.1.2.1=";
            if (valorExtension == null) return string.Empty;
            int inicio = valorExtension.IndexOf(marca, StringComparison.Ordinal);
            if (inicio < 0) return string.Empty;
            inicio += marca.Length;
            int fin = valorExtension.IndexOfAny(new char[] { ',', ';', '\r', '\n' }, inicio);
            if (fin < 0) fin = valorExtension.Length;
            return valorExtension.Substring(inicio, fin - inicio).Trim();
        }

        /// <summary>
        /// Fecha y hora locales en el formato general de la cultura actual, que DateTime.Parse vuelve
        /// a leer. Acepta las fechas ASN.1 (GeneralizedTime "20261214093000Z", UTCTime
        /// "261214093000Z", en UTC salvo desfase indicado) y cualquier texto de fecha legible; otro
        /// texto se devuelve sin cambios.
        /// </summary>
        public static string FechaLarga(string fecha)
        {
            DateTime valor;
            if (!LeerFecha(fecha, out valor))
            {
                return fecha ?? string.Empty;
            }
            return valor.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Comprueba la revocación del certificado firmante a la fecha dada (la del sello de tiempo)
        /// contra el servicio OCSP urlVA y guarda la respuesta en el contenedor pathZip, dentro del
        /// zip (.eRENTERIX, .zip) o junto al fichero (.xml, .pk7, .fp7), con el nombre
        /// "documento.N.ocsp" de la firma N, o "edoc.ocsp" para la firma del mensaje eDOC.
        /// Devuelve true cuando se ha añadido una respuesta y hay que recargar el contenedor.
        /// </summary>
        public static bool VerificarFirmaEnVA(string fecha, string urlVA, string xmlConfig, ASN1PKCS7 pkcs7, string pathZip,
            bool esEdoc, int indiceDocumento, int indiceFirma, bool esFirmaMensajeEdoc)
        {
            if (pkcs7 == null || string.IsNullOrEmpty(pathZip) || !File.Exists(pathZip))
            {
                return false;
            }
            try
            {
                List<DocumentoFirmado> documentos = DocumentoFirmado.DocumentosFirmados(pathZip);
                if (documentos == null || indiceDocumento < 0 || indiceDocumento >= documentos.Count)
                {
                    return false;
                }
                DocumentoFirmado documento = documentos[indiceDocumento];
                string nombreRespuesta = esFirmaMensajeEdoc
                    ? documento.NombreEntradaEdoc + ".ocsp"
                    : documento.NombreEntrada + "." + (indiceFirma + 1) + ".ocsp";

                string carpeta = DocumentoFirmado.CarpetaTemporalNueva();
                string pathRespuesta = carpeta + "\\" + nombreRespuesta;

                // La librería escribe en pathRespuesta la respuesta del servicio OCSP.
                pkcs7.isValidNorevoquedSignerCertificate(0, fecha, ConfiguracionConVA(xmlConfig, urlVA), pathRespuesta);
                if (!File.Exists(pathRespuesta) || new FileInfo(pathRespuesta).Length == 0)
                {
                    return false;
                }

                if (DocumentoFirmado.EsZip(pathZip))
                {
                    return new ZipImp().AddFiletoZip(pathZip, pathRespuesta) == 1;
                }
                File.Copy(pathRespuesta, Path.Combine(Path.GetDirectoryName(Path.GetFullPath(pathZip)), nombreRespuesta), true);
                return true;
            }
            catch (Exception)
            {
                // Una fecha no válida o un contenedor ilegible: no se añade ninguna respuesta.
                return false;
            }
        }

        /// <summary>
        /// La configuración de VA.xml con LDAP_HOST cambiado al servicio indicado.
        /// </summary>
        private static string ConfiguracionConVA(string xmlConfig, string urlVA)
        {
            if (string.IsNullOrEmpty(xmlConfig) || string.IsNullOrEmpty(urlVA))
            {
                return xmlConfig;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlConfig);
            XmlNodeList nodos = doc.GetElementsByTagName("LDAP_HOST");
            if (nodos.Count == 0)
            {
                return xmlConfig;
            }
            nodos[0].InnerText = urlVA;
            return doc.OuterXml;
        }

        internal static bool LeerFecha(string fecha, out DateTime valor)
        {
            valor = DateTime.MinValue;
            if (string.IsNullOrEmpty(fecha))
            {
                return false;
            }
            string texto = fecha.Trim();
            // La biblioteca da sus fechas como GeneralizedTime en UTC, "yyyyMMddHHmmss[.fff]Z".
            long digitos;
            if (texto.EndsWith("Z") && texto.Length >= 15 && long.TryParse(texto.Substring(0, 14), NumberStyles.None, CultureInfo.InvariantCulture, out digitos))
            {
                valor = DateTime.SpecifyKind(AuxFunctions.DateTimeFromString(texto), DateTimeKind.Utc).ToLocalTime();
                return true;
            }
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out valor) ||
                DateTime.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out valor))
            {
                if (valor.Kind == DateTimeKind.Utc) valor = valor.ToLocalTime();
                return true;
            }
            return false;
        }

        private static string Campo(string nombreDistinguido, string clave)
        {
            foreach (string campo in Campos(nombreDistinguido))
            {
                int igual = campo.IndexOf('=');
                if (igual > 0 && string.Equals(campo.Substring(0, igual).Trim(), clave, StringComparison.OrdinalIgnoreCase))
                {
                    return campo.Substring(igual + 1).Trim().Trim('"');
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Los campos "clave=valor" del nombre, separados por comas o puntos y coma que no estén
        /// entre comillas ni escapados.
        /// </summary>
        private static List<string> Campos(string nombreDistinguido)
        {
            List<string> campos = new List<string>();
            if (string.IsNullOrEmpty(nombreDistinguido))
            {
                return campos;
            }
            StringBuilder actual = new StringBuilder();
            bool entreComillas = false;
            for (int i = 0; i < nombreDistinguido.Length; i++)
            {
                char c = nombreDistinguido[i];
                if (c == '\\' && i + 1 < nombreDistinguido.Length)
                {
                    actual.Append(nombreDistinguido[++i]);
                    continue;
                }
                if (c == '"') entreComillas = !entreComillas;
                if ((c == ',' || c == ';') && !entreComillas)
                {
                    if (actual.ToString().Trim().Length > 0) campos.Add(actual.ToString().Trim());
                    actual.Length = 0;
                    continue;
                }
                actual.Append(c);
            }
            if (actual.ToString().Trim().Length > 0) campos.Add(actual.ToString().Trim());
            return campos;
        }
    }
}
