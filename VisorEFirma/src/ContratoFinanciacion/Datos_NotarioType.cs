namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_NotarioType {
        
        private string notarioField;
        
        private string plazaField;
        
        private string fecha_OtorgamientoField;
        
        private string numero_ProtocoloField;
        
        public string Notario {
            get {
                return this.notarioField;
            }
            set {
                this.notarioField = value;
            }
        }
        
        public string Plaza {
            get {
                return this.plazaField;
            }
            set {
                this.plazaField = value;
            }
        }
        
        public string Fecha_Otorgamiento {
            get {
                return this.fecha_OtorgamientoField;
            }
            set {
                this.fecha_OtorgamientoField = value;
            }
        }
        
        public string Numero_Protocolo {
            get {
                return this.numero_ProtocoloField;
            }
            set {
                this.numero_ProtocoloField = value;
            }
        }
    }
}
