namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Reconocimiento_Deuda_FinanciacionType {
        
        private string importe_ReconocidoField;
        
        private string numero_PlazosField;
        
        private string importe_PlazosField;
        
        public string Importe_Reconocido {
            get {
                return this.importe_ReconocidoField;
            }
            set {
                this.importe_ReconocidoField = value;
            }
        }
        
        public string Numero_Plazos {
            get {
                return this.numero_PlazosField;
            }
            set {
                this.numero_PlazosField = value;
            }
        }
        
        public string Importe_Plazos {
            get {
                return this.importe_PlazosField;
            }
            set {
                this.importe_PlazosField = value;
            }
        }
    }
}
