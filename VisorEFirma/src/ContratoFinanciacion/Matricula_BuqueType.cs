using System;
using System.Xml.Serialization;
using System.Runtime;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Matricula_BuqueType
    {
        object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Matricula_Maritima", typeof(Matricula_MaritimaType))]
        [System.Xml.Serialization.XmlElementAttribute("Matricula_Fluvial", typeof(string))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
