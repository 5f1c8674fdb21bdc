namespace ContratoLeasing {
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
}
