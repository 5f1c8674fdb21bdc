namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PactoType {
        
        private string tipo_PactoField;
        
        private string pactado_SNField;
        
        public string Tipo_Pacto {
            get {
                return this.tipo_PactoField;
            }
            set {
                this.tipo_PactoField = value;
            }
        }
        
        public string Pactado_SN {
            get {
                return this.pactado_SNField;
            }
            set {
                this.pactado_SNField = value;
            }
        }
    }
}
