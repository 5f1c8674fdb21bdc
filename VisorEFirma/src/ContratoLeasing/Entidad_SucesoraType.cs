namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Entidad_SucesoraType {
        
        private string codigo_Identificacion_FiscalField;
        
        private string razon_SocialField;
        
        private Datos_Registrales_MercantilType datos_Registrales_MercantilField;
        
        public string Codigo_Identificacion_Fiscal {
            get {
                return this.codigo_Identificacion_FiscalField;
            }
            set {
                this.codigo_Identificacion_FiscalField = value;
            }
        }
        
        public string Razon_Social {
            get {
                return this.razon_SocialField;
            }
            set {
                this.razon_SocialField = value;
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
