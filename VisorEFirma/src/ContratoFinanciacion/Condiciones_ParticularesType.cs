namespace ContratoFinanciacion {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Condiciones_ParticularesType {
        
        private PactoType[] pactosField;
        
        private CesionType cesionField;
        
        private ClausulaType[] clausulas_ParticularesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pacto", IsNullable=false)]
        public PactoType[] Pactos {
            get {
                return this.pactosField;
            }
            set {
                this.pactosField = value;
            }
        }
        
        public CesionType Cesion {
            get {
                return this.cesionField;
            }
            set {
                this.cesionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Clausula", IsNullable=false)]
        public ClausulaType[] Clausulas_Particulares {
            get {
                return this.clausulas_ParticularesField;
            }
            set {
                this.clausulas_ParticularesField = value;
            }
        }
    }
}
