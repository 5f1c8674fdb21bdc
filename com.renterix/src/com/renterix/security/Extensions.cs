using System;
using com.renterix.security.asn1processor;
using com.renterix.security.Mensajes;

namespace com.renterix.security
{
    /// <summary>
    /// Clase que construye los objetos Extension de un TimeStampToken
    /// </summary>
    public class Extensions
    {
        //Variables privadas
        private Oid oid = new Oid();

        /// <summary>
        /// Constructor
        /// </summary>
        public Extensions()
        {
        }
        /// <summary>
        /// Recoger todas las extensiones de un TimeStampToken
        /// </summary>
        /// <param name="asn1Extensions"></param>
        /// <returns></returns>
        public Extension[] GetExtensions(Asn1Node asn1Extensions)
        {
            // Returns one Extension per child, in order, and an empty node gives an empty array.
            // Extension i is read with its OID at "/i/0/0" and its value at "/i/0/1". For example,
            // the second extension's OID is at "/1/0/0".
            Extension[] extensions = new Extension[asn1Extensions.ChildNodeCount];
            for (int i = 0; i < asn1Extensions.ChildNodeCount; i++)
            {
                String pathOid = "/" + Convert.ToString(i) + "/0/0";
                String pathValue = "/" + Convert.ToString(i) + "/0/1";

                Extension extension = new Extension();
                extension.ExtnID = asn1Extensions.GetDescendantNodeByPath(pathOid).GetDataStr(false).Trim();
                extension.ExtnName = oid.GetOidName(extension.ExtnID);
                extension.Critical = false;
                extension.ExtnValue = asn1Extensions.GetDescendantNodeByPath(pathValue).GetDataStr(false).Trim();
                extensions[i] = extension;
            }

            return extensions;
        }
    }
}
