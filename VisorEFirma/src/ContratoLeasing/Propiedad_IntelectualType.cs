namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Propiedad_IntelectualType {
        private string num_Reg_AdmField;

        private string claseField;

        private string descripcionField;

        public string Num_Reg_Adm {
            get {
                return this.num_Reg_AdmField;
            }
            set {
                this.num_Reg_AdmField = value;
            }
        }

        public string Clase {
            get {
                return this.claseField;
            }
            set {
                this.claseField = value;
            }
        }

        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
    }
}
