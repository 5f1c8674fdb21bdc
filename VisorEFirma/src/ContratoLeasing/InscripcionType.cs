namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InscripcionType {
        private Des_Bien_MuebleType des_Bien_MuebleField;

        private string numero_BienField;

        private string folio_BienField;

        private string fecha_InscripcionField;

        private string[] avisosField;

        public Des_Bien_MuebleType Des_Bien_Mueble {
            get {
                return this.des_Bien_MuebleField;
            }
            set {
                this.des_Bien_MuebleField = value;
            }
        }

        public string Numero_Bien {
            get {
                return this.numero_BienField;
            }
            set {
                this.numero_BienField = value;
            }
        }

        public string Folio_Bien {
            get {
                return this.folio_BienField;
            }
            set {
                this.folio_BienField = value;
            }
        }

        public string Fecha_Inscripcion {
            get {
                return this.fecha_InscripcionField;
            }
            set {
                this.fecha_InscripcionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Aviso", IsNullable=false)]
        public string[] Avisos {
            get {
                return this.avisosField;
            }
            set {
                this.avisosField = value;
            }
        }
    }
}
