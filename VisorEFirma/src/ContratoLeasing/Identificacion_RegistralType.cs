namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_RegistralType {
        private string codigo_RBMField;

        private string fecha_EntradaField;

        private string numero_EntradaField;

        public string Codigo_RBM {
            get {
                return this.codigo_RBMField;
            }
            set {
                this.codigo_RBMField = value;
            }
        }

        public string Fecha_Entrada {
            get {
                return this.fecha_EntradaField;
            }
            set {
                this.fecha_EntradaField = value;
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
    }
}
