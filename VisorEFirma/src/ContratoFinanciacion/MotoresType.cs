using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MotoresType
    {

        private string tipoField;

        private string marcaField;

        private string modeloField;

        private string num_SerieField;

        private string año_ConstruccionField;

        private string potencia_KWField;

        private string potencia_CVField;

        public string Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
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

        public string Potencia_KW
        {
            get
            {
                return this.potencia_KWField;
            }
            set
            {
                this.potencia_KWField = value;
            }
        }

        public string Potencia_CV
        {
            get
            {
                return this.potencia_CVField;
            }
            set
            {
                this.potencia_CVField = value;
            }
        }
    }
}
