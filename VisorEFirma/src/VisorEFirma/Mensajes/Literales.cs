/*
 * Exposes the application's display strings as static read-only properties, each fetching one
 * entry by name from the embedded resources tied to the Literales type. Every property, and the
 * formatting method ZipNoLeido, goes through the nested Keys class, which holds the single
 * ResourceManager and the one culture setting that all lookups share. Nothing is cached at this
 * level: each property read asks the ResourceManager again. A change to Culture therefore affects
 * every later read, but not strings already copied into controls, so Culture should be set before
 * any text is read, for example before a window fills its labels.
 */
namespace VisorEFirma.Mensajes {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Literales {
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            // Reads through to Keys.Culture, so this property and Keys.Culture are two views of
            // the same static field, with no separate copy to keep in step. It is null until
            // something assigns it, and null makes every lookup use the calling thread's
            // CurrentUICulture.
            get {
                // Returns the stored field as it is, without falling back to CurrentUICulture, so
                // a caller that needs the culture actually in effect must handle the null case
                // itself.
                return global::VisorEFirma.Mensajes.Literales.Keys.Culture;
            }
            // Assigning here changes the culture for every caller in the process, on every thread,
            // because the backing field is static. Example: after setting a CultureInfo for
            // "ca-ES", a read of AcercaDe searches the ca-ES resources, then ca, then the neutral
            // resources, and returns the first entry named AcercaDe it finds. Setting null goes
            // back to each thread's own UI culture.
            set {
                global::VisorEFirma.Mensajes.Literales.Keys.Culture = value;
            }
        }

