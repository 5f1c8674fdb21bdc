namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Objeto_FinanciadoType {
        
        private Des_Bien_MuebleType des_Bien_MuebleField;
        
        private ValorType valorField;
        
        public Des_Bien_MuebleType Des_Bien_Mueble {
            get {
                return this.des_Bien_MuebleField;
            }
            set {
                this.des_Bien_MuebleField = value;
            }
        }
        
        public ValorType Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
}
