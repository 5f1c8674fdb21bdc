using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DimensionesType
    {

        private string esloraField;

        private string mangaField;

        private string puntalField;

        private string calado_MaximoField;

        public string Eslora
        {
            get
            {
                return this.esloraField;
            }
            set
            {
                this.esloraField = value;
            }
        }

        public string Manga
        {
            get
            {
                return this.mangaField;
            }
            set
            {
                this.mangaField = value;
            }
        }

        public string Puntal
        {
            get
            {
                return this.puntalField;
            }
            set
            {
                this.puntalField = value;
            }
        }

        public string Calado_Maximo
        {
            get
            {
                return this.calado_MaximoField;
            }
            set
            {
                this.calado_MaximoField = value;
            }
        }
    }
}
