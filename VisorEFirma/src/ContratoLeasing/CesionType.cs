namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CesionType {
        
        private string cesion_A_Persona_NO_DeterminadaField;
        
        private string tipo_Cesion_TerceroField;
        
        private CesionarioType[] cesionariosField;
        
        public string Cesion_A_Persona_NO_Determinada {
            get {
                return this.cesion_A_Persona_NO_DeterminadaField;
            }
            set {
                this.cesion_A_Persona_NO_DeterminadaField = value;
            }
        }
        
        public string Tipo_Cesion_Tercero {
            get {
                return this.tipo_Cesion_TerceroField;
            }
            set {
                this.tipo_Cesion_TerceroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Cesionario", IsNullable=false)]
        public CesionarioType[] Cesionarios {
            get {
                return this.cesionariosField;
            }
            set {
                this.cesionariosField = value;
            }
        }
    }
}
