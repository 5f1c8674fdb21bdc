namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_InscripcionType {
        
        private string codigo_RBMField;
        
        private string numero_Registral_BienField;
        
        private string numero_Inscripcion_BienField;
        
        private string fecha_InscripcionField;
        
        public string Codigo_RBM {
            get {
                return this.codigo_RBMField;
            }
            set {
                this.codigo_RBMField = value;
            }
        }
        
        public string Numero_Registral_Bien {
            get {
                return this.numero_Registral_BienField;
            }
            set {
                this.numero_Registral_BienField = value;
            }
        }
        
        public string Numero_Inscripcion_Bien {
            get {
                return this.numero_Inscripcion_BienField;
            }
            set {
                this.numero_Inscripcion_BienField = value;
            }
        }
        
        public string Fecha_Inscripcion {
            get {
                return this.fecha_InscripcionField;
            }
            set {
                this.fecha_InscripcionField = value;
            }
        }
    }
}
