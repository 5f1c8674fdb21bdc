namespace RENTERIX.ARQ.Controles.DevExpress {
    internal class resfinder {
        [System.Diagnostics.DebuggerNonUserCode()]
        public resfinder() {
        }
    }
}
