/*
 * Handles the main window's menu clicks for the "CO", "CA" and "RO" areas, plus one panel resize,
 * one button click and disposal. Each menu handler with a body follows the same path: it awaits
 * VerificaFormaPermiso with a screen key, a two-letter area code, a group label and a permission
 * value, plus a second and third area/group/permission set joined by "AND". Only when that call
 * returns true does it construct the matching screen and pass it to CargarFormaNueva. The handlers
 * keep no fields of their own, so the order of clicks does not matter to them.
 */
using sam3_resources;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ctl_mainfrm : Form
    {
        /// <summary>
        /// The only handler in this file that uses area code "CO"; every other menu handler here
        /// passes "CA" or "RO". It is async void because it is a WinForms Click handler, so an
        /// exception from the awaited check surfaces on the UI synchronization context rather than
        /// being returned to a caller.
        /// </summary>
        private async void mnu_cont_mant_centros_Click(object sender, EventArgs e)
        {
            // The arguments come in three area/group/permission sets. The first names the screen
            // key "cont_mant_centros" under "CO" and "MANTENIMIENTO". The second and third sets
            // are left as empty strings with e_perm_cons, and "AND" is passed between them. A
            // false result leaves the click with no visible effect in this handler.
            if (await VerificaFormaPermiso(false, "cont_mant_centros", "CO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                // The screen object is created only after the awaited check has returned true, so
                // a denied user never runs its constructor. Each permitted click builds a new
                // instance rather than reusing an earlier one.
                CargarFormaNueva((new cont_mant_centros()));
            }
        }

        /// <summary>
        /// The cash-box handlers that follow all pass area "CA", and each one has its own group
        /// label. Changing the label string changes which group the check is made against, even
        /// when the screen key stays the same.
        /// </summary>
        private async void mnu_cajas_trans_egresos_Click(object sender, EventArgs e)
        {
            // The screen key "caj_trans_egresos" matches the class constructed below. The other
            // handlers keep the same one-to-one pairing.
            if (await VerificaFormaPermiso(false, "caj_trans_egresos", "CA", "EGR. CAJA", e_permiso.e_perm_cons,
                                           "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_trans_egresos()));
            }
        }

        /// <summary>
        /// Same pattern as the outflow handler above, with the group label "ING. CAJA".
        /// </summary>
        private async void mnu_cajas_trans_ingresos_Click(object sender, EventArgs e)
        {
            // While the await is pending, the UI thread keeps pumping messages. Nothing in this
            // handler stops a second click from starting another check, and possibly opening a
            // second screen, before the first one finishes.
            if (await VerificaFormaPermiso(false, "caj_trans_ingresos", "CA", "ING. CAJA", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_trans_ingresos()));
            }
            
        }

        /// <summary>
        /// Passes "TRANSFERENCIAS CAJA" as the group label for the transfer screen.
        /// </summary>
        private async void mnu_cajas_trans_transfers_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "caj_trans_transfers", "CA", "TRANSFERENCIAS CAJA", e_permiso.e_perm_cons, 
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_trans_transfers()));
            }
        }

        /// <summary>
        /// Counting screen, checked under the group "CONTEO CAJA".
        /// </summary>
        private async void mnu_cajas_trans_conteos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "caj_trans_conteos", "CA", "CONTEO CAJA", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_trans_conteos()));
            }
            
        }

        /// <summary>
        /// Unlike the cash handlers around it, this one passes true as the first argument. The four
        /// "rol_proc_" handlers at the end of the file do the same, so keep that flag in mind when
        /// copying a handler between the two kinds.
        /// </summary>
        private async void mnu_caja_proc_cierre_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(true, "caj_proc_cierrecajas", "CA", "CIERRES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_proc_cierrecajas()));
            }
        }

        /// <summary>
        /// Shares the group label "CONSULTA CAJAS" with the next handler. The two are told apart
        /// only by their screen keys, "caj_cons_cajas" and "caj_cons_cajas_conteos".
        /// </summary>
        private async void mnu_cajas_cons_saldoscaja_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "caj_cons_cajas", "CA", "CONSULTA CAJAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_cons_cajas()));
            }
        }

        /// <summary>
        /// Same group as the balance query above; only the screen key and the constructed class
        /// differ.
        /// </summary>
        private async void mnu_cajas_cons_conteos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "caj_cons_cajas_conteos", "CA", "CONSULTA CAJAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_cons_cajas_conteos()));
            }
        }

        /// <summary>
        /// The two cash report handlers share the group "REPORTES CAJAS".
        /// </summary>
        private async void mnu_caj_reps_cuadrecaja_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "caj_rep_cuadrecaja", "CA", "REPORTES CAJAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_rep_cuadrecaja()));
            }
        }

        /// <summary>
        /// Screen key "caj_rep_transacciones" under the same report group as the cash
        /// reconciliation report.
        /// </summary>
        private async void mnu_caj_reps_listtransacciones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "caj_rep_transacciones", "CA", "REPORTES CAJAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_rep_transacciones()));
            }
        }

        /// <summary>
        /// "MANTENIMIENTO" is also used as a group label by the "CO" handler and by several "RO"
        /// handlers. The area code passed alongside it is the only argument that separates these
        /// cases.
        /// </summary>
        private async void mnu_caj_mant_cuentas_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "caj_mant_cuentas", "CA", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new caj_mant_cuentas()));
            }
        }

        /// <summary>
        /// The bank handlers from here on still pass area "CA", not a code of their own. They are
        /// told apart from the cash handlers by their screen keys and group labels.
        /// </summary>
        private async void mnu_ban_trans_cheques_Click(object sender, EventArgs e)
        {
            // The menu item is named for cheques, but the screen key and class are
            // "ban_trans_egresos", checked under the group "CHEQUES".
            if(await VerificaFormaPermiso(false, "ban_trans_egresos", "CA", "CHEQUES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_trans_egresos()));
            }
        }

        /// <summary>
        /// Shares the group "NOTAS D/C" with the ncs handler below.
        /// </summary>
        private async void mnu_ban_trans_nd_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "ban_trans_nds", "CA", "NOTAS D/C", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_trans_nds()));
            }
        }

        /// <summary>
        /// Deposit screen; the key "ban_trans_ingresos" is paired with the group "DEPOSITOS".
        /// </summary>
        private async void mnu_ban_trans_depositos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_trans_ingresos", "CA", "DEPOSITOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_trans_ingresos()));
            }
        }

        /// <summary>
        /// Same group label as the nds handler, with its own key "ban_trans_ncs".
        /// </summary>
        private async void mnu_ban_trans_ncs_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_trans_ncs", "CA", "NOTAS D/C", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_trans_ncs()));
            }
        }

        /// <summary>
        /// "CONCILIACIONES" is shared by this handler, the next one and the reconciliation query.
        /// All three pass false as the first argument, unlike the cash closing handler.
        /// </summary>
        private async void mnu_ban_procs_conciliacion_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_proc_conciliacion", "CA", "CONCILIACIONES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_proc_conciliacion()));
            }
        }

        /// <summary>
        /// The menu name ends in "flujocajcat", while the key and class are
        /// "ban_proc_flujocajacat". Search by the key string when tracing this screen.
        /// </summary>
        private async void mnu_ban_procs_flujocajcat_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_proc_flujocajacat", "CA", "CONCILIACIONES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_proc_flujocajacat()));
            }
        }

        /// <summary>
        /// Shares the group "CONSULTA BANCOS" with the cash-flow query handler further down.
        /// </summary>
        private async void mnu_ban_cons_saldosbancos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_cons_bancos", "CA", "CONSULTA BANCOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_cons_bancos()));
            }
        }

        /// <summary>
        /// A reconciliation query, gated by the same "CONCILIACIONES" group as the two
        /// reconciliation processes above rather than by "CONSULTA BANCOS".
        /// </summary>
        private async void mnu_ban_cons_conciliaciones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_cons_conciliaciones", "CA", "CONCILIACIONES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_cons_conciliaciones()));
            }
        }

        /// <summary>
        /// Cash-flow query under "CONSULTA BANCOS".
        /// </summary>
        private async void mnu_ban_cons_flujocaja_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_cons_flujocaja", "CA", "CONSULTA BANCOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_cons_flujocaja()));
            }
        }

        /// <summary>
        /// The two bank report handlers share the group "REPORTES BANCOS".
        /// </summary>
        private async void mnu_ban_rep_transacciones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_rep_transacciones", "CA", "REPORTES BANCOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_rep_transacciones()));
            }
        }

        /// <summary>
        /// The menu name ends in "chequesxcob", while the key and class are
        /// "ban_rep_chequesxcobrar".
        /// </summary>
        private async void mnu_ban_rep_chequesxcob_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_rep_chequesxcobrar", "CA", "REPORTES BANCOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_rep_chequesxcobrar()));
            }
        }

        /// <summary>
        /// The three bank maintenance handlers pass "CA" with "MANTENIMIENTO", the same pair the
        /// cash accounts handler uses.
        /// </summary>
        private async void mnu_ban_mant_chequeras_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_mant_chequeras", "CA", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_mant_chequeras()));
            }
        }

        /// <summary>
        /// Bank accounts screen, checked with the same area and group as the chequebook screen
        /// above.
        /// </summary>
        private async void mnu_ban_mant_cuentas_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "ban_mant_cuentas", "CA", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_mant_cuentas()));
            }
        }

        /// <summary>
        /// Last of the "CA" handlers; the handlers after it switch to area "RO".
        /// </summary>
        private async void mnu_ban_mant_flujodisenio_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "ban_mant_flujodisenio", "CA", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new ban_mant_flujodisenio()));
            }
        }

        /// <summary>
        /// The payroll handlers pass area "RO". This screen and the bank-accounts screen below both
        /// name the group "DATOS DE EMPLEADOS".
        /// </summary>
        private async void mnu_rol_mant_empleados_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_empleados", "RO", "DATOS DE EMPLEADOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_empleados()));
            }
        }

        /// <summary>
        /// "SUELDOS" is the group for this screen. The salary report handler further down also
        /// names it in its second set.
        /// </summary>
        private async void mnu_rol_mant_sueldos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_sueldos", "RO", "SUELDOS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_sueldos()));
            }
        }

        /// <summary>
        /// One of only two handlers in this file that fill the second argument set.
        /// </summary>
        private async void mnu_rol_mant_cuentasbancempl_Click(object sender, EventArgs e)
        {
            // The second set repeats "RO" / "DATOS DE EMPLEADOS" with e_perm_mod, joined to the
            // first set by "AND". The same group is therefore passed twice, once with e_perm_cons
            // and once with e_perm_mod, and the screen opens only if the single awaited result is
            // true.
            if(await VerificaFormaPermiso(false, "rol_mant_cuentasbanc", "RO", "DATOS DE EMPLEADOS", e_permiso.e_perm_cons,
                                            "RO", "DATOS DE EMPLEADOS", e_permiso.e_perm_mod, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_cuentasbanc()));
            }
        }

        /// <summary>
        /// Departments screen under "RO" / "MANTENIMIENTO". The handlers up to the banking
        /// institutions screen share that pair.
        /// </summary>
        private async void mnu_rol_mant_departamentos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_departamentos", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_departamentos()));
            }
        }

        /// <summary>
        /// The debit type screen uses the key "rol_mant_tiposdebito", not the menu's "debitos"
        /// suffix.
        /// </summary>
        private async void mnu_rol_mant_debitos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_tiposdebito", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_tiposdebito()));
            }
        }

        /// <summary>
        /// The credit type key is "rol_mant_tiposcredito".
        /// </summary>
        private async void mnu_rol_mant_creditos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_tiposcredito", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_tiposcredito()));
            }
        }

        /// <summary>
        /// The income type key is "rol_mant_tiposingreso".
        /// </summary>
        private async void mnu_rol_mant_ingresos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_tiposingreso", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_tiposingreso()));
            }
        }

        /// <summary>
        /// The menu name is plural ("tiposgrupos"), but the key and class are
        /// "rol_mant_tiposgrupo".
        /// </summary>
        private async void mnu_rol_mant_tiposgrupos_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "rol_mant_tiposgrupo", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_tiposgrupo()));
            }
        }

        /// <summary>
        /// The menu name ends in "instituciones"; the key is "rol_mant_instbancarias".
        /// </summary>
        private async void mnu_rol_mant_instituciones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_mant_instbancarias", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_mant_instbancarias()));
            }
        }

        /// <summary>
        /// "NOTAS DE DEBITO" is the group for this screen and for the cross and income screens
        /// below. A change to that group's permission therefore affects all three.
        /// </summary>
        private async void mnu_rol_trans_nds_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "rol_trans_nds", "RO", "NOTAS DE DEBITO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_nds()));
            }
        }

        /// <summary>
        /// Cross screen, gated by the debit note group rather than one of its own.
        /// </summary>
        private async void mnu_rol_trans_cruce_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_cruces", "RO", "NOTAS DE DEBITO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_cruces()));
            }
        }

        /// <summary>
        /// The only handler that passes "NOTAS DE CREDITO".
        /// </summary>
        private async void mnu_rol_trans_ncs_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_ncs", "RO", "NOTAS DE CREDITO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_ncs()));
            }
        }

        /// <summary>
        /// Income transactions, also checked against "NOTAS DE DEBITO".
        /// </summary>
        private async void mnu_rol_trans_ingresos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_ingresos", "RO", "NOTAS DE DEBITO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_ingresos()));
            }
           
        }

        /// <summary>
        /// The group "ROLES MENSUALES" is used here and by the monthly payroll, notification, bank
        /// file and monthly payroll query handlers.
        /// </summary>
        private async void mnu_rol_trans_jornalfun_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_jornales_fun", "RO", "ROLES MENSUALES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_jornales()));
            }
        }

        /// <summary>
        /// Monthly payroll screen, key "rol_trans_rolmensual".
        /// </summary>
        private async void mnu_rol_trans_sueldomens_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_rolmensual", "RO", "ROLES MENSUALES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_rolmensual()));
            }
        }

        private void mnu_rol_trans_ajustprov_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Notification screen under "ROLES MENSUALES".
        /// </summary>
        private async void mnu_rol_trans_notifrolmensual_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_notifrolmens", "RO", "ROLES MENSUALES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_notifrolmens()));
            }
        }

        /// <summary>
        /// The menu name refers to bank file emission; the key and class are
        /// "rol_trans_archivobanco".
        /// </summary>
        private async void mnu_rol_trans_emisionarchbanc_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_trans_archivobanco", "RO", "ROLES MENSUALES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_trans_archivobanco()));
            }
        }

        /// <summary>
        /// "CONSULTAS" gates this handler and the three summary handlers below.
        /// </summary>
        private async void mnu_rol_cons_consempleados_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_cons_empleados", "RO", "CONSULTAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_cons_empleados()));
            }
        }

        /// <summary>
        /// A query screen, but it is checked against "ROLES MENSUALES" rather than "CONSULTAS".
        /// </summary>
        private async void mnu_rol_cons_rolpagosmens_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "rol_cons_rolmensual", "RO", "ROLES MENSUALES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_cons_rolmensual()));
            }
        }

        /// <summary>
        /// The menu says "rescompcartera"; the key is "rol_cons_compcartera".
        /// </summary>
        private async void mnu_rol_cons_rescompcartera_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "rol_cons_compcartera", "RO", "CONSULTAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_cons_compcartera()));
            }
        }

        /// <summary>
        /// Key "rol_cons_compcontable" under "CONSULTAS".
        /// </summary>
        private async void mnu_rol_cons_rescompcontable_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_cons_compcontable", "RO", "CONSULTAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_cons_compcontable()));
            }
        }

        /// <summary>
        /// Key "rol_cons_compsucursales" under "CONSULTAS".
        /// </summary>
        private async void mnu_rol_cons_rescompsucursales_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_cons_compsucursales", "RO", "CONSULTAS", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_cons_compsucursales()));
            }
        }

        /// <summary>
        /// The report handlers that follow share "RO" / "REPORTES" in their first set.
        /// </summary>
        private async void mnu_rol_reps_listempleados_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_empleados", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_empleados()));
            }
        }

        private async void mnu_rol_reps_listcumpleanios_Click(object sender, EventArgs e)
        {
            if (await VerificaFormaPermiso(false, "rol_rep_empleados", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_empleados()));
            }
        }

        /// <summary>
        /// The only report handler with a second argument set.
        /// </summary>
        private async void mnu_rol_reps_listsueldos_Click(object sender, EventArgs e)
        {
            // The second set is "RO" / "SUELDOS" with e_perm_print, joined by "AND". That is the
            // same group label that gates the salary maintenance screen, now paired with a print
            // permission instead of e_perm_cons.
            if(await VerificaFormaPermiso(false, "rol_rep_sueldos", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "RO", "SUELDOS", e_permiso.e_perm_print, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_sueldos()));
            }
        }

        /// <summary>
        /// Transactions report, key "rol_rep_transacciones".
        /// </summary>
        private async void mnu_rol_reps_transacciones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_transacciones", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_transacciones()));
            }
        }

        /// <summary>
        /// Portfolio report, key "rol_rep_cartera".
        /// </summary>
        private async void mnu_rol_reps_cartera_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_cartera", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_cartera()));
            }
        }

        /// <summary>
        /// The menu name ends in "estcuenta"; the key is "rol_rep_estadocta".
        /// </summary>
        private async void mnu_rol_reps_estcuenta_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_estadocta", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_estadocta()));
            }
        }

        /// <summary>
        /// The menu name ends in "sobresmensuales"; the key is "rol_rep_sobres".
        /// </summary>
        private async void mnu_rol_reps_sobresmensuales_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_sobres", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_sobres()));
            }
        }

        /// <summary>
        /// Key "rol_rep_rolpagos". The next handler differs only by its "gen" suffix.
        /// </summary>
        private async void mnu_rol_reps_rolpagos_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_rolpagos", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_rolpagos()));
            }
        }

        /// <summary>
        /// Key "rol_rep_rolpagosgen", a separate class from "rol_rep_rolpagos".
        /// </summary>
        private async void mnu_rol_reps_rolpagosgen_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_rolpagosgen", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_rolpagosgen()));
            }
        }

        /// <summary>
        /// Provision list report.
        /// </summary>
        private async void mnu_rol_reps_listprovisiones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_listprovisiones", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_listprovisiones()));
            }
        }

        /// <summary>
        /// Provision summary report; it shares the "REPORTES" group with the list above.
        /// </summary>
        private async void mnu_rol_reps_resprovisiones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_resprovisiones", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_resprovisiones()));
            }
        }

        /// <summary>
        /// Contributions list report.
        /// </summary>
        private async void mnu_rol_reps_listaportaciones_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_listaportaciones", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_listaportaciones()));
            }
        }

        /// <summary>
        /// The menu name says "listsueldosxpago"; the key is "rol_rep_listasueldosxpago", with an
        /// extra "a".
        /// </summary>
        private async void mnu_rol_reps_listsueldosxpago_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_listasueldosxpago", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_listasueldosxpago()));
            }
        }

        /// <summary>
        /// Last report handler in the "RO" / "REPORTES" run.
        /// </summary>
        private async void mnu_rol_reps_jornales_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(false, "rol_rep_jornales", "RO", "REPORTES", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_rep_jornales()));
            }
        }

        /// <summary>
        /// The four "rol_proc_" handlers pass true as the first argument, as the cash closing
        /// handler does, and all four use the group "MANTENIMIENTO".
        /// </summary>
        private async void mnu_rol_proc_cierresueldomens_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(true, "rol_proc_cierresueldomens", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_proc_cierresueldomens()));
            }
        }

        /// <summary>
        /// The menu name ends in "recontabrolmensual"; the key and class are
        /// "rol_proc_contabilizar_rolmens".
        /// </summary>
        private async void mnu_rol_proc_recontabrolmensual_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(true, "rol_proc_contabilizar_rolmens", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_proc_contabilizar_rolmens()));
            }
        }

        /// <summary>
        /// Key "rol_proc_cierrecartera", with the true flag.
        /// </summary>
        private async void mnu_rol_proc_cierrecartera_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(true, "rol_proc_cierrecartera", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_proc_cierrecartera()));
            }
        }

        /// <summary>
        /// The menu name ends in "reconttrans"; the key and class are "rol_proc_contabilizacion".
        /// </summary>
        private async void mnu_rol_proc_reconttrans_Click(object sender, EventArgs e)
        {
            if(await VerificaFormaPermiso(true, "rol_proc_contabilizacion", "RO", "MANTENIMIENTO", e_permiso.e_perm_cons,
                                            "", "", e_permiso.e_perm_cons, "AND", "", "", e_permiso.e_perm_cons))
            {
                CargarFormaNueva((new rol_proc_contabilizacion()));
            }
        }

        /// <summary>
        /// Keeps panel_tool sized to fill panel_top apart from the space taken by loadcircle.
        /// Because it runs on every resize of panel_top, the tool panel follows window resizing
        /// without its own anchoring.
        /// </summary>
        private void panel_top_Resize(object sender, EventArgs e)
        {
            // The width is panel_top's width minus loadcircle's width and a 2-pixel gap. For
            // example, an 800-pixel panel_top with a 32-pixel loadcircle gives 800 - (32 + 2) =
            // 766.
            panel_tool.Width = panel_top.Width - (loadcircle.Width + 2);
        }

        /// <summary>
        /// Shows a fixed notification on every click. It reads no message state, so the same text
        /// appears each time.
        /// </summary>
        private void cmd_msg_Click(object sender, EventArgs e)
        {
            // Passes e_notiftype.Success, the title "Click", a fixed Spanish message, the number
            // 10000 and true to sam3_core.notifmsg.
            sam3_core.notifmsg(e_notiftype.Success, "Click", "Se ha revisado mensajes", 10000, true);
        }

        /// <summary>
        /// Follows the standard Form disposal pattern. Managed objects are released only when
        /// disposing is true, which is the explicit Dispose path rather than finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container for designer-created components. The null check covers a
            // form that never created one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called on both paths and after components is released, so the base Form still cleans
            // up its own handle and controls.
            base.Dispose(disposing);
        }
    }
}
