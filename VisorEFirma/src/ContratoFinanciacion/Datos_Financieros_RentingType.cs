namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_Financieros_RentingType {
        
        private string unidad_CuentaField;
        
        private string importe_Total_ArrendamientoField;
        
        private string importe_Opcion_CompraField;
        
        private string importe_Entrega_CuentaField;
        
        private string importe_FianzaField;
        
        private string numero_MesesField;
        
        private string fecha_Ultimo_VencimientoField;
        
        private ComisionType[] comisionesField;
        
        private Reconocimiento_Deuda_LeasingType reconocimiento_DeudaField;
        
        private Domicilio_Pago_LeasingType domicilio_PagoField;
        
        public string Unidad_Cuenta {
            get {
                return this.unidad_CuentaField;
            }
            set {
                this.unidad_CuentaField = value;
            }
        }
        
        public string Importe_Total_Arrendamiento {
            get {
                return this.importe_Total_ArrendamientoField;
            }
            set {
                this.importe_Total_ArrendamientoField = value;
            }
        }
        
        public string Importe_Opcion_Compra {
            get {
                return this.importe_Opcion_CompraField;
            }
            set {
                this.importe_Opcion_CompraField = value;
            }
        }
        
        public string Importe_Entrega_Cuenta {
            get {
                return this.importe_Entrega_CuentaField;
            }
            set {
                this.importe_Entrega_CuentaField = value;
            }
        }
        
        public string Importe_Fianza {
            get {
                return this.importe_FianzaField;
            }
            set {
                this.importe_FianzaField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comision", IsNullable=false)]
        public ComisionType[] Comisiones {
            get {
                return this.comisionesField;
            }
            set {
                this.comisionesField = value;
            }
        }
        
        public Reconocimiento_Deuda_LeasingType Reconocimiento_Deuda {
            get {
                return this.reconocimiento_DeudaField;
            }
            set {
                this.reconocimiento_DeudaField = value;
            }
        }
        
        public Domicilio_Pago_LeasingType Domicilio_Pago {
            get {
                return this.domicilio_PagoField;
            }
            set {
                this.domicilio_PagoField = value;
            }
        }
    }
}
