namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirmaType {
        private string lugar_FirmaField;

        private string fecha_FirmaField;

        private string tipo_IntervencionField;

        public string Lugar_Firma {
            get {
                return this.lugar_FirmaField;
            }
            set {
                this.lugar_FirmaField = value;
            }
        }

        public string Fecha_Firma {
            get {
                return this.fecha_FirmaField;
            }
            set {
                this.fecha_FirmaField = value;
            }
        }

        public string Tipo_Intervencion {
            get {
                return this.tipo_IntervencionField;
            }
            set {
                this.tipo_IntervencionField = value;
            }
        }
    }
}
