/*
 * Verification stages as fixed integer codes, with -1 for an undefined status.
 */
namespace com.renterix {
    public enum VerifierStatus {
        CheckingArguments=1,
        VerifyingCertificate=2,
        VerifyingCRL=3,
        VerifyingSignature=4,
        CleaningBuffers=5,
        FinalizedOK=6,
        VerifyingTimeStamp=7,
        /// <summary>
        /// Codes 8 through 11 have no member.
        /// </summary>
        GettingTimeFromTSA=12,
        Undefined=-1,
    }
}
