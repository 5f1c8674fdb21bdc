namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CesionarioType {
        
        private Iden_SujetoType iden_SujetoField;
        
        private Domicilio_INEType domicilioField;
        
        private Datos_Registrales_Mercantil2Type datos_Registrales_MercantilField;
        
        private Representante2Type representanteField;
        
        public Iden_SujetoType Iden_Sujeto {
            get {
                return this.iden_SujetoField;
            }
            set {
                this.iden_SujetoField = value;
            }
        }
        
        public Domicilio_INEType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public Datos_Registrales_Mercantil2Type Datos_Registrales_Mercantil {
            get {
                return this.datos_Registrales_MercantilField;
            }
            set {
                this.datos_Registrales_MercantilField = value;
            }
        }
        
        public Representante2Type Representante {
            get {
                return this.representanteField;
            }
            set {
                this.representanteField = value;
            }
        }
    }
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Representante2Type {
        
        private Iden_SujetoType iden_SujetoField;
        
        private Domicilio_INEType domicilioField;
        
        private string cargoField;
        
        private Datos_Notario2Type datos_NotarioField;
        
        public Iden_SujetoType Iden_Sujeto {
            get {
                return this.iden_SujetoField;
            }
            set {
                this.iden_SujetoField = value;
            }
        }
        
        public Domicilio_INEType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public string Cargo {
            get {
                return this.cargoField;
            }
            set {
                this.cargoField = value;
            }
        }
        
        public Datos_Notario2Type Datos_Notario {
            get {
                return this.datos_NotarioField;
            }
            set {
                this.datos_NotarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_Notario2Type {
        
        private Iden_SujetoType iden_SujetoField;
        
        private string cod_ProvinciaField;
        
        private string cod_MunicipioField;
        
        private string fecha_OtorgamientoField;
        
        private string numero_ProtocoloField;
        
        public Iden_SujetoType Iden_Sujeto {
            get {
                return this.iden_SujetoField;
            }
            set {
                this.iden_SujetoField = value;
            }
        }
        
        public string Cod_Provincia {
            get {
                return this.cod_ProvinciaField;
            }
            set {
                this.cod_ProvinciaField = value;
            }
        }
        
        public string Cod_Municipio {
            get {
                return this.cod_MunicipioField;
            }
            set {
                this.cod_MunicipioField = value;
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
