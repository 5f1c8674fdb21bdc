using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TonelajeType
    {

        private string brutoField;

        private string registrado_BrutoField;

        private string netoField;

        private string registrado_NetoField;

        private string desplazamientoField;

        private string peso_MuertoField;

        private string carga_MaximaField;

        public string Bruto
        {
            get
            {
                return this.brutoField;
            }
            set
            {
                this.brutoField = value;
            }
        }

        public string Registrado_Bruto
        {
            get
            {
                return this.registrado_BrutoField;
            }
            set
            {
                this.registrado_BrutoField = value;
            }
        }

        public string Neto
        {
            get
            {
                return this.netoField;
            }
            set
            {
                this.netoField = value;
            }
        }

        public string Registrado_Neto
        {
            get
            {
                return this.registrado_NetoField;
            }
            set
            {
                this.registrado_NetoField = value;
            }
        }

        public string Desplazamiento
        {
            get
            {
                return this.desplazamientoField;
            }
            set
            {
                this.desplazamientoField = value;
            }
        }

        public string Peso_Muerto
        {
            get
            {
                return this.peso_MuertoField;
            }
            set
            {
                this.peso_MuertoField = value;
            }
        }

        public string Carga_Maxima
        {
            get
            {
                return this.carga_MaximaField;
            }
            set
            {
                this.carga_MaximaField = value;
            }
        }
    }
}
