/*
 * Five public int fields; hexColLen defaults to 3, chColLen to 1.
 */
namespace com.renterix.security.asn1processor { 
	public class ByteLocation {
        public int line;
        public int hexOffset;
        public int chOffset;
        public int hexColLen = 3;
        public int chColLen = 1;
    }
}
