/*
 * Declares the fields behind the main window form: a status strip and its labels, a menu strip
 * whose entries are menu items and separators named by module prefix, a toolbar with buttons and
 * an image list, two panels, a spinner field, and two per-instance values. None of the UI fields
 * gets an object in this part, so each holds null until some code of the class assigns it, and
 * using one before then throws NullReferenceException. Every member is shared across all partial
 * files of the class. The using directive on this line lets later fields name WinForms types
 * without the namespace, which is why both short and fully qualified type names appear below.
 */
using System.Windows.Forms;

using Newtonsoft.Json;
using brilevia;
using sam3_resources;
using Syncfusion.Licensing;

namespace sam3_api
{
    public partial class ctl_mainfrm : Form
    {
      
        /// <summary>
        /// Holds the components that need disposing with the form. Since the form owns this
        /// container, anything added to it should not be disposed separately.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The status strip labels below are internal, so other code in the same assembly can set
        /// their text directly. Renaming or making them private affects those callers, not just
        /// this form.
        /// </summary>
        internal System.Windows.Forms.StatusStrip statusmain;
        /// <summary>
        /// ToolStripStatusLabel is a ToolStripItem, not a Control, so it never appears in the
        /// form's Controls collection. Code that walks Controls to find or restyle elements will
        /// skip it and has to go through the status strip's Items instead.
        /// </summary>
        internal System.Windows.Forms.ToolStripStatusLabel status_servidor;
        /// <summary>
        /// Like the other status labels, this one must be updated from the thread that created the
        /// form. Code running on a worker thread has to marshal through the form's Invoke or
        /// BeginInvoke before setting Text.
        /// </summary>
        internal System.Windows.Forms.ToolStripStatusLabel status_usuario;
        /// <summary>
        /// status_compania and status_sucursal are separate labels sharing one strip. If Spring is
        /// set on any label, that label absorbs the leftover width, so changing the text length of
        /// one label can shift where the others are drawn.
        /// </summary>
        internal System.Windows.Forms.ToolStripStatusLabel status_compania;
        internal System.Windows.Forms.ToolStripStatusLabel status_sucursal;
        /// <summary>
        /// A ToolStripMenuItem such as this one can hold child entries in DropDownItems, which is
        /// how menus and submenus nest. A field's place in this declaration list says nothing about
        /// where the item shows, since position comes from its order in the parent's item
        /// collection.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem mnu_sistema;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_mantusuarios;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_mant_clave;
        /// <summary>
        /// ToolStripSeparator has no DropDownItems, Checked or ShortcutKeys members. Code that
        /// treats every menu field as a ToolStripMenuItem must leave separators out, because
        /// casting one to ToolStripMenuItem through a ToolStripItem reference throws
        /// InvalidCastException.
        /// </summary>
        internal System.Windows.Forms.ToolStripSeparator mnu_separador1;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_compania_datos;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_configfirma;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_mantsucursales;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_mantenlaces;
        internal System.Windows.Forms.ToolStripSeparator mnu_separador2;
        internal System.Windows.Forms.ToolStripMenuItem mnu_sist_redireccion;
        /// <summary>
        /// Despite its name, this field is a separator, not a menu item. Several fields below named
        /// like menu items are separators in the same way.
        /// </summary>
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripMenuItem mnu_salir;
        /// <summary>
        /// The mnu_efact fields share a name prefix, but nothing in the type system ties a child to
        /// its parent by name. Moving an entry to another group means moving it to a different
        /// parent's item collection, and renaming it alone changes nothing on screen.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem mnu_efact;
        internal System.Windows.Forms.ToolStripMenuItem mnu_efact_docsemitidos;
        internal System.Windows.Forms.ToolStripMenuItem mnu_efact_docsrecibidos;
        internal System.Windows.Forms.ToolStripMenuItem mnu_efact_trans_emisores;
        /// <summary>
        /// Private fields like this one can only be reached from within this class, across all its
        /// partial files. Internal ones are also reachable from the rest of the assembly.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem15;
        /// <summary>
        /// This report item is private, while the mnu_efact fields declared above it are internal.
        /// Other classes in the assembly can therefore reach mnu_efact_docsemitidos but not this
        /// field, and making the access uniform changes what those classes can see.
        /// </summary>
        private ToolStripMenuItem mnu_efact_rep_retencionesrecib;
        internal ToolStripMenuItem mnu_stock;
        /// <summary>
        /// Names that end in ToolStripMenuItem plus a digit are distinct fields even when their
        /// stems match. TransaccionesToolStripMenuItem here and TransaccionesToolStripMenuItem1
        /// through 5 below are separate objects. transaccionesToolStripMenuItem6, which starts with
        /// a lowercase letter, is yet another one, because C# identifiers are case-sensitive.
        /// </summary>
        internal ToolStripMenuItem TransaccionesToolStripMenuItem;
        internal ToolStripMenuItem mnu_inv_trans_ingresos;
        internal ToolStripMenuItem mnu_inv_trans_egresos;
        /// <summary>
        /// This is a separator even though the name reads as a menu item. Check the declared type
        /// before wiring a click handler to any field named this way.
        /// </summary>
        internal ToolStripSeparator ToolStripMenuItem22;
        /// <summary>
        /// mnu_inv_trans_guias is private even though the transaction entries just above it are
        /// internal. Access can differ within one name group, so check each field's own modifier
        /// rather than inferring it from its neighbours.
        /// </summary>
        private ToolStripMenuItem mnu_inv_trans_guias;
        internal ToolStripMenuItem ProcesosToolStripMenuItem4;
        /// <summary>
        /// Process entries use both the mnu_inv_proc_ and the mnu_inv_procs_ prefix, so a text
        /// search for one spelling misses fields with the other. mnu_fact_rep_ and mnu_fact_reps_
        /// split the same way further down.
        /// </summary>
        internal ToolStripMenuItem mnu_inv_proc_preliminarcost;
        internal ToolStripMenuItem mnu_inv_procs_cierremodulo;
        private ToolStripMenuItem mnu_inv_procs_contabilizacion;
        internal ToolStripMenuItem ConsultasToolStripMenuItem3;
        internal ToolStripMenuItem mnu_inv_cons_existencias;
        internal ToolStripMenuItem mnu_inv_cons_existenciadet;
        internal ToolStripMenuItem mnu_inv_cons_kardexstock;
        internal ToolStripMenuItem mnu_inv_cons_kardexcosto;
        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripMenuItem mnu_inv_cons_compcontable;
        internal ToolStripMenuItem InformesListadosToolStripMenuItem;
        private ToolStripMenuItem mnu_inv_reps_listlineas;
        /// <summary>
        /// The name contains a non-ASCII letter. It is a valid C# identifier, but searches and
        /// tooling that assume ASCII names can miss it.
        /// </summary>
        private ToolStripMenuItem mnu_inv_reps_listartículos;
        private ToolStripMenuItem mnu_inv_reps_listartsinmovs;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem mnu_inv_reps_listexistencias;
        private ToolStripMenuItem mnu_inv_reps_costeomercs;
        private ToolStripMenuItem mnu_inv_reps_listconteos;
        private ToolStripSeparator toolStripMenuItem26;
        private ToolStripMenuItem mnu_inv_reps_listexistxfecha;
        private ToolStripMenuItem mnu_inv_reps_costeomercxfecha;
        /// <summary>
        /// The uppercase O in the middle of this name is part of the identifier. Any reference
        /// written with a different case will not compile.
        /// </summary>
        internal ToolStripMenuItem SaldosMOvimientosToolStripMenuItem1;
        internal ToolStripMenuItem mnu_inv_reps_kardexmerc;
        private ToolStripMenuItem mnu_inv_reps_kardexrexmov;
        private ToolStripMenuItem mnu_inv_reps_kardexrexbod;
        private ToolStripMenuItem mnu_inv_reps_movimientos;
        private ToolStripMenuItem mnu_inv_reps_movimientos_std;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripMenuItem mnu_inv_reps_transfer_comp;
        private ToolStripMenuItem mnu_inv_reps_resumenmensmovs;
        internal ToolStripMenuItem ListadosMovimientToolStripMenuItem;
        private ToolStripMenuItem mnu_inv_cons_serieslotes;
        private ToolStripMenuItem mnu_inv_reps_existserieslotes;
        private ToolStripMenuItem mnu_inv_cons_seriesxexpirar;
        private ToolStripSeparator toolStripMenuItem28;
        private ToolStripMenuItem mnu_inv_cons_serieserroneas;
        /// <summary>
        /// ToolStripMenuItem21 is a separator, and so is every field below whose declared type is
        /// ToolStripSeparator, whatever its name says. The numeric suffixes do not follow
        /// declaration order and do not indicate where a separator is drawn.
        /// </summary>
        internal ToolStripSeparator ToolStripMenuItem21;
        internal ToolStripMenuItem MantenimientoToolStripMenuItem3;
        internal ToolStripMenuItem mnu_inv_mant_bodegas;
        internal ToolStripMenuItem mnu_inv_mant_lineas;
        internal ToolStripMenuItem mnu_inv_mant_marcas;
        private ToolStripMenuItem mnu_inv_mant_tipoing;
        private ToolStripMenuItem mnu_inv_mant_tipoegr;
        internal ToolStripMenuItem mnu_inv_mant_articulos;
        internal ToolStripSeparator ToolStripMenuItem24;
        internal ToolStripMenuItem mnu_inv_mant_transportistas;
        internal ToolStripMenuItem mnu_inv_mant_vehiculos;
        private ToolStripMenuItem mnu_inv_mant_authguias;
        internal ToolStripMenuItem mnu_compras;
        internal ToolStripMenuItem TransaccionesToolStripMenuItem4;
        internal ToolStripMenuItem mnu_comp_trans_ordenes;
        internal ToolStripSeparator ToolStripMenuItem9;
        internal ToolStripMenuItem mnu_comp_trans_compras;
        internal ToolStripMenuItem mnu_comp_trans_ncdev;
        internal ToolStripSeparator ToolStripMenuItem10;
        internal ToolStripMenuItem mnu_comp_trans_retenciones;
        internal ToolStripSeparator ToolStripMenuItem3;
        internal ToolStripMenuItem ReportesToolStripMenuItem;
        /// <summary>
        /// mnu_comp_proc_contabilizacion is declared right after ReportesToolStripMenuItem, yet its
        /// name carries a proc_ segment. Neighbouring declarations are not a guide to parent-child
        /// structure, which only the item collections define.
        /// </summary>
        internal ToolStripMenuItem mnu_comp_proc_contabilizacion;
        internal ToolStripMenuItem ConsultasToolStripMenuItem2;
        internal ToolStripMenuItem mnu_comp_cons_analisisrotacion;
        /// <summary>
        /// reportesToolStripMenuItem4 and ReportesToolStripMenuItem differ in the case of the first
        /// letter and in the suffix. They are unrelated fields: one is private and the other
        /// internal.
        /// </summary>
        private ToolStripMenuItem reportesToolStripMenuItem4;
        internal ToolStripMenuItem mnu_comp_reps_listcomprasdev;
        internal ToolStripMenuItem mnu_comp_reps_rescompras;
        internal ToolStripMenuItem mnu_comp_reps_detcompras;
        internal ToolStripMenuItem mnu_comp_reps_detcompraxprov;
        internal ToolStripMenuItem mnu_comp_reps_comprasgrav;
        internal ToolStripMenuItem mnu_comp_reps_compras_abonadas;
        private ToolStripSeparator toolStripMenuItem30;
        internal ToolStripMenuItem mnu_comp_reps_retenciones;
        internal ToolStripMenuItem mnu_comp_reps_retenciones_audit;
        internal ToolStripSeparator ToolStripMenuItem4;
        internal ToolStripMenuItem MantenimientoToolStripMenuItem4;
        internal ToolStripMenuItem mnu_comp_mant_retenciones;
        /// <summary>
        /// This field lacks the mnu_ prefix used by its siblings, so a search or reflection filter
        /// over names starting with mnu_ will not find it. inv_indic_rotacion and
        /// inv_indic_minimosmax follow the same pattern.
        /// </summary>
        internal ToolStripMenuItem comp_mant_retenlaces;
        internal ToolStripMenuItem mnu_comp_mant_ivas;
        private ToolStripMenuItem mnu_comp_mant_authdocs;
        internal ToolStripMenuItem mnu_nomina;
        internal ToolStripMenuItem TransaccionesToolStripMenuItem1;
        internal ToolStripMenuItem mnu_rol_trans_sueldomens;
        internal ToolStripMenuItem mnu_bancos;
        internal ToolStripMenuItem IngresoPorCobranzaToolStripMenuItem;
        /// <summary>
        /// mnu_ban_procs is itself a menu item, and its name is the start of
        /// mnu_ban_procs_conciliacion and mnu_ban_procs_flujocajcat. A prefix search on
        /// mnu_ban_procs returns it together with those entries.
        /// </summary>
        internal ToolStripMenuItem mnu_ban_procs;
        /// <summary>
        /// mnu_ban_cons_saldobanco and mnu_ban_cons_saldosbancos, declared later, are two separate
        /// fields whose names differ only by pluralisation. A handler attached to one does not run
        /// for the other.
        /// </summary>
        internal ToolStripMenuItem mnu_ban_cons_saldobanco;
        internal ToolStripMenuItem EgresosValesDeCajaToolStripMenuItem;
        internal ToolStripSeparator ToolStripMenuItem17;
        internal ToolStripMenuItem MantenimientoToolStripMenuItem;
        internal ToolStripMenuItem mnu_ban_mant_cuentas;
        internal ToolStripMenuItem mnu_contabilidad;
        internal ToolStripMenuItem TransaccionesToolStripMenuItem2;
        internal ToolStripMenuItem mnu_cont_trans_diarios;
        internal ToolStripMenuItem AnexosTransaccionalesToolStripMenuItem;
        internal ToolStripMenuItem mnu_sri_trans_periodos;
        internal ToolStripMenuItem mnu_sri_trans_compras;
        internal ToolStripMenuItem mnu_sri_trans_ventasloc;
        internal ToolStripMenuItem mnu_sri_trans_resextab;
        internal ToolStripMenuItem mnu_sri_trans_exports;
        internal ToolStripMenuItem mnu_sri_trans_anuladas;
        internal ToolStripSeparator ToolStripMenuItem6;
        internal ToolStripMenuItem mnu_sri_proc_export_ats;
        internal ToolStripMenuItem mnu_sri_rep_talonario;
        internal ToolStripSeparator ToolStripMenuItem5;
        internal ToolStripMenuItem mnu_sri_mant_configuracion;
        internal ToolStripMenuItem mnu_sri_mant_retenciones;
        internal ToolStripMenuItem mnu_sri_mant_establecimientos;
        internal ToolStripMenuItem ConsultasToolStripMenuItem4;
        internal ToolStripMenuItem mnu_cont_cons_movimientos;
        /// <summary>
        /// Unlike the menu items, the menu strip is a Control, so it can be docked and placed in a
        /// Controls collection, while its entries live in its Items. A ToolStripItem cannot be
        /// parented directly to the form. Where this field sits among the item fields has no
        /// bearing on layout.
        /// </summary>
        internal System.Windows.Forms.MenuStrip menumain;
        internal ToolStripMenuItem mnu_proveedores;
        internal ToolStripMenuItem TransaccionesToolStripMenuItem5;
        internal ToolStripMenuItem mnu_provs_trans_nds;
        internal ToolStripMenuItem mnu_provs_trans_ncs;
        internal ToolStripMenuItem ProcesosToolStripMenuItem1;
        internal ToolStripMenuItem mnu_provs_procs_cierremod;
        /// <summary>
        /// COnsultasToolStripMenuItem5 has an uppercase O as its second letter. Refer to it with
        /// exactly that casing, because ConsultasToolStripMenuItem5 would be a different,
        /// undeclared name.
        /// </summary>
        internal ToolStripMenuItem COnsultasToolStripMenuItem5;
        internal ToolStripMenuItem mnu_provs_cons_proveedores;
        internal ToolStripMenuItem mnu_provs_cons_rescompcont;
        /// <summary>
        /// Unlike most generic-named fields here, this one is a real menu item, so it can carry a
        /// click handler and sub-items.
        /// </summary>
        internal ToolStripMenuItem toolStripMenuItem13;
        internal ToolStripMenuItem mnu_provs_rep_proveedores;
        internal ToolStripSeparator ToolStripMenuItem33;
        internal ToolStripMenuItem mnu_provs_rep_carteraunif;
        internal ToolStripSeparator ToolStripMenuItem40;
        internal ToolStripMenuItem mnu_provs_rep_estadoctaprovs;
        internal ToolStripMenuItem mnu_provs_rep_carteraprovsind;
        internal ToolStripSeparator ToolStripMenuItem41;
        internal ToolStripMenuItem mnu_provs_rep_carteradevs;
        internal ToolStripMenuItem mnu_provs_rep_carteraanticipos;
        internal ToolStripSeparator ToolStripMenuItem31;
        internal ToolStripMenuItem MantenimientoToolStripMenuItem1;
        internal ToolStripMenuItem mnu_provs_mant_proveedores;
        internal ToolStripMenuItem mnu_provs_mant_formaspago;
        internal ToolStripMenuItem mnu_clientes;
        internal ToolStripMenuItem TransaccionesToolStripMenuItem3;
        internal ToolStripMenuItem mnu_cxc_trans_cobros;
        internal ToolStripMenuItem mnu_cxc_trans_ncs;
        internal ToolStripMenuItem mnu_cxc_trans_nds;
        internal ToolStripMenuItem mnu_cxc_trans_lotes;
        internal ToolStripSeparator ToolStripMenuItem19;
        internal ToolStripMenuItem ProcesosToolStripMenuItem3;
        internal ToolStripMenuItem mnu_cxc_proc_cierre;
        internal ToolStripMenuItem mnu_cxc_proc_contabilizacion;
        internal ToolStripMenuItem ConsultasToolStripMenuItem1;
        internal ToolStripMenuItem mnu_cxc_cons_consultaclientes;
        internal ToolStripMenuItem mnu_cxc_cons_valoresxdep;
        internal ToolStripSeparator ToolStripMenuItem12;
        internal ToolStripMenuItem mnu_cxc_cons_comparatcontab;
        internal ToolStripMenuItem ConsultasReportesToolStripMenuItem1;
        internal ToolStripMenuItem mnu_cxc_rep_listclientes;
        internal ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// mnu_cxc_rep_cartera_unif and mnu_cxc_rep_rescartera_unif, declared later, are different
        /// fields with overlapping names. mnu_provs_rep_carteraunif uses the same stem without an
        /// underscore, so match names exactly when wiring or renaming them.
        /// </summary>
        internal ToolStripMenuItem mnu_cxc_rep_cartera_unif;
        internal ToolStripSeparator toolStripSeparator7;
        internal ToolStripMenuItem mnu_cxc_rep_estado_client;
        internal ToolStripMenuItem mnu_cxc_rep_cartera_client;
        internal ToolStripSeparator toolStripSeparator8;
        internal ToolStripMenuItem mnu_cxc_rep_cartera_anticip;
        internal ToolStripMenuItem mnu_cxc_rep_cartera_valores;
        internal ToolStripMenuItem mnu_cxc_rep_cartera_dev;
        internal ToolStripMenuItem mnu_cxc_rep_cartera_voucher;
        internal ToolStripSeparator toolStripSeparator9;
        internal ToolStripMenuItem mnu_cxc_rep_transacciones;
        internal ToolStripMenuItem mnu_cxc_rep_ingresoxcob;
        internal ToolStripMenuItem mnu_cxc_rep_retenciones;
        internal ToolStripMenuItem mnu_cxc_rep_ingreso_vouchers;
        internal ToolStripSeparator ToolStripMenuItem7;
        internal ToolStripMenuItem MantenimientoToolStripMenuItem2;
        internal ToolStripMenuItem mnu_cxc_mant_clientes;
        internal ToolStripMenuItem mnu_cxc_mant_cupos;
        internal ToolStripSeparator ToolStripMenuItem20;
        internal ToolStripMenuItem mnu_cxc_mant_tipoclientes;
        internal ToolStripMenuItem mnu_cxc_mant_tipopagos;
        internal ToolStripMenuItem mnu_cxc_mant_instbancos;
        internal ToolStripMenuItem mnu_cxc_mant_emisorastarj;
        internal ToolStripMenuItem mnu_cxc_mant_tarjetas;
        internal ToolStripMenuItem mnu_cxc_mant_segmentos;
        internal ToolStripMenuItem mnu_cxc_mant_sectores;
        internal ToolStripMenuItem mnu_cxc_mant_benefrecaud;
        internal ToolStripMenuItem mnu_ventas;
        internal ToolStripMenuItem mnu_fact_trans_transacciones;
        internal ToolStripMenuItem mnu_fact_trans_proformas;
        internal ToolStripMenuItem OrdenesDePedidoToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_trans_actas;
        internal ToolStripSeparator ToolStripMenuItem1;
        internal ToolStripMenuItem mnu_fact_trans_emisionfacturas;
        internal ToolStripMenuItem mnu_fact_trans_ncs;
        internal ToolStripMenuItem mnu_fact_trans_nds;
        internal ToolStripSeparator ToolStripMenuItem8;
        internal ToolStripMenuItem mnu_fact_trans_liqcomisiones;
        internal ToolStripSeparator ToolStripMenuItem23;
        internal ToolStripMenuItem ProcesosToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_proc_asigncajaauth;
        internal ToolStripSeparator toolStripSeparator2;
        internal ToolStripMenuItem mnu_fact_proc_cierrediario;
        /// <summary>
        /// mnu_fact_proc_cierrediario, mnu_fact_proc_cierrediario_lote and
        /// mnu_fact_proc_cierrediariomant share a stem. A substring search for the first name also
        /// returns the other two, so rename it with whole-word matching.
        /// </summary>
        internal ToolStripMenuItem mnu_fact_proc_cierrediario_lote;
        internal ToolStripMenuItem mnu_fact_proc_cierrediariomant;
        internal ToolStripSeparator toolStripSeparator4;
        internal ToolStripMenuItem mnu_fact_procs_contabilizaciones;
        internal ToolStripMenuItem mnu_fact_procs_cierremens;
        internal ToolStripSeparator toolStripSeparator10;
        internal ToolStripMenuItem mnu_fact_procs_solicitaprobprecs;
        internal ToolStripMenuItem PreciosDescuentosComToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_mant_descuentos;
        internal ToolStripMenuItem mnu_fact_mant_precios;
        internal ToolStripMenuItem mnu_fact_mant_precios_auto;
        internal ToolStripMenuItem mnu_fact_mant_precxsucspos;
        internal ToolStripMenuItem mnu_fact_mant_descuentos_pos;
        internal ToolStripSeparator ToolStripMenuItem36;
        internal ToolStripMenuItem mnu_fact_mant_comisiones_tabla;
        internal ToolStripMenuItem mnu_fact_mant_comisiones_cast;
        internal ToolStripMenuItem mnu_fact_mant_comisiones_metas;
        internal ToolStripMenuItem ConsultasToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_cons_preciosyexist;
        internal ToolStripMenuItem mnu_fact_cons_facturas;
        internal ToolStripMenuItem mnu_fact_cons_retsxfact;
        internal ToolStripMenuItem mnu_fact_cons_presvendxlinea;
        internal ToolStripMenuItem ReportesToolStripMenuItem1;
        internal ToolStripMenuItem mnu_fact_reps_listprecios;
        internal ToolStripMenuItem mnu_fact_reps_valorizacion;
        internal ToolStripMenuItem mnu_fact_reps_listdescuentos;
        internal ToolStripSeparator ToolStripMenuItem32;
        internal ToolStripMenuItem mnu_fact_reps_facturacion;
        internal ToolStripMenuItem mnu_fact_reps_resfacturacion;
        internal ToolStripMenuItem mnu_fact_rep_retsxfacturas;
        internal ToolStripMenuItem mnu_fact_rep_facturaspagimpg;
        internal ToolStripMenuItem mnu_fact_reps_facturas_xfpago;
        /// <summary>
        /// The mnu_fact_reps_ventas_ fields differ only in their suffix. The
        /// mnu_fact_reps_xclient_ventas_ fields carry a different stem, so a search for
        /// mnu_fact_reps_ventas_ does not return them.
        /// </summary>
        internal ToolStripMenuItem mnu_fact_reps_ventas_detalle;
        internal ToolStripMenuItem mnu_fact_reps_ventas_res;
        internal ToolStripMenuItem mnu_fact_reps_ventas_resdiarias;
        internal ToolStripMenuItem mnu_fact_reps_ventas_resminmax;
        internal ToolStripMenuItem mnu_fact_reps_ventas_rescomparativo;
        internal ToolStripSeparator ToolStripMenuItem37;
        internal ToolStripMenuItem mnu_fact_rep_listaactas;
        internal ToolStripMenuItem ListadoDeClientesToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_reps_xclient_facturacion;
        internal ToolStripMenuItem mnu_fact_reps_xclient_resfacturacion;
        internal ToolStripMenuItem mnu_fact_reps_xclient_ventas_detalle;
        internal ToolStripMenuItem mnu_fact_reps_xclient_ventas_res;
        internal ToolStripMenuItem mnu_fact_reps_xclient_fact_rescomp;
        internal ToolStripMenuItem mnu_fact_reps_xclient_datoscredit;
        internal ToolStripMenuItem ReporteDeVendedoresToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_rep_listfactsxvend;
        internal ToolStripMenuItem mnu_fact_rep_xvend_resfacts;
        internal ToolStripMenuItem mnu_fact_rep_xvend_resventas;
        internal ToolStripMenuItem mnu_fact_rep_xvend_detventas;
        internal ToolStripMenuItem mnu_fact_rep_xvend_resprof;
        internal ToolStripMenuItem CostoDeVentasToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_reps_costo_estimado;
        internal ToolStripMenuItem mnu_fact_reps_costo_utilfact;
        internal ToolStripMenuItem mnu_fact_reps_costo_vtaresart;
        internal ToolStripMenuItem mnu_fact_reps_costo_vtareslin;
        internal ToolStripMenuItem mnu_fact_reps_costo_vtavariable;
        internal ToolStripMenuItem mnu_fact_reps_costo_vtadet;
        /// <summary>
        /// This name contains a non-ASCII letter, as mnu_inv_reps_listartículos does. Keep the
        /// source file in an encoding that preserves it, or the identifier here will no longer
        /// match its uses in other files of the class.
        /// </summary>
        internal ToolStripMenuItem EstadísticasYOtrosToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_estad_plancompras;
        internal ToolStripSeparator ToolStripMenuItem2;
        internal ToolStripMenuItem AMantenimientoToolStripMenuItem;
        internal ToolStripMenuItem mnu_fact_mant_iva;
        internal ToolStripMenuItem mnu_fact_mant_grupos;
        internal ToolStripMenuItem mnu_fact_mant_authdocs;
        internal ToolStripMenuItem mnu_fact_mant_fpagos;
        internal ToolStripMenuItem mnu_fact_mant_canalesvta;
        internal ToolStripMenuItem mnu_inv_trans_pedidos;
        /// <summary>
        /// Among all fields named toolStripMenuItem or ToolStripMenuItem followed by a number, only
        /// this one and toolStripMenuItem13 are declared as real menu items. They can therefore own
        /// DropDownItems, while every other field named that way is a separator.
        /// </summary>
        internal ToolStripMenuItem toolStripMenuItem14;
        internal ToolStripMenuItem inv_indic_rotacion;
        internal ToolStripMenuItem inv_indic_minimosmax;
        internal ToolStripMenuItem mnu_comp_mant_rubrosimport;
        internal ToolStripMenuItem mnu_comp_mant_aranceles;
        internal ToolStripMenuItem BalancesResultadosToolStripMenuItem;
        internal ToolStripMenuItem mnu_cont_rep_balancecomprob;
        internal ToolStripMenuItem mnu_cont_cons_comperroneos;
        internal ToolStripMenuItem ReportesToolStripMenuItem2;
        internal ToolStripMenuItem mnu_cont_rep_movimientos;
        internal ToolStripMenuItem mnu_cont_rep_movistdcuentas;
        internal ToolStripMenuItem mnu_cont_rep_cuentasutilizadas;
        private ToolStripMenuItem mnu_provs_procs_contabilizacion;
        private ToolStripMenuItem mnu_provs_cons_rescompcart;
        private ToolStripMenuItem mnu_provs_rep_transacciones;
        /// <summary>
        /// Names starting with mnu_caja, mnu_caj_ and mnu_cajas_ all appear below. A search for
        /// mnu_caj without the trailing underscore matches all three spellings, while any longer
        /// form misses some of them.
        /// </summary>
        private ToolStripMenuItem mnu_caja;
        private ToolStripMenuItem transaccionesToolStripMenuItem6;
        private ToolStripMenuItem procesosToolStripMenuItem2;
        private ToolStripMenuItem consultasToolStripMenuItem6;
        private ToolStripMenuItem reportesToolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem mantenimientoToolStripMenuItem5;
        private ToolStripMenuItem mnu_caj_mant_cuentas;
        private ToolStripMenuItem mnu_ban_mant_chequeras;
        private ToolStripMenuItem mnu_ban_trans_cheques;
        private ToolStripMenuItem mnu_ban_trans_depositos;
        private ToolStripMenuItem mnu_ban_trans_nds;
        private ToolStripMenuItem mnu_ban_procs_conciliacion;
        private ToolStripMenuItem mnu_ban_cons_saldosbancos;
        private ToolStripMenuItem mnu_ban_cons_conciliaciones;
        private ToolStripMenuItem mnu_ban_rep_transacciones;
        private ToolStripMenuItem mnu_ban_rep_chequesxcob;
        internal ToolStripMenuItem mnu_caj_reps_cuadrecaja;
        /// <summary>
        /// This image list feeds the toolbar buttons. Reordering its images changes which picture
        /// each button shows if the buttons refer to images by index.
        /// </summary>
        private System.Windows.Forms.ImageList img_toolbar;
        /// <summary>
        /// mnu_sist_login and mnu_sist_cerrarsesion are private, as are tool_login and tool_logout
        /// further down. Only this class can change their Enabled or Visible state directly.
        /// </summary>
        private ToolStripMenuItem mnu_sist_login;
        private ToolStripMenuItem mnu_sist_cerrarsesion;
        private ToolStripMenuItem mnu_comp_trans_importaciones;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem mantenimientToolStripMenuItem;
        private ToolStripMenuItem mnu_cont_mant_cuentas;
        /// <summary>
        /// status_version_db and status_version_app are private, unlike the four status labels
        /// declared near the top. Other code in the assembly cannot set their text directly.
        /// </summary>
        private ToolStripStatusLabel status_version_db;
        private ToolStripMenuItem mnu_cajas_trans_egresos;
        private ToolStripMenuItem mnu_cajas_trans_ingresos;
        private ToolStripMenuItem mnu_cajas_trans_transfers;
        private ToolStripMenuItem mnu_cont_trans_aprobacion;
        private ToolStripMenuItem mnu_inv_cons_existenciacostos;
        private ToolStripMenuItem mnu_fact_rep_xvend_listprof;
        private ToolStripMenuItem mnu_ban_trans_ncs;
        private ToolStripMenuItem mnu_cajas_cons_saldoscaja;
        private ToolStripMenuItem mnu_caj_reps_listtransacciones;
        /// <summary>
        /// panel_top and panel_tool are Panels, and so are Controls that hold children through
        /// their own Controls collection. When panels are docked, their position depends on their
        /// order in the container's Controls collection, not on the order of these declarations.
        /// </summary>
        private System.Windows.Forms.Panel panel_top;
        private ToolStripStatusLabel status_version_app;
        private System.Windows.Forms.Panel panel_tool;
        /// <summary>
        /// This field's type comes from a separate component library. It is internal, so code
        /// elsewhere in the assembly can show or hide it.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// A ToolStripButton field like this one has Text, Image and ImageIndex but no
        /// DropDownItems. ImageIndex picks from the ImageList set on the owning strip, and a button
        /// that needs a drop-down list has to be a different ToolStripItem type.
        /// </summary>
        private ToolStripButton toolStripButton1;
        private ToolStripButton tool_login;
        private ToolStripButton tool_logout;
        /// <summary>
        /// Disposing a ToolStrip disposes the items in its Items collection, so buttons and menu
        /// items placed on a strip need no separate Dispose call. An item that was never added to
        /// any strip is not covered that way.
        /// </summary>
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// The toolbar is internal, while its buttons above are private, so other classes can reach
        /// the strip itself but not the individual button fields.
        /// </summary>
        internal ToolStrip ToolBar;
        /// <summary>
        /// mnu_sist_config_general has four underscore-separated parts, and names such as
        /// mnu_cxc_rep_cartera_unif also put underscores inside the last segment. Splitting field
        /// names on underscores therefore does not yield a fixed number of parts.
        /// </summary>
        private ToolStripMenuItem mnu_sist_config_general;
        private ToolStripMenuItem mnu_caja_proc_cierre;
        private ToolStripMenuItem mnu_cont_mant_centros;
        private ToolStripMenuItem mnu_cont_rep_cuentaslist;
        private ToolStripMenuItem mnu_cont_rep_listdiarios;
        private ToolStripMenuItem mnu_cont_rep_resumendiarios;
        private ToolStripMenuItem mnu_cont_rep_estadofinanciero;
        private ToolStripMenuItem mnu_cont_rep_estadofinan_comp;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripMenuItem mnu_cont_rep_estadoresult;
        private ToolStripMenuItem mnu_cont_rep_estadoresult_comp;
        private ToolStripMenuItem mnu_cont_rep_estadoresult_tab;
        private ToolStripMenuItem procesosToolStripMenuItem5;
        private ToolStripMenuItem mnu_cont_proc_cierres;
        private ToolStripMenuItem mnu_cont_proc_transfer;
        private ToolStripSeparator toolStripMenuItem34;
        private ToolStripMenuItem mnu_cont_rep_estadoresult_centro;
        private ToolStripSeparator toolStripMenuItem35;
        private ToolStripMenuItem mnu_rrhh_mantenimiento;
        private ToolStripMenuItem mnu_rol_mant_empleados;
        private ToolStripMenuItem mnu_rol_mant_sueldos;
        private ToolStripMenuItem mnu_rol_mant_cuentasbancempl;
        private ToolStripSeparator toolStripMenuItem38;
        private ToolStripMenuItem mnu_rol_mant_departamentos;
        private ToolStripMenuItem mnu_rol_mant_debitos;
        private ToolStripMenuItem mnu_rol_mant_creditos;
        private ToolStripMenuItem mnu_rol_mant_ingresos;
        private ToolStripMenuItem mnu_rol_trans_nds;
        private ToolStripMenuItem mnu_rol_trans_cruce;
        private ToolStripMenuItem mnu_rol_trans_ncs;
        private ToolStripMenuItem mnu_rol_trans_ingresos;
        private ToolStripSeparator toolStripMenuItem42;
        private ToolStripMenuItem procesosToolStripMenuItem6;
        private ToolStripMenuItem consultasToolStripMenuItem7;
        private ToolStripMenuItem reportesToolStripMenuItem5;
        private ToolStripMenuItem mnu_rol_proc_cierresueldomens;
        private ToolStripSeparator toolStripMenuItem43;
        private ToolStripMenuItem mnu_rol_proc_recontabrolmensual;
        private ToolStripMenuItem mnu_cxc_rep_rescartera_unif;
        private ToolStripMenuItem mnu_rol_cons_consempleados;
        private ToolStripSeparator toolStripMenuItem44;
        private ToolStripMenuItem mnu_rol_reps_cartera;
        private ToolStripMenuItem mnu_rol_reps_estcuenta;
        private ToolStripMenuItem mnu_rol_cons_rescompcontable;
        private ToolStripMenuItem mnu_provs_rep_cartunifvenc;
        private ToolStripMenuItem mnu_rol_proc_cierrecartera;
        private ToolStripMenuItem mnu_rol_proc_reconttrans;
        private ToolStripSeparator toolStripMenuItem45;
        private ToolStripMenuItem mnu_rol_reps_sobresmensuales;
        private ToolStripMenuItem mnu_rol_reps_listempleados;
        private ToolStripMenuItem mnu_inv_procs_reconteoord;
        private ToolStripMenuItem mnu_rol_cons_rolpagosmens;
        private ToolStripMenuItem mnu_rol_reps_listsueldos;
        private ToolStripMenuItem mnu_rol_reps_transacciones;
        private ToolStripSeparator toolStripMenuItem46;
        private ToolStripMenuItem mnu_rol_reps_rolpagos;
        private ToolStripMenuItem mnu_rol_reps_listprovisiones;
        private ToolStripMenuItem mnu_rol_reps_listaportaciones;
        private ToolStripMenuItem mnu_rol_reps_jornales;
        private ToolStripMenuItem mnu_fact_mant_comisiones_castpres;
        private ToolStripSeparator toolStripMenuItem48;
        private ToolStripMenuItem mnu_fact_cons_rescumpl;
        private ToolStripMenuItem mnu_rol_mant_tiposgrupos;
        private ToolStripMenuItem mnu_provs_mant_tiposdebitos;
        private ToolStripMenuItem mnu_provs_mant_tiposcreditos;
        private ToolStripMenuItem mnu_cxc_rep_cartera_vend;
        private ToolStripMenuItem mnu_rol_reps_resprovisiones;
        private ToolStripMenuItem mnu_fact_trans_rapidproforma;
        private ToolStripMenuItem mnu_fact_trans_rapidfactura;
        private ToolStripSeparator toolStripMenuItem49;
        private ToolStripMenuItem mnu_cxc_rep_listado_voucher;
        private ToolStripSeparator toolStripMenuItem50;
        private ToolStripMenuItem mnu_fact_reps_costo_vtaresvend;
        private ToolStripMenuItem mnu_rol_reps_listsueldosxpago;
        private ToolStripSeparator toolStripMenuItem51;
        private ToolStripMenuItem mnu_inv_cons_compbodvscont;
        private ToolStripMenuItem mnu_rol_cons_rescompcartera;
        private ToolStripMenuItem mnu_rol_cons_rescompsucursales;
        private ToolStripSeparator toolStripMenuItem39;
        private ToolStripMenuItem mnu_rol_trans_notifrolmensual;
        private ToolStripSeparator toolStripMenuItem52;
        private ToolStripMenuItem mnu_rol_reps_rolpagosgen;
        private ToolStripMenuItem mnu_rol_mant_instituciones;
        private ToolStripMenuItem mnu_rol_trans_emisionarchbanc;
        private ToolStripMenuItem mnu_fact_reps_ventas_detseries;
        private ToolStripMenuItem mnu_comp_reps_detcompraxseries;
        private ToolStripMenuItem mnu_cxc_cons_conssaldoscorte;
        private ToolStripMenuItem mnu_comp_proc_revisionctas;
        private ToolStripSeparator toolStripMenuItem53;
        private ToolStripMenuItem mnu_cxc_trans_cuposauth;
        private ToolStripMenuItem mnu_inv_procs_actualindcierr;
        private ToolStripSeparator toolStripMenuItem54;
        private ToolStripMenuItem mnu_fact_trans_puntoventa;
        private ToolStripSeparator toolStripMenuItem57;
        internal ToolStripMenuItem mnu_fact_estad_ventas;
        private ToolStripMenuItem mnu_fact_estad_dashboard_ventper;
        private ToolStripMenuItem mnu_fact_reps_costo_vtaresclient;
        private ToolStripMenuItem mnu_fact_procs_acumulestad;
        private ToolStripSeparator toolStripMenuItem47;
        private ToolStripMenuItem mnu_fact_cons_sugerprods;
        private ToolStripMenuItem mnu_inv_reps_guiasemitidas;
        private ToolStripMenuItem mnu_fact_reps_proformas_detalle;
        private ToolStripMenuItem mnu_inv_mant_labels;
        private ToolStripSeparator toolStripMenuItem55;
        private ToolStripMenuItem mnu_inv_reps_printlabels;
        private ToolStripMenuItem mnu_cxc_rep_exportclient;
        private ToolStripMenuItem mnu_rol_trans_jornalfun;
        private ToolStripMenuItem mnu_fact_mant_codigosauth;
        private ToolStripMenuItem mnu_fact_trans_puntodev;
        private ToolStripSeparator toolStripMenuItem56;
        private ToolStripMenuItem mnu_cajas_trans_conteos;
        private ToolStripMenuItem mnu_fact_mant_mensajes;
        private ToolStripMenuItem mnu_sist_mantsesiones;
        private ToolStripMenuItem mnu_fact_proc_facttranscaja;
        private ToolStripSeparator toolStripMenuItem58;
        private ToolStripMenuItem mnu_inv_procs_tomafisicainv;
        private ToolStripMenuItem mnu_cajas_cons_conteos;
        /// <summary>
        /// cmd_msg is a ToolStripButton, so it belongs in a ToolStrip's Items rather than in the
        /// form's Controls. Its name follows neither the tool_ nor the toolStripButton pattern of
        /// the other buttons, so searches on those prefixes miss it.
        /// </summary>
        private ToolStripButton cmd_msg;
        private ToolStripMenuItem mnu_inv_proc_reconteoexist;
        private ToolStripMenuItem mnu_sist_registrodispositivos;
        private ToolStripMenuItem mnu_sist_dispositivoadmin;
        private ToolStripMenuItem mnu_cxc_cons_comparatcartera;
        private ToolStripMenuItem mnu_fact_mant_cupones;
        private ToolStripMenuItem mnu_ban_mant_disenioflujoefect;
        /// <summary>
        /// mnu_posprinter has only one segment after mnu_, unlike most menu fields. Code that sorts
        /// or filters menu items by the second name segment will not place it in any group.
        /// </summary>
        private ToolStripMenuItem mnu_posprinter;
        private ToolStripMenuItem mnu_ban_cons_flujocaja;
        private ToolStripMenuItem mnu_ban_procs_flujocajcat;
        private ToolStripMenuItem mnu_fact_mant_garantias;
        private ToolStripSeparator toolStripMenuItem59;
        private ToolStripSeparator toolStripMenuItem60;
        /// <summary>
        /// This is the last of the UI fields. A new menu entry appears only if its field is
        /// declared, assigned an object and placed in a parent's item collection, because a
        /// ToolStripItem that is created but never added to any strip is not displayed.
        /// </summary>
        private ToolStripMenuItem mnu_inv_reps_guiasconguias;

        #region CONSTRUCTOR

        /// <summary>
        /// Starts at zero for each new form instance, because it is an instance field and not a
        /// static one.
        /// </summary>
        private int m_timer_ping_count = 0;
        /// <summary>
        /// Starts false for each form instance. It becomes true only where this class assigns it.
        /// </summary>
        private bool m_forceclose = false;

        #endregion

    }
}
