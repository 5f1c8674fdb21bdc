using System;
using System.Xml.Serialization;
using System.Runtime;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DefectoType
    {

        private string tipo_DefectoField;

        private string descripcion_DefectoField;

        public string Tipo_Defecto
        {
            get
            {
                return this.tipo_DefectoField;
            }
            set
            {
                this.tipo_DefectoField = value;
            }
        }

        public string Descripcion_Defecto
        {
            get
            {
                return this.descripcion_DefectoField;
            }
            set
            {
                this.descripcion_DefectoField = value;
            }
        }
    }
}
