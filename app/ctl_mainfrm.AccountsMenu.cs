/*
 * Opens the accounts receivable, accounts payable, accounting and tax screens of the main form's
 * menus, each only after an access check allows it. Nearly every click handler follows the same
 * pattern. It awaits VerificaFormaPermiso with a leading flag, the screen's name, and one or two
 * triples of module code, section and permission value. Only if that returns true does it build a
 * new form and give it to CargarFormaNueva. The two debit and credit type handlers in the payables
 * region use a synchronous supervisor check instead. No handler keeps the form it creates, and
 * there is no state shared between handlers.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using sam3_resources;
using brilevia;
using C1.Win.C1Input;

namespace sam3_api
{
	public partial class ctl_mainfrm : System.Windows.Forms.Form
	{
		#region Eventos del Menu Cuentas por cobrar

		/// <summary>
		/// The handler is async void so it matches the menu's Click event signature while it awaits
		/// the permission check. The form constructor runs only after the check returns true, so a
		/// refused user never causes the screen to be built.
		/// </summary>
		private async void mnu_cxc_proc_cierre_Click(object sender, System.EventArgs e)
		{
			// Argument order used throughout: leading flag, screen name, module code, section,
			// permission value. The screen name string always equals the class name constructed on
			// the line below. Because it is a plain literal, the compiler will not catch a
			// mismatch, so it must be edited by hand when a form class is renamed.
			if (await VerificaFormaPermiso(true, "cxc_proc_cierrecartera", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				// The new instance is passed straight to CargarFormaNueva and no reference is kept
				// here. Whatever happens to it afterwards is decided there.
				this.CargarFormaNueva(new cxc_proc_cierrecartera());
			}
		}
		/// <summary>
		/// Uses the same leading true and the same section as the closing handler above. In this
		/// file, true appears on the closing, posting and balance-transfer handlers of both
		/// modules.
		/// </summary>
		private async void mnu_cxc_proc_contabilizacion_Click(object sender, System.EventArgs e)
		{
			// The only differences from the closing handler above are the screen name and the form
			// class. The flag, module, section and permission value are identical.
			if (await VerificaFormaPermiso(true, "cxc_proc_contabilizacion", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_proc_contabilizacion());
			}
		}

		/// <summary>
		/// The consultation handlers pass false as the leading flag. In other respects they follow
		/// the same check-then-open sequence as the process handlers above.
		/// </summary>
		private async void mnu_cxc_cons_consultaclientes_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_cons_clientes", "CL", "CONSULTAS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_cons_clientes());
			}
		}
		/// <summary>
		/// The handler's name does not match the form it opens. The menu item wired to this method
		/// opens the customer balances screen, so search by the form class or the first string, not
		/// by the handler name.
		/// </summary>
		private async void mnu_cxc_cons_conssaldoscupos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_cons_saldosclientes", "CL", "CONSULTAS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_cons_saldosclientes());
			}
		}
		private async void mnu_cxc_cons_valoresxdep_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_cons_valoresxdep", "CL", "CONSULTAS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_cons_valoresxdep());
			}
		}
		/// <summary>
		/// The section checked here is "CARTERA", not "CONSULTAS". The section string is chosen per
		/// screen, not per menu group, so two items under the same menu can require different
		/// section rights.
		/// </summary>
		private async void mnu_cxc_cons_comparatcartera_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_cons_compcartera", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_cons_compcartera());
			}
		}
		private async void mnu_cxc_cons_comparatcontab_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_cons_compcontable", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_cons_compcontable());
			}
		}
		/// <summary>
		/// Placed among the receivables handlers, but it opens a screen whose name carries a
		/// different prefix. It passes a second triple, so the check receives two module, section
		/// and permission sets instead of one.
		/// </summary>
		private async void mnu_fact_cons_prodsugeridos_Click(object sender, System.EventArgs e)
		{
			// The second triple names the "EXPORTAR REPORTES" section, the same section the
			// customer export handler below checks on its own. How the two triples are combined is
			// decided inside VerificaFormaPermiso.
			if (await VerificaFormaPermiso(false, "fact_cons_prodsugeridos", "CL", "CONSULTAS", e_permiso.e_perm_cons, "CL", "EXPORTAR REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new fact_cons_prodsugeridos());
			}
		}

		/// <summary>
		/// Report handlers check the "REPORTES" or "CARTERA" section depending on the screen,
		/// always with the same consultation permission value.
		/// </summary>
		private async void mnu_cxc_rep_listclientes_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_clientes", "CL", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_clientes());
			}
		}
		/// <summary>
		/// The screen name "cxc_exp_clientes" differs from the handler's "rep" wording. As
		/// elsewhere, the string matches the class built inside the block.
		/// </summary>
		private async void mnu_cxc_rep_exportclient_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_exp_clientes", "CL", "EXPORTAR REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_exp_clientes());
			}
		}
		/// <summary>
		/// The portfolio report handlers from here down to the voucher listing all check the
		/// "CARTERA" section with the same module code.
		/// </summary>
		private async void mnu_cxc_rep_cartera_unif_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_unif", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_unif());
			}
		}
		private async void mnu_cxc_rep_rescartera_unif_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_rescartera_unif", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_rescartera_unif());
			}
		}
		private async void mnu_cxc_rep_cartera_vend_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_vend", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_vend());
			}
		}
		private async void mnu_cxc_rep_estado_client_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_estadocta", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_estadocta());
			}
		}
		/// <summary>
		/// The handler says "cartera_client" but the screen and class are "cxc_rep_cartera_indiv".
		/// Keep the string and the class in step, not the handler name.
		/// </summary>
		private async void mnu_cxc_rep_cartera_client_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_indiv", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_indiv());
			}
		}
		private async void mnu_cxc_rep_cartera_anticip_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_anticipos", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_anticipos());
			}
		}
		private async void mnu_cxc_rep_cartera_valores_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_valores", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_valores());
			}
		}
		private async void mnu_cxc_rep_cartera_dev_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_devs", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_devs());
			}
		}
		/// <summary>
		/// This handler and the next one check identical arguments apart from the screen name. A
		/// user who can open one is checked for the same section rights as the other.
		/// </summary>
		private async void mnu_cxc_rep_cartera_voucher_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_cartera_vouchers", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_cartera_vouchers());
			}
		}


		private async void mnu_cxc_rep_listado_voucher_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_listado_vouchers", "CL", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_listado_vouchers());
			}
		}
		/// <summary>
		/// The transaction report checks "REPORTES", not "CARTERA", even though it sits between
		/// portfolio and income reports.
		/// </summary>
		private async void mnu_cxc_rep_transacciones_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_transacciones", "CL", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_transacciones());
			}
		}
		private async void mnu_cxc_rep_ingresoxcob_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_ingresosxcobr", "CL", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_ingresosxcobr());
			}
		}

		private async void mnu_cxc_rep_retenciones_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_retencionesrecib", "CL", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_retencionesrecib());
			}
		}

		/// <summary>
		/// The handler is named for vouchers, but the screen and class are
		/// "cxc_rep_ingresotarjetas". Search by class name when tracing which menu item opens this
		/// report.
		/// </summary>
		private async void mnu_cxc_rep_ingreso_vouchers_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_rep_ingresotarjetas", "CL", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_rep_ingresotarjetas());
			}
		}

		/// <summary>
		/// The customer maintenance screen checks its own section, "MANT. CLIENTES", instead of the
		/// general "MANTENIMIENTO" used by the other receivables maintenance handlers below.
		/// </summary>
		private async void mnu_cxc_mant_clientes_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_clientes", "CL", "MANT. CLIENTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_clientes());
			}
		}
		/// <summary>
		/// Same section as the closing and posting handlers at the top, but with false as the
		/// leading flag. The flag is the only difference in how the check is called.
		/// </summary>
		private async void mnu_cxc_mant_cupos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_cupos", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_cupos());
			}
		}
		private async void mnu_cxc_mant_tipoclientes_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_tipoclientes", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_tipoclientes());
			}
		}

		private async void mnu_cxc_mant_tipopagos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_tipopagos", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_tipopagos());
			}
		}

		private async void mnu_cxc_mant_instbancos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_instbancarias", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_instbancarias());
			}
		}

		private async void mnu_cxc_mant_emisorastarj_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_emisorastarj", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_emisorastarj());
			}
		}

		private async void mnu_cxc_mant_tarjetas_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_tarjetas", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_tarjetas());
			}
		}

		private async void mnu_cxc_mant_segmentos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_segmentos", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_segmentos());
			}
		}
		private async void mnu_cxc_mant_sectores_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_sectores", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_sectores());
			}
		}
		/// <summary>
		/// Last receivables handler. The maintenance group from credit limits down to this one
		/// shares module, section, flag and permission value; only the screen name varies.
		/// </summary>
		private async void mnu_cxc_mant_benefrecaud_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxc_mant_benefrecaudac", "CL", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxc_mant_benefrecaudac());
			}
		}
		#endregion

		#region Evento Menu Cuentas por pagar
		/// <summary>
		/// The payables region uses a different module code. Debit and credit note screens each
		/// check their own section, "N/D" and "N/C", rather than a shared one.
		/// </summary>
		private async void mnu_provs_trans_nds_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_trans_nds", "PR", "N/D", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_trans_nds());
			}
		}

		private async void mnu_provs_trans_ncs_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_trans_ncs", "PR", "N/C", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_trans_ncs());
			}
		}

		/// <summary>
		/// The payables posting and closing handlers pass true, matching the receivables posting
		/// and closing handlers and the accounting closing handlers further down.
		/// </summary>
		private async void mnu_provs_procs_contabilizacion_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(true, "cxp_proc_contabilizacion", "PR", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_proc_contabilizacion());
			}
		}

		private async void mnu_provs_procs_cierremod_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(true, "cxp_proc_cierrecartera", "PR", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_proc_cierrecartera());
			}
		}

		private async void mnu_provs_cons_proveedores_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_cons_proveedores", "PR", "CONSULTAS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_cons_proveedores());
			}
		}

		/// <summary>
		/// The accounting comparison handler is listed before the portfolio comparison one here, in
		/// reverse of the receivables order. Both check the "CARTERA" section.
		/// </summary>
		private async void mnu_provs_cons_rescompcont_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_cons_compcontable", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_cons_compcontable());
			}
		}

		private async void mnu_provs_cons_rescompcart_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_cons_compcartera", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_cons_compcartera());
			}
		}

		private async void mnu_provs_rep_proveedores_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_proveedores", "PR", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_proveedores());
			}
		}

		private async void mnu_provs_rep_transacciones_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_transacciones", "PR", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_transacciones());
			}
		}

		private async void mnu_provs_rep_carteraunif_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_cartera_unif", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_cartera_unif());
			}
		}

		/// <summary>
		/// Checks a screen named "cxp_rep_cartera_vencunif", while the handler name says
		/// "cartunifvenc". The string and the class must stay identical to each other.
		/// </summary>
		private async void mnu_provs_rep_cartunifvenc_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_cartera_vencunif", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_cartera_vencunif());
			}
		}

		private async void mnu_provs_rep_estadoctaprovs_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_estadocta", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_estadocta());
			}
		}

		private async void mnu_provs_rep_carteraprovsind_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_cartera_indiv", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_cartera_indiv());
			}
		}

		private async void mnu_provs_rep_carteraanticipos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_cartera_anticipos", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_cartera_anticipos());
			}
		}

		/// <summary>
		/// The payables returns report class is "cxp_rep_cartera_devol", whereas the receivables
		/// counterpart above is "cxc_rep_cartera_devs". The string literal follows each class name
		/// exactly.
		/// </summary>
		private async void mnu_provs_rep_carteradevs_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_rep_cartera_devol", "PR", "CARTERA", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_rep_cartera_devol());
			}
		}

		/// <summary>
		/// Like customer maintenance, supplier maintenance checks its own section, "MANT.
		/// PROVEEDORES", not the general maintenance section used by payment forms below.
		/// </summary>
		private async void mnu_provs_mant_proveedores_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_mant_proveedores", "PR", "MANT. PROVEEDORES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_mant_proveedores());
			}
		}

		private async void mnu_provs_mant_formaspago_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cxp_mant_formaspago", "PR", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cxp_mant_formaspago());
			}
		}

		/// <summary>
		/// This handler is synchronous and calls VerificaFormaSupervisor with only the screen name.
		/// No module, section or permission value is passed, so section grants given for the other
		/// payables screens play no part in this call.
		/// </summary>
		private void mnu_provs_mant_tiposdebitos_Click(object sender, System.EventArgs e)
		{
			if (this.VerificaFormaSupervisor("cxp_mant_tiposdebito"))
			{
				this.CargarFormaNueva(new cxp_mant_tiposdebito());
			}
		}

		/// <summary>
		/// Same synchronous supervisor check as the debit types handler. Because nothing is
		/// awaited, the menu click blocks until the check returns.
		/// </summary>
		private void mnu_provs_mant_tiposcreditos_Click(object sender, System.EventArgs e)
		{
			if (this.VerificaFormaSupervisor("cxp_mant_tiposcredito"))
			{
				this.CargarFormaNueva(new cxp_mant_tiposcredito());
			}
		}

		#endregion

		#region Eventos del menu Contabilidad

		/// <summary>
		/// The accounting region uses a third module code. Journal entry and approval screens each
		/// check their own section, "DIARIOS" and "APROBACIONES".
		/// </summary>
		private async void mnu_cont_trans_diarios_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_trans_diarios", "CO", "DIARIOS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_trans_diarios());
			}
		}
		private async void mnu_cont_trans_aprobacion_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_trans_aprobacion", "CO", "APROBACIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_trans_aprobacion());
			}
		}
		private async void mnu_cont_cons_movimientos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_cons_movimientos", "CO", "CONSULTAS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_cons_movimientos());
			}
		}
		/// <summary>
		/// Although listed with the consultations, this screen checks the "DIARIOS" section rather
		/// than "CONSULTAS". A user needs the journals right, not the consultation right, to open
		/// it.
		/// </summary>
		private async void mnu_cont_cons_comperroneos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_cons_comperroneos", "CO", "DIARIOS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_cons_comperroneos());
			}
		}

		/// <summary>
		/// The report handlers from here through the standard movements report check "REPORTES"
		/// with a single triple.
		/// </summary>
		private async void mnu_cont_rep_cuentaslist_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_listcuentas", "CO", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_rep_listcuentas());
			}
		}
		private async void mnu_cont_rep_cuentasutilizadas_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_cuentasutilizadas", "CO", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_rep_cuentasutilizadas());
			}
		}
		private async void mnu_cont_rep_listdiarios_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_listdiarios", "CO", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_rep_listdiarios());
			}
		}
		private async void mnu_cont_rep_resumendiarios_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_resumendiarios", "CO", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_rep_resumendiarios());
			}
		}
		private async void mnu_cont_rep_movimientos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_movimientos", "CO", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_rep_movimientos());
			}
		}
		private async void mnu_cont_rep_movistdcuentas_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_movimientosstd", "CO", "REPORTES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_rep_movimientosstd());
			}
		}
		/// <summary>
		/// Financial statement handlers pass two triples that share module and section but differ
		/// in permission value: the consultation value first, then the print value. Both are handed
		/// to the same check.
		/// </summary>
		private async void mnu_cont_rep_balancecomprob_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_balancecomprob", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_balancecomprob());
			}
		}
		private async void mnu_cont_rep_estadofinanciero_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_estadofinan", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_estadofinan());
			}
		}

		/// <summary>
		/// The comparative financial statement uses the same pair of triples as the plain statement
		/// above. Only the screen name and the form class change.
		/// </summary>
		private async void mnu_cont_rep_estadofinan_comp_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_estadofinan_comp", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_estadofinan_comp());
			}
		}

		private async void mnu_cont_rep_estadoresult_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_estadoresult", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_estadoresult());
			}
		}
		private async void mnu_cont_rep_estadoresult_comp_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_estadoresult_comp", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_estadoresult_comp());
			}
		}
		private async void mnu_cont_rep_estadoresult_centro_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_estadoresult_centro", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_estadoresult_centro());
			}
		}
		/// <summary>
		/// Last of the balance handlers. All seven pass the same two triples, so a change to the
		/// section or permission values must be repeated in each one.
		/// </summary>
		private async void mnu_cont_rep_estadoresult_tab_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_rep_estadoresult_tab", "CO", "BALANCES", e_permiso.e_perm_cons, "CO", "BALANCES", e_permiso.e_perm_print))
			{
				this.CargarFormaNueva(new cont_rep_estadoresult_tab());
			}
		}

		#endregion
		#region Eventos del menu Impuestos
		/// <summary>
		/// The tax region reuses the accounting module code rather than a separate one. Its
		/// transaction screens check "ANEXOS TRANSACCIONES" and its setup screens check "ANEXOS
		/// MANTENIMIENTO".
		/// </summary>
		private async void mnu_sri_trans_periodos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_trans_periodos", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_trans_periodos());
			}
		}

		private async void mnu_sri_trans_compras_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_trans_compras", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_trans_compras());
			}
		}

		/// <summary>
		/// The handler mentions local sales, while the screen and class are "sri_trans_ventas".
		/// </summary>
		private async void mnu_sri_trans_ventasloc_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_trans_ventas", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_trans_ventas());
			}
		}

		/// <summary>
		/// Handler name "resextab" and screen "sri_trans_resestab" differ in spelling. The string
		/// passed to the check matches the class, not the handler.
		/// </summary>
		private async void mnu_sri_trans_resextab_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_trans_resestab", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_trans_resestab());
			}
		}

		private async void mnu_sri_trans_exports_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_trans_exports", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_trans_exports());
			}
		}

		private async void mnu_sri_trans_anuladas_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_trans_anulados", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_trans_anulados());
			}
		}

		/// <summary>
		/// Named as an export process, but it passes false and checks the "ANEXOS MANTENIMIENTO"
		/// section. It is gated like the tax setup screens, not like the closing processes that
		/// pass true.
		/// </summary>
		private async void mnu_sri_proc_export_ats_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_proc_export_xml", "CO", "ANEXOS MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_proc_export_xml());
			}
		}
		/// <summary>
		/// The receipt-book report is gated by the transactions section, not a report section, so
		/// it follows the same rights as the tax transaction screens above.
		/// </summary>
		private async void mnu_sri_rep_talonario_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_rep_ats_talonario", "CO", "ANEXOS TRANSACCIONES", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_rep_ats_talonario());
			}
		}
		private async void mnu_sri_mant_configuracion_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_mant_config", "CO", "ANEXOS MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_mant_config());
			}
		}

		private async void mnu_sri_mant_retenciones_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_mant_conceptrets", "CO", "ANEXOS MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_mant_conceptrets());
			}
		}
		/// <summary>
		/// Last tax handler. All three tax setup handlers check "ANEXOS MANTENIMIENTO" with the
		/// consultation value.
		/// </summary>
		private async void mnu_sri_mant_establecimientos_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "sri_mant_establecimientos", "CO", "ANEXOS MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new sri_mant_establecimientos());
			}
		}
		#endregion
		#region Eventos del menu Procesos Contabilidad

		/// <summary>
		/// The accounting closing and balance-transfer handlers pass true and the general
		/// "MANTENIMIENTO" section, matching the closing handlers of the receivables and payables
		/// modules.
		/// </summary>
		private async void mnu_cont_proc_cierres_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(true, "cont_proc_cierrecontable", "CO", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_proc_cierrecontable());
			}
		}
		private async void mnu_cont_proc_transfer_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(true, "cont_proc_transfersaldos", "CO", "MANTENIMIENTO", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_proc_transfersaldos());
			}
		}
		/// <summary>
		/// Last handler in the file. Chart of accounts maintenance checks its own "CUENTAS" section
		/// with false, separate from the closing processes just above.
		/// </summary>
		private async void mnu_cont_mant_cuentas_Click(object sender, System.EventArgs e)
		{
			if (await VerificaFormaPermiso(false, "cont_mant_cuentas", "CO", "CUENTAS", e_permiso.e_perm_cons))
			{
				this.CargarFormaNueva(new cont_mant_cuentas());
			}
		}
		#endregion
	}
}
