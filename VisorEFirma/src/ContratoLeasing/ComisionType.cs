namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComisionType {
        private string tipo_ComisionField;

        private string porcentajeField;

        private string importe_MinimoField;

        private string importe_MaximoField;

        public string Tipo_Comision {
            get {
                return this.tipo_ComisionField;
            }
            set {
                this.tipo_ComisionField = value;
            }
        }

        public string Porcentaje {
            get {
                return this.porcentajeField;
            }
            set {
                this.porcentajeField = value;
            }
        }

        public string Importe_Minimo {
            get {
                return this.importe_MinimoField;
            }
            set {
                this.importe_MinimoField = value;
            }
        }

        public string Importe_Maximo {
            get {
                return this.importe_MaximoField;
            }
            set {
                this.importe_MaximoField = value;
            }
        }
    }
}
