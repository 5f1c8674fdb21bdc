using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Otros_BienesType
    {

        private Des_Otros_BienesType des_Otros_BienesField;

        private Registro_AdministrativoType registro_AdministrativoField;

        private UbicacionType ubicacionField;

        private SociedadType sociedadField;

        private string otra_DescripcionField;

        public Des_Otros_BienesType Des_Otros_Bienes
        {
            get
            {
                return this.des_Otros_BienesField;
            }
            set
            {
                this.des_Otros_BienesField = value;
            }
        }

        public Registro_AdministrativoType Registro_Administrativo
        {
            get
            {
                return this.registro_AdministrativoField;
            }
            set
            {
                this.registro_AdministrativoField = value;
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

        public SociedadType Sociedad
        {
            get
            {
                return this.sociedadField;
            }
            set
            {
                this.sociedadField = value;
            }
        }

        public string Otra_Descripcion
        {
            get
            {
                return this.otra_DescripcionField;
            }
            set
            {
                this.otra_DescripcionField = value;
            }
        }
    }
}
