using System;
using System.Xml.Serialization;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Calificacion_Documento_Con_DefectoType
    {

        private string fecha_CalificacionField;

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
