/*
 * Handles clicks on the billing, sales and receivables menu items of the main form, one handler
 * per screen. Each handler runs a single gate check. If the check passes, it builds a new instance
 * of the matching screen and hands it to CargarFormaNueva. Most gates are an awaited
 * VerificaFormaPermiso call with a form key string, a module code, an area name and an e_permiso
 * value. Three handlers instead call the synchronous VerificaFormaAdministrador or
 * VerificaFormaSupervisor with the key alone. The handlers share no state of their own, and within
 * each one the check always finishes before the form is created.
 */
using System;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class ctl_mainfrm : System.Windows.Forms.Form
    {
		#region "            MENU FACT ** proceso ** liquidación de comisiones                          ñ"
		/// <summary>
		/// The check runs before the form is built, so a refused user never constructs the screen.
		/// Being async void, an exception thrown after the await goes to the Windows Forms
		/// synchronization context rather than back to the menu that raised the click.
		/// </summary>
		private async void mnu_fact_trans_liqcomisiones_Click(System.Object sender, System.EventArgs e) {
			// The form key is passed first, then module "FA" and area "COMISIONES". The key
			// matches the class built on the next line, which is the pattern most handlers here
			// follow. Area "COMISIONES" sets this settlement screen apart from the commission
			// tables further down, which use "MANTENIMIENTO".
			if (await VerificaFormaPermiso(false, "fact_trans_comisiones", "FA", "COMISIONES", e_permiso.e_perm_ejec) == true) {
				// Each accepted click builds a fresh instance and passes it straight to
				// CargarFormaNueva. This handler keeps no reference to it, so how the screen is
				// shown or tracked is decided there.
				CargarFormaNueva(new fact_trans_comisiones());
			}
		}
		#endregion
		#region "            MENU FACT ** proceso ** punto de venta                                     ñ"
		/// <summary>
		/// While the awaited check is pending, the UI thread goes back to the message loop. Nothing
		/// in this handler stops a second click from starting a second check before the first one
		/// answers.
		/// </summary>
		private async void mnu_fact_trans_puntoventa_Click(System.Object sender, System.EventArgs e) {
			// The screen opens only when the awaited check returns exactly true. The first
			// argument is false here, as in most handlers; the daily and monthly closing and
			// accounting entries pass true.
			if (await VerificaFormaPermiso(false, "fact_trans_puntovta", "FA", "PUNTO DE VENTA", e_permiso.e_perm_ejec) == true) {
				// CargarFormaNueva is reached only on this branch. A false result ends the handler
				// without any message from this code.
				CargarFormaNueva(new fact_trans_puntovta());
			}
		}
		#endregion
		#region "            MENU FACT ** proceso ** punto de VENTA DEVOLUCIONES                        ñ"
		/// <summary>
		/// Returns are checked against the same "PUNTO DE VENTA" area as sales, under their own
		/// form key "fact_trans_puntodev". A user allowed in that area reaches both screens unless
		/// the form key separates them.
		/// </summary>
		private async void mnu_fact_trans_puntodev_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_trans_puntodev", "FA", "PUNTO DE VENTA", e_permiso.e_perm_ejec) == true) {
				// Only the constructed class differs from the sales handler above:
				// fact_trans_puntodev instead of fact_trans_puntovta, with the same first argument
				// and level.
				CargarFormaNueva(new fact_trans_puntodev());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** descuentos                                   ñ"
		/// <summary>
		/// The catalog handlers from here to the commission tables share one shape. Each passes
		/// first argument false, module "FA", area "MANTENIMIENTO", level e_permiso.e_perm_ejec,
		/// and a key equal to the class name.
		/// </summary>
		private async void mnu_fact_mant_descuentos_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_descuentos", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_descuentos());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** precios                                      ñ"
		private async void mnu_fact_mant_precios_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_precios", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_precios());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** precios automaticos                          ñ"
		/// <summary>
		/// Automatic prices have their own key and class, separate from "fact_mant_precios". The
		/// two screens are therefore checked under different strings even though module, area and
		/// level are identical.
		/// </summary>
		private async void mnu_fact_mant_precios_auto_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_precios_auto", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_precios_auto());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** precios por sucursal punto de venta          ñ"
		/// <summary>
		/// The point-of-sale price and discount screens pass area "MANTENIMIENTO", not the "PUNTO
		/// DE VENTA" area used by the register and returns screens above.
		/// </summary>
		private async void mnu_fact_mant_precxsucspos_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_precxsucspos", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_precxsucspos());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** descuentos punto de venta                    ñ"
		private async void mnu_fact_mant_descuentos_pos_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_descuentos_pos", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_descuentos_pos());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** promociones                                  ñ"
		private async void mnu_fact_mant_promociones_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_promociones", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_promociones());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** CUPONES                                      ñ"
		/// <summary>
		/// Coupons repeat the catalog call unchanged apart from key and class. A new catalog screen
		/// added here follows the same pair of lines with its own key string.
		/// </summary>
		private async void mnu_fact_mant_cupones_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_cupones", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_cupones());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** CODIGOS AUTORIZACION                         ñ"
		private async void mnu_fact_mant_codigosauth_Click(System.Object sender, System.EventArgs e) {
			// Authorization codes use the "APROBACIONES" area rather than "MANTENIMIENTO",
			// although the menu groups them with maintenance.
			if (await VerificaFormaPermiso(false, "fact_mant_codigosauth", "FA", "APROBACIONES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_codigosauth());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** COMISIONES TABLA                             ñ"
		/// <summary>
		/// The commission table, penalty, budget penalty and targets screens all check the
		/// maintenance area. They differ from the settlement screen at the top, which checks
		/// "COMISIONES".
		/// </summary>
		private async void mnu_fact_mant_comisiones_tabla_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_comisiones_tabla", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_comisiones_tabla());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** COMISIONES CASTIGO                           ñ"
		private async void mnu_fact_mant_comisiones_cast_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_comisiones_cast", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_comisiones_cast());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** COMISIONES CASTIGO PRESUPUESTAd              ñ"
		/// <summary>
		/// The key and class both end in "castpres". Only this string distinguishes the check from
		/// the plain penalty screen above it.
		/// </summary>
		private async void mnu_fact_mant_comisiones_castpres_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_comisiones_castpres", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_comisiones_castpres());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** comisiones metas                             ñ"
		/// <summary>
		/// Targets are maintained under "MANTENIMIENTO". The target compliance query further down
		/// is checked on "CONSULTA ESTADIST." and again on "COMISIONES".
		/// </summary>
		private async void mnu_fact_mant_comisiones_metas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_comisiones_metas", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_comisiones_metas());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** ASIGNACION CAJA AUTORIZACION                 ñ"
		/// <summary>
		/// The form key and class are named as a process ("proc"), but the check uses the
		/// maintenance area and the TransaccionHabilta level like the catalog screens.
		/// </summary>
		private async void mnu_fact_proc_asigncajaauth_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_proc_asigncajaauth", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_proc_asigncajaauth());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** CIERRE DIARIO                                     ñ"
		/// <summary>
		/// From here through the monthly sales closing, every handler passes true as the first
		/// argument. The catalog, query and report handlers leave it false.
		/// </summary>
		private async void mnu_fact_proc_cierrediario_Click(System.Object sender, System.EventArgs e) {
			// This is the only handler that asks for TransaccionProcesos. Changing the level
			// changes which users can run the daily closing.
			if (await VerificaFormaPermiso(true, "fact_proc_cierrediario", "FA", "CIERRES DIARIOS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_proc_cierrediario());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** CIERRE DIARIO - TIPOS DE TARGETA             ñ"
		private async void mnu_fact_proc_cierrediariomant_Click(System.Object sender, System.EventArgs e) {
			// The form key "fact_proc_cierrdiarmant" is spelled differently from the handler name.
			// The permission lookup depends on this exact string, so it must stay in step with the
			// class name, not the menu item.
			if (await VerificaFormaPermiso(true, "fact_proc_cierrdiarmant", "FA", "CIERRES DIARIOS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_proc_cierrdiarmant());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** CONTABILIZACIONES                                 ñ"
		/// <summary>
		/// The sales accounting entry passes true like the closings, but checks area
		/// "MANTENIMIENTO" rather than "CIERRES DIARIOS". Its key and class are both
		/// fact_proc_contabilizacionvtas, though the handler name says contabilizaciones.
		/// </summary>
		private async void mnu_fact_procs_contabilizaciones_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(true, "fact_proc_contabilizacionvtas", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_proc_contabilizacionvtas());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** CIERRE DIARIO LOTE                                ñ"
		/// <summary>
		/// The key "fact_proc_cierrediario_lote" extends the daily closing key with "_lote". Both
		/// keys are passed whole, each with its own class.
		/// </summary>
		private async void mnu_fact_proc_cierrediario_lote_Click(System.Object sender, System.EventArgs e) {
			// The batch closing asks for TransaccionCatalogo, not the process level used by the
			// single daily closing. The two closings can therefore be granted separately.
			if (await VerificaFormaPermiso(true, "fact_proc_cierrediario_lote", "FA", "CIERRES DIARIOS", e_permiso.e_perm_mant) == true) {
				CargarFormaNueva(new fact_proc_cierrediario_lote());
			}
		}
		#endregion

		#region "            MENU FACT ** PROCESOS ** CIERRE MENSUAL VENTAS                             ñ"
		/// <summary>
		/// The monthly sales closing also passes true with area "MANTENIMIENTO". Its key
		/// fact_proc_cierreventas matches the class, while the handler name says cierremens.
		/// </summary>
		private async void mnu_fact_procs_cierremens_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(true, "fact_proc_cierreventas", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_proc_cierreventas());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** GENERAR NCS de bancos x vta cobrada              ñ"
		/// <summary>
		/// Unlike the handlers around it, this one is not async. The check returns a bool directly,
		/// so the handler does not yield to the message loop between the check and creating the
		/// form.
		/// </summary>
		private void mnu_fact_proc_facttranscaja_Click(System.Object sender, System.EventArgs e) {
			// This check is synchronous and takes only the form key, with no module, area or
			// level. The same form opens through a supervisor check further down, so either path
			// reaches it.
			if (VerificaFormaAdministrador("fact_proc_facttranscaja")) {
				CargarFormaNueva(new fact_proc_facttranscaja());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** GENERAR NCS de bancos SUPERVISOR USUARIO          ñ"
		/// <summary>
		/// The key and class are fact_proc_aprobprecios. The handler name refers to price approval
		/// requests, and the check goes by the key string alone.
		/// </summary>
		private async void mnu_fact_procs_solicitaprobprecs_Click(System.Object sender, System.EventArgs e) {
			// A second module and area, "FA"/"APROBACIONES", are passed here with no level of
			// their own, after the TransaccionReportes level of the first pair.
			if (await VerificaFormaPermiso(false, "fact_proc_aprobprecios", "FA", "FACTURAS", e_permiso.e_perm_print, "FA", "APROBACIONES") == true) {
				CargarFormaNueva(new fact_proc_aprobprecios());
			}
		}
		#endregion

		#region "            MENU FACT ** PROCESOS ** REVISION VENTAS - old                             ñ"
		/// <summary>
		/// This is the older sales review screen. It still has its own handler and form key, so
		/// removing the menu item alone leaves the form reachable from code.
		/// </summary>
		private async void mnu_fact_procs_revisionventas_old_Click(System.Object sender, System.EventArgs e) {
			// The older review screen is checked like a catalog screen: first argument false, area
			// "MANTENIMIENTO", level e_permiso.e_perm_ejec, under key fact_proc_revisionventas.
			if (await VerificaFormaPermiso(false, "fact_proc_revisionventas", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_proc_revisionventas());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** GENERAR NCS de bancos SUPERVISOR                  ñ"
		/// <summary>
		/// Both this handler and the administrator handler build a new fact_proc_facttranscaja. The
		/// screen that opens does not depend on which of the two gates let the user through.
		/// </summary>
		private void mnu_fact_procs_facttranscajas_Click(System.Object sender, System.EventArgs e) {
			// This opens the same fact_proc_facttranscaja form as the administrator entry above,
			// under the same form key, but gated by the supervisor check.
			if (VerificaFormaSupervisor("fact_proc_facttranscaja")) {
				CargarFormaNueva(new fact_proc_facttranscaja());
			}
		}
		#endregion
		#region "            MENU FACT ** PROCESOS ** ACUMULAR ESTADISTICAS VENTAS                      ñ"
		/// <summary>
		/// The key "fact_proc_acumulestadvtas" matches the class, although the handler name
		/// shortens it to acumulestad.
		/// </summary>
		private void mnu_fact_procs_acumulestad_Click(System.Object sender, System.EventArgs e) {
			// The sales statistics accumulation is gated only by the supervisor check, not by
			// module or area permissions.
			if (VerificaFormaSupervisor("fact_proc_acumulestadvtas")) {
				CargarFormaNueva(new fact_proc_acumulestadvtas());
			}
		}
		#endregion

		#region "            MENU FACT ** consultas ** precios y existencias                            ñ"
		/// <summary>
		/// The "_1" suffix is part of the handler name the designer wired to the menu item.
		/// Renaming it here without updating the designer file breaks the build.
		/// </summary>
		private async void mnu_fact_cons_preciosyexist_Click_1(System.Object sender, System.EventArgs e) {
			// The query screens check area "CONSULTAS". Here the key keeps the "_sf" suffix of the
			// class, so the suffix is part of the string the check receives.
			if (await VerificaFormaPermiso(false, "fact_cons_preciosexist_sf", "FA", "CONSULTAS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_cons_preciosexist_sf());
			}
		}

		#endregion
		#region "            MENU FACT ** CONSULTA ** Facturas                                          ñ"
		/// <summary>
		/// The invoice query shares module, area and level with the price and stock query above.
		/// Only the key and class differ.
		/// </summary>
		private async void mnu_fact_cons_facturas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_cons_facturas", "FA", "CONSULTAS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_cons_facturas());
			}
		}
		#endregion
		#region "            MENU FACT ** CONSULTAS ** RETS X FACTS                                     ñ"
		private async void mnu_fact_cons_retsxfact_Click(System.Object sender, System.EventArgs e) {
			// The form key "fact_cons_retsxfact" differs from the class fact_cons_retesxfacts.
			// Permissions are looked up by the string, so renaming the class does not move its
			// grants.
			if (await VerificaFormaPermiso(false, "fact_cons_retsxfact", "FA", "CONSULTAS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_cons_retesxfacts());
			}
		}
		#endregion

		#region "            MENU FACT ** CONSULTAS EST. ** PRES. VEND  X LINEA                         ñ"
		/// <summary>
		/// Statistics queries use area "CONSULTA ESTADIST.", and the trailing period is part of the
		/// string passed to the check.
		/// </summary>
		private async void mnu_fact_cons_presvendxlinea_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_cons_estad_presxlinvend", "FA", "CONSULTA ESTADIST.", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_cons_estad_presxlinvend());
			}
		}
		#endregion
		#region "            MENU FACT ** CONSULTAS EST. ** - RES.CUMPL. DE METAS X LINEA    ñ"
		private async void mnu_fact_cons_rescumpl_Click(System.Object sender, System.EventArgs e) {
			// A second module, area and level are passed: "FA"/"COMISIONES" at
			// TransaccionReportes, because this screen reports on sales targets that feed
			// commissions.
			if (await VerificaFormaPermiso(false, "fact_cons_estad_rescumpl_linea", "FA", "CONSULTA ESTADIST.", e_permiso.e_perm_ejec, "FA", "COMISIONES", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_cons_estad_rescumpl_linea());
			}
		}
		#endregion
		#region "            MENU FACT ** CONSULTAS EST. ** comparativo de ventas                       ñ"
		/// <summary>
		/// The sales comparison sits under the statistics region but checks the plain "CONSULTAS"
		/// area, as the dashboard below does.
		/// </summary>
		private async void mnu_fact_estad_ventas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_estad_venta", "FA", "CONSULTAS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_estad_venta());
			}
		}
		#endregion

		#region "            MENU FACT ** CONSULTAS EST. ** reporte video ventas por periodo x vendedor     ñ"
		/// <summary>
		/// Key and class are both fact_estad_dashboard_vtasper_sf. The handler name says ventper,
		/// so the string in the call cannot be derived from the handler name.
		/// </summary>
		private async void mnu_fact_estad_dashboard_ventper_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_estad_dashboard_vtasper_sf", "FA", "CONSULTAS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_estad_dashboard_vtasper_sf());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** listado de precios                                ñ"
		/// <summary>
		/// The report handlers that follow pass module "FA", area "REPORTES" and
		/// e_permiso.e_perm_ejec. They vary only in key and class, plus a second module, area and
		/// level for the credit and cost reports.
		/// </summary>
		private async void mnu_fact_reps_listprecios_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_listprecios", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_listprecios());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** valorizacion de inventarios                       ñ"
		private async void mnu_fact_reps_valorizacion_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_valorizacion", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_valorizacion());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** listado de descuentos                             ñ"
		private async void mnu_fact_reps_listdescuentos_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_listadescuentos", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_listadescuentos());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** facturacion                                       ñ"
		private async void mnu_fact_reps_facturacion_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_facturacion", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_facturacion());
			}
		}
		#endregion

		#region "            MENU FACT ** REPORTES ** resumen facturacion x articulo                    ñ"
		/// <summary>
		/// This general item summary and the per-client one further down share a region title but
		/// have separate handlers, with keys fact_rep_resfacturacion and
		/// fact_rep_xclient_resfacturacion.
		/// </summary>
		private async void mnu_fact_reps_resfacturacion_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_resfacturacion", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_resfacturacion());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** retenciones X facturas                            ñ"
		private async void mnu_fact_rep_retsxfacturas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_retsxfacturas", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_retsxfacturas());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** facturas pagadas y impagas en periodo             ñ"
		private async void mnu_fact_rep_facturaspagimpg_Click(System.Object sender, System.EventArgs e) {
			// The check and the class both use the short form fact_rep_factspagimpag, not the
			// longer spelling in the handler name.
			if (await VerificaFormaPermiso(false, "fact_rep_factspagimpag", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_factspagimpag());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** facturas x forma de pago                          ñ"
		private async void mnu_fact_reps_facturas_xfpago_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_facturas_xfpago", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_facturas_xfpago());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas reporte detallado                          ñ"
		/// <summary>
		/// The detailed, summary, daily, min/max and comparative sales reports are each checked
		/// under their own key. The suffixes _det, _res, _resdiarias, _resminmax and
		/// _rescomparativo are part of those strings.
		/// </summary>
		private async void mnu_fact_reps_ventas_detalle_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_ventas_det", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_ventas_det());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas resumen x articulo                         ñ"
		private async void mnu_fact_reps_ventas_res_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_ventas_res", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_ventas_res());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas resumen diarias                            ñ"
		private async void mnu_fact_reps_ventas_resdiarias_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_ventas_resdiarias", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_ventas_resdiarias());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas maximas y minimas x articulo               ñ"
		private async void mnu_fact_reps_ventas_resminmax_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_ventas_resminmax", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_ventas_resminmax());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** comparativo de ventas x articulo                  ñ"
		private async void mnu_fact_reps_ventas_rescomparativo_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_ventas_rescomparativo", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_ventas_rescomparativo());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas x acta                                     ñ"
		/// <summary>
		/// Key and class are fact_rep_actas_list, while the handler name is listaactas.
		/// </summary>
		private async void mnu_fact_rep_listaactas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_actas_list", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_actas_list());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas reporte detallado de series                ñ"
		private async void mnu_fact_reps_ventas_detseries_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_ventas_detseries", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_ventas_detseries());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** proformas reporte detallado                       ñ"
		/// <summary>
		/// Proformas are checked under the same "REPORTES" area and level as the invoice reports.
		/// </summary>
		private async void mnu_fact_reps_proformas_detalle_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_proformas_det", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_proformas_det());
			}
		}
		#endregion

		#region "            MENU FACT ** REPORTES ** facturacion x cliente                             ñ"
		/// <summary>
		/// The per-client reports mirror the general billing and sales reports above. They insert
		/// an "xclient" segment into both key and class, so each one is checked separately from its
		/// general counterpart.
		/// </summary>
		private async void mnu_fact_reps_xclient_facturacion_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xclient_facturacion", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xclient_facturacion());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** resumen facturacion x articulo                    ñ"
		private async void mnu_fact_reps_xclient_resfacturacion_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xclient_resfacturacion", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xclient_resfacturacion());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas reporte detallado                          ñ"
		private async void mnu_fact_reps_xclient_ventas_detalle_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xclient_ventas_det", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xclient_ventas_det());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas resumen x articulo                         ñ"
		private async void mnu_fact_reps_xclient_ventas_res_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xclient_ventas_res", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xclient_ventas_res());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** facturacion x cliente comparacion x articulo      ñ"
		private async void mnu_fact_reps_xclient_fact_rescomp_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xclient_fact_rescomp", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xclient_fact_rescomp());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** datos de credito X cliente                        ñ"
		private async void mnu_fact_reps_xclient_datoscredit_Click(System.Object sender, System.EventArgs e) {
			// Credit data per client also passes the clients module "CL"/"MANT. CLIENTES" at
			// TransaccionCatalogo, alongside the billing reports permission.
			if (await VerificaFormaPermiso(false, "fact_rep_xclient_datoscredit", "FA", "REPORTES", e_permiso.e_perm_ejec, "CL", "MANT. CLIENTES", e_permiso.e_perm_mant) == true) {
				CargarFormaNueva(new fact_rep_xclient_datoscredit());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** facturas por vendedor xyz                         ñ"
		/// <summary>
		/// The per-seller reports insert "xvend" into key and class. Here the key reads
		/// fact_rep_xvend_listfacts, while the handler name puts the segments as listfactsxvend.
		/// </summary>
		private async void mnu_fact_rep_listfactsxvend_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xvend_listfacts", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xvend_listfacts());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** facturas x vendedor  manera resumida             ñ"
		private async void mnu_fact_rep_xvend_resfacts_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xvend_resfacts", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xvend_resfacts());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas x vendedor  manera resumida                ñ"
		private async void mnu_fact_rep_xvend_resventas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xvend_resventas", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xvend_resventas());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** ventas x vendedor  manera detallada               ñ"
		private async void mnu_fact_rep_xvend_detventas_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xvend_detventas", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xvend_detventas());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** proformas x vendedor  manera resumida             ñ"
		private async void mnu_fact_rep_xvend_resprof_Click(System.Object sender, System.EventArgs e) {
			// The form key "fact_cons_xvend_resproformas" names a query, while the class is
			// fact_cons_xvend_resprofs. Grants follow the key string, not the class.
			if (await VerificaFormaPermiso(false, "fact_cons_xvend_resproformas", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_cons_xvend_resprofs());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** proformas x vendedor  manera detallada            ñ"
		/// <summary>
		/// The detailed proformas report keeps the "fact_rep_" prefix in its key. The summary
		/// version above uses "fact_cons_".
		/// </summary>
		private async void mnu_fact_rep_xvend_listprof_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_xvend_listproformas", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_rep_xvend_listproformas());
			}
		}
		#endregion

		#region "            MENU FACT ** REPORTES ** COSTO estimado por Articulo                       ñ"
		/// <summary>
		/// The cost reports pass eight arguments: the billing triple first, then "IN", "COSTOS",
		/// e_permiso.e_perm_print. How the two triples are combined is decided inside
		/// VerificaFormaPermiso.
		/// </summary>
		private async void mnu_fact_reps_costo_estimado_Click(System.Object sender, System.EventArgs e) {
			// Every cost report also passes the inventory module "IN"/"COSTOS" at
			// TransaccionImprimir. New cost reports should pass the same second triple to stay
			// consistent with the others.
			if (await VerificaFormaPermiso(false, "fact_rep_costo_estimado", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_estimado());
			}
		}
        #endregion

        #region "            MENU FACT ** REPORTES ** costos utilidad en facturacion                    ñ"
        private async void mnu_fact_reps_costo_utilfact_Click(System.Object sender, System.EventArgs e) {
			// The form key "fact_rep_costo_facturacion" does not match the class
			// fact_rep_costo_utilfact. Grants follow the key.
			if (await VerificaFormaPermiso(false, "fact_rep_costo_facturacion", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_utilfact());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** costos venta resumida por articulo                ñ"
		/// <summary>
		/// The reports by article, by line, with price variation, detailed, by seller and by client
		/// repeat this call. They differ only in key and class.
		/// </summary>
		private async void mnu_fact_reps_costo_vtaresart_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_costo_vtaresart", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_vtaresart());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** costo de venta resumida x linea - articulo        ñ"
		private async void mnu_fact_reps_costo_vtareslin_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_costo_vtareslin", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_vtareslin());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** costo de venta con variacion de precios           ñ"
		/// <summary>
		/// The key fact_rep_costo_vtacostvar matches the class, while the handler name says
		/// vtavariable.
		/// </summary>
		private async void mnu_fact_reps_costo_vtavariable_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_costo_vtacostvar", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_vtacostvar());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** costo de venta detallada                          ñ"
		private async void mnu_fact_reps_costo_vtadet_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_costo_vtadetalle", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_vtadetalle());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** costo de venta por vendedor  manera resumida      ñ"
		private async void mnu_fact_reps_costo_vtaresvend_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_costo_vtaresvend", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_vtaresvend());
			}
		}
		#endregion
		#region "            MENU FACT ** REPORTES ** costo de venta por cliente  manera resumida       ñ"
		private async void mnu_fact_reps_costo_vtaresclient_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_rep_costo_vtaresclient", "FA", "REPORTES", e_permiso.e_perm_ejec, "IN", "COSTOS", e_permiso.e_perm_print) == true) {
				CargarFormaNueva(new fact_rep_costo_vtaresclient());
			}
		}
		#endregion

		#region "            MENU FACT ** ESTADISTICAS ** proceso de plan de compras                    ñ"
		private async void mnu_fact_estad_plancompras_proc_Click(System.Object sender, System.EventArgs e) {
			// Purchase plan screens are checked under the "REPORTES" area even though this one
			// runs a process.
			if (await VerificaFormaPermiso(false, "fact_estad_plancompras_proc", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_estad_plancompras_proc());
			}
		}
		#endregion
		#region "            MENU FACT ** ESTADISTICAS ** reporte de plan de compras                    ñ"
		/// <summary>
		/// The purchase plan report uses key fact_estad_plancompras_reps, separate from the process
		/// key above, though both check the same area and level.
		/// </summary>
		private async void mnu_fact_estad_plancompras_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_estad_plancompras_reps", "FA", "REPORTES", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_estad_plancompras_reps());
			}
		}
		#endregion

		#region "            MENU FACT ** MANTENIMIENTO ** iva                                          ñ"
		/// <summary>
		/// Key and class are the plural fact_mant_ivas, while the handler name is singular.
		/// </summary>
		private async void mnu_fact_mant_iva_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_ivas", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_ivas());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIEMIENTO ** grupos                                      ñ"
		/// <summary>
		/// The remaining billing catalogs return to first argument false and area "MANTENIMIENTO":
		/// groups, document authorizations, payment forms, sales channels, messages and warranties.
		/// </summary>
		private async void mnu_fact_mant_grupos_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_grupos", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_grupos());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** autorizaciones                               ñ"
		private async void mnu_fact_mant_authdocs_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_authdocs", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_authdocs());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** formas de pago                               ñ"
		/// <summary>
		/// The key "fact_mant_formaspago" matches the class, while the handler abbreviates it as
		/// fpagos.
		/// </summary>
		private async void mnu_fact_mant_fpagos_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_formaspago", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_formaspago());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** canales de venta                             ñ"
		private async void mnu_fact_mant_canalesvta_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_canalesvta", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_canalesvta());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** mensajes                                     ñ"
		private async void mnu_fact_mant_mensajes_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_mensajes", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_mensajes());
			}
		}
		#endregion
		#region "            MENU FACT ** MANTENIMIENTO ** garantias para articulos                     ñ"
		private async void mnu_fact_mant_garantias_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "fact_mant_garantias", "FA", "MANTENIMIENTO", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new fact_mant_garantias());
			}
		}
		#endregion


		#region "            MENU CXC  ** TRANSACCIONES ** COBROS                                   ñ"
		private async void mnu_cxc_trans_cobros_Click(System.Object sender, System.EventArgs e) {
			// Receivables handlers use module "CL" with one area per document type: COBROS, N/C,
			// N/D and card batches.
			if (await VerificaFormaPermiso(false, "cxc_trans_cobros", "CL", "COBROS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new cxc_trans_cobros());
			}
		}
		#endregion
		#region "            MENU CXC ** Transacciones ** Transacciones N/C                             ñ"
		/// <summary>
		/// Credit notes and debit notes are checked under areas "N/C" and "N/D", and the slash is
		/// part of each area string.
		/// </summary>
		private async void mnu_cxc_trans_ncs_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "cxc_trans_ncs", "CL", "N/C", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new cxc_trans_ncs());
			}
		}
		#endregion
		#region "            MENU CXC ** Transacciones ** Transacciones N/D                             ñ"
		private async void mnu_cxc_trans_nds_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "cxc_trans_nds", "CL", "N/D", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new cxc_trans_nds());
			}
		}
		#endregion
		#region "            MENU CXC ** TRANSACCIONES ** LOTES DE TARGETAS                         ñ"
		/// <summary>
		/// The area string passed is "LOTES DE TARJETAS". Only this string in the call reaches the
		/// check, not the spelling in the region title.
		/// </summary>
		private async void mnu_cxc_trans_lotes_Click(System.Object sender, System.EventArgs e) {
			if (await VerificaFormaPermiso(false, "cxc_trans_lotes", "CL", "LOTES DE TARJETAS", e_permiso.e_perm_ejec) == true) {
				CargarFormaNueva(new cxc_trans_lotes());
			}
		}
		#endregion
		/// <summary>
		/// This handler has no region around it and uses object and EventArgs through the using
		/// directives. These are the same types as the System-qualified ones in the other
		/// signatures.
		/// </summary>
		private async void mnu_cxc_trans_cuposauth_Click(object sender, EventArgs e) {
			// This handler tests the result without "== true". That compiles only because the
			// check yields a plain bool, so it behaves like the other handlers.
			if (await VerificaFormaPermiso(false, "cxc_trans_cuposauth", "CL", "AUTORIZACION CUPOS", e_permiso.e_perm_ejec)) {
				// As with the other receivables screens, the form is built only after the check on
				// key cxc_trans_cuposauth and area "AUTORIZACION CUPOS" passes.
				CargarFormaNueva(new cxc_trans_cuposauth());
			}
		}
    }
}
