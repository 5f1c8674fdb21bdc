namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_DocumentoType {
        private string numero_DocumentoField;

        private string[] clase_Acto_DocumentoField;

        private string tipo_EFField;

        private string iD_LoteField;

        private string iD_DocumentoField;

        private string tipo_PresentacionField;

        private string numero_EntradaField;

        private Identificacion_RegistralType identificacion_RegistralField;

        public string Numero_Documento {
            get {
                return this.numero_DocumentoField;
            }
            set {
                this.numero_DocumentoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Clase_Acto_Documento")]
        public string[] Clase_Acto_Documento {
            get {
                return this.clase_Acto_DocumentoField;
            }
            set {
                this.clase_Acto_DocumentoField = value;
            }
        }

        public string Tipo_EF {
            get {
                return this.tipo_EFField;
            }
            set {
                this.tipo_EFField = value;
            }
        }

        public string ID_Lote {
            get {
                return this.iD_LoteField;
            }
            set {
                this.iD_LoteField = value;
            }
        }

        public string ID_Documento {
            get {
                return this.iD_DocumentoField;
            }
            set {
                this.iD_DocumentoField = value;
            }
        }

        public string Tipo_Presentacion {
            get {
                return this.tipo_PresentacionField;
            }
            set {
                this.tipo_PresentacionField = value;
            }
        }

        public string Numero_Entrada {
            get {
                return this.numero_EntradaField;
            }
            set {
                this.numero_EntradaField = value;
            }
        }

        public Identificacion_RegistralType Identificacion_Registral {
            get {
                return this.identificacion_RegistralField;
            }
            set {
                this.identificacion_RegistralField = value;
            }
        }
    }
}
