using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Calificaciones_Con_DefectoType
    {

        private Calificacion_Documento_Con_DefectoType calificacion_Documento_Con_DefectoField;

        private Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto[] calificacion_Bien_Con_DefectoField;

        public Calificacion_Documento_Con_DefectoType Calificacion_Documento_Con_Defecto
        {
            get
            {
                return this.calificacion_Documento_Con_DefectoField;
            }
            set
            {
                this.calificacion_Documento_Con_DefectoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Calificacion_Bien_Con_Defecto")]
        public Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto[] Calificacion_Bien_Con_Defecto
        {
            get
            {
                return this.calificacion_Bien_Con_DefectoField;
            }
            set
            {
                this.calificacion_Bien_Con_DefectoField = value;
            }
        }
    }
}
