namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plazo_LeasingType {
        private string fecha_VencimientoField;

        private string importe_Recuperacion_CosteField;

        private string importe_Recuperacion_Coste_PendienteField;

        private string importe_Carga_FinancieraField;

        private string importe_Cuota_NetaField;

        private string importe_ImpuestoField;

        private string importe_Total_CuotaField;

        private string importe_Distribucion_Entrega_CuentaField;

        public string Fecha_Vencimiento {
            get {
                return this.fecha_VencimientoField;
            }
            set {
                this.fecha_VencimientoField = value;
            }
        }

        public string Importe_Recuperacion_Coste {
            get {
                return this.importe_Recuperacion_CosteField;
            }
            set {
                this.importe_Recuperacion_CosteField = value;
            }
        }

        public string Importe_Recuperacion_Coste_Pendiente {
            get {
                return this.importe_Recuperacion_Coste_PendienteField;
            }
            set {
                this.importe_Recuperacion_Coste_PendienteField = value;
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

        public string Importe_Cuota_Neta {
            get {
                return this.importe_Cuota_NetaField;
            }
            set {
                this.importe_Cuota_NetaField = value;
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

        public string Importe_Total_Cuota {
            get {
                return this.importe_Total_CuotaField;
            }
            set {
                this.importe_Total_CuotaField = value;
            }
        }

        public string Importe_Distribucion_Entrega_Cuenta {
            get {
                return this.importe_Distribucion_Entrega_CuentaField;
            }
            set {
                this.importe_Distribucion_Entrega_CuentaField = value;
            }
        }
    }
}
