/*
 * Forwards a file path to ASN1UtilImp and returns its file-type code unchanged.
 */
using System;

namespace com.renterix.security {
    public class ASN1Util : IASN1Util {

        private ASN1UtilImp asnUtilImp = new ASN1UtilImp();

        public int GetFileType(String path) {
            return asnUtilImp.GetFileType(path);
        }
    }
}
