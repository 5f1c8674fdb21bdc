namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SociedadType {
        private string nombre_SociedadField;

        private string cif_SociedadField;

        private string cNAEField;

        private Ins_Reg_MercantilType ins_Reg_MercantilField;

        public string Nombre_Sociedad {
            get {
                return this.nombre_SociedadField;
            }
            set {
                this.nombre_SociedadField = value;
            }
        }

        public string Cif_Sociedad {
            get {
                return this.cif_SociedadField;
            }
            set {
                this.cif_SociedadField = value;
            }
        }

        public string CNAE {
            get {
                return this.cNAEField;
            }
            set {
                this.cNAEField = value;
            }
        }

        public Ins_Reg_MercantilType Ins_Reg_Mercantil
        {
            get
            {
                return this.ins_Reg_MercantilField;
            }
            set
            {
                this.ins_Reg_MercantilField = value;
            }
        }
    }
}
