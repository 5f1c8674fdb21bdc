using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509.Store;
using Security.Tests.Security;

namespace Security.Tests.Container
{
    /// <summary>
    /// Builds the signed containers the viewer opens, with the test CA, signer, TSA and OCSP
    /// responder of TestPki: per document a detached PKCS#7 signature, a TSA response and token over
    /// the signature file, and a good OCSP answer, laid out as README describes.
    /// </summary>
    public static class ContenedorPrueba
    {
        private static int serieSello = 1000;

        /// <summary>
        /// The parts of one signature: the PKCS#7 file and, when asked, its time stamp (TSA response
        /// and token over the signature file) and a good OCSP answer.
        /// </summary>
        public static Dictionary<string, byte[]> Firma(byte[] contenido, bool conSello, bool conOcsp)
        {
            Dictionary<string, byte[]> partes = new Dictionary<string, byte[]>();
            byte[] firma = TestPki.Pkcs7(contenido, false);
            partes["p7s"] = firma;
            if (conSello)
            {
                TimeStampResponse respuesta = Sello(firma);
                partes["tsr"] = respuesta.GetEncoded();
                partes["tst"] = respuesta.TimeStampToken.GetEncoded();
            }
            if (conOcsp)
            {
                partes["ocsp"] = TestPki.OcspResponse(null, 0);
            }
            return partes;
        }

        /// <summary>
        /// A granted TSA response whose imprint is the SHA-256 of data, made now.
        /// </summary>
        public static TimeStampResponse Sello(byte[] datos)
        {
            TimeStampTokenGenerator generador = new TimeStampTokenGenerator(TestPki.TsaKey.Private, TestPki.TsaCert, TspAlgorithms.Sha256, TestPki.TsaPolicyOid);
            generador.SetCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new ArrayList { TestPki.TsaCert })));
            TimeStampRequestGenerator peticion = new TimeStampRequestGenerator();
            peticion.SetCertReq(true);
            TimeStampRequest solicitud = peticion.Generate(TspAlgorithms.Sha256, DigestUtilities.CalculateDigest("SHA256", datos));
            return new TimeStampResponseGenerator(generador, TspAlgorithms.Allowed).Generate(solicitud, BigInteger.ValueOf(serieSello++), DateTime.UtcNow);
        }

        /// <summary>
        /// Entries of a container for a document and its signatures: "name", "name.N.p7s",
        /// "name.N.tsr", "name.N.tst", "name.N.ocsp".
        /// </summary>
        public static void AnadirDocumento(Dictionary<string, byte[]> entradas, string nombre, byte[] contenido, params Dictionary<string, byte[]>[] firmas)
        {
            entradas[nombre] = contenido;
            for (int i = 0; i < firmas.Length; i++)
            {
                foreach (KeyValuePair<string, byte[]> parte in firmas[i])
                {
                    entradas[nombre + "." + (i + 1) + "." + parte.Key] = parte.Value;
                }
            }
        }

        public static byte[] Zip(Dictionary<string, byte[]> entradas)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (KeyValuePair<string, byte[]> entrada in entradas)
                    {
                        using (Stream s = zip.CreateEntry(entrada.Key).Open())
                        {
                            s.Write(entrada.Value, 0, entrada.Value.Length);
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// An .eRENTERIX with a signed PDF (signature, time stamp, OCSP), a signed text whose
        /// signature has no time stamp, and a signed inner zip holding two files.
        /// </summary>
        public static byte[] ContenedorCompleto()
        {
            byte[] pdf = Pdf("Contrato de leasing");
            byte[] texto = Encoding.UTF8.GetBytes("Anexo sin sello de tiempo");
            byte[] interior = Zip(new Dictionary<string, byte[]>
            {
                { "plano.txt", Encoding.UTF8.GetBytes("plano") },
                { "factura.xml", Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><factura>1</factura>") }
            });
            Dictionary<string, byte[]> entradas = new Dictionary<string, byte[]>();
            AnadirDocumento(entradas, "contrato.pdf", pdf, Firma(pdf, true, true));
            AnadirDocumento(entradas, "anexo.txt", texto, Firma(texto, false, false));
            AnadirDocumento(entradas, "planos.zip", interior, Firma(interior, true, false));
            return Zip(entradas);
        }

        /// <summary>
        /// An eDoc (RENTERIX-eDoc) holding the files, each with one signature and its time stamp,
        /// and the message signature over the eDoc without it and without line breaks.
        /// </summary>
        public static string Edoc(IDictionary<string, byte[]> ficheros)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<RENTERIX-eDoc>\r\n  <Documento>\r\n    <Tipo_Documento>Contrato</Tipo_Documento>\r\n");
            xml.Append("    <Ficheros Numero_Ficheros=\"" + ficheros.Count + "\">\r\n");
            foreach (KeyValuePair<string, byte[]> fichero in ficheros)
            {
                byte[] firma = TestPki.Pkcs7(fichero.Value, false);
                xml.Append("      <Fichero>\r\n");
                xml.Append("        <Tipo_Formato>" + Path.GetExtension(fichero.Key).TrimStart('.').ToUpperInvariant() + "</Tipo_Formato>\r\n");
                xml.Append("        <Nombre_Fichero>" + fichero.Key + "</Nombre_Fichero>\r\n");
                xml.Append("        <Contenido>" + Convert.ToBase64String(fichero.Value) + "</Contenido>\r\n");
                xml.Append("        <Firma Id_Firma=\"1\">" + Convert.ToBase64String(firma) + "</Firma>\r\n");
                xml.Append("        <TimeStamp Id_Firma=\"1\">" + Convert.ToBase64String(Sello(firma).TimeStampToken.GetEncoded()) + "</TimeStamp>\r\n");
                xml.Append("      </Fichero>\r\n");
            }
            xml.Append("    </Ficheros>\r\n  </Documento>\r\n");
            string sinFirma = xml.ToString() + "</RENTERIX-eDoc>\r\n";
            byte[] firmaMensaje = TestPki.Pkcs7(Encoding.UTF8.GetBytes(sinFirma.Replace("\r", "").Replace("\n", "")), false);
            xml.Append("<Firma_Datos_Mensaje>\r\n    <Firma>" + Convert.ToBase64String(firmaMensaje) + "</Firma>\r\n");
            xml.Append("    <TimeStamp>" + Convert.ToBase64String(Sello(firmaMensaje).TimeStampToken.GetEncoded()) + "</TimeStamp>\r\n  </Firma_Datos_Mensaje>\r\n");
            return xml.ToString() + "</RENTERIX-eDoc>\r\n";
        }

        /// <summary>
        /// A one-page PDF showing the text.
        /// </summary>
        public static byte[] Pdf(string texto)
        {
            string flujo = "BT /F1 18 Tf 72 720 Td (" + texto + ") Tj ET";
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + flujo.Length + " >>\nstream\n" + flujo + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> posiciones = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posiciones.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objetos.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int posicion in posiciones) pdf.Append(posicion.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objetos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
