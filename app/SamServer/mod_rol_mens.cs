/*
 * Holds a mod_rol_mens_pagos entry and its detail lines as plain properties: grp_rol_mens_pagos
 * bundles one mod_rol_mens_pagos with lists of mod_rol_mens_desc and mod_rol_mens_ing lines. All
 * three share the same leading fields with matching types (tiporol string, sucursal int, numero
 * long, anio, mes and quincena int, empleado long, fecha DateTime). The line classes add a line
 * number, so header and line values can be compared field for field. No member computes anything;
 * totals and flags are whatever the caller stores.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    public class mod_rol_mens_pagos
    {
        /// <summary>
        /// mod_rol_mens_notif repeats these leading fields with the same names and types.
        /// </summary>
        public string mesrol_tiporol { get; set; }
        public int mesrol_sucursal { get; set; }
        public long mesrol_numero { get; set; }
        public int mesrol_anio { get; set; }
        public int mesrol_mes { get; set; }
        public int mesrol_quincena { get; set; }
        public long mesrol_empleado { get; set; }
        public DateTime mesrol_fecha { get; set; }
        public int mesrol_dpto { get; set; }
        public int mesrol_frente { get; set; }
        public string mesrol_nombre { get; set; }
        public long mesrol_diario { get; set; }
        public decimal mesrol_sueldo { get; set; }
        public int mesrol_beneficios { get; set; }
        public int mesrol_ant_benef { get; set; }
        public string mesrol_horario { get; set; }
        public int mesrol_periodo { get; set; }
        public decimal mesrol_dh_falta { get; set; }
        public decimal mesrol_dh_enf { get; set; }
        public decimal mesrol_dh_lab { get; set; }
        public decimal mesrol_dh_vac { get; set; }
        public decimal mesrol_dh_correcc { get; set; }
        public decimal mesrol_subsidio { get; set; }
        public decimal mesrol_ing_laborado { get; set; }
        public decimal mesrol_ing_enferm { get; set; }
        public decimal mesrol_ing_hextras { get; set; }
        public decimal mesrol_ing_fondo { get; set; }
        public decimal mesrol_ing_otros { get; set; }
        /// <summary>
        /// mesrol_ing_total, mesrol_egr_total and mesrol_val_recibir are stored values; setting a
        /// component property does not update them, so the caller must keep them consistent.
        /// </summary>
        public decimal mesrol_ing_total { get; set; }
        public decimal mesrol_egr_antquin { get; set; }
        public decimal mesrol_egr_aportac { get; set; }
        public decimal mesrol_egr_cobertcony { get; set; }
        public decimal mesrol_egr_renta { get; set; }
        public decimal mesrol_egr_otros { get; set; }
        public decimal mesrol_egr_total { get; set; }
        public decimal mesrol_val_recibir { get; set; }
        public decimal mesrol_prov_13 { get; set; }
        public decimal mesrol_prov_14 { get; set; }
        public decimal mesrol_prov_aport { get; set; }
        public decimal mesrol_prov_fondo { get; set; }
        public decimal mesrol_prov_vac { get; set; }

        public string mesrol_pago_tipo { get; set; }
        public long mesrol_pago_egr { get; set; }
        public string mesrol_pago_ctatipo { get; set; }
        public string mesrol_pago_ctanum { get; set; }
        public DateTime mesrol_pago_fecha { get; set; }
        public string mesrol_observaciones { get; set; }
        /// <summary>
        /// mesrol_anulado, mesrol_primerproc, mesrol_notificado and mesrol_jornalesexist are ints
        /// rather than bools, so readers compare numbers.
        /// </summary>
        public int mesrol_anulado { get; set; }
        public long mesrol_transfer { get; set; }
        public int mesrol_primerproc { get; set; }
        public decimal mesrol_egr_redemergprc { get; set; }
        public decimal mesrol_egr_redemergval { get; set; }
        public int mesrol_notificado { get; set; }
        public string mesrol_notifmsg { get; set; }
        public int mesrol_jornalesexist { get; set; }

        /// <summary>
        /// From here on the fields carry suc_ and empl_ prefixes instead of mesrol_;
        /// empl_fecha_benef is a non-nullable DateTime and reads DateTime.MinValue when never set.
        /// </summary>
        public string suc_descripcion { get; set; }
        public string empl_nombre_comp { get; set; }
        public string empl_email { get; set; }
        public decimal empl_incsitgeo { get; set; }
        public decimal empl_antic_prc { get; set; }
        public decimal empl_reducemergprc { get; set; }
        public int empl_cobertconyuge { get; set; }
        public int empl_paga13ro { get; set; }
        public int empl_paga14to { get; set; }
        public int empl_pagafondo { get; set; }
        public DateTime empl_fecha_benef { get; set; }
    } //mod_rol_mens_pagos

    public class mod_rol_mens_desc
    {
        public string desc_tiporol { get; set; }
        public int desc_sucursal { get; set; }
        /// <summary>
        /// desc_rol_linea adds a line number to the header fields, and desc_deb_suc, desc_deb_tipo,
        /// desc_deb_num and desc_deb_linea form a second four-part reference of int, string, long
        /// and int.
        /// </summary>
        public long desc_rol_numero { get; set; }
        public int desc_rol_linea { get; set; }
        public int desc_anio { get; set; }
        public int desc_mes { get; set; }
        public int desc_quincena { get; set; }
        public long desc_empleado { get; set; }
        public DateTime desc_fecha { get; set; }
        public string desc_tipo { get; set; }
        public int desc_deb_suc { get; set; }
        public string desc_deb_tipo { get; set; }
        public long desc_deb_num { get; set; }
        public int desc_deb_linea { get; set; }        
        public decimal desc_abono { get; set; }
        public int desc_is_quincena { get; set; }
        public string desc_comentarios { get; set; }
        public int desc_anulado { get; set; }

        public decimal desc_doc_valor { get; set; }
        public decimal desc_doc_saldo { get; set; }
        /// <summary>
        /// roltnot_descripcion has the same name and type as in mod_rol_tiponotas, as do
        /// roltnot_beneficios and roltnot_iess in mod_rol_mens_ing.
        /// </summary>
        public string roltnot_descripcion { get; set; }
        public DateTime desc_doc_fecha { get; set; }
    } //mod_rol_mens_desc

    public class mod_rol_mens_ing
    {
        public string ing_tiporol { get; set; }
        public int ing_sucursal { get; set; }
        public long ing_rol_numero { get; set; }
        public int ing_rol_linea { get; set; }
        public int ing_anio { get; set; }
        public int ing_mes { get; set; }
        public int ing_quincena { get; set; }
        public long ing_empleado { get; set; }
        public DateTime ing_fecha { get; set; }
        public string ing_tipo { get; set; }
        /// <summary>
        /// ing_ref_num and ing_ref_linea are a two-part reference, long then int, shaped like the
        /// numero and linea pair of the key.
        /// </summary>
        public long ing_ref_num { get; set; }
        public int ing_ref_linea { get; set; }
        public decimal ing_valor { get; set; }
        public int ing_is_quincena { get; set; }
        public string ing_comentarios { get; set; }
        public int ing_anulado { get; set; }
        public string roltnot_descripcion { get; set; }
        public int roltnot_beneficios { get; set; }
        public int roltnot_iess { get; set; }
    } //mod_rol_mens_ing

    public class grp_rol_mens_pagos
    {
        public mod_rol_mens_pagos mens_pagos { get; set; }
        /// <summary>
        /// Both lists are null on a new instance; assign them before adding lines.
        /// </summary>
        public List<mod_rol_mens_desc> mens_desc { get; set; }
        public List<mod_rol_mens_ing> mens_ing { get; set; }
    } //grp_rol_mens_pagos



} //SamServer
