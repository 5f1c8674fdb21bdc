using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UbicacionType
    {

        private Domicilio_INEType domicilioField;

        private Datos_Registrales_PropiedadType datos_RegistralesField;

        private string referencia_CatastralField;

        public Domicilio_INEType Domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
            }
        }

        public Datos_Registrales_PropiedadType Datos_Registrales
        {
            get
            {
                return this.datos_RegistralesField;
            }
            set
            {
                this.datos_RegistralesField = value;
            }
        }

        public string Referencia_Catastral
        {
            get
            {
                return this.referencia_CatastralField;
            }
            set
            {
                this.referencia_CatastralField = value;
            }
        }
    }
}
