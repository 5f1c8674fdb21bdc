/*
 * A facade that keeps one TSTConfigImp per instance and passes every call to it with the same
 * arguments. It adds no checks, so any limits on level, maxFileSize or the paths are those
 * TSTConfigImp applies.
 */
namespace com.renterix.security
{
    /// <summary>
    /// Fachada de la configuración del log de la librería (TSTConfigImp).
    /// </summary>
    public class TSTConfig
    {
        /// <summary>
        /// Created with the facade and never replaced, so all five calls on one TSTConfig reach the
        /// same implementation object.
        /// </summary>
        private TSTConfigImp imp = new TSTConfigImp();

        public void SetLogConfiguration1(string logPath, int level) {
            imp.SetLogConfiguration1(logPath, level);
        }

        /// <summary>
        /// Like SetLogConfiguration1 with an extra maxFileSize argument, which is also passed
        /// through untouched.
        /// </summary>
        public void SetLogConfiguration2(string logPath, int level, long maxFileSize) {
            imp.SetLogConfiguration2(logPath, level, maxFileSize);
        }

        public void SetTempLogConfiguration(string logName, int level) {
            imp.SetTempLogConfiguration(logName, level);
        }

        public void ResetLogConfiguration1() {
            imp.ResetLogConfiguration1();
        }

        public void ResetLogConfiguration2(string logPathCopy) {
            imp.ResetLogConfiguration2(logPathCopy);
        }
    }
}
