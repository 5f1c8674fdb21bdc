using System;
using System.Reflection;
using System.Text;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Base de las clases *Imp que decodifican estructuras ASN.1: guarda los datos binarios leídos,
    /// los lee de fichero, los pasa de base64 a binario y comprueba que haya algo decodificado.
    /// </summary>
    public class ASN1BaseImp : BaseImp
    {
        /// <summary>
        /// Datos binarios (DER/BER) del último fichero o texto base64 cargado.
        /// </summary>
        protected byte[] binaryData = null;

        /// <summary>
        /// Indica si el último fichero leído venía codificado en base64.
        /// </summary>
        protected bool isBase64Encoding = false;

        protected AuxFunctions aux = new AuxFunctions();

        /// <summary>
        /// Lee el fichero en binaryData. Devuelve false si no se puede leer.
        /// </summary>
        protected bool ReadFile(string path)
        {
            try
            {
                binaryData = aux.readFile(path);
                return true;
            }
            catch (Exception ex)
            {
                binaryData = null;
                WriteEventLog(GetResult(Literales._700022(path, ex.Message)), MethodBase.GetCurrentMethod());
                return false;
            }
        }

        /// <summary>
        /// Si binaryData es texto base64 (con o sin cabecera y pie PEM), lo sustituye por los bytes
        /// decodificados. Devuelve el mismo valor que deja en isBase64Encoding.
        /// </summary>
        protected bool IsBase64Encoding()
        {
            isBase64Encoding = false;
            if (binaryData == null || binaryData.Length == 0)
                return false;

            StringBuilder base64 = new StringBuilder();
            foreach (string line in Encoding.ASCII.GetString(binaryData).Split('\n'))
            {
                if (!line.Trim().StartsWith("-----"))
                    base64.Append(line.Trim());
            }

            if (base64.Length == 0)
                return false;

            try
            {
                binaryData = Convert.FromBase64String(base64.ToString());
                isBase64Encoding = true;
            }
            catch (FormatException)
            {
                // No es base64: se queda en binario.
            }

            return isBase64Encoding;
        }

        /// <summary>
        /// Comprueba que el objeto decodificado exista; si no, lo anota en el log del método que llama.
        /// </summary>
        protected bool IsDecode(object decoded, MethodBase methodBase)
        {
            if (decoded != null)
                return true;

            WriteEventLog(GetResult(Literales._700014), methodBase);
            return false;
        }
    }
}
