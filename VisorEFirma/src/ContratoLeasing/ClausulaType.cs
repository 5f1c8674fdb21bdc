namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClausulaType {
        private string numero_ClausulaField;

        private string nombre_ClausulaField;

        private string descripcion_ClausulaField;

        public string Numero_Clausula {
            get {
                return this.numero_ClausulaField;
            }
            set {
                this.numero_ClausulaField = value;
            }
        }

        public string Nombre_Clausula {
            get {
                return this.nombre_ClausulaField;
            }
            set {
                this.nombre_ClausulaField = value;
            }
        }

        public string Descripcion_Clausula {
            get {
                return this.descripcion_ClausulaField;
            }
            set {
                this.descripcion_ClausulaField = value;
            }
        }
    }
}
