namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_Financieros_FinanciacionType {
        
        private string unidad_CuentaField;
        
        private string importe_Precio_CompraventaField;
        
        private string importe_Desembolso_InicialField;
        
        private string importe_Capital_PrestamoField;
        
        private string importe_Total_PrestamoField;
        
        private string importe_InteresesField;
        
        private string tipo_Interes_Nominal_AnualField;
        
        private string numero_MesesField;
        
        private string fecha_Ultimo_VencimientoField;
        
        private string importe_Impuesto_MatriculacionField;
        
        private string importe_Cancelacion_RD_LDField;
        
        private ComisionType[] comisionesField;
        
        private Reconocimiento_Deuda_FinanciacionType reconocimiento_DeudaField;
        
        private Domicilio_Pago_FinanciacionType domicilio_PagoField;
        
        private Plazo_FinanciacionType[] cuadro_AmortizacionField;
        
        public string Unidad_Cuenta {
            get {
                return this.unidad_CuentaField;
            }
            set {
                this.unidad_CuentaField = value;
            }
        }
        
        public string Importe_Precio_Compraventa {
            get {
                return this.importe_Precio_CompraventaField;
            }
            set {
                this.importe_Precio_CompraventaField = value;
            }
        }
        
        public string Importe_Desembolso_Inicial {
            get {
                return this.importe_Desembolso_InicialField;
            }
            set {
                this.importe_Desembolso_InicialField = value;
            }
        }
        
        public string Importe_Capital_Prestamo {
            get {
                return this.importe_Capital_PrestamoField;
            }
            set {
                this.importe_Capital_PrestamoField = value;
            }
        }
        
        public string Importe_Total_Prestamo {
            get {
                return this.importe_Total_PrestamoField;
            }
            set {
                this.importe_Total_PrestamoField = value;
            }
        }
        
        public string Importe_Intereses {
            get {
                return this.importe_InteresesField;
            }
            set {
                this.importe_InteresesField = value;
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
        
        public string Numero_Meses {
            get {
                return this.numero_MesesField;
            }
            set {
                this.numero_MesesField = value;
            }
        }
        
        public string Fecha_Ultimo_Vencimiento {
            get {
                return this.fecha_Ultimo_VencimientoField;
            }
            set {
                this.fecha_Ultimo_VencimientoField = value;
            }
        }
        
        public string Importe_Impuesto_Matriculacion {
            get {
                return this.importe_Impuesto_MatriculacionField;
            }
            set {
                this.importe_Impuesto_MatriculacionField = value;
            }
        }
        
        public string Importe_Cancelacion_RD_LD {
            get {
                return this.importe_Cancelacion_RD_LDField;
            }
            set {
                this.importe_Cancelacion_RD_LDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comision", IsNullable=false)]
        public ComisionType[] Comisiones {
            get {
                return this.comisionesField;
            }
            set {
                this.comisionesField = value;
            }
        }
        
        public Reconocimiento_Deuda_FinanciacionType Reconocimiento_Deuda {
            get {
                return this.reconocimiento_DeudaField;
            }
            set {
                this.reconocimiento_DeudaField = value;
            }
        }
        
        public Domicilio_Pago_FinanciacionType Domicilio_Pago {
            get {
                return this.domicilio_PagoField;
            }
            set {
                this.domicilio_PagoField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo", IsNullable=false)]
        public Plazo_FinanciacionType[] Cuadro_Amortizacion {
            get {
                return this.cuadro_AmortizacionField;
            }
            set {
                this.cuadro_AmortizacionField = value;
            }
        }
    }
}
