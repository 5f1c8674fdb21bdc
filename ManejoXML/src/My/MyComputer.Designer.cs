namespace ManejoXML.My {
    using System.Diagnostics;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal partial class MyComputer : Microsoft.VisualBasic.Devices.Computer {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden()]
        public MyComputer() {}
    }
}
