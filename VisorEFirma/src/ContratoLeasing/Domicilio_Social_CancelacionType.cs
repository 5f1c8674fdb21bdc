namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Domicilio_Social_CancelacionType {
        
        private string domicilioField;
        
        private string codigo_PostalField;
        
        private string municipioField;
        
        private string provinciaField;
        
        public string Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public string Codigo_Postal {
            get {
                return this.codigo_PostalField;
            }
            set {
                this.codigo_PostalField = value;
            }
        }
        
        public string Municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        public string Provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
            }
        }
    }
}
