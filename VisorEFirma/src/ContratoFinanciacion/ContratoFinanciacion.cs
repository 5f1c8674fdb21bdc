namespace ContratoFinanciacion {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Des_Otros_BienesType {
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string num_SerieField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Registro_AdministrativoType {
        
        private string tipo_Reg_AdmField;
        
        private string num_Reg_AdmField;
        
        public string Tipo_Reg_Adm {
            get {
                return this.tipo_Reg_AdmField;
            }
            set {
                this.tipo_Reg_AdmField = value;
            }
        }
        
        public string Num_Reg_Adm {
            get {
                return this.num_Reg_AdmField;
            }
            set {
                this.num_Reg_AdmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SociedadType {
        
        private string nombre_SociedadField;
        
        private string cif_SociedadField;

        private string cNAEField;

        private Ins_Reg_MercantilType ins_Reg_MercantilField;
        
        public string Nombre_Sociedad {
            get {
                return this.nombre_SociedadField;
            }
            set {
                this.nombre_SociedadField = value;
            }
        }
        
        public string Cif_Sociedad {
            get {
                return this.cif_SociedadField;
            }
            set {
                this.cif_SociedadField = value;
            }
        }
        
        public string CNAE {
            get {
                return this.cNAEField;
            }
            set {
                this.cNAEField = value;
            }
        }
        
        public Ins_Reg_MercantilType Ins_Reg_Mercantil {
            get {
                return this.ins_Reg_MercantilField;
            }
            set {
                this.ins_Reg_MercantilField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Ins_Reg_MercantilType {
        
        private string cod_Reg_MercantilField;
        
        private string seccion_MercantilField;
        
        private string num_HojaField;
        
        private string num_Hoja_DupField;
        
        private object num_Sub_HojaField;
        
        private string tomo_SociedadField;
        
        private string folio_SociedadField;
        
        private string ins_SociedadField;
        
        public string Cod_Reg_Mercantil {
            get {
                return this.cod_Reg_MercantilField;
            }
            set {
                this.cod_Reg_MercantilField = value;
            }
        }
        
        public string Seccion_Mercantil {
            get {
                return this.seccion_MercantilField;
            }
            set {
                this.seccion_MercantilField = value;
            }
        }
        
        public string Num_Hoja {
            get {
                return this.num_HojaField;
            }
            set {
                this.num_HojaField = value;
            }
        }
        
        public string Num_Hoja_Dup {
            get {
                return this.num_Hoja_DupField;
            }
            set {
                this.num_Hoja_DupField = value;
            }
        }
        
        public object Num_Sub_Hoja {
            get {
                return this.num_Sub_HojaField;
            }
            set {
                this.num_Sub_HojaField = value;
            }
        }
        
        public string Tomo_Sociedad {
            get {
                return this.tomo_SociedadField;
            }
            set {
                this.tomo_SociedadField = value;
            }
        }
        
        public string Folio_Sociedad {
            get {
                return this.folio_SociedadField;
            }
            set {
                this.folio_SociedadField = value;
            }
        }
        
        public string Ins_Sociedad {
            get {
                return this.ins_SociedadField;
            }
            set {
                this.ins_SociedadField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Propiedad_IndustrialType {
        
        private string nombre_MarcaField;
        
        private string tipo_MarcaField;
        
        private string num_Reg_AdmField;
        
        private string clase_MarcaField;
        
        private string sub_Clase_MarcaField;
        
        private string descripcionField;
        
        public string Nombre_Marca {
            get {
                return this.nombre_MarcaField;
            }
            set {
                this.nombre_MarcaField = value;
            }
        }
        
        public string Tipo_Marca {
            get {
                return this.tipo_MarcaField;
            }
            set {
                this.tipo_MarcaField = value;
            }
        }
        
        public string Num_Reg_Adm {
            get {
                return this.num_Reg_AdmField;
            }
            set {
                this.num_Reg_AdmField = value;
            }
        }
        
        public string Clase_Marca {
            get {
                return this.clase_MarcaField;
            }
            set {
                this.clase_MarcaField = value;
            }
        }
        
        public string Sub_Clase_Marca {
            get {
                return this.sub_Clase_MarcaField;
            }
            set {
                this.sub_Clase_MarcaField = value;
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Propiedad_IntelectualType {
        
        private string num_Reg_AdmField;
        
        private string claseField;
        
        private string descripcionField;
        
        public string Num_Reg_Adm {
            get {
                return this.num_Reg_AdmField;
            }
            set {
                this.num_Reg_AdmField = value;
            }
        }
        
        public string Clase {
            get {
                return this.claseField;
            }
            set {
                this.claseField = value;
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VehiculoType {
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string grupoField;
        
        private string matriculaField;
        
        private string bastidorField;
        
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
        
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        public string Bastidor {
            get {
                return this.bastidorField;
            }
            set {
                this.bastidorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InscripcionType {
        
        private Des_Bien_MuebleType des_Bien_MuebleField;
        
        private string numero_BienField;
        
        private string folio_BienField;
        
        private string fecha_InscripcionField;
        
        private string[] avisosField;
        
        public Des_Bien_MuebleType Des_Bien_Mueble {
            get {
                return this.des_Bien_MuebleField;
            }
            set {
                this.des_Bien_MuebleField = value;
            }
        }
        
        public string Numero_Bien {
            get {
                return this.numero_BienField;
            }
            set {
                this.numero_BienField = value;
            }
        }
        
        public string Folio_Bien {
            get {
                return this.folio_BienField;
            }
            set {
                this.folio_BienField = value;
            }
        }
        
        public string Fecha_Inscripcion {
            get {
                return this.fecha_InscripcionField;
            }
            set {
                this.fecha_InscripcionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Aviso", IsNullable=false)]
        public string[] Avisos {
            get {
                return this.avisosField;
            }
            set {
                this.avisosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PresentacionType {
        
        private string fecha_PresentacionField;
        
        private string numero_AsientoField;
        
        private string diarioField;
        
        private string folioField;
        
        public string Fecha_Presentacion {
            get {
                return this.fecha_PresentacionField;
            }
            set {
                this.fecha_PresentacionField = value;
            }
        }
        
        public string Numero_Asiento {
            get {
                return this.numero_AsientoField;
            }
            set {
                this.numero_AsientoField = value;
            }
        }
        
        public string Diario {
            get {
                return this.diarioField;
            }
            set {
                this.diarioField = value;
            }
        }
        
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Operacion_RegistralType {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Identificacion_RegistralType {
        
        private string codigo_RBMField;
        
        private string fecha_EntradaField;
        
        private string numero_EntradaField;
        
        public string Codigo_RBM {
            get {
                return this.codigo_RBMField;
            }
            set {
                this.codigo_RBMField = value;
            }
        }
        
        public string Fecha_Entrada {
            get {
                return this.fecha_EntradaField;
            }
            set {
                this.fecha_EntradaField = value;
            }
        }
        
        public string Numero_Entrada {
            get {
                return this.numero_EntradaField;
            }
            set {
                this.numero_EntradaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Identificacion_DocumentoType {
        
        private string numero_DocumentoField;
        
        private string[] clase_Acto_DocumentoField;
        
        private string tipo_EFField;
        
        private string iD_LoteField;
        
        private string iD_DocumentoField;
        
        private string tipo_PresentacionField;
        
        private string numero_EntradaField;
        
        private Identificacion_RegistralType identificacion_RegistralField;
        
        public string Numero_Documento {
            get {
                return this.numero_DocumentoField;
            }
            set {
                this.numero_DocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Clase_Acto_Documento")]
        public string[] Clase_Acto_Documento {
            get {
                return this.clase_Acto_DocumentoField;
            }
            set {
                this.clase_Acto_DocumentoField = value;
            }
        }
        
        public string Tipo_EF {
            get {
                return this.tipo_EFField;
            }
            set {
                this.tipo_EFField = value;
            }
        }
        
        public string ID_Lote {
            get {
                return this.iD_LoteField;
            }
            set {
                this.iD_LoteField = value;
            }
        }
        
        public string ID_Documento {
            get {
                return this.iD_DocumentoField;
            }
            set {
                this.iD_DocumentoField = value;
            }
        }
        
        public string Tipo_Presentacion {
            get {
                return this.tipo_PresentacionField;
            }
            set {
                this.tipo_PresentacionField = value;
            }
        }
        
        public string Numero_Entrada {
            get {
                return this.numero_EntradaField;
            }
            set {
                this.numero_EntradaField = value;
            }
        }
        
        public Identificacion_RegistralType Identificacion_Registral {
            get {
                return this.identificacion_RegistralField;
            }
            set {
                this.identificacion_RegistralField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Plazo_FSType {
        
        private string fecha_VencimientoField;
        
        private string importe_AmortizacionField;
        
        private string importe_Capital_PendienteField;
        
        private string importe_Carga_FinancieraField;
        
        private string importe_Total_CuotaField;
        
        public string Fecha_Vencimiento {
            get {
                return this.fecha_VencimientoField;
            }
            set {
                this.fecha_VencimientoField = value;
            }
        }
        
        public string Importe_Amortizacion {
            get {
                return this.importe_AmortizacionField;
            }
            set {
                this.importe_AmortizacionField = value;
            }
        }
        
        public string Importe_Capital_Pendiente {
            get {
                return this.importe_Capital_PendienteField;
            }
            set {
                this.importe_Capital_PendienteField = value;
            }
        }
        
        public string Importe_Carga_Financiera {
            get {
                return this.importe_Carga_FinancieraField;
            }
            set {
                this.importe_Carga_FinancieraField = value;
            }
        }
        
        public string Importe_Total_Cuota {
            get {
                return this.importe_Total_CuotaField;
            }
            set {
                this.importe_Total_CuotaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Financiacion_SeguroType {
        
        private string importe_SeguroField;
        
        private string tipo_Interes_Nominal_AnualField;
        
        private string tasa_Anual_EquivalenteField;
        
        private Plazo_FSType[] cuadro_Amortizacion_FSField;
        
        public string Importe_Seguro {
            get {
                return this.importe_SeguroField;
            }
            set {
                this.importe_SeguroField = value;
            }
        }
        
        public string Tipo_Interes_Nominal_Anual {
            get {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }
        
        public string Tasa_Anual_Equivalente {
            get {
                return this.tasa_Anual_EquivalenteField;
            }
            set {
                this.tasa_Anual_EquivalenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo_FS", IsNullable=false)]
        public Plazo_FSType[] Cuadro_Amortizacion_FS {
            get {
                return this.cuadro_Amortizacion_FSField;
            }
            set {
                this.cuadro_Amortizacion_FSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Plazo_FIType {
        
        private string fecha_VencimientoField;
        
        private string importe_AmortizacionField;
        
        private string importe_Capital_PendienteField;
        
        private string importe_Carga_FinancieraField;
        
        private string importe_Total_CuotaField;
        
        public string Fecha_Vencimiento {
            get {
                return this.fecha_VencimientoField;
            }
            set {
                this.fecha_VencimientoField = value;
            }
        }
        
        public string Importe_Amortizacion {
            get {
                return this.importe_AmortizacionField;
            }
            set {
                this.importe_AmortizacionField = value;
            }
        }
        
        public string Importe_Capital_Pendiente {
            get {
                return this.importe_Capital_PendienteField;
            }
            set {
                this.importe_Capital_PendienteField = value;
            }
        }
        
        public string Importe_Carga_Financiera {
            get {
                return this.importe_Carga_FinancieraField;
            }
            set {
                this.importe_Carga_FinancieraField = value;
            }
        }
        
        public string Importe_Total_Cuota {
            get {
                return this.importe_Total_CuotaField;
            }
            set {
                this.importe_Total_CuotaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Financiacion_Impuesto_AnticipadoType {
        
        private string importe_ImpuestoField;
        
        private string tipo_Interes_Nominal_AnualField;
        
        private string tasa_Anual_EquivalenteField;
        
        private Plazo_FIType[] cuadro_Amortizacion_FIField;
        
        public string Importe_Impuesto {
            get {
                return this.importe_ImpuestoField;
            }
            set {
                this.importe_ImpuestoField = value;
            }
        }
        
        public string Tipo_Interes_Nominal_Anual {
            get {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }
        
        public string Tasa_Anual_Equivalente {
            get {
                return this.tasa_Anual_EquivalenteField;
            }
            set {
                this.tasa_Anual_EquivalenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo_FI", IsNullable=false)]
        public Plazo_FIType[] Cuadro_Amortizacion_FI {
            get {
                return this.cuadro_Amortizacion_FIField;
            }
            set {
                this.cuadro_Amortizacion_FIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Plazo_LeasingType {
        
        private string fecha_VencimientoField;
        
        private string importe_Recuperacion_CosteField;
        
        private string importe_Recuperacion_Coste_PendienteField;
        
        private string importe_Carga_FinancieraField;
        
        private string importe_Cuota_NetaField;
        
        private string importe_ImpuestoField;
        
        private string importe_Total_CuotaField;
        
        private string importe_Distribucion_Entrega_CuentaField;
        
        public string Fecha_Vencimiento {
            get {
                return this.fecha_VencimientoField;
            }
            set {
                this.fecha_VencimientoField = value;
            }
        }
        
        public string Importe_Recuperacion_Coste {
            get {
                return this.importe_Recuperacion_CosteField;
            }
            set {
                this.importe_Recuperacion_CosteField = value;
            }
        }
        
        public string Importe_Recuperacion_Coste_Pendiente {
            get {
                return this.importe_Recuperacion_Coste_PendienteField;
            }
            set {
                this.importe_Recuperacion_Coste_PendienteField = value;
            }
        }
        
        public string Importe_Carga_Financiera {
            get {
                return this.importe_Carga_FinancieraField;
            }
            set {
                this.importe_Carga_FinancieraField = value;
            }
        }
        
        public string Importe_Cuota_Neta {
            get {
                return this.importe_Cuota_NetaField;
            }
            set {
                this.importe_Cuota_NetaField = value;
            }
        }
        
        public string Importe_Impuesto {
            get {
                return this.importe_ImpuestoField;
            }
            set {
                this.importe_ImpuestoField = value;
            }
        }
        
        public string Importe_Total_Cuota {
            get {
                return this.importe_Total_CuotaField;
            }
            set {
                this.importe_Total_CuotaField = value;
            }
        }
        
        public string Importe_Distribucion_Entrega_Cuenta {
            get {
                return this.importe_Distribucion_Entrega_CuentaField;
            }
            set {
                this.importe_Distribucion_Entrega_CuentaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Datos_Financieros_LeasingType {
        
        private string unidad_CuentaField;
        
        private string importe_Neto_MaterialField;
        
        private string importe_Total_ArrendamientoField;
        
        private string importe_Opcion_CompraField;
        
        private string importe_Entrega_CuentaField;
        
        private string importe_FianzaField;
        
        private string tipo_Interes_Nominal_AnualField;
        
        private string tasa_Anual_EquivalenteField;
        
        private string numero_MesesField;
        
        private string fecha_Ultimo_VencimientoField;
        
        private ComisionType[] comisionesField;
        
        private Reconocimiento_Deuda_LeasingType reconocimiento_DeudaField;
        
        private Domicilio_Pago_LeasingType domicilio_PagoField;
        
        private Plazo_LeasingType[] cuadro_AmortizacionField;
        
        private Financiacion_Impuesto_AnticipadoType financiacion_Impuesto_AnticipadoField;
        
        private Financiacion_SeguroType financiacion_SeguroField;
        
        public string Unidad_Cuenta {
            get {
                return this.unidad_CuentaField;
            }
            set {
                this.unidad_CuentaField = value;
            }
        }
        
        public string Importe_Neto_Material {
            get {
                return this.importe_Neto_MaterialField;
            }
            set {
                this.importe_Neto_MaterialField = value;
            }
        }
        
        public string Importe_Total_Arrendamiento {
            get {
                return this.importe_Total_ArrendamientoField;
            }
            set {
                this.importe_Total_ArrendamientoField = value;
            }
        }
        
        public string Importe_Opcion_Compra {
            get {
                return this.importe_Opcion_CompraField;
            }
            set {
                this.importe_Opcion_CompraField = value;
            }
        }
        
        public string Importe_Entrega_Cuenta {
            get {
                return this.importe_Entrega_CuentaField;
            }
            set {
                this.importe_Entrega_CuentaField = value;
            }
        }
        
        public string Importe_Fianza {
            get {
                return this.importe_FianzaField;
            }
            set {
                this.importe_FianzaField = value;
            }
        }
        
        public string Tipo_Interes_Nominal_Anual {
            get {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }
        
        public string Tasa_Anual_Equivalente {
            get {
                return this.tasa_Anual_EquivalenteField;
            }
            set {
                this.tasa_Anual_EquivalenteField = value;
            }
        }
        
        public string Numero_Meses {
            get {
                return this.numero_MesesField;
            }
            set {
                this.numero_MesesField = value;
            }
        }
        
        public string Fecha_Ultimo_Vencimiento {
            get {
                return this.fecha_Ultimo_VencimientoField;
            }
            set {
                this.fecha_Ultimo_VencimientoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comision", IsNullable=false)]
        public ComisionType[] Comisiones {
            get {
                return this.comisionesField;
            }
            set {
                this.comisionesField = value;
            }
        }
        
        public Reconocimiento_Deuda_LeasingType Reconocimiento_Deuda {
            get {
                return this.reconocimiento_DeudaField;
            }
            set {
                this.reconocimiento_DeudaField = value;
            }
        }
        
        public Domicilio_Pago_LeasingType Domicilio_Pago {
            get {
                return this.domicilio_PagoField;
            }
            set {
                this.domicilio_PagoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo", IsNullable=false)]
        public Plazo_LeasingType[] Cuadro_Amortizacion {
            get {
                return this.cuadro_AmortizacionField;
            }
            set {
                this.cuadro_AmortizacionField = value;
            }
        }
        
        public Financiacion_Impuesto_AnticipadoType Financiacion_Impuesto_Anticipado {
            get {
                return this.financiacion_Impuesto_AnticipadoField;
            }
            set {
                this.financiacion_Impuesto_AnticipadoField = value;
            }
        }
        
        public Financiacion_SeguroType Financiacion_Seguro {
            get {
                return this.financiacion_SeguroField;
            }
            set {
                this.financiacion_SeguroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ComisionType {
        
        private string tipo_ComisionField;
        
        private string porcentajeField;
        
        private string importe_MinimoField;
        
        private string importe_MaximoField;
        
        public string Tipo_Comision {
            get {
                return this.tipo_ComisionField;
            }
            set {
                this.tipo_ComisionField = value;
            }
        }
        
        public string Porcentaje {
            get {
                return this.porcentajeField;
            }
            set {
                this.porcentajeField = value;
            }
        }
        
        public string Importe_Minimo {
            get {
                return this.importe_MinimoField;
            }
            set {
                this.importe_MinimoField = value;
            }
        }
        
        public string Importe_Maximo {
            get {
                return this.importe_MaximoField;
            }
            set {
                this.importe_MaximoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Reconocimiento_Deuda_LeasingType {
        
        private string importe_ReconocidoField;
        
        private string numero_PlazosField;
        
        private string importe_PlazosField;
        
        private string dia_Mes_VencimientoField;
        
        private string fecha_Primer_VencimientoField;
        
        private string tiempo_Entre_PagosField;
        
        public string Importe_Reconocido {
            get {
                return this.importe_ReconocidoField;
            }
            set {
                this.importe_ReconocidoField = value;
            }
        }
        
        public string Numero_Plazos {
            get {
                return this.numero_PlazosField;
            }
            set {
                this.numero_PlazosField = value;
            }
        }
        
        public string Importe_Plazos {
            get {
                return this.importe_PlazosField;
            }
            set {
                this.importe_PlazosField = value;
            }
        }
        
        public string Dia_Mes_Vencimiento {
            get {
                return this.dia_Mes_VencimientoField;
            }
            set {
                this.dia_Mes_VencimientoField = value;
            }
        }
        
        public string Fecha_Primer_Vencimiento {
            get {
                return this.fecha_Primer_VencimientoField;
            }
            set {
                this.fecha_Primer_VencimientoField = value;
            }
        }
        
        public string Tiempo_Entre_Pagos {
            get {
                return this.tiempo_Entre_PagosField;
            }
            set {
                this.tiempo_Entre_PagosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Domicilio_Pago_LeasingType {
        
        private string entidad_PagoField;
        
        private string domicilio_Entidad_PagoField;
        
        private string municipioField;
        
        private string provinciaField;
        
        private string numero_Cuenta_CorrienteField;
        
        public string Entidad_Pago {
            get {
                return this.entidad_PagoField;
            }
            set {
                this.entidad_PagoField = value;
            }
        }
        
        public string Domicilio_Entidad_Pago {
            get {
                return this.domicilio_Entidad_PagoField;
            }
            set {
                this.domicilio_Entidad_PagoField = value;
            }
        }
        
        public string Municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        public string Provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
            }
        }
        
        public string Numero_Cuenta_Corriente {
            get {
                return this.numero_Cuenta_CorrienteField;
            }
            set {
                this.numero_Cuenta_CorrienteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProveedorType {
        
        private Iden_SujetoType iden_SujetoField;
        
        private Domicilio_INEType domicilioField;
        
        public Iden_SujetoType Iden_Sujeto {
            get {
                return this.iden_SujetoField;
            }
            set {
                this.iden_SujetoField = value;
            }
        }
        
        public Domicilio_INEType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Iden_SujetoType {
        
        private string tipo_PersonaField;
        
        private string nif_CifField;
        
        private string nombreField;
        
        private string apellidosField;
        
        public string Tipo_Persona {
            get {
                return this.tipo_PersonaField;
            }
            set {
                this.tipo_PersonaField = value;
            }
        }
        
        public string Nif_Cif {
            get {
                return this.nif_CifField;
            }
            set {
                this.nif_CifField = value;
            }
        }
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string Apellidos {
            get {
                return this.apellidosField;
            }
            set {
                this.apellidosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Precio_AdquisicionType {
        
        private string unidad_CuentaField;
        
        private string importe_BaseField;
        
        private string importe_ImpuestoField;
        
        private string importe_TotalField;
        
        public string Unidad_Cuenta {
            get {
                return this.unidad_CuentaField;
            }
            set {
                this.unidad_CuentaField = value;
            }
        }
        
        public string Importe_Base {
            get {
                return this.importe_BaseField;
            }
            set {
                this.importe_BaseField = value;
            }
        }
        
        public string Importe_Impuesto {
            get {
                return this.importe_ImpuestoField;
            }
            set {
                this.importe_ImpuestoField = value;
            }
        }
        
        public string Importe_Total {
            get {
                return this.importe_TotalField;
            }
            set {
                this.importe_TotalField = value;
            }
        }
    }
}
