namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Propiedad_IndustrialType {
        private string nombre_MarcaField;

        private string tipo_MarcaField;

        private string num_Reg_AdmField;

        private string clase_MarcaField;

        private string sub_Clase_MarcaField;

        private string descripcionField;

        public string Nombre_Marca {
            get {
                return this.nombre_MarcaField;
            }
            set {
                this.nombre_MarcaField = value;
            }
        }

        public string Tipo_Marca {
            get {
                return this.tipo_MarcaField;
            }
            set {
                this.tipo_MarcaField = value;
            }
        }

        public string Num_Reg_Adm {
            get {
                return this.num_Reg_AdmField;
            }
            set {
                this.num_Reg_AdmField = value;
            }
        }

        public string Clase_Marca {
            get {
                return this.clase_MarcaField;
            }
            set {
                this.clase_MarcaField = value;
            }
        }

        public string Sub_Clase_Marca {
            get {
                return this.sub_Clase_MarcaField;
            }
            set {
                this.sub_Clase_MarcaField = value;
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
