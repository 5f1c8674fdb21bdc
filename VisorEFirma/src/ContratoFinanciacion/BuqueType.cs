using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuqueType
    {

        private string nombre_BuqueField;

        private Matricula_BuqueType matricula_BuqueField;

        private string nIBField;

        private string pabellonField;

        private string oMIField;

        private Clasificacion_BuqueType clasificacion_BuqueField;

        private DimensionesType dimensionesField;

        private TonelajeType tonelajeField;

        private CascoType cascoField;

        private MotoresType[] motoresField;

        private string estadoField;

        private string otros_DatosField;

        public string Nombre_Buque
        {
            get
            {
                return this.nombre_BuqueField;
            }
            set
            {
                this.nombre_BuqueField = value;
            }
        }

        public Matricula_BuqueType Matricula_Buque
        {
            get
            {
                return this.matricula_BuqueField;
            }
            set
            {
                this.matricula_BuqueField = value;
            }
        }

        public string NIB
        {
            get
            {
                return this.nIBField;
            }
            set
            {
                this.nIBField = value;
            }
        }

        public string Pabellon
        {
            get
            {
                return this.pabellonField;
            }
            set
            {
                this.pabellonField = value;
            }
        }

        public string OMI
        {
            get
            {
                return this.oMIField;
            }
            set
            {
                this.oMIField = value;
            }
        }

        public Clasificacion_BuqueType Clasificacion_Buque
        {
            get
            {
                return this.clasificacion_BuqueField;
            }
            set
            {
                this.clasificacion_BuqueField = value;
            }
        }

        public DimensionesType Dimensiones
        {
            get
            {
                return this.dimensionesField;
            }
            set
            {
                this.dimensionesField = value;
            }
        }

        public TonelajeType Tonelaje
        {
            get
            {
                return this.tonelajeField;
            }
            set
            {
                this.tonelajeField = value;
            }
        }

        public CascoType Casco
        {
            get
            {
                return this.cascoField;
            }
            set
            {
                this.cascoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Motores")]
        public MotoresType[] Motores
        {
            get
            {
                return this.motoresField;
            }
            set
            {
                this.motoresField = value;
            }
        }

        public string Estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
            }
        }

        public string Otros_Datos
        {
            get
            {
                return this.otros_DatosField;
            }
            set
            {
                this.otros_DatosField = value;
            }
        }
    }
}
