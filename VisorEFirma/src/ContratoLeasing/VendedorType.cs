namespace ContratoLeasing {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VendedorType {
        
        private Iden_SujetoType iden_SujetoField;
        
        private Domicilio_INEType domicilioField;
        
        public Iden_SujetoType Iden_Sujeto {
            get {
                return this.iden_SujetoField;
            }
            set {
                this.iden_SujetoField = value;
            }
        }
        
        public Domicilio_INEType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
    }
}
