namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Iden_SujetoType {
        private string tipo_PersonaField;

        private string nif_CifField;

        private string nombreField;

        private string apellidosField;

        public string Tipo_Persona {
            get {
                return this.tipo_PersonaField;
            }
            set {
                this.tipo_PersonaField = value;
            }
        }

        public string Nif_Cif {
            get {
                return this.nif_CifField;
            }
            set {
                this.nif_CifField = value;
            }
        }

        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }

        public string Apellidos {
            get {
                return this.apellidosField;
            }
            set {
                this.apellidosField = value;
            }
        }
    }
}
