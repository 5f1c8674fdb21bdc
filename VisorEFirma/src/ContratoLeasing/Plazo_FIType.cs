namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plazo_FIType {
        private string fecha_VencimientoField;

        private string importe_AmortizacionField;

        private string importe_Capital_PendienteField;

        private string importe_Carga_FinancieraField;

        private string importe_Total_CuotaField;

        public string Fecha_Vencimiento {
            get {
                return this.fecha_VencimientoField;
            }
            set {
                this.fecha_VencimientoField = value;
            }
        }

        public string Importe_Amortizacion {
            get {
                return this.importe_AmortizacionField;
            }
            set {
                this.importe_AmortizacionField = value;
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

        public string Importe_Carga_Financiera {
            get {
                return this.importe_Carga_FinancieraField;
            }
            set {
                this.importe_Carga_FinancieraField = value;
            }
        }

        public string Importe_Total_Cuota {
            get {
                return this.importe_Total_CuotaField;
            }
            set {
                this.importe_Total_CuotaField = value;
            }
        }
    }
}
