namespace ContratoFinanciacion
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("RBM-Contrato-Financiacion-Comprador", Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RBMContratoFinanciacionComprador
    {

        private Identificacion_ContratoType identificacionField;

        private IntervinienteType[] compradoresField;

        private Interviniente_FiadorType[] fiadoresField;

        private IntervinienteType[] financiadoresField;

        private VendedorType[] vendedoresField;

        private Objeto_FinanciadoType[] objetos_FinanciadosField;

        private Datos_Financieros_FinanciacionType datos_FinancierosField;

        private Condiciones_ParticularesType condiciones_ParticularesField;

        private ClausulaType[] condiciones_GeneralesField;

        private FirmaType[] firmasField;

        private string clausula_LOPDField;

        private string versionField;

        public RBMContratoFinanciacionComprador()
        {
            this.clausula_LOPDField = "Declaro que los datos aportados son correctos y completos a efectos de la solicitud por" +
                " mí realizada, y de acuerdo con el Art. 6 y 11 de la Ley Orgánica 15/1999, de 1" +
                "3 de diciembre, de Protección de Datos de Carácter Personal, autorizo la utiliza" +
                "ción de la información contenida en el/los documentos remitidos, a efectos de su" +
                " almacenamiento electrónico y utilización para los fines del Registro de Bienes " +
                "Muebles";
            this.versionField = "1.0.0";
        }

        public Identificacion_ContratoType Identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Comprador", IsNullable = false)]
        public IntervinienteType[] Compradores {
            get {
                return this.compradoresField;
            }
            set {
                this.compradoresField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Fiador", IsNullable = false)]
        public Interviniente_FiadorType[] Fiadores {
            get {
                return this.fiadoresField;
            }
            set {
                this.fiadoresField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Financiador", IsNullable = false)]
        public IntervinienteType[] Financiadores {
            get {
                return this.financiadoresField;
            }
            set {
                this.financiadoresField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Vendedor", IsNullable = false)]
        public VendedorType[] Vendedores {
            get {
                return this.vendedoresField;
            }
            set {
                this.vendedoresField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Objeto_Financiado", IsNullable = false)]
        public Objeto_FinanciadoType[] Objetos_Financiados {
            get {
                return this.objetos_FinanciadosField;
            }
            set {
                this.objetos_FinanciadosField = value;
            }
        }

        public Datos_Financieros_FinanciacionType Datos_Financieros {
            get {
                return this.datos_FinancierosField;
            }
            set {
                this.datos_FinancierosField = value;
            }
        }

        public Condiciones_ParticularesType Condiciones_Particulares {
            get {
                return this.condiciones_ParticularesField;
            }
            set {
                this.condiciones_ParticularesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Clausula", IsNullable = false)]
        public ClausulaType[] Condiciones_Generales {
            get {
                return this.condiciones_GeneralesField;
            }
            set {
                this.condiciones_GeneralesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Firma", IsNullable = false)]
        public FirmaType[] Firmas {
            get {
                return this.firmasField;
            }
            set {
                this.firmasField = value;
            }
        }

        public string Clausula_LOPD {
            get {
                return this.clausula_LOPDField;
            }
            set {
                this.clausula_LOPDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("1.0.0")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
