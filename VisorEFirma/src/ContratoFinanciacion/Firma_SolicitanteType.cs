namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Firma_SolicitanteType {
        
        private string lugar_FirmaField;
        
        private string fecha_FirmaField;
        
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
    }
}
