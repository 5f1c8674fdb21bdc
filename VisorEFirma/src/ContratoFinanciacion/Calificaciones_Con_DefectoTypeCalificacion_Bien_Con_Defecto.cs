using System;
using System.Xml.Serialization;

namespace ContratoFinanciacion
{
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto
    {

        private string fecha_CalificacionField;

        private Des_Bien_MuebleType des_Bien_MuebleField;

        private DefectoType[] defectosField;

        public string Fecha_Calificacion
        {
            get
            {
                return this.fecha_CalificacionField;
            }
            set
            {
                this.fecha_CalificacionField = value;
            }
        }

        public Des_Bien_MuebleType Des_Bien_Mueble
        {
            get
            {
                return this.des_Bien_MuebleField;
            }
            set
            {
                this.des_Bien_MuebleField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Defecto", IsNullable = false)]
        public DefectoType[] Defectos
        {
            get
            {
                return this.defectosField;
            }
            set
            {
                this.defectosField = value;
            }
        }
    }
}
