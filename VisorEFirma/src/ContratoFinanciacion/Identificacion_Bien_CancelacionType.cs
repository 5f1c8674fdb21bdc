namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Identificacion_Bien_CancelacionType {
        
        private string claseField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string matriculaField;
        
        private string bastidorField;
        
        private string numero_FabricacionField;
        
        public string Clase {
            get {
                return this.claseField;
            }
            set {
                this.claseField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        public string Bastidor {
            get {
                return this.bastidorField;
            }
            set {
                this.bastidorField = value;
            }
        }
        
        public string Numero_Fabricacion {
            get {
                return this.numero_FabricacionField;
            }
            set {
                this.numero_FabricacionField = value;
            }
        }
    }
}