        /// <summary>
        /// This property and each one below it pass a literal key equal to their own name to
        /// Keys.GetString, so the text returned depends on Culture at the moment of the read. If no
        /// resource set along the fallback chain has an entry with this name, ResourceManager
        /// returns null rather than throwing, so code that appends, measures or compares the result
        /// must allow for null.
        /// </summary>
        internal static string AcercaDe {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AcercaDe");
            }
        }
        
        internal static string AlgIdDesconocido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AlgIdDesconocido");
            }
        }
        
        internal static string AlgoritmoFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AlgoritmoFirma");
            }
        }
        
        internal static string AlgoritmoHash {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AlgoritmoHash");
            }
        }
        
        internal static string AlgoritmoHashCifrado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AlgoritmoHashCifrado");
            }
        }
        
        internal static string AlgoritmoID {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AlgoritmoID");
            }
        }
        
        internal static string Asociada {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Asociada");
            }
        }
        
        internal static string Asunto {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Asunto");
            }
        }
        
        internal static string AtributosFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AtributosFirma");
            }
        }
        
        internal static string AtributosSelloTiempo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("AtributosSelloTiempo");
            }
        }
        
        internal static string Ayuda {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Ayuda");
            }
        }
        
        internal static string Bases {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Bases");
            }
        }
        
        internal static string Campo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Campo");
            }
        }
        
        /// <summary>
        /// Castellano, Catalan, Euskera and Gallego are looked up like every other entry, through
        /// the current Culture, so their text follows whichever culture is selected rather than
        /// staying fixed.
        /// </summary>
        internal static string Castellano {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Castellano");
            }
        }
        
        internal static string Catalan {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Catalan");
            }
        }
        
        internal static string Certificado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Certificado");
            }
        }
        
        internal static string CertificadoDesconocido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertificadoDesconocido");
            }
        }
        
        internal static string CertificadoFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertificadoFirma");
            }
        }
        
        internal static string CertificadoFirmante {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertificadoFirmante");
            }
        }
        
        internal static string CertificadoNoEncontrado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertificadoNoEncontrado");
            }
        }
        
        internal static string Certificados {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Certificados");
            }
        }
        
        internal static string CertificadoValidoMomentoFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertificadoValidoMomentoFirma");
            }
        }
        
        internal static string CertiNoRevocado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertiNoRevocado");
            }
        }
        
        internal static string CertRevocado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("CertRevocado");
            }
        }
        
        internal static string ChequeoItegridadFallido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ChequeoItegridadFallido");
            }
        }
        
        internal static string ClavePublica {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ClavePublica");
            }
        }
        
        internal static string ColegioRegistradores {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ColegioRegistradores");
            }
        }
        
        internal static string Concedido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Concedido");
            }
        }
        
        internal static string ConcedidoModificaciones {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ConcedidoModificaciones");
            }
        }
        
        internal static string Correcta {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Correcta");
            }
        }
        
        internal static string DatosCertificado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DatosCertificado");
            }
        }
        
        internal static string DatosCertificadoFirmante {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DatosCertificadoFirmante");
            }
        }
        
        /// <summary>
        /// The key is DatosIndocrrectosNotaria exactly as written. Resource entry names are matched
        /// with their exact spelling and case, so the entry in the resource file must carry this
        /// same name; changing the spelling in only one of the property literal, the resource file
        /// or Keys would make the lookup return null.
        /// </summary>
        internal static string DatosIndocrrectosNotaria {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DatosIndocrrectosNotaria");
            }
        }
        
        internal static string De {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("De");
            }
        }
        
        internal static string Desasociada {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Desasociada");
            }
        }
        
        internal static string Desconocido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Desconocido");
            }
        }
        
        internal static string DestinadoPropositos {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DestinadoPropositos");
            }
        }
        
        internal static string Detalles {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Detalles");
            }
        }
        
        internal static string DetallesFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DetallesFirma");
            }
        }
        
        /// <summary>
        /// The key contains the accented character ó. The entry name is compared character by
        /// character, so the resource file must use the same character; a file that stores the
        /// accent in a different Unicode form would not match and the property would return null.
        /// </summary>
        internal static string DistribuciónCRL {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DistribuciónCRL");
            }
        }
        
        internal static string DobleClickDatosFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("DobleClickDatosFirma");
            }
        }
        
        internal static string Documentos {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Documentos");
            }
        }
        
        internal static string Emisor {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Emisor");
            }
        }
        
        internal static string EmisorFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EmisorFirma");
            }
        }
        
        internal static string EmisorNumeroSerie {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EmisorNumeroSerie");
            }
        }
        
        internal static string EmitidoPor {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EmitidoPor");
            }
        }
        
        internal static string EnEspera {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EnEspera");
            }
        }
        
        internal static string EnviadoA {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EnviadoA");
            }
        }
        
        internal static string ErrorInterno {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ErrorInterno");
            }
        }
        
        internal static string EstadoCertificado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EstadoCertificado");
            }
        }
        
        internal static string EstadoFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EstadoFirma");
            }
        }
        
        internal static string EstatusRespTSA {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EstatusRespTSA");
            }
        }
        
        internal static string EstatusRespuestaOCSP {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("EstatusRespuestaOCSP");
            }
        }
        
        internal static string Euskera {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Euskera");
            }
        }
        
        internal static string Extensiones {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Extensiones");
            }
        }
        
        internal static string ExtensionNoSoportada {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ExtensionNoSoportada");
            }
        }
        
        internal static string FalloSistema {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FalloSistema");
            }
        }
        
        internal static string FechaRespuesta {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FechaRespuesta");
            }
        }
        
        /// <summary>
        /// The property name and the key literal are separate texts that happen to be equal.
        /// Renaming the property with a refactoring tool leaves the lookup of FechaRevocacio
        /// unchanged, while changing the literal requires the resource entry and
        /// Keys.FechaRevocacio to change with it.
        /// </summary>
        internal static string FechaRevocacio {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FechaRevocacio");
            }
        }
        
        internal static string FechaVerificacion {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FechaVerificacion");
            }
        }
        
        internal static string FechaYHora {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FechaYHora");
            }
        }
        
        internal static string Fichero {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Fichero");
            }
        }
        
        internal static string Firma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Firma");
            }
        }
        
        internal static string Firmado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Firmado");
            }
        }
        
        internal static string Firmas {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Firmas");
            }
        }
        
        internal static string FirmaValida {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FirmaValida");
            }
        }
        
        internal static string FormatoIncorrecto {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("FormatoIncorrecto");
            }
        }
        
        internal static string Gallego {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Gallego");
            }
        }
        
        internal static string General {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("General");
            }
        }
        
        internal static string Hash {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Hash");
            }
        }
        
        internal static string HashClavePublica {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("HashClavePublica");
            }
        }
        
        internal static string HashClavePublicaEmisor {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("HashClavePublicaEmisor");
            }
        }
        
        /// <summary>
        /// Hasta is the one property here whose key differs from its name: it asks for "hasta" in
        /// lower case. ResourceManager lookups are case-sensitive unless IgnoreCase is set, and it
        /// is not set here, so the resource entry must be named hasta; asking for "Hasta" would
        /// return null.
        /// </summary>
        internal static string Hasta {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("hasta");
            }
        }
        
        internal static string IdCertificado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("IdCertificado");
            }
        }
        
        internal static string IdOCSP {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("IdOCSP");
            }
        }
        
        internal static string IDTSAResponse {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("IDTSAResponse");
            }
        }
        
        internal static string IdUnicoDocFirmado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("IdUnicoDocFirmado");
            }
        }
        
        internal static string Incorrecta {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Incorrecta");
            }
        }
        
        internal static string InfoAdicionalNoComprendida {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("InfoAdicionalNoComprendida");
            }
        }
        
        internal static string IntentarDespues {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("IntentarDespues");
            }
        }
        
        internal static string Motivo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Motivo");
            }
        }
        
        internal static string MotivoRevocacion {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("MotivoRevocacion");
            }
        }
        
        internal static string NoAutorizado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("NoAutorizado");
            }
        }
        
        internal static string NoFirmado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("NoFirmado");
            }
        }
        
        internal static string Nombre {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Nombre");
            }
        }
        
        internal static string NombreDigest {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("NombreDigest");
            }
        }
        
        internal static string NombreTSA {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("NombreTSA");
            }
        }
        
        internal static string Numeroserie {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Numeroserie");
            }
        }
        
        internal static string OCSPResponseNoValido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("OCSPResponseNoValido");
            }
        }
        
        internal static string OIDOCSP {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("OIDOCSP");
            }
        }
        
        internal static string Pagina {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Pagina");
            }
        }
        
        internal static string PeticionMalFormanda {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("PeticionMalFormanda");
            }
        }
        
        internal static string PeticionSelloTiempo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("PeticionSelloTiempo");
            }
        }
        
        internal static string PKCS7NoValido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("PKCS7NoValido");
            }
        }
        
        internal static string Politica {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Politica");
            }
        }
        
        internal static string PoliticaNoSoportada {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("PoliticaNoSoportada");
            }
        }
        
        internal static string PrimerCampo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("PrimerCampo");
            }
        }
        
        /// <summary>
        /// Follows the same exact-character rule as DistribuciónCRL; the ó here sits in the middle
        /// of the key, where a mismatch is easy to miss when the entry is edited.
        /// </summary>
        internal static string PruebaPosesiónFallida {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("PruebaPosesiónFallida");
            }
        }
        
        internal static string RealizadoCorrectamente {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("RealizadoCorrectamente");
            }
        }
        
        internal static string Rechazado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Rechazado");
            }
        }
        
        internal static string ResulVerif {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ResulVerif");
            }
        }
        
        internal static string RevInminenteCertificado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("RevInminenteCertificado");
            }
        }
        
        internal static string RutaCertificacion {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("RutaCertificacion");
            }
        }
        
        internal static string Seleccionar {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Seleccionar");
            }
        }
        
        internal static string SeleccionarIdioma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("SeleccionarIdioma");
            }
        }
        
        internal static string SelloTiempo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("SelloTiempo");
            }
        }
        
        internal static string SelloTiempoValido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("SelloTiempoValido");
            }
        }
        
        internal static string SeRequierePeticionFirmada {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("SeRequierePeticionFirmada");
            }
        }
        
        internal static string SinFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("SinFirma");
            }
        }
        
        internal static string TimeSpamDistinto {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TimeSpamDistinto");
            }
        }
        
        internal static string TimeSpamRequerido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TimeSpamRequerido");
            }
        }
        
        internal static string Tipo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Tipo");
            }
        }
        
        internal static string TipoContenido {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TipoContenido");
            }
        }
        
        internal static string TipoIdFirmante {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TipoIdFirmante");
            }
        }
        
        internal static string Tipoirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Tipoirma");
            }
        }
        
        internal static string TituloVentana {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TituloVentana");
            }
        }
        
        internal static string TraduccionA {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TraduccionA");
            }
        }
        
        internal static string TransacciónNoSoportada {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TransacciónNoSoportada");
            }
        }
        
        internal static string TSADistinta {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TSADistinta");
            }
        }
        
        internal static string TSANoDisponible {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("TSANoDisponible");
            }
        }
        
        internal static string ValidoDesde {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ValidoDesde");
            }
        }
        
        internal static string ValidoHasta {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ValidoHasta");
            }
        }
        
        internal static string Valor {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Valor");
            }
        }
        
        internal static string Verificacion {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Verificacion");
            }
        }
        
        internal static string VerificacionCertificado {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("VerificacionCertificado");
            }
        }
        
        internal static string VerifSelloTiempo {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("VerifSelloTiempo");
            }
        }
        
        internal static string Version {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("Version");
            }
        }
        
        internal static string VisorFirma {
            get {
                return global::VisorEFirma.Mensajes.Literales.Keys.GetString("VisorFirma");
            }
        }
        
        /// <summary>
        /// The only member that takes an argument: it returns the ZipNoLeido entry used as a
        /// composite format string, with mensajeError filling its placeholders. Because
        /// mensajeError is typed object, the call wraps it in a one-element array, so a null
        /// argument becomes an array holding null and {0} is replaced by an empty string. Example:
        /// if the entry reads "X: {0}" and mensajeError is "bad header", the result is "X: bad
        /// header". A placeholder such as {1} in the entry throws FormatException, since only one
        /// argument is supplied.
        /// </summary>
        internal static string ZipNoLeido(object mensajeError) {
            return global::VisorEFirma.Mensajes.Literales.Keys.GetString("ZipNoLeido", mensajeError);
        }
        
        /// <summary>
        /// Holds the lookup machinery that Literales delegates to: the key constants, the single
        /// ResourceManager and the culture field. Every member is static or const, so nothing
        /// depends on an instance.
        /// </summary>
        internal class Keys {
            
            /// <summary>
            /// Each constant holds the same text as the literal the matching Literales property
            /// passes to GetString, so renaming an entry in the resource file means changing the
            /// constant and the property literal as well. Constants are copied into the code that
            /// uses them when it is compiled, so reading one never starts the static initialisation
            /// of Keys.
            /// </summary>
            internal const string AcercaDe = "AcercaDe";
            
            internal const string AlgIdDesconocido = "AlgIdDesconocido";
            
            internal const string AlgoritmoFirma = "AlgoritmoFirma";
            
            internal const string AlgoritmoHash = "AlgoritmoHash";
            
            internal const string AlgoritmoHashCifrado = "AlgoritmoHashCifrado";
            
            internal const string AlgoritmoID = "AlgoritmoID";
            
            internal const string Asociada = "Asociada";
            
            internal const string Asunto = "Asunto";
            
            internal const string AtributosFirma = "AtributosFirma";
            
            internal const string AtributosSelloTiempo = "AtributosSelloTiempo";
            
            internal const string Ayuda = "Ayuda";
            
            internal const string Bases = "Bases";
            
            internal const string Campo = "Campo";
            
            internal const string Castellano = "Castellano";
            
            internal const string Catalan = "Catalan";
            
            internal const string Certificado = "Certificado";
            
            internal const string CertificadoDesconocido = "CertificadoDesconocido";
            
            internal const string CertificadoFirma = "CertificadoFirma";
            
            internal const string CertificadoFirmante = "CertificadoFirmante";
            
            internal const string CertificadoNoEncontrado = "CertificadoNoEncontrado";
            
            internal const string Certificados = "Certificados";
            
            internal const string CertificadoValidoMomentoFirma = "CertificadoValidoMomentoFirma";
            
            internal const string CertiNoRevocado = "CertiNoRevocado";
            
            internal const string CertRevocado = "CertRevocado";
            
            internal const string ChequeoItegridadFallido = "ChequeoItegridadFallido";
            
            internal const string ClavePublica = "ClavePublica";
            
            internal const string ColegioRegistradores = "ColegioRegistradores";
            
            internal const string Concedido = "Concedido";
            
            internal const string ConcedidoModificaciones = "ConcedidoModificaciones";
            
            internal const string Correcta = "Correcta";
            
            internal const string DatosCertificado = "DatosCertificado";
            
            internal const string DatosCertificadoFirmante = "DatosCertificadoFirmante";
            
            internal const string DatosIndocrrectosNotaria = "DatosIndocrrectosNotaria";
            
            internal const string De = "De";
            
            internal const string Desasociada = "Desasociada";
            
            internal const string Desconocido = "Desconocido";
            
            internal const string DestinadoPropositos = "DestinadoPropositos";
            
            internal const string Detalles = "Detalles";
            
            internal const string DetallesFirma = "DetallesFirma";
            
            internal const string DistribuciónCRL = "DistribuciónCRL";
            
            internal const string DobleClickDatosFirma = "DobleClickDatosFirma";
            
            internal const string Documentos = "Documentos";
            
            internal const string Emisor = "Emisor";
            
            internal const string EmisorFirma = "EmisorFirma";
            
            internal const string EmisorNumeroSerie = "EmisorNumeroSerie";
            
            internal const string EmitidoPor = "EmitidoPor";
            
            internal const string EnEspera = "EnEspera";
            
            internal const string EnviadoA = "EnviadoA";
            
            internal const string ErrorInterno = "ErrorInterno";
            
            internal const string EstadoCertificado = "EstadoCertificado";
            
            internal const string EstadoFirma = "EstadoFirma";
            
            internal const string EstatusRespTSA = "EstatusRespTSA";
            
            internal const string EstatusRespuestaOCSP = "EstatusRespuestaOCSP";
            
            internal const string Euskera = "Euskera";
            
            internal const string Extensiones = "Extensiones";
            
            internal const string ExtensionNoSoportada = "ExtensionNoSoportada";
            
            internal const string FalloSistema = "FalloSistema";
            
            internal const string FechaRespuesta = "FechaRespuesta";
            
            internal const string FechaRevocacio = "FechaRevocacio";
            
            internal const string FechaVerificacion = "FechaVerificacion";
            
            internal const string FechaYHora = "FechaYHora";
            
            internal const string Fichero = "Fichero";
            
            internal const string Firma = "Firma";
            
            internal const string Firmado = "Firmado";
            
            internal const string Firmas = "Firmas";
            
            internal const string FirmaValida = "FirmaValida";
            
            internal const string FormatoIncorrecto = "FormatoIncorrecto";
            
            internal const string Gallego = "Gallego";
            
            internal const string General = "General";
            
            internal const string Hash = "Hash";
            
            internal const string HashClavePublica = "HashClavePublica";
            
            internal const string HashClavePublicaEmisor = "HashClavePublicaEmisor";
            
            /// <summary>
            /// Lower case like the key used by the Hasta property; the constant holds the resource
            /// entry name, not the property name, and must stay identical to the entry.
            /// </summary>
            internal const string Hasta = "hasta";
            
            internal const string IdCertificado = "IdCertificado";
            
            internal const string IdOCSP = "IdOCSP";
            
            internal const string IDTSAResponse = "IDTSAResponse";
            
            internal const string IdUnicoDocFirmado = "IdUnicoDocFirmado";
            
            internal const string Incorrecta = "Incorrecta";
            
            internal const string InfoAdicionalNoComprendida = "InfoAdicionalNoComprendida";
            
            internal const string IntentarDespues = "IntentarDespues";
            
            internal const string Motivo = "Motivo";
            
            internal const string MotivoRevocacion = "MotivoRevocacion";
            
            internal const string NoAutorizado = "NoAutorizado";
            
            internal const string NoFirmado = "NoFirmado";
            
            internal const string Nombre = "Nombre";
            
            internal const string NombreDigest = "NombreDigest";
            
            internal const string NombreTSA = "NombreTSA";
            
            internal const string Numeroserie = "Numeroserie";
            
            internal const string OCSPResponseNoValido = "OCSPResponseNoValido";
            
            internal const string OIDOCSP = "OIDOCSP";
            
            internal const string Pagina = "Pagina";
            
            internal const string PeticionMalFormanda = "PeticionMalFormanda";
            
            internal const string PeticionSelloTiempo = "PeticionSelloTiempo";
            
            internal const string PKCS7NoValido = "PKCS7NoValido";
            
            internal const string Politica = "Politica";
            
            internal const string PoliticaNoSoportada = "PoliticaNoSoportada";
            
            internal const string PrimerCampo = "PrimerCampo";
            
            internal const string PruebaPosesiónFallida = "PruebaPosesiónFallida";
            
            internal const string RealizadoCorrectamente = "RealizadoCorrectamente";
            
            internal const string Rechazado = "Rechazado";
            
            internal const string ResulVerif = "ResulVerif";
            
            internal const string RevInminenteCertificado = "RevInminenteCertificado";
            
            internal const string RutaCertificacion = "RutaCertificacion";
            
            internal const string Seleccionar = "Seleccionar";
            
            internal const string SeleccionarIdioma = "SeleccionarIdioma";
            
            internal const string SelloTiempo = "SelloTiempo";
            
            internal const string SelloTiempoValido = "SelloTiempoValido";
            
            internal const string SeRequierePeticionFirmada = "SeRequierePeticionFirmada";
            
            internal const string SinFirma = "SinFirma";
            
            internal const string TimeSpamDistinto = "TimeSpamDistinto";
            
            internal const string TimeSpamRequerido = "TimeSpamRequerido";
            
            internal const string Tipo = "Tipo";
            
            internal const string TipoContenido = "TipoContenido";
            
            internal const string TipoIdFirmante = "TipoIdFirmante";
            
            internal const string Tipoirma = "Tipoirma";
            
            internal const string TituloVentana = "TituloVentana";
            
            internal const string TraduccionA = "TraduccionA";
            
            internal const string TransacciónNoSoportada = "TransacciónNoSoportada";
            
            internal const string TSADistinta = "TSADistinta";
            
            internal const string TSANoDisponible = "TSANoDisponible";
            
            internal const string ValidoDesde = "ValidoDesde";
            
            internal const string ValidoHasta = "ValidoHasta";
            
            internal const string Valor = "Valor";
            
            internal const string Verificacion = "Verificacion";
            
            internal const string VerificacionCertificado = "VerificacionCertificado";
            
            internal const string VerifSelloTiempo = "VerifSelloTiempo";
            
            internal const string Version = "Version";
            
            internal const string VisorFirma = "VisorFirma";
            
            /// <summary>
            /// The ZipNoLeido entry is a format string; reading it through the plain
            /// GetString(string) overload would return it with its placeholders left in place.
            /// </summary>
            internal const string ZipNoLeido = "ZipNoLeido";
            
            /// <summary>
            /// Built from typeof(Literales), so the base name is the full type name
            /// VisorEFirma.Mensajes.Literales and resources are searched in that type's assembly
            /// and its satellite assemblies. The field is initialised once, no later than the first
            /// use of a Keys static method, and is shared by every lookup. If no resources with
            /// that base name can be found for the requested culture or any of its fallbacks,
            /// GetString throws MissingManifestResourceException instead of returning null.
            /// </summary>
            private static global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(typeof(Literales));
            
            /// <summary>
            /// Culture used by all lookups. Its starting value of null lets ResourceManager use the
            /// calling thread's CurrentUICulture at each call, so while it stays null two threads
            /// with different UI cultures get different text. Once it is set, it overrides every
            /// thread's UI culture for these strings.
            /// </summary>
            private static global::System.Globalization.CultureInfo _culture = null;
            
            /// <summary>
            /// Instances carry no state; the constructor does nothing and lookups work without one.
            /// </summary>
            public Keys() {
            }

            /// <summary>
            /// Backing property for Literales.Culture; reading or writing either property touches
            /// the same field. No lock surrounds it, so a lookup running on another thread while
            /// the culture changes uses either the old or the new value.
            /// </summary>
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return _culture;
                }
                set {
                    // Any CultureInfo is accepted without checks. Assigning the invariant culture
                    // makes lookups go straight to the neutral resources and skip every
                    // culture-specific satellite.
                    _culture = value;
                }
            }

            /// <summary>
            /// Returns the entry named key for _culture, following the fallback chain from the
            /// specific culture to its parent and then to the neutral resources. A key missing from
            /// every level yields null; a null key makes ResourceManager throw
            /// ArgumentNullException.
            /// </summary>
            internal static string GetString(string key) {
                // ResourceManager keeps each resource set it loads, so only the first lookup for a
                // given culture reads from the assembly; later lookups for that culture reuse the
                // loaded set.
                return resourceManager.GetString(key, _culture);
            }

            /// <summary>
            /// Used for entries that are composite format strings. A call that passes only a key
            /// binds to GetString(string), not to this overload with an empty array, so ordinary
            /// entries never go through string.Format and braces in their text are never read as
            /// placeholders.
            /// </summary>
            internal static string GetString(string key, params object[] args) {
                // Fetched with the same culture and fallback rules as the single-argument
                // overload; s is the raw entry with its placeholders still in it.
                string s = resourceManager.GetString(key, _culture);
                // string.Format formats numbers and dates in args with the current thread's
                // CurrentCulture, not with _culture, so formatting can differ from the language of
                // the text. If the entry is missing, s is null and string.Format throws
                // ArgumentNullException; unlike the plain properties, a missing formatted entry
                // surfaces as an exception rather than as null. Example: GetString("ZipNoLeido",
                // "timeout") with the entry "{0}" returns "timeout", and with no ZipNoLeido entry
                // it throws.
                return string.Format(s, args);
            }
        }
    }
}
