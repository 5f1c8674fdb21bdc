namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Comprador_ArrendatarioType {
        
        private string tipo_PersonaField;
        
        private string codigo_Identificacion_FiscalField;
        
        private string nombreField;
        
        private string primer_ApellidoField;
        
        private string segundo_ApellidoField;
        
        private string razon_SocialField;
        
        public string Tipo_Persona {
            get {
                return this.tipo_PersonaField;
            }
            set {
                this.tipo_PersonaField = value;
            }
        }
        
        public string Codigo_Identificacion_Fiscal {
            get {
                return this.codigo_Identificacion_FiscalField;
            }
            set {
                this.codigo_Identificacion_FiscalField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string Primer_Apellido {
            get {
                return this.primer_ApellidoField;
            }
            set {
                this.primer_ApellidoField = value;
            }
        }
        
        public string Segundo_Apellido {
            get {
                return this.segundo_ApellidoField;
            }
            set {
                this.segundo_ApellidoField = value;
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
    }
}
