using System;
using System.Security.Cryptography.Pkcs;
using System.Reflection;
using com.renterix.security.asn1processor;

namespace com.renterix.security
    {
    /// <summary>
    /// Class for TSA Response files.
    /// </summary>
    public class ASN1TSAResponseImp : ASN1TimeStampTokenImp
        {
        #region struct
        
        /// <summary>
        /// Es el tsaResponse.
        /// </summary>
        TSAResponse tsaResponse ;

        #endregion struct

        #region public methods

        /// <summary>
        /// Get the status of TSA Response.
        /// </summary>
        /// <returns>
        /// una negociación se realizó sin problemas (=0),
        /// otra terminó con avisos pero no se ha generado el estampillado (=1), 
        /// la negociación terminó con problemas y se ha rechazado la petición de estampillado (=2),
        /// la negociación se ha cancelado (=3),
        /// no se reconoce un status mostrado en el 2459 (-1).
        /// </returns>
        public int GetStatus()
            {
            // IsDecode guards every getter, so calls before a successful LoadPKCS7 give the
            // default instead of failing.
            if (IsDecode(tsaResponse, MethodBase.GetCurrentMethod()))
                {
                if (tsaResponse.Status != null)
                    {
                    // Status values 0 to 3 come straight from the response; -1 is this class's own
                    // "not available" value.
                    return (int)tsaResponse.Status.Status;
                    }
                }
            return -1;
            }

        /// <summary>
        /// Mirar descripción del StatusString.
        /// </summary>
        /// <returns>Una cadena o vacío en el caso de error.</returns>
        public string GetStatusString()
            {
            if (IsDecode(tsaResponse, MethodBase.GetCurrentMethod()))
                {
                if (tsaResponse.Status != null)
                    {
                    return tsaResponse.Status.StatusString;
                    }
                }
            // An empty string means either not decoded or no status present; the two cases are not
            // told apart.
            return string.Empty;
            }

        /// <summary>
        /// Forma parte de la información de la estampilla, valores posibles:
        /// PKIFailureInfo ::= BIT STRING {
        /// badAlg (0),
        /// badRequest (2),
        /// badDataFormat (5),
        /// timeNotAvailable (14),
        /// unacceptedPolicy (15),
        /// unacceptedExtension (16),
        /// addInfoNotAvailable (17),
        /// systemFailure (25)
        /// }
        /// </summary>
        /// <returns>Un entero equivalente a cada enumResultado.</returns>
        public int GetStatusPKIFailureInfo()
            {
            if (IsDecode(tsaResponse, MethodBase.GetCurrentMethod()))
                {
                if (tsaResponse.Status != null)
                    {
                    // The bit string is returned as a single integer, so several failure bits can
                    // be set at once.
                    return (int)tsaResponse.Status.FailInfo;
                    }
                }
            // -1 is returned when there is no decoded response or no status.
            return -1;
            }

        #endregion public methods

        #region override methods

        /// <summary>
        /// override base class LoadPKCS7
        /// </summary>
        /// <returns></returns>
        override protected bool LoadPKCS7()
            {
            bool rc = true;
            try
                {
                Asn1Node asn1 = new Asn1Node();
                asn1.LoadData(binaryData);
                // The TSAResponse is parsed first and its embedded token then becomes pkcs7, so
                // the base class works on the token.
                tsaResponse = new TSAResponse(asn1);
                // If the response carries no token, pkcs7 may be set to null even though rc stays
                // true.
                pkcs7 = tsaResponse.TimeStampToken;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120017), MethodBase.GetCurrentMethod());
                }
            catch (Exception)
                {
                // Any parse error leaves tsaResponse as it was and reports false.
                rc = false;
                WriteEventLog(BaseImp.GetResult(Mensajes.Literales._120018), MethodBase.GetCurrentMethod());
                }

            return rc;
            }

        #endregion override methods
        }
    }
