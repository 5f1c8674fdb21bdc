namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Ins_Reg_MercantilType
    {
        private string cod_Reg_MercantilField;

        private string seccion_MercantilField;

        private string num_HojaField;

        private string num_Hoja_DupField;

        private object num_Sub_HojaField;

        private string tomo_SociedadField;

        private string folio_SociedadField;

        private string ins_SociedadField;

        public string Cod_Reg_Mercantil
        {
            get
            {
                return this.cod_Reg_MercantilField;
            }
            set
            {
                this.cod_Reg_MercantilField = value;
            }
        }

        public string Seccion_Mercantil
        {
            get
            {
                return this.seccion_MercantilField;
            }
            set
            {
                this.seccion_MercantilField = value;
            }
        }

        public string Num_Hoja
        {
            get
            {
                return this.num_HojaField;
            }
            set
            {
                this.num_HojaField = value;
            }
        }

        public string Num_Hoja_Dup
        {
            get
            {
                return this.num_Hoja_DupField;
            }
            set
            {
                this.num_Hoja_DupField = value;
            }
        }

        public object Num_Sub_Hoja
        {
            get
            {
                return this.num_Sub_HojaField;
            }
            set
            {
                this.num_Sub_HojaField = value;
            }
        }

        public string Tomo_Sociedad
        {
            get
            {
                return this.tomo_SociedadField;
            }
            set
            {
                this.tomo_SociedadField = value;
            }
        }

        public string Folio_Sociedad
        {
            get
            {
                return this.folio_SociedadField;
            }
            set
            {
                this.folio_SociedadField = value;
            }
        }

        public string Ins_Sociedad
        {
            get
            {
                return this.ins_SociedadField;
            }
            set
            {
                this.ins_SociedadField = value;
            }
        }
    }

}
