using System;
using System.Xml.Serialization;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_CategoriaType
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Propiedad_Industrial", typeof(Propiedad_IndustrialType))]
        [System.Xml.Serialization.XmlElementAttribute("Propiedad_Intelectual", typeof(Propiedad_IntelectualType))]
        [System.Xml.Serialization.XmlElementAttribute("Buque", typeof(BuqueType))]
        [System.Xml.Serialization.XmlElementAttribute("Aeronave", typeof(AeronaveType))]
        [System.Xml.Serialization.XmlElementAttribute("Vehiculo", typeof(VehiculoType))]
        [System.Xml.Serialization.XmlElementAttribute("Otros_Bienes", typeof(Otros_BienesType))]
        [System.Xml.Serialization.XmlElementAttribute("Maquinaria", typeof(MaquinariaType))]
        [System.Xml.Serialization.XmlElementAttribute("Establecimiento", typeof(EstablecimientoMercantilType))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
