using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CascoType
    {

        private string astilleroField;

        private string año_ConstruccionField;

        private string paisField;

        private string marcaField;

        private string modeloField;

        private string num_SerieField;

        private string materialField;

        public string Astillero
        {
            get
            {
                return this.astilleroField;
            }
            set
            {
                this.astilleroField = value;
            }
        }

        public string Año_Construccion
        {
            get
            {
                return this.año_ConstruccionField;
            }
            set
            {
                this.año_ConstruccionField = value;
            }
        }

        public string Pais
        {
            get
            {
                return this.paisField;
            }
            set
            {
                this.paisField = value;
            }
        }

        public string Marca
        {
            get
            {
                return this.marcaField;
            }
            set
            {
                this.marcaField = value;
            }
        }

        public string Modelo
        {
            get
            {
                return this.modeloField;
            }
            set
            {
                this.modeloField = value;
            }
        }

        public string Num_Serie
        {
            get
            {
                return this.num_SerieField;
            }
            set
            {
                this.num_SerieField = value;
            }
        }

        public string Material
        {
            get
            {
                return this.materialField;
            }
            set
            {
                this.materialField = value;
            }
        }
    }
}
