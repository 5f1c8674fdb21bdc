namespace ContratoLeasing {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Operacion_RegistralType {
        private string tipo_Operacion_RegistralField;

        private PresentacionType presentacionField;

        private InscripcionType[] inscripcionesField;

        private Calificaciones_Con_DefectoType calificaciones_Con_DefectoField;

        public string Tipo_Operacion_Registral {
            get {
                return this.tipo_Operacion_RegistralField;
            }
            set {
                this.tipo_Operacion_RegistralField = value;
            }
        }

        public PresentacionType Presentacion {
            get {
                return this.presentacionField;
            }
            set {
                this.presentacionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Inscripcion", IsNullable=false)]
        public InscripcionType[] Inscripciones {
            get {
                return this.inscripcionesField;
            }
            set {
                this.inscripcionesField = value;
            }
        }

        public Calificaciones_Con_DefectoType Calificaciones_Con_Defecto {
            get {
                return this.calificaciones_Con_DefectoField;
            }
            set {
                this.calificaciones_Con_DefectoField = value;
            }
        }
    }
}
