using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace com.renterix.security
{
    /// <summary>
    /// Un documento de un contenedor firmado, desempaquetado en la carpeta Temp de la aplicación,
    /// con las rutas de sus firmas y de lo que las acompaña. Las cuatro listas por firma tienen una
    /// entrada por firma (CantidadMaximaPaths), null donde falta esa parte, de modo que el índice i
    /// es la misma firma en todas.
    /// Contenedores (DocumentosFirmados):
    /// - .eRENTERIX o .zip: un zip con cada documento y, junto a él, "documento.N.ext" para la firma
    ///   N: la firma PKCS#7, la respuesta OCSP, la respuesta de la TSA y el token de sellado (el tipo
    ///   se reconoce por el contenido). Un documento .zip se abre también y sus ficheros van a
    ///   ListaPathsFicherosDescomprimidos. Un zip que contiene un eDoc es un eDoc comprimido.
    /// - .xml eDoc (raíz RENTERIX-eDoc): cada Documento (DocumentoType) lleva sus Ficheros
    ///   (FicheroType) en base64 con sus Firma y TimeStamp (por Id_Firma); el último hijo de la raíz
    ///   (Firma_Datos_MensajeType) es la firma del mensaje sobre BytesEDOcSinFirma.
    /// - .xml EFirma-Doc (TORROMEX.EFirmaDocType): cada Documento con su Contenido, Firma y TimeStamp.
    /// - .xml Facturae firmada (XAdES): un documento cuya firma va dentro.
    /// - .pk7 / .fp7: una firma PKCS#7 suelta cuyo contenido es el documento.
    /// Las respuestas OCSP añadidas después (Auxiliar.VerificarFirmaEnVA) se llaman
    /// "documento.N.ocsp" (y "edoc.ocsp" la del mensaje eDoc); van en el zip o junto al fichero.
    /// </summary>
    public class DocumentoFirmado
    {
        private static readonly object bloqueoTemporal = new object();
        private static XmlSerializer serializadorDocumentoEdoc;
        private static readonly Dictionary<string, XmlSerializer> serializadoresMensajeEdoc = new Dictionary<string, XmlSerializer>();

        public DocumentoFirmado()
        {
            ListaPathFirmas = new List<string>();
            ListaPathVerificacionesFirma = new List<string>();
            ListaPathPeticionesSellosFirma = new List<string>();
            ListaPathSellosFirma = new List<string>();
            ListaPathsFicherosDescomprimidos = new List<string>();
            TipoFicheroDocumentoContenido = FicheroTypeTipo_Formato.desconocido;
        }

        #region Propiedades

        public string NombreDocumento { get; set; }
        public string PathDocumento { get; set; }
        /// <summary>
        /// Copia del documento con el pie de firma; hasta que el visor la hace es el propio documento.
        /// </summary>
        public string PathDocumentoPieFirma { get; set; }
        public bool PieFirmaAnnadido { get; set; }
        public FicheroTypeTipo_Formato TipoFicheroDocumentoContenido { get; set; }

        public List<string> ListaPathFirmas { get; set; }
        public List<string> ListaPathVerificacionesFirma { get; set; }
        public List<string> ListaPathPeticionesSellosFirma { get; set; }
        public List<string> ListaPathSellosFirma { get; set; }
        public List<string> ListaPathsFicherosDescomprimidos { get; set; }

        /// <summary>
        /// Firmas que tiene el documento.
        /// </summary>
        public int CantidadFirmas
        {
            get { return ListaPathFirmas.FindAll(p => p != null).Count; }
        }

        /// <summary>
        /// Longitud de la mayor de las listas por firma.
        /// </summary>
        public int CantidadMaximaPaths
        {
            get
            {
                return Math.Max(Math.Max(ListaPathFirmas.Count, ListaPathVerificacionesFirma.Count),
                    Math.Max(ListaPathPeticionesSellosFirma.Count, ListaPathSellosFirma.Count));
            }
        }

        public bool PerteneceAEDoc { get; set; }
        public string PathEdoc { get; set; }
        public string PathEdocDescomprimido { get; set; }
        public string PathFirmaEdoc { get; set; }
        public string PathTimeSpamEdoc { get; set; }
        public string PathVerificacionMensajeEDOC { get; set; }
        public string PathContenidoFirmadoEdoc { get; set; }

        public bool EsEfirma { get; set; }
        public string PathEFirma { get; set; }

        public bool EsFacturaEAEAT { get; set; }
        public DatosFirmaFacturaEAEAT FirmaFacturaEAEAT { get; set; }

        /// <summary>
        /// Nombre del documento en el contenedor, prefijo de sus ficheros de firma "nombre.N.ext".
        /// </summary>
        internal string NombreEntrada { get; set; }
        /// <summary>
        /// Nombre del eDoc en el contenedor, prefijo de la respuesta OCSP de la firma del mensaje.
        /// </summary>
        internal string NombreEntradaEdoc { get; set; }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Desempaqueta el contenedor en una carpeta nueva de Temp y devuelve sus documentos; una
        /// lista vacía si el fichero no es un contenedor que se sepa leer.
        /// </summary>
        public static List<DocumentoFirmado> DocumentosFirmados(string path)
        {
            List<DocumentoFirmado> documentos = new List<DocumentoFirmado>();
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return documentos;
                }
                string carpeta = CarpetaTemporalNueva();
                string extension = Path.GetExtension(path).ToLowerInvariant();
                if (EsZip(path))
                {
                    LeerZip(path, carpeta, documentos);
                }
                else if (extension == ".xml")
                {
                    string copia = Path.Combine(carpeta, Path.GetFileName(path));
                    File.Copy(path, copia);
                    LeerXml(copia, Path.GetFileName(path), Path.GetDirectoryName(Path.GetFullPath(path)), null, carpeta, documentos);
                }
                else if (extension == ".pk7" || extension == ".fp7")
                {
                    LeerPkcs7(path, carpeta, documentos);
                }
            }
            catch (Exception)
            {
                // Un fichero dañado o que no es un contenedor no da ningún documento.
                documentos.Clear();
            }
            return documentos;
        }

        /// <summary>
        /// Bytes que cubre la firma del mensaje de un eDoc: los del fichero sin el último hijo de la
        /// raíz (la firma del mensaje) y sin saltos de línea (CR, LF), para que la firma no dependa
        /// del fin de línea de Windows o Unix.
        /// </summary>
        public static byte[] BytesEDOcSinFirma(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlElement firma = UltimoHijo(doc.DocumentElement);

            // ISO-8859-1 hace corresponder cada byte con un carácter, así que los índices del texto
            // son los de los bytes y el resultado conserva la codificación original.
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            string texto = latin1.GetString(bytes);
            if (firma != null)
            {
                string nombre = firma.Name;
                Match apertura = null;
                foreach (Match m in Regex.Matches(texto, "<" + Regex.Escape(nombre) + "[\\s/>]"))
                {
                    apertura = m;
                }
                if (apertura != null)
                {
                    string cierre = "</" + nombre + ">";
                    int inicio = apertura.Index;
                    int fin = texto.LastIndexOf(cierre, StringComparison.Ordinal);
                    fin = fin >= inicio ? fin + cierre.Length : texto.IndexOf("/>", inicio, StringComparison.Ordinal) + 2;
                    texto = texto.Remove(inicio, fin - inicio);
                }
            }
            texto = texto.Replace("\r", string.Empty).Replace("\n", string.Empty);
            return latin1.GetBytes(texto);
        }

        #endregion

        #region Contenedores

        private static void LeerZip(string path, string carpeta, List<DocumentoFirmado> documentos)
        {
            string carpetaZip = Path.Combine(carpeta, "contenido");
            Directory.CreateDirectory(carpetaZip);
            if (new ZipImp().ExtractZip(path, carpetaZip) != 1)
            {
                return;
            }
            List<string> nombres = new List<string>();
            foreach (string fichero in Directory.GetFiles(carpetaZip, "*", SearchOption.AllDirectories))
            {
                nombres.Add(fichero.Substring(carpetaZip.Length + 1));
            }
            nombres.Sort(StringComparer.Ordinal);

            // Un eDoc comprimido: el zip lleva el eDoc y, junto a él, las respuestas OCSP.
            foreach (string nombre in nombres)
            {
                string fichero = Path.Combine(carpetaZip, nombre);
                if (Path.GetExtension(nombre).ToLowerInvariant() == ".xml" && RaizXml(fichero) == "RENTERIX-eDoc")
                {
                    LeerXml(fichero, nombre, Path.GetDirectoryName(fichero), fichero, carpeta, documentos);
                    return;
                }
            }

            // "documento.N.ext" es una parte de la firma N del documento "documento".
            Regex parteFirma = new Regex("^(.+)\\.([0-9]+)\\.[^.]+$");
            Dictionary<string, SortedDictionary<int, List<string>>> partes = new Dictionary<string, SortedDictionary<int, List<string>>>();
            List<string> nombresDocumentos = new List<string>();
            foreach (string nombre in nombres)
            {
                Match m = parteFirma.Match(nombre);
                if (m.Success && nombres.Contains(m.Groups[1].Value))
                {
                    if (!partes.ContainsKey(m.Groups[1].Value))
                    {
                        partes[m.Groups[1].Value] = new SortedDictionary<int, List<string>>();
                    }
                    int numero = int.Parse(m.Groups[2].Value);
                    if (!partes[m.Groups[1].Value].ContainsKey(numero))
                    {
                        partes[m.Groups[1].Value][numero] = new List<string>();
                    }
                    partes[m.Groups[1].Value][numero].Add(Path.Combine(carpetaZip, nombre));
                }
                else
                {
                    nombresDocumentos.Add(nombre);
                }
            }

            foreach (string nombre in nombresDocumentos)
            {
                string fichero = Path.Combine(carpetaZip, nombre);
                DocumentoFirmado documento = NuevoDocumento(Path.GetFileName(nombre), fichero, TipoPorExtension(nombre), nombre);
                if (partes.ContainsKey(nombre))
                {
                    int cantidad = 0;
                    foreach (int numero in partes[nombre].Keys) cantidad = Math.Max(cantidad, numero);
                    documento.DimensionarListas(cantidad);
                    foreach (KeyValuePair<int, List<string>> firma in partes[nombre])
                    {
                        foreach (string parte in firma.Value)
                        {
                            documento.AsignarParte(firma.Key - 1, parte);
                        }
                    }
                }
                DescomprimirSiEsZip(documento, carpeta);
                ComprobarFacturae(documento);
                documentos.Add(documento);
            }
        }

        /// <summary>
        /// Lee un eDoc, una EFirma-Doc o una Facturae firmada. carpetaRespuestas es donde están las
        /// respuestas OCSP añadidas ("nombre.ocsp", "nombre.D.N.ocsp").
        /// </summary>
        private static void LeerXml(string pathXml, string nombre, string carpetaRespuestas, string pathDescomprimido, string carpeta, List<DocumentoFirmado> documentos)
        {
            switch (RaizXml(pathXml))
            {
                case "RENTERIX-eDoc":
                    LeerEdoc(pathXml, nombre, carpetaRespuestas, pathDescomprimido, carpeta, documentos);
                    break;
                case "EFirma-Doc":
                    LeerEFirma(pathXml, nombre, carpetaRespuestas, carpeta, documentos);
                    break;
                default:
                    DocumentoFirmado factura = NuevoDocumento(nombre, pathXml, FicheroTypeTipo_Formato.XML, nombre);
                    if (ComprobarFacturae(factura))
                    {
                        documentos.Add(factura);
                    }
                    break;
            }
        }

        private static void LeerEdoc(string pathEdoc, string nombre, string carpetaRespuestas, string pathDescomprimido, string carpeta, List<DocumentoFirmado> documentos)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(pathEdoc);

            // Firma del mensaje: el último hijo de la raíz, con la firma sobre el eDoc sin ella.
            string pathFirmaEdoc = null, pathSelloEdoc = null, pathContenidoFirmado = null;
            XmlElement ultimo = UltimoHijo(doc.DocumentElement);
            if (ultimo != null && ultimo["Firma"] != null)
            {
                XmlSerializer serializadorMensaje;
                lock (serializadoresMensajeEdoc)
                {
                    if (!serializadoresMensajeEdoc.TryGetValue(ultimo.Name, out serializadorMensaje))
                    {
                        serializadorMensaje = new XmlSerializer(typeof(Firma_Datos_MensajeType), new XmlRootAttribute(ultimo.Name));
                        serializadoresMensajeEdoc[ultimo.Name] = serializadorMensaje;
                    }
                }
                Firma_Datos_MensajeType mensaje = (Firma_Datos_MensajeType)serializadorMensaje.Deserialize(new XmlNodeReader(ultimo));
                pathFirmaEdoc = Escribir(carpeta, nombre + ".firma.p7s", mensaje.Firma);
                pathSelloEdoc = Escribir(carpeta, nombre + ".sello", mensaje.TimeStamp);
                if (pathFirmaEdoc != null)
                {
                    pathContenidoFirmado = Escribir(carpeta, "Contenido.Firmado.Edoc", BytesEDOcSinFirma(pathEdoc));
                }
            }
            string pathRespuestaEdoc = Existente(Path.Combine(carpetaRespuestas, nombre + ".ocsp"));


            lock (serializadoresMensajeEdoc)
            {
                if (serializadorDocumentoEdoc == null)
                {
                    serializadorDocumentoEdoc = new XmlSerializer(typeof(DocumentoType), new XmlRootAttribute("Documento"));
                }
            }
            int indice = 0;
            foreach (XmlElement elemento in doc.DocumentElement.GetElementsByTagName("Documento"))
            {
                if (elemento["Ficheros"] == null)
                {
                    continue;
                }
                DocumentoType documentoEdoc = (DocumentoType)serializadorDocumentoEdoc.Deserialize(new XmlNodeReader(elemento));
                foreach (FicheroType fichero in documentoEdoc.Ficheros.Fichero ?? new FicheroType[0])
                {
                    indice++;
                    string carpetaDocumento = Path.Combine(carpeta, indice.ToString());
                    string pathDocumento = Escribir(carpetaDocumento, Path.GetFileName(fichero.Nombre_Fichero), Convert.FromBase64String(fichero.Contenido ?? string.Empty));
                    DocumentoFirmado documento = NuevoDocumento(fichero.Nombre_Fichero, pathDocumento, fichero.Tipo_Formato, nombre + "." + indice);
                    documento.PerteneceAEDoc = true;
                    documento.NombreEntradaEdoc = nombre;
                    documento.PathEdoc = pathEdoc;
                    documento.PathEdocDescomprimido = pathDescomprimido;
                    documento.PathFirmaEdoc = pathFirmaEdoc;
                    documento.PathTimeSpamEdoc = pathSelloEdoc;
                    documento.PathVerificacionMensajeEDOC = pathRespuestaEdoc;
                    documento.PathContenidoFirmadoEdoc = pathContenidoFirmado;

                    FicheroTypeFirma[] firmas = fichero.Firma ?? new FicheroTypeFirma[0];
                    documento.DimensionarListas(firmas.Length);
                    for (int i = 0; i < firmas.Length; i++)
                    {
                        documento.AsignarParte(i, Escribir(carpetaDocumento, "firma" + (i + 1) + ".p7s", Convert.FromBase64String(firmas[i].Value ?? string.Empty)));
                        foreach (FicheroTypeTimeStamp sello in fichero.TimeStamp ?? new FicheroTypeTimeStamp[0])
                        {
                            if (sello.Id_Firma == firmas[i].Id_Firma)
                            {
                                documento.AsignarParte(i, Escribir(carpetaDocumento, "sello" + (i + 1), Convert.FromBase64String(sello.Value ?? string.Empty)));
                            }
                        }
                        documento.AsignarParte(i, Existente(Path.Combine(carpetaRespuestas, documento.NombreEntrada + "." + (i + 1) + ".ocsp")));
                    }
                    DescomprimirSiEsZip(documento, carpetaDocumento);
                    documentos.Add(documento);
                }
            }
        }

        private static void LeerEFirma(string pathXml, string nombre, string carpetaRespuestas, string carpeta, List<DocumentoFirmado> documentos)
        {
            TORROMEX.EFirmaDocType efirma;
            using (XmlReader lector = XmlReader.Create(pathXml))
            {
                efirma = (TORROMEX.EFirmaDocType)new XmlSerializer(typeof(TORROMEX.EFirmaDocType)).Deserialize(lector);
            }
            if (efirma.Documentos == null || efirma.Documentos.Documento == null)
            {
                return;
            }
            int indice = 0;
            foreach (TORROMEX.DocumentoType documentoEFirma in efirma.Documentos.Documento)
            {
                indice++;
                TORROMEX.ContenidoType contenido = documentoEFirma.Contenido ?? new TORROMEX.ContenidoType();
                FicheroTypeTipo_Formato tipo = TipoPorNombre(contenido.Tipo_Formato);
                byte[] datos = (contenido.Tipo_Codificacion ?? string.Empty).Contains("64")
                    ? Convert.FromBase64String(contenido.Texto ?? string.Empty)
                    : Encoding.UTF8.GetBytes(contenido.Texto ?? string.Empty);
                string nombreDocumento = documentoEFirma.Descripcion ?? documentoEFirma.Tipo ?? ("Documento" + indice);
                if (Path.GetExtension(nombreDocumento) == string.Empty)
                {
                    nombreDocumento += ExtensionDeTipo(tipo);
                }
                string carpetaDocumento = Path.Combine(carpeta, indice.ToString());
                DocumentoFirmado documento = NuevoDocumento(nombreDocumento, Escribir(carpetaDocumento, Path.GetFileName(nombreDocumento), datos), tipo, nombre + "." + indice);
                documento.EsEfirma = true;
                documento.PathEFirma = pathXml;
                if (!string.IsNullOrEmpty(documentoEFirma.Firma))
                {
                    documento.DimensionarListas(1);
                    documento.AsignarParte(0, Escribir(carpetaDocumento, "firma1.p7s", Convert.FromBase64String(documentoEFirma.Firma)));
                    if (!string.IsNullOrEmpty(documentoEFirma.TimeStamp))
                    {
                        documento.AsignarParte(0, Escribir(carpetaDocumento, "sello1", Convert.FromBase64String(documentoEFirma.TimeStamp)));
                    }
                    documento.AsignarParte(0, Existente(Path.Combine(carpetaRespuestas, documento.NombreEntrada + ".1.ocsp")));
                }
                DescomprimirSiEsZip(documento, carpetaDocumento);
                documentos.Add(documento);
            }
        }

        /// <summary>
        /// Firma PKCS#7 suelta (.pk7) o de factura (.fp7): el documento es su contenido o, si la firma
        /// va separada, el fichero del mismo nombre sin la extensión que esté a su lado.
        /// </summary>
        private static void LeerPkcs7(string path, string carpeta, List<DocumentoFirmado> documentos)
        {
            string nombreContenedor = Path.GetFileName(path);
            string pathFirma = Path.Combine(carpeta, nombreContenedor);
            File.Copy(path, pathFirma);
            SignedCms firma = new SignedCms();
            firma.Decode(File.ReadAllBytes(pathFirma));

            string nombre = Path.GetFileNameWithoutExtension(path);
            string pathDocumento;
            if (!firma.Detached && firma.ContentInfo.Content != null && firma.ContentInfo.Content.Length > 0)
            {
                byte[] contenido = firma.ContentInfo.Content;
                if (Path.GetExtension(nombre) == string.Empty)
                {
                    nombre += ExtensionPorContenido(contenido);
                }
                pathDocumento = Escribir(Path.Combine(carpeta, "contenido"), nombre, contenido);
            }
            else
            {
                string hermano = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), nombre);
                pathDocumento = File.Exists(hermano) ? Escribir(Path.Combine(carpeta, "contenido"), nombre, File.ReadAllBytes(hermano)) : pathFirma;
            }
            DocumentoFirmado documento = NuevoDocumento(nombre, pathDocumento,
                pathDocumento == pathFirma ? FicheroTypeTipo_Formato.desconocido : TipoPorExtension(nombre), nombreContenedor);
            documento.DimensionarListas(1);
            documento.ListaPathFirmas[0] = pathFirma;
            documento.AsignarParte(0, Existente(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), nombreContenedor + ".1.ocsp")));
            documentos.Add(documento);
        }

        #endregion

        #region Auxiliares

        /// <summary>
        /// Carpeta nueva bajo la carpeta Temp de la aplicación, que el visor vacía al cerrarse.
        /// </summary>
        internal static string CarpetaTemporalNueva()
        {
            lock (bloqueoTemporal)
            {
                long marca = DateTime.Now.Ticks;
                string carpeta;
                do
                {
                    carpeta = Path.Combine(Path.Combine(Application.StartupPath, "Temp"), (marca++).ToString());
                }
                while (Directory.Exists(carpeta));
                Directory.CreateDirectory(carpeta);
                return carpeta;
            }
        }

        /// <summary>
        /// Un .eRENTERIX o .zip que empieza por la cabecera de zip "PK".
        /// </summary>
        internal static bool EsZip(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (extension != ".erenterix" && extension != ".zip")
            {
                return false;
            }
            byte[] cabecera = new byte[2];
            using (FileStream fs = File.OpenRead(path))
            {
                return fs.Read(cabecera, 0, 2) == 2 && cabecera[0] == (byte)'P' && cabecera[1] == (byte)'K';
            }
        }

        private static DocumentoFirmado NuevoDocumento(string nombre, string path, FicheroTypeTipo_Formato tipo, string nombreEntrada)
        {
            DocumentoFirmado documento = new DocumentoFirmado();
            documento.NombreDocumento = nombre;
            documento.PathDocumento = path;
            documento.PathDocumentoPieFirma = path;
            documento.TipoFicheroDocumentoContenido = tipo;
            documento.NombreEntrada = nombreEntrada;
            return documento;
        }

        private void DimensionarListas(int cantidad)
        {
            foreach (List<string> lista in new List<string>[] { ListaPathFirmas, ListaPathVerificacionesFirma, ListaPathPeticionesSellosFirma, ListaPathSellosFirma })
            {
                while (lista.Count < cantidad) lista.Add(null);
            }
        }

        /// <summary>
        /// Pone la parte de la firma en la lista que le toca según su contenido: firma PKCS#7,
        /// respuesta OCSP, respuesta de la TSA o token de sellado.
        /// </summary>
        private void AsignarParte(int indice, string path)
        {
            if (path == null)
            {
                return;
            }
            switch (new ASN1Util().GetFileType(path))
            {
                case 1:
                case 2:
                    ListaPathPeticionesSellosFirma[indice] = path;
                    break;
                case 3:
                case 4:
                    ListaPathSellosFirma[indice] = path;
                    break;
                case 5:
                case 6:
                    ListaPathVerificacionesFirma[indice] = path;
                    break;
                case 7:
                case 8:
                    ListaPathFirmas[indice] = path;
                    break;
            }
        }

        /// <summary>
        /// Un documento .zip se abre en una carpeta propia y sus ficheros se muestran en un desplegable.
        /// </summary>
        private static void DescomprimirSiEsZip(DocumentoFirmado documento, string carpeta)
        {
            if (documento.TipoFicheroDocumentoContenido != FicheroTypeTipo_Formato.ZIP)
            {
                return;
            }
            string destino = Path.Combine(carpeta, Path.GetFileName(documento.PathDocumento) + ".ficheros");
            Directory.CreateDirectory(destino);
            if (new ZipImp().ExtractZip(documento.PathDocumento, destino) == 1)
            {
                List<string> ficheros = new List<string>(Directory.GetFiles(destino, "*", SearchOption.AllDirectories));
                ficheros.Sort(StringComparer.Ordinal);
                documento.ListaPathsFicherosDescomprimidos = ficheros;
            }
        }

        /// <summary>
        /// Una factura electrónica Facturae en XML lleva su firma XAdES dentro: se verifica y se toma
        /// su certificado. Devuelve si el documento es una de ellas.
        /// </summary>
        private static bool ComprobarFacturae(DocumentoFirmado documento)
        {
            if (documento.TipoFicheroDocumentoContenido != FicheroTypeTipo_Formato.XML || RaizXml(documento.PathDocumento) != "Facturae")
            {
                return false;
            }
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.XmlResolver = null;
            doc.Load(documento.PathDocumento);
            XmlNodeList firmas = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (firmas.Count == 0)
            {
                return false;
            }
            SignedXml firma = new SignedXml(doc);
            firma.LoadXml((XmlElement)firmas[0]);
            X509Certificate2 certificado = null;
            foreach (KeyInfoClause clausula in firma.KeyInfo)
            {
                KeyInfoX509Data datosX509 = clausula as KeyInfoX509Data;
                if (datosX509 != null && datosX509.Certificates != null && datosX509.Certificates.Count > 0)
                {
                    certificado = (X509Certificate2)datosX509.Certificates[0];
                }
            }
            DatosFirmaFacturaEAEAT datos = new DatosFirmaFacturaEAEAT();
            try
            {
                datos._firmaValida = certificado != null ? firma.CheckSignature(certificado, true) : firma.CheckSignature();
            }
            catch (Exception)
            {
                datos._firmaValida = false;
            }
            if (certificado != null)
            {
                datos._certificadoFirmante = new ExtX509Certificate2(certificado.RawData);
            }
            documento.EsFacturaEAEAT = true;
            documento.FirmaFacturaEAEAT = datos;
            return true;
        }

        private static string RaizXml(string path)
        {
            try
            {
                XmlReaderSettings ajustes = new XmlReaderSettings();
                ajustes.DtdProcessing = DtdProcessing.Ignore;
                ajustes.XmlResolver = null;
                using (XmlReader lector = XmlReader.Create(path, ajustes))
                {
                    lector.MoveToContent();
                    return lector.LocalName;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static XmlElement UltimoHijo(XmlElement raiz)
        {
            for (XmlNode nodo = raiz == null ? null : raiz.LastChild; nodo != null; nodo = nodo.PreviousSibling)
            {
                if (nodo is XmlElement) return (XmlElement)nodo;
            }
            return null;
        }

        private static string Escribir(string carpeta, string nombre, byte[] datos)
        {
            if (datos == null || datos.Length == 0)
            {
                return null;
            }
            Directory.CreateDirectory(carpeta);
            string path = Path.Combine(carpeta, nombre);
            File.WriteAllBytes(path, datos);
            return path;
        }

        private static string Existente(string path)
        {
            return File.Exists(path) ? path : null;
        }

        private static readonly string[,] Extensiones =
        {
            { ".pdf", "PDF" }, { ".xml", "XML" }, { ".doc", "DOC" }, { ".docx", "DOC" }, { ".rtf", "RTF" },
            { ".txt", "TXT" }, { ".asc", "TXT" }, { ".htm", "HTM" }, { ".html", "HTM" }, { ".tif", "TIF" },
            { ".tiff", "TIF" }, { ".gif", "GIF" }, { ".jpg", "GIF" }, { ".jpeg", "GIF" }, { ".png", "GIF" },
            { ".bmp", "GIF" }, { ".xls", "XLS" }, { ".xlsx", "XLS" }, { ".zip", "ZIP" }
        };

        private static FicheroTypeTipo_Formato TipoPorExtension(string nombre)
        {
            string extension = Path.GetExtension(nombre).ToLowerInvariant();
            for (int i = 0; i < Extensiones.GetLength(0); i++)
            {
                if (Extensiones[i, 0] == extension) return TipoPorNombre(Extensiones[i, 1]);
            }
            return FicheroTypeTipo_Formato.desconocido;
        }

        private static FicheroTypeTipo_Formato TipoPorNombre(string nombreTipo)
        {
            foreach (FicheroTypeTipo_Formato tipo in Enum.GetValues(typeof(FicheroTypeTipo_Formato)))
            {
                if (string.Equals(tipo.ToString(), nombreTipo, StringComparison.OrdinalIgnoreCase)) return tipo;
            }
            return FicheroTypeTipo_Formato.desconocido;
        }

        private static string ExtensionDeTipo(FicheroTypeTipo_Formato tipo)
        {
            for (int i = 0; i < Extensiones.GetLength(0); i++)
            {
                if (TipoPorNombre(Extensiones[i, 1]) == tipo) return Extensiones[i, 0];
            }
            return ".bin";
        }

        private static string ExtensionPorContenido(byte[] contenido)
        {
            string inicio = Encoding.ASCII.GetString(contenido, 0, Math.Min(contenido.Length, 8));
            if (inicio.StartsWith("%PDF")) return ".pdf";
            if (inicio.StartsWith("PK")) return ".zip";
            if (inicio.StartsWith("{\\rtf")) return ".rtf";
            if (inicio.StartsWith("II*") || inicio.StartsWith("MM")) return ".tif";
            if (inicio.TrimStart('\uFEFF', ' ', '\r', '\n', '\t').StartsWith("<")) return ".xml";
            return ".txt";
        }

        #endregion
    }
}
