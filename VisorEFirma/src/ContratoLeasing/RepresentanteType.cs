namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepresentanteType {
        
        private string codigo_Identificacion_FiscalField;
        
        private string nombreField;
        
        private string primer_ApellidoField;
        
        private string segundo_ApellidoField;
        
        private Datos_PoderType datos_PoderField;
        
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
        
        public Datos_PoderType Datos_Poder {
            get {
                return this.datos_PoderField;
            }
            set {
                this.datos_PoderField = value;
            }
        }
    }
}
