using System;
using System.Xml.Serialization;
using System.Runtime;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Matricula_MaritimaType
    {
        private string itemField;

        private ItemChoiceType itemElementNameField;

        private string distrito_MaritimoField;

        private string num_ListaField;

        private string folio_InscripcionField;

        private string año_InscripcionField;

        [System.Xml.Serialization.XmlElementAttribute("Provincia_Maritima", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Capitania_Maritima", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        public string Distrito_Maritimo
        {
            get
            {
                return this.distrito_MaritimoField;
            }
            set
            {
                this.distrito_MaritimoField = value;
            }
        }

        public string Num_Lista
        {
            get
            {
                return this.num_ListaField;
            }
            set
            {
                this.num_ListaField = value;
            }
        }

        public string Folio_Inscripcion
        {
            get
            {
                return this.folio_InscripcionField;
            }
            set
            {
                this.folio_InscripcionField = value;
            }
        }

        public string Año_Inscripcion
        {
            get
            {
                return this.año_InscripcionField;
            }
            set
            {
                this.año_InscripcionField = value;
            }
        }
    }
}
