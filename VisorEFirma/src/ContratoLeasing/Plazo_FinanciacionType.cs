namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Plazo_FinanciacionType {
        
        private string fecha_VencimientoField;
        
        private string importe_PlazoField;
        
        private string importe_Capital_AmortizadoField;
        
        private string importe_Intereses_PlazoField;
        
        private string importe_Capital_PendienteField;
        
        public string Fecha_Vencimiento {
            get {
                return this.fecha_VencimientoField;
            }
            set {
                this.fecha_VencimientoField = value;
            }
        }
        
        public string Importe_Plazo {
            get {
                return this.importe_PlazoField;
            }
            set {
                this.importe_PlazoField = value;
            }
        }
        
        public string Importe_Capital_Amortizado {
            get {
                return this.importe_Capital_AmortizadoField;
            }
            set {
                this.importe_Capital_AmortizadoField = value;
            }
        }
        
        public string Importe_Intereses_Plazo {
            get {
                return this.importe_Intereses_PlazoField;
            }
            set {
                this.importe_Intereses_PlazoField = value;
            }
        }
        
        public string Importe_Capital_Pendiente {
            get {
                return this.importe_Capital_PendienteField;
            }
            set {
                this.importe_Capital_PendienteField = value;
            }
        }
    }
}
