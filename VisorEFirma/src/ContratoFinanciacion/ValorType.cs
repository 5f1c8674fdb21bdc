namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValorType {
        
        private string valor_ContadoField;
        
        private string unidad_CuentaField;
        
        public string Valor_Contado {
            get {
                return this.valor_ContadoField;
            }
            set {
                this.valor_ContadoField = value;
            }
        }
        
        public string Unidad_Cuenta {
            get {
                return this.unidad_CuentaField;
            }
            set {
                this.unidad_CuentaField = value;
            }
        }
    }
}
