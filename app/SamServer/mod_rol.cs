using System;
using System.Collections.Generic;

namespace SamServer
{
    #region empleados
      /// <summary>
      /// This class is empty and internal, so it cannot be used from outside the assembly.
      /// </summary>
      class models_rol
    {
    
    }
    public class mod_rol_empleados
    {
        /// <summary>
        /// numero del empleado
        /// </summary>
        public Int64 empl_numero { get; set; }
        /// <summary>
        /// 0 no esta enrolado proximamente se utilizará para el reloj
        /// </summary>
        public Int32 empl_enrolado { get; set; }
        /// <summary>
        /// 0 empleado 1 jornalero
        /// </summary>
        public Int32 empl_jornal { get; set; }
        /// <summary>
        /// sucursal donde trabaja
        /// </summary>
        public Int32 empl_sucursal { get; set; }
        /// <summary>
        /// departamento donde trabaja
        /// </summary>
        public Int32 empl_dpto { get; set; }
        /// <summary>
        /// identifica el frente labora para controles de operaciones
        /// </summary>
        public Int32 empl_frente { get; set; }
        /// <summary>
        /// apellido paterno
        /// </summary>
        public string empl_apellpat { get; set; }
        /// <summary>
        /// apellido materno
        /// </summary>
        public string empl_apellmat { get; set; }
        /// <summary>
        /// nombres
        /// </summary>
        public string empl_nombres { get; set; }
        /// <summary>
        /// nombre completo se utiliza pocos procedimiento
        /// </summary>
        public string empl_nombre_comp { get; set; }
        /// <summary>
        /// tipo de documento debe corresponder al codigo de la tabla de descriptivos IDE tipo de informacion del mismo
        /// </summary>
        public string empl_tdoc { get; set; }
        /// <summary>
        /// número de documento
        /// </summary>
        public string empl_doc { get; set; }
        /// <summary>
        /// domicilio
        /// </summary>
        public string empl_domicilio { get; set; }
        /// <summary>
        /// telefono
        /// </summary>
        public string empl_telefono { get; set; }
        /// <summary>
        /// ciudad
        /// </summary>
        public string empl_ciudad { get; set; }
        /// <summary>
        /// email
        /// </summary>
        public string empl_email { get; set; }
        /// <summary>
        /// numero del seguro social
        /// </summary>
        public string empl_afiliacion { get; set; }
        /// <summary>
        /// actividad reportada
        /// </summary>
        public string empl_subact { get; set; }
        /// <summary>
        /// fecha de ingreso del empleado
        /// </summary>
        public DateTime empl_fecha_ingreso { get; set; }
        /// <summary>
        /// fecha desde la que recibe beneficios
        /// </summary>
        public DateTime empl_fecha_benef { get; set; }
        /// <summary>
        /// fecha de nacimiento
        /// </summary>
        public DateTime empl_fecha_nac { get; set; }
        /// <summary>
        /// fecha de salida
        /// </summary>
        public DateTime empl_fecha_salida { get; set; }
        /// <summary>
        /// descripcion del cargo
        /// </summary>
        public string empl_cargo { get; set; }
        /// <summary>
        /// horas laboradas al dia
        /// </summary>
        public decimal empl_horas_lab { get; set; }
        /// <summary>
        /// horas de almuerzo
        /// </summary>
        public decimal empl_horas_lunch { get; set; }
        /// <summary>
        ///1=Afiliado 2=Desafiliado 3=Retirado
        /// </summary>
        public string empl_status { get; set; }
        /// <summary>
        /// metodo de entrega de sueldo 1 efectivo 2 deposito 3 cheque
        /// </summary>
        public string empl_tipopago { get; set; }
        /// <summary>
        /// clave del Horario donde labora
        /// </summary>
        public string empl_horario { get; set; }
        /// <summary>
        /// 1=SI 0=NO descuenta fondo de reserva
        /// </summary>
        public Int32 empl_pagafondo { get; set; }
        /// <summary>
        /// 1=SI 0=NO recibe decimo tercero
        /// </summary>
        public Int32 empl_paga13ro { get; set; }
        /// <summary>
        /// 1=SI 0=NO recibe decimo cuarto
        /// </summary>
        public Int32 empl_paga14to { get; set; }
        /// <summary>
        /// 1=QUINCENA 2=MES
        /// </summary>
        public Int32 empl_periodo { get; set; }
        /// <summary>
        /// 1=SI 0=NO al momento no se usa Paga vacaciones,13ro,14to,fondo de reserva
        /// </summary>
        public Int32 empl_beneficios { get; set; }
        /// <summary>
        /// 1=SI 0=NO está en el seguro social
        /// </summary>
        public Int32 empl_iess { get; set; }
        /// <summary>
        /// Monthly or per-period salary amount. empl_periodo sets whether the period is a fortnight
        /// or a month.
        /// </summary>
        public decimal empl_sueldo { get; set; }
        public decimal empl_antic_prc { get; set; }
        public Int32 empl_antic_benef { get; set; }
        public decimal empl_incsitgeo { get; set; }
        public string empl_estcivil { get; set; }
        public Int32 empl_cargas { get; set; }
        public string empl_od_reloj { get; set; }
        public Int32 empl_es_vendedor { get; set; }
        public string empl_categoria { get; set; }
        /// <summary>
        /// Supervisor, stored by employee number like empl_jefevta.
        /// </summary>
        public Int64 empl_supervisor { get; set; }
        /// <summary>
        /// jefe de ventas
        /// </summary>
        public Int64 empl_jefevta { get; set; }
        /// <summary>
        /// ch=corriente, ah=ahorros
        /// </summary>
        public string empl_cta_tipo { get; set; }
        public string empl_cta_tbanco { get; set; }
        /// <summary>
        /// codigo del banco
        /// </summary>
        public Int32 empl_cta_banco { get; set; }
        /// <summary>
        /// cuenta del banco
        /// </summary>
        public string empl_cta_numero { get; set; }
        /// <summary>
        /// 1=inativo 0=Activo
        /// </summary>
        public Int32 empl_inactivo { get; set; }
        /// <summary>
        /// campo para transferencia de datos entre servidores
        /// </summary>
        public Int64 empl_transfer { get; set; }
        public Int32 empl_grupoventa { get; set; }
        public decimal empl_reducemergprc { get; set; }
        /// <summary>
        /// seteo opcional cobertura de vida conyuge, asignación familiar para el 15% gravable de utilidades
        /// </summary>
        public Int32 empl_cobertconyuge { get; set; }
        //campos descriptivos
        public string suc_descripcion { get; set; }
        public string dpto_nombre { get; set; }
        public string grupo_descripcion { get; set; }
        public string jefe_nombre { get; set; }
    }
    /// <summary>
    /// Lookup result for an employee. encontrado marks whether a match was found, and the remaining
    /// fields are meaningful only when it is set.
    /// </summary>
    public class mod_rol_empleados_mini
    {
        public Int32 encontrado { get; set; }
        public Int64 empl_numero { get; set; }
        public Int32 empl_sucursal { get; set; }
        public Int32 empl_dpto { get; set; }
        public string empl_nombre_comp { get; set; }
        public string empl_tdoc { get; set; }
        public string empl_doc { get; set; }
        public Int32 empl_es_vendedor { get; set; }
        public Int32 empl_grupoventa { get; set; }
        public Int32 empl_inactivo { get; set; }
     
    }
    /// <summary>
    /// Carries the change to active or inactive state together with its reason.
    /// </summary>
    public class mod_rol_empleadosestado
    {
        public Int64 empl_numero { get; set; }
        public string empl_nombre_comp { get; set; }
        public Int32 empl_inactivo { get; set; }
        public string empl_observacion { get; set; }
    }
    /// <summary>
    /// Bank account data split out from the employee record so it can be edited on its own.
    /// </summary>
    public class mod_rol_empleadosctabanc
    {
        public Int64 empl_numero { get; set; }
        public string empl_cta_tbanco { get; set; }
        public Int32 empl_cta_banco { get; set; }
        public string ban_descripcion { get; set; }
        /// <summary>
        /// ch=corriente, ah=ahorros
        /// </summary>
        public string empl_cta_tipo { get; set; }
        public string empl_cta_numero { get; set; }
    }
    #endregion

