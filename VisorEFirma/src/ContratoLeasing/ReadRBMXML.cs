namespace ContratoLeasing {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("RBM-Contrato-Leasing", Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[Serializable()]
	[DebuggerStepThrough()]
	public class RBMContratoLeasing {
        
        private Identificacion_ContratoType identificacionField;
        
        private IntervinienteType[] arrendatariosField;
        
        private Interviniente_FiadorType[] fiadoresField;
        
        private IntervinienteType[] arrendadoresField;
        
        private Objeto_LeasingType[] bienes_Objeto_ContratoField;
        
        private Datos_Financieros_LeasingType datos_FinancierosField;
        
        private Condiciones_ParticularesType condiciones_ParticularesField;
        
        private ClausulaType[] condiciones_GeneralesField;
        
        private FirmaType[] firmasField;
        
        private string clausula_LOPDField;
        
        private string versionField;
        
        public RBMContratoLeasing() {
            this.clausula_LOPDField = "Declaro que los datos aportados son correctos y completos a efectos de la solicitud por mí realizada, y de acuerdo con el Art. 6 y 11 de la Ley Orgánica 15/1999, de 13 de diciembre, de Protección de Datos de Carácter Personal, autorizo la utilización de la información contenida en el/los documentos remitidos, a efectos de su almacenamiento electrónico y utilización para los fines del Registro de Bienes Muebles";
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Arrendatario", IsNullable=false)]
        public IntervinienteType[] Arrendatarios {
            get {
                return this.arrendatariosField;
            }
            set {
                this.arrendatariosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fiador", IsNullable=false)]
        public Interviniente_FiadorType[] Fiadores {
            get {
                return this.fiadoresField;
            }
            set {
                this.fiadoresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Arrendador", IsNullable=false)]
        public IntervinienteType[] Arrendadores {
            get {
                return this.arrendadoresField;
            }
            set {
                this.arrendadoresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Bien", IsNullable=false)]
        public Objeto_LeasingType[] Bienes_Objeto_Contrato {
            get {
                return this.bienes_Objeto_ContratoField;
            }
            set {
                this.bienes_Objeto_ContratoField = value;
            }
        }
        
        public Datos_Financieros_LeasingType Datos_Financieros {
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Clausula", IsNullable=false)]
        public ClausulaType[] Condiciones_Generales {
            get {
                return this.condiciones_GeneralesField;
            }
            set {
                this.condiciones_GeneralesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Firma", IsNullable=false)]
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
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Identificacion_ContratoType {
        
        private string numero_OperacionField;
        
        private string nombre_AsociacionField;
        
        private string numero_EjemplarField;
        
        private string modelo_ContratoField;
        
        private string nombre_DocumentoField;
        
        private string aprobado_DGRNField;
        
        private string numero_ImpresoField;
        
        public Identificacion_ContratoType() {
        }
        
        public string Numero_Operacion {
            get {
                return this.numero_OperacionField;
            }
            set {
                this.numero_OperacionField = value;
            }
        }
        
        public string Nombre_Asociacion {
            get {
                return this.nombre_AsociacionField;
            }
            set {
                this.nombre_AsociacionField = value;
            }
        }
        
        public string Numero_Ejemplar {
            get {
                return this.numero_EjemplarField;
            }
            set {
                this.numero_EjemplarField = value;
            }
        }
        
        public string Modelo_Contrato {
            get {
                return this.modelo_ContratoField;
            }
            set {
                this.modelo_ContratoField = value;
            }
        }
        
        public string Nombre_Documento {
            get {
                return this.nombre_DocumentoField;
            }
            set {
                this.nombre_DocumentoField = value;
            }
        }
        
        public string Aprobado_DGRN {
            get {
                return this.aprobado_DGRNField;
            }
            set {
                this.aprobado_DGRNField = value;
            }
        }
        
        public string Numero_Impreso {
            get {
                return this.numero_ImpresoField;
            }
            set {
                this.numero_ImpresoField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class DefectoType {
        
        private string tipo_DefectoField;
        
        private string descripcion_DefectoField;
        
        public DefectoType() {
        }
        
        public string Tipo_Defecto {
            get {
                return this.tipo_DefectoField;
            }
            set {
                this.tipo_DefectoField = value;
            }
        }
        
        public string Descripcion_Defecto {
            get {
                return this.descripcion_DefectoField;
            }
            set {
                this.descripcion_DefectoField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Calificacion_Documento_Con_DefectoType {
        
        private string fecha_CalificacionField;
        
        private DefectoType[] defectosField;
        
        public Calificacion_Documento_Con_DefectoType() {
        }
        
        public string Fecha_Calificacion {
            get {
                return this.fecha_CalificacionField;
            }
            set {
                this.fecha_CalificacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Defecto", IsNullable=false)]
        public DefectoType[] Defectos {
            get {
                return this.defectosField;
            }
            set {
                this.defectosField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Calificaciones_Con_DefectoType {
        
        private Calificacion_Documento_Con_DefectoType calificacion_Documento_Con_DefectoField;
        
        private Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto[] calificacion_Bien_Con_DefectoField;
        
        public Calificaciones_Con_DefectoType() {
        }
        
        public Calificacion_Documento_Con_DefectoType Calificacion_Documento_Con_Defecto {
            get {
                return this.calificacion_Documento_Con_DefectoField;
            }
            set {
                this.calificacion_Documento_Con_DefectoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Calificacion_Bien_Con_Defecto")]
        public Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto[] Calificacion_Bien_Con_Defecto {
            get {
                return this.calificacion_Bien_Con_DefectoField;
            }
            set {
                this.calificacion_Bien_Con_DefectoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto {
        
        private string fecha_CalificacionField;
        
        private Des_Bien_MuebleType des_Bien_MuebleField;
        
        private DefectoType[] defectosField;
        
        public Calificaciones_Con_DefectoTypeCalificacion_Bien_Con_Defecto() {
        }
        
        public string Fecha_Calificacion {
            get {
                return this.fecha_CalificacionField;
            }
            set {
                this.fecha_CalificacionField = value;
            }
        }
        
        public Des_Bien_MuebleType Des_Bien_Mueble {
            get {
                return this.des_Bien_MuebleField;
            }
            set {
                this.des_Bien_MuebleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Defecto", IsNullable=false)]
        public DefectoType[] Defectos {
            get {
                return this.defectosField;
            }
            set {
                this.defectosField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Des_Bien_MuebleType {
        
        private string categoriaField;
        
        private Datos_CategoriaType datos_CategoriaField;
        
        public Des_Bien_MuebleType() {
        }
        
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public Datos_CategoriaType Datos_Categoria {
            get {
                return this.datos_CategoriaField;
            }
            set {
                this.datos_CategoriaField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Datos_CategoriaType {
        
        private object[] itemsField;
        
        public Datos_CategoriaType() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Establecimiento", typeof(EstablecimientoMercantilType))]
        [System.Xml.Serialization.XmlElementAttribute("Otros_Bienes", typeof(Otros_BienesType))]
        [System.Xml.Serialization.XmlElementAttribute("Vehiculo", typeof(VehiculoType))]
        [System.Xml.Serialization.XmlElementAttribute("Propiedad_Intelectual", typeof(Propiedad_IntelectualType))]
        [System.Xml.Serialization.XmlElementAttribute("Maquinaria", typeof(MaquinariaType))]
        [System.Xml.Serialization.XmlElementAttribute("Aeronave", typeof(AeronaveType))]
        [System.Xml.Serialization.XmlElementAttribute("Buque", typeof(BuqueType))]
        [System.Xml.Serialization.XmlElementAttribute("Propiedad_Industrial", typeof(Propiedad_IndustrialType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class AeronaveType {
        
        private string matriculaField;
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string num_SerieField;
        
        public AeronaveType() {
        }
        
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Num_Serie {
            get {
                return this.num_SerieField;
            }
            set {
                this.num_SerieField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class BuqueType {
        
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
        
        public BuqueType() {
        }
        
        public string Nombre_Buque {
            get {
                return this.nombre_BuqueField;
            }
            set {
                this.nombre_BuqueField = value;
            }
        }
        
        public Matricula_BuqueType Matricula_Buque {
            get {
                return this.matricula_BuqueField;
            }
            set {
                this.matricula_BuqueField = value;
            }
        }
        
        public string NIB {
            get {
                return this.nIBField;
            }
            set {
                this.nIBField = value;
            }
        }
        
        public string Pabellon {
            get {
                return this.pabellonField;
            }
            set {
                this.pabellonField = value;
            }
        }
        
        public string OMI {
            get {
                return this.oMIField;
            }
            set {
                this.oMIField = value;
            }
        }
        
        public Clasificacion_BuqueType Clasificacion_Buque {
            get {
                return this.clasificacion_BuqueField;
            }
            set {
                this.clasificacion_BuqueField = value;
            }
        }
        
        public DimensionesType Dimensiones {
            get {
                return this.dimensionesField;
            }
            set {
                this.dimensionesField = value;
            }
        }
        
        public TonelajeType Tonelaje {
            get {
                return this.tonelajeField;
            }
            set {
                this.tonelajeField = value;
            }
        }
        
        public CascoType Casco {
            get {
                return this.cascoField;
            }
            set {
                this.cascoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Motores")]
        public MotoresType[] Motores {
            get {
                return this.motoresField;
            }
            set {
                this.motoresField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string Otros_Datos {
            get {
                return this.otros_DatosField;
            }
            set {
                this.otros_DatosField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Matricula_BuqueType {
        
        private object itemField;
        
        public Matricula_BuqueType() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Matricula_Fluvial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Matricula_Maritima", typeof(Matricula_MaritimaType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Matricula_MaritimaType {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string distrito_MaritimoField;
        
        private string num_ListaField;
        
        private string folio_InscripcionField;
        
        private string año_InscripcionField;
        
        public Matricula_MaritimaType() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Capitania_Maritima", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Provincia_Maritima", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public string Distrito_Maritimo {
            get {
                return this.distrito_MaritimoField;
            }
            set {
                this.distrito_MaritimoField = value;
            }
        }
        
        public string Num_Lista {
            get {
                return this.num_ListaField;
            }
            set {
                this.num_ListaField = value;
            }
        }
        
        public string Folio_Inscripcion {
            get {
                return this.folio_InscripcionField;
            }
            set {
                this.folio_InscripcionField = value;
            }
        }
        
        public string Año_Inscripcion {
            get {
                return this.año_InscripcionField;
            }
            set {
                this.año_InscripcionField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Clasificacion_BuqueType {
        
        private object tipo_EmbarcacionField;
        
        private object subTipo_EmbarcacionField;
        
        public Clasificacion_BuqueType() {
        }
        
        public object Tipo_Embarcacion {
            get {
                return this.tipo_EmbarcacionField;
            }
            set {
                this.tipo_EmbarcacionField = value;
            }
        }
        
        public object SubTipo_Embarcacion {
            get {
                return this.subTipo_EmbarcacionField;
            }
            set {
                this.subTipo_EmbarcacionField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class DimensionesType {
        
        private string esloraField;
        
        private string mangaField;
        
        private string puntalField;
        
        private string calado_MaximoField;
        
        public DimensionesType() {
        }
        
        public string Eslora {
            get {
                return this.esloraField;
            }
            set {
                this.esloraField = value;
            }
        }
        
        public string Manga {
            get {
                return this.mangaField;
            }
            set {
                this.mangaField = value;
            }
        }
        
        public string Puntal {
            get {
                return this.puntalField;
            }
            set {
                this.puntalField = value;
            }
        }
        
        public string Calado_Maximo {
            get {
                return this.calado_MaximoField;
            }
            set {
                this.calado_MaximoField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class TonelajeType {
        
        private string brutoField;
        
        private string registrado_BrutoField;
        
        private string netoField;
        
        private string registrado_NetoField;
        
        private string desplazamientoField;
        
        private string peso_MuertoField;
        
        private string carga_MaximaField;
        
        public TonelajeType() {
        }
        
        public string Bruto {
            get {
                return this.brutoField;
            }
            set {
                this.brutoField = value;
            }
        }
        
        public string Registrado_Bruto {
            get {
                return this.registrado_BrutoField;
            }
            set {
                this.registrado_BrutoField = value;
            }
        }
        
        public string Neto {
            get {
                return this.netoField;
            }
            set {
                this.netoField = value;
            }
        }
        
        public string Registrado_Neto {
            get {
                return this.registrado_NetoField;
            }
            set {
                this.registrado_NetoField = value;
            }
        }
        
        public string Desplazamiento {
            get {
                return this.desplazamientoField;
            }
            set {
                this.desplazamientoField = value;
            }
        }
        
        public string Peso_Muerto {
            get {
                return this.peso_MuertoField;
            }
            set {
                this.peso_MuertoField = value;
            }
        }
        
        public string Carga_Maxima {
            get {
                return this.carga_MaximaField;
            }
            set {
                this.carga_MaximaField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class CascoType {
        
        private string astilleroField;
        
        private string año_ConstruccionField;
        
        private string paisField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string num_SerieField;
        
        private string materialField;
        
        public CascoType() {
        }
        
        public string Astillero {
            get {
                return this.astilleroField;
            }
            set {
                this.astilleroField = value;
            }
        }
        
        public string Año_Construccion {
            get {
                return this.año_ConstruccionField;
            }
            set {
                this.año_ConstruccionField = value;
            }
        }
        
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Num_Serie {
            get {
                return this.num_SerieField;
            }
            set {
                this.num_SerieField = value;
            }
        }
        
        public string Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class MotoresType {
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string num_SerieField;
        
        private string año_ConstruccionField;
        
        private string potencia_KWField;
        
        private string potencia_CVField;
        
        public MotoresType() {
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Num_Serie {
            get {
                return this.num_SerieField;
            }
            set {
                this.num_SerieField = value;
            }
        }
        
        public string Año_Construccion {
            get {
                return this.año_ConstruccionField;
            }
            set {
                this.año_ConstruccionField = value;
            }
        }
        
        public string Potencia_KW {
            get {
                return this.potencia_KWField;
            }
            set {
                this.potencia_KWField = value;
            }
        }
        
        public string Potencia_CV {
            get {
                return this.potencia_CVField;
            }
            set {
                this.potencia_CVField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class EstablecimientoMercantilType {
        
        private string nombre_EstablecimientoField;
        
        private string clase_EstablecimientoField;
        
        private string numero_EstablecimientoField;
        
        private UbicacionType ubicacionField;
        
        public EstablecimientoMercantilType() {
        }
        
        public string Nombre_Establecimiento {
            get {
                return this.nombre_EstablecimientoField;
            }
            set {
                this.nombre_EstablecimientoField = value;
            }
        }
        
        public string Clase_Establecimiento {
            get {
                return this.clase_EstablecimientoField;
            }
            set {
                this.clase_EstablecimientoField = value;
            }
        }
        
        public string Numero_Establecimiento {
            get {
                return this.numero_EstablecimientoField;
            }
            set {
                this.numero_EstablecimientoField = value;
            }
        }
        
        public UbicacionType Ubicacion {
            get {
                return this.ubicacionField;
            }
            set {
                this.ubicacionField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class UbicacionType {
        
        private Domicilio_INEType domicilioField;
        
        private Datos_Registrales_PropiedadType datos_RegistralesField;
        
        private string referencia_CatastralField;
        
        public UbicacionType() {
        }
        
        public Domicilio_INEType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public Datos_Registrales_PropiedadType Datos_Registrales {
            get {
                return this.datos_RegistralesField;
            }
            set {
                this.datos_RegistralesField = value;
            }
        }
        
        public string Referencia_Catastral {
            get {
                return this.referencia_CatastralField;
            }
            set {
                this.referencia_CatastralField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Domicilio_INEType {
        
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
        
        public Domicilio_INEType() {
        }
        
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        public string Estado_Region_Provincia_Extranjera {
            get {
                return this.estado_Region_Provincia_ExtranjeraField;
            }
            set {
                this.estado_Region_Provincia_ExtranjeraField = value;
            }
        }
        
        public string Cod_Provincia {
            get {
                return this.cod_ProvinciaField;
            }
            set {
                this.cod_ProvinciaField = value;
            }
        }
        
        public string Cod_Municipio {
            get {
                return this.cod_MunicipioField;
            }
            set {
                this.cod_MunicipioField = value;
            }
        }
        
        public string Entidad_Local_Menor {
            get {
                return this.entidad_Local_MenorField;
            }
            set {
                this.entidad_Local_MenorField = value;
            }
        }
        
        public string Cod_Tipo_Via {
            get {
                return this.cod_Tipo_ViaField;
            }
            set {
                this.cod_Tipo_ViaField = value;
            }
        }
        
        public string Nombre_Via {
            get {
                return this.nombre_ViaField;
            }
            set {
                this.nombre_ViaField = value;
            }
        }
        
        public string Punto_Kilometrico {
            get {
                return this.punto_KilometricoField;
            }
            set {
                this.punto_KilometricoField = value;
            }
        }
        
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string Numero_Bis {
            get {
                return this.numero_BisField;
            }
            set {
                this.numero_BisField = value;
            }
        }
        
        public string Portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }
        
        public string Bloque {
            get {
                return this.bloqueField;
            }
            set {
                this.bloqueField = value;
            }
        }
        
        public string Escalera {
            get {
                return this.escaleraField;
            }
            set {
                this.escaleraField = value;
            }
        }
        
        public string Planta {
            get {
                return this.plantaField;
            }
            set {
                this.plantaField = value;
            }
        }
        
        public string Puerta {
            get {
                return this.puertaField;
            }
            set {
                this.puertaField = value;
            }
        }
        
        public string Codigo_Postal {
            get {
                return this.codigo_PostalField;
            }
            set {
                this.codigo_PostalField = value;
            }
        }
        
        public string Lugar_Ubicacion {
            get {
                return this.lugar_UbicacionField;
            }
            set {
                this.lugar_UbicacionField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Datos_Registrales_PropiedadType {
        
        private string cod_Registro_PropiedadField;
        
        private string cod_ProvinciaField;
        
        private string cod_MunicipioField;
        
        private string seccion_PropiedadField;
        
        private string num_FincaField;
        
        private string num_Finca_BisField;
        
        private string num_Sub_FincaField;
        
        private string iDUFIRField;
        
        public Datos_Registrales_PropiedadType() {
        }
        
        public string Cod_Registro_Propiedad {
            get {
                return this.cod_Registro_PropiedadField;
            }
            set {
                this.cod_Registro_PropiedadField = value;
            }
        }
        
        public string Cod_Provincia {
            get {
                return this.cod_ProvinciaField;
            }
            set {
                this.cod_ProvinciaField = value;
            }
        }
        
        public string Cod_Municipio {
            get {
                return this.cod_MunicipioField;
            }
            set {
                this.cod_MunicipioField = value;
            }
        }
        
        public string Seccion_Propiedad {
            get {
                return this.seccion_PropiedadField;
            }
            set {
                this.seccion_PropiedadField = value;
            }
        }
        
        public string Num_Finca {
            get {
                return this.num_FincaField;
            }
            set {
                this.num_FincaField = value;
            }
        }
        
        public string Num_Finca_Bis {
            get {
                return this.num_Finca_BisField;
            }
            set {
                this.num_Finca_BisField = value;
            }
        }
        
        public string Num_Sub_Finca {
            get {
                return this.num_Sub_FincaField;
            }
            set {
                this.num_Sub_FincaField = value;
            }
        }
        
        public string IDUFIR {
            get {
                return this.iDUFIRField;
            }
            set {
                this.iDUFIRField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class MaquinariaType {
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string grupoField;
        
        private string num_SerieField;
        
        private UbicacionType ubicacionField;
        
        public MaquinariaType() {
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Grupo {
            get {
                return this.grupoField;
            }
            set {
                this.grupoField = value;
            }
        }
        
        public string Num_Serie {
            get {
                return this.num_SerieField;
            }
            set {
                this.num_SerieField = value;
            }
        }
        
        public UbicacionType Ubicacion {
            get {
                return this.ubicacionField;
            }
            set {
                this.ubicacionField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Otros_BienesType {
        
        private Des_Otros_BienesType des_Otros_BienesField;
        
        private Registro_AdministrativoType registro_AdministrativoField;
        
        private UbicacionType ubicacionField;
        
        private SociedadType sociedadField;
        
        private string otra_DescripcionField;
        
        public Otros_BienesType() {
        }
        
        public Des_Otros_BienesType Des_Otros_Bienes {
            get {
                return this.des_Otros_BienesField;
            }
            set {
                this.des_Otros_BienesField = value;
            }
        }
        
        public Registro_AdministrativoType Registro_Administrativo {
            get {
                return this.registro_AdministrativoField;
            }
            set {
                this.registro_AdministrativoField = value;
            }
        }
        
        public UbicacionType Ubicacion {
            get {
                return this.ubicacionField;
            }
            set {
                this.ubicacionField = value;
            }
        }
        
        public SociedadType Sociedad {
            get {
                return this.sociedadField;
            }
            set {
                this.sociedadField = value;
            }
        }
        
        public string Otra_Descripcion {
            get {
                return this.otra_DescripcionField;
            }
            set {
                this.otra_DescripcionField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class Des_Otros_BienesType {
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string num_SerieField;
        
        public Des_Otros_BienesType() {
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Num_Serie {
            get {
                return this.num_SerieField;
            }
            set {
                this.num_SerieField = value;
            }
        }
    }
}
