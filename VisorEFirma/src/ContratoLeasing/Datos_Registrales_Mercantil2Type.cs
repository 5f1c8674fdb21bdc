namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_Registrales_Mercantil2Type {
        
        private string codigo_R_MercantilField;
        
        private string tomo_R_MercantilField;
        
        private string libro_R_MercantilField;
        
        private string folio_R_MercantilField;
        
        private string hoja_R_MercantilField;
        
        private string inscripcion_R_MercantilField;
        
        public string Codigo_R_Mercantil {
            get {
                return this.codigo_R_MercantilField;
            }
            set {
                this.codigo_R_MercantilField = value;
            }
        }
        
        public string Tomo_R_Mercantil {
            get {
                return this.tomo_R_MercantilField;
            }
            set {
                this.tomo_R_MercantilField = value;
            }
        }
        
        public string Libro_R_Mercantil {
            get {
                return this.libro_R_MercantilField;
            }
            set {
                this.libro_R_MercantilField = value;
            }
        }
        
        public string Folio_R_Mercantil {
            get {
                return this.folio_R_MercantilField;
            }
            set {
                this.folio_R_MercantilField = value;
            }
        }
        
        public string Hoja_R_Mercantil {
            get {
                return this.hoja_R_MercantilField;
            }
            set {
                this.hoja_R_MercantilField = value;
            }
        }
        
        public string Inscripcion_R_Mercantil {
            get {
                return this.inscripcion_R_MercantilField;
            }
            set {
                this.inscripcion_R_MercantilField = value;
            }
        }
    }
}
