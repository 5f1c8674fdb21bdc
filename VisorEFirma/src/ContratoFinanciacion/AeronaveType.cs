using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AeronaveType
    {

        private string matriculaField;

        private string tipoField;

        private string marcaField;

        private string modeloField;

        private string num_SerieField;

        public string Matricula
        {
            get
            {
                return this.matriculaField;
            }
            set
            {
                this.matriculaField = value;
            }
        }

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
    }
}
