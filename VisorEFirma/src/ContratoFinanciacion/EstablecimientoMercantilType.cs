using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EstablecimientoMercantilType
    {

        private string nombre_EstablecimientoField;

        private string clase_EstablecimientoField;

        private string numero_EstablecimientoField;

        private UbicacionType ubicacionField;

        public string Nombre_Establecimiento
        {
            get
            {
                return this.nombre_EstablecimientoField;
            }
            set
            {
                this.nombre_EstablecimientoField = value;
            }
        }

        public string Clase_Establecimiento
        {
            get
            {
                return this.clase_EstablecimientoField;
            }
            set
            {
                this.clase_EstablecimientoField = value;
            }
        }

        public string Numero_Establecimiento
        {
            get
            {
                return this.numero_EstablecimientoField;
            }
            set
            {
                this.numero_EstablecimientoField = value;
            }
        }

        public UbicacionType Ubicacion
        {
            get
            {
                return this.ubicacionField;
            }
            set
            {
                this.ubicacionField = value;
            }
        }
    }
}
