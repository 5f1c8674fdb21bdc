using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_ContratoType
    {

        private string numero_OperacionField;

        private string nombre_AsociacionField;

        private string numero_EjemplarField;

        private string modelo_ContratoField;

        private string nombre_DocumentoField;

        private string aprobado_DGRNField;

        private string numero_ImpresoField;

        public string Numero_Operacion
        {
            get
            {
                return this.numero_OperacionField;
            }
            set
            {
                this.numero_OperacionField = value;
            }
        }

        public string Nombre_Asociacion
        {
            get
            {
                return this.nombre_AsociacionField;
            }
            set
            {
                this.nombre_AsociacionField = value;
            }
        }

        public string Numero_Ejemplar
        {
            get
            {
                return this.numero_EjemplarField;
            }
            set
            {
                this.numero_EjemplarField = value;
            }
        }

        public string Modelo_Contrato
        {
            get
            {
                return this.modelo_ContratoField;
            }
            set
            {
                this.modelo_ContratoField = value;
            }
        }

        public string Nombre_Documento
        {
            get
            {
                return this.nombre_DocumentoField;
            }
            set
            {
                this.nombre_DocumentoField = value;
            }
        }

        public string Aprobado_DGRN
        {
            get
            {
                return this.aprobado_DGRNField;
            }
            set
            {
                this.aprobado_DGRNField = value;
            }
        }

        public string Numero_Impreso
        {
            get
            {
                return this.numero_ImpresoField;
            }
            set
            {
                this.numero_ImpresoField = value;
            }
        }
    }
}
