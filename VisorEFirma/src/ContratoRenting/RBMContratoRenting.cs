namespace ContratoRenting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("RBM-Contrato-Renting", Namespace="", IsNullable=false)]
    public class RBMContratoRenting {
        
        private Identificacion_ContratoType identificacionField;
        
        private IntervinienteType[] arrendatariosField;
        
        private Interviniente_FiadorType[] fiadoresField;
        
        private IntervinienteType[] arrendadoresField;
        
        private Objeto_FinanciadoType[] bienes_Objeto_ContratoField;
        
        private Datos_Financieros_RentingType datos_FinancierosField;
        
        private Condiciones_ParticularesType condiciones_ParticularesField;
        
        private ClausulaType[] condiciones_GeneralesField;
        
        private FirmaType[] firmasField;
        
        private string clausula_LOPDField;
        
        private string versionField;
        
        public RBMContratoRenting() {
            this.clausula_LOPDField = "Declaro que los datos aportados son correctos y completos a efectos de la solicitud " +
                "por mí realizada, y de acuerdo con el Art. 6 y 11 de la Ley Orgánica 15/1999, de" +
                " 13 de diciembre, de Protección de Datos de Carácter Personal, autorizo la utili" +
                "zación de la información contenida en el/los documentos remitidos, a efectos de s" +
                "u almacenamiento electrónico y utilización para los fines del Registro de Bienes" +
                " Muebles";
            this.versionField = "1.0.0";
        }
        
        /// <remarks/>
        public Identificacion_ContratoType Identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Arrendatario", IsNullable=false)]
        public IntervinienteType[] Arrendatarios {
            get {
                return this.arrendatariosField;
            }
            set {
                this.arrendatariosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fiador", IsNullable=false)]
        public Interviniente_FiadorType[] Fiadores {
            get {
                return this.fiadoresField;
            }
            set {
                this.fiadoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Arrendador", IsNullable=false)]
        public IntervinienteType[] Arrendadores {
            get {
                return this.arrendadoresField;
            }
            set {
                this.arrendadoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bien", IsNullable=false)]
        public Objeto_FinanciadoType[] Bienes_Objeto_Contrato {
            get {
                return this.bienes_Objeto_ContratoField;
            }
            set {
                this.bienes_Objeto_ContratoField = value;
            }
        }
        
        /// <remarks/>
        public Datos_Financieros_RentingType Datos_Financieros {
            get {
                return this.datos_FinancierosField;
            }
            set {
                this.datos_FinancierosField = value;
            }
        }
        
        /// <remarks/>
        public Condiciones_ParticularesType Condiciones_Particulares {
            get {
                return this.condiciones_ParticularesField;
            }
            set {
                this.condiciones_ParticularesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Clausula", IsNullable=false)]
        public ClausulaType[] Condiciones_Generales {
            get {
                return this.condiciones_GeneralesField;
            }
            set {
                this.condiciones_GeneralesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Firma", IsNullable=false)]
        public FirmaType[] Firmas {
            get {
                return this.firmasField;
            }
            set {
                this.firmasField = value;
            }
        }
        
        /// <remarks/>
        public string Clausula_LOPD {
            get {
                return this.clausula_LOPDField;
            }
            set {
                this.clausula_LOPDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("1.0.0")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_ContratoType {
        
        private string numero_OperacionField;
        
        private string nombre_AsociacionField;
        
        private string numero_EjemplarField;
        
        private string modelo_ContratoField;
        
        private string nombre_DocumentoField;
        
        private string aprobado_DGRNField;
        
        private string numero_ImpresoField;
        
        /// <remarks/>
        public string Numero_Operacion {
            get {
                return this.numero_OperacionField;
            }
            set {
                this.numero_OperacionField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre_Asociacion {
            get {
                return this.nombre_AsociacionField;
            }
            set {
                this.nombre_AsociacionField = value;
            }
        }
        
        /// <remarks/>
        public string Numero_Ejemplar {
            get {
                return this.numero_EjemplarField;
            }
            set {
                this.numero_EjemplarField = value;
            }
        }
        
        /// <remarks/>
        public string Modelo_Contrato {
            get {
                return this.modelo_ContratoField;
            }
            set {
                this.modelo_ContratoField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre_Documento {
            get {
                return this.nombre_DocumentoField;
            }
            set {
                this.nombre_DocumentoField = value;
            }
        }
        
        /// <remarks/>
        public string Aprobado_DGRN {
            get {
                return this.aprobado_DGRNField;
            }
            set {
                this.aprobado_DGRNField = value;
            }
        }
        
        /// <remarks/>
        public string Numero_Impreso {
            get {
                return this.numero_ImpresoField;
            }
            set {
                this.numero_ImpresoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DefectoType {
        
        private string tipo_DefectoField;
        
        private string descripcion_DefectoField;
        
        /// <remarks/>
        public string Tipo_Defecto {
            get {
                return this.tipo_DefectoField;
            }
            set {
                this.tipo_DefectoField = value;
            }
        }
        
        /// <remarks/>
        public string Descripcion_Defecto {
            get {
                return this.descripcion_DefectoField;
            }
            set {
                this.descripcion_DefectoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Calificaciones_Con_DefectoType {
        
        private Calificacion_Documento_Con_DefectoType calificacion_Documento_Con_DefectoField;
        
        private Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto[] calificacion_Bien_Con_DefectoField;
        
        /// <remarks/>
        public Calificacion_Documento_Con_DefectoType Calificacion_Documento_Con_Defecto {
            get {
                return this.calificacion_Documento_Con_DefectoField;
            }
            set {
                this.calificacion_Documento_Con_DefectoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Calificacion_Bien_Con_Defecto")]
        public Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto[] Calificacion_Bien_Con_Defecto {
            get {
                return this.calificacion_Bien_Con_DefectoField;
            }
            set {
                this.calificacion_Bien_Con_DefectoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Calificacion_Documento_Con_DefectoType {
        
        private string fecha_CalificacionField;
        
        private DefectoType[] defectosField;
        
        /// <remarks/>
        public string Fecha_Calificacion {
            get {
                return this.fecha_CalificacionField;
            }
            set {
                this.fecha_CalificacionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Defecto", IsNullable=false)]
        public DefectoType[] Defectos {
            get {
                return this.defectosField;
            }
            set {
                this.defectosField = value;
            }
        }
    }
}
