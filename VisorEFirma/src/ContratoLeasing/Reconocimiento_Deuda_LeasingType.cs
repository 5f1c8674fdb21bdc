namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Reconocimiento_Deuda_LeasingType {
        private string importe_ReconocidoField;

        private string numero_PlazosField;

        private string importe_PlazosField;

        private string dia_Mes_VencimientoField;

        private string fecha_Primer_VencimientoField;

        private string tiempo_Entre_PagosField;

        public string Importe_Reconocido {
            get {
                return this.importe_ReconocidoField;
            }
            set {
                this.importe_ReconocidoField = value;
            }
        }

        public string Numero_Plazos {
            get {
                return this.numero_PlazosField;
            }
            set {
                this.numero_PlazosField = value;
            }
        }

        public string Importe_Plazos {
            get {
                return this.importe_PlazosField;
            }
            set {
                this.importe_PlazosField = value;
            }
        }

        public string Dia_Mes_Vencimiento {
            get {
                return this.dia_Mes_VencimientoField;
            }
            set {
                this.dia_Mes_VencimientoField = value;
            }
        }

        public string Fecha_Primer_Vencimiento {
            get {
                return this.fecha_Primer_VencimientoField;
            }
            set {
                this.fecha_Primer_VencimientoField = value;
            }
        }

        public string Tiempo_Entre_Pagos {
            get {
                return this.tiempo_Entre_PagosField;
            }
            set {
                this.tiempo_Entre_PagosField = value;
            }
        }
    }
}
