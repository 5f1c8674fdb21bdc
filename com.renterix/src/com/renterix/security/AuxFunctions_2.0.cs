using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Reflection;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Datos de firma de la factura
    /// </summary>
    public class DatosFirmaFacturaEAEAT
    {
        #region atributos
        /// <summary>
        /// Indica si la firma es valida
        /// </summary>
        public Boolean _firmaValida;

        /// <summary>
        /// Certificado utilizado en la firma del fichero
        /// </summary>
        public ExtX509Certificate2 _certificadoFirmante;
        #endregion

        #region propiedades

        /// <summary>
        /// Obtiene <see cref="DatosFirmaFacturaEAEAT._firmaValida"/>.
        /// </summary>
        public Boolean FirmaValida
        {
            get { return _firmaValida; }
        }

        /// <summary>
        /// Obtiene <see cref="DatosFirmaFacturaEAEAT._certificadoFirmante"/>.
        /// </summary>
        public ExtX509Certificate2 CertificadoFirmante
        {
            get { return _certificadoFirmante; }
        }

        #endregion
    }

    /// <summary>
    /// Proporciona metodos auxiliares.
    /// </summary>
    public class AuxFunctions : BaseImp
    {
        #region miembros privados

        /// <summary>
        /// Indice del evento auxiliar.
        /// </summary>
        private Int32 indexEventAux;

        #endregion

        #region miembros publicos

        /// <summary>
        /// Convierte un documento en un <see cref="System.String"/> 
        /// en codigo Iso-8859-1.
        /// </summary>
        /// <param name="data">Datos a convertir.</param>
        /// <returns>Documento convertido</returns>
        public String FromBytesToString(Byte[] data)
        {
            // ISO-8859-1 maps every byte value 0-255 to exactly one character, so this text and
            // FromStringToBytes round-trip any byte array unchanged.
            return Encoding.GetEncoding(STR_Iso88591).GetString(data);
        }

        /// <summary>
        /// Convierte un <see cref="System.String"/> en un array de bytes
        /// en codigo Iso-8859-1.
        /// </summary>
        /// <param name="data">Datos a convertir.</param>
        /// <returns>Documento convertido</returns>
        public Byte[] FromStringToBytes(String data)
        {
            // Characters above U+00FF have no ISO-8859-1 form and do not come back as their
            // original value, so only strings built by FromBytesToString are certain to
            // round-trip.
            return Encoding.GetEncoding(STR_Iso88591).GetBytes(data);
        }

        /// <summary>
        /// Convierte 'X' bytes de un p7s en un <see cref="System.Int32"/> 
        /// con la longitud de la signatura del firmante del documento.
        /// </summary>
        /// <param name="data">Datos a convertir.</param>
        /// <param name="offset">Punto de partida de los datos.</param> 
        /// <param name="dataLen">Cantidad de datos a convertir.</param>  
        /// <returns>Longitud de la signatura.</returns>
        public Int32 FromBytesToInt(Byte[] data, Int32 offset, Int32 dataLen)
        {
            String datoS = String.Empty;
            Int32 datoI = 0;
            // The bytes pass through ISO-8859-1 characters and back, which leaves their values
            // unchanged because the mapping is one to one.
            Char[] datoREC = Encoding.GetEncoding(STR_Iso88591).GetChars(
                data, 
                offset, 
                2); //The 2 bytes at the offset represent the length.

            Byte[] datoOld = Encoding.GetEncoding(STR_Iso88591).GetBytes(datoREC);

            // False keeps the bytes in array order, so the first byte becomes the high-order hex
            // digits.
            datoS = intToString(datoOld, false);

            // Base 16 parsing of the four hex digits gives the integer value.
            datoI = System.Convert.ToInt32(datoS, 16);

            return datoI;
        }

        /// <summary>
        /// Metodo que convierte un array de bytes en un string hexadecimal.
        /// </summary>
        /// <param name="array">El array de bytes a transformar.</param>
        /// <param name="reverse">El orden de la transformacion.</param>
        /// <returns>String con la transformacion.</returns>
        public String intToString(Byte[] array, Boolean reverse)
        {
            StringBuilder buffer = new StringBuilder();

            if (reverse)
            {
                for (Int32 i = array.Length - 1; i >= 0; i--)
                {
                    buffer.Append(array[i].ToString("X2"));
                }
            }
            else
            {
                for (Int32 i = 0; i < array.Length; i++)
                {
                    buffer.Append(array[i].ToString("X2"));
                }
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Crea el fichero con el contenido pasado como parametro.
        /// </summary>
        /// <param name="path">Ruta donde guardar el fichero.</param>
        /// <param name="name">Nombre del fichero.</param>
        /// <param name="contenido">Contenido del fichero.</param>
        /// <returns>1 si es correcto, -1 en caso de error.</returns>
        public Int32 creaFile(String path, String name, String contenido)
        {
            WriteEventLog(GetResult(Literales._700001(name)), MethodBase.GetCurrentMethod());

            System.Text.Encoding latin1 = Encoding.GetEncoding(STR_Iso88591);
            try
            {
                // A backslash is always added between path and name, so path should not already
                // end with one.
                String ruta = path + "\\" + name;

                // FileMode.Create truncates an existing file with the same name.
                using (FileStream f = new FileStream(ruta, FileMode.Create))
                {
                    using (BinaryWriter b = new BinaryWriter(f))
                    {
                        b.Write(latin1.GetBytes(contenido));
                        b.Close();
                    }
                    f.Close();
                }

                return 1;
            }
            catch (Exception e)
            {
                WriteEventLog(GetResult(Literales._700002(name, e.Message)), MethodBase.GetCurrentMethod());
                return -1;
            }

        }

        /// <summary>
        /// Lee un fichero.
        /// </summary>
        /// <param name="ruta">Ruta del fichero a leer.</param>
        /// <returns>Datos del fichero en un array de bytes</returns>
        public Byte[] readFile(String ruta)
        {
            WriteEventLog(GetResult(Literales._700003(ruta)), MethodBase.GetCurrentMethod());
            using (FileStream fs = new FileStream(ruta,
                                                  FileMode.Open,
                                                  FileAccess.Read))
            {
                BufferedStream bs = new BufferedStream(fs);

                // Length is cast to Int32, so the whole file must fit in one array of under 2 GB.
                Byte[] data = new byte[bs.Length];
                bs.Read(data, 0, (Int32)bs.Length);

                fs.Close();
                bs.Flush();
                bs.Close();

                return data;
            }
        }

        /// <summary>
        /// Realiza un hash con el algoritmo pasado por parametro.
        /// </summary>
        /// <param name="bytes">Byte[] a realizar el hash.</param>
        /// <param name="algoritmo">Algoritmo a realizar el hash.</param>
        /// <returns>Byte[] con los datos del hash.</returns>
        public Byte[] Hash(Byte[] bytes, String algoritmo)
        {
            WriteEventLog(GetResult(Literales._700004(algoritmo)), MethodBase.GetCurrentMethod());

            Byte[] hashCryptByteArray;

            try
            {
                if (algoritmo.Equals(STR_MD5, StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Security.Cryptography.MD5 cryptHash = new MD5CryptoServiceProvider();
                    hashCryptByteArray = cryptHash.ComputeHash(bytes);

                }
                else if (algoritmo.Equals(STR_SHA1, StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Security.Cryptography.SHA1 cryptHash = new SHA1CryptoServiceProvider();
                    hashCryptByteArray = cryptHash.ComputeHash(bytes);
                }
                else if (algoritmo.Equals(STR_SHA256, StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Security.Cryptography.SHA256 cryptHash = new SHA256Managed();
                    hashCryptByteArray = cryptHash.ComputeHash(bytes);
                }
                else if (algoritmo.Equals(STR_SHA384, StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Security.Cryptography.SHA384 cryptHash = new SHA384Managed();
                    hashCryptByteArray = cryptHash.ComputeHash(bytes);
                }
                else if (algoritmo.Equals(STR_SHA512, StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Security.Cryptography.SHA512 cryptHash = new SHA512Managed();
                    hashCryptByteArray = cryptHash.ComputeHash(bytes);
                }
                else
                {
                    WriteEventLog(GetResult(Literales._700005(algoritmo)), MethodBase.GetCurrentMethod());
                    return null;
                }
            }
            catch (Exception ex)
            {
                WriteEventLog(GetResult(Literales._700006(algoritmo, ex.Message)), MethodBase.GetCurrentMethod());
                return null;
            }
            WriteEventLog(GetResult(Literales._700007(algoritmo)), MethodBase.GetCurrentMethod());
            return (hashCryptByteArray);
        }

        /// <summary>
        /// Verifica si la firma es correcta
        /// </summary>
        /// <param name="Pkcs7">firma p7b o p7s</param>
        /// <param name="dataBytes">contenido datos pkcs7</param>
        /// <param name="verificaCertificado">comprueba tambien la validez del certificado firmante</param>
        /// <returns>
        /// true si es correcta</returns>
        public Boolean VerifySignature(Byte[] Pkcs7, 
            ref Byte[] dataBytes, 
            Boolean verificaCertificado)
        {
            indexEventAux = StartStadisticsEvent(
                ref eventsAux,
                StadisticsEventType.VerifySign);

            ContentInfo contentInfo = null;
            SignedCms signedcms = null;

            WriteEventLog(GetResult(Literales._200072), MethodBase.GetCurrentMethod());

            // Detached mode (true) is needed so that Decode does not expect the content inside the
            // PKCS#7 blob.
            if (dataBytes != null && dataBytes.Length != INTEGER_ZERO)
            {
                contentInfo = new ContentInfo(dataBytes);
                signedcms = new SignedCms(contentInfo, true);
            }
            else
            {
                signedcms = new SignedCms();
            }

            try
            {
                signedcms.Decode(Pkcs7);

                if (dataBytes != null && dataBytes.Length != INTEGER_ZERO)
                {
                    // CheckHash only checks the content digest against the signer info. It runs
                    // only for detached content, and a mismatch throws and gives false.
                    signedcms.CheckHash();
                }
            }
            catch (Exception e)
            {
                resultEvent = GetResult(Literales._200005(e.Message));
                EndStadisticsEvent(ref eventsAux, indexEventAux, resultEvent);

                WriteEventLog(resultEvent, MethodBase.GetCurrentMethod());
                return false;
            }

            try
            {
                if (!verificaCertificado)
                {
                    // True checks the cryptographic signature alone, with no certificate chain or
                    // validity check.
                    signedcms.CheckSignature(true);
                }

                if (verificaCertificado)
                {
                    // False also builds and validates the signer's certificate chain, so an
                    // expired or untrusted certificate makes verification fail.
                    signedcms.CheckSignature(false);
                }
            }
            catch (Exception e)
            {
                resultEvent = GetResult(Literales._200005(e.Message));
                EndStadisticsEvent(ref eventsAux, indexEventAux, resultEvent);

                WriteEventLog(resultEvent, MethodBase.GetCurrentMethod());
                return false;
            }

            resultEvent = GetResult(Literales._200004);
            EndStadisticsEvent(ref eventsAux, indexEventAux, resultEvent);

            WriteEventLog(resultEvent, MethodBase.GetCurrentMethod());
            return true;
        }

        /// <summary>
        /// Escribe el fichero indicado
        /// con los datos proporcionados.
        /// </summary>
        /// <param name="data">Datos del fichero.</param>
        /// <param name="ruta">Ruta del fichero a escribir.</param>
        public void writeFile(Byte[] data, String ruta)
        {
            BinaryWriter archivo = new BinaryWriter(File.Open(ruta, FileMode.Create));
            archivo.Write(data);
            archivo.Close();
        }

        /// <summary>
        /// Convierte un string en un objeto DateTime
        /// </summary>
        /// <param name="dateTime">fecha a convertir</param>
        /// <returns>objeto DateTime</returns>
        public static DateTime DateTimeFromString(String dateTime)
        {
            return new DateTime(
                Convert.ToInt32(dateTime.Substring(0, 4), 10),
                Convert.ToInt32(dateTime.Substring(4, 2), 10),
                Convert.ToInt32(dateTime.Substring(6, 2), 10),
                Convert.ToInt32(dateTime.Substring(8, 2), 10),
                Convert.ToInt32(dateTime.Substring(10, 2), 10),
                Convert.ToInt32(dateTime.Substring(12, 2), 10));
        }

        /// <summary>
        /// metodo que compara dos arrays y verifica si son iguales
        /// </summary>
        /// <param name="byteArray1">primer array</param>
        /// <param name="byteArray2">segundo array</param>
        /// <returns>
        /// devuelve true si son iguales
        /// </returns>
        public Boolean IsEqualByteArray(Byte[] byteArray1, Byte[] byteArray2)
        {
            Boolean resultado = true;
            if (byteArray1.Length == byteArray2.Length)
            {
                for (Int32 i = 0; i < byteArray1.Length; i++)
                {
                    if (byteArray1[i] != byteArray2[i])
                    {
                        resultado = false;
                        break;
                    }
                }
            }
            else
            {
                resultado = false;
            }

            return resultado;
        }

        #endregion

        #region Estadisticas

        #region atributos

        /// <summary>
        /// Lista de eventos.
        /// </summary>
        public List<StadisticsEvent> eventsAux = new List<StadisticsEvent>();

        #endregion

        #endregion
    }
}
