namespace RENTERIX.ARQ.Controles.DevExpress.My {
    using System.Diagnostics;
    using Microsoft.VisualBasic.CompilerServices;
    
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        [DebuggerNonUserCode()]
        public MyApplication() {
        }
    }
}
