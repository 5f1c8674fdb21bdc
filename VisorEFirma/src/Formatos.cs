using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PactoType {
    
    private string tipo_PactoField;
    
    private string pactado_SNField;
    
    public string Tipo_Pacto {
        get {
            return this.tipo_PactoField;
        }
        set {
            this.tipo_PactoField = value;
        }
    }
    
    public string Pactado_SN {
        get {
            return this.pactado_SNField;
        }
        set {
            this.pactado_SNField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Condiciones_ParticularesType {
    
    private PactoType[] pactosField;

    private CesionType cesionField;
    
    private ClausulaType[] clausulas_ParticularesField;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Pacto", IsNullable=false)]
    public PactoType[] Pactos {
        get {
            return this.pactosField;
        }
        set {
            this.pactosField = value;
        }
    }

    public CesionType Cesion {
        get {
            return this.cesionField;
        }
        set {
            this.cesionField = value;
        }
    }

    
    [System.Xml.Serialization.XmlArrayItemAttribute("Clausula", IsNullable=false)]
    public ClausulaType[] Clausulas_Particulares {
        get {
            return this.clausulas_ParticularesField;
        }
        set {
            this.clausulas_ParticularesField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Datos_Financieros_RentingType {
    
    private string unidad_CuentaField;
    
    private string importe_Total_ArrendamientoField;
    
    private string importe_Opcion_CompraField;
    
    private string importe_Entrega_CuentaField;
    
    private string importe_FianzaField;
    
    private string numero_MesesField;
    
    private string fecha_Ultimo_VencimientoField;
    
    private ComisionType[] comisionesField;
    
    private Reconocimiento_Deuda_LeasingType reconocimiento_DeudaField;
    
    private Domicilio_Pago_LeasingType domicilio_PagoField;
    
    public string Unidad_Cuenta {
        get {
            return this.unidad_CuentaField;
        }
        set {
            this.unidad_CuentaField = value;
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Plazo_FinanciacionType {
    
    private string fecha_VencimientoField;
    
    private string importe_PlazoField;
    
    private string importe_Capital_AmortizadoField;
    
    private string importe_Intereses_PlazoField;
    
    private string importe_Capital_PendienteField;
    
    public string Fecha_Vencimiento {
        get {
            return this.fecha_VencimientoField;
        }
        set {
            this.fecha_VencimientoField = value;
        }
    }
    
    public string Importe_Plazo {
        get {
            return this.importe_PlazoField;
        }
        set {
            this.importe_PlazoField = value;
        }
    }
    
    public string Importe_Capital_Amortizado {
        get {
            return this.importe_Capital_AmortizadoField;
        }
        set {
            this.importe_Capital_AmortizadoField = value;
        }
    }
    
    public string Importe_Intereses_Plazo {
        get {
            return this.importe_Intereses_PlazoField;
        }
        set {
            this.importe_Intereses_PlazoField = value;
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Domicilio_Pago_FinanciacionType {
    
    private string entidad_PagoField;
    
    private string domicilio_Entidad_PagoField;
    
    private string municipioField;
    
    private string provinciaField;
    
    private string numero_Cuenta_CorrienteField;
    
    private string porcentaje_TAEField;
    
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
    
    public string Porcentaje_TAE {
        get {
            return this.porcentaje_TAEField;
        }
        set {
            this.porcentaje_TAEField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Reconocimiento_Deuda_FinanciacionType {
    
    private string importe_ReconocidoField;
    
    private string numero_PlazosField;
    
    private string importe_PlazosField;
    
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Datos_Financieros_FinanciacionType {
    
    private string unidad_CuentaField;
    
    private string importe_Precio_CompraventaField;
    
    private string importe_Desembolso_InicialField;
    
    private string importe_Capital_PrestamoField;
    
    private string importe_Total_PrestamoField;
    
    private string importe_InteresesField;
    
    private string tipo_Interes_Nominal_AnualField;
    
    private string numero_MesesField;
    
    private string fecha_Ultimo_VencimientoField;
    
    private string importe_Impuesto_MatriculacionField;
    
    private string importe_Cancelacion_RD_LDField;
    
    private ComisionType[] comisionesField;
    
    private Reconocimiento_Deuda_FinanciacionType reconocimiento_DeudaField;
    
    private Domicilio_Pago_FinanciacionType domicilio_PagoField;
    
    private Plazo_FinanciacionType[] cuadro_AmortizacionField;

    public string Unidad_Cuenta {
        get {
            return this.unidad_CuentaField;
        }
        set {
            this.unidad_CuentaField = value;
        }
    }
    
    public string Importe_Precio_Compraventa {
        get {
            return this.importe_Precio_CompraventaField;
        }
        set {
            this.importe_Precio_CompraventaField = value;
        }
    }
    
    public string Importe_Desembolso_Inicial {
        get {
            return this.importe_Desembolso_InicialField;
        }
        set {
            this.importe_Desembolso_InicialField = value;
        }
    }
    
    public string Importe_Capital_Prestamo {
        get {
            return this.importe_Capital_PrestamoField;
        }
        set {
            this.importe_Capital_PrestamoField = value;
        }
    }
    
    public string Importe_Total_Prestamo {
        get {
            return this.importe_Total_PrestamoField;
        }
        set {
            this.importe_Total_PrestamoField = value;
        }
    }
    
    public string Importe_Intereses {
        get {
            return this.importe_InteresesField;
        }
        set {
            this.importe_InteresesField = value;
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
    
    public string Importe_Impuesto_Matriculacion {
        get {
            return this.importe_Impuesto_MatriculacionField;
        }
        set {
            this.importe_Impuesto_MatriculacionField = value;
        }
    }
    
    public string Importe_Cancelacion_RD_LD {
        get {
            return this.importe_Cancelacion_RD_LDField;
        }
        set {
            this.importe_Cancelacion_RD_LDField = value;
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
    
    public Reconocimiento_Deuda_FinanciacionType Reconocimiento_Deuda {
        get {
            return this.reconocimiento_DeudaField;
        }
        set {
            this.reconocimiento_DeudaField = value;
        }
    }
    
    public Domicilio_Pago_FinanciacionType Domicilio_Pago {
        get {
            return this.domicilio_PagoField;
        }
        set {
            this.domicilio_PagoField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Plazo", IsNullable=false)]
    public Plazo_FinanciacionType[] Cuadro_Amortizacion {
        get {
            return this.cuadro_AmortizacionField;
        }
        set {
            this.cuadro_AmortizacionField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ValorType {
    
    private string valor_ContadoField;
    
    private string unidad_CuentaField;
    
    public string Valor_Contado {
        get {
            return this.valor_ContadoField;
        }
        set {
            this.valor_ContadoField = value;
        }
    }
    
    public string Unidad_Cuenta {
        get {
            return this.unidad_CuentaField;
        }
        set {
            this.unidad_CuentaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Objeto_FinanciadoType {
    
    private Des_Bien_MuebleType des_Bien_MuebleField;
    
    private ValorType valorField;
    
    public Des_Bien_MuebleType Des_Bien_Mueble {
        get {
            return this.des_Bien_MuebleField;
        }
        set {
            this.des_Bien_MuebleField = value;
        }
    }
    
    public ValorType Valor {
        get {
            return this.valorField;
        }
        set {
            this.valorField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class VendedorType {
    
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
public partial class Interviniente_FiadorType {
    
    private Iden_SujetoType iden_SujetoField;
    
    private Domicilio_INEType domicilioField;
    
    private string correo_ElectronicoField;
    
    private Datos_Registrales_Mercantil2Type datos_Registrales_MercantilField;
    
    private Representante2Type[] representanteField;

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
    
    public string Correo_Electronico {
        get {
            return this.correo_ElectronicoField;
        }
        set {
            this.correo_ElectronicoField = value;
        }
    }
    
    public Datos_Registrales_Mercantil2Type Datos_Registrales_Mercantil {
        get {
            return this.datos_Registrales_MercantilField;
        }
        set {
            this.datos_Registrales_MercantilField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Representante")]
    public Representante2Type[] Representante {
        get {
            return this.representanteField;
        }
        set {
            this.representanteField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class IntervinienteType {
    
    private Iden_SujetoType iden_SujetoField;
    
    private Domicilio_INEType domicilioField;
    
    private string correo_ElectronicoField;
    
    private Datos_Registrales_Mercantil2Type datos_Registrales_MercantilField;
    
    private Representante2Type[] representanteField;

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
    
    public string Correo_Electronico {
        get {
            return this.correo_ElectronicoField;
        }
        set {
            this.correo_ElectronicoField = value;
        }
    }
    
    public Datos_Registrales_Mercantil2Type Datos_Registrales_Mercantil {
        get {
            return this.datos_Registrales_MercantilField;
        }
        set {
            this.datos_Registrales_MercantilField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Representante")]
    public Representante2Type[] Representante {
        get {
            return this.representanteField;
        }
        set {
            this.representanteField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Identificacion_ContratoType {
    
    private string numero_OperacionField;
    
    private string nombre_AsociacionField;
    
    private string numero_EjemplarField;
    
    private string modelo_ContratoField;
    
    private string nombre_DocumentoField;
    
    private string aprobado_DGRNField;
    
    private string numero_ImpresoField;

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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Firma_SolicitanteType {
    
    private string lugar_FirmaField;
    
    private string fecha_FirmaField;
    
    public string Lugar_Firma {
        get {
            return this.lugar_FirmaField;
        }
        set {
            this.lugar_FirmaField = value;
        }
    }
    
    public string Fecha_Firma {
        get {
            return this.fecha_FirmaField;
        }
        set {
            this.fecha_FirmaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Comprador_ArrendatarioType {
    
    private string tipo_PersonaField;
    
    private string codigo_Identificacion_FiscalField;
    
    private string nombreField;
    
    private string primer_ApellidoField;
    
    private string segundo_ApellidoField;
    
    private string razon_SocialField;

    public string Tipo_Persona {
        get {
            return this.tipo_PersonaField;
        }
        set {
            this.tipo_PersonaField = value;
        }
    }
    
    public string Codigo_Identificacion_Fiscal {
        get {
            return this.codigo_Identificacion_FiscalField;
        }
        set {
            this.codigo_Identificacion_FiscalField = value;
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
    
    public string Primer_Apellido {
        get {
            return this.primer_ApellidoField;
        }
        set {
            this.primer_ApellidoField = value;
        }
    }
    
    public string Segundo_Apellido {
        get {
            return this.segundo_ApellidoField;
        }
        set {
            this.segundo_ApellidoField = value;
        }
    }
    
    public string Razon_Social {
        get {
            return this.razon_SocialField;
        }
        set {
            this.razon_SocialField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Datos_InscripcionType {
    
    private string codigo_RBMField;
    
    private string numero_Registral_BienField;
    
    private string numero_Inscripcion_BienField;
    
    private string fecha_InscripcionField;
    
    public string Codigo_RBM {
        get {
            return this.codigo_RBMField;
        }
        set {
            this.codigo_RBMField = value;
        }
    }
    
    public string Numero_Registral_Bien {
        get {
            return this.numero_Registral_BienField;
        }
        set {
            this.numero_Registral_BienField = value;
        }
    }
    
    public string Numero_Inscripcion_Bien {
        get {
            return this.numero_Inscripcion_BienField;
        }
        set {
            this.numero_Inscripcion_BienField = value;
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Entidad_SucesoraType {
    
    private string codigo_Identificacion_FiscalField;
    
    private string razon_SocialField;
    
    private Datos_Registrales_MercantilType datos_Registrales_MercantilField;
    
    public string Codigo_Identificacion_Fiscal {
        get {
            return this.codigo_Identificacion_FiscalField;
        }
        set {
            this.codigo_Identificacion_FiscalField = value;
        }
    }
    
    public string Razon_Social {
        get {
            return this.razon_SocialField;
        }
        set {
            this.razon_SocialField = value;
        }
    }
    
    public Datos_Registrales_MercantilType Datos_Registrales_Mercantil {
        get {
            return this.datos_Registrales_MercantilField;
        }
        set {
            this.datos_Registrales_MercantilField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Datos_Registrales_MercantilType {
    
    private string codigo_R_MercantilField;
    
    private string tomo_R_MercantilField;
    
    private string folio_R_MercantilField;
    
    private string inscripcion_R_MercantilField;
    
    public string Codigo_R_Mercantil {
        get {
            return this.codigo_R_MercantilField;
        }
        set {
            this.codigo_R_MercantilField = value;
        }
    }
    
    public string Tomo_R_Mercantil {
        get {
            return this.tomo_R_MercantilField;
        }
        set {
            this.tomo_R_MercantilField = value;
        }
    }
    
    public string Folio_R_Mercantil {
        get {
            return this.folio_R_MercantilField;
        }
        set {
            this.folio_R_MercantilField = value;
        }
    }
    
    public string Inscripcion_R_Mercantil {
        get {
            return this.inscripcion_R_MercantilField;
        }
        set {
            this.inscripcion_R_MercantilField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Entidad_Titular_SuscriptoraType {
    
    private string codigo_Identificacion_FiscalField;
    
    private string razon_SocialField;
    
    public string Codigo_Identificacion_Fiscal {
        get {
            return this.codigo_Identificacion_FiscalField;
        }
        set {
            this.codigo_Identificacion_FiscalField = value;
        }
    }
    
    public string Razon_Social {
        get {
            return this.razon_SocialField;
        }
        set {
            this.razon_SocialField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Identificacion_Contrato_InscritoType {
    
    private Entidad_Titular_SuscriptoraType entidad_Titular_SuscriptoraField;
    
    private Entidad_SucesoraType entidad_SucesoraField;
    
    private string numero_ImpresoField;
    
    private Datos_InscripcionType datos_InscripcionField;
    
    private Comprador_ArrendatarioType[] comprador_ArrendatarioField;

    public Entidad_Titular_SuscriptoraType Entidad_Titular_Suscriptora {
        get {
            return this.entidad_Titular_SuscriptoraField;
        }
        set {
            this.entidad_Titular_SuscriptoraField = value;
        }
    }
    
    public Entidad_SucesoraType Entidad_Sucesora {
        get {
            return this.entidad_SucesoraField;
        }
        set {
            this.entidad_SucesoraField = value;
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
    
    public Datos_InscripcionType Datos_Inscripcion {
        get {
            return this.datos_InscripcionField;
        }
        set {
            this.datos_InscripcionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Comprador_Arrendatario")]
    public Comprador_ArrendatarioType[] Comprador_Arrendatario {
        get {
            return this.comprador_ArrendatarioField;
        }
        set {
            this.comprador_ArrendatarioField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Identificacion_Bien_CancelacionType {
    
    private string claseField;
    
    private string marcaField;
    
    private string modeloField;
    
    private string matriculaField;
    
    private string bastidorField;
    
    private string numero_FabricacionField;

    public string Clase {
        get {
            return this.claseField;
        }
        set {
            this.claseField = value;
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
    
    public string Numero_Fabricacion {
        get {
            return this.numero_FabricacionField;
        }
        set {
            this.numero_FabricacionField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Datos_NotarioType {
    
    private string notarioField;
    
    private string plazaField;
    
    private string fecha_OtorgamientoField;
    
    private string numero_ProtocoloField;

    public string Notario {
        get {
            return this.notarioField;
        }
        set {
            this.notarioField = value;
        }
    }
    
    public string Plaza {
        get {
            return this.plazaField;
        }
        set {
            this.plazaField = value;
        }
    }
    
    public string Fecha_Otorgamiento {
        get {
            return this.fecha_OtorgamientoField;
        }
        set {
            this.fecha_OtorgamientoField = value;
        }
    }
    
    public string Numero_Protocolo {
        get {
            return this.numero_ProtocoloField;
        }
        set {
            this.numero_ProtocoloField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Datos_PoderType {
    
    private Datos_NotarioType datos_NotarioField;
    
    private Datos_Registrales_MercantilType datos_Registrales_MercantilField;
    
    public Datos_NotarioType Datos_Notario {
        get {
            return this.datos_NotarioField;
        }
        set {
            this.datos_NotarioField = value;
        }
    }
    
    public Datos_Registrales_MercantilType Datos_Registrales_Mercantil {
        get {
            return this.datos_Registrales_MercantilField;
        }
        set {
            this.datos_Registrales_MercantilField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class RepresentanteType {
    
    private string codigo_Identificacion_FiscalField;
    
    private string nombreField;
    
    private string primer_ApellidoField;
    
    private string segundo_ApellidoField;
    
    private Datos_PoderType datos_PoderField;

    public string Codigo_Identificacion_Fiscal {
        get {
            return this.codigo_Identificacion_FiscalField;
        }
        set {
            this.codigo_Identificacion_FiscalField = value;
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
    
    public string Primer_Apellido {
        get {
            return this.primer_ApellidoField;
        }
        set {
            this.primer_ApellidoField = value;
        }
    }
    
    public string Segundo_Apellido {
        get {
            return this.segundo_ApellidoField;
        }
        set {
            this.segundo_ApellidoField = value;
        }
    }
    
    public Datos_PoderType Datos_Poder {
        get {
            return this.datos_PoderField;
        }
        set {
            this.datos_PoderField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Domicilio_Social_CancelacionType {
    
    private string domicilioField;
    
    private string codigo_PostalField;
    
    private string municipioField;
    
    private string provinciaField;
    
    public string Domicilio {
        get {
            return this.domicilioField;
        }
        set {
            this.domicilioField = value;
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Solicitante_CancelacionType {
    
    private string codigo_Identificacion_FiscalField;
    
    private string razon_SocialField;
    
    private Domicilio_Social_CancelacionType domicilio_SocialField;
    
    private string correo_ElectronicoField;
    
    private RepresentanteType representanteField;
    
    public string Codigo_Identificacion_Fiscal {
        get {
            return this.codigo_Identificacion_FiscalField;
        }
        set {
            this.codigo_Identificacion_FiscalField = value;
        }
    }
    
    public string Razon_Social {
        get {
            return this.razon_SocialField;
        }
        set {
            this.razon_SocialField = value;
        }
    }
    
    public Domicilio_Social_CancelacionType Domicilio_Social {
        get {
            return this.domicilio_SocialField;
        }
        set {
            this.domicilio_SocialField = value;
        }
    }
    
    public string Correo_Electronico {
        get {
            return this.correo_ElectronicoField;
        }
        set {
            this.correo_ElectronicoField = value;
        }
    }
    
    public RepresentanteType Representante {
        get {
            return this.representanteField;
        }
        set {
            this.representanteField = value;
        }
    }
}