    #region departamentos
    /// <summary>
    /// Department record with the ledger accounts that payroll posts to, one for each kind of cost
    /// or provision.
    /// </summary>
    public class mod_rol_dptos
    {
        public Int32 dpto_numero { get; set; }
        public string dpto_nombre { get; set; }
        public Int64 dpto_area { get; set; }
        /// <summary>
        /// cuenta contable de proysiones decimo tercero valores cr
        /// </summary>
        public string dpto_cta_13ro { get; set; }
        /// <summary>
        /// cuenta contable de provision decimo cuarto
        /// </summary>
        public string dpto_cta_14to { get; set; }
        /// <summary>
        /// cuenta contable de aportacion patronal
        /// </summary>
        public string dpto_cta_aportemp { get; set; }
        /// <summary>
        /// cuenta contable de provisiones de fondo de reserva
        /// </summary>
        public string dpto_cta_fondo { get; set; }
        /// <summary>
        /// cuenta de provision de vacaciones
        /// </summary>
        public string dpto_cta_vacacion { get; set; }
        /// <summary>
        /// cuenta contable deudora
        /// </summary>
        public string dpto_cta_sueldo { get; set; }
        /// <summary>
        /// cuenta contable hextras
        /// </summary>
         public string dpto_cta_hextras { get; set; }
        //campos descriptivos
         public string cent_nombre { get; set; }
    }
    /// <summary>
    /// Lookup result for a department. encontrado marks whether the number matched.
    /// </summary>
    public class mod_rol_dptos_mini
    {
        public Int32 dpto_numero { get; set; }
        public string dpto_nombre { get; set; }
        public Int64 dpto_area { get; set; }
        public Int32 encontrado { get; set; }

    }
    #endregion

