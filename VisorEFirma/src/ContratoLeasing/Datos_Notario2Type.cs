namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_Notario2Type {
        
        private Iden_SujetoType iden_SujetoField;
        
        private string cod_ProvinciaField;
        
        private string cod_MunicipioField;
        
        private string fecha_OtorgamientoField;
        
        private string numero_ProtocoloField;
        
        public Iden_SujetoType Iden_Sujeto {
            get {
                return this.iden_SujetoField;
            }
            set {
                this.iden_SujetoField = value;
            }
        }
        
        public string Cod_Provincia {
            get {
                return this.cod_ProvinciaField;
            }
            set {
                this.cod_ProvinciaField = value;
            }
        }
        
        public string Cod_Municipio {
            get {
                return this.cod_MunicipioField;
            }
            set {
                this.cod_MunicipioField = value;
            }
        }

        public string Fecha_Otorgamiento {
            get {
                return this.fecha_OtorgamientoField;
            }
            set {
                this.fecha_OtorgamientoField = value;
            }
        }
        
        public string Numero_Protocolo {
            get {
                return this.numero_ProtocoloField;
            }
            set {
                this.numero_ProtocoloField = value;
            }
        }
    }
}
