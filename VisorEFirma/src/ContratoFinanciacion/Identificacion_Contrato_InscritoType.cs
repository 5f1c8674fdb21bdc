namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Identificacion_Contrato_InscritoType {
        
        private Entidad_Titular_SuscriptoraType entidad_Titular_SuscriptoraField;
        
        private Entidad_SucesoraType entidad_SucesoraField;
        
        private string numero_ImpresoField;
        
        private Datos_InscripcionType datos_InscripcionField;
        
        private Comprador_ArrendatarioType[] comprador_ArrendatarioField;
        
        public Entidad_Titular_SuscriptoraType Entidad_Titular_Suscriptora {
            get {
                return this.entidad_Titular_SuscriptoraField;
            }
            set {
                this.entidad_Titular_SuscriptoraField = value;
            }
        }
        
        public Entidad_SucesoraType Entidad_Sucesora {
            get {
                return this.entidad_SucesoraField;
            }
            set {
                this.entidad_SucesoraField = value;
            }
        }
        
        public string Numero_Impreso {
            get {
                return this.numero_ImpresoField;
            }
            set {
                this.numero_ImpresoField = value;
            }
        }
        
        public Datos_InscripcionType Datos_Inscripcion {
            get {
                return this.datos_InscripcionField;
            }
            set {
                this.datos_InscripcionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comprador_Arrendatario")]
        public Comprador_ArrendatarioType[] Comprador_Arrendatario {
            get {
                return this.comprador_ArrendatarioField;
            }
            set {
                this.comprador_ArrendatarioField = value;
            }
        }
    }
}
