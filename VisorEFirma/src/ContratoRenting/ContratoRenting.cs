using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using ManejoXML;

namespace ContratoRenting
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PresentacionType
    {

        private string fecha_PresentacionField;

        private string numero_AsientoField;

        private string diarioField;

        private string folioField;

        /// <remarks/>
        public string Fecha_Presentacion
        {
            get
            {
                return this.fecha_PresentacionField;
            }
            set
            {
                this.fecha_PresentacionField = value;
            }
        }

        /// <remarks/>
        public string Numero_Asiento
        {
            get
            {
                return this.numero_AsientoField;
            }
            set
            {
                this.numero_AsientoField = value;
            }
        }

        /// <remarks/>
        public string Diario
        {
            get
            {
                return this.diarioField;
            }
            set
            {
                this.diarioField = value;
            }
        }

        /// <remarks/>
        public string Folio
        {
            get
            {
                return this.folioField;
            }
            set
            {
                this.folioField = value;
            }
        }
     
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InscripcionType {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Operacion_RegistralType
    {

        private string tipo_Operacion_RegistralField;

        private PresentacionType presentacionField;

        private InscripcionType[] inscripcionesField;

        private Calificaciones_Con_DefectoType calificaciones_Con_DefectoField;

        /// <remarks/>
        public string Tipo_Operacion_Registral
        {
            get
            {
                return this.tipo_Operacion_RegistralField;
            }
            set
            {
                this.tipo_Operacion_RegistralField = value;
            }
        }

        /// <remarks/>
        public PresentacionType Presentacion
        {
            get
            {
                return this.presentacionField;
            }
            set
            {
                this.presentacionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Inscripcion", IsNullable = false)]
        public InscripcionType[] Inscripciones
        {
            get
            {
                return this.inscripcionesField;
            }
            set
            {
                this.inscripcionesField = value;
            }
        }

        /// <remarks/>
        public Calificaciones_Con_DefectoType Calificaciones_Con_Defecto
        {
            get
            {
                return this.calificaciones_Con_DefectoField;
            }
            set
            {
                this.calificaciones_Con_DefectoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_RegistralType
    {

        private string codigo_RBMField;

        private string fecha_EntradaField;

        private string numero_EntradaField;

        /// <remarks/>
        public string Codigo_RBM
        {
            get
            {
                return this.codigo_RBMField;
            }
            set
            {
                this.codigo_RBMField = value;
            }
        }

        /// <remarks/>
        public string Fecha_Entrada
        {
            get
            {
                return this.fecha_EntradaField;
            }
            set
            {
                this.fecha_EntradaField = value;
            }
        }

  
        /// <remarks/>
        public string Numero_Entrada
        {
            get
            {
                return this.numero_EntradaField;
            }
            set
            {
                this.numero_EntradaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_DocumentoType
    {

        private string numero_DocumentoField;

        private string[] clase_Acto_DocumentoField;

        private string tipo_EFField;

        private string iD_LoteField;

        private string iD_DocumentoField;

        private string tipo_PresentacionField;

        private string numero_EntradaField;

        private Identificacion_RegistralType identificacion_RegistralField;

        /// <remarks/>
        public string Numero_Documento
        {
            get
            {
                return this.numero_DocumentoField;
            }
            set
            {
                this.numero_DocumentoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Clase_Acto_Documento")]
        public string[] Clase_Acto_Documento
        {
            get
            {
                return this.clase_Acto_DocumentoField;
            }
            set
            {
                this.clase_Acto_DocumentoField = value;
            }
        }

        /// <remarks/>
        public string Tipo_EF
        {
            get
            {
                return this.tipo_EFField;
            }
            set
            {
                this.tipo_EFField = value;
            }
        }

        /// <remarks/>
        public string ID_Lote
        {
            get
            {
                return this.iD_LoteField;
            }
            set
            {
                this.iD_LoteField = value;
            }
        }

        /// <remarks/>
        public string ID_Documento
        {
            get
            {
                return this.iD_DocumentoField;
            }
            set
            {
                this.iD_DocumentoField = value;
            }
        }

        /// <remarks/>
        public string Tipo_Presentacion
        {
            get
            {
                return this.tipo_PresentacionField;
            }
            set
            {
                this.tipo_PresentacionField = value;
            }
        }

         /// <remarks/>
        public string Numero_Entrada
        {
            get
            {
                return this.numero_EntradaField;
            }
            set
            {
                this.numero_EntradaField = value;
            }
        }

        /// <remarks/>
        public Identificacion_RegistralType Identificacion_Registral
        {
            get
            {
                return this.identificacion_RegistralField;
            }
            set
            {
                this.identificacion_RegistralField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plazo_FSType
    {

        private string fecha_VencimientoField;

        private string importe_AmortizacionField;

        private string importe_Capital_PendienteField;

        private string importe_Carga_FinancieraField;

        private string importe_Total_CuotaField;

        /// <remarks/>
        public string Fecha_Vencimiento
        {
            get
            {
                return this.fecha_VencimientoField;
            }
            set
            {
                this.fecha_VencimientoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Amortizacion
        {
            get
            {
                return this.importe_AmortizacionField;
            }
            set
            {
                this.importe_AmortizacionField = value;
            }
        }

        /// <remarks/>
        public string Importe_Capital_Pendiente
        {
            get
            {
                return this.importe_Capital_PendienteField;
            }
            set
            {
                this.importe_Capital_PendienteField = value;
            }
        }

        /// <remarks/>
        public string Importe_Carga_Financiera
        {
            get
            {
                return this.importe_Carga_FinancieraField;
            }
            set
            {
                this.importe_Carga_FinancieraField = value;
            }
        }

        /// <remarks/>
        public string Importe_Total_Cuota
        {
            get
            {
                return this.importe_Total_CuotaField;
            }
            set
            {
                this.importe_Total_CuotaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Financiacion_SeguroType
    {

        private string importe_SeguroField;

        private string tipo_Interes_Nominal_AnualField;

        private string tasa_Anual_EquivalenteField;

        private Plazo_FSType[] cuadro_Amortizacion_FSField;

        /// <remarks/>
        public string Importe_Seguro
        {
            get
            {
                return this.importe_SeguroField;
            }
            set
            {
                this.importe_SeguroField = value;
            }
        }

        /// <remarks/>
        public string Tipo_Interes_Nominal_Anual
        {
            get
            {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set
            {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }

        /// <remarks/>
        public string Tasa_Anual_Equivalente
        {
            get
            {
                return this.tasa_Anual_EquivalenteField;
            }
            set
            {
                this.tasa_Anual_EquivalenteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo_FS", IsNullable = false)]
        public Plazo_FSType[] Cuadro_Amortizacion_FS
        {
            get
            {
                return this.cuadro_Amortizacion_FSField;
            }
            set
            {
                this.cuadro_Amortizacion_FSField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plazo_FIType
    {

        private string fecha_VencimientoField;

        private string importe_AmortizacionField;

        private string importe_Capital_PendienteField;

        private string importe_Carga_FinancieraField;

        private string importe_Total_CuotaField;

        /// <remarks/>
        public string Fecha_Vencimiento
        {
            get
            {
                return this.fecha_VencimientoField;
            }
            set
            {
                this.fecha_VencimientoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Amortizacion
        {
            get
            {
                return this.importe_AmortizacionField;
            }
            set
            {
                this.importe_AmortizacionField = value;
            }
        }

        /// <remarks/>
        public string Importe_Capital_Pendiente
        {
            get
            {
                return this.importe_Capital_PendienteField;
            }
            set
            {
                this.importe_Capital_PendienteField = value;
            }
        }

        /// <remarks/>
        public string Importe_Carga_Financiera
        {
            get
            {
                return this.importe_Carga_FinancieraField;
            }
            set
            {
                this.importe_Carga_FinancieraField = value;
            }
        }

        /// <remarks/>
        public string Importe_Total_Cuota
        {
            get
            {
                return this.importe_Total_CuotaField;
            }
            set
            {
                this.importe_Total_CuotaField = value;
            }
        }
  
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Financiacion_Impuesto_AnticipadoType
    {

        private string importe_ImpuestoField;

        private string tipo_Interes_Nominal_AnualField;

        private string tasa_Anual_EquivalenteField;

        private Plazo_FIType[] cuadro_Amortizacion_FIField;

        /// <remarks/>
        public string Importe_Impuesto
        {
            get
            {
                return this.importe_ImpuestoField;
            }
            set
            {
                this.importe_ImpuestoField = value;
            }
        }

        /// <remarks/>
        public string Tipo_Interes_Nominal_Anual
        {
            get
            {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set
            {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }

        /// <remarks/>
        public string Tasa_Anual_Equivalente
        {
            get
            {
                return this.tasa_Anual_EquivalenteField;
            }
            set
            {
                this.tasa_Anual_EquivalenteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo_FI", IsNullable = false)]
        public Plazo_FIType[] Cuadro_Amortizacion_FI
        {
            get
            {
                return this.cuadro_Amortizacion_FIField;
            }
            set
            {
                this.cuadro_Amortizacion_FIField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plazo_LeasingType
    {

        private string fecha_VencimientoField;

        private string importe_Recuperacion_CosteField;

        private string importe_Recuperacion_Coste_PendienteField;

        private string importe_Carga_FinancieraField;

        private string importe_Cuota_NetaField;

        private string importe_ImpuestoField;

        private string importe_Total_CuotaField;

       

        private string importe_Distribucion_Entrega_CuentaField;

        /// <remarks/>
        public string Fecha_Vencimiento
        {
            get
            {
                return this.fecha_VencimientoField;
            }
            set
            {
                this.fecha_VencimientoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Recuperacion_Coste
        {
            get
            {
                return this.importe_Recuperacion_CosteField;
            }
            set
            {
                this.importe_Recuperacion_CosteField = value;
            }
        }

        /// <remarks/>
        public string Importe_Recuperacion_Coste_Pendiente
        {
            get
            {
                return this.importe_Recuperacion_Coste_PendienteField;
            }
            set
            {
                this.importe_Recuperacion_Coste_PendienteField = value;
            }
        }

        /// <remarks/>
        public string Importe_Carga_Financiera
        {
            get
            {
                return this.importe_Carga_FinancieraField;
            }
            set
            {
                this.importe_Carga_FinancieraField = value;
            }
        }

        /// <remarks/>
        public string Importe_Cuota_Neta
        {
            get
            {
                return this.importe_Cuota_NetaField;
            }
            set
            {
                this.importe_Cuota_NetaField = value;
            }
        }

        /// <remarks/>
        public string Importe_Impuesto
        {
            get
            {
                return this.importe_ImpuestoField;
            }
            set
            {
                this.importe_ImpuestoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Total_Cuota
        {
            get
            {
                return this.importe_Total_CuotaField;
            }
            set
            {
                this.importe_Total_CuotaField = value;
            }
        }

        /// <remarks/>
        public string Importe_Distribucion_Entrega_Cuenta
        {
            get
            {
                return this.importe_Distribucion_Entrega_CuentaField;
            }
            set
            {
                this.importe_Distribucion_Entrega_CuentaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_Financieros_LeasingType
    {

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

        /// <remarks/>
        public string Unidad_Cuenta
        {
            get
            {
                return this.unidad_CuentaField;
            }
            set
            {
                this.unidad_CuentaField = value;
            }
        }

        /// <remarks/>
        public string Importe_Neto_Material
        {
            get
            {
                return this.importe_Neto_MaterialField;
            }
            set
            {
                this.importe_Neto_MaterialField = value;
            }
        }

        /// <remarks/>
        public string Importe_Total_Arrendamiento
        {
            get
            {
                return this.importe_Total_ArrendamientoField;
            }
            set
            {
                this.importe_Total_ArrendamientoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Opcion_Compra
        {
            get
            {
                return this.importe_Opcion_CompraField;
            }
            set
            {
                this.importe_Opcion_CompraField = value;
            }
        }

        /// <remarks/>
        public string Importe_Entrega_Cuenta
        {
            get
            {
                return this.importe_Entrega_CuentaField;
            }
            set
            {
                this.importe_Entrega_CuentaField = value;
            }
        }

        /// <remarks/>
        public string Importe_Fianza
        {
            get
            {
                return this.importe_FianzaField;
            }
            set
            {
                this.importe_FianzaField = value;
            }
        }

        /// <remarks/>
        public string Tipo_Interes_Nominal_Anual
        {
            get
            {
                return this.tipo_Interes_Nominal_AnualField;
            }
            set
            {
                this.tipo_Interes_Nominal_AnualField = value;
            }
        }

        /// <remarks/>
        public string Tasa_Anual_Equivalente
        {
            get
            {
                return this.tasa_Anual_EquivalenteField;
            }
            set
            {
                this.tasa_Anual_EquivalenteField = value;
            }
        }

        /// <remarks/>
        public string Numero_Meses
        {
            get
            {
                return this.numero_MesesField;
            }
            set
            {
                this.numero_MesesField = value;
            }
        }

        /// <remarks/>
        public string Fecha_Ultimo_Vencimiento
        {
            get
            {
                return this.fecha_Ultimo_VencimientoField;
            }
            set
            {
                this.fecha_Ultimo_VencimientoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Comision", IsNullable = false)]
        public ComisionType[] Comisiones
        {
            get
            {
                return this.comisionesField;
            }
            set
            {
                this.comisionesField = value;
            }
        }

        /// <remarks/>
        public Reconocimiento_Deuda_LeasingType Reconocimiento_Deuda
        {
            get
            {
                return this.reconocimiento_DeudaField;
            }
            set
            {
                this.reconocimiento_DeudaField = value;
            }
        }

        /// <remarks/>
        public Domicilio_Pago_LeasingType Domicilio_Pago
        {
            get
            {
                return this.domicilio_PagoField;
            }
            set
            {
                this.domicilio_PagoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Plazo", IsNullable = false)]
        public Plazo_LeasingType[] Cuadro_Amortizacion
        {
            get
            {
                return this.cuadro_AmortizacionField;
            }
            set
            {
                this.cuadro_AmortizacionField = value;
            }
        }

        /// <remarks/>
        public Financiacion_Impuesto_AnticipadoType Financiacion_Impuesto_Anticipado
        {
            get
            {
                return this.financiacion_Impuesto_AnticipadoField;
            }
            set
            {
                this.financiacion_Impuesto_AnticipadoField = value;
            }
        }

        /// <remarks/>
        public Financiacion_SeguroType Financiacion_Seguro
        {
            get
            {
                return this.financiacion_SeguroField;
            }
            set
            {
                this.financiacion_SeguroField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComisionType
    {

        private string tipo_ComisionField;

        private string porcentajeField;

        private string importe_MinimoField;

        private string importe_MaximoField;

        /// <remarks/>
        public string Tipo_Comision
        {
            get
            {
                return this.tipo_ComisionField;
            }
            set
            {
                this.tipo_ComisionField = value;
            }
        }

        /// <remarks/>
        public string Porcentaje
        {
            get
            {
                return this.porcentajeField;
            }
            set
            {
                this.porcentajeField = value;
            }
        }

        /// <remarks/>
        public string Importe_Minimo
        {
            get
            {
                return this.importe_MinimoField;
            }
            set
            {
                this.importe_MinimoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Maximo
        {
            get
            {
                return this.importe_MaximoField;
            }
            set
            {
                this.importe_MaximoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Reconocimiento_Deuda_LeasingType
    {

        private string importe_ReconocidoField;

        private string numero_PlazosField;

        private string importe_PlazosField;

        private string dia_Mes_VencimientoField;

        private string fecha_Primer_VencimientoField;

        private string tiempo_Entre_PagosField;

        /// <remarks/>
        public string Importe_Reconocido
        {
            get
            {
                return this.importe_ReconocidoField;
            }
            set
            {
                this.importe_ReconocidoField = value;
            }
        }

        /// <remarks/>
        public string Numero_Plazos
        {
            get
            {
                return this.numero_PlazosField;
            }
            set
            {
                this.numero_PlazosField = value;
            }
        }

        /// <remarks/>
        public string Importe_Plazos
        {
            get
            {
                return this.importe_PlazosField;
            }
            set
            {
                this.importe_PlazosField = value;
            }
        }

        /// <remarks/>
        public string Dia_Mes_Vencimiento
        {
            get
            {
                return this.dia_Mes_VencimientoField;
            }
            set
            {
                this.dia_Mes_VencimientoField = value;
            }
        }

        /// <remarks/>
        public string Fecha_Primer_Vencimiento
        {
            get
            {
                return this.fecha_Primer_VencimientoField;
            }
            set
            {
                this.fecha_Primer_VencimientoField = value;
            }
        }

        /// <remarks/>
        public string Tiempo_Entre_Pagos
        {
            get
            {
                return this.tiempo_Entre_PagosField;
            }
            set
            {
                this.tiempo_Entre_PagosField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Domicilio_Pago_LeasingType
    {

        private string entidad_PagoField;

        private string domicilio_Entidad_PagoField;

        private string municipioField;

        private string provinciaField;

        private string numero_Cuenta_CorrienteField;

        /// <remarks/>
        public string Entidad_Pago
        {
            get
            {
                return this.entidad_PagoField;
            }
            set
            {
                this.entidad_PagoField = value;
            }
        }

        /// <remarks/>
        public string Domicilio_Entidad_Pago
        {
            get
            {
                return this.domicilio_Entidad_PagoField;
            }
            set
            {
                this.domicilio_Entidad_PagoField = value;
            }
        }

        /// <remarks/>
        public string Municipio
        {
            get
            {
                return this.municipioField;
            }
            set
            {
                this.municipioField = value;
            }
        }

        /// <remarks/>
        public string Provincia
        {
            get
            {
                return this.provinciaField;
            }
            set
            {
                this.provinciaField = value;
            }
        }

        /// <remarks/>
        public string Numero_Cuenta_Corriente
        {
            get
            {
                return this.numero_Cuenta_CorrienteField;
            }
            set
            {
                this.numero_Cuenta_CorrienteField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProveedorType
    {

        private Iden_SujetoType iden_SujetoField;

        private Domicilio_INEType domicilioField;

        /// <remarks/>
        public Iden_SujetoType Iden_Sujeto
        {
            get
            {
                return this.iden_SujetoField;
            }
            set
            {
                this.iden_SujetoField = value;
            }
        }

        /// <remarks/>
        public Domicilio_INEType Domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Iden_SujetoType
    {

        private string tipo_PersonaField;

        private string nif_CifField;

        private string nombreField;

        private string apellidosField;

        /// <remarks/>
        public string Tipo_Persona
        {
            get
            {
                return this.tipo_PersonaField;
            }
            set
            {
                this.tipo_PersonaField = value;
            }
        }

        /// <remarks/>
        public string Nif_Cif
        {
            get
            {
                return this.nif_CifField;
            }
            set
            {
                this.nif_CifField = value;
            }
        }

        /// <remarks/>
        public string Nombre
        {
            get
            {
                return this.nombreField;
            }
            set
            {
                this.nombreField = value;
            }
        }

        /// <remarks/>
        public string Apellidos
        {
            get
            {
                return this.apellidosField;
            }
            set
            {
                this.apellidosField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Precio_AdquisicionType
    {

        private string unidad_CuentaField;

        private string importe_BaseField;

        private string importe_ImpuestoField;

        private string importe_TotalField;

        /// <remarks/>
        public string Unidad_Cuenta
        {
            get
            {
                return this.unidad_CuentaField;
            }
            set
            {
                this.unidad_CuentaField = value;
            }
        }

        /// <remarks/>
        public string Importe_Base
        {
            get
            {
                return this.importe_BaseField;
            }
            set
            {
                this.importe_BaseField = value;
            }
        }

        /// <remarks/>
        public string Importe_Impuesto
        {
            get
            {
                return this.importe_ImpuestoField;
            }
            set
            {
                this.importe_ImpuestoField = value;
            }
        }

        /// <remarks/>
        public string Importe_Total
        {
            get
            {
                return this.importe_TotalField;
            }
            set
            {
                this.importe_TotalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Objeto_LeasingType
    {

        private Des_Bien_MuebleType des_Bien_MuebleField;

        private Precio_AdquisicionType precio_AdquisicionField;

        private ProveedorType proveedorField;

        private string impuesto_MatriculacionField;

        private Objeto_LeasingTypeLugar_Utilizacion lugar_UtilizacionField;

        /// <remarks/>
        public Des_Bien_MuebleType Des_Bien_Mueble
        {
            get
            {
                return this.des_Bien_MuebleField;
            }
            set
            {
                this.des_Bien_MuebleField = value;
            }
        }

        /// <remarks/>
        public Precio_AdquisicionType Precio_Adquisicion
        {
            get
            {
                return this.precio_AdquisicionField;
            }
            set
            {
                this.precio_AdquisicionField = value;
            }
        }

        /// <remarks/>
        public ProveedorType Proveedor
        {
            get
            {
                return this.proveedorField;
            }
            set
            {
                this.proveedorField = value;
            }
        }

        /// <remarks/>
        public string Impuesto_Matriculacion
        {
            get
            {
                return this.impuesto_MatriculacionField;
            }
            set
            {
                this.impuesto_MatriculacionField = value;
            }
        }

      

        /// <remarks/>
        public Objeto_LeasingTypeLugar_Utilizacion Lugar_Utilizacion
        {
            get
            {
                return this.lugar_UtilizacionField;
            }
            set
            {
                this.lugar_UtilizacionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Objeto_LeasingTypeLugar_Utilizacion
    {

        private Domicilio_INEType domicilioField;

        /// <remarks/>
        public Domicilio_INEType Domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirmaType
    {

        private string lugar_FirmaField;

        private string fecha_FirmaField;

        private string tipo_IntervencionField;

        /// <remarks/>
        public string Lugar_Firma
        {
            get
            {
                return this.lugar_FirmaField;
            }
            set
            {
                this.lugar_FirmaField = value;
            }
        }

        /// <remarks/>
        public string Fecha_Firma
        {
            get
            {
                return this.fecha_FirmaField;
            }
            set
            {
                this.fecha_FirmaField = value;
            }
        }

        /// <remarks/>
        public string Tipo_Intervencion
        {
            get
            {
                return this.tipo_IntervencionField;
            }
            set
            {
                this.tipo_IntervencionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClausulaType
    {

        private string numero_ClausulaField;

        private string nombre_ClausulaField;

        private string descripcion_ClausulaField;

        /// <remarks/>
        public string Numero_Clausula
        {
            get
            {
                return this.numero_ClausulaField;
            }
            set
            {
                this.numero_ClausulaField = value;
            }
        }

        /// <remarks/>
        public string Nombre_Clausula
        {
            get
            {
                return this.nombre_ClausulaField;
            }
            set
            {
                this.nombre_ClausulaField = value;
            }
        }

        /// <remarks/>
        public string Descripcion_Clausula
        {
            get
            {
                return this.descripcion_ClausulaField;
            }
            set
            {
                this.descripcion_ClausulaField = value;
            }
        }
    }

   

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CesionarioType
    {

        private Iden_SujetoType iden_SujetoField;

        private Domicilio_INEType domicilioField;

        private Datos_Registrales_Mercantil2Type datos_Registrales_MercantilField;

        private Representante2Type representanteField;

        /// <remarks/>
        public Iden_SujetoType Iden_Sujeto
        {
            get
            {
                return this.iden_SujetoField;
            }
            set
            {
                this.iden_SujetoField = value;
            }
        }

        /// <remarks/>
        public Domicilio_INEType Domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
            }
        }

        /// <remarks/>
        public Datos_Registrales_Mercantil2Type Datos_Registrales_Mercantil
        {
            get
            {
                return this.datos_Registrales_MercantilField;
            }
            set
            {
                this.datos_Registrales_MercantilField = value;
            }
        }

        /// <remarks/>
        public Representante2Type Representante
        {
            get
            {
                return this.representanteField;
            }
            set
            {
                this.representanteField = value;
            }
        }
    }

     /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_Registrales_Mercantil2Type
    {

        private string codigo_R_MercantilField;

        private string tomo_R_MercantilField;

        private string libro_R_MercantilField;

        private string folio_R_MercantilField;

        private string hoja_R_MercantilField;

        private string inscripcion_R_MercantilField;

        /// <remarks/>
        public string Codigo_R_Mercantil
        {
            get
            {
                return this.codigo_R_MercantilField;
            }
            set
            {
                this.codigo_R_MercantilField = value;
            }
        }

        /// <remarks/>
        public string Tomo_R_Mercantil
        {
            get
            {
                return this.tomo_R_MercantilField;
            }
            set
            {
                this.tomo_R_MercantilField = value;
            }
        }

        /// <remarks/>
        public string Libro_R_Mercantil
        {
            get
            {
                return this.libro_R_MercantilField;
            }
            set
            {
                this.libro_R_MercantilField = value;
            }
        }

        /// <remarks/>
        public string Folio_R_Mercantil
        {
            get
            {
                return this.folio_R_MercantilField;
            }
            set
            {
                this.folio_R_MercantilField = value;
            }
        }

        /// <remarks/>
        public string Hoja_R_Mercantil
        {
            get
            {
                return this.hoja_R_MercantilField;
            }
            set
            {
                this.hoja_R_MercantilField = value;
            }
        }

        /// <remarks/>
        public string Inscripcion_R_Mercantil
        {
            get
            {
                return this.inscripcion_R_MercantilField;
            }
            set
            {
                this.inscripcion_R_MercantilField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Representante2Type
    {

        private Iden_SujetoType iden_SujetoField;

        private Domicilio_INEType domicilioField;

        private string cargoField;

        private Datos_Notario2Type datos_NotarioField;

        /// <remarks/>
        public Iden_SujetoType Iden_Sujeto
        {
            get
            {
                return this.iden_SujetoField;
            }
            set
            {
                this.iden_SujetoField = value;
            }
        }

        /// <remarks/>
        public Domicilio_INEType Domicilio
        {
            get
            {
                return this.domicilioField;
            }
            set
            {
                this.domicilioField = value;
            }
        }

        /// <remarks/>
        public string Cargo
        {
            get
            {
                return this.cargoField;
            }
            set
            {
                this.cargoField = value;
            }
        }

        /// <remarks/>
        public Datos_Notario2Type Datos_Notario
        {
            get
            {
                return this.datos_NotarioField;
            }
            set
            {
                this.datos_NotarioField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_Notario2Type
    {

        private Iden_SujetoType iden_SujetoField;

        private string cod_ProvinciaField;

        private string cod_MunicipioField;

        private string fecha_OtorgamientoField;

        private string numero_ProtocoloField;


        public Iden_SujetoType Iden_Sujeto
        {
            get
            {
                return this.iden_SujetoField;
            }
            set
            {
                this.iden_SujetoField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public string Fecha_Otorgamiento
        {
            get
            {
                return this.fecha_OtorgamientoField;
            }
            set
            {
                this.fecha_OtorgamientoField = value;
            }
        }

        /// <remarks/>
        public string Numero_Protocolo
        {
            get
            {
                return this.numero_ProtocoloField;
            }
            set
            {
                this.numero_ProtocoloField = value;
            }
        }
    }
    
}
