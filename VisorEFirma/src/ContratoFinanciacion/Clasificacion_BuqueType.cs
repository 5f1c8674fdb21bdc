using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Clasificacion_BuqueType
    {

        private object tipo_EmbarcacionField;

        private object subTipo_EmbarcacionField;

        public object Tipo_Embarcacion
        {
            get
            {
                return this.tipo_EmbarcacionField;
            }
            set
            {
                this.tipo_EmbarcacionField = value;
            }
        }

        public object SubTipo_Embarcacion
        {
            get
            {
                return this.subTipo_EmbarcacionField;
            }
            set
            {
                this.subTipo_EmbarcacionField = value;
            }
        }
    }
}
