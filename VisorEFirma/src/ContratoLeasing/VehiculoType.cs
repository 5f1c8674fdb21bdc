namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VehiculoType {
        private string tipoField;

        private string marcaField;

        private string modeloField;

        private string grupoField;

        private string matriculaField;

        private string bastidorField;

        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }

        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }

        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }

        public string Grupo {
            get {
                return this.grupoField;
            }
            set {
                this.grupoField = value;
            }
        }

        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }

        public string Bastidor {
            get {
                return this.bastidorField;
            }
            set {
                this.bastidorField = value;
            }
        }
    }
}
