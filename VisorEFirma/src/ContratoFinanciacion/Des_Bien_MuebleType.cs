using System;

namespace ContratoFinanciacion
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Des_Bien_MuebleType
    {

        private string categoriaField;

        private Datos_CategoriaType datos_CategoriaField;

        public string Categoria
        {
            get
            {
                return this.categoriaField;
            }
            set
            {
                this.categoriaField = value;
            }
        }

        public Datos_CategoriaType Datos_Categoria
        {
            get
            {
                return this.datos_CategoriaField;
            }
            set
            {
                this.datos_CategoriaField = value;
            }
        }
    }
}
