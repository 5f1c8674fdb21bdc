using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Domicilio_INEType
    {

        private string paisField;

        private string estado_Region_Provincia_ExtranjeraField;

        private string cod_ProvinciaField;

        private string cod_MunicipioField;

        private string entidad_Local_MenorField;

        private string cod_Tipo_ViaField;

        private string nombre_ViaField;

        private string punto_KilometricoField;

        private string numeroField;

        private string numero_BisField;

        private string portalField;

        private string bloqueField;

        private string escaleraField;

        private string plantaField;

        private string puertaField;

        private string codigo_PostalField;

        private string lugar_UbicacionField;

        public string Pais
        {
            get
            {
                return this.paisField;
            }
            set
            {
                this.paisField = value;
            }
        }

        public string Estado_Region_Provincia_Extranjera
        {
            get
            {
                return this.estado_Region_Provincia_ExtranjeraField;
            }
            set
            {
                this.estado_Region_Provincia_ExtranjeraField = value;
            }
        }

        public string Cod_Provincia
        {
            get
            {
                return this.cod_ProvinciaField;
            }
            set
            {
                this.cod_ProvinciaField = value;
            }
        }

        public string Cod_Municipio
        {
            get
            {
                return this.cod_MunicipioField;
            }
            set
            {
                this.cod_MunicipioField = value;
            }
        }

        public string Entidad_Local_Menor
        {
            get
            {
                return this.entidad_Local_MenorField;
            }
            set
            {
                this.entidad_Local_MenorField = value;
            }
        }

        public string Cod_Tipo_Via
        {
            get
            {
                return this.cod_Tipo_ViaField;
            }
            set
            {
                this.cod_Tipo_ViaField = value;
            }
        }

        public string Nombre_Via
        {
            get
            {
                return this.nombre_ViaField;
            }
            set
            {
                this.nombre_ViaField = value;
            }
        }

        public string Punto_Kilometrico
        {
            get
            {
                return this.punto_KilometricoField;
            }
            set
            {
                this.punto_KilometricoField = value;
            }
        }

        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        public string Numero_Bis
        {
            get
            {
                return this.numero_BisField;
            }
            set
            {
                this.numero_BisField = value;
            }
        }

        public string Portal
        {
            get
            {
                return this.portalField;
            }
            set
            {
                this.portalField = value;
            }
        }

        public string Bloque
        {
            get
            {
                return this.bloqueField;
            }
            set
            {
                this.bloqueField = value;
            }
        }

        public string Escalera
        {
            get
            {
                return this.escaleraField;
            }
            set
            {
                this.escaleraField = value;
            }
        }

        public string Planta
        {
            get
            {
                return this.plantaField;
            }
            set
            {
                this.plantaField = value;
            }
        }

        public string Puerta
        {
            get
            {
                return this.puertaField;
            }
            set
            {
                this.puertaField = value;
            }
        }

        public string Codigo_Postal
        {
            get
            {
                return this.codigo_PostalField;
            }
            set
            {
                this.codigo_PostalField = value;
            }
        }

        public string Lugar_Ubicacion
        {
            get
            {
                return this.lugar_UbicacionField;
            }
            set
            {
                this.lugar_UbicacionField = value;
            }
        }
    }
}