    #region nota de roles
    /// <summary>
    /// Payroll note. The amount paid or applied so far is kept in rnot_facturas, alongside
    /// rnot_valor, the full amount.
    /// </summary>
    public class mod_rol_notas
    {
        public Int32 rnot_sucursal { get; set; }
        /// <summary>1=NOI 2=DES</summary>
        public string rnot_tipo { get; set; }
        public Int64 rnot_numero { get; set; }
        public Int64 rnot_diario { get; set; }
        /// <summary>C=cr D=db</summary>
        public string rnot_tip_crdb { get; set; }
        public Int64 rnot_empleado { get; set; }
        public string rnot_empl_nom { get; set; }
        public string rnot_ctacontra { get; set; }
        /// <summary>
        /// permiso de salida, vacaciones,cierre
        /// </summary>
        public string rnot_tiporef { get; set; }
	    ///<summary>
        ///número de referencia
        ///</summary>
        public Int64 rnot_numref {get; set;}
        public DateTime rnot_fecha {get; set;}
        public DateTime rnot_hora {get; set;}
	    ///<summary>
        ///usuario que genera la nota
        ///</summary>
        public string rnot_usuario { get; set; }
	    ///<summary>
        ///vocacionado o texto del motivo del permiso se usa para dar explicacion de permiso especiales o calendario de vaciones planificadas
        ///</summary>
        public string rnot_concepto {get; set;}
        /// <summary>
        /// The full amount of the note. What is still open is this value minus rnot_facturas.
        /// </summary>
        public decimal rnot_valor {get; set;}
	    ///<summary>
        ///valor que ha sido pagado por esta nota, o aplicado en pagos 
        ///</summary>
        public decimal rnot_facturas {get; set;}
        public Int32 rnot_modificando{get; set;}
        public string rnot_user_mod {get; set;}
        ///<summary>
        ///1=cancelado 2=pendiente
        ///</summary>
        public Int32 rnot_pagado{get; set;}
	    ///<summary>
        ///anulacion 1=anulado 
        ///</summary>
        public Int32 rnot_anulado {get; set;}
	    ///<summary>
        ///maneja numeracion de trasnferencia e integracion inmediata
        ///</summary>
        public Int64 rnot_transfer {get; set;} 
	    #region propiedades planes de vacaciones
         /// <summary>
        ///fecha en que inicia e plan de vacaciones
        ///</summary>
        public DateTime rnot_venc_inicio{get; set;}
	    ///<summary>
        ///numero de periodos a los que aplica la planificacion 
        ///</summary>
        public Int32 rnot_venc_cuotas {get; set;}
	    ///<summary>
        ///1=dias 2=semanas 3=quincenas 4=meses planificacion de vacaciones
        ///</summary>
        public string rnot_venc_unidad {get; set;}
	    ///<summary>
        ///numero de la unidad 1 cada un dia, 2 son dos dias, 3 son tres dias etc
        ///</summary>
        public Int32 rnot_venc_periodo {get; set;}
	    ///<summary>
        ///usado en planificacion de vacaciones
        ///</summary>
        public DateTime rnot_venc_vence {get; set;}
	    #endregion
        /// <summary>
        /// si esta procesando 1
        /// </summary>
        public Int32 rnot_procesar { get; set; }
        //campos descriptivos
        public string suc_descripcion { get; set; }
        public string roltnot_descripcion { get; set; }
        public string cta_nombre { get; set; }
    }
    /// <summary>
    /// One payment line that applies money against a payroll note. The key is branch, type, number
    /// and line.
    /// </summary>
    public class mod_rol_pagos
    {
        public Int32 rpag_sucursal { get; set; }
        public string rpag_tipo { get; set; }
        public Int64 rpag_numero { get; set; }
        public Int32 rpag_linea { get; set; }
        public Int64 rpag_empleado { get; set; }
        public string rpag_usuario { get; set; }
	    ///<summary>
        ///consultar tabla de descriptivos tpago de pago
        ///</summary>
        public string rpag_tippago {get; set;}
        public string rpag_titular { get; set; }
        public string rpag_cuenta { get; set; }
        public Int32 rpag_num_suc {get; set;}
        public Int64 rpag_num_chdev {get; set;}
        public DateTime rpag_fdeposito {get; set;}
        public DateTime rpag_fecha {get; set;}
        ///<summary>
        ///valor del ingreso que ejecuta el pago o abono
        ///</summary>
        public decimal rpag_valor {get; set;}
	    ///<summary>
        ///valor del ingreso que ejecuta el pago o abono
        ///</summary>
        public decimal rpag_abonos {get; set;}
        /// <summary>
        /// Base amount for withholding, kept apart from the paid amount.
        /// </summary>
        public decimal rpag_baseret {get; set;}
        public Int32 rpag_pag_dep {get; set;}
	    ///<summary>
        ///generalmente es la caja a la que va el dinero es obligaotrio para la contabilizacion del pago
        ///</summary>
        public string rpag_cta_caja {get; set;}
	    ///<summary>
        ///anexo generado por el sistema financiero posterior a generar el pago
        ///</summary>
        public Int64 rpag_anexo { get; set; }
        public Int32 rpag_anulado {get; set;}
        public Int32 rpag_modificando { get; set; }
        /// <summary>
        /// si esta procesando 1
        /// </summary>
        public Int32 rpag_procesar { get; set; }
        public string rpag_concepto { get; set; }
        //campos descriptivos
        public string empl_nombre_comp { get; set; }
        public string roltnot_descripcion { get; set; }
        public string cta_nombre { get; set; }

    }
    /// <summary>
    /// excepcionalmente estos están ligados al empleado solo se cuenta con esta tabla
    /// </summary>
    public class mod_rol_kardex
    {
        /// <summary>
        /// The rkard_doc fields name the document that created the entry. The rkard_cr_doc fields
        /// name the credit document it settles.
        /// </summary>
        public Int32 rkard_doc_suc { get; set; }
        public string rkard_doc_tipo { get; set; }
        public Int64 rkard_doc_num { get; set; }
        public Int32 rkard_doc_linea { get; set; } 
        public Int64 rkard_empleado { get; set; }
        public string rkard_movimiento { get; set; }
        public string rkard_tipodeb { get; set; }
        public DateTime rkard_fecha {get; set;}
        public DateTime rkard_hora {get; set;}
	    ///<summary>
        ///fecha de vencimiento o limite del documento de credito
        ///</summary>
        public DateTime rkard_vencimiento {get; set;}
        public Int32 rkard_cr_doc_suc {get; set;}
        public string rkard_cr_doc_tipo {get; set;}
        public Int64 rkard_cr_doc_num { get; set; }
        public Int32 rkard_cr_doc_linea { get; set; }
        public decimal rkard_doc_valor { get; set; }
        /// <summary>
        /// The debit and credit columns of one ledger entry. The running balance is stored in
        /// rkard_saldoxpagar and is not calculated here.
        /// </summary>
        public decimal rkard_debe { get; set; }
        public decimal rkard_haber { get; set; }
        public decimal rkard_saldoxpagar {get; set;}
        public decimal rkard_cr_aplicar {get; set;}
        public decimal rkard_abonos {get; set;}
        public Int32 rkard_pagado { get; set; }
        public DateTime rkard_fecha_pago { get; set; }
        public string rkard_concepto{get; set;}
        public Int32 rkard_anulado{get; set;}
        public Int32 rkard_modificando { get; set; }
        /// <summary>
        /// si esta procesando 1
        /// </summary>
        public Int32 rkard_procesar { get; set; }
	    ///<summary>
        ///valor de la transferencia para contabilización inmediata sino pasa a contabilización asincronica y es dtrn_trasnfer≠0 
        ///</summary>
        public Int64 rkard_transfer {get; set;}
        public DateTime rkard_doc_fecha { get; set; }

    }
    /// <summary>
    /// nota con pagos y con operaciones derivadas
    /// </summary>
    public class grp_rol_notas
    { 
        /// <summary>
        /// The note travels with its payments and ledger entries, so they can be stored together.
        /// </summary>
        public mod_rol_notas rol_nota { get; set; }
        public List<mod_rol_pagos> rol_pagos { get; set; }
        public List<mod_rol_kardex> rol_kardex { get; set; }
    }
    #endregion

    #region rol cierre
    /// <summary>
    /// rol cierres
    /// </summary>
    public class mod_rol_cierres
    {
        /// <summary>
        /// A period close keyed by its date. rolfcierr_procesado marks whether the close has been
        /// run.
        /// </summary>
        public DateTime rolfcierr_fecha { get; set; }
        public Int32 rolfcierr_procesado { get; set; }
        /// <summary>OBLIGATORIO registro de arranque 
        /// debe tener valores ligados al anterior sistema
        /// </summary>
        public Int32 rolfcierr_inicial { get; set; }
    }
    /// <summary>
    /// A close by month or fortnight. mescier_quincena separates the two halves of a month inside
    /// the same year and month.
    /// </summary>
    public class mod_rol_mens_cierre
    {
        public Int32 mescier_anio { get; set; }
        public Int32 mescier_mes { get; set; }
        public Int32 mescier_quincena { get; set; }
        public DateTime mescier_fecha { get; set; }
        public DateTime mescier_emision { get; set; }
        public Int32 mescier_procesado { get; set; }
        /// <summary>OBLIGATORIO registro de arranque 
        /// debe tener valores ligados al anterior sistema
        /// </summary> 
        public Int32 mescier_inicial { get; set; }

    }
    #endregion 
}
