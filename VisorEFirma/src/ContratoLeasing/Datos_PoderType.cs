namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_PoderType {
        
        private Datos_NotarioType datos_NotarioField;
        
        private Datos_Registrales_MercantilType datos_Registrales_MercantilField;
        
        public Datos_NotarioType Datos_Notario {
            get {
                return this.datos_NotarioField;
            }
            set {
                this.datos_NotarioField = value;
            }
        }
        
        public Datos_Registrales_MercantilType Datos_Registrales_Mercantil {
            get {
                return this.datos_Registrales_MercantilField;
            }
            set {
                this.datos_Registrales_MercantilField = value;
            }
        }
    }
}
