namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Domicilio_Pago_FinanciacionType {
        
        private string entidad_PagoField;
        
        private string domicilio_Entidad_PagoField;
        
        private string municipioField;
        
        private string provinciaField;
        
        private string numero_Cuenta_CorrienteField;
        
        private string porcentaje_TAEField;
        
        public string Entidad_Pago {
            get {
                return this.entidad_PagoField;
            }
            set {
                this.entidad_PagoField = value;
            }
        }
        
        public string Domicilio_Entidad_Pago {
            get {
                return this.domicilio_Entidad_PagoField;
            }
            set {
                this.domicilio_Entidad_PagoField = value;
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
        
        public string Numero_Cuenta_Corriente {
            get {
                return this.numero_Cuenta_CorrienteField;
            }
            set {
                this.numero_Cuenta_CorrienteField = value;
            }
        }
        
        public string Porcentaje_TAE {
            get {
                return this.porcentaje_TAEField;
            }
            set {
                this.porcentaje_TAEField = value;
            }
        }
    }
}
