/*
 * Defines the cxp-side data shapes: a full proveedor record and its mini form, forma_pagos,
 * tip_notas, cierres, and note headers with kardex and cruces rows grouped by grp_cxp_notas. It
 * also defines the anticselecc and abonoantc types. As in the cxc types, every member is a public
 * auto-property without checks, status values are ints, and DateTime values are non-nullable.
 * Several keys are spelled differently from their cxc counterparts, so a JSON object built for one
 * side does not fill the other side's type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace SamServer
{
    /// <summary>
    /// Declares no members, so it serializes to an empty object.
    /// </summary>
    public class models_cxp
    {
    }

    /// <summary>
    /// Clase Base
    /// </summary>
    public class mod_cxp_proveedores
    {
        public long prov_num { get; set; }
        public string prov_tipo { get; set; }
        public string prov_nombre { get; set; }
        public string prov_cheques { get; set; }
        public string prov_codigo { get; set; }
        public string prov_tdoc { get; set; }
        public string prov_ruc { get; set; }
        /// <summary>
        /// prov_persona is an int here, while cliente_persona on mod_cxc_clientes_import is a
        /// string, so copying between them needs a conversion.
        /// </summary>
        public int prov_persona { get; set; }
        public string prov_parterel { get; set; }
        public string prov_direccion { get; set; }
        public string prov_telefono { get; set; }
        public string prov_fax { get; set; }
        public string prov_ciudad { get; set; }
        public string prov_provincia { get; set; }
        public string prov_pais { get; set; }
        public string prov_email { get; set; }
        public string prov_web { get; set; }
        public string prov_gerente { get; set; }
        public string prov_contacto { get; set; }
        public string prov_cuenta { get; set; }
        /// <summary>
        /// prov_fingreso is non-nullable. An absent value reads as DateTime.MinValue, and an
        /// explicit JSON null makes Json.NET throw.
        /// </summary>
        public DateTime prov_fingreso { get; set; }
        public long prov_transfer { get; set; }
        public int prov_grupo { get; set; }
    }

    /// <summary>
    /// Consulta detallada y mini
    /// </summary>
    public class mod_cxp_proveedores_mini
    {
        /// <summary>
        /// encontrado is a plain int set by whoever builds the object. The same name appears on
        /// mod_cxp_forma_pagos, mod_cxp_tip_notas and mod_cxc_clientes_cupo.
        /// </summary>
        public int encontrado { get; set; }
        public long prov_num { get; set; }
        public string prov_tipo { get; set; }
        public string prov_nombre { get; set; }
        public string prov_tdoc { get; set; }
        public string prov_ruc { get; set; }
        public string prov_parterel { get; set; }
        public string prov_direccion { get; set; }
        public string prov_telefono { get; set; }
        public string prov_ciudad { get; set; }

        public int anticipos { get; set; }
    }

    /// <summary>
    /// Forma de pagos de compras
    /// </summary>
    public class mod_cxp_forma_pagos
    {
        public int cxpfpag_numero { get; set; }
        public string cxpfpag_descripcion { get; set; }
        /// <summary>
        /// cxpfpag_dgracia, cxpfpag_pagos and cxpfpag_dias are stored as given; no schedule is
        /// computed from them here.
        /// </summary>
        public int cxpfpag_dgracia { get; set; }
        public int cxpfpag_pagos { get; set; }
        public int cxpfpag_dias { get; set; }

        public int encontrado { get; set; }
    }


    /// <summary>
    /// Clase model para column combobox con tipos de ntas 
    /// </summary>
    public class mod_cxp_tip_notas
    {
        public string cxptnot_tipo { get; set; }
        public string cxptnot_abreviacion { get; set; }
        public string cxptnot_descripcion { get; set; }
        public string cxptnot_cta { get; set; }
        public string cta_nombre { get; set; }
        public int encontrado { get; set; }
    }

    /// <summary>
    /// Clase model para cierres de Proveedores
    /// </summary>
    public class mod_cxp_cierres
    {
        /// <summary>
        /// Has the same member types as mod_cxc_cierres but uses the cxpcier_ prefix and puts
        /// procesado before inicial. Json.NET matches by name, so the order does not affect
        /// reading.
        /// </summary>
        public DateTime cxpcier_fecha { get; set; }
        public int cxpcier_procesado { get; set; }
        public int cxpcier_inicial { get; set; }
    }

    /// <summary>
    /// Clase model para transacciones de notas de débito y crédito de cxp.
    /// </summary>
    public class mod_cxp_notas
    {
        /// <summary>
        /// Unlike mod_cxc_notas, this type has no sucursal field. Several names also differ:
        /// not_tipo_ref and not_num_ref versus not_tiporef and not_numref, not_pagada and
        /// not_anulada versus not_pagado and not_anulado, and not_usermod versus not_user_mod.
        /// </summary>
        public string not_tipo { get; set; }
        public long not_numero { get; set; }
        public long not_diario { get; set; }
        public int not_clasificacion { get; set; }
        public long not_proveedor { get; set; }
        public string not_prov_nombre { get; set; }
        public string not_tipo_ref { get; set; }
        public long not_num_ref { get; set; }
        public string not_tipo_dev { get; set; }
        public DateTime not_fecha { get; set; }
        public DateTime not_hora { get; set; }
        public string not_digitado { get; set; }
        public string not_concepto { get; set; }
        public decimal not_valor { get; set; }
        public decimal not_abonos { get; set; }
        public int not_pagada { get; set; }
        public int not_anulada { get; set; }
        public int not_modificando { get; set; }
        public string not_usermod { get; set; }
        public long not_transfer { get; set; }
        public int not_procesar { get; set; }
    }

    public class mod_cxp_kardex
    {
        public string cxpkard_tipo { get; set; }
        public long cxpkard_numero { get; set; }
        public int cxpkard_linea { get; set; }
        public long cxpkard_proveedor { get; set; }
        public string cxpkard_movimiento { get; set; }
        public DateTime cxpkard_fecha { get; set; }
        public DateTime cxpkard_hora { get; set; }
        public DateTime cxpkard_vencimiento { get; set; }
        /// <summary>
        /// The cr_abon_ triple (tipo, doc, lin) is a three-part reference with no sucursal,
        /// matching the shape of the cxpkard_tipo, cxpkard_numero, cxpkard_linea key above.
        /// </summary>
        public string cxpkard_cr_abon_tipo { get; set; }
        public long cxpkard_cr_abon_doc { get; set; }
        public int cxpkard_cr_abon_lin { get; set; }
        public decimal cxpkard_valor { get; set; }
        public decimal cxpkard_debe { get; set; }
        public decimal cxpkard_haber { get; set; }
        public decimal cxpkard_saldoxpagar { get; set; }
        public decimal cxpkard_credito { get; set; }
        /// <summary>
        /// cxpkard_valor, cxpkard_saldoxpagar, cxpkard_credito and cxpkard_valor_abono are
        /// independent stored decimals; none is derived from another here.
        /// </summary>
        public decimal cxpkard_valor_abono { get; set; }
        public int cxpkard_pagada { get; set; }
        public DateTime cxpkard_fecha_pago { get; set; }
        public string cxpkard_concepto { get; set; }
        public int cxpkard_anulada { get; set; }
        public int cxpkard_modificando { get; set; }
        public int cxpkard_procesar { get; set; }
        public DateTime cxpkard_doc_fecha { get; set; }
        public string cxpkard_doc_ref { get; set; }
    }

    public class mod_cxp_cruces
    {
        public string cru_tipo { get; set; }
        public long cru_numero { get; set; }
        public int cru_linea { get; set; }
        public long cru_proveedor { get; set; }
        public string cru_usuario { get; set; }
        public string cru_tippago { get; set; }
        /// <summary>
        /// cru_doc_tipo, cru_doc_suc and cru_doc_chdev name another document by value, with
        /// cru_doc_saldo and cru_doc_fecha further down.
        /// </summary>
        public string cru_doc_tipo { get; set; }
        public int cru_doc_suc { get; set; }
        public long cru_doc_chdev { get; set; }
        public DateTime cru_fecha { get; set; }
        public decimal cru_valor { get; set; }
        public string cru_cuenta { get; set; }
        public long cru_anexo { get; set; }
        public int cru_anulado { get; set; }
        public int cru_modificando { get; set; }
        public decimal cru_doc_saldo { get; set; }
        public DateTime cru_doc_fecha { get; set; }

        /// <summary>
        /// The last three properties use other prefixes. cxptnot_descripcion and cta_nombre share
        /// names with mod_cxp_tip_notas, so the same JSON keys bind on both types.
        /// </summary>
        public string cxptnot_descripcion { get; set; }
        public string cta_nombre { get; set; }
        public string cta_tipo { get; set; }
    }

    /// <summary>
    /// Clase model para imprimir en la web_api
    /// </summary>
    public class grp_cxp_notas
    {
        /// <summary>
        /// The header and both lists start null, so consumers must check them unless the group was
        /// built or deserialized with those keys present.
        /// </summary>
        public mod_cxp_notas cxp_notas { get; set; }
        public List<mod_cxp_kardex> cxp_kardex { get; set; }
        public List<mod_cxp_cruces> cxp_cruces { get; set; }
    }


    public class mod_cxp_anticselecc
    {
        /// <summary>
        /// doc_tipo, doc_num and doc_linea carry no prefix and form a three-part reference with no
        /// sucursal part.
        /// </summary>
        public string doc_tipo { get; set; }
        public long doc_num { get; set; }
        public int doc_linea { get; set; }
    }

    public class mod_cxp_abonoantc
    {
        public string abon_tipotrans { get; set; }
        public long abon_numero { get; set; }
        public int abon_linea { get; set; }
        public DateTime abon_fecha { get; set; }
        public long abon_proveedor { get; set; }
        public string abon_usuario { get; set; }
        public string abon_concepto { get; set; }
        /// <summary>
        /// abon_cr_tipo, abon_cr_suc and abon_cr_numero form a three-part reference without a line
        /// number, unlike the four-part cr_ references in the cxc types.
        /// </summary>
        public string abon_cr_tipo { get; set; }
        public int abon_cr_suc { get; set; }
        public long abon_cr_numero { get; set; }
        public decimal abon_valor { get; set; }
        public int abon_modificando { get; set; }
        public int abon_anulada { get; set; }
    }

}
