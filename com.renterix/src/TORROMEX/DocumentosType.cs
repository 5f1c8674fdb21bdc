namespace TORROMEX {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocumentosType {
        
        private DocumentoType[] documentoField;
        
        private DocumentosTypeTipo_Registro tipo_RegistroField;

        private bool tipo_RegistroFieldSpecified;
        
        private string numeroField;
        
        private string codigo_RegistroField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Documento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentoType[] Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DocumentosTypeTipo_Registro Tipo_Registro {
            get {
                return this.tipo_RegistroField;
            }
            set {
                this.tipo_RegistroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tipo_RegistroSpecified {
            get {
                return this.tipo_RegistroFieldSpecified;
            }
            set {
                this.tipo_RegistroFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Codigo_Registro {
            get {
                return this.codigo_RegistroField;
            }
            set {
                this.codigo_RegistroField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public enum DocumentosTypeTipo_Registro {
        Propiedad, Mercantil, Bienes_Muebles,
    }
}
