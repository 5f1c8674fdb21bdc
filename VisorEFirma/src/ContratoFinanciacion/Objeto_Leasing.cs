namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Objeto_LeasingType {
        
        private Des_Bien_MuebleType des_Bien_MuebleField;
        
        private Precio_AdquisicionType precio_AdquisicionField;
        
        private ProveedorType proveedorField;
        
        private string impuesto_MatriculacionField;
        
        private Objeto_LeasingTypeLugar_Utilizacion lugar_UtilizacionField;
        
        public Des_Bien_MuebleType Des_Bien_Mueble {
            get {
                return this.des_Bien_MuebleField;
            }
            set {
                this.des_Bien_MuebleField = value;
            }
        }
        
        public Precio_AdquisicionType Precio_Adquisicion {
            get {
                return this.precio_AdquisicionField;
            }
            set {
                this.precio_AdquisicionField = value;
            }
        }
        
        public ProveedorType Proveedor {
            get {
                return this.proveedorField;
            }
            set {
                this.proveedorField = value;
            }
        }
        
        public string Impuesto_Matriculacion {
            get {
                return this.impuesto_MatriculacionField;
            }
            set {
                this.impuesto_MatriculacionField = value;
            }
        }
        
        public Objeto_LeasingTypeLugar_Utilizacion Lugar_Utilizacion {
            get {
                return this.lugar_UtilizacionField;
            }
            set {
                this.lugar_UtilizacionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Objeto_LeasingTypeLugar_Utilizacion {
        
        private Domicilio_INEType domicilioField;
        
        public Domicilio_INEType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
    }
}
