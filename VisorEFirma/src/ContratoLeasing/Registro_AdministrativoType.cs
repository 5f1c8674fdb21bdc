namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Registro_AdministrativoType {
        private string tipo_Reg_AdmField;

        private string num_Reg_AdmField;

        public string Tipo_Reg_Adm {
            get {
                return this.tipo_Reg_AdmField;
            }
            set {
                this.tipo_Reg_AdmField = value;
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
    }
}
