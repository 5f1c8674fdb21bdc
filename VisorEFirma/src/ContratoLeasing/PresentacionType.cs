namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PresentacionType {
        private string fecha_PresentacionField;

        private string numero_AsientoField;

        private string diarioField;

        private string folioField;

        public string Fecha_Presentacion {
            get {
                return this.fecha_PresentacionField;
            }
            set {
                this.fecha_PresentacionField = value;
            }
        }

        public string Numero_Asiento {
            get {
                return this.numero_AsientoField;
            }
            set {
                this.numero_AsientoField = value;
            }
        }

        public string Diario {
            get {
                return this.diarioField;
            }
            set {
                this.diarioField = value;
            }
        }

        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
    }
}
