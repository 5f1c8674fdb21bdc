using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_Registrales_PropiedadType
    {

        private string cod_Registro_PropiedadField;

        private string cod_ProvinciaField;

        private string cod_MunicipioField;

        private string seccion_PropiedadField;

        private string num_FincaField;

        private string num_Finca_BisField;

        private string num_Sub_FincaField;

        private string iDUFIRField;

        public string Cod_Registro_Propiedad
        {
            get
            {
                return this.cod_Registro_PropiedadField;
            }
            set
            {
                this.cod_Registro_PropiedadField = value;
            }
        }

        public string Cod_Provincia
        {
            get
            {
                return this.cod_ProvinciaField;
            }
            set
            {
                this.cod_ProvinciaField = value;
            }
        }

        public string Cod_Municipio
        {
            get
            {
                return this.cod_MunicipioField;
            }
            set
            {
                this.cod_MunicipioField = value;
            }
        }

        public string Seccion_Propiedad
        {
            get
            {
                return this.seccion_PropiedadField;
            }
            set
            {
                this.seccion_PropiedadField = value;
            }
        }

        public string Num_Finca
        {
            get
            {
                return this.num_FincaField;
            }
            set
            {
                this.num_FincaField = value;
            }
        }

        public string Num_Finca_Bis
        {
            get
            {
                return this.num_Finca_BisField;
            }
            set
            {
                this.num_Finca_BisField = value;
            }
        }

        public string Num_Sub_Finca
        {
            get
            {
                return this.num_Sub_FincaField;
            }
            set
            {
                this.num_Sub_FincaField = value;
            }
        }

        public string IDUFIR
        {
            get
            {
                return this.iDUFIRField;
            }
            set
            {
                this.iDUFIRField = value;
            }
        }
    }
}
