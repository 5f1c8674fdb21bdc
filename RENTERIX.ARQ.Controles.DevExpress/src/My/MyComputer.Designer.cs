namespace RENTERIX.ARQ.Controles.DevExpress.My {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.Devices;
    
    internal class MyComputer : Computer {
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
}
