/*
 * Carries the outcome of the two checks ExtSignerInfo runs on a signer: a flag and a message for
 * the signature check and another pair for the hash check.
 */
namespace com.renterix.security
{
    public class VerifySignerInfo
    {
        private bool resultCheckSignature;
        private bool resultCheckHash;
        private string textResultCheckSignature;
        private string textResultCheckHash;

        public bool ResultCheckSignature
        {
            get { return this.resultCheckSignature; }
            set { this.resultCheckSignature = value; }
        }

        public bool ResultCheckHash
        {
            get { return this.resultCheckHash; }
            set { this.resultCheckHash = value; }
        }

        public string TextResultCheckSignature
        {
            get { return this.textResultCheckSignature; }
            set { this.textResultCheckSignature = value; }
        }

        /// <summary>
        /// When the hash check fails, ExtSignerInfo writes the same error text here and into
        /// TextResultCheckSignature.
        /// </summary>
        public string TextResultCheckHash
        {
            get { return this.textResultCheckHash; }
            set { this.textResultCheckHash = value; }
        }
    }
}
