namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Financiacion_Impuesto_AnticipadoType {
        private string importe_ImpuestoField;

        private string tipo_Interes_Nominal_AnualField;

        private string tasa_Anual_EquivalenteField;

        private Plazo_FIType[] cuadro_Amortizacion_FIField;

        public string Importe_Impuesto {
            get {
                return this.importe_ImpuestoField;
            }
            set {
                this.importe_ImpuestoField = value;
            }
        }

        public string Tipo_Interes_Nominal_Anual {
            get {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }

        public string Tasa_Anual_Equivalente {
            get {
                return this.tasa_Anual_EquivalenteField;
            }
            set {
                this.tasa_Anual_EquivalenteField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo_FI", IsNullable=false)]
        public Plazo_FIType[] Cuadro_Amortizacion_FI {
            get {
                return this.cuadro_Amortizacion_FIField;
            }
            set {
                this.cuadro_Amortizacion_FIField = value;
            }
        }
    }
}
