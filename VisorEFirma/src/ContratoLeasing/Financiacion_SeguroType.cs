namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Financiacion_SeguroType {
        private string importe_SeguroField;

        private string tipo_Interes_Nominal_AnualField;

        private string tasa_Anual_EquivalenteField;

        private Plazo_FSType[] cuadro_Amortizacion_FSField;

        public string Importe_Seguro {
            get {
                return this.importe_SeguroField;
            }
            set {
                this.importe_SeguroField = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo_FS", IsNullable=false)]
        public Plazo_FSType[] Cuadro_Amortizacion_FS {
            get {
                return this.cuadro_Amortizacion_FSField;
            }
            set {
                this.cuadro_Amortizacion_FSField = value;
            }
        }
    }
}
