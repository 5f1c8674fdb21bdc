/*
 * Encodes and decodes relative object identifiers as a run of arc values, one per dotted
 * component, using the EncodeValue and DecodeValue helpers inherited from Oid.
 */
using System;
using System.IO;

namespace com.renterix.security.asn1processor
{ 
    public class RelativeOid : Oid
    {
        public RelativeOid() { }


        /// <summary>
        /// Codificar un OID
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="oidStr"></param>
        public override void Encode(Stream bt, String oidStr)
        {
            // Each component must be a decimal ulong: "5.12" becomes EncodeValue(5) then
            // EncodeValue(12), while an empty part as in "1..2" or a non-number throws before
            // anything is written.
            string[] temparr = oidStr.Split('.');
            ulong[] tempList = new ulong[temparr.Length];

            for (int j = 0; j < temparr.Length; j++)
                tempList[j] = Convert.ToUInt64(temparr[j]);

            for (int i = 0; i < tempList.Length; i++)
                EncodeValue(bt, (ulong)tempList[i]);
        }

        /// <summary>
        /// Decodificar un OID
        /// </summary>
        /// <param name="bt"></param>
        /// <returns></returns>
        public override string Decode(Stream bt)
        {
            string str = "";

            ulong lOidVal = 0;
            Boolean isFirstValue = true;

            // Reads from the stream's current position to its end, so an empty remainder returns
            // an empty string; any decoding error is rethrown as a plain Exception keeping the
            // original message.
            while (bt.Position < bt.Length)
            {
                try
                {
                    DecodeValue(bt, ref lOidVal);

                    if (isFirstValue)
                    {
                        str = lOidVal.ToString();
                        isFirstValue = false;
                    }
                    else
                        str = str + "." + lOidVal.ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to decode OID value: " + ex.Message);
                }
            }

            return str;
        }
    }
}
