namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Precio_AdquisicionType {
        private string unidad_CuentaField;

        private string importe_BaseField;

        private string importe_ImpuestoField;

        private string importe_TotalField;

        public string Unidad_Cuenta {
            get {
                return this.unidad_CuentaField;
            }
            set {
                this.unidad_CuentaField = value;
            }
        }

        public string Importe_Base {
            get {
                return this.importe_BaseField;
            }
            set {
                this.importe_BaseField = value;
            }
        }

        public string Importe_Impuesto {
            get {
                return this.importe_ImpuestoField;
            }
            set {
                this.importe_ImpuestoField = value;
            }
        }

        public string Importe_Total {
            get {
                return this.importe_TotalField;
            }
            set {
                this.importe_TotalField = value;
            }
        }
    }
}
